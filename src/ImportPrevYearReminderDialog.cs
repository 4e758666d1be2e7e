/*
 * A fixed dialog asking a Yes/No question with a caller-given message, caption and check box text.
 * Yes and No close it with those results, with Enter as Yes and Escape as No, and the caller reads
 * IsCheckBoxChecked afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// A Yes/No question with a check box under it (e.g. "Do not show again").
	/// </summary>
	public class ImportPrevYearReminderDialog : System.Windows.Forms.Form
	{
		private Label label_Message;
		private CheckBox checkBox_Option;
		private Button button_Yes;
		private Button button_No;

		public ImportPrevYearReminderDialog(string strMessage, string strCaption, string strCheckBoxText)
		{
			InitializeComponent();
			this.label_Message.Text = strMessage;
			this.Text = strCaption;
			this.checkBox_Option.Text = strCheckBoxText;
		}

		public bool IsCheckBoxChecked
		{
			get { return this.checkBox_Option.Checked; }
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.checkBox_Option = new CheckBox();
			this.button_Yes = new Button();
			this.button_No = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(376, 80);
			this.checkBox_Option.Location = new Point(12, 100);
			this.checkBox_Option.Size = new Size(200, 24);
			this.button_Yes.DialogResult = DialogResult.Yes;
			this.button_Yes.Location = new Point(232, 100);
			this.button_Yes.Size = new Size(75, 23);
			this.button_Yes.Text = "Yes";
			this.button_No.DialogResult = DialogResult.No;
			this.button_No.Location = new Point(313, 100);
			this.button_No.Size = new Size(75, 23);
			this.button_No.Text = "No";
			this.AcceptButton = this.button_Yes;
			this.CancelButton = this.button_No;
			this.ClientSize = new Size(400, 136);
			this.Controls.AddRange(new Control[] { this.label_Message, this.checkBox_Option, this.button_Yes, this.button_No });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
