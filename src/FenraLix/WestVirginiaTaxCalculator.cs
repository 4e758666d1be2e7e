namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// West Virginia state income tax withholding for one pay period.
	/// </summary>
	public class WestVirginiaTaxCalculator
	{
		public enum FilingStatus { RegularWithholding, TwoEarnerWithholding }

		private static readonly double[] arrRegular = { 0, 0, .03, 10000, 300, .04, 25000, 900, .045, 40000, 1575, .06, 60000, 2775, .065 };
		private static readonly double[] arrTwoEarner = { 0, 0, .03, 6000, 180, .04, 15000, 540, .045, 24000, 945, .06, 36000, 1665, .065 };

		/// <summary>
		/// $2,000 an exemption.
		/// </summary>
		public double Calculate(FilingStatus filingStatus, int nExemptions, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			return Withholding.Calculate(dIncome, payFrequency, 2000 * nExemptions, filingStatus == FilingStatus.TwoEarnerWithholding ? arrTwoEarner : arrRegular, 0, bRound);
		}
	}
}
