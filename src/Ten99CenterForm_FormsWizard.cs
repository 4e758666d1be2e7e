/*
 * Sets up a Windows Forms wizard for preparing 1099-MISC and 1096 forms, holding the page order,
 * page titles, message texts, printing options and references to the data it works on. The
 * constructor builds the designer controls, then keeps the main form, the wizard data table and
 * the company dataset for later use. While FillRecipientsCombo runs, it swaps the main form's
 * cursor for a wait cursor and then selects the first recipient if there is one. It finishes by
 * writing the explanatory text shown on the start page. Dispose releases the designer component
 * container before the base form's cleanup.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Drawing.Printing;
using ICSharpCode.SharpZipLib.Zip;
using TD.SandBar;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
    public partial class Ten99CenterForm_FormsWizard : Form
    {
        #region Variables

        private const string strEvalLableOnForms = "EVAL";
        private const string strMyDefaultExceptionMessage = "Internal Error";
        /// <summary>
        /// Text form of a zero amount with two decimal places, written as a string rather than a
        /// number.
        /// </summary>
        private const string strBlankNumber = "0.00";

        /// <summary>
        /// Starts in the Disabled mode until something assigns another WorkingMode.
        /// </summary>
        private WorkingMode m_workingMode = WorkingMode.Disabled;
        private Cursor m_CurrentCursor = null;
        /// <summary>
        /// Four titles in the same order as arrGeneralPart_Pages, so index 0 is the wizard name, 1
        /// Settings, 2 1099-MISC and 3 1096.
        /// </summary>
        private string[] arrPagesTitle = new string[] { @"1099 / 1096  Wizard", "Settings", "1099-MISC", "1096" };

        /// <summary>
        /// Together with the index below, null and -1 mean no wizard page sequence or page is
        /// active yet.
        /// </summary>
        private WizardPage[] m_arrCurrentlySelectedWizard_Pages = null;
        private int m_nCurrentWizardPageIndex = -1;
        /// <summary>
        /// Start and end pieces wrap a name in quotes, so start + "Settings" + end gives: Welcome
        /// to the "Settings" Wizard!
        /// </summary>
        private const string strPageTitleWelcomeStart = @"Welcome to the """;
        private const string strPageTitleWelcomeEnd = @""" Wizard!";
        /// <summary>
        /// Each "\n\n" leaves a blank line between the question and the note in the message box.
        /// </summary>
        private const string strCloseWarningMessage = "Are you sure you want to cancel?" + "\n\nPlease note that any changes you applied to the 1099 boxes will be lost once you exit this wizard.";
        /// <summary>
        /// Length of the basic five-digit ZIP code, shorter than the nine-digit ZIP+4 form.
        /// </summary>
        private const int nZipCodeShortLength = 5;
        /// <summary>
        /// Set to an empty array in the constructor, so code can read Length without a null check.
        /// </summary>
        private ControlError[] m_arrControlsErrors;
        private const string strRprtFrndlyName_1099 = "Payroll Mate_Vendor 1099";
        private const string strRprtFrndlyName_1096 = "Payroll Mate_Vendor 1096";
        private const string strGeneralWarningCaption = "Attention";

        /// <summary>
        /// Non-generic ArrayList, so its items come back as object and must be cast by whoever
        /// reads them.
        /// </summary>
        private System.Collections.ArrayList m_arrW2BoxesStructureArray = new System.Collections.ArrayList();

        /// <summary>
        /// Owner window whose cursor the constructor borrows and restores.
        /// </summary>
        private MainForm m_frmMain = null;

        /// <summary>
        /// Set to true in the constructor before any other work runs.
        /// </summary>
        private bool m_bIsValid;
        private int nLastPageIndex;
        private int nPagesNumber;
        private WizardPage m_CurrentWizardPage;
        private bool m_bSelectedIndexChangedLock = false;

        #region Controls
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Back;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_Finish;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_WizardFunction;
        private System.Windows.Forms.Label label_PageTitle;
        private System.Windows.Forms.TabPage tabPage_Start;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Button button_Preview;
        private System.Windows.Forms.Button button_Approve;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_WizardDescription;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button button_1096_Print;
        private System.Windows.Forms.Button button_1096_Preview;
        private System.Windows.Forms.TabPage tabPage_1099;
        private System.Windows.Forms.TabPage tabPage_1096;
        /// <summary>
        /// Declared internal rather than private, so other types in the same assembly can reach
        /// this control directly.
        /// </summary>
        internal TD.SandBar.FlatComboBox flatComboBox_Recipients;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        internal AMS.TextBox.NumericTextBox numericTextBox_Rents;
        internal System.Windows.Forms.CheckBox checkBox_PayerMadeDirectSales;
        internal AMS.TextBox.NumericTextBox numericTextBox_Royalties;
        internal AMS.TextBox.NumericTextBox numericTextBox_FederalIncomeTax;
        internal AMS.TextBox.NumericTextBox numericTextBox_OtherIncome;
        internal AMS.TextBox.NumericTextBox numericTextBox_MedicalPayments;
        internal AMS.TextBox.NumericTextBox numericTextBox_FishingBoatProceeds;
        internal AMS.TextBox.NumericTextBox numericTextBox_SubstitutePayments;
        internal AMS.TextBox.NumericTextBox numericTextBox_NonemployeeCompensation;
        internal AMS.TextBox.NumericTextBox numericTextBox_CropInsuranceProceeds;
        internal AMS.TextBox.NumericTextBox numericTextBox_15bSection409AIncome;
        internal AMS.TextBox.NumericTextBox numericTextBox_15aSection409ADeferrals;
        internal AMS.TextBox.NumericTextBox numericTextBox_GrossProceedsPaidToAttorney;
        internal AMS.TextBox.NumericTextBox numericTextBox_ExcessGoldenParachutePayments;
        internal AMS.TextBox.NumericTextBox numericTextBox_StateIncome2;
        internal AMS.TextBox.NumericTextBox numericTextBox_StateIncome1;
        internal AMS.TextBox.NumericTextBox numericTextBox_StateTaxWithheld2;
        internal AMS.TextBox.NumericTextBox numericTextBox_StateTaxWithheld1;
        internal System.Windows.Forms.TextBox textBox_StatePayerStateNo2;
        internal System.Windows.Forms.TextBox textBox_StatePayerStateNo1;
        private System.Windows.Forms.PictureBox pictureBox_1099Label_Copy1;
        private System.Windows.Forms.PictureBox pictureBox_1099Label_Copy2;
        private System.Windows.Forms.PictureBox pictureBox_1099Label_CopyB;
        private System.Windows.Forms.PictureBox pictureBox_1099Label_CopyC;
        private System.Windows.Forms.PictureBox pictureBox_1099CopyB_Inst;
        private System.Windows.Forms.PictureBox pictureBox_1099CopyC_Inst;
        private System.Windows.Forms.TabPage tabPage_Settings;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label22;
        internal AMS.TextBox.NumericTextBox numericTextBox_SettingsPage_Threshold;
        private System.Windows.Forms.Label label24;
        internal System.Windows.Forms.CheckBox checkBox_SettingsPage_Corrected;
        private System.Windows.Forms.Label label_SettingsPage_ThresholdValue;
        private System.Windows.Forms.Button button_SettingsPage_SelectNone;
        private System.Windows.Forms.Button button_SettingsPage_SelectAll;
        internal System.Windows.Forms.CheckedListBox checkedListBox_SettingsPage_SelectedRecipients;
        private System.Windows.Forms.Button button_SettingsPage_RefreshVendorsList;
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.TextBox textBox_AccountNumber;
        internal System.Windows.Forms.CheckBox checkBox_2ndTin;
        private System.Windows.Forms.Label label21;
        #endregion Controls

        /// <summary>
        /// Company dataset and wizard table are stored by reference as passed in, not loaded by
        /// this form.
        /// </summary>
        private DataSet1 m_dsCompany = null;
        private System.Data.DataTable m_dtFormsWizardTable = null;
        private DataTable m_dt1099FormTop = null;
        private DataTable m_dt1099FormDown = null;
        /// <summary>
        /// Both printing-option objects are created with the form, so they are non-null from the
        /// start.
        /// </summary>
        private Ten99CenterForm.Form1099MiscPrintingOptions m_form1099MiscPrintingOptions = new Ten99CenterForm.Form1099MiscPrintingOptions();
        private Ten99CenterForm.Form1096PrintingOptions m_form1096PrintingOptions = new Ten99CenterForm.Form1096PrintingOptions();
        /// <summary>
        /// The year starts at a fixed value instead of being read from the system clock.
        /// </summary>
        private int m_nCurrentYear = 2012;

        /// <summary>
        /// Copied from MainForm's static caption when the form is created.
        /// </summary>
        private string strCloseWarningCaption = MainForm.strDefaultMessageBoxCaption;

        #region private enum WizardPage

        /// <summary>
        /// Page order for the wizard, which matches the order of the titles in arrPagesTitle.
        /// </summary>
        private WizardPage[] arrGeneralPart_Pages = new WizardPage[]{
            WizardPage.WizardPage_Start, 
            WizardPage.WizardPage_Settings, 
            WizardPage.WizardPage_1099, 
            WizardPage.WizardPage_1096};

        #endregion private enum WizardPage
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Container that the designer fills with components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Variables

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because the combo box and description label used
        /// below are created there.
        /// </summary>
        public Ten99CenterForm_FormsWizard(MainForm frmMain, System.Data.DataTable dtFormsWizardTable, DataSet1 dsCompany)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_bIsValid = true;

            // A zero-length array, so there are no errors to start with.
            this.m_arrControlsErrors = new ControlError[0] ;

            m_frmMain = frmMain;

            this.m_dtFormsWizardTable = dtFormsWizardTable;
            this.m_dsCompany = dsCompany;

            // The main form's cursor is saved before the change so the same cursor can be restored
            // afterwards, not just a default one.
            Cursor curTemp = m_frmMain.Cursor;
            m_frmMain.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // FillRecipientsCombo runs while the wait cursor is showing.
            FillRecipientsCombo();
            // Setting SelectedIndex to 0 on an empty list would throw ArgumentOutOfRangeException,
            // so the first item is only chosen when at least one recipient exists.
            if (this.flatComboBox_Recipients.Items.Count > 0)
            {
                this.flatComboBox_Recipients.SelectedIndex = 0;
            }
            
            // The first line replaces whatever text the designer set, and the lines after it
            // append; "\n\n" starts each point as a new paragraph, and "\n\n\n" adds extra space
            // before the navigation hint.
            label_WizardDescription.Text = "The wizard contains 3 pages (Settings, 1099-MISC, 1096).";
            label_WizardDescription.Text += "\n\nThe Settings Page allows you to set the “Payments Threshold” and select the group of vendors to be shown/included on the 1099-MISC/1096 forms.";
            label_WizardDescription.Text += "\n\nAny vendor whose total payments during the year are less than the “Payments Threshold” will NOT show on the list of vendors.";
            label_WizardDescription.Text += "\n\nThe list of vendors shows only the ones who have been set up to receive 1099-MISC forms (in the Edit Vendor window) and whose total payments are equal to or more than the “Payments Threshold”.";
            label_WizardDescription.Text += "\n\n\nYou can use the Vendor drop down list in the 1099-MISC page to move between the different vendors.";
            label_WizardDescription.Text += "\n\nPlease note that any changes you apply to the 1099-MISC boxes will be lost once you exit this wizard.";
            label_WizardDescription.Text += "\n\nIf you make any changes to the 1099-MISC boxes that you want to get reflected on the printed 1099-MISC/1096 forms, please make sure to print the forms (1099-MISC/1096) before you exit this wizard.";

            // Puts back the cursor saved before the recipient list was filled.
            m_frmMain.Cursor = curTemp;
        }
        #endregion Constructor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so the check avoids
            // calling Dispose on null; it only runs when disposing is true, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's cleanup runs in every case, whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
