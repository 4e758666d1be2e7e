using System;
using System.Data;
using System.IO;

namespace PayrollMate
{
	/// <summary>
	/// The "Export Payroll Data to QuickBooks (IIF)" page of the reports window: the period's checks
	/// as check transactions of an IIF file.
	/// </summary>
	public class Reports_ExportPayrollToIIF_Report : Reports_ExportPage
	{
		internal const string strBankAccount = "Checking";
		internal const string strExpenseAccount = "Payroll Expenses";
		internal const string strLiabilityAccount = "Payroll Liabilities";

		public Reports_ExportPayrollToIIF_Report()
			: base("Export Payroll Data to QuickBooks (IIF)", "Export...", true)
		{
		}

		protected override void RunReport()
		{
			if (!AreThereChecksInPeriod())
			{
				return;
			}
			DateTime dtBegin = dateTimePicker_ReportBegin.Value, dtEnd = dateTimePicker_ReportEnd.Value;
			SaveExportFile("QuickBooks Interchange Format (*.iif)|*.iif", "Payroll.iif", strPath => WriteFile(strPath, dtBegin, dtEnd));
		}

		/// <summary>
		/// A TRNS a check, the net pay out of the bank account, with SPL lines that balance it: the
		/// gross wages expense, each withheld tax and deduction as a liability, and each employer tax
		/// or deduction as an expense and a liability.
		/// </summary>
		internal void WriteFile(string strFilePath, DateTime dtBegin, DateTime dtEnd)
		{
			using (StreamWriter sw = new StreamWriter(strFilePath, false))
			{
				sw.WriteLine("!TRNS\tTRNSTYPE\tDATE\tACCNT\tNAME\tAMOUNT\tDOCNUM\tMEMO");
				sw.WriteLine("!SPL\tTRNSTYPE\tDATE\tACCNT\tNAME\tAMOUNT\tDOCNUM\tMEMO");
				sw.WriteLine("!ENDTRNS");
				foreach (DataRow check in ChecksOfPeriod(dtBegin, dtEnd, null))
				{
					string strDate = PayDateText(check), strName = EmployeeName(check), strNumber = check["CheckNumber"].ToString();
					WriteLine(sw, "TRNS", strDate, strBankAccount, strName, -Num(check, "NetPay"), strNumber, "Payroll");
					WriteLine(sw, "SPL", strDate, strExpenseAccount + ":Wages", strName, Num(check, "TotalIncome"), strNumber, "Gross Wages");
					foreach (bool bTaxes in new bool[] { true, false })
					{
						foreach (ItemLine line in DetailLines(check, bTaxes))
						{
							if (3 == line.nKind)
							{
								WriteLine(sw, "SPL", strDate, strExpenseAccount + ":" + line.strTitle, strName, line.dAmount, strNumber, line.strTitle);
							}
							WriteLine(sw, "SPL", strDate, strLiabilityAccount + ":" + line.strTitle, strName, -line.dAmount, strNumber, line.strTitle);
						}
					}
					sw.WriteLine("ENDTRNS");
				}
			}
		}

		private static void WriteLine(StreamWriter sw, string strType, string strDate, string strAccount, string strName, double dAmount,
			string strNumber, string strMemo)
		{
			sw.WriteLine(strType + "\tCHECK\t" + strDate + "\t" + strAccount + "\t" + strName + "\t" + AmountText(dAmount) + "\t" + strNumber + "\t" + strMemo);
		}
	}
}
