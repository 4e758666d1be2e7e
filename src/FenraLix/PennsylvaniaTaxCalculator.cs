namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Pennsylvania state income tax withholding for one pay period: a flat 3.07%, no exemptions.
	/// </summary>
	public class PennsylvaniaTaxCalculator
	{
		public double Calculate(double dIncome, bool bRound)
		{
			return Withholding.Round(dIncome * .0307, bRound);
		}
	}
}
