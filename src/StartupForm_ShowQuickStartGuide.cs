/*
 * Start-up notice whose guide button opens the guide without closing the dialog, because that
 * button has no DialogResult. Close or Esc returns Cancel, and the caller reads
 * checkBox_DoNotShowAgain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// A start-up notice that offers the quick start guide, with a "do not show again" box.
	/// </summary>
	public class StartupForm_ShowQuickStartGuide : System.Windows.Forms.Form
	{
		private Label label_Message;
		public CheckBox checkBox_DoNotShowAgain;
		private Button button_ShowGuide;
		private Button button_Close;

		public StartupForm_ShowQuickStartGuide()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.checkBox_DoNotShowAgain = new CheckBox();
			this.button_ShowGuide = new Button();
			this.button_Close = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(416, 60);
			this.label_Message.Text = "The quick start guide walks you through setting up your company, adding employees and writing your first checks.";
			this.checkBox_DoNotShowAgain.Location = new Point(12, 84);
			this.checkBox_DoNotShowAgain.Size = new Size(250, 24);
			this.checkBox_DoNotShowAgain.Text = "Do not show this message again";
			this.button_ShowGuide.Location = new Point(12, 116);
			this.button_ShowGuide.Size = new Size(150, 23);
			this.button_ShowGuide.Text = "Show Quick Start Guide";
			this.button_ShowGuide.Click += new EventHandler(this.button_ShowGuide_Click);
			this.button_Close.DialogResult = DialogResult.Cancel;
			this.button_Close.Location = new Point(353, 116);
			this.button_Close.Size = new Size(75, 23);
			this.button_Close.Text = "Close";
			this.CancelButton = this.button_Close;
			this.ClientSize = new Size(440, 152);
			this.Controls.AddRange(new Control[] { this.label_Message, this.checkBox_DoNotShowAgain, this.button_ShowGuide, this.button_Close });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Text = "Quick Start Guide";
			this.ResumeLayout(false);
		}

		private void button_ShowGuide_Click(object sender, EventArgs e)
		{
			try
			{
				// Picks the demo or release link by license; if it cannot be started, the error is
				// shown in a message box rather than thrown.
				System.Diagnostics.Process.Start(ApplicationLicense.IsDemoVersion() ? MainForm.strQuickStartGuideLink_Demo : MainForm.strQuickStartGuideLink_Release);
			}
			catch (Exception excpt)
			{
				MessageBox.Show(excpt.Message, MainForm.strDefaultMessageBoxCaption);
			}
		}
	}
}
