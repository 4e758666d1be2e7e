using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Alabama state income tax withholding for one pay period.
	/// </summary>
	public class AlabamaTaxCalculator
	{
		public enum FilingStatus { O, S, M, MS, H }

		private static readonly double[] arrSingle = { 0, 0, .02, 500, 10, .04, 3000, 110, .05 };
		private static readonly double[] arrMarried = { 0, 0, .02, 1000, 20, .04, 6000, 220, .05 };

		/// <summary>
		/// The standard deduction falls by a step for each $500 of wages over $20,000 ($250 over
		/// $10,000 when married filing separately), twenty steps at most. nExemptions counts the
		/// dependents; the federal tax withheld is deducted.
		/// </summary>
		public double Calculate(double dFederalTax, FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			int nPeriods = Withholding.Periods(payFrequency);
			double dWages = dIncome * nPeriods;
			double dPersonal = filingStatus == FilingStatus.O ? 0 : (filingStatus == FilingStatus.M || filingStatus == FilingStatus.H ? 3000 : 1500);
			double dStandard;
			if (filingStatus == FilingStatus.MS)
				dStandard = 3750 - 88 * Math.Min(20, Math.Max(0, Math.Floor((dWages - 10000) / 250)));
			else
			{
				double dMax = filingStatus == FilingStatus.M ? 7500 : (filingStatus == FilingStatus.H ? 4700 : 2500);
				double dStep = filingStatus == FilingStatus.M ? 175 : (filingStatus == FilingStatus.H ? 135 : 25);
				dStandard = dMax - dStep * Math.Min(20, Math.Max(0, Math.Floor((dWages - 20000) / 500)));
			}
			dStandard = Math.Max(filingStatus == FilingStatus.M ? 4000 : 2000, dStandard);
			double dDependent = dWages <= 20000 ? 1000 : (dWages <= 100000 ? 500 : 300);
			double dDeductions = dStandard + dPersonal + dDependent * nExemptions + dFederalTax * nPeriods;
			return Withholding.Calculate(dIncome, payFrequency, dDeductions, filingStatus == FilingStatus.M ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
