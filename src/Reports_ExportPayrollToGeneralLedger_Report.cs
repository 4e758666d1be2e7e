using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace PayrollMate
{
	/// <summary>
	/// The "Export Payroll Data to General Ledger" page of the reports window: the period's checks as
	/// general-ledger journal lines in a CSV file.
	/// </summary>
	public class Reports_ExportPayrollToGeneralLedger_Report : Reports_ExportPage
	{
		internal const string strHeaderLine = "Date,Check Number,Employee,Account,Debit,Credit";

		public Reports_ExportPayrollToGeneralLedger_Report()
			: base("Export Payroll Data to General Ledger", "Export...", true)
		{
		}

		protected override void RunReport()
		{
			if (!AreThereChecksInPeriod())
			{
				return;
			}
			DateTime dtBegin = dateTimePicker_BeginDate.Value, dtEnd = dateTimePicker_EndDate.Value;
			SaveExportFile("Comma Separated Values (*.csv)|*.csv", "PayrollGeneralLedger.csv", strPath => WriteFile(strPath, dtBegin, dtEnd));
		}

		/// <summary>
		/// A journal entry a check: debits to gross wages expense and to the employer's tax (and
		/// deduction) expense, credits to each tax and deduction liability and to cash for the net pay.
		/// </summary>
		internal void WriteFile(string strFilePath, DateTime dtBegin, DateTime dtEnd)
		{
			using (StreamWriter sw = new StreamWriter(strFilePath, false))
			{
				sw.WriteLine(strHeaderLine);
				foreach (DataRow check in ChecksOfPeriod(dtBegin, dtEnd, null))
				{
					string strEntry = Csv(PayDateText(check)) + "," + Csv(check["CheckNumber"].ToString()) + "," + Csv(EmployeeName(check)) + ",";
					List<DetailLine> arrLines = DetailLines(check, true);
					double dEmployerTaxes = 0, dEmployerDeductions = 0;
					foreach (DetailLine line in arrLines)
					{
						dEmployerTaxes += line.bPaidByEmployee ? 0 : line.dAmount;
					}
					foreach (DetailLine line in DetailLines(check, false))
					{
						dEmployerDeductions += line.bPaidByEmployee ? 0 : line.dAmount;
						arrLines.Add(line);
					}
					WriteLine(sw, strEntry, "Gross Wages Expense", Amount(check, "TotalIncome"), true);
					WriteLine(sw, strEntry, "Employer Payroll Tax Expense", dEmployerTaxes, true);
					WriteLine(sw, strEntry, "Employer Deduction Expense", dEmployerDeductions, true);
					foreach (DetailLine line in arrLines)
					{
						WriteLine(sw, strEntry, line.strTitle + " Payable", line.dAmount, false);
					}
					WriteLine(sw, strEntry, "Cash", Amount(check, "NetPay"), false);
				}
			}
		}

		private static void WriteLine(StreamWriter sw, string strEntry, string strAccount, double dAmount, bool bDebit)
		{
			if (0.0 != dAmount)
			{
				sw.WriteLine(strEntry + Csv(strAccount) + "," + (bDebit ? AmountText(dAmount) + "," : "," + AmountText(dAmount)));
			}
		}

		private static string Csv(string strValue)
		{
			return (strValue.IndexOfAny(new char[] { ',', '"' }) < 0) ? strValue : "\"" + strValue.Replace("\"", "\"\"") + "\"";
		}
	}
}
