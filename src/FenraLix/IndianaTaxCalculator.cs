namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Indiana state income tax withholding for one pay period (the county tax is not included).
	/// </summary>
	public class IndianaTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .034 };

		/// <summary>
		/// 3.4% of the wages less $1,000 an exemption and $1,500 a dependent.
		/// </summary>
		public double Calculate(int nExemptions, int nDependents, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 1000 * nExemptions + 1500 * nDependents, arrTable, 0, bRound);
		}
	}
}
