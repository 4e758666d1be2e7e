namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Delaware state income tax withholding for one pay period.
	/// </summary>
	public class DelawareTaxCalculator
	{
		public enum FilingStatus { Single, MarriedFilingJointly, MarriedFilingSeparately }

		private static readonly double[] arrTable = { 2000, 0, .022, 5000, 66, .039, 10000, 261, .048, 20000, 741, .052, 25000, 1001, .0555, 60000, 2943.5, .0695 };

		/// <summary>
		/// Standard deduction $3,250 ($6,500 married filing jointly), $110 credit an allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dStandard = filingStatus == FilingStatus.MarriedFilingJointly ? 6500 : 3250;
			return Withholding.Calculate(dIncome, payFrequency, dStandard, arrTable, 110 * nExemptions, bRound);
		}
	}
}
