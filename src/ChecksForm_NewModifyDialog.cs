/*
 * Holds the fixed strings, layout measures and per-dialog state of a Windows Forms dialog that
 * works over four typed datasets, along with its two constructors and its disposal. The full
 * constructor runs InitializeComponent first, so every designer control exists before any field is
 * set. It then stores the four datasets, the check id and three caller-supplied flags, taking them
 * as given without checking them. Dispose releases the designer's component container only on the
 * disposing path, and in every case hands off to the base Form afterwards.
 */
using System;
using System.Collections;

namespace PayrollMate
{
	public partial class ChecksForm_NewModifyDialog : System.Windows.Forms.Form
	{
		#region Local Constants

		private const string strMyDefaultExceptionMessage = "Internal Error";
		/// <summary>
		/// Layout measures are plain ints shared by name, so changing one shifts every layout step
		/// that reads it, not just a single control.
		/// </summary>
		private const int nDefaultCheckBoxJustBoxWidth						= 16;
		private const int nControlHeight									= 16;	// 13 under Mono: a label shorter than its font's line draws no text
		private const int nVerticalOffset									= 2;
		/// <summary>
		/// The three horizontal offsets hold the same value but are kept as separate constants, so
		/// each panel's spacing can be tuned without moving the others.
		/// </summary>
		private const int nIncomeControlHorizontalOffset					= 3;
		private const int nTaxControlHorizontalOffset						= 3;
		private const int nDeductionControlHorizontalOffset					= 3;
		/// <summary>
		/// The message and caption pair is stored as constants, so the wording can be changed here
		/// without touching any dialog logic.
		/// </summary>
		private const string strBeginAndEndDatesAreIdenticalDialogMessage   = "Begin Date and End Date are identical, are you sure you want to continue?";
		private const string strBeginAndEndDatesAreIdenticalDialogCaption	= "Warning";
		
		/// <summary>
		/// These strings have the form of control names. Wherever a control's Name is set from them
		/// or matched against them, both sides must keep exactly the same text, spelling included,
		/// or the match fails.
		/// </summary>
		private const string strIncomeTitleName			= "label_IncomeTitle_Value";
		private const string strIncomeRateName				= "numbericText_IncomeRate_Value";
		private const string strIncomeTypeName				= "label_IncomeType_Value";
		private const string strIncomeHoursWorkedName		= "numbericText_IncomeHoursWorked_Value";
		private const string strIncomeAmountName			= "label_IncomeAmount_Value";
		private const string strIncomeYearToDateName		= "label_IncomeYearToDate_Value";
		/// <summary>
		/// This constant is internal rather than private, unlike its neighbours, so the same text
		/// can be read from elsewhere in the assembly.
		/// </summary>
		internal const string strIncomeHoursNotApplicableValue = "N/A";

		private const string strEICTitleControlName			= "label_EICTitle_Value";
		private const string strEICRateControlName			= "numbericText_EICRate_Value";
		private const string strEICTypeControlName			= "label_EICType_Value";
		private const string strEICHoursWorkedControlName	= "numbericText_EICHoursWorked_Value";
		private const string strEICAmountControlName		= "label_EICAmount_Value";
		private const string strEICYearToDateControlName	= "label_EICYearToDate_Value";
		/// <summary>
		/// The EIC name and id are internal, so code outside this class can recognise the same
		/// fixed entry by the same text.
		/// </summary>
		internal const string strEICName					= "Advance EIC Payment";
		/// <summary>
		/// The fixed id is the string "-1", and below it the row index is the int -1. Neither can
		/// collide with a zero-based row index, so these values can mark this entry apart from real
		/// rows.
		/// </summary>
		internal const string strEICFixedId					= "-1";
		private const int nEICFixedRowIndex					= -1;
	
		private const string strTaxTitleName				= "label_TaxTitle_Value";
		private const string strTaxAmountName				= "numbericText_TaxAmount_Value";
		private const string strTaxYearToDateName			= "label_TaxYearToDate_Value";
		
		private const string strDeductionTitleName			= "label_DeductionTitle_Value";
		private const string strDeductionAmountName			= "numbericText_DeductionAmount_Value";
		private const string strDeductionYearToDateName		= "label_DeductionYearToDate_Value";

		private const string strCantReflectDeductionOnTaxMessage = "Changing this deduction couldn't be reflected on taxes in this check.";
		private const string strCantReflectDeductionOnTaxCaption = "Warning";

		/// <summary>
		/// Tax ids are held as strings, so any comparison against them is a text comparison, where
		/// "2" and "02" differ. The value "6" is not assigned to any of them.
		/// </summary>
		private const string strFederalIncomeTaxID			= "1";
		private const string strSocialSecurityEmployeeID	= "2";
		private const string strSocialSecurityEmployerID	= "3";
		private const string strMedicareEmployeeID			= "4";
		private const string strMedicareEmployerID			= "5";
		private const string strStateIncomeTaxID			= "7";
		
		/// <summary>
		/// These five labels correspond one to one with the five taxable-income totals held in the
		/// calculation fields further down.
		/// </summary>
		private const string strTaxableIncomes_FederalIncomeTax	 = "Federal Income Tax Taxable Incomes Total:";
		private const string strTaxableIncomes_SocialSecurityTax = "Social Security Tax Taxable Incomes Total:";
		private const string strTaxableIncomes_MedicareTax		 = "Medicare Tax Taxable Incomes Total:";
		private const string strTaxableIncomes_StateIncomeTax	 = "State Income Tax Taxable Incomes Total:";
		private const string strTaxableIncomes_LocalIncomeTax	 = "Local Income Tax Taxable Incomes Total:";

		private const string strNoDeductionCutoff = "";
		private const string strNoTaxWageBase	  = "";
        
		/// <summary>
		/// The \n splits this notice into two lines when it is shown.
		/// </summary>
		private const string strMoreThanOneIncomeAttentionText		= "This check includes more than one income category.\nWe recommend creating a separate check for each income category.";
		private const string strMoreThanOneIncomeAttentionCaption	= "Attention";
			
		/// <summary>
		/// The escaped quotes put literal quotation marks around Net Pay in the text that is shown.
		/// </summary>
		private const string strNetPayLessThanZeroWarningMessage = "The \"Net Pay\" value of this check is less than zero, do you wish to continue creating this check anyway?";

		#endregion

		#region Local Variables
		
		/// <summary>
		/// The dataset fields hold the references passed to the constructor, not copies, so any
		/// edits made through them are seen by the caller too.
		/// </summary>
		private DataSet1 m_dsCompany;
		private DataSetMainForm1 m_dsCommon;
		private DataSet2 m_dsEmployees;
		private DataSet3 m_dsChecks;
		private bool m_bIsNewCheck;
		/// <summary>
		/// This field is internal, unlike the other ids, so code elsewhere in the assembly can read
		/// the check id or replace it.
		/// </summary>
		internal string m_strCurrentCheckId;
		/// <summary>
		/// Both employee ids start as empty strings rather than null, so they can be compared as
		/// strings before any employee is chosen.
		/// </summary>
		private string m_strCurrentEmployeeId = "";
		private string m_strDataBelongToThisEmployee = "";
		private bool m_bIsAutomaticallyCalcualted = false;
		/// <summary>
		/// This field lacks the m_ prefix and shares its name with a constructor parameter, which
		/// is why the constructor assigns it through this.
		/// </summary>
		private bool bIsOutOfSequenceDetected = false;
		/// <summary>
		/// Running totals start at 0.0 for each new dialog instance. Nothing here carries them over
		/// between instances.
		/// </summary>
		private double dTotalIncomesNotOmittedFromNetPayThisCheck = 0.0;
		private double dTotalIncomesNotOmittedFromNetPayYearToDate = 0.0;
		private double m_dOldCheckSocialSecurityIncomesTotal = 0.0;
		private double m_dOldCheckSocialSecurityTipsTotal = 0.0;
		private double m_dEmployeeSocialSecurityIncomesTotal = 0.0;
		private double m_dEmployeeSocialSecurityTipsTotal = 0.0;
		private int  m_nPayPeriods = 0;

		private PaneCaption panelBack;
		private System.Windows.Forms.Label labelEmployee;
		private System.Windows.Forms.Label labelBeginDate;
		private System.Windows.Forms.Label labelEndDate;
		private System.Windows.Forms.Panel panel_Incomes;
		private System.Windows.Forms.Panel panel_Taxes;
		private System.Windows.Forms.Panel panel_Deductions;
		private System.Windows.Forms.Label label_IncomeTitle_ColumnHeader;
		private System.Windows.Forms.Label label_IncomeRate_ColumnHeader;
		private System.Windows.Forms.Label label_IncomeType_ColumnHeader;
		private System.Windows.Forms.Label label_IncomeHoursWorked_ColumnHeader;
		private System.Windows.Forms.Label label_IncomeAmount_ColumnHeader;
		private System.Windows.Forms.Label label_IncomeYearToDate_ColumnHeader;
		private System.Windows.Forms.Label label_TaxTitle_ColumnHeader;
		private System.Windows.Forms.Label label_TaxAmount_ColumnHeader;
		private System.Windows.Forms.Label label_TaxYearToDate_ColumnHeader;
		private System.Windows.Forms.Label label_DeductionTitle_ColumnHeader;
		private System.Windows.Forms.Label label_DeductionAmount_ColumnHeader;
		private System.Windows.Forms.Label label_DeductionYearToDate_ColumnHeader;
		private System.Windows.Forms.Label label_CheckSummaryThisCheckColumnHeader;
		private System.Windows.Forms.Label label_CheckSummaryYearToDateColumnHeader;
		private System.Windows.Forms.Label label_CheckSummaryTotalIncomesColumnHeader;
		private System.Windows.Forms.Label label_CheckSummaryTotalTaxesColumnHeader;
		private System.Windows.Forms.Label label_CheckSummaryTotalDeductionsColumnHeader;
		private System.Windows.Forms.Label label_CheckSummaryNetPayColumnHeader;
		private TD.SandBar.FlatComboBox flatComboBox_Employees;
		private System.Windows.Forms.DateTimePicker dateTimePicker_BeginDate;
		private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
		private System.Windows.Forms.Label label_CheckSummaryTotalIncomesThisCheck;
		private System.Windows.Forms.Label label_CheckSummaryTotalIncomesYTD;
		private System.Windows.Forms.Label label_CheckSummaryTotalTaxesThisCheck;
		private System.Windows.Forms.Label label_CheckSummaryTotalTaxesYTD;
		private System.Windows.Forms.Label label_CheckSummaryTotalDeductionsThisCheck;
		private System.Windows.Forms.Label label_CheckSummaryTotalDeductionsYTD;
		private System.Windows.Forms.Label label_CheckSummaryNetPayThisCheck;
		private System.Windows.Forms.Label label_CheckSummaryNetPayYTD;
		private System.Windows.Forms.Button button_Recalculate;
		private PaneCaption paneCaptionGeneral1;
		private PaneCaption paneCaptionIncomes;
		private PaneCaption paneCaptionTaxes;
		private PaneCaption paneCaptionDeductions;
		private PaneCaption paneCaptionSummary;
		private PaneCaption paneCaptionGeneral2;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel_General;
		private System.Windows.Forms.Panel panel_CheckSummary;
		private System.Windows.Forms.Label label1;
		private AMS.TextBox.NumericTextBox numericTextBox_CheckNumber;
		private System.Windows.Forms.Label labelPayDate;
		private System.Windows.Forms.DateTimePicker dateTimePicker_PayDate;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label label_MultipleChecksMode_CheckIndex;
		private System.Windows.Forms.Button button_MultipleChecksMode_Quit;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox_Memo;
		private System.Windows.Forms.Label label6;
		private PaneCaption paneCaptionLeave;
		private System.Windows.Forms.Panel panel_Leave;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_SickHrsUsedOnCheck;
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_SickHrsErndOnCheck;
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_VacHrsUsedOnCheck;
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_VacHrsErndOnCheck;
		private System.Windows.Forms.Label label_Leave_VacHrsErndYTD;
		private System.Windows.Forms.Label label_Leave_VacHrsUsedYTD;
		private System.Windows.Forms.Label label_Leave_SickHrsErndYTD;
		private System.Windows.Forms.Label label_Leave_SickHrsUsedYTD;

		/// <summary>
		/// These flags and the social security amount start false or zero on each dialog instance.
		/// </summary>
		private double m_dActualEarningsSubjectToSocialSecurityTax = 0.0;
		private bool m_bDoesNetPayExceedAllowedLimit = false;

		private bool m_bIsNetPayLessThanZero = false;

		private bool m_bDidSSTaxableIncomesGotRecalc = false;

		/// <summary>
		/// The check number at startup starts as an empty string, not null.
		/// </summary>
		private string m_strCheckNumberOnStartup = "";
		private bool m_bStopAsCheckNumberIsDuplicate = false;
		
		#endregion
		
		#region Public Interface

		/// <summary>
		/// Each initializer calls DateTime.Now separately at construction, so the three values
		/// include the time of day and may differ by a few ticks. They are public so the caller can
		/// read them or set them directly.
		/// </summary>
		public DateTime dtPreviousPayDateValue = DateTime.Now;
		public DateTime dtPreviousBeginDateValue = DateTime.Now;
		public DateTime dtPreviousEndDateValue = DateTime.Now;

		/// <summary>
		/// The multiple-checks fields are public, so the caller can set the mode and employee index
		/// before showing the dialog, and read the continue and created flags after it closes.
		/// </summary>
		public bool m_bIsMultipleChecksMode = false;
		public int  m_nMultipleChecksModeEmployeeIndex = 0;
		public bool m_bMultipleChecksModeContinue = false;
		
		public bool m_nMultipleChecksMode_bIsCheckCreated = false;

		private bool m_bStopAsCheckTotalIncomesIsZero = false;
		
		#endregion

		#region Calculation Variables
		
		/// <summary>
		/// Identical begin and end dates are allowed by default, since this flag starts true.
		/// </summary>
		private string m_strPreviousVal = "";
		private bool   m_bAllowIdenticalBeginAndEndDates = true;

		private double m_dFederalIncomeTaxTaxableIncomes = 0.0;
		private double m_dSocialSecurityTaxTaxableIncomes = 0.0;
		private double m_dSocialSecurityTipsIncomes = 0.0;
		private double m_dMedicareTaxTaxableIncomes = 0.0;
		private double m_dStateIncomeTaxTaxableIncomes = 0.0;
		private double m_dLocalIncomeTaxTaxableIncomes = 0.0;
		/// <summary>
		/// The ArrayList is untyped, so anything read from it comes back as object and must be
		/// cast. It is created with the instance, so it is not null unless it is reassigned.
		/// </summary>
		private ArrayList m_arrLocalIncomeTaxesIds = new ArrayList();

		/// <summary>
		/// This field stays null unless InitializeComponent assigns a container to it, which is why
		/// Dispose checks for null before calling into it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private bool m_bIsExtraInfoDialogValid = true;

		/// <summary>
		/// Both advance EIC amounts start at 0.0.
		/// </summary>
		private double m_dThisCheckAdvanceEIC = 0.0;
		private double m_dYTDAdvanceEIC = 0.0;

		/// <summary>
		/// The count of nonzero incomes starts at zero for each instance.
		/// </summary>
		private int m_nNonzeroIncomes = 0;

		#endregion

		#region Dispose

		/// <summary>
		/// When disposing is true the call comes from Dispose() and managed components may be
		/// released. When it is false they are left alone. The base call runs in both cases, so the
		/// Form's own resources are freed either way.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Constructors

		/// <summary>
		/// This constructor only builds the controls. The dataset fields stay null and the check id
		/// unset, so any code that reads them needs the other constructor.
		/// </summary>
		public ChecksForm_NewModifyDialog()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The argument order matters, since three bools sit in a row: the new-check flag comes
		/// fifth, and the automatic-calculation and out-of-sequence flags come last. The datasets
		/// are not checked for null here.
		/// </summary>
		public ChecksForm_NewModifyDialog(DataSet1 dsCompany, DataSetMainForm1 dsCommon,
			DataSet2 dsEmployees, DataSet3 dsChecks, bool bIsNewCheck, string strCurrentCheckId,
			bool bIsAutomaticallyCalcualted, bool bIsOutOfSequenceDetected)
		{
			// InitializeComponent runs before any field is assigned. That way no control event
			// raised while the form is being built can see fields that were already set.
			InitializeComponent();

			m_strCurrentCheckId = strCurrentCheckId;

			m_dsCompany   = dsCompany;
			m_dsCommon    = dsCommon;
			m_dsEmployees = dsEmployees;
			m_dsChecks    = dsChecks;

			m_bIsNewCheck = bIsNewCheck;
			m_bIsAutomaticallyCalcualted = bIsAutomaticallyCalcualted;
			// The this. prefix is required because the parameter has the same name. Without it,
			// the parameter would be assigned to itself and the field would stay false.
			this.bIsOutOfSequenceDetected = bIsOutOfSequenceDetected;
		}
		
		#endregion

	}
}
