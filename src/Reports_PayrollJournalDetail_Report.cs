namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Journal Detail" page of the reports window.
	/// </summary>
	public class Reports_PayrollJournalDetail_Report : Reports_Page
	{
		public Reports_PayrollJournalDetail_Report()
			: base("Payroll Journal Detail", "Preview report...")
		{
		}
	}
}
