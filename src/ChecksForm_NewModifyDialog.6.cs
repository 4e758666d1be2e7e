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

		static ChecksForm_NewModifyDialog()
		{
			string[] arrSingleMarried = { "Single", "Married" };
			string[] arrSingleMarriedHead = { "Single", "Married", "Head of Household" };
			string[] arrJointlySeparately = { "Single", "Married Filing Jointly", "Married Filing Separately" };
			foreach (string strState in new string[] { "WI", "MN", "OK", "NE", "ME", "KS", "OR", "VT", "UT" })
				htStateFilingStatuses[strState] = arrSingleMarried;
			foreach (string strState in new string[] { "NM", "ID", "ND", "RI" })
				htStateFilingStatuses[strState] = arrSingleMarriedHead;
			htStateFilingStatuses["DE"] = arrJointlySeparately;
			htStateFilingStatuses["DC"] = arrJointlySeparately;
			htStateFilingStatuses["MS"] = new string[] { "Single", "Married", "Head of Household", "Married Both Spouses Working" };
			htStateFilingStatuses["WV"] = new string[] { "Regular Withholding", "Two Earner Withholding" };
			htStateFilingStatuses["HI"] = new string[] { "Single", "Married", "Unmarried Head of Household" };
			htStateFilingStatuses["AL"] = new string[] { "O", "S", "M", "MS", "H" };
			htStateFilingStatuses["CT"] = new string[] { "A", "B", "C", "D", "F" };
			htStateFilingStatuses["MD"] = new string[] { "Single", "Married Filing Separately", "Married Filing Jointly", "Head of Household" };
		}

		/// <summary>
		/// Opens the new check on this employee.
		/// </summary>
		internal string NewCheckEmployeesComboSelectedEmployeeId
		{
			set { m_strCurrentEmployeeId = value; }
		}

		#region Load

		private void ChecksForm_NewModifyDialog_Load(object sender, System.EventArgs e)
		{
			ChecksForm.MyCheckGeneralInfoStructure checkInfo = new ChecksForm.MyCheckGeneralInfoStructure();
			if (m_bIsNewCheck)
			{
				// The pay date is limited to the tax year, and in the demo edition to its first
				// quarter.
				DateTime dtMin = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportBeginDate);
				DateTime dtMax = ApplicationLicense.IsDemoVersion() ? dtMin.AddMonths(3).AddDays(-1) : MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportEndDate);
				dateTimePicker_PayDate.MinDate = dtMin;
				dateTimePicker_PayDate.MaxDate = dtMax;
				dtPreviousPayDateValue = ClampDate(dtPreviousPayDateValue, dtMin, dtMax);
				dtPreviousBeginDateValue = ClampDate(dtPreviousBeginDateValue, dateTimePicker_BeginDate.MinDate, dateTimePicker_BeginDate.MaxDate);
				dtPreviousEndDateValue = ClampDate(dtPreviousEndDateValue, dateTimePicker_EndDate.MinDate, dateTimePicker_EndDate.MaxDate);
			}
			else
			{
				GetChecksTableDetails(m_strCurrentCheckId, ref checkInfo);
				m_strCurrentEmployeeId = checkInfo.strEmployeeId;
				dateTimePicker_PayDate.Value = MyUtilities.MyConvertToDateTime(checkInfo.strPayDate);
				dateTimePicker_BeginDate.Value = MyUtilities.MyConvertToDateTime(checkInfo.strBeginDate);
				dateTimePicker_EndDate.Value = MyUtilities.MyConvertToDateTime(checkInfo.strEndDate);
				textBox_Memo.Text = checkInfo.strMemo;
				flatComboBox_Employees.Enabled = false;
			}

			bool bAbort;
			ClearAllFields(out bAbort);
			if (bAbort)
			{
				m_nMultipleChecksModeEmployeeIndex = -1;
				this.Close();
				return;
			}

			if (m_bIsMultipleChecksMode)
			{
				flatComboBox_Employees.SelectedIndex = m_nMultipleChecksModeEmployeeIndex;
				flatComboBox_Employees.Enabled = false;
				label_MultipleChecksMode_CheckIndex.Text = "Check " + (m_nMultipleChecksModeEmployeeIndex + 1).ToString() + " of " + flatComboBox_Employees.Items.Count.ToString();
				label_MultipleChecksMode_CheckIndex.Visible = true;
				button_MultipleChecksMode_Quit.Visible = true;
			}

			if (!m_bIsNewCheck)
			{
				numericTextBox_CheckNumber.Text = checkInfo.strCheckNumber;
				m_strCheckNumberOnStartup = checkInfo.strCheckNumber;
			}
		}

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

			if (m_bIsNewCheck)
			{
				RecalculateAllLeaveHoursControls();
			}
			else
			{
				FillLeaveHoursControlsFromDatabase();
			}

			if (m_bIsNewCheck && m_bIsAutomaticallyCalcualted)
			{
				RecalculateTaxes();
			}
			UpdateCheckSummary();
		}

		private static int GetRowTop(int nRow)
		{
			return nVerticalOffset + nRow * (nControlHeight + 2 * nVerticalOffset);
		}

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
			ChecksForm.GetChecksTableDetails(m_dsChecks, strCheckId, ref checkInfo);
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			foreach (DataRow row in checksTable.Rows)
			{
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
			return strVacHrsErnd + "*" + strVacHrsUsd + "*" + strSickHrsErnd + "*" + strSickHrsUsd + "*";
		}

		/// <summary>
		/// Reverses EncodeCheckLeave; a missing figure reads "0.00".
		/// </summary>
		internal static void DecodeCheckLeave(string strEncoded, out string strVacHrsErnd, out string strVacHrsUsd, out string strSickHrsErnd, out string strSickHrsUsd)
		{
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
				if (-1 == control.Name.IndexOf(strIncomeTitleName) || !(control.Tag is MyIncomeCheckBoxValue))
					continue;
				MyIncomeCheckBoxValue value1 = (MyIncomeCheckBoxValue)control.Tag;
				string strHours = GetIncomeControlText(strIncomeHoursWorkedName, value1);
				DataRow row = GetCheckDetailsRow(table, table.CheckIdColumn, table.IncomeIdColumn, value1.strIncomeId);
				row[table.EmployeeIdColumn] = m_strCurrentEmployeeId;
				row[table.IncomeTitleColumn] = control.Text;
				row[table.IncomeRateColumn] = GetIncomeControlText(strIncomeRateName, value1);
				row[table.IncomeTypeColumn] = GetIncomeControlText(strIncomeTypeName, value1);
				row[table.HoursWorkedColumn] = (strIncomeHoursNotApplicableValue == strHours) ? "0.00" : strHours;
				row[table.IncomeValueColumn] = GetIncomeControlText(strIncomeAmountName, value1);
				row[table.IncomeCategoryVersionColumn] = ChecksForm.GetIncomeCategoryVersion(m_dsCompany, value1.strIncomeId);
				row[table.IsSubjectToSocialSecurityTaxColumn] = DoesThisTaxApplyToThisIncome(m_dsCompany, strSocialSecurityEmployeeID, value1.strIncomeId);
				row[table.IsReportedTipColumn] = IsReportedTip(value1.strIncomeId);
				AddIfNew(table, row);
			}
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
			if (DataRowState.Detached == row.RowState)
			{
				table.Rows.Add(row);
			}
		}

		/// <summary>
		/// The taxable incomes of the check's federal, Social Security, Medicare, state and local
		/// taxes, as the tax calculation left them on the tax rows.
		/// </summary>
		private void ProcessTaxableIncomesVariables()
		{
			m_dFederalIncomeTaxTaxableIncomes = m_dSocialSecurityTaxTaxableIncomes = m_dMedicareTaxTaxableIncomes = 0;
			m_dStateIncomeTaxTaxableIncomes = m_dLocalIncomeTaxTaxableIncomes = 0;
			foreach (Control control in panel_Taxes.Controls)
			{
				if (-1 == control.Name.IndexOf(strTaxTitleName) || !(control.Tag is MyTaxCheckBoxValue))
					continue;
				MyTaxCheckBoxValue value1 = (MyTaxCheckBoxValue)control.Tag;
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
				if (strEICFixedId != value1.strIncomeId && IsReportedTip(value1.strIncomeId))
					m_dSocialSecurityTipsIncomes += MyConvertToDouble(control.Text);
			}
			m_dSocialSecurityTipsIncomes = Math.Min(m_dSocialSecurityTipsIncomes, m_dSocialSecurityTaxTaxableIncomes);
			m_dSocialSecurityTaxTaxableIncomes -= m_dSocialSecurityTipsIncomes;
		}

		private void CheckBeginEndDates()
		{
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
		/// True for incomes paid as quantity times rate.
		/// </summary>
		internal static bool IsQuantityRate(string strIncomeType)
		{
			return "Per Hour" == strIncomeType;
		}

		private string CalculateIncomeAmount(string strIncomeId, string strIncomeRate, string strHoursWorked)
		{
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
			throw new NotImplementedException();
		}

		internal static string GetStateNameFromStateAbbreviation(DataSetMainForm1 dsCommon, string strStateAbbreviation)
		{
			DataSetMainForm1.StatesDataTable table = dsCommon.States;
			return FindRowById(table, table.StateAbbrevColumn, strStateAbbreviation)[table.StateNameColumn].ToString();
		}

		/// <summary>
		/// The state's value in FenraLix.Tax_Calculator.StateTaxCalculator.States, or -1.
		/// </summary>
		internal static int GetStateEnumValue(string strStateName)
		{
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
			return dateTimePicker_PayDate.Value;
		}

		private void RecalculateThisIncomeAmount(MyIncomeCheckBoxValue value1)
		{
			string strAmount = CalculateIncomeAmount(value1.strIncomeId, GetIncomeControlText(strIncomeRateName, value1), GetIncomeControlText(strIncomeHoursWorkedName, value1));
			SetIncomeControlText(strIncomeAmountName, value1, strAmount);
		}

		private void RecalculateIncomeYearToDate(MyIncomeCheckBoxValue value1)
		{
			double dYearToDate = CalculateYearToDate(m_strCurrentEmployeeId, GetCurrentCheckPayDate(), Calculated_Item.Income, value1.strIncomeId);
			dYearToDate += MyConvertToDouble(GetIncomeControlText(strIncomeAmountName, value1));
			SetIncomeControlText(strIncomeYearToDateName, value1, dYearToDate.ToString(".00"));
		}

		/// <summary>
		/// Lines up each income column after the widest cell of the column before it.
		/// </summary>
		private void UnifyIncomeControlsXPositions()
		{
			int nLeft = nIncomeControlHorizontalOffset;
			foreach (string strName in new string[] { strIncomeTitleName, strIncomeRateName, strIncomeTypeName, strIncomeHoursWorkedName, strIncomeAmountName, strIncomeYearToDateName })
			{
				int nRight = nLeft;
				foreach (Control control in panel_Incomes.Controls)
				{
					if (-1 != control.Name.IndexOf(strName))
					{
						control.Left = nLeft;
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
		/// The tax engine: recalculates every tax row of the check (federal income tax, Social
		/// Security, Medicare, the state's Get*TaxValue calculator, SDI, local taxes) from the
		/// incomes and deductions, with each row's taxable incomes.
		/// </summary>
		private void RecalculateTaxes()
		{
			throw new NotImplementedException();
		}

		private double CalculateYearToDate(string strEmployeeId, DateTime dtPayDate, Calculated_Item item, string strItemId)
		{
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
			Hashtable htCheckIds = new Hashtable();
			double dResult = 0;
			foreach (DataRow row in checksTable.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[checksTable.EmployeeIdColumn].ToString() != strEmployeeId)
					continue;
				string strRowCheckId = row[checksTable.CheckIdColumn].ToString();
				DateTime dtRowPayDate = MyUtilities.MyConvertToDateTime(row[checksTable.PayDateColumn].ToString());
				if (dtRowPayDate.Year != dtPayDate.Year || dtRowPayDate.Date > dtPayDate.Date)
					continue;
				if (!bIsNewCheck && (strRowCheckId == strCheckId || (dtRowPayDate.Date == dtPayDate.Date && Convert.ToInt32(strRowCheckId) > Convert.ToInt32(strCheckId))))
					continue;
				if (Calculated_Item.Income == item || Calculated_Item.Tax == item || Calculated_Item.Deduction == item)
				{
					htCheckIds[strRowCheckId] = true;
					continue;
				}
				string[] arrLeave = new string[4];
				DecodeCheckLeave(row[checksTable.ExtraText3Column].ToString(), out arrLeave[0], out arrLeave[1], out arrLeave[2], out arrLeave[3]);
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
			DataColumn colCheckId = detailsTable.Columns["CheckId"];
			foreach (DataRow row in detailsTable.Rows)
			{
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
			return MyConvertToDouble(m_dsCompany.CompanyTaxInformation.Rows[0][column].ToString());
		}

		#endregion

		#region State tax inputs

		/// <summary>
		/// The position of the employee's pay frequency in FenraLix.Tax_Calculator.PayFrequency.
		/// </summary>
		private int GetPayFrequencyEnumValue(string strPayFrequency)
		{
			return (int)Enum.Parse(typeof(FenraLix.Tax_Calculator.PayFrequency), GetLetters(strPayFrequency), true);
		}

		private int MapStateFilingStatus(string strStateAbbreviation, string strFilingStatus)
		{
			int nIndex = Array.IndexOf((string[])htStateFilingStatuses[strStateAbbreviation], strFilingStatus);
			return Math.Max(0, nIndex);
		}

		private int MapCountyName(string strStateAbbreviation, string strCountyName)
		{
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
			return Math.Max(0, Array.IndexOf(new string[] { "0", "1", "2" }, strExemptions));
		}

		/// <summary>
		/// StateInfo1, StateInfo2 and StateInfo4 (the state filing status) of the employee's
		/// withholdings.
		/// </summary>
		private void GetEmployeeStateInfo(string strEmployeeId, out string strStateInfo1, out string strStateInfo2, out string strStateInfo4)
		{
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
			nExemptions = (int)MyConvertToDouble(strStateInfo1);
		}

		private void GetStateExemptions(string strEmployeeId, out int nExemptions)
		{
			string strFilingStatus;
			GetStateExemptionsAndFilingStatus(strEmployeeId, out nExemptions, out strFilingStatus);
		}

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
		private void GetArkansasExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetMontanaExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetKentuckyExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetSouthCarolinaExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }
		private void GetIowaExemptions(string strEmployeeId, out int n) { GetStateExemptions(strEmployeeId, out n); }

		private void GetMississippiExemptionsAndFilingStatus(string strEmployeeId, out double dExemptions, out string strFilingStatus)
		{
			string strStateInfo1, strStateInfo2;
			GetEmployeeStateInfo(strEmployeeId, out strStateInfo1, out strStateInfo2, out strFilingStatus);
			dExemptions = MyConvertToDouble(strStateInfo1);
		}

		private void GetLouisianaExemptionsAndDependents(string strEmployeeId, out string strExemptions, out int nDependents)
		{
			string strStateInfo2, strStateInfo4;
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
			GetEmployeeStateInfo(strEmployeeId, out strCounty, out strStateInfo2, out strFilingStatus);
			nExemptions = (int)MyConvertToDouble(strStateInfo2);
		}

		#endregion

		#region Row event handlers

		private void textBoxIncome_Enter(object sender, System.EventArgs e)
		{
			m_strPreviousVal = ((Control)sender).Text;
		}

		private void textBoxIncome_Leave(object sender, System.EventArgs e)
		{
			Control control = (Control)sender;
			UniformThisControlDoubleFormat(control);
			if (m_strPreviousVal == control.Text)
				return;
			MyIncomeCheckBoxValue value1 = (MyIncomeCheckBoxValue)control.Tag;
			RecalculateThisIncomeAmount(value1);
			RecalculateIncomeYearToDate(value1);
			ReflectIncomesChangeOnLeaveHoursControls(value1);
			if (m_bIsAutomaticallyCalcualted)
				RecalculateTaxes();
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
			RecalculateDeductionYearToDate((MyDeductionCheckBoxValue)control.Tag);
			if (m_bIsAutomaticallyCalcualted)
				RecalculateTaxes();
			UpdateCheckSummary();
		}

		#endregion
	}
}
