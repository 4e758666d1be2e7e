namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Minnesota state income tax withholding for one pay period.
	/// </summary>
	public class MinnesotaTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		private static readonly double[] arrSingle = { 2150, 0, .0535, 25820, 1266.35, .0705, 79880, 5077.58, .0785 };
		private static readonly double[] arrMarried = { 8100, 0, .0535, 42690, 1850.57, .0705, 145530, 9100.79, .0785 };

		/// <summary>
		/// $3,800 an allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 3800 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
