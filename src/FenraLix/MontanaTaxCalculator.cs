using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Montana state income tax withholding for one pay period.
	/// </summary>
	public class MontanaTaxCalculator
	{
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
