namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// New Mexico state income tax withholding for one pay period.
	/// </summary>
	public class NewMexicoTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold }

		private static readonly double[] arrSingle = { 2150, 0, .017, 7650, 93.5, .032, 13150, 269.5, .047, 18150, 504.5, .049 };
		private static readonly double[] arrMarried = { 8100, 0, .017, 16100, 136, .032, 24100, 392, .047, 32100, 768, .049 };

		/// <summary>
		/// $3,800 an allowance; a head of household uses the single table.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 3800 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
