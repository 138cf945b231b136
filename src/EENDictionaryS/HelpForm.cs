/*
 * Shows a help window with two tabs, a guide image and an about image. The about image is taller
 * than its tab, so it sits in an auto-scrolling panel. If the caller sets Tag to a particular
 * resource string, the form opens on the about tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class HelpForm : Form
{
	private IContainer components;
	private TabPage aboutTabPage;
	private Panel scrollPanel;
	private PictureBox helpPictureBox;
	private TabPage guideTabPage;
	private PictureBox guidePictureBox;
	private TabControl tabControl;
	public HelpForm()
	{
		this.InitializeComponent();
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpForm));
		this.aboutTabPage = new TabPage();
		this.scrollPanel = new Panel();
		this.guideTabPage = new TabPage();
		this.tabControl = new TabControl();
		this.guidePictureBox = new PictureBox();
		this.helpPictureBox = new PictureBox();
		this.aboutTabPage.SuspendLayout();
		this.scrollPanel.SuspendLayout();
		this.guideTabPage.SuspendLayout();
		this.tabControl.SuspendLayout();
		((ISupportInitialize)this.guidePictureBox).BeginInit();
		((ISupportInitialize)this.helpPictureBox).BeginInit();
		base.SuspendLayout();
		this.aboutTabPage.Controls.Add(this.scrollPanel);
		this.aboutTabPage.Location = new Point(4, 24);
		this.aboutTabPage.Name = ResourceStrings.Get(86470909);
		this.aboutTabPage.Padding = new Padding(3);
		this.aboutTabPage.Size = new Size(431, 481);
		this.aboutTabPage.TabIndex = 2;
		this.aboutTabPage.Text = ResourceStrings.Get(86470860);
		this.aboutTabPage.UseVisualStyleBackColor = true;
		this.scrollPanel.AutoScroll = true;
		this.scrollPanel.Controls.Add(this.helpPictureBox);
		this.scrollPanel.Location = new Point(6, 6);
		this.scrollPanel.Name = ResourceStrings.Get(86473234);
		this.scrollPanel.Size = new Size(419, 469);
		this.scrollPanel.TabIndex = 3;
		this.guideTabPage.Controls.Add(this.guidePictureBox);
		this.guideTabPage.Location = new Point(4, 24);
		this.guideTabPage.Name = ResourceStrings.Get(86472921);
		this.guideTabPage.Padding = new Padding(3);
		this.guideTabPage.Size = new Size(431, 481);
		this.guideTabPage.TabIndex = 1;
		this.guideTabPage.Text = ResourceStrings.Get(86470867);
		this.guideTabPage.UseVisualStyleBackColor = true;
		this.tabControl.Controls.Add(this.guideTabPage);
		this.tabControl.Controls.Add(this.aboutTabPage);
		this.tabControl.Font = new Font(ResourceStrings.Get(86473000), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.tabControl.Location = new Point(1, 3);
		this.tabControl.Name = ResourceStrings.Get(86470702);
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new Size(439, 509);
		this.tabControl.TabIndex = 4;
		this.guidePictureBox.Image = ImageResources.GuideImage();
		this.guidePictureBox.Location = new Point(6, 6);
		this.guidePictureBox.Name = ResourceStrings.Get(86473716);
		this.guidePictureBox.Size = new Size(427, 474);
		this.guidePictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
		this.guidePictureBox.TabIndex = 0;
		this.guidePictureBox.TabStop = false;
		this.helpPictureBox.Image = ImageResources.HelpImage();
		this.helpPictureBox.Location = new Point(0, 0);
		this.helpPictureBox.Name = ResourceStrings.Get(86473666);
		this.helpPictureBox.Size = new Size(431, 664);
		this.helpPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
		this.helpPictureBox.TabIndex = 0;
		this.helpPictureBox.TabStop = false;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(443, 516);
		base.Controls.Add(this.tabControl);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)resources.GetObject(ResourceStrings.Get(86473250));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = ResourceStrings.Get(86470716);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = ResourceStrings.Get(86470656);
		base.Load += new EventHandler(this.HelpForm_Load);
		this.aboutTabPage.ResumeLayout(false);
		this.scrollPanel.ResumeLayout(false);
		this.scrollPanel.PerformLayout();
		this.guideTabPage.ResumeLayout(false);
		this.guideTabPage.PerformLayout();
		this.tabControl.ResumeLayout(false);
		((ISupportInitialize)this.guidePictureBox).EndInit();
		((ISupportInitialize)this.helpPictureBox).EndInit();
		base.ResumeLayout(false);
	}
	private void HelpForm_Load(object sender, EventArgs e)
	{
		// object.Equals compares by value, so a null Tag keeps the guide tab. Index 1 is the about
		// tab because the guide tab was added first.
		if (object.Equals(this.Tag, ResourceStrings.Get(86470756)))
		{
			this.tabControl.SelectTab(1);
		}
	}
}
