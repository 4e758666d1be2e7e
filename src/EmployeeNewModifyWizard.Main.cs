/*
 * Holds the shared state of the new/modify employee wizard: small structs tying income, tax and
 * deduction ids to checkbox states or entered values, message and control-name constants, page
 * titles and federal choice lists, and fields for the data sets, current page and validation
 * flags. The constructor stores its arguments, runs InitializeComponent and then builds the
 * control-to-error-message table. That table must be built after InitializeComponent, because it
 * reads the Name of controls that InitializeComponent creates.
 */
using System.Collections;

namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// The three text-box structs each record whether the matching checkbox is checked and
		/// which category id the box belongs to.
		/// </summary>
		private struct IncomeTextBoxValue
		{
			public bool bIsCorrespondingCheckBoxChecked;
			public string strIncomeId;
		}

		private struct TaxTextBoxValue
		{
			public bool bIsCorrespondingCheckBoxChecked;
			public string strTaxId;
		}

		private struct DeductionTextBoxValue
		{
			public bool bIsCorrespondingCheckBoxChecked;
			public string strDeductionId;
		}

		/// <summary>
		/// IncomeValue keeps only the id and the entered text, while TaxValue and DeductionValue
		/// below also carry a checked flag; all values are kept as strings.
		/// </summary>
		private struct IncomeValue
		{
			public string strIncomeId;
			public string strIncomeValue;
		}

		private struct TaxValue
		{
			public string strTaxId;
			public string strTaxValue;
			public bool bIsChecked;
		}

		private struct DeductionValue
		{
			public string strDeductionId;
			public string strDeductionValue;
			public bool bIsChecked;
		}

		private const string strMyDefaultExceptionMessage = "Internal Error";

		private const string strWizardFunctionNew = "New Employee";
		private const string strWizardFunctionEdit = "Modify Employee";
		private const string strWelcomePageLabelNew = "This wizard will guide through the process of adding a new employee.";
		private const string strWelcomePageLabelEdit = "This wizard will guide through the process of modifying an existing employee.";
		private const string strPageTitleWelcomeStart = "Welcome to the \"";
		private const string strPageTitleWelcomeEnd = "\" Wizard!";
		private const string strEmptyTaxesPageLabel = "There are no taxes that apply to the incomes selected for this employee.";
		private const string strEmptyDeductionsPageLabel = "There are no deductions that apply to the incomes selected for this employee.";

		/// <summary>
		/// The text-box prefixes also serve as keys in m_arrControlsErrors, each paired with
		/// strPayCategoryValueError.
		/// </summary>
		private const string strIncomeCheckBoxName = "chkIncome";
		private const string strIncomeTextBoxName = "txtIncome";
		private const string strIncomeTypeLabelName = "lblIncomeType";
		private const string strTaxCheckBoxName = "chkTax";
		private const string strTaxTextBoxName = "txtTax";
		private const string strTaxTypeLabelName = "lblTaxType";
		private const string strDeductionCheckBoxName = "chkDeduction";
		private const string strDeductionTextBoxName = "txtDeduction";
		private const string strDeductionTypeLabelName = "lblDeductionType";

		private const int nDefaultCheckBoxJustBoxWidth = 24;
		private const int nDefaultCheckBoxOverallWidth = 200;

		private const string strCloseWarningMessage = "Are you sure you want to close this wizard? Your changes will be lost.";
		private const string strCloseWarningCaption = "Warning";
		private const string strRemoveBuiltInTaxCateoryMessage = "This is a built-in tax. If you remove it, it will not be calculated on this employee's checks.\n\nAre you sure you want to remove it?";
		private const string strRemoveBuiltInTaxCateoryCaption = "Remove Tax";
		private const string strRemoveFedSsMedTaxCateoryMessage = "Federal income, social security and Medicare taxes are required for most employees.";
		private const string str4029WarningMessage = "This employee has an approved Form 4029, but social security or Medicare taxes are still selected for this employee.\n\nDo you want to continue anyway?";
		private const string str4029WarningCaption = "Form 4029";

		private const string strFirstNameError = "Please enter the employee's first name.";
		private const string strLastNameError = "Please enter the employee's last name.";
		private const string strPayCategoryValueError = "Please enter a value.";
		private const string strRoutingNumberError = "Please enter a valid bank routing number.";
		private const string strAccountNumberError = "Please enter the bank account number.";

		/// <summary>
		/// Because this field is static, it is shared by every wizard instance, and a value set by
		/// one instance stays in place for the next.
		/// </summary>
		private static string strWizardFunction = strWizardFunctionEdit;

		/// <summary>
		/// The nine page titles run from Welcome to Finish.
		/// </summary>
		private string[] arrPagesTitle = new string[]
		{
			"Welcome",
			"General Information",
			"Tax Setup",
			"Incomes",
			"Taxes",
			"Deductions",
			"Direct Deposit",
			"Leave",
			"Finish"
		};

		/// <summary>
		/// Lists three federal filing statuses and eight pay frequencies.
		/// </summary>
		private string[] arrFederalFilingStatus = new string[] { "Single", "Married", "Head of Household" };
		private string[] arrFederalPayFrequency = new string[] { "Daily", "Weekly", "Biweekly", "Semimonthly", "Monthly", "Quarterly", "Semiannually", "Annually" };

		private bool m_bIsNewEmployee;
		private DataSet1 m_dsCompany;
		private DataSet2 m_dsEmployees;
		private DataSetMainForm1 m_dsCommon;
		private int m_nEmployeesTableRowIndex;
		/// <summary>
		/// Starts empty and is not set by the constructor.
		/// </summary>
		private string m_strNewEmployeeId = "";

		/// <summary>
		/// Every wizard starts on the welcome page.
		/// </summary>
		private WizardPage m_CurrentWizardPage = WizardPage.WizardPage_Welcome;
		private int nPagesNumber;
		private int nLastPageIndex;

		/// <summary>
		/// Validity starts true, and the two initialization flags start false.
		/// </summary>
		private bool m_bIsValid = true;
		private bool m_bTaxesInitialization = false;
		private bool m_bDeductionsInitialization = false;

		/// <summary>
		/// Each list starts empty when the wizard is created.
		/// </summary>
		private ArrayList m_TaxValues = new ArrayList();
		private ArrayList m_DeductionValues = new ArrayList();
		private ArrayList m_InitiallySelectedIncomes = new ArrayList();
		private ArrayList m_InitiallySelectedTaxes = new ArrayList();
		private ArrayList m_InitiallySelectedDeductions = new ArrayList();

		private ControlError[] m_arrControlsErrors;

		/// <summary>
		/// These state-specific selections start as empty strings.
		/// </summary>
		private string m_strCurrentStateFilingStatus = "";
		private string m_strCurrentMarylandCounty = "";
		private string m_strCurrentLouisianaExemptions = "";

		/// <summary>
		/// nEmployeesTableRowIndex indexes the employee's EmployeeBasicInformation row; it is
		/// ignored for a new employee.
		/// </summary>
		public EmployeeNewModifyWizard(bool bIsNewEmployee, DataSet1 dsCompany, DataSet2 dsEmployees, DataSetMainForm1 dsCommon, int nEmployeesTableRowIndex)
		{
			// The arguments are stored before InitializeComponent, so they are already set if
			// anything during control creation reads them.
			m_bIsNewEmployee = bIsNewEmployee;
			m_dsCompany = dsCompany;
			m_dsEmployees = dsEmployees;
			m_dsCommon = dsCommon;
			m_nEmployeesTableRowIndex = nEmployeesTableRowIndex;

			InitializeComponent();

			// Each entry pairs a control name, or a generated text-box prefix, with the message to
			// show when that control fails validation.
			m_arrControlsErrors = new ControlError[]
			{
				new ControlError( textBox_Genearl_FirstName.Name, strFirstNameError ),
				new ControlError( textBox_Genearl_LastName.Name, strLastNameError ),
				new ControlError( strIncomeTextBoxName, strPayCategoryValueError ),
				new ControlError( strTaxTextBoxName, strPayCategoryValueError ),
				new ControlError( strDeductionTextBoxName, strPayCategoryValueError ),
				new ControlError( maskedTextBox_DirectDeposit_BankRoutingNumber.Name, strRoutingNumberError ),
				new ControlError( textBox_DirectDeposit_AccountNumber.Name, strAccountNumberError )
			};
		}
	}
}
