using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Tax Liability" page of the reports window: per tax category, what the employees had
	/// withheld and what the company owes for the period.
	/// </summary>
	public class Reports_TaxLiability_Report : Reports_Page
	{
		public Reports_TaxLiability_Report()
			: base("Tax Liability", true, false, new string[] { "Tax", "Employee Withholding", "Company Liability", "Total Liability" },
				new int[] { 260, 130, 130, 130 }, 1)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (IGrouping<int, DataRow> taxes in ReportChecks(null).SelectMany(check => CheckLines(m_dsChecks.CheckTaxDetails, check))
				.GroupBy(tax => System.Convert.ToInt32(tax["TaxId"])).OrderBy(taxes => taxes.Key))
			{
				double dAmount = taxes.Sum(tax => Num(tax, "TaxAmount"));
				bool bEmployee = ChecksForm_NewModifyDialog.IsTaxPaidByEmployee(m_dsCompany, taxes.Key.ToString());
				arrRows.Add(new object[] { taxes.First()["TaxTitle"].ToString(), bEmployee ? dAmount : 0.0, bEmployee ? 0.0 : dAmount, dAmount });
			}
		}
	}
}
