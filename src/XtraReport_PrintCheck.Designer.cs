namespace PayrollMate
{
	public partial class XtraReport_PrintCheck
	{
		#region Designer generated code
		/// <summary>
		/// Every control's Name equals its field name: the stub grid cells are looked up by name
		/// in their stub panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel_Check_PayDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_CheckValueInArabicNumerals = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_EmployeeName1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_CheckValueInWords = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_EmployeeName2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_PayPeriod = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_BeginDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_EndDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_VoucherNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_FedTaxableIncome = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_StateFilingStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_FedFilingStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_NetPay = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_EmployeeCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_EmployeeAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_EmployeeSSNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_EmployeeName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_CompanyInfo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeEarnings15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel_Stub1 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel_Stub1_IncomeAmount4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHours15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeYTD15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedName15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_Taxable15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedYTD15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel_Stub2 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel_Stub2_EmployeeName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_EmployeeSSNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_EmployeeAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_EmployeeCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_FedFilingStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_NetPay = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_StateFilingStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_FedTaxableIncome = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_EndDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_BeginDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_VoucherNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine_Stub1_TaxSeparator = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine_Stub1_IncomeSeparator = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine_Stub2_IncomeSeparator = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine_Stub2_TaxSeparator = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeEarnings15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_CompanyInfo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeAmount15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_TaxDedAmount15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeAmount15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeYTD15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedName15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_Taxable15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedAmount15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_TaxDedYTD15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_PayDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_PayDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHours15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_StateFilingStatusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_StateFilingStatusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Middle = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_IncomeHoursHeading = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_IncomeHoursHeading = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_EmployeeAddress_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_EmployeeAddress_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Check_EmployeeCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_DirectDeposited_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_DirectDeposited_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_VacHours = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_SickHours = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_VacHours = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_SickHours = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_VacHoursCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub1_SickHoursCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_SickHoursCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Stub2_VacHoursCaption = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel_Check_PayDate,
				this.xrLabel_Check_CheckValueInArabicNumerals,
				this.xrLabel_Check_EmployeeName1,
				this.xrLabel_Check_CheckValueInWords,
				this.xrLabel_Check_EmployeeName2,
				this.xrLabel_Check_PayPeriod,
				this.xrPanel_Stub1,
				this.xrPanel_Stub2,
				this.xrLabel_Demo_Up,
				this.xrLabel_Demo_Middle,
				this.xrLabel_Demo_Down,
				this.xrLabel_Check_EmployeeAddress_2,
				this.xrLabel_Check_EmployeeAddress_1,
				this.xrLabel_Check_EmployeeCityStateZip,
				this.xrLabel_DirectDeposited_2,
				this.xrLabel_DirectDeposited_1});
			this.Detail.Height = 1050;
			this.Detail.Name = "Detail";
			this.xrLabel_Check_PayDate.Name = "xrLabel_Check_PayDate";
			this.xrLabel_Check_PayDate.Location = new System.Drawing.Point(600, 40);
			this.xrLabel_Check_PayDate.Size = new System.Drawing.Size(150, 15);
			this.xrLabel_Check_CheckValueInArabicNumerals.Name = "xrLabel_Check_CheckValueInArabicNumerals";
			this.xrLabel_Check_CheckValueInArabicNumerals.Location = new System.Drawing.Point(650, 90);
			this.xrLabel_Check_CheckValueInArabicNumerals.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Check_EmployeeName1.Name = "xrLabel_Check_EmployeeName1";
			this.xrLabel_Check_EmployeeName1.Location = new System.Drawing.Point(60, 90);
			this.xrLabel_Check_EmployeeName1.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Check_CheckValueInWords.Name = "xrLabel_Check_CheckValueInWords";
			this.xrLabel_Check_CheckValueInWords.Location = new System.Drawing.Point(30, 115);
			this.xrLabel_Check_CheckValueInWords.Size = new System.Drawing.Size(600, 15);
			this.xrLabel_Check_EmployeeName2.Name = "xrLabel_Check_EmployeeName2";
			this.xrLabel_Check_EmployeeName2.Location = new System.Drawing.Point(60, 145);
			this.xrLabel_Check_EmployeeName2.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Check_PayPeriod.Name = "xrLabel_Check_PayPeriod";
			this.xrLabel_Check_PayPeriod.Location = new System.Drawing.Point(30, 60);
			this.xrLabel_Check_PayPeriod.Size = new System.Drawing.Size(500, 15);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Location = new System.Drawing.Point(320, 0);
			this.xrLabel5.Size = new System.Drawing.Size(90, 15);
			this.xrLabel5.Text = "Pay Date:";
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Location = new System.Drawing.Point(320, 15);
			this.xrLabel6.Size = new System.Drawing.Size(90, 15);
			this.xrLabel6.Text = "Period Begin:";
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Location = new System.Drawing.Point(320, 30);
			this.xrLabel7.Size = new System.Drawing.Size(90, 15);
			this.xrLabel7.Text = "Period End:";
			this.xrLabel13.Name = "xrLabel13";
			this.xrLabel13.Location = new System.Drawing.Point(320, 45);
			this.xrLabel13.Size = new System.Drawing.Size(90, 15);
			this.xrLabel13.Text = "Check No.:";
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Location = new System.Drawing.Point(320, 60);
			this.xrLabel15.Size = new System.Drawing.Size(90, 15);
			this.xrLabel15.Text = "Fed Taxable:";
			this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.Location = new System.Drawing.Point(320, 75);
			this.xrLabel16.Size = new System.Drawing.Size(90, 15);
			this.xrLabel16.Text = "Fed Status:";
			this.xrLabel18.Name = "xrLabel18";
			this.xrLabel18.Location = new System.Drawing.Point(540, 0);
			this.xrLabel18.Size = new System.Drawing.Size(90, 15);
			this.xrLabel18.Text = "Net Pay:";
			this.xrLabel_Stub1_BeginDate.Name = "xrLabel_Stub1_BeginDate";
			this.xrLabel_Stub1_BeginDate.Location = new System.Drawing.Point(410, 15);
			this.xrLabel_Stub1_BeginDate.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub1_EndDate.Name = "xrLabel_Stub1_EndDate";
			this.xrLabel_Stub1_EndDate.Location = new System.Drawing.Point(410, 30);
			this.xrLabel_Stub1_EndDate.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub1_VoucherNumber.Name = "xrLabel_Stub1_VoucherNumber";
			this.xrLabel_Stub1_VoucherNumber.Location = new System.Drawing.Point(410, 45);
			this.xrLabel_Stub1_VoucherNumber.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub1_FedTaxableIncome.Name = "xrLabel_Stub1_FedTaxableIncome";
			this.xrLabel_Stub1_FedTaxableIncome.Location = new System.Drawing.Point(410, 60);
			this.xrLabel_Stub1_FedTaxableIncome.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub1_StateFilingStatus.Name = "xrLabel_Stub1_StateFilingStatus";
			this.xrLabel_Stub1_StateFilingStatus.Location = new System.Drawing.Point(640, 75);
			this.xrLabel_Stub1_StateFilingStatus.Size = new System.Drawing.Size(100, 15);
			this.xrLabel_Stub1_FedFilingStatus.Name = "xrLabel_Stub1_FedFilingStatus";
			this.xrLabel_Stub1_FedFilingStatus.Location = new System.Drawing.Point(410, 75);
			this.xrLabel_Stub1_FedFilingStatus.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub1_NetPay.Name = "xrLabel_Stub1_NetPay";
			this.xrLabel_Stub1_NetPay.Location = new System.Drawing.Point(640, 0);
			this.xrLabel_Stub1_NetPay.Size = new System.Drawing.Size(100, 15);
			this.xrLabel_Stub1_EmployeeCityStateZip.Name = "xrLabel_Stub1_EmployeeCityStateZip";
			this.xrLabel_Stub1_EmployeeCityStateZip.Location = new System.Drawing.Point(0, 75);
			this.xrLabel_Stub1_EmployeeCityStateZip.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Stub1_EmployeeAddress1.Name = "xrLabel_Stub1_EmployeeAddress1";
			this.xrLabel_Stub1_EmployeeAddress1.Location = new System.Drawing.Point(0, 60);
			this.xrLabel_Stub1_EmployeeAddress1.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Stub1_EmployeeSSNumber.Name = "xrLabel_Stub1_EmployeeSSNumber";
			this.xrLabel_Stub1_EmployeeSSNumber.Location = new System.Drawing.Point(0, 90);
			this.xrLabel_Stub1_EmployeeSSNumber.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Stub1_EmployeeName.Name = "xrLabel_Stub1_EmployeeName";
			this.xrLabel_Stub1_EmployeeName.Location = new System.Drawing.Point(0, 45);
			this.xrLabel_Stub1_EmployeeName.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Stub1_CompanyInfo.Name = "xrLabel_Stub1_CompanyInfo";
			this.xrLabel_Stub1_CompanyInfo.Location = new System.Drawing.Point(0, 0);
			this.xrLabel_Stub1_CompanyInfo.Size = new System.Drawing.Size(300, 40);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Location = new System.Drawing.Point(0, 110);
			this.xrLabel1.Size = new System.Drawing.Size(90, 13);
			this.xrLabel1.Text = "Earnings";
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Location = new System.Drawing.Point(160, 110);
			this.xrLabel3.Size = new System.Drawing.Size(70, 13);
			this.xrLabel3.Text = "Current";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Location = new System.Drawing.Point(230, 110);
			this.xrLabel4.Size = new System.Drawing.Size(75, 13);
			this.xrLabel4.Text = "YTD";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Location = new System.Drawing.Point(320, 110);
			this.xrLabel9.Size = new System.Drawing.Size(90, 13);
			this.xrLabel9.Text = "Taxes / Deductions";
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Location = new System.Drawing.Point(410, 110);
			this.xrLabel10.Size = new System.Drawing.Size(60, 13);
			this.xrLabel10.Text = "Taxable";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Location = new System.Drawing.Point(470, 110);
			this.xrLabel11.Size = new System.Drawing.Size(70, 13);
			this.xrLabel11.Text = "Current";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Location = new System.Drawing.Point(540, 110);
			this.xrLabel12.Size = new System.Drawing.Size(75, 13);
			this.xrLabel12.Text = "YTD";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Stub1_IncomeAmount2.Name = "xrLabel_Stub1_IncomeAmount2";
			this.xrLabel_Stub1_IncomeAmount2.Location = new System.Drawing.Point(160, 139);
			this.xrLabel_Stub1_IncomeAmount2.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeYTD2.Name = "xrLabel_Stub1_IncomeYTD2";
			this.xrLabel_Stub1_IncomeYTD2.Location = new System.Drawing.Point(230, 139);
			this.xrLabel_Stub1_IncomeYTD2.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeEarnings2.Name = "xrLabel_Stub1_IncomeEarnings2";
			this.xrLabel_Stub1_IncomeEarnings2.Location = new System.Drawing.Point(0, 139);
			this.xrLabel_Stub1_IncomeEarnings2.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeHours2.Name = "xrLabel_Stub1_IncomeHours2";
			this.xrLabel_Stub1_IncomeHours2.Location = new System.Drawing.Point(90, 139);
			this.xrLabel_Stub1_IncomeHours2.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeYTD1.Name = "xrLabel_Stub1_IncomeYTD1";
			this.xrLabel_Stub1_IncomeYTD1.Location = new System.Drawing.Point(230, 126);
			this.xrLabel_Stub1_IncomeYTD1.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeAmount1.Name = "xrLabel_Stub1_IncomeAmount1";
			this.xrLabel_Stub1_IncomeAmount1.Location = new System.Drawing.Point(160, 126);
			this.xrLabel_Stub1_IncomeAmount1.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours1.Name = "xrLabel_Stub1_IncomeHours1";
			this.xrLabel_Stub1_IncomeHours1.Location = new System.Drawing.Point(90, 126);
			this.xrLabel_Stub1_IncomeHours1.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeEarnings1.Name = "xrLabel_Stub1_IncomeEarnings1";
			this.xrLabel_Stub1_IncomeEarnings1.Location = new System.Drawing.Point(0, 126);
			this.xrLabel_Stub1_IncomeEarnings1.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeHours3.Name = "xrLabel_Stub1_IncomeHours3";
			this.xrLabel_Stub1_IncomeHours3.Location = new System.Drawing.Point(90, 152);
			this.xrLabel_Stub1_IncomeHours3.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount3.Name = "xrLabel_Stub1_IncomeAmount3";
			this.xrLabel_Stub1_IncomeAmount3.Location = new System.Drawing.Point(160, 152);
			this.xrLabel_Stub1_IncomeAmount3.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeYTD3.Name = "xrLabel_Stub1_IncomeYTD3";
			this.xrLabel_Stub1_IncomeYTD3.Location = new System.Drawing.Point(230, 152);
			this.xrLabel_Stub1_IncomeYTD3.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeEarnings3.Name = "xrLabel_Stub1_IncomeEarnings3";
			this.xrLabel_Stub1_IncomeEarnings3.Location = new System.Drawing.Point(0, 152);
			this.xrLabel_Stub1_IncomeEarnings3.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings4.Name = "xrLabel_Stub1_IncomeEarnings4";
			this.xrLabel_Stub1_IncomeEarnings4.Location = new System.Drawing.Point(0, 165);
			this.xrLabel_Stub1_IncomeEarnings4.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings5.Name = "xrLabel_Stub1_IncomeEarnings5";
			this.xrLabel_Stub1_IncomeEarnings5.Location = new System.Drawing.Point(0, 178);
			this.xrLabel_Stub1_IncomeEarnings5.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings6.Name = "xrLabel_Stub1_IncomeEarnings6";
			this.xrLabel_Stub1_IncomeEarnings6.Location = new System.Drawing.Point(0, 191);
			this.xrLabel_Stub1_IncomeEarnings6.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings7.Name = "xrLabel_Stub1_IncomeEarnings7";
			this.xrLabel_Stub1_IncomeEarnings7.Location = new System.Drawing.Point(0, 204);
			this.xrLabel_Stub1_IncomeEarnings7.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings8.Name = "xrLabel_Stub1_IncomeEarnings8";
			this.xrLabel_Stub1_IncomeEarnings8.Location = new System.Drawing.Point(0, 217);
			this.xrLabel_Stub1_IncomeEarnings8.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings9.Name = "xrLabel_Stub1_IncomeEarnings9";
			this.xrLabel_Stub1_IncomeEarnings9.Location = new System.Drawing.Point(0, 230);
			this.xrLabel_Stub1_IncomeEarnings9.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings10.Name = "xrLabel_Stub1_IncomeEarnings10";
			this.xrLabel_Stub1_IncomeEarnings10.Location = new System.Drawing.Point(0, 243);
			this.xrLabel_Stub1_IncomeEarnings10.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings11.Name = "xrLabel_Stub1_IncomeEarnings11";
			this.xrLabel_Stub1_IncomeEarnings11.Location = new System.Drawing.Point(0, 256);
			this.xrLabel_Stub1_IncomeEarnings11.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings12.Name = "xrLabel_Stub1_IncomeEarnings12";
			this.xrLabel_Stub1_IncomeEarnings12.Location = new System.Drawing.Point(0, 269);
			this.xrLabel_Stub1_IncomeEarnings12.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings13.Name = "xrLabel_Stub1_IncomeEarnings13";
			this.xrLabel_Stub1_IncomeEarnings13.Location = new System.Drawing.Point(0, 282);
			this.xrLabel_Stub1_IncomeEarnings13.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeEarnings14.Name = "xrLabel_Stub1_IncomeEarnings14";
			this.xrLabel_Stub1_IncomeEarnings14.Location = new System.Drawing.Point(0, 295);
			this.xrLabel_Stub1_IncomeEarnings14.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_IncomeHours4.Name = "xrLabel_Stub1_IncomeHours4";
			this.xrLabel_Stub1_IncomeHours4.Location = new System.Drawing.Point(90, 165);
			this.xrLabel_Stub1_IncomeHours4.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours5.Name = "xrLabel_Stub1_IncomeHours5";
			this.xrLabel_Stub1_IncomeHours5.Location = new System.Drawing.Point(90, 178);
			this.xrLabel_Stub1_IncomeHours5.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeEarnings15.Name = "xrLabel_Stub1_IncomeEarnings15";
			this.xrLabel_Stub1_IncomeEarnings15.Location = new System.Drawing.Point(0, 308);
			this.xrLabel_Stub1_IncomeEarnings15.Size = new System.Drawing.Size(90, 13);
			this.xrPanel_Stub1.Name = "xrPanel_Stub1";
			this.xrPanel_Stub1.Location = new System.Drawing.Point(0, 360);
			this.xrPanel_Stub1.Size = new System.Drawing.Size(800, 345);
			this.xrLabel_Stub1_IncomeAmount4.Name = "xrLabel_Stub1_IncomeAmount4";
			this.xrLabel_Stub1_IncomeAmount4.Location = new System.Drawing.Point(160, 165);
			this.xrLabel_Stub1_IncomeAmount4.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours6.Name = "xrLabel_Stub1_IncomeHours6";
			this.xrLabel_Stub1_IncomeHours6.Location = new System.Drawing.Point(90, 191);
			this.xrLabel_Stub1_IncomeHours6.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours7.Name = "xrLabel_Stub1_IncomeHours7";
			this.xrLabel_Stub1_IncomeHours7.Location = new System.Drawing.Point(90, 204);
			this.xrLabel_Stub1_IncomeHours7.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours8.Name = "xrLabel_Stub1_IncomeHours8";
			this.xrLabel_Stub1_IncomeHours8.Location = new System.Drawing.Point(90, 217);
			this.xrLabel_Stub1_IncomeHours8.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours9.Name = "xrLabel_Stub1_IncomeHours9";
			this.xrLabel_Stub1_IncomeHours9.Location = new System.Drawing.Point(90, 230);
			this.xrLabel_Stub1_IncomeHours9.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours10.Name = "xrLabel_Stub1_IncomeHours10";
			this.xrLabel_Stub1_IncomeHours10.Location = new System.Drawing.Point(90, 243);
			this.xrLabel_Stub1_IncomeHours10.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours11.Name = "xrLabel_Stub1_IncomeHours11";
			this.xrLabel_Stub1_IncomeHours11.Location = new System.Drawing.Point(90, 256);
			this.xrLabel_Stub1_IncomeHours11.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours12.Name = "xrLabel_Stub1_IncomeHours12";
			this.xrLabel_Stub1_IncomeHours12.Location = new System.Drawing.Point(90, 269);
			this.xrLabel_Stub1_IncomeHours12.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours13.Name = "xrLabel_Stub1_IncomeHours13";
			this.xrLabel_Stub1_IncomeHours13.Location = new System.Drawing.Point(90, 282);
			this.xrLabel_Stub1_IncomeHours13.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours14.Name = "xrLabel_Stub1_IncomeHours14";
			this.xrLabel_Stub1_IncomeHours14.Location = new System.Drawing.Point(90, 295);
			this.xrLabel_Stub1_IncomeHours14.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHours15.Name = "xrLabel_Stub1_IncomeHours15";
			this.xrLabel_Stub1_IncomeHours15.Location = new System.Drawing.Point(90, 308);
			this.xrLabel_Stub1_IncomeHours15.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount5.Name = "xrLabel_Stub1_IncomeAmount5";
			this.xrLabel_Stub1_IncomeAmount5.Location = new System.Drawing.Point(160, 178);
			this.xrLabel_Stub1_IncomeAmount5.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount6.Name = "xrLabel_Stub1_IncomeAmount6";
			this.xrLabel_Stub1_IncomeAmount6.Location = new System.Drawing.Point(160, 191);
			this.xrLabel_Stub1_IncomeAmount6.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount7.Name = "xrLabel_Stub1_IncomeAmount7";
			this.xrLabel_Stub1_IncomeAmount7.Location = new System.Drawing.Point(160, 204);
			this.xrLabel_Stub1_IncomeAmount7.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount8.Name = "xrLabel_Stub1_IncomeAmount8";
			this.xrLabel_Stub1_IncomeAmount8.Location = new System.Drawing.Point(160, 217);
			this.xrLabel_Stub1_IncomeAmount8.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount9.Name = "xrLabel_Stub1_IncomeAmount9";
			this.xrLabel_Stub1_IncomeAmount9.Location = new System.Drawing.Point(160, 230);
			this.xrLabel_Stub1_IncomeAmount9.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount10.Name = "xrLabel_Stub1_IncomeAmount10";
			this.xrLabel_Stub1_IncomeAmount10.Location = new System.Drawing.Point(160, 243);
			this.xrLabel_Stub1_IncomeAmount10.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount11.Name = "xrLabel_Stub1_IncomeAmount11";
			this.xrLabel_Stub1_IncomeAmount11.Location = new System.Drawing.Point(160, 256);
			this.xrLabel_Stub1_IncomeAmount11.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount12.Name = "xrLabel_Stub1_IncomeAmount12";
			this.xrLabel_Stub1_IncomeAmount12.Location = new System.Drawing.Point(160, 269);
			this.xrLabel_Stub1_IncomeAmount12.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount13.Name = "xrLabel_Stub1_IncomeAmount13";
			this.xrLabel_Stub1_IncomeAmount13.Location = new System.Drawing.Point(160, 282);
			this.xrLabel_Stub1_IncomeAmount13.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeAmount14.Name = "xrLabel_Stub1_IncomeAmount14";
			this.xrLabel_Stub1_IncomeAmount14.Location = new System.Drawing.Point(160, 295);
			this.xrLabel_Stub1_IncomeAmount14.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeYTD4.Name = "xrLabel_Stub1_IncomeYTD4";
			this.xrLabel_Stub1_IncomeYTD4.Location = new System.Drawing.Point(230, 165);
			this.xrLabel_Stub1_IncomeYTD4.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD5.Name = "xrLabel_Stub1_IncomeYTD5";
			this.xrLabel_Stub1_IncomeYTD5.Location = new System.Drawing.Point(230, 178);
			this.xrLabel_Stub1_IncomeYTD5.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD6.Name = "xrLabel_Stub1_IncomeYTD6";
			this.xrLabel_Stub1_IncomeYTD6.Location = new System.Drawing.Point(230, 191);
			this.xrLabel_Stub1_IncomeYTD6.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD7.Name = "xrLabel_Stub1_IncomeYTD7";
			this.xrLabel_Stub1_IncomeYTD7.Location = new System.Drawing.Point(230, 204);
			this.xrLabel_Stub1_IncomeYTD7.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD8.Name = "xrLabel_Stub1_IncomeYTD8";
			this.xrLabel_Stub1_IncomeYTD8.Location = new System.Drawing.Point(230, 217);
			this.xrLabel_Stub1_IncomeYTD8.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD9.Name = "xrLabel_Stub1_IncomeYTD9";
			this.xrLabel_Stub1_IncomeYTD9.Location = new System.Drawing.Point(230, 230);
			this.xrLabel_Stub1_IncomeYTD9.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD10.Name = "xrLabel_Stub1_IncomeYTD10";
			this.xrLabel_Stub1_IncomeYTD10.Location = new System.Drawing.Point(230, 243);
			this.xrLabel_Stub1_IncomeYTD10.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD11.Name = "xrLabel_Stub1_IncomeYTD11";
			this.xrLabel_Stub1_IncomeYTD11.Location = new System.Drawing.Point(230, 256);
			this.xrLabel_Stub1_IncomeYTD11.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD12.Name = "xrLabel_Stub1_IncomeYTD12";
			this.xrLabel_Stub1_IncomeYTD12.Location = new System.Drawing.Point(230, 269);
			this.xrLabel_Stub1_IncomeYTD12.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD13.Name = "xrLabel_Stub1_IncomeYTD13";
			this.xrLabel_Stub1_IncomeYTD13.Location = new System.Drawing.Point(230, 282);
			this.xrLabel_Stub1_IncomeYTD13.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD14.Name = "xrLabel_Stub1_IncomeYTD14";
			this.xrLabel_Stub1_IncomeYTD14.Location = new System.Drawing.Point(230, 295);
			this.xrLabel_Stub1_IncomeYTD14.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_IncomeYTD15.Name = "xrLabel_Stub1_IncomeYTD15";
			this.xrLabel_Stub1_IncomeYTD15.Location = new System.Drawing.Point(230, 308);
			this.xrLabel_Stub1_IncomeYTD15.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD1.Name = "xrLabel_Stub1_TaxDedYTD1";
			this.xrLabel_Stub1_TaxDedYTD1.Location = new System.Drawing.Point(540, 126);
			this.xrLabel_Stub1_TaxDedYTD1.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_Taxable1.Name = "xrLabel_Stub1_Taxable1";
			this.xrLabel_Stub1_Taxable1.Location = new System.Drawing.Point(410, 126);
			this.xrLabel_Stub1_Taxable1.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_TaxDedAmount1.Name = "xrLabel_Stub1_TaxDedAmount1";
			this.xrLabel_Stub1_TaxDedAmount1.Location = new System.Drawing.Point(470, 126);
			this.xrLabel_Stub1_TaxDedAmount1.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedName1.Name = "xrLabel_Stub1_TaxDedName1";
			this.xrLabel_Stub1_TaxDedName1.Location = new System.Drawing.Point(320, 126);
			this.xrLabel_Stub1_TaxDedName1.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName2.Name = "xrLabel_Stub1_TaxDedName2";
			this.xrLabel_Stub1_TaxDedName2.Location = new System.Drawing.Point(320, 139);
			this.xrLabel_Stub1_TaxDedName2.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName3.Name = "xrLabel_Stub1_TaxDedName3";
			this.xrLabel_Stub1_TaxDedName3.Location = new System.Drawing.Point(320, 152);
			this.xrLabel_Stub1_TaxDedName3.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName4.Name = "xrLabel_Stub1_TaxDedName4";
			this.xrLabel_Stub1_TaxDedName4.Location = new System.Drawing.Point(320, 165);
			this.xrLabel_Stub1_TaxDedName4.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName5.Name = "xrLabel_Stub1_TaxDedName5";
			this.xrLabel_Stub1_TaxDedName5.Location = new System.Drawing.Point(320, 178);
			this.xrLabel_Stub1_TaxDedName5.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName6.Name = "xrLabel_Stub1_TaxDedName6";
			this.xrLabel_Stub1_TaxDedName6.Location = new System.Drawing.Point(320, 191);
			this.xrLabel_Stub1_TaxDedName6.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName7.Name = "xrLabel_Stub1_TaxDedName7";
			this.xrLabel_Stub1_TaxDedName7.Location = new System.Drawing.Point(320, 204);
			this.xrLabel_Stub1_TaxDedName7.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName8.Name = "xrLabel_Stub1_TaxDedName8";
			this.xrLabel_Stub1_TaxDedName8.Location = new System.Drawing.Point(320, 217);
			this.xrLabel_Stub1_TaxDedName8.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName9.Name = "xrLabel_Stub1_TaxDedName9";
			this.xrLabel_Stub1_TaxDedName9.Location = new System.Drawing.Point(320, 230);
			this.xrLabel_Stub1_TaxDedName9.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName10.Name = "xrLabel_Stub1_TaxDedName10";
			this.xrLabel_Stub1_TaxDedName10.Location = new System.Drawing.Point(320, 243);
			this.xrLabel_Stub1_TaxDedName10.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName11.Name = "xrLabel_Stub1_TaxDedName11";
			this.xrLabel_Stub1_TaxDedName11.Location = new System.Drawing.Point(320, 256);
			this.xrLabel_Stub1_TaxDedName11.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName12.Name = "xrLabel_Stub1_TaxDedName12";
			this.xrLabel_Stub1_TaxDedName12.Location = new System.Drawing.Point(320, 269);
			this.xrLabel_Stub1_TaxDedName12.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName13.Name = "xrLabel_Stub1_TaxDedName13";
			this.xrLabel_Stub1_TaxDedName13.Location = new System.Drawing.Point(320, 282);
			this.xrLabel_Stub1_TaxDedName13.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName14.Name = "xrLabel_Stub1_TaxDedName14";
			this.xrLabel_Stub1_TaxDedName14.Location = new System.Drawing.Point(320, 295);
			this.xrLabel_Stub1_TaxDedName14.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_TaxDedName15.Name = "xrLabel_Stub1_TaxDedName15";
			this.xrLabel_Stub1_TaxDedName15.Location = new System.Drawing.Point(320, 308);
			this.xrLabel_Stub1_TaxDedName15.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub1_Taxable2.Name = "xrLabel_Stub1_Taxable2";
			this.xrLabel_Stub1_Taxable2.Location = new System.Drawing.Point(410, 139);
			this.xrLabel_Stub1_Taxable2.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable3.Name = "xrLabel_Stub1_Taxable3";
			this.xrLabel_Stub1_Taxable3.Location = new System.Drawing.Point(410, 152);
			this.xrLabel_Stub1_Taxable3.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable4.Name = "xrLabel_Stub1_Taxable4";
			this.xrLabel_Stub1_Taxable4.Location = new System.Drawing.Point(410, 165);
			this.xrLabel_Stub1_Taxable4.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable5.Name = "xrLabel_Stub1_Taxable5";
			this.xrLabel_Stub1_Taxable5.Location = new System.Drawing.Point(410, 178);
			this.xrLabel_Stub1_Taxable5.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable6.Name = "xrLabel_Stub1_Taxable6";
			this.xrLabel_Stub1_Taxable6.Location = new System.Drawing.Point(410, 191);
			this.xrLabel_Stub1_Taxable6.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable7.Name = "xrLabel_Stub1_Taxable7";
			this.xrLabel_Stub1_Taxable7.Location = new System.Drawing.Point(410, 204);
			this.xrLabel_Stub1_Taxable7.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable8.Name = "xrLabel_Stub1_Taxable8";
			this.xrLabel_Stub1_Taxable8.Location = new System.Drawing.Point(410, 217);
			this.xrLabel_Stub1_Taxable8.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable9.Name = "xrLabel_Stub1_Taxable9";
			this.xrLabel_Stub1_Taxable9.Location = new System.Drawing.Point(410, 230);
			this.xrLabel_Stub1_Taxable9.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable10.Name = "xrLabel_Stub1_Taxable10";
			this.xrLabel_Stub1_Taxable10.Location = new System.Drawing.Point(410, 243);
			this.xrLabel_Stub1_Taxable10.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable11.Name = "xrLabel_Stub1_Taxable11";
			this.xrLabel_Stub1_Taxable11.Location = new System.Drawing.Point(410, 256);
			this.xrLabel_Stub1_Taxable11.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable12.Name = "xrLabel_Stub1_Taxable12";
			this.xrLabel_Stub1_Taxable12.Location = new System.Drawing.Point(410, 269);
			this.xrLabel_Stub1_Taxable12.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable13.Name = "xrLabel_Stub1_Taxable13";
			this.xrLabel_Stub1_Taxable13.Location = new System.Drawing.Point(410, 282);
			this.xrLabel_Stub1_Taxable13.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable14.Name = "xrLabel_Stub1_Taxable14";
			this.xrLabel_Stub1_Taxable14.Location = new System.Drawing.Point(410, 295);
			this.xrLabel_Stub1_Taxable14.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_Taxable15.Name = "xrLabel_Stub1_Taxable15";
			this.xrLabel_Stub1_Taxable15.Location = new System.Drawing.Point(410, 308);
			this.xrLabel_Stub1_Taxable15.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub1_TaxDedAmount2.Name = "xrLabel_Stub1_TaxDedAmount2";
			this.xrLabel_Stub1_TaxDedAmount2.Location = new System.Drawing.Point(470, 139);
			this.xrLabel_Stub1_TaxDedAmount2.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount3.Name = "xrLabel_Stub1_TaxDedAmount3";
			this.xrLabel_Stub1_TaxDedAmount3.Location = new System.Drawing.Point(470, 152);
			this.xrLabel_Stub1_TaxDedAmount3.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount4.Name = "xrLabel_Stub1_TaxDedAmount4";
			this.xrLabel_Stub1_TaxDedAmount4.Location = new System.Drawing.Point(470, 165);
			this.xrLabel_Stub1_TaxDedAmount4.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount5.Name = "xrLabel_Stub1_TaxDedAmount5";
			this.xrLabel_Stub1_TaxDedAmount5.Location = new System.Drawing.Point(470, 178);
			this.xrLabel_Stub1_TaxDedAmount5.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount6.Name = "xrLabel_Stub1_TaxDedAmount6";
			this.xrLabel_Stub1_TaxDedAmount6.Location = new System.Drawing.Point(470, 191);
			this.xrLabel_Stub1_TaxDedAmount6.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount7.Name = "xrLabel_Stub1_TaxDedAmount7";
			this.xrLabel_Stub1_TaxDedAmount7.Location = new System.Drawing.Point(470, 204);
			this.xrLabel_Stub1_TaxDedAmount7.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount8.Name = "xrLabel_Stub1_TaxDedAmount8";
			this.xrLabel_Stub1_TaxDedAmount8.Location = new System.Drawing.Point(470, 217);
			this.xrLabel_Stub1_TaxDedAmount8.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount9.Name = "xrLabel_Stub1_TaxDedAmount9";
			this.xrLabel_Stub1_TaxDedAmount9.Location = new System.Drawing.Point(470, 230);
			this.xrLabel_Stub1_TaxDedAmount9.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount10.Name = "xrLabel_Stub1_TaxDedAmount10";
			this.xrLabel_Stub1_TaxDedAmount10.Location = new System.Drawing.Point(470, 243);
			this.xrLabel_Stub1_TaxDedAmount10.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount11.Name = "xrLabel_Stub1_TaxDedAmount11";
			this.xrLabel_Stub1_TaxDedAmount11.Location = new System.Drawing.Point(470, 256);
			this.xrLabel_Stub1_TaxDedAmount11.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount12.Name = "xrLabel_Stub1_TaxDedAmount12";
			this.xrLabel_Stub1_TaxDedAmount12.Location = new System.Drawing.Point(470, 269);
			this.xrLabel_Stub1_TaxDedAmount12.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount13.Name = "xrLabel_Stub1_TaxDedAmount13";
			this.xrLabel_Stub1_TaxDedAmount13.Location = new System.Drawing.Point(470, 282);
			this.xrLabel_Stub1_TaxDedAmount13.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount14.Name = "xrLabel_Stub1_TaxDedAmount14";
			this.xrLabel_Stub1_TaxDedAmount14.Location = new System.Drawing.Point(470, 295);
			this.xrLabel_Stub1_TaxDedAmount14.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedYTD2.Name = "xrLabel_Stub1_TaxDedYTD2";
			this.xrLabel_Stub1_TaxDedYTD2.Location = new System.Drawing.Point(540, 139);
			this.xrLabel_Stub1_TaxDedYTD2.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD3.Name = "xrLabel_Stub1_TaxDedYTD3";
			this.xrLabel_Stub1_TaxDedYTD3.Location = new System.Drawing.Point(540, 152);
			this.xrLabel_Stub1_TaxDedYTD3.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD4.Name = "xrLabel_Stub1_TaxDedYTD4";
			this.xrLabel_Stub1_TaxDedYTD4.Location = new System.Drawing.Point(540, 165);
			this.xrLabel_Stub1_TaxDedYTD4.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD5.Name = "xrLabel_Stub1_TaxDedYTD5";
			this.xrLabel_Stub1_TaxDedYTD5.Location = new System.Drawing.Point(540, 178);
			this.xrLabel_Stub1_TaxDedYTD5.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD6.Name = "xrLabel_Stub1_TaxDedYTD6";
			this.xrLabel_Stub1_TaxDedYTD6.Location = new System.Drawing.Point(540, 191);
			this.xrLabel_Stub1_TaxDedYTD6.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD7.Name = "xrLabel_Stub1_TaxDedYTD7";
			this.xrLabel_Stub1_TaxDedYTD7.Location = new System.Drawing.Point(540, 204);
			this.xrLabel_Stub1_TaxDedYTD7.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD8.Name = "xrLabel_Stub1_TaxDedYTD8";
			this.xrLabel_Stub1_TaxDedYTD8.Location = new System.Drawing.Point(540, 217);
			this.xrLabel_Stub1_TaxDedYTD8.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD9.Name = "xrLabel_Stub1_TaxDedYTD9";
			this.xrLabel_Stub1_TaxDedYTD9.Location = new System.Drawing.Point(540, 230);
			this.xrLabel_Stub1_TaxDedYTD9.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD10.Name = "xrLabel_Stub1_TaxDedYTD10";
			this.xrLabel_Stub1_TaxDedYTD10.Location = new System.Drawing.Point(540, 243);
			this.xrLabel_Stub1_TaxDedYTD10.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD11.Name = "xrLabel_Stub1_TaxDedYTD11";
			this.xrLabel_Stub1_TaxDedYTD11.Location = new System.Drawing.Point(540, 256);
			this.xrLabel_Stub1_TaxDedYTD11.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD12.Name = "xrLabel_Stub1_TaxDedYTD12";
			this.xrLabel_Stub1_TaxDedYTD12.Location = new System.Drawing.Point(540, 269);
			this.xrLabel_Stub1_TaxDedYTD12.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD13.Name = "xrLabel_Stub1_TaxDedYTD13";
			this.xrLabel_Stub1_TaxDedYTD13.Location = new System.Drawing.Point(540, 282);
			this.xrLabel_Stub1_TaxDedYTD13.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD14.Name = "xrLabel_Stub1_TaxDedYTD14";
			this.xrLabel_Stub1_TaxDedYTD14.Location = new System.Drawing.Point(540, 295);
			this.xrLabel_Stub1_TaxDedYTD14.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub1_TaxDedYTD15.Name = "xrLabel_Stub1_TaxDedYTD15";
			this.xrLabel_Stub1_TaxDedYTD15.Location = new System.Drawing.Point(540, 308);
			this.xrLabel_Stub1_TaxDedYTD15.Size = new System.Drawing.Size(75, 13);
			this.xrPanel_Stub2.Name = "xrPanel_Stub2";
			this.xrPanel_Stub2.Location = new System.Drawing.Point(0, 710);
			this.xrPanel_Stub2.Size = new System.Drawing.Size(800, 345);
			this.xrLabel_Stub2_EmployeeName.Name = "xrLabel_Stub2_EmployeeName";
			this.xrLabel_Stub2_EmployeeName.Location = new System.Drawing.Point(0, 45);
			this.xrLabel_Stub2_EmployeeName.Size = new System.Drawing.Size(300, 15);
			this.xrLabel20.Name = "xrLabel20";
			this.xrLabel20.Location = new System.Drawing.Point(320, 0);
			this.xrLabel20.Size = new System.Drawing.Size(90, 15);
			this.xrLabel20.Text = "Pay Date:";
			this.xrLabel21.Name = "xrLabel21";
			this.xrLabel21.Location = new System.Drawing.Point(320, 15);
			this.xrLabel21.Size = new System.Drawing.Size(90, 15);
			this.xrLabel21.Text = "Period Begin:";
			this.xrLabel_Stub2_EmployeeSSNumber.Name = "xrLabel_Stub2_EmployeeSSNumber";
			this.xrLabel_Stub2_EmployeeSSNumber.Location = new System.Drawing.Point(0, 90);
			this.xrLabel_Stub2_EmployeeSSNumber.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Stub2_EmployeeAddress1.Name = "xrLabel_Stub2_EmployeeAddress1";
			this.xrLabel_Stub2_EmployeeAddress1.Location = new System.Drawing.Point(0, 60);
			this.xrLabel_Stub2_EmployeeAddress1.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Stub2_EmployeeCityStateZip.Name = "xrLabel_Stub2_EmployeeCityStateZip";
			this.xrLabel_Stub2_EmployeeCityStateZip.Location = new System.Drawing.Point(0, 75);
			this.xrLabel_Stub2_EmployeeCityStateZip.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Stub2_FedFilingStatus.Name = "xrLabel_Stub2_FedFilingStatus";
			this.xrLabel_Stub2_FedFilingStatus.Location = new System.Drawing.Point(410, 75);
			this.xrLabel_Stub2_FedFilingStatus.Size = new System.Drawing.Size(120, 15);
			this.xrLabel19.Name = "xrLabel19";
			this.xrLabel19.Location = new System.Drawing.Point(320, 30);
			this.xrLabel19.Size = new System.Drawing.Size(90, 15);
			this.xrLabel19.Text = "Period End:";
			this.xrLabel22.Name = "xrLabel22";
			this.xrLabel22.Location = new System.Drawing.Point(320, 45);
			this.xrLabel22.Size = new System.Drawing.Size(90, 15);
			this.xrLabel22.Text = "Check No.:";
			this.xrLabel_Stub2_NetPay.Name = "xrLabel_Stub2_NetPay";
			this.xrLabel_Stub2_NetPay.Location = new System.Drawing.Point(640, 0);
			this.xrLabel_Stub2_NetPay.Size = new System.Drawing.Size(100, 15);
			this.xrLabel_Stub2_StateFilingStatus.Name = "xrLabel_Stub2_StateFilingStatus";
			this.xrLabel_Stub2_StateFilingStatus.Location = new System.Drawing.Point(640, 75);
			this.xrLabel_Stub2_StateFilingStatus.Size = new System.Drawing.Size(100, 15);
			this.xrLabel_Stub2_FedTaxableIncome.Name = "xrLabel_Stub2_FedTaxableIncome";
			this.xrLabel_Stub2_FedTaxableIncome.Location = new System.Drawing.Point(410, 60);
			this.xrLabel_Stub2_FedTaxableIncome.Size = new System.Drawing.Size(120, 15);
			this.xrLabel17.Name = "xrLabel17";
			this.xrLabel17.Location = new System.Drawing.Point(320, 60);
			this.xrLabel17.Size = new System.Drawing.Size(90, 15);
			this.xrLabel17.Text = "Fed Taxable:";
			this.xrLabel24.Name = "xrLabel24";
			this.xrLabel24.Location = new System.Drawing.Point(320, 75);
			this.xrLabel24.Size = new System.Drawing.Size(90, 15);
			this.xrLabel24.Text = "Fed Status:";
			this.xrLabel25.Name = "xrLabel25";
			this.xrLabel25.Location = new System.Drawing.Point(540, 0);
			this.xrLabel25.Size = new System.Drawing.Size(90, 15);
			this.xrLabel25.Text = "Net Pay:";
			this.xrLabel_Stub2_EndDate.Name = "xrLabel_Stub2_EndDate";
			this.xrLabel_Stub2_EndDate.Location = new System.Drawing.Point(410, 30);
			this.xrLabel_Stub2_EndDate.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub2_BeginDate.Name = "xrLabel_Stub2_BeginDate";
			this.xrLabel_Stub2_BeginDate.Location = new System.Drawing.Point(410, 15);
			this.xrLabel_Stub2_BeginDate.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub2_VoucherNumber.Name = "xrLabel_Stub2_VoucherNumber";
			this.xrLabel_Stub2_VoucherNumber.Location = new System.Drawing.Point(410, 45);
			this.xrLabel_Stub2_VoucherNumber.Size = new System.Drawing.Size(120, 15);
			this.xrLine_Stub1_TaxSeparator.Name = "xrLine_Stub1_TaxSeparator";
			this.xrLine_Stub1_TaxSeparator.Location = new System.Drawing.Point(320, 124);
			this.xrLine_Stub1_TaxSeparator.Size = new System.Drawing.Size(300, 2);
			this.xrLine_Stub1_IncomeSeparator.Name = "xrLine_Stub1_IncomeSeparator";
			this.xrLine_Stub1_IncomeSeparator.Location = new System.Drawing.Point(0, 124);
			this.xrLine_Stub1_IncomeSeparator.Size = new System.Drawing.Size(300, 2);
			this.xrLine_Stub2_IncomeSeparator.Name = "xrLine_Stub2_IncomeSeparator";
			this.xrLine_Stub2_IncomeSeparator.Location = new System.Drawing.Point(0, 124);
			this.xrLine_Stub2_IncomeSeparator.Size = new System.Drawing.Size(300, 2);
			this.xrLine_Stub2_TaxSeparator.Name = "xrLine_Stub2_TaxSeparator";
			this.xrLine_Stub2_TaxSeparator.Location = new System.Drawing.Point(320, 124);
			this.xrLine_Stub2_TaxSeparator.Size = new System.Drawing.Size(300, 2);
			this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.Location = new System.Drawing.Point(0, 110);
			this.xrLabel14.Size = new System.Drawing.Size(90, 13);
			this.xrLabel14.Text = "Earnings";
			this.xrLabel26.Name = "xrLabel26";
			this.xrLabel26.Location = new System.Drawing.Point(160, 110);
			this.xrLabel26.Size = new System.Drawing.Size(70, 13);
			this.xrLabel26.Text = "Current";
			this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel27.Name = "xrLabel27";
			this.xrLabel27.Location = new System.Drawing.Point(230, 110);
			this.xrLabel27.Size = new System.Drawing.Size(75, 13);
			this.xrLabel27.Text = "YTD";
			this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel29.Name = "xrLabel29";
			this.xrLabel29.Location = new System.Drawing.Point(320, 110);
			this.xrLabel29.Size = new System.Drawing.Size(90, 13);
			this.xrLabel29.Text = "Taxes / Deductions";
			this.xrLabel30.Name = "xrLabel30";
			this.xrLabel30.Location = new System.Drawing.Point(410, 110);
			this.xrLabel30.Size = new System.Drawing.Size(60, 13);
			this.xrLabel30.Text = "Taxable";
			this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel31.Name = "xrLabel31";
			this.xrLabel31.Location = new System.Drawing.Point(470, 110);
			this.xrLabel31.Size = new System.Drawing.Size(70, 13);
			this.xrLabel31.Text = "Current";
			this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel32.Name = "xrLabel32";
			this.xrLabel32.Location = new System.Drawing.Point(540, 110);
			this.xrLabel32.Size = new System.Drawing.Size(75, 13);
			this.xrLabel32.Text = "YTD";
			this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Stub2_IncomeEarnings1.Name = "xrLabel_Stub2_IncomeEarnings1";
			this.xrLabel_Stub2_IncomeEarnings1.Location = new System.Drawing.Point(0, 126);
			this.xrLabel_Stub2_IncomeEarnings1.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings2.Name = "xrLabel_Stub2_IncomeEarnings2";
			this.xrLabel_Stub2_IncomeEarnings2.Location = new System.Drawing.Point(0, 139);
			this.xrLabel_Stub2_IncomeEarnings2.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings3.Name = "xrLabel_Stub2_IncomeEarnings3";
			this.xrLabel_Stub2_IncomeEarnings3.Location = new System.Drawing.Point(0, 152);
			this.xrLabel_Stub2_IncomeEarnings3.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings4.Name = "xrLabel_Stub2_IncomeEarnings4";
			this.xrLabel_Stub2_IncomeEarnings4.Location = new System.Drawing.Point(0, 165);
			this.xrLabel_Stub2_IncomeEarnings4.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings5.Name = "xrLabel_Stub2_IncomeEarnings5";
			this.xrLabel_Stub2_IncomeEarnings5.Location = new System.Drawing.Point(0, 178);
			this.xrLabel_Stub2_IncomeEarnings5.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings6.Name = "xrLabel_Stub2_IncomeEarnings6";
			this.xrLabel_Stub2_IncomeEarnings6.Location = new System.Drawing.Point(0, 191);
			this.xrLabel_Stub2_IncomeEarnings6.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings7.Name = "xrLabel_Stub2_IncomeEarnings7";
			this.xrLabel_Stub2_IncomeEarnings7.Location = new System.Drawing.Point(0, 204);
			this.xrLabel_Stub2_IncomeEarnings7.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings8.Name = "xrLabel_Stub2_IncomeEarnings8";
			this.xrLabel_Stub2_IncomeEarnings8.Location = new System.Drawing.Point(0, 217);
			this.xrLabel_Stub2_IncomeEarnings8.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings9.Name = "xrLabel_Stub2_IncomeEarnings9";
			this.xrLabel_Stub2_IncomeEarnings9.Location = new System.Drawing.Point(0, 230);
			this.xrLabel_Stub2_IncomeEarnings9.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings10.Name = "xrLabel_Stub2_IncomeEarnings10";
			this.xrLabel_Stub2_IncomeEarnings10.Location = new System.Drawing.Point(0, 243);
			this.xrLabel_Stub2_IncomeEarnings10.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings11.Name = "xrLabel_Stub2_IncomeEarnings11";
			this.xrLabel_Stub2_IncomeEarnings11.Location = new System.Drawing.Point(0, 256);
			this.xrLabel_Stub2_IncomeEarnings11.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings12.Name = "xrLabel_Stub2_IncomeEarnings12";
			this.xrLabel_Stub2_IncomeEarnings12.Location = new System.Drawing.Point(0, 269);
			this.xrLabel_Stub2_IncomeEarnings12.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings13.Name = "xrLabel_Stub2_IncomeEarnings13";
			this.xrLabel_Stub2_IncomeEarnings13.Location = new System.Drawing.Point(0, 282);
			this.xrLabel_Stub2_IncomeEarnings13.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings14.Name = "xrLabel_Stub2_IncomeEarnings14";
			this.xrLabel_Stub2_IncomeEarnings14.Location = new System.Drawing.Point(0, 295);
			this.xrLabel_Stub2_IncomeEarnings14.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeEarnings15.Name = "xrLabel_Stub2_IncomeEarnings15";
			this.xrLabel_Stub2_IncomeEarnings15.Location = new System.Drawing.Point(0, 308);
			this.xrLabel_Stub2_IncomeEarnings15.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_IncomeHours1.Name = "xrLabel_Stub2_IncomeHours1";
			this.xrLabel_Stub2_IncomeHours1.Location = new System.Drawing.Point(90, 126);
			this.xrLabel_Stub2_IncomeHours1.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours2.Name = "xrLabel_Stub2_IncomeHours2";
			this.xrLabel_Stub2_IncomeHours2.Location = new System.Drawing.Point(90, 139);
			this.xrLabel_Stub2_IncomeHours2.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours3.Name = "xrLabel_Stub2_IncomeHours3";
			this.xrLabel_Stub2_IncomeHours3.Location = new System.Drawing.Point(90, 152);
			this.xrLabel_Stub2_IncomeHours3.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours4.Name = "xrLabel_Stub2_IncomeHours4";
			this.xrLabel_Stub2_IncomeHours4.Location = new System.Drawing.Point(90, 165);
			this.xrLabel_Stub2_IncomeHours4.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours5.Name = "xrLabel_Stub2_IncomeHours5";
			this.xrLabel_Stub2_IncomeHours5.Location = new System.Drawing.Point(90, 178);
			this.xrLabel_Stub2_IncomeHours5.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours6.Name = "xrLabel_Stub2_IncomeHours6";
			this.xrLabel_Stub2_IncomeHours6.Location = new System.Drawing.Point(90, 191);
			this.xrLabel_Stub2_IncomeHours6.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours7.Name = "xrLabel_Stub2_IncomeHours7";
			this.xrLabel_Stub2_IncomeHours7.Location = new System.Drawing.Point(90, 204);
			this.xrLabel_Stub2_IncomeHours7.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours8.Name = "xrLabel_Stub2_IncomeHours8";
			this.xrLabel_Stub2_IncomeHours8.Location = new System.Drawing.Point(90, 217);
			this.xrLabel_Stub2_IncomeHours8.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours9.Name = "xrLabel_Stub2_IncomeHours9";
			this.xrLabel_Stub2_IncomeHours9.Location = new System.Drawing.Point(90, 230);
			this.xrLabel_Stub2_IncomeHours9.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours10.Name = "xrLabel_Stub2_IncomeHours10";
			this.xrLabel_Stub2_IncomeHours10.Location = new System.Drawing.Point(90, 243);
			this.xrLabel_Stub2_IncomeHours10.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours11.Name = "xrLabel_Stub2_IncomeHours11";
			this.xrLabel_Stub2_IncomeHours11.Location = new System.Drawing.Point(90, 256);
			this.xrLabel_Stub2_IncomeHours11.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours12.Name = "xrLabel_Stub2_IncomeHours12";
			this.xrLabel_Stub2_IncomeHours12.Location = new System.Drawing.Point(90, 269);
			this.xrLabel_Stub2_IncomeHours12.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours13.Name = "xrLabel_Stub2_IncomeHours13";
			this.xrLabel_Stub2_IncomeHours13.Location = new System.Drawing.Point(90, 282);
			this.xrLabel_Stub2_IncomeHours13.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHours14.Name = "xrLabel_Stub2_IncomeHours14";
			this.xrLabel_Stub2_IncomeHours14.Location = new System.Drawing.Point(90, 295);
			this.xrLabel_Stub2_IncomeHours14.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount1.Name = "xrLabel_Stub2_IncomeAmount1";
			this.xrLabel_Stub2_IncomeAmount1.Location = new System.Drawing.Point(160, 126);
			this.xrLabel_Stub2_IncomeAmount1.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount2.Name = "xrLabel_Stub2_IncomeAmount2";
			this.xrLabel_Stub2_IncomeAmount2.Location = new System.Drawing.Point(160, 139);
			this.xrLabel_Stub2_IncomeAmount2.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount3.Name = "xrLabel_Stub2_IncomeAmount3";
			this.xrLabel_Stub2_IncomeAmount3.Location = new System.Drawing.Point(160, 152);
			this.xrLabel_Stub2_IncomeAmount3.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount4.Name = "xrLabel_Stub2_IncomeAmount4";
			this.xrLabel_Stub2_IncomeAmount4.Location = new System.Drawing.Point(160, 165);
			this.xrLabel_Stub2_IncomeAmount4.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount5.Name = "xrLabel_Stub2_IncomeAmount5";
			this.xrLabel_Stub2_IncomeAmount5.Location = new System.Drawing.Point(160, 178);
			this.xrLabel_Stub2_IncomeAmount5.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount6.Name = "xrLabel_Stub2_IncomeAmount6";
			this.xrLabel_Stub2_IncomeAmount6.Location = new System.Drawing.Point(160, 191);
			this.xrLabel_Stub2_IncomeAmount6.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount7.Name = "xrLabel_Stub2_IncomeAmount7";
			this.xrLabel_Stub2_IncomeAmount7.Location = new System.Drawing.Point(160, 204);
			this.xrLabel_Stub2_IncomeAmount7.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount8.Name = "xrLabel_Stub2_IncomeAmount8";
			this.xrLabel_Stub2_IncomeAmount8.Location = new System.Drawing.Point(160, 217);
			this.xrLabel_Stub2_IncomeAmount8.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount9.Name = "xrLabel_Stub2_IncomeAmount9";
			this.xrLabel_Stub2_IncomeAmount9.Location = new System.Drawing.Point(160, 230);
			this.xrLabel_Stub2_IncomeAmount9.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount10.Name = "xrLabel_Stub2_IncomeAmount10";
			this.xrLabel_Stub2_IncomeAmount10.Location = new System.Drawing.Point(160, 243);
			this.xrLabel_Stub2_IncomeAmount10.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_CompanyInfo.Name = "xrLabel_Stub2_CompanyInfo";
			this.xrLabel_Stub2_CompanyInfo.Location = new System.Drawing.Point(0, 0);
			this.xrLabel_Stub2_CompanyInfo.Size = new System.Drawing.Size(300, 40);
			this.xrLabel_Stub1_IncomeAmount15.Name = "xrLabel_Stub1_IncomeAmount15";
			this.xrLabel_Stub1_IncomeAmount15.Location = new System.Drawing.Point(160, 308);
			this.xrLabel_Stub1_IncomeAmount15.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_TaxDedAmount15.Name = "xrLabel_Stub1_TaxDedAmount15";
			this.xrLabel_Stub1_TaxDedAmount15.Location = new System.Drawing.Point(470, 308);
			this.xrLabel_Stub1_TaxDedAmount15.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount11.Name = "xrLabel_Stub2_IncomeAmount11";
			this.xrLabel_Stub2_IncomeAmount11.Location = new System.Drawing.Point(160, 256);
			this.xrLabel_Stub2_IncomeAmount11.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount12.Name = "xrLabel_Stub2_IncomeAmount12";
			this.xrLabel_Stub2_IncomeAmount12.Location = new System.Drawing.Point(160, 269);
			this.xrLabel_Stub2_IncomeAmount12.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount13.Name = "xrLabel_Stub2_IncomeAmount13";
			this.xrLabel_Stub2_IncomeAmount13.Location = new System.Drawing.Point(160, 282);
			this.xrLabel_Stub2_IncomeAmount13.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount14.Name = "xrLabel_Stub2_IncomeAmount14";
			this.xrLabel_Stub2_IncomeAmount14.Location = new System.Drawing.Point(160, 295);
			this.xrLabel_Stub2_IncomeAmount14.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeAmount15.Name = "xrLabel_Stub2_IncomeAmount15";
			this.xrLabel_Stub2_IncomeAmount15.Location = new System.Drawing.Point(160, 308);
			this.xrLabel_Stub2_IncomeAmount15.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeYTD1.Name = "xrLabel_Stub2_IncomeYTD1";
			this.xrLabel_Stub2_IncomeYTD1.Location = new System.Drawing.Point(230, 126);
			this.xrLabel_Stub2_IncomeYTD1.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD2.Name = "xrLabel_Stub2_IncomeYTD2";
			this.xrLabel_Stub2_IncomeYTD2.Location = new System.Drawing.Point(230, 139);
			this.xrLabel_Stub2_IncomeYTD2.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD3.Name = "xrLabel_Stub2_IncomeYTD3";
			this.xrLabel_Stub2_IncomeYTD3.Location = new System.Drawing.Point(230, 152);
			this.xrLabel_Stub2_IncomeYTD3.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD4.Name = "xrLabel_Stub2_IncomeYTD4";
			this.xrLabel_Stub2_IncomeYTD4.Location = new System.Drawing.Point(230, 165);
			this.xrLabel_Stub2_IncomeYTD4.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD5.Name = "xrLabel_Stub2_IncomeYTD5";
			this.xrLabel_Stub2_IncomeYTD5.Location = new System.Drawing.Point(230, 178);
			this.xrLabel_Stub2_IncomeYTD5.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD6.Name = "xrLabel_Stub2_IncomeYTD6";
			this.xrLabel_Stub2_IncomeYTD6.Location = new System.Drawing.Point(230, 191);
			this.xrLabel_Stub2_IncomeYTD6.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD7.Name = "xrLabel_Stub2_IncomeYTD7";
			this.xrLabel_Stub2_IncomeYTD7.Location = new System.Drawing.Point(230, 204);
			this.xrLabel_Stub2_IncomeYTD7.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD8.Name = "xrLabel_Stub2_IncomeYTD8";
			this.xrLabel_Stub2_IncomeYTD8.Location = new System.Drawing.Point(230, 217);
			this.xrLabel_Stub2_IncomeYTD8.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD9.Name = "xrLabel_Stub2_IncomeYTD9";
			this.xrLabel_Stub2_IncomeYTD9.Location = new System.Drawing.Point(230, 230);
			this.xrLabel_Stub2_IncomeYTD9.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD10.Name = "xrLabel_Stub2_IncomeYTD10";
			this.xrLabel_Stub2_IncomeYTD10.Location = new System.Drawing.Point(230, 243);
			this.xrLabel_Stub2_IncomeYTD10.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD11.Name = "xrLabel_Stub2_IncomeYTD11";
			this.xrLabel_Stub2_IncomeYTD11.Location = new System.Drawing.Point(230, 256);
			this.xrLabel_Stub2_IncomeYTD11.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD12.Name = "xrLabel_Stub2_IncomeYTD12";
			this.xrLabel_Stub2_IncomeYTD12.Location = new System.Drawing.Point(230, 269);
			this.xrLabel_Stub2_IncomeYTD12.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD13.Name = "xrLabel_Stub2_IncomeYTD13";
			this.xrLabel_Stub2_IncomeYTD13.Location = new System.Drawing.Point(230, 282);
			this.xrLabel_Stub2_IncomeYTD13.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD14.Name = "xrLabel_Stub2_IncomeYTD14";
			this.xrLabel_Stub2_IncomeYTD14.Location = new System.Drawing.Point(230, 295);
			this.xrLabel_Stub2_IncomeYTD14.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_IncomeYTD15.Name = "xrLabel_Stub2_IncomeYTD15";
			this.xrLabel_Stub2_IncomeYTD15.Location = new System.Drawing.Point(230, 308);
			this.xrLabel_Stub2_IncomeYTD15.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedName1.Name = "xrLabel_Stub2_TaxDedName1";
			this.xrLabel_Stub2_TaxDedName1.Location = new System.Drawing.Point(320, 126);
			this.xrLabel_Stub2_TaxDedName1.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName2.Name = "xrLabel_Stub2_TaxDedName2";
			this.xrLabel_Stub2_TaxDedName2.Location = new System.Drawing.Point(320, 139);
			this.xrLabel_Stub2_TaxDedName2.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName3.Name = "xrLabel_Stub2_TaxDedName3";
			this.xrLabel_Stub2_TaxDedName3.Location = new System.Drawing.Point(320, 152);
			this.xrLabel_Stub2_TaxDedName3.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName4.Name = "xrLabel_Stub2_TaxDedName4";
			this.xrLabel_Stub2_TaxDedName4.Location = new System.Drawing.Point(320, 165);
			this.xrLabel_Stub2_TaxDedName4.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName5.Name = "xrLabel_Stub2_TaxDedName5";
			this.xrLabel_Stub2_TaxDedName5.Location = new System.Drawing.Point(320, 178);
			this.xrLabel_Stub2_TaxDedName5.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName6.Name = "xrLabel_Stub2_TaxDedName6";
			this.xrLabel_Stub2_TaxDedName6.Location = new System.Drawing.Point(320, 191);
			this.xrLabel_Stub2_TaxDedName6.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName7.Name = "xrLabel_Stub2_TaxDedName7";
			this.xrLabel_Stub2_TaxDedName7.Location = new System.Drawing.Point(320, 204);
			this.xrLabel_Stub2_TaxDedName7.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName8.Name = "xrLabel_Stub2_TaxDedName8";
			this.xrLabel_Stub2_TaxDedName8.Location = new System.Drawing.Point(320, 217);
			this.xrLabel_Stub2_TaxDedName8.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName9.Name = "xrLabel_Stub2_TaxDedName9";
			this.xrLabel_Stub2_TaxDedName9.Location = new System.Drawing.Point(320, 230);
			this.xrLabel_Stub2_TaxDedName9.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName10.Name = "xrLabel_Stub2_TaxDedName10";
			this.xrLabel_Stub2_TaxDedName10.Location = new System.Drawing.Point(320, 243);
			this.xrLabel_Stub2_TaxDedName10.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName11.Name = "xrLabel_Stub2_TaxDedName11";
			this.xrLabel_Stub2_TaxDedName11.Location = new System.Drawing.Point(320, 256);
			this.xrLabel_Stub2_TaxDedName11.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName12.Name = "xrLabel_Stub2_TaxDedName12";
			this.xrLabel_Stub2_TaxDedName12.Location = new System.Drawing.Point(320, 269);
			this.xrLabel_Stub2_TaxDedName12.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName13.Name = "xrLabel_Stub2_TaxDedName13";
			this.xrLabel_Stub2_TaxDedName13.Location = new System.Drawing.Point(320, 282);
			this.xrLabel_Stub2_TaxDedName13.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_TaxDedName14.Name = "xrLabel_Stub2_TaxDedName14";
			this.xrLabel_Stub2_TaxDedName14.Location = new System.Drawing.Point(320, 295);
			this.xrLabel_Stub2_TaxDedName14.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_Taxable1.Name = "xrLabel_Stub2_Taxable1";
			this.xrLabel_Stub2_Taxable1.Location = new System.Drawing.Point(410, 126);
			this.xrLabel_Stub2_Taxable1.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable2.Name = "xrLabel_Stub2_Taxable2";
			this.xrLabel_Stub2_Taxable2.Location = new System.Drawing.Point(410, 139);
			this.xrLabel_Stub2_Taxable2.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable3.Name = "xrLabel_Stub2_Taxable3";
			this.xrLabel_Stub2_Taxable3.Location = new System.Drawing.Point(410, 152);
			this.xrLabel_Stub2_Taxable3.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable4.Name = "xrLabel_Stub2_Taxable4";
			this.xrLabel_Stub2_Taxable4.Location = new System.Drawing.Point(410, 165);
			this.xrLabel_Stub2_Taxable4.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable5.Name = "xrLabel_Stub2_Taxable5";
			this.xrLabel_Stub2_Taxable5.Location = new System.Drawing.Point(410, 178);
			this.xrLabel_Stub2_Taxable5.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable6.Name = "xrLabel_Stub2_Taxable6";
			this.xrLabel_Stub2_Taxable6.Location = new System.Drawing.Point(410, 191);
			this.xrLabel_Stub2_Taxable6.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable7.Name = "xrLabel_Stub2_Taxable7";
			this.xrLabel_Stub2_Taxable7.Location = new System.Drawing.Point(410, 204);
			this.xrLabel_Stub2_Taxable7.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable8.Name = "xrLabel_Stub2_Taxable8";
			this.xrLabel_Stub2_Taxable8.Location = new System.Drawing.Point(410, 217);
			this.xrLabel_Stub2_Taxable8.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable9.Name = "xrLabel_Stub2_Taxable9";
			this.xrLabel_Stub2_Taxable9.Location = new System.Drawing.Point(410, 230);
			this.xrLabel_Stub2_Taxable9.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable10.Name = "xrLabel_Stub2_Taxable10";
			this.xrLabel_Stub2_Taxable10.Location = new System.Drawing.Point(410, 243);
			this.xrLabel_Stub2_Taxable10.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable11.Name = "xrLabel_Stub2_Taxable11";
			this.xrLabel_Stub2_Taxable11.Location = new System.Drawing.Point(410, 256);
			this.xrLabel_Stub2_Taxable11.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable12.Name = "xrLabel_Stub2_Taxable12";
			this.xrLabel_Stub2_Taxable12.Location = new System.Drawing.Point(410, 269);
			this.xrLabel_Stub2_Taxable12.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable13.Name = "xrLabel_Stub2_Taxable13";
			this.xrLabel_Stub2_Taxable13.Location = new System.Drawing.Point(410, 282);
			this.xrLabel_Stub2_Taxable13.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_Taxable14.Name = "xrLabel_Stub2_Taxable14";
			this.xrLabel_Stub2_Taxable14.Location = new System.Drawing.Point(410, 295);
			this.xrLabel_Stub2_Taxable14.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_TaxDedName15.Name = "xrLabel_Stub2_TaxDedName15";
			this.xrLabel_Stub2_TaxDedName15.Location = new System.Drawing.Point(320, 308);
			this.xrLabel_Stub2_TaxDedName15.Size = new System.Drawing.Size(90, 13);
			this.xrLabel_Stub2_Taxable15.Name = "xrLabel_Stub2_Taxable15";
			this.xrLabel_Stub2_Taxable15.Location = new System.Drawing.Point(410, 308);
			this.xrLabel_Stub2_Taxable15.Size = new System.Drawing.Size(60, 13);
			this.xrLabel_Stub2_TaxDedAmount1.Name = "xrLabel_Stub2_TaxDedAmount1";
			this.xrLabel_Stub2_TaxDedAmount1.Location = new System.Drawing.Point(470, 126);
			this.xrLabel_Stub2_TaxDedAmount1.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount2.Name = "xrLabel_Stub2_TaxDedAmount2";
			this.xrLabel_Stub2_TaxDedAmount2.Location = new System.Drawing.Point(470, 139);
			this.xrLabel_Stub2_TaxDedAmount2.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount3.Name = "xrLabel_Stub2_TaxDedAmount3";
			this.xrLabel_Stub2_TaxDedAmount3.Location = new System.Drawing.Point(470, 152);
			this.xrLabel_Stub2_TaxDedAmount3.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount4.Name = "xrLabel_Stub2_TaxDedAmount4";
			this.xrLabel_Stub2_TaxDedAmount4.Location = new System.Drawing.Point(470, 165);
			this.xrLabel_Stub2_TaxDedAmount4.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount5.Name = "xrLabel_Stub2_TaxDedAmount5";
			this.xrLabel_Stub2_TaxDedAmount5.Location = new System.Drawing.Point(470, 178);
			this.xrLabel_Stub2_TaxDedAmount5.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount6.Name = "xrLabel_Stub2_TaxDedAmount6";
			this.xrLabel_Stub2_TaxDedAmount6.Location = new System.Drawing.Point(470, 191);
			this.xrLabel_Stub2_TaxDedAmount6.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount7.Name = "xrLabel_Stub2_TaxDedAmount7";
			this.xrLabel_Stub2_TaxDedAmount7.Location = new System.Drawing.Point(470, 204);
			this.xrLabel_Stub2_TaxDedAmount7.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount8.Name = "xrLabel_Stub2_TaxDedAmount8";
			this.xrLabel_Stub2_TaxDedAmount8.Location = new System.Drawing.Point(470, 217);
			this.xrLabel_Stub2_TaxDedAmount8.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount9.Name = "xrLabel_Stub2_TaxDedAmount9";
			this.xrLabel_Stub2_TaxDedAmount9.Location = new System.Drawing.Point(470, 230);
			this.xrLabel_Stub2_TaxDedAmount9.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount10.Name = "xrLabel_Stub2_TaxDedAmount10";
			this.xrLabel_Stub2_TaxDedAmount10.Location = new System.Drawing.Point(470, 243);
			this.xrLabel_Stub2_TaxDedAmount10.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount11.Name = "xrLabel_Stub2_TaxDedAmount11";
			this.xrLabel_Stub2_TaxDedAmount11.Location = new System.Drawing.Point(470, 256);
			this.xrLabel_Stub2_TaxDedAmount11.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount12.Name = "xrLabel_Stub2_TaxDedAmount12";
			this.xrLabel_Stub2_TaxDedAmount12.Location = new System.Drawing.Point(470, 269);
			this.xrLabel_Stub2_TaxDedAmount12.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount13.Name = "xrLabel_Stub2_TaxDedAmount13";
			this.xrLabel_Stub2_TaxDedAmount13.Location = new System.Drawing.Point(470, 282);
			this.xrLabel_Stub2_TaxDedAmount13.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount14.Name = "xrLabel_Stub2_TaxDedAmount14";
			this.xrLabel_Stub2_TaxDedAmount14.Location = new System.Drawing.Point(470, 295);
			this.xrLabel_Stub2_TaxDedAmount14.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedAmount15.Name = "xrLabel_Stub2_TaxDedAmount15";
			this.xrLabel_Stub2_TaxDedAmount15.Location = new System.Drawing.Point(470, 308);
			this.xrLabel_Stub2_TaxDedAmount15.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_TaxDedYTD1.Name = "xrLabel_Stub2_TaxDedYTD1";
			this.xrLabel_Stub2_TaxDedYTD1.Location = new System.Drawing.Point(540, 126);
			this.xrLabel_Stub2_TaxDedYTD1.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD2.Name = "xrLabel_Stub2_TaxDedYTD2";
			this.xrLabel_Stub2_TaxDedYTD2.Location = new System.Drawing.Point(540, 139);
			this.xrLabel_Stub2_TaxDedYTD2.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD3.Name = "xrLabel_Stub2_TaxDedYTD3";
			this.xrLabel_Stub2_TaxDedYTD3.Location = new System.Drawing.Point(540, 152);
			this.xrLabel_Stub2_TaxDedYTD3.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD4.Name = "xrLabel_Stub2_TaxDedYTD4";
			this.xrLabel_Stub2_TaxDedYTD4.Location = new System.Drawing.Point(540, 165);
			this.xrLabel_Stub2_TaxDedYTD4.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD5.Name = "xrLabel_Stub2_TaxDedYTD5";
			this.xrLabel_Stub2_TaxDedYTD5.Location = new System.Drawing.Point(540, 178);
			this.xrLabel_Stub2_TaxDedYTD5.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD6.Name = "xrLabel_Stub2_TaxDedYTD6";
			this.xrLabel_Stub2_TaxDedYTD6.Location = new System.Drawing.Point(540, 191);
			this.xrLabel_Stub2_TaxDedYTD6.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD7.Name = "xrLabel_Stub2_TaxDedYTD7";
			this.xrLabel_Stub2_TaxDedYTD7.Location = new System.Drawing.Point(540, 204);
			this.xrLabel_Stub2_TaxDedYTD7.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD8.Name = "xrLabel_Stub2_TaxDedYTD8";
			this.xrLabel_Stub2_TaxDedYTD8.Location = new System.Drawing.Point(540, 217);
			this.xrLabel_Stub2_TaxDedYTD8.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD9.Name = "xrLabel_Stub2_TaxDedYTD9";
			this.xrLabel_Stub2_TaxDedYTD9.Location = new System.Drawing.Point(540, 230);
			this.xrLabel_Stub2_TaxDedYTD9.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD10.Name = "xrLabel_Stub2_TaxDedYTD10";
			this.xrLabel_Stub2_TaxDedYTD10.Location = new System.Drawing.Point(540, 243);
			this.xrLabel_Stub2_TaxDedYTD10.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD11.Name = "xrLabel_Stub2_TaxDedYTD11";
			this.xrLabel_Stub2_TaxDedYTD11.Location = new System.Drawing.Point(540, 256);
			this.xrLabel_Stub2_TaxDedYTD11.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD12.Name = "xrLabel_Stub2_TaxDedYTD12";
			this.xrLabel_Stub2_TaxDedYTD12.Location = new System.Drawing.Point(540, 269);
			this.xrLabel_Stub2_TaxDedYTD12.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD13.Name = "xrLabel_Stub2_TaxDedYTD13";
			this.xrLabel_Stub2_TaxDedYTD13.Location = new System.Drawing.Point(540, 282);
			this.xrLabel_Stub2_TaxDedYTD13.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD14.Name = "xrLabel_Stub2_TaxDedYTD14";
			this.xrLabel_Stub2_TaxDedYTD14.Location = new System.Drawing.Point(540, 295);
			this.xrLabel_Stub2_TaxDedYTD14.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_TaxDedYTD15.Name = "xrLabel_Stub2_TaxDedYTD15";
			this.xrLabel_Stub2_TaxDedYTD15.Location = new System.Drawing.Point(540, 308);
			this.xrLabel_Stub2_TaxDedYTD15.Size = new System.Drawing.Size(75, 13);
			this.xrLabel_Stub2_PayDate.Name = "xrLabel_Stub2_PayDate";
			this.xrLabel_Stub2_PayDate.Location = new System.Drawing.Point(410, 0);
			this.xrLabel_Stub2_PayDate.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub1_PayDate.Name = "xrLabel_Stub1_PayDate";
			this.xrLabel_Stub1_PayDate.Location = new System.Drawing.Point(410, 0);
			this.xrLabel_Stub1_PayDate.Size = new System.Drawing.Size(120, 15);
			this.xrLabel_Stub2_IncomeHours15.Name = "xrLabel_Stub2_IncomeHours15";
			this.xrLabel_Stub2_IncomeHours15.Location = new System.Drawing.Point(90, 308);
			this.xrLabel_Stub2_IncomeHours15.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_StateFilingStatusCaption.Name = "xrLabel_Stub2_StateFilingStatusCaption";
			this.xrLabel_Stub2_StateFilingStatusCaption.Location = new System.Drawing.Point(540, 75);
			this.xrLabel_Stub2_StateFilingStatusCaption.Size = new System.Drawing.Size(100, 15);
			this.xrLabel_Stub1_StateFilingStatusCaption.Name = "xrLabel_Stub1_StateFilingStatusCaption";
			this.xrLabel_Stub1_StateFilingStatusCaption.Location = new System.Drawing.Point(540, 75);
			this.xrLabel_Stub1_StateFilingStatusCaption.Size = new System.Drawing.Size(100, 15);
			this.xrLabel_Demo_Up.Name = "xrLabel_Demo_Up";
			this.xrLabel_Demo_Up.Location = new System.Drawing.Point(300, 10);
			this.xrLabel_Demo_Up.Size = new System.Drawing.Size(200, 20);
			this.xrLabel_Demo_Up.Text = "DEMO";
			this.xrLabel_Demo_Up.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel_Demo_Up.Visible = false;
			this.xrLabel_Demo_Middle.Name = "xrLabel_Demo_Middle";
			this.xrLabel_Demo_Middle.Location = new System.Drawing.Point(640, 395);
			this.xrLabel_Demo_Middle.Size = new System.Drawing.Size(200, 20);
			this.xrLabel_Demo_Middle.Text = "DEMO";
			this.xrLabel_Demo_Middle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel_Demo_Middle.Visible = false;
			this.xrLabel_Demo_Down.Name = "xrLabel_Demo_Down";
			this.xrLabel_Demo_Down.Location = new System.Drawing.Point(640, 745);
			this.xrLabel_Demo_Down.Size = new System.Drawing.Size(200, 20);
			this.xrLabel_Demo_Down.Text = "DEMO";
			this.xrLabel_Demo_Down.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel_Demo_Down.Visible = false;
			this.xrLabel_Stub2_IncomeHoursHeading.Name = "xrLabel_Stub2_IncomeHoursHeading";
			this.xrLabel_Stub2_IncomeHoursHeading.Location = new System.Drawing.Point(90, 110);
			this.xrLabel_Stub2_IncomeHoursHeading.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_IncomeHoursHeading.Text = "Hours";
			this.xrLabel_Stub2_IncomeHoursHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Stub1_IncomeHoursHeading.Name = "xrLabel_Stub1_IncomeHoursHeading";
			this.xrLabel_Stub1_IncomeHoursHeading.Location = new System.Drawing.Point(90, 110);
			this.xrLabel_Stub1_IncomeHoursHeading.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_IncomeHoursHeading.Text = "Hours";
			this.xrLabel_Stub1_IncomeHoursHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel_Check_EmployeeAddress_2.Name = "xrLabel_Check_EmployeeAddress_2";
			this.xrLabel_Check_EmployeeAddress_2.Location = new System.Drawing.Point(60, 175);
			this.xrLabel_Check_EmployeeAddress_2.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Check_EmployeeAddress_1.Name = "xrLabel_Check_EmployeeAddress_1";
			this.xrLabel_Check_EmployeeAddress_1.Location = new System.Drawing.Point(60, 160);
			this.xrLabel_Check_EmployeeAddress_1.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_Check_EmployeeCityStateZip.Name = "xrLabel_Check_EmployeeCityStateZip";
			this.xrLabel_Check_EmployeeCityStateZip.Location = new System.Drawing.Point(60, 190);
			this.xrLabel_Check_EmployeeCityStateZip.Size = new System.Drawing.Size(300, 15);
			this.xrLabel_DirectDeposited_2.Name = "xrLabel_DirectDeposited_2";
			this.xrLabel_DirectDeposited_2.Location = new System.Drawing.Point(200, 580);
			this.xrLabel_DirectDeposited_2.Size = new System.Drawing.Size(400, 20);
			this.xrLabel_DirectDeposited_2.Text = "Direct Deposited";
			this.xrLabel_DirectDeposited_2.Visible = false;
			this.xrLabel_DirectDeposited_1.Name = "xrLabel_DirectDeposited_1";
			this.xrLabel_DirectDeposited_1.Location = new System.Drawing.Point(200, 230);
			this.xrLabel_DirectDeposited_1.Size = new System.Drawing.Size(400, 20);
			this.xrLabel_DirectDeposited_1.Text = "Direct Deposited";
			this.xrLabel_DirectDeposited_1.Visible = false;
			this.xrLabel_Stub1_VacHours.Name = "xrLabel_Stub1_VacHours";
			this.xrLabel_Stub1_VacHours.Location = new System.Drawing.Point(70, 330);
			this.xrLabel_Stub1_VacHours.Size = new System.Drawing.Size(220, 13);
			this.xrLabel_Stub1_SickHours.Name = "xrLabel_Stub1_SickHours";
			this.xrLabel_Stub1_SickHours.Location = new System.Drawing.Point(370, 330);
			this.xrLabel_Stub1_SickHours.Size = new System.Drawing.Size(220, 13);
			this.xrLabel_Stub2_VacHours.Name = "xrLabel_Stub2_VacHours";
			this.xrLabel_Stub2_VacHours.Location = new System.Drawing.Point(70, 330);
			this.xrLabel_Stub2_VacHours.Size = new System.Drawing.Size(220, 13);
			this.xrLabel_Stub2_SickHours.Name = "xrLabel_Stub2_SickHours";
			this.xrLabel_Stub2_SickHours.Location = new System.Drawing.Point(370, 330);
			this.xrLabel_Stub2_SickHours.Size = new System.Drawing.Size(220, 13);
			this.xrLabel_Stub1_VacHoursCaption.Name = "xrLabel_Stub1_VacHoursCaption";
			this.xrLabel_Stub1_VacHoursCaption.Location = new System.Drawing.Point(0, 330);
			this.xrLabel_Stub1_VacHoursCaption.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_VacHoursCaption.Text = "Vac Hrs:";
			this.xrLabel_Stub1_SickHoursCaption.Name = "xrLabel_Stub1_SickHoursCaption";
			this.xrLabel_Stub1_SickHoursCaption.Location = new System.Drawing.Point(300, 330);
			this.xrLabel_Stub1_SickHoursCaption.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub1_SickHoursCaption.Text = "Sick Hrs:";
			this.xrLabel_Stub2_SickHoursCaption.Name = "xrLabel_Stub2_SickHoursCaption";
			this.xrLabel_Stub2_SickHoursCaption.Location = new System.Drawing.Point(300, 330);
			this.xrLabel_Stub2_SickHoursCaption.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_SickHoursCaption.Text = "Sick Hrs:";
			this.xrLabel_Stub2_VacHoursCaption.Name = "xrLabel_Stub2_VacHoursCaption";
			this.xrLabel_Stub2_VacHoursCaption.Location = new System.Drawing.Point(0, 330);
			this.xrLabel_Stub2_VacHoursCaption.Size = new System.Drawing.Size(70, 13);
			this.xrLabel_Stub2_VacHoursCaption.Text = "Vac Hrs:";
			this.xrPanel_Stub1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel5,
				this.xrLabel6,
				this.xrLabel7,
				this.xrLabel13,
				this.xrLabel15,
				this.xrLabel16,
				this.xrLabel18,
				this.xrLabel1,
				this.xrLabel3,
				this.xrLabel4,
				this.xrLabel9,
				this.xrLabel10,
				this.xrLabel11,
				this.xrLabel12,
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
				this.xrLine_Stub1_TaxSeparator,
				this.xrLine_Stub1_IncomeSeparator,
				this.xrLabel_Stub1_IncomeAmount15,
				this.xrLabel_Stub1_TaxDedAmount15,
				this.xrLabel_Stub1_PayDate,
				this.xrLabel_Stub1_StateFilingStatusCaption,
				this.xrLabel_Stub1_IncomeHoursHeading,
				this.xrLabel_Stub1_VacHours,
				this.xrLabel_Stub1_SickHours,
				this.xrLabel_Stub1_VacHoursCaption,
				this.xrLabel_Stub1_SickHoursCaption});
			this.xrPanel_Stub2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel20,
				this.xrLabel21,
				this.xrLabel19,
				this.xrLabel22,
				this.xrLabel17,
				this.xrLabel24,
				this.xrLabel25,
				this.xrLabel14,
				this.xrLabel26,
				this.xrLabel27,
				this.xrLabel29,
				this.xrLabel30,
				this.xrLabel31,
				this.xrLabel32,
				this.xrLabel_Stub2_EmployeeName,
				this.xrLabel_Stub2_EmployeeSSNumber,
				this.xrLabel_Stub2_EmployeeAddress1,
				this.xrLabel_Stub2_EmployeeCityStateZip,
				this.xrLabel_Stub2_FedFilingStatus,
				this.xrLabel_Stub2_NetPay,
				this.xrLabel_Stub2_StateFilingStatus,
				this.xrLabel_Stub2_FedTaxableIncome,
				this.xrLabel_Stub2_EndDate,
				this.xrLabel_Stub2_BeginDate,
				this.xrLabel_Stub2_VoucherNumber,
				this.xrLine_Stub2_IncomeSeparator,
				this.xrLine_Stub2_TaxSeparator,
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
				this.xrLabel_Stub2_IncomeHours15,
				this.xrLabel_Stub2_StateFilingStatusCaption,
				this.xrLabel_Stub2_IncomeHoursHeading,
				this.xrLabel_Stub2_VacHours,
				this.xrLabel_Stub2_SickHours,
				this.xrLabel_Stub2_SickHoursCaption,
				this.xrLabel_Stub2_VacHoursCaption});
			// 
			// XtraReport_PrintCheck
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail});
			this.Font = new System.Drawing.Font("Tahoma", 7F);
			this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
