using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Utah state income tax withholding for one pay period.
	/// </summary>
	public class UtahTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		/// <summary>
		/// 5% of the wages less a credit of $250 ($375 married) and $125 an allowance, the credit
		/// reduced by 1.3% of the wages over $12,000 ($18,000 married).
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			int nPeriods = Withholding.Periods(payFrequency);
			double dWages = dIncome * nPeriods;
			bool bMarried = filingStatus == FilingStatus.Married;
			double dCredit = Math.Max(0, (bMarried ? 375 : 250) + 125 * nExemptions - .013 * Math.Max(0, dWages - (bMarried ? 18000 : 12000)));
			return Withholding.Round((.05 * dWages - dCredit) / nPeriods, bRound);
		}
	}
}
