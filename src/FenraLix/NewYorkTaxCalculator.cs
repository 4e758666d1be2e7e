namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// New York State income tax withholding for one pay period.
	/// </summary>
	public class NewYorkTaxCalculator
	{
		public enum FilingStatus { Single, Married }

		/// <summary>
		/// Each row holds the tax at its threshold, so a row's rate applies only to the excess and
		/// need not exceed the row before it.
		/// </summary>
		private static readonly double[] arrSingle = { 0, 0, .04, 8000, 320, .045, 11000, 455, .0525, 13000, 560, .059, 20000, 973, .0645, 75000, 4521, .0665, 90000, 5518, .0758, 100000, 6276, .0808, 150000, 10316, .0715, 200000, 13891, .0815, 250000, 17966, .0735, 1000000, 73091, .4902, 1050000, 97601, .0962 };
		private static readonly double[] arrMarried = { 0, 0, .04, 8000, 320, .045, 11000, 455, .0525, 13000, 560, .059, 20000, 973, .0645, 75000, 4521, .0665, 90000, 5518, .0728, 100000, 6246, .0778, 150000, 10136, .0808, 200000, 14176, .0715, 300000, 21326, .0815, 350000, 25401, .0735, 1000000, 73176, .0765, 2000000, 149676, .8842, 2050000, 193886, .0962 };

		/// <summary>
		/// Deduction allowance $6,975 single ($7,475 married), $1,000 an allowance.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nAllowances, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			bool bMarried = filingStatus == FilingStatus.Married;
			// The married flag picks both the deduction allowance and the table. Example: single
			// with one allowance deducts $7,975.
			return Withholding.Calculate(dIncome, payFrequency, (bMarried ? 7475 : 6975) + 1000 * nAllowances, bMarried ? arrMarried : arrSingle, 0, bRound);
		}
	}
}
