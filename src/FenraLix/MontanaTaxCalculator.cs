namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Montana state income tax withholding for one pay period.
	/// </summary>
	public class MontanaTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .018, 7000, 126, .044, 15000, 478, .06, 120000, 6778, .066 };

		/// <summary>
		/// $1,900 an exemption.
		/// </summary>
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 1900 * nExemptions, arrTable, 0, bRound);
		}
	}
}
