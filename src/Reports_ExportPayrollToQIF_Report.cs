using System;
using System.Collections;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The "Export Payroll Data to Quicken (QIF)" page of the reports window.
	/// </summary>
	public class Reports_ExportPayrollToQIF_Report : Reports_Page
	{
		/// <summary>
		/// The choices of Reports_ExportPayrollToQIF_Report_Options.
		/// </summary>
		public class ReportOptions
		{
			public DateTime dtBeginDate;
			public DateTime dtEndDate;
			public bool bGenerateReportForAllEmployees;
			public string strEmployeeId;
			public ArrayList arrSelectedEmployees;
			public string strQuickenCategoryName;
		}

		public Reports_ExportPayrollToQIF_Report()
			: base("Export Payroll Data to Quicken (QIF)", "Export...")
		{
		}

		protected override void RunReport()
		{
			ReportOptions reportOptions = new ReportOptions();
			reportOptions.dtBeginDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportBeginDate);
			reportOptions.dtEndDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportEndDate);
			reportOptions.strEmployeeId = "";
			reportOptions.arrSelectedEmployees = new ArrayList();
			reportOptions.strQuickenCategoryName = "Wages";

			Reports_ExportPayrollToQIF_Report_Options dlg = new Reports_ExportPayrollToQIF_Report_Options(m_dsCompany, m_dsEmployees, m_dsChecks, reportOptions);
			MyUtilities.CenterChildFormWithinParent(dlg, m_frmMain);
			if (DialogResult.OK != dlg.ShowDialog())
			{
				return;
			}
			ExportToQIF(dlg.reportOptions);
		}

		private void ExportToQIF(ReportOptions reportOptions)
		{
			throw new NotImplementedException();
		}
	}
}
