/*
 * Shows a fixed dialog whose only content is a panel painted with ImageResources.DialogImage. It
 * handles no events of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ImageDialog : Form
{
	private IContainer components;
	private Panel imagePanel;
	public ImageDialog()
	{
		InitializeComponent();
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
		this.imagePanel = new Panel();
		base.SuspendLayout();
		this.imagePanel.AutoSize = true;
		this.imagePanel.BackgroundImage = ImageResources.DialogImage();
		this.imagePanel.Location = new Point(0, 0);
		this.imagePanel.Name = ResourceStrings.Get(86473902);
		this.imagePanel.Size = new Size(368, 379);
		this.imagePanel.TabIndex = 0;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(363, 374);
		base.Controls.Add(this.imagePanel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = ResourceStrings.Get(86466635);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.Get(86466652);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
