using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Oklahoma state income tax withholding for one pay period.
	/// </summary>
	public class OklahomaTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
