/*
 * Adds up the W-2 data of every listed employee into a W-3 transmittal, then either shows it in a
 * DevExpress report preview or draws it straight onto a printed page. Initialize stores the shared
 * data sets and the W-2 form. FillFields then loads the employer and company rows and sums the W-2
 * controls, one employee at a time, into m_FormData. Preview and Print both stop while any W-2 is
 * unapproved. Printing runs through the PrintDocument events, which build page coordinates in
 * W3Vertices for the chosen paper, shift them by user and printer offsets, and let PrintFormData
 * draw each value there.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraReports.UI;
using AMS.TextBox;

namespace PayrollMate {
/// <summary>
/// The form's state falls into four groups. m_FormData holds the values to print, W3Vertices holds
/// where they go on the page, and m_w3PrintOptions holds the saved offsets and paper type. The Box
/// 15 state, kind-of-payer and kind-of-employer fields hold the choices made in the print options
/// dialog. Preview reads only m_FormData, while printing reads all four groups.
/// </summary>
public class Forms_W3_Form : System.Windows.Forms.Form
{
    #region Declarations

    /// <summary>
    /// Static, so every instance shares one list, and each constructor call replaces it with a
    /// freshly built list of five entries. Each MyComboBoxItem pairs the display text with the
    /// short id, and the short id is the form stored in m_strKindOfEmployerShort and matched in the
    /// switch statements.
    /// </summary>
    internal static ArrayList arrKindOfEmployer = null;
    /// <summary>
    /// Character caps passed to MyUtilities.LimitStringCharactersNumber before a text value reaches
    /// a report label or the printed page. Fields without a constant of their own reuse another
    /// one: the EIN, other EIN, contact and email use the 24 of the employer name, and both
    /// third-party sick pay fields share 32.
    /// </summary>
    private const int nMaxControlNumberPrintingLength             = 11;
    private const int nMaxTotalNumberOfW2FormsPrintingLength      = 11;
    private const int nMaxEstablishmentNumberPrintingLength       = 11;
    private const int nMaxEmployerNamePrintingLength              = 24;
    private const int nMaxStatePrintingLength                     = 3;
    private const int nMaxEmployerStateIdPrintingLength           = 19;
    private const int nMaxThirdPartySickPayPrintingLength         = 32;
    private const int nMaxPhoneAreaCodePrintingLength             = 3;
    private const int nMaxPhoneNumberPrintingLength               = 11;
    private const int nMaxCalculatedNumberPrintingLength          = 15;
    private const int nMaxEmployerCityStateZipPrintingLength      = 32;

    /// <summary>
    /// Employer identity and contact data, copied by ReadEmployerInfo from row 0 of the company tax
    /// and general information tables. Both the preview labels and the printed page read it from
    /// m_FormData.EmployerInfo.
    /// </summary>
    private struct EmployerInfoStruct {
        public string strEmployerIdentificationNumber;
        public string strEmployerName;
        public string strEmployerAddress1;
        public string strEmployerAddress2;
        public string strEmployerCity;
        public string strEmployerState;
        public string strEmployerZip;
        public string strEmployerStateId;
        public string strContactPerson;
        public string strEmailAddress;
        public string strTelephoneNumber;
        public string strFaxNumber;
        /// <summary>
        /// Struct string fields start out null, so Reset gives every field the empty string before
        /// ReadEmployerInfo overwrites it. A value read later is therefore never null, and the
        /// city/state/zip concatenation always has something to join.
        /// </summary>
        public void Reset() {
            strEmployerIdentificationNumber = "";
            strEmployerName = "";
            strEmployerAddress1 = "";
            strEmployerAddress2 = "";
            strEmployerCity = "";
            strEmployerState = "";
            strEmployerZip = "";
            strEmployerStateId = "";
            strContactPerson = "";
            strEmailAddress = "";
            strTelephoneNumber = "";
            strFaxNumber = "";
        }
    }

    /// <summary>
    /// W-3 specific company settings. ReadCompanyW3Info sets only the 941 and 944 flags, so the
    /// other six payer flags stay false from Reset, and both third-party sick pay strings are
    /// always empty. Those fields therefore print and preview blank.
    /// </summary>
    private struct CompanyW3InfoStruct {
        public string strControlNumber;
        public string strEstablishmentNumber;
        public string strOtherEinUsedThisYear;
        public string strThirdPartySickPay;
        public string strIncomeTaxWithheldByPayerOfThirdPartySickPay;
        public bool bIsPayer941Checked;
        public bool bIsPayerMilitaryChecked;
        public bool bIsPayer943Checked;
        public bool bIsPayer944Checked;
        public bool bIsPayerCT1Checked;
        public bool bIsPayerHshldChecked;
        public bool bIsPayerMedicareChecked;
        public bool bIsPayerThirdPartySickPayChecked;
        /// <summary>
        /// Puts every string back to empty and every payer flag back to false. Without this, a
        /// company whose type changed from 941 to 944 between two FillFields calls would end up
        /// with both boxes marked.
        /// </summary>
        public void Reset() {
            strControlNumber = "";
            strEstablishmentNumber = "";
            strOtherEinUsedThisYear = "";
            strThirdPartySickPay = "";
            strIncomeTaxWithheldByPayerOfThirdPartySickPay = "";
            bIsPayer941Checked = false;
            bIsPayerMilitaryChecked = false;
            bIsPayer943Checked = false;
            bIsPayer944Checked = false;
            bIsPayerCT1Checked = false;
            bIsPayerHshldChecked = false;
            bIsPayerMedicareChecked = false;
            bIsPayerThirdPartySickPayChecked = false;
        }
    }

    /// <summary>
    /// Running totals built by FillCalculatedFields across all employees. Each double starts at
    /// 0.00 from Reset, and each employee's value from the matching W-2 control is added to it.
    /// nTotalW2Forms is the employee count, not the number of non-empty forms.
    /// </summary>
    private struct CalculatedInfoStruct {
        public int nTotalW2Forms;
        public double dTotalWages;
        public double dTotalFederalIncomeTax;
        public double dTotalSocialSecurityWages;
        public double dTotalSocialSecurityTax;
        public double dTotalMedicareWages;
        public double dTotalMedicareTax;
        public double dTotalSocialSecurityTips;
        public double dTotalAllocatedTips;
        public double dTotalAdvanceEICPayments;
        public double dTotalDepedentCareBenefits;
        public double dTotalNonqualifiedPlans;
        public double dTotalStateWages;
        public double dToalStateIncomeTax;
        public double dLocalWages;
        public double dLocalIncomeTax;
        public double dTotalDeferredCompensation;
        public double dTotalHIREExemptWages;
        /// <summary>
        /// Clearing the totals is required because FillCalculatedFields only adds with +=. Without
        /// this reset, each FillFields call (Initialize, Preview, Change Year and every printed
        /// page) would add the same employees on top of the previous sums.
        /// </summary>
        public void Reset() {
            nTotalW2Forms = 0;
            dTotalWages = 0.00;
            dTotalFederalIncomeTax = 0.00;
            dTotalSocialSecurityWages = 0.00;
            dTotalSocialSecurityTax = 0.00;
            dTotalMedicareWages = 0.00;
            dTotalMedicareTax = 0.00;
            dTotalSocialSecurityTips = 0.00;
            dTotalAllocatedTips = 0.00;
            dTotalAdvanceEICPayments = 0.00;
            dTotalDepedentCareBenefits = 0.00;
            dTotalNonqualifiedPlans = 0.00;
            dTotalStateWages = 0.00;
            dToalStateIncomeTax = 0.00;
            dLocalWages = 0.00;
            dLocalIncomeTax = 0.00;
            dTotalDeferredCompensation = 0.00;
            dTotalHIREExemptWages = 0.00;
        }
    }

	/// <summary>
	/// Groups the three parts so the single field m_FormData holds all printable values. Its
	/// members are passed by ref to the read methods, so those methods write straight into the
	/// field rather than into a copy.
	/// </summary>
	private struct FormDataStruct {
        public EmployerInfoStruct EmployerInfo;
        public CompanyW3InfoStruct CompanyW3Info;
        public CalculatedInfoStruct CalculatedInfo;
	}

    /// <summary>
    /// Index names for the W3Vertices list, numbered 0 upward without gaps. FillPrePrintedIndexes
    /// and FillBlankIndexes insert points in exactly this order, so each Insert at the enum's index
    /// lands at the end of the list. If the order is changed in only one place, an Insert past
    /// Count throws ArgumentOutOfRangeException, or points shift and print in the wrong boxes.
    /// </summary>
    private enum W3_VERTICES
    {
            W3_VERTICES_CONTROLNUMBER = 0,
            W3_VERTICES_KINDOFPAYER_941BOX_TOPLEFT                      ,
            W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMRIGHT                  ,
            W3_VERTICES_KINDOFPAYER_941BOX_TOPRIGHT                     ,
            W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMLEFT                   ,
            W3_VERTICES_KINDOFPAYER_944BOX_TOPLEFT                      ,
            W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMRIGHT                  ,
            W3_VERTICES_KINDOFPAYER_944BOX_TOPRIGHT                     ,
            W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMLEFT                   ,
            W3_VERTICES_TOTALNUMBEROFFORMSW2                            ,
            W3_VERTICES_ESTABLISHMENTNUMBER                             ,
            W3_VERTICES_EMPLOYERIDENTIFICATIONNUMBER                    ,
            W3_VERTICES_EMPLOYERNAME                                    ,
            W3_VERTICES_EMPLOYERADDRESS1                                ,
            W3_VERTICES_EMPLOYERADDRESS2                                ,
            W3_VERTICES_EMPLOYERCITY                                    ,
            W3_VERTICES_EMPLOYERSTATE                                   ,
            W3_VERTICES_EMPLOYERZIP                                     ,
            W3_VERTICES_OTHEREIN                                        ,
            W3_VERTICES_STATE                                           ,
            W3_VERTICES_EMPLOYERSTATEID                                 ,
            W3_VERTICES_CONTACTPERSON                                   ,
            W3_VERTICES_EMAIL                                           ,
            W3_VERTICES_TELEPHONENUMBER_AREACODE                        ,
            W3_VERTICES_TELEPHONENUMBER_ACTUALNUMBER                    ,
            W3_VERTICES_FAXNUMBER_AREACODE                              ,
            W3_VERTICES_FAXNUMBER_ACTUALNUMBER                          ,
            W3_VERTICES_WAGES                                           ,
            W3_VERTICES_FEDERALINCOMETAXWITHHELD                        ,
            W3_VERTICES_SOCIALSECURITYWAGES                             ,
            W3_VERTICES_SOCIALSECURITYTAXWITHHELD                       ,
            W3_VERTICES_MEDICAREWAGES                                   ,
            W3_VERTICES_MEDICARETAXWITHHELD                             ,
            W3_VERTICES_SOCIALSECURITYTIPS                              ,
            W3_VERTICES_ALLOCATEDTIPS                                   ,
            W3_VERTICES_ADVANCEEICPAYMENT                               ,
            W3_VERTICES_DEPENDENTCAREBENEFITS                           ,
            W3_VERTICES_NONQUALIFIEDPLANS                               ,
            W3_VERTICES_DEFERREDCOMPENSATION                            ,
            W3_VERTICES_FORTHIRDPARTYSICKPAYUSEONLY                     ,
            W3_VERTICES_INCOMETAXWITHHELDBYPAYEROFTHIRDPARTYSICKPAY     ,
            W3_VERTICES_STATEWAGES                                      ,
            W3_VERTICES_STATEINCOMETAX                                  ,
            W3_VERTICES_LOCALWAGES                                      ,
            W3_VERTICES_LOCALINCOMETAX                                  ,
            W3_VERTICES_KIND_OF_EMPLOYER_NONE_APPLY                     ,
            W3_VERTICES_KIND_OF_EMPLOYER_501C_NON_GOVT                  ,
            W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_NON_501C           ,
            W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_501C               ,
            W3_VERTICES_KIND_OF_EMPLOYER_FEDERAL_GOVT
    }

	/// <summary>
	/// The text printed in the State box. button_Print_Click reloads it from the company's state
	/// before opening the options dialog, and then takes the value the dialog returns. When it
	/// equals "X", PrintFormData prints the employer state ID as blank.
	/// </summary>
	internal string m_strCurrentBox15StateValue = "";
    /// <summary>
    /// When true, PrintFormData draws no cross in the 941 or 944 box, even if the company type
    /// selects one. Preview ignores this flag.
    /// </summary>
    internal bool m_bLeaveKindOfPayerEmpty = false;
    /// <summary>
    /// One of the five short kind-of-employer ids. Any other value, including the initial empty
    /// string, falls to the default case, so both preview and print mark the "None apply" box.
    /// </summary>
    internal string m_strKindOfEmployerShort = "";

    private const string strFormNotApprovedWarningMessage1 = 
    "Please approve W-2 forms for the following employees before proceeding by clicking the \"Approve\" button on W-2 form.";
    private const string strFormNotApprovedWarningMessage2 =
    "When you approve a W-2 form, it means that you have reviewed that form and it is ready to be filed.";
    /// <summary>
    /// The only warning text passed on in the shown code; HandleUnapprovedEmployeesCase shows it
    /// above the list of unapproved employees.
    /// </summary>
    private const string strFormNotApprovedWarningFullMessage =
    "Please approve W-2 forms for the following employees before proceeding by clicking the \"Approve\" button on W-2 form.\n\n" +
    "When you approve a W-2 form, it means that you have reviewed that form and it is ready to be filed.";
    private const string strDefaultWarningCaption = "Attention";

    /// <summary>
    /// Filled only by FillFields and read by FillBlankFormValues and PrintFormData. Because
    /// PrintFormData calls FillFields itself, the printed values always reflect the controls at the
    /// moment the page is drawn.
    /// </summary>
    private FormDataStruct m_FormData = new FormDataStruct();

    public System.Windows.Forms.Panel panel_Main;
    private System.Windows.Forms.LinkLabel linkLabel_NavigateToSelectionPage;
    private System.Windows.Forms.GroupBox groupBox2;
    internal System.Drawing.Printing.PrintDocument printDocument1;
    internal System.Windows.Forms.PrintDialog printDialog1;
    private System.Windows.Forms.Button button_ChangeYear;
    private System.Windows.Forms.Button button_Preview;
    private System.Windows.Forms.Button button_Print;
    private System.Windows.Forms.PictureBox pictureBox_FormW3_CopyA;
    private System.ComponentModel.Container components = null;

    public event FormsForm.FormsSelectionPageRequestedEventHandler FormsSelectionPageRequested;

    public event FormsForm.MasterDataSetNeedToBeUpdatedEventHandler MasterDataSetNeedToBeUpdated;  

    /// <summary>
    /// These references stay null until Initialize runs, and the Preview, Print and FillFields
    /// paths all dereference m_frmW2. Initialize must therefore be called before the form is used.
    /// </summary>
    private Forms_W2_Form m_frmW2 = null;
    private MainForm m_frmMain = null;
    private DataSet_Master m_dsMaster = null;
    private DataSetMainForm1 m_dsCommon = null;
    private DataSet1 m_dsCompany = null;
    private DataSet2 m_dsEmployees = null;
    private DataSet3 m_dsChecks = null;
    private DataSet_Forms m_dsForms = null;

    /// <summary>
    /// The year FillFields pushes into m_frmW2.CurrentYear while it reads the W-2 controls;
    /// afterwards it restores the W-2 form's own year. button_ChangeYear_Click is the only shown
    /// code that changes it.
    /// </summary>
    int m_nCurrentYear = 2012;

    /// <summary>
    /// Holds boxed PointF values indexed by W3_VERTICES. Because PointF is a value type, every
    /// adjustment reads a copy, changes it and writes it back into the slot. After the fill methods
    /// divide by 10, the points are millimetres on a page drawn in GraphicsUnit.Millimeter.
    /// </summary>
    ArrayList W3Vertices = new ArrayList();

    /// <summary>
    /// When m_bPrintThroughWizard is true, the totals come from the wizard instead of the W-2 form.
    /// FillCalculatedFields steps through the wizard's employee combo, and ReadControlVal_Text
    /// swaps each W-2 control for the wizard control of the same role.
    /// </summary>
    internal Forms_W2_W3_Wizard m_forms_W2_W3_Wizard = null;
    internal bool m_bPrintThroughWizard = false;

	/// <summary>
	/// Compared with the saved direction strings. Left and Up flip the sign of the offset, and any
	/// other text, including an empty string, leaves it positive, meaning right or down.
	/// </summary>
	public const string strHorizontalOffsetDirectionLeft	= "Left";
	public const string strHorizontalOffsetDirectionRight	= "Right";
	public const string strVerticalOffsetDirectionUp		= "Up";
	public const string strVerticalOffsetDirectionDown		= "Down";

    /// <summary>
    /// Paper-type strings compared by exact equality. The preformatted value picks the preformatted
    /// coordinate table in BeginPrint and the 12-point font. The laser substitute value draws the
    /// background form image in PrintPage and needs the optional feature license.
    /// </summary>
    public const string strTypeOfPaperPreformatted = "Pre-formatted";
    public const string strTypeOfPaperCompleteLaserSubstitute = "Laser Substitute";

    public struct W3PrintOptions {
        public string strHorizontalOffsetDirection;
        public string strHorizontalOffsetValue;
        public string strVerticalOffsetDirection;
        public string strVerticalOffsetValue;
        public string strTypeOfPaper;
    }
    internal W3PrintOptions m_w3PrintOptions = new W3PrintOptions();
    /// <summary>
    /// The printer's unprintable margin in millimetres, set by ReadPrinterProperties inside
    /// PrintPage. Only the laser substitute path uses it: CompensateForPrinterPhysicalOffset
    /// subtracts it from the data points and PrintBlankFormBlackLaserW3 from the image position.
    /// </summary>
    private double m_dPrinterLogicalOffsetXInMilliMeter = 0.00;
    private double m_dPrinterLogicalOffsetYInMilliMeter = 0.00;

    // Printer device capabilities
    [DllImport("gdi32")]
    public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);
    /// <summary>
    /// Standard GDI GetDeviceCaps indexes. The physical offsets come back in device pixels, and the
    /// LOGPIXELS values in pixels per inch, so ReadPrinterProperties divides the two and multiplies
    /// by 25.4 to get millimetres.
    /// </summary>
    const int PHYSICALOFFSETX = 112;  
    const int PHYSICALOFFSETY = 113;
    const int LOGPIXELSX = 88;
    const int LOGPIXELSY = 90;

    /// <summary>
    /// Short ids and display texts come in matching pairs. The constructor places the pairs into
    /// arrKindOfEmployer in this order, and the switch statements in FillBlankFormValues and
    /// PrintFormData match on the short ids.
    /// </summary>
    const string strKindOfEmployer_NonApply_Short = "NonApply";
    const string strKindOfEmployer_501cNonGovt_Short = "501cNonGovt";
    const string strKindOfEmployer_StateLocalNon501c_Short = "StateLocalNon501c";
    const string strKindOfEmployer_StateLocal501c_Short = "StateLocal501c";
    const string strKindOfEmployer_FedGov_Short = "FedGov";
    const string strKindOfEmployer_NonApply_Long = "None apply";
    const string strKindOfEmployer_501cNonGovt_Long = "501c non-govt.";
    const string strKindOfEmployer_StateLocalNon501c_Long = "State/local non-501c";
    const string strKindOfEmployer_StateLocal501c_Long = "State/local 501c";
    const string strKindOfEmployer_FedGov_Long = "Federal govt.";

    #endregion

	/// <summary>
	/// Runs InitializeComponent first so the controls and print events exist, then rebuilds the
	/// static kind-of-employer list. The data sets and the W-2 form are not available until
	/// Initialize is called.
	/// </summary>
	public Forms_W3_Form()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
        // Building a new list here, rather than adding to the old one, keeps the list at exactly
        // five entries however many times the form is constructed.
        arrKindOfEmployer = new ArrayList();
        MyComboBoxItem OneItem;
         
        OneItem = new MyComboBoxItem();
        OneItem.strItemText = strKindOfEmployer_NonApply_Long;
        OneItem.strItemId = strKindOfEmployer_NonApply_Short;
        arrKindOfEmployer.Add(OneItem);
        
        OneItem = new MyComboBoxItem();
        OneItem.strItemText = strKindOfEmployer_501cNonGovt_Long;
        OneItem.strItemId = strKindOfEmployer_501cNonGovt_Short;
        arrKindOfEmployer.Add(OneItem);

        OneItem = new MyComboBoxItem();
        OneItem.strItemText = strKindOfEmployer_StateLocalNon501c_Long;
        OneItem.strItemId = strKindOfEmployer_StateLocalNon501c_Short;
        arrKindOfEmployer.Add(OneItem);

        OneItem = new MyComboBoxItem();
        OneItem.strItemText = strKindOfEmployer_StateLocal501c_Long;
        OneItem.strItemId = strKindOfEmployer_StateLocal501c_Short;
        arrKindOfEmployer.Add(OneItem);

        OneItem = new MyComboBoxItem();
        OneItem.strItemText = strKindOfEmployer_FedGov_Long;
        OneItem.strItemId = strKindOfEmployer_FedGov_Short;
        arrKindOfEmployer.Add(OneItem);
	}

	/// <summary>
	/// Disposes the designer container only for an explicit dispose, then lets the base form
	/// release its controls.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Designer layout. The Print and Preview buttons live in the "W3" group box, and the Change
	/// Year button is created hidden. printDialog1.Document is bound to printDocument1, so the
	/// printer chosen in the dialog is the one Print uses. The picture box carries the background
	/// form image drawn for laser substitute paper.
	/// </summary>
	private void InitializeComponent()
    {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Forms_W3_Form));
        this.panel_Main = new System.Windows.Forms.Panel();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.button_Preview = new System.Windows.Forms.Button();
        this.button_Print = new System.Windows.Forms.Button();
        this.linkLabel_NavigateToSelectionPage = new System.Windows.Forms.LinkLabel();
        this.button_ChangeYear = new System.Windows.Forms.Button();
        this.printDocument1 = new System.Drawing.Printing.PrintDocument();
        this.printDialog1 = new System.Windows.Forms.PrintDialog();
        this.pictureBox_FormW3_CopyA = new System.Windows.Forms.PictureBox();
        this.panel_Main.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel_Main
        // 
        this.panel_Main.Controls.Add(this.groupBox2);
        this.panel_Main.Controls.Add(this.linkLabel_NavigateToSelectionPage);
        this.panel_Main.Controls.Add(this.button_ChangeYear);
        this.panel_Main.Location = new System.Drawing.Point(0, 0);
        this.panel_Main.Name = "panel_Main";
        this.panel_Main.Size = new System.Drawing.Size(624, 288);
        this.panel_Main.TabIndex = 0;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.button_Preview);
        this.groupBox2.Controls.Add(this.button_Print);
        this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.groupBox2.Location = new System.Drawing.Point(16, 40);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(592, 64);
        this.groupBox2.TabIndex = 4;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "W3";
        // 
        // button_Preview
        // 
        this.button_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button_Preview.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.button_Preview.Location = new System.Drawing.Point(118, 32);
        this.button_Preview.Name = "button_Preview";
        this.button_Preview.Size = new System.Drawing.Size(128, 23);
        this.button_Preview.TabIndex = 4;
        this.button_Preview.Text = "Preview";
        this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
        // 
        // button_Print
        // 
        this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.button_Print.Location = new System.Drawing.Point(346, 32);
        this.button_Print.Name = "button_Print";
        this.button_Print.Size = new System.Drawing.Size(128, 23);
        this.button_Print.TabIndex = 1;
        this.button_Print.Text = "Print";
        this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
        // 
        // linkLabel_NavigateToSelectionPage
        // 
        this.linkLabel_NavigateToSelectionPage.Location = new System.Drawing.Point(16, 8);
        this.linkLabel_NavigateToSelectionPage.Name = "linkLabel_NavigateToSelectionPage";
        this.linkLabel_NavigateToSelectionPage.Size = new System.Drawing.Size(208, 23);
        this.linkLabel_NavigateToSelectionPage.TabIndex = 1;
        this.linkLabel_NavigateToSelectionPage.TabStop = true;
        this.linkLabel_NavigateToSelectionPage.Text = "Choose another Federal Form";
        this.linkLabel_NavigateToSelectionPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_NavigateToSelectionPage_LinkClicked);
        // 
        // button_ChangeYear
        // 
        this.button_ChangeYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.button_ChangeYear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.button_ChangeYear.Location = new System.Drawing.Point(88, 160);
        this.button_ChangeYear.Name = "button_ChangeYear";
        this.button_ChangeYear.Size = new System.Drawing.Size(128, 23);
        this.button_ChangeYear.TabIndex = 3;
        this.button_ChangeYear.Text = "Change Year";
        this.button_ChangeYear.Visible = false;
        this.button_ChangeYear.Click += new System.EventHandler(this.button_ChangeYear_Click);
        // 
        // printDocument1
        // 
        this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
        this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
        this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);

        // 
        // printDialog1
        // 
        this.printDialog1.Document = this.printDocument1;
        // 
        // pictureBox_FormW3_CopyA
        // 
        this.pictureBox_FormW3_CopyA.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_FormW3_CopyA.Image")));
        this.pictureBox_FormW3_CopyA.Location = new System.Drawing.Point(528, 336);
        this.pictureBox_FormW3_CopyA.Name = "pictureBox_FormW3_CopyA";
        this.pictureBox_FormW3_CopyA.TabIndex = 11;
        this.pictureBox_FormW3_CopyA.TabStop = false;
        // 
        // Forms_W3_Form
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(672, 432);
        this.Controls.Add(this.pictureBox_FormW3_CopyA);
        this.Controls.Add(this.panel_Main);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "Forms_W3_Form";
        this.Text = "Forms_W3_Form";
        this.panel_Main.ResumeLayout(false);
        this.groupBox2.ResumeLayout(false);
        this.ResumeLayout(false);

    }
	#endregion

    /// <summary>
    /// Asks the host to go back to the federal yearly forms selection page. The null check skips
    /// raising the event when nothing has subscribed.
    /// </summary>
    private void linkLabel_NavigateToSelectionPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        if(FormsSelectionPageRequested != null) {
            FormsForm.FormsSelectionPageRequestedEventArgs ev = new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalYearly);
            FormsSelectionPageRequested(this, ev);
        }
    }

    private void button2_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Splits a phone number by fixed character positions rather than by parsing it. Characters 1
    /// to 3 become the area code and characters 6 to 13 the number. For "(111) 222-3333", index 0
    /// is "(", indexes 1 to 3 give "111", and indexes 6 to 13 give "222-3333". Both outputs are set
    /// to empty first, so every early return leaves them defined.
    /// </summary>
    private void ParsePhoneNumber(string strInput, out string strAreaCode, out string strActualNumber)
    {
        strAreaCode = "";
        strActualNumber = "";

        if("" == strInput) {
            return;
        }

        // A one-character input has no area code position, so both parts stay empty.
        if(strInput.Length < 2) {
            strAreaCode = "";
            strActualNumber = "";
            return;
        }

        // Clamps the end index to the last character. For the three-character input "(12", j drops
        // from 3 to 2 and the area code becomes "12".
        int i = 1;
        int j = 3;
        if(j > (strInput.Length - 1)) {
            j = (strInput.Length - 1);
        }
        for(; i <= j; i++) {
            strAreaCode = strAreaCode + strInput[i];
        }
                
        // Inputs shorter than 7 characters cannot reach index 6, so only the area code is
        // returned. For "(111) 2" (length 7) the number becomes "2".
        if(strInput.Length < 7) {
            strActualNumber = "";
            return;
        }

        // Copies up to 8 characters from index 6. Anything after index 13, such as an extension,
        // is dropped.
        i = 6;
        j = 13;
        if(j > (strInput.Length - 1)) {
            j = (strInput.Length - 1);
        }
        for(; i <= j; i++) {
            strActualNumber = strActualNumber + strInput[i];
        }
    }

    /// <summary>
    /// Shows the W-3 in a report preview. It checks approvals, sets the demo and year labels,
    /// refreshes m_FormData, copies it into the report labels and opens the preview. A new report
    /// object is built on every click, so no label text carries over from an earlier preview.
    /// </summary>
    private void button_Preview_Click(object sender, System.EventArgs e)
    {
        ArrayList arrUnApprovedEmployees = new ArrayList();
        // AreAllW2FormsApproved fills the list with the employees whose W-2 is unapproved. In that
        // case the list is shown and the preview is abandoned before any data is read.
        if(false == m_frmW2.AreAllW2FormsApproved(ref arrUnApprovedEmployees)) {
            HandleUnapprovedEmployeesCase(arrUnApprovedEmployees);
            arrUnApprovedEmployees.Clear();
            return;
        }
        arrUnApprovedEmployees.Clear();

        Cursor currentCursor = this.Cursor = Cursor.Current;
        this.Cursor = Cursors.WaitCursor;        
        XtraReport_W3 rprtW3 = new XtraReport_W3();
        // In the demo, the demo labels show their own text and the for-your-records label is
        // hidden. The licensed branch reuses the same two labels with the fixed year text, so both
        // branches leave them visible.
        if(ApplicationLicense.IsDemoVersion()) {
            rprtW3.xrLabel_Demo_Up.Visible = true;
            rprtW3.xrLabel_Demo_Down.Visible = true;
            rprtW3.xrLabel_ForYourRecordsOnly.Visible = false;
        }
        else {
            rprtW3.xrLabel_Demo_Up.Visible = false;
            rprtW3.xrLabel_Demo_Down.Visible = false;

            // We have some cases when the user types in year 2012 when this project is 2011. Then this will display the wrong year. Because the database is live, these labels are filled from the database, regardless of what year the user chooses on the screen. In the demo version, the last two shittes don't happen, so this code doesn't have the problem. Basically this is a fix for the bug that you have in a live version, but not in the demo version. In effect, by adding this block of code, I am making the live version identical to function like the demo version.
            rprtW3.xrLabel_Demo_Up.Text = "2012";
            rprtW3.xrLabel_Demo_Down.Text = "2012";
            rprtW3.xrLabel_Demo_Up.Visible = true;
            rprtW3.xrLabel_Demo_Down.Visible = true;
        }

        // Turns off the printing system's margins warning for this report before the preview
        // opens.
        rprtW3.PrintingSystem.ShowMarginsWarning = false;
        // FillFields must run before FillBlankFormValues, which only copies m_FormData. Without it
        // the preview would show the totals from the last refresh, such as the one made in
        // Initialize.
        FillFields();

        FillBlankFormValues(rprtW3);

        rprtW3.ShowPreview();
        this.Cursor = currentCursor;
    }

    /// <summary>
    /// Copies m_FormData into a report's labels. It first fixes every label's size and clears its
    /// text, which guarantees that exactly one kind-of-employer box and only the flagged payer
    /// boxes hold an "X". It is internal so other forms can fill an XtraReport_W3 the same way.
    /// </summary>
    internal void FillBlankFormValues(XtraReport_W3 rprtW3)
    {
        DontAllowBlankFormControlsToGrow(rprtW3);
        ClearBlankFormValues(rprtW3);

        // An unknown or empty short id falls to the default and marks "None apply", matching the
        // default in PrintFormData.
        switch (m_strKindOfEmployerShort) {
            case strKindOfEmployer_NonApply_Short:
                rprtW3.xrLabel_KindOfEmployer_NonApply.Text = "X";
                break;
            case strKindOfEmployer_501cNonGovt_Short:
                rprtW3.xrLabel_KindOfEmployer_501cNonGovt.Text = "X";
                break;
            case strKindOfEmployer_StateLocalNon501c_Short:
                rprtW3.xrLabel_KindOfEmployer_StateLocalNon501c.Text = "X";
                break;
            case strKindOfEmployer_StateLocal501c_Short:
                rprtW3.xrLabel_KindOfEmployer_StateLocal501c.Text = "X";
                break;
            case strKindOfEmployer_FedGov_Short:
                rprtW3.xrLabel_KindOfEmployer_FedGov.Text = "X";
                break;
            default:
                rprtW3.xrLabel_KindOfEmployer_NonApply.Text = "X";
                break; 
        }
        // Only the 941 and 944 flags can be true after ReadCompanyW3Info, so in practice at most
        // one of these eight boxes gets an X. Unlike printing, preview does not check
        // m_bLeaveKindOfPayerEmpty.
        if(m_FormData.CompanyW3Info.bIsPayer941Checked == true) {
            rprtW3.xrLabel_Payer941.Text = "X";
        }
        if(m_FormData.CompanyW3Info.bIsPayerMilitaryChecked == true) {
            rprtW3.xrLabel_PayerMilitary.Text = "X";
        }
        if(m_FormData.CompanyW3Info.bIsPayer943Checked == true) {
            rprtW3.xrLabel_Payer943.Text = "X";
        }
        if(m_FormData.CompanyW3Info.bIsPayer944Checked == true) {
            rprtW3.xrLabel_Payer944.Text = "X";
        }
        if(m_FormData.CompanyW3Info.bIsPayerCT1Checked == true) {
            rprtW3.xrLabel_PayerCT1.Text = "X";
        }
        if(m_FormData.CompanyW3Info.bIsPayerHshldChecked == true) {
            rprtW3.xrLabel_PayerHshld.Text = "X";
        }
        if(m_FormData.CompanyW3Info.bIsPayerMedicareChecked == true) {
            rprtW3.xrLabel_PayerMedicare.Text = "X";
        }
        if(m_FormData.CompanyW3Info.bIsPayerThirdPartySickPayChecked == true) {
            rprtW3.xrLabel_PayerThirdPartySickPay.Text = "X";
        }

        // Each text field is cut to its printing length before it is assigned, so the preview
        // shows the same text PrintFormData would print for that field.
        rprtW3.xrLabel_ControlNumber.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strControlNumber, nMaxControlNumberPrintingLength);
        rprtW3.xrLabel_EstablishmentNumber.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strEstablishmentNumber, nMaxEstablishmentNumberPrintingLength);
        rprtW3.xrLabel_OtherEinUsedThisYear.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strOtherEinUsedThisYear, nMaxEmployerNamePrintingLength);
        rprtW3.xrLabel_ThirdPartySickPay.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strThirdPartySickPay, nMaxThirdPartySickPayPrintingLength);
        rprtW3.xrLabel_IncomeTaxWithheldByThirdPartyPayer.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strIncomeTaxWithheldByPayerOfThirdPartySickPay, nMaxThirdPartySickPayPrintingLength);

        rprtW3.xrLabel_EmployerIdentificationNumber.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerIdentificationNumber, nMaxEmployerNamePrintingLength);
        rprtW3.xrLabel_EmployerName.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerName, nMaxEmployerNamePrintingLength);
        rprtW3.xrLabel_EmployerAddress1.Text = 
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerAddress1, nMaxEmployerNamePrintingLength);
        rprtW3.xrLabel_EmployerAddress2.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerAddress2, nMaxEmployerNamePrintingLength);
		// Builds "city, state zip" before applying the 32-character cap. "Springfield", "IL" and
		// "62701" give "Springfield, IL 62701" (21 characters). With all three empty the label
		// gets a comma followed by two spaces.
		string strTemp = "";
		strTemp = m_FormData.EmployerInfo.strEmployerCity;
		strTemp += ", ";
		strTemp += m_FormData.EmployerInfo.strEmployerState;
		strTemp += " ";
		strTemp += m_FormData.EmployerInfo.strEmployerZip;
		rprtW3.xrLabel_EmployerCityStateZip.Text =
			MyUtilities.LimitStringCharactersNumber(strTemp, nMaxEmployerCityStateZipPrintingLength);
        // The preview's State label uses the employer's state from the company record. The printed
        // State box uses m_strCurrentBox15StateValue, which the print options dialog can change.
        rprtW3.xrLabel_State.Text = 
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerState, nMaxStatePrintingLength);
        rprtW3.xrLabel_EmployerStateId.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerStateId, nMaxEmployerStateIdPrintingLength);
        rprtW3.xrLabel_ContactPerson.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strContactPerson, nMaxEmployerNamePrintingLength);
        rprtW3.xrLabel_EmailAddress.Text =
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmailAddress, nMaxEmployerNamePrintingLength);
        
        // Telephone and fax go through the same position-based split. The area code is capped at 3
        // characters and the number at 11.
        string strTelephoneAreaCode = "";
        string strTelephoneActualNumber = "";
        ParsePhoneNumber(m_FormData.EmployerInfo.strTelephoneNumber, out strTelephoneAreaCode, out strTelephoneActualNumber);
        rprtW3.xrLabel_TelephoneAreaCode.Text =
            MyUtilities.LimitStringCharactersNumber(strTelephoneAreaCode, nMaxPhoneAreaCodePrintingLength);
        rprtW3.xrLabel_TelephoneActualNumber.Text =
            MyUtilities.LimitStringCharactersNumber(strTelephoneActualNumber, nMaxPhoneNumberPrintingLength);
        
        string strFaxAreaCode = "";
        string strFaxActualNumber = "";
        ParsePhoneNumber(m_FormData.EmployerInfo.strFaxNumber, out strFaxAreaCode, out strFaxActualNumber);
        rprtW3.xrLabel_FaxAreaCode.Text =
            MyUtilities.LimitStringCharactersNumber(strFaxAreaCode, nMaxPhoneAreaCodePrintingLength);
        rprtW3.xrLabel_FaxActualNumber.Text =
            MyUtilities.LimitStringCharactersNumber(strFaxActualNumber, nMaxPhoneNumberPrintingLength);
 
        // The form count is printed as a plain integer without a length cap; an empty employee
        // list gives "0".
        rprtW3.xrLabel_TotalW2Forms.Text =
            m_FormData.CalculatedInfo.nTotalW2Forms.ToString();

        // Totals pass through double.ToString and then UniformDoubleFormat. In preview, zero
        // totals show as formatted; the blanking of "0.00" happens only in PrintFormData.
        rprtW3.xrLabel_Wages.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalWages.ToString());
        rprtW3.xrLabel_FederalIncomeTaxWithheld.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalFederalIncomeTax.ToString());
        rprtW3.xrLabel_SocialSecurityWages.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalSocialSecurityWages.ToString());
        rprtW3.xrLabel_SocialSecurityTaxWithheld.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalSocialSecurityTax.ToString());
        rprtW3.xrLabel_MedicareWages.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalMedicareWages.ToString());
        rprtW3.xrLabel_MedicareTaxWithheld.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalMedicareTax.ToString());
        rprtW3.xrLabel_SocialSecurityTips.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalSocialSecurityTips.ToString());
        rprtW3.xrLabel_AllocatedTips.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalAllocatedTips.ToString());
        rprtW3.xrLabel_AdvacneEICPayment.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalAdvanceEICPayments.ToString());
        rprtW3.xrLabel_DependentCareBenefits.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalDepedentCareBenefits.ToString());
        rprtW3.xrLabel_NonqualifiedPlans.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalNonqualifiedPlans.ToString());
        rprtW3.xrLabel_DeferredCompensation.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalDeferredCompensation.ToString());
        rprtW3.xrLabel_HIREExemptWages.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalHIREExemptWages.ToString());
        rprtW3.xrLabel_StateWages.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalStateWages.ToString());
        rprtW3.xrLabel_StateIncomeTax.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dToalStateIncomeTax.ToString());
        rprtW3.xrLabel_LocalWages.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dLocalWages.ToString());
        rprtW3.xrLabel_LocalIncomeTax.Text = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dLocalIncomeTax.ToString());
    }

    private void ClearBlankFormValues2(XtraReport_W3 rprtW3)
    {
        rprtW3.xrLabel_EstablishmentNumber.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_TotalW2Forms.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_EmployerIdentificationNumber.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_EmployerCityStateZip.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_EmployerAddress2.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_EmployerAddress1.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_EmployerName.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_State.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_OtherEinUsedThisYear.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_EmployerStateId.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_ContactPerson.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_EmailAddress.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_Payer943.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_PayerMedicare.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_PayerCT1.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_PayerThirdPartySickPay.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_PayerHshld.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_PayerMilitary.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_Payer941.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_Payer944.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_ControlNumber.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_FaxAreaCode.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_TelephoneAreaCode.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_FaxActualNumber.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_TelephoneActualNumber.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_SocialSecurityWages.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_Wages.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_MedicareWages.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_SocialSecurityTips.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_AdvacneEICPayment.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_ThirdPartySickPay.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_NonqualifiedPlans.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_IncomeTaxWithheldByThirdPartyPayer.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_SocialSecurityTaxWithheld.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_FederalIncomeTaxWithheld.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_MedicareTaxWithheld.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_AllocatedTips.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_DependentCareBenefits.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_DeferredCompensation.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_LocalIncomeTax.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_StateIncomeTax.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_LocalWages.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
        rprtW3.xrLabel_StateWages.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
    }

    /// <summary>
    /// Empties every data label and all five kind-of-employer boxes. FillBlankFormValues depends on
    /// this so that an X or a value left from an earlier fill of the same report object cannot
    /// remain next to the new one.
    /// </summary>
    private void ClearBlankFormValues(XtraReport_W3 rprtW3)
    {
        rprtW3.xrLabel_EstablishmentNumber.Text = "";
        rprtW3.xrLabel_TotalW2Forms.Text = "";
        rprtW3.xrLabel_EmployerIdentificationNumber.Text = "";
        rprtW3.xrLabel_EmployerCityStateZip.Text = "";
        rprtW3.xrLabel_EmployerAddress2.Text = "";
        rprtW3.xrLabel_EmployerAddress1.Text = "";
        rprtW3.xrLabel_EmployerName.Text = "";
        rprtW3.xrLabel_State.Text = "";
        rprtW3.xrLabel_OtherEinUsedThisYear.Text = "";
        rprtW3.xrLabel_EmployerStateId.Text = "";
        rprtW3.xrLabel_ContactPerson.Text = "";
        rprtW3.xrLabel_EmailAddress.Text = "";
        rprtW3.xrLabel_Payer943.Text = "";
        rprtW3.xrLabel_PayerMedicare.Text = "";
        rprtW3.xrLabel_PayerCT1.Text = "";
        rprtW3.xrLabel_PayerThirdPartySickPay.Text = "";
        rprtW3.xrLabel_PayerHshld.Text = "";
        rprtW3.xrLabel_PayerMilitary.Text = "";
        rprtW3.xrLabel_Payer941.Text = "";
        rprtW3.xrLabel_Payer944.Text = "";
        rprtW3.xrLabel_ControlNumber.Text = "";
        rprtW3.xrLabel_FaxAreaCode.Text = "";
        rprtW3.xrLabel_TelephoneAreaCode.Text = "";
        rprtW3.xrLabel_FaxActualNumber.Text = "";
        rprtW3.xrLabel_TelephoneActualNumber.Text = "";
        rprtW3.xrLabel_SocialSecurityWages.Text = "";
        rprtW3.xrLabel_Wages.Text = "";
        rprtW3.xrLabel_MedicareWages.Text = "";
        rprtW3.xrLabel_SocialSecurityTips.Text = "";
        rprtW3.xrLabel_AdvacneEICPayment.Text = "";
        rprtW3.xrLabel_ThirdPartySickPay.Text = "";
        rprtW3.xrLabel_NonqualifiedPlans.Text = "";
        rprtW3.xrLabel_IncomeTaxWithheldByThirdPartyPayer.Text = "";
        rprtW3.xrLabel_SocialSecurityTaxWithheld.Text = "";
        rprtW3.xrLabel_FederalIncomeTaxWithheld.Text = "";
        rprtW3.xrLabel_MedicareTaxWithheld.Text = "";
        rprtW3.xrLabel_AllocatedTips.Text = "";
        rprtW3.xrLabel_DependentCareBenefits.Text = "";
        rprtW3.xrLabel_DeferredCompensation.Text = "";
        rprtW3.xrLabel_LocalIncomeTax.Text = "";
        rprtW3.xrLabel_StateIncomeTax.Text = "";
        rprtW3.xrLabel_LocalWages.Text = "";
        rprtW3.xrLabel_StateWages.Text = "";

        rprtW3.xrLabel_KindOfEmployer_NonApply.Text = "";
        rprtW3.xrLabel_KindOfEmployer_501cNonGovt.Text = "";
        rprtW3.xrLabel_KindOfEmployer_StateLocalNon501c.Text = "";
        rprtW3.xrLabel_KindOfEmployer_StateLocal501c.Text = "";
        rprtW3.xrLabel_KindOfEmployer_FedGov.Text = "";
    }

    private void ThisIsShittRememberToDelete(XtraReport_W3 rprtW3)
    {
        rprtW3.xrLabel_EstablishmentNumber.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_TotalW2Forms.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_EmployerIdentificationNumber.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_EmployerCityStateZip.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_EmployerAddress2.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_EmployerAddress1.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_EmployerName.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_State.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_OtherEinUsedThisYear.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_EmployerStateId.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_ContactPerson.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_EmailAddress.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_Payer943.Text = "X";
        rprtW3.xrLabel_PayerMedicare.Text = "X";
        rprtW3.xrLabel_PayerCT1.Text = "X";
        rprtW3.xrLabel_PayerThirdPartySickPay.Text = "X";
        rprtW3.xrLabel_PayerHshld.Text = "X";
        rprtW3.xrLabel_PayerMilitary.Text = "X";
        rprtW3.xrLabel_Payer941.Text = "X";
        rprtW3.xrLabel_Payer944.Text = "X";
        rprtW3.xrLabel_ControlNumber.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_FaxAreaCode.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_TelephoneAreaCode.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_FaxActualNumber.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_TelephoneActualNumber.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_SocialSecurityWages.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_Wages.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_MedicareWages.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_SocialSecurityTips.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_AdvacneEICPayment.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_ThirdPartySickPay.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_NonqualifiedPlans.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_IncomeTaxWithheldByThirdPartyPayer.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_SocialSecurityTaxWithheld.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_FederalIncomeTaxWithheld.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_MedicareTaxWithheld.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_AllocatedTips.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_DependentCareBenefits.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_DeferredCompensation.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_LocalIncomeTax.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_StateIncomeTax.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_LocalWages.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        rprtW3.xrLabel_StateWages.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    }

    /// <summary>
    /// Sets CanGrow to false on every label that FillBlankFormValues writes. Each label then keeps
    /// its designed size on the fixed form layout even when its text is longer than the box.
    /// </summary>
    private void DontAllowBlankFormControlsToGrow(XtraReport_W3 rprtW3)
    {
        rprtW3.xrLabel_EstablishmentNumber.CanGrow = false;
        rprtW3.xrLabel_TotalW2Forms.CanGrow = false;
        rprtW3.xrLabel_EmployerIdentificationNumber.CanGrow = false;
        rprtW3.xrLabel_EmployerCityStateZip.CanGrow = false;
        rprtW3.xrLabel_EmployerAddress2.CanGrow = false;
        rprtW3.xrLabel_EmployerAddress1.CanGrow = false;
        rprtW3.xrLabel_EmployerName.CanGrow = false;
        rprtW3.xrLabel_State.CanGrow = false;
        rprtW3.xrLabel_OtherEinUsedThisYear.CanGrow = false;
        rprtW3.xrLabel_EmployerStateId.CanGrow = false;
        rprtW3.xrLabel_ContactPerson.CanGrow = false;
        rprtW3.xrLabel_EmailAddress.CanGrow = false;
        rprtW3.xrLabel_Payer943.CanGrow = false;
        rprtW3.xrLabel_PayerMedicare.CanGrow = false;
        rprtW3.xrLabel_PayerCT1.CanGrow = false;
        rprtW3.xrLabel_PayerThirdPartySickPay.CanGrow = false;
        rprtW3.xrLabel_PayerHshld.CanGrow = false;
        rprtW3.xrLabel_PayerMilitary.CanGrow = false;
        rprtW3.xrLabel_Payer941.CanGrow = false;
        rprtW3.xrLabel_Payer944.CanGrow = false;
        rprtW3.xrLabel_ControlNumber.CanGrow = false;
        rprtW3.xrLabel_FaxAreaCode.CanGrow = false;
        rprtW3.xrLabel_TelephoneAreaCode.CanGrow = false;
        rprtW3.xrLabel_FaxActualNumber.CanGrow = false;
        rprtW3.xrLabel_TelephoneActualNumber.CanGrow = false;
        rprtW3.xrLabel_SocialSecurityWages.CanGrow = false;
        rprtW3.xrLabel_Wages.CanGrow = false;
        rprtW3.xrLabel_MedicareWages.CanGrow = false;
        rprtW3.xrLabel_SocialSecurityTips.CanGrow = false;
        rprtW3.xrLabel_AdvacneEICPayment.CanGrow = false;
        rprtW3.xrLabel_ThirdPartySickPay.CanGrow = false;
        rprtW3.xrLabel_NonqualifiedPlans.CanGrow = false;
        rprtW3.xrLabel_IncomeTaxWithheldByThirdPartyPayer.CanGrow = false;
        rprtW3.xrLabel_SocialSecurityTaxWithheld.CanGrow = false;
        rprtW3.xrLabel_FederalIncomeTaxWithheld.CanGrow = false;
        rprtW3.xrLabel_MedicareTaxWithheld.CanGrow = false;
        rprtW3.xrLabel_AllocatedTips.CanGrow = false;
        rprtW3.xrLabel_DependentCareBenefits.CanGrow = false;
        rprtW3.xrLabel_DeferredCompensation.CanGrow = false;
        rprtW3.xrLabel_LocalIncomeTax.CanGrow = false;
        rprtW3.xrLabel_StateIncomeTax.CanGrow = false;
        rprtW3.xrLabel_LocalWages.CanGrow = false;
        rprtW3.xrLabel_StateWages.CanGrow = false;

        rprtW3.xrLabel_KindOfEmployer_NonApply.CanGrow = false;
        rprtW3.xrLabel_KindOfEmployer_501cNonGovt.CanGrow = false;
        rprtW3.xrLabel_KindOfEmployer_StateLocalNon501c.CanGrow = false;
        rprtW3.xrLabel_KindOfEmployer_StateLocal501c.CanGrow = false;
        rprtW3.xrLabel_KindOfEmployer_FedGov.CanGrow = false;
    }

    /// <summary>
    /// Prints the W-3 after the approval check. It reloads the saved options, lets the user change
    /// them, saves the result, checks the license for laser paper and starts the print job. Any
    /// exit before printDocument1.Print leaves W3Vertices untouched.
    /// </summary>
    private void button_Print_Click(object sender, System.EventArgs e)
    {
		ArrayList arrUnApprovedEmployees = new ArrayList();
		if(false == m_frmW2.AreAllW2FormsApproved(ref arrUnApprovedEmployees)) {
			HandleUnapprovedEmployeesCase(arrUnApprovedEmployees);
			arrUnApprovedEmployees.Clear();
			return;
		}
		arrUnApprovedEmployees.Clear();

        // A fresh struct is filled from the stored row, so the dialog always opens with the saved
        // options rather than with edits left over from a cancelled earlier attempt.
        m_w3PrintOptions = new W3PrintOptions();
        ReadPrintingOptionsTable();

        // The Box 15 state is reset to the company's state on every click, before the dialog
        // opens. A state chosen in an earlier dialog is therefore not remembered between print
        // attempts.
        DataSet1.CompanyGeneralInformationDataTable tblCompanyGeneralInformation = m_dsCompany.CompanyGeneralInformation;
        DataColumn dcState = tblCompanyGeneralInformation.StateColumn;
        m_strCurrentBox15StateValue = tblCompanyGeneralInformation.Rows[0][dcState].ToString();
        Forms_W3_Form_PrintOptions frmPrintOptions = new Forms_W3_Form_PrintOptions(m_w3PrintOptions, m_strCurrentBox15StateValue,
            m_bLeaveKindOfPayerEmpty, m_strKindOfEmployerShort);
        // Cancelling the dialog returns before anything is saved, so neither the options table nor
        // the box fields change.
        if(DialogResult.OK != frmPrintOptions.ShowDialog()) {
            return;
        }

        // Copies each dialog result field by field into this form's state. PrintFormData and
        // BeginPrint read these fields during the print job.
        m_strCurrentBox15StateValue = frmPrintOptions.m_strCurrentBox15StateValue;
        m_bLeaveKindOfPayerEmpty = frmPrintOptions.m_bLeaveKindOfPayerEmpty;
        m_strKindOfEmployerShort = frmPrintOptions.m_strKindOfEmployerShort;
        m_w3PrintOptions.strHorizontalOffsetDirection = frmPrintOptions.m_w3PrintOptions.strHorizontalOffsetDirection;
        m_w3PrintOptions.strHorizontalOffsetValue = frmPrintOptions.m_w3PrintOptions.strHorizontalOffsetValue;
        m_w3PrintOptions.strVerticalOffsetDirection = frmPrintOptions.m_w3PrintOptions.strVerticalOffsetDirection;
        m_w3PrintOptions.strVerticalOffsetValue = frmPrintOptions.m_w3PrintOptions.strVerticalOffsetValue;
        m_w3PrintOptions.strTypeOfPaper = frmPrintOptions.m_w3PrintOptions.strTypeOfPaper;
        // Writes the options into row 0 of the master data set, then raises
        // MasterDataSetNeedToBeUpdated with null arguments so a subscriber can persist the change.
        // The options are saved even if the license check or the print dialog stops the job
        // afterwards.
        UpdatePrintingOptionsTable(m_w3PrintOptions);
        if(MasterDataSetNeedToBeUpdated != null) {
            MasterDataSetNeedToBeUpdated(this, null);
        }

		// Only laser substitute paper needs the optional feature. The demo version, or a license
		// without W-2/W-3 Copy A enabled, shows the feature notice and ends here, while
		// preformatted paper skips the check.
		if(strTypeOfPaperCompleteLaserSubstitute == m_w3PrintOptions.strTypeOfPaper) {
			if(ApplicationLicense.IsDemoVersion() || !ApplicationLicense.IsW2W3CopyAEnabled(m_frmMain)) {
				FeatureNotEnabled fnef = new FeatureNotEnabled("This feature is optional and is not included as part of Payroll Mate.\n\nPlease make sure to order:\n\n\"Payroll Mate Option #1 (Generate Laser Forms)\" when buying Payroll Mate.");
				fnef.StartPosition = FormStartPosition.CenterParent;
				fnef.ShowDialog();
				return;
			}
		}

        // printDocument1.Print runs BeginPrint, PrintPage and EndPrint in turn. Any exception
        // raised by the dialog or the print job is caught here, and the click handler returns
        // normally.
        try {
            if(DialogResult.OK == printDialog1.ShowDialog()) {
                printDocument1.Print();
            }
        }
        catch(System.Exception exc) {
            string strError = exc.Message;
        }
    }

    /// <summary>
    /// The order matters. The W-2 form is initialized with the same data sets first because
    /// FillFields reads its controls. ReadPrintingOptionsTable must then run before
    /// FillPrePrintedIndexes, which applies the saved user offsets to the coordinates.
    /// </summary>
    internal void Initialize(Forms_W2_Form frmW2, MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees,
        DataSet3 dsChecks, DataSet_Forms dsForms, DataSet_Master dsMaster)
    {
        m_frmW2 = frmW2;
        m_frmMain = frmMain;
        m_dsCommon = dsCommon;
        m_dsCompany = dsCompany;
        m_dsEmployees = dsEmployees;
        m_dsChecks = dsChecks;
        m_dsForms = dsForms;
        m_dsMaster = dsMaster;
        m_frmW2.Initialize(m_frmMain, m_dsCommon, m_dsCompany, m_dsEmployees, m_dsChecks, m_dsForms, m_dsMaster);
        FillFields();
        ReadPrintingOptionsTable();

        FillPrePrintedIndexes();
    }

    /// <summary>
    /// Reads every printable value into m_FormData. The W-2 form's year is switched to
    /// m_nCurrentYear only while the three readers run and is restored afterwards. The wait cursor
    /// is set on panel_Main and put back at the end.
    /// </summary>
    internal void FillFields()
    {
        Cursor currentCursor = panel_Main.Cursor;
        panel_Main.Cursor = Cursors.WaitCursor;

        int nOriginalYear = m_frmW2.CurrentYear;
        m_frmW2.CurrentYear = m_nCurrentYear;

        ReadEmployerInfo(ref m_FormData.EmployerInfo);
        ReadCompanyW3Info(ref m_FormData.CompanyW3Info);
        FillCalculatedFields(ref m_FormData.CalculatedInfo);

        m_frmW2.CurrentYear = nOriginalYear;
        panel_Main.Cursor = currentCursor;
    }

	/// <summary>
	/// Returns the text of the control that plays the given W-2 role. Outside the wizard this is
	/// the passed control itself. In wizard mode the control is matched by Name to the wizard's
	/// control of the same role, and a name that is not listed throws. Only the controls
	/// FillCalculatedFields reads are mapped.
	/// </summary>
	private string ReadControlVal_Text(Control cntrlInput)
	{
		Control cntrl = null;
		string strReturnValue = "";

		if(false == m_bPrintThroughWizard) {
			cntrl = cntrlInput;
		}
		else if(m_frmW2.numericTextBox_Wages.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_Wages;
		}
		else if(m_frmW2.numericTextBox_FederalIncomeTaxWithheld.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_FederalIncomeTaxWithheld;
		}
		else if(m_frmW2.numericTextBox_SocialSecurityWages.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_SocialSecurityWages;
		}
		else if(m_frmW2.numericTextBox_SocialSecurityTaxWithheld.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_SocialSecurityTaxWithheld;
		}
		else if(m_frmW2.numericTextBox_MedicareWages.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_MedicareWages;
		}
		else if(m_frmW2.numericTextBox_MedicareTaxWithheld.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_MedicareTaxWithheld;
		}
		else if(m_frmW2.numericTextBox_SocialSecurityTips.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_SocialSecurityTips;
		}
		else if(m_frmW2.numericTextBox_AllocatedTips.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_AllocatedTips;
		}
		else if(m_frmW2.numericTextBox_AdvancedEICPayment.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_AdvancedEICPayment;
		}
		else if(m_frmW2.numericTextBox_DependentCareBenefits.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_DependentCareBenefits;
		}
		else if(m_frmW2.numericTextBox_NonqualifiedPlans.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_NonqualifiedPlans;
		}
		else if(m_frmW2.numericTextBox_StateWages1.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_StateWages1;
		}
		else if(m_frmW2.numericTextBox_StateWages2.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_StateWages2;
		}
		else if(m_frmW2.numericTextBox_StateIncomeTax1.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_StateIncomeTax1;
		}
		else if(m_frmW2.numericTextBox_StateIncomeTax2.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_StateIncomeTax2;
		}
		else if(m_frmW2.numericTextBox_LocalWages1.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_LocalWages1;
		}
		else if(m_frmW2.numericTextBox_LocalWages2.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_LocalWages2;
		}
		else if(m_frmW2.numericTextBox_LocalIncomeTax1.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_LocalIncomeTax1;
		}
		else if(m_frmW2.numericTextBox_LocalIncomeTax2.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_LocalIncomeTax2;
		}
		else if(m_frmW2.textBox_CodeA.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.textBox_CodeA;
		}
		else if(m_frmW2.numericTextBox_AmountA.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_AmountA;
		}
		else if(m_frmW2.textBox_CodeB.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.textBox_CodeB;
		}
		else if(m_frmW2.numericTextBox_AmountB.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_AmountB;
		}
		else if(m_frmW2.textBox_CodeC.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.textBox_CodeC;
		}
		else if(m_frmW2.numericTextBox_AmountC.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_AmountC;
		}
		else if(m_frmW2.textBox_CodeD.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.textBox_CodeD;
		}
		else if(m_frmW2.numericTextBox_AmountD.Name == cntrlInput.Name) {
			cntrl = m_forms_W2_W3_Wizard.numericTextBox_AmountD;
		}
		else {
			throw new Exception("Internal Error: Form W-3 Could not find control"); 
		}

		strReturnValue = cntrl.Text;
		return strReturnValue;
	}

    private double ReadControlVal(Control cntrl1)
    {
		string strWages = ReadControlVal_Text(cntrl1);
        if("" == strWages) {
            return 0.00;
        }

        double dReturnValue = 0.00;
        try {
            dReturnValue = Convert.ToDouble(strWages);
        }
        catch {
            dReturnValue = 0.00;
        }

        return dReturnValue;
    }

    /// <summary>
    /// Copies employer data from row 0 of the company tax and general information tables, so both
    /// tables must have a row or Rows[0] throws. The contact person is taken from the first-name
    /// column alone.
    /// </summary>
    private void ReadEmployerInfo(ref EmployerInfoStruct EmployerInfo)
    {
        EmployerInfo.Reset();

        DataSet1.CompanyTaxInformationDataTable tblCompanyTaxInformation =
            m_dsCompany.CompanyTaxInformation;
        DataColumn dcEmployerIdentificationNumber =
            tblCompanyTaxInformation.FederalEmployerIdNumberColumn;
        DataColumn dcStateIdNumber =
            tblCompanyTaxInformation.StateIdNumberColumn;

        DataSet1.CompanyGeneralInformationDataTable tblCompanyGeneralInformation =
            m_dsCompany.CompanyGeneralInformation;
        DataColumn dcCompanyName = tblCompanyGeneralInformation.CompanyNameColumn;
        DataColumn dcAddress1 = tblCompanyGeneralInformation.Address1Column;
        DataColumn dcAddress2 = tblCompanyGeneralInformation.Address2Column;
        DataColumn dcCity = tblCompanyGeneralInformation.CityColumn;
        DataColumn dcState = tblCompanyGeneralInformation.StateColumn;
        DataColumn dcZIPCode = tblCompanyGeneralInformation.ZipCodeColumn;
        DataColumn dcContactName = tblCompanyGeneralInformation.ContactNameFirstColumn;
        DataColumn dcEmail = tblCompanyGeneralInformation.EmailColumn;
        DataColumn dcPhoneNumber = tblCompanyGeneralInformation.PhoneNumberColumn;
        DataColumn dcFaxNumber = tblCompanyGeneralInformation.FaxNumberColumn;
        
        EmployerInfo.strEmployerIdentificationNumber =
            tblCompanyTaxInformation.Rows[0][dcEmployerIdentificationNumber].ToString();
        EmployerInfo.strEmployerStateId =
            tblCompanyTaxInformation.Rows[0][dcStateIdNumber].ToString();
        EmployerInfo.strEmployerName =
            tblCompanyGeneralInformation.Rows[0][dcCompanyName].ToString();
        EmployerInfo.strEmployerAddress1 =
            tblCompanyGeneralInformation.Rows[0][dcAddress1].ToString();
        EmployerInfo.strEmployerAddress2 =
            tblCompanyGeneralInformation.Rows[0][dcAddress2].ToString();
        EmployerInfo.strEmployerCity =
            tblCompanyGeneralInformation.Rows[0][dcCity].ToString();
        EmployerInfo.strEmployerState =
            tblCompanyGeneralInformation.Rows[0][dcState].ToString();
        EmployerInfo.strEmployerZip =
            tblCompanyGeneralInformation.Rows[0][dcZIPCode].ToString();
        EmployerInfo.strContactPerson =
            tblCompanyGeneralInformation.Rows[0][dcContactName].ToString();
        EmployerInfo.strEmailAddress =
            tblCompanyGeneralInformation.Rows[0][dcEmail].ToString();
        EmployerInfo.strTelephoneNumber =
            tblCompanyGeneralInformation.Rows[0][dcPhoneNumber].ToString();
        EmployerInfo.strFaxNumber =
            tblCompanyGeneralInformation.Rows[0][dcFaxNumber].ToString();
    }

    /// <summary>
    /// Reads the W-3 control number, establishment number and other EIN from the company tax row.
    /// The federal company type string chooses the payer box.
    /// </summary>
    private void ReadCompanyW3Info(ref CompanyW3InfoStruct CompanyW3Info)
    {
        CompanyW3Info.Reset();

        DataSet1.CompanyTaxInformationDataTable tblCompanyTaxInformation =
            m_dsCompany.CompanyTaxInformation;
        DataColumn dcControlNumber = tblCompanyTaxInformation.FedW3ControlNumberColumn;
        DataColumn dcEstablishmentNumber = tblCompanyTaxInformation.FedW3EstablishmentNumberColumn;
        DataColumn dcOtherEinUsedThisYear = tblCompanyTaxInformation.FedW3OtherEinUsedThisYearColumn;
        DataColumn dcCompanyType = tblCompanyTaxInformation.FederalCompanyTypeColumn;

        CompanyW3Info.strControlNumber = tblCompanyTaxInformation.Rows[0][dcControlNumber].ToString();
        CompanyW3Info.strEstablishmentNumber = tblCompanyTaxInformation.Rows[0][dcEstablishmentNumber].ToString();
        CompanyW3Info.strOtherEinUsedThisYear = tblCompanyTaxInformation.Rows[0][dcOtherEinUsedThisYear].ToString();
        CompanyW3Info.strThirdPartySickPay = "";
        CompanyW3Info.strIncomeTaxWithheldByPayerOfThirdPartySickPay = "";
        
        string strCompanyType = tblCompanyTaxInformation.Rows[0][dcCompanyType].ToString();
        // An empty company type is treated like "Regular (Form 941)" and marks the 941 box.
        // "Annual (Form 944)" marks 944, and any other text marks neither.
        if("Regular (Form 941)" == strCompanyType ||
            "" == strCompanyType) {
            CompanyW3Info.bIsPayer941Checked = true;
        }
        else if("Annual (Form 944)" == strCompanyType) {
            CompanyW3Info.bIsPayer944Checked = true;
        }
    }

    /// <summary>
    /// Sums every employee's W-2 values. Each combo index is selected in turn before the W-2
    /// controls are read, so the totals depend on those controls showing the selected employee once
    /// SelectedIndex changes. An empty combo gives a count and totals of zero, and afterwards the
    /// combo is left on the last employee.
    /// </summary>
    private void FillCalculatedFields(ref CalculatedInfoStruct CalculatedInfo)
    {
        CalculatedInfo.Reset();

        
        int nEmployees = -1;
        // The W-2 count is the number of items in the employee combo being stepped through, either
        // the wizard's or the W-2 form's, whichever source ReadControlVal_Text will read.
        if(true == m_bPrintThroughWizard) {
            CalculatedInfo.nTotalW2Forms =
                m_forms_W2_W3_Wizard.flatComboBox_Employees.Items.Count; 
            nEmployees = m_forms_W2_W3_Wizard.flatComboBox_Employees.Items.Count;
        }
        else {
            CalculatedInfo.nTotalW2Forms =
                m_frmW2.flatComboBox_Employees.Items.Count;
            nEmployees = m_frmW2.flatComboBox_Employees.Items.Count;
        }
        
        for(int i = 0; i < nEmployees; i++) {
            if(true == m_bPrintThroughWizard) {
                m_forms_W2_W3_Wizard.flatComboBox_Employees.SelectedIndex = i;
            }
            else {
                m_frmW2.flatComboBox_Employees.SelectedIndex = i;
            }
            double dCurrentEmployeeValue = 0.00;
            
            // Each W-2 box is added to its own running total. Text that is empty or does not parse
            // adds nothing, because ReadControlVal returns 0.00 for it.
            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_Wages);
            CalculatedInfo.dTotalWages +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_FederalIncomeTaxWithheld);
            CalculatedInfo.dTotalFederalIncomeTax +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_SocialSecurityWages);
            CalculatedInfo.dTotalSocialSecurityWages +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_SocialSecurityTaxWithheld);
            CalculatedInfo.dTotalSocialSecurityTax +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_MedicareWages);
            CalculatedInfo.dTotalMedicareWages +=
                dCurrentEmployeeValue;
            
            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_MedicareTaxWithheld);
            CalculatedInfo.dTotalMedicareTax +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_SocialSecurityTips);
            CalculatedInfo.dTotalSocialSecurityTips +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_AllocatedTips);
            CalculatedInfo.dTotalAllocatedTips +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_AdvancedEICPayment);
            CalculatedInfo.dTotalAdvanceEICPayments +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_DependentCareBenefits);
            CalculatedInfo.dTotalDepedentCareBenefits +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_NonqualifiedPlans);
            CalculatedInfo.dTotalNonqualifiedPlans +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_StateWages1);
            CalculatedInfo.dTotalStateWages +=
                dCurrentEmployeeValue;
            
            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_StateWages2);
            CalculatedInfo.dTotalStateWages +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_StateIncomeTax1);
            CalculatedInfo.dToalStateIncomeTax +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_StateIncomeTax2);
            CalculatedInfo.dToalStateIncomeTax +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_LocalWages1);
            CalculatedInfo.dLocalWages +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_LocalWages2);
            CalculatedInfo.dLocalWages +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_LocalIncomeTax1);
            CalculatedInfo.dLocalIncomeTax +=
                dCurrentEmployeeValue;

            dCurrentEmployeeValue = ReadControlVal(m_frmW2.numericTextBox_LocalIncomeTax2);
            CalculatedInfo.dLocalIncomeTax +=
                dCurrentEmployeeValue;


			// The four code/amount pairs are checked independently, and an amount counts toward
			// deferred compensation when IsCodeSummable accepts its code. If code A passes with
			// 500 and code B fails with 200, this employee adds 500.
			dCurrentEmployeeValue = 0.00;
			if(m_frmW2.IsCodeSummable(ReadControlVal_Text(m_frmW2.textBox_CodeA))) {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountA);
			}
			if(m_frmW2.IsCodeSummable(ReadControlVal_Text(m_frmW2.textBox_CodeB))) {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountB);
			}
			if(m_frmW2.IsCodeSummable(ReadControlVal_Text(m_frmW2.textBox_CodeC))) {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountC);
			}
			if(m_frmW2.IsCodeSummable(ReadControlVal_Text(m_frmW2.textBox_CodeD))) {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountD);
			}
            CalculatedInfo.dTotalDeferredCompensation +=
                dCurrentEmployeeValue;

			// The HIRE exempt wages total takes amounts whose code text is exactly "CC". The
			// comparison is case-sensitive and untrimmed, so "cc" or "CC " is not counted.
			dCurrentEmployeeValue = 0.00;
			if(ReadControlVal_Text(m_frmW2.textBox_CodeA) == "CC") {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountA);
			}
			if(ReadControlVal_Text(m_frmW2.textBox_CodeB) == "CC") {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountB);
			}
			if(ReadControlVal_Text(m_frmW2.textBox_CodeC) == "CC") {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountC);
			}
			if(ReadControlVal_Text(m_frmW2.textBox_CodeD) == "CC") {
				dCurrentEmployeeValue += ReadControlVal(m_frmW2.numericTextBox_AmountD);
			}
            CalculatedInfo.dTotalHIREExemptWages +=
                dCurrentEmployeeValue;
        }
    }

    /// <summary>
    /// Loads the five W-3 print options from row 0 of FormsPrintingOptions, so that row must exist.
    /// A DBNull value becomes an empty string through ToString, and later parsing turns it into a
    /// zero offset.
    /// </summary>
    internal void ReadPrintingOptionsTable()
    {
		DataSet_Master.FormsPrintingOptionsDataTable tblFormsPrintingOptions =
			m_dsMaster.FormsPrintingOptions;
		DataColumn dcHorizontalOffsetDirection = tblFormsPrintingOptions.FormW3HorizontalOffsetDirectionColumn;
		DataColumn dcHorizontalOffsetValue = tblFormsPrintingOptions.FormW3HorizontalOffsetValueColumn;
		DataColumn dcVerticalOffsetDirection = tblFormsPrintingOptions.FormW3VerticalOffsetDirectionColumn;
		DataColumn dcVerticalOffsetValue = tblFormsPrintingOptions.FormW3VerticalOffsetValueColumn;
        DataColumn dcTypeOfPaper = tblFormsPrintingOptions.FormW3PaperTypeColumn;

		m_w3PrintOptions.strHorizontalOffsetDirection = 
			tblFormsPrintingOptions.Rows[0][dcHorizontalOffsetDirection].ToString();
		m_w3PrintOptions.strHorizontalOffsetValue =
			tblFormsPrintingOptions.Rows[0][dcHorizontalOffsetValue].ToString();
		m_w3PrintOptions.strVerticalOffsetDirection =
			tblFormsPrintingOptions.Rows[0][dcVerticalOffsetDirection].ToString();
		m_w3PrintOptions.strVerticalOffsetValue =
			tblFormsPrintingOptions.Rows[0][dcVerticalOffsetValue].ToString();
        m_w3PrintOptions.strTypeOfPaper =
            tblFormsPrintingOptions.Rows[0][dcTypeOfPaper].ToString();
    }

    /// <summary>
    /// Writes the given options back to the same row 0 columns ReadPrintingOptionsTable reads, so a
    /// later read returns exactly these strings.
    /// </summary>
    internal void UpdatePrintingOptionsTable(W3PrintOptions w3PrintOptions)
    {
		DataSet_Master.FormsPrintingOptionsDataTable tblFormsPrintingOptions =
			m_dsMaster.FormsPrintingOptions;
		DataColumn dcHorizontalOffsetDirection = tblFormsPrintingOptions.FormW3HorizontalOffsetDirectionColumn;
		DataColumn dcHorizontalOffsetValue = tblFormsPrintingOptions.FormW3HorizontalOffsetValueColumn;
		DataColumn dcVerticalOffsetDirection = tblFormsPrintingOptions.FormW3VerticalOffsetDirectionColumn;
		DataColumn dcVerticalOffsetValue = tblFormsPrintingOptions.FormW3VerticalOffsetValueColumn;
        DataColumn dcTypeOfPaper = tblFormsPrintingOptions.FormW3PaperTypeColumn;

        tblFormsPrintingOptions.Rows[0][dcHorizontalOffsetDirection] = w3PrintOptions.strHorizontalOffsetDirection;
        tblFormsPrintingOptions.Rows[0][dcHorizontalOffsetValue] = w3PrintOptions.strHorizontalOffsetValue;
        tblFormsPrintingOptions.Rows[0][dcVerticalOffsetDirection] = w3PrintOptions.strVerticalOffsetDirection;
        tblFormsPrintingOptions.Rows[0][dcVerticalOffsetValue] = w3PrintOptions.strVerticalOffsetValue;
        tblFormsPrintingOptions.Rows[0][dcTypeOfPaper] = w3PrintOptions.strTypeOfPaper;
    }

    /// <summary>
    /// Builds the coordinates for preformatted paper. Raw values are listed in tenths of a
    /// millimetre, shifted by (18, 59), divided by 10 and moved by the user offset. For wages,
    /// (985, 438) becomes (967, 379) and then (96.7, 37.9) mm. A 0.1-inch Right offset adds 2.54
    /// mm, giving X 99.24.
    /// </summary>
    private void FillPrePrintedIndexes()
    {
        W3Vertices.Clear();
        PointF pf;

        pf = new PointF(375.0f, 183.0f);
        // The first Insert must be index 0 on the list emptied by Clear. Every later Insert uses
        // the next enum value, so the list grows in enum order.
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_CONTROLNUMBER), pf);

        // The four corners of each payer box are stored separately, and PrintFormData draws the
        // two diagonals to form the cross. The 941 corners (444, 281) and (468, 305) become (42.6,
        // 22.2) and (45.0, 24.6) mm: a cross over a 2.4 mm square.
        pf.X = 444.0f; pf.Y = 281.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPLEFT), pf);

        pf.X = 468.0f; pf.Y = 305.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMRIGHT), pf);

        pf.X = 468.0f; pf.Y = 281.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPRIGHT), pf);

        pf.X = 444.0f; pf.Y = 305.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMLEFT), pf);

        pf.X = 824.0f; pf.Y = 281.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPLEFT), pf);

        pf.X = 848.0f; pf.Y = 305.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMRIGHT), pf);

        pf.X = 848.0f; pf.Y = 281.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPRIGHT), pf);

        pf.X = 824.0f; pf.Y = 305.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMLEFT), pf);

        int nValue ;
        nValue = 160;
        pf.X = nValue; pf.Y = 438.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_TOTALNUMBEROFFORMSW2), pf);

        // Taking Y from an entry already inserted keeps the boxes of one form row on a single
        // line, so moving that entry moves its row partners too. This works only because the
        // referenced entry comes earlier in enum order.
        pf.X = 580.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_TOTALNUMBEROFFORMSW2)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_ESTABLISHMENTNUMBER), pf);

        pf.X = nValue; pf.Y = 521.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERIDENTIFICATIONNUMBER), pf);

        pf.X = nValue; pf.Y = 607.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERNAME), pf);

        pf.X = nValue; pf.Y = 683.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS1), pf);

        pf.X = nValue; pf.Y = 742.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS2), pf);

        pf.X = nValue; pf.Y = 801.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERCITY), pf);

        // City, state and zip get the same point, but PrintFormData draws the combined "city,
        // state zip" text only at the EMPLOYERCITY point.
        pf.X = nValue; pf.Y = 801.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATE), pf);

        pf.X = nValue; pf.Y = 801.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERZIP), pf);

        pf.X = nValue; pf.Y = 947.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_OTHEREIN), pf);

        pf.X = nValue; pf.Y = 1033.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_STATE), pf);

        pf.X = 306.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_STATE)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATEID), pf);

        pf.X = nValue; pf.Y = 1199.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON)])).X; pf.Y = 1284.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMAIL), pf);

        pf.X = 978.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON)])).Y;
        // Telephone and fax entries take their Y from the contact and email entries, so each phone
        // line prints level with its text field on the left.
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_AREACODE), pf);

        pf.X = 1082.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_ACTUALNUMBER), pf);

        pf.X = 978.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_EMAIL)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_AREACODE), pf);

        pf.X = 1082.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_EMAIL)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_ACTUALNUMBER), pf);

        pf.X = 985.0f; pf.Y = 438.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_WAGES), pf);

        pf.X = 1530.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 521.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD)])).X; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTAXWITHHELD), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 607.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_MEDICAREWAGES), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD)])).X; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_MEDICAREWAGES)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_MEDICARETAXWITHHELD), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 694.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTIPS), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD)])).X; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTIPS)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_ALLOCATEDTIPS), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 782.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_ADVANCEEICPAYMENT), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD)])).X; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_ADVANCEEICPAYMENT)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_DEPENDENTCAREBENEFITS), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 860.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_NONQUALIFIEDPLANS), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD)])).X; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_NONQUALIFIEDPLANS)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_DEFERREDCOMPENSATION), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 947.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FORTHIRDPARTYSICKPAYUSEONLY), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 1033.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_INCOMETAXWITHHELDBYPAYEROFTHIRDPARTYSICKPAY), pf);

        pf.X = 160.0f; pf.Y = 1122.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_STATEWAGES), pf);

        pf.X = 580.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_STATEWAGES)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_STATEINCOMETAX), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_STATEWAGES)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_LOCALWAGES), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD)])).X; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_STATEWAGES)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_LOCALINCOMETAX), pf);

        pf.X = 1308.0f; pf.Y = 274.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_NONE_APPLY), pf);

        pf.X = 1485.0f; pf.Y = 274.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_501C_NON_GOVT), pf);

        pf.X = 1308.0f; pf.Y = 360.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_NON_501C), pf);

        pf.X = 1485.0f; pf.Y = 360.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_501C), pf);

        pf.X = 1688.8922f; pf.Y = 360.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_FEDERAL_GOVT), pf);

        // Taking an offset of 18 (x direction) and 59 (y direction)
        // Then dividing everything by 10.00
        int nFullHeight = W3Vertices.Count;
        // The (18, 59) shift is applied before the division, so a raw value loses 1.8 mm on X and
        // 5.9 mm on Y once converted to millimetres.
        for(int i = 0; i < nFullHeight; i++) {
            PointF pfTemp = new PointF();
            pfTemp = ((PointF)(W3Vertices[i]));
            pfTemp.X -= 18.0f; pfTemp.Y -= 59.0f;
            W3Vertices[i] = pfTemp;
        }
        nFullHeight = W3Vertices.Count;
        for(int i = 0; i < nFullHeight; i++) {
            PointF pfTemp = (PointF)(W3Vertices[i]);
            pfTemp.X /= 10.0f; pfTemp.Y /= 10.0f;
            W3Vertices[i] = pfTemp;
        }

        // Final Processing
        double dInchesOffsetX_Mine = 0.00, dInchesOffsetY_Mine = 0.00;
        // An offset value that cannot be parsed, including an empty saved option, becomes 0 and
        // leaves the layout unshifted.
        try {
            dInchesOffsetX_Mine = Convert.ToDouble(m_w3PrintOptions.strHorizontalOffsetValue);
        } catch {
            dInchesOffsetX_Mine = 0.00;
        }
        try {
            dInchesOffsetY_Mine = Convert.ToDouble(m_w3PrintOptions.strVerticalOffsetValue);
        }
        catch {
            dInchesOffsetY_Mine = 0.00;
        }
        // Offsets are saved in inches and converted to millimetres for the millimetre page; 0.25
        // becomes 6.35.
        dInchesOffsetX_Mine *= 25.4;
        dInchesOffsetY_Mine *= 25.4;

        // Only the exact strings "Left" and "Up" make the offset negative.
        if(strHorizontalOffsetDirectionLeft == m_w3PrintOptions.strHorizontalOffsetDirection) {
            dInchesOffsetX_Mine *= -1;
        }
        if(strVerticalOffsetDirectionUp == m_w3PrintOptions.strVerticalOffsetDirection) {
            dInchesOffsetY_Mine *= -1;
        }

        nFullHeight = W3Vertices.Count;
        // The shift loop is skipped when both offsets are zero, which leaves the points unchanged.
        if(dInchesOffsetX_Mine != 0.00 || dInchesOffsetY_Mine != 0.00) {
            for(int i = 0; i < nFullHeight; i ++) {
                PointF pfTemp = new PointF();
                pfTemp = ((PointF)(W3Vertices[i]));
                pfTemp.X += (float)dInchesOffsetX_Mine;
                pfTemp.Y += (float)dInchesOffsetY_Mine;
                W3Vertices[i] = pfTemp;
            }
        }
    }

    /// <summary>
    /// Builds the coordinates for laser substitute paper, where the form image is printed as well.
    /// The raw values are only divided by 10, with no (18, 59) shift and no user offset. Printer
    /// and general offsets are applied afterwards by PrintPage. The two paper types differ in the
    /// control number, payer box and kind-of-employer positions.
    /// </summary>
    private void FillBlankIndexes()
    {
        W3Vertices.Clear();
        
        PointF pf = new PointF();
        if(strTypeOfPaperCompleteLaserSubstitute == m_w3PrintOptions.strTypeOfPaper) {
            pf.X = 425.0f; pf.Y = 185.0f;
            W3Vertices.Insert ((int)(W3_VERTICES.W3_VERTICES_CONTROLNUMBER), pf);

            pf.X = 402.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPLEFT), pf);

            pf.X = 426.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMRIGHT), pf);

            pf.X = 426.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPRIGHT), pf);

            pf.X = 402.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMLEFT), pf);

            pf.X = 784.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPLEFT), pf);

            pf.X = 808.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMRIGHT), pf);

            pf.X = 808.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPRIGHT), pf);

            pf.X = 784.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMLEFT), pf);
        }
        else {
            pf.X = 388.0f; pf.Y = 185.0f;
            W3Vertices.Insert ((int)(W3_VERTICES.W3_VERTICES_CONTROLNUMBER), pf);

            pf.X = 388.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPLEFT), pf);

            pf.X = 412.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMRIGHT), pf);

            pf.X = 412.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPRIGHT), pf);

            pf.X = 388.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMLEFT), pf);

            pf.X = 795.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPLEFT), pf);

            pf.X = 819.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMRIGHT), pf);

            pf.X = 819.0f; pf.Y = 274.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPRIGHT), pf);

            pf.X = 795.0f; pf.Y = 298.0f;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMLEFT), pf);
        }

        int nValue ;
        nValue = 160;
        pf.X = nValue; pf.Y = 440.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_TOTALNUMBEROFFORMSW2), pf);

        pf.X = 580.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_TOTALNUMBEROFFORMSW2)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_ESTABLISHMENTNUMBER), pf);

        pf.X = nValue; pf.Y = 520.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERIDENTIFICATIONNUMBER), pf);

        pf.X = nValue; pf.Y = 610.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERNAME), pf);

        pf.X = nValue; pf.Y = 683.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS1), pf);

        pf.X = nValue; pf.Y = 742.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS2), pf);

        pf.X = nValue; pf.Y = 801.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERCITY), pf);

        pf.X = nValue; pf.Y = 801.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATE), pf);

        pf.X = nValue; pf.Y = 801.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERZIP), pf);

        pf.X = nValue; pf.Y = 942.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_OTHEREIN), pf);

        pf.X = nValue; pf.Y = 1028.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_STATE), pf);

        pf.X = 280.0f; pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_STATE)])).Y;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATEID), pf);

        // The contact column starts 20 units left of the shared left column, at 140, or 14.0 mm
        // after the division.
        pf.X = nValue - 20; pf.Y = 1190.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON), pf);

        pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON)])).X; pf.Y = 1275.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_EMAIL), pf);

        pf.X = 982.0f; 
        // Adds 8 - 1.00f, that is 7 units, so the phone area code sits 0.7 mm lower than its
        // contact line. With contact Y at 1190 it ends at 1197, or 119.7 mm.
        pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON)])).Y + 
            8-1.00f
            ;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_AREACODE), pf);

        pf.X = 1082.0f; 
        pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON)])).Y + 
            8-1.00f
            ;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_ACTUALNUMBER), pf);

        pf.X = 982.0f; 
        pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_EMAIL)])).Y + 
            8-1.00f
            ;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_AREACODE), pf);

        pf.X = 1082.0f; 
        pf.Y = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_EMAIL)])).Y + 
            8-1.00f
            ;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_ACTUALNUMBER), pf);

        pf.X = 985.0f; pf.Y = 440.0f;
        W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_WAGES), pf);

		pf.X = 1530.0f; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES)    ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD), pf);

		pf.X = ((PointF)(W3Vertices[(int)(W3_VERTICES.W3_VERTICES_WAGES)])).X; pf.Y = 520.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ])).X; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTAXWITHHELD), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES)  ])).X; pf.Y = 610.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_MEDICAREWAGES), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ])).X; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_MEDICAREWAGES) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_MEDICARETAXWITHHELD), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES)   ])).X; pf.Y = 688.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTIPS), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ])).X; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTIPS) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_ALLOCATEDTIPS), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES)    ])).X; pf.Y = 776.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_ADVANCEEICPAYMENT), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ])).X; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_ADVANCEEICPAYMENT) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_DEPENDENTCAREBENEFITS), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES)    ])).X; pf.Y = 860.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_NONQUALIFIEDPLANS), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ])).X; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_NONQUALIFIEDPLANS) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_DEFERREDCOMPENSATION), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES)    ])).X; pf.Y = 942.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_FORTHIRDPARTYSICKPAYUSEONLY), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES) ])).X; pf.Y = 1028.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_INCOMETAXWITHHELDBYPAYEROFTHIRDPARTYSICKPAY), pf);

		pf.X = 160.0f; pf.Y = 1110.0f;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_STATEWAGES), pf);

		pf.X = 580.0f; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATEWAGES) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_STATEINCOMETAX), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES)    ])).X; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATEWAGES) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_LOCALWAGES), pf);

		pf.X = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ])).X; pf.Y = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATEWAGES) ])).Y;
		W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_LOCALINCOMETAX), pf);

        // The kind-of-employer box positions depend on the paper type. For laser paper the "None
        // apply" box is at (1279.0631, 268), or about (127.9, 26.8) mm after division.
        if(strTypeOfPaperCompleteLaserSubstitute == m_w3PrintOptions.strTypeOfPaper) {
            int nY, nY2;
            nY = 268; nY2 = 354;
            pf.X = 1279.0631f; pf.Y = nY;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_NONE_APPLY), pf);

            pf.X = 1454.1218f; pf.Y = nY;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_501C_NON_GOVT), pf);

            pf.X = 1279.0631f; pf.Y = nY2;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_NON_501C), pf);

            pf.X = 1454.1218f; pf.Y = nY2;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_501C), pf);

            pf.X = 1654.1218f; pf.Y = nY2;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_FEDERAL_GOVT), pf);
        }
        else {
            int nY, nY2;
            nY = 274; nY2 = 366;
            pf.X = 1284.4617f; pf.Y = nY;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_NONE_APPLY), pf);

            pf.X = 1463.6224f; pf.Y = nY;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_501C_NON_GOVT), pf);

            pf.X = 1284.4617f; pf.Y = nY2;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_NON_501C), pf);

            pf.X = 1463.6224f; pf.Y = nY2;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_501C), pf);

            pf.X = 1668.463f; pf.Y = nY2;
            W3Vertices.Insert((int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_FEDERAL_GOVT), pf);
        }

        // Dividing everything by 10.00
        int nFullHeight = W3Vertices.Count;
        // Unlike the preformatted table, no shift and no user offset follow this division. Any
        // further movement comes from CompensateForPrinterPhysicalOffset and
        // AddGeneralOffsetToBlackLaserForms.
        for(int i = 0; i < nFullHeight; i++) {
            PointF pfTemp = new PointF();
            pfTemp = ((PointF)(W3Vertices[i]));
            pfTemp.X /= 10.0f; pfTemp.Y /= 10.0f;
            W3Vertices[i] = pfTemp;
        }
    }

    /// <summary>
    /// Opens the period chooser with the quarter controls hidden and, on OK, stores the chosen year
    /// and reloads every value. The quarter it returns is ignored, and the designer creates this
    /// button hidden.
    /// </summary>
    private void button_ChangeYear_Click(object sender, System.EventArgs e)
    {
        int nQuarterInit = 1;
		Forms_ChoosePeriod frm = new Forms_ChoosePeriod(m_nCurrentYear, nQuarterInit);
        frm.Text = "Choose Year";
        frm.flatComboBox_Quarter.Visible = false;
        frm.label_Quarter.Visible = false;

        if(DialogResult.OK == frm.ShowDialog()) {
            frm.GetYearQuarter(ref m_nCurrentYear, ref nQuarterInit);
            FillFields();
        }
    }


    /// <summary>
    /// For preformatted paper the coordinates are rebuilt at the start of every job, so options
    /// changed in the dialog take effect. The laser path rebuilds them per page instead, inside
    /// PrintPage.
    /// </summary>
    private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        if(strTypeOfPaperPreformatted == m_w3PrintOptions.strTypeOfPaper) {
            FillPrePrintedIndexes();
        }
    }

    /// <summary>
    /// Emptying the list means a later job that did not rebuild the coordinates would fail on its
    /// first index. BeginPrint and PrintPage rebuild them for the two paper types.
    /// </summary>
    private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        W3Vertices.Clear();
    }

    /// <summary>
    /// Draws the single page; HasMorePages is never set, so the job ends after one call. For laser
    /// paper, printer offsets are read first, then the coordinates are built, corrected and
    /// shifted, and then the form image is drawn. The mark text and form data are drawn over it,
    /// and the original PageUnit is restored.
    /// </summary>
    private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        // Work in millimeters while printing the page
        GraphicsUnit gu = e.Graphics.PageUnit;
        e.Graphics.PageUnit = GraphicsUnit.Millimeter;
        // Mono's libgdiplus puts text at device points whatever the PageUnit: millimetres by a scale instead.
        if (Type.GetType("Mono.Runtime") != null) { e.Graphics.PageUnit = GraphicsUnit.Point; e.Graphics.ResetTransform(); e.Graphics.ScaleTransform(72 / 25.4F, 72 / 25.4F); }

        // The order matters here. ReadPrinterProperties supplies the offsets
        // CompensateForPrinterPhysicalOffset subtracts. FillBlankIndexes must come before both
        // adjustment steps because it clears and rebuilds the list they change.
        if(strTypeOfPaperCompleteLaserSubstitute == m_w3PrintOptions.strTypeOfPaper) {
            ReadPrinterProperties(e);
            FillBlankIndexes();
            CompensateForPrinterPhysicalOffset();
            AddGeneralOffsetToBlackLaserForms();
            PrintBlankFormBlackLaserW3(e);
        }

        // The demo draws "DEMO" across the page; a licensed copy draws the fixed year text through
        // the same call.
        if(ApplicationLicense.IsDemoVersion()) {
            ApplicationLicense.DrawDemoWord(e, this, "DEMO");
        }
        else {
            ApplicationLicense.DrawDemoWord(e, this, "2012");
        }

        PrintFormData(e);
        e.Graphics.PageUnit = gu;
    }

    private void PrintFormData_ForPrintTesting(System.Drawing.Printing.PrintPageEventArgs e)
    {
        FillFields();

        string strOutput = "Sample Text";
	    Font pf = null;
        if(strTypeOfPaperPreformatted == m_w3PrintOptions.strTypeOfPaper) {
		    pf = new Font("Courier New", 12 * 25.4F / 72, GraphicsUnit.World);
        }
        else {
		    pf = new Font("Courier New", 10 * 25.4F / 72, GraphicsUnit.World);
        }
	    SolidBrush sb = new SolidBrush(System.Drawing.Color.Black);
	    StringFormat drawFormat = new StringFormat();
        PointF pfOutput;
        PointF pfOutput2;


        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_CONTROLNUMBER) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        Brush brushOfBlack = new SolidBrush(System.Drawing.Color.Black);
        Pen penOfBlack = new Pen(brushOfBlack, 0.5f);
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPLEFT) ]));
        pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMRIGHT) ]));
        e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPRIGHT) ]));
        pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMLEFT) ]));
        e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);

        if(true == m_FormData.CompanyW3Info.bIsPayer944Checked) {
            pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPLEFT) ]));
            pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMRIGHT) ]));
            e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);

            pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPRIGHT) ]));
            pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMLEFT) ]));
            e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);
        }

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_TOTALNUMBEROFFORMSW2) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_ESTABLISHMENTNUMBER) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERIDENTIFICATIONNUMBER) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);
        
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERNAME) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS1) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS2) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

		strOutput = m_FormData.EmployerInfo.strEmployerCity;
        strOutput += ", ";
		strOutput += m_FormData.EmployerInfo.strEmployerState;
        strOutput += " ";
		strOutput += m_FormData.EmployerInfo.strEmployerZip;
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERCITY) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_OTHEREIN) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATE) ]));
        strOutput = "11";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATEID) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMAIL) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        string strTelephoneAreaCode = "";
        string strTelephoneActulaNumber = "";
        string strInput = m_FormData.EmployerInfo.strTelephoneNumber;
        ParsePhoneNumber(strInput, out strTelephoneAreaCode, out strTelephoneActulaNumber);
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_AREACODE) ]));
        strOutput = "11";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_ACTUALNUMBER) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        string strFaxAreaCode = "";
        string strFaxActulaNumber = "";
        strInput = m_FormData.EmployerInfo.strFaxNumber;
        ParsePhoneNumber(strInput, out strFaxAreaCode, out strFaxActulaNumber);
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_AREACODE) ]));
        strOutput = "11";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_ACTUALNUMBER) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTAXWITHHELD) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_MEDICAREWAGES) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_MEDICARETAXWITHHELD) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTIPS) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_ALLOCATEDTIPS) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_ADVANCEEICPAYMENT) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_DEPENDENTCAREBENEFITS) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_NONQUALIFIEDPLANS) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_DEFERREDCOMPENSATION) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FORTHIRDPARTYSICKPAYUSEONLY) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_INCOMETAXWITHHELDBYPAYEROFTHIRDPARTYSICKPAY) ]));
        strOutput = "111111";
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATEWAGES) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATEINCOMETAX) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_LOCALWAGES) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_LOCALINCOMETAX) ]));
        strOutput = "111111";
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);
    }

    /// <summary>
    /// Draws every W-3 value at its coordinate. FillFields runs first, so printed totals come from
    /// the controls at print time. Fonts use World units, which are millimetres here. 12 points on
    /// preformatted paper is 12 × 25.4 / 72 ≈ 4.23 mm high, and 10 points on laser paper is ≈ 3.53
    /// mm.
    /// </summary>
    private void PrintFormData(System.Drawing.Printing.PrintPageEventArgs e)
    {
        FillFields();

        string strOutput = "Sample Text";
	    Font pf = null;
        if(strTypeOfPaperPreformatted == m_w3PrintOptions.strTypeOfPaper) {
		    pf = new Font("Courier New", 12 * 25.4F / 72, GraphicsUnit.World);
        }
        else {
		    pf = new Font("Courier New", 10 * 25.4F / 72, GraphicsUnit.World);
        }
	    SolidBrush sb = new SolidBrush(System.Drawing.Color.Black);
	    StringFormat drawFormat = new StringFormat();
        PointF pfOutput;
        PointF pfOutput2;


        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_CONTROLNUMBER) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strControlNumber, nMaxControlNumberPrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        Brush brushOfBlack = new SolidBrush(System.Drawing.Color.Black);
        Pen penOfBlack = new Pen(brushOfBlack, 0.5f);
        Font pf2 = null;
        if(strTypeOfPaperCompleteLaserSubstitute == m_w3PrintOptions.strTypeOfPaper) {
            pf2 = new Font("Arial", 10 * 25.4F / 72, GraphicsUnit.World);
        }
        else {
            pf2 = new Font("Arial", 10 * 25.4F / 72, GraphicsUnit.World);
        }

		// The kind-of-employer X is always drawn, in Arial. An unmatched short id falls to the
		// default and marks "None apply".
		strOutput = "X";

        switch(m_strKindOfEmployerShort) {
            case strKindOfEmployer_NonApply_Short:
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_NONE_APPLY) ]));
                break;
            case strKindOfEmployer_501cNonGovt_Short:
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_501C_NON_GOVT) ]));
                break;
            case strKindOfEmployer_StateLocalNon501c_Short:
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_NON_501C) ]));
                break;
            case strKindOfEmployer_StateLocal501c_Short:
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_STATE_LOCAL_501C) ]));
                break;
            case strKindOfEmployer_FedGov_Short:
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_FEDERAL_GOVT) ]));
                break;
            default:
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KIND_OF_EMPLOYER_NONE_APPLY) ]));
                break;
        }
        
        e.Graphics.DrawString(strOutput, pf2, sb, pfOutput.X, pfOutput.Y, drawFormat);

        // Crosses go only into boxes whose flag is set, and only when the user has not asked to
        // leave kind of payer empty. Each cross is two diagonal lines, a 0.5 mm pen, between
        // opposite corners of the box.
        if(false == m_bLeaveKindOfPayerEmpty) {
            if(true == m_FormData.CompanyW3Info.bIsPayer941Checked) {
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPLEFT) ]));
                pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMRIGHT) ]));
                e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);

                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_TOPRIGHT) ]));
                pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_941BOX_BOTTOMLEFT) ]));
                e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);
            }

            if(true == m_FormData.CompanyW3Info.bIsPayer944Checked) {
                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPLEFT) ]));
                pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMRIGHT) ]));
                e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);

                pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_TOPRIGHT) ]));
                pfOutput2 = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_KINDOFPAYER_944BOX_BOTTOMLEFT) ]));
                e.Graphics.DrawLine(penOfBlack, pfOutput, pfOutput2);
            }
        }


        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_TOTALNUMBEROFFORMSW2) ]));
        strOutput = m_FormData.CalculatedInfo.nTotalW2Forms.ToString();
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_ESTABLISHMENTNUMBER) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strEstablishmentNumber, nMaxControlNumberPrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERIDENTIFICATIONNUMBER) ]));
        strOutput = 
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerIdentificationNumber, nMaxEmployerNamePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);
        
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERNAME) ]));
        strOutput = 
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerName, nMaxEmployerNamePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS1) ]));
        strOutput = 
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerAddress1, nMaxEmployerNamePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERADDRESS2) ]));
        strOutput = 
            MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerAddress2, nMaxEmployerNamePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

		// The combined "city, state zip" text is capped at 32 characters and drawn at the city
		// point, as in preview.
		strOutput = m_FormData.EmployerInfo.strEmployerCity;
        strOutput += ", ";
		strOutput += m_FormData.EmployerInfo.strEmployerState;
        strOutput += " ";
		strOutput += m_FormData.EmployerInfo.strEmployerZip;
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERCITY) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(strOutput, nMaxEmployerCityStateZipPrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_OTHEREIN) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strOtherEinUsedThisYear, nMaxEmployerNamePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        // The State box prints the Box 15 value from the print options, capped at 3 characters,
        // rather than the company record's state.
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATE) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(m_strCurrentBox15StateValue, nMaxStatePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATEID) ]));
		// A Box 15 value of exactly "X" blanks the employer state ID, while the "X" itself still
		// prints in the State box.
		if("X" == m_strCurrentBox15StateValue) {
			strOutput = "";
		}
		else {
			strOutput = MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmployerStateId, nMaxEmployerStateIdPrintingLength);
		}
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strContactPerson, nMaxEmployerNamePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMAIL) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(m_FormData.EmployerInfo.strEmailAddress, nMaxEmployerNamePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        string strTelephoneAreaCode = "";
        string strTelephoneActulaNumber = "";
        string strInput = m_FormData.EmployerInfo.strTelephoneNumber;
        // The phone and fax are split by position, as in preview. A number shorter than 7
        // characters prints only its area code.
        ParsePhoneNumber(strInput, out strTelephoneAreaCode, out strTelephoneActulaNumber);
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_AREACODE) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(strTelephoneAreaCode, nMaxPhoneAreaCodePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_TELEPHONENUMBER_ACTUALNUMBER) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(strTelephoneActulaNumber, nMaxPhoneNumberPrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        string strFaxAreaCode = "";
        string strFaxActulaNumber = "";
        strInput = m_FormData.EmployerInfo.strFaxNumber;
        ParsePhoneNumber(strInput, out strFaxAreaCode, out strFaxActulaNumber);
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_AREACODE) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(strFaxAreaCode, nMaxPhoneAreaCodePrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FAXNUMBER_ACTUALNUMBER) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(strFaxActulaNumber, nMaxPhoneNumberPrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        // A money total whose formatted text is exactly "0.00" is printed as blank instead.
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalWages.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalFederalIncomeTax.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalSocialSecurityWages.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTAXWITHHELD) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalSocialSecurityTax.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_MEDICAREWAGES) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalMedicareWages.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_MEDICARETAXWITHHELD) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalMedicareTax.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTIPS) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalSocialSecurityTips.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_ALLOCATEDTIPS) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalAllocatedTips.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_DEPENDENTCAREBENEFITS) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalDepedentCareBenefits.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_NONQUALIFIEDPLANS) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalNonqualifiedPlans.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_DEFERREDCOMPENSATION) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalDeferredCompensation.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        // Both third-party sick pay fields are always empty after ReadCompanyW3Info, so these
        // boxes print blank.
        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FORTHIRDPARTYSICKPAYUSEONLY) ]));
        strOutput = MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strThirdPartySickPay, nMaxThirdPartySickPayPrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_INCOMETAXWITHHELDBYPAYEROFTHIRDPARTYSICKPAY) ]));
        strOutput = 
            MyUtilities.LimitStringCharactersNumber(m_FormData.CompanyW3Info.strIncomeTaxWithheldByPayerOfThirdPartySickPay, 
                nMaxThirdPartySickPayPrintingLength);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATEWAGES) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dTotalStateWages.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_STATEINCOMETAX) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dToalStateIncomeTax.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_LOCALWAGES) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dLocalWages.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);

        pfOutput = ((PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_LOCALINCOMETAX) ]));
        strOutput = MyUtilities.UniformDoubleFormat(m_FormData.CalculatedInfo.dLocalIncomeTax.ToString());
        ReplaceZeroNumberWithBlankWhenPrinting(ref strOutput);
        e.Graphics.DrawString(strOutput, pf, sb, pfOutput.X, pfOutput.Y, drawFormat);
    }

    /// <summary>
    /// The printing Graphics origin sits at the printable area's corner, not at the paper edge, so
    /// each point is moved back by the printer's physical offset. With an offset of 100 pixels at
    /// 600 dpi, about 4.23 mm is subtracted.
    /// </summary>
    private void CompensateForPrinterPhysicalOffset()
    {
		// Subtracting the printer's physical offset from the data
        int nFullHeight = W3Vertices.Count;
		double dInchesOffsetX_Printer = m_dPrinterLogicalOffsetXInMilliMeter;
		double dInchesOffsetY_Printer = m_dPrinterLogicalOffsetYInMilliMeter;
		for(int i = 0; i < nFullHeight; i ++) {
			PointF pfTemp = (PointF)(W3Vertices[i]);
			pfTemp.X -= (float)dInchesOffsetX_Printer;
			pfTemp.Y -= (float)dInchesOffsetY_Printer;
			W3Vertices[i] = pfTemp;
		}
    }

    /// <summary>
    /// Shifts every laser point by a fixed amount first. Then a few single fields get a small extra
    /// nudge. The field nudges are in tenths of a centimetre multiplied by 10, so they come out in
    /// millimetres.
    /// </summary>
    private void AddGeneralOffsetToBlackLaserForms()
    {
        PointF pfTemp;
        double dOffsetX_Mine = 0.12;
        double dOffsetY_Mine = 0.06;
        int nFullHeight = W3Vertices.Count;
        // 0.12 and 0.06 inches become 3.048 mm right and 1.524 mm up (the Y is subtracted) for
        // every point.
        dOffsetX_Mine *= 25.4;
        dOffsetY_Mine *= 25.4;
        for(int i = 0; i < nFullHeight; i ++) {
            pfTemp = (PointF)(W3Vertices[i]);
            pfTemp.X += (float)dOffsetX_Mine;
            pfTemp.Y -= (float)dOffsetY_Mine;
            W3Vertices[i] = pfTemp;
        }

        // The employer state ID moves 2 mm further right; the contact and email lines below move 1
        // mm down.
        dOffsetX_Mine = 0.2;
        dOffsetY_Mine = 0.0;
        dOffsetX_Mine *= 10;
        dOffsetY_Mine *= 10;
        pfTemp = (PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATEID) ]);
        pfTemp.X += (float)dOffsetX_Mine;
        pfTemp.Y += (float)dOffsetY_Mine;
        W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMPLOYERSTATEID) ] = pfTemp;

        dOffsetX_Mine = 0.0;
        dOffsetY_Mine = 0.1;
        dOffsetX_Mine *= 10;
        dOffsetY_Mine *= 10;
        pfTemp = (PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON) ]);
        pfTemp.X += (float)dOffsetX_Mine;
        pfTemp.Y += (float)dOffsetY_Mine;
        W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_CONTACTPERSON) ] = pfTemp;

        dOffsetX_Mine = 0.0;
        dOffsetY_Mine = 0.1;
        dOffsetX_Mine *= 10;
        dOffsetY_Mine *= 10;
        pfTemp = (PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMAIL) ]);
        pfTemp.X += (float)dOffsetX_Mine;
        pfTemp.Y += (float)dOffsetY_Mine;
        W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_EMAIL) ] = pfTemp;

        // The same -1 mm Y shift is applied to the wages, federal tax, Social Security wages and
        // Social Security tax entries, raising them by 1 mm.
        dOffsetX_Mine = 0.0;
        dOffsetY_Mine = -0.1;
        dOffsetX_Mine *= 10;
        dOffsetY_Mine *= 10;
        pfTemp = (PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES) ]);
        pfTemp.X += (float)dOffsetX_Mine;
        pfTemp.Y += (float)dOffsetY_Mine;
        W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_WAGES) ] = pfTemp;

        pfTemp = (PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ]);
        pfTemp.X += (float)dOffsetX_Mine;
        pfTemp.Y += (float)dOffsetY_Mine;
        W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_FEDERALINCOMETAXWITHHELD) ] = pfTemp;

        pfTemp = (PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES) ]);
        pfTemp.X += (float)dOffsetX_Mine;
        pfTemp.Y += (float)dOffsetY_Mine;
        W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYWAGES) ] = pfTemp;

        pfTemp = (PointF)(W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTAXWITHHELD) ]);
        pfTemp.X += (float)dOffsetX_Mine;
        pfTemp.Y += (float)dOffsetY_Mine;
        W3Vertices[ (int)(W3_VERTICES.W3_VERTICES_SOCIALSECURITYTAXWITHHELD) ] = pfTemp;
    }

    /// <summary>
    /// Draws the background form image for laser paper. The image is placed half an inch in from
    /// the paper edge, less a form margin and less the printer's physical offset. It is drawn at
    /// 198.12 × 266.7 mm (7.8 × 10.5 in).
    /// </summary>
    private void PrintBlankFormBlackLaserW3(System.Drawing.Printing.PrintPageEventArgs e)
    {
		// Subtracting the printer's physical offset from the image position
		double dInchesOffsetX_Printer = m_dPrinterLogicalOffsetXInMilliMeter;
		double dInchesOffsetY_Printer = m_dPrinterLogicalOffsetYInMilliMeter;

        double dInchesOffsetX = 0.50;
        double dInchesOffsetY = 0.50;
        dInchesOffsetX *= 25.4;
        dInchesOffsetY *= 25.4;

        double dPointsOffsetFromOriginalFormX = 3.4125;
        double dPointsOffsetFromOriginalFormY = 4.2625;
        // With a 4.23 mm printer offset, X = 12.7 − 3.4125 − 4.23 ≈ 5.06 mm and Y = 12.7 − 4.2625
        // − 4.23 ≈ 4.21 mm. Only with a larger offset does a position turn negative.
        float fX = (float)(dInchesOffsetX - dPointsOffsetFromOriginalFormX - dInchesOffsetX_Printer);
        float fY = (float)(dInchesOffsetY - dPointsOffsetFromOriginalFormY - dInchesOffsetY_Printer);
        // A negative position is clamped to 0, so the image starts at the printable corner rather
        // than off the page. In that case the data points, which are not clamped, no longer move
        // with it.
        if(fX < 0) {
            fX = 0;
        }
        if(fY < 0) {
            fY = 0;
        }
        RectangleF rfTemp1 = new RectangleF();
        rfTemp1.Width = 198.12f;    rfTemp1.Height = 266.7f;
        rfTemp1.X = fX;             rfTemp1.Y = fY;
        e.Graphics.DrawImage(pictureBox_FormW3_CopyA.Image, rfTemp1);
    }

    /// <summary>
    /// GDI reports the printer's physical offset in device pixels and the resolution in pixels per
    /// inch. Dividing them gives inches, and ×25.4 gives millimetres; 100 pixels at 600 dpi gives
    /// 0.1667 in, or 4.23 mm. The HDC is released before returning, since the Graphics cannot draw
    /// while its HDC is held.
    /// </summary>
    private void ReadPrinterProperties(System.Drawing.Printing.PrintPageEventArgs e)
    {
        // Reads the printer's physical offset and converts it to millimeters
        IntPtr hDC = new IntPtr();
        hDC = e.Graphics.GetHdc();
        int nY = GetDeviceCaps(hDC, PHYSICALOFFSETY);
        int nX = GetDeviceCaps(hDC, PHYSICALOFFSETX);
        int nYRes = GetDeviceCaps(hDC, LOGPIXELSY);
        int nXRes = GetDeviceCaps(hDC, LOGPIXELSX);
        double dOffsetX, dOffsetY;
        dOffsetX = (double)(nX) / (double)(nXRes);
        dOffsetY = (double)(nY) / (double)(nYRes);
        dOffsetX *= 25.4;
        dOffsetY *= 25.4;

        m_dPrinterLogicalOffsetXInMilliMeter = dOffsetX;
        m_dPrinterLogicalOffsetYInMilliMeter = dOffsetY;
        e.Graphics.ReleaseHdc(hDC);
    }

    /// <summary>
    /// Only the exact text "0.00" is blanked; any other formatting of zero prints as it is.
    /// </summary>
    private void ReplaceZeroNumberWithBlankWhenPrinting(ref string strInput)
    {
        if("0.00" == strInput) {
            strInput = "";
        }
    }

    /// <summary>
    /// Shows the unapproved employees in a modal blank-forms report. The W-2 form's static helpers
    /// build and style the grid table from the list, and the dialog is centred over the main form
    /// before it opens.
    /// </summary>
    private void HandleUnapprovedEmployeesCase(ArrayList arrUnApprovedEmployees)
    {
		Forms_W2_Form_BlankFormsReport frmBlankForms =
			new Forms_W2_Form_BlankFormsReport(strFormNotApprovedWarningFullMessage, false, false, true);
		DataTable tblBlankEmployees = new DataTable("EmployeesInfo");
		Forms_W2_Form.CreateBlankW2EmployeesTable(arrUnApprovedEmployees, ref tblBlankEmployees);
		Forms_W2_Form.SetBlankW2EmployeesDataGridStyle(frmBlankForms.dataGridBlankW2Employees, tblBlankEmployees);
		MyUtilities.CenterChildFormWithinParent(frmBlankForms, m_frmMain);
		frmBlankForms.ShowDialog();
    }
}
}
