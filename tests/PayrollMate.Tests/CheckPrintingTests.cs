/*
 * Tests that a printed check takes its values from checks saved through the checks screen, and
 * that the several-checks report keeps only the chosen checks in a date range. Each test builds a
 * company file through ChecksHost, saves checks, and reopens the checks screen so the report is
 * built from what was written. It then disposes the main window and reads the report's labels by
 * name, joining their texts with "|" so one assertion can compare many fields.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.XtraReports.UI;
using Xunit;

namespace PayrollMate.Tests
{
    public class CheckPrintingTests
    {
        /// <summary>
        /// Looks each named control up in the parent's collection and joins their texts with "|" in
        /// the order the names are given.
        /// </summary>
        static string Texts(XRControl parent, params string[] arrNames)
        {
            return string.Join("|", arrNames.Select(n => parent.Controls[n].Text));
        }

        [Fact]
        public void PrintedCheckCarriesTheSavedChecksValues()
        {
            ChecksHost.CreateCompany();
            // Both checks belong to employee 1, so check 2's year-to-date figures add check 1's.
            // Income is 300.00 + 406.75 = 706.75, and tax and deduction are counted twice, giving
            // 20.00 and 10.00.
            ChecksHost.SaveChecks(new object[] { 1, 1, "01/06/2012", "300.00" }, new object[] { 2, 1, "01/13/2012", "406.75" });
            ChecksForm frm = ChecksHost.Open();
            XtraReport_PrintCheck rprt = new XtraReport_PrintCheck();

            // Fills the report for check id "2". The window is disposed right after, so the report
            // has to hold its own copies of the texts the assertions read.
            frm.FillPrintedCheckValues("2", rprt);
            frm.MdiParent.Dispose();

            // AddChecks gives each check the same pay, begin and end date, so the pay period reads
            // the same date twice.
            Assert.Equal("**406.75|01/13/2012|Pay Period: 01/13/2012 - 01/13/2012|12 Oak St|Springfield, IL 62704|DEMO|DEMO|DEMO",
                Texts(rprt.Detail, "xrLabel_Check_CheckValueInArabicNumerals", "xrLabel_Check_PayDate", "xrLabel_Check_PayPeriod",
                    "xrLabel_Check_EmployeeAddress_1", "xrLabel_Check_EmployeeCityStateZip", "xrLabel_Demo_Up", "xrLabel_Demo_Middle", "xrLabel_Demo_Down"));
            Assert.StartsWith("Four Hundred Six and 75/100", rprt.xrLabel_Check_CheckValueInWords.Text);
            Assert.Contains("Smith", rprt.xrLabel_Check_EmployeeName1.Text);
            Assert.True(rprt.xrLabel_Demo_Up.Visible && rprt.xrLabel_Demo_Middle.Visible && rprt.xrLabel_Demo_Down.Visible);
            foreach (XRPanel stub in new[] { rprt.xrPanel_Stub1, rprt.xrPanel_Stub2 })
            {
                // Takes the last character of the panel name, "1" or "2", so both stubs are
                // checked against the same label pattern.
                string n = stub.Name.Substring(stub.Name.Length - 1);
                Func<string, string> row = i => Texts(stub, "xrLabel_Stub" + n + "_IncomeAmount" + i, "xrLabel_Stub" + n + "_IncomeYTD" + i,
                    "xrLabel_Stub" + n + "_TaxDedName" + i, "xrLabel_Stub" + n + "_TaxDedAmount" + i, "xrLabel_Stub" + n + "_TaxDedYTD" + i);
                Assert.StartsWith("Regular", stub.Controls["xrLabel_Stub" + n + "_IncomeEarnings1"].Text);
                Assert.Equal("406.75|706.75|Federal Income Tax|10.00|20.00", row("1"));
                Assert.Equal("406.75|706.75|Health Plan|5.00|10.00", row("2"));
                // The totals row adds the tax and the deduction: 10.00 + 5.00 = 15.00 for this
                // check, and 20.00 + 10.00 = 30.00 year to date.
                Assert.Equal("Total Gross Pay|Total Withholding|15.00|30.00", Texts(stub, "xrLabel_Stub" + n + "_IncomeEarnings2",
                    "xrLabel_Stub" + n + "_TaxDedName3", "xrLabel_Stub" + n + "_TaxDedAmount3", "xrLabel_Stub" + n + "_TaxDedYTD3"));
            }
        }

        /// <summary>
        /// The range is February 2012 inclusive. For employee 1 it keeps checks 2 (02/01) and 3
        /// (02/29) and drops 1 (01/31) and 4 (03/01). Check 5 belongs to employee 2 and appears
        /// only with all employees. Voucher numbers are 1000 + id, so check 2 prints as 1002.
        /// </summary>
        [Theory]
        [InlineData(false, false, "1002:102.00 1003:103.00")]
        [InlineData(false, true, "1003:103.00 1002:102.00")]
        [InlineData(true, false, "1002:102.00 1003:103.00 1005:105.00")]
        public void SeveralChecksReportHoldsExactlyTheChosenChecksInRange(bool bAllEmployees, bool bReverse, string strChecks)
        {
            ChecksHost.CreateCompany();
            ChecksHost.SaveChecks(new object[] { 1, 1, "01/31/2012", "101.00" }, new object[] { 2, 1, "02/01/2012", "102.00" },
                new object[] { 3, 1, "02/29/2012", "103.00" }, new object[] { 4, 1, "03/01/2012", "104.00" }, new object[] { 5, 2, "02/10/2012", "105.00" });
            ChecksForm frm = ChecksHost.Open();
            // The screen's view is set to the current month before the report is built, so only
            // the report's own date range decides which 2012 checks it holds.
            frm.OnChecksViewRadioButtonsChanged(ChecksViewFilterOption.ThisMonth);
            Reports_CheckPrinting_Report.ReportOptions options = new Reports_CheckPrinting_Report.ReportOptions();
            options.dtBeginDate = new DateTime(2012, 2, 1);
            options.dtEndDate = new DateTime(2012, 2, 29);
            options.bGenerateReportForAllEmployees = bAllEmployees;
            options.arrSelectedEmployees = new ArrayList { new MyComboBoxItem { strItemId = "1" } };
            options.bSortCheckNumberChecked = true;
            options.bReverseOrder = bReverse;
            XtraReport_PrintCheck_2 rprt = null;
            // The flags start at the opposite of the expected result, so the assertion can only
            // pass if BuildReport sets bAny and clears bTooMany.
            bool bAny = false, bTooMany = true;

            Reports_CheckPrinting_Report.BuildReport(frm, frm.ChecksDataSet, ref rprt, options, ref bAny, ref bTooMany, ((MainForm)frm.MdiParent).frmEmployees.EmployeesDataset);
            frm.MdiParent.Dispose();

            Assert.True(bAny && !bTooMany);
            // Reads each band's first stub as "voucher:first income", in band order, so the
            // expected string checks both which checks are included and how they are sorted.
            Assert.Equal(strChecks, string.Join(" ", rprt.Bands.Cast<Band>().Select(b => b.Controls["xrPanel_Stub1"])
                .Select(p => p.Controls["xrLabel_Stub1_VoucherNumber"].Text + ":" + p.Controls["xrLabel_Stub1_IncomeAmount1"].Text)));
        }
    }
}
