/*
 * Declares the controls of a DevExpress report as fields: one DetailBand, two XRPanel containers,
 * four XRLine separators and a large set of XRLabel controls. The labels fall into three groups by
 * prefix: Check, Stub1 and Stub2. The two stub groups mirror each other name for name and differ
 * only in that prefix, so a given suffix picks the matching slot in either stub. Each stub has
 * header labels and two grids of fifteen numbered rows by four columns each, one grid for income
 * and one for taxes and deductions. Public fields can be reached from any code, internal ones only
 * within this assembly, and private ones only inside this class.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class XtraReport_Ten99Center_PrintVendorCheck : XtraReport
	{
		/// <summary>
		/// The report's only band declared here; in XtraReports a detail band prints once for each
		/// row of the bound data source.
		/// </summary>
		public DetailBand Detail;
		public XRLabel xrLabel_Check_PayDate;
		/// <summary>
		/// Holds the check amount as digits; xrLabel_Check_CheckValueInWords holds the same amount
		/// spelled out, so when either one changes the other has to change with it.
		/// </summary>
		public XRLabel xrLabel_Check_CheckValueInArabicNumerals;
		/// <summary>
		/// The check declares two separate payee-name labels; each is its own control, so setting
		/// one leaves the other's text unchanged.
		/// </summary>
		public XRLabel xrLabel_Check_EmployeeName1;
		public XRLabel xrLabel_Check_CheckValueInWords;
		public XRLabel xrLabel_Check_EmployeeName2;
		/// <summary>
		/// Check-side label for the pay period; the stubs instead give the period as separate
		/// BeginDate and EndDate labels.
		/// </summary>
		public XRLabel xrLabel_Check_PayPeriod;
		/// <summary>
		/// Private and without a descriptive name, so code outside this class cannot set its text
		/// or visibility through this type.
		/// </summary>
		private XRLabel xrLabel5;
		private XRLabel xrLabel7;
		private XRLabel xrLabel18;
		/// <summary>
		/// Start of the Stub1 header labels; Stub2 declares one field of the same name, with the
		/// Stub2 prefix, for each of them.
		/// </summary>
		public XRLabel xrLabel_Stub1_BeginDate;
		public XRLabel xrLabel_Stub1_EndDate;
		public XRLabel xrLabel_Stub1_VoucherNumber;
		/// <summary>
		/// Shows federal taxable income in the stub header, separate from the per-row Taxable
		/// labels in the tax grid.
		/// </summary>
		public XRLabel xrLabel_Stub1_FedTaxableIncome;
		public XRLabel xrLabel_Stub1_StateFilingStatus;
		public XRLabel xrLabel_Stub1_FedFilingStatus;
		public XRLabel xrLabel_Stub1_NetPay;
		public XRLabel xrLabel_Stub1_EmployeeCityStateZip;
		public XRLabel xrLabel_Stub1_EmployeeAddress1;
		public XRLabel xrLabel_Stub1_EmployeeSSNumber;
		public XRLabel xrLabel_Stub1_EmployeeName;
		/// <summary>
		/// Company information for the first stub; Stub2 has its own xrLabel_Stub2_CompanyInfo, so
		/// the two must be filled separately.
		/// </summary>
		public XRLabel xrLabel_Stub1_CompanyInfo;
		/// <summary>
		/// Another private label of this class; like xrLabel5, it cannot be reached from outside.
		/// </summary>
		private XRLabel xrLabel9;
		private XRLabel xrLabel10;
		private XRLabel xrLabel11;
		private XRLabel xrLabel12;
		/// <summary>
		/// Income grid fields are not declared in row order (Amount2 comes before Amount1, and
		/// Amount15 appears much further down), so find a row by its numeric suffix, not by where
		/// it appears in the list.
		/// </summary>
		public XRLabel xrLabel_Stub1_IncomeAmount2;
		public XRLabel xrLabel_Stub1_IncomeYTD2;
		public XRLabel xrLabel_Stub1_IncomeEarnings2;
		public XRLabel xrLabel_Stub1_IncomeHours2;
		public XRLabel xrLabel_Stub1_IncomeYTD1;
		public XRLabel xrLabel_Stub1_IncomeAmount1;
		public XRLabel xrLabel_Stub1_IncomeHours1;
		public XRLabel xrLabel_Stub1_IncomeEarnings1;
		public XRLabel xrLabel_Stub1_IncomeHours3;
		public XRLabel xrLabel_Stub1_IncomeAmount3;
		public XRLabel xrLabel_Stub1_IncomeYTD3;
		public XRLabel xrLabel_Stub1_IncomeEarnings3;
		/// <summary>
		/// Earnings column, rows 4 to 15; together with rows 1 to 3 above, the stub has fifteen
		/// earnings slots in total.
		/// </summary>
		public XRLabel xrLabel_Stub1_IncomeEarnings4;
		public XRLabel xrLabel_Stub1_IncomeEarnings5;
		public XRLabel xrLabel_Stub1_IncomeEarnings6;
		public XRLabel xrLabel_Stub1_IncomeEarnings7;
		public XRLabel xrLabel_Stub1_IncomeEarnings8;
		public XRLabel xrLabel_Stub1_IncomeEarnings9;
		public XRLabel xrLabel_Stub1_IncomeEarnings10;
		public XRLabel xrLabel_Stub1_IncomeEarnings11;
		public XRLabel xrLabel_Stub1_IncomeEarnings12;
		public XRLabel xrLabel_Stub1_IncomeEarnings13;
		public XRLabel xrLabel_Stub1_IncomeEarnings14;
		public XRLabel xrLabel_Stub1_IncomeHours4;
		public XRLabel xrLabel_Stub1_IncomeHours5;
		public XRLabel xrLabel_Stub1_IncomeEarnings15;
		/// <summary>
		/// XRPanel is a container control in DevExpress; controls placed inside it move and hide
		/// together with the panel.
		/// </summary>
		public XRPanel xrPanel_Stub1;
		public XRLabel xrLabel_Stub1_IncomeAmount4;
		/// <summary>
		/// Hours column, rows 6 to 15; with the rows declared earlier this completes fifteen hours
		/// slots for Stub1.
		/// </summary>
		public XRLabel xrLabel_Stub1_IncomeHours6;
		public XRLabel xrLabel_Stub1_IncomeHours7;
		public XRLabel xrLabel_Stub1_IncomeHours8;
		public XRLabel xrLabel_Stub1_IncomeHours9;
		public XRLabel xrLabel_Stub1_IncomeHours10;
		public XRLabel xrLabel_Stub1_IncomeHours11;
		public XRLabel xrLabel_Stub1_IncomeHours12;
		public XRLabel xrLabel_Stub1_IncomeHours13;
		public XRLabel xrLabel_Stub1_IncomeHours14;
		public XRLabel xrLabel_Stub1_IncomeHours15;
		public XRLabel xrLabel_Stub1_IncomeAmount5;
		public XRLabel xrLabel_Stub1_IncomeAmount6;
		public XRLabel xrLabel_Stub1_IncomeAmount7;
		public XRLabel xrLabel_Stub1_IncomeAmount8;
		public XRLabel xrLabel_Stub1_IncomeAmount9;
		public XRLabel xrLabel_Stub1_IncomeAmount10;
		public XRLabel xrLabel_Stub1_IncomeAmount11;
		public XRLabel xrLabel_Stub1_IncomeAmount12;
		public XRLabel xrLabel_Stub1_IncomeAmount13;
		public XRLabel xrLabel_Stub1_IncomeAmount14;
		/// <summary>
		/// Year-to-date income column, rows 4 to 15; row N here lines up with IncomeEarningsN,
		/// IncomeHoursN and IncomeAmountN.
		/// </summary>
		public XRLabel xrLabel_Stub1_IncomeYTD4;
		public XRLabel xrLabel_Stub1_IncomeYTD5;
		public XRLabel xrLabel_Stub1_IncomeYTD6;
		public XRLabel xrLabel_Stub1_IncomeYTD7;
		public XRLabel xrLabel_Stub1_IncomeYTD8;
		public XRLabel xrLabel_Stub1_IncomeYTD9;
		public XRLabel xrLabel_Stub1_IncomeYTD10;
		public XRLabel xrLabel_Stub1_IncomeYTD11;
		public XRLabel xrLabel_Stub1_IncomeYTD12;
		public XRLabel xrLabel_Stub1_IncomeYTD13;
		public XRLabel xrLabel_Stub1_IncomeYTD14;
		public XRLabel xrLabel_Stub1_IncomeYTD15;
		/// <summary>
		/// Start of the Stub1 tax and deduction grid, which has four columns per row (Name,
		/// Taxable, Amount, YTD) and fifteen numbered rows each.
		/// </summary>
		public XRLabel xrLabel_Stub1_TaxDedYTD1;
		public XRLabel xrLabel_Stub1_Taxable1;
		public XRLabel xrLabel_Stub1_TaxDedAmount1;
		/// <summary>
		/// Name column of the tax grid; row N's name goes with TaxableN, TaxDedAmountN and
		/// TaxDedYTDN on the same stub.
		/// </summary>
		public XRLabel xrLabel_Stub1_TaxDedName1;
		public XRLabel xrLabel_Stub1_TaxDedName2;
		public XRLabel xrLabel_Stub1_TaxDedName3;
		public XRLabel xrLabel_Stub1_TaxDedName4;
		public XRLabel xrLabel_Stub1_TaxDedName5;
		public XRLabel xrLabel_Stub1_TaxDedName6;
		public XRLabel xrLabel_Stub1_TaxDedName7;
		public XRLabel xrLabel_Stub1_TaxDedName8;
		public XRLabel xrLabel_Stub1_TaxDedName9;
		public XRLabel xrLabel_Stub1_TaxDedName10;
		public XRLabel xrLabel_Stub1_TaxDedName11;
		public XRLabel xrLabel_Stub1_TaxDedName12;
		public XRLabel xrLabel_Stub1_TaxDedName13;
		public XRLabel xrLabel_Stub1_TaxDedName14;
		public XRLabel xrLabel_Stub1_TaxDedName15;
		public XRLabel xrLabel_Stub1_Taxable2;
		public XRLabel xrLabel_Stub1_Taxable3;
		public XRLabel xrLabel_Stub1_Taxable4;
		public XRLabel xrLabel_Stub1_Taxable5;
		public XRLabel xrLabel_Stub1_Taxable6;
		public XRLabel xrLabel_Stub1_Taxable7;
		public XRLabel xrLabel_Stub1_Taxable8;
		public XRLabel xrLabel_Stub1_Taxable9;
		public XRLabel xrLabel_Stub1_Taxable10;
		public XRLabel xrLabel_Stub1_Taxable11;
		public XRLabel xrLabel_Stub1_Taxable12;
		public XRLabel xrLabel_Stub1_Taxable13;
		public XRLabel xrLabel_Stub1_Taxable14;
		public XRLabel xrLabel_Stub1_Taxable15;
		/// <summary>
		/// Amount column, rows 2 to 14; row 15 is declared separately further down as
		/// xrLabel_Stub1_TaxDedAmount15.
		/// </summary>
		public XRLabel xrLabel_Stub1_TaxDedAmount2;
		public XRLabel xrLabel_Stub1_TaxDedAmount3;
		public XRLabel xrLabel_Stub1_TaxDedAmount4;
		public XRLabel xrLabel_Stub1_TaxDedAmount5;
		public XRLabel xrLabel_Stub1_TaxDedAmount6;
		public XRLabel xrLabel_Stub1_TaxDedAmount7;
		public XRLabel xrLabel_Stub1_TaxDedAmount8;
		public XRLabel xrLabel_Stub1_TaxDedAmount9;
		public XRLabel xrLabel_Stub1_TaxDedAmount10;
		public XRLabel xrLabel_Stub1_TaxDedAmount11;
		public XRLabel xrLabel_Stub1_TaxDedAmount12;
		public XRLabel xrLabel_Stub1_TaxDedAmount13;
		public XRLabel xrLabel_Stub1_TaxDedAmount14;
		public XRLabel xrLabel_Stub1_TaxDedYTD2;
		public XRLabel xrLabel_Stub1_TaxDedYTD3;
		public XRLabel xrLabel_Stub1_TaxDedYTD4;
		public XRLabel xrLabel_Stub1_TaxDedYTD5;
		public XRLabel xrLabel_Stub1_TaxDedYTD6;
		public XRLabel xrLabel_Stub1_TaxDedYTD7;
		public XRLabel xrLabel_Stub1_TaxDedYTD8;
		public XRLabel xrLabel_Stub1_TaxDedYTD9;
		public XRLabel xrLabel_Stub1_TaxDedYTD10;
		public XRLabel xrLabel_Stub1_TaxDedYTD11;
		public XRLabel xrLabel_Stub1_TaxDedYTD12;
		public XRLabel xrLabel_Stub1_TaxDedYTD13;
		public XRLabel xrLabel_Stub1_TaxDedYTD14;
		public XRLabel xrLabel_Stub1_TaxDedYTD15;
		/// <summary>
		/// Container for the second stub's controls, matching xrPanel_Stub1.
		/// </summary>
		public XRPanel xrPanel_Stub2;
		public XRLabel xrLabel_Stub2_EmployeeName;
		/// <summary>
		/// Private label inside the Stub2 group; like the other numbered private labels, it is only
		/// reachable from this class.
		/// </summary>
		private XRLabel xrLabel20;
		public XRLabel xrLabel_Stub2_EmployeeSSNumber;
		public XRLabel xrLabel_Stub2_EmployeeAddress1;
		public XRLabel xrLabel_Stub2_EmployeeCityStateZip;
		public XRLabel xrLabel_Stub2_FedFilingStatus;
		private XRLabel xrLabel22;
		public XRLabel xrLabel_Stub2_NetPay;
		public XRLabel xrLabel_Stub2_StateFilingStatus;
		public XRLabel xrLabel_Stub2_FedTaxableIncome;
		private XRLabel xrLabel24;
		public XRLabel xrLabel_Stub2_EndDate;
		public XRLabel xrLabel_Stub2_BeginDate;
		public XRLabel xrLabel_Stub2_VoucherNumber;
		/// <summary>
		/// One XRLine per grid per stub: Stub1 has an income and a tax separator here, and Stub2
		/// has the matching pair just below.
		/// </summary>
		public XRLine xrLine_Stub1_TaxSeparator;
		public XRLine xrLine_Stub1_IncomeSeparator;
		public XRLine xrLine_Stub2_IncomeSeparator;
		public XRLine xrLine_Stub2_TaxSeparator;
		private XRLabel xrLabel29;
		private XRLabel xrLabel30;
		private XRLabel xrLabel31;
		private XRLabel xrLabel32;
		/// <summary>
		/// Start of the Stub2 income grid, which has the same four columns and fifteen numbered
		/// rows as Stub1.
		/// </summary>
		public XRLabel xrLabel_Stub2_IncomeEarnings1;
		public XRLabel xrLabel_Stub2_IncomeEarnings2;
		public XRLabel xrLabel_Stub2_IncomeEarnings3;
		public XRLabel xrLabel_Stub2_IncomeEarnings4;
		public XRLabel xrLabel_Stub2_IncomeEarnings5;
		public XRLabel xrLabel_Stub2_IncomeEarnings6;
		public XRLabel xrLabel_Stub2_IncomeEarnings7;
		public XRLabel xrLabel_Stub2_IncomeEarnings8;
		public XRLabel xrLabel_Stub2_IncomeEarnings9;
		public XRLabel xrLabel_Stub2_IncomeEarnings10;
		public XRLabel xrLabel_Stub2_IncomeEarnings11;
		public XRLabel xrLabel_Stub2_IncomeEarnings12;
		public XRLabel xrLabel_Stub2_IncomeEarnings13;
		public XRLabel xrLabel_Stub2_IncomeEarnings14;
		public XRLabel xrLabel_Stub2_IncomeEarnings15;
		public XRLabel xrLabel_Stub2_IncomeHours1;
		public XRLabel xrLabel_Stub2_IncomeHours2;
		public XRLabel xrLabel_Stub2_IncomeHours3;
		public XRLabel xrLabel_Stub2_IncomeHours4;
		public XRLabel xrLabel_Stub2_IncomeHours5;
		public XRLabel xrLabel_Stub2_IncomeHours6;
		public XRLabel xrLabel_Stub2_IncomeHours7;
		public XRLabel xrLabel_Stub2_IncomeHours8;
		public XRLabel xrLabel_Stub2_IncomeHours9;
		public XRLabel xrLabel_Stub2_IncomeHours10;
		public XRLabel xrLabel_Stub2_IncomeHours11;
		public XRLabel xrLabel_Stub2_IncomeHours12;
		public XRLabel xrLabel_Stub2_IncomeHours13;
		public XRLabel xrLabel_Stub2_IncomeHours14;
		public XRLabel xrLabel_Stub2_IncomeAmount1;
		public XRLabel xrLabel_Stub2_IncomeAmount2;
		public XRLabel xrLabel_Stub2_IncomeAmount3;
		public XRLabel xrLabel_Stub2_IncomeAmount4;
		public XRLabel xrLabel_Stub2_IncomeAmount5;
		public XRLabel xrLabel_Stub2_IncomeAmount6;
		public XRLabel xrLabel_Stub2_IncomeAmount7;
		public XRLabel xrLabel_Stub2_IncomeAmount8;
		public XRLabel xrLabel_Stub2_IncomeAmount9;
		public XRLabel xrLabel_Stub2_IncomeAmount10;
		public XRLabel xrLabel_Stub2_CompanyInfo;
		/// <summary>
		/// Row 15 of Stub1's income amount and tax amount columns, declared here among the Stub2
		/// fields instead of with the rest of their columns.
		/// </summary>
		public XRLabel xrLabel_Stub1_IncomeAmount15;
		public XRLabel xrLabel_Stub1_TaxDedAmount15;
		/// <summary>
		/// Stub2 income amounts, rows 11 to 15, completing the column started with
		/// xrLabel_Stub2_IncomeAmount1.
		/// </summary>
		public XRLabel xrLabel_Stub2_IncomeAmount11;
		public XRLabel xrLabel_Stub2_IncomeAmount12;
		public XRLabel xrLabel_Stub2_IncomeAmount13;
		public XRLabel xrLabel_Stub2_IncomeAmount14;
		public XRLabel xrLabel_Stub2_IncomeAmount15;
		public XRLabel xrLabel_Stub2_IncomeYTD1;
		public XRLabel xrLabel_Stub2_IncomeYTD2;
		public XRLabel xrLabel_Stub2_IncomeYTD3;
		public XRLabel xrLabel_Stub2_IncomeYTD4;
		public XRLabel xrLabel_Stub2_IncomeYTD5;
		public XRLabel xrLabel_Stub2_IncomeYTD6;
		public XRLabel xrLabel_Stub2_IncomeYTD7;
		public XRLabel xrLabel_Stub2_IncomeYTD8;
		public XRLabel xrLabel_Stub2_IncomeYTD9;
		public XRLabel xrLabel_Stub2_IncomeYTD10;
		public XRLabel xrLabel_Stub2_IncomeYTD11;
		public XRLabel xrLabel_Stub2_IncomeYTD12;
		public XRLabel xrLabel_Stub2_IncomeYTD13;
		public XRLabel xrLabel_Stub2_IncomeYTD14;
		public XRLabel xrLabel_Stub2_IncomeYTD15;
		/// <summary>
		/// Stub2 tax and deduction names; row 15 is declared below the Taxable fields as
		/// xrLabel_Stub2_TaxDedName15.
		/// </summary>
		public XRLabel xrLabel_Stub2_TaxDedName1;
		public XRLabel xrLabel_Stub2_TaxDedName2;
		public XRLabel xrLabel_Stub2_TaxDedName3;
		public XRLabel xrLabel_Stub2_TaxDedName4;
		public XRLabel xrLabel_Stub2_TaxDedName5;
		public XRLabel xrLabel_Stub2_TaxDedName6;
		public XRLabel xrLabel_Stub2_TaxDedName7;
		public XRLabel xrLabel_Stub2_TaxDedName8;
		public XRLabel xrLabel_Stub2_TaxDedName9;
		public XRLabel xrLabel_Stub2_TaxDedName10;
		public XRLabel xrLabel_Stub2_TaxDedName11;
		public XRLabel xrLabel_Stub2_TaxDedName12;
		public XRLabel xrLabel_Stub2_TaxDedName13;
		public XRLabel xrLabel_Stub2_TaxDedName14;
		public XRLabel xrLabel_Stub2_Taxable1;
		public XRLabel xrLabel_Stub2_Taxable2;
		public XRLabel xrLabel_Stub2_Taxable3;
		public XRLabel xrLabel_Stub2_Taxable4;
		public XRLabel xrLabel_Stub2_Taxable5;
		public XRLabel xrLabel_Stub2_Taxable6;
		public XRLabel xrLabel_Stub2_Taxable7;
		public XRLabel xrLabel_Stub2_Taxable8;
		public XRLabel xrLabel_Stub2_Taxable9;
		public XRLabel xrLabel_Stub2_Taxable10;
		public XRLabel xrLabel_Stub2_Taxable11;
		public XRLabel xrLabel_Stub2_Taxable12;
		public XRLabel xrLabel_Stub2_Taxable13;
		public XRLabel xrLabel_Stub2_Taxable14;
		public XRLabel xrLabel_Stub2_TaxDedName15;
		public XRLabel xrLabel_Stub2_Taxable15;
		/// <summary>
		/// Stub2 tax amount column, all fifteen rows declared in order.
		/// </summary>
		public XRLabel xrLabel_Stub2_TaxDedAmount1;
		public XRLabel xrLabel_Stub2_TaxDedAmount2;
		public XRLabel xrLabel_Stub2_TaxDedAmount3;
		public XRLabel xrLabel_Stub2_TaxDedAmount4;
		public XRLabel xrLabel_Stub2_TaxDedAmount5;
		public XRLabel xrLabel_Stub2_TaxDedAmount6;
		public XRLabel xrLabel_Stub2_TaxDedAmount7;
		public XRLabel xrLabel_Stub2_TaxDedAmount8;
		public XRLabel xrLabel_Stub2_TaxDedAmount9;
		public XRLabel xrLabel_Stub2_TaxDedAmount10;
		public XRLabel xrLabel_Stub2_TaxDedAmount11;
		public XRLabel xrLabel_Stub2_TaxDedAmount12;
		public XRLabel xrLabel_Stub2_TaxDedAmount13;
		public XRLabel xrLabel_Stub2_TaxDedAmount14;
		public XRLabel xrLabel_Stub2_TaxDedAmount15;
		/// <summary>
		/// Stub2 year-to-date tax column, rows 1 to 15 in order, completing that stub's four tax
		/// columns.
		/// </summary>
		public XRLabel xrLabel_Stub2_TaxDedYTD1;
		public XRLabel xrLabel_Stub2_TaxDedYTD2;
		public XRLabel xrLabel_Stub2_TaxDedYTD3;
		public XRLabel xrLabel_Stub2_TaxDedYTD4;
		public XRLabel xrLabel_Stub2_TaxDedYTD5;
		public XRLabel xrLabel_Stub2_TaxDedYTD6;
		public XRLabel xrLabel_Stub2_TaxDedYTD7;
		public XRLabel xrLabel_Stub2_TaxDedYTD8;
		public XRLabel xrLabel_Stub2_TaxDedYTD9;
		public XRLabel xrLabel_Stub2_TaxDedYTD10;
		public XRLabel xrLabel_Stub2_TaxDedYTD11;
		public XRLabel xrLabel_Stub2_TaxDedYTD12;
		public XRLabel xrLabel_Stub2_TaxDedYTD13;
		public XRLabel xrLabel_Stub2_TaxDedYTD14;
		public XRLabel xrLabel_Stub2_TaxDedYTD15;
		/// <summary>
		/// Each stub has its own pay-date label, separate from xrLabel_Check_PayDate, so each of
		/// the three labels is set on its own.
		/// </summary>
		public XRLabel xrLabel_Stub2_PayDate;
		public XRLabel xrLabel_Stub1_PayDate;
		private XRLabel xrLabel_Stub2_IncomeHours15;
		/// <summary>
		/// Caption for the state filing status value; because the caption and the value are
		/// separate controls, each can be set or hidden without affecting the other.
		/// </summary>
		public XRLabel xrLabel_Stub2_StateFilingStatusCaption;
		public XRLabel xrLabel_Stub1_StateFilingStatusCaption;
		/// <summary>
		/// Three separate labels named Up, Middle and Down, each its own control that can be set or
		/// hidden on its own.
		/// </summary>
		public XRLabel xrLabel_Demo_Up;
		public XRLabel xrLabel_Demo_Middle;
		public XRLabel xrLabel_Demo_Down;
		/// <summary>
		/// Heading above each stub's hours column, separate from the IncomeHoursN row labels
		/// beneath it.
		/// </summary>
		public XRLabel xrLabel_Stub2_IncomeHoursHeading;
		public XRLabel xrLabel_Stub1_IncomeHoursHeading;
		/// <summary>
		/// The check's payee address spans two address-line labels and a city, state and ZIP label.
		/// </summary>
		public XRLabel xrLabel_Check_EmployeeAddress_2;
		public XRLabel xrLabel_Check_EmployeeAddress_1;
		public XRLabel xrLabel_Check_EmployeeCityStateZip;
		/// <summary>
		/// Two separate DirectDeposited labels, each set on its own.
		/// </summary>
		public XRLabel xrLabel_DirectDeposited_2;
		public XRLabel xrLabel_DirectDeposited_1;
		/// <summary>
		/// Sick and vacation hours values for each stub; their captions are separate controls
		/// declared just below.
		/// </summary>
		public XRLabel xrLabel_Stub1_VacHours;
		public XRLabel xrLabel_Stub1_SickHours;
		public XRLabel xrLabel_Stub2_VacHours;
		public XRLabel xrLabel_Stub2_SickHours;
		/// <summary>
		/// Captions for the sick and vacation hours values; each stub has its own pair.
		/// </summary>
		public XRLabel xrLabel_Stub1_VacHoursCaption;
		public XRLabel xrLabel_Stub1_SickHoursCaption;
		public XRLabel xrLabel_Stub2_SickHoursCaption;
		public XRLabel xrLabel_Stub2_VacHoursCaption;
		/// <summary>
		/// Internal rather than public, so these caption labels are reachable from any code in this
		/// assembly but not from outside it.
		/// </summary>
		internal XRLabel xrLabel_Stub1_VoucherNumberCaption;
		internal XRLabel xrLabel_Stub1_PayDateCaption;
		internal XRLabel xrLabel_Stub1_NetPayCaption;
		internal XRLabel xrLabel_Stub2_VoucherNumberCaption;
		internal XRLabel xrLabel_Stub2_NetPayCaption;
		internal XRLabel xrLabel_Stub2_PayDateCaption;
		internal XRLabel xrLabel_Stub1_EndDateCaption;
		internal XRLabel xrLabel_Stub2_EndDateCaption;
		/// <summary>
		/// Column captions for the income grid; each stub has one caption for the Earnings, Amount
		/// and YTD columns, while the hours column uses the IncomeHoursHeading labels instead.
		/// </summary>
		internal XRLabel xrLabel_Stub1_IncomeEarningsCaption;
		internal XRLabel xrLabel_Stub2_IncomeEarningsCaption;
		internal XRLabel xrLabel_Stub1_IncomeAmountCaption;
		internal XRLabel xrLabel_Stub2_IncomeAmountCaption;
		internal XRLabel xrLabel_Stub1_IncomeYTDCaption;
		internal XRLabel xrLabel_Stub2_IncomeYTDCaption;
	}
}
