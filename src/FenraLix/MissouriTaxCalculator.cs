using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Missouri state income tax withholding for one pay period.
	/// </summary>
	public class MissouriTaxCalculator
	{
		public enum FilingStatus { Single, MarriedAndSpouseWorks, MarriedAndSpouseDoesntWork, HeadOfHousehold }

		private static readonly double[] arrTable = { 0, 0, .015, 1000, 15, .02, 2000, 35, .025, 3000, 60, .03, 4000, 90, .035, 5000, 125, .04, 6000, 165, .045, 7000, 210, .05, 8000, 260, .055, 9000, 315, .06 };

		private static readonly double[] arrStandardDeductions = { 5950, 5950, 11900, 8700 };

		/// <summary>
		/// The standard deduction of the filing status; the federal tax withheld up to $5,000 a
		/// year ($10,000 when the spouse does not work); allowances of $2,100 for the employee
		/// ($3,500 head of household), $2,100 for a spouse who does not work and $1,200 for each
		/// dependent.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, double dFederalTax, int nAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			bool bSpouseDoesntWork = filingStatus == FilingStatus.MarriedAndSpouseDoesntWork;
			int nOwn = Math.Min(nAllowances, bSpouseDoesntWork ? 2 : 1);
			double dAllowances = nOwn * (filingStatus == FilingStatus.HeadOfHousehold ? 3500 : 2100) + 1200 * (nAllowances - nOwn);
			double dFederal = Math.Min(dFederalTax * Withholding.Periods(payFrequency), bSpouseDoesntWork ? 10000 : 5000);
			return Withholding.Calculate(dIncome, payFrequency, arrStandardDeductions[(int)filingStatus] + dAllowances + dFederal, arrTable, 0, bRound);
		}
	}
}
