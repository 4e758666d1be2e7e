/*
 * Shows the details of one check in a scrolling pane whose labels are built in code.
 * Subject_IssueDataChanged clears the pane, then looks for the check whose id matches the event's
 * id. If found, ShowCheck fills the general caption and adds one label row for each income, tax
 * and deduction item of that check, each with a year-to-date figure. ArrangeControls then stacks
 * captions and panels from top to bottom, sizing each panel from the row count in its Tag. Tag
 * must therefore hold an int before any arrangement. The three data sets are kept by reference and
 * read again on every change.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The right pane of the checks screen: the selected check's general data, then its incomes,
	/// taxes and deductions, one row of "detail_" labels each. Each panel's Tag holds its row
	/// count, and each label's Tag the ChecksForm control tag of its row, as check printing reads
	/// them.
	/// </summary>
	public class CheckDetailsPane : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Height in pixels of one label row; caption and panel heights are derived from it.
		/// </summary>
		private const int nRowHeight = 18;

		private DataSet1 m_dsCompany;
		private DataSet2 m_dsEmployees;
		private DataSet3 m_dsChecks;

		private Label label_General;
		private Label label_Incomes;
		private Label label_Taxes;
		private Label label_Deductions;
		internal Panel panel_Incomes;
		internal Panel panel_Taxes;
		internal Panel panel_Deductions;

		public CheckDetailsPane(DataSet1 dsCompany, DataSet2 dsEmployees, DataSet3 dsChecks)
		{
			m_dsCompany = dsCompany;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
			this.AutoScroll = true;

			// The general caption is four rows high, 72 pixels, for the four lines ShowCheck
			// writes, and uses the regular font rather than the bold caption font.
			label_General = NewCaption("");
			label_General.Font = new Font("Tahoma", 8.25F);
			label_General.Height = 4 * nRowHeight;
			label_Incomes = NewCaption("Incomes");
			label_Taxes = NewCaption("Taxes");
			label_Deductions = NewCaption("Deductions");
			panel_Incomes = new Panel();
			panel_Taxes = new Panel();
			panel_Deductions = new Panel();
			foreach (Control control in new Control[] { label_General, label_Incomes, panel_Incomes, label_Taxes, panel_Taxes, label_Deductions, panel_Deductions })
			{
				// The widest row, an income row, takes 150+70+80+70+90+90 = 550 pixels, so it fits
				// in 560.
				control.Width = 560;
				this.Controls.Add(control);
			}
			// This sets every panel Tag to 0 before the first ArrangeControls, which casts Tag to
			// int and would fail on a null Tag.
			ClearDetails();
		}

		public void Subject_IssueDataChanged(object sender, CurrentCheckChangedEventArgs e)
		{
			ClearDetails();
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			foreach (DataRow row in checksTable.Rows)
			{
				// Deleted rows are skipped because reading their columns throws in ADO.NET. If no
				// row matches, the pane stays empty.
				if (DataRowState.Deleted != row.RowState && row[checksTable.CheckIdColumn].ToString() == e.CurrentCheckId)
				{
					ShowCheck(row);
					break;
				}
			}
			// This runs after ShowCheck so panel heights follow the new row counts.
			ArrangeControls();
		}

		private void ClearDetails()
		{
			label_General.Text = "";
			foreach (Panel panel in new Panel[] { panel_Incomes, panel_Taxes, panel_Deductions })
			{
				// Removing at index 0 until the panel is empty stays correct while the collection
				// shrinks, and each label is disposed once it is detached.
				while (panel.Controls.Count > 0)
				{
					Control control = panel.Controls[0];
					panel.Controls.RemoveAt(0);
					control.Dispose();
				}
				panel.Tag = 0;
			}
			ArrangeControls();
		}

		private void ShowCheck(DataRow checkRow)
		{
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			string strCheckId = checkRow[checksTable.CheckIdColumn].ToString();
			string strEmployeeId = checkRow[checksTable.EmployeeIdColumn].ToString();
			string strPayDate = checkRow[checksTable.PayDateColumn].ToString();

			label_General.Text = GetEmployeeName(strEmployeeId) + "\n" +
				"Pay Date: " + strPayDate + "    Pay Period: " + checkRow[checksTable.BeginDateColumn].ToString() + " - " + checkRow[checksTable.EndDateColumn].ToString() + "\n" +
				"Check Number: " + checkRow[checksTable.CheckNumberColumn].ToString() + "\n" +
				"Net Pay: " + MyUtilities.UniformDoubleFormat(checkRow[checksTable.NetPayColumn].ToString());

			// The counter grows only for matching rows, so rows are dense: the second matching
			// item becomes row 1 at y 18, whatever its position in the table.
			int nRow = 0;
			DataSet3.CheckIncomeDetailsDataTable incomesTable = m_dsChecks.CheckIncomeDetails;
			foreach (DataRow row in incomesTable.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[incomesTable.CheckIdColumn].ToString() != strCheckId)
					continue;
				ChecksForm.MyIncomeControlTag tag = new ChecksForm.MyIncomeControlTag();
				tag.nRowIndex = nRow;
				tag.strIncomeId = row[incomesTable.IncomeIdColumn].ToString();
				tag.strAbbreviation = "";
				string strType = row[incomesTable.IncomeTypeColumn].ToString();
				string strAmount = row[incomesTable.IncomeValueColumn].ToString();
				// The hours column shows hours only for quantity-rate income types; other types
				// show the not-applicable value instead.
				AddRow(panel_Incomes, nRow++, tag,
					new string[] { "detail_IncomeTitle", "detail_IncomeRate", "detail_IncomeType", "detail_IncomeHoursWorked", "detail_IncomeAmount", "detail_IncomeYearToDate" },
					new string[] { row[incomesTable.IncomeTitleColumn].ToString(),
						MyUtilities.UniformDoubleFormat(row[incomesTable.IncomeRateColumn].ToString()),
						strType,
						ChecksForm_NewModifyDialog.IsQuantityRate(strType) ? MyUtilities.UniformDoubleFormat(row[incomesTable.HoursWorkedColumn].ToString()) : ChecksForm_NewModifyDialog.strIncomeHoursNotApplicableValue,
						MyUtilities.UniformDoubleFormat(strAmount),
						GetYearToDate(strCheckId, strEmployeeId, strPayDate, ChecksForm_NewModifyDialog.Calculated_Item.Income, tag.strIncomeId, strAmount) },
					new int[] { 150, 70, 80, 70, 90, 90 });
			}
			// After the loop, nRow equals the number of rows added, which ArrangeControls and
			// check printing read from Tag.
			panel_Incomes.Tag = nRow;

			nRow = 0;
			DataSet3.CheckTaxDetailsDataTable taxesTable = m_dsChecks.CheckTaxDetails;
			foreach (DataRow row in taxesTable.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[taxesTable.CheckIdColumn].ToString() != strCheckId)
					continue;
				ChecksForm.MyTaxControlTag tag = new ChecksForm.MyTaxControlTag();
				tag.nRowIndex = nRow;
				tag.strTaxId = row[taxesTable.TaxIdColumn].ToString();
				tag.strAbbreviation = "";
				string strAmount = row[taxesTable.TaxAmountColumn].ToString();
				AddRow(panel_Taxes, nRow++, tag,
					new string[] { "detail_TaxTitle", "detail_TaxAmount", "detail_TaxYearToDate" },
					new string[] { row[taxesTable.TaxTitleColumn].ToString(), MyUtilities.UniformDoubleFormat(strAmount),
						GetYearToDate(strCheckId, strEmployeeId, strPayDate, ChecksForm_NewModifyDialog.Calculated_Item.Tax, tag.strTaxId, strAmount) },
					new int[] { 220, 90, 90 });
			}
			panel_Taxes.Tag = nRow;

			nRow = 0;
			DataSet3.CheckDeductionDetailsDataTable deductionsTable = m_dsChecks.CheckDeductionDetails;
			foreach (DataRow row in deductionsTable.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[deductionsTable.CheckIdColumn].ToString() != strCheckId)
					continue;
				ChecksForm.MyDeductionControlTag tag = new ChecksForm.MyDeductionControlTag();
				tag.nRowIndex = nRow;
				tag.strDeductionId = row[deductionsTable.DeductionIdColumn].ToString();
				tag.strAbbreviation = "";
				string strAmount = row[deductionsTable.DeductionAmountColumn].ToString();
				AddRow(panel_Deductions, nRow++, tag,
					new string[] { "detail_DeductionTitle", "detail_DeductionAmount", "detail_DeductionYearToDate" },
					new string[] { row[deductionsTable.DeductionTitleColumn].ToString(), MyUtilities.UniformDoubleFormat(strAmount),
						GetYearToDate(strCheckId, strEmployeeId, strPayDate, ChecksForm_NewModifyDialog.Calculated_Item.Deduction, tag.strDeductionId, strAmount) },
					new int[] { 220, 90, 90 });
			}
			panel_Deductions.Tag = nRow;
		}

		/// <summary>
		/// The year-to-date figure is the item's total on the employee's earlier checks of the year
		/// plus its amount on this check.
		/// </summary>
		private string GetYearToDate(string strCheckId, string strEmployeeId, string strPayDate, ChecksForm_NewModifyDialog.Calculated_Item item, string strItemId, string strAmount)
		{
			// For example, an earlier year total of 1200 plus 300 on this check gives 1500, which
			// is then formatted by UniformDoubleFormat.
			double dYearToDate = ChecksForm_NewModifyDialog.CalculateYearToDate_External(m_dsChecks, strCheckId, false, strEmployeeId, strPayDate, item, strItemId);
			dYearToDate += MyUtilities.MyConvertStringToDouble(strAmount);
			return MyUtilities.UniformDoubleFormat(dYearToDate.ToString());
		}

		private void AddRow(Panel panel, int nRow, object tag, string[] arrNames, string[] arrTexts, int[] arrWidths)
		{
			int nLeft = 0;
			for (int i = 0; i < arrNames.Length; i++)
			{
				Label label = new Label();
				// The row index is appended to the name, so the third tax row's amount label is
				// named detail_TaxAmount2.
				label.Name = arrNames[i] + nRow.ToString();
				label.Text = arrTexts[i];
				label.Tag = tag;
				label.Location = new Point(nLeft, nRow * nRowHeight);
				label.Size = new Size(arrWidths[i], nRowHeight);
				// The first column, the title, aligns left; the figures in the other columns align
				// right.
				label.TextAlign = (i == 0) ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight;
				panel.Controls.Add(label);
				// Columns sit side by side: tax widths 220, 90 and 90 give left edges of 0, 220
				// and 310.
				nLeft += arrWidths[i];
			}
		}

		private void ArrangeControls()
		{
			int nTop = 8;
			foreach (Control control in new Control[] { label_General, label_Incomes, panel_Incomes, label_Taxes, panel_Taxes, label_Deductions, panel_Deductions })
			{
				if (control is Panel)
				{
					// A panel is 4 pixels taller than its rows, so three rows make 3*18+4 = 58 and
					// an empty panel is 4.
					control.Height = (int)control.Tag * nRowHeight + 4;
				}
				// Every control sits at x 8, and each one starts where the previous one ends,
				// beginning at y 8.
				control.Location = new Point(8, nTop);
				nTop += control.Height;
			}
		}

		private Label NewCaption(string strText)
		{
			Label label = new Label();
			label.Text = strText;
			label.Height = nRowHeight + 4;
			label.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			label.TextAlign = ContentAlignment.BottomLeft;
			return label;
		}

		private string GetEmployeeName(string strEmployeeId)
		{
			DataSet2.EmployeeBasicInformationDataTable employeesTable = m_dsEmployees.EmployeeBasicInformation;
			foreach (DataRow row in employeesTable.Rows)
			{
				if (DataRowState.Deleted != row.RowState && row[employeesTable.EmployeeIdColumn].ToString() == strEmployeeId)
				{
					return row[employeesTable.FirstNameColumn].ToString() + " " + row[employeesTable.LastNameColumn].ToString();
				}
			}
			// When no employee row matches, the first line of the general caption is left blank.
			return "";
		}
	}
}
