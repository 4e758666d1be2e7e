/*
 * Shows or hides whole pages of a Form 941 report by setting one Visible flag on a fixed set of
 * its picture boxes and labels. One helper covers page 2 and the other covers page 3 and its
 * voucher fields. Both take the report and the flag and change nothing else, so they can be called
 * in any order or repeatedly.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using PmHelper.Pmw;

namespace PayrollMate
{
	public partial class StateForms_Illinois : System.Windows.Forms.Form
	{
		#region Form 941
		/// <summary>
		/// Applies one flag to the page 2 background image and to each value printed over it, so
		/// the image and its filled-in fields appear or vanish together.
		/// </summary>
		private void ShowHidePage2(XtraReport_Form941 rprtForm941, bool bVisible)
		{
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
			// The Part 2 depositor checkboxes, monthly tax amounts and state letters follow the
			// same flag as the rest of page 2; each amount is split into whole and fraction
			// labels, and both halves are set.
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
			rprtForm941.xrLabel_Part2_StateLetter2.Visible = bVisible;
			rprtForm941.xrLabel_Part2_StateLetter1.Visible = bVisible;
		}

		/// <summary>
		/// Does for page 3 what ShowHidePage2 does for page 2, covering its background image, the
		/// quarter-selection images and the voucher fields.
		/// </summary>
		private void ShowHidePage3(XtraReport_Form941 rprtForm941, bool bVisible)
		{
			rprtForm941.xrPictureBox_Page3.Visible = bVisible;
			// All four quarter images get the same flag, so a call with true makes each of them
			// visible; this method does not pick a quarter.
			rprtForm941.xrPictureBox_Voucher_SelectQuarter4.Visible = bVisible;
			rprtForm941.xrPictureBox_Voucher_SelectQuarter3.Visible = bVisible;
			rprtForm941.xrPictureBox_Voucher_SelectQuarter2.Visible = bVisible;
			rprtForm941.xrPictureBox_Voucher_SelectQuarter1.Visible = bVisible;
			rprtForm941.xrLabel_Voucher_CityStateZip.Visible = bVisible;
			rprtForm941.xrLabel_Voucher_Address.Visible = bVisible;
			rprtForm941.xrLabel_Voucher_CompanyName.Visible = bVisible;
			// Dollars and cents are separate labels, as are the two parts of the employer id
			// number, so both parts of each pair are set here.
			rprtForm941.xrLabel_Voucher_Cents.Visible = bVisible;
			rprtForm941.xrLabel_Voucher_Dollars.Visible = bVisible;
			rprtForm941.xrLabel_Voucher_EmployerIdNumberPart2.Visible = bVisible;
			rprtForm941.xrLabel_Voucher_EmployerIdNumberPart1.Visible = bVisible;
		}
		#endregion
	}
}
