using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Massachusetts state income tax withholding for one pay period.
	/// </summary>
	public class MassachusettsTaxCalculator
	{
		public enum FilingStatus { SingleOrMarried, HeadOfHousehold, Blind, HeadOfHouseholdAndBlind }

		private static readonly double[] arrTable = { 0, 0, .0525 };

		/// <summary>
		/// 5.25% of the wages less the Social Security and Medicare tax (5.65%, up to $2,000 a
		/// year), $3,400 plus $1,000 an exemption when any is claimed, $2,400 for a head of
		/// household and $2,200 for blindness. No tax on yearly wages of $8,000 or less when an
		/// exemption is claimed.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dWages = dIncome * Withholding.Periods(payFrequency);
			if (nExemptions >= 1 && dWages <= 8000)
				return 0;
			double dDeductions = Math.Min(2000, dWages * .0565) + (nExemptions > 0 ? 3400 + 1000 * nExemptions : 0)
				+ (filingStatus == FilingStatus.HeadOfHousehold || filingStatus == FilingStatus.HeadOfHouseholdAndBlind ? 2400 : 0)
				+ (filingStatus == FilingStatus.Blind || filingStatus == FilingStatus.HeadOfHouseholdAndBlind ? 2200 : 0);
			return Withholding.Calculate(dIncome, payFrequency, dDeductions, arrTable, 0, bRound);
		}
	}
}
