/*
 * Tests the W-2 and W-3 pages from start to finish. Each test builds a fresh company file holding
 * two employees' checks and tax details. It then opens the W-2 page on data read back through the
 * program's own forms and checks the boxes, the report labels and what survives a reload.
 * Employees live only in an in-memory DataSet2 passed to every Initialize call, while company
 * settings, checks and saved W-2 edits go through the company file. The W-3 is initialized with
 * the same W-2 page object that the test edits and approves, and any dialog its button opens is
 * closed by a UI timer so the test does not block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PayrollMate.Tests.Members;

namespace PayrollMate.Tests
{
    public class W2W3Tests
    {
        /// <summary>
        /// Overriding OnLoad with an empty body keeps MainForm's own load handling from running for
        /// this host.
        /// </summary>
        class HostForm : MainForm { protected override void OnLoad(EventArgs e) { } }

        /// <summary>
        /// Adds and returns a row filled from alternating column-name and value arguments; an odd
        /// argument count throws on pairs[i + 1].
        /// </summary>
        static DataRow Row(DataTable t, params object[] pairs)
        {
            DataRow r = t.NewRow();
            for (int i = 0; i < pairs.Length; i += 2) r[(string)pairs[i]] = pairs[i + 1];
            t.Rows.Add(r);
            return r;
        }

        // Two employees in a CA company. #1: two 2012 checks (wages 3,000 + 2,000; 401(k) "tax" 1001
        // with W-2 code D; local tax 9) and a 2011 check that does not count; #2: one 2012 check of 1,000.
        static void MakeCompany(out DataSet2 dsEmployees)
        {
            TestCompany.Create();
            CompanySetupForm setup = new CompanySetupForm();
            setup.DataBaseInitialization();
            DataSet1 dsCompany = setup.CompanyDataset;
            // Rows[0] assumes the new file already has one row in each of these tables; the state
            // ID and state come back in box 15 and the report's State1 labels.
            dsCompany.CompanyTaxInformation.Rows[0]["FederalEmployerIdNumber"] = "12-3456789";
            dsCompany.CompanyTaxInformation.Rows[0]["StateIdNumber"] = "111-2222-3";
            dsCompany.CompanyGeneralInformation.Rows[0]["CompanyName"] = "Acme Co";
            dsCompany.CompanyGeneralInformation.Rows[0]["State"] = "CA";
            // Category 1001 carries W-2 code D, so its 3% amounts appear under box 12 code A: 90 +
            // 60 = 150 for Ann.
            Row(dsCompany.CompanyTaxCategories, "ID", 1001, "Title", "401(k)", "Abbreviation", "401k", "W2Code", "D", "IsUsedOnW2Box19", false);
            // Writes the company edits to the file, which OpenW2 reads back through a new
            // CompanySetupForm.
            setup.UpdateDataSet();

            ChecksForm checks = new ChecksForm();
            checks.DataBaseInitialization();
            DataSet3 ds = checks.ChecksDataSet;
            // Each entry is CheckId, EmployeeId, PayDate, taxable income and Social Security tips.
            // Check 3 is dated 2011 and must stay out of the 2012 boxes, so Ann's wages are 3000 +
            // 2000 = 5000, not 14000.
            object[][] arrChecks = {
                new object[] { 1, 1, "03/15/2012", "3000.00", "200.00" }, new object[] { 2, 1, "09/14/2012", "2000.00", "100.00" },
                new object[] { 3, 1, "12/16/2011", "9000.00", "0.00" }, new object[] { 4, 2, "06/15/2012", "1000.00", "0.00" } };
            foreach (object[] c in arrChecks)
            {
                Row(ds.Checks, "CheckId", c[0], "EmployeeId", c[1], "PayDate", c[2], "FederalIncomeTaxTaxableIncomes", c[3],
                    "SocialSecurityTaxTaxableIncomes", c[3], "SocialSecurityTips", c[4], "MedicareTaxTaxableIncomes", c[3],
                    "StateIncomeTaxTaxableIncomes", c[3]);
                double d = double.Parse((string)c[3]);
                // Every check gets one tax detail per tax ID at a fixed rate of its income,
                // formatted to cents: for the 3000 check, ID 1 gives 300.00, ID 2 gives 126.00 and
                // ID 4 gives 43.50.
                int[] arrTaxIds = { 1, 2, 4, 7, 9, 1001 };
                double[] arrRates = { 0.10, 0.042, 0.0145, 0.05, 0.01, 0.03 };
                for (int i = 0; i < arrTaxIds.Length; i++)
                    Row(ds.CheckTaxDetails, "CheckId", c[0], "EmployeeId", c[1], "TaxId", arrTaxIds[i],
                        "TaxAmount", (d * arrRates[i]).ToString("F2"), "TaxableIncomes", c[3]);
            }
            // Saves the checks and tax details so the W-2 page computes from what is read back.
            checks.UpdateDataSet();

            // Employees are never saved; the same set goes to every Initialize, and Bob has no
            // address, so only Ann's city line is checked.
            dsEmployees = new DataSet2();
            Row(dsEmployees.EmployeeBasicInformation, "EmployeeId", 1, "FirstName", "Ann", "LastName", "Lee", "SocialSecurityNumber", "123-45-6789", "City", "Fresno", "State", "CA", "ZipCode", "93650");
            Row(dsEmployees.EmployeeBasicInformation, "EmployeeId", 2, "FirstName", "Bob", "LastName", "Ray", "SocialSecurityNumber", "987-65-4321");
        }

        // The W-2 page as the Forms pane opens it, on data read back from the company file; the
        // FormsForm is the host that saves DataSet_Forms.
        static Forms_W2_Form OpenW2(DataSet2 dsEmployees, out FormsForm forms)
        {
            forms = new FormsForm();
            // Runs the load handler before DataBaseInitialization, as opening the Forms pane
            // would.
            Call(forms, "FormsForm_Load", null, EventArgs.Empty);
            forms.DataBaseInitialization();
            CompanySetupForm setup = new CompanySetupForm();
            setup.DataBaseInitialization();
            ChecksForm checks = new ChecksForm();
            checks.DataBaseInitialization();
            Forms_W2_Form frm = forms.FormW2;
            frm.Initialize(null, setup.CommonDataSet, setup.CompanyDataset, dsEmployees, checks.ChecksDataSet, forms.FormsDataset, new DataSet_Master());
            return frm;
        }

        // Boxes 1-7, 12, 15-20 of employee #1 from the 2012 checks only, and the preview fills both
        // copies with them (the lower copy is not marked VOID).
        [Fact]
        public void W2_BoxesFromTheYearsChecks_AndPreviewOfBothCopies()
        {
            DataSet2 dsEmployees;
            MakeCompany(out dsEmployees);
            FormsForm forms;
            Forms_W2_Form frm = OpenW2(dsEmployees, out forms);
            // These are sums over Ann's two 2012 checks: 300 + 200 = 500 at 10%, 126 + 84 = 210 at
            // 4.2%, 43.50 + 29.00 = 72.50 at 1.45%, state 150 + 100 = 250, local 30 + 20 = 50,
            // tips 200 + 100 = 300. Only one box 12 code is used, so CodeB is empty.
            var expected = new Dictionary<string, string> {
                { "numericTextBox_Wages", "5000.00" }, { "numericTextBox_FederalIncomeTaxWithheld", "500.00" },
                { "numericTextBox_SocialSecurityWages", "5000.00" }, { "numericTextBox_SocialSecurityTaxWithheld", "210.00" },
                { "numericTextBox_MedicareWages", "5000.00" }, { "numericTextBox_MedicareTaxWithheld", "72.50" },
                { "numericTextBox_SocialSecurityTips", "300.00" }, { "textBox_CodeA", "D" }, { "numericTextBox_AmountA", "150.00" },
                { "textBox_CodeB", "" }, { "textBox_StateID1", "111-2222-3" }, { "numericTextBox_StateWages1", "5000.00" },
                { "numericTextBox_StateIncomeTax1", "250.00" }, { "numericTextBox_LocalWages1", "5000.00" },
                { "numericTextBox_LocalIncomeTax1", "50.00" }, { "textBox_LocalityName1", "Local Tax" } };
            foreach (var pair in expected)
                Assert.Equal(pair.Key + "=" + pair.Value, pair.Key + "=" + ((Control)Get(frm, pair.Key)).Text);
            Assert.Equal("CA", frm.GetSelectedStateAbbrev(frm.flatComboBox_State1));

            XtraReport_W2 report = new XtraReport_W2();
            frm.FillBlankFormValues(report, "1", false, null);
            // Up and Down are the two copies; both Void labels are empty, and the city line
            // differs between copies only by the comma after the city.
            Assert.Equal(new[] { "5000.00", "5000.00", "72.50", "72.50", "", "", "Ann ", "Ann ", "Fresno, CA 93650", "Fresno CA 93650", "CA", "CA" },
                new[] { report.xrLabel_Wages_Up.Text, report.xrLabel_Wages_Down.Text, report.xrLabel_MedicareTax_Up.Text, report.xrLabel_MedicareTax_Down.Text,
                    report.xrLabel_Void_Up.Text, report.xrLabel_Void_Down.Text, report.xrLabel_EmployeeFirstNameAndInitial_Up.Text,
                    report.xrLabel_EmployeeFirstNameAndInitial_Down.Text, report.xrLabel_EmployeeCityStateZip_Up.Text,
                    report.xrLabel_EmployeeCityStateZip_Down.Text, report.xrLabel_State1_Up.Text, report.xrLabel_State1_Down.Text });
        }

        // A box edited on the page (Enter, new text, Leave) and the approval are saved by the host
        // into the company file and come back when the page is opened again; the other employee's
        // W-2 is still computed and not approved.
        [Fact]
        public void W2_EditedBoxAndApprovalSurviveAReload()
        {
            DataSet2 dsEmployees;
            MakeCompany(out dsEmployees);
            FormsForm forms;
            Forms_W2_Form frm = OpenW2(dsEmployees, out forms);
            Control box = frm.numericTextBox_AllocatedTips;
            // Enter, text change and Leave run in the order a user causes them; Leave reformats
            // 123.4 as 123.40.
            Call(frm, "W2TableFields_Enter", box, EventArgs.Empty);
            box.Text = "123.4";
            Call(frm, "W2TableFields_Leave", box, EventArgs.Empty);
            Assert.Equal("123.40", box.Text);
            Call(frm, "button_Approve_Click", null, EventArgs.Empty);

            // A new FormsForm reads DataSet_Forms back from the file, so the edited box and the
            // approval only show if the host saved them.
            frm = OpenW2(dsEmployees, out forms);
            Assert.Equal(new[] { "123.40", "5000.00", "Approved" },
                new[] { frm.numericTextBox_AllocatedTips.Text, frm.numericTextBox_Wages.Text, ((Label)Get(frm, "label_ApprovalStatus")).Text });
            // Index 1 is Bob, whose W-2 comes from his single 1000 check and has no allocated
            // tips.
            frm.flatComboBox_Employees.SelectedIndex = 1;
            Assert.Equal(new[] { "0.00", "1000.00", "Not approved" },
                new[] { frm.numericTextBox_AllocatedTips.Text, frm.numericTextBox_Wages.Text, ((Label)Get(frm, "label_ApprovalStatus")).Text });
        }

        // Runs the W-3 button the user clicks; a timer closes each dialog it opens and records it.
        static List<Form> ClickAndCloseDialogs(Forms_W3_Form w3, string strButton)
        {
            var seen = new List<Form>();
            // This is the Windows Forms timer, whose ticks run on the UI thread through a modal
            // dialog's own message loop. They therefore fire while the button handler waits on the
            // dialog, and every 300 ms each open modal form is recorded and closed.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the forms first because closing one changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    seen.Add(f);
                    f.Close();
                }
            };
            timer.Start();
            Call(w3, strButton, null, EventArgs.Empty);
            // Stopped once the handler returns, so no later dialog is closed by this timer.
            timer.Stop();
            return seen;
        }

        // With both W-2s approved the W-3 holds their totals (one box edited on a W-2 counts as
        // edited); with one not approved, Preview lists that employee instead of previewing.
        [Fact]
        public void W3_TotalsOfApprovedW2s_OrTheListOfUnapprovedOnes()
        {
            DataSet2 dsEmployees;
            MakeCompany(out dsEmployees);
            FormsForm forms;
            Forms_W2_Form frm = OpenW2(dsEmployees, out forms);
            Forms_W3_Form w3 = new Forms_W3_Form();
            CompanySetupForm setup = new CompanySetupForm();
            setup.DataBaseInitialization();
            ChecksForm checks = new ChecksForm();
            checks.DataBaseInitialization();
            DataSet_Master dsMaster = new DataSet_Master();
            // W-3 printing options with zero offsets and pre-formatted paper.
            Row(dsMaster.FormsPrintingOptions, "ID", 1, "FormW3HorizontalOffsetDirection", "Left", "FormW3HorizontalOffsetValue", "0.00",
                "FormW3VerticalOffsetDirection", "Up", "FormW3VerticalOffsetValue", "0.00", "FormW3PaperType", "Pre-formatted");
            // The connection string is saved before constructing the host and put back after it,
            // so the test's company file stays the open one.
            string strCnn = MainForm.strCnnStringFull;
            HostForm host = new HostForm();
            MainForm.strCnnStringFull = strCnn;
            w3.Initialize(frm, host, setup.CommonDataSet, setup.CompanyDataset, dsEmployees, checks.ChecksDataSet, forms.FormsDataset, dsMaster);

            // Approving only Bob leaves Ann unapproved, so Preview must show exactly one dialog
            // listing her as ID and "Last, First" instead of previewing.
            frm.flatComboBox_Employees.SelectedIndex = 1;
            Call(frm, "button_Approve_Click", null, EventArgs.Empty);
            List<Form> dialogs = ClickAndCloseDialogs(w3, "button_Preview_Click");
            Forms_W2_Form_BlankFormsReport list = Assert.IsType<Forms_W2_Form_BlankFormsReport>(dialogs.Single());
            DataTable tbl = (DataTable)list.dataGridBlankW2Employees.DataSource;
            Assert.Equal("1|Lee, Ann", string.Join(";", tbl.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1])));

            frm.flatComboBox_Employees.SelectedIndex = 0;
            // Ann's federal withheld is changed from 500 to 600 before approval, so the W-3 total
            // is 600 + Bob's 100 = 700.
            Call(frm, "W2TableFields_Enter", frm.numericTextBox_FederalIncomeTaxWithheld, EventArgs.Empty);
            frm.numericTextBox_FederalIncomeTaxWithheld.Text = "600.00";
            Call(frm, "W2TableFields_Leave", frm.numericTextBox_FederalIncomeTaxWithheld, EventArgs.Empty);
            Call(frm, "button_Approve_Click", null, EventArgs.Empty);
            ArrayList arrUnapproved = new ArrayList();
            Assert.True(frm.AreAllW2FormsApproved(ref arrUnapproved));
            // Fills the W-3 after both approvals, then the report is filled from the W-3's fields.
            w3.FillFields();
            XtraReport_W3 report = new XtraReport_W3();
            Call(w3, "FillBlankFormValues", report);
            // Totals: wages 5000 + 1000 = 6000, Social Security tax 210 + 42 = 252, Medicare 72.50
            // + 14.50 = 87.00, code D deferred compensation 150 + 30 = 180, state tax 250 + 50 =
            // 300.
            Assert.Equal(new[] { "2", "6000.00", "700.00", "6000.00", "252.00", "87.00", "180.00", "6000.00", "300.00" },
                new[] { report.xrLabel_TotalW2Forms.Text, report.xrLabel_Wages.Text, report.xrLabel_FederalIncomeTaxWithheld.Text,
                    report.xrLabel_SocialSecurityWages.Text, report.xrLabel_SocialSecurityTaxWithheld.Text, report.xrLabel_MedicareTaxWithheld.Text,
                    report.xrLabel_DeferredCompensation.Text, report.xrLabel_StateWages.Text, report.xrLabel_StateIncomeTax.Text });
        }
    }
}
