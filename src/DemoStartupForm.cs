/*
 * Builds a fixed trial-edition notice with one OK button, which both Enter and Escape trigger,
 * closing with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Shown at each start of the trial edition: what the trial allows.
	/// </summary>
	public class DemoStartupForm : System.Windows.Forms.Form
	{
		private Label label_Message;
		private Button button_OK;

		public DemoStartupForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.button_OK = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(416, 110);
			this.label_Message.Text = "This is the trial edition.\n\nYou can create one company. Checks and forms printed by the trial edition are marked DEMO, and the optional features are not included.";
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(353, 134);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.AcceptButton = this.CancelButton = this.button_OK;
			this.ClientSize = new Size(440, 170);
			this.Controls.AddRange(new Control[] { this.label_Message, this.button_OK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Text = "Trial Edition";
			this.ResumeLayout(false);
		}
	}
}
