using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Maine state income tax withholding for one pay period.
	/// </summary>
	public class MAINETaxCalculator
	{
		public enum FilingStatus { Single, Married }

		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
