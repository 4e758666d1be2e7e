/*
 * Computes state disability and New York City tax amounts for the current employee's check, and
 * keeps the dialog's vacation and sick leave hour fields in step with the employee's leave
 * settings and the vacation and sick income rows. The SDI handlers each read a rate and a wage
 * base, divide the rate by 100 and pass it with the year-to-date SDI-taxable earnings to the state
 * tax calculator. Leave hours earned on a check are capped against the employee's yearly maximum.
 * Leave hours used on a check are summed from the income rows. After any leave field changes, the
 * matching year-to-date figures are recomputed. In multiple-checks mode, an employee index steps
 * through the employee combo box and resets to -1 once it has passed the last employee.
 */
using System.Data;
using System;
using System.Windows.Forms;
using AMS.TextBox;



#region Class ChecksForm_NewModifyDialog
namespace PayrollMate {
	public partial class ChecksForm_NewModifyDialog : System.Windows.Forms.Form {

		#region General Private Methods

        double GetSDI_Company_TaxRate()
        {
            DataSet1.CompanyTaxInformationDataTable CompanyTaxInformation = m_dsCompany.CompanyTaxInformation;
            string strRate = "";
            double dTaxRate = 0;
            DataColumn EmployeeStateWageBaseColumn = CompanyTaxInformation.SDICompanyRate1Column;

            strRate = CompanyTaxInformation.Rows[0][EmployeeStateWageBaseColumn].ToString();
            try
            {
                dTaxRate = Convert.ToDouble(strRate);
            }
            catch
            {
                dTaxRate = 0;
            }

            return dTaxRate;

        }

        /// <summary>
        /// Returns year-to-date taxable incomes for tax id "10" for the current employee, up to the
        /// current check's pay date.
        /// </summary>
        double GetTotalEarningsSubjectToSDIEmployeeToDate(int nIncomeControlRowIndex)
        {
            double dEarnings = this.GetThisTaxTaxableIncomesYTD(10.ToString(),
                m_strCurrentEmployeeId, GetCurrentCheckPayDate());

            return dEarnings;
        }
        /// <summary>
        /// Same as the employee version, but totals year-to-date taxable incomes for tax id "11".
        /// </summary>
        double GetTotalEarningsSubjectToSDICompanyToDate(int nIncomeControlRowIndex)
        {
            double dEarnings = this.GetThisTaxTaxableIncomesYTD(11.ToString(),
                m_strCurrentEmployeeId, GetCurrentCheckPayDate());

            return dEarnings;
        }

        /// <summary>
        /// The stored rate is a percentage, so it is divided by 100 before the call. For example,
        /// 1.2 becomes 0.012. The calculator also gets this check's income, the year-to-date
        /// earnings already subject to SDI and the wage base.
        /// </summary>
        double SDIEmployeeTaxHandler(string strTaxId, double dIncomeValue, int nIncomeControlRowIndex)
        {
            RealBusiness.Tax_Calculator.StateTaxCalculator myStCalculator = new RealBusiness.Tax_Calculator.StateTaxCalculator();
            double dTaxRate = 0;
            double dTaxWageBase = 0;
            double dEmployeeEarningsSubjectToSDI = 0;

            // 1. First, get the SDI Tax Rate
            dTaxRate = this.GetSDI_Employee_TaxRate();
            dTaxWageBase = this.GetSDI_Employee_WageBase();
            dEmployeeEarningsSubjectToSDI = this.GetTotalEarningsSubjectToSDIEmployeeToDate(nIncomeControlRowIndex);

            dTaxRate = dTaxRate/100;
            // 2. Now call the library that calculates the SDI wage.
            return myStCalculator.CalculateStateUnemploymentTax(dIncomeValue, dEmployeeEarningsSubjectToSDI, dTaxRate, dTaxWageBase);
        }

        /// <summary>
        /// Mirrors SDIEmployeeTaxHandler, but uses the company rate, the company wage base and the
        /// year-to-date figures for tax id "11".
        /// </summary>
        double SDICompanyTaxHandler(string strTaxId, double dIncomeValue, int nIncomeControlRowIndex)
        {
             RealBusiness.Tax_Calculator.StateTaxCalculator myStCalculator = new RealBusiness.Tax_Calculator.StateTaxCalculator();
             double dTaxRate = 0;
             double dTaxWageBase = 0;
             double dCompanyEarningsSubjectToSDI = 0;

            // 1. First, get the SDI Tax Rate
            dTaxRate = this.GetSDI_Company_TaxRate();
             dTaxWageBase = this.GetSDI_Company_WageBase();
            dCompanyEarningsSubjectToSDI = this.GetTotalEarningsSubjectToSDICompanyToDate(nIncomeControlRowIndex);

            dTaxRate = dTaxRate / 100;
            // 2. Now call the library that calculates the SDI wage.
             return myStCalculator.CalculateStateUnemploymentTax(dIncomeValue, dCompanyEarningsSubjectToSDI, dTaxRate, dTaxWageBase);
        }


        /// <summary>
        /// Maps the employee's stored New York filing status onto the calculator's enum. Only
        /// "Married" changes it, to MarriedJointly; any other text, including an unknown value, is
        /// treated as Single.
        /// </summary>
        double NewYorkCityTaxHandler(string strTaxId, double dIncomeValue)
        {
            RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator myNyTaxCalculator = new RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator();
            string strStatus;
            int nAllowance;

            GetNewYorkExemptionsAndFilingStatus(m_strCurrentEmployeeId, out nAllowance, out strStatus);
            RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus filingStatus = RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus.Single;

            if ("Single" == strStatus)
            {
                filingStatus = RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus.Single;
            }
            else if ("Married" == strStatus)
            {
                filingStatus = RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus.MarriedJointly;
            }

            
			// The pay frequency is looked up as an int and cast straight to the calculator's
			// PayFrequency, so both numberings must line up.
			int nFrequency = GetPayFrequencyEnumValue(GetEmployeePayFrequency(m_strCurrentEmployeeId));
			RealBusiness.Tax_Calculator.PayFrequency payFrequency = (RealBusiness.Tax_Calculator.PayFrequency)nFrequency;
			bool bShouldRound = this.DoesStateRound();
			return myNyTaxCalculator.Calculate(filingStatus,
				nAllowance,payFrequency,dIncomeValue, bShouldRound);
        }
		#endregion

		#region Event Handlers
		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			Handle_OK_Cancel_MultipleChecksMode(false);
		}

		/// <summary>
		/// Records whether a check was made and signals that the run may continue. Outside
		/// multiple-checks mode the employee index is left alone. Inside it, the index moves to the
		/// next employee. With 3 employees, index 2 becomes 3 and is then reset to -1, which marks
		/// the end of the run.
		/// </summary>
		private void Handle_OK_Cancel_MultipleChecksMode(bool bIsCheckCreated)
		{
			m_nMultipleChecksMode_bIsCheckCreated = bIsCheckCreated;
			m_bMultipleChecksModeContinue = true;
			if(m_bIsMultipleChecksMode)
			{
				m_nMultipleChecksModeEmployeeIndex++;
				// Finished covering all employees...
				if(m_nMultipleChecksModeEmployeeIndex >= flatComboBox_Employees.Items.Count)
				{
					m_nMultipleChecksModeEmployeeIndex = -1;
				}
			}
		}

		/// <summary>
		/// Parses the incomes total label. Zero or a negative total counts as "zero".
		/// </summary>
		private bool IsTotalIncomesZero()
		{
			double dTotalIncomes = MyConvertToDouble(label_CheckSummaryTotalIncomesThisCheck.Text);
			if(dTotalIncomes <= 0)
			{
				return true;
			}

			return false;
		}
		
		private void button_MultipleChecksMode_Quit_Click(object sender, System.EventArgs e)
		{
			// The second button, No, is the default, so only an explicit Yes closes the dialog.
			DialogResult answer = MessageBox.Show("Are you sure you want to quit creating checks?",
				MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
			if(DialogResult.No == answer)
			{
				return;
			}
			this.Close();
		}
		private void dateTimePicker_PayDate_DropDown(object sender, System.EventArgs e)
		{
			// The flag lives on ChecksForm rather than on this dialog. Once it is set, the demo
			// pay-date notice is not shown again from any dialog while the flag stays true.
			if( ApplicationLicense.IsDemoVersion() && !ChecksForm.m_bDidIshowDemoCheckMessage)
			{
				ChecksForm.m_bDidIshowDemoCheckMessage = true;
				MessageBox.Show("Payroll Mate demo imposes limitations on the \"Pay Date\".\n\n" + 
					"In the full version you will be able to pick any pay date between January and December for the tax year you bought.",
					MainForm.strDefaultMessageBoxCaption);
			}
		}
		/// <summary>
		/// One Leave handler serves all four leave text boxes. It matches the sender by control
		/// Name to choose which leave item's year-to-date figure to recompute. Any other sender
		/// throws.
		/// </summary>
		private void numericTextBox_Leave_SickHrsUsedOnCheck_Leave(object sender, System.EventArgs e)
		{
			if(false == (sender is NumericTextBox))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			NumericTextBox nummericTextBox = (NumericTextBox)sender;
            // The text is normalized before the year-to-date recalculation for the chosen item
            // runs.
            UniformThisControlDoubleFormat(nummericTextBox);

            Calculated_Item item;
            if (nummericTextBox.Name == this.numericTextBox_Leave_VacHrsErndOnCheck.Name)
            {
                item = Calculated_Item.VacHrsErnd;
            }
            else if (nummericTextBox.Name == this.numericTextBox_Leave_VacHrsUsedOnCheck.Name)
            {
                item = Calculated_Item.VacHrsUsd;
            }
            else if (nummericTextBox.Name == this.numericTextBox_Leave_SickHrsErndOnCheck.Name)
            {
                item = Calculated_Item.SickHrsErnd;
            }
            else if (nummericTextBox.Name == this.numericTextBox_Leave_SickHrsUsedOnCheck.Name)
            {
                item = Calculated_Item.SickHrsUsd;
            }
            else
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            RecalculateLeaveHoursYearToDate(item);
		}
		#endregion


        /// <summary>
        /// Loads the four stored leave values for m_strCurrentCheckId into the text boxes and
        /// normalizes each one. It then recomputes all four year-to-date figures from them.
        /// </summary>
        private void FillLeaveHoursControlsFromDatabase()
        {
            ChecksForm.MyCheckGeneralInfoStructure generalInfoToFill;
            generalInfoToFill = new ChecksForm.MyCheckGeneralInfoStructure();

            GetChecksTableDetails(m_strCurrentCheckId, ref generalInfoToFill);

            this.numericTextBox_Leave_VacHrsErndOnCheck.Text = generalInfoToFill.strVacHoursEarnedOnCheck;
            this.numericTextBox_Leave_SickHrsErndOnCheck.Text = generalInfoToFill.strSickHoursEarnedOnCheck;
            UniformThisControlDoubleFormat(numericTextBox_Leave_VacHrsErndOnCheck);
            UniformThisControlDoubleFormat(numericTextBox_Leave_SickHrsErndOnCheck);

            this.numericTextBox_Leave_VacHrsUsedOnCheck.Text = generalInfoToFill.strVacHoursUsedOnCheck;
            this.numericTextBox_Leave_SickHrsUsedOnCheck.Text = generalInfoToFill.strSickHoursUsedOnCheck;
            UniformThisControlDoubleFormat(numericTextBox_Leave_VacHrsUsedOnCheck);
            UniformThisControlDoubleFormat(numericTextBox_Leave_SickHrsUsedOnCheck);


            RecalculateLeaveHoursYearToDate(Calculated_Item.VacHrsErnd);
            RecalculateLeaveHoursYearToDate(Calculated_Item.VacHrsUsd);
            RecalculateLeaveHoursYearToDate(Calculated_Item.SickHrsErnd);
            RecalculateLeaveHoursYearToDate(Calculated_Item.SickHrsUsd);
        }

        /// <summary>
        /// Does nothing unless automatic calculation is on. Otherwise it replaces all four leave
        /// fields with computed values. The ".00" format turns 0.5 into ".50" and 0 into ".00", and
        /// UniformThisControlDoubleFormat then normalizes that text.
        /// </summary>
        private void RecalculateAllLeaveHoursControls()
        {
            if (!m_bIsAutomaticallyCalcualted)
            {
                return;
            }

            double dVac;
            double dSick;
            CalculateLeaveHoursEarnedOnCheck(m_strCurrentEmployeeId, out dVac, out dSick);

            this.numericTextBox_Leave_VacHrsErndOnCheck.Text = dVac.ToString(".00");
            this.numericTextBox_Leave_SickHrsErndOnCheck.Text = dSick.ToString(".00");
            UniformThisControlDoubleFormat(numericTextBox_Leave_VacHrsErndOnCheck);
            UniformThisControlDoubleFormat(numericTextBox_Leave_SickHrsErndOnCheck);

            double dVacUsed;
            double dSickUsed;
            CalculateLeaveHoursUsedOnCheck(out dVacUsed, out dSickUsed);
            this.numericTextBox_Leave_VacHrsUsedOnCheck.Text = dVacUsed.ToString(".00");
            this.numericTextBox_Leave_SickHrsUsedOnCheck.Text = dSickUsed.ToString(".00");
            UniformThisControlDoubleFormat(numericTextBox_Leave_VacHrsUsedOnCheck);
            UniformThisControlDoubleFormat(numericTextBox_Leave_SickHrsUsedOnCheck);

            RecalculateLeaveHoursYearToDate(Calculated_Item.VacHrsErnd);
            RecalculateLeaveHoursYearToDate(Calculated_Item.VacHrsUsd);
            RecalculateLeaveHoursYearToDate(Calculated_Item.SickHrsErnd);
            RecalculateLeaveHoursYearToDate(Calculated_Item.SickHrsUsd);
        }
        /// <summary>
        /// Finds the employee's leave settings in ExtraText1 and decodes them into per-check and
        /// maximum hours for vacation and sick leave. A missing employee throws. The loop does not
        /// stop at the first match, so a later matching row with non-empty text overwrites the
        /// earlier decoded values.
        /// </summary>
        private void CalculateLeaveHoursEarnedOnCheck(string strEmployeeId, out double dVacHoursEarned, out double dSickHoursEarned)
        {
            // Default Values;
            dVacHoursEarned = dSickHoursEarned = 0;

            // These defaults stay in place when the encoded text is empty. Because the maximum
            // defaults to "0.00" rather than empty, an employee with no leave settings earns 0
            // hours of each kind.
            string strVac, strVacMax, strSick, strSickMax;
            strVac = "0.00";
            strVacMax = "0.00";
            strSick = "0.00";
            strSickMax = "0.00";

            string strEncoded = "";

            DataSet2.EmployeeBasicInformationDataTable tableBasic = m_dsEmployees.EmployeeBasicInformation;
            DataColumn columnId = tableBasic.EmployeeIdColumn;
            DataColumn columnEncoded = tableBasic.ExtraText1Column;

            bool bFoundEmployee = false;

            foreach (DataRow row in tableBasic.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                if (row[columnId].ToString() == strEmployeeId)
                {
                    bFoundEmployee = true;
                    strEncoded = row[columnEncoded].ToString();

                    if ("" != strEncoded && strEncoded.Length > 0)
                    {
                        EmployeeNewModifyWizard.DecodeEmployeeLeave(strEncoded, out strVac, out strVacMax, out strSick, out strSickMax);
                    }
                }
            }

            if (!bFoundEmployee)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            double dVacHrsPerCheck = MyUtilities.MyConvertStringToDouble(strVac);
            double dSickHoursPerCheck = MyUtilities.MyConvertStringToDouble(strSick);

            double dVacHrsMax = -1;
            double dSickHoursMax = -1;

            // Only an empty maximum string means "no cap", in which case the full per-check amount
            // is earned. A maximum of 0 or less means nothing is earned. Otherwise the amount is
            // limited to what is left under the cap. For example, with YTD 76, 8 per check and a
            // cap of 80, the result is 4. With YTD 80, the result is 0.
            if ("" != strVacMax && strVacMax.Length > 0)
            {
                dVacHrsMax = MyUtilities.MyConvertStringToDouble(strVacMax);

                if (dVacHrsMax <= 0)
                {
                    dVacHoursEarned = 0;
                }
                else
                {
                    // The year-to-date total is taken for m_strCurrentEmployeeId up to the current
                    // check's pay date, not for the strEmployeeId parameter.
                    double dVacHoursErnedYTD = this.CalculateYearToDate(m_strCurrentEmployeeId, this.GetCurrentCheckPayDate(),
                        Calculated_Item.VacHrsErnd, "");

                    if (dVacHoursErnedYTD >= dVacHrsMax)
                    {
                        dVacHoursEarned = 0;
                    }
                    else if (dVacHoursErnedYTD + dVacHrsPerCheck > dVacHrsMax)
                    {
                        dVacHoursEarned = dVacHrsMax - dVacHoursErnedYTD;
                    }
                    else
                    {
                        dVacHoursEarned = dVacHrsPerCheck;
                    }
                }
            }
            else
            {
                dVacHoursEarned = dVacHrsPerCheck;
            }





            // Sick hours follow the same cap rules as vacation hours. Each branch returns at once
            // because this is the last value the method sets.
            if ("" != strSickMax && strSickMax.Length > 0)
            {
                dSickHoursMax = MyUtilities.MyConvertStringToDouble(strSickMax);

                if (dSickHoursMax <= 0)
                {
                    dSickHoursEarned = 0;
                    return;
                }
                else
                {
                    double dSickHoursErnedYTD = this.CalculateYearToDate(m_strCurrentEmployeeId, this.GetCurrentCheckPayDate(),
                        Calculated_Item.SickHrsErnd, "");

                    if (dSickHoursErnedYTD >= dSickHoursMax)
                    {
                        dSickHoursEarned = 0;
                        return;
                    }
                    else if (dSickHoursErnedYTD + dSickHoursPerCheck > dSickHoursMax)
                    {
                        dSickHoursEarned = dSickHoursMax - dSickHoursErnedYTD;
                        return;
                    }
                    else
                    {
                        dSickHoursEarned = dSickHoursPerCheck;
                        return;
                    }
                }
            }
            else
            {
                dSickHoursEarned = dSickHoursPerCheck;
                return;
            }



        }

        /// <summary>
        /// Walks the income amount controls in panel_Incomes, identified by a name containing
        /// strIncomeAmountName. For each one, it adds the hours-worked text of that income row to
        /// the vacation or sick total when the row's income id matches. Other income types are
        /// ignored, and an amount control without a MyIncomeCheckBoxValue Tag throws.
        /// </summary>
        private void CalculateLeaveHoursUsedOnCheck(out double dVacHoursUsed, out double dSickHoursUsed)
        {
            // Default Values;
            dVacHoursUsed = dSickHoursUsed = 0;

            MyIncomeCheckBoxValue incomeIntVal;

            foreach (Control incomeAmountControl in panel_Incomes.Controls)
            {
                if (-1 == incomeAmountControl.Name.IndexOf(ChecksForm_NewModifyDialog.strIncomeAmountName))
                {
                    continue;
                }

                if (false == (incomeAmountControl.Tag is ChecksForm_NewModifyDialog.MyIncomeCheckBoxValue))
                {
                    throw new Exception(ChecksForm_NewModifyDialog.strMyDefaultExceptionMessage);
                }
                incomeIntVal = (ChecksForm_NewModifyDialog.MyIncomeCheckBoxValue)incomeAmountControl.Tag;

                if (((int)PayrollMate.employee_informationIncomeType.Vacation).ToString() == incomeIntVal.strIncomeId)
                {
                    dVacHoursUsed += Convert.ToDouble(GetIncomeControlText(ChecksForm_NewModifyDialog.strIncomeHoursWorkedName, incomeIntVal));
                }
                else if (((int)PayrollMate.employee_informationIncomeType.Sick).ToString() == incomeIntVal.strIncomeId)
                {
                    dSickHoursUsed += Convert.ToDouble(GetIncomeControlText(ChecksForm_NewModifyDialog.strIncomeHoursWorkedName, incomeIntVal));
                }
            }

        }

        /// <summary>
        /// Reacts only when the changed income is Vacation or Sick. It then re-sums the used hours
        /// across every income row, not just the changed one. Only the two "used" fields and their
        /// year-to-date figures are refreshed; earned hours are left as they are.
        /// </summary>
        void ReflectIncomesChangeOnLeaveHoursControls(ChecksForm_NewModifyDialog.MyIncomeCheckBoxValue incomeInternalVal)
        {
            if (((int)PayrollMate.employee_informationIncomeType.Vacation).ToString() != incomeInternalVal.strIncomeId &&
                ((int)PayrollMate.employee_informationIncomeType.Sick).ToString() != incomeInternalVal.strIncomeId)
            {
                return;
            }

            double dVacUsed;
            double dSickUsed;
            this.CalculateLeaveHoursUsedOnCheck(out dVacUsed, out dSickUsed);

            this.numericTextBox_Leave_VacHrsUsedOnCheck.Text = dVacUsed.ToString(".00");
            this.numericTextBox_Leave_SickHrsUsedOnCheck.Text = dSickUsed.ToString(".00");

            UniformThisControlDoubleFormat(this.numericTextBox_Leave_VacHrsUsedOnCheck);
            UniformThisControlDoubleFormat(this.numericTextBox_Leave_SickHrsUsedOnCheck);

            RecalculateLeaveHoursYearToDate(Calculated_Item.VacHrsUsd);
            RecalculateLeaveHoursYearToDate(Calculated_Item.SickHrsUsd);
            
        }

		#region Internal Structures

		/// <summary>
		/// The first three members cover the dialog's income, tax and deduction items. The last
		/// four name the leave figures that RecalculateLeaveHoursYearToDate and CalculateYearToDate
		/// work on.
		/// </summary>
		internal enum Calculated_Item {
			Income,
			Tax,
			Deduction,
            VacHrsErnd,
            VacHrsUsd,
            SickHrsErnd,
            SickHrsUsd
		}


		public enum DeductionAmountChangeBehavior {
			NotDefined,
			CanBeReflectedOnTaxesAmounts,
			CanNotBeReflectedOnTaxesAmounts
		}

		/// <summary>
		/// Per-row data for a deduction control. The changeBehavior field holds one of the
		/// DeductionAmountChangeBehavior values.
		/// </summary>
		public struct MyDeductionCheckBoxValue {
			public int nRowIndex;
			public String strDeductionId;
			public DeductionAmountChangeBehavior changeBehavior;
		};
		/// <summary>
		/// Per-row data for a tax control. It keeps the tax id and wage base text alongside two
		/// taxable income totals.
		/// </summary>
		public struct MyTaxCheckBoxValue {
			public int nRowIndex;
			public String strTaxId;
			public String strTaxWageBase;
			public double dTaxableIncomes;
			public double dNoWageBaseTaxableIncomes;
		};
		/// <summary>
		/// Stored in each income amount control's Tag. The strIncomeId field is compared with the
		/// Vacation and Sick income type numbers, converted to strings, to pick out leave rows.
		/// </summary>
		public struct MyIncomeCheckBoxValue {
			public int nRowIndex;
			public String strIncomeId;
		}

		/// <summary>
		/// Three outcomes for a state tax: not charged, charged and computable, or charged but not
		/// computable.
		/// </summary>
		private enum StateTaxBehavior {
			DoesntCharge,
			DoesCharegeAndCanBeCalculated,
			CantBeCalculated
		}

		private enum TaxableIncomeType {
			FederalIncomeTax,
			SocialSecurityTax,
			MedicareTax,
			StateIncomeTax,
			LocalIncomeTax
		};

		/// <summary>
		/// Result of comparing two lists: equal, the first a superset of the second, or the first a
		/// subset of the second.
		/// </summary>
		private enum ListsCompareResult {
			ListsAreEqual,
			FirstIsSuperSetOfSecond,
			FirstIsSubSetOfSecond
		};

		#endregion // Internal Structures
	}
}
#endregion // Class ChecksForm_NewModifyDialog
