/*
 * Drives the Employees pane end to end against a SQLite company file. Rows are seeded with raw
 * SQL, the pane and its wizard are operated through their named controls, and results are read
 * back by SQL or by a fresh EmployeesForm. Modal windows block the calling test, so Driving
 * answers them from a WinForms timer that ticks inside their message loops. It applies the given
 * steps in the order the windows appear and fails on leftover steps or extra windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace PayrollMate.Tests
{
    // The Employees pane as MainForm joins it to the company and checks screens, each test on a
    // company file of its own; the wizard and message boxes are driven while they are shown modal.
    public class EmployeesTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class once per test, so each test creates its own company file
        /// here.
        /// </summary>
        private readonly string m_strPath = TestCompany.Create();
        private MainForm m_frmMain;

        /// <summary>
        /// LeaveCodeDecodesToItsFourParts never calls Open, hence the null check.
        /// </summary>
        public void Dispose()
        {
            if (null != m_frmMain)
                m_frmMain.Dispose();
        }

        /// <summary>
        /// Overriding OnLoad without calling the base skips MainForm's own load handling and the
        /// Load event when the host is shown.
        /// </summary>
        private class HostForm : MainForm
        {
            protected override void OnLoad(EventArgs e)
            {
            }
        }

        private EmployeesForm Open()
        {
            // The static connection string is saved before the host is constructed and written
            // back after it, so whatever the MainForm constructor leaves there is replaced by the
            // test company's string.
            string strCnn = MainForm.strCnnStringFull;
            m_frmMain = new HostForm();
            MainForm.strCnnStringFull = strCnn;
            // The employees pane is built last, after the company setup and checks screens are on
            // the host.
            m_frmMain.frmCompanySetup = new CompanySetupForm();
            m_frmMain.frmCompanySetup.DataBaseInitialization();
            m_frmMain.frmChecks = new ChecksForm();
            m_frmMain.frmChecks.MdiParent = m_frmMain;
            m_frmMain.frmChecks.DataBaseInitialization();
            m_frmMain.frmChecks.Show();
            m_frmMain.frmEmployees = new EmployeesForm();
            m_frmMain.frmEmployees.MdiParent = m_frmMain;
            m_frmMain.frmEmployees.DataBaseInitialization();
            m_frmMain.frmEmployees.Show();
            m_frmMain.Show();
            return m_frmMain.frmEmployees;
        }

        /// <summary>
        /// Opens a new connection per call and returns the first column of the first row. A SQLite
        /// COUNT comes back as a boxed long, which is why DeleteIsRefusedWhenTheEmployeeHasChecks
        /// takes nLeft as long.
        /// </summary>
        private object Sql(string strSql)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + m_strPath))
            {
                cnn.Open();
                return new SqliteCommand(strSql, cnn).ExecuteScalar();
            }
        }

        // An employee as the wizard stores one: paid Regular (20.00) and Salary (500.00), federal income tax, in California.
        private void Insert(int nId, string strFirst, string strLast, string strStatus)
        {
            // ExtraText1 holds an all-zero leave code in the four-part form DecodeEmployeeLeave
            // reads. Employee_IncomePairs rows are (employee, category, amount): category 1 at
            // 20.00 and category 3 at 500.00.
            Sql(string.Format("INSERT INTO EmployeeBasicInformation (EmployeeId, FirstName, LastName, State, SocialSecurityNumber, EmployeeStatus, ExtraNumber1, ExtraText1, IsDirectDeposit, BankAccountType) VALUES ({0}, '{1}', '{2}', 'CA', '123-45-6789', '{3}', 0, '0.00*0.00*0.00*0.00*', 0, '0');", nId, strFirst, strLast, strStatus)
                + string.Format("INSERT INTO EmployeeWithholdings VALUES ({0}, 'Single', '1', 0, 0, 0, '0.00', '0.00', '1', '0', 'CA', 'Married', '');", nId)
                + string.Format("INSERT INTO EmployeeEarnings (EmployeeId, PayFrequency) VALUES ({0}, 'Weekly');", nId)
                + string.Format("INSERT INTO Employee_IncomePairs VALUES ({0}, 1, '20.00'); INSERT INTO Employee_IncomePairs VALUES ({0}, 3, '500.00');", nId)
                + string.Format("INSERT INTO Employee_TaxCategoryPairs VALUES ({0}, 1, '');", nId));
        }

        /// <summary>
        /// A new form reads the company file again, so assertions see what was saved rather than
        /// the open pane's dataset.
        /// </summary>
        private static DataSet2 Reload()
        {
            EmployeesForm frm = new EmployeesForm();
            frm.DataBaseInitialization();
            return frm.EmployeesDataset;
        }

        private static string Names(EmployeesForm frm)
        {
            // List item texts joined by |, for example Lee, Ann|Roe, Bob.
            return string.Join("|", ((ListView)Find(frm, "listView_Employees")).Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        private static void Select(EmployeesForm frm, int nIndex)
        {
            ((ListView)Find(frm, "listView_Employees")).Items[nIndex].Selected = true;
        }

        private static Control Find(Control parent, string strName)
        {
            // Searches all nested controls. Single fails the test when the name is missing or
            // appears twice.
            return parent.Controls.Find(strName, true).Single();
        }

        private static void Set(Form w, string strName, string strText)
        {
            Find(w, strName).Text = strText;
        }

        private static void Pick(Form w, string strComboName, string strItemText)
        {
            ComboBox combo = (ComboBox)Find(w, strComboName);
            // Selects by displayed text. A text not in the list gives IndexOf -1, which clears the
            // selection instead of failing.
            combo.SelectedIndex = combo.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(strItemText);
        }

        private static void Click(Form w, string strButtonName, int nTimes = 1)
        {
            for (int i = 0; i < nTimes; i++)
                ((Button)Find(w, strButtonName)).PerformClick();
        }

        // The pay-category check box of a wizard page whose Tag is the category id, and the amount box beside it.
        private static CheckBox Category(Form w, string strPanel, string strId)
        {
            // Tag is cast to string, so a check box in the panel whose Tag is not a string makes
            // the cast throw.
            return Find(w, strPanel).Controls.OfType<CheckBox>().Single(c => (string)c.Tag == strId);
        }

        private static Control Amount(Form w, string strPanel, string strId)
        {
            CheckBox chk = Category(w, strPanel, strId);
            // Relies on each amount box having its check box's name with chk replaced by txt.
            return Find(w, chk.Name.Replace("chk", "txt"));
        }

        /// <summary>
        /// Runs the action while the steps act, in order, on each modal window it shows (the
        /// wizard, then the message boxes the wizard or the pane open). A window beyond the steps
        /// is answered Yes or OK, and fails the test.
        /// </summary>
        private static void Driving(Action action, params Action<Form>[] arrSteps)
        {
            Queue<Action<Form>> steps = new Queue<Action<Form>>(arrSteps);
            // Windows that have already been given a step, so a window still open on a later tick
            // is not handled twice.
            HashSet<Form> done = new HashSet<Form>();
            int nUnexpected = 0;
            Exception failure = null;
            // A WinForms timer ticks on the UI thread, including inside a modal window's message
            // loop. This lets it act while the action is blocked showing that window.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // The most recently opened form that is modal, visible and not yet handled.
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !done.Contains(f));
                if (null == dlg)
                    return;
                done.Add(dlg);
                // After a step fails, or once the steps run out, every further window is answered
                // by Unexpected and counted.
                Action<Form> step = (0 == steps.Count || null != failure) ? Unexpected : steps.Dequeue();
                // Delegate equality compares target and method, so this comparison holds whenever
                // Unexpected was chosen above.
                if (Unexpected == step)
                    nUnexpected++;
                // Later, so that the timer is free to answer the windows the step opens.
                dlg.BeginInvoke(new Action(() =>
                {
                    // A failing step cancels its window so the action can return. The exception is
                    // kept and rethrown after the action.
                    try { step(dlg); }
                    catch (Exception ex) { failure = ex; dlg.DialogResult = DialogResult.Cancel; }
                }));
            };
            timer.Start();
            // The timer is disposed even when the action throws, so it cannot answer windows of a
            // later test.
            try { action(); }
            finally { timer.Dispose(); }
            // A step's exception is reported ahead of the count checks below.
            if (null != failure)
                throw new Exception("step failed", failure);
            // Every step must have met a window, and no window may have fallen to Unexpected.
            Assert.Empty(steps);
            Assert.Equal(0, nUnexpected);
        }

        /// <summary>
        /// FirstOrDefault takes whichever of Yes or OK comes first among the form's buttons. With
        /// neither present, setting Cancel closes the modal window.
        /// </summary>
        private static void Unexpected(Form dlg)
        {
            Button button = dlg.Controls.OfType<Button>().FirstOrDefault(b => "Yes" == b.Text || "OK" == b.Text);
            if (null != button)
                button.PerformClick();
            else
                dlg.DialogResult = DialogResult.Cancel;
        }

        // Clicks the message box's button; its text (kept in the box's own fields) goes to messages.
        private static Action<Form> Answer(string strButton, List<string> messages = null)
        {
            // Ampersands are removed before comparing, so a mnemonic such as &Yes still matches
            // Yes. First throws when no button matches, and that exception becomes the step's
            // failure.
            return dlg =>
            {
                if (null != messages)
                    messages.Add(string.Join("\n", dlg.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => typeof(string) == f.FieldType).Select(f => f.GetValue(dlg))));
                dlg.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == strButton).PerformClick();
            };
        }

        private static object[] Columns(DataRow row, params string[] arrColumns)
        {
            // Values in the given order, for comparing a row with an expected object array.
            return arrColumns.Select(c => row[c]).ToArray();
        }

        // From the Welcome page of a new-employee wizard to its Tax Setup page, with a name filled in.
        private static void ToTaxSetup(Form w)
        {
            // From Welcome, the first Next reaches the name fields and the second moves on to Tax
            // Setup.
            Click(w, "button_Next");
            Set(w, "textBox_Genearl_FirstName", "Ann");
            Set(w, "textBox_Genearl_LastName", "Lee");
            Click(w, "button_Next");
        }

        // From the Tax Setup page to the Taxes page, paid Regular at 20.00.
        private static void ToTaxes(Form w)
        {
            // Leaves Tax Setup for the incomes page, sets category 1 and its amount, then moves on
            // to Taxes.
            Click(w, "button_Next");
            Category(w, "IncomesPanel", "1").Checked = true;
            Amount(w, "IncomesPanel", "1").Text = "20.00";
            Click(w, "button_Next");
        }

        [Theory]
        [InlineData(EmployeeViewFilterOption.AllEmployees, "Lee, Ann|Roe, Bob")]
        [InlineData(EmployeeViewFilterOption.ActiveEmployeesOnly, "Lee, Ann")]
        [InlineData(EmployeeViewFilterOption.InactiveEmployeesOnly, "Roe, Bob")]
        public void ListFollowsTheViewFilter(EmployeeViewFilterOption option, string strNames)
        {
            // Ann is Active and Bob Inactive. The list shows Last, First.
            Insert(1, "Ann", "Lee", "Active");
            Insert(2, "Bob", "Roe", "Inactive");
            EmployeesForm frm = Open();

            frm.OnEmloyeeViewRadioButtonsChanged(option);

            Assert.Equal(strNames, Names(frm));
        }

        [Fact]
        public void NewEmployeeMadeInTheWizardIsInTheCompanyFile()
        {
            EmployeesForm frm = Open();

            // Federal choices and state IL with its two boxes on Tax Setup; after Taxes, five more
            // Nexts precede Finish.
            Driving(frm.OnNewEmployee, w =>
            {
                ToTaxSetup(w);
                Pick(w, "flatComboBox_TaxSetup_FederalFilingStatus", "Married");
                Pick(w, "flatComboBox_TaxSetup_FederalAllowances", "2");
                Pick(w, "flatComboBox_TaxSetup_FederalPayFrequency", "Biweekly");
                Pick(w, "flatComboBox_TaxSetup_States", "IL");
                Set(w, "numericTextBox_TaxSetup_StateInfo1", "2");
                Set(w, "numericTextBox_TaxSetup_StateInfo2", "1");
                ToTaxes(w);
                Click(w, "button_Next", 5);
                Click(w, "button_Finish");
            });

            Assert.Equal("Lee, Ann", Names(frm));
            DataSet2 ds = Reload();
            // IL stores the two boxes in StateInfo1 and StateInfo2 and the state in StateInfo3.
            // Only the checked income is saved. With no tax unchecked, eleven tax category rows
            // are saved.
            Assert.Equal(new object[] { 1, "Ann", "Lee", "Active" }, Columns(ds.EmployeeBasicInformation.Rows[0], "EmployeeId", "FirstName", "LastName", "EmployeeStatus"));
            Assert.Equal(new object[] { 1, "Married", "2", "2", "1", "IL" }, Columns(ds.EmployeeWithholdings.Rows[0], "EmployeeId", "FilingStatus", "Allowances", "StateInfo1", "StateInfo2", "StateInfo3"));
            Assert.Equal("Biweekly", ds.EmployeeEarnings.Rows[0]["PayFrequency"]);
            Assert.Equal(new object[] { 1, 1, "20.00" }, ds.Employee_IncomePairs.Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(11, ds.Employee_TaxCategoryPairs.Count);
        }

        [Fact]
        public void ModifyChangesAnAmountAndRemovesAnIncome()
        {
            Insert(1, "Ann", "Lee", "Active");
            EmployeesForm frm = Open();
            Select(frm, 0);

            Driving(frm.OnEditEmployee, w =>
            {
                // In the modify wizard, three Nexts from Welcome reach the incomes page, where
                // both of Insert's categories are checked.
                Click(w, "button_Next", 3);
                Amount(w, "IncomesPanel", "1").Text = "25.00";
                // Unchecking category 3 must delete its pair, leaving only category 1 at the new
                // amount.
                Category(w, "IncomesPanel", "3").Checked = false;
                Click(w, "button_Next", 5);
                Click(w, "button_Finish");
            });

            DataSet2 ds = Reload();
            Assert.Equal(new object[] { 1, 1, "25.00" }, ds.Employee_IncomePairs.Rows.Cast<DataRow>().Single().ItemArray);
            // The withholdings written by Insert must pass through the modify unchanged.
            Assert.Equal(new object[] { "1", "0", "CA", "Married" }, Columns(ds.EmployeeWithholdings.Rows[0], "StateInfo1", "StateInfo2", "StateInfo3", "StateInfo4"));
        }

        [Theory]
        [InlineData(true, "OK", 1)]
        [InlineData(false, "Yes", 0)]
        public void DeleteIsRefusedWhenTheEmployeeHasChecks(bool bHasCheck, string strOnlyAnswer, long nLeft)
        {
            Insert(1, "Ann", "Lee", "Active");
            // One check for the employee is enough to trigger the refusal.
            if (bHasCheck)
                Sql("INSERT INTO Checks (CheckId, EmployeeId, PayDate, BeginDate, EndDate, CheckNumber, TotalIncome, NetPay) VALUES (1, 1, '01/06/2012', '01/01/2012', '01/06/2012', '1001', '100.00', '90.00')");
            EmployeesForm frm = Open();
            Select(frm, 0);

            // With a check, the only window is an OK message and nothing is deleted. Without one,
            // Yes confirms the deletion.
            Driving(frm.OnDeleteEmployee, Answer(strOnlyAnswer));

            Assert.Equal(nLeft, Sql("SELECT COUNT(*) FROM EmployeeBasicInformation"));
            // Insert gives each employee two income pairs, so they must go along with the
            // employee.
            Assert.Equal(nLeft * 2, Sql("SELECT COUNT(*) FROM Employee_IncomePairs"));
        }

        [Fact]
        public void EmptyLastNameIsRefusedWithTheWizardsMessage()
        {
            EmployeesForm frm = Open();
            string strError = null;
            string strTitle = null;

            Driving(frm.OnNewEmployee, w =>
            {
                // With no last name, the second Next stays on General Information and sets an
                // error on the last-name box.
                Click(w, "button_Next");
                Set(w, "textBox_Genearl_FirstName", "Ann");
                Click(w, "button_Next");
                strTitle = Find(w, "label_PageTitle").Text;
                // errorProvider1 is a private field of the wizard, reached by reflection.
                ErrorProvider ep = (ErrorProvider)typeof(EmployeeNewModifyWizard).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
                strError = ep.GetError(Find(w, "textBox_Genearl_LastName"));
                // Cancel opens the window that the second step answers Yes.
                Click(w, "button_Cancel");
            }, Answer("Yes"));

            Assert.Equal("General Information", strTitle);
            Assert.Equal("Please enter the employee's last name.", strError);
            Assert.Equal(0, frm.EmployeesDataset.EmployeeBasicInformation.Count);
        }

        // Per-state storage of the two state boxes and the state's own combo (filing status, MD
        // county, LA exemptions) in StateInfo1/2/4, and what the modify wizard shows of them.
        [Theory]
        [InlineData("IL", null, "2", "1", "2|1|", "IL|2|1")]
        [InlineData("CA", "Married", "2", "1", "2|1|Married", "CA|Married|2|1")]
        [InlineData("GA", "Married Joint Two Incomes", "2", "1", "1|2|Married Joint Two Incomes", "GA|Married Joint Two Incomes|2|1")]
        [InlineData("NY", "Married", "2", "1", "2|0|Married", "NY|Married|2")]
        [InlineData("MD", "Baltimore City", "", "1", "Baltimore City|1|Single", "MD|Baltimore City|1")]
        [InlineData("LA", "2", "", "1", "2|1|", "LA|2|1")]
        [InlineData("PA", null, "2", "1", "0|0|", "PA")]
        public void StateInputsAreStoredInTheStatesPattern(string strState, string strChoice, string strBox1, string strBox2, string strStored, string strShown)
        {
            // MD uses the county combo and LA the exemptions combo in place of the state filing
            // status combo.
            string strCombo = "MD" == strState ? "flatComboBox_TaxSetup_MarylandCounty" : "LA" == strState ? "flatComboBox_TaxSetup_LouisianaExemptions" : "flatComboBox_TaxSetup_StateFilingStatus";
            string[] arrInputs = { "flatComboBox_TaxSetup_States", strCombo, "numericTextBox_TaxSetup_StateInfo1", "numericTextBox_TaxSetup_StateInfo2" };
            EmployeesForm frm = Open();
            Driving(frm.OnNewEmployee, w =>
            {
                ToTaxSetup(w);
                Pick(w, arrInputs[0], strState);
                if (null != strChoice)
                    Pick(w, strCombo, strChoice);
                Set(w, arrInputs[2], strBox1);
                Set(w, arrInputs[3], strBox2);
                // Seven Nexts after Tax Setup, then Finish.
                Click(w, "button_Next", 7);
                Click(w, "button_Finish");
            });
            string strRead = null;
            Select(frm, 0);
            Driving(frm.OnEditEmployee, w =>
            {
                // In the modify wizard, two Nexts reach Tax Setup, and six more lead to Finish.
                Click(w, "button_Next", 2);
                // Only visible inputs are joined, in arrInputs order, so the string also shows
                // which inputs a state hides. IL shows no filing combo, NY no second box, and PA
                // nothing but the state.
                strRead = string.Join("|", arrInputs.Select(n => Find(w, n)).Where(c => c.Visible).Select(c => c.Text));
                Click(w, "button_Next", 6);
                Click(w, "button_Finish");
            });

            DataRow row = Reload().EmployeeWithholdings.Rows[0];
            // Read as StateInfo3, 1, 2, 4. For GA the boxes 2 and 1 are stored swapped as 1|2. NY
            // stores 0 for the second box. MD stores the county in StateInfo1 and Single in
            // StateInfo4. PA stores 0|0.
            Assert.Equal(strState + "|" + strStored, string.Join("|", Columns(row, "StateInfo3", "StateInfo1", "StateInfo2", "StateInfo4")));
            Assert.Equal(strShown, strRead);
        }

        [Fact]
        public void UncheckingABuiltInTaxAsksOnlyForNonStateTaxes()
        {
            EmployeesForm frm = Open();
            List<string> messages = new List<string>();

            // Four built-in taxes are unchecked, and three windows are expected in all. The texts
            // of the first two are kept; the third is answered Yes without keeping its text.
            Driving(frm.OnNewEmployee, w =>
            {
                ToTaxSetup(w);
                ToTaxes(w);
                foreach (string strId in new[] { "7", "9", "1", "6" })
                    Category(w, "TaxesPanel", strId).Checked = false;
                Click(w, "button_Cancel");
            }, Answer("Yes", messages), Answer("Yes", messages), Answer("Yes"));

            // Two questions are captured, and the federal taxes are named only in the first.
            Assert.Equal(2, messages.Count);
            Assert.Contains("Federal income, social security and Medicare", messages[0]);
            Assert.DoesNotContain("Federal income, social security and Medicare", messages[1]);
        }

        [Theory]
        [InlineData("8.00*80.00*4.00*40.00*", "8.00 80.00 4.00 40.00")]
        [InlineData("8.00*80.00", "8.00 80.00 0.00 0.00")]
        [InlineData("8.00**4.00*40.00*", "8.00  4.00 40.00")]
        [InlineData("", "0.00 0.00 0.00 0.00")]
        public void LeaveCodeDecodesToItsFourParts(string strLeave, string strParts)
        {
            string a, b, c, d;
            // Decoding splits on *. A missing trailing part becomes 0.00, while an empty middle
            // part stays empty, as in 8.00**4.00*40.00*.
            EmployeeNewModifyWizard.DecodeEmployeeLeave(strLeave, out a, out b, out c, out d);

            Assert.Equal(strParts, string.Join(" ", a, b, c, d));
            // Only a code with four * separators is in the full form, so only such codes are
            // expected to encode back unchanged; 8.00*80.00 and the empty code are not checked.
            if (4 == strLeave.Count(ch => '*' == ch))
                Assert.Equal(strLeave, EmployeeNewModifyWizard.EncodeEmployeeLeave(a, b, c, d));
        }
    }
}
