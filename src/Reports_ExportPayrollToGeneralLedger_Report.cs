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
			DateTime dtBegin = dateTimePicker_ReportBegin.Value, dtEnd = dateTimePicker_ReportEnd.Value;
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
					List<ItemLine> arrLines = DetailLines(check, true);
					double dEmployerTaxes = 0, dEmployerDeductions = 0;
					foreach (ItemLine line in arrLines)
					{
						dEmployerTaxes += 3 == line.nKind ? line.dAmount : 0;
					}
					foreach (ItemLine line in DetailLines(check, false))
					{
						dEmployerDeductions += 3 == line.nKind ? line.dAmount : 0;
						arrLines.Add(line);
					}
					WriteLine(sw, strEntry, "Gross Wages Expense", Num(check, "TotalIncome"), true);
					WriteLine(sw, strEntry, "Employer Payroll Tax Expense", dEmployerTaxes, true);
					WriteLine(sw, strEntry, "Employer Deduction Expense", dEmployerDeductions, true);
					foreach (ItemLine line in arrLines)
					{
						WriteLine(sw, strEntry, line.strTitle + " Payable", line.dAmount, false);
					}
					WriteLine(sw, strEntry, "Cash", Num(check, "NetPay"), false);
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
