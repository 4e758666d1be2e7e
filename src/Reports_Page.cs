using System;
using System.Drawing;
using System.Windows.Forms;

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

		public event ReportsForm.ReportsSelectionPageRequestedEventHandler ReportsSelectionPageRequested;

		protected Reports_Page(string strTitle, string strActionText)
		{
			InitializeComponent();
			this.Text = this.label_Title.Text = strTitle;
			this.linkLabel_Action.Text = strActionText;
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

		internal virtual void YouAreVisibleNow()
		{
		}

		/// <summary>
		/// Builds and shows the page's report or writes its export file.
		/// </summary>
		protected virtual void RunReport()
		{
			throw new NotImplementedException();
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
