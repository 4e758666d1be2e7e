/*
 * A fixed About box titled with the program's message-box caption; the caller fills label_Version,
 * and both Enter and Escape close it with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The Help > About box; the caller puts the version in label_Version.
	/// </summary>
	public class HelpAboutDialog : System.Windows.Forms.Form
	{
		private Label label_Title;
		public Label label_Version;
		private Button button_OK;

		public HelpAboutDialog()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_Title = new Label();
			this.label_Version = new Label();
			this.button_OK = new Button();
			this.SuspendLayout();
			this.label_Title.Font = new Font(this.Font, FontStyle.Bold);
			this.label_Title.Location = new Point(12, 12);
			this.label_Title.Size = new Size(296, 20);
			this.label_Title.Text = MainForm.strDefaultMessageBoxCaption;
			this.label_Version.Location = new Point(12, 40);
			this.label_Version.Size = new Size(296, 20);
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(233, 72);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.AcceptButton = this.CancelButton = this.button_OK;
			this.ClientSize = new Size(320, 108);
			this.Controls.AddRange(new Control[] { this.label_Title, this.label_Version, this.button_OK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
