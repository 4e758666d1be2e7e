namespace PayrollMate
{
    public partial class XtraReport_StateReport_NewYork_NYS45 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_SSN_7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_FirstName_7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_MidName_7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_LastName_7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_SubjectWages_7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_SubjectWages_PageTotal;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_SubjectWages_GrandTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Page1;
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Page2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_SSN_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_SSN_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_SSN_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_SSN_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_SSN_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_Name_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_Name_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_Name_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_Name_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_Name_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Whole_Total;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Whole_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Whole_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Whole_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Whole_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Whole_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Fraction_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Fraction_Total;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Fraction_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Fraction_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Fraction_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_UI_Wages_Fraction_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Whole_Total;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Whole_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Whole_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Whole_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Whole_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Whole_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Fraction_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Fraction_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Fraction_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Fraction_Total;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Fraction_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Wages_Fraction_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Whole_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Whole_Total;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Whole_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Whole_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Whole_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Whole_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Fraction_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Fraction_Total;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Fraction_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Fraction_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Fraction_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Emp_WH_Tax_Fraction_2;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_UI_Number_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_UI_Number_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_WH_Number_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_WH_Number_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_WH_Number_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Quarter_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Quarter_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Quarter_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Quarter_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Year;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployeesNumber_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployeesNumber_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_EmployeesNumber_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Tax_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_TaxRate_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_AmountOverpaid_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_AmountDue_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_PrevOverpaid_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Line7_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Wages_Subject_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Wages_Excess_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Wages_Total_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_AmountOverpaid_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_AmountDue_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_PrevOverpaid_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Line7_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Tax_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_TaxRate_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_Yonkers_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_NY_CityTax_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_NY_StateTax_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_AmountOverpaid_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_AmountDue_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_PaymentsTotal_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_QuarterPayments_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_PrevCredit_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_TaxTotal_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_AmountOverpaid_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_AmountDue_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_PaymentsTotal_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_QuarterPayments_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_PrevCredit_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_TaxTotal_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_Yonkers_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_NY_CityTax_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_NY_StateTax_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_WH_Number_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_WH_Number_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_WH_Number_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_CompanyName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Date_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Date_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Date_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Date_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Date_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Date_6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Date_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Date_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Date_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Date_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Date_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Date_6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Whole_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Whole_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Whole_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Whole_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Whole_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Whole_6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Whole_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Whole_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Whole_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Whole_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Whole_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Whole_6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Fraction_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Fraction_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Fraction_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Fraction_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Fraction_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Original_Fraction_6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Fraction_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Fraction_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Fraction_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Fraction_4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Fraction_5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_Correct_Fraction_6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_City;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_PreparerName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_Zip;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_State;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_TradeName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_Address;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_Check_CreditToNextQuarter;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_Check_Preparer;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page1_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page1_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page1_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page2_1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page2_2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Page2_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Check_SeasonalEmployer;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Check_DepHlthInsAvYes;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Page1_Check_DepHlthInsAvNo;
        private System.ComponentModel.Container components = null;

        #region Constructor

        public XtraReport_StateReport_NewYork_NYS45()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
