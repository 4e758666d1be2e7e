using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// District of Columbia income tax withholding for one pay period.
	/// </summary>
	public class DistrictofColumbiaTaxCalculator
	{
		public enum FilingStatus { Single, MarriedFilingJointly, MarriedFilingSeparately }

		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
