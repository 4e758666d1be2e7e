namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Totals" page of the reports window.
	/// </summary>
	public class Reports_PayrollTotals_Report : Reports_Page
	{
		public Reports_PayrollTotals_Report()
			: base("Payroll Totals", "Preview report...")
		{
		}
	}
}
