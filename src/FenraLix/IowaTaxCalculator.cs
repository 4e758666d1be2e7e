using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Iowa state income tax withholding for one pay period.
	/// </summary>
	public class IowaTaxCalculator
	{
		public double Calculate(double dFederalTax, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
