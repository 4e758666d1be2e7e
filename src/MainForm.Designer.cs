namespace PayrollMate
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.sandBarManager1 = new TD.SandBar.SandBarManager(this.components);
			this.leftSandBarDock = new TD.SandBar.ToolBarContainer();
			this.rightSandBarDock = new TD.SandBar.ToolBarContainer();
			this.bottomSandBarDock = new TD.SandBar.ToolBarContainer();
			this.topSandBarDock = new TD.SandBar.ToolBarContainer();
			this.menuBar_MainForm = new TD.SandBar.MenuBar();
			this.menuItem_MainFormFile = new TD.SandBar.MenuBarItem();
			this.menuItem_MainFormEdit = new TD.SandBar.MenuBarItem();
			this.menuItem_MainFormTools = new TD.SandBar.MenuBarItem();
			this.menuItem_MainFormHelp = new TD.SandBar.MenuBarItem();
			this.menuItem_MainFormOrderChecks = new TD.SandBar.MenuBarItem();
			this.menuItem_MainFormFile_NewCompany = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormFile_OpenCompany = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormFile_DeleteCompany = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormFile_Exit = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormEdit_Preferences = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormEdit_Preferences_General = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormEdit_Preferences_Password = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormEdit_EnableOptionalFeatures = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormEdit_Support = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormEdit_Support_DeactivatePayrollMate = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_BackupCompanyDatabase = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_RestoreCompanyDatabase = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_ImportPreviousYear = new TD.SandBar.MenuButtonItem();
			this.menuButtonItem_DirectDeposit = new TD.SandBar.MenuButtonItem();
			this.menuButtonItem_PrintBlankChecks = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_DeleteMultipleChecks = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_ExportPayrollDatato = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_ExportPayrollDatato_QIF = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_ExportPayrollDatato_IIF = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_ExportW2InfoToW2Mate = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormTools_CheckForNewUpdates = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_PayrollMateHelp = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_PayrollMateontheWeb = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_W2Instructions = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_W2FilingInfo = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_PayrollFAQ = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_OrderChecks = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_OrderW2 = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_Order1099 = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_EFTPS = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_FormW4 = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_HelpfulResources_QuickStartGuide = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_CheckForUpdate = new TD.SandBar.MenuButtonItem();
			this.menuItem_MainFormHelp_AboutPayrollMate = new TD.SandBar.MenuButtonItem();
			this.menuBarItem1 = new TD.SandBar.MenuBarItem();
			this.menuBarItem2 = new TD.SandBar.MenuBarItem();
			this.menuBarItem3 = new TD.SandBar.MenuBarItem();
			this.menuBarItem4 = new TD.SandBar.MenuBarItem();
			this.menuBarItem5 = new TD.SandBar.MenuBarItem();
			this.menuBarItem_Banner = new TD.SandBar.MenuBarItem();
			this.toolBarChecks = new TD.SandBar.ToolBar();
			this.btnToolBarChecksNew = new TD.SandBar.ButtonItem();
			this.btnToolBarChecksEdit = new TD.SandBar.ButtonItem();
			this.btnToolBarChecksDelete = new TD.SandBar.ButtonItem();
			this.btnToolBarChecksPrint = new TD.SandBar.ButtonItem();
			this.btnToolBarChecksPrintMultiple = new TD.SandBar.ButtonItem();
			this.btnToolBarChecksDirectDeposit = new TD.SandBar.ButtonItem();
			this.toolBarEmployees = new TD.SandBar.ToolBar();
			this.btnToolBarEmployeesNew = new TD.SandBar.ButtonItem();
			this.btnToolBarEmployeesEdit = new TD.SandBar.ButtonItem();
			this.btnToolBarEmployeesDelete = new TD.SandBar.ButtonItem();
			this.btnToolBarEmployeesPrint = new TD.SandBar.ButtonItem();
			this.btnToolBarEmployeesPay = new TD.SandBar.ButtonItem();
			this.btnToolBarEmployeesPayActiveEmployees = new TD.SandBar.ButtonItem();
			this.btnToolBarEmployeesCheckHistory = new TD.SandBar.ButtonItem();
			this.buttonItem1 = new TD.SandBar.ButtonItem();
			this.buttonItem2 = new TD.SandBar.ButtonItem();
			this.buttonItem3 = new TD.SandBar.ButtonItem();
			this.buttonItem4 = new TD.SandBar.ButtonItem();
			this.buttonItem5 = new TD.SandBar.ButtonItem();
			this.buttonItem6 = new TD.SandBar.ButtonItem();
			this.navigationBar1 = new TD.Eyefinder.NavigationBar();
			this.navigationPaneChecks = new TD.Eyefinder.NavigationPane();
			this.navigationPaneEmployees = new TD.Eyefinder.NavigationPane();
			this.navigationPaneForms = new TD.Eyefinder.NavigationPane();
			this.navigationPaneReports = new TD.Eyefinder.NavigationPane();
			this.navigationPaneCompanySetup = new TD.Eyefinder.NavigationPane();
			this.navigationPane1099Center = new TD.Eyefinder.NavigationPane();
			this.panel_ChecksViewRadioButtons = new System.Windows.Forms.Panel();
			this.radioNavigationPaneChecksAll = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneChecksThisMonth = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneChecksThisQuarter = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneChecksThisYear = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneChecksLastYear = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneChecksTwoYearsAgo = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneChecksThreeYearsAgo = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneEmployeesAll = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneEmployeesActive = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneEmployeesInactive = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneForms_FederalYearly = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneForms_FederalQuarterly = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneForms_StateYearly = new System.Windows.Forms.RadioButton();
			this.radioNavigationPaneForms_StateQuarterly = new System.Windows.Forms.RadioButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox_ToHideApplicationWhenPasswordProtected = new System.Windows.Forms.PictureBox();
			this.oleDbConnection_Master = new System.Data.OleDb.OleDbConnection();
			this.oleDbDataAdapter_General = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_FormsPrintingOptions = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_GlobalSettings = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_Announcements = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand4 = new System.Data.OleDb.OleDbCommand();
			this.dataSet_Master1 = new PayrollMate.DataSet_Master();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.topSandBarDock.SuspendLayout();
			this.navigationBar1.SuspendLayout();
			this.navigationPaneChecks.SuspendLayout();
			this.navigationPaneEmployees.SuspendLayout();
			this.navigationPaneForms.SuspendLayout();
			this.navigationPaneReports.SuspendLayout();
			this.navigationPaneCompanySetup.SuspendLayout();
			this.navigationPane1099Center.SuspendLayout();
			this.panel_ChecksViewRadioButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet_Master1)).BeginInit();
			this.SuspendLayout();
			// 
			// sandBarManager1
			// 
			this.sandBarManager1.OwnerForm = this;
			this.sandBarManager1.TopContainer = this.topSandBarDock;
			this.sandBarManager1.BottomContainer = this.bottomSandBarDock;
			this.sandBarManager1.LeftContainer = this.leftSandBarDock;
			this.sandBarManager1.RightContainer = this.rightSandBarDock;
			// 
			// leftSandBarDock
			// 
			this.leftSandBarDock.Dock = System.Windows.Forms.DockStyle.Left;
			this.leftSandBarDock.Manager = this.sandBarManager1;
			this.leftSandBarDock.Name = "leftSandBarDock";
			this.leftSandBarDock.Size = new System.Drawing.Size(0, 0);
			// 
			// rightSandBarDock
			// 
			this.rightSandBarDock.Dock = System.Windows.Forms.DockStyle.Right;
			this.rightSandBarDock.Manager = this.sandBarManager1;
			this.rightSandBarDock.Name = "rightSandBarDock";
			this.rightSandBarDock.Size = new System.Drawing.Size(0, 0);
			// 
			// bottomSandBarDock
			// 
			this.bottomSandBarDock.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomSandBarDock.Manager = this.sandBarManager1;
			this.bottomSandBarDock.Name = "bottomSandBarDock";
			this.bottomSandBarDock.Size = new System.Drawing.Size(0, 0);
			// 
			// topSandBarDock
			// 
			this.topSandBarDock.AutoSize = true;
			this.topSandBarDock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.topSandBarDock.Controls.Add(this.toolBarEmployees);
			this.topSandBarDock.Controls.Add(this.toolBarChecks);
			this.topSandBarDock.Controls.Add(this.menuBar_MainForm);
			this.topSandBarDock.Dock = System.Windows.Forms.DockStyle.Top;
			this.topSandBarDock.Manager = this.sandBarManager1;
			this.topSandBarDock.Name = "topSandBarDock";
			// 
			// menuBar_MainForm
			// 
			this.menuBar_MainForm.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
				this.menuItem_MainFormFile,
				this.menuItem_MainFormEdit,
				this.menuItem_MainFormTools,
				this.menuItem_MainFormHelp,
				this.menuItem_MainFormOrderChecks});
			this.menuBar_MainForm.Name = "menuBar_MainForm";
			// 
			// menuItem_MainFormFile
			// 
			this.menuItem_MainFormFile.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormFile_NewCompany,
				this.menuItem_MainFormFile_OpenCompany,
				this.menuItem_MainFormFile_DeleteCompany,
				this.menuItem_MainFormFile_Exit});
			this.menuItem_MainFormFile.Text = "&File";
			// 
			// menuItem_MainFormFile_NewCompany
			// 
			this.menuItem_MainFormFile_NewCompany.Text = "&New Company...";
			this.menuItem_MainFormFile_NewCompany.Activate += new System.EventHandler(this.menuItem_MainFormFile_NewCompany_Activate);
			// 
			// menuItem_MainFormFile_OpenCompany
			// 
			this.menuItem_MainFormFile_OpenCompany.Text = "&Open Company...";
			this.menuItem_MainFormFile_OpenCompany.Activate += new System.EventHandler(this.menuItem_MainFormFile_OpenCompany_Activate);
			// 
			// menuItem_MainFormFile_DeleteCompany
			// 
			this.menuItem_MainFormFile_DeleteCompany.Text = "&Delete Company...";
			this.menuItem_MainFormFile_DeleteCompany.Activate += new System.EventHandler(this.menuItem_MainFormFile_DeleteCompany_Activate);
			// 
			// menuItem_MainFormFile_Exit
			// 
			this.menuItem_MainFormFile_Exit.BeginGroup = true;
			this.menuItem_MainFormFile_Exit.Text = "E&xit";
			this.menuItem_MainFormFile_Exit.Activate += new System.EventHandler(this.menuItem_MainFormFile_Exit_Activate);
			// 
			// menuItem_MainFormEdit
			// 
			this.menuItem_MainFormEdit.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormEdit_Preferences,
				this.menuItem_MainFormEdit_EnableOptionalFeatures,
				this.menuItem_MainFormEdit_Support});
			this.menuItem_MainFormEdit.Text = "&Edit";
			// 
			// menuItem_MainFormEdit_Preferences
			// 
			this.menuItem_MainFormEdit_Preferences.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormEdit_Preferences_General,
				this.menuItem_MainFormEdit_Preferences_Password});
			this.menuItem_MainFormEdit_Preferences.Text = "&Preferences";
			// 
			// menuItem_MainFormEdit_Preferences_General
			// 
			this.menuItem_MainFormEdit_Preferences_General.Text = "&General...";
			this.menuItem_MainFormEdit_Preferences_General.Activate += new System.EventHandler(this.menuItem_MainFormEdit_Preferences_General_Activate);
			// 
			// menuItem_MainFormEdit_Preferences_Password
			// 
			this.menuItem_MainFormEdit_Preferences_Password.Text = "&Password...";
			this.menuItem_MainFormEdit_Preferences_Password.Activate += new System.EventHandler(this.menuItem_MainFormEdit_Preferences_Password_Activate);
			// 
			// menuItem_MainFormEdit_EnableOptionalFeatures
			// 
			this.menuItem_MainFormEdit_EnableOptionalFeatures.BeginGroup = true;
			this.menuItem_MainFormEdit_EnableOptionalFeatures.Text = "Enable &Optional Features...";
			// 
			// menuItem_MainFormEdit_Support
			// 
			this.menuItem_MainFormEdit_Support.BeginGroup = true;
			this.menuItem_MainFormEdit_Support.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormEdit_Support_DeactivatePayrollMate});
			this.menuItem_MainFormEdit_Support.Text = "&Support";
			// 
			// menuItem_MainFormEdit_Support_DeactivatePayrollMate
			// 
			this.menuItem_MainFormEdit_Support_DeactivatePayrollMate.Text = "&Deactivate...";
			// 
			// menuItem_MainFormTools
			// 
			this.menuItem_MainFormTools.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormTools_BackupCompanyDatabase,
				this.menuItem_MainFormTools_RestoreCompanyDatabase,
				this.menuItem_MainFormTools_ImportPreviousYear,
				this.menuButtonItem_DirectDeposit,
				this.menuButtonItem_PrintBlankChecks,
				this.menuItem_MainFormTools_DeleteMultipleChecks,
				this.menuItem_MainFormTools_ExportPayrollDatato,
				this.menuItem_MainFormTools_ExportW2InfoToW2Mate,
				this.menuItem_MainFormTools_CheckForNewUpdates});
			this.menuItem_MainFormTools.Text = "&Tools";
			// 
			// menuItem_MainFormTools_BackupCompanyDatabase
			// 
			this.menuItem_MainFormTools_BackupCompanyDatabase.Text = "&Backup Company...";
			this.menuItem_MainFormTools_BackupCompanyDatabase.Activate += new System.EventHandler(this.menuItem_MainFormTools_BackupCompanyDatabase_Activate);
			// 
			// menuItem_MainFormTools_RestoreCompanyDatabase
			// 
			this.menuItem_MainFormTools_RestoreCompanyDatabase.Text = "&Restore Company...";
			this.menuItem_MainFormTools_RestoreCompanyDatabase.Activate += new System.EventHandler(this.menuItem_MainFormTools_RestoreCompanyDatabase_Activate);
			// 
			// menuItem_MainFormTools_ImportPreviousYear
			// 
			this.menuItem_MainFormTools_ImportPreviousYear.BeginGroup = true;
			this.menuItem_MainFormTools_ImportPreviousYear.Text = "&Import 2011 Companies...";
			this.menuItem_MainFormTools_ImportPreviousYear.Activate += new System.EventHandler(this.menuItem_MainFormTools_ImportPreviousYear_Activate);
			// 
			// menuButtonItem_DirectDeposit
			// 
			this.menuButtonItem_DirectDeposit.BeginGroup = true;
			this.menuButtonItem_DirectDeposit.Text = "&Direct Deposit...";
			this.menuButtonItem_DirectDeposit.Activate += new System.EventHandler(this.menuButtonItem_DirectDeposit_Activate);
			// 
			// menuButtonItem_PrintBlankChecks
			// 
			this.menuButtonItem_PrintBlankChecks.Text = "Print B&lank Checks...";
			this.menuButtonItem_PrintBlankChecks.Activate += new System.EventHandler(this.menuButtonItem_PrintBlankChecks_Activate);
			// 
			// menuItem_MainFormTools_DeleteMultipleChecks
			// 
			this.menuItem_MainFormTools_DeleteMultipleChecks.Text = "Delete &Multiple Checks...";
			this.menuItem_MainFormTools_DeleteMultipleChecks.Activate += new System.EventHandler(this.menuItem_MainFormTools_DeleteMultipleChecks_Activate);
			// 
			// menuItem_MainFormTools_ExportPayrollDatato
			// 
			this.menuItem_MainFormTools_ExportPayrollDatato.BeginGroup = true;
			this.menuItem_MainFormTools_ExportPayrollDatato.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger,
				this.menuItem_MainFormTools_ExportPayrollDatato_QIF,
				this.menuItem_MainFormTools_ExportPayrollDatato_IIF});
			this.menuItem_MainFormTools_ExportPayrollDatato.Text = "&Export Payroll Data to";
			// 
			// menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger
			// 
			this.menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger.Text = "&General Ledger...";
			this.menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger.Activate += new System.EventHandler(this.menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger_Activate);
			// 
			// menuItem_MainFormTools_ExportPayrollDatato_QIF
			// 
			this.menuItem_MainFormTools_ExportPayrollDatato_QIF.Text = "&QIF File...";
			this.menuItem_MainFormTools_ExportPayrollDatato_QIF.Activate += new System.EventHandler(this.menuItem_MainFormTools_ExportPayrollDatato_QIF_Activate);
			// 
			// menuItem_MainFormTools_ExportPayrollDatato_IIF
			// 
			this.menuItem_MainFormTools_ExportPayrollDatato_IIF.Text = "&IIF File...";
			this.menuItem_MainFormTools_ExportPayrollDatato_IIF.Activate += new System.EventHandler(this.menuItem_MainFormTools_ExportPayrollDatato_IIF_Activate);
			// 
			// menuItem_MainFormTools_ExportW2InfoToW2Mate
			// 
			this.menuItem_MainFormTools_ExportW2InfoToW2Mate.Text = "Export &W-2 Information...";
			this.menuItem_MainFormTools_ExportW2InfoToW2Mate.Activate += new System.EventHandler(this.menuItem_MainFormTools_ExportW2InfoToW2Mate_Activate);
			// 
			// menuItem_MainFormTools_CheckForNewUpdates
			// 
			this.menuItem_MainFormTools_CheckForNewUpdates.BeginGroup = true;
			this.menuItem_MainFormTools_CheckForNewUpdates.Text = "Check for New &Updates...";
			this.menuItem_MainFormTools_CheckForNewUpdates.Activate += new System.EventHandler(this.menuItem_MainFormTools_CheckForNewUpdates_Activate);
			// 
			// menuItem_MainFormHelp
			// 
			this.menuItem_MainFormHelp.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormHelp_PayrollMateHelp,
				this.menuItem_MainFormHelp_PayrollMateontheWeb,
				this.menuItem_MainFormHelp_HelpfulResources,
				this.menuItem_MainFormHelp_CheckForUpdate,
				this.menuItem_MainFormHelp_AboutPayrollMate});
			this.menuItem_MainFormHelp.Text = "&Help";
			// 
			// menuItem_MainFormHelp_PayrollMateHelp
			// 
			this.menuItem_MainFormHelp_PayrollMateHelp.Text = "&Help Topics";
			this.menuItem_MainFormHelp_PayrollMateHelp.Activate += new System.EventHandler(this.menuItem_MainFormHelp_PayrollMateHelp_Activate);
			// 
			// menuItem_MainFormHelp_PayrollMateontheWeb
			// 
			this.menuItem_MainFormHelp_PayrollMateontheWeb.Text = "On the &Web";
			this.menuItem_MainFormHelp_PayrollMateontheWeb.Activate += new System.EventHandler(this.menuItem_MainFormHelp_PayrollMateontheWeb_Activate);
			// 
			// menuItem_MainFormHelp_HelpfulResources
			// 
			this.menuItem_MainFormHelp_HelpfulResources.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_MainFormHelp_HelpfulResources_W2Instructions,
				this.menuItem_MainFormHelp_HelpfulResources_W2FilingInfo,
				this.menuItem_MainFormHelp_HelpfulResources_PayrollFAQ,
				this.menuItem_MainFormHelp_HelpfulResources_OrderChecks,
				this.menuItem_MainFormHelp_HelpfulResources_OrderW2,
				this.menuItem_MainFormHelp_HelpfulResources_Order1099,
				this.menuItem_MainFormHelp_HelpfulResources_EFTPS,
				this.menuItem_MainFormHelp_HelpfulResources_FormW4,
				this.menuItem_MainFormHelp_HelpfulResources_QuickStartGuide});
			this.menuItem_MainFormHelp_HelpfulResources.Text = "Helpful &Resources";
			// 
			// menuItem_MainFormHelp_HelpfulResources_W2Instructions
			// 
			this.menuItem_MainFormHelp_HelpfulResources_W2Instructions.Text = "W-2 Instructions";
			// 
			// menuItem_MainFormHelp_HelpfulResources_W2FilingInfo
			// 
			this.menuItem_MainFormHelp_HelpfulResources_W2FilingInfo.Text = "W-2 Filing Information";
			// 
			// menuItem_MainFormHelp_HelpfulResources_PayrollFAQ
			// 
			this.menuItem_MainFormHelp_HelpfulResources_PayrollFAQ.Text = "Payroll FAQ";
			// 
			// menuItem_MainFormHelp_HelpfulResources_OrderChecks
			// 
			this.menuItem_MainFormHelp_HelpfulResources_OrderChecks.BeginGroup = true;
			this.menuItem_MainFormHelp_HelpfulResources_OrderChecks.Text = "Order Checks";
			// 
			// menuItem_MainFormHelp_HelpfulResources_OrderW2
			// 
			this.menuItem_MainFormHelp_HelpfulResources_OrderW2.Text = "Order W-2 Forms";
			// 
			// menuItem_MainFormHelp_HelpfulResources_Order1099
			// 
			this.menuItem_MainFormHelp_HelpfulResources_Order1099.Text = "Order 1099 Forms";
			// 
			// menuItem_MainFormHelp_HelpfulResources_EFTPS
			// 
			this.menuItem_MainFormHelp_HelpfulResources_EFTPS.BeginGroup = true;
			this.menuItem_MainFormHelp_HelpfulResources_EFTPS.Text = "EFTPS";
			// 
			// menuItem_MainFormHelp_HelpfulResources_FormW4
			// 
			this.menuItem_MainFormHelp_HelpfulResources_FormW4.Text = "Form W-4";
			// 
			// menuItem_MainFormHelp_HelpfulResources_QuickStartGuide
			// 
			this.menuItem_MainFormHelp_HelpfulResources_QuickStartGuide.BeginGroup = true;
			this.menuItem_MainFormHelp_HelpfulResources_QuickStartGuide.Text = "Quick Start Guide";
			this.menuItem_MainFormHelp_HelpfulResources_QuickStartGuide.Activate += new System.EventHandler(this.menuItem_MainFormHelp_HelpfulResources_QuickStartGuide_Activate);
			// 
			// menuItem_MainFormHelp_CheckForUpdate
			// 
			this.menuItem_MainFormHelp_CheckForUpdate.BeginGroup = true;
			this.menuItem_MainFormHelp_CheckForUpdate.Text = "Check for &Update...";
			// 
			// menuItem_MainFormHelp_AboutPayrollMate
			// 
			this.menuItem_MainFormHelp_AboutPayrollMate.BeginGroup = true;
			this.menuItem_MainFormHelp_AboutPayrollMate.Text = "&About...";
			this.menuItem_MainFormHelp_AboutPayrollMate.Activate += new System.EventHandler(this.menuItem_MainFormHelp_AboutPayrollMate_Activate);
			// 
			// menuItem_MainFormOrderChecks
			// 
			this.menuItem_MainFormOrderChecks.Text = "Order Checks";
			// 
			// menuBarItem1
			// 
			this.menuBarItem1.Text = "menuBarItem1";
			// 
			// menuBarItem2
			// 
			this.menuBarItem2.Text = "menuBarItem2";
			// 
			// menuBarItem3
			// 
			this.menuBarItem3.Text = "menuBarItem3";
			// 
			// menuBarItem4
			// 
			this.menuBarItem4.Text = "menuBarItem4";
			// 
			// menuBarItem5
			// 
			this.menuBarItem5.Text = "menuBarItem5";
			// 
			// menuBarItem_Banner
			// 
			this.menuBarItem_Banner.Text = "menuBarItem_Banner";
			// 
			// toolBarChecks
			// 
			this.toolBarChecks.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
				this.btnToolBarChecksNew,
				this.btnToolBarChecksEdit,
				this.btnToolBarChecksDelete,
				this.btnToolBarChecksPrint,
				this.btnToolBarChecksPrintMultiple,
				this.btnToolBarChecksDirectDeposit});
			this.toolBarChecks.Name = "toolBarChecks";
			this.toolBarChecks.Text = "Checks";
			// 
			// btnToolBarChecksNew
			// 
			this.btnToolBarChecksNew.Text = "New Check";
			this.btnToolBarChecksNew.Activate += new System.EventHandler(this.btnToolBarChecksNew_Activate);
			// 
			// btnToolBarChecksEdit
			// 
			this.btnToolBarChecksEdit.Text = "Edit Check";
			this.btnToolBarChecksEdit.Activate += new System.EventHandler(this.btnToolBarChecksEdit_Activate);
			// 
			// btnToolBarChecksDelete
			// 
			this.btnToolBarChecksDelete.Text = "Delete Check";
			this.btnToolBarChecksDelete.Activate += new System.EventHandler(this.btnToolBarChecksDelete_Activate);
			// 
			// btnToolBarChecksPrint
			// 
			this.btnToolBarChecksPrint.BeginGroup = true;
			this.btnToolBarChecksPrint.Text = "Print Check";
			this.btnToolBarChecksPrint.Activate += new System.EventHandler(this.btnToolBarChecksPrint_Activate);
			// 
			// btnToolBarChecksPrintMultiple
			// 
			this.btnToolBarChecksPrintMultiple.Text = "Print Multiple Checks";
			this.btnToolBarChecksPrintMultiple.Activate += new System.EventHandler(this.btnToolBarChecksPrintMultiple_Activate);
			// 
			// btnToolBarChecksDirectDeposit
			// 
			this.btnToolBarChecksDirectDeposit.BeginGroup = true;
			this.btnToolBarChecksDirectDeposit.Text = "Direct Deposit";
			this.btnToolBarChecksDirectDeposit.Activate += new System.EventHandler(this.menuButtonItem_DirectDeposit_Activate);
			// 
			// toolBarEmployees
			// 
			this.toolBarEmployees.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
				this.btnToolBarEmployeesNew,
				this.btnToolBarEmployeesEdit,
				this.btnToolBarEmployeesDelete,
				this.btnToolBarEmployeesPrint,
				this.btnToolBarEmployeesPay,
				this.btnToolBarEmployeesPayActiveEmployees,
				this.btnToolBarEmployeesCheckHistory});
			this.toolBarEmployees.Name = "toolBarEmployees";
			this.toolBarEmployees.Text = "Employees";
			// 
			// btnToolBarEmployeesNew
			// 
			this.btnToolBarEmployeesNew.Text = "New Employee";
			this.btnToolBarEmployeesNew.Activate += new System.EventHandler(this.btnToolBarEmployeesNew_Activate);
			// 
			// btnToolBarEmployeesEdit
			// 
			this.btnToolBarEmployeesEdit.Text = "Edit Employee";
			this.btnToolBarEmployeesEdit.Activate += new System.EventHandler(this.btnToolBarEmployeesEdit_Activate);
			// 
			// btnToolBarEmployeesDelete
			// 
			this.btnToolBarEmployeesDelete.Text = "Delete Employee";
			this.btnToolBarEmployeesDelete.Activate += new System.EventHandler(this.btnToolBarEmployeesDelete_Activate);
			// 
			// btnToolBarEmployeesPrint
			// 
			this.btnToolBarEmployeesPrint.BeginGroup = true;
			this.btnToolBarEmployeesPrint.Text = "Print";
			this.btnToolBarEmployeesPrint.Activate += new System.EventHandler(this.btnToolBarEmployeesPrint_Activate);
			// 
			// btnToolBarEmployeesPay
			// 
			this.btnToolBarEmployeesPay.BeginGroup = true;
			this.btnToolBarEmployeesPay.Text = "Pay Employee";
			this.btnToolBarEmployeesPay.Activate += new System.EventHandler(this.btnToolBarEmployeesPay_Activate);
			// 
			// btnToolBarEmployeesPayActiveEmployees
			// 
			this.btnToolBarEmployeesPayActiveEmployees.Text = "Pay Active Employees";
			this.btnToolBarEmployeesPayActiveEmployees.Activate += new System.EventHandler(this.btnToolBarEmployeesPayActiveEmployees_Activate);
			// 
			// btnToolBarEmployeesCheckHistory
			// 
			this.btnToolBarEmployeesCheckHistory.BeginGroup = true;
			this.btnToolBarEmployeesCheckHistory.Text = "Check History";
			this.btnToolBarEmployeesCheckHistory.Activate += new System.EventHandler(this.btnToolBarEmployeesCheckHistory_Activate);
			// 
			// buttonItem1
			// 
			this.buttonItem1.Text = "buttonItem1";
			// 
			// buttonItem2
			// 
			this.buttonItem2.Text = "buttonItem2";
			// 
			// buttonItem3
			// 
			this.buttonItem3.Text = "buttonItem3";
			// 
			// buttonItem4
			// 
			this.buttonItem4.Text = "buttonItem4";
			// 
			// buttonItem5
			// 
			this.buttonItem5.Text = "buttonItem5";
			// 
			// buttonItem6
			// 
			this.buttonItem6.Text = "buttonItem6";
			// 
			// navigationBar1
			// 
			this.navigationBar1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.navigationPaneChecks,
				this.navigationPaneEmployees,
				this.navigationPaneForms,
				this.navigationPaneReports,
				this.navigationPaneCompanySetup,
				this.navigationPane1099Center});
			this.navigationBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.navigationBar1.Name = "navigationBar1";
			this.navigationBar1.SelectedPane = this.navigationPaneChecks;
			this.navigationBar1.Size = new System.Drawing.Size(200, 560);
			this.navigationBar1.TabIndex = 1;
			this.navigationBar1.SelectedPaneChanged += new System.EventHandler(this.navigationBar1_SelectedPaneChanged);
			this.navigationBar1.Click += new System.EventHandler(this.navigationBar1_Click);
			// 
			// navigationPaneChecks
			// 
			this.navigationPaneChecks.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.panel_ChecksViewRadioButtons,
				this.pictureBox1});
			this.navigationPaneChecks.Name = "navigationPaneChecks";
			this.navigationPaneChecks.Text = "Checks";
			// 
			// navigationPaneEmployees
			// 
			this.navigationPaneEmployees.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.radioNavigationPaneEmployeesAll,
				this.radioNavigationPaneEmployeesActive,
				this.radioNavigationPaneEmployeesInactive,
				this.pictureBox2});
			this.navigationPaneEmployees.Name = "navigationPaneEmployees";
			this.navigationPaneEmployees.Text = "Employees";
			// 
			// navigationPaneForms
			// 
			this.navigationPaneForms.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.radioNavigationPaneForms_FederalYearly,
				this.radioNavigationPaneForms_FederalQuarterly,
				this.radioNavigationPaneForms_StateYearly,
				this.radioNavigationPaneForms_StateQuarterly,
				this.pictureBox3});
			this.navigationPaneForms.Name = "navigationPaneForms";
			this.navigationPaneForms.Text = "Forms";
			// 
			// navigationPaneReports
			// 
			this.navigationPaneReports.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox4});
			this.navigationPaneReports.Name = "navigationPaneReports";
			this.navigationPaneReports.Text = "Reports";
			// 
			// navigationPaneCompanySetup
			// 
			this.navigationPaneCompanySetup.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox5});
			this.navigationPaneCompanySetup.Name = "navigationPaneCompanySetup";
			this.navigationPaneCompanySetup.Text = "Company Setup";
			// 
			// navigationPane1099Center
			// 
			this.navigationPane1099Center.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox6,
				this.pictureBox7});
			this.navigationPane1099Center.Name = "navigationPane1099Center";
			this.navigationPane1099Center.Text = "1099 Center";
			this.navigationPaneEmployees.SizeChanged += new System.EventHandler(this.navigationPaneEmployees_SizeChanged);
			// 
			// panel_ChecksViewRadioButtons
			// 
			this.panel_ChecksViewRadioButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.radioNavigationPaneChecksAll,
				this.radioNavigationPaneChecksThisMonth,
				this.radioNavigationPaneChecksThisQuarter,
				this.radioNavigationPaneChecksThisYear,
				this.radioNavigationPaneChecksLastYear,
				this.radioNavigationPaneChecksTwoYearsAgo,
				this.radioNavigationPaneChecksThreeYearsAgo});
			this.panel_ChecksViewRadioButtons.Location = new System.Drawing.Point(0, 0);
			this.panel_ChecksViewRadioButtons.Size = new System.Drawing.Size(200, 200);
			this.panel_ChecksViewRadioButtons.Name = "panel_ChecksViewRadioButtons";
			// 
			// radioNavigationPaneChecksAll
			// 
			this.radioNavigationPaneChecksAll.Checked = true;
			this.radioNavigationPaneChecksAll.Location = new System.Drawing.Point(12, 12);
			this.radioNavigationPaneChecksAll.Name = "radioNavigationPaneChecksAll";
			this.radioNavigationPaneChecksAll.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneChecksAll.Text = "All Checks";
			this.radioNavigationPaneChecksAll.CheckedChanged += new System.EventHandler(this.radioNavigationPaneChecksAll_CheckedChanged);
			// 
			// radioNavigationPaneChecksThisMonth
			// 
			this.radioNavigationPaneChecksThisMonth.Location = new System.Drawing.Point(12, 36);
			this.radioNavigationPaneChecksThisMonth.Name = "radioNavigationPaneChecksThisMonth";
			this.radioNavigationPaneChecksThisMonth.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneChecksThisMonth.Text = "This Month";
			this.radioNavigationPaneChecksThisMonth.CheckedChanged += new System.EventHandler(this.radioNavigationPaneChecksAll_CheckedChanged);
			// 
			// radioNavigationPaneChecksThisQuarter
			// 
			this.radioNavigationPaneChecksThisQuarter.Location = new System.Drawing.Point(12, 60);
			this.radioNavigationPaneChecksThisQuarter.Name = "radioNavigationPaneChecksThisQuarter";
			this.radioNavigationPaneChecksThisQuarter.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneChecksThisQuarter.Text = "This Quarter";
			this.radioNavigationPaneChecksThisQuarter.CheckedChanged += new System.EventHandler(this.radioNavigationPaneChecksAll_CheckedChanged);
			// 
			// radioNavigationPaneChecksThisYear
			// 
			this.radioNavigationPaneChecksThisYear.Location = new System.Drawing.Point(12, 84);
			this.radioNavigationPaneChecksThisYear.Name = "radioNavigationPaneChecksThisYear";
			this.radioNavigationPaneChecksThisYear.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneChecksThisYear.Text = "This Year";
			this.radioNavigationPaneChecksThisYear.CheckedChanged += new System.EventHandler(this.radioNavigationPaneChecksAll_CheckedChanged);
			// 
			// radioNavigationPaneChecksLastYear
			// 
			this.radioNavigationPaneChecksLastYear.Location = new System.Drawing.Point(12, 108);
			this.radioNavigationPaneChecksLastYear.Name = "radioNavigationPaneChecksLastYear";
			this.radioNavigationPaneChecksLastYear.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneChecksLastYear.Text = "Last Year";
			this.radioNavigationPaneChecksLastYear.Visible = false;
			this.radioNavigationPaneChecksLastYear.CheckedChanged += new System.EventHandler(this.radioNavigationPaneChecksAll_CheckedChanged);
			// 
			// radioNavigationPaneChecksTwoYearsAgo
			// 
			this.radioNavigationPaneChecksTwoYearsAgo.Location = new System.Drawing.Point(12, 132);
			this.radioNavigationPaneChecksTwoYearsAgo.Name = "radioNavigationPaneChecksTwoYearsAgo";
			this.radioNavigationPaneChecksTwoYearsAgo.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneChecksTwoYearsAgo.Text = "Two Years Ago";
			this.radioNavigationPaneChecksTwoYearsAgo.Visible = false;
			this.radioNavigationPaneChecksTwoYearsAgo.CheckedChanged += new System.EventHandler(this.radioNavigationPaneChecksAll_CheckedChanged);
			// 
			// radioNavigationPaneChecksThreeYearsAgo
			// 
			this.radioNavigationPaneChecksThreeYearsAgo.Location = new System.Drawing.Point(12, 156);
			this.radioNavigationPaneChecksThreeYearsAgo.Name = "radioNavigationPaneChecksThreeYearsAgo";
			this.radioNavigationPaneChecksThreeYearsAgo.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneChecksThreeYearsAgo.Text = "Three Years Ago";
			this.radioNavigationPaneChecksThreeYearsAgo.Visible = false;
			this.radioNavigationPaneChecksThreeYearsAgo.CheckedChanged += new System.EventHandler(this.radioNavigationPaneChecksAll_CheckedChanged);
			// 
			// radioNavigationPaneEmployeesAll
			// 
			this.radioNavigationPaneEmployeesAll.Checked = true;
			this.radioNavigationPaneEmployeesAll.Location = new System.Drawing.Point(12, 12);
			this.radioNavigationPaneEmployeesAll.Name = "radioNavigationPaneEmployeesAll";
			this.radioNavigationPaneEmployeesAll.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneEmployeesAll.Text = "All Employees";
			this.radioNavigationPaneEmployeesAll.CheckedChanged += new System.EventHandler(this.radioNavigationPaneEmployeesAll_CheckedChanged);
			// 
			// radioNavigationPaneEmployeesActive
			// 
			this.radioNavigationPaneEmployeesActive.Location = new System.Drawing.Point(12, 36);
			this.radioNavigationPaneEmployeesActive.Name = "radioNavigationPaneEmployeesActive";
			this.radioNavigationPaneEmployeesActive.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneEmployeesActive.Text = "Active Employees";
			this.radioNavigationPaneEmployeesActive.CheckedChanged += new System.EventHandler(this.radioNavigationPaneEmployeesAll_CheckedChanged);
			// 
			// radioNavigationPaneEmployeesInactive
			// 
			this.radioNavigationPaneEmployeesInactive.Location = new System.Drawing.Point(12, 60);
			this.radioNavigationPaneEmployeesInactive.Name = "radioNavigationPaneEmployeesInactive";
			this.radioNavigationPaneEmployeesInactive.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneEmployeesInactive.Text = "Inactive Employees";
			this.radioNavigationPaneEmployeesInactive.CheckedChanged += new System.EventHandler(this.radioNavigationPaneEmployeesAll_CheckedChanged);
			// 
			// radioNavigationPaneForms_FederalYearly
			// 
			this.radioNavigationPaneForms_FederalYearly.Checked = true;
			this.radioNavigationPaneForms_FederalYearly.Location = new System.Drawing.Point(12, 12);
			this.radioNavigationPaneForms_FederalYearly.Name = "radioNavigationPaneForms_FederalYearly";
			this.radioNavigationPaneForms_FederalYearly.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneForms_FederalYearly.Text = "Federal Yearly Forms";
			this.radioNavigationPaneForms_FederalYearly.CheckedChanged += new System.EventHandler(this.radioNavigationPaneForms_FederalYearly_CheckedChanged);
			// 
			// radioNavigationPaneForms_FederalQuarterly
			// 
			this.radioNavigationPaneForms_FederalQuarterly.Location = new System.Drawing.Point(12, 36);
			this.radioNavigationPaneForms_FederalQuarterly.Name = "radioNavigationPaneForms_FederalQuarterly";
			this.radioNavigationPaneForms_FederalQuarterly.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneForms_FederalQuarterly.Text = "Federal Quarterly Forms";
			this.radioNavigationPaneForms_FederalQuarterly.CheckedChanged += new System.EventHandler(this.radioNavigationPaneForms_FederalYearly_CheckedChanged);
			// 
			// radioNavigationPaneForms_StateYearly
			// 
			this.radioNavigationPaneForms_StateYearly.Location = new System.Drawing.Point(12, 60);
			this.radioNavigationPaneForms_StateYearly.Name = "radioNavigationPaneForms_StateYearly";
			this.radioNavigationPaneForms_StateYearly.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneForms_StateYearly.Text = "State Yearly Forms";
			this.radioNavigationPaneForms_StateYearly.CheckedChanged += new System.EventHandler(this.radioNavigationPaneForms_FederalYearly_CheckedChanged);
			// 
			// radioNavigationPaneForms_StateQuarterly
			// 
			this.radioNavigationPaneForms_StateQuarterly.Location = new System.Drawing.Point(12, 84);
			this.radioNavigationPaneForms_StateQuarterly.Name = "radioNavigationPaneForms_StateQuarterly";
			this.radioNavigationPaneForms_StateQuarterly.Size = new System.Drawing.Size(170, 20);
			this.radioNavigationPaneForms_StateQuarterly.Text = "State Quarterly Forms";
			this.radioNavigationPaneForms_StateQuarterly.CheckedChanged += new System.EventHandler(this.radioNavigationPaneForms_FederalYearly_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(200, 60);
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(200, 60);
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(200, 60);
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(200, 60);
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(200, 60);
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(200, 60);
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox7
			// 
			this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(200, 60);
			this.pictureBox7.TabStop = false;
			// 
			// pictureBox_ToHideApplicationWhenPasswordProtected
			// 
			this.pictureBox_ToHideApplicationWhenPasswordProtected.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pictureBox_ToHideApplicationWhenPasswordProtected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox_ToHideApplicationWhenPasswordProtected.Name = "pictureBox_ToHideApplicationWhenPasswordProtected";
			this.pictureBox_ToHideApplicationWhenPasswordProtected.TabStop = false;
			// 
			// oleDbConnection_Master
			// 
			this.oleDbConnection_Master.ConnectionString = strMasterConnectionStart + strMasterDataBaseFileName + strMasterConnectionEnd;
			// 
			// oleDbDataAdapter_General
			// 
			this.oleDbDataAdapter_General.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapter_General.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter_General.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter_General.UpdateCommand = this.oleDbUpdateCommand1;
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT ID, Version, CompaniesPath, LastUpdateDate, LastActiveCompany, ExtraText1, ExtraText2, ExtraText3, ExtraText4 FROM General";
			this.oleDbSelectCommand1.Connection = this.oleDbConnection_Master;
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO General (ID, Version, CompaniesPath, LastUpdateDate, LastActiveCompany, ExtraText1, ExtraText2, ExtraText3, ExtraText4) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand1.Connection = this.oleDbConnection_Master;
			this.oleDbInsertCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("Version", System.Data.OleDb.OleDbType.VarWChar, 255, "Version"),
				new System.Data.OleDb.OleDbParameter("CompaniesPath", System.Data.OleDb.OleDbType.VarWChar, 255, "CompaniesPath"),
				new System.Data.OleDb.OleDbParameter("LastUpdateDate", System.Data.OleDb.OleDbType.VarWChar, 255, "LastUpdateDate"),
				new System.Data.OleDb.OleDbParameter("LastActiveCompany", System.Data.OleDb.OleDbType.VarWChar, 255, "LastActiveCompany"),
				new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"),
				new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"),
				new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"),
				new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4")});
			// 
			// oleDbUpdateCommand1
			// 
			this.oleDbUpdateCommand1.CommandText = "UPDATE General SET ID = ?, Version = ?, CompaniesPath = ?, LastUpdateDate = ?, LastActiveCompany = ?, ExtraText1 = ?, ExtraText2 = ?, ExtraText3 = ?, ExtraText4 = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand1.Connection = this.oleDbConnection_Master;
			this.oleDbUpdateCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("Version", System.Data.OleDb.OleDbType.VarWChar, 255, "Version"),
				new System.Data.OleDb.OleDbParameter("CompaniesPath", System.Data.OleDb.OleDbType.VarWChar, 255, "CompaniesPath"),
				new System.Data.OleDb.OleDbParameter("LastUpdateDate", System.Data.OleDb.OleDbType.VarWChar, 255, "LastUpdateDate"),
				new System.Data.OleDb.OleDbParameter("LastActiveCompany", System.Data.OleDb.OleDbType.VarWChar, 255, "LastActiveCompany"),
				new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"),
				new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"),
				new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"),
				new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4"),
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbDeleteCommand1
			// 
			this.oleDbDeleteCommand1.CommandText = "DELETE FROM General WHERE (ID = ?)";
			this.oleDbDeleteCommand1.Connection = this.oleDbConnection_Master;
			this.oleDbDeleteCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbDataAdapter_FormsPrintingOptions
			// 
			this.oleDbDataAdapter_FormsPrintingOptions.DeleteCommand = this.oleDbDeleteCommand2;
			this.oleDbDataAdapter_FormsPrintingOptions.InsertCommand = this.oleDbInsertCommand2;
			this.oleDbDataAdapter_FormsPrintingOptions.SelectCommand = this.oleDbSelectCommand2;
			this.oleDbDataAdapter_FormsPrintingOptions.UpdateCommand = this.oleDbUpdateCommand2;
			// 
			// oleDbSelectCommand2
			// 
			this.oleDbSelectCommand2.CommandText = "SELECT ID, FormW2HorizontalOffsetDirection, FormW2HorizontalOffsetValue, FormW2VerticalOffsetDirection, FormW2VerticalOffsetValue, FormW2PaperType, FormW3HorizontalOffsetDirection, FormW3HorizontalOffsetValue, FormW3VerticalOffsetDirection, FormW3VerticalOffsetValue, FormW3PaperType FROM FormsPrintingOptions";
			this.oleDbSelectCommand2.Connection = this.oleDbConnection_Master;
			// 
			// oleDbInsertCommand2
			// 
			this.oleDbInsertCommand2.CommandText = "INSERT INTO FormsPrintingOptions (ID, FormW2HorizontalOffsetDirection, FormW2HorizontalOffsetValue, FormW2VerticalOffsetDirection, FormW2VerticalOffsetValue, FormW2PaperType, FormW3HorizontalOffsetDirection, FormW3HorizontalOffsetValue, FormW3VerticalOffsetDirection, FormW3VerticalOffsetValue, FormW3PaperType) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand2.Connection = this.oleDbConnection_Master;
			this.oleDbInsertCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("FormW2HorizontalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2HorizontalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW2HorizontalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2HorizontalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW2VerticalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2VerticalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW2VerticalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2VerticalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW2PaperType", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2PaperType"),
				new System.Data.OleDb.OleDbParameter("FormW3HorizontalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3HorizontalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW3HorizontalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3HorizontalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW3VerticalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3VerticalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW3VerticalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3VerticalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW3PaperType", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3PaperType")});
			// 
			// oleDbUpdateCommand2
			// 
			this.oleDbUpdateCommand2.CommandText = "UPDATE FormsPrintingOptions SET ID = ?, FormW2HorizontalOffsetDirection = ?, FormW2HorizontalOffsetValue = ?, FormW2VerticalOffsetDirection = ?, FormW2VerticalOffsetValue = ?, FormW2PaperType = ?, FormW3HorizontalOffsetDirection = ?, FormW3HorizontalOffsetValue = ?, FormW3VerticalOffsetDirection = ?, FormW3VerticalOffsetValue = ?, FormW3PaperType = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand2.Connection = this.oleDbConnection_Master;
			this.oleDbUpdateCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("FormW2HorizontalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2HorizontalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW2HorizontalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2HorizontalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW2VerticalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2VerticalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW2VerticalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2VerticalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW2PaperType", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW2PaperType"),
				new System.Data.OleDb.OleDbParameter("FormW3HorizontalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3HorizontalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW3HorizontalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3HorizontalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW3VerticalOffsetDirection", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3VerticalOffsetDirection"),
				new System.Data.OleDb.OleDbParameter("FormW3VerticalOffsetValue", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3VerticalOffsetValue"),
				new System.Data.OleDb.OleDbParameter("FormW3PaperType", System.Data.OleDb.OleDbType.VarWChar, 255, "FormW3PaperType"),
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbDeleteCommand2
			// 
			this.oleDbDeleteCommand2.CommandText = "DELETE FROM FormsPrintingOptions WHERE (ID = ?)";
			this.oleDbDeleteCommand2.Connection = this.oleDbConnection_Master;
			this.oleDbDeleteCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbDataAdapter_GlobalSettings
			// 
			this.oleDbDataAdapter_GlobalSettings.DeleteCommand = this.oleDbDeleteCommand3;
			this.oleDbDataAdapter_GlobalSettings.InsertCommand = this.oleDbInsertCommand3;
			this.oleDbDataAdapter_GlobalSettings.SelectCommand = this.oleDbSelectCommand3;
			this.oleDbDataAdapter_GlobalSettings.UpdateCommand = this.oleDbUpdateCommand3;
			// 
			// oleDbSelectCommand3
			// 
			this.oleDbSelectCommand3.CommandText = "SELECT ID, StateQuarterlyFormTransmitterName, StateQuarterlyFormTransmitterEIN, StateQuarterlyFormTransmitterAddress, StateQuarterlyFormTransmitterCity, StateQuarterlyFormTransmitterState, StateQuarterlyFormTransmitterZip, StateQuarterlyFormTransmitterContactName, StateQuarterlyFormTransmitterTelephone, StateQuarterlyFormTransmitterTelephoneExtension, StateQuarterlyFormComputerBrand, StateQuarterlyFormFilingType, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19, Val20, ExtraText1, ExtraText2, ExtraText3, ExtraText4 FROM GlobalSettings";
			this.oleDbSelectCommand3.Connection = this.oleDbConnection_Master;
			// 
			// oleDbInsertCommand3
			// 
			this.oleDbInsertCommand3.CommandText = "INSERT INTO GlobalSettings (ID, StateQuarterlyFormTransmitterName, StateQuarterlyFormTransmitterEIN, StateQuarterlyFormTransmitterAddress, StateQuarterlyFormTransmitterCity, StateQuarterlyFormTransmitterState, StateQuarterlyFormTransmitterZip, StateQuarterlyFormTransmitterContactName, StateQuarterlyFormTransmitterTelephone, StateQuarterlyFormTransmitterTelephoneExtension, StateQuarterlyFormComputerBrand, StateQuarterlyFormFilingType, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19, Val20, ExtraText1, ExtraText2, ExtraText3, ExtraText4) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand3.Connection = this.oleDbConnection_Master;
			this.oleDbInsertCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterName", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterName"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterEIN", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterEIN"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterAddress", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterAddress"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterCity", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterCity"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterState", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterState"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterZip", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterZip"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterContactName", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterContactName"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterTelephone", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterTelephone"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterTelephoneExtension", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterTelephoneExtension"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormComputerBrand", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormComputerBrand"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormFilingType", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormFilingType"),
				new System.Data.OleDb.OleDbParameter("Val1", System.Data.OleDb.OleDbType.VarWChar, 255, "Val1"),
				new System.Data.OleDb.OleDbParameter("Val2", System.Data.OleDb.OleDbType.VarWChar, 255, "Val2"),
				new System.Data.OleDb.OleDbParameter("Val3", System.Data.OleDb.OleDbType.VarWChar, 255, "Val3"),
				new System.Data.OleDb.OleDbParameter("Val4", System.Data.OleDb.OleDbType.VarWChar, 255, "Val4"),
				new System.Data.OleDb.OleDbParameter("Val5", System.Data.OleDb.OleDbType.VarWChar, 255, "Val5"),
				new System.Data.OleDb.OleDbParameter("Val6", System.Data.OleDb.OleDbType.VarWChar, 255, "Val6"),
				new System.Data.OleDb.OleDbParameter("Val7", System.Data.OleDb.OleDbType.VarWChar, 255, "Val7"),
				new System.Data.OleDb.OleDbParameter("Val8", System.Data.OleDb.OleDbType.VarWChar, 255, "Val8"),
				new System.Data.OleDb.OleDbParameter("Val9", System.Data.OleDb.OleDbType.VarWChar, 255, "Val9"),
				new System.Data.OleDb.OleDbParameter("Val10", System.Data.OleDb.OleDbType.VarWChar, 255, "Val10"),
				new System.Data.OleDb.OleDbParameter("Val11", System.Data.OleDb.OleDbType.VarWChar, 255, "Val11"),
				new System.Data.OleDb.OleDbParameter("Val12", System.Data.OleDb.OleDbType.VarWChar, 255, "Val12"),
				new System.Data.OleDb.OleDbParameter("Val13", System.Data.OleDb.OleDbType.VarWChar, 255, "Val13"),
				new System.Data.OleDb.OleDbParameter("Val14", System.Data.OleDb.OleDbType.VarWChar, 255, "Val14"),
				new System.Data.OleDb.OleDbParameter("Val15", System.Data.OleDb.OleDbType.VarWChar, 255, "Val15"),
				new System.Data.OleDb.OleDbParameter("Val16", System.Data.OleDb.OleDbType.VarWChar, 255, "Val16"),
				new System.Data.OleDb.OleDbParameter("Val17", System.Data.OleDb.OleDbType.VarWChar, 255, "Val17"),
				new System.Data.OleDb.OleDbParameter("Val18", System.Data.OleDb.OleDbType.VarWChar, 255, "Val18"),
				new System.Data.OleDb.OleDbParameter("Val19", System.Data.OleDb.OleDbType.VarWChar, 255, "Val19"),
				new System.Data.OleDb.OleDbParameter("Val20", System.Data.OleDb.OleDbType.VarWChar, 255, "Val20"),
				new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"),
				new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"),
				new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"),
				new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4")});
			// 
			// oleDbUpdateCommand3
			// 
			this.oleDbUpdateCommand3.CommandText = "UPDATE GlobalSettings SET ID = ?, StateQuarterlyFormTransmitterName = ?, StateQuarterlyFormTransmitterEIN = ?, StateQuarterlyFormTransmitterAddress = ?, StateQuarterlyFormTransmitterCity = ?, StateQuarterlyFormTransmitterState = ?, StateQuarterlyFormTransmitterZip = ?, StateQuarterlyFormTransmitterContactName = ?, StateQuarterlyFormTransmitterTelephone = ?, StateQuarterlyFormTransmitterTelephoneExtension = ?, StateQuarterlyFormComputerBrand = ?, StateQuarterlyFormFilingType = ?, Val1 = ?, Val2 = ?, Val3 = ?, Val4 = ?, Val5 = ?, Val6 = ?, Val7 = ?, Val8 = ?, Val9 = ?, Val10 = ?, Val11 = ?, Val12 = ?, Val13 = ?, Val14 = ?, Val15 = ?, Val16 = ?, Val17 = ?, Val18 = ?, Val19 = ?, Val20 = ?, ExtraText1 = ?, ExtraText2 = ?, ExtraText3 = ?, ExtraText4 = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand3.Connection = this.oleDbConnection_Master;
			this.oleDbUpdateCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterName", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterName"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterEIN", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterEIN"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterAddress", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterAddress"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterCity", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterCity"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterState", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterState"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterZip", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterZip"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterContactName", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterContactName"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterTelephone", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterTelephone"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormTransmitterTelephoneExtension", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormTransmitterTelephoneExtension"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormComputerBrand", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormComputerBrand"),
				new System.Data.OleDb.OleDbParameter("StateQuarterlyFormFilingType", System.Data.OleDb.OleDbType.VarWChar, 255, "StateQuarterlyFormFilingType"),
				new System.Data.OleDb.OleDbParameter("Val1", System.Data.OleDb.OleDbType.VarWChar, 255, "Val1"),
				new System.Data.OleDb.OleDbParameter("Val2", System.Data.OleDb.OleDbType.VarWChar, 255, "Val2"),
				new System.Data.OleDb.OleDbParameter("Val3", System.Data.OleDb.OleDbType.VarWChar, 255, "Val3"),
				new System.Data.OleDb.OleDbParameter("Val4", System.Data.OleDb.OleDbType.VarWChar, 255, "Val4"),
				new System.Data.OleDb.OleDbParameter("Val5", System.Data.OleDb.OleDbType.VarWChar, 255, "Val5"),
				new System.Data.OleDb.OleDbParameter("Val6", System.Data.OleDb.OleDbType.VarWChar, 255, "Val6"),
				new System.Data.OleDb.OleDbParameter("Val7", System.Data.OleDb.OleDbType.VarWChar, 255, "Val7"),
				new System.Data.OleDb.OleDbParameter("Val8", System.Data.OleDb.OleDbType.VarWChar, 255, "Val8"),
				new System.Data.OleDb.OleDbParameter("Val9", System.Data.OleDb.OleDbType.VarWChar, 255, "Val9"),
				new System.Data.OleDb.OleDbParameter("Val10", System.Data.OleDb.OleDbType.VarWChar, 255, "Val10"),
				new System.Data.OleDb.OleDbParameter("Val11", System.Data.OleDb.OleDbType.VarWChar, 255, "Val11"),
				new System.Data.OleDb.OleDbParameter("Val12", System.Data.OleDb.OleDbType.VarWChar, 255, "Val12"),
				new System.Data.OleDb.OleDbParameter("Val13", System.Data.OleDb.OleDbType.VarWChar, 255, "Val13"),
				new System.Data.OleDb.OleDbParameter("Val14", System.Data.OleDb.OleDbType.VarWChar, 255, "Val14"),
				new System.Data.OleDb.OleDbParameter("Val15", System.Data.OleDb.OleDbType.VarWChar, 255, "Val15"),
				new System.Data.OleDb.OleDbParameter("Val16", System.Data.OleDb.OleDbType.VarWChar, 255, "Val16"),
				new System.Data.OleDb.OleDbParameter("Val17", System.Data.OleDb.OleDbType.VarWChar, 255, "Val17"),
				new System.Data.OleDb.OleDbParameter("Val18", System.Data.OleDb.OleDbType.VarWChar, 255, "Val18"),
				new System.Data.OleDb.OleDbParameter("Val19", System.Data.OleDb.OleDbType.VarWChar, 255, "Val19"),
				new System.Data.OleDb.OleDbParameter("Val20", System.Data.OleDb.OleDbType.VarWChar, 255, "Val20"),
				new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"),
				new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"),
				new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"),
				new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4"),
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbDeleteCommand3
			// 
			this.oleDbDeleteCommand3.CommandText = "DELETE FROM GlobalSettings WHERE (ID = ?)";
			this.oleDbDeleteCommand3.Connection = this.oleDbConnection_Master;
			this.oleDbDeleteCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbDataAdapter_Announcements
			// 
			this.oleDbDataAdapter_Announcements.DeleteCommand = this.oleDbDeleteCommand4;
			this.oleDbDataAdapter_Announcements.InsertCommand = this.oleDbInsertCommand4;
			this.oleDbDataAdapter_Announcements.SelectCommand = this.oleDbSelectCommand4;
			this.oleDbDataAdapter_Announcements.UpdateCommand = this.oleDbUpdateCommand4;
			// 
			// oleDbSelectCommand4
			// 
			this.oleDbSelectCommand4.CommandText = "SELECT ID, Show, Message, ExtraText1, ExtraText2, ExtraText3, ExtraText4 FROM Announcements";
			this.oleDbSelectCommand4.Connection = this.oleDbConnection_Master;
			// 
			// oleDbInsertCommand4
			// 
			this.oleDbInsertCommand4.CommandText = "INSERT INTO Announcements (ID, Show, Message, ExtraText1, ExtraText2, ExtraText3, ExtraText4) VALUES (?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand4.Connection = this.oleDbConnection_Master;
			this.oleDbInsertCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("Show", System.Data.OleDb.OleDbType.Boolean, 2, "Show"),
				new System.Data.OleDb.OleDbParameter("Message", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Message"),
				new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"),
				new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"),
				new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"),
				new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4")});
			// 
			// oleDbUpdateCommand4
			// 
			this.oleDbUpdateCommand4.CommandText = "UPDATE Announcements SET ID = ?, Show = ?, Message = ?, ExtraText1 = ?, ExtraText2 = ?, ExtraText3 = ?, ExtraText4 = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand4.Connection = this.oleDbConnection_Master;
			this.oleDbUpdateCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("Show", System.Data.OleDb.OleDbType.Boolean, 2, "Show"),
				new System.Data.OleDb.OleDbParameter("Message", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Message"),
				new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"),
				new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"),
				new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"),
				new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4"),
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbDeleteCommand4
			// 
			this.oleDbDeleteCommand4.CommandText = "DELETE FROM Announcements WHERE (ID = ?)";
			this.oleDbDeleteCommand4.Connection = this.oleDbConnection_Master;
			this.oleDbDeleteCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// dataSet_Master1
			// 
			this.dataSet_Master1.DataSetName = "DataSet_Master";
			this.dataSet_Master1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(900, 640);
			this.Controls.Add(this.pictureBox_ToHideApplicationWhenPasswordProtected);
			this.Controls.Add(this.navigationBar1);
			this.Controls.Add(this.leftSandBarDock);
			this.Controls.Add(this.rightSandBarDock);
			this.Controls.Add(this.bottomSandBarDock);
			this.Controls.Add(this.topSandBarDock);
			this.Name = "MainForm";
			this.Text = strApplicationTitle;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			this.topSandBarDock.ResumeLayout(false);
			this.topSandBarDock.PerformLayout();
			this.navigationPaneChecks.ResumeLayout(false);
			this.navigationPaneEmployees.ResumeLayout(false);
			this.navigationPaneForms.ResumeLayout(false);
			this.navigationPaneReports.ResumeLayout(false);
			this.navigationPaneCompanySetup.ResumeLayout(false);
			this.navigationPane1099Center.ResumeLayout(false);
			this.panel_ChecksViewRadioButtons.ResumeLayout(false);
			this.navigationBar1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSet_Master1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
