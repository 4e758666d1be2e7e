/*
 * Prints checks on check stock for the chosen employees and pay period. RunReport fills default
 * options and opens the options dialog with the checks screen attached. BuildReport collects the
 * live checks of selected employees whose pay date falls in the period. It reports an empty
 * selection or one over the limit through its ref flags, which match the two warning methods.
 * Otherwise it sorts the checks and adds one filled single-check report per check to a combined
 * report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// The "Check Printing" report page: prints the checks of the chosen employees and period on
	/// check stock.
	/// </summary>
	public class Reports_CheckPrinting_Report : Reports_Page
	{
		/// <summary>
		/// BuildReport refuses the job when more than this many checks are selected; exactly 500
		/// still prints.
		/// </summary>
		private const int nMaxChecksInOnePrintJob = 500;

		/// <summary>
		/// The choices of Reports_CheckPrinting_Report_Options.
		/// </summary>
		public class ReportOptions
		{
			public DateTime dtBeginDate;
			public DateTime dtEndDate;
			public string strEmployeeId;
			public bool bGenerateReportForAllEmployees;
			public ArrayList arrSelectedEmployees;
			public bool bSortCheckNumberChecked;
			public bool bSortLastNameChecked;
			public bool bSortFirstNameChecked;
			public bool bReverseOrder;
			public bool bPrintLeaveHours;
		}

		public Reports_CheckPrinting_Report()
			: base("Check Printing", "Print checks...")
		{
		}

		/// <summary>
		/// The options dialog prints the chosen checks through the checks screen when OK is pressed.
		/// </summary>
		protected override void RunReport()
		{
			ReportOptions reportOptions = new ReportOptions();
			reportOptions.dtBeginDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportBeginDate);
			reportOptions.dtEndDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportEndDate);
			reportOptions.strEmployeeId = "";
			reportOptions.arrSelectedEmployees = new ArrayList();
			// Check-number order and leave hours start on; the name sorts and bReverseOrder keep
			// their default of false.
			reportOptions.bSortCheckNumberChecked = true;
			reportOptions.bPrintLeaveHours = true;

			Reports_CheckPrinting_Report_Options dlg = new Reports_CheckPrinting_Report_Options(m_dsEmployees, m_dsChecks, reportOptions);
			// The dialog is handed the checks screen, since BuildReport takes a ChecksForm to fill
			// each check.
			dlg.ChecksScreen = m_frmMain.frmChecks;
			MyUtilities.CenterChildFormWithinParent(dlg, m_frmMain);
			// The dialog result is not read here.
			dlg.ShowDialog();
		}

		/// <summary>
		/// True when a live check of the employee has its pay date in [begin, end].
		/// </summary>
		internal static bool DoesEmployeeHaveChecksInSpecifiedDateRange(DataSet3 dsChecks, string strEmployeeId, DateTime dtBeginDate, DateTime dtEndDate)
		{
			DataSet3.ChecksDataTable checksTable = dsChecks.Checks;
			foreach (DataRow row in checksTable.Rows)
			{
				// Deleted rows are skipped before any field is read, since reading a deleted
				// DataRow's current values throws.
				if (DataRowState.Deleted == row.RowState || row[checksTable.EmployeeIdColumn].ToString() != strEmployeeId)
					continue;
				DateTime dtPayDate = MyUtilities.MyConvertToDateTime(row[checksTable.PayDateColumn].ToString());
				// Only the date parts are compared and both ends are inclusive, so a check paid at
				// any time on the end date counts.
				if (dtPayDate.Date >= dtBeginDate.Date && dtPayDate.Date <= dtEndDate.Date)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Builds one report holding every check the options select, each filled as ChecksForm
		/// fills a single printed check.
		/// </summary>
		internal static void BuildReport(ChecksForm frmChecks, DataSet3 dsChecks, ref XtraReport_PrintCheck_2 rprtPrintChecks, ReportOptions reportOptions,
			ref bool bAreThereAnyChecksToPrint, ref bool bDidWeExceedMaximumAllowableNumberOfChecks, DataSet2 dsEmployees)
		{
			DataSet3.ChecksDataTable checksTable = dsChecks.Checks;
			List<DataRow> arrChecks = new List<DataRow>();
			foreach (DataRow row in checksTable.Rows)
			{
				// Same filter as DoesEmployeeHaveChecksInSpecifiedDateRange, but it accepts any
				// selected employee.
				if (DataRowState.Deleted == row.RowState || !IsEmployeeSelected(reportOptions, row[checksTable.EmployeeIdColumn].ToString()))
					continue;
				DateTime dtPayDate = MyUtilities.MyConvertToDateTime(row[checksTable.PayDateColumn].ToString());
				if (dtPayDate.Date >= reportOptions.dtBeginDate.Date && dtPayDate.Date <= reportOptions.dtEndDate.Date)
					arrChecks.Add(row);
			}
			// Both flags are set on every call before any early return, so the caller can test
			// them even when no report was built; rprtPrintChecks is then left as passed in.
			bAreThereAnyChecksToPrint = arrChecks.Count > 0;
			bDidWeExceedMaximumAllowableNumberOfChecks = arrChecks.Count > nMaxChecksInOnePrintJob;
			if (!bAreThereAnyChecksToPrint || bDidWeExceedMaximumAllowableNumberOfChecks)
				return;

			IEnumerable<DataRow> sortedChecks;
			// Last-name order wins when both name boxes are set, and names compare
			// case-insensitively in the current culture, so "smith Ann" comes before "Smith Bob".
			// Otherwise check numbers sort as numbers, so 9 comes before 10. OrderBy is stable, so
			// checks of one employee keep table order.
			if (reportOptions.bSortLastNameChecked || reportOptions.bSortFirstNameChecked)
				sortedChecks = arrChecks.OrderBy(row => GetEmployeeSortName(dsEmployees, row[checksTable.EmployeeIdColumn].ToString(), reportOptions.bSortLastNameChecked), StringComparer.CurrentCultureIgnoreCase);
			else
				sortedChecks = arrChecks.OrderBy(row => MyUtilities.MyConvertStringToDouble(row[checksTable.CheckNumberColumn].ToString()));
			// Reversing after the stable sort flips ties too, so one employee's checks also come
			// out in reverse table order.
			if (reportOptions.bReverseOrder)
				sortedChecks = sortedChecks.Reverse();

			// A fresh combined report replaces whatever the caller passed in, but only when there
			// is something to print.
			rprtPrintChecks = new XtraReport_PrintCheck_2();
			foreach (DataRow row in sortedChecks)
			{
				string strCheckId = row[checksTable.CheckIdColumn].ToString();
				XtraReport_PrintCheck rprtPrintCheck = new XtraReport_PrintCheck();
				// Each check is shown in the details pane before its values are filled, so after
				// the loop the pane has been asked to show the last check in print order.
				frmChecks.ShowCheckInDetailsPane(strCheckId);
				frmChecks.FillPrintedCheckValues(strCheckId, rprtPrintCheck);
				foreach (XRControl label in new XRControl[] { rprtPrintCheck.xrLabel_Stub1_VacHours, rprtPrintCheck.xrLabel_Stub1_VacHoursCaption, rprtPrintCheck.xrLabel_Stub1_SickHours, rprtPrintCheck.xrLabel_Stub1_SickHoursCaption,
					rprtPrintCheck.xrLabel_Stub2_VacHours, rprtPrintCheck.xrLabel_Stub2_VacHoursCaption, rprtPrintCheck.xrLabel_Stub2_SickHours, rprtPrintCheck.xrLabel_Stub2_SickHoursCaption })
				{
					// Labels that the fill already hid stay hidden; with leave hours off, all
					// eight are hidden.
					label.Visible = label.Visible && reportOptions.bPrintLeaveHours;
				}
				rprtPrintChecks.AddCheck(rprtPrintCheck);
			}
		}

		/// <summary>
		/// With all employees chosen the list is ignored; otherwise ids must match strItemId
		/// exactly, and an empty list selects nobody.
		/// </summary>
		private static bool IsEmployeeSelected(ReportOptions reportOptions, string strEmployeeId)
		{
			if (reportOptions.bGenerateReportForAllEmployees)
				return true;
			foreach (MyComboBoxItem item in reportOptions.arrSelectedEmployees)
			{
				if (item.strItemId == strEmployeeId)
					return true;
			}
			return false;
		}

		/// <summary>
		/// "Last First" or "First Last", as the sort asks.
		/// </summary>
		private static string GetEmployeeSortName(DataSet2 dsEmployees, string strEmployeeId, bool bLastNameFirst)
		{
			// A linear search runs once per sort key. A missing or deleted employee gets an empty
			// name and so sorts ahead of all others in ascending order.
			DataSet2.EmployeeBasicInformationDataTable employeesTable = dsEmployees.EmployeeBasicInformation;
			foreach (DataRow row in employeesTable.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[employeesTable.EmployeeIdColumn].ToString() == strEmployeeId)
				{
					string strFirst = row[employeesTable.FirstNameColumn].ToString();
					string strLast = row[employeesTable.LastNameColumn].ToString();
					return bLastNameFirst ? strLast + " " + strFirst : strFirst + " " + strLast;
				}
			}
			return "";
		}

		internal static void NoChecksForSelectedEmployeesInSpecifiedPeriodHandler()
		{
			MessageBox.Show("There are no payroll checks for the selected employees in the specified period.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		internal static void ChecksExceedMaxHandler()
		{
			MessageBox.Show("Too many checks are selected to print at once. Please select a shorter period or fewer employees.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
