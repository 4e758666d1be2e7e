using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Oregon state income tax withholding for one pay period.
	/// </summary>
	public class OregonTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		public double Calculate(FilingStatus filingStatus, double dFederalTax, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
