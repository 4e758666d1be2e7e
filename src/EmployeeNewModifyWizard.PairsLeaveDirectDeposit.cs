using System;
using System.Collections;
using System.Windows.Forms;

namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
// **************** main functions ****************

		private void DeleteFromEmployeeIncomesPairsTable(string strIncomeId)
		{
			DataSet2.Employee_IncomePairsDataTable myTable = m_dsEmployees.Employee_IncomePairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colIncomeId = myTable.IncomeIdColumn;
			// Always uses the row index, never m_strNewEmployeeId, so for a new employee this only
			// finds rows when the index points at that employee's row.
			string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			bool bFoundRow = false;
			// Rows marked Deleted are skipped because reading their fields throws. Only the first
			// matching pair is removed, and a missing pair throws, so callers must pass an income
			// the employee is linked to.
			foreach(DataSet2.Employee_IncomePairsRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					if((strEmployeeId == myRow[colEmployeeId].ToString()) && (strIncomeId == myRow[colIncomeId].ToString()))
					{
						// remember that if there are new rows they won't
						// be updated in the database table, but they will matter here
						myRow.Delete();
						bFoundRow = true;
						break;
					}
				}
			}
			if(false == bFoundRow)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}


		// if a new income is added to the company, that new income needs to
		// be added to each employee's job too, with a value of '0'
		//
		// if m_bIsNewEmployee is true then the new row in m_dsEmployees.Employee_IncomePairs should have the value
		// of m_strNewEmployeeId in the employee id field
		//
		private void AddToEmployeeIncomesPairsTable(string strIncomeId, string strIncomeValue)
		{
			// first, what is the employee id? if m_bIsNewEmployee is true, you'll need to use m_strNewEmployeeId instead of the employee's id
			DataSet2.Employee_IncomePairsDataTable myTable = m_dsEmployees.Employee_IncomePairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colIncomeId = myTable.IncomeIdColumn;
			System.Data.DataColumn colIncomeValue = myTable.IncomeValueColumn;
			string strEmployeeId;
			if(true == m_bIsNewEmployee)
			{
				strEmployeeId = m_strNewEmployeeId;
			}
			else
			{
				strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			}

			DataSet2.Employee_IncomePairsRow myRow = myTable.NewEmployee_IncomePairsRow();
			// Convert.ToInt32 throws FormatException if either id is not a base 10 integer. The
			// value itself is stored as the string passed in.
			myRow[colEmployeeId] = Convert.ToInt32(strEmployeeId, 10);
			myRow[colIncomeId] = Convert.ToInt32(strIncomeId, 10);
			myRow[colIncomeValue] = strIncomeValue;
			m_dsEmployees.Employee_IncomePairs.AddEmployee_IncomePairsRow(myRow);
		}


		private void UpdateEmployeeTaxesPairsTable(string strTaxId, string strNewTaxValue)
		{
			DataSet2.Employee_TaxCategoryPairsDataTable myTable = m_dsEmployees.Employee_TaxCategoryPairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colTaxCategoryId = myTable.TaxCategoryIdColumn;
			System.Data.DataColumn colTaxValue = myTable.TaxValueColumn;
			string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			bool bFoundRow = false;
			// Updates the first live pair matching both ids. It throws when none exists, and
			// nothing is added in that case.
			foreach(DataSet2.Employee_TaxCategoryPairsRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					if((strEmployeeId == myRow[colEmployeeId].ToString()) && (strTaxId == myRow[colTaxCategoryId].ToString()))
					{
						// remember that if there are new rows they won't
						// be updated in the database table, but they will matter here
						myRow[colTaxValue] = strNewTaxValue;
						bFoundRow = true;
						break;
					}
				}
			}
			if(false == bFoundRow)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}


		private void DeleteFromEmployeeTaxesPairsTable(string strTaxId)
		{
			DataSet2.Employee_TaxCategoryPairsDataTable myTable = m_dsEmployees.Employee_TaxCategoryPairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colTaxCategoryId = myTable.TaxCategoryIdColumn;
			string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			bool bFoundRow = false;
			// Same rules as the income delete: deleted rows are skipped, the first match is
			// removed, and a missing pair throws.
			foreach(DataSet2.Employee_TaxCategoryPairsRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					if((strEmployeeId == myRow[colEmployeeId].ToString()) && (strTaxId == myRow[colTaxCategoryId].ToString()))
					{
						// remember that if there are new rows they won't
						// be updated in the database table, but they will matter here
						myRow.Delete();
						bFoundRow = true;
						break;
					}
				}
			}
			if(false == bFoundRow)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}


		// if a new tax is added to the company, that new tax needs to
		// be added to each employee's job too, with a value of '0'
		//
		// if m_bIsNewEmployee is true then the new row in m_dsEmployees.Employee_TaxCategoryPairs should have the value
		// of m_strNewEmployeeId in the employee id field
		//
		private void AddToEmployeeTaxesPairsTable(string strTaxId, string strTaxValue)
		{
			// first, what is the employee id? if m_bIsNewEmployee is true, you'll need to use m_strNewEmployeeId instead of the employee's id
			DataSet2.Employee_TaxCategoryPairsDataTable myTable = m_dsEmployees.Employee_TaxCategoryPairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colTaxCategoryId = myTable.TaxCategoryIdColumn;
			System.Data.DataColumn colTaxValue = myTable.TaxValueColumn;
			string strEmployeeId;
			if(true == m_bIsNewEmployee)
			{
				strEmployeeId = m_strNewEmployeeId;
			}
			else
			{
				strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			}

			DataSet2.Employee_TaxCategoryPairsRow myRow = myTable.NewEmployee_TaxCategoryPairsRow();
			// Ids go in as strings here, unlike the income version, which converts them to Int32
			// first.
			myRow[colEmployeeId] = strEmployeeId;
			myRow[colTaxCategoryId] = strTaxId;
			myRow[colTaxValue] = strTaxValue;
			m_dsEmployees.Employee_TaxCategoryPairs.AddEmployee_TaxCategoryPairsRow(myRow);
		}


// deds and pairs
		private void UpdateEmployeeDeductionsPairsTable(string strDeductionId, string strNewDeductionValue)
		{
			DataSet2.Employee_DeductionCateogryPairsDataTable myTable = m_dsEmployees.Employee_DeductionCateogryPairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colDeductionId = myTable.DeductionIdColumn;
			// Only the Quart1 value column is read or written by the deduction update and add
			// methods.
			System.Data.DataColumn colDeductionValue = myTable.DeductionValueQuart1Column;
			string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			bool bFoundRow = false;
			// Same rules as the tax update: the first live match is changed, and a missing pair
			// throws.
			foreach(DataSet2.Employee_DeductionCateogryPairsRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					if((strEmployeeId == myRow[colEmployeeId].ToString()) && (strDeductionId == myRow[colDeductionId].ToString()))
					{
						// remember that if there are new rows they won't
						// be updated in the database table, but they will matter here
						myRow[colDeductionValue] = strNewDeductionValue;
						bFoundRow = true;
						break;
					}
				}
			}
			if(false == bFoundRow)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}


		private void DeleteFromEmployeeDeductionsPairsTable(string strDeductionId)
		{
			DataSet2.Employee_DeductionCateogryPairsDataTable myTable = m_dsEmployees.Employee_DeductionCateogryPairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colDeductionId = myTable.DeductionIdColumn;
			string strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			bool bFoundRow = false;
			foreach(DataSet2.Employee_DeductionCateogryPairsRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					if((strEmployeeId == myRow[colEmployeeId].ToString()) && (strDeductionId == myRow[colDeductionId].ToString()))
					{
						// remember that if there are new rows they won't
						// be updated in the database table, but they will matter here
						myRow.Delete();
						bFoundRow = true;
						break;
					}
				}
			}
			if(false == bFoundRow)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}


		private void AddToEmployeeDeductionsPairsTable(string strDeductionId, string strDeductionValue)
		{
			// first, what is the employee id? if m_bIsNewEmployee is true, you'll need to use m_strNewEmployeeId instead of the employee's id
			DataSet2.Employee_DeductionCateogryPairsDataTable myTable = m_dsEmployees.Employee_DeductionCateogryPairs;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			System.Data.DataColumn colDeductionId = myTable.DeductionIdColumn;
			System.Data.DataColumn colDeductionValue = myTable.DeductionValueQuart1Column;
			string strEmployeeId;
			if(true == m_bIsNewEmployee)
			{
				strEmployeeId = m_strNewEmployeeId;
			}
			else
			{
				strEmployeeId = GetEmployeeIdFromEmployeesTableRowIndex(m_nEmployeesTableRowIndex);
			}

			DataSet2.Employee_DeductionCateogryPairsRow myRow = myTable.NewEmployee_DeductionCateogryPairsRow();
			myRow[colEmployeeId] = strEmployeeId;
			myRow[colDeductionId] = strDeductionId;
			myRow[colDeductionValue] = strDeductionValue;
			m_dsEmployees.Employee_DeductionCateogryPairs.AddEmployee_DeductionCateogryPairsRow(myRow);
		}


		// *** input: none
		// *** returns the next available employee id number
		private string GetNextEmployeeId()
		{
			DataSet2.EmployeeBasicInformationDataTable myTable = m_dsEmployees.EmployeeBasicInformation;
			System.Data.DataColumn colEmployeeId = myTable.EmployeeIdColumn;
			int nMaxEmployeeId = 0;
			int nEmployeeId;
			string str;
			foreach(DataSet2.EmployeeBasicInformationRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					str = myRow[colEmployeeId].ToString();
					// Every live id must parse as a base 10 integer, or this throws
					// FormatException.
					nEmployeeId = Convert.ToInt32(str, 10);
					if(nEmployeeId > nMaxEmployeeId)
					{
						nMaxEmployeeId = nEmployeeId;
					}
				}
			}
			nMaxEmployeeId++;
			return(nMaxEmployeeId.ToString());
		}


		/// <summary>
		/// Validates only the wizard page currently shown and stores the outcome in m_bIsValid,
		/// which the Closing handler reads. Only direct children of each container are scanned, so
		/// a text box nested inside another panel or group box inside the container is never
		/// checked.
		/// </summary>
		private void TestControlsValidity()
		{
			// we don't want the error icon to blink
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0

			// only check controls in the wizard page we're currently on
			bool bReturnCode = false;
			string strPayCategoryMatchString = null;
			System.Windows.Forms.Control containerControlToScan = null;
			ArrayList scanControlsArray = new ArrayList();
			switch(m_CurrentWizardPage)
			{
			case WizardPage.WizardPage_General:
				containerControlToScan = tabPage_General;
				scanControlsArray.Add(containerControlToScan);
				break;
			case WizardPage.WizardPage_TaxSetup:
				containerControlToScan = groupBox_FederalSetup;
				scanControlsArray.Add(containerControlToScan);
				containerControlToScan = groupBox_StateSetup;
				scanControlsArray.Add(containerControlToScan);
				break;
			case WizardPage.WizardPage_Incomes:
				containerControlToScan = IncomesPanel;
				strPayCategoryMatchString = strIncomeTextBoxName;
				scanControlsArray.Add(containerControlToScan);
				break;
			case WizardPage.WizardPage_Taxes:
				containerControlToScan = TaxesPanel;
				strPayCategoryMatchString = strTaxTextBoxName;
				scanControlsArray.Add(containerControlToScan);
				break;
			case WizardPage.WizardPage_Deductions:
				containerControlToScan = DeductionsPanel;
				strPayCategoryMatchString = strDeductionTextBoxName;
				scanControlsArray.Add(containerControlToScan);
				break;
			case WizardPage.WizardPage_DirectDeposit:
				containerControlToScan = groupBox_DirectDeposit_BankingInformation;
				scanControlsArray.Add(containerControlToScan);
				break;
			case WizardPage.WizardPage_Leave:
				containerControlToScan = groupBox_Leave;
				scanControlsArray.Add(containerControlToScan);
				break;
			}

			//
			// if no controls were added, no need to continue to scan currently empty "list"
			if(scanControlsArray.Count <= 0)
			{
				return;
			}

			for(int k = 0;k < scanControlsArray.Count;k++)
			{
				containerControlToScan = (System.Windows.Forms.Control)scanControlsArray[k];
				bool bFormatInvalid;
				Type controlType;
				// A copy: on Mono, SetError adds its icon control to the same collection.
				foreach(System.Windows.Forms.Control ctl in new System.Collections.ArrayList(containerControlToScan.Controls))
				{
					bFormatInvalid = false;	// assume control is valid at first

					// let's always guarantee the error icon is invisible first
					errorProvider1.SetError(ctl, "");

					// no need to test controls if they're invisible or disabled
					if((true != ctl.Visible) || (true != ctl.Enabled))
					{
						continue;
					}

					controlType = ctl.GetType();
					// The type test is an exact match, so a class derived from one of these text
					// boxes is skipped entirely.
					if((typeof(System.Windows.Forms.TextBox) == controlType)
						|| (typeof(AMS.TextBox.NumericTextBox) == controlType)
						|| (typeof(AMS.TextBox.MaskedTextBox) == controlType))
					{
						// it's a text box type, may be income, tax, deduction, or whatever
						string strErrorAssociatedWithControl = "";

						// On these three pages the lookup key stays the shared name set in the
						// switch, so every pay category box on a page gets the same error text.
						// Only the exact texts "" and "0.00" count as empty here.
						if((EmployeeNewModifyWizard.WizardPage.WizardPage_Incomes == m_CurrentWizardPage)
							|| (EmployeeNewModifyWizard.WizardPage.WizardPage_Taxes == m_CurrentWizardPage)
							|| (EmployeeNewModifyWizard.WizardPage.WizardPage_Deductions == m_CurrentWizardPage))
						{
							// for income, tax, deduction type pay categories
							if(("" == ctl.Text) || ("0.00" == ctl.Text))
							{
								bFormatInvalid = true;	// The control has no value inside
							}
						}
						else if((EmployeeNewModifyWizard.WizardPage.WizardPage_General == m_CurrentWizardPage)
							|| (EmployeeNewModifyWizard.WizardPage.WizardPage_TaxSetup == m_CurrentWizardPage))
						{
							// From here the lookup key is the control's own name, so each field
							// needs its own entry in m_arrControlsErrors to be flagged.
							strPayCategoryMatchString = ctl.Name;		// reuse string var;
							if("" == ctl.Text)
							{
								bFormatInvalid = true;	// The control has no string inside
							}
						}
						else if(EmployeeNewModifyWizard.WizardPage.WizardPage_DirectDeposit == m_CurrentWizardPage)
						{
							strPayCategoryMatchString = ctl.Name;		// reuse string var;
							if("" == ctl.Text)
							{
								bFormatInvalid = true;	// The control has no string inside
							}
							// checks bank's routing number for valid format
							if((this.maskedTextBox_DirectDeposit_BankRoutingNumber.Name == strPayCategoryMatchString)
								&& (!MyUtilities.IsThisValidRoutingNumber(ctl.Text)))
							{
								bFormatInvalid = true;	// Routing number not in valid format
							}
						}

						// The Leave page matches none of the branches above, so its boxes are
						// always treated as valid.
						if(bFormatInvalid)
						{
							// look up the special error text associated with the control
							for(int j = 0;j < m_arrControlsErrors.Length;j++)
							{
								if(m_arrControlsErrors[j].m_strControlName == strPayCategoryMatchString)
								{
									strErrorAssociatedWithControl = m_arrControlsErrors[j].m_strControlError;
									break;
								}
							}
							// A control with no error text in m_arrControlsErrors can never make
							// the page invalid, whatever it contains.
							if("" == strErrorAssociatedWithControl)
							{
								// no special error text was loaded in the m_arrControlsErrors array,
								// then we don't treat it as an actual error
								bFormatInvalid = false;
							}
						}
						
						errorProvider1.SetError(ctl, strErrorAssociatedWithControl);
						if(bFormatInvalid)
						{
							bReturnCode = true;
						}
					}
				}
			}

			if(bReturnCode)
			{
				m_bIsValid = false;
			}
			else
			{
				m_bIsValid = true;
			}

			scanControlsArray.Clear();
		}


		/// <summary>
		/// Cancel only closes after the user confirms, and No is the default button, so pressing
		/// Enter keeps the wizard open. Any other result is blocked while the last scan left
		/// m_bIsValid false.
		/// </summary>
		private void EmployeeNewModifyWizard_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(DialogResult.Cancel == DialogResult)
			{
				DialogResult rc;
				rc = MessageBox.Show(strCloseWarningMessage, strCloseWarningCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
				if(DialogResult.Yes == rc)
				{
					return;
				}
				else
				{
					e.Cancel = true;
					return;
				}
			}
			else if(false == m_bIsValid)
			{
				e.Cancel = true;
			}
		}


		private void numericText_Leave(object sender, System.EventArgs e)
		{
			if(typeof(AMS.TextBox.NumericTextBox) != sender.GetType())
			{
				return;
			}

			AMS.TextBox.NumericTextBox c = (AMS.TextBox.NumericTextBox)sender;

			// if we're doing a deduction, then show 4 decimal places, else 2 decimal places
			if("" == c.Text)
			{
				return;
			}
			// A box is a deduction box if its name contains the deduction prefix anywhere, not
			// only at the start.
			if(-1 != c.Name.IndexOf(strDeductionTextBoxName))
			{
				// it's a deduction, so display with 4 decimal places
				try
				{
					double doubleVal = Convert.ToDouble(c.Text);
					c.Text = string.Format("{0:F4}", doubleVal);
				}
				catch(Exception ex)
				{
					ex.Source = ex.Source;
					c.Text = "0.0000";
				}
			}
			else
			{
				// in any other case exactly 2 display decimals
				try
				{
					double doubleVal = Convert.ToDouble(c.Text);
					c.Text = string.Format("{0:F2}", doubleVal);
				}
				catch(Exception ex)
				{
					ex.Source = ex.Source;
					c.Text = "0.00";
				}
			}
		}


		/// <summary>
		/// The status must equal "Active" exactly, case included, for the tax to count as active.
		/// An id not found among the live company taxes throws instead of returning false.
		/// </summary>
		private bool IsThisTaxActive(string strTaxId)
		{
			DataSet1.CompanyTaxCategoriesDataTable myTable = m_dsCompany.CompanyTaxCategories;
			System.Data.DataColumn colId = myTable.IDColumn;
			System.Data.DataColumn colTaxStatus = myTable.TaxStatusColumn;
			bool bFoundTax = false;
			bool bIsThisTaxActive = false;
			foreach(DataSet1.CompanyTaxCategoriesRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					if(myRow[colId].ToString() == strTaxId)
					{
						if("Active" == myRow[colTaxStatus].ToString())
						{
							bIsThisTaxActive = true;
						}
						else
						{
							bIsThisTaxActive = false;
						}
						bFoundTax = true;
						break;
					}
				}
			}
			if(false == bFoundTax)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			return(bIsThisTaxActive);
		}


		/// <summary>
		/// Same rule as for taxes: only the exact text "Active" counts, and an unknown id throws.
		/// </summary>
		private bool IsThisDeductionActive(string strDeductionId)
		{
			DataSet1.CompanyDeductionCategoriesDataTable myTable = m_dsCompany.CompanyDeductionCategories;
			System.Data.DataColumn colId = myTable.IDColumn;
			System.Data.DataColumn colDeductionStatus = myTable.DeductionStatusColumn;
			bool bFoundDeduction = false;
			bool bIsThisDeductionActive = false;
			foreach(DataSet1.CompanyDeductionCategoriesRow myRow in myTable.Rows)
			{
				if(System.Data.DataRowState.Deleted != myRow.RowState)
				{
					if(myRow[colId].ToString() == strDeductionId)
					{
						if("Active" == myRow[colDeductionStatus].ToString())
						{
							bIsThisDeductionActive = true;
						}
						else
						{
							bIsThisDeductionActive = false;
						}
						bFoundDeduction = true;
						break;
					}
				}
			}
			if(false == bFoundDeduction)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			return(bIsThisDeductionActive);
		}


		private void ClearLeaveControls()
		{
			numericTextBox_Leave_VacHrsErndPerCheck.Text = "0.00";
			numericTextBox_Leave_VacHrsMaxErndPerYear.Text = "0.00";
			numericTextBox_Leave_SickHrsErndPerCheck.Text = "0.00";
			numericTextBox_Leave_SickHrsMaxErndPerYear.Text = "0.00";
		}


		private void FillLeaveControls()
		{
			DataSet2.EmployeeBasicInformationDataTable myTable = m_dsEmployees.EmployeeBasicInformation;
			System.Data.DataColumn colLeave = myTable.ExtraText1Column;
			string strVacHoursPerCheck = "0.00";
			string strVacHoursMaxPerYear = "0.00";
			string strSickHoursPerCheck = "0.00";
			string strSickHoursMaxPerYear = "0.00";
			// The leave values are packed into the ExtraText1 column. An empty value leaves all
			// four boxes at "0.00".
			string strLeave = myTable.Rows[m_nEmployeesTableRowIndex][colLeave].ToString();
			if(("" != strLeave) && (strLeave.Length > 0))
			{
				DecodeEmployeeLeave(strLeave, out strVacHoursPerCheck, out strVacHoursMaxPerYear, out strSickHoursPerCheck, out strSickHoursMaxPerYear);
			}
			numericTextBox_Leave_VacHrsErndPerCheck.Text = strVacHoursPerCheck;
			numericTextBox_Leave_VacHrsMaxErndPerYear.Text = strVacHoursMaxPerYear;
			numericTextBox_Leave_SickHrsErndPerCheck.Text = strSickHoursPerCheck;
			numericTextBox_Leave_SickHrsMaxErndPerYear.Text = strSickHoursMaxPerYear;
		}


		// leave values are stored as "vacPerCheck*vacMaxPerYear*sickPerCheck*sickMaxPerYear*"
		internal static string EncodeEmployeeLeave(string strVacHoursPerCheck, string strVacHoursMaxPerYear, string strSickHoursPerCheck, string strSickHoursMaxPerYear)
		{
			string strLeave;
			strLeave = string.Concat(new string[] {
				strVacHoursPerCheck, "*",
				strVacHoursMaxPerYear, "*",
				strSickHoursPerCheck, "*",
				strSickHoursMaxPerYear, "*" });
			return(strLeave);
		}


		internal static void DecodeEmployeeLeave(string strLeave, out string strVacHoursPerCheck, out string strVacHoursMaxPerYear, out string strSickHoursPerCheck, out string strSickHoursMaxPerYear)
		{
			strVacHoursPerCheck = "0.00";
			strVacHoursMaxPerYear = "0.00";
			strSickHoursPerCheck = "0.00";
			strSickHoursMaxPerYear = "0.00";
			if(("" != strLeave) && (strLeave.Length > 0))
			{
				// Missing trailing parts keep "0.00". An empty middle part, as in "8**4*40*",
				// yields "" rather than "0.00".
				string[] arrParts = strLeave.Split(new char[] { '*' });
				if(arrParts.Length > 0)
				{
					strVacHoursPerCheck = arrParts[0];
				}
				if(arrParts.Length > 1)
				{
					strVacHoursMaxPerYear = arrParts[1];
				}
				if(arrParts.Length > 2)
				{
					strSickHoursPerCheck = arrParts[2];
				}
				if(arrParts.Length > 3)
				{
					strSickHoursMaxPerYear = arrParts[3];
				}
			}
		}


		private void ClearDirectDepositControls()
		{
			checkBox_DirectDeposit_IncludeInDirectDeposit.Checked = false;
			maskedTextBox_DirectDeposit_BankRoutingNumber.Text = "";
			textBox_DirectDeposit_AccountNumber.Text = "";

			// ********** start account type combo box
			flatComboBox_DirectDeposit_AccountType.Items.Clear();
			FillAccountTypeCombo();
			if(flatComboBox_DirectDeposit_AccountType.Items.Count > 0)
			{
				flatComboBox_DirectDeposit_AccountType.SelectedIndex = 0;
			}
			// ********** end account type combo box

			IncludeInDirectDeposit_CheckedChanged_Handler();
		}


		private void FillDirectDepositControls()
		{
			// the account type dropdown displays "Checking" or "Savings" while the
			// stored value is their code, "C" or "S"

			// ********** start fill direct deposit group box
			DataSet2.EmployeeBasicInformationDataTable myTable = m_dsEmployees.EmployeeBasicInformation;
			System.Data.DataColumn colIsDirectDeposit = m_dsEmployees.EmployeeBasicInformation.IsDirectDepositColumn;
			System.Data.DataColumn colBankRouteNum = m_dsEmployees.EmployeeBasicInformation.BankRoutingNumberColumn;
			System.Data.DataColumn colBankAcctNum = m_dsEmployees.EmployeeBasicInformation.BankAccountNumberColumn;
			System.Data.DataColumn colBankAcctType = m_dsEmployees.EmployeeBasicInformation.BankAccountTypeColumn;
			bool bIsDirectDeposit = false;
			string strBankRouteNum = "";
			string strBankAcctNum = "";
			// should be one of these two "C" or "S";
			string strBankAcctType = "";
			try
			{
				// Convert.ToBoolean accepts "True" or "False" in any case. A null column gives "",
				// which throws and is read as false.
				bIsDirectDeposit = Convert.ToBoolean(myTable.Rows[m_nEmployeesTableRowIndex][colIsDirectDeposit].ToString());
			}
			catch
			{
				bIsDirectDeposit = false;
			}
			strBankRouteNum = myTable.Rows[m_nEmployeesTableRowIndex][colBankRouteNum].ToString();
			strBankAcctNum = myTable.Rows[m_nEmployeesTableRowIndex][colBankAcctNum].ToString();
			strBankAcctType = myTable.Rows[m_nEmployeesTableRowIndex][colBankAcctType].ToString();

			// ********** start direct deposit checkbox
			checkBox_DirectDeposit_IncludeInDirectDeposit.Checked = bIsDirectDeposit;
			// ********** end direct deposit checkbox

			// ********** start direct deposit textboxes
			maskedTextBox_DirectDeposit_BankRoutingNumber.Text = strBankRouteNum;
			textBox_DirectDeposit_AccountNumber.Text = strBankAcctNum;
			// ********** end direct deposit textboxes

			// ********** start account type combo box
			flatComboBox_DirectDeposit_AccountType.Items.Clear();
			FillAccountTypeCombo();
			// The combo must be refilled before selecting, because the selection index is taken
			// from the account type array order.
			SelectThisAccountType(strBankAcctType);
			// ********** end account type combo box
			
			IncludeInDirectDeposit_CheckedChanged_Handler();
			// ********** end fill direct deposit group box
		}


		private void FillAccountTypeCombo()
		{
			// fills the combo box of employee bank account types
			for(int i = 0;i < DirectDepositClient.arrBankAccountTypes.Length;i++)
			{
				flatComboBox_DirectDeposit_AccountType.Items.Add(DirectDepositClient.arrBankAccountTypes[i].m_strName);
			}
		}


		private string GetSelectedAccountTypeCode()
		{
			// returns either "C" or "S" for checking or savings
			string strRetVal;

			// SelectedIndex is -1 when nothing is selected. The clamp then returns the first
			// type's code instead of throwing. This relies on the array holding at least one type.
			int nComboIndex = flatComboBox_DirectDeposit_AccountType.SelectedIndex;
			nComboIndex = Math.Max(0, nComboIndex);
			nComboIndex = Math.Min(DirectDepositClient.arrBankAccountTypes.Length - 1, nComboIndex);
			strRetVal = DirectDepositClient.arrBankAccountTypes[nComboIndex].m_strCode;
			return(strRetVal);
		}


		// pass in a "C" or "S" for checking or savings
		private void SelectThisAccountType(string strAccountTypeCode)
		{
			int nArrayIndex = 0;
			// An unknown or empty code leaves the index at 0, so the first account type is
			// selected.
			for(int i = 0;i < DirectDepositClient.arrBankAccountTypes.Length;i++)
			{
				if(strAccountTypeCode == DirectDepositClient.arrBankAccountTypes[i].m_strCode)
				{
					nArrayIndex = i;
					break;
				}
			}
			nArrayIndex = Math.Max(0, nArrayIndex);
			// Clamped to the combo's item count in case the combo holds fewer items than the
			// array.
			nArrayIndex = Math.Min(flatComboBox_DirectDeposit_AccountType.Items.Count - 1, nArrayIndex);
			if(flatComboBox_DirectDeposit_AccountType.Items.Count > 0)
			{
				flatComboBox_DirectDeposit_AccountType.SelectedIndex = nArrayIndex;
			}
		}


		private void FillTaxSetupControls()
		{
			// The combos must be filled before any SelectedIndex below is set, or setting it
			// throws.
			FillTaxSetupComboBoxes();

			// ********** start "tax setup" page
			DataSet2.EmployeeWithholdingsDataTable myWithholdingsTable = m_dsEmployees.EmployeeWithholdings;
			DataSet2.EmployeeEarningsDataTable myEarningsTable = m_dsEmployees.EmployeeEarnings;
			System.Data.DataColumn colPayFrequency = myEarningsTable.PayFrequencyColumn;
			System.Data.DataColumn colFilingStatus = myWithholdingsTable.FilingStatusColumn;
			System.Data.DataColumn colNumberOfAllowances = myWithholdingsTable.AllowancesColumn;
			System.Data.DataColumn colStatutoryEmployee = myWithholdingsTable.IsW2StatutoryEmployeeColumn;
			System.Data.DataColumn colRetirementPlan = myWithholdingsTable.IsW2RetirementPlanColumn;
			System.Data.DataColumn colAdvanceEIC = myWithholdingsTable.DoesReceiveAdvanceEICColumn;
			System.Data.DataColumn colStateInfo1 = myWithholdingsTable.StateInfo1Column;
			System.Data.DataColumn colStateInfo2 = myWithholdingsTable.StateInfo2Column;
			System.Data.DataColumn colStateInfo4 = myWithholdingsTable.StateInfo4Column;
			System.Data.DataColumn colAdditionalFederalWithholding = myWithholdingsTable.AdditionalFederalWithholdingColumn;
			System.Data.DataColumn colAdditionalStateWithholding = myWithholdingsTable.AdditionalStateWithholdingColumn;

			int nEmployeesTableRowIndex = m_nEmployeesTableRowIndex;
			string strEmployeeIdNum = GetEmployeeIdFromEmployeesTableRowIndex(nEmployeesTableRowIndex);
			int nWithholdingsTableRowIndex = GetEmployeesWithholdingsTableRowIndexFromEmployeeId(strEmployeeIdNum);
			int nEarningsTableRowIndex = GetEmployeesEarningsTableRowIndexFromEmployeeId(strEmployeeIdNum);

			// ********* federal filing status, allowances and pay frequency
			flatComboBox_TaxSetup_FederalFilingStatus.SelectedIndex = GetFilingStatusComboIndexFromValue(m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colFilingStatus].ToString());
			flatComboBox_TaxSetup_FederalAllowances.SelectedIndex = GetNumberOfAllowancesComboIndexFromValue(m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colNumberOfAllowances].ToString());
			flatComboBox_TaxSetup_FederalPayFrequency.SelectedIndex = GetPayFreqencyComboIndexFromValue(m_dsEmployees.EmployeeEarnings.Rows[nEarningsTableRowIndex][colPayFrequency].ToString());

			string str = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStatutoryEmployee].ToString();
			bool bTest = true;
			// bool.ToString() gives "True", which matches how a true column value prints. A null
			// column prints "" and leaves the box unchecked.
			if(str == bTest.ToString())
			{
				checkBox_TaxSetup_StatutoryEmployee.Checked = true;
			}
			else
			{
				checkBox_TaxSetup_StatutoryEmployee.Checked = false;
			}
			str = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colRetirementPlan].ToString();
			bTest = true;
			if(str == bTest.ToString())
			{
				checkBox_TaxSetup_RetirementPlan.Checked = true;
			}
			else
			{
				checkBox_TaxSetup_RetirementPlan.Checked = false;
			}
			str = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colAdvanceEIC].ToString();
			bTest = true;
			if(str == bTest.ToString())
			{
				checkBox_TaxSetup_EIC.Checked = true;
			}
			else
			{
				checkBox_TaxSetup_EIC.Checked = false;
			}

			string strState = MyUtilities.FetchInformation.GetEmployeeTaxState(strEmployeeIdNum);

			// 9 characters is 6 whole digits plus the decimal point plus 2 decimals, for example
			// "123456.78". The limits are set before the text is assigned below.
			numericTextBox_TaxSetup_StateInfo1.MaxLength = numericTextBox_TaxSetup_StateInfo2.MaxLength = 9;	// in chars allowed to enter, not displayed
			numericTextBox_TaxSetup_StateInfo1.MaxWholeDigits = numericTextBox_TaxSetup_StateInfo2.MaxWholeDigits = 6;
			numericTextBox_TaxSetup_StateInfo1.MaxDecimalPlaces = numericTextBox_TaxSetup_StateInfo2.MaxDecimalPlaces = 2;

			// ********** form 4029 social security and medicare exemption
			if(EmployeesForm.IsEmployeeApproved4029(m_dsEmployees, strEmployeeIdNum))
			{
				checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Checked = true;
			}
			else
			{
				checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Checked = false;
			}

			// handle cases with state stuff first
			if("GA" == strState)
			{
				// For GA the two stored values go into the boxes in swapped order, so the save
				// side must swap them back the same way.
				numericTextBox_TaxSetup_StateInfo2.Text = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo1].ToString();
				numericTextBox_TaxSetup_StateInfo1.Text = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo2].ToString();
			}
			else if("MD" == strState)
			{
				// For MD, StateInfo1 holds the county, which is passed to SetMarylandCounty below,
				// so only StateInfo2 goes into a box.
				numericTextBox_TaxSetup_StateInfo2.Text = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo2].ToString();
			}
			else
			{
				numericTextBox_TaxSetup_StateInfo1.Text = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo1].ToString();
				numericTextBox_TaxSetup_StateInfo2.Text = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo2].ToString();
			}
			SelectThisTaxState(strState);
			// ********** insert "employee home state filing status"
			SetStateFilingStatus(m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo4].ToString());
			// ********** maryland state county
			if("MD" == strState)
			{
				SetMarylandCounty(m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo1].ToString());
			}
			// ********** louisiana exemption
			if("LA" == strState)
			{
				// For LA, StateInfo1 is handed to SetLouisianaExemption in addition to filling the
				// StateInfo1 box above.
				SetLouisianaExemption(m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colStateInfo1].ToString());
			}

			// ********** start additional federal and state withholding numbers
			string strAdditionalFederalWithholding = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colAdditionalFederalWithholding].ToString();
			string strAdditionalStateWithholding = m_dsEmployees.EmployeeWithholdings.Rows[nWithholdingsTableRowIndex][colAdditionalStateWithholding].ToString();
			if("" == strAdditionalFederalWithholding)
			{
				strAdditionalFederalWithholding = "0.00";
			}
			if("" == strAdditionalStateWithholding)
			{
				strAdditionalStateWithholding = "0.00";
			}
			// An empty or unparseable stored amount shows as "0.00". A parseable one is shown
			// exactly as stored, without reformatting.
			try
			{
				Convert.ToDouble(strAdditionalFederalWithholding);
			}
			catch
			{
				strAdditionalFederalWithholding = "0.00";
			}
			try
			{
				Convert.ToDouble(strAdditionalStateWithholding);
			}
			catch
			{
				strAdditionalStateWithholding = "0.00";
			}

			numericTextBox_TaxSetup_AdditionalFederalWithholding.Text = strAdditionalFederalWithholding;
			numericTextBox_TaxSetup_AdditionalStateWithholding.Text = strAdditionalStateWithholding;
			// ********** end additional federal and state withholding numbers
			// ********** end "tax setup" page
		}


		private void ClearTaxSetupControls()
		{
			FillTaxSetupComboBoxes();
			// don't set /checked/ anything because we're in new employee mode

			flatComboBox_TaxSetup_FederalFilingStatus.SelectedIndex = 0;
			flatComboBox_TaxSetup_FederalAllowances.SelectedIndex = 0;
			flatComboBox_TaxSetup_FederalPayFrequency.SelectedIndex = 0;

			checkBox_TaxSetup_StatutoryEmployee.Checked = false;
			checkBox_TaxSetup_RetirementPlan.Checked = false;
			checkBox_TaxSetup_EIC.Checked = false;

			System.Data.DataColumn colState = m_dsCompany.CompanyGeneralInformation.StateColumn;
			// A new employee defaults to the company's state. This assumes
			// CompanyGeneralInformation has at least one row.
			string strState = m_dsCompany.CompanyGeneralInformation.Rows[0][colState].ToString();
			SelectThisTaxState(strState);

			numericTextBox_TaxSetup_StateInfo1.Text = "0";
			numericTextBox_TaxSetup_StateInfo2.Text = "0";
			SetStateFilingStatus("");
			SetMarylandCounty("");
			SetLouisianaExemption("");
			numericTextBox_TaxSetup_AdditionalFederalWithholding.Text = "0.00";
			numericTextBox_TaxSetup_AdditionalStateWithholding.Text = "0.00";
			checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Checked = false;
		}


		private void SelectThisTaxState(string strStateAbbreviation)
		{
			// The combo index is taken to be the row's position in States, so the combo must list
			// the states in the same order as the table, deleted rows included.
			int nRowCounter = 0;
			System.Data.DataColumn colStateAbbrev = m_dsCommon.States.StateAbbrevColumn;
			foreach(System.Data.DataRow myRow in m_dsCommon.States.Rows)
			{
				if(strStateAbbreviation == myRow[colStateAbbrev].ToString())
				{
					flatComboBox_TaxSetup_States.SelectedIndex = nRowCounter;
					return;
				}
				nRowCounter++;
			}
			// if the passed in state is not found, then we just select the first entry
			flatComboBox_TaxSetup_States.SelectedIndex = 0;
		}


		private string GetSelctedTaxStateAbbreviation()
		{
			// A -1 selection is clamped to 0. An empty States table would still throw on the row
			// lookup.
			int nComboIndex = flatComboBox_TaxSetup_States.SelectedIndex;
			nComboIndex = Math.Max(nComboIndex, 0);
			nComboIndex = Math.Min(nComboIndex, m_dsCommon.States.Rows.Count - 1);
			System.Data.DataColumn colState = m_dsCommon.States.StateAbbrevColumn;
			return(m_dsCommon.States.Rows[nComboIndex][colState].ToString());
		}
	}
}
