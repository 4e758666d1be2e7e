using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Wisconsin state income tax withholding for one pay period.
	/// </summary>
	public class WisconsinTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		private static readonly double[] arrTable = { 0, 0, .046, 9960, 458.16, .0615, 19910, 1070.09, .065, 149330, 9482.39, .0675, 219200, 14198.61, .0775 };

		/// <summary>
		/// The standard deduction, $4,000 single ($5,500 married), falls by 12% (20% married) of
		/// the wages over $10,620 ($14,950); $400 an exemption.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dWages = dIncome * Withholding.Periods(payFrequency);
			double dStandard = filingStatus == FilingStatus.Married ? 5500 - .2 * Math.Max(0, dWages - 14950) : 4000 - .12 * Math.Max(0, dWages - 10620);
			return Withholding.Calculate(dIncome, payFrequency, Math.Max(0, dStandard) + 400 * nExemptions, arrTable, 0, bRound);
		}
	}
}
