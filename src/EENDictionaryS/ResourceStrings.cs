/*
 * Maps numeric ids to the control names, captions, font names and addresses that the forms and
 * tests look up. The lookup uses one read-only table that is filled once, when the class is first
 * used.
 */
using System.Collections.Generic;

public static class ResourceStrings
{
	/// <summary>
	/// Several ids share the same text, such as three entries for one font name and three for one
	/// panel name, so a text cannot be mapped back to a single id.
	/// </summary>
	private static readonly Dictionary<int, string> strings = new Dictionary<int, string>
	{
		{ 86466635, "ImageDialog" },
		{ 86466652, "Image" },
		{ 86470656, "Help" },
		{ 86470702, "tabControl1" },
		{ 86470716, "HelpForm" },
		{ 86470723, "linkLabel1" },
		{ 86470736, "https://www.example.com/" },
		{ 86470756, "About" },
		{ 86470792, "label3" },
		{ 86470813, "label4" },
		{ 86470840, "groupBox1" },
		{ 86470860, "About" },
		{ 86470867, "Guide" },
		{ 86470880, "X" },
		{ 86470888, "SplashForm2" },
		{ 86470909, "tabPage2" },
		{ 86470989, "Microsoft Sans Serif" },
		{ 86471004, "EENDictionaryS" },
		{ 86471032, "panel1" },
		{ 86471425, "CreditsForm" },
		{ 86471445, "Credits" },
		{ 86471460, "EENDictionaryS" },
		{ 86471489, "webBrowser1" },
		{ 86471508, "BrowserForm" },
		{ 86471513, "EENDictionaryS" },
		{ 86471520, "file://" },
		{ 86471539, "/" },
		{ 86471562, "Website:" },
		{ 86471581, "linkLabel2" },
		{ 86471609, "Name:" },
		{ 86471639, "linkLabel3" },
		{ 86471658, "https://www.example.com/support" },
		{ 86472921, "tabPage1" },
		{ 86473000, "Microsoft Sans Serif" },
		{ 86473021, "Microsoft Sans Serif" },
		{ 86473234, "panel1" },
		{ 86473250, "$this.Icon" },
		{ 86473358, "label1" },
		{ 86473462, "label2" },
		{ 86473666, "pictureBox1" },
		{ 86473716, "pictureBox2" },
		{ 86473786, "pictureBox1.BackgroundImage" },
		{ 86473902, "panel1" }
	};
	/// <summary>
	/// An id missing from the table throws KeyNotFoundException rather than returning null.
	/// </summary>
	public static string Get(int id)
	{
		return ResourceStrings.strings[id];
	}
}
