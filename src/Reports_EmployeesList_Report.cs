namespace PayrollMate
{
	/// <summary>
	/// The "Employees List" page of the reports window.
	/// </summary>
	public class Reports_EmployeesList_Report : Reports_Page
	{
		public Reports_EmployeesList_Report()
			: base("Employees List", "Preview report...")
		{
		}
	}
}
