/*
 * Loads the dialog pictures from this assembly's manifest resources. Every call builds a new
 * Bitmap from the named stream, so no image object is shared between callers.
 */
using System.Drawing;

public static class ImageResources
{
	public static Image CreditsImage()
	{
		return ImageResources.Load("Credits.png");
	}
	public static Image GuideImage()
	{
		return ImageResources.Load("Guide.png");
	}
	public static Image HelpImage()
	{
		return ImageResources.Load("Help.png");
	}
	public static Image DialogImage()
	{
		return ImageResources.Load("Dialog.png");
	}
	private static Image Load(string name)
	{
		return new Bitmap(typeof(ImageResources).Assembly.GetManifestResourceStream(name));
	}
}
