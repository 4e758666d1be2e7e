namespace PayrollMate
{
	/// <summary>
	/// The "Deposit Requirement" page of the reports window.
	/// </summary>
	public class Reports_DepositRequirement_Report : Reports_Page
	{
		public Reports_DepositRequirement_Report()
			: base("Deposit Requirement", "Preview report...")
		{
		}
	}
}
