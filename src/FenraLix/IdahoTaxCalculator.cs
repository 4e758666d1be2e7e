namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Idaho state income tax withholding for one pay period.
	/// </summary>
	public class IdahoTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold }

		private static readonly double[] arrSingle = { 2150, 0, .016, 3530, 22, .036, 4910, 72, .041, 6290, 129, .051, 7670, 199, .061, 9050, 283, .071, 12500, 528, .074 };
		private static readonly double[] arrMarried = { 8100, 0, .016, 10860, 44, .036, 13620, 143, .041, 16380, 256, .051, 19140, 397, .061, 21900, 565, .071, 28800, 1055, .074 };

		/// <summary>
		/// $3,800 an allowance; the tables in force from April 20, 2012 (top rate 7.4%).
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 3800 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
