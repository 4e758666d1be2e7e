namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Georgia state income tax withholding for one pay period.
	/// </summary>
	public class GeorgiaTaxCalculator
	{
		public enum FilingStatus { Single, MarriedJointTwoIncomes, MarriedJointOneIncome, MarriedFilingSeparately, HeadOfHousehold }

		private static readonly double[] arrSingle = { 0, 0, .01, 750, 7.5, .02, 2250, 37.5, .03, 3750, 82.5, .04, 5250, 142.5, .05, 7000, 230, .06 };
		private static readonly double[] arrJoint = { 0, 0, .01, 1000, 10, .02, 3000, 50, .03, 5000, 110, .04, 7000, 190, .05, 10000, 340, .06 };
		private static readonly double[] arrSeparate = { 0, 0, .01, 500, 5, .02, 1500, 25, .03, 2500, 55, .04, 3500, 95, .05, 5000, 170, .06 };

		private static readonly double[] arrStandardDeductions = { 2300, 1500, 3000, 1500, 2300 };
		private static readonly double[] arrPersonalAllowances = { 2700, 3700, 7400, 3700, 2700 };

		/// <summary>
		/// The standard deduction and, when the employee claims any employee or spouse allowance,
		/// the personal allowance of the filing status; $3,000 a dependent allowance. Married
		/// with two incomes uses the married filing separately table, head of household the
		/// married one income table.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nPersonalAllowances, int nDependentAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			int nStatus = (int)filingStatus;
			double dDeductions = arrStandardDeductions[nStatus] + (nPersonalAllowances > 0 ? arrPersonalAllowances[nStatus] : 0) + 3000 * nDependentAllowances;
			double[] arrTable = filingStatus == FilingStatus.Single ? arrSingle
				: (filingStatus == FilingStatus.MarriedJointOneIncome || filingStatus == FilingStatus.HeadOfHousehold ? arrJoint : arrSeparate);
			return Withholding.Calculate(dIncome, payFrequency, dDeductions, arrTable, 0, bRound);
		}
	}
}
