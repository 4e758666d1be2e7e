using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Common part of the export pages: the checks' tax and deduction lines and the file that the
	/// export writes.
	/// </summary>
	public class Reports_ExportPage : Reports_Page
	{
		private const string strNoChecksInSpecifiedPeriodWarningMessage = "There are no payroll checks issued in the specified period.";
		private const string strExportDoneMessage = "The export file has been successfully created and saved to:\n";

		protected Reports_ExportPage(string strTitle, string strActionText, bool bWithPeriod)
			: base(strTitle, strActionText)
		{
			if (bWithPeriod)
			{
				int nTop = 120;
				AddPeriod(ref nTop, "dddd, MMMM dd, yyyy");
			}
		}

		internal static string PayDateText(DataRow check)
		{
			return PayDate(check).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		internal static string AmountText(double dAmount)
		{
			return MyUtilities.MyConvertDoubleToString(dAmount);
		}

		/// <summary>
		/// The check's taxes (bTaxes) or deductions with an amount.
		/// </summary>
		protected List<ItemLine> DetailLines(DataRow check, bool bTaxes)
		{
			return CheckLines(bTaxes ? (DataTable)m_dsChecks.CheckTaxDetails : m_dsChecks.CheckDeductionDetails, check)
				.Where(row => 0.0 != Num(row, bTaxes ? "TaxAmount" : "DeductionAmount")).Select(row => TaxOrDeductionLine(row, bTaxes)).ToList();
		}

		internal string EmployeeName(DataRow check)
		{
			DataRow row = EmployeeRow(check["EmployeeId"]);
			return null == row ? "" : (row["FirstName"].ToString() + " " + row["LastName"].ToString()).Trim();
		}

		/// <summary>
		/// False, after telling the user, when no check was paid in the page's period.
		/// </summary>
		protected bool AreThereChecksInPeriod()
		{
			if (ReportChecks(null).Count > 0)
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
