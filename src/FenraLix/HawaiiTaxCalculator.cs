namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Hawaii state income tax withholding for one pay period.
	/// </summary>
	public class HawaiiTaxCalculator
	{
		public enum FilingStatus { Single, Married, UnmarriedHeadOfHousehold }

		private static readonly double[] arrSingle = { 0, 0, .014, 2400, 34, .032, 4800, 110, .055, 9600, 374, .064, 14400, 682, .068, 19200, 1008, .072, 24000, 1354, .076, 36000, 2266, .079 };
		private static readonly double[] arrMarried = { 0, 0, .014, 4800, 67, .032, 9600, 221, .055, 19200, 749, .064, 28800, 1363, .068, 38400, 2016, .072, 48000, 2707, .076, 72000, 4531, .079 };

		/// <summary>
		/// $1,040 an allowance; a head of household uses the single table.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 1040 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
