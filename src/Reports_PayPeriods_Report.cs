namespace PayrollMate
{
	/// <summary>
	/// The "Pay Periods" page of the reports window.
	/// </summary>
	public class Reports_PayPeriods_Report : Reports_Page
	{
		public Reports_PayPeriods_Report()
			: base("Pay Periods", "Preview report...")
		{
		}
	}
}
