namespace FenraLix.Tax_Calculator
{
	public class StateTaxCalculator
	{
		public enum States
		{
			Alabama, Alaska, Arizona, Arkansas, California, Colorado, Connecticut, Delaware, DistrictOfColumbia, Florida,
			Georgia, Hawaii, Idaho, Illinois, Indiana, Iowa, Kansas, Kentucky, Louisiana, Maine,
			Maryland, Massachusetts, Michigan, Minnesota, Mississippi, Missouri, Montana, Nebraska, Nevada, NewHampshire,
			NewJersey, NewMexico, NewYork, NorthCarolina, NorthDakota, Ohio, Oklahoma, Oregon, Pennsylvania, RhodeIsland,
			SouthCarolina, SouthDakota, Tennessee, Texas, Utah, Vermont, Virginia, Washington, WestVirginia, Wisconsin,
			Wyoming
		}

		/// <summary>
		/// False for the states without a tax on wages in 2012: seven with no income tax, and New
		/// Hampshire and Tennessee, which tax only interest and dividends.
		/// </summary>
		public bool DoesStateChargeIncomeTax(States state)
		{
			switch (state)
			{
				case States.Alaska:
				case States.Florida:
				case States.Nevada:
				case States.SouthDakota:
				case States.Texas:
				case States.Washington:
				case States.Wyoming:
				case States.NewHampshire:
				case States.Tennessee:
					return false;
				default:
					return true;
			}
		}
	}
}
