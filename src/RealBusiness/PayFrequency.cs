namespace RealBusiness.Tax_Calculator
{
	/// <summary>
	/// Same order as FenraLix.Tax_Calculator.PayFrequency, since both are cast from one int.
	/// </summary>
	public enum PayFrequency { Daily, Weekly, Biweekly, Semimonthly, Monthly, Quarterly, Semiannually, Annually }
}
