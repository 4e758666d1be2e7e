/*
 * Lists the company files of the companies folder, leaving out the open company, and acts on the
 * chosen one when OK or a double-click comes. A flag set in the constructor picks the mode. Open
 * mode only publishes the chosen file's path and connection string through MainForm's static
 * fields. Delete mode removes the file after a Yes answer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Lists the companies of the companies folder other than the open one. In open mode OK puts the
	/// chosen file in MainForm.strNewDataBasePath and MainForm.strCnnStringFull; in delete mode the
	/// chosen file is deleted after a confirmation.
	/// </summary>
	public class CompanyOpenDelete : System.Windows.Forms.Form
	{
		private readonly bool m_bDeleteMode;
		private string m_strCompaniesPath;
		private Label label_Companies;
		private ListBox listBox_Companies;
		private Button button_OK;
		private Button button_Cancel;

		public CompanyOpenDelete(bool bDeleteMode)
		{
			m_bDeleteMode = bDeleteMode;
			InitializeComponent();
			this.Text = bDeleteMode ? MainForm.strFailedToDeleteCompanyCaption : MainForm.strFailedToOpenCompanyCaption;
			this.button_OK.Text = bDeleteMode ? "Delete" : "Open";

			MainForm frmMain = MainForm.GetMainFormInstance();
			m_strCompaniesPath = frmMain.GetCompaniesPath_dumb();
			// Files are compared by file name alone with an exact string match, so the open
			// company's folder is not checked.
			string strCurrent = Path.GetFileName(frmMain.CurrentDataBasePath);
			foreach (string strFile in Directory.GetFiles(m_strCompaniesPath, "*.PMD"))
			{
				if (Path.GetFileName(strFile) != strCurrent)
					this.listBox_Companies.Items.Add(Path.GetFileNameWithoutExtension(strFile));
			}
			// With no other company the list stays empty and OK does nothing.
			if (this.listBox_Companies.Items.Count > 0)
				this.listBox_Companies.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.label_Companies = new Label();
			this.listBox_Companies = new ListBox();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			this.label_Companies.Location = new Point(12, 12);
			this.label_Companies.Size = new Size(296, 18);
			this.label_Companies.Text = "Companies:";
			this.listBox_Companies.Location = new Point(12, 32);
			this.listBox_Companies.Size = new Size(296, 200);
			this.listBox_Companies.DoubleClick += new EventHandler(this.button_OK_Click);
			this.button_OK.Location = new Point(152, 244);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(233, 244);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(320, 280);
			this.Controls.AddRange(new Control[] { this.label_Companies, this.listBox_Companies, this.button_OK, this.button_Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			if (this.listBox_Companies.SelectedIndex < 0)
				return;

			string strName = this.listBox_Companies.SelectedItem.ToString();
			// The path is rebuilt from the folder and the listed name, joined with a backslash as
			// the new company wizard does.
			string strPath = m_strCompaniesPath + "\\" + strName + ".PMD";
			if (!m_bDeleteMode)
			{
				MainForm.strNewDataBasePath = strPath;
				MainForm.strCnnStringFull = MainForm.strCnnStringStart + strPath + MainForm.strCnnStringEnd;
				this.DialogResult = DialogResult.OK;
				return;
			}

			if (DialogResult.Yes != MessageBox.Show("Are you sure you want to delete the company \"" + strName + "\" and all its data?",
				MainForm.strFailedToDeleteCompanyCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
				return;
			try
			{
				File.Delete(strPath);
				// On success the entry leaves the list and DialogResult OK closes the dialog; a
				// failed delete shows the error and keeps the dialog open.
				this.listBox_Companies.Items.Remove(strName);
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception excpt)
			{
				MessageBox.Show(MainForm.strFailedToDeleteCompanyMessage + "\n\n" + excpt.Message,
					MainForm.strFailedToDeleteCompanyCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
