/*
 * Single-button notice dialog. OK is both the accept and the cancel button, so Enter, Esc and the
 * button all close it with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Shown once, at the first start of a registered copy: the release notice of the 2012 edition.
	/// </summary>
	public class StartupForm_Release : System.Windows.Forms.Form
	{
		private Label label_Message;
		private Button button_OK;

		public StartupForm_Release()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.button_OK = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(416, 90);
			this.label_Message.Text = "Welcome to the 2012 edition.\n\nThe tax tables and the federal and state forms are updated for the 2012 tax year.";
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(353, 114);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.AcceptButton = this.CancelButton = this.button_OK;
			this.ClientSize = new Size(440, 150);
			this.Controls.AddRange(new Control[] { this.label_Message, this.button_OK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Text = "New Release";
			this.ResumeLayout(false);
		}
	}
}
