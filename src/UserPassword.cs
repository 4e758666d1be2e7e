/*
 * Reads the stored password from the first General row when the form is built. IsOk shows the
 * dialog only when that password is non-empty. OK compares the typed text exactly, and Cancel
 * closes the dialog with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The password gate at start-up. The password is kept in General.ExtraText3 of the master file;
	/// with none set, nothing is asked.
	/// </summary>
	public class UserPassword : System.Windows.Forms.Form
	{
		private readonly string m_strPassword;
		private Label label_Password;
		private TextBox textBox_Password;
		private Button button_OK;
		private Button button_Cancel;

		public UserPassword(MainForm frmMain, DataSet_Master dsMaster)
		{
			// With no General rows the password is empty, so IsOk passes without prompting.
			m_strPassword = dsMaster.General.Rows.Count > 0 ? dsMaster.General.Rows[0][dsMaster.General.ExtraText3Column].ToString() : "";
			InitializeComponent();
		}

		/// <summary>
		/// True when no password is set or the user typed it; false when the user gave up.
		/// </summary>
		public bool IsOk()
		{
			// The || short-circuits, so no dialog opens when no password is set.
			return m_strPassword == "" || DialogResult.OK == this.ShowDialog();
		}

		private void InitializeComponent()
		{
			this.label_Password = new Label();
			this.textBox_Password = new TextBox();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			this.label_Password.Location = new Point(12, 15);
			this.label_Password.Size = new Size(70, 18);
			this.label_Password.Text = "Password:";
			this.textBox_Password.Location = new Point(88, 12);
			this.textBox_Password.PasswordChar = '*';
			this.textBox_Password.Size = new Size(200, 20);
			this.button_OK.Location = new Point(132, 48);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(213, 48);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(300, 84);
			this.Controls.AddRange(new Control[] { this.label_Password, this.textBox_Password, this.button_OK, this.button_Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = MainForm.strDefaultMessageBoxCaption;
			this.ResumeLayout(false);
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			if (this.textBox_Password.Text == m_strPassword)
			{
				// Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
				this.DialogResult = DialogResult.OK;
				return;
			}
			// DialogResult is left unset here, so the dialog stays open for another try.
			MessageBox.Show("The password is not correct.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			this.textBox_Password.SelectAll();
			this.textBox_Password.Focus();
		}
	}
}
