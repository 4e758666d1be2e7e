namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// New Jersey state income tax withholding for one pay period.
	/// </summary>
	public class NewJerseyTaxCalculator
	{
		public enum FilingStatus { RateA, RateB, RateC, RateD, RateE }

		private static readonly double[][] arrTables =
		{
			new double[] { 0, 0, .015, 20000, 300, .02, 35000, 600, .039, 40000, 795, .061, 75000, 2930, .07, 500000, 32680, .099 },
			new double[] { 0, 0, .015, 20000, 300, .02, 50000, 900, .027, 70000, 1440, .039, 80000, 1830, .061, 150000, 6100, .07, 500000, 30600, .099 },
			new double[] { 0, 0, .015, 20000, 300, .023, 40000, 760, .028, 50000, 1040, .035, 60000, 1390, .056, 150000, 6430, .066, 500000, 29530, .099 },
			new double[] { 0, 0, .015, 20000, 300, .027, 40000, 840, .034, 50000, 1180, .043, 60000, 1610, .056, 150000, 6650, .065, 500000, 29400, .099 },
			new double[] { 0, 0, .015, 20000, 300, .02, 35000, 600, .058, 100000, 4370, .065, 500000, 30370, .099 }
		};

		/// <summary>
		/// $1,000 an allowance; the rate table the employee chose on NJ-W4.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 1000 * nAllowances, arrTables[(int)filingStatus], 0, bRound);
		}
	}
}
