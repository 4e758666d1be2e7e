using System;
using System.Drawing;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Creates a new company: asks its name and address and makes the company file
	/// "&lt;name&gt;.PMD" in the companies folder from the company schema. On OK the new file is in
	/// MainForm.strNewDataBasePath and MainForm.strCnnStringFull points to it.
	/// </summary>
	public class CompanyNewModifyWizard : System.Windows.Forms.Form
	{
		private static readonly string[] arrCompanyColumns = { "CompanyName", "Address1", "Address2", "City", "State", "ZipCode", "PhoneNumber" };
		private static readonly string[] arrCompanyCaptions = { "Company name:", "Address:", "Address (line 2):", "City:", "State:", "Zip code:", "Phone number:" };

		private TextBox[] arrTextBoxes;
		private Button button_Finish;
		private Button button_Cancel;

		public CompanyNewModifyWizard()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.arrTextBoxes = new TextBox[arrCompanyColumns.Length];
			for (int i = 0; i < arrCompanyColumns.Length; i++)
			{
				Label label = new Label();
				label.Location = new Point(12, 15 + i * 28);
				label.Size = new Size(110, 20);
				label.Text = arrCompanyCaptions[i];
				this.arrTextBoxes[i] = new TextBox();
				this.arrTextBoxes[i].Location = new Point(128, 12 + i * 28);
				this.arrTextBoxes[i].MaxLength = 50;
				this.arrTextBoxes[i].Name = "textBox_" + arrCompanyColumns[i];
				this.arrTextBoxes[i].Size = new Size(260, 20);
				this.Controls.Add(label);
				this.Controls.Add(this.arrTextBoxes[i]);
			}
			this.button_Finish = new Button();
			this.button_Cancel = new Button();
			this.button_Finish.Location = new Point(232, 220);
			this.button_Finish.Size = new Size(75, 23);
			this.button_Finish.Text = "Finish";
			this.button_Finish.Click += new EventHandler(this.button_Finish_Click);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(313, 220);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_Finish;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(400, 256);
			this.Controls.Add(this.button_Finish);
			this.Controls.Add(this.button_Cancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "New Company";
			this.ResumeLayout(false);
		}

		private void button_Finish_Click(object sender, EventArgs e)
		{
			string strCompanyName = this.arrTextBoxes[0].Text.Trim();
			if (strCompanyName == "" || strCompanyName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || strCompanyName.IndexOf('\\') >= 0)
			{
				MessageBox.Show("Enter a company name. It can't contain any of these characters: \\ / : * ? \" < > |",
					MainForm.strFailedToCreateCompanyCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string strPath = Path.Combine(MainForm.GetMainFormInstance().GetCompaniesPath_dumb(), strCompanyName + ".PMD");
			if (File.Exists(MainForm.ToOleDbPath(strPath)))
			{
				MessageBox.Show("A company with this name already exists.",
					MainForm.strFailedToCreateCompanyCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string[] arrValues = new string[arrCompanyColumns.Length];
			for (int i = 0; i < arrValues.Length; i++)
				arrValues[i] = this.arrTextBoxes[i].Text.Trim();
			arrValues[0] = strCompanyName;

			try
			{
				CreateCompanyFile(strPath, arrValues);
			}
			catch (Exception excpt)
			{
				MessageBox.Show(MainForm.strFailedToCreateCompanyMessage + "\n\n" + excpt.Message,
					MainForm.strFailedToCreateCompanyCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			MainForm.strNewDataBasePath = strPath;
			MainForm.strCnnStringFull = MainForm.strCnnStringStart + strPath + MainForm.strCnnStringEnd;
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Makes the company file from Company.sql and writes the given values, in the order
		/// CompanyName, Address1, Address2, City, State, ZipCode, PhoneNumber, into its
		/// CompanyGeneralInformation row.
		/// </summary>
		internal static void CreateCompanyFile(string strPath, params string[] arrValues)
		{
			MainForm.CreateDataBaseFile(strPath, "Company.sql");

			string[] arrColumns = new string[arrValues.Length];
			Array.Copy(arrCompanyColumns, arrColumns, arrValues.Length);
			OleDbConnection cnn = new OleDbConnection(MainForm.strCnnStringStart + MainForm.ToOleDbPath(strPath) + MainForm.strCnnStringEnd);
			cnn.Open();
			try
			{
				OleDbCommand command = new OleDbCommand("SELECT COUNT(*) FROM CompanyGeneralInformation", cnn);
				if (Convert.ToInt32(command.ExecuteScalar()) > 0)
					command.CommandText = "UPDATE CompanyGeneralInformation SET " + String.Join(" = ?, ", arrColumns) + " = ?";
				else
					command.CommandText = "INSERT INTO CompanyGeneralInformation (ID, " + String.Join(", ", arrColumns) + ") VALUES (1"
						+ new String(',', arrColumns.Length).Replace(",", ", ?") + ")";
				for (int i = 0; i < arrColumns.Length; i++)
					command.Parameters.Add(arrColumns[i], OleDbType.VarWChar, 255).Value = arrValues[i];
				command.ExecuteNonQuery();
			}
			finally
			{
				cnn.Close();
			}
		}
	}
}
