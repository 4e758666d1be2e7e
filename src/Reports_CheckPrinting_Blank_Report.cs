using System;

namespace PayrollMate
{
	/// <summary>
	/// The "Blank (MICR) Check Printing" report page: prints checks on blank check stock.
	/// </summary>
	public class Reports_CheckPrinting_Blank_Report : System.Windows.Forms.Form
	{
		private MainForm m_frmMain;
		private DataSet2 m_dsEmployees;
		private DataSet3 m_dsChecks;

		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.LinkLabel linkLabel_PrintChecks;
		private System.Windows.Forms.LinkLabel linkLabel_Back;

		public event ReportsForm.ReportsSelectionPageRequestedEventHandler ReportsSelectionPageRequested;

		public Reports_CheckPrinting_Blank_Report()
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
			this.label_Title.Text = "Blank (MICR) Check Printing";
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
			this.Name = "Reports_CheckPrinting_Blank_Report";
			this.Text = "Blank (MICR) Check Printing";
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

		/// <summary>
		/// Prints the selected checks on blank check stock, with the bank details and the MICR line.
		/// </summary>
		private void linkLabel_PrintChecks_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			throw new NotImplementedException();
		}
	}
}
