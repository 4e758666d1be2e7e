/*
 * Builds a direct deposit file from the company's check records. Run offers the latest pay date as
 * a default to a setup dialog, then collects checks in the chosen range whose employees are
 * flagged for direct deposit (optionally skipping checks already used), sorts them by pay date and
 * hands them to a confirm dialog. ProceedInFileGeneration builds header inputs from the company
 * tables, writes one batch per pay date through the DirectDep helper, and marks each check as
 * used. Run stores the chosen file path in a field that ProceedInFileGeneration reads, so Run must
 * set it first.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace PayrollMate
{
    public class DirectDepositClient
    {
        /// <summary>
        /// One check chosen for the file, with the employee's bank details copied onto it. It is a
        /// struct kept boxed in an ArrayList, so a change to a copy taken out of the list is lost
        /// unless the copy is stored back.
        /// </summary>
        public struct MyTableRecord
        {
            /// <summary>
            /// The checks table row the record was built from, kept next to nRowIndex, which is its
            /// position in that table.
            /// </summary>
            public DataRow dr;
            public int nPayYear;
            public int nPayMonth;
            public int nPayDay;
            public string strEmployeeId;
            public string strPayDate;
            public string strCheckId;
            public string strEmployeeFirstName;
            public string strEmployeeMiddleName;
            public string strEmployeeLastName;
            public DateTime dtPayDate;
            public double dNetPay;
            public string strRoutingNumber;
            public string strAccountNumber;
            /// <summary>
            /// Cleared to empty when the company does not allow employee social security numbers to
            /// be printed. It is also what fills the employee id of the entry detail.
            /// </summary>
            public string strSSNumber; // social security number
            public bool bIsSavingAccount;
            /// <summary>
            /// Index into the Checks table's Rows, set while filling. SetProcessedCheckFlag uses it
            /// later, so rows must not be added or removed between filling and file generation.
            /// </summary>
            public int nRowIndex;
            public string strCheckNumber;
            /// <summary>
            /// The used-in-direct-deposit flag as it stood when the record was filled, before this
            /// run sets it.
            /// </summary>
            public bool bWasUsedInDirectDeposit;
        }

        internal const string strBankAccountType_Checking_FullName = "Checking";
        internal const string strBankAccountType_Saving_FullName = "Saving";
        internal const string strBankAccountType_Checking_Code = "0";
        internal const string strBankAccountType_Saving_Code = "1";
        /// <summary>
        /// Pairs each account type code with its display name. The codes are compared against the
        /// employee's bank account type column as strings.
        /// </summary>
        internal static BankAccountType[] arrBankAccountTypes = new BankAccountType[2]
        {
            new BankAccountType(strBankAccountType_Checking_Code, strBankAccountType_Checking_FullName),
            new BankAccountType(strBankAccountType_Saving_Code,strBankAccountType_Saving_FullName)
        };
        public struct BankAccountType
        {
            public string m_strCode; // the Bank Account Type Code (e.g., 0 is Checking, 1 is Saving)
            public string m_strName; // the Bank Account Type Name (e.g., "Checking" or "Saving")
            public BankAccountType(string strCode,string strName)
            {
                this.m_strCode = strCode;
                this.m_strName = strName;
            }
        }

        // Beginning of Start Up Alert Section
        // ===================================
        private const string strNoChecksInSpecifiedDateRangeWarningCaption
            = "Attention";
        /// <summary>
        /// The six warning parts are joined with no separator. Part 2 is left out when processed
        /// checks are not excluded, because that condition does not apply then.
        /// </summary>
        private const string strNoChecksInSpecifiedDateRangeWarningMessage1
            = "There are no checks in this company that:\n\nHave a pay date in the specified range.";
        private const string strNoChecksInSpecifiedDateRangeWarningMessage2
            = "\nAND\nHave not been processed in previous Direct Deposit files generations.";
        private const string strNoChecksInSpecifiedDateRangeWarningMessage3
            = "\nAND\nBelong to employees set to be included in the Direct Deposit Process.";
        private const string strNoChecksInSpecifiedDateRangeWarningMessage4
            = "\n\nNotes:\n1.You can change the date range of checks included by changing the values of the \"From\" and \"To\" fields in the \"Direct Deposit Options\" dialog.";
        private const string strNoChecksInSpecifiedDateRangeWarningMessage5
            = "\n\n2.You can decide whether to exclude checks that have been processed in previous Direct Deposit file generations or not, by checking/unchecking the \"Exclude checks that have been processed before\" check box in the \"Direct Deposit Options\" dialog.";
        private const string strNoChecksInSpecifiedDateRangeWarningMessage6 =
            "\n\n3.You can set an employee's Direct Deposit information by filling in the fields of the \"Direct Deposit\" page in the New/Modify Employee Wizard.";

        private const string strMyDefaultExceptionMessage = "Internal Error";
        // ===================================
        // End of Start Up Alert Section

        // Beginning of End of File Generation Alert Section
        // ===================================
        private const string strSuccessFullMessagePart1 = "Direct Deposit file generation completed successfully.";
        /// <summary>
        /// Used when exactly one check was processed. Otherwise the plural form is used, after the
        /// count.
        /// </summary>
        private const string strSuccessFullMessagePart2Single = " check was processed.";
        private const string strSuccessFullMessagePart2Multiple = " checks were processed.";
        private const string strSuccessFullMessagePart3 = "The file is saved to the path:";
        // ===================================
        // End of End of File Generation Alert Section


        private DataSet1 m_dsCompany = null;
        /// <summary>
        /// The constructor sets the three data sets and the main form. They are read, and the
        /// checks table is written, by the methods below.
        /// </summary>
        private DataSet2 m_dsEmployees = null;
        private DataSet3 m_dsChecks = null;
        private MainForm m_frmMain = null;
        /// <summary>
        /// Empty until Run copies the path chosen in the setup dialog. ProceedInFileGeneration
        /// passes it to the DirectDep constructor and shows it in the success message.
        /// </summary>
        private string m_strFilePath = "";

        public DirectDepositClient(MainForm frmMain,DataSet1 dsCompany, DataSet2 dsEmployees, DataSet3 dsChecks)
        {
            this.m_dsCompany = dsCompany;
            this.m_dsEmployees = dsEmployees;
            this.m_dsChecks = dsChecks;
            this.m_frmMain = frmMain;
        }

        /// <summary>
        /// Writes the file for the given records, which must already be sorted by pay date so that
        /// equal dates sit together. The list is cleared before returning, both when the helper
        /// reports errors and when the file is written. The wait cursor is shown for the whole
        /// operation and the previous cursor is restored on every return path.
        /// </summary>
        public void ProceedInFileGeneration(ref System.Collections.ArrayList arrCheckRecords,DirectDeposit_Confirm dlgDirectDeposit_Confirm)
        {
            Cursor cPrev = this.m_frmMain.Cursor = Cursor.Current;
            this.m_frmMain.Cursor = Cursors.WaitCursor;
            // Both header inputs come from row 0 of the company tables. The batch header is then
            // reused for every batch, with only its two date fields changed before each AddBatch.
            PmHelper.DirectDep.FileHeaderInputs fileheaderinputs = BuildFileHeader(m_dsCompany);
            PmHelper.DirectDep.BatchHeaderInputs batchheaderinputs = BuildBatchHeader(m_dsCompany);
            PmHelper.DirectDep myDirDep = new PmHelper.DirectDep(m_strFilePath, fileheaderinputs);

            // If the helper holds any errors after construction, they are all shown in one message
            // box, separated by blank lines. Nothing is written, and no check is marked as used.
            if (myDirDep.m_arrErrors.Count > 0)
            {
                // Display all the errors on the screen:
                string strDisplayedMsgs = "";
                for (int i = 0; i < myDirDep.m_arrErrors.Count; i++)
                {
                    strDisplayedMsgs += myDirDep.m_arrErrors[i].ToString();
                    strDisplayedMsgs += "\n\n";
                }
                MessageBox.Show(strDisplayedMsgs);
                arrCheckRecords.Clear();
                this.m_frmMain.Cursor = cPrev;
                return;
            }
            // Initialize runs before any AddBatch, and Finalize after the last one.
            myDirDep.Initialize();

            // Reads index 0, so the list must hold at least one record. Run returns early when it
            // is empty.
            MyTableRecord recordRow_Prev = (MyTableRecord)arrCheckRecords[0];
            string strTempDate = "";
            System.Collections.ArrayList arrTempEntryDetails = new System.Collections.ArrayList();
            // Groups consecutive records by their pay date string. For pay dates A, A, B, the
            // first two records go into the pending list. When B is reached, batch A is written
            // with 2 entries, the list is cleared and B's entry starts a new list. B is written
            // after the loop.
            for (int i = 0; i < arrCheckRecords.Count; i++)
            {
                MyTableRecord recordRow = (MyTableRecord)arrCheckRecords[i];
                strTempDate = recordRow.strPayDate;
                // Compares the raw pay date strings, not the parsed dates, so two spellings of the
                // same day would start separate batches.
                if (recordRow.strPayDate != recordRow_Prev.strPayDate)
                {
                    this.SetBatchHeaderDate(recordRow_Prev.strPayDate, ref batchheaderinputs);
                    myDirDep.AddBatch(batchheaderinputs, arrTempEntryDetails);
                    arrTempEntryDetails.Clear();
                    recordRow_Prev = (MyTableRecord)arrCheckRecords[i];
                    arrTempEntryDetails.Add(BuildEntryDetail(recordRow_Prev));
                }
                else
                {
                    arrTempEntryDetails.Add(BuildEntryDetail(recordRow));
                }
                // Marks every record's check as used, in whichever branch it was added.
                this.SetProcessedCheckFlag(recordRow.nRowIndex);
            }
            // The last group is never closed inside the loop. strTempDate holds the pay date of
            // the final record, which is the date of that group.
            this.SetBatchHeaderDate(strTempDate, ref batchheaderinputs);
            myDirDep.AddBatch(batchheaderinputs, arrTempEntryDetails);
            arrTempEntryDetails.Clear();

            myDirDep.Finalize();
            // The confirm dialog passed in is closed if it is still showing, before the result
            // message appears.
            if (dlgDirectDeposit_Confirm != null && dlgDirectDeposit_Confirm.Visible)
            {
                dlgDirectDeposit_Confirm.Close();
            }
            if (arrCheckRecords.Count > 0)
            {
                // Tells the checks form that processing is done, after the used flags have been
                // set in the table.
                m_frmMain.frmChecks.OnDirectDepositProcessingDone();
                string strChecksNumberString = "";
                // For a count of 1 the message reads "1 check was processed."; for 3 it reads "3
                // checks were processed."
                if (arrCheckRecords.Count > 1)
                {
                    strChecksNumberString = arrCheckRecords.Count.ToString() + strSuccessFullMessagePart2Multiple;
                }
                else
                {
                    strChecksNumberString = arrCheckRecords.Count.ToString() + strSuccessFullMessagePart2Single;
                }
                string strFilePathString = "The file is saved to the path:\n" + m_strFilePath;
                MessageBox.Show(strSuccessFullMessagePart1 + "\n\n"
                    + strChecksNumberString + "\n\n" + strFilePathString ,MainForm.strDefaultMessageBoxCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            arrTempEntryDetails.Clear();
            arrCheckRecords.Clear();
            this.m_frmMain.Cursor = cPrev;
            return;
        }

        /// <summary>
        /// Entry point. It shows the setup dialog and, on OK, gathers and sorts the checks, then
        /// opens the confirm dialog. The file itself is written only through
        /// ProceedInFileGeneration.
        /// </summary>
        public void Run()
        {
            int nComparedChecks;
            // Gives DateTime.MinValue when there are no usable checks, and the clamp below then
            // raises that to the lower bound.
            DateTime dtTempDateTime = GetLatestCheckPayDate(m_dsChecks,out nComparedChecks);
            dtTempDateTime = RectifyValue(dtTempDateTime, "1/1/2010", "12/31/2012");

            DirectDeposit_Setup frmSetup = new DirectDeposit_Setup(dtTempDateTime,m_dsCompany, m_dsEmployees, m_dsChecks);
            if (DialogResult.OK == frmSetup.ShowDialog())
            {
                Cursor cPrev = this.m_frmMain.Cursor = Cursor.Current;
                this.m_frmMain.Cursor = Cursors.WaitCursor;
                m_strFilePath = frmSetup.FilePath;
                // The company setup form is told its direct deposit information may have changed,
                // as soon as the setup dialog returns OK.
                m_frmMain.frmCompanySetup.OnDirectDepositInfoChanged();

                System.Collections.ArrayList arrCheckRecords = new System.Collections.ArrayList();
                this.FillCheckRecords(frmSetup.ExcludeProcessedChecks, ref arrCheckRecords,
                    frmSetup.BeginDate,frmSetup.EndDate);
                // When no check passes the filters, a warning lists the conditions. The cursor is
                // restored and nothing more happens.
                if (arrCheckRecords.Count < 1)
                {
                    this.NoChecksInSpecifiedDateRangeHandler(frmSetup.ExcludeProcessedChecks);
                    this.m_frmMain.Cursor = cPrev;
                    return;
                }

                // begin bubble sort by Pay Date
                // =============================
                bool bWereAnyChanges = false;
                // Bubble sort that swaps adjacent records whose parsed pay dates are out of order,
                // repeating passes until one makes no swap. Equal dates are never swapped, so they
                // keep the table order.
                do
                {
                    bWereAnyChanges = false;
                    for (int i = 0; i < arrCheckRecords.Count - 1; i++)
                    {
                        MyTableRecord recordRow = (MyTableRecord)arrCheckRecords[i];
                        MyTableRecord recordNextRow = (MyTableRecord)arrCheckRecords[i + 1];
                        if (recordRow.dtPayDate > recordNextRow.dtPayDate)
                        {
                            bWereAnyChanges = true;
                            // The boxed values are swapped in the list directly. recordTemp only
                            // holds a copy for the comparison side.
                            MyTableRecord recordTemp = recordRow;
                            arrCheckRecords[i] = arrCheckRecords[i + 1];
                            arrCheckRecords[i + 1] = recordTemp;
                        }
                    }
                } while (bWereAnyChanges);
                // =============================
                // end bubble sort by Pay Date

                DirectDeposit_Confirm frmConfirm = new DirectDeposit_Confirm(this, ref arrCheckRecords, m_dsCompany, m_dsEmployees, m_dsChecks);
                this.m_frmMain.Cursor = cPrev;
                frmConfirm.ShowDialog();
            }
        }

        /// <summary>
        /// Clamps a date into the range given by the two strings. A date below the minimum becomes
        /// the minimum, one above the maximum becomes the maximum, and anything in between is
        /// returned unchanged.
        /// </summary>
        private static DateTime RectifyValue(DateTime dtInput, string strMinDate, string strMaxDate)
        {
            DateTime dtMin = MyUtilities.MyConvertToDateTime(strMinDate);
            DateTime dtMax = MyUtilities.MyConvertToDateTime(strMaxDate);
            if (dtInput < dtMin)
            {
                dtInput = dtMin;
            }
            if (dtInput > dtMax)
            {
                dtInput = dtMax;
            }
            return dtInput;
        }

        /// <summary>
        /// Scans the live rows for the greatest pay date and counts how many rows it compared. A
        /// row whose pay date fails to convert counts as DateTime.MinValue, so it can never become
        /// the latest. An empty table returns DateTime.MinValue with a count of zero.
        /// </summary>
        private static DateTime GetLatestCheckPayDate(DataSet3 dsChecks,out int nComparedChecks)
        {
            DataSet3.ChecksDataTable tblChecks = dsChecks.Checks;
            DataColumn colPayDate = tblChecks.PayDateColumn;
            DateTime dtLatestCheckDate = DateTime.MinValue;
            nComparedChecks = 0;

            foreach (DataRow rowChecksDataRow in tblChecks.Rows)
            {
                // Deleted rows are skipped because their current values cannot be read.
                if (DataRowState.Deleted != rowChecksDataRow.RowState)
                {
                    nComparedChecks++;
                    DateTime dtTemp;
                    try
                    {
                        dtTemp = MyUtilities.MyConvertToDateTime(rowChecksDataRow[colPayDate].ToString());
                    }
                    catch
                    {
                        dtTemp = DateTime.MinValue;
                    }
                    if (dtTemp > dtLatestCheckDate)
                    {
                        dtLatestCheckDate = dtTemp;
                    }
                }
            }
            return dtLatestCheckDate;
        }

        /// <summary>
        /// Sets the used flag on the check at this row index. Any value that does not convert to a
        /// boolean, including an empty cell, counts as false and is overwritten with true. Rows
        /// already true are left untouched.
        /// </summary>
        private void SetProcessedCheckFlag(int nCheckRowIndex)
        {
            DataSet3.ChecksDataTable tblChecks = m_dsChecks.Checks;
            DataColumn colWasUsedInDirectDeposit = tblChecks.WasUsedInDirectDepositColumn;
            bool bWasUsedInDirectDeposit = false;

            try
            {
                bWasUsedInDirectDeposit = Convert.ToBoolean(tblChecks.Rows[nCheckRowIndex][colWasUsedInDirectDeposit].ToString());
            }
            catch
            {
                bWasUsedInDirectDeposit = false;
            }
            if(!bWasUsedInDirectDeposit)
            {
                tblChecks.Rows[nCheckRowIndex][colWasUsedInDirectDeposit] = true;
            }
        }

        /// <summary>
        /// Copies row 0 of the company direct deposit table into the file header inputs. The
        /// creation date comes from the stored file creation date, converted to the six-digit form,
        /// while the creation time is taken from the current clock.
        /// </summary>
        private PmHelper.DirectDep.FileHeaderInputs BuildFileHeader(DataSet1 dsCompany)
        {
            PmHelper.DirectDep.FileHeaderInputs fileheaderinputs;
            // The struct is declared without new, so every field is assigned here before any is
            // read. The compiler requires that before the struct is used.
            fileheaderinputs.m_strImmediateDestination = "";
            fileheaderinputs.m_strImmediateOrigin = "";
            fileheaderinputs.m_strFileCreationDate = "";
            fileheaderinputs.m_strFileCreationTime = "";
            fileheaderinputs.m_strFileIDModifier = "";
            fileheaderinputs.m_strImmediateDestinationName = "";
            fileheaderinputs.m_strImmediateOriginName = "";

            DataSet1.CompanyDirectDepositInformationDataTable tblCompanyDirectDepositInformation
                = m_dsCompany.CompanyDirectDepositInformation;
            DataColumn colImmOrigin = tblCompanyDirectDepositInformation.CompanyIdAssignedByBankColumn;
            DataColumn colImmOriginName = tblCompanyDirectDepositInformation.OriginNameColumn;
            DataColumn colImmDestination = tblCompanyDirectDepositInformation.DestinationRoutingNumberColumn;
            DataColumn colImmDestinationName = tblCompanyDirectDepositInformation.DestinationNameColumn;
            DataColumn colDate = tblCompanyDirectDepositInformation.FileCreationDateColumn;
            DataColumn colIDModifier = tblCompanyDirectDepositInformation.FileIdModifierColumn;

            fileheaderinputs.m_strImmediateDestination = tblCompanyDirectDepositInformation.Rows[0][colImmDestination].ToString();
            fileheaderinputs.m_strImmediateOrigin = tblCompanyDirectDepositInformation.Rows[0][colImmOrigin].ToString();
            string strCreationTime = MyUtilities.MyConvertToHoursMinutes24HourFormat(DateTime.Now);
            // Any colon is removed from the formatted time, so only the digits go into the header.
            strCreationTime = strCreationTime.Replace(":", "");
            fileheaderinputs.m_strFileCreationTime = strCreationTime;
            fileheaderinputs.m_strFileIDModifier = tblCompanyDirectDepositInformation.Rows[0][colIDModifier].ToString();
            fileheaderinputs.m_strImmediateDestinationName = tblCompanyDirectDepositInformation.Rows[0][colImmDestinationName].ToString();
            fileheaderinputs.m_strImmediateOriginName = tblCompanyDirectDepositInformation.Rows[0][colImmOriginName].ToString();
            fileheaderinputs.m_strFileCreationDate = this.SetDateToAchFormat(tblCompanyDirectDepositInformation.Rows[0][colDate].ToString());
            
            return fileheaderinputs;
        }

        /// <summary>
        /// Builds the batch header shared by all batches from four company tables, each read at row
        /// 0. The descriptive and effective dates stay empty here, and SetBatchHeaderDate fills
        /// them per batch.
        /// </summary>
        private PmHelper.DirectDep.BatchHeaderInputs BuildBatchHeader(DataSet1 dsCompany)
        {
            PmHelper.DirectDep.BatchHeaderInputs batchheaderinputs;
            batchheaderinputs.m_bIncludeCompanyInfo = false;
            batchheaderinputs.m_strCompanyName = "";
            batchheaderinputs.m_strCompanyIdentification = "";
            batchheaderinputs.m_strCompanyEntryDescription = "";
            batchheaderinputs.m_strCompanyDescriptiveDate = "";
            batchheaderinputs.m_strEffectiveEntryDate = "";
            batchheaderinputs.m_strOriginatingFinancialInstitution = "";
            batchheaderinputs.m_bIsCompanyBankAccountTypeSaving = false;
            batchheaderinputs.m_strCompanyBankAccountNumber = "";
            batchheaderinputs.m_strCompanyBankRoutingNumber = "";

            DataSet1.CompanyGeneralInformationDataTable tblCompanyGeneralInformation = m_dsCompany.CompanyGeneralInformation;
            DataColumn colName = tblCompanyGeneralInformation.CompanyNameColumn;

            DataSet1.CompanyDirectDepositInformationDataTable tblCompanyDirectDepositInformation
                = m_dsCompany.CompanyDirectDepositInformation;
            DataColumn colExcludeCompInfo = tblCompanyDirectDepositInformation.ExcludeCompanyInformationColumn;
            DataColumn colExtra1 = tblCompanyDirectDepositInformation.ExtraText1Column;
            DataColumn colExtra2 = tblCompanyDirectDepositInformation.ExtraText2Column;
            DataColumn colRoutingNumber = tblCompanyDirectDepositInformation.OriginRoutingNumberColumn;
            DataColumn colExtra3 = tblCompanyDirectDepositInformation.ExtraText3Column;
            DataColumn colExtra4 = tblCompanyDirectDepositInformation.ExtraText4Column;

            DataSet1.CompanyTaxInformationDataTable tblCompanyTaxInformation = m_dsCompany.CompanyTaxInformation;
            DataColumn colFederalId = tblCompanyTaxInformation.FederalEmployerIdNumberColumn;

            DataSet1.MyMasterDataTable tblMaster = m_dsCompany.MyMaster;
            DataColumn colMasterExtra1 = tblMaster.ExtraText1Column;

            bool bTemp = false;
            try
            {
                // The stored flag says to exclude company information, so it is negated. A value
                // that does not convert, such as an empty cell, leaves company information
                // included.
                bTemp = !Convert.ToBoolean(tblCompanyDirectDepositInformation.Rows[0][colExcludeCompInfo].ToString());
            }
            catch
            {
                bTemp = true;
            }

            batchheaderinputs.m_strCompanyName
                = tblCompanyGeneralInformation.Rows[0][colName].ToString();
            batchheaderinputs.m_strCompanyFederalIdAsInCompanySetup
                = tblCompanyTaxInformation.Rows[0][colFederalId].ToString();
            batchheaderinputs.m_bIncludeCompanyInfo = bTemp;
            batchheaderinputs.m_strCompanyIdentification = tblCompanyDirectDepositInformation.Rows[0][colExtra1].ToString();
            batchheaderinputs.m_strCompanyEntryDescription = tblCompanyDirectDepositInformation.Rows[0][colExtra2].ToString();
            batchheaderinputs.m_strCompanyDescriptiveDate = "";
            batchheaderinputs.m_strEffectiveEntryDate = "";
            batchheaderinputs.m_strOriginatingFinancialInstitution = tblCompanyDirectDepositInformation.Rows[0][colRoutingNumber].ToString();
            // Only the exact string "1" marks the company account as saving; any other value,
            // including empty, means checking.
            if (tblCompanyDirectDepositInformation.Rows[0][colExtra3].ToString() == "1")
            {
                batchheaderinputs.m_bIsCompanyBankAccountTypeSaving = true;
            }
            else
            {
                batchheaderinputs.m_bIsCompanyBankAccountTypeSaving = false;
            }
            batchheaderinputs.m_strCompanyBankAccountNumber = tblCompanyDirectDepositInformation.Rows[0][colExtra4].ToString();
            batchheaderinputs.m_strCompanyBankRoutingNumber = tblMaster.Rows[0][colMasterExtra1].ToString();

            return batchheaderinputs;
        }

        /// <summary>
        /// Writes the same pay date, in the six-digit form, into both date fields of the batch
        /// header. The caller's struct is changed through ref.
        /// </summary>
        private void SetBatchHeaderDate(string strPayDate,ref PmHelper.DirectDep.BatchHeaderInputs batchHeaderInputs)
        {
            batchHeaderInputs.m_strCompanyDescriptiveDate = this.SetDateToAchFormat(strPayDate);
            batchHeaderInputs.m_strEffectiveEntryDate = this.SetDateToAchFormat(strPayDate);
            return ;
        }

        /// <summary>
        /// Parses the string with the shared converter and formats the resulting date. A string the
        /// converter rejects makes this call fail.
        /// </summary>
        private string SetDateToAchFormat(string strInputDate)
        {
            DateTime dtInputDate = MyUtilities.MyConvertToDateTime(strInputDate);
            string strReturnedDate = this.SetDateToAchFormat(dtInputDate);
            return strReturnedDate;
        }

        private string SetDateToAchFormat(DateTime dtInputDate)
        {
            // The format gives two-digit year, two-digit month and two-digit day with no
            // separators, always six characters.
            string strReturnedDate = dtInputDate.ToString("yyMMdd");
            return strReturnedDate;
        }

        /// <summary>
        /// Every entry is a credit of the record's net pay into the employee's routing and account
        /// number. The name is first and last name joined by one space, and the middle name is left
        /// out.
        /// </summary>
        private PmHelper.DirectDep.EntryDetailInputs BuildEntryDetail(MyTableRecord myTableRecordInput)
        {
            PmHelper.DirectDep.EntryDetailInputs entrydetailinput;
            entrydetailinput.m_bIsSaving = myTableRecordInput.bIsSavingAccount;
            entrydetailinput.m_bIsDebit = false;
            entrydetailinput.m_strRoutingNumber = myTableRecordInput.strRoutingNumber;
            entrydetailinput.m_strAccountNumber = myTableRecordInput.strAccountNumber;
            entrydetailinput.m_dAmount = myTableRecordInput.dNetPay;
            entrydetailinput.m_strEmployeeId = myTableRecordInput.strSSNumber;
            entrydetailinput.m_strEmployeeName = myTableRecordInput.strEmployeeFirstName + " "
                + myTableRecordInput.strEmployeeLastName;
            return entrydetailinput;
        }

        /// <summary>
        /// Adds one record per live check that passes three filters in order: pay date within the
        /// inclusive range, not already used when exclusion is on, and employee enrolled in direct
        /// deposit. Records are added in table order.
        /// </summary>
        private void FillCheckRecords(bool bExcludeProcessedChecks,ref System.Collections.ArrayList arrCheckRecords,
            DateTime dtBeginDate, DateTime dtEndDate)
        {
            DataSet3.ChecksDataTable tblChecks = m_dsChecks.Checks;
            int nRowsNum = tblChecks.Rows.Count;
            DataColumn colCheckId = tblChecks.CheckIdColumn;
            DataColumn colPayDate = tblChecks.PayDateColumn;
            DataColumn colEmployeeId = tblChecks.EmployeeIdColumn;
            DataColumn colNetPay = tblChecks.NetPayColumn;
            DataColumn colWasUsedInDirectDeposit = tblChecks.WasUsedInDirectDepositColumn;
            DataColumn colCheckNumber = tblChecks.CheckNumberColumn;
            bool bIsEmployeeSSNumberPrintingAllowed = ChecksForm.IsEmployeeSSNumberPrintingAllowed(this.m_dsCompany);

            for (int n = 0; n < nRowsNum; n++)
            {
                DataRow tblChecksRow = tblChecks.Rows[n];
                if (DataRowState.Deleted != tblChecksRow.RowState)
                {
                    MyTableRecord recordNew = new MyTableRecord();
                    // if check date is between [dtBeginDate,dtEndDate] : next code
                    DateTime dtCheckDate = MyUtilities.MyConvertToDateTime(tblChecksRow[colPayDate].ToString());
                    // Both ends are inclusive, so a check dated exactly on the begin or end date
                    // is kept. The comparison includes the time of day.
                    if( dtCheckDate < dtBeginDate || dtCheckDate > dtEndDate )
                    {
                        continue;
                    }
                    // bln was check used in file generation before :next code
                    bool bWasUsedInDirectDeposit = false;
                    try
                    {
                        // An unreadable or empty used flag counts as not used, so such a check is
                        // kept even when exclusion is on.
                        bWasUsedInDirectDeposit = Convert.ToBoolean(tblChecksRow[colWasUsedInDirectDeposit].ToString());
                    }
                    catch
                    {
                        bWasUsedInDirectDeposit = false;
                    }

                    if (bExcludeProcessedChecks)
                    {
                        if (bWasUsedInDirectDeposit)
                        {
                            continue;
                        }
                    }
                    // if employee does not enrolled in the direct deposit :next code
                    if( ! this.IsEmployeeEnrolledInDirectDeposit(bIsEmployeeSSNumberPrintingAllowed,
                        tblChecksRow[colEmployeeId].ToString(),ref recordNew) )
                    {
                        // The enrollment check also copies the employee's bank and name fields
                        // into recordNew. The record is discarded here if the employee is not
                        // flagged.
                        continue;
                    }

                    // all the dependencies are finished : add the values
                    recordNew.dr = tblChecksRow;
                    recordNew.nPayYear = dtCheckDate.Year;
                    recordNew.nPayMonth = dtCheckDate.Month;
                    recordNew.nPayDay = dtCheckDate.Day;
                    recordNew.strEmployeeId = tblChecksRow[colEmployeeId].ToString();
                    recordNew.strPayDate = tblChecksRow[colPayDate].ToString();
                    recordNew.strCheckId = tblChecksRow[colCheckId].ToString();
                    recordNew.dtPayDate = MyUtilities.MyConvertToDateTime(tblChecksRow[colPayDate].ToString());
                    try
                    {
                        // A net pay that does not convert becomes 0, so the check is still
                        // included with a zero amount.
                        recordNew.dNetPay = Convert.ToDouble(tblChecksRow[colNetPay].ToString());
                    }
                    catch
                    {
                        recordNew.dNetPay = 0;
                    }
                    recordNew.nRowIndex = n;
                    recordNew.strCheckNumber = tblChecksRow[colCheckNumber].ToString();
                    recordNew.bWasUsedInDirectDeposit = bWasUsedInDirectDeposit;

                    // finally... add recordNew to the array
                    arrCheckRecords.Add(recordNew);
                }
            }
        }

        /// <summary>
        /// Finds the first live employee row with a matching id string. It returns the direct
        /// deposit flag and, when that flag is true, copies the name, account type, bank numbers
        /// and social security number into the record. An id with no matching row throws, which
        /// ends the whole fill.
        /// </summary>
        private bool IsEmployeeEnrolledInDirectDeposit(bool bIsEmployeeSSNumberPrintingAllowed,
            string strEmployeeId, ref MyTableRecord recordCheck)
        {
            DataSet2.EmployeeBasicInformationDataTable tblEmployeeBasicInformation = m_dsEmployees.EmployeeBasicInformation;
            DataColumn colEmployeeId = tblEmployeeBasicInformation.EmployeeIdColumn;
            DataColumn colFirstName = tblEmployeeBasicInformation.FirstNameColumn;
            DataColumn colMiddleName = tblEmployeeBasicInformation.MiddleNameColumn;
            DataColumn colLastName = tblEmployeeBasicInformation.LastNameColumn;
            DataColumn colSSNumber = tblEmployeeBasicInformation.SocialSecurityNumberColumn;
            DataColumn colIsDirectDeposit = tblEmployeeBasicInformation.IsDirectDepositColumn;
            DataColumn colRoutingNumber = tblEmployeeBasicInformation.BankRoutingNumberColumn;
            DataColumn colAccountNumber = tblEmployeeBasicInformation.BankAccountNumberColumn;
            DataColumn colBankAccountType = tblEmployeeBasicInformation.BankAccountTypeColumn;

            bool bIsEmployeeFound = false;
            bool bIsDirectDeposit = false;


            foreach (DataRow tblEmployeeBasicInformationRow in tblEmployeeBasicInformation.Rows)
            {
                if (DataRowState.Deleted != tblEmployeeBasicInformationRow.RowState)
                {
                    if (strEmployeeId == tblEmployeeBasicInformationRow[colEmployeeId].ToString())
                    {
                        bIsEmployeeFound = true;
                        try
                        {
                            bIsDirectDeposit = Convert.ToBoolean(tblEmployeeBasicInformationRow[colIsDirectDeposit].ToString());
                        }
                        catch
                        {
                            bIsDirectDeposit = false;
                        }
                        // When the employee is not flagged, the search stops here, the record's
                        // bank fields stay unset and false is returned.
                        if (bIsDirectDeposit == false)
                        {
                            break;
                        }

                        // code for employee in direct deposit follows
                        if (tblEmployeeBasicInformationRow[colBankAccountType].ToString() == strBankAccountType_Saving_Code)
                        {
                            recordCheck.bIsSavingAccount = true;
                        }
                        else
                        {
                            recordCheck.bIsSavingAccount = false;
                        }
                        recordCheck.strEmployeeFirstName = tblEmployeeBasicInformationRow[colFirstName].ToString();
                        recordCheck.strEmployeeMiddleName = tblEmployeeBasicInformationRow[colMiddleName].ToString();
                        recordCheck.strEmployeeLastName = tblEmployeeBasicInformationRow[colLastName].ToString();
                        recordCheck.strSSNumber = tblEmployeeBasicInformationRow[colSSNumber].ToString();
                        recordCheck.strRoutingNumber = tblEmployeeBasicInformationRow[colRoutingNumber].ToString();
                        recordCheck.strAccountNumber = tblEmployeeBasicInformationRow[colAccountNumber].ToString();
                        // When the company disallows printing social security numbers, the field
                        // is blanked. The entry detail then carries an empty employee id.
                        if (bIsEmployeeSSNumberPrintingAllowed == false)
                        {
                            // user selected to exclude employee SS number from generated direct deposit files
                            recordCheck.strSSNumber = "";
                        }
                        // Stops at the first match, so a duplicate employee id later in the table
                        // is never read.
                        break;
                    }
                }
            }

            // error if we reach the end of the table without finding the employee
            if (!bIsEmployeeFound)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }
            return bIsDirectDeposit;
        }

        /// <summary>
        /// Shows the no-checks warning. When processed checks are included, the text omits the
        /// condition about earlier file generations but still keeps all three notes.
        /// </summary>
        private void NoChecksInSpecifiedDateRangeHandler(bool bExcludeProcessedChecks)
        {
            string strMessageText = "";
            if (bExcludeProcessedChecks)
            {
                strMessageText = string.Format("{0}{1}{2}{3}{4}{5}",
            DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage1, DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage2,
            DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage3, DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage4,
            DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage5,DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage6);
            }
            else
            {
                strMessageText = string.Format("{0}{1}{2}{3}{4}",
         DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage1, DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage3,
         DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage4,
         DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage5, DirectDepositClient.strNoChecksInSpecifiedDateRangeWarningMessage6);
            }
            MessageBoxButtons m_CloseButton = MessageBoxButtons.OK;
            MessageBox.Show(strMessageText,
                 strNoChecksInSpecifiedDateRangeWarningCaption, m_CloseButton, MessageBoxIcon.Warning);
        }

    }
}
