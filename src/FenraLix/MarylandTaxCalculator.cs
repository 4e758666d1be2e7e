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

		private static readonly double[] arrCountyRates = { .0305, .0256, .032, .0283, .028, .0263, .0305, .028, .029, .0262, .0296, .0265, .0306, .032, .0285, .032, .032, .0285, .03, .0315, .0225, .028, .031, .0125 };

		private static readonly double[] arrSingle = { 0, 0, .0475, 100000, 4750, .05, 125000, 6000, .0525, 150000, 7312.5, .055, 250000, 12812.5, .0575 };
		private static readonly double[] arrJoint = { 0, 0, .0475, 150000, 7125, .05, 175000, 8375, .0525, 225000, 11000, .055, 300000, 15125, .0575 };

		/// <summary>
		/// State and county tax together: no tax under $5,000 a year; a standard deduction of 15%
		/// of the wages, at least $1,500 and at most $2,000; $3,200 an exemption; the state rates
		/// plus the county's rate on the same taxable wages.
		/// </summary>
		public void Calculate(NewFilingStatus filingStatus, County county, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound, out double dTax)
		{
			int nPeriods = Withholding.Periods(payFrequency);
			double dWages = dIncome * nPeriods;
			dTax = 0;
			if (dWages < 5000)
				return;
			double dTaxable = Math.Max(0, dWages - Math.Min(2000, Math.Max(1500, dWages * .15)) - 3200 * nExemptions);
			bool bJoint = filingStatus == NewFilingStatus.MarriedFilingJointly || filingStatus == NewFilingStatus.HeadOfHousehold;
			dTax = Withholding.Round((Withholding.Brackets(dTaxable, bJoint ? arrJoint : arrSingle) + dTaxable * arrCountyRates[(int)county]) / nPeriods, bRound);
		}
	}
}
