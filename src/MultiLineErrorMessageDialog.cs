/*
 * Builds a fixed-size error dialog with two summary lines above a read-only scrolling text box,
 * all public so their text can be set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Shows a list of errors: two summary lines above a scrolling text box.
	/// </summary>
	public class MultiLineErrorMessageDialog : System.Windows.Forms.Form
	{
		public Label label_Summary;
		public Label label_Summary2;
		public TextBox textBox_DialogMessage;
		private Button button_OK;

		public MultiLineErrorMessageDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// button_OK is both accept and cancel button, so Enter and Escape both close the dialog
		/// with DialogResult.OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_Summary = new Label();
			this.label_Summary2 = new Label();
			this.textBox_DialogMessage = new TextBox();
			this.button_OK = new Button();
			this.SuspendLayout();
			this.label_Summary.Location = new Point(12, 12);
			this.label_Summary.Size = new Size(456, 18);
			this.label_Summary2.Location = new Point(12, 32);
			this.label_Summary2.Size = new Size(456, 18);
			this.textBox_DialogMessage.Location = new Point(12, 56);
			this.textBox_DialogMessage.Multiline = true;
			this.textBox_DialogMessage.ReadOnly = true;
			this.textBox_DialogMessage.ScrollBars = ScrollBars.Vertical;
			this.textBox_DialogMessage.Size = new Size(456, 200);
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(393, 268);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.AcceptButton = this.CancelButton = this.button_OK;
			this.ClientSize = new Size(480, 304);
			this.Controls.AddRange(new Control[] { this.label_Summary, this.label_Summary2, this.textBox_DialogMessage, this.button_OK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Errors";
			this.ResumeLayout(false);
		}
	}
}
