namespace PayrollMate
{
	/// <summary>
	/// Ids of the company's built-in leave incomes; a check's hours on them are the leave hours
	/// used.
	/// </summary>
	public enum employee_informationIncomeType
	{
		Vacation = 7,
		Sick = 8
	}
}
