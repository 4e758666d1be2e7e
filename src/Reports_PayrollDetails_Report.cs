using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Details" page of the reports window: per employee, the period's incomes, taxes and
	/// deductions summed by title, and the net pay.
	/// </summary>
	public class Reports_PayrollDetails_Report : Reports_Page
	{
		public Reports_PayrollDetails_Report()
			: base("Payroll Details", true, true, new string[] { "Employee", "Item", "Income", "Tax", "Deduction", "Company", "Net Pay" },
				new int[] { 130, 150, 70, 70, 70, 80, 70 }, 2)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (DataRow employee in ChosenEmployees())
			{
				List<DataRow> arrChecks = ReportChecks(employee);
				arrRows.Add(new object[] { EmployeeFullName(employee["EmployeeId"]), "", null, null, null, null, arrChecks.Sum(check => Num(check, "NetPay")) });
				foreach (IGrouping<string, ItemLine> lines in arrChecks.SelectMany(ItemLines).OrderBy(line => line.nKind).GroupBy(line => line.nKind + line.strTitle))
				{
					object[] arrRow = { "", lines.First().strTitle, null, null, null, null, null };
					arrRow[2 + lines.First().nKind] = lines.Sum(line => line.dAmount);
					arrRows.Add(arrRow);
				}
			}
		}
	}
}
