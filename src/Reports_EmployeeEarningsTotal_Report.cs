/*
 * Adds one row per chosen employee: the name, then each arrColumns column summed over that
 * employee's report checks, so an employee with no checks gets zeros.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Employee Earnings Total" page of the reports window: per employee, the period's gross
	/// earnings and taxable wages.
	/// </summary>
	public class Reports_EmployeeEarningsTotal_Report : Reports_Page
	{
		/// <summary>
		/// The order must match the value headings after Employee; a new column also needs a
		/// heading and a width in the constructor.
		/// </summary>
		private static readonly string[] arrColumns = { "TotalIncome", "FederalIncomeTaxTaxableIncomes", "SocialSecurityTaxTaxableIncomes", "MedicareTaxTaxableIncomes", "StateIncomeTaxTaxableIncomes" };

		public Reports_EmployeeEarningsTotal_Report()
			: base("Employee Earnings Total", true, true, new string[] { "Employee", "Gross Earnings", "Federal Wages", "SS Wages", "Medicare Wages", "State Wages" },
				new int[] { 150, 100, 100, 100, 100, 100 }, 1)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (DataRow employee in ChosenEmployees())
			{
				List<DataRow> arrChecks = ReportChecks(employee);
				arrRows.Add(new object[] { EmployeeFullName(employee["EmployeeId"]) }.Concat(arrColumns.Select(strColumn => (object)arrChecks.Sum(check => Num(check, strColumn)))).ToArray());
			}
		}
	}
}
