namespace FenraLix.Tax_Calculator
{
	/// <summary>
	/// Arizona state income tax withholding for one pay period.
	/// </summary>
	public class ArizonaTaxCalculator
	{
		/// <summary>
		/// The percentage of the wages elected on A-4 (0.8% to 5.1% since July 2010); an employee
		/// with none elected keeps the former percentage of the federal tax withheld.
		/// </summary>
		public double Calculate(double dFederalTax, double dPercentOfFederalTax, double dPercentOfWages, double dIncome, bool bRound)
		{
			return Withholding.Round(dPercentOfWages > 0 ? dIncome * dPercentOfWages / 100 : dFederalTax * dPercentOfFederalTax / 100, bRound);
		}
	}
}
