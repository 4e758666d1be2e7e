namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Mississippi state income tax withholding for one pay period.
	/// </summary>
	public class MississippiTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold, MarriedBothSpousesWorking }

		private static readonly double[] arrStandardDeductions = { 2300, 4600, 3400, 2300 };
		private static readonly double[] arrTable = { 0, 0, .03, 5000, 150, .04, 10000, 350, .05 };

		/// <summary>
		/// The exemptions are the dollar amount claimed on the employee's certificate.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, double dExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, arrStandardDeductions[(int)filingStatus] + dExemptions, arrTable, 0, bRound);
		}
	}
}
