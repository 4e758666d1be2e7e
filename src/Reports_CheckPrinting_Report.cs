using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The "Check Printing" report page: prints the checks of the chosen employees and period on
	/// check stock.
	/// </summary>
	public class Reports_CheckPrinting_Report : Reports_Page
	{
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

		protected override void RunReport()
		{
			ReportOptions reportOptions = new ReportOptions();
			reportOptions.dtBeginDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportBeginDate);
			reportOptions.dtEndDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportEndDate);
			reportOptions.strEmployeeId = "";
			reportOptions.arrSelectedEmployees = new ArrayList();
			reportOptions.bSortCheckNumberChecked = true;
			reportOptions.bPrintLeaveHours = true;

			Reports_CheckPrinting_Report_Options dlg = new Reports_CheckPrinting_Report_Options(m_dsEmployees, m_dsChecks, reportOptions);
			MyUtilities.CenterChildFormWithinParent(dlg, m_frmMain);
			if (DialogResult.OK != dlg.ShowDialog())
			{
				return;
			}

			bool bAreThereAnyChecksToPrint = true;
			bool bDidWeExceedMaximumAllowableNumberOfChecks = false;
			XtraReport_PrintCheck_2 rprtPrintChecks = null;
			BuildReport(m_frmMain.frmChecks, m_dsChecks, ref rprtPrintChecks, dlg.reportOptions, ref bAreThereAnyChecksToPrint, ref bDidWeExceedMaximumAllowableNumberOfChecks, m_dsEmployees);
			if (false == bAreThereAnyChecksToPrint)
			{
				NoChecksForSelectedEmployeesInSpecifiedPeriodHandler();
				return;
			}
			if (bDidWeExceedMaximumAllowableNumberOfChecks)
			{
				ChecksExceedMaxHandler();
				return;
			}
			rprtPrintChecks.PrintingSystem.ShowMarginsWarning = false;
			rprtPrintChecks.PrintDialog();
		}

		/// <summary>
		/// True when a live check of the employee has its pay date in [begin, end].
		/// </summary>
		internal static bool DoesEmployeeHaveChecksInSpecifiedDateRange(DataSet3 dsChecks, string strEmployeeId, DateTime dtBeginDate, DateTime dtEndDate)
		{
			DataSet3.ChecksDataTable checksTable = dsChecks.Checks;
			foreach (DataRow row in checksTable.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[checksTable.EmployeeIdColumn].ToString() != strEmployeeId)
					continue;
				DateTime dtPayDate = MyUtilities.MyConvertToDateTime(row[checksTable.PayDateColumn].ToString());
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
			throw new NotImplementedException();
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
