using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class XtraReport_Ten99Center_PrintVendorCheck : XtraReport
	{
		public XtraReport_Ten99Center_PrintVendorCheck()
		{
			InitializeComponent();
		}

		/// <summary>
		/// One letter page in tenths of a millimetre: the check in the top third, stub 1 in the
		/// middle third and stub 2 in the bottom third.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.xrLabel_Check_PayDate = new XRLabel();
			this.xrLabel_Check_CheckValueInArabicNumerals = new XRLabel();
			this.xrLabel_Check_EmployeeName1 = new XRLabel();
			this.xrLabel_Check_CheckValueInWords = new XRLabel();
			this.xrLabel_Check_EmployeeName2 = new XRLabel();
			this.xrLabel_Check_PayPeriod = new XRLabel();
			this.xrLabel5 = new XRLabel();
			this.xrLabel7 = new XRLabel();
			this.xrLabel18 = new XRLabel();
			this.xrLabel_Stub1_BeginDate = new XRLabel();
			this.xrLabel_Stub1_EndDate = new XRLabel();
			this.xrLabel_Stub1_VoucherNumber = new XRLabel();
			this.xrLabel_Stub1_FedTaxableIncome = new XRLabel();
			this.xrLabel_Stub1_StateFilingStatus = new XRLabel();
			this.xrLabel_Stub1_FedFilingStatus = new XRLabel();
			this.xrLabel_Stub1_NetPay = new XRLabel();
			this.xrLabel_Stub1_EmployeeCityStateZip = new XRLabel();
			this.xrLabel_Stub1_EmployeeAddress1 = new XRLabel();
			this.xrLabel_Stub1_EmployeeSSNumber = new XRLabel();
			this.xrLabel_Stub1_EmployeeName = new XRLabel();
			this.xrLabel_Stub1_CompanyInfo = new XRLabel();
			this.xrLabel9 = new XRLabel();
			this.xrLabel10 = new XRLabel();
			this.xrLabel11 = new XRLabel();
			this.xrLabel12 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount2 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD2 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings2 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours2 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD1 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount1 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours1 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings1 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours3 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount3 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD3 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings3 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings4 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings5 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings6 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings7 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings8 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings9 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings10 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings11 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings12 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings13 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings14 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours4 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours5 = new XRLabel();
			this.xrLabel_Stub1_IncomeEarnings15 = new XRLabel();
			this.xrPanel_Stub1 = new XRPanel();
			this.xrLabel_Stub1_IncomeAmount4 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours6 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours7 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours8 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours9 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours10 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours11 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours12 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours13 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours14 = new XRLabel();
			this.xrLabel_Stub1_IncomeHours15 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount5 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount6 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount7 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount8 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount9 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount10 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount11 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount12 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount13 = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount14 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD4 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD5 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD6 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD7 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD8 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD9 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD10 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD11 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD12 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD13 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD14 = new XRLabel();
			this.xrLabel_Stub1_IncomeYTD15 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD1 = new XRLabel();
			this.xrLabel_Stub1_Taxable1 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount1 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName1 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName2 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName3 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName4 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName5 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName6 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName7 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName8 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName9 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName10 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName11 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName12 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName13 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName14 = new XRLabel();
			this.xrLabel_Stub1_TaxDedName15 = new XRLabel();
			this.xrLabel_Stub1_Taxable2 = new XRLabel();
			this.xrLabel_Stub1_Taxable3 = new XRLabel();
			this.xrLabel_Stub1_Taxable4 = new XRLabel();
			this.xrLabel_Stub1_Taxable5 = new XRLabel();
			this.xrLabel_Stub1_Taxable6 = new XRLabel();
			this.xrLabel_Stub1_Taxable7 = new XRLabel();
			this.xrLabel_Stub1_Taxable8 = new XRLabel();
			this.xrLabel_Stub1_Taxable9 = new XRLabel();
			this.xrLabel_Stub1_Taxable10 = new XRLabel();
			this.xrLabel_Stub1_Taxable11 = new XRLabel();
			this.xrLabel_Stub1_Taxable12 = new XRLabel();
			this.xrLabel_Stub1_Taxable13 = new XRLabel();
			this.xrLabel_Stub1_Taxable14 = new XRLabel();
			this.xrLabel_Stub1_Taxable15 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount2 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount3 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount4 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount5 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount6 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount7 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount8 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount9 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount10 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount11 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount12 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount13 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount14 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD2 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD3 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD4 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD5 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD6 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD7 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD8 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD9 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD10 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD11 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD12 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD13 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD14 = new XRLabel();
			this.xrLabel_Stub1_TaxDedYTD15 = new XRLabel();
			this.xrPanel_Stub2 = new XRPanel();
			this.xrLabel_Stub2_EmployeeName = new XRLabel();
			this.xrLabel20 = new XRLabel();
			this.xrLabel_Stub2_EmployeeSSNumber = new XRLabel();
			this.xrLabel_Stub2_EmployeeAddress1 = new XRLabel();
			this.xrLabel_Stub2_EmployeeCityStateZip = new XRLabel();
			this.xrLabel_Stub2_FedFilingStatus = new XRLabel();
			this.xrLabel22 = new XRLabel();
			this.xrLabel_Stub2_NetPay = new XRLabel();
			this.xrLabel_Stub2_StateFilingStatus = new XRLabel();
			this.xrLabel_Stub2_FedTaxableIncome = new XRLabel();
			this.xrLabel24 = new XRLabel();
			this.xrLabel_Stub2_EndDate = new XRLabel();
			this.xrLabel_Stub2_BeginDate = new XRLabel();
			this.xrLabel_Stub2_VoucherNumber = new XRLabel();
			this.xrLine_Stub1_TaxSeparator = new XRLine();
			this.xrLine_Stub1_IncomeSeparator = new XRLine();
			this.xrLine_Stub2_IncomeSeparator = new XRLine();
			this.xrLine_Stub2_TaxSeparator = new XRLine();
			this.xrLabel29 = new XRLabel();
			this.xrLabel30 = new XRLabel();
			this.xrLabel31 = new XRLabel();
			this.xrLabel32 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings1 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings2 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings3 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings4 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings5 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings6 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings7 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings8 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings9 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings10 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings11 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings12 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings13 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings14 = new XRLabel();
			this.xrLabel_Stub2_IncomeEarnings15 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours1 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours2 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours3 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours4 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours5 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours6 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours7 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours8 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours9 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours10 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours11 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours12 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours13 = new XRLabel();
			this.xrLabel_Stub2_IncomeHours14 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount1 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount2 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount3 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount4 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount5 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount6 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount7 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount8 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount9 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount10 = new XRLabel();
			this.xrLabel_Stub2_CompanyInfo = new XRLabel();
			this.xrLabel_Stub1_IncomeAmount15 = new XRLabel();
			this.xrLabel_Stub1_TaxDedAmount15 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount11 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount12 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount13 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount14 = new XRLabel();
			this.xrLabel_Stub2_IncomeAmount15 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD1 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD2 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD3 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD4 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD5 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD6 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD7 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD8 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD9 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD10 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD11 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD12 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD13 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD14 = new XRLabel();
			this.xrLabel_Stub2_IncomeYTD15 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName1 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName2 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName3 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName4 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName5 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName6 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName7 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName8 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName9 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName10 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName11 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName12 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName13 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName14 = new XRLabel();
			this.xrLabel_Stub2_Taxable1 = new XRLabel();
			this.xrLabel_Stub2_Taxable2 = new XRLabel();
			this.xrLabel_Stub2_Taxable3 = new XRLabel();
			this.xrLabel_Stub2_Taxable4 = new XRLabel();
			this.xrLabel_Stub2_Taxable5 = new XRLabel();
			this.xrLabel_Stub2_Taxable6 = new XRLabel();
			this.xrLabel_Stub2_Taxable7 = new XRLabel();
			this.xrLabel_Stub2_Taxable8 = new XRLabel();
			this.xrLabel_Stub2_Taxable9 = new XRLabel();
			this.xrLabel_Stub2_Taxable10 = new XRLabel();
			this.xrLabel_Stub2_Taxable11 = new XRLabel();
			this.xrLabel_Stub2_Taxable12 = new XRLabel();
			this.xrLabel_Stub2_Taxable13 = new XRLabel();
			this.xrLabel_Stub2_Taxable14 = new XRLabel();
			this.xrLabel_Stub2_TaxDedName15 = new XRLabel();
			this.xrLabel_Stub2_Taxable15 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount1 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount2 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount3 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount4 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount5 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount6 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount7 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount8 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount9 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount10 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount11 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount12 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount13 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount14 = new XRLabel();
			this.xrLabel_Stub2_TaxDedAmount15 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD1 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD2 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD3 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD4 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD5 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD6 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD7 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD8 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD9 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD10 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD11 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD12 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD13 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD14 = new XRLabel();
			this.xrLabel_Stub2_TaxDedYTD15 = new XRLabel();
			this.xrLabel_Stub2_PayDate = new XRLabel();
			this.xrLabel_Stub1_PayDate = new XRLabel();
			this.xrLabel_Stub2_IncomeHours15 = new XRLabel();
			this.xrLabel_Stub2_StateFilingStatusCaption = new XRLabel();
			this.xrLabel_Stub1_StateFilingStatusCaption = new XRLabel();
			this.xrLabel_Demo_Up = new XRLabel();
			this.xrLabel_Demo_Middle = new XRLabel();
			this.xrLabel_Demo_Down = new XRLabel();
			this.xrLabel_Stub2_IncomeHoursHeading = new XRLabel();
			this.xrLabel_Stub1_IncomeHoursHeading = new XRLabel();
			this.xrLabel_Check_EmployeeAddress_2 = new XRLabel();
			this.xrLabel_Check_EmployeeAddress_1 = new XRLabel();
			this.xrLabel_Check_EmployeeCityStateZip = new XRLabel();
			this.xrLabel_DirectDeposited_2 = new XRLabel();
			this.xrLabel_DirectDeposited_1 = new XRLabel();
			this.xrLabel_Stub1_VacHours = new XRLabel();
			this.xrLabel_Stub1_SickHours = new XRLabel();
			this.xrLabel_Stub2_VacHours = new XRLabel();
			this.xrLabel_Stub2_SickHours = new XRLabel();
			this.xrLabel_Stub1_VacHoursCaption = new XRLabel();
			this.xrLabel_Stub1_SickHoursCaption = new XRLabel();
			this.xrLabel_Stub2_SickHoursCaption = new XRLabel();
			this.xrLabel_Stub2_VacHoursCaption = new XRLabel();
			this.xrLabel_Stub1_VoucherNumberCaption = new XRLabel();
			this.xrLabel_Stub1_PayDateCaption = new XRLabel();
			this.xrLabel_Stub1_NetPayCaption = new XRLabel();
			this.xrLabel_Stub2_VoucherNumberCaption = new XRLabel();
			this.xrLabel_Stub2_NetPayCaption = new XRLabel();
			this.xrLabel_Stub2_PayDateCaption = new XRLabel();
			this.xrLabel_Stub1_EndDateCaption = new XRLabel();
			this.xrLabel_Stub2_EndDateCaption = new XRLabel();
			this.xrLabel_Stub1_IncomeEarningsCaption = new XRLabel();
			this.xrLabel_Stub2_IncomeEarningsCaption = new XRLabel();
			this.xrLabel_Stub1_IncomeAmountCaption = new XRLabel();
			this.xrLabel_Stub2_IncomeAmountCaption = new XRLabel();
			this.xrLabel_Stub1_IncomeYTDCaption = new XRLabel();
			this.xrLabel_Stub2_IncomeYTDCaption = new XRLabel();
			this.xrLabel_Check_PayDate.Location = new System.Drawing.Point(50, 20);
			this.xrLabel_Check_PayDate.Name = "xrLabel_Check_PayDate";
			this.xrLabel_Check_PayDate.Size = new System.Drawing.Size(494, 25);
			this.xrLabel_Check_CheckValueInArabicNumerals.Location = new System.Drawing.Point(564, 20);
			this.xrLabel_Check_CheckValueInArabicNumerals.Name = "xrLabel_Check_CheckValueInArabicNumerals";
			this.xrLabel_Check_CheckValueInArabicNumerals.Size = new System.Drawing.Size(494, 25);
			this.xrLabel_Check_EmployeeName1.Location = new System.Drawing.Point(50, 80);
			this.xrLabel_Check_EmployeeName1.Name = "xrLabel_Check_EmployeeName1";
			this.xrLabel_Check_EmployeeName1.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Check_CheckValueInWords.Location = new System.Drawing.Point(1078, 20);
			this.xrLabel_Check_CheckValueInWords.Name = "xrLabel_Check_CheckValueInWords";
			this.xrLabel_Check_CheckValueInWords.Size = new System.Drawing.Size(494, 25);
			this.xrLabel_Check_EmployeeName2.Location = new System.Drawing.Point(50, 110);
			this.xrLabel_Check_EmployeeName2.Name = "xrLabel_Check_EmployeeName2";
			this.xrLabel_Check_EmployeeName2.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Check_PayPeriod.Location = new System.Drawing.Point(1592, 20);
			this.xrLabel_Check_PayPeriod.Name = "xrLabel_Check_PayPeriod";
			this.xrLabel_Check_PayPeriod.Size = new System.Drawing.Size(494, 25);
			this.xrLabel5.Location = new System.Drawing.Point(564, 80);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Size = new System.Drawing.Size(504, 25);
			this.xrLabel7.Location = new System.Drawing.Point(564, 140);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Size = new System.Drawing.Size(504, 25);
			this.xrLabel18.Location = new System.Drawing.Point(564, 470);
			this.xrLabel18.Name = "xrLabel18";
			this.xrLabel18.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Stub1_BeginDate.Location = new System.Drawing.Point(50, 951);
			this.xrLabel_Stub1_BeginDate.Name = "xrLabel_Stub1_BeginDate";
			this.xrLabel_Stub1_BeginDate.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_EndDate.Location = new System.Drawing.Point(564, 951);
			this.xrLabel_Stub1_EndDate.Name = "xrLabel_Stub1_EndDate";
			this.xrLabel_Stub1_EndDate.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_VoucherNumber.Location = new System.Drawing.Point(1078, 951);
			this.xrLabel_Stub1_VoucherNumber.Name = "xrLabel_Stub1_VoucherNumber";
			this.xrLabel_Stub1_VoucherNumber.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_FedTaxableIncome.Location = new System.Drawing.Point(1592, 951);
			this.xrLabel_Stub1_FedTaxableIncome.Name = "xrLabel_Stub1_FedTaxableIncome";
			this.xrLabel_Stub1_FedTaxableIncome.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_StateFilingStatus.Location = new System.Drawing.Point(50, 989);
			this.xrLabel_Stub1_StateFilingStatus.Name = "xrLabel_Stub1_StateFilingStatus";
			this.xrLabel_Stub1_StateFilingStatus.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_FedFilingStatus.Location = new System.Drawing.Point(564, 989);
			this.xrLabel_Stub1_FedFilingStatus.Name = "xrLabel_Stub1_FedFilingStatus";
			this.xrLabel_Stub1_FedFilingStatus.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_NetPay.Location = new System.Drawing.Point(1078, 989);
			this.xrLabel_Stub1_NetPay.Name = "xrLabel_Stub1_NetPay";
			this.xrLabel_Stub1_NetPay.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_EmployeeCityStateZip.Location = new System.Drawing.Point(1592, 989);
			this.xrLabel_Stub1_EmployeeCityStateZip.Name = "xrLabel_Stub1_EmployeeCityStateZip";
			this.xrLabel_Stub1_EmployeeCityStateZip.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_EmployeeAddress1.Location = new System.Drawing.Point(50, 1027);
			this.xrLabel_Stub1_EmployeeAddress1.Name = "xrLabel_Stub1_EmployeeAddress1";
			this.xrLabel_Stub1_EmployeeAddress1.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_EmployeeSSNumber.Location = new System.Drawing.Point(564, 1027);
			this.xrLabel_Stub1_EmployeeSSNumber.Name = "xrLabel_Stub1_EmployeeSSNumber";
			this.xrLabel_Stub1_EmployeeSSNumber.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_EmployeeName.Location = new System.Drawing.Point(1078, 1027);
			this.xrLabel_Stub1_EmployeeName.Name = "xrLabel_Stub1_EmployeeName";
			this.xrLabel_Stub1_EmployeeName.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_CompanyInfo.Location = new System.Drawing.Point(1592, 1027);
			this.xrLabel_Stub1_CompanyInfo.Name = "xrLabel_Stub1_CompanyInfo";
			this.xrLabel_Stub1_CompanyInfo.Size = new System.Drawing.Size(494, 32);
			this.xrLabel9.Location = new System.Drawing.Point(564, 200);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Size = new System.Drawing.Size(504, 25);
			this.xrLabel10.Location = new System.Drawing.Point(564, 230);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Size = new System.Drawing.Size(504, 25);
			this.xrLabel11.Location = new System.Drawing.Point(564, 260);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Size = new System.Drawing.Size(504, 25);
			this.xrLabel12.Location = new System.Drawing.Point(564, 290);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Stub1_IncomeAmount2.Location = new System.Drawing.Point(50, 1293);
			this.xrLabel_Stub1_IncomeAmount2.Name = "xrLabel_Stub1_IncomeAmount2";
			this.xrLabel_Stub1_IncomeAmount2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD2.Location = new System.Drawing.Point(307, 1293);
			this.xrLabel_Stub1_IncomeYTD2.Name = "xrLabel_Stub1_IncomeYTD2";
			this.xrLabel_Stub1_IncomeYTD2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings2.Location = new System.Drawing.Point(564, 1293);
			this.xrLabel_Stub1_IncomeEarnings2.Name = "xrLabel_Stub1_IncomeEarnings2";
			this.xrLabel_Stub1_IncomeEarnings2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours2.Location = new System.Drawing.Point(821, 1293);
			this.xrLabel_Stub1_IncomeHours2.Name = "xrLabel_Stub1_IncomeHours2";
			this.xrLabel_Stub1_IncomeHours2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD1.Location = new System.Drawing.Point(307, 1255);
			this.xrLabel_Stub1_IncomeYTD1.Name = "xrLabel_Stub1_IncomeYTD1";
			this.xrLabel_Stub1_IncomeYTD1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount1.Location = new System.Drawing.Point(50, 1255);
			this.xrLabel_Stub1_IncomeAmount1.Name = "xrLabel_Stub1_IncomeAmount1";
			this.xrLabel_Stub1_IncomeAmount1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours1.Location = new System.Drawing.Point(821, 1255);
			this.xrLabel_Stub1_IncomeHours1.Name = "xrLabel_Stub1_IncomeHours1";
			this.xrLabel_Stub1_IncomeHours1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings1.Location = new System.Drawing.Point(564, 1255);
			this.xrLabel_Stub1_IncomeEarnings1.Name = "xrLabel_Stub1_IncomeEarnings1";
			this.xrLabel_Stub1_IncomeEarnings1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours3.Location = new System.Drawing.Point(821, 1331);
			this.xrLabel_Stub1_IncomeHours3.Name = "xrLabel_Stub1_IncomeHours3";
			this.xrLabel_Stub1_IncomeHours3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount3.Location = new System.Drawing.Point(50, 1331);
			this.xrLabel_Stub1_IncomeAmount3.Name = "xrLabel_Stub1_IncomeAmount3";
			this.xrLabel_Stub1_IncomeAmount3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD3.Location = new System.Drawing.Point(307, 1331);
			this.xrLabel_Stub1_IncomeYTD3.Name = "xrLabel_Stub1_IncomeYTD3";
			this.xrLabel_Stub1_IncomeYTD3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings3.Location = new System.Drawing.Point(564, 1331);
			this.xrLabel_Stub1_IncomeEarnings3.Name = "xrLabel_Stub1_IncomeEarnings3";
			this.xrLabel_Stub1_IncomeEarnings3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings4.Location = new System.Drawing.Point(564, 1369);
			this.xrLabel_Stub1_IncomeEarnings4.Name = "xrLabel_Stub1_IncomeEarnings4";
			this.xrLabel_Stub1_IncomeEarnings4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings5.Location = new System.Drawing.Point(564, 1407);
			this.xrLabel_Stub1_IncomeEarnings5.Name = "xrLabel_Stub1_IncomeEarnings5";
			this.xrLabel_Stub1_IncomeEarnings5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings6.Location = new System.Drawing.Point(564, 1445);
			this.xrLabel_Stub1_IncomeEarnings6.Name = "xrLabel_Stub1_IncomeEarnings6";
			this.xrLabel_Stub1_IncomeEarnings6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings7.Location = new System.Drawing.Point(564, 1483);
			this.xrLabel_Stub1_IncomeEarnings7.Name = "xrLabel_Stub1_IncomeEarnings7";
			this.xrLabel_Stub1_IncomeEarnings7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings8.Location = new System.Drawing.Point(564, 1521);
			this.xrLabel_Stub1_IncomeEarnings8.Name = "xrLabel_Stub1_IncomeEarnings8";
			this.xrLabel_Stub1_IncomeEarnings8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings9.Location = new System.Drawing.Point(564, 1559);
			this.xrLabel_Stub1_IncomeEarnings9.Name = "xrLabel_Stub1_IncomeEarnings9";
			this.xrLabel_Stub1_IncomeEarnings9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings10.Location = new System.Drawing.Point(564, 1597);
			this.xrLabel_Stub1_IncomeEarnings10.Name = "xrLabel_Stub1_IncomeEarnings10";
			this.xrLabel_Stub1_IncomeEarnings10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings11.Location = new System.Drawing.Point(564, 1635);
			this.xrLabel_Stub1_IncomeEarnings11.Name = "xrLabel_Stub1_IncomeEarnings11";
			this.xrLabel_Stub1_IncomeEarnings11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings12.Location = new System.Drawing.Point(564, 1673);
			this.xrLabel_Stub1_IncomeEarnings12.Name = "xrLabel_Stub1_IncomeEarnings12";
			this.xrLabel_Stub1_IncomeEarnings12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings13.Location = new System.Drawing.Point(564, 1711);
			this.xrLabel_Stub1_IncomeEarnings13.Name = "xrLabel_Stub1_IncomeEarnings13";
			this.xrLabel_Stub1_IncomeEarnings13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings14.Location = new System.Drawing.Point(564, 1749);
			this.xrLabel_Stub1_IncomeEarnings14.Name = "xrLabel_Stub1_IncomeEarnings14";
			this.xrLabel_Stub1_IncomeEarnings14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours4.Location = new System.Drawing.Point(821, 1369);
			this.xrLabel_Stub1_IncomeHours4.Name = "xrLabel_Stub1_IncomeHours4";
			this.xrLabel_Stub1_IncomeHours4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours5.Location = new System.Drawing.Point(821, 1407);
			this.xrLabel_Stub1_IncomeHours5.Name = "xrLabel_Stub1_IncomeHours5";
			this.xrLabel_Stub1_IncomeHours5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeEarnings15.Location = new System.Drawing.Point(564, 1787);
			this.xrLabel_Stub1_IncomeEarnings15.Name = "xrLabel_Stub1_IncomeEarnings15";
			this.xrLabel_Stub1_IncomeEarnings15.Size = new System.Drawing.Size(247, 32);
			this.xrPanel_Stub1.Location = new System.Drawing.Point(50, 1065);
			this.xrPanel_Stub1.Name = "xrPanel_Stub1";
			this.xrPanel_Stub1.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_IncomeAmount4.Location = new System.Drawing.Point(50, 1369);
			this.xrLabel_Stub1_IncomeAmount4.Name = "xrLabel_Stub1_IncomeAmount4";
			this.xrLabel_Stub1_IncomeAmount4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours6.Location = new System.Drawing.Point(821, 1445);
			this.xrLabel_Stub1_IncomeHours6.Name = "xrLabel_Stub1_IncomeHours6";
			this.xrLabel_Stub1_IncomeHours6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours7.Location = new System.Drawing.Point(821, 1483);
			this.xrLabel_Stub1_IncomeHours7.Name = "xrLabel_Stub1_IncomeHours7";
			this.xrLabel_Stub1_IncomeHours7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours8.Location = new System.Drawing.Point(821, 1521);
			this.xrLabel_Stub1_IncomeHours8.Name = "xrLabel_Stub1_IncomeHours8";
			this.xrLabel_Stub1_IncomeHours8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours9.Location = new System.Drawing.Point(821, 1559);
			this.xrLabel_Stub1_IncomeHours9.Name = "xrLabel_Stub1_IncomeHours9";
			this.xrLabel_Stub1_IncomeHours9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours10.Location = new System.Drawing.Point(821, 1597);
			this.xrLabel_Stub1_IncomeHours10.Name = "xrLabel_Stub1_IncomeHours10";
			this.xrLabel_Stub1_IncomeHours10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours11.Location = new System.Drawing.Point(821, 1635);
			this.xrLabel_Stub1_IncomeHours11.Name = "xrLabel_Stub1_IncomeHours11";
			this.xrLabel_Stub1_IncomeHours11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours12.Location = new System.Drawing.Point(821, 1673);
			this.xrLabel_Stub1_IncomeHours12.Name = "xrLabel_Stub1_IncomeHours12";
			this.xrLabel_Stub1_IncomeHours12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours13.Location = new System.Drawing.Point(821, 1711);
			this.xrLabel_Stub1_IncomeHours13.Name = "xrLabel_Stub1_IncomeHours13";
			this.xrLabel_Stub1_IncomeHours13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours14.Location = new System.Drawing.Point(821, 1749);
			this.xrLabel_Stub1_IncomeHours14.Name = "xrLabel_Stub1_IncomeHours14";
			this.xrLabel_Stub1_IncomeHours14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeHours15.Location = new System.Drawing.Point(821, 1787);
			this.xrLabel_Stub1_IncomeHours15.Name = "xrLabel_Stub1_IncomeHours15";
			this.xrLabel_Stub1_IncomeHours15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount5.Location = new System.Drawing.Point(50, 1407);
			this.xrLabel_Stub1_IncomeAmount5.Name = "xrLabel_Stub1_IncomeAmount5";
			this.xrLabel_Stub1_IncomeAmount5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount6.Location = new System.Drawing.Point(50, 1445);
			this.xrLabel_Stub1_IncomeAmount6.Name = "xrLabel_Stub1_IncomeAmount6";
			this.xrLabel_Stub1_IncomeAmount6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount7.Location = new System.Drawing.Point(50, 1483);
			this.xrLabel_Stub1_IncomeAmount7.Name = "xrLabel_Stub1_IncomeAmount7";
			this.xrLabel_Stub1_IncomeAmount7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount8.Location = new System.Drawing.Point(50, 1521);
			this.xrLabel_Stub1_IncomeAmount8.Name = "xrLabel_Stub1_IncomeAmount8";
			this.xrLabel_Stub1_IncomeAmount8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount9.Location = new System.Drawing.Point(50, 1559);
			this.xrLabel_Stub1_IncomeAmount9.Name = "xrLabel_Stub1_IncomeAmount9";
			this.xrLabel_Stub1_IncomeAmount9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount10.Location = new System.Drawing.Point(50, 1597);
			this.xrLabel_Stub1_IncomeAmount10.Name = "xrLabel_Stub1_IncomeAmount10";
			this.xrLabel_Stub1_IncomeAmount10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount11.Location = new System.Drawing.Point(50, 1635);
			this.xrLabel_Stub1_IncomeAmount11.Name = "xrLabel_Stub1_IncomeAmount11";
			this.xrLabel_Stub1_IncomeAmount11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount12.Location = new System.Drawing.Point(50, 1673);
			this.xrLabel_Stub1_IncomeAmount12.Name = "xrLabel_Stub1_IncomeAmount12";
			this.xrLabel_Stub1_IncomeAmount12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount13.Location = new System.Drawing.Point(50, 1711);
			this.xrLabel_Stub1_IncomeAmount13.Name = "xrLabel_Stub1_IncomeAmount13";
			this.xrLabel_Stub1_IncomeAmount13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeAmount14.Location = new System.Drawing.Point(50, 1749);
			this.xrLabel_Stub1_IncomeAmount14.Name = "xrLabel_Stub1_IncomeAmount14";
			this.xrLabel_Stub1_IncomeAmount14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD4.Location = new System.Drawing.Point(307, 1369);
			this.xrLabel_Stub1_IncomeYTD4.Name = "xrLabel_Stub1_IncomeYTD4";
			this.xrLabel_Stub1_IncomeYTD4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD5.Location = new System.Drawing.Point(307, 1407);
			this.xrLabel_Stub1_IncomeYTD5.Name = "xrLabel_Stub1_IncomeYTD5";
			this.xrLabel_Stub1_IncomeYTD5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD6.Location = new System.Drawing.Point(307, 1445);
			this.xrLabel_Stub1_IncomeYTD6.Name = "xrLabel_Stub1_IncomeYTD6";
			this.xrLabel_Stub1_IncomeYTD6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD7.Location = new System.Drawing.Point(307, 1483);
			this.xrLabel_Stub1_IncomeYTD7.Name = "xrLabel_Stub1_IncomeYTD7";
			this.xrLabel_Stub1_IncomeYTD7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD8.Location = new System.Drawing.Point(307, 1521);
			this.xrLabel_Stub1_IncomeYTD8.Name = "xrLabel_Stub1_IncomeYTD8";
			this.xrLabel_Stub1_IncomeYTD8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD9.Location = new System.Drawing.Point(307, 1559);
			this.xrLabel_Stub1_IncomeYTD9.Name = "xrLabel_Stub1_IncomeYTD9";
			this.xrLabel_Stub1_IncomeYTD9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD10.Location = new System.Drawing.Point(307, 1597);
			this.xrLabel_Stub1_IncomeYTD10.Name = "xrLabel_Stub1_IncomeYTD10";
			this.xrLabel_Stub1_IncomeYTD10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD11.Location = new System.Drawing.Point(307, 1635);
			this.xrLabel_Stub1_IncomeYTD11.Name = "xrLabel_Stub1_IncomeYTD11";
			this.xrLabel_Stub1_IncomeYTD11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD12.Location = new System.Drawing.Point(307, 1673);
			this.xrLabel_Stub1_IncomeYTD12.Name = "xrLabel_Stub1_IncomeYTD12";
			this.xrLabel_Stub1_IncomeYTD12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD13.Location = new System.Drawing.Point(307, 1711);
			this.xrLabel_Stub1_IncomeYTD13.Name = "xrLabel_Stub1_IncomeYTD13";
			this.xrLabel_Stub1_IncomeYTD13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD14.Location = new System.Drawing.Point(307, 1749);
			this.xrLabel_Stub1_IncomeYTD14.Name = "xrLabel_Stub1_IncomeYTD14";
			this.xrLabel_Stub1_IncomeYTD14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_IncomeYTD15.Location = new System.Drawing.Point(307, 1787);
			this.xrLabel_Stub1_IncomeYTD15.Name = "xrLabel_Stub1_IncomeYTD15";
			this.xrLabel_Stub1_IncomeYTD15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD1.Location = new System.Drawing.Point(1078, 1255);
			this.xrLabel_Stub1_TaxDedYTD1.Name = "xrLabel_Stub1_TaxDedYTD1";
			this.xrLabel_Stub1_TaxDedYTD1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable1.Location = new System.Drawing.Point(1335, 1255);
			this.xrLabel_Stub1_Taxable1.Name = "xrLabel_Stub1_Taxable1";
			this.xrLabel_Stub1_Taxable1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount1.Location = new System.Drawing.Point(1592, 1255);
			this.xrLabel_Stub1_TaxDedAmount1.Name = "xrLabel_Stub1_TaxDedAmount1";
			this.xrLabel_Stub1_TaxDedAmount1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName1.Location = new System.Drawing.Point(1849, 1255);
			this.xrLabel_Stub1_TaxDedName1.Name = "xrLabel_Stub1_TaxDedName1";
			this.xrLabel_Stub1_TaxDedName1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName2.Location = new System.Drawing.Point(1849, 1293);
			this.xrLabel_Stub1_TaxDedName2.Name = "xrLabel_Stub1_TaxDedName2";
			this.xrLabel_Stub1_TaxDedName2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName3.Location = new System.Drawing.Point(1849, 1331);
			this.xrLabel_Stub1_TaxDedName3.Name = "xrLabel_Stub1_TaxDedName3";
			this.xrLabel_Stub1_TaxDedName3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName4.Location = new System.Drawing.Point(1849, 1369);
			this.xrLabel_Stub1_TaxDedName4.Name = "xrLabel_Stub1_TaxDedName4";
			this.xrLabel_Stub1_TaxDedName4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName5.Location = new System.Drawing.Point(1849, 1407);
			this.xrLabel_Stub1_TaxDedName5.Name = "xrLabel_Stub1_TaxDedName5";
			this.xrLabel_Stub1_TaxDedName5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName6.Location = new System.Drawing.Point(1849, 1445);
			this.xrLabel_Stub1_TaxDedName6.Name = "xrLabel_Stub1_TaxDedName6";
			this.xrLabel_Stub1_TaxDedName6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName7.Location = new System.Drawing.Point(1849, 1483);
			this.xrLabel_Stub1_TaxDedName7.Name = "xrLabel_Stub1_TaxDedName7";
			this.xrLabel_Stub1_TaxDedName7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName8.Location = new System.Drawing.Point(1849, 1521);
			this.xrLabel_Stub1_TaxDedName8.Name = "xrLabel_Stub1_TaxDedName8";
			this.xrLabel_Stub1_TaxDedName8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName9.Location = new System.Drawing.Point(1849, 1559);
			this.xrLabel_Stub1_TaxDedName9.Name = "xrLabel_Stub1_TaxDedName9";
			this.xrLabel_Stub1_TaxDedName9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName10.Location = new System.Drawing.Point(1849, 1597);
			this.xrLabel_Stub1_TaxDedName10.Name = "xrLabel_Stub1_TaxDedName10";
			this.xrLabel_Stub1_TaxDedName10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName11.Location = new System.Drawing.Point(1849, 1635);
			this.xrLabel_Stub1_TaxDedName11.Name = "xrLabel_Stub1_TaxDedName11";
			this.xrLabel_Stub1_TaxDedName11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName12.Location = new System.Drawing.Point(1849, 1673);
			this.xrLabel_Stub1_TaxDedName12.Name = "xrLabel_Stub1_TaxDedName12";
			this.xrLabel_Stub1_TaxDedName12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName13.Location = new System.Drawing.Point(1849, 1711);
			this.xrLabel_Stub1_TaxDedName13.Name = "xrLabel_Stub1_TaxDedName13";
			this.xrLabel_Stub1_TaxDedName13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName14.Location = new System.Drawing.Point(1849, 1749);
			this.xrLabel_Stub1_TaxDedName14.Name = "xrLabel_Stub1_TaxDedName14";
			this.xrLabel_Stub1_TaxDedName14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedName15.Location = new System.Drawing.Point(1849, 1787);
			this.xrLabel_Stub1_TaxDedName15.Name = "xrLabel_Stub1_TaxDedName15";
			this.xrLabel_Stub1_TaxDedName15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable2.Location = new System.Drawing.Point(1335, 1293);
			this.xrLabel_Stub1_Taxable2.Name = "xrLabel_Stub1_Taxable2";
			this.xrLabel_Stub1_Taxable2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable3.Location = new System.Drawing.Point(1335, 1331);
			this.xrLabel_Stub1_Taxable3.Name = "xrLabel_Stub1_Taxable3";
			this.xrLabel_Stub1_Taxable3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable4.Location = new System.Drawing.Point(1335, 1369);
			this.xrLabel_Stub1_Taxable4.Name = "xrLabel_Stub1_Taxable4";
			this.xrLabel_Stub1_Taxable4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable5.Location = new System.Drawing.Point(1335, 1407);
			this.xrLabel_Stub1_Taxable5.Name = "xrLabel_Stub1_Taxable5";
			this.xrLabel_Stub1_Taxable5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable6.Location = new System.Drawing.Point(1335, 1445);
			this.xrLabel_Stub1_Taxable6.Name = "xrLabel_Stub1_Taxable6";
			this.xrLabel_Stub1_Taxable6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable7.Location = new System.Drawing.Point(1335, 1483);
			this.xrLabel_Stub1_Taxable7.Name = "xrLabel_Stub1_Taxable7";
			this.xrLabel_Stub1_Taxable7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable8.Location = new System.Drawing.Point(1335, 1521);
			this.xrLabel_Stub1_Taxable8.Name = "xrLabel_Stub1_Taxable8";
			this.xrLabel_Stub1_Taxable8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable9.Location = new System.Drawing.Point(1335, 1559);
			this.xrLabel_Stub1_Taxable9.Name = "xrLabel_Stub1_Taxable9";
			this.xrLabel_Stub1_Taxable9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable10.Location = new System.Drawing.Point(1335, 1597);
			this.xrLabel_Stub1_Taxable10.Name = "xrLabel_Stub1_Taxable10";
			this.xrLabel_Stub1_Taxable10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable11.Location = new System.Drawing.Point(1335, 1635);
			this.xrLabel_Stub1_Taxable11.Name = "xrLabel_Stub1_Taxable11";
			this.xrLabel_Stub1_Taxable11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable12.Location = new System.Drawing.Point(1335, 1673);
			this.xrLabel_Stub1_Taxable12.Name = "xrLabel_Stub1_Taxable12";
			this.xrLabel_Stub1_Taxable12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable13.Location = new System.Drawing.Point(1335, 1711);
			this.xrLabel_Stub1_Taxable13.Name = "xrLabel_Stub1_Taxable13";
			this.xrLabel_Stub1_Taxable13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable14.Location = new System.Drawing.Point(1335, 1749);
			this.xrLabel_Stub1_Taxable14.Name = "xrLabel_Stub1_Taxable14";
			this.xrLabel_Stub1_Taxable14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_Taxable15.Location = new System.Drawing.Point(1335, 1787);
			this.xrLabel_Stub1_Taxable15.Name = "xrLabel_Stub1_Taxable15";
			this.xrLabel_Stub1_Taxable15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount2.Location = new System.Drawing.Point(1592, 1293);
			this.xrLabel_Stub1_TaxDedAmount2.Name = "xrLabel_Stub1_TaxDedAmount2";
			this.xrLabel_Stub1_TaxDedAmount2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount3.Location = new System.Drawing.Point(1592, 1331);
			this.xrLabel_Stub1_TaxDedAmount3.Name = "xrLabel_Stub1_TaxDedAmount3";
			this.xrLabel_Stub1_TaxDedAmount3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount4.Location = new System.Drawing.Point(1592, 1369);
			this.xrLabel_Stub1_TaxDedAmount4.Name = "xrLabel_Stub1_TaxDedAmount4";
			this.xrLabel_Stub1_TaxDedAmount4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount5.Location = new System.Drawing.Point(1592, 1407);
			this.xrLabel_Stub1_TaxDedAmount5.Name = "xrLabel_Stub1_TaxDedAmount5";
			this.xrLabel_Stub1_TaxDedAmount5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount6.Location = new System.Drawing.Point(1592, 1445);
			this.xrLabel_Stub1_TaxDedAmount6.Name = "xrLabel_Stub1_TaxDedAmount6";
			this.xrLabel_Stub1_TaxDedAmount6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount7.Location = new System.Drawing.Point(1592, 1483);
			this.xrLabel_Stub1_TaxDedAmount7.Name = "xrLabel_Stub1_TaxDedAmount7";
			this.xrLabel_Stub1_TaxDedAmount7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount8.Location = new System.Drawing.Point(1592, 1521);
			this.xrLabel_Stub1_TaxDedAmount8.Name = "xrLabel_Stub1_TaxDedAmount8";
			this.xrLabel_Stub1_TaxDedAmount8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount9.Location = new System.Drawing.Point(1592, 1559);
			this.xrLabel_Stub1_TaxDedAmount9.Name = "xrLabel_Stub1_TaxDedAmount9";
			this.xrLabel_Stub1_TaxDedAmount9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount10.Location = new System.Drawing.Point(1592, 1597);
			this.xrLabel_Stub1_TaxDedAmount10.Name = "xrLabel_Stub1_TaxDedAmount10";
			this.xrLabel_Stub1_TaxDedAmount10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount11.Location = new System.Drawing.Point(1592, 1635);
			this.xrLabel_Stub1_TaxDedAmount11.Name = "xrLabel_Stub1_TaxDedAmount11";
			this.xrLabel_Stub1_TaxDedAmount11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount12.Location = new System.Drawing.Point(1592, 1673);
			this.xrLabel_Stub1_TaxDedAmount12.Name = "xrLabel_Stub1_TaxDedAmount12";
			this.xrLabel_Stub1_TaxDedAmount12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount13.Location = new System.Drawing.Point(1592, 1711);
			this.xrLabel_Stub1_TaxDedAmount13.Name = "xrLabel_Stub1_TaxDedAmount13";
			this.xrLabel_Stub1_TaxDedAmount13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount14.Location = new System.Drawing.Point(1592, 1749);
			this.xrLabel_Stub1_TaxDedAmount14.Name = "xrLabel_Stub1_TaxDedAmount14";
			this.xrLabel_Stub1_TaxDedAmount14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD2.Location = new System.Drawing.Point(1078, 1293);
			this.xrLabel_Stub1_TaxDedYTD2.Name = "xrLabel_Stub1_TaxDedYTD2";
			this.xrLabel_Stub1_TaxDedYTD2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD3.Location = new System.Drawing.Point(1078, 1331);
			this.xrLabel_Stub1_TaxDedYTD3.Name = "xrLabel_Stub1_TaxDedYTD3";
			this.xrLabel_Stub1_TaxDedYTD3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD4.Location = new System.Drawing.Point(1078, 1369);
			this.xrLabel_Stub1_TaxDedYTD4.Name = "xrLabel_Stub1_TaxDedYTD4";
			this.xrLabel_Stub1_TaxDedYTD4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD5.Location = new System.Drawing.Point(1078, 1407);
			this.xrLabel_Stub1_TaxDedYTD5.Name = "xrLabel_Stub1_TaxDedYTD5";
			this.xrLabel_Stub1_TaxDedYTD5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD6.Location = new System.Drawing.Point(1078, 1445);
			this.xrLabel_Stub1_TaxDedYTD6.Name = "xrLabel_Stub1_TaxDedYTD6";
			this.xrLabel_Stub1_TaxDedYTD6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD7.Location = new System.Drawing.Point(1078, 1483);
			this.xrLabel_Stub1_TaxDedYTD7.Name = "xrLabel_Stub1_TaxDedYTD7";
			this.xrLabel_Stub1_TaxDedYTD7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD8.Location = new System.Drawing.Point(1078, 1521);
			this.xrLabel_Stub1_TaxDedYTD8.Name = "xrLabel_Stub1_TaxDedYTD8";
			this.xrLabel_Stub1_TaxDedYTD8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD9.Location = new System.Drawing.Point(1078, 1559);
			this.xrLabel_Stub1_TaxDedYTD9.Name = "xrLabel_Stub1_TaxDedYTD9";
			this.xrLabel_Stub1_TaxDedYTD9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD10.Location = new System.Drawing.Point(1078, 1597);
			this.xrLabel_Stub1_TaxDedYTD10.Name = "xrLabel_Stub1_TaxDedYTD10";
			this.xrLabel_Stub1_TaxDedYTD10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD11.Location = new System.Drawing.Point(1078, 1635);
			this.xrLabel_Stub1_TaxDedYTD11.Name = "xrLabel_Stub1_TaxDedYTD11";
			this.xrLabel_Stub1_TaxDedYTD11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD12.Location = new System.Drawing.Point(1078, 1673);
			this.xrLabel_Stub1_TaxDedYTD12.Name = "xrLabel_Stub1_TaxDedYTD12";
			this.xrLabel_Stub1_TaxDedYTD12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD13.Location = new System.Drawing.Point(1078, 1711);
			this.xrLabel_Stub1_TaxDedYTD13.Name = "xrLabel_Stub1_TaxDedYTD13";
			this.xrLabel_Stub1_TaxDedYTD13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD14.Location = new System.Drawing.Point(1078, 1749);
			this.xrLabel_Stub1_TaxDedYTD14.Name = "xrLabel_Stub1_TaxDedYTD14";
			this.xrLabel_Stub1_TaxDedYTD14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedYTD15.Location = new System.Drawing.Point(1078, 1787);
			this.xrLabel_Stub1_TaxDedYTD15.Name = "xrLabel_Stub1_TaxDedYTD15";
			this.xrLabel_Stub1_TaxDedYTD15.Size = new System.Drawing.Size(247, 32);
			this.xrPanel_Stub2.Location = new System.Drawing.Point(50, 1882);
			this.xrPanel_Stub2.Name = "xrPanel_Stub2";
			this.xrPanel_Stub2.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_EmployeeName.Location = new System.Drawing.Point(564, 1882);
			this.xrLabel_Stub2_EmployeeName.Name = "xrLabel_Stub2_EmployeeName";
			this.xrLabel_Stub2_EmployeeName.Size = new System.Drawing.Size(494, 32);
			this.xrLabel20.Location = new System.Drawing.Point(564, 530);
			this.xrLabel20.Name = "xrLabel20";
			this.xrLabel20.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Stub2_EmployeeSSNumber.Location = new System.Drawing.Point(1078, 1882);
			this.xrLabel_Stub2_EmployeeSSNumber.Name = "xrLabel_Stub2_EmployeeSSNumber";
			this.xrLabel_Stub2_EmployeeSSNumber.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_EmployeeAddress1.Location = new System.Drawing.Point(1592, 1882);
			this.xrLabel_Stub2_EmployeeAddress1.Name = "xrLabel_Stub2_EmployeeAddress1";
			this.xrLabel_Stub2_EmployeeAddress1.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_EmployeeCityStateZip.Location = new System.Drawing.Point(50, 1920);
			this.xrLabel_Stub2_EmployeeCityStateZip.Name = "xrLabel_Stub2_EmployeeCityStateZip";
			this.xrLabel_Stub2_EmployeeCityStateZip.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_FedFilingStatus.Location = new System.Drawing.Point(564, 1920);
			this.xrLabel_Stub2_FedFilingStatus.Name = "xrLabel_Stub2_FedFilingStatus";
			this.xrLabel_Stub2_FedFilingStatus.Size = new System.Drawing.Size(494, 32);
			this.xrLabel22.Location = new System.Drawing.Point(564, 590);
			this.xrLabel22.Name = "xrLabel22";
			this.xrLabel22.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Stub2_NetPay.Location = new System.Drawing.Point(1078, 1920);
			this.xrLabel_Stub2_NetPay.Name = "xrLabel_Stub2_NetPay";
			this.xrLabel_Stub2_NetPay.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_StateFilingStatus.Location = new System.Drawing.Point(1592, 1920);
			this.xrLabel_Stub2_StateFilingStatus.Name = "xrLabel_Stub2_StateFilingStatus";
			this.xrLabel_Stub2_StateFilingStatus.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_FedTaxableIncome.Location = new System.Drawing.Point(50, 1958);
			this.xrLabel_Stub2_FedTaxableIncome.Name = "xrLabel_Stub2_FedTaxableIncome";
			this.xrLabel_Stub2_FedTaxableIncome.Size = new System.Drawing.Size(494, 32);
			this.xrLabel24.Location = new System.Drawing.Point(564, 650);
			this.xrLabel24.Name = "xrLabel24";
			this.xrLabel24.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Stub2_EndDate.Location = new System.Drawing.Point(564, 1958);
			this.xrLabel_Stub2_EndDate.Name = "xrLabel_Stub2_EndDate";
			this.xrLabel_Stub2_EndDate.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_BeginDate.Location = new System.Drawing.Point(1078, 1958);
			this.xrLabel_Stub2_BeginDate.Name = "xrLabel_Stub2_BeginDate";
			this.xrLabel_Stub2_BeginDate.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_VoucherNumber.Location = new System.Drawing.Point(1592, 1958);
			this.xrLabel_Stub2_VoucherNumber.Name = "xrLabel_Stub2_VoucherNumber";
			this.xrLabel_Stub2_VoucherNumber.Size = new System.Drawing.Size(494, 32);
			this.xrLine_Stub1_TaxSeparator.Location = new System.Drawing.Point(564, 1065);
			this.xrLine_Stub1_TaxSeparator.Name = "xrLine_Stub1_TaxSeparator";
			this.xrLine_Stub1_TaxSeparator.Size = new System.Drawing.Size(494, 32);
			this.xrLine_Stub1_IncomeSeparator.Location = new System.Drawing.Point(1078, 1065);
			this.xrLine_Stub1_IncomeSeparator.Name = "xrLine_Stub1_IncomeSeparator";
			this.xrLine_Stub1_IncomeSeparator.Size = new System.Drawing.Size(494, 32);
			this.xrLine_Stub2_IncomeSeparator.Location = new System.Drawing.Point(50, 1996);
			this.xrLine_Stub2_IncomeSeparator.Name = "xrLine_Stub2_IncomeSeparator";
			this.xrLine_Stub2_IncomeSeparator.Size = new System.Drawing.Size(494, 32);
			this.xrLine_Stub2_TaxSeparator.Location = new System.Drawing.Point(564, 1996);
			this.xrLine_Stub2_TaxSeparator.Name = "xrLine_Stub2_TaxSeparator";
			this.xrLine_Stub2_TaxSeparator.Size = new System.Drawing.Size(494, 32);
			this.xrLabel29.Location = new System.Drawing.Point(564, 800);
			this.xrLabel29.Name = "xrLabel29";
			this.xrLabel29.Size = new System.Drawing.Size(504, 25);
			this.xrLabel30.Location = new System.Drawing.Point(564, 830);
			this.xrLabel30.Name = "xrLabel30";
			this.xrLabel30.Size = new System.Drawing.Size(504, 25);
			this.xrLabel31.Location = new System.Drawing.Point(564, 860);
			this.xrLabel31.Name = "xrLabel31";
			this.xrLabel31.Size = new System.Drawing.Size(504, 25);
			this.xrLabel32.Location = new System.Drawing.Point(564, 890);
			this.xrLabel32.Name = "xrLabel32";
			this.xrLabel32.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Stub2_IncomeEarnings1.Location = new System.Drawing.Point(50, 2186);
			this.xrLabel_Stub2_IncomeEarnings1.Name = "xrLabel_Stub2_IncomeEarnings1";
			this.xrLabel_Stub2_IncomeEarnings1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings2.Location = new System.Drawing.Point(50, 2224);
			this.xrLabel_Stub2_IncomeEarnings2.Name = "xrLabel_Stub2_IncomeEarnings2";
			this.xrLabel_Stub2_IncomeEarnings2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings3.Location = new System.Drawing.Point(50, 2262);
			this.xrLabel_Stub2_IncomeEarnings3.Name = "xrLabel_Stub2_IncomeEarnings3";
			this.xrLabel_Stub2_IncomeEarnings3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings4.Location = new System.Drawing.Point(50, 2300);
			this.xrLabel_Stub2_IncomeEarnings4.Name = "xrLabel_Stub2_IncomeEarnings4";
			this.xrLabel_Stub2_IncomeEarnings4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings5.Location = new System.Drawing.Point(50, 2338);
			this.xrLabel_Stub2_IncomeEarnings5.Name = "xrLabel_Stub2_IncomeEarnings5";
			this.xrLabel_Stub2_IncomeEarnings5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings6.Location = new System.Drawing.Point(50, 2376);
			this.xrLabel_Stub2_IncomeEarnings6.Name = "xrLabel_Stub2_IncomeEarnings6";
			this.xrLabel_Stub2_IncomeEarnings6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings7.Location = new System.Drawing.Point(50, 2414);
			this.xrLabel_Stub2_IncomeEarnings7.Name = "xrLabel_Stub2_IncomeEarnings7";
			this.xrLabel_Stub2_IncomeEarnings7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings8.Location = new System.Drawing.Point(50, 2452);
			this.xrLabel_Stub2_IncomeEarnings8.Name = "xrLabel_Stub2_IncomeEarnings8";
			this.xrLabel_Stub2_IncomeEarnings8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings9.Location = new System.Drawing.Point(50, 2490);
			this.xrLabel_Stub2_IncomeEarnings9.Name = "xrLabel_Stub2_IncomeEarnings9";
			this.xrLabel_Stub2_IncomeEarnings9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings10.Location = new System.Drawing.Point(50, 2528);
			this.xrLabel_Stub2_IncomeEarnings10.Name = "xrLabel_Stub2_IncomeEarnings10";
			this.xrLabel_Stub2_IncomeEarnings10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings11.Location = new System.Drawing.Point(50, 2566);
			this.xrLabel_Stub2_IncomeEarnings11.Name = "xrLabel_Stub2_IncomeEarnings11";
			this.xrLabel_Stub2_IncomeEarnings11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings12.Location = new System.Drawing.Point(50, 2604);
			this.xrLabel_Stub2_IncomeEarnings12.Name = "xrLabel_Stub2_IncomeEarnings12";
			this.xrLabel_Stub2_IncomeEarnings12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings13.Location = new System.Drawing.Point(50, 2642);
			this.xrLabel_Stub2_IncomeEarnings13.Name = "xrLabel_Stub2_IncomeEarnings13";
			this.xrLabel_Stub2_IncomeEarnings13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings14.Location = new System.Drawing.Point(50, 2680);
			this.xrLabel_Stub2_IncomeEarnings14.Name = "xrLabel_Stub2_IncomeEarnings14";
			this.xrLabel_Stub2_IncomeEarnings14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeEarnings15.Location = new System.Drawing.Point(50, 2718);
			this.xrLabel_Stub2_IncomeEarnings15.Name = "xrLabel_Stub2_IncomeEarnings15";
			this.xrLabel_Stub2_IncomeEarnings15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours1.Location = new System.Drawing.Point(307, 2186);
			this.xrLabel_Stub2_IncomeHours1.Name = "xrLabel_Stub2_IncomeHours1";
			this.xrLabel_Stub2_IncomeHours1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours2.Location = new System.Drawing.Point(307, 2224);
			this.xrLabel_Stub2_IncomeHours2.Name = "xrLabel_Stub2_IncomeHours2";
			this.xrLabel_Stub2_IncomeHours2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours3.Location = new System.Drawing.Point(307, 2262);
			this.xrLabel_Stub2_IncomeHours3.Name = "xrLabel_Stub2_IncomeHours3";
			this.xrLabel_Stub2_IncomeHours3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours4.Location = new System.Drawing.Point(307, 2300);
			this.xrLabel_Stub2_IncomeHours4.Name = "xrLabel_Stub2_IncomeHours4";
			this.xrLabel_Stub2_IncomeHours4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours5.Location = new System.Drawing.Point(307, 2338);
			this.xrLabel_Stub2_IncomeHours5.Name = "xrLabel_Stub2_IncomeHours5";
			this.xrLabel_Stub2_IncomeHours5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours6.Location = new System.Drawing.Point(307, 2376);
			this.xrLabel_Stub2_IncomeHours6.Name = "xrLabel_Stub2_IncomeHours6";
			this.xrLabel_Stub2_IncomeHours6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours7.Location = new System.Drawing.Point(307, 2414);
			this.xrLabel_Stub2_IncomeHours7.Name = "xrLabel_Stub2_IncomeHours7";
			this.xrLabel_Stub2_IncomeHours7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours8.Location = new System.Drawing.Point(307, 2452);
			this.xrLabel_Stub2_IncomeHours8.Name = "xrLabel_Stub2_IncomeHours8";
			this.xrLabel_Stub2_IncomeHours8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours9.Location = new System.Drawing.Point(307, 2490);
			this.xrLabel_Stub2_IncomeHours9.Name = "xrLabel_Stub2_IncomeHours9";
			this.xrLabel_Stub2_IncomeHours9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours10.Location = new System.Drawing.Point(307, 2528);
			this.xrLabel_Stub2_IncomeHours10.Name = "xrLabel_Stub2_IncomeHours10";
			this.xrLabel_Stub2_IncomeHours10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours11.Location = new System.Drawing.Point(307, 2566);
			this.xrLabel_Stub2_IncomeHours11.Name = "xrLabel_Stub2_IncomeHours11";
			this.xrLabel_Stub2_IncomeHours11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours12.Location = new System.Drawing.Point(307, 2604);
			this.xrLabel_Stub2_IncomeHours12.Name = "xrLabel_Stub2_IncomeHours12";
			this.xrLabel_Stub2_IncomeHours12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours13.Location = new System.Drawing.Point(307, 2642);
			this.xrLabel_Stub2_IncomeHours13.Name = "xrLabel_Stub2_IncomeHours13";
			this.xrLabel_Stub2_IncomeHours13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeHours14.Location = new System.Drawing.Point(307, 2680);
			this.xrLabel_Stub2_IncomeHours14.Name = "xrLabel_Stub2_IncomeHours14";
			this.xrLabel_Stub2_IncomeHours14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount1.Location = new System.Drawing.Point(564, 2186);
			this.xrLabel_Stub2_IncomeAmount1.Name = "xrLabel_Stub2_IncomeAmount1";
			this.xrLabel_Stub2_IncomeAmount1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount2.Location = new System.Drawing.Point(564, 2224);
			this.xrLabel_Stub2_IncomeAmount2.Name = "xrLabel_Stub2_IncomeAmount2";
			this.xrLabel_Stub2_IncomeAmount2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount3.Location = new System.Drawing.Point(564, 2262);
			this.xrLabel_Stub2_IncomeAmount3.Name = "xrLabel_Stub2_IncomeAmount3";
			this.xrLabel_Stub2_IncomeAmount3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount4.Location = new System.Drawing.Point(564, 2300);
			this.xrLabel_Stub2_IncomeAmount4.Name = "xrLabel_Stub2_IncomeAmount4";
			this.xrLabel_Stub2_IncomeAmount4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount5.Location = new System.Drawing.Point(564, 2338);
			this.xrLabel_Stub2_IncomeAmount5.Name = "xrLabel_Stub2_IncomeAmount5";
			this.xrLabel_Stub2_IncomeAmount5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount6.Location = new System.Drawing.Point(564, 2376);
			this.xrLabel_Stub2_IncomeAmount6.Name = "xrLabel_Stub2_IncomeAmount6";
			this.xrLabel_Stub2_IncomeAmount6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount7.Location = new System.Drawing.Point(564, 2414);
			this.xrLabel_Stub2_IncomeAmount7.Name = "xrLabel_Stub2_IncomeAmount7";
			this.xrLabel_Stub2_IncomeAmount7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount8.Location = new System.Drawing.Point(564, 2452);
			this.xrLabel_Stub2_IncomeAmount8.Name = "xrLabel_Stub2_IncomeAmount8";
			this.xrLabel_Stub2_IncomeAmount8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount9.Location = new System.Drawing.Point(564, 2490);
			this.xrLabel_Stub2_IncomeAmount9.Name = "xrLabel_Stub2_IncomeAmount9";
			this.xrLabel_Stub2_IncomeAmount9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount10.Location = new System.Drawing.Point(564, 2528);
			this.xrLabel_Stub2_IncomeAmount10.Name = "xrLabel_Stub2_IncomeAmount10";
			this.xrLabel_Stub2_IncomeAmount10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_CompanyInfo.Location = new System.Drawing.Point(1078, 1996);
			this.xrLabel_Stub2_CompanyInfo.Name = "xrLabel_Stub2_CompanyInfo";
			this.xrLabel_Stub2_CompanyInfo.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_IncomeAmount15.Location = new System.Drawing.Point(50, 1787);
			this.xrLabel_Stub1_IncomeAmount15.Name = "xrLabel_Stub1_IncomeAmount15";
			this.xrLabel_Stub1_IncomeAmount15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub1_TaxDedAmount15.Location = new System.Drawing.Point(1592, 1787);
			this.xrLabel_Stub1_TaxDedAmount15.Name = "xrLabel_Stub1_TaxDedAmount15";
			this.xrLabel_Stub1_TaxDedAmount15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount11.Location = new System.Drawing.Point(564, 2566);
			this.xrLabel_Stub2_IncomeAmount11.Name = "xrLabel_Stub2_IncomeAmount11";
			this.xrLabel_Stub2_IncomeAmount11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount12.Location = new System.Drawing.Point(564, 2604);
			this.xrLabel_Stub2_IncomeAmount12.Name = "xrLabel_Stub2_IncomeAmount12";
			this.xrLabel_Stub2_IncomeAmount12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount13.Location = new System.Drawing.Point(564, 2642);
			this.xrLabel_Stub2_IncomeAmount13.Name = "xrLabel_Stub2_IncomeAmount13";
			this.xrLabel_Stub2_IncomeAmount13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount14.Location = new System.Drawing.Point(564, 2680);
			this.xrLabel_Stub2_IncomeAmount14.Name = "xrLabel_Stub2_IncomeAmount14";
			this.xrLabel_Stub2_IncomeAmount14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeAmount15.Location = new System.Drawing.Point(564, 2718);
			this.xrLabel_Stub2_IncomeAmount15.Name = "xrLabel_Stub2_IncomeAmount15";
			this.xrLabel_Stub2_IncomeAmount15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD1.Location = new System.Drawing.Point(821, 2186);
			this.xrLabel_Stub2_IncomeYTD1.Name = "xrLabel_Stub2_IncomeYTD1";
			this.xrLabel_Stub2_IncomeYTD1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD2.Location = new System.Drawing.Point(821, 2224);
			this.xrLabel_Stub2_IncomeYTD2.Name = "xrLabel_Stub2_IncomeYTD2";
			this.xrLabel_Stub2_IncomeYTD2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD3.Location = new System.Drawing.Point(821, 2262);
			this.xrLabel_Stub2_IncomeYTD3.Name = "xrLabel_Stub2_IncomeYTD3";
			this.xrLabel_Stub2_IncomeYTD3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD4.Location = new System.Drawing.Point(821, 2300);
			this.xrLabel_Stub2_IncomeYTD4.Name = "xrLabel_Stub2_IncomeYTD4";
			this.xrLabel_Stub2_IncomeYTD4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD5.Location = new System.Drawing.Point(821, 2338);
			this.xrLabel_Stub2_IncomeYTD5.Name = "xrLabel_Stub2_IncomeYTD5";
			this.xrLabel_Stub2_IncomeYTD5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD6.Location = new System.Drawing.Point(821, 2376);
			this.xrLabel_Stub2_IncomeYTD6.Name = "xrLabel_Stub2_IncomeYTD6";
			this.xrLabel_Stub2_IncomeYTD6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD7.Location = new System.Drawing.Point(821, 2414);
			this.xrLabel_Stub2_IncomeYTD7.Name = "xrLabel_Stub2_IncomeYTD7";
			this.xrLabel_Stub2_IncomeYTD7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD8.Location = new System.Drawing.Point(821, 2452);
			this.xrLabel_Stub2_IncomeYTD8.Name = "xrLabel_Stub2_IncomeYTD8";
			this.xrLabel_Stub2_IncomeYTD8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD9.Location = new System.Drawing.Point(821, 2490);
			this.xrLabel_Stub2_IncomeYTD9.Name = "xrLabel_Stub2_IncomeYTD9";
			this.xrLabel_Stub2_IncomeYTD9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD10.Location = new System.Drawing.Point(821, 2528);
			this.xrLabel_Stub2_IncomeYTD10.Name = "xrLabel_Stub2_IncomeYTD10";
			this.xrLabel_Stub2_IncomeYTD10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD11.Location = new System.Drawing.Point(821, 2566);
			this.xrLabel_Stub2_IncomeYTD11.Name = "xrLabel_Stub2_IncomeYTD11";
			this.xrLabel_Stub2_IncomeYTD11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD12.Location = new System.Drawing.Point(821, 2604);
			this.xrLabel_Stub2_IncomeYTD12.Name = "xrLabel_Stub2_IncomeYTD12";
			this.xrLabel_Stub2_IncomeYTD12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD13.Location = new System.Drawing.Point(821, 2642);
			this.xrLabel_Stub2_IncomeYTD13.Name = "xrLabel_Stub2_IncomeYTD13";
			this.xrLabel_Stub2_IncomeYTD13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD14.Location = new System.Drawing.Point(821, 2680);
			this.xrLabel_Stub2_IncomeYTD14.Name = "xrLabel_Stub2_IncomeYTD14";
			this.xrLabel_Stub2_IncomeYTD14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_IncomeYTD15.Location = new System.Drawing.Point(821, 2718);
			this.xrLabel_Stub2_IncomeYTD15.Name = "xrLabel_Stub2_IncomeYTD15";
			this.xrLabel_Stub2_IncomeYTD15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName1.Location = new System.Drawing.Point(1078, 2186);
			this.xrLabel_Stub2_TaxDedName1.Name = "xrLabel_Stub2_TaxDedName1";
			this.xrLabel_Stub2_TaxDedName1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName2.Location = new System.Drawing.Point(1078, 2224);
			this.xrLabel_Stub2_TaxDedName2.Name = "xrLabel_Stub2_TaxDedName2";
			this.xrLabel_Stub2_TaxDedName2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName3.Location = new System.Drawing.Point(1078, 2262);
			this.xrLabel_Stub2_TaxDedName3.Name = "xrLabel_Stub2_TaxDedName3";
			this.xrLabel_Stub2_TaxDedName3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName4.Location = new System.Drawing.Point(1078, 2300);
			this.xrLabel_Stub2_TaxDedName4.Name = "xrLabel_Stub2_TaxDedName4";
			this.xrLabel_Stub2_TaxDedName4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName5.Location = new System.Drawing.Point(1078, 2338);
			this.xrLabel_Stub2_TaxDedName5.Name = "xrLabel_Stub2_TaxDedName5";
			this.xrLabel_Stub2_TaxDedName5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName6.Location = new System.Drawing.Point(1078, 2376);
			this.xrLabel_Stub2_TaxDedName6.Name = "xrLabel_Stub2_TaxDedName6";
			this.xrLabel_Stub2_TaxDedName6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName7.Location = new System.Drawing.Point(1078, 2414);
			this.xrLabel_Stub2_TaxDedName7.Name = "xrLabel_Stub2_TaxDedName7";
			this.xrLabel_Stub2_TaxDedName7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName8.Location = new System.Drawing.Point(1078, 2452);
			this.xrLabel_Stub2_TaxDedName8.Name = "xrLabel_Stub2_TaxDedName8";
			this.xrLabel_Stub2_TaxDedName8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName9.Location = new System.Drawing.Point(1078, 2490);
			this.xrLabel_Stub2_TaxDedName9.Name = "xrLabel_Stub2_TaxDedName9";
			this.xrLabel_Stub2_TaxDedName9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName10.Location = new System.Drawing.Point(1078, 2528);
			this.xrLabel_Stub2_TaxDedName10.Name = "xrLabel_Stub2_TaxDedName10";
			this.xrLabel_Stub2_TaxDedName10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName11.Location = new System.Drawing.Point(1078, 2566);
			this.xrLabel_Stub2_TaxDedName11.Name = "xrLabel_Stub2_TaxDedName11";
			this.xrLabel_Stub2_TaxDedName11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName12.Location = new System.Drawing.Point(1078, 2604);
			this.xrLabel_Stub2_TaxDedName12.Name = "xrLabel_Stub2_TaxDedName12";
			this.xrLabel_Stub2_TaxDedName12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName13.Location = new System.Drawing.Point(1078, 2642);
			this.xrLabel_Stub2_TaxDedName13.Name = "xrLabel_Stub2_TaxDedName13";
			this.xrLabel_Stub2_TaxDedName13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName14.Location = new System.Drawing.Point(1078, 2680);
			this.xrLabel_Stub2_TaxDedName14.Name = "xrLabel_Stub2_TaxDedName14";
			this.xrLabel_Stub2_TaxDedName14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable1.Location = new System.Drawing.Point(1335, 2186);
			this.xrLabel_Stub2_Taxable1.Name = "xrLabel_Stub2_Taxable1";
			this.xrLabel_Stub2_Taxable1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable2.Location = new System.Drawing.Point(1335, 2224);
			this.xrLabel_Stub2_Taxable2.Name = "xrLabel_Stub2_Taxable2";
			this.xrLabel_Stub2_Taxable2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable3.Location = new System.Drawing.Point(1335, 2262);
			this.xrLabel_Stub2_Taxable3.Name = "xrLabel_Stub2_Taxable3";
			this.xrLabel_Stub2_Taxable3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable4.Location = new System.Drawing.Point(1335, 2300);
			this.xrLabel_Stub2_Taxable4.Name = "xrLabel_Stub2_Taxable4";
			this.xrLabel_Stub2_Taxable4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable5.Location = new System.Drawing.Point(1335, 2338);
			this.xrLabel_Stub2_Taxable5.Name = "xrLabel_Stub2_Taxable5";
			this.xrLabel_Stub2_Taxable5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable6.Location = new System.Drawing.Point(1335, 2376);
			this.xrLabel_Stub2_Taxable6.Name = "xrLabel_Stub2_Taxable6";
			this.xrLabel_Stub2_Taxable6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable7.Location = new System.Drawing.Point(1335, 2414);
			this.xrLabel_Stub2_Taxable7.Name = "xrLabel_Stub2_Taxable7";
			this.xrLabel_Stub2_Taxable7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable8.Location = new System.Drawing.Point(1335, 2452);
			this.xrLabel_Stub2_Taxable8.Name = "xrLabel_Stub2_Taxable8";
			this.xrLabel_Stub2_Taxable8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable9.Location = new System.Drawing.Point(1335, 2490);
			this.xrLabel_Stub2_Taxable9.Name = "xrLabel_Stub2_Taxable9";
			this.xrLabel_Stub2_Taxable9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable10.Location = new System.Drawing.Point(1335, 2528);
			this.xrLabel_Stub2_Taxable10.Name = "xrLabel_Stub2_Taxable10";
			this.xrLabel_Stub2_Taxable10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable11.Location = new System.Drawing.Point(1335, 2566);
			this.xrLabel_Stub2_Taxable11.Name = "xrLabel_Stub2_Taxable11";
			this.xrLabel_Stub2_Taxable11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable12.Location = new System.Drawing.Point(1335, 2604);
			this.xrLabel_Stub2_Taxable12.Name = "xrLabel_Stub2_Taxable12";
			this.xrLabel_Stub2_Taxable12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable13.Location = new System.Drawing.Point(1335, 2642);
			this.xrLabel_Stub2_Taxable13.Name = "xrLabel_Stub2_Taxable13";
			this.xrLabel_Stub2_Taxable13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable14.Location = new System.Drawing.Point(1335, 2680);
			this.xrLabel_Stub2_Taxable14.Name = "xrLabel_Stub2_Taxable14";
			this.xrLabel_Stub2_Taxable14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedName15.Location = new System.Drawing.Point(1078, 2718);
			this.xrLabel_Stub2_TaxDedName15.Name = "xrLabel_Stub2_TaxDedName15";
			this.xrLabel_Stub2_TaxDedName15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_Taxable15.Location = new System.Drawing.Point(1335, 2718);
			this.xrLabel_Stub2_Taxable15.Name = "xrLabel_Stub2_Taxable15";
			this.xrLabel_Stub2_Taxable15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount1.Location = new System.Drawing.Point(1592, 2186);
			this.xrLabel_Stub2_TaxDedAmount1.Name = "xrLabel_Stub2_TaxDedAmount1";
			this.xrLabel_Stub2_TaxDedAmount1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount2.Location = new System.Drawing.Point(1592, 2224);
			this.xrLabel_Stub2_TaxDedAmount2.Name = "xrLabel_Stub2_TaxDedAmount2";
			this.xrLabel_Stub2_TaxDedAmount2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount3.Location = new System.Drawing.Point(1592, 2262);
			this.xrLabel_Stub2_TaxDedAmount3.Name = "xrLabel_Stub2_TaxDedAmount3";
			this.xrLabel_Stub2_TaxDedAmount3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount4.Location = new System.Drawing.Point(1592, 2300);
			this.xrLabel_Stub2_TaxDedAmount4.Name = "xrLabel_Stub2_TaxDedAmount4";
			this.xrLabel_Stub2_TaxDedAmount4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount5.Location = new System.Drawing.Point(1592, 2338);
			this.xrLabel_Stub2_TaxDedAmount5.Name = "xrLabel_Stub2_TaxDedAmount5";
			this.xrLabel_Stub2_TaxDedAmount5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount6.Location = new System.Drawing.Point(1592, 2376);
			this.xrLabel_Stub2_TaxDedAmount6.Name = "xrLabel_Stub2_TaxDedAmount6";
			this.xrLabel_Stub2_TaxDedAmount6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount7.Location = new System.Drawing.Point(1592, 2414);
			this.xrLabel_Stub2_TaxDedAmount7.Name = "xrLabel_Stub2_TaxDedAmount7";
			this.xrLabel_Stub2_TaxDedAmount7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount8.Location = new System.Drawing.Point(1592, 2452);
			this.xrLabel_Stub2_TaxDedAmount8.Name = "xrLabel_Stub2_TaxDedAmount8";
			this.xrLabel_Stub2_TaxDedAmount8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount9.Location = new System.Drawing.Point(1592, 2490);
			this.xrLabel_Stub2_TaxDedAmount9.Name = "xrLabel_Stub2_TaxDedAmount9";
			this.xrLabel_Stub2_TaxDedAmount9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount10.Location = new System.Drawing.Point(1592, 2528);
			this.xrLabel_Stub2_TaxDedAmount10.Name = "xrLabel_Stub2_TaxDedAmount10";
			this.xrLabel_Stub2_TaxDedAmount10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount11.Location = new System.Drawing.Point(1592, 2566);
			this.xrLabel_Stub2_TaxDedAmount11.Name = "xrLabel_Stub2_TaxDedAmount11";
			this.xrLabel_Stub2_TaxDedAmount11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount12.Location = new System.Drawing.Point(1592, 2604);
			this.xrLabel_Stub2_TaxDedAmount12.Name = "xrLabel_Stub2_TaxDedAmount12";
			this.xrLabel_Stub2_TaxDedAmount12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount13.Location = new System.Drawing.Point(1592, 2642);
			this.xrLabel_Stub2_TaxDedAmount13.Name = "xrLabel_Stub2_TaxDedAmount13";
			this.xrLabel_Stub2_TaxDedAmount13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount14.Location = new System.Drawing.Point(1592, 2680);
			this.xrLabel_Stub2_TaxDedAmount14.Name = "xrLabel_Stub2_TaxDedAmount14";
			this.xrLabel_Stub2_TaxDedAmount14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedAmount15.Location = new System.Drawing.Point(1592, 2718);
			this.xrLabel_Stub2_TaxDedAmount15.Name = "xrLabel_Stub2_TaxDedAmount15";
			this.xrLabel_Stub2_TaxDedAmount15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD1.Location = new System.Drawing.Point(1849, 2186);
			this.xrLabel_Stub2_TaxDedYTD1.Name = "xrLabel_Stub2_TaxDedYTD1";
			this.xrLabel_Stub2_TaxDedYTD1.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD2.Location = new System.Drawing.Point(1849, 2224);
			this.xrLabel_Stub2_TaxDedYTD2.Name = "xrLabel_Stub2_TaxDedYTD2";
			this.xrLabel_Stub2_TaxDedYTD2.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD3.Location = new System.Drawing.Point(1849, 2262);
			this.xrLabel_Stub2_TaxDedYTD3.Name = "xrLabel_Stub2_TaxDedYTD3";
			this.xrLabel_Stub2_TaxDedYTD3.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD4.Location = new System.Drawing.Point(1849, 2300);
			this.xrLabel_Stub2_TaxDedYTD4.Name = "xrLabel_Stub2_TaxDedYTD4";
			this.xrLabel_Stub2_TaxDedYTD4.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD5.Location = new System.Drawing.Point(1849, 2338);
			this.xrLabel_Stub2_TaxDedYTD5.Name = "xrLabel_Stub2_TaxDedYTD5";
			this.xrLabel_Stub2_TaxDedYTD5.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD6.Location = new System.Drawing.Point(1849, 2376);
			this.xrLabel_Stub2_TaxDedYTD6.Name = "xrLabel_Stub2_TaxDedYTD6";
			this.xrLabel_Stub2_TaxDedYTD6.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD7.Location = new System.Drawing.Point(1849, 2414);
			this.xrLabel_Stub2_TaxDedYTD7.Name = "xrLabel_Stub2_TaxDedYTD7";
			this.xrLabel_Stub2_TaxDedYTD7.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD8.Location = new System.Drawing.Point(1849, 2452);
			this.xrLabel_Stub2_TaxDedYTD8.Name = "xrLabel_Stub2_TaxDedYTD8";
			this.xrLabel_Stub2_TaxDedYTD8.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD9.Location = new System.Drawing.Point(1849, 2490);
			this.xrLabel_Stub2_TaxDedYTD9.Name = "xrLabel_Stub2_TaxDedYTD9";
			this.xrLabel_Stub2_TaxDedYTD9.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD10.Location = new System.Drawing.Point(1849, 2528);
			this.xrLabel_Stub2_TaxDedYTD10.Name = "xrLabel_Stub2_TaxDedYTD10";
			this.xrLabel_Stub2_TaxDedYTD10.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD11.Location = new System.Drawing.Point(1849, 2566);
			this.xrLabel_Stub2_TaxDedYTD11.Name = "xrLabel_Stub2_TaxDedYTD11";
			this.xrLabel_Stub2_TaxDedYTD11.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD12.Location = new System.Drawing.Point(1849, 2604);
			this.xrLabel_Stub2_TaxDedYTD12.Name = "xrLabel_Stub2_TaxDedYTD12";
			this.xrLabel_Stub2_TaxDedYTD12.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD13.Location = new System.Drawing.Point(1849, 2642);
			this.xrLabel_Stub2_TaxDedYTD13.Name = "xrLabel_Stub2_TaxDedYTD13";
			this.xrLabel_Stub2_TaxDedYTD13.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD14.Location = new System.Drawing.Point(1849, 2680);
			this.xrLabel_Stub2_TaxDedYTD14.Name = "xrLabel_Stub2_TaxDedYTD14";
			this.xrLabel_Stub2_TaxDedYTD14.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_TaxDedYTD15.Location = new System.Drawing.Point(1849, 2718);
			this.xrLabel_Stub2_TaxDedYTD15.Name = "xrLabel_Stub2_TaxDedYTD15";
			this.xrLabel_Stub2_TaxDedYTD15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_PayDate.Location = new System.Drawing.Point(1592, 1996);
			this.xrLabel_Stub2_PayDate.Name = "xrLabel_Stub2_PayDate";
			this.xrLabel_Stub2_PayDate.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_PayDate.Location = new System.Drawing.Point(1592, 1065);
			this.xrLabel_Stub1_PayDate.Name = "xrLabel_Stub1_PayDate";
			this.xrLabel_Stub1_PayDate.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_IncomeHours15.Location = new System.Drawing.Point(307, 2718);
			this.xrLabel_Stub2_IncomeHours15.Name = "xrLabel_Stub2_IncomeHours15";
			this.xrLabel_Stub2_IncomeHours15.Size = new System.Drawing.Size(247, 32);
			this.xrLabel_Stub2_StateFilingStatusCaption.Location = new System.Drawing.Point(50, 2034);
			this.xrLabel_Stub2_StateFilingStatusCaption.Name = "xrLabel_Stub2_StateFilingStatusCaption";
			this.xrLabel_Stub2_StateFilingStatusCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_StateFilingStatusCaption.Location = new System.Drawing.Point(50, 1103);
			this.xrLabel_Stub1_StateFilingStatusCaption.Name = "xrLabel_Stub1_StateFilingStatusCaption";
			this.xrLabel_Stub1_StateFilingStatusCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Demo_Up.Location = new System.Drawing.Point(50, 50);
			this.xrLabel_Demo_Up.Name = "xrLabel_Demo_Up";
			this.xrLabel_Demo_Up.Size = new System.Drawing.Size(494, 25);
			this.xrLabel_Demo_Middle.Location = new System.Drawing.Point(564, 50);
			this.xrLabel_Demo_Middle.Name = "xrLabel_Demo_Middle";
			this.xrLabel_Demo_Middle.Size = new System.Drawing.Size(494, 25);
			this.xrLabel_Demo_Down.Location = new System.Drawing.Point(1078, 50);
			this.xrLabel_Demo_Down.Name = "xrLabel_Demo_Down";
			this.xrLabel_Demo_Down.Size = new System.Drawing.Size(494, 25);
			this.xrLabel_Stub2_IncomeHoursHeading.Location = new System.Drawing.Point(564, 2034);
			this.xrLabel_Stub2_IncomeHoursHeading.Name = "xrLabel_Stub2_IncomeHoursHeading";
			this.xrLabel_Stub2_IncomeHoursHeading.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_IncomeHoursHeading.Location = new System.Drawing.Point(564, 1103);
			this.xrLabel_Stub1_IncomeHoursHeading.Name = "xrLabel_Stub1_IncomeHoursHeading";
			this.xrLabel_Stub1_IncomeHoursHeading.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Check_EmployeeAddress_2.Location = new System.Drawing.Point(1078, 110);
			this.xrLabel_Check_EmployeeAddress_2.Name = "xrLabel_Check_EmployeeAddress_2";
			this.xrLabel_Check_EmployeeAddress_2.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Check_EmployeeAddress_1.Location = new System.Drawing.Point(1078, 80);
			this.xrLabel_Check_EmployeeAddress_1.Name = "xrLabel_Check_EmployeeAddress_1";
			this.xrLabel_Check_EmployeeAddress_1.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Check_EmployeeCityStateZip.Location = new System.Drawing.Point(1592, 50);
			this.xrLabel_Check_EmployeeCityStateZip.Name = "xrLabel_Check_EmployeeCityStateZip";
			this.xrLabel_Check_EmployeeCityStateZip.Size = new System.Drawing.Size(494, 25);
			this.xrLabel_DirectDeposited_2.Location = new System.Drawing.Point(1592, 110);
			this.xrLabel_DirectDeposited_2.Name = "xrLabel_DirectDeposited_2";
			this.xrLabel_DirectDeposited_2.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_DirectDeposited_1.Location = new System.Drawing.Point(1592, 80);
			this.xrLabel_DirectDeposited_1.Name = "xrLabel_DirectDeposited_1";
			this.xrLabel_DirectDeposited_1.Size = new System.Drawing.Size(504, 25);
			this.xrLabel_Stub1_VacHours.Location = new System.Drawing.Point(1078, 1103);
			this.xrLabel_Stub1_VacHours.Name = "xrLabel_Stub1_VacHours";
			this.xrLabel_Stub1_VacHours.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_SickHours.Location = new System.Drawing.Point(1592, 1103);
			this.xrLabel_Stub1_SickHours.Name = "xrLabel_Stub1_SickHours";
			this.xrLabel_Stub1_SickHours.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_VacHours.Location = new System.Drawing.Point(1078, 2034);
			this.xrLabel_Stub2_VacHours.Name = "xrLabel_Stub2_VacHours";
			this.xrLabel_Stub2_VacHours.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_SickHours.Location = new System.Drawing.Point(1592, 2034);
			this.xrLabel_Stub2_SickHours.Name = "xrLabel_Stub2_SickHours";
			this.xrLabel_Stub2_SickHours.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_VacHoursCaption.Location = new System.Drawing.Point(50, 1141);
			this.xrLabel_Stub1_VacHoursCaption.Name = "xrLabel_Stub1_VacHoursCaption";
			this.xrLabel_Stub1_VacHoursCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_SickHoursCaption.Location = new System.Drawing.Point(564, 1141);
			this.xrLabel_Stub1_SickHoursCaption.Name = "xrLabel_Stub1_SickHoursCaption";
			this.xrLabel_Stub1_SickHoursCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_SickHoursCaption.Location = new System.Drawing.Point(50, 2072);
			this.xrLabel_Stub2_SickHoursCaption.Name = "xrLabel_Stub2_SickHoursCaption";
			this.xrLabel_Stub2_SickHoursCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_VacHoursCaption.Location = new System.Drawing.Point(564, 2072);
			this.xrLabel_Stub2_VacHoursCaption.Name = "xrLabel_Stub2_VacHoursCaption";
			this.xrLabel_Stub2_VacHoursCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_VoucherNumberCaption.Location = new System.Drawing.Point(1078, 1141);
			this.xrLabel_Stub1_VoucherNumberCaption.Name = "xrLabel_Stub1_VoucherNumberCaption";
			this.xrLabel_Stub1_VoucherNumberCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_PayDateCaption.Location = new System.Drawing.Point(1592, 1141);
			this.xrLabel_Stub1_PayDateCaption.Name = "xrLabel_Stub1_PayDateCaption";
			this.xrLabel_Stub1_PayDateCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_NetPayCaption.Location = new System.Drawing.Point(50, 1179);
			this.xrLabel_Stub1_NetPayCaption.Name = "xrLabel_Stub1_NetPayCaption";
			this.xrLabel_Stub1_NetPayCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_VoucherNumberCaption.Location = new System.Drawing.Point(1078, 2072);
			this.xrLabel_Stub2_VoucherNumberCaption.Name = "xrLabel_Stub2_VoucherNumberCaption";
			this.xrLabel_Stub2_VoucherNumberCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_NetPayCaption.Location = new System.Drawing.Point(1592, 2072);
			this.xrLabel_Stub2_NetPayCaption.Name = "xrLabel_Stub2_NetPayCaption";
			this.xrLabel_Stub2_NetPayCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_PayDateCaption.Location = new System.Drawing.Point(50, 2110);
			this.xrLabel_Stub2_PayDateCaption.Name = "xrLabel_Stub2_PayDateCaption";
			this.xrLabel_Stub2_PayDateCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_EndDateCaption.Location = new System.Drawing.Point(564, 1179);
			this.xrLabel_Stub1_EndDateCaption.Name = "xrLabel_Stub1_EndDateCaption";
			this.xrLabel_Stub1_EndDateCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_EndDateCaption.Location = new System.Drawing.Point(564, 2110);
			this.xrLabel_Stub2_EndDateCaption.Name = "xrLabel_Stub2_EndDateCaption";
			this.xrLabel_Stub2_EndDateCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_IncomeEarningsCaption.Location = new System.Drawing.Point(1078, 1179);
			this.xrLabel_Stub1_IncomeEarningsCaption.Name = "xrLabel_Stub1_IncomeEarningsCaption";
			this.xrLabel_Stub1_IncomeEarningsCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_IncomeEarningsCaption.Location = new System.Drawing.Point(1078, 2110);
			this.xrLabel_Stub2_IncomeEarningsCaption.Name = "xrLabel_Stub2_IncomeEarningsCaption";
			this.xrLabel_Stub2_IncomeEarningsCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_IncomeAmountCaption.Location = new System.Drawing.Point(1592, 1179);
			this.xrLabel_Stub1_IncomeAmountCaption.Name = "xrLabel_Stub1_IncomeAmountCaption";
			this.xrLabel_Stub1_IncomeAmountCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_IncomeAmountCaption.Location = new System.Drawing.Point(1592, 2110);
			this.xrLabel_Stub2_IncomeAmountCaption.Name = "xrLabel_Stub2_IncomeAmountCaption";
			this.xrLabel_Stub2_IncomeAmountCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub1_IncomeYTDCaption.Location = new System.Drawing.Point(50, 1217);
			this.xrLabel_Stub1_IncomeYTDCaption.Name = "xrLabel_Stub1_IncomeYTDCaption";
			this.xrLabel_Stub1_IncomeYTDCaption.Size = new System.Drawing.Size(494, 32);
			this.xrLabel_Stub2_IncomeYTDCaption.Location = new System.Drawing.Point(50, 2148);
			this.xrLabel_Stub2_IncomeYTDCaption.Name = "xrLabel_Stub2_IncomeYTDCaption";
			this.xrLabel_Stub2_IncomeYTDCaption.Size = new System.Drawing.Size(494, 32);
			this.Detail.Controls.AddRange(new XRControl[] {
				this.xrLabel_Check_PayDate,
				this.xrLabel_Check_CheckValueInArabicNumerals,
				this.xrLabel_Check_EmployeeName1,
				this.xrLabel_Check_CheckValueInWords,
				this.xrLabel_Check_EmployeeName2,
				this.xrLabel_Check_PayPeriod,
				this.xrLabel5,
				this.xrLabel7,
				this.xrLabel18,
				this.xrLabel_Stub1_BeginDate,
				this.xrLabel_Stub1_EndDate,
				this.xrLabel_Stub1_VoucherNumber,
				this.xrLabel_Stub1_FedTaxableIncome,
				this.xrLabel_Stub1_StateFilingStatus,
				this.xrLabel_Stub1_FedFilingStatus,
				this.xrLabel_Stub1_NetPay,
				this.xrLabel_Stub1_EmployeeCityStateZip,
				this.xrLabel_Stub1_EmployeeAddress1,
				this.xrLabel_Stub1_EmployeeSSNumber,
				this.xrLabel_Stub1_EmployeeName,
				this.xrLabel_Stub1_CompanyInfo,
				this.xrLabel9,
				this.xrLabel10,
				this.xrLabel11,
				this.xrLabel12,
				this.xrLabel_Stub1_IncomeAmount2,
				this.xrLabel_Stub1_IncomeYTD2,
				this.xrLabel_Stub1_IncomeEarnings2,
				this.xrLabel_Stub1_IncomeHours2,
				this.xrLabel_Stub1_IncomeYTD1,
				this.xrLabel_Stub1_IncomeAmount1,
				this.xrLabel_Stub1_IncomeHours1,
				this.xrLabel_Stub1_IncomeEarnings1,
				this.xrLabel_Stub1_IncomeHours3,
				this.xrLabel_Stub1_IncomeAmount3,
				this.xrLabel_Stub1_IncomeYTD3,
				this.xrLabel_Stub1_IncomeEarnings3,
				this.xrLabel_Stub1_IncomeEarnings4,
				this.xrLabel_Stub1_IncomeEarnings5,
				this.xrLabel_Stub1_IncomeEarnings6,
				this.xrLabel_Stub1_IncomeEarnings7,
				this.xrLabel_Stub1_IncomeEarnings8,
				this.xrLabel_Stub1_IncomeEarnings9,
				this.xrLabel_Stub1_IncomeEarnings10,
				this.xrLabel_Stub1_IncomeEarnings11,
				this.xrLabel_Stub1_IncomeEarnings12,
				this.xrLabel_Stub1_IncomeEarnings13,
				this.xrLabel_Stub1_IncomeEarnings14,
				this.xrLabel_Stub1_IncomeHours4,
				this.xrLabel_Stub1_IncomeHours5,
				this.xrLabel_Stub1_IncomeEarnings15,
				this.xrPanel_Stub1,
				this.xrLabel_Stub1_IncomeAmount4,
				this.xrLabel_Stub1_IncomeHours6,
				this.xrLabel_Stub1_IncomeHours7,
				this.xrLabel_Stub1_IncomeHours8,
				this.xrLabel_Stub1_IncomeHours9,
				this.xrLabel_Stub1_IncomeHours10,
				this.xrLabel_Stub1_IncomeHours11,
				this.xrLabel_Stub1_IncomeHours12,
				this.xrLabel_Stub1_IncomeHours13,
				this.xrLabel_Stub1_IncomeHours14,
				this.xrLabel_Stub1_IncomeHours15,
				this.xrLabel_Stub1_IncomeAmount5,
				this.xrLabel_Stub1_IncomeAmount6,
				this.xrLabel_Stub1_IncomeAmount7,
				this.xrLabel_Stub1_IncomeAmount8,
				this.xrLabel_Stub1_IncomeAmount9,
				this.xrLabel_Stub1_IncomeAmount10,
				this.xrLabel_Stub1_IncomeAmount11,
				this.xrLabel_Stub1_IncomeAmount12,
				this.xrLabel_Stub1_IncomeAmount13,
				this.xrLabel_Stub1_IncomeAmount14,
				this.xrLabel_Stub1_IncomeYTD4,
				this.xrLabel_Stub1_IncomeYTD5,
				this.xrLabel_Stub1_IncomeYTD6,
				this.xrLabel_Stub1_IncomeYTD7,
				this.xrLabel_Stub1_IncomeYTD8,
				this.xrLabel_Stub1_IncomeYTD9,
				this.xrLabel_Stub1_IncomeYTD10,
				this.xrLabel_Stub1_IncomeYTD11,
				this.xrLabel_Stub1_IncomeYTD12,
				this.xrLabel_Stub1_IncomeYTD13,
				this.xrLabel_Stub1_IncomeYTD14,
				this.xrLabel_Stub1_IncomeYTD15,
				this.xrLabel_Stub1_TaxDedYTD1,
				this.xrLabel_Stub1_Taxable1,
				this.xrLabel_Stub1_TaxDedAmount1,
				this.xrLabel_Stub1_TaxDedName1,
				this.xrLabel_Stub1_TaxDedName2,
				this.xrLabel_Stub1_TaxDedName3,
				this.xrLabel_Stub1_TaxDedName4,
				this.xrLabel_Stub1_TaxDedName5,
				this.xrLabel_Stub1_TaxDedName6,
				this.xrLabel_Stub1_TaxDedName7,
				this.xrLabel_Stub1_TaxDedName8,
				this.xrLabel_Stub1_TaxDedName9,
				this.xrLabel_Stub1_TaxDedName10,
				this.xrLabel_Stub1_TaxDedName11,
				this.xrLabel_Stub1_TaxDedName12,
				this.xrLabel_Stub1_TaxDedName13,
				this.xrLabel_Stub1_TaxDedName14,
				this.xrLabel_Stub1_TaxDedName15,
				this.xrLabel_Stub1_Taxable2,
				this.xrLabel_Stub1_Taxable3,
				this.xrLabel_Stub1_Taxable4,
				this.xrLabel_Stub1_Taxable5,
				this.xrLabel_Stub1_Taxable6,
				this.xrLabel_Stub1_Taxable7,
				this.xrLabel_Stub1_Taxable8,
				this.xrLabel_Stub1_Taxable9,
				this.xrLabel_Stub1_Taxable10,
				this.xrLabel_Stub1_Taxable11,
				this.xrLabel_Stub1_Taxable12,
				this.xrLabel_Stub1_Taxable13,
				this.xrLabel_Stub1_Taxable14,
				this.xrLabel_Stub1_Taxable15,
				this.xrLabel_Stub1_TaxDedAmount2,
				this.xrLabel_Stub1_TaxDedAmount3,
				this.xrLabel_Stub1_TaxDedAmount4,
				this.xrLabel_Stub1_TaxDedAmount5,
				this.xrLabel_Stub1_TaxDedAmount6,
				this.xrLabel_Stub1_TaxDedAmount7,
				this.xrLabel_Stub1_TaxDedAmount8,
				this.xrLabel_Stub1_TaxDedAmount9,
				this.xrLabel_Stub1_TaxDedAmount10,
				this.xrLabel_Stub1_TaxDedAmount11,
				this.xrLabel_Stub1_TaxDedAmount12,
				this.xrLabel_Stub1_TaxDedAmount13,
				this.xrLabel_Stub1_TaxDedAmount14,
				this.xrLabel_Stub1_TaxDedYTD2,
				this.xrLabel_Stub1_TaxDedYTD3,
				this.xrLabel_Stub1_TaxDedYTD4,
				this.xrLabel_Stub1_TaxDedYTD5,
				this.xrLabel_Stub1_TaxDedYTD6,
				this.xrLabel_Stub1_TaxDedYTD7,
				this.xrLabel_Stub1_TaxDedYTD8,
				this.xrLabel_Stub1_TaxDedYTD9,
				this.xrLabel_Stub1_TaxDedYTD10,
				this.xrLabel_Stub1_TaxDedYTD11,
				this.xrLabel_Stub1_TaxDedYTD12,
				this.xrLabel_Stub1_TaxDedYTD13,
				this.xrLabel_Stub1_TaxDedYTD14,
				this.xrLabel_Stub1_TaxDedYTD15,
				this.xrPanel_Stub2,
				this.xrLabel_Stub2_EmployeeName,
				this.xrLabel20,
				this.xrLabel_Stub2_EmployeeSSNumber,
				this.xrLabel_Stub2_EmployeeAddress1,
				this.xrLabel_Stub2_EmployeeCityStateZip,
				this.xrLabel_Stub2_FedFilingStatus,
				this.xrLabel22,
				this.xrLabel_Stub2_NetPay,
				this.xrLabel_Stub2_StateFilingStatus,
				this.xrLabel_Stub2_FedTaxableIncome,
				this.xrLabel24,
				this.xrLabel_Stub2_EndDate,
				this.xrLabel_Stub2_BeginDate,
				this.xrLabel_Stub2_VoucherNumber,
				this.xrLine_Stub1_TaxSeparator,
				this.xrLine_Stub1_IncomeSeparator,
				this.xrLine_Stub2_IncomeSeparator,
				this.xrLine_Stub2_TaxSeparator,
				this.xrLabel29,
				this.xrLabel30,
				this.xrLabel31,
				this.xrLabel32,
				this.xrLabel_Stub2_IncomeEarnings1,
				this.xrLabel_Stub2_IncomeEarnings2,
				this.xrLabel_Stub2_IncomeEarnings3,
				this.xrLabel_Stub2_IncomeEarnings4,
				this.xrLabel_Stub2_IncomeEarnings5,
				this.xrLabel_Stub2_IncomeEarnings6,
				this.xrLabel_Stub2_IncomeEarnings7,
				this.xrLabel_Stub2_IncomeEarnings8,
				this.xrLabel_Stub2_IncomeEarnings9,
				this.xrLabel_Stub2_IncomeEarnings10,
				this.xrLabel_Stub2_IncomeEarnings11,
				this.xrLabel_Stub2_IncomeEarnings12,
				this.xrLabel_Stub2_IncomeEarnings13,
				this.xrLabel_Stub2_IncomeEarnings14,
				this.xrLabel_Stub2_IncomeEarnings15,
				this.xrLabel_Stub2_IncomeHours1,
				this.xrLabel_Stub2_IncomeHours2,
				this.xrLabel_Stub2_IncomeHours3,
				this.xrLabel_Stub2_IncomeHours4,
				this.xrLabel_Stub2_IncomeHours5,
				this.xrLabel_Stub2_IncomeHours6,
				this.xrLabel_Stub2_IncomeHours7,
				this.xrLabel_Stub2_IncomeHours8,
				this.xrLabel_Stub2_IncomeHours9,
				this.xrLabel_Stub2_IncomeHours10,
				this.xrLabel_Stub2_IncomeHours11,
				this.xrLabel_Stub2_IncomeHours12,
				this.xrLabel_Stub2_IncomeHours13,
				this.xrLabel_Stub2_IncomeHours14,
				this.xrLabel_Stub2_IncomeAmount1,
				this.xrLabel_Stub2_IncomeAmount2,
				this.xrLabel_Stub2_IncomeAmount3,
				this.xrLabel_Stub2_IncomeAmount4,
				this.xrLabel_Stub2_IncomeAmount5,
				this.xrLabel_Stub2_IncomeAmount6,
				this.xrLabel_Stub2_IncomeAmount7,
				this.xrLabel_Stub2_IncomeAmount8,
				this.xrLabel_Stub2_IncomeAmount9,
				this.xrLabel_Stub2_IncomeAmount10,
				this.xrLabel_Stub2_CompanyInfo,
				this.xrLabel_Stub1_IncomeAmount15,
				this.xrLabel_Stub1_TaxDedAmount15,
				this.xrLabel_Stub2_IncomeAmount11,
				this.xrLabel_Stub2_IncomeAmount12,
				this.xrLabel_Stub2_IncomeAmount13,
				this.xrLabel_Stub2_IncomeAmount14,
				this.xrLabel_Stub2_IncomeAmount15,
				this.xrLabel_Stub2_IncomeYTD1,
				this.xrLabel_Stub2_IncomeYTD2,
				this.xrLabel_Stub2_IncomeYTD3,
				this.xrLabel_Stub2_IncomeYTD4,
				this.xrLabel_Stub2_IncomeYTD5,
				this.xrLabel_Stub2_IncomeYTD6,
				this.xrLabel_Stub2_IncomeYTD7,
				this.xrLabel_Stub2_IncomeYTD8,
				this.xrLabel_Stub2_IncomeYTD9,
				this.xrLabel_Stub2_IncomeYTD10,
				this.xrLabel_Stub2_IncomeYTD11,
				this.xrLabel_Stub2_IncomeYTD12,
				this.xrLabel_Stub2_IncomeYTD13,
				this.xrLabel_Stub2_IncomeYTD14,
				this.xrLabel_Stub2_IncomeYTD15,
				this.xrLabel_Stub2_TaxDedName1,
				this.xrLabel_Stub2_TaxDedName2,
				this.xrLabel_Stub2_TaxDedName3,
				this.xrLabel_Stub2_TaxDedName4,
				this.xrLabel_Stub2_TaxDedName5,
				this.xrLabel_Stub2_TaxDedName6,
				this.xrLabel_Stub2_TaxDedName7,
				this.xrLabel_Stub2_TaxDedName8,
				this.xrLabel_Stub2_TaxDedName9,
				this.xrLabel_Stub2_TaxDedName10,
				this.xrLabel_Stub2_TaxDedName11,
				this.xrLabel_Stub2_TaxDedName12,
				this.xrLabel_Stub2_TaxDedName13,
				this.xrLabel_Stub2_TaxDedName14,
				this.xrLabel_Stub2_Taxable1,
				this.xrLabel_Stub2_Taxable2,
				this.xrLabel_Stub2_Taxable3,
				this.xrLabel_Stub2_Taxable4,
				this.xrLabel_Stub2_Taxable5,
				this.xrLabel_Stub2_Taxable6,
				this.xrLabel_Stub2_Taxable7,
				this.xrLabel_Stub2_Taxable8,
				this.xrLabel_Stub2_Taxable9,
				this.xrLabel_Stub2_Taxable10,
				this.xrLabel_Stub2_Taxable11,
				this.xrLabel_Stub2_Taxable12,
				this.xrLabel_Stub2_Taxable13,
				this.xrLabel_Stub2_Taxable14,
				this.xrLabel_Stub2_TaxDedName15,
				this.xrLabel_Stub2_Taxable15,
				this.xrLabel_Stub2_TaxDedAmount1,
				this.xrLabel_Stub2_TaxDedAmount2,
				this.xrLabel_Stub2_TaxDedAmount3,
				this.xrLabel_Stub2_TaxDedAmount4,
				this.xrLabel_Stub2_TaxDedAmount5,
				this.xrLabel_Stub2_TaxDedAmount6,
				this.xrLabel_Stub2_TaxDedAmount7,
				this.xrLabel_Stub2_TaxDedAmount8,
				this.xrLabel_Stub2_TaxDedAmount9,
				this.xrLabel_Stub2_TaxDedAmount10,
				this.xrLabel_Stub2_TaxDedAmount11,
				this.xrLabel_Stub2_TaxDedAmount12,
				this.xrLabel_Stub2_TaxDedAmount13,
				this.xrLabel_Stub2_TaxDedAmount14,
				this.xrLabel_Stub2_TaxDedAmount15,
				this.xrLabel_Stub2_TaxDedYTD1,
				this.xrLabel_Stub2_TaxDedYTD2,
				this.xrLabel_Stub2_TaxDedYTD3,
				this.xrLabel_Stub2_TaxDedYTD4,
				this.xrLabel_Stub2_TaxDedYTD5,
				this.xrLabel_Stub2_TaxDedYTD6,
				this.xrLabel_Stub2_TaxDedYTD7,
				this.xrLabel_Stub2_TaxDedYTD8,
				this.xrLabel_Stub2_TaxDedYTD9,
				this.xrLabel_Stub2_TaxDedYTD10,
				this.xrLabel_Stub2_TaxDedYTD11,
				this.xrLabel_Stub2_TaxDedYTD12,
				this.xrLabel_Stub2_TaxDedYTD13,
				this.xrLabel_Stub2_TaxDedYTD14,
				this.xrLabel_Stub2_TaxDedYTD15,
				this.xrLabel_Stub2_PayDate,
				this.xrLabel_Stub1_PayDate,
				this.xrLabel_Stub2_IncomeHours15,
				this.xrLabel_Stub2_StateFilingStatusCaption,
				this.xrLabel_Stub1_StateFilingStatusCaption,
				this.xrLabel_Demo_Up,
				this.xrLabel_Demo_Middle,
				this.xrLabel_Demo_Down,
				this.xrLabel_Stub2_IncomeHoursHeading,
				this.xrLabel_Stub1_IncomeHoursHeading,
				this.xrLabel_Check_EmployeeAddress_2,
				this.xrLabel_Check_EmployeeAddress_1,
				this.xrLabel_Check_EmployeeCityStateZip,
				this.xrLabel_DirectDeposited_2,
				this.xrLabel_DirectDeposited_1,
				this.xrLabel_Stub1_VacHours,
				this.xrLabel_Stub1_SickHours,
				this.xrLabel_Stub2_VacHours,
				this.xrLabel_Stub2_SickHours,
				this.xrLabel_Stub1_VacHoursCaption,
				this.xrLabel_Stub1_SickHoursCaption,
				this.xrLabel_Stub2_SickHoursCaption,
				this.xrLabel_Stub2_VacHoursCaption,
				this.xrLabel_Stub1_VoucherNumberCaption,
				this.xrLabel_Stub1_PayDateCaption,
				this.xrLabel_Stub1_NetPayCaption,
				this.xrLabel_Stub2_VoucherNumberCaption,
				this.xrLabel_Stub2_NetPayCaption,
				this.xrLabel_Stub2_PayDateCaption,
				this.xrLabel_Stub1_EndDateCaption,
				this.xrLabel_Stub2_EndDateCaption,
				this.xrLabel_Stub1_IncomeEarningsCaption,
				this.xrLabel_Stub2_IncomeEarningsCaption,
				this.xrLabel_Stub1_IncomeAmountCaption,
				this.xrLabel_Stub2_IncomeAmountCaption,
				this.xrLabel_Stub1_IncomeYTDCaption,
				this.xrLabel_Stub2_IncomeYTDCaption});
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
