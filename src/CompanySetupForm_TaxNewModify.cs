/*
 * Creates or edits one row of the CompanyTaxCategories table in a shared DataSet1. The constructor
 * stores whether the row is new, the dataset, the row's position and the tax id. Load either
 * clears the controls or copies the row's columns into them, and each change of the tax-type combo
 * rearranges which value boxes, the wagebase box and the "percentage of" combo are shown. OK runs
 * TestControlsValidity and the "Percentage of Tax" dependency checks, normalizes the quarterly
 * values, then appends a new row or overwrites the existing one and sets its version. The Closing
 * handler keeps the dialog open while m_bIsValid is false, so OK's validity result decides whether
 * the dialog can close. Public static helpers let other code find which taxes are computed as a
 * percentage of a given tax.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for CompanySetupForm_TaxNewModify.
	/// </summary>
	public class CompanySetupForm_TaxNewModify : System.Windows.Forms.Form
	{
		/// <summary>
		/// Event data for NewTaxCategoryAdded, carrying the id that AddNewTaxCategoryRecord gave to
		/// the row it appended.
		/// </summary>
		public class NewTaxCategoryAddedEventArgs : EventArgs
		{
			/// <summary>
			/// Decimal text of the integer from GetNextId, for example "1001" for the first row of
			/// an empty table.
			/// </summary>
			public string strTaxId;

			/// <summary>
			/// Initializes the event information
			/// </summary>
			/// <param name="strTaxId">Id of the added tax category</param>
			public NewTaxCategoryAddedEventArgs(string strTaxId)
			{
				this.strTaxId = strTaxId;
			}
			
		}
		/// <summary>
		/// Signature of handlers for NewTaxCategoryAdded; sender is this form.
		/// </summary>
		public delegate void NewTaxCategoryAddedEventHandler( object sender, NewTaxCategoryAddedEventArgs e );
		/// <summary>
		/// Raised from AddNewTaxCategoryRecord only after the new row is in the table, so handlers
		/// can look it up by id; it is skipped when nothing is subscribed.
		/// </summary>
		public event NewTaxCategoryAddedEventHandler NewTaxCategoryAdded;
		//
		private const string strMyDefaultExceptionMessage = "Internal Error";
		/// <summary>
		/// These texts are stored verbatim in the IsPercentageOrFixed column and also appear as the
		/// tax-type combo items, so renaming one breaks matching against rows that were already
		/// saved.
		/// </summary>
		private const string strTaxTypePercentage = "Percentage";
		private const string strTaxTypeFixed = "Fixed";
		private const string strTaxTypeVariable = "Variable";
		private const string strTaxTypePerHour = "Per Hour";
		private const string strTaxTypePerPiece = "Per Piece";
		private const string strTaxTypePerMile = "Per Mile";
		/// <summary>
		/// Rows of this type keep the id of the tax they are a percentage of in ExtraText1; the
		/// static helpers at the end of the class search on that pair of columns.
		/// </summary>
		private const string strTaxTypePercentageOfAnotherTax = "Percentage of Tax";
		//
		private string[] strTaxTypesArr = {strTaxTypePercentage, strTaxTypeFixed,
												   strTaxTypeVariable, strTaxTypePerHour, strTaxTypePerPiece, strTaxTypePerMile,
												   strTaxTypePercentageOfAnotherTax };
		//
		private string[] strTaxPaidByArr = {"Employee", "Employer"};
		//
		private const string strLabel_FixedAmount = "Amount:";
		/// <summary>
		/// Label of the value row. It reads "Amount:" for the single-value types, "Quarterly
		/// Rates:" for four quarterly boxes, and "Rate:" for a percentage of another tax.
		/// </summary>
		private const string strLabel_Percentage = "Quarterly Rates:";
		private const string strLabel_PercentageOfAnotherTaxDed = "Rate:";
		//
		private const int nTextBox_ValueQuart1WidthSmall = 48;
		/// <summary>
		/// The first value box is 48 wide when it sits beside the other three quarterly boxes, and
		/// 176 wide when it is shown alone.
		/// </summary>
		private const int nTextBox_ValueQuart1WidthLarge = 176;
		//
		private DataSet1 m_dsCompany;
		//
		private int m_nTableRowIndex;
		/// <summary>
		/// Id of the edited tax as text. It is compared with the ID column's ToString() to keep the
		/// tax out of its own "percentage of" list and to find taxes that depend on it.
		/// </summary>
		private string m_strTaxId;
		/// <summary>
		/// Chooses between appending a row and overwriting the row at m_nTableRowIndex. It also
		/// changes which checks OK runs and how the version is set.
		/// </summary>
		private bool m_bIsNewTaxCategory;
		//
		private bool m_bIsTaxCategoryModified=false;
		//
		// Validity:
		private bool m_bIsValid;
		// Error Messages:
		private const string strTitleError = "Title can't be empty!";
		/// <summary>
		/// Messages are matched to controls by control Name through m_arrControlsErrors.
		/// </summary>
		private const string strValue1Error = "Value can't be empty!";
		private const string strValue2Error = "Value can't be empty!";
		private const string strValue3Error = "Value can't be empty!";
		private const string strValue4Error = "Value can't be empty!";
		//
		private const string strWagebaseError = "Wagebase can't be empty!";
		//
		private const string strW2CodeError = "W2-Code can't be empty!";
		/// <summary>
		/// Pairs of control Name and message used by TestControlsValidity. Only an empty control
		/// listed here gets a message.
		/// </summary>
		private ControlError[] m_arrControlsErrors;
		//
		private const int nTaxCategoryVersionStartNumber = 0;
		//
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Its SelectedIndexChanged handler rebuilds the layout of the value, wagebase and
		/// "percentage of" rows.
		/// </summary>
		private TD.SandBar.FlatComboBox flatComboBox_TaxType;
		internal System.Windows.Forms.TextBox textBox_TaxTitle;
		private System.Windows.Forms.Label label_RateOrAmount;
		private TD.SandBar.FlatComboBox flatComboBox_PaidBy;
		private System.Windows.Forms.Label label2;
		private AMS.TextBox.NumericTextBox numericTextBox_ValueQuart4;
		private AMS.TextBox.NumericTextBox numericTextBox_ValueQuart3;
		private AMS.TextBox.NumericTextBox numericTextBox_ValueQuart2;
		/// <summary>
		/// The four quarterly boxes take at most 2 whole digits and 4 decimals, for example
		/// 99.9999, until a single-value type widens the first one to 6 whole digits.
		/// </summary>
		private AMS.TextBox.NumericTextBox numericTextBox_ValueQuart1;
		/// <summary>
		/// The wagebase box takes up to 9 whole digits and 2 decimals, and it shares the Leave
		/// handler of the quarterly boxes.
		/// </summary>
		private AMS.TextBox.NumericTextBox numericTextBox_Wagebase;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		// Validity

		private System.Windows.Forms.CheckBox checkBox_Inactive;
		//
		private System.Windows.Forms.GroupBox groupBox_W2Options;
		private System.Windows.Forms.CheckBox checkBox_W2Box19;
		internal System.Windows.Forms.TextBox textBox_W2Code;
	private System.Windows.Forms.Label label5;
		private AMS.TextBox.AlphanumericTextBox alphanumericTextBox_Abbreviation;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label_WageBase_PercentageOf;
		/// <summary>
		/// Hidden unless the type is "Percentage of Tax"; it is then moved onto the position of the
		/// wagebase box. Its Visible state is what OK, the write methods and IsTaxCategoryModified
		/// test.
		/// </summary>
		private TD.SandBar.FlatComboBox flatComboBox_PercentageOf;
		internal System.Windows.Forms.TextBox textBox_W2Box14Abbreviation;
		private System.Windows.Forms.Label label_Abbreviation;
		//
		private string m_strCurrentPercentageOfCatId = "";

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Sets up the controls only. The dataset, row index, tax id and error table keep their
		/// default values, although the other members read them.
		/// </summary>
		public CompanySetupForm_TaxNewModify()
		{
			InitializeComponent();
		}

		/// <summary>
		/// nTableRowIndex is a position in the table's Rows collection, not an ID value. strTaxId
		/// is the ID of that row as text and is used only when editing.
		/// </summary>
		public CompanySetupForm_TaxNewModify( bool bIsNewTaxCategory,
											DataSet1 dsCompany, 
											int nTableRowIndex, 
											string strTaxId )
		{
			// This has to run first, because the error table below reads the Name of the controls
			// it creates.
			InitializeComponent();

			// Validity starts out true, so the Closing handler lets the dialog close until a press
			// of OK has found an error.
			m_bIsValid = true;
			m_arrControlsErrors = 
			new ControlError[]{
				new ControlError( textBox_TaxTitle.Name, strTitleError ),
				new ControlError( numericTextBox_ValueQuart1.Name, strValue1Error ),
				new ControlError( numericTextBox_ValueQuart2.Name, strValue2Error ),
				new ControlError( numericTextBox_ValueQuart3.Name, strValue3Error ),
				new ControlError( numericTextBox_ValueQuart4.Name, strValue4Error ),
			new ControlError( textBox_W2Code.Name, strW2CodeError ),
			};

			
			m_dsCompany = dsCompany;
			//
			m_nTableRowIndex = nTableRowIndex;
			//
			m_bIsNewTaxCategory = bIsNewTaxCategory;
			//
			m_strTaxId = strTaxId;
			//
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container releases what the designer placed in it; the base class
			// handles the controls themselves.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.flatComboBox_TaxType = new TD.SandBar.FlatComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_TaxTitle = new System.Windows.Forms.TextBox();
			this.label_RateOrAmount = new System.Windows.Forms.Label();
			this.label_WageBase_PercentageOf = new System.Windows.Forms.Label();
			this.flatComboBox_PaidBy = new TD.SandBar.FlatComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numericTextBox_ValueQuart4 = new AMS.TextBox.NumericTextBox();
			this.numericTextBox_ValueQuart3 = new AMS.TextBox.NumericTextBox();
			this.numericTextBox_ValueQuart2 = new AMS.TextBox.NumericTextBox();
			this.numericTextBox_ValueQuart1 = new AMS.TextBox.NumericTextBox();
			this.numericTextBox_Wagebase = new AMS.TextBox.NumericTextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.checkBox_Inactive = new System.Windows.Forms.CheckBox();
			this.groupBox_W2Options = new System.Windows.Forms.GroupBox();
			this.textBox_W2Code = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.checkBox_W2Box19 = new System.Windows.Forms.CheckBox();
			this.alphanumericTextBox_Abbreviation = new AMS.TextBox.AlphanumericTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.flatComboBox_PercentageOf = new TD.SandBar.FlatComboBox();
			this.textBox_W2Box14Abbreviation = new System.Windows.Forms.TextBox();
			this.label_Abbreviation = new System.Windows.Forms.Label();
			this.groupBox_W2Options.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(105, 368);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 18;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None; // Mono closes a modal form as soon as the button sets it, before buttonOK_Click validates
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOK.Location = new System.Drawing.Point(17, 368);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 17;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// flatComboBox_TaxType
			// 
			this.flatComboBox_TaxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxType.ForeColor = System.Drawing.SystemColors.WindowText;
			this.flatComboBox_TaxType.Location = new System.Drawing.Point(137, 83);
			this.flatComboBox_TaxType.Name = "flatComboBox_TaxType";
			this.flatComboBox_TaxType.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthLarge, 21);
			this.flatComboBox_TaxType.TabIndex = 5;
			this.flatComboBox_TaxType.SelectedIndexChanged += new System.EventHandler(this.flatComboBox_TaxType_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(17, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Calculation:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(17, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Title:";
			// 
			// textBox_TaxTitle
			// 
			this.textBox_TaxTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_TaxTitle.Location = new System.Drawing.Point(137, 20);
			this.textBox_TaxTitle.MaxLength = 25;
			this.textBox_TaxTitle.Name = "textBox_TaxTitle";
			this.textBox_TaxTitle.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthLarge, 20);
			this.textBox_TaxTitle.TabIndex = 1;
			this.textBox_TaxTitle.Text = "";
			this.textBox_TaxTitle.Leave += new System.EventHandler(this.textBox_TaxTitle_Leave);
			// 
			// label_RateOrAmount
			// 
			this.label_RateOrAmount.Location = new System.Drawing.Point(17, 120);
			this.label_RateOrAmount.Name = "label_RateOrAmount";
			this.label_RateOrAmount.Size = new System.Drawing.Size(112, 16);
			this.label_RateOrAmount.TabIndex = 6;
			this.label_RateOrAmount.Text = strLabel_Percentage;
			// 
			// label_WageBase_PercentageOf
			// 
			this.label_WageBase_PercentageOf.Location = new System.Drawing.Point(17, 152);
			this.label_WageBase_PercentageOf.Name = "label_WageBase_PercentageOf";
			this.label_WageBase_PercentageOf.Size = new System.Drawing.Size(112, 16);
			this.label_WageBase_PercentageOf.TabIndex = 11;
			this.label_WageBase_PercentageOf.Text = "Wagebase:";
			// 
			// flatComboBox_PaidBy
			// 
			this.flatComboBox_PaidBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_PaidBy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.flatComboBox_PaidBy.Location = new System.Drawing.Point(137, 179);
			this.flatComboBox_PaidBy.Name = "flatComboBox_PaidBy";
			this.flatComboBox_PaidBy.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthLarge, 21);
			this.flatComboBox_PaidBy.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(17, 184);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.TabIndex = 13;
			this.label2.Text = "Paid by:";
			// 
			// numericTextBox_ValueQuart4
			// 
			this.numericTextBox_ValueQuart4.AllowNegative = false;
			this.numericTextBox_ValueQuart4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_ValueQuart4.DigitsInGroup = 0;
			this.numericTextBox_ValueQuart4.Flags = 65536;
			this.numericTextBox_ValueQuart4.Location = new System.Drawing.Point(304, 116);
			this.numericTextBox_ValueQuart4.MaxDecimalPlaces = 4;
			this.numericTextBox_ValueQuart4.MaxWholeDigits = 2;
			this.numericTextBox_ValueQuart4.Name = "numericTextBox_ValueQuart4";
			this.numericTextBox_ValueQuart4.Prefix = "";
			this.numericTextBox_ValueQuart4.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_ValueQuart4.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_ValueQuart4.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthSmall, 20);
			this.numericTextBox_ValueQuart4.TabIndex = 10;
			this.numericTextBox_ValueQuart4.Leave += new System.EventHandler(this.numericTextBox_ValueQuart1_Leave);
			// 
			// numericTextBox_ValueQuart3
			// 
			this.numericTextBox_ValueQuart3.AllowNegative = false;
			this.numericTextBox_ValueQuart3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_ValueQuart3.DigitsInGroup = 0;
			this.numericTextBox_ValueQuart3.Flags = 65536;
			this.numericTextBox_ValueQuart3.Location = new System.Drawing.Point(248, 116);
			this.numericTextBox_ValueQuart3.MaxDecimalPlaces = 4;
			this.numericTextBox_ValueQuart3.MaxWholeDigits = 2;
			this.numericTextBox_ValueQuart3.Name = "numericTextBox_ValueQuart3";
			this.numericTextBox_ValueQuart3.Prefix = "";
			this.numericTextBox_ValueQuart3.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_ValueQuart3.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_ValueQuart3.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthSmall, 20);
			this.numericTextBox_ValueQuart3.TabIndex = 9;
			this.numericTextBox_ValueQuart3.Leave += new System.EventHandler(this.numericTextBox_ValueQuart1_Leave);
			// 
			// numericTextBox_ValueQuart2
			// 
			this.numericTextBox_ValueQuart2.AllowNegative = false;
			this.numericTextBox_ValueQuart2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_ValueQuart2.DigitsInGroup = 0;
			this.numericTextBox_ValueQuart2.Flags = 65536;
			this.numericTextBox_ValueQuart2.Location = new System.Drawing.Point(192, 116);
			this.numericTextBox_ValueQuart2.MaxDecimalPlaces = 4;
			this.numericTextBox_ValueQuart2.MaxWholeDigits = 2;
			this.numericTextBox_ValueQuart2.Name = "numericTextBox_ValueQuart2";
			this.numericTextBox_ValueQuart2.Prefix = "";
			this.numericTextBox_ValueQuart2.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_ValueQuart2.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_ValueQuart2.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthSmall, 20);
			this.numericTextBox_ValueQuart2.TabIndex = 8;
			this.numericTextBox_ValueQuart2.Leave += new System.EventHandler(this.numericTextBox_ValueQuart1_Leave);
			// 
			// numericTextBox_ValueQuart1
			// 
			this.numericTextBox_ValueQuart1.AllowNegative = false;
			this.numericTextBox_ValueQuart1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_ValueQuart1.DigitsInGroup = 0;
			this.numericTextBox_ValueQuart1.Flags = 65536;
			this.numericTextBox_ValueQuart1.Location = new System.Drawing.Point(137, 116);
			this.numericTextBox_ValueQuart1.MaxDecimalPlaces = 4;
			this.numericTextBox_ValueQuart1.MaxWholeDigits = 2;
			this.numericTextBox_ValueQuart1.Name = "numericTextBox_ValueQuart1";
			this.numericTextBox_ValueQuart1.Prefix = "";
			this.numericTextBox_ValueQuart1.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_ValueQuart1.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_ValueQuart1.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthSmall, 20);
			this.numericTextBox_ValueQuart1.TabIndex = 7;
			this.numericTextBox_ValueQuart1.Leave += new System.EventHandler(this.numericTextBox_ValueQuart1_Leave);
			// 
			// numericTextBox_Wagebase
			// 
			this.numericTextBox_Wagebase.AllowNegative = false;
			this.numericTextBox_Wagebase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Wagebase.DigitsInGroup = 0;
			this.numericTextBox_Wagebase.Flags = 65536;
			this.numericTextBox_Wagebase.Location = new System.Drawing.Point(137, 148);
			this.numericTextBox_Wagebase.MaxDecimalPlaces = 2;
			this.numericTextBox_Wagebase.MaxWholeDigits = 9;
			this.numericTextBox_Wagebase.Name = "numericTextBox_Wagebase";
			this.numericTextBox_Wagebase.Prefix = "";
			this.numericTextBox_Wagebase.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Wagebase.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Wagebase.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthLarge, 20);
			this.numericTextBox_Wagebase.TabIndex = 12;
			this.numericTextBox_Wagebase.Leave += new System.EventHandler(this.numericTextBox_ValueQuart1_Leave);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// checkBox_Inactive
			// 
			this.checkBox_Inactive.Location = new System.Drawing.Point(16, 336);
			this.checkBox_Inactive.Name = "checkBox_Inactive";
			this.checkBox_Inactive.Size = new System.Drawing.Size(104, 16);
			this.checkBox_Inactive.TabIndex = 16;
			this.checkBox_Inactive.Text = "Inactive";
			// 
			// groupBox_W2Options
			// 
			this.groupBox_W2Options.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.textBox_W2Box14Abbreviation,
																							  this.label_Abbreviation,
																							  this.textBox_W2Code,
																							  this.label5,
																							  this.checkBox_W2Box19});
			this.groupBox_W2Options.Location = new System.Drawing.Point(8, 216);
			this.groupBox_W2Options.Name = "groupBox_W2Options";
			this.groupBox_W2Options.Size = new System.Drawing.Size(376, 112);
			this.groupBox_W2Options.TabIndex = 15;
			this.groupBox_W2Options.TabStop = false;
			this.groupBox_W2Options.Text = "W-2 Options";
			// 
			// textBox_W2Code
			// 
			this.textBox_W2Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_W2Code.Location = new System.Drawing.Point(129, 20);
			this.textBox_W2Code.MaxLength = 35;
			this.textBox_W2Code.Name = "textBox_W2Code";
			this.textBox_W2Code.Size = new System.Drawing.Size(75, 20);
			this.textBox_W2Code.TabIndex = 1;
			this.textBox_W2Code.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "W-2 Box 12 Code:";
			// 
			// checkBox_W2Box19
			// 
			this.checkBox_W2Box19.Location = new System.Drawing.Point(8, 88);
			this.checkBox_W2Box19.Name = "checkBox_W2Box19";
			this.checkBox_W2Box19.Size = new System.Drawing.Size(192, 16);
			this.checkBox_W2Box19.TabIndex = 4;
			this.checkBox_W2Box19.Text = "Use on Box 19 (Local income tax)";
			// 
			// alphanumericTextBox_Abbreviation
			// 
			this.alphanumericTextBox_Abbreviation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.alphanumericTextBox_Abbreviation.Flags = 0;
			this.alphanumericTextBox_Abbreviation.InvalidChars = new System.Char[] {
																					   '%',
																					   '\'',
																					   '*',
																					   '"',
																					   '+',
																					   '?',
																					   '>',
																					   '<',
																					   ':',
																					   '\\'};
			this.alphanumericTextBox_Abbreviation.Location = new System.Drawing.Point(137, 52);
			this.alphanumericTextBox_Abbreviation.MaxLength = 12;
			this.alphanumericTextBox_Abbreviation.Name = "alphanumericTextBox_Abbreviation";
			this.alphanumericTextBox_Abbreviation.Size = new System.Drawing.Size(nTextBox_ValueQuart1WidthLarge, 20);
			this.alphanumericTextBox_Abbreviation.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(17, 56);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "Abbreviation:";
			// 
			// flatComboBox_PercentageOf
			// 
			this.flatComboBox_PercentageOf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_PercentageOf.ForeColor = System.Drawing.SystemColors.WindowText;
			this.flatComboBox_PercentageOf.Location = new System.Drawing.Point(101, 157);
			this.flatComboBox_PercentageOf.Name = "flatComboBox_PercentageOf";
			this.flatComboBox_PercentageOf.Size = new System.Drawing.Size(192, 21);
			this.flatComboBox_PercentageOf.TabIndex = 19;
			this.flatComboBox_PercentageOf.Visible = false;
			// 
			// textBox_W2Box14Abbreviation
			// 
			this.textBox_W2Box14Abbreviation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_W2Box14Abbreviation.Location = new System.Drawing.Point(129, 52);
			this.textBox_W2Box14Abbreviation.MaxLength = 6;
			this.textBox_W2Box14Abbreviation.Name = "textBox_W2Box14Abbreviation";
			this.textBox_W2Box14Abbreviation.Size = new System.Drawing.Size(75, 20);
			this.textBox_W2Box14Abbreviation.TabIndex = 3;
			this.textBox_W2Box14Abbreviation.Text = "";
			// 
			// label_Abbreviation
			// 
			this.label_Abbreviation.Location = new System.Drawing.Point(8, 50);
			this.label_Abbreviation.Name = "label_Abbreviation";
			this.label_Abbreviation.Size = new System.Drawing.Size(80, 24);
			this.label_Abbreviation.TabIndex = 2;
			this.label_Abbreviation.Text = "W-2 Box 14 Abbreviation:";
			// 
			// CompanySetupForm_TaxNewModify
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(394, 400);
			this.Controls.Add(this.flatComboBox_PercentageOf);
			this.Controls.Add(this.alphanumericTextBox_Abbreviation);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.checkBox_Inactive);
			this.Controls.Add(this.numericTextBox_Wagebase);
			this.Controls.Add(this.numericTextBox_ValueQuart4);
			this.Controls.Add(this.numericTextBox_ValueQuart3);
			this.Controls.Add(this.numericTextBox_ValueQuart2);
			this.Controls.Add(this.numericTextBox_ValueQuart1);
			this.Controls.Add(this.textBox_TaxTitle);
			this.Controls.Add(this.flatComboBox_PaidBy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label_WageBase_PercentageOf);
			this.Controls.Add(this.label_RateOrAmount);
			this.Controls.Add(this.flatComboBox_TaxType);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupBox_W2Options);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CompanySetupForm_TaxNewModify";
			this.ShowInTaskbar = false;
			this.Text = "Tax Details";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CompanySetupForm_TaxNewModify_Closing);
			this.Load += new System.EventHandler(this.CompanySetupForm_TaxNewModify_Load);
			this.groupBox_W2Options.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		//
		// Fill in data for editing:
		private void ClearAllFields()
		{
			//
			FillTaxTypeCombo();
			// Both combos are filled before index 0 is chosen, because SelectedIndex needs items.
			// Index 0 selects "Percentage" and "Employee", and the change event lays out the four
			// quarterly boxes.
			FillTaxPaidByCombo();
			//
			textBox_TaxTitle.Text = "";
			alphanumericTextBox_Abbreviation.Text  = "";
			// Setting this raises flatComboBox_TaxType_SelectedIndexChanged, which shows the
			// quarterly boxes and the wagebase box for the "Percentage" type.
			flatComboBox_TaxType.SelectedIndex = 0;
			flatComboBox_PaidBy.SelectedIndex = 0;
			numericTextBox_ValueQuart1.Text = "";
			numericTextBox_ValueQuart2.Text = "";
			numericTextBox_ValueQuart3.Text = "";
			numericTextBox_ValueQuart4.Text = "";
			//
			numericTextBox_Wagebase.Text = "";
			//
			textBox_W2Code.Text = "";
			checkBox_W2Box19.Checked = false;
			checkBox_Inactive.Checked = false;
			//
		textBox_W2Box14Abbreviation.Text = "";
			//
			m_strCurrentPercentageOfCatId = "";
			//
		}
		//
		private void CompanySetupForm_TaxNewModify_Load(object sender, System.EventArgs e)
		{
			// A new category starts from empty controls and never reads the row at
			// m_nTableRowIndex.
			if( true == m_bIsNewTaxCategory )
			{
				ClearAllFields();
				return;
			}
			//
			DataColumn column;
			//
			column = m_dsCompany.CompanyTaxCategories.TitleColumn;
			DataColumn column2;
			column2 = m_dsCompany.CompanyTaxCategories.IsPercentageOrFixedColumn;
			DataColumn column3;
			column3 = m_dsCompany.CompanyTaxCategories.WageBaseColumn;
			DataColumn column4;
			column4 = m_dsCompany.CompanyTaxCategories.ValueQuat1Column;
			DataColumn column5;
			column5 = m_dsCompany.CompanyTaxCategories.ValueQuat2Column;
			DataColumn column6;
			column6 = m_dsCompany.CompanyTaxCategories.ValueQuat3Column;
			DataColumn column7;
			column7 = m_dsCompany.CompanyTaxCategories.ValueQuat4Column;
			DataColumn column8;
			column8 = m_dsCompany.CompanyTaxCategories.PaidByColumn;
			DataColumn column9;
			column9 = m_dsCompany.CompanyTaxCategories.W2CodeColumn;
			DataColumn column10;
			column10 = m_dsCompany.CompanyTaxCategories.IsUsedOnW2Box19Column;
			DataColumn column11;
			column11 = m_dsCompany.CompanyTaxCategories.TaxStatusColumn;

			//
			DataColumn column12, column13;
			column12 = m_dsCompany.CompanyTaxCategories.AbbreviationColumn;
			column13 = m_dsCompany.CompanyTaxCategories.ExtraText1Column;

		DataColumn column14;
		column14 = m_dsCompany.CompanyTaxCategories.ExtraText3Column;

			//
			DataRow dataRow;
			dataRow = m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex];
			//
			// Fill in Combo Boxes:
			FillTaxTypeCombo();
			// The combos are filled before their indexes are set. The ExtraText1 id is read into
			// m_strCurrentPercentageOfCatId before the tax type is selected, because selecting
			// "Percentage of Tax" raises the change handler, which preselects the "percentage of"
			// combo from that field.
			FillTaxPaidByCombo();
			//
			textBox_TaxTitle.Text = m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column].ToString();
		//
		m_strCurrentPercentageOfCatId = 
		m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column13].ToString();
			//
			flatComboBox_TaxType.SelectedIndex = 
			GetTaxTypeIndex( m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column2].ToString() );
		
			// Values are copied as stored text, without the reformatting of the Leave handler. A
			// stored type text that GetTaxTypeIndex does not find yields -1, which leaves the type
			// combo with no selection.
			numericTextBox_ValueQuart1.Text =
			m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column4].ToString();
			numericTextBox_ValueQuart2.Text =
			m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column5].ToString();
			numericTextBox_ValueQuart3.Text =
			m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column6].ToString();
			numericTextBox_ValueQuart4.Text =
			m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column7].ToString();
			//
			numericTextBox_Wagebase.Text =
			m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column3].ToString();
			//
			flatComboBox_PaidBy.SelectedIndex =
			GetTaxPaidByComboIndex( m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column8].ToString() );
			//
			textBox_W2Code.Text = m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column9].ToString();
			alphanumericTextBox_Abbreviation.Text = 
			m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column12].ToString();
		
		// The W-2 Box 14 abbreviation is stored in ExtraText3, and both write paths put it back
		// there.
		textBox_W2Box14Abbreviation.Text = 
		m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column14].ToString();
	
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column11].ToString() == "Inactive" )
			{
				// Only the exact text "Inactive" ticks the box; any other status, including empty,
				// loads as active.
				checkBox_Inactive.Checked = true;
			}
			else
			{
				checkBox_Inactive.Checked = false;
			}			
			//
			bool bIsTrue = false;
			// The cell's text must read as a boolean such as "True" or "False". Empty text from a
			// null cell makes Convert.ToBoolean throw a FormatException.
			bIsTrue = Convert.ToBoolean( m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][column10].ToString() );
			checkBox_W2Box19.Checked = bIsTrue;
			//
		}
		//
		// Combos:
		private void FillTaxTypeCombo()
		{
			// Items are appended in array order, so a combo index equals an index into
			// strTaxTypesArr, which GetTaxTypeIndex and GetSelectedTaxTypeText rely on. Nothing is
			// cleared first.
			for( int nIndex=0; nIndex<strTaxTypesArr.Length; nIndex++ )
			{
				flatComboBox_TaxType.Items.Add( strTaxTypesArr[nIndex] );
			}
		}
		/// <summary>
		/// Same order rule as the tax-type combo: index 0 is "Employee" and index 1 is "Employer".
		/// </summary>
		private void FillTaxPaidByCombo()
		{
			for( int nIndex=0; nIndex<strTaxPaidByArr.Length; nIndex++ )
			{
				flatComboBox_PaidBy.Items.Add( strTaxPaidByArr[nIndex] );
			}
		}
		//
		private int GetTaxTypeIndex( string strTaxType )
		{
			// This is an exact, case-sensitive match against the stored text. For example, "Fixed"
			// gives 1 and "fixed" gives -1.
			for( int nIndex=0; nIndex<strTaxTypesArr.Length; nIndex++ )
			{
				if( strTaxTypesArr[nIndex] == strTaxType )
				{
					return nIndex;
				}
			}
			return -1;
		}
		/// <summary>
		/// Returns 1 for "Employer", and -1 for any text that is not in strTaxPaidByArr.
		/// </summary>
		private int GetTaxPaidByComboIndex( string strTaxPaidBy )
		{
			for( int nIndex=0; nIndex<strTaxPaidByArr.Length; nIndex++ )
			{
				if( strTaxPaidByArr[nIndex] == strTaxPaidBy )
				{
					return nIndex;
				}
			}
			return -1;
		}
		//
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			//
			TestControlsValidity();
			// When a listed control is empty, the ErrorProvider icons are the only feedback.
			// buttonOK carries no DialogResult, so the dialog stays open.
			if( false == m_bIsValid )
			{
				// Nothing.
			
			}
			else
			{
			
				// Check Tax Types:
				if( false == m_bIsNewTaxCategory && true == flatComboBox_PercentageOf.Visible )
				{
					// The "percentage of" combo is visible only for the "Percentage of Tax" type.
					// An existing tax may take that type only if no other tax already takes a
					// percentage of it, which keeps chains one level deep.
					ArrayList arrCategoryNames = new ArrayList();
					if( true == AreThereAnyTaxesPercentageOfThisTax( m_strTaxId, arrCategoryNames, m_dsCompany ) )
					{
						m_bIsValid = false;
						string strMessage = "•  You can’t set this tax calculation method to be \"Percentage of Tax\".\n\n•  There are already one or more other taxes which depend in their calculation on this tax's value.\n\n•  Below is the list of these taxes:\n\n";
						// Each dependent tax is listed as a numbered line, for example "1-  State
						// Tax", using the title stored in the MyComboBoxItem.
						for( int nIndex=0; nIndex<arrCategoryNames.Count; nIndex++ )
						{
							int nItemNum = nIndex+1;
							MyComboBoxItem item = (MyComboBoxItem)arrCategoryNames[nIndex];
							strMessage += "      ";
							strMessage += nItemNum.ToString();
							strMessage += "-  ";
							strMessage += item.strItemText;
							strMessage += "\n";
						}
					
						string strCaption = MainForm.strDefaultMessageBoxCaption;
						MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
						MessageBoxIcon messageBoxIcon = MessageBoxIcon.Warning;
						MessageBox.Show( strMessage, strCaption, messageBoxButtons, messageBoxIcon);
						arrCategoryNames.Clear();
						// Returning with m_bIsValid false makes the Closing handler cancel any
						// close, so the user has to change the type or press Cancel.
						return;
					}
							
				}
				//
				if( true == flatComboBox_PercentageOf.Visible )
				{
					// The other half of the one-level rule is that the chosen target must not
					// itself be "Percentage of Tax". An empty combo returns "", which passes this
					// check.
					string strTaxType = GetCalcMethodOfItemSelectedInPercentageCombo();
					if( strTaxTypePercentageOfAnotherTax == strTaxType )
					{
						m_bIsValid = false;
						string strMessage = "The calculation method of the tax category selected in the \"Percentage of\" list is of type \"Percentage of Tax\".";
						string strCaption = MainForm.strDefaultMessageBoxCaption;
						MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
						MessageBoxIcon messageBoxIcon = MessageBoxIcon.Warning;
						MessageBox.Show( strMessage, strCaption, messageBoxButtons, messageBoxIcon);
						return;
							
					}
				}
				
				//
				if( flatComboBox_TaxType.SelectedIndex == GetTaxTypeIndex( strTaxTypeFixed ) )
				{
					// A fixed amount is entered only in the first box and copied to all quarters.
					// The chained assignment runs right to left, so "12.5000" in Q1 becomes Q1 to
					// Q4 = "12.5000".
					numericTextBox_ValueQuart2.Text =
					numericTextBox_ValueQuart3.Text =
					numericTextBox_ValueQuart4.Text =
					numericTextBox_ValueQuart1.Text;
				}
				else if( flatComboBox_TaxType.SelectedIndex == GetTaxTypeIndex( strTaxTypeVariable ) )
				{
					// The Variable type hides every value box, so "0.00" is written to all four to
					// keep the stored values from being empty.
					numericTextBox_ValueQuart1.Text =
					numericTextBox_ValueQuart2.Text =
					numericTextBox_ValueQuart3.Text =
					numericTextBox_ValueQuart4.Text =
					"0.00";
				}
				//
				if( true == m_bIsNewTaxCategory )
				{
					// Besides appending the row, this moves m_nTableRowIndex onto the new row,
					// which SetTaxCategoryVersion writes to next.
					AddNewTaxCategoryRecord();
				}
				else
				{
					// This sets m_bIsTaxCategoryModified by comparing the controls with the row
					// before it overwrites the row.
					UpdateTaxCategoryRecord();
				}
			
			
				if( true == m_bIsNewTaxCategory || true == m_bIsTaxCategoryModified )
				{
					// The version is set after the row is written, so an edit that changes nothing
					// keeps its version number.
					SetTaxCategoryVersion();
				}
				// Setting DialogResult closes the modal dialog; Closing then finds m_bIsValid true
				// and lets it close.
				this.DialogResult = DialogResult.OK;
			}
		}
		//
		private string GetSelectedTaxTypeText()
		{
			// Returns "" when the combo has no selection (-1) or an index past the array, so
			// callers can treat "" as "no choice".
			int nTaxTypeIndex = flatComboBox_TaxType.SelectedIndex;
			if( false == ( strTaxTypesArr.Length > nTaxTypeIndex && -1 < nTaxTypeIndex ) )
			{
				return "";
			}
			//
			return strTaxTypesArr[nTaxTypeIndex];
			//
		}
		//
		private string GetSelectedTaxPaidByComboText()
		{
			// Same range rule as GetSelectedTaxTypeText, applied to the paid-by combo.
			int nTaxPaidByIndex = flatComboBox_PaidBy.SelectedIndex;
			if( false == ( strTaxPaidByArr.Length > nTaxPaidByIndex && -1 < nTaxPaidByIndex ) )
			{
				return "";
			}
			//
			return strTaxPaidByArr[nTaxPaidByIndex];
			//
		}
		//
		private void UpdateTaxCategoryRecord()
		{
			// The comparison has to run first, because after the writes below the row always
			// equals the controls.
			m_bIsTaxCategoryModified = IsTaxCategoryModified();
			//
			//Index:
			int rowIndex = m_nTableRowIndex;
			//
			DataColumn titleColumn, IsPercentageOrFixedColumn,
				WageBaseColumn,
				ValueQuat1Column, ValueQuat2Column,
				ValueQuat3Column, ValueQuat4Column,
				PaidByColumn, W2CodeColumn, TaxStatusColumn,
				IsUsedOnW2Box19Column, AbbreviationColumn, ExtraText1Column, ExtraText3Column;
			//
			titleColumn = m_dsCompany.CompanyTaxCategories.TitleColumn;
			//
			IsPercentageOrFixedColumn = m_dsCompany.CompanyTaxCategories.IsPercentageOrFixedColumn;
			//
			WageBaseColumn = m_dsCompany.CompanyTaxCategories.WageBaseColumn;
			//
			ValueQuat1Column = m_dsCompany.CompanyTaxCategories.ValueQuat1Column;
			ValueQuat2Column = m_dsCompany.CompanyTaxCategories.ValueQuat2Column;
			ValueQuat3Column = m_dsCompany.CompanyTaxCategories.ValueQuat3Column;
			ValueQuat4Column = m_dsCompany.CompanyTaxCategories.ValueQuat4Column;
			PaidByColumn = m_dsCompany.CompanyTaxCategories.PaidByColumn;
			W2CodeColumn = m_dsCompany.CompanyTaxCategories.W2CodeColumn;
			TaxStatusColumn = m_dsCompany.CompanyTaxCategories.TaxStatusColumn;
			IsUsedOnW2Box19Column = m_dsCompany.CompanyTaxCategories.IsUsedOnW2Box19Column;
			AbbreviationColumn = m_dsCompany.CompanyTaxCategories.AbbreviationColumn;
			ExtraText1Column = m_dsCompany.CompanyTaxCategories.ExtraText1Column;
		ExtraText3Column = m_dsCompany.CompanyTaxCategories.ExtraText3Column;
			//
			//
			string strSelectedTaxType = GetSelectedTaxTypeText();
			// With no type selected the stored type stays as it was; paid-by below follows the
			// same rule.
			if( "" != strSelectedTaxType )
			{
				m_dsCompany.CompanyTaxCategories.Rows[rowIndex][IsPercentageOrFixedColumn] = 
					strSelectedTaxType;
			}
			//
			string strSelectedTaxPaidByCombo = GetSelectedTaxPaidByComboText();
			if( "" != strSelectedTaxPaidByCombo )
			{
				m_dsCompany.CompanyTaxCategories.Rows[rowIndex][PaidByColumn] = 
					strSelectedTaxPaidByCombo;
			}
			//
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][titleColumn] = 
				textBox_TaxTitle.Text;
			//
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][WageBaseColumn] = 
				numericTextBox_Wagebase.Text;
			//
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat1Column] = 
				numericTextBox_ValueQuart1.Text;
			// Quarterly values are stored as the box text, for example "7.6500" after the Leave
			// handler has formatted it.
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat2Column] = 
				numericTextBox_ValueQuart2.Text;
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat3Column] = 
				numericTextBox_ValueQuart3.Text;
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat4Column] = 
				numericTextBox_ValueQuart4.Text;
		
		
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][W2CodeColumn] = 
				textBox_W2Code.Text;
			//
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][AbbreviationColumn] = 
				alphanumericTextBox_Abbreviation.Text;
			//
		m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ExtraText3Column] = 
		textBox_W2Box14Abbreviation.Text;
		//
			if( checkBox_Inactive.Checked )
			{
				// "Active" and "Inactive" are the only status texts written, and Load and
				// IsTaxCategoryModified compare against them.
				m_dsCompany.CompanyTaxCategories.Rows[rowIndex][TaxStatusColumn] = 
					"Inactive";
			}
			else
			{
				m_dsCompany.CompanyTaxCategories.Rows[rowIndex][TaxStatusColumn] = 
					"Active";
			}
			//
			m_dsCompany.CompanyTaxCategories.Rows[rowIndex][IsUsedOnW2Box19Column] = 
				checkBox_W2Box19.Checked;
			//
			//
			if( true == flatComboBox_PercentageOf.Visible )
			{
				// A referenced tax id is kept only while the type is "Percentage of Tax"; for
				// every other type ExtraText1 is set to "", which drops any earlier link.
				m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ExtraText1Column] = 
					GetCategoryIdOfItemSelectedInPercentageCombo();
			}
			else
			{
				m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ExtraText1Column] = 
					"";
			}
			//
			//
		}
		//
		// Add a New Category record:
		private void AddNewTaxCategoryRecord()
		{
			// Builds a detached row from the controls, gives it a fresh ID, appends it, announces
			// it, and then points m_nTableRowIndex at it.
			DataColumn IdColumn, titleColumn, IsPercentageOrFixedColumn,
						WageBaseColumn,
						ValueQuat1Column, ValueQuat2Column,
						ValueQuat3Column, ValueQuat4Column,
						PaidByColumn, W2CodeColumn, TaxStatusColumn,
						IsUsedOnW2Box19Column, AbbreviationColumn, 
						ExtraText1Column, ExtraText3Column;
			//
			IdColumn = m_dsCompany.CompanyTaxCategories.IDColumn;
			//
			titleColumn = m_dsCompany.CompanyTaxCategories.TitleColumn;
			//
			IsPercentageOrFixedColumn = m_dsCompany.CompanyTaxCategories.IsPercentageOrFixedColumn;
			//
			WageBaseColumn = m_dsCompany.CompanyTaxCategories.WageBaseColumn;
			//
			ValueQuat1Column = m_dsCompany.CompanyTaxCategories.ValueQuat1Column;
			ValueQuat2Column = m_dsCompany.CompanyTaxCategories.ValueQuat2Column;
			ValueQuat3Column = m_dsCompany.CompanyTaxCategories.ValueQuat3Column;
			ValueQuat4Column = m_dsCompany.CompanyTaxCategories.ValueQuat4Column;
			//
			PaidByColumn = m_dsCompany.CompanyTaxCategories.PaidByColumn;
			W2CodeColumn = m_dsCompany.CompanyTaxCategories.W2CodeColumn;
			TaxStatusColumn = m_dsCompany.CompanyTaxCategories.TaxStatusColumn;
			IsUsedOnW2Box19Column = m_dsCompany.CompanyTaxCategories.IsUsedOnW2Box19Column;
			AbbreviationColumn = m_dsCompany.CompanyTaxCategories.AbbreviationColumn;
			ExtraText1Column = m_dsCompany.CompanyTaxCategories.ExtraText1Column;
		ExtraText3Column = m_dsCompany.CompanyTaxCategories.ExtraText3Column;
			//
			string strSelectedTaxType = GetSelectedTaxTypeText();
			//
			string strSelectedTaxPaidByCombo = GetSelectedTaxPaidByComboText();
			//
			DataRow CategoryDataRow;
			// NewRow gives a row with this table's schema that is not part of Rows until Rows.Add
			// below.
			CategoryDataRow = m_dsCompany.CompanyTaxCategories.NewRow();
			//
			CategoryDataRow[IsPercentageOrFixedColumn] = strSelectedTaxType;
			// Unlike UpdateTaxCategoryRecord, the type and paid-by texts are written even when
			// they are "".
			CategoryDataRow[titleColumn] = textBox_TaxTitle.Text;
			CategoryDataRow[WageBaseColumn] = numericTextBox_Wagebase.Text;
			//
			CategoryDataRow[ValueQuat1Column] = numericTextBox_ValueQuart1.Text;
			CategoryDataRow[ValueQuat2Column] =numericTextBox_ValueQuart2.Text;
			CategoryDataRow[ValueQuat3Column] =numericTextBox_ValueQuart3.Text;
			CategoryDataRow[ValueQuat4Column] =numericTextBox_ValueQuart4.Text;
			//
			CategoryDataRow[PaidByColumn] = strSelectedTaxPaidByCombo;
			CategoryDataRow[W2CodeColumn] = textBox_W2Code.Text;
			CategoryDataRow[IsUsedOnW2Box19Column] = checkBox_W2Box19.Checked;
			//
			CategoryDataRow[AbbreviationColumn] = alphanumericTextBox_Abbreviation.Text;
			//
		CategoryDataRow[ExtraText3Column] = textBox_W2Box14Abbreviation.Text;
		//
			int nNewTaxId = GetNextId( "CompanyTaxCategories", "ID" );
			// The ID has to be assigned before the row is appended, because UpdateCurrentRowIndex
			// later finds the row by this value.
			CategoryDataRow[IdColumn] = nNewTaxId;
			//
			if( checkBox_Inactive.Checked )
			{
				CategoryDataRow[TaxStatusColumn] = "Inactive";
			}
			else
			{
				CategoryDataRow[TaxStatusColumn] = "Active";
			}
			//
			//
			if( true == flatComboBox_PercentageOf.Visible )
			{
				// Same ExtraText1 rule as UpdateTaxCategoryRecord: the id of the chosen tax, or ""
				// when the combo is hidden.
				CategoryDataRow[ExtraText1Column] = 
					GetCategoryIdOfItemSelectedInPercentageCombo();
			}
			else
			{
				CategoryDataRow[ExtraText1Column] = 
					"";
			}
			//
		
			
			//
			m_dsCompany.CompanyTaxCategories.Rows.Add( CategoryDataRow );
			//
		
			//
			// Notify about the new tax category:
			if( null != NewTaxCategoryAdded )
			{
				// The event argument carries the numeric ID as text, for example 1006 becomes
				// "1006".
				NewTaxCategoryAddedEventArgs eventArgs;
				eventArgs = new NewTaxCategoryAddedEventArgs(nNewTaxId.ToString());
				NewTaxCategoryAdded( this, eventArgs );
			}

			//
			//Update the current table row index 
			//This is important so that if the user wants to close the form and then open it again in edit mode
			//	the form will refer now to this new tax category
			UpdateCurrentRowIndex( nNewTaxId );
			//
		}
		//
		private void flatComboBox_TaxType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The handler makes two separate choices. The first decides what fills the wagebase
			// row: nothing for Per Hour, Per Piece and Per Mile, the "percentage of" combo for
			// "Percentage of Tax", and otherwise the wagebase box. A type text of "" with no
			// selection falls into the last case.
			if( strTaxTypePerHour == GetSelectedTaxTypeText() ||
				strTaxTypePerPiece == GetSelectedTaxTypeText() ||
				strTaxTypePerMile == GetSelectedTaxTypeText() )
			{
				numericTextBox_Wagebase.Visible = false;
				label_WageBase_PercentageOf.Visible = false;
				flatComboBox_PercentageOf.Visible = false;
			}
			else if( strTaxTypePercentageOfAnotherTax == GetSelectedTaxTypeText() )
			{
				// The list is rebuilt on every switch to this type, and then the stored referenced
				// id is preselected, or the first item if that id is not found.
				FillPercentageOfTaxesCombo();
				SetCategoryIdOfItemSelectedInPercentageCombo( m_strCurrentPercentageOfCatId );
				//
				numericTextBox_Wagebase.Visible = false;
				label_WageBase_PercentageOf.Visible = true;
				label_WageBase_PercentageOf.Text = "Percentage of:";
				flatComboBox_PercentageOf.Visible = true;
				// The wagebase box is hidden in this branch, so the combo takes its place on the
				// form.
				flatComboBox_PercentageOf.Left = numericTextBox_Wagebase.Left;
				flatComboBox_PercentageOf.Top = numericTextBox_Wagebase.Top;
			}
			else
			{
				numericTextBox_Wagebase.Visible = true;
				label_WageBase_PercentageOf.Visible = true;
				label_WageBase_PercentageOf.Text = "Wagebase:";
				flatComboBox_PercentageOf.Visible = false;
			}
			//
			if( strTaxTypeFixed == GetSelectedTaxTypeText() || 
				strTaxTypePerHour == GetSelectedTaxTypeText() ||
				strTaxTypePerPiece == GetSelectedTaxTypeText() ||
				strTaxTypePerMile == GetSelectedTaxTypeText() )
			{
				// The second choice lays out the value row. Fixed and the per-unit types get one
				// wide "Amount:" box that allows 6 whole digits.
				label_RateOrAmount.Text = strLabel_FixedAmount;
				label_RateOrAmount.Show();
				numericTextBox_ValueQuart1.Show();
				numericTextBox_ValueQuart2.Hide();
				numericTextBox_ValueQuart3.Hide();
				numericTextBox_ValueQuart4.Hide();
				numericTextBox_ValueQuart1.Width = nTextBox_ValueQuart1WidthLarge;
				numericTextBox_ValueQuart1.MaxWholeDigits = 6;
				//
			}
			else if( strTaxTypePercentageOfAnotherTax == GetSelectedTaxTypeText() )
			{
				// "Percentage of Tax" also uses one wide box, labelled "Rate:", with 6 whole
				// digits.
				label_RateOrAmount.Text = strLabel_PercentageOfAnotherTaxDed;
				label_RateOrAmount.Show();
				numericTextBox_ValueQuart1.Show();
				numericTextBox_ValueQuart2.Hide();
				numericTextBox_ValueQuart3.Hide();
				numericTextBox_ValueQuart4.Hide();
				numericTextBox_ValueQuart1.Width = nTextBox_ValueQuart1WidthLarge;
				numericTextBox_ValueQuart1.MaxWholeDigits = 6;
			}
			else if( strTaxTypeVariable == GetSelectedTaxTypeText() )
			{
				// Variable shows no value row at all. The earlier branches call Show() again when
				// the type changes away from it.
				label_RateOrAmount.Visible = false;
				numericTextBox_ValueQuart1.Visible = false;
				numericTextBox_ValueQuart2.Visible = false;
				numericTextBox_ValueQuart3.Visible = false;
				numericTextBox_ValueQuart4.Visible = false;
			}
			else
			{
				// "Percentage" and the no-selection case go back to four narrow quarterly boxes
				// with 2 whole digits each.
				label_RateOrAmount.Text = strLabel_Percentage;
				numericTextBox_ValueQuart1.Width = nTextBox_ValueQuart1WidthSmall;
				label_RateOrAmount.Show();
				numericTextBox_ValueQuart1.Show();
				numericTextBox_ValueQuart2.Show();
				numericTextBox_ValueQuart3.Show();
				numericTextBox_ValueQuart4.Show();
				numericTextBox_ValueQuart1.MaxWholeDigits = 2;
			}
		}
		//
		private int GetNextId( string strTableName, string strIdColumnName )
		{
			// The scan starts from 1000, so an empty table gives 1001. Otherwise the result is the
			// largest ID plus one: IDs 1001 and 1005 give 1006, and IDs below 1000 still give
			// 1001.
			int nNextId = 1000;
			//
			DataColumn IdColumn;
			// The table and column are looked up by name in m_dsCompany.
			IdColumn = m_dsCompany.Tables[strTableName].Columns[strIdColumnName];
			//
			foreach(DataRow dataRow in m_dsCompany.Tables[strTableName].Rows)
			{
				// Deleted rows are skipped, since their current values cannot be read.
				if(DataRowState.Deleted != dataRow.RowState)
				{
					string strId = dataRow[IdColumn].ToString();
					// Every ID must be decimal integer text; empty or non-numeric text makes
					// Convert.ToInt32 throw.
					int nId = Convert.ToInt32( strId, 10 );
					//
					if(nId > nNextId)
					{
						nNextId = nId;
					}
				}
			}
			//
			return nNextId + 1;
		}

		//
		private void numericTextBox_ValueQuart1_Leave(object sender, System.EventArgs e)
		{
			// Leave handler shared by all four quarterly boxes and the wagebase box. It acts only
			// when the sender's exact type is NumericTextBox.
			if( sender.GetType() != typeof(AMS.TextBox.NumericTextBox) )
			{
				return;
			}
			//
			AMS.TextBox.NumericTextBox numericTextBox;
			numericTextBox = (AMS.TextBox.NumericTextBox)sender;
			//
			//
			if( "" == numericTextBox.Text )
			{
				// An empty box is left empty, so TestControlsValidity can still report it.
				return;
			}
			//
			if( numericTextBox_ValueQuart1.Name == numericTextBox.Name ||
				numericTextBox_ValueQuart2.Name == numericTextBox.Name ||
				numericTextBox_ValueQuart3.Name == numericTextBox.Name ||
				numericTextBox_ValueQuart4.Name == numericTextBox.Name )
			{
				// Quarterly boxes are formatted with 4 decimals, so "7.65" becomes "7.6500". Text
				// that does not parse becomes "0.0000". Parsing uses the current culture.
				try
				{
					double doubleValue = Convert.ToDouble(numericTextBox.Text);
					numericTextBox.Text = String.Format("{0:F4}", doubleValue);
				}
				catch(Exception ex)
				{
					ex.Source = ex.Source;
					numericTextBox.Text = "0.0000";
				}
			}
			else
			{
				// The wagebase box gets 2 decimals, so "106800" becomes "106800.00"; text that
				// does not parse becomes "0.00".
				try
				{
					double doubleValue = Convert.ToDouble(numericTextBox.Text);
					numericTextBox.Text = String.Format("{0:F2}", doubleValue);
				}
				catch(Exception ex)
				{
					ex.Source = ex.Source;
					numericTextBox.Text = "0.00";
				}
			}
		}

		//
		private void TestControlsValidity()
		{
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0
			// When the form's DialogResult is already Cancel, no control is checked and m_bIsValid
			// keeps its previous value.
			if( DialogResult.Cancel == this.DialogResult )
			{
				// No control errors for Cancel options

				return;
			}
	
			bool bIsThereError = false;

			Type tp;

			string strErrorText;
			// A copy: on Mono, SetError adds its icon control to the same collection.
			foreach(System.Windows.Forms.Control ct in new ArrayList(this.Controls))
			{
				// Hidden controls are not checked, so the quarterly boxes hidden by the chosen tax
				// type need no value.
				if( false == ct.Visible )
				{
					//No need to check for invisible controls
					continue;
				}
			
				tp = ct.GetType();
				// Only direct children of the form whose exact type is one of these three are
				// checked. The abbreviation box, the combos and the controls inside
				// groupBox_W2Options are not checked.
				if( tp == typeof(System.Windows.Forms.TextBox) ||
					tp == typeof(AMS.TextBox.NumericTextBox) ||
					tp == typeof(AMS.TextBox.MaskedTextBox) )
				{
				
					strErrorText = "";
					// SetError runs for every checked control, with empty text when the control is
					// filled, which clears an icon left from an earlier press of OK.
					if( "" == ct.Text )
					{
						bIsThereError = true;

						for( int nIndex=0; nIndex<m_arrControlsErrors.Length; nIndex++ )
						{
							if( m_arrControlsErrors[nIndex].m_strControlName == ct.Name )
							{
								strErrorText = m_arrControlsErrors[nIndex].m_strControlError;
								break;
							}
						}
						//
						if( "" == strErrorText )
						{
							// No error for this control
							bIsThereError = false;
						}
					
					}
					//
					errorProvider1.SetError( ct, strErrorText );
				}
			}
		
			//
			if( true == bIsThereError )
			{
				// buttonOK_Click reads this right after the call, and the Closing handler reads it
				// when the form closes.
				m_bIsValid = false;
				//
				return;
			}
			else
			{
				m_bIsValid = true;
			}
		}
		

		private void CompanySetupForm_TaxNewModify_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A close while DialogResult is Cancel is always allowed, whatever the validation
			// found.
			if( DialogResult.Cancel == this.DialogResult )
			{
				//Control Errors not tested
				return;
			}

			// Any other close, including the window's close button, is refused while the last
			// validation failed.
			if( false == m_bIsValid )
			{
				// DO NOT CLOSE
				e.Cancel = true; 
			}
		}
		//
		private void SetTaxCategoryVersion()
		{
			// A new row gets version "0". An edited row has its stored text incremented, so "3"
			// becomes "4". The text must be an integer.
			DataColumn TaxCategoryVersionColumn;
			TaxCategoryVersionColumn = m_dsCompany.CompanyTaxCategories.TaxCategoryVersionColumn;

			if( true == m_bIsNewTaxCategory )
			{
				// For a new category m_nTableRowIndex already points at the appended row, because
				// AddNewTaxCategoryRecord called UpdateCurrentRowIndex.
				m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][TaxCategoryVersionColumn] =
					nTaxCategoryVersionStartNumber.ToString();
				return;
			}
			//


			string strEmployeeDeductionVersion = 
				m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][TaxCategoryVersionColumn].ToString();
			//
			int nEmployeeDeductionVersion = Convert.ToInt32(strEmployeeDeductionVersion);
			nEmployeeDeductionVersion++;
			//
			m_dsCompany.CompanyTaxCategories.Rows[m_nTableRowIndex][TaxCategoryVersionColumn] =
				nEmployeeDeductionVersion.ToString();		
				
		
		}
		//
		private bool IsTaxCategoryModified()
		{
			//Index:
			int rowIndex = m_nTableRowIndex;
			//
			DataColumn titleColumn, IsPercentageOrFixedColumn,
					WageBaseColumn,
					ValueQuat1Column, ValueQuat2Column,
					ValueQuat3Column, ValueQuat4Column,
					PaidByColumn, W2CodeColumn, TaxStatusColumn,
					IsUsedOnW2Box19Column, AbbreviationColumn,
					ExtraText1Column, ExtraText3Column;

			// Each column's text is compared with the text the write methods would store, and the
			// first difference returns true. Values are compared as text, so "5" in the row and
			// "5.0000" in the box count as a change.
			titleColumn = m_dsCompany.CompanyTaxCategories.TitleColumn;
			IsPercentageOrFixedColumn = m_dsCompany.CompanyTaxCategories.IsPercentageOrFixedColumn;
			WageBaseColumn = m_dsCompany.CompanyTaxCategories.WageBaseColumn;
			ValueQuat1Column = m_dsCompany.CompanyTaxCategories.ValueQuat1Column;
			ValueQuat2Column = m_dsCompany.CompanyTaxCategories.ValueQuat2Column;
			ValueQuat3Column = m_dsCompany.CompanyTaxCategories.ValueQuat3Column;
			ValueQuat4Column = m_dsCompany.CompanyTaxCategories.ValueQuat4Column;
			PaidByColumn = m_dsCompany.CompanyTaxCategories.PaidByColumn;
			W2CodeColumn = m_dsCompany.CompanyTaxCategories.W2CodeColumn;
			TaxStatusColumn = m_dsCompany.CompanyTaxCategories.TaxStatusColumn;
			IsUsedOnW2Box19Column = m_dsCompany.CompanyTaxCategories.IsUsedOnW2Box19Column;
			AbbreviationColumn = m_dsCompany.CompanyTaxCategories.AbbreviationColumn;
			ExtraText1Column = m_dsCompany.CompanyTaxCategories.ExtraText1Column;
		ExtraText3Column = m_dsCompany.CompanyTaxCategories.ExtraText3Column;
			//
			string strSelectedTaxType = GetSelectedTaxTypeText();
			// These helpers return "" when nothing is selected, and "" differs from any stored
			// non-empty type.
			string strSelectedTaxPaidByCombo = GetSelectedTaxPaidByComboText();
		
			string strTaxStatus;
			if( checkBox_Inactive.Checked )
			{
				strTaxStatus = "Inactive";
			}
			else
			{
				strTaxStatus = "Active";
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][titleColumn].ToString() != 
				textBox_TaxTitle.Text )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][IsPercentageOrFixedColumn].ToString() != 
				strSelectedTaxType )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][WageBaseColumn].ToString() != 
				numericTextBox_Wagebase.Text )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat1Column].ToString() !=
				numericTextBox_ValueQuart1.Text )
			{
				return true;
			}
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat2Column].ToString() !=
				numericTextBox_ValueQuart2.Text )
			{
				return true;
			}
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat3Column].ToString() !=
				numericTextBox_ValueQuart3.Text )
			{
				return true;
			}
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ValueQuat4Column].ToString() !=
				numericTextBox_ValueQuart4.Text )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][PaidByColumn].ToString() !=
				strSelectedTaxPaidByCombo )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][W2CodeColumn].ToString() !=
				textBox_W2Code.Text )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][TaxStatusColumn].ToString() !=
				strTaxStatus )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][AbbreviationColumn].ToString() !=
				alphanumericTextBox_Abbreviation.Text )
			{
				return true;
			}
			//
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ExtraText3Column].ToString() !=
				textBox_W2Box14Abbreviation.Text )
			{
				return true;
			}
			//
			string strPercentageOfCatId = flatComboBox_PercentageOf.Visible ? GetCategoryIdOfItemSelectedInPercentageCombo() : "";
			// The "percentage of" id is compared using the same rule the write methods use to
			// store it.
			if( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][ExtraText1Column].ToString() !=
				strPercentageOfCatId )
			{
				return true;
			}
			//
			bool bIsTrueValue = Convert.ToBoolean( m_dsCompany.CompanyTaxCategories.Rows[rowIndex][IsUsedOnW2Box19Column].ToString() );
			// The stored flag must parse as a boolean, as in Load.
			if( checkBox_W2Box19.Checked != bIsTrueValue )
			{
				return true;
			}
			//
			return false;
		}
		//
		private void UpdateCurrentRowIndex( int nTaxId )
		{
			//
			//loop through the table and find the row number of Tax Id
			DataColumn column;
			// The row is found by scanning Rows in order for the ID text and skipping deleted
			// rows. The position found is the index that the other members use as
			// m_nTableRowIndex.
			column = m_dsCompany.CompanyTaxCategories.IDColumn;
			//
			string strSelectedId = nTaxId.ToString();
			int nRowNumber = -1;
			for( int nIndex=0; nIndex < m_dsCompany.CompanyTaxCategories.Rows.Count; nIndex++ )
			{
				DataRow dataRow;
				dataRow = m_dsCompany.CompanyTaxCategories.Rows[nIndex];
				if( DataRowState.Deleted != dataRow.RowState )
				{
					if( strSelectedId == m_dsCompany.CompanyTaxCategories.Rows[nIndex][column].ToString() )
					{
						nRowNumber = nIndex;
						break;
					}
				}
			}
			//
			if( -1 == nRowNumber )
			{
				// A missing ID ends the call with a general exception carrying "Internal Error".
				throw new Exception( strMyDefaultExceptionMessage );
			}
			//
			//set the current tax category table index 
			m_nTableRowIndex = nRowNumber;
			//
		}

		private void textBox_TaxTitle_Leave(object sender, System.EventArgs e)
		{
			// Leaving the title box always replaces the abbreviation with the whole title text,
			// including an abbreviation the user typed earlier.
			alphanumericTextBox_Abbreviation.Text = textBox_TaxTitle.Text;
		}

		

		// *********************************
		//Percentage
		private void FillPercentageOfTaxesCombo()
		{
			// The list holds every non-deleted tax except, when editing, the tax itself, whatever
			// its type. OK rejects a target of type "Percentage of Tax" afterwards.
			flatComboBox_PercentageOf.Items.Clear();
			//
			DataSet1.CompanyTaxCategoriesDataTable taxCategoriesTable;
			taxCategoriesTable = m_dsCompany.CompanyTaxCategories;
			//
			DataColumn srcIdColumn, srcNameColumn, srcTaxTypeColumn;
			srcIdColumn = taxCategoriesTable.IDColumn;
			srcNameColumn = taxCategoriesTable.TitleColumn;
			srcTaxTypeColumn = taxCategoriesTable.IsPercentageOrFixedColumn;
			//
			foreach( DataRow dataRow in taxCategoriesTable.Rows )
			{
				if( DataRowState.Deleted != dataRow.RowState )
				{
					if( false == m_bIsNewTaxCategory )
					{
						if( dataRow[srcIdColumn].ToString() == m_strTaxId )
						{
							continue;
						}
					}
					//
					MyComboBoxItem comboBoxItem;
					// MyComboBoxItem is used as a struct here: each field is assigned without new,
					// and each Add receives its own copy.
					comboBoxItem.strItemText = dataRow[srcNameColumn].ToString();
					comboBoxItem.strItemId = dataRow[srcIdColumn].ToString();
					//
					flatComboBox_PercentageOf.Items.Add( comboBoxItem );
				
				}
			}
			//
		}
		//
	
		//
		private string GetCalcMethodOfItemSelectedInPercentageCombo()
		{
			//
			string strTaxType="";
			//
			int nComboItemNumber = flatComboBox_PercentageOf.Items.Count;
			//
			int nComboItemSelectedIndex;
			// The selection is clamped into the range 0 to Count-1, so no selection (-1) reads the
			// first item. That item's id is passed to ChecksForm_NewModifyDialog.GetTaxType, and
			// an empty combo returns "".
			if( nComboItemNumber > 0 )
			{
				nComboItemSelectedIndex = flatComboBox_PercentageOf.SelectedIndex;
				nComboItemSelectedIndex = Math.Max( 0, nComboItemSelectedIndex );
				nComboItemSelectedIndex = Math.Min( flatComboBox_PercentageOf.Items.Count-1, nComboItemSelectedIndex );
				//
				//
				// Found
				strTaxType = ChecksForm_NewModifyDialog.GetTaxType( 
					((MyComboBoxItem)flatComboBox_PercentageOf.Items[nComboItemSelectedIndex]).strItemId,
					m_dsCompany );
				
			
			}
			//
			return strTaxType;
			//
		}
		//
	
		//
		private string GetCategoryIdOfItemSelectedInPercentageCombo()
		{
			//
			string strCategoryId="";
			//
			int nComboItemNumber = flatComboBox_PercentageOf.Items.Count;
			//
			int nComboItemSelectedIndex;
			// Uses the same clamping as GetCalcMethodOfItemSelectedInPercentageCombo, so a
			// non-empty combo always yields an id and an empty one yields "".
			if( nComboItemNumber > 0 )
			{
				nComboItemSelectedIndex = flatComboBox_PercentageOf.SelectedIndex;
				nComboItemSelectedIndex = Math.Max( 0, nComboItemSelectedIndex );
				nComboItemSelectedIndex = Math.Min( flatComboBox_PercentageOf.Items.Count-1, nComboItemSelectedIndex );
				//
				//
				// Found
				strCategoryId = ((MyComboBoxItem)flatComboBox_PercentageOf.Items[nComboItemSelectedIndex]).strItemId;
			}
			//
			return strCategoryId;
			//
		}
		//
		private void SetCategoryIdOfItemSelectedInPercentageCombo( string strCategoryId )
		{
			//
			bool bIsFound = false;
			// Selects the item whose id matches. An unknown or empty id falls back to the first
			// item, and an empty combo keeps no selection.
			for( int nIndex=0; nIndex<flatComboBox_PercentageOf.Items.Count; nIndex++ )
			{
				if( ((MyComboBoxItem)flatComboBox_PercentageOf.Items[nIndex]).strItemId == strCategoryId )
				{
					flatComboBox_PercentageOf.SelectedIndex = nIndex;
					bIsFound = true;
					break;
				}
			}
			//
			if( false == bIsFound )
			{
				if( flatComboBox_PercentageOf.Items.Count > 0 )
				{
					flatComboBox_PercentageOf.SelectedIndex = 0;
				}
			}
			//
		}
		//
		// Is there any taxed percentage of this specific tax ?
		public static bool AreThereAnyTaxesPercentageOfThisTax_Quick( string strTaxId, 
																	  DataSet1 dsCompany )
		{
			// Counts a row as dependent only when its type is "Percentage of Tax" and its
			// ExtraText1 equals strTaxId. It stops at the first such row and does not record which
			// row it was.
			bool bThereAreTaxesPercentageOfThisTax = false;
			//
			DataSet1.CompanyTaxCategoriesDataTable taxCategoriesTable;
			//
			taxCategoriesTable = dsCompany.CompanyTaxCategories;
			//
			DataColumn TaxCategories_IsPercentageOrFixedColumn;
			TaxCategories_IsPercentageOrFixedColumn = taxCategoriesTable.IsPercentageOrFixedColumn;
			DataColumn srcTaxTypeColumn = taxCategoriesTable.ExtraText1Column;
			//
			
			// Go through all tax categories:
			foreach( DataRow dataRow in taxCategoriesTable.Rows )
			{
				if( DataRowState.Deleted != dataRow.RowState )
				{
					// This one is the tax type we are looking for:
					if( strTaxTypePercentageOfAnotherTax == dataRow[TaxCategories_IsPercentageOrFixedColumn].ToString() )
					{
						//
						// Is this a Percentage of the tax we are about to delete ?
						if( dataRow[srcTaxTypeColumn].ToString() == strTaxId )
						{
							bThereAreTaxesPercentageOfThisTax = true;
							break;
						}

					}
				
				}
			}
			//
			return bThereAreTaxesPercentageOfThisTax;
			//
		}
		//
		// Is there any taxed percentage of this specific tax ?
		public static bool AreThereAnyTaxesPercentageOfThisTax( string strTaxId, 
																ArrayList arrDpendentCategories,
																DataSet1 dsCompany )
		{
			// Appends one MyComboBoxItem (title and id) for every dependent row to the caller's
			// list, without clearing the list first, and returns true when at least one was found.
			bool bThereAreTaxesPercentageOfThisTax = false;
			//
			DataSet1.CompanyTaxCategoriesDataTable taxCategoriesTable;
			//
			taxCategoriesTable = dsCompany.CompanyTaxCategories;
			//
			DataColumn TaxCategories_IsPercentageOrFixedColumn;
			TaxCategories_IsPercentageOrFixedColumn = taxCategoriesTable.IsPercentageOrFixedColumn;
			DataColumn srcTaxTypeColumn = taxCategoriesTable.ExtraText1Column;
			
			DataColumn srcIdColumn, srcNameColumn;
			srcIdColumn = taxCategoriesTable.IDColumn;
			srcNameColumn = taxCategoriesTable.TitleColumn;
			//
			// Go through all tax categories:
			foreach( DataRow dataRow in taxCategoriesTable.Rows )
			{
				if( DataRowState.Deleted != dataRow.RowState )
				{
					// This one is the tax type we are looking for:
					if( strTaxTypePercentageOfAnotherTax == dataRow[TaxCategories_IsPercentageOrFixedColumn].ToString() )
					{
						//
						// Is this a Percentage of the given tax ?
						if( dataRow[srcTaxTypeColumn].ToString() == strTaxId )
						{
							bThereAreTaxesPercentageOfThisTax = true;
							MyComboBoxItem comboBoxItem;
							comboBoxItem.strItemText = dataRow[srcNameColumn].ToString();
							comboBoxItem.strItemId = dataRow[srcIdColumn].ToString();
							//
							arrDpendentCategories.Add( comboBoxItem );
						}
					}
				}
			}
			//
			return bThereAreTaxesPercentageOfThisTax;
			//
		}
		//
		//
		public static string GetIdOfTaxOfWhichThisTaxIsPercentage( string strTaxId, DataSet1 dsCompany )
		{
			// Returns the ExtraText1 text of the non-deleted row with the given ID, or "" when no
			// row matches. The write methods in this form leave ExtraText1 as "" for taxes of
			// other types.
			string strItemId = "";
			//
			DataSet1.CompanyTaxCategoriesDataTable taxCategoriesTable;
			//
			taxCategoriesTable = dsCompany.CompanyTaxCategories;
			//
			DataColumn srcIdColumn, srcTaxTypeColumn;
			srcIdColumn = taxCategoriesTable.IDColumn;
			srcTaxTypeColumn = taxCategoriesTable.ExtraText1Column;
			//
			foreach( DataRow dataRow in taxCategoriesTable.Rows )
			{
				if( DataRowState.Deleted != dataRow.RowState && dataRow[srcIdColumn].ToString() == strTaxId )
				{
					strItemId = dataRow[srcTaxTypeColumn].ToString();
					break;
				}				
			}
			//
			return strItemId;
			//
		}
		//
	
	}
}
