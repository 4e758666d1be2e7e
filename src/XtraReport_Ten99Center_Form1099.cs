/*
 * Lays out a printable 1099-style report page with two copies of the same form, one above the
 * other, drawn on a single detail band over two background images. The labels are grouped by a
 * _Top or _Down suffix, one group per copy, and each group has the same set of fields. The labels
 * and the band are public, so other code can fill in text or hide controls after construction. The
 * text set in InitializeComponent is sample filler and dummy numbers. All positions use tenths of
 * a millimetre, because Dpi is 254 and ReportUnit is TenthsOfAMillimeter. So the 2159 by 2794 page
 * is 215.9 by 279.4 mm, with zero margins.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;

namespace PayrollMate
{
	/// <summary>
	/// The whole layout is fixed at design time. There are no data bindings and no event handlers,
	/// so any field values must be written to the labels' Text from outside.
	/// </summary>
	public class XtraReport_Ten99Center_Form1099 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// This is the only band, and its height of 2794 equals PageHeight. The full page is
		/// therefore a single detail band.
		/// </summary>
		public DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// This is one of three "DEMO" overlays in 120-point dark gray. They sit at y 30, 950 and
		/// 1800, roughly covering the top copy, the gap between copies and the bottom copy.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Middle;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Up;
		/// <summary>
		/// This image sits at y 2686, which is 1400 units below its _Top twin at 1286.
		/// </summary>
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_KeepForUrRecords_Down;
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_KeepForUrRecords_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Down;
		/// <summary>
		/// This is the top background image, placed at (0,0) and sized 2159 by 1311. The second
		/// image starts at y 1397, so the two copies are 1397 units apart.
		/// </summary>
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Label_Top;
		/// <summary>
		/// Each _Down label sits exactly 1397 units below its _Top twin with the same x, for
		/// example Rents at 200 and 1597. If you move a field on one copy, apply the same offset to
		/// the other.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_OtherIncome_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicalPayments_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FederalTax_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Royalties_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FishingProceeds_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Rents_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SubstitutePayments_Down;
		/// <summary>
		/// Every amount label has CanGrow and WordWrap set to false and a fixed width of about 317
		/// units. Longer text therefore cannot enlarge the box or push anything down.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_NonemployeCompensation_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CropInsuranceProceeds_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerMadeDirectSales_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_GrossProceedsAttorney_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ExcessGoldenPayments_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncome2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateTaxWithheld1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncome1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StatePayerNum2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StatePayerNum1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateTaxWithheld2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RecipientName1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerTaxID_Down;		
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Address1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CityStateZip_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Section409Aincome_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AccountNum_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_2ndTin_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RecipientName2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RecipientTaxID_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Section409Adeferrals_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Address2_Down;
		/// <summary>
		/// Corrected, Void, 2ndTin and PayerMadeDirectSales are small 43 by 51 boxes that hold "X"
		/// by default. Blank or hide them when the box should not be marked.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Corrected_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Void_Down;		
		internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Label_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerPhone_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerName_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerCityStateZip_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerAddress2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerAddress1_Down;
		/// <summary>
		/// This is the start of the _Top group, which mirrors the _Down labels above.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Corrected_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Void_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RecipientTaxID_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Address2_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Address1_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RecipientName2_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RecipientName1_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_2ndTin_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AccountNum_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CityStateZip_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicalPayments_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FederalTax_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FishingProceeds_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_OtherIncome_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Royalties_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Rents_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerMadeDirectSales_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_GrossProceedsAttorney_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ExcessGoldenPayments_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CropInsuranceProceeds_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SubstitutePayments_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_NonemployeCompensation_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Section409Aincome_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Section409Adeferrals_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncome1_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateTaxWithheld1_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StatePayerNum1_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncome2_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StatePayerNum2_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateTaxWithheld2_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerTaxID_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerAddress1_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerName_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerPhone_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerCityStateZip_Top;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerAddress2_Top;
		/// <summary>
		/// These public strings hold control names for Stub1 and Stub2 income and tax/deduction
		/// columns. This class neither creates nor reads any controls with these names, so they are
		/// only values for other code to use.
		/// </summary>
		public string strIncomeTitleStub1ControlName = "xrLabel_Stub1_IncomeEarnings";
        public string strIncomeHoursStub1ControlName = "xrLabel_Stub1_IncomeHours";
        public string strIncomeAmountStub1ControlName = "xrLabel_Stub1_IncomeAmount";
        public string strIncomeYTDAmountStub1ControlName = "xrLabel_Stub1_IncomeYTD";
        public string strIncomeTitleStub2ControlName = "xrLabel_Stub2_IncomeEarnings";
        public string strIncomeHoursStub2ControlName = "xrLabel_Stub2_IncomeHours";
        public string strIncomeAmountStub2ControlName = "xrLabel_Stub2_IncomeAmount";
        public string strIncomeYTDAmountStub2ControlName = "xrLabel_Stub2_IncomeYTD";
        public string strTaxDedTitleStub1ControlName = "xrLabel_Stub1_TaxDedName";
        public string strTaxDedTaxableStub1ControlName = "xrLabel_Stub1_Taxable";
        public string strTaxDedAmountStub1ControlName = "xrLabel_Stub1_TaxDedAmount";
        public string strTaxDedYTDAmountStub1ControlName = "xrLabel_Stub1_TaxDedYTD";
        public string strTaxDedTitleStub2ControlName = "xrLabel_Stub2_TaxDedName";
        public string strTaxDedTaxableStub2ControlName = "xrLabel_Stub2_Taxable";
        public string strTaxDedAmountStub2ControlName = "xrLabel_Stub2_TaxDedAmount";
        public string strTaxDedYTDAmountStub2ControlName = "xrLabel_Stub2_TaxDedYTD";		
		/// <summary>
		/// InitializeComponent never assigns this container, so it keeps its initial null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The constructor has to call InitializeComponent before any caller touches the public
		/// label fields. Until then they are all null.
		/// </summary>
		public XtraReport_Ten99Center_Form1099()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The null check means Dispose skips the container while it stays unassigned.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// This call runs on both paths, so the base report's own cleanup still happens even
			// when there is no container.
			base.Dispose( disposing );
		}
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			   System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(XtraReport_Ten99Center_Form1099));
			   this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			   this.xrLabel_Demo_Middle = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Demo_Up = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrPictureBox_KeepForUrRecords_Down = new DevExpress.XtraReports.UI.XRPictureBox();
			   this.xrPictureBox_KeepForUrRecords_Top = new DevExpress.XtraReports.UI.XRPictureBox();
			   this.xrLabel_Demo_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrPictureBox_Label_Down = new DevExpress.XtraReports.UI.XRPictureBox();
			   this.xrPictureBox_Label_Top = new DevExpress.XtraReports.UI.XRPictureBox();
			   this.xrLabel_OtherIncome_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_MedicalPayments_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_FederalTax_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Royalties_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_FishingProceeds_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Rents_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_SubstitutePayments_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_NonemployeCompensation_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_CropInsuranceProceeds_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerMadeDirectSales_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_GrossProceedsAttorney_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_ExcessGoldenPayments_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateIncome2_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateTaxWithheld1_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateIncome1_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StatePayerNum2_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StatePayerNum1_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateTaxWithheld2_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_RecipientName1_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerTaxID_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Address1_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_CityStateZip_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Section409Aincome_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_AccountNum_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_2ndTin_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_RecipientName2_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_RecipientTaxID_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Section409Adeferrals_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Address2_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Corrected_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Void_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerPhone_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerName_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerCityStateZip_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerAddress2_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerAddress1_Down = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_2ndTin_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Corrected_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerMadeDirectSales_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Void_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_GrossProceedsAttorney_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_ExcessGoldenPayments_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_CropInsuranceProceeds_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_SubstitutePayments_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_MedicalPayments_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_FederalTax_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_NonemployeCompensation_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_FishingProceeds_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_OtherIncome_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Royalties_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Rents_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateIncome1_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateTaxWithheld1_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StatePayerNum1_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateIncome2_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StatePayerNum2_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_StateTaxWithheld2_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Section409Aincome_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Section409Adeferrals_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_AccountNum_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_RecipientTaxID_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerTaxID_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Address2_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_Address1_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_CityStateZip_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_RecipientName2_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_RecipientName1_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerAddress1_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerName_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerPhone_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerCityStateZip_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrLabel_PayerAddress2_Top = new DevExpress.XtraReports.UI.XRLabel();
			   this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			   this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
			   ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			   this.xrLabel_Demo_Middle.CanGrow = false;
			   this.xrLabel_Demo_Middle.Dpi = 254.0F;
			   this.xrLabel_Demo_Middle.Font = new System.Drawing.Font("Times New Roman", 120F);
			   this.xrLabel_Demo_Middle.ForeColor = System.Drawing.Color.DarkGray;
			   this.xrLabel_Demo_Middle.Location = new System.Drawing.Point(283, 950);
			   this.xrLabel_Demo_Middle.Name = "xrLabel_Demo_Middle";
			   this.xrLabel_Demo_Middle.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Demo_Middle.ParentStyleUsing.UseForeColor = false;
			   this.xrLabel_Demo_Middle.Size = new System.Drawing.Size(1313, 531);
			   this.xrLabel_Demo_Middle.Text = "DEMO";
			   this.xrLabel_Demo_Middle.WordWrap = false;
			   this.xrLabel_Demo_Up.CanGrow = false;
			   this.xrLabel_Demo_Up.Dpi = 254.0F;
			   this.xrLabel_Demo_Up.Font = new System.Drawing.Font("Times New Roman", 120F);
			   this.xrLabel_Demo_Up.ForeColor = System.Drawing.Color.DarkGray;
			   this.xrLabel_Demo_Up.Location = new System.Drawing.Point(283, 30);
			   this.xrLabel_Demo_Up.Name = "xrLabel_Demo_Up";
			   this.xrLabel_Demo_Up.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Demo_Up.ParentStyleUsing.UseForeColor = false;
			   this.xrLabel_Demo_Up.Size = new System.Drawing.Size(1313, 531);
			   this.xrLabel_Demo_Up.Text = "DEMO";
			   this.xrLabel_Demo_Up.WordWrap = false;
			   this.xrPictureBox_KeepForUrRecords_Down.Dpi = 254.0F;
			   this.xrPictureBox_KeepForUrRecords_Down.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_KeepForUrRecords_Down.Image")));
			   this.xrPictureBox_KeepForUrRecords_Down.Location = new System.Drawing.Point(791, 2686);
			   this.xrPictureBox_KeepForUrRecords_Down.Name = "xrPictureBox_KeepForUrRecords_Down";
			   this.xrPictureBox_KeepForUrRecords_Down.Size = new System.Drawing.Size(272, 36);
			   this.xrPictureBox_KeepForUrRecords_Down.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			   this.xrPictureBox_KeepForUrRecords_Top.Dpi = 254.0F;
			   this.xrPictureBox_KeepForUrRecords_Top.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_KeepForUrRecords_Top.Image")));
			   this.xrPictureBox_KeepForUrRecords_Top.Location = new System.Drawing.Point(791, 1286);
			   this.xrPictureBox_KeepForUrRecords_Top.Name = "xrPictureBox_KeepForUrRecords_Top";
			   this.xrPictureBox_KeepForUrRecords_Top.Size = new System.Drawing.Size(272, 36);
			   this.xrPictureBox_KeepForUrRecords_Top.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			   this.xrLabel_Demo_Down.CanGrow = false;
			   this.xrLabel_Demo_Down.Dpi = 254.0F;
			   this.xrLabel_Demo_Down.Font = new System.Drawing.Font("Times New Roman", 120F);
			   this.xrLabel_Demo_Down.ForeColor = System.Drawing.Color.DarkGray;
			   this.xrLabel_Demo_Down.Location = new System.Drawing.Point(283, 1800);
			   this.xrLabel_Demo_Down.Name = "xrLabel_Demo_Down";
			   this.xrLabel_Demo_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Demo_Down.ParentStyleUsing.UseForeColor = false;
			   this.xrLabel_Demo_Down.Size = new System.Drawing.Size(1313, 531);
			   this.xrLabel_Demo_Down.Text = "DEMO";
			   this.xrLabel_Demo_Down.WordWrap = false;
			   this.xrPictureBox_Label_Down.Dpi = 254.0F;
			   this.xrPictureBox_Label_Down.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_Label_Down.Image")));
			   this.xrPictureBox_Label_Down.Location = new System.Drawing.Point(1758, 1772);
			   this.xrPictureBox_Label_Down.Name = "xrPictureBox_Label_Down";
			   this.xrPictureBox_Label_Down.Size = new System.Drawing.Size(351, 767);
			   this.xrPictureBox_Label_Down.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			   this.xrPictureBox_Label_Top.Dpi = 254.0F;
			   this.xrPictureBox_Label_Top.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_Label_Top.Image")));
			   this.xrPictureBox_Label_Top.Location = new System.Drawing.Point(1758, 375);
			   this.xrPictureBox_Label_Top.Name = "xrPictureBox_Label_Top";
			   this.xrPictureBox_Label_Top.Size = new System.Drawing.Size(351, 767);
			   this.xrPictureBox_Label_Top.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			   this.xrLabel_OtherIncome_Down.CanGrow = false;
			   this.xrLabel_OtherIncome_Down.Dpi = 254.0F;
			   this.xrLabel_OtherIncome_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_OtherIncome_Down.Location = new System.Drawing.Point(1080, 1817);
			   this.xrLabel_OtherIncome_Down.Name = "xrLabel_OtherIncome_Down";
			   this.xrLabel_OtherIncome_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_OtherIncome_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_OtherIncome_Down.Text = "999999999.99";
			   this.xrLabel_OtherIncome_Down.WordWrap = false;
			   this.xrLabel_MedicalPayments_Down.CanGrow = false;
			   this.xrLabel_MedicalPayments_Down.Dpi = 254.0F;
			   this.xrLabel_MedicalPayments_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_MedicalPayments_Down.Location = new System.Drawing.Point(1439, 1977);
			   this.xrLabel_MedicalPayments_Down.Name = "xrLabel_MedicalPayments_Down";
			   this.xrLabel_MedicalPayments_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_MedicalPayments_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_MedicalPayments_Down.Text = "999999999.99";
			   this.xrLabel_MedicalPayments_Down.WordWrap = false;
			   this.xrLabel_FederalTax_Down.CanGrow = false;
			   this.xrLabel_FederalTax_Down.Dpi = 254.0F;
			   this.xrLabel_FederalTax_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_FederalTax_Down.Location = new System.Drawing.Point(1439, 1817);
			   this.xrLabel_FederalTax_Down.Name = "xrLabel_FederalTax_Down";
			   this.xrLabel_FederalTax_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_FederalTax_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_FederalTax_Down.Text = "999999999.99";
			   this.xrLabel_FederalTax_Down.WordWrap = false;
			   this.xrLabel_Royalties_Down.CanGrow = false;
			   this.xrLabel_Royalties_Down.Dpi = 254.0F;
			   this.xrLabel_Royalties_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Royalties_Down.Location = new System.Drawing.Point(1080, 1724);
			   this.xrLabel_Royalties_Down.Name = "xrLabel_Royalties_Down";
			   this.xrLabel_Royalties_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Royalties_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_Royalties_Down.Text = "999999999.99";
			   this.xrLabel_Royalties_Down.WordWrap = false;
			   this.xrLabel_FishingProceeds_Down.CanGrow = false;
			   this.xrLabel_FishingProceeds_Down.Dpi = 254.0F;
			   this.xrLabel_FishingProceeds_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_FishingProceeds_Down.Location = new System.Drawing.Point(1080, 1977);
			   this.xrLabel_FishingProceeds_Down.Name = "xrLabel_FishingProceeds_Down";
			   this.xrLabel_FishingProceeds_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_FishingProceeds_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_FishingProceeds_Down.Text = "999999999.99";
			   this.xrLabel_FishingProceeds_Down.WordWrap = false;
			   this.xrLabel_Rents_Down.CanGrow = false;
			   this.xrLabel_Rents_Down.Dpi = 254.0F;
			   this.xrLabel_Rents_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Rents_Down.Location = new System.Drawing.Point(1080, 1597);
			   this.xrLabel_Rents_Down.Name = "xrLabel_Rents_Down";
			   this.xrLabel_Rents_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Rents_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_Rents_Down.Text = "999999999.99";
			   this.xrLabel_Rents_Down.WordWrap = false;
			   this.xrLabel_SubstitutePayments_Down.CanGrow = false;
			   this.xrLabel_SubstitutePayments_Down.Dpi = 254.0F;
			   this.xrLabel_SubstitutePayments_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_SubstitutePayments_Down.Location = new System.Drawing.Point(1439, 2155);
			   this.xrLabel_SubstitutePayments_Down.Name = "xrLabel_SubstitutePayments_Down";
			   this.xrLabel_SubstitutePayments_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_SubstitutePayments_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_SubstitutePayments_Down.Text = "999999999.99";
			   this.xrLabel_SubstitutePayments_Down.WordWrap = false;
			   this.xrLabel_NonemployeCompensation_Down.CanGrow = false;
			   this.xrLabel_NonemployeCompensation_Down.Dpi = 254.0F;
			   this.xrLabel_NonemployeCompensation_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_NonemployeCompensation_Down.Location = new System.Drawing.Point(1080, 2155);
			   this.xrLabel_NonemployeCompensation_Down.Name = "xrLabel_NonemployeCompensation_Down";
			   this.xrLabel_NonemployeCompensation_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_NonemployeCompensation_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_NonemployeCompensation_Down.Text = "999999999.99";
			   this.xrLabel_NonemployeCompensation_Down.WordWrap = false;
			   this.xrLabel_CropInsuranceProceeds_Down.CanGrow = false;
			   this.xrLabel_CropInsuranceProceeds_Down.Dpi = 254.0F;
			   this.xrLabel_CropInsuranceProceeds_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_CropInsuranceProceeds_Down.Location = new System.Drawing.Point(1439, 2272);
			   this.xrLabel_CropInsuranceProceeds_Down.Name = "xrLabel_CropInsuranceProceeds_Down";
			   this.xrLabel_CropInsuranceProceeds_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_CropInsuranceProceeds_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_CropInsuranceProceeds_Down.Text = "999999999.99";
			   this.xrLabel_CropInsuranceProceeds_Down.WordWrap = false;
			   this.xrLabel_PayerMadeDirectSales_Down.CanGrow = false;
			   this.xrLabel_PayerMadeDirectSales_Down.Dpi = 254.0F;
			   this.xrLabel_PayerMadeDirectSales_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerMadeDirectSales_Down.Location = new System.Drawing.Point(1355, 2283);
			   this.xrLabel_PayerMadeDirectSales_Down.Name = "xrLabel_PayerMadeDirectSales_Down";
			   this.xrLabel_PayerMadeDirectSales_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerMadeDirectSales_Down.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_PayerMadeDirectSales_Down.Text = "X";
			   this.xrLabel_PayerMadeDirectSales_Down.WordWrap = false;
			   this.xrLabel_GrossProceedsAttorney_Down.CanGrow = false;
			   this.xrLabel_GrossProceedsAttorney_Down.Dpi = 254.0F;
			   this.xrLabel_GrossProceedsAttorney_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_GrossProceedsAttorney_Down.Location = new System.Drawing.Point(1439, 2492);
			   this.xrLabel_GrossProceedsAttorney_Down.Name = "xrLabel_GrossProceedsAttorney_Down";
			   this.xrLabel_GrossProceedsAttorney_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_GrossProceedsAttorney_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_GrossProceedsAttorney_Down.Text = "999999999.99";
			   this.xrLabel_GrossProceedsAttorney_Down.WordWrap = false;
			   this.xrLabel_ExcessGoldenPayments_Down.CanGrow = false;
			   this.xrLabel_ExcessGoldenPayments_Down.Dpi = 254.0F;
			   this.xrLabel_ExcessGoldenPayments_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_ExcessGoldenPayments_Down.Location = new System.Drawing.Point(1080, 2492);
			   this.xrLabel_ExcessGoldenPayments_Down.Name = "xrLabel_ExcessGoldenPayments_Down";
			   this.xrLabel_ExcessGoldenPayments_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_ExcessGoldenPayments_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_ExcessGoldenPayments_Down.Text = "999999999.99";
			   this.xrLabel_ExcessGoldenPayments_Down.WordWrap = false;
			   this.xrLabel_StateIncome2_Down.CanGrow = false;
			   this.xrLabel_StateIncome2_Down.Dpi = 254.0F;
			   this.xrLabel_StateIncome2_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateIncome2_Down.Location = new System.Drawing.Point(1790, 2625);
			   this.xrLabel_StateIncome2_Down.Name = "xrLabel_StateIncome2_Down";
			   this.xrLabel_StateIncome2_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateIncome2_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateIncome2_Down.Text = "999999999.99";
			   this.xrLabel_StateIncome2_Down.WordWrap = false;
			   this.xrLabel_StateTaxWithheld1_Down.CanGrow = false;
			   this.xrLabel_StateTaxWithheld1_Down.Dpi = 254.0F;
			   this.xrLabel_StateTaxWithheld1_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateTaxWithheld1_Down.Location = new System.Drawing.Point(1080, 2574);
			   this.xrLabel_StateTaxWithheld1_Down.Name = "xrLabel_StateTaxWithheld1_Down";
			   this.xrLabel_StateTaxWithheld1_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateTaxWithheld1_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateTaxWithheld1_Down.Text = "999999999.99";
			   this.xrLabel_StateTaxWithheld1_Down.WordWrap = false;
			   this.xrLabel_StateIncome1_Down.CanGrow = false;
			   this.xrLabel_StateIncome1_Down.Dpi = 254.0F;
			   this.xrLabel_StateIncome1_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateIncome1_Down.Location = new System.Drawing.Point(1790, 2574);
			   this.xrLabel_StateIncome1_Down.Name = "xrLabel_StateIncome1_Down";
			   this.xrLabel_StateIncome1_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateIncome1_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateIncome1_Down.Text = "999999999.99";
			   this.xrLabel_StateIncome1_Down.WordWrap = false;
			   this.xrLabel_StatePayerNum2_Down.CanGrow = false;
			   this.xrLabel_StatePayerNum2_Down.Dpi = 254.0F;
			   this.xrLabel_StatePayerNum2_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StatePayerNum2_Down.Location = new System.Drawing.Point(1402, 2622);
			   this.xrLabel_StatePayerNum2_Down.Name = "xrLabel_StatePayerNum2_Down";
			   this.xrLabel_StatePayerNum2_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StatePayerNum2_Down.Size = new System.Drawing.Size(352, 50);
			   this.xrLabel_StatePayerNum2_Down.Text = "ApyWWWWWWWWWWWW";
			   this.xrLabel_StatePayerNum2_Down.WordWrap = false;
			   this.xrLabel_StatePayerNum1_Down.CanGrow = false;
			   this.xrLabel_StatePayerNum1_Down.Dpi = 254.0F;
			   this.xrLabel_StatePayerNum1_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StatePayerNum1_Down.Location = new System.Drawing.Point(1402, 2574);
			   this.xrLabel_StatePayerNum1_Down.Name = "xrLabel_StatePayerNum1_Down";
			   this.xrLabel_StatePayerNum1_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StatePayerNum1_Down.Size = new System.Drawing.Size(352, 50);
			   this.xrLabel_StatePayerNum1_Down.Text = "ApyWWWWWWWWWWWW";
			   this.xrLabel_StatePayerNum1_Down.WordWrap = false;
			   this.xrLabel_StateTaxWithheld2_Down.CanGrow = false;
			   this.xrLabel_StateTaxWithheld2_Down.Dpi = 254.0F;
			   this.xrLabel_StateTaxWithheld2_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateTaxWithheld2_Down.Location = new System.Drawing.Point(1080, 2625);
			   this.xrLabel_StateTaxWithheld2_Down.Name = "xrLabel_StateTaxWithheld2_Down";
			   this.xrLabel_StateTaxWithheld2_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateTaxWithheld2_Down.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateTaxWithheld2_Down.Text = "999999999.99";
			   this.xrLabel_StateTaxWithheld2_Down.WordWrap = false;
			   this.xrLabel_RecipientName1_Down.CanGrow = false;
			   this.xrLabel_RecipientName1_Down.Dpi = 254.0F;
			   this.xrLabel_RecipientName1_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_RecipientName1_Down.Location = new System.Drawing.Point(190, 2074);
			   this.xrLabel_RecipientName1_Down.Name = "xrLabel_RecipientName1_Down";
			   this.xrLabel_RecipientName1_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_RecipientName1_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_RecipientName1_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_RecipientName1_Down.WordWrap = false;
			   this.xrLabel_PayerTaxID_Down.CanGrow = false;
			   this.xrLabel_PayerTaxID_Down.Dpi = 254.0F;
			   this.xrLabel_PayerTaxID_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerTaxID_Down.Location = new System.Drawing.Point(190, 1976);
			   this.xrLabel_PayerTaxID_Down.Name = "xrLabel_PayerTaxID_Down";
			   this.xrLabel_PayerTaxID_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerTaxID_Down.Size = new System.Drawing.Size(403, 51);
			   this.xrLabel_PayerTaxID_Down.Text = "99-9999999";
			   this.xrLabel_PayerTaxID_Down.WordWrap = false;
			   this.xrLabel_Address1_Down.CanGrow = false;
			   this.xrLabel_Address1_Down.Dpi = 254.0F;
			   this.xrLabel_Address1_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Address1_Down.Location = new System.Drawing.Point(190, 2244);
			   this.xrLabel_Address1_Down.Name = "xrLabel_Address1_Down";
			   this.xrLabel_Address1_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Address1_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_Address1_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_Address1_Down.WordWrap = false;
			   this.xrLabel_CityStateZip_Down.CanGrow = false;
			   this.xrLabel_CityStateZip_Down.Dpi = 254.0F;
			   this.xrLabel_CityStateZip_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_CityStateZip_Down.Location = new System.Drawing.Point(190, 2362);
			   this.xrLabel_CityStateZip_Down.Name = "xrLabel_CityStateZip_Down";
			   this.xrLabel_CityStateZip_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_CityStateZip_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_CityStateZip_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_CityStateZip_Down.WordWrap = false;
			   this.xrLabel_Section409Aincome_Down.CanGrow = false;
			   this.xrLabel_Section409Aincome_Down.Dpi = 254.0F;
			   this.xrLabel_Section409Aincome_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Section409Aincome_Down.Location = new System.Drawing.Point(656, 2624);
			   this.xrLabel_Section409Aincome_Down.Name = "xrLabel_Section409Aincome_Down";
			   this.xrLabel_Section409Aincome_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Section409Aincome_Down.Size = new System.Drawing.Size(381, 51);
			   this.xrLabel_Section409Aincome_Down.Text = "999999999.99";
			   this.xrLabel_Section409Aincome_Down.WordWrap = false;
			   this.xrLabel_AccountNum_Down.CanGrow = false;
			   this.xrLabel_AccountNum_Down.Dpi = 254.0F;
			   this.xrLabel_AccountNum_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_AccountNum_Down.Location = new System.Drawing.Point(190, 2494);
			   this.xrLabel_AccountNum_Down.Name = "xrLabel_AccountNum_Down";
			   this.xrLabel_AccountNum_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_AccountNum_Down.Size = new System.Drawing.Size(695, 50);
			   this.xrLabel_AccountNum_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_AccountNum_Down.WordWrap = false;
			   this.xrLabel_2ndTin_Down.CanGrow = false;
			   this.xrLabel_2ndTin_Down.Dpi = 254.0F;
			   this.xrLabel_2ndTin_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_2ndTin_Down.Location = new System.Drawing.Point(952, 2498);
			   this.xrLabel_2ndTin_Down.Name = "xrLabel_2ndTin_Down";
			   this.xrLabel_2ndTin_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_2ndTin_Down.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_2ndTin_Down.Text = "X";
			   this.xrLabel_2ndTin_Down.WordWrap = false;
			   this.xrLabel_RecipientName2_Down.CanGrow = false;
			   this.xrLabel_RecipientName2_Down.Dpi = 254.0F;
			   this.xrLabel_RecipientName2_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_RecipientName2_Down.Location = new System.Drawing.Point(190, 2138);
			   this.xrLabel_RecipientName2_Down.Name = "xrLabel_RecipientName2_Down";
			   this.xrLabel_RecipientName2_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_RecipientName2_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_RecipientName2_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_RecipientName2_Down.WordWrap = false;
			   this.xrLabel_RecipientTaxID_Down.CanGrow = false;
			   this.xrLabel_RecipientTaxID_Down.Dpi = 254.0F;
			   this.xrLabel_RecipientTaxID_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_RecipientTaxID_Down.Location = new System.Drawing.Point(614, 1976);
			   this.xrLabel_RecipientTaxID_Down.Name = "xrLabel_RecipientTaxID_Down";
			   this.xrLabel_RecipientTaxID_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_RecipientTaxID_Down.Size = new System.Drawing.Size(403, 51);
			   this.xrLabel_RecipientTaxID_Down.Text = "999-99-9999";
			   this.xrLabel_RecipientTaxID_Down.WordWrap = false;
			   this.xrLabel_Section409Adeferrals_Down.CanGrow = false;
			   this.xrLabel_Section409Adeferrals_Down.Dpi = 254.0F;
			   this.xrLabel_Section409Adeferrals_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Section409Adeferrals_Down.Location = new System.Drawing.Point(212, 2624);
			   this.xrLabel_Section409Adeferrals_Down.Name = "xrLabel_Section409Adeferrals_Down";
			   this.xrLabel_Section409Adeferrals_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Section409Adeferrals_Down.Size = new System.Drawing.Size(381, 51);
			   this.xrLabel_Section409Adeferrals_Down.Text = "999999999.99";
			   this.xrLabel_Section409Adeferrals_Down.WordWrap = false;
			   this.xrLabel_Address2_Down.CanGrow = false;
			   this.xrLabel_Address2_Down.Dpi = 254.0F;
			   this.xrLabel_Address2_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Address2_Down.Location = new System.Drawing.Point(190, 2286);
			   this.xrLabel_Address2_Down.Name = "xrLabel_Address2_Down";
			   this.xrLabel_Address2_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Address2_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_Address2_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_Address2_Down.WordWrap = false;
			   this.xrLabel_Corrected_Down.CanGrow = false;
			   this.xrLabel_Corrected_Down.Dpi = 254.0F;
			   this.xrLabel_Corrected_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Corrected_Down.Location = new System.Drawing.Point(818, 1482);
			   this.xrLabel_Corrected_Down.Name = "xrLabel_Corrected_Down";
			   this.xrLabel_Corrected_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Corrected_Down.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_Corrected_Down.Text = "X";
			   this.xrLabel_Corrected_Down.WordWrap = false;
			   this.xrLabel_Void_Down.CanGrow = false;
			   this.xrLabel_Void_Down.Dpi = 254.0F;
			   this.xrLabel_Void_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Void_Down.Location = new System.Drawing.Point(614, 1482);
			   this.xrLabel_Void_Down.Name = "xrLabel_Void_Down";
			   this.xrLabel_Void_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Void_Down.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_Void_Down.Text = "X";
			   this.xrLabel_Void_Down.WordWrap = false;
			   this.xrLabel_PayerPhone_Down.CanGrow = false;
			   this.xrLabel_PayerPhone_Down.Dpi = 254.0F;
			   this.xrLabel_PayerPhone_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerPhone_Down.Location = new System.Drawing.Point(190, 1805);
			   this.xrLabel_PayerPhone_Down.Name = "xrLabel_PayerPhone_Down";
			   this.xrLabel_PayerPhone_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerPhone_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerPhone_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerPhone_Down.WordWrap = false;
			   this.xrLabel_PayerName_Down.CanGrow = false;
			   this.xrLabel_PayerName_Down.Dpi = 254.0F;
			   this.xrLabel_PayerName_Down.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			   this.xrLabel_PayerName_Down.Location = new System.Drawing.Point(190, 1566);
			   this.xrLabel_PayerName_Down.Name = "xrLabel_PayerName_Down";
			   this.xrLabel_PayerName_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerName_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerName_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerName_Down.WordWrap = false;
			   this.xrLabel_PayerCityStateZip_Down.CanGrow = false;
			   this.xrLabel_PayerCityStateZip_Down.Dpi = 254.0F;
			   this.xrLabel_PayerCityStateZip_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerCityStateZip_Down.Location = new System.Drawing.Point(190, 1744);
			   this.xrLabel_PayerCityStateZip_Down.Name = "xrLabel_PayerCityStateZip_Down";
			   this.xrLabel_PayerCityStateZip_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerCityStateZip_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerCityStateZip_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerCityStateZip_Down.WordWrap = false;
			   this.xrLabel_PayerAddress2_Down.CanGrow = false;
			   this.xrLabel_PayerAddress2_Down.Dpi = 254.0F;
			   this.xrLabel_PayerAddress2_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerAddress2_Down.Location = new System.Drawing.Point(190, 1684);
			   this.xrLabel_PayerAddress2_Down.Name = "xrLabel_PayerAddress2_Down";
			   this.xrLabel_PayerAddress2_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerAddress2_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerAddress2_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerAddress2_Down.WordWrap = false;
			   this.xrLabel_PayerAddress1_Down.CanGrow = false;
			   this.xrLabel_PayerAddress1_Down.Dpi = 254.0F;
			   this.xrLabel_PayerAddress1_Down.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerAddress1_Down.Location = new System.Drawing.Point(190, 1627);
			   this.xrLabel_PayerAddress1_Down.Name = "xrLabel_PayerAddress1_Down";
			   this.xrLabel_PayerAddress1_Down.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerAddress1_Down.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerAddress1_Down.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerAddress1_Down.WordWrap = false;
			   this.xrLabel_2ndTin_Top.CanGrow = false;
			   this.xrLabel_2ndTin_Top.Dpi = 254.0F;
			   this.xrLabel_2ndTin_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_2ndTin_Top.Location = new System.Drawing.Point(952, 1101);
			   this.xrLabel_2ndTin_Top.Name = "xrLabel_2ndTin_Top";
			   this.xrLabel_2ndTin_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_2ndTin_Top.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_2ndTin_Top.Text = "X";
			   this.xrLabel_2ndTin_Top.WordWrap = false;
			   this.xrLabel_Corrected_Top.CanGrow = false;
			   this.xrLabel_Corrected_Top.Dpi = 254.0F;
			   this.xrLabel_Corrected_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Corrected_Top.Location = new System.Drawing.Point(818, 85);
			   this.xrLabel_Corrected_Top.Name = "xrLabel_Corrected_Top";
			   this.xrLabel_Corrected_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Corrected_Top.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_Corrected_Top.Text = "X";
			   this.xrLabel_Corrected_Top.WordWrap = false;
			   this.xrLabel_PayerMadeDirectSales_Top.CanGrow = false;
			   this.xrLabel_PayerMadeDirectSales_Top.Dpi = 254.0F;
			   this.xrLabel_PayerMadeDirectSales_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerMadeDirectSales_Top.Location = new System.Drawing.Point(1355, 886);
			   this.xrLabel_PayerMadeDirectSales_Top.Name = "xrLabel_PayerMadeDirectSales_Top";
			   this.xrLabel_PayerMadeDirectSales_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerMadeDirectSales_Top.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_PayerMadeDirectSales_Top.Text = "X";
			   this.xrLabel_PayerMadeDirectSales_Top.WordWrap = false;
			   this.xrLabel_Void_Top.CanGrow = false;
			   this.xrLabel_Void_Top.Dpi = 254.0F;
			   this.xrLabel_Void_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Void_Top.Location = new System.Drawing.Point(614, 85);
			   this.xrLabel_Void_Top.Name = "xrLabel_Void_Top";
			   this.xrLabel_Void_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Void_Top.Size = new System.Drawing.Size(43, 51);
			   this.xrLabel_Void_Top.Text = "X";
			   this.xrLabel_Void_Top.WordWrap = false;
			   this.xrLabel_GrossProceedsAttorney_Top.CanGrow = false;
			   this.xrLabel_GrossProceedsAttorney_Top.Dpi = 254.0F;
			   this.xrLabel_GrossProceedsAttorney_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_GrossProceedsAttorney_Top.Location = new System.Drawing.Point(1439, 1095);
			   this.xrLabel_GrossProceedsAttorney_Top.Name = "xrLabel_GrossProceedsAttorney_Top";
			   this.xrLabel_GrossProceedsAttorney_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_GrossProceedsAttorney_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_GrossProceedsAttorney_Top.Text = "999999999.99";
			   this.xrLabel_GrossProceedsAttorney_Top.WordWrap = false;
			   this.xrLabel_ExcessGoldenPayments_Top.CanGrow = false;
			   this.xrLabel_ExcessGoldenPayments_Top.Dpi = 254.0F;
			   this.xrLabel_ExcessGoldenPayments_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_ExcessGoldenPayments_Top.Location = new System.Drawing.Point(1080, 1095);
			   this.xrLabel_ExcessGoldenPayments_Top.Name = "xrLabel_ExcessGoldenPayments_Top";
			   this.xrLabel_ExcessGoldenPayments_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_ExcessGoldenPayments_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_ExcessGoldenPayments_Top.Text = "999999999.99";
			   this.xrLabel_ExcessGoldenPayments_Top.WordWrap = false;
			   this.xrLabel_CropInsuranceProceeds_Top.CanGrow = false;
			   this.xrLabel_CropInsuranceProceeds_Top.Dpi = 254.0F;
			   this.xrLabel_CropInsuranceProceeds_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_CropInsuranceProceeds_Top.Location = new System.Drawing.Point(1439, 875);
			   this.xrLabel_CropInsuranceProceeds_Top.Name = "xrLabel_CropInsuranceProceeds_Top";
			   this.xrLabel_CropInsuranceProceeds_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_CropInsuranceProceeds_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_CropInsuranceProceeds_Top.Text = "999999999.99";
			   this.xrLabel_CropInsuranceProceeds_Top.WordWrap = false;
			   this.xrLabel_SubstitutePayments_Top.CanGrow = false;
			   this.xrLabel_SubstitutePayments_Top.Dpi = 254.0F;
			   this.xrLabel_SubstitutePayments_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_SubstitutePayments_Top.Location = new System.Drawing.Point(1439, 758);
			   this.xrLabel_SubstitutePayments_Top.Name = "xrLabel_SubstitutePayments_Top";
			   this.xrLabel_SubstitutePayments_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_SubstitutePayments_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_SubstitutePayments_Top.Text = "999999999.99";
			   this.xrLabel_SubstitutePayments_Top.WordWrap = false;
			   this.xrLabel_MedicalPayments_Top.CanGrow = false;
			   this.xrLabel_MedicalPayments_Top.Dpi = 254.0F;
			   this.xrLabel_MedicalPayments_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_MedicalPayments_Top.Location = new System.Drawing.Point(1439, 580);
			   this.xrLabel_MedicalPayments_Top.Name = "xrLabel_MedicalPayments_Top";
			   this.xrLabel_MedicalPayments_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_MedicalPayments_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_MedicalPayments_Top.Text = "999999999.99";
			   this.xrLabel_MedicalPayments_Top.WordWrap = false;
			   this.xrLabel_FederalTax_Top.CanGrow = false;
			   this.xrLabel_FederalTax_Top.Dpi = 254.0F;
			   this.xrLabel_FederalTax_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_FederalTax_Top.Location = new System.Drawing.Point(1439, 420);
			   this.xrLabel_FederalTax_Top.Name = "xrLabel_FederalTax_Top";
			   this.xrLabel_FederalTax_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_FederalTax_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_FederalTax_Top.Text = "999999999.99";
			   this.xrLabel_FederalTax_Top.WordWrap = false;
			   this.xrLabel_NonemployeCompensation_Top.CanGrow = false;
			   this.xrLabel_NonemployeCompensation_Top.Dpi = 254.0F;
			   this.xrLabel_NonemployeCompensation_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_NonemployeCompensation_Top.Location = new System.Drawing.Point(1080, 758);
			   this.xrLabel_NonemployeCompensation_Top.Name = "xrLabel_NonemployeCompensation_Top";
			   this.xrLabel_NonemployeCompensation_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_NonemployeCompensation_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_NonemployeCompensation_Top.Text = "999999999.99";
			   this.xrLabel_NonemployeCompensation_Top.WordWrap = false;
			   this.xrLabel_FishingProceeds_Top.CanGrow = false;
			   this.xrLabel_FishingProceeds_Top.Dpi = 254.0F;
			   this.xrLabel_FishingProceeds_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_FishingProceeds_Top.Location = new System.Drawing.Point(1080, 580);
			   this.xrLabel_FishingProceeds_Top.Name = "xrLabel_FishingProceeds_Top";
			   this.xrLabel_FishingProceeds_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_FishingProceeds_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_FishingProceeds_Top.Text = "999999999.99";
			   this.xrLabel_FishingProceeds_Top.WordWrap = false;
			   this.xrLabel_OtherIncome_Top.CanGrow = false;
			   this.xrLabel_OtherIncome_Top.Dpi = 254.0F;
			   this.xrLabel_OtherIncome_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_OtherIncome_Top.Location = new System.Drawing.Point(1080, 420);
			   this.xrLabel_OtherIncome_Top.Name = "xrLabel_OtherIncome_Top";
			   this.xrLabel_OtherIncome_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_OtherIncome_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_OtherIncome_Top.Text = "999999999.99";
			   this.xrLabel_OtherIncome_Top.WordWrap = false;
			   this.xrLabel_Royalties_Top.CanGrow = false;
			   this.xrLabel_Royalties_Top.Dpi = 254.0F;
			   this.xrLabel_Royalties_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Royalties_Top.Location = new System.Drawing.Point(1080, 327);
			   this.xrLabel_Royalties_Top.Name = "xrLabel_Royalties_Top";
			   this.xrLabel_Royalties_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Royalties_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_Royalties_Top.Text = "999999999.99";
			   this.xrLabel_Royalties_Top.WordWrap = false;
			   this.xrLabel_Rents_Top.CanGrow = false;
			   this.xrLabel_Rents_Top.Dpi = 254.0F;
			   this.xrLabel_Rents_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Rents_Top.Location = new System.Drawing.Point(1080, 200);
			   this.xrLabel_Rents_Top.Name = "xrLabel_Rents_Top";
			   this.xrLabel_Rents_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Rents_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_Rents_Top.Text = "999999999.99";
			   this.xrLabel_Rents_Top.WordWrap = false;
			   this.xrLabel_StateIncome1_Top.CanGrow = false;
			   this.xrLabel_StateIncome1_Top.Dpi = 254.0F;
			   this.xrLabel_StateIncome1_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateIncome1_Top.Location = new System.Drawing.Point(1790, 1177);
			   this.xrLabel_StateIncome1_Top.Name = "xrLabel_StateIncome1_Top";
			   this.xrLabel_StateIncome1_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateIncome1_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateIncome1_Top.Text = "999999999.99";
			   this.xrLabel_StateIncome1_Top.WordWrap = false;
			   this.xrLabel_StateTaxWithheld1_Top.CanGrow = false;
			   this.xrLabel_StateTaxWithheld1_Top.Dpi = 254.0F;
			   this.xrLabel_StateTaxWithheld1_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateTaxWithheld1_Top.Location = new System.Drawing.Point(1080, 1177);
			   this.xrLabel_StateTaxWithheld1_Top.Name = "xrLabel_StateTaxWithheld1_Top";
			   this.xrLabel_StateTaxWithheld1_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateTaxWithheld1_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateTaxWithheld1_Top.Text = "999999999.99";
			   this.xrLabel_StateTaxWithheld1_Top.WordWrap = false;
			   this.xrLabel_StatePayerNum1_Top.CanGrow = false;
			   this.xrLabel_StatePayerNum1_Top.Dpi = 254.0F;
			   this.xrLabel_StatePayerNum1_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StatePayerNum1_Top.Location = new System.Drawing.Point(1402, 1177);
			   this.xrLabel_StatePayerNum1_Top.Name = "xrLabel_StatePayerNum1_Top";
			   this.xrLabel_StatePayerNum1_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StatePayerNum1_Top.Size = new System.Drawing.Size(352, 50);
			   this.xrLabel_StatePayerNum1_Top.Text = "ApyWWWWWWWWWWWW";
			   this.xrLabel_StatePayerNum1_Top.WordWrap = false;
			   this.xrLabel_StateIncome2_Top.CanGrow = false;
			   this.xrLabel_StateIncome2_Top.Dpi = 254.0F;
			   this.xrLabel_StateIncome2_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateIncome2_Top.Location = new System.Drawing.Point(1790, 1228);
			   this.xrLabel_StateIncome2_Top.Name = "xrLabel_StateIncome2_Top";
			   this.xrLabel_StateIncome2_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateIncome2_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateIncome2_Top.Text = "999999999.99";
			   this.xrLabel_StateIncome2_Top.WordWrap = false;
			   this.xrLabel_StatePayerNum2_Top.CanGrow = false;
			   this.xrLabel_StatePayerNum2_Top.Dpi = 254.0F;
			   this.xrLabel_StatePayerNum2_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StatePayerNum2_Top.Location = new System.Drawing.Point(1402, 1225);
			   this.xrLabel_StatePayerNum2_Top.Name = "xrLabel_StatePayerNum2_Top";
			   this.xrLabel_StatePayerNum2_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StatePayerNum2_Top.Size = new System.Drawing.Size(352, 50);
			   this.xrLabel_StatePayerNum2_Top.Text = "ApyWWWWWWWWWWWW";
			   this.xrLabel_StatePayerNum2_Top.WordWrap = false;
			   this.xrLabel_StateTaxWithheld2_Top.CanGrow = false;
			   this.xrLabel_StateTaxWithheld2_Top.Dpi = 254.0F;
			   this.xrLabel_StateTaxWithheld2_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_StateTaxWithheld2_Top.Location = new System.Drawing.Point(1080, 1228);
			   this.xrLabel_StateTaxWithheld2_Top.Name = "xrLabel_StateTaxWithheld2_Top";
			   this.xrLabel_StateTaxWithheld2_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_StateTaxWithheld2_Top.Size = new System.Drawing.Size(317, 50);
			   this.xrLabel_StateTaxWithheld2_Top.Text = "999999999.99";
			   this.xrLabel_StateTaxWithheld2_Top.WordWrap = false;
			   this.xrLabel_Section409Aincome_Top.CanGrow = false;
			   this.xrLabel_Section409Aincome_Top.Dpi = 254.0F;
			   this.xrLabel_Section409Aincome_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Section409Aincome_Top.Location = new System.Drawing.Point(656, 1227);
			   this.xrLabel_Section409Aincome_Top.Name = "xrLabel_Section409Aincome_Top";
			   this.xrLabel_Section409Aincome_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Section409Aincome_Top.Size = new System.Drawing.Size(381, 51);
			   this.xrLabel_Section409Aincome_Top.Text = "999999999.99";
			   this.xrLabel_Section409Aincome_Top.WordWrap = false;
			   this.xrLabel_Section409Adeferrals_Top.CanGrow = false;
			   this.xrLabel_Section409Adeferrals_Top.Dpi = 254.0F;
			   this.xrLabel_Section409Adeferrals_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Section409Adeferrals_Top.Location = new System.Drawing.Point(212, 1227);
			   this.xrLabel_Section409Adeferrals_Top.Name = "xrLabel_Section409Adeferrals_Top";
			   this.xrLabel_Section409Adeferrals_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Section409Adeferrals_Top.Size = new System.Drawing.Size(381, 51);
			   this.xrLabel_Section409Adeferrals_Top.Text = "999999999.99";
			   this.xrLabel_Section409Adeferrals_Top.WordWrap = false;
			   this.xrLabel_AccountNum_Top.CanGrow = false;
			   this.xrLabel_AccountNum_Top.Dpi = 254.0F;
			   this.xrLabel_AccountNum_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_AccountNum_Top.Location = new System.Drawing.Point(190, 1097);
			   this.xrLabel_AccountNum_Top.Name = "xrLabel_AccountNum_Top";
			   this.xrLabel_AccountNum_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_AccountNum_Top.Size = new System.Drawing.Size(695, 50);
			   this.xrLabel_AccountNum_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_AccountNum_Top.WordWrap = false;
			   this.xrLabel_RecipientTaxID_Top.CanGrow = false;
			   this.xrLabel_RecipientTaxID_Top.Dpi = 254.0F;
			   this.xrLabel_RecipientTaxID_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_RecipientTaxID_Top.Location = new System.Drawing.Point(614, 579);
			   this.xrLabel_RecipientTaxID_Top.Name = "xrLabel_RecipientTaxID_Top";
			   this.xrLabel_RecipientTaxID_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_RecipientTaxID_Top.Size = new System.Drawing.Size(403, 51);
			   this.xrLabel_RecipientTaxID_Top.Text = "999-99-9999";
			   this.xrLabel_RecipientTaxID_Top.WordWrap = false;
			   this.xrLabel_PayerTaxID_Top.CanGrow = false;
			   this.xrLabel_PayerTaxID_Top.Dpi = 254.0F;
			   this.xrLabel_PayerTaxID_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerTaxID_Top.Location = new System.Drawing.Point(190, 579);
			   this.xrLabel_PayerTaxID_Top.Name = "xrLabel_PayerTaxID_Top";
			   this.xrLabel_PayerTaxID_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerTaxID_Top.Size = new System.Drawing.Size(403, 51);
			   this.xrLabel_PayerTaxID_Top.Text = "99-9999999";
			   this.xrLabel_PayerTaxID_Top.WordWrap = false;
			   this.xrLabel_Address2_Top.CanGrow = false;
			   this.xrLabel_Address2_Top.Dpi = 254.0F;
			   this.xrLabel_Address2_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Address2_Top.Location = new System.Drawing.Point(190, 889);
			   this.xrLabel_Address2_Top.Name = "xrLabel_Address2_Top";
			   this.xrLabel_Address2_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Address2_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_Address2_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_Address2_Top.WordWrap = false;
			   this.xrLabel_Address1_Top.CanGrow = false;
			   this.xrLabel_Address1_Top.Dpi = 254.0F;
			   this.xrLabel_Address1_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_Address1_Top.Location = new System.Drawing.Point(190, 847);
			   this.xrLabel_Address1_Top.Name = "xrLabel_Address1_Top";
			   this.xrLabel_Address1_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_Address1_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_Address1_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_Address1_Top.WordWrap = false;
			   this.xrLabel_CityStateZip_Top.CanGrow = false;
			   this.xrLabel_CityStateZip_Top.Dpi = 254.0F;
			   this.xrLabel_CityStateZip_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_CityStateZip_Top.Location = new System.Drawing.Point(190, 965);
			   this.xrLabel_CityStateZip_Top.Name = "xrLabel_CityStateZip_Top";
			   this.xrLabel_CityStateZip_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_CityStateZip_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_CityStateZip_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_CityStateZip_Top.WordWrap = false;
			   this.xrLabel_RecipientName2_Top.CanGrow = false;
			   this.xrLabel_RecipientName2_Top.Dpi = 254.0F;
			   this.xrLabel_RecipientName2_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_RecipientName2_Top.Location = new System.Drawing.Point(190, 741);
			   this.xrLabel_RecipientName2_Top.Name = "xrLabel_RecipientName2_Top";
			   this.xrLabel_RecipientName2_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_RecipientName2_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_RecipientName2_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_RecipientName2_Top.WordWrap = false;
			   this.xrLabel_RecipientName1_Top.CanGrow = false;
			   this.xrLabel_RecipientName1_Top.Dpi = 254.0F;
			   this.xrLabel_RecipientName1_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_RecipientName1_Top.Location = new System.Drawing.Point(190, 677);
			   this.xrLabel_RecipientName1_Top.Name = "xrLabel_RecipientName1_Top";
			   this.xrLabel_RecipientName1_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_RecipientName1_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_RecipientName1_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_RecipientName1_Top.WordWrap = false;
			   this.xrLabel_PayerAddress1_Top.CanGrow = false;
			   this.xrLabel_PayerAddress1_Top.Dpi = 254.0F;
			   this.xrLabel_PayerAddress1_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerAddress1_Top.Location = new System.Drawing.Point(190, 230);
			   this.xrLabel_PayerAddress1_Top.Name = "xrLabel_PayerAddress1_Top";
			   this.xrLabel_PayerAddress1_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerAddress1_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerAddress1_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerAddress1_Top.WordWrap = false;
			   this.xrLabel_PayerName_Top.CanGrow = false;
			   this.xrLabel_PayerName_Top.Dpi = 254.0F;
			   this.xrLabel_PayerName_Top.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			   this.xrLabel_PayerName_Top.Location = new System.Drawing.Point(190, 169);
			   this.xrLabel_PayerName_Top.Name = "xrLabel_PayerName_Top";
			   this.xrLabel_PayerName_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerName_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerName_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerName_Top.WordWrap = false;
			   this.xrLabel_PayerPhone_Top.CanGrow = false;
			   this.xrLabel_PayerPhone_Top.Dpi = 254.0F;
			   this.xrLabel_PayerPhone_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerPhone_Top.Location = new System.Drawing.Point(190, 408);
			   this.xrLabel_PayerPhone_Top.Name = "xrLabel_PayerPhone_Top";
			   this.xrLabel_PayerPhone_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerPhone_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerPhone_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerPhone_Top.WordWrap = false;
			   this.xrLabel_PayerCityStateZip_Top.CanGrow = false;
			   this.xrLabel_PayerCityStateZip_Top.Dpi = 254.0F;
			   this.xrLabel_PayerCityStateZip_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerCityStateZip_Top.Location = new System.Drawing.Point(190, 347);
			   this.xrLabel_PayerCityStateZip_Top.Name = "xrLabel_PayerCityStateZip_Top";
			   this.xrLabel_PayerCityStateZip_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerCityStateZip_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerCityStateZip_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerCityStateZip_Top.WordWrap = false;
			   this.xrLabel_PayerAddress2_Top.CanGrow = false;
			   this.xrLabel_PayerAddress2_Top.Dpi = 254.0F;
			   this.xrLabel_PayerAddress2_Top.Font = new System.Drawing.Font("Courier New", 12F);
			   this.xrLabel_PayerAddress2_Top.Location = new System.Drawing.Point(190, 287);
			   this.xrLabel_PayerAddress2_Top.Name = "xrLabel_PayerAddress2_Top";
			   this.xrLabel_PayerAddress2_Top.ParentStyleUsing.UseFont = false;
			   this.xrLabel_PayerAddress2_Top.Size = new System.Drawing.Size(847, 50);
			   this.xrLabel_PayerAddress2_Top.Text = "WWWWWWWWWWWWWWWWWpyWWWWWWWWWWWWWWWWWW";
			   this.xrLabel_PayerAddress2_Top.WordWrap = false;
			   this.xrPictureBox1.Dpi = 254.0F;
			   this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
			   this.xrPictureBox1.Location = new System.Drawing.Point(0, 0);
			   this.xrPictureBox1.Name = "xrPictureBox1";
			   this.xrPictureBox1.Size = new System.Drawing.Size(2159, 1311);
			   this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			   this.xrPictureBox2.Dpi = 254.0F;
			   this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
			   this.xrPictureBox2.Location = new System.Drawing.Point(0, 1397);
			   this.xrPictureBox2.Name = "xrPictureBox2";
			   this.xrPictureBox2.Size = new System.Drawing.Size(2159, 1311);
			   this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			   this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
		            this.Detail});
this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
		           this.xrLabel_Demo_Middle,
		           this.xrLabel_Demo_Up,
		           this.xrPictureBox_KeepForUrRecords_Down,
		           this.xrPictureBox_KeepForUrRecords_Top,
		           this.xrLabel_Demo_Down,
		           this.xrPictureBox_Label_Down,
		           this.xrPictureBox_Label_Top,
		           this.xrLabel_OtherIncome_Down,
		           this.xrLabel_MedicalPayments_Down,
		           this.xrLabel_FederalTax_Down,
		           this.xrLabel_Royalties_Down,
		           this.xrLabel_FishingProceeds_Down,
		           this.xrLabel_Rents_Down,
		           this.xrLabel_SubstitutePayments_Down,
		           this.xrLabel_NonemployeCompensation_Down,
		           this.xrLabel_CropInsuranceProceeds_Down,
		           this.xrLabel_PayerMadeDirectSales_Down,
		           this.xrLabel_GrossProceedsAttorney_Down,
		           this.xrLabel_ExcessGoldenPayments_Down,
		           this.xrLabel_StateIncome2_Down,
		           this.xrLabel_StateTaxWithheld1_Down,
		           this.xrLabel_StateIncome1_Down,
		           this.xrLabel_StatePayerNum2_Down,
		           this.xrLabel_StatePayerNum1_Down,
		           this.xrLabel_StateTaxWithheld2_Down,
		           this.xrLabel_RecipientName1_Down,
		           this.xrLabel_PayerTaxID_Down, 
		           this.xrLabel_Address1_Down,
		           this.xrLabel_CityStateZip_Down,
		           this.xrLabel_Section409Aincome_Down,
		           this.xrLabel_AccountNum_Down,
		           this.xrLabel_2ndTin_Down,
		           this.xrLabel_RecipientName2_Down,
		           this.xrLabel_RecipientTaxID_Down,
		           this.xrLabel_Section409Adeferrals_Down,
		           this.xrLabel_Address2_Down,
		           this.xrLabel_Corrected_Down,
		           this.xrLabel_Void_Down,
		           this.xrLabel_PayerPhone_Down,
		           this.xrLabel_PayerName_Down,
		           this.xrLabel_PayerCityStateZip_Down,
		           this.xrLabel_PayerAddress2_Down,
		           this.xrLabel_PayerAddress1_Down,
		           this.xrLabel_2ndTin_Top,
		           this.xrLabel_Corrected_Top,
		           this.xrLabel_PayerMadeDirectSales_Top,
		           this.xrLabel_Void_Top,
		           this.xrLabel_GrossProceedsAttorney_Top,
		           this.xrLabel_ExcessGoldenPayments_Top,
		           this.xrLabel_CropInsuranceProceeds_Top,
		           this.xrLabel_SubstitutePayments_Top,
		           this.xrLabel_MedicalPayments_Top,
		           this.xrLabel_FederalTax_Top,
		           this.xrLabel_NonemployeCompensation_Top,
		           this.xrLabel_FishingProceeds_Top,
		           this.xrLabel_OtherIncome_Top,
		           this.xrLabel_Royalties_Top,
		           this.xrLabel_Rents_Top,
		           this.xrLabel_StateIncome1_Top,
		           this.xrLabel_StateTaxWithheld1_Top,
		           this.xrLabel_StatePayerNum1_Top,
		           this.xrLabel_StateIncome2_Top,
		           this.xrLabel_StatePayerNum2_Top,
		           this.xrLabel_StateTaxWithheld2_Top,
		           this.xrLabel_Section409Aincome_Top,
		           this.xrLabel_Section409Adeferrals_Top,
		           this.xrLabel_AccountNum_Top,
		           this.xrLabel_RecipientTaxID_Top,
		           this.xrLabel_PayerTaxID_Top, 
		           this.xrLabel_Address2_Top,
		           this.xrLabel_Address1_Top,
		           this.xrLabel_CityStateZip_Top,
		           this.xrLabel_RecipientName2_Top,
		           this.xrLabel_RecipientName1_Top,
		           this.xrLabel_PayerAddress1_Top,
		           this.xrLabel_PayerName_Top,
		           this.xrLabel_PayerPhone_Top,
		           this.xrLabel_PayerCityStateZip_Top,
		           this.xrLabel_PayerAddress2_Top,
		           this.xrPictureBox1,
		           this.xrPictureBox2});
			   this.Detail.Dpi = 254.0F;
			   this.Detail.Height = 2794;
			   this.Detail.Name = "Detail";
			   this.Detail.ParentStyleUsing.UseBorders = false;
			   this.Dpi = 254.0F;
			   this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			   this.PageHeight = 2794;
			   this.PageWidth = 2159;
			   this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			   ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
