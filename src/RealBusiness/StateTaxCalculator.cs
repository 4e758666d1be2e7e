using System;

namespace RealBusiness.Tax_Calculator
{
	public class StateTaxCalculator
	{
		/// <summary>
		/// Taxes the part of this income that still lies under the wage base, given the earnings
		/// already taxed this year. A wage base of 0 or less means no limit. The rate is a
		/// fraction (0.012 for 1.2%); the result is rounded to cents, a half cent up (in decimal, since
		/// the binary product of 950 and 0.0145 lies just under 13.775).
		/// </summary>
		public double CalculateStateUnemploymentTax(double dIncome, double dEarningsToDate, double dTaxRate, double dWageBase)
		{
			double dTaxable = dIncome;
			if (dWageBase > 0)
			{
				dTaxable = Math.Max(0, Math.Min(dIncome, dWageBase - dEarningsToDate));
			}
			return (double)Math.Round((decimal)dTaxable * (decimal)dTaxRate, 2, MidpointRounding.AwayFromZero);
		}
	}
}
