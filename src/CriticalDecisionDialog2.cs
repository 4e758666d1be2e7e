/*
 * Builds a fixed confirmation dialog whose caption, message and checkbox text come from the
 * constructor. Yes starts disabled and follows the checkbox, so it can only be clicked while the
 * box is ticked. Escape picks No, the CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Asks to confirm an action that cannot be undone: "Yes" is enabled only once the box with the
	/// confirmation text is ticked. Returns DialogResult.Yes or DialogResult.No.
	/// </summary>
	public class CriticalDecisionDialog2 : System.Windows.Forms.Form
	{
		private Label label_Message;
		private CheckBox checkBox_Confirm;
		private Button button_Yes;
		private Button button_No;

		public CriticalDecisionDialog2(string strMessage, string strCaption, string strConfirmText)
		{
			InitializeComponent();
			this.Text = strCaption;
			this.label_Message.Text = strMessage;
			this.checkBox_Confirm.Text = strConfirmText;
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.checkBox_Confirm = new CheckBox();
			this.button_Yes = new Button();
			this.button_No = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(376, 110);
			this.checkBox_Confirm.Location = new Point(12, 128);
			this.checkBox_Confirm.Size = new Size(376, 24);
			this.checkBox_Confirm.CheckedChanged += new EventHandler(this.checkBox_Confirm_CheckedChanged);
			this.button_Yes.DialogResult = DialogResult.Yes;
			this.button_Yes.Enabled = false;
			this.button_Yes.Location = new Point(232, 164);
			this.button_Yes.Size = new Size(75, 23);
			this.button_Yes.Text = "Yes";
			this.button_No.DialogResult = DialogResult.No;
			this.button_No.Location = new Point(313, 164);
			this.button_No.Size = new Size(75, 23);
			this.button_No.Text = "No";
			this.CancelButton = this.button_No;
			this.ClientSize = new Size(400, 200);
			this.Controls.AddRange(new Control[] { this.label_Message, this.checkBox_Confirm, this.button_Yes, this.button_No });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		private void checkBox_Confirm_CheckedChanged(object sender, EventArgs e)
		{
			this.button_Yes.Enabled = this.checkBox_Confirm.Checked;
		}
	}
}
