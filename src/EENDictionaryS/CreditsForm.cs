/*
 * Shows a fixed credits dialog: a picture filling the window, with name, website and support
 * labels drawn over it in the same blue. Clicking the picture closes the dialog. Clicking the
 * website or support link passes that label's own text to Process.Start, so the text shown is also
 * what gets opened.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

public sealed class CreditsForm : Form
{
	private IContainer components;
	private PictureBox creditsPictureBox;
	private LinkLabel websiteLinkLabel;
	private Label nameLabel;
	private Label websiteLabel;
	private LinkLabel supportLinkLabel;
	private LinkLabel nameLinkLabel;

	public CreditsForm()
	{
		InitializeComponent();
	}
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(CreditsForm));
		this.websiteLinkLabel = new LinkLabel();
		this.nameLabel = new Label();
		this.websiteLabel = new Label();
		this.supportLinkLabel = new LinkLabel();
		this.nameLinkLabel = new LinkLabel();
		this.creditsPictureBox = new PictureBox();
		((ISupportInitialize)this.creditsPictureBox).BeginInit();
		base.SuspendLayout();
		this.websiteLinkLabel.AutoSize = true;
		this.websiteLinkLabel.BackColor = Color.FromArgb(0, 60, 119);
		this.websiteLinkLabel.LinkColor = Color.DodgerBlue;
		this.websiteLinkLabel.Location = new Point(76, 210);
		this.websiteLinkLabel.Name = ResourceStrings.Get(86470723);
		this.websiteLinkLabel.Size = new Size(191, 13);
		this.websiteLinkLabel.TabIndex = 1;
		this.websiteLinkLabel.TabStop = true;
		this.websiteLinkLabel.Text = ResourceStrings.Get(86470736);
		this.websiteLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WebsiteLinkLabel_LinkClicked);
		this.nameLabel.AutoSize = true;
		this.nameLabel.BackColor = Color.FromArgb(0, 60, 119);
		this.nameLabel.ForeColor = Color.White;
		this.nameLabel.Location = new Point(21, 194);
		this.nameLabel.Name = ResourceStrings.Get(86473358);
		this.nameLabel.Size = new Size(35, 13);
		this.nameLabel.TabIndex = 2;
		this.nameLabel.Text = ResourceStrings.Get(86471609);
		this.websiteLabel.AutoSize = true;
		this.websiteLabel.BackColor = Color.FromArgb(0, 60, 119);
		this.websiteLabel.ForeColor = Color.White;
		this.websiteLabel.Location = new Point(21, 210);
		this.websiteLabel.Name = ResourceStrings.Get(86473462);
		this.websiteLabel.Size = new Size(49, 13);
		this.websiteLabel.TabIndex = 3;
		this.websiteLabel.Text = ResourceStrings.Get(86471562);
		this.supportLinkLabel.AutoSize = true;
		this.supportLinkLabel.BackColor = Color.FromArgb(0, 60, 119);
		this.supportLinkLabel.LinkColor = Color.DodgerBlue;
		this.supportLinkLabel.Location = new Point(76, 226);
		this.supportLinkLabel.Name = ResourceStrings.Get(86471581);
		this.supportLinkLabel.Size = new Size(158, 13);
		this.supportLinkLabel.TabIndex = 4;
		this.supportLinkLabel.TabStop = true;
		this.supportLinkLabel.Text = ResourceStrings.Get(86471658);
		this.supportLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SupportLinkLabel_LinkClicked);
		this.nameLinkLabel.AutoSize = true;
		this.nameLinkLabel.BackColor = Color.FromArgb(0, 60, 119);
		this.nameLinkLabel.LinkColor = Color.FromArgb(224, 224, 224);
		this.nameLinkLabel.Location = new Point(76, 193);
		this.nameLinkLabel.Name = ResourceStrings.Get(86471639);
		this.nameLinkLabel.Size = new Size(174, 13);
		this.nameLinkLabel.TabIndex = 5;
		this.nameLinkLabel.TabStop = true;
		this.nameLinkLabel.Text = ResourceStrings.Get(86471460);
		this.creditsPictureBox.BackgroundImage = (Image)resources.GetObject(ResourceStrings.Get(86473786));
		this.creditsPictureBox.Image = ImageResources.CreditsImage();
		this.creditsPictureBox.Location = new Point(0, -8);
		this.creditsPictureBox.Name = ResourceStrings.Get(86473666);
		this.creditsPictureBox.Size = new Size(458, 390);
		this.creditsPictureBox.TabIndex = 0;
		this.creditsPictureBox.TabStop = false;
		this.creditsPictureBox.Click += new EventHandler(this.CreditsPictureBox_Click);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(448, 381);
		base.Controls.Add(this.nameLinkLabel);
		base.Controls.Add(this.supportLinkLabel);
		base.Controls.Add(this.websiteLabel);
		base.Controls.Add(this.nameLabel);
		base.Controls.Add(this.websiteLinkLabel);
		base.Controls.Add(this.creditsPictureBox);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = ResourceStrings.Get(86471425);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.Get(86471445);
		base.Load += new EventHandler(this.CreditsForm_Load);
		((ISupportInitialize)this.creditsPictureBox).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// The picture covers the whole client area and the labels were added before it, so they stay
	/// in front of it. A click anywhere off the labels therefore closes the form.
	/// </summary>
	private void CreditsPictureBox_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	private void CreditsForm_Load(object sender, EventArgs e)
	{
	}

	private void WebsiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		try
		{
			// Any exception from Process.Start is swallowed, so a failed launch shows the user
			// nothing.
			Process.Start(this.websiteLinkLabel.Text);
		}
		catch
		{
		}
	}
	private void SupportLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		try
		{
			Process.Start(this.supportLinkLabel.Text);
		}
		catch
		{
		}
	}
}
