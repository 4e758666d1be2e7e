/*
 * Builds and exports the annual 944 payroll tax return as a filled PDF, and holds some related
 * helpers of this partial form class. On export, the click handler prepares the shared
 * m_MyPdfFieldsArray. CollectPdfFormFieldsData then copies employer data, the form's text boxes
 * and check boxes, and the stored preparer details into that array. FillPdfFormFields writes the
 * array into the PDF template and saves a copy at a user-chosen path. The remaining members decide
 * whether the company may use this form, set the Form 4029 label, react to edits of the COBRA
 * amount, count qualified employees and total their exempt wages for 2010, and edit the preparer
 * details kept in m_dsMaster.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;



namespace PayrollMate
{
    public partial class Forms_944_Form : Form	
	{
		#region DATA MEMBERS
        
        #endregion DATA MEMBERS

        #region DATA STRUCTURES
        /// <summary>
        /// Employer identity and address strings, filled by FillEmployerInfo and copied into the
        /// header and voucher fields of the PDF.
        /// </summary>
        public struct EmployerInfo
        {
            /// <summary>
            /// Indexed character by character during collection, so it must be at least 10
            /// characters long or the collection throws IndexOutOfRangeException.
            /// </summary>
            public string strEmployerIdNumber;
            public string strCompanyName;
            public string strTradeName;
            public string strAddress1;
            public string strAddress2;
            public string strCity;
            public string strState;
            public string strZip;
            public string strPhone;
        }
        /// <summary>
        /// A default instance has bIsEmpty false and dValue 0.0, so a caller that needs "empty"
        /// must set the flag itself.
        /// </summary>
        public struct ThisDayResult
        {
            public bool bIsEmpty;
            public double dValue;
        }
        #endregion DATA STRUCTURES

        /// <summary>
        /// Fills the text or checked state of each entry in m_MyPdfFieldsArray, looked up by the
        /// strPdf_ActName_* keys. It must run after the array is prepared and before
        /// FillPdfFormFields, which reads only this array and not the controls.
        /// </summary>
        private void CollectPdfFormFieldsData()
        {
            // Reused by every ParseWholeFraction call below; each call overwrites both values
            // before they are stored.
            string strWhole = "", strFrac = "";
            EmployerInfo employerInfo = new EmployerInfo();
            FillEmployerInfo(ref employerInfo);
           
            // EIN digits go one per box: characters 0, 1 and then 3 through 9 fill the nine boxes,
            // and character 2 is skipped. For "ABXCDEFGHI" the boxes get A, B, C, D, E, F, G, H,
            // I.
            m_MyPdfFieldsArray[strPdf_ActName_EIN_1].m_strText = employerInfo.strEmployerIdNumber[0].ToString(); 
            m_MyPdfFieldsArray[strPdf_ActName_EIN_2].m_strText = employerInfo.strEmployerIdNumber[1].ToString();
            m_MyPdfFieldsArray[strPdf_ActName_EIN_3].m_strText = employerInfo.strEmployerIdNumber[3].ToString();
            m_MyPdfFieldsArray[strPdf_ActName_EIN_4].m_strText = employerInfo.strEmployerIdNumber[4].ToString();
            m_MyPdfFieldsArray[strPdf_ActName_EIN_5].m_strText = employerInfo.strEmployerIdNumber[5].ToString();
            m_MyPdfFieldsArray[strPdf_ActName_EIN_6].m_strText = employerInfo.strEmployerIdNumber[6].ToString();
            m_MyPdfFieldsArray[strPdf_ActName_EIN_7].m_strText = employerInfo.strEmployerIdNumber[7].ToString();
            m_MyPdfFieldsArray[strPdf_ActName_EIN_8].m_strText = employerInfo.strEmployerIdNumber[8].ToString();
            m_MyPdfFieldsArray[strPdf_ActName_EIN_9].m_strText = employerInfo.strEmployerIdNumber[9].ToString();

            // The second page and the voucher take the EIN string whole, including the character
            // the digit boxes skip.
            m_MyPdfFieldsArray[strPdf_ActName_EIN2ndPage].m_strText = employerInfo.strEmployerIdNumber;
            m_MyPdfFieldsArray[strPdf_ActName_VoucherEIN].m_strText = employerInfo.strEmployerIdNumber;

            m_MyPdfFieldsArray[strPdf_ActName_EmployerName].m_strText = employerInfo.strCompanyName;
            m_MyPdfFieldsArray[strpdf_ActName_EmployerName2ndPage].m_strText = employerInfo.strCompanyName;
            m_MyPdfFieldsArray[strPdf_ActName_VoucherBusinessName].m_strText = employerInfo.strCompanyName;

            m_MyPdfFieldsArray[strPdf_ActName_EmployerTradeName].m_strText = employerInfo.strTradeName;

            // The two address lines are joined with one space, so an empty second line leaves a
            // trailing space.
            m_MyPdfFieldsArray[strPdf_ActName_EmployerAddress].m_strText = employerInfo.strAddress1 + " " + employerInfo.strAddress2;
            m_MyPdfFieldsArray[strPdf_ActName_VoucherAddress].m_strText = employerInfo.strAddress1 + " " + employerInfo.strAddress2;

            m_MyPdfFieldsArray[strPdf_ActName_EmployerCity].m_strText = employerInfo.strCity;
            m_MyPdfFieldsArray[strPdf_ActName_EmployerState].m_strText = employerInfo.strState;
            m_MyPdfFieldsArray[strPdf_ActName_EmployerZipCode].m_strText = employerInfo.strZip;

            // City, state and zip share the single voucher line, separated by single spaces.
            m_MyPdfFieldsArray[strPdf_ActName_VoucherCityStateZiP].m_strText = employerInfo.strCity + " " + employerInfo.strState + " " + employerInfo.strZip;

			// Line 1
            if (strZero == numericTextBox_Wages.Text)
            {
                // When the wages box holds exactly strZero, the parser is bypassed and "0" and
                // "00" are written directly. Any other text, including other spellings of zero,
                // goes through ParseWholeFraction.
                m_MyPdfFieldsArray[strPdf_ActName_Wages_Whole].m_strText = "0";
                m_MyPdfFieldsArray[strPdf_ActName_Wages_Frac].m_strText = "00";
            }
            else
            {
                // ParseWholeFraction fills strWhole and strFrac from the box text, and they go to
                // the paired _Whole and _Frac fields. The same pattern repeats for every amount
                // line below.
                ParseWholeFraction(numericTextBox_Wages.Text, out strWhole, out strFrac);
                m_MyPdfFieldsArray[strPdf_ActName_Wages_Whole].m_strText = strWhole;
                m_MyPdfFieldsArray[strPdf_ActName_Wages_Frac].m_strText = strFrac;
            }

			// Line 2
            ParseWholeFraction(numericTextBox_TotalIncomeTax.Text, out strWhole, out strFrac);
            m_MyPdfFieldsArray[strPdf_ActName_TotIncomeTax_Whole].m_strText = strWhole;
            m_MyPdfFieldsArray[strPdf_ActName_TotIncomeTax_Frac].m_strText = strFrac;

			// Line 3
            if (checkBox_NoWagesSubjectToSocialSecurityOrMedicare.Checked)
            {
                // The PDF check box follows the form's check box; both branches together are
                // equivalent to assigning Checked directly, as the later check boxes do.
                m_MyPdfFieldsArray[strPdf_ActName_NoWagesSubjToSSorMed_Check].m_bIsChecked = true;
            }
            else
            {
                m_MyPdfFieldsArray[strPdf_ActName_NoWagesSubjToSSorMed_Check].m_bIsChecked = false;
            }

			// Line 4
			ParseWholeFraction(numericTextBox_TaxableSocialSecurityWages.Text, out strWhole, out strFrac);
            m_MyPdfFieldsArray[strPdf_ActName_TaxableSS_Whole].m_strText = strWhole;
            m_MyPdfFieldsArray[strPdf_ActName_TaxableSS_Frac].m_strText = strFrac;

			// Line 4a
			ParseWholeFraction(numericTextBox_SocialSecurityTax.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_SSTax_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_SSTax_Frac].m_strText = strFrac;

			// Line 4b
			ParseWholeFraction(numericTextBox_TaxableSocialSecurityTips.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxableSSTips_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxableSSTips_Frac].m_strText = strFrac;

			// Line 4c
			ParseWholeFraction(numericTextBox_SocialSecurityTipsTax.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_SSTipsTax_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_SSTipsTax_Frac].m_strText = strFrac;

			// Line 5
			ParseWholeFraction(numericTextBox_TaxableMedicareWages.Text, out strWhole, out strFrac);
            m_MyPdfFieldsArray[strPdf_ActName_TaxableMed_Whole].m_strText = strWhole;
            m_MyPdfFieldsArray[strPdf_ActName_TaxableMed_Frac].m_strText = strFrac;

			// Line 5a
			ParseWholeFraction(numericTextBox_MedicareTax.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_MedTax_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_MedTax_Frac].m_strText = strFrac;

			// Line 6
			ParseWholeFraction(numericTextBox_TotalSocialSecurityAndMedicareTax.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TotSSandMedTax_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TotSSandMedTax_Frac].m_strText = strFrac;

			// Line 7
			ParseWholeFraction(numericTextBox_TotalTaxesBeforeAdjustments.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TotTaxB4Adj_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TotTaxB4Adj_Frac].m_strText = strFrac;

			// Line 8
			ParseWholeFraction(numericTextBox_CurrentYearAdjustments.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_CurYearAdj_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_CurYearAdj_Frac].m_strText = strFrac;

			// Line 9
			ParseWholeFraction(numericTextBox_TotalTaxesAfterAdjustments.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TotTaxAfterAdj_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TotTaxAfterAdj_Frac].m_strText = strFrac;

			// Line 10
			ParseWholeFraction(numericTextBox_TotalDepositsForThisYear.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TotDeposits_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TotDeposits_Frac].m_strText = strFrac;

			// Line 11a
			ParseWholeFraction(numericTextBox_CobraPayments.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_CobraPayments_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_CobraPayments_Frac].m_strText = strFrac;

			// Line 11a-1
			if ("0" != numericTextBox_CobraRecipientsNumber.Text)
			{
				// Any recipient count other than the literal "0" is copied as typed. "0" leaves
				// the PDF box blank rather than printing a zero.
				m_MyPdfFieldsArray[strPdf_ActName_CobraRecipientsNumber].m_strText = numericTextBox_CobraRecipientsNumber.Text;
			}
			else
			{
				m_MyPdfFieldsArray[strPdf_ActName_CobraRecipientsNumber].m_strText = "";
			}
			
			// Line 12 - Total from line 10 and 11a
			ParseWholeFraction(numericTextBox_Line12_Total10and11a.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_Line12_Total10and11a_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_Line12_Total10and11a_Frac].m_strText = strFrac;

			// Line 13 - Balance Due
			ParseWholeFraction(numericTextBox_BalanceDue.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_BalanceDue_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_BalanceDue_Frac].m_strText = strFrac;

			// Line 14 - Overpayment Amount
			ParseWholeFraction(numericTextBox_Overpayment.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_Overpayment_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_Overpayment_Frac].m_strText = strFrac;
			
			// Line 14 - Apply To Next Return - Checkbox
			m_MyPdfFieldsArray[strPdf_ActName_ApplyToNextReturn_Check].m_bIsChecked = checkBox_ApplyToNextReturn.Checked;

			// Line 14 - Send Refund - Checkbox
			m_MyPdfFieldsArray[strPdf_ActName_SendRefund_Check].m_bIsChecked = checkBox_SendRefund.Checked;

			// Line 16 - Line 9 is less than $2,500 - Check box
			m_MyPdfFieldsArray[strPdf_ActName_Line9IsLessThan2500_Check].m_bIsChecked = checkBox_Line9IsLessThan2500.Checked;
			
			// Line 16 - Line 9 is $2,500 or more (and you are not a monthly schedule depositor) - Check box
			m_MyPdfFieldsArray[strPdf_ActName_Line9Is2500OrMore_Check].m_bIsChecked = checkBox_Line9Is2500orMore.Checked;
			
			///// Second Page (Frame) /////
			ParseWholeFraction(numericTextBox_Liability_January.Text, out strWhole, out strFrac);
			// The twelve monthly liability boxes and their total map one to one onto the second
			// page's _Whole and _Frac pairs, January to December.
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityJan_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityJan_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_February.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityFeb_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityFeb_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_March.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityMar_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityMar_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_April.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityApr_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityApr_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_May.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityMay_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityMay_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_June.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityJun_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityJun_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_July.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityJul_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityJul_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_August.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityAug_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityAug_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_September.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilitySep_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilitySep_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_October.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityOct_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityOct_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_November.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityNov_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityNov_Frac].m_strText = strFrac;

			ParseWholeFraction(numericTextBox_Liability_December.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityDec_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityDec_Frac].m_strText = strFrac;

			// Total
			ParseWholeFraction(numericTextBox_Liability_TotalMonths.Text, out strWhole, out strFrac);
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityAllMonths_Whole].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_TaxLiabilityAllMonths_Frac].m_strText = strFrac;
			
			// State Abbreviation Letters
			m_MyPdfFieldsArray[strPdf_ActName_StateAbb1].m_strText = textBox_StateAbbreviationLetter1.Text;
			m_MyPdfFieldsArray[strPdf_ActName_StateAbb2].m_strText = textBox_StateAbbreviationLetter2.Text;

			// Voucher data
			ParseWholeFraction(numericTextBox_BalanceDue.Text, out strWhole, out strFrac);
			strWhole = strWhole.Replace("[", "");
			strWhole = strWhole.Replace("]", "");
			strFrac = strFrac.Replace("[", "");
			strFrac = strFrac.Replace("]", "");
			m_MyPdfFieldsArray[strPdf_ActName_VoucherPaymentAmountDollars].m_strText = strWhole;
			m_MyPdfFieldsArray[strPdf_ActName_VoucherPaymentAmountCents].m_strText = strFrac;
            
            ////////// Set Pdf Fields From DataSet ////////////
			Forms_941_Form_PreparerInfo.PreparerInformation preparerInfo = new Forms_941_Form_PreparerInfo.PreparerInformation();
			// Preparer details come from m_dsMaster through the shared 941 helper, so edits made
			// through button_ViewPreparerInfo_Click appear here on the next export.
			Forms_941_Form.ReadPreparerInfo(m_dsMaster, ref preparerInfo);

			// Preparer Name
            m_MyPdfFieldsArray[strPdf_ActName_PreparerName].m_strText = preparerInfo.m_strPreparerName;

			// Firm Name
			m_MyPdfFieldsArray[strPdf_ActName_FirmName].m_strText = preparerInfo.m_strFirmName;

			// Address
			m_MyPdfFieldsArray[strPdf_ActName_Address].m_strText = preparerInfo.m_strAddress;

			// City
			m_MyPdfFieldsArray[strPdf_ActName_City].m_strText = preparerInfo.m_strCity;

			// State
			m_MyPdfFieldsArray[strPdf_ActName_State].m_strText = preparerInfo.m_strState;

			// Zip Code
			m_MyPdfFieldsArray[strPdf_ActName_ZipCode].m_strText = preparerInfo.m_strZipCode;

			// PTIN
			m_MyPdfFieldsArray[strPdf_ActName_PTIN].m_strText = preparerInfo.m_strPTIN;

			// EIN
			m_MyPdfFieldsArray[strPdf_ActName_EIN].m_strText = preparerInfo.m_strEIN;

			// Phone
			m_MyPdfFieldsArray[strPdf_ActName_Phone].m_strText = preparerInfo.m_strPhone;
		}

		/// <summary>
		/// Writes m_MyPdfFieldsArray into the 944 template and saves the result. It stops with a
		/// warning at the first failing step: cancelled dialog, unreadable template, unsettable
		/// field, or write error. Each of these returns early, and only a successful save goes on
		/// to open the file.
		/// </summary>
		private void FillPdfFormFields()
		{
			saveFileDialog1.DefaultExt = "pdf";
			saveFileDialog1.Filter = "PDF File (*.pdf)|*.pdf";
			saveFileDialog1.FileName = "Payroll Mate_944-2012";
            DialogResult eDialogResult = saveFileDialog1.ShowDialog();
            // Any result other than OK, such as Cancel, ends the export with nothing written.
            if (DialogResult.OK != eDialogResult)
			{
				return;
			}
			
			// The template is expected next to the executable under MainForm.strPdfForm_944,
			// joined with a backslash separator.
			string strOriginalFormPath = MainForm.GetApplicationExeFolder() + @"\" + MainForm.strPdfForm_944;
			string strResultedFormPath = saveFileDialog1.FileName;

			PdfReader pdfReader = null;
			bool bSuccess = true;
			try
			{
				// If the template is missing or unreadable, the exception message is shown and the
				// method returns before any field is touched.
				pdfReader = PdfReader.GetPdfReader(strOriginalFormPath);
			}
            catch (System.Exception ex)
            {
				MessageBox.Show(ex.Message, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				bSuccess = false;
			}
			if (!bSuccess)
			{
				return;
			}

			// Fill in form pdf fields
			for (int nIndex = 0; nIndex < m_MyPdfFieldsArray.Length; nIndex++)
			{
				// Each entry is matched to a PDF field by m_strPdfFormFieldName. Text entries set
				// Text, Bool entries set Checked, and entries of any other type are skipped.
				MyUtilities.MyPdfFormField myPdfFormField = m_MyPdfFieldsArray[nIndex];
				try
				{
					if (MyUtilities.MyPdfFormField.FieldType.Text == myPdfFormField.m_fieldType)
					{
						// A name missing from FieldsByName or a field of the wrong kind throws
						// inside this try. The catch names the field and stops the loop, so no
						// file is written.
						PdfTXField pdfTXField = (PdfTXField)(pdfReader.FieldsByName[myPdfFormField.m_strPdfFormFieldName]);
						pdfTXField.Text = myPdfFormField.m_strText;
					}
					else if (MyUtilities.MyPdfFormField.FieldType.Bool == myPdfFormField.m_fieldType)
					{
						PdfCheckBoxField pdfCheckBoxField = (PdfCheckBoxField)(pdfReader.FieldsByName[myPdfFormField.m_strPdfFormFieldName]);
						pdfCheckBoxField.Checked	        = myPdfFormField.m_bIsChecked;
					}
				}
				catch
				{
					MessageBox.Show("Error setting field\n" + myPdfFormField.m_strPdfFormFieldName, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					bSuccess = false;
					break;
				}
			}

			if (!bSuccess)
			{
				return;
			}

			// Pdf To File
			try
			{
				// FileMode.Create overwrites an existing file at the chosen path; the dialog
				// already let the user confirm that path.
				System.IO.FileStream myFileStream = new System.IO.FileStream(strResultedFormPath, FileMode.Create);
			    pdfReader.WritePdf(myFileStream);
				myFileStream.Close();
			}
			catch (System.Exception ex)
			{
				bSuccess = false;
				MessageBox.Show(ex.Message, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			// Runs after the write attempt whether or not it succeeded. The earlier returns skip
			// it, but each export starts by preparing the array again.
			m_MyPdfFieldsArray.CleanDataStructures();
			if (!bSuccess)
			{
				return;
			}

			// Open In New Window / Tab
			try
			{
                // Opens the saved file with the application the shell associates with .pdf. A
                // missing viewer is passed over and another failure only warns, because the file is already saved.
                Process.Start(saveFileDialog1.FileName);	
			}
			catch (System.ComponentModel.Win32Exception) // no .pdf viewer on this desktop (Mono without xdg-open)
			{
			}
			catch (System.Exception ex)
			{
				// Reached only for failures other than Win32Exception. The PDF is already saved,
				// so this is just a warning.
				MessageBox.Show(ex.Message, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Export is a fixed three-step sequence: prepare the field array, collect values from the
		/// form, then write the PDF. Swapping the steps would write stale or empty values.
		/// </summary>
		private void button_Export_Click(object sender, EventArgs e)
		{
			// The previous cursor is kept so it can be restored after the export, which may block
			// on the save dialog and file I/O.
			Cursor storedCursor = panel_Main.Cursor;
			panel_Main.Cursor = Cursors.WaitCursor;

			FillPdfFormFieldsArray();
			CollectPdfFormFieldsData();
			FillPdfFormFields();

			panel_Main.Cursor = storedCursor;
		}

		/// <summary>
		/// Returns true only when the company's federal filing type is exactly "Annual (Form 944)".
		/// Otherwise it warns and asks the main form, through m_frmMain_Sink, to show the yearly
		/// federal forms selection page.
		/// </summary>
		internal bool CanUseForm(MainForm frmMain, DataSet1 dsCompany)
		{
			// Check that employer files annual form 944.
			DataSet1.CompanyTaxInformationDataTable ctTable =	dsCompany.CompanyTaxInformation;
			DataColumn condition = ctTable.FederalCompanyTypeColumn;
			// Reads only the first CompanyTaxInformation row, so the table must have at least one
			// row. The comparison is an exact, case-sensitive string match.
			string strfederalCompanyType = ctTable.Rows[0][condition].ToString();
			if ("Annual (Form 944)" == strfederalCompanyType)
			{
				return true;
			}
            else
            {
                MessageBox.Show(
                    strForm944NotApplicableMessage,
                    "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning
                    );
                // The event args carry FormCategory.FederalYearly, which tells the receiver which
                // selection page to open.
                FormsForm.FormsSelectionPageRequestedEventArgs eFormsSelectionPageRequestedEventArgs =
                    new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalYearly);
                m_frmMain_Sink.Invoke(this, eFormsSelectionPageRequestedEventArgs);
            }
			return false;
		}

	

		/// <summary>
		/// puts "Form4029" label when "All Wages Are 402(d), 403(b), ... Plans...applied
		/// </summary>
		private void ShowHideForm4029Label(System.Collections.ArrayList arrThisYearPaidEmployeesIds)
		{
			// All six social security and Medicare amounts must parse to zero or less. Because &&
			// short-circuits, the per-employee lookup runs only when every amount passes.
			if ((MyUtilities.MyConvertStringToDouble(numericTextBox_TaxableSocialSecurityWages.Text) <= 0) &&
				(MyUtilities.MyConvertStringToDouble(numericTextBox_SocialSecurityTax.Text) <= 0) &&
				(MyUtilities.MyConvertStringToDouble(numericTextBox_TaxableSocialSecurityTips.Text) <= 0) &&
				(MyUtilities.MyConvertStringToDouble(numericTextBox_SocialSecurityTipsTax.Text) <= 0) &&
				(MyUtilities.MyConvertStringToDouble(numericTextBox_TaxableMedicareWages.Text) <= 0) &&
				(MyUtilities.MyConvertStringToDouble(numericTextBox_MedicareTax.Text) <= 0) &&
				AreAllEmployeesOnFormApprovedForm4029(arrThisYearPaidEmployeesIds)
				)
			{
				label_Form4029.Text = "Form 4029";
			}
			else
			{
				label_Form4029.Text = "";
			}
		}
		/// <summary>
		/// Returns true only if the list is non-empty and every employee ID in it is approved for
		/// 4029 in m_dsEmployees. It stops at the first employee who is not approved.
		/// </summary>
		private bool AreAllEmployeesOnFormApprovedForm4029(System.Collections.ArrayList arrThisYearPaidEmployeesIds)
		{
			// An empty list counts as "not all approved", so a year with no paid employees never
			// shows the label.
			if (arrThisYearPaidEmployeesIds.Count < 1)
			{
				// For no employee return false.
				return false;
			}
			bool bResult = true;
			for (int nIndex = 0; nIndex < arrThisYearPaidEmployeesIds.Count; nIndex++)
			{
				// Entries are turned into strings with ToString before the lookup, so the list may
				// hold IDs of any type.
				string strEmployeeID = arrThisYearPaidEmployeesIds[nIndex].ToString();
				
				bool bApproved4029 = EmployeesForm.IsEmployeeApproved4029(m_dsEmployees, strEmployeeID);

				if (!bApproved4029)
				{
					bResult = false;
					break;
				}
			}
			return bResult;
		}

		/// <summary>
		/// Leaving the COBRA box and pressing Enter in it both run the same handler, so the deposit
		/// totals update either way.
		/// </summary>
		private void numericTextBox_CobraPayments_Leave(object sender, EventArgs e)
		{
			CobraPayments_Change_Handler(sender);
		}

		private void numericTextBox_CobraPayments_KeyUp(object sender, KeyEventArgs e)
		{
			// Only Enter is handled; all other keys pass through without recalculation.
			switch (e.KeyCode)
			{
				case Keys.Enter:
				{
					CobraPayments_Change_Handler(sender);
					break;
				}
			}
		}
		private void CobraPayments_Change_Handler(object sender)
		{
			// Reformatting is applied only when the sender is a NumericTextBox. The deposit totals
			// are refreshed for any sender.
			if (sender is AMS.TextBox.NumericTextBox)
			{
				Control textBox = (Control)sender;
				MyUtilities.UniformThisControlDoubleFormat(textBox);
			}
			ReflectTotalDepositsChange();
		}

		/// <summary>
		/// Appends to the caller's list each paid employee ID that passes the shared 941 hire
		/// check. Entries already in the list are kept, and a duplicate input ID is added once per
		/// occurrence.
		/// </summary>
		private void GetNumberOfQualifiedThisYear(System.Collections.ArrayList arrThisYearPaidEmployeesIds, ref System.Collections.ArrayList arrQualifiedEmployeesThisYear)
		{
			for (int nEmployeesCounter = 0; nEmployeesCounter < arrThisYearPaidEmployeesIds.Count; nEmployeesCounter++)
			{
				string strEmployeeID = arrThisYearPaidEmployeesIds[nEmployeesCounter].ToString();
				bool bIsQualified = Forms_941_Form.IsEmployeeHireQualified(strEmployeeID, m_dsEmployees);
			
				if (bIsQualified)
				{
					arrQualifiedEmployeesThisYear.Add(strEmployeeID);
				}
			}
        }
        /// <summary>
        /// For the 2010 tax year, sums social security taxable income plus tips from checks of
        /// qualified employees, in two date windows. It also counts the distinct employees paid in
        /// each window. For any other year, all four outputs stay zero.
        /// </summary>
        private void HIRE_HANDLER(int nTaxYear,
            System.Collections.ArrayList arrThisYearChecksRecords, 
            System.Collections.ArrayList arrQualifiedEmployeesThisYear, 
            out int nNumberOfQualifiedAfterMarch31, out int nNumberOfQualifiedMarch19,
            out double dExemptWagesAfterMarch31, out double dExemptWagesMarch19
            )
        {
            // The outputs are zeroed first, so the early return for other years still leaves every
            // out value assigned.
            nNumberOfQualifiedAfterMarch31 = nNumberOfQualifiedMarch19 = 0;
            dExemptWagesAfterMarch31 = dExemptWagesMarch19 = 0.0;

            if (2010 != nTaxYear)
            {
                return;
            }

            System.Collections.ArrayList arrQualifiedEmployeesThisPeriodAfterMarch31 = new System.Collections.ArrayList();
            System.Collections.ArrayList arrQualifiedEmployeesThisPeriodMarch19 = new System.Collections.ArrayList();

            DataSet3.ChecksDataTable tChecksTable = m_dsChecks.Checks;
            
            DataColumn cSocialSecurityTaxTaxableIncomes = tChecksTable.SocialSecurityTaxTaxableIncomesColumn;
            DataColumn cSocialSecurityTips              = tChecksTable.SocialSecurityTipsColumn;

            // Each record must be a MyUtilities.Form94X_Calculations.MyTableRecord, or the cast
            // throws. Records of unqualified employees, or records dated outside 2010, are
            // ignored.
            for (int nChecksCounter = 0; nChecksCounter < arrThisYearChecksRecords.Count; nChecksCounter++)
            {
                MyUtilities.Form94X_Calculations.MyTableRecord checkRecord = (MyUtilities.Form94X_Calculations.MyTableRecord)
                    arrThisYearChecksRecords[nChecksCounter];

                // Check if employee is a qualified employee and the check is from 2010.
                if (arrQualifiedEmployeesThisYear.Contains(checkRecord.strEmployeeID) && (2010 == checkRecord.nYear))
                {
                    double dSocialSecurityTaxTaxableIncomes = 0.0, dSocialSecurityTips = 0.0;
                    
                    try
                    {
                        dSocialSecurityTaxTaxableIncomes = System.Convert.ToDouble(
                            checkRecord.dr[cSocialSecurityTaxTaxableIncomes].ToString()
                            );

                    }
                    catch
                    {
                        dSocialSecurityTaxTaxableIncomes = 0.0;
                    }

                    try
                    {
                        dSocialSecurityTips = System.Convert.ToDouble(
                            checkRecord.dr[cSocialSecurityTips].ToString()
                            );

                    }
                    catch
                    {
                        dSocialSecurityTips = 0.0;
                    }


                    // Months 4 through 12 count as after March 31. Checks from March 1–18 and from
                    // January and February fall into neither window. Example: one employee with a
                    // March 20 check of 1000 plus 50 tips and an April 5 check of 1200 gives
                    // March19 wages 1050 and after-March-31 wages 1200, with one employee in each
                    // count.
                    if (3 < checkRecord.nMonth)
                    {
                        dExemptWagesAfterMarch31 += (dSocialSecurityTaxTaxableIncomes + dSocialSecurityTips);

                        // The per-window lists hold each employee once, so several checks for the
                        // same person count as one qualified employee.
                        if (!arrQualifiedEmployeesThisPeriodAfterMarch31.Contains(checkRecord.strEmployeeID))
                        {
                            arrQualifiedEmployeesThisPeriodAfterMarch31.Add(checkRecord.strEmployeeID);
                        }

                    }
                    else if ((3 == checkRecord.nMonth) && (checkRecord.nDay >= 19) && (checkRecord.nDay <= 31))
                    {
                        dExemptWagesMarch19 += (dSocialSecurityTaxTaxableIncomes + dSocialSecurityTips);

                        if (!arrQualifiedEmployeesThisPeriodMarch19.Contains(checkRecord.strEmployeeID))
                        {
                            arrQualifiedEmployeesThisPeriodMarch19.Add(checkRecord.strEmployeeID);
                        }

                    }
                }
            }

            // The counts are taken before the working lists are cleared.
            nNumberOfQualifiedAfterMarch31 = arrQualifiedEmployeesThisPeriodAfterMarch31.Count;
            nNumberOfQualifiedMarch19 = arrQualifiedEmployeesThisPeriodMarch19.Count;

            arrQualifiedEmployeesThisPeriodAfterMarch31.Clear();
            arrQualifiedEmployeesThisPeriodMarch19.Clear();
        }

        /// <summary>
        /// Shows the shared 941 preparer dialog prefilled from m_dsMaster. On OK it writes the
        /// edited details back and tells the main form that the master database needs updating.
        /// Cancel discards the edits.
        /// </summary>
        private void button_ViewPreparerInfo_Click(object sender, EventArgs e)
        {
            Forms_941_Form_PreparerInfo.PreparerInformation preparerInfo = new Forms_941_Form_PreparerInfo.PreparerInformation();
            Forms_941_Form.ReadPreparerInfo(m_dsMaster, ref preparerInfo);

            Forms_941_Form_PreparerInfo preparerInfoForm = new Forms_941_Form_PreparerInfo(preparerInfo);
            DialogResult eDialogResult = preparerInfoForm.ShowDialog();
            if (DialogResult.OK == eDialogResult)
            {
                // The values are read from the dialog's m_preparerInfo after it closes, not from
                // the copy passed in, so edits made in the dialog are kept.
                Forms_941_Form.WritePreparerInfo(m_dsMaster, preparerInfoForm.m_preparerInfo);
                m_frmMain.PreparerInfoNeedsToUpdateMasterDataBase();
            }
        
        }
    }
}
