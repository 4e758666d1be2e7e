/*
 * Runs the employee list pane. It loads seven employee tables from an OLE DB database into a typed
 * DataSet and shows the basic-information rows in a list view, filtered by active or inactive
 * status. New, Modify and Delete go through a wizard or through row deletion, and then through a
 * save that writes all pending changes in one transaction. DataBaseInitialization sets the
 * connection string and must run before any load or save. Load caches the MDI parent MainForm,
 * which supplies company data and the checks form. The static helpers answer withholding and
 * direct-deposit questions for callers that pass in their own DataSets.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The Employees pane: the list of the company's employees and their New/Modify/Delete.
	/// </summary>
	public partial class EmployeesForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Pairs a county's display name with its four-letter abbreviation.
		/// </summary>
		public struct MarylandCounty
		{
			public string strName;
			public string strAbbreviation;

			public MarylandCounty(string strName, string strAbbreviation)
			{
				this.strName = strName;
				this.strAbbreviation = strAbbreviation;
			}
		}

		/// <summary>
		/// Maryland's local income tax jurisdictions, in the order of the tax calculator's counties.
		/// </summary>
		public static MarylandCounty[] arrMarylandCountys = new MarylandCounty[]
		{
			new MarylandCounty("Allegany", "ALLE"),
			new MarylandCounty("Anne Arundel", "ANNE"),
			new MarylandCounty("Baltimore City", "BALC"),
			new MarylandCounty("Baltimore County", "BALT"),
			new MarylandCounty("Calvert", "CALV"),
			new MarylandCounty("Caroline", "CARO"),
			new MarylandCounty("Carroll", "CARR"),
			new MarylandCounty("Cecil", "CECI"),
			new MarylandCounty("Charles", "CHAR"),
			new MarylandCounty("Dorchester", "DORC"),
			new MarylandCounty("Frederick", "FRED"),
			new MarylandCounty("Garrett", "GARR"),
			new MarylandCounty("Harford", "HARF"),
			new MarylandCounty("Howard", "HOWA"),
			new MarylandCounty("Kent", "KENT"),
			new MarylandCounty("Montgomery", "MONT"),
			new MarylandCounty("Prince George's", "PRIN"),
			new MarylandCounty("Queen Anne's", "QUEE"),
			new MarylandCounty("St. Mary's", "STMA"),
			new MarylandCounty("Somerset", "SOME"),
			new MarylandCounty("Talbot", "TALB"),
			new MarylandCounty("Washington", "WASH"),
			new MarylandCounty("Wicomico", "WICO"),
			new MarylandCounty("Worcester", "WORC")
		};

		/// <summary>
		/// Message of the exception GetEmployeeRowIndex throws when no live row has the requested
		/// id.
		/// </summary>
		private const string strMyDefaultExceptionMessage = "Internal Error";
		/// <summary>
		/// Only a status exactly equal to "Inactive" counts as inactive; any other text, including
		/// an empty one, is shown as Active.
		/// </summary>
		private const string strStatusActive = "Active";
		private const string strStatusInactive = "Inactive";
		private const string strNoEmployeeSelectedMessage = "Please select an employee first.";
		/// <summary>
		/// The {0} placeholder receives the name shown in the list view, not a value read from the
		/// database.
		/// </summary>
		private const string strDeleteEmployeeMessage = "Are you sure you want to delete the employee \"{0}\"?";
		private const string strDeleteEmployeeCaption = "Delete Employee";
		private const string strEmployeeHasPayrollDataMessage = "This employee can't be deleted because there are checks written to this employee.\n\nYou can make the employee inactive instead.";
		private const string strSaveFailedMessage = "The changes could not be saved to the company file.";

		/// <summary>
		/// Stays null until Load casts MdiParent; Activated checks for that.
		/// </summary>
		private MainForm m_frmMain = null;
		/// <summary>
		/// Starts at AllEmployees, so the first fill shows every non-deleted row.
		/// </summary>
		private EmployeeViewFilterOption m_EmployeeViewFilterOption = EmployeeViewFilterOption.AllEmployees;

		public EmployeesForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the form's own DataSet instance, so callers see and change the same rows the
		/// list shows.
		/// </summary>
		internal DataSet2 EmployeesDataset
		{
			get { return this.dataSet21; }
		}

		/// <summary>
		/// The connection string must be set first because LoadDataSet opens the connection.
		/// </summary>
		internal void DataBaseInitialization()
		{
			this.oleDbConnection1.ConnectionString = MainForm.strCnnStringFull;
			this.LoadDataSet();
			this.FillEmployeesList();
		}

		private void EmployeesForm_Load(object sender, System.EventArgs e)
		{
			// A parent that is not a MainForm throws InvalidCastException here; no parent at all
			// gives null.
			m_frmMain = (MainForm)(this.MdiParent);
			this.FillEmployeesList();
		}

		private void EmployeesForm_Activated(object sender, System.EventArgs e)
		{
			if (null != m_frmMain)
				m_frmMain.EmployeesFormIsActivated();
		}

		/// <summary>
		/// Constraints are off while the tables fill, so rows can arrive before the rows they refer
		/// to; turning them back on checks every row and throws ConstraintException if any break a
		/// rule. If a Fill throws, that line is skipped and constraints stay off on the passed
		/// DataSet.
		/// </summary>
		public void FillDataSet(DataSet2 dataSet)
		{
			dataSet.EnforceConstraints = false;
			try
			{
				this.oleDbConnection1.Open();
				this.oleDbDataAdapter_EmployeeBasicInformation.Fill(dataSet, "EmployeeBasicInformation");
				this.oleDbDataAdapter_EmployeeEarnings.Fill(dataSet, "EmployeeEarnings");
				this.oleDbDataAdapter_EmployeeWithholdings.Fill(dataSet, "EmployeeWithholdings");
				this.oleDbDataAdapter_EmployeeTotals.Fill(dataSet, "EmployeeTotals");
				this.oleDbDataAdapter_Employee_IncomePairs.Fill(dataSet, "Employee_IncomePairs");
				this.oleDbDataAdapter_Employee_TaxCategoryPairs.Fill(dataSet, "Employee_TaxCategoryPairs");
				this.oleDbDataAdapter_Employee_DeductionCateogryPairs.Fill(dataSet, "Employee_DeductionCateogryPairs");
			}
			finally
			{
				// The connection is closed whether or not a Fill throws.
				this.oleDbConnection1.Close();
			}
			dataSet.EnforceConstraints = true;
		}

		public void LoadDataSet()
		{
			// Filling a fresh DataSet first means a failed fill throws before dataSet21 is
			// cleared, leaving the current data in place.
			DataSet2 myDataSet = new DataSet2();
			FillDataSet(myDataSet);
			dataSet21.Clear();
			dataSet21.Merge(myDataSet);
		}

		/// <summary>
		/// Writes every pending change of the employees DataSet in one transaction; on failure
		/// nothing is written and the DataSet keeps its pending changes.
		/// </summary>
		public void UpdateDataSet()
		{
			// GetChanges returns null when nothing is pending, so the connection is never opened
			// in that case.
			DataSet2 myChangedRows = (DataSet2)(dataSet21.GetChanges());
			if (myChangedRows == null)
			{
				return;
			}
			OleDbTransaction myTrans = null;
			try
			{
				this.oleDbConnection1.Open();
				myTrans = this.oleDbConnection1.BeginTransaction();
				// Each adapter command must carry the open transaction, otherwise OLE DB refuses
				// to run it on a connection that has one pending.
				this.AssignTransactionToAdaptersCommands(myTrans);
				// The tables are written in this fixed order, basic information first; every
				// Update shares the one transaction.
				this.oleDbDataAdapter_EmployeeBasicInformation.Update(myChangedRows, "EmployeeBasicInformation");
				this.oleDbDataAdapter_EmployeeEarnings.Update(myChangedRows, "EmployeeEarnings");
				this.oleDbDataAdapter_EmployeeWithholdings.Update(myChangedRows, "EmployeeWithholdings");
				this.oleDbDataAdapter_EmployeeTotals.Update(myChangedRows, "EmployeeTotals");
				this.oleDbDataAdapter_Employee_IncomePairs.Update(myChangedRows, "Employee_IncomePairs");
				this.oleDbDataAdapter_Employee_TaxCategoryPairs.Update(myChangedRows, "Employee_TaxCategoryPairs");
				this.oleDbDataAdapter_Employee_DeductionCateogryPairs.Update(myChangedRows, "Employee_DeductionCateogryPairs");
				myTrans.Commit();
			}
			catch
			{
				if (myTrans != null)
				{
					myTrans.Rollback();
				}
				// The rethrow keeps the original exception; SaveChanges catches it and reports it.
				throw;
			}
			finally
			{
				this.oleDbConnection1.Close();
			}
			// Reached only after Commit; it marks the edits in dataSet21 itself, not in the copy,
			// as saved.
			this.dataSet21.AcceptChanges();
		}

		private void AssignTransactionToAdaptersCommands(OleDbTransaction myTrans)
		{
			OleDbDataAdapter[] arrAdapters = new OleDbDataAdapter[]
			{
				this.oleDbDataAdapter_EmployeeBasicInformation, this.oleDbDataAdapter_EmployeeEarnings,
				this.oleDbDataAdapter_EmployeeWithholdings, this.oleDbDataAdapter_EmployeeTotals,
				this.oleDbDataAdapter_Employee_IncomePairs, this.oleDbDataAdapter_Employee_TaxCategoryPairs,
				this.oleDbDataAdapter_Employee_DeductionCateogryPairs
			};
			foreach (OleDbDataAdapter adapter in arrAdapters)
			{
				// The chained assignment sets the same transaction on all three commands; each
				// adapter needs all three commands to be non-null.
				adapter.InsertCommand.Transaction = adapter.UpdateCommand.Transaction = adapter.DeleteCommand.Transaction = myTrans;
			}
		}

		/// <summary>
		/// Saves the DataSet, or, when that fails, tells the user and drops the pending changes.
		/// </summary>
		internal bool SaveChanges()
		{
			try
			{
				this.UpdateDataSet();
				return true;
			}
			catch (Exception ex)
			{
				// RejectChanges reverts every pending edit to the last accepted state, not just
				// the edits of this save.
				this.dataSet21.RejectChanges();
				MessageBox.Show(strSaveFailedMessage + "\n\n" + ex.Message, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		/// <summary>
		/// Saves any pending employee edits when the checks data changes; the success flag is
		/// ignored.
		/// </summary>
		internal void OnChecksDataSetChanged()
		{
			this.SaveChanges();
		}

		private void FillEmployeesList()
		{
			DataSet2.EmployeeBasicInformationDataTable table = dataSet21.EmployeeBasicInformation;
			// The selection is read before Clear so the same employee can be selected again after
			// the rebuild.
			string strSelectedId = GetSelectedEmployeeId();
			listView_Employees.BeginUpdate();
			listView_Employees.Items.Clear();
			foreach (DataSet2.EmployeeBasicInformationRow row in table.Rows)
			{
				if (DataRowState.Deleted == row.RowState)
				{
					continue;
				}
				string strStatus = row[table.EmployeeStatusColumn].ToString();
				// Example: under InactiveEmployeesOnly a row with status "Active" is skipped by
				// the second test; under ActiveEmployeesOnly only "Inactive" rows are skipped.
				if (EmployeeViewFilterOption.ActiveEmployeesOnly == m_EmployeeViewFilterOption && strStatusInactive == strStatus)
				{
					continue;
				}
				if (EmployeeViewFilterOption.InactiveEmployeesOnly == m_EmployeeViewFilterOption && strStatusInactive != strStatus)
				{
					continue;
				}
				string strId = row[table.EmployeeIdColumn].ToString();
				ListViewItem item = new ListViewItem(GetEmployeeDisplayName(row));
				item.SubItems.Add(strId);
				item.SubItems.Add(row[table.SocialSecurityNumberColumn].ToString());
				item.SubItems.Add(row[table.PhoneNumberColumn].ToString());
				item.SubItems.Add(strStatusInactive == strStatus ? strStatusInactive : strStatusActive);
				// The Tag holds the id string that GetSelectedEmployeeId reads back.
				item.Tag = strId;
				listView_Employees.Items.Add(item);
				if (strId == strSelectedId)
				{
					item.Selected = true;
				}
			}
			listView_Employees.EndUpdate();
		}

		private static string GetEmployeeDisplayName(DataSet2.EmployeeBasicInformationRow row)
		{
			DataSet2.EmployeeBasicInformationDataTable table = (DataSet2.EmployeeBasicInformationDataTable)row.Table;
			// Builds, for example, "Smith, Anna Lee"; a null middle name turns into "" through
			// ToString and adds nothing.
			string strName = row[table.LastNameColumn].ToString() + ", " + row[table.FirstNameColumn].ToString();
			string strMiddle = row[table.MiddleNameColumn].ToString();
			if ("" != strMiddle)
			{
				strName += " " + strMiddle;
			}
			return strName;
		}

		private string GetSelectedEmployeeId()
		{
			// An empty string stands for no selection; with several items selected, only the first
			// one counts.
			if (listView_Employees.SelectedItems.Count < 1)
			{
				return "";
			}
			return listView_Employees.SelectedItems[0].Tag.ToString();
		}

		/// <summary>
		/// The selected employee's id, or "" after telling the user that none is selected.
		/// </summary>
		private string GetSelectedEmployeeIdOrWarn()
		{
			string strId = GetSelectedEmployeeId();
			if ("" == strId)
			{
				MessageBox.Show(strNoEmployeeSelectedMessage, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			return strId;
		}

		/// <summary>
		/// Returns a position in Rows that also counts deleted rows, so it matches the index the
		/// wizard receives. It throws when no row matches.
		/// </summary>
		private int GetEmployeeRowIndex(string strEmployeeId)
		{
			DataSet2.EmployeeBasicInformationDataTable table = dataSet21.EmployeeBasicInformation;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				if (DataRowState.Deleted != table.Rows[i].RowState && table.Rows[i][table.EmployeeIdColumn].ToString() == strEmployeeId)
				{
					return i;
				}
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		/// <summary>
		/// nRowIndex is -1 for a new employee.
		/// </summary>
		private void RunWizard(bool bIsNewEmployee, int nRowIndex)
		{
			// On a new machine no company is open until File > New Company makes one.
			if (0 == m_frmMain.frmCompanySetup.CompanyDataset.CompanyGeneralInformation.Rows.Count)
			{
				MessageBox.Show("Please create a company first (File > New Company).", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			EmployeeNewModifyWizard wizard = new EmployeeNewModifyWizard(bIsNewEmployee,
				m_frmMain.frmCompanySetup.CompanyDataset, dataSet21, m_frmMain.frmCompanySetup.CommonDataSet, nRowIndex);
			// Only OK triggers a save; the list is rebuilt either way.
			if (DialogResult.OK == wizard.ShowDialog())
			{
				this.SaveChanges();
			}
			this.FillEmployeesList();
		}

		internal void OnNewEmployee()
		{
			RunWizard(true, -1);
		}

		internal void OnEditEmployee()
		{
			string strId = GetSelectedEmployeeIdOrWarn();
			if ("" == strId)
			{
				return;
			}
			RunWizard(false, GetEmployeeRowIndex(strId));
		}

		internal void OnDeleteEmployee()
		{
			string strId = GetSelectedEmployeeIdOrWarn();
			if ("" == strId)
			{
				return;
			}
			// Payroll data is checked before the user is asked to confirm, so an employee with
			// checks never gets to the prompt.
			if (m_frmMain.frmChecks.IsThisEmployeeInvolvedInPayrollData(strId))
			{
				MessageBox.Show(strEmployeeHasPayrollDataMessage, strDeleteEmployeeCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			string strName = listView_Employees.SelectedItems[0].Text;
			// Button2, No, is the default, so pressing Enter does not delete.
			if (DialogResult.Yes != MessageBox.Show(string.Format(strDeleteEmployeeMessage, strName), strDeleteEmployeeCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
			{
				return;
			}
			foreach (DataTable table in dataSet21.Tables)
			{
				// Every table in the DataSet must have an EmployeeId column or Select throws.
				// Convert.ToInt32 makes the filter numeric and throws FormatException for an id
				// that is not a number.
				foreach (DataRow row in table.Select("EmployeeId = " + Convert.ToInt32(strId)))
				{
					row.Delete();
				}
			}
			this.SaveChanges();
			this.FillEmployeesList();
		}

		/// <summary>
		/// Returns the selected id, or "" after warning, for the caller to act on.
		/// </summary>
		internal string OnPayEmployee()
		{
			return GetSelectedEmployeeIdOrWarn();
		}

		internal string OnCheckHistory()
		{
			return GetSelectedEmployeeIdOrWarn();
		}

		internal void OnEmloyeeViewRadioButtonsChanged(EmployeeViewFilterOption employeeViewFilterOption)
		{
			m_EmployeeViewFilterOption = employeeViewFilterOption;
			this.FillEmployeesList();
		}

		private void listView_Employees_DoubleClick(object sender, System.EventArgs e)
		{
			this.OnEditEmployee();
		}

		/// <summary>
		/// Only the first non-deleted withholdings row for the employee is checked. The result is
		/// true only when ExtraText1 is exactly "4029"; no row gives false.
		/// </summary>
		internal static bool IsEmployeeApproved4029(DataSet2 dsEmployees, string strEmployeeId)
		{
			DataSet2.EmployeeWithholdingsDataTable table = dsEmployees.EmployeeWithholdings;
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[table.EmployeeIdColumn].ToString() == strEmployeeId)
				{
					return "4029" == row[table.ExtraText1Column].ToString();
				}
			}
			return false;
		}

		/// <summary>
		/// Finds the check's employee id first, then that employee's row. IsDirectDeposit is
		/// compared with "True", so only a boolean true matches, while DBNull, which gives "",
		/// counts as false. An unknown check or employee returns false.
		/// </summary>
		internal static bool DoesThisCheckBelongToEmployeeEnrolledInDirectDeposit(DataSet3 dsChecks, string strCheckId, DataSet2 dsEmployees)
		{
			DataSet3.ChecksDataTable checks = dsChecks.Checks;
			string strEmployeeId = null;
			foreach (DataRow row in checks.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[checks.CheckIdColumn].ToString() == strCheckId)
				{
					strEmployeeId = row[checks.EmployeeIdColumn].ToString();
					break;
				}
			}
			if (null == strEmployeeId)
			{
				return false;
			}
			DataSet2.EmployeeBasicInformationDataTable employees = dsEmployees.EmployeeBasicInformation;
			foreach (DataRow row in employees.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[employees.EmployeeIdColumn].ToString() == strEmployeeId)
				{
					return true.ToString() == row[employees.IsDirectDepositColumn].ToString();
				}
			}
			return false;
		}
	}
}
