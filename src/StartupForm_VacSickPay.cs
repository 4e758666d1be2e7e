/*
 * Notice dialog whose only button is both accept and cancel, so every way of closing returns OK.
 * The caller reads checkBox_DoNotShowAgain afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// A start-up notice about vacation and sick pay tracking, with a "do not show again" box.
	/// </summary>
	public class StartupForm_VacSickPay : System.Windows.Forms.Form
	{
		private Label label_Message;
		public CheckBox checkBox_DoNotShowAgain;
		private Button button_OK;

		public StartupForm_VacSickPay()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.checkBox_DoNotShowAgain = new CheckBox();
			this.button_OK = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(416, 90);
			this.label_Message.Text = "Vacation and sick pay:\n\nVacation and sick hours earned and used can be entered on each check, and the balances are printed on the check stub and in the Leave Hours report.";
			this.checkBox_DoNotShowAgain.Location = new Point(12, 114);
			this.checkBox_DoNotShowAgain.Size = new Size(250, 24);
			this.checkBox_DoNotShowAgain.Text = "Do not show this message again";
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(353, 114);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.AcceptButton = this.CancelButton = this.button_OK;
			this.ClientSize = new Size(440, 150);
			this.Controls.AddRange(new Control[] { this.label_Message, this.checkBox_DoNotShowAgain, this.button_OK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Text = "Vacation and Sick Pay";
			this.ResumeLayout(false);
		}
	}
}
