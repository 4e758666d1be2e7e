/*
 * Works out year-to-date and per-check totals for the incomes, taxes and deductions on a paycheck
 * dialog, shows them as two-decimal text, checks the result when the user presses OK, and then
 * writes the check into the Checks table. Row controls in the incomes, taxes and deductions panels
 * are found by a substring of their Name plus the row index carried in their Tag, and every value
 * passes through UniformDoubleFormat before it is shown. The panel totals and the summary labels
 * feed the two net-pay updaters. button_OK_Click runs its checks in a fixed order and stops at the
 * first one that fails. Only after all of them pass does it assign a check id, fill the data
 * tables and hand the dialog to its owning ChecksForm.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace PayrollMate
{
	public partial class ChecksForm_NewModifyDialog : System.Windows.Forms.Form
	{
		private void RecalculateTaxYearToDate(MyTaxCheckBoxValue   value1)
        {
			// The year-to-date value is the stored history for this tax up to the pay date plus
			// this check's amount. For example, 1200.00 already paid plus 80.50 on this check
			// shows 1280.50.
			DateTime              dtCheckPayDate = GetCurrentCheckPayDate();
			
			double				  dYearToDate = CalculateYearToDate(m_strCurrentEmployeeId, dtCheckPayDate, Calculated_Item.Tax,
				value1.strTaxId);

			string				  strTaxAmount = GetTaxControlText(strTaxAmountName, value1);

			// There is no try here, unlike the leave-hours version below. An amount box whose text
			// is not numeric throws a FormatException out of this method.
			dYearToDate += System.Convert.ToDouble(strTaxAmount);

			// A ".00" format prints no leading zero, so 0.5 becomes ".50". SetTaxControlText
			// reparses the text and reformats it as "0.50" before showing it.
			SetTaxControlText(strTaxYearToDateName, value1.nRowIndex, dYearToDate.ToString(".00"));
		}

		/// <summary>
		/// Uses the same stored-history-plus-this-check sum as the tax version, keyed by the
		/// deduction id. A non-numeric amount also throws here.
		/// </summary>
		private void RecalculateDeductionYearToDate(MyDeductionCheckBoxValue   value1)
        {
			DateTime              dtCheckPayDate = GetCurrentCheckPayDate();
			
			double				  dYearToDate = CalculateYearToDate(m_strCurrentEmployeeId, dtCheckPayDate, Calculated_Item.Deduction,
																value1.strDeductionId);

			string				  strDeductionAmount = GetDeductionControlText(strDeductionAmountName, value1);

			dYearToDate += System.Convert.ToDouble(strDeductionAmount);

			SetDeductionControlText(strDeductionYearToDateName, value1, dYearToDate.ToString(".00"));

		}

		/// <summary>
		/// The four leave kinds have no per-row id, so an empty id is passed. Only the four
		/// VacHrs/SickHrs item types have matching controls; any other type throws when its text is
		/// read.
		/// </summary>
		private void RecalculateLeaveHoursYearToDate(Calculated_Item itemType)
        {
			DateTime              dtCheckPayDate = GetCurrentCheckPayDate();
			
			double				  dYearToDate = CalculateYearToDate(m_strCurrentEmployeeId, dtCheckPayDate, itemType, "");

			string				  strHoursAmount = GetLeaveHoursOnCheckControlText(itemType);

			double				  dHoursAmount = 0;

			// Leave boxes may be empty or hold partial input, so unparsable text counts as zero
			// hours instead of aborting the recalculation.
			try
			{
				dHoursAmount = System.Convert.ToDouble(strHoursAmount);
			}
			catch
			{
				dHoursAmount = 0;
			}

			dYearToDate += dHoursAmount;

			SetLeaveHoursYearToDateControlText(itemType, dYearToDate.ToString(".00"));
		}

		/// <summary>
		/// Writes to the first control in panel_Incomes whose Name contains strControlName and
		/// whose Tag row index matches. Because the match is on a substring, strControlName must be
		/// specific enough to pick out one kind of control per row.
		/// </summary>
		private void SetIncomeControlText(string strControlName, MyIncomeCheckBoxValue controlInternalVal, string strControlText)
        {
			System.Boolean       bFoundControl = false;
			
			foreach(System.Windows.Forms.Control control1 in panel_Incomes.Controls)
            {
				if(-1 != control1.Name.IndexOf(strControlName) && control1.Tag is MyIncomeCheckBoxValue)
                {
					MyIncomeCheckBoxValue    value1 = (MyIncomeCheckBoxValue )control1.Tag;
					
					if(value1.nRowIndex == controlInternalVal.nRowIndex)
					{
						UniformDoubleFormat(ref strControlText);
						control1.Text = strControlText;
						
						bFoundControl = true;
						
						break;
					}
				}
			}
			
			// Having no control for that name and row breaks the panel layout, so the method
			// throws rather than silently ignoring the write.
			if(false == bFoundControl)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}

		/// <summary>
		/// Returns the raw text exactly as the control holds it. Callers that need a number must
		/// parse it themselves.
		/// </summary>
		private string GetIncomeControlText(string strControlName, MyIncomeCheckBoxValue controlInternalVal)
        {
			System.Boolean       bFoundControl = false;
			string				 strControlText = "";
			
			foreach(System.Windows.Forms.Control control1 in panel_Incomes.Controls)
            {
				if(-1 != control1.Name.IndexOf(strControlName) && control1.Tag is MyIncomeCheckBoxValue)
                {
					MyIncomeCheckBoxValue    value1 = (MyIncomeCheckBoxValue )control1.Tag;
					
					if(value1.nRowIndex == controlInternalVal.nRowIndex)
					{
						strControlText = control1.Text;
						
						bFoundControl = true;
						
						break;
					}
				}
			}

			if(false == bFoundControl)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			return strControlText;
		}

		/// <summary>
		/// Takes the row index directly, not a tag object, so callers that know only the row number
		/// can use it.
		/// </summary>
		private void SetTaxControlText(string strControlName, int nControlRowIndex, string strControlText)
        {
			System.Boolean       bFoundControl = false;
			
			foreach(System.Windows.Forms.Control control1 in panel_Taxes.Controls)
            {
				if(-1 != control1.Name.IndexOf(strControlName) && control1.Tag is MyTaxCheckBoxValue)
                {
					MyTaxCheckBoxValue    value1 = (MyTaxCheckBoxValue )control1.Tag;
					
					if(value1.nRowIndex == nControlRowIndex)
					{
						UniformDoubleFormat(ref strControlText);
						control1.Text = strControlText;
						
						bFoundControl = true;
						
						break;
					}
				}
			}
			
			if(false == bFoundControl)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}

		/// <summary>
		/// Uses the same lookup as GetIncomeControlText, but over panel_Taxes and tags of type
		/// MyTaxCheckBoxValue.
		/// </summary>
		private string GetTaxControlText(string strControlName, MyTaxCheckBoxValue controlInternalVal)
        {
			System.Boolean       bFoundControl = false;
			string				 strControlText = "";
			
			foreach(System.Windows.Forms.Control control1 in panel_Taxes.Controls)
            {
				if(-1 != control1.Name.IndexOf(strControlName) && control1.Tag is MyTaxCheckBoxValue)
                {
					MyTaxCheckBoxValue    value1 = (MyTaxCheckBoxValue )control1.Tag;
					
					if(value1.nRowIndex == controlInternalVal.nRowIndex)
					{
						strControlText = control1.Text;
						
						bFoundControl = true;
						
						break;
					}
				}
			}

			if(false == bFoundControl)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			return strControlText;
		}

		/// <summary>
		/// The text is normalised before the switch, so each label always shows two decimals or
		/// "0.00".
		/// </summary>
		private void SetLeaveHoursYearToDateControlText(Calculated_Item itemType, string strControlText)
        {
			UniformDoubleFormat(ref strControlText);

			switch(itemType)
			{
				case Calculated_Item.VacHrsErnd:
				{
					label_Leave_VacHrsErndYTD.Text = strControlText;
					break;
				}

				case Calculated_Item.VacHrsUsd:
				{
					label_Leave_VacHrsUsedYTD.Text = strControlText;
					break;
				}

				case Calculated_Item.SickHrsErnd:
				{
					label_Leave_SickHrsErndYTD.Text = strControlText;
					break;
				}

				case Calculated_Item.SickHrsUsd:
				{
					label_Leave_SickHrsUsedYTD.Text = strControlText;
					break;
				}

				default:
				{
					throw new Exception(strMyDefaultExceptionMessage);
				}
			}
		}

		/// <summary>
		/// Returns the text as typed. RecalculateLeaveHoursYearToDate turns text that fails to
		/// parse into zero.
		/// </summary>
		private string GetLeaveHoursOnCheckControlText(Calculated_Item itemType)
        {
			string			strControlText = "";

			switch(itemType)
			{
				case Calculated_Item.VacHrsErnd:
				{
					strControlText = numericTextBox_Leave_VacHrsErndOnCheck.Text;

					break;
				}

				case Calculated_Item.VacHrsUsd:
				{
					strControlText = numericTextBox_Leave_VacHrsUsedOnCheck.Text;

					break;
				}

				case Calculated_Item.SickHrsErnd:
				{
					strControlText = numericTextBox_Leave_SickHrsErndOnCheck.Text;
					
					break;
				}

				case Calculated_Item.SickHrsUsd:
				{
					strControlText = numericTextBox_Leave_SickHrsUsedOnCheck.Text;
					
					break;
				}

				default:
				{
					throw new Exception(strMyDefaultExceptionMessage);
				}
			}

			return strControlText;
		}

		/// <summary>
		/// Uses the same substring-and-row lookup as the income and tax setters, over
		/// panel_Deductions.
		/// </summary>
		private void SetDeductionControlText(string strControlName, MyDeductionCheckBoxValue controlInternalVal, string strControlText)
        {
			System.Boolean       bFoundControl = false;
			
			foreach(System.Windows.Forms.Control control1 in panel_Deductions.Controls)
            {
				if(-1 != control1.Name.IndexOf(strControlName) && control1.Tag is MyDeductionCheckBoxValue)
                {
					MyDeductionCheckBoxValue    value1 = (MyDeductionCheckBoxValue )control1.Tag;
					
					if(value1.nRowIndex == controlInternalVal.nRowIndex)
					{
						UniformDoubleFormat(ref strControlText);
						control1.Text = strControlText;
						
						bFoundControl = true;
						
						break;
					}
				}
			}
			
			if(false == bFoundControl)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}

		private string GetDeductionControlText(string strControlName, MyDeductionCheckBoxValue controlInternalVal)
        {
			System.Boolean       bFoundControl = false;
			string				 strControlText = "";
			
			foreach(System.Windows.Forms.Control control1 in panel_Deductions.Controls)
            {
				if(-1 != control1.Name.IndexOf(strControlName) && control1.Tag is MyDeductionCheckBoxValue)
                {
					MyDeductionCheckBoxValue    value1 = (MyDeductionCheckBoxValue )control1.Tag;
					
					if(value1.nRowIndex == controlInternalVal.nRowIndex)
					{
						strControlText = control1.Text;
						
						bFoundControl = true;
						
						break;
					}
				}
			}

			if(false == bFoundControl)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			return strControlText;
		}

		/// <summary>
		/// Sums every matching income control except the one with strEICFixedId. When the flag is
		/// true, incomes marked as omitted from net pay are skipped as well. For example, 1000
		/// regular plus 200 omitted gives 1200 with the flag false and 1000 with it true.
		/// </summary>
		private double GetIncomeControlsTotal(string strControlName, System.Boolean bOnlyIncomesNotOmittedFromNetPay)
        {
			double	dResult = 0;
			
			foreach(System.Windows.Forms.Control control1 in panel_Incomes.Controls)
            {
				if(	-1 != control1.Name.IndexOf(strControlName)			&&
					control1.Tag is MyIncomeCheckBoxValue							)
				{
					MyIncomeCheckBoxValue    value1 = (MyIncomeCheckBoxValue )control1.Tag;
					
					if(strEICFixedId != value1.strIncomeId)
					{
						if(	(false == bOnlyIncomesNotOmittedFromNetPay)						||
							(false == IsOmittedFromNetPay(value1.strIncomeId)))
						{
							// An empty or non-numeric text here throws, so every matching control
							// must already hold formatted numbers.
							dResult += System.Convert.ToDouble(control1.Text);
						}
					}
				}
			}

			return dResult;
		}

		/// <summary>
		/// Static, so it can be used without a dialog instance. It finds the tax category by exact
		/// id string and reports whether its PaidBy text is exactly "Employee", which is
		/// case-sensitive.
		/// </summary>
		internal static bool IsTaxPaidByEmployee(DataSet1 dsCompany, string strTaxId)
		{
			DataSet1.CompanyTaxCategoriesDataTable		taxCategoriesTable = dsCompany.CompanyTaxCategories;
			DataColumn			ctcIdCol = taxCategoriesTable.IDColumn,
								ctcPaidByCol = taxCategoriesTable.PaidByColumn;

			bool				bFoundTax = false,
								bPaidByEmployee = false;

			foreach(DataRow ctcRow in taxCategoriesTable.Rows)
			{
				// Reading a column of a deleted row throws, so deleted rows are skipped before
				// their id is read.
				if(DataRowState.Deleted == ctcRow.RowState)
				{
					continue;
				}

				if(ctcRow[ctcIdCol].ToString() == strTaxId)
				{
					bPaidByEmployee = ("Employee" == ctcRow[ctcPaidByCol].ToString());
					bFoundTax = true;

					break;
				}
			}

			// throw exception if the loop above failed to accomplish its mission
			if(false == bFoundTax)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			return bPaidByEmployee;
		}

		/// <summary>
		/// Works like IsTaxPaidByEmployee, but over CompanyDeductionCategories. A deduction id
		/// missing from the table throws.
		/// </summary>
		internal static bool IsDeductionPaidByEmployee(DataSet1 dsCompany, string strDeductionId)
		{
			DataSet1.CompanyDeductionCategoriesDataTable	deductionCategoriesTable = dsCompany.CompanyDeductionCategories;
			DataColumn			cdcIdCol = deductionCategoriesTable.IDColumn,
								cdcPaidByCol = deductionCategoriesTable.PaidByColumn;

			bool				bFoundDeduction = false,
								bPaidByEmployee = false;

			foreach(DataRow cdcRow in deductionCategoriesTable.Rows)
			{
				if(DataRowState.Deleted == cdcRow.RowState)
				{
					continue;
				}

				if(cdcRow[cdcIdCol].ToString() == strDeductionId)
				{
					bPaidByEmployee = ("Employee" == cdcRow[cdcPaidByCol].ToString());
					bFoundDeduction = true;

					break;
				}
			}

			// throw exception if the loop above failed to accomplish its mission
			if(false == bFoundDeduction)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			return bPaidByEmployee;
		}

		/// <summary>
		/// Only employee-paid taxes are added, because employer-paid taxes do not reduce the check.
		/// Each matching control triggers a scan of the tax categories table, and an unknown tax id
		/// throws.
		/// </summary>
		private double GetTaxControlsTotal(string strControlName)
        {
			double	dResult = 0;
			
			foreach(System.Windows.Forms.Control control1 in panel_Taxes.Controls)
            {
				if(	-1 != control1.Name.IndexOf(strControlName)	&&
					control1.Tag is MyTaxCheckBoxValue							)
				{
					MyTaxCheckBoxValue    value1 = (MyTaxCheckBoxValue )control1.Tag;

					// the conditions to add to the total:
					// - tax is Paid By Employee
					if(IsTaxPaidByEmployee(m_dsCompany, value1.strTaxId))
					{
						dResult += System.Convert.ToDouble(control1.Text);
					}
				}
			}

			return dResult;
		}

		private double GetDeductionControlsTotal(string strControlName)
        {
			double	dResult = 0;
			
			foreach(System.Windows.Forms.Control control1 in panel_Deductions.Controls)
            {
				if(	-1 != control1.Name.IndexOf(strControlName)	&&
					control1.Tag is MyDeductionCheckBoxValue					)
				{
					MyDeductionCheckBoxValue    value1 = (MyDeductionCheckBoxValue )control1.Tag;

					// Employer-paid deductions are left out of the total for the same reason as
					// taxes.
					if(IsDeductionPaidByEmployee(m_dsCompany, value1.strDeductionId))
					{
						dResult += System.Convert.ToDouble(control1.Text);
					}
				}
			}

			return dResult;
		}
		
		/// <summary>
		/// Net pay is the incomes not omitted from net pay, minus the taxes and deductions shown in
		/// the summary labels, plus the advance EIC. For example, 1000 - 150 - 50 + 20 = 820, which
		/// shows as "820.00". The summary labels must already hold numeric text.
		/// </summary>
		private void UpdateThisCheckNetPay()
        {
			double					dNetPayResult = 0;

			// Do Not Omit protected INCOMES
			dNetPayResult += dTotalIncomesNotOmittedFromNetPayThisCheck;

			// TAXES
			dNetPayResult -= System.Convert.ToDouble(label_CheckSummaryTotalTaxesThisCheck.Text);

			// DEDUCTIONS
			dNetPayResult -= System.Convert.ToDouble(label_CheckSummaryTotalDeductionsThisCheck.Text);

			// EIC
            // Add EIC because EIC is a Payment not a Deduction
			dNetPayResult += m_dThisCheckAdvanceEIC;

			label_CheckSummaryNetPayThisCheck.Text = dNetPayResult.ToString();

			UniformThisControlDoubleFormat(label_CheckSummaryNetPayThisCheck);
		}

		/// <summary>
		/// Uses the same formula as UpdateThisCheckNetPay, applied to the year-to-date field and
		/// labels.
		/// </summary>
		private void UpdateYearToDateNetPay()
        {
			double					dNetPayResult = 0;

			// Do Not Omit protected INCOMES
			dNetPayResult += dTotalIncomesNotOmittedFromNetPayYearToDate;

			// TAXES
			dNetPayResult -= System.Convert.ToDouble(label_CheckSummaryTotalTaxesYTD.Text);

			// DEDUCTIONS
			dNetPayResult -= System.Convert.ToDouble(label_CheckSummaryTotalDeductionsYTD.Text);

			// EIC
            // Add EIC because EIC is a Payment not a Deduction
			dNetPayResult += m_dYTDAdvanceEIC;

			label_CheckSummaryNetPayYTD.Text = dNetPayResult.ToString();

			UniformThisControlDoubleFormat(label_CheckSummaryNetPayYTD);
		}
		
		private void UniformThisControlDoubleFormat(System.Windows.Forms.Control control1)
        {
			string				strControlText = control1.Text;

			UniformDoubleFormat(ref strControlText);

			control1.Text = strControlText;
		}

		/// <summary>
		/// Any input that cannot be parsed becomes "0.00", and anything else is rounded to two
		/// places. For example, "12.3" becomes "12.30", "2.456" becomes "2.46", and "abc" becomes
		/// "0.00". Parsing and formatting both use the current culture.
		/// </summary>
		private void UniformDoubleFormat(ref string strInput)
        {
			try
			{
				double				x = System.Convert.ToDouble(strInput);

				strInput = String.Format("{0:F2}",x);
				
			}
			catch(System.Exception)
			{
				strInput = "0.00";
			}
		}

		/// <summary>
		/// Wired to label TextChanged events. It sizes the label to fit its new text, then
		/// re-aligns the income controls so columns stay lined up after a width change.
		/// </summary>
		private void label_TextChanged(object sender, System.EventArgs e)
        {
			if(false == (sender is System.Windows.Forms.Label))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			System.Windows.Forms.Label		label1 = (System.Windows.Forms.Label)sender;
			// The measured width is truncated to a whole pixel by the int cast.
			int								nNewWidth = (int)GetTextWidth(label1.Text, label1.Font);

			if(nNewWidth != label1.Width)
			{
				label1.Width = nNewWidth;
			}

			UnifyIncomeControlsXPositions();
		}
		
		/// <summary>
		/// Uses the same lookup as the income setters, but resizes the matched control to fit its
		/// text. It throws if no control matches.
		/// </summary>
		private void UpdateIncomeControlWidth(string strControlName, MyIncomeCheckBoxValue value1)
        {
			System.Boolean       bFoundControl = false;
			
			foreach(System.Windows.Forms.Control control1 in panel_Incomes.Controls)
            {
				if(	-1 != control1.Name.IndexOf(strControlName)	&&
					control1.Tag != null										&&
					control1.Tag is MyIncomeCheckBoxValue						)
				{
					MyIncomeCheckBoxValue    compareValue1 = (MyIncomeCheckBoxValue )control1.Tag;
					
					if(compareValue1.nRowIndex == value1.nRowIndex)
					{
						int      nNewWidth = (int )GetTextWidth(control1.Text, control1.Font);
						
						control1.Width = nNewWidth;						
						
						bFoundControl = true;

						break;
					}
				}
			}

			if(false == bFoundControl)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}
	
		/// <summary>
		/// The new id is one more than the largest numeric CheckId among rows that are not deleted.
		/// Ids 3, 7 and 5 give "8", and an empty table gives "1". A non-numeric id in the table
		/// throws.
		/// </summary>
		private string GetNextCheckId()
        {
			DataSet3.ChecksDataTable    checks1 = m_dsChecks.Checks;
			DataColumn						checkIdCol = checks1.CheckIdColumn;

			int				nLastIndex = 0;

			foreach(DataRow row1 in checks1.Rows)
			{
				if(DataRowState.Deleted == row1.RowState)
				{
					continue;
				}

				string		strCheckId = row1[checkIdCol].ToString();

				int			nCheckId = System.Convert.ToInt32(strCheckId, 10);

				if(nCheckId > nLastIndex)
				{
					nLastIndex = nCheckId;
				}
			}

			nLastIndex ++;

			return nLastIndex.ToString();;
		}
		
		/// <summary>
		/// Sets m_bIsNetPayLessThanZero, which button_OK_Click reads afterwards. The flag becomes
		/// true only when net pay is negative and the user answers No.
		/// </summary>
		private void CheckNetPayAgainstZero()
		{
			m_bIsNetPayLessThanZero = false;
			
			double			dNetPayValue = MyConvertToDouble(label_CheckSummaryNetPayThisCheck.Text);

			if(dNetPayValue < 0)
			{
				if(DialogResult.No == MessageBox.Show(strNetPayLessThanZeroWarningMessage, MainForm.strDefaultMessageBoxCaption,
							MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
				{
					m_bIsNetPayLessThanZero = true;
					
					return;
				}
				else
				{
					m_bIsNetPayLessThanZero = false;
				}
			}
		}

		/// <summary>
		/// Any amount strictly greater than 1,000,000 sets the flag and shows a warning with no
		/// option to continue. Exactly 1,000,000.00 is accepted.
		/// </summary>
		private void CheckNetPayAgainstAllowedLimit()
		{
			m_bDoesNetPayExceedAllowedLimit = false;

			double			dNetPayValue = MyConvertToDouble(label_CheckSummaryNetPayThisCheck.Text);
			
			if(dNetPayValue > 1000000)
			{
				m_bDoesNetPayExceedAllowedLimit = true;
			}
			else
			{
				m_bDoesNetPayExceedAllowedLimit = false;
			}
			
			if(m_bDoesNetPayExceedAllowedLimit)
			{
				MessageBox.Show("Net Pay shouldn't exceed 1'000'000.00", MainForm.strDefaultMessageBoxCaption,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Checks run in this order: zero total incomes, negative net pay, the net-pay limit, begin
		/// and end dates for new checks, and a duplicate check number. Each one can end the click
		/// before any data is written, and each records its outcome in a member flag.
		/// </summary>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			m_bStopAsCheckTotalIncomesIsZero = false;

			if(IsTotalIncomesZero())
			{				
				// Button2 makes No the default, so pressing Enter cancels the save.
				if(DialogResult.No == MessageBox.Show("\"Total Incomes\" for this check is zero, are you sure you want" +
						" to continue?", MainForm.strDefaultMessageBoxCaption,
						MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
				{
					m_bStopAsCheckTotalIncomesIsZero = true;
					
					return;
				}
				else
				{
					m_bStopAsCheckTotalIncomesIsZero = false;
				}
			}

			CheckNetPayAgainstZero();

			if(m_bIsNetPayLessThanZero)
			{
				return;
			}

			CheckNetPayAgainstAllowedLimit();

			if(m_bDoesNetPayExceedAllowedLimit)
			{
				return;
			}
						
			if(true == m_bIsNewCheck)
			{
				// CheckBeginEndDates sets m_bAllowIdenticalBeginAndEndDates. When that flag comes
				// back false, the save stops.
				CheckBeginEndDates();
				if(false == m_bAllowIdenticalBeginAndEndDates)
				{
					return;
				}
			}
			
			m_bStopAsCheckNumberIsDuplicate = false;

			// A modified check whose number has not changed since the dialog opened skips the
			// duplicate check, so it is not flagged against itself.
			if((true == m_bIsNewCheck) || m_strCheckNumberOnStartup != numericTextBox_CheckNumber.Text)
			{
				if(true == ChecksForm.IsThisCheckNumberUsedInThisCompany(numericTextBox_CheckNumber.Text, m_dsChecks))
				{
					if(DialogResult.No == MessageBox.Show("The check number: \"" + numericTextBox_CheckNumber.Text + "\" has " +
							"already been used in this company, are you sure you wan to continue?", MainForm.strDefaultMessageBoxCaption,
							MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
					{
						m_bStopAsCheckNumberIsDuplicate = true;
						
						return;
					}
					else
					{
						m_bStopAsCheckNumberIsDuplicate = false;
					}
				}
			}

			// cursorBackup holds Cursor.Current, which is restored once the save finishes.
			System.Windows.Forms.Cursor					cursorBackup = this.Cursor = Cursor.Current;
			this.Cursor = Cursors.WaitCursor;		

			// The id must be assigned before FillChecksTableInformation, which writes
			// m_strCurrentCheckId into the new row.
			if(true == m_bIsNewCheck)
			{
				m_strCurrentCheckId = GetNextCheckId();
			}

			FillChecksTableInformation();
			FillCheckIncomeDetailsTableInformation();
			FillCheckTaxDetailsTableInformation();
			FillCheckDeductionDetailsTableInformation();

			((ChecksForm )this.Owner).OnChecksForm_NewModifyDialog_Ok(this);

			// For new checks only, the entered dates are kept in the dtPrevious fields.
			if(true == m_bIsNewCheck)
			{
				dtPreviousPayDateValue = dateTimePicker_PayDate.Value;
				dtPreviousBeginDateValue = dateTimePicker_BeginDate.Value;
				dtPreviousEndDateValue = dateTimePicker_EndDate.Value;
			}
			
			Handle_OK_Cancel_MultipleChecksMode(true);
			
			this.Cursor = cursorBackup;		
		}
		private void FillChecksTableInformation()
		{
			// In a custom format, "/" is replaced by the current culture's date separator, so the
			// stored text follows that culture.
			string					strCheckPayDate = dateTimePicker_PayDate.Value.ToString("MM/dd/yyyy");
			string					strCheckBeginDate = dateTimePicker_BeginDate.Value.ToString("MM/dd/yyyy");
			string					strCheckEndDate = dateTimePicker_EndDate.Value.ToString("MM/dd/yyyy");
			string					strCheckCheckNumber = numericTextBox_CheckNumber.Text;
			string					strFederalIncomeTaxTaxableIncomes;
			string					strSocialSecurityTaxTaxableIncomes;
			string					strSocialSecurityTips;
			string					strMedicareTaxTaxableIncomes;
            string					strStateIncomeTaxTaxableIncomes;
            string					strLocalIncomeTaxTaxableIncomes;

			#region Logic to update Company.CheckNumber
			int						nThisCheckNumber = 0;
            try
            {
				nThisCheckNumber = System.Convert.ToInt32(strCheckCheckNumber);
			}
			catch
			{
				nThisCheckNumber = 0;
			}
			// The stored company value is the next number to use, so one past this check is
			// compared. For example, check 1005 against a stored 1003 stores 1006, while a stored
			// 1010 is left alone. A non-numeric check number counts as 0.
			nThisCheckNumber++; // in db this Company.CheckNumber is always ready to be used

			int						nCheckNumberInDB = 0;
			try
			{
				nCheckNumberInDB = System.Convert.ToInt32(ReadNextCheckNumber());
			}
			catch
			{
				nCheckNumberInDB = 0;
			}
			// Only modify it if new Employee.CheckNumber is greater than current value
			if(nThisCheckNumber > nCheckNumberInDB)
			{
				UpdateNextCheckNumber(nThisCheckNumber.ToString());
			}
			#endregion

			// Both calls run before the taxable-income fields below are formatted and stored.
			ProcessTaxableIncomesVariables();
			DecideSocialSecurityTaxableIncomesAndTips();

			strFederalIncomeTaxTaxableIncomes = MyUtilities.UniformDoubleFormat(m_dFederalIncomeTaxTaxableIncomes.ToString());
            strSocialSecurityTaxTaxableIncomes = MyUtilities.UniformDoubleFormat(m_dSocialSecurityTaxTaxableIncomes.ToString());
            strMedicareTaxTaxableIncomes = MyUtilities.UniformDoubleFormat(m_dMedicareTaxTaxableIncomes.ToString());
            strStateIncomeTaxTaxableIncomes = MyUtilities.UniformDoubleFormat(m_dStateIncomeTaxTaxableIncomes.ToString());
            strLocalIncomeTaxTaxableIncomes = MyUtilities.UniformDoubleFormat(m_dLocalIncomeTaxTaxableIncomes.ToString());

            strSocialSecurityTips = MyUtilities.UniformDoubleFormat(m_dSocialSecurityTipsIncomes.ToString());

			DataSet3.ChecksDataTable				c1 = m_dsChecks.Checks;
            DataColumn				c01 = c1.CheckIdColumn;
			DataColumn				c02 = c1.EmployeeIdColumn;
			DataColumn				c03 = c1.PayDateColumn;
			DataColumn				c04 = c1.BeginDateColumn;
			DataColumn				c05 = c1.EndDateColumn;
			DataColumn				c06 = c1.AutomaticallyCalculatedColumn;
			DataColumn				c07 = c1.TotalIncomeColumn;
			DataColumn				c08 = c1.TotalTaxColumn;
			DataColumn				c09 = c1.TotalDeductionColumn;
			DataColumn				c10 = c1.NetPayColumn;
			DataColumn				c11 = c1.FederalIncomeTaxTaxableIncomesColumn;
			DataColumn				c12 = c1.SocialSecurityTaxTaxableIncomesColumn;
			DataColumn				c13 = c1.SocialSecurityTipsColumn;
			DataColumn				c14 = c1.MedicareTaxTaxableIncomesColumn;
            DataColumn				c15 = c1.StateIncomeTaxTaxableIncomesColumn;
            DataColumn				c16 = c1.LocalIncomeTaxTaxableIncomesColumn;
			DataColumn				c17 = c1.AdvanceEICPaymentColumn;
			DataColumn				c18 = c1.CheckNumberColumn;
			DataColumn				c19 = c1.WasUsedInDirectDepositColumn;
			DataColumn				c20 = c1.ExtraText1Column;
			DataColumn				c21 = c1.ExtraText2Column;
			DataColumn				c22 = c1.ExtraText3Column;

			string					strChecksStates = "";
			// The states string from ChecksForm.SetChecksStates is stored in ExtraText1.
			// ExtraText2 holds the memo and ExtraText3 holds the encoded leave hours.
			ChecksForm.SetChecksStates(m_strCurrentEmployeeId, ref strChecksStates);

			string					strCheckLeave_VacHrsErnd = numericTextBox_Leave_VacHrsErndOnCheck.Text;
			string					strCheckLeave_VacHrsUsd = numericTextBox_Leave_VacHrsUsedOnCheck.Text;
			string					strCheckLeave_SickHrsErnd = numericTextBox_Leave_SickHrsErndOnCheck.Text;
			string					strCheckLeave_SickHrsUsd = numericTextBox_Leave_SickHrsUsedOnCheck.Text;
			string					strEncodedCheckLeave = EncodeCheckLeave(	strCheckLeave_VacHrsErnd,
																				strCheckLeave_VacHrsUsd,
																				strCheckLeave_SickHrsErnd,
																				strCheckLeave_SickHrsUsd);

			if(true == m_bIsNewCheck)
			{
				DataSet3.ChecksRow      newChecksRow = c1.NewChecksRow();

				newChecksRow[c01] = m_strCurrentCheckId;
				newChecksRow[c02] = m_strCurrentEmployeeId;
				newChecksRow[c03] = strCheckPayDate;
				newChecksRow[c04] = strCheckBeginDate;
				newChecksRow[c05] = strCheckEndDate;
				// AutomaticallyCalculated and WasUsedInDirectDeposit are set only when the row is
				// created. The modify branch leaves both as they were.
				newChecksRow[c06] = true;
				// The totals are copied straight from the summary labels, which the display code
				// keeps in two-decimal form.
				newChecksRow[c07] = label_CheckSummaryTotalIncomesThisCheck.Text;
				newChecksRow[c08] = label_CheckSummaryTotalTaxesThisCheck.Text;
				newChecksRow[c09] = label_CheckSummaryTotalDeductionsThisCheck.Text;
				newChecksRow[c10] = label_CheckSummaryNetPayThisCheck.Text;
				newChecksRow[c11] = strFederalIncomeTaxTaxableIncomes;
				newChecksRow[c12] = strSocialSecurityTaxTaxableIncomes;
				newChecksRow[c13] = strSocialSecurityTips;
				newChecksRow[c14] = strMedicareTaxTaxableIncomes;
                newChecksRow[c15] = strStateIncomeTaxTaxableIncomes;
                newChecksRow[c16] = strLocalIncomeTaxTaxableIncomes;
				newChecksRow[c17] = MyUtilities.UniformDoubleFormat(m_dThisCheckAdvanceEIC.ToString());
				newChecksRow[c18] = strCheckCheckNumber;
				newChecksRow[c19] = false;
				newChecksRow[c20] = strChecksStates;
				newChecksRow[c21] = textBox_Memo.Text;
				newChecksRow[c22] = strEncodedCheckLeave;
				
				c1.AddChecksRow(newChecksRow);
			}
            else
			{
				// An existing check is found by CheckId among rows that are not deleted, and its
				// values are overwritten in place.
				bool				bFoundCheck = false;

				foreach(DataRow row1 in c1.Rows)
				{
					if(DataRowState.Deleted == row1.RowState)
					{
						continue;
					}

					if(row1[c01].ToString() == m_strCurrentCheckId)
					{
						row1[c01] = m_strCurrentCheckId;
						row1[c02] = m_strCurrentEmployeeId;
						row1[c03] = strCheckPayDate;
						row1[c04] = strCheckBeginDate;
						row1[c05] = strCheckEndDate;
						row1[c07] = label_CheckSummaryTotalIncomesThisCheck.Text;
						row1[c08] = label_CheckSummaryTotalTaxesThisCheck.Text;
						row1[c09] = label_CheckSummaryTotalDeductionsThisCheck.Text;
						row1[c10] = label_CheckSummaryNetPayThisCheck.Text;
						row1[c11] = strFederalIncomeTaxTaxableIncomes;
						row1[c12] = strSocialSecurityTaxTaxableIncomes;
						row1[c13] = strSocialSecurityTips;
						row1[c14] = strMedicareTaxTaxableIncomes;
                        row1[c15] = strStateIncomeTaxTaxableIncomes;
                        row1[c16] = strLocalIncomeTaxTaxableIncomes;
						row1[c17] = MyUtilities.UniformDoubleFormat(m_dThisCheckAdvanceEIC.ToString());
						row1[c18] = strCheckCheckNumber;
						row1[c20] = strChecksStates;
						row1[c21] = textBox_Memo.Text;
						row1[c22] = strEncodedCheckLeave;
						
						bFoundCheck = true;
						
						break;
					}
				}

				// Editing a check whose id is no longer in the table throws instead of adding a
				// new row.
				if(false == bFoundCheck)
				{
					throw new Exception(strMyDefaultExceptionMessage);
				}
			}
		}
	}
}
