using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Pay Periods" page of the reports window: the pay periods of the period's checks (begin,
	/// end, pay date) and the employees paid in each.
	/// </summary>
	public class Reports_PayPeriods_Report : Reports_Page
	{
		public Reports_PayPeriods_Report()
			: base("Pay Periods", true, false, new string[] { "Begin Date", "End Date", "Pay Date", "Employee", "Check #", "Gross Pay" },
				new int[] { 85, 85, 85, 185, 90, 100 }, 5)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (IGrouping<string, DataRow> checks in ReportChecks(null)
				.GroupBy(check => DateText(check["BeginDate"]) + "|" + DateText(check["EndDate"]) + "|" + DateText(check["PayDate"])))
			{
				string[] arrPeriod = checks.Key.Split('|');
				foreach (DataRow check in checks.OrderBy(check => EmployeeFullName(check["EmployeeId"])))
				{
					arrRows.Add(new object[] { arrPeriod[0], arrPeriod[1], arrPeriod[2], EmployeeFullName(check["EmployeeId"]), check["CheckNumber"].ToString(), Num(check, "TotalIncome") });
					arrPeriod = new string[] { "", "", "" };
				}
			}
		}
	}
}
