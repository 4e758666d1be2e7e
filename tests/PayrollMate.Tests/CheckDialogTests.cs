/*
 * Drives the pay check dialog on a company file built for each test: employees are written with
 * raw SQL, the employees, company setup and checks screens are built under one MainForm, and the
 * dialog is opened for a pay date. Tax amounts and totals are read from the dialog's controls by
 * name, a save goes through its OK button, and the saved rows are then read back with Scalar.
 * Private handlers and the checks screen's load are reached by reflection, and message boxes are
 * answered from a timer in Answering. CreateCompany must run before Sql and Scalar, which open
 * strPath, and tests call OpenScreens again after a save or an SQL change before opening the next
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace PayrollMate.Tests
{
    // The pay check dialog over the checks screen as MainForm joins them, on a company file of its
    // own whose employees live in Texas (no state income tax) and pay all built-in taxes 1-8.
    public class CheckDialogTests : IDisposable
    {
        /// <summary>
        /// Set by CreateCompany; every Sql and Scalar call opens a new connection to this file.
        /// </summary>
        string strPath;
        ChecksForm frmChecks;

        /// <summary>
        /// Closes check dialogs a test left open, then the MainForm that frmChecks is an MDI child
        /// of; frmChecks stays null in a test that never reached OpenScreens.
        /// </summary>
        public void Dispose()
        {
            foreach (Form dlg in Application.OpenForms.OfType<ChecksForm_NewModifyDialog>().ToArray())
                dlg.Dispose();
            if (null != frmChecks)
                frmChecks.MdiParent.Dispose();
        }

        /// <summary>
        /// Builds the company file, then runs any setup statements in order, before employees are
        /// added.
        /// </summary>
        void CreateCompany(params string[] arrSql)
        {
            strPath = TestCompany.Create();
            Sql(arrSql);
        }

        // An employee: pay frequency, filing status, allowances, additional federal withholding,
        // 4029 mark and one income (id, rate); "Active" and without leave.
        void AddEmployee(int nId, string strFrequency, string strStatus, string strAllowances, string strAdditional, string str4029, int nIncomeId, string strRate)
        {
            // The last statement pairs the employee with every category whose ID is 8 or less,
            // which gives the dialog its tax rows 1 to 8; a category such as 10 needs its own
            // pair. StateInfo3 'TX' is the tax state, which the Wisconsin test replaces.
            Sql("INSERT INTO EmployeeBasicInformation (EmployeeId, FirstName, LastName, EmployeeStatus, ExtraText1) VALUES (" + nId + ", 'Emp', '" + nId + "', 'Active', '')",
                "INSERT INTO EmployeeEarnings VALUES (" + nId + ", '" + strFrequency + "')",
                "INSERT INTO EmployeeWithholdings (EmployeeId, FilingStatus, Allowances, AdditionalFederalWithholding, AdditionalStateWithholding, StateInfo1, StateInfo2, StateInfo3, StateInfo4, ExtraText1) VALUES ("
                    + nId + ", '" + strStatus + "', '" + strAllowances + "', '" + strAdditional + "', '', '0', '0', 'TX', '', '" + str4029 + "')",
                "INSERT INTO Employee_IncomePairs VALUES (" + nId + ", " + nIncomeId + ", '" + strRate + "')",
                "INSERT INTO Employee_TaxCategoryPairs SELECT " + nId + ", ID, '' FROM CompanyTaxCategories WHERE ID <= 8");
        }

        /// <summary>
        /// Each statement runs on its own in the order given, with no transaction, so earlier ones
        /// stay written if a later one throws.
        /// </summary>
        void Sql(params string[] arrSql)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + strPath))
            {
                cnn.Open();
                foreach (string strSql in arrSql)
                    new SqliteCommand(strSql, cnn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row as text; concatenating columns with '|' in the
        /// SQL lets one call check several values at once.
        /// </summary>
        string Scalar(string strSql)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + strPath))
            {
                cnn.Open();
                return Convert.ToString(new SqliteCommand(strSql, cnn).ExecuteScalar());
            }
        }

        /// <summary>
        /// Builds a new MainForm and new screens on each call, so a call after a save or an SQL
        /// update loads the rows as they now are. The static connection string is read before
        /// MainForm is constructed and written back after, so the screens use the value in force
        /// beforehand, whatever the constructor leaves there.
        /// </summary>
        void OpenScreens()
        {
            string strCnn = MainForm.strCnnStringFull;
            MainForm main = new MainForm();
            MainForm.strCnnStringFull = strCnn;
            main.frmEmployees = new EmployeesForm();
            main.frmEmployees.DataBaseInitialization();
            main.frmCompanySetup = new CompanySetupForm();
            main.frmCompanySetup.DataBaseInitialization();
            frmChecks = main.frmChecks = new ChecksForm();
            frmChecks.MdiParent = main;
            frmChecks.DataBaseInitialization();
            // ChecksForm_Load is private, so it is invoked by reflection with a null sender, since
            // the form is never shown here.
            typeof(ChecksForm).GetMethod("ChecksForm_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmChecks, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Shows the dialog without blocking, so the test can read and change its controls;
        /// OpenScreens must have run, since its MainForm supplies the datasets.
        /// </summary>
        ChecksForm_NewModifyDialog Dialog(bool bIsNewCheck, string strCheckId, DateTime dtPayDate, int nEmployeeId)
        {
            MainForm main = (MainForm)frmChecks.MdiParent;
            ChecksForm_NewModifyDialog dlg = new ChecksForm_NewModifyDialog(main.frmCompanySetup.CompanyDataset, main.frmCompanySetup.CommonDataSet,
                main.frmEmployees.EmployeesDataset, frmChecks.ChecksDataSet, bIsNewCheck, strCheckId, true, false);
            dlg.Owner = frmChecks;
            dlg.NewCheckEmployeesComboSelectedEmployeeId = nEmployeeId.ToString();
            // The previous period runs from six days before the pay date to the pay date, seven
            // days: 2012-01-06 gives 2011-12-31 to 2012-01-06.
            dlg.dtPreviousPayDateValue = dlg.dtPreviousEndDateValue = dtPayDate;
            dlg.dtPreviousBeginDateValue = dtPayDate.AddDays(-6);
            dlg.Show();
            return dlg;
        }

        static string Text(Form dlg, string strName)
        {
            // Searches all nested controls; Single throws when the name matches none or more than
            // one, so a renamed control fails the test at once.
            return dlg.Controls.Find(strName, true).Single().Text;
        }

        // The amount of the tax row with this id.
        static string Tax(Form dlg, string strTaxId)
        {
            // Only direct children of panel_Taxes count, and the row is told apart by the tax id
            // in its Tag, not by its position or name suffix.
            return dlg.Controls.Find("panel_Taxes", true).Single().Controls.Cast<Control>()
                .Single(c => c.Name.StartsWith("numbericText_TaxAmount_Value") && ((ChecksForm_NewModifyDialog.MyTaxCheckBoxValue)c.Tag).strTaxId == strTaxId).Text;
        }

        static void Handler(Form dlg, string strHandler, object sender)
        {
            // Calls a private event handler by name with the given sender and EventArgs.Empty.
            typeof(ChecksForm_NewModifyDialog).GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { sender, EventArgs.Empty });
        }

        static void Ok(Form dlg)
        {
            ((Button)dlg.Controls.Find("button_OK", true).Single()).PerformClick();
        }

        // Types hours into the first income row as a user does: enter, text, leave.
        static void TypeHours(Form dlg, string strHours)
        {
            Control box = dlg.Controls.Find("numbericText_IncomeHoursWorked_Value0", true).Single();
            // Enter runs before the text is set and Leave after, in the order focus would raise
            // them, so the dialog works the row out from the new hours.
            Handler(dlg, "textBoxIncome_Enter", box);
            box.Text = strHours;
            Handler(dlg, "textBoxIncome_Leave", box);
        }

        // Runs the action while answering the message boxes it opens, in order, by button text;
        // returns their texts.
        internal static List<string> Answering(string[] arrButtons, Action action)
        {
            // Answers are taken from the front of the queue, one for each message box found.
            Queue<string> answers = new Queue<string>(arrButtons);
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and its ticks still arrive while a
            // modal message box runs its own message loop inside action; that is how the box is
            // answered while action is blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The box is found by its type name and read through its private msgbox_text
                // field, as Mono's message box form has them. A tick with no box open, or with no
                // answers left, does nothing, so an extra box stays open.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.GetType().Name.Contains("MessageBox"));
                if (null == box || 0 == answers.Count)
                    return;
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                string strAnswer = answers.Dequeue();
                // Button texts are compared with any ampersand removed, so "&Yes" matches "Yes".
                box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == strAnswer).PerformClick();
            };
            timer.Start();
            // The timer is disposed even when action throws; afterwards every answer must have
            // been used, so fewer boxes than answers fail the test.
            try { action(); }
            finally { timer.Dispose(); }
            Assert.Empty(answers);
            return texts;
        }

        /// <summary>
        /// Tax ids as these tests read them: 1 federal income tax, 2 and 3 Social Security at 4.2%
        /// and 6.2%, 4 Medicare and 5 also at 1.45%, 6 FUTA at 0.6%, 7 state income tax, 8 state
        /// unemployment. On 1000 these give 42.00, 62.00, 14.50, 14.50 and 6.00; Texas leaves 7 at
        /// zero and, with no rate set, 8 is zero too.
        /// </summary>
        [Fact]
        public void NewCheckOfASalariedWeeklyEmployeeIsTaxedAndSavedWithItsRows()
        {
            CreateCompany();
            AddEmployee(1, "Weekly", "Single", "1", "", "", 3, "1000");
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 1, 6), 1);

            // Pub. 15 (2012), weekly single: 1000 - 73.08 = 926.92; 93.60 + 25% over 721 = 145.08.
            Assert.Equal(new[] { "145.08", "42.00", "62.00", "14.50", "14.50", "6.00", "0.00", "0.00" }, Enumerable.Range(1, 8).Select(i => Tax(dlg, i.ToString())));
            // Only ids 1, 2 and 4 enter the total: 145.08 + 42.00 + 14.50 = 201.58, and 1000 -
            // 201.58 = 798.42.
            Assert.Equal("201.58", Text(dlg, "label_CheckSummaryTotalTaxesThisCheck"));
            Assert.Equal("798.42", Text(dlg, "label_CheckSummaryNetPayThisCheck"));
            Ok(dlg);

            // The first check takes number 1001 and moves the company's next number to 1002; the
            // whole 1000 is Social Security taxable and is added to the employee's 2012 totals.
            Assert.Equal("1|1|01/06/2012|1000.00|201.58|798.42|1001|1000.00", Scalar("SELECT CheckId||'|'||EmployeeId||'|'||PayDate||'|'||TotalIncome||'|'||TotalTax||'|'||NetPay||'|'||CheckNumber||'|'||SocialSecurityTaxTaxableIncomes FROM Checks"));
            Assert.Equal("Salary 1000.00", Scalar("SELECT IncomeTitle||' '||IncomeValue FROM CheckIncomeDetails WHERE CheckId = 1"));
            Assert.Equal("145.08 42.00 62.00 14.50 14.50 6.00 0.00 0.00", Scalar("SELECT GROUP_CONCAT(TaxAmount, ' ') FROM (SELECT TaxAmount FROM CheckTaxDetails WHERE CheckId = 1 ORDER BY TaxId)"));
            Assert.Equal("1002", Scalar("SELECT NextCheckNumber FROM CompanyGeneralInformation"));
            Assert.Equal("1000", Scalar("SELECT SocialSecurityIncomesTotal FROM EmployeeTotals WHERE EmployeeId = 1 AND PayYear = 2012"));
        }

        [Theory]
        // Biweekly married, 3 allowances, 10.00 additional: 2500 - 438.45 = 2061.55; 66.90 + 15% over 981 + 10.
        [InlineData("Biweekly", "Married", "3", "10", "", "2500", "238.98", "105.00")]
        // Head of household withholds by the single table; monthly 3000: 72.50 + 15% over 904. Form 4029: no SS or Medicare.
        [InlineData("Monthly", "Head of Household", "0", "", "4029", "3000", "386.90", "0.00")]
        public void WithholdingFollowsStatusFrequencyAllowancesAndForm4029(string strFrequency, string strStatus, string strAllowances, string strAdditional, string str4029, string strSalary, string strFederal, string strSocialSecurity)
        {
            CreateCompany();
            AddEmployee(1, strFrequency, strStatus, strAllowances, strAdditional, str4029, 3, strSalary);
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 2, 3), 1);

            // Biweekly: (2061.55 - 981) x 15% = 162.08, and 66.90 + 162.08 + 10 = 238.98; monthly:
            // (3000 - 904) x 15% = 314.40, plus 72.50 = 386.90.
            Assert.Equal(strFederal, Tax(dlg, "1"));
            Assert.Equal(strSocialSecurity, Tax(dlg, "2"));
            // Medicare is 1.45% of the salary, 36.25 on 2500 and 43.50 on 3000, or 0.00 with the
            // 4029 mark.
            Assert.Equal("4029" == str4029 ? "0.00" : (Convert.ToDouble(strSalary) * 0.0145).ToString("F2"), Tax(dlg, "4"));
        }

        // Rates saved by Company Setup's company dialog: SUI 3.95% of 880 = 34.76; SDI 1% of the
        // 500 under its wage base = 5.00.
        [Fact]
        public void UnemploymentAndDisabilityRatesOfTheCompanyDialogTaxTheCheck()
        {
            // AddEmployee pairs only categories with IDs up to 8, so category 10 is paired here.
            CreateCompany("INSERT INTO Employee_TaxCategoryPairs VALUES (1, 10, '')");
            AddEmployee(1, "Weekly", "Single", "1", "", "", 3, "880");
            OpenScreens();
            CompanySetupForm frmCompanySetup = ((MainForm)frmChecks.MdiParent).frmCompanySetup;
            frmCompanySetup.Show();
            CompanySetupTests.RunDialog<CompanyNewModifyWizard>(frmCompanySetup, "button_ModifyCompany", wizard =>
            {
                wizard.Controls.Find("control_CompanyName", true)[0].Text = "Acme";
                // The pay date 2012-01-06 falls in the first quarter, whose rate field is set
                // here.
                wizard.Controls.Find("control_StateUnemploymentRateQuart1", true)[0].Text = "3.95";
                wizard.Controls.Find("control_SDIEmployeeRate1", true)[0].Text = "1";
                wizard.Controls.Find("control_SDIEmployeeWageBase1", true)[0].Text = "500";
                wizard.button_Finish.PerformClick();
            });
            // Screens are rebuilt after the wizard finishes, so the new dialog is built over the
            // rates just saved.
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 1, 6), 1);

            Assert.Equal(new[] { "34.76", "5.00" }, new[] { "8", "10" }.Select(id => Tax(dlg, id)));
        }

        // 950 x 1.45% = 13.775, which the binary product puts just under the half cent.
        [Fact]
        public void MedicareOnAHalfCentRoundsUp()
        {
            CreateCompany();
            AddEmployee(1, "Weekly", "Single", "1", "", "", 3, "950");
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 1, 6), 1);

            // Rounding that product to two places as it stands gives 13.77; the dialog and the
            // saved row must both show 13.78.
            Assert.Equal("13.78", Tax(dlg, "4"));
            Ok(dlg);
            Assert.Equal("13.78", Scalar("SELECT TaxAmount FROM CheckTaxDetails WHERE TaxId = 4"));
        }

        [Fact]
        public void StateIncomeTaxIsThatOfTheEmployeesTaxStatePlusTheAdditionalWithholding()
        {
            CreateCompany();
            AddEmployee(1, "Weekly", "Single", "1", "", "", 3, "1000");
            // The expected value passes 2 and Married, the values put in StateInfo1 and
            // StateInfo4, to the calculator, and StateInfo3 moves the tax state from TX to WI.
            Sql("UPDATE EmployeeWithholdings SET StateInfo1 = '2', StateInfo3 = 'WI', StateInfo4 = 'Married', AdditionalStateWithholding = '5'");
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 1, 6), 1);

            double dWisconsin = new FenraLix.Tax_Calculator.WisconsinTaxCalculator().Calculate(FenraLix.Tax_Calculator.WisconsinTaxCalculator.FilingStatus.Married, 2,
                FenraLix.Tax_Calculator.PayFrequency.Weekly, 1000, false);
            // A positive calculator result keeps the test from passing on the 5.00 additional
            // withholding alone.
            Assert.True(dWisconsin > 0);
            Assert.Equal((Math.Round(dWisconsin, 2) + 5).ToString("F2"), Tax(dlg, "7"));
        }

        [Fact]
        public void SecondCheckAddsUpTheYearAndTaxesSocialSecurityOnlyUpToTheWageBase()
        {
            CreateCompany();
            AddEmployee(1, "Weekly", "Single", "1", "", "", 3, "110000");
            OpenScreens();
            // The first check of 110000 uses up 110000 of the 2012 Social Security base and all of
            // FUTA's 7,000; screens are then rebuilt after the save and the lowered salary.
            Ok(Dialog(true, "-1", new DateTime(2012, 1, 6), 1));
            Sql("UPDATE Employee_IncomePairs SET IncomeValue = '1000'");
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 1, 13), 1);

            // 110,100 - 110,000 already taxed leaves 100 for Social Security; FUTA's 7,000 is used up.
            Assert.Equal(new[] { "4.20", "6.20", "14.50", "0.00" }, new[] { "2", "3", "4", "6" }.Select(id => Tax(dlg, id)));
            // Year-to-date values include this check: 110000 + 1000 = 111000 income, and row 1,
            // Social Security, shows 4620.00 from the first check (110000 x 4.2%) plus 4.20 =
            // 4624.20.
            Assert.Equal("111000.00", Text(dlg, "label_IncomeYearToDate_Value0"));
            Assert.Equal("4624.20", Text(dlg, "label_TaxYearToDate_Value1"));
            Assert.Equal("111000.00", Text(dlg, "label_CheckSummaryTotalIncomesYTD"));
            Ok(dlg);
            // The saved Social Security row keeps only the 100.00 still taxable, with the check's
            // 1000.00 in ExtraText1.
            Assert.Equal("100.00 1000.00", Scalar("SELECT TaxableIncomes||' '||ExtraText1 FROM CheckTaxDetails WHERE CheckId = 2 AND TaxId = 2"));
        }

        [Fact]
        public void ZeroIncomeAndNegativeNetPayAreRefused()
        {
            // A fixed 500 loan deduction, set against an hourly rate of 20 (income id 1), lets the
            // check go negative once hours are typed.
            CreateCompany("INSERT INTO CompanyDeductionCategories VALUES (1, 'Loan', 'Fixed', 'Active', 'Employee', '0', '0')",
                "INSERT INTO Employee_DeductionCateogryPairs VALUES (1, 1, '500')");
            AddEmployee(1, "Weekly", "Single", "1", "", "", 1, "20");
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 1, 6), 1);

            // With no hours the total income is zero and OK warns; answering No leaves the dialog
            // open and saves nothing.
            List<string> texts = Answering(new[] { "No" }, () => Ok(dlg));
            TypeHours(dlg, "10");
            // 10 hours x 20 = 200; federal (200 - 73.08 - 41) x 10% = 8.59, Social Security 8.40,
            // Medicare 2.90, so 200 - 19.89 - 500 = -319.89.
            Assert.Equal("-319.89", Text(dlg, "label_CheckSummaryNetPayThisCheck"));
            texts.AddRange(Answering(new[] { "No" }, () => Ok(dlg)));

            // Only the text before the first comma of each warning is compared.
            Assert.Equal(new[] { "\"Total Incomes\" for this check is zero", "The \"Net Pay\" value of this check is less than zero" }, texts.Select(t => t.Split(',')[0]));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Checks"));
        }

        [Fact]
        public void ModifiedHoursRecalculateTheCheckAndItsSavedTaxes()
        {
            CreateCompany();
            AddEmployee(1, "Weekly", "Single", "1", "", "", 1, "20");
            OpenScreens();
            ChecksForm_NewModifyDialog dlg = Dialog(true, "-1", new DateTime(2012, 1, 6), 1);
            TypeHours(dlg, "40");
            Ok(dlg);
            OpenScreens();
            // Check 1 is reopened for modifying by its id, after 40 hours x 20 = 800 were saved.
            dlg = Dialog(false, "1", DateTime.Now, 1);

            TypeHours(dlg, "50");
            // 50 x 20 = 1000, the salary of the first test, so its federal 145.08 comes back.
            Assert.Equal("1000.00", Text(dlg, "label_IncomeAmount_Value0"));
            Assert.Equal("145.08", Tax(dlg, "1"));
            Ok(dlg);

            // Saving the change rewrites check 1 instead of adding one: a single row, the same
            // number 1001, and a Social Security year total of 1000, not 800 + 1000.
            Assert.Equal("1|1000.00|798.42|1001", Scalar("SELECT COUNT(*)||'|'||TotalIncome||'|'||NetPay||'|'||CheckNumber FROM Checks"));
            Assert.Equal("50.00 145.08 1000.00", Scalar("SELECT HoursWorked||' '||TaxAmount||' '||TaxableIncomes FROM CheckIncomeDetails, CheckTaxDetails WHERE TaxId = 1"));
            Assert.Equal("1000", Scalar("SELECT SocialSecurityIncomesTotal FROM EmployeeTotals"));
        }

        [Fact]
        public void PayActiveEmployeesWritesOneCheckAnEmployee()
        {
            CreateCompany();
            AddEmployee(1, "Weekly", "Single", "1", "", "", 3, "1000");
            AddEmployee(2, "Weekly", "Married", "2", "", "", 3, "1500");
            OpenScreens();

            // Each dialog is answered OK, then Yes to its identical begin and end dates.
            List<string> texts = null;
            // This timer presses OK on the newest visible check dialog every 300 ms, but only
            // while no message box is open, so it never clicks under a box that Answering has yet
            // to answer.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                ChecksForm_NewModifyDialog dlg = Application.OpenForms.OfType<ChecksForm_NewModifyDialog>().LastOrDefault(f => f.Visible);
                if (null != dlg && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name.Contains("MessageBox")))
                    Ok(dlg);
            };
            timer.Start();
            // Two Yes answers, one for each employee's dialog, then OK on the closing count of
            // checks created.
            try { texts = Answering(new[] { "Yes", "Yes", "OK" }, frmChecks.OnNewCheckForActiveEmployees); }
            finally { timer.Dispose(); }

            Assert.Equal("Number of checks created: 2", texts.Last());
            Assert.Equal("1 1000.00|2 1500.00", Scalar("SELECT GROUP_CONCAT(EmployeeId||' '||TotalIncome, '|') FROM Checks"));
        }
    }
}
