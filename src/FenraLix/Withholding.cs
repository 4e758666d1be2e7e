using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// The usual state method: annualise the period's income, subtract the deductions, apply the
	/// state's brackets, subtract the credits and de-annualise.
	/// </summary>
	internal static class Withholding
	{
		private static readonly int[] arrPeriodsPerYear = { 260, 52, 26, 24, 12, 4, 2, 1 };

		internal static int Periods(PayFrequency payFrequency)
		{
			return arrPeriodsPerYear[(int)payFrequency];
		}

		/// <summary>
		/// The table holds rows of {over, tax at that amount, rate}: the tax is the last row's base
		/// that the amount exceeds plus the rate times the excess.
		/// </summary>
		internal static double Brackets(double dAmount, double[] arrTable)
		{
			double dTax = 0;
			for (int i = 0; i < arrTable.Length && dAmount > arrTable[i]; i += 3)
			{
				dTax = arrTable[i + 1] + (dAmount - arrTable[i]) * arrTable[i + 2];
			}
			return dTax;
		}

		internal static double Calculate(double dIncome, PayFrequency payFrequency, double dDeductions, double[] arrTable, double dCredits, bool bRound)
		{
			int nPeriods = Periods(payFrequency);
			return Round((Brackets(dIncome * nPeriods - dDeductions, arrTable) - dCredits) / nPeriods, bRound);
		}

		/// <summary>
		/// No negative withholding; whole dollars when the company rounds state taxes, else cents.
		/// </summary>
		internal static double Round(double dTax, bool bRound)
		{
			return Math.Round(Math.Max(0, dTax), bRound ? 0 : 2, MidpointRounding.AwayFromZero);
		}
	}
}
