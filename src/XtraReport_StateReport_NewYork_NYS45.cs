namespace PayrollMate
{
	public partial class XtraReport_StateReport_NewYork_NYS45 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Both pages of the return sit in one Detail band two pages high; page 2 controls start at
		/// the second page height.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel_SSN_7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_FirstName_7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_MidName_7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LastName_7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SubjectWages_7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SubjectWages_PageTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SubjectWages_GrandTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrPictureBox_Page1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox_Page2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel_Emp_SSN_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_SSN_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_SSN_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_SSN_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_SSN_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_Name_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_Name_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_Name_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_Name_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_Name_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_Total = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_Total = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_Total = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_Total = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_Total = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_Total = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
			this.xrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
			this.xrLabel_Page1_UI_Number_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_UI_Number_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_WH_Number_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_WH_Number_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_WH_Number_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Quarter_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Quarter_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Quarter_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Quarter_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Year = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployeesNumber_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployeesNumber_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_EmployeesNumber_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Tax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_TaxRate_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_AmountDue_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Line7_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Wages_Subject_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Wages_Excess_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Wages_Total_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_AmountDue_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Line7_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Tax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_TaxRate_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_Yonkers_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_NY_CityTax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_NY_StateTax_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_AmountDue_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_QuarterPayments_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_PrevCredit_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_TaxTotal_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_AmountDue_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_QuarterPayments_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_PrevCredit_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_TaxTotal_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_Yonkers_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_NY_CityTax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_NY_StateTax_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_WH_Number_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_WH_Number_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_WH_Number_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Date_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Date_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Date_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Date_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Date_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Date_6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Date_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Date_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Date_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Date_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Date_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Date_6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Whole_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Whole_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Whole_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Whole_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Whole_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Whole_6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Whole_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Whole_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Whole_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Whole_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Whole_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Whole_6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Fraction_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Fraction_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Fraction_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Fraction_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Fraction_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Original_Fraction_6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Fraction_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Fraction_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Fraction_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Fraction_4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Fraction_5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_Correct_Fraction_6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_City = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_PreparerName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_Zip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_State = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_TradeName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_Address = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_Check_CreditToNextQuarter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_Check_Preparer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page1_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page1_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page1_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page2_1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page2_2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Page2_3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Check_SeasonalEmployer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Check_DepHlthInsAvYes = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Page1_Check_DepHlthInsAvNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SSN_7.Location = new System.Drawing.Point(50, 20);
			this.xrLabel_SSN_7.Name = "xrLabel_SSN_7";
			this.xrLabel_SSN_7.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_FirstName_7.Location = new System.Drawing.Point(564, 20);
			this.xrLabel_FirstName_7.Name = "xrLabel_FirstName_7";
			this.xrLabel_FirstName_7.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_MidName_7.Location = new System.Drawing.Point(1078, 20);
			this.xrLabel_MidName_7.Name = "xrLabel_MidName_7";
			this.xrLabel_MidName_7.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_LastName_7.Location = new System.Drawing.Point(1592, 20);
			this.xrLabel_LastName_7.Name = "xrLabel_LastName_7";
			this.xrLabel_LastName_7.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_SubjectWages_7.Location = new System.Drawing.Point(50, 80);
			this.xrLabel_SubjectWages_7.Name = "xrLabel_SubjectWages_7";
			this.xrLabel_SubjectWages_7.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_SubjectWages_PageTotal.Location = new System.Drawing.Point(564, 80);
			this.xrLabel_SubjectWages_PageTotal.Name = "xrLabel_SubjectWages_PageTotal";
			this.xrLabel_SubjectWages_PageTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_SubjectWages_GrandTotal.Location = new System.Drawing.Point(1078, 80);
			this.xrLabel_SubjectWages_GrandTotal.Name = "xrLabel_SubjectWages_GrandTotal";
			this.xrLabel_SubjectWages_GrandTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLine1.Location = new System.Drawing.Point(1592, 80);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.Size = new System.Drawing.Size(494, 51);
			this.xrPictureBox_Page1.Location = new System.Drawing.Point(0, 0);
			this.xrPictureBox_Page1.Name = "xrPictureBox_Page1";
			this.xrPictureBox_Page1.Size = new System.Drawing.Size(2159, 2794);
			this.xrPictureBox_Page2.Location = new System.Drawing.Point(0, 2794);
			this.xrPictureBox_Page2.Name = "xrPictureBox_Page2";
			this.xrPictureBox_Page2.Size = new System.Drawing.Size(2159, 2794);
			this.xrLabel_Emp_SSN_1.Location = new System.Drawing.Point(50, 980);
			this.xrLabel_Emp_SSN_1.Name = "xrLabel_Emp_SSN_1";
			this.xrLabel_Emp_SSN_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_5.Location = new System.Drawing.Point(50, 1220);
			this.xrLabel_Emp_SSN_5.Name = "xrLabel_Emp_SSN_5";
			this.xrLabel_Emp_SSN_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_4.Location = new System.Drawing.Point(50, 1160);
			this.xrLabel_Emp_SSN_4.Name = "xrLabel_Emp_SSN_4";
			this.xrLabel_Emp_SSN_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_3.Location = new System.Drawing.Point(50, 1100);
			this.xrLabel_Emp_SSN_3.Name = "xrLabel_Emp_SSN_3";
			this.xrLabel_Emp_SSN_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_2.Location = new System.Drawing.Point(50, 1040);
			this.xrLabel_Emp_SSN_2.Name = "xrLabel_Emp_SSN_2";
			this.xrLabel_Emp_SSN_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_1.Location = new System.Drawing.Point(307, 980);
			this.xrLabel_Emp_Name_1.Name = "xrLabel_Emp_Name_1";
			this.xrLabel_Emp_Name_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_5.Location = new System.Drawing.Point(307, 1220);
			this.xrLabel_Emp_Name_5.Name = "xrLabel_Emp_Name_5";
			this.xrLabel_Emp_Name_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_2.Location = new System.Drawing.Point(307, 1040);
			this.xrLabel_Emp_Name_2.Name = "xrLabel_Emp_Name_2";
			this.xrLabel_Emp_Name_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_3.Location = new System.Drawing.Point(307, 1100);
			this.xrLabel_Emp_Name_3.Name = "xrLabel_Emp_Name_3";
			this.xrLabel_Emp_Name_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_4.Location = new System.Drawing.Point(307, 1160);
			this.xrLabel_Emp_Name_4.Name = "xrLabel_Emp_Name_4";
			this.xrLabel_Emp_Name_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_Total.Location = new System.Drawing.Point(50, 140);
			this.xrLabel_Emp_UI_Wages_Whole_Total.Name = "xrLabel_Emp_UI_Wages_Whole_Total";
			this.xrLabel_Emp_UI_Wages_Whole_Total.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_UI_Wages_Whole_5.Location = new System.Drawing.Point(564, 1220);
			this.xrLabel_Emp_UI_Wages_Whole_5.Name = "xrLabel_Emp_UI_Wages_Whole_5";
			this.xrLabel_Emp_UI_Wages_Whole_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_4.Location = new System.Drawing.Point(564, 1160);
			this.xrLabel_Emp_UI_Wages_Whole_4.Name = "xrLabel_Emp_UI_Wages_Whole_4";
			this.xrLabel_Emp_UI_Wages_Whole_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_3.Location = new System.Drawing.Point(564, 1100);
			this.xrLabel_Emp_UI_Wages_Whole_3.Name = "xrLabel_Emp_UI_Wages_Whole_3";
			this.xrLabel_Emp_UI_Wages_Whole_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_2.Location = new System.Drawing.Point(564, 1040);
			this.xrLabel_Emp_UI_Wages_Whole_2.Name = "xrLabel_Emp_UI_Wages_Whole_2";
			this.xrLabel_Emp_UI_Wages_Whole_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_1.Location = new System.Drawing.Point(564, 980);
			this.xrLabel_Emp_UI_Wages_Whole_1.Name = "xrLabel_Emp_UI_Wages_Whole_1";
			this.xrLabel_Emp_UI_Wages_Whole_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_1.Location = new System.Drawing.Point(821, 980);
			this.xrLabel_Emp_UI_Wages_Fraction_1.Name = "xrLabel_Emp_UI_Wages_Fraction_1";
			this.xrLabel_Emp_UI_Wages_Fraction_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_Total.Location = new System.Drawing.Point(564, 140);
			this.xrLabel_Emp_UI_Wages_Fraction_Total.Name = "xrLabel_Emp_UI_Wages_Fraction_Total";
			this.xrLabel_Emp_UI_Wages_Fraction_Total.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_5.Location = new System.Drawing.Point(821, 1220);
			this.xrLabel_Emp_UI_Wages_Fraction_5.Name = "xrLabel_Emp_UI_Wages_Fraction_5";
			this.xrLabel_Emp_UI_Wages_Fraction_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_4.Location = new System.Drawing.Point(821, 1160);
			this.xrLabel_Emp_UI_Wages_Fraction_4.Name = "xrLabel_Emp_UI_Wages_Fraction_4";
			this.xrLabel_Emp_UI_Wages_Fraction_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_3.Location = new System.Drawing.Point(821, 1100);
			this.xrLabel_Emp_UI_Wages_Fraction_3.Name = "xrLabel_Emp_UI_Wages_Fraction_3";
			this.xrLabel_Emp_UI_Wages_Fraction_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_2.Location = new System.Drawing.Point(821, 1040);
			this.xrLabel_Emp_UI_Wages_Fraction_2.Name = "xrLabel_Emp_UI_Wages_Fraction_2";
			this.xrLabel_Emp_UI_Wages_Fraction_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_Total.Location = new System.Drawing.Point(1078, 140);
			this.xrLabel_Emp_WH_Wages_Whole_Total.Name = "xrLabel_Emp_WH_Wages_Whole_Total";
			this.xrLabel_Emp_WH_Wages_Whole_Total.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Wages_Whole_5.Location = new System.Drawing.Point(1078, 1220);
			this.xrLabel_Emp_WH_Wages_Whole_5.Name = "xrLabel_Emp_WH_Wages_Whole_5";
			this.xrLabel_Emp_WH_Wages_Whole_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_4.Location = new System.Drawing.Point(1078, 1160);
			this.xrLabel_Emp_WH_Wages_Whole_4.Name = "xrLabel_Emp_WH_Wages_Whole_4";
			this.xrLabel_Emp_WH_Wages_Whole_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_3.Location = new System.Drawing.Point(1078, 1100);
			this.xrLabel_Emp_WH_Wages_Whole_3.Name = "xrLabel_Emp_WH_Wages_Whole_3";
			this.xrLabel_Emp_WH_Wages_Whole_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_2.Location = new System.Drawing.Point(1078, 1040);
			this.xrLabel_Emp_WH_Wages_Whole_2.Name = "xrLabel_Emp_WH_Wages_Whole_2";
			this.xrLabel_Emp_WH_Wages_Whole_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_1.Location = new System.Drawing.Point(1078, 980);
			this.xrLabel_Emp_WH_Wages_Whole_1.Name = "xrLabel_Emp_WH_Wages_Whole_1";
			this.xrLabel_Emp_WH_Wages_Whole_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_1.Location = new System.Drawing.Point(1335, 980);
			this.xrLabel_Emp_WH_Wages_Fraction_1.Name = "xrLabel_Emp_WH_Wages_Fraction_1";
			this.xrLabel_Emp_WH_Wages_Fraction_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_2.Location = new System.Drawing.Point(1335, 1040);
			this.xrLabel_Emp_WH_Wages_Fraction_2.Name = "xrLabel_Emp_WH_Wages_Fraction_2";
			this.xrLabel_Emp_WH_Wages_Fraction_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_3.Location = new System.Drawing.Point(1335, 1100);
			this.xrLabel_Emp_WH_Wages_Fraction_3.Name = "xrLabel_Emp_WH_Wages_Fraction_3";
			this.xrLabel_Emp_WH_Wages_Fraction_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_Total.Location = new System.Drawing.Point(1592, 140);
			this.xrLabel_Emp_WH_Wages_Fraction_Total.Name = "xrLabel_Emp_WH_Wages_Fraction_Total";
			this.xrLabel_Emp_WH_Wages_Fraction_Total.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_5.Location = new System.Drawing.Point(1335, 1220);
			this.xrLabel_Emp_WH_Wages_Fraction_5.Name = "xrLabel_Emp_WH_Wages_Fraction_5";
			this.xrLabel_Emp_WH_Wages_Fraction_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_4.Location = new System.Drawing.Point(1335, 1160);
			this.xrLabel_Emp_WH_Wages_Fraction_4.Name = "xrLabel_Emp_WH_Wages_Fraction_4";
			this.xrLabel_Emp_WH_Wages_Fraction_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Whole_1.Location = new System.Drawing.Point(1592, 980);
			this.xrLabel_Emp_WH_Tax_Whole_1.Name = "xrLabel_Emp_WH_Tax_Whole_1";
			this.xrLabel_Emp_WH_Tax_Whole_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Whole_Total.Location = new System.Drawing.Point(50, 200);
			this.xrLabel_Emp_WH_Tax_Whole_Total.Name = "xrLabel_Emp_WH_Tax_Whole_Total";
			this.xrLabel_Emp_WH_Tax_Whole_Total.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Tax_Whole_5.Location = new System.Drawing.Point(1592, 1220);
			this.xrLabel_Emp_WH_Tax_Whole_5.Name = "xrLabel_Emp_WH_Tax_Whole_5";
			this.xrLabel_Emp_WH_Tax_Whole_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Whole_4.Location = new System.Drawing.Point(1592, 1160);
			this.xrLabel_Emp_WH_Tax_Whole_4.Name = "xrLabel_Emp_WH_Tax_Whole_4";
			this.xrLabel_Emp_WH_Tax_Whole_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Whole_3.Location = new System.Drawing.Point(1592, 1100);
			this.xrLabel_Emp_WH_Tax_Whole_3.Name = "xrLabel_Emp_WH_Tax_Whole_3";
			this.xrLabel_Emp_WH_Tax_Whole_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Whole_2.Location = new System.Drawing.Point(1592, 1040);
			this.xrLabel_Emp_WH_Tax_Whole_2.Name = "xrLabel_Emp_WH_Tax_Whole_2";
			this.xrLabel_Emp_WH_Tax_Whole_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_1.Location = new System.Drawing.Point(1849, 980);
			this.xrLabel_Emp_WH_Tax_Fraction_1.Name = "xrLabel_Emp_WH_Tax_Fraction_1";
			this.xrLabel_Emp_WH_Tax_Fraction_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_Total.Location = new System.Drawing.Point(564, 200);
			this.xrLabel_Emp_WH_Tax_Fraction_Total.Name = "xrLabel_Emp_WH_Tax_Fraction_Total";
			this.xrLabel_Emp_WH_Tax_Fraction_Total.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_5.Location = new System.Drawing.Point(1849, 1220);
			this.xrLabel_Emp_WH_Tax_Fraction_5.Name = "xrLabel_Emp_WH_Tax_Fraction_5";
			this.xrLabel_Emp_WH_Tax_Fraction_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_4.Location = new System.Drawing.Point(1849, 1160);
			this.xrLabel_Emp_WH_Tax_Fraction_4.Name = "xrLabel_Emp_WH_Tax_Fraction_4";
			this.xrLabel_Emp_WH_Tax_Fraction_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_3.Location = new System.Drawing.Point(1849, 1100);
			this.xrLabel_Emp_WH_Tax_Fraction_3.Name = "xrLabel_Emp_WH_Tax_Fraction_3";
			this.xrLabel_Emp_WH_Tax_Fraction_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_2.Location = new System.Drawing.Point(1849, 1040);
			this.xrLabel_Emp_WH_Tax_Fraction_2.Name = "xrLabel_Emp_WH_Tax_Fraction_2";
			this.xrLabel_Emp_WH_Tax_Fraction_2.Size = new System.Drawing.Size(247, 51);
			this.xrBarCode1.Location = new System.Drawing.Point(50, 1280);
			this.xrBarCode1.Name = "xrBarCode1";
			this.xrBarCode1.Size = new System.Drawing.Size(333, 51);
			this.xrBarCode2.Location = new System.Drawing.Point(50, 1340);
			this.xrBarCode2.Name = "xrBarCode2";
			this.xrBarCode2.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_UI_Number_2.Location = new System.Drawing.Point(393, 1340);
			this.xrLabel_Page1_UI_Number_2.Name = "xrLabel_Page1_UI_Number_2";
			this.xrLabel_Page1_UI_Number_2.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_UI_Number_1.Location = new System.Drawing.Point(393, 1280);
			this.xrLabel_Page1_UI_Number_1.Name = "xrLabel_Page1_UI_Number_1";
			this.xrLabel_Page1_UI_Number_1.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_WH_Number_2.Location = new System.Drawing.Point(736, 1340);
			this.xrLabel_Page1_WH_Number_2.Name = "xrLabel_Page1_WH_Number_2";
			this.xrLabel_Page1_WH_Number_2.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_WH_Number_3.Location = new System.Drawing.Point(736, 1400);
			this.xrLabel_Page1_WH_Number_3.Name = "xrLabel_Page1_WH_Number_3";
			this.xrLabel_Page1_WH_Number_3.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_WH_Number_1.Location = new System.Drawing.Point(736, 1280);
			this.xrLabel_Page1_WH_Number_1.Name = "xrLabel_Page1_WH_Number_1";
			this.xrLabel_Page1_WH_Number_1.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_Quarter_1.Location = new System.Drawing.Point(1079, 1280);
			this.xrLabel_Page1_Quarter_1.Name = "xrLabel_Page1_Quarter_1";
			this.xrLabel_Page1_Quarter_1.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_Quarter_4.Location = new System.Drawing.Point(1079, 1460);
			this.xrLabel_Page1_Quarter_4.Name = "xrLabel_Page1_Quarter_4";
			this.xrLabel_Page1_Quarter_4.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_Quarter_3.Location = new System.Drawing.Point(1079, 1400);
			this.xrLabel_Page1_Quarter_3.Name = "xrLabel_Page1_Quarter_3";
			this.xrLabel_Page1_Quarter_3.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_Quarter_2.Location = new System.Drawing.Point(1079, 1340);
			this.xrLabel_Page1_Quarter_2.Name = "xrLabel_Page1_Quarter_2";
			this.xrLabel_Page1_Quarter_2.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_Year.Location = new System.Drawing.Point(1078, 200);
			this.xrLabel_Page1_Year.Name = "xrLabel_Page1_Year";
			this.xrLabel_Page1_Year.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_EmployeesNumber_3.Location = new System.Drawing.Point(1422, 1400);
			this.xrLabel_Page1_EmployeesNumber_3.Name = "xrLabel_Page1_EmployeesNumber_3";
			this.xrLabel_Page1_EmployeesNumber_3.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_EmployeesNumber_2.Location = new System.Drawing.Point(1422, 1340);
			this.xrLabel_Page1_EmployeesNumber_2.Name = "xrLabel_Page1_EmployeesNumber_2";
			this.xrLabel_Page1_EmployeesNumber_2.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_EmployeesNumber_1.Location = new System.Drawing.Point(1422, 1280);
			this.xrLabel_Page1_EmployeesNumber_1.Name = "xrLabel_Page1_EmployeesNumber_1";
			this.xrLabel_Page1_EmployeesNumber_1.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Page1_Company_UI_Tax_Whole.Location = new System.Drawing.Point(1592, 200);
			this.xrLabel_Page1_Company_UI_Tax_Whole.Name = "xrLabel_Page1_Company_UI_Tax_Whole";
			this.xrLabel_Page1_Company_UI_Tax_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_TaxRate_Whole.Location = new System.Drawing.Point(50, 260);
			this.xrLabel_Page1_Company_UI_TaxRate_Whole.Name = "xrLabel_Page1_Company_UI_TaxRate_Whole";
			this.xrLabel_Page1_Company_UI_TaxRate_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Whole.Location = new System.Drawing.Point(564, 260);
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Whole.Name = "xrLabel_Page1_Company_UI_AmountOverpaid_Whole";
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_AmountDue_Whole.Location = new System.Drawing.Point(1078, 260);
			this.xrLabel_Page1_Company_UI_AmountDue_Whole.Name = "xrLabel_Page1_Company_UI_AmountDue_Whole";
			this.xrLabel_Page1_Company_UI_AmountDue_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Whole.Location = new System.Drawing.Point(1592, 260);
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Whole.Name = "xrLabel_Page1_Company_UI_PrevOverpaid_Whole";
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_Line7_Whole.Location = new System.Drawing.Point(50, 320);
			this.xrLabel_Page1_Company_UI_Line7_Whole.Name = "xrLabel_Page1_Company_UI_Line7_Whole";
			this.xrLabel_Page1_Company_UI_Line7_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole.Location = new System.Drawing.Point(564, 320);
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole.Name = "xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole";
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole.Location = new System.Drawing.Point(1078, 320);
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole.Name = "xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole";
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_Wages_Subject_Whole.Location = new System.Drawing.Point(1592, 320);
			this.xrLabel_Page1_Company_UI_Wages_Subject_Whole.Name = "xrLabel_Page1_Company_UI_Wages_Subject_Whole";
			this.xrLabel_Page1_Company_UI_Wages_Subject_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_Wages_Excess_Whole.Location = new System.Drawing.Point(50, 380);
			this.xrLabel_Page1_Company_UI_Wages_Excess_Whole.Name = "xrLabel_Page1_Company_UI_Wages_Excess_Whole";
			this.xrLabel_Page1_Company_UI_Wages_Excess_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_Wages_Total_Whole.Location = new System.Drawing.Point(564, 380);
			this.xrLabel_Page1_Company_UI_Wages_Total_Whole.Name = "xrLabel_Page1_Company_UI_Wages_Total_Whole";
			this.xrLabel_Page1_Company_UI_Wages_Total_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Fraction.Location = new System.Drawing.Point(1078, 380);
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Fraction.Name = "xrLabel_Page1_Company_UI_AmountOverpaid_Fraction";
			this.xrLabel_Page1_Company_UI_AmountOverpaid_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_AmountDue_Fraction.Location = new System.Drawing.Point(1592, 380);
			this.xrLabel_Page1_Company_UI_AmountDue_Fraction.Name = "xrLabel_Page1_Company_UI_AmountDue_Fraction";
			this.xrLabel_Page1_Company_UI_AmountDue_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Fraction.Location = new System.Drawing.Point(50, 440);
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Fraction.Name = "xrLabel_Page1_Company_UI_PrevOverpaid_Fraction";
			this.xrLabel_Page1_Company_UI_PrevOverpaid_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_Line7_Fraction.Location = new System.Drawing.Point(564, 440);
			this.xrLabel_Page1_Company_UI_Line7_Fraction.Name = "xrLabel_Page1_Company_UI_Line7_Fraction";
			this.xrLabel_Page1_Company_UI_Line7_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction.Location = new System.Drawing.Point(1078, 440);
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction.Name = "xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction";
			this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction.Location = new System.Drawing.Point(1592, 440);
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction.Name = "xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction";
			this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_Tax_Fraction.Location = new System.Drawing.Point(50, 500);
			this.xrLabel_Page1_Company_UI_Tax_Fraction.Name = "xrLabel_Page1_Company_UI_Tax_Fraction";
			this.xrLabel_Page1_Company_UI_Tax_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_TaxRate_Fraction.Location = new System.Drawing.Point(564, 500);
			this.xrLabel_Page1_Company_UI_TaxRate_Fraction.Name = "xrLabel_Page1_Company_UI_TaxRate_Fraction";
			this.xrLabel_Page1_Company_UI_TaxRate_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_Yonkers_Whole.Location = new System.Drawing.Point(1078, 500);
			this.xrLabel_Page1_Company_WH_Yonkers_Whole.Name = "xrLabel_Page1_Company_WH_Yonkers_Whole";
			this.xrLabel_Page1_Company_WH_Yonkers_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_NY_CityTax_Whole.Location = new System.Drawing.Point(1592, 500);
			this.xrLabel_Page1_Company_WH_NY_CityTax_Whole.Name = "xrLabel_Page1_Company_WH_NY_CityTax_Whole";
			this.xrLabel_Page1_Company_WH_NY_CityTax_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_NY_StateTax_Whole.Location = new System.Drawing.Point(50, 560);
			this.xrLabel_Page1_Company_WH_NY_StateTax_Whole.Name = "xrLabel_Page1_Company_WH_NY_StateTax_Whole";
			this.xrLabel_Page1_Company_WH_NY_StateTax_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Whole.Location = new System.Drawing.Point(564, 560);
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Whole.Name = "xrLabel_Page1_Company_WH_AmountOverpaid_Whole";
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_AmountDue_Whole.Location = new System.Drawing.Point(1078, 560);
			this.xrLabel_Page1_Company_WH_AmountDue_Whole.Name = "xrLabel_Page1_Company_WH_AmountDue_Whole";
			this.xrLabel_Page1_Company_WH_AmountDue_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Whole.Location = new System.Drawing.Point(1592, 560);
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Whole.Name = "xrLabel_Page1_Company_WH_PaymentsTotal_Whole";
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_QuarterPayments_Whole.Location = new System.Drawing.Point(50, 620);
			this.xrLabel_Page1_Company_WH_QuarterPayments_Whole.Name = "xrLabel_Page1_Company_WH_QuarterPayments_Whole";
			this.xrLabel_Page1_Company_WH_QuarterPayments_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_PrevCredit_Whole.Location = new System.Drawing.Point(564, 620);
			this.xrLabel_Page1_Company_WH_PrevCredit_Whole.Name = "xrLabel_Page1_Company_WH_PrevCredit_Whole";
			this.xrLabel_Page1_Company_WH_PrevCredit_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_TaxTotal_Whole.Location = new System.Drawing.Point(1078, 620);
			this.xrLabel_Page1_Company_WH_TaxTotal_Whole.Name = "xrLabel_Page1_Company_WH_TaxTotal_Whole";
			this.xrLabel_Page1_Company_WH_TaxTotal_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Fraction.Location = new System.Drawing.Point(1592, 620);
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Fraction.Name = "xrLabel_Page1_Company_WH_AmountOverpaid_Fraction";
			this.xrLabel_Page1_Company_WH_AmountOverpaid_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_AmountDue_Fraction.Location = new System.Drawing.Point(50, 680);
			this.xrLabel_Page1_Company_WH_AmountDue_Fraction.Name = "xrLabel_Page1_Company_WH_AmountDue_Fraction";
			this.xrLabel_Page1_Company_WH_AmountDue_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Fraction.Location = new System.Drawing.Point(564, 680);
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Fraction.Name = "xrLabel_Page1_Company_WH_PaymentsTotal_Fraction";
			this.xrLabel_Page1_Company_WH_PaymentsTotal_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_QuarterPayments_Fraction.Location = new System.Drawing.Point(1078, 680);
			this.xrLabel_Page1_Company_WH_QuarterPayments_Fraction.Name = "xrLabel_Page1_Company_WH_QuarterPayments_Fraction";
			this.xrLabel_Page1_Company_WH_QuarterPayments_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_PrevCredit_Fraction.Location = new System.Drawing.Point(1592, 680);
			this.xrLabel_Page1_Company_WH_PrevCredit_Fraction.Name = "xrLabel_Page1_Company_WH_PrevCredit_Fraction";
			this.xrLabel_Page1_Company_WH_PrevCredit_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_TaxTotal_Fraction.Location = new System.Drawing.Point(50, 740);
			this.xrLabel_Page1_Company_WH_TaxTotal_Fraction.Name = "xrLabel_Page1_Company_WH_TaxTotal_Fraction";
			this.xrLabel_Page1_Company_WH_TaxTotal_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_Yonkers_Fraction.Location = new System.Drawing.Point(564, 740);
			this.xrLabel_Page1_Company_WH_Yonkers_Fraction.Name = "xrLabel_Page1_Company_WH_Yonkers_Fraction";
			this.xrLabel_Page1_Company_WH_Yonkers_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_NY_CityTax_Fraction.Location = new System.Drawing.Point(1078, 740);
			this.xrLabel_Page1_Company_WH_NY_CityTax_Fraction.Name = "xrLabel_Page1_Company_WH_NY_CityTax_Fraction";
			this.xrLabel_Page1_Company_WH_NY_CityTax_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_NY_StateTax_Fraction.Location = new System.Drawing.Point(1592, 740);
			this.xrLabel_Page1_Company_WH_NY_StateTax_Fraction.Name = "xrLabel_Page1_Company_WH_NY_StateTax_Fraction";
			this.xrLabel_Page1_Company_WH_NY_StateTax_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_WH_Number_3.Location = new System.Drawing.Point(50, 3174);
			this.xrLabel_Page2_WH_Number_3.Name = "xrLabel_Page2_WH_Number_3";
			this.xrLabel_Page2_WH_Number_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_WH_Number_2.Location = new System.Drawing.Point(50, 3114);
			this.xrLabel_Page2_WH_Number_2.Name = "xrLabel_Page2_WH_Number_2";
			this.xrLabel_Page2_WH_Number_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_WH_Number_1.Location = new System.Drawing.Point(50, 3054);
			this.xrLabel_Page2_WH_Number_1.Name = "xrLabel_Page2_WH_Number_1";
			this.xrLabel_Page2_WH_Number_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page1_CompanyName.Location = new System.Drawing.Point(50, 800);
			this.xrLabel_Page1_CompanyName.Name = "xrLabel_Page1_CompanyName";
			this.xrLabel_Page1_CompanyName.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_Correct_Date_1.Location = new System.Drawing.Point(307, 3054);
			this.xrLabel_Page2_Correct_Date_1.Name = "xrLabel_Page2_Correct_Date_1";
			this.xrLabel_Page2_Correct_Date_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Date_2.Location = new System.Drawing.Point(307, 3114);
			this.xrLabel_Page2_Correct_Date_2.Name = "xrLabel_Page2_Correct_Date_2";
			this.xrLabel_Page2_Correct_Date_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Date_3.Location = new System.Drawing.Point(307, 3174);
			this.xrLabel_Page2_Correct_Date_3.Name = "xrLabel_Page2_Correct_Date_3";
			this.xrLabel_Page2_Correct_Date_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Date_4.Location = new System.Drawing.Point(307, 3234);
			this.xrLabel_Page2_Correct_Date_4.Name = "xrLabel_Page2_Correct_Date_4";
			this.xrLabel_Page2_Correct_Date_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Date_5.Location = new System.Drawing.Point(307, 3294);
			this.xrLabel_Page2_Correct_Date_5.Name = "xrLabel_Page2_Correct_Date_5";
			this.xrLabel_Page2_Correct_Date_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Date_6.Location = new System.Drawing.Point(307, 3354);
			this.xrLabel_Page2_Correct_Date_6.Name = "xrLabel_Page2_Correct_Date_6";
			this.xrLabel_Page2_Correct_Date_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Date_1.Location = new System.Drawing.Point(564, 3054);
			this.xrLabel_Page2_Original_Date_1.Name = "xrLabel_Page2_Original_Date_1";
			this.xrLabel_Page2_Original_Date_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Date_2.Location = new System.Drawing.Point(564, 3114);
			this.xrLabel_Page2_Original_Date_2.Name = "xrLabel_Page2_Original_Date_2";
			this.xrLabel_Page2_Original_Date_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Date_3.Location = new System.Drawing.Point(564, 3174);
			this.xrLabel_Page2_Original_Date_3.Name = "xrLabel_Page2_Original_Date_3";
			this.xrLabel_Page2_Original_Date_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Date_4.Location = new System.Drawing.Point(564, 3234);
			this.xrLabel_Page2_Original_Date_4.Name = "xrLabel_Page2_Original_Date_4";
			this.xrLabel_Page2_Original_Date_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Date_5.Location = new System.Drawing.Point(564, 3294);
			this.xrLabel_Page2_Original_Date_5.Name = "xrLabel_Page2_Original_Date_5";
			this.xrLabel_Page2_Original_Date_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Date_6.Location = new System.Drawing.Point(564, 3354);
			this.xrLabel_Page2_Original_Date_6.Name = "xrLabel_Page2_Original_Date_6";
			this.xrLabel_Page2_Original_Date_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Whole_1.Location = new System.Drawing.Point(821, 3054);
			this.xrLabel_Page2_Original_Whole_1.Name = "xrLabel_Page2_Original_Whole_1";
			this.xrLabel_Page2_Original_Whole_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Whole_2.Location = new System.Drawing.Point(821, 3114);
			this.xrLabel_Page2_Original_Whole_2.Name = "xrLabel_Page2_Original_Whole_2";
			this.xrLabel_Page2_Original_Whole_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Whole_3.Location = new System.Drawing.Point(821, 3174);
			this.xrLabel_Page2_Original_Whole_3.Name = "xrLabel_Page2_Original_Whole_3";
			this.xrLabel_Page2_Original_Whole_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Whole_4.Location = new System.Drawing.Point(821, 3234);
			this.xrLabel_Page2_Original_Whole_4.Name = "xrLabel_Page2_Original_Whole_4";
			this.xrLabel_Page2_Original_Whole_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Whole_5.Location = new System.Drawing.Point(821, 3294);
			this.xrLabel_Page2_Original_Whole_5.Name = "xrLabel_Page2_Original_Whole_5";
			this.xrLabel_Page2_Original_Whole_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Whole_6.Location = new System.Drawing.Point(821, 3354);
			this.xrLabel_Page2_Original_Whole_6.Name = "xrLabel_Page2_Original_Whole_6";
			this.xrLabel_Page2_Original_Whole_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Whole_1.Location = new System.Drawing.Point(1078, 3054);
			this.xrLabel_Page2_Correct_Whole_1.Name = "xrLabel_Page2_Correct_Whole_1";
			this.xrLabel_Page2_Correct_Whole_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Whole_2.Location = new System.Drawing.Point(1078, 3114);
			this.xrLabel_Page2_Correct_Whole_2.Name = "xrLabel_Page2_Correct_Whole_2";
			this.xrLabel_Page2_Correct_Whole_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Whole_3.Location = new System.Drawing.Point(1078, 3174);
			this.xrLabel_Page2_Correct_Whole_3.Name = "xrLabel_Page2_Correct_Whole_3";
			this.xrLabel_Page2_Correct_Whole_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Whole_4.Location = new System.Drawing.Point(1078, 3234);
			this.xrLabel_Page2_Correct_Whole_4.Name = "xrLabel_Page2_Correct_Whole_4";
			this.xrLabel_Page2_Correct_Whole_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Whole_5.Location = new System.Drawing.Point(1078, 3294);
			this.xrLabel_Page2_Correct_Whole_5.Name = "xrLabel_Page2_Correct_Whole_5";
			this.xrLabel_Page2_Correct_Whole_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Whole_6.Location = new System.Drawing.Point(1078, 3354);
			this.xrLabel_Page2_Correct_Whole_6.Name = "xrLabel_Page2_Correct_Whole_6";
			this.xrLabel_Page2_Correct_Whole_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Fraction_2.Location = new System.Drawing.Point(1335, 3114);
			this.xrLabel_Page2_Original_Fraction_2.Name = "xrLabel_Page2_Original_Fraction_2";
			this.xrLabel_Page2_Original_Fraction_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Fraction_1.Location = new System.Drawing.Point(1335, 3054);
			this.xrLabel_Page2_Original_Fraction_1.Name = "xrLabel_Page2_Original_Fraction_1";
			this.xrLabel_Page2_Original_Fraction_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Fraction_4.Location = new System.Drawing.Point(1335, 3234);
			this.xrLabel_Page2_Original_Fraction_4.Name = "xrLabel_Page2_Original_Fraction_4";
			this.xrLabel_Page2_Original_Fraction_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Fraction_3.Location = new System.Drawing.Point(1335, 3174);
			this.xrLabel_Page2_Original_Fraction_3.Name = "xrLabel_Page2_Original_Fraction_3";
			this.xrLabel_Page2_Original_Fraction_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Fraction_5.Location = new System.Drawing.Point(1335, 3294);
			this.xrLabel_Page2_Original_Fraction_5.Name = "xrLabel_Page2_Original_Fraction_5";
			this.xrLabel_Page2_Original_Fraction_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Original_Fraction_6.Location = new System.Drawing.Point(1335, 3354);
			this.xrLabel_Page2_Original_Fraction_6.Name = "xrLabel_Page2_Original_Fraction_6";
			this.xrLabel_Page2_Original_Fraction_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Fraction_1.Location = new System.Drawing.Point(1592, 3054);
			this.xrLabel_Page2_Correct_Fraction_1.Name = "xrLabel_Page2_Correct_Fraction_1";
			this.xrLabel_Page2_Correct_Fraction_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Fraction_2.Location = new System.Drawing.Point(1592, 3114);
			this.xrLabel_Page2_Correct_Fraction_2.Name = "xrLabel_Page2_Correct_Fraction_2";
			this.xrLabel_Page2_Correct_Fraction_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Fraction_3.Location = new System.Drawing.Point(1592, 3174);
			this.xrLabel_Page2_Correct_Fraction_3.Name = "xrLabel_Page2_Correct_Fraction_3";
			this.xrLabel_Page2_Correct_Fraction_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Fraction_4.Location = new System.Drawing.Point(1592, 3234);
			this.xrLabel_Page2_Correct_Fraction_4.Name = "xrLabel_Page2_Correct_Fraction_4";
			this.xrLabel_Page2_Correct_Fraction_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Fraction_5.Location = new System.Drawing.Point(1592, 3294);
			this.xrLabel_Page2_Correct_Fraction_5.Name = "xrLabel_Page2_Correct_Fraction_5";
			this.xrLabel_Page2_Correct_Fraction_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_Correct_Fraction_6.Location = new System.Drawing.Point(1592, 3354);
			this.xrLabel_Page2_Correct_Fraction_6.Name = "xrLabel_Page2_Correct_Fraction_6";
			this.xrLabel_Page2_Correct_Fraction_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_City.Location = new System.Drawing.Point(50, 2814);
			this.xrLabel_Page2_ChangeBusinessInfo_City.Name = "xrLabel_Page2_ChangeBusinessInfo_City";
			this.xrLabel_Page2_ChangeBusinessInfo_City.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_PreparerName.Location = new System.Drawing.Point(564, 2814);
			this.xrLabel_Page2_ChangeBusinessInfo_PreparerName.Name = "xrLabel_Page2_ChangeBusinessInfo_PreparerName";
			this.xrLabel_Page2_ChangeBusinessInfo_PreparerName.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_Zip.Location = new System.Drawing.Point(1078, 2814);
			this.xrLabel_Page2_ChangeBusinessInfo_Zip.Name = "xrLabel_Page2_ChangeBusinessInfo_Zip";
			this.xrLabel_Page2_ChangeBusinessInfo_Zip.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_State.Location = new System.Drawing.Point(1592, 2814);
			this.xrLabel_Page2_ChangeBusinessInfo_State.Name = "xrLabel_Page2_ChangeBusinessInfo_State";
			this.xrLabel_Page2_ChangeBusinessInfo_State.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_TradeName.Location = new System.Drawing.Point(50, 2874);
			this.xrLabel_Page2_ChangeBusinessInfo_TradeName.Name = "xrLabel_Page2_ChangeBusinessInfo_TradeName";
			this.xrLabel_Page2_ChangeBusinessInfo_TradeName.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_Address.Location = new System.Drawing.Point(564, 2874);
			this.xrLabel_Page2_ChangeBusinessInfo_Address.Name = "xrLabel_Page2_ChangeBusinessInfo_Address";
			this.xrLabel_Page2_ChangeBusinessInfo_Address.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities.Location = new System.Drawing.Point(564, 800);
			this.xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities.Name = "xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities";
			this.xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities.Location = new System.Drawing.Point(1078, 800);
			this.xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities.Name = "xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities";
			this.xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_Check_CreditToNextQuarter.Location = new System.Drawing.Point(1592, 800);
			this.xrLabel_Page1_Company_WH_Check_CreditToNextQuarter.Name = "xrLabel_Page1_Company_WH_Check_CreditToNextQuarter";
			this.xrLabel_Page1_Company_WH_Check_CreditToNextQuarter.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction.Location = new System.Drawing.Point(50, 860);
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction.Name = "xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction";
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole.Location = new System.Drawing.Point(564, 860);
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole.Name = "xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole";
			this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate.Location = new System.Drawing.Point(1078, 2874);
			this.xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate.Name = "xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate";
			this.xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole.Location = new System.Drawing.Point(1592, 2874);
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole.Name = "xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole";
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part.Location = new System.Drawing.Point(50, 2934);
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part.Name = "xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part";
			this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName.Location = new System.Drawing.Point(564, 2934);
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName.Name = "xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName";
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_Check_Preparer.Location = new System.Drawing.Point(1078, 2934);
			this.xrLabel_Page2_ChangeBusinessInfo_Check_Preparer.Name = "xrLabel_Page2_ChangeBusinessInfo_Check_Preparer";
			this.xrLabel_Page2_ChangeBusinessInfo_Check_Preparer.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress.Location = new System.Drawing.Point(1592, 2934);
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress.Name = "xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress";
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN.Location = new System.Drawing.Point(50, 2994);
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN.Name = "xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN";
			this.xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Demo_Page1_1.Location = new System.Drawing.Point(1765, 1280);
			this.xrLabel_Demo_Page1_1.Name = "xrLabel_Demo_Page1_1";
			this.xrLabel_Demo_Page1_1.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Demo_Page1_2.Location = new System.Drawing.Point(1765, 1340);
			this.xrLabel_Demo_Page1_2.Name = "xrLabel_Demo_Page1_2";
			this.xrLabel_Demo_Page1_2.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Demo_Page1_3.Location = new System.Drawing.Point(1765, 1400);
			this.xrLabel_Demo_Page1_3.Name = "xrLabel_Demo_Page1_3";
			this.xrLabel_Demo_Page1_3.Size = new System.Drawing.Size(333, 51);
			this.xrLabel_Demo_Page2_1.Location = new System.Drawing.Point(1849, 3054);
			this.xrLabel_Demo_Page2_1.Name = "xrLabel_Demo_Page2_1";
			this.xrLabel_Demo_Page2_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Demo_Page2_2.Location = new System.Drawing.Point(1849, 3114);
			this.xrLabel_Demo_Page2_2.Name = "xrLabel_Demo_Page2_2";
			this.xrLabel_Demo_Page2_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Demo_Page2_3.Location = new System.Drawing.Point(1849, 3174);
			this.xrLabel_Demo_Page2_3.Name = "xrLabel_Demo_Page2_3";
			this.xrLabel_Demo_Page2_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Page1_Check_SeasonalEmployer.Location = new System.Drawing.Point(1078, 860);
			this.xrLabel_Page1_Check_SeasonalEmployer.Name = "xrLabel_Page1_Check_SeasonalEmployer";
			this.xrLabel_Page1_Check_SeasonalEmployer.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer.Location = new System.Drawing.Point(564, 2994);
			this.xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer.Name = "xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer";
			this.xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Check_DepHlthInsAvYes.Location = new System.Drawing.Point(1592, 860);
			this.xrLabel_Page1_Check_DepHlthInsAvYes.Name = "xrLabel_Page1_Check_DepHlthInsAvYes";
			this.xrLabel_Page1_Check_DepHlthInsAvYes.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Page1_Check_DepHlthInsAvNo.Location = new System.Drawing.Point(50, 920);
			this.xrLabel_Page1_Check_DepHlthInsAvNo.Name = "xrLabel_Page1_Check_DepHlthInsAvNo";
			this.xrLabel_Page1_Check_DepHlthInsAvNo.Size = new System.Drawing.Size(494, 51);
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrPictureBox_Page1,
				this.xrPictureBox_Page2,
				this.xrLabel_SSN_7,
				this.xrLabel_FirstName_7,
				this.xrLabel_MidName_7,
				this.xrLabel_LastName_7,
				this.xrLabel_SubjectWages_7,
				this.xrLabel_SubjectWages_PageTotal,
				this.xrLabel_SubjectWages_GrandTotal,
				this.xrLine1,
				this.xrLabel_Emp_SSN_1,
				this.xrLabel_Emp_SSN_5,
				this.xrLabel_Emp_SSN_4,
				this.xrLabel_Emp_SSN_3,
				this.xrLabel_Emp_SSN_2,
				this.xrLabel_Emp_Name_1,
				this.xrLabel_Emp_Name_5,
				this.xrLabel_Emp_Name_2,
				this.xrLabel_Emp_Name_3,
				this.xrLabel_Emp_Name_4,
				this.xrLabel_Emp_UI_Wages_Whole_Total,
				this.xrLabel_Emp_UI_Wages_Whole_5,
				this.xrLabel_Emp_UI_Wages_Whole_4,
				this.xrLabel_Emp_UI_Wages_Whole_3,
				this.xrLabel_Emp_UI_Wages_Whole_2,
				this.xrLabel_Emp_UI_Wages_Whole_1,
				this.xrLabel_Emp_UI_Wages_Fraction_1,
				this.xrLabel_Emp_UI_Wages_Fraction_Total,
				this.xrLabel_Emp_UI_Wages_Fraction_5,
				this.xrLabel_Emp_UI_Wages_Fraction_4,
				this.xrLabel_Emp_UI_Wages_Fraction_3,
				this.xrLabel_Emp_UI_Wages_Fraction_2,
				this.xrLabel_Emp_WH_Wages_Whole_Total,
				this.xrLabel_Emp_WH_Wages_Whole_5,
				this.xrLabel_Emp_WH_Wages_Whole_4,
				this.xrLabel_Emp_WH_Wages_Whole_3,
				this.xrLabel_Emp_WH_Wages_Whole_2,
				this.xrLabel_Emp_WH_Wages_Whole_1,
				this.xrLabel_Emp_WH_Wages_Fraction_1,
				this.xrLabel_Emp_WH_Wages_Fraction_2,
				this.xrLabel_Emp_WH_Wages_Fraction_3,
				this.xrLabel_Emp_WH_Wages_Fraction_Total,
				this.xrLabel_Emp_WH_Wages_Fraction_5,
				this.xrLabel_Emp_WH_Wages_Fraction_4,
				this.xrLabel_Emp_WH_Tax_Whole_1,
				this.xrLabel_Emp_WH_Tax_Whole_Total,
				this.xrLabel_Emp_WH_Tax_Whole_5,
				this.xrLabel_Emp_WH_Tax_Whole_4,
				this.xrLabel_Emp_WH_Tax_Whole_3,
				this.xrLabel_Emp_WH_Tax_Whole_2,
				this.xrLabel_Emp_WH_Tax_Fraction_1,
				this.xrLabel_Emp_WH_Tax_Fraction_Total,
				this.xrLabel_Emp_WH_Tax_Fraction_5,
				this.xrLabel_Emp_WH_Tax_Fraction_4,
				this.xrLabel_Emp_WH_Tax_Fraction_3,
				this.xrLabel_Emp_WH_Tax_Fraction_2,
				this.xrBarCode1,
				this.xrBarCode2,
				this.xrLabel_Page1_UI_Number_2,
				this.xrLabel_Page1_UI_Number_1,
				this.xrLabel_Page1_WH_Number_2,
				this.xrLabel_Page1_WH_Number_3,
				this.xrLabel_Page1_WH_Number_1,
				this.xrLabel_Page1_Quarter_1,
				this.xrLabel_Page1_Quarter_4,
				this.xrLabel_Page1_Quarter_3,
				this.xrLabel_Page1_Quarter_2,
				this.xrLabel_Page1_Year,
				this.xrLabel_Page1_EmployeesNumber_3,
				this.xrLabel_Page1_EmployeesNumber_2,
				this.xrLabel_Page1_EmployeesNumber_1,
				this.xrLabel_Page1_Company_UI_Tax_Whole,
				this.xrLabel_Page1_Company_UI_TaxRate_Whole,
				this.xrLabel_Page1_Company_UI_AmountOverpaid_Whole,
				this.xrLabel_Page1_Company_UI_AmountDue_Whole,
				this.xrLabel_Page1_Company_UI_PrevOverpaid_Whole,
				this.xrLabel_Page1_Company_UI_Line7_Whole,
				this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole,
				this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole,
				this.xrLabel_Page1_Company_UI_Wages_Subject_Whole,
				this.xrLabel_Page1_Company_UI_Wages_Excess_Whole,
				this.xrLabel_Page1_Company_UI_Wages_Total_Whole,
				this.xrLabel_Page1_Company_UI_AmountOverpaid_Fraction,
				this.xrLabel_Page1_Company_UI_AmountDue_Fraction,
				this.xrLabel_Page1_Company_UI_PrevOverpaid_Fraction,
				this.xrLabel_Page1_Company_UI_Line7_Fraction,
				this.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction,
				this.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction,
				this.xrLabel_Page1_Company_UI_Tax_Fraction,
				this.xrLabel_Page1_Company_UI_TaxRate_Fraction,
				this.xrLabel_Page1_Company_WH_Yonkers_Whole,
				this.xrLabel_Page1_Company_WH_NY_CityTax_Whole,
				this.xrLabel_Page1_Company_WH_NY_StateTax_Whole,
				this.xrLabel_Page1_Company_WH_AmountOverpaid_Whole,
				this.xrLabel_Page1_Company_WH_AmountDue_Whole,
				this.xrLabel_Page1_Company_WH_PaymentsTotal_Whole,
				this.xrLabel_Page1_Company_WH_QuarterPayments_Whole,
				this.xrLabel_Page1_Company_WH_PrevCredit_Whole,
				this.xrLabel_Page1_Company_WH_TaxTotal_Whole,
				this.xrLabel_Page1_Company_WH_AmountOverpaid_Fraction,
				this.xrLabel_Page1_Company_WH_AmountDue_Fraction,
				this.xrLabel_Page1_Company_WH_PaymentsTotal_Fraction,
				this.xrLabel_Page1_Company_WH_QuarterPayments_Fraction,
				this.xrLabel_Page1_Company_WH_PrevCredit_Fraction,
				this.xrLabel_Page1_Company_WH_TaxTotal_Fraction,
				this.xrLabel_Page1_Company_WH_Yonkers_Fraction,
				this.xrLabel_Page1_Company_WH_NY_CityTax_Fraction,
				this.xrLabel_Page1_Company_WH_NY_StateTax_Fraction,
				this.xrLabel_Page2_WH_Number_3,
				this.xrLabel_Page2_WH_Number_2,
				this.xrLabel_Page2_WH_Number_1,
				this.xrLabel_Page1_CompanyName,
				this.xrLabel_Page2_Correct_Date_1,
				this.xrLabel_Page2_Correct_Date_2,
				this.xrLabel_Page2_Correct_Date_3,
				this.xrLabel_Page2_Correct_Date_4,
				this.xrLabel_Page2_Correct_Date_5,
				this.xrLabel_Page2_Correct_Date_6,
				this.xrLabel_Page2_Original_Date_1,
				this.xrLabel_Page2_Original_Date_2,
				this.xrLabel_Page2_Original_Date_3,
				this.xrLabel_Page2_Original_Date_4,
				this.xrLabel_Page2_Original_Date_5,
				this.xrLabel_Page2_Original_Date_6,
				this.xrLabel_Page2_Original_Whole_1,
				this.xrLabel_Page2_Original_Whole_2,
				this.xrLabel_Page2_Original_Whole_3,
				this.xrLabel_Page2_Original_Whole_4,
				this.xrLabel_Page2_Original_Whole_5,
				this.xrLabel_Page2_Original_Whole_6,
				this.xrLabel_Page2_Correct_Whole_1,
				this.xrLabel_Page2_Correct_Whole_2,
				this.xrLabel_Page2_Correct_Whole_3,
				this.xrLabel_Page2_Correct_Whole_4,
				this.xrLabel_Page2_Correct_Whole_5,
				this.xrLabel_Page2_Correct_Whole_6,
				this.xrLabel_Page2_Original_Fraction_2,
				this.xrLabel_Page2_Original_Fraction_1,
				this.xrLabel_Page2_Original_Fraction_4,
				this.xrLabel_Page2_Original_Fraction_3,
				this.xrLabel_Page2_Original_Fraction_5,
				this.xrLabel_Page2_Original_Fraction_6,
				this.xrLabel_Page2_Correct_Fraction_1,
				this.xrLabel_Page2_Correct_Fraction_2,
				this.xrLabel_Page2_Correct_Fraction_3,
				this.xrLabel_Page2_Correct_Fraction_4,
				this.xrLabel_Page2_Correct_Fraction_5,
				this.xrLabel_Page2_Correct_Fraction_6,
				this.xrLabel_Page2_ChangeBusinessInfo_City,
				this.xrLabel_Page2_ChangeBusinessInfo_PreparerName,
				this.xrLabel_Page2_ChangeBusinessInfo_Zip,
				this.xrLabel_Page2_ChangeBusinessInfo_State,
				this.xrLabel_Page2_ChangeBusinessInfo_TradeName,
				this.xrLabel_Page2_ChangeBusinessInfo_Address,
				this.xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities,
				this.xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities,
				this.xrLabel_Page1_Company_WH_Check_CreditToNextQuarter,
				this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction,
				this.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole,
				this.xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate,
				this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole,
				this.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part,
				this.xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName,
				this.xrLabel_Page2_ChangeBusinessInfo_Check_Preparer,
				this.xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress,
				this.xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN,
				this.xrLabel_Demo_Page1_1,
				this.xrLabel_Demo_Page1_2,
				this.xrLabel_Demo_Page1_3,
				this.xrLabel_Demo_Page2_1,
				this.xrLabel_Demo_Page2_2,
				this.xrLabel_Demo_Page2_3,
				this.xrLabel_Page1_Check_SeasonalEmployer,
				this.xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer,
				this.xrLabel_Page1_Check_DepHlthInsAvYes,
				this.xrLabel_Page1_Check_DepHlthInsAvNo});
			this.Detail.Height = 5588;
			this.Detail.Name = "Detail";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail });
			this.Dpi = 254F;
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.PageHeight = 2794;
			this.PageWidth = 2159;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
		}
	}
}
