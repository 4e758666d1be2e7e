using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The "Export Payroll Data to Quicken (QIF)" page of the reports window: the chosen employees'
	/// checks of a period as bank transactions of a QIF file.
	/// </summary>
	public class Reports_ExportPayrollToQIF_Report : Reports_ExportPage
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
			: base("Export Payroll Data to Quicken (QIF)", "Export...", false)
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
			SaveExportFile("Quicken Interchange Format (*.qif)|*.qif", "Payroll.qif", strPath => WriteFile(strPath, reportOptions));
		}

		/// <summary>
		/// A transaction a check: the net pay out of the bank account, split into the gross wages
		/// (the chosen Quicken category) and the taxes and deductions withheld from them.
		/// </summary>
		internal void WriteFile(string strFilePath, ReportOptions reportOptions)
		{
			using (StreamWriter sw = new StreamWriter(strFilePath, false))
			{
				sw.WriteLine("!Type:Bank");
				foreach (DataRow check in ChecksOfPeriod(reportOptions.dtBeginDate, reportOptions.dtEndDate,
					reportOptions.bGenerateReportForAllEmployees ? null : reportOptions.arrSelectedEmployees.Cast<MyComboBoxItem>().Select(item => item.strItemId)))
				{
					sw.WriteLine("D" + PayDateText(check));
					sw.WriteLine("T" + AmountText(-Num(check, "NetPay")));
					sw.WriteLine("N" + check["CheckNumber"].ToString());
					sw.WriteLine("P" + EmployeeName(check));
					if ("" != reportOptions.strQuickenCategoryName)
					{
						sw.WriteLine("L" + reportOptions.strQuickenCategoryName);
					}
					sw.WriteLine("S" + reportOptions.strQuickenCategoryName);
					sw.WriteLine("$" + AmountText(-Num(check, "TotalIncome")));
					foreach (bool bTaxes in new bool[] { true, false })
					{
						foreach (ItemLine line in DetailLines(check, bTaxes))
						{
							if (3 != line.nKind)
							{
								sw.WriteLine("S" + line.strTitle);
								sw.WriteLine("$" + AmountText(line.dAmount));
							}
						}
					}
					sw.WriteLine("^");
				}
			}
		}
	}
}
