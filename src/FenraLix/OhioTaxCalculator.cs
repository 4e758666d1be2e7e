namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Ohio state income tax withholding for one pay period (school district tax not included).
	/// </summary>
	public class OhioTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .00638, 5000, 31.9, .01276, 10000, 95.7, .02552, 15000, 223.3, .0319, 20000, 382.8, .03828, 40000, 1148.4, .04466, 80000, 2934.8, .05103, 100000, 3955.4, .0638 };

		/// <summary>
		/// $650 an exemption.
		/// </summary>
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 650 * nExemptions, arrTable, 0, bRound);
		}
	}
}
