namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Kentucky state income tax withholding for one pay period.
	/// </summary>
	public class KentuckyTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .02, 3000, 60, .03, 4000, 90, .04, 5000, 130, .05, 8000, 280, .058, 75000, 4166, .06 };

		/// <summary>
		/// $2,290 standard deduction, a $20 credit an exemption.
		/// </summary>
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 2290, arrTable, 20 * nExemptions, bRound);
		}
	}
}
