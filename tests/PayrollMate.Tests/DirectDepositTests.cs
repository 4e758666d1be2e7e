/*
 * Tests the direct-deposit path: DirectDep writing an ACH file from a file header, one batch
 * header and its entries; DirectDepositClient choosing which checks go into that file; and the
 * client stopping on DirectDep's errors. The ACH tests call Initialize, AddBatch and Finalize in
 * that order on a temporary path, then read the file back record by record. The client tests fill
 * typed datasets in memory. They reach the client's non-public members by reflection, one member
 * to select check records and one to set the output path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Xunit;

namespace PayrollMate.Tests
{
    public class DirectDepositTests
    {
        /// <summary>
        /// Every field is assigned because the struct local is never created with new, and C#
        /// requires all its fields to be set before it can be returned. A field added to
        /// FileHeaderInputs must be set here too.
        /// </summary>
        static PmHelper.DirectDep.FileHeaderInputs FileHeader(string strDestination)
        {
            PmHelper.DirectDep.FileHeaderInputs header;
            header.m_strImmediateDestination = strDestination;
            header.m_strImmediateOrigin = "1123456789";
            header.m_strFileCreationDate = "121215";
            header.m_strFileCreationTime = "0930";
            header.m_strFileIDModifier = "A";
            header.m_strImmediateDestinationName = "First Bank";
            header.m_strImmediateOriginName = "Acme Inc";
            return header;
        }

        /// <summary>
        /// Every field of the struct is set, as in FileHeader. The company identification stays
        /// empty. With bIncludeCompanyInfo the batch gains an offsetting debit, and the test's
        /// entry hash shows that debit's routing begins 01100001.
        /// </summary>
        static PmHelper.DirectDep.BatchHeaderInputs BatchHeader(bool bIncludeCompanyInfo)
        {
            PmHelper.DirectDep.BatchHeaderInputs batch;
            batch.m_bIncludeCompanyInfo = bIncludeCompanyInfo;
            batch.m_strCompanyName = "Acme Inc";
            batch.m_strCompanyIdentification = "";
            batch.m_strCompanyEntryDescription = "PAYROLL";
            batch.m_strCompanyDescriptiveDate = "121214";
            batch.m_strEffectiveEntryDate = "121214";
            batch.m_strOriginatingFinancialInstitution = "011000015";
            batch.m_bIsCompanyBankAccountTypeSaving = false;
            batch.m_strCompanyBankAccountNumber = "999888";
            batch.m_strCompanyBankRoutingNumber = "011000015";
            batch.m_strCompanyFederalIdAsInCompanySetup = "12-3456789";
            return batch;
        }

        /// <summary>
        /// Every entry is a credit to account 12345678. The dashed employee id appears in the entry
        /// record as 123456789, as the first test checks.
        /// </summary>
        static PmHelper.DirectDep.EntryDetailInputs Entry(string strRouting, double dAmount, bool bIsSaving, string strName)
        {
            PmHelper.DirectDep.EntryDetailInputs entry;
            entry.m_bIsSaving = bIsSaving;
            entry.m_bIsDebit = false;
            entry.m_strRoutingNumber = strRouting;
            entry.m_strAccountNumber = "12345678";
            entry.m_dAmount = dAmount;
            entry.m_strEmployeeId = "123-45-6789";
            entry.m_strEmployeeName = strName;
            return entry;
        }

        /// <summary>
        /// The Guid gives each call its own name under the temp folder, so no two tests write the
        /// same file.
        /// </summary>
        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "pm-dd-" + Guid.NewGuid().ToString("N") + ".ach");
        }

        // Two checks of one pay date, as DirectDepositClient hands them on: one batch, credits to
        // checking (22) and savings (32); with company information an offsetting debit (27).
        [Theory]
        [InlineData(false, "220", "1566899999", "0004700961", "000000000000", "22,32")]
        [InlineData(true, "200", "1566689999", "0005800962", "000000200000", "22,32,27")]
        public void AchFileForTwoChecksOfOnePayDate(bool bIncludeCompanyInfo, string strServiceClass, string strRecordTypes,
            string strEntryHash, string strDebitTotal, string strTransactionCodes)
        {
            string strPath = TempFile();
            // The bank routing 011000015 passes the check digit, so the constructor records no
            // error.
            PmHelper.DirectDep dd = new PmHelper.DirectDep(strPath, FileHeader("011000015"));
            Assert.Empty(dd.m_arrErrors);
            // Initialize, then one AddBatch, then Finalize: the same order the refusal test uses.
            dd.Initialize();
            dd.AddBatch(BatchHeader(bIncludeCompanyInfo), new ArrayList {
                Entry("021000021", 1234.56, false, "Ann Lee"), Entry("026009593", 765.44, true, "Bob Ray") });
            dd.Finalize();

            // Records are split on CR LF, and RemoveEmptyEntries drops any empty piece, such as
            // one after a final line break.
            string[] arrLines = File.ReadAllText(strPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // ACH records are 94 characters each.
            Assert.All(arrLines, line => Assert.Equal(94, line.Length));
            // The first character of a record is its type: 1 is the file header, 5 the batch
            // header, 6 an entry, 8 the batch control and 9 the file control. Lines of nines pad
            // the file to a block of ten records, so both cases come to ten lines.
            Assert.Equal(strRecordTypes, string.Concat(Array.ConvertAll(arrLines, line => line.Substring(0, 1))));
            Assert.Equal(new string('9', 94), arrLines[9]);
            // Service class 220 means credits only, and 200 means mixed debits and credits, which
            // is the case once the offsetting debit is added.
            Assert.Equal(strServiceClass, arrLines[1].Substring(1, 3));
            // Positions 70–75 of the batch header hold the effective entry date given in
            // BatchHeader.
            Assert.Equal("121214", arrLines[1].Substring(69, 6));
            // The first entry's amount in cents, zero-filled: 1234.56 becomes 0000123456. The next
            // field holds the employee id with its dashes removed.
            Assert.Equal("0000123456", arrLines[2].Substring(29, 10));
            Assert.Equal("123456789", arrLines[2].Substring(39, 9));
            string strCodes = "";
            // Walks the entry records that follow the batch header. Code 22 is a checking credit,
            // 32 a savings credit and 27 a checking debit.
            for (int i = 2; arrLines[i][0] == '6'; i++)
                strCodes += (strCodes == "" ? "" : ",") + arrLines[i].Substring(1, 2);
            Assert.Equal(strTransactionCodes, strCodes);
            // The entry hash is the sum of the first eight routing digits of every entry: 02100002
            // + 02600959 = 4700961. With the offset's 01100001 it becomes 5800962, zero-filled to
            // ten digits.
            string strBatchControl = Array.Find(arrLines, line => line[0] == '8');
            Assert.Equal(strEntryHash, strBatchControl.Substring(10, 10));
            // A debit total of 2000.00 (1234.56 + 765.44) appears only with the offsetting debit.
            // The credit total is the same 200000 cents in both cases.
            Assert.Equal(strDebitTotal, strBatchControl.Substring(20, 12));
            Assert.Equal("000000200000", strBatchControl.Substring(32, 12));
            // The second character separates the file control record (90…) from the all-nines
            // padding lines.
            string strFileControl = Array.Find(arrLines, line => line[0] == '9' && line[1] == '0');
            // Batch count 000001 and block count 000001: one batch, and ten records make one
            // block.
            Assert.Equal("000001000001", strFileControl.Substring(1, 12));
            // The file's entry hash must equal that of its only batch.
            Assert.Equal(strEntryHash, strFileControl.Substring(21, 10));
        }

        // A routing number that fails the ABA check digit (the bank's, or an employee's) is one of
        // DirectDep's errors, and no file is written.
        [Theory]
        [InlineData("011000016", "021000021")]
        [InlineData("011000015", "021000022")]
        public void WrongRoutingNumberIsRefused(string strDestination, string strEmployeeRouting)
        {
            string strPath = TempFile();
            // ABA check: the digits, weighted 3, 7, 1 repeating, must sum to a multiple of ten.
            // 011000015 gives 7+1+7+5 = 20 and passes, while 011000016 gives 21 and fails.
            // Likewise 021000021 sums to 30 and 021000022 to 31.
            PmHelper.DirectDep dd = new PmHelper.DirectDep(strPath, FileHeader(strDestination));
            dd.Initialize();
            dd.AddBatch(BatchHeader(false), new ArrayList { Entry(strEmployeeRouting, 100, false, "Ann Lee") });
            // Exactly one error is expected whichever number is wrong, so the valid number adds
            // none.
            Assert.Single(dd.m_arrErrors);
            Assert.Contains("routing number", dd.m_arrErrors[0].ToString());
            // Assert.Throws matches the exact type, so Finalize must throw System.Exception
            // itself, not a subclass.
            Assert.Throws<Exception>(() => dd.Finalize());
            // A refused file leaves nothing at the path.
            Assert.False(File.Exists(strPath));
        }

        // The checks of the date range whose employee is enrolled; those used in an earlier file only
        // when the option does not exclude them; an employee not enrolled gives none.
        [Theory]
        [InlineData(true, "10")]
        [InlineData(false, "10,11")]
        public void ChecksAlreadyUsedAreLeftOutWhenTheOptionSaysSo(bool bExcludeProcessedChecks, string strExpectedCheckIds)
        {
            DataSet2 dsEmployees = new DataSet2();
            DataSet2.EmployeeBasicInformationDataTable employees = dsEmployees.EmployeeBasicInformation;
            // BankAccountType "1" is expected to come back as a savings account.
            employees.Rows.Add(Row(employees, "EmployeeId", 1, "FirstName", "Ann", "LastName", "Lee", "IsDirectDeposit", true,
                "BankRoutingNumber", "021000021", "BankAccountNumber", "12345678", "BankAccountType", "1"));
            // Bob is not enrolled, so his check 12 is left out even though it falls inside the
            // range.
            employees.Rows.Add(Row(employees, "EmployeeId", 2, "FirstName", "Bob", "IsDirectDeposit", false));
            DataSet3 dsChecks = new DataSet3();
            DataSet3.ChecksDataTable checks = dsChecks.Checks;
            // Checks 10 and 11 fall between 1 November and 31 December 2012 and check 13 (31
            // October) does not; check 11 is the one already used.
            checks.Rows.Add(Row(checks, "CheckId", 10, "EmployeeId", 1, "PayDate", "12/14/2012", "NetPay", "800.00", "WasUsedInDirectDeposit", false));
            checks.Rows.Add(Row(checks, "CheckId", 11, "EmployeeId", 1, "PayDate", "11/30/2012", "NetPay", "800.00", "WasUsedInDirectDeposit", true));
            checks.Rows.Add(Row(checks, "CheckId", 12, "EmployeeId", 2, "PayDate", "12/14/2012", "NetPay", "500.00"));
            checks.Rows.Add(Row(checks, "CheckId", 13, "EmployeeId", 1, "PayDate", "10/31/2012", "NetPay", "800.00"));

            DirectDepositClient client = new DirectDepositClient(null, new DataSet1(), dsEmployees, dsChecks);
            // The method fills the ArrayList at index 1 in place, so it is read back from arrArgs
            // afterwards.
            object[] arrArgs = { bExcludeProcessedChecks, new ArrayList(), new DateTime(2012, 11, 1), new DateTime(2012, 12, 31) };
            // FillCheckRecords is private and is found by reflection, so a change to its name or
            // parameters fails here at run time, not at compile time.
            typeof(DirectDepositClient).GetMethod("FillCheckRecords", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(client, arrArgs);

            string strCheckIds = "";
            foreach (DirectDepositClient.MyTableRecord record in (ArrayList)arrArgs[1])
            {
                strCheckIds += (strCheckIds == "" ? "" : ",") + record.strCheckId;
                Assert.Equal("021000021", record.strRoutingNumber);
                Assert.True(record.bIsSavingAccount);
            }
            Assert.Equal(strExpectedCheckIds, strCheckIds);
        }

        // A file path whose folder does not exist is one of DirectDep's errors: it is shown before
        // any check is marked as used.
        [Fact]
        public void FilePathInAMissingFolderIsShownAndMarksNoCheck()
        {
            DataSet1 dsCompany = new DataSet1();
            // These rows supply the header, batch and bank values the client reads. The routing
            // numbers pass the check digit, so the missing folder is expected to be the only
            // message.
            dsCompany.CompanyGeneralInformation.Rows.Add(Row(dsCompany.CompanyGeneralInformation, "ID", 1, "CompanyName", "Acme Inc"));
            dsCompany.CompanyTaxInformation.Rows.Add(Row(dsCompany.CompanyTaxInformation, "ID", 1, "FederalEmployerIdNumber", "12-3456789"));
            dsCompany.MyMaster.Rows.Add(Row(dsCompany.MyMaster, "ID", 1, "ExtraText1", "011000015"));
            dsCompany.CompanyDirectDepositInformation.Rows.Add(Row(dsCompany.CompanyDirectDepositInformation, "ID", 1, "DestinationRoutingNumber", "011000015",
                "CompanyIdAssignedByBank", "1123456789", "DestinationName", "First Bank", "OriginName", "Acme Inc", "FileCreationDate", "12/15/2012",
                "FileIdModifier", "A", "ExtraText2", "PAYROLL", "ExtraText4", "999888", "OriginRoutingNumber", "011000015"));
            DataSet3 dsChecks = new DataSet3();
            dsChecks.Checks.Rows.Add(Row(dsChecks.Checks, "CheckId", 10, "EmployeeId", 1, "PayDate", "12/14/2012", "NetPay", "800.00", "WasUsedInDirectDeposit", false));
            // The Guid-named folder is never created, so the output path's folder does not exist.
            string strFolder = Path.Combine(Path.GetTempPath(), "pm-dd-missing-" + Guid.NewGuid().ToString("N"));

            // The client is given a real MainForm, which is disposed when the block ends.
            using (MainForm main = new MainForm())
            {
                DirectDepositClient client = new DirectDepositClient(main, dsCompany, new DataSet2(), dsChecks);
                // m_strFilePath is private. Setting it by reflection places the output file inside
                // the missing folder.
                typeof(DirectDepositClient).GetField("m_strFilePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(client, Path.Combine(strFolder, "payroll.ach"));
                // One record shaped like those FillCheckRecords builds. nRowIndex 0 matches the
                // position of the only row in dsChecks.Checks.
                ArrayList arrRecords = new ArrayList { new DirectDepositClient.MyTableRecord { strPayDate = "12/14/2012", dNetPay = 800, strRoutingNumber = "021000021",
                    strAccountNumber = "12345678", strEmployeeFirstName = "Ann", strEmployeeLastName = "Lee", nRowIndex = 0 } };
                // arrRecords is a local because it is passed by ref. Assert.Single below fails if
                // any other message joins the folder error.
                List<string> texts = CheckDialogTests.Answering(new[] { "OK" }, () => client.ProceedInFileGeneration(ref arrRecords, null));

                Assert.Contains("does not exist: " + strFolder, Assert.Single(texts));
            }
            // The only check keeps WasUsedInDirectDeposit false after the run.
            Assert.False((bool)dsChecks.Checks.Rows[0]["WasUsedInDirectDeposit"]);
        }

        /// <summary>
        /// Arguments alternate column name and value, and columns not named keep their defaults. An
        /// odd count indexes past the end, and an unknown column name throws. The caller adds the
        /// returned row to the table.
        /// </summary>
        static DataRow Row(DataTable table, params object[] arrNamesAndValues)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < arrNamesAndValues.Length; i += 2)
                row[(string)arrNamesAndValues[i]] = arrNamesAndValues[i + 1];
            return row;
        }
    }
}
