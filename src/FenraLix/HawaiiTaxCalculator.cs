using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Hawaii state income tax withholding for one pay period.
	/// </summary>
	public class HawaiiTaxCalculator
	{
		public enum FilingStatus { Single, Married, UnmarriedHeadOfHousehold }

		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
