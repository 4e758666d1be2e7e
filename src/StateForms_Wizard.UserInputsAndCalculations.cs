/*
 * Builds a wizard's reporting step for state payroll forms. It exports the checked employees to
 * CSV and picks the page sequence from the selected reporting method and state. It also lays out
 * the per-state user-input controls and either raises an event or fills a local summary with the
 * prepared employee list. EmployeeListReady fills m_arrEmployeesList_Input, which the
 * GenericCalculations methods later read. FileIsReady, GenericReportIsReady and
 * InstructionsAreReady take results back into m_SummaryInfo and the instructions box. The selected
 * page array and m_nCurrentWizardPageIndex together decide which page GetCurrentWizardPage
 * returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using CustomDataTypes;

namespace PayrollMate
{
    public partial class StateForms_Wizard : System.Windows.Forms.Form
    {

        /// <summary>
        /// Writes only the checked employee rows to strFilePath, dropping the internal columns and
        /// renaming the rest to display captions. It works on a Copy of m_dtEmployeesTable, so the
        /// deletions and renames never touch the table the form shows. It returns whatever
        /// MyExport.ToCSV reports.
        /// </summary>
        private bool GenerateCSVFile( string strFilePath )
        {
            // Get the list of employees and prepare it for CSV export
            DataTable dtEmployeesTableForThisCsvFile = m_dtEmployeesTable.Copy();

            // First, let's delete those rows that are not checked.
            for (int i = dtEmployeesTableForThisCsvFile.Rows.Count - 1; i > -1; i-- )
            {
                bool bChecked = false;
                try
                {
                    // The cell goes through ToString before Convert.ToBoolean, so text such as
                    // "True" or "false" parses. Empty or unparsable values throw and are caught
                    // below.
                    bChecked = Convert.ToBoolean(dtEmployeesTableForThisCsvFile.Rows[i][nEmployeesTable_ColumnIndex_Checked].ToString());
                }
                catch (Exception)
                {
                    // Any unreadable check value counts as unchecked, so that row is left out of
                    // the export.
                    bChecked = false;
                }

                try
                {
                    if (false == bChecked)
                    {
                        // Exceptions from Delete are swallowed, so one bad row cannot stop the
                        // loop over the others.
                        dtEmployeesTableForThisCsvFile.Rows[i].Delete();
                    }
                }
                catch(Exception)
                {}
            }

            // Mask parallel to the columns by index. ToCSV receives it so that hidden columns are
            // skipped while the rows stay intact.
            bool[] arrColumnShouldBeExported = new bool[dtEmployeesTableForThisCsvFile.Columns.Count];
            for (int i = 0; i < arrColumnShouldBeExported.Length; i++)
            {
                // The Id, ArrayIndex and Checked columns are internal bookkeeping and are never
                // written. Every other column is exported.
                if (strEmployeesTable_ColumnName_Id == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName ||
                    strEmployeesTable_ColumnName_ArrayIndex == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName ||
                    strEmployeesTable_ColumnName_Checked == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName)
                {
                    arrColumnShouldBeExported[i] = false;
                }
                else
                {
                    arrColumnShouldBeExported[i] = true;
                }

                // The renames below change only the copy's column names, which become the CSV
                // header captions. Each test compares the column's current name, so the order of
                // the checks matters.
                if (strEmployeesTable_ColumnName_EmployeeName == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName )
                {
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = strEmployeesTable_ColumnCaption_EmployeeName;
                }

                if (strEmployeesTable_ColumnName_UITotalWages == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName)
                {
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = strEmployeesTable_ColumnCaption_UITotalWages;
                }

                if (strEmployeesTable_ColumnName_UITaxableWages == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName)
                {
                    // Both the unemployment and the withholding taxable-wage columns get the same
                    // literal caption, "Taxable Wages", instead of a named constant.
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = "Taxable Wages";
                }

                if (strEmployeesTable_ColumnName_WithholdingTaxableWages == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName)
                {
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = "Taxable Wages";
                }

                if ( strEmployeesTable_ColumnName_WithholdingTax == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName)
                {
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = strEmployeesTable_ColumnCaption_WithholdingTax;
                }

                if (strEmployeesTable_ColumnName_FirstName == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName )
                {
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = strEmployeesTable_ColumnCaption_FirstName;
                }

                if (strEmployeesTable_ColumnName_MiddleName == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName )
                {
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = strEmployeesTable_ColumnCaption_MiddleName;
                }

                if (strEmployeesTable_ColumnName_LastName == dtEmployeesTableForThisCsvFile.Columns[i].ColumnName )
                {
                    dtEmployeesTableForThisCsvFile.Columns[i].ColumnName = strEmployeesTable_ColumnCaption_LastName;
                }
            }

            // The mask is the fourth argument. Rows marked Deleted earlier are still in the copy's
            // Rows collection.
            bool bOK = MyExport.ToCSV(dtEmployeesTableForThisCsvFile, strFilePath, false, arrColumnShouldBeExported);

            return bOK;
        }

        /// <summary>
        /// Returns the reporting method of the checked radio button in the reporting-methods group,
        /// read from its ReportingMethodInfo Tag. It falls back to CSV when no button is checked or
        /// the Tag is some other type. If several were checked, the last one in control order would
        /// win.
        /// </summary>
        private ReportingMethodType GetSelectedReportingMethodType()
        {
            ReportingMethodType reportingMethodType = ReportingMethodType.CSV;

            foreach (Control control in this.groupBox_ReportingMethods_Controls.Controls)
            {
                if (control is RadioButton)
                {
                    RadioButton rb = (RadioButton)control;

                    if (true == rb.Checked)
                    {
                        if (rb.Tag is ReportingMethodInfo)
                        {
                            reportingMethodType = ((ReportingMethodInfo)rb.Tag).m_reportingMethodType;
                        }
                    }
                }
            }

            return reportingMethodType;
        }

        /// <summary>
        /// Maps the selected reporting method to a page set and loads it into
        /// m_arrCurrentlySelectedWizard_Pages. A method value with no case leaves the current pages
        /// unchanged, and the general-part set is never chosen here.
        /// </summary>
        private void LoadAppropriateWizard()
        {
            ReportingMethodType reportingMethodType = GetSelectedReportingMethodType();
            string strSelectedStateAbrev = GetSelectedStateAbrev();

            switch (reportingMethodType)
            {
                case ReportingMethodType.ICESA:
                    LoadThisWizardPages(WizardType.WizardType_ICESA);
                    break;

                case ReportingMethodType.CSV:
                    LoadThisWizardPages(WizardType.WizardType_CSV);
                    break;

                case ReportingMethodType.PreviewReport:
                    // California and New York previews use the small preview page set, and every
                    // other state uses the full preview set.
                    if (m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
                    {
                        LoadThisWizardPages(WizardType.WizardType_Preview_Small);
                    }
                    else if (m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev)
                    {
                        LoadThisWizardPages(WizardType.WizardType_Preview_Small);
                    }
                    else
                    {
                        LoadThisWizardPages(WizardType.WizardType_Preview);
                    }
                    break;

                case ReportingMethodType.Paper:
                    LoadThisWizardPages(WizardType.WizardType_PaperForm);
                    break;
            }
        }

        /// <summary>
        /// Copies the page array for wizardType into the current-pages field. A value with no
        /// matching case leaves the field as it was.
        /// </summary>
        private void LoadThisWizardPages(WizardType wizardType)
        {
            switch (wizardType)
            {
                case WizardType.WizardType_GeneralPart:
                    CopyWizardPagesArray(arrGeneralPart_Pages, ref m_arrCurrentlySelectedWizard_Pages);
                    break;

                case WizardType.WizardType_ICESA:
                    CopyWizardPagesArray(arrICESA_Pages, ref m_arrCurrentlySelectedWizard_Pages);
                    break;

                case WizardType.WizardType_CSV:
                    CopyWizardPagesArray(arrCSV_Pages, ref m_arrCurrentlySelectedWizard_Pages);
                    break;

                case WizardType.WizardType_Preview:
                    CopyWizardPagesArray(arrPreview_Pages, ref m_arrCurrentlySelectedWizard_Pages);
                    break;

                case WizardType.WizardType_PaperForm:
                    CopyWizardPagesArray(arrPaperForm_Pages, ref m_arrCurrentlySelectedWizard_Pages);
                    break;

                case WizardType.WizardType_Preview_Small:
                    CopyWizardPagesArray(arrPreview_Small_Pages, ref m_arrCurrentlySelectedWizard_Pages);
                    break;
            }
        }

        /// <summary>
        /// Shallow copy: the new array holds references to the same WizardPage objects as arrSrc.
        /// arrDst is replaced rather than filled, which is why it is passed by ref. A null arrSrc
        /// throws.
        /// </summary>
        private void CopyWizardPagesArray(WizardPage[] arrSrc, ref WizardPage[] arrDst)
        {
            arrDst = new WizardPage[arrSrc.Length];

            for (int i = 0; i < arrSrc.Length; i++)
            {
                arrDst[i] = arrSrc[i];
            }
        }

        /// <summary>
        /// m_nCurrentWizardPageIndex must be within the current page array. Loading a shorter page
        /// set without resetting the index makes this throw IndexOutOfRangeException.
        /// </summary>
        private WizardPage GetCurrentWizardPage()
        {
            return m_arrCurrentlySelectedWizard_Pages[m_nCurrentWizardPageIndex];
        }

        /// <summary>
        /// Lets the user choose the CSV output path. Clearing FileName keeps the dialog from
        /// offering the previous name, and the text box changes only when the user confirms with
        /// OK.
        /// </summary>
        private void button_CSVOptions_Browse_Click(object sender, System.EventArgs e)
        {
            saveFileDialog1.DefaultExt = "csv";
            saveFileDialog1.Filter = "CSV (Comma delimited) (*.csv)|*.csv";
            saveFileDialog1.FileName = "";

            if (DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                this.textBox_CSVOptions_FilePath.Text = saveFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Hides every child of groupBox_UserInputs, then shows the header label again. The
        /// ShowHide methods call this first so they start from a blank panel that has only the
        /// header.
        /// </summary>
        private void HideAllUserInputs()
        {
            foreach (Control aControl in this.groupBox_UserInputs.Controls)
            {
                aControl.Visible = false;
            }

            this.label_UserInputs_Header.Visible = true;
        }

        /// <summary>
        /// Builds the user-input panel for Texas only, and every other state is left with just the
        /// header. The three amount boxes are always shown for Texas, and ICESA adds the NAICS
        /// code, the county code with its picker button, and the count of employees outside the
        /// county.
        /// </summary>
        private void ShowHideUserInputsForThisState(string strSelectedStateAbrev, ReportedTaxInfo reportedTaxInfo, ReportingMethodType reportingMethod)
        {
            HideAllUserInputs();

            if (m_statesInfos.m_strTexasStateAbrev == strSelectedStateAbrev)
            {
                // Tab order runs 1 to 7 through the amounts, the two text boxes, the county button
                // and then the employee-count box.
                int nTabIndex = 1;

                this.numericTextBox_UserInputs_1.TabIndex = nTabIndex++;
                this.numericTextBox_UserInputs_2.TabIndex = nTabIndex++;
                this.numericTextBox_UserInputs_3.TabIndex = nTabIndex++;
                this.textBox_UserInputs_1.TabIndex = nTabIndex++;
                this.textBox_UserInputs_2.TabIndex = nTabIndex++;
                this.button_UserInputs_1.TabIndex = nTabIndex++;
                this.numericTextBox_UserInputs_4.TabIndex = nTabIndex++;

                // The Tag marks which boxes hold currency. numericTextBox_UserInputs_1_Leave
                // passes true-tagged boxes to numericText_Leave and rounds the rest to whole
                // numbers.
                bool bCurrency = true;
                this.numericTextBox_UserInputs_1.Tag = bCurrency;
                this.numericTextBox_UserInputs_2.Tag = bCurrency;
                this.numericTextBox_UserInputs_3.Tag = bCurrency;
                bCurrency = false;
                this.numericTextBox_UserInputs_4.Tag = bCurrency;


                this.label_UserInputs_1.Text = "Interest Due (if any)";
                this.label_UserInputs_2.Text = "Penalty Due (if any)";
                this.label_UserInputs_3.Text = "Balance Due from Prior Periods (if any)";

                // Amounts allow at most 9 whole digits and 2 decimals. Interest and penalty cannot
                // be negative, and the prior-period balance can be.
                this.numericTextBox_UserInputs_1.AllowNegative = false;
                this.numericTextBox_UserInputs_1.MaxDecimalPlaces = 2;
                this.numericTextBox_UserInputs_1.MaxWholeDigits = 9;

                this.numericTextBox_UserInputs_2.AllowNegative = false;
                this.numericTextBox_UserInputs_2.MaxDecimalPlaces = 2;
                this.numericTextBox_UserInputs_2.MaxWholeDigits = 9;

                this.numericTextBox_UserInputs_3.AllowNegative = true;
                this.numericTextBox_UserInputs_3.MaxDecimalPlaces = 2;
                this.numericTextBox_UserInputs_3.MaxWholeDigits = 9;


                // Each box is first moved to the reference control's Left and then centred
                // vertically on its label, so all inputs form one column beside their labels.
                AlignControlsLefts(this.numericTextBox_UserInputs_ReferenceLeftPosition, this.numericTextBox_UserInputs_1);
                AlignControlsLefts(this.numericTextBox_UserInputs_ReferenceLeftPosition, this.numericTextBox_UserInputs_2);
                AlignControlsLefts(this.numericTextBox_UserInputs_ReferenceLeftPosition, this.numericTextBox_UserInputs_3);

                AlignControlsMiddles(this.label_UserInputs_1, this.numericTextBox_UserInputs_1);
                AlignControlsMiddles(this.label_UserInputs_2, this.numericTextBox_UserInputs_2);
                AlignControlsMiddles(this.label_UserInputs_3, this.numericTextBox_UserInputs_3);

                this.label_UserInputs_1.Visible = true;
                this.label_UserInputs_2.Visible = true;
                this.label_UserInputs_3.Visible = true;

                this.numericTextBox_UserInputs_1.Visible = true;
                this.numericTextBox_UserInputs_2.Visible = true;
                this.numericTextBox_UserInputs_3.Visible = true;

                if (ReportingMethodType.ICESA == reportingMethod)
                {
                    this.label_UserInputs_4.Text = "Employer NAICS Code";
                    this.label_UserInputs_5.Text = "County code of the county in which you had the greatest number of employees";
                    this.label_UserInputs_6.Text = "Number of employees outside the county shown in the “County Code” above";
                    this.button_UserInputs_1.Text = "County List";

                    // The NAICS code is limited to 6 characters and the county code to 3. The
                    // employee count takes no decimals and no negative values.
                    this.textBox_UserInputs_1.MaxLength = 6;
                    this.textBox_UserInputs_2.MaxLength = 3;

                    this.numericTextBox_UserInputs_4.AllowNegative = false;
                    this.numericTextBox_UserInputs_4.MaxDecimalPlaces = 0;
                    this.numericTextBox_UserInputs_4.MaxWholeDigits = 9;


                    AlignControlsLefts(this.numericTextBox_UserInputs_ReferenceLeftPosition, this.textBox_UserInputs_1);
                    AlignControlsLefts(this.numericTextBox_UserInputs_ReferenceLeftPosition, this.textBox_UserInputs_2);
                    AlignControlsLefts(this.numericTextBox_UserInputs_ReferenceLeftPosition, this.numericTextBox_UserInputs_4);

                    AlignControlsMiddles(this.label_UserInputs_4, this.textBox_UserInputs_1);
                    AlignControlsMiddles(this.label_UserInputs_5, this.textBox_UserInputs_2);
                    AlignControlsMiddles(this.label_UserInputs_6, this.numericTextBox_UserInputs_4);

                    this.label_UserInputs_4.Visible = true;
                    this.label_UserInputs_5.Visible = true;
                    this.label_UserInputs_6.Visible = true;

                    this.textBox_UserInputs_1.Visible = true;
                    this.textBox_UserInputs_2.Visible = true;
                    this.numericTextBox_UserInputs_4.Visible = true;

                    // The button is centred on the county label, then placed 10 pixels right of
                    // the county-code box. This must follow the alignment at 303, because it reads
                    // that box's Left and Width.
                    AlignControlsMiddles(this.label_UserInputs_5, this.button_UserInputs_1);
                    this.button_UserInputs_1.Left = this.textBox_UserInputs_2.Left + this.textBox_UserInputs_2.Width + 10;
                    this.button_UserInputs_1.Visible = true;
                }
            }
        }


        /// <summary>
        /// General layout for the unemployment and withholding inputs. Labels 2 to 4 and the four
        /// unemployment amount boxes follow bShowUnemployment. Labels 5 and 6, the document control
        /// number and the reimbursable/taxable choice appear only when both bShowUnemployment and
        /// bIsICESA are true.
        /// </summary>
        private void ShowHideUserInputs(bool bShowUnemployment, bool bShowWithholding, bool bIsICESA)
        {
            HideAllUserInputs();

            // HideAllUserInputs has already hidden label 1. This branch shows it again only when
            // at least one input group is wanted.
            if (!bShowUnemployment && !bShowWithholding)
            {
                this.label_UserInputs_1.Visible = false;
            }
            else
            {
                this.label_UserInputs_1.Visible = true;
            }

            if (bShowWithholding)
            {
                this.label_UserInputs_1.Text = "The amount you have already sent to the state for this quarter. " +
                                                "This includes electronic payments, payments remitted with a " +
                                                "Payment Coupon, and any credit from previous quarters";

                // The withholding box takes the interest box's position, so it sits in the first
                // row beside label 1.
                this.numericTextBox_UserInputs_Withholding_1.Location = this.numericTextBox_UserInputs_Interest.Location;
            }
            else
            {
                this.label_UserInputs_1.Text = "Interest Due (if any)";
            }

            this.label_UserInputs_2.Visible = bShowUnemployment;
            this.label_UserInputs_3.Visible = bShowUnemployment;
            this.label_UserInputs_4.Visible = bShowUnemployment;

            if (bShowUnemployment && bIsICESA)
            {
                this.label_UserInputs_5.Visible = true;
                this.label_UserInputs_6.Visible = true;
            }
            else
            {
                this.label_UserInputs_5.Visible = false;
                this.label_UserInputs_6.Visible = false;
            }

            this.numericTextBox_UserInputs_Interest.Visible = bShowUnemployment;
            this.numericTextBox_UserInputs_Penalty.Visible = bShowUnemployment;
            this.numericTextBox_UserInputs_Underpayment.Visible = bShowUnemployment;
            this.numericTextBox_UserInputs_Overpayment.Visible = bShowUnemployment;

            if (bShowUnemployment && bIsICESA)
            {
                this.textBox_UserInputs_DocumentControlNumber.Visible = true;
                this.radioButton_UserInputs_Reimbursable.Visible = true;
                this.radioButton_UserInputs_Taxable.Visible = true;
            }
            else
            {
                this.textBox_UserInputs_DocumentControlNumber.Visible = false;
                this.radioButton_UserInputs_Reimbursable.Visible = false;
                this.radioButton_UserInputs_Taxable.Visible = false;
            }

            this.numericTextBox_UserInputs_Withholding_1.Visible = bShowWithholding;
            // Only the first withholding box is ever shown here. Boxes 2 to 5 are hidden in every
            // case.
            this.numericTextBox_UserInputs_Withholding_2.Visible = false;
            this.numericTextBox_UserInputs_Withholding_3.Visible = false;
            this.numericTextBox_UserInputs_Withholding_4.Visible = false;
            this.numericTextBox_UserInputs_Withholding_5.Visible = false;
        }

        /// <summary>
        /// Sets every unemployment label and input to bShow. It does not call HideAllUserInputs, so
        /// controls outside this set keep their current visibility.
        /// </summary>
        private void ShowHideUnepmloymentUserInputs(bool bShow)
        {
            this.label_UserInputs_1.Visible = bShow;
            this.label_UserInputs_2.Visible = bShow;
            this.label_UserInputs_3.Visible = bShow;
            this.label_UserInputs_4.Visible = bShow;
            this.label_UserInputs_5.Visible = bShow;
            this.label_UserInputs_6.Visible = bShow;

            this.numericTextBox_UserInputs_Interest.Visible = bShow;
            this.numericTextBox_UserInputs_Penalty.Visible = bShow;
            this.numericTextBox_UserInputs_Underpayment.Visible = bShow;
            this.numericTextBox_UserInputs_Overpayment.Visible = bShow;

            this.textBox_UserInputs_DocumentControlNumber.Visible = bShow;
            this.radioButton_UserInputs_Reimbursable.Visible = bShow;
            this.radioButton_UserInputs_Taxable.Visible = bShow;
        }

        /// <summary>
        /// Shows or hides the single withholding row, with label 1's text set for the IL-941 forms.
        /// Labels 2 to 6 and withholding boxes 2 to 5 are hidden even when bShow is true.
        /// </summary>
        private void ShowHideWithholdingUserInputs(bool bShow)
        {
            this.label_UserInputs_1.Visible = bShow;
            this.numericTextBox_UserInputs_Withholding_1.Visible = bShow;

            this.label_UserInputs_1.Text = "Withholding payments (electronic and IL-501 payment coupons) plus " +
                                            "any overpayment from your previous Form IL-941 or IL-941-A";

            // Moves the withholding box into the interest box's slot so it lines up with label 1.
            this.numericTextBox_UserInputs_Withholding_1.Location = this.numericTextBox_UserInputs_Interest.Location;

            this.label_UserInputs_2.Visible = false;
            this.label_UserInputs_3.Visible = false;
            this.label_UserInputs_4.Visible = false;
            this.label_UserInputs_5.Visible = false;
            this.label_UserInputs_6.Visible = false;

            this.numericTextBox_UserInputs_Withholding_2.Visible = false;
            this.numericTextBox_UserInputs_Withholding_3.Visible = false;
            this.numericTextBox_UserInputs_Withholding_4.Visible = false;
            this.numericTextBox_UserInputs_Withholding_5.Visible = false;
        }

        /// <summary>
        /// When EmployeesListWasReady returns a handler, it prepares m_arrEmployeesList_Output and
        /// reads the company and transmitter details from the page controls. It then raises the
        /// event with the state, year, quarter and previous-quarter UI taxable wages. Otherwise it
        /// builds a local summary whose only content is the employee list.
        /// </summary>
        private void GenericCalculations_WithholdingIncomeTax()
        {
            if( null != EmployeesListWasReady )
            {
                PrepareOutputEmployeesArray(m_arrEmployeesList_Input,
                                        ref m_arrEmployeesList_Output);

                CompanySpecificInfo companyInfo = new CompanySpecificInfo();
                ReadUserInputsPageControls(ref companyInfo);

                TransmitterSpecificInfo transmitterInfo = new TransmitterSpecificInfo();
                ReadWaitPageControls(ref transmitterInfo);

                // The handler gets the shared m_arrEmployeesList_Output itself, not a copy.
                FillGenericReportEventArgs fillGenericReportEventArgs = new FillGenericReportEventArgs(ReportedTaxType.WithholdingIncomeTax,
                                                                                                        GetSelectedStateAbrev(),
                                                                                                        m_nCurrentYear,
                                                                                                        GetSelectedQuarter(),
                                                                                                        m_arrEmployeesList_Output,
                                                                                                        ReadPreviousQuartersUITaxableWagesBox(),
                                                                                                        companyInfo,
                                                                                                        transmitterInfo);
                EmployeesListWasReady(this, fillGenericReportEventArgs);
            }
            else
            {
                // All text fields are blanked, so the summary page shows the employees with no
                // totals.
                SummaryInfo summaryInfo = new SummaryInfo();

                summaryInfo.m_strCompanyName = "";
                summaryInfo.m_strReportingQuarter = "";
                summaryInfo.m_strFederalEIN = "";
                summaryInfo.m_strUIEmployerAccountNumber = "";
                summaryInfo.m_strNuberOfEmployeesInQuarter = "";
                summaryInfo.m_strNumberOfEmployeesInMonth1 = "";
                summaryInfo.m_strNumberOfEmployeesInMonth2 = "";
                summaryInfo.m_strNumberOfEmployeesInMonth3 = "";
                summaryInfo.m_strTotalWagesPaid = "";
                summaryInfo.m_strExcessWages = "";
                summaryInfo.m_strTaxablesWages = "";
                summaryInfo.m_strTax = "";
                summaryInfo.m_strTaxRate = "";
                summaryInfo.m_strPrevQuarterUnderpayment = "";
                summaryInfo.m_strInterest = "";
                summaryInfo.m_strPenalty = "";
                summaryInfo.m_strOverpayment = "";
                summaryInfo.m_strTotalAmountDue = "";

                ArrayList outputEmployees = new ArrayList();
                PrepareOutputEmployeesArray(m_arrEmployeesList_Input,
                                        ref outputEmployees);

                for (int i = 0; i < outputEmployees.Count; i++)
                {
                    summaryInfo.m_arrEmployees.Add(outputEmployees[i]);
                }

                // Clearing the local list leaves summaryInfo.m_arrEmployees holding the same
                // employee references.
                outputEmployees.Clear();

                // The summary is cloned into m_SummaryInfo before the controls are filled from it,
                // so the shown summary comes from the member copy.
                SummaryInfo.MyClone(summaryInfo, ref m_SummaryInfo);
                FillSummaryControls(m_SummaryInfo, ReportedTaxType.WithholdingIncomeTax);
            }
        }

        /// <summary>
        /// Same flow as the withholding version, except for the reported tax type in the event and
        /// in FillSummaryControls. A change to one usually needs the same change in the other.
        /// </summary>
        private void GenericCalculations_UnemploymentInsurance()
        {
            if( null != EmployeesListWasReady )
            {
                PrepareOutputEmployeesArray(m_arrEmployeesList_Input,
                                        ref m_arrEmployeesList_Output);

                CompanySpecificInfo companyInfo = new CompanySpecificInfo();
                ReadUserInputsPageControls(ref companyInfo);

                TransmitterSpecificInfo transmitterInfo = new TransmitterSpecificInfo();
                ReadWaitPageControls(ref transmitterInfo);

                FillGenericReportEventArgs fillGenericReportEventArgs = new FillGenericReportEventArgs(ReportedTaxType.UnemploymentInsurance,
                                                                                                        GetSelectedStateAbrev(),
                                                                                                        m_nCurrentYear,
                                                                                                        GetSelectedQuarter(),
                                                                                                        m_arrEmployeesList_Output,
                                                                                                        ReadPreviousQuartersUITaxableWagesBox(),
                                                                                                        companyInfo,
                                                                                                        transmitterInfo);
                EmployeesListWasReady(this, fillGenericReportEventArgs);
            }
            else
            {
                SummaryInfo summaryInfo = new SummaryInfo();

                summaryInfo.m_strCompanyName = "";
                summaryInfo.m_strReportingQuarter = "";
                summaryInfo.m_strFederalEIN = "";
                summaryInfo.m_strUIEmployerAccountNumber = "";
                summaryInfo.m_strNuberOfEmployeesInQuarter = "";
                summaryInfo.m_strNumberOfEmployeesInMonth1 = "";
                summaryInfo.m_strNumberOfEmployeesInMonth2 = "";
                summaryInfo.m_strNumberOfEmployeesInMonth3 = "";
                summaryInfo.m_strTotalWagesPaid = "";
                summaryInfo.m_strExcessWages = "";
                summaryInfo.m_strTaxablesWages = "";
                summaryInfo.m_strTax = "";
                summaryInfo.m_strTaxRate = "";
                summaryInfo.m_strPrevQuarterUnderpayment = "";
                summaryInfo.m_strInterest = "";
                summaryInfo.m_strPenalty = "";
                summaryInfo.m_strOverpayment = "";
                summaryInfo.m_strTotalAmountDue = "";

                ArrayList outputEmployees = new ArrayList();
                PrepareOutputEmployeesArray(m_arrEmployeesList_Input,
                                        ref outputEmployees);

                for (int i = 0; i < outputEmployees.Count; i++)
                {
                    summaryInfo.m_arrEmployees.Add(outputEmployees[i]);
                }

                outputEmployees.Clear();

                SummaryInfo.MyClone(summaryInfo, ref m_SummaryInfo);
                FillSummaryControls(m_SummaryInfo, ReportedTaxType.UnemploymentInsurance);
            }
        }

        /// <summary>
        /// Truncates strValue to its first nMaxLen characters. For example, "ABCDEFG" with 4 gives
        /// Remove(4, 3), which is "ABCD", and a string of length nMaxLen or less comes back as is.
        /// A null strValue or a negative nMaxLen throws.
        /// </summary>
        private static string LimitStringLength( string strValue, int nMaxLen )
        {
            string strRetVal = "";

            if ( strValue.Length > nMaxLen )
            {
                strRetVal = strValue.Remove( nMaxLen, strValue.Length - nMaxLen );
            }
            else
            {
                strRetVal = strValue;
            }

            return strRetVal;
        }

        /// <summary>
        /// Opens the clicked link by starting a process with the link text. Any failure is shown in
        /// a message box instead of propagating out of the click event.
        /// </summary>
        private void richTextBox_UploadInstructions_Instructions_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo(e.LinkText);
                Process.Start(processStartInfo);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Puts the instructions in the rich text box. In Debug mode they are replaced with an
        /// empty string. The Rtf setter rejects text that is not valid RTF with an
        /// ArgumentException, which the event handlers that call this catch and show.
        /// </summary>
        private void PopulateInstructionsRTF(string strInstructions)
        {
            if (WorkingMode.Debug == m_workingMode)
            {
                richTextBox_UploadInstructions_Instructions.Rtf = "";
            }
            else
            {
                richTextBox_UploadInstructions_Instructions.Rtf = strInstructions;
            }
        }

        /// <summary>
        /// Moves only the follower's Left, and Top and size stay as they are.
        /// </summary>
        private static void AlignControlsLefts(Control cntrlReference, Control cntrlFollower)
        {
            cntrlFollower.Left = cntrlReference.Left;
        }

        /// <summary>
        /// Centres the follower vertically on the reference. For example, a reference with Top 100
        /// and Height 30 has its middle at 115, so a follower of Height 20 gets Top 105. Integer
        /// division can leave odd heights one pixel off.
        /// </summary>
        private static void AlignControlsMiddles(Control cntrlReference, Control cntrlFollower)
        {
            int nRefTop = cntrlReference.Location.Y;
            int nRefHight = cntrlReference.Height;

            int nRefMiddle = nRefTop + (nRefHight / 2);

            int nFolHight = cntrlFollower.Height;

            int nCalcuTop = nRefMiddle - (nFolHight / 2);

            cntrlFollower.Top = nCalcuTop;

        }

        /// <summary>
        /// Handler for the employee list. It shows the quarter and year, stores the default ICESA
        /// file name and the previous-quarter wages, copies the employees and company info, and
        /// then advances the wizard. If no employees came back, it passes the error message to
        /// EmptyEmployeesListHandler instead.
        /// </summary>
        public void EmployeeListReady(object sender, EmployeeListReadyEventArgs e)
        {
            m_specialHandlilngType = e.m_specialHandlilngType;
            int nReportingQaurter = GetSelectedQuarter();

            string strQuarter = "";

            // Quarters 1 to 3 get their own text, and any other value is shown as "4th Quarter".
            if (1 == nReportingQaurter)
            {
                strQuarter = "1st Quarter";
            }
            else if (2 == nReportingQaurter)
            {
                strQuarter = "2nd Quarter";
            }
            else if (3 == nReportingQaurter)
            {
                strQuarter = "3rd Quarter";
            }
            else
            {
                strQuarter = "4th Quarter";
            }

            this.label_EmployeesList_QuarterAndYear.Text = "Amounts are for:\n\n" + strQuarter + "\n\n" + m_nCurrentYear.ToString();



            m_strDefaultICESAFileName = e.m_strDefaultICESAFileName;
            SetPreviousQuartersUITaxableWagesBoxValue(e.m_dPreviousQuartersUITaxableWages);

            // Clearing empties the old ArrayList object itself, so any other reference to that
            // list also sees it empty.
            if (null != m_arrEmployeesList_Input)
            {
                m_arrEmployeesList_Input.Clear();
            }

            m_arrEmployeesList_Input = new ArrayList();

            int nNumberOfEmployeesToCopy = 0;
            // Debug and Disabled modes keep only the first employee. The Max and Min that follow
            // keep the count between 0 and e.m_arrEmployees.Count, so an empty list copies
            // nothing.
            if (WorkingMode.Debug == m_workingMode ||
                WorkingMode.Disabled == m_workingMode)
            {
                nNumberOfEmployeesToCopy = 1;
            }
            else
            {
                nNumberOfEmployeesToCopy = e.m_arrEmployees.Count;
            }
            nNumberOfEmployeesToCopy = Math.Max(0, nNumberOfEmployeesToCopy);
            nNumberOfEmployeesToCopy = Math.Min(e.m_arrEmployees.Count, nNumberOfEmployeesToCopy);

            for (int i = 0; i < nNumberOfEmployeesToCopy; i++)
            {
                m_arrEmployeesList_Input.Add(e.m_arrEmployees[i]);
            }

            CompanySpecificInfo.MyClone(e.m_companyInfo, ref m_companyInfo);
            CompanyGeneralInfo.MyClone(e.m_companyGeneralInfo, ref m_companyGeneralInfo);

            this.Cursor = Cursors.Arrow;

            // The test uses the incoming count, not the copied one, so Debug mode still advances
            // when many employees arrived and one was kept.
            if (0 < e.m_arrEmployees.Count)
            {
                button_Next_Click_SecondPart();
            }
            else
            {
                EmptyEmployeesListHandler(e.m_strErrorMsg);
            }
        }

        /// <summary>
        /// Handler for a finished file. It stores and shows the summary, fills the instructions and
        /// moves to the parsing page, and any exception is shown in a message box. The flag and the
        /// result path below are set even when that block failed.
        /// </summary>
        public void FileIsReady(object sender, FileIsReadyEventArgs e)
        {
            try
            {
                SummaryInfo.MyClone(e.m_SummaryInfo, ref m_SummaryInfo);
                FillSummaryControls(m_SummaryInfo, e.m_reportedTaxType);

                PopulateInstructionsRTF(e.m_strInfoToBeDisplayed);

                MoveToParsingPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            m_bMoveToNextPageWhenDoneLoadingWebPage = true;
            textBox_UploadInstructions_ResultFilePath.Text = e.m_strFilePath;
        }

        /// <summary>
        /// Same summary and instructions update as FileIsReady, but without the page move, the flag
        /// or the file path.
        /// </summary>
        public void GenericReportIsReady(object sender, GenericReportIsReadyEventArgs e)
        {
            try
            {
                SummaryInfo.MyClone(e.m_SummaryInfo, ref m_SummaryInfo);
                FillSummaryControls(m_SummaryInfo, e.m_reportedTaxType);

                PopulateInstructionsRTF(e.m_strInfoToBeDisplayed);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the instructions, advances the wizard and restores the cursor. If an earlier call
        /// throws, the cursor reset is skipped and the message is shown instead.
        /// </summary>
        public void InstructionsAreReady(object sender, InstructionsAreReadyEventArgs e)
        {
            try
            {
                PopulateInstructionsRTF(e.m_strInstructions);
                button_Next_Click_SecondPart();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The GenericCalculations methods check this for null to choose between raising the event
        /// and building the summary locally.
        /// </summary>
        private FillGenericReportEventHandler EmployeesListWasReady
        {
            get { return hn; }
        }

        /// <summary>
        /// Passes the same list reference through to StateForms_PlayMaker, which fills it.
        /// </summary>
        private void PrepareTexasCountiesArray(ref ArrayList arrTexasCounties)
        {
            StateForms_PlayMaker.PrepareTexasCountiesArray(ref arrTexasCounties);
        }

        /// <summary>
        /// Builds a modal county picker from m_arrTexasCounties at run time. It preselects the
        /// county whose code matches the county-code box, and if codes repeat, the last match stays
        /// selected. On OK with a selection it writes that county's code back to the box.
        /// </summary>
        private void button_UserInputs_1_Click(object sender, System.EventArgs e)
        {
            Form frmCounties = new Form();
            ListBox listBox_Counties = new ListBox();
            Button button_Ok = new Button();
            Button button_Cancel = new Button();

            listBox_Counties.SetBounds(8, 8, 240, 300);
            foreach (CountyItemInfo county in m_arrTexasCounties)
            {
                // The ListBox has no DisplayMember, so each CountyItemInfo is listed by its
                // ToString.
                listBox_Counties.Items.Add(county);
                if (county.m_strCountyCode == textBox_UserInputs_2.Text)
                    listBox_Counties.SelectedItem = county;
            }
            button_Ok.SetBounds(8, 316, 96, 23);
            button_Ok.Text = "OK";
            button_Ok.DialogResult = DialogResult.OK;
            button_Cancel.SetBounds(152, 316, 96, 23);
            button_Cancel.Text = "Cancel";
            button_Cancel.DialogResult = DialogResult.Cancel;

            frmCounties.Text = "County List";
            frmCounties.ClientSize = new System.Drawing.Size(256, 348);
            frmCounties.FormBorderStyle = FormBorderStyle.FixedDialog;
            frmCounties.MaximizeBox = frmCounties.MinimizeBox = frmCounties.ShowInTaskbar = false;
            frmCounties.StartPosition = FormStartPosition.CenterParent;
            frmCounties.AcceptButton = button_Ok;
            frmCounties.CancelButton = button_Cancel;
            frmCounties.Controls.AddRange(new Control[] { listBox_Counties, button_Ok, button_Cancel });

            if (DialogResult.OK == frmCounties.ShowDialog(this) && null != listBox_Counties.SelectedItem)
            {
                textBox_UserInputs_2.Text = ((CountyItemInfo)listBox_Counties.SelectedItem).m_strCountyCode;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on both the OK and Cancel paths.
            frmCounties.Dispose();
        }

        /// <summary>
        /// Leave handler for the numeric inputs. A Tag of true sends currency boxes to
        /// numericText_Leave. Other boxes, including untagged ones, are rounded to a whole number,
        /// and empty text is left alone.
        /// </summary>
        private void numericTextBox_UserInputs_1_Leave(object sender, System.EventArgs e)
        {
            Control control = (Control)sender;
            if (control.Tag is bool && (bool)control.Tag)
            {
                numericText_Leave(sender, e);
                return;
            }
            if ("" == control.Text)
                return;
            // Math.Round uses banker's rounding here, so "12.5" becomes "12" and "13.5" becomes
            // "14".
            control.Text = Math.Round(MyUtilities.MyConvertStringToDouble(control.Text)).ToString("0");
        }
    }
}
