/*
 * A borderless MDI child form that hosts the payroll report pages and switches between them inside
 * its own client area. On Load it borrows the datasets owned by MainForm's company setup,
 * employees, checks and forms views. It then creates one selection page and sixteen report
 * objects, routes their events back to this form, and adds each one's panel_Main to its own
 * Controls. Every switch first hides all controls and then shows and raises exactly one panel.
 * Picking a report on the selection page initializes that report with the shared datasets before
 * showing it, and a report asking to go back returns to the selection page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export.Pdf;
using PayrollMate;

namespace PayrollMate
{
	public class ReportsForm : System.Windows.Forms.Form
	{
		#region Member Variables
		/// <summary>
		/// The single message used by every exception this form throws, whether for an unexpected
		/// sender or for an enum value that no switch case handles.
		/// </summary>
		private const string strMyDefaultExceptionMessage		= "Internal Error";

		/// <summary>
		/// The MDI parent, assigned in Load. It stays null until Load has run, which is why the
		/// Activated handler tests it before use.
		/// </summary>
		private MainForm m_frmMain;

		/// <summary>
		/// The selection page whose GeneralReportSelected event decides which report panel is
		/// shown. It is the only page field declared internal; the report fields below are private.
		/// </summary>
		internal Reports_General m_frmGeneralReports					= null;
		/// <summary>
		/// Report pages built in Load. Only their panel_Main controls are placed on this form; the
		/// report objects themselves are used for Initialize, YouAreVisibleNow and their
		/// back-to-selection event.
		/// </summary>
		private Reports_EmployeeEarningsTotal_Report m_frmEmployeeEarningsTotal_Report
																		= null;
		private Reports_TaxLiability_Report m_frmTaxLiability_Report	= null;
		private Reports_PayrollTotals_Report m_frmPayrollTotals_Report	= null;
		private Reports_DepositRequirement_Report m_frmDepositRequirement_Report
																		= null;
		private Reports_PayrollDetails_Report m_frmPayrollDetails_Report= null;
		private Reports_PayPeriods_Report m_frmPayPeriods_Report		= null;
		private Reports_CheckPrinting_Report m_frmCheckPrinting_Report	= null;
		private Reports_PayrollJournalDetail_Report m_frmPayrollJournalDetail_Report
																		= null;
		private Reports_PayrollJournalSummary_Report m_frmPayrollJournalSummary_Report
																		= null;
		private Reports_CheckPrinting_Blank_Report m_frmCheckPrinting_Blank_Report
																		= null;
		private Reports_EmployeesList_Report m_frmEmployeesList_Report	= null;
		private Reports_ExportPayrollToGeneralLedger_Report m_frmExportPayrollToGeneralLedger_Report
																		= null;
		private Reports_ExportPayrollToQIF_Report m_frmExportPayrollToQIF_Report
																		= null;
		private Reports_ExportPayrollToIIF_Report m_frmExportPayrollToIIF_Report
																		= null;
		private Reports_ExportPayrollToW2Mate_Report m_frmExportPayrollToW2Mate_Report
																		= null;
		private Reports_LeaveHours_Report m_frmLeaveHours_Report		= null;

		/// <summary>
		/// Datasets taken from MainForm's child views in Load and handed unchanged to each report's
		/// Initialize. This form only holds references to them and never creates or fills them.
		/// </summary>
		private DataSetMainForm1 m_dsCommon								= null;
		private DataSet1 m_dsCompany									= null;
		private DataSet2 m_dsEmployees									= null;
		private DataSet3 m_dsChecks										= null;
		private DataSet_Forms m_dsForms									= null;

		/// <summary>
		/// The designer's placeholder caption. It sits in Controls like the report panels, so every
		/// hide-all loop hides it too, and it is not shown again afterwards.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// InitializeComponent never assigns this container, so Dispose finds it null unless other
		/// code fills it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Builds only the designer controls. Report pages are not created here because they need
		/// MdiParent, which is only available once Load fires.
		/// </summary>
		public ReportsForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Public Overrides
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose() is called explicitly, the only case in which
			// managed members such as the component container may still be released.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(2, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(288, 40);
            this.label1.TabIndex = 2;
            this.label1.Text = "Reports Form";
            // 
            // ReportsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReportsForm";
            this.Text = "ReportsForm";
            this.Load += new System.EventHandler(this.ReportsForm_Load);
            this.Activated += new System.EventHandler(this.ReportsForm_Activated);
            this.ResumeLayout(false);

		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Runs once, before the form is first shown. The order matters: the datasets must be read
		/// before any report is initialized, and the panels must be in Controls before
		/// SelectActiveReport hides them.
		/// </summary>
		private void ReportsForm_Load(object sender, System.EventArgs e)
		{
			// this is called when the form is created...but not displayed
			m_frmMain			= (MainForm) this.MdiParent;
			// The cast above yields null when there is no MdiParent and throws
			// InvalidCastException when the parent is not a MainForm. Either way, these reads of
			// MainForm's child views fail unless the form was opened as a child of MainForm with
			// those views already created.
			m_dsCommon			= m_frmMain.frmCompanySetup.CommonDataSet;
			m_dsCompany			= m_frmMain.frmCompanySetup.CompanyDataset;
			m_dsEmployees		= m_frmMain.frmEmployees.EmployeesDataset;
			m_dsChecks			= m_frmMain.frmChecks.ChecksDataSet;
			m_dsForms			= m_frmMain.frmForms.FormsDataset;

			// ==========================
			// create report forms here
			// ==========================
			m_frmGeneralReports		= new Reports_General();
			// One instance of each page is created for the lifetime of this form. Later switches
			// reuse these objects and call Initialize again instead of building new ones.
			m_frmEmployeeEarningsTotal_Report
									= new Reports_EmployeeEarningsTotal_Report();
			m_frmTaxLiability_Report
									= new Reports_TaxLiability_Report();
			m_frmPayrollTotals_Report
									= new Reports_PayrollTotals_Report();
			m_frmDepositRequirement_Report
									= new Reports_DepositRequirement_Report();
			m_frmPayrollDetails_Report
									= new Reports_PayrollDetails_Report();
			m_frmPayPeriods_Report	= new Reports_PayPeriods_Report();
			m_frmCheckPrinting_Report
									= new Reports_CheckPrinting_Report();
			m_frmPayrollJournalDetail_Report
									= new Reports_PayrollJournalDetail_Report();
			m_frmPayrollJournalSummary_Report
									= new Reports_PayrollJournalSummary_Report();
			m_frmCheckPrinting_Blank_Report
									= new Reports_CheckPrinting_Blank_Report();
			m_frmEmployeesList_Report
									= new Reports_EmployeesList_Report();
			m_frmExportPayrollToGeneralLedger_Report
									= new Reports_ExportPayrollToGeneralLedger_Report();
			m_frmExportPayrollToQIF_Report
									= new Reports_ExportPayrollToQIF_Report();
			m_frmExportPayrollToIIF_Report
									= new Reports_ExportPayrollToIIF_Report();
			m_frmExportPayrollToW2Mate_Report
									= new Reports_ExportPayrollToW2Mate_Report();
			m_frmLeaveHours_Report	= new Reports_LeaveHours_Report();

			// place forms on the top left
			m_frmGeneralReports.Top 	= m_frmEmployeeEarningsTotal_Report.Top
									= m_frmTaxLiability_Report.Top
									= m_frmPayrollTotals_Report.Top
									= m_frmDepositRequirement_Report.Top
									= m_frmPayrollDetails_Report.Top
									= m_frmPayPeriods_Report.Top
									= m_frmCheckPrinting_Report.Top
									= m_frmPayrollJournalDetail_Report.Top
									= m_frmPayrollJournalSummary_Report.Top
									= m_frmCheckPrinting_Blank_Report.Top
									= m_frmEmployeesList_Report.Top
									= m_frmExportPayrollToGeneralLedger_Report.Top
									= m_frmExportPayrollToQIF_Report.Top
									= m_frmExportPayrollToIIF_Report.Top
									= m_frmExportPayrollToW2Mate_Report.Top
									= m_frmLeaveHours_Report.Top
									= 0;
			// A chained assignment passes the value 0 from right to left through every Left,
			// exactly as the Top chain above does for Top. All pages therefore start at the
			// top-left corner and overlap.
			m_frmGeneralReports.Left	= m_frmEmployeeEarningsTotal_Report.Left
									= m_frmTaxLiability_Report.Left
									= m_frmPayrollTotals_Report.Left
									= m_frmDepositRequirement_Report.Left
									= m_frmPayrollDetails_Report.Left
									= m_frmPayPeriods_Report.Left
									= m_frmCheckPrinting_Report.Left
									= m_frmPayrollJournalDetail_Report.Left
									= m_frmPayrollJournalSummary_Report.Left
									= m_frmCheckPrinting_Blank_Report.Left
									= m_frmEmployeesList_Report.Left
									= m_frmExportPayrollToGeneralLedger_Report.Left
									= m_frmExportPayrollToQIF_Report.Left
									= m_frmExportPayrollToIIF_Report.Left
									= m_frmExportPayrollToW2Mate_Report.Left
									= m_frmLeaveHours_Report.Left
									= 0;

			// The selection page reports the user's choice through this event, which
			// GeneralReportSelected turns into a panel switch.
			m_frmGeneralReports.GeneralReportSelected
									+= new Reports_General.GeneralReportSelectedEventHandler(
										GeneralReportSelected);
			// Every report page raises the same back-request event, and all of them share one
			// handler, ReportsSelectionPageRequested. The delegate type used here is declared near
			// the end of this class.
			m_frmEmployeeEarningsTotal_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmTaxLiability_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmPayrollTotals_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmDepositRequirement_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmPayrollDetails_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmPayPeriods_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmCheckPrinting_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmPayrollJournalDetail_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmPayrollJournalSummary_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmCheckPrinting_Blank_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmEmployeesList_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmExportPayrollToGeneralLedger_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmExportPayrollToQIF_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmExportPayrollToIIF_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmExportPayrollToW2Mate_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);
			m_frmLeaveHours_Report.ReportsSelectionPageRequested
									+= new ReportsForm.ReportsSelectionPageRequestedEventHandler(
										this.ReportsSelectionPageRequested);

			// Adding panel_Main to this form's Controls re-parents it from its report object, so
			// the report's UI is drawn here. The General page is added first, and the others
			// follow in field order.
			Controls.Add(m_frmGeneralReports.panel_Main);
			Controls.Add(m_frmEmployeeEarningsTotal_Report.panel_Main);
			Controls.Add(m_frmTaxLiability_Report.panel_Main);
			Controls.Add(m_frmPayrollTotals_Report.panel_Main);
			Controls.Add(m_frmDepositRequirement_Report.panel_Main);
			Controls.Add(m_frmPayrollDetails_Report.panel_Main);
			Controls.Add(m_frmPayPeriods_Report.panel_Main);
			Controls.Add(m_frmCheckPrinting_Report.panel_Main);
			Controls.Add(m_frmPayrollJournalDetail_Report.panel_Main);
			Controls.Add(m_frmPayrollJournalSummary_Report.panel_Main);
			Controls.Add(m_frmCheckPrinting_Blank_Report.panel_Main);
			Controls.Add(m_frmEmployeesList_Report.panel_Main);
			Controls.Add(m_frmExportPayrollToGeneralLedger_Report.panel_Main);
			Controls.Add(m_frmExportPayrollToQIF_Report.panel_Main);
			Controls.Add(m_frmExportPayrollToIIF_Report.panel_Main);
			Controls.Add(m_frmExportPayrollToW2Mate_Report.panel_Main);
			Controls.Add(m_frmLeaveHours_Report.panel_Main);

			// Called after all seventeen panels are added, so its hide loop reaches every one of
			// them and only the selection page ends up visible.
			SelectActiveReport();
		}

		/// <summary>
		/// Lets MainForm react whenever this child form gains focus.
		/// </summary>
		private void ReportsForm_Activated(object sender, System.EventArgs e)
		{
			// m_frmMain stays null until Load has assigned it, so any activation before that point
			// is ignored.
			if (m_frmMain != null)
				m_frmMain.ReportsFormIsActivated();
		}

		/// <summary>
		/// Shows the selection page as the form's starting view.
		/// </summary>
		private void SelectActiveReport()
		{
			// hide all report panels
			foreach (System.Windows.Forms.Control ctrl in Controls)
			{
				// This loop hides every control in the collection, the label as well as every
				// report panel.
				ctrl.Hide();
			}

			// show the GeneralReports panel
			m_frmGeneralReports.panel_Main.Show();
			// The panels overlap at the same position, so raising this one to the top of the
			// z-order keeps a stale panel from covering it.
			m_frmGeneralReports.panel_Main.BringToFront();
		}

		/// <summary>
		/// Switches from the selection page to the chosen report. The reports are re-initialized on
		/// every selection, so each one works from the datasets as they stand at that moment.
		/// </summary>
		private void GeneralReportSelected(object sender, Reports_General.GeneralReportSelectedEventArgs e)
		{
			// The check runs before anything is hidden, so an unexpected sender throws while the
			// current view is still on screen.
			if (!(sender is Reports_General))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			// hide all report panels
			foreach (System.Windows.Forms.Control ctrl in Controls)
			{
				// Hiding everything before the switch means that whichever case runs leaves only
				// its own panel visible.
				ctrl.Hide();
			}

			// Each case follows the same order. Initialize comes first, so the report holds its
			// data before it appears. Then Show and BringToFront display it, and YouAreVisibleNow
			// tells it that it is on screen. For example, picking Report_TaxLiability initializes,
			// shows and notifies only m_frmTaxLiability_Report.
			switch (e.rprtType)
			{
			case GeneralReportType.Report_EmployeeEarningsTotal:
				// MasterDataset is read from MainForm at each selection rather than stored in
				// Load, so the report gets whatever instance MainForm holds at that moment.
				m_frmEmployeeEarningsTotal_Report.Initialize(m_frmMain, 
															 m_dsCommon,
															 m_dsCompany,
															 m_dsEmployees,
															 m_dsChecks,
															 m_dsForms,
															 m_frmMain.MasterDataset);
				m_frmEmployeeEarningsTotal_Report.panel_Main.Show();
				m_frmEmployeeEarningsTotal_Report.panel_Main.BringToFront();
				// Called only after the panel is shown and raised, so the report runs this step
				// while it is already visible.
				m_frmEmployeeEarningsTotal_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_TaxLiability:
				m_frmTaxLiability_Report.Initialize(m_frmMain,
													 m_dsCommon,
													 m_dsCompany,
													 m_dsEmployees,
													 m_dsChecks,
													 m_dsForms,
													 m_frmMain.MasterDataset);
				m_frmTaxLiability_Report.panel_Main.Show();
				m_frmTaxLiability_Report.panel_Main.BringToFront();
				m_frmTaxLiability_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_PayrollTotals:
				m_frmPayrollTotals_Report.Initialize(m_frmMain,
													 m_dsCommon,
													 m_dsCompany,
													 m_dsEmployees,
													 m_dsChecks,
													 m_dsForms,
													 m_frmMain.MasterDataset);
				m_frmPayrollTotals_Report.panel_Main.Show();
				m_frmPayrollTotals_Report.panel_Main.BringToFront();
				m_frmPayrollTotals_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_DepositRequirement:
				m_frmDepositRequirement_Report.Initialize(m_frmMain,
														   m_dsCommon,
														   m_dsCompany,
														   m_dsEmployees,
														   m_dsChecks,
														   m_dsForms,
														   m_frmMain.MasterDataset);
				m_frmDepositRequirement_Report.panel_Main.Show();
				m_frmDepositRequirement_Report.panel_Main.BringToFront();
				m_frmDepositRequirement_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_PayrollDetails:
				m_frmPayrollDetails_Report.Initialize(m_frmMain,
													   m_dsCommon,
													   m_dsCompany,
													   m_dsEmployees,
													   m_dsChecks,
													   m_dsForms,
													   m_frmMain.MasterDataset);
				m_frmPayrollDetails_Report.panel_Main.Show();
				m_frmPayrollDetails_Report.panel_Main.BringToFront();
				m_frmPayrollDetails_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_PayPeriods:
				m_frmPayPeriods_Report.Initialize(m_frmMain,
												   m_dsCommon,
												   m_dsCompany,
												   m_dsEmployees,
												   m_dsChecks,
												   m_dsForms,
												   m_frmMain.MasterDataset);
				m_frmPayPeriods_Report.panel_Main.Show();
				m_frmPayPeriods_Report.panel_Main.BringToFront();
				m_frmPayPeriods_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_CheckPrinting:
				m_frmCheckPrinting_Report.Initialize(m_frmMain,
													  m_dsCommon,
													  m_dsCompany,
													  m_dsEmployees,
													  m_dsChecks,
													  m_dsForms,
													  m_frmMain.MasterDataset);
				m_frmCheckPrinting_Report.panel_Main.Show();
				m_frmCheckPrinting_Report.panel_Main.BringToFront();
				m_frmCheckPrinting_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_PayrollJournalDetail:
				m_frmPayrollJournalDetail_Report.Initialize(m_frmMain,
													 m_dsCommon,
													 m_dsCompany,
													 m_dsEmployees,
													 m_dsChecks,
													 m_dsForms,
													 m_frmMain.MasterDataset);
				m_frmPayrollJournalDetail_Report.panel_Main.Show();
				m_frmPayrollJournalDetail_Report.panel_Main.BringToFront();
				m_frmPayrollJournalDetail_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_PayrollJournalSummary:
				m_frmPayrollJournalSummary_Report.Initialize(m_frmMain,
															  m_dsCommon,
															  m_dsCompany,
															  m_dsEmployees,
															  m_dsChecks,
															  m_dsForms,
															  m_frmMain.MasterDataset);
				m_frmPayrollJournalSummary_Report.panel_Main.Show();
				m_frmPayrollJournalSummary_Report.panel_Main.BringToFront();
				m_frmPayrollJournalSummary_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_CheckPrinting_Blank:
				m_frmCheckPrinting_Blank_Report.Initialize(m_frmMain,
															m_dsCommon,
															m_dsCompany,
															m_dsEmployees,
															m_dsChecks,
															m_dsForms,
															m_frmMain.MasterDataset);
				m_frmCheckPrinting_Blank_Report.panel_Main.Show();
				m_frmCheckPrinting_Blank_Report.panel_Main.BringToFront();
				m_frmCheckPrinting_Blank_Report.YouAreVisibleNow();
				break;
			// Despite the CheckPrinting prefix in the enum name, this value selects the
			// employees-list report.
			case GeneralReportType.Report_CheckPrinting_EmployeesList:
				m_frmEmployeesList_Report.Initialize(m_frmMain,
													  m_dsCommon,
													  m_dsCompany,
													  m_dsEmployees,
													  m_dsChecks,
													  m_dsForms,
													  m_frmMain.MasterDataset);
				m_frmEmployeesList_Report.panel_Main.Show();
				m_frmEmployeesList_Report.panel_Main.BringToFront();
				m_frmEmployeesList_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_ExportPayrollToGeneralLedger:
				m_frmExportPayrollToGeneralLedger_Report.Initialize(m_frmMain,
																	 m_dsCommon,
																	 m_dsCompany,
																	 m_dsEmployees,
																	 m_dsChecks,
																	 m_dsForms,
																	 m_frmMain.MasterDataset);
				m_frmExportPayrollToGeneralLedger_Report.panel_Main.Show();
				m_frmExportPayrollToGeneralLedger_Report.panel_Main.BringToFront();
				m_frmExportPayrollToGeneralLedger_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_ExportPayrollToQIF:
				m_frmExportPayrollToQIF_Report.Initialize(m_frmMain,
														   m_dsCommon,
														   m_dsCompany,
														   m_dsEmployees,
														   m_dsChecks,
														   m_dsForms,
														   m_frmMain.MasterDataset);
				m_frmExportPayrollToQIF_Report.panel_Main.Show();
				m_frmExportPayrollToQIF_Report.panel_Main.BringToFront();
				m_frmExportPayrollToQIF_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_ExportPayrollToIIF:
				m_frmExportPayrollToIIF_Report.Initialize(m_frmMain,
														   m_dsCommon,
														   m_dsCompany,
														   m_dsEmployees,
														   m_dsChecks,
														   m_dsForms,
														   m_frmMain.MasterDataset);
				m_frmExportPayrollToIIF_Report.panel_Main.Show();
				m_frmExportPayrollToIIF_Report.panel_Main.BringToFront();
				m_frmExportPayrollToIIF_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_ExportPayrollToW2Mate:
				// The only case with a different Initialize signature. It passes MainForm's
				// FormW2, taken from the forms view, ahead of the usual arguments.
				m_frmExportPayrollToW2Mate_Report.Initialize(m_frmMain.frmForms.FormW2,
															  m_frmMain,
															  m_dsCommon,
															  m_dsCompany,
															  m_dsEmployees,
															  m_dsChecks,
															  m_dsForms,
															  m_frmMain.MasterDataset);
				m_frmExportPayrollToW2Mate_Report.panel_Main.Show();
				m_frmExportPayrollToW2Mate_Report.panel_Main.BringToFront();
				m_frmExportPayrollToW2Mate_Report.YouAreVisibleNow();
				break;
			case GeneralReportType.Report_LeaveHours:
				m_frmLeaveHours_Report.Initialize(m_frmMain,
													   m_dsCommon,
													   m_dsCompany,
													   m_dsEmployees,
													   m_dsChecks,
													   m_dsForms,
													   m_frmMain.MasterDataset);
				m_frmLeaveHours_Report.panel_Main.Show();
				m_frmLeaveHours_Report.panel_Main.BringToFront();
				m_frmLeaveHours_Report.YouAreVisibleNow();
				break;
			// Reached when the enum value has no case, for example a newly added GeneralReportType
			// member or an out-of-range integer cast to the enum. Every new report type needs its
			// own case above.
			default:
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}

		/// <summary>
		/// Returns from any report to the page for the requested category, and the same handler
		/// serves all sixteen reports. The sender is not checked here, unlike in
		/// GeneralReportSelected.
		/// </summary>
		private void ReportsSelectionPageRequested(object sender, ReportsSelectionPageRequestedEventArgs e)
		{
			// hide all report panels
			foreach (System.Windows.Forms.Control ctrl in Controls)
			{
				ctrl.Hide();
			}

			// General is the only category that exists, so today every valid request goes back to
			// the selection page.
			switch (e.reportCategory)
			{
			case ReportCategory.General:
				m_frmGeneralReports.panel_Main.Show();
				m_frmGeneralReports.panel_Main.BringToFront();
				break;
			default:
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}
		#endregion

		#region Delegates
		/// <summary>
		/// The event signature that the report pages use to ask for the selection page. It is
		/// declared here so that every report page shares one type.
		/// </summary>
		public delegate void ReportsSelectionPageRequestedEventHandler(
			object sender, ReportsSelectionPageRequestedEventArgs e);
		#endregion

		#region Delegate Classes
		/// <summary>
		/// Carries the category to return to. The public field is set once by the constructor and
		/// read by ReportsSelectionPageRequested.
		/// </summary>
		public class ReportsSelectionPageRequestedEventArgs: EventArgs
		{
			public ReportCategory reportCategory;

			public ReportsSelectionPageRequestedEventArgs(ReportCategory reportCategory)
			{
				this.reportCategory = reportCategory;
			}
		}
		#endregion


		#region Enumerations
		/// <summary>
		/// Categories of selection pages. It has a single member today, and any new member also
		/// needs a case in ReportsSelectionPageRequested.
		/// </summary>
		public enum ReportCategory
		{
			General,
		};

		/// <summary>
		/// Identifies the report chosen on the selection page. The members take the default values
		/// 0 to 15 in declaration order, but the code matches them only by name, so reordering them
		/// does not change any switch result.
		/// </summary>
		public enum GeneralReportType
		{
			Report_EmployeeEarningsTotal,
			Report_TaxLiability,
			Report_PayrollTotals,
			Report_DepositRequirement,
			Report_PayrollDetails,
			Report_PayPeriods,
			Report_CheckPrinting,
			Report_PayrollJournalDetail,
			Report_PayrollJournalSummary,
			Report_CheckPrinting_Blank,
			Report_CheckPrinting_EmployeesList,
			Report_ExportPayrollToGeneralLedger,
			Report_ExportPayrollToQIF,
			Report_ExportPayrollToIIF,
			Report_ExportPayrollToW2Mate,
			Report_LeaveHours,
		};
		#endregion

	}
}
