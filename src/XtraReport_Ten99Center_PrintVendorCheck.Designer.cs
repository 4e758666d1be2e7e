using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class XtraReport_Ten99Center_PrintVendorCheck : XtraReport
	{
		public XtraReport_Ten99Center_PrintVendorCheck()
		{
			InitializeComponent();
		}

		private XRLabel NewLabel(string strName, int nLeft, int nTop, int nWidth, string strText, TextAlignment alignment)
		{
			XRLabel label = new XRLabel();
			label.Name = strName;
			label.Font = new System.Drawing.Font("Arial", 10F);
			label.Location = new System.Drawing.Point(nLeft, nTop);
			label.Size = new System.Drawing.Size(nWidth, 45);
			label.Text = strText;
			label.TextAlignment = alignment;
			this.Detail.Controls.Add(label);
			return label;
		}

		private XRLabel NewDemoLabel(string strName, int nTop)
		{
			XRLabel label = NewLabel(strName, 283, nTop, 1313, "DEMO", TextAlignment.MiddleCenter);
			label.Font = new System.Drawing.Font("Times New Roman", 120F);
			label.ForeColor = System.Drawing.Color.DarkGray;
			label.Size = new System.Drawing.Size(1313, 531);
			return label;
		}

		private XRLine NewSeparator(string strName, int nTop)
		{
			XRLine line = new XRLine();
			line.Name = strName;
			line.Location = new System.Drawing.Point(50, nTop);
			line.Size = new System.Drawing.Size(2000, 10);
			this.Detail.Controls.Add(line);
			return line;
		}

		/// <summary>
		/// One letter page in tenths of a millimetre: the check in the top third, stub 1 in the
		/// middle third and stub 2 in the bottom third; only the labels a vendor payment fills.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.xrLabel_Check_PayDate = NewLabel("xrLabel_Check_PayDate", 1550, 200, 500, "", TextAlignment.TopLeft);
			this.xrLabel_Check_EmployeeName1 = NewLabel("xrLabel_Check_EmployeeName1", 250, 330, 1250, "", TextAlignment.TopLeft);
			this.xrLabel_Check_CheckValueInArabicNumerals = NewLabel("xrLabel_Check_CheckValueInArabicNumerals", 1650, 330, 400, "", TextAlignment.TopRight);
			this.xrLabel_Check_CheckValueInWords = NewLabel("xrLabel_Check_CheckValueInWords", 100, 420, 1950, "", TextAlignment.TopLeft);
			this.xrLabel_Check_EmployeeName2 = NewLabel("xrLabel_Check_EmployeeName2", 250, 540, 1000, "", TextAlignment.TopLeft);
			this.xrLabel_Check_EmployeeAddress_1 = NewLabel("xrLabel_Check_EmployeeAddress_1", 250, 585, 1000, "", TextAlignment.TopLeft);
			this.xrLabel_Check_EmployeeAddress_2 = NewLabel("xrLabel_Check_EmployeeAddress_2", 250, 630, 1000, "", TextAlignment.TopLeft);
			this.xrLabel_Check_EmployeeCityStateZip = NewLabel("xrLabel_Check_EmployeeCityStateZip", 250, 675, 1000, "", TextAlignment.TopLeft);
			this.xrLabel_Check_PayPeriod = NewLabel("xrLabel_Check_PayPeriod", 100, 820, 1200, "", TextAlignment.TopLeft);
			this.xrLabel_Stub1_CompanyInfo = NewLabel("xrLabel_Stub1_CompanyInfo", 50, 991, 1150, "", TextAlignment.TopLeft);
			this.xrLabel_Stub1_EmployeeName = NewLabel("xrLabel_Stub1_EmployeeName", 50, 1041, 1150, "", TextAlignment.TopLeft);
			this.xrLabel_Stub1_EndDateCaption = NewLabel("xrLabel_Stub1_EndDateCaption", 50, 1091, 200, "Memo:", TextAlignment.TopLeft);
			this.xrLabel_Stub1_EndDate = NewLabel("xrLabel_Stub1_EndDate", 250, 1091, 950, "", TextAlignment.TopLeft);
			this.xrLabel_Stub1_VoucherNumberCaption = NewLabel("xrLabel_Stub1_VoucherNumberCaption", 1300, 991, 350, "Check No.:", TextAlignment.TopLeft);
			this.xrLabel_Stub1_VoucherNumber = NewLabel("xrLabel_Stub1_VoucherNumber", 1650, 991, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub1_PayDateCaption = NewLabel("xrLabel_Stub1_PayDateCaption", 1300, 1041, 350, "Date:", TextAlignment.TopLeft);
			this.xrLabel_Stub1_PayDate = NewLabel("xrLabel_Stub1_PayDate", 1650, 1041, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub1_NetPayCaption = NewLabel("xrLabel_Stub1_NetPayCaption", 1300, 1091, 350, "Amount:", TextAlignment.TopLeft);
			this.xrLabel_Stub1_NetPay = NewLabel("xrLabel_Stub1_NetPay", 1650, 1091, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub1_IncomeEarningsCaption = NewLabel("xrLabel_Stub1_IncomeEarningsCaption", 50, 1191, 900, "Payment Category", TextAlignment.TopLeft);
			this.xrLabel_Stub1_IncomeAmountCaption = NewLabel("xrLabel_Stub1_IncomeAmountCaption", 1000, 1191, 450, "Amount", TextAlignment.TopRight);
			this.xrLabel_Stub1_IncomeYTDCaption = NewLabel("xrLabel_Stub1_IncomeYTDCaption", 1550, 1191, 500, "Year to Date", TextAlignment.TopRight);
			this.xrLabel_Stub1_IncomeEarnings1 = NewLabel("xrLabel_Stub1_IncomeEarnings1", 50, 1261, 900, "", TextAlignment.TopLeft);
			this.xrLabel_Stub1_IncomeAmount1 = NewLabel("xrLabel_Stub1_IncomeAmount1", 1000, 1261, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub1_IncomeYTD1 = NewLabel("xrLabel_Stub1_IncomeYTD1", 1550, 1261, 500, "", TextAlignment.TopRight);
			this.xrLabel_Stub2_CompanyInfo = NewLabel("xrLabel_Stub2_CompanyInfo", 50, 1922, 1150, "", TextAlignment.TopLeft);
			this.xrLabel_Stub2_EmployeeName = NewLabel("xrLabel_Stub2_EmployeeName", 50, 1972, 1150, "", TextAlignment.TopLeft);
			this.xrLabel_Stub2_EndDateCaption = NewLabel("xrLabel_Stub2_EndDateCaption", 50, 2022, 200, "Memo:", TextAlignment.TopLeft);
			this.xrLabel_Stub2_EndDate = NewLabel("xrLabel_Stub2_EndDate", 250, 2022, 950, "", TextAlignment.TopLeft);
			this.xrLabel_Stub2_VoucherNumberCaption = NewLabel("xrLabel_Stub2_VoucherNumberCaption", 1300, 1922, 350, "Check No.:", TextAlignment.TopLeft);
			this.xrLabel_Stub2_VoucherNumber = NewLabel("xrLabel_Stub2_VoucherNumber", 1650, 1922, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub2_PayDateCaption = NewLabel("xrLabel_Stub2_PayDateCaption", 1300, 1972, 350, "Date:", TextAlignment.TopLeft);
			this.xrLabel_Stub2_PayDate = NewLabel("xrLabel_Stub2_PayDate", 1650, 1972, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub2_NetPayCaption = NewLabel("xrLabel_Stub2_NetPayCaption", 1300, 2022, 350, "Amount:", TextAlignment.TopLeft);
			this.xrLabel_Stub2_NetPay = NewLabel("xrLabel_Stub2_NetPay", 1650, 2022, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub2_IncomeEarningsCaption = NewLabel("xrLabel_Stub2_IncomeEarningsCaption", 50, 2122, 900, "Payment Category", TextAlignment.TopLeft);
			this.xrLabel_Stub2_IncomeAmountCaption = NewLabel("xrLabel_Stub2_IncomeAmountCaption", 1000, 2122, 450, "Amount", TextAlignment.TopRight);
			this.xrLabel_Stub2_IncomeYTDCaption = NewLabel("xrLabel_Stub2_IncomeYTDCaption", 1550, 2122, 500, "Year to Date", TextAlignment.TopRight);
			this.xrLabel_Stub2_IncomeEarnings1 = NewLabel("xrLabel_Stub2_IncomeEarnings1", 50, 2192, 900, "", TextAlignment.TopLeft);
			this.xrLabel_Stub2_IncomeAmount1 = NewLabel("xrLabel_Stub2_IncomeAmount1", 1000, 2192, 450, "", TextAlignment.TopRight);
			this.xrLabel_Stub2_IncomeYTD1 = NewLabel("xrLabel_Stub2_IncomeYTD1", 1550, 2192, 500, "", TextAlignment.TopRight);
			this.xrLabel_Check_CheckValueInWords.CanGrow = false;
			this.xrLine_Stub1_IncomeSeparator = NewSeparator("xrLine_Stub1_IncomeSeparator", 1236);
			this.xrLine_Stub2_IncomeSeparator = NewSeparator("xrLine_Stub2_IncomeSeparator", 2167);
			this.xrLabel_Demo_Up = NewDemoLabel("xrLabel_Demo_Up", 200);
			this.xrLabel_Demo_Middle = NewDemoLabel("xrLabel_Demo_Middle", 1131);
			this.xrLabel_Demo_Down = NewDemoLabel("xrLabel_Demo_Down", 2062);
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
