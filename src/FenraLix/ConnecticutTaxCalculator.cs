using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Connecticut state income tax withholding for one pay period.
	/// </summary>
	public class ConnecticutTaxCalculator
	{
		public enum FilingStatus { A, B, C, D, F }

		public double Calculate(FilingStatus filingStatus, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
