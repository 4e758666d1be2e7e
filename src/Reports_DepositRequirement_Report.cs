using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Deposit Requirement" page of the reports window: per pay date, the federal deposit due:
	/// federal income tax and the employee's and company's Social Security and Medicare.
	/// </summary>
	public class Reports_DepositRequirement_Report : Reports_Page
	{
		// Federal income tax, Social Security (employee, company), Medicare (employee, company).
		private static readonly string[] arrTaxIds = { "1", "2", "3", "4", "5" };

		public Reports_DepositRequirement_Report()
			: base("Deposit Requirement", true, false, new string[] { "Pay Date", "Fed. Income Tax", "SS Employee", "SS Company", "Medicare Empl.", "Medicare Co.", "Total Deposit" },
				new int[] { 80, 95, 95, 95, 95, 95, 95 }, 1)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (IGrouping<string, DataRow> checks in ReportChecks(null).GroupBy(check => DateText(check["PayDate"])))
			{
				List<DataRow> arrTaxes = checks.SelectMany(check => CheckLines(m_dsChecks.CheckTaxDetails, check)).ToList();
				double[] arrAmounts = arrTaxIds.Select(strId => arrTaxes.Where(tax => tax["TaxId"].ToString() == strId).Sum(tax => Num(tax, "TaxAmount"))).ToArray();
				arrRows.Add(new object[] { checks.Key }.Concat(arrAmounts.Cast<object>()).Concat(new object[] { arrAmounts.Sum() }).ToArray());
			}
		}
	}
}
