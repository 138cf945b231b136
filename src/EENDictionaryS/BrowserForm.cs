/*
 * Shows a fixed-size window holding one embedded web browser, with its context menu, shortcuts and
 * script error dialogs turned off, and on load points it at a page file under the application's
 * startup folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class BrowserForm : Form
{
	private IContainer components;
	private WebBrowser webBrowser;
	public BrowserForm()
	{
		InitializeComponent();
	}
	private void BrowserForm_Load(object sender, EventArgs e)
	{
		// The address is two resource strings joined around Application.StartupPath, with
		// AppFiles.PageFileName last; setting Url then starts navigation.
		string address = ResourceStrings.Get(86471520) + Application.StartupPath + ResourceStrings.Get(86471539) + AppFiles.PageFileName;
		this.webBrowser.Url = new Uri(address);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(BrowserForm));
		this.webBrowser = new WebBrowser();
		base.SuspendLayout();
		this.webBrowser.IsWebBrowserContextMenuEnabled = false;
		this.webBrowser.Location = new Point(2, 2);
		this.webBrowser.MinimumSize = new Size(20, 20);
		this.webBrowser.Name = ResourceStrings.Get(86471489);
		this.webBrowser.ScriptErrorsSuppressed = true;
		this.webBrowser.Size = new Size(630, 532);
		this.webBrowser.TabIndex = 0;
		this.webBrowser.WebBrowserShortcutsEnabled = false;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.BackColor = Color.Black;
		base.ClientSize = new Size(634, 536);
		base.Controls.Add(this.webBrowser);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)resources.GetObject(ResourceStrings.Get(86473250));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = ResourceStrings.Get(86471508);
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = ResourceStrings.Get(86471513);
		base.Load += new EventHandler(this.BrowserForm_Load);
		base.ResumeLayout(false);
	}
}
