/*
 * Partial MainForm code that keeps the navigation bar in step with the child forms, handles the
 * File, Edit, Tools and Help menu commands for creating, opening, deleting, backing up and
 * restoring company database files, and loads and saves the master dataset through four OleDb data
 * adapters. The companies folder is read from row 0 of dataSet_Master1.General, so that row must
 * be loaded before any company command runs. After a company is created or opened, all five child
 * forms are reinitialised against the new database and the company setup pane is then selected.
 * Master data is saved by flushing bound edits, collecting only changed rows, writing them in one
 * transaction and then accepting the changes locally.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Schema;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using System.IO;

namespace PayrollMate
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        //////////////	Methods defintion:	START	//////////////
        internal void EmptyEmployeesHandler()
        {
            // Selects the Employees pane and then calls the pane-changed handler directly, so the
            // pane-switch logic has run before the employees form is asked to start a new record.
            navigationBar1.SelectedPane = navigationPaneEmployees;
            this.navigationBar1_SelectedPaneChanged(null, null);
            this.frmEmployees.OnNewEmployee();
        }

        internal void CompanyFormIsActivated()
        {
            // The null check covers a pane that does not exist. The inequality check reassigns
            // SelectedPane only when another pane is showing, so re-activating the form that is
            // already shown does not select its pane again. The five methods below follow the same
            // pattern for their own panes.
            if ((null != this.navigationPaneCompanySetup) && (this.navigationPaneCompanySetup != this.navigationBar1.SelectedPane))
                this.navigationBar1.SelectedPane = this.navigationPaneCompanySetup;
        }

        internal void EmployeesFormIsActivated()
        {
            if ((null != this.navigationPaneEmployees) && (this.navigationPaneEmployees != this.navigationBar1.SelectedPane))
                this.navigationBar1.SelectedPane = this.navigationPaneEmployees;
        }

        internal void ChecksFormIsActivated()
        {
            if ((null != this.navigationPaneChecks) && (this.navigationPaneChecks != this.navigationBar1.SelectedPane))
                this.navigationBar1.SelectedPane = this.navigationPaneChecks;
        }

        internal void FormsFormIsActivated()
        {
            if ((null != this.navigationPaneForms) && (this.navigationPaneForms != this.navigationBar1.SelectedPane))
                this.navigationBar1.SelectedPane = this.navigationPaneForms;
        }

        internal void ReportsFormIsActivated()
        {
            if ((null != this.navigationPaneReports) && (this.navigationPaneReports != this.navigationBar1.SelectedPane))
                this.navigationBar1.SelectedPane = this.navigationPaneReports;
        }

        internal void Ten99CenterFormIsActivated()
        {
            if ((null != this.navigationPane1099Center) && (this.navigationPane1099Center != this.navigationBar1.SelectedPane))
                this.navigationBar1.SelectedPane = this.navigationPane1099Center;
        }

        private void radioNavigationPaneEmployeesAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // Reads whichever radio button is checked rather than the sender, so the filter comes
            // out the same no matter which button raised the event. If none of the three is
            // checked, the method throws instead of passing a filter on.
            EmployeeViewFilterOption employeeViewFilterOption;
            if (this.radioNavigationPaneEmployeesAll.Checked)
                employeeViewFilterOption = EmployeeViewFilterOption.AllEmployees;
            else if (this.radioNavigationPaneEmployeesActive.Checked)
                employeeViewFilterOption = EmployeeViewFilterOption.ActiveEmployeesOnly;
            else if (this.radioNavigationPaneEmployeesInactive.Checked)
                employeeViewFilterOption = EmployeeViewFilterOption.InactiveEmployeesOnly;
            else
                throw (new Exception(strMyDefaultExceptionMessage));

            // The chosen filter is handed to the employees form, which applies it to its own view.
            this.frmEmployees.OnEmloyeeViewRadioButtonsChanged(employeeViewFilterOption);
        }

        private void MainForm_SizeChanged(object sender, System.EventArgs e)
        {
            // frmChecks can be null when the main form resizes before the child forms exist, so
            // the resize notification is forwarded only when it is set.
            if (null != frmChecks)
                frmChecks.OnMainFormSizeChanged();
        }

        private void radioNavigationPaneChecksAll_CheckedChanged(object sender, System.EventArgs e)
        {
            ChecksViewFilterOption checksViewFilterOption;
            // Maps the checked button to one of seven filters, in the order All, this month, this
            // quarter, this year, and then one, two or three years back. If no button is checked,
            // the method throws.
            if (this.radioNavigationPaneChecksAll.Checked)
                checksViewFilterOption = ChecksViewFilterOption.AllChecks;
            else if (this.radioNavigationPaneChecksThisMonth.Checked)
                checksViewFilterOption = ChecksViewFilterOption.ThisMonth;
            else if (this.radioNavigationPaneChecksThisQuarter.Checked)
                checksViewFilterOption = ChecksViewFilterOption.ThisQuarter;
            else if (this.radioNavigationPaneChecksThisYear.Checked)
                checksViewFilterOption = ChecksViewFilterOption.ThisYear;
            else if (this.radioNavigationPaneChecksLastYear.Checked)
                checksViewFilterOption = ChecksViewFilterOption.LastYear;
            else if (this.radioNavigationPaneChecksTwoYearsAgo.Checked)
                checksViewFilterOption = ChecksViewFilterOption.TwoYearsAgo;
            else if (this.radioNavigationPaneChecksThreeYearsAgo.Checked)
                checksViewFilterOption = ChecksViewFilterOption.ThreeYearsAgo;
            else
                throw (new Exception(strMyDefaultExceptionMessage));

            this.frmChecks.OnChecksViewRadioButtonsChanged(checksViewFilterOption);
        }

        private void navigationPaneEmployees_SizeChanged(object sender, System.EventArgs e)
        {
            // Gives the checks radio-button panel the same size and position as the Employees
            // pane, so the panel sits exactly over the area the pane occupies.
            panel_ChecksViewRadioButtons.Width = navigationPaneEmployees.Width;
            panel_ChecksViewRadioButtons.Height = navigationPaneEmployees.Height;
            panel_ChecksViewRadioButtons.Top = navigationPaneEmployees.Top;
            panel_ChecksViewRadioButtons.Left = navigationPaneEmployees.Left;
        }

        private string ConvertNumberToYearString(int nYearNumber)
        {
            string strYear = "";
            string strYearsAgo = " years ago";

            // Only negative offsets are accepted. For example, -1 gives "Last Year", and -3 is
            // negated to 3 and gives "3 years ago". Zero or any positive value throws.
            if (-1 == nYearNumber)
                strYear = "Last Year";
            else if (nYearNumber < -1)
            {
                nYearNumber = nYearNumber * (-1);
                strYear = nYearNumber.ToString() + strYearsAgo;
            }
            else
                throw (new Exception(strMyDefaultExceptionMessage));

            return strYear;
        }

        internal void UpdatePreviousYearsButtons(ArrayList arrPreviousYears)
        {
            // All three past-year buttons are hidden first, so a year that is missing from the
            // list stays hidden even if an earlier call had shown it.
            radioNavigationPaneChecksLastYear.Visible = false;
            radioNavigationPaneChecksTwoYearsAgo.Visible = false;
            radioNavigationPaneChecksThreeYearsAgo.Visible = false;

            for (int i = 0; i < arrPreviousYears.Count; i++)
            {
                int nYear = Convert.ToInt32(arrPreviousYears[i]);
                // Each entry is converted to an int and only -1, -2 and -3 show a button. Other
                // values are ignored, and repeated values simply show the same button again.
                switch (nYear)
                {
                    case (-1):
                        radioNavigationPaneChecksLastYear.Visible = true;
                        break;
                    case (-2):
                        radioNavigationPaneChecksTwoYearsAgo.Visible = true;
                        break;
                    case (-3):
                        radioNavigationPaneChecksThreeYearsAgo.Visible = true;
                        break;

                }//switch (nYear)
            }//for (int i = 0; i < arrPreviousYears.Count; i++)
        }// private void UpdatePreviousYearsButtons(ArrayList arrPreviousYears)

        private void ShowCompanySetupForm()
        {
            // The pane-changed handler is called explicitly after the selection is set, so the
            // company setup form is brought up as part of the switch.
            this.navigationBar1.SelectedPane = this.navigationPaneCompanySetup;
            this.navigationBar1_SelectedPaneChanged(null, null);
        }

        private void menuItem_MainFormFile_NewCompany_Activate(object sender, System.EventArgs e)
        {
            // determine the maximum number of companies information where
            // provided by the GUI or from the <Add Companies Key>
            if (ApplicationLicense.IsDemoVersion())
            {
                // Trial licences allow a single company. Once one company file exists, the dialog
                // is shown and nothing is created.
                int nCompaniesNumber = this.GetAllCompaniesFilesNumber();
                if (nCompaniesNumber >= 1)
                {
                    // The dialog's Cancel button is relabelled OK, because here it only
                    // acknowledges the limit.
                    EvaluationBehaviorDialog evaluationBehaviorDialog = new EvaluationBehaviorDialog();
                    evaluationBehaviorDialog.label_Message.Text = "This is a trial edition of Payroll Mate. You can create only one company.";
                    evaluationBehaviorDialog.button_Cancel.Text = "OK";
                    evaluationBehaviorDialog.ShowDialog();
                    return;
                }

            }
            else if (ApplicationLicense.IsProfessionalEditionEnabled(this)
                && ApplicationLicense.IsAdditionalCompaniesPhaseTwoEnabled(this))
            {
                // When both licence options are enabled, the limit is 200 company files. This
                // branch is tested first because the next branch would also match when both
                // options are on.
                int nCompaniesNumber = this.GetAllCompaniesFilesNumber();
                if (nCompaniesNumber >= 200)
                {
                    MessageBox.Show("You have already reached the limit in the allowed number of companies.",
                strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (ApplicationLicense.IsProfessionalEditionEnabled(this)
                || ApplicationLicense.IsAdditionalCompaniesPhaseTwoEnabled(this))
            {
                // When only one of the two options is enabled, the limit is 100. For example, 100
                // existing files hit the limit, while 99 let the wizard open.
                int nCompaniesNumber = this.GetAllCompaniesFilesNumber();
                if (nCompaniesNumber >= 100)
                {
                    MessageBox.Show("You have already reached the limit in the allowed number of companies.",
                strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (!ApplicationLicense.IsProfessionalEditionEnabled(this)
                && !ApplicationLicense.IsAdditionalCompaniesPhaseTwoEnabled(this))
            {
                // When neither option is enabled, the limit is 10, and the dialog shown names the
                // option that raises it.
                int nCompaniesNumber = this.GetAllCompaniesFilesNumber();
                if (nCompaniesNumber >= 10)
                {
                    FeatureNotEnabled featureDialog = new FeatureNotEnabled("You have already reached the maximum allowed number of companies.\n\nYou can add the ability to Payroll Mate software to support up to 100 Companies and 1000 Employees per company by ordering:\n\n\"Payroll Mate Option #3 (Additional Companies and Employees)\"");
                    featureDialog.StartPosition = FormStartPosition.CenterParent;
                    featureDialog.ShowDialog();
                    return;
                }

            }

            // The stored preference is used as it is, without falling back to a default. If the
            // folder is missing, the command stops here instead of opening the wizard.
            this.strCompaniesPath = this.GetCompaniesPath_dumb();

            if (!Directory.Exists(this.strCompaniesPath))
            {
                MessageBox.Show(strCompaniesPathDoesntExistMessage,
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The wizard is expected to create the company file. Only a result of OK leads to
            // reinitialising the forms against it.
            CompanyNewModifyWizard Wizard = new CompanyNewModifyWizard();
            if (DialogResult.OK == Wizard.ShowDialog())
            {
                // at this point the new company file should be completely created
                // now we need to initialize the connection string of the CompanyDataSet
                // intilizing the connection string of the employees and checks datasets
                // refill each dataset with its correct tables

                try
                {
                    // The five child forms reload from the new company database in this order. If
                    // any call throws, the remaining ones are skipped and the creation-failed
                    // message is shown.
                    frmCompanySetup.DataBaseInitialization();
                    frmEmployees.DataBaseInitialization();
                    frmChecks.DataBaseInitialization();
                    frmForms.DataBaseInitialization();
                    frm1099Center.DataBaseInitialization();


                    // The new company is recorded as the last active one before the company setup
                    // pane is shown.
                    UpdateLastActiveCompany();
                    this.ShowCompanySetupForm();
                }
                catch
                {
                    MessageBox.Show(strFailedToCreateCompanyMessage,
                        strFailedToCreateCompanyCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Refreshes the Forms pane selection. It runs whether or not the wizard was confirmed,
            // but not after one of the early returns above.
            this.radioNavigationPaneForms_FederalYearly_CheckedChanged(null, null);
        }

        private void menuItem_MainFormFile_OpenCompany_Activate(object sender, System.EventArgs e)
        {
            // The same folder and count checks as for creating a company. The count call sits
            // inside a try block because reading the folder can throw, and that case gets its own
            // inaccessible-folder message.
            this.strCompaniesPath = this.GetCompaniesPath_dumb();

            if (!Directory.Exists(this.strCompaniesPath))
            {
                MessageBox.Show(strCompaniesPathDoesntExistMessage,
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                if (0 == this.GetCompaniesFilesNumber())
                {
                    MessageBox.Show(strNoCompaniesToOpenMessage,
                        "Open Company", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show(strCompaniesPathIsInaccessibleMessage,
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The false argument opens the dialog for opening a company (the delete command passes
            // true). Only an OK result switches the databases.
            CompanyOpenDelete openDialog = new CompanyOpenDelete(false);
            if (DialogResult.OK == openDialog.ShowDialog())
            {
                // at this point the selected company file is the one to be opened
                // now we need to initialize the connection string of the CompanyDataSet
                // intilizing the connection string of the employees and checks datasets
                // refill each dataset with its correct tables

                try
                {
                    // The forms are reinitialised first and strCurrentDataBasePath is moved
                    // forward only afterwards. That way, if any initialisation throws, the catch
                    // block still has the path of the last company that loaded correctly to roll
                    // back to.
                    frmCompanySetup.DataBaseInitialization();
                    frmEmployees.DataBaseInitialization();
                    frmChecks.DataBaseInitialization();
                    frmForms.DataBaseInitialization();
                    frm1099Center.DataBaseInitialization();

                    // we assign the newly opend db path to the strCurrentDataBasePath variable
                    // as we need to keep a pointer to the currently opened database path
                    // so that we can restore it in any case of failuire in the 
                    // new database initialization process
                    strCurrentDataBasePath = strNewDataBasePath;

                    // AcceptChanges marks every freshly loaded row as unchanged, so a later
                    // GetChanges on these datasets reports only edits the user makes from now on.
                    this.frmCompanySetup.CompanyDataset.AcceptChanges();
                    this.frmEmployees.EmployeesDataset.AcceptChanges();
                    this.frmChecks.ChecksDataSet.AcceptChanges();
                    this.frmForms.FormsDataset.AcceptChanges();
                    this.frm1099Center.VendorsDataset.AcceptChanges();

                    UpdateLastActiveCompany();
                    this.ShowCompanySetupForm();
                }
                catch
                {
                    // Rollback: the new path is reset to the current one, the full connection
                    // string is rebuilt from its start, the current path and its end, and every
                    // form is reloaded and accepted again. The previously open company is then
                    // shown again before the failure message appears.
                    strNewDataBasePath = strCurrentDataBasePath;
                    strCnnStringFull = strCnnStringStart + strCurrentDataBasePath + strCnnStringEnd;
                    frmCompanySetup.DataBaseInitialization();
                    frmEmployees.DataBaseInitialization();
                    frmChecks.DataBaseInitialization();
                    frmForms.DataBaseInitialization();
                    frm1099Center.DataBaseInitialization();
                    this.frmCompanySetup.CompanyDataset.AcceptChanges();
                    this.frmEmployees.EmployeesDataset.AcceptChanges();
                    this.frmChecks.ChecksDataSet.AcceptChanges();
                    this.frmForms.FormsDataset.AcceptChanges();
                    this.frm1099Center.VendorsDataset.AcceptChanges();
                    MessageBox.Show(strFailedToOpenCompanyMessage,
                        "Open Company", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }


            // The Forms pane selection is refreshed after the dialog, as it is after creating a
            // company.
            this.radioNavigationPaneForms_FederalYearly_CheckedChanged(null, null);
        }

        private void menuItem_MainFormFile_DeleteCompany_Activate(object sender, System.EventArgs e)
        {
            this.strCompaniesPath = this.GetCompaniesPath_dumb();

            if (!Directory.Exists(this.strCompaniesPath))
            {
                MessageBox.Show(strCompaniesPathDoesntExistMessage,
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                if (0 == this.GetCompaniesFilesNumber())
                {
                    MessageBox.Show(strNoCompaniesToDeleteMessage,
                        "Delete Company", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show(strCompaniesPathIsInaccessibleMessage,
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The true argument puts the shared open/delete dialog into delete mode. Its result is
            // not examined here.
            CompanyOpenDelete deleteDialog = new CompanyOpenDelete(true);
            deleteDialog.ShowDialog();
        }

        private void menuItem_MainFormFile_Exit_Activate(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void menuItem_MainFormEdit_Preferences_General_Activate(object sender, System.EventArgs e)
        {
            // The old companies path is read before the dialog opens. The dialog receives
            // dataSet_Master1 itself and edits the same General row in place, so this is the only
            // chance to keep the previous value.
            DataSet_Master.GeneralDataTable generalDataTable = dataSet_Master1.General;
            DataColumn CompaniesPathCol = generalDataTable.CompaniesPathColumn;
            DataRow generalDataRow = generalDataTable.Rows[0];
            string strOldCompaniesPath = generalDataRow[CompaniesPathCol].ToString();

            GeneralOptionsDialog generalOptionsDialog = new GeneralOptionsDialog(this, dataSet_Master1);
            DialogResult result = generalOptionsDialog.ShowDialog();

            if (DialogResult.OK == result)
            {
                // When the dialog returns OK, the edited preferences are saved to the master
                // database and written to the registry before the user is asked about copying
                // files.
                UpdateMasterDataBase();
                WriteApplicationInfoToRegistry();


                // The new path is read from the same row after the dialog has changed it. The old
                // and new values become the source and destination of the optional copy.
                string strNewCompaniesPath = generalDataRow[CompaniesPathCol].ToString();
                if (DialogResult.Yes == MessageBox.Show("Would you like to copy existing company files to the new folder?",
                    strDefaultMessageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Cursor currentWindowCursor = this.Cursor = Cursor.Current;
                    this.Cursor = Cursors.WaitCursor;
                    // The number of files copied is returned but not used here. Errors are
                    // reported by the copy method itself.
                    MainForm.CopyFilesFromSourceToDestination(strOldCompaniesPath, strNewCompaniesPath);
                    this.Cursor = currentWindowCursor;
                }
            }
        }

        private void menuItem_MainFormEdit_Preferences_Password_Activate(object sender, System.EventArgs e)
        {
            new PasswordDialog(this, dataSet_Master1).ShowDialog();
        }

        /// <summary>
        /// Copies company files from one folder to another without overwriting anything. It returns
        /// how many files were copied, which is 0 when the source folder cannot be listed.
        /// </summary>
        public static int CopyFilesFromSourceToDestination(string strSourcePath, string strDestinationPath)
        {
            ArrayList arrErrors = new ArrayList();
            int nNumberOfFilesCopied = 0;
            string[] strFilesArr = null;
            bool isAllFine = true;
            try
            {
                // If the source folder cannot be listed, its error is shown once and isAllFine
                // stays false, so no copy is tried and no summary is shown.
                strFilesArr = Directory.GetFiles(strSourcePath);
            }

            catch (Exception excpt)
            {
                isAllFine = false;
                MessageBox.Show(excpt.Message, strDefaultMessageBoxCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (isAllFine)
            {
                //else files have been read correctly from the source folder
                //copy them one by one into the new folder
                int nFilesNumber = strFilesArr.Length;
                if (nFilesNumber > 0)
                {
                    for (int i = 0; i < nFilesNumber; i++)
                    {
                        try
                        {
                            // The destination path is built by joining the destination folder and
                            // the source file name with a backslash.
                            string strDestinationFilePath = strDestinationPath + "\\" + Path.GetFileName(strFilesArr[i]);

                            // copy this file to the destination folder 
                            // only if it doesn't exist in the destination folder
                            if (!File.Exists(strDestinationFilePath))
                            {
                                FileInfo fileInfo = new FileInfo(strDestinationFilePath);
                                // Files that already exist at the destination are skipped before
                                // the extension is checked. The comparison is case-sensitive, so
                                // only files whose extension is exactly ".PMD" are copied, and
                                // every other file in the source folder is left alone.
                                if (".PMD" == fileInfo.Extension)
                                {
                                    File.Copy(strFilesArr[i], strDestinationFilePath, true);
                                    nNumberOfFilesCopied++;
                                }
                            }

                        }// try
                        catch (Exception excpt)
                        {
                            // A failure on one file is recorded and the loop moves on, so one bad
                            // file does not stop the rest from being copied.
                            arrErrors.Add(excpt.Message);
                        }// catch
                    }// for
                }// if (nFilesNumber > 0)

                // now we list all errors that happened (if any)
                // while trying to copy company files to the new path

                string strTopSummary = "Payroll Mate faced the following errors";

                string strSecondSummary = "while trying to copy company files:";

                string strErrors = "";
                // Each collected message becomes a line starting with "** ", followed by a blank
                // line, in the order the failures happened.
                for (int i = 0; i < arrErrors.Count; i++)
                {
                    strErrors += "** ";
                    strErrors += arrErrors[i].ToString();
                    strErrors += "\r\n\r\n";
                }

                // The dialog appears only when at least one file failed. When every copy succeeds,
                // the method returns silently.
                if (arrErrors.Count > 0)
                {
                    MultiLineErrorMessageDialog errorMessageDialog = new MultiLineErrorMessageDialog();
                    errorMessageDialog.textBox_DialogMessage.Text = strErrors;
                    errorMessageDialog.StartPosition = FormStartPosition.CenterScreen;
                    errorMessageDialog.label_Summary.Text = strTopSummary;
                    errorMessageDialog.label_Summary2.Text = strSecondSummary;
                    errorMessageDialog.ShowDialog();
                }

                arrErrors.Clear();
            }// if (isAllFine)

            return nNumberOfFilesCopied;

        }// public static int CopyFilesFromSourceToDestination(string strSourcePath, string strDestinationPath)

        /// <summary>
        /// Zips the open company database into a folder the user chooses. It returns true only when
        /// the zip step finished, so cancelling the folder dialog or any exception returns false.
        /// </summary>
        private bool BackupCompany()
        {
            bool isDataBaseConnectionClosed = false;
            bool isAllFine = false;
            try
            {
                // The New Folder button is hidden, so the backup can go only into a folder that
                // already exists.
                folderBrowserDialog1.ShowNewFolderButton = false;

                // now we need to prompt the user to open a folder to save the backup
                // in, and once the user pressed ok on the folder browser dialog box we
                // create a compressed backup file holding the current company database
                // named after the company file and the date of the day

                if (DialogResult.OK == this.folderBrowserDialog1.ShowDialog())
                {
                    // The flag is set right after CloseFakeConnection. That way the finally block
                    // reopens the connection only when this close was actually reached, not after
                    // a cancelled dialog.
                    this.CloseFakeConnection();// close the database connection before making the backup
                    isDataBaseConnectionClosed = true;

                    string strPartialSourcePath = strCurrentDataBasePath;

                    // The backup file name is derived from the database path. For example,
                    // "C:\\Companies\\X.PMD" is cut after the last backslash to "X.PMD", its last
                    // four characters are removed to give "X", and "_" plus the date in MM-dd-yyyy
                    // form and ".PMB" are appended. A path without a backslash throws and is
                    // reported as a failed backup.
                    int nLastIndex = strPartialSourcePath.LastIndexOf(@"\");
                    if (nLastIndex < 0)
                        throw (new Exception(strMyDefaultExceptionMessage));

                    int nNewIndex = nLastIndex + 1;
                    strPartialSourcePath = strPartialSourcePath.Remove(0, nNewIndex);

                    string strEndOfSourcePath = @".PMD";
                    // The last four characters are removed because that is the length of ".PMD";
                    // their actual value is not checked. A file name shorter than four characters
                    // makes Remove throw, and the catch block reports it.
                    nLastIndex = strPartialSourcePath.Length - strEndOfSourcePath.Length;
                    strPartialSourcePath = strPartialSourcePath.Remove(nLastIndex, strEndOfSourcePath.Length);
                    string strToday = "";
                    try
                    {
                        // If formatting the date fails, the date part is left empty and the name
                        // becomes "X_.PMB".
                        strToday = DateTime.Now.ToString("MM-dd-yyyy");
                    }
                    catch
                    {
                        strToday = "";
                    }
                    strPartialSourcePath += "_";
                    strPartialSourcePath += strToday;
                    strPartialSourcePath += @".PMB";

                    // Only the current company database file goes into the archive, and it is
                    // written under the chosen folder with the derived name.
                    string[] strSourceFilesArr = new string[1];
                    strSourceFilesArr[0] = strCurrentDataBasePath;

                    MyUtilities.ZipUnzip.Zip(strSourceFilesArr,
                        folderBrowserDialog1.SelectedPath + @"\" + strPartialSourcePath);

                    MessageBox.Show(strBackupSucceededMessage,
                        strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    isAllFine = true;
                }
            }

            catch (Exception excpt)
            {
                MessageBox.Show("Company Backup Failed.\n\n" + excpt.Message,
                    strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            finally
            {

                // The connection is reopened whether the backup succeeded or threw, but only when
                // it had been closed above.
                if (isDataBaseConnectionClosed)
                {
                    OpenFakeConnection();// try opening the connection anyway if we have closed it
                }
            }

            return isAllFine;
        }

        private void menuItem_MainFormTools_BackupCompanyDatabase_Activate(object sender, System.EventArgs e)
        {
            // The backup date is stored only after a successful backup. It goes into the
            // ExtraText1 column of the first General row as MM/dd/yyyy and is saved straight away
            // to the master database.
            if (this.BackupCompany())
            {
                // store the backup date at the general preferenes table
                DataSet_Master.GeneralDataTable generalDataTable = dataSet_Master1.General;
                DataColumn extraTextCol = generalDataTable.ExtraText1Column;
                generalDataTable.Rows[0][extraTextCol] = DateTime.Now.ToString("MM/dd/yyyy");
                this.UpdateMasterDataBase();
            }
        }

        private void menuItem_MainFormTools_RestoreCompanyDatabase_Activate(object sender, System.EventArgs e)
        {
            bool isContinueExisting = false;
            bool isRestoreCanceled = false;

            try
            {
                // The connection is closed before the file dialog opens. The finally block reopens
                // it, or opens the last active company instead, on every path out of this method.
                this.CloseFakeConnection();

                this.openFileDialog1.DefaultExt = "PMB";

                this.openFileDialog1.Filter = "Payroll Mate Backup Files (*.PMB)|*.PMB";
                this.openFileDialog1.CheckFileExists = true;

                if (DialogResult.OK == this.openFileDialog1.ShowDialog())
                {
                    // collect all existing files in the companies folder
                    // and check if one of the files in the compressed file 
                    // as the same name as one in the Companies folder
                    ArrayList arrFilesList = new ArrayList();
                    // The archive's entry names are listed and checked against the companies
                    // folder. For example, an entry "X.PMD" is tested as the companies path
                    // followed by "\\X.PMD".
                    MyUtilities.ZipUnzip.GetListOfFilesInZipFile(this.openFileDialog1.FileName, ref arrFilesList);

                    for (int i = 0; i < arrFilesList.Count; i++)
                    {
                        string strCheckFilePath = this.GetCompaniesPath_dumb();
                        strCheckFilePath += @"\";
                        strCheckFilePath += arrFilesList[i].ToString();

                        // The question is asked at most once. The loop stops at the first name
                        // that already exists, whatever the answer, and only a No cancels the
                        // restore. When no names collide, the restore goes ahead without asking.
                        if (File.Exists(strCheckFilePath))
                        {
                            // ask the user wheater or not he wants to overwrite
                            // the files the belongs to the exising company
                            if (DialogResult.No ==
                                MessageBox.Show(strRestoreExistingCompanyMessage,
                                strRestoreExistingCompanyCaption,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning))
                            {
                                isRestoreCanceled = true;
                            }
                            break;
                        }
                    }//for (int i = 0; i < arrFilesList.Count; i++)

                    //clear unneccesarry memeory 
                    arrFilesList.Clear();


                    // isContinueExisting is set before unzipping. If the unzip then throws, the
                    // finally block still reopens through OpenLastActiveCompany rather than
                    // OpenFakeConnection.
                    if (!isRestoreCanceled)
                    {
                        // at this point the user has chosen to restore to an existing company
                        // well certainly it might be a new one but we gurantee nothing
                        isContinueExisting = true;

                        Cursor currentWindowCursor = this.Cursor = Cursor.Current;
                        this.Cursor = Cursors.WaitCursor;
                        // The archive is extracted straight into the companies folder, so existing
                        // files with the same names are replaced after the user has agreed to it.
                        MyUtilities.ZipUnzip.Unzip(this.openFileDialog1.FileName,
                            this.GetCompaniesPath_dumb());

                        this.Cursor = currentWindowCursor;
                        MessageBox.Show(strRestoreSucceededMessage,
                            strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }//if (DialogResult.OK == this.openFileDialog1.ShowDialog())

            }//try

            catch (Exception excpt)
            {
                MessageBox.Show("Company Restore Failed.\n\n" + excpt.Message,
                    strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // we need set the cursor to its start state 
                // while doing barnch stuff here
                Cursor currentWindowCursor = this.Cursor = Cursor.Current;
                this.Cursor = Cursors.WaitCursor;

                // After a restore, the last active company is opened again so that any replaced
                // database file is reloaded. When the restore was cancelled or the dialog
                // dismissed, only the connection is reopened.
                if (isContinueExisting)
                    OpenLastActiveCompany();
                else
                {
                    OpenFakeConnection();// try opening the connection anyway
                }

                this.Cursor = currentWindowCursor;
            }
        }//private void menuItem_MainFormTools_RestoreCompanyDatabase_Activate(object sender, System.EventArgs e)

        private void menuItem_MainFormTools_CheckForNewUpdates_Activate(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check For New Updates", "Hard Number");
        }

        private void menuItem_MainFormHelp_PayrollMateHelp_Activate(object sender, System.EventArgs e)
        {
            try
            {
                // The help file is expected next to the executable. An error from a missing file
                // or from starting the process is shown as a message box rather than allowed to
                // escape.
                string strHelpFilePath = this.GetDefaultHelpFilePath("Payroll-Mate-2012.chm");
                System.Diagnostics.Process.Start(strHelpFilePath);
            }
            catch (Exception excpt)
            {
                MessageBox.Show(excpt.Message, strDefaultMessageBoxCaption);
            }
        }

        /// <summary>
        /// Builds a path to a file in the executable's folder. For example, "\\dir\\app.exe" with
        /// "h.chm" becomes "\\dir\\h.chm". If the location contains no directory separator,
        /// LastIndexOf returns -1, the index becomes 0, the whole location is removed and only the
        /// bare file name is returned.
        /// </summary>
        private string GetDefaultHelpFilePath(string strHelpFileName)
        {
            System.Reflection.Assembly assembly =
                System.Reflection.Assembly.GetExecutingAssembly();
            string strExecutableLocation = assembly.Location;

            //get the index of the last back slash in the string which 
            //shold indicate the start of the file name
            int nIndex = strExecutableLocation.LastIndexOf(Path.DirectorySeparatorChar); // Mono: the location has no backslash

            //bring the index to the character after the last back slash
            nIndex++;

            //delete the string element which start at the last index
            //we reach by adding 1 to the last index and until the length 
            //of the string
            strExecutableLocation = strExecutableLocation.Remove(nIndex, strExecutableLocation.Length - nIndex);

            //place the new help file name to be instead of the deleted last part of the
            //string which stores the name of the executable file name
            strExecutableLocation = strExecutableLocation.Insert(nIndex, strHelpFileName);

            return strExecutableLocation;
        }

        private void menuItem_MainFormHelp_PayrollMateontheWeb_Activate(object sender, System.EventArgs e)
        {
            MessageBox.Show("Payroll Mate on the Web", "Hard Number");
        }

        private void menuItem_MainFormHelp_AboutPayrollMate_Activate(object sender, System.EventArgs e)
        {
            HelpAboutDialog helpAboutDialog = new HelpAboutDialog();
            helpAboutDialog.label_Version.Text = ApplicationVersion.strProductVersion;
            helpAboutDialog.ShowDialog();
        }

        ////////// methods related to the Forms Form  /////////////////

        internal void FormsFormNeedToUpdateMasterDataBase()
        {
            // This method and the four forwarders below let other modules save the master dataset
            // through UpdateMasterDataBase, so any save error is shown as a message box instead of
            // thrown back to them.
            this.UpdateMasterDataBase();
        }
        //////////////	methods related to the Password Module	  /////////////////
        internal void PasswordModuleNeedsToUpdateMasterDataBase()
        {
            this.UpdateMasterDataBase();
        }
        internal void ApplicationLicenseModuleNeedsToUpdateMasterDataBase()
        {
            this.UpdateMasterDataBase();
        }

        internal void MyAnnouncementCenterNeedsToUpdateMasterDataBase()
        {
            this.UpdateMasterDataBase();
        }

        internal void PreparerInfoNeedsToUpdateMasterDataBase()
        {
            this.UpdateMasterDataBase();
        }


        ////////// methods related to master file update  /////////////////


        private void UpdateMasterDataBase()
        {
            // Any exception from saving is only shown, so callers go on as if the save had ended.
            // Unsaved rows keep their pending state because AcceptChanges is not reached.
            try
            {
                this.UpdateDataSet();
            }

            catch (Exception excpt)
            {
                MessageBox.Show(excpt.Message);
            }
        }

        private void AssignTransactionToAdaptersCommands(OleDbTransaction myTrans)
        {
            // OleDb requires every command that runs on a connection with a pending transaction to
            // carry that transaction. The insert, update and delete commands of all four adapters
            // are therefore tied to the same transaction object before Update is called.
            this.oleDbDataAdapter_General.InsertCommand.Transaction
                = this.oleDbDataAdapter_General.UpdateCommand.Transaction
                = this.oleDbDataAdapter_General.DeleteCommand.Transaction
                = myTrans;


            this.oleDbDataAdapter_FormsPrintingOptions.InsertCommand.Transaction
                = this.oleDbDataAdapter_FormsPrintingOptions.UpdateCommand.Transaction
                = this.oleDbDataAdapter_FormsPrintingOptions.DeleteCommand.Transaction
                = myTrans;


            this.oleDbDataAdapter_GlobalSettings.InsertCommand.Transaction
                = this.oleDbDataAdapter_GlobalSettings.UpdateCommand.Transaction
                = this.oleDbDataAdapter_GlobalSettings.DeleteCommand.Transaction
                = myTrans;

            this.oleDbDataAdapter_Announcements.InsertCommand.Transaction
                = this.oleDbDataAdapter_Announcements.UpdateCommand.Transaction
                = this.oleDbDataAdapter_Announcements.DeleteCommand.Transaction
                = myTrans;

        }//private void AssignTransactionToAdaptersCommands

        /// <summary>
        /// Loads the General, FormsPrintingOptions, GlobalSettings and Announcements tables into
        /// the given dataset over a single opening of the master connection.
        /// </summary>
        public void FillDataSet(DataSet_Master dataSet)
        {
            // Constraints are switched off while the four tables load, so rows can arrive in any
            // order. They are switched on again after all four loads have finished.
            dataSet.EnforceConstraints = false;
            // try opening the connection
            try
            {
                // The connection is opened explicitly so that all four Fill calls share one open
                // connection. The finally block closes it even when a Fill throws.
                this.oleDbConnection_Master.Open();
                this.oleDbDataAdapter_General.Fill(dataSet, "General");
                this.oleDbDataAdapter_FormsPrintingOptions.Fill(dataSet, "FormsPrintingOptions");
                this.oleDbDataAdapter_GlobalSettings.Fill(dataSet, "GlobalSettings");
                this.oleDbDataAdapter_Announcements.Fill(dataSet, "Announcements");
            }
            catch (Exception excpt)
            {
                throw excpt;
            }
            finally
            {
                this.oleDbConnection_Master.Close();
            }
            // try enforcing the constraints
            try
            {
                // Turning constraints back on checks every loaded row. Data that breaks a key or
                // relation makes this throw, and the exception is passed to the caller.
                dataSet.EnforceConstraints = true;
            }
            catch (Exception excpt)
            {
                throw excpt;
            }

        }//public void FillDataSet(DataSet_Master dataSet)

        /// <summary>
        /// Writes the rows of a changes-only dataset to the master database. A null argument does
        /// nothing, and the connection is only closed in the finally block.
        /// </summary>
        public void UpdateDataSource(DataSet_Master ChangedRows)
        {
            OleDbTransaction myTrans = null;

            // try opening the connection
            try
            {
                if (null != ChangedRows)
                {
                    this.oleDbConnection_Master.Open();
                    // All four table updates share one transaction, so a failure in any of them
                    // rolls back the tables that were already written. For example, if
                    // Announcements fails, the General changes are undone as well.
                    myTrans = oleDbConnection_Master.BeginTransaction();
                    AssignTransactionToAdaptersCommands(myTrans);

                    this.oleDbDataAdapter_General.Update(ChangedRows, "General");
                    this.oleDbDataAdapter_FormsPrintingOptions.Update(ChangedRows, "FormsPrintingOptions");
                    this.oleDbDataAdapter_GlobalSettings.Update(ChangedRows, "GlobalSettings");
                    this.oleDbDataAdapter_Announcements.Update(ChangedRows, "Announcements");

                    myTrans.Commit();
                }
            }// end try
            catch (Exception excpt)
            {
                // Rollback is tried only when the transaction was actually started. If Open or
                // BeginTransaction itself throws, the exception is passed on without a rollback.
                if (null != myTrans)
                    myTrans.Rollback();

                throw excpt;
            }

            finally
            {
                this.oleDbConnection_Master.Close();
            }

        }//public void UpdateDataSource(DataSet_Master ChangedRows)

        public void LoadDataSetMaster()
        {
            // The data is loaded into a separate dataset first, so a failed load leaves
            // dataSet_Master1 and the controls bound to it untouched.
            DataSet_Master destination = new DataSet_Master();
            // try to fill the dataset
            try
            {
                this.FillDataSet(destination);
            }
            catch (Exception excpt)
            {
                throw excpt;
            }

            //try to clear the main dataset and to merge the content of the filled 
            //dataset with it now because it has been filled with the data from the database.
            try
            {
                // Clear followed by Merge replaces the contents but keeps the same dataSet_Master1
                // instance, so existing bindings still point at it.
                this.dataSet_Master1.Clear();
                this.dataSet_Master1.Merge(destination);
            }

            catch (Exception excpt)
            {
                throw excpt;
            }
        }//public void LoadDataSetMaster()

        /// <summary>
        /// Saves pending edits to dataSet_Master1. If there are no changes, it does nothing.
        /// Exceptions from the write are passed to the caller with the local rows still pending.
        /// </summary>
        public void UpdateDataSet()
        {
            DataSet_Master changes = new DataSet_Master();

            #region flush any unsaved changes to the dataset

            // EndCurrentEdit pushes any edit still open in a bound control into its row. Without
            // it, GetChanges would not see a value that is typed but not yet committed.
            this.BindingContext[dataSet_Master1, "General"].EndCurrentEdit();
            this.BindingContext[dataSet_Master1, "FormsPrintingOptions"].EndCurrentEdit();
            this.BindingContext[dataSet_Master1, "GlobalSettings"].EndCurrentEdit();
            this.BindingContext[dataSet_Master1, "Announcements"].EndCurrentEdit();
            #endregion


            //obtain the change only betwin this dataset and its starting point state
            changes = (DataSet_Master)this.dataSet_Master1.GetChanges();

            //if changes is NULL then there're no changes
            if (null != changes)
            {
                try
                {
                    // Only the changed rows are sent to the database. The save happens before
                    // AcceptChanges, so a failed save leaves the local rows marked as changed and
                    // they can be saved again later.
                    this.UpdateDataSource(changes);
                    // Merging the saved copy back brings in any values set while it was being
                    // written. AcceptChanges then marks every row as unchanged, so the next
                    // GetChanges starts from a clean state.
                    this.dataSet_Master1.Merge(changes);
                    this.dataSet_Master1.AcceptChanges();
                }

                catch (Exception excpt)
                {
                    throw excpt;
                }
            }//if (null != changes)
        }

        /// <summary>
        /// Checks whether a file can be read by opening it and closing it straight away. On failure
        /// it returns false with the exception message in the out parameter; on success the message
        /// is empty.
        /// </summary>
        private bool CanWeOpenFileForReading_Pro(string strFilePath, out string strErrorMesage)
        {
            strErrorMesage = "";
            System.IO.Stream inputStream = null;
            bool isAllFine = false;
            try
            {
                //Access control exception shall be thrown if failed to open 
                //file for reading
                //isAllFine = false indicates access denial
                inputStream = File.OpenRead(strFilePath);
                isAllFine = true;
            }
            catch (Exception excpt)
            {
                isAllFine = false;
                strErrorMesage = excpt.Message;
            }
            finally
            {
                // The stream is closed in finally, so the check does not keep the file open
                // whichever way it ends.
                if (null != inputStream)
                    inputStream.Close();
            }
            return isAllFine;
        }

        private void SetMasterDataBaseConnectionString()
        {
            string strError = "";
            //there must always exist a master data base, so see if we can open it
            //and if we can then we set it as our current master data base
            string strCopiedDataBasePath = this.GetDefaultMasterDataBasePath_FromCommonDocumentsFolder();
            // The master database file must exist and be readable before the connection string is
            // built. If it is not, the open error itself is thrown, so the message says why the
            // file could not be used.
            if (!CanWeOpenFileForReading_Pro(strCopiedDataBasePath, out strError))
                throw (new Exception(strError));

            // The connection string is the fixed start text, the full master database path and the
            // fixed end text joined together.
            this.oleDbConnection_Master.ConnectionString =
                strMasterConnectionStart
                + strCopiedDataBasePath + strMasterConnectionEnd;

            // A second check, on the same path, is run after the string is set, and its error
            // message is thrown if it fails.
            if (!IsConnectionStringValid_Pro(strCopiedDataBasePath, out strError))
            {
                throw (new Exception(strError));
            }
        }

        internal static string GetPayrollCommonDocumentsFolderPath()
        {
            // The StringBuilder capacity of 500 is only an initial size, not a length limit. The
            // result is the common documents folder, a fixed application subfolder and a trailing
            // backslash.
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder(500);
            strBuilder.Append(GetCommonDocumentsFolder());
            string strCommonDocumentsPath = strBuilder.ToString();
            strCommonDocumentsPath += "\\Payroll Mate 2012\\";
            return strCommonDocumentsPath;
        }

        private string GetDefaultMasterDataBasePath_FromCommonDocumentsFolder()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder(500);
            strBuilder.Append(GetCommonDocumentsFolder());
            string strCommonDocumentsPath = strBuilder.ToString();
            strCommonDocumentsPath += "\\Payroll Mate 2012\\";
            // The same base folder as above, followed by the master database file name.
            strCommonDocumentsPath += strMasterDataBaseFileName;
            return strCommonDocumentsPath;
        }

        private string GetDefaultCompaniesPath_FromCommonDocumentsFolder()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder(500);
            strBuilder.Append(GetCommonDocumentsFolder());
            string strCommonDocumentsPath = strBuilder.ToString();
            strCommonDocumentsPath += "\\Payroll Mate 2012\\";
            // The same base folder, followed by the default companies folder name.
            // GetCompaniesPath falls back to this path.
            strCommonDocumentsPath += strDefaultCompaniesFolderName;
            return strCommonDocumentsPath;
        }
        ////////////////////////////////////////
        //return: dumb means if not found then
        // just return what we have and we don't
        // log any complaint nor do any atemp to change it
        //////////////////////////////////////
        internal string GetCompaniesPath_dumb()
        {
            DataSet_Master.GeneralDataTable generalDataTable = dataSet_Master1.General;
            DataColumn CompaniesPathCol = generalDataTable.CompaniesPathColumn;
            // Rows[0] is read without a check, so this throws if the General table has no rows. An
            // empty or DBNull value comes back as an empty string.
            DataRow generalDataRow = generalDataTable.Rows[0];
            string strCompaniesPath = generalDataRow[CompaniesPathCol].ToString();

            return strCompaniesPath;
        }

        /// <summary>
        /// Returns a companies folder that exists and is writable. It uses the stored preference
        /// when that folder qualifies and otherwise falls back to the default folder, creating it
        /// if needed.
        /// </summary>
        internal string GetCompaniesPath()
        {
            // (1) the default preference if exists;
            DataSet_Master.GeneralDataTable generalDataTable = dataSet_Master1.General;
            DataColumn CompaniesPathCol = generalDataTable.CompaniesPathColumn;
            DataRow generalDataRow = generalDataTable.Rows[0];
            string strCompaniesPath = generalDataRow[CompaniesPathCol].ToString();

            // The stored path is kept only if the folder exists and can be written to. Failing
            // either test switches to the default folder.
            if (Directory.Exists(strCompaniesPath) && this.WeCanWriteOnThisPath(strCompaniesPath))
            {
                return strCompaniesPath;
            }


            // now we definitely need to set the path to the default one
            strCompaniesPath = this.GetDefaultCompaniesPath_FromCommonDocumentsFolder();

            // A missing default folder is created. If creation fails, a general exception is
            // thrown instead of returning a path that does not exist.
            if (!Directory.Exists(strCompaniesPath))
            {
                try
                {
                    Directory.CreateDirectory(strCompaniesPath);
                }
                catch
                {
                    throw (new Exception(strMyDefaultExceptionMessage));
                }
            }

            // The fallback is written into the General row in memory only. It reaches the master
            // database the next time UpdateMasterDataBase saves the dataset.
            generalDataRow[CompaniesPathCol] = strCompaniesPath;

            return strCompaniesPath;
        }

    }
}
