namespace PayrollMate
{
	/// <summary>
	/// The periods the main form's check-view radio buttons offer.
	/// </summary>
	public enum ChecksViewFilterOption
	{
		AllChecks,
		ThisMonth,
		ThisQuarter,
		ThisYear,
		LastYear,
		TwoYearsAgo,
		ThreeYearsAgo
	}
}
