namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// North Carolina state income tax withholding for one pay period.
	/// </summary>
	public class NorthCarolinaTaxCalculator
	{
		public enum FilingStatus { Single, MarriedOrQualifyingWidower, HeadOfHousehold }

		private static readonly double[][] arrTables =
		{
			new double[] { 0, 0, .06, 12750, 765, .07, 60000, 4072.5, .0775 },
			new double[] { 0, 0, .06, 10625, 637.5, .07, 50000, 3393.75, .0775 },
			new double[] { 0, 0, .06, 17000, 1020, .07, 80000, 5430, .0775 }
		};

		private static readonly double[] arrStandardDeductions = { 3000, 3000, 4400 };
		private static readonly double[] arrAllowanceLimits = { 60000, 50000, 80000 };

		/// <summary>
		/// $2,500 an allowance ($2,000 from yearly wages of $60,000 single, $50,000 married,
		/// $80,000 head of household).
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			int nStatus = (int)filingStatus;
			double dAllowance = dIncome * Withholding.Periods(payFrequency) < arrAllowanceLimits[nStatus] ? 2500 : 2000;
			return Withholding.Calculate(dIncome, payFrequency, arrStandardDeductions[nStatus] + dAllowance * nAllowances, arrTables[nStatus], 0, bRound);
		}
	}
}
