/*
 * Drives the main window and its dialogs as a user would, and checks what each step leaves in the
 * master and company files. The master file lives under HOME, so the constructor points HOME at a
 * fresh temporary folder. Dispose disposes the last main form and restores HOME. Start disposes
 * any earlier main form before showing a new one, which stands for closing and reopening the
 * program. Execute reads single values straight from a SQLite file on its own connection, apart
 * from the form's datasets.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace PayrollMate.Tests
{
    // The master file lives under HOME (MainForm.GetCommonDocumentsFolder): each test gets a HOME of its own.
    public class ShellTests : IDisposable
    {
        /// <summary>
        /// Read at construction, before the constructor overrides HOME, so Dispose can restore it.
        /// </summary>
        private readonly string m_strOldHome = Environment.GetEnvironmentVariable("HOME");
        /// <summary>
        /// A new GUID for each test instance keeps runs apart.
        /// </summary>
        private readonly string m_strHome = Path.Combine(Path.GetTempPath(), "pm-tests", Guid.NewGuid().ToString("N"));
        private MainForm m_frmMain;

        public ShellTests()
        {
            Directory.CreateDirectory(m_strHome);
            Environment.SetEnvironmentVariable("HOME", m_strHome);
        }

        public void Dispose()
        {
            if (m_frmMain != null)
                m_frmMain.Dispose();
            Environment.SetEnvironmentVariable("HOME", m_strOldHome);
        }

        private static string MasterPath
        {
            // The path is derived from HOME on every call, so it follows the override.
            get { return MainForm.ToOleDbPath(MainForm.GetPayrollCommonDocumentsFolderPath() + "Master.PMF"); }
        }

        private MainForm Start()
        {
            // Only one main form lives at a time, and a second start reopens the same master file.
            if (m_frmMain != null)
                m_frmMain.Dispose();
            m_frmMain = new MainForm();
            m_frmMain.Show();
            return m_frmMain;
        }

        private static object Execute(string strPath, string strSql)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + strPath))
            {
                cnn.Open();
                // ExecuteScalar returns the first column of the first row. SQLite integer results
                // come back as 64-bit values, which is why the comparisons use 0L.
                return new SqliteCommand(strSql, cnn).ExecuteScalar();
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StartMakesOrUpgradesTheMasterFileAndCreatesTheChildren(bool bVersion15MasterFile)
        {
            if (bVersion15MasterFile)
            {
                // A version 1.5 master file is made from the current schema by dropping the two
                // newer tables and setting the version back.
                MainForm.CreateDataBaseFile(MasterPath, "Master.sql");
                Execute(MasterPath, "DROP TABLE GlobalSettings; DROP TABLE Announcements; UPDATE General SET Version = '1.5'");
            }

            MainForm frmMain = Start();

            Assert.Equal("1.7", frmMain.MasterDataset.General[0].Version);
            Assert.Equal("1.7", Execute(MasterPath, "SELECT Version FROM General"));
            // COUNT of a column fails if the column is missing and counts only non-null values. A
            // result of 0 therefore shows that the recreated tables have these columns and no
            // filled values.
            Assert.Equal(0L, Execute(MasterPath, "SELECT COUNT(StateQuarterlyFormFilingType) + COUNT(Val20) FROM GlobalSettings"));
            Assert.Equal(0L, Execute(MasterPath, "SELECT COUNT(Show) + COUNT(Message) FROM Announcements"));
            Assert.True(Directory.Exists(frmMain.GetCompaniesPath_dumb()));
            // All six child forms must have the main window as their MDI parent.
            Assert.All(new Form[] { frmMain.frmChecks, frmMain.frmEmployees, frmMain.frmForms, frmMain.frmReports, frmMain.frmCompanySetup, frmMain.frm1099Center },
                frm => Assert.Same(frmMain, frm.MdiParent));
        }

        [Fact]
        public void NewCompanyIsTheDemosOnlyOneAndOpensAtTheNextStart()
        {
            MainForm frmMain = Start();
            // A fresh HOME holds no company files.
            Assert.Equal(0, frmMain.GetAllCompaniesFilesNumber());

            CompanyNewModifyWizard wizard = new CompanyNewModifyWizard();
            wizard.Show();
            wizard.arrControls[0].Text = "Acme";
            wizard.arrControls[10].Text = "12-3456789";
            wizard.button_Finish.PerformClick();
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            wizard.Dispose();

            // The New Company menu refuses another company in the demo from one company file on.
            Assert.True(ApplicationLicense.IsDemoVersion());
            // The finished wizard leaves exactly one company file.
            Assert.Equal(1, frmMain.GetAllCompaniesFilesNumber());

            // On restart the new company opens, and its path is stored as the master's last active
            // company.
            frmMain = Start();
            Assert.EndsWith("Acme.PMD", frmMain.CurrentDataBasePath);
            Assert.Equal(frmMain.CurrentDataBasePath, Execute(MasterPath, "SELECT LastActiveCompany FROM General"));
            Assert.Equal("Acme", frmMain.frmCompanySetup.CompanyDataset.CompanyGeneralInformation[0].CompanyName);
            Assert.Equal("12-3456789", frmMain.frmCompanySetup.CompanyDataset.CompanyTaxInformation[0].FederalEmployerIdNumber);
        }

        [Fact]
        public void ModifyFormWritesTheChangedDetailsIntoTheCompanyRows()
        {
            DataSet1 dsCompany = new DataSet1();
            DataRow row = dsCompany.CompanyGeneralInformation.NewRow();
            row["ID"] = 1;
            row["CompanyName"] = "Acme";
            dsCompany.CompanyGeneralInformation.Rows.Add(row);
            row = dsCompany.CompanyTaxInformation.NewRow();
            row["ID"] = 1;
            row["FederalCompanyType"] = "Annual (Form 944)";
            dsCompany.CompanyTaxInformation.Rows.Add(row);

            // Given a dataset, the wizard writes into those rows, and the test reads the city from
            // the same object.
            CompanyNewModifyWizard wizard = new CompanyNewModifyWizard(dsCompany);
            wizard.Show();
            Assert.Equal("Acme", wizard.arrControls[0].Text);
            wizard.arrControls[4].Text = "Austin";
            wizard.button_Finish.PerformClick();
            wizard.Dispose();

            Assert.Equal("Austin", dsCompany.CompanyGeneralInformation[0].City);
            // The federal filer type, which the wizard was not asked to change, survives.
            Assert.Equal("Annual (Form 944)", dsCompany.CompanyTaxInformation[0].FederalCompanyType);
        }

        [Fact]
        public void RestoreGivesBackTheBackedUpCompanyFile()
        {
            string strCompany = TestCompany.Create();
            string strFolder = Path.GetDirectoryName(strCompany);
            byte[] arrBackedUp = File.ReadAllBytes(strCompany);
            string strBackup = strFolder + "\\Test_01-31-2012.PMB";
            MyUtilities.ZipUnzip.Zip(new string[] { strFolder + "\\Test.PMD" }, strBackup);
            // Overwriting the company file gives the restore something to undo.
            File.WriteAllText(strCompany, "changed");

            ArrayList arrNames = new ArrayList();
            MyUtilities.ZipUnzip.GetListOfFilesInZipFile(strBackup, ref arrNames);
            // The zip stores the bare file name with no folder, so unzipping into the folder puts
            // the file back in place.
            Assert.Equal(new object[] { "Test.PMD" }, arrNames.ToArray());
            MyUtilities.ZipUnzip.Unzip(strBackup, strFolder);
            Assert.Equal(arrBackedUp, File.ReadAllBytes(strCompany));
        }

        [Fact]
        public void NoticeTurnedOffStaysOffInTheMasterFile()
        {
            // Message 7 is switched off on one main form and read back by the next. Message 10 is
            // never touched and stays visible.
            Start().MyAnnouncementCenter.SaveMessageStatus(7, false, m_frmMain);
            MainForm frmMain = Start();
            Assert.False(frmMain.MyAnnouncementCenter.IsMessageVisible(7, frmMain));
            Assert.True(frmMain.MyAnnouncementCenter.IsMessageVisible(10, frmMain));
        }

        [Fact]
        public void PasswordSetFromThePreferencesMenuIsAskedForAndAMismatchedConfirmationKeepsIt()
        {
            MainForm frmMain = Start();
            // The start-up dialogs wait on this timer, and the dialogs below pump messages long enough to meet it.
            ((Timer)typeof(MainForm).GetField("timer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frmMain)).Stop();
            Action openFromMenu = () => typeof(MainForm).GetMethod("menuItem_MainFormEdit_Preferences_Password_Activate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain, new object[] { null, EventArgs.Empty });
            // Fills the dialog's text boxes in their Controls order, then presses its accept
            // button. For the password dialog the three texts are the old password, the new one
            // and its confirmation.
            Action<Form, string[]> typeAndOk = (dlg, arrTexts) =>
            {
                TextBox[] arrBoxes = dlg.Controls.OfType<TextBox>().ToArray();
                for (int i = 0; i < arrTexts.Length; i++)
                    arrBoxes[i].Text = arrTexts[i];
                ((Button)dlg.AcceptButton).PerformClick();
            };

            // With no password set, the old one is empty, and the new one is read back from
            // General.ExtraText3.
            Assert.False(CompanySetupTests.RunDialog<PasswordDialog>(openFromMenu, dlg => typeAndOk(dlg, new[] { "", "secret", "secret" })));
            Assert.Equal("secret", Execute(MasterPath, "SELECT ExtraText3 FROM General"));
            Assert.True(CompanySetupTests.RunDialog<UserPassword>(() => new UserPassword(frmMain, frmMain.MasterDataset).IsOk(), dlg => { }));

            // A mismatch raises one message box, answered OK, and the stored password stays as it
            // was.
            Assert.Equal(new[] { "The new password and its confirmation do not match." }, CheckDialogTests.Answering(new[] { "OK" },
                () => Assert.True(CompanySetupTests.RunDialog<PasswordDialog>(openFromMenu, dlg => typeAndOk(dlg, new[] { "secret", "new", "nwe" })))));
            Assert.Equal("secret", Execute(MasterPath, "SELECT ExtraText3 FROM General"));
        }

        [Fact]
        public void PreferencesCopyOnlyCompanyFilesNotYetInTheNewFolder()
        {
            string strSource = Directory.CreateDirectory(Path.Combine(m_strHome, "old")).FullName;
            string strDestination = Directory.CreateDirectory(Path.Combine(m_strHome, "new")).FullName;
            File.WriteAllText(Path.Combine(strSource, "One.PMD"), "one");
            File.WriteAllText(Path.Combine(strSource, "Two.PMD"), "two");
            File.WriteAllText(Path.Combine(strSource, "Notes.txt"), "");
            File.WriteAllText(Path.Combine(strDestination, "Two.PMD"), "kept");

            // Only One.PMD is copied. Two.PMD already exists at the destination and keeps its
            // content, and a file with another extension is skipped.
            Assert.Equal(1, MainForm.CopyFilesFromSourceToDestination(strSource, strDestination));
            Assert.Equal("one", File.ReadAllText(Path.Combine(strDestination, "One.PMD")));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(strDestination, "Two.PMD")));
            Assert.False(File.Exists(Path.Combine(strDestination, "Notes.txt")));
        }
    }
}
