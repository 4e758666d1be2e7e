namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// District of Columbia income tax withholding for one pay period.
	/// </summary>
	public class DistrictofColumbiaTaxCalculator
	{
		public enum FilingStatus { Single, MarriedFilingJointly, MarriedFilingSeparately }

		private static readonly double[] arrTable = { 0, 0, .04, 10000, 400, .06, 40000, 2200, .085, 350000, 28550, .0895 };

		/// <summary>
		/// $1,675 an allowance; one table for every filing status.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 1675 * nExemptions, arrTable, 0, bRound);
		}
	}
}
