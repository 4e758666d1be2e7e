/*
 * Starts the payroll program as a single instance and builds its MDI main window with one docked
 * child form per navigation pane. MainForm_Load checks the license, then opens, upgrades and loads
 * the master database. It then creates and shows the child forms and arms a one-shot timer.
 * timer1_Tick runs the later startup steps that need the visible window: the deactivation check,
 * the password prompt, the prior-year import or first-run dialog, the update check and the
 * announcement dialogs. Changing the navigation pane brings the matching child form to the front
 * and picks the toolbar. Toolbar buttons forward to the checks and employees child forms.
 */
using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using PayrollMate;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip; 
using System.Data.OleDb;
using OSDSoft.OfflineSoftwareUpdater.Client;

namespace PayrollMate
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Process entry point. The named mutex lets only one copy run at a time.
        /// </summary>
        [STAThread]
        static void Main() 
        {
            // Set by the Mutex constructor to false when a mutex with this name already exists,
            // meaning another copy is running.
            bool blCreatedNew = false;
            // The "Local\\" prefix puts the name in the current session's namespace, so copies in
            // other logon sessions are not blocked. The handle is kept in the static field mutex
            // and is not released while the process runs.
            mutex = new Mutex(false,"Local\\PayrollMate_5D67F4D9-EEA9-4065-8D75-9739C25D5C0E",out blCreatedNew);
            // A second copy exits here without creating any window.
            if (false == blCreatedNew)
                return;
            // Blocks until the main form closes, then Main returns and the process ends.
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Needs AddChildForms to have run first, because every field shown here is assigned there.
        /// MainForm_Load then brings the checks form to the front after this.
        /// </summary>
        private void ShowChildForms()
        {
            frmChecks.Show();
            frmEmployees.Show();
            frmForms.Show();
            frmReports.Show();
            frmCompanySetup.Show();
            frm1099Center.Show();
        }

        /// <summary>
        /// Creates the six pane forms in this order, so their Tag values are consecutive counter
        /// values: employees first, 1099 center last. None of them is shown yet.
        /// </summary>
        private void AddChildForms()
        {
            AddEmployeesChildForm();
            AddChecksChildForm(); 
            AddFormsChildForm();
            AddReportsChildForm();
            AddCompanySetupChildForm();
            Add1099ChildForm();
        }

        /// <summary>
        /// Each Add…ChildForm method follows one pattern. It bumps the shared childCounter and
        /// stores the new value in Tag. It makes the form an MDI child of this window and docks it
        /// to fill the client area. It does not show the form.
        /// </summary>
        private void AddChecksChildForm()
        {
            childCounter++;
            frmChecks = new ChecksForm();
            frmChecks.MdiParent = this;
            frmChecks.Tag = childCounter;
            frmChecks.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same pattern as AddChecksChildForm, for the employees pane form.
        /// </summary>
        private void AddEmployeesChildForm()
        {
            childCounter++;
            frmEmployees = new EmployeesForm();
            frmEmployees.MdiParent = this;
            frmEmployees.Tag = childCounter;
            frmEmployees.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same pattern, for the forms pane.
        /// </summary>
        private void AddFormsChildForm()
        {
            childCounter++;
            frmForms = new FormsForm();
            frmForms.MdiParent = this;
            frmForms.Tag = childCounter;
            frmForms.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same pattern, for the reports pane.
        /// </summary>
        private void AddReportsChildForm()
        {
            childCounter++;
            frmReports = new ReportsForm();
            frmReports.MdiParent = this;
            frmReports.Tag = childCounter;
            frmReports.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same pattern, for the company setup pane.
        /// </summary>
        private void AddCompanySetupChildForm()
        {
            childCounter++;
            frmCompanySetup = new CompanySetupForm();
            frmCompanySetup.MdiParent = this;
            frmCompanySetup.Tag = childCounter;
            frmCompanySetup.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same pattern, for the 1099 center pane. Its field name differs from its type name
        /// Ten99CenterForm.
        /// </summary>
        private void Add1099ChildForm()
        {
            childCounter++;
            frm1099Center = new Ten99CenterForm();
            frm1099Center.MdiParent = this;
            frm1099Center.Tag = childCounter;
            frm1099Center.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Unlike the pane forms, the Forms_… children are shown at once, pushed behind the other
        /// MDI children, and only then docked. Each one still takes the next childCounter value as
        /// its Tag.
        /// </summary>
        private void AddForms_FederalYearlyChildForm()
        {
            childCounter++;
            frmFormsFedearlYearly = new Forms_FederalYearly();
            frmFormsFedearlYearly.MdiParent = this;
            frmFormsFedearlYearly.Tag = childCounter;
            frmFormsFedearlYearly.Show();
            frmFormsFedearlYearly.SendToBack();
            frmFormsFedearlYearly.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same show, send-to-back and dock sequence as AddForms_FederalYearlyChildForm, for the
        /// federal quarterly form.
        /// </summary>
        private void AddForms_FederalQuarterlyChildForm()
        {
            childCounter++;
            frmFormsFedearlQuarterly = new Forms_FederalQuarterly();
            frmFormsFedearlQuarterly.MdiParent = this;
            frmFormsFedearlQuarterly.Tag = childCounter;
            frmFormsFedearlQuarterly.Show();
            frmFormsFedearlQuarterly.SendToBack();
            frmFormsFedearlQuarterly.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same sequence, for the state yearly form.
        /// </summary>
        private void AddForms_StateYearlyChildForm()
        {
            childCounter++;
            frmFormsStateYearly = new Forms_StateYearly();
            frmFormsStateYearly.MdiParent = this;
            frmFormsStateYearly.Tag = childCounter;
            frmFormsStateYearly.Show();
            frmFormsStateYearly.SendToBack();
            frmFormsStateYearly.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same sequence, for the state quarterly form.
        /// </summary>
        private void AddForms_StateQuarterlyChildForm()
        {
            childCounter++;
            frmFormsStateQuarterly = new Forms_StateQuarterly();
            frmFormsStateQuarterly.MdiParent = this;
            frmFormsStateQuarterly.Tag = childCounter;
            frmFormsStateQuarterly.Show();
            frmFormsStateQuarterly.SendToBack();
            frmFormsStateQuarterly.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the child form for the newly selected pane, remembers that pane and updates the
        /// toolbar. Code elsewhere in this file calls it directly with null arguments after setting
        /// SelectedPane, so it must not use sender or e.
        /// </summary>
        private void navigationBar1_SelectedPaneChanged( object sender, EventArgs e )
        {
            // Skips work when the pane has not changed. A direct call made after the event has
            // already handled the same pane therefore does nothing. This return also skips the
            // flag reset and toolbar update below.
            if( this.strPreviouslyActivePaneName == navigationBar1.SelectedPane.Name )
                return;

            // Pane names are compared as string literals, so they must match the designer names
            // exactly. A pane with no matching branch shows no form but still gets the toolbar
            // update.
            if( "navigationPaneChecks" == navigationBar1.SelectedPane.Name ) // the checks button on the navigation bar was just clicked
            {
                frmChecks.Show();
                frmChecks.BringToFront();
                this.strPreviouslyActivePaneName = "navigationPaneChecks";
            }
            else if( "navigationPaneEmployees" == navigationBar1.SelectedPane.Name ) // the employee button on the navigation bar was just clicked
            {
                frmEmployees.Show();
                frmEmployees.BringToFront();
                this.strPreviouslyActivePaneName = "navigationPaneEmployees";
            }
            else if( "navigationPaneForms" == navigationBar1.SelectedPane.Name ) // the form button on the navigation bar was just clicked
            {
                frmForms.Show();
                frmForms.BringToFront();
                this.strPreviouslyActivePaneName = "navigationPaneForms";
            }
            else if( "navigationPaneReports" == navigationBar1.SelectedPane.Name ) // the report button on the navigation bar was just clicked
            {
                frmReports.Show();
                frmReports.BringToFront();
                this.strPreviouslyActivePaneName = "navigationPaneReports";
            }
            else if( "navigationPaneCompanySetup" == navigationBar1.SelectedPane.Name ) // the company setup button on the navigation bar was just clicked
            {
                frmCompanySetup.Show();
                frmCompanySetup.BringToFront();
                this.strPreviouslyActivePaneName = "navigationPaneCompanySetup";
            }
            else if( this.navigationPane1099Center.Name == navigationBar1.SelectedPane.Name ) // the 1099/Vendor center button on the navigation bar was just clicked
            {
                // License notices appear only when navigationBar1_Click set the flag, meaning the
                // user picked the pane. Programmatic selections from the toolbar handlers and
                // timer1_Tick leave it false and show no notice.
                if( this.m_bNavigationBarClicked == true )
                {

                    // The demo check comes first, so a demo user always sees the text that ends
                    // with the buying hint. The vendor-center license is asked only for non-demo
                    // copies.
                    if( ApplicationLicense.IsDemoVersion() == true )
                    {
                        FeatureNotEnabled dgDisplayOneTimeMessage = new FeatureNotEnabled( "This feature is optional and is not included as part of Payroll Mate.\n\nPlease make sure to order:\n\n\"Payroll Mate Option #6 (Vendor and 1099 Center)\" when buying Payroll Mate." ); 
                        dgDisplayOneTimeMessage.StartPosition = FormStartPosition.CenterParent;
                        dgDisplayOneTimeMessage.ShowDialog();
                    }
                    else if (ApplicationLicense.IsVendorCenterEnabled( this ) == false)
                    {
                        FeatureNotEnabled dgDisplayOneTimeMessage = new FeatureNotEnabled("This feature is optional and is not included as part of Payroll Mate.\n\nPlease make sure to order:\n\n\"Payroll Mate Option #6 (Vendor and 1099 Center)\""); 
                        
                        dgDisplayOneTimeMessage.StartPosition = FormStartPosition.CenterParent;
                        dgDisplayOneTimeMessage.ShowDialog();
                    }
                }
                // The 1099 form is shown after either notice is closed, as well as when no notice
                // applies.
                frm1099Center.Show();
                frm1099Center.BringToFront();
                this.strPreviouslyActivePaneName = this.navigationPane1099Center.Name;
            }

            // Clears the click marker after each handled pane change. Because the early return
            // above skips this line, a click on the already active pane leaves the flag set until
            // the next change is handled.
            this.m_bNavigationBarClicked = false;

            DetermineActiveToolbar();
        }

        /// <summary>
        /// Marks the next pane change as coming from the user. navigationBar1_SelectedPaneChanged
        /// reads and clears this flag.
        /// </summary>
        private void navigationBar1_Click(object sender, EventArgs e)
        {
            this.m_bNavigationBarClicked = true; 
        }


        /// <summary>
        /// Startup sequence. Order matters: license, master database, required PDFs, child forms,
        /// last company, display settings, registry, and finally the deferred timer.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set the background color of the 1099 center pictures
            this.pictureBox6.BackColor = this.navigationPane1099Center.BackColor = Ten99CenterForm.clrBackColor;

            // Receives the text that CanTheApplicationRun returns for the evaluation dialog.
            string strLicenseMessage;
            if (ApplicationLicense.CanTheApplicationRun(out strLicenseMessage) == false)
            {
                EvaluationBehaviorDialog dg = new EvaluationBehaviorDialog();
                dg.label_Message.Text = strLicenseMessage;
                dg.ShowDialog();
                CloseThisApplication();
            }

            // The connection string must be set before UpgradeMasterDatabase opens the connection.
            // The upgrade runs before LoadDataSetMaster so the loaded data already includes any
            // new tables. An exception from any of these steps is reported as missing start-up
            // files.
            try 
            {
                SetMasterDataBaseConnectionString();
                UpgradeMasterDatabase(this.oleDbConnection_Master);
                LoadDataSetMaster();
                ReadProductVersion(ref ApplicationVersion.strProductVersion);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Payroll Mate failed to start because one or more files needed for start-up are missing.\n\n" + exc.Message,
                                strDefaultMessageBoxCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                CloseThisApplication();
            }

            // Startup also stops when AreAllPdfFilesAvailable reports that a PDF is missing.
            if (AreAllPdfFilesAvailable() == false)
            {
                CloseThisApplication();
            }

            // The child forms are created before OpenLastActiveCompany runs and before
            // ShowChildForms displays them.
            AddChildForms();

            OpenLastActiveCompany();

            ShowChildForms();

            // The checks form is placed on top so it is the first pane the user sees.
            this.frmChecks.BringToFront();
            this.ChecksFormIsActivated(); // Mono: BringToFront does not activate the MDI child, whose Activated selects its pane

            SetColorScheme();

            DetermineActiveToolbar();

            // Seeds the last-handled pane with the current selection, so a change event for that
            // same pane is ignored.
            this.strPreviouslyActivePaneName = this.navigationBar1.SelectedPane.Name;

            // Runs after OpenLastActiveCompany, so the company folder written to the registry
            // comes from the database that was just opened.
            WriteApplicationInfoToRegistry();

            // Demo copies hide the Support menu item.
            if( ApplicationLicense.IsDemoVersion() )
            {
                this.menuItem_MainFormEdit_Support.Visible = false;
            }
            // init_once lets the timer start only once, even if Load runs again. The 500 ms delay
            // lets Load return and the window appear before timer1_Tick shows its dialogs.
            if( init_once )
            {
                this.init_once = false;
                this.timer1.Interval = 500;
                this.timer1.Start();
            }
        }

        /// <summary>
        /// Opens conn, reads the schema version from the General table, and applies each upgrade
        /// step whose version is higher. It then closes conn. Steps add up: a database at 1.5 runs
        /// both steps and ends at 1.7, one at 1.6 runs only the announcements step, and one at 1.7
        /// runs neither.
        /// </summary>
        private void UpgradeMasterDatabase( OleDbConnection conn )
        {
            conn.Open();
            OleDbCommand command = new OleDbCommand();
            command.Connection = conn;
            // Stays 0 if the version cannot be read or parsed, which makes every upgrade step run.
            double dVersion = 0;
            try
            {
                // Only the first row's Version is used. GetString expects the column to hold text,
                // which is then parsed as a number.
                command.CommandText = "SELECT [Version] FROM [General];";

                OleDbDataReader rd = command.ExecuteReader();

                rd.Read(); // we just read the first row 
                string strVersion = rd.GetString(0);

                rd.Close();

                dVersion = Convert.ToDouble( strVersion );  
            }
            catch (Exception e)
            {
                // A read failure is only reported. The upgrade steps below still run with dVersion
                // at 0.
                MessageBox.Show( "Error in read Master\n\n" + e.Message, strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (dVersion < 1.6)
            {
                // The version is raised only when the step's transaction committed. A failed step
                // leaves the stored version unchanged, so that step is tried again at the next
                // start.
                if ( AddGlobalSettingsStructures( conn ) == true )
                {
                    command.CommandText = "UPDATE [General] SET [Version] = 1.6";
                    command.ExecuteNonQuery(); 
                }
            }
            // Tested against the original dVersion, not the value just written, so a database
            // below 1.6 also takes this step in the same pass.
            if (dVersion < 1.7)
            {
                if ( AddAnnouncementsStructures( conn ) == true )
                {
                    command.CommandText = "UPDATE [General] SET [Version] = 1.7";
                    command.ExecuteNonQuery(); 
                }
            }

            // conn was opened at the top of this method. LoadDataSetMaster runs after it is
            // closed.
            conn.Close();
        }

        /// <summary>
        /// Creates the Announcements table and then adds its columns one ALTER TABLE at a time, all
        /// inside one transaction on conn. Returns true after a commit. On any exception it rolls
        /// back, shows the message and returns false, which tells UpgradeMasterDatabase not to
        /// raise the version.
        /// </summary>
        private bool AddAnnouncementsStructures(System.Data.OleDb.OleDbConnection conn)
        {
            bool bResult = true;
            OleDbCommand command = new OleDbCommand();
            OleDbTransaction trans = null; 
            try
            {
                command.Connection = conn;
                string strTablName = "Announcements";
                // Jet SQL statements, run in array order. The CREATE TABLE must come first,
                // because each later statement alters the table it creates.
                string[] strMyCommands = {
                                             "CREATE TABLE " + strTablName,

                                             "ALTER TABLE " + strTablName + " ADD COLUMN  ID  INTEGER PRIMARY KEY;"    ,
                                             "ALTER TABLE " + strTablName + " ADD COLUMN  Show       YESNO;                "    ,
                                             "ALTER TABLE " + strTablName + " ADD COLUMN  Message    MEMO WITH COMPRESSION;"    ,
                                             "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText1 TEXT(100);            "    ,
                                             "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText2 TEXT(100);            "    ,
                                             "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText3 TEXT(100);            "    ,
                                             "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText4 TEXT(100);            "    
                                         }; 

                // With a transaction pending on the connection, OleDb requires each command on it
                // to carry that transaction. So the command is enlisted in the same statement that
                // begins it.
                command.Transaction = trans = conn.BeginTransaction();
                for (int i = 0; i < strMyCommands.Length; i++)
                {
                    command.CommandText = strMyCommands[i];
                    command.ExecuteNonQuery();
                }
                trans.Commit();


            }
            catch (Exception exc)
            {
                bResult = false;
                // Undoes every statement already run in this batch, so a half-built table is not
                // committed.
                trans.Rollback();
                MessageBox.Show(exc.Message);
            }

            return bResult;
        }

        /// <summary>
        /// Same create-then-alter pattern as AddAnnouncementsStructures, for the GlobalSettings
        /// table. It runs 37 statements in one transaction: the CREATE, the ID key, eleven
        /// StateQuarterlyForm… columns, Val1 to Val20 and ExtraText1 to ExtraText4. Returns false
        /// after a rollback if any statement fails.
        /// </summary>
        private bool AddGlobalSettingsStructures(System.Data.OleDb.OleDbConnection conn)
        {
            bool bResult = true;
            OleDbCommand command = new OleDbCommand();
            OleDbTransaction trans = null; 
            try
            {
                command.Connection = conn;
                string strTablName = "GlobalSettings";
                string[] strMyCommands = {
                                                 "CREATE TABLE " + strTablName,

                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  ID  INTEGER PRIMARY KEY;    "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterName                TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterEIN                 TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterAddress             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterCity                TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterState               TEXT(20);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterZip                 TEXT(20);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterContactName         TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterTelephone           TEXT(30);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormTransmitterTelephoneExtension  TEXT(10);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormComputerBrand                  TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  StateQuarterlyFormFilingType                     TEXT(20);   "    ,

                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val1                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val2                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val3                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val4                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val5                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val6                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val7                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val8                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val9                                             TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val10                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val11                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val12                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val13                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val14                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val15                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val16                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val17                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val18                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val19                                            TEXT(60);   "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  Val20                                            TEXT(60);   "    ,

                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText1                                       TEXT(100);  "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText2                                       TEXT(100);  "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText3                                       TEXT(100);  "    ,
                                                 "ALTER TABLE " + strTablName + " ADD COLUMN  ExtraText4                                       TEXT(100);  "    
                                             }; 

                // The command must carry the pending transaction, as in
                // AddAnnouncementsStructures.
                command.Transaction = trans = conn.BeginTransaction();
                for (int i = 0; i < strMyCommands.Length; i++)
                {
                    command.CommandText = strMyCommands[i];
                    command.ExecuteNonQuery();
                }
                trans.Commit();


            }
            catch (Exception exc)
            {
                bResult = false;
                trans.Rollback(); 
                MessageBox.Show( exc.Message );
            }

            return bResult;
        }

        /// <summary>
        /// Stores the program folder and the current company folder as two values under a key in
        /// HKEY_CURRENT_USER. The key is created when it does not exist yet. Errors are shown in a
        /// message box, never thrown to the caller.
        /// </summary>
        private void WriteApplicationInfoToRegistry()
        {
            try
            {
                RegistryKey reg = Registry.CurrentUser; 
                // Opened writable, because SetValue below needs write access. It returns null when
                // the key does not exist.
                RegistryKey subregkey = reg.OpenSubKey(strApplicationInfoRegistryKey, true);

                if (subregkey == null)
                    subregkey = reg.CreateSubKey(strApplicationInfoRegistryKey);

                // CreateSubKey can also return null, in which case nothing is written.
                if (null != subregkey)
                {
                    string strAuxText;
                    
                    strAuxText = GetApplicationExeFolder();
                    subregkey.SetValue( strApplicationPathRegistryValue, strAuxText );
                    
                    strAuxText = GetCurrentCompanyFolder();
                    subregkey.SetValue( strCompaniesPathRegistryValue, strAuxText );
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show( e.Message, strDefaultMessageBoxCaption );
            }  
        }

        /// <summary>
        /// Static, so it can be called without a form instance. It returns the folder of the
        /// running assembly file, taken from Assembly.Location.
        /// </summary>
        public static string GetApplicationExeFolder()
        {
            string strAppExecutablePath = "";

            try
            {
                System.Reflection.Assembly executingAssem = System.Reflection.Assembly.GetExecutingAssembly();
                strAppExecutablePath = executingAssem.Location;

                //trim the file name off the path so we know where the .exe is located.
                int lastIndex = strAppExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                // This trims from the last separator to the end, leaving the folder without a
                // trailing separator, for example C:\App\Pm.exe becomes C:\App. On failure the
                // full location, or an empty string, is returned.
                strAppExecutablePath = strAppExecutablePath.Remove(lastIndex, (strAppExecutablePath.Length - lastIndex));
            }
            catch (Exception)
            {
            }

            return strAppExecutablePath;
        }

        /// <summary>
        /// Drops the file name from strCurrentDataBasePath. For example, C:\Data\Acme.PMD becomes
        /// C:\Data. Without a backslash, Remove is given -1 and throws, so the full path is
        /// returned unchanged. A null path throws in LastIndexOf and null is returned.
        /// </summary>
        private string GetCurrentCompanyFolder()
        {
            string strAppExecutablePath = this.strCurrentDataBasePath;

            try
            {
                
                // Searches for a literal backslash only, not Path.DirectorySeparatorChar.
                int lastIndex = strAppExecutablePath.LastIndexOf("\\");
                strAppExecutablePath = strAppExecutablePath.Remove(lastIndex, (strAppExecutablePath.Length - lastIndex));
            }
            catch (Exception)
            {
            }

            return strAppExecutablePath;
        }

        /// <summary>
        /// Runs once, 500 ms after Load, to do the startup steps that need the visible, maximized
        /// window. Each failed gate closes the program and returns before any later step.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first, so a modal dialog opened below cannot let the timer tick again and
            // repeat this sequence.
            this.timer1.Stop();

            this.WindowState = FormWindowState.Maximized;
            this.Activate();

            // Uses strCnnStringFull for the check. A deactivated copy shows the notice and closes
            // before the password prompt.
            if (PmHelper.Activate.IsDeActivated(strCnnStringFull))
            {
                if (ApplicationLicense.IsDemoVersion())//for showing message --- non-registered
                {
                    MessageBox.Show("Payroll Mate has been deactivated",
                        strDefaultMessageBoxCaption);
                }
                else
                {
                    MessageBox.Show("Payroll Mate has been deactivated",
                        strDefaultMessageBoxCaption);
                }
                CloseThisApplication();
                return;
            }

            // The password dialog is built with the master dataset. If IsOk is false, the program
            // closes without revealing anything behind the cover picture.
            UserPassword dg = new UserPassword(this, this.dataSet_Master1);
            if (!dg.IsOk())
            {
                CloseThisApplication();
                return;
            }

            // The cover picture is removed only after the password check has passed.
            this.pictureBox_ToHideApplicationWhenPasswordProtected.Visible = false;
            
            //This is the prior year company import utility.
            if (ApplicationLicense.IsDemoVersion() == false)
            {
                // In a registered copy, the prior-year import offer takes priority. The first-run
                // dialog appears only when no unimported prior-year installation exists. If an
                // import is pending but announcement 7 is hidden, neither dialog appears.
                if (DoesPreviousYearInstallationExist() && DidUserImportPreviousYear() == false)
                {
                    if (this.MyAnnouncementCenter.IsMessageVisible( 7, this ))
                    {
                        ImportPrevYearReminderDialog dgpy = new ImportPrevYearReminderDialog(strImportPromptMessage, "Attention", "Do not show again");
                        MyUtilities.CenterChildFormWithinParent(dgpy, this);
                        
                        if (DialogResult.Yes == dgpy.ShowDialog())
                        {
                            // Makes the form's cursor the current cursor and keeps that value in
                            // oldCursor. It is restored after the import, with the wait cursor
                            // showing in between.
                            Cursor oldCursor = this.Cursor = Cursor.Current;
                            this.Cursor = Cursors.WaitCursor;

                            MyUtilities.ImportPreviousYearCompanies_Quick newut = new MyUtilities.ImportPreviousYearCompanies_Quick();
                            string strLastEditedDB;
                            // Run returns, through its out argument, the database last edited in
                            // the imported year.
                            // TryToOpenLastModifiedCompanyInPreviousYearImported then receives it.
                            newut.Run(out strLastEditedDB);
                            TryToOpenLastModifiedCompanyInPreviousYearImported(strLastEditedDB);

                            this.Cursor = oldCursor;
                        }

                        // The do-not-show choice is saved whether the user accepted or declined
                        // the import.
                        if (dgpy.IsCheckBoxChecked == true)
                            this.MyAnnouncementCenter.SaveMessageStatus(7, false, this);
                    }//if

                }//if
                else if (IsFirstRun())
                {
                    StartupForm_Release dg20122013_20131 = new StartupForm_Release();
                    dg20122013_20131.StartPosition = FormStartPosition.CenterScreen;
                    dg20122013_20131.ShowDialog();

                    // The release dialog is shown before the first-run flag is cleared and
                    // UpdateMasterDataBase is called.
                    SetFirstRun(false);
                    UpdateMasterDataBase();
                }
            }
            
            
            // Returns at once for demo copies. Otherwise it asks about updates at most every five
            // days.
            AutomaticCheckForUpdates();

            if (ApplicationLicense.IsDemoVersion())
            {
                DemoStartupForm dg20122013_20131 = new DemoStartupForm();
                dg20122013_20131.StartPosition = FormStartPosition.CenterScreen;
                dg20122013_20131.ShowDialog();
            }//if

            // Announcements 11 and 12 go to registered copies only. Each is hidden for good once
            // its do-not-show box is ticked.
            if (!ApplicationLicense.IsDemoVersion())
            {
                if (this.MyAnnouncementCenter.IsMessageVisible( 11, this ))
                {
                    StartupForm_VacSickPay dg2013 = new StartupForm_VacSickPay();
                    MyUtilities.CenterChildFormWithinParent(dg2013, this);
                    dg2013.ShowDialog();

                    if (dg2013.checkBox_DoNotShowAgain.Checked)
                    {
                        this.MyAnnouncementCenter.SaveMessageStatus(11, false, this);
                    }
                }

                if (this.MyAnnouncementCenter.IsMessageVisible( 12, this ))
                {
                    StartupForm_NewFeature_VendorCenter dg1099VendorCenterNoPackage = new StartupForm_NewFeature_VendorCenter();
                    MyUtilities.CenterChildFormWithinParent(dg1099VendorCenterNoPackage, this);
                    
                    // Accepting jumps to the 1099 center through the direct handler call.
                    // m_bNavigationBarClicked is not set on this path, so the license notices in
                    // the handler are not shown.
                    if (DialogResult.OK == dg1099VendorCenterNoPackage.ShowDialog())
                    {
                        // link the user to the feature

                        navigationBar1.SelectedPane = this.navigationPane1099Center;
                        this.navigationBar1_SelectedPaneChanged( null, null );
                    }
                    
                    if (dg1099VendorCenterNoPackage.checkBox_DoNotShowAgain.Checked)
                    {
                        this.MyAnnouncementCenter.SaveMessageStatus(12, false, this);
                    }
                }

            }
            

            // Demo copies stop here, so the quick start guide (announcement 10) is offered only to
            // registered copies.
            if (ApplicationLicense.IsDemoVersion())
            {
                return; // registered users only
            }

            if (this.MyAnnouncementCenter.IsMessageVisible( 10, this ))
            {
                StartupForm_ShowQuickStartGuide dgQuickStartGuide = new StartupForm_ShowQuickStartGuide();
                MyUtilities.CenterChildFormWithinParent(dgQuickStartGuide, this);
                dgQuickStartGuide.ShowDialog();
                if (dgQuickStartGuide.checkBox_DoNotShowAgain.Checked)
                {
                    this.MyAnnouncementCenter.SaveMessageStatus(10, false, this);
                }
            }
        }//fun 


        /// <summary>
        /// Offers a backup when at least three days have passed since the date stored in General
        /// row 0, column ExtraText1. With a date stored on day 1, days 1 to 3 show nothing and day
        /// 4 asks. An empty or unreadable value, or a missing row, makes the conversion throw and
        /// the prompt appears.
        /// </summary>
        private void AutomaticPromptForBackup()
        {
            DataSet_Master.GeneralDataTable dgt = this.dataSet_Master1.General;
            DataColumn dc = dgt.ExtraText1Column; // stores the date of the last backup

            bool bPrompt = true;
            try
            {
                DateTime xDay = MyUtilities.MyConvertToDateTime(dgt.Rows[0][dc].ToString()); // last time prompted for backup
                if (DateTime.Now.Date < xDay.AddDays(3))
                    bPrompt = false;
            }
            catch { }

            if (!bPrompt)
                return;

            if (DialogResult.Yes == MessageBox.Show(strAutomaticPromptForBackupMessage, strDefaultMessageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                // The date is recorded and saved only when BackupCompany reports success. A
                // declined or failed backup asks again next time.
                if (BackupCompany())
                {
                    dgt.Rows[0][dc] = DateTime.Now.ToString("MM/dd/yyyy");
                    UpdateMasterDataBase();
                }
            }
        }//fun

        /// <summary>
        /// For registered copies, asks at most every five days whether to look for a newer version,
        /// using LastUpdateDateColumn of General row 0. With a date on day 1, day 6 is the first
        /// day to ask. A missing or unreadable date means ask.
        /// </summary>
        private void AutomaticCheckForUpdates()
        {
            if (ApplicationLicense.IsDemoVersion())
                return;

            DataSet_Master.GeneralDataTable dgt = this.dataSet_Master1.General;
            DataColumn dc = dgt.LastUpdateDateColumn;

            bool bCheck = true;
            try
            {
                DateTime xDay = MyUtilities.MyConvertToDateTime(dgt.Rows[0][dc].ToString());
                if (DateTime.Now.Date < xDay.AddDays(5))
                    bCheck = false;
            }
            catch { }

            if (!bCheck)
                return;

            if (DialogResult.Yes == MessageBox.Show(strAutomaticCheckForUpdateMessage, strDefaultMessageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {

                // The updater client is kept in m_applicationUpdaterClient. It gets the exe name,
                // the current product version, the product name and the full executable path.
                m_applicationUpdaterClient = new ApplicationUpdaterClient(this);
                string strAuxProgramName = Application.ProductName + ".exe";
                ApplicationUpdaterClient.versionreturns result = m_applicationUpdaterClient.CheckForNewVersion(strAuxProgramName, ApplicationVersion.strProductVersion, Application.ProductName, Application.ExecutablePath);

                // Only the minesolder result stores today's date and saves the master database.
                // Any other result leaves the date, so the question comes back at the next start.
                if (ApplicationUpdaterClient.versionreturns.minesolder == result)
                {
                    dgt.Rows[0][dc] = DateTime.Now.ToString("MM/dd/yyyy");             
                    UpdateMasterDataBase();
                }
            }//if
        }//fun

        private void ReadProductVersion(ref string strProductVersion)
        {
        }

        /// <summary>
        /// Sets the window title from the current database file name, dropping the folder and the
        /// last four characters. For example, C:\Data\Acme.PMD gives "Acme - Payroll Mate (2012)".
        /// </summary>
        private void UpdateApplicationTitle()
        {
            string strDbNameWithoutExtension = this.strCurrentDataBasePath;
            int nBackSlashIdx = strDbNameWithoutExtension.LastIndexOf( "\\" );
            if( nBackSlashIdx < 0 )
            {
                // A path without any backslash is rejected with strMyDefaultExceptionMessage.
                throw new Exception( strMyDefaultExceptionMessage );
            }
            int nOffset = nBackSlashIdx+1;
            strDbNameWithoutExtension = strDbNameWithoutExtension.Remove( 0, nOffset );
            string strPmdExtension = ".PMD";
            // nBackSlashIdx is reused here as the start of the extension. The last four characters
            // are removed whatever they are, and a file name shorter than four characters makes
            // Remove throw.
            nBackSlashIdx = strDbNameWithoutExtension.Length-strPmdExtension.Length;
            strDbNameWithoutExtension = strDbNameWithoutExtension.Remove( nBackSlashIdx, strPmdExtension.Length );
            this.Text = strDbNameWithoutExtension + " - Payroll Mate (2012)";  
        }

        /// <summary>
        /// Applies the blue scheme to the toolbar manager and the navigation bar, each only when it
        /// uses an Office 2003 renderer. Other renderers are left as they are.
        /// </summary>
        private void SetColorScheme()
        {
            if( this.sandBarManager1.Renderer is TD.SandBar.Office2003Renderer )
                (this.sandBarManager1.Renderer as TD.SandBar.Office2003Renderer).ColorScheme =
                    TD.SandBar.Office2003Renderer.Office2003ColorScheme.Blue; 

            if( this.navigationBar1.Renderer is TD.Eyefinder.Office2003Renderer )
                (this.navigationBar1.Renderer as TD.Eyefinder.Office2003Renderer).ColorScheme =
                    TD.Eyefinder.Office2003Renderer.Office2003ColorScheme.Blue; 
        }

        /// <summary>
        /// Shows at most one toolbar: the checks toolbar for the checks pane, the employees toolbar
        /// for the employees pane, and neither for any other pane.
        /// </summary>
        private void DetermineActiveToolbar()
        {
            this.toolBarChecks.Visible = false;
            this.toolBarEmployees.Visible = false;

            if( "navigationPaneChecks" == navigationBar1.SelectedPane.Name ) // the checks button on the navigation bar was just clicked
            {
                this.toolBarChecks.Visible = true;
            }
            else if( "navigationPaneEmployees" == navigationBar1.SelectedPane.Name ) // the employee button on the navigation bar was just clicked
            {
                this.toolBarEmployees.Visible = true;
            }

        }

        /// <summary>
        /// The checks toolbar buttons forward to the matching actions on frmChecks.
        /// </summary>
        private void btnToolBarChecksNew_Activate( object sender, EventArgs e )
        {
            this.frmChecks.OnNewCheck();
        }

        private void btnToolBarChecksPrint_Activate( object sender, EventArgs e )
        {
            
            this.frmChecks.OnPrintCheck();
        }

        private void btnToolBarChecksPrintMultiple_Activate( object sender, EventArgs e )
        {
            this.frmChecks.OnPrintMultipleChecks();
        }

        private void btnToolBarChecksEdit_Activate( object sender, EventArgs e )
        {
            this.frmChecks.OnEditCheck();
        }

        private void btnToolBarChecksDelete_Activate( object sender, EventArgs e )
        {
            this.frmChecks.OnDeleteCheck();
        }

        /// <summary>
        /// The employees toolbar buttons forward to frmEmployees, or switch to the checks pane for
        /// pay and history.
        /// </summary>
        private void btnToolBarEmployeesNew_Activate( object sender, EventArgs e )
        {
            this.frmEmployees.OnNewEmployee();
        }

        private void btnToolBarEmployeesPrint_Activate( object sender, EventArgs e )
        {
            MessageBox.Show( "Print Employee", "Hard Number" );
        }

        private void btnToolBarEmployeesEdit_Activate( object sender, EventArgs e )
        {
            this.frmEmployees.OnEditEmployee();
        }

        private void btnToolBarEmployeesDelete_Activate( object sender, EventArgs e )
        {
            this.frmEmployees.OnDeleteEmployee();
        }

        /// <summary>
        /// An empty file number from OnPayEmployee means no employee to pay. The handler is called
        /// directly after SelectedPane is set, and its pane-name check ignores a second run for the
        /// same pane. The new check is created only after the checks form is on top.
        /// </summary>
        private void btnToolBarEmployeesPay_Activate( object sender, EventArgs e )
        {
            string strEmployeeFileNo = this.frmEmployees.OnPayEmployee();
            if( "" == strEmployeeFileNo )
                return;

            this.navigationBar1.SelectedPane = this.navigationPaneChecks;
            this.navigationBar1_SelectedPaneChanged( null, null );
            this.frmChecks.OnNewCheckForThisEmployee( strEmployeeFileNo );
        }

        /// <summary>
        /// Switches to the checks pane the same way, then starts checks for the active employees.
        /// </summary>
        private void btnToolBarEmployeesPayActiveEmployees_Activate( object sender, EventArgs e )
        {
            this.navigationBar1.SelectedPane = this.navigationPaneChecks;
            this.navigationBar1_SelectedPaneChanged( null, null );
            this.frmChecks.OnNewCheckForActiveEmployees();
        }

        /// <summary>
        /// Opens the check history for the chosen employee. It does nothing for an empty file
        /// number and only warns when the employee has no payroll data. Otherwise it checks
        /// radioNavigationPaneChecksAll, switches to the checks pane and opens that employee's
        /// node.
        /// </summary>
        private void btnToolBarEmployeesCheckHistory_Activate( object sender, EventArgs e )
        {
            string strEmployeeFileNo = this.frmEmployees.OnCheckHistory();
            if ("" == strEmployeeFileNo)
                return;

            if (!frmChecks.IsThisEmployeeInvolvedInPayrollData(strEmployeeFileNo))
            {
                MessageBoxButtons thisButton = MessageBoxButtons.OK;
                
                MessageBox.Show(
                        strNoChecksForThisEmployeeWarningMessage,
                        strNoChecksForThisEmployeeWarningCpation,
                        thisButton, 
                        MessageBoxIcon.Warning);

                return;
            }

            this.radioNavigationPaneChecksAll.Checked = true;
            
            this.navigationBar1.SelectedPane = this.navigationPaneChecks;
            this.navigationBar1_SelectedPaneChanged( null, null );
            this.frmChecks.OpenThisEmployeeNode(strEmployeeFileNo);
        }

        private void btnToolBarEmployeesFind_Activate( object sender, EventArgs e )
        {
            MessageBox.Show( "Find Employee", "Hard Number" );
        }
    }
}
