namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Virginia state income tax withholding for one pay period.
	/// </summary>
	public class VirginiaTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .02, 3000, 60, .03, 5000, 120, .05, 17000, 720, .0575 };

		/// <summary>
		/// $3,000 standard deduction, $930 an exemption and $800 an age 65 or blind exemption.
		/// </summary>
		public double Calculate(int nExemptions, int nAge65OrBlindExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 3000 + 930 * nExemptions + 800 * nAge65OrBlindExemptions, arrTable, 0, bRound);
		}
	}
}
