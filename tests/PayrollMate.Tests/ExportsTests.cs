/*
 * Exercises the four payroll exporters (general ledger CSV, Quicken QIF, QuickBooks IIF and a W-2
 * tab layout) and the Quicken options dialog against one small in-memory company. Each test first
 * calls MakeCompany, which rebuilds the shared static datasets. It then wraps an export page with
 * Page, so the page is initialized on those datasets, and Lines runs the page's WriteFile on a
 * fresh temporary path and reads the file back. Expected lines are worked out from the fixture's
 * gross pay, withholdings and fixed tax rates, so changing any amount in MakeCompany changes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PayrollMate.Tests.Members;

namespace PayrollMate.Tests
{
    public class ExportsTests
    {
        /// <summary>
        /// These four are shared by every test in the class and are valid only after MakeCompany
        /// has run, since it reassigns all of them.
        /// </summary>
        static DataSet1 dsCompany;
        static DataSetMainForm1 dsCommon;
        static DataSet2 dsEmployees;
        static DataSet3 dsChecks;

        /// <summary>
        /// Takes alternating column-name and value arguments. An odd count throws on the missing
        /// value, and an unknown column name throws from the DataRow indexer.
        /// </summary>
        static void Row(DataTable t, params object[] pairs)
        {
            DataRow r = t.NewRow();
            for (int i = 0; i < pairs.Length; i += 2) r[(string)pairs[i]] = pairs[i + 1];
            t.Rows.Add(r);
        }

        // Company defaults (taxes 1, 2, 4 by the employee; 3, 5, 6 by the employer) and an employee
        // "Health Plan" deduction. Ann Lee: #1 01/06 gross 1000, fed 100, health 20, net 823.50;
        // #3 02/03 gross 2000, fed 300, health 20, net 1567.00. Bob Ray: #2 01/13 gross 500, fed 25,
        // net 446.75. SS 4.2% + 6.2%, Medicare 1.45% each, FUTA 0.6%.
        static void MakeCompany()
        {
            TestCompany.Create();
            CompanySetupForm setup = new CompanySetupForm();
            setup.DataBaseInitialization();
            dsCompany = setup.CompanyDataset;
            dsCommon = setup.CommonDataSet;
            // Deduction id 1 is the id that each check's CheckDeductionDetails row refers to
            // below.
            Row(dsCompany.CompanyDeductionCategories, "ID", 1, "Title", "Health Plan", "PaidBy", "Employee");
            dsEmployees = new DataSet2();
            Row(dsEmployees.EmployeeBasicInformation, "EmployeeId", 1, "FirstName", "Ann", "LastName", "Lee", "SocialSecurityNumber", "123-45-6789", "City", "Fresno", "State", "CA", "ZipCode", "93650");
            Row(dsEmployees.EmployeeBasicInformation, "EmployeeId", 2, "FirstName", "Bob", "LastName", "Ray", "SocialSecurityNumber", "987-65-4321");
            dsChecks = new DataSet3();
            // Check 3 is listed first, so the date order expected in the Quicken output cannot
            // come from insertion order. The columns are CheckId, EmployeeId, PayDate,
            // CheckNumber, gross, federal tax, the Health Plan amount and net pay as text.
            object[][] arrChecks = {
                new object[] { 3, 1, "02/03/2012", "1003", 2000.0, 300.0, 20.0, "1567.00" }, new object[] { 1, 1, "01/06/2012", "1001", 1000.0, 100.0, 20.0, "823.50" },
                new object[] { 2, 2, "01/13/2012", "1002", 500.0, 25.0, 0.0, "446.75" } };
            string[] arrTitles = { "Federal Income Tax", "Social Security (Employee)", "Social Security (Company)", "Medicare (Employee)", "Medicare (Company)", "Federal Unemployment (FUTA)" };
            foreach (object[] c in arrChecks)
            {
                double d = (double)c[4];
                // Gross is stored as text with two decimals, and the same text fills all three
                // taxable-income columns.
                string strGross = d.ToString("F2");
                Row(dsChecks.Checks, "CheckId", c[0], "EmployeeId", c[1], "PayDate", c[2], "CheckNumber", c[3], "TotalIncome", strGross, "NetPay", c[7],
                    "FederalIncomeTaxTaxableIncomes", strGross, "SocialSecurityTaxTaxableIncomes", strGross, "MedicareTaxTaxableIncomes", strGross);
                // Tax ids 1 to 6 line up with arrTitles. For a gross of 1000 this gives 100.00
                // federal, 42.00 and 62.00 Social Security, 14.50 twice for Medicare and 6.00
                // FUTA.
                double[] arrAmounts = { (double)c[5], d * 0.042, d * 0.062, d * 0.0145, d * 0.0145, d * 0.006 };
                for (int i = 0; i < 6; i++)
                    Row(dsChecks.CheckTaxDetails, "CheckId", c[0], "EmployeeId", c[1], "TaxId", i + 1, "TaxTitle", arrTitles[i], "TaxAmount", arrAmounts[i].ToString("F2"));
                // Each check also gets a State Income Tax row of 0.00, and none of the expected
                // outputs carry a line for it.
                Row(dsChecks.CheckTaxDetails, "CheckId", c[0], "EmployeeId", c[1], "TaxId", 7, "TaxTitle", "State Income Tax", "TaxAmount", "0.00");
                // Bob's check still gets a Health Plan row, with an amount of 0.00.
                Row(dsChecks.CheckDeductionDetails, "CheckId", c[0], "EmployeeId", c[1], "DeductionId", 1, "DeductionTitle", "Health Plan", "DeductionAmount", ((double)c[6]).ToString("F2"));
            }
        }

        static T Page<T>(T page) where T : Reports_Page
        {
            // The Forms and Master datasets are fresh and empty for each page, and the first
            // argument is passed as null.
            page.Initialize(null, dsCommon, dsCompany, dsEmployees, dsChecks, new DataSet_Forms(), new DataSet_Master());
            return page;
        }

        static string[] Lines(Action<string> write)
        {
            // A new GUID name on each call keeps runs from reading each other's output.
            string strPath = Path.Combine(Path.GetTempPath(), "pm-tests", Guid.NewGuid().ToString("N") + ".txt");
            write(strPath);
            return File.ReadAllLines(strPath);
        }

        static readonly DateTime dtJan1 = new DateTime(2012, 1, 1), dtJan31 = new DateTime(2012, 1, 31);

        [Fact]
        public void GeneralLedger_JournalEntryAChecksOfThePeriod()
        {
            MakeCompany();
            // Only checks 1001 and 1002 fall in January, so check 1003 (02/03) must not appear.
            string[] arrLines = Lines(p => Page(new Reports_ExportPayrollToGeneralLedger_Report()).WriteFile(p, dtJan1, dtJan31));

            // For check 1001 the debits are 1000.00 gross plus 82.50 employer tax (62.00 + 14.50 +
            // 6.00). The credits, 100.00 + 42.00 + 62.00 + 14.50 + 14.50 + 6.00 + 20.00 + 823.50,
            // also total 1082.50. Bob's employer tax is 31.00 + 7.25 + 3.00 = 41.25.
            Assert.Equal(new[] { "Date,Check Number,Employee,Account,Debit,Credit",
                "01/06/2012,1001,Ann Lee,Gross Wages Expense,1000.00,", "01/06/2012,1001,Ann Lee,Employer Payroll Tax Expense,82.50,",
                "01/06/2012,1001,Ann Lee,Federal Income Tax Payable,,100.00", "01/06/2012,1001,Ann Lee,Social Security (Employee) Payable,,42.00",
                "01/06/2012,1001,Ann Lee,Social Security (Company) Payable,,62.00", "01/06/2012,1001,Ann Lee,Medicare (Employee) Payable,,14.50",
                "01/06/2012,1001,Ann Lee,Medicare (Company) Payable,,14.50", "01/06/2012,1001,Ann Lee,Federal Unemployment (FUTA) Payable,,6.00",
                "01/06/2012,1001,Ann Lee,Health Plan Payable,,20.00", "01/06/2012,1001,Ann Lee,Cash,,823.50",
                "01/13/2012,1002,Bob Ray,Gross Wages Expense,500.00,", "01/13/2012,1002,Bob Ray,Employer Payroll Tax Expense,41.25," },
                arrLines.Take(13));
            // The 20 lines are the header, ten lines for check 1001 and nine for check 1002, one
            // fewer because its zero Health Plan amount gets no line.
            Assert.Equal(20, arrLines.Length);
            Assert.Equal("01/13/2012,1002,Bob Ray,Cash,,446.75", arrLines.Last());
            // Groups the data lines by check number (column 1) and requires each journal entry's
            // debit total to equal its credit total to two decimals.
            foreach (var entry in arrLines.Skip(1).GroupBy(l => l.Split(',')[1]))
                Assert.Equal(entry.Sum(l => Amount(l.Split(',')[4])), entry.Sum(l => Amount(l.Split(',')[5])), 2);
        }

        /// <summary>
        /// A blank debit or credit cell counts as zero, and any other text goes through
        /// double.Parse with the current culture.
        /// </summary>
        static double Amount(string s) { return "" == s ? 0 : double.Parse(s); }

        [Fact]
        public void Quicken_SelectedEmployeesChecksAsSplitBankTransactions()
        {
            MakeCompany();
            Reports_ExportPayrollToQIF_Report.ReportOptions options = new Reports_ExportPayrollToQIF_Report.ReportOptions();
            options.dtBeginDate = dtJan1;
            // A whole-year range also takes in Ann's February check 1003, while Bob stays out
            // because he is not selected.
            options.dtEndDate = new DateTime(2012, 12, 31);
            options.arrSelectedEmployees = new ArrayList { new MyComboBoxItem { strItemId = "1", strItemText = "Ann Lee" } };
            options.strQuickenCategoryName = "Wages";
            string[] arrLines = Lines(p => Page(new Reports_ExportPayrollToQIF_Report()).WriteFile(p, options));

            // Each check becomes a bank transaction whose T is minus net pay. Its splits are minus
            // gross followed by the employee-side withholdings only: -1000.00 + 100.00 + 42.00 +
            // 14.50 + 20.00 = -823.50. The employer's Social Security, Medicare and FUTA are
            // absent. Check 1003 gives 84.00 and 29.00, which are 2000 x 4.2% and 2000 x 1.45%.
            Assert.Equal(new[] { "!Type:Bank", "D01/06/2012", "T-823.50", "N1001", "PAnn Lee", "LWages", "SWages", "$-1000.00",
                "SFederal Income Tax", "$100.00", "SSocial Security (Employee)", "$42.00", "SMedicare (Employee)", "$14.50", "SHealth Plan", "$20.00", "^",
                "D02/03/2012", "T-1567.00", "N1003", "PAnn Lee", "LWages", "SWages", "$-2000.00", "SFederal Income Tax", "$300.00",
                "SSocial Security (Employee)", "$84.00", "SMedicare (Employee)", "$29.00", "SHealth Plan", "$20.00", "^" }, arrLines);
        }

        [Fact]
        public void QuickBooks_ATransactionACheckWhoseSplitsBalanceIt()
        {
            MakeCompany();
            // The January range yields two transactions, Ann's 1001 and Bob's 1002.
            string[] arrLines = Lines(p => Page(new Reports_ExportPayrollToIIF_Report()).WriteFile(p, dtJan1, dtJan31));

            // The three header rows come first. Each employer tax appears as a pair of splits, a
            // positive expense and a negative liability, so the pair cancels within the check.
            Assert.Equal(new[] { "!TRNS\tTRNSTYPE\tDATE\tACCNT\tNAME\tAMOUNT\tDOCNUM\tMEMO", "!SPL\tTRNSTYPE\tDATE\tACCNT\tNAME\tAMOUNT\tDOCNUM\tMEMO", "!ENDTRNS",
                "TRNS\tCHECK\t01/06/2012\tChecking\tAnn Lee\t-823.50\t1001\tPayroll", "SPL\tCHECK\t01/06/2012\tPayroll Expenses:Wages\tAnn Lee\t1000.00\t1001\tGross Wages",
                "SPL\tCHECK\t01/06/2012\tPayroll Liabilities:Federal Income Tax\tAnn Lee\t-100.00\t1001\tFederal Income Tax",
                "SPL\tCHECK\t01/06/2012\tPayroll Liabilities:Social Security (Employee)\tAnn Lee\t-42.00\t1001\tSocial Security (Employee)",
                "SPL\tCHECK\t01/06/2012\tPayroll Expenses:Social Security (Company)\tAnn Lee\t62.00\t1001\tSocial Security (Company)",
                "SPL\tCHECK\t01/06/2012\tPayroll Liabilities:Social Security (Company)\tAnn Lee\t-62.00\t1001\tSocial Security (Company)" }, arrLines.Take(9));
            // Keeps only the TRNS and ENDTRNS rows (the header rows start with '!') and expects
            // two transactions, each one closed.
            Assert.Equal(new[] { "TRNS", "ENDTRNS", "TRNS", "ENDTRNS" }, arrLines.Where(l => l.StartsWith("TRNS") || l == "ENDTRNS").Select(l => l.Split('\t')[0]));
            // Bob's FUTA is 500 x 0.6% = 3.00, and the test expects it as the next-to-last line.
            Assert.Equal("SPL\tCHECK\t01/13/2012\tPayroll Liabilities:Federal Unemployment (FUTA)\tBob Ray\t-3.00\t1002\tFederal Unemployment (FUTA)", arrLines[arrLines.Length - 2]);
            // The key selector below assigns strCheck as a side effect. Each TRNS line becomes the
            // key for itself and for the SPL lines after it, which works because GroupBy reads the
            // keys in sequence order.
            string strCheck = "";
            // Skip(3) drops the header rows. Each group, a transaction line plus its splits, must
            // sum to zero, for example -823.50 + 1000.00 - 100.00 - 42.00 + 62.00 - 62.00 and so
            // on.
            foreach (var check in arrLines.Skip(3).Where(l => l != "ENDTRNS").GroupBy(l => strCheck = l.StartsWith("TRNS") ? l : strCheck))
                Assert.Equal(0.0, check.Sum(l => Amount(l.Split('\t')[5])), 2);
        }

        /// <summary>
        /// Moves each character down by one code point, so a tab becomes '\b'. The expected text is
        /// written in plain form and shifted here to match the file.
        /// </summary>
        static string Shift(string s) { return new string(s.Select(ch => (char)(ch - 1)).ToArray()); }

        [Fact]
        public void W2Mate_ALineAnEmployeeWithTheW2Boxes_InTheShiftedTabLayout()
        {
            MakeCompany();
            Forms_W2_Form frmW2 = new Forms_W2_Form();
            Reports_ExportPayrollToW2Mate_Report page = new Reports_ExportPayrollToW2Mate_Report();
            // This page takes the W-2 form as its first argument, unlike the pages built through
            // Page.
            page.Initialize(frmW2, null, dsCommon, dsCompany, dsEmployees, dsChecks, new DataSet_Forms(), new DataSet_Master());
            // Ann's line is expected to sum both of her checks, so her Box 1 is 1000 + 2000 =
            // 3000.00.
            string[] arrLines = Lines(page.WriteFile);

            // The three lines are the header plus one line per employee.
            Assert.Equal(3, arrLines.Length);
            Assert.StartsWith(Shift("SSN\tFirst Name\tMiddle Name\tLast Name\tAddress1\tAddress2\tCity\tState\tZip Code\tEmail\tBox 1\tBox 2\tBox 3\t"), arrLines[0]);
            // Box 2 is 100 + 300 federal tax, Box 4 is Social Security 42 + 84, and Box 6 is
            // Medicare 14.50 + 29.00.
            Assert.StartsWith(Shift("123-45-6789\tAnn\t\tLee\t\t\tFresno\tCA\t93650\t\t3000.00\t400.00\t3000.00\t126.00\t3000.00\t43.50\t0.00\t"), arrLines[1]);
            Assert.StartsWith(Shift("987-65-4321\tBob\t\tRay\t\t\t\t\t\t\t500.00\t25.00\t500.00\t21.00\t500.00\t7.25\t"), arrLines[2]);
            // Every line, the header included, carries exactly 52 shifted tabs and ends with one,
            // so all rows have the same field count.
            Assert.All(arrLines, l => Assert.Equal(52, l.Count(ch => ch == '\b')));
            Assert.All(arrLines, l => Assert.EndsWith("\b", l));
        }

        // OK of the options dialog with Ann ticked: an empty Quicken category is asked about; "No"
        // keeps the dialog open and the options untouched, "Yes" takes the empty category.
        [Theory]
        [InlineData("Wages", new string[0], true, "Wages")]
        [InlineData("", new[] { "No" }, false, "unchanged")]
        [InlineData("", new[] { "Yes" }, true, "")]
        public void QuickenOptions_EmptyCategoryIsAskedAbout(string strCategory, string[] arrAnswers, bool bCloses, string strResult)
        {
            MakeCompany();
            Reports_ExportPayrollToQIF_Report.ReportOptions options = new Reports_ExportPayrollToQIF_Report.ReportOptions();
            options.dtBeginDate = dtJan1;
            options.dtEndDate = dtJan31;
            options.arrSelectedEmployees = new ArrayList();
            options.strQuickenCategoryName = "unchanged";
            Reports_ExportPayrollToQIF_Report_Options dlg = new Reports_ExportPayrollToQIF_Report_Options(dsCompany, dsEmployees, dsChecks, options);
            // The dialog's load handler is called by this name as it stands. It must fill the
            // employee list with Ann and Bob.
            Call(dlg, "Forms_941_FormAdjustments_Modify_Load", null, EventArgs.Empty);
            Assert.Equal(2, dlg.checkedListBox_SelectedEmployees.Items.Count);
            dlg.checkedListBox_SelectedEmployees.SetItemChecked(0, true);
            ((TextBox)Get(dlg, "textBox_Category")).Text = strCategory;

            // The answers go to CheckDialogTests.Answering along with the OK click, and texts
            // holds what it returns. The test expects one empty-category question per answer
            // given, and none when the category is filled.
            List<string> texts = CheckDialogTests.Answering(arrAnswers, () => Call(dlg, "button_Ok_Click", null, EventArgs.Empty));

            Assert.Equal(arrAnswers.Select(a => "Quicken Category is empty, are you sure you want to continue?"), texts);
            // DialogResult.None means the dialog stays open after the No answer.
            Assert.Equal(bCloses ? DialogResult.OK : DialogResult.None, dlg.DialogResult);
            Assert.Equal(strResult, options.strQuickenCategoryName);
            // Ann's tick reaches the options only when the dialog closes; after No the list stays
            // empty.
            Assert.Equal(bCloses ? 1 : 0, options.arrSelectedEmployees.Count);
        }
    }
}
