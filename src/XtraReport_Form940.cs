/*
 * Lays out a four-page printed form as one DevExpress report. A single Detail band holds four 850
 * by 1100 page images stacked at y = 0, 1100, 2200 and 3300, with text labels placed over them at
 * fixed coordinates. Margins are zero, so label positions map straight onto the images. The
 * constructor builds every control through InitializeComponent. The labels are public fields, so
 * code outside the class can reach them and change their Text; the Text set here is what prints if
 * nothing replaces it.
 */
#region

using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;

#endregion

namespace PayrollMate
{
	public class XtraReport_Form940 : XtraReport
	{
		/// <summary>
		/// The only band, carrying every control; its height of 4433 covers the four stacked
		/// 1100-tall images (4400 in all).
		/// </summary>
		internal DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// Page background images, each stretched to 850 by 1100, which is 8.5 by 11 inches in the
		/// report's default hundredths-of-an-inch unit.
		/// </summary>
		public XRPictureBox xrPictureBox_Page1;
		public XRPictureBox xrPictureBox_Page2;
		public XRPictureBox xrPictureBox_Page3;
		public XRLabel xrLabel_Page1_Zip;
		public XRLabel xrLabel_Page1_State;
		public XRLabel xrLabel_Page1_City;
		public XRLabel xrLabel_Page1_Address;
		public XRLabel xrLabel_Page1_TradeName;
		public XRLabel xrLabel_Page1_CompanyName;
		/// <summary>
		/// Nine one-character boxes along y=100, set about 35 apart, except for the wider step from
		/// box 2 (x 254) to box 3 (x 308).
		/// </summary>
		public XRLabel xrLabel_Page1_EmployerIdNumber9;
		public XRLabel xrLabel_Page1_EmployerIdNumber8;
		public XRLabel xrLabel_Page1_EmployerIdNumber7;
		public XRLabel xrLabel_Page1_EmployerIdNumber6;
		public XRLabel xrLabel_Page1_EmployerIdNumber5;
		public XRLabel xrLabel_Page1_EmployerIdNumber4;
		public XRLabel xrLabel_Page1_EmployerIdNumber3;
		public XRLabel xrLabel_Page1_EmployerIdNumber2;
		public XRLabel xrLabel_Page1_EmployerIdNumber1;
		/// <summary>
		/// Page-two header labels sit at y=1183, inside the second image (1100 to 2200).
		/// </summary>
		public XRLabel xrLabel_Page2_EmployerIdNumber;
		public XRLabel xrLabel_Page2_CompanyName;
		/// <summary>
		/// Voucher fields sit at y 3072 to 3173, inside the third image (2200 to 3300).
		/// </summary>
		public XRLabel xrLabel_Voucher_CityStateZip;
		public XRLabel xrLabel_Voucher_Address;
		public XRLabel xrLabel_Voucher_CompanyName;
		public XRLabel xrLabel_Voucher_Cents;
		public XRLabel xrLabel_Voucher_Dollars;
		public XRLabel xrLabel_Voucher_EmployerIdNumberPart2;
		public XRLabel xrLabel_Voucher_EmployerIdNumberPart1;
		/// <summary>
		/// Hidden (Visible is false), so it prints nothing unless something sets it visible.
		/// </summary>
		public XRLabel xrLabel_IRS3Letter;
		public XRPictureBox xrPictureBox_Page4;


		/// <summary>
		/// Checkbox marks: small Arial labels whose Text is an X, placed over boxes on the form
		/// image.
		/// </summary>
		public XRLabel xrLabel_Page1_TypeOfReturn_Final;
		public XRLabel xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees;
		public XRLabel xrLabel_Page1_TypeOfReturn_SuccessorEmployer;
		public XRLabel xrLabel_Page1_TypeOfReturn_Amended;

		public XRLabel xrLabel_Part1_CheckMultiStateEmployer;
		public XRLabel xrLabel_Part1_StateAbbreviation_FirstLetter;
		public XRLabel xrLabel_Part1_StateAbbreviation_SecondLetter;

		/// <summary>
		/// Each amount uses two right-aligned labels. A typical Whole box ends at x=750 (633+117)
		/// and its Fraction box at x=801 (768+33), so digits line up against those edges from row
		/// to row.
		/// </summary>
		public XRLabel xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction;
		public XRLabel xrLabel_Part2_TotalPaymentsToAllEmployees_Whole;
		public XRLabel xrLabel_Part2_PaymentsExcessOf7000_Whole;
		public XRLabel xrLabel_Part2_PaymentsExcessOf7000_Fraction;
		public XRLabel xrLabel_Part2_PaymentsExemptFromFUTA_Whole;
		public XRLabel xrLabel_Part2_PaymentsExemptFromFUTA_Fraction;
		public XRLabel xrLabel_Part2_Subtotal_Whole;
		public XRLabel xrLabel_Part2_TotalTaxableFUTA_Whole;
		public XRLabel xrLabel_Part2_FUTATaxBeforeAdjustment_Whole;
		public XRLabel xrLabel_Part2_Subtotal_Fraction;
		public XRLabel xrLabel_Part2_TotalTaxableFUTA_Fraction;
		public XRLabel xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction;
		public XRLabel xrLabel_Part2_CheckExemptionType_FringeBenefits;
		public XRLabel xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance;
		public XRLabel xrLabel_Part2_CheckExemptionType_RetirementPension;
		public XRLabel xrLabel_Part2_CheckExemptionType_DependentCare;
		public XRLabel xrLabel_Part2_CheckExemptionType_Other;

		public XRLabel xrLabel_Part3_Box9_Whole;
		public XRLabel xrLabel_Part3_Box9_Fraction;
		public XRLabel xrLabel_Part3_Box10_Whole;
		public XRLabel xrLabel_Part3_Box10_Fraction;

		public XRLabel xrLabel_Part4_CheckSendRefund;
		public XRLabel xrLabel_Part4_CheckApplyToNextReturn;
		public XRLabel xrLabel_Part4_TotalFUTAAfterAdjustment_Whole;
		public XRLabel xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction;
		public XRLabel xrLabel_Part4_FUTATaxDepositedForTheYear_Whole;
		public XRLabel xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction;
		public XRLabel xrLabel_Part4_BalanceDue_Whole;
		public XRLabel xrLabel_Part4_BalanceDue_Fraction;
		public XRLabel xrLabel_Part4_Overpayment_Whole;
		public XRLabel xrLabel_Part4_Overpayment_Fraction;

		public XRLabel xrLabel_Part5_Box16a_Whole;
		public XRLabel xrLabel_Part5_Box16b_Whole;
		public XRLabel xrLabel_Part5_Box16c_Whole;
		public XRLabel xrLabel_Part5_Box16d_Whole;
		public XRLabel xrLabel_Part5_Box16a_Fraction;
		public XRLabel xrLabel_Part5_Box16b_Fraction;
		public XRLabel xrLabel_Part5_Box16c_Fraction;
		public XRLabel xrLabel_Part5_Box16d_Fraction;
		public XRLabel xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole;
		public XRLabel xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction;
		public XRLabel xrLabel_Part1_CheckCreditReduction;
		public XRLabel xrLabel_Part3_Box11_Whole;
		public XRLabel xrLabel_Part3_Box11_Fraction;

		public XRLabel xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole;
		public XRLabel xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction;
		public XRLabel xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole;
		public XRLabel xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction;
		public XRLabel xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole;
		public XRLabel xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction;
		public XRLabel xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole;
		public XRLabel xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction;
		/// <summary>
		/// Preparer fields at y 1872 to 2030, on the second page. CanGrow and WordWrap are false,
		/// which keeps each one a single line in a fixed-size box.
		/// </summary>
		public XRLabel xrLabel_Preparer_EIN;
		public XRLabel xrLabel_Preparer_Phone;
		public XRLabel xrLabel_Preparer_State;
		public XRLabel xrLabel_Preparer_Address;
		public XRLabel xrLabel_Preparer_City;
		public XRLabel xrLabel_Preparer_FirmName;
		public XRLabel xrLabel_Preparer_PTIN;
		public XRLabel xrLabel_Preparer_PreparerName;
		public XRLabel xrLabel_Preparer_ZipCode;




		/// <summary>
		/// Nothing in InitializeComponent assigns this container, so it stays null unless other
		/// code sets it.
		/// </summary>
		public System.ComponentModel.Container components = null;

		public XtraReport_Form940()
		{
			// Every label and image field is null until this call creates and positions it.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check guards the container, which is never created here.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// This call must always run so the base report releases its own resources.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PayrollMate.XtraReport_Form940));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel_Preparer_ZipCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_PreparerName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_PTIN = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_FirmName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_City = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_Address = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_State = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_Phone = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Preparer_EIN = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part3_Box11_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part3_Box11_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_CheckCreditReduction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16d_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16d_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16c_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16c_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16b_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16b_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16a_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part5_Box16a_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_Overpayment_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_Overpayment_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_BalanceDue_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_BalanceDue_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part3_Box10_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part3_Box10_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part3_Box9_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part3_Box9_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckExemptionType_Other = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckExemptionType_DependentCare = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckExemptionType_RetirementPension = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalTaxableFUTA_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Subtotal_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_Subtotal_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_StateAbbreviation_SecondLetter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_StateAbbreviation_FirstLetter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBox_Page4 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel_IRS3Letter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_CityStateZip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_Address = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_Cents = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_Dollars = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_EmployerIdNumberPart2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Voucher_EmployerIdNumberPart1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_EmployerIdNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_CheckSendRefund = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part4_CheckApplyToNextReturn = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part1_CheckMultiStateEmployer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_TypeOfReturn_Final = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_TypeOfReturn_Amended = new DevExpress.XtraReports.UI.XRLabel();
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
			this.xrPictureBox_Page3 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Page2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Page1 = new DevExpress.XtraReports.UI.XRPictureBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						this.xrLabel_Preparer_ZipCode,
																						this.xrLabel_Preparer_PreparerName,
																						this.xrLabel_Preparer_PTIN,
																						this.xrLabel_Preparer_FirmName,
																						this.xrLabel_Preparer_City,
																						this.xrLabel_Preparer_Address,
																						this.xrLabel_Preparer_State,
																						this.xrLabel_Preparer_Phone,
																						this.xrLabel_Preparer_EIN,
																						this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction,
																						this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole,
																						this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction,
																						this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole,
																						this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction,
																						this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole,
																						this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction,
																						this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole,
																						this.xrLabel_Part3_Box11_Fraction,
																						this.xrLabel_Part3_Box11_Whole,
																						this.xrLabel_Part1_CheckCreditReduction,
																						this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction,
																						this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole,
																						this.xrLabel_Part5_Box16d_Whole,
																						this.xrLabel_Part5_Box16d_Fraction,
																						this.xrLabel_Part5_Box16c_Fraction,
																						this.xrLabel_Part5_Box16c_Whole,
																						this.xrLabel_Part5_Box16b_Whole,
																						this.xrLabel_Part5_Box16b_Fraction,
																						this.xrLabel_Part5_Box16a_Whole,
																						this.xrLabel_Part5_Box16a_Fraction,
																						this.xrLabel_Part4_Overpayment_Whole,
																						this.xrLabel_Part4_Overpayment_Fraction,
																						this.xrLabel_Part4_BalanceDue_Fraction,
																						this.xrLabel_Part4_BalanceDue_Whole,
																						this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction,
																						this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole,
																						this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole,
																						this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction,
																						this.xrLabel_Part3_Box10_Whole,
																						this.xrLabel_Part3_Box10_Fraction,
																						this.xrLabel_Part3_Box9_Fraction,
																						this.xrLabel_Part3_Box9_Whole,
																						this.xrLabel_Part2_CheckExemptionType_Other,
																						this.xrLabel_Part2_CheckExemptionType_DependentCare,
																						this.xrLabel_Part2_CheckExemptionType_RetirementPension,
																						this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance,
																						this.xrLabel_Part2_CheckExemptionType_FringeBenefits,
																						this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole,
																						this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction,
																						this.xrLabel_Part2_TotalTaxableFUTA_Fraction,
																						this.xrLabel_Part2_TotalTaxableFUTA_Whole,
																						this.xrLabel_Part2_Subtotal_Fraction,
																						this.xrLabel_Part2_Subtotal_Whole,
																						this.xrLabel_Part2_PaymentsExcessOf7000_Fraction,
																						this.xrLabel_Part2_PaymentsExcessOf7000_Whole,
																						this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction,
																						this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole,
																						this.xrLabel_Part1_StateAbbreviation_SecondLetter,
																						this.xrLabel_Part1_StateAbbreviation_FirstLetter,
																						this.xrPictureBox_Page4,
																						this.xrLabel_IRS3Letter,
																						this.xrLabel_Voucher_CityStateZip,
																						this.xrLabel_Voucher_Address,
																						this.xrLabel_Voucher_CompanyName,
																						this.xrLabel_Voucher_Cents,
																						this.xrLabel_Voucher_Dollars,
																						this.xrLabel_Voucher_EmployerIdNumberPart2,
																						this.xrLabel_Voucher_EmployerIdNumberPart1,
																						this.xrLabel_Page2_EmployerIdNumber,
																						this.xrLabel_Page2_CompanyName,
																						this.xrLabel_Part4_CheckSendRefund,
																						this.xrLabel_Part4_CheckApplyToNextReturn,
																						this.xrLabel_Part1_CheckMultiStateEmployer,
																						this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction,
																						this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole,
																						this.xrLabel_Page1_TypeOfReturn_Final,
																						this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees,
																						this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer,
																						this.xrLabel_Page1_TypeOfReturn_Amended,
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
																						this.xrPictureBox_Page3,
																						this.xrPictureBox_Page2,
																						this.xrPictureBox_Page1});
			this.Detail.Height = 4433;
			this.Detail.Name = "Detail";
			// 
			// xrLabel_Preparer_ZipCode
			// 
			this.xrLabel_Preparer_ZipCode.CanGrow = false;
			this.xrLabel_Preparer_ZipCode.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_ZipCode.Location = new System.Drawing.Point(625, 2030);
			this.xrLabel_Preparer_ZipCode.Name = "xrLabel_Preparer_ZipCode";
			this.xrLabel_Preparer_ZipCode.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_ZipCode.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_ZipCode.Size = new System.Drawing.Size(164, 17);
			this.xrLabel_Preparer_ZipCode.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_ZipCode.WordWrap = false;
			// 
			// xrLabel_Preparer_PreparerName
			// 
			this.xrLabel_Preparer_PreparerName.CanGrow = false;
			this.xrLabel_Preparer_PreparerName.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_PreparerName.Location = new System.Drawing.Point(212, 1872);
			this.xrLabel_Preparer_PreparerName.Name = "xrLabel_Preparer_PreparerName";
			this.xrLabel_Preparer_PreparerName.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_PreparerName.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_PreparerName.Size = new System.Drawing.Size(346, 17);
			this.xrLabel_Preparer_PreparerName.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_PreparerName.WordWrap = false;
			// 
			// xrLabel_Preparer_PTIN
			// 
			this.xrLabel_Preparer_PTIN.CanGrow = false;
			this.xrLabel_Preparer_PTIN.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_PTIN.Location = new System.Drawing.Point(625, 1872);
			this.xrLabel_Preparer_PTIN.Name = "xrLabel_Preparer_PTIN";
			this.xrLabel_Preparer_PTIN.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_PTIN.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_PTIN.Size = new System.Drawing.Size(164, 17);
			this.xrLabel_Preparer_PTIN.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_PTIN.WordWrap = false;
			// 
			// xrLabel_Preparer_FirmName
			// 
			this.xrLabel_Preparer_FirmName.CanGrow = false;
			this.xrLabel_Preparer_FirmName.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_FirmName.Location = new System.Drawing.Point(212, 1963);
			this.xrLabel_Preparer_FirmName.Name = "xrLabel_Preparer_FirmName";
			this.xrLabel_Preparer_FirmName.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_FirmName.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_FirmName.Size = new System.Drawing.Size(346, 17);
			this.xrLabel_Preparer_FirmName.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_FirmName.WordWrap = false;
			// 
			// xrLabel_Preparer_City
			// 
			this.xrLabel_Preparer_City.CanGrow = false;
			this.xrLabel_Preparer_City.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_City.Location = new System.Drawing.Point(212, 2030);
			this.xrLabel_Preparer_City.Name = "xrLabel_Preparer_City";
			this.xrLabel_Preparer_City.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_City.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_City.Size = new System.Drawing.Size(156, 17);
			this.xrLabel_Preparer_City.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_City.WordWrap = false;
			// 
			// xrLabel_Preparer_Address
			// 
			this.xrLabel_Preparer_Address.CanGrow = false;
			this.xrLabel_Preparer_Address.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_Address.Location = new System.Drawing.Point(212, 1996);
			this.xrLabel_Preparer_Address.Name = "xrLabel_Preparer_Address";
			this.xrLabel_Preparer_Address.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_Address.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_Address.Size = new System.Drawing.Size(346, 17);
			this.xrLabel_Preparer_Address.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_Address.WordWrap = false;
			// 
			// xrLabel_Preparer_State
			// 
			this.xrLabel_Preparer_State.CanGrow = false;
			this.xrLabel_Preparer_State.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_State.Location = new System.Drawing.Point(425, 2030);
			this.xrLabel_Preparer_State.Name = "xrLabel_Preparer_State";
			this.xrLabel_Preparer_State.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_State.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_State.Size = new System.Drawing.Size(46, 17);
			this.xrLabel_Preparer_State.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_State.WordWrap = false;
			// 
			// xrLabel_Preparer_Phone
			// 
			this.xrLabel_Preparer_Phone.CanGrow = false;
			this.xrLabel_Preparer_Phone.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_Phone.Location = new System.Drawing.Point(625, 1996);
			this.xrLabel_Preparer_Phone.Name = "xrLabel_Preparer_Phone";
			this.xrLabel_Preparer_Phone.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_Phone.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_Phone.Size = new System.Drawing.Size(164, 17);
			this.xrLabel_Preparer_Phone.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_Phone.WordWrap = false;
			// 
			// xrLabel_Preparer_EIN
			// 
			this.xrLabel_Preparer_EIN.CanGrow = false;
			this.xrLabel_Preparer_EIN.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Preparer_EIN.Location = new System.Drawing.Point(625, 1963);
			this.xrLabel_Preparer_EIN.Name = "xrLabel_Preparer_EIN";
			this.xrLabel_Preparer_EIN.ParentStyleUsing.UseFont = false;
			this.xrLabel_Preparer_EIN.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Preparer_EIN.Size = new System.Drawing.Size(164, 17);
			this.xrLabel_Preparer_EIN.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW1";
			this.xrLabel_Preparer_EIN.WordWrap = false;
			// 
			// xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction
			// 
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.CanGrow = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.Location = new System.Drawing.Point(768, 656);
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.Name = "xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction";
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.Text = "99]";
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole
			// 
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.CanGrow = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.Location = new System.Drawing.Point(633, 656);
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.Name = "xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole";
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.Text = "[9999999999";
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction
			// 
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.CanGrow = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.Location = new System.Drawing.Point(768, 623);
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.Name = "xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction";
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.Text = "99]";
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole
			// 
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.CanGrow = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.Location = new System.Drawing.Point(633, 623);
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.Name = "xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole";
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.Text = "[9999999999";
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction
			// 
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.CanGrow = false;
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.Location = new System.Drawing.Point(507, 656);
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.Name = "xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction";
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.Text = "99]";
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole
			// 
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.CanGrow = false;
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.Location = new System.Drawing.Point(373, 656);
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.Name = "xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole";
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.Text = "[9999999999";
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction
			// 
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.CanGrow = false;
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.Location = new System.Drawing.Point(507, 623);
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.Name = "xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction";
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.Text = "99]";
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole
			// 
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.CanGrow = false;
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.Location = new System.Drawing.Point(373, 623);
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.Name = "xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole";
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.Text = "[9999999999";
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.WordWrap = false;
			// 
			// xrLabel_Part3_Box11_Fraction
			// 
			this.xrLabel_Part3_Box11_Fraction.CanGrow = false;
			this.xrLabel_Part3_Box11_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part3_Box11_Fraction.Location = new System.Drawing.Point(768, 820);
			this.xrLabel_Part3_Box11_Fraction.Name = "xrLabel_Part3_Box11_Fraction";
			this.xrLabel_Part3_Box11_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part3_Box11_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part3_Box11_Fraction.Text = "99]";
			this.xrLabel_Part3_Box11_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part3_Box11_Fraction.WordWrap = false;
			// 
			// xrLabel_Part3_Box11_Whole
			// 
			this.xrLabel_Part3_Box11_Whole.CanGrow = false;
			this.xrLabel_Part3_Box11_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part3_Box11_Whole.Location = new System.Drawing.Point(633, 820);
			this.xrLabel_Part3_Box11_Whole.Name = "xrLabel_Part3_Box11_Whole";
			this.xrLabel_Part3_Box11_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part3_Box11_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part3_Box11_Whole.Text = "[9999999999";
			this.xrLabel_Part3_Box11_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part3_Box11_Whole.WordWrap = false;
			// 
			// xrLabel_Part1_CheckCreditReduction
			// 
			this.xrLabel_Part1_CheckCreditReduction.CanGrow = false;
			this.xrLabel_Part1_CheckCreditReduction.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part1_CheckCreditReduction.Location = new System.Drawing.Point(632, 376);
			this.xrLabel_Part1_CheckCreditReduction.Name = "xrLabel_Part1_CheckCreditReduction";
			this.xrLabel_Part1_CheckCreditReduction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part1_CheckCreditReduction.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part1_CheckCreditReduction.Text = "X";
			this.xrLabel_Part1_CheckCreditReduction.WordWrap = false;
			// 
			// xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction
			// 
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.CanGrow = false;
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.Location = new System.Drawing.Point(620, 1406);
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.Name = "xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction";
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.Text = "99]";
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.WordWrap = false;
			// 
			// xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole
			// 
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.CanGrow = false;
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.Location = new System.Drawing.Point(483, 1406);
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.Name = "xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole";
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.Text = "[9999999999";
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.WordWrap = false;
			// 
			// xrLabel_Part5_Box16d_Whole
			// 
			this.xrLabel_Part5_Box16d_Whole.CanGrow = false;
			this.xrLabel_Part5_Box16d_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16d_Whole.Location = new System.Drawing.Point(483, 1373);
			this.xrLabel_Part5_Box16d_Whole.Name = "xrLabel_Part5_Box16d_Whole";
			this.xrLabel_Part5_Box16d_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16d_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part5_Box16d_Whole.Text = "[9999999999";
			this.xrLabel_Part5_Box16d_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16d_Whole.WordWrap = false;
			// 
			// xrLabel_Part5_Box16d_Fraction
			// 
			this.xrLabel_Part5_Box16d_Fraction.CanGrow = false;
			this.xrLabel_Part5_Box16d_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16d_Fraction.Location = new System.Drawing.Point(620, 1373);
			this.xrLabel_Part5_Box16d_Fraction.Name = "xrLabel_Part5_Box16d_Fraction";
			this.xrLabel_Part5_Box16d_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16d_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part5_Box16d_Fraction.Text = "99]";
			this.xrLabel_Part5_Box16d_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16d_Fraction.WordWrap = false;
			// 
			// xrLabel_Part5_Box16c_Fraction
			// 
			this.xrLabel_Part5_Box16c_Fraction.CanGrow = false;
			this.xrLabel_Part5_Box16c_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16c_Fraction.Location = new System.Drawing.Point(620, 1340);
			this.xrLabel_Part5_Box16c_Fraction.Name = "xrLabel_Part5_Box16c_Fraction";
			this.xrLabel_Part5_Box16c_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16c_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part5_Box16c_Fraction.Text = "99]";
			this.xrLabel_Part5_Box16c_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16c_Fraction.WordWrap = false;
			// 
			// xrLabel_Part5_Box16c_Whole
			// 
			this.xrLabel_Part5_Box16c_Whole.CanGrow = false;
			this.xrLabel_Part5_Box16c_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16c_Whole.Location = new System.Drawing.Point(483, 1340);
			this.xrLabel_Part5_Box16c_Whole.Name = "xrLabel_Part5_Box16c_Whole";
			this.xrLabel_Part5_Box16c_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16c_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part5_Box16c_Whole.Text = "[9999999999";
			this.xrLabel_Part5_Box16c_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16c_Whole.WordWrap = false;
			// 
			// xrLabel_Part5_Box16b_Whole
			// 
			this.xrLabel_Part5_Box16b_Whole.CanGrow = false;
			this.xrLabel_Part5_Box16b_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16b_Whole.Location = new System.Drawing.Point(483, 1306);
			this.xrLabel_Part5_Box16b_Whole.Name = "xrLabel_Part5_Box16b_Whole";
			this.xrLabel_Part5_Box16b_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16b_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part5_Box16b_Whole.Text = "[9999999999";
			this.xrLabel_Part5_Box16b_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16b_Whole.WordWrap = false;
			// 
			// xrLabel_Part5_Box16b_Fraction
			// 
			this.xrLabel_Part5_Box16b_Fraction.CanGrow = false;
			this.xrLabel_Part5_Box16b_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16b_Fraction.Location = new System.Drawing.Point(620, 1306);
			this.xrLabel_Part5_Box16b_Fraction.Name = "xrLabel_Part5_Box16b_Fraction";
			this.xrLabel_Part5_Box16b_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16b_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part5_Box16b_Fraction.Text = "99]";
			this.xrLabel_Part5_Box16b_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16b_Fraction.WordWrap = false;
			// 
			// xrLabel_Part5_Box16a_Whole
			// 
			this.xrLabel_Part5_Box16a_Whole.CanGrow = false;
			this.xrLabel_Part5_Box16a_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16a_Whole.Location = new System.Drawing.Point(483, 1273);
			this.xrLabel_Part5_Box16a_Whole.Name = "xrLabel_Part5_Box16a_Whole";
			this.xrLabel_Part5_Box16a_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16a_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part5_Box16a_Whole.Text = "[9999999999";
			this.xrLabel_Part5_Box16a_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16a_Whole.WordWrap = false;
			// 
			// xrLabel_Part5_Box16a_Fraction
			// 
			this.xrLabel_Part5_Box16a_Fraction.CanGrow = false;
			this.xrLabel_Part5_Box16a_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part5_Box16a_Fraction.Location = new System.Drawing.Point(620, 1273);
			this.xrLabel_Part5_Box16a_Fraction.Name = "xrLabel_Part5_Box16a_Fraction";
			this.xrLabel_Part5_Box16a_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part5_Box16a_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part5_Box16a_Fraction.Text = "99]";
			this.xrLabel_Part5_Box16a_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part5_Box16a_Fraction.WordWrap = false;
			// 
			// xrLabel_Part4_Overpayment_Whole
			// 
			this.xrLabel_Part4_Overpayment_Whole.CanGrow = false;
			this.xrLabel_Part4_Overpayment_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_Overpayment_Whole.Location = new System.Drawing.Point(633, 990);
			this.xrLabel_Part4_Overpayment_Whole.Name = "xrLabel_Part4_Overpayment_Whole";
			this.xrLabel_Part4_Overpayment_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_Overpayment_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part4_Overpayment_Whole.Text = "[9999999999";
			this.xrLabel_Part4_Overpayment_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_Overpayment_Whole.WordWrap = false;
			// 
			// xrLabel_Part4_Overpayment_Fraction
			// 
			this.xrLabel_Part4_Overpayment_Fraction.CanGrow = false;
			this.xrLabel_Part4_Overpayment_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_Overpayment_Fraction.Location = new System.Drawing.Point(768, 990);
			this.xrLabel_Part4_Overpayment_Fraction.Name = "xrLabel_Part4_Overpayment_Fraction";
			this.xrLabel_Part4_Overpayment_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_Overpayment_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part4_Overpayment_Fraction.Text = "99]";
			this.xrLabel_Part4_Overpayment_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_Overpayment_Fraction.WordWrap = false;
			// 
			// xrLabel_Part4_BalanceDue_Fraction
			// 
			this.xrLabel_Part4_BalanceDue_Fraction.CanGrow = false;
			this.xrLabel_Part4_BalanceDue_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_BalanceDue_Fraction.Location = new System.Drawing.Point(768, 957);
			this.xrLabel_Part4_BalanceDue_Fraction.Name = "xrLabel_Part4_BalanceDue_Fraction";
			this.xrLabel_Part4_BalanceDue_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_BalanceDue_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part4_BalanceDue_Fraction.Text = "99]";
			this.xrLabel_Part4_BalanceDue_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_BalanceDue_Fraction.WordWrap = false;
			// 
			// xrLabel_Part4_BalanceDue_Whole
			// 
			this.xrLabel_Part4_BalanceDue_Whole.CanGrow = false;
			this.xrLabel_Part4_BalanceDue_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_BalanceDue_Whole.Location = new System.Drawing.Point(633, 957);
			this.xrLabel_Part4_BalanceDue_Whole.Name = "xrLabel_Part4_BalanceDue_Whole";
			this.xrLabel_Part4_BalanceDue_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_BalanceDue_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part4_BalanceDue_Whole.Text = "[9999999999";
			this.xrLabel_Part4_BalanceDue_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_BalanceDue_Whole.WordWrap = false;
			// 
			// xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction
			// 
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.CanGrow = false;
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.Location = new System.Drawing.Point(768, 904);
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.Name = "xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction";
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.Text = "99]";
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.WordWrap = false;
			// 
			// xrLabel_Part4_FUTATaxDepositedForTheYear_Whole
			// 
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.CanGrow = false;
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.Location = new System.Drawing.Point(633, 904);
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.Name = "xrLabel_Part4_FUTATaxDepositedForTheYear_Whole";
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.Text = "[9999999999";
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.WordWrap = false;
			// 
			// xrLabel_Part4_TotalFUTAAfterAdjustment_Whole
			// 
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.CanGrow = false;
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.Location = new System.Drawing.Point(633, 870);
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.Name = "xrLabel_Part4_TotalFUTAAfterAdjustment_Whole";
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.Text = "[9999999999";
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.WordWrap = false;
			// 
			// xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction
			// 
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.CanGrow = false;
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.Location = new System.Drawing.Point(768, 870);
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.Name = "xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction";
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.Text = "99]";
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.WordWrap = false;
			// 
			// xrLabel_Part3_Box10_Whole
			// 
			this.xrLabel_Part3_Box10_Whole.CanGrow = false;
			this.xrLabel_Part3_Box10_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part3_Box10_Whole.Location = new System.Drawing.Point(633, 790);
			this.xrLabel_Part3_Box10_Whole.Name = "xrLabel_Part3_Box10_Whole";
			this.xrLabel_Part3_Box10_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part3_Box10_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part3_Box10_Whole.Text = "[9999999999";
			this.xrLabel_Part3_Box10_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part3_Box10_Whole.WordWrap = false;
			// 
			// xrLabel_Part3_Box10_Fraction
			// 
			this.xrLabel_Part3_Box10_Fraction.CanGrow = false;
			this.xrLabel_Part3_Box10_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part3_Box10_Fraction.Location = new System.Drawing.Point(768, 790);
			this.xrLabel_Part3_Box10_Fraction.Name = "xrLabel_Part3_Box10_Fraction";
			this.xrLabel_Part3_Box10_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part3_Box10_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part3_Box10_Fraction.Text = "99]";
			this.xrLabel_Part3_Box10_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part3_Box10_Fraction.WordWrap = false;
			// 
			// xrLabel_Part3_Box9_Fraction
			// 
			this.xrLabel_Part3_Box9_Fraction.CanGrow = false;
			this.xrLabel_Part3_Box9_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part3_Box9_Fraction.Location = new System.Drawing.Point(768, 748);
			this.xrLabel_Part3_Box9_Fraction.Name = "xrLabel_Part3_Box9_Fraction";
			this.xrLabel_Part3_Box9_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part3_Box9_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part3_Box9_Fraction.Text = "99]";
			this.xrLabel_Part3_Box9_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part3_Box9_Fraction.WordWrap = false;
			// 
			// xrLabel_Part3_Box9_Whole
			// 
			this.xrLabel_Part3_Box9_Whole.CanGrow = false;
			this.xrLabel_Part3_Box9_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part3_Box9_Whole.Location = new System.Drawing.Point(633, 748);
			this.xrLabel_Part3_Box9_Whole.Name = "xrLabel_Part3_Box9_Whole";
			this.xrLabel_Part3_Box9_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part3_Box9_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part3_Box9_Whole.Text = "[9999999999";
			this.xrLabel_Part3_Box9_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part3_Box9_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_CheckExemptionType_Other
			// 
			this.xrLabel_Part2_CheckExemptionType_Other.CanGrow = false;
			this.xrLabel_Part2_CheckExemptionType_Other.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_CheckExemptionType_Other.Location = new System.Drawing.Point(601, 484);
			this.xrLabel_Part2_CheckExemptionType_Other.Name = "xrLabel_Part2_CheckExemptionType_Other";
			this.xrLabel_Part2_CheckExemptionType_Other.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_CheckExemptionType_Other.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part2_CheckExemptionType_Other.Text = "X";
			this.xrLabel_Part2_CheckExemptionType_Other.WordWrap = false;
			// 
			// xrLabel_Part2_CheckExemptionType_DependentCare
			// 
			this.xrLabel_Part2_CheckExemptionType_DependentCare.CanGrow = false;
			this.xrLabel_Part2_CheckExemptionType_DependentCare.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_CheckExemptionType_DependentCare.Location = new System.Drawing.Point(431, 500);
			this.xrLabel_Part2_CheckExemptionType_DependentCare.Name = "xrLabel_Part2_CheckExemptionType_DependentCare";
			this.xrLabel_Part2_CheckExemptionType_DependentCare.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_CheckExemptionType_DependentCare.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part2_CheckExemptionType_DependentCare.Text = "X";
			this.xrLabel_Part2_CheckExemptionType_DependentCare.WordWrap = false;
			// 
			// xrLabel_Part2_CheckExemptionType_RetirementPension
			// 
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.CanGrow = false;
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.Location = new System.Drawing.Point(431, 484);
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.Name = "xrLabel_Part2_CheckExemptionType_RetirementPension";
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.Text = "X";
			this.xrLabel_Part2_CheckExemptionType_RetirementPension.WordWrap = false;
			// 
			// xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance
			// 
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.CanGrow = false;
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.Location = new System.Drawing.Point(221, 500);
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.Name = "xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance";
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.Text = "X";
			this.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.WordWrap = false;
			// 
			// xrLabel_Part2_CheckExemptionType_FringeBenefits
			// 
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.CanGrow = false;
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.Location = new System.Drawing.Point(221, 484);
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.Name = "xrLabel_Part2_CheckExemptionType_FringeBenefits";
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.Text = "X";
			this.xrLabel_Part2_CheckExemptionType_FringeBenefits.WordWrap = false;
			// 
			// xrLabel_Part2_FUTATaxBeforeAdjustment_Whole
			// 
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.CanGrow = false;
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.Location = new System.Drawing.Point(633, 690);
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.Name = "xrLabel_Part2_FUTATaxBeforeAdjustment_Whole";
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.Text = "[9999999999";
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction
			// 
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.CanGrow = false;
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.Location = new System.Drawing.Point(768, 690);
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.Name = "xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction";
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.Text = "99]";
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_TotalTaxableFUTA_Fraction
			// 
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.CanGrow = false;
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.Location = new System.Drawing.Point(768, 590);
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.Name = "xrLabel_Part2_TotalTaxableFUTA_Fraction";
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.Text = "99]";
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalTaxableFUTA_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_TotalTaxableFUTA_Whole
			// 
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.CanGrow = false;
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.Location = new System.Drawing.Point(633, 590);
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.Name = "xrLabel_Part2_TotalTaxableFUTA_Whole";
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.Text = "[9999999999";
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalTaxableFUTA_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_Subtotal_Fraction
			// 
			this.xrLabel_Part2_Subtotal_Fraction.CanGrow = false;
			this.xrLabel_Part2_Subtotal_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_Subtotal_Fraction.Location = new System.Drawing.Point(768, 557);
			this.xrLabel_Part2_Subtotal_Fraction.Name = "xrLabel_Part2_Subtotal_Fraction";
			this.xrLabel_Part2_Subtotal_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_Subtotal_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_Subtotal_Fraction.Text = "99]";
			this.xrLabel_Part2_Subtotal_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_Subtotal_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_Subtotal_Whole
			// 
			this.xrLabel_Part2_Subtotal_Whole.CanGrow = false;
			this.xrLabel_Part2_Subtotal_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_Subtotal_Whole.Location = new System.Drawing.Point(633, 557);
			this.xrLabel_Part2_Subtotal_Whole.Name = "xrLabel_Part2_Subtotal_Whole";
			this.xrLabel_Part2_Subtotal_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_Subtotal_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_Subtotal_Whole.Text = "[9999999999";
			this.xrLabel_Part2_Subtotal_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_Subtotal_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_PaymentsExcessOf7000_Fraction
			// 
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.CanGrow = false;
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.Location = new System.Drawing.Point(566, 530);
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.Name = "xrLabel_Part2_PaymentsExcessOf7000_Fraction";
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.Text = "99]";
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_PaymentsExcessOf7000_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_PaymentsExcessOf7000_Whole
			// 
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.CanGrow = false;
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.Location = new System.Drawing.Point(442, 530);
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.Name = "xrLabel_Part2_PaymentsExcessOf7000_Whole";
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.Text = "[9999999999";
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_PaymentsExcessOf7000_Whole.WordWrap = false;
			// 
			// xrLabel_Part2_PaymentsExemptFromFUTA_Fraction
			// 
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.CanGrow = false;
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.Location = new System.Drawing.Point(566, 456);
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.Name = "xrLabel_Part2_PaymentsExemptFromFUTA_Fraction";
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.Text = "99]";
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_PaymentsExemptFromFUTA_Whole
			// 
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.CanGrow = false;
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.Location = new System.Drawing.Point(442, 456);
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.Name = "xrLabel_Part2_PaymentsExemptFromFUTA_Whole";
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.Text = "[9999999999";
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.WordWrap = false;
			// 
			// xrLabel_Part1_StateAbbreviation_SecondLetter
			// 
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.CanGrow = false;
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.Font = new System.Drawing.Font("Courier New", 11F);
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.Location = new System.Drawing.Point(687, 312);
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.Name = "xrLabel_Part1_StateAbbreviation_SecondLetter";
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.Size = new System.Drawing.Size(25, 17);
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.Text = "W";
			this.xrLabel_Part1_StateAbbreviation_SecondLetter.WordWrap = false;
			// 
			// xrLabel_Part1_StateAbbreviation_FirstLetter
			// 
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.CanGrow = false;
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.Font = new System.Drawing.Font("Courier New", 11F);
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.Location = new System.Drawing.Point(637, 312);
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.Name = "xrLabel_Part1_StateAbbreviation_FirstLetter";
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.Size = new System.Drawing.Size(25, 17);
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.Text = "W";
			this.xrLabel_Part1_StateAbbreviation_FirstLetter.WordWrap = false;
			// 
			// xrPictureBox_Page4
			// 
			this.xrPictureBox_Page4.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_Page4.Image")));
			this.xrPictureBox_Page4.Location = new System.Drawing.Point(0, 3300);
			this.xrPictureBox_Page4.Name = "xrPictureBox_Page4";
			this.xrPictureBox_Page4.Size = new System.Drawing.Size(850, 1100);
			this.xrPictureBox_Page4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrLabel_IRS3Letter
			// 
			this.xrLabel_IRS3Letter.Location = new System.Drawing.Point(400, 1070);
			this.xrLabel_IRS3Letter.Name = "xrLabel_IRS3Letter";
			this.xrLabel_IRS3Letter.Size = new System.Drawing.Size(50, 17);
			this.xrLabel_IRS3Letter.Text = "WIA";
			this.xrLabel_IRS3Letter.Visible = false;
			// 
			// xrLabel_Voucher_CityStateZip
			// 
			this.xrLabel_Voucher_CityStateZip.CanGrow = false;
			this.xrLabel_Voucher_CityStateZip.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Voucher_CityStateZip.Location = new System.Drawing.Point(333, 3173);
			this.xrLabel_Voucher_CityStateZip.Name = "xrLabel_Voucher_CityStateZip";
			this.xrLabel_Voucher_CityStateZip.ParentStyleUsing.UseFont = false;
			this.xrLabel_Voucher_CityStateZip.Size = new System.Drawing.Size(450, 17);
			this.xrLabel_Voucher_CityStateZip.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
			this.xrLabel_Voucher_CityStateZip.WordWrap = false;
			// 
			// xrLabel_Voucher_Address
			// 
			this.xrLabel_Voucher_Address.CanGrow = false;
			this.xrLabel_Voucher_Address.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Voucher_Address.Location = new System.Drawing.Point(333, 3140);
			this.xrLabel_Voucher_Address.Name = "xrLabel_Voucher_Address";
			this.xrLabel_Voucher_Address.ParentStyleUsing.UseFont = false;
			this.xrLabel_Voucher_Address.Size = new System.Drawing.Size(450, 17);
			this.xrLabel_Voucher_Address.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
			this.xrLabel_Voucher_Address.WordWrap = false;
			// 
			// xrLabel_Voucher_CompanyName
			// 
			this.xrLabel_Voucher_CompanyName.CanGrow = false;
			this.xrLabel_Voucher_CompanyName.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Voucher_CompanyName.Location = new System.Drawing.Point(333, 3106);
			this.xrLabel_Voucher_CompanyName.Name = "xrLabel_Voucher_CompanyName";
			this.xrLabel_Voucher_CompanyName.ParentStyleUsing.UseFont = false;
			this.xrLabel_Voucher_CompanyName.Size = new System.Drawing.Size(367, 17);
			this.xrLabel_Voucher_CompanyName.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
			// 
			// xrLabel_Voucher_Cents
			// 
			this.xrLabel_Voucher_Cents.CanGrow = false;
			this.xrLabel_Voucher_Cents.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Voucher_Cents.Location = new System.Drawing.Point(756, 3072);
			this.xrLabel_Voucher_Cents.Name = "xrLabel_Voucher_Cents";
			this.xrLabel_Voucher_Cents.ParentStyleUsing.UseFont = false;
			this.xrLabel_Voucher_Cents.Size = new System.Drawing.Size(42, 17);
			this.xrLabel_Voucher_Cents.Text = "55";
			this.xrLabel_Voucher_Cents.WordWrap = false;
			// 
			// xrLabel_Voucher_Dollars
			// 
			this.xrLabel_Voucher_Dollars.CanGrow = false;
			this.xrLabel_Voucher_Dollars.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Voucher_Dollars.Location = new System.Drawing.Point(617, 3072);
			this.xrLabel_Voucher_Dollars.Name = "xrLabel_Voucher_Dollars";
			this.xrLabel_Voucher_Dollars.ParentStyleUsing.UseFont = false;
			this.xrLabel_Voucher_Dollars.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Voucher_Dollars.Text = "555555555";
			this.xrLabel_Voucher_Dollars.WordWrap = false;
			// 
			// xrLabel_Voucher_EmployerIdNumberPart2
			// 
			this.xrLabel_Voucher_EmployerIdNumberPart2.CanGrow = false;
			this.xrLabel_Voucher_EmployerIdNumberPart2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Voucher_EmployerIdNumberPart2.Location = new System.Drawing.Point(150, 3072);
			this.xrLabel_Voucher_EmployerIdNumberPart2.Name = "xrLabel_Voucher_EmployerIdNumberPart2";
			this.xrLabel_Voucher_EmployerIdNumberPart2.ParentStyleUsing.UseFont = false;
			this.xrLabel_Voucher_EmployerIdNumberPart2.Size = new System.Drawing.Size(142, 17);
			this.xrLabel_Voucher_EmployerIdNumberPart2.Text = "5555555";
			// 
			// xrLabel_Voucher_EmployerIdNumberPart1
			// 
			this.xrLabel_Voucher_EmployerIdNumberPart1.CanGrow = false;
			this.xrLabel_Voucher_EmployerIdNumberPart1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Voucher_EmployerIdNumberPart1.Location = new System.Drawing.Point(67, 3072);
			this.xrLabel_Voucher_EmployerIdNumberPart1.Name = "xrLabel_Voucher_EmployerIdNumberPart1";
			this.xrLabel_Voucher_EmployerIdNumberPart1.ParentStyleUsing.UseFont = false;
			this.xrLabel_Voucher_EmployerIdNumberPart1.Size = new System.Drawing.Size(42, 17);
			this.xrLabel_Voucher_EmployerIdNumberPart1.Text = "55";
			// 
			// xrLabel_Page2_EmployerIdNumber
			// 
			this.xrLabel_Page2_EmployerIdNumber.CanGrow = false;
			this.xrLabel_Page2_EmployerIdNumber.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page2_EmployerIdNumber.Location = new System.Drawing.Point(555, 1183);
			this.xrLabel_Page2_EmployerIdNumber.Name = "xrLabel_Page2_EmployerIdNumber";
			this.xrLabel_Page2_EmployerIdNumber.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page2_EmployerIdNumber.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Page2_EmployerIdNumber.Size = new System.Drawing.Size(233, 17);
			this.xrLabel_Page2_EmployerIdNumber.Text = "WWWWWWWWWW";
			this.xrLabel_Page2_EmployerIdNumber.WordWrap = false;
			// 
			// xrLabel_Page2_CompanyName
			// 
			this.xrLabel_Page2_CompanyName.CanGrow = false;
			this.xrLabel_Page2_CompanyName.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page2_CompanyName.Location = new System.Drawing.Point(58, 1183);
			this.xrLabel_Page2_CompanyName.Name = "xrLabel_Page2_CompanyName";
			this.xrLabel_Page2_CompanyName.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page2_CompanyName.ParentStyleUsing.UseForeColor = false;
			this.xrLabel_Page2_CompanyName.Size = new System.Drawing.Size(483, 17);
			this.xrLabel_Page2_CompanyName.Text = "W";
			this.xrLabel_Page2_CompanyName.WordWrap = false;
			// 
			// xrLabel_Part4_CheckSendRefund
			// 
			this.xrLabel_Part4_CheckSendRefund.CanGrow = false;
			this.xrLabel_Part4_CheckSendRefund.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_CheckSendRefund.Location = new System.Drawing.Point(684, 1014);
			this.xrLabel_Part4_CheckSendRefund.Name = "xrLabel_Part4_CheckSendRefund";
			this.xrLabel_Part4_CheckSendRefund.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_CheckSendRefund.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part4_CheckSendRefund.Text = "X";
			this.xrLabel_Part4_CheckSendRefund.WordWrap = false;
			// 
			// xrLabel_Part4_CheckApplyToNextReturn
			// 
			this.xrLabel_Part4_CheckApplyToNextReturn.CanGrow = false;
			this.xrLabel_Part4_CheckApplyToNextReturn.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part4_CheckApplyToNextReturn.Location = new System.Drawing.Point(554, 1014);
			this.xrLabel_Part4_CheckApplyToNextReturn.Name = "xrLabel_Part4_CheckApplyToNextReturn";
			this.xrLabel_Part4_CheckApplyToNextReturn.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part4_CheckApplyToNextReturn.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part4_CheckApplyToNextReturn.Text = "X";
			this.xrLabel_Part4_CheckApplyToNextReturn.WordWrap = false;
			// 
			// xrLabel_Part1_CheckMultiStateEmployer
			// 
			this.xrLabel_Part1_CheckMultiStateEmployer.CanGrow = false;
			this.xrLabel_Part1_CheckMultiStateEmployer.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part1_CheckMultiStateEmployer.Location = new System.Drawing.Point(632, 350);
			this.xrLabel_Part1_CheckMultiStateEmployer.Name = "xrLabel_Part1_CheckMultiStateEmployer";
			this.xrLabel_Part1_CheckMultiStateEmployer.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part1_CheckMultiStateEmployer.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Part1_CheckMultiStateEmployer.Text = "X";
			this.xrLabel_Part1_CheckMultiStateEmployer.WordWrap = false;
			// 
			// xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction
			// 
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.CanGrow = false;
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.Location = new System.Drawing.Point(768, 431);
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.Name = "xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction";
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.Size = new System.Drawing.Size(33, 17);
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.Text = "99]";
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.WordWrap = false;
			// 
			// xrLabel_Part2_TotalPaymentsToAllEmployees_Whole
			// 
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.CanGrow = false;
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.Location = new System.Drawing.Point(642, 431);
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.Name = "xrLabel_Part2_TotalPaymentsToAllEmployees_Whole";
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.ParentStyleUsing.UseFont = false;
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.Size = new System.Drawing.Size(117, 17);
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.Text = "[9999999999";
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.WordWrap = false;
			// 
			// xrLabel_Page1_TypeOfReturn_Final
			// 
			this.xrLabel_Page1_TypeOfReturn_Final.CanGrow = false;
			this.xrLabel_Page1_TypeOfReturn_Final.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_TypeOfReturn_Final.Location = new System.Drawing.Point(593, 211);
			this.xrLabel_Page1_TypeOfReturn_Final.Name = "xrLabel_Page1_TypeOfReturn_Final";
			this.xrLabel_Page1_TypeOfReturn_Final.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_TypeOfReturn_Final.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_TypeOfReturn_Final.Text = "X";
			this.xrLabel_Page1_TypeOfReturn_Final.WordWrap = false;
			// 
			// xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees
			// 
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.CanGrow = false;
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.Location = new System.Drawing.Point(593, 186);
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.Name = "xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees";
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.Text = "X";
			this.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.WordWrap = false;
			// 
			// xrLabel_Page1_TypeOfReturn_SuccessorEmployer
			// 
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.CanGrow = false;
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.Location = new System.Drawing.Point(593, 161);
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.Name = "xrLabel_Page1_TypeOfReturn_SuccessorEmployer";
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.Text = "X";
			this.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.WordWrap = false;
			// 
			// xrLabel_Page1_TypeOfReturn_Amended
			// 
			this.xrLabel_Page1_TypeOfReturn_Amended.CanGrow = false;
			this.xrLabel_Page1_TypeOfReturn_Amended.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_TypeOfReturn_Amended.Location = new System.Drawing.Point(593, 136);
			this.xrLabel_Page1_TypeOfReturn_Amended.Name = "xrLabel_Page1_TypeOfReturn_Amended";
			this.xrLabel_Page1_TypeOfReturn_Amended.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_TypeOfReturn_Amended.Size = new System.Drawing.Size(15, 17);
			this.xrLabel_Page1_TypeOfReturn_Amended.Text = "X";
			this.xrLabel_Page1_TypeOfReturn_Amended.WordWrap = false;
			// 
			// xrLabel_Page1_Zip
			// 
			this.xrLabel_Page1_Zip.CanGrow = false;
			this.xrLabel_Page1_Zip.Font = new System.Drawing.Font("Courier New", 11F);
			this.xrLabel_Page1_Zip.Location = new System.Drawing.Point(445, 234);
			this.xrLabel_Page1_Zip.Name = "xrLabel_Page1_Zip";
			this.xrLabel_Page1_Zip.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_Zip.Size = new System.Drawing.Size(102, 17);
			this.xrLabel_Page1_Zip.Text = "11111-1111";
			this.xrLabel_Page1_Zip.WordWrap = false;
			// 
			// xrLabel_Page1_State
			// 
			this.xrLabel_Page1_State.CanGrow = false;
			this.xrLabel_Page1_State.Font = new System.Drawing.Font("Courier New", 11F);
			this.xrLabel_Page1_State.Location = new System.Drawing.Point(386, 234);
			this.xrLabel_Page1_State.Name = "xrLabel_Page1_State";
			this.xrLabel_Page1_State.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_State.Size = new System.Drawing.Size(42, 17);
			this.xrLabel_Page1_State.Text = "WWWW";
			this.xrLabel_Page1_State.WordWrap = false;
			// 
			// xrLabel_Page1_City
			// 
			this.xrLabel_Page1_City.CanGrow = false;
			this.xrLabel_Page1_City.Font = new System.Drawing.Font("Courier New", 11F);
			this.xrLabel_Page1_City.Location = new System.Drawing.Point(112, 234);
			this.xrLabel_Page1_City.Name = "xrLabel_Page1_City";
			this.xrLabel_Page1_City.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_City.Size = new System.Drawing.Size(247, 17);
			this.xrLabel_Page1_City.Text = "WWWWWWWWWWWWWWWWWWWWWWWW";
			this.xrLabel_Page1_City.WordWrap = false;
			// 
			// xrLabel_Page1_Address
			// 
			this.xrLabel_Page1_Address.CanGrow = false;
			this.xrLabel_Page1_Address.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_Address.Location = new System.Drawing.Point(112, 200);
			this.xrLabel_Page1_Address.Name = "xrLabel_Page1_Address";
			this.xrLabel_Page1_Address.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_Address.Size = new System.Drawing.Size(425, 17);
			this.xrLabel_Page1_Address.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
			this.xrLabel_Page1_Address.WordWrap = false;
			// 
			// xrLabel_Page1_TradeName
			// 
			this.xrLabel_Page1_TradeName.CanGrow = false;
			this.xrLabel_Page1_TradeName.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_TradeName.Location = new System.Drawing.Point(167, 165);
			this.xrLabel_Page1_TradeName.Name = "xrLabel_Page1_TradeName";
			this.xrLabel_Page1_TradeName.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_TradeName.Size = new System.Drawing.Size(367, 17);
			this.xrLabel_Page1_TradeName.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
			this.xrLabel_Page1_TradeName.WordWrap = false;
			// 
			// xrLabel_Page1_CompanyName
			// 
			this.xrLabel_Page1_CompanyName.CanGrow = false;
			this.xrLabel_Page1_CompanyName.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_CompanyName.Location = new System.Drawing.Point(192, 133);
			this.xrLabel_Page1_CompanyName.Name = "xrLabel_Page1_CompanyName";
			this.xrLabel_Page1_CompanyName.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_CompanyName.Size = new System.Drawing.Size(342, 17);
			this.xrLabel_Page1_CompanyName.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
			this.xrLabel_Page1_CompanyName.WordWrap = false;
			// 
			// xrLabel_Page1_EmployerIdNumber9
			// 
			this.xrLabel_Page1_EmployerIdNumber9.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber9.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber9.Location = new System.Drawing.Point(517, 100);
			this.xrLabel_Page1_EmployerIdNumber9.Name = "xrLabel_Page1_EmployerIdNumber9";
			this.xrLabel_Page1_EmployerIdNumber9.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber9.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber9.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber8
			// 
			this.xrLabel_Page1_EmployerIdNumber8.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber8.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber8.Location = new System.Drawing.Point(483, 100);
			this.xrLabel_Page1_EmployerIdNumber8.Name = "xrLabel_Page1_EmployerIdNumber8";
			this.xrLabel_Page1_EmployerIdNumber8.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber8.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber8.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber7
			// 
			this.xrLabel_Page1_EmployerIdNumber7.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber7.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber7.Location = new System.Drawing.Point(446, 100);
			this.xrLabel_Page1_EmployerIdNumber7.Name = "xrLabel_Page1_EmployerIdNumber7";
			this.xrLabel_Page1_EmployerIdNumber7.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber7.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber7.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber6
			// 
			this.xrLabel_Page1_EmployerIdNumber6.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber6.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber6.Location = new System.Drawing.Point(412, 100);
			this.xrLabel_Page1_EmployerIdNumber6.Name = "xrLabel_Page1_EmployerIdNumber6";
			this.xrLabel_Page1_EmployerIdNumber6.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber6.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber6.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber5
			// 
			this.xrLabel_Page1_EmployerIdNumber5.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber5.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber5.Location = new System.Drawing.Point(377, 100);
			this.xrLabel_Page1_EmployerIdNumber5.Name = "xrLabel_Page1_EmployerIdNumber5";
			this.xrLabel_Page1_EmployerIdNumber5.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber5.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber5.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber4
			// 
			this.xrLabel_Page1_EmployerIdNumber4.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber4.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber4.Location = new System.Drawing.Point(342, 100);
			this.xrLabel_Page1_EmployerIdNumber4.Name = "xrLabel_Page1_EmployerIdNumber4";
			this.xrLabel_Page1_EmployerIdNumber4.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber4.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber4.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber3
			// 
			this.xrLabel_Page1_EmployerIdNumber3.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber3.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber3.Location = new System.Drawing.Point(308, 100);
			this.xrLabel_Page1_EmployerIdNumber3.Name = "xrLabel_Page1_EmployerIdNumber3";
			this.xrLabel_Page1_EmployerIdNumber3.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber3.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber3.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber2
			// 
			this.xrLabel_Page1_EmployerIdNumber2.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber2.Location = new System.Drawing.Point(254, 100);
			this.xrLabel_Page1_EmployerIdNumber2.Name = "xrLabel_Page1_EmployerIdNumber2";
			this.xrLabel_Page1_EmployerIdNumber2.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber2.Size = new System.Drawing.Size(17, 17);
			this.xrLabel_Page1_EmployerIdNumber2.Text = "W";
			// 
			// xrLabel_Page1_EmployerIdNumber1
			// 
			this.xrLabel_Page1_EmployerIdNumber1.CanGrow = false;
			this.xrLabel_Page1_EmployerIdNumber1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel_Page1_EmployerIdNumber1.Location = new System.Drawing.Point(217, 100);
			this.xrLabel_Page1_EmployerIdNumber1.Name = "xrLabel_Page1_EmployerIdNumber1";
			this.xrLabel_Page1_EmployerIdNumber1.ParentStyleUsing.UseFont = false;
			this.xrLabel_Page1_EmployerIdNumber1.Size = new System.Drawing.Size(18, 17);
			this.xrLabel_Page1_EmployerIdNumber1.Text = "W";
			this.xrLabel_Page1_EmployerIdNumber1.WordWrap = false;
			// 
			// xrPictureBox_Page3
			// 
			this.xrPictureBox_Page3.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_Page3.Image")));
			this.xrPictureBox_Page3.Location = new System.Drawing.Point(0, 2200);
			this.xrPictureBox_Page3.Name = "xrPictureBox_Page3";
			this.xrPictureBox_Page3.Size = new System.Drawing.Size(850, 1100);
			this.xrPictureBox_Page3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrPictureBox_Page2
			// 
			this.xrPictureBox_Page2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_Page2.Image")));
			this.xrPictureBox_Page2.Location = new System.Drawing.Point(0, 1100);
			this.xrPictureBox_Page2.Name = "xrPictureBox_Page2";
			this.xrPictureBox_Page2.Size = new System.Drawing.Size(850, 1100);
			this.xrPictureBox_Page2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrPictureBox_Page1
			// 
			this.xrPictureBox_Page1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_Page1.Image")));
			this.xrPictureBox_Page1.Location = new System.Drawing.Point(0, 0);
			this.xrPictureBox_Page1.Name = "xrPictureBox_Page1";
			this.xrPictureBox_Page1.Size = new System.Drawing.Size(850, 1100);
			this.xrPictureBox_Page1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// XtraReport_Form940
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail});
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private void xrPanel1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{

		}
	}
}
