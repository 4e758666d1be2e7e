/*
 * Drives the checks screen against a fresh company file. The ChecksHost helper seeds two employees
 * and a deduction by SQL and opens the screen inside a main window whose start-up is skipped. It
 * saves checks through the screen's own save and reads back the list's grouping. Its Answering
 * helper clicks buttons on modal dialogs from a WinForms timer while the action under test blocks.
 * CreateCompany must run first, because Sql and Scalar open the path it stores. The tests then
 * check grouping, period filters, saving, single deletes, out-of-sequence edits and batch deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PayrollMate.Tests
{
    // The checks screen as MainForm joins it to the employees and company screens, on a company
    // file of its own with two employees (1 John Smith, 2 Mary Jones), each with SS totals of 1000
    // for 2012, and a deduction category 1.
    static class ChecksHost
    {
        /// <summary>
        /// Set by CreateCompany and read by every database call, so it always points at the most
        /// recently created company file.
        /// </summary>
        static string strPath;

        internal static void CreateCompany()
        {
            strPath = TestCompany.Create();
            // The 1000 in each EmployeeTotals row is the SS total that the delete tests later see
            // lowered.
            Sql("INSERT INTO EmployeeBasicInformation (EmployeeId, FirstName, LastName, Address1, City, State, ZipCode, SocialSecurityNumber, EmployeeStatus, ExtraText1) VALUES (1, 'John', 'Smith', '12 Oak St', 'Springfield', 'IL', '62704', '123-45-6789', 'Active', '0*0*0*0*')",
                "INSERT INTO EmployeeBasicInformation (EmployeeId, FirstName, LastName, Address1, City, State, ZipCode, SocialSecurityNumber, EmployeeStatus, ExtraText1) VALUES (2, 'Mary', 'Jones', '7 Elm Ave', 'Chatham', 'IL', '62629', '987-65-4321', 'Active', '0*0*0*0*')",
                "INSERT INTO EmployeeWithholdings (EmployeeId, FilingStatus, Allowances, StateInfo1, StateInfo2, StateInfo4) VALUES (1, 'Single', '1', '', '', '')",
                "INSERT INTO EmployeeWithholdings (EmployeeId, FilingStatus, Allowances, StateInfo1, StateInfo2, StateInfo4) VALUES (2, 'Married', '2', '', '', '')",
                "INSERT INTO EmployeeTotals VALUES (1, 2012, '1000', '0')",
                "INSERT INTO EmployeeTotals VALUES (2, 2012, '1000', '0')",
                "INSERT INTO CompanyDeductionCategories VALUES (1, 'Health Plan', 'Fixed', 'Active', 'Employee', '5.00', '0')");
        }

        internal static void Sql(params string[] arrSql)
        {
            // Opens a new connection for each call and runs the statements one by one without a
            // transaction, so statements before a failing one stay written.
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + strPath))
            {
                cnn.Open();
                foreach (string strSql in arrSql)
                    new SqliteCommand(strSql, cnn).ExecuteNonQuery();
            }
        }

        internal static object Scalar(string strSql)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + strPath))
            {
                cnn.Open();
                // Returns the first column of the first row. Callers convert it with ToString or
                // Convert.
                return new SqliteCommand(strSql, cnn).ExecuteScalar();
            }
        }

        // The main window without its start-up (licence, master file, last company).
        class HostForm : MainForm
        {
            /// <summary>
            /// Leaves out the base call, so Form's Load event is never raised and no load handler
            /// of the main window runs.
            /// </summary>
            protected override void OnLoad(EventArgs e)
            {
            }
        }

        /// <summary>The screens loaded from the company file, as MainForm_Load and OpenThisCompany join them.</summary>
        internal static ChecksForm Open()
        {
            // The static connection string is captured before the main window is constructed and
            // written back after, so the test company file stays in force whatever construction
            // leaves there.
            string strCnn = MainForm.strCnnStringFull;
            MainForm main = new HostForm();
            MainForm.strCnnStringFull = strCnn;
            // The employees and company screens are built and initialized before the checks
            // screen. The checks screen gets its MdiParent before its own initialization, so the
            // main window and its other screens can already be reached through it.
            main.frmEmployees = new EmployeesForm();
            main.frmEmployees.DataBaseInitialization();
            main.frmCompanySetup = new CompanySetupForm();
            main.frmCompanySetup.DataBaseInitialization();
            main.frmChecks = new ChecksForm();
            main.frmChecks.MdiParent = main;
            main.frmChecks.DataBaseInitialization();
            main.frmChecks.Show();
            main.Show();
            // Callers dispose frm.MdiParent, which takes down the main window together with the
            // screens under it.
            return main.frmChecks;
        }

        /// <summary>
        /// Saves checks through the checks screen's own save path: each is (id, employee, pay date,
        /// SS-taxed income), with one income, tax and deduction row.
        /// </summary>
        internal static void SaveChecks(params object[][] arrChecks)
        {
            // Uses a window of its own and disposes it after saving, so a later Open has to reload
            // the checks from the file.
            ChecksForm frm = Open();
            AddChecks(frm.ChecksDataSet, arrChecks);
            frm.UpdateDataSet();
            frm.MdiParent.Dispose();
        }

        /// <summary>Adds the checks to the screen's data, as the check dialog does before the save.</summary>
        internal static void AddChecks(DataSet3 ds, params object[][] arrChecks)
        {
            foreach (object[] c in arrChecks)
            {
                DataSet3.ChecksRow row = ds.Checks.NewChecksRow();
                row["CheckId"] = c[0];
                row["EmployeeId"] = c[1];
                // Setting pay, begin and end date to one value makes each check's pay period a
                // single day.
                row["PayDate"] = row["BeginDate"] = row["EndDate"] = c[2];
                row["TotalIncome"] = row["NetPay"] = row["FederalIncomeTaxTaxableIncomes"] = c[3];
                // Gives check numbers as 1000 + id, such as "1003" for check 3.
                row["CheckNumber"] = (1000 + (int)c[0]).ToString();
                row["ExtraText3"] = "0*0*0*0*";
                ds.Checks.AddChecksRow(row);
                // Values go in by column position in each typed table, so they must keep that
                // table's column order.
                ds.CheckIncomeDetails.Rows.Add(c[0], c[1], 1, "Regular", "Fixed", c[3], "0.00", c[3], true, false, "0");
                ds.CheckTaxDetails.Rows.Add(c[0], c[1], 1, "Federal Income Tax", "10.00", "", c[3], "0", c[3]);
                ds.CheckDeductionDetails.Rows.Add(c[0], c[1], 1, "Health Plan", "5.00", "0");
            }
        }

        internal static IssueList List(ChecksForm frm)
        {
            // Single fails the test unless exactly one IssueList sits directly on the form.
            return frm.Controls.OfType<IssueList>().Single();
        }

        /// <summary>The list's groups and their check ids, such as "January: 2 1 | March: 3".</summary>
        internal static string Layout(ChecksForm frm)
        {
            IssueList list = List(frm);
            SectionControl[] arrSections = list.Controls.OfType<SectionControl>().ToArray();
            // Pairs each group with the section at the same index, so it relies on groups and
            // sections being in the same order and count.
            return string.Join(" | ", list.GroupList.Select((g, i) => g.GroupTitle + ": " + string.Join(" ", arrSections[i].DataSource.Select(r => r["CheckId"].ToString()))));
        }

        /// <summary>
        /// Runs the action while answering the modal dialogs it opens, in order, by clicking the
        /// button with the given text (ticking the dialog's check boxes when that button is disabled).
        /// </summary>
        internal static void Answering(string[] arrButtons, Action action)
        {
            // The timer runs on the UI thread, so its ticks keep firing inside each modal dialog's
            // message loop while the action blocks.
            Queue<string> answers = new Queue<string>(arrButtons);
            Form lastDialog = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Skips the dialog answered last, so a dialog that is still closing is not
                // answered a second time.
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != lastDialog);
                if (null == dlg || 0 == answers.Count)
                    return;
                Button button = Find<Button>(dlg).First(b => b.Text.Replace("&", "") == answers.Peek());
                if (!button.Enabled)
                    foreach (CheckBox box in Find<CheckBox>(dlg))
                        box.Checked = true;
                // The answer is dequeued before the click because PerformClick can open the next
                // modal dialog and block until it closes.
                answers.Dequeue();
                lastDialog = dlg;
                button.PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // Fails if any answer is left unused, meaning the action opened fewer dialogs than
            // expected.
            Assert.Empty(answers);
        }

        static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            // Searches depth-first, yielding each matching control before the matches among its
            // children.
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new T[] { (T)c } : new T[0]).Concat(Find<T>(c)));
        }
    }

    public class ChecksScreenTests
    {
        [Fact]
        public void ChecksLoadGroupedByMonthAndByEmployee()
        {
            ChecksHost.CreateCompany();
            ChecksHost.SaveChecks(new object[] { 1, 1, "01/20/2012", "300.00" }, new object[] { 2, 2, "01/06/2012", "500.00" },
                new object[] { 3, 1, "03/02/2012", "200.00" }, new object[] { 4, 2, "01/13/2011", "400.00" });
            ChecksForm frm = ChecksHost.Open();

            // Months are grouped by title alone, so check 4 from January 2011 falls into the same
            // January group as checks 2 and 1 from 2012.
            Assert.Equal("March: 3 | January: 4 2 1", ChecksHost.Layout(frm));

            // Opening employee 2 switches the list to one group per employee.
            frm.OpenThisEmployeeNode("2");
            Assert.Equal("John Smith: 1 3 | Mary Jones: 4 2", ChecksHost.Layout(frm));
            SectionControl[] arrSections = ChecksHost.List(frm).Controls.OfType<SectionControl>().ToArray();
            Assert.Equal(new[] { 0, 1 }, arrSections.Select(s => s.ExpansionState));
            CheckDetailsPane pane = frm.Controls.OfType<CheckDetailsPane>().Single();
            // 400.00 is check 4's income and check 4 is listed first under Mary Jones, so the
            // details pane shows that check.
            Assert.Equal(new[] { "Regular", "400.00" }, pane.panel_Incomes.Controls.Cast<Control>()
                .Where(c => c.Name == "detail_IncomeTitle0" || c.Name == "detail_IncomeAmount0").Select(c => c.Text));
            frm.MdiParent.Dispose();
        }

        [Theory]
        [InlineData(ChecksViewFilterOption.ThisYear, "1")]
        [InlineData(ChecksViewFilterOption.LastYear, "2")]
        [InlineData(ChecksViewFilterOption.AllChecks, "3 2 1")]
        public void PeriodFilterKeepsOnlyThatPeriodsChecks(ChecksViewFilterOption option, string strCheckIds)
        {
            // Dates are relative to the current year: check 1 is this year, check 2 last year and
            // check 3 two years back. All are in January, so every case yields one January group.
            int nYear = DateTime.Now.Year;
            ChecksHost.CreateCompany();
            ChecksHost.SaveChecks(new object[] { 1, 1, "01/02/" + nYear, "100.00" }, new object[] { 2, 1, "01/03/" + (nYear - 1), "100.00" },
                new object[] { 3, 1, "01/04/" + (nYear - 2), "100.00" });
            ChecksForm frm = ChecksHost.Open();

            frm.OnChecksViewRadioButtonsChanged(option);

            Assert.Equal("January: " + strCheckIds, ChecksHost.Layout(frm));
            frm.MdiParent.Dispose();
        }

        [Fact]
        public void ACheckWhoseSaveFailed_IsStillWrittenByTheNextSaveAfterTheViewChanges()
        {
            ChecksHost.CreateCompany();
            ChecksHost.SaveChecks(new object[] { 1, 1, "01/06/2012", "300.00" });
            ChecksForm frm = ChecksHost.Open();
            // The new check stays pending in the screen when its save fails.
            ChecksHost.AddChecks(frm.ChecksDataSet, new object[] { 2, 1, "01/13/2012", "200.00" });

            // The view changes between adding the check and saving, and the expected "1,2" proves
            // the pending row is still written.
            frm.OnChecksViewRadioButtonsChanged(ChecksViewFilterOption.AllChecks);
            frm.UpdateDataSet();
            frm.MdiParent.Dispose();

            // The ordered subquery makes GROUP_CONCAT list the ids in a fixed order.
            Assert.Equal("1,2", ChecksHost.Scalar("SELECT GROUP_CONCAT(CheckId) FROM (SELECT CheckId FROM Checks ORDER BY CheckId)").ToString());
        }

        [Fact]
        public void DeleteRemovesTheCheckWithItsRowsAndLowersTheEmployeeTotals()
        {
            ChecksHost.CreateCompany();
            ChecksHost.SaveChecks(new object[] { 1, 1, "01/06/2012", "300.00" }, new object[] { 2, 1, "01/13/2012", "200.00" });
            ChecksForm frm = ChecksHost.Open();
            IssueList list = ChecksHost.List(frm);
            // Both checks are in one January 2012 section, and the row at index 1 is check 2
            // (200.00), as the totals below confirm.
            list.SelectRow(list.Controls.OfType<SectionControl>().Single().DataSource[1], true);

            ChecksHost.Answering(new[] { "Yes" }, frm.OnDeleteCheck);
            frm.MdiParent.Dispose();

            foreach (string strTable in new[] { "Checks", "CheckIncomeDetails", "CheckTaxDetails", "CheckDeductionDetails" })
                Assert.Equal("1", ChecksHost.Scalar("SELECT GROUP_CONCAT(CheckId) FROM " + strTable).ToString());
            // The seeded 1000 minus the deleted check's 200.00 gives 800.
            Assert.Equal(800d, Convert.ToDouble(ChecksHost.Scalar("SELECT SocialSecurityIncomesTotal FROM EmployeeTotals WHERE EmployeeId = 1")));
        }

        [Fact]
        public void EditingTheEarlierOfTwoSameDayChecks_WarnsItIsOutOfSequence()
        {
            ChecksHost.CreateCompany();
            ChecksHost.SaveChecks(new object[] { 1, 1, "01/06/2012", "300.00" }, new object[] { 2, 1, "01/06/2012", "200.00" });
            ChecksForm frm = ChecksHost.Open();
            IssueList list = ChecksHost.List(frm);
            // Both checks share a pay date, and check 1 is the one picked for editing.
            list.SelectRow(list.Controls.OfType<SectionControl>().Single().DataSource.Single(r => r["CheckId"].ToString() == "1"), true);

            List<string> texts = CheckDialogTests.Answering(new[] { "No" }, frm.OnEditCheck);
            frm.MdiParent.Dispose();

            Assert.Contains(ChecksForm.strOutOfSequenceCheckMessageTextOneChunk, texts.Single());
        }

        [Fact]
        public void BatchDeleteRemovesExactlyTheEmployeesChecksInTheRange()
        {
            ChecksHost.CreateCompany();
            ChecksHost.SaveChecks(new object[] { 1, 1, "12/31/2011", "50.00" }, new object[] { 2, 1, "01/01/2012", "100.00" },
                new object[] { 3, 1, "12/31/2012", "200.00" }, new object[] { 4, 1, "01/01/2013", "50.00" }, new object[] { 5, 2, "06/01/2012", "400.00" });
            ChecksForm frm = ChecksHost.Open();
            frm.OpenThisEmployeeNode("2");

            // The dialog's defaults: the first employee (John Smith) and the year 2012.
            ChecksHost.Answering(new[] { "OK", "Yes", "OK" }, frm.OnDeleteMultipleChecks);
            frm.MdiParent.Dispose();

            Assert.Equal("1,4,5", ChecksHost.Scalar("SELECT GROUP_CONCAT(CheckId) FROM (SELECT CheckId FROM Checks ORDER BY CheckId)").ToString());
            Assert.Equal("1,4,5", ChecksHost.Scalar("SELECT GROUP_CONCAT(CheckId) FROM (SELECT CheckId FROM CheckIncomeDetails ORDER BY CheckId)").ToString());
            // John's total falls to 1000 - 100 - 200 = 700, and Mary's stays at 1000.
            Assert.Equal("700,1000", ChecksHost.Scalar("SELECT GROUP_CONCAT(0 + SocialSecurityIncomesTotal) FROM (SELECT * FROM EmployeeTotals ORDER BY EmployeeId)").ToString());
        }
    }
}
