using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PayrollMate
{
	/// <summary>
	/// The "Leave Hours Details" page of the reports window: per employee, the vacation and sick hours
	/// earned and used on the period's checks and what remains.
	/// </summary>
	public class Reports_LeaveHours_Report : Reports_Page
	{
		public Reports_LeaveHours_Report()
			: base("Leave Hours Details", true, true, new string[] { "Employee", "Vac. Earned", "Vac. Used", "Vac. Remaining", "Sick Earned", "Sick Used", "Sick Remaining" },
				new int[] { 140, 85, 85, 85, 85, 85, 85 }, 1)
		{
		}

		protected override void AddReportRows(List<object[]> arrRows)
		{
			foreach (DataRow employee in ChosenEmployees())
			{
				double[] arrHours = new double[4];
				foreach (DataRow check in ReportChecks(employee))
				{
					string[] arrLeave = new string[4];
					ChecksForm_NewModifyDialog.DecodeCheckLeave(check["ExtraText3"].ToString(), out arrLeave[0], out arrLeave[1], out arrLeave[2], out arrLeave[3]);
					for (int i = 0; i < 4; i++)
						arrHours[i] += MyUtilities.MyConvertStringToDouble(arrLeave[i]);
				}
				arrRows.Add(new object[] { EmployeeFullName(employee["EmployeeId"]), arrHours[0], arrHours[1], arrHours[0] - arrHours[1], arrHours[2], arrHours[3], arrHours[2] - arrHours[3] });
			}
		}
	}
}
