/*
 * Copies the employee wizard's tax setup controls into the EmployeeWithholdings and
 * EmployeeEarnings tables of m_dsEmployees. For a new employee it adds one row to each table; when
 * editing, it overwrites the existing rows found through the employee id. The state section stores
 * the chosen state abbreviation in StateInfo3 and fills StateInfo1, StateInfo2 and StateInfo4 from
 * a per-state rule. GetCorrespondingTextBoxValue turns a check box name into the name of its
 * paired numeric text box in a panel and returns that box's text. UpdateEmployeeIncomesPairsTable
 * writes a new value into the current employee's income pair row. Both helpers throw when they
 * find no match, and every write here goes only to the in-memory DataSet.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the federal settings, the check boxes, the additional withholding boxes and the
		/// state boxes, then writes them either into freshly built rows (when m_bIsNewEmployee is
		/// true) or into the rows already held for the employee at m_nEmployeesTableRowIndex. The
		/// two branches hold the same state rules written out twice, once through a row variable
		/// and once through Rows[index]. A change to one branch has to be repeated in the other, or
		/// new and edited employees will be stored differently.
		/// </summary>
		private void ProcessWithholdingsPage()
		{
			//Employee_Withholdings table
			DataSet2.EmployeeWithholdingsDataTable empWithholdingsTable = m_dsEmployees.EmployeeWithholdings;
			// The typed table's column objects are fetched once and then used as row indexers in
			// both branches, so each later assignment targets a column object rather than a name
			// string.
			DataColumn col_EmployeeId = empWithholdingsTable.EmployeeIdColumn;			
			DataColumn col_FilingStatus = empWithholdingsTable.FilingStatusColumn;
			DataColumn col_Allowances = empWithholdingsTable.AllowancesColumn;
			DataColumn col_IsW2StatutoryEmployee = empWithholdingsTable.IsW2StatutoryEmployeeColumn;
			DataColumn col_IsIsW2RetirementPlan = empWithholdingsTable.IsW2RetirementPlanColumn;
			DataColumn col_DoesReceiveAdvanceEIC = empWithholdingsTable.DoesReceiveAdvanceEICColumn;
			// StateInfo1 to StateInfo4 are general-purpose slots; what each one holds depends on
			// the abbreviation written into StateInfo3 further down.
			DataColumn col_StateInfo1 = empWithholdingsTable.StateInfo1Column;
			DataColumn col_StateInfo2 = empWithholdingsTable.StateInfo2Column;
			DataColumn col_StateInfo4 = empWithholdingsTable.StateInfo4Column;
			DataColumn col_StateInfo3 = empWithholdingsTable.StateInfo3Column;
			DataColumn col_AdditionalFederalWithholding = empWithholdingsTable.AdditionalFederalWithholdingColumn;
			DataColumn col_AdditionalStateWithholding = empWithholdingsTable.AdditionalStateWithholdingColumn;
			DataColumn col_ExtraText1 = empWithholdingsTable.ExtraText1Column;

			//Employee_Earnings table
			DataSet2.EmployeeEarningsDataTable empEarningsTable = m_dsEmployees.EmployeeEarnings;
			// The earnings table has its own EmployeeId column, separate from the withholdings
			// one; the new-employee branch sets both so the two rows share the same id.
			DataColumn colErn_EmployeeId = empEarningsTable.EmployeeIdColumn;			
			DataColumn col_PayFrequency = empEarningsTable.PayFrequencyColumn;

			// These row variables are assigned only in the new-employee branch; the edit branch
			// works through table indices instead.
			DataSet2.EmployeeEarningsRow empEarningsRow;				
			DataSet2.EmployeeWithholdingsRow empWithholdingsRow;				

			// This flag alone decides between adding rows and overwriting them. The edit branch
			// never writes EmployeeId, so an existing employee keeps the key already stored in
			// both tables.
			if(m_bIsNewEmployee)
			{
				// The earnings row is created and added before any withholdings value is set. If a
				// later step throws, this row stays in the earnings table with no withholdings row
				// to match it.
				empEarningsRow = m_dsEmployees.EmployeeEarnings.NewEmployeeEarningsRow();
				empEarningsRow[colErn_EmployeeId] = m_strNewEmployeeId;
				// SelectedIndex is -1 when nothing is selected in the combo box, and that value
				// goes to the helper unchanged; the helper alone decides what the index becomes.
				empEarningsRow[col_PayFrequency] = GetPayFrequencyFromComboIndex(flatComboBox_TaxSetup_FederalPayFrequency.SelectedIndex);
				// Adding the row attaches it to the table in the Added state; until changes are
				// accepted, it can be tracked apart from rows loaded earlier.
				empEarningsTable.AddEmployeeEarningsRow(empEarningsRow);

				// The withholdings row is filled completely while detached and is only added at
				// the end of this branch, after the state rules have run.
				empWithholdingsRow = m_dsEmployees.EmployeeWithholdings.NewEmployeeWithholdingsRow();
				empWithholdingsRow[col_EmployeeId] = m_strNewEmployeeId;
				empWithholdingsRow[col_FilingStatus] = GetFilingStatusFromComboIndex(flatComboBox_TaxSetup_FederalFilingStatus.SelectedIndex);
				empWithholdingsRow[col_Allowances] = GetNumberOfAllowancesFromComboIndex(flatComboBox_TaxSetup_FederalAllowances.SelectedIndex);
				// The three check boxes are stored as plain booleans taken straight from Checked.
				empWithholdingsRow[col_IsW2StatutoryEmployee] = checkBox_TaxSetup_StatutoryEmployee.Checked;
				empWithholdingsRow[col_IsIsW2RetirementPlan] = checkBox_TaxSetup_RetirementPlan.Checked;
				empWithholdingsRow[col_DoesReceiveAdvanceEIC] = checkBox_TaxSetup_EIC.Checked;
				// Both additional withholding amounts are stored as the raw Text of the numeric
				// boxes. Nothing here parses them or checks their range, so an empty box is passed
				// on as an empty string.
				empWithholdingsRow[col_AdditionalFederalWithholding] = numericTextBox_TaxSetup_AdditionalFederalWithholding.Text;
				empWithholdingsRow[col_AdditionalStateWithholding] = numericTextBox_TaxSetup_AdditionalStateWithholding.Text;

				// ExtraText1 acts as a flag: it holds exactly "4029" when the box is checked and
				// an empty string otherwise. Both branches write the same pair of values, so any
				// reader of this column has to compare against that exact string.
				if(checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Checked)
				{
					empWithholdingsRow[col_ExtraText1] = "4029";
				}
				else
				{
					empWithholdingsRow[col_ExtraText1] = "";
				}




				//jiggling data for State Statefiling status & exemptions for Employee wizard
				string strStateAbbreviation = GetSelctedTaxStateAbbreviation();

				// StateInfo3 gets the abbreviation for every state, including the ones that reach
				// the final else. This lets a reader of the row tell which rule filled the other
				// three slots.
				empWithholdingsRow[col_StateInfo3] = strStateAbbreviation;

				// Each test uses C# string equality, which is ordinal and case-sensitive, so "il"
				// or a null abbreviation matches nothing and falls to the final else. The branches
				// form a few groups. IL, IN, VA and AZ store both boxes with a blank StateInfo4;
				// CA stores both boxes plus the filing status field. GA swaps the two boxes. Most
				// others store box one, "0" and the filing status. OH, MI, AR, MT, KY, SC and IA
				// store box one, "0" and a blank. PA stores two zeros and a blank, and CT two
				// zeros with the status. MD and LA take StateInfo1 from fields.
				if("IL" == strStateAbbreviation)
				{
					// In this group both state text boxes are copied as typed, and StateInfo4 is
					// cleared to an empty string rather than left with an older value.
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("IN" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("CA" == strStateAbbreviation)
				{
					// CA is the only state that keeps both text boxes and also the current filing
					// status field.
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("VA" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("GA" == strStateAbbreviation)
				{
					// GA writes the first box into StateInfo2 and the second into StateInfo1, the
					// reverse of the other branches that read both boxes. For example, box one "2"
					// and box two "1" are stored as StateInfo1 "1" and StateInfo2 "2". Code that
					// reads a GA row back into the boxes has to undo the same swap.
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("NY" == strStateAbbreviation)
				{
					// This is the most common pattern: box one, a "0" placeholder for StateInfo2
					// and the filing status field. More than twenty states later in the chain use
					// it unchanged.
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					// The placeholder is the string "0", not an empty string, so StateInfo2 is
					// never blank for these states, while StateInfo4 may be.
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("CO" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("OH" == strStateAbbreviation)
				{
					// OH keeps box one and the "0" placeholder but stores no filing status, so
					// StateInfo4 ends up empty.
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("MI" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("PA" == strStateAbbreviation)
				{
					// PA ignores both text boxes. Its three values are the same ones the final
					// else writes, so this branch and the fallback produce identical rows apart
					// from StateInfo3.
					empWithholdingsRow[col_StateInfo1] = "0";
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("NJ" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("AZ" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("NC" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MA" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MO" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MD" == strStateAbbreviation)
				{
					// MD takes StateInfo1 from m_strCurrentMarylandCounty instead of a text box,
					// so that field must already hold the chosen county when this method runs; box
					// two still goes to StateInfo2.
					empWithholdingsRow[col_StateInfo1] = m_strCurrentMarylandCounty;
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("WI" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MN" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("OK" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("NE" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("AR" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("MS" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("DE" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MT" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("ME" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("KS" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("KY" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("SC" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("DC" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("IA" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("LA" == strStateAbbreviation)
				{
					// LA takes StateInfo1 from m_strCurrentLouisianaExemptions rather than box
					// one, so that field must be set before this runs, and it leaves StateInfo4
					// empty.
					empWithholdingsRow[col_StateInfo1] = m_strCurrentLouisianaExemptions;
					empWithholdingsRow[col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsRow[col_StateInfo4] = "";
				}
				else if("WV" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("NM" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("OR" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("VT" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("ID" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("ND" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("RI" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("UT" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("HI" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("AL" == strStateAbbreviation)
				{
					empWithholdingsRow[col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("CT" == strStateAbbreviation)
				{
					// CT ignores both text boxes, writing two "0" placeholders, but it still keeps
					// the filing status field in StateInfo4.
					empWithholdingsRow[col_StateInfo1] = "0";
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else
				{		
					// Any abbreviation not listed above, including an empty or null one, gets two
					// "0" placeholders and a blank StateInfo4, while StateInfo3 still records the
					// abbreviation itself.
					empWithholdingsRow[col_StateInfo1] = "0";
					empWithholdingsRow[col_StateInfo2] = "0";
					empWithholdingsRow[col_StateInfo4] = "";
				}

				// The row goes into the table only now, with every column set, so it is inserted
				// complete.
				empWithholdingsTable.AddEmployeeWithholdingsRow(empWithholdingsRow);
			}
			else
			{
				// The edit branch resolves the employee id from the main employee table's row
				// index, then uses that id to find the matching positions in the withholdings and
				// earnings tables.
				int nEmployeesTableRowIndex = m_nEmployeesTableRowIndex;
				string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(nEmployeesTableRowIndex);
				// Both indices are used directly as positions in Rows, so they must be valid. An
				// out-of-range value, such as -1, makes the Rows indexer throw an
				// IndexOutOfRangeException before any value is written.
				int nEmployeesWithholdingsTableRowIndex = GetEmployeesWithholdingsTableRowIndexFromEmployeeId(strEmployeeId);
				int nEmployeesEarningsTableRowIndex = GetEmployeesEarningsTableRowIndexFromEmployeeId(strEmployeeId);

				// Each assignment changes the existing row in place. A row that was Unchanged
				// becomes Modified, and one still in the Added state stays Added.
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_FilingStatus] = GetFilingStatusFromComboIndex(flatComboBox_TaxSetup_FederalFilingStatus.SelectedIndex);
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_Allowances] = GetNumberOfAllowancesFromComboIndex(flatComboBox_TaxSetup_FederalAllowances.SelectedIndex);
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_IsW2StatutoryEmployee] = checkBox_TaxSetup_StatutoryEmployee.Checked;
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_IsIsW2RetirementPlan] = checkBox_TaxSetup_RetirementPlan.Checked;
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_DoesReceiveAdvanceEIC] = checkBox_TaxSetup_EIC.Checked;
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_AdditionalFederalWithholding] = numericTextBox_TaxSetup_AdditionalFederalWithholding.Text;
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_AdditionalStateWithholding] = numericTextBox_TaxSetup_AdditionalStateWithholding.Text;

				// The flag rule is the same as for a new employee: "4029" when checked, otherwise
				// an empty string, which clears a flag stored earlier.
				if(checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Checked)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_ExtraText1] = "4029";
				}
				else
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_ExtraText1] = "";
				}
								

				//jiggling data for State Statefiling status & exemptions for Employee wizard
				string strStateAbbreviation = GetSelctedTaxStateAbbreviation();
				// StateInfo3 is overwritten with the current choice, so switching an employee's
				// state also rewrites the three slots below, with no trace of the old state's
				// values.
				empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo3] = strStateAbbreviation;

				// This chain repeats the new-employee rules state by state with the same values,
				// only writing through Rows[index]; the same groups and special cases apply.
				if("IL" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("IN" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("CA" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("VA" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("GA" == strStateAbbreviation)
				{
					// The GA swap is repeated here, with box one going to StateInfo2 and box two
					// to StateInfo1, so edited GA rows match newly created ones.
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("NY" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("CO" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("OH" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("MI" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("PA" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("NJ" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("AZ" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("NC" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MA" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MO" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MD" == strStateAbbreviation)
				{
					// As for a new employee, MD reads its county from m_strCurrentMarylandCounty
					// rather than from box one.
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = m_strCurrentMarylandCounty;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("WI" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MN" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("OK" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("NE" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("AR" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("MS" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("DE" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("MT" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("ME" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("KS" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("KY" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("SC" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("DC" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("IA" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("LA" == strStateAbbreviation)
				{
					// As for a new employee, LA reads StateInfo1 from
					// m_strCurrentLouisianaExemptions.
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = m_strCurrentLouisianaExemptions;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = numericTextBox_TaxSetup_StateInfo2.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}
				else if("WV" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("NM" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("OR" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("VT" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("ID" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("ND" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("RI" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("UT" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("HI" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("AL" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = numericTextBox_TaxSetup_StateInfo1.Text;
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else if("CT" == strStateAbbreviation)
				{
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = m_strCurrentStateFilingStatus;
				}
				else
				{		
					// The fallback clears both numeric slots to "0" and StateInfo4 to empty for
					// any state not listed.
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo1] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo2] = "0";
					empWithholdingsTable.Rows[nEmployeesWithholdingsTableRowIndex][col_StateInfo4] = "";
				}

				// Pay frequency is written last here but first in the new-employee branch. It
				// lives in the separate earnings row, so the order has no effect on the
				// withholdings values.
				empEarningsTable.Rows[nEmployeesEarningsTableRowIndex][col_PayFrequency] = GetPayFrequencyFromComboIndex(flatComboBox_TaxSetup_FederalPayFrequency.SelectedIndex);
			}//else

		}//end of ProcessWithholdingsPage	

		/// <summary>
		/// Builds the text box name from a check box name and type1, searches panel1's direct child
		/// controls for a NumericTextBox with that exact name, and returns its Text. It throws a
		/// plain Exception carrying strMyDefaultExceptionMessage when no such box exists.
		/// </summary>
		private string GetCorrespondingTextBoxValue(Panel panel1, string strCheckBoxName, TextBox_Type type1)
		{
			// The search name starts as the check box name; the switch then replaces the check box
			// part with the text box part for the chosen type.
			string strTextBoxName = strCheckBoxName;

			// The switch has no default case, so any other type1 value leaves the name unchanged,
			// and only a numeric box named exactly like the check box would then match.
			switch(type1)
			{
				case TextBox_Type.TextBox_Type_Income:
					// String.Replace changes every occurrence of the check box substring. For
					// instance, if the two fields held "chk" and "txt", the name "chkBonus" would
					// become "txtBonus".
					strTextBoxName = strTextBoxName.Replace(strIncomeCheckBoxName, strIncomeTextBoxName);
					break;
				case TextBox_Type.TextBox_Type_Tax:
					strTextBoxName = strTextBoxName.Replace(strTaxCheckBoxName, strTaxTextBoxName);
					break;
				case TextBox_Type.TextBox_Type_Deduction:
					strTextBoxName = strTextBoxName.Replace(strDeductionCheckBoxName, strDeductionTextBoxName);
					break;
			}//switch		
	
			// Null marks "not found yet", and the check after the loop relies on it.
			AMS.TextBox.NumericTextBox numericTextBox1 = null;

			int nCompare;

			//using foreach loop,find corresponding numericText box
			foreach(Control ctrl1 in panel1.Controls)
			{			
				// Only NumericTextBox controls count, and only direct children of panel1 are
				// searched; boxes inside nested containers are never reached.
				if(ctrl1 is AMS.TextBox.NumericTextBox)
				{
					// String.Compare is culture-sensitive and case-sensitive, and a result of 0
					// means the two names are equal.
					nCompare = String.Compare(strTextBoxName, ctrl1.Name);

					if(0 == nCompare)
					{
						// The loop does not stop at a match, so if two boxes share the name, the
						// last one in the Controls order is used.
						numericTextBox1  = (AMS.TextBox.NumericTextBox)ctrl1;
					}
				}				
			}//foreach
					
			// A missing box is treated as an error, not as an empty value, so callers get an
			// exception and not an empty string.
			if(null == numericTextBox1)
			{
				throw(new Exception(strMyDefaultExceptionMessage));
			}
			else
			{
				// The raw Text is returned as is, with no parsing, so an empty box yields an empty
				// string.
				return(numericTextBox1.Text);
			}									
		}//end of GetCorrespondingTextBoxValue

		/// <summary>
		/// Finds the income pair row for the current employee and strIncomeId, sets its value to
		/// strNewIncomeValue, and throws when no such row exists. It never inserts a new pair.
		/// </summary>
		private void UpdateEmployeeIncomesPairsTable(string strIncomeId, string strNewIncomeValue)
		{
			//we need to update the corresponding incomes pairs table for the current employee all incomes table			
			DataSet2.Employee_IncomePairsDataTable incomesPairsTable = m_dsEmployees.Employee_IncomePairs;
			DataColumn col_EmployeeId = incomesPairsTable.EmployeeIdColumn;
			DataColumn col_IncomeId = incomesPairsTable.IncomeIdColumn;
			DataColumn col_IncomeValue = incomesPairsTable.IncomeValueColumn;

			// The employee comes from m_nEmployeesTableRowIndex, so that index must point at the
			// employee whose incomes are being changed before this is called.
			string strCurrentEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			bool bEmployeeIncomeEntryFound = false;

			// Every row is scanned in order, so the cost grows with the total number of pairs for
			// all employees, not just this employee's.
			foreach(DataRow empIncomesPairsRow in incomesPairsTable.Rows)
			{
				// Deleted rows are skipped because reading the current values of a deleted DataRow
				// throws a DeletedRowInaccessibleException.
				if(DataRowState.Deleted != empIncomesPairsRow.RowState)
				{		
					// Both ids are compared as strings after ToString, with ordinal equality; a
					// DBNull id becomes an empty string and matches only an empty current id.
					if(strCurrentEmployeeId == empIncomesPairsRow[col_EmployeeId].ToString())
					{
						if(strIncomeId == empIncomesPairsRow[col_IncomeId].ToString())
						{
							//bingo
							empIncomesPairsRow[col_IncomeValue] = strNewIncomeValue;
							// Only the first matching row is updated; if duplicate pairs exist for
							// the same employee and income, the later ones keep their old values.
							bEmployeeIncomeEntryFound = true;							
							break;
						}					
					}					
				}
			}//foreach

			// When no live row matched, nothing has been changed, and the caller receives a plain
			// Exception with the default message.
			if(!bEmployeeIncomeEntryFound)
			{
				throw(new Exception(strMyDefaultExceptionMessage));
			}
		}//end of UpdateEmployeeIncomesPairsTable
	}
}
