/*
 * Handles the master and company database files of MainForm. It creates the master file and the
 * default companies folder on first start, builds SQLite files from bundled schema scripts,
 * chooses and opens a company, and counts and imports companies. It also keeps first-run and
 * announcement flags in the master DataSet. Opening a company sets the static path and connection
 * string, lets the five screens reinitialize, records the company as last active in the master
 * file and then holds a connection to it. Several menu handlers only move the navigation bar to
 * another pane and hand the job to that screen.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PayrollMate
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Fields of the start-up, the company files and the master file
        private static Mutex mutex;
        private bool init_once = true;

        internal const string strDefaultMessageBoxCaption = strApplicationTitle;

        private const string strMasterDataBaseFileName = "Master.PMF";
        private const string strDefaultCompaniesFolderName = "Companies";
        internal static string strPdfForm_944 = "f944.pdf";

        /// <summary>
        /// A connection string is the start, the full path of the file and the end.
        /// </summary>
        internal const string strCnnStringStart = @"Provider=""Microsoft.Jet.OLEDB.4.0"";Data Source=""";
        internal const string strCnnStringEnd = @""";Jet OLEDB:Engine Type=5;Mode=Share Deny None;User ID=Admin;";
        private const string strMasterConnectionStart = strCnnStringStart;
        private const string strMasterConnectionEnd = strCnnStringEnd;
        /// <summary>
        /// Built by OpenThisCompany for the company being opened and used by OpenFakeConnection; it
        /// is empty until a company has been opened.
        /// </summary>
        internal static string strCnnStringFull = "";

        /// <summary>
        /// Set only by UpdateLastActiveCompany from strNewDataBasePath, so it names a company whose
        /// opening got past all five screen initializations.
        /// </summary>
        private string strCurrentDataBasePath = "";
        /// <summary>
        /// The company file that the open and new company dialogs chose.
        /// </summary>
        internal static string strNewDataBasePath = "";
        /// <summary>
        /// Filled by OpenLastActiveCompany and read by GetCompaniesFilesNumber; it stays empty
        /// until the first call.
        /// </summary>
        private string strCompaniesPath = "";

        /// <summary>
        /// General.ExtraText2 holds this mark once the first start of a registered copy is over.
        /// General.ExtraText3 holds the password, "" for none.
        /// </summary>
        private const string strFirstRunDoneMark = "1";

        internal AnnouncementCenter MyAnnouncementCenter = new AnnouncementCenter();
        #endregion

        internal DataSet_Master MasterDataset
        {
            get { return this.dataSet_Master1; }
        }

        internal string CurrentDataBasePath
        {
            get { return this.strCurrentDataBasePath; }
        }

        /// <summary>
        /// Returns the first MainForm in Application.OpenForms, or null when none is open, for code
        /// that holds no reference to it.
        /// </summary>
        internal static MainForm GetMainFormInstance()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is MainForm)
                    return (MainForm)form;
            }
            return null;
        }

        /// <summary>
        /// The company and master files are SQLite files, which carry no password. What is left of this
        /// step is the installer's part: at the first start the master file is made from Master.sql,
        /// naming the default companies folder. A failure is reported by MainForm_Load, which can't
        /// open the master file then.
        /// </summary>
        private void SetDataBaseFilesPassword()
        {
            // Only the first start does any work: once the master file exists, whether made here
            // or by an earlier run, the method returns at once. The check uses the same converted
            // path that CreateDataBaseFile creates.
            string strMasterPath = GetDefaultMasterDataBasePath_FromCommonDocumentsFolder();
            if (File.Exists(ToOleDbPath(strMasterPath)))
                return;
            try
            {
                CreateDataBaseFile(strMasterPath, "Master.sql");
                string strCompaniesPath = GetDefaultCompaniesPath_FromCommonDocumentsFolder();
                Directory.CreateDirectory(strCompaniesPath);
                OleDbConnection cnn = new OleDbConnection(strMasterConnectionStart + strMasterPath + strMasterConnectionEnd);
                cnn.Open();
                // Every General row of the new master file is pointed at the default companies
                // folder just created above.
                OleDbCommand command = new OleDbCommand("UPDATE [General] SET [CompaniesPath] = ?", cnn);
                command.Parameters.Add("CompaniesPath", OleDbType.VarWChar, 255).Value = strCompaniesPath;
                command.ExecuteNonQuery();
                cnn.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The file that the OleDb stand-in opens for this path: it reads a backslash as a separator.
        /// </summary>
        internal static string ToOleDbPath(string strPath)
        {
            // On systems whose separator is '/', each backslash becomes a slash, so
            // "C:\Data\A.PMD" turns into "C:/Data/A.PMD". Elsewhere the path is returned as it is.
            return Path.DirectorySeparatorChar == '/' ? strPath.Replace('\\', '/') : strPath;
        }

        /// <summary>
        /// Makes a new SQLite file from a schema file that ships next to the program (Company.sql,
        /// Master.sql). An existing file is never replaced.
        /// </summary>
        internal static void CreateDataBaseFile(string strPath, string strSchemaFileName)
        {
            string strFilePath = ToOleDbPath(strPath);
            if (File.Exists(strFilePath))
                throw new IOException("The file already exists: " + strFilePath);
            // The schema is read before anything is made, so a missing schema file throws without
            // leaving an empty database behind.
            string strSql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strSchemaFileName));
            // Creates the target folder and any missing parents; an existing folder is left as it
            // is.
            Directory.CreateDirectory(Path.GetDirectoryName(strFilePath));
            Mono.Data.Sqlite.SqliteConnection.CreateFile(strFilePath);
            OleDbConnection cnn = new OleDbConnection(strCnnStringStart + strFilePath + strCnnStringEnd);
            try
            {
                cnn.Open();
                new OleDbCommand(strSql, cnn).ExecuteNonQuery();
                cnn.Close();
            }
            catch
            {
                // Any failure while running the schema closes the connection and deletes the
                // half-built file before rethrowing, so a later call with the same path doesn't
                // hit the existing-file check.
                cnn.Close();
                File.Delete(strFilePath);
                throw;
            }
        }

        /// <summary>
        /// Common Documents, or the Documents folder of the user's home (HOME) where the system has none.
        /// </summary>
        private static string GetCommonDocumentsFolder()
        {
            string strFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            // An empty result means the system defines no Common Documents folder.
            if (strFolder == "")
                strFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Documents");
            return strFolder;
        }

        internal static string GetPreviousYearCompaniesFolder()
        {
            // The replace only matches a year followed by a backslash; a path without one comes
            // back unchanged, and the result is then this year's companies folder. Nothing is put
            // between the path and the folder name, so the path must end in a separator.
            return GetPayrollCommonDocumentsFolderPath().Replace(" 2012\\", " 2011\\") + strDefaultCompaniesFolderName;
        }

        private void CloseThisApplication()
        {
            // Cleared before Close, so it already reads false while the form is closing.
            this.m_bIsNormalClosing = false;
            this.Close();
        }

        private bool AreAllPdfFilesAvailable()
        {
            // Only the one form file next to the program is checked; when it is missing, the
            // warning shows its full path and the result is false.
            string strPdfFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strPdfForm_944);
            if (File.Exists(strPdfFilePath))
                return true;

            MessageBox.Show(strMasterDataBaseFileNotFoundMessage + "\n\n" + strPdfFilePath,
                strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private bool IsConnectionStringValid_Pro(string strDataBasePath, out string strErrorMessage)
        {
            strErrorMessage = "";
            // The master connection is opened only as a test and is closed in finally whether or
            // not the open succeeded; a failure's text goes out through strErrorMessage.
            try
            {
                this.oleDbConnection_Master.Open();
                return true;
            }
            catch (Exception excpt)
            {
                strErrorMessage = excpt.Message;
                return false;
            }
            finally
            {
                this.oleDbConnection_Master.Close();
            }
        }

        #region Company files
        /// <summary>
        /// Opens the company the master file names; when that file is gone, the first company of the
        /// companies folder; when the folder has none, no company is open until one is made.
        /// </summary>
        private void OpenLastActiveCompany()
        {
            try
            {
                // Refreshes the companies folder first, since GetCompaniesFilesNumber reads this
                // field later.
                this.strCompaniesPath = this.GetCompaniesPath();
                string strPath = this.dataSet_Master1.General.Rows[0][this.dataSet_Master1.General.LastActiveCompanyColumn].ToString();
                // Fallback example: LastActiveCompany points at a deleted file and the folder
                // holds B.PMD and C.PMD, so the first name Directory.GetFiles returns is opened.
                // That call does not promise any sort order.
                if (!File.Exists(strPath))
                {
                    string[] arrCompanies = Directory.GetFiles(this.strCompaniesPath, "*.PMD");
                    if (arrCompanies.Length == 0)
                        return;
                    strPath = this.strCompaniesPath + "\\" + Path.GetFileName(arrCompanies[0]);
                }
                OpenThisCompany(strPath);
            }
            catch (Exception excpt)
            {
                MessageBox.Show(strFailedToOpenCompanyMessage + "\n\n" + excpt.Message,
                    "Open Company", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenThisCompany(string strPath)
        {
            // The static path and connection string are set before the five screens initialize,
            // and UpdateLastActiveCompany and OpenFakeConnection read them afterwards. If an
            // initialization throws, the master file isn't updated and no connection is held, but
            // both statics already name the new file.
            strNewDataBasePath = strPath;
            strCnnStringFull = strCnnStringStart + strPath + strCnnStringEnd;
            this.frmCompanySetup.DataBaseInitialization();
            this.frmEmployees.DataBaseInitialization();
            this.frmChecks.DataBaseInitialization();
            this.frmForms.DataBaseInitialization();
            this.frm1099Center.DataBaseInitialization();
            UpdateLastActiveCompany();
            OpenFakeConnection();
        }

        /// <summary>
        /// Makes the company just opened or created the current one and records it in the master file.
        /// </summary>
        private void UpdateLastActiveCompany()
        {
            // Row 0 of General must exist. The new path is written there, then
            // UpdateMasterDataBase and UpdateApplicationTitle run.
            this.strCurrentDataBasePath = strNewDataBasePath;
            DataSet_Master.GeneralDataTable generalDataTable = this.dataSet_Master1.General;
            generalDataTable.Rows[0][generalDataTable.LastActiveCompanyColumn] = this.strCurrentDataBasePath;
            UpdateMasterDataBase();
            UpdateApplicationTitle();
        }

        private void TryToOpenLastModifiedCompanyInPreviousYearImported(string strDataBasePath)
        {
            // An empty or missing path, for example when the import named no company, leaves the
            // current company open.
            if (strDataBasePath == "" || !File.Exists(strDataBasePath))
                return;
            try
            {
                OpenThisCompany(strDataBasePath);
                this.ShowCompanySetupForm();
            }
            catch
            {
                // If opening or showing the setup screen fails, the user is warned and the master
                // file's last active company is opened again, because OpenThisCompany may already
                // have changed the static path.
                MessageBox.Show(strFailedToOpenCompanyMessage, "Open Company", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OpenLastActiveCompany();
            }
        }

        private bool DoesPreviousYearInstallationExist()
        {
            return Directory.Exists(GetPreviousYearCompaniesFolder());
        }

        /// <summary>
        /// True when every company of the previous year is in this year's companies folder.
        /// </summary>
        private bool DidUserImportPreviousYear()
        {
            try
            {
                // Files are compared by name only: a previous-year company counts as imported when
                // a file with that name exists in this year's folder, whatever it holds. An empty
                // previous-year folder, or any error listing either folder, gives true.
                string strCompaniesFolder = this.GetCompaniesPath_dumb();
                foreach (string strFile in Directory.GetFiles(GetPreviousYearCompaniesFolder(), "*.PMD"))
                {
                    if (!File.Exists(Path.Combine(strCompaniesFolder, Path.GetFileName(strFile))))
                        return false;
                }
            }
            catch
            {
            }
            return true;
        }

        internal int GetAllCompaniesFilesNumber()
        {
            try
            {
                // Any error reading the folder, such as a missing folder, counts as zero
                // companies.
                return Directory.GetFiles(this.GetCompaniesPath_dumb(), "*.PMD").Length;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The number of companies other than the current one; throws when the folder can't be read.
        /// </summary>
        private int GetCompaniesFilesNumber()
        {
            int nNumber = 0;
            // Names are compared without their folders, so with A.PMD and B.PMD in the folder and
            // A.PMD current, the result is 1.
            foreach (string strFile in Directory.GetFiles(this.strCompaniesPath, "*.PMD"))
            {
                if (Path.GetFileName(strFile) != Path.GetFileName(this.strCurrentDataBasePath))
                    nNumber++;
            }
            return nNumber;
        }

        private bool WeCanWriteOnThisPath(string strPath)
        {
            try
            {
                // A new GUID name keeps the test from touching an existing file. Writing and then
                // deleting an empty file checks both create and delete rights, and a failure in
                // either gives false.
                string strTestFile = Path.Combine(strPath, Guid.NewGuid().ToString("N") + ".tmp");
                File.WriteAllText(strTestFile, "");
                File.Delete(strTestFile);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Holds a connection to the open company while the program runs; it is let go around backup
        /// and restore, which read or replace the file.
        /// </summary>
        private void OpenFakeConnection()
        {
            // Any connection held before is closed first, so this field holds at most one at a
            // time.
            CloseFakeConnection();
            try
            {
                this.cnnFake = new OleDbConnection(strCnnStringFull);
                this.cnnFake.Open();
            }
            catch
            {
                // A failed open is ignored; with the field left null, CloseFakeConnection later
                // has nothing to close.
                this.cnnFake = null;
            }
        }

        private void CloseFakeConnection()
        {
            if (this.cnnFake != null)
            {
                this.cnnFake.Close();
                this.cnnFake = null;
            }
        }
        #endregion

        #region First run
        private bool IsFirstRun()
        {
            DataSet_Master.GeneralDataTable generalDataTable = this.dataSet_Master1.General;
            // Any value other than the mark, including an empty or null cell, counts as a first
            // run.
            return generalDataTable.Rows[0][generalDataTable.ExtraText2Column].ToString() != strFirstRunDoneMark;
        }

        private void SetFirstRun(bool bIsFirstRun)
        {
            DataSet_Master.GeneralDataTable generalDataTable = this.dataSet_Master1.General;
            // True writes an empty string, which IsFirstRun reads as a first run; false writes the
            // mark.
            generalDataTable.Rows[0][generalDataTable.ExtraText2Column] = bIsFirstRun ? "" : strFirstRunDoneMark;
        }
        #endregion

        #region Views
        private void radioNavigationPaneForms_FederalYearly_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing before frmForms exists.
            if (null == this.frmForms)
                return;

            // Federal yearly is the default, kept when none of the other three buttons is checked.
            // The handler reads every button, so it gives the same category whichever button
            // raised the event.
            FormsForm.FormCategory formCategory = FormsForm.FormCategory.FederalYearly;
            if (this.radioNavigationPaneForms_FederalQuarterly.Checked)
                formCategory = FormsForm.FormCategory.FederalQuarterly;
            else if (this.radioNavigationPaneForms_StateYearly.Checked)
                formCategory = FormsForm.FormCategory.StateYearly;
            else if (this.radioNavigationPaneForms_StateQuarterly.Checked)
                formCategory = FormsForm.FormCategory.StateQuarterly;

            this.frmForms.OnFormsViewRadioButtonsChanged(formCategory);
        }

        internal void SwitchViewToMultipleCheckPrintingReport()
        {
            SwitchViewToReport(ReportsForm.GeneralReportType.Report_CheckPrinting);
        }
        #endregion

        #region Menu items whose jobs live in other screens
        private void menuItem_MainFormTools_ImportPreviousYear_Activate(object sender, EventArgs e)
        {
            // The trial edition only gets a notice, reusing the evaluation dialog with its Cancel
            // button relabeled OK.
            if (ApplicationLicense.IsDemoVersion())
            {
                EvaluationBehaviorDialog evaluationBehaviorDialog = new EvaluationBehaviorDialog();
                evaluationBehaviorDialog.label_Message.Text = "Importing the 2011 companies is not available in this trial edition.";
                evaluationBehaviorDialog.button_Cancel.Text = "OK";
                evaluationBehaviorDialog.ShowDialog();
                return;
            }
            // With no previous-year companies folder there is nothing to import, so the user is
            // told so before being asked to confirm.
            if (!DoesPreviousYearInstallationExist())
            {
                MessageBox.Show("No 2011 companies were found.", strImportWarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Today's date, as MM/dd/yyyy, is placed between the two halves of the warning; any
            // answer but Yes stops here.
            if (DialogResult.Yes != MessageBox.Show(strImportWarningMessage1 + DateTime.Now.ToString("MM/dd/yyyy") + strImportWarningMessage2,
                strImportWarningCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;

            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            string strLastEditedDB;
            // Run hands back the path of the last edited imported company, which is opened next
            // when it exists.
            new MyUtilities.ImportPreviousYearCompanies_Quick().Run(out strLastEditedDB);
            TryToOpenLastModifiedCompanyInPreviousYearImported(strLastEditedDB);
            this.Cursor = oldCursor;
        }

        private void menuButtonItem_DirectDeposit_Activate(object sender, EventArgs e)
        {
            new DirectDepositClient(this, this.frmCompanySetup.CompanyDataset, this.frmEmployees.EmployeesDataset, this.frmChecks.ChecksDataSet).Run();
        }

        private void menuItem_MainFormTools_DeleteMultipleChecks_Activate(object sender, EventArgs e)
        {
            // The Checks pane is selected and its pane-changed handler is called directly with
            // null arguments before the job goes to the checks screen; SwitchViewToReport does the
            // same for the Reports pane.
            this.navigationBar1.SelectedPane = this.navigationPaneChecks;
            this.navigationBar1_SelectedPaneChanged(null, null);
            this.frmChecks.OnDeleteMultipleChecks();
        }

        private void SwitchViewToReport(ReportsForm.GeneralReportType generalReportType)
        {
            this.navigationBar1.SelectedPane = this.navigationPaneReports;
            this.navigationBar1_SelectedPaneChanged(null, null);
            this.frmReports.m_frmGeneralReports.NavigateToReport(generalReportType);
        }

        private void menuButtonItem_PrintBlankChecks_Activate(object sender, EventArgs e)
        {
            SwitchViewToReport(ReportsForm.GeneralReportType.Report_CheckPrinting_Blank);
        }

        private void menuItem_MainFormTools_ExportPayrollDatato_GeneralLedger_Activate(object sender, EventArgs e)
        {
            SwitchViewToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToGeneralLedger);
        }

        private void menuItem_MainFormTools_ExportPayrollDatato_QIF_Activate(object sender, EventArgs e)
        {
            SwitchViewToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToQIF);
        }

        private void menuItem_MainFormTools_ExportPayrollDatato_IIF_Activate(object sender, EventArgs e)
        {
            SwitchViewToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToIIF);
        }

        private void menuItem_MainFormTools_ExportW2InfoToW2Mate_Activate(object sender, EventArgs e)
        {
            SwitchViewToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToW2Mate);
        }

        private void menuItem_MainFormHelp_HelpfulResources_QuickStartGuide_Activate(object sender, EventArgs e)
        {
            try
            {
                // The demo and release editions open different guide links; a failure to start one
                // is shown in a message box.
                System.Diagnostics.Process.Start(ApplicationLicense.IsDemoVersion() ? strQuickStartGuideLink_Demo : strQuickStartGuideLink_Release);
            }
            catch (Exception excpt)
            {
                MessageBox.Show(excpt.Message, strDefaultMessageBoxCaption);
            }
        }
        #endregion

        /// <summary>
        /// One-time notices, kept in the Announcements table of the master file by notice id: a notice
        /// is shown until its row says Show = false.
        /// </summary>
        internal class AnnouncementCenter
        {
            internal bool IsMessageVisible(int nMessageId, MainForm frmMain)
            {
                // The filter is built as, for example, "ID = 7". A notice with no row, or with a
                // null Show, is visible; only a stored false hides it.
                DataRow[] arrRows = frmMain.MasterDataset.Announcements.Select("ID = " + nMessageId);
                return arrRows.Length == 0 || arrRows[0]["Show"] == DBNull.Value || (bool)arrRows[0]["Show"];
            }

            internal void SaveMessageStatus(int nMessageId, bool bShow, MainForm frmMain)
            {
                DataTable announcementsTable = frmMain.MasterDataset.Announcements;
                DataRow[] arrRows = announcementsTable.Select("ID = " + nMessageId);
                DataRow row;
                // An existing row is updated in place; otherwise one row is added for the id, so
                // calls for an id that Select finds never add duplicates.
                if (arrRows.Length > 0)
                    row = arrRows[0];
                else
                {
                    row = announcementsTable.NewRow();
                    row["ID"] = nMessageId;
                    announcementsTable.Rows.Add(row);
                }
                row["Show"] = bShow;
                // The form is told after every change, whether the row was new or already there.
                frmMain.MyAnnouncementCenterNeedsToUpdateMasterDataBase();
            }
        }
    }
}
