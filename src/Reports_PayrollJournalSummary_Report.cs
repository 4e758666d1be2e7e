namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Journal Summary" page of the reports window.
	/// </summary>
	public class Reports_PayrollJournalSummary_Report : Reports_Page
	{
		public Reports_PayrollJournalSummary_Report()
			: base("Payroll Journal Summary", "Preview report...")
		{
		}
	}
}
