namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Rhode Island state income tax withholding for one pay period.
	/// </summary>
	public class RhodeIslandTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold }

		private static readonly double[] arrTable = { 0, 0, .0375, 57150, 2143.13, .0475, 129900, 5598.75, .0599 };

		/// <summary>
		/// $1,000 an allowance, none above $195,000 a year; one table for every filing status.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dAllowances = dIncome * Withholding.Periods(payFrequency) > 195000 ? 0 : 1000 * nExemptions;
			return Withholding.Calculate(dIncome, payFrequency, dAllowances, arrTable, 0, bRound);
		}
	}
}
