using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Kentucky state income tax withholding for one pay period.
	/// </summary>
	public class KentuckyTaxCalculator
	{
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
