/*
 * Changes the start-up password held in the first General row of the master data set. The OK click
 * needs the typed current password to equal the stored one and the new password to equal its
 * confirmation. Only then does it write the new text, call the main form's update method and close
 * with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Edit > Preferences > Password: sets, changes or clears (both new boxes empty) the start-up
	/// password that UserPassword asks for. It is kept in General.ExtraText3 of the master file.
	/// </summary>
	public class PasswordDialog : System.Windows.Forms.Form
	{
		private readonly MainForm m_frmMain;
		private readonly DataSet_Master m_dsMaster;
		private readonly string m_strPassword;
		private Label label_CurrentPassword;
		private TextBox textBox_CurrentPassword;
		private Label label_NewPassword;
		private TextBox textBox_NewPassword;
		private Label label_ConfirmPassword;
		private TextBox textBox_ConfirmPassword;
		private Button button_OK;
		private Button button_Cancel;

		public PasswordDialog(MainForm frmMain, DataSet_Master dsMaster)
		{
			m_frmMain = frmMain;
			m_dsMaster = dsMaster;
			// The stored value is read once when the dialog opens, and every OK click compares
			// against this copy.
			m_strPassword = dsMaster.General.Rows[0][dsMaster.General.ExtraText3Column].ToString();
			InitializeComponent();
			// With no stored password the current box is disabled, so its text stays empty and
			// passes the first check in button_OK_Click.
			this.label_CurrentPassword.Enabled = this.textBox_CurrentPassword.Enabled = m_strPassword != "";
		}

		private void InitializeComponent()
		{
			this.label_CurrentPassword = new Label();
			this.textBox_CurrentPassword = new TextBox();
			this.label_NewPassword = new Label();
			this.textBox_NewPassword = new TextBox();
			this.label_ConfirmPassword = new Label();
			this.textBox_ConfirmPassword = new TextBox();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			this.label_CurrentPassword.Location = new Point(12, 15);
			this.label_CurrentPassword.Size = new Size(110, 18);
			this.label_CurrentPassword.Text = "Current password:";
			this.textBox_CurrentPassword.Location = new Point(128, 12);
			this.textBox_CurrentPassword.PasswordChar = '*';
			this.textBox_CurrentPassword.Size = new Size(160, 20);
			this.label_NewPassword.Location = new Point(12, 41);
			this.label_NewPassword.Size = new Size(110, 18);
			this.label_NewPassword.Text = "New password:";
			this.textBox_NewPassword.Location = new Point(128, 38);
			this.textBox_NewPassword.PasswordChar = '*';
			this.textBox_NewPassword.Size = new Size(160, 20);
			this.label_ConfirmPassword.Location = new Point(12, 67);
			this.label_ConfirmPassword.Size = new Size(110, 18);
			this.label_ConfirmPassword.Text = "Confirm password:";
			this.textBox_ConfirmPassword.Location = new Point(128, 64);
			this.textBox_ConfirmPassword.PasswordChar = '*';
			this.textBox_ConfirmPassword.Size = new Size(160, 20);
			this.button_OK.Location = new Point(132, 100);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(213, 100);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(300, 136);
			this.Controls.AddRange(new Control[] { this.label_CurrentPassword, this.textBox_CurrentPassword, this.label_NewPassword, this.textBox_NewPassword, this.label_ConfirmPassword, this.textBox_ConfirmPassword, this.button_OK, this.button_Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Password";
			this.ResumeLayout(false);
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			if (this.textBox_CurrentPassword.Text != m_strPassword)
			{
				MessageBox.Show("The current password is not correct.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (this.textBox_NewPassword.Text != this.textBox_ConfirmPassword.Text)
			{
				MessageBox.Show("The new password and its confirmation do not match.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			m_dsMaster.General.Rows[0][m_dsMaster.General.ExtraText3Column] = this.textBox_NewPassword.Text;
			m_frmMain.PasswordModuleNeedsToUpdateMasterDataBase();
			this.DialogResult = DialogResult.OK;
		}
	}
}
