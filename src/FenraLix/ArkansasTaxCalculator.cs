namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Arkansas state income tax withholding for one pay period.
	/// </summary>
	public class ArkansasTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .01, 3000, 30, .025, 6000, 105, .035, 9000, 210, .045, 15000, 480, .06, 25000, 1080, .07 };

		/// <summary>
		/// $2,000 standard deduction, then a $20 credit for each exemption.
		/// </summary>
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 2000, arrTable, 20 * nExemptions, bRound);
		}
	}
}
