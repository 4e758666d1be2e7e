/*
 * Backs the quarterly Form 941 screen: it keeps one row per year and quarter in the Form941 table
 * of m_dsForms in step with the screen's fields. It also builds a per-day value array for the
 * quarter out of check, check-tax and adjustment records, totals the quarter's adjustments, and
 * prints or previews an XtraReport_Form941 with page bitmaps. m_nCurrentYear and m_nCurrentQuarter
 * pick the period for nearly every method, and m_bIsEditingMode stops field events from writing
 * back. ReadForm941TableFields adds the period's row when it is missing, and
 * WriteForm941TableFields throws when it finds none, so a read must run for a new period before
 * any write.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;


namespace PayrollMate
{
  public partial class Forms_941_Form : System.Windows.Forms.Form
  {

    /// <summary>
    /// Keeps the three Part 2 checkboxes mutually exclusive, with exactly one of them checked.
    /// Checking one clears the other two, and unchecking the one that was clicked forces it back
    /// on. The handler acts on whichever of the three boxes raised the event, not only the
    /// semi-weekly one.
    /// </summary>
    private void checkBox_YouWereSemiWeeklyDepositor_CheckedChanged(
                                                                    object sender, 
                                                                    System.EventArgs e
                                                                    )
    {
      // The cast below needs a CheckBox; any other sender is ignored.
      if ( !(sender is CheckBox) ) return;

      CheckBox cbx = (CheckBox) sender;

      // Setting Checked on the other boxes below raises this same handler again. The lock makes
      // those nested calls return at once, so they cannot undo the change or recurse.
      if (m_bIsPart2CheckBoxEventLocked) return;

      m_bIsPart2CheckBoxEventLocked = true;
      
      // The Checked test matters because this handler also runs when the box is unchecked; in that
      // case no sibling is cleared.
      if ( cbx.Name == checkBox_Line10IsLessThan2500.Name && 
        checkBox_Line10IsLessThan2500.Checked )
      {
        checkBox_YouWereMonthlyDepositor.Checked = false;
        checkBox_YouWereSemiWeeklyDepositor.Checked = false;
      }
      else if ( cbx.Name == checkBox_YouWereMonthlyDepositor.Name && 
        checkBox_YouWereMonthlyDepositor.Checked )
      {
        checkBox_Line10IsLessThan2500.Checked = false;
        checkBox_YouWereSemiWeeklyDepositor.Checked = false;
      }
      else if ( cbx.Name == checkBox_YouWereSemiWeeklyDepositor.Name && 
        checkBox_YouWereSemiWeeklyDepositor.Checked )
      {
        checkBox_Line10IsLessThan2500.Checked = false;
        checkBox_YouWereMonthlyDepositor.Checked = false;
      }

      // Unchecking the only checked box would leave none checked, so the clicked box is turned
      // back on. For example, if the user clicks the checked monthly box, it stays checked.
      if ( !cbx.Checked )
      {
        cbx.Checked = true;
      }


      // The lock is released only here; an exception above would leave it set, and every later
      // call would then return early.
      m_bIsPart2CheckBoxEventLocked = false;

    }


    /// <summary>
    /// Appends to the caller's list one MyTableRecord for each live adjustment row whose year
    /// equals nRequestedYear and whose month falls in the current quarter. Each record carries the
    /// row plus its year, month and day, so the per-day helpers can filter without reading the
    /// table again. The list is not cleared first.
    /// </summary>
    private void GetThisQuarterAdjustmentsRecords(
                                                  int nRequestedYear, 
                                                  int nRequestedQuarter,
                                                  ref ArrayList arrThisQuarterAdjustmentsRows
                                                  )
    {
      


      DataSet_Forms.Form941AdjustmentsDataTable dsForm941AdjustmentsTable = 
        m_dsForms.Form941Adjustments;
      DataColumn colAdjustmentYear = dsForm941AdjustmentsTable.AdjustmentYearColumn;
      DataColumn colAdjustmentMonth = dsForm941AdjustmentsTable.AdjustmentMonthColumn;
      DataColumn colAdjustmentDate = dsForm941AdjustmentsTable.AdjustmentDateColumn;

      int nRequestedFirstMonth;
      int nRequestedSecondMonth;
      int nRequestedThirdMonth;
      const int cnMonthsRange = 3;

      // Derives the quarter's months from its last month. For quarter 2 the third month is 6, so
      // the months are 4, 5 and 6. The value comes from the m_nCurrentQuarter field.
      nRequestedThirdMonth = cnMonthsRange * m_nCurrentQuarter;
      nRequestedSecondMonth = nRequestedThirdMonth - 1;
      nRequestedFirstMonth =  nRequestedSecondMonth - 1;


      string strRequestedYear = nRequestedYear.ToString();
      string strRequestedFirstMonth = nRequestedFirstMonth.ToString();
      string strRequestedSecondMonth = nRequestedSecondMonth.ToString();
      string strRequestedThirdMonth = nRequestedThirdMonth.ToString();

      


      string strRecordValueOfYear;
      string strRecordValueOfMonth; 

      DateTime dtdTmp;
      MyTableRecord mtrItem;
      // Rows marked Deleted are skipped, because reading their columns would throw.
      foreach (DataRow drItem in dsForm941AdjustmentsTable.Rows)
      {
        if (DataRowState.Deleted == drItem.RowState)
        {
          continue;
        }

        // Year and month are compared as text against the integer's ToString output. A stored
        // month must therefore read, for example, "4" and not "04" to match.
        strRecordValueOfYear = drItem[colAdjustmentYear].ToString();
        strRecordValueOfMonth = drItem[colAdjustmentMonth].ToString();

        if ( strRecordValueOfYear != strRequestedYear )
        {
          continue;
        }

        if ( strRecordValueOfMonth != strRequestedFirstMonth &&
          strRecordValueOfMonth != strRequestedSecondMonth && 
          strRecordValueOfMonth != strRequestedThirdMonth )
        {
          continue;
        }

        // The day of the month comes from the parsed AdjustmentDate, while the month comes from
        // the AdjustmentMonth column; the two are not checked against each other.
        dtdTmp = MyUtilities.MyConvertToDateTime( drItem[colAdjustmentDate].ToString() );

        mtrItem = new MyTableRecord();
        mtrItem.dr = drItem;
        mtrItem.nYear = nRequestedYear;
        // The month text has already matched one of the three month strings, so this conversion is
        // of a known numeric value.
        mtrItem.nMonth = Convert.ToInt32( strRecordValueOfMonth );
        mtrItem.nDay = dtdTmp.Day;

        arrThisQuarterAdjustmentsRows.Add( mtrItem );

      }

    }

    
    /// <summary>
    /// Sums AdjustmentValue over the records whose month and day match. The year is not checked,
    /// since the list from GetThisQuarterAdjustmentsRecords holds only one year. It returns 0.0
    /// when nothing matches.
    /// </summary>
    private double CalculateThisDayTotalAdjustments(
                                                    ArrayList arrThisQuarterAdjustmentsRecords,
                                                    int nMonth,
                                                    int nDay
                                                    )
    {
      DataSet_Forms.Form941AdjustmentsDataTable dsForm941AdjustmentsTable = 
        m_dsForms.Form941Adjustments;
      DataColumn colAdjustmentValue = dsForm941AdjustmentsTable.AdjustmentValueColumn;

      double dTotalAdjustments;
      dTotalAdjustments = 0.0;

      for (int i = 0; i < arrThisQuarterAdjustmentsRecords.Count; i++)
      {
        MyTableRecord mtrItem = (MyTableRecord) arrThisQuarterAdjustmentsRecords[i];

        if ( mtrItem.nMonth != nMonth || mtrItem.nDay != nDay )
        {
          continue;
        }

        DataRow drItem = mtrItem.dr;
        double dValue;
        dValue = 0.0;

        // A value that cannot be parsed as a double adds 0.0 instead of stopping the whole day's
        // total.
        try
        {
          dValue = Convert.ToDouble( drItem[colAdjustmentValue].ToString() );
        }
        catch
        {
          dValue = 0.0;
        }


        dTotalAdjustments = dTotalAdjustments + dValue;

      }

      return dTotalAdjustments;
    }


    /// <summary>
    /// Works like CalculateThisDayTotalAdjustments, but leaves out rows of either
    /// fractions-of-cents type. CalculateDetailedField10 uses it for its daily sums.
    /// </summary>
    private double CalculateThisDayTotalAdjustments_ExcludeFractionOfCent(
                                                    ArrayList arrThisQuarterAdjustmentsRecords,
                                                    int nMonth,
                                                    int nDay
                                                    )
    {
      DataSet_Forms.Form941AdjustmentsDataTable dsForm941AdjustmentsTable = 
        m_dsForms.Form941Adjustments;
      DataColumn colAdjustmentValue = dsForm941AdjustmentsTable.AdjustmentValueColumn;
      DataColumn colAdjustmentTypeShortName = dsForm941AdjustmentsTable.AdjustmentTypeShortNameColumn;

      double dTotalAdjustments;
      dTotalAdjustments = 0.0;

      for (int i = 0; i < arrThisQuarterAdjustmentsRecords.Count; i++)
      {
        MyTableRecord mtrItem = (MyTableRecord) 
          arrThisQuarterAdjustmentsRecords[i];

        if ( mtrItem.nMonth != nMonth || mtrItem.nDay != nDay )
        {
          continue;
        }


        DataRow drItem = mtrItem.dr;
        string strType = drItem[colAdjustmentTypeShortName].ToString();

        // Both type names are tested, so rows stored under either spelling are left out of the
        // daily total.
        if ("7a_CurrentQuarterFractionsOfCents" == strType || "7aXX_CurrentQuarterFractionsOfCents" == strType)
        {
          //Excluded On Purpose [Fraction of Cents]
          continue;
        }

        double dValue;
        dValue = 0.0;

        try
        {
          dValue = Convert.ToDouble( drItem[colAdjustmentValue].ToString() );
        }
        catch
        {
          dValue = 0.0;
        }


        dTotalAdjustments = dTotalAdjustments + dValue;

      }

      return dTotalAdjustments;
    }

    /// <summary>
    /// Fills arrDaysResults with one value per calendar slot of the current quarter. Each value is
    /// federal tax withheld plus social security (HIRE-exempt) and Medicare tax withheld, plus the
    /// 5e value, plus that day's adjustments without fractions of cents. Every slot ends with
    /// bIsEmpty false. The check, check-tax and deduction lists come from the caller, and each is
    /// filtered per day.
    /// </summary>
    void CalculateDetailedField10(
                                  bool bCalculateSSTaxableFromSSTax,
                                  ref ThisDayResult[] arrDaysResults,
                                  ArrayList arrThisQuarterChecksRecords,
                                  ArrayList arrThisQuarterCheckTaxRecords,
                                  ArrayList arrThisQuarterCheckDeductionRecords,
                    ArrayList arrQualifiedEmployeesThisQuarter
                                  )
    {
      ArrayList arrThisQuarterAdjustmentsRecords = new ArrayList();
      // The quarter's adjustments are gathered once here; each day then filters this list instead
      // of rescanning the table.
      GetThisQuarterAdjustmentsRecords( 
        m_nCurrentYear,
        m_nCurrentQuarter,
        ref arrThisQuarterAdjustmentsRecords);


      //We are going to calculate the daily value for each date in this quarter, 
      //whether or not there is check/adjstment/misc record for a give day to be included.
      //So for this quarter, there are 3 months => 31 + 31 + 31 = 93
      //That is 93 days to calculate.
      //The index range is [0, 92],  93 items.
      if ( arrDaysResults.Length < 93) //93 is what we need according to the description above.      
      {
        throw new Exception( strMyDefaultExceptionMessage );
      }


      // Quarter 4 gives months 10, 11 and 12.
      int nLastMonth = 3 * m_nCurrentQuarter;
      int nSecondMonth = nLastMonth - 1;
      int nFirstMonth = nSecondMonth - 1;

      ArrayList arrThisDayChecksRecords;
      ArrayList arrThisDayCheckTaxesRecords;
      ArrayList arrThisDayCheckDeductionRecords;

      for (int i = 0; i < arrDaysResults.Length; i++)
      {
        //Set Defualt Values
        arrDaysResults[i].bIsEmpty = true;
        //Prepare [One] Day Related Checks, Taxes, Deductions and Adjustments
        arrThisDayChecksRecords = new ArrayList();
        arrThisDayCheckTaxesRecords = new ArrayList();
        arrThisDayCheckDeductionRecords = new ArrayList();
        int nYear = m_nCurrentYear;
        int nMonth;
        int nDay;


        // Every month gets 31 slots. For example, i = 40 maps to the second month, day 10, and i =
        // 92 maps to the third month, day 31. Slots for dates a month lacks, such as day 31 of a
        // 30-day month, match no check records, because those records carry real day numbers.
        if (i < 31)
        {
          nMonth = nFirstMonth;
          nDay = i + 1;
        }
        else if (i < 62)
        {
          nMonth = nSecondMonth;
          nDay = i - 31 + 1;
        }
        else
        {
          nMonth = nLastMonth;
          nDay = i - 62 + 1;
        }


        // The 5e value and the day's adjustments are read before the check test, so a quarter with
        // no checks still gets them.
        double dAdjustmentsTipsAndGroupLifeInsuranceTotalOnThisDate = GetValueOf5e_TaxDueOnUnreportedTipsOnThisDate(
                                                                                                     nYear,
                                                                                                     nMonth,
                                                                                                     nDay);
        double dAdjustmentsOnThisDateExcludeFractionOfCent = 
          CalculateThisDayTotalAdjustments_ExcludeFractionOfCent(
          arrThisQuarterAdjustmentsRecords,
          nMonth,
          nDay
          );

        GetThisDayChecksTableRecords(
          arrThisQuarterChecksRecords,
          nYear,
          nMonth,
          nDay,
          ref arrThisDayChecksRecords
          );


        // This tests the whole quarter's check list, not the day's. With no checks in the quarter,
        // each day holds only its 5e value plus its adjustments, and the tax lookups are skipped.
        if ( arrThisQuarterChecksRecords.Count == 0 )
        {
          arrDaysResults[i].bIsEmpty = false;
          arrDaysResults[i].dValue = dAdjustmentsTipsAndGroupLifeInsuranceTotalOnThisDate + dAdjustmentsOnThisDateExcludeFractionOfCent;
          continue;
        }
          

        GetThisDayCheckTaxesTableRecords(
          arrThisQuarterCheckTaxRecords,
          nYear,
          nMonth,
          nDay,
          ref arrThisDayCheckTaxesRecords
          );

        GetThisDayCheckDeductionsTableRecords(
          arrThisQuarterCheckDeductionRecords,
          nYear,
          nMonth,
          nDay,
          ref arrThisDayCheckDeductionRecords
          );



        // Only the social security total goes through the qualified-employee list; the federal and
        // Medicare totals use all of the day's tax records.
        double _FederalTaxWithheld = 0;
        double _SSTaxWithheld = 0; //(Exempt HIRE)
        double _MedicareTaxWithheld = 0; //(Exempt HIRE)
        double _TotalSSandMedicareTaxWithheld = 0;

        double _SumValue1 = 0;
        double _SumValue2 = 0;

        GetFederalIncomeTaxTaxableIncomesTotal( arrThisDayChecksRecords );
        _FederalTaxWithheld = GetFederalIncomeTaxWithheldTotal( arrThisDayCheckTaxesRecords );
        _SSTaxWithheld = GetSocialSecurityTaxWithheldTotal_ExemptHIRE(
                                                            arrThisDayCheckTaxesRecords,
                                                            arrQualifiedEmployeesThisQuarter
                                                           );
        _MedicareTaxWithheld = GetMedicareTaxWithheldTotal( arrThisDayCheckTaxesRecords );
        _TotalSSandMedicareTaxWithheld = _SSTaxWithheld + _MedicareTaxWithheld;

        // Example: federal 500, social security 120, Medicare 30 and 5e 10 give _SumValue1 = 660;
        // adjustments of -2 then give a stored value of 658.
        _SumValue1 = _FederalTaxWithheld +_TotalSSandMedicareTaxWithheld
          + dAdjustmentsTipsAndGroupLifeInsuranceTotalOnThisDate;
        _SumValue2 = _SumValue1 + dAdjustmentsOnThisDateExcludeFractionOfCent;


        arrDaysResults[i].bIsEmpty = false;
        arrDaysResults[i].dValue = _SumValue2;

        // Fresh lists are made at the top of each pass, so these clears only release the day's
        // references early.
        arrThisDayChecksRecords.Clear();
        arrThisDayCheckTaxesRecords.Clear();
        arrThisDayCheckDeductionRecords.Clear();
      }


      arrThisQuarterAdjustmentsRecords.Clear();

    }






    /// <summary>
    /// Computes the per-day quarter values the other way: social security and Medicare amounts are
    /// worked out from the taxable totals instead of being read from withheld tax. All adjustments
    /// are included, fraction types too, and advance EIC payments are subtracted. Slots with no
    /// checks in the quarter stay bIsEmpty with dValue untouched.
    /// </summary>
    void CalculateDetailedField10_CaclulatesSSTaxAndMedTax(
                                bool bCalculateSSTaxableFromSSTax,
                                ref ThisDayResult[] arrDaysResults,
                                ArrayList arrThisQuarterChecksRecords,
                                ArrayList arrThisQuarterCheckTaxRecords,
                                ArrayList arrThisQuarterCheckDeductionRecords
                                )
    {
      ArrayList arrThisQuarterAdjustmentsRecords = new ArrayList();
      GetThisQuarterAdjustmentsRecords( 
        m_nCurrentYear,
        m_nCurrentQuarter,
        ref arrThisQuarterAdjustmentsRecords);


      //We are going to calculate the daily value for each date in this quarter, 
      //whether or not there is check/adjstment/misc record for a give day to be included.
      //So for this quarter, there are 3 months => 31 + 31 + 31 = 93
      //That is 93 days to calculate.
      //The index range is [0, 92],  93 items.
      if ( arrDaysResults.Length < 93) //93 is what we need according to the description above.      
      {
        throw new Exception( strMyDefaultExceptionMessage );
      }


      int nLastMonth = 3 * m_nCurrentQuarter;
      int nSecondMonth = nLastMonth - 1;
      int nFirstMonth = nSecondMonth - 1;

      ArrayList arrThisDayChecksRecords;
      ArrayList arrThisDayCheckTaxesRecords;
      ArrayList arrThisDayCheckDeductionRecords;

      for (int i = 0; i < arrDaysResults.Length; i++)
      {
        //Set Defualt Values
        arrDaysResults[i].bIsEmpty = true;
        //Prepare [One] Day Related Checks, Taxes, Deductions and Adjustments
        arrThisDayChecksRecords = new ArrayList();
        arrThisDayCheckTaxesRecords = new ArrayList();
        arrThisDayCheckDeductionRecords = new ArrayList();
        int nYear = m_nCurrentYear;
        int nMonth;
        int nDay;


        if (i < 31)
        {
          nMonth = nFirstMonth;
          nDay = i + 1;
        }
        else if (i < 62)
        {
          nMonth = nSecondMonth;
          nDay = i - 31 + 1;
        }
        else
        {
          nMonth = nLastMonth;
          nDay = i - 62 + 1;
        }

        GetThisDayChecksTableRecords(
          arrThisQuarterChecksRecords,
          nYear,
          nMonth,
          nDay,
          ref arrThisDayChecksRecords
          );


        // Here an empty quarter leaves every slot marked empty, unlike CalculateDetailedField10,
        // which stores the adjustments.
        if ( arrThisQuarterChecksRecords.Count == 0 )
        {
          continue;
        }


        GetThisDayCheckTaxesTableRecords(
          arrThisQuarterCheckTaxRecords,
          nYear,
          nMonth,
          nDay,
          ref arrThisDayCheckTaxesRecords
          );

        GetThisDayCheckDeductionsTableRecords(
          arrThisQuarterCheckDeductionRecords,
          nYear,
          nMonth,
          nDay,
          ref arrThisDayCheckDeductionRecords
          );




        double _FederalTaxWithheld = 0;
        double _SSandMedicareTaxableOne = 0;
        double _SSTaxWithheld = 0;
        double _SSandMedicareTaxableTwo = 0;
        double _MedicareTaxableOne = 0;
        double _TotalSSandMedicareTaxWithheld = 0;
        double _SumValue1 = 0;
        double _SumValue2 = 0;
        double _AdvanceEICPaymentsTotal = 0;
        double _SumValue3 = 0;

        GetFederalIncomeTaxTaxableIncomesTotal( arrThisDayChecksRecords );
        _FederalTaxWithheld = GetFederalIncomeTaxWithheldTotal( arrThisDayCheckTaxesRecords );
        _SSandMedicareTaxableOne = GetSocialSecurityTaxableIncomesTotal( arrThisDayChecksRecords );
        _SSTaxWithheld = GetSocialSecurityTaxWithheldTotal( arrThisDayCheckTaxesRecords );
        _SSandMedicareTaxableTwo = GetSocialSecurityTipsTotal( arrThisDayChecksRecords );
        _MedicareTaxableOne = GetMedicareTaxableIncomesTotal( arrThisDayChecksRecords );



        // One of the two figures is derived from the other. With the flag set, a withheld amount
        // of 10.40 gives a taxable amount of 100. Without it, a taxable amount of 100 gives a
        // withheld amount of 10.40.
        if ( bCalculateSSTaxableFromSSTax )
        {
          _SSandMedicareTaxableOne = _SSTaxWithheld / 0.104;
        }
        else
        {
          _SSTaxWithheld = _SSandMedicareTaxableOne * 0.104;
        }


        // The tips total and the Medicare taxable total are replaced by their products with the
        // rates, so from here on they hold tax amounts, not wages.
        _SSandMedicareTaxableTwo = _SSandMedicareTaxableTwo * 0.104;
        _MedicareTaxableOne = _MedicareTaxableOne * dMedicareTaxEmployerPlusEmployeeRatio;
        _TotalSSandMedicareTaxWithheld = _SSTaxWithheld + _SSandMedicareTaxableTwo + _MedicareTaxableOne;
        
        _SumValue1 = _FederalTaxWithheld + _TotalSSandMedicareTaxWithheld;
        //Calculate This Day Total Adjustments
        double _AdjustmentsOnThisDate = CalculateThisDayTotalAdjustments(
          arrThisQuarterAdjustmentsRecords,
          nMonth,
          nDay
          );



        _SumValue2 = _SumValue1 + _AdjustmentsOnThisDate;
        _AdvanceEICPaymentsTotal = GetAdvanceEICPaymentsTotal( arrThisDayChecksRecords );
        // Example: _SumValue2 of 1000 with 25 in advance EIC gives a stored day value of 975.
        _SumValue3 = _SumValue2 - _AdvanceEICPaymentsTotal; //if no check's EIC field is set, the sum is zero...


        arrDaysResults[i].bIsEmpty = false;
        arrDaysResults[i].dValue = _SumValue3;

        arrThisDayChecksRecords.Clear();
        arrThisDayCheckTaxesRecords.Clear();
        arrThisDayCheckDeductionRecords.Clear();

      }


      arrThisQuarterAdjustmentsRecords.Clear();

    }




    /// <summary>
    /// Appends the records whose year, month and day all match. The caller must pass a fresh or
    /// cleared list, because nothing is removed first. The two helpers below follow the same rule
    /// for tax and deduction records.
    /// </summary>
    void GetThisDayChecksTableRecords(
                                      ArrayList arrThisQuarterChecksRecords,
                                      int nYear,
                                      int nMonth,
                                      int nDay,
                                      ref ArrayList arrThisDayChecksRecords
                                      )
    {
      for (int i = 0; i < arrThisQuarterChecksRecords.Count; i++)
      {
        MyTableRecord temp = (MyTableRecord) arrThisQuarterChecksRecords[i];
          
        if ( temp.nDay == nDay && temp.nMonth == nMonth && temp.nYear == nYear )
        {
          arrThisDayChecksRecords.Add( temp );
        }
      }
    }


    void GetThisDayCheckTaxesTableRecords(
                                          ArrayList arrThisQuarterCheckTaxRecords,
                                          int nYear,
                                          int nMonth,
                                          int nDay,
                                          ref ArrayList arrThisDayCheckTaxesRecords
                                         )
    {
      for (int i = 0; i < arrThisQuarterCheckTaxRecords.Count; i++)
      {
        MyTableRecord temp = (MyTableRecord) arrThisQuarterCheckTaxRecords[i];

        if ( temp.nDay == nDay && temp.nMonth == nMonth && temp.nYear == nYear )
        {
          arrThisDayCheckTaxesRecords.Add( temp );
        }
      }
    }

    void GetThisDayCheckDeductionsTableRecords(
                                          ArrayList arrThisQuarterCheckDeductionRecords,
                                          int nYear,
                                          int nMonth,
                                          int nDay,
                                          ref ArrayList arrThisDayCheckDeductionsRecords
                                          )
    {
      for (int i = 0; i < arrThisQuarterCheckDeductionRecords.Count; i++)
      {
        MyTableRecord temp = (MyTableRecord) arrThisQuarterCheckDeductionRecords[i];

        if ( temp.nDay == nDay && temp.nMonth == nMonth && temp.nYear == nYear )
        {
          arrThisDayCheckDeductionsRecords.Add( temp );
        }
      }
    }
    

    /// <summary>
    /// Opens the period dialog with the year locked, so only the quarter can change. On OK the new
    /// quarter is written straight into m_nCurrentQuarter and m_nCurrentYear, and then the fields
    /// and the group box title are rebuilt.
    /// </summary>
    public void button_ChangeQuarter_Click(object sender, System.EventArgs e)
    {
      Forms_ChoosePeriod dlg = new Forms_ChoosePeriod( m_nCurrentYear, m_nCurrentQuarter );
      dlg.flatComboBox_Year.Enabled = false;
          

      if ( DialogResult.OK == dlg.ShowDialog() )
      {
        // Both fields are passed by ref, so the form's period changes before FillFields reads it.
        dlg.GetYearQuarter( ref m_nCurrentYear, ref m_nCurrentQuarter );

        FillFields( true );

        DecideTitleGroupboxText( m_nCurrentQuarter );

      }
    }


    /// <summary>
    /// When a listener is attached to fw, it gets an event asking it to switch to the adjustments
    /// view for the current year and quarter. The fields are then refilled whether or not anyone
    /// was listening.
    /// </summary>
    private void linkLabel_ClickToEditAdjustments_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      if ( null != fw )
      {
        FormsForm.Form941AdjustmentsSwitchViewEventArgs evt2Main;
        evt2Main = new FormsForm.Form941AdjustmentsSwitchViewEventArgs(
          FormsForm.Form941AdjustmentsSwitchViewEventArgs.SwitchTo.AdjustmentsView);
        evt2Main.m_nCurrentYear = m_nCurrentYear;
        evt2Main.m_nCurrentQuarter = m_nCurrentQuarter;

        // The delegate is called synchronously, so any adjustment edits it completes are in the
        // table before the refill below.
        fw( this, evt2Main );
      }

      //In any case, We need to update!
      FillFields( false );
    }



    //Both 7d & 7e will NOT be included.
    double CalculateThisQuarterTotalAdjustments(
                                                out double dAdjustmentFractionsOfCents,
                                                out double dAdjustmentSickPay, 
                                                out double dAdjustmentTipsAndGroupLifeInsurance
                                                )
    {
      // Totals every live adjustment in the current year and quarter except the 7d and 7e types,
      // and reports three subtotals through the out parameters. Only rows of type 7aXX_ feed
      // dAdjustmentFractionsOfCents; rows of any other type, 7a_ included, count only toward the
      // returned total. The outs are set to zero first, so they hold 0.0 when no rows match.
      dAdjustmentFractionsOfCents = 0.0;
      dAdjustmentSickPay = 0.0;
      dAdjustmentTipsAndGroupLifeInsurance = 0.0;

      DataSet_Forms.Form941AdjustmentsDataTable dsForm941AdjustmentsTable = 
        m_dsForms.Form941Adjustments;
      DataColumn colAdjustmentYear = dsForm941AdjustmentsTable.AdjustmentYearColumn;
      DataColumn colAdjustmentMonth = dsForm941AdjustmentsTable.AdjustmentMonthColumn;
      DataColumn colAdjustmentValue = dsForm941AdjustmentsTable.AdjustmentValueColumn;
      DataColumn colAdjustmentType = dsForm941AdjustmentsTable.AdjustmentTypeShortNameColumn;

      int nMonth;

      // Gives the first month of the quarter; quarter 3 yields 3*2+1 = 7, so the months are 7, 8
      // and 9.
      nMonth = 3 * ( m_nCurrentQuarter - 1 ) + 1; 
      int nMonthRange1 = nMonth;
      int nMonthRange2 = nMonth + 1;
      int nMonthRange3 = nMonth + 2;
      string strMonthRange1 = nMonthRange1.ToString();
      string strMonthRange2 = nMonthRange2.ToString();
      string strMonthRange3 = nMonthRange3.ToString();

      double dTotal = 0.0;



      foreach (DataRow drItem in dsForm941AdjustmentsTable.Rows)
      {
        if ( DataRowState.Deleted == drItem.RowState )
        {
          continue;
        }

        string strValueOfAdjustmentType;
        strValueOfAdjustmentType = drItem[colAdjustmentType].ToString();
        // The type is tested before the period, so 7d and 7e rows are dropped from every subtotal,
        // whatever their date.
        if ( "7d_CurrentYearIncomeTaxWithholding" == strValueOfAdjustmentType 
          || "7e_PriorQuarterSSandMedicareTax" == strValueOfAdjustmentType 
          )
        {
          continue;
        }


        string strValueOfYear;
        string strValueOfMonth; 
        strValueOfYear = drItem[colAdjustmentYear].ToString();
        strValueOfMonth = drItem[colAdjustmentMonth].ToString();

        // As in GetThisQuarterAdjustmentsRecords, the year and month are matched as text.
        if ( strValueOfYear != m_nCurrentYear.ToString() )
        {
          continue;
        }

        if ( strValueOfMonth != strMonthRange1 && strValueOfMonth != strMonthRange2 && 
          strValueOfMonth != strMonthRange3 )
        {
          continue;
        }

        double value;
        value = 0.0;

        // A value that cannot be parsed adds 0.0 to the total and to its subtotal.
        try
        {
          value = Convert.ToDouble( drItem[colAdjustmentValue].ToString() );
        }
        catch
        {
          value = 0.0;
        }

        dTotal = dTotal + value;

        // These subtotals are parts of dTotal, which already includes the value, not additions to
        // it.
        if ( "7aXX_CurrentQuarterFractionsOfCents" == strValueOfAdjustmentType )
        {
			dAdjustmentFractionsOfCents = dAdjustmentFractionsOfCents + value;
        }
        else if ( "7b_CurrentQuarterSickPay" == strValueOfAdjustmentType )
        {
          dAdjustmentSickPay = dAdjustmentSickPay + value;
        }
        else if ( "7c_CurrentQuarterAdjustmentsForTips" == strValueOfAdjustmentType )
        {
          dAdjustmentTipsAndGroupLifeInsurance = dAdjustmentTipsAndGroupLifeInsurance + value;
        }
      }


      return dTotal;
    }


    /// <summary>
    /// Has no body.
    /// </summary>
    void ReflectAdjustmentsChange()
    {
      //User Can only perform type of editings in View_Form941AdjustmentView
    }

    /// <summary>
    /// Recomputes the whole screen from the data set. It is used after adjustments change somewhere
    /// else.
    /// </summary>
    internal void RespondToAdjustmentsChange()
    {     
      this.FillFields( false );
    }








    /// <summary>
    /// Returns one more than the largest ID among live Form941 rows, so an empty table yields 1.
    /// IDs of deleted rows are ignored, and a non-numeric ID makes Convert.ToInt32 throw.
    /// </summary>
    int GetNextForm941RowId()
    {
      DataSet_Forms.Form941DataTable dsForm941Table = m_dsForms.Form941;
      DataColumn colId = dsForm941Table.IDColumn;

      int nMaxValue = 0;
      int nTemp;

      foreach (DataRow drItem in dsForm941Table.Rows)
      {
        if ( DataRowState.Deleted == drItem.RowState )
        {
          continue;
        }

        nTemp = Convert.ToInt32( drItem[colId].ToString() );

        if ( nTemp > nMaxValue )
        {
          nMaxValue = nTemp;
        }
      }

      // Example: live IDs 1, 4 and 2 give 5.
      return nMaxValue + 1;
      
    }


    /// <summary>
    /// Copies the screen's totals, checkboxes, state letters and 5e text into the Form941 row for
    /// the current year and quarter. It then raises fx and stops at the first match. It throws when
    /// no such row exists, which ReadForm941TableFields prevents by adding one.
    /// </summary>
    void WriteForm941TableFields()
    {
      DataSet_Forms.Form941DataTable dsForm941Table = m_dsForms.Form941;
      DataColumn colId = dsForm941Table.IDColumn;
      DataColumn colYear = dsForm941Table.FormYearColumn;
      DataColumn colQuarter = dsForm941Table.FormQuarterColumn;
      DataColumn colTotalAdjustments = dsForm941Table.TotalAdjustmentsColumn;
      DataColumn colTotalDeposits = dsForm941Table.TotalDepositsColumn;
      DataColumn colAppliedTonext = dsForm941Table.DoesApplyToNextReturnColumn;
      DataColumn colSendRefund = dsForm941Table.DoesSendRefundColumn;
      DataColumn colStateAbbreviation = dsForm941Table.StateAbbreviationColumn;
      DataColumn colExtraText1 = dsForm941Table.ExtraText1Column;

      string strYear = m_nCurrentYear.ToString();
      string strQuarter = m_nCurrentQuarter.ToString();

      bool bHasFoundAndReplaced = false;

      foreach (DataRow drItem in dsForm941Table.Rows)
      {
        if ( DataRowState.Deleted == drItem.RowState )
        {
          continue;
        }

        // Year and quarter are matched by their text form, so the stored values must print exactly
        // as the integers do.
        if ( drItem[colYear].ToString() != strYear )
        {
          continue;
        }
        if ( drItem[colQuarter].ToString() != strQuarter )
        {
          continue;
        }

        //Set This DataRow Fields
        drItem[colTotalAdjustments] = this.numericTextBox_TotalAdjustments.Text;
        // Totals are stored as the text box text, not as parsed numbers; ReadForm941TableFields
        // parses them back with a 0.0 fallback.
        drItem[colTotalDeposits] = this.numericTextBox_TotalDepositsForThisQuarter.Text;
        drItem[colAppliedTonext] = this.checkBox_ApplyToNextReturn.Checked;
        drItem[colSendRefund] = this.checkBox_SendRefund.Checked;
        // The two single-letter boxes are joined, so an empty second box stores a one-letter
        // abbreviation.
        drItem[colStateAbbreviation] = this.textBox_StateAbbreviationLetter1.Text + this.textBox_StateAbbreviationLetter2.Text;
        drItem[colExtraText1] = Format_5e_TaxDueOnUnreportedTips( 
          dt5e_TaxDueOnUnreportedTipsDate, 
          m_str5e_TaxDueOnUnreportedTipsValue
          );

        // fx is raised with null event args after each write. Because the TextChanged handler
        // calls this method, fx fires on every keystroke in those fields.
        if ( null != fx )
        {
          fx(this, null );
        }

        bHasFoundAndReplaced = true;

        break;
      }

      // Reached only when no live row matches the current period.
      if (false == bHasFoundAndReplaced)
      {
        throw new Exception( strMyDefaultExceptionMessage );
      }
    }


    /// <summary>
    /// Reads the row for nYear and nQuarter into the out parameters. Any column that is missing or
    /// unparseable falls back to its default. When no row exists, a new one is added holding those
    /// defaults and fx is raised, so a later WriteForm941TableFields finds it.
    /// </summary>
    void ReadForm941TableFields( 
      int nYear,
      int nQuarter,
      out double dTotalAdjustmets,
      out double dTotalDepositsForThisQuarter,
      out bool bDoesApplyToNextReturn,
      out bool bDoesSendRefund,
      out string strStateAbbreviation,
      out DateTime dtTaxDueOnUnreportedTipsDate,
      out double dTaxDueOnUnreportedTipsValue
      )
    {

      // The defaults are set first, so every out has a value even when the loop finds nothing or a
      // parse fails.
      dTotalAdjustmets = 0.0;
      dTotalDepositsForThisQuarter = 0.0;
      bDoesApplyToNextReturn = false;
      bDoesSendRefund = false;
      // The state defaults to the employer's state, and the 5e date defaults to the quarter's
      // first day; a found row overwrites both.
      strStateAbbreviation = GetEmployerState();      
      dtTaxDueOnUnreportedTipsDate = GetFirsDayOfQuarterDate( nYear, nQuarter );
      dTaxDueOnUnreportedTipsValue = 0; 


      DataSet_Forms.Form941DataTable dsForm941Table = m_dsForms.Form941;
      DataColumn colId = dsForm941Table.IDColumn;
      DataColumn colYear = dsForm941Table.FormYearColumn;
      DataColumn colQuarter = dsForm941Table.FormQuarterColumn;
      DataColumn colTotalAdjustments = dsForm941Table.TotalAdjustmentsColumn;
      DataColumn colTotalDeposits = dsForm941Table.TotalDepositsColumn;
      DataColumn colAppliedTonext = dsForm941Table.DoesApplyToNextReturnColumn;
      DataColumn colSendRefund = dsForm941Table.DoesSendRefundColumn;
      DataColumn colStateAbbreviation = dsForm941Table.StateAbbreviationColumn;
      DataColumn colExtraText1 = dsForm941Table.ExtraText1Column;

      bool bHasFoundAndReplaced = false;

      string strYear = nYear.ToString();
      string strQuarter = nQuarter.ToString();

      foreach (DataRow drItem in dsForm941Table.Rows)
      {
        if ( DataRowState.Deleted == drItem.RowState )
        {
          continue;
        }

        if ( drItem[colYear].ToString() != strYear )
        {
          continue;
        }
        if ( drItem[colQuarter].ToString() != strQuarter )
        {
          continue;
        }

        // Each column is parsed in its own try block, so one bad value does not reset the others.
        try
        {
          dTotalAdjustmets = Convert.ToDouble( drItem[colTotalAdjustments].ToString() );
        }
        catch
        {
          dTotalAdjustmets = 0.0;
        }

        try
        {
          dTotalDepositsForThisQuarter = Convert.ToDouble( drItem[colTotalDeposits].ToString() );
        }
        catch
        {
          dTotalDepositsForThisQuarter = 0.0;
        }

        try
        {
          bDoesApplyToNextReturn = Convert.ToBoolean( drItem[colAppliedTonext].ToString() );
        }
        catch
        {
          bDoesApplyToNextReturn = false;
        }

        try
        {
          bDoesSendRefund = Convert.ToBoolean( drItem[colSendRefund].ToString() );
        }
        catch
        {
          bDoesSendRefund = false;
        }

        // An empty ExtraText1 keeps the default 5e date and the zero value.
        if ( "" != drItem[colExtraText1].ToString() )
        {
          this.Parse_5e_TaxDueOnUnreportedTips(
            drItem[colExtraText1].ToString(), 
            out dtTaxDueOnUnreportedTipsDate, 
            out dTaxDueOnUnreportedTipsValue
            );
        }
        

        // The state is copied as stored, with no fallback; an empty cell yields an empty
        // abbreviation.
        strStateAbbreviation = drItem[colStateAbbreviation].ToString();


        bHasFoundAndReplaced = true;
        break;
      }


      // No row was found, so one is built from the defaults above and added, which makes every
      // later lookup for this period succeed.
      if ( false == bHasFoundAndReplaced )
      {
        DataSet_Forms.Form941Row drItem;
        drItem = dsForm941Table.NewForm941Row();      


        drItem[colYear] = nYear;
        drItem[colQuarter] = nQuarter;

        drItem[colTotalAdjustments] = dTotalAdjustmets.ToString();
        drItem[colTotalDeposits] = dTotalDepositsForThisQuarter.ToString();

        drItem[colAppliedTonext] = bDoesApplyToNextReturn;
        drItem[colSendRefund] = bDoesSendRefund;

        drItem[colStateAbbreviation] = strStateAbbreviation;

        drItem[colExtraText1] = Format_5e_TaxDueOnUnreportedTips( 
          dtTaxDueOnUnreportedTipsDate,
          MyUtilities.UniformDoubleFormat( dTaxDueOnUnreportedTipsValue.ToString() )
          );

        // The ID is computed before the row is added, so the new row does not count toward the
        // maximum.
        drItem[colId] = GetNextForm941RowId().ToString();

        dsForm941Table.AddForm941Row( drItem );

        // Listeners hear about the insert just as they do about an update.
        if ( null != fx )
        {
          fx(this, null );
        }
      }
    }

    /// <summary>
    /// When focus leaves a numeric field, its text is rewritten in the uniform number format.
    /// Leaving the deposits field also reruns the deposit handling. Nothing happens while
    /// m_bIsEditingMode is set.
    /// </summary>
    private void Form941TableFields_Leave(object sender, System.EventArgs e)
    {
      if (m_bIsEditingMode)
      {
        return;
      }

      if ( sender is AMS.TextBox.NumericTextBox )
      {
        Control cc = (Control) sender;

        // Changing the text here raises TextChanged, which writes the row through
        // WriteForm941TableFields.
        MyUtilities.UniformThisControlDoubleFormat( cc );

        if ( cc.Name == this.numericTextBox_TotalDepositsForThisQuarter.Name )
        {
          this.ReflectDepositsChange();
        }

      }
    }

    /// <summary>
    /// Writes every field of the current period's row on each text change of a bound text box.
    /// While m_bIsEditingMode is set, nothing is written.
    /// </summary>
    private void Form941TableFields_TextChanged(object sender, System.EventArgs e)
    {
      if (m_bIsEditingMode)
      {
        return;
      }

      if ( sender is AMS.TextBox.NumericTextBox || sender is TextBox )
      {
        // This throws if the period's row is missing, so ReadForm941TableFields must have run for
        // this period first.
        WriteForm941TableFields();
      }
    }






    /// <summary>
    /// Asks which pages to show, then sets those pages up, fills the report and opens a preview.
    /// Nothing is built if the dialog is cancelled.
    /// </summary>
    private void button_Preview_Click(object sender, System.EventArgs e)
    {
      this.panel_Main.Cursor = Cursors.WaitCursor;

      //Print Options Dialog
      Form941PrintTarget dlgPrintOptionsTarget = Form941PrintTarget.Form941PageOneAndTwo; 
      Forms_941_Form_PrintOptions dlgPrintOptions = new Forms_941_Form_PrintOptions( 
        false, 
        dlgPrintOptionsTarget 
        );

      dlgPrintOptions.IamVisibleEvent += new Forms_941_Form_PrintOptions.IamVisibleEventHandler(printOptionsDlg_IamVisibleEvent);

      //Create Form941 Report
      XtraReport_Form941 oXtraReport_Form941 = new XtraReport_Form941();      
      // The report is stored in m_rprtForm941 before the dialog opens, so it is already set while
      // the dialog is showing.
      m_rprtForm941 = oXtraReport_Form941;

      if ( DialogResult.OK == dlgPrintOptions.ShowDialog() )
      {
        dlgPrintOptionsTarget = dlgPrintOptions.GetSelectedTarget();

        // The pages must be chosen before FillReportFields runs and before the preview is shown.
        DecideFormPages(
          oXtraReport_Form941,
          dlgPrintOptionsTarget
          );



        FillReportFields( oXtraReport_Form941 );

        oXtraReport_Form941.ShowPreview();  
      }




    }

    /// <summary>
    /// Same flow as the preview, but it shows the print dialog and suppresses the margins warning.
    /// </summary>
    private void button_Print_Click(object sender, System.EventArgs e)
    {
      this.panel_Main.Cursor = Cursors.WaitCursor;

      //Print Options Dialog
      Form941PrintTarget dlgPrintOptionsTarget = Form941PrintTarget.Form941PageOneAndTwo; 
      Forms_941_Form_PrintOptions dlgPrintOptions = new Forms_941_Form_PrintOptions( 
        true, 
        dlgPrintOptionsTarget 
        );

      dlgPrintOptions.IamVisibleEvent += new Forms_941_Form_PrintOptions.IamVisibleEventHandler(printOptionsDlg_IamVisibleEvent);

      //Create Form941 Report
      XtraReport_Form941 oXtraReport_Form941 = new XtraReport_Form941();      
      m_rprtForm941 = oXtraReport_Form941;

      if ( DialogResult.OK == dlgPrintOptions.ShowDialog() )
      {
        dlgPrintOptionsTarget = dlgPrintOptions.GetSelectedTarget();

        DecideFormPages(
          oXtraReport_Form941,
          dlgPrintOptionsTarget 
          );

        FillReportFields( oXtraReport_Form941 );

        //Print
        oXtraReport_Form941.PrintingSystem.ShowMarginsWarning = false;
        // After the dialog returns, the page images are cleared to release the bitmaps.
        oXtraReport_Form941.PrintDialog();

        oXtraReport_Form941.xrPictureBox_Page1.Image = null;
        oXtraReport_Form941.xrPictureBox_Page2.Image = null;
        oXtraReport_Form941.xrPictureBox_Page3.Image = null;
        oXtraReport_Form941.xrPictureBox_Page4.Image = null;
      }
      
    }

    /// <summary>
    /// Hides the pages the chosen target does not use and loads the background bitmap for one page.
    /// A target not listed here changes no page. For every licence other than the demo, all the
    /// demo labels are hidden.
    /// </summary>
    void DecideFormPages(
      XtraReport_Form941 rprtForm941,
      Form941PrintTarget printTarget
    )
    {
      Form941PrintTarget dlgChoice = printTarget;

      switch (dlgChoice)
      {
        // Only page 2's bitmap is loaded here; page 1's picture box is left as it stands.
        case Form941PrintTarget.Form941PageOneAndTwo:
          this.ShowHidePage3( rprtForm941, false );
          this.ShowHidePage4( rprtForm941, false );
          LoadThisPageBitmapFromResourcesAssembly( rprtForm941, 2 );
          break;
        // Schedule B uses page slot 4; pages 1 to 3 are hidden.
        case Form941PrintTarget.ScheduleB:     
          this.ShowHidePage1( rprtForm941, false );
          this.ShowHidePage2( rprtForm941, false );
          this.ShowHidePage3( rprtForm941, false );
          LoadThisPageBitmapFromResourcesAssembly( rprtForm941, 4 );
          break;
        // The voucher uses page slot 3.
        case Form941PrintTarget.VoucherPayemnt:
          this.ShowHidePage1( rprtForm941, false );
          this.ShowHidePage2( rprtForm941, false );
          this.ShowHidePage4( rprtForm941, false );
          LoadThisPageBitmapFromResourcesAssembly( rprtForm941, 3 );
          break;    
      }

      if (false == ApplicationLicense.IsDemoVersion() )
      {
        rprtForm941.xrLabel_Demo_Page1_1.Visible = 
          rprtForm941.xrLabel_Demo_Page1_2.Visible =
          rprtForm941.xrLabel_Demo_Page2_1.Visible =
          rprtForm941.xrLabel_Demo_Page2_2.Visible =
          rprtForm941.xrLabel_Demo_Page3.Visible =
          rprtForm941.xrLabel_Demo_Page4_1.Visible =
          rprtForm941.xrLabel_Demo_Page4_2.Visible =
          false;
      }
    }

    /// <summary>
    /// Clears and hides one page's picture. Page numbers 1 to 3 pick their own box, and any other
    /// number falls to page 4.
    /// </summary>
    void HideThisPageBitmap(
      XtraReport_Form941 rprtForm941,
      int nPageNumber
    )
    {     
      if (1 == nPageNumber)
      {
        rprtForm941.xrPictureBox_Page1.Image = null;
        rprtForm941.xrPictureBox_Page1.Visible = false;
      }
      else if (2 == nPageNumber)
      {
        rprtForm941.xrPictureBox_Page2.Image = null;
        rprtForm941.xrPictureBox_Page2.Visible = false;
      }
      else if (3 == nPageNumber)
      {
        rprtForm941.xrPictureBox_Page3.Image = null;
        rprtForm941.xrPictureBox_Page3.Visible = false;
      }
      else
      {
        rprtForm941.xrPictureBox_Page4.Image = null;
        rprtForm941.xrPictureBox_Page4.Visible = false;
      }
    }

    /// <summary>
    /// Loads the page bitmap from the embedded resources of ResourcesAssembly and shows it. Page
    /// numbers 1 to 3 select their own bitmap, and any other number loads the Schedule B bitmap
    /// into page 4. Any exception is swallowed, which leaves the picture box unchanged.
    /// </summary>
    void LoadThisPageBitmapFromResourcesAssembly(
      XtraReport_Form941 rprtForm941,
      int nPageNumber
      )
    {
      try
      {
        Assembly assembly = Assembly.Load(@"ResourcesAssembly");

        if (1 == nPageNumber)
        {
          // The stream is not disposed, because Image.FromStream needs its stream to stay open for
          // as long as the image is in use.
          Stream bitmapStream = assembly.GetManifestResourceStream("ResourcesAssembly.eForms.Form 941 Page_1 16 color.bmp");
          rprtForm941.xrPictureBox_Page1.Image = Image.FromStream(bitmapStream);
          rprtForm941.xrPictureBox_Page1.Visible = true;
        }
        else if (2 == nPageNumber)
        {
          Stream bitmapStream = assembly.GetManifestResourceStream("ResourcesAssembly.eForms.Form 941 Page_2 16 color.bmp");
          rprtForm941.xrPictureBox_Page2.Image = Image.FromStream(bitmapStream);
          rprtForm941.xrPictureBox_Page2.Visible = true;
        }
        else if (3 == nPageNumber)
        {
          Stream bitmapStream = assembly.GetManifestResourceStream("ResourcesAssembly.eForms.Form 941 Page_3 16 color.bmp");
          rprtForm941.xrPictureBox_Page3.Image = Image.FromStream(bitmapStream);
          rprtForm941.xrPictureBox_Page3.Visible = true;
        }
        else
        {
          Stream bitmapStream = assembly.GetManifestResourceStream("ResourcesAssembly.eForms.Form 941 Page_ScheduleB 16 Color.bmp");
          rprtForm941.xrPictureBox_Page4.Image = Image.FromStream(bitmapStream);
          rprtForm941.xrPictureBox_Page4.Visible = true;
        }
      }
      catch
      {
      }
    }
  }
}
