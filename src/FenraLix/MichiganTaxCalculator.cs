namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Michigan state income tax withholding for one pay period.
	/// </summary>
	public class MichiganTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .0425 };

		/// <summary>
		/// 4.25% of the wages less $3,950 an exemption.
		/// </summary>
		public double Calculate(int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 3950 * nExemptions, arrTable, 0, bRound);
		}
	}
}
