/*
 * Builds and reads back the controls of the employee wizard. SetDeductionTypes collects the
 * deductions linked to each checked income through the company income–deduction pairing table. It
 * draws one row per deduction with AddDeductionRow, restoring each row's earlier check state and
 * amount from the deduction values list. SetAllFields and ClearAllFields fill or blank the general
 * page, and the lookup helpers convert between combo indexes, stored strings and rows of the
 * employee pairing tables. The Finish handler validates, writes each page back in a fixed order
 * and then empties the per-session lists. The Update…ValuesArray methods copy what the user typed
 * back into m_TaxValues and m_DeductionValues, matching entries by id.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using AMS.TextBox;



namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds the Deductions tab from scratch each time it runs. It first gathers the
		/// distinct deduction ids paired with any checked income, then draws the non-Variable ones,
		/// then the Variable ones, so Variable rows always come last.
		/// </summary>
		private void SetDeductionTypes()
		{
			// Raised while the rows are rebuilt and lowered at the end. The early return below,
			// when the tab has no Panel, leaves it raised.
			m_bDeductionsInitialization = true;

			Panel DeductionsPanel = null;
			// Only the first Panel in the tab page is used; later panels are ignored.
			foreach(Control c in tabPage_Deductions.Controls)
				if(c is Panel)
				{
					DeductionsPanel = (Panel) c;
					break;
				}
			if(DeductionsPanel == null)
				return;

			// Old rows are removed before new ones are added, so calling this repeatedly does not
			// stack duplicate controls.
			ClearPreviousControls(DeductionsPanel);

			DataColumn DataColumn_Income_Remote		= m_dsCompany.CompanyIncome_DeductionPairs.IncomeCategoryIdColumn;
			DataColumn DataColumn_Tax_Remote		= m_dsCompany.CompanyIncome_DeductionPairs.DeductionCategoryIdColumn;
			ArrayList DeductionsToShowList = new ArrayList();

			// First, we take all the income types we are going to work with
			Panel IncomeTypesPanel = null;
			// This loop has no break, unlike the deductions search above, so the last Panel in the
			// incomes tab page wins.
			foreach(Control c in tabPage_Incomes.Controls)
				if(c is Panel)
					IncomeTypesPanel = (Panel) c;

			// Each checkbox on the incomes panel stands for one income category, with its id
			// stored in Tag as a string.
			foreach(Control c in IncomeTypesPanel.Controls)
				if(c is CheckBox)
				{
					CheckBox IncomeTypeCheckBox = (CheckBox) c;
					if(IncomeTypeCheckBox.Checked == true)
					{
						// We have the income type, now we search for its corresponding deductions
						foreach(DataRow Row in m_dsCompany.CompanyIncome_DeductionPairs.Rows)
						{
							// Deleted and detached rows are skipped; every other pairing, saved or
							// added this session, drives which deductions appear.
							if(Row.RowState == DataRowState.Deleted || Row.RowState == DataRowState.Detached)
								continue;

							// The deduction type - whether it corresponds to this employee
							bool bIsThisDeductionActive = IsThisDeductionActive(Row[DataColumn_Tax_Remote].ToString());
							// For a new employee, any deduction for which IsThisDeductionActive
							// returns false is dropped. For an existing employee, every paired
							// deduction is kept whatever that check says.
							if(m_bIsNewEmployee)
							{
								if(!bIsThisDeductionActive)
									continue;
							}

							// Ids are compared as strings, so the Tag text and the pairing cell
							// must format identically (for example "12" against "12").
							if(c.Tag.ToString() == Row[DataColumn_Income_Remote].ToString())
							{ // OK we have it, now we check if it was included in the deductions that we are going to show
								// A deduction paired with several checked incomes is listed once.
								// If incomes 4 and 6 both pair with deduction 9, the list holds
								// "9" a single time.
								bool bIsRepeated = false;
								for(int i=0; i < DeductionsToShowList.Count; i++)
									if(DeductionsToShowList[i].ToString() == Row[DataColumn_Tax_Remote].ToString())
									{
										bIsRepeated = true;
										break;
									}
								if(bIsRepeated == false)
									DeductionsToShowList.Add(Row[DataColumn_Tax_Remote].ToString());
							}
						} 
					}
				}

			// Second, we draw all the deductions, adding the corresponding data to the ArrayList
			DataColumn DataColumn_Deduction_Local_Id	= m_dsCompany.CompanyDeductionCategories.IDColumn;
			DataColumn DataColumn_Tax_Local_Title		= m_dsCompany.CompanyDeductionCategories.TitleColumn;

			int nCurrentControlIndex = 0;
			// nCurrentControlIndex advances only for rows actually drawn, so skipped Variable
			// entries leave no gap. For the list [3, 5, 9] with 5 Variable: 3 gets index 0, 9 gets
			// index 1, and 5 is drawn later at index 2.
			for(int i=0; i < DeductionsToShowList.Count; i++)
			{
				int k = -1;
				// Linear search for the category row whose ID matches the listed id; deleted rows
				// are skipped.
				for(int j=0; j < m_dsCompany.CompanyDeductionCategories.Rows.Count; j++)
				{
					if(m_dsCompany.CompanyDeductionCategories.Rows[j].RowState == DataRowState.Deleted)
						continue;
					if(m_dsCompany.CompanyDeductionCategories.Rows[j][DataColumn_Deduction_Local_Id].ToString() == DeductionsToShowList[i].ToString())
					{
						k = j;
						break;
					}
				}
				// A paired deduction id with no live category row aborts the whole rebuild with
				// the default exception.
				if(k == -1)
					throw new Exception(strMyDefaultExceptionMessage);

				string strDeductionTitle, strDeductionType;
				// GetDeductionDetails looks up the title and type string by the id read from the
				// matched row. That id equals the listed id, since it was found by string
				// comparison.
				GetDeductionDetails(m_dsCompany.CompanyDeductionCategories.Rows[k][DataColumn_Deduction_Local_Id].ToString(), out strDeductionTitle, out strDeductionType);
				if(strDeductionType == "Variable")
					continue;

				AddDeductionRow(nCurrentControlIndex, DeductionsToShowList[i].ToString(), strDeductionTitle, strDeductionType);

				nCurrentControlIndex++;
			}

			// Here we make a small adjusment. Since the deductions of type "Variable" may have been applied to the employee even though they
			// do not correspond to any income category currently carried by the employee, we check that because of if there is any of such
			// deduction and draw it as well
			for(int i=0; i < DeductionsToShowList.Count; i++)
			{
				// Same lookup as the first pass; here only Variable entries go on to be drawn.
				int k = -1;
				for(int j=0; j < m_dsCompany.CompanyDeductionCategories.Rows.Count; j++)
				{
					if(m_dsCompany.CompanyDeductionCategories.Rows[j].RowState == DataRowState.Deleted)
						continue;
					if(m_dsCompany.CompanyDeductionCategories.Rows[j][DataColumn_Deduction_Local_Id].ToString() == DeductionsToShowList[i].ToString())
					{
						k = j;
						break;
					}
				}
				if(k == -1)
					throw new Exception(strMyDefaultExceptionMessage);

				string strDeductionTitle, strDeductionType;
				GetDeductionDetails(m_dsCompany.CompanyDeductionCategories.Rows[k][DataColumn_Deduction_Local_Id].ToString(), out strDeductionTitle, out strDeductionType);
				if(strDeductionType != "Variable")
					continue;

				AddDeductionRow(nCurrentControlIndex, DeductionsToShowList[i].ToString(), strDeductionTitle, strDeductionType);

				nCurrentControlIndex++;
			}
			DeductionsToShowList.Clear();

			// Alignment runs once, after every row exists, so all rows share one column layout.
			UnifyTextBoxesPositions(DeductionsPanel);

			// Showing the label that asks to select some incomes, if none is selected
			if(nCurrentControlIndex == 0)
				ShowEmptyDeductionsLabel();

			m_bDeductionsInitialization = false;
		}

		/// <summary>
		/// Creates the checkbox, type label and amount box for one deduction row at vertical slot
		/// nCurrentControlIndex and wires their events. The controls go into the class-level
		/// DeductionsPanel.
		/// </summary>
		private void AddDeductionRow(int nCurrentControlIndex, string strDeductionId, string strDeductionTitle, string strDeductionType)
		{
			// Adding the corresponding checkbox
			CheckBox DeductionCheckBox = new CheckBox();
			// The label and text box below get the same index suffix, which ties the three
			// controls of one row together by name.
			DeductionCheckBox.Name = strDeductionCheckBoxName + nCurrentControlIndex.ToString();
			DeductionCheckBox.Text = strDeductionTitle;
			DeductionCheckBox.Tag = strDeductionId;
			// Restores the check state and amount kept for this deduction id, so rebuilding the
			// tab keeps what the user had entered.
			DeductionValue deductionValue = GetDeductionValueFromDeductionValuesArray(strDeductionId);
			bool bIsChecked = deductionValue.bIsChecked;
			DeductionCheckBox.Checked = bIsChecked;

			// The checkbox is as wide as its text plus the box itself; for example, 120 px of text
			// gives 120 + nDefaultCheckBoxJustBoxWidth. A zero width, as with an empty title,
			// falls back to the default overall width.
			int nTextOffset = (int) GetTextWidth(DeductionCheckBox.Text, DeductionCheckBox.Font);
			if(nTextOffset > 0)
				DeductionCheckBox.Width = nTextOffset + nDefaultCheckBoxJustBoxWidth;
			else
				DeductionCheckBox.Width = nDefaultCheckBoxOverallWidth;
			DeductionCheckBox.Left = DeductionsPanel.Left;
			// Rows are 25 px apart, so slot 2 sits 50 px below the panel top.
			DeductionCheckBox.Top = DeductionsPanel.Top + 25 * nCurrentControlIndex;
			DeductionCheckBox.Height = nDefaultCheckBoxJustBoxWidth;
			DeductionCheckBox.Visible = true;
			DeductionCheckBox.BackColor = DeductionsPanel.BackColor;

			Label DeductionTypeLabel = new Label();
			DeductionTypeLabel.ForeColor = Color.Blue;
			DeductionTypeLabel.Name = strDeductionTypeLabelName + nCurrentControlIndex.ToString();
			// Provisional x position; UnifyDeductionTypesControlsXPositions realigns the columns
			// after the row is added.
			DeductionTypeLabel.Left = DeductionCheckBox.Right;
			DeductionTypeLabel.Top = DeductionsPanel.Top + 25 * nCurrentControlIndex;
			DeductionTypeLabel.Height = nDefaultCheckBoxJustBoxWidth;
			DeductionTypeLabel.Visible = true;
			// The type is shown in brackets, e.g. " [Variable]", and its width is the measured
			// text plus a 5 px margin.
			DeductionTypeLabel.Text = " [" + strDeductionType + "]";
			DeductionTypeLabel.Width = (int) GetTextWidth(DeductionTypeLabel.Text, DeductionTypeLabel.Font);
			DeductionTypeLabel.Width += 5;			
			// The label's Tag keeps the bare type string, without the brackets.
			DeductionTypeLabel.Tag = strDeductionType;

			NumericTextBox DeductionNumericTextBox = new NumericTextBox();
			DeductionNumericTextBox.Name = strDeductionTextBoxName + nCurrentControlIndex.ToString();
			DeductionNumericTextBox.BorderStyle = BorderStyle.FixedSingle;
			DeductionNumericTextBox.Left = DeductionTypeLabel.Right;
			DeductionNumericTextBox.Top = DeductionsPanel.Top + 25 * nCurrentControlIndex;
			DeductionNumericTextBox.Width = 80;
			DeductionNumericTextBox.Height = nDefaultCheckBoxJustBoxWidth;
			DeductionNumericTextBox.Visible = true;
			// Entry is limited to at most 6 whole digits and 4 decimals with no sign, so the
			// largest value is 999999.9999.
			DeductionNumericTextBox.MaxWholeDigits = 6;
			DeductionNumericTextBox.MaxDecimalPlaces = 4;
			DeductionNumericTextBox.AllowNegative = false;
			DeductionNumericTextBox.Visible = true;
			// The Tag carries the deduction id and check state.
			// UpdateDeductionValuesArrayFromDeductionsTabPage casts it back to
			// DeductionTextBoxValue, so it must stay this type.
			DeductionTextBoxValue deductionTextBoxValue = new DeductionTextBoxValue();
			deductionTextBoxValue.bIsCorrespondingCheckBoxChecked = bIsChecked;
			deductionTextBoxValue.strDeductionId = strDeductionId;
			DeductionNumericTextBox.Tag = deductionTextBoxValue;
			// The restored amount is put into the box after its digit limits are set.
			DeductionNumericTextBox.Text = deductionValue.strDeductionValue;
			DeductionNumericTextBox.Leave += new EventHandler(numericText_Leave);

			DeductionCheckBox.CheckedChanged += new EventHandler(chkBoxDeduction_CheckedChanged);

			DeductionsPanel.Controls.Add(DeductionCheckBox);
			DeductionsPanel.Controls.Add(DeductionNumericTextBox);
			DeductionsPanel.Controls.Add(DeductionTypeLabel);

			// Visibility is set only after the controls are on the panel and depends only on the
			// deduction type.
			DeductionNumericTextBox.Visible = IsDeductionAmountBoxVisible(strDeductionType);

			UnifyDeductionTypesControlsXPositions();
			// The handler is called directly with null EventArgs to apply the restored check state
			// to this row right away, so the handler must not use e.
			chkBoxDeduction_CheckedChanged(DeductionCheckBox, null);
		}

		/// <summary>
		/// Back is disabled only on the Welcome page. Next is disabled and Finish enabled only on
		/// the Finish page; on every other page Finish stays off for new and existing employees
		/// alike.
		/// </summary>
		private void UpdateKeysStatus()
		{
			// This is the place to calculate whether the "Next" button should be grayed out or not, depending on whatever we want
			button_Back.Enabled = true;
			button_Next.Enabled = true;

			if(m_bIsNewEmployee)
				button_Finish.Enabled = false;
			else
				button_Finish.Enabled = false;

			if(m_CurrentWizardPage == WizardPage.WizardPage_Welcome)
				button_Back.Enabled = false;
			if(m_CurrentWizardPage == WizardPage.WizardPage_Finish)
			{
				button_Next.Enabled = false;
				button_Finish.Enabled = true;
			}
		}

		/// <summary>
		/// Resets the wizard for a new employee: it reloads the states combo, blanks the general
		/// fields and delegates the other pages to their own clear methods.
		/// </summary>
		private void ClearAllFields()
		{
			flatComboBox_Genearl_States.Items.Clear();
            DataSetMainForm1.StatesDataTable StatesTable = m_dsCommon.States;
            DataColumn DataColumn_State_Abbrev			= StatesTable.StateAbbrevColumn;
			DataColumn DataColumn_State_Id	= StatesTable.IDColumn;
			// Deleted state rows are left out of the combo. Each item keeps the state id and shows
			// the abbreviation.
			foreach(DataRow Row in StatesTable.Rows)
				if(Row.RowState != DataRowState.Deleted)
				{
					MyComboBoxItem Item = new MyComboBoxItem();
					Item.strItemId = Row[DataColumn_State_Id].ToString();
					Item.strItemText = Row[DataColumn_State_Abbrev].ToString();
					flatComboBox_Genearl_States.Items.Add(Item);
				}
			// Selects the first state. This fails if the States table has no live rows.
			flatComboBox_Genearl_States.SelectedIndex = 0;

			textBox_Genearl_FirstName.Text = "";
			textBox_Genearl_MiddleName.Text = "";
			textBox_Genearl_LastName.Text = "";
			textBox_Genearl_Address1.Text = "";
			textBox_Genearl_Address2.Text = "";
			textBox_Genearl_City.Text = "";
			maskedTextBox_Genearl_ZipCode.Text = "";
			maskedTextBox_Genearl_Phonenumber.Text = "";
			maskedTextBox_Genearl_Faxnumber.Text = "";
			textBox_Genearl_Email.Text = "";
			maskedTextBox_Genearl_SocialSecurityNumber.Text = "";

			ClearTaxSetupControls();
			ClearDirectDepositControls();
			ClearLeaveControls();
		}

		/// <summary>
		/// Loads the employee at m_nEmployeesTableRowIndex into the general page and then fills the
		/// tax, direct deposit and leave pages. The index is a raw position in
		/// EmployeeBasicInformation.Rows.
		/// </summary>
		private void SetAllFields()
		{
			int nRowIndex = m_nEmployeesTableRowIndex;
			DataColumn DataColumn_FirstName			= m_dsEmployees.EmployeeBasicInformation.FirstNameColumn;
			DataColumn DataColumn_MiddleName			= m_dsEmployees.EmployeeBasicInformation.MiddleNameColumn;
			DataColumn DataColumn_LastName				= m_dsEmployees.EmployeeBasicInformation.LastNameColumn;
			DataColumn DataColumn_Address1				= m_dsEmployees.EmployeeBasicInformation.Address1Column;
			DataColumn DataColumn_Address2				= m_dsEmployees.EmployeeBasicInformation.Address2Column;
			DataColumn DataColumn_City					= m_dsEmployees.EmployeeBasicInformation.CityColumn;
			DataColumn DataColumn_State					= m_dsEmployees.EmployeeBasicInformation.StateColumn;
			DataColumn DataColumn_ZipCode				= m_dsEmployees.EmployeeBasicInformation.ZipCodeColumn;
			DataColumn DataColumn_PhoneNumber			= m_dsEmployees.EmployeeBasicInformation.PhoneNumberColumn;
			DataColumn DataColumn_FaxNumber				= m_dsEmployees.EmployeeBasicInformation.FaxNumberColumn;
			DataColumn DataColumn_Email					= m_dsEmployees.EmployeeBasicInformation.EmailColumn;
			DataColumn DataColumn_Status				= m_dsEmployees.EmployeeBasicInformation.EmployeeStatusColumn;
			DataColumn DataColumn_SSN					= m_dsEmployees.EmployeeBasicInformation.SocialSecurityNumberColumn;
			DataColumn DataColumn_Hire					= m_dsEmployees.EmployeeBasicInformation.ExtraNumber1Column;

            textBox_Genearl_FirstName.Text				= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_FirstName].ToString();
			textBox_Genearl_MiddleName.Text				= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_MiddleName].ToString();
			textBox_Genearl_LastName.Text				= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_LastName].ToString();
			textBox_Genearl_Address1.Text				= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_Address1].ToString();
			textBox_Genearl_Address2.Text				= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_Address2].ToString();
			textBox_Genearl_City.Text					= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_City].ToString();
			maskedTextBox_Genearl_ZipCode.Text			= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_ZipCode].ToString();
			maskedTextBox_Genearl_Phonenumber.Text		= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_PhoneNumber].ToString();
			maskedTextBox_Genearl_Faxnumber.Text		= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_FaxNumber].ToString();
			textBox_Genearl_Email.Text					= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_Email].ToString();
			maskedTextBox_Genearl_SocialSecurityNumber.Text	= m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_SSN].ToString();
			// "Inactive" checks the status box and "Active" clears it; any other stored value
			// leaves the box as it was.
			if(m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_Status].ToString() == "Inactive")
				checkBox_Status.Checked = true;
			else if(m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_Status].ToString() == "Active")
				checkBox_Status.Checked = false;
			// The hire box is checked only when ExtraNumber1 reads exactly "1".
			if("1" == m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_Hire].ToString())
				checkBox_HIRE.Checked = true;
			else
				checkBox_HIRE.Checked = false;

			flatComboBox_Genearl_States.Items.Clear();
            DataSetMainForm1.StatesDataTable StatesTable = m_dsCommon.States;
			DataColumn DataColumn_State_Abbrev			= StatesTable.StateAbbrevColumn;
			DataColumn DataColumn_State_Id	= StatesTable.IDColumn;
			foreach(DataRow Row in StatesTable.Rows)
				if(Row.RowState != DataRowState.Deleted)
				{
					MyComboBoxItem ComboBoxItem = new MyComboBoxItem();
					ComboBoxItem.strItemId = Row[DataColumn_State_Id].ToString();
					ComboBoxItem.strItemText = Row[DataColumn_State_Abbrev].ToString();
					flatComboBox_Genearl_States.Items.Add(ComboBoxItem);
				}
			// The returned position counts every States row, deleted ones too, while the combo
			// skips deleted rows. The two agree only when no deleted state comes before the match.
			int nStateIndex = GetStateComboIndexFromStateAbbrev(m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_State].ToString());
			flatComboBox_Genearl_States.SelectedIndex = nStateIndex;

			FillTaxSetupControls();
			FillDirectDepositControls();
			FillLeaveControls();
		}

		/// <summary>
		/// Returns the position of the first States row whose abbreviation matches, and throws when
		/// none does.
		/// </summary>
		private int GetStateComboIndexFromStateAbbrev(string strState)
		{
			int nStateComboItemIndex = 0;
			DataColumn DataColumn_StateAbbrev = m_dsCommon.States.StateAbbrevColumn;
			foreach(DataRow Row in m_dsCommon.States.Rows)
			{
				if(strState == Row[DataColumn_StateAbbrev].ToString())
				{
					return nStateComboItemIndex;
				}
				nStateComboItemIndex ++;
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		private string GetStateAbbrevFromComboIndex(int nIndex)
		{
            // Valid indexes run from 0 to Rows.Count - 1. The row is read by raw position, deleted
            // rows included.
            if (nIndex < 0 || nIndex > m_dsCommon.States.Rows.Count - 1)
				throw new Exception(strMyDefaultExceptionMessage);
			DataColumn DataColumn_StateAbbrev = m_dsCommon.States.StateAbbrevColumn;
			return m_dsCommon.States.Rows[nIndex][DataColumn_StateAbbrev].ToString();
		}

		/// <summary>
		/// Matches on each item's ToString(). Unlike the allowances and pay frequency lookups, an
		/// unknown value falls back to index 0 instead of throwing.
		/// </summary>
		private int GetFilingStatusComboIndexFromValue(string strFilingStatus)
		{
			int nFilingComboItemIndex = 0;
			foreach(object ComboObject in flatComboBox_TaxSetup_FederalFilingStatus.Items)
			{
				if(ComboObject.ToString() == strFilingStatus)
					return nFilingComboItemIndex;
				nFilingComboItemIndex ++;
			}

            return 0;
		}

		/// <summary>
		/// Throws when the value is not among the combo items.
		/// </summary>
		private int GetNumberOfAllowancesComboIndexFromValue(string strNumberOfAllowances)
		{
			int nAllowancesComboItemIndex = 0;
			foreach(object ComboObject in flatComboBox_TaxSetup_FederalAllowances.Items)
			{
				if(ComboObject.ToString() == strNumberOfAllowances)
					return nAllowancesComboItemIndex;
				nAllowancesComboItemIndex ++;
			}

			throw new Exception(strMyDefaultExceptionMessage);
		}

		private int GetPayFreqencyComboIndexFromValue(string strPayFrequency)
		{
			int nPayFrequencyComboItemIndex = 0;
			foreach(object ComboObject in flatComboBox_TaxSetup_FederalPayFrequency.Items)
			{
				if(ComboObject.ToString() == strPayFrequency)
					return nPayFrequencyComboItemIndex;
				nPayFrequencyComboItemIndex ++;
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		/// <summary>
		/// Reads arrFederalFilingStatus rather than the combo items, so the index must line up with
		/// that array's order.
		/// </summary>
		private string GetFilingStatusFromComboIndex(int nIndex)
		{
			if(nIndex < 0 || nIndex > arrFederalFilingStatus.GetUpperBound(0))
				throw new Exception(strMyDefaultExceptionMessage);
			return arrFederalFilingStatus[nIndex];
		}

		/// <summary>
		/// Unlike the filing status and pay frequency lookups, this one reads the combo items
		/// themselves.
		/// </summary>
		private string GetNumberOfAllowancesFromComboIndex(int nIndex)
		{
			if(nIndex < 0 || nIndex > flatComboBox_TaxSetup_FederalAllowances.Items.Count - 1)
				throw new Exception(strMyDefaultExceptionMessage);
			return flatComboBox_TaxSetup_FederalAllowances.Items[nIndex].ToString();
		}

		private string GetPayFrequencyFromComboIndex(int nIndex)
		{
			if(nIndex < 0 || nIndex > arrFederalPayFrequency.GetUpperBound(0))
				throw new Exception(strMyDefaultExceptionMessage);
			return arrFederalPayFrequency[nIndex];
		}

		/// <summary>
		/// Linear scan of the employee–income pairs, skipping deleted rows and comparing both ids
		/// as strings. The tax and deduction versions below work the same way on their own tables.
		/// </summary>
		private bool DoesThisIncomeApplyToThisEmployee(string strEmployeeId, string strIncomeId)
		{
			DataColumn DataColumn_Employee_Remote	= m_dsEmployees.Employee_IncomePairs.EmployeeIdColumn;
			DataColumn DataColumn_Income_Remote	= m_dsEmployees.Employee_IncomePairs.IncomeIdColumn;
			foreach(DataRow Row in m_dsEmployees.Employee_IncomePairs.Rows)
			{
				if(Row.RowState == DataRowState.Deleted)
					continue;
				if(Row[DataColumn_Employee_Remote].ToString() == strEmployeeId && Row[DataColumn_Income_Remote].ToString() == strIncomeId)
				{
					return true;
				}
			}
			return false;
		}

		private bool DoesThisTaxApplyToThisEmployee(string strEmployeeId, string strTaxId)
		{
			DataColumn DataColumn_Employee_Remote	= m_dsEmployees.Employee_TaxCategoryPairs.EmployeeIdColumn;
			DataColumn DataColumn_Tax_Remote		= m_dsEmployees.Employee_TaxCategoryPairs.TaxCategoryIdColumn;
			foreach(DataRow Row in m_dsEmployees.Employee_TaxCategoryPairs.Rows)
			{
				if(Row.RowState == DataRowState.Deleted)
					continue;
				if(Row[DataColumn_Employee_Remote].ToString() == strEmployeeId && Row[DataColumn_Tax_Remote].ToString() == strTaxId)
				{
					return true;
				}
			}
			return false;
		}

		private bool DoesThisDeductionApplyToThisEmployee(string strEmployeeId, string strDeductionId)
		{
			DataColumn DataColumn_Employee_Remote	= m_dsEmployees.Employee_DeductionCateogryPairs.EmployeeIdColumn;
			DataColumn DataColumn_Deduction_Remote		= m_dsEmployees.Employee_DeductionCateogryPairs.DeductionIdColumn;
			foreach(DataRow Row in m_dsEmployees.Employee_DeductionCateogryPairs.Rows)
			{
				if(Row.RowState == DataRowState.Deleted)
					continue;
				if(Row[DataColumn_Employee_Remote].ToString() == strEmployeeId && Row[DataColumn_Deduction_Remote].ToString() == strDeductionId)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks that the pair exists, then scans again to read its value. A missing pair throws
		/// before the second scan starts.
		/// </summary>
		private string GetEmployeeIncomePairValue(string strEmployeeId, string strIncomeId)
		{
			bool bDoes = DoesThisIncomeApplyToThisEmployee(strEmployeeId, strIncomeId);
			if(!bDoes)
				throw new Exception(strMyDefaultExceptionMessage);

			DataColumn DataColumn_Employee_Remote	= m_dsEmployees.Employee_IncomePairs.EmployeeIdColumn;
			DataColumn DataColumn_Income_Remote	= m_dsEmployees.Employee_IncomePairs.IncomeIdColumn;
			DataColumn DataColumn_Value_Remote	= m_dsEmployees.Employee_IncomePairs.IncomeValueColumn;
			foreach(DataRow Row in m_dsEmployees.Employee_IncomePairs.Rows)
			{
				if(Row.RowState == DataRowState.Deleted)
					continue;
				if(Row[DataColumn_Employee_Remote].ToString() == strEmployeeId && Row[DataColumn_Income_Remote].ToString() == strIncomeId)
				{
					return Row[DataColumn_Value_Remote].ToString();
				}
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		private string GetEmployeeTaxPairValue(string strEmployeeId, string strTaxId)
		{
			bool bDoes = DoesThisTaxApplyToThisEmployee(strEmployeeId, strTaxId);
			if(!bDoes)
				throw new Exception(strMyDefaultExceptionMessage);

			DataColumn DataColumn_Employee_Remote	= m_dsEmployees.Employee_TaxCategoryPairs.EmployeeIdColumn;
			DataColumn DataColumn_Tax_Remote		= m_dsEmployees.Employee_TaxCategoryPairs.TaxCategoryIdColumn;
			DataColumn DataColumn_Value_Remote	= m_dsEmployees.Employee_TaxCategoryPairs.TaxValueColumn;
			foreach(DataRow Row in m_dsEmployees.Employee_TaxCategoryPairs.Rows)
			{
				if(Row.RowState == DataRowState.Deleted)
					continue;
				if(Row[DataColumn_Employee_Remote].ToString() == strEmployeeId && Row[DataColumn_Tax_Remote].ToString() == strTaxId)
				{
					return Row[DataColumn_Value_Remote].ToString();
				}
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		private string GetEmployeeDeductionPairValue(string strEmployeeId, string strDeductionId)
		{
			bool bDoes = DoesThisDeductionApplyToThisEmployee(strEmployeeId, strDeductionId);
			if(!bDoes)
				throw new Exception(strMyDefaultExceptionMessage);

			DataColumn DataColumn_Employee_Remote	= m_dsEmployees.Employee_DeductionCateogryPairs.EmployeeIdColumn;
			DataColumn DataColumn_Deduction_Remote		= m_dsEmployees.Employee_DeductionCateogryPairs.DeductionIdColumn;
			// The deduction value comes from DeductionValueQuart1Column only.
			DataColumn DataColumn_Value_Remote	= m_dsEmployees.Employee_DeductionCateogryPairs.DeductionValueQuart1Column;
			foreach(DataRow Row in m_dsEmployees.Employee_DeductionCateogryPairs.Rows)
			{
				if(Row.RowState == DataRowState.Deleted)
					continue;
				if(Row[DataColumn_Employee_Remote].ToString() == strEmployeeId && Row[DataColumn_Deduction_Remote].ToString() == strDeductionId)
				{
					return Row[DataColumn_Value_Remote].ToString();
				}
			}
			throw new Exception(strMyDefaultExceptionMessage);
		}

		private string GetEmployeeIdFromEmployeesTableRowIndex(int nRowIndex)
		{
			int nMaxRowIndex = m_dsEmployees.EmployeeBasicInformation.Rows.Count - 1;
			// The index must lie in 0..Count-1, deleted rows counted.
			if(nRowIndex < 0 || nRowIndex > nMaxRowIndex)
				throw new Exception(strMyDefaultExceptionMessage);
			DataColumn DataColumn_EmployeeId				= m_dsEmployees.EmployeeBasicInformation.EmployeeIdColumn;
			return m_dsEmployees.EmployeeBasicInformation.Rows[nRowIndex][DataColumn_EmployeeId].ToString();
		}

		/// <summary>
		/// Returns the raw Rows position of the first live earnings row for the employee, and
		/// throws when there is none.
		/// </summary>
		private int GetEmployeesEarningsTableRowIndexFromEmployeeId(string strEmployeeId)
		{
			DataColumn DataColumn_EmployeeId				= m_dsEmployees.EmployeeEarnings.EmployeeIdColumn;
			
			int i=0;
			// The index counts every row in EmployeeEarnings.Rows, deleted ones included.
			foreach(DataRow Row in m_dsEmployees.EmployeeEarnings.Rows)
			{
				if(Row.RowState != DataRowState.Deleted && Row[DataColumn_EmployeeId].ToString() == strEmployeeId)
					return i;
				i++;
			}

			throw new Exception(strMyDefaultExceptionMessage);
		}

		/// <summary>
		/// Same counting as the earnings lookup: deleted rows still advance i, so the result is a
		/// raw position in EmployeeWithholdings.Rows.
		/// </summary>
		private int GetEmployeesWithholdingsTableRowIndexFromEmployeeId(string strEmployeeId)
		{
			DataColumn DataColumn_EmployeeId				= m_dsEmployees.EmployeeWithholdings.EmployeeIdColumn;
			
			int i=0;
			foreach(DataRow Row in m_dsEmployees.EmployeeWithholdings.Rows)
			{
				if(Row.RowState != DataRowState.Deleted && Row[DataColumn_EmployeeId].ToString() == strEmployeeId)
					return i;
				i++;
			}

			throw new Exception(strMyDefaultExceptionMessage);
		}
		
		private void button_Finish_Click(object sender, System.EventArgs e)
		{
			// TestControlsValidity sets m_bIsValid. When it comes back false nothing is written,
			// and all session lists keep their contents.
			TestControlsValidity();

			if(!m_bIsValid)
				return;

			//////////////////////////////////////////////////////////////////
			/////////   Updating dataset cells from Genearl Page & Direct Deposit Page & Leave Page
			////

			ProcessGeneralAndDirectDepositAndLeavePages();
	
			//////////////////////////////////////////////////////////////////
			/////////   Incomes
			////
			
			ProcessIncomesPage();
        
			// The pages are written back in this fixed order, each by its own Process method.
			ProcessTaxesPage();

            ProcessDeductionsPage();

            ProcessWithholdingsPage();


            // The initial-selection and tax value lists are emptied only after every page is
            // written; m_DeductionValues is not cleared here.
            m_TaxValues.Clear();
            m_InitiallySelectedDeductions.Clear();
            m_InitiallySelectedTaxes.Clear();
            m_InitiallySelectedIncomes.Clear();
		}

		/// <summary>
		/// For each amount box on the tax panel, refreshes its check state from the matching
		/// checkbox and writes text and state into the m_TaxValues entry with the same tax id.
		/// </summary>
		private void UpdateTaxValuesArrayFromTaxesTabPage()
		{
			foreach(Control C in TaxesPanel.Controls)
			{
				if(C is NumericTextBox)
				{
					TaxTextBoxValue myInfoFromTextBox = (TaxTextBoxValue) C.Tag;
					myInfoFromTextBox.bIsCorrespondingCheckBoxChecked = bIsCorrespondingCheckBoxChecked(TaxesPanel, C.Name, TextBox_Type.TextBox_Type_Tax);
					// The tag and the list item are both stored back after editing. If these are
					// value types, changes to the local copies would otherwise be lost.
					C.Tag = myInfoFromTextBox;
					bool bFound = false;
					for(int i=0; i < m_TaxValues.Count; i++)
					{
						TaxValue CurrentItem = (TaxValue) m_TaxValues[i];
						if(CurrentItem.strTaxId == myInfoFromTextBox.strTaxId)
						{
							CurrentItem.strTaxValue = C.Text;
							CurrentItem.bIsChecked = myInfoFromTextBox.bIsCorrespondingCheckBoxChecked;
							m_TaxValues[i] = CurrentItem;
							bFound = true;
							break;
						}
					}
					// Every tax box must have an entry in m_TaxValues; a box whose id is missing
					// throws.
					if(!bFound)
						throw new Exception(strMyDefaultExceptionMessage);
				}
			}
		}

		/// <summary>
		/// Mirrors the tax version for deductions: each amount box's text and check state go into
		/// the m_DeductionValues entry with the same deduction id, and a box with no entry throws.
		/// </summary>
		private void UpdateDeductionValuesArrayFromDeductionsTabPage()
		{
			foreach(Control C in DeductionsPanel.Controls)
			{
				if(C is NumericTextBox)
				{
					DeductionTextBoxValue myInfoFromTextBox = (DeductionTextBoxValue) C.Tag;
					myInfoFromTextBox.bIsCorrespondingCheckBoxChecked = bIsCorrespondingCheckBoxChecked(DeductionsPanel, C.Name, TextBox_Type.TextBox_Type_Deduction);
					C.Tag = myInfoFromTextBox;
					bool bFound = false;
					for(int i=0; i < m_DeductionValues.Count; i++)
					{
						DeductionValue CurrentItem = (DeductionValue) m_DeductionValues[i];
						if(CurrentItem.strDeductionId == myInfoFromTextBox.strDeductionId)
						{
							CurrentItem.strDeductionValue = C.Text;
							CurrentItem.bIsChecked = myInfoFromTextBox.bIsCorrespondingCheckBoxChecked;
							m_DeductionValues[i] = CurrentItem;
							bFound = true;
							break;
						}
					}
					if(!bFound)
						throw new Exception(strMyDefaultExceptionMessage);
				}
			}
		}
    }
}
