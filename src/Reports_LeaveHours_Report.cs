namespace PayrollMate
{
	/// <summary>
	/// The "Leave Hours Details" page of the reports window.
	/// </summary>
	public class Reports_LeaveHours_Report : Reports_Page
	{
		public Reports_LeaveHours_Report()
			: base("Leave Hours Details", "Preview report...")
		{
		}
	}
}
