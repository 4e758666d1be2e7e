using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The "Check Printing" report page: prints the checks of the chosen employees and period on
	/// check stock.
	/// </summary>
	public class Reports_CheckPrinting_Report : System.Windows.Forms.Form
	{
		/// <summary>
		/// The choices of Reports_CheckPrinting_Report_Options.
		/// </summary>
		public class ReportOptions
		{
			public DateTime dtBeginDate;
			public DateTime dtEndDate;
			public string strEmployeeId;
			public bool bGenerateReportForAllEmployees;
			public ArrayList arrSelectedEmployees;
			public bool bSortCheckNumberChecked;
			public bool bSortLastNameChecked;
			public bool bSortFirstNameChecked;
			public bool bReverseOrder;
			public bool bPrintLeaveHours;
		}

		private MainForm m_frmMain;
		private DataSet2 m_dsEmployees;
		private DataSet3 m_dsChecks;

		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.LinkLabel linkLabel_PrintChecks;
		private System.Windows.Forms.LinkLabel linkLabel_Back;

		public event ReportsForm.ReportsSelectionPageRequestedEventHandler ReportsSelectionPageRequested;

		public Reports_CheckPrinting_Report()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panel_Main = new System.Windows.Forms.Panel();
			this.label_Title = new System.Windows.Forms.Label();
			this.linkLabel_PrintChecks = new System.Windows.Forms.LinkLabel();
			this.linkLabel_Back = new System.Windows.Forms.LinkLabel();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Controls.Add(this.label_Title);
			this.panel_Main.Controls.Add(this.linkLabel_PrintChecks);
			this.panel_Main.Controls.Add(this.linkLabel_Back);
			this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Main.Name = "panel_Main";
			this.label_Title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label_Title.Location = new System.Drawing.Point(16, 16);
			this.label_Title.Size = new System.Drawing.Size(400, 24);
			this.label_Title.Text = "Check Printing";
			this.linkLabel_PrintChecks.Location = new System.Drawing.Point(16, 56);
			this.linkLabel_PrintChecks.Size = new System.Drawing.Size(300, 20);
			this.linkLabel_PrintChecks.Text = "Print checks...";
			this.linkLabel_PrintChecks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PrintChecks_LinkClicked);
			this.linkLabel_Back.Location = new System.Drawing.Point(16, 88);
			this.linkLabel_Back.Size = new System.Drawing.Size(300, 20);
			this.linkLabel_Back.Text = "Back to reports";
			this.linkLabel_Back.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Back_LinkClicked);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Reports_CheckPrinting_Report";
			this.Text = "Check Printing";
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal void Initialize(MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees,
			DataSet3 dsChecks, DataSet_Forms dsForms, DataSet_Master dsMaster)
		{
			m_frmMain = frmMain;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
		}

		internal void YouAreVisibleNow()
		{
		}

		private void linkLabel_Back_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (null != ReportsSelectionPageRequested)
			{
				ReportsSelectionPageRequested(this, new ReportsForm.ReportsSelectionPageRequestedEventArgs(ReportsForm.ReportCategory.General));
			}
		}

		private void linkLabel_PrintChecks_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ReportOptions reportOptions = new ReportOptions();
			reportOptions.dtBeginDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportBeginDate);
			reportOptions.dtEndDate = MyUtilities.MyConvertToDateTime(ChecksForm.strDefaultReportEndDate);
			reportOptions.strEmployeeId = "";
			reportOptions.arrSelectedEmployees = new ArrayList();
			reportOptions.bSortCheckNumberChecked = true;
			reportOptions.bPrintLeaveHours = true;

			Reports_CheckPrinting_Report_Options dlg = new Reports_CheckPrinting_Report_Options(m_dsEmployees, m_dsChecks, reportOptions);
			MyUtilities.CenterChildFormWithinParent(dlg, m_frmMain);
			if (DialogResult.OK != dlg.ShowDialog())
			{
				return;
			}

			bool bAreThereAnyChecksToPrint = true;
			bool bDidWeExceedMaximumAllowableNumberOfChecks = false;
			XtraReport_PrintCheck_2 rprtPrintChecks = null;
			BuildReport(m_frmMain.frmChecks, m_dsChecks, ref rprtPrintChecks, dlg.reportOptions, ref bAreThereAnyChecksToPrint, ref bDidWeExceedMaximumAllowableNumberOfChecks, m_dsEmployees);
			if (false == bAreThereAnyChecksToPrint)
			{
				NoChecksForSelectedEmployeesInSpecifiedPeriodHandler();
				return;
			}
			if (bDidWeExceedMaximumAllowableNumberOfChecks)
			{
				ChecksExceedMaxHandler();
				return;
			}
			rprtPrintChecks.PrintingSystem.ShowMarginsWarning = false;
			rprtPrintChecks.PrintDialog();
		}

		/// <summary>
		/// True when a live check of the employee has its pay date in [begin, end].
		/// </summary>
		internal static bool DoesEmployeeHaveChecksInSpecifiedDateRange(DataSet3 dsChecks, string strEmployeeId, DateTime dtBeginDate, DateTime dtEndDate)
		{
			DataSet3.ChecksDataTable checksTable = dsChecks.Checks;
			foreach (DataRow row in checksTable.Rows)
			{
				if (DataRowState.Deleted == row.RowState || row[checksTable.EmployeeIdColumn].ToString() != strEmployeeId)
					continue;
				DateTime dtPayDate = MyUtilities.MyConvertToDateTime(row[checksTable.PayDateColumn].ToString());
				if (dtPayDate.Date >= dtBeginDate.Date && dtPayDate.Date <= dtEndDate.Date)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Builds one report holding every check the options select, each filled as ChecksForm
		/// fills a single printed check.
		/// </summary>
		internal static void BuildReport(ChecksForm frmChecks, DataSet3 dsChecks, ref XtraReport_PrintCheck_2 rprtPrintChecks, ReportOptions reportOptions,
			ref bool bAreThereAnyChecksToPrint, ref bool bDidWeExceedMaximumAllowableNumberOfChecks, DataSet2 dsEmployees)
		{
			throw new NotImplementedException();
		}

		internal static void NoChecksForSelectedEmployeesInSpecifiedPeriodHandler()
		{
			MessageBox.Show("There are no payroll checks for the selected employees in the specified period.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		internal static void ChecksExceedMaxHandler()
		{
			MessageBox.Show("Too many checks are selected to print at once. Please select a shorter period or fewer employees.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
