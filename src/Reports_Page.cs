using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// Common shape of the report and export pages that ReportsForm hosts: ReportsForm takes
	/// panel_Main into its own window, hands the datasets over through Initialize and listens to
	/// ReportsSelectionPageRequested, which the Back link raises.
	/// </summary>
	public class Reports_Page : System.Windows.Forms.Form
	{
		protected MainForm m_frmMain;
		protected DataSetMainForm1 m_dsCommon;
		protected DataSet1 m_dsCompany;
		protected DataSet2 m_dsEmployees;
		protected DataSet3 m_dsChecks;
		protected DataSet_Forms m_dsForms;
		protected DataSet_Master m_dsMaster;

		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.LinkLabel linkLabel_Action;
		private System.Windows.Forms.LinkLabel linkLabel_Back;
		private System.Windows.Forms.LinkLabel linkLabel_Print;
		internal System.Windows.Forms.DateTimePicker dateTimePicker_ReportBegin;
		internal System.Windows.Forms.DateTimePicker dateTimePicker_ReportEnd;
		internal System.Windows.Forms.CheckedListBox checkedListBox_Employees;
		private string[] m_arrColumns;
		private int[] m_arrWidths;
		private int m_nTextColumns;

		/// <summary>
		/// One income, tax or deduction of a check; nKind is the column it goes to: 0 income,
		/// 1 employee tax, 2 employee deduction, 3 paid by the company.
		/// </summary>
		protected class ItemLine
		{
			internal string strTitle;
			internal int nKind;
			internal double dAmount;
		}

		public event ReportsForm.ReportsSelectionPageRequestedEventHandler ReportsSelectionPageRequested;

		protected Reports_Page(string strTitle, string strActionText)
		{
			InitializeComponent();
			this.Text = this.label_Title.Text = strTitle;
			this.linkLabel_Action.Text = strActionText;
		}

		/// <summary>
		/// A report page: the pay-date period (bPeriod) and the employees (bEmployees) it is made
		/// for, and its columns with their widths in hundredths of an inch (650 across the page); the
		/// columns after the first nTextColumns hold amounts.
		/// </summary>
		protected Reports_Page(string strTitle, bool bPeriod, bool bEmployees, string[] arrColumns, int[] arrWidths, int nTextColumns)
			: this(strTitle, "Preview report...")
		{
			m_arrColumns = arrColumns;
			m_arrWidths = arrWidths;
			m_nTextColumns = nTextColumns;
			int nTop = 56;
			if (bPeriod)
			{
				AddPeriod(ref nTop, "MM/dd/yyyy");
			}
			if (bEmployees)
			{
				checkedListBox_Employees = AddOption("Employees:", new CheckedListBox(), ref nTop, 160);
				checkedListBox_Employees.Height = 150;
				checkedListBox_Employees.Sorted = true;
				checkedListBox_Employees.CheckOnClick = true;
			}
			linkLabel_Print = new LinkLabel();
			linkLabel_Print.Text = "Print report...";
			linkLabel_Print.Location = new Point(16, nTop + 32);
			linkLabel_Print.Size = new Size(300, 20);
			linkLabel_Print.LinkClicked += delegate { CreateReport().PrintDialog(); };
			panel_Main.Controls.Add(linkLabel_Print);
			linkLabel_Action.Top = nTop;
			linkLabel_Back.Top = nTop + 64;
		}

		/// <summary>
		/// The pay-date period pickers, in strFormat, from nTop down.
		/// </summary>
		protected void AddPeriod(ref int nTop, string strFormat)
		{
			dateTimePicker_ReportBegin = AddOption("Pay dates from:", NewPicker(MainForm.strDefaultReportBeginDate, strFormat), ref nTop, 28);
			dateTimePicker_ReportEnd = AddOption("to:", NewPicker(MainForm.strDefaultReportEndDate, strFormat), ref nTop, 36);
		}

		private static DateTimePicker NewPicker(string strDate, string strFormat)
		{
			DateTimePicker picker = new DateTimePicker();
			picker.Format = DateTimePickerFormat.Custom;
			picker.CustomFormat = strFormat;
			picker.Value = MyUtilities.MyConvertToDateTime(strDate);
			return picker;
		}

		private T AddOption<T>(string strLabel, T control, ref int nTop, int nHeight) where T : Control
		{
			Label label = new Label();
			label.Text = strLabel;
			label.Location = new Point(16, nTop + 3);
			label.Size = new Size(100, 20);
			control.Location = new Point(120, nTop);
			control.Width = 220;
			panel_Main.Controls.Add(label);
			panel_Main.Controls.Add(control);
			nTop += nHeight;
			return control;
		}

		private void InitializeComponent()
		{
			this.panel_Main = new System.Windows.Forms.Panel();
			this.label_Title = new System.Windows.Forms.Label();
			this.linkLabel_Action = new System.Windows.Forms.LinkLabel();
			this.linkLabel_Back = new System.Windows.Forms.LinkLabel();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Controls.Add(this.label_Title);
			this.panel_Main.Controls.Add(this.linkLabel_Action);
			this.panel_Main.Controls.Add(this.linkLabel_Back);
			this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Main.Name = "panel_Main";
			// 
			// label_Title
			// 
			this.label_Title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label_Title.Location = new System.Drawing.Point(16, 16);
			this.label_Title.Name = "label_Title";
			this.label_Title.Size = new System.Drawing.Size(400, 24);
			// 
			// linkLabel_Action
			// 
			this.linkLabel_Action.Location = new System.Drawing.Point(16, 56);
			this.linkLabel_Action.Name = "linkLabel_Action";
			this.linkLabel_Action.Size = new System.Drawing.Size(300, 20);
			this.linkLabel_Action.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Action_LinkClicked);
			// 
			// linkLabel_Back
			// 
			this.linkLabel_Back.Location = new System.Drawing.Point(16, 88);
			this.linkLabel_Back.Name = "linkLabel_Back";
			this.linkLabel_Back.Size = new System.Drawing.Size(300, 20);
			this.linkLabel_Back.Text = "Back to reports";
			this.linkLabel_Back.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Back_LinkClicked);
			// 
			// Reports_Page
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Reports_Page";
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal void Initialize(MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees,
			DataSet3 dsChecks, DataSet_Forms dsForms, DataSet_Master dsMaster)
		{
			m_frmMain = frmMain;
			m_dsCommon = dsCommon;
			m_dsCompany = dsCompany;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
			m_dsForms = dsForms;
			m_dsMaster = dsMaster;
		}

		/// <summary>
		/// A report page lists the company's employees again, all of them ticked.
		/// </summary>
		internal virtual void YouAreVisibleNow()
		{
			if (null == checkedListBox_Employees)
			{
				return;
			}
			checkedListBox_Employees.Items.Clear();
			foreach (DataRow row in Live(m_dsEmployees.EmployeeBasicInformation))
			{
				MyComboBoxItem item;
				item.strItemText = EmployeeFullName(row["EmployeeId"]);
				item.strItemId = row["EmployeeId"].ToString();
				checkedListBox_Employees.Items.Add(item, true);
			}
		}

		/// <summary>
		/// Builds and shows the page's report or writes its export file.
		/// </summary>
		protected virtual void RunReport()
		{
			CreateReport().ShowPreview();
		}

		/// <summary>
		/// The page's rows: each a value a column, amounts as double or int, summed into the totals row.
		/// </summary>
		protected virtual void AddReportRows(List<object[]> arrRows)
		{
		}

		/// <summary>
		/// The report: title, company and period, then a table of the column headings, the page's
		/// rows and, when it has amount columns, their totals.
		/// </summary>
		internal XtraReport CreateReport()
		{
			List<object[]> arrRows = new List<object[]>();
			AddReportRows(arrRows);
			object[] arrTotals = new object[m_arrColumns.Length];
			foreach (object[] arrRow in arrRows)
			{
				for (int i = m_nTextColumns; i < arrRow.Length; i++)
				{
					if (arrRow[i] is int)
						arrTotals[i] = (int)(arrTotals[i] ?? 0) + (int)arrRow[i];
					else if (arrRow[i] is double)
						arrTotals[i] = (double)(arrTotals[i] ?? 0.0) + (double)arrRow[i];
				}
			}
			for (int i = m_nTextColumns; i < arrTotals.Length; i++)
				arrTotals[i] = arrTotals[i] ?? 0.0;
			bool[] arrRight = arrTotals.Select(o => null != o).ToArray();

			XtraReport report = new XtraReport();
			report.Name = Text;
			report.Font = new Font("Tahoma", 8f);
			DetailBand band = new DetailBand();
			band.Height = 70;
			string strCompany = 0 < m_dsCompany.CompanyGeneralInformation.Rows.Count ? m_dsCompany.CompanyGeneralInformation.Rows[0]["CompanyName"].ToString() : "";
			string strPeriod = null == dateTimePicker_ReportBegin ? "" : "Pay dates from " + dateTimePicker_ReportBegin.Value.ToString("MM/dd/yyyy") + " to " + dateTimePicker_ReportEnd.Value.ToString("MM/dd/yyyy");
			string[] arrHeader = { Text, strCompany, strPeriod };
			for (int i = 0; i < arrHeader.Length; i++)
			{
				XRLabel label = new XRLabel();
				label.Text = arrHeader[i];
				label.Font = new Font("Tahoma", 0 == i ? 14f : 9f, 0 == i ? FontStyle.Bold : FontStyle.Regular);
				label.Location = new Point(0, 0 == i ? 0 : 12 + 18 * i);
				label.Size = new Size(650, 0 == i ? 28 : 18);
				band.Controls.Add(label);
			}
			report.Bands.Add(band);
			AddReportRow(report, m_arrColumns, arrRight, FontStyle.Bold, BorderSide.Bottom);
			foreach (object[] arrRow in arrRows)
			{
				AddReportRow(report, arrRow, arrRight, FontStyle.Regular, BorderSide.None);
			}
			if (m_nTextColumns < m_arrColumns.Length)
			{
				arrTotals[0] = "Total";
				AddReportRow(report, arrTotals, arrRight, FontStyle.Bold, BorderSide.Top);
			}
			return report;
		}

		private void AddReportRow(XtraReport report, object[] arrValues, bool[] arrRight, FontStyle style, BorderSide borders)
		{
			XRTable table = new XRTable();
			table.Size = new Size(m_arrWidths.Sum(), 18);
			table.Font = new Font("Tahoma", 8f, style);
			XRTableRow row = new XRTableRow();
			row.Height = 18;
			row.Borders = borders;
			for (int i = 0; i < m_arrWidths.Length; i++)
			{
				XRTableCell cell = new XRTableCell();
				object value = arrValues[i];
				cell.Text = value is double ? MyUtilities.MyConvertDoubleToString((double)value) : Convert.ToString(value);
				cell.Width = m_arrWidths[i];
				cell.WordWrap = false;
				cell.TextAlignment = arrRight[i] ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
				row.Cells.Add(cell);
			}
			table.Rows.Add(row);
			DetailBand band = new DetailBand();
			band.Height = 18;
			band.Controls.Add(table);
			report.Bands.Add(band);
		}

		protected static IEnumerable<DataRow> Live(DataTable table)
		{
			return table.Rows.Cast<DataRow>().Where(row => DataRowState.Deleted != row.RowState);
		}

		protected static double Num(DataRow row, string strColumn)
		{
			return MyUtilities.MyConvertStringToDouble(row[strColumn].ToString());
		}

		protected static string DateText(object value)
		{
			return "" == value.ToString() ? "" : MyUtilities.MyConvertToDateTime(value.ToString()).ToString("MM/dd/yyyy");
		}

		internal static DateTime PayDate(DataRow check)
		{
			return MyUtilities.MyConvertToDateTime(check["PayDate"].ToString());
		}

		protected DataRow EmployeeRow(object employeeId)
		{
			return Live(m_dsEmployees.EmployeeBasicInformation).FirstOrDefault(r => r["EmployeeId"].ToString() == employeeId.ToString());
		}

		/// <summary>
		/// "Last, First" of the employee.
		/// </summary>
		protected string EmployeeFullName(object employeeId)
		{
			DataRow row = EmployeeRow(employeeId);
			return null == row ? "" : row["LastName"] + ", " + row["FirstName"];
		}

		/// <summary>
		/// The employees ticked on the page, in the list's order.
		/// </summary>
		protected List<DataRow> ChosenEmployees()
		{
			return checkedListBox_Employees.CheckedItems.Cast<MyComboBoxItem>()
				.Select(item => Live(m_dsEmployees.EmployeeBasicInformation).First(row => row["EmployeeId"].ToString() == item.strItemId)).ToList();
		}

		/// <summary>
		/// The checks with a pay date in the page's period (of the employee, when one is given), by
		/// pay date, then in the order they were written.
		/// </summary>
		protected List<DataRow> ReportChecks(DataRow employee)
		{
			return ChecksOfPeriod(dateTimePicker_ReportBegin.Value, dateTimePicker_ReportEnd.Value, null == employee ? null : new[] { employee["EmployeeId"].ToString() });
		}

		/// <summary>
		/// The checks with a pay date from dtBegin to dtEnd (of the listed employees; of every employee
		/// when arrEmployeeIds is null), by pay date, then in the order they were written.
		/// </summary>
		protected List<DataRow> ChecksOfPeriod(DateTime dtBegin, DateTime dtEnd, IEnumerable<string> arrEmployeeIds)
		{
			return Live(m_dsChecks.Checks)
				.Where(check => PayDate(check).Date >= dtBegin.Date && PayDate(check).Date <= dtEnd.Date
					&& (null == arrEmployeeIds || arrEmployeeIds.Contains(check["EmployeeId"].ToString())))
				.OrderBy(PayDate).ThenBy(check => Convert.ToInt32(check["CheckId"])).ToList();
		}

		protected IEnumerable<DataRow> CheckLines(DataTable table, DataRow check)
		{
			return Live(table).Where(row => row["CheckId"].ToString() == check["CheckId"].ToString());
		}

		/// <summary>
		/// The check's incomes, taxes and deductions with an amount, in that order.
		/// </summary>
		protected List<ItemLine> ItemLines(DataRow check)
		{
			List<ItemLine> arrLines = new List<ItemLine>();
			foreach (DataRow row in CheckLines(m_dsChecks.CheckIncomeDetails, check))
				arrLines.Add(NewItemLine(row["IncomeTitle"].ToString(), 0, Num(row, "IncomeValue")));
			foreach (DataRow row in CheckLines(m_dsChecks.CheckTaxDetails, check))
				arrLines.Add(TaxOrDeductionLine(row, true));
			foreach (DataRow row in CheckLines(m_dsChecks.CheckDeductionDetails, check))
				arrLines.Add(TaxOrDeductionLine(row, false));
			arrLines.RemoveAll(line => 0.0 == line.dAmount);
			return arrLines;
		}

		/// <summary>
		/// A tax (bTax) or deduction line of a check, with its payer from the company's categories.
		/// </summary>
		protected ItemLine TaxOrDeductionLine(DataRow row, bool bTax)
		{
			return bTax ? NewItemLine(row["TaxTitle"].ToString(), ChecksForm_NewModifyDialog.IsTaxPaidByEmployee(m_dsCompany, row["TaxId"].ToString()) ? 1 : 3, Num(row, "TaxAmount"))
				: NewItemLine(row["DeductionTitle"].ToString(), ChecksForm_NewModifyDialog.IsDeductionPaidByEmployee(m_dsCompany, row["DeductionId"].ToString()) ? 2 : 3, Num(row, "DeductionAmount"));
		}

		private static ItemLine NewItemLine(string strTitle, int nKind, double dAmount)
		{
			ItemLine line = new ItemLine();
			line.strTitle = strTitle;
			line.nKind = nKind;
			line.dAmount = dAmount;
			return line;
		}

		private void linkLabel_Action_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			RunReport();
		}

		private void linkLabel_Back_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (null != ReportsSelectionPageRequested)
			{
				ReportsSelectionPageRequested(this, new ReportsForm.ReportsSelectionPageRequestedEventArgs(ReportsForm.ReportCategory.General));
			}
		}
	}
}
