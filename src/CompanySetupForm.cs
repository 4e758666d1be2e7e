/*
 * Loads a company's records from an OLE DB database into a typed DataSet, shows the company's
 * details and tax categories in a Windows Forms pane, and writes edits back.
 * DataBaseInitialization points the connection at MainForm.strCnnStringFull before LoadDataSet
 * reads ten company tables and the States table, then fills the labels and the list from
 * dataSet11. Wizards and dialogs edit dataSet11 in place as pending changes, and SaveChanges sends
 * them all through UpdateDataSet in one transaction, or discards them and warns the user. Deleting
 * a tax category asks GetTaxDeleteRefusal first, and employee pairs are removed only after the
 * company save succeeds.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The Company Setup pane: the company's details and its tax categories.
	/// </summary>
	public partial class CompanySetupForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Ids of the built-in tax categories that every company file starts with.
		/// </summary>
		internal enum TaxCategoriesIdsEnum
		{
			/// <summary>
			/// All twelve values lie in 1..nLastBuiltInCategoryId, so IsThisBuiltInTaxCategory
			/// reports each of them as built-in.
			/// </summary>
			FederalTax = 1,
			EmployeeSSTax = 2,
			CompanySSTax = 3,
			EmployeeMedicareTax = 4,
			CompanyMedicareTax = 5,
			FederalUnemploymentTax = 6,
			StateTax = 7,
			StateUnemploymentTax = 8,
			LocalTax = 9,
			EmployeeSDITax = 10,
			CompanySDITax = 11,
			AuxWithholdingTax1 = 12
		}

		/// <summary>
		/// Categories the user adds get ids above this one (CompanySetupForm_TaxNewModify.GetNextId).
		/// </summary>
		private const int nLastBuiltInCategoryId = 1000;

		/// <summary>
		/// Thrown by GetTaxRowIndex when no live row carries the requested id.
		/// </summary>
		private const string strMyDefaultExceptionMessage = "Internal Error";
		private const string strNoTaxSelectedMessage = "Please select a tax category first.";
		/// <summary>
		/// {0} is filled with the selected list item's title in button_DeleteTax_Click.
		/// </summary>
		private const string strDeleteTaxMessage = "Are you sure you want to delete the tax category \"{0}\"?";
		private const string strDeleteTaxCaption = "Delete Tax Category";
		private const string strBuiltInTaxDeleteMessage = "This is a built-in tax category and can't be deleted.\n\nYou can make it inactive instead.";
		private const string strTaxUsedInChecksMessage = "This tax category can't be deleted because it is used in existing checks.\n\nYou can make it inactive instead.";
		private const string strTaxIsPercentageBaseMessage = "This tax category can't be deleted because other taxes are calculated as a percentage of it.";
		private const string strSaveFailedMessage = "The changes could not be saved to the company file.";

		/// <summary>
		/// Set in CompanySetupForm_Load from the MDI parent and null before that, which is why the
		/// Activated handler checks it.
		/// </summary>
		private MainForm m_frmMain = null;

		public CompanySetupForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hands out dataSet11 itself, so edits made through it become pending changes that the
		/// next SaveChanges here writes.
		/// </summary>
		internal DataSet1 CompanyDataset
		{
			get { return this.dataSet11; }
		}

		internal DataSetMainForm1 CommonDataSet
		{
			get { return this.dataSetMainForm11; }
		}

		/// <summary>
		/// Only a range test: "5" and "1000" count as built-in, while "1001", "0", "-3" and "" do
		/// not, because TryParse fails or the range test does.
		/// </summary>
		internal static bool IsThisBuiltInTaxCategory(string strTaxId)
		{
			int nId;
			return Int32.TryParse(strTaxId, out nId) && nId > 0 && nId <= nLastBuiltInCategoryId;
		}

		/// <summary>
		/// Uses the same threshold and the same rule as the tax check above.
		/// </summary>
		internal static bool IsThisBuiltInDeductionCategory(string strDeductionId)
		{
			int nId;
			return Int32.TryParse(strDeductionId, out nId) && nId > 0 && nId <= nLastBuiltInCategoryId;
		}

		internal void DataBaseInitialization()
		{
			// Must be set before LoadDataSet opens the connection.
			this.oleDbConnection1.ConnectionString = MainForm.strCnnStringFull;
			this.LoadDataSet();
			this.FillCompanyInformation();
			this.FillTaxCategoriesList();
		}

		private void CompanySetupForm_Load(object sender, System.EventArgs e)
		{
			// The cast throws if the parent is some other form type; with no parent the field
			// stays null.
			m_frmMain = (MainForm)(this.MdiParent);
			// Redraws from dataSet11 as it stands; nothing is reread from the database here.
			this.FillCompanyInformation();
			this.FillTaxCategoriesList();
		}

		private void CompanySetupForm_Activated(object sender, System.EventArgs e)
		{
			if (null != m_frmMain)
				m_frmMain.CompanyFormIsActivated();
		}

		public void FillDataSet(DataSet1 dataSet, DataSetMainForm1 dataSetCommon)
		{
			// With constraints off, tables can be filled in any order, e.g. a pair row before its
			// category row; turning them back on validates everything at once. If a Fill throws,
			// the exception leaves before these flags are restored.
			dataSet.EnforceConstraints = false;
			dataSetCommon.EnforceConstraints = false;
			try
			{
				this.oleDbConnection1.Open();
				this.oleDbDataAdapter_CompanyGeneralInformation.Fill(dataSet, "CompanyGeneralInformation");
				this.oleDbDataAdapter_CompanyTaxInformation.Fill(dataSet, "CompanyTaxInformation");
				this.oleDbDataAdapter_CompanyTaxCategories.Fill(dataSet, "CompanyTaxCategories");
				this.oleDbDataAdapter_CompanyIncomeCategories.Fill(dataSet, "CompanyIncomeCategories");
				this.oleDbDataAdapter_CompanyDeductionCategories.Fill(dataSet, "CompanyDeductionCategories");
				this.oleDbDataAdapter_CompanyIncome_TaxPairs.Fill(dataSet, "CompanyIncome_TaxPairs");
				this.oleDbDataAdapter_CompanyIncome_DeductionPairs.Fill(dataSet, "CompanyIncome_DeductionPairs");
				this.oleDbDataAdapter_CompanyDeduction_TaxExemptions.Fill(dataSet, "CompanyDeduction_TaxExemptions");
				this.oleDbDataAdapter_CompanyDirectDepositInformation.Fill(dataSet, "CompanyDirectDepositInformation");
				this.oleDbDataAdapter_MyMaster.Fill(dataSet, "MyMaster");
				this.oleDbDataAdapter_States.Fill(dataSetCommon, "States");
			}
			finally
			{
				this.oleDbConnection1.Close();
			}
			dataSet.EnforceConstraints = true;
			dataSetCommon.EnforceConstraints = true;
		}

		public void LoadDataSet()
		{
			// Filling fresh DataSets first leaves dataSet11 untouched when a Fill fails. Clear
			// then Merge keeps the same dataSet11 object that bound controls and CompanyDataset
			// callers hold, and merged rows keep the Unchanged state Fill gave them.
			DataSet1 myDataSet = new DataSet1();
			DataSetMainForm1 myDataSetCommon = new DataSetMainForm1();
			FillDataSet(myDataSet, myDataSetCommon);
			dataSet11.Clear();
			dataSet11.Merge(myDataSet);
			dataSetMainForm11.Clear();
			dataSetMainForm11.Merge(myDataSetCommon);
		}

		/// <summary>
		/// Writes every pending change of the company DataSet in one transaction; on failure
		/// nothing is written and the DataSet keeps its pending changes.
		/// </summary>
		public void UpdateDataSet()
		{
			// GetChanges copies only added, modified and deleted rows, and returns null when
			// nothing is pending.
			DataSet1 myChangedRows = (DataSet1)(dataSet11.GetChanges());
			if (myChangedRows == null)
			{
				return;
			}
			OleDbTransaction myTrans = null;
			try
			{
				this.oleDbConnection1.Open();
				myTrans = this.oleDbConnection1.BeginTransaction();
				foreach (OleDbDataAdapter adapter in this.GetCompanyAdapters())
				{
					// OleDb commands on a connection with an open transaction must have it
					// assigned, or executing them throws InvalidOperationException.
					adapter.InsertCommand.Transaction = adapter.UpdateCommand.Transaction = adapter.DeleteCommand.Transaction = myTrans;
				}
				// Tables are written in this fixed order, with general information and categories
				// before the pair and exemption tables that hold category ids.
				this.oleDbDataAdapter_CompanyGeneralInformation.Update(myChangedRows, "CompanyGeneralInformation");
				this.oleDbDataAdapter_CompanyTaxInformation.Update(myChangedRows, "CompanyTaxInformation");
				this.oleDbDataAdapter_CompanyTaxCategories.Update(myChangedRows, "CompanyTaxCategories");
				this.oleDbDataAdapter_CompanyIncomeCategories.Update(myChangedRows, "CompanyIncomeCategories");
				this.oleDbDataAdapter_CompanyDeductionCategories.Update(myChangedRows, "CompanyDeductionCategories");
				this.oleDbDataAdapter_CompanyIncome_TaxPairs.Update(myChangedRows, "CompanyIncome_TaxPairs");
				this.oleDbDataAdapter_CompanyIncome_DeductionPairs.Update(myChangedRows, "CompanyIncome_DeductionPairs");
				this.oleDbDataAdapter_CompanyDeduction_TaxExemptions.Update(myChangedRows, "CompanyDeduction_TaxExemptions");
				this.oleDbDataAdapter_CompanyDirectDepositInformation.Update(myChangedRows, "CompanyDirectDepositInformation");
				this.oleDbDataAdapter_MyMaster.Update(myChangedRows, "MyMaster");
				// Reached only after all ten updates succeed, so any failure leaves the database
				// as it was.
				myTrans.Commit();
			}
			catch
			{
				// Still null when Open or BeginTransaction itself failed.
				if (myTrans != null)
				{
					myTrans.Rollback();
				}
				throw;
			}
			finally
			{
				this.oleDbConnection1.Close();
			}
			// Update ran on the copy, so dataSet11 is accepted here to stop the next GetChanges
			// from resending the same rows; this runs only after Commit.
			this.dataSet11.AcceptChanges();
		}

		private OleDbDataAdapter[] GetCompanyAdapters()
		{
			// Must list every adapter UpdateDataSet writes with, or that adapter's commands would
			// lack the transaction.
			return new OleDbDataAdapter[]
			{
				this.oleDbDataAdapter_CompanyGeneralInformation, this.oleDbDataAdapter_CompanyTaxInformation,
				this.oleDbDataAdapter_CompanyTaxCategories, this.oleDbDataAdapter_CompanyIncomeCategories,
				this.oleDbDataAdapter_CompanyDeductionCategories, this.oleDbDataAdapter_CompanyIncome_TaxPairs,
				this.oleDbDataAdapter_CompanyIncome_DeductionPairs, this.oleDbDataAdapter_CompanyDeduction_TaxExemptions,
				this.oleDbDataAdapter_CompanyDirectDepositInformation, this.oleDbDataAdapter_MyMaster
			};
		}

		/// <summary>
		/// Saves the DataSet, or, when that fails, tells the user and drops the pending changes.
		/// </summary>
		private bool SaveChanges()
		{
			try
			{
				this.UpdateDataSet();
				return true;
			}
			catch (Exception ex)
			{
				// Reverts every pending edit in dataSet11 to its state at the last AcceptChanges,
				// including edits other forms made, such as a new tax with its income pairs.
				this.dataSet11.RejectChanges();
				MessageBox.Show(strSaveFailedMessage + "\n\n" + ex.Message, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		internal void OnChecksDataSetChanged()
		{
			// Saves whatever is pending in dataSet11, no matter which form made the edits;
			// failures are reported inside SaveChanges.
			this.SaveChanges();
		}

		internal void OnDirectDepositInfoChanged()
		{
			this.SaveChanges();
		}

		private void FillCompanyInformation()
		{
			DataSet1.CompanyGeneralInformationDataTable general = dataSet11.CompanyGeneralInformation;
			DataSet1.CompanyTaxInformationDataTable tax = dataSet11.CompanyTaxInformation;
			// With no company row, both labels are blanked.
			if (general.Rows.Count < 1)
			{
				label_CompanyName.Text = "";
				label_CompanyDetails.Text = "";
				return;
			}
			DataRow row = general.Rows[0];
			label_CompanyName.Text = row[general.CompanyNameColumn].ToString();
			// Trimming drops stray separators: "Austin", "TX", "78701" gives "Austin, TX 78701";
			// "", "TX", "" gives ", TX " and then "TX"; all empty gives "", and that line is
			// skipped below.
			string strCityLine = (row[general.CityColumn].ToString() + ", " + row[general.StateColumn].ToString() + " " + row[general.ZipCodeColumn].ToString()).Trim(' ', ',');
			string strDetails = "";
			foreach (string strLine in new string[] { row[general.Address1Column].ToString(), row[general.Address2Column].ToString(), strCityLine })
			{
				if ("" != strLine)
				{
					strDetails += strLine + "\n";
				}
			}
			// Telephone, fax and e-mail lines appear even when their values are empty.
			strDetails += "Telephone: " + row[general.PhoneNumberColumn].ToString() + "\n";
			strDetails += "Fax: " + row[general.FaxNumberColumn].ToString() + "\n";
			strDetails += "E-mail: " + row[general.EmailColumn].ToString() + "\n";
			if (tax.Rows.Count > 0)
			{
				// Only the first tax information row is shown, and the last line gets no trailing
				// newline.
				strDetails += "Federal Employer ID Number: " + tax.Rows[0][tax.FederalEmployerIdNumberColumn].ToString() + "\n";
				strDetails += "State ID Number: " + tax.Rows[0][tax.StateIdNumberColumn].ToString();
			}
			label_CompanyDetails.Text = strDetails;
		}

		private void button_ModifyCompany_Click(object sender, System.EventArgs e)
		{
			CompanyNewModifyWizard wizard = new CompanyNewModifyWizard(dataSet11);
			if (DialogResult.OK == wizard.ShowDialog())
			{
				this.SaveChanges();
			}
			// Runs whether or not OK was pressed, so after a failed save the label shows the
			// reverted data.
			this.FillCompanyInformation();
		}

		private void FillTaxCategoriesList()
		{
			DataSet1.CompanyTaxCategoriesDataTable table = dataSet11.CompanyTaxCategories;
			// Read before the list is cleared so the same id can be reselected after the rebuild.
			string strSelectedId = GetSelectedTaxId();
			listView_Taxes.BeginUpdate();
			listView_Taxes.Items.Clear();
			foreach (DataRow row in table.Rows)
			{
				// Reading fields of a deleted row throws DeletedRowInaccessibleException, so such
				// rows are left out.
				if (DataRowState.Deleted == row.RowState)
				{
					continue;
				}
				string strId = row[table.IDColumn].ToString();
				ListViewItem item = new ListViewItem(row[table.TitleColumn].ToString());
				item.SubItems.Add(row[table.IsPercentageOrFixedColumn].ToString());
				item.SubItems.Add(row[table.PaidByColumn].ToString());
				item.SubItems.Add(row[table.TaxStatusColumn].ToString());
				// The id travels as a string in Tag; GetSelectedTaxId reads it back.
				item.Tag = strId;
				listView_Taxes.Items.Add(item);
				if (strId == strSelectedId)
				{
					item.Selected = true;
				}
			}
			listView_Taxes.EndUpdate();
		}

		private string GetSelectedTaxId()
		{
			// An empty string stands for no selection; with several items selected, the first one
			// wins.
			if (listView_Taxes.SelectedItems.Count < 1)
			{
				return "";
			}
			return listView_Taxes.SelectedItems[0].Tag.ToString();
		}

		private string GetSelectedTaxIdOrWarn()
		{
			string strId = GetSelectedTaxId();
			if ("" == strId)
			{
				MessageBox.Show(strNoTaxSelectedMessage, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			return strId;
		}

		private int GetTaxRowIndex(string strTaxId)
		{
			DataSet1.CompanyTaxCategoriesDataTable table = dataSet11.CompanyTaxCategories;
			// Returns the position in Rows, which still counts deleted rows, and throws when no
			// live row has the id.
			for (int i = 0; i < table.Rows.Count; i++)
			{
				if (DataRowState.Deleted != table.Rows[i].RowState && table.Rows[i][table.IDColumn].ToString() == strTaxId)
				{
					return i;
				}
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		private void button_NewTax_Click(object sender, System.EventArgs e)
		{
			// true, -1 and "" open the dialog in new-category mode. The handler is attached before
			// ShowDialog so the pairs it adds are saved with the new row.
			CompanySetupForm_TaxNewModify dialog = new CompanySetupForm_TaxNewModify(true, dataSet11, -1, "");
			dialog.NewTaxCategoryAdded += new CompanySetupForm_TaxNewModify.NewTaxCategoryAddedEventHandler(this.OnNewTaxCategoryAdded);
			if (DialogResult.OK == dialog.ShowDialog())
			{
				this.SaveChanges();
			}
			this.FillTaxCategoriesList();
		}

		/// <summary>
		/// A new tax applies to every income category until the user says otherwise.
		/// </summary>
		private void OnNewTaxCategoryAdded(object sender, CompanySetupForm_TaxNewModify.NewTaxCategoryAddedEventArgs e)
		{
			DataSet1.CompanyIncomeCategoriesDataTable incomes = dataSet11.CompanyIncomeCategories;
			DataSet1.CompanyIncome_TaxPairsDataTable pairs = dataSet11.CompanyIncome_TaxPairs;
			foreach (DataRow income in incomes.Rows)
			{
				if (DataRowState.Deleted == income.RowState)
				{
					continue;
				}
				DataRow pair = pairs.NewRow();
				pair[pairs.IncomeCategoryIdColumn] = income[incomes.IDColumn];
				// Convert.ToInt32 throws FormatException if the new id is not numeric.
				pair[pairs.TaxCategoryIdColumn] = Convert.ToInt32(e.strTaxId);
				pairs.Rows.Add(pair);
			}
		}

		private void button_ModifyTax_Click(object sender, System.EventArgs e)
		{
			string strId = GetSelectedTaxIdOrWarn();
			if ("" == strId)
			{
				return;
			}
			// GetTaxRowIndex throws if the selected id no longer matches a live row.
			CompanySetupForm_TaxNewModify dialog = new CompanySetupForm_TaxNewModify(false, dataSet11, GetTaxRowIndex(strId), strId);
			if (DialogResult.OK == dialog.ShowDialog())
			{
				this.SaveChanges();
			}
			this.FillTaxCategoriesList();
		}

		private void button_DeleteTax_Click(object sender, System.EventArgs e)
		{
			string strId = GetSelectedTaxIdOrWarn();
			if ("" == strId)
			{
				return;
			}
			// Refusal reasons are checked before confirmation, so the user is never asked to
			// confirm a delete that can't happen.
			string strMessage = GetTaxDeleteRefusal(strId, dataSet11, m_frmMain.frmChecks);
			if (null != strMessage)
			{
				MessageBox.Show(strMessage, strDeleteTaxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			string strTitle = listView_Taxes.SelectedItems[0].Text;
			// Button2 makes No the default answer.
			if (DialogResult.Yes != MessageBox.Show(string.Format(strDeleteTaxMessage, strTitle), strDeleteTaxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
			{
				return;
			}
			int nId = Convert.ToInt32(strId);
			// Dependent pair and exemption rows go before the category row; filters are built from
			// the parsed int, so no quoting is needed.
			DeleteRows(dataSet11.CompanyIncome_TaxPairs, "TaxCategoryId = " + nId);
			DeleteRows(dataSet11.CompanyDeduction_TaxExemptions, "TaxId = " + nId);
			DeleteRows(dataSet11.CompanyTaxCategories, "ID = " + nId);
			// Employee pairs are removed only when the company save succeeds; the result of the
			// employee save is not checked here.
			if (this.SaveChanges())
			{
				EmployeesForm frmEmployees = m_frmMain.frmEmployees;
				DeleteRows(frmEmployees.EmployeesDataset.Employee_TaxCategoryPairs, "TaxCategoryId = " + nId);
				frmEmployees.SaveChanges();
			}
			this.FillTaxCategoriesList();
		}

		private static void DeleteRows(DataTable table, string strFilter)
		{
			// Select returns an array of current rows, so Delete inside the loop doesn't change
			// the collection being walked, and rows already deleted are not matched again.
			foreach (DataRow row in table.Select(strFilter))
			{
				row.Delete();
			}
		}

		/// <summary>
		/// Why the tax category can't be deleted, or null when it can.
		/// </summary>
		internal static string GetTaxDeleteRefusal(string strTaxId, DataSet1 dsCompany, ChecksForm frmChecks)
		{
			// The first match wins: a built-in id such as "3" gets the built-in message even when
			// checks use it.
			if (IsThisBuiltInTaxCategory(strTaxId))
			{
				return strBuiltInTaxDeleteMessage;
			}
			if (CompanySetupForm_TaxNewModify.AreThereAnyTaxesPercentageOfThisTax_Quick(strTaxId, dsCompany))
			{
				return strTaxIsPercentageBaseMessage;
			}
			if (frmChecks.IsThisTaxInvolvedInPayrollData(strTaxId))
			{
				return strTaxUsedInChecksMessage;
			}
			return null;
		}

		private void listView_Taxes_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click does the same as the Modify button, including the warning when
			// nothing is selected.
			this.button_ModifyTax_Click(sender, e);
		}
	}
}
