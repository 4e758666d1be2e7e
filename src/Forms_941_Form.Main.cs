/*
 * Computes the quarter's Form 941 amounts on this form and copies them into a report. FillFields
 * uses GetThisQuarterRecords to collect the quarter's checks with their tax and deduction rows,
 * and the Get...Total helpers sum columns or tax amounts over those lists. The results fill Part
 * 1, the deposit balance and Part 2's three monthly totals, which come from 93 per-day slots.
 * Initialize must run first, because every calculation reads the data sets it stores.
 * FillReportFields rebuilds the same record lists and writes the form's box texts into report
 * labels, splitting amounts into dollars and cents and hiding whatever stays empty.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class Forms_941_Form : System.Windows.Forms.Form
	{
		#region Member Variables
		private const string strMyDefaultExceptionMessage = "Internal Error";

		/// <summary>
		/// Employer plus employee Medicare rate.
		/// </summary>
		private const double dMedicareTaxEmployerPlusEmployeeRatio = 0.029;
		/// <summary>
		/// Employer plus employee social security rate: 1000.00 of taxable wages gives 104.00 of
		/// tax.
		/// </summary>
		private const double dSocialSecurityTaxEmployerPlusEmployeeRatio = 0.104;
		private const string strZero = "0.00";

		/// <summary>
		/// Matched as strings against CheckTaxDetails.TaxId by GetTaxAmountTotal.
		/// </summary>
		private const string strFederalIncomeTaxID = "1";
		private const string strSocialSecurityEmployeeID = "2";
		private const string strSocialSecurityEmployerID = "3";
		private const string strMedicareEmployeeID = "4";
		private const string strMedicareEmployerID = "5";

		/// <summary>
		/// Page images relative to the program folder (used by ShowThisPageBitmapFromBitmapsFolder).
		/// </summary>
		private const string strForm941Page1Path = @"eForms\Form 941 Page_1 16 color.bmp";
		private const string strForm941Page2Path = @"eForms\Form 941 Page_2 16 color.bmp";
		private const string strForm941Page3Path = @"eForms\Form 941 Page_3 16 color.bmp";
		private const string strForm941Page4Path = @"eForms\Form 941 Page_ScheduleB 16 Color.bmp";

		/// <summary>
		/// Set by Initialize and null until then; FillFields and the totals helpers read them.
		/// </summary>
		private MainForm m_frmMain = null;
		private DataSetMainForm1 m_dsCommon = null;
		private DataSet1 m_dsCompany = null;
		private DataSet2 m_dsEmployees = null;
		private DataSet3 m_dsChecks = null;
		private DataSet_Forms m_dsForms = null;
		private DataSet_Master m_dsMaster = null;

		/// <summary>
		/// The year and quarter every record filter and the title use.
		/// </summary>
		private int m_nCurrentYear = 2012;
		private int m_nCurrentQuarter = 1;
		private bool m_bIsPart2CheckBoxEventLocked = false;
		private bool m_bIsEditingMode = false;
		private XtraReport_Form941 m_rprtForm941 = null;

		/// <summary>
		/// Line 5e (section 3121(q) notice): date and amount, kept in the Form941 row's ExtraText1.
		/// </summary>
		private DateTime dt5e_TaxDueOnUnreportedTipsDate = new DateTime(2012, 1, 1);
		private string m_str5e_TaxDueOnUnreportedTipsValue = "0.00";

		/// <summary>
		/// Raised to open the adjustments editor (lines 7-9).
		/// </summary>
		public event FormsForm.Form941AdjustmentsSwitchViewEventHandler fw;

		/// <summary>
		/// Raised after the Form941 row of DataSet_Forms changed, so the host saves it.
		/// </summary>
		public event FormsForm.FormsDataSetNeedToBeUpdatedEventHandler fx;

		public event FormsForm.FormsSelectionPageRequestedEventHandler FormsSelectionPageRequested;
		#endregion

		public Forms_941_Form()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Must come before any call that reads the data sets. FillFields(true) also reloads the
		/// saved user inputs.
		/// </summary>
		internal void Initialize(MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees,
			DataSet3 dsChecks, DataSet_Forms dsForms, DataSet_Master dsMaster)
		{
			m_frmMain = frmMain;
			m_dsCommon = dsCommon;
			m_dsCompany = dsCompany;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
			m_dsForms = dsForms;
			m_dsMaster = dsMaster;
			DecideTitleGroupboxText(m_nCurrentQuarter);
			FillFields(true);
		}

		/// <summary>
		/// Computes and shows every box of the current quarter from the checks, the adjustments and
		/// the Form941 row. bReadTableFields reloads the row's user inputs.
		/// </summary>
		private void FillFields(bool bReadTableFields)
		{
			if (bReadTableFields)
			{
				double dReadAdjustments, dDeposits, d5eValue;
				bool bApplyToNextReturn, bSendRefund;
				string strState;
				ReadForm941TableFields(m_nCurrentYear, m_nCurrentQuarter, out dReadAdjustments, out dDeposits, out bApplyToNextReturn,
					out bSendRefund, out strState, out dt5e_TaxDueOnUnreportedTipsDate, out d5eValue);
				m_str5e_TaxDueOnUnreportedTipsValue = MyUtilities.MyConvertDoubleToString(d5eValue);
				numericTextBox_TotalDepositsForThisQuarter.Text = MyUtilities.MyConvertDoubleToString(dDeposits);
				numericTextBox_Cobra.Text = strZero;
				numericTextBox_NumberOfIndividualsReceivedCobra.Text = "0";
				checkBox_ApplyToNextReturn.Checked = bApplyToNextReturn;
				checkBox_SendRefund.Checked = bSendRefund;
				// Each state letter box gets one character, so a one-letter or empty state leaves
				// the remaining box blank.
				textBox_StateAbbreviationLetter1.Text = (strState.Length > 0) ? strState.Substring(0, 1) : "";
				textBox_StateAbbreviationLetter2.Text = (strState.Length > 1) ? strState.Substring(1, 1) : "";
			}

			ArrayList arrChecks = new ArrayList(), arrTaxes = new ArrayList(), arrDeductions = new ArrayList();
			ArrayList arrEmployees = new ArrayList(), arrQualified = new ArrayList();
			GetThisQuarterRecords(arrChecks, arrTaxes, arrDeductions, arrEmployees, arrQualified);

			double dWages = GetFederalIncomeTaxTaxableIncomesTotal(arrChecks);
			double dIncomeTax = Math.Round(GetFederalIncomeTaxWithheldTotal(arrTaxes), 2);
			double dSSWages = GetSocialSecurityTaxableIncomesTotal(arrChecks);
			double dSSTips = GetSocialSecurityTipsTotal(arrChecks);
			double dMedicareWages = GetMedicareTaxableIncomesTotal(arrChecks);
			double dSSTax = Math.Round(dSSWages * dSocialSecurityTaxEmployerPlusEmployeeRatio, 2);
			double dSSTipsTax = Math.Round(dSSTips * dSocialSecurityTaxEmployerPlusEmployeeRatio, 2);
			double dMedicareTax = Math.Round(dMedicareWages * dMedicareTaxEmployerPlusEmployeeRatio, 2);
			double dLine5d = dSSTax + dSSTipsTax + dMedicareTax;
			double dLine5e = MyConvertToDouble(m_str5e_TaxDueOnUnreportedTipsValue);
			double dLine6 = dIncomeTax + dLine5d + dLine5e;

			double dFractionsOfCents = Math.Round(GetSocialSecurityTaxWithheldTotal_ExemptHIRE(arrTaxes, arrQualified)
				+ GetMedicareTaxWithheldTotal(arrTaxes) - dLine5d, 2);
			double dTableFractionsOfCents, dSickPay, dTips;
			// Returns the quarter's adjustments total and, through out parameters, the parts shown
			// in 7a, 7b and 7c.
			double dTableTotal = CalculateThisQuarterTotalAdjustments(out dTableFractionsOfCents, out dSickPay, out dTips);
			double dTotalAdjustments = Math.Round(dFractionsOfCents + dTableTotal, 2);

			numericTextBox_NumberOfEmployees.Text = arrEmployees.Count.ToString();
			numericTextBox_Wages.Text = MyUtilities.MyConvertDoubleToString(dWages);
			numericTextBox_IncomeTaxWithheld.Text = MyUtilities.MyConvertDoubleToString(dIncomeTax);
			// Checked only when there were wages but every social security and Medicare base is
			// zero.
			checkBox_NoWagesSubjectToSS.Checked = dWages > 0 && 0 == dSSWages + dSSTips + dMedicareWages;
			numericTextBox_TaxableSSWages.Text = MyUtilities.MyConvertDoubleToString(dSSWages);
			numericTextBox_SSWagesTax.Text = MyUtilities.MyConvertDoubleToString(dSSTax);
			numericTextBox_TaxableSSTips.Text = MyUtilities.MyConvertDoubleToString(dSSTips);
			numericTextBox_SSTipsTax.Text = MyUtilities.MyConvertDoubleToString(dSSTipsTax);
			numericTextBox_TaxableMedicare.Text = MyUtilities.MyConvertDoubleToString(dMedicareWages);
			numericTextBox_MedicareTax.Text = MyUtilities.MyConvertDoubleToString(dMedicareTax);
			numericTextBox_TotalSSandMedicare.Text = MyUtilities.MyConvertDoubleToString(dLine5d);
			numericTextBox_Section3121qNotice.Text = MyUtilities.MyConvertDoubleToString(dLine5e);
			numericTextBox_TotalTaxBeforeAdjustment.Text = MyUtilities.MyConvertDoubleToString(dLine6);
			numericTextBox_Adjustment7a.Text = MyUtilities.MyConvertDoubleToString(dFractionsOfCents + dTableFractionsOfCents);
			numericTextBox_Adjustment7b.Text = MyUtilities.MyConvertDoubleToString(dSickPay);
			numericTextBox_Adjustment7c.Text = MyUtilities.MyConvertDoubleToString(dTips);
			numericTextBox_TotalAdjustments.Text = MyUtilities.MyConvertDoubleToString(dTotalAdjustments);
			numericTextBox_TotalTaxAfterAdjustments.Text = MyUtilities.MyConvertDoubleToString(dLine6 + dTotalAdjustments);
			ReflectDepositsChange();

			ThisDayResult[] arrDays = GetThisQuarterDaysResults(arrChecks, arrTaxes, arrDeductions, arrQualified);
			AMS.TextBox.NumericTextBox[] arrMonthBoxes = { numericTextBox_Month1Tax, numericTextBox_Month2Tax, numericTextBox_Month3Tax };
			double dTotalMonths = 0.0;
			// Month n sums slots 31*(n-1) through 31*(n-1)+30, and each month is rounded to cents
			// before the total adds it.
			for (int nMonth = 0; nMonth < 3; nMonth++)
			{
				double dMonth = 0.0;
				for (int nDay = 0; nDay < 31; nDay++)
				{
					dMonth += arrDays[31 * nMonth + nDay].dValue;
				}
				dMonth = Math.Round(dMonth, 2);
				arrMonthBoxes[nMonth].Text = MyUtilities.MyConvertDoubleToString(dMonth);
				dTotalMonths += dMonth;
			}
			numericTextBox_TotalTax.Text = MyUtilities.MyConvertDoubleToString(dTotalMonths);

			// Neither branch clears a box, so a box that is already checked stays checked.
			if (dLine6 + dTotalAdjustments < 2500.0)
			{
				checkBox_Line10IsLessThan2500.Checked = true;
			}
			else if (!checkBox_YouWereSemiWeeklyDepositor.Checked)
			{
				checkBox_YouWereMonthlyDepositor.Checked = true;
			}
		}

		/// <summary>
		/// The quarter's checks, their tax and deduction rows (dated by the check's pay date), the
		/// paid employees and, for 2010, the HIRE-qualified ones among them.
		/// </summary>
		private void GetThisQuarterRecords(ArrayList arrChecks, ArrayList arrTaxes, ArrayList arrDeductions, ArrayList arrEmployees, ArrayList arrQualified)
		{
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			foreach (DataRow drCheck in checksTable.Rows)
			{
				// Columns of deleted rows can't be read, so those rows are skipped.
				if (DataRowState.Deleted == drCheck.RowState)
				{
					continue;
				}
				DateTime dtPayDate = MyUtilities.MyConvertToDateTime(drCheck[checksTable.PayDateColumn].ToString());
				// GetThisMonthQuarter maps the pay month to a quarter for the comparison.
				if (dtPayDate.Year != m_nCurrentYear || MyUtilities.GetThisMonthQuarter(dtPayDate.Month) != m_nCurrentQuarter)
				{
					continue;
				}
				// The check's pay date is kept with the record, and AddCheckRecords gives the
				// check's tax and deduction entries the same date fields.
				MyTableRecord record = new MyTableRecord();
				record.nYear = dtPayDate.Year;
				record.nMonth = dtPayDate.Month;
				record.nDay = dtPayDate.Day;
				record.dr = drCheck;
				arrChecks.Add(record);
				string strCheckId = drCheck[checksTable.CheckIdColumn].ToString();
				AddCheckRecords(m_dsChecks.CheckTaxDetails, m_dsChecks.CheckTaxDetails.CheckIdColumn, strCheckId, record, arrTaxes);
				AddCheckRecords(m_dsChecks.CheckDeductionDetails, m_dsChecks.CheckDeductionDetails.CheckIdColumn, strCheckId, record, arrDeductions);
				string strEmployeeId = drCheck[checksTable.EmployeeIdColumn].ToString();
				// Each employee is listed once however many checks they have, so the list's count
				// is the employee count. The HIRE test runs only for the single year the code
				// names.
				if (!arrEmployees.Contains(strEmployeeId))
				{
					arrEmployees.Add(strEmployeeId);
					if (2010 == m_nCurrentYear && IsEmployeeHireQualified(strEmployeeId, m_dsEmployees))
					{
						arrQualified.Add(strEmployeeId);
					}
				}
			}
		}

		/// <summary>
		/// Adds checkRecord once per detail row of that check, setting dr to that detail row each
		/// time, so tax and deduction entries carry the check's pay date.
		/// </summary>
		private void AddCheckRecords(DataTable table, DataColumn colCheckId, string strCheckId, MyTableRecord checkRecord, ArrayList arrRecords)
		{
			foreach (DataRow dr in table.Rows)
			{
				if (DataRowState.Deleted != dr.RowState && dr[colCheckId].ToString() == strCheckId)
				{
					checkRecord.dr = dr;
					arrRecords.Add(checkRecord);
				}
			}
		}

		/// <summary>
		/// The 93 day slots of the quarter (31 a month) for Part 2 and Schedule B.
		/// </summary>
		private ThisDayResult[] GetThisQuarterDaysResults(ArrayList arrChecks, ArrayList arrTaxes, ArrayList arrDeductions, ArrayList arrQualified)
		{
			// Slot = 31 * zero-based month + day - 1, so the 15th of the quarter's second month is
			// slot 45.
			ThisDayResult[] arrDays = new ThisDayResult[93];
			CalculateDetailedField10(false, ref arrDays, arrChecks, arrTaxes, arrDeductions, arrQualified);
			return arrDays;
		}

		/// <summary>
		/// Copies the boxes into the labels of the report (pages 1-2, voucher, Schedule B).
		/// </summary>
		internal void FillReportFields(XtraReport_Form941 rprtForm941)
		{
			// Blanks every non-demo label first so an earlier fill can't linger; the last loop
			// then hides whatever stays blank.
			foreach (XRControl ctrl in rprtForm941.Detail.Controls)
			{
				if (ctrl is XRLabel && !ctrl.Name.StartsWith("xrLabel_Demo_"))
				{
					ctrl.Text = "";
				}
			}

			DataSet1.CompanyTaxInformationDataTable taxTable = m_dsCompany.CompanyTaxInformation;
			DataSet1.CompanyGeneralInformationDataTable genTable = m_dsCompany.CompanyGeneralInformation;
			// Row 0 of both company tables is read, so each table needs at least one row.
			DataRow drGen = genTable.Rows[0];
			string strEmployerId = taxTable.Rows[0][taxTable.FederalEmployerIdNumberColumn].ToString();
			string strDigits = strEmployerId.Replace("-", "");
			string strCompanyName = drGen[genTable.CompanyNameColumn].ToString();
			string strAddress = (drGen[genTable.Address1Column].ToString() + " " + drGen[genTable.Address2Column].ToString()).Trim();
			string strCity = drGen[genTable.CityColumn].ToString();
			string strState = drGen[genTable.StateColumn].ToString();
			string strZip = drGen[genTable.ZipCodeColumn].ToString();

			XRLabel[] arrPage1Ein = { rprtForm941.xrLabel_Page1_EmployerIdNumber1, rprtForm941.xrLabel_Page1_EmployerIdNumber2, rprtForm941.xrLabel_Page1_EmployerIdNumber3,
				rprtForm941.xrLabel_Page1_EmployerIdNumber4, rprtForm941.xrLabel_Page1_EmployerIdNumber5, rprtForm941.xrLabel_Page1_EmployerIdNumber6,
				rprtForm941.xrLabel_Page1_EmployerIdNumber7, rprtForm941.xrLabel_Page1_EmployerIdNumber8, rprtForm941.xrLabel_Page1_EmployerIdNumber9 };
			XRLabel[] arrScheduleBEin = { rprtForm941.xrLabel_ScheduleB_EmployerIdNumber1, rprtForm941.xrLabel_ScheduleB_EmployerIdNumber2, rprtForm941.xrLabel_ScheduleB_EmployerIdNumber3,
				rprtForm941.xrLabel_ScheduleB_EmployerIdNumber4, rprtForm941.xrLabel_ScheduleB_EmployerIdNumber5, rprtForm941.xrLabel_ScheduleB_EmployerIdNumber6,
				rprtForm941.xrLabel_ScheduleB_EmployerIdNumber7, rprtForm941.xrLabel_ScheduleB_EmployerIdNumber8, rprtForm941.xrLabel_ScheduleB_EmployerIdNumber9 };
			// After the dashes are removed, up to nine digits fill one-digit boxes on page 1 and
			// on Schedule B.
			for (int i = 0; i < 9 && i < strDigits.Length; i++)
			{
				arrPage1Ein[i].Text = arrScheduleBEin[i].Text = strDigits[i].ToString();
			}
			rprtForm941.xrLabel_Page2_EmployerIdNumber.Text = strEmployerId;
			// The voucher splits after the second digit: 123456789 becomes 12 and 3456789.
			if (strDigits.Length >= 2)
			{
				rprtForm941.xrLabel_Voucher_EmployerIdNumberPart1.Text = strDigits.Substring(0, 2);
				rprtForm941.xrLabel_Voucher_EmployerIdNumberPart2.Text = strDigits.Substring(2);
			}
			rprtForm941.xrLabel_Page1_CompanyName.Text = rprtForm941.xrLabel_Page2_CompanyName.Text =
				rprtForm941.xrLabel_Voucher_CompanyName.Text = rprtForm941.xrLabel_ScheduleB_CompanyName.Text = strCompanyName;
			rprtForm941.xrLabel_Page1_Address.Text = rprtForm941.xrLabel_Voucher_Address.Text = strAddress;
			rprtForm941.xrLabel_Page1_City.Text = strCity;
			rprtForm941.xrLabel_Page1_State.Text = strState;
			rprtForm941.xrLabel_Page1_Zip.Text = strZip;
			rprtForm941.xrLabel_Voucher_CityStateZip.Text = strCity + " " + strState + " " + strZip;

			XRLabel[] arrPage1Quarter = { rprtForm941.xrLabel_Page1_CheckQuarter1, rprtForm941.xrLabel_Page1_CheckQuarter2, rprtForm941.xrLabel_Page1_CheckQuarter3, rprtForm941.xrLabel_Page1_CheckQuarter4 };
			XRLabel[] arrScheduleBQuarter = { rprtForm941.xrLabel_ScheduleB_CheckQuarter1, rprtForm941.xrLabel_ScheduleB_CheckQuarter2, rprtForm941.xrLabel_ScheduleB_CheckQuarter3, rprtForm941.xrLabel_ScheduleB_CheckQuarter4 };
			XRPictureBox[] arrVoucherQuarter = { rprtForm941.xrPictureBox_Voucher_SelectQuarter1, rprtForm941.xrPictureBox_Voucher_SelectQuarter2, rprtForm941.xrPictureBox_Voucher_SelectQuarter3, rprtForm941.xrPictureBox_Voucher_SelectQuarter4 };
			// Page 1 and Schedule B get an X for the current quarter. A voucher quarter picture
			// stays visible only if it already was and it is the current quarter.
			for (int q = 1; q <= 4; q++)
			{
				if (q == m_nCurrentQuarter)
				{
					arrPage1Quarter[q - 1].Text = arrScheduleBQuarter[q - 1].Text = "X";
				}
				arrVoucherQuarter[q - 1].Visible = arrVoucherQuarter[q - 1].Visible && q == m_nCurrentQuarter;
			}
			rprtForm941.xrPictureBox_Voucher_SelectQuarter_2009.Visible = false;
			string strYear = m_nCurrentYear.ToString();
			XRLabel[] arrYear = { rprtForm941.xrLabel_ScheduleB_CalendarYear1, rprtForm941.xrLabel_ScheduleB_CalendarYear2, rprtForm941.xrLabel_ScheduleB_CalendarYear3, rprtForm941.xrLabel_ScheduleB_CalendarYear4 };
			// One year digit per box.
			for (int i = 0; i < 4 && i < strYear.Length; i++)
			{
				arrYear[i].Text = strYear[i].ToString();
			}

			rprtForm941.xrLabel_Part1_NumberOfEmployees.Text = numericTextBox_NumberOfEmployees.Text;
			rprtForm941.xrLabel_Part1_CheckNoWagesSubjectToSS.Text = checkBox_NoWagesSubjectToSS.Checked ? "X" : "";
			SetWholeFraction(numericTextBox_Wages, rprtForm941.xrLabel_Part1_Wages_Whole, rprtForm941.xrLabel_Part1_Wages_Fraction);
			SetWholeFraction(numericTextBox_IncomeTaxWithheld, rprtForm941.xrLabel_Part1_IncomeTaxWithheld_Whole, rprtForm941.xrLabel_Part1_IncomeTaxWithheld_Fraction);
			SetWholeFraction(numericTextBox_TaxableSSWages, rprtForm941.xrLabel_Part1_TaxableSSWages_Whole, rprtForm941.xrLabel_Part1_TaxableSSWages_Fraction);
			SetWholeFraction(numericTextBox_SSWagesTax, rprtForm941.xrLabel_Part1_SSWagesTax_Whole, rprtForm941.xrLabel_Part1_SSWagesTax_Fraction);
			SetWholeFraction(numericTextBox_TaxableSSTips, rprtForm941.xrLabel_Part1_TaxableSSTips_Whole, rprtForm941.xrLabel_Part1_TaxableSSTips_Fraction);
			SetWholeFraction(numericTextBox_SSTipsTax, rprtForm941.xrLabel_Part1_SSTipsTax_Whole, rprtForm941.xrLabel_Part1_SSTipsTax_Fraction);
			SetWholeFraction(numericTextBox_TaxableMedicare, rprtForm941.xrLabel_Part1_TaxableMedicare_Whole, rprtForm941.xrLabel_Part1_TaxableMedicareFraction);
			SetWholeFraction(numericTextBox_MedicareTax, rprtForm941.xrLabel_Part1_MedicareTax_Whole, rprtForm941.xrLabel_Part1_MedicareTax_Fraction);
			SetWholeFraction(numericTextBox_TotalSSandMedicare, rprtForm941.xrLabel_Part1_TotalSSandMedicare_Whole, rprtForm941.xrLabel_Part1_TotalSSandMedicare_Fraction);
			SetWholeFraction(numericTextBox_Section3121qNotice, rprtForm941.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole, rprtForm941.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction);
			SetWholeFraction(numericTextBox_TotalTaxBeforeAdjustment, rprtForm941.xrLabel_Part1_TotalTaxBeforeAdjustment_Whole, rprtForm941.xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction);
			SetWholeFraction(numericTextBox_Adjustment7a, rprtForm941.xrLabel_Part1_Adjustment7a_Whole, rprtForm941.xrLabel_Part1_Adjustment7a_Fraction);
			SetWholeFraction(numericTextBox_Adjustment7b, rprtForm941.xrLabel_Part1_Adjustment7b_Whole, rprtForm941.xrLabel_Part1_Adjustment7b_Fraction);
			SetWholeFraction(numericTextBox_Adjustment7c, rprtForm941.xrLabel_Part1_Adjustment7c_Whole, rprtForm941.xrLabel_Part1_Adjustment7c_Fraction);
			SetWholeFraction(numericTextBox_TotalAdjustments, rprtForm941.xrLabel_Part1_TotalAdjustments_Whole, rprtForm941.xrLabel_Part1_TotalAdjustments_Fraction);
			SetWholeFraction(numericTextBox_TotalTaxAfterAdjustments, rprtForm941.xrLabel_Part1_TotalTaxAfterAdjustments_Whole, rprtForm941.xrLabel_Part1_TotalTaxAfterAdjustments_Fraction);
			SetWholeFraction(numericTextBox_TotalDepositsForThisQuarter, rprtForm941.xrLabel_Part1_TotalDeposits_Whole, rprtForm941.xrLabel_Part1_TotalDeposits_Fraction);
			SetWholeFraction(numericTextBox_Cobra, rprtForm941.xrLabel_Part1_Cobra_Whole, rprtForm941.xrLabel_Part1_Cobra_Fraction);
			// A zero COBRA count prints blank, as zero amounts do.
			rprtForm941.xrLabel_Part1_NumberOfIndividualsReceivedCobra.Text = ("0" == numericTextBox_NumberOfIndividualsReceivedCobra.Text) ? "" : numericTextBox_NumberOfIndividualsReceivedCobra.Text;
			SetWholeFraction(numericTextBox_Line13, rprtForm941.xrLabel_Part1_Line13_Whole, rprtForm941.xrLabel_Part1_Line13_Fraction);
			SetWholeFraction(numericTextBox_BalanceDue, rprtForm941.xrLabel_Part1_BalanceDue_Whole, rprtForm941.xrLabel_Part1_BalanceDue_Fraction);
			SetWholeFraction(numericTextBox_Overpayment, rprtForm941.xrLabel_Part1_Overpayment_Whole, rprtForm941.xrLabel_Part1_Overpayment_Fraction);
			rprtForm941.xrLabel_Part1_CheckApplyToNextReturn.Text = checkBox_ApplyToNextReturn.Checked ? "X" : "";
			rprtForm941.xrLabel_Part1_CheckSendRefund.Text = checkBox_SendRefund.Checked ? "X" : "";

			rprtForm941.xrLabel_Part2_StateLetter1.Text = textBox_StateAbbreviationLetter1.Text;
			rprtForm941.xrLabel_Part2_StateLetter2.Text = textBox_StateAbbreviationLetter2.Text;
			rprtForm941.xrLabel_Part2_CheckLine10IsLessThan2500.Text = checkBox_Line10IsLessThan2500.Checked ? "X" : "";
			rprtForm941.xrLabel_Part2_CheckYouWereMonthlyDepositor.Text = checkBox_YouWereMonthlyDepositor.Checked ? "X" : "";
			rprtForm941.xrLabel_Part2_CheckYouWereSemiWeeklyDepositor.Text = checkBox_YouWereSemiWeeklyDepositor.Checked ? "X" : "";
			// Part 2's monthly amounts print only for a monthly depositor, while Schedule B always
			// gets them.
			if (checkBox_YouWereMonthlyDepositor.Checked)
			{
				SetWholeFraction(numericTextBox_Month1Tax, rprtForm941.xrLabel_Part2_Month1Tax_Whole, rprtForm941.xrLabel_Part2_Month1Tax_Fraction);
				SetWholeFraction(numericTextBox_Month2Tax, rprtForm941.xrLabel_Part2_Month2Tax_Whole, rprtForm941.xrLabel_Part2_Month2Tax_Fraction);
				SetWholeFraction(numericTextBox_Month3Tax, rprtForm941.xrLabel_Part2_Month3Tax_Whole, rprtForm941.xrLabel_Part2_Month3Tax_Fraction);
				SetWholeFraction(numericTextBox_TotalTax, rprtForm941.xrLabel_Part2_TotalTax_Whole, rprtForm941.xrLabel_Part2_TotalTax_Fraction);
			}
			SetWholeFraction(numericTextBox_Month1Tax, rprtForm941.xrLabel_ScheduleB_Month1Tax_Whole, rprtForm941.xrLabel_ScheduleB_Month1Tax_Fraction);
			SetWholeFraction(numericTextBox_Month2Tax, rprtForm941.xrLabel_ScheduleB_Month2Tax_Whole, rprtForm941.xrLabel_ScheduleB_Month2Tax_Fraction);
			SetWholeFraction(numericTextBox_Month3Tax, rprtForm941.xrLabel_ScheduleB_Month3Tax_Whole, rprtForm941.xrLabel_ScheduleB_Month3Tax_Fraction);
			SetWholeFraction(numericTextBox_TotalTax, rprtForm941.xrLabel_ScheduleB_TotalTax_Whole, rprtForm941.xrLabel_ScheduleB_TotalTax_Fraction);

			// The quarter's records are gathered again here rather than taken from FillFields.
			ArrayList arrChecks = new ArrayList(), arrTaxes = new ArrayList(), arrDeductions = new ArrayList();
			ArrayList arrEmployees = new ArrayList(), arrQualified = new ArrayList();
			GetThisQuarterRecords(arrChecks, arrTaxes, arrDeductions, arrEmployees, arrQualified);
			ThisDayResult[] arrDays = GetThisQuarterDaysResults(arrChecks, arrTaxes, arrDeductions, arrQualified);
			for (int i = 0; i < 93; i++)
			{
				// Slot 45 gives xrLabel_ScheduleB_Month2_Day15 plus _Whole and _Fraction. The
				// report must declare each one as a public XRLabel field, since GetField returns
				// null for a missing name and setting Text then throws.
				string strName = "xrLabel_ScheduleB_Month" + (i / 31 + 1).ToString() + "_Day" + (i % 31 + 1).ToString();
				string strWhole, strFraction;
				ParseWholeFraction(MyUtilities.MyConvertDoubleToString(arrDays[i].dValue), out strWhole, out strFraction);
				((XRLabel)typeof(XtraReport_Form941).GetField(strName + "_Whole").GetValue(rprtForm941)).Text = strWhole;
				((XRLabel)typeof(XtraReport_Form941).GetField(strName + "_Fraction").GetValue(rprtForm941)).Text = strFraction;
			}

			// 1234.56 gives 1234 dollars and 56 cents. Convert.ToInt32 rounds the cents, so a
			// product such as 55.9999 still prints 56.
			double dBalanceDue = Math.Round(MyConvertToDouble(numericTextBox_BalanceDue.Text), 2);
			rprtForm941.xrLabel_Voucher_Dollars.Text = ((long)dBalanceDue).ToString();
			rprtForm941.xrLabel_Voucher_Cents.Text = Convert.ToInt32((dBalanceDue - (long)dBalanceDue) * 100.0).ToString("00");

			Forms_941_Form_PreparerInfo.PreparerInformation preparerInfo = new Forms_941_Form_PreparerInfo.PreparerInformation();
			// Preparer fields come from the master data set.
			ReadPreparerInfo(m_dsMaster, ref preparerInfo);
			rprtForm941.xrLabel_Preparer_PreparerName.Text = preparerInfo.m_strPreparerName;
			rprtForm941.xrLabel_Preparer_FirmName.Text = preparerInfo.m_strFirmName;
			rprtForm941.xrLabel_Preparer_Address.Text = preparerInfo.m_strAddress;
			rprtForm941.xrLabel_Preparer_City.Text = preparerInfo.m_strCity;
			rprtForm941.xrLabel_Preparer_State.Text = preparerInfo.m_strState;
			rprtForm941.xrLabel_Preparer_ZipCode.Text = preparerInfo.m_strZipCode;
			rprtForm941.xrLabel_Preparer_PTIN.Text = preparerInfo.m_strPTIN;
			rprtForm941.xrLabel_Preparer_EIN.Text = preparerInfo.m_strEIN;
			rprtForm941.xrLabel_Preparer_Phone.Text = preparerInfo.m_strPhone;

			// Hides each blank label and each picture box without an image, except the page
			// pictures named xrPictureBox_Page*.
			foreach (XRControl ctrl in rprtForm941.Detail.Controls)
			{
				if ((ctrl is XRLabel && "" == ctrl.Text) || (ctrl is XRPictureBox && null == ((XRPictureBox)ctrl).Image && !ctrl.Name.StartsWith("xrPictureBox_Page")))
				{
					ctrl.Visible = false;
				}
			}
		}

		/// <summary>
		/// Splits the box text, not a recomputed value, so the report prints exactly what the form
		/// shows.
		/// </summary>
		private void SetWholeFraction(Control box, XRLabel lblWhole, XRLabel lblFraction)
		{
			string strWhole, strFraction;
			ParseWholeFraction(box.Text, out strWhole, out strFraction);
			lblWhole.Text = strWhole;
			lblFraction.Text = strFraction;
		}

		/// <summary>
		/// Splits a displayed amount into dollars and cents: "0.00" and "" give blanks, a negative
		/// amount is bracketed ("[12" and "50]").
		/// </summary>
		private void ParseWholeFraction(string strNumber, out string strWhole, out string strFraction)
		{
			strWhole = "";
			strFraction = "";
			if (strZero == strNumber || "" == strNumber)
			{
				return;
			}
			// Text without a point keeps all of it as dollars and gets 00 cents: 1234 gives 1234
			// and 00.
			int nLocation = strNumber.IndexOf(".");
			strWhole = (nLocation >= 0) ? strNumber.Substring(0, nLocation) : strNumber;
			strFraction = (nLocation >= 0) ? strNumber.Substring(nLocation + 1) : "00";
			if (strNumber.IndexOf("-") >= 0)
			{
				strWhole = strWhole.Replace("-", "[");
				strFraction = strFraction + "]";
			}
		}

		private void DecideTitleGroupboxText(int nQuarter)
		{
			// Reads m_nCurrentYear, so the year must be set before the title is built.
			groupBox_Title.Text = "Form 941 - Quarter " + nQuarter.ToString() + ", " + m_nCurrentYear.ToString();
		}

		/// <summary>
		/// Schedule B page: its image, demo labels and every xrLabel_ScheduleB_* label.
		/// </summary>
		void ShowHidePage4(XtraReport_Form941 rprtForm941, bool bVisible)
		{
			rprtForm941.xrPictureBox_Page4.Visible = bVisible;
			rprtForm941.xrLabel_Demo_Page4_1.Visible = bVisible;
			rprtForm941.xrLabel_Demo_Page4_2.Visible = bVisible;
			// Finds every public field whose name starts with the Schedule B prefix; each one must
			// be an XRLabel, or the cast throws.
			foreach (FieldInfo fi in typeof(XtraReport_Form941).GetFields())
			{
				if (fi.Name.StartsWith("xrLabel_ScheduleB_"))
				{
					((XRLabel)fi.GetValue(rprtForm941)).Visible = bVisible;
				}
			}
		}

		private void printOptionsDlg_IamVisibleEvent(object sender, EventArgs e)
		{
			// Restores the default cursor once the print options dialog reports that it is
			// visible.
			this.panel_Main.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Line 13 = 11 + 12a; line 14 balance due or line 15 overpayment against line 10.
		/// </summary>
		private void ReflectDepositsChange()
		{
			double dLine10 = MyConvertToDouble(numericTextBox_TotalTaxAfterAdjustments.Text);
			double dLine13 = MyConvertToDouble(numericTextBox_TotalDepositsForThisQuarter.Text) + MyConvertToDouble(numericTextBox_Cobra.Text);
			numericTextBox_Line13.Text = MyUtilities.MyConvertDoubleToString(dLine13);
			numericTextBox_BalanceDue.Text = MyUtilities.MyConvertDoubleToString((dLine10 > dLine13) ? (dLine10 - dLine13) : 0.0);
			numericTextBox_Overpayment.Text = MyUtilities.MyConvertDoubleToString((dLine13 > dLine10) ? (dLine13 - dLine10) : 0.0);
		}

		private static double MyConvertToDouble(string strValue)
		{
			try
			{
				return Convert.ToDouble(strValue);
			}
			catch
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Packs the line 5e date and amount as "MM/dd/yyyy|amount".
		/// </summary>
		private string Format_5e_TaxDueOnUnreportedTips(DateTime dtDate, string strValue)
		{
			// The invariant culture keeps the stored date in one form whatever the regional
			// settings.
			return dtDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "|" + strValue;
		}

		private void Parse_5e_TaxDueOnUnreportedTips(string strText, out DateTime dtDate, out double dValue)
		{
			// A date part that doesn't parse falls back to the first day of the current quarter,
			// and a missing amount part gives 0.
			string[] arrParts = strText.Split('|');
			try
			{
				dtDate = DateTime.ParseExact(arrParts[0], "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
			}
			catch
			{
				dtDate = GetFirsDayOfQuarterDate(m_nCurrentYear, m_nCurrentQuarter);
			}
			dValue = (arrParts.Length > 1) ? MyConvertToDouble(arrParts[1]) : 0.0;
		}

		private double GetValueOf5e_TaxDueOnUnreportedTipsOnThisDate(int nYear, int nMonth, int nDay)
		{
			if (dt5e_TaxDueOnUnreportedTipsDate.Year == nYear && dt5e_TaxDueOnUnreportedTipsDate.Month == nMonth && dt5e_TaxDueOnUnreportedTipsDate.Day == nDay)
			{
				return MyConvertToDouble(m_str5e_TaxDueOnUnreportedTipsValue);
			}
			return 0.0;
		}

		private string GetEmployerState()
		{
			DataSet1.CompanyGeneralInformationDataTable genTable = m_dsCompany.CompanyGeneralInformation;
			// Returns empty when the company table has no rows.
			if (genTable.Rows.Count < 1)
			{
				return "";
			}
			return genTable.Rows[0][genTable.StateColumn].ToString();
		}

		private DateTime GetFirsDayOfQuarterDate(int nYear, int nQuarter)
		{
			// Quarter 3 gives month 3*2+1 = 7, day 1.
			return new DateTime(nYear, 3 * (nQuarter - 1) + 1, 1);
		}

		#region Per-day totals (lists of MyTableRecord)
		private double GetChecksColumnTotal(ArrayList arrChecksRecords, DataColumn col)
		{
			double dTotal = 0.0;
			foreach (MyTableRecord rec in arrChecksRecords)
			{
				// Every cell goes through MyConvertToDouble, so an empty or unparsable cell adds
				// 0.
				dTotal += MyConvertToDouble(rec.dr[col].ToString());
			}
			return dTotal;
		}

		private double GetTaxAmountTotal(ArrayList arrCheckTaxRecords, string strTaxId1, string strTaxId2)
		{
			DataColumn colTaxId = m_dsChecks.CheckTaxDetails.TaxIdColumn;
			DataColumn colTaxAmount = m_dsChecks.CheckTaxDetails.TaxAmountColumn;
			double dTotal = 0.0;
			foreach (MyTableRecord rec in arrCheckTaxRecords)
			{
				string strTaxId = rec.dr[colTaxId].ToString();
				// A row matches either id, so passing the same id twice counts each row once.
				if (strTaxId == strTaxId1 || strTaxId == strTaxId2)
				{
					dTotal += MyConvertToDouble(rec.dr[colTaxAmount].ToString());
				}
			}
			return dTotal;
		}

		private double GetFederalIncomeTaxTaxableIncomesTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.FederalIncomeTaxTaxableIncomesColumn);
		}

		private double GetSocialSecurityTaxableIncomesTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.SocialSecurityTaxTaxableIncomesColumn);
		}

		private double GetSocialSecurityTipsTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.SocialSecurityTipsColumn);
		}

		private double GetMedicareTaxableIncomesTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.MedicareTaxTaxableIncomesColumn);
		}

		private double GetAdvanceEICPaymentsTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.AdvanceEICPaymentColumn);
		}

		private double GetFederalIncomeTaxWithheldTotal(ArrayList arrCheckTaxRecords)
		{
			return GetTaxAmountTotal(arrCheckTaxRecords, strFederalIncomeTaxID, strFederalIncomeTaxID);
		}

		/// <summary>
		/// Employee plus employer social security tax.
		/// </summary>
		private double GetSocialSecurityTaxWithheldTotal(ArrayList arrCheckTaxRecords)
		{
			return GetTaxAmountTotal(arrCheckTaxRecords, strSocialSecurityEmployeeID, strSocialSecurityEmployerID);
		}

		/// <summary>
		/// As GetSocialSecurityTaxWithheldTotal, less the employer share paid for HIRE-qualified
		/// employees (the check's employee is found through the Checks table).
		/// </summary>
		private double GetSocialSecurityTaxWithheldTotal_ExemptHIRE(ArrayList arrCheckTaxRecords, ArrayList arrQualifiedEmployees)
		{
			// With no qualified employees the full total is returned.
			double dTotal = GetSocialSecurityTaxWithheldTotal(arrCheckTaxRecords);
			if (arrQualifiedEmployees == null || arrQualifiedEmployees.Count == 0)
			{
				return dTotal;
			}
			DataSet3.CheckTaxDetailsDataTable taxTable = m_dsChecks.CheckTaxDetails;
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			foreach (MyTableRecord rec in arrCheckTaxRecords)
			{
				// Only employer social security rows are looked up; employee shares are never
				// subtracted.
				if (rec.dr[taxTable.TaxIdColumn].ToString() != strSocialSecurityEmployerID)
				{
					continue;
				}
				string strCheckId = rec.dr[taxTable.CheckIdColumn].ToString();
				// The search stops at the first live check with the tax row's id, whether or not
				// its employee qualifies.
				foreach (DataRow drCheck in checksTable.Rows)
				{
					if (DataRowState.Deleted == drCheck.RowState || drCheck[checksTable.CheckIdColumn].ToString() != strCheckId)
					{
						continue;
					}
					if (arrQualifiedEmployees.Contains(drCheck[checksTable.EmployeeIdColumn].ToString()))
					{
						dTotal -= MyConvertToDouble(rec.dr[taxTable.TaxAmountColumn].ToString());
					}
					break;
				}
			}
			return dTotal;
		}

		/// <summary>
		/// Employee plus employer Medicare tax.
		/// </summary>
		private double GetMedicareTaxWithheldTotal(ArrayList arrCheckTaxRecords)
		{
			return GetTaxAmountTotal(arrCheckTaxRecords, strMedicareEmployeeID, strMedicareEmployerID);
		}
		#endregion

		/// <summary>
		/// HIRE Act flag of the employee, kept as "1" in EmployeeBasicInformation.ExtraNumber1.
		/// </summary>
		internal static bool IsEmployeeHireQualified(string strEmployeeID, DataSet2 dsEmployees)
		{
			// The first live row with the id decides; an unknown id gives false.
			DataSet2.EmployeeBasicInformationDataTable table = dsEmployees.EmployeeBasicInformation;
			foreach (DataRow dr in table.Rows)
			{
				if (DataRowState.Deleted == dr.RowState)
				{
					continue;
				}
				if (dr[table.EmployeeIdColumn].ToString() == strEmployeeID)
				{
					return "1" == dr[table.ExtraNumber1Column].ToString();
				}
			}
			return false;
		}

		private void button_OverrideCalculations_Click(object sender, System.EventArgs e)
		{
			// HandleEditingModeChange receives true when editing mode has just been turned off.
			m_bIsEditingMode = !m_bIsEditingMode;
			label_EditingModeCurrentlyEnabled.Visible = m_bIsEditingMode;
			HandleEditingModeChange(!m_bIsEditingMode);
		}

		/// <summary>
		/// Apply to next return and send refund exclude each other; the choice is kept in the Form941
		/// row.
		/// </summary>
		private void checkBox_ApplyToNextReturn_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking one box clears the other; unchecking leaves the other as it is.
			if (((CheckBox)sender).Checked)
			{
				if (sender == checkBox_ApplyToNextReturn)
				{
					checkBox_SendRefund.Checked = false;
				}
				else
				{
					checkBox_ApplyToNextReturn.Checked = false;
				}
			}
			// Nothing is written while editing mode is on or before Initialize has supplied the
			// forms data set.
			if (!m_bIsEditingMode && m_dsForms != null)
			{
				WriteForm941TableFields();
			}
		}

		private void linkLabel_NavigateToSelectionPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Requests the federal quarterly selection page, only when a handler is attached.
			if (FormsSelectionPageRequested != null)
			{
				FormsSelectionPageRequested(this, new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalQuarterly));
			}
		}
	}
}
