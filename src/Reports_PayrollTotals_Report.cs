using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Totals" page of the reports window: per employee, the period's gross pay, taxes,
	/// deductions and net pay, with the company's totals.
	/// </summary>
	public class Reports_PayrollTotals_Report : Reports_Page
	{
		public Reports_PayrollTotals_Report()
			: base("Payroll Totals", true, true, new string[] { "Employee", "Checks", "Gross Pay", "Taxes", "Deductions", "Net Pay" },
				new int[] { 170, 60, 100, 100, 100, 100 }, 1)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (DataRow employee in ChosenEmployees())
			{
				List<DataRow> arrChecks = ReportChecks(employee);
				arrRows.Add(new object[] { EmployeeFullName(employee["EmployeeId"]), arrChecks.Count, arrChecks.Sum(check => Num(check, "TotalIncome")),
					arrChecks.Sum(check => Num(check, "TotalTax")), arrChecks.Sum(check => Num(check, "TotalDeduction")), arrChecks.Sum(check => Num(check, "NetPay")) });
			}
		}
	}
}
