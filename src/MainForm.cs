/*
 * Main window of the payroll application, written as one part of a partial class. It holds the
 * fixed text, registry names, timing periods and a Jet connection string used across the class. It
 * also holds references to the child windows it hosts, along with the designer-made toolbars,
 * navigation panes and OLE DB adapters. The constructor builds the designer fields, calls
 * SetDataBaseFilesPassword, turns the window into an MDI container and copies the relative
 * connection string into strCnnStringFull. Dispose frees the designer container and then hands off
 * to the base form.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using OSDSoft .OfflineSoftwareUpdater.Client;

using Microsoft.Win32;
using System.IO;
using DevExpress.Utils;
using TD.Eyefinder;
using System.Text;
#endregion

namespace PayrollMate
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region Application info
        /// <summary>
        /// Private, so these values are reachable only inside MainForm, across every part of the
        /// partial class.
        /// </summary>
        private const string strApplicationTitle = "Payroll Mate (2012)";
        /// <summary>
        /// Subkey path with no hive prefix, so the RegistryKey it is opened under decides whether
        /// current-user or machine-wide settings are used.
        /// </summary>
        private const string strApplicationInfoRegistryKey = @"Software\ValmeNix\Payroll Mate (2012)";
        /// <summary>
        /// Value names under the key above; the spaces are part of each name and must match the
        /// stored values exactly.
        /// </summary>
        private const string strApplicationPathRegistryValue = "Application Path";
        private const string strCompaniesPathRegistryValue = "Companies Path";

        /// <summary>
        /// Text dates in month/day/year order that cover one whole calendar year; they must be
        /// parsed before use, so their order matters.
        /// </summary>
        internal const string strDefaultReportBeginDate = "1/1/2012";
        internal const string strDefaultReportEndDate = "12/31/2012";

        /// <summary>
        /// Two guide addresses, one for the demo build and one for the full release; internal, so
        /// other classes in the assembly can pick the one that fits the running edition.
        /// </summary>
        internal const string strQuickStartGuideLink_Demo = "http://www.veldetec.com/pm-quick-start-guide/pm-demo-tour.pdf";
        internal const string strQuickStartGuideLink_Release = "http://www.veldetec.com/pm-quick-start-guide/pm-full-tour.pdf";
        #endregion

        #region MDI Child forms numbers and variables
        /// <summary>
        /// Fixed slots 0 to 4, one per main child form: employees, checks, forms, reports and
        /// company setup. The values must stay distinct so that each form keeps its own slot.
        /// </summary>
        private const int nEmployeesChildFormOrder = 0;
        private const int nChecksChildFormOrder = 1;
        private const int nFormsChildFormOrder = 2;
        private const int nReportsChildFormOrder = 3;
        private const int nCompanySetupChildFormOrder = 4;

        /// <summary>
        /// Child window references for this MDI container; none is created in the constructor, so
        /// each stays null until assigned. They are internal, so other classes in the assembly can
        /// read and set them.
        /// </summary>
        internal ChecksForm frmChecks;
        internal EmployeesForm frmEmployees;
        internal FormsForm frmForms;
        internal ReportsForm frmReports;
        internal CompanySetupForm frmCompanySetup;
        /// <summary>
        /// Four tax-form windows, split by federal or state and by yearly or quarterly, plus the
        /// 1099 window; other code must use these field names exactly as spelled.
        /// </summary>
        internal Forms_FederalYearly frmFormsFedearlYearly;
        internal Forms_FederalQuarterly frmFormsFedearlQuarterly;
        internal Forms_StateYearly frmFormsStateYearly;
        internal Forms_StateQuarterly frmFormsStateQuarterly;
        internal Ten99CenterForm frm1099Center;
        #endregion

        /// <summary>
        /// Client from the imported offline updater library; it is not assigned in the constructor
        /// and stays null until set.
        /// </summary>
        private ApplicationUpdaterClient m_applicationUpdaterClient;

        #region Application message box constants
        private const string strMyDefaultExceptionMessage = "Internal Error";

        private const string strMutexUniqueName = "PayrollMate_5D67F4D9-EEA9-4065-8D75-9739C25D5C0E";


        /// <summary>
        /// The open and delete messages both say no company exists besides the current one, so they
        /// fit a list that holds only the open company.
        /// </summary>
        private const string strNoCompaniesToOpenCaption = "Open Company";
        private const string strNoCompaniesToOpenMessage = "There are no other companies to open right now other than the current company.";
        
        private const string strNoCompaniesToDeleteCaption = "Delete Company";
        private const string strNoCompaniesToDeleteMessage = "There are no other companies to delete right now other than the current company.";

        /// <summary>
        /// Folder-problem texts; the missing and inaccessible cases share the same caption word, so
        /// both show the same kind of warning.
        /// </summary>
        private const string strCompaniesPathNotValidMessage = "Current companies' folder is invalid. Make sure that the folder exists and that the disk containing the folder isn't full, write-protected, or damaged.";
        private const string strCompaniesPathDoesntExistMessage = "Companies' path is invalid.";
        private const string strCompaniesPathDoesntExistCaption = "Warning";
        private const string strCompaniesPathIsInaccessibleMessage = "Companies' path is inaccessible.";
        private const string strCompaniesPathIsInaccessibleCaption = "Warning";

        /// <summary>
        /// Internal so that forms which open, create or delete companies can show the same wording
        /// as MainForm; each message has its matching caption directly below it.
        /// </summary>
        internal const string strFailedToOpenCompanyMessage = "Payroll Mate can't open this company. Make sure that the disk containing the company file isn't write-protected, or damaged.";
        internal const string strFailedToOpenCompanyCaption = "Open Company";

        internal const string strFailedToCreateCompanyMessage = "Payroll Mate can't create this company. Make sure that the disk you want to save the company file on isn't full, write-protected, or damaged.";
        internal const string strFailedToCreateCompanyCaption = "Create Company";

        internal const string strFailedToDeleteCompanyMessage = "Payroll Mate can't delete this company. Make sure that the disk containing the company file isn't write-protected, or damaged.";
        internal const string strFailedToDeleteCompanyCaption = "Delete Company";

        /// <summary>
        /// Start-up failure texts, one for the master database file and one for the PMF files.
        /// </summary>
        internal const string strMasterDataBaseFileNotFoundMessage = "Payroll Mate failed to start because one or more files needed for start-up are missing.";

        internal const string strPmfFileNotFoundMessage = "Payroll Mate failed to start because one or more PMF files are either missing or write-protected.";

        /// <summary>
        /// Shown when an employee has no checks to list; the caption constant must be referenced by
        /// its name as written.
        /// </summary>
        private const string strNoChecksForThisEmployeeWarningMessage = "There are no checks for this employee.";
        private const string strNoChecksForThisEmployeeWarningCpation = "Check History";
        #endregion

        #region Custom fields
        /// <summary>
        /// Starts at zero and is not changed by the constructor.
        /// </summary>
        private int childCounter = 0;
		/// <summary>
		/// Starts empty, so no pane counts as previously active until a name is stored here.
		/// </summary>
		private string strPreviouslyActivePaneName = "";
        #endregion

        #region Constants
        /// <summary>
        /// Asked before an automatic update check runs. The period below is a bare count with no
        /// unit in its name, so any change must match how the caller measures it.
        /// </summary>
        private const string strAutomaticCheckForUpdateMessage = "Payroll Mate is about to check for new updates, would you like to continue?";
        private const int nAutomaticUpdateCheckPeriod = 5;

        private const string strNoUpdatesFoundMessage = "No new updates were found.";

        /// <summary>
        /// Result texts for a backup, internal so any backup routine in the assembly reports with
        /// the same words.
        /// </summary>
        internal const string strBackupFailedMessage = "Company Backup Failed.";
        internal const string strBackupSucceededMessage = "Company Backup Completed Successfully.";

        /// <summary>
        /// Set to 3 to agree with the prompt text below, which says more than three days; changing
        /// one without the other makes the prompt wrong.
        /// </summary>
        private const int nAutomaticBackupPromptPeriod = 3;
        private const string strAutomaticPromptForBackupMessage = "You have not made a backup of your data for more than three days.\nDo you want to backup now?";

        /// <summary>
        /// Result texts for a restore, paired like the backup texts above.
        /// </summary>
        internal const string strRestoreFailedMessage = "Company Restore Failed.";
        internal const string strRestoreSucceededMessage = "Company Restore Completed Successfully.";

        /// <summary>
        /// Asked before an existing company file is replaced, so a restore can be cancelled without
        /// touching the file.
        /// </summary>
        internal const string strRestoreExistingCompanyCaption = "Restore Company";
        internal const string strRestoreExistingCompanyMessage = "Company file already exists, are you sure you want to replace it?";
        #endregion

        #region Fields related to current company and connection strings
        /// <summary>
        /// Jet 4.0 OLE DB connection string with Engine Type 5 and Share Deny None, so several
        /// connections can have the file open at once. Data Source names a file with no folder. The
        /// constructor copies this value into strCnnStringFull.
        /// </summary>
        private string strRelativeConnectionString = @"Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Data Source=""PayrollMate1_text.PMD"";Jet OLEDB:Engine Type=5;Provider=""Microsoft.Jet.OLEDB.4.0"";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1;";
        
        /// <summary>
        /// Starts null; no connection object is made for it here.
        /// </summary>
        private System.Data.OleDb.OleDbConnection cnnFake = null;
        /// <summary>
        /// Starts true, so a close counts as normal unless the flag is cleared first.
        /// </summary>
        private bool m_bIsNormalClosing = true;
        #endregion

        /// <summary>
        /// Starts false until a navigation bar click is recorded.
        /// </summary>
        private bool m_bNavigationBarClicked = false;

        /// <summary>
        /// Two halves of one question: the first ends with "is: " and the second starts with a
        /// comma, so today's date goes between them when the sentence is built.
        /// </summary>
        const string strImportWarningMessage1 = "Today’s Date is: ";
        const string strImportWarningMessage2 = ", are you sure you want to import 2011 companies?";
        const string strImportWarningCaption = "Attention";
        /// <summary>
        /// Separate offer, shown when the previous companies have not yet been imported.
        /// </summary>
        const string strImportPromptMessage = "Payroll Mate has detected that you have not imported your 2011 companies.\n\nWould you like to do that now?";
        const string strImportPromptCaption = "Attention";

        /// <summary>
        /// Win32 shell call that writes the path of the folder identified by nFolder into lpszPath.
        /// The StringBuilder must already have room for a full path (MAX_PATH, 260 characters).
        /// When fCreate is true, the shell creates the folder if it is missing. The call returns
        /// false on failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, System.Text.StringBuilder lpszPath, int nFolder, bool fCreate);


        #region Components
        /// <summary>
        /// Designer-created components; InitializeComponent assigns them, so none can be used
        /// before the constructor's first call has run.
        /// </summary>
        private TD.SandBar.SandBarManager sandBarManager1;
        private TD.SandBar.ToolBarContainer leftSandBarDock;
        private TD.SandBar.ToolBarContainer rightSandBarDock;
		private TD.SandBar.ToolBarContainer bottomSandBarDock;
		private TD.SandBar.ToolBarContainer topSandBarDock;
		private TD.SandBar.MenuBarItem menuBarItem1;
		private TD.SandBar.MenuBarItem menuBarItem2;
		private TD.SandBar.MenuBarItem menuBarItem3;
		private TD.SandBar.MenuBarItem menuBarItem4;
		private TD.SandBar.MenuBarItem menuBarItem5;
        private TD.Eyefinder.NavigationBar navigationBar1;
		private TD.Eyefinder.NavigationPane navigationPaneCompanySetup;
		private TD.Eyefinder.NavigationPane navigationPaneReports;
		private TD.Eyefinder.NavigationPane navigationPaneForms;
        private TD.Eyefinder.NavigationPane navigationPaneEmployees;
		private System.Windows.Forms.RadioButton radioNavigationPaneEmployeesAll;
		private System.Windows.Forms.RadioButton radioNavigationPaneEmployeesActive;
		private System.Windows.Forms.RadioButton radioNavigationPaneEmployeesInactive;
		private TD.Eyefinder.NavigationPane navigationPaneChecks;
		private TD.SandBar.ToolBar toolBarChecks;
		private TD.SandBar.ToolBar toolBarEmployees;
		private TD.SandBar.ButtonItem btnToolBarChecksNew;
		private TD.SandBar.ButtonItem btnToolBarChecksPrint;
		private TD.SandBar.ButtonItem btnToolBarChecksEdit;
		private TD.SandBar.ButtonItem btnToolBarChecksDelete;
		private TD.SandBar.ButtonItem btnToolBarEmployeesNew;
		private TD.SandBar.ButtonItem btnToolBarEmployeesPrint;
		private TD.SandBar.ButtonItem btnToolBarEmployeesEdit;
		private TD.SandBar.ButtonItem btnToolBarEmployeesDelete;
		private TD.SandBar.ButtonItem buttonItem1;
		private TD.SandBar.ButtonItem buttonItem2;
		private TD.SandBar.ButtonItem buttonItem3;
		private TD.SandBar.ButtonItem buttonItem4;
		private TD.SandBar.ButtonItem buttonItem5;
		private TD.SandBar.ButtonItem buttonItem6;
		private System.Windows.Forms.RadioButton radioNavigationPaneChecksTwoYearsAgo;
		private System.Windows.Forms.RadioButton radioNavigationPaneChecksAll;
		private System.Windows.Forms.RadioButton radioNavigationPaneChecksThisQuarter;
		private System.Windows.Forms.RadioButton radioNavigationPaneChecksThisYear;
		private System.Windows.Forms.RadioButton radioNavigationPaneChecksLastYear;
		private System.Windows.Forms.Panel panel_ChecksViewRadioButtons;
		private System.Windows.Forms.RadioButton radioNavigationPaneChecksThreeYearsAgo;
		private System.Windows.Forms.RadioButton radioNavigationPaneChecksThisMonth;
		private TD.SandBar.MenuBarItem menuItem_MainFormHelp;
		private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_PayrollMateHelp;
		private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_PayrollMateontheWeb;
		private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_AboutPayrollMate;
		private TD.SandBar.MenuBar menuBar_MainForm;
		private TD.SandBar.MenuBarItem menuItem_MainFormTools;
		private TD.SandBar.MenuButtonItem menuItem_MainFormTools_BackupCompanyDatabase;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_RestoreCompanyDatabase;
		private TD.SandBar.MenuButtonItem menuItem_MainFormTools_CheckForNewUpdates;
		private TD.SandBar.MenuBarItem menuItem_MainFormEdit;
		private TD.SandBar.MenuButtonItem menuItem_MainFormEdit_Preferences;
		private TD.SandBar.MenuButtonItem menuItem_MainFormEdit_Preferences_General;
		private TD.SandBar.MenuBarItem menuItem_MainFormFile;
		private TD.SandBar.MenuButtonItem menuItem_MainFormFile_NewCompany;
		private TD.SandBar.MenuButtonItem menuItem_MainFormFile_OpenCompany;
		private TD.SandBar.MenuButtonItem menuItem_MainFormFile_DeleteCompany;
		private TD.SandBar.MenuButtonItem menuItem_MainFormFile_Exit;
        /// <summary>
        /// Master database connection and its typed DataSet, kept apart from
        /// strRelativeConnectionString.
        /// </summary>
        private System.Data.OleDb.OleDbConnection oleDbConnection_Master;
        private PayrollMate.DataSet_Master dataSet_Master1;
		private System.Windows.Forms.RadioButton radioNavigationPaneForms_FederalYearly;
        private System.Windows.Forms.RadioButton radioNavigationPaneForms_StateQuarterly;
		private System.Windows.Forms.RadioButton radioNavigationPaneForms_StateYearly;
		private System.Windows.Forms.RadioButton radioNavigationPaneForms_FederalQuarterly;
		/// <summary>
		/// The numbered command sets declared among these fields belong to the data adapters, but
		/// their numbers alone do not show which adapter uses each set.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_FormsPrintingOptions;
		private TD.SandBar.ButtonItem btnToolBarEmployeesPay;
		private TD.SandBar.ButtonItem btnToolBarEmployeesCheckHistory;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand2;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand2;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand2;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_CheckForUpdate;
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_General;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private PictureBox pictureBox_ToHideApplicationWhenPasswordProtected;
        private TD.SandBar.MenuButtonItem menuItem_MainFormEdit_Preferences_Password;
        private TD.SandBar.ButtonItem btnToolBarChecksPrintMultiple;
        private TD.SandBar.MenuButtonItem menuItem_MainFormEdit_EnableOptionalFeatures;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_ImportPreviousYear;
        private TD.SandBar.MenuButtonItem menuButtonItem_DirectDeposit;
        private TD.SandBar.MenuButtonItem menuButtonItem_PrintBlankChecks;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_DeleteMultipleChecks;
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_GlobalSettings;
        private TD.SandBar.MenuBarItem menuBarItem_Banner;
        private TD.SandBar.ButtonItem btnToolBarChecksDirectDeposit;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand4;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand4;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand4;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand4;
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_Announcements;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_W2Instructions;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_W2FilingInfo;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_PayrollFAQ;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_OrderChecks;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_OrderW2;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_Order1099;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_EFTPS;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_FormW4;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_ExportPayrollDatato;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_ExportPayrollDatato_QIF;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_ExportPayrollDatato_IIF;
        private TD.SandBar.MenuBarItem menuItem_MainFormOrderChecks;
        private TD.SandBar.MenuButtonItem menuItem_MainFormEdit_Support;
        private TD.SandBar.MenuButtonItem menuItem_MainFormEdit_Support_DeactivatePayrollMate;
        private TD.SandBar.ButtonItem btnToolBarEmployeesPayActiveEmployees;
        private TD.SandBar.MenuButtonItem menuItem_MainFormTools_ExportW2InfoToW2Mate;
        private TD.SandBar.MenuButtonItem menuItem_MainFormHelp_HelpfulResources_QuickStartGuide;
        private NavigationPane navigationPane1099Center;
        private PictureBox pictureBox6;
        private OleDbCommand oleDbSelectCommand3;
        private OleDbCommand oleDbInsertCommand3;
        private OleDbCommand oleDbUpdateCommand3;
        private OleDbCommand oleDbDeleteCommand3;
        private PictureBox pictureBox7;
        private OleDbCommand oleDbSelectCommand1;
        private OleDbCommand oleDbInsertCommand1;
        private OleDbCommand oleDbUpdateCommand1;
        private OleDbCommand oleDbDeleteCommand1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Runs InitializeComponent first because every later step relies on the designer fields.
        /// It then calls SetDataBaseFilesPassword and switches on MDI mode. Last, it copies
        /// strRelativeConnectionString into strCnnStringFull, so the shared field starts from the
        /// relative file name.
        /// </summary>
        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Called only after the designer fields exist, so any of them it touches is already
            // created.
            SetDataBaseFilesPassword();

            // Setting this after InitializeComponent adds the MDI client area where child windows
            // such as frmChecks or frmEmployees are shown; until it is set, the form cannot host
            // MDI children.
            base.IsMdiContainer = true;

            // Initialize globa string
            strCnnStringFull = strRelativeConnectionString;
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called through Dispose(), false when called from the finalizer, where
			// managed objects must not be touched.
			if( disposing )
			{
				// components stays null when the designer created no container-owned components,
				// so the check avoids a null call.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases, so the base form always frees its own resources and window
			// handle.
			base.Dispose( disposing );
		}

	}
}
