using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Oregon state income tax withholding for one pay period.
	/// </summary>
	public class OregonTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		private static readonly double[] arrSingle = { 0, 0, .05, 3150, 157.5, .07, 7950, 493.5, .09, 125000, 11028, .099 };
		private static readonly double[] arrMarried = { 0, 0, .05, 6300, 315, .07, 15900, 987, .09, 250000, 22056, .099 };

		/// <summary>
		/// The federal tax withheld is deducted up to $6,100 a year (less $1,220 for each $5,000
		/// of single wages from $125,000, $10,000 of married wages from $250,000), then the
		/// standard deduction ($2,025 single, $4,055 married or single with three or more
		/// allowances); a $183 credit an allowance, and one credit is added back under $50,000.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, double dFederalTax, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			int nPeriods = Withholding.Periods(payFrequency);
			double dWages = dIncome * nPeriods;
			bool bSingle = filingStatus == FilingStatus.Single;
			double dStart = bSingle ? 125000 : 250000;
			double dSteps = dWages < dStart ? 0 : Math.Min(5, Math.Floor((dWages - dStart) / (bSingle ? 5000 : 10000)) + 1);
			double dFederal = Math.Min(dFederalTax * nPeriods, 6100 - 1220 * dSteps);
			bool bSingleTable = bSingle && nExemptions < 3;
			double dTax = Withholding.Brackets(dWages - dFederal - (bSingleTable ? 2025 : 4055), bSingleTable ? arrSingle : arrMarried)
				+ (dWages < 50000 ? 183 : 0) - 183 * nExemptions;
			return Withholding.Round(dTax / nPeriods, bRound);
		}
	}
}
