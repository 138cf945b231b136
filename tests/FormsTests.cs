/*
 * Finds controls by names fetched from ResourceStrings and calls their protected On… methods
 * through reflection. The splash tests run a real message loop that a 20 ms timer watches, and
 * they also check the static open flag of SplashForm2.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test opens the real form under Xvfb and raises its events as a user's click raises them.
public class FormsTests
{
	/// <summary>
	/// Searches the whole control tree and takes the first match; a name with no match makes the
	/// index throw, which fails the test.
	/// </summary>
	private static T Find<T>(Form form, int nameId) where T : Control
	{
		return (T)form.Controls.Find(ResourceStrings.Get(nameId), true)[0];
	}
	private static void Raise(Control control, string method, EventArgs e)
	{
		// Looks up a non-public instance method such as OnClick by name on the control's runtime
		// type and calls it with the given event arguments.
		control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
	}
	// Runs the splash until it closes; false when it had to be closed from outside after 10 s.
	private static bool ClosesByItself(SplashForm2 splash, EventHandler onTick)
	{
		bool forced = false;
		Stopwatch clock = Stopwatch.StartNew();
		using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer())
		{
			watch.Interval = 20;
			watch.Tick += onTick;
			// This watchdog runs on the loop's own thread, so it can close the splash from inside
			// Application.Run without locking.
			watch.Tick += (s, e) => { if (clock.ElapsedMilliseconds > 10000) { forced = true; splash.Close(); } };
			watch.Start();
			Application.Run(splash);
		}
		return !forced;
	}

	[Fact]
	public void BrowserFormOpensOnThePageBesideTheProgram()
	{
		using (Form plain = new Form())
		using (BrowserForm form = new BrowserForm())
		{
			form.Show();
			Assert.NotSame(plain.Icon, form.Icon);
		}
		// Trims trailing slashes so that the separator from ResourceStrings is the only one, for
		// example "/app/bin/" gives "/app/bin" + "/" + the page name.
		string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
		Uri address = new Uri(ResourceStrings.Get(86471520) + folder + ResourceStrings.Get(86471539) + AppFiles.PageFileName);
		Assert.True(File.Exists(address.LocalPath));
	}

	[Fact]
	public void CreditsLinksOpenTheirAddressesAndAPictureClickClosesTheForm()
	{
		// Mono here cannot hand an address to a desktop opener, so each link is pointed at a program that logs its own name.
		string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		Directory.CreateDirectory(folder);
		string log = Path.Combine(folder, "opened");
		CreditsForm form = new CreditsForm();
		form.Show();
		LinkLabel website = Find<LinkLabel>(form, 86470723);
		LinkLabel support = Find<LinkLabel>(form, 86471581);
		Assert.Equal(ResourceStrings.Get(86470736), website.Text);
		Assert.Equal(ResourceStrings.Get(86471658), support.Text);
		foreach (LinkLabel link in new[] { website, support })
		{
			// Makes each link's text the path of a shell script that appends its own path to the
			// log, so each link that is started leaves one line.
			link.Text = Path.Combine(folder, link.Name);
			File.WriteAllText(link.Text, "#!/bin/sh\necho \"$0\" >> " + log + "\n");
			Process.Start("chmod", "+x " + link.Text).WaitForExit();
			Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
		}
		// Waits up to 100 × 50 ms, about 5 s, because the scripts run as separate processes.
		for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
		{
			Thread.Sleep(50);
		}
		Assert.Equal(new[] { website.Text, support.Text }, File.ReadAllLines(log));
		PictureBox picture = Find<PictureBox>(form, 86473666);
		Assert.Equal(new Size(458, 390), picture.Image.Size);
		Assert.NotNull(picture.BackgroundImage);
		// The click is expected to dispose the form, so this test does not wrap the form in using.
		Raise(picture, "OnClick", EventArgs.Empty);
		Assert.True(form.IsDisposed);
	}

	[Fact]
	public void HelpFormOpensOnGuideOrOnAboutWhenTheTagSaysSo()
	{
		using (HelpForm form = new HelpForm())
		{
			form.Show();
			Assert.Equal(0, Find<TabControl>(form, 86470702).SelectedIndex);
			Assert.Equal(new Size(427, 474), Find<PictureBox>(form, 86473716).Image.Size);
		}
		using (HelpForm form = new HelpForm())
		{
			// Setting the Tag to the About text before Show is expected to select the second tab
			// and show the panel's scroll bar.
			form.Tag = ResourceStrings.Get(86470756);
			form.Show();
			Assert.Equal(1, Find<TabControl>(form, 86470702).SelectedIndex);
			Assert.True(Find<Panel>(form, 86473234).VerticalScroll.Visible);
		}
	}

	[Fact]
	public void ImageDialogShowsItsPicture()
	{
		using (ImageDialog form = new ImageDialog())
		{
			form.Show();
			Assert.Equal(new Size(368, 379), Find<Panel>(form, 86473902).BackgroundImage.Size);
		}
	}

	[Fact]
	public void SplashFadesInHoldsFadesOutAndClosesItself()
	{
		SplashForm2 splash = new SplashForm2(20, "message");
		Assert.True(SplashForm2.GetIsOpen());
		Assert.Equal("message", Find<Label>(splash, 86470792).Text);
		Assert.NotNull(Find<PictureBox>(splash, 86473666).BackgroundImage);
		double highest = 0;
		bool openSeen = false;
		Stopwatch clock = Stopwatch.StartNew();
		Assert.True(ClosesByItself(splash, (s, e) => { highest = Math.Max(highest, splash.Opacity); openSeen = SplashForm2.GetIsOpen(); }));
		// With 20 as the first argument, the test expects the run to take at least 20 × 50 = 1000
		// ms.
		Assert.True(clock.ElapsedMilliseconds >= 20 * 50);
		Assert.Equal(1.0, highest);
		Assert.True(openSeen);
		Assert.False(SplashForm2.GetIsOpen());
	}

	[Fact]
	public void SplashCloseLabelCutsTheHoldShort()
	{
		// With 100000 as the first argument, the splash is expected to close before the 10 s
		// watchdog only because of the close label.
		SplashForm2 splash = new SplashForm2(100000, "message");
		bool clicked = false;
		Assert.True(ClosesByItself(splash, (s, e) =>
		{
			if (!clicked && splash.Opacity == 1.0)
			{
				clicked = true;
				Raise(Find<Label>(splash, 86470813), "OnClick", EventArgs.Empty);
			}
		}));
		Assert.True(clicked);
		Assert.False(SplashForm2.GetIsOpen());
	}
}
