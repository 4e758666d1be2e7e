namespace PayrollMate
{
	/// <summary>
	/// The "Employee Earnings Total" page of the reports window.
	/// </summary>
	public class Reports_EmployeeEarningsTotal_Report : Reports_Page
	{
		public Reports_EmployeeEarningsTotal_Report()
			: base("Employee Earnings Total", "Preview report...")
		{
		}
	}
}
