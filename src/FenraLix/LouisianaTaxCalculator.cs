namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Louisiana state income tax withholding for one pay period.
	/// </summary>
	public class LouisianaTaxCalculator
	{
		public enum Exemptions { Zero, One, Two }

		private static readonly double[] arrOneOrNone = { 0, 0, .021, 12500, 262.5, .037, 50000, 1650, .0505 };
		private static readonly double[] arrTwo = { 0, 0, .021, 25000, 525, .0375, 100000, 3337.5, .051 };

		/// <summary>
		/// The tax on the wages less the same tax on the exemptions ($4,500 each) and dependents
		/// ($1,000 each); two personal exemptions take the wider brackets.
		/// </summary>
		public double Calculate(Exemptions exemptions, int nDependents, PayFrequency payFrequency, double dIncome, bool bRound)
		{
			double[] arrTable = exemptions == Exemptions.Two ? arrTwo : arrOneOrNone;
			double dCredits = Withholding.Brackets(4500 * (int)exemptions + 1000 * nDependents, arrTable);
			return Withholding.Calculate(dIncome, payFrequency, 0, arrTable, dCredits, bRound);
		}
	}
}
