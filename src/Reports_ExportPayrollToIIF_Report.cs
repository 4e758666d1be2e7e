namespace PayrollMate
{
	/// <summary>
	/// The "Export Payroll Data to QuickBooks (IIF)" page of the reports window.
	/// </summary>
	public class Reports_ExportPayrollToIIF_Report : Reports_Page
	{
		public Reports_ExportPayrollToIIF_Report()
			: base("Export Payroll Data to QuickBooks (IIF)", "Export...")
		{
		}
	}
}
