using System.Collections.Generic;
using System.Data;

namespace PayrollMate
{
	/// <summary>
	/// The "Payroll Journal Detail" page of the reports window: the period's checks by pay date, each
	/// with its income, tax and deduction lines.
	/// </summary>
	public class Reports_PayrollJournalDetail_Report : Reports_Page
	{
		public Reports_PayrollJournalDetail_Report()
			: base("Payroll Journal Detail", true, false, new string[] { "Pay Date", "Check #", "Employee", "Item", "Income", "Tax", "Deduction", "Company", "Net Pay" },
				new int[] { 70, 50, 85, 135, 55, 55, 60, 70, 65 }, 4)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (DataRow check in ReportChecks(null))
			{
				arrRows.Add(new object[] { DateText(check["PayDate"]), check["CheckNumber"].ToString(), EmployeeFullName(check["EmployeeId"]), "", null, null, null, null, Num(check, "NetPay") });
				foreach (ItemLine line in ItemLines(check))
				{
					object[] arrRow = { "", "", "", line.strTitle, null, null, null, null, null };
					arrRow[4 + line.nKind] = line.dAmount;
					arrRows.Add(arrRow);
				}
			}
		}
	}
}
