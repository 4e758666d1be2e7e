/*
 * Loads, edits, recalculates and saves one payroll check in this dialog. On load it either limits
 * the pay dates for a new check or reads a stored check, then builds the income, tax and deduction
 * rows from the employee's setup or from the stored check details. Row edits and the Recalculate
 * button recompute income amounts, deductions, taxes in a fixed three-pass order, year-to-date
 * figures and the summary totals. Year-to-date figures come from the employee's earlier checks of
 * the same year. Saving copies each row's controls back into the detail tables and moves the
 * employee's yearly Social Security totals by the difference between the saved check and the check
 * as loaded; control Tags carry each row's item id, row index and taxable incomes between these
 * steps.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PayrollMate
{
	public partial class ChecksForm_NewModifyDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// The tax ids, as CheckTaxDetails.TaxId stores them.
		/// </summary>
		internal enum AvailableTaxes
		{
			/// <summary>
			/// AuxWithholdingTax1 is the only member this file reads, to send tax id 12 to
			/// NewYorkCityTaxHandler; the other tax ids are compared here as string literals such
			/// as "8".
			/// </summary>
			StateWithholdingIncomeTax = 7,
			StateUnemploymentInsurance = 8,
			SetStot = 10,
			AuxWithholdingTax1 = 12
		}

		/// <summary>
		/// The state filing statuses in the order of the employee wizard's lists; the position is
		/// the value of the state calculator's FilingStatus.
		/// </summary>
		private static readonly Hashtable htStateFilingStatuses = new Hashtable();

		/// <summary>
		/// Fills htStateFilingStatuses once for the type. States that share a list share the same
		/// array instance. A state must be listed here before MapStateFilingStatus can map its
		/// status.
		/// </summary>
		static ChecksForm_NewModifyDialog()
		{
			string[] arrSingleMarried = { "Single", "Married" };
			string[] arrSingleMarriedHead = { "Single", "Married", "Head of Household" };
			string[] arrJointlySeparately = { "Single", "Married Filing Jointly", "Married Filing Separately" };
			foreach (string strState in new string[] { "WI", "MN", "OK", "NE", "ME", "KS", "OR", "VT", "UT" })
				htStateFilingStatuses[strState] = arrSingleMarried;
			foreach (string strState in new string[] { "NM", "ID", "ND", "RI" })
				htStateFilingStatuses[strState] = arrSingleMarriedHead;
			// DE and DC share one array, so an index means the same status in both: 0 Single, 1
			// jointly, 2 separately.
			htStateFilingStatuses["DE"] = arrJointlySeparately;
			htStateFilingStatuses["DC"] = arrJointlySeparately;
			htStateFilingStatuses["MS"] = new string[] { "Single", "Married", "Head of Household", "Married Both Spouses Working" };
			// WV lists two withholding methods instead of marital statuses: index 0 is regular and
			// 1 is two earner.
			htStateFilingStatuses["WV"] = new string[] { "Regular Withholding", "Two Earner Withholding" };
			htStateFilingStatuses["HI"] = new string[] { "Single", "Married", "Unmarried Head of Household" };
			// AL and CT hold short codes rather than full names, so the employee's stored status
			// must equal one of these codes exactly for its index to be found.
			htStateFilingStatuses["AL"] = new string[] { "O", "S", "M", "MS", "H" };
			htStateFilingStatuses["CT"] = new string[] { "A", "B", "C", "D", "F" };
			htStateFilingStatuses["MD"] = new string[] { "Single", "Married Filing Separately", "Married Filing Jointly", "Head of Household" };
		}

		/// <summary>
		/// The pay year of the edited check as it was loaded, for its Social Security totals.
		/// </summary>
		private string m_strOldCheckPayYear = "";

		/// <summary>
		/// Opens the new check on this employee.
		/// </summary>
		internal string NewCheckEmployeesComboSelectedEmployeeId
		{
			// A setter only, with no getter; other code reads m_strCurrentEmployeeId directly.
			set { m_strCurrentEmployeeId = value; }
		}

		#region Load

		private void ChecksForm_NewModifyDialog_Load(object sender, System.EventArgs e)
		{
			// For a new check checkInfo stays empty. For a stored check it is filled first and
			// read again at the end for the check number.
			ChecksForm.MyCheckGeneralInfoStructure checkInfo = new ChecksForm.MyCheckGeneralInfoStructure();
			if (m_bIsNewCheck)
			{
				// Pay dates lie in the tax year, January to December (the pay date message).
				DateTime dtMin = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportBeginDate);
				DateTime dtMax = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportEndDate);
				// The remembered previous dates are clamped into the same range, so putting them
				// back into the pickers cannot fall outside MinDate and MaxDate, which a
				// DateTimePicker rejects with an exception.
				dateTimePicker_PayDate.MinDate = dtMin;
				dateTimePicker_PayDate.MaxDate = dtMax;
				dtPreviousPayDateValue = ClampDate(dtPreviousPayDateValue, dtMin, dtMax);
				// Begin and end dates keep their own pickers' lower limit but share the tax-year
				// end as their upper limit.
				dtPreviousBeginDateValue = ClampDate(dtPreviousBeginDateValue, dateTimePicker_BeginDate.MinDate, dtMax);
				dtPreviousEndDateValue = ClampDate(dtPreviousEndDateValue, dateTimePicker_EndDate.MinDate, dtMax);
			}
			else
			{
				// The stored check decides the employee, so m_strCurrentEmployeeId is overwritten
				// here before any row is built.
				GetChecksTableDetails(m_strCurrentCheckId, ref checkInfo);
				m_strCurrentEmployeeId = checkInfo.strEmployeeId;
				// The old pay year and the old Social Security totals are captured now, before any
				// edit, because saving subtracts exactly these from the employee's totals; read
				// later, they would reflect the edited rows.
				m_strOldCheckPayYear = MyUtilities.MyConvertToDateTime(checkInfo.strPayDate).Year.ToString();
				GetCheckSocialSecurityIncomesAndTips(out m_dOldCheckSocialSecurityIncomesTotal, out m_dOldCheckSocialSecurityTipsTotal);
				dateTimePicker_PayDate.Value = MyUtilities.MyConvertToDateTime(checkInfo.strPayDate);
				dateTimePicker_BeginDate.Value = MyUtilities.MyConvertToDateTime(checkInfo.strBeginDate);
				dateTimePicker_EndDate.Value = MyUtilities.MyConvertToDateTime(checkInfo.strEndDate);
				textBox_Memo.Text = checkInfo.strMemo;
				// The employee of a stored check cannot be changed.
				flatComboBox_Employees.Enabled = false;
			}
			// Recalculate is offered only when automatic calculation is on.
			button_Recalculate.Enabled = m_bIsAutomaticallyCalcualted;

			bool bAbort;
			// When ClearAllFields asks to abort, the dialog closes at once with the
			// multiple-checks index reset to -1, and nothing after this point runs.
			ClearAllFields(out bAbort);
			if (bAbort)
			{
				m_nMultipleChecksModeEmployeeIndex = -1;
				this.Close();
				return;
			}

			if (m_bIsMultipleChecksMode)
			{
				// Each dialog of a multiple-checks run is fixed to one employee; index 2 among 10
				// employees shows "Check 3 of 10".
				flatComboBox_Employees.SelectedIndex = m_nMultipleChecksModeEmployeeIndex;
				flatComboBox_Employees.Enabled = false;
				label_MultipleChecksMode_CheckIndex.Text = "Check " + (m_nMultipleChecksModeEmployeeIndex + 1).ToString() + " of " + flatComboBox_Employees.Items.Count.ToString();
				label_MultipleChecksMode_CheckIndex.Visible = true;
				button_MultipleChecksMode_Quit.Visible = true;
			}

			if (!m_bIsNewCheck)
			{
				// The check number is written last, after ClearAllFields. Its loaded value is kept
				// in m_strCheckNumberOnStartup as the number the check opened with.
				numericTextBox_CheckNumber.Text = checkInfo.strCheckNumber;
				m_strCheckNumberOnStartup = checkInfo.strCheckNumber;
			}
		}

		/// <summary>
		/// Returns dt limited to the range. For example, March 5 in a January-to-December range
		/// stays March 5, and December 15 of the year before becomes January 1. If dtMin were later
		/// than dtMax, every dt would become one of the two limits.
		/// </summary>
		private static DateTime ClampDate(DateTime dt, DateTime dtMin, DateTime dtMax)
		{
			return (dt < dtMin) ? dtMin : ((dt > dtMax) ? dtMax : dt);
		}

		/// <summary>
		/// The dialog closes with OK only when the check was saved; a warning answered "No" keeps it
		/// open.
		/// </summary>
		private void button_OK_Click_CloseIfSaved(object sender, System.EventArgs e)
		{
			// Setting DialogResult is what closes a modal form. When no check was created, the
			// form therefore stays open for corrections.
			if (m_nMultipleChecksMode_bIsCheckCreated)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Builds the income, tax and deduction rows of the current employee: from the employee's
		/// setup for a new check, from the stored check details otherwise.
		/// </summary>
		private void FillControlsInfo()
		{
			// Old rows are removed from index 0 and disposed one by one. A foreach over a
			// collection that is being emptied would fail, and removed controls would otherwise
			// keep their handles.
			foreach (Panel panel in new Panel[] { panel_Incomes, panel_Taxes, panel_Deductions })
			{
				while (panel.Controls.Count > 0)
				{
					Control control = panel.Controls[0];
					panel.Controls.RemoveAt(0);
					control.Dispose();
				}
			}

			DataTable incomesTable, taxesTable, deductionsTable;
			DataColumn colIncomesKey, colTaxesKey, colDeductionsKey;
			string strKey;
			// The same three loops serve both cases; only the source tables, their key column and
			// the key value differ.
			if (m_bIsNewCheck)
			{
				incomesTable = m_dsEmployees.Employee_IncomePairs;
				colIncomesKey = m_dsEmployees.Employee_IncomePairs.EmployeeIdColumn;
				taxesTable = m_dsEmployees.Employee_TaxCategoryPairs;
				colTaxesKey = m_dsEmployees.Employee_TaxCategoryPairs.EmployeeIdColumn;
				deductionsTable = m_dsEmployees.Employee_DeductionCateogryPairs;
				colDeductionsKey = m_dsEmployees.Employee_DeductionCateogryPairs.EmployeeIdColumn;
				strKey = m_strCurrentEmployeeId;
			}
			else
			{
				incomesTable = m_dsChecks.CheckIncomeDetails;
				colIncomesKey = m_dsChecks.CheckIncomeDetails.CheckIdColumn;
				taxesTable = m_dsChecks.CheckTaxDetails;
				colTaxesKey = m_dsChecks.CheckTaxDetails.CheckIdColumn;
				deductionsTable = m_dsChecks.CheckDeductionDetails;
				colDeductionsKey = m_dsChecks.CheckDeductionDetails.CheckIdColumn;
				strKey = m_strCurrentCheckId;
			}

			int nRow = 0;
			foreach (DataRow dr in incomesTable.Rows)
			{
				// Deleted rows are skipped because reading a field of a deleted DataRow throws.
				// Each panel numbers its own rows from 0, and that number sets the row's top.
				if (DataRowState.Deleted != dr.RowState && dr[colIncomesKey].ToString() == strKey)
				{
					AddIncomeRow(panel_Incomes, dr, nRow, GetRowTop(nRow), nIncomeControlHorizontalOffset);
					nRow++;
				}
			}
			nRow = 0;
			foreach (DataRow dr in taxesTable.Rows)
			{
				if (DataRowState.Deleted != dr.RowState && dr[colTaxesKey].ToString() == strKey)
				{
					AddTaxRow(panel_Taxes, dr, nRow, GetRowTop(nRow), nTaxControlHorizontalOffset);
					nRow++;
				}
			}
			nRow = 0;
			foreach (DataRow dr in deductionsTable.Rows)
			{
				if (DataRowState.Deleted != dr.RowState && dr[colDeductionsKey].ToString() == strKey)
				{
					AddDeductionRow(panel_Deductions, dr, nRow, GetRowTop(nRow), nDeductionControlHorizontalOffset);
					nRow++;
				}
			}

			// Taxes and deductions are aligned here; the income columns are aligned by
			// UnifyIncomeControlsXPositions.
			AlignColumns(panel_Taxes, new string[] { strTaxTitleName, strTaxAmountName, strTaxYearToDateName },
				new Label[] { label_TaxTitle_ColumnHeader, label_TaxAmount_ColumnHeader, label_TaxYearToDate_ColumnHeader });
			AlignColumns(panel_Deductions, new string[] { strDeductionTitleName, strDeductionAmountName, strDeductionYearToDateName },
				new Label[] { label_DeductionTitle_ColumnHeader, label_DeductionAmount_ColumnHeader, label_DeductionYearToDate_ColumnHeader });

			if (m_bIsNewCheck)
			{
				// For a new check, deductions come first because taxes subtract the deductions
				// that exempt them; then leave hours, then taxes. A stored check keeps its saved
				// amounts and only reads its leave hours back.
				RecalculateDeductions(false);
				RecalculateAllLeaveHoursControls();
				if (m_bIsAutomaticallyCalcualted)
					RecalculateTaxes();
			}
			else
			{
				FillLeaveHoursControlsFromDatabase();
			}
			UpdateCheckSummary();
		}

		/// <summary>
		/// Rows sit nControlHeight plus twice nVerticalOffset apart. If nVerticalOffset were 2 and
		/// nControlHeight 20, rows 0, 1 and 2 would start at 2, 26 and 50.
		/// </summary>
		private static int GetRowTop(int nRow)
		{
			return nVerticalOffset + nRow * (nControlHeight + 2 * nVerticalOffset);
		}

		/// <summary>
		/// Searches the combo items for a matching strItemId. An id that is not in the list throws
		/// the default exception instead of returning -1.
		/// </summary>
		private int GetEmployeesComboIndexFromEmployeeId(string strEmployeeId)
		{
			for (int i = 0; i < flatComboBox_Employees.Items.Count; i++)
			{
				if (((MyComboBoxItem)flatComboBox_Employees.Items[i]).strItemId == strEmployeeId)
				{
					return i;
				}
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		/// <summary>
		/// The general check data, with the leave hours decoded from Checks.ExtraText3.
		/// </summary>
		private void GetChecksTableDetails(string strCheckId, ref ChecksForm.MyCheckGeneralInfoStructure checkInfo)
		{
			// The shared ChecksForm reader fills the general fields first; the leave figures
			// decoded from ExtraText3 are then written into checkInfo.
			ChecksForm.GetChecksTableDetails(m_dsChecks, strCheckId, ref checkInfo);
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			foreach (DataRow row in checksTable.Rows)
			{
				// Only the first live row with the id is decoded. If none is found, the leave
				// fields keep what the shared reader set.
				if (DataRowState.Deleted != row.RowState && row[checksTable.CheckIdColumn].ToString() == strCheckId)
				{
					DecodeCheckLeave(row[checksTable.ExtraText3Column].ToString(), out checkInfo.strVacHoursEarnedOnCheck, out checkInfo.strVacHoursUsedOnCheck,
						out checkInfo.strSickHoursEarnedOnCheck, out checkInfo.strSickHoursUsedOnCheck);
					break;
				}
			}
		}

		#endregion

		#region Leave encoding

		/// <summary>
		/// The four leave figures of a check, stored as "vacEarned*vacUsed*sickEarned*sickUsed*".
		/// </summary>
		private static string EncodeCheckLeave(string strVacHrsErnd, string strVacHrsUsd, string strSickHrsErnd, string strSickHrsUsd)
		{
			// Each figure is followed by '*', so "8.00", "0.00", "4.00" and "1.50" become
			// "8.00*0.00*4.00*1.50*". A figure that itself holds '*' would shift the fields when
			// decoded.
			return strVacHrsErnd + "*" + strVacHrsUsd + "*" + strSickHrsErnd + "*" + strSickHrsUsd + "*";
		}

		/// <summary>
		/// Reverses EncodeCheckLeave; a missing figure reads "0.00".
		/// </summary>
		internal static void DecodeCheckLeave(string strEncoded, out string strVacHrsErnd, out string strVacHrsUsd, out string strSickHrsErnd, out string strSickHrsUsd)
		{
			// The trailing '*' yields a fifth, empty part, which is ignored. A short string such
			// as "8.00*" gives "8.00" and three "0.00", and an empty string gives four "0.00".
			string[] arrParts = strEncoded.Split('*');
			string[] arrValues = new string[4];
			for (int i = 0; i < 4; i++)
			{
				arrValues[i] = (i < arrParts.Length && "" != arrParts[i]) ? arrParts[i] : "0.00";
			}
			strVacHrsErnd = arrValues[0];
			strVacHrsUsd = arrValues[1];
			strSickHrsErnd = arrValues[2];
			strSickHrsUsd = arrValues[3];
		}

		#endregion

		#region Save

		private void FillCheckIncomeDetailsTableInformation()
		{
			DataSet3.CheckIncomeDetailsDataTable table = m_dsChecks.CheckIncomeDetails;
			foreach (Control control in panel_Incomes.Controls)
			{
				// Only the title control of each row is used, as the row's anchor; its Tag finds
				// the sibling rate, type, hours and amount cells.
				if (-1 == control.Name.IndexOf(strIncomeTitleName) || !(control.Tag is MyIncomeCheckBoxValue))
					continue;
				MyIncomeCheckBoxValue value1 = (MyIncomeCheckBoxValue)control.Tag;
				string strHours = GetIncomeControlText(strIncomeHoursWorkedName, value1);
				// An existing detail row for this check and income is updated in place. Otherwise
				// a detached row is filled and then added by AddIfNew, so a second save updates
				// the row rather than adding another.
				DataRow row = GetCheckDetailsRow(table, table.CheckIdColumn, table.IncomeIdColumn, value1.strIncomeId);
				row[table.EmployeeIdColumn] = m_strCurrentEmployeeId;
				row[table.IncomeTitleColumn] = control.Text;
				row[table.IncomeRateColumn] = GetIncomeControlText(strIncomeRateName, value1);
				row[table.IncomeTypeColumn] = GetIncomeControlText(strIncomeTypeName, value1);
				// An hours cell showing the not-applicable marker is stored as "0.00", so the
				// column stays numeric.
				row[table.HoursWorkedColumn] = (strIncomeHoursNotApplicableValue == strHours) ? "0.00" : strHours;
				row[table.IncomeValueColumn] = GetIncomeControlText(strIncomeAmountName, value1);
				row[table.IncomeCategoryVersionColumn] = ChecksForm.GetIncomeCategoryVersion(m_dsCompany, value1.strIncomeId);
				// The Social Security and reported-tip flags are stored on the row, so
				// GetCheckSocialSecurityIncomesAndTips can total the check from these two columns
				// alone.
				row[table.IsSubjectToSocialSecurityTaxColumn] = DoesThisTaxApplyToThisIncome(m_dsCompany, strSocialSecurityEmployeeID, value1.strIncomeId);
				row[table.IsReportedTipColumn] = IsReportedTip(value1.strIncomeId);
				AddIfNew(table, row);
			}
			// Runs after every income row is written, because the totals are read back from
			// CheckIncomeDetails.
			UpdateEmployeeTotals();
		}

		/// <summary>
		/// Moves the check's Social Security incomes and tips into the employee's totals of its pay
		/// year (EmployeeTotals), taking out what the edited check held before.
		/// </summary>
		private void UpdateEmployeeTotals()
		{
			// Worked case: a check loaded with 500 in Social Security incomes and saved with 600
			// in the same year nets +100. If its pay date moved to another year, the old year
			// loses 500 and the new year gains 600. A new check only adds.
			if (!m_bIsNewCheck)
			{
				AddToEmployeeTotals(m_strOldCheckPayYear, -m_dOldCheckSocialSecurityIncomesTotal, -m_dOldCheckSocialSecurityTipsTotal);
			}
			double dIncomes, dTips;
			GetCheckSocialSecurityIncomesAndTips(out dIncomes, out dTips);
			AddToEmployeeTotals(GetCurrentCheckPayDate().Year.ToString(), dIncomes, dTips);
		}

		/// <summary>
		/// Sums the stored detail rows of m_strCurrentCheckId. An income that is both subject to
		/// Social Security and a reported tip counts in both sums. Convert.ToBoolean needs Boolean
		/// text in both flag columns.
		/// </summary>
		private void GetCheckSocialSecurityIncomesAndTips(out double dIncomes, out double dTips)
		{
			dIncomes = dTips = 0;
			DataSet3.CheckIncomeDetailsDataTable table = m_dsChecks.CheckIncomeDetails;
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[table.CheckIdColumn].ToString() != m_strCurrentCheckId)
					continue;
				double dValue = MyConvertToDouble(row[table.IncomeValueColumn].ToString());
				if (Convert.ToBoolean(row[table.IsSubjectToSocialSecurityTaxColumn].ToString()))
					dIncomes += dValue;
				if (Convert.ToBoolean(row[table.IsReportedTipColumn].ToString()))
					dTips += dValue;
			}
		}

		private void AddToEmployeeTotals(string strPayYear, double dIncomes, double dTips)
		{
			// Finds the employee's row for the pay year, or creates one starting at "0", then adds
			// the deltas, which may be negative. Values are kept as double text, so "1200" plus
			// -500 gives "700".
			DataSet2.EmployeeTotalsDataTable table = m_dsEmployees.EmployeeTotals;
			DataRow totalsRow = null;
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[table.EmployeeIdColumn].ToString() == m_strCurrentEmployeeId && row[table.PayYearColumn].ToString() == strPayYear)
				{
					totalsRow = row;
					break;
				}
			}
			if (null == totalsRow)
			{
				totalsRow = table.NewRow();
				totalsRow[table.EmployeeIdColumn] = m_strCurrentEmployeeId;
				totalsRow[table.PayYearColumn] = strPayYear;
				totalsRow[table.SocialSecurityIncomesTotalColumn] = "0";
				totalsRow[table.SocialSecurityTipsTotalColumn] = "0";
				table.Rows.Add(totalsRow);
			}
			totalsRow[table.SocialSecurityIncomesTotalColumn] = (MyConvertToDouble(totalsRow[table.SocialSecurityIncomesTotalColumn].ToString()) + dIncomes).ToString();
			totalsRow[table.SocialSecurityTipsTotalColumn] = (MyConvertToDouble(totalsRow[table.SocialSecurityTipsTotalColumn].ToString()) + dTips).ToString();
		}

		private void FillCheckTaxDetailsTableInformation()
		{
			DataSet3.CheckTaxDetailsDataTable table = m_dsChecks.CheckTaxDetails;
			foreach (Control control in panel_Taxes.Controls)
			{
				if (-1 == control.Name.IndexOf(strTaxTitleName) || !(control.Tag is MyTaxCheckBoxValue))
					continue;
				MyTaxCheckBoxValue value1 = (MyTaxCheckBoxValue)control.Tag;
				DataRow row = GetCheckDetailsRow(table, table.CheckIdColumn, table.TaxIdColumn, value1.strTaxId);
				row[table.EmployeeIdColumn] = m_strCurrentEmployeeId;
				row[table.TaxTitleColumn] = control.Text;
				row[table.TaxAmountColumn] = GetTaxControlText(strTaxAmountName, value1);
				// WageBase is copied from the tag. TaxableIncomes holds the amount limited by the
				// wage base, which later checks sum as earnings to date; ExtraText1 keeps the full
				// taxable incomes before that limit.
				row[table.WageBaseColumn] = value1.strTaxWageBase;
				row[table.TaxableIncomesColumn] = MyUtilities.UniformDoubleFormat(value1.dTaxableIncomes.ToString());
				row[table.TaxCategoryVersionColumn] = ChecksForm.GetTaxCategoryVersion(m_dsCompany, value1.strTaxId);
				row[table.ExtraText1Column] = MyUtilities.UniformDoubleFormat(value1.dNoWageBaseTaxableIncomes.ToString());
				AddIfNew(table, row);
			}
		}

		private void FillCheckDeductionDetailsTableInformation()
		{
			DataSet3.CheckDeductionDetailsDataTable table = m_dsChecks.CheckDeductionDetails;
			foreach (Control control in panel_Deductions.Controls)
			{
				if (-1 == control.Name.IndexOf(strDeductionTitleName) || !(control.Tag is MyDeductionCheckBoxValue))
					continue;
				MyDeductionCheckBoxValue value1 = (MyDeductionCheckBoxValue)control.Tag;
				// Same find-or-create pattern as the incomes, keyed on check id and deduction id.
				DataRow row = GetCheckDetailsRow(table, table.CheckIdColumn, table.DeductionIdColumn, value1.strDeductionId);
				row[table.EmployeeIdColumn] = m_strCurrentEmployeeId;
				row[table.DeductionTitleColumn] = control.Text;
				row[table.DeductionAmountColumn] = GetDeductionControlText(strDeductionAmountName, value1);
				row[table.DeductionCategoryVersionColumn] = ChecksForm.GetDeductionCategoryVersion(m_dsCompany, value1.strDeductionId);
				AddIfNew(table, row);
			}
		}

		/// <summary>
		/// The detail row of this check for the item, or a new detached row for it.
		/// </summary>
		private DataRow GetCheckDetailsRow(DataTable table, DataColumn colCheckId, DataColumn colItemId, string strItemId)
		{
			// Matches on both the check id and the item id. A new row is returned detached with
			// only those two keys set, so the caller must add it after filling its other columns.
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[colCheckId].ToString() == m_strCurrentCheckId && row[colItemId].ToString() == strItemId)
				{
					return row;
				}
			}
			DataRow newRow = table.NewRow();
			newRow[colCheckId] = m_strCurrentCheckId;
			newRow[colItemId] = strItemId;
			return newRow;
		}

		private static void AddIfNew(DataTable table, DataRow row)
		{
			// Rows found by GetCheckDetailsRow are already in the table, so only detached ones are
			// added.
			if (DataRowState.Detached == row.RowState)
			{
				table.Rows.Add(row);
			}
		}

		/// <summary>
		/// The taxable incomes of the check's federal, Social Security, Medicare, state and local
		/// taxes (those reported in W-2 box 19), as the tax calculation left them on the tax rows.
		/// </summary>
		private void ProcessTaxableIncomesVariables()
		{
			// Every figure and the local id list start over, so a second call does not add to the
			// previous result.
			m_dFederalIncomeTaxTaxableIncomes = m_dSocialSecurityTaxTaxableIncomes = m_dMedicareTaxTaxableIncomes = 0;
			m_dStateIncomeTaxTaxableIncomes = m_dLocalIncomeTaxTaxableIncomes = 0;
			m_arrLocalIncomeTaxesIds.Clear();
			foreach (Control control in panel_Taxes.Controls)
			{
				if (-1 == control.Name.IndexOf(strTaxTitleName) || !(control.Tag is MyTaxCheckBoxValue))
					continue;
				MyTaxCheckBoxValue value1 = (MyTaxCheckBoxValue)control.Tag;
				// A tax flagged for W-2 box 19 joins the local list. It adds to the local sum only
				// when it is not the federal, Social Security, Medicare or state tax, because
				// those branches are tested first.
				if ("True" == GetTaxCategoryText(value1.strTaxId, "IsUsedOnW2Box19"))
					m_arrLocalIncomeTaxesIds.Add(value1.strTaxId);
				// The values read are the dTaxableIncomes that RecalculateThisTax left on the
				// tags, which are already limited by the wage base.
				if (strFederalIncomeTaxID == value1.strTaxId)
					m_dFederalIncomeTaxTaxableIncomes = value1.dTaxableIncomes;
				else if (strSocialSecurityEmployeeID == value1.strTaxId)
					m_dSocialSecurityTaxTaxableIncomes = value1.dTaxableIncomes;
				else if (strMedicareEmployeeID == value1.strTaxId)
					m_dMedicareTaxTaxableIncomes = value1.dTaxableIncomes;
				else if (strStateIncomeTaxID == value1.strTaxId)
					m_dStateIncomeTaxTaxableIncomes = value1.dTaxableIncomes;
				else if (m_arrLocalIncomeTaxesIds.Contains(value1.strTaxId))
					m_dLocalIncomeTaxTaxableIncomes += value1.dTaxableIncomes;
			}
		}

		/// <summary>
		/// Splits the Social Security taxable incomes into wages and reported tips.
		/// </summary>
		private void DecideSocialSecurityTaxableIncomesAndTips()
		{
			m_dSocialSecurityTipsIncomes = 0;
			foreach (Control control in panel_Incomes.Controls)
			{
				if (-1 == control.Name.IndexOf(strIncomeAmountName) || !(control.Tag is MyIncomeCheckBoxValue))
					continue;
				MyIncomeCheckBoxValue value1 = (MyIncomeCheckBoxValue)control.Tag;
				// The EIC income is never counted as a tip here, and a tip counts only if Social
				// Security applies to it.
				if (strEICFixedId != value1.strIncomeId && IsReportedTip(value1.strIncomeId) && DoesThisTaxApplyToThisIncome(m_dsCompany, strSocialSecurityEmployeeID, value1.strIncomeId))
					m_dSocialSecurityTipsIncomes += MyConvertToDouble(control.Text);
			}
			// Needs ProcessTaxableIncomesVariables to have run first, because it splits the figure
			// that method sets. With 900 taxable and 1000 in tips, tips become 900 and wages 0;
			// with 150 in tips, tips stay 150 and wages become 750. The cap keeps wages from going
			// negative.
			m_dSocialSecurityTipsIncomes = Math.Min(m_dSocialSecurityTipsIncomes, m_dSocialSecurityTaxTaxableIncomes);
			m_dSocialSecurityTaxTaxableIncomes -= m_dSocialSecurityTipsIncomes;
		}

		private void CheckBeginEndDates()
		{
			// Defaults to allowed. Only a begin and end on the same day asks the user, and "No"
			// clears the flag; .Date ignores the time of day.
			m_bAllowIdenticalBeginAndEndDates = true;
			if (dateTimePicker_BeginDate.Value.Date == dateTimePicker_EndDate.Value.Date)
			{
				m_bAllowIdenticalBeginAndEndDates = (DialogResult.Yes == MessageBox.Show(strBeginAndEndDatesAreIdenticalDialogMessage,
					strBeginAndEndDatesAreIdenticalDialogCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
			}
		}

		#endregion

		#region Lookups

		private double MyConvertToDouble(string strValue)
		{
			return MyUtilities.MyConvertStringToDouble(strValue);
		}

		/// <summary>
		/// Returns the first live row whose id text matches. No match throws the default exception,
		/// so every lookup built on this fails on a missing category, employee or state.
		/// </summary>
		private static DataRow FindRowById(DataTable table, DataColumn colId, string strId)
		{
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[colId].ToString() == strId)
				{
					return row;
				}
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		private bool IsReportedTip(string strIncomeId)
		{
			DataSet1.CompanyIncomeCategoriesDataTable table = m_dsCompany.CompanyIncomeCategories;
			// Throws through FindRowById when the income category no longer exists, and
			// Convert.ToBoolean throws on text that is not a Boolean.
			return Convert.ToBoolean(FindRowById(table, table.IDColumn, strIncomeId)[table.IsReportedTipColumn].ToString());
		}

		/// <summary>
		/// Reported tips were already received by the employee, so they are left out of net pay.
		/// </summary>
		private bool IsOmittedFromNetPay(string strIncomeId)
		{
			return IsReportedTip(strIncomeId);
		}

		private string GetIncomeType(string strIncomeId)
		{
			DataSet1.CompanyIncomeCategoriesDataTable table = m_dsCompany.CompanyIncomeCategories;
			return FindRowById(table, table.IDColumn, strIncomeId)[table.TypeColumn].ToString();
		}

		private void GetIncomeNameAndType(string strIncomeId, out string strIncomeTitle, out string strIncomeType)
		{
			DataSet1.CompanyIncomeCategoriesDataTable table = m_dsCompany.CompanyIncomeCategories;
			DataRow row = FindRowById(table, table.IDColumn, strIncomeId);
			strIncomeTitle = row[table.NameColumn].ToString();
			strIncomeType = row[table.TypeColumn].ToString();
		}

		private void GetTaxDetails(string strTaxId, out string strTaxTitle, out string strTaxCode, out string strTaxWageBase)
		{
			DataSet1.CompanyTaxCategoriesDataTable table = m_dsCompany.CompanyTaxCategories;
			DataRow row = FindRowById(table, table.IDColumn, strTaxId);
			strTaxTitle = row[table.TitleColumn].ToString();
			// strTaxCode receives the calculation type from IsPercentageOrFixed, not a separate
			// code.
			strTaxCode = row[table.IsPercentageOrFixedColumn].ToString();
			strTaxWageBase = row[table.WageBaseColumn].ToString();
		}

		private void GetDeductionDetails(string strDeductionId, out string strDeductionTitle, out string strDeductionCode)
		{
			DataSet1.CompanyDeductionCategoriesDataTable table = m_dsCompany.CompanyDeductionCategories;
			DataRow row = FindRowById(table, table.IDColumn, strDeductionId);
			strDeductionTitle = row[table.TitleColumn].ToString();
			strDeductionCode = row[table.IsPercentageOrFixedColumn].ToString();
		}

		/// <summary>
		/// The calculation type ("Percentage", "Fixed", "Percentage of Tax", ...) of a company tax.
		/// </summary>
		internal static string GetTaxType(string strTaxId, DataSet1 dsCompany)
		{
			DataSet1.CompanyTaxCategoriesDataTable table = dsCompany.CompanyTaxCategories;
			return FindRowById(table, table.IDColumn, strTaxId)[table.IsPercentageOrFixedColumn].ToString();
		}

		/// <summary>
		/// True for incomes paid as quantity times rate (the "Hours/Qty." column).
		/// </summary>
		internal static bool IsQuantityRate(string strIncomeType)
		{
			// The comparison is exact and case-sensitive; RecalculateThisTax reuses the same test
			// on tax types.
			return "Per Hour" == strIncomeType || "Per Piece" == strIncomeType || "Per Mile" == strIncomeType;
		}

		private string CalculateIncomeAmount(string strIncomeId, string strIncomeRate, string strHoursWorked)
		{
			// For a quantity-rate income the amount is rate times quantity, so 15 per hour over 40
			// hours gives 600. For any other type the rate itself is the amount and the hours are
			// ignored.
			double dAmount = MyConvertToDouble(strIncomeRate);
			if (IsQuantityRate(GetIncomeType(strIncomeId)))
			{
				dAmount *= MyConvertToDouble(strHoursWorked);
			}
			return MyUtilities.UniformDoubleFormat(dAmount.ToString());
		}

		/// <summary>
		/// True when the company applies the tax to the income.
		/// </summary>
		internal static bool DoesThisTaxApplyToThisIncome(DataSet1 dsCompany, string strTaxId, string strIncomeId)
		{
			// A pair row linking the income category to the tax category is what makes the tax
			// apply. With no pair the result is false, so an income counts toward no tax until the
			// company links them.
			DataSet1.CompanyIncome_TaxPairsDataTable table = dsCompany.CompanyIncome_TaxPairs;
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[table.IncomeCategoryIdColumn].ToString() == strIncomeId && row[table.TaxCategoryIdColumn].ToString() == strTaxId)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True when the deduction is taken before the tax, so it lowers the tax's taxable incomes.
		/// </summary>
		internal static bool IsThisDeductionExemptFromThisTax(DataSet1 dsCompany, string strDeductionId, string strTaxId)
		{
			// Exemption is set per deduction and tax pair. The result feeds GetTaxTaxableIncomes,
			// which subtracts an exempt deduction.
			DataSet1.CompanyDeduction_TaxExemptionsDataTable table = dsCompany.CompanyDeduction_TaxExemptions;
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[table.DeductionIdColumn].ToString() == strDeductionId && row[table.TaxIdColumn].ToString() == strTaxId)
				{
					return true;
				}
			}
			return false;
		}

		internal static string GetStateNameFromStateAbbreviation(DataSetMainForm1 dsCommon, string strStateAbbreviation)
		{
			DataSetMainForm1.StatesDataTable table = dsCommon.States;
			// Throws through FindRowById when the abbreviation is not in the States table.
			return FindRowById(table, table.StateAbbrevColumn, strStateAbbreviation)[table.StateNameColumn].ToString();
		}

		/// <summary>
		/// The state's value in FenraLix.Tax_Calculator.StateTaxCalculator.States, or -1.
		/// </summary>
		internal static int GetStateEnumValue(string strStateName)
		{
			// Only letters are compared, ignoring case, so a name with a space such as "New
			// Hampshire" is compared as "NewHampshire".
			string strLetters = GetLetters(strStateName);
			foreach (FenraLix.Tax_Calculator.StateTaxCalculator.States state in Enum.GetValues(typeof(FenraLix.Tax_Calculator.StateTaxCalculator.States)))
			{
				if (string.Equals(state.ToString(), strLetters, StringComparison.OrdinalIgnoreCase))
				{
					return (int)state;
				}
			}
			return -1;
		}

		private static string GetLetters(string strText)
		{
			// char.IsLetter keeps letters and drops spaces, digits, hyphens and periods;
			// "Semi-Monthly" becomes "SemiMonthly".
			string strLetters = "";
			foreach (char c in strText)
			{
				if (char.IsLetter(c))
					strLetters += c;
			}
			return strLetters;
		}

		#endregion

		#region Recalculation

		private DateTime GetCurrentCheckPayDate()
		{
			// Returns the picker's value with the time of day included; callers use its Year,
			// Month or Date.
			return dateTimePicker_PayDate.Value;
		}

		private void RecalculateThisIncomeAmount(MyIncomeCheckBoxValue value1)
		{
			// Reads the row's current rate and hours text and writes the result into the amount
			// cell. The year-to-date cell is not touched, so callers follow with
			// RecalculateIncomeYearToDate.
			string strAmount = CalculateIncomeAmount(value1.strIncomeId, GetIncomeControlText(strIncomeRateName, value1), GetIncomeControlText(strIncomeHoursWorkedName, value1));
			SetIncomeControlText(strIncomeAmountName, value1, strAmount);
		}

		private void RecalculateIncomeYearToDate(MyIncomeCheckBoxValue value1)
		{
			// Sums the earlier checks of the year and adds this check's amount; 1200 on earlier
			// checks and 600 here show "1800.00". The ".00" format prints no digit before the
			// point for values below 1, so 0 shows ".00".
			double dYearToDate = CalculateYearToDate(m_strCurrentEmployeeId, GetCurrentCheckPayDate(), Calculated_Item.Income, value1.strIncomeId);
			dYearToDate += MyConvertToDouble(GetIncomeControlText(strIncomeAmountName, value1));
			SetIncomeControlText(strIncomeYearToDateName, value1, dYearToDate.ToString(".00"));
		}

		/// <summary>
		/// Lines up each income column under its header, or after the widest cell of the column
		/// before it.
		/// </summary>
		private void UnifyIncomeControlsXPositions()
		{
			AlignColumns(panel_Incomes, new string[] { strIncomeTitleName, strIncomeRateName, strIncomeTypeName, strIncomeHoursWorkedName, strIncomeAmountName, strIncomeYearToDateName },
				new Label[] { label_IncomeTitle_ColumnHeader, label_IncomeRate_ColumnHeader, label_IncomeType_ColumnHeader, label_IncomeHoursWorked_ColumnHeader, label_IncomeAmount_ColumnHeader, label_IncomeYearToDate_ColumnHeader });
		}

		private static void AlignColumns(Panel panel, string[] arrNames, Label[] arrHeaders)
		{
			int nLeft = 0;
			for (int i = 0; i < arrNames.Length; i++)
			{
				// Each column starts at its header's position or 3 pixels past the previous
				// column's widest cell, whichever is further right. A header at 100 after cells
				// ending at 120 starts at 123, and the header moves with it. Headers use form
				// coordinates and cells use panel coordinates, hence the panel.Left offsets.
				int nColumnLeft = Math.Max(nLeft, arrHeaders[i].Left - panel.Left);
				int nRight = nColumnLeft;
				arrHeaders[i].Left = panel.Left + nColumnLeft;
				foreach (Control control in panel.Controls)
				{
					// Cells are matched by a substring of their Name, so one column's name must
					// not occur inside another's.
					if (-1 != control.Name.IndexOf(arrNames[i]))
					{
						control.Left = nColumnLeft;
						nRight = Math.Max(nRight, control.Right);
					}
				}
				nLeft = nRight + 3;
			}
		}

		/// <summary>
		/// Totals of the income, tax and deduction rows and the net pay, for this check and the year
		/// to date.
		/// </summary>
		private void UpdateCheckSummary()
		{
			// The labels receive totals computed with false, and the two fields totals computed
			// with true. The net-pay updates run last, after every total is set.
			label_CheckSummaryTotalIncomesThisCheck.Text = GetIncomeControlsTotal(strIncomeAmountName, false).ToString();
			label_CheckSummaryTotalIncomesYTD.Text = GetIncomeControlsTotal(strIncomeYearToDateName, false).ToString();
			dTotalIncomesNotOmittedFromNetPayThisCheck = GetIncomeControlsTotal(strIncomeAmountName, true);
			dTotalIncomesNotOmittedFromNetPayYearToDate = GetIncomeControlsTotal(strIncomeYearToDateName, true);
			label_CheckSummaryTotalTaxesThisCheck.Text = GetTaxControlsTotal(strTaxAmountName).ToString();
			label_CheckSummaryTotalTaxesYTD.Text = GetTaxControlsTotal(strTaxYearToDateName).ToString();
			label_CheckSummaryTotalDeductionsThisCheck.Text = GetDeductionControlsTotal(strDeductionAmountName).ToString();
			label_CheckSummaryTotalDeductionsYTD.Text = GetDeductionControlsTotal(strDeductionYearToDateName).ToString();
			foreach (Label label in new Label[] { label_CheckSummaryTotalIncomesThisCheck, label_CheckSummaryTotalIncomesYTD, label_CheckSummaryTotalTaxesThisCheck,
				label_CheckSummaryTotalTaxesYTD, label_CheckSummaryTotalDeductionsThisCheck, label_CheckSummaryTotalDeductionsYTD })
			{
				UniformThisControlDoubleFormat(label);
			}
			UpdateThisCheckNetPay();
			UpdateYearToDateNetPay();
		}

		/// <summary>
		/// The tax engine: recalculates every tax row of the check from its incomes and deductions,
		/// with each row's taxable incomes: federal income tax first (some state calculators read
		/// it), the "Percentage of Tax" taxes last.
		/// </summary>
		private void RecalculateTaxes()
		{
			// Tags are collected from the amount cells first, so the passes walk a fixed list
			// while RecalculateThisTax replaces the controls' tags.
			ArrayList arrTaxes = new ArrayList();
			foreach (Control control in panel_Taxes.Controls)
			{
				if (-1 != control.Name.IndexOf(strTaxAmountName) && control.Tag is MyTaxCheckBoxValue)
					arrTaxes.Add(control.Tag);
			}
			// Pass 0 handles the federal tax, pass 1 all other taxes, and pass 2 "Percentage of
			// Tax" taxes, which read another tax's amount on this check. Within a pass, taxes run
			// in panel order.
			for (int nPass = 0; nPass < 3; nPass++)
			{
				foreach (MyTaxCheckBoxValue value1 in arrTaxes)
				{
					int nTaxPass = (strFederalIncomeTaxID == value1.strTaxId) ? 0 : ((strTaxTypePercentageOfTax == GetTaxCategoryText(value1.strTaxId, "IsPercentageOrFixed")) ? 2 : 1);
					if (nTaxPass == nPass)
						RecalculateThisTax(value1);
				}
			}
		}

		private const string strTaxTypePercentageOfTax = "Percentage of Tax";

		/// <summary>
		/// The 2012 percentage method (Pub. 15): the annual brackets of the single and married
		/// tables, the withholding allowance, and the pay periods a year of PayFrequency.
		/// </summary>
		private static readonly double[] arrFederalSingleBrackets = { 2150, 10850, 37500, 87800, 180800, 390500 };
		private static readonly double[] arrFederalMarriedBrackets = { 8100, 25500, 78800, 150800, 225550, 396450 };
		/// <summary>
		/// arrFederalRates[i] applies from edge i of either bracket array up to edge i+1; the last
		/// rate has no upper limit.
		/// </summary>
		private static readonly double[] arrFederalRates = { 0.10, 0.15, 0.25, 0.28, 0.33, 0.35 };
		private const double dFederalAllowance = 3800;
		/// <summary>
		/// Indexed by GetPayFrequencyEnumValue, so its order must follow the pay frequency enum.
		/// Every entry is non-zero, so the divisions in CalculateFederalIncomeTax never divide by
		/// zero.
		/// </summary>
		private static readonly int[] arrPayPeriods = { 260, 52, 26, 24, 12, 4, 2, 1 };

		private void RecalculateThisTax(MyTaxCheckBoxValue value1)
		{
			string strTaxId = value1.strTaxId;
			DateTime dtPayDate = GetCurrentCheckPayDate();
			double dIncomes = GetTaxTaxableIncomes(strTaxId);
			double dWageBase = MyConvertToDouble(value1.strTaxWageBase);
			// Tax ids 10 and 11 take their wage base from the company's SDI settings instead of
			// the tax category.
			if ("10" == strTaxId)
				dWageBase = GetSDI_Employee_WageBase();
			else if ("11" == strTaxId)
				dWageBase = GetSDI_Company_WageBase();
			double dEarningsToDate = GetThisTaxTaxableIncomesYTD(strTaxId, m_strCurrentEmployeeId, dtPayDate);
			// The wage base limits this check to what remains of it. Base 7000, earlier taxable
			// incomes 6500 and incomes of 1000 here give 500; once earlier incomes reach 7000 the
			// result is 0. A base of 0 or less taxes all incomes.
			double dTaxable = (dWageBase > 0) ? Math.Max(0, Math.Min(dIncomes, dWageBase - dEarningsToDate)) : dIncomes;
			string strType = GetTaxCategoryText(strTaxId, "IsPercentageOrFixed");
			// The rate is read from the column named by the pay date's quarter and divided by 100.
			// dValue1 always reads the ValueQuat1 column.
			double dRate = MyConvertToDouble(GetTaxCategoryText(strTaxId, "ValueQuat" + MyUtilities.GetThisMonthQuarter(dtPayDate.Month))) / 100;
			double dValue1 = MyConvertToDouble(GetTaxCategoryText(strTaxId, "ValueQuat1"));
			RealBusiness.Tax_Calculator.StateTaxCalculator calculator = new RealBusiness.Tax_Calculator.StateTaxCalculator();
			// dAmount starts as the amount typed on the row. A tax whose type matches no branch
			// below, or a state tax that cannot be calculated, keeps that amount.
			double dAmount = MyConvertToDouble(GetTaxControlText(strTaxAmountName, value1));

			if ((strSocialSecurityEmployeeID == strTaxId || strSocialSecurityEmployerID == strTaxId || strMedicareEmployeeID == strTaxId || strMedicareEmployerID == strTaxId)
				&& EmployeesForm.IsEmployeeApproved4029(m_dsEmployees, m_strCurrentEmployeeId))
			{
				// When IsEmployeeApproved4029 returns true, the employee and employer parts of
				// Social Security and Medicare are zeroed together with their taxable incomes.
				dIncomes = dTaxable = dAmount = 0;
			}
			else if (strFederalIncomeTaxID == strTaxId)
				dAmount = CalculateFederalIncomeTax(dIncomes);
			else if (strStateIncomeTaxID == strTaxId)
				CalculateStateIncomeTax(dIncomes, ref dAmount);
			else if ("8" == strTaxId)
			{
				double dUIRate;
				// State unemployment uses the company's UI rate for the quarter rather than the
				// category's rate.
				StateForms_PlayMaker.GetUITaxRateThisQuarter(MyUtilities.GetThisMonthQuarter(dtPayDate.Month), m_dsCompany, out dUIRate);
				dAmount = calculator.CalculateStateUnemploymentTax(dIncomes, dEarningsToDate, dUIRate, dWageBase);
			}
			else if ("10" == strTaxId)
				dAmount = SDIEmployeeTaxHandler(strTaxId, dIncomes, value1.nRowIndex);
			else if ("11" == strTaxId)
				dAmount = SDICompanyTaxHandler(strTaxId, dIncomes, value1.nRowIndex);
			else if (((int)AvailableTaxes.AuxWithholdingTax1).ToString() == strTaxId)
				dAmount = NewYorkCityTaxHandler(strTaxId, dIncomes);
			else if ("Percentage" == strType)
				dAmount = calculator.CalculateStateUnemploymentTax(dIncomes, dEarningsToDate, dRate, dWageBase);
			else if ("Fixed" == strType)
				dAmount = dValue1;
			else if (IsQuantityRate(strType))
				dAmount = dValue1 * GetTaxTaxableQuantity(strTaxId);
			else if (strTaxTypePercentageOfTax == strType)
				dAmount = dValue1 / 100 * GetThisTaxValueInCurrentCheck(GetTaxCategoryText(strTaxId, "ExtraText1"));

			// The limited and the full taxable incomes go onto the tag for saving and for
			// ProcessTaxableIncomesVariables. Every control of the row gets this tag, so the
			// title, amount and year-to-date cells agree.
			value1.dTaxableIncomes = dTaxable;
			value1.dNoWageBaseTaxableIncomes = dIncomes;
			foreach (Control control in panel_Taxes.Controls)
			{
				if (control.Tag is MyTaxCheckBoxValue && ((MyTaxCheckBoxValue)control.Tag).nRowIndex == value1.nRowIndex)
					control.Tag = value1;
			}
			// Rounded half away from zero to cents, so 0.125 becomes 0.13; the row's year-to-date
			// is refreshed afterwards.
			SetTaxControlText(strTaxAmountName, value1.nRowIndex, Math.Round(dAmount, 2, MidpointRounding.AwayFromZero).ToString());
			RecalculateTaxYearToDate(value1);
		}

		/// <summary>
		/// The check's incomes that the tax applies to, less the deductions taken before it.
		/// </summary>
		private double GetTaxTaxableIncomes(string strTaxId)
		{
			// Worked case: incomes of 1000 and 200, with the tax linked only to the first and an
			// exempt deduction of 50, give 950. The EIC income is always left out, and the result
			// never drops below 0.
			double dResult = 0;
			foreach (Control control in panel_Incomes.Controls)
			{
				if (-1 == control.Name.IndexOf(strIncomeAmountName) || !(control.Tag is MyIncomeCheckBoxValue))
					continue;
				string strIncomeId = ((MyIncomeCheckBoxValue)control.Tag).strIncomeId;
				if (strEICFixedId != strIncomeId && DoesThisTaxApplyToThisIncome(m_dsCompany, strTaxId, strIncomeId))
					dResult += MyConvertToDouble(control.Text);
			}
			foreach (Control control in panel_Deductions.Controls)
			{
				if (-1 != control.Name.IndexOf(strDeductionAmountName) && control.Tag is MyDeductionCheckBoxValue
					&& IsThisDeductionExemptFromThisTax(m_dsCompany, ((MyDeductionCheckBoxValue)control.Tag).strDeductionId, strTaxId))
					dResult -= MyConvertToDouble(control.Text);
			}
			return Math.Max(0, dResult);
		}

		/// <summary>
		/// The hours or quantities of the check's quantity-rate incomes that the tax applies to.
		/// </summary>
		private double GetTaxTaxableQuantity(string strTaxId)
		{
			// Sums the hours cells of the incomes linked to the tax, leaving out the EIC income;
			// unlike GetTaxTaxableIncomes it subtracts no deductions and has no floor.
			double dResult = 0;
			foreach (Control control in panel_Incomes.Controls)
			{
				if (-1 == control.Name.IndexOf(strIncomeHoursWorkedName) || !(control.Tag is MyIncomeCheckBoxValue))
					continue;
				string strIncomeId = ((MyIncomeCheckBoxValue)control.Tag).strIncomeId;
				if (strEICFixedId != strIncomeId && DoesThisTaxApplyToThisIncome(m_dsCompany, strTaxId, strIncomeId))
					dResult += MyConvertToDouble(control.Text);
			}
			return dResult;
		}

		/// <summary>
		/// A column of the company's tax category, or "" when the category is gone.
		/// </summary>
		private string GetTaxCategoryText(string strTaxId, string strColumnName)
		{
			// Reads the column by name, so a misspelled name throws ArgumentException. A missing
			// category yields "", which matches no tax type in RecalculateThisTax.
			DataSet1.CompanyTaxCategoriesDataTable table = m_dsCompany.CompanyTaxCategories;
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[table.IDColumn].ToString() == strTaxId)
					return row[strColumnName].ToString();
			}
			return "";
		}

		/// <summary>
		/// Federal income tax withholding of one pay period by the 2012 percentage method, from
		/// the employee's filing status, allowances, pay frequency and additional withholding.
		/// Per-period brackets are the annual ones divided by the pay periods and rounded to whole
		/// dollars (to dimes for daily pay), as in the published tables.
		/// </summary>
		private double CalculateFederalIncomeTax(double dTaxableIncomes)
		{
			int nPeriods = arrPayPeriods[GetPayFrequencyEnumValue(GetEmployeePayFrequency(m_strCurrentEmployeeId))];
			int nDecimals = (nPeriods > 52) ? 1 : 0;
			// Any status other than exactly "Married" uses the single table.
			double[] arrBrackets = ("Married" == GetEmployeeFederalStatus(m_strCurrentEmployeeId)) ? arrFederalMarriedBrackets : arrFederalSingleBrackets;
			// Subtracts the employee's allowances times the per-period allowance rounded to cents.
			// The wage may go negative, which produces no tax.
			double dWage = dTaxableIncomes - MyConvertToDouble(GetEmployeeFederalAllowances(m_strCurrentEmployeeId)) * Math.Round(dFederalAllowance / nPeriods, 2, MidpointRounding.AwayFromZero);
			double dTax = 0;
			for (int i = 0; i < arrBrackets.Length; i++)
			{
				double dFrom = Math.Round(arrBrackets[i] / nPeriods, nDecimals, MidpointRounding.AwayFromZero);
				double dTo = (i + 1 < arrBrackets.Length) ? Math.Round(arrBrackets[i + 1] / nPeriods, nDecimals, MidpointRounding.AwayFromZero) : double.MaxValue;
				// Only brackets whose lower edge the wage passes add tax, each on the part of the
				// wage between its own edges.
				if (dWage > dFrom)
					dTax += (Math.Min(dWage, dTo) - dFrom) * arrFederalRates[i];
			}
			// Worked case: single, 52 periods, one allowance, 1000 taxable. The allowance is
			// 73.08, leaving 926.92; edges 41, 209 and 721 give 16.80 + 76.80 + 51.48 = 145.08.
			// The employee's additional withholding is added after rounding.
			return Math.Round(dTax, 2, MidpointRounding.AwayFromZero) + MyConvertToDouble(GetEmployeeWithholdingsText("AdditionalFederalWithholding"));
		}

		private string GetEmployeeWithholdingsText(string strColumnName)
		{
			DataSet2.EmployeeWithholdingsDataTable table = m_dsEmployees.EmployeeWithholdings;
			// Throws through FindRowById when the employee has no withholdings row.
			return FindRowById(table, table.EmployeeIdColumn, m_strCurrentEmployeeId)[strColumnName].ToString();
		}

		/// <summary>
		/// The state income tax of the employee's tax state, with the additional state withholding;
		/// 0 in a state without income tax. A state whose calculator is not known keeps the amount
		/// typed on the check.
		/// </summary>
		private StateTaxBehavior CalculateStateIncomeTax(double dIncomes, ref double dTax)
		{
			// StateInfo3 holds the state abbreviation. With none set, the typed amount is left as
			// it is.
			string strState = GetEmployeeWithholdingsText("StateInfo3");
			double dStateTax;
			if ("" == strState)
			{
				return StateTaxBehavior.CantBeCalculated;
			}
			switch (strState)
			{
				case "WI": dStateTax = GetWisconsinTaxValue(dIncomes); break;
				case "MN": dStateTax = GetMinnesotaTaxValue(dIncomes); break;
				case "OK": dStateTax = GetOklahomaTaxValue(dIncomes); break;
				case "NE": dStateTax = GetNebraskaTaxValue(dIncomes); break;
				case "AR": dStateTax = GetArkansasTaxValue(dIncomes); break;
				case "MS": dStateTax = GetMississippiTaxValue(dIncomes); break;
				case "DE": dStateTax = GetDelawareTaxValue(dIncomes); break;
				case "MT": dStateTax = GetMontanaTaxValue(dIncomes); break;
				case "ME": dStateTax = GetMaineTaxValue(dIncomes); break;
				case "KS": dStateTax = GetKansasTaxValue(dIncomes); break;
				case "KY": dStateTax = GetKentuckyTaxValue(dIncomes); break;
				case "SC": dStateTax = GetSouthCarolinaTaxValue(dIncomes); break;
				case "DC": dStateTax = GetDistrictOfColumbiaTaxValue(dIncomes); break;
				case "IA": dStateTax = GetIowaTaxValue(dIncomes); break;
				case "LA": dStateTax = GetLouisianaTaxValue(dIncomes); break;
				case "WV": dStateTax = GetWestVirginiaTaxValue(dIncomes); break;
				case "NM": dStateTax = GetNewMexicoTaxValue(dIncomes); break;
				case "OR": dStateTax = GetOregonTaxValue(dIncomes); break;
				case "VT": dStateTax = GetVermontTaxValue(dIncomes); break;
				case "ID": dStateTax = GetIdahoTaxValue(dIncomes); break;
				case "ND": dStateTax = GetNorthDakotaTaxValue(dIncomes); break;
				case "RI": dStateTax = GetRhodeIslandTaxValue(dIncomes); break;
				case "UT": dStateTax = GetUtahTaxValue(dIncomes); break;
				case "HI": dStateTax = GetHawaiiTaxValue(dIncomes); break;
				case "AL": dStateTax = GetAlabamaTaxValue(dIncomes); break;
				case "CT": dStateTax = GetConnecticutTaxValue(dIncomes); break;
				case "MD": dStateTax = CalculateLocalTaxValueForMaryland(dIncomes); break;
				case "IL": dStateTax = GetIllinoisTaxValue(dIncomes); break;
				case "IN": dStateTax = GetIndianaTaxValue(dIncomes); break;
				case "CA": dStateTax = GetCaliforniaTaxValue(dIncomes); break;
				case "VA": dStateTax = GetVirginiaTaxValue(dIncomes); break;
				case "GA": dStateTax = GetGeorgiaTaxValue(dIncomes); break;
				case "NY": dStateTax = GetNewYorkTaxValue(dIncomes); break;
				case "CO": dStateTax = GetColoradoTaxValue(dIncomes); break;
				case "OH": dStateTax = GetOhioTaxValue(dIncomes); break;
				case "MI": dStateTax = GetMichiganTaxValue(dIncomes); break;
				case "PA": dStateTax = GetPennsylvaniaTaxValue(dIncomes); break;
				case "NJ": dStateTax = GetNewJerseyTaxValue(dIncomes); break;
				case "AZ": dStateTax = GetArizonaTaxValue(dIncomes); break;
				case "NC": dStateTax = GetNorthCarolinaTaxValue(dIncomes); break;
				case "MA": dStateTax = GetMassachusettsTaxValue(dIncomes); break;
				case "MO": dStateTax = GetMissouriTaxValue(dIncomes); break;
				default:
					// A state not listed above counts as charging no income tax only when the
					// calculator library knows it and says so. Any other state returns
					// CantBeCalculated and leaves the amount untouched.
					int nState = GetStateEnumValue(GetStateNameFromStateAbbreviation(m_dsCommon, strState));
					if (nState >= 0 && !new FenraLix.Tax_Calculator.StateTaxCalculator().DoesStateChargeIncomeTax((FenraLix.Tax_Calculator.StateTaxCalculator.States)nState))
					{
						dTax = 0;
						return StateTaxBehavior.DoesntCharge;
					}
					return StateTaxBehavior.CantBeCalculated;
			}
			// Additional state withholding is added only on the calculated path, not when the
			// state charges nothing.
			dTax = dStateTax + MyConvertToDouble(GetEmployeeWithholdingsText("AdditionalStateWithholding"));
			return StateTaxBehavior.DoesCharegeAndCanBeCalculated;
		}

		/// <summary>
		/// Sets the deductions of the check from the employee's amounts: a "Fixed" deduction is the
		/// amount, a "Percentage" one that percent of the incomes it applies to. Other kinds keep
		/// the amount typed on the check.
		/// </summary>
		private void RecalculateDeductions(bool bOnlyPercentage)
		{
			DataSet2.Employee_DeductionCateogryPairsDataTable pairs = m_dsEmployees.Employee_DeductionCateogryPairs;
			DataSet1.CompanyDeductionCategoriesDataTable categories = m_dsCompany.CompanyDeductionCategories;
			foreach (Control control in panel_Deductions.Controls)
			{
				if (-1 == control.Name.IndexOf(strDeductionAmountName) || !(control.Tag is MyDeductionCheckBoxValue))
					continue;
				MyDeductionCheckBoxValue value1 = (MyDeductionCheckBoxValue)control.Tag;
				string strValue = null;
				foreach (DataRow row in pairs.Rows)
				{
					// If the employee has several pair rows for one deduction, the last one wins.
					// With none, the deduction is skipped and keeps its typed amount.
					if (DataRowState.Deleted != row.RowState && row[pairs.EmployeeIdColumn].ToString() == m_strCurrentEmployeeId && row[pairs.DeductionIdColumn].ToString() == value1.strDeductionId)
						strValue = row[pairs.DeductionValueQuart1Column].ToString();
				}
				// The category type is looked up before that skip, so a deduction whose category
				// is gone throws even without an employee value.
				string strType = FindRowById(categories, categories.IDColumn, value1.strDeductionId)[categories.IsPercentageOrFixedColumn].ToString();
				double dAmount;
				// With bOnlyPercentage set, fixed deductions are left alone, since only percentage
				// deductions follow the incomes.
				if (null == strValue || ("Fixed" == strType && bOnlyPercentage))
					continue;
				if ("Fixed" == strType)
					dAmount = MyConvertToDouble(strValue);
				else if ("Percentage" == strType)
					dAmount = Math.Round(MyConvertToDouble(strValue) / 100 * GetDeductionIncomes(value1.strDeductionId), 2, MidpointRounding.AwayFromZero);
				else
					continue;
				SetDeductionControlText(strDeductionAmountName, value1, dAmount.ToString());
				RecalculateDeductionYearToDate(value1);
			}
		}

		private double GetDeductionIncomes(string strDeductionId)
		{
			DataSet1.CompanyIncome_DeductionPairsDataTable table = m_dsCompany.CompanyIncome_DeductionPairs;
			double dResult = 0;
			// Adds each income amount once for every pair row linking it to the deduction. A
			// deduction without links yields 0.
			foreach (Control control in panel_Incomes.Controls)
			{
				if (-1 == control.Name.IndexOf(strIncomeAmountName) || !(control.Tag is MyIncomeCheckBoxValue))
					continue;
				string strIncomeId = ((MyIncomeCheckBoxValue)control.Tag).strIncomeId;
				foreach (DataRow row in table.Rows)
				{
					if (DataRowState.Deleted != row.RowState && row[table.IncomeCategoryIdColumn].ToString() == strIncomeId && row[table.DeductionCategoryIdColumn].ToString() == strDeductionId)
						dResult += MyConvertToDouble(control.Text);
				}
			}
			return dResult;
		}

		/// <summary>
		/// Recalculates the whole check: the income amounts, the deductions, the leave hours, the
		/// taxes and the totals, with their year-to-date figures.
		/// </summary>
		private void button_Recalculate_Click(object sender, System.EventArgs e)
		{
			// Runs in this order: incomes, then deductions because percentages read the new
			// amounts, leave hours, then taxes, which read both incomes and deductions, and the
			// summary last.
			foreach (Control control in panel_Incomes.Controls)
			{
				if (-1 != control.Name.IndexOf(strIncomeTitleName) && control.Tag is MyIncomeCheckBoxValue)
				{
					RecalculateThisIncomeAmount((MyIncomeCheckBoxValue)control.Tag);
					RecalculateIncomeYearToDate((MyIncomeCheckBoxValue)control.Tag);
				}
			}
			RecalculateDeductions(false);
			RecalculateAllLeaveHoursControls();
			RecalculateTaxes();
			UpdateCheckSummary();
		}

		/// <summary>
		/// A new pay date moves the year-to-date figures, and with automatic calculation the
		/// taxes (quarterly rates, wage bases).
		/// </summary>
		private void dateTimePicker_PayDate_ValueChanged(object sender, System.EventArgs e)
		{
			// Every year-to-date cell is rebuilt for the new date's year before the optional tax
			// recalculation. That recalculation refreshes each recalculated tax's year-to-date
			// again.
			foreach (Control control in panel_Incomes.Controls)
			{
				if (-1 != control.Name.IndexOf(strIncomeTitleName) && control.Tag is MyIncomeCheckBoxValue)
					RecalculateIncomeYearToDate((MyIncomeCheckBoxValue)control.Tag);
			}
			foreach (Control control in panel_Deductions.Controls)
			{
				if (-1 != control.Name.IndexOf(strDeductionTitleName) && control.Tag is MyDeductionCheckBoxValue)
					RecalculateDeductionYearToDate((MyDeductionCheckBoxValue)control.Tag);
			}
			foreach (Control control in panel_Taxes.Controls)
			{
				if (-1 != control.Name.IndexOf(strTaxTitleName) && control.Tag is MyTaxCheckBoxValue)
					RecalculateTaxYearToDate((MyTaxCheckBoxValue)control.Tag);
			}
			foreach (Calculated_Item item in new Calculated_Item[] { Calculated_Item.VacHrsErnd, Calculated_Item.VacHrsUsd, Calculated_Item.SickHrsErnd, Calculated_Item.SickHrsUsd })
			{
				RecalculateLeaveHoursYearToDate(item);
			}
			if (m_bIsAutomaticallyCalcualted)
				RecalculateTaxes();
			UpdateCheckSummary();
		}

		private double CalculateYearToDate(string strEmployeeId, DateTime dtPayDate, Calculated_Item item, string strItemId)
		{
			// Instance shortcut to SumEarlierChecks with this dialog's check, summing amounts
			// rather than taxable incomes.
			return SumEarlierChecks(m_dsChecks, m_strCurrentCheckId, m_bIsNewCheck, strEmployeeId, dtPayDate, item, strItemId, false);
		}

		/// <summary>
		/// The item's total on the employee's checks of the pay date's year paid before this check
		/// (an earlier pay date, or the same one and a lower check id).
		/// </summary>
		static internal double CalculateYearToDate_External(DataSet3 dsChecks, string strCheckId, bool bIsNewCheck, string strEmployeeId, string strPayDate, Calculated_Item item, string strItemId)
		{
			return SumEarlierChecks(dsChecks, strCheckId, bIsNewCheck, strEmployeeId, MyUtilities.MyConvertToDateTime(strPayDate), item, strItemId, false);
		}

		/// <summary>
		/// The tax's taxable incomes on the employee's earlier checks of the year.
		/// </summary>
		private double GetThisTaxTaxableIncomesYTD(string strTaxId, string strEmployeeId, DateTime dtPayDate)
		{
			return SumEarlierChecks(m_dsChecks, m_strCurrentCheckId, m_bIsNewCheck, strEmployeeId, dtPayDate, Calculated_Item.Tax, strTaxId, true);
		}

		private static double SumEarlierChecks(DataSet3 dsChecks, string strCheckId, bool bIsNewCheck, string strEmployeeId, DateTime dtPayDate, Calculated_Item item, string strItemId, bool bTaxableIncomes)
		{
			DataSet3.ChecksDataTable checksTable = dsChecks.Checks;
			// First collects the qualifying check ids, then sums their detail rows. Leave items
			// are summed from ExtraText3 in the first loop and return without reading any detail
			// table.
			Hashtable htCheckIds = new Hashtable();
			double dResult = 0;
			foreach (DataRow row in checksTable.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[checksTable.EmployeeIdColumn].ToString() != strEmployeeId)
					continue;
				string strRowCheckId = row[checksTable.CheckIdColumn].ToString();
				DateTime dtRowPayDate = MyUtilities.MyConvertToDateTime(row[checksTable.PayDateColumn].ToString());
				// Checks of another year or with a later pay date are ignored.
				if (dtRowPayDate.Year != dtPayDate.Year || dtRowPayDate.Date > dtPayDate.Date)
					continue;
				// An edited check leaves out itself and same-day checks with a higher id, so of
				// two checks paid on one day the lower id counts as the earlier. A new check
				// counts every same-day check. Same-day ids must parse as integers, or
				// Convert.ToInt32 throws.
				if (!bIsNewCheck && (strRowCheckId == strCheckId || (dtRowPayDate.Date == dtPayDate.Date && Convert.ToInt32(strRowCheckId) > Convert.ToInt32(strCheckId))))
					continue;
				if (Calculated_Item.Income == item || Calculated_Item.Tax == item || Calculated_Item.Deduction == item)
				{
					htCheckIds[strRowCheckId] = true;
					continue;
				}
				string[] arrLeave = new string[4];
				DecodeCheckLeave(row[checksTable.ExtraText3Column].ToString(), out arrLeave[0], out arrLeave[1], out arrLeave[2], out arrLeave[3]);
				// Leave items index the decoded figures by their offset from VacHrsErnd, so the
				// four leave members must follow it in the order vacation earned, vacation used,
				// sick earned, sick used.
				dResult += MyUtilities.MyConvertStringToDouble(arrLeave[(int)item - (int)Calculated_Item.VacHrsErnd]);
			}

			DataTable detailsTable;
			DataColumn colItemId, colValue;
			if (Calculated_Item.Income == item)
			{
				detailsTable = dsChecks.CheckIncomeDetails;
				colItemId = dsChecks.CheckIncomeDetails.IncomeIdColumn;
				colValue = dsChecks.CheckIncomeDetails.IncomeValueColumn;
			}
			else if (Calculated_Item.Tax == item)
			{
				detailsTable = dsChecks.CheckTaxDetails;
				colItemId = dsChecks.CheckTaxDetails.TaxIdColumn;
				// For taxes, bTaxableIncomes selects the wage-base-limited taxable incomes instead
				// of the tax amounts.
				colValue = bTaxableIncomes ? dsChecks.CheckTaxDetails.TaxableIncomesColumn : dsChecks.CheckTaxDetails.TaxAmountColumn;
			}
			else if (Calculated_Item.Deduction == item)
			{
				detailsTable = dsChecks.CheckDeductionDetails;
				colItemId = dsChecks.CheckDeductionDetails.DeductionIdColumn;
				colValue = dsChecks.CheckDeductionDetails.DeductionAmountColumn;
			}
			else
			{
				return dResult;
			}
			// All three detail tables are read through a column named "CheckId".
			DataColumn colCheckId = detailsTable.Columns["CheckId"];
			foreach (DataRow row in detailsTable.Rows)
			{
				// Example: if checks 3 and 5 qualify and income 2 shows 400 and 450 on them, the
				// result is 850.
				if (DataRowState.Deleted != row.RowState && row[colItemId].ToString() == strItemId && htCheckIds.ContainsKey(row[colCheckId].ToString()))
				{
					dResult += MyUtilities.MyConvertStringToDouble(row[colValue].ToString());
				}
			}
			return dResult;
		}

		private double GetThisTaxValueInCurrentCheck(string strTaxId)
		{
			foreach (Control control in panel_Taxes.Controls)
			{
				// Reads the first amount cell of that tax; returns 0 when the tax is not on this
				// check.
				if (-1 != control.Name.IndexOf(strTaxAmountName) && control.Tag is MyTaxCheckBoxValue && ((MyTaxCheckBoxValue)control.Tag).strTaxId == strTaxId)
				{
					return MyConvertToDouble(control.Text);
				}
			}
			return 0;
		}

		private double GetSDI_Employee_TaxRate()
		{
			return GetCompanyTaxInformationNumber(m_dsCompany.CompanyTaxInformation.SDIEmployeeRate1Column);
		}

		private double GetSDI_Employee_WageBase()
		{
			return GetCompanyTaxInformationNumber(m_dsCompany.CompanyTaxInformation.SDIEmployeeWageBase1Column);
		}

		private double GetSDI_Company_WageBase()
		{
			return GetCompanyTaxInformationNumber(m_dsCompany.CompanyTaxInformation.SDICompanyWageBase1Column);
		}

		/// <summary>
		/// A number of the first tax-information row; text that does not parse reads 0.
		/// </summary>
		private double GetCompanyTaxInformationNumber(DataColumn column)
		{
			// Rows[0] throws when CompanyTaxInformation is empty; only the first row is ever read.
			return MyConvertToDouble(m_dsCompany.CompanyTaxInformation.Rows[0][column].ToString());
		}

		#endregion

		#region State tax inputs

		/// <summary>
		/// The position of the employee's pay frequency in FenraLix.Tax_Calculator.PayFrequency.
		/// </summary>
		private int GetPayFrequencyEnumValue(string strPayFrequency)
		{
			// Enum.Parse ignores case here and throws ArgumentException when the letters match no
			// member. The result also indexes arrPayPeriods.
			return (int)Enum.Parse(typeof(FenraLix.Tax_Calculator.PayFrequency), GetLetters(strPayFrequency), true);
		}

		private int MapStateFilingStatus(string strStateAbbreviation, string strFilingStatus)
		{
			// Maryland with "Married Filing Jointly" gives 2, and a status missing from the
			// state's list gives 0. The state must have a list in htStateFilingStatuses.
			int nIndex = Array.IndexOf((string[])htStateFilingStatuses[strStateAbbreviation], strFilingStatus);
			return Math.Max(0, nIndex);
		}

		private int MapCountyName(string strStateAbbreviation, string strCountyName)
		{
			// Only Maryland counties are mapped, and any other state throws. The county name is
			// reduced to letters and parsed ignoring case.
			if ("MD" != strStateAbbreviation)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			return (int)Enum.Parse(typeof(FenraLix.Tax_Calculator.MarylandTaxCalculator.County), GetLetters(strCountyName), true);
		}

		private int MapExemptionName(string strStateAbbreviation, string strExemptions)
		{
			if ("LA" != strStateAbbreviation)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			// "1" gives 1 and "2" gives 2; anything else, blank included, gives 0.
			return Math.Max(0, Array.IndexOf(new string[] { "0", "1", "2" }, strExemptions));
		}

		/// <summary>
		/// StateInfo1, StateInfo2 and StateInfo4 (the state filing status) of the employee's
		/// withholdings.
		/// </summary>
		private void GetEmployeeStateInfo(string strEmployeeId, out string strStateInfo1, out string strStateInfo2, out string strStateInfo4)
		{
			// StateInfo3 is not read here; it holds the state abbreviation that
			// CalculateStateIncomeTax uses.
			DataSet2.EmployeeWithholdingsDataTable table = m_dsEmployees.EmployeeWithholdings;
			DataRow row = FindRowById(table, table.EmployeeIdColumn, strEmployeeId);
			strStateInfo1 = row[table.StateInfo1Column].ToString();
			strStateInfo2 = row[table.StateInfo2Column].ToString();
			strStateInfo4 = row[table.StateInfo4Column].ToString();
		}

		private void GetStateExemptionsAndFilingStatus(string strEmployeeId, out int nExemptions, out string strFilingStatus)
		{
			string strStateInfo1, strStateInfo2;
			GetEmployeeStateInfo(strEmployeeId, out strStateInfo1, out strStateInfo2, out strFilingStatus);
			// Exemptions are truncated toward zero, so "2.7" gives 2.
			nExemptions = (int)MyConvertToDouble(strStateInfo1);
		}

		private void GetStateExemptions(string strEmployeeId, out int nExemptions)
		{
			string strFilingStatus;
			GetStateExemptionsAndFilingStatus(strEmployeeId, out nExemptions, out strFilingStatus);
		}

		/// <summary>
		/// All of these per-state getters read the same StateInfo1 and StateInfo4 columns and
		/// differ only in name.
		/// </summary>
		private void GetWisconsinExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetMinnesotaAllowancesAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetOklahomaAllowancesAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetNebraskaAllowancesAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetDelawareAllowancesAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetMaineExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetKansasExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetDistrictOfColumbiaAllowancesAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetWestVirginiaExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetNewMexicoExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetOregonExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetVermontExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetIdahoExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetNorthDakotaExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetRhodeIslandExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetUtahExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetHawaiiExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetAlabamaExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		private void GetNewYorkExemptionsAndFilingStatus(string strEmployeeId, out int n, out string s) { GetStateExemptionsAndFilingStatus(strEmployeeId, out n, out s); }
		/// <summary>
		/// These states use the exemptions alone.
		/// </summary>
		private void GetArkansasExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetMontanaExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetKentuckyExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetSouthCarolinaExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetIowaExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }

		private void GetMississippiExemptionsAndFilingStatus(string strEmployeeId, out double dExemptions, out string strFilingStatus)
		{
			string strStateInfo1, strStateInfo2;
			GetEmployeeStateInfo(strEmployeeId, out strStateInfo1, out strStateInfo2, out strFilingStatus);
			// Mississippi keeps fractional exemptions as a double instead of truncating them.
			dExemptions = MyConvertToDouble(strStateInfo1);
		}

		private void GetLouisianaExemptionsAndDependents(string strEmployeeId, out string strExemptions, out int nDependents)
		{
			string strStateInfo2, strStateInfo4;
			// Louisiana reads its exemptions as text from StateInfo1 for MapExemptionName and its
			// dependents from StateInfo2.
			GetEmployeeStateInfo(strEmployeeId, out strExemptions, out strStateInfo2, out strStateInfo4);
			nDependents = (int)MyConvertToDouble(strStateInfo2);
		}

		private void GetConnecticutFilingStatus(string strEmployeeId, out string strFilingStatus)
		{
			string strStateInfo1, strStateInfo2;
			GetEmployeeStateInfo(strEmployeeId, out strStateInfo1, out strStateInfo2, out strFilingStatus);
		}

		private void GetMarylandCountyAndExemptionsAndFilingStatus(string strEmployeeId, out string strCounty, out int nExemptions, out string strFilingStatus)
		{
			string strStateInfo2;
			// Maryland's StateInfo1 is the county name and StateInfo2 the exemptions, unlike the
			// other states.
			GetEmployeeStateInfo(strEmployeeId, out strCounty, out strStateInfo2, out strFilingStatus);
			nExemptions = (int)MyConvertToDouble(strStateInfo2);
		}

		#endregion

		#region Row event handlers

		private void textBoxIncome_Enter(object sender, System.EventArgs e)
		{
			// All three Enter handlers share m_strPreviousVal, which works because only one box
			// has the focus at a time.
			m_strPreviousVal = ((Control)sender).Text;
		}

		private void textBoxIncome_Leave(object sender, System.EventArgs e)
		{
			Control control = (Control)sender;
			// The text is formatted before the comparison, so the unchanged test sees the
			// formatted text.
			UniformThisControlDoubleFormat(control);
			if (m_strPreviousVal == control.Text)
				return;
			MyIncomeCheckBoxValue value1 = (MyIncomeCheckBoxValue)control.Tag;
			RecalculateThisIncomeAmount(value1);
			RecalculateIncomeYearToDate(value1);
			// In automatic mode only percentage deductions follow the new income, then the taxes;
			// the summary updates in either mode.
			ReflectIncomesChangeOnLeaveHoursControls(value1);
			if (m_bIsAutomaticallyCalcualted)
			{
				RecalculateDeductions(true);
				RecalculateTaxes();
			}
			UpdateCheckSummary();
		}

		private void textBoxTax_Enter(object sender, System.EventArgs e)
		{
			m_strPreviousVal = ((Control)sender).Text;
		}

		private void textBoxTax_Leave(object sender, System.EventArgs e)
		{
			Control control = (Control)sender;
			UniformThisControlDoubleFormat(control);
			if (m_strPreviousVal == control.Text)
				return;
			// Editing a tax amount updates only that tax's year-to-date and the summary; no other
			// tax is recalculated.
			RecalculateTaxYearToDate((MyTaxCheckBoxValue)control.Tag);
			UpdateCheckSummary();
		}

		private void textBoxDeduction_Enter(object sender, System.EventArgs e)
		{
			m_strPreviousVal = ((Control)sender).Text;
		}

		private void textBoxDeduction_Leave(object sender, System.EventArgs e)
		{
			Control control = (Control)sender;
			UniformThisControlDoubleFormat(control);
			if (m_strPreviousVal == control.Text)
				return;
			MyDeductionCheckBoxValue value1 = (MyDeductionCheckBoxValue)control.Tag;
			RecalculateDeductionYearToDate(value1);
			// Automatic mode recalculates all taxes. Manual mode only warns, once, when a tax on
			// the check is exempted by this deduction, because that tax's taxable incomes depend
			// on it.
			if (m_bIsAutomaticallyCalcualted)
			{
				RecalculateTaxes();
			}
			else
			{
				foreach (Control taxControl in panel_Taxes.Controls)
				{
					if (-1 != taxControl.Name.IndexOf(strTaxTitleName) && taxControl.Tag is MyTaxCheckBoxValue
						&& IsThisDeductionExemptFromThisTax(m_dsCompany, value1.strDeductionId, ((MyTaxCheckBoxValue)taxControl.Tag).strTaxId))
					{
						MessageBox.Show(strCantReflectDeductionOnTaxMessage, strCantReflectDeductionOnTaxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						break;
					}
				}
			}
			UpdateCheckSummary();
		}

		#endregion
	}
}
