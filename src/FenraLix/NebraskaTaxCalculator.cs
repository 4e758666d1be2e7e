namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Nebraska state income tax withholding for one pay period.
	/// </summary>
	public class NebraskaTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		/// <summary>
		/// The first thresholds ($2,200 single, $6,450 married) are untaxed amounts built into the
		/// tables.
		/// </summary>
		private static readonly double[] arrSingle = { 2200, 0, .0235, 4400, 51.7, .0327, 15500, 414.67, .0502, 22750, 778.62, .062, 29000, 1166.12, .0659, 55000, 2879.52, .0695 };
		private static readonly double[] arrMarried = { 6450, 0, .0235, 9450, 70.5, .0327, 23750, 538.11, .0502, 37000, 1203.26, .062, 46000, 1761.26, .0659, 61000, 2749.76, .0695 };

		/// <summary>
		/// $1,700 an allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			// Only Married selects the married table.
			return Withholding.Calculate(dIncome, payFrequency, 1700 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
