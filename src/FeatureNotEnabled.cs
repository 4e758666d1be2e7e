/*
 * Builds a fixed-size modal notice that shows the given message and that Enter and Escape both
 * close with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Tells the user that an optional feature is not part of the edition in use.
	/// </summary>
	public class FeatureNotEnabled : System.Windows.Forms.Form
	{
		private Label label_Message;
		private Button button_OK;

		public FeatureNotEnabled(string strMessage)
		{
			InitializeComponent();
			// This must come after InitializeComponent, because the label does not exist until
			// then.
			this.label_Message.Text = strMessage;
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.button_OK = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(416, 150);
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(353, 174);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.AcceptButton = this.CancelButton = this.button_OK;
			this.ClientSize = new Size(440, 210);
			this.Controls.AddRange(new Control[] { this.label_Message, this.button_OK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Text = "Optional Feature";
			this.ResumeLayout(false);
		}
	}
}
