using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Mississippi state income tax withholding for one pay period.
	/// </summary>
	public class MississippiTaxCalculator
	{
		public enum FilingStatus { Single, Married, HeadOfHousehold, MarriedBothSpousesWorking }

		public double Calculate(FilingStatus filingStatus, double dExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
