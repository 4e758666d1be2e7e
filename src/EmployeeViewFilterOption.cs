namespace PayrollMate
{
	/// <summary>
	/// The employee lists the main form's employee-view radio buttons offer.
	/// </summary>
	public enum EmployeeViewFilterOption
	{
		AllEmployees,
		ActiveEmployeesOnly,
		InactiveEmployeesOnly
	}
}
