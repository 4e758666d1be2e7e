namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// North Dakota state income tax withholding for one pay period.
	/// </summary>
	public class NorthDakotaTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold }

		private static readonly double[] arrSingle = { 4000, 0, .0151, 38000, 513.4, .0282, 79000, 1669.6, .0313, 180000, 4830.9, .0363, 390000, 12453.9, .0399 };
		private static readonly double[] arrMarried = { 9600, 0, .0151, 67000, 866.74, .0282, 127000, 2558.74, .0313, 225000, 5626.14, .0363, 395000, 11797.14, .0399 };

		/// <summary>
		/// $3,800 an allowance; a head of household uses the single table.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 3800 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
