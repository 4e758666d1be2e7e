/*
 * Shows a dialog of labelled fields built from arrFields, either to create a company file or to
 * edit the open company's general and tax rows. arrControls is built parallel to the rows of
 * arrFields. The modify constructor fills the controls by the same index, and Finish reads them
 * back in that order. Finish checks the company name first, then writes into the DataSet or builds
 * a new file. The dialog closes through DialogResult OK only after that succeeds.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The company's name, address, tax ids and state unemployment and disability rates. New form (): Finish makes the company file
	/// "&lt;name&gt;.PMD" in the companies folder from the company schema with these values; the new file
	/// is then in MainForm.strNewDataBasePath and MainForm.strCnnStringFull. Modify form (DataSet1):
	/// opens on the first rows of CompanyGeneralInformation and CompanyTaxInformation and Finish writes
	/// the values back into them; the caller saves the DataSet.
	/// </summary>
	public class CompanyNewModifyWizard : System.Windows.Forms.Form
	{
		private const string strGeneral = "CompanyGeneralInformation";
		private const string strTax = "CompanyTaxInformation";

		/// <summary>
		/// Table, column and caption of each field, in the order of the form.
		/// </summary>
		private static readonly string[,] arrFields = {
			{ strGeneral, "CompanyName", "Company name:" },
			{ strGeneral, "ContactNameFirst", "Contact name:" },
			{ strGeneral, "Address1", "Address:" },
			{ strGeneral, "Address2", "Address (line 2):" },
			{ strGeneral, "City", "City:" },
			{ strGeneral, "State", "State:" },
			{ strGeneral, "ZipCode", "Zip code:" },
			{ strGeneral, "PhoneNumber", "Phone number:" },
			{ strGeneral, "FaxNumber", "Fax number:" },
			{ strGeneral, "Email", "E-mail:" },
			{ strTax, "FederalEmployerIdNumber", "Federal employer id:" },
			{ strTax, "FederalCompanyType", "Federal filing:" },
			{ strTax, "StateIdNumber", "State id number:" },
			{ strTax, "StateUnemploymentAccountNumber", "State unemployment acct.:" },
			{ strTax, "StateUnemploymentRateQuart1", "SUI rate, quarter 1 (%):" },
			{ strTax, "StateUnemploymentRateQuart2", "SUI rate, quarter 2 (%):" },
			{ strTax, "StateUnemploymentRateQuart3", "SUI rate, quarter 3 (%):" },
			{ strTax, "StateUnemploymentRateQuart4", "SUI rate, quarter 4 (%):" },
			{ strTax, "SDIEmployeeRate1", "SDI employee rate (%):" },
			{ strTax, "SDIEmployeeWageBase1", "SDI employee wage base:" },
			{ strTax, "SDICompanyRate1", "SDI company rate (%):" },
			{ strTax, "SDICompanyWageBase1", "SDI company wage base:" } };

		/// <summary>
		/// Null for a new company; button_Finish_Click uses this to choose between writing into the
		/// DataSet and creating a file.
		/// </summary>
		private readonly DataSet1 m_dsCompany;
		internal Control[] arrControls;
		internal Button button_Finish;
		private Button button_Cancel;

		public CompanyNewModifyWizard()
		{
			InitializeComponent();
			// Index 11 is the FederalCompanyType combo box; setting its text to the first item
			// makes Form 941 the default filing.
			this.arrControls[11].Text = "Regular (Form 941)";
		}

		public CompanyNewModifyWizard(DataSet1 dsCompany)
		{
			m_dsCompany = dsCompany;
			InitializeComponent();
			this.Text = "Company Information";
			// Row 0 of each table must exist; a null field shows as an empty box because DBNull
			// prints as an empty string.
			for (int i = 0; i < this.arrControls.Length; i++)
				this.arrControls[i].Text = dsCompany.Tables[arrFields[i, 0]].Rows[0][arrFields[i, 1]].ToString();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.arrControls = new Control[arrFields.GetLength(0)];
			for (int i = 0; i < this.arrControls.Length; i++)
			{
				Label label = new Label();
				label.Location = new Point(12, 15 + i * 28);
				label.Size = new Size(150, 20);
				label.Text = arrFields[i, 2];
				if (arrFields[i, 1] == "FederalCompanyType")
				{
					ComboBox comboBox = new ComboBox();
					comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox.Items.AddRange(new object[] { "Regular (Form 941)", "Annual (Form 944)" });
					this.arrControls[i] = comboBox;
				}
				else
				{
					TextBox textBox = new TextBox();
					textBox.MaxLength = arrFields[i, 1] == "State" ? 2 : 50;
					textBox.CharacterCasing = arrFields[i, 1] == "State" ? CharacterCasing.Upper : CharacterCasing.Normal;
					this.arrControls[i] = textBox;
				}
				this.arrControls[i].Location = new Point(168, 12 + i * 28);
				this.arrControls[i].Name = "control_" + arrFields[i, 1];
				this.arrControls[i].Size = new Size(260, 20);
				this.Controls.Add(label);
				this.Controls.Add(this.arrControls[i]);
			}
			int nButtonsTop = 24 + this.arrControls.Length * 28;
			this.button_Finish = new Button();
			this.button_Cancel = new Button();
			this.button_Finish.Location = new Point(272, nButtonsTop);
			this.button_Finish.Size = new Size(75, 23);
			this.button_Finish.Text = "Finish";
			this.button_Finish.Click += new EventHandler(this.button_Finish_Click);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(353, nButtonsTop);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_Finish;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(440, nButtonsTop + 35);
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
			string[] arrValues = new string[this.arrControls.Length];
			// Trimming here means both the DataSet and a new file get the values without leading
			// or trailing spaces.
			for (int i = 0; i < arrValues.Length; i++)
				arrValues[i] = this.arrControls[i].Text.Trim();

			string strCompanyName = arrValues[0];
			// Checked in both modes, so even an edit can't store an empty name or one that would
			// not work as a file name.
			if (strCompanyName == "" || strCompanyName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || strCompanyName.IndexOf('\\') >= 0)
			{
				MessageBox.Show("Enter a company name. It can't contain any of these characters: \\ / : * ? \" < > |",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (m_dsCompany != null)
			{
				// Every value is written as a string into row 0; nothing is saved here, and
				// DialogResult OK closes the dialog for the caller to save.
				for (int i = 0; i < arrValues.Length; i++)
					m_dsCompany.Tables[arrFields[i, 0]].Rows[0][arrFields[i, 1]] = arrValues[i];
				this.DialogResult = DialogResult.OK;
				return;
			}

			// A backslash joins the folder and the name, as the rest of the program splits company paths on it.
			string strPath = MainForm.GetMainFormInstance().GetCompaniesPath_dumb() + "\\" + strCompanyName + ".PMD";
			// An existing file of that name stops creation and leaves the dialog open so the name
			// can be changed.
			if (File.Exists(MainForm.ToOleDbPath(strPath)))
			{
				MessageBox.Show("A company with this name already exists.",
					MainForm.strFailedToCreateCompanyCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try
			{
				CreateCompanyFile(strPath, arrValues);
			}
			catch (Exception excpt)
			{
				// On failure the MainForm path and connection string keep their old values and the
				// dialog stays open.
				MessageBox.Show(MainForm.strFailedToCreateCompanyMessage + "\n\n" + excpt.Message,
					MainForm.strFailedToCreateCompanyCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Set only after the file is written, so the caller sees a new path only on success.
			MainForm.strNewDataBasePath = strPath;
			MainForm.strCnnStringFull = MainForm.strCnnStringStart + strPath + MainForm.strCnnStringEnd;
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Makes the company file from Company.sql and writes the values, in the order of arrFields,
		/// into the first rows of its two company tables.
		/// </summary>
		private static void CreateCompanyFile(string strPath, string[] arrValues)
		{
			MainForm.CreateDataBaseFile(strPath, "Company.sql");
			OleDbConnection cnn = new OleDbConnection(MainForm.strCnnStringStart + strPath + MainForm.strCnnStringEnd);
			// Open sits outside the try, so a failed open has nothing to close; any exception here
			// or below reaches the message in button_Finish_Click.
			cnn.Open();
			try
			{
				foreach (string strTable in new string[] { strGeneral, strTax })
				{
					OleDbCommand command = new OleDbCommand("", cnn);
					string strSet = "";
					for (int i = 0; i < arrValues.Length; i++)
					{
						// OleDb parameters are positional, so each one is added in the same order
						// as its ? in strSet; the general table gets ten pairs starting
						// "[CompanyName] = ?, [ContactNameFirst] = ?", the tax table twelve.
						if (arrFields[i, 0] != strTable)
							continue;
						strSet += (strSet == "" ? "" : ", ") + "[" + arrFields[i, 1] + "] = ?";
						command.Parameters.Add(arrFields[i, 1], OleDbType.VarWChar, 255).Value = arrValues[i];
					}
					// Only the row with ID 1 is changed; if the schema has no such row, the update
					// affects nothing and raises no error.
					command.CommandText = "UPDATE [" + strTable + "] SET " + strSet + " WHERE [ID] = 1";
					command.ExecuteNonQuery();
				}
			}
			finally
			{
				// Runs even when an UPDATE throws, so the connection is closed before the error
				// reaches the caller.
				cnn.Close();
			}
		}
	}
}
