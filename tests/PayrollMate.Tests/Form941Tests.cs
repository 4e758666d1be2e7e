/*
 * Tests the Form 941 page on the first quarter of 2012. It covers the figures filled from checks
 * and adjustments, Schedule B on the printed report, a quarter's deposits saved in the forms file,
 * and the preparer's details saved in the master file. PageOfKnownCompany builds the company and
 * checks datasets in memory and initializes a fresh page on a given forms dataset, so a test can
 * pass an empty one or one loaded from disk. Private members are reached through the Members
 * helpers and reflection. Saved data is checked by reloading it through new forms or by querying
 * the SQLite file directly.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;
using static PayrollMate.Tests.Members;

namespace PayrollMate.Tests
{
    public class Form941Tests
    {
        /// <summary>
        /// Used to find private instance fields such as m_nCurrentQuarter.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static Control Box(Form frm, string strName)
        {
            return (Control)Get(frm, strName);
        }

        /// <summary>
        /// Takes alternating column names and values and returns the added row; an odd count throws
        /// on the missing value.
        /// </summary>
        static DataRow Row(DataTable table, params object[] arrNamesAndValues)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < arrNamesAndValues.Length; i += 2)
                row[(string)arrNamesAndValues[i]] = arrNamesAndValues[i + 1];
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// EmployeeId equals the check id, so each check counts as a separate employee. The taxes
        /// are listed in tax-id order starting at 1.
        /// </summary>
        static void AddCheck(DataSet3 ds, int nCheckId, string strPayDate, string strWages, params string[] arrTaxes)
        {
            Row(ds.Checks, "CheckId", nCheckId, "EmployeeId", nCheckId, "PayDate", strPayDate, "FederalIncomeTaxTaxableIncomes", strWages,
                "SocialSecurityTaxTaxableIncomes", strWages, "MedicareTaxTaxableIncomes", strWages);
            for (int nTaxId = 1; nTaxId <= arrTaxes.Length; nTaxId++)
                Row(ds.CheckTaxDetails, "CheckId", nCheckId, "EmployeeId", nCheckId, "TaxId", nTaxId, "TaxAmount", arrTaxes[nTaxId - 1]);
        }

        // First quarter of 2012: a January and a February check (an April one is left out) and a
        // sick-pay adjustment of -10.00 on March 5th, as the Forms pane hands them to the page.
        static Forms_941_Form PageOfKnownCompany(DataSet_Forms dsForms)
        {
            DataSet1 dsCompany = new DataSet1();
            Row(dsCompany.CompanyGeneralInformation, "ID", 1, "CompanyName", "Acme Inc", "Address1", "1 Main St", "City", "Fresno", "State", "CA", "ZipCode", "93650");
            Row(dsCompany.CompanyTaxInformation, "ID", 1, "FederalEmployerIdNumber", "12-3456789");
            DataSet3 dsChecks = new DataSet3();
            // Check 1 is 1,000 with 100 withheld plus 42 + 62 + 14.50 + 14.50, which makes 233.00
            // for January.
            AddCheck(dsChecks, 1, "01/13/2012", "1000.00", "100.00", "42.00", "62.00", "14.50", "14.50");
            // Check 2's taxes total 416.07 for February. The April check below falls outside the
            // quarter.
            AddCheck(dsChecks, 2, "02/15/2012", "2000.50", "150.00", "84.02", "124.03", "29.01", "29.01");
            AddCheck(dsChecks, 3, "04/02/2012", "5000.00", "900.00");
            // The guard keeps a second sick-pay row out when the forms dataset passed in already
            // has adjustments, as one reloaded from the file can.
            if (0 == dsForms.Form941Adjustments.Rows.Count)
                Row(dsForms.Form941Adjustments, "ID", 1, "AdjustmentYear", 2012, "AdjustmentMonth", 3, "AdjustmentDate", "03/05/2012",
                    "AdjustmentValue", "-10.00", "AdjustmentTypeShortName", "7b_CurrentQuarterSickPay");
            Forms_941_Form frm = new Forms_941_Form();
            // The first two arguments are null and the employees dataset is empty.
            frm.Initialize(null, null, dsCompany, new DataSet2(), dsChecks, dsForms, new DataSet_Master());
            return frm;
        }

        [Fact]
        public void QuarterFiguresComeFromTheChecksAndAdjustments()
        {
            Forms_941_Form frm = PageOfKnownCompany(new DataSet_Forms());
            // Two employees were paid in the quarter, and wages are 1,000 + 2,000.50 = 3,000.50.
            // Social Security is 3,000.50 x 10.4% = 312.05 and Medicare 3,000.50 x 2.9% = 87.01.
            // The checks withheld 87.02 for Medicare, so 7a takes the 0.01 difference. Adjustments
            // of 0.01 - 10.00 = -9.99 bring 649.06 to 639.07. The months follow the checks' own
            // withholdings: 233.00, 416.07 and the -10.00 adjustment in March.
            string[] arrExpected = {
                "numericTextBox_NumberOfEmployees", "2", "numericTextBox_Wages", "3000.50", "numericTextBox_IncomeTaxWithheld", "250.00",
                "numericTextBox_TaxableSSWages", "3000.50", "numericTextBox_SSWagesTax", "312.05", "numericTextBox_TaxableMedicare", "3000.50",
                "numericTextBox_MedicareTax", "87.01", "numericTextBox_TotalSSandMedicare", "399.06", "numericTextBox_TotalTaxBeforeAdjustment", "649.06",
                "numericTextBox_Adjustment7a", "0.01", "numericTextBox_Adjustment7b", "-10.00", "numericTextBox_TotalAdjustments", "-9.99",
                "numericTextBox_TotalTaxAfterAdjustments", "639.07", "numericTextBox_BalanceDue", "639.07", "numericTextBox_Overpayment", "0.00",
                "numericTextBox_Month1Tax", "233.00", "numericTextBox_Month2Tax", "416.07", "numericTextBox_Month3Tax", "-10.00",
                "numericTextBox_TotalTax", "639.07", "textBox_StateAbbreviationLetter1", "C" };
            // When a value differs, the message names the field and shows its actual text.
            for (int i = 0; i < arrExpected.Length; i += 2)
                Assert.True(arrExpected[i + 1] == Box(frm, arrExpected[i]).Text, arrExpected[i] + ": " + Box(frm, arrExpected[i]).Text);
            // The total tax of 639.07 is under 2,500.
            Assert.True(((CheckBox)Box(frm, "checkBox_Line10IsLessThan2500")).Checked);
        }

        // Schedule B of the report: each pay date's liability on its own day, the adjustment on its
        // day, blanks elsewhere; the quarter box and the demo marks.
        [Fact]
        public void ScheduleBHoldsTheDailyLiabilities()
        {
            Forms_941_Form frm = PageOfKnownCompany(new DataSet_Forms());
            XtraReport_Form941 report = new XtraReport_Form941();
            // DecideFormPages runs with the Schedule B target before the fields are filled, and
            // the assertions below expect the page 1 wage label hidden as a result.
            Call(frm, "DecideFormPages", report, Forms_941_Form.Form941PrintTarget.ScheduleB);
            frm.FillReportFields(report);
            // Each liability lands in its pay day's cell: January 13, February 15 and March 5. The
            // negative adjustment prints in brackets, and a day without any liability stays blank.
            // The EIN's first and ninth digits are 1 and 9.
            Assert.Equal(new[] { "233", "00", "416", "07", "[10", "00]", "", "X", "639", "07", "1", "9" }, new[] {
                report.xrLabel_ScheduleB_Month1_Day13_Whole.Text, report.xrLabel_ScheduleB_Month1_Day13_Fraction.Text,
                report.xrLabel_ScheduleB_Month2_Day15_Whole.Text, report.xrLabel_ScheduleB_Month2_Day15_Fraction.Text,
                report.xrLabel_ScheduleB_Month3_Day5_Whole.Text, report.xrLabel_ScheduleB_Month3_Day5_Fraction.Text,
                report.xrLabel_ScheduleB_Month1_Day14_Whole.Text, report.xrLabel_ScheduleB_CheckQuarter1.Text,
                report.xrLabel_ScheduleB_TotalTax_Whole.Text, report.xrLabel_ScheduleB_TotalTax_Fraction.Text,
                report.xrLabel_ScheduleB_EmployerIdNumber1.Text, report.xrLabel_ScheduleB_EmployerIdNumber9.Text });
            Assert.True(report.xrLabel_Demo_Page4_1.Visible);
            Assert.False(report.xrLabel_Part1_Wages_Whole.Visible);
        }

        // Deposits typed for the third quarter go into that quarter's row of the company file and come
        // back when the quarter is chosen again; the first quarter keeps its own. A row read for
        // another quarter than the page's is added under the quarter asked for.
        [Fact]
        public void Form941RowOfAnotherQuarterIsWrittenAndReadBack()
        {
            // Creates the company file that the forms form loads and saves below.
            TestCompany.Create();
            FormsForm frmForms = new FormsForm();
            frmForms.DataBaseInitialization();
            Forms_941_Form frm = PageOfKnownCompany(frmForms.FormsDataset);
            // The forms form's handler is subscribed to the page's fx event before any fill, so it
            // is in place whenever the page raises it.
            frm.fx += frmForms.FormsDataSetNeedToBeUpdated;
            FieldInfo fiQuarter = typeof(Forms_941_Form).GetField("m_nCurrentQuarter", Private);
            // Quarter 3 is written straight into the private field and the fields are refilled for
            // it. Since no checks are dated July to September, that quarter's tax is 0.
            fiQuarter.SetValue(frm, 3);
            Call(frm, "FillFields", true);
            Box(frm, "numericTextBox_TotalDepositsForThisQuarter").Text = "700.00";

            // Year 2012 and quarter 4 come first, followed by seven null slots for the remaining
            // parameters.
            object[] arrArgs = { 2012, 4, null, null, null, null, null, null, null };
            Call(frm, "ReadForm941TableFields", arrArgs);
            // Saves the forms dataset to the file, which frmReload reads back below.
            frmForms.UpdateDataSet();

            FormsForm frmReload = new FormsForm();
            frmReload.DataBaseInitialization();
            DataSet_Forms.Form941DataTable table = frmReload.FormsDataset.Form941;
            // Sorted by quarter, the rows are quarter 1's, quarter 3's with the typed 700.00, and
            // a quarter 4 row added by the read.
            Assert.Equal("1 0.00|3 700.00|4 0", string.Join("|", Array.ConvertAll(table.Select("", "FormQuarter"), r => r["FormQuarter"] + " " + r["TotalDeposits"])));

            // A second page on the reloaded data must show quarter 3's deposit again. With no tax
            // for that quarter, the balance due is 0.00.
            Forms_941_Form frmAgain = PageOfKnownCompany(frmReload.FormsDataset);
            fiQuarter.SetValue(frmAgain, 3);
            Call(frmAgain, "FillFields", true);
            Assert.Equal("700.00", Box(frmAgain, "numericTextBox_TotalDepositsForThisQuarter").Text);
            Assert.Equal("0.00", Box(frmAgain, "numericTextBox_BalanceDue").Text);
        }

        // The preparer dialog's OK, as the page's button takes it: the details land in GlobalSettings of
        // the master file.
        [Fact]
        public void PreparerInfoIsSavedInTheMasterFile()
        {
            // HOME points at a fresh temporary folder for the length of the test and is put back
            // in finally.
            string strOldHome = Environment.GetEnvironmentVariable("HOME");
            string strHome = Path.Combine(Path.GetTempPath(), "pm-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strHome);
            Environment.SetEnvironmentVariable("HOME", strHome);
            MainForm frmMain = new MainForm();
            try
            {
                frmMain.Show();
                Forms_941_Form_PreparerInfo dlg = new Forms_941_Form_PreparerInfo(new Forms_941_Form_PreparerInfo.PreparerInformation());
                Box(dlg, "textBox_PreparerName").Text = "Pat Preparer";
                Box(dlg, "textBox_PTIN").Text = "P01234567";
                // The test relies on OK leaving the typed values in m_preparerInfo, which is then
                // written to the master dataset as the page's button would do.
                Call(dlg, "button_OK_Click", null, EventArgs.Empty);
                Forms_941_Form.WritePreparerInfo(frmMain.MasterDataset, dlg.m_preparerInfo);
                // After this call the values must be readable from the master file.
                frmMain.PreparerInfoNeedsToUpdateMasterDataBase();

                string strPath = MainForm.ToOleDbPath(MainForm.GetPayrollCommonDocumentsFolderPath() + "Master.PMF");
                using (SqliteConnection cnn = new SqliteConnection("Data Source=" + strPath))
                {
                    cnn.Open();
                    // Val1 and Val7 are joined with SQLite's || operator, and ExecuteScalar
                    // returns the first row's value.
                    Assert.Equal("Pat Preparer P01234567", new SqliteCommand("SELECT Val1 || ' ' || Val7 FROM GlobalSettings", cnn).ExecuteScalar());
                }
            }
            finally
            {
                frmMain.Dispose();
                Environment.SetEnvironmentVariable("HOME", strOldHome);
            }
        }
    }
}
