/*
 * Shows a borderless, topmost notice with a message from the caller. It fades in, holds for a set
 * number of timer ticks, then fades out and closes itself. A 50 ms timer drives the fade through
 * Opacity, fadingOut and holdTicks. The static isOpen flag lets other code ask whether a notice is
 * still showing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class SplashForm2 : Form
{
	private int displayTicks = 60;
	private IContainer components;
	private Panel headerPanel;
	private Label titleLabel;
	private PictureBox logoPictureBox;
	private GroupBox separatorGroupBox;
	private Label messageLabel;
	private Label closeLabel;
	private Timer fadeTimer;
	private bool fadingOut;
	private int holdTicks;
	public static bool isOpen;
	/// <summary>
	/// ticks is the hold time counted in 50 ms ticks, so 60 keeps the notice at full opacity for
	/// about three seconds.
	/// </summary>
	public SplashForm2(int ticks, string msg)
	{
		InitializeComponent();
		this.displayTicks = ticks;
		this.messageLabel.Text = msg;
		SplashForm2.isOpen = true;
	}
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm2));
		this.headerPanel = new Panel();
		this.titleLabel = new Label();
		this.logoPictureBox = new PictureBox();
		this.separatorGroupBox = new GroupBox();
		this.messageLabel = new Label();
		this.closeLabel = new Label();
		this.fadeTimer = new Timer(this.components);
		this.headerPanel.SuspendLayout();
		((ISupportInitialize)this.logoPictureBox).BeginInit();
		base.SuspendLayout();
		this.headerPanel.BackColor = Color.CornflowerBlue;
		this.headerPanel.Controls.Add(this.closeLabel);
		this.headerPanel.Controls.Add(this.titleLabel);
		this.headerPanel.Controls.Add(this.logoPictureBox);
		this.headerPanel.Controls.Add(this.separatorGroupBox);
		this.headerPanel.Dock = DockStyle.Top;
		this.headerPanel.Location = new Point(0, 0);
		this.headerPanel.Name = ResourceStrings.Get(86471032);
		this.headerPanel.Size = new Size(284, 41);
		this.headerPanel.TabIndex = 9;
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.Font = new Font(ResourceStrings.Get(86470989), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.titleLabel.ForeColor = Color.White;
		this.titleLabel.Location = new Point(62, 17);
		this.titleLabel.Name = ResourceStrings.Get(86473462);
		this.titleLabel.Size = new Size(171, 17);
		this.titleLabel.TabIndex = 9;
		this.titleLabel.Text = ResourceStrings.Get(86471004);
		this.logoPictureBox.BackgroundImage = (Image)resources.GetObject(ResourceStrings.Get(86473786));
		this.logoPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
		this.logoPictureBox.Location = new Point(6, 2);
		this.logoPictureBox.Name = ResourceStrings.Get(86473666);
		this.logoPictureBox.Size = new Size(50, 36);
		this.logoPictureBox.TabIndex = 8;
		this.logoPictureBox.TabStop = false;
		this.separatorGroupBox.Dock = DockStyle.Bottom;
		this.separatorGroupBox.Location = new Point(0, 37);
		this.separatorGroupBox.Name = ResourceStrings.Get(86470840);
		this.separatorGroupBox.Size = new Size(284, 4);
		this.separatorGroupBox.TabIndex = 5;
		this.separatorGroupBox.TabStop = false;
		this.messageLabel.BorderStyle = BorderStyle.FixedSingle;
		this.messageLabel.Font = new Font(ResourceStrings.Get(86473021), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.messageLabel.Location = new Point(0, 44);
		this.messageLabel.Name = ResourceStrings.Get(86470792);
		this.messageLabel.Padding = new Padding(3);
		this.messageLabel.Size = new Size(284, 65);
		this.messageLabel.TabIndex = 10;
		this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.closeLabel.AutoSize = true;
		this.closeLabel.BorderStyle = BorderStyle.FixedSingle;
		this.closeLabel.Location = new Point(256, 9);
		this.closeLabel.Name = ResourceStrings.Get(86470813);
		this.closeLabel.Size = new Size(16, 15);
		this.closeLabel.TabIndex = 10;
		this.closeLabel.Text = ResourceStrings.Get(86470880);
		this.closeLabel.Click += new EventHandler(this.CloseLabel_Click);
		this.fadeTimer.Interval = 50;
		this.fadeTimer.Tick += new EventHandler(this.FadeTimer_Tick);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.BackColor = Color.FloralWhite;
		base.ClientSize = new Size(284, 110);
		base.ControlBox = false;
		base.Controls.Add(this.messageLabel);
		base.Controls.Add(this.headerPanel);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Name = ResourceStrings.Get(86470888);
		this.Opacity = 0.6;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		this.Text = ResourceStrings.Get(86470888);
		base.TopMost = true;
		base.Load += new EventHandler(this.SplashForm2_Load);
		base.FormClosed += new FormClosedEventHandler(this.SplashForm2_FormClosed);
		base.FormClosing += new FormClosingEventHandler(this.SplashForm2_FormClosing);
		this.headerPanel.ResumeLayout(false);
		this.headerPanel.PerformLayout();
		((ISupportInitialize)this.logoPictureBox).EndInit();
		base.ResumeLayout(false);
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	public static bool GetIsOpen()
	{
		return SplashForm2.isOpen;
	}
	private void FadeTimer_Tick(object sender, EventArgs e)
	{
		// While holding, each tick only counts down and leaves the opacity unchanged.
		if (this.holdTicks > 0)
		{
			this.holdTicks--;
			return;
		}
		if (this.fadingOut)
		{
			if (this.Opacity > 0.0 && this.holdTicks == 0)
			{
				this.Opacity -= 0.1;
				if (this.Opacity == 0.0)
				{
					this.fadeTimer.Enabled = false;
					base.Close();
					return;
				}
			}
		}
		else
		{
			// The fade-in starts at 0.1 and rises by 0.1 per tick. Once it reads 1.0, the hold
			// count is loaded and the fade-out phase begins.
			if (this.Opacity < 1.0)
			{
				this.Opacity += 0.1;
				if (this.Opacity == 1.0)
				{
					this.holdTicks = this.displayTicks;
					this.fadingOut = true;
				}
			}
		}
	}
	private void SplashForm2_Load(object sender, EventArgs e)
	{
		this.Opacity = 0.1;
		this.fadeTimer.Enabled = true;
	}
	private void CloseLabel_Click(object sender, EventArgs e)
	{
		// Clicking during the hold skips straight to the fade-out. During the fade-in it has no
		// effect, because holdTicks is reloaded at full opacity.
		this.holdTicks = 0;
	}
	private void SplashForm2_FormClosing(object sender, FormClosingEventArgs e)
	{
	}
	private void SplashForm2_FormClosed(object sender, FormClosedEventArgs e)
	{
		// The flag is static and shared by every instance, so closing any notice makes GetIsOpen
		// return false.
		SplashForm2.isOpen = false;
	}
}
