namespace PayrollMate
{
	public partial class XtraReport_Form941
	{
		private System.ComponentModel.Container components = null;

		public XtraReport_Form941()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static void Place(DevExpress.XtraReports.UI.XRControl ctrl, int x, int y, int w, int h)
		{
			ctrl.Location = new System.Drawing.Point(x, y);
			ctrl.Size = new System.Drawing.Size(w, h);
		}

		/// <summary>
		/// Dollars right-aligned in a box, cents in the box beside it.
		/// </summary>
		private static void PlaceAmount(DevExpress.XtraReports.UI.XRLabel lblWhole, DevExpress.XtraReports.UI.XRLabel lblFraction, int x, int y)
		{
			Place(lblWhole, x, y, 100, 18);
			lblWhole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			Place(lblFraction, x + 104, y, 26, 18);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox_Page4 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Page1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Page2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Page3 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel_Page1_CheckQuarter4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_CheckQuarter3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_CheckQuarter2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_CheckQuarter1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Zip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_State = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_City = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Address = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_TradeName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployerIdNumber1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_CheckNoWagesSubjectToSS = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Wages_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_IncomeTaxWithheld_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_IncomeTaxWithheld_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Wages_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_NumberOfEmployees = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TaxableMedicareFraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TaxableSSTips_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TaxableSSWages_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TaxableMedicare_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TaxableSSTips_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TaxableSSWages_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_SSWagesTax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_SSTipsTax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_MedicareTax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_MedicareTax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_SSTipsTax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_SSWagesTax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalSSandMedicare_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalSSandMedicare_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalTaxBeforeAdjustment_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Adjustment7a_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Adjustment7b_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Adjustment7c_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Adjustment7c_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Adjustment7b_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Adjustment7a_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalDeposits_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalTaxAfterAdjustments_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalAdjustments_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalDeposits_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalTaxAfterAdjustments_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_TotalAdjustments_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_CheckSendRefund = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_CheckApplyToNextReturn = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_BalanceDue_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Overpayment_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Overpayment_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_BalanceDue_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_EmployerIdNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_PhonePart3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_PhonePart2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_PhonePart1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_DateYear = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_DateDay = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_DateMonth = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_NameAndTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckYouWereSemiWeeklyDepositor = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckYouWereMonthlyDepositor = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckLine10IsLessThan2500 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Month3Tax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Month2Tax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Month3Tax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Month2Tax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Month1Tax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Month1Tax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_StateLetter2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_StateLetter1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBox_Voucher_SelectQuarter4 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Voucher_SelectQuarter3 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Voucher_SelectQuarter2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Voucher_SelectQuarter1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel_Voucher_CityStateZip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_Address = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_Cents = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_Dollars = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_EmployerIdNumberPart2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_EmployerIdNumberPart1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CheckQuarter1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CheckQuarter2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CheckQuarter3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CheckQuarter4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_EmployerIdNumber5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day8_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day15_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day7_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day16_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day6_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day5_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day3_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day4_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day1_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day1_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day2_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day13_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day14_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day12_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day11_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day10_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day9_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day21_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day22_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day21_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day22_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day24_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day24_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day23_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day16_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day15_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day8_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day7_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day23_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day27_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day30_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day29_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day31_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day26_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day28_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day2_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day4_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day5_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day6_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day3_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day12_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day13_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day14_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day19_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day20_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day19_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day20_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day18_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day18_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day11_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day10_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day9_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day17_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day17_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day25_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day27_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day31_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day30_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day28_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day26_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day29_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1_Day25_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day8_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day7_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day6_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day5_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day4_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day3_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day2_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day1_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day16_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day15_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day14_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day13_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day12_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day11_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day10_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day9_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day24_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day23_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day22_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day21_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day20_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day19_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day18_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day17_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day31_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day30_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day29_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day28_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day27_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day26_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day25_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day8_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day7_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day6_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day5_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day4_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day3_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day2_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day1_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day24_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day31_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day23_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day30_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day22_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day29_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day21_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day28_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day20_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day27_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day19_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day26_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day18_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day25_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day17_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day16_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day15_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day14_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day13_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day12_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day11_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day10_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2_Day9_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day4_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day8_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day3_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day7_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day5_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day6_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day1_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day2_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day10_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day9_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day11_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day12_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day16_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day13_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day15_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day14_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day20_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day24_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day17_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day22_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day23_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day18_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day21_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day19_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day31_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day30_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day29_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day26_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day27_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day28_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day25_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day1_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day7_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day5_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day3_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day8_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day6_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day2_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day4_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day12_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day16_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day9_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day14_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day13_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day15_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day11_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day10_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day20_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day24_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day22_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day21_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day23_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day19_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day17_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day18_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day31_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day30_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day29_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day26_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day28_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day27_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3_Day25_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_TotalTax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_TotalTax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3Tax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month3Tax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2Tax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month2Tax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1Tax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_Month1Tax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CalendarYear1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CalendarYear4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CalendarYear3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ScheduleB_CalendarYear2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_NumberOfIndividualsReceivedCobra = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Cobra_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Cobra_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Line13_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Line13_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Form4029 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBox_Voucher_SelectQuarter_2009 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel_Demo_Page1_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page1_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page2_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page2_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page4_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page4_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_FormNotUpdatedYet = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_IRS3Letter_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_IRS3Letter_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_PreparerName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_FirmName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_Address = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_City = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_PTIN = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_EIN = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_Phone = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_ZipCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_State = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrPictureBox_Page4,
				this.xrPictureBox_Page1,
				this.xrPictureBox_Page2,
				this.xrPictureBox_Page3,
				this.xrLabel_Page1_CheckQuarter4,
				this.xrLabel_Page1_CheckQuarter3,
				this.xrLabel_Page1_CheckQuarter2,
				this.xrLabel_Page1_CheckQuarter1,
				this.xrLabel_Page1_Zip,
				this.xrLabel_Page1_State,
				this.xrLabel_Page1_City,
				this.xrLabel_Page1_Address,
				this.xrLabel_Page1_TradeName,
				this.xrLabel_Page1_CompanyName,
				this.xrLabel_Page1_EmployerIdNumber9,
				this.xrLabel_Page1_EmployerIdNumber8,
				this.xrLabel_Page1_EmployerIdNumber7,
				this.xrLabel_Page1_EmployerIdNumber6,
				this.xrLabel_Page1_EmployerIdNumber5,
				this.xrLabel_Page1_EmployerIdNumber4,
				this.xrLabel_Page1_EmployerIdNumber3,
				this.xrLabel_Page1_EmployerIdNumber2,
				this.xrLabel_Page1_EmployerIdNumber1,
				this.xrLabel_Part1_CheckNoWagesSubjectToSS,
				this.xrLabel_Part1_Wages_Fraction,
				this.xrLabel_Part1_IncomeTaxWithheld_Fraction,
				this.xrLabel_Part1_IncomeTaxWithheld_Whole,
				this.xrLabel_Part1_Wages_Whole,
				this.xrLabel_Part1_NumberOfEmployees,
				this.xrLabel_Part1_TaxableMedicareFraction,
				this.xrLabel_Part1_TaxableSSTips_Fraction,
				this.xrLabel_Part1_TaxableSSWages_Fraction,
				this.xrLabel_Part1_TaxableMedicare_Whole,
				this.xrLabel_Part1_TaxableSSTips_Whole,
				this.xrLabel_Part1_TaxableSSWages_Whole,
				this.xrLabel_Part1_SSWagesTax_Fraction,
				this.xrLabel_Part1_SSTipsTax_Fraction,
				this.xrLabel_Part1_MedicareTax_Fraction,
				this.xrLabel_Part1_MedicareTax_Whole,
				this.xrLabel_Part1_SSTipsTax_Whole,
				this.xrLabel_Part1_SSWagesTax_Whole,
				this.xrLabel_Part1_TotalSSandMedicare_Fraction,
				this.xrLabel_Part1_TotalSSandMedicare_Whole,
				this.xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction,
				this.xrLabel_Part1_TotalTaxBeforeAdjustment_Whole,
				this.xrLabel_Part1_Adjustment7a_Fraction,
				this.xrLabel_Part1_Adjustment7b_Fraction,
				this.xrLabel_Part1_Adjustment7c_Fraction,
				this.xrLabel_Part1_Adjustment7c_Whole,
				this.xrLabel_Part1_Adjustment7b_Whole,
				this.xrLabel_Part1_Adjustment7a_Whole,
				this.xrLabel_Part1_TotalDeposits_Fraction,
				this.xrLabel_Part1_TotalTaxAfterAdjustments_Fraction,
				this.xrLabel_Part1_TotalAdjustments_Fraction,
				this.xrLabel_Part1_TotalDeposits_Whole,
				this.xrLabel_Part1_TotalTaxAfterAdjustments_Whole,
				this.xrLabel_Part1_TotalAdjustments_Whole,
				this.xrLabel_Part1_CheckSendRefund,
				this.xrLabel_Part1_CheckApplyToNextReturn,
				this.xrLabel_Part1_BalanceDue_Fraction,
				this.xrLabel_Part1_Overpayment_Fraction,
				this.xrLabel_Part1_Overpayment_Whole,
				this.xrLabel_Part1_BalanceDue_Whole,
				this.xrLabel_Page2_EmployerIdNumber,
				this.xrLabel_Page2_CompanyName,
				this.xrLabel_Part5_PhonePart3,
				this.xrLabel_Part5_PhonePart2,
				this.xrLabel_Part5_PhonePart1,
				this.xrLabel_Part5_DateYear,
				this.xrLabel_Part5_DateDay,
				this.xrLabel_Part5_DateMonth,
				this.xrLabel_Part5_NameAndTitle,
				this.xrLabel_Part2_CheckYouWereSemiWeeklyDepositor,
				this.xrLabel_Part2_CheckYouWereMonthlyDepositor,
				this.xrLabel_Part2_CheckLine10IsLessThan2500,
				this.xrLabel_Part2_TotalTax_Fraction,
				this.xrLabel_Part2_Month3Tax_Fraction,
				this.xrLabel_Part2_Month2Tax_Fraction,
				this.xrLabel_Part2_TotalTax_Whole,
				this.xrLabel_Part2_Month3Tax_Whole,
				this.xrLabel_Part2_Month2Tax_Whole,
				this.xrLabel_Part2_Month1Tax_Fraction,
				this.xrLabel_Part2_Month1Tax_Whole,
				this.xrLabel_Part2_StateLetter2,
				this.xrLabel_Part2_StateLetter1,
				this.xrPictureBox_Voucher_SelectQuarter4,
				this.xrPictureBox_Voucher_SelectQuarter3,
				this.xrPictureBox_Voucher_SelectQuarter2,
				this.xrPictureBox_Voucher_SelectQuarter1,
				this.xrLabel_Voucher_CityStateZip,
				this.xrLabel_Voucher_Address,
				this.xrLabel_Voucher_CompanyName,
				this.xrLabel_Voucher_Cents,
				this.xrLabel_Voucher_Dollars,
				this.xrLabel_Voucher_EmployerIdNumberPart2,
				this.xrLabel_Voucher_EmployerIdNumberPart1,
				this.xrLabel_ScheduleB_CheckQuarter1,
				this.xrLabel_ScheduleB_CheckQuarter2,
				this.xrLabel_ScheduleB_CheckQuarter3,
				this.xrLabel_ScheduleB_CheckQuarter4,
				this.xrLabel_ScheduleB_CompanyName,
				this.xrLabel_ScheduleB_EmployerIdNumber7,
				this.xrLabel_ScheduleB_EmployerIdNumber6,
				this.xrLabel_ScheduleB_EmployerIdNumber8,
				this.xrLabel_ScheduleB_EmployerIdNumber9,
				this.xrLabel_ScheduleB_EmployerIdNumber2,
				this.xrLabel_ScheduleB_EmployerIdNumber1,
				this.xrLabel_ScheduleB_EmployerIdNumber3,
				this.xrLabel_ScheduleB_EmployerIdNumber4,
				this.xrLabel_ScheduleB_EmployerIdNumber5,
				this.xrLabel_ScheduleB_Month1_Day8_Whole,
				this.xrLabel_ScheduleB_Month1_Day15_Whole,
				this.xrLabel_ScheduleB_Month1_Day7_Whole,
				this.xrLabel_ScheduleB_Month1_Day16_Whole,
				this.xrLabel_ScheduleB_Month1_Day6_Whole,
				this.xrLabel_ScheduleB_Month1_Day5_Whole,
				this.xrLabel_ScheduleB_Month1_Day3_Whole,
				this.xrLabel_ScheduleB_Month1_Day4_Whole,
				this.xrLabel_ScheduleB_Month1_Day1_Fraction,
				this.xrLabel_ScheduleB_Month1_Day1_Whole,
				this.xrLabel_ScheduleB_Month1_Day2_Whole,
				this.xrLabel_ScheduleB_Month1_Day13_Whole,
				this.xrLabel_ScheduleB_Month1_Day14_Whole,
				this.xrLabel_ScheduleB_Month1_Day12_Whole,
				this.xrLabel_ScheduleB_Month1_Day11_Whole,
				this.xrLabel_ScheduleB_Month1_Day10_Whole,
				this.xrLabel_ScheduleB_Month1_Day9_Whole,
				this.xrLabel_ScheduleB_Month1_Day21_Whole,
				this.xrLabel_ScheduleB_Month1_Day22_Whole,
				this.xrLabel_ScheduleB_Month1_Day21_Fraction,
				this.xrLabel_ScheduleB_Month1_Day22_Fraction,
				this.xrLabel_ScheduleB_Month1_Day24_Fraction,
				this.xrLabel_ScheduleB_Month1_Day24_Whole,
				this.xrLabel_ScheduleB_Month1_Day23_Whole,
				this.xrLabel_ScheduleB_Month1_Day16_Fraction,
				this.xrLabel_ScheduleB_Month1_Day15_Fraction,
				this.xrLabel_ScheduleB_Month1_Day8_Fraction,
				this.xrLabel_ScheduleB_Month1_Day7_Fraction,
				this.xrLabel_ScheduleB_Month1_Day23_Fraction,
				this.xrLabel_ScheduleB_Month1_Day27_Whole,
				this.xrLabel_ScheduleB_Month1_Day30_Whole,
				this.xrLabel_ScheduleB_Month1_Day29_Whole,
				this.xrLabel_ScheduleB_Month1_Day31_Whole,
				this.xrLabel_ScheduleB_Month1_Day26_Whole,
				this.xrLabel_ScheduleB_Month1_Day28_Whole,
				this.xrLabel_ScheduleB_Month1_Day2_Fraction,
				this.xrLabel_ScheduleB_Month1_Day4_Fraction,
				this.xrLabel_ScheduleB_Month1_Day5_Fraction,
				this.xrLabel_ScheduleB_Month1_Day6_Fraction,
				this.xrLabel_ScheduleB_Month1_Day3_Fraction,
				this.xrLabel_ScheduleB_Month1_Day12_Fraction,
				this.xrLabel_ScheduleB_Month1_Day13_Fraction,
				this.xrLabel_ScheduleB_Month1_Day14_Fraction,
				this.xrLabel_ScheduleB_Month1_Day19_Whole,
				this.xrLabel_ScheduleB_Month1_Day20_Whole,
				this.xrLabel_ScheduleB_Month1_Day19_Fraction,
				this.xrLabel_ScheduleB_Month1_Day20_Fraction,
				this.xrLabel_ScheduleB_Month1_Day18_Fraction,
				this.xrLabel_ScheduleB_Month1_Day18_Whole,
				this.xrLabel_ScheduleB_Month1_Day11_Fraction,
				this.xrLabel_ScheduleB_Month1_Day10_Fraction,
				this.xrLabel_ScheduleB_Month1_Day9_Fraction,
				this.xrLabel_ScheduleB_Month1_Day17_Whole,
				this.xrLabel_ScheduleB_Month1_Day17_Fraction,
				this.xrLabel_ScheduleB_Month1_Day25_Whole,
				this.xrLabel_ScheduleB_Month1_Day27_Fraction,
				this.xrLabel_ScheduleB_Month1_Day31_Fraction,
				this.xrLabel_ScheduleB_Month1_Day30_Fraction,
				this.xrLabel_ScheduleB_Month1_Day28_Fraction,
				this.xrLabel_ScheduleB_Month1_Day26_Fraction,
				this.xrLabel_ScheduleB_Month1_Day29_Fraction,
				this.xrLabel_ScheduleB_Month1_Day25_Fraction,
				this.xrLabel_ScheduleB_Month2_Day8_Whole,
				this.xrLabel_ScheduleB_Month2_Day7_Whole,
				this.xrLabel_ScheduleB_Month2_Day6_Whole,
				this.xrLabel_ScheduleB_Month2_Day5_Whole,
				this.xrLabel_ScheduleB_Month2_Day4_Whole,
				this.xrLabel_ScheduleB_Month2_Day3_Whole,
				this.xrLabel_ScheduleB_Month2_Day2_Whole,
				this.xrLabel_ScheduleB_Month2_Day1_Whole,
				this.xrLabel_ScheduleB_Month2_Day16_Whole,
				this.xrLabel_ScheduleB_Month2_Day15_Whole,
				this.xrLabel_ScheduleB_Month2_Day14_Whole,
				this.xrLabel_ScheduleB_Month2_Day13_Whole,
				this.xrLabel_ScheduleB_Month2_Day12_Whole,
				this.xrLabel_ScheduleB_Month2_Day11_Whole,
				this.xrLabel_ScheduleB_Month2_Day10_Whole,
				this.xrLabel_ScheduleB_Month2_Day9_Whole,
				this.xrLabel_ScheduleB_Month2_Day24_Whole,
				this.xrLabel_ScheduleB_Month2_Day23_Whole,
				this.xrLabel_ScheduleB_Month2_Day22_Whole,
				this.xrLabel_ScheduleB_Month2_Day21_Whole,
				this.xrLabel_ScheduleB_Month2_Day20_Whole,
				this.xrLabel_ScheduleB_Month2_Day19_Whole,
				this.xrLabel_ScheduleB_Month2_Day18_Whole,
				this.xrLabel_ScheduleB_Month2_Day17_Whole,
				this.xrLabel_ScheduleB_Month2_Day31_Whole,
				this.xrLabel_ScheduleB_Month2_Day30_Whole,
				this.xrLabel_ScheduleB_Month2_Day29_Whole,
				this.xrLabel_ScheduleB_Month2_Day28_Whole,
				this.xrLabel_ScheduleB_Month2_Day27_Whole,
				this.xrLabel_ScheduleB_Month2_Day26_Whole,
				this.xrLabel_ScheduleB_Month2_Day25_Whole,
				this.xrLabel_ScheduleB_Month2_Day8_Fraction,
				this.xrLabel_ScheduleB_Month2_Day7_Fraction,
				this.xrLabel_ScheduleB_Month2_Day6_Fraction,
				this.xrLabel_ScheduleB_Month2_Day5_Fraction,
				this.xrLabel_ScheduleB_Month2_Day4_Fraction,
				this.xrLabel_ScheduleB_Month2_Day3_Fraction,
				this.xrLabel_ScheduleB_Month2_Day2_Fraction,
				this.xrLabel_ScheduleB_Month2_Day1_Fraction,
				this.xrLabel_ScheduleB_Month2_Day24_Fraction,
				this.xrLabel_ScheduleB_Month2_Day31_Fraction,
				this.xrLabel_ScheduleB_Month2_Day23_Fraction,
				this.xrLabel_ScheduleB_Month2_Day30_Fraction,
				this.xrLabel_ScheduleB_Month2_Day22_Fraction,
				this.xrLabel_ScheduleB_Month2_Day29_Fraction,
				this.xrLabel_ScheduleB_Month2_Day21_Fraction,
				this.xrLabel_ScheduleB_Month2_Day28_Fraction,
				this.xrLabel_ScheduleB_Month2_Day20_Fraction,
				this.xrLabel_ScheduleB_Month2_Day27_Fraction,
				this.xrLabel_ScheduleB_Month2_Day19_Fraction,
				this.xrLabel_ScheduleB_Month2_Day26_Fraction,
				this.xrLabel_ScheduleB_Month2_Day18_Fraction,
				this.xrLabel_ScheduleB_Month2_Day25_Fraction,
				this.xrLabel_ScheduleB_Month2_Day17_Fraction,
				this.xrLabel_ScheduleB_Month2_Day16_Fraction,
				this.xrLabel_ScheduleB_Month2_Day15_Fraction,
				this.xrLabel_ScheduleB_Month2_Day14_Fraction,
				this.xrLabel_ScheduleB_Month2_Day13_Fraction,
				this.xrLabel_ScheduleB_Month2_Day12_Fraction,
				this.xrLabel_ScheduleB_Month2_Day11_Fraction,
				this.xrLabel_ScheduleB_Month2_Day10_Fraction,
				this.xrLabel_ScheduleB_Month2_Day9_Fraction,
				this.xrLabel_ScheduleB_Month3_Day4_Whole,
				this.xrLabel_ScheduleB_Month3_Day8_Whole,
				this.xrLabel_ScheduleB_Month3_Day3_Whole,
				this.xrLabel_ScheduleB_Month3_Day7_Whole,
				this.xrLabel_ScheduleB_Month3_Day5_Whole,
				this.xrLabel_ScheduleB_Month3_Day6_Whole,
				this.xrLabel_ScheduleB_Month3_Day1_Whole,
				this.xrLabel_ScheduleB_Month3_Day2_Whole,
				this.xrLabel_ScheduleB_Month3_Day10_Whole,
				this.xrLabel_ScheduleB_Month3_Day9_Whole,
				this.xrLabel_ScheduleB_Month3_Day11_Whole,
				this.xrLabel_ScheduleB_Month3_Day12_Whole,
				this.xrLabel_ScheduleB_Month3_Day16_Whole,
				this.xrLabel_ScheduleB_Month3_Day13_Whole,
				this.xrLabel_ScheduleB_Month3_Day15_Whole,
				this.xrLabel_ScheduleB_Month3_Day14_Whole,
				this.xrLabel_ScheduleB_Month3_Day20_Whole,
				this.xrLabel_ScheduleB_Month3_Day24_Whole,
				this.xrLabel_ScheduleB_Month3_Day17_Whole,
				this.xrLabel_ScheduleB_Month3_Day22_Whole,
				this.xrLabel_ScheduleB_Month3_Day23_Whole,
				this.xrLabel_ScheduleB_Month3_Day18_Whole,
				this.xrLabel_ScheduleB_Month3_Day21_Whole,
				this.xrLabel_ScheduleB_Month3_Day19_Whole,
				this.xrLabel_ScheduleB_Month3_Day31_Whole,
				this.xrLabel_ScheduleB_Month3_Day30_Whole,
				this.xrLabel_ScheduleB_Month3_Day29_Whole,
				this.xrLabel_ScheduleB_Month3_Day26_Whole,
				this.xrLabel_ScheduleB_Month3_Day27_Whole,
				this.xrLabel_ScheduleB_Month3_Day28_Whole,
				this.xrLabel_ScheduleB_Month3_Day25_Whole,
				this.xrLabel_ScheduleB_Month3_Day1_Fraction,
				this.xrLabel_ScheduleB_Month3_Day7_Fraction,
				this.xrLabel_ScheduleB_Month3_Day5_Fraction,
				this.xrLabel_ScheduleB_Month3_Day3_Fraction,
				this.xrLabel_ScheduleB_Month3_Day8_Fraction,
				this.xrLabel_ScheduleB_Month3_Day6_Fraction,
				this.xrLabel_ScheduleB_Month3_Day2_Fraction,
				this.xrLabel_ScheduleB_Month3_Day4_Fraction,
				this.xrLabel_ScheduleB_Month3_Day12_Fraction,
				this.xrLabel_ScheduleB_Month3_Day16_Fraction,
				this.xrLabel_ScheduleB_Month3_Day9_Fraction,
				this.xrLabel_ScheduleB_Month3_Day14_Fraction,
				this.xrLabel_ScheduleB_Month3_Day13_Fraction,
				this.xrLabel_ScheduleB_Month3_Day15_Fraction,
				this.xrLabel_ScheduleB_Month3_Day11_Fraction,
				this.xrLabel_ScheduleB_Month3_Day10_Fraction,
				this.xrLabel_ScheduleB_Month3_Day20_Fraction,
				this.xrLabel_ScheduleB_Month3_Day24_Fraction,
				this.xrLabel_ScheduleB_Month3_Day22_Fraction,
				this.xrLabel_ScheduleB_Month3_Day21_Fraction,
				this.xrLabel_ScheduleB_Month3_Day23_Fraction,
				this.xrLabel_ScheduleB_Month3_Day19_Fraction,
				this.xrLabel_ScheduleB_Month3_Day17_Fraction,
				this.xrLabel_ScheduleB_Month3_Day18_Fraction,
				this.xrLabel_ScheduleB_Month3_Day31_Fraction,
				this.xrLabel_ScheduleB_Month3_Day30_Fraction,
				this.xrLabel_ScheduleB_Month3_Day29_Fraction,
				this.xrLabel_ScheduleB_Month3_Day26_Fraction,
				this.xrLabel_ScheduleB_Month3_Day28_Fraction,
				this.xrLabel_ScheduleB_Month3_Day27_Fraction,
				this.xrLabel_ScheduleB_Month3_Day25_Fraction,
				this.xrLabel_ScheduleB_TotalTax_Whole,
				this.xrLabel_ScheduleB_TotalTax_Fraction,
				this.xrLabel_ScheduleB_Month3Tax_Fraction,
				this.xrLabel_ScheduleB_Month3Tax_Whole,
				this.xrLabel_ScheduleB_Month2Tax_Whole,
				this.xrLabel_ScheduleB_Month2Tax_Fraction,
				this.xrLabel_ScheduleB_Month1Tax_Fraction,
				this.xrLabel_ScheduleB_Month1Tax_Whole,
				this.xrLabel_ScheduleB_CalendarYear1,
				this.xrLabel_ScheduleB_CalendarYear4,
				this.xrLabel_ScheduleB_CalendarYear3,
				this.xrLabel_ScheduleB_CalendarYear2,
				this.xrLabel_Part1_NumberOfIndividualsReceivedCobra,
				this.xrLabel_Part1_Cobra_Whole,
				this.xrLabel_Part1_Cobra_Fraction,
				this.xrLabel_Part1_Line13_Whole,
				this.xrLabel_Part1_Line13_Fraction,
				this.xrLabel_Part1_Form4029,
				this.xrPictureBox_Voucher_SelectQuarter_2009,
				this.xrLabel_Demo_Page1_1,
				this.xrLabel_Demo_Page1_2,
				this.xrLabel_Demo_Page2_1,
				this.xrLabel_Demo_Page2_2,
				this.xrLabel_Demo_Page3,
				this.xrLabel_Demo_Page4_1,
				this.xrLabel_Demo_Page4_2,
				this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction,
				this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole,
				this.xrLabel_FormNotUpdatedYet,
				this.xrLabel_IRS3Letter_1,
				this.xrLabel_IRS3Letter_2,
				this.xrLabel_Preparer_PreparerName,
				this.xrLabel_Preparer_FirmName,
				this.xrLabel_Preparer_Address,
				this.xrLabel_Preparer_City,
				this.xrLabel_Preparer_PTIN,
				this.xrLabel_Preparer_EIN,
				this.xrLabel_Preparer_Phone,
				this.xrLabel_Preparer_ZipCode,
				this.xrLabel_Preparer_State});
			this.Detail.Height = 4400;
			this.Detail.Name = "Detail";
			this.xrPictureBox_Page4.Name = "xrPictureBox_Page4";
			this.xrPictureBox_Page1.Name = "xrPictureBox_Page1";
			this.xrPictureBox_Page2.Name = "xrPictureBox_Page2";
			this.xrPictureBox_Page3.Name = "xrPictureBox_Page3";
			this.xrLabel_Page1_CheckQuarter4.Name = "xrLabel_Page1_CheckQuarter4";
			this.xrLabel_Page1_CheckQuarter3.Name = "xrLabel_Page1_CheckQuarter3";
			this.xrLabel_Page1_CheckQuarter2.Name = "xrLabel_Page1_CheckQuarter2";
			this.xrLabel_Page1_CheckQuarter1.Name = "xrLabel_Page1_CheckQuarter1";
			this.xrLabel_Page1_Zip.Name = "xrLabel_Page1_Zip";
			this.xrLabel_Page1_State.Name = "xrLabel_Page1_State";
			this.xrLabel_Page1_City.Name = "xrLabel_Page1_City";
			this.xrLabel_Page1_Address.Name = "xrLabel_Page1_Address";
			this.xrLabel_Page1_TradeName.Name = "xrLabel_Page1_TradeName";
			this.xrLabel_Page1_CompanyName.Name = "xrLabel_Page1_CompanyName";
			this.xrLabel_Page1_EmployerIdNumber9.Name = "xrLabel_Page1_EmployerIdNumber9";
			this.xrLabel_Page1_EmployerIdNumber8.Name = "xrLabel_Page1_EmployerIdNumber8";
			this.xrLabel_Page1_EmployerIdNumber7.Name = "xrLabel_Page1_EmployerIdNumber7";
			this.xrLabel_Page1_EmployerIdNumber6.Name = "xrLabel_Page1_EmployerIdNumber6";
			this.xrLabel_Page1_EmployerIdNumber5.Name = "xrLabel_Page1_EmployerIdNumber5";
			this.xrLabel_Page1_EmployerIdNumber4.Name = "xrLabel_Page1_EmployerIdNumber4";
			this.xrLabel_Page1_EmployerIdNumber3.Name = "xrLabel_Page1_EmployerIdNumber3";
			this.xrLabel_Page1_EmployerIdNumber2.Name = "xrLabel_Page1_EmployerIdNumber2";
			this.xrLabel_Page1_EmployerIdNumber1.Name = "xrLabel_Page1_EmployerIdNumber1";
			this.xrLabel_Part1_CheckNoWagesSubjectToSS.Name = "xrLabel_Part1_CheckNoWagesSubjectToSS";
			this.xrLabel_Part1_Wages_Fraction.Name = "xrLabel_Part1_Wages_Fraction";
			this.xrLabel_Part1_IncomeTaxWithheld_Fraction.Name = "xrLabel_Part1_IncomeTaxWithheld_Fraction";
			this.xrLabel_Part1_IncomeTaxWithheld_Whole.Name = "xrLabel_Part1_IncomeTaxWithheld_Whole";
			this.xrLabel_Part1_Wages_Whole.Name = "xrLabel_Part1_Wages_Whole";
			this.xrLabel_Part1_NumberOfEmployees.Name = "xrLabel_Part1_NumberOfEmployees";
			this.xrLabel_Part1_TaxableMedicareFraction.Name = "xrLabel_Part1_TaxableMedicareFraction";
			this.xrLabel_Part1_TaxableSSTips_Fraction.Name = "xrLabel_Part1_TaxableSSTips_Fraction";
			this.xrLabel_Part1_TaxableSSWages_Fraction.Name = "xrLabel_Part1_TaxableSSWages_Fraction";
			this.xrLabel_Part1_TaxableMedicare_Whole.Name = "xrLabel_Part1_TaxableMedicare_Whole";
			this.xrLabel_Part1_TaxableSSTips_Whole.Name = "xrLabel_Part1_TaxableSSTips_Whole";
			this.xrLabel_Part1_TaxableSSWages_Whole.Name = "xrLabel_Part1_TaxableSSWages_Whole";
			this.xrLabel_Part1_SSWagesTax_Fraction.Name = "xrLabel_Part1_SSWagesTax_Fraction";
			this.xrLabel_Part1_SSTipsTax_Fraction.Name = "xrLabel_Part1_SSTipsTax_Fraction";
			this.xrLabel_Part1_MedicareTax_Fraction.Name = "xrLabel_Part1_MedicareTax_Fraction";
			this.xrLabel_Part1_MedicareTax_Whole.Name = "xrLabel_Part1_MedicareTax_Whole";
			this.xrLabel_Part1_SSTipsTax_Whole.Name = "xrLabel_Part1_SSTipsTax_Whole";
			this.xrLabel_Part1_SSWagesTax_Whole.Name = "xrLabel_Part1_SSWagesTax_Whole";
			this.xrLabel_Part1_TotalSSandMedicare_Fraction.Name = "xrLabel_Part1_TotalSSandMedicare_Fraction";
			this.xrLabel_Part1_TotalSSandMedicare_Whole.Name = "xrLabel_Part1_TotalSSandMedicare_Whole";
			this.xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction.Name = "xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction";
			this.xrLabel_Part1_TotalTaxBeforeAdjustment_Whole.Name = "xrLabel_Part1_TotalTaxBeforeAdjustment_Whole";
			this.xrLabel_Part1_Adjustment7a_Fraction.Name = "xrLabel_Part1_Adjustment7a_Fraction";
			this.xrLabel_Part1_Adjustment7b_Fraction.Name = "xrLabel_Part1_Adjustment7b_Fraction";
			this.xrLabel_Part1_Adjustment7c_Fraction.Name = "xrLabel_Part1_Adjustment7c_Fraction";
			this.xrLabel_Part1_Adjustment7c_Whole.Name = "xrLabel_Part1_Adjustment7c_Whole";
			this.xrLabel_Part1_Adjustment7b_Whole.Name = "xrLabel_Part1_Adjustment7b_Whole";
			this.xrLabel_Part1_Adjustment7a_Whole.Name = "xrLabel_Part1_Adjustment7a_Whole";
			this.xrLabel_Part1_TotalDeposits_Fraction.Name = "xrLabel_Part1_TotalDeposits_Fraction";
			this.xrLabel_Part1_TotalTaxAfterAdjustments_Fraction.Name = "xrLabel_Part1_TotalTaxAfterAdjustments_Fraction";
			this.xrLabel_Part1_TotalAdjustments_Fraction.Name = "xrLabel_Part1_TotalAdjustments_Fraction";
			this.xrLabel_Part1_TotalDeposits_Whole.Name = "xrLabel_Part1_TotalDeposits_Whole";
			this.xrLabel_Part1_TotalTaxAfterAdjustments_Whole.Name = "xrLabel_Part1_TotalTaxAfterAdjustments_Whole";
			this.xrLabel_Part1_TotalAdjustments_Whole.Name = "xrLabel_Part1_TotalAdjustments_Whole";
			this.xrLabel_Part1_CheckSendRefund.Name = "xrLabel_Part1_CheckSendRefund";
			this.xrLabel_Part1_CheckApplyToNextReturn.Name = "xrLabel_Part1_CheckApplyToNextReturn";
			this.xrLabel_Part1_BalanceDue_Fraction.Name = "xrLabel_Part1_BalanceDue_Fraction";
			this.xrLabel_Part1_Overpayment_Fraction.Name = "xrLabel_Part1_Overpayment_Fraction";
			this.xrLabel_Part1_Overpayment_Whole.Name = "xrLabel_Part1_Overpayment_Whole";
			this.xrLabel_Part1_BalanceDue_Whole.Name = "xrLabel_Part1_BalanceDue_Whole";
			this.xrLabel_Page2_EmployerIdNumber.Name = "xrLabel_Page2_EmployerIdNumber";
			this.xrLabel_Page2_CompanyName.Name = "xrLabel_Page2_CompanyName";
			this.xrLabel_Part5_PhonePart3.Name = "xrLabel_Part5_PhonePart3";
			this.xrLabel_Part5_PhonePart2.Name = "xrLabel_Part5_PhonePart2";
			this.xrLabel_Part5_PhonePart1.Name = "xrLabel_Part5_PhonePart1";
			this.xrLabel_Part5_DateYear.Name = "xrLabel_Part5_DateYear";
			this.xrLabel_Part5_DateDay.Name = "xrLabel_Part5_DateDay";
			this.xrLabel_Part5_DateMonth.Name = "xrLabel_Part5_DateMonth";
			this.xrLabel_Part5_NameAndTitle.Name = "xrLabel_Part5_NameAndTitle";
			this.xrLabel_Part2_CheckYouWereSemiWeeklyDepositor.Name = "xrLabel_Part2_CheckYouWereSemiWeeklyDepositor";
			this.xrLabel_Part2_CheckYouWereMonthlyDepositor.Name = "xrLabel_Part2_CheckYouWereMonthlyDepositor";
			this.xrLabel_Part2_CheckLine10IsLessThan2500.Name = "xrLabel_Part2_CheckLine10IsLessThan2500";
			this.xrLabel_Part2_TotalTax_Fraction.Name = "xrLabel_Part2_TotalTax_Fraction";
			this.xrLabel_Part2_Month3Tax_Fraction.Name = "xrLabel_Part2_Month3Tax_Fraction";
			this.xrLabel_Part2_Month2Tax_Fraction.Name = "xrLabel_Part2_Month2Tax_Fraction";
			this.xrLabel_Part2_TotalTax_Whole.Name = "xrLabel_Part2_TotalTax_Whole";
			this.xrLabel_Part2_Month3Tax_Whole.Name = "xrLabel_Part2_Month3Tax_Whole";
			this.xrLabel_Part2_Month2Tax_Whole.Name = "xrLabel_Part2_Month2Tax_Whole";
			this.xrLabel_Part2_Month1Tax_Fraction.Name = "xrLabel_Part2_Month1Tax_Fraction";
			this.xrLabel_Part2_Month1Tax_Whole.Name = "xrLabel_Part2_Month1Tax_Whole";
			this.xrLabel_Part2_StateLetter2.Name = "xrLabel_Part2_StateLetter2";
			this.xrLabel_Part2_StateLetter1.Name = "xrLabel_Part2_StateLetter1";
			this.xrPictureBox_Voucher_SelectQuarter4.Name = "xrPictureBox_Voucher_SelectQuarter4";
			this.xrPictureBox_Voucher_SelectQuarter3.Name = "xrPictureBox_Voucher_SelectQuarter3";
			this.xrPictureBox_Voucher_SelectQuarter2.Name = "xrPictureBox_Voucher_SelectQuarter2";
			this.xrPictureBox_Voucher_SelectQuarter1.Name = "xrPictureBox_Voucher_SelectQuarter1";
			this.xrLabel_Voucher_CityStateZip.Name = "xrLabel_Voucher_CityStateZip";
			this.xrLabel_Voucher_Address.Name = "xrLabel_Voucher_Address";
			this.xrLabel_Voucher_CompanyName.Name = "xrLabel_Voucher_CompanyName";
			this.xrLabel_Voucher_Cents.Name = "xrLabel_Voucher_Cents";
			this.xrLabel_Voucher_Dollars.Name = "xrLabel_Voucher_Dollars";
			this.xrLabel_Voucher_EmployerIdNumberPart2.Name = "xrLabel_Voucher_EmployerIdNumberPart2";
			this.xrLabel_Voucher_EmployerIdNumberPart1.Name = "xrLabel_Voucher_EmployerIdNumberPart1";
			this.xrLabel_ScheduleB_CheckQuarter1.Name = "xrLabel_ScheduleB_CheckQuarter1";
			this.xrLabel_ScheduleB_CheckQuarter2.Name = "xrLabel_ScheduleB_CheckQuarter2";
			this.xrLabel_ScheduleB_CheckQuarter3.Name = "xrLabel_ScheduleB_CheckQuarter3";
			this.xrLabel_ScheduleB_CheckQuarter4.Name = "xrLabel_ScheduleB_CheckQuarter4";
			this.xrLabel_ScheduleB_CompanyName.Name = "xrLabel_ScheduleB_CompanyName";
			this.xrLabel_ScheduleB_EmployerIdNumber7.Name = "xrLabel_ScheduleB_EmployerIdNumber7";
			this.xrLabel_ScheduleB_EmployerIdNumber6.Name = "xrLabel_ScheduleB_EmployerIdNumber6";
			this.xrLabel_ScheduleB_EmployerIdNumber8.Name = "xrLabel_ScheduleB_EmployerIdNumber8";
			this.xrLabel_ScheduleB_EmployerIdNumber9.Name = "xrLabel_ScheduleB_EmployerIdNumber9";
			this.xrLabel_ScheduleB_EmployerIdNumber2.Name = "xrLabel_ScheduleB_EmployerIdNumber2";
			this.xrLabel_ScheduleB_EmployerIdNumber1.Name = "xrLabel_ScheduleB_EmployerIdNumber1";
			this.xrLabel_ScheduleB_EmployerIdNumber3.Name = "xrLabel_ScheduleB_EmployerIdNumber3";
			this.xrLabel_ScheduleB_EmployerIdNumber4.Name = "xrLabel_ScheduleB_EmployerIdNumber4";
			this.xrLabel_ScheduleB_EmployerIdNumber5.Name = "xrLabel_ScheduleB_EmployerIdNumber5";
			this.xrLabel_ScheduleB_Month1_Day8_Whole.Name = "xrLabel_ScheduleB_Month1_Day8_Whole";
			this.xrLabel_ScheduleB_Month1_Day15_Whole.Name = "xrLabel_ScheduleB_Month1_Day15_Whole";
			this.xrLabel_ScheduleB_Month1_Day7_Whole.Name = "xrLabel_ScheduleB_Month1_Day7_Whole";
			this.xrLabel_ScheduleB_Month1_Day16_Whole.Name = "xrLabel_ScheduleB_Month1_Day16_Whole";
			this.xrLabel_ScheduleB_Month1_Day6_Whole.Name = "xrLabel_ScheduleB_Month1_Day6_Whole";
			this.xrLabel_ScheduleB_Month1_Day5_Whole.Name = "xrLabel_ScheduleB_Month1_Day5_Whole";
			this.xrLabel_ScheduleB_Month1_Day3_Whole.Name = "xrLabel_ScheduleB_Month1_Day3_Whole";
			this.xrLabel_ScheduleB_Month1_Day4_Whole.Name = "xrLabel_ScheduleB_Month1_Day4_Whole";
			this.xrLabel_ScheduleB_Month1_Day1_Fraction.Name = "xrLabel_ScheduleB_Month1_Day1_Fraction";
			this.xrLabel_ScheduleB_Month1_Day1_Whole.Name = "xrLabel_ScheduleB_Month1_Day1_Whole";
			this.xrLabel_ScheduleB_Month1_Day2_Whole.Name = "xrLabel_ScheduleB_Month1_Day2_Whole";
			this.xrLabel_ScheduleB_Month1_Day13_Whole.Name = "xrLabel_ScheduleB_Month1_Day13_Whole";
			this.xrLabel_ScheduleB_Month1_Day14_Whole.Name = "xrLabel_ScheduleB_Month1_Day14_Whole";
			this.xrLabel_ScheduleB_Month1_Day12_Whole.Name = "xrLabel_ScheduleB_Month1_Day12_Whole";
			this.xrLabel_ScheduleB_Month1_Day11_Whole.Name = "xrLabel_ScheduleB_Month1_Day11_Whole";
			this.xrLabel_ScheduleB_Month1_Day10_Whole.Name = "xrLabel_ScheduleB_Month1_Day10_Whole";
			this.xrLabel_ScheduleB_Month1_Day9_Whole.Name = "xrLabel_ScheduleB_Month1_Day9_Whole";
			this.xrLabel_ScheduleB_Month1_Day21_Whole.Name = "xrLabel_ScheduleB_Month1_Day21_Whole";
			this.xrLabel_ScheduleB_Month1_Day22_Whole.Name = "xrLabel_ScheduleB_Month1_Day22_Whole";
			this.xrLabel_ScheduleB_Month1_Day21_Fraction.Name = "xrLabel_ScheduleB_Month1_Day21_Fraction";
			this.xrLabel_ScheduleB_Month1_Day22_Fraction.Name = "xrLabel_ScheduleB_Month1_Day22_Fraction";
			this.xrLabel_ScheduleB_Month1_Day24_Fraction.Name = "xrLabel_ScheduleB_Month1_Day24_Fraction";
			this.xrLabel_ScheduleB_Month1_Day24_Whole.Name = "xrLabel_ScheduleB_Month1_Day24_Whole";
			this.xrLabel_ScheduleB_Month1_Day23_Whole.Name = "xrLabel_ScheduleB_Month1_Day23_Whole";
			this.xrLabel_ScheduleB_Month1_Day16_Fraction.Name = "xrLabel_ScheduleB_Month1_Day16_Fraction";
			this.xrLabel_ScheduleB_Month1_Day15_Fraction.Name = "xrLabel_ScheduleB_Month1_Day15_Fraction";
			this.xrLabel_ScheduleB_Month1_Day8_Fraction.Name = "xrLabel_ScheduleB_Month1_Day8_Fraction";
			this.xrLabel_ScheduleB_Month1_Day7_Fraction.Name = "xrLabel_ScheduleB_Month1_Day7_Fraction";
			this.xrLabel_ScheduleB_Month1_Day23_Fraction.Name = "xrLabel_ScheduleB_Month1_Day23_Fraction";
			this.xrLabel_ScheduleB_Month1_Day27_Whole.Name = "xrLabel_ScheduleB_Month1_Day27_Whole";
			this.xrLabel_ScheduleB_Month1_Day30_Whole.Name = "xrLabel_ScheduleB_Month1_Day30_Whole";
			this.xrLabel_ScheduleB_Month1_Day29_Whole.Name = "xrLabel_ScheduleB_Month1_Day29_Whole";
			this.xrLabel_ScheduleB_Month1_Day31_Whole.Name = "xrLabel_ScheduleB_Month1_Day31_Whole";
			this.xrLabel_ScheduleB_Month1_Day26_Whole.Name = "xrLabel_ScheduleB_Month1_Day26_Whole";
			this.xrLabel_ScheduleB_Month1_Day28_Whole.Name = "xrLabel_ScheduleB_Month1_Day28_Whole";
			this.xrLabel_ScheduleB_Month1_Day2_Fraction.Name = "xrLabel_ScheduleB_Month1_Day2_Fraction";
			this.xrLabel_ScheduleB_Month1_Day4_Fraction.Name = "xrLabel_ScheduleB_Month1_Day4_Fraction";
			this.xrLabel_ScheduleB_Month1_Day5_Fraction.Name = "xrLabel_ScheduleB_Month1_Day5_Fraction";
			this.xrLabel_ScheduleB_Month1_Day6_Fraction.Name = "xrLabel_ScheduleB_Month1_Day6_Fraction";
			this.xrLabel_ScheduleB_Month1_Day3_Fraction.Name = "xrLabel_ScheduleB_Month1_Day3_Fraction";
			this.xrLabel_ScheduleB_Month1_Day12_Fraction.Name = "xrLabel_ScheduleB_Month1_Day12_Fraction";
			this.xrLabel_ScheduleB_Month1_Day13_Fraction.Name = "xrLabel_ScheduleB_Month1_Day13_Fraction";
			this.xrLabel_ScheduleB_Month1_Day14_Fraction.Name = "xrLabel_ScheduleB_Month1_Day14_Fraction";
			this.xrLabel_ScheduleB_Month1_Day19_Whole.Name = "xrLabel_ScheduleB_Month1_Day19_Whole";
			this.xrLabel_ScheduleB_Month1_Day20_Whole.Name = "xrLabel_ScheduleB_Month1_Day20_Whole";
			this.xrLabel_ScheduleB_Month1_Day19_Fraction.Name = "xrLabel_ScheduleB_Month1_Day19_Fraction";
			this.xrLabel_ScheduleB_Month1_Day20_Fraction.Name = "xrLabel_ScheduleB_Month1_Day20_Fraction";
			this.xrLabel_ScheduleB_Month1_Day18_Fraction.Name = "xrLabel_ScheduleB_Month1_Day18_Fraction";
			this.xrLabel_ScheduleB_Month1_Day18_Whole.Name = "xrLabel_ScheduleB_Month1_Day18_Whole";
			this.xrLabel_ScheduleB_Month1_Day11_Fraction.Name = "xrLabel_ScheduleB_Month1_Day11_Fraction";
			this.xrLabel_ScheduleB_Month1_Day10_Fraction.Name = "xrLabel_ScheduleB_Month1_Day10_Fraction";
			this.xrLabel_ScheduleB_Month1_Day9_Fraction.Name = "xrLabel_ScheduleB_Month1_Day9_Fraction";
			this.xrLabel_ScheduleB_Month1_Day17_Whole.Name = "xrLabel_ScheduleB_Month1_Day17_Whole";
			this.xrLabel_ScheduleB_Month1_Day17_Fraction.Name = "xrLabel_ScheduleB_Month1_Day17_Fraction";
			this.xrLabel_ScheduleB_Month1_Day25_Whole.Name = "xrLabel_ScheduleB_Month1_Day25_Whole";
			this.xrLabel_ScheduleB_Month1_Day27_Fraction.Name = "xrLabel_ScheduleB_Month1_Day27_Fraction";
			this.xrLabel_ScheduleB_Month1_Day31_Fraction.Name = "xrLabel_ScheduleB_Month1_Day31_Fraction";
			this.xrLabel_ScheduleB_Month1_Day30_Fraction.Name = "xrLabel_ScheduleB_Month1_Day30_Fraction";
			this.xrLabel_ScheduleB_Month1_Day28_Fraction.Name = "xrLabel_ScheduleB_Month1_Day28_Fraction";
			this.xrLabel_ScheduleB_Month1_Day26_Fraction.Name = "xrLabel_ScheduleB_Month1_Day26_Fraction";
			this.xrLabel_ScheduleB_Month1_Day29_Fraction.Name = "xrLabel_ScheduleB_Month1_Day29_Fraction";
			this.xrLabel_ScheduleB_Month1_Day25_Fraction.Name = "xrLabel_ScheduleB_Month1_Day25_Fraction";
			this.xrLabel_ScheduleB_Month2_Day8_Whole.Name = "xrLabel_ScheduleB_Month2_Day8_Whole";
			this.xrLabel_ScheduleB_Month2_Day7_Whole.Name = "xrLabel_ScheduleB_Month2_Day7_Whole";
			this.xrLabel_ScheduleB_Month2_Day6_Whole.Name = "xrLabel_ScheduleB_Month2_Day6_Whole";
			this.xrLabel_ScheduleB_Month2_Day5_Whole.Name = "xrLabel_ScheduleB_Month2_Day5_Whole";
			this.xrLabel_ScheduleB_Month2_Day4_Whole.Name = "xrLabel_ScheduleB_Month2_Day4_Whole";
			this.xrLabel_ScheduleB_Month2_Day3_Whole.Name = "xrLabel_ScheduleB_Month2_Day3_Whole";
			this.xrLabel_ScheduleB_Month2_Day2_Whole.Name = "xrLabel_ScheduleB_Month2_Day2_Whole";
			this.xrLabel_ScheduleB_Month2_Day1_Whole.Name = "xrLabel_ScheduleB_Month2_Day1_Whole";
			this.xrLabel_ScheduleB_Month2_Day16_Whole.Name = "xrLabel_ScheduleB_Month2_Day16_Whole";
			this.xrLabel_ScheduleB_Month2_Day15_Whole.Name = "xrLabel_ScheduleB_Month2_Day15_Whole";
			this.xrLabel_ScheduleB_Month2_Day14_Whole.Name = "xrLabel_ScheduleB_Month2_Day14_Whole";
			this.xrLabel_ScheduleB_Month2_Day13_Whole.Name = "xrLabel_ScheduleB_Month2_Day13_Whole";
			this.xrLabel_ScheduleB_Month2_Day12_Whole.Name = "xrLabel_ScheduleB_Month2_Day12_Whole";
			this.xrLabel_ScheduleB_Month2_Day11_Whole.Name = "xrLabel_ScheduleB_Month2_Day11_Whole";
			this.xrLabel_ScheduleB_Month2_Day10_Whole.Name = "xrLabel_ScheduleB_Month2_Day10_Whole";
			this.xrLabel_ScheduleB_Month2_Day9_Whole.Name = "xrLabel_ScheduleB_Month2_Day9_Whole";
			this.xrLabel_ScheduleB_Month2_Day24_Whole.Name = "xrLabel_ScheduleB_Month2_Day24_Whole";
			this.xrLabel_ScheduleB_Month2_Day23_Whole.Name = "xrLabel_ScheduleB_Month2_Day23_Whole";
			this.xrLabel_ScheduleB_Month2_Day22_Whole.Name = "xrLabel_ScheduleB_Month2_Day22_Whole";
			this.xrLabel_ScheduleB_Month2_Day21_Whole.Name = "xrLabel_ScheduleB_Month2_Day21_Whole";
			this.xrLabel_ScheduleB_Month2_Day20_Whole.Name = "xrLabel_ScheduleB_Month2_Day20_Whole";
			this.xrLabel_ScheduleB_Month2_Day19_Whole.Name = "xrLabel_ScheduleB_Month2_Day19_Whole";
			this.xrLabel_ScheduleB_Month2_Day18_Whole.Name = "xrLabel_ScheduleB_Month2_Day18_Whole";
			this.xrLabel_ScheduleB_Month2_Day17_Whole.Name = "xrLabel_ScheduleB_Month2_Day17_Whole";
			this.xrLabel_ScheduleB_Month2_Day31_Whole.Name = "xrLabel_ScheduleB_Month2_Day31_Whole";
			this.xrLabel_ScheduleB_Month2_Day30_Whole.Name = "xrLabel_ScheduleB_Month2_Day30_Whole";
			this.xrLabel_ScheduleB_Month2_Day29_Whole.Name = "xrLabel_ScheduleB_Month2_Day29_Whole";
			this.xrLabel_ScheduleB_Month2_Day28_Whole.Name = "xrLabel_ScheduleB_Month2_Day28_Whole";
			this.xrLabel_ScheduleB_Month2_Day27_Whole.Name = "xrLabel_ScheduleB_Month2_Day27_Whole";
			this.xrLabel_ScheduleB_Month2_Day26_Whole.Name = "xrLabel_ScheduleB_Month2_Day26_Whole";
			this.xrLabel_ScheduleB_Month2_Day25_Whole.Name = "xrLabel_ScheduleB_Month2_Day25_Whole";
			this.xrLabel_ScheduleB_Month2_Day8_Fraction.Name = "xrLabel_ScheduleB_Month2_Day8_Fraction";
			this.xrLabel_ScheduleB_Month2_Day7_Fraction.Name = "xrLabel_ScheduleB_Month2_Day7_Fraction";
			this.xrLabel_ScheduleB_Month2_Day6_Fraction.Name = "xrLabel_ScheduleB_Month2_Day6_Fraction";
			this.xrLabel_ScheduleB_Month2_Day5_Fraction.Name = "xrLabel_ScheduleB_Month2_Day5_Fraction";
			this.xrLabel_ScheduleB_Month2_Day4_Fraction.Name = "xrLabel_ScheduleB_Month2_Day4_Fraction";
			this.xrLabel_ScheduleB_Month2_Day3_Fraction.Name = "xrLabel_ScheduleB_Month2_Day3_Fraction";
			this.xrLabel_ScheduleB_Month2_Day2_Fraction.Name = "xrLabel_ScheduleB_Month2_Day2_Fraction";
			this.xrLabel_ScheduleB_Month2_Day1_Fraction.Name = "xrLabel_ScheduleB_Month2_Day1_Fraction";
			this.xrLabel_ScheduleB_Month2_Day24_Fraction.Name = "xrLabel_ScheduleB_Month2_Day24_Fraction";
			this.xrLabel_ScheduleB_Month2_Day31_Fraction.Name = "xrLabel_ScheduleB_Month2_Day31_Fraction";
			this.xrLabel_ScheduleB_Month2_Day23_Fraction.Name = "xrLabel_ScheduleB_Month2_Day23_Fraction";
			this.xrLabel_ScheduleB_Month2_Day30_Fraction.Name = "xrLabel_ScheduleB_Month2_Day30_Fraction";
			this.xrLabel_ScheduleB_Month2_Day22_Fraction.Name = "xrLabel_ScheduleB_Month2_Day22_Fraction";
			this.xrLabel_ScheduleB_Month2_Day29_Fraction.Name = "xrLabel_ScheduleB_Month2_Day29_Fraction";
			this.xrLabel_ScheduleB_Month2_Day21_Fraction.Name = "xrLabel_ScheduleB_Month2_Day21_Fraction";
			this.xrLabel_ScheduleB_Month2_Day28_Fraction.Name = "xrLabel_ScheduleB_Month2_Day28_Fraction";
			this.xrLabel_ScheduleB_Month2_Day20_Fraction.Name = "xrLabel_ScheduleB_Month2_Day20_Fraction";
			this.xrLabel_ScheduleB_Month2_Day27_Fraction.Name = "xrLabel_ScheduleB_Month2_Day27_Fraction";
			this.xrLabel_ScheduleB_Month2_Day19_Fraction.Name = "xrLabel_ScheduleB_Month2_Day19_Fraction";
			this.xrLabel_ScheduleB_Month2_Day26_Fraction.Name = "xrLabel_ScheduleB_Month2_Day26_Fraction";
			this.xrLabel_ScheduleB_Month2_Day18_Fraction.Name = "xrLabel_ScheduleB_Month2_Day18_Fraction";
			this.xrLabel_ScheduleB_Month2_Day25_Fraction.Name = "xrLabel_ScheduleB_Month2_Day25_Fraction";
			this.xrLabel_ScheduleB_Month2_Day17_Fraction.Name = "xrLabel_ScheduleB_Month2_Day17_Fraction";
			this.xrLabel_ScheduleB_Month2_Day16_Fraction.Name = "xrLabel_ScheduleB_Month2_Day16_Fraction";
			this.xrLabel_ScheduleB_Month2_Day15_Fraction.Name = "xrLabel_ScheduleB_Month2_Day15_Fraction";
			this.xrLabel_ScheduleB_Month2_Day14_Fraction.Name = "xrLabel_ScheduleB_Month2_Day14_Fraction";
			this.xrLabel_ScheduleB_Month2_Day13_Fraction.Name = "xrLabel_ScheduleB_Month2_Day13_Fraction";
			this.xrLabel_ScheduleB_Month2_Day12_Fraction.Name = "xrLabel_ScheduleB_Month2_Day12_Fraction";
			this.xrLabel_ScheduleB_Month2_Day11_Fraction.Name = "xrLabel_ScheduleB_Month2_Day11_Fraction";
			this.xrLabel_ScheduleB_Month2_Day10_Fraction.Name = "xrLabel_ScheduleB_Month2_Day10_Fraction";
			this.xrLabel_ScheduleB_Month2_Day9_Fraction.Name = "xrLabel_ScheduleB_Month2_Day9_Fraction";
			this.xrLabel_ScheduleB_Month3_Day4_Whole.Name = "xrLabel_ScheduleB_Month3_Day4_Whole";
			this.xrLabel_ScheduleB_Month3_Day8_Whole.Name = "xrLabel_ScheduleB_Month3_Day8_Whole";
			this.xrLabel_ScheduleB_Month3_Day3_Whole.Name = "xrLabel_ScheduleB_Month3_Day3_Whole";
			this.xrLabel_ScheduleB_Month3_Day7_Whole.Name = "xrLabel_ScheduleB_Month3_Day7_Whole";
			this.xrLabel_ScheduleB_Month3_Day5_Whole.Name = "xrLabel_ScheduleB_Month3_Day5_Whole";
			this.xrLabel_ScheduleB_Month3_Day6_Whole.Name = "xrLabel_ScheduleB_Month3_Day6_Whole";
			this.xrLabel_ScheduleB_Month3_Day1_Whole.Name = "xrLabel_ScheduleB_Month3_Day1_Whole";
			this.xrLabel_ScheduleB_Month3_Day2_Whole.Name = "xrLabel_ScheduleB_Month3_Day2_Whole";
			this.xrLabel_ScheduleB_Month3_Day10_Whole.Name = "xrLabel_ScheduleB_Month3_Day10_Whole";
			this.xrLabel_ScheduleB_Month3_Day9_Whole.Name = "xrLabel_ScheduleB_Month3_Day9_Whole";
			this.xrLabel_ScheduleB_Month3_Day11_Whole.Name = "xrLabel_ScheduleB_Month3_Day11_Whole";
			this.xrLabel_ScheduleB_Month3_Day12_Whole.Name = "xrLabel_ScheduleB_Month3_Day12_Whole";
			this.xrLabel_ScheduleB_Month3_Day16_Whole.Name = "xrLabel_ScheduleB_Month3_Day16_Whole";
			this.xrLabel_ScheduleB_Month3_Day13_Whole.Name = "xrLabel_ScheduleB_Month3_Day13_Whole";
			this.xrLabel_ScheduleB_Month3_Day15_Whole.Name = "xrLabel_ScheduleB_Month3_Day15_Whole";
			this.xrLabel_ScheduleB_Month3_Day14_Whole.Name = "xrLabel_ScheduleB_Month3_Day14_Whole";
			this.xrLabel_ScheduleB_Month3_Day20_Whole.Name = "xrLabel_ScheduleB_Month3_Day20_Whole";
			this.xrLabel_ScheduleB_Month3_Day24_Whole.Name = "xrLabel_ScheduleB_Month3_Day24_Whole";
			this.xrLabel_ScheduleB_Month3_Day17_Whole.Name = "xrLabel_ScheduleB_Month3_Day17_Whole";
			this.xrLabel_ScheduleB_Month3_Day22_Whole.Name = "xrLabel_ScheduleB_Month3_Day22_Whole";
			this.xrLabel_ScheduleB_Month3_Day23_Whole.Name = "xrLabel_ScheduleB_Month3_Day23_Whole";
			this.xrLabel_ScheduleB_Month3_Day18_Whole.Name = "xrLabel_ScheduleB_Month3_Day18_Whole";
			this.xrLabel_ScheduleB_Month3_Day21_Whole.Name = "xrLabel_ScheduleB_Month3_Day21_Whole";
			this.xrLabel_ScheduleB_Month3_Day19_Whole.Name = "xrLabel_ScheduleB_Month3_Day19_Whole";
			this.xrLabel_ScheduleB_Month3_Day31_Whole.Name = "xrLabel_ScheduleB_Month3_Day31_Whole";
			this.xrLabel_ScheduleB_Month3_Day30_Whole.Name = "xrLabel_ScheduleB_Month3_Day30_Whole";
			this.xrLabel_ScheduleB_Month3_Day29_Whole.Name = "xrLabel_ScheduleB_Month3_Day29_Whole";
			this.xrLabel_ScheduleB_Month3_Day26_Whole.Name = "xrLabel_ScheduleB_Month3_Day26_Whole";
			this.xrLabel_ScheduleB_Month3_Day27_Whole.Name = "xrLabel_ScheduleB_Month3_Day27_Whole";
			this.xrLabel_ScheduleB_Month3_Day28_Whole.Name = "xrLabel_ScheduleB_Month3_Day28_Whole";
			this.xrLabel_ScheduleB_Month3_Day25_Whole.Name = "xrLabel_ScheduleB_Month3_Day25_Whole";
			this.xrLabel_ScheduleB_Month3_Day1_Fraction.Name = "xrLabel_ScheduleB_Month3_Day1_Fraction";
			this.xrLabel_ScheduleB_Month3_Day7_Fraction.Name = "xrLabel_ScheduleB_Month3_Day7_Fraction";
			this.xrLabel_ScheduleB_Month3_Day5_Fraction.Name = "xrLabel_ScheduleB_Month3_Day5_Fraction";
			this.xrLabel_ScheduleB_Month3_Day3_Fraction.Name = "xrLabel_ScheduleB_Month3_Day3_Fraction";
			this.xrLabel_ScheduleB_Month3_Day8_Fraction.Name = "xrLabel_ScheduleB_Month3_Day8_Fraction";
			this.xrLabel_ScheduleB_Month3_Day6_Fraction.Name = "xrLabel_ScheduleB_Month3_Day6_Fraction";
			this.xrLabel_ScheduleB_Month3_Day2_Fraction.Name = "xrLabel_ScheduleB_Month3_Day2_Fraction";
			this.xrLabel_ScheduleB_Month3_Day4_Fraction.Name = "xrLabel_ScheduleB_Month3_Day4_Fraction";
			this.xrLabel_ScheduleB_Month3_Day12_Fraction.Name = "xrLabel_ScheduleB_Month3_Day12_Fraction";
			this.xrLabel_ScheduleB_Month3_Day16_Fraction.Name = "xrLabel_ScheduleB_Month3_Day16_Fraction";
			this.xrLabel_ScheduleB_Month3_Day9_Fraction.Name = "xrLabel_ScheduleB_Month3_Day9_Fraction";
			this.xrLabel_ScheduleB_Month3_Day14_Fraction.Name = "xrLabel_ScheduleB_Month3_Day14_Fraction";
			this.xrLabel_ScheduleB_Month3_Day13_Fraction.Name = "xrLabel_ScheduleB_Month3_Day13_Fraction";
			this.xrLabel_ScheduleB_Month3_Day15_Fraction.Name = "xrLabel_ScheduleB_Month3_Day15_Fraction";
			this.xrLabel_ScheduleB_Month3_Day11_Fraction.Name = "xrLabel_ScheduleB_Month3_Day11_Fraction";
			this.xrLabel_ScheduleB_Month3_Day10_Fraction.Name = "xrLabel_ScheduleB_Month3_Day10_Fraction";
			this.xrLabel_ScheduleB_Month3_Day20_Fraction.Name = "xrLabel_ScheduleB_Month3_Day20_Fraction";
			this.xrLabel_ScheduleB_Month3_Day24_Fraction.Name = "xrLabel_ScheduleB_Month3_Day24_Fraction";
			this.xrLabel_ScheduleB_Month3_Day22_Fraction.Name = "xrLabel_ScheduleB_Month3_Day22_Fraction";
			this.xrLabel_ScheduleB_Month3_Day21_Fraction.Name = "xrLabel_ScheduleB_Month3_Day21_Fraction";
			this.xrLabel_ScheduleB_Month3_Day23_Fraction.Name = "xrLabel_ScheduleB_Month3_Day23_Fraction";
			this.xrLabel_ScheduleB_Month3_Day19_Fraction.Name = "xrLabel_ScheduleB_Month3_Day19_Fraction";
			this.xrLabel_ScheduleB_Month3_Day17_Fraction.Name = "xrLabel_ScheduleB_Month3_Day17_Fraction";
			this.xrLabel_ScheduleB_Month3_Day18_Fraction.Name = "xrLabel_ScheduleB_Month3_Day18_Fraction";
			this.xrLabel_ScheduleB_Month3_Day31_Fraction.Name = "xrLabel_ScheduleB_Month3_Day31_Fraction";
			this.xrLabel_ScheduleB_Month3_Day30_Fraction.Name = "xrLabel_ScheduleB_Month3_Day30_Fraction";
			this.xrLabel_ScheduleB_Month3_Day29_Fraction.Name = "xrLabel_ScheduleB_Month3_Day29_Fraction";
			this.xrLabel_ScheduleB_Month3_Day26_Fraction.Name = "xrLabel_ScheduleB_Month3_Day26_Fraction";
			this.xrLabel_ScheduleB_Month3_Day28_Fraction.Name = "xrLabel_ScheduleB_Month3_Day28_Fraction";
			this.xrLabel_ScheduleB_Month3_Day27_Fraction.Name = "xrLabel_ScheduleB_Month3_Day27_Fraction";
			this.xrLabel_ScheduleB_Month3_Day25_Fraction.Name = "xrLabel_ScheduleB_Month3_Day25_Fraction";
			this.xrLabel_ScheduleB_TotalTax_Whole.Name = "xrLabel_ScheduleB_TotalTax_Whole";
			this.xrLabel_ScheduleB_TotalTax_Fraction.Name = "xrLabel_ScheduleB_TotalTax_Fraction";
			this.xrLabel_ScheduleB_Month3Tax_Fraction.Name = "xrLabel_ScheduleB_Month3Tax_Fraction";
			this.xrLabel_ScheduleB_Month3Tax_Whole.Name = "xrLabel_ScheduleB_Month3Tax_Whole";
			this.xrLabel_ScheduleB_Month2Tax_Whole.Name = "xrLabel_ScheduleB_Month2Tax_Whole";
			this.xrLabel_ScheduleB_Month2Tax_Fraction.Name = "xrLabel_ScheduleB_Month2Tax_Fraction";
			this.xrLabel_ScheduleB_Month1Tax_Fraction.Name = "xrLabel_ScheduleB_Month1Tax_Fraction";
			this.xrLabel_ScheduleB_Month1Tax_Whole.Name = "xrLabel_ScheduleB_Month1Tax_Whole";
			this.xrLabel_ScheduleB_CalendarYear1.Name = "xrLabel_ScheduleB_CalendarYear1";
			this.xrLabel_ScheduleB_CalendarYear4.Name = "xrLabel_ScheduleB_CalendarYear4";
			this.xrLabel_ScheduleB_CalendarYear3.Name = "xrLabel_ScheduleB_CalendarYear3";
			this.xrLabel_ScheduleB_CalendarYear2.Name = "xrLabel_ScheduleB_CalendarYear2";
			this.xrLabel_Part1_NumberOfIndividualsReceivedCobra.Name = "xrLabel_Part1_NumberOfIndividualsReceivedCobra";
			this.xrLabel_Part1_Cobra_Whole.Name = "xrLabel_Part1_Cobra_Whole";
			this.xrLabel_Part1_Cobra_Fraction.Name = "xrLabel_Part1_Cobra_Fraction";
			this.xrLabel_Part1_Line13_Whole.Name = "xrLabel_Part1_Line13_Whole";
			this.xrLabel_Part1_Line13_Fraction.Name = "xrLabel_Part1_Line13_Fraction";
			this.xrLabel_Part1_Form4029.Name = "xrLabel_Part1_Form4029";
			this.xrPictureBox_Voucher_SelectQuarter_2009.Name = "xrPictureBox_Voucher_SelectQuarter_2009";
			this.xrLabel_Demo_Page1_1.Name = "xrLabel_Demo_Page1_1";
			this.xrLabel_Demo_Page1_2.Name = "xrLabel_Demo_Page1_2";
			this.xrLabel_Demo_Page2_1.Name = "xrLabel_Demo_Page2_1";
			this.xrLabel_Demo_Page2_2.Name = "xrLabel_Demo_Page2_2";
			this.xrLabel_Demo_Page3.Name = "xrLabel_Demo_Page3";
			this.xrLabel_Demo_Page4_1.Name = "xrLabel_Demo_Page4_1";
			this.xrLabel_Demo_Page4_2.Name = "xrLabel_Demo_Page4_2";
			this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction.Name = "xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction";
			this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole.Name = "xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole";
			this.xrLabel_FormNotUpdatedYet.Name = "xrLabel_FormNotUpdatedYet";
			this.xrLabel_IRS3Letter_1.Name = "xrLabel_IRS3Letter_1";
			this.xrLabel_IRS3Letter_2.Name = "xrLabel_IRS3Letter_2";
			this.xrLabel_Preparer_PreparerName.Name = "xrLabel_Preparer_PreparerName";
			this.xrLabel_Preparer_FirmName.Name = "xrLabel_Preparer_FirmName";
			this.xrLabel_Preparer_Address.Name = "xrLabel_Preparer_Address";
			this.xrLabel_Preparer_City.Name = "xrLabel_Preparer_City";
			this.xrLabel_Preparer_PTIN.Name = "xrLabel_Preparer_PTIN";
			this.xrLabel_Preparer_EIN.Name = "xrLabel_Preparer_EIN";
			this.xrLabel_Preparer_Phone.Name = "xrLabel_Preparer_Phone";
			this.xrLabel_Preparer_ZipCode.Name = "xrLabel_Preparer_ZipCode";
			this.xrLabel_Preparer_State.Name = "xrLabel_Preparer_State";
			Place(this.xrPictureBox_Page1, 0, 0, 850, 1100);
			Place(this.xrPictureBox_Page2, 0, 1100, 850, 1100);
			Place(this.xrPictureBox_Page3, 0, 2200, 850, 1100);
			Place(this.xrPictureBox_Page4, 0, 3300, 850, 1100);
			Place(this.xrLabel_Page1_EmployerIdNumber1, 200, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber2, 224, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber3, 262, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber4, 286, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber5, 310, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber6, 334, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber7, 358, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber8, 382, 95, 20, 18);
			Place(this.xrLabel_Page1_EmployerIdNumber9, 406, 95, 20, 18);
			Place(this.xrLabel_Page1_CompanyName, 200, 130, 380, 18);
			Place(this.xrLabel_Page1_TradeName, 200, 160, 380, 18);
			Place(this.xrLabel_Page1_Address, 200, 190, 380, 18);
			Place(this.xrLabel_Page1_City, 200, 220, 200, 18);
			Place(this.xrLabel_Page1_State, 410, 220, 50, 18);
			Place(this.xrLabel_Page1_Zip, 470, 220, 110, 18);
			Place(this.xrLabel_Page1_CheckQuarter1, 620, 115, 20, 18);
			Place(this.xrLabel_Page1_CheckQuarter2, 620, 137, 20, 18);
			Place(this.xrLabel_Page1_CheckQuarter3, 620, 159, 20, 18);
			Place(this.xrLabel_Page1_CheckQuarter4, 620, 181, 20, 18);
			Place(this.xrLabel_FormNotUpdatedYet, 40, 20, 760, 18);
			Place(this.xrLabel_IRS3Letter_1, 720, 40, 80, 18);
			Place(this.xrLabel_IRS3Letter_2, 720, 1140, 80, 18);
			Place(this.xrLabel_Part1_NumberOfEmployees, 620, 320, 110, 18);
			PlaceAmount(this.xrLabel_Part1_Wages_Whole, this.xrLabel_Part1_Wages_Fraction, 620, 345);
			PlaceAmount(this.xrLabel_Part1_IncomeTaxWithheld_Whole, this.xrLabel_Part1_IncomeTaxWithheld_Fraction, 620, 370);
			Place(this.xrLabel_Part1_CheckNoWagesSubjectToSS, 620, 395, 20, 18);
			Place(this.xrLabel_Part1_Form4029, 40, 395, 120, 18);
			PlaceAmount(this.xrLabel_Part1_TaxableSSWages_Whole, this.xrLabel_Part1_TaxableSSWages_Fraction, 230, 430);
			PlaceAmount(this.xrLabel_Part1_SSWagesTax_Whole, this.xrLabel_Part1_SSWagesTax_Fraction, 420, 430);
			PlaceAmount(this.xrLabel_Part1_TaxableSSTips_Whole, this.xrLabel_Part1_TaxableSSTips_Fraction, 230, 455);
			PlaceAmount(this.xrLabel_Part1_SSTipsTax_Whole, this.xrLabel_Part1_SSTipsTax_Fraction, 420, 455);
			PlaceAmount(this.xrLabel_Part1_TaxableMedicare_Whole, this.xrLabel_Part1_TaxableMedicareFraction, 230, 480);
			PlaceAmount(this.xrLabel_Part1_MedicareTax_Whole, this.xrLabel_Part1_MedicareTax_Fraction, 420, 480);
			PlaceAmount(this.xrLabel_Part1_TotalSSandMedicare_Whole, this.xrLabel_Part1_TotalSSandMedicare_Fraction, 620, 510);
			PlaceAmount(this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole, this.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction, 620, 535);
			PlaceAmount(this.xrLabel_Part1_TotalTaxBeforeAdjustment_Whole, this.xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction, 620, 560);
			PlaceAmount(this.xrLabel_Part1_Adjustment7a_Whole, this.xrLabel_Part1_Adjustment7a_Fraction, 620, 585);
			PlaceAmount(this.xrLabel_Part1_Adjustment7b_Whole, this.xrLabel_Part1_Adjustment7b_Fraction, 620, 610);
			PlaceAmount(this.xrLabel_Part1_Adjustment7c_Whole, this.xrLabel_Part1_Adjustment7c_Fraction, 620, 635);
			PlaceAmount(this.xrLabel_Part1_TotalAdjustments_Whole, this.xrLabel_Part1_TotalAdjustments_Fraction, 620, 660);
			PlaceAmount(this.xrLabel_Part1_TotalTaxAfterAdjustments_Whole, this.xrLabel_Part1_TotalTaxAfterAdjustments_Fraction, 620, 685);
			PlaceAmount(this.xrLabel_Part1_TotalDeposits_Whole, this.xrLabel_Part1_TotalDeposits_Fraction, 620, 710);
			PlaceAmount(this.xrLabel_Part1_Cobra_Whole, this.xrLabel_Part1_Cobra_Fraction, 620, 735);
			Place(this.xrLabel_Part1_NumberOfIndividualsReceivedCobra, 300, 760, 110, 18);
			PlaceAmount(this.xrLabel_Part1_Line13_Whole, this.xrLabel_Part1_Line13_Fraction, 620, 785);
			PlaceAmount(this.xrLabel_Part1_BalanceDue_Whole, this.xrLabel_Part1_BalanceDue_Fraction, 620, 810);
			PlaceAmount(this.xrLabel_Part1_Overpayment_Whole, this.xrLabel_Part1_Overpayment_Fraction, 300, 840);
			Place(this.xrLabel_Part1_CheckApplyToNextReturn, 560, 840, 20, 18);
			Place(this.xrLabel_Part1_CheckSendRefund, 680, 840, 20, 18);
			Place(this.xrLabel_Demo_Page1_1, 40, 270, 770, 40);
			Place(this.xrLabel_Demo_Page1_2, 40, 900, 770, 40);
			Place(this.xrLabel_Page2_CompanyName, 40, 1150, 450, 18);
			Place(this.xrLabel_Page2_EmployerIdNumber, 560, 1150, 200, 18);
			Place(this.xrLabel_Part2_StateLetter1, 560, 1210, 20, 18);
			Place(this.xrLabel_Part2_StateLetter2, 584, 1210, 20, 18);
			Place(this.xrLabel_Part2_CheckLine10IsLessThan2500, 80, 1250, 20, 18);
			Place(this.xrLabel_Part2_CheckYouWereMonthlyDepositor, 80, 1320, 20, 18);
			PlaceAmount(this.xrLabel_Part2_Month1Tax_Whole, this.xrLabel_Part2_Month1Tax_Fraction, 420, 1350);
			PlaceAmount(this.xrLabel_Part2_Month2Tax_Whole, this.xrLabel_Part2_Month2Tax_Fraction, 420, 1375);
			PlaceAmount(this.xrLabel_Part2_Month3Tax_Whole, this.xrLabel_Part2_Month3Tax_Fraction, 420, 1400);
			PlaceAmount(this.xrLabel_Part2_TotalTax_Whole, this.xrLabel_Part2_TotalTax_Fraction, 420, 1430);
			Place(this.xrLabel_Part2_CheckYouWereSemiWeeklyDepositor, 80, 1480, 20, 18);
			Place(this.xrLabel_Part5_NameAndTitle, 300, 1790, 300, 18);
			Place(this.xrLabel_Part5_DateMonth, 300, 1830, 36, 18);
			Place(this.xrLabel_Part5_DateDay, 340, 1830, 36, 18);
			Place(this.xrLabel_Part5_DateYear, 380, 1830, 36, 18);
			Place(this.xrLabel_Part5_PhonePart1, 560, 1830, 46, 18);
			Place(this.xrLabel_Part5_PhonePart2, 610, 1830, 46, 18);
			Place(this.xrLabel_Part5_PhonePart3, 660, 1830, 46, 18);
			Place(this.xrLabel_Preparer_PreparerName, 200, 1910, 360, 18);
			Place(this.xrLabel_Preparer_FirmName, 200, 1940, 360, 18);
			Place(this.xrLabel_Preparer_Address, 200, 1970, 360, 18);
			Place(this.xrLabel_Preparer_City, 200, 2000, 200, 18);
			Place(this.xrLabel_Preparer_State, 410, 2000, 50, 18);
			Place(this.xrLabel_Preparer_ZipCode, 470, 2000, 100, 18);
			Place(this.xrLabel_Preparer_PTIN, 620, 1910, 180, 18);
			Place(this.xrLabel_Preparer_EIN, 620, 1940, 180, 18);
			Place(this.xrLabel_Preparer_Phone, 620, 1970, 180, 18);
			Place(this.xrLabel_Demo_Page2_1, 40, 1540, 770, 40);
			Place(this.xrLabel_Demo_Page2_2, 40, 1700, 770, 40);
			Place(this.xrLabel_Demo_Page3, 40, 2500, 770, 40);
			Place(this.xrLabel_Voucher_EmployerIdNumberPart1, 60, 2950, 40, 18);
			Place(this.xrLabel_Voucher_EmployerIdNumberPart2, 110, 2950, 110, 18);
			PlaceAmount(this.xrLabel_Voucher_Dollars, this.xrLabel_Voucher_Cents, 600, 2950);
			Place(this.xrPictureBox_Voucher_SelectQuarter1, 60, 3000, 20, 20);
			Place(this.xrPictureBox_Voucher_SelectQuarter2, 120, 3000, 20, 20);
			Place(this.xrPictureBox_Voucher_SelectQuarter3, 60, 3030, 20, 20);
			Place(this.xrPictureBox_Voucher_SelectQuarter4, 120, 3030, 20, 20);
			Place(this.xrPictureBox_Voucher_SelectQuarter_2009, 60, 3000, 20, 20);
			Place(this.xrLabel_Voucher_CompanyName, 330, 3000, 420, 18);
			Place(this.xrLabel_Voucher_Address, 330, 3030, 420, 18);
			Place(this.xrLabel_Voucher_CityStateZip, 330, 3060, 420, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber1, 200, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber2, 224, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber3, 262, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber4, 286, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber5, 310, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber6, 334, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber7, 358, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber8, 382, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_EmployerIdNumber9, 406, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_CompanyName, 200, 3420, 380, 18);
			Place(this.xrLabel_ScheduleB_CalendarYear1, 200, 3450, 18, 18);
			Place(this.xrLabel_ScheduleB_CalendarYear2, 220, 3450, 18, 18);
			Place(this.xrLabel_ScheduleB_CalendarYear3, 240, 3450, 18, 18);
			Place(this.xrLabel_ScheduleB_CalendarYear4, 260, 3450, 18, 18);
			Place(this.xrLabel_ScheduleB_CheckQuarter1, 640, 3390, 20, 18);
			Place(this.xrLabel_ScheduleB_CheckQuarter2, 640, 3412, 20, 18);
			Place(this.xrLabel_ScheduleB_CheckQuarter3, 640, 3434, 20, 18);
			Place(this.xrLabel_ScheduleB_CheckQuarter4, 640, 3456, 20, 18);
			PlaceAmount(this.xrLabel_ScheduleB_Month1Tax_Whole, this.xrLabel_ScheduleB_Month1Tax_Fraction, 640, 3650);
			PlaceAmount(this.xrLabel_ScheduleB_Month2Tax_Whole, this.xrLabel_ScheduleB_Month2Tax_Fraction, 640, 3910);
			PlaceAmount(this.xrLabel_ScheduleB_Month3Tax_Whole, this.xrLabel_ScheduleB_Month3Tax_Fraction, 640, 4170);
			PlaceAmount(this.xrLabel_ScheduleB_TotalTax_Whole, this.xrLabel_ScheduleB_TotalTax_Fraction, 640, 4330);
			Place(this.xrLabel_Demo_Page4_1, 40, 3320, 770, 40);
			Place(this.xrLabel_Demo_Page4_2, 40, 4350, 770, 40);
			for (int m = 1; m <= 3; m++)
			{
				for (int d = 1; d <= 31; d++)
				{
					string strDay = "xrLabel_ScheduleB_Month" + m + "_Day" + d;
					PlaceAmount((DevExpress.XtraReports.UI.XRLabel)GetType().GetField(strDay + "_Whole").GetValue(this),
						(DevExpress.XtraReports.UI.XRLabel)GetType().GetField(strDay + "_Fraction").GetValue(this),
						40 + (d - 1) / 8 * 150, 3500 + (m - 1) * 260 + (d - 1) % 8 * 25);
				}
			}
			foreach (DevExpress.XtraReports.UI.XRLabel lblDemo in new DevExpress.XtraReports.UI.XRLabel[] { this.xrLabel_Demo_Page1_1, this.xrLabel_Demo_Page1_2,
				this.xrLabel_Demo_Page2_1, this.xrLabel_Demo_Page2_2, this.xrLabel_Demo_Page3, this.xrLabel_Demo_Page4_1, this.xrLabel_Demo_Page4_2 })
			{
				lblDemo.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
				lblDemo.ForeColor = System.Drawing.Color.Gray;
				lblDemo.Text = "DEMO VERSION - NOT FOR FILING";
			}
			this.xrPictureBox_Page1.Sizing = this.xrPictureBox_Page2.Sizing = this.xrPictureBox_Page3.Sizing = this.xrPictureBox_Page4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail});
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
