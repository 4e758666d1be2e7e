namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Maine state income tax withholding for one pay period.
	/// </summary>
	public class MAINETaxCalculator
	{
		public enum FilingStatus { Single, Married }

		private static readonly double[] arrSingle = { 2950, 0, .02, 7950, 100, .045, 12900, 323, .07, 22900, 1023, .085 };
		private static readonly double[] arrMarried = { 6800, 0, .02, 16800, 200, .045, 26750, 648, .07, 46700, 2045, .085 };

		/// <summary>
		/// $2,850 an allowance; a yearly tax of $40 or less is not withheld.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dAnnual = Withholding.Brackets(dIncome * Withholding.Periods(payFrequency) - 2850 * nExemptions, filingStatus == FilingStatus.Married ? arrMarried : arrSingle);
			return dAnnual <= 40 ? 0 : Withholding.Round(dAnnual / Withholding.Periods(payFrequency), bRound);
		}
	}
}
