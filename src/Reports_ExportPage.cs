using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Common part of the export pages: the pay-date period chosen on the page, the checks of a
	/// period with their tax and deduction lines, and the file that the export writes.
	/// </summary>
	public class Reports_ExportPage : Reports_Page
	{
		/// <summary>
		/// One tax or deduction of a check (amount not zero).
		/// </summary>
		internal class DetailLine
		{
			internal string strTitle;
			internal double dAmount;
			internal bool bPaidByEmployee;
		}

		private const string strNoChecksInSpecifiedPeriodWarningMessage = "There are no payroll checks issued in the specified period.";
		private const string strExportDoneMessage = "The export file has been successfully created and saved to:\n";

		internal System.Windows.Forms.DateTimePicker dateTimePicker_BeginDate;
		internal System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;

		protected Reports_ExportPage(string strTitle, string strActionText, bool bWithPeriod)
			: base(strTitle, strActionText)
		{
			if (!bWithPeriod)
			{
				return;
			}
			this.dateTimePicker_BeginDate = AddPeriodRow("Pay dates from:", 120, ChecksForm.strDefaultReportBeginDate);
			this.dateTimePicker_EndDate = AddPeriodRow("to:", 148, ChecksForm.strDefaultReportEndDate);
		}

		private DateTimePicker AddPeriodRow(string strLabel, int nTop, string strDate)
		{
			Label label = new Label();
			label.Text = strLabel;
			label.Location = new System.Drawing.Point(16, nTop + 3);
			label.Size = new System.Drawing.Size(100, 20);
			DateTimePicker picker = new DateTimePicker();
			picker.Format = DateTimePickerFormat.Custom;
			picker.CustomFormat = "dddd, MMMM dd, yyyy";
			picker.Location = new System.Drawing.Point(120, nTop);
			picker.Size = new System.Drawing.Size(220, 20);
			picker.Value = MyUtilities.MyConvertToDateTime(strDate);
			this.panel_Main.Controls.Add(label);
			this.panel_Main.Controls.Add(picker);
			return picker;
		}

		internal static DateTime PayDate(DataRow check)
		{
			return MyUtilities.MyConvertToDateTime(check["PayDate"].ToString());
		}

		internal static string PayDateText(DataRow check)
		{
			return PayDate(check).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		internal static double Amount(DataRow row, string strColumn)
		{
			return MyUtilities.MyConvertStringToDouble(row[strColumn].ToString());
		}

		internal static string AmountText(double dAmount)
		{
			return MyUtilities.MyConvertDoubleToString(dAmount);
		}

		/// <summary>
		/// The checks paid in the period to the listed employees (MyComboBoxItem; every employee when
		/// arrEmployees is null), by pay date, then in the order they were written.
		/// </summary>
		internal List<DataRow> ChecksOfPeriod(DateTime dtBegin, DateTime dtEnd, ArrayList arrEmployees)
		{
			List<string> arrIds = new List<string>();
			if (null != arrEmployees)
			{
				foreach (MyComboBoxItem item in arrEmployees)
				{
					arrIds.Add(item.strItemId);
				}
			}
			List<DataRow> arrChecks = new List<DataRow>();
			foreach (DataRow row in m_dsChecks.Checks.Rows)
			{
				if (DataRowState.Deleted == row.RowState || PayDate(row).Date < dtBegin.Date || PayDate(row).Date > dtEnd.Date
					|| (null != arrEmployees && !arrIds.Contains(row["EmployeeId"].ToString())))
				{
					continue;
				}
				arrChecks.Add(row);
			}
			arrChecks.Sort(delegate(DataRow a, DataRow b)
			{
				int n = PayDate(a).CompareTo(PayDate(b));
				return 0 != n ? n : Convert.ToInt32(a["CheckId"]).CompareTo(Convert.ToInt32(b["CheckId"]));
			});
			return arrChecks;
		}

		/// <summary>
		/// The check's taxes (bTaxes) or deductions with an amount, each with its payer from the
		/// company's categories.
		/// </summary>
		internal List<DetailLine> DetailLines(DataRow check, bool bTaxes)
		{
			DataTable table = bTaxes ? (DataTable)m_dsChecks.CheckTaxDetails : m_dsChecks.CheckDeductionDetails;
			string strPrefix = bTaxes ? "Tax" : "Deduction";
			List<DetailLine> arrLines = new List<DetailLine>();
			foreach (DataRow row in table.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row["CheckId"].ToString() != check["CheckId"].ToString()
					|| 0.0 == Amount(row, strPrefix + "Amount"))
				{
					continue;
				}
				DetailLine line = new DetailLine();
				line.strTitle = row[strPrefix + "Title"].ToString();
				line.dAmount = Amount(row, strPrefix + "Amount");
				string strId = row[strPrefix + "Id"].ToString();
				line.bPaidByEmployee = bTaxes ? ChecksForm_NewModifyDialog.IsTaxPaidByEmployee(m_dsCompany, strId)
					: ChecksForm_NewModifyDialog.IsDeductionPaidByEmployee(m_dsCompany, strId);
				arrLines.Add(line);
			}
			return arrLines;
		}

		internal string EmployeeName(DataRow check)
		{
			foreach (DataRow row in m_dsEmployees.EmployeeBasicInformation.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row["EmployeeId"].ToString() == check["EmployeeId"].ToString())
				{
					return (row["FirstName"].ToString() + " " + row["LastName"].ToString()).Trim();
				}
			}
			return "";
		}

		/// <summary>
		/// False, after telling the user, when no check was paid in the page's period.
		/// </summary>
		protected bool AreThereChecksInPeriod()
		{
			if (ChecksOfPeriod(dateTimePicker_BeginDate.Value, dateTimePicker_EndDate.Value, null).Count > 0)
			{
				return true;
			}
			MessageBox.Show(strNoChecksInSpecifiedPeriodWarningMessage, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		/// <summary>
		/// Asks where to save the file, has writeFile write it there and tells the result.
		/// </summary>
		protected void SaveExportFile(string strFilter, string strDefaultFileName, Action<string> writeFile)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = strFilter;
			saveFileDialog1.DefaultExt = System.IO.Path.GetExtension(strDefaultFileName).TrimStart('.');
			saveFileDialog1.FileName = strDefaultFileName;
			if (DialogResult.OK != saveFileDialog1.ShowDialog())
			{
				return;
			}
			Cursor currentCursor = m_frmMain.Cursor;
			m_frmMain.Cursor = Cursors.WaitCursor;
			try
			{
				writeFile(saveFileDialog1.FileName);
				m_frmMain.Cursor = currentCursor;
				MessageBox.Show(strExportDoneMessage + saveFileDialog1.FileName, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				m_frmMain.Cursor = currentCursor;
				MessageBox.Show(ex.Message, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
