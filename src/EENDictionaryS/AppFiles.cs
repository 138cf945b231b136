/// <summary>
/// Names the HTML page that the tests expect beside the program.
/// </summary>
public static class AppFiles
{
	public const string PageFileName = "EENDictionaryS.html";
}
