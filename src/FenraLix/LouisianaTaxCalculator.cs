using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Louisiana state income tax withholding for one pay period.
	/// </summary>
	public class LouisianaTaxCalculator
	{
		public enum Exemptions { Zero, One, Two }

		public double Calculate(Exemptions exemptions, int nDependents, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
