/*
 * Start-up notice dialog: Show Me closes it with OK, while Close or Esc closes it with Cancel. The
 * caller reads the public checkBox_DoNotShowAgain after it closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// A start-up notice about the Vendor and 1099 Center. OK means "take me there".
	/// </summary>
	public class StartupForm_NewFeature_VendorCenter : System.Windows.Forms.Form
	{
		private Label label_Message;
		public CheckBox checkBox_DoNotShowAgain;
		private Button button_Show;
		private Button button_Close;

		public StartupForm_NewFeature_VendorCenter()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_Message = new Label();
			this.checkBox_DoNotShowAgain = new CheckBox();
			this.button_Show = new Button();
			this.button_Close = new Button();
			this.SuspendLayout();
			this.label_Message.Location = new Point(12, 12);
			this.label_Message.Size = new Size(416, 60);
			this.label_Message.Text = "New: the Vendor and 1099 Center keeps your vendors and their payments and prints the 1099-MISC and 1096 forms.";
			this.checkBox_DoNotShowAgain.Location = new Point(12, 84);
			this.checkBox_DoNotShowAgain.Size = new Size(250, 24);
			this.checkBox_DoNotShowAgain.Text = "Do not show this message again";
			this.button_Show.DialogResult = DialogResult.OK;
			this.button_Show.Location = new Point(272, 116);
			this.button_Show.Size = new Size(75, 23);
			this.button_Show.Text = "Show Me";
			this.button_Close.DialogResult = DialogResult.Cancel;
			this.button_Close.Location = new Point(353, 116);
			this.button_Close.Size = new Size(75, 23);
			this.button_Close.Text = "Close";
			this.AcceptButton = this.button_Show;
			this.CancelButton = this.button_Close;
			this.ClientSize = new Size(440, 152);
			this.Controls.AddRange(new Control[] { this.label_Message, this.checkBox_DoNotShowAgain, this.button_Show, this.button_Close });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Text = "Vendor and 1099 Center";
			this.ResumeLayout(false);
		}
	}
}
