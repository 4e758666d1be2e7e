using System;

namespace RealBusiness.Tax_Calculator
{
	/// <summary>
	/// New York City resident income tax withholding for one pay period.
	/// </summary>
	public class NewYorkCityTaxCalculator
	{
		public enum FilingStatus { Single, MarriedJointly }

		public double Calculate(FilingStatus filingStatus, int nAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			throw new NotImplementedException();
		}
	}
}
