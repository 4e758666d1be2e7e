using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// South Carolina state income tax withholding for one pay period.
	/// </summary>
	public class SouthCarolinaTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .02, 2000, 40, .03, 4000, 100, .04, 6000, 180, .05, 8000, 280, .06, 10000, 400, .07 };

		/// <summary>
		/// With one exemption or more, a standard deduction of 10% of the wages up to $2,600;
		/// $2,300 an exemption.
		/// </summary>
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dStandard = nExemptions > 0 ? Math.Min(2600, dIncome * Withholding.Periods(payFrequency) * .1) : 0;
			return Withholding.Calculate(dIncome, payFrequency, dStandard + 2300 * nExemptions, arrTable, 0, bRound);
		}
	}
}
