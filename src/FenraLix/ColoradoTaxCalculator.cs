namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Colorado state income tax withholding for one pay period.
	/// </summary>
	public class ColoradoTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		private static readonly double[] arrSingle = { 2100, 0, .0463 };
		private static readonly double[] arrMarried = { 7900, 0, .0463 };

		/// <summary>
		/// 4.63% of the wages less $3,700 an allowance over $2,100 ($7,900 married): the tables of
		/// January 2011 stayed in force through 2012.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 3700 * nAllowances, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
