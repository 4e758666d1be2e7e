/*
 * Fills a DevExpress W-2 report's printed labels for blank-form printing, where the form appears
 * as an upper and a lower copy on the page. FillBlankFormValues first resets the report, then
 * chooses the copy-type captions from m_w2PrintOptions.strBlankCopyType. It then loads employer
 * data from the company DataSet and employee data into two info structs, fills the upper half's
 * labels, and finally hands both structs to FillBlankFormLowerPart for the lower half. Box values
 * come from this form's own input controls. The control number in both halves uses the
 * m_strCurrentEmployeeId and m_nCurrentYear fields.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

namespace PayrollMate
{
    public partial class Forms_W2_Form : Form
    {
        #region Blank Form PRINTING FUNCTIONALITY

        /// <summary>
        /// Entry point for filling a blank W-2 for one employee; the reset, caption, upper-half and
        /// lower-half steps run in that order on the same report instance.
        /// </summary>
        internal void FillBlankFormValues(XtraReport_W2 rprtW2,
                                    string strCurrentEmployeeId, bool bPrintThroughWizard, Forms_W2_W3_Wizard forms_W2_W3_Wizard)
        {
            // Kept in fields so other members of the form can tell whether this print run came
            // from the W-2/W-3 wizard.
            m_bPrintThroughWizard = bPrintThroughWizard;
            m_forms_W2_W3_Wizard = forms_W2_W3_Wizard;

            // SetBlankFormReportControlsProperties DisableWordWrap and ClearBlankFormValues should be called first
            SetBlankFormReportControlsProperties(rprtW2);
            // Must run after SetBlankFormReportControlsProperties and before any text is assigned,
            // so the values written below are not undone by the reset.
            DisableWordWrap(rprtW2);
            ClearBlankFormValues(rprtW2);
            // after we cleared and disabled, we should fill them with the current values
            rprtW2.xrLabel_Void_Down.Text = "";
            // The Copy C notice is blanked for every copy type first, so only the "Copy C-Employee
            // Records" case below leaves notice text on the page.
            rprtW2.xrLabel_CopyC_NoticeUp.Text = "";
            rprtW2.xrLabel_CopyC_NoticeDown.Text = "";
            // All four Copy D note lines start hidden, and only the "Copy D-Employer" case turns
            // them back on, so any other choice prints without them.
            rprtW2.xrLabel_CopyDNote_Line1_Up.Visible = rprtW2.xrLabel_CopyDNote_Line2_Up.Visible = rprtW2.xrLabel_CopyDNote_Line1_Down.Visible = rprtW2.xrLabel_CopyDNote_Line2_Down.Visible = false;
            // Each case writes the same caption to the upper and lower copy; if no case matches,
            // the copy-type labels are not set here and keep whatever the earlier reset left.
            switch ( m_w2PrintOptions.strBlankCopyType )
            {
                case "Copy 1-State":
                    // The trailing "\n " pads single-line captions to two lines, matching the
                    // two-line captions of the other copy types.
                    rprtW2.xrLabel_CopyTypeUp.Text = "Copy 1-For State, City, or Local Tax Department\n ";
                    rprtW2.xrLabel_CopyTypeDown.Text = "Copy 1-For State, City, or Local Tax Department\n ";
                    break;
                case "Copy 2-Employee State":
                    rprtW2.xrLabel_CopyTypeUp.Text = "Copy 2-To Be Filed With Employee's State, City, or Local \nIncome Tax Return.";
                    rprtW2.xrLabel_CopyTypeDown.Text = "Copy 2-To Be Filed With Employee's State, City, or Local \nIncome Tax Return.";
                    break;
                case "Copy B-Employee Federal":
                    rprtW2.xrLabel_CopyTypeUp.Text = "Copy B-To Be Filed With Employee's FEDERAL Tax Return.\nThis information is being furnished to the Internal Revenue Service.";
                    rprtW2.xrLabel_CopyTypeDown.Text = "Copy B-To Be Filed With Employee's FEDERAL Tax Return.\nThis information is being furnished to the Internal Revenue Service.";
                    break;
                case "Copy C-Employee Records":
                    // Chained assignment sets the lower label and then the upper label to the same
                    // caption text.
                    rprtW2.xrLabel_CopyTypeDown.Text = rprtW2.xrLabel_CopyTypeUp.Text = "Copy C-For EMPLOYEE'S RECORDS. (See Notice to \nEmployee on back of Copy B.)";
                    rprtW2.xrLabel_CopyC_NoticeDown.Text = rprtW2.xrLabel_CopyC_NoticeUp.Text = "This information is being furnished to the Internal Revenue Service. If you\nare required to file a tax return, a negligence penalty or other sanction may\nbe imposed on you if this income is taxable and you fail to report it.";
                    break;
                case "Copy D-Employer":
                    rprtW2.xrLabel_CopyTypeUp.Text = "Copy D-For Employer.\n ";
                    rprtW2.xrLabel_CopyTypeDown.Text = "Copy D-For Employer.\n ";
                    rprtW2.xrLabel_CopyDNote_Line2_Down.Visible = rprtW2.xrLabel_CopyDNote_Line1_Down.Visible = rprtW2.xrLabel_CopyDNote_Line2_Up.Visible = rprtW2.xrLabel_CopyDNote_Line1_Up.Visible = true;
                    break;
                // All four instruction choices fall through to one branch and print the Copy B
                // caption.
                case "Instructions for Copy B":
                case "Instructions for Copy C":
                case "Instructions for Copy 2":
                case "Instructions for Copy D":
                    rprtW2.xrLabel_CopyTypeUp.Text = "Copy B-To Be Filed With Employee's FEDERAL Tax Return.\nThis information is being furnished to the Internal Revenue Service.";
                    rprtW2.xrLabel_CopyTypeDown.Text = "Copy B-To Be Filed With Employee's FEDERAL Tax Return.\nThis information is being furnished to the Internal Revenue Service.";
                    break;
            }

            MyComboBoxItem comboBoxItemEmp = (MyComboBoxItem)flatComboBox_Employees.SelectedItem;

            // The structs are filled through ref calls below; employer data comes from row 0 of
            // the company tables and employee data is looked up by strCurrentEmployeeId.
            EmployerInfoStruct employerInfo = new EmployerInfoStruct();
            EmployeeInfoStruct employeeInfo = new EmployeeInfoStruct();

            FillEmployerInfoStruct(ref employerInfo);
            FillEmployeeInfoStruct(strCurrentEmployeeId, ref employeeInfo);
            // Reused scratch string: each upper-half text field is built here, cut to its maximum
            // length, then assigned.
            string strTmp = "";

            rprtW2.xrLabel_ControlNumber_Up.Text = "";
            rprtW2.xrLabel_Void_Up.Text = "";

            rprtW2.xrLabel_EmployerId_Up.Text = employerInfo.strEmployerId;
            strTmp = employerInfo.strEmployerName;
            // The same nMaxEmployerNamePrintingLength limit is applied to names, addresses and
            // city/state/zip lines for both employer and employee in the upper half.
            LimitStringCharactersNumber(ref strTmp, nMaxEmployerNamePrintingLength);
            rprtW2.xrLabel_EmployerName_Up.Text = strTmp;
            strTmp = employerInfo.strEmployerAddress1;
            LimitStringCharactersNumber(ref strTmp, nMaxEmployerNamePrintingLength);
            rprtW2.xrLabel_EmployerAddress1_Up.Text = strTmp;
            strTmp = employerInfo.strEmployerAddress2;
            LimitStringCharactersNumber(ref strTmp, nMaxEmployerNamePrintingLength);
            rprtW2.xrLabel_EmployerAddress2_Up.Text = strTmp;
            // The upper half writes "City, ST Zip" with a comma, and the full joined string counts
            // toward the length limit.
            strTmp = employerInfo.strEmployerCity + ", " + employerInfo.strEmployerState + " " + employerInfo.strEmployerZip;
            LimitStringCharactersNumber(ref strTmp, nMaxEmployerNamePrintingLength);
            rprtW2.xrLabel_EmployerCityStateZip_Up.Text = strTmp;
            rprtW2.xrLabel_EmployeeSSNumber_Up.Text = employeeInfo.strEmployeeSSNumber;
            strTmp = employeeInfo.strEmployeeFirstName + " " + employeeInfo.strEmployeeInitial;
            // First name plus a space plus the initial is capped at 17 characters. For example, a
            // 15-character first name gives exactly 17 and fits, while a 16-character first name
            // gives 18, so the initial is cut off.
            LimitStringCharactersNumber(ref strTmp, 17);
            rprtW2.xrLabel_EmployeeFirstNameAndInitial_Up.Text = strTmp;
            strTmp = employeeInfo.strEmployeeLastName;
            LimitStringCharactersNumber(ref strTmp, 17);
            rprtW2.xrLabel_EmployeeLastName_Up.Text = strTmp;
            strTmp = employeeInfo.strEmployeeAddress1;
            LimitStringCharactersNumber(ref strTmp, nMaxEmployerNamePrintingLength);
            rprtW2.xrLabel_EmployeeAddress1_Up.Text = strTmp;
            strTmp = employeeInfo.strEmployeeAddress2;
            LimitStringCharactersNumber(ref strTmp, nMaxEmployerNamePrintingLength);
            rprtW2.xrLabel_EmployeeAddress2_Up.Text = strTmp;
            strTmp = employeeInfo.strEmployeeCity + ", " + employeeInfo.strEmployeeState + " " + employeeInfo.strEmployeeZip;
            LimitStringCharactersNumber(ref strTmp, nMaxEmployerNamePrintingLength);
            rprtW2.xrLabel_EmployeeCityStateZip_Up.Text = strTmp;

            // The control number is built from the m_strCurrentEmployeeId field and the current
            // year as text, not from the strCurrentEmployeeId parameter.
            rprtW2.xrLabel_ControlNumber_Up.Text = GetControlNumber(m_strCurrentEmployeeId, m_nCurrentYear.ToString());
            // From here on, each upper-half box value is passed through ReadControlVal, whereas
            // the lower half reads the controls' Text directly.
            rprtW2.xrLabel_Wages_Up.Text = ReadControlVal(numericTextBox_Wages);
            rprtW2.xrLabel_FederalIncomeTax_Up.Text = ReadControlVal(numericTextBox_FederalIncomeTaxWithheld);
            rprtW2.xrLabel_SocialSecurityWages_Up.Text = ReadControlVal(numericTextBox_SocialSecurityWages);
            rprtW2.xrLabel_SocialSecurityTax_Up.Text = ReadControlVal(numericTextBox_SocialSecurityTaxWithheld);
            rprtW2.xrLabel_MedicareWages_Up.Text = ReadControlVal(numericTextBox_MedicareWages);
            rprtW2.xrLabel_MedicareTax_Up.Text = ReadControlVal(numericTextBox_MedicareTaxWithheld);
            rprtW2.xrLabel_SocialSecurityTips_Up.Text = ReadControlVal(numericTextBox_SocialSecurityTips);
            rprtW2.xrLabel_AllocatedTips_Up.Text = ReadControlVal(numericTextBox_AllocatedTips);
            // Advance EIC is always printed empty in the upper half, as it is in the lower half.
            rprtW2.xrLabel_AdvanceEIC_Up.Text = "";
            rprtW2.xrLabel_DependentCareBenefits_Up.Text = ReadControlVal(numericTextBox_DependentCareBenefits);
            rprtW2.xrLabel_NonqualifiedPlans_Up.Text = ReadControlVal(numericTextBox_NonqualifiedPlans);
            // Checkbox boxes also go through ReadControlVal here; the lower half instead maps
            // Checked to "X" or an empty string.
            rprtW2.xrLabel_StatutoryEmployee_Up.Text = ReadControlVal(checkBox_StatutoryEmployee);
            rprtW2.xrLabel_RetirementPlan_Up.Text = ReadControlVal(checkBox_RetirementPlan);
            rprtW2.xrLabel_ThirdPartySickPay_Up.Text = ReadControlVal(checkBox_ThirdPartySickPay);
            rprtW2.xrLabel_Other1DeductionAbbrev_Up.Text = ReadControlVal(textBox_Other1);
            rprtW2.xrLabel_Other1DeductionAmount_Up.Text = ReadControlVal(numericTextBox_Other1);
            rprtW2.xrLabel_Other2DeductionAbbrev_Up.Text = ReadControlVal(textBox_Other2);
            rprtW2.xrLabel_Other2DeductionAmount_Up.Text = ReadControlVal(numericTextBox_Other2);
            rprtW2.xrLabel_Other3DeductionAbbrev_Up.Text = ReadControlVal(textBox_Other3);
            rprtW2.xrLabel_Other3DeductionAmount_Up.Text = ReadControlVal(numericTextBox_Other3);
            rprtW2.xrLabel_Box12CodeA_Up.Text = ReadControlVal(textBox_CodeA);
            rprtW2.xrLabel_Box12AmountA_Up.Text = ReadControlVal(numericTextBox_AmountA);
            rprtW2.xrLabel_Box12CodeB_Up.Text = ReadControlVal(textBox_CodeB);
            rprtW2.xrLabel_Box12AmountB_Up.Text = ReadControlVal(numericTextBox_AmountB);
            rprtW2.xrLabel_Box12CodeC_Up.Text = ReadControlVal(textBox_CodeC);
            rprtW2.xrLabel_Box12AmountC_Up.Text = ReadControlVal(numericTextBox_AmountC);
            rprtW2.xrLabel_Box12CodeD_Up.Text = ReadControlVal(textBox_CodeD);
            rprtW2.xrLabel_Box12AmountD_Up.Text = ReadControlVal(numericTextBox_AmountD);

            // The state boxes use ReadControlVal on the combo boxes here, while the lower half
            // uses GetSelectedStateAbbrev on the same combo boxes.
            rprtW2.xrLabel_State1_Up.Text = ReadControlVal(flatComboBox_State1);
            rprtW2.xrLabel_State2_Up.Text = ReadControlVal(flatComboBox_State2);
            rprtW2.xrLabel_EmployerStateId1_Up.Text = ReadControlVal(textBox_StateID1);
            rprtW2.xrLabel_EmployerStateId2_Up.Text = ReadControlVal(textBox_StateID2);
            rprtW2.xrLabel_StateWages1_Up.Text = ReadControlVal(numericTextBox_StateWages1);
            rprtW2.xrLabel_StateWages2_Up.Text = ReadControlVal(numericTextBox_StateWages2);
            rprtW2.xrLabel_StateIncomeTax1_Up.Text = ReadControlVal(numericTextBox_StateIncomeTax1);
            rprtW2.xrLabel_StateIncomeTax2_Up.Text = ReadControlVal(numericTextBox_StateIncomeTax2);
            rprtW2.xrLabel_LocalWages1_Up.Text = ReadControlVal(numericTextBox_LocalWages1);
            rprtW2.xrLabel_LocalWages2_Up.Text = ReadControlVal(numericTextBox_LocalWages2);
            rprtW2.xrLabel_LocalIncomeTax1_Up.Text = ReadControlVal(numericTextBox_LocalIncomeTax1);
            rprtW2.xrLabel_LocalIncomeTax2_Up.Text = ReadControlVal(numericTextBox_LocalIncomeTax2);
            rprtW2.xrLabel_LocalityName1_Up.Text = ReadControlVal(textBox_LocalityName1);
            rprtW2.xrLabel_LocalityName2_Up.Text = ReadControlVal(textBox_LocalityName2);
            // The lower half is filled last and receives the structs already loaded above, so the
            // data is not read a second time.
            FillBlankFormLowerPart(rprtW2, employerInfo, employeeInfo);
        }
        /// <summary>
        /// Writes the lower copy from the same sources as the upper one, without any length
        /// truncation. Long names or addresses may therefore print in full here while they are cut
        /// in the upper half.
        /// </summary>
        private void FillBlankFormLowerPart(XtraReport_W2 rprtW2, EmployerInfoStruct employerInfo, EmployeeInfoStruct employeeInfo)
        {
            // The control number is computed again from the same fields, so both halves show the
            // same value.
            rprtW2.xrLabel_ControlNumber_Down.Text = GetControlNumber(m_strCurrentEmployeeId, m_nCurrentYear.ToString());
            // keep VOID checkbox unchecked since we do not yet support voiding
            rprtW2.xrLabel_Void_Down.Text = "";
            rprtW2.xrLabel_EmployerId_Down.Text = employerInfo.strEmployerId;
            rprtW2.xrLabel_EmployerName_Down.Text = employerInfo.strEmployerName;
            rprtW2.xrLabel_EmployerAddress1_Down.Text = employerInfo.strEmployerAddress1;
            rprtW2.xrLabel_EmployerAddress2_Down.Text = employerInfo.strEmployerAddress2;
            // Unlike the upper half, city, state and zip are joined with spaces only and no comma,
            // e.g. "City ST 12345".
            rprtW2.xrLabel_EmployerCityStateZip_Down.Text = employerInfo.strEmployerCity + " "
                                       + employerInfo.strEmployerState + " " + employerInfo.strEmployerZip;
            rprtW2.xrLabel_EmployeeSSNumber_Down.Text = employeeInfo.strEmployeeSSNumber;
            rprtW2.xrLabel_EmployeeFirstNameAndInitial_Down.Text = employeeInfo.strEmployeeFirstName + " " + employeeInfo.strEmployeeInitial;
            rprtW2.xrLabel_EmployeeLastName_Down.Text = employeeInfo.strEmployeeLastName;
            rprtW2.xrLabel_EmployeeAddress1_Down.Text = employeeInfo.strEmployeeAddress1;
            rprtW2.xrLabel_EmployeeAddress2_Down.Text = employeeInfo.strEmployeeAddress2;
            rprtW2.xrLabel_EmployeeCityStateZip_Down.Text = employeeInfo.strEmployeeCity + " "
                                       + employeeInfo.strEmployeeState + " " + employeeInfo.strEmployeeZip;
            // The box amounts are copied as the raw Text of the numeric text boxes, so the printed
            // value is whatever text the control currently shows.
            rprtW2.xrLabel_Wages_Down.Text = numericTextBox_Wages.Text;
            rprtW2.xrLabel_FederalIncomeTax_Down.Text = numericTextBox_FederalIncomeTaxWithheld.Text;
            rprtW2.xrLabel_SocialSecurityWages_Down.Text = numericTextBox_SocialSecurityWages.Text;
            rprtW2.xrLabel_SocialSecurityTax_Down.Text = numericTextBox_SocialSecurityTaxWithheld.Text;
            rprtW2.xrLabel_MedicareWages_Down.Text = numericTextBox_MedicareWages.Text;
            rprtW2.xrLabel_MedicareTax_Down.Text = numericTextBox_MedicareTaxWithheld.Text;
            rprtW2.xrLabel_SocialSecurityTips_Down.Text = numericTextBox_SocialSecurityTips.Text;
            rprtW2.xrLabel_AllocatedTips_Down.Text = numericTextBox_AllocatedTips.Text;
            // keep empty this field since we do not support it yet
            rprtW2.xrLabel_AdvanceEIC_Down.Text = "";
            rprtW2.xrLabel_DependentCareBenefits_Down.Text = numericTextBox_DependentCareBenefits.Text;
            rprtW2.xrLabel_NonqualifiedPlans_Down.Text = numericTextBox_NonqualifiedPlans.Text;
            // A checked box prints "X" in its square and an unchecked one prints nothing, so blank
            // squares stay empty.
            rprtW2.xrLabel_StatutoryEmployee_Down.Text = checkBox_StatutoryEmployee.Checked ? "X" : "";
            rprtW2.xrLabel_RetirementPlan_Down.Text = checkBox_RetirementPlan.Checked ? "X" : "";
            rprtW2.xrLabel_ThirdPartySickPay_Down.Text = checkBox_ThirdPartySickPay.Checked ? "X" : "";
            rprtW2.xrLabel_Other1DeductionAbbrev_Down.Text = textBox_Other1.Text;
            rprtW2.xrLabel_Other1DeductionAmount_Down.Text = numericTextBox_Other1.Text;
            rprtW2.xrLabel_Other2DeductionAbbrev_Down.Text = textBox_Other2.Text;
            rprtW2.xrLabel_Other2DeductionAmount_Down.Text = numericTextBox_Other2.Text;
            rprtW2.xrLabel_Other3DeductionAbbrev_Down.Text = textBox_Other3.Text;
            rprtW2.xrLabel_Other3DeductionAmount_Down.Text = numericTextBox_Other3.Text;
            rprtW2.xrLabel_Box12CodeA_Down.Text = textBox_CodeA.Text;
            rprtW2.xrLabel_Box12AmountA_Down.Text = numericTextBox_AmountA.Text;
            rprtW2.xrLabel_Box12CodeB_Down.Text = textBox_CodeB.Text;
            rprtW2.xrLabel_Box12AmountB_Down.Text = numericTextBox_AmountB.Text;
            rprtW2.xrLabel_Box12CodeC_Down.Text = textBox_CodeC.Text;
            rprtW2.xrLabel_Box12AmountC_Down.Text = numericTextBox_AmountC.Text;
            rprtW2.xrLabel_Box12CodeD_Down.Text = textBox_CodeD.Text;
            rprtW2.xrLabel_Box12AmountD_Down.Text = numericTextBox_AmountD.Text;
            // Prints the state abbreviation of each combo box's selected entry rather than the
            // combo box text itself.
            rprtW2.xrLabel_State1_Down.Text = GetSelectedStateAbbrev(flatComboBox_State1);
            rprtW2.xrLabel_State2_Down.Text = GetSelectedStateAbbrev(flatComboBox_State2);
            rprtW2.xrLabel_EmployerStateId1_Down.Text = textBox_StateID1.Text;
            rprtW2.xrLabel_EmployerStateId2_Down.Text = textBox_StateID2.Text;
            rprtW2.xrLabel_StateWages1_Down.Text = numericTextBox_StateWages1.Text;
            rprtW2.xrLabel_StateWages2_Down.Text = numericTextBox_StateWages2.Text;
            rprtW2.xrLabel_StateIncomeTax1_Down.Text = numericTextBox_StateIncomeTax1.Text;
            rprtW2.xrLabel_StateIncomeTax2_Down.Text = numericTextBox_StateIncomeTax2.Text;
            rprtW2.xrLabel_LocalWages1_Down.Text = numericTextBox_LocalWages1.Text;
            rprtW2.xrLabel_LocalWages2_Down.Text = numericTextBox_LocalWages2.Text;
            rprtW2.xrLabel_LocalIncomeTax1_Down.Text = numericTextBox_LocalIncomeTax1.Text;
            rprtW2.xrLabel_LocalIncomeTax2_Down.Text = numericTextBox_LocalIncomeTax2.Text;
            rprtW2.xrLabel_LocalityName1_Down.Text = textBox_LocalityName1.Text;
            rprtW2.xrLabel_LocalityName2_Down.Text = textBox_LocalityName2.Text;
        }


        /// <summary>
        /// Truncates strInput in place to at most nLimit characters, and leaves strings at or under
        /// the limit unchanged. strInput must not be null, because Length is read first.
        /// </summary>
        private void LimitStringCharactersNumber(ref string strInput, int nLimit)
        {
            // limit the string to the given number of characters
            if (strInput.Length > nLimit)
            {
                // Removes everything from index nLimit to the end. For example, a 20-character
                // string with nLimit 17 removes 3 characters starting at index 17, leaving 17.
                strInput = strInput.Remove(nLimit, strInput.Length - nLimit);
            }
        }

        // fills an info struct with employer info
        private void FillEmployerInfoStruct(ref EmployerInfoStruct info1)
        {
            // Column objects are fetched once up front and then used to index row 0 of each table
            // below.
            DataSet1.CompanyTaxInformationDataTable compTaxInfoDT = m_dsCompany.CompanyTaxInformation;
            System.Data.DataColumn compTaxInfoDT_EmployerIdCol = compTaxInfoDT.FederalEmployerIdNumberColumn;
            DataSet1.CompanyGeneralInformationDataTable compGenInfoDT = m_dsCompany.CompanyGeneralInformation;
            System.Data.DataColumn compGenInfoDT_CompanyNameCol = compGenInfoDT.CompanyNameColumn;
            System.Data.DataColumn compGenInfoDT_Address1Col = compGenInfoDT.Address1Column;
            System.Data.DataColumn compGenInfoDT_Address2Col = compGenInfoDT.Address2Column;
            System.Data.DataColumn compGenInfoDT_CityCol = compGenInfoDT.CityColumn;
            System.Data.DataColumn compGenInfoDT_StateCol = compGenInfoDT.StateColumn;
            System.Data.DataColumn compGenInfoDT_ZipCodeCol = compGenInfoDT.ZipCodeColumn;


            // Each value is read from Rows[0], so each table must hold at least one row or
            // indexing throws. A DBNull cell turns into an empty string through ToString.
            info1.strEmployerId = compTaxInfoDT.Rows[0][compTaxInfoDT_EmployerIdCol].ToString();
            info1.strEmployerName = compGenInfoDT.Rows[0][compGenInfoDT_CompanyNameCol].ToString();
            info1.strEmployerAddress1 = compGenInfoDT.Rows[0][compGenInfoDT_Address1Col].ToString();
            info1.strEmployerAddress2 = compGenInfoDT.Rows[0][compGenInfoDT_Address2Col].ToString();
            info1.strEmployerCity = compGenInfoDT.Rows[0][compGenInfoDT_CityCol].ToString();
            info1.strEmployerState = compGenInfoDT.Rows[0][compGenInfoDT_StateCol].ToString();
            info1.strEmployerZip = compGenInfoDT.Rows[0][compGenInfoDT_ZipCodeCol].ToString();
        }
        #endregion

    }
}
