using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Alabama state income tax withholding for one pay period.
	/// </summary>
	public class AlabamaTaxCalculator
	{
		public enum FilingStatus { O, S, M, MS, H }

		public double Calculate(double dFederalTax, FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
