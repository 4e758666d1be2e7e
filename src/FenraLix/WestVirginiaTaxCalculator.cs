using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// West Virginia state income tax withholding for one pay period.
	/// </summary>
	public class WestVirginiaTaxCalculator
	{
		public enum FilingStatus { RegularWithholding, TwoEarnerWithholding }

		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
