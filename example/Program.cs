/*
 * Builds the dialog named by the first argument and runs it as the main window; a second argument
 * becomes the help form's Tag or the splash message.
 */
using System;
using System.Windows.Forms;

// Opens one of the dialogs as the dictionary's main window would:
// Example browser|credits|help [tag]|image|splash [message]
internal static class Program
{
	[STAThread]
	private static void Main(string[] args)
	{
		string extra = args.Length > 1 ? args[1] : null;
		Form form;
		switch (args.Length > 0 ? args[0] : null)
		{
			case "browser":
				form = new BrowserForm();
				break;
			case "credits":
				form = new CreditsForm();
				break;
			case "help":
				form = new HelpForm();
				form.Tag = extra;
				break;
			case "image":
				form = new ImageDialog();
				break;
			case "splash":
				form = new SplashForm2(60, extra ?? "EENDictionaryS");
				break;
			default:
				// An unknown or missing name prints the usage line and ends without opening a
				// window.
				Console.Error.WriteLine("usage: Example browser|credits|help [tag]|image|splash [message]");
				return;
		}
		Application.Run(form);
	}
}
