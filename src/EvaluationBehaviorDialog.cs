/*
 * Builds a fixed-size modal trial-edition notice that Enter and Escape both close with
 * DialogResult.Cancel; callers set the public label_Message text themselves.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Tells the user about a limit of the trial edition; the caller puts the text in label_Message.
	/// </summary>
	public class EvaluationBehaviorDialog : System.Windows.Forms.Form
	{
		public Label label_Message;
		public Button button_Cancel;

		public EvaluationBehaviorDialog()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(376, 100);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(313, 124);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(400, 160);
			this.Controls.AddRange(new Control[] { this.label_Message, this.button_Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Trial Edition";
			this.ResumeLayout(false);
		}
	}
}
