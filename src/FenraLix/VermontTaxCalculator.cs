namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Vermont state income tax withholding for one pay period.
	/// </summary>
	public class VermontTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		/// <summary>
		/// The first thresholds ($2,650 single, $8,000 married) are untaxed amounts.
		/// </summary>
		private static readonly double[] arrSingle = { 2650, 0, .0355, 37500, 1237.15, .068, 87800, 4657.58, .078, 180800, 11911.58, .088, 390500, 30365.18, .0895 };
		private static readonly double[] arrMarried = { 8000, 0, .0355, 65800, 2051.9, .068, 150800, 7831.9, .078, 225550, 13662.4, .088, 396450, 28701.6, .0895 };

		/// <summary>
		/// $3,800 an allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			// Only Married selects the married table.
			return Withholding.Calculate(dIncome, payFrequency, 3800 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
