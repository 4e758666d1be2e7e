/*
 * Tests the company setup pane: company details changed in the wizard, new and modified taxes with
 * their version numbers, validation of the tax dialog, refusal to delete some taxes, and a failed
 * save. Dialogs are driven by a timer that ticks while the pane's button blocks on the modal
 * dialog. The first tick that finds the dialog fills it and presses OK, and the next tick records
 * whether it is still visible and cancels it. Most tests create a fresh company file and open a
 * second pane afterwards, so the assertions read what was actually saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace PayrollMate.Tests
{
    public class CompanySetupTests
    {
        /// <summary>
        /// Searches all nested controls by name and clicks the first match. A missing name makes
        /// the [0] index throw.
        /// </summary>
        static void Click(Control parent, string strName)
        {
            ((Button)parent.Controls.Find(strName, true)[0]).PerformClick();
        }

        static void SetText(Control parent, string strName, string strText)
        {
            parent.Controls.Find(strName, true)[0].Text = strText;
        }

        // Clicks the pane's button; when its dialog is up, fills it in and presses its OK.
        // Returns whether the dialog was still open a tick later (then it is cancelled).
        internal static bool RunDialog<T>(CompanySetupForm form, string strButton, Action<T> fillAndOk) where T : Form
        {
            return RunDialog(() => Click(form, strButton), fillAndOk);
        }

        // The same for a dialog that the action opens.
        internal static bool RunDialog<T>(Action open, Action<T> fillAndOk) where T : Form
        {
            T dlg = null;
            bool bStayedOpen = false;
            Exception error = null;
            Timer timer = new Timer { Interval = 100 };
            // Runs on the UI thread inside the dialog's modal loop.
            timer.Tick += (s, e) =>
            {
                try
                {
                    if (dlg != null)
                    {
                        timer.Stop();
                        // Read one tick after OK was pressed, so true means the dialog refused to
                        // close. Setting DialogResult then closes a modal form that is still open.
                        bStayedOpen = dlg.Visible;
                        dlg.DialogResult = DialogResult.Cancel;
                    }
                    else if ((dlg = Application.OpenForms.OfType<T>().FirstOrDefault()) != null)
                    {
                        fillAndOk(dlg);
                    }
                }
                catch (Exception ex)
                {
                    // The error is stored and the dialog cancelled, so the modal loop ends and the
                    // failure is rethrown on the test's own call stack once open returns.
                    error = ex;
                    timer.Stop();
                    dlg.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null)
                throw error;
            return bStayedOpen;
        }

        static ListView TaxList(CompanySetupForm form)
        {
            return (ListView)form.Controls.Find("listView_Taxes", true)[0];
        }

        /// <summary>
        /// Each new pane loads the company file anew, so the second pane in a test sees only what
        /// the first one saved.
        /// </summary>
        static CompanySetupForm OpenPane()
        {
            CompanySetupForm form = new CompanySetupForm();
            form.DataBaseInitialization();
            form.Show();
            return form;
        }

        [Fact]
        public void CompanyDetailsChangedInTheWizard_AreShownAndSavedToTheCompanyFile()
        {
            TestCompany.Create();
            using (CompanySetupForm form = OpenPane())
            {
                RunDialog<CompanyNewModifyWizard>(form, "button_ModifyCompany", dlg =>
                {
                    SetText(dlg, "control_CompanyName", "Acme Bakery");
                    SetText(dlg, "control_StateIdNumber", "ST-778");
                    dlg.button_Finish.PerformClick();
                });
                Assert.Equal("Acme Bakery", form.Controls.Find("label_CompanyName", true)[0].Text);
            }
            // A second pane, loaded from the file, shows that the wizard's changes were saved and
            // not just displayed.
            using (CompanySetupForm form = OpenPane())
            {
                DataSet1 ds = form.CompanyDataset;
                Assert.Equal("Acme Bakery", ds.CompanyGeneralInformation.Rows[0][ds.CompanyGeneralInformation.CompanyNameColumn]);
                Assert.Contains("State ID Number: ST-778", form.Controls.Find("label_CompanyDetails", true)[0].Text);
            }
        }

        [Fact]
        public void NewTaxTypedInTheDialog_IsInTheCompanyFileAfterReloading()
        {
            TestCompany.Create();
            using (CompanySetupForm form = OpenPane())
            {
                RunDialog<CompanySetupForm_TaxNewModify>(form, "button_NewTax", dlg =>
                {
                    dlg.textBox_TaxTitle.Text = "City Payroll Tax";
                    foreach (string strBox in new[] { "numericTextBox_ValueQuart1", "numericTextBox_ValueQuart2", "numericTextBox_ValueQuart3", "numericTextBox_ValueQuart4" })
                        SetText(dlg, strBox, "1.25");
                    SetText(dlg, "numericTextBox_Wagebase", "50000.00");
                    Click(dlg, "buttonOK");
                });
                Assert.Contains(TaxList(form).Items.Cast<ListViewItem>(), item => item.Text == "City Payroll Tax");
            }
            using (CompanySetupForm form = OpenPane())
            {
                DataSet1 ds = form.CompanyDataset;
                // The new tax is looked up as ID 1001, the id it gets in this company file.
                DataRow row = ds.CompanyTaxCategories.Select("ID = 1001").Single();
                Assert.Equal("City Payroll Tax", row[ds.CompanyTaxCategories.TitleColumn]);
                Assert.StartsWith("1.25", row[ds.CompanyTaxCategories.ValueQuat4Column].ToString());
                // The new tax must be paired with each income category, one pairing row per
                // category.
                Assert.Equal(ds.CompanyIncomeCategories.Rows.Count, ds.CompanyIncome_TaxPairs.Select("TaxCategoryId = 1001").Length);
            }
        }

        [Fact]
        public void TaxModifiedInTheDialog_IsSavedWithANewVersion()
        {
            TestCompany.Create();
            using (CompanySetupForm form = OpenPane())
            {
                TaxList(form).Items.Cast<ListViewItem>().Single(item => item.Text == "State Unemployment Insurance").Selected = true;
                RunDialog<CompanySetupForm_TaxNewModify>(form, "button_ModifyTax", dlg =>
                {
                    foreach (string strBox in new[] { "numericTextBox_ValueQuart1", "numericTextBox_ValueQuart2", "numericTextBox_ValueQuart3", "numericTextBox_ValueQuart4" })
                        SetText(dlg, strBox, "2.70");
                    Click(dlg, "buttonOK");
                });
            }
            using (CompanySetupForm form = OpenPane())
            {
                DataSet1.CompanyTaxCategoriesDataTable taxes = form.CompanyDataset.CompanyTaxCategories;
                DataRow row = taxes.Select("ID = 8").Single();
                Assert.StartsWith("2.70", row[taxes.ValueQuat1Column].ToString());
                // A single modification leaves the tax at version "1".
                Assert.Equal("1", row[taxes.TaxCategoryVersionColumn]);
            }
        }

        [Fact]
        public void TaxWhoseOnlyChangeIsThePercentageOfTarget_IsSavedWithANewVersion()
        {
            TestCompany.Create();
            // The first pass changes the type, target and rate. The second changes only the target
            // index, and the final version of "2" shows that change alone still counts as a
            // modification.
            foreach (int nTarget in new[] { 0, 1 })
            {
                using (CompanySetupForm form = OpenPane())
                {
                    TaxList(form).Items.Cast<ListViewItem>().Single(item => item.Text == "State Unemployment Insurance").Selected = true;
                    RunDialog<CompanySetupForm_TaxNewModify>(form, "button_ModifyTax", dlg =>
                    {
                        ((ComboBox)dlg.Controls.Find("flatComboBox_TaxType", true)[0]).SelectedItem = "Percentage of Tax";
                        ((ComboBox)dlg.Controls.Find("flatComboBox_PercentageOf", true)[0]).SelectedIndex = nTarget;
                        if (0 == nTarget)
                            SetText(dlg, "numericTextBox_ValueQuart1", "10.00");
                        Click(dlg, "buttonOK");
                    });
                }
            }
            using (CompanySetupForm form = OpenPane())
            {
                DataSet1.CompanyTaxCategoriesDataTable taxes = form.CompanyDataset.CompanyTaxCategories;
                DataRow row = taxes.Select("ID = 8").Single();
                Assert.Equal("2", row[taxes.TaxCategoryVersionColumn]);
            }
        }

        [Fact]
        public void TaxDialogWithEmptyTitle_StaysOpenAndAddsNothing()
        {
            TestCompany.Create();
            using (CompanySetupForm form = OpenPane())
            {
                int nCount = form.CompanyDataset.CompanyTaxCategories.Rows.Count;
                bool bStayedOpen = RunDialog<CompanySetupForm_TaxNewModify>(form, "button_NewTax", dlg =>
                {
                    SetText(dlg, "numericTextBox_ValueQuart1", "1.00");
                    Click(dlg, "buttonOK");
                });
                // OK was pressed with no title, and the dialog stayed up while the tax count did
                // not change.
                Assert.True(bStayedOpen);
                Assert.Equal(nCount, form.CompanyDataset.CompanyTaxCategories.Rows.Count);
            }
        }

        [Theory]
        [InlineData("1", "built-in")]
        [InlineData("1001", "used in existing checks")]
        [InlineData("1002", "percentage")]
        [InlineData("1003", null)]
        public void DeletingATax_IsRefusedForBuiltInUsedOrBaseTaxes(string strTaxId, string strReason)
        {
            DataSet1 ds = new DataSet1();
            DataSet1.CompanyTaxCategoriesDataTable taxes = ds.CompanyTaxCategories;
            // Builds the taxes in memory: 1003 is a "Percentage of Tax" whose ExtraText1 names
            // 1002, and a check tax row below uses 1001. The cases expect 1 to be refused as
            // built-in, 1001 as used, 1002 as a percentage base, and 1003 to be allowed with a
            // null message.
            foreach (int nId in new[] { 1, 12, 1001, 1002, 1003 })
            {
                DataRow row = taxes.NewRow();
                row[taxes.IDColumn] = nId;
                row[taxes.IsPercentageOrFixedColumn] = nId == 1003 ? "Percentage of Tax" : "Percentage";
                row[taxes.ExtraText1Column] = nId == 1003 ? "1002" : "";
                taxes.Rows.Add(row);
            }
            using (ChecksForm frmChecks = new ChecksForm())
            {
                DataSet3.CheckTaxDetailsDataTable used = frmChecks.ChecksDataSet.CheckTaxDetails;
                DataRow check = used.NewRow();
                check[used.CheckIdColumn] = 1;
                check[used.TaxIdColumn] = 1001;
                used.Rows.Add(check);

                string strMessage = CompanySetupForm.GetTaxDeleteRefusal(strTaxId, ds, frmChecks);
                if (strReason == null)
                    Assert.Null(strMessage);
                else
                    Assert.Contains(strReason, strMessage);
            }
        }

        [Fact]
        public void FailedSave_WritesNothing()
        {
            string strPath = TestCompany.Create();
            using (CompanySetupForm form = OpenPane())
            {
                using (SqliteConnection cnn = new SqliteConnection("Data Source=" + strPath))
                {
                    cnn.Open();
                    // Writes ID 1001 straight into the file behind the pane, so saving the pane's
                    // own row 1001 collides with it.
                    new SqliteCommand("INSERT INTO CompanyTaxCategories (ID, Title) VALUES (1001, 'Other')", cnn).ExecuteNonQuery();
                }
                DataSet1 ds = form.CompanyDataset;
                ds.CompanyGeneralInformation.Rows[0][ds.CompanyGeneralInformation.CompanyNameColumn] = "Renamed";
                DataRow row = ds.CompanyTaxCategories.NewRow();
                row[ds.CompanyTaxCategories.IDColumn] = 1001;
                ds.CompanyTaxCategories.Rows.Add(row);

                // The save also carries a company rename. The reload below finds the old name, so
                // nothing of the failed save was written.
                Assert.ThrowsAny<Exception>(() => form.UpdateDataSet());
            }
            using (CompanySetupForm form = OpenPane())
                Assert.NotEqual("Renamed", form.CompanyDataset.CompanyGeneralInformation.Rows[0]["CompanyName"]);
        }
    }
}
