using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Employees List" page of the reports window: the chosen employees with their address,
	/// Social Security number (when the company allows it to print), status and pay frequency.
	/// </summary>
	public class Reports_EmployeesList_Report : Reports_Page
	{
		public Reports_EmployeesList_Report()
			: base("Employees List", false, true, new string[] { "Employee", "Address", "SSN", "Status", "Pay Frequency" },
				new int[] { 130, 240, 90, 80, 110 }, 5)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			bool bSSN = ChecksForm.IsEmployeeSSNumberPrintingAllowed(m_dsCompany);
			foreach (DataRow employee in ChosenEmployees())
			{
				DataRow earnings = Live(m_dsEmployees.EmployeeEarnings).FirstOrDefault(row => row["EmployeeId"].ToString() == employee["EmployeeId"].ToString());
				string strAddress = (employee["Address1"] + " " + employee["Address2"]).Trim() + ", " + employee["City"] + ", " + employee["State"] + " " + employee["ZipCode"];
				arrRows.Add(new object[] { EmployeeFullName(employee["EmployeeId"]), strAddress, bSSN ? employee["SocialSecurityNumber"].ToString() : "",
					employee["EmployeeStatus"].ToString(), null == earnings ? "" : earnings["PayFrequency"].ToString() });
			}
		}
	}
}
