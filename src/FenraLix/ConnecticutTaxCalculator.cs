using System;

namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Connecticut state income tax withholding for one pay period.
	/// </summary>
	public class ConnecticutTaxCalculator
	{
		public enum FilingStatus { A, B, C, D, F }

		/// <summary>
		/// One row a withholding code: the exemption and the wages where it starts to fall $1,000
		/// for each $1,000; the first bracket limit (the others are 5, 10, 20 and 25 times it); the
		/// 3% phase-out add-back (start, step, amount a step, ten steps); the recapture (start,
		/// step, amount a step, thirty steps); the wages where the personal credit leaves 75%, 35%,
		/// 15% and 10% (0 for code D, which has no credit).
		/// </summary>
		private static readonly double[][] arrCodes =
		{
			new double[] { 12000, 24000, 10000, 50250, 2500, 20, 200000, 5000, 75, 15000, 20000, 25000, 48000 },
			new double[] { 19000, 38000, 16000, 78500, 4000, 32, 320000, 8000, 120, 24000, 34000, 44000, 74000 },
			new double[] { 24000, 48000, 20000, 100500, 5000, 40, 400000, 10000, 150, 30000, 40000, 50000, 96000 },
			new double[] { 0, 0, 10000, 50250, 2500, 20, 200000, 5000, 75, 0, 0, 0, 0 },
			new double[] { 13500, 27000, 10000, 56500, 5000, 20, 200000, 5000, 75, 16900, 22500, 28100, 54000 }
		};

		private static readonly double[] arrRates = { .03, .05, .055, .06, .065, .067 };
		private static readonly double[] arrMultiples = { 0, 1, 5, 10, 20, 25 };

		public double Calculate(FilingStatus filingStatus, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double[] arrCode = arrCodes[(int)filingStatus];
			int nPeriods = Withholding.Periods(payFrequency);
			double dWages = dIncome * nPeriods;
			double dExemption = dWages <= arrCode[1] ? arrCode[0] : Math.Max(0, arrCode[0] - 1000 * Math.Ceiling((dWages - arrCode[1]) / 1000));
			double[] arrTable = new double[18];
			for (int i = 0; i < 6; i++)
			{
				arrTable[3 * i] = arrCode[2] * arrMultiples[i];
				arrTable[3 * i + 2] = arrRates[i];
				if (i > 0)
					arrTable[3 * i + 1] = arrTable[3 * i - 2] + (arrTable[3 * i] - arrTable[3 * i - 3]) * arrRates[i - 1];
			}
			double dTax = Withholding.Brackets(dWages - dExemption, arrTable)
				+ Steps(dWages, arrCode[3], arrCode[4], 10) * arrCode[5]
				+ Steps(dWages, arrCode[6], arrCode[7], 30) * arrCode[8];
			return Withholding.Round(dTax * (1 - Credit(dWages, arrCode)) / nPeriods, bRound);
		}

		private static double Steps(double dWages, double dStart, double dStep, int nMax)
		{
			return Math.Min(nMax, Math.Max(0, Math.Ceiling((dWages - dStart) / dStep)));
		}

		private static double Credit(double dWages, double[] arrCode)
		{
			if (arrCode[9] == 0 || dWages <= arrCode[0])
				return 0;
			if (dWages <= arrCode[12])
				return Math.Max(dWages > arrCode[11] ? .10 : (dWages > arrCode[10] ? .15 : .35),
					dWages > arrCode[11] ? .15 - .01 * Steps(dWages, arrCode[11], 500, 5)
					: (dWages > arrCode[10] ? .35 - .05 * Steps(dWages, arrCode[10], 500, 4) : .75 - .05 * Steps(dWages, arrCode[9], 500, 8)));
			return Math.Max(0, .10 - .01 * Steps(dWages, arrCode[12], 500, 10));
		}
	}
}
