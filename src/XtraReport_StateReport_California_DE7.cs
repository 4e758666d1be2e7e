/*
 * Lays out a one-page report on a single Detail band holding 34 labels, exposed as public fields.
 * Sizes use tenths of a millimetre at 254 DPI, so 2159 by 2794 is a 215.9 by 279.4 mm page with
 * zero margins.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// California DE 9 quarterly contribution return, one page.
	/// </summary>
	public class XtraReport_StateReport_California_DE7 : XtraReport
	{
		/// <summary>
		/// Its height equals the page height, so the band fills exactly one page.
		/// </summary>
		public DetailBand Detail;
		public XRLabel xrLabel_Demo_Up;
		public XRLabel xrLabel_Demo_Down;
		public XRLabel xrLabel_ApprovalNum;
		public XRLabel xrLabel_YearEnded;
		public XRLabel xrLabel_Due;
		public XRLabel xrLabel_Delinquent;
		public XRLabel xrLabel_YearAndQuarter;
		public XRLabel xrLabel_EmployerAccountNumber;
		public XRLabel xrLabel_EmployerInfo1;
		public XRLabel xrLabel_EmployerInfo2;
		public XRLabel xrLabel_EmployerInfo3;
		public XRLabel xrLabel_EmployerInfo4;
		public XRLabel xrLabel_EmployerInfo5;
		public XRLabel xrLabel_FEIN;
		public XRLabel xrLabel_AdditionalFEINs1;
		public XRLabel xrLabel_AdditionalFEINs2;
		public XRLabel xrLabel_NoWagesLabel;
		public XRLabel xrLabel_NoWagesX;
		public XRLabel xrLabel_OutOfBusinessLabel;
		public XRLabel xrLabel_OutOfBusinessX;
		public XRLabel xrLabel_OutOfBusinessDate;
		public XRLabel xrLabel_TotalWagesPaidThisYear;
		public XRLabel xrLabel_D1_UIPercentage;
		public XRLabel xrLabel_D2_UITaxableWages;
		public XRLabel xrLabel_D3_UIContributions;
		public XRLabel xrLabel_E1_ETTPercentage;
		public XRLabel xrLabel_E2_ETTContribution;
		public XRLabel xrLabel_F1_DIPercentage;
		public XRLabel xrLabel_F2_DITaxableWages;
		public XRLabel xrLabel_F3_DIContributions;
		public XRLabel xrLabel_PITAmount;
		public XRLabel xrLabel_SubtotalAmount;
		public XRLabel xrLabel_PreviousPaidPayment;
		public XRLabel xrLabel_DueOrOverpaidAmount;

		public XtraReport_StateReport_California_DE7()
		{
			// The label fields stay null until this runs.
			InitializeComponent();
		}

		/// <summary>
		/// Most labels sit in a four-column grid (x 50, 564, 1078, 1592; width 494) on rows 60
		/// units apart. The EmployerInfo and AdditionalFEINs labels are twice as wide, in rows 440
		/// to 680.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.xrLabel_Demo_Up = new XRLabel();
			this.xrLabel_Demo_Down = new XRLabel();
			this.xrLabel_ApprovalNum = new XRLabel();
			this.xrLabel_YearEnded = new XRLabel();
			this.xrLabel_Due = new XRLabel();
			this.xrLabel_Delinquent = new XRLabel();
			this.xrLabel_YearAndQuarter = new XRLabel();
			this.xrLabel_EmployerAccountNumber = new XRLabel();
			this.xrLabel_EmployerInfo1 = new XRLabel();
			this.xrLabel_EmployerInfo2 = new XRLabel();
			this.xrLabel_EmployerInfo3 = new XRLabel();
			this.xrLabel_EmployerInfo4 = new XRLabel();
			this.xrLabel_EmployerInfo5 = new XRLabel();
			this.xrLabel_FEIN = new XRLabel();
			this.xrLabel_AdditionalFEINs1 = new XRLabel();
			this.xrLabel_AdditionalFEINs2 = new XRLabel();
			this.xrLabel_NoWagesLabel = new XRLabel();
			this.xrLabel_NoWagesX = new XRLabel();
			this.xrLabel_OutOfBusinessLabel = new XRLabel();
			this.xrLabel_OutOfBusinessX = new XRLabel();
			this.xrLabel_OutOfBusinessDate = new XRLabel();
			this.xrLabel_TotalWagesPaidThisYear = new XRLabel();
			this.xrLabel_D1_UIPercentage = new XRLabel();
			this.xrLabel_D2_UITaxableWages = new XRLabel();
			this.xrLabel_D3_UIContributions = new XRLabel();
			this.xrLabel_E1_ETTPercentage = new XRLabel();
			this.xrLabel_E2_ETTContribution = new XRLabel();
			this.xrLabel_F1_DIPercentage = new XRLabel();
			this.xrLabel_F2_DITaxableWages = new XRLabel();
			this.xrLabel_F3_DIContributions = new XRLabel();
			this.xrLabel_PITAmount = new XRLabel();
			this.xrLabel_SubtotalAmount = new XRLabel();
			this.xrLabel_PreviousPaidPayment = new XRLabel();
			this.xrLabel_DueOrOverpaidAmount = new XRLabel();
			this.xrLabel_Demo_Up.Location = new System.Drawing.Point(50, 20);
			this.xrLabel_Demo_Up.Name = "xrLabel_Demo_Up";
			this.xrLabel_Demo_Up.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Demo_Down.Location = new System.Drawing.Point(564, 20);
			this.xrLabel_Demo_Down.Name = "xrLabel_Demo_Down";
			this.xrLabel_Demo_Down.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_ApprovalNum.Location = new System.Drawing.Point(1078, 20);
			this.xrLabel_ApprovalNum.Name = "xrLabel_ApprovalNum";
			this.xrLabel_ApprovalNum.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_YearEnded.Location = new System.Drawing.Point(1592, 20);
			this.xrLabel_YearEnded.Name = "xrLabel_YearEnded";
			this.xrLabel_YearEnded.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Due.Location = new System.Drawing.Point(50, 80);
			this.xrLabel_Due.Name = "xrLabel_Due";
			this.xrLabel_Due.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Delinquent.Location = new System.Drawing.Point(564, 80);
			this.xrLabel_Delinquent.Name = "xrLabel_Delinquent";
			this.xrLabel_Delinquent.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_YearAndQuarter.Location = new System.Drawing.Point(1078, 80);
			this.xrLabel_YearAndQuarter.Name = "xrLabel_YearAndQuarter";
			this.xrLabel_YearAndQuarter.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_EmployerAccountNumber.Location = new System.Drawing.Point(1592, 80);
			this.xrLabel_EmployerAccountNumber.Name = "xrLabel_EmployerAccountNumber";
			this.xrLabel_EmployerAccountNumber.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_EmployerInfo1.Location = new System.Drawing.Point(50, 440);
			this.xrLabel_EmployerInfo1.Name = "xrLabel_EmployerInfo1";
			this.xrLabel_EmployerInfo1.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_EmployerInfo2.Location = new System.Drawing.Point(50, 500);
			this.xrLabel_EmployerInfo2.Name = "xrLabel_EmployerInfo2";
			this.xrLabel_EmployerInfo2.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_EmployerInfo3.Location = new System.Drawing.Point(50, 560);
			this.xrLabel_EmployerInfo3.Name = "xrLabel_EmployerInfo3";
			this.xrLabel_EmployerInfo3.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_EmployerInfo4.Location = new System.Drawing.Point(50, 620);
			this.xrLabel_EmployerInfo4.Name = "xrLabel_EmployerInfo4";
			this.xrLabel_EmployerInfo4.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_EmployerInfo5.Location = new System.Drawing.Point(50, 680);
			this.xrLabel_EmployerInfo5.Name = "xrLabel_EmployerInfo5";
			this.xrLabel_EmployerInfo5.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_FEIN.Location = new System.Drawing.Point(50, 140);
			this.xrLabel_FEIN.Name = "xrLabel_FEIN";
			this.xrLabel_FEIN.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_AdditionalFEINs1.Location = new System.Drawing.Point(1079, 440);
			this.xrLabel_AdditionalFEINs1.Name = "xrLabel_AdditionalFEINs1";
			this.xrLabel_AdditionalFEINs1.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_AdditionalFEINs2.Location = new System.Drawing.Point(1079, 500);
			this.xrLabel_AdditionalFEINs2.Name = "xrLabel_AdditionalFEINs2";
			this.xrLabel_AdditionalFEINs2.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_NoWagesLabel.Location = new System.Drawing.Point(564, 140);
			this.xrLabel_NoWagesLabel.Name = "xrLabel_NoWagesLabel";
			this.xrLabel_NoWagesLabel.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_NoWagesX.Location = new System.Drawing.Point(1078, 140);
			this.xrLabel_NoWagesX.Name = "xrLabel_NoWagesX";
			this.xrLabel_NoWagesX.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_OutOfBusinessLabel.Location = new System.Drawing.Point(1592, 140);
			this.xrLabel_OutOfBusinessLabel.Name = "xrLabel_OutOfBusinessLabel";
			this.xrLabel_OutOfBusinessLabel.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_OutOfBusinessX.Location = new System.Drawing.Point(50, 200);
			this.xrLabel_OutOfBusinessX.Name = "xrLabel_OutOfBusinessX";
			this.xrLabel_OutOfBusinessX.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_OutOfBusinessDate.Location = new System.Drawing.Point(564, 200);
			this.xrLabel_OutOfBusinessDate.Name = "xrLabel_OutOfBusinessDate";
			this.xrLabel_OutOfBusinessDate.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_TotalWagesPaidThisYear.Location = new System.Drawing.Point(1078, 200);
			this.xrLabel_TotalWagesPaidThisYear.Name = "xrLabel_TotalWagesPaidThisYear";
			this.xrLabel_TotalWagesPaidThisYear.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_D1_UIPercentage.Location = new System.Drawing.Point(1592, 200);
			this.xrLabel_D1_UIPercentage.Name = "xrLabel_D1_UIPercentage";
			this.xrLabel_D1_UIPercentage.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_D2_UITaxableWages.Location = new System.Drawing.Point(50, 260);
			this.xrLabel_D2_UITaxableWages.Name = "xrLabel_D2_UITaxableWages";
			this.xrLabel_D2_UITaxableWages.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_D3_UIContributions.Location = new System.Drawing.Point(564, 260);
			this.xrLabel_D3_UIContributions.Name = "xrLabel_D3_UIContributions";
			this.xrLabel_D3_UIContributions.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_E1_ETTPercentage.Location = new System.Drawing.Point(1078, 260);
			this.xrLabel_E1_ETTPercentage.Name = "xrLabel_E1_ETTPercentage";
			this.xrLabel_E1_ETTPercentage.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_E2_ETTContribution.Location = new System.Drawing.Point(1592, 260);
			this.xrLabel_E2_ETTContribution.Name = "xrLabel_E2_ETTContribution";
			this.xrLabel_E2_ETTContribution.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_F1_DIPercentage.Location = new System.Drawing.Point(50, 320);
			this.xrLabel_F1_DIPercentage.Name = "xrLabel_F1_DIPercentage";
			this.xrLabel_F1_DIPercentage.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_F2_DITaxableWages.Location = new System.Drawing.Point(564, 320);
			this.xrLabel_F2_DITaxableWages.Name = "xrLabel_F2_DITaxableWages";
			this.xrLabel_F2_DITaxableWages.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_F3_DIContributions.Location = new System.Drawing.Point(1078, 320);
			this.xrLabel_F3_DIContributions.Name = "xrLabel_F3_DIContributions";
			this.xrLabel_F3_DIContributions.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_PITAmount.Location = new System.Drawing.Point(1592, 320);
			this.xrLabel_PITAmount.Name = "xrLabel_PITAmount";
			this.xrLabel_PITAmount.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_SubtotalAmount.Location = new System.Drawing.Point(50, 380);
			this.xrLabel_SubtotalAmount.Name = "xrLabel_SubtotalAmount";
			this.xrLabel_SubtotalAmount.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_PreviousPaidPayment.Location = new System.Drawing.Point(564, 380);
			this.xrLabel_PreviousPaidPayment.Name = "xrLabel_PreviousPaidPayment";
			this.xrLabel_PreviousPaidPayment.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_DueOrOverpaidAmount.Location = new System.Drawing.Point(1078, 380);
			this.xrLabel_DueOrOverpaidAmount.Name = "xrLabel_DueOrOverpaidAmount";
			this.xrLabel_DueOrOverpaidAmount.Size = new System.Drawing.Size(494, 51);
			this.Detail.Controls.AddRange(new XRControl[] {
				this.xrLabel_Demo_Up,
				this.xrLabel_Demo_Down,
				this.xrLabel_ApprovalNum,
				this.xrLabel_YearEnded,
				this.xrLabel_Due,
				this.xrLabel_Delinquent,
				this.xrLabel_YearAndQuarter,
				this.xrLabel_EmployerAccountNumber,
				this.xrLabel_EmployerInfo1,
				this.xrLabel_EmployerInfo2,
				this.xrLabel_EmployerInfo3,
				this.xrLabel_EmployerInfo4,
				this.xrLabel_EmployerInfo5,
				this.xrLabel_FEIN,
				this.xrLabel_AdditionalFEINs1,
				this.xrLabel_AdditionalFEINs2,
				this.xrLabel_NoWagesLabel,
				this.xrLabel_NoWagesX,
				this.xrLabel_OutOfBusinessLabel,
				this.xrLabel_OutOfBusinessX,
				this.xrLabel_OutOfBusinessDate,
				this.xrLabel_TotalWagesPaidThisYear,
				this.xrLabel_D1_UIPercentage,
				this.xrLabel_D2_UITaxableWages,
				this.xrLabel_D3_UIContributions,
				this.xrLabel_E1_ETTPercentage,
				this.xrLabel_E2_ETTContribution,
				this.xrLabel_F1_DIPercentage,
				this.xrLabel_F2_DITaxableWages,
				this.xrLabel_F3_DIContributions,
				this.xrLabel_PITAmount,
				this.xrLabel_SubtotalAmount,
				this.xrLabel_PreviousPaidPayment,
				this.xrLabel_DueOrOverpaidAmount});
			this.Detail.Height = 2794;
			this.Detail.Name = "Detail";
			this.Bands.AddRange(new Band[] { this.Detail });
			this.Dpi = 254F;
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.PageHeight = 2794;
			this.PageWidth = 2159;
			this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
		}
	}
}
