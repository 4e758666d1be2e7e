/*
 * Checks the Form 940 page, its worksheet and its printed report against a small company that is
 * written to the company file and read back. MakeCompany saves the company, tax exemptions, checks
 * and deductions through the setup and checks forms. Open940 reloads them with fresh forms and
 * initializes the page, so the figures come from the saved file rather than the in-memory objects.
 * The tests read control text through the reflection helpers, drive handlers by name, and compare
 * against amounts worked out as 0.6% of taxable wages per quarter. The demo-gate test instead
 * watches for modal windows while a handler runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PayrollMate.Tests.Members;

namespace PayrollMate.Tests
{
    public class Form940Tests
    {
        /// <summary>
        /// Reads a control's Text by its field name.
        /// </summary>
        static string Text(object o, string name) { return ((Control)Get(o, name)).Text; }

        // Three employees' checks in the company file: #1 2,500 a quarter (over 7,000); #2 3,000 in
        // Q2 and Q3 less a 500 deduction exempt from unemployment tax each time; #3 1,200 in Q4 with
        // a deduction exempt from income tax only, and a 2011 check that does not count.
        static void MakeCompany()
        {
            TestCompany.Create();
            CompanySetupForm setup = new CompanySetupForm();
            setup.DataBaseInitialization();
            DataSet1 dsCompany = setup.CompanyDataset;
            // The EIN, name and state go into the first rows the setup form loaded, and
            // UpdateDataSet below writes them back.
            dsCompany.CompanyTaxInformation.Rows[0]["FederalEmployerIdNumber"] = "12-3456789";
            dsCompany.CompanyGeneralInformation.Rows[0]["CompanyName"] = "Acme Co";
            dsCompany.CompanyGeneralInformation.Rows[0]["State"] = "CA";
            // Each row pairs a deduction id with a tax id: 1001 is exempt from tax 8 and 1002 from
            // tax 1. The checks' deductions below use these ids.
            dsCompany.CompanyDeduction_TaxExemptions.Rows.Add(1001, 8);
            dsCompany.CompanyDeduction_TaxExemptions.Rows.Add(1002, 1);
            setup.UpdateDataSet();

            ChecksForm checks = new ChecksForm();
            checks.DataBaseInitialization();
            DataSet3 ds = checks.ChecksDataSet;
            // The 2012 totals are 4 x 2,500 = 10,000 for employee 1, 6,000 for employee 2 and
            // 1,200 for employee 3, giving 17,200. Check 8 is dated 2011 and stays out.
            object[,] rows = { { 1, 1, "02/15/2012", "2500.00" }, { 2, 1, "05/15/2012", "2500.00" }, { 3, 1, "08/15/2012", "2500.00" },
                { 4, 1, "11/15/2012", "2500.00" }, { 5, 2, "05/31/2012", "3000.00" }, { 6, 2, "09/28/2012", "3000.00" },
                { 7, 3, "12/14/2012", "1200.00" }, { 8, 3, "12/15/2011", "5000.00" } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                DataRow r = ds.Checks.NewRow();
                r["CheckId"] = rows[i, 0]; r["EmployeeId"] = rows[i, 1]; r["PayDate"] = rows[i, 2]; r["TotalIncome"] = rows[i, 3];
                ds.Checks.Rows.Add(r);
            }
            foreach (object[] d in new object[][] { new object[] { 5, 2, 1001, "500.00" }, new object[] { 6, 2, 1001, "500.00" }, new object[] { 7, 3, 1002, "100.00" } })
            {
                DataRow r = ds.CheckDeductionDetails.NewRow();
                r["CheckId"] = d[0]; r["EmployeeId"] = d[1]; r["DeductionId"] = d[2]; r["DeductionAmount"] = d[3];
                ds.CheckDeductionDetails.Rows.Add(r);
            }
            // Commits the checks and deductions through the checks form so that Open940 can load
            // them again.
            checks.UpdateDataSet();
        }

        // Form 940 opened as the Forms pane opens it, on the data read back from the company file.
        static Forms_940_Form Open940(Forms_940_Form frm940, DataSet_Master dsMaster)
        {
            MakeCompany();
            CompanySetupForm setup = new CompanySetupForm();
            setup.DataBaseInitialization();
            ChecksForm checks = new ChecksForm();
            checks.DataBaseInitialization();
            // The first argument and the employees dataset are passed as null.
            frm940.Initialize(null, setup.CommonDataSet, setup.CompanyDataset, null, checks.ChecksDataSet, new DataSet_Forms(), dsMaster);
            return frm940;
        }

        [Fact]
        public void Fill_GivesPart2AndPart5OfTheYear()
        {
            Forms_940_Form frm = Open940(new Forms_940_Form(), new DataSet_Master());
            // Exempt payments are the two 500 deductions. The excess over 7,000 is 3,000 from
            // employee 1 only, because employee 2's 6,000 less 1,000 stays under the limit.
            // Taxable wages are 17,200 - 4,000 = 13,200, and 13,200 x 0.006 = 79.20. By quarter:
            // Q1 is 2,500 giving 15.00; Q2 is 2,500 + 2,500 giving 30.00; Q3 is employee 1's last
            // 2,000 up to 7,000 plus 2,500, giving 27.00; Q4 is only 1,200, giving 7.20.
            var expected = new Dictionary<string, string> {
                { "numericTextBox_Part2_TotalPaymentsToAllEmployees", "17200.00" }, { "numericTextBox_Part2_PaymentsExemptFromFUTA", "1000.00" },
                { "numericTextBox_Part2_PaymentsExcessOf7000", "3000.00" }, { "numericTextBox_Part2_Subtotal", "4000.00" },
                { "numericTextBox_Part2_TotalTaxableFUTA", "13200.00" }, { "numericTextBox_Part2_TotalCalculatedFUTATax_b4July1st2011", "0.00" },
                { "numericTextBox_Part2_TotalCalculatedFUTATax_afterJune30th2011", "79.20" }, { "numericTextBox_Part2_FUTATaxBeforeAdjustment", "79.20" },
                { "numericTextBox_Part5_Box16a", "15.00" }, { "numericTextBox_Part5_Box16b", "30.00" }, { "numericTextBox_Part5_Box16c", "27.00" },
                { "numericTextBox_Part5_Box16d", "7.20" }, { "numericTextBox_Part5_TotalTaxLiabilityForTheYear", "79.20" },
                { "numericTextBox_Part4_TotalFUTAAfterAdjustment", "79.20" }, { "numericTextBox_Part4_BalanceDue", "79.20" },
                { "textBox_Part1_StateAbbreviationLetter1", "C" } };
            foreach (var pair in expected)
                Assert.Equal(pair.Key + "=" + pair.Value, pair.Key + "=" + Text(frm, pair.Key));
        }

        // Line 10 through the Forms pane: the link opens the worksheet with line 7a, the worksheet's
        // line 7 comes back to line 10 (and into the 4th quarter's liability, 16d = line 12 - 16a..c);
        // at "line 4 >= line 1" the worksheet stops with nothing.
        [Theory]
        [InlineData("500.00", "712.80", "72.80", "152.00", "80.00")]
        [InlineData("800.00", "712.80", "0.00", "79.20", "7.20")]
        public void Worksheet_Line7GoesToLine10(string strLine2, string strLine1, string strLine7, string strLine12, string strLine16d)
        {
            // After the pane's load handler runs, its m_frm940 and m_frm940Worksheet fields hold
            // the page and worksheet this test drives, and Open940 initializes that same page.
            FormsForm forms = new FormsForm();
            Call(forms, "FormsForm_Load", null, EventArgs.Empty);
            Forms_940_Form frm = Open940((Forms_940_Form)Get(forms, "m_frm940"), new DataSet_Master());
            Forms_940_Form_Worksheet ws = (Forms_940_Form_Worksheet)Get(forms, "m_frm940Worksheet");
            Call(frm, "linkLabel_ClickToEditWorksheet_LinkClicked", null, null);
            Assert.Equal("13200.00", ws.numericTextBox_Form940Line7.Text);
            ws.numericTextBox_Line2.Text = strLine2;
            // This fills one state row: 5,000 taxable wages at a rate of .01, which the report
            // shows as an additional credit of 50.00.
            ws.arrNumericTextBox_ComputationRate[0].Text = ".01";
            ws.arrNumericTextBox_TaxableStateUnempWages[0].Text = "5000";
            ws.numericTextBox_Line5b.Text = "100";
            Call(ws, "linkLabel_BackToForm940_LinkClicked", null, null);
            Assert.Equal(strLine7, Text(frm, "numericTextBox_Part3_Box10"));
            Assert.Equal(strLine12, Text(frm, "numericTextBox_Part4_TotalFUTAAfterAdjustment"));
            Assert.Equal(strLine16d, Text(frm, "numericTextBox_Part5_Box16d"));

            XtraReport_Form940_Worksheet report = new XtraReport_Form940_Worksheet();
            Call(ws, "FillReportFields", report);
            Assert.Equal(new[] { strLine1, "50.00", strLine7, "" }, new[] { report.xrLabel_Line1.Text, report.xrLabel_AdditionalCredit1.Text, report.xrLabel_Line7.Text, report.xrLabel_State2.Text });
        }

        // "All wages excluded from state unemployment tax": line 9 = line 7a x .054 into line 12;
        // the "some" box turns it off again.
        [Fact]
        public void Part3_AllExcluded_FillsLine9()
        {
            Forms_940_Form frm = Open940(new Forms_940_Form(), new DataSet_Master());
            ((CheckBox)Get(frm, "checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax")).Checked = true;
            Assert.Equal("712.80", Text(frm, "numericTextBox_Part3_Box9"));
            Assert.Equal("792.00", Text(frm, "numericTextBox_Part4_TotalFUTAAfterAdjustment"));
            ((CheckBox)Get(frm, "checkBox_Part3_SomeTaxableFUTAExcludedFromStateUnemploymentTax")).Checked = true;
            Assert.False(((CheckBox)Get(frm, "checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax")).Checked);
            Assert.Equal("79.20", Text(frm, "numericTextBox_Part4_TotalFUTAAfterAdjustment"));
        }

        // Behind the demo gate: the report labels take the page's values, the company and the
        // preparer kept in the master file's GlobalSettings.
        [Fact]
        public void FillReportFields_CopiesThePage()
        {
            DataSet_Master dsMaster = new DataSet_Master();
            Forms_941_Form_PreparerInfo.PreparerInformation info = new Forms_941_Form_PreparerInfo.PreparerInformation();
            info.m_strPreparerName = "Pat Preparer";
            // The preparer goes into the master dataset before the page is opened on it.
            Forms_941_Form.WritePreparerInfo(dsMaster, info);
            Forms_940_Form frm = Open940(new Forms_940_Form(), dsMaster);
            XtraReport_Form940 report = new XtraReport_Form940();
            Call(frm, "FillReportFields", report);
            // The EIN 12-3456789 is split into single digits on page 1 and into the part after the
            // dash on the voucher. Amounts are split into whole dollars and cents, with the zero
            // pre-July 2011 line left blank. The 16d value of 7.20 and the voucher's 79.20 follow
            // the Fill test's figures.
            Assert.Equal(new[] { "1", "3", "3456789", "Acme Co", "C", "17200", "00", "", "7", "20", "79", "20", "Pat Preparer" }, new[] {
                report.xrLabel_Page1_EmployerIdNumber1.Text, report.xrLabel_Page1_EmployerIdNumber3.Text, report.xrLabel_Voucher_EmployerIdNumberPart2.Text,
                report.xrLabel_Page1_CompanyName.Text, report.xrLabel_Part1_StateAbbreviation_FirstLetter.Text,
                report.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.Text, report.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.Text,
                report.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.Text, report.xrLabel_Part5_Box16d_Whole.Text, report.xrLabel_Part5_Box16d_Fraction.Text,
                report.xrLabel_Voucher_Dollars.Text, report.xrLabel_Voucher_Cents.Text, report.xrLabel_Preparer_PreparerName.Text });
        }

        // The demo edition: Preview and Print of Form 940 and Preview of its worksheet show the
        // trial message and nothing else.
        [Theory]
        [InlineData(false, "button_Preview_Click")]
        [InlineData(false, "button_Print_Click")]
        [InlineData(true, "button_Preview_Click")]
        public void DemoGate_ShowsTheTrialMessageOnly(bool bWorksheet, string strHandler)
        {
            Form page = bWorksheet ? (Form)new Forms_940_Form_Worksheet() : new Forms_940_Form();
            List<string> seen = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it fires inside the modal loop the
            // handler starts and can close whatever dialog opened.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The list is copied first because closing a form changes Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal) continue;
                    // The trial dialog is recorded by its message, and any other modal window by
                    // its type name, which then fails the checks below.
                    seen.Add(f is EvaluationBehaviorDialog ? ((EvaluationBehaviorDialog)f).label_Message.Text : f.GetType().Name);
                    f.Close();
                }
            };
            timer.Start();
            try { Call(page, strHandler, null, EventArgs.Empty); }
            finally { timer.Stop(); }
            // Exactly one modal window must appear, and it must be the trial message.
            Assert.Single(seen);
            Assert.Contains("trial edition", seen[0]);
        }
    }
}
