namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Details" page of the reports window.
	/// </summary>
	public class Reports_PayrollDetails_Report : Reports_Page
	{
		public Reports_PayrollDetails_Report()
			: base("Payroll Details", "Preview report...")
		{
		}
	}
}
