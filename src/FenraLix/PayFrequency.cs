namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Pay periods a year: 260, 52, 26, 24, 12, 4, 2, 1.
	/// </summary>
	public enum PayFrequency { Daily, Weekly, Biweekly, Semimonthly, Monthly, Quarterly, Semiannually, Annually }
}
