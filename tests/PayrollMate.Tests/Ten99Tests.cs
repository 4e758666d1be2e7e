/*
 * Exercises the 1099 center against a fresh company file. Vendors and payments are added through
 * the center's static save helpers. After the center reloads, the test checks the wizard table,
 * the forms wizard, the export file, and the category, vendor and pay-vendor dialogs against the
 * stored data. Private members are reached through the Get and Call helpers of the imported
 * Members class. Each test that saves calls DataBaseInitialization again before asserting, so it
 * reads what was written to the file.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static PayrollMate.Tests.Members;

namespace PayrollMate.Tests
{
    public class Ten99Tests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Casts whatever Members.Get returns for the named member, here the dialogs' controls.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)Get(o, name); }

        /// <summary>
        /// Adds the vendor to the dataset, then saves it as a new row (true). Every vendor gets the
        /// same city, state and zip, which the wizard table joins as Springfield, IL 62701.
        /// </summary>
        static void AddVendor(DataSet_Vendors ds, int id, string name, string taxId)
        {
            DataSet_Vendors.VendorsRow row = ds.Vendors.NewVendorsRow();
            row.VendorID = id;
            row.RecipientName1 = name;
            row.RecipientTaxID = taxId;
            row.City = "Springfield"; row.State = "IL"; row.Zip = "62701";
            ds.Vendors.AddVendorsRow(row);
            Ten99CenterForm.SaveRow(row, true);
        }

        static void AddPayment(DataSet_Vendors ds, int vendorId, int categoryId, string date, string amount)
        {
            DataSet_Vendors.Vendor_PaymentsRow row = ds.Vendor_Payments.NewVendor_PaymentsRow();
            // The next ID is taken before the row is added, so each call sees the payments added
            // before it.
            row.PaymentID = Ten99CenterForm.GetNextID(ds.Vendor_Payments);
            row.VendorID = vendorId; row.PaymentCatID = categoryId; row.PaymentDate = date; row.Amount = amount;
            ds.Vendor_Payments.AddVendor_PaymentsRow(row);
            Ten99CenterForm.SaveRow(row, true);
        }

        // Two vendors and their payments saved to a fresh company file, then read back by the screen.
        static Ten99CenterForm CenterWithPayments()
        {
            TestCompany.Create();
            Ten99CenterForm center = new Ten99CenterForm();
            center.DataBaseInitialization();
            DataSet_Vendors ds = center.VendorsDataset;
            // The custom category 1001 is added and saved before any payment uses it.
            ds.Vendor_PaymentCats.AddVendor_PaymentCatsRow(1001, "Supplies", "Supplies", null);
            Ten99CenterForm.SaveAddedPaymentCategories(ds);
            AddVendor(ds, 1, "Alpha Rentals", "11-1111111");
            AddVendor(ds, 2, "Beta Royalty", "22-2222222");
            // Going by the wizard-table asserts, category 1 fills Rents, 2 Royalties, 4 FederalTax
            // and 7 NonemployeCompensation. For 2012, vendor 1 gets 500 + 250.25 rent, 1,000 and
            // 100. Its 2011 payment and the 40 under category 1001 land in no box.
            AddPayment(ds, 1, 1, "03/01/2012", "500.00");
            AddPayment(ds, 1, 1, "06/01/2012", "250.25");
            AddPayment(ds, 1, 7, "07/01/2012", "1000.00");
            AddPayment(ds, 1, 4, "07/01/2012", "100.00");
            AddPayment(ds, 1, 1, "12/31/2011", "999.00");
            AddPayment(ds, 1, 1001, "05/05/2012", "40.00");
            AddPayment(ds, 2, 2, "02/02/2012", "300.00");
            // Reloads the dataset from the saved file.
            center.DataBaseInitialization();
            return center;
        }

        static DataSet1 CompanyDataset()
        {
            // Loads the company dataset the way the setup form does, for the wizard's 1096 fill.
            CompanySetupForm form = new CompanySetupForm();
            form.DataBaseInitialization();
            return form.CompanyDataset;
        }

        [Fact]
        public void WizardTable_TotalsTheYearsPaymentsByTheBoxOfTheirCategory()
        {
            DataTable table = Ten99CenterForm.BuildFormsWizardTable(CenterWithPayments().VendorsDataset);

            DataRow alpha = table.Select("VendorID=1")[0], beta = table.Select("VendorID=2")[0];
            // A box with no payments is DBNull, not zero. TotalPayments 1,750.25 is 750.25 rent
            // plus 1,000; the 100 of federal tax stays out of it.
            Assert.Equal("750.25", alpha["Rents"]);
            Assert.Equal("1000.00", alpha["NonemployeCompensation"]);
            Assert.Equal("100.00", alpha["FederalTax"]);
            Assert.Equal(DBNull.Value, alpha["Royalties"]);
            Assert.Equal(1750.25, alpha["TotalPayments"]);
            Assert.Equal("Springfield, IL 62701", alpha["CityStateZip"]);
            Assert.Equal(false, alpha["2ndTin"]);
            Assert.Equal("300.00", beta["Royalties"]);
            Assert.Equal(300.0, beta["TotalPayments"]);
        }

        [Fact]
        public void Wizard_ThresholdKeepsVendorsPaidAtLeastIt_And1096SumsTheSelectedForms()
        {
            DataTable table = Ten99CenterForm.BuildFormsWizardTable(CenterWithPayments().VendorsDataset);
            DataSet1 company = CompanyDataset();
            Ten99CenterForm_FormsWizard wizard = new Ten99CenterForm_FormsWizard(new MainForm(), table, company);

            // Applying the starting threshold keeps only vendor 1 (1,750.25); vendor 2's 300 falls
            // under it.
            Call(wizard, "HandleThresholdChange");
            CheckedListBox list = Field<CheckedListBox>(wizard, "checkedListBox_SettingsPage_SelectedRecipients");
            Assert.Equal(new[] { "Alpha Rentals" }, list.Items.Cast<object>().Select(o => o.ToString()).ToArray());

            // Once all listed recipients are selected the page is valid. The 1096 then covers
            // vendor 1 alone: one form, 100 federal tax and 1,750.25 reported.
            Call(wizard, "button_SettingsPage_SelectAll_Click", null, EventArgs.Empty);
            Assert.True((bool)Call(wizard, "IsSettingsPageValid"));
            XtraReport_Ten99Center_Form1096 rprt = new XtraReport_Ten99Center_Form1096();
            Call(wizard, "Set1096DataBinding", rprt);
            Assert.Equal("1", rprt.xrLabel_TotalNumberOfForms.Text);
            Assert.Equal("100.00", rprt.xrLabel_FederalIncomeTax.Text);
            Assert.Equal("1750.25", rprt.xrLabel_TotalAmountReportedWithThis1096.Text);
        }

        [Fact]
        public void Export_WritesAHeaderAndALinePerVendor_EachCharacterShiftedDownByOne()
        {
            DataTable table = Ten99CenterForm.BuildFormsWizardTable(CenterWithPayments().VendorsDataset);
            // GetTempFileName creates the empty file that the export then fills.
            string path = Path.GetTempFileName();
            typeof(Ten99CenterForm_ExportToW2Mate).GetMethod("CreateW2Mate1099MiscFile", Any).Invoke(null, new object[] { table, path, new ArrayList() });

            // Adding one to every character code undoes the export's shift and gives tab-separated
            // text.
            string[] lines = File.ReadAllLines(path).Select(l => new string(l.Select(c => (char)(c + 1)).ToArray())).ToArray();
            // One header line plus one line per vendor in the table.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("ID #\tName (line one)\t", lines[0]);
            string[] alpha = lines[1].Split('\t'), beta = lines[2].Split('\t');
            Assert.Equal(new[] { "11-1111111", "Alpha Rentals" }, alpha.Take(2).ToArray());
            // Columns 10 to 13 hold rents, royalties (empty for vendor 1), an empty column and
            // federal tax. Column 16 holds the nonemployee compensation.
            Assert.Equal(new[] { "750.25", "", "", "100.00" }, alpha.Skip(10).Take(4).ToArray());
            Assert.Equal("1000.00", alpha[16]);
            Assert.Equal("0", alpha[18]);
            Assert.Equal(new[] { "22-2222222", "Beta Royalty" }, beta.Take(2).ToArray());
            // Vendor 2's royalties sit in column 11.
            Assert.Equal("300.00", beta[11]);
        }

        [Fact]
        public void PaymentCategory_OkAddsTheCategoryOnlyWhenFilled_AndItIsSaved()
        {
            TestCompany.Create();
            Ten99CenterForm center = new Ten99CenterForm();
            center.DataBaseInitialization();
            Ten99CenterForm_PaymentCategory dlg = new Ten99CenterForm_PaymentCategory(center.VendorsDataset);
            // The dialog must be shown, because PerformClick raises Click only on a control that
            // can be selected, and that needs a visible form.
            dlg.Show();

            // With no name, OK is refused and no category ID is assigned, so it stays -1.
            Field<Button>(dlg, "button_Ok").PerformClick();
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(-1, dlg.m_nNewCategoryID);

            Field<TextBox>(dlg, "textBox_CategoryName").Text = "Office Supplies";
            // The Leave handler is called directly, since focus never leaves the box in a test.
            Call(dlg, "textBox_CategoryName_Leave", null, EventArgs.Empty);
            Field<Button>(dlg, "button_Ok").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // In a fresh company the new category gets 1001, the same ID CenterWithPayments adds
            // by hand.
            Assert.Equal(1001, dlg.m_nNewCategoryID);
            // The dialog only adds the row; saving is a separate call. After the reload the long
            // name is whole and the short name is cut to its first 10 characters.
            Ten99CenterForm.SaveAddedPaymentCategories(center.VendorsDataset);

            center.DataBaseInitialization();
            DataSet_Vendors.Vendor_PaymentCatsRow row = center.VendorsDataset.Vendor_PaymentCats.FindByPaymentCatID(1001);
            Assert.Equal("Office Supplies", row.CatLongName);
            Assert.Equal("Office Sup", row.CatShortName);
        }

        [Fact]
        public void Vendor_AddedModifiedAndDeletedOnlyWithoutPayments()
        {
            Ten99CenterForm center = CenterWithPayments();
            DataSet_Vendors ds = center.VendorsDataset;
            DataSet_Vendors.VendorsRow vendor = ds.Vendors.NewVendorsRow();
            // After the two seeded vendors the next ID is 3, which FindByVendorID(3) relies on
            // below.
            vendor.VendorID = Ten99CenterForm.GetNextID(ds.Vendors);
            Ten99CenterForm_VendorNewModify dlg = new Ten99CenterForm_VendorNewModify(vendor);
            // A blank vendor is refused.
            Call(dlg, "button_Ok_Click", null, EventArgs.Empty);
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);

            // Text box 0 is the name and text box 11 the state payer number, as the saved row
            // shows.
            dlg.m_arrTextBoxes[0].Text = "Gamma Services";
            dlg.m_arrTextBoxes[11].Text = "IL-77";
            Call(dlg, "button_Ok_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            ds.Vendors.AddVendorsRow(vendor);
            // Saved once as new, then again with false after the city change; the reload shows
            // both saves reached the file.
            Ten99CenterForm.SaveRow(vendor, true);
            vendor.City = "Peoria";
            Ten99CenterForm.SaveRow(vendor, false);

            center.DataBaseInitialization();
            DataSet_Vendors.VendorsRow saved = ds.Vendors.FindByVendorID(3);
            Assert.Equal(new[] { "Gamma Services", "IL-77", "Peoria" }, new[] { saved.RecipientName1, saved.StatePayerNum1, saved.City });
            // Vendor 1 has payments and can't be deleted; vendor 3 has none.
            Assert.False(center.CanDeleteVendor(1));
            Assert.True(center.CanDeleteVendor(3));
            center.DeleteVendor(3);
            center.DataBaseInitialization();
            Assert.Null(ds.Vendors.FindByVendorID(3));
            Assert.Equal(2, ds.Vendors.Count);
        }

        [Fact]
        public void PayVendor_RecordsAVendorCheck_AndTheCheckIsFilledFromIt()
        {
            Ten99CenterForm center = CenterWithPayments();
            DataSet_Vendors ds = center.VendorsDataset;
            Ten99CenterForm_PayVendor dlg = new Ten99CenterForm_PayVendor(ds, ds.Vendors.FindByVendorID(1));
            dlg.dateTimePicker_PaymentDate.Value = new DateTime(2012, 8, 15);
            // With a zero amount, OK creates no payment row.
            dlg.textBox_Amount.Text = "0";
            // Index 0 is category 1, stored as PaymentCatID 1 and printed on the stub as Rents.
            dlg.comboBox_Category.SelectedIndex = 0;
            Call(dlg, "button_Ok_Click", null, EventArgs.Empty);
            Assert.Null(dlg.m_rowPayment);

            dlg.textBox_Amount.Text = "250";
            dlg.textBox_Memo.Text = "August rent";
            Call(dlg, "button_Ok_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // The payment gets check number 1001, which the Select below finds after the reload.
            Assert.Equal("1001", dlg.m_rowPayment.CheckNumber);
            Ten99CenterForm.SaveRow(dlg.m_rowPayment, true);

            center.DataBaseInitialization();
            DataSet_Vendors.Vendor_PaymentsRow payment = ds.Vendor_Payments.Select("CheckNumber = '1001'").Cast<DataSet_Vendors.Vendor_PaymentsRow>().Single();
            // The date is stored as month/day/year and the amount with two decimals.
            Assert.Equal(new object[] { 1, 1, "08/15/2012", "250.00", "August rent" }, new object[] { payment.VendorID, payment.PaymentCatID, payment.PaymentDate, payment.Amount, payment.Memo });

            // An empty company dataset and a null last argument are enough to build the check.
            XtraReport_Ten99Center_PrintVendorCheck rprt = Ten99CenterForm.CreateVendorCheckReport(ds, payment, new DataSet1(), null);
            Assert.Equal("Alpha Rentals", rprt.xrLabel_Check_EmployeeName1.Text);
            Assert.Equal("**250.00", rprt.xrLabel_Check_CheckValueInArabicNumerals.Text);
            Assert.StartsWith("Two Hundred Fifty and 00/100*", rprt.xrLabel_Check_CheckValueInWords.Text);
            Assert.Equal("Rents", rprt.xrLabel_Stub1_IncomeEarnings1.Text);
            // Year to date for category 1 in 2012 is 500 + 250.25 + 250 = 1,000.25; the 2011
            // payment is left out.
            Assert.Equal("1000.25", rprt.xrLabel_Stub2_IncomeYTD1.Text);
            // With the empty company dataset the demo mark is shown.
            Assert.True(rprt.xrLabel_Demo_Middle.Visible);
        }
    }
}
