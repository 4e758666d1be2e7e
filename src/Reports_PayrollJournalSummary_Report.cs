using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Journal Summary" page of the reports window: the period's checks summed by pay date.
	/// </summary>
	public class Reports_PayrollJournalSummary_Report : Reports_Page
	{
		public Reports_PayrollJournalSummary_Report()
			: base("Payroll Journal Summary", true, false, new string[] { "Pay Date", "Checks", "Gross Pay", "Taxes", "Deductions", "Net Pay" },
				new int[] { 100, 70, 120, 120, 120, 120 }, 1)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (IGrouping<string, DataRow> checks in ReportChecks(null).GroupBy(check => DateText(check["PayDate"])))
			{
				arrRows.Add(new object[] { checks.Key, checks.Count(), checks.Sum(check => Num(check, "TotalIncome")), checks.Sum(check => Num(check, "TotalTax")),
					checks.Sum(check => Num(check, "TotalDeduction")), checks.Sum(check => Num(check, "NetPay")) });
			}
		}
	}
}
