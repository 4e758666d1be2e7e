/*
 * Loads scanned page images for the 941 report from the folder holding the running assembly, and
 * shows or hides whole report pages by setting Visible on their labels and picture boxes.
 * ShowThisPageBitmapFromBitmapsFolder chooses one of four picture boxes by page number and reads
 * the relative image paths from the form's strForm941Page1Path to strForm941Page4Path fields. The
 * ShowHidePage methods set every control they list on pages 1, 2 or 3 to one flag, and that
 * includes the page's picture box. Calling ShowHidePageN with false after loading a bitmap
 * therefore hides the image again, so the order of calls decides what appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace PayrollMate
{
	/// <summary>
	///941 form
	/// </summary>
	public partial class Forms_941_Form : System.Windows.Forms.Form
	
	{
        /// <summary>
        /// Loads the image for one page into that page's picture box and makes the box visible,
        /// leaving the rest of the page's controls as they were.
        /// </summary>
        void ShowThisPageBitmapFromBitmapsFolder(XtraReport_Form941 rprtForm941, int nPageNumber)
        {
            // Location is the full path of the assembly file, file name included, so the name has
            // to be cut off to get the folder.
            string strProjectBitmapsFolder = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Keeps everything up to and including the last backslash, e.g. "C:\App\Payroll.exe"
            // gives j = 6, then 7, and Remove(7, 11) leaves "C:\App\"; with no backslash j becomes
            // 0 and the string is emptied, so the page path is used as given.
            int j = strProjectBitmapsFolder.LastIndexOf("\\");
            j++;
            strProjectBitmapsFolder = strProjectBitmapsFolder.Remove(j, strProjectBitmapsFolder.Length - j);
            
            // A missing or unreadable image file throws inside FromFile and is swallowed here, so
            // the picture box keeps its old image and the Visible assignment after it is not
            // reached.
            try
            {
                // Only 1, 2 and 3 are tested; 4 and any other value, including 0 or a negative
                // number, fall through to the page 4 branch.
                if (1 == nPageNumber)
                {
                    // The relative path is appended straight to the folder, which already ends in
                    // a backslash. Image.FromFile keeps the file open for as long as the image
                    // exists.
                    rprtForm941.xrPictureBox_Page1.Image = System.Drawing.Image.FromFile(strProjectBitmapsFolder + strForm941Page1Path);
                    rprtForm941.xrPictureBox_Page1.Visible = true;
                }
                else if (2 == nPageNumber)
                {
                    rprtForm941.xrPictureBox_Page2.Image = System.Drawing.Image.FromFile(strProjectBitmapsFolder + strForm941Page2Path);
                    rprtForm941.xrPictureBox_Page2.Visible = true;
                }
                else if (3 == nPageNumber)
                {
                    rprtForm941.xrPictureBox_Page3.Image = System.Drawing.Image.FromFile(strProjectBitmapsFolder + strForm941Page3Path);
                    rprtForm941.xrPictureBox_Page3.Visible = true;
                }
                else
                {
                    // Reached for page 4 and for every page number outside 1 to 3.
                    rprtForm941.xrPictureBox_Page4.Image = System.Drawing.Image.FromFile(strProjectBitmapsFolder + strForm941Page4Path);
                    rprtForm941.xrPictureBox_Page4.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every listed page 1 control to the same visibility: the header, the employer data,
        /// each Part 1 amount split into whole and fraction labels, and the notice and demo labels,
        /// so those notices appear whenever the page is shown.
        /// </summary>
        void ShowHidePage1(XtraReport_Form941 rprtForm941, bool bVisible)
        {
            // The "not updated yet" and demo labels share the page flag, so a caller that doesn't
            // want them shown has to hide them again after showing the page.
            rprtForm941.xrLabel_FormNotUpdatedYet.Visible = bVisible;
            rprtForm941.xrLabel_Demo_Page1_1.Visible = bVisible;
            rprtForm941.xrLabel_Demo_Page1_2.Visible = bVisible;
            // Hiding page 1 also hides a bitmap loaded earlier by
            // ShowThisPageBitmapFromBitmapsFolder.
            rprtForm941.xrPictureBox_Page1.Visible = bVisible;
            // All four quarter check labels get the same value, so choosing one quarter has to
            // happen after this call, or it is undone.
            rprtForm941.xrLabel_Page1_CheckQuarter4.Visible = bVisible;
            rprtForm941.xrLabel_Page1_CheckQuarter3.Visible = bVisible;
            rprtForm941.xrLabel_Page1_CheckQuarter2.Visible = bVisible;
            rprtForm941.xrLabel_Page1_CheckQuarter1.Visible = bVisible;
            rprtForm941.xrLabel_Page1_Zip.Visible = bVisible;
            rprtForm941.xrLabel_Page1_State.Visible = bVisible;
            rprtForm941.xrLabel_Page1_City.Visible = bVisible;
            rprtForm941.xrLabel_Page1_Address.Visible = bVisible;
            rprtForm941.xrLabel_Page1_TradeName.Visible = bVisible;
            rprtForm941.xrLabel_Page1_CompanyName.Visible = bVisible;
            // The employer ID is spread over nine labels, one per digit box, and every one of them
            // follows the flag.
            rprtForm941.xrLabel_Page1_EmployerIdNumber9.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber8.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber7.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber6.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber5.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber4.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber3.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber2.Visible = bVisible;
            rprtForm941.xrLabel_Page1_EmployerIdNumber1.Visible = bVisible;
            rprtForm941.xrLabel_Part1_CheckNoWagesSubjectToSS.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Wages_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_IncomeTaxWithheld_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_IncomeTaxWithheld_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Wages_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_NumberOfEmployees.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TaxableMedicareFraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TaxableSSTips_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TaxableSSWages_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TaxableMedicare_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TaxableSSTips_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TaxableSSWages_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_SSWagesTax_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_SSTipsTax_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_MedicareTax_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_MedicareTax_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_SSTipsTax_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_SSWagesTax_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalSSandMedicare_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalSSandMedicare_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalTaxBeforeAdjustment_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalTaxBeforeAdjustment_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Adjustment7a_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Adjustment7b_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Adjustment7c_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Adjustment7c_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Adjustment7b_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Adjustment7a_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalDeposits_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalTaxAfterAdjustments_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalAdjustments_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalDeposits_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalTaxAfterAdjustments_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_TotalAdjustments_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_CheckSendRefund.Visible = bVisible;
            rprtForm941.xrLabel_Part1_CheckApplyToNextReturn.Visible = bVisible;
            rprtForm941.xrLabel_Part1_BalanceDue_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Overpayment_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Overpayment_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_BalanceDue_Whole.Visible = bVisible;
            // This label follows the page flag together with the data fields.
            rprtForm941.xrLabel_IRS3Letter_1.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Cobra_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Cobra_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_NumberOfIndividualsReceivedCobra.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Line13_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Line13_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Form4029.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part1_Section3121qNotice_TaxDueOnUnreportedTips_Fraction.Visible = bVisible;
        }

        /// <summary>
        /// Page 2 counterpart of ShowHidePage1. It covers the page 2 header with the employer ID
        /// and company name, the Part 2 deposit schedule, the Part 5 signature, date and phone
        /// fields, and the paid preparer block. Every listed control gets bVisible, the picture box
        /// included.
        /// </summary>
        void ShowHidePage2(XtraReport_Form941 rprtForm941, bool bVisible)
        {
            rprtForm941.xrLabel_Demo_Page2_1.Visible = bVisible;
            rprtForm941.xrLabel_Demo_Page2_2.Visible = bVisible;
            rprtForm941.xrPictureBox_Page2.Visible = bVisible;
            rprtForm941.xrLabel_Page2_EmployerIdNumber.Visible = bVisible;
            rprtForm941.xrLabel_Page2_CompanyName.Visible = bVisible;
            rprtForm941.xrLabel_Part5_PhonePart3.Visible = bVisible;
            rprtForm941.xrLabel_Part5_PhonePart2.Visible = bVisible;
            rprtForm941.xrLabel_Part5_PhonePart1.Visible = bVisible;
            rprtForm941.xrLabel_Part5_DateYear.Visible = bVisible;
            rprtForm941.xrLabel_Part5_DateDay.Visible = bVisible;
            rprtForm941.xrLabel_Part5_DateMonth.Visible = bVisible;
            rprtForm941.xrLabel_Part5_NameAndTitle.Visible = bVisible;
            // The three depositor type check labels get the same value, so choosing one of them
            // has to happen after this call.
            rprtForm941.xrLabel_Part2_CheckYouWereSemiWeeklyDepositor.Visible = bVisible;
            rprtForm941.xrLabel_Part2_CheckYouWereMonthlyDepositor.Visible = bVisible;
            rprtForm941.xrLabel_Part2_CheckLine10IsLessThan2500.Visible = bVisible;
            rprtForm941.xrLabel_Part2_TotalTax_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part2_Month3Tax_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part2_Month2Tax_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part2_TotalTax_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part2_Month3Tax_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part2_Month2Tax_Whole.Visible = bVisible;
            rprtForm941.xrLabel_Part2_Month1Tax_Fraction.Visible = bVisible;
            rprtForm941.xrLabel_Part2_Month1Tax_Whole.Visible = bVisible;
            // Both state letter labels follow the page flag.
            rprtForm941.xrLabel_Part2_StateLetter2.Visible = bVisible;
            rprtForm941.xrLabel_Part2_StateLetter1.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_PreparerName.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_FirmName.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_Address.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_City.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_State.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_ZipCode.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_PTIN.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_EIN.Visible = bVisible;
            rprtForm941.xrLabel_Preparer_Phone.Visible = bVisible;
        }

        /// <summary>
        /// Page 3 counterpart covering the payment voucher: company name and address, the amount in
        /// dollars and cents, and the employer ID in two parts. The four quarter selection picture
        /// boxes all get bVisible, so showing the page makes all four visible until a caller hides
        /// the quarters not chosen.
        /// </summary>
        void ShowHidePage3(XtraReport_Form941 rprtForm941, bool bVisible)
        {
            rprtForm941.xrLabel_Demo_Page3.Visible = bVisible;
            rprtForm941.xrPictureBox_Page3.Visible = bVisible;
            // These are picture boxes, not labels, so a quarter is marked by an image being
            // visible.
            rprtForm941.xrPictureBox_Voucher_SelectQuarter4.Visible = bVisible;
            rprtForm941.xrPictureBox_Voucher_SelectQuarter3.Visible = bVisible;
            rprtForm941.xrPictureBox_Voucher_SelectQuarter2.Visible = bVisible;
            rprtForm941.xrPictureBox_Voucher_SelectQuarter1.Visible = bVisible;
            rprtForm941.xrLabel_Voucher_CityStateZip.Visible = bVisible;
            rprtForm941.xrLabel_Voucher_Address.Visible = bVisible;
            rprtForm941.xrLabel_Voucher_CompanyName.Visible = bVisible;
            rprtForm941.xrLabel_Voucher_Cents.Visible = bVisible;
            rprtForm941.xrLabel_Voucher_Dollars.Visible = bVisible;
            rprtForm941.xrLabel_Voucher_EmployerIdNumberPart2.Visible = bVisible;
            rprtForm941.xrLabel_Voucher_EmployerIdNumberPart1.Visible = bVisible;
        }
	}
}
