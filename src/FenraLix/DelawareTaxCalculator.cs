using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Delaware state income tax withholding for one pay period.
	/// </summary>
	public class DelawareTaxCalculator
	{
		public enum FilingStatus { Single, MarriedFilingJointly, MarriedFilingSeparately }

		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
