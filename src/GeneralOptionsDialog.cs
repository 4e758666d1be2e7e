/*
 * A fixed dialog for the companies folder. It shows the value from row 0 of the master DataSet's
 * General table, lets the user type or browse for a folder, and on OK writes it back to that row
 * only if the folder exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Edit > Preferences > General: the companies folder. On OK the new folder is written into
	/// General.CompaniesPath of the master DataSet; the caller saves it.
	/// </summary>
	public class GeneralOptionsDialog : System.Windows.Forms.Form
	{
		private readonly DataSet_Master m_dsMaster;
		private Label label_CompaniesPath;
		private TextBox textBox_CompaniesPath;
		private Button button_Browse;
		private Button button_OK;
		private Button button_Cancel;
		private FolderBrowserDialog folderBrowserDialog1;

		public GeneralOptionsDialog(MainForm frmMain, DataSet_Master dsMaster)
		{
			m_dsMaster = dsMaster;
			InitializeComponent();
			// Row 0 of General must exist, or this throws before the dialog is shown.
			this.textBox_CompaniesPath.Text = dsMaster.General.Rows[0][dsMaster.General.CompaniesPathColumn].ToString();
		}

		private void InitializeComponent()
		{
			this.label_CompaniesPath = new Label();
			this.textBox_CompaniesPath = new TextBox();
			this.button_Browse = new Button();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.SuspendLayout();
			this.label_CompaniesPath.Location = new Point(12, 12);
			this.label_CompaniesPath.Size = new Size(376, 18);
			this.label_CompaniesPath.Text = "Companies folder:";
			this.textBox_CompaniesPath.Location = new Point(12, 34);
			this.textBox_CompaniesPath.Size = new Size(295, 20);
			this.button_Browse.Location = new Point(313, 32);
			this.button_Browse.Size = new Size(75, 23);
			this.button_Browse.Text = "Browse...";
			this.button_Browse.Click += new EventHandler(this.button_Browse_Click);
			this.button_OK.Location = new Point(232, 72);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(313, 72);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(400, 108);
			this.Controls.AddRange(new Control[] { this.label_CompaniesPath, this.textBox_CompaniesPath, this.button_Browse, this.button_OK, this.button_Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "General Preferences";
			this.ResumeLayout(false);
		}

		private void button_Browse_Click(object sender, EventArgs e)
		{
			// The folder browser opens at whatever folder is typed in the box.
			this.folderBrowserDialog1.SelectedPath = this.textBox_CompaniesPath.Text;
			if (DialogResult.OK == this.folderBrowserDialog1.ShowDialog())
				this.textBox_CompaniesPath.Text = this.folderBrowserDialog1.SelectedPath;
		}

		/// <summary>
		/// OK has no preset DialogResult, so an invalid folder leaves the dialog open. The trimmed
		/// path is stored, and the dialog closes, only when that folder exists.
		/// </summary>
		private void button_OK_Click(object sender, EventArgs e)
		{
			string strPath = this.textBox_CompaniesPath.Text.Trim();
			if (!Directory.Exists(strPath))
			{
				MessageBox.Show("Companies' path is invalid.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			m_dsMaster.General.Rows[0][m_dsMaster.General.CompaniesPathColumn] = strPath;
			this.DialogResult = DialogResult.OK;
		}
	}
}
