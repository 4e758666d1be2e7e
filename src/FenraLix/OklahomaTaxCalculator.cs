namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Oklahoma state income tax withholding for one pay period.
	/// </summary>
	public class OklahomaTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		/// <summary>
		/// The first thresholds ($5,950 single, $11,900 married) are untaxed amounts.
		/// </summary>
		private static readonly double[] arrSingle = { 5950, 0, .005, 6950, 5, .01, 8450, 20, .02, 9700, 45, .03, 10850, 79.5, .04, 13150, 171.5, .05, 14650, 246.5, .0525 };
		private static readonly double[] arrMarried = { 11900, 0, .005, 13900, 10, .01, 16900, 40, .02, 19400, 90, .03, 21700, 159, .04, 24100, 255, .05, 26900, 395, .0525 };

		/// <summary>
		/// $1,000 an allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			// Only Married selects the married table.
			return Withholding.Calculate(dIncome, payFrequency, 1000 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
