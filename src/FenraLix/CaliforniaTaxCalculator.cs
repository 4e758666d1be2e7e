namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// California state income tax withholding for one pay period (method B, exact calculation).
	/// </summary>
	public class CaliforniaTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold }

		private static readonly double[][] arrTables =
		{
			new double[] { 0, 0, .011, 7316, 80.48, .022, 17346, 301.14, .044, 27377, 742.5, .066, 38004, 1443.88, .088, 48029, 2326.08, .1023, 1000000, 99712.71, .1133 },
			new double[] { 0, 0, .011, 14632, 160.95, .022, 34692, 602.27, .044, 54754, 1485, .066, 76008, 2887.76, .088, 96058, 4652.16, .1023, 1000000, 97125.43, .1133 },
			new double[] { 0, 0, .011, 14642, 161.06, .022, 34692, 602.16, .044, 44721, 1043.44, .066, 55348, 1744.82, .088, 65376, 2627.28, .1023, 1000000, 98239.32, .1133 }
		};

		/// <summary>
		/// No tax on yearly wages up to the low income exemption ($12,527, or $25,054 for a head
		/// of household or married with two allowances or more, who also take the $7,538 standard
		/// deduction instead of $3,769); $1,000 an additional (estimated deduction) allowance; a
		/// $112.20 credit a regular allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nAllowances, int nAdditionalAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			bool bHigher = filingStatus == FilingStatus.HeadOfHousehold || (filingStatus == FilingStatus.Married && nAllowances >= 2);
			if (dIncome * Withholding.Periods(payFrequency) <= (bHigher ? 25054 : 12527))
				return 0;
			double dDeductions = (bHigher ? 7538 : 3769) + 1000 * nAdditionalAllowances;
			return Withholding.Calculate(dIncome, payFrequency, dDeductions, arrTables[(int)filingStatus], 112.2 * nAllowances, bRound);
		}
	}
}
