/*
 * Runs each report page over one fixed company with two employees and three January checks, then
 * compares the report's table rows, flattened to text, with expected strings. PageOfKnownCompany
 * fills the company, employee and check datasets, creates the page type by reflection and makes it
 * visible. Rows then builds the report and reads its table bands. Two tests change the period
 * picker or the employee ticks after the page is set up and read the rows again, so the report
 * reflects the page's state when CreateReport is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using Xunit;

namespace PayrollMate.Tests
{
    public class ReportsTests
    {
        /// <summary>
        /// Arguments alternate a column name and its value, so an odd count throws on the missing
        /// value. The row is added before it is returned.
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
        /// Positions give tax ids 1 to 5. Ids 3 and 5 are marked below as paid by the employer, and
        /// the expected detail rows show those amounts in a separate column.
        /// </summary>
        static readonly string[] arrTaxTitles = { "Federal Income Tax", "Social Security (Employee)", "Social Security (Company)", "Medicare (Employee)", "Medicare (Company)" };

        // Check: id = number - 1000, employee, begin, pay date (= end), incomes (id, title, value), the five
        // federal taxes, 401k, totals and taxable wages (federal = state), leave hours.
        static void AddCheck(DataSet3 ds, int nCheckId, int nEmployeeId, string strBegin, string strPayDate, object[] arrIncomes, string[] arrTaxes,
            string str401k, string strIncome, string strTax, string strNet, string strFedTaxable, string strLeave)
        {
            // Check numbers are 1000 plus the id, so checks 1 to 3 print as 1001 to 1003. The end
            // date equals the pay date, state taxable copies federal taxable, and Social Security
            // and Medicare taxable both equal total income.
            Row(ds.Checks, "CheckId", nCheckId, "EmployeeId", nEmployeeId, "CheckNumber", (1000 + nCheckId).ToString(), "BeginDate", strBegin, "EndDate", strPayDate,
                "PayDate", strPayDate, "TotalIncome", strIncome, "TotalTax", strTax, "TotalDeduction", str401k, "NetPay", strNet,
                "FederalIncomeTaxTaxableIncomes", strFedTaxable, "StateIncomeTaxTaxableIncomes", strFedTaxable, "SocialSecurityTaxTaxableIncomes", strIncome,
                "MedicareTaxTaxableIncomes", strIncome, "ExtraText3", strLeave);
            // Incomes come in triples of id, title and value.
            for (int i = 0; i < arrIncomes.Length; i += 3)
                Row(ds.CheckIncomeDetails, "CheckId", nCheckId, "EmployeeId", nEmployeeId, "IncomeId", arrIncomes[i], "IncomeTitle", arrIncomes[i + 1], "IncomeValue", arrIncomes[i + 2]);
            for (int i = 0; i < arrTaxes.Length; i++)
                Row(ds.CheckTaxDetails, "CheckId", nCheckId, "EmployeeId", nEmployeeId, "TaxId", i + 1, "TaxTitle", arrTaxTitles[i], "TaxAmount", arrTaxes[i]);
            // An empty 401k amount adds no deduction row. Id 1001 matches the company's deduction
            // category.
            if ("" != str401k)
                Row(ds.CheckDeductionDetails, "CheckId", nCheckId, "EmployeeId", nEmployeeId, "DeductionId", 1001, "DeductionTitle", "401k", "DeductionAmount", str401k);
        }

        // Two employees, three checks: Ann Smith on 01/13 and 01/27, Bob Jones on 01/13 (2012).
        static Reports_Page PageOfKnownCompany(Type type, string strNoSSN = "0")
        {
            DataSet1 dsCompany = new DataSet1();
            Row(dsCompany.CompanyGeneralInformation, "ID", 1, "CompanyName", "Acme Inc");
            // ExtraNumber1 carries the setting that blanks Social Security numbers; the last test
            // passes "1".
            Row(dsCompany.CompanyTaxInformation, "ID", 1, "ExtraNumber1", strNoSSN);
            for (int i = 1; i <= 5; i++)
                Row(dsCompany.CompanyTaxCategories, "ID", i, "Title", arrTaxTitles[i - 1], "PaidBy", (3 == i || 5 == i) ? "Employer" : "Employee");
            Row(dsCompany.CompanyDeductionCategories, "ID", 1001, "Title", "401k", "PaidBy", "Employee");
            DataSet2 dsEmployees = new DataSet2();
            Row(dsEmployees.EmployeeBasicInformation, "EmployeeId", 1, "FirstName", "Ann", "LastName", "Smith", "Address1", "1 Main St", "City", "Fresno",
                "State", "CA", "ZipCode", "93650", "SocialSecurityNumber", "111-22-3333", "EmployeeStatus", "Active");
            // The second employee is inactive and paid monthly, and the expected list row shows
            // both values.
            Row(dsEmployees.EmployeeBasicInformation, "EmployeeId", 2, "FirstName", "Bob", "LastName", "Jones", "Address1", "2 Oak Ave", "City", "Clovis",
                "State", "CA", "ZipCode", "93611", "SocialSecurityNumber", "222-33-4444", "EmployeeStatus", "Inactive");
            Row(dsEmployees.EmployeeEarnings, "EmployeeId", 1, "PayFrequency", "Biweekly");
            Row(dsEmployees.EmployeeEarnings, "EmployeeId", 2, "PayFrequency", "Monthly");
            DataSet3 dsChecks = new DataSet3();
            AddCheck(dsChecks, 1, 1, "01/01/2012", "01/13/2012", new object[] { 1, "Regular", "1000.00" }, new[] { "100.00", "42.00", "62.00", "14.50", "14.50" },
                "50.00", "1000.00", "156.50", "793.50", "950.00", "4.00*8.00*2.00*0.00");
            AddCheck(dsChecks, 2, 2, "01/01/2012", "01/13/2012", new object[] { 3, "Salary", "2000.00" }, new[] { "250.00", "84.00", "124.00", "29.00", "29.00" },
                "", "2000.00", "363.00", "1637.00", "2000.00", "0.00*0.00*3.00*1.00");
            // The leave text holds four '*'-separated hours. The expected leave rows sum each
            // position over an employee's checks and follow each pair with its difference. For
            // employee 1, 4 + 4 = 8 and 8 + 0 = 8 leave 0, and 2 + 2 = 4 and 0 + 1 = 1 leave 3.
            AddCheck(dsChecks, 3, 1, "01/14/2012", "01/27/2012", new object[] { 1, "Regular", "1000.00", 2, "Overtime", "150.00" },
                new[] { "120.00", "48.30", "71.30", "16.68", "16.68" }, "50.00", "1150.00", "184.98", "915.02", "1100.00", "4.00*0.00*2.00*1.00");
            // Each report type needs a public parameterless constructor for this call.
            Reports_Page page = (Reports_Page)Activator.CreateInstance(type);
            page.Initialize(null, new DataSetMainForm1(), dsCompany, dsEmployees, dsChecks, new DataSet_Forms(), new DataSet_Master());
            // Called as when the page is shown, before any test changes its period or employee
            // ticks.
            page.YouAreVisibleNow();
            return page;
        }

        // The rows of the report's table, cells joined by "|", without the column headings.
        static string[] Rows(Reports_Page page)
        {
            // Only bands whose single control is a table are kept, and only each table's first row
            // is read. The first kept band holds the column headings, which Skip(1) drops.
            return page.CreateReport().Bands.Cast<Band>().Where(band => 1 == band.Controls.Count && band.Controls[0] is XRTable)
                .Select(band => string.Join("|", band.Controls[0].Controls[0].Controls.Cast<XRControl>().Select(cell => cell.Text))).Skip(1).ToArray();
        }

        /// <summary>
        /// Summary trace: the first pay date joins checks 1 and 2, giving 1000.00 + 2000.00 =
        /// 3000.00 of income, 156.50 + 363.00 = 519.50 of tax and 793.50 + 1637.00 = 2430.50 net.
        /// TotalTax is the employee share only (100 + 42 + 14.50 = 156.50). The employer share, 62
        /// + 14.50 + 124 + 29 + 71.30 + 16.68 = 317.48, makes 704.48 + 317.48 = 1021.96 in the
        /// liability and deposit totals.
        /// </summary>
        [Theory]
        [InlineData(typeof(Reports_PayrollJournalSummary_Report), "01/13/2012|2|3000.00|519.50|50.00|2430.50", "01/27/2012|1|1150.00|184.98|50.00|915.02",
            "Total|3|4150.00|704.48|100.00|3345.52")]
        [InlineData(typeof(Reports_PayrollJournalDetail_Report),
            "01/13/2012|1001|Smith, Ann||||||793.50", "|||Regular|1000.00||||", "|||Federal Income Tax||100.00|||", "|||Social Security (Employee)||42.00|||",
            "|||Social Security (Company)||||62.00|", "|||Medicare (Employee)||14.50|||", "|||Medicare (Company)||||14.50|", "|||401k|||50.00||",
            "01/13/2012|1002|Jones, Bob||||||1637.00", "|||Salary|2000.00||||", "|||Federal Income Tax||250.00|||", "|||Social Security (Employee)||84.00|||",
            "|||Social Security (Company)||||124.00|", "|||Medicare (Employee)||29.00|||", "|||Medicare (Company)||||29.00|",
            "01/27/2012|1003|Smith, Ann||||||915.02", "|||Regular|1000.00||||", "|||Overtime|150.00||||", "|||Federal Income Tax||120.00|||",
            "|||Social Security (Employee)||48.30|||", "|||Social Security (Company)||||71.30|", "|||Medicare (Employee)||16.68|||",
            "|||Medicare (Company)||||16.68|", "|||401k|||50.00||", "Total||||4150.00|704.48|100.00|317.48|3345.52")]
        [InlineData(typeof(Reports_PayrollDetails_Report),
            "Jones, Bob||||||1637.00", "|Salary|2000.00||||", "|Federal Income Tax||250.00|||", "|Social Security (Employee)||84.00|||",
            "|Medicare (Employee)||29.00|||", "|Social Security (Company)||||124.00|", "|Medicare (Company)||||29.00|",
            "Smith, Ann||||||1708.52", "|Regular|2000.00||||", "|Overtime|150.00||||", "|Federal Income Tax||220.00|||", "|Social Security (Employee)||90.30|||",
            "|Medicare (Employee)||31.18|||", "|401k|||100.00||", "|Social Security (Company)||||133.30|", "|Medicare (Company)||||31.18|",
            "Total||4150.00|704.48|100.00|317.48|3345.52")]
        [InlineData(typeof(Reports_PayrollTotals_Report), "Jones, Bob|1|2000.00|363.00|0.00|1637.00", "Smith, Ann|2|2150.00|341.48|100.00|1708.52",
            "Total|3|4150.00|704.48|100.00|3345.52")]
        [InlineData(typeof(Reports_EmployeeEarningsTotal_Report), "Jones, Bob|2000.00|2000.00|2000.00|2000.00|2000.00",
            "Smith, Ann|2150.00|2050.00|2150.00|2150.00|2050.00", "Total|4150.00|4050.00|4150.00|4150.00|4050.00")]
        [InlineData(typeof(Reports_TaxLiability_Report), "Federal Income Tax|470.00|0.00|470.00", "Social Security (Employee)|174.30|0.00|174.30",
            "Social Security (Company)|0.00|257.30|257.30", "Medicare (Employee)|60.18|0.00|60.18", "Medicare (Company)|0.00|60.18|60.18",
            "Total|704.48|317.48|1021.96")]
        [InlineData(typeof(Reports_DepositRequirement_Report), "01/13/2012|350.00|126.00|186.00|43.50|43.50|749.00",
            "01/27/2012|120.00|48.30|71.30|16.68|16.68|272.96", "Total|470.00|174.30|257.30|60.18|60.18|1021.96")]
        [InlineData(typeof(Reports_PayPeriods_Report), "01/01/2012|01/13/2012|01/13/2012|Jones, Bob|1002|2000.00", "|||Smith, Ann|1001|1000.00",
            "01/14/2012|01/27/2012|01/27/2012|Smith, Ann|1003|1150.00", "Total|||||4150.00")]
        [InlineData(typeof(Reports_EmployeesList_Report), "Jones, Bob|2 Oak Ave, Clovis, CA 93611|222-33-4444|Inactive|Monthly",
            "Smith, Ann|1 Main St, Fresno, CA 93650|111-22-3333|Active|Biweekly")]
        [InlineData(typeof(Reports_LeaveHours_Report), "Jones, Bob|0.00|0.00|0.00|3.00|1.00|2.00", "Smith, Ann|8.00|8.00|0.00|4.00|1.00|3.00",
            "Total|8.00|8.00|0.00|7.00|2.00|5.00")]
        public void ReportRowsAndTotalsComeFromTheChecksOfThePeriod(Type type, params string[] arrExpected)
        {
            // Employee 2 comes first in the per-employee reports and within the shared pay period,
            // matching last-name order. In the earnings totals, 950.00 + 1100.00 = 2050.00 of
            // federal and state taxable wages stand beside 2150.00 of income.
            Assert.Equal(arrExpected, Rows(PageOfKnownCompany(type)));
        }

        // The pay-date period leaves out the checks before it; an employee not ticked is left out.
        [Fact]
        public void PeriodAndChosenEmployeesSelectTheChecks()
        {
            Reports_Page page = PageOfKnownCompany(typeof(Reports_PayrollJournalSummary_Report));
            // Moving the begin date past the first pay date leaves only check 3, so it alone makes
            // the total.
            page.dateTimePicker_ReportBegin.Value = new DateTime(2012, 1, 14);
            Assert.Equal(new[] { "01/27/2012|1|1150.00|184.98|50.00|915.02", "Total|1|1150.00|184.98|50.00|915.02" }, Rows(page));

            page = PageOfKnownCompany(typeof(Reports_PayrollTotals_Report));
            // Item 0 is employee 2, listed first. Unticking it leaves employee 1's two checks:
            // 1000.00 + 1150.00 = 2150.00.
            page.checkedListBox_Employees.SetItemChecked(0, false);
            Assert.Equal(new[] { "Smith, Ann|2|2150.00|341.48|100.00|1708.52", "Total|2|2150.00|341.48|100.00|1708.52" }, Rows(page));
        }

        // The company's "do not print SSN" setting (ExtraNumber1 = 1) blanks the numbers.
        [Fact]
        public void EmployeesListLeavesOutSSNWhenTheCompanyForbidsIt()
        {
            // Only the Social Security column goes blank; the rest of the row matches the default
            // case.
            Assert.Equal("Jones, Bob|2 Oak Ave, Clovis, CA 93611||Inactive|Monthly", Rows(PageOfKnownCompany(typeof(Reports_EmployeesList_Report), "1"))[0]);
        }
    }
}
