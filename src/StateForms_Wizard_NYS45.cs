/*
 * Fills a New York NYS-45 quarterly return report from the wizard's company settings, its NYS-45
 * options and its output employee list. The method first blanks every label in the report's Detail
 * band, sets the demo labels and fills the header fields. One pass over the employees then builds
 * the company totals. The unemployment-insurance and withholding lines are computed in form order,
 * and each later line re-reads the dollar and cents text already printed for earlier lines, so the
 * steps must stay in sequence. It finishes with the optional per-employee listing and page 2's
 * business-change and correction rows.
 */
using System;
using System.Windows.Forms;


using DevExpress.XtraPrinting;


namespace PayrollMate
{
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes into rprt only and reads shared wizard state: m_companyGeneralInfo,
		/// m_NewYork_NYS45_Options, m_arrEmployeesList_Output, m_nCurrentYear and m_workingMode.
		/// nQuarter picks the quarter box and whether annual withholding columns are filled. When
		/// bIsNYS45ATT_Enabled is false, the employee listing is printed on this report.
		/// </summary>
		void Fill_NYS_45 ( int nQuarter, XtraReport_StateReport_NewYork_NYS45 rprt, bool bIsNYS45ATT_Enabled )
		{
			// Blanking every XRLabel first is what lets the check boxes below write "X" only when
			// an option is true, and lets unused listing rows stay empty. Without it, a reused
			// report instance would keep marks and amounts from an earlier fill.
			foreach ( DevExpress.XtraReports.UI.XRControl c in rprt.Detail.Controls )
			{
				if ( c is DevExpress.XtraReports.UI.XRLabel )
					c.Text = "";
			}
			// display demo if required
			if ( (int)m_workingMode == 0 || WorkingMode.Disabled == m_workingMode )
			{
				// Demo mode is a working mode whose integer value is 0 or one equal to
				// WorkingMode.Disabled. In that case all six demo labels, three per page, are
				// shown and given strEvalLableOnForms. Otherwise they are hidden.
				rprt.xrLabel_Demo_Page1_1.Visible = rprt.xrLabel_Demo_Page1_2.Visible = rprt.xrLabel_Demo_Page1_3.Visible = rprt.xrLabel_Demo_Page2_1.Visible = rprt.xrLabel_Demo_Page2_2.Visible = rprt.xrLabel_Demo_Page2_3.Visible = true;
				rprt.xrLabel_Demo_Page1_1.Text = rprt.xrLabel_Demo_Page1_2.Text = rprt.xrLabel_Demo_Page1_3.Text = rprt.xrLabel_Demo_Page2_1.Text = rprt.xrLabel_Demo_Page2_2.Text = rprt.xrLabel_Demo_Page2_3.Text = strEvalLableOnForms;
			}
			else
			{
				rprt.xrLabel_Demo_Page1_1.Visible = rprt.xrLabel_Demo_Page1_2.Visible = rprt.xrLabel_Demo_Page1_3.Visible = rprt.xrLabel_Demo_Page2_1.Visible = rprt.xrLabel_Demo_Page2_2.Visible = rprt.xrLabel_Demo_Page2_3.Visible = false;
			}
			
			// UI Account Number
			rprt.xrLabel_Page1_UI_Number_1.Text = PrepareForPrinting_NY_UI_ActNum ( m_companyGeneralInfo.m_strUIEmployerAccountNumber );
			// WH Account Number
			rprt.xrLabel_Page1_WH_Number_1.Text = rprt.xrLabel_Page2_WH_Number_1.Text = PrepareForPrinting_NY_WH_ActNum ( m_companyGeneralInfo.m_strWHEmployerAccountNumber );

			// Only values 1 to 4 mark a quarter box. Any other value leaves all four boxes blank,
			// because they were cleared above.
			switch ( nQuarter )
			{
				case 1:
					rprt.xrLabel_Page1_Quarter_1.Text = "X";
					break;
				case 2:
					rprt.xrLabel_Page1_Quarter_2.Text = "X";
					break;
				case 3:
					rprt.xrLabel_Page1_Quarter_3.Text = "X";
					break;
				case 4:
					rprt.xrLabel_Page1_Quarter_4.Text = "X";
					break;
			}

			string strYear = m_nCurrentYear.ToString();
			// The year prints as its last two digits when it has more than two; for example, a
			// four-digit year keeps only its final two characters. Shorter values print unchanged.
			if ( strYear.Length > 2 )
			{
				rprt.xrLabel_Page1_Year.Text = strYear.Substring ( strYear.Length - 2, 2 );
			}
			else
				rprt.xrLabel_Page1_Year.Text = strYear;
			rprt.xrLabel_Page1_CompanyName.Text = m_companyGeneralInfo.m_strCompanyName;
			// The seasonal box has no "no" counterpart, so a false option simply leaves it blank.
			if ( m_NewYork_NYS45_Options.m_bSeasonalEmployer )
			{
				rprt.xrLabel_Page1_Check_SeasonalEmployer.Text = "X";
			}
			// Exactly one of the Yes or No boxes for dependent health insurance is always marked.
			if ( m_NewYork_NYS45_Options.m_bDepndntHlthInsAvlbl )
			{
				rprt.xrLabel_Page1_Check_DepHlthInsAvYes.Text = "X";
			}
			else
			{
				rprt.xrLabel_Page1_Check_DepHlthInsAvNo.Text = "X";
			}

			
			/// calculate overal wages
			double dTotalGs = 0.00, dTotalTx = 0.00, dTotalWithholdingTaxableWages = 0.00, dTotalWithholdingTax = 0.00, dTotalWithholdingNYCTax = 0.00, dTotalWithholdingYonkersTax = 0.00;
			// Annual gross wages and annual tax withheld are summed here but are not printed from
			// these totals. The listing below prints per-employee annual figures instead.
			double dTotalAnnualGrossWages = 0.00, dTotalAnnualTaxWithheld = 0.00;
			// employees total number
			int cntTotalEmployesWithPayment_1 = 0, cntTotalEmployesWithPayment_2 = 0, cntTotalEmployesWithPayment_3 = 0;
			// A single pass adds each employee's quarterly UI total and taxable wages, state, NYC
			// and Yonkers withholding, and annual figures. It also counts employees with checks in
			// each month of the quarter. An employee paid in all three months is counted once in
			// each month.
			for ( int i = 0; i < m_arrEmployeesList_Output.Count; i++ )
			{
				EmployeeInfo ei = (EmployeeInfo)m_arrEmployeesList_Output[i];
				// The entries are cast to EmployeeInfo, so the list must hold only that type.
				dTotalGs += ei.dStateQuarterlyUnemploymentInsuranceTotalWages;
				dTotalTx += ei.dStateQuarterlyUnemploymentInsuranceTaxableWages;
				dTotalWithholdingTaxableWages += ei.dStateQuarterlyWithholdingTaxableWages;
				dTotalWithholdingTax += ei.dStateQuarterlyWithholdingTax;
				dTotalWithholdingNYCTax += ei.dStateQuarterlyWithholding_NYC_Tax;
				dTotalWithholdingYonkersTax += ei.dStateQuarterlyWithholding_Yonkers_Tax;
				dTotalAnnualGrossWages += ei.dNY_AnnualGrossWages;
				dTotalAnnualTaxWithheld += ei.dNY_AnnualTotalTaxWithheld;
				if ( ei.m_bHasChecksIn1stMonthOfQuarter )
					cntTotalEmployesWithPayment_1++;
				if ( ei.m_bHasChecksIn2ndMonthOfQuarter )
					cntTotalEmployesWithPayment_2++;
				if ( ei.m_bHasChecksIn3rdMonthOfQuarter )
					cntTotalEmployesWithPayment_3++;
			}/// for end

			// employees with payment
			rprt.xrLabel_Page1_EmployeesNumber_1.Text = cntTotalEmployesWithPayment_1.ToString();
			// Each of the three month counts is printed even when it is zero.
			rprt.xrLabel_Page1_EmployeesNumber_2.Text = cntTotalEmployesWithPayment_2.ToString();
			rprt.xrLabel_Page1_EmployeesNumber_3.Text = cntTotalEmployesWithPayment_3.ToString();
			
			// 1. Calculate Wages
			double dTotalWagesExceed = dTotalGs - dTotalTx;
			
			DevExpress.XtraReports.UI.XRLabel lLabel_Link = rprt.xrLabel_Page1_Company_UI_Wages_Total_Whole;
			// The UI wage boxes hold whole dollars only. Total, excess and subject wages are each
			// rounded by MyRoundDoubleToInt on its own, and the excess is computed from the
			// unrounded sums. For example, total 12000.40 and taxable 9000.00 give an excess of
			// 3000.40, printed as 3000.
			int nVal = MyUtilities.MyRoundDoubleToInt ( dTotalGs );
			lLabel_Link.Text = nVal.ToString();

			// Reuses nVal for the excess (total minus taxable) before it is overwritten for the
			// subject wages.
			DevExpress.XtraReports.UI.XRLabel lLabel_Link2 = rprt.xrLabel_Page1_Company_UI_Wages_Excess_Whole;
			nVal = MyUtilities.MyRoundDoubleToInt ( dTotalWagesExceed );
			lLabel_Link2.Text = nVal.ToString();
			
			DevExpress.XtraReports.UI.XRLabel lLabel_Link3 = rprt.xrLabel_Page1_Company_UI_Wages_Subject_Whole;
			nVal = MyUtilities.MyRoundDoubleToInt ( dTotalTx );
			lLabel_Link3.Text = nVal.ToString();

			// if string is zero make it empty
			if ( "0" == rprt.xrLabel_Page1_Company_UI_Wages_Total_Whole.Text )
			{
				rprt.xrLabel_Page1_Company_UI_Wages_Total_Whole.Text = "";
			}
			if ( "0" == rprt.xrLabel_Page1_Company_UI_Wages_Excess_Whole.Text )
			{
				rprt.xrLabel_Page1_Company_UI_Wages_Excess_Whole.Text = "";
			}
			if ( "0" == rprt.xrLabel_Page1_Company_UI_Wages_Subject_Whole.Text )
			{
				rprt.xrLabel_Page1_Company_UI_Wages_Subject_Whole.Text = "";
			}

			// 2. Calculate UI Tax Rate
			string strWhole, strFraction;
			// The UI rate string is split into whole and fraction text, with no fixed limit on
			// decimal places.
			GetWholeFraction_UnlimitedDecimalPlaces ( m_companyGeneralInfo.m_strUITaxRateThisQuarter, out strWhole, out strFraction );
			rprt.xrLabel_Page1_Company_UI_TaxRate_Whole.Text = strWhole;
			// Only a fraction of exactly six digits ending in '0' loses its last digit. For
			// example, "750000" becomes "75000", while "75" or "123456" are printed unchanged.
			if ( 6 == strFraction.Length && '0' == strFraction[5] )
			{
				strFraction = strFraction.Remove ( 5, 1 );
			}
			rprt.xrLabel_Page1_Company_UI_TaxRate_Fraction.Text = strFraction;

			// 3. Calculate Amount of Tax
			double dTaxRate = 0.00;
			try
			{
				dTaxRate = Convert.ToDouble ( m_companyGeneralInfo.m_strUITaxRateThisQuarter );
			}
			catch
			{
				dTaxRate = 0.00;
			}
			// The rate is divided by 100 because it is a percent. For example, taxable wages of
			// 10000 at rate "4.1" give 410.
			double dUITax = dTotalTx * dTaxRate / 100.00;
			
			string strDollars, strCents;
			// Computed amounts go through FormatQuarterlyWages to become text before being split
			// into dollars and cents. User-entered option strings, such as the underpaid amount
			// below, are split directly without that step.
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dUITax), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_UI_Tax_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_UI_Tax_Fraction.Text = strCents;

			// 4. Calculate Re-employment Service Fund
			double dReEmploymentServiceFund = 0.00075;
			// The re-employment fund is a fixed 0.075% of taxable UI wages. For example, taxable
			// wages of 10000 give 7.5.
			double dReEmploymentAmount = dTotalTx * dReEmploymentServiceFund;
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dReEmploymentAmount), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction.Text = strCents;
			
			// 5. Enter Amount Underpaid, if Any, With Interest
			PrepareForPrinting_NY_Money ( m_NewYork_NYS45_Options.m_strUI_Underpaid, out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction.Text = strCents;

			// 6. Enter To Total the Previous Lines
			double dLine6_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_UI_Tax_Whole.Text, rprt.xrLabel_Page1_Company_UI_Tax_Fraction.Text );
			double dLine6_2_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole.Text, rprt.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction.Text );
			double dLine6_3_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole.Text, rprt.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction.Text );
			// Adds the UI tax, the re-employment amount and the underpaid amount with interest.
			// The result is written into the Line7 labels, which the form treats as its running
			// total.
			double dLine6_Total_ForCalcs = dLine6_ForCalcs + dLine6_2_ForCalcs + dLine6_3_ForCalcs;
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLine6_Total_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_UI_Line7_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_UI_Line7_Fraction.Text = strCents;
			
			// 7. Enter Amount Overpaid, If Any
			PrepareForPrinting_NY_Money ( m_NewYork_NYS45_Options.m_strUI_Overpaid, out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_UI_PrevOverpaid_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_UI_PrevOverpaid_Fraction.Text = strCents;

			// 8. Subtract Line Seven from Line 7.5 (lines 7 and 7.5 of form are unified into one line) and Enter Amount Due
			double dLine7_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_UI_Line7_Whole.Text, rprt.xrLabel_Page1_Company_UI_Line7_Fraction.Text );
			double dLine7_2_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_UI_PrevOverpaid_Whole.Text, rprt.xrLabel_Page1_Company_UI_PrevOverpaid_Fraction.Text );
			// The due amount and the overpaid amount are both computed and each is clamped at
			// zero, so at most one of them is positive. For example, a total of 500 with 120
			// previously overpaid gives 380 due and 0 overpaid.
			double dLine8_AmountDue_ForCalcs = dLine7_ForCalcs - dLine7_2_ForCalcs;
			if ( dLine8_AmountDue_ForCalcs < 0.00 )
				dLine8_AmountDue_ForCalcs = 0.00;
			double dLine8_AmountOverpaid_ForCalcs = dLine7_2_ForCalcs - dLine7_ForCalcs;
			if ( dLine8_AmountOverpaid_ForCalcs < 0.00 )
				dLine8_AmountOverpaid_ForCalcs = 0.00;
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLine8_AmountDue_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_UI_AmountDue_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_UI_AmountDue_Fraction.Text = strCents;
			
			// 9. If Amount Overpaid and is Greater than $1.00
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLine8_AmountOverpaid_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_UI_AmountOverpaid_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_UI_AmountOverpaid_Fraction.Text = strCents;
			// If both the due pair and the overpaid pair came back as empty text, the due box is
			// forced to "0" and "00". This guarantees the UI due line is never left blank.
			if ( "" == rprt.xrLabel_Page1_Company_UI_AmountDue_Whole.Text && "" == rprt.xrLabel_Page1_Company_UI_AmountDue_Fraction.Text &&
				"" == rprt.xrLabel_Page1_Company_UI_AmountOverpaid_Whole.Text && "" == rprt.xrLabel_Page1_Company_UI_AmountOverpaid_Fraction.Text )
			{
				rprt.xrLabel_Page1_Company_UI_AmountDue_Whole.Text = "0";
				rprt.xrLabel_Page1_Company_UI_AmountDue_Fraction.Text = "00";
			}

			// 10. Amount Overpaid. Check if you want the overpayment applied to Outstanding liabilities
			if ( m_NewYork_NYS45_Options.m_bUI_Refund )
			{
				// The refund option only marks this box; it does not change any computed amount.
				rprt.xrLabel_Page1_Company_UI_Check_ApplyToOutstandingLiabilities.Text = "X";
			}

			///
			/// ===========================================================
			/// LINES 11 - 12
			/// NY State and Local Income Tax Withheld
			/// ===========================================================
			///

			// 11. NYS
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dTotalWithholdingTax), out strDollars, out strCents );
			// The state, New York City and Yonkers withholding totals come from the employee loop
			// and are printed on separate lines.
			rprt.xrLabel_Page1_Company_WH_NY_StateTax_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_NY_StateTax_Fraction.Text = strCents;
			// New York City
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dTotalWithholdingNYCTax), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_NY_CityTax_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_NY_CityTax_Fraction.Text = strCents;
			// Yonkers
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dTotalWithholdingYonkersTax), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_Yonkers_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_Yonkers_Fraction.Text = strCents;

			// 12. Total Tax Liability
			double dLineTax_NYS_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_NY_StateTax_Whole.Text, rprt.xrLabel_Page1_Company_WH_NY_StateTax_Fraction.Text );
			double dLineTax_City_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_NY_CityTax_Whole.Text, rprt.xrLabel_Page1_Company_WH_NY_CityTax_Fraction.Text );
			double dLineTax_Yonkers_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_Yonkers_Whole.Text, rprt.xrLabel_Page1_Company_WH_Yonkers_Fraction.Text );
			double dLineTax_Total_ForCalcs = dLineTax_NYS_ForCalcs + dLineTax_City_ForCalcs + dLineTax_Yonkers_ForCalcs;
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLineTax_Total_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_TaxTotal_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_TaxTotal_Fraction.Text = strCents;

			// 13. Prior Credit
			PrepareForPrinting_NY_Money ( m_NewYork_NYS45_Options.m_strWH_Credit, out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_PrevCredit_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_PrevCredit_Fraction.Text = strCents;
			// 14. Quarterly Payments
			PrepareForPrinting_NY_Money ( m_NewYork_NYS45_Options.m_strWH_QuarterPayments, out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_QuarterPayments_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_QuarterPayments_Fraction.Text = strCents;

			// 15. Total Payments
			double dLine15_Total_ForCalcs = 
				RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_PrevCredit_Whole.Text, rprt.xrLabel_Page1_Company_WH_PrevCredit_Fraction.Text )
				+ RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_QuarterPayments_Whole.Text, rprt.xrLabel_Page1_Company_WH_QuarterPayments_Fraction.Text );
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLine15_Total_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_PaymentsTotal_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_PaymentsTotal_Fraction.Text = strCents;

			// 16. Amount Due (line 12 - line 15) and
			// 17. Amount Overpaid (if less than zero)
			double dLine16_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_TaxTotal_Whole.Text, rprt.xrLabel_Page1_Company_WH_TaxTotal_Fraction.Text );
			double dLine17_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_PaymentsTotal_Whole.Text, rprt.xrLabel_Page1_Company_WH_PaymentsTotal_Fraction.Text );
			// This uses the same clamping as the UI section: liability minus payments gives the
			// amount due, and payments minus liability gives the amount overpaid. Only one of the
			// two can be nonzero.
			double dLine16_AmountDue_ForCalcs = dLine16_ForCalcs - dLine17_ForCalcs;
			if ( dLine16_AmountDue_ForCalcs < 0.00 )
				dLine16_AmountDue_ForCalcs = 0.00;
			double dLine17_AmountOverpaid_ForCalcs = dLine17_ForCalcs - dLine16_ForCalcs;
			if ( dLine17_AmountOverpaid_ForCalcs < 0.00 )
				dLine17_AmountOverpaid_ForCalcs = 0.00;

			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLine16_AmountDue_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_AmountDue_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_AmountDue_Fraction.Text = strCents;
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLine17_AmountOverpaid_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_AmountOverpaid_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_AmountOverpaid_Fraction.Text = strCents;

			// handle "empty" values
			if ( "" == rprt.xrLabel_Page1_Company_WH_AmountDue_Whole.Text && "" == rprt.xrLabel_Page1_Company_WH_AmountDue_Fraction.Text &&
				"" == rprt.xrLabel_Page1_Company_WH_AmountOverpaid_Whole.Text && "" == rprt.xrLabel_Page1_Company_WH_AmountOverpaid_Fraction.Text )
			{
				// This mirrors the UI fallback, so the withholding due line shows "0" and "00"
				// when both results are empty.
				rprt.xrLabel_Page1_Company_WH_AmountDue_Whole.Text = "0";
				rprt.xrLabel_Page1_Company_WH_AmountDue_Fraction.Text = "00";
			}

			// 18. Amount Overpaid.
			if ( m_NewYork_NYS45_Options.m_bWH_Refund )
			{
				// The withholding refund and credit-to-next-quarter boxes are set independently.
				// Both can be marked if both options are true.
				rprt.xrLabel_Page1_Company_WH_Check_ApplyToOutstandingLiabilities.Text = "X";
			}
			// 19. Check if you want the credit applied to next quarter
			if ( m_NewYork_NYS45_Options.m_bWH_Credit )
			{
				rprt.xrLabel_Page1_Company_WH_Check_CreditToNextQuarter.Text = "X";
			}
			

			// 20. Total Amount Due (Line 8 + Line 16)
			double dLine20_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_UI_AmountDue_Whole.Text, rprt.xrLabel_Page1_Company_UI_AmountDue_Fraction.Text );
			double dLine20_2_ForCalcs = RebuildValueFromWholeFraction ( rprt.xrLabel_Page1_Company_WH_AmountDue_Whole.Text, rprt.xrLabel_Page1_Company_WH_AmountDue_Fraction.Text );
			double dLine20_Total_ForCalcs = dLine20_ForCalcs + dLine20_2_ForCalcs;
			PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dLine20_Total_ForCalcs), out strDollars, out strCents );
			rprt.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Whole.Text = strDollars;
			rprt.xrLabel_Page1_Company_WH_and_UI_TotalAmountDue_Fraction.Text = strCents;


			//
			// NYS45 ATT
			//
			if ( false == bIsNYS45ATT_Enabled )
			{
				// list of tax payers
				double dTotalWages_UI = 0.00, dTotalWages_WH = 0.00, dTotalListTax_WH = 0.00;
				// Each employee's row is found by label name with a 1-based suffix; for example,
				// the third employee fills xrLabel_Emp_SSN_3 and its sibling labels. The employee
				// count must therefore not exceed the numbered rows the report defines.
				for ( int i = 0; i < m_arrEmployeesList_Output.Count; i++ )
				{
					EmployeeInfo ei = (EmployeeInfo)m_arrEmployeesList_Output[i];
					int nListFillNumber = i + 1;
					((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls["xrLabel_Emp_SSN_" + nListFillNumber.ToString()]).Text = PrepareForPrinting_NY_SSN ( ei.strSocialSecurityNumber );
					((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls["xrLabel_Emp_Name_" + nListFillNumber.ToString()]).Text = PrepareForPrinting_NY_EmployeeName ( ei.strEmployeeFirstName, ei.strEmployeeLastName, ei.strEmployeeMiddleInitial );
					
					string strWholeControlName, strFractionControlName;
					
					// UI Wages
					PrepareForPrinting_NY_Money ( FormatQuarterlyWages(ei.dStateQuarterlyUnemploymentInsuranceTotalWages), out strDollars, out strCents );
					// The whole and fraction label names are built once and reused. After the
					// labels are written they are read back, so the total row is the sum of the
					// printed per-employee amounts.
					strWholeControlName = "xrLabel_Emp_UI_Wages_Whole_" + nListFillNumber.ToString();
					strFractionControlName = "xrLabel_Emp_UI_Wages_Fraction_" + nListFillNumber.ToString();
					((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strWholeControlName]).Text = strDollars;
					((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strFractionControlName]).Text = strCents;
					double dVaule = RebuildValueFromWholeFraction ( ((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strWholeControlName]).Text, ((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strFractionControlName]).Text );
					dTotalWages_UI += dVaule;

					// Annual withholding wages and tax per employee are filled only for the fourth
					// quarter. In other quarters those labels stay blank and their totals remain
					// 0.0, which are still formatted into the total labels below.
					if ( 4 == nQuarter )
					{
						// WH Annual Wages
						strWholeControlName = "xrLabel_Emp_WH_Wages_Whole_" + nListFillNumber.ToString();
						strFractionControlName = "xrLabel_Emp_WH_Wages_Fraction_" + nListFillNumber.ToString();
						PrepareForPrinting_NY_Money ( FormatQuarterlyWages(ei.dNY_AnnualGrossWages), out strDollars, out strCents );
						((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strWholeControlName]).Text = strDollars;
						((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strFractionControlName]).Text = strCents;
						double dVaule2 = RebuildValueFromWholeFraction ( ((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strWholeControlName]).Text, ((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strFractionControlName]).Text );
						dTotalWages_WH += dVaule2;

						
						// WH Annual Tax Withheld
						strWholeControlName = "xrLabel_Emp_WH_Tax_Whole_" + nListFillNumber.ToString();
						strFractionControlName = "xrLabel_Emp_WH_Tax_Fraction_" + nListFillNumber.ToString();
						PrepareForPrinting_NY_Money ( FormatQuarterlyWages(ei.dNY_AnnualTotalTaxWithheld), out strDollars, out strCents );
						((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strWholeControlName]).Text = strDollars;
						((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strFractionControlName]).Text = strCents;
						double dVaule3 = RebuildValueFromWholeFraction ( ((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strWholeControlName]).Text, ((DevExpress.XtraReports.UI.XRLabel)rprt.Detail.Controls[strFractionControlName]).Text );
						dTotalListTax_WH += dVaule3;
					}
				}
				
				// UI total
				PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dTotalWages_UI), out strDollars, out strCents );
				// The UI listing total comes from the printed rows, not from dTotalGs. This keeps
				// the listing total consistent with its own rows.
				rprt.xrLabel_Emp_UI_Wages_Whole_Total.Text = strDollars;
				rprt.xrLabel_Emp_UI_Wages_Fraction_Total.Text = strCents;

				// WH annual total
				PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dTotalWages_WH), out strDollars, out strCents );
				// The annual totals are printed even outside the fourth quarter, when they are the
				// unchanged starting value of 0.0.
				rprt.xrLabel_Emp_WH_Wages_Whole_Total.Text = strDollars;
				rprt.xrLabel_Emp_WH_Wages_Fraction_Total.Text = strCents;
				PrepareForPrinting_NY_Money ( FormatQuarterlyWages(dTotalListTax_WH), out strDollars, out strCents );
				rprt.xrLabel_Emp_WH_Tax_Whole_Total.Text = strDollars;
				rprt.xrLabel_Emp_WH_Tax_Fraction_Total.Text = strCents;
			}
			
			// page 2
			// Business Information
			rprt.xrLabel_Page2_ChangeBusinessInfo_TradeName.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_TradeName;
			// Page 2 business-change fields are copied as entered, with no formatting or checks.
			rprt.xrLabel_Page2_ChangeBusinessInfo_Address.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_Address;
			rprt.xrLabel_Page2_ChangeBusinessInfo_City.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_City;
			rprt.xrLabel_Page2_ChangeBusinessInfo_State.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_State;
			rprt.xrLabel_Page2_ChangeBusinessInfo_Zip.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_Zip;
			rprt.xrLabel_Page2_ChangeBusinessInfo_FinalPayrollDate.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_FinalPayrollDate;
			rprt.xrLabel_Page2_ChangeBusinessInfo_DateOfTransfer.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_DateOfTransfer;
			if ( m_NewYork_NYS45_Options.m_ChangeBusinessInfo_BusinessSoldInWhole )
			{
				// The sold-in-whole and sold-in-part boxes are independent, so either, both or
				// neither can be marked.
				rprt.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Whole.Text = "X";
			}
			if ( m_NewYork_NYS45_Options.m_ChangeBusinessInfo_BusinessSoldInPart )
			{
				rprt.xrLabel_Page2_ChangeBusinessInfo_Check_BusinessSold_Part.Text = "X";
			}
			rprt.xrLabel_Page2_ChangeBusinessInfo_AcquiringLegalName.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityLegalName;
			rprt.xrLabel_Page2_ChangeBusinessInfo_AcquiringEIN.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityEIN;
			rprt.xrLabel_Page2_ChangeBusinessInfo_AcquiringAddress.Text = m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityAddress;

			// Correction Information
			for ( int i = 0; i < m_NewYork_NYS45_Options.m_arrCorrectionsInfo.Length; i ++ )
			{
				// Each correction entry i fills the six page-2 labels whose names end in i + 1,
				// such as xrLabel_Page2_Original_Date_1 for the first entry. These labels are
				// passed as XRControl to FillNYS45_CorrectionsLine, which writes the original and
				// corrected date and amount. The number of rows written follows the length of
				// m_arrCorrectionsInfo.
				int nList = i + 1;
				string strNumber = nList.ToString ();
				StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo ci = m_NewYork_NYS45_Options.m_arrCorrectionsInfo[i];
				FillNYS45_CorrectionsLine ( ci,
					rprt.Detail.Controls["xrLabel_Page2_Original_Date_" + strNumber], rprt.Detail.Controls["xrLabel_Page2_Original_Whole_" + strNumber], rprt.Detail.Controls["xrLabel_Page2_Original_Fraction_" + strNumber],
					rprt.Detail.Controls["xrLabel_Page2_Correct_Date_" + strNumber], rprt.Detail.Controls["xrLabel_Page2_Correct_Whole_" + strNumber], rprt.Detail.Controls["xrLabel_Page2_Correct_Fraction_" + strNumber] );
			}

		}// End of Fill_NYS_45
	}
}
