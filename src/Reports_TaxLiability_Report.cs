namespace PayrollMate
{
	/// <summary>
	/// The "Tax Liability" page of the reports window.
	/// </summary>
	public class Reports_TaxLiability_Report : Reports_Page
	{
		public Reports_TaxLiability_Report()
			: base("Tax Liability", "Preview report...")
		{
		}
	}
}
