using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Maryland state income tax withholding for one pay period.
	/// </summary>
	public class MarylandTaxCalculator
	{
		public enum NewFilingStatus { Single, MarriedFilingSeparately, MarriedFilingJointly, HeadOfHousehold }

		public enum County { Allegany, AnneArundel, BaltimoreCity, BaltimoreCounty, Calvert, Caroline, Carroll, Cecil, Charles, Dorchester, Frederick, Garrett, Harford, Howard, Kent, Montgomery, PrinceGeorges, QueenAnnes, StMarys, Somerset, Talbot, Washington, Wicomico, Worcester }

		public void Calculate(NewFilingStatus filingStatus, County county, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound, out double dTax)
		{
			throw new NotImplementedException();
		}
	}
}
