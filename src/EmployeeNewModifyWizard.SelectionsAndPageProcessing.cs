/*
 * Moves an employee's wizard selections between the in-memory data sets and the form's panels, in
 * both directions. The Fill methods read the company tax and deduction categories and the
 * employee's existing pair rows into the m_TaxValues, m_DeductionValues and m_InitiallySelected*
 * lists, keyed by id strings. The CheckedChanged handlers keep each category's text box enabled
 * only while its check box is checked. The Process methods write the pages back: the general page
 * adds or overwrites an EmployeeBasicInformation row, and each income, tax and deduction page
 * compares its panel check boxes (matched to categories by Tag) against the initial snapshot to
 * delete, update or add pair rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The Employee New/Modification Wizard class...
	/// </summary>
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
        /// <summary>
        /// Builds the check box name from the text box name by swapping the type's text box part
        /// for its check box part, then scans panel1 for a CheckBox with exactly that name. For an
        /// unknown type1 the name is used unchanged. Replace swaps every occurrence, so a name
        /// holding the part twice changes in both places. Example: if the text box part were
        /// "txtTax" and the check box part "chkTax", "txtTax5" would become "chkTax5".
        /// </summary>
        private bool bIsCorrespondingCheckBoxChecked(Panel panel1, string strTextBoxName, TextBox_Type type1)
        {
            string strCheckBoxName = strTextBoxName;
            switch (type1)
            {
                case TextBox_Type.TextBox_Type_Income:
                    strCheckBoxName = strCheckBoxName.Replace(strIncomeTextBoxName, strIncomeCheckBoxName);
                    break;
                case TextBox_Type.TextBox_Type_Tax:
                    strCheckBoxName = strCheckBoxName.Replace(strTaxTextBoxName, strTaxCheckBoxName);
                    break;
                case TextBox_Type.TextBox_Type_Deduction:
                    strCheckBoxName = strCheckBoxName.Replace(strDeductionTextBoxName, strDeductionCheckBoxName);
                    break;
                default:
                    break;
            }
            // The loop does not stop at a match, so if several check boxes share the name, the
            // last one in the Controls order wins.
            CheckBox checkBox1 = null;
            foreach (Control control1 in panel1.Controls)
                if (control1 is CheckBox)
                {
                    int nDifference = string.Compare(strCheckBoxName, control1.Name);
                    if (0 == nDifference)
                        checkBox1 = (CheckBox)control1;
                }
            // A text box with no partner check box is an error here, not an unchecked result.
            if (null == checkBox1)
                throw new Exception(strMyDefaultExceptionMessage);
            return checkBox1.Checked;
        }
        /// <summary>
        /// Linear search returning the first entry whose id equals strTaxId as a string. It throws
        /// instead of returning null, so callers need FillTaxValuesArray to have already added
        /// every id they ask for.
        /// </summary>
        private TaxValue GetTaxValueFromTaxValuesArray(string strTaxId)
        {
            for (int i = 0; i < m_TaxValues.Count; i++)
            {
                TaxValue taxValue1 = (TaxValue)m_TaxValues[i];
                if (taxValue1.strTaxId == strTaxId)
                    return taxValue1;
            }
            throw new Exception(strMyDefaultExceptionMessage);
        }
        /// <summary>
        /// Same first-match string search as the tax lookup, over m_DeductionValues; an unknown id
        /// throws.
        /// </summary>
        private DeductionValue GetDeductionValueFromDeductionValuesArray(string strDeductionId)
        {
            for (int i = 0; i < m_DeductionValues.Count; i++)
            {
                DeductionValue deductionValue1 = (DeductionValue)m_DeductionValues[i];
                if (deductionValue1.strDeductionId == strDeductionId)
                    return deductionValue1;
            }
            throw new Exception(strMyDefaultExceptionMessage);
        }
        /// <summary>
        /// Appends one TaxValue per non-deleted company tax category, and does not clear the list
        /// first. An existing employee keeps the stored pair value and is checked only if a pair
        /// row exists. Otherwise the value is "0.00" and the box is unchecked. A new employee gets
        /// "0.00" and every category checked. Example: an existing employee with a pair value of
        /// "12.50" for category 3 gets ("3", "12.50", checked), and a category with no pair gets
        /// ("0.00", unchecked).
        /// </summary>
        private void FillTaxValuesArray()
        {
            DataColumn idColumn = m_dsCompany.CompanyTaxCategories.IDColumn;
            foreach (DataRow dataRow1 in m_dsCompany.CompanyTaxCategories.Rows)
                if (DataRowState.Deleted != dataRow1.RowState)
                {
                    TaxValue taxValue1 = new TaxValue();
                    taxValue1.strTaxId = dataRow1[idColumn].ToString();
                    bool bIsFound = false;
                    // For a new employee bIsFound stays false, so the "0.00" default below always
                    // applies to new employees.
                    if (!m_bIsNewEmployee)
                        taxValue1.strTaxValue = GetEmployeeTaxPairVal(taxValue1.strTaxId, out bIsFound);
                    if (false == bIsFound)
                        taxValue1.strTaxValue = "0.00";

                    if (false == bIsFound)
                        taxValue1.bIsChecked = false;
                    else
                        taxValue1.bIsChecked = true;

                    // Runs last, so for new employees it overrides the unchecked state set from
                    // bIsFound.
                    if (m_bIsNewEmployee)
                        taxValue1.bIsChecked = true;

                    m_TaxValues.Add(taxValue1);
                }
        }
        /// <summary>
        /// Mirrors FillTaxValuesArray, but the default for a category with no pair row, or for a
        /// new employee, is the company category's own ValueQuat1 value instead of "0.00". That
        /// value is turned into text with ToString, so a DBNull becomes an empty string.
        /// </summary>
        private void FillDeductionValuesArray()
        {
            DataColumn idColumn = m_dsCompany.CompanyDeductionCategories.IDColumn;
            DataColumn valueQuat1Column = m_dsCompany.CompanyDeductionCategories.ValueQuat1Column;
            foreach (DataRow dataRow1 in m_dsCompany.CompanyDeductionCategories.Rows)
                if (DataRowState.Deleted != dataRow1.RowState)
                {
                    DeductionValue deductionValue1 = new DeductionValue();
                    deductionValue1.strDeductionId = dataRow1[idColumn].ToString();
                    bool bIsFound = false;
                    if (!m_bIsNewEmployee)
                        deductionValue1.strDeductionValue = GetEmployeeDeductionPairVal(deductionValue1.strDeductionId, out bIsFound);
                    if (false == bIsFound)
                        deductionValue1.strDeductionValue = dataRow1[valueQuat1Column].ToString();

                    if (false == bIsFound)
                        deductionValue1.bIsChecked = false;
                    else
                        deductionValue1.bIsChecked = true;

                    if (m_bIsNewEmployee)
                        deductionValue1.bIsChecked = true;

                    m_DeductionValues.Add(deductionValue1);
                }
        }
        /// <summary>
        /// Resolves the current employee's id from m_nEmployeesTableRowIndex on each call. It then
        /// returns the value from the first non-deleted pair row whose employee id and tax category
        /// id both match as strings. When no row matches, bIsFound is false and "-1" is returned;
        /// the callers in this file replace that value with their own default.
        /// </summary>
        private string GetEmployeeTaxPairVal(string strTaxId, out bool bIsFound)
        {
            string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
            DataSet2.Employee_TaxCategoryPairsDataTable employee_TaxCategoryPairsDataTable1 = m_dsEmployees.Employee_TaxCategoryPairs;
            DataColumn employeeIdColumn = employee_TaxCategoryPairsDataTable1.EmployeeIdColumn;
            DataColumn taxCategoryIdColumn = employee_TaxCategoryPairsDataTable1.TaxCategoryIdColumn;
            DataColumn taxValueColumn = employee_TaxCategoryPairsDataTable1.TaxValueColumn;
            foreach (DataRow dataRow1 in employee_TaxCategoryPairsDataTable1.Rows)
                if (DataRowState.Deleted != dataRow1.RowState)
                    if (dataRow1[employeeIdColumn].ToString() == strEmployeeId && dataRow1[taxCategoryIdColumn].ToString() == strTaxId)
                    {
                        bIsFound = true;
                        return dataRow1[taxValueColumn].ToString();
                    }
            bIsFound = false;
            return "-1";
        }
        /// <summary>
        /// Same lookup as GetEmployeeTaxPairVal over the deduction pair table, returning the pair's
        /// DeductionValueQuart1 value, or "-1" with bIsFound false when no non-deleted row matches.
        /// </summary>
        private string GetEmployeeDeductionPairVal(string strDeductionId, out bool bIsFound)
        {
            string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
            DataSet2.Employee_DeductionCateogryPairsDataTable employee_DeductionCateogryPairsDataTable1 = m_dsEmployees.Employee_DeductionCateogryPairs;
            DataColumn employeeIdColumn = employee_DeductionCateogryPairsDataTable1.EmployeeIdColumn;
            DataColumn deductionIdColumn = employee_DeductionCateogryPairsDataTable1.DeductionIdColumn;
            DataColumn deductionValueQuart1Column = employee_DeductionCateogryPairsDataTable1.DeductionValueQuart1Column;
            foreach (DataRow dataRow1 in employee_DeductionCateogryPairsDataTable1.Rows)
                if (DataRowState.Deleted != dataRow1.RowState)
                    if (dataRow1[employeeIdColumn].ToString() == strEmployeeId && dataRow1[deductionIdColumn].ToString() == strDeductionId)
                    {
                        bIsFound = true;
                        return dataRow1[deductionValueQuart1Column].ToString();
                    }
            bIsFound = false;
            return "-1";
        }
        /// <summary>
        /// Finds the income text box by swapping the check box part of the sender's name for the
        /// text box part. It enables that text box while the box is checked and disables it when
        /// unchecked, stopping at the first control with the name. Only unchecking calls
        /// TestControlsValidity. If no control has the derived name, nothing is enabled or
        /// disabled, but validity is still tested on uncheck.
        /// </summary>
        private void chkBoxIncome_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sanity check...
            if (!(sender is CheckBox))
                throw new Exception(strMyDefaultExceptionMessage);

            CheckBox checkBox1 = (CheckBox)sender;
            string strCorrespondingTextBoxName = checkBox1.Name;
            strCorrespondingTextBoxName = strCorrespondingTextBoxName.Replace(strIncomeCheckBoxName, strIncomeTextBoxName);
            foreach (Control control1 in IncomesPanel.Controls)
            {
                if (control1.Name == strCorrespondingTextBoxName)
                {
                    if (checkBox1.Checked)
                        control1.Enabled = true;
                    else
                        control1.Enabled = false;

                    // Bailing out...
                    break;
                }
            }
            // Deal with controls validity...
            if (false == checkBox1.Checked)
                TestControlsValidity();
        }
        /// <summary>
        /// Works like the income handler, with one added step: when the user unchecks a built-in
        /// tax category, it may ask for confirmation and restore the check mark.
        /// </summary>
        private void chkBoxTax_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sanity check...
            if (!(sender is CheckBox))
                throw new Exception(strMyDefaultExceptionMessage);

            CheckBox checkBox1 = (CheckBox)sender;
            // While m_bTaxesInitialization is set, check state changes made in code skip the
            // confirmation prompt.
            if (!m_bTaxesInitialization)
            {
                if (false == checkBox1.Checked)
                {
                    // The check box Tag holds the tax category id, compared with the enum values as text.
                    string strTag = checkBox1.Tag.ToString();
                    // The nested conditions leave out the state and local tax categories, so only
                    // the other built-in categories prompt.
                    if (CompanySetupForm.IsThisBuiltInTaxCategory(strTag))
                        if (((int)CompanySetupForm.TaxCategoriesIdsEnum.StateTax).ToString() != strTag)
                            if (((int)CompanySetupForm.TaxCategoriesIdsEnum.LocalTax).ToString() != strTag)
                            {
                                // Prompt user for confirmation...
                                MessageBoxButtons buttons1 = MessageBoxButtons.YesNo;
                                string strMessageBoxString1 = strRemoveBuiltInTaxCateoryMessage;
                                // Federal, employee Medicare and employee social security
                                // categories get a second message paragraph after a blank line.
                                if (((int)CompanySetupForm.TaxCategoriesIdsEnum.FederalTax).ToString() == strTag ||
                                    ((int)CompanySetupForm.TaxCategoriesIdsEnum.EmployeeMedicareTax).ToString() == strTag ||
                                    ((int)CompanySetupForm.TaxCategoriesIdsEnum.EmployeeSSTax).ToString() == strTag)
                                {
                                    strMessageBoxString1 += "\n\n";
                                    strMessageBoxString1 += strRemoveFedSsMedTaxCateoryMessage;
                                }
                                DialogResult result1 = MessageBox.Show(strMessageBoxString1, strRemoveBuiltInTaxCateoryCaption, buttons1, MessageBoxIcon.Exclamation);
                                // Setting Checked back to true raises CheckedChanged again. The
                                // nested call runs with the box checked, so it shows no prompt and
                                // re-enables the text box.
                                if (DialogResult.No == result1)
                                    checkBox1.Checked = true;
                            }
                }
            }
            // Checked is read again after the prompt, so a "No" answer leaves the text box enabled
            // and skips TestControlsValidity.
            string strCorrespondingTextBoxName = checkBox1.Name;
            strCorrespondingTextBoxName = strCorrespondingTextBoxName.Replace(strTaxCheckBoxName, strTaxTextBoxName);
            foreach (Control control1 in TaxesPanel.Controls)
            {
                if (control1.Name == strCorrespondingTextBoxName)
                {
                    if (checkBox1.Checked)
                        control1.Enabled = true;
                    else
                        control1.Enabled = false;

                    // Bailing out...
                    break;
                }
            }
            // Deal with controls validity...
            if (false == checkBox1.Checked)
                TestControlsValidity();
        }
        /// <summary>
        /// Same enable and disable logic as the income handler, over DeductionsPanel, with no
        /// confirmation prompt.
        /// </summary>
        private void chkBoxDeduction_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sanity check...
            if (!(sender is CheckBox))
                throw new Exception(strMyDefaultExceptionMessage);

            CheckBox checkBox1 = (CheckBox)sender;
            string strCorrespondingTextBoxName = checkBox1.Name;
            strCorrespondingTextBoxName = strCorrespondingTextBoxName.Replace(strDeductionCheckBoxName, strDeductionTextBoxName);
            foreach (Control control1 in DeductionsPanel.Controls)
            {
                if (control1.Name == strCorrespondingTextBoxName)
                {
                    if (checkBox1.Checked)
                        control1.Enabled = true;
                    else
                        control1.Enabled = false;

                    // Bailing out...
                    break;
                }
            }
            // Deal with controls validity...
            if (false == checkBox1.Checked)
                TestControlsValidity();
        }
        /// <summary>
        /// Snapshots the current employee's non-deleted income pair rows as id and value strings.
        /// ProcessIncomesPage later compares the panel against this snapshot to decide what to
        /// delete, update or add. Entries are appended, so the list is expected to start empty.
        /// </summary>
        private void FillInitiallySelectedIncomes()
        {
            DataSet2.Employee_IncomePairsDataTable employee_IncomePairsDataTable1 = m_dsEmployees.Employee_IncomePairs;
            DataColumn employeeIdColumn = employee_IncomePairsDataTable1.EmployeeIdColumn;
            DataColumn incomeIdColumn = employee_IncomePairsDataTable1.IncomeIdColumn;
            DataColumn incomeValueColumn = employee_IncomePairsDataTable1.IncomeValueColumn;
            string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
            foreach (DataRow dataRow1 in employee_IncomePairsDataTable1.Rows)
                if (DataRowState.Deleted != dataRow1.RowState)
                    if (strEmployeeId == dataRow1[employeeIdColumn].ToString())
                    {
                        IncomeValue incomeValue1 = new IncomeValue();
                        incomeValue1.strIncomeId = dataRow1[incomeIdColumn].ToString();
                        incomeValue1.strIncomeValue = dataRow1[incomeValueColumn].ToString();
                        m_InitiallySelectedIncomes.Add(incomeValue1);
                    }
        }
        /// <summary>
        /// Tax version of the snapshot. Each entry is marked checked because a pair row exists for
        /// it. ProcessTaxesPage relies on this list in the same way.
        /// </summary>
        private void FillInitiallySelectedTaxes()
        {
            DataSet2.Employee_TaxCategoryPairsDataTable employee_TaxCategoryPairsDataTable1 = m_dsEmployees.Employee_TaxCategoryPairs;
            DataColumn employeeIdColumn = employee_TaxCategoryPairsDataTable1.EmployeeIdColumn;
            DataColumn taxCategoryIdColumn = employee_TaxCategoryPairsDataTable1.TaxCategoryIdColumn;
            DataColumn taxValueColumn = employee_TaxCategoryPairsDataTable1.TaxValueColumn;
            string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
            foreach (DataRow dataRow1 in employee_TaxCategoryPairsDataTable1.Rows)
                if (DataRowState.Deleted != dataRow1.RowState)
                    if (strEmployeeId == dataRow1[employeeIdColumn].ToString())
                    {
                        TaxValue taxValue1 = new TaxValue();
                        taxValue1.strTaxId = dataRow1[taxCategoryIdColumn].ToString();
                        taxValue1.strTaxValue = dataRow1[taxValueColumn].ToString();
                        taxValue1.bIsChecked = true;
                        m_InitiallySelectedTaxes.Add(taxValue1);
                    }
        }
        /// <summary>
        /// Deduction version of the snapshot, using the pair's DeductionValueQuart1 value.
        /// ProcessDeductionsPage reads it.
        /// </summary>
        private void FillInitiallySelectedDeductions()
        {
            DataSet2.Employee_DeductionCateogryPairsDataTable employee_DeductionCateogryPairsDataTable1 = m_dsEmployees.Employee_DeductionCateogryPairs;
            DataColumn employeeIdColumn = employee_DeductionCateogryPairsDataTable1.EmployeeIdColumn;
            DataColumn deductionIdColumn = employee_DeductionCateogryPairsDataTable1.DeductionIdColumn;
            DataColumn deductionValueQuart1Column = employee_DeductionCateogryPairsDataTable1.DeductionValueQuart1Column;
            string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
            foreach (DataRow dataRow1 in employee_DeductionCateogryPairsDataTable1.Rows)
                if (DataRowState.Deleted != dataRow1.RowState)
                    if (strEmployeeId == dataRow1[employeeIdColumn].ToString())
                    {
                        DeductionValue deductionValue1 = new DeductionValue();
                        deductionValue1.strDeductionId = dataRow1[deductionIdColumn].ToString();
                        deductionValue1.strDeductionValue = dataRow1[deductionValueQuart1Column].ToString();
                        deductionValue1.bIsChecked = true;
                        m_InitiallySelectedDeductions.Add(deductionValue1);
                    }
        }
        /// <summary>
        /// Writes the general, direct deposit and leave pages into EmployeeBasicInformation. The
        /// account type code, state abbreviation and leave code are computed once up front and used
        /// by both branches. A new employee gets a new row carrying m_strNewEmployeeId. An existing
        /// employee's row at m_nEmployeesTableRowIndex is overwritten column by column, and its id
        /// is left untouched.
        /// </summary>
        private void ProcessGeneralAndDirectDepositAndLeavePages()
        {
            DataSet2.EmployeeBasicInformationDataTable employeeBasicInformationDataTable1 = m_dsEmployees.EmployeeBasicInformation;
            DataColumn firstNameColumn = employeeBasicInformationDataTable1.FirstNameColumn;
            DataColumn middleNameColumn = employeeBasicInformationDataTable1.MiddleNameColumn;
            DataColumn lastNameColumn = employeeBasicInformationDataTable1.LastNameColumn;
            DataColumn address1Column = employeeBasicInformationDataTable1.Address1Column;
            DataColumn address2Column = employeeBasicInformationDataTable1.Address2Column;
            DataColumn cityColumn = employeeBasicInformationDataTable1.CityColumn;
            DataColumn stateColumn = employeeBasicInformationDataTable1.StateColumn;
            DataColumn zipCodeColumn = employeeBasicInformationDataTable1.ZipCodeColumn;
            DataColumn phoneNumberColumn = employeeBasicInformationDataTable1.PhoneNumberColumn;
            DataColumn faxNumberColumn = employeeBasicInformationDataTable1.FaxNumberColumn;
            DataColumn emailColumn = employeeBasicInformationDataTable1.EmailColumn;
            DataColumn employeeStatusColumn = employeeBasicInformationDataTable1.EmployeeStatusColumn;
            DataColumn socialSecurityNumberColumn = employeeBasicInformationDataTable1.SocialSecurityNumberColumn;
            DataColumn extraNumber1Column = employeeBasicInformationDataTable1.ExtraNumber1Column;
            DataColumn extraText1Column = employeeBasicInformationDataTable1.ExtraText1Column;
            DataColumn isDirectDepositColumn = employeeBasicInformationDataTable1.IsDirectDepositColumn;
            DataColumn bankRoutingNumberColumn = employeeBasicInformationDataTable1.BankRoutingNumberColumn;
            DataColumn bankAccountNumberColumn = employeeBasicInformationDataTable1.BankAccountNumberColumn;
            DataColumn bankAccountTypeColumn = employeeBasicInformationDataTable1.BankAccountTypeColumn;
            string strAccountTypeCode = GetSelectedAccountTypeCode();
            // Get state abbreviation...
            int nIndex1 = flatComboBox_Genearl_States.SelectedIndex;
            string strStateAbbrev = GetStateAbbrevFromComboIndex(nIndex1);

			string strDayErnLeavePerCheck = numericTextBox_Leave_VacHrsErndPerCheck.Text;
			string strDayMaxErnLeavePerYear = numericTextBox_Leave_VacHrsMaxErndPerYear.Text;
			string strSickErnLeavePerCheck = numericTextBox_Leave_SickHrsErndPerCheck.Text;
			string strSickMaxErnLeavePerYear = numericTextBox_Leave_SickHrsMaxErndPerYear.Text;
			// Packs the four leave text box strings into one code through EncodeEmployeeLeave, so
			// that the single text column below can hold all four.
			string strLeaveCode = EncodeEmployeeLeave(strDayErnLeavePerCheck, strDayMaxErnLeavePerYear, strSickErnLeavePerCheck, strSickMaxErnLeavePerYear);

            if (m_bIsNewEmployee)
            {
                // The new row stays detached until AddEmployeeBasicInformationRow runs. Table
                // constraints such as a unique employee id are checked at that point, not while
                // the columns are set.
                DataSet2.EmployeeBasicInformationRow row1 = m_dsEmployees.EmployeeBasicInformation.NewEmployeeBasicInformationRow();
                DataColumn employeeIdColumn = employeeBasicInformationDataTable1.EmployeeIdColumn;
                row1[employeeIdColumn] = m_strNewEmployeeId;
                row1[firstNameColumn] = textBox_Genearl_FirstName.Text;
                row1[middleNameColumn] = textBox_Genearl_MiddleName.Text;
                row1[lastNameColumn] = textBox_Genearl_LastName.Text;
                row1[address1Column] = textBox_Genearl_Address1.Text;
                row1[address2Column] = textBox_Genearl_Address2.Text;
                row1[cityColumn] = textBox_Genearl_City.Text;
                row1[stateColumn] = strStateAbbrev;
                row1[zipCodeColumn] = maskedTextBox_Genearl_ZipCode.Text;
                row1[phoneNumberColumn] = maskedTextBox_Genearl_Phonenumber.Text;
                row1[faxNumberColumn] = maskedTextBox_Genearl_Faxnumber.Text;
                row1[emailColumn] = textBox_Genearl_Email.Text;
                row1[socialSecurityNumberColumn] = maskedTextBox_Genearl_SocialSecurityNumber.Text;
                // The direct deposit flag is stored as the check box's bool, while the account
                // type is the code from GetSelectedAccountTypeCode.
                row1[isDirectDepositColumn] = checkBox_DirectDeposit_IncludeInDirectDeposit.Checked;
                row1[bankRoutingNumberColumn] = maskedTextBox_DirectDeposit_BankRoutingNumber.Text;
                row1[bankAccountNumberColumn] = textBox_DirectDeposit_AccountNumber.Text;
                row1[bankAccountTypeColumn] = strAccountTypeCode;
                // The status check box is an inactive flag: checked stores "Inactive" and
                // unchecked stores "Active".
                if (checkBox_Status.Checked)
                    row1[employeeStatusColumn] = "Inactive";
                else
                    row1[employeeStatusColumn] = "Active";
                // NOTE:
                // The following column will be misused for HIRE stuff...
                if (checkBox_HIRE.Checked)
                    row1[extraNumber1Column] = 1;
                else
                    row1[extraNumber1Column] = 0;
                // NOTE:
                // The following column will be misused for leave stuff...
                row1[extraText1Column] = strLeaveCode;
                m_dsEmployees.EmployeeBasicInformation.AddEmployeeBasicInformationRow(row1);
            }
            else
            {
                // The row at m_nEmployeesTableRowIndex is written in place. That row must not be
                // in the Deleted state, because assigning values to a deleted row throws.
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][firstNameColumn] = textBox_Genearl_FirstName.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][middleNameColumn] = textBox_Genearl_MiddleName.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][lastNameColumn] = textBox_Genearl_LastName.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][address1Column] = textBox_Genearl_Address1.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][address2Column] = textBox_Genearl_Address2.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][cityColumn] = textBox_Genearl_City.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][stateColumn] = strStateAbbrev;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][zipCodeColumn] = maskedTextBox_Genearl_ZipCode.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][phoneNumberColumn] = maskedTextBox_Genearl_Phonenumber.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][faxNumberColumn] = maskedTextBox_Genearl_Faxnumber.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][emailColumn] = textBox_Genearl_Email.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][socialSecurityNumberColumn] = maskedTextBox_Genearl_SocialSecurityNumber.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][isDirectDepositColumn] = checkBox_DirectDeposit_IncludeInDirectDeposit.Checked;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][bankRoutingNumberColumn] = maskedTextBox_DirectDeposit_BankRoutingNumber.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][bankAccountNumberColumn] = textBox_DirectDeposit_AccountNumber.Text;
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][bankAccountTypeColumn] = strAccountTypeCode;
                if (checkBox_Status.Checked)
                    employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][employeeStatusColumn] = "Inactive";
                else
                    employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][employeeStatusColumn] = "Active";
                // NOTE:
                // The following column will be misused for HIRE stuff...
                if (checkBox_HIRE.Checked)
                    employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][extraNumber1Column] = 1;
                else
                    employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][extraNumber1Column] = 0;
                // NOTE:
                // The following column will be misused for leave stuff...
                employeeBasicInformationDataTable1[m_nEmployeesTableRowIndex][extraText1Column] = strLeaveCode;
            }
        }
        /// <summary>
        /// Works in two passes over the income panel. The first pass visits each snapshot entry and
        /// finds the check box whose Tag equals its id: an unchecked box deletes the pair row, and
        /// a changed text box value updates it. Unlike the tax and deduction pages, a snapshot id
        /// with no check box throws. The second pass adds a pair row for each checked box whose id
        /// is not in the snapshot. Example: snapshot {1:"100", 2:"50"} and panel 1 checked "100", 2
        /// unchecked, 3 checked "25" leaves 1 alone, deletes 2 and adds 3 with "25".
        /// </summary>
        private void ProcessIncomesPage()
        {
            // First, always process the deleted ones (if any)...
            for (int i = 0; i < m_InitiallySelectedIncomes.Count; i++)
                {
                // bWasItDeleted is set as soon as a check box with a matching Tag is found,
                // whether or not that box is still checked.
                bool bWasItDeleted = false;
                IncomeValue oInitiallySelectedIncome = (IncomeValue)m_InitiallySelectedIncomes[i];

                foreach (Control control1 in IncomesPanel.Controls)
                        if (control1 is CheckBox)
                        {
                        CheckBox checkBox1 = (CheckBox)control1;
                        // The cast expects Tag to hold a string or null; any other Tag type throws
                        // InvalidCastException.
                        string strId = (string)control1.Tag;
                        if (strId == oInitiallySelectedIncome.strIncomeId)
                        {
                            bWasItDeleted = true;
                            // The text box value is read before the checked test, so it is fetched
                            // even for categories that are about to be deleted.
                            string strNewTaxValue = GetCorrespondingTextBoxValue(IncomesPanel, checkBox1.Name, TextBox_Type.TextBox_Type_Income);

                            // Did user deselect this income category?
                            if (false == checkBox1.Checked)
                            {
                                DeleteFromEmployeeIncomesPairsTable(oInitiallySelectedIncome.strIncomeId);
                                break;
                            }
                            // Was this income category's value updated?
                            if (oInitiallySelectedIncome.strIncomeValue != strNewTaxValue)
                            {
                                UpdateEmployeeIncomesPairsTable(strId, strNewTaxValue);
                                break;
                            }
                             // The break leaves the panel scan once the matching check box has
                             // been handled, so each snapshot entry acts on at most one box.
                             break;						
                        }
                        }
                // Sanity check...
                if (false == bWasItDeleted)
                    throw new Exception(strMyDefaultExceptionMessage);
            }
            // Second, process the left ones that were do not mark as such...
            foreach (Control control1 in IncomesPanel.Controls)
            {
                // Snapshot ids are skipped here because the first pass already handled them.
                // Unchecked boxes with new ids add nothing.
                if (control1 is CheckBox)
                {
                    CheckBox checkBox1 = (CheckBox)control1;
                    string strId = (string)control1.Tag;
                    bool bIsExistent = false;
                    for (int i = 0; i < m_InitiallySelectedIncomes.Count; i++)
                    {
                        IncomeValue OInitiallySelectedIncome = (IncomeValue)m_InitiallySelectedIncomes[i];
                        if (OInitiallySelectedIncome.strIncomeId == strId)
                        {
                            bIsExistent = true;
                            break;
                        }
                    }
                    if (checkBox1.Checked && false == bIsExistent)
                    {
                        string strNewTaxValue = GetCorrespondingTextBoxValue(IncomesPanel, checkBox1.Name, TextBox_Type.TextBox_Type_Income);
                        AddToEmployeeIncomesPairsTable(strId, strNewTaxValue);
                    }

                }
            }
        }
        /// <summary>
        /// Same two passes as ProcessIncomesPage, over TaxesPanel and the tax snapshot. When no
        /// check box carries a snapshot id, that pair row is deleted instead of raising an
        /// exception.
        /// </summary>
        private void ProcessTaxesPage()
        {
            // First, always process the deleted ones (if any)...
            for (int i = 0; i < m_InitiallySelectedTaxes.Count; i++)
                {
                bool bWasItDeleted = false;
                TaxValue oInitiallySelectedTaxValue = (TaxValue)m_InitiallySelectedTaxes[i];

                foreach (Control control1 in TaxesPanel.Controls)
                        if (control1 is CheckBox)
                        {
                        CheckBox checkBox1 = (CheckBox)control1;
                        string strTaxId = (string)control1.Tag;
                        if (strTaxId == oInitiallySelectedTaxValue.strTaxId)
                        {
                            bWasItDeleted = true;
                            // Fetched before the checked test, as on the income page, so the
                            // lookup runs even for deselected categories.
                            string strNewTaxValue = GetCorrespondingTextBoxValue(TaxesPanel, checkBox1.Name, TextBox_Type.TextBox_Type_Tax);

                            // Did user deselect this tax category?
                            if (false == checkBox1.Checked)
                            {
                                DeleteFromEmployeeTaxesPairsTable(oInitiallySelectedTaxValue.strTaxId);
                                break;
                            }
                            // Was this tax category's value updated?
                            if (oInitiallySelectedTaxValue.strTaxValue != strNewTaxValue)
                            {
                                UpdateEmployeeTaxesPairsTable(strTaxId, strNewTaxValue);
                                break;
                            }
                            // Just break here and move on to the next tax category...
                            break;						
                        }
                        }
                // Sanity check...
                if (false == bWasItDeleted)
                    DeleteFromEmployeeTaxesPairsTable(oInitiallySelectedTaxValue.strTaxId);
            }
            // Second, process the left ones that were do not mark as such...
            foreach (Control control1 in TaxesPanel.Controls)
            {
                if (control1 is CheckBox)
                {
                    CheckBox checkBox1 = (CheckBox)control1;
                    // Needs a string or null Tag, as on the income page.
                    string strTaxId = (string)control1.Tag;
                    bool bIsExistent = false;
                    for (int i = 0; i < m_InitiallySelectedTaxes.Count; i++)
                    {
                        TaxValue oInitiallySelectedTaxValue = (TaxValue)m_InitiallySelectedTaxes[i];
                        if (oInitiallySelectedTaxValue.strTaxId == strTaxId)
                        {
                            bIsExistent = true;
                            break;
                        }
                    }
                    // Adds a pair row only for boxes that are checked now and were not selected at
                    // load, using the text box's current value.
                    if (checkBox1.Checked && false == bIsExistent)
                    {
                        string strNewTaxValue = GetCorrespondingTextBoxValue(TaxesPanel, checkBox1.Name, TextBox_Type.TextBox_Type_Tax);
                        AddToEmployeeTaxesPairsTable(strTaxId, strNewTaxValue);
                    }

                }
            }
        }
        /// <summary>
        /// Same two passes over DeductionsPanel and the deduction snapshot. As on the tax page, a
        /// snapshot id with no matching check box has its pair row deleted.
        /// </summary>
        private void ProcessDeductionsPage()
        {
            // First, always process the deleted ones (if any)...
            for (int i = 0; i < m_InitiallySelectedDeductions.Count; i++)
                {
                bool bWasItDeleted = false;
                DeductionValue oInitiallySelectedDeductionValue = (DeductionValue)m_InitiallySelectedDeductions[i];

                foreach (Control control1 in DeductionsPanel.Controls)
                        if (control1 is CheckBox)
                        {
                        CheckBox checkBox1 = (CheckBox)control1;
                        string strDeductionId = (string)control1.Tag;
                        if (strDeductionId == oInitiallySelectedDeductionValue.strDeductionId)
                        {
                            bWasItDeleted = true;
                            string strNewDeductionValue = GetCorrespondingTextBoxValue(DeductionsPanel, checkBox1.Name, TextBox_Type.TextBox_Type_Deduction);

                            // Did user deselect this deduction category?
                            if (false == checkBox1.Checked)
                            {
                                DeleteFromEmployeeDeductionsPairsTable(oInitiallySelectedDeductionValue.strDeductionId);
                                break;
                            }
                            // Was this deduction category's value updated?
                            if (oInitiallySelectedDeductionValue.strDeductionValue != strNewDeductionValue)
                            {
                                UpdateEmployeeDeductionsPairsTable(strDeductionId, strNewDeductionValue);
                                break;
                            }
                            // Just break here and move on to the next deduction category...
                            break;						
                        }
                        }
                // Sanity check...
                if (false == bWasItDeleted)
                    DeleteFromEmployeeDeductionsPairsTable(oInitiallySelectedDeductionValue.strDeductionId);
            }
            // Second, process the left ones that were do not mark as such...
            foreach (Control control1 in DeductionsPanel.Controls)
            {
                if (control1 is CheckBox)
                {
                    CheckBox checkBox1 = (CheckBox)control1;
                    string strDeductionId = (string)control1.Tag;
                    bool bIsExistent = false;
                    for (int i = 0; i < m_InitiallySelectedDeductions.Count; i++)
                    {
                        DeductionValue oInitiallySelectedDeductionValue = (DeductionValue)m_InitiallySelectedDeductions[i];
                        if (oInitiallySelectedDeductionValue.strDeductionId == strDeductionId)
                        {
                            bIsExistent = true;
                            break;
                        }
                    }
                    // The value is read from the check box's paired deduction text box even though
                    // the local variable's name says tax.
                    if (checkBox1.Checked && false == bIsExistent)
                    {
                        string strNewTaxValue = GetCorrespondingTextBoxValue(DeductionsPanel, checkBox1.Name, TextBox_Type.TextBox_Type_Deduction);
                        AddToEmployeeDeductionsPairsTable(strDeductionId, strNewTaxValue);
                    }

                }
            }
        }
    }
}
