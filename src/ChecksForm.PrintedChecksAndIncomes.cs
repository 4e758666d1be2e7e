/*
 * Fills a check-printing report with the data for one check, writing every value twice, once to
 * each of its two stubs. FillChecksTablePrintedInfo finds the check's row in dataSet31.Checks by
 * id. It prints the net pay in digits and in words, plus the dates, federal taxable income,
 * voucher number and pay period text. It also prints vacation and sick hours, with year-to-date
 * figures that include this check. FillCheckIncomesTablePrintedInfo reads the income rows shown in
 * paneRight.panel_Incomes and prints up to 14 of them on each stub. It then adds a "Total Gross
 * Pay" row, with a separator line, right after the last printed income.
 */
using System.Globalization;
using System.Drawing;
using System.Data;



namespace PayrollMate
{
	public partial class ChecksForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Reads one check row and copies its formatted values into the check and stub labels of
        /// rprtPrintCheck. Most text values are cut to 16 characters before printing. It throws if
        /// no row's CheckId matches strCheckId.
        /// </summary>
        private void FillChecksTablePrintedInfo(XtraReport_PrintCheck rprtPrintCheck,
                                            string strCheckId)
        {

            DataSet3.ChecksDataTable dtbl_Checks = this.dataSet31.Checks;
            DataColumn dcol_CheckID = dtbl_Checks.CheckIdColumn;
            DataColumn dcol_PayDate = dtbl_Checks.PayDateColumn;
            DataColumn dcol_BeginDate = dtbl_Checks.BeginDateColumn;
            DataColumn dcol_EndDate = dtbl_Checks.EndDateColumn;
            DataColumn dcol_NetPay = dtbl_Checks.NetPayColumn;
            
            DataColumn dcol_FedIncomeTaxable = dtbl_Checks.FederalIncomeTaxTaxableIncomesColumn;
            DataColumn dcol_CheckNumber = dtbl_Checks.CheckNumberColumn;
            DataColumn dcol_PayPeriod = dtbl_Checks.ExtraText2Column;
            DataColumn dcol_Leave = dtbl_Checks.ExtraText3Column;
            DataColumn dcol_EmployeeId = dtbl_Checks.EmployeeIdColumn;


            bool fCheckIdFound = false;
            string strPayDate="";
            string strBeginDate="";
            string strEndDate="";
            string strNetPay="";
            
            string strFedIncomeTaxable="";
            string strCheckNumber="";
            string strPayPeriod="";
            string strLeave="";
            string strEmployeeId="";


            // Linear scan comparing the text form of each CheckId cell with strCheckId. The first
            // matching row supplies every value, and the loop stops there.
            foreach (DataRow drowCurr in dtbl_Checks.Rows)
            {
                if (strCheckId == drowCurr[dcol_CheckID].ToString())
                {
                    fCheckIdFound = true;
                    
                    strPayDate = drowCurr[dcol_PayDate].ToString();
                    strBeginDate = drowCurr[dcol_BeginDate].ToString();
                    strEndDate = drowCurr[dcol_EndDate].ToString();
                    strNetPay = drowCurr[dcol_NetPay].ToString();
                    
                    strFedIncomeTaxable = drowCurr[dcol_FedIncomeTaxable].ToString();
                    strCheckNumber = drowCurr[dcol_CheckNumber].ToString();
                    strPayPeriod = drowCurr[dcol_PayPeriod].ToString();
                    strLeave = drowCurr[dcol_Leave].ToString();
                    strEmployeeId = drowCurr[dcol_EmployeeId].ToString();

                    break;
                }
            }

            // With no matching row, every string above would still be empty, so the method stops
            // with strMyDefaultExceptionMessage instead of printing a blank check.
            if (false == fCheckIdFound)
                throw new System.Exception(strMyDefaultExceptionMessage);


            // Net pay gets comma separators and is cut to 16 characters. The same text goes to
            // both stubs and, prefixed with "**", to the numeric amount on the check.
            string str = strNetPay;
            AddCommaSeparatorsToNumber(ref str);
            LimitStringCharactersNumber(ref str, 16);

            rprtPrintCheck.xrLabel_Stub1_NetPay.Text = rprtPrintCheck.xrLabel_Stub2_NetPay.Text = str;

            rprtPrintCheck.xrLabel_Check_CheckValueInArabicNumerals.Text = "**" + str;
            
            


            // The amount in words starts again from the raw net pay text, not the comma-formatted
            // one. If parsing fails, dblNetPay becomes 0, so the else branch passes the raw text
            // through unchanged.
            bool fMinusSignJustAdded = false;
            double dblNetPay = 0.0d;
            try { dblNetPay = System.Convert.ToDouble(strNetPay); }
            catch { dblNetPay = 0.0d; }

            // A negative amount is made positive before conversion, and the sign is kept in a
            // flag. For example, "-125.5" becomes 125.5, then "125.5" is converted to words, and
            // "Minus " is prepended afterwards.
            if (dblNetPay < 0)
            {
                dblNetPay *= (-1.0d);
                str = dblNetPay.ToString();

                fMinusSignJustAdded = true;
            }
            else
                str = strNetPay;
            MyUtilities.CurrencyToWords objConvert;    
            objConvert = new MyUtilities.CurrencyToWords();

            str = objConvert.MyConvertCurrencyToEnglish(str);
           
            
            // The words label is kept from growing or wrapping. The long asterisk tail added below
            // is therefore clipped at the label's edge instead of enlarging the label.
            rprtPrintCheck.xrLabel_Check_CheckValueInWords.CanGrow = false;
            rprtPrintCheck.xrLabel_Check_CheckValueInWords.WordWrap=false;
            
            // Trailing spaces from the conversion are removed so the asterisks follow the last
            // word directly.
            str = str.TrimEnd(new char[] {' '});

            if (true == fMinusSignJustAdded)
            {
                str = "Minus " + str ;
            }
            
            // The asterisk run fills whatever space remains on the line after the words.
            str += "**********************************************************************************************************";

            rprtPrintCheck.xrLabel_Check_CheckValueInWords.Text = str;

            
            // The pay date, cut to 16 characters, is shared by the check and both stubs. It is
            // also passed in its cut form to the year-to-date lookups below.
            LimitStringCharactersNumber(ref strPayDate, 16);
            rprtPrintCheck.xrLabel_Check_PayDate.Text = rprtPrintCheck.xrLabel_Stub1_PayDate.Text = rprtPrintCheck.xrLabel_Stub2_PayDate.Text = strPayDate;
            // Federal taxable income goes through UniformDoubleFormat before comma separators are
            // added and the text is cut to 16 characters.
            UniformDoubleFormat(ref strFedIncomeTaxable);
            AddCommaSeparatorsToNumber(ref strFedIncomeTaxable);
            LimitStringCharactersNumber(ref strFedIncomeTaxable, 16);
            
            
            rprtPrintCheck.xrLabel_Stub1_FedTaxableIncome.Text = rprtPrintCheck.xrLabel_Stub2_FedTaxableIncome.Text = strFedIncomeTaxable;
            
            LimitStringCharactersNumber(ref strBeginDate, 16);
            rprtPrintCheck.xrLabel_Stub1_BeginDate.Text = rprtPrintCheck.xrLabel_Stub2_BeginDate.Text = strBeginDate;
            LimitStringCharactersNumber(ref strEndDate, 16);
            rprtPrintCheck.xrLabel_Stub1_EndDate.Text = rprtPrintCheck.xrLabel_Stub2_EndDate.Text = strEndDate;
            // The default pay period text is built from the already cut begin and end dates. It is
            // replaced by the check's ExtraText2 value whenever that value is not empty.
            rprtPrintCheck.xrLabel_Check_PayPeriod.Text = "Pay Period: " + strBeginDate + " - " + strEndDate;
            if ("" != strPayPeriod && 0 < strPayPeriod.Length)
            {
                rprtPrintCheck.xrLabel_Check_PayPeriod.Text = strPayPeriod;
            }
            // The voucher number printed on both stubs is the check number, cut to 16 characters.
            string strVoucherNumber = strCheckNumber;
            LimitStringCharactersNumber(ref strVoucherNumber, 16);
            rprtPrintCheck.xrLabel_Stub1_VoucherNumber.Text = rprtPrintCheck.xrLabel_Stub2_VoucherNumber.Text = strVoucherNumber;


            // The check's ExtraText3 value is split into four hour amounts for this check:
            // vacation earned, vacation used, sick earned and sick used.
            string strVacErnd = "";
            string strVacUsd = "";
            string strSickErnd = "";
            string strSickUsd = "";

            ChecksForm_NewModifyDialog.DecodeCheckLeave(strLeave, out strVacErnd, out strVacUsd, out strSickErnd, out strSickUsd);
            double dbl_VacErnd = MyUtilities.MyConvertStringToDouble(strVacErnd);
            double dbl_VacUsd = MyUtilities.MyConvertStringToDouble(strVacUsd);
            double dbl_SickErnd = MyUtilities.MyConvertStringToDouble(strSickErnd);
            double dbl_SickUsd = MyUtilities.MyConvertStringToDouble(strSickUsd);



            double dbl_VacYTD_Errnd = 0;
            double dbl_VacYTD_Usd = 0;
            double dbl_SickYTD_Errnd = 0;
            double dbl_SickYTD_Usd = 0;




            // Each call asks ChecksForm_NewModifyDialog for one year-to-date total. It passes this
            // check's id, the employee, the pay date and the Calculated_Item that selects which of
            // the four hour totals to compute.
            dbl_VacYTD_Errnd = ChecksForm_NewModifyDialog.CalculateYearToDate_External(
                                                            this.dataSet31,
                                                            strCheckId,
                                                            false,
                                                            strEmployeeId,
                                                            strPayDate,
                                                            ChecksForm_NewModifyDialog.Calculated_Item.VacHrsErnd,
                                                            "");

            dbl_VacYTD_Usd = ChecksForm_NewModifyDialog.CalculateYearToDate_External(
                                                            this.dataSet31,
                                                            strCheckId,
                                                            false,
                                                            strEmployeeId,
                                                            strPayDate,
                                                            ChecksForm_NewModifyDialog.Calculated_Item.VacHrsUsd,
                                                            "");

            dbl_SickYTD_Errnd = ChecksForm_NewModifyDialog.CalculateYearToDate_External(
                                                            this.dataSet31,
                                                            strCheckId,
                                                            false,
                                                            strEmployeeId,
                                                            strPayDate,
                                                            ChecksForm_NewModifyDialog.Calculated_Item.SickHrsErnd,
                                                            "");

            dbl_SickYTD_Usd = ChecksForm_NewModifyDialog.CalculateYearToDate_External(
                                                            this.dataSet31,
                                                            strCheckId,
                                                            false,
                                                            strEmployeeId,
                                                            strPayDate,
                                                            ChecksForm_NewModifyDialog.Calculated_Item.SickHrsUsd,
                                                            "");



            // This check's own hours are added to the totals returned above, so the printed
            // year-to-date figures include the current check.
            dbl_VacYTD_Errnd += dbl_VacErnd;
            dbl_VacYTD_Usd += dbl_VacUsd;
            dbl_SickYTD_Errnd += dbl_SickErnd;
            dbl_SickYTD_Usd += dbl_SickUsd;


            // Remaining hours equal year-to-date earned minus year-to-date used. For example, if
            // 40 hours were earned earlier and 8 on this check, and 16 were used earlier and 4 on
            // this check, then 48 - 20 leaves 28.
            double dbl_VacYTD_Remainder = dbl_VacYTD_Errnd - dbl_VacYTD_Usd;
            double dbl_SickYTD_Remainder = dbl_SickYTD_Errnd - dbl_SickYTD_Usd;




            // Each hours line has four parts separated by "/": earned on this check, used on this
            // check, used year to date, and remaining year to date. In the example above that is
            // 8/4/20/28 before formatting. Year-to-date earned appears only through the remainder.
            string strVacHrs = MyUtilities.UniformDoubleFormat(strVacErnd) + "/" + MyUtilities.UniformDoubleFormat(strVacUsd)
                                + "/" + MyUtilities.UniformDoubleFormat(dbl_VacYTD_Usd.ToString())
                                + "/" + MyUtilities.UniformDoubleFormat(dbl_VacYTD_Remainder.ToString());
            string strSickHrs = MyUtilities.UniformDoubleFormat(strSickErnd) + "/" + MyUtilities.UniformDoubleFormat(strSickUsd)
                                + "/" + MyUtilities.UniformDoubleFormat(dbl_SickYTD_Usd.ToString())
                                + "/" + MyUtilities.UniformDoubleFormat(dbl_SickYTD_Remainder.ToString());


            rprtPrintCheck.xrLabel_Stub1_VacHours.Text = rprtPrintCheck.xrLabel_Stub2_VacHours.Text = strVacHrs;
            rprtPrintCheck.xrLabel_Stub1_SickHours.Text = rprtPrintCheck.xrLabel_Stub2_SickHours.Text = strSickHrs;
        }

        /// <summary>
        /// Prints the income rows on both stubs and a totals row beneath them. The totals cover
        /// every income in the panel, but only the first 14 incomes get their own printed row.
        /// </summary>
        private void FillCheckIncomesTablePrintedInfo(  XtraReport_PrintCheck rprtPrintCheck,
                                                        string strCheckId)
        {
            // The panel's Tag holds the number of income rows as a boxed int. The cast throws if
            // the Tag holds anything else.
            int nIncomesNumber = (int)this.paneRight.panel_Incomes.Tag;
            double dblIncomeHoursSum = 0; 
            double dblIncomeAmountSum = 0; 
            double dblIncomeYTDAmountSum = 0; 
            bool fHourlyWageIncome = false;

            // The first row's income type is kept as the reference. Once any later row's type
            // differs, fIncomeTypeAllTheSame becomes false and stays false. The else branch
            // reassigns an equal value, so the reference remains the first row's type.
            string strIncomeTypeExisting = "";
            bool fIncomeTypeAllTheSame = true;

            for (int i=0;i<nIncomesNumber;i++)
            {
                string strTitle;
                string strHours;
                string strAmount;
                string strYTD_Amount;
                bool fHoursValue;
                string strRate;
                string strIncomeTypeCurr;
                string strIncomeType;
                GetIncomeDetails(this.paneRight.panel_Incomes, i, 
                                out strTitle,
                                out strIncomeType, 
                                out strHours,
                                out strAmount,
                                out strYTD_Amount,
                                out fHoursValue,
                                out strRate,
                                out strIncomeTypeCurr);

                if (0 == i)
                {
                    strIncomeTypeExisting = strIncomeTypeCurr;
                }
                else
                {
                    if (strIncomeTypeExisting != strIncomeTypeCurr)
                    {
                        fIncomeTypeAllTheSame = false;
                    }
                    else
                        strIncomeTypeExisting = strIncomeTypeCurr;
                }


                // One hourly income is enough to change the hours column heading on both stubs to
                // "Qty./Rate".
                if (true == fHoursValue)
                    fHourlyWageIncome = true;

                // The amount, year-to-date and rate texts are converted from currency form in
                // place. The parsing and printing below use these converted texts.
                MyConvertCurrencyToDouble(ref strAmount);
                MyConvertCurrencyToDouble(ref strYTD_Amount);
                MyConvertCurrencyToDouble(ref strRate);
                
                // Hours are summed for every income, hourly or not. An empty or unparsable value
                // counts as 0.
                double dblIncomeHoursCurr = 0;
                if ("" == strHours)
                    dblIncomeHoursCurr = 0;
                else
                {
                    try { dblIncomeHoursCurr = System.Convert.ToDouble(strHours); }
                    catch { dblIncomeHoursCurr = 0; }
                }
                dblIncomeHoursSum += dblIncomeHoursCurr;

                
                // For hourly incomes the hours cell shows "hours/rate", with "0.00" for either
                // part when empty. For example, "40" and "15.5" give "40/15.5". This happens after
                // the hours were summed, so the sum uses the plain hours.
                if (true == fHoursValue)
                {
                    if ("" == strHours) strHours = "0.00";
                    if ("" == strRate) strRate = "0.00";
                    strHours = strHours + "/" + strRate;  
                }
                
                


                // dblIncomeHoursCurr is reused as scratch space to parse the amount and then the
                // year-to-date amount. The same empty-or-unparsable rule gives 0 in each case.
                if ("" == strAmount)
                    dblIncomeHoursCurr = 0;
                else
                {
                    try { dblIncomeHoursCurr = System.Convert.ToDouble(strAmount); }
                    catch { dblIncomeHoursCurr = 0; }
                }
                dblIncomeAmountSum += dblIncomeHoursCurr;

                if ("" == strYTD_Amount)
                    dblIncomeHoursCurr = 0;
                else
                {
                    try { dblIncomeHoursCurr = System.Convert.ToDouble(strYTD_Amount); }
                    catch { dblIncomeHoursCurr = 0; }
                }
                dblIncomeYTDAmountSum += dblIncomeHoursCurr;


                // Only indexes 0 to 13 are printed, which matches the 14 row slots used below.
                // Later incomes still count toward the totals. Types, titles and amounts are cut
                // to 12 characters, and hours to nMaxPrintableIncomeHours.
                if (i < 14)
                {
                    LimitStringCharactersNumber(ref strIncomeType, 12);
                    LimitStringCharactersNumber(ref strTitle, 12);
                    LimitStringCharactersNumber(ref strHours, nMaxPrintableIncomeHours);
                    LimitStringCharactersNumber(ref strAmount, 12);
                    LimitStringCharactersNumber(ref strYTD_Amount, 12);

                    // The first character is kept as it is, and the rest is lowercased with the
                    // en-US culture. For example, "OVERTIME" becomes "Overtime". Single-character
                    // values are left unchanged.
                    if (strIncomeType.Length > 1)
                    {
                        char chrFirst = strIncomeType[0];
                        strIncomeType = strIncomeType.ToLower(new CultureInfo("en-US", false));
                        strIncomeType = strIncomeType.Remove(0, 1);
                        strIncomeType = strIncomeType.Insert(0, chrFirst.ToString());
                    }

                    if (strTitle.Length > 1)
                    {
                        char chrFirst = strTitle[0];
                        strTitle = strTitle.ToLower(new CultureInfo("en-US", false));
                        strTitle = strTitle.Remove(0, 1);
                        strTitle = strTitle.Insert(0, chrFirst.ToString());
                    }

                    
                    string strControlName;

                    // Stub controls are found by name, made from a prefix plus the 1-based row
                    // number, for example prefix + "3" for i = 2. The report must contain a
                    // control with each such name.
                    int nIncC = i+1;
                    strControlName = rprtPrintCheck.strIncomeTitleStub1ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
                    // A row with an empty title is labelled with its income type instead.
                    if ("" != strTitle)
                        rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strTitle;
                    else
                        rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strIncomeType;

                    // The hours cell neither grows nor wraps, so a long "hours/rate" text stays on
                    // a single line, aligned to the right.
                    strControlName = rprtPrintCheck.strIncomeHoursStub1ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].WordWrap = false;
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strHours;
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                    strControlName = rprtPrintCheck.strIncomeAmountStub1ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strAmount;
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                    strControlName = rprtPrintCheck.strIncomeYTDAmountStub1ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strYTD_Amount;
                    rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;



                    // Stub 2 receives exactly the same four cells as stub 1, taken from the same
                    // strings.
                    strControlName = rprtPrintCheck.strIncomeTitleStub2ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
                    if ("" != strTitle)
                        rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strTitle;
                    else
                        rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strIncomeType;

                    strControlName = rprtPrintCheck.strIncomeHoursStub2ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].WordWrap = false;
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strHours;
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                    strControlName = rprtPrintCheck.strIncomeAmountStub2ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strAmount;
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                    strControlName = rprtPrintCheck.strIncomeYTDAmountStub2ControlName + nIncC.ToString();
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strYTD_Amount;
                    rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                }

            }

            // The heading applies to the whole hours column on both stubs.
            if (true == fHourlyWageIncome)
                rprtPrintCheck.xrLabel_Stub1_IncomeHoursHeading.Text = rprtPrintCheck.xrLabel_Stub2_IncomeHoursHeading.Text = "Qty./Rate";
            else
                rprtPrintCheck.xrLabel_Stub1_IncomeHoursHeading.Text = rprtPrintCheck.xrLabel_Stub2_IncomeHoursHeading.Text = "Hours";

            string strIncomeHoursSum;
            string strIncomeAmountSum;
            string strIncomeYTDAmountSum;
            // The three sums are turned into text and passed through UniformDoubleFormat before
            // they are written to the totals row.
            strIncomeHoursSum = dblIncomeHoursSum.ToString();
            strIncomeAmountSum = dblIncomeAmountSum.ToString();
            strIncomeYTDAmountSum= dblIncomeYTDAmountSum.ToString();






            UniformDoubleFormat(ref strIncomeHoursSum);
            UniformDoubleFormat(ref strIncomeAmountSum);
            UniformDoubleFormat(ref strIncomeYTDAmountSum);



            // An hours total is shown only when all incomes share one type, and it gets the "
            // hours" suffix only when that type is "Per Hour". With mixed types the hours total is
            // blank, since hours and quantities would not add up meaningfully.
            if (true == fIncomeTypeAllTheSame)
            {
                if ("Per Hour" == strIncomeTypeExisting)
                    strIncomeHoursSum += " hours";
            }
            else
                strIncomeHoursSum = "";


            // The totals use the slot right after the last printed income. For example, 3 incomes
            // give slot 4, and 14 or more give slot 15, so the report must also have controls
            // numbered one past the 14 income rows.
            int nIncomesUsed = nIncomesNumber;
            if (nIncomesUsed > 14)
                nIncomesUsed = 14;
            int nMinIncomesUsed = nIncomesUsed + 1;



            // Both separators are hidden first. If there are no incomes they stay hidden, and no
            // totals row is written.
            rprtPrintCheck.xrLine_Stub1_IncomeSeparator.Visible = false;
            rprtPrintCheck.xrLine_Stub2_IncomeSeparator.Visible = false;

            if (nIncomesUsed > 0)
            {



                string strControlName;

                // Each stub's separator is placed 5 units above the title control of the totals
                // slot, taking that control's position before it is moved below. Its borders are
                // cleared.
                strControlName = rprtPrintCheck.strIncomeTitleStub1ControlName + nMinIncomesUsed.ToString();
                Point ptLoc;
                ptLoc = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
                ptLoc.Y -= 5;


                rprtPrintCheck.xrLine_Stub1_IncomeSeparator.Location = ptLoc;
                rprtPrintCheck.xrLine_Stub1_IncomeSeparator.Borders = DevExpress.XtraPrinting.BorderSide.None;
                rprtPrintCheck.xrLine_Stub1_IncomeSeparator.Visible = true;


                strControlName = rprtPrintCheck.strIncomeTitleStub2ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
                ptLoc.Y -= 5;

                rprtPrintCheck.xrLine_Stub2_IncomeSeparator.Location = ptLoc;
                rprtPrintCheck.xrLine_Stub2_IncomeSeparator.Borders = DevExpress.XtraPrinting.BorderSide.None;
                rprtPrintCheck.xrLine_Stub2_IncomeSeparator.Visible = true;

                // Each totals-row control has its Y position increased by
                // nMaxPrintableTaxDeductionTaxable from its current location. The change is made
                // on the report's own controls, so it adds up if the same report instance is
                // filled more than once.
                strControlName = rprtPrintCheck.strIncomeTitleStub1ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = "Total Gross Pay";
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = ptLoc;

                // The total cells neither grow nor wrap, and they are aligned to the right to line
                // up with the income amounts above them.
                strControlName = rprtPrintCheck.strIncomeHoursStub1ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].WordWrap = false;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strIncomeHoursSum;
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = ptLoc;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                strControlName = rprtPrintCheck.strIncomeAmountStub1ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].WordWrap = false;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strIncomeAmountSum;
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = ptLoc;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                strControlName = rprtPrintCheck.strIncomeYTDAmountStub1ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].WordWrap = false;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strIncomeYTDAmountSum;
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = ptLoc;
                rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;





                // Stub 2's totals row repeats stub 1's texts and its vertical shift.
                strControlName = rprtPrintCheck.strIncomeTitleStub2ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = "Total Gross Pay";
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = ptLoc;

                strControlName = rprtPrintCheck.strIncomeHoursStub2ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].WordWrap = false;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strIncomeHoursSum;
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = ptLoc;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                strControlName = rprtPrintCheck.strIncomeAmountStub2ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].WordWrap = false;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strIncomeAmountSum;
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = ptLoc;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

                strControlName = rprtPrintCheck.strIncomeYTDAmountStub2ControlName + nMinIncomesUsed.ToString();
                ptLoc = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].WordWrap = false;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strIncomeYTDAmountSum;
                ptLoc.Y += nMaxPrintableTaxDeductionTaxable;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = ptLoc;
                rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            }


        }

    }
}
