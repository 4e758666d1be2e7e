namespace RealBusiness.Tax_Calculator
{
	/// <summary>
	/// New York City resident income tax withholding for one pay period.
	/// </summary>
	public class NewYorkCityTaxCalculator
	{
		public enum FilingStatus { Single, MarriedJointly }

		private static readonly double[] arrTable = { 0, 0, .019, 8000, 152, .0265, 8700, 171, .031, 15000, 366, .037, 25000, 736, .039, 60000, 2101, .04, 500000, 19701, .0425 };

		/// <summary>
		/// Deduction allowance $5,000 single ($5,500 married), $1,000 an allowance; one table for
		/// both statuses.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dDeductions = (filingStatus == FilingStatus.MarriedJointly ? 5500 : 5000) + 1000 * nAllowances;
			return FenraLix.Tax_Calculator.Withholding.Calculate(dIncome, (FenraLix.Tax_Calculator.PayFrequency)payFrequency, dDeductions, arrTable, 0, bRound);
		}
	}
}
