/*
 * Builds, fills and outputs a printable Form 940 report from the values entered on this window.
 * The Preview and Print handlers stop at a message dialog in the trial edition. Otherwise each one
 * creates a new XtraReport_Form940, fills it through FillReportFields, attaches this form's two
 * page pictures, and then shows a preview or a print dialog. FillReportFields copies employer
 * details, check-box marks and money amounts onto report labels, using ParseWholeFraction to split
 * each amount into whole and fraction text. UpdateThisEmployeeWages adds an amount to one quarter
 * of one employee's entry in a list of EmployeeWages.
 */
using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace PayrollMate
{
	public partial class Forms_940_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Adds dAmount to the wages for quarter nQuarter of the employee whose entry
		/// GetEmployeeIndexInArrayList finds in the list. If no entry is found, the list is left
		/// unchanged.
		/// </summary>
		private void UpdateThisEmployeeWages( ref ArrayList arrEmployeeWages, string strEmployeeId, int nQuarter, double dAmount )
		{
			int nArrayIndex = GetEmployeeIndexInArrayList( arrEmployeeWages, strEmployeeId );
			// A negative index means the employee has no entry, so the amount is dropped and no
			// new entry is created.
			if (nArrayIndex >= 0)
			{
				EmployeeWages p = (EmployeeWages) arrEmployeeWages[nArrayIndex];
				// Only quarters 1 to 4 are matched; any other quarter value falls through without
				// changing the entry.
				switch( nQuarter )
				{
					case 1:
						p.dEmployeeWagesQuarter1 += dAmount;
						break;
					case 2:
						p.dEmployeeWagesQuarter2 += dAmount;
						break;
					case 3:
						p.dEmployeeWagesQuarter3 += dAmount;
						break;
					case 4:
						p.dEmployeeWagesQuarter4 += dAmount;
						break;
				}

				// Storing p back at the same index keeps the change whether EmployeeWages is a
				// value type, where the unboxing cast yields a copy, or a reference type, where
				// this write is harmless.
				arrEmployeeWages[nArrayIndex] = p;
			}

		}

		#region Button events
		/// <summary>
		/// Shows an on-screen preview of the filled report. In the trial edition it shows only a
		/// notice and returns before any report is built.
		/// </summary>
		private void button_Preview_Click(object sender, System.EventArgs e)
		{
			// The notice dialog is reused with its cancel button relabelled "OK", so it acts as a
			// plain message box.
			if(ApplicationLicense.IsDemoVersion() == true )
			{
				EvaluationBehaviorDialog rtnThis_EvaluationBehaviorDialog;
				rtnThis_EvaluationBehaviorDialog = new EvaluationBehaviorDialog();

				rtnThis_EvaluationBehaviorDialog.label_Message.Text = "Sorry, this feature isn't available in Payroll Mate trial edition.";

				rtnThis_EvaluationBehaviorDialog.button_Cancel.Text = "OK";

				rtnThis_EvaluationBehaviorDialog.ShowDialog();

				return;
			}

			// The panel's current cursor is saved so it can be put back after the report has been
			// built and shown.
			Cursor rtnThis_Cursor = this.panel_Main.Cursor;
			this.panel_Main.Cursor = Cursors.WaitCursor;

			XtraReport_Form940 rtnThis_XtraReport_Form940;
			rtnThis_XtraReport_Form940 = new XtraReport_Form940();

			this.FillReportFields(rtnThis_XtraReport_Form940);
			this.FillReportFields(rtnThis_XtraReport_Form940);

			rtnThis_XtraReport_Form940.PrintingSystem.ShowMarginsWarning = false;

			// The two page pictures from this form are assigned after the fields are filled, so
			// the report carries both its label text and the page images.
			rtnThis_XtraReport_Form940.xrPictureBox_Page1.Image = this.pictureBox_Form940_Page1_4Bit.Image;
			rtnThis_XtraReport_Form940.xrPictureBox_Page2.Image = this.pictureBox_Form940_Page2_4Bit.Image;

			// The cursor is restored only after ShowPreview returns.
			rtnThis_XtraReport_Form940.ShowPreview();

			this.panel_Main.Cursor = rtnThis_Cursor;
		}

		/// <summary>
		/// Does the same work as the preview handler but ends in the report's print dialog. Here
		/// the margins warning is switched off before the fields are filled.
		/// </summary>
		private void button_Print_Click(object sender, System.EventArgs e)
		{
			if(ApplicationLicense.IsDemoVersion() == true )
			{
				EvaluationBehaviorDialog rtnThis_EvaluationBehaviorDialog;
				rtnThis_EvaluationBehaviorDialog = new EvaluationBehaviorDialog();

				rtnThis_EvaluationBehaviorDialog.label_Message.Text = "Sorry, this feature isn't available in Payroll Mate trial edition.";

				rtnThis_EvaluationBehaviorDialog.button_Cancel.Text = "OK";

				rtnThis_EvaluationBehaviorDialog.ShowDialog();

				return;
			}

			Cursor rtnThis_Cursor = this.panel_Main.Cursor;
			this.panel_Main.Cursor = Cursors.WaitCursor;

			XtraReport_Form940 rtnThis_XtraReport_Form940;
			rtnThis_XtraReport_Form940 = new XtraReport_Form940();

			rtnThis_XtraReport_Form940.PrintingSystem.ShowMarginsWarning = false;

			this.FillReportFields(rtnThis_XtraReport_Form940);

			rtnThis_XtraReport_Form940.xrPictureBox_Page1.Image = this.pictureBox_Form940_Page1_4Bit.Image;
			rtnThis_XtraReport_Form940.xrPictureBox_Page2.Image = this.pictureBox_Form940_Page2_4Bit.Image;
			
			// The cursor is restored only after PrintDialog returns.
			rtnThis_XtraReport_Form940.PrintDialog();

			this.panel_Main.Cursor = rtnThis_Cursor;
		}
		#endregion

		/// <summary>
		/// Copies every value the report needs from this window, from FillEmployerInfo and from the
		/// stored preparer data onto the report's labels. Each money box is split into whole and
		/// fraction labels, and the balance due is turned into voucher dollars and cents.
		/// </summary>
		private void FillReportFields(XtraReport_Form940 rprtForm940)
		{
			// Clearing runs before any label is set. The check-box branches below only ever write
			// "X", and the ID boxes are written only when the ID is long enough, so nothing here
			// blanks a label that a condition skips.
			ClearReportFields(rprtForm940);			

			EmployerInfo rtnThis_EmployerInfo;
			rtnThis_EmployerInfo = new EmployerInfo();

			FillEmployerInfo(ref rtnThis_EmployerInfo);

			if (this.checkBox_TypeOfReturn_Amended.Checked)
			{
				rprtForm940.xrLabel_Page1_TypeOfReturn_Amended.Text = "X";
			}

			if (this.checkBox_TypeOfReturn_SuccessorEmployer.Checked)
			{
				rprtForm940.xrLabel_Page1_TypeOfReturn_SuccessorEmployer.Text = "X";
			}

			if (this.checkBox_TypeOfReturn_NoPayments.Checked)
			{
				rprtForm940.xrLabel_Page1_TypeOfReturn_NoPaymentsToEmployees.Text = "X";
			}

			if (this.checkBox_TypeOfReturn_Final.Checked)
			{
				rprtForm940.xrLabel_Page1_TypeOfReturn_Final.Text = "X";
			}

			// These two strings are reused as out targets for every ParseWholeFraction call below.
			// Resetting them before each call only keeps them assigned.
			string strWhole, strFraction;

			// The nine single-character boxes take characters 0, 1 and 3 to 9, and index 2 is
			// never copied. For example, "12-3456789" fills the boxes with 1 to 9. Each length
			// check keeps a short ID from indexing past its end, leaving the later boxes
			// unwritten.
			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 1)
				rprtForm940.xrLabel_Page1_EmployerIdNumber1.Text = rtnThis_EmployerInfo.strEmployerIdNumber[0].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 2)
				rprtForm940.xrLabel_Page1_EmployerIdNumber2.Text = rtnThis_EmployerInfo.strEmployerIdNumber[1].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 4)
				rprtForm940.xrLabel_Page1_EmployerIdNumber3.Text = rtnThis_EmployerInfo.strEmployerIdNumber[3].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 5)
				rprtForm940.xrLabel_Page1_EmployerIdNumber4.Text = rtnThis_EmployerInfo.strEmployerIdNumber[4].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 6)
				rprtForm940.xrLabel_Page1_EmployerIdNumber5.Text = rtnThis_EmployerInfo.strEmployerIdNumber[5].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 7)
				rprtForm940.xrLabel_Page1_EmployerIdNumber6.Text = rtnThis_EmployerInfo.strEmployerIdNumber[6].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 8)
				rprtForm940.xrLabel_Page1_EmployerIdNumber7.Text = rtnThis_EmployerInfo.strEmployerIdNumber[7].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 9)
				rprtForm940.xrLabel_Page1_EmployerIdNumber8.Text = rtnThis_EmployerInfo.strEmployerIdNumber[8].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 10)
				rprtForm940.xrLabel_Page1_EmployerIdNumber9.Text = rtnThis_EmployerInfo.strEmployerIdNumber[9].ToString();

			// Page 2 takes the ID text whole, including whatever character sits at index 2.
			rprtForm940.xrLabel_Page2_EmployerIdNumber.Text = rtnThis_EmployerInfo.strEmployerIdNumber;

			// The voucher splits the ID into the first two characters and everything after index
			// 2. For example, "12-3456789" gives "12" and "3456789".
			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 2)
				rprtForm940.xrLabel_Voucher_EmployerIdNumberPart1.Text = rtnThis_EmployerInfo.strEmployerIdNumber[0].ToString() + rtnThis_EmployerInfo.strEmployerIdNumber[1].ToString();

			if (rtnThis_EmployerInfo.strEmployerIdNumber.Length >= 4)
				rprtForm940.xrLabel_Voucher_EmployerIdNumberPart2.Text = rtnThis_EmployerInfo.strEmployerIdNumber.Remove(0, 3);

			// One chained assignment gives the company name to page 1, page 2 and the voucher.
			rprtForm940.xrLabel_Page1_CompanyName.Text = 
				rprtForm940.xrLabel_Page2_CompanyName.Text =
				rprtForm940.xrLabel_Voucher_CompanyName.Text =
				rtnThis_EmployerInfo.strCompanyName;

			rprtForm940.xrLabel_Page1_TradeName.Text = rtnThis_EmployerInfo.strTradeName;
			// The two address lines are joined with a single space. If the second line is empty,
			// the result still ends with that space.
			rprtForm940.xrLabel_Page1_Address.Text = 
				rprtForm940.xrLabel_Voucher_Address.Text = 
				rtnThis_EmployerInfo.strAddress1 + " " + rtnThis_EmployerInfo.strAddress2;
			rprtForm940.xrLabel_Page1_City.Text = rtnThis_EmployerInfo.strCity;
			rprtForm940.xrLabel_Page1_State.Text = rtnThis_EmployerInfo.strStateAbbreviation;
			rprtForm940.xrLabel_Page1_Zip.Text = rtnThis_EmployerInfo.strZip;

			rprtForm940.xrLabel_Voucher_CityStateZip.Text =
				rtnThis_EmployerInfo.strCity + " " + rtnThis_EmployerInfo.strStateAbbreviation + " " + rtnThis_EmployerInfo.strZip;

			// The state letters come straight from the two text boxes on this window, not from the
			// employer record.
			rprtForm940.xrLabel_Part1_StateAbbreviation_FirstLetter.Text = this.textBox_Part1_StateAbbreviationLetter1.Text;
			rprtForm940.xrLabel_Part1_StateAbbreviation_SecondLetter.Text = this.textBox_Part1_StateAbbreviationLetter2.Text;

			if (this.checkBox_Part1_MultiStateEmployer.Checked)
				rprtForm940.xrLabel_Part1_CheckMultiStateEmployer.Text = "X";

			if (this.checkBox_Part1_CreditReduction.Checked)
				rprtForm940.xrLabel_Part1_CheckCreditReduction.Text = "X";

			// Every amount box follows the same pattern: the box text is split by
			// ParseWholeFraction, and the two parts go to matching _Whole and _Fraction labels. An
			// empty box, or one equal to strZero, leaves both labels empty.
			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_TotalPaymentsToAllEmployees.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_TotalPaymentsToAllEmployees_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_TotalPaymentsToAllEmployees_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_PaymentsExemptFromFUTA.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_PaymentsExemptFromFUTA_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_PaymentsExemptFromFUTA_Fraction.Text = strFraction;

			if (this.checkBox_Part2_Exemption_FringeBenefits.Checked)
				rprtForm940.xrLabel_Part2_CheckExemptionType_FringeBenefits.Text = "X";

			if (this.checkBox_Part2_Exemption_GroupTermLifeInsuracne.Checked)
				rprtForm940.xrLabel_Part2_CheckExemptionType_GroupTermLifeInsurance.Text = "X";

			if (this.checkBox_Part2_Exemption_Retirement.Checked)
				rprtForm940.xrLabel_Part2_CheckExemptionType_RetirementPension.Text = "X";

			if (this.checkBox_Part2_Exemption_DependentCare.Checked)
				rprtForm940.xrLabel_Part2_CheckExemptionType_DependentCare.Text = "X";

			if (this.checkBox_Part2_Exemption_Other.Checked)
				rprtForm940.xrLabel_Part2_CheckExemptionType_Other.Text = "X";

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_PaymentsExcessOf7000.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_PaymentsExcessOf7000_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_PaymentsExcessOf7000_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_Subtotal.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_Subtotal_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_Subtotal_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_TotalTaxableFUTA.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_TotalTaxableFUTA_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_TotalTaxableFUTA_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_TotalTaxableFUTA_b4July1st2011.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_TotalTaxableFUTA_b4July1st2011_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_TotalTaxableFUTA_afterJune30th2011.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_TotalTaxableFUTA_afterJune30th2011_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_TotalCalculatedFUTATax_b4July1st2011.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_TotalCalculatedFUTATax_b4July1st2011_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_TotalCalculatedFUTATax_afterJune30th2011.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_TotalCalculatedFUTATax_afterJune30th2011_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part2_FUTATaxBeforeAdjustment.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part2_FUTATaxBeforeAdjustment_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part2_FUTATaxBeforeAdjustment_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part3_Box9.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part3_Box9_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part3_Box9_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part3_Box10.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part3_Box10_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part3_Box10_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part3_Box11.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part3_Box11_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part3_Box11_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part4_TotalFUTAAfterAdjustment.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part4_TotalFUTAAfterAdjustment_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part4_TotalFUTAAfterAdjustment_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part4_FUTATaxDepositedForTheYear.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part4_FUTATaxDepositedForTheYear_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part4_FUTATaxDepositedForTheYear_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part4_BalanceDue.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part4_BalanceDue_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part4_BalanceDue_Fraction.Text = strFraction;

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part4_Overpayment.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part4_Overpayment_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part4_Overpayment_Fraction.Text = strFraction;

			if (this.checkBox_Part4_ApplyToNextReturn.Checked)
				rprtForm940.xrLabel_Part4_CheckApplyToNextReturn.Text = "X";

			if (this.checkBox_Part4_SendRefund.Checked)
				rprtForm940.xrLabel_Part4_CheckSendRefund.Text = "X";

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part5_Box16a.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part5_Box16a_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part5_Box16a_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part5_Box16b.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part5_Box16b_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part5_Box16b_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part5_Box16c.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part5_Box16c_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part5_Box16c_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part5_Box16d.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part5_Box16d_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part5_Box16d_Fraction.Text = strFraction;		

			strWhole = "";
			strFraction = "";
			ParseWholeFraction(this.numericTextBox_Part5_TotalTaxLiabilityForTheYear.Text, out strWhole, out strFraction);
			rprtForm940.xrLabel_Part5_TotalTaxLiabilityForTheYear_Whole.Text = strWhole;
			rprtForm940.xrLabel_Part5_TotalTaxLiabilityForTheYear_Fraction.Text = strFraction;		

			// Voucher dollars and cents are derived from the balance-due text by number
			// conversion, not from the whole and fraction strings above.
			double dBalanceDue = this.MyConvertToDouble(numericTextBox_Part4_BalanceDue.Text);
			// The cast truncates toward zero. For example, 1234.56 gives 1234 dollars, and the
			// remainder 0.56 times 100 gives about 56.
			int nDollars = (int) dBalanceDue;
			double dCents = dBalanceDue - nDollars;
			dCents *= 100.0;
			// Convert.ToInt32 rounds to the nearest integer, which absorbs floating-point error
			// such as 55.999999 becoming 56.
			int nCents = Convert.ToInt32(dCents);

			rprtForm940.xrLabel_Voucher_Dollars.Text = nDollars.ToString();
			rprtForm940.xrLabel_Voucher_Cents.Text = nCents.ToString();

			// A one-digit cents value gets a leading zero, so 5 prints as "05". A negative balance
			// gives a value such as "-56", which is already longer than one character and is left
			// as is.
			if (rprtForm940.xrLabel_Voucher_Cents.Text.Length < 2)
			{
				rprtForm940.xrLabel_Voucher_Cents.Text = "0" + rprtForm940.xrLabel_Voucher_Cents.Text;
			}

			// Preparer details are read through the 941 form's ReadPreparerInfo from this window's
			// m_dsMaster, into a PreparerInformation object created here.
			Forms_941_Form_PreparerInfo.PreparerInformation rtnThis_PreparerInformation;

			rtnThis_PreparerInformation = new Forms_941_Form_PreparerInfo.PreparerInformation();

			Forms_941_Form.ReadPreparerInfo( this.m_dsMaster, ref rtnThis_PreparerInformation );

			rprtForm940.xrLabel_Preparer_PreparerName.Text = rtnThis_PreparerInformation.m_strPreparerName;
			rprtForm940.xrLabel_Preparer_FirmName.Text = rtnThis_PreparerInformation.m_strFirmName;
			rprtForm940.xrLabel_Preparer_Address.Text = rtnThis_PreparerInformation.m_strAddress;
			rprtForm940.xrLabel_Preparer_City.Text = rtnThis_PreparerInformation.m_strCity;
			rprtForm940.xrLabel_Preparer_State.Text = rtnThis_PreparerInformation.m_strState;
			rprtForm940.xrLabel_Preparer_ZipCode.Text = rtnThis_PreparerInformation.m_strZipCode;
			rprtForm940.xrLabel_Preparer_PTIN.Text = rtnThis_PreparerInformation.m_strPTIN;
			rprtForm940.xrLabel_Preparer_EIN.Text = rtnThis_PreparerInformation.m_strEIN;
			rprtForm940.xrLabel_Preparer_Phone.Text = rtnThis_PreparerInformation.m_strPhone;
			
		}

		/// <summary>
		/// Splits an amount string at its first "." into whole and fraction text for the two-part
		/// boxes on the form. An input without a point gets "00" as its fraction. For example,
		/// "1234" gives "1234" and "00", and "12.5" gives "12" and "5", with no padding added to
		/// the fraction.
		/// </summary>
		private void ParseWholeFraction(string strNumber, out string strWhole, out string strFraction)
		{
			strWhole = "";
			strFraction = "";

			//	 "0.00" -> ""	""
			if( strZero == strNumber )
			{
				// Both outputs have already been set to empty, so returning here leaves both
				// labels blank.
				return;
			}

			//	"" -> ""	""
			if( "" == strNumber )
			{
				return;
			}

			// A minus sign found anywhere in the string marks the amount as negative. Its position
			// is not checked.
			bool bHashMinus = false;
			int nLocation = 0;
			nLocation = strNumber.IndexOf("-");
			if (nLocation >= 0)
			{
				bHashMinus = true;
			}

			// Only the first "." is used. Removing from the point onward gives the whole part, and
			// removing up to and including the point gives the fraction part.
			nLocation = strNumber.IndexOf(".");
			if( nLocation >= 0 )
			{
				int nStartCopyIndex = nLocation;
				int nLen = strNumber.Length - nStartCopyIndex;
				// For "-12.5" the point is at index 3, so nLen is 2 and strWhole becomes "-12",
				// while strFraction becomes "5".
				strWhole = strNumber.Remove(nLocation, nLen);
				strFraction = strNumber.Remove(0, nStartCopyIndex + 1);
			}
			else
			{
				strWhole = strNumber;
				strFraction = "00";
			}

			// A negative amount is wrapped in brackets across the two parts. Continuing the
			// example, "-12" becomes "[12" and "5" becomes "5]", so the pair prints as [12 and 5].
			if(bHashMinus)
			{
				strWhole = strWhole.Replace("-", "[");
				strFraction = strFraction + "]";
			}
		}
	}
}
