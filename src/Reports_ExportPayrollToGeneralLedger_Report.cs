namespace PayrollMate
{
	/// <summary>
	/// The "Export Payroll Data to General Ledger" page of the reports window.
	/// </summary>
	public class Reports_ExportPayrollToGeneralLedger_Report : Reports_Page
	{
		public Reports_ExportPayrollToGeneralLedger_Report()
			: base("Export Payroll Data to General Ledger", "Export...")
		{
		}
	}
}
