namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Kansas state income tax withholding for one pay period.
	/// </summary>
	public class KansasTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		private static readonly double[] arrSingle = { 3000, 0, .035, 18000, 525, .0625, 33000, 1462.5, .0645 };
		private static readonly double[] arrMarried = { 6000, 0, .035, 36000, 1050, .0625, 66000, 2925, .0645 };

		/// <summary>
		/// $2,250 an allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 2250 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
