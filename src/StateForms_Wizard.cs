/*
 * Declares the fields, constants, events, constructor and disposal for a multi-page Windows Forms
 * wizard that reports state taxes for a selected state, quarter and tax type. Text constants
 * supply page titles, warnings and validation messages. Parallel sets of names, captions and
 * widths describe the employees table columns. Four events with synchronized accessors let the
 * hosting code supply the employee list, generate files, fill reports and provide instructions.
 * Arrays of WizardPage values fix the order of pages for each reporting method. The constructor
 * builds the designer controls first, then stores the caller's mode, notes and lists and sets up
 * per-control validation messages for the transmitter page.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.XtraReports;
using DevExpress.XtraPrinting;


namespace PayrollMate
{
	public partial class StateForms_Wizard : Form
	{
		#region Private Consts
		
		// Form Constants
		private const string strEvalLableOnForms = "EVAL";
		/// <summary>
		/// Note text that ends with two newlines, so any text appended after it starts after one
		/// blank line.
		/// </summary>
		private const string strEmployeeListIncompleteNote = "Since the “State Tax Reporting” option is not enabled, only one employee is shown in this table. The rest of the names are omitted.\n\n";
		private const string strUploadInstructionsHidden = "This is a demo version of Payroll Mate, instructions are only available in the full version.\n\n";
		/// <summary>
		/// Generic message text for failures that have no more specific wording here.
		/// </summary>
		private const string strMyDefaultExceptionMessage = "Internal Error";
		/// <summary>
		/// Zero amount written with two decimal places, in the same format the grid's money columns
		/// use.
		/// </summary>
		private const string strBlankNumber = "0.00";

		// Title pages constants
		private const string strPageTitleWelcomeStart = "Welcome to the \"";
		/// <summary>
		/// The title is built as start, wizard function and end, giving for example: Welcome to the
		/// "New Company" Wizard!
		/// </summary>
		private const string strPageTitleWelcomeEnd = "\" Wizard!";
		private const string strWizardFunctionNew = "New Company";
		/// <summary>
		/// Pairs with strWizardFunctionNew; the two values tell the creating and the modifying
		/// forms of the wizard apart in page titles.
		/// </summary>
		private const string strWizardFunctionEdit = "Modify Company";

		// Welcome page constants
		private const string strWelcomePageLabelNew = "This wizard will guide you through the process of state tax(s) reporting.";
		/// <summary>
		/// Holds the same text as strWelcomePageLabelNew, so both modes show the same welcome
		/// sentence.
		/// </summary>
		private const string strWelcomePageLabelEdit = "This wizard will guide you through the process of state tax(s) reporting.";

		// Close message constants
		private const string strCloseWarningMessage = "Are you sure you want to cancel?";
		/// <summary>
		/// Caption of the cancel confirmation box that is paired with strCloseWarningMessage.
		/// </summary>
		private const string strCloseWarningCaption = "Company Wizard";

		// Mask validation constants
		private const string strInvalidCompanyName = "Invalid Company Name!";

		/// <summary>
		/// Five characters, the length of a ZIP code without its four-digit extension.
		/// </summary>
		private const int nZipCodeShortLength = 5;

		/// <summary>
		/// Page size for employee listings; at 20 per page, 45 employees would take two full pages
		/// and a third page holding 5.
		/// </summary>
		private const int nEmployeesPerPage = 20;

		#region Wait Page constants

		// Soft Validation Error Messages
		private const string strTransmitterNameError = "Value can't be empty!";
		/// <summary>
		/// Each message here is paired with a transmitter-page control in the constructor's
		/// m_arrControlsErrors. Masked inputs (EIN, ZIP code, telephone) get "Invalid Value!", and
		/// plain text boxes get "Value can't be empty!".
		/// </summary>
		private const string strTransmitterEINError = "Invalid Value!";
		private const string strTransmitterAddressError = "Value can't be empty!";
		private const string strTransmitterCityError = "Value can't be empty!";
		private const string strTransmitterZipCodeError = "Invalid Value!";
		private const string strTransmitterContactNameError = "Value can't be empty!";
		/// <summary>
		/// Only the main telephone box has a message; the extension box at 417 has no entry in
		/// m_arrControlsErrors.
		/// </summary>
		private const string strTransmitterTelephoneError = "Invalid Value!";

		#endregion

		// Warning Messages Captions
		private const string strGeneralWarningCaption = "Attention";

		// Warnings Messages On cleawp
		private const string strNoEmployeesSelectedMessage = "You did not select any employees.";
		/// <summary>
		/// Warning text shown under strGeneralWarningCaption when a chosen output path is not
		/// usable.
		/// </summary>
		private const string strInvalidPathMessage = "Please make sure to select a valid file path.";
		/// <summary>
		/// Refers to the red icons that errorProvider1 draws beside transmitter-page controls that
		/// fail validation.
		/// </summary>
		private const string strTransmitterPageErrorMsg = "Please fix the errors marked by the red icon before you can proceed.";

		#region ListView Columns constants
		// Column Names
		private const string strColumnInternalName = "ColumnInternalProperty";

		// Employees Table
		private const string strEmployeesTableName = "EmployeesTable";
		/// <summary>
		/// Column names of the employees DataTable. Every column has a name constant, and most also
		/// have a matching caption and width constant with the same suffix, so adding a column
		/// means adding all three together.
		/// </summary>
		private const string strEmployeesTable_ColumnName_Id = "EmployeeId";
		/// <summary>
		/// Column holding each row's position in the employee ArrayList, which links a grid row
		/// back to its source object.
		/// </summary>
		private const string strEmployeesTable_ColumnName_ArrayIndex = "EmployeesArrayIndex";
		/// <summary>
		/// Boolean column behind the selection check box; Select All and Select None act on this
		/// value.
		/// </summary>
		private const string strEmployeesTable_ColumnName_Checked = "IsChecked";
		private const string strEmployeesTable_ColumnName_EmployeeName = "EmployeeName";
		private const string strEmployeesTable_ColumnName_SSN = "SSN";
		private const string strEmployeesTable_ColumnName_UITotalWages = "UITotalWages";
		private const string strEmployeesTable_ColumnName_UITaxableWages = "UITaxableWages";
		private const string strEmployeesTable_ColumnName_WithholdingTaxableWages = "WithholdingTaxableWages";
		/// <summary>
		/// The tax column's name is "WithholdingTax", while its caption at 107 is only "Tax".
		/// </summary>
		private const string strEmployeesTable_ColumnName_WithholdingTax = "WithholdingTax";
		
		private const string strEmployeesTable_ColumnName_FirstName = "FirstName";
		private const string strEmployeesTable_ColumnName_MiddleName = "MiddleName";
		private const string strEmployeesTable_ColumnName_LastName = "LastName";

		/// <summary>
		/// Local withholding columns with their own names, kept apart from the state withholding
		/// columns.
		/// </summary>
		private const string strEmployeesTable_ColumnName_Withholding_NYC_Tax = "NYCTax";
		private const string strEmployeesTable_ColumnName_Withholding_Yonkers_Tax = "YonkersTax";

		private const string strEmployeesTable_ColumnName_SDITaxableWages = "SDITaxableWages";

		private const string strEmployeesTable_ColumnName_NY_AnnualGrossWages = "NYAnnualGrossWages";
		/// <summary>
		/// Yearly totals whose names carry a NY prefix, kept separate from the quarterly wage
		/// columns.
		/// </summary>
		private const string strEmployeesTable_ColumnName_NY_AnnualTotalTaxWithheld = "NYAnnualTotalTaxWithheld";

		// Employees Table
		private const string strEmployeesTable_ColumnCaption_Id = "";
		/// <summary>
		/// Empty captions for the Id, array-index and check-box columns, which carry data or a
		/// check mark and need no header text.
		/// </summary>
		private const string strEmployeesTable_ColumnCaption_ArrayIndex = "";
		private const string strEmployeesTable_ColumnCaption_Checked = "";
		private const string strEmployeesTable_ColumnCaption_EmployeeName = "Full Name";
		/// <summary>
		/// Header shown for the SSN column; it differs from the column name "SSN" at 77.
		/// </summary>
		private const string strEmployeesTable_ColumnCaption_SSN = "SSNumber";

		
		/// <summary>
		/// Both the unemployment-insurance and the withholding taxable-wage columns are captioned
		/// "Taxable Wages" (see 106). Only their column names at 79 and 80 tell them apart.
		/// </summary>
		private const string strEmployeesTable_ColumnCaption_UITotalWages = "Total Wages";
		private const string strEmployeesTable_ColumnCaption_UITaxableWages = "Taxable Wages";
		
		private const string strEmployeesTable_ColumnCaption_WithholdingTaxableWages = "Taxable Wages";
		/// <summary>
		/// Header for the withholding tax column, whose name at 81 is "WithholdingTax".
		/// </summary>
		private const string strEmployeesTable_ColumnCaption_WithholdingTax = "Tax";

		private const string strEmployeesTable_ColumnCaption_FirstName = "First Name";
		private const string strEmployeesTable_ColumnCaption_MiddleName = "Middle Name";
		/// <summary>
		/// Captions for split name parts, which sit beside the single "Full Name" column.
		/// </summary>
		private const string strEmployeesTable_ColumnCaption_LastName = "Last Name";

		private const string strEmployeesTable_ColumnCaption_Withholding_NYC_Tax = "WH NYC Tax";
		private const string strEmployeesTable_ColumnCaption_Withholding_Yonkers_Tax = "WH Yonkers Tax";
		/// <summary>
		/// A withholding-tax caption with a NY suffix; no column name or width constant with that
		/// suffix exists.
		/// </summary>
		private const string strEmployeesTable_ColumnCaption_WithholdingTax_NY = "WH State Tax";

		private const string strEmployeesTable_ColumnCaption_SDITaxableWages = "SDI Taxable Wages";

		private const string strEmployeesTable_ColumnCaption_NY_AnnualGrossWages = "Annual Gross Wages";
		/// <summary>
		/// The widest captions, matched by the widest widths at 140 and 141.
		/// </summary>
		private const string strEmployeesTable_ColumnCaption_NY_AnnualTotalTaxWithheld = "Annual Total Tax Withheld";

		// Column Widths
		private const int nEmployeesTable_ColumnWidth_Id = 0;
		/// <summary>
		/// Zero width together with an empty caption leaves the Id and array-index columns with no
		/// visible space, while each row still carries them.
		/// </summary>
		private const int nEmployeesTable_ColumnWidth_ArrayIndex = 0;
		/// <summary>
		/// Narrow fixed width, just wide enough for the check box column.
		/// </summary>
		private const int nEmployeesTable_ColumnWidth_Checked = 30;
		/// <summary>
		/// Widths are in pixels. The name column is widest among the basic columns because it holds
		/// full names.
		/// </summary>
		private const int nEmployeesTable_ColumnWidth_EmployeeName = 145;
		private const int nEmployeesTable_ColumnWidth_SSN = 75;
		
		private const int nEmployeesTable_ColumnWidth_UITotalWages = 85;
		private const int nEmployeesTable_ColumnWidth_UITaxableWages = 105;
		
		private const int nEmployeesTable_ColumnWidth_WithholdingTaxableWages = 105;
		private const int nEmployeesTable_ColumnWidth_WithholdingTax = 85;

		private const int nEmployeesTable_ColumnWidth_Withholding_NYC_Tax = 85;
		private const int nEmployeesTable_ColumnWidth_Withholding_Yonkers_Tax = 95;

		private const int nEmployeesTable_ColumnWidth_SDITaxableWages = 105;

		private const int nEmployeesTable_ColumnWidth_NY_AnnualGrossWages = 120;
		/// <summary>
		/// 140 pixels, enough for the longest caption "Annual Total Tax Withheld".
		/// </summary>
		private const int nEmployeesTable_ColumnWidth_NY_AnnualTotalTaxWithheld = 140;
		#endregion
		#endregion

		//#################################################################################

		#region Events
		private GetEmployeeListEventHandler hl;

		/// <summary>
		/// Custom add and remove accessors store subscribers in the private delegate field instead
		/// of a compiler-generated one.
		/// </summary>
		public event GetEmployeeListEventHandler GetEmployeeListEvent
		{
			// Synchronized marks the accessor to lock on this instance, so adds and removes from
			// different threads do not lose subscribers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// Delegate combination appends the handler. Adding the same handler twice makes it
				// run twice when the delegate is invoked.
				hl += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Removing a handler that was never added leaves the delegate unchanged; removing
				// the last one sets it to null.
				hl -= value;
			}
		}

		/// <summary>
		/// Backing delegate for GenerateFileEvent. It is null until a handler is added, so it must
		/// be checked before invoking.
		/// </summary>
		private GenerateFileEventHandler hm;

		public event GenerateFileEventHandler GenerateFileEvent
		{
			// Locks on this instance, like the accessors of GetEmployeeListEvent.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				hm += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				hm -= value;
			}
		}

		/// <summary>
		/// Backing delegate for FillGenericReportEvent; its add and remove accessors below follow
		/// the same locked pattern.
		/// </summary>
		private FillGenericReportEventHandler hn;


		/// <summary>
		/// Event through which the form asks subscribers to fill a report.
		/// </summary>
		public event FillGenericReportEventHandler FillGenericReportEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				hn += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				hn -= value;
			}
		}

		/// <summary>
		/// Backing delegate for GetInstructionsEvent, built the same way as the other three events.
		/// </summary>
		private GetInstructionsEventHandler ho;

		/// <summary>
		/// Event through which the form asks subscribers for instruction text.
		/// </summary>
		public event GetInstructionsEventHandler GetInstructionsEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				ho += value;
			}
			// All four events lock on the same instance, so an add on one event waits for an add
			// or remove on any other.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				ho -= value;
			}
		}
		#endregion

		#region Private Variables
		/// <summary>
		/// Created empty at construction, then filled by PrepareTexasCountiesArray at the end of
		/// the constructor.
		/// </summary>
		private System.Collections.ArrayList m_arrTexasCounties = new System.Collections.ArrayList();

		// This boolean variable holds the current validation state
		private bool m_bIsValid;
		/// <summary>
		/// Page bookkeeping integers left at their default of zero here.
		/// </summary>
		private int nLastPageIndex;
		private int nPagesNumber;

		/// <summary>
		/// Starts as Disabled and is then overwritten with the mode the constructor receives.
		/// </summary>
		private WorkingMode m_workingMode = WorkingMode.Disabled;
		/// <summary>
		/// Both notes start empty and are replaced by the strDemoNote and strDisabledNote
		/// constructor arguments.
		/// </summary>
		private string m_strEmployeesListIncomplete_Demo = "";
		private string m_strEmployeesListIncomplete_Disabled = "";
		/// <summary>
		/// Empty until a default file name is assigned.
		/// </summary>
		private string m_strDefaultICESAFileName = "";
		/// <summary>
		/// Tax type used by the summary report; it starts as unemployment insurance.
		/// </summary>
		private ReportedTaxType m_SummaryReportTaxType = ReportedTaxType.UnemploymentInsurance;
		/// <summary>
		/// State abbreviation for the summary report; it starts empty.
		/// </summary>
		private string m_strSummaryReportSelectedStateAbrev = "";
		/// <summary>
		/// Flag that asks the wizard to advance a page once a web page finishes loading; it starts
		/// false.
		/// </summary>
		private bool m_bMoveToNextPageWhenDoneLoadingWebPage = false;
		/// <summary>
		/// Page currently on screen, kept alongside the page array and index at 242 and 243.
		/// </summary>
		private WizardPage m_CurrentWizardPage;
		/// <summary>
		/// Static, so one value is shared by every instance of the wizard.
		/// </summary>
		private static string strWizardFunction;
		/// <summary>
		/// Built as each instance is created, so the first title uses whatever value
		/// strWizardFunction holds then; a null value concatenates as an empty string. The five
		/// entries run from the welcome page to Finish.
		/// </summary>
		private string[] arrPagesTitle = new string[]{strPageTitleWelcomeStart+strWizardFunction+strPageTitleWelcomeEnd, "General Information", "Federal Tax Information", "State Tax Information", "Finish"};
		/// <summary>
		/// These lists start null. The constructor sets the state and quarter lists but not
		/// m_arrReportedTaxItemInfo.
		/// </summary>
		private ArrayList m_arrStateItemInfo = null;
		private ArrayList m_arrQuarterItemInfo= null;
		private ArrayList m_arrReportedTaxItemInfo = null;

		/// <summary>
		/// Holds a cursor that can be put back after a temporary change; it starts null.
		/// </summary>
		private System.Windows.Forms.Cursor m_CurrentCursor = null;

		/// <summary>
		/// Input and output employee lists that are separate from the grid's DataTable; both start
		/// null.
		/// </summary>
		private ArrayList m_arrEmployeesList_Input = null;
		private ArrayList m_arrEmployeesList_Output = null;
        /// <summary>
        /// Table behind the employees grid, built from the column constants above; it starts null.
        /// </summary>
        private System.Data.DataTable m_dtEmployeesTable = null;

		/// <summary>
		/// List of every state, set by the constructor; m_arrStateItemInfo at 224 holds a separate
		/// list.
		/// </summary>
		private System.Collections.ArrayList m_arrAllStatesItemInfo = null;
		// --------------- Company ---------------
		private CompanySpecificInfo m_companyInfo = new CompanySpecificInfo();
		/// <summary>
		/// Created here and then passed by ref to MyClone in the constructor, which may fill or
		/// replace it with data from the caller's object.
		/// </summary>
		private TransmitterSpecificInfo m_transmitterInfo = new TransmitterSpecificInfo();
		/// <summary>
		/// Summary data for the final page.
		/// </summary>
		private SummaryInfo m_SummaryInfo = new SummaryInfo();
		/// <summary>
		/// Page count and current page of the summary report; both start at zero.
		/// </summary>
		private int m_nNumberOfPagesInSummaryReport = 0;
		private int m_nCurrentPageInSummaryReport = 0;

		/// <summary>
		/// Page sequence chosen for the current reporting method, one of the arrays below; it
		/// starts null.
		/// </summary>
		private WizardPage[] m_arrCurrentlySelectedWizard_Pages = null;
		/// <summary>
		/// Index into m_arrCurrentlySelectedWizard_Pages; -1 means no page has been shown yet.
		/// </summary>
		private int m_nCurrentWizardPageIndex = -1;

		/// <summary>
		/// Passed by ref to MyClone in the constructor, in the same way as m_transmitterInfo.
		/// </summary>
		private StatesInfos m_statesInfos = new StatesInfos();

		#region BEGIN Company Info
		
		/// <summary>
		/// General company details, created empty.
		/// </summary>
		private CompanyGeneralInfo m_companyGeneralInfo = new CompanyGeneralInfo();

		#endregion

		/// <summary>
		/// Option objects for specific state forms, each created empty with the form.
		/// </summary>
		private California_DE6_Options m_california_DE6_Options = new California_DE6_Options();
		
		private NewYork_NYS45_Options m_NewYork_NYS45_Options = new NewYork_NYS45_Options();

		/// <summary>
		/// No special handling is selected at first.
		/// </summary>
		private SpecialHandlilngType m_specialHandlilngType = SpecialHandlilngType.None;

		private California_DE7_Options m_california_DE7_Options = new California_DE7_Options();
		#endregion
		//#################################################################################
		private int m_nCurrentYear = 2012;
		//#################################################################################

		#region Currently Selected Wizard Pages
		private WizardPage[] arrGeneralPart_Pages = new WizardPage[]{WizardPage.WizardPage_Start, WizardPage.WizardPage_ReportingTarget, WizardPage.WizardPage_ReportingMethod, WizardPage.WizardPage_Finish};
		/// <summary>
		/// Every sequence begins with Start, ReportingTarget and ReportingMethod. This one then
		/// goes through user inputs, employee selection, the Wait page that holds the transmitter
		/// fields, and Summary.
		/// </summary>
		private WizardPage[] arrICESA_Pages = new WizardPage[]{WizardPage.WizardPage_Start, WizardPage.WizardPage_ReportingTarget, WizardPage.WizardPage_ReportingMethod, WizardPage.WizardPage_UserInputs, WizardPage.WizardPage_EmployeesList, WizardPage.WizardPage_Wait, WizardPage.WizardPage_Summary};
		/// <summary>
		/// The CSV path has no user-inputs page; it goes through employee selection, then file
		/// options, then Summary.
		/// </summary>
		private WizardPage[] arrCSV_Pages = new WizardPage[]{WizardPage.WizardPage_Start, WizardPage.WizardPage_ReportingTarget, WizardPage.WizardPage_ReportingMethod, WizardPage.WizardPage_EmployeesList, WizardPage.WizardPage_CSVInfo, WizardPage.WizardPage_Summary};
		/// <summary>
		/// The preview path includes user inputs and employee selection, then ends at Finish.
		/// </summary>
		private WizardPage[] arrPreview_Pages = new WizardPage[]{WizardPage.WizardPage_Start, WizardPage.WizardPage_ReportingTarget, WizardPage.WizardPage_ReportingMethod, WizardPage.WizardPage_UserInputs, WizardPage.WizardPage_EmployeesList, WizardPage.WizardPage_Finish};
		/// <summary>
		/// The paper-form path ends at the print page and has no Finish or Summary page.
		/// </summary>
		private WizardPage[] arrPaperForm_Pages = new WizardPage[]{WizardPage.WizardPage_Start, WizardPage.WizardPage_ReportingTarget, WizardPage.WizardPage_ReportingMethod, WizardPage.WizardPage_EmployeesList, WizardPage.WizardPage_PrintPaperForm};
		/// <summary>
		/// Same as arrPreview_Pages without the UserInputs page.
		/// </summary>
		private WizardPage[] arrPreview_Small_Pages = new WizardPage[]{WizardPage.WizardPage_Start, WizardPage.WizardPage_ReportingTarget, WizardPage.WizardPage_ReportingMethod, WizardPage.WizardPage_EmployeesList, WizardPage.WizardPage_Finish};
		#endregion

		#region Employees Table Columns
		/// <summary>
		/// Every column index starts at zero, so indexes must be assigned as columns are added to
		/// the table before they are used to address columns.
		/// </summary>
		int nEmployeesTable_ColumnIndex_Id = 0;
		int nEmployeesTable_ColumnIndex_ArrayIndex = 0;
		int nEmployeesTable_ColumnIndex_Checked = 0;
		int nEmployeesTable_ColumnIndex_EmployeeName = 0;
		int nEmployeesTable_ColumnIndex_SSN = 0;
		
		int nEmployeesTable_ColumnIndex_UITotalWages = 0;
		int nEmployeesTable_ColumnIndex_UITaxableWages = 0;
		
		int nEmployeesTable_ColumnIndex_WithholdingTaxableWages = 0;
		int nEmployeesTable_ColumnIndex_WithholdingTax = 0;

		int nEmployeesTable_ColumnIndex_Withholding_NYC_Tax = 0;
		int nEmployeesTable_ColumnIndex_Withholding_Yonkers_Tax = 0;

		int nEmployeesTable_ColumnIndex_SDITaxableWages = 0;

		int nEmployeesTable_ColumnIndex_NY_AnnualGrossWages = 0;
		int nEmployeesTable_ColumnIndex_NY_AnnualTotalTaxWithheld = 0;

		#endregion
	
		/// <summary>
		/// Seven entries, each pairing a transmitter control's Name with its message. Lookups
		/// therefore depend on the designer names staying unchanged.
		/// </summary>
		private ControlError[] m_arrControlsErrors;

		#region GUI Controls
		/// <summary>
		/// Navigation buttons shared by every page of the wizard.
		/// </summary>
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_Back;
		private System.Windows.Forms.Button button_Next;
		private System.Windows.Forms.Button button_Finish;
		/// <summary>
		/// Holds one tab page per WizardPage value, from tabPage_Start to tabPage_PrintPaperForm.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_WizardFunction;
		private System.Windows.Forms.Label label_PageTitle;
		private System.Windows.Forms.TabPage tabPage_Start;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Shows red error icons beside controls using the messages held in m_arrControlsErrors.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.TabPage tabPage_ReportingTarget;
		private System.Windows.Forms.TabPage tabPage_Wait;
		private System.Windows.Forms.TabPage tabPage_Summary;
		private System.Windows.Forms.TabPage tabPage_Finish;
		private System.Windows.Forms.TabPage tabPage_EmployeesList;
		/// <summary>
		/// Grid that displays the employee rows, with check, name, SSN and wage columns.
		/// </summary>
		private System.Windows.Forms.DataGrid dataGridEmployees;
		private System.Windows.Forms.Button button_EmployeesList_SelectAll;
		private System.Windows.Forms.Button button_EmployeesList_SelectNone;
		private System.Windows.Forms.TabPage tabPage_UserInputs;
		private System.Windows.Forms.Button button_EditEmployee;
		private System.Windows.Forms.GroupBox groupBox2;
		private TD.SandBar.FlatComboBox flatComboBox_ReportingTarget_State;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label12;
		private TD.SandBar.FlatComboBox flatComboBox_ReportingTarget_Quarter;
        /// <summary>
        /// NumericTextBox fields are declared internal rather than private, so other types in the
        /// same assembly can reach them.
        /// </summary>
        internal AMS.TextBox.NumericTextBox numericTextBox_PreviousQuartersUITaxableWages;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Dialog used to choose where an output file is written.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.TextBox textBox_UserInputs_DocumentControlNumber;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Overpayment;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Underpayment;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Interest;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Penalty;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button button_Wait_Browse;
		private System.Windows.Forms.TextBox textBox_Wait_FilePath;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Masked inputs on the Wait page for the EIN, ZIP code and telephone; their errors use the
		/// "Invalid Value!" text.
		/// </summary>
		private AMS.TextBox.MaskedTextBox maskedTextBox_Wait_FederalEIN;
		private System.Windows.Forms.TextBox textBox_Wait_TransmitterName;
		private System.Windows.Forms.TextBox textBox_Wait_Address;
		private System.Windows.Forms.TextBox textBox_Wait_City;
		private TD.SandBar.FlatComboBox flatComboBox_Wait_State;
		private AMS.TextBox.MaskedTextBox maskedTextBox_Wait_ZipCode;
		private System.Windows.Forms.RadioButton radioButton_UserInputs_Reimbursable;
		private System.Windows.Forms.RadioButton radioButton_UserInputs_Taxable;
		private System.Windows.Forms.GroupBox groupBox_Transmitter_Part1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button button_UploadInstructions_ResultFile_BrowseFolder;
		private System.Windows.Forms.TextBox textBox_UploadInstructions_ResultFilePath;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// Print preview, print dialog and print document that together serve the Print and Preview
		/// buttons.
		/// </summary>
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.TextBox textBox_UploadInstructions_Instructions;
		/// <summary>
		/// A rich text box and a plain text box both exist for the upload instructions.
		/// </summary>
		private System.Windows.Forms.RichTextBox richTextBox_UploadInstructions_Instructions;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label27;
		private TD.SandBar.FlatComboBox flatComboBox_ReportingTarget_ReportedTax;
		private System.Windows.Forms.TabPage tabPage_ReportingMethod;
		private System.Windows.Forms.Label label29;
		private TD.SandBar.FlatComboBox flatComboBox1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.GroupBox groupBox_ReportingMethods_Controls;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TabPage tabPage_CSVOptions;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label_UserInputs_2;
		private System.Windows.Forms.Label label_UserInputs_3;
		private System.Windows.Forms.Label label_UserInputs_1;
		private System.Windows.Forms.Label label_UserInputs_5;
		private System.Windows.Forms.Label label_UserInputs_6;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Withholding_1;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Withholding_2;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Withholding_3;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Withholding_4;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_Withholding_5;
		private System.Windows.Forms.Label label_UserInputs_4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label_ParsingPage_Control4;
		private System.Windows.Forms.Label label_ParsingPage_Control3;
		private System.Windows.Forms.Label label_ParsingPage_Control2;
		private System.Windows.Forms.Label label_ParsingPage_Control1;
		private System.Windows.Forms.TextBox textBox_ParsingPage_Control4;
		private System.Windows.Forms.TextBox textBox_ParsingPage_Control3;
		private System.Windows.Forms.TextBox textBox_ParsingPage_Control2;
		private System.Windows.Forms.TextBox textBox_ParsingPage_Control1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Button button_CSVOptions_Browse;
		private System.Windows.Forms.TextBox textBox_CSVOptions_FilePath;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupBox8;
		/// <summary>
		/// Radio buttons for the filing type on the Wait page.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton_Wait_FilingType_Modem;
		private System.Windows.Forms.RadioButton radioButton_Wait_FilingType_Diskette;
		private System.Windows.Forms.TextBox textBox_Wait_ComputerType;
		private AMS.TextBox.MaskedTextBox maskedTextBox_Wait_TelephoneNumberExtension;
		private AMS.TextBox.MaskedTextBox maskedTextBox_Wait_TelephoneNumber;
		private System.Windows.Forms.TextBox textBox_Wait_ContactName;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// Label that shows a note when only part of the employee list appears in the grid.
		/// </summary>
		private System.Windows.Forms.Label label_EmployeesList_Incomplete;
		/// <summary>
		/// Label for the note shown when upload instructions are hidden.
		/// </summary>
		private System.Windows.Forms.Label label_UploadInstructions_Hidden;
		private System.Windows.Forms.Button button_ParsingPage_Preview;
		private System.Windows.Forms.Button button_ParsingPage_Print;
		private System.Windows.Forms.Button button_UploadInstructions_Print;
		private System.Windows.Forms.Button button_UploadInstructions_Preview;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.GroupBox groupBox_UploadInstructions_PrintPreview;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_1;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_2;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_3;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_4;
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_5;
		private System.Windows.Forms.TextBox textBox_UserInputs_1;
		private System.Windows.Forms.TextBox textBox_UserInputs_2;
		private System.Windows.Forms.TextBox textBox_UserInputs_3;
		private System.Windows.Forms.TextBox textBox_UserInputs_4;
		private System.Windows.Forms.TextBox textBox_UserInputs_5;
		private TD.SandBar.FlatComboBox flatComboBox_UserInputs_1;
		private TD.SandBar.FlatComboBox flatComboBox_UserInputs_2;
        /// <summary>
        /// Numeric input for a left reference position on the user-inputs page.
        /// </summary>
        internal AMS.TextBox.NumericTextBox numericTextBox_UserInputs_ReferenceLeftPosition;
		private System.Windows.Forms.GroupBox groupBox_UserInputs;
		private System.Windows.Forms.Label label_UserInputs_Header;
		private System.Windows.Forms.Button button_UserInputs_1;
		private System.Windows.Forms.TabPage tabPage_PrintPaperForm;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Button button_PrintPaperFormPage_Print;
		private System.Windows.Forms.Button button_PrintPaperFormPage_Preview;
		/// <summary>
		/// Label on the employees page that shows the chosen quarter and year.
		/// </summary>
		private System.Windows.Forms.Label label_EmployeesList_QuarterAndYear;

		/// <summary>
		/// Designer container for components; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		//#################################################################################

		public StateForms_Wizard(WorkingMode workingMode, string strDemoNote, string strDisabledNote, ArrayList arrStateItemInfo, ArrayList arrQuarterItemInfo, ArrayList arrAllStatesItemInfo, TransmitterSpecificInfo transmitterInfo, StatesInfos statesInfos)
		{
			// Must run first: it creates the controls whose Name values the m_arrControlsErrors
			// array reads below. Without it, those reads would throw a NullReferenceException.
			InitializeComponent();
			// Stores the mode and the two notes for incomplete employee lists that come from the
			// caller.
			m_workingMode = workingMode;
			m_strEmployeesListIncomplete_Demo = strDemoNote;
			m_strEmployeesListIncomplete_Disabled = strDisabledNote;

			// Assume initial validation is TRUE
			m_bIsValid = true;

			// Soft Validation Init
			m_arrControlsErrors = new ControlError[]
				{
					new ControlError(textBox_Wait_TransmitterName.Name, strTransmitterNameError), 
					new ControlError(maskedTextBox_Wait_FederalEIN.Name, strTransmitterEINError), 
					new ControlError(textBox_Wait_Address.Name, strTransmitterAddressError), 
					new ControlError(textBox_Wait_City.Name, strTransmitterCityError), 
					new ControlError(maskedTextBox_Wait_ZipCode.Name, strTransmitterZipCodeError), 
					new ControlError(textBox_Wait_ContactName.Name, strTransmitterContactNameError), 
					new ControlError(maskedTextBox_Wait_TelephoneNumber.Name, strTransmitterTelephoneError)
				};


			// The state, quarter and all-states lists are kept as the caller's ArrayList
			// references, so later changes on either side are seen by both.
			m_arrStateItemInfo = arrStateItemInfo;
			m_arrQuarterItemInfo = arrQuarterItemInfo;
			m_arrAllStatesItemInfo = arrAllStatesItemInfo;
			// The two info objects go through MyClone, unlike the ArrayLists above. The ref
			// arguments are the instances created when the fields were declared.
			StateForms_Wizard.TransmitterSpecificInfo.MyClone(transmitterInfo, ref m_transmitterInfo);
			StateForms_Wizard.StatesInfos.MyClone(statesInfos, ref m_statesInfos);

			// Runs last, filling the county list created when m_arrTexasCounties was declared.
			PrepareTexasCountiesArray(ref m_arrTexasCounties);
		}

		//=====================================================================================	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when called through Dispose() and false from a finalizer; managed
			// components are released only in the first case.
			if( disposing )
			{
				// components is assigned by the designer code, so this guards against it not
				// having been assigned.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always reached, so the base Form releases its own resources whichever way Dispose
			// was called.
			base.Dispose( disposing );
		}
	}
}
