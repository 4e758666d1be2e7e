namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Illinois state income tax withholding for one pay period.
	/// </summary>
	public class IllinoisTaxCalculator
	{
		private static readonly double[] arrTable = { 0, 0, .05 };

		/// <summary>
		/// 5% of the wages less $2,000 for each allowance of IL-W-4 line 1 and $1,000 for each of
		/// line 2.
		/// </summary>
		public double Calculate(int nLine1Allowances, int nLine2Allowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 2000 * nLine1Allowances + 1000 * nLine2Allowances, arrTable, 0, bRound);
		}
	}
}
