/*
 * Declares the band and controls held by a DevExpress XtraReport subclass: one detail band,
 * picture boxes named per page and per voucher quarter, and many text labels whose names start
 * with a form section (Page1, Part1, Part2, Part5, Voucher, ScheduleB, Preparer). The class holds
 * no logic of its own. Each field is a reference that stays null until it is assigned. Every
 * control field is public, so any code that holds the report can set a control's text, image or
 * visibility by field name. Money items are declared as label pairs with Whole and Fraction
 * suffixes, and several identifiers are spread across numbered labels, one per position.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class XtraReport_Form941 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// The only band declared here, and the only field that is internal rather than public, so
		/// only code in the same assembly can reach it. An XtraReports detail band prints once for
		/// each row of the report's data source.
		/// </summary>
		internal DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// The page picture boxes are declared in the order 4, 1, 2, 3. Field order in a class has
		/// no effect on where or when controls print, since that comes from each control's own
		/// bounds and its parent band.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Page4;
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Page1;
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Page2;
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Page3;
		/// <summary>
		/// The quarter marks are four separate XRLabel fields, not check-box controls, so a box
		/// appears marked only by the text put in its label. Nothing links the four, and setting
		/// one does not clear the others.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_CheckQuarter4;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_CheckQuarter3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_CheckQuarter2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_CheckQuarter1;
		/// <summary>
		/// On page 1, city, state and zip each have their own label, while the voucher uses one
		/// combined CityStateZip label. Any change to how an address is laid out must therefore be
		/// made in both places.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Zip;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_State;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_City;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Address;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_TradeName;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_CompanyName;
		/// <summary>
		/// The employer id is split into nine one-position labels, declared from 9 down to 1. The
		/// same identifier is declared three other ways: as a single label on page 2, as two parts
		/// on the voucher and as nine labels again on Schedule B. A single value has to be split or
		/// formatted to match each layout.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber9;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber8;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber7;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber6;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber5;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber4;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployerIdNumber1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_CheckNoWagesSubjectToSS;
		/// <summary>
		/// Each amount is split across two labels, one with a _Whole suffix and one with _Fraction,
		/// so one value is written as two strings. The two halves of a pair are often declared
		/// apart and in no fixed order (Wages_Whole comes three lines below Wages_Fraction), so
		/// find a pair by its suffix, not by where it is declared.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Wages_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_IncomeTaxWithheld_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_IncomeTaxWithheld_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Wages_Whole;
		/// <summary>
		/// A single label with no Whole/Fraction partner, unlike the amount fields around it.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_NumberOfEmployees;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TaxableMedicareFraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TaxableSSTips_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TaxableSSWages_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TaxableMedicare_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TaxableSSTips_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TaxableSSWages_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_SSWagesTax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_SSTipsTax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_MedicareTax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_MedicareTax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_SSTipsTax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_SSWagesTax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalSSandMedicare_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalSSandMedicare_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalTaxBeforeAdjustment_Whole;
		/// <summary>
		/// Three adjustment pairs, 7a to 7c, sit beside a separate TotalAdjustments pair. The class
		/// does not derive any total from its parts, so whatever fills these labels must keep the
		/// totals consistent with them.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Adjustment7a_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Adjustment7b_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Adjustment7c_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Adjustment7c_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Adjustment7b_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Adjustment7a_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalDeposits_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalTaxAfterAdjustments_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalAdjustments_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalDeposits_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalTaxAfterAdjustments_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_TotalAdjustments_Whole;
		/// <summary>
		/// Two independent check labels. The class does nothing to stop both from being marked at
		/// once.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_CheckSendRefund;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_CheckApplyToNextReturn;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_BalanceDue_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Overpayment_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Overpayment_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_BalanceDue_Whole;
		/// <summary>
		/// On page 2 the whole employer id is one label, unlike the nine one-position labels on
		/// page 1 and Schedule B.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_EmployerIdNumber;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_CompanyName;
		/// <summary>
		/// The phone number is split into three labels, declared 3, 2, 1. The signing date below is
		/// split into year, day and month labels in the same way.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part5_PhonePart3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part5_PhonePart2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part5_PhonePart1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part5_DateYear;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part5_DateDay;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part5_DateMonth;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part5_NameAndTitle;
		/// <summary>
		/// Three depositor check labels, each a separate control. Marking one does not change the
		/// others.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_CheckYouWereSemiWeeklyDepositor;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_CheckYouWereMonthlyDepositor;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_CheckLine10IsLessThan2500;
		/// <summary>
		/// The Part 2 monthly and total amounts are their own label pairs. Schedule B declares its
		/// own Month1Tax to TotalTax pairs as separate controls, so a figure shown in both places
		/// has to be set on both sets of labels.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_TotalTax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_Month3Tax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_Month2Tax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_TotalTax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_Month3Tax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_Month2Tax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_Month1Tax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_Month1Tax_Whole;
		/// <summary>
		/// Two one-position labels, numbered 1 and 2.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_StateLetter2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part2_StateLetter1;
		/// <summary>
		/// Unlike the quarter labels on page 1 and Schedule B, the voucher quarter selectors are
		/// picture boxes, so a quarter is marked by an image and its visibility, not by text. A
		/// fifth, unnumbered voucher picture box is declared further down.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Voucher_SelectQuarter4;
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Voucher_SelectQuarter3;
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Voucher_SelectQuarter2;
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Voucher_SelectQuarter1;
		/// <summary>
		/// One label holds city, state and zip together here, while page 1 and the preparer block
		/// use separate labels for them.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Voucher_CityStateZip;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Voucher_Address;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Voucher_CompanyName;
		/// <summary>
		/// The voucher amount uses the same two-label split as the Whole/Fraction pairs, under the
		/// names Dollars and Cents.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Voucher_Cents;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Voucher_Dollars;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Voucher_EmployerIdNumberPart2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Voucher_EmployerIdNumberPart1;
		/// <summary>
		/// Schedule B has its own four quarter check labels, separate from the page 1 set, so
		/// marking a quarter on one page does not mark it on the other.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CheckQuarter1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CheckQuarter2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CheckQuarter3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CheckQuarter4;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CompanyName;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber7;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber6;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber8;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber9;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber4;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_EmployerIdNumber5;
		/// <summary>
		/// The Schedule B grid has a Whole label and a Fraction label for every day from 1 to 31 in
		/// each of three months. That makes 31 × 2 × 3 = 186 labels, declared in no day order. Each
		/// month has labels for days 29 to 31 whatever its real length, so any day a month lacks is
		/// just another label that is left unfilled.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day8_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day15_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day7_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day16_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day6_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day5_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day3_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day4_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day1_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day1_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day2_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day13_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day14_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day12_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day11_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day10_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day9_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day21_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day22_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day21_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day22_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day24_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day24_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day23_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day16_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day15_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day8_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day7_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day23_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day27_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day30_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day29_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day31_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day26_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day28_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day2_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day4_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day5_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day6_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day3_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day12_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day13_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day14_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day19_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day20_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day19_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day20_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day18_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day18_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day11_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day10_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day9_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day17_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day17_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day25_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day27_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day31_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day30_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day28_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day26_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day29_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1_Day25_Fraction;
		/// <summary>
		/// The second month of the grid, with the same 31 Whole and 31 Fraction labels as the
		/// first. Here the Whole labels are declared in descending runs of eight days.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day8_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day7_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day6_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day5_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day4_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day3_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day2_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day1_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day16_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day15_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day14_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day13_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day12_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day11_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day10_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day9_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day24_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day23_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day22_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day21_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day20_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day19_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day18_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day17_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day31_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day30_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day29_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day28_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day27_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day26_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day25_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day8_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day7_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day6_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day5_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day4_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day3_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day2_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day1_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day24_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day31_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day23_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day30_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day22_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day29_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day21_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day28_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day20_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day27_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day19_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day26_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day18_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day25_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day17_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day16_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day15_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day14_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day13_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day12_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day11_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day10_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2_Day9_Fraction;
		/// <summary>
		/// The third month of the grid, again with one Whole and one Fraction label for each of
		/// days 1 to 31.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day4_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day8_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day3_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day7_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day5_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day6_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day1_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day2_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day10_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day9_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day11_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day12_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day16_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day13_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day15_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day14_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day20_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day24_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day17_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day22_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day23_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day18_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day21_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day19_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day31_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day30_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day29_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day26_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day27_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day28_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day25_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day1_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day7_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day5_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day3_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day8_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day6_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day2_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day4_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day12_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day16_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day9_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day14_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day13_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day15_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day11_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day10_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day20_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day24_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day22_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day21_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day23_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day19_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day17_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day18_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day31_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day30_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day29_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day26_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day28_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day27_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3_Day25_Fraction;
		/// <summary>
		/// The Schedule B monthly and total pairs are stand-alone labels. The class does not sum
		/// the daily labels above into them.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_TotalTax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_TotalTax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3Tax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month3Tax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2Tax_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month2Tax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1Tax_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_Month1Tax_Whole;
		/// <summary>
		/// The calendar year uses four one-position labels, declared in the order 1, 4, 3, 2,
		/// following the same pattern as the numbered employer-id labels.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CalendarYear1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CalendarYear4;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CalendarYear3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ScheduleB_CalendarYear2;
		/// <summary>
		/// A count label sits beside its own Whole/Fraction amount pair. The Line13 pair and the
		/// Form4029 label that follow are also independent controls.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_NumberOfIndividualsReceivedCobra;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Cobra_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Cobra_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Line13_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Line13_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Form4029;
		/// <summary>
		/// A fifth voucher picture box, separate from the numbered 1 to 4 set. As its own field, it
		/// is shown or hidden independently of those four.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Voucher_SelectQuarter_2009;
		/// <summary>
		/// Seven labels grouped by page name: two each for pages 1, 2 and 4, and one for page 3.
		/// They are ordinary labels, so whether they print depends only on their own properties.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page1_1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page1_2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page2_1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page2_2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page3;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page4_1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page4_2;
		/// <summary>
		/// Another Whole/Fraction amount pair, declared with Fraction first.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FormNotUpdatedYet;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_IRS3Letter_1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_IRS3Letter_2;
		/// <summary>
		/// The preparer block uses nine separate labels. City, State and ZipCode are split as on
		/// page 1, though this block names the postal field ZipCode rather than Zip.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_PreparerName;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_FirmName;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_Address;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_City;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_PTIN;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_EIN;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_Phone;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_ZipCode;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Preparer_State;
	}
}
