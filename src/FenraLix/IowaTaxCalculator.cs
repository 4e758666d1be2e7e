namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Iowa state income tax withholding for one pay period.
	/// </summary>
	public class IowaTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .0036, 1300, 4.68, .0072, 2600, 14.04, .0243, 5200, 77.22, .045, 11700, 369.72, .0612, 19500, 847.08, .0648, 26000, 1268.28, .068, 39000, 2152.28, .0792, 58500, 3696.68, .0898 };

		/// <summary>
		/// The federal tax withheld is deducted, then $1,650 (0 or 1 allowance) or $4,060 (2 or
		/// more); a $40 credit an allowance.
		/// </summary>
		public double Calculate(double dFederalTax, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double dDeductions = dFederalTax * Withholding.Periods(payFrequency) + (nExemptions <= 1 ? 1650 : 4060);
			return Withholding.Calculate(dIncome, payFrequency, dDeductions, arrTable, 40 * nExemptions, bRound);
		}
	}
}
