using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// New Mexico state income tax withholding for one pay period.
	/// </summary>
	public class NewMexicoTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold }

		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
