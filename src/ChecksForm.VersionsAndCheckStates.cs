/*
 * Provides ChecksForm helpers that look up check rows by id, decide whether a check can still be
 * recalculated automatically, delete checks one at a time or in batches, and store each check's
 * three tax states. Most lookups scan the Checks rows in order, skip rows marked Deleted, compare
 * ids as text, and throw strMyDefaultExceptionMessage when nothing matches. Whether a check can be
 * edited combines two tests: one compares its pay date with the employee's latest check in that
 * pay year, and the other compares category versions stored on its detail rows with the company
 * dataset's current versions. Batch deletion collects ids by date range and employee, subtracts
 * totals, deletes the rows, then saves once through UpdateDataBase and resorts once. Tax states
 * are kept in ExtraText1 as one dash-joined string, which ReadCheckStates, WriteCheckStates and
 * SetChecksStates build and split through EncodeCheckStates and ParseCheckStates.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

namespace PayrollMate
{
    public partial class ChecksForm : System.Windows.Forms.Form
    {
        internal static bool m_bDidIshowDemoCheckMessage = false;
        private enum Sort_Order { Date, Employee };

        /// <summary>
        /// Filter that is kept between runs of the batch delete dialog. FillCheckIds keeps checks
        /// whose pay date lies between dtBeginDate and dtEndDate, both inclusive, and whose
        /// employee id equals strEmployeeId. strEmployeeName only goes into the warning text.
        /// </summary>
        public struct DeleteMultipleChecksOptions
        {
            public DateTime dtBeginDate;
            public DateTime dtEndDate;
            
            public string strEmployeeId;
            public string strEmployeeName;
        }

        /// <summary>
        /// MyIncomeControlTag, MyTaxControlTag and MyDeductionControlTag have the same shape: a row
        /// index plus a category id and its abbreviation.
        /// </summary>
        public struct MyIncomeControlTag
        {
            public int nRowIndex;
            public string strIncomeId;
            public string strAbbreviation;
        }
        public struct MyTaxControlTag
        {
            public int nRowIndex;
            public string strTaxId;
            public string strAbbreviation;
        }
        public struct MyDeductionControlTag
        {
            public int nRowIndex;
            public string strDeductionId;
            public string strAbbreviation;
        }
        /// <summary>
        /// Every member is a string copied with ToString from a Checks row. GetChecksTableDetails
        /// fills the first seven members and leaves the four vacation and sick hour members as they
        /// were.
        /// </summary>
        public struct MyCheckGeneralInfoStructure
        {
            public string strCheckId;
            public string strEmployeeId;
            public string strPayDate;
            public string strBeginDate;
            public string strEndDate;
            public string strCheckNumber;
            public string strMemo;
            public string strVacHoursEarnedOnCheck;
            public string strVacHoursUsedOnCheck;
            public string strSickHoursEarnedOnCheck;
            public string strSickHoursUsedOnCheck;
        }

        /// <summary>
        /// Finds the first non-deleted Checks row whose CheckId text equals strCheckId and copies
        /// its fields into the caller's structure, taking the memo from ExtraText2. Because
        /// checkInfo is passed by ref, members not copied here keep whatever the caller put in
        /// them. When no row matches it throws, so callers get either a filled structure or an
        /// exception.
        /// </summary>
        static internal void GetChecksTableDetails(DataSet3 dsChecks, string strCheckId, ref MyCheckGeneralInfoStructure checkInfo)
        {
            DataSet3.ChecksDataTable checksTable;
            DataColumn colCheckId;
            DataColumn colEmployeeId;
            DataColumn colPayDate;
            DataColumn colBeginDate;
            DataColumn colEndDate;
            DataColumn colCheckNumber;
            DataColumn colExtraText2;
            

            bool bFoundIt = false;

            checksTable = dsChecks.Checks;

            colCheckId = checksTable.CheckIdColumn;
            colEmployeeId = checksTable.EmployeeIdColumn;
            colPayDate = checksTable.PayDateColumn;
            colBeginDate = checksTable.BeginDateColumn;
            colEndDate = checksTable.EndDateColumn;
            colCheckNumber = checksTable.CheckNumberColumn;
            colExtraText2 = checksTable.ExtraText2Column;

            foreach (DataRow row in checksTable.Rows)
            {
                // Rows marked Deleted are skipped because reading their current values throws in
                // ADO.NET; the same guard appears in every scan below.
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colCheckId].ToString() == strCheckId) // found it.
                {
                    checkInfo.strCheckId = row[colCheckId].ToString();
                    checkInfo.strEmployeeId = row[colEmployeeId].ToString();
                    checkInfo.strPayDate = row[colPayDate].ToString();
                    checkInfo.strBeginDate = row[colBeginDate].ToString();
                    checkInfo.strEndDate = row[colEndDate].ToString();
                    checkInfo.strCheckNumber = row[colCheckNumber].ToString();
                    checkInfo.strMemo = row[colExtraText2].ToString();


                    bFoundIt = true;
                    break;
                }
            }

            if (!bFoundIt)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }
        }


        //
        // This method sets the bool arguments.
        //
        private void CanWeEditThisCheckCorrectly(MyCheckGeneralInfoStructure checkInfo, out bool bIsAutomaticallyCalcualted, out bool bIsOutOfSequenceDetected)
        {
            // Passing false selects the edit branch of DetectOutOfChronologicalOrder, which reads
            // m_strCurrentCheckId instead of checkInfo.strCheckId, so the current check must be
            // set before this call. The auto-calc test runs second and may write False into the
            // check's AutomaticallyCalculated column.
            bIsOutOfSequenceDetected = DetectOutOfChronologicalOrder(checkInfo, false);
            bIsAutomaticallyCalcualted = CanWeAutomaticallyCalculateThisCheck(checkInfo);
        }

        /// <summary>
        /// Decides whether the check's pay date falls before the employee's latest check in the
        /// same pay year. For an existing check, a same-day tie also counts when the current check
        /// id is lower than the latest one's. Example: the latest check is id 42; editing id 40
        /// with that same pay date returns true, and editing id 42 itself returns false.
        /// </summary>
        private bool DetectOutOfChronologicalOrder(MyCheckGeneralInfoStructure checkInfo, bool bIsNewCheck)
        {
            // The year of this pay date chooses which of the employee's checks are compared.
            DateTime dtPayDate = MyUtilities.MyConvertToDateTime(checkInfo.strPayDate);

            int nLatestCheckId;
            DateTime dateLatestCheck;

            bool bNoChecks = false;
            
            dateLatestCheck = GetDateOfLatestCheckForThisEmployeeThisYear(dataSet31, 
                                                                          checkInfo.strEmployeeId, 
                                                                          dtPayDate.Year, 
                                                                          out nLatestCheckId,
                                                                          out bNoChecks);
            bool bOutOfChron = false;

            // With no checks for this employee in that year, the returned date is only the
            // year-1900 starting value, so false is returned before any comparison.
            if (bNoChecks)
            {
                return bOutOfChron; // first check this year.
            }

            // The new-check branch reads no check id, so only a strictly earlier pay date counts
            // and a same-day pay date is in order.
            if (bIsNewCheck)
            {
                if (dtPayDate < dateLatestCheck) //  <--------------------Important
                {
                    bOutOfChron = true;
                }
            }
            else
            {
                // Convert.ToInt32 throws FormatException when m_strCurrentCheckId is not an
                // integer string.
                int nThisCheckId = System.Convert.ToInt32(m_strCurrentCheckId); 
                if (dtPayDate < dateLatestCheck) // out of chron.
                {
                    bOutOfChron = true;
                }
                else if ((dtPayDate == dateLatestCheck) && (nThisCheckId < nLatestCheckId))
                {
                    // On the same day, the check with the higher id is treated as the later one,
                    // which matches the tie-break in GetDateOfLatestCheckForThisEmployeeThisYear.
                    bOutOfChron = true;
                }
            }

            return bOutOfChron;
        }


        /// <summary>
        /// Returns whether a check may still be recalculated. A check already flagged as not
        /// automatically calculated stays that way. Otherwise the stored category version on each
        /// income, tax and deduction detail row of the check is compared as text with the company's
        /// current version. The first mismatch makes the result false and skips the later tables,
        /// and that false result is written back to the check row so later calls return early at
        /// the flag test.
        /// </summary>
        private bool CanWeAutomaticallyCalculateThisCheck(MyCheckGeneralInfoStructure checkInfo)
        {
            bool bCanCalc = true;

            DataSet3.ChecksDataTable checksTable = dataSet31.Checks;

            DataColumn colCheckId = checksTable.CheckIdColumn;
            DataColumn colAutoCalc = checksTable.AutomaticallyCalculatedColumn;

            bool bFoundIt = false;

            foreach (DataRow row in checksTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colCheckId].ToString() == checkInfo.strCheckId) // found it.
                {
                    // The flag column must hold text that Convert.ToBoolean accepts, such as True
                    // or False; an empty value throws FormatException.
                    bCanCalc = System.Convert.ToBoolean(row[colAutoCalc].ToString());
                    bFoundIt = true;
                    break;
                }
            }

            if (!bFoundIt)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            if (false == bCanCalc)
            {
                return false; // couldn't before...we set it that way.
            }


            DataSet3.CheckIncomeDetailsDataTable incomeDetailsTable;
            DataColumn colIncomePaychckId;
            DataColumn colIncomeId;
            DataColumn colCheckVersion;

            incomeDetailsTable = dataSet31.CheckIncomeDetails;

            colIncomePaychckId = incomeDetailsTable.CheckIdColumn;
            colIncomeId = incomeDetailsTable.IncomeIdColumn;
            colCheckVersion = incomeDetailsTable.IncomeCategoryVersionColumn;

            foreach (DataRow row in incomeDetailsTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colIncomePaychckId].ToString() == checkInfo.strCheckId) // found it.
                {
                    string strCheckIncomeVersion = row[colCheckVersion].ToString();
                    // The company lookup throws if this income category id is no longer in
                    // CompanyIncomeCategories, and that exception leaves this method uncaught.
                    string strIncomeVersion = GetIncomeCategoryVersion(m_frmMain.frmCompanySetup.CompanyDataset, row[colIncomeId].ToString());
                    
                    // Versions are compared as strings, so "1" and "1.0" count as different
                    // versions.
                    if (strCheckIncomeVersion != strIncomeVersion)
                    {
                        bCanCalc = false; // found them.
                        break;
                    }
                }
            }

            DataSet3.CheckTaxDetailsDataTable taxDetailsTable;
            DataColumn colTaxCheckId;
            DataColumn colTaxId;
            DataColumn colTaxVersion;

            // Each later table is scanned only while no version mismatch has been found.
            if (bCanCalc)
            {
                taxDetailsTable = dataSet31.CheckTaxDetails;

                colTaxCheckId = taxDetailsTable.CheckIdColumn;
                colTaxId = taxDetailsTable.TaxIdColumn;
                colTaxVersion = taxDetailsTable.TaxCategoryVersionColumn;

                foreach (DataRow row in taxDetailsTable.Rows)
                {
                    if (DataRowState.Deleted == row.RowState)
                    {
                        continue;
                    }

                    if (row[colTaxCheckId].ToString() == checkInfo.strCheckId) // found it.
                    {
                        string strCheckTaxVersion = row[colTaxVersion].ToString();
                        string strTaxVersion = GetTaxCategoryVersion(m_frmMain.frmCompanySetup.CompanyDataset, row[colTaxId].ToString());

                        if (strCheckTaxVersion != strTaxVersion)
                        {
                            bCanCalc = false; // found them.
                            break;
                        }
                    }
                }
            }


            DataSet3.CheckDeductionDetailsDataTable deductionDetailsTable;
            DataColumn colDeductionCheckId;
            DataColumn colDeductionId;
            DataColumn colDeductionVersion;

            if (bCanCalc)
            {
                deductionDetailsTable = dataSet31.CheckDeductionDetails;

                colDeductionCheckId = deductionDetailsTable.CheckIdColumn;
                colDeductionId = deductionDetailsTable.DeductionIdColumn;
                colDeductionVersion = deductionDetailsTable.DeductionCategoryVersionColumn;

                foreach (DataRow row in deductionDetailsTable.Rows)
                {
                    if (DataRowState.Deleted == row.RowState)
                    {
                        continue;
                    }

                    if (row[colDeductionCheckId].ToString() == checkInfo.strCheckId) // found it.
                    {
                        string strCheckDeductionVersion = row[colDeductionVersion].ToString();
                        string strDeductionVersion = GetDeductionCategoryVersion(m_frmMain.frmCompanySetup.CompanyDataset, row[colDeductionId].ToString());

                        if (strCheckDeductionVersion != strDeductionVersion)
                        {
                            bCanCalc = false; // found them.
                            break;
                        }
                    }
                }
            }

            // Only a false result is stored, because a true result means the flag read above was
            // already true. The row is found again by id to write the decision.
            if (!bCanCalc)
            {
                // decided to not don it...save this decision in row.
                foreach (DataRow row in checksTable.Rows)
                {
                    if (DataRowState.Deleted == row.RowState)
                    {
                        continue;
                    }
                    
                    if (row[colCheckId].ToString() == checkInfo.strCheckId) // found it.
                    {
                        row[colAutoCalc] = bCanCalc;
                        bFoundIt = true;
                        break;
                    }
                }

                if (!bFoundIt)
                {
                    throw new Exception(strMyDefaultExceptionMessage);
                }
            }

            return bCanCalc;
        }


        //
        // This method is used to assist in deciding if an automatically calcualted
        // check is outdated or not. This is relevant only to new and edit checks,
        // there's no logic in trying to auto calc checks that were already saved.
        //
        static internal DateTime GetDateOfLatestCheckForThisEmployeeThisYear(DataSet3 dsChecks, 
                                                                           string strEmployeeId, 
                                                                           int nYear, 
                                                                           out int nLatestCheckId,
                                                                           out bool bNoChecks)
        {
            // These defaults are what the caller receives when the employee has no non-deleted
            // check with a pay date in nYear: id -1, bNoChecks true, and the starting date set
            // below.
            nLatestCheckId = -1;
            bNoChecks = true;

            DataSet3.ChecksDataTable checksTable = dsChecks.Checks;

            DataColumn colEmployeeId = checksTable.EmployeeIdColumn;
            DataColumn colPayDate = checksTable.PayDateColumn;
            DataColumn colCheckId = checksTable.CheckIdColumn;

            // Holds the latest pay date seen so far; it starts in year 1900 so the first matching
            // check in nYear replaces it.
            DateTime dateOldestCheck = new DateTime(1900, 1, 1);

            foreach (DataRow row in checksTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }
                
                if (row[colEmployeeId].ToString() != strEmployeeId)
                {
                    continue;
                }
                
                DateTime dtPayDate = MyUtilities.MyConvertToDateTime(row[colPayDate].ToString());

                if (dtPayDate.Year != nYear)
                {
                    continue; // don't care about other years.
                }
                
                bNoChecks = false;
                
                // Among equal latest dates the highest check id is kept, so nLatestCheckId
                // does not depend on row order.
                if (dtPayDate > dateOldestCheck ||
                    (dtPayDate == dateOldestCheck && System.Convert.ToInt32(row[colCheckId].ToString()) > nLatestCheckId))
                {
                    dateOldestCheck = dtPayDate;
                    // Example: rows for this employee on day A (id 7) and a later day B (ids 9 and
                    // 12) give day B and id 12 in any row order. Check ids must be integer text,
                    // or Convert.ToInt32 throws.
                    nLatestCheckId = System.Convert.ToInt32(row[colCheckId].ToString());
                }
            }

            return dateOldestCheck;
        }


        /// <summary>
        /// Returns the IncomeCategoryVersion text of the first non-deleted company income category
        /// whose ID text equals strIncomeId, and throws when none matches. The tax and deduction
        /// version getters below follow the same pattern on their own tables.
        /// </summary>
        static internal string GetIncomeCategoryVersion(DataSet1 dsCompany, string strIncomeId)
        {
            DataSet1.CompanyIncomeCategoriesDataTable incomesTable;
            DataColumn colIncomeId;
            DataColumn colCheckVersion;

            incomesTable = dsCompany.CompanyIncomeCategories;

            colIncomeId = incomesTable.IDColumn;
            colCheckVersion = incomesTable.IncomeCategoryVersionColumn;

            bool bFoundIt = false;
            string strXYYY = "";

            foreach (DataRow row in incomesTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colIncomeId].ToString() == strIncomeId) // found it.
                {
                    strXYYY = row[colCheckVersion].ToString();
                    bFoundIt = true;
                    break;
                }
            }


            if (!bFoundIt)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            return strXYYY;
        }


        /// <summary>
        /// Same lookup as GetIncomeCategoryVersion, done on CompanyTaxCategories and its
        /// TaxCategoryVersion column.
        /// </summary>
        static internal string GetTaxCategoryVersion(DataSet1 dsCompany, string strTaxId)
        {
            DataSet1.CompanyTaxCategoriesDataTable taxesTable;
            
            DataColumn colTaxId;
            DataColumn colTaxVersion;

            taxesTable = dsCompany.CompanyTaxCategories;
            
            colTaxId = taxesTable.IDColumn;
            colTaxVersion = taxesTable.TaxCategoryVersionColumn;

            bool bFoundIt = false;
            string strXYYY = "";

            foreach (DataRow row in taxesTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colTaxId].ToString() == strTaxId) // found it.
                {
                    strXYYY = row[colTaxVersion].ToString();
                    bFoundIt = true;
                    break;
                }
            }

            if (!bFoundIt)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            return strXYYY;
        }

        /// <summary>
        /// Same lookup as GetIncomeCategoryVersion, done on CompanyDeductionCategories and its
        /// DeductionCategoryVersion column.
        /// </summary>
        static internal string GetDeductionCategoryVersion(DataSet1 dsCompany, string strDeductionId)
        {
            DataSet1.CompanyDeductionCategoriesDataTable deductionsTable;
            
            DataColumn colDeductnId;
            DataColumn colDeductnVersion;

            deductionsTable = dsCompany.CompanyDeductionCategories ;
            
            colDeductnId = deductionsTable.IDColumn;
            colDeductnVersion = deductionsTable.DeductionCategoryVersionColumn;

            bool bFoundIt = false;
            string strXYYY = "";

            foreach (DataRow row in deductionsTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colDeductnId].ToString() == strDeductionId) // found it.
                {
                    strXYYY = row[colDeductnVersion].ToString();
                    bFoundIt = true;
                    break;
                }
            }


            if (!bFoundIt)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            return strXYYY;
        }


        //
        // The next method extracts extra date information from the pay date. This avoids
        // replication of fields, it is only used for display purposes.
        // 
        private void AddExtraColumnsToChecksDataView()
        {
            DataColumn colPayMonth;
            DataColumn colPayYear;

            // Columns are added only when absent, so repeated calls reuse the existing PayMonth
            // and PayYear columns instead of throwing on a duplicate column name.
            if (!dataView1.Table.Columns.Contains("PayMonth"))
            {
                colPayMonth = new DataColumn("PayMonth");
                dataView1.Table.Columns.Add(colPayMonth);
            }
            else
            {
                colPayMonth = dataView1.Table.Columns["PayMonth"];
            }
            
            if (!dataView1.Table.Columns.Contains("PayYear"))
            {
                colPayYear = new DataColumn("PayYear");
                dataView1.Table.Columns.Add(colPayYear);
            }
            else
            {
                colPayYear = dataView1.Table.Columns["PayYear"];
            }


            // colPayDate belongs to dataSet31.Checks, so indexing dataView1.Table rows with it
            // requires the view to be over that same table.
            DataColumn colPayDate = dataSet31.Checks.PayDateColumn;

           
            string strPayDate;
            DateTime dtPayDate;

            int nMonth, nYear;

            foreach (DataRow row in dataView1.Table.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }
                strPayDate = row[colPayDate].ToString();
                dtPayDate = MyUtilities.MyConvertToDateTime(strPayDate);
                nMonth = dtPayDate.Month;
                nYear = dtPayDate.Year;

                // Values are stored as unpadded text, so a March pay date gives "3" and the year
                // gives four digits. Assigning them moves unchanged rows to the Modified state.
                row[colPayMonth] = nMonth.ToString();
                row[colPayYear] = nYear.ToString();
            }
        }


        /// <summary>
        /// Reads ExtraNumber1 of the first CompanyTaxInformation row. The value 1 returns false and
        /// any other integer returns true. An empty table, a null value or non-integer text is
        /// caught and treated as 0, which also returns true.
        /// </summary>
        static internal bool IsEmployeeSSNumberPrintingAllowed(DataSet1 dsCompany)
        {
            DataSet1.CompanyTaxInformationDataTable taxInfoTable = dsCompany.CompanyTaxInformation;

            DataColumn colT0 = taxInfoTable.ExtraNumber1Column;


            int nAllowPrinting = 0;

            try 
            {
                nAllowPrinting = System.Convert.ToInt32(taxInfoTable.Rows[0][colT0].ToString());
            }
            catch
            {
                nAllowPrinting = 0; // default
            }
           
            if (1 == nAllowPrinting)
            {
                return false;
            }

            return true;
        }
        //
        // The next two methods need to get called every time we do a batch processing event
        // in quickbooks and/or payroll. Example: Check editing, deleteion, and qb account names
        // changed. By batch process we mean that we have to go through each check in the dataSet31
        // table. It is way way faster to do this than doing it one by one for each event.
        //
        internal void OnQuickBooksIIFAccountsNamesChanged()
        {
            try
            {
                // UpdateDataSet failures are shown in a message box and not rethrown, so whoever
                // calls this handler never sees the exception.
                UpdateDataSet();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        internal void OnDirectDepositProcessingDone()
        {
            try
            {
                // Handled the same way as OnQuickBooksIIFAccountsNamesChanged: any exception from
                // UpdateDataSet ends in a message box.
                UpdateDataSet();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Reads the check's WasUsedInDirectDeposit column. Text that does not convert to a bool,
        /// such as an empty value, counts as false, but an unknown check id throws
        /// strMyDefaultExceptionMessage.
        /// </summary>
        static internal bool WasThisCheckUsedInDirectDep(string strCheckId, DataSet3 dsChecks)
        {
            DataSet3.ChecksDataTable checksTable = dsChecks.Checks;

            DataColumn colCheckId = checksTable.CheckIdColumn;
            DataColumn colUsedInDirectDep = checksTable.WasUsedInDirectDepositColumn;

            bool bFoundIt = false;
            bool bUsedInDD = false;

            foreach (DataRow row in checksTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colCheckId].ToString() == strCheckId) // found it.
                {
                    try
                    {
                        bUsedInDD = System.Convert.ToBoolean(row[colUsedInDirectDep].ToString());
                    }
                    catch
                    {
                        bUsedInDD = false; // default value..
                    }

                    bFoundIt = true;
                    break;
                }
            }

            if (!bFoundIt)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            return bUsedInDD;
        }


        //
        // The next three methods handle the deletion of checks.
        //
        private void DeleteThisCheck(string strCheckId, bool bResortChecks)
        {
            DataSet3.ChecksDataTable checksTable = dataSet31.Checks;
            DataColumn colCheckId = checksTable.CheckIdColumn;

            // Marks the first non-deleted row with this id as deleted and then removes its detail
            // rows through DeleteCheckDetailRows. An id with no matching row does nothing and
            // raises no error.
            foreach (DataRow row in checksTable)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colCheckId].ToString() == strCheckId)
                {
                    row.Delete();
                    DeleteCheckDetailRows(strCheckId);
                    // The break ends the enumeration right after Delete, which can remove a newly
                    // added row from the collection being enumerated.
                    break;
                }
            }

            // Batch callers pass false and resort once themselves after all deletions.
            if (bResortChecks)
            {
                OnSortOrderChanged();
            }
        }


        //
        // This method does 3 things: update dataset, make a backup, and update database.
        //
        private bool DeleteTheseChecks(ArrayList arrChecksIds, bool bResortChecks)
        {
            // Starts true and becomes false only when an exception reaches the catch below.
            bool bWasSuccesful = true;
            
            System.Windows.Forms.Cursor previousCursor = this.Cursor;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                for (int i = 0; i < arrChecksIds.Count; i++)
                {
                    string strCheckId = arrChecksIds[i].ToString();
                    // Totals are adjusted while the check row still exists, before DeleteThisCheck
                    // marks it deleted. Resorting is put off to a single call after the loop.
                    SubtractCheckIncomesFromEmployeeTotalsTableValues(strCheckId);
                    DeleteThisCheck(strCheckId, false);
                }

                // The database is written once for the whole batch. If an exception stops the
                // loop, UpdateDataBase is not reached and the checks already processed stay
                // deleted in the dataset only.
                UpdateDataBase();

                if (bResortChecks)
                {
                    OnSortOrderChanged();
                }
            }
            catch (Exception ex)
            {
                bWasSuccesful = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            // The cursor is restored on both paths because the catch does not rethrow.
            this.Cursor = previousCursor;

            return bWasSuccesful;
        }

        //
        // The next method handles the dialog form that lets us delete multiple checks.
        //
        internal void OnDeleteMultipleChecks()
        {
            // The dialog opens with the last options used, and the options from a confirmed dialog
            // replace them for the next run.
            Checks_Delete_Batch_OptionsDialog frmOptions = new Checks_Delete_Batch_OptionsDialog(m_frmMain.frmEmployees.EmployeesDataset, m_deleteMultipleChecksOptions);
            MyUtilities.CenterChildFormWithinParent(frmOptions, m_frmMain);

            if (DialogResult.OK == frmOptions.ShowDialog())
            {
                m_deleteMultipleChecksOptions = frmOptions.reportOptions;

                ArrayList arrChecksIds = new ArrayList();

                // Matching ids are collected before anything is deleted, so the warning can show
                // how many checks will go.
                FillCheckIds(ref arrChecksIds, m_deleteMultipleChecksOptions);

                // set up warning message for user.
                
                if (arrChecksIds.Count > 0)
                {
                    string strWarningMessage = strDeleteMultChecksWarningMessage1;
                    
                    // The warning is built in this order: prefix, employee name, begin date, end
                    // date, then the check count closed by "]". Both dates use MM/dd/yyyy.
                    strWarningMessage += m_deleteMultipleChecksOptions.strEmployeeName;

                    strWarningMessage += strDeleteMultChecksWarningMessage2;
                    strWarningMessage += m_deleteMultipleChecksOptions.dtBeginDate.ToString("MM/dd/yyyy");
                    strWarningMessage += strDeleteMultChecksWarningMessage3;
                    strWarningMessage += m_deleteMultipleChecksOptions.dtEndDate.ToString("MM/dd/yyyy");

                    strWarningMessage += strDeleteMultChecksWarningMessage4;
                    strWarningMessage += arrChecksIds.Count.ToString();
                    strWarningMessage += "]";

                    CriticalDecisionDialog2 frmWarningMessageDialog;
                    frmWarningMessageDialog = new CriticalDecisionDialog2(strWarningMessage, "Attention", "Yes I want to delete these checks");
                    MyUtilities.CenterChildFormWithinParent(frmWarningMessageDialog, m_frmMain);

                    // Only an explicit Yes deletes; any other result shows the aborted message.
                    // The success message appears only when DeleteTheseChecks returns true,
                    // because its failure path has already shown the error.
                    if (DialogResult.Yes == frmWarningMessageDialog.ShowDialog())
                    {
                        if (DeleteTheseChecks(arrChecksIds, true))
                        {
                            System.Windows.Forms.MessageBox.Show(strChecksDeleteSuccessfulMessage, strChecksDeleteSuccessfulCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // operation was canceled by user.
                        System.Windows.Forms.MessageBox.Show(strDeleteMultChecksAbortedMessage, "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(strNoChecksToDeleteForEmployeeWarningMessage, "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                arrChecksIds.Clear();
            }
        }
        

        /// <summary>
        /// Appends the ids of one employee's non-deleted checks whose pay date lies between the
        /// begin and end dates, both ends included. The comparison uses full DateTime values, so a
        /// time of day on either side moves the bounds.
        /// </summary>
        private void FillCheckIds(ref ArrayList arrChecksIds, DeleteMultipleChecksOptions deleteMultipleChecksOptions)
        {
            DataSet3.ChecksDataTable checksTable = dataSet31.Checks;
            DataColumn colCheckId = checksTable.CheckIdColumn;
            DataColumn colPayDate = checksTable.PayDateColumn;
            DataColumn colEmployeeId = checksTable.EmployeeIdColumn;
            
            DateTime dtPayDate;

            foreach (DataRow row in checksTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }
                
                dtPayDate = MyUtilities.MyConvertToDateTime(row[colPayDate].ToString());

                if (dtPayDate < deleteMultipleChecksOptions.dtBeginDate)
                {
                    continue;
                }

                if (dtPayDate > deleteMultipleChecksOptions.dtEndDate)
                {
                    continue;
                }

                if (row[colEmployeeId].ToString() != deleteMultipleChecksOptions.strEmployeeId)
                {
                    continue;
                }

                arrChecksIds.Add(row[colCheckId].ToString());
            }
        }
        
        //
        // These four methods let us deal with the tax states in a consistent manner to all our tax states handling methods. 
        // For example: we don't need to do this "(CheckStates.Length >= 3 ? CheckStates[3] : IncomeTaxState)". This breaks
        // portability. It is crucial for all of the states' handling methods to use the methods below for consistency and portability.
        //
        static internal void ReadCheckStates(DataSet3 dsChecks, string strCheckId, out string strIncomeTaxState, out string strUnemploymentInsuranceTaxState, out string strDisabilityInsuranceState)
        {
            // The outputs stay empty when the check is not found or its ExtraText1 is empty.
            // Unlike most lookups here, a missing id does not throw.
            strIncomeTaxState = strUnemploymentInsuranceTaxState = strDisabilityInsuranceState = ""; // default value

            DataSet3.ChecksDataTable checksTable = dsChecks.Checks;
            
            DataColumn colCheckId = checksTable.CheckIdColumn;
            DataColumn colExtraText1 = checksTable.ExtraText1Column; // this is where states are stored.
            
            string strCheckStates;

            foreach (DataRow row in checksTable)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colCheckId].ToString() == strCheckId) // found it.
                {
                    strCheckStates = row[colExtraText1].ToString();
                    ParseCheckStates(strCheckStates, out strIncomeTaxState, out strUnemploymentInsuranceTaxState, out strDisabilityInsuranceState);
                    break;
                }
            }
        }


        /// <summary>
        /// Encodes the three states and stores the result in ExtraText1 of the matching check. A
        /// missing id leaves every row untouched and raises no error.
        /// </summary>
        static internal void WriteCheckStates(DataSet3 dsChecks, string strCheckId, string strIncomeTaxState, string strUnemploymentInsuranceTaxState, string strDisabilityInsuranceState)
        {
            string strCheckStates = "";
            EncodeCheckStates(ref strCheckStates, strIncomeTaxState, strUnemploymentInsuranceTaxState, strDisabilityInsuranceState);

            DataSet3.ChecksDataTable checksTable = dsChecks.Checks;

            DataColumn colCheckId = checksTable.CheckIdColumn;
            DataColumn colExtraText1 = checksTable.ExtraText1Column; // this is where states are stored.

            foreach (DataRow row in checksTable)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colCheckId].ToString() == strCheckId) // found it.
                {
                    row[colExtraText1] = strCheckStates;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Splits the stored text at '-' into at most three parts, so extra dashes stay in the
        /// third part: "AB-CD-EF" gives AB, CD and EF, while "AB-CD-EF-GH" gives EF-GH as the
        /// disability state. Non-empty text must contain at least two dashes, as EncodeCheckStates
        /// produces; with fewer, the array has under three parts and the indexing throws
        /// IndexOutOfRangeException. Null or empty input gives three empty strings.
        /// </summary>
        static internal void ParseCheckStates(string strCheckStates, out string strIncomeTaxState, out string strUnemploymentInsuranceTaxState, out string strDisabilityInsuranceState)
        {
            strIncomeTaxState = strUnemploymentInsuranceTaxState = strDisabilityInsuranceState = ""; // default value

            if (null != strCheckStates && 0 < strCheckStates.Length && "" != strCheckStates)
            {
                string[] strCheckTaxStates = strCheckStates.Split(new char[] { '-' }, 3);

                strIncomeTaxState = strCheckTaxStates[0];
                strUnemploymentInsuranceTaxState = strCheckTaxStates[1];
                strDisabilityInsuranceState = strCheckTaxStates[2];
            }
        }

        /// <summary>
        /// Joins the states with '-' in the order income, unemployment, disability, which is the
        /// order ParseCheckStates reads back. A dash inside the first or second state would shift
        /// the parts when parsed.
        /// </summary>
        static internal void EncodeCheckStates(ref string strCheckStates, string strIncomeTaxState, string strUnemploymentInsuranceTaxState, string strDisabilityInsuranceState)
        {
            strCheckStates = "";
            strCheckStates = strIncomeTaxState + '-' + strUnemploymentInsuranceTaxState + '-' + strDisabilityInsuranceState;
        }
        //
        // The next four methods handle the tax states as described above...
        //
        static internal string GetDefaultCheckIncomeTaxState(DataSet3 dsChecks, string strCheckId)
        {
            // All three default getters find the check's employee and return that employee's
            // single tax state, so the three defaults always match. An unknown check id throws in
            // GetEmployeeIdFromCheckId.
            string strEmployeeId = GetEmployeeIdFromCheckId(dsChecks, strCheckId);
            return GetEmployeeTaxState(strEmployeeId);
        }

        static internal string GetDefaultCheckUnemploymentInsuranceTaxState(DataSet3 dsChecks, string strCheckId)
        {
            string strEmployeeId = GetEmployeeIdFromCheckId(dsChecks, strCheckId);
            return GetEmployeeTaxState(strEmployeeId);
        }

        static internal string GetDefaultCheckDisabilityInsuranceState(DataSet3 dsChecks, string strCheckId)
        {
            string strEmployeeId = GetEmployeeIdFromCheckId(dsChecks, strCheckId);
            return GetEmployeeTaxState(strEmployeeId);
        }

        static internal string GetEmployeeIdFromCheckId(DataSet3 dsChecks, string strCheckId)
        {
            DataSet3.ChecksDataTable checksTable = dsChecks.Checks;

            DataColumn colCheckId = checksTable.CheckIdColumn;
            DataColumn colEmployeeId = checksTable.EmployeeIdColumn;

            bool bFoundIt = false;
            string strEmployeeId = "-1"; // default value

            foreach (DataRow row in checksTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }

                if (row[colCheckId].ToString() == strCheckId) // found it.
                {
                    strEmployeeId = row[colEmployeeId].ToString();
                    bFoundIt = true;
                    break;
                }
            }

            if (!bFoundIt)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }

            return strEmployeeId;
        }

        
        static internal string GetEmployeeTaxState(string strEmployeeId)
        {
            return MyUtilities.FetchInformation.GetEmployeeTaxState(strEmployeeId);
        }

        //
        // The next method sets the state strings when we do a new check. Simple....
        //
        static internal void SetChecksStates(string strEmployeeId, ref string strCheckStates)
        {
            // The employee's one tax state fills all three parts, so state AB gives "AB-AB-AB",
            // and whatever strCheckStates held before is replaced.
            string strEmployeeState = MyUtilities.FetchInformation.GetEmployeeTaxState(strEmployeeId);

            EncodeCheckStates(ref strCheckStates, strEmployeeState, strEmployeeState, strEmployeeState);
        }
        //
        // The next method checks to see if this check number has ever been used in this company.
        // Used in prompting the user for overwriting check numbers, also used in assisting to
        // increment check numbers.
        //
        static internal bool IsThisCheckNumberUsedInThisCompany(string strCheckNumber, DataSet3 dsChecks)
        {
            // Searches the non-deleted checks of every employee and returns at the first match.
            // Numbers are compared as exact text, so "0100" and "100" count as different numbers
            // here.
            DataSet3.ChecksDataTable checksTable = dsChecks.Checks;

            DataColumn colCheckNumber = checksTable.CheckNumberColumn;

            foreach (DataRow row in checksTable.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }
                if (row[colCheckNumber].ToString() == strCheckNumber) // found one...
                {
                    return true;
                }
            }
            
            return false;
        }
    }
}
