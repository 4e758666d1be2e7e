/*
 * Checks the yearly page of an annual Form 944 filer from start to finish. A known company and
 * three checks are loaded into datasets, and the page fills its fields. The results are then read
 * either from the page's private text boxes or from a PDF written the way the Export button writes
 * it. Private members are reached by name through Get and Call, so renaming a control, field or
 * handler on the page breaks these tests when they run, not when they build. Each test builds its
 * page afresh, so one test's edits never reach another.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PdfSharp.Pdf.AcroForms;
using Xunit;
using static PayrollMate.Tests.Members;

namespace PayrollMate.Tests
{
    public class Form944Tests
    {
        /// <summary>
        /// Instance-only non-public lookup, used to read the page's m_MyPdfFieldsArray field.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static TextBox Box(Forms_944_Form frm, string strName)
        {
            return (TextBox)Get(frm, strName);
        }

        /// <summary>
        /// Arguments alternate a column name and its value, so an odd count throws on the missing
        /// value. The row is added to its table before it is returned, so the page sees it.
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
        /// Each check uses its own id as its employee id and one wage figure for all three taxable
        /// amounts. Tax amounts get ids 1, 2, 3 and so on in argument order.
        /// </summary>
        static void AddCheck(DataSet3 ds, int nCheckId, string strPayDate, string strWages, params string[] arrTaxes)
        {
            Row(ds.Checks, "CheckId", nCheckId, "EmployeeId", nCheckId, "PayDate", strPayDate, "FederalIncomeTaxTaxableIncomes", strWages,
                "SocialSecurityTaxTaxableIncomes", strWages, "MedicareTaxTaxableIncomes", strWages);
            for (int nTaxId = 1; nTaxId <= arrTaxes.Length; nTaxId++)
                Row(ds.CheckTaxDetails, "CheckId", nCheckId, "EmployeeId", nCheckId, "TaxId", nTaxId, "TaxAmount", arrTaxes[nTaxId - 1]);
        }

        // A 944 filer with a January and a February check of 2012 (and one of 2011, left out): the
        // page's figures at the 2012 rates, collected into the fields of the blank form and written
        // by the PDF library as the Export button does, then read back by field name.
        static Forms_944_Form PageOfKnownCompany()
        {
            DataSet1 dsCompany = new DataSet1();
            Row(dsCompany.CompanyGeneralInformation, "ID", 1, "CompanyName", "Acme Inc", "Address1", "1 Main St", "City", "Fresno", "State", "CA", "ZipCode", "93650");
            Row(dsCompany.CompanyTaxInformation, "ID", 1, "FederalEmployerIdNumber", "12-3456789", "FederalCompanyType", "Annual (Form 944)");
            DataSet3 dsChecks = new DataSet3();
            // The expected PDF figures follow from these two checks: wages are 1000.00 + 2000.50 =
            // 3000.50, income tax is 100 + 150 = 250, and the January liability is 100 + 42 + 62 +
            // 14.50 + 14.50 = 233.00. February comes to 416.07, giving 649.07 in all.
            AddCheck(dsChecks, 1, "01/13/2012", "1000.00", "100.00", "42.00", "62.00", "14.50", "14.50");
            AddCheck(dsChecks, 2, "02/15/2012", "2000.50", "150.00", "84.02", "124.03", "29.01", "29.01");
            // This check falls in the earlier year and carries only tax id 1. Its 5000.00 of wages
            // would show in Wages_Whole if it were counted.
            AddCheck(dsChecks, 3, "12/30/2011", "5000.00", "900.00");
            Forms_944_Form frm = new Forms_944_Form();
            frm.Initialize(null, null, dsCompany, new DataSet2(), dsChecks, null, new DataSet_Master());
            // FillFields runs only once the page accepts the company, which the tax row declares
            // an annual Form 944 filer.
            Assert.True(frm.CanUseForm(null, dsCompany));
            frm.FillFields();
            return frm;
        }

        [Fact]
        public void ExportedPdfHoldsTheYearsFigures()
        {
            Forms_944_Form frm = PageOfKnownCompany();
            // The array of field descriptions must exist before the page's data is collected into
            // it.
            Call(frm, "FillPdfFormFieldsArray");
            Call(frm, "CollectPdfFormFieldsData");
            Forms_944_Form.MyPdfFieldsArray fields = (Forms_944_Form.MyPdfFieldsArray)typeof(Forms_944_Form).GetField("m_MyPdfFieldsArray", Private).GetValue(frm);
            global::PdfReader reader = global::PdfReader.GetPdfReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MainForm.strPdfForm_944));
            // Each entry is either a text field or a check box, and each kind is set through its
            // own field type.
            for (int i = 0; i < fields.Length; i++)
            {
                if (MyUtilities.MyPdfFormField.FieldType.Text == fields[i].m_fieldType)
                    ((PdfTXField)reader.FieldsByName[fields[i].m_strPdfFormFieldName]).Text = fields[i].m_strText;
                else
                    ((global::PdfCheckBoxField)reader.FieldsByName[fields[i].m_strPdfFormFieldName]).Checked = fields[i].m_bIsChecked;
            }
            // A GUID in the name keeps repeated or parallel runs from sharing a file.
            string strPath = Path.Combine(Path.GetTempPath(), "pm-944-" + Guid.NewGuid().ToString("N") + ".pdf");
            using (FileStream stream = new FileStream(strPath, FileMode.Create))
                reader.WritePdf(stream);

            // Reading the file back with a second PDF library checks what the written file holds
            // on disk.
            PdfAcroForm form = PdfSharp.Pdf.IO.PdfReader.Open(strPath, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).AcroForm;
            // SSTax 312.05 matches 10.4% of 3000.50 (312.052) and MedTax 87.01 matches 2.9%
            // (87.0145), while the checks withheld 87.02 of Medicare. That 0.01 gap shows as
            // CurYearAdj, so 250 + 399.06 + 0.01 = 649.07. Zero amounts, such as Overpayment or
            // March, stay blank.
            string[] arrExpected = {
                "EIN_1", "1", "EIN_3", "3", "EIN_9", "9", "EmployerName", "Acme Inc", "VoucherCityStateZiP", "Fresno CA 93650",
                "Wages_Whole", "3000", "Wages_Frac", "50", "TotIncomeTax_Whole", "250", "TaxableSS_Whole", "3000",
                "SSTax_Whole", "312", "SSTax_Frac", "05", "MedTax_Whole", "87", "MedTax_Frac", "01",
                "TotSSandMedTax_Whole", "399", "TotSSandMedTax_Frac", "06", "CurYearAdj_Whole", "0", "CurYearAdj_Frac", "01",
                "TotTaxAfterAdj_Whole", "649", "TotTaxAfterAdj_Frac", "07", "BalanceDue_Whole", "649", "Overpayment_Whole", "",
                "TaxLiabilityJan_Whole", "233", "TaxLiabilityFeb_Whole", "416", "TaxLiabilityFeb_Frac", "07", "TaxLiabilityMar_Whole", "",
                "TaxLiabilityAllMonths_Whole", "649", "StateAbb1", "C", "VoucherPaymentAmountDollars", "649", "VoucherPaymentAmountCents", "07" };
            // The field name is the failure message, so a failed run names the field.
            for (int i = 0; i < arrExpected.Length; i += 2)
                Assert.True(arrExpected[i + 1] == ((PdfTextField)form.Fields[arrExpected[i]]).Text, arrExpected[i]);
            // A total of 649.07 is under 2500, so only the smaller-liability box is ticked.
            Assert.True(((PdfSharp.Pdf.AcroForms.PdfCheckBoxField)form.Fields["Line9IsLessThan2500_Check"]).Checked);
            Assert.False(((PdfSharp.Pdf.AcroForms.PdfCheckBoxField)form.Fields["Line9Is2500OrMore_Check"]).Checked);
            Assert.False(((PdfSharp.Pdf.AcroForms.PdfCheckBoxField)form.Fields["NoWagesSubjToSSorMed_Check"]).Checked);
        }

        // Deposits and COBRA payments (line 12) against line 9: a balance due or an overpayment.
        [Theory]
        [InlineData("600.00", "600.00", "49.07", "0.00")]
        [InlineData("650.00", "650.00", "0.00", "0.93")]
        public void DepositsGiveBalanceDueOrOverpayment(string strDeposits, string strLine12, string strBalanceDue, string strOverpayment)
        {
            Forms_944_Form frm = PageOfKnownCompany();
            Box(frm, "numericTextBox_TotalDepositsForThisYear").Text = strDeposits;
            Call(frm, "numericTextBox_CobraPayments_Leave", Box(frm, "numericTextBox_TotalDepositsForThisYear"), EventArgs.Empty);
            Assert.Equal(strLine12, Box(frm, "numericTextBox_Line12_Total10and11a").Text);
            // A deposit of 600.00 leaves 649.07 − 600.00 = 49.07 due. A deposit of 650.00 exceeds
            // the total by 0.93, which shows as an overpayment with a zero balance.
            Assert.Equal(strBalanceDue, Box(frm, "numericTextBox_BalanceDue").Text);
            Assert.Equal(strOverpayment, Box(frm, "numericTextBox_Overpayment").Text);
        }

        // Dollars and cents of the PDF's boxes: a zero is left blank, a negative amount bracketed.
        [Theory]
        [InlineData("0.00", "", "")]
        [InlineData("1234.56", "1234", "56")]
        [InlineData("75", "75", "00")]
        [InlineData("-12.50", "[12", "50]")]
        public void AmountsSplitIntoWholeAndFraction(string strAmount, string strWhole, string strFraction)
        {
            // The two outputs are by-reference parameters. Reflection writes them back into this
            // array, so they are read from slots 1 and 2 after the call.
            object[] arrArgs = { strAmount, null, null };
            Call(new Forms_944_Form(), "ParseWholeFraction", arrArgs);
            Assert.Equal(strWhole, arrArgs[1]);
            Assert.Equal(strFraction, arrArgs[2]);
        }
    }
}
