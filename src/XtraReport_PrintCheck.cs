

/*
 * A DevExpress XtraReport laid out as a check with two stubs, with most of its labels, lines and
 * panels exposed as public fields so that calling code can set them directly. The two stubs mirror
 * each other. Each has header labels for the employee, company, dates, voucher, filing status and
 * net pay, plus a 15-row grid of income cells (earnings, hours, amount, YTD) and tax/deduction
 * cells (name, taxable, amount, YTD). The readonly prefix strings give the base names of those 120
 * cells per stub, so a cell name is built from a prefix and a row number. The constructor only
 * calls InitializeComponent; a few numbered labels stay private and out of reach of callers.
 */
namespace PayrollMate
{
    public partial class XtraReport_PrintCheck : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The control fields below have no initializers, so they are null at declaration. The only
        /// work done here is InitializeComponent, so calling code should read or write the controls
        /// only after the constructor has returned.
        /// </summary>
        public XtraReport_PrintCheck()
        {
            // Any constructor logic added later that touches the public controls belongs after
            // this call, not before it. Before this call, every control field still holds its
            // declared null.
            InitializeComponent();
        }

        /// <summary>
        /// Name prefixes of the stub grid cells; the 1-based row number completes the name.
        /// </summary>
        public readonly string strIncomeTitleStub1ControlName = "xrLabel_Stub1_IncomeEarnings";
        /// <summary>
        /// These are readonly instance fields, not const, so reading them needs a report instance,
        /// and they cannot be reassigned after construction. Example: this prefix plus 7 gives
        /// "xrLabel_Stub1_IncomeHours7", which is the name of the matching field declared below.
        /// </summary>
        public readonly string strIncomeHoursStub1ControlName = "xrLabel_Stub1_IncomeHours";
        /// <summary>
        /// Cell fields exist for rows 1 through 15 in each column. A suffix of 0 or 16 builds a
        /// name that no declared field carries. Example: this prefix plus 15 gives
        /// "xrLabel_Stub1_IncomeAmount15".
        /// </summary>
        public readonly string strIncomeAmountStub1ControlName = "xrLabel_Stub1_IncomeAmount";
        /// <summary>
        /// The string ends in "IncomeYTD", not in the "IncomeYTDAmount" that the constant's own
        /// name suggests. Only the string has to match the cell names, so go by the value and not
        /// the member name.
        /// </summary>
        public readonly string strIncomeYTDAmountStub1ControlName = "xrLabel_Stub1_IncomeYTD";
        /// <summary>
        /// The constant is called "Title", but the string ends in "TaxDedName", matching the
        /// xrLabel_Stub1_TaxDedName1..15 fields. Renaming the cells means changing this value;
        /// renaming the constant changes nothing about which cells it reaches.
        /// </summary>
        public readonly string strTaxDedTitleStub1ControlName = "xrLabel_Stub1_TaxDedName";
        /// <summary>
        /// Unlike the other tax/deduction prefixes, this one has no "TaxDed" segment. Row 12
        /// therefore builds "xrLabel_Stub1_Taxable12", not a "TaxDedTaxable" name.
        /// </summary>
        public readonly string strTaxDedTaxableStub1ControlName = "xrLabel_Stub1_Taxable";
        /// <summary>
        /// Example: this prefix plus 1 gives "xrLabel_Stub1_TaxDedAmount1", the first row of the
        /// deduction amount column.
        /// </summary>
        public readonly string strTaxDedAmountStub1ControlName = "xrLabel_Stub1_TaxDedAmount";
        /// <summary>
        /// This is the last of the eight Stub1 column prefixes. The eight Stub2 prefixes that
        /// follow repeat them with "Stub2" in place of "Stub1".
        /// </summary>
        public readonly string strTaxDedYTDAmountStub1ControlName = "xrLabel_Stub1_TaxDedYTD";
        /// <summary>
        /// Each Stub2 prefix differs from its Stub1 twin only in the stub segment. Renaming a cell
        /// in one stub without updating the matching prefix here leaves that column's built names
        /// pointing at no field.
        /// </summary>
        public readonly string strIncomeTitleStub2ControlName = "xrLabel_Stub2_IncomeEarnings";
        public readonly string strIncomeHoursStub2ControlName = "xrLabel_Stub2_IncomeHours";
        /// <summary>
        /// Example: this prefix plus 4 gives "xrLabel_Stub2_IncomeAmount4".
        /// </summary>
        public readonly string strIncomeAmountStub2ControlName = "xrLabel_Stub2_IncomeAmount";
        public readonly string strIncomeYTDAmountStub2ControlName = "xrLabel_Stub2_IncomeYTD";
        /// <summary>
        /// As in the Stub1 set, the string ends in "TaxDedName" even though the constant is called
        /// "Title".
        /// </summary>
        public readonly string strTaxDedTitleStub2ControlName = "xrLabel_Stub2_TaxDedName";
        /// <summary>
        /// As in the Stub1 set, the "TaxDed" segment is absent. Row 3 builds
        /// "xrLabel_Stub2_Taxable3".
        /// </summary>
        public readonly string strTaxDedTaxableStub2ControlName = "xrLabel_Stub2_Taxable";
        public readonly string strTaxDedAmountStub2ControlName = "xrLabel_Stub2_TaxDedAmount";
        /// <summary>
        /// The prefixes cover only the row-numbered grid cells. Header labels such as names, dates
        /// and net pay have no prefix and are reached only through their own fields.
        /// </summary>
        public readonly string strTaxDedYTDAmountStub2ControlName = "xrLabel_Stub2_TaxDedYTD";

        /// <summary>
        /// This is the only band field declared here. It is public, so callers can reach the band
        /// itself and not just the controls.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailBand Detail;

        /// <summary>
        /// These are check-face labels for the pay date, the amount, the employee name and the pay
        /// period. They are public so that calling code can set their content directly.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_PayDate;
        /// <summary>
        /// The amount in numerals and the amount in words are separate labels, and nothing in this
        /// class ties them together. Whoever fills one must fill the other from the same value, or
        /// the check will show two different amounts.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_CheckValueInArabicNumerals;
        /// <summary>
        /// There are two employee-name labels on the check face. Setting one does not set the
        /// other; each has to be written on its own.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_EmployeeName1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_CheckValueInWords;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_EmployeeName2;
        /// <summary>
        /// The check face has a pay-period label. The stubs instead have separate begin-date and
        /// end-date labels, so each place has to be filled in its own form.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_PayPeriod;

        /// <summary>
        /// These private labels have numbered names and no stub or check segment. Outside code
        /// cannot reach them through fields, so anything they show is set only from inside the
        /// class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;

        /// <summary>
        /// These are the Stub1 header values. Each has an xrLabel_Stub2_ field with the same
        /// suffix. The two stubs are separate controls, so a value shown on both must be written to
        /// both fields.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_BeginDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_EndDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_VoucherNumber;
        /// <summary>
        /// This label is a single header label, not part of the row grid, and no prefix covers it.
        /// It has to be set by its field name in both stubs.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_FedTaxableIncome;
        /// <summary>
        /// The state filing status has its own caption label, declared further down, separate from
        /// this value label. Caption and value can therefore be changed independently.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_StateFilingStatus;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_FedFilingStatus;
        /// <summary>
        /// Nothing in this class links this label to the check-face amount labels or to
        /// xrLabel_Stub2_NetPay. Each is filled separately.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_NetPay;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_EmployeeCityStateZip;
        /// <summary>
        /// Each stub has one address-line label, while the check face has two address labels. The
        /// check's second address line has no stub counterpart.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_EmployeeAddress1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_EmployeeSSNumber;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_EmployeeName;
        /// <summary>
        /// Stub1 and Stub2 each have a company-info label. It is the only company field; the check
        /// face declares none.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_CompanyInfo;

        /// <summary>
        /// This is a second group of private numbered labels. As with the first group, callers
        /// cannot reach them through fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;

        /// <summary>
        /// The Stub1 income grid starts here. Declaration order does not follow row order (row 2
        /// comes before row 1), so a cell's row is given only by its number suffix, which is also
        /// what the prefix constants rely on.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours2;
        /// <summary>
        /// The first three rows of the four income columns are declared first. Rows 4 through 15 of
        /// each column follow in separate runs.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings3;
        /// <summary>
        /// This run covers the earnings column for rows 4 through 14. Row 15 is declared just after
        /// the first hours cells of that range.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeEarnings15;
        /// <summary>
        /// XRPanel is a container control. Which controls it holds depends on the report layout,
        /// not on where this field happens to sit among the Stub1 cell fields.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPanel xrPanel_Stub1;
        /// <summary>
        /// This is the amount column for row 4. Rows 5 through 14 come a little further down, and
        /// row 15 is declared among the Stub2 fields.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount4;
        /// <summary>
        /// This run covers the hours column for rows 6 through 15, completing that column together
        /// with rows 1 through 5 above.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHours15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount14;
        /// <summary>
        /// This is the year-to-date income column for rows 4 through 15. Together with rows 1
        /// through 3 above, it forms the full column reached by the YTD prefix.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeYTD15;
        /// <summary>
        /// The Stub1 tax/deduction grid starts here. Its four columns (name, taxable, amount, YTD)
        /// line up with the four income columns, and each has its own prefix constant.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedName15;
        /// <summary>
        /// This is the taxable column for rows 2 through 15. Its cell names carry only "Taxable",
        /// matching the prefix string rather than a "TaxDedTaxable" form.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_Taxable15;
        /// <summary>
        /// This is the deduction amount column for rows 2 through 14. Row 15 of this column is
        /// declared later, next to the Stub1 income amount for row 15.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount14;
        /// <summary>
        /// This is the year-to-date deduction column for rows 2 through 15. It completes Stub1's 15
        /// rows of eight columns each.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedYTD15;
        /// <summary>
        /// This is Stub2's container panel, the counterpart of xrPanel_Stub1. The Stub2 header and
        /// grid fields follow.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPanel xrPanel_Stub2;
        /// <summary>
        /// The Stub2 header fields start here. Each one mirrors a Stub1 field of the same suffix,
        /// though they are declared in a different order.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_EmployeeName;

        /// <summary>
        /// These private numbered labels are placed among the Stub2 header fields. Callers cannot
        /// reach them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;

        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_EmployeeSSNumber;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_EmployeeAddress1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_EmployeeCityStateZip;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_FedFilingStatus;

        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;

        /// <summary>
        /// This is Stub2's net-pay label. It is independent of xrLabel_Stub1_NetPay and of the
        /// check-face amount labels.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_NetPay;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_StateFilingStatus;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_FedTaxableIncome;

        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;

        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_EndDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_BeginDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_VoucherNumber;
        /// <summary>
        /// Each stub has two separator lines, one for the income grid and one for the tax/deduction
        /// grid. They are XRLine controls rather than labels and have no row number, so no prefix
        /// reaches them.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLine xrLine_Stub1_TaxSeparator;
        public DevExpress.XtraReports.UI.XRLine xrLine_Stub1_IncomeSeparator;
        public DevExpress.XtraReports.UI.XRLine xrLine_Stub2_IncomeSeparator;
        public DevExpress.XtraReports.UI.XRLine xrLine_Stub2_TaxSeparator;

        /// <summary>
        /// This is the last group of private numbered labels, again hidden from calling code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;

        /// <summary>
        /// The Stub2 income grid starts here. Unlike Stub1, each column is declared in row order,
        /// but a row is still identified only by the number suffix.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeEarnings15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours14;
        /// <summary>
        /// This is the Stub2 income amount column for rows 1 through 10. Rows 11 through 15 come
        /// after the company-info label and the two Stub1 row-15 cells declared in between.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount10;
        /// <summary>
        /// This Stub2 header label sits in the middle of the grid fields. Its position says nothing
        /// about where it appears on the page.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_CompanyInfo;
        /// <summary>
        /// These two cells belong to Stub1, row 15, despite being declared among the Stub2 fields.
        /// The name, not the position, decides which stub and row a field belongs to.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeAmount15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_TaxDedAmount15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeAmount15;
        /// <summary>
        /// This is the Stub2 year-to-date income column, rows 1 through 15 in order.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeYTD15;
        /// <summary>
        /// The Stub2 tax/deduction grid starts here. The name column runs to row 14 here, and row
        /// 15 is declared after the taxable cells.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName14;
        /// <summary>
        /// This is the Stub2 taxable column. As in Stub1, the names carry only "Taxable", matching
        /// the Stub2 prefix string.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable14;
        /// <summary>
        /// Row 15 of the Stub2 deduction-name column, declared after row 14 of the taxable column.
        /// The next field finishes the taxable column.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedName15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_Taxable15;
        /// <summary>
        /// This is the Stub2 deduction amount column, rows 1 through 15 in order.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedAmount15;
        /// <summary>
        /// This is the Stub2 year-to-date deduction column. It completes Stub2's 15 rows of eight
        /// columns each.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_TaxDedYTD15;
        /// <summary>
        /// Each stub has its own pay-date label, separate from the check-face pay date. A pay date
        /// shown in all three places must be written three times.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_PayDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_PayDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHours15;
        /// <summary>
        /// These are the state filing status captions for each stub, kept apart from the value
        /// labels. Caption text can therefore be set or changed without touching the value.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_StateFilingStatusCaption;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_StateFilingStatusCaption;
        /// <summary>
        /// These three public labels are named Demo_Up, Demo_Middle and Demo_Down and carry no stub
        /// or check segment. Their names tie them to neither stub.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Up;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Middle;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Down;
        /// <summary>
        /// These are the hours column headings for each stub. They are separate from the 15 hours
        /// cells, so no prefix reaches them and they must be set by field.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_IncomeHoursHeading;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_IncomeHoursHeading;
        /// <summary>
        /// The check face has two address-line labels and a city/state/zip label. Each stub has
        /// only one address line plus city/state/zip.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_EmployeeAddress_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_EmployeeAddress_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Check_EmployeeCityStateZip;
        /// <summary>
        /// There are two direct-deposit labels with no stub segment in their names. Each must be
        /// set on its own.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_DirectDeposited_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_DirectDeposited_1;
        /// <summary>
        /// Each stub has its own vacation-hours and sick-hours value labels, outside the row grid.
        /// Each has a matching caption label declared just below.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_VacHours;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_SickHours;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_VacHours;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_SickHours;
        /// <summary>
        /// These are the captions for the vacation and sick hours values, one pair per stub. They
        /// are separate labels from the values they sit beside.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_VacHoursCaption;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub1_SickHoursCaption;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_SickHoursCaption;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Stub2_VacHoursCaption;
    }
}
