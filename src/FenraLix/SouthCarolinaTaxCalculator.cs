using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// South Carolina state income tax withholding for one pay period.
	/// </summary>
	public class SouthCarolinaTaxCalculator
	{
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
