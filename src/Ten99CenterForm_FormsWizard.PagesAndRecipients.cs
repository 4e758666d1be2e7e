/*
 * Runs a multi-page 1099/1096 wizard dialog. It steps an index through
 * m_arrCurrentlySelectedWizard_Pages, whose WizardPage values double as tab indexes, and refreshes
 * the title and the Back/Next/Finish buttons after each step. The shared m_bIsValid flag is set by
 * validation and read by the Closing handler, which blocks the close while it is false unless the
 * user cancels and confirms. Picking a recipient from m_dtFormsWizardTable's DefaultView copies
 * that row's amounts into the text boxes, and ReadFields writes them back. The Preview and Print
 * handlers build a DevExpress report for Form 1099 or 1096, toggle demo labels by license state,
 * bind the data, apply offsets, then preview or print.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using AMS.TextBox;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for Ten99CenterForm.
	/// </summary>
    public partial class Ten99CenterForm_FormsWizard : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Sets up the wizard state in a fixed order. The page list and index must exist before
        /// MoidfyPageTitle and UpdateKeysStatus run, because both read the current page or the
        /// array length.
        /// </summary>
        private void Ten99CenterForm_FormsWizard_Load(object sender, System.EventArgs e)
        {
            switch (m_workingMode)
            {
                case WorkingMode.Demo:
                    break;

                case WorkingMode.Disabled:
                    break;

                case WorkingMode.Enabled:
                    break;
            }
            
            // Counts all tab pages on the control, not only the pages in the selected wizard list,
            // so nLastPageIndex is the tab count minus one.
            nPagesNumber = tabControl1.TabPages.Count;
            nLastPageIndex = nPagesNumber - 1;

            // Starts at index 0 of the list that LoadThisWizardPages copies in next.
            // GetCurrentWizardPage reads that list, so nothing that calls it may run before the
            // copy.
            m_CurrentWizardPage = WizardPage.WizardPage_Start;
            m_nCurrentWizardPageIndex = 0;

            LoadThisWizardPages(WizardType.WizardType_GeneralPart);

            MoidfyPageTitle();
            UpdateKeysStatus();
            HandleThresholdChange();

            // Gives the form, its tab pages and these group boxes and check boxes the shared
            // background colour held by Ten99CenterForm. The two 1096 buttons get the separate
            // button colour.
            this.BackColor = tabPage_Start.BackColor =
            tabPage_Settings.BackColor = checkBox_SettingsPage_Corrected.BackColor =
			tabPage_1099.BackColor =
            checkBox_2ndTin.BackColor =
            checkBox_PayerMadeDirectSales.BackColor =
            groupBox2.BackColor =
            tabPage_1096.BackColor =
            groupBox1.BackColor = Ten99CenterForm.clrBackColor;

            button_1096_Preview.BackColor =
            button_1096_Print.BackColor = Ten99CenterForm.clrButtonColor;
        }

        /// <summary>
        /// Moves forward one page and clamps the index to 0..Length-1. With 3 pages and the index
        /// at 2, the index becomes 3, is clamped back to 2, and the caller sees no change and
        /// stops.
        /// </summary>
        private void IncrementCurrentWizardPage()
        {
            m_nCurrentWizardPageIndex++;
            m_nCurrentWizardPageIndex = Math.Max(0, m_nCurrentWizardPageIndex);
            m_nCurrentWizardPageIndex = Math.Min(m_arrCurrentlySelectedWizard_Pages.Length - 1, m_nCurrentWizardPageIndex);
        }

        /// <summary>
        /// Mirror of IncrementCurrentWizardPage. Stepping back from 0 gives -1, which the Max
        /// clamps back to 0, so the caller treats it as "already on the first page".
        /// </summary>
        private void DecrementCurrentWizardPage()
        {
            m_nCurrentWizardPageIndex--;
            m_nCurrentWizardPageIndex = Math.Max(0, m_nCurrentWizardPageIndex);
            m_nCurrentWizardPageIndex = Math.Min(m_arrCurrentlySelectedWizard_Pages.Length - 1, m_nCurrentWizardPageIndex);
        }

        /// <summary>
        /// Goes back without validating anything. Setting m_bIsValid to true first means a failure
        /// left over from an earlier Next no longer stops the Closing handler from closing the
        /// form.
        /// </summary>
        private void button_Back_Click(object sender, System.EventArgs e)
        {
            m_bIsValid = true;

            int nPageIndex = m_nCurrentWizardPageIndex;
            DecrementCurrentWizardPage();
            // An unchanged index means the clamp stopped the move at the first page, so the tabs
            // are left as they are.
            if (nPageIndex == m_nCurrentWizardPageIndex)
            {
                return;
            }

            // The WizardPage value cast to int is used as the tab index, so the enum values must
            // match the order of tabControl1.TabPages. The old page is hidden before the new one
            // is shown.
            tabControl1.TabPages[(int)m_arrCurrentlySelectedWizard_Pages[nPageIndex]].Hide();
            tabControl1.TabPages[(int)m_arrCurrentlySelectedWizard_Pages[m_nCurrentWizardPageIndex]].Show();

            MoidfyPageTitle();
            UpdateKeysStatus();
            return;
        }

        /// <summary>
        /// Moves forward only when every check passes. TestControlsValidity sets m_bIsValid for the
        /// current controls, and the Settings page must also pass IsSettingsPageValid.
        /// </summary>
        private void button_Next_Click(object sender, System.EventArgs e)
        {
            TestControlsValidity();

            if (m_bIsValid == false)
            {
                return;
            }

            if (WizardPage.WizardPage_Settings == GetCurrentWizardPage())
            {
                if (IsSettingsPageValid() == false)
                {
                    return;
                }
            }

            button_Next_Click_SecondPart();
            return;
        }

        /// <summary>
        /// Does the actual step forward with no validation. It returns early when the clamp leaves
        /// the index on the last page.
        /// </summary>
        private void button_Next_Click_SecondPart()
        {
            int nPageIndex = m_nCurrentWizardPageIndex;
            IncrementCurrentWizardPage();
            if (nPageIndex == m_nCurrentWizardPageIndex)
            {
                return;
            }

            tabControl1.TabPages[(int)m_arrCurrentlySelectedWizard_Pages[nPageIndex]].Hide();
            tabControl1.TabPages[(int)m_arrCurrentlySelectedWizard_Pages[m_nCurrentWizardPageIndex]].Show();

            MoidfyPageTitle();
            UpdateKeysStatus();
            return;
        }

        /// <summary>
        /// Picks the title from the current page. Any page other than Settings, 1099 or 1096, such
        /// as the start page, gets the general wizard title.
        /// </summary>
        private void MoidfyPageTitle()
        {
            if (WizardPage.WizardPage_Settings == GetCurrentWizardPage())
            {
                label_PageTitle.Text = "Settings Page";
                return;
            }

            if (WizardPage.WizardPage_1099 == GetCurrentWizardPage())
            {
                label_PageTitle.Text = "1099-MISC Page";
                return;
            }
			
			if (WizardPage.WizardPage_1096 == GetCurrentWizardPage())
			{
				label_PageTitle.Text = "1096 Page";
				return;
			}

			//default
			label_PageTitle.Text = "1099 / 1096 Wizard";
			return;
        }

        /// <summary>
        /// Every button is reset before the checks, so each call gives a fresh state. With 3 pages,
        /// index 0 disables Back, and index 2 disables Next and enables Finish. Using &gt;= keeps
        /// Finish on even if the index is past the end.
        /// </summary>
        private void UpdateKeysStatus()
        {
            button_Back.Enabled = true;
            button_Next.Enabled = true;
            button_Finish.Enabled = false;

            if (m_nCurrentWizardPageIndex == 0)
            {
                button_Back.Enabled = false;
            }

            if (m_nCurrentWizardPageIndex >= (m_arrCurrentlySelectedWizard_Pages.Length - 1))
            {
                button_Next.Enabled = false;
                button_Finish.Enabled = true;
            }
        }


        /// <summary>
        /// Finish only runs validation here. Its effect is the value left in m_bIsValid, which the
        /// Closing handler reads to allow or block the close.
        /// </summary>
        private void button_Finish_Click(object sender, System.EventArgs e)
        {
            TestControlsValidity();

            if (m_bIsValid == false)
            {
                return;
            }
        }

        /// <summary>
        /// Walks the controls of each page in arrCollection and sets m_bIsValid to false if any
        /// visible, enabled text box, NumericTextBox or AMS MaskedTextBox is empty and has a
        /// message in m_arrControlsErrors. Each control's error icon is cleared first, so only
        /// current failures stay marked.
        /// </summary>
        private void TestControlsValidity()
        {
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0
            bool bCtrlValidation = false;
            bool bInvalidFound = false;

            string strControlName = null;

            ArrayList arrCollection = new ArrayList();

            WizardPage wizCurrentPage = GetCurrentWizardPage();

            // When there are no pages to check, the method returns here and m_bIsValid keeps its
            // previous value.
            if (arrCollection.Count < 1)
            {
                return;
            }

            for (int nTabPagesIndex = 0; nTabPagesIndex < arrCollection.Count; nTabPagesIndex++)
            {
                Control ctrlPage = (Control)arrCollection[nTabPagesIndex];

                // A copy: on Mono, SetError adds its icon control to the same collection.
                foreach (Control ctrl in new System.Collections.ArrayList(ctrlPage.Controls))
                {
                    bCtrlValidation = false;
                    // Clears any earlier error on every control, including hidden or disabled
                    // ones, before deciding whether this control fails.
                    errorProvider1.SetError(ctrl, "");

					if ( (ctrl.Visible) && (ctrl.Enabled) )
					{
						Type typeCtrl = ctrl.GetType();

						// The exact type is compared, so subclasses of these text box types are
						// not checked.
						if ( (typeof(TextBox) == typeCtrl) || (typeof(NumericTextBox) == typeCtrl) || (typeof(AMS.TextBox.MaskedTextBox) == typeCtrl) )
						{
							string strInputErrorMessage = "";
							strControlName = ctrl.Name;

							// Only an empty Text counts as a failure; the content is not checked
							// any further.
							if ("" == ctrl.Text)
							{
								bCtrlValidation = true;
							}
				
							if (bCtrlValidation)
							{
								// Looks up the message by control name and stops at the first
								// match. An empty control with no matching entry, or with an empty
								// message, is not treated as a failure.
								for (int nControlErrorIndex = 0; nControlErrorIndex < m_arrControlsErrors.Length; nControlErrorIndex++)
								{
									if (m_arrControlsErrors[nControlErrorIndex].m_strControlName == strControlName)
									{
										strInputErrorMessage = m_arrControlsErrors[nControlErrorIndex].m_strControlError;
										break;
									}
								}
								if ("" == strInputErrorMessage)
								{
									bCtrlValidation = false;
								}
							}

							// Shows the error icon when there is a message, and clears it
							// otherwise.
							errorProvider1.SetError(ctrl, strInputErrorMessage);

							if (bCtrlValidation)
							{
								bInvalidFound = true;
							}
						}
					}
                }
            }

            // m_bIsValid reflects only this pass. If any control failed it becomes false,
            // otherwise true.
            if (bInvalidFound)
            {
                m_bIsValid = false;
            }
            else
            {
                m_bIsValid = true;
            }
    
            arrCollection.Clear();
            return;
        }

        /// <summary>
        /// A Cancel result asks the user to confirm, with No as the default button. Yes closes the
        /// form no matter what m_bIsValid holds, and No cancels the close.
        /// </summary>
        private void Ten99CenterForm_FormsWizard_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Cancel == base.DialogResult)
            {
                //ignores m_bIsValid flag
                MessageBoxButtons btnButton = MessageBoxButtons.YesNo;
                DialogResult dialogRes = MessageBox.Show(strCloseWarningMessage, strCloseWarningCaption, btnButton, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (DialogResult.Yes == dialogRes)
                {
                    //Yes, Close the form
                    return;
                }
                //No, Don't close the form
                e.Cancel = true;
                return;
            }

            // For any other dialog result, the close is blocked while the last validation failed.
            if (m_bIsValid == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only the general wizard type is handled. Any other value leaves
        /// m_arrCurrentlySelectedWizard_Pages as it was.
        /// </summary>
        private void LoadThisWizardPages(WizardType wizardType)
        {
            switch (wizardType)
            {
                case WizardType.WizardType_GeneralPart:
                    CopyWizardPagesArray(arrGeneralPart_Pages, ref m_arrCurrentlySelectedWizard_Pages);
                    break;
            }
        }

        /// <summary>
        /// The ref parameter lets the method replace the caller's array with a new one of the same
        /// length. Each WizardPage value is copied across, so later changes to the destination do
        /// not touch arrGeneralPart_Pages.
        /// </summary>
        private void CopyWizardPagesArray(WizardPage[] arrSrc, ref WizardPage[] arrDst)
        {
            arrDst = new WizardPage[arrSrc.Length];
            for (int nEnumIndex = 0; nEnumIndex < arrSrc.Length; nEnumIndex++)
            {
                arrDst[nEnumIndex] = arrSrc[nEnumIndex];
            }
        }

        /// <summary>
        /// Relies on the index staying inside the array, which the clamping in the step methods
        /// maintains.
        /// </summary>
        private WizardPage GetCurrentWizardPage()
        {
            return m_arrCurrentlySelectedWizard_Pages[m_nCurrentWizardPageIndex];
        }

        /// <summary>
        /// Cuts the string down to nMaxLen characters; shorter strings come back unchanged. For
        /// example, "ABCDEFG" with a limit of 4 gives "ABCD".
        /// </summary>
        private static string LimitStringLength(string strValue, int nMaxLen)
        {
            string strRetValue = "";
                
            if (strValue.Length > nMaxLen)
            {
                strRetValue = strValue.Remove(nMaxLen, strValue.Length - nMaxLen);
                return strRetValue;
            }

            strRetValue = strValue;
            return strRetValue;
        }

        /// <summary>
        /// Joins the two parts with a dot and parses the result, so "12" and "50" give 12.5, and ""
        /// and "5" give ".5", which is 0.5. Input that cannot be parsed, and two empty parts, both
        /// give 0.00 instead of an exception.
        /// </summary>
        private double RebuildValueFromWholeFraction(string strWhole, string strFraction)
        {
            if ("" == strWhole && "" == strFraction)
            {
                return 0.00;
            }
                
            string strWiburtio = strWhole + "." + strFraction;
			
            double dMoney = 0.00;

            try
            {
                dMoney = Convert.ToDouble(strWiburtio);
            }
            catch
            {
                dMoney = 0.00;
            }
            return dMoney;
        }

        /// <summary>
        /// Splits a decimal string at its first dot and pads the fraction to at least 2 digits.
        /// "12.5" gives "12" and "50"; ".75" gives "0" and "75"; "7" gives "7" and "00"; "3." gives
        /// "3" and "00". Empty input gives two empty strings.
        /// </summary>
        private void GetWholeFraction_UnlimitedDecimalPlaces(string strInput, out string strWhole, out string strFraction)
        {
            strWhole = strFraction = "";

            if (("" == strInput) || (strInput.Length < 1))
            {
                return;
            }

            int nDotPos = strInput.IndexOf(".");
            if (nDotPos < 0)
            {
                strWhole = strInput;
            }
            else if (nDotPos > 0)
            {
                strWhole = strInput.Substring(0, nDotPos);
            }
            else
            {
                // A leading dot means there is no whole part written, so "0" is used to keep the
                // whole part non-empty.
                strWhole = "0";
            }
				
            if (nDotPos >= 0)
            {
                // Takes every digit after the dot, with no limit on decimal places. The Max guards
                // against a negative length.
                int nFractionLength = (strInput.Length - nDotPos - 1);
                
                nFractionLength = Math.Max(0, nFractionLength);
                strFraction = strInput.Substring(nDotPos + 1, nFractionLength);

                while (strFraction.Length < 2)
                {
                    strFraction = strFraction + "0";
                }
                return;
            }

            strFraction = "00";
            return;
        }

        /// <summary>
        /// Removes trailing zeros but never shortens the string below 2 characters. "5000" becomes
        /// "50", "1230" becomes "123", and "10" stays "10". The loop stops at the first non-zero
        /// digit from the right.
        /// </summary>
        private string RemoveInsignificantDecimalZeros(string strFraction)
        {
            int nIdx = 2;
            bool bCheckAgain = true;

            while ((strFraction.Length > nIdx) && bCheckAgain != false)
            {
                if ('0' == strFraction[strFraction.Length - 1])
                {
                    strFraction = strFraction.Remove(strFraction.Length - 1, 1);
                }
                else
                {
                    bCheckAgain = false;
                }
            }
            return strFraction;
        }

        /// <summary>
        /// Refills the recipient combo box from the table's DefaultView, so the view's sort and
        /// filter decide which rows appear and in what order. A wait cursor is shown while it runs,
        /// and the previous cursor is restored afterwards.
        /// </summary>
        private void FillRecipientsCombo()
        {
            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            flatComboBox_Recipients.Items.Clear();

            DataColumn colVendorID = m_dtFormsWizardTable.Columns["VendorID"];
            DataColumn colVendorName = m_dtFormsWizardTable.Columns["RecipientName1"];
            DataColumn dtName2 = m_dtFormsWizardTable.Columns["RecipientName2"];
            
            for (int nItemsIndex = 0; nItemsIndex < m_dtFormsWizardTable.DefaultView.Count; nItemsIndex++)
            {
                DataRow rowTmpVendor;
                rowTmpVendor = m_dtFormsWizardTable.DefaultView[nItemsIndex].Row;

                // Rows whose VendorID is -1 are left out of the list. The unboxing cast requires
                // the column to hold an int.
                if ( ( -1 == (int)rowTmpVendor[colVendorID] )  )
                {
                    continue;
                }

                // Each item stores the vendor id and the RecipientName1 text, both converted to
                // strings.
                MyComboBoxItem myItem = new MyComboBoxItem();

                myItem.strItemId = rowTmpVendor[colVendorID].ToString();
                myItem.strItemText = rowTmpVendor[colVendorName].ToString();

                flatComboBox_Recipients.Items.Add(myItem);
            }

            this.Cursor = oldCursor;
        }

        /// <summary>
        /// Reads the DefaultView row at the combo's selected index and loads it into the fields.
        /// The lock flag is true only while FillFields writes to the controls; a selected index of
        /// -1 loads nothing.
        /// </summary>
        private void flatComboBox_Recipients_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_bSelectedIndexChangedLock = true;
            if (flatComboBox_Recipients.SelectedIndex >= 0)
            {
                DataRow rowTmpVendor = m_dtFormsWizardTable.DefaultView[flatComboBox_Recipients.SelectedIndex].Row;
                FillFields(rowTmpVendor);
            }
            m_bSelectedIndexChangedLock = false;
        }

        /// <summary>
        /// Copies one recipient row into the 1099-MISC controls. Amounts and state numbers are
        /// shown through ToString, while the two check boxes are cast straight to bool, which
        /// requires those columns to hold non-null booleans.
        /// </summary>
        private void FillFields(DataRow drVendorForm)
        {
            //Filter Check Box
            DataColumn colVendorID = m_dtFormsWizardTable.Columns["VendorID"];
            DataColumn colVoidVendor = m_dtFormsWizardTable.Columns["Void"];
            DataColumn colCorrectedVendor = m_dtFormsWizardTable.Columns["Corrected"];
            DataColumn colRecipientTaxID = m_dtFormsWizardTable.Columns["RecipientTaxID"];

            //Recipient Info
            DataColumn colRecipientName1 = m_dtFormsWizardTable.Columns["RecipientName1"];
            DataColumn colRecipientName2 = m_dtFormsWizardTable.Columns["RecipientName2"];
            DataColumn colRecipientStreet = m_dtFormsWizardTable.Columns["Address1"];
            DataColumn colRecipientStreet2 = m_dtFormsWizardTable.Columns["Address2"];
            DataColumn colRecipientCityStateZip = m_dtFormsWizardTable.Columns["CityStateZip"];
            DataColumn colAccountNumber = m_dtFormsWizardTable.Columns["AccountNum"];
            DataColumn col2ndTinNotified = m_dtFormsWizardTable.Columns["2ndTin"];

            //Form 1099 MISC
            DataColumn colRents = m_dtFormsWizardTable.Columns["Rents"];
            DataColumn colRoyalties = m_dtFormsWizardTable.Columns["Royalties"];
            DataColumn colOtherIncome = m_dtFormsWizardTable.Columns["OtherIncome"];
            DataColumn colFederalIncomeTaxWithheld = m_dtFormsWizardTable.Columns["FederalTax"];
            DataColumn colFishingBoatProceeds = m_dtFormsWizardTable.Columns["FishingProceeds"];
            DataColumn colMedicalPayments = m_dtFormsWizardTable.Columns["MedicalPayments"];
            DataColumn colNonemployeeCompensation = m_dtFormsWizardTable.Columns["NonemployeCompensation"];
            DataColumn colSubstitutePayments = m_dtFormsWizardTable.Columns["SubstitutePayments"];
            DataColumn colPayerMadeDirectSales = m_dtFormsWizardTable.Columns["PayerMadeDirectSales"];
            DataColumn colCropInsuranceProceeds = m_dtFormsWizardTable.Columns["CropInsuranceProceeds"];
            DataColumn colExcessGoldenParachutePayments = m_dtFormsWizardTable.Columns["ExcessGoldenPayments"];
            DataColumn colGrossProceedsPaidToAttorney = m_dtFormsWizardTable.Columns["GrossProceedsAttorney"];
            DataColumn col15aSection409ADeferrals = m_dtFormsWizardTable.Columns["Section409Adeferrals"];
            DataColumn col15bSection409AIncome = m_dtFormsWizardTable.Columns["Section409Aincome"];
            DataColumn colStateTaxWithheld1 = m_dtFormsWizardTable.Columns["StateTaxWithheld1"];
            DataColumn colStateTaxWithheld2 = m_dtFormsWizardTable.Columns["StateTaxWithheld2"];
            DataColumn colStatePayerStateNo1 = m_dtFormsWizardTable.Columns["StatePayerNum1"];
            DataColumn colStatePayerStateNo2 = m_dtFormsWizardTable.Columns["StatePayerNum2"];
            DataColumn colStateIncome1 = m_dtFormsWizardTable.Columns["StateIncome1"];
            DataColumn colStateIncome2 = m_dtFormsWizardTable.Columns["StateIncome2"];

            numericTextBox_Rents.Text = drVendorForm[colRents].ToString();
            numericTextBox_Royalties.Text = drVendorForm[colRoyalties].ToString();
            numericTextBox_OtherIncome.Text = drVendorForm[colOtherIncome].ToString();
            numericTextBox_FederalIncomeTax.Text = drVendorForm[colFederalIncomeTaxWithheld].ToString();
            numericTextBox_FishingBoatProceeds.Text = drVendorForm[colFishingBoatProceeds].ToString();
            numericTextBox_MedicalPayments.Text = drVendorForm[colMedicalPayments].ToString();
            numericTextBox_NonemployeeCompensation.Text = drVendorForm[colNonemployeeCompensation].ToString();
            numericTextBox_SubstitutePayments.Text = drVendorForm[colSubstitutePayments].ToString();
            checkBox_PayerMadeDirectSales.Checked = (bool)drVendorForm[colPayerMadeDirectSales];
            numericTextBox_CropInsuranceProceeds.Text = drVendorForm[colCropInsuranceProceeds].ToString();
            numericTextBox_ExcessGoldenParachutePayments.Text = drVendorForm[colExcessGoldenParachutePayments].ToString();
            numericTextBox_GrossProceedsPaidToAttorney.Text = drVendorForm[colGrossProceedsPaidToAttorney].ToString();
            numericTextBox_15aSection409ADeferrals.Text = drVendorForm[col15aSection409ADeferrals].ToString();
            numericTextBox_15bSection409AIncome.Text = drVendorForm[col15bSection409AIncome].ToString();
            numericTextBox_StateTaxWithheld1.Text = drVendorForm[colStateTaxWithheld1].ToString();
            numericTextBox_StateTaxWithheld2.Text = drVendorForm[colStateTaxWithheld2].ToString();
            textBox_StatePayerStateNo1.Text = drVendorForm[colStatePayerStateNo1].ToString();
            textBox_StatePayerStateNo2.Text = drVendorForm[colStatePayerStateNo2].ToString();
            numericTextBox_StateIncome1.Text = drVendorForm[colStateIncome1].ToString();
            numericTextBox_StateIncome2.Text = drVendorForm[colStateIncome2].ToString();

            textBox_AccountNumber.Text = drVendorForm[colAccountNumber].ToString();
            checkBox_2ndTin.Checked = (bool)drVendorForm[col2ndTinNotified];

            return;
        }

        /// <summary>
        /// The reverse of FillFields: writes each control's Text, and the two check box states,
        /// back into the same columns of the given row.
        /// </summary>
        private void ReadFields(ref DataRow drVendorForm)
        {
            //Filter Check Box
            DataColumn colVendorID = m_dtFormsWizardTable.Columns["VendorID"];
            DataColumn colVoidVendor = m_dtFormsWizardTable.Columns["Void"];
            DataColumn colCorrectedVendor = m_dtFormsWizardTable.Columns["Corrected"];
            DataColumn colRecipientTaxID = m_dtFormsWizardTable.Columns["RecipientTaxID"];

            //Recipient Info
            DataColumn colRecipientName1 = m_dtFormsWizardTable.Columns["RecipientName1"];
            DataColumn colRecipientName2 = m_dtFormsWizardTable.Columns["RecipientName2"];
            DataColumn colRecipientStreet = m_dtFormsWizardTable.Columns["Address1"];
            DataColumn colRecipientStreet2 = m_dtFormsWizardTable.Columns["Address2"];
            DataColumn colRecipientCityStateZip = m_dtFormsWizardTable.Columns["CityStateZip"];
            DataColumn colAccountNumber = m_dtFormsWizardTable.Columns["AccountNum"];
            DataColumn col2ndTinNotified = m_dtFormsWizardTable.Columns["2ndTin"];

            //Form 1099 MISC
            DataColumn colRents = m_dtFormsWizardTable.Columns["Rents"];
            DataColumn colRoyalties = m_dtFormsWizardTable.Columns["Royalties"];
            DataColumn colOtherIncome = m_dtFormsWizardTable.Columns["OtherIncome"];
            DataColumn colFederalIncomeTaxWithheld = m_dtFormsWizardTable.Columns["FederalTax"];
            DataColumn colFishingBoatProceeds = m_dtFormsWizardTable.Columns["FishingProceeds"];
            DataColumn colMedicalPayments = m_dtFormsWizardTable.Columns["MedicalPayments"];
            DataColumn colNonemployeeCompensation = m_dtFormsWizardTable.Columns["NonemployeCompensation"];
            DataColumn colSubstitutePayments = m_dtFormsWizardTable.Columns["SubstitutePayments"];
            DataColumn colPayerMadeDirectSales = m_dtFormsWizardTable.Columns["PayerMadeDirectSales"];
            DataColumn colCropInsuranceProceeds = m_dtFormsWizardTable.Columns["CropInsuranceProceeds"];
            DataColumn colExcessGoldenParachutePayments = m_dtFormsWizardTable.Columns["ExcessGoldenPayments"];
            DataColumn colGrossProceedsPaidToAttorney = m_dtFormsWizardTable.Columns["GrossProceedsAttorney"];
            DataColumn col15aSection409ADeferrals = m_dtFormsWizardTable.Columns["Section409Adeferrals"];
            DataColumn col15bSection409AIncome = m_dtFormsWizardTable.Columns["Section409Aincome"];
            DataColumn colStateTaxWithheld1 = m_dtFormsWizardTable.Columns["StateTaxWithheld1"];
            DataColumn colStateTaxWithheld2 = m_dtFormsWizardTable.Columns["StateTaxWithheld2"];
            DataColumn colStatePayerStateNo1 = m_dtFormsWizardTable.Columns["StatePayerNum1"];
            DataColumn colStatePayerStateNo2 = m_dtFormsWizardTable.Columns["StatePayerNum2"];
            DataColumn colStateIncome1 = m_dtFormsWizardTable.Columns["StateIncome1"];
            DataColumn colStateIncome2 = m_dtFormsWizardTable.Columns["StateIncome2"];

            drVendorForm[colRents] = numericTextBox_Rents.Text;
            drVendorForm[colRoyalties] = numericTextBox_Royalties.Text;
            drVendorForm[colOtherIncome] = numericTextBox_OtherIncome.Text;
            drVendorForm[colFederalIncomeTaxWithheld] = numericTextBox_FederalIncomeTax.Text;
            drVendorForm[colFishingBoatProceeds] = numericTextBox_FishingBoatProceeds.Text;
            drVendorForm[colMedicalPayments] = numericTextBox_MedicalPayments.Text;
            drVendorForm[colNonemployeeCompensation] = numericTextBox_NonemployeeCompensation.Text;
            drVendorForm[colSubstitutePayments] = numericTextBox_SubstitutePayments.Text;
            drVendorForm[colPayerMadeDirectSales] = checkBox_PayerMadeDirectSales.Checked;
            drVendorForm[colCropInsuranceProceeds] = numericTextBox_CropInsuranceProceeds.Text;
            drVendorForm[colExcessGoldenParachutePayments] = numericTextBox_ExcessGoldenParachutePayments.Text;
            drVendorForm[colGrossProceedsPaidToAttorney] = numericTextBox_GrossProceedsPaidToAttorney.Text;
            drVendorForm[col15aSection409ADeferrals] = numericTextBox_15aSection409ADeferrals.Text;
            drVendorForm[col15bSection409AIncome] = numericTextBox_15bSection409AIncome.Text;
            drVendorForm[colStateTaxWithheld1] = numericTextBox_StateTaxWithheld1.Text;
            drVendorForm[colStateTaxWithheld2] = numericTextBox_StateTaxWithheld2.Text;
            drVendorForm[colStatePayerStateNo1] = textBox_StatePayerStateNo1.Text;
            drVendorForm[colStatePayerStateNo2] = textBox_StatePayerStateNo2.Text;
            drVendorForm[colStateIncome1] = numericTextBox_StateIncome1.Text;
            drVendorForm[colStateIncome2] = numericTextBox_StateIncome2.Text;

            drVendorForm[colAccountNumber] = textBox_AccountNumber.Text;
            drVendorForm[col2ndTinNotified] = checkBox_2ndTin.Checked;

            return;
        }

        /// <summary>
        /// Builds a fresh Form 1099 report each time and computes the offset limits before the
        /// options dialog opens. If the dialog returns false, nothing more happens.
        /// </summary>
        private void button_Preview_Click(object sender, System.EventArgs e)
        {
            XtraReport_Ten99Center_Form1099 rprt = new XtraReport_Ten99Center_Form1099();

            double dUp;
            double dDown;
            double dLeft;
            double dRight;
            DetectMaxOffsets(out dUp,
                                out dDown,
                                out dLeft,
                                out dRight,
                                rprt);

            if (Show1099MiscPrintOptionsDlg())
            {
                Cursor oldCursor = Cursor = Cursor.Current;
                this.Cursor = Cursors.WaitCursor;

                // The demo labels are shown in a demo build or when the vendor center is not
                // enabled, and hidden otherwise.
                if ((ApplicationLicense.IsDemoVersion()) || (false == ApplicationLicense.IsVendorCenterEnabled(m_frmMain)))	//Demo Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = true;
                    rprt.xrLabel_Demo_Middle.Visible = true;
                    rprt.xrLabel_Demo_Down.Visible = true;
                }
                else //Registered Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = false;
                    rprt.xrLabel_Demo_Middle.Visible = false;
                    rprt.xrLabel_Demo_Down.Visible = false;
                }

                // Turns off the margins warning, then sets the bitmaps and data binding. The user
                // offsets and the preprinted-form offset are applied after that, and the report is
                // named for display before it is previewed.
                rprt.PrintingSystem.ShowMarginsWarning = false;
                ShowHide1099MiscPrintingBitmaps(rprt);
                SetForm1099DataBinding(rprt);

                ApplyUserOffsets(rprt);
                ApplyPreprintedSpecificOffset(rprt);
                rprt.Name = strRprtFrndlyName_1099;

                rprt.ShowPreview();
                Cursor = oldCursor;
            }
            return;
        }


        /// <summary>
        /// Same setup as button_Preview_Click, but ends with the print dialog instead of a preview.
        /// </summary>
        private void button_Print_Click(object sender, System.EventArgs e)
        {
            XtraReport_Ten99Center_Form1099 rprt = new XtraReport_Ten99Center_Form1099();

            double dUp;
            double dDown;
            double dLeft;
            double dRight;
            DetectMaxOffsets(out dUp,
                                out dDown,
                                out dLeft, 
                                out dRight,
                                rprt);

            if (Show1099MiscPrintOptionsDlg())
            {
                Cursor oldCursor = Cursor = Cursor.Current;
                this.Cursor = Cursors.WaitCursor;

                if ((ApplicationLicense.IsDemoVersion()) || (false == ApplicationLicense.IsVendorCenterEnabled(m_frmMain)))	//Demo Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = true;
                    rprt.xrLabel_Demo_Middle.Visible = true;
                    rprt.xrLabel_Demo_Down.Visible = true;
                }
                else //Registered Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = false;
                    rprt.xrLabel_Demo_Middle.Visible = false;
                    rprt.xrLabel_Demo_Down.Visible = false;
                }

                rprt.PrintingSystem.ShowMarginsWarning = false;
                ShowHide1099MiscPrintingBitmaps(rprt);
                SetForm1099DataBinding(rprt);

                ApplyUserOffsets(rprt);
                ApplyPreprintedSpecificOffset(rprt);
                rprt.Name = strRprtFrndlyName_1099;

                rprt.PrintDialog();
                Cursor = oldCursor;
            }
            return;
        }

        /// <summary>
        /// Form 1096 version of the preview. Detect1096MaxOffsets stores its limits in
        /// m_form1096PrintingOptions before the options dialog opens, and only the user offsets are
        /// applied, with no preprinted-form offset.
        /// </summary>
        private void button_1096_Preview_Click(object sender, System.EventArgs e)
        {
            XtraReport_Ten99Center_Form1096 rprt = new XtraReport_Ten99Center_Form1096();
            Detect1096MaxOffsets(rprt);

            if (Show1096PrintOptionsDlg())
            {
                Cursor oldCursor = Cursor = Cursor.Current;
                this.Cursor = Cursors.WaitCursor;

                if ((ApplicationLicense.IsDemoVersion()) || (false == ApplicationLicense.IsVendorCenterEnabled(m_frmMain)))	//Demo Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = true;
                    rprt.xrLabel_Demo_Middle.Visible = true;
                    rprt.xrLabel_Demo_Down.Visible = true;
                }
                else //Registered Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = false;
                    rprt.xrLabel_Demo_Middle.Visible = false;
                    rprt.xrLabel_Demo_Down.Visible = false;
                }

                rprt.PrintingSystem.ShowMarginsWarning = false;
                ShowHide1096PrintingBitmaps(rprt);

                Set1096DataBinding(rprt);
                Apply1096UserOffsets(rprt);				
                rprt.Name = strRprtFrndlyName_1096;

                rprt.ShowPreview();
                Cursor = oldCursor;
            }
            return;
        }

        /// <summary>
        /// Same setup as button_1096_Preview_Click, but ends with the print dialog instead of a
        /// preview.
        /// </summary>
        private void button_1096_Print_Click(object sender, System.EventArgs e)
        {
            XtraReport_Ten99Center_Form1096 rprt = new XtraReport_Ten99Center_Form1096();
            Detect1096MaxOffsets(rprt);

            if (Show1096PrintOptionsDlg())
            {
                Cursor oldCursor = Cursor = Cursor.Current;
                this.Cursor = Cursors.WaitCursor;

                if ((ApplicationLicense.IsDemoVersion()) || (false == ApplicationLicense.IsVendorCenterEnabled(m_frmMain)))	//Demo Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = true;
                    rprt.xrLabel_Demo_Middle.Visible = true;
                    rprt.xrLabel_Demo_Down.Visible = true;
                }
                else //Registered Version!
                {
                    rprt.xrLabel_Demo_Up.Visible = false;
                    rprt.xrLabel_Demo_Middle.Visible = false;
                    rprt.xrLabel_Demo_Down.Visible = false;
                }

                rprt.PrintingSystem.ShowMarginsWarning = false;
                ShowHide1096PrintingBitmaps(rprt);

                Set1096DataBinding(rprt);
                Apply1096UserOffsets(rprt);
                rprt.Name = strRprtFrndlyName_1096;

                rprt.PrintDialog();
                Cursor = oldCursor;
            }
            return;
        }

        /// <summary>
        /// Finds the bounding box of the labels in the Detail band, leaving out the copy label and
        /// the three demo labels. It stores the free space on each side, divided by 254, as the
        /// largest offsets allowed in m_form1096PrintingOptions.
        /// </summary>
        void Detect1096MaxOffsets(XtraReport_Ten99Center_Form1096 rprt)
        {
            ArrayList	arrExceptionControlsList = new ArrayList();
            arrExceptionControlsList.Add(rprt.xrLabel_Copy.Name);
            arrExceptionControlsList.Add(rprt.xrLabel_Demo_Up.Name);
            arrExceptionControlsList.Add(rprt.xrLabel_Demo_Middle.Name);
            arrExceptionControlsList.Add(rprt.xrLabel_Demo_Down.Name);

            // 99999 is the starting value for the minimum searches, so the first label's Top and
            // Left replace it. If no label qualifies, up and left become 99999/254 and down and
            // right become the full page size over 254.
            int n99999 = Convert.ToInt32(99999);
            int nMinTop = n99999;
            int nMaxBottom = 0;
            
            int nMinLeft = n99999;
            int nMaxRight = 0;

            foreach(DevExpress.XtraReports.UI.XRControl ctrl in rprt.Detail.Controls)
            {
                // Only XRLabel controls count, so other control types in the band do not widen the
                // box.
                if ((ctrl is DevExpress.XtraReports.UI.XRLabel) && (false == arrExceptionControlsList.Contains(ctrl.Name)))
                {
                    if (ctrl.Top < nMinTop)
                    {
                        nMinTop = ctrl.Top;
                    }

                    if (ctrl.Bottom > nMaxBottom)
                    {
                        nMaxBottom = ctrl.Bottom;
                    }

                    if (ctrl.Left < nMinLeft)
                    {
                        nMinLeft = ctrl.Left;
                    }

                    if (ctrl.Right > nMaxRight)
                    {
                        nMaxRight = ctrl.Right;
                    }
                }
            }

            arrExceptionControlsList.Clear();

            // Worked example: a smallest Top of 127 gives an up offset of 0.5. A largest Bottom of
            // 2540 on a PageHeight of 2794 gives a down offset of 254/254, which is 1.0.
            m_form1096PrintingOptions.m_dMaxOffsetUp = nMinTop / 254.00;
            m_form1096PrintingOptions.m_dMaxOffsetDown = (rprt.PageHeight - nMaxBottom) / 254.00;
            m_form1096PrintingOptions.m_dMaxOffsetLeft = nMinLeft / 254.00;
            m_form1096PrintingOptions.m_dMaxOffsetRight = (rprt.PageWidth - nMaxRight) / 254.00;
        }
	}
}
