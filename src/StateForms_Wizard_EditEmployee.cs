/*
 * Shows a modal dialog for editing one employee's entry in a state report: first, middle and last
 * name, SSN, two wage amounts, an include flag, and up to six optional numeric fields. The caller
 * passes every value and caption to the long constructor, which stores them in fields. Load
 * applies the captions, shows optional rows 3 to 8 only when their caption is non-empty, and then
 * copies the stored values into the controls. OK runs TestControlsValidity. Only when that passes
 * does it copy the controls back into the public fields and set DialogResult to OK, so the caller
 * reads results from those fields after the dialog returns. Closing is vetoed while the last OK
 * check failed, unless the result is Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayrollMate
{
	public class StateForms_Wizard_EditEmployee : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label17;
        private AMS.TextBox.MaskedTextBox maskedTextBox_SocialSecurityNumber;
        private System.Windows.Forms.TextBox textBox_MiddleName;
        private System.Windows.Forms.TextBox textBox_LastName;
        private System.Windows.Forms.TextBox textBox_FirstName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Number1;
        internal AMS.TextBox.NumericTextBox numericTextBox_EmployeeQuarterlyUITotalWages;
        private System.Windows.Forms.CheckBox checkBox_Include;
        internal AMS.TextBox.NumericTextBox numericTextBox_EmployeeQuarterlyUITaxableWages;
        private System.Windows.Forms.Label label_Number2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_Number3;
        internal AMS.TextBox.NumericTextBox numericTextBox_Number3;
        internal AMS.TextBox.NumericTextBox numericTextBox_Number4;
        private System.Windows.Forms.Label label_Number4;
        private System.Windows.Forms.Label label_Number5;
        private System.Windows.Forms.Label label_Number6;
        internal AMS.TextBox.NumericTextBox numericTextBox_Number5;
        internal AMS.TextBox.NumericTextBox numericTextBox_Number6;
        internal AMS.TextBox.NumericTextBox numericTextBox_Number8;
        private System.Windows.Forms.Label label_Number8;
        internal AMS.TextBox.NumericTextBox numericTextBox_Number7;
        private System.Windows.Forms.Label label_Number7;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Result of the last OK-click check, read by the Closing handler to decide whether to veto
        /// the close. It starts true, so a close before any OK click is not blocked by it.
        /// </summary>
        private bool m_bIsValid = true;
        private const string strMyDefaultExceptionMessage = "Internal Error";
        /// <summary>
        /// The public value fields carry data both ways. The constructor sets them, Load copies
        /// them into the controls, and a successful OK click overwrites them with the control
        /// contents.
        /// </summary>
        public string m_strFirstName = "";
        public string m_strMidName = "";
        public string m_strLastName = "";
        public string m_strSSN = "";
        public string m_strQuarterlyUITotalWages = "";
        public string m_strQuarterlyUITaxableWages = "";
        public bool m_bIncludeInForm = true;
        /// <summary>
        /// Captions 1 and 2 only replace the label text. Their rows are never hidden, unlike rows 3
        /// to 8.
        /// </summary>
        private string m_strNumber1Caption = "";
        private string m_strNumber2Caption = "";
        /// <summary>
        /// For rows 3 to 8, an empty caption hides both the label and the box in Load.
        /// ReadAllFields still reads the hidden box's text back into its value field.
        /// </summary>
        public string m_strNumber3 = "";
        public string m_strNumber3Caption = "";
        public string m_strNumber4 = "";
        public string m_strNumber4Caption = "";
        public string m_strNumber5 = "";
        public string m_strNumber5Caption = "";
        public string m_strNumber6 = "";
        public string m_strNumber6Caption = "";
        public string m_strNumber7 = "";
        public string m_strNumber7Caption = "";
        public string m_strNumber8 = "";
        public string m_strNumber8Caption = "";

        /// <summary>
        /// Maps a control Name to the message shown when that control is empty. An empty control
        /// without an entry here does not fail validation, so the middle initial and all numeric
        /// boxes may be left blank. Only the parameterized constructor builds it.
        /// </summary>
        private ControlError[] m_arrControlsErrors;
        /// <summary>
        /// The three messages share the same text; each is paired with its control in
        /// m_arrControlsErrors.
        /// </summary>
        private const string strFirstNameEmptyError = "Value can't be empty!";
        private const string strLastNameEmptyError = "Value can't be empty!";
        private const string strSocialSecurityNumberEmptyError = "Value can't be empty!";

		/// <summary>
		/// Sets no values, so Load later copies the empty-string field defaults into the boxes and
		/// checks the include box.
		/// </summary>
		public StateForms_Wizard_EditEmployee()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// The error table is built after InitializeComponent because it reads the controls' Name
        /// properties. Values are only stored here; the controls receive them in Load.
        /// </summary>
        public StateForms_Wizard_EditEmployee(string strFirstName
                                              , string strMidName
                                              , string strLastName
                                              , string strSSN
                                              , string strQuarterlyUITotalWages
                                              , string strQuarterlyUITaxableWages
                                              , bool   bIncludeInForm
                                              , string strNumber1Caption
                                              , string strNumber2Caption
                                              , string strNumber3
                                              , string strNumber3Caption
                                              , string strNumber4
                                              , string strNumber4Caption
                                              , string strNumber5
                                              , string strNumber5Caption
                                              , string strNumber6
                                              , string strNumber6Caption
                                              , string strNumber7
                                              , string strNumber7Caption
                                              , string strNumber8
                                              , string strNumber8Caption)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            //
            // Set up code here
            //
            this.m_arrControlsErrors =    new ControlError[]{new ControlError(this.textBox_FirstName.Name,  StateForms_Wizard_EditEmployee.strFirstNameEmptyError)
                                                              , new ControlError(this.textBox_LastName.Name,   StateForms_Wizard_EditEmployee.strLastNameEmptyError)
                                                              , new ControlError(this.maskedTextBox_SocialSecurityNumber.Name, StateForms_Wizard_EditEmployee.strSocialSecurityNumberEmptyError)
            };

            this.m_strFirstName = strFirstName;
            this.m_strMidName = strMidName;
            this.m_strLastName = strLastName;
            this.m_strSSN = strSSN;
            this.m_strQuarterlyUITotalWages = strQuarterlyUITotalWages;
            this.m_strQuarterlyUITaxableWages = strQuarterlyUITaxableWages;
            this.m_bIncludeInForm = bIncludeInForm;

            this.m_strNumber1Caption = strNumber1Caption;
            this.m_strNumber2Caption = strNumber2Caption;
            this.m_strNumber3 = strNumber3;
            this.m_strNumber3Caption = strNumber3Caption;
            this.m_strNumber4 = strNumber4;
            this.m_strNumber4Caption = strNumber4Caption;
            this.m_strNumber5 = strNumber5;
            this.m_strNumber5Caption = strNumber5Caption;
            this.m_strNumber6 = strNumber6;
            this.m_strNumber6Caption = strNumber6Caption;
            this.m_strNumber7 = strNumber7;
            this.m_strNumber7Caption = strNumber7Caption;
            this.m_strNumber8 = strNumber8;
            this.m_strNumber8Caption = strNumber8Caption;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns imageList1, which was created with it, so disposing components also
			// releases the image list.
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
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StateForms_Wizard_EditEmployee));
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.maskedTextBox_SocialSecurityNumber = new AMS.TextBox.MaskedTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBox_MiddleName = new System.Windows.Forms.TextBox();
			this.textBox_LastName = new System.Windows.Forms.TextBox();
			this.textBox_FirstName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label_Number1 = new System.Windows.Forms.Label();
			this.numericTextBox_EmployeeQuarterlyUITotalWages = new AMS.TextBox.NumericTextBox();
			this.checkBox_Include = new System.Windows.Forms.CheckBox();
			this.numericTextBox_EmployeeQuarterlyUITaxableWages = new AMS.TextBox.NumericTextBox();
			this.label_Number2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numericTextBox_Number3 = new AMS.TextBox.NumericTextBox();
			this.label_Number3 = new System.Windows.Forms.Label();
			this.numericTextBox_Number4 = new AMS.TextBox.NumericTextBox();
			this.label_Number4 = new System.Windows.Forms.Label();
			this.label_Number5 = new System.Windows.Forms.Label();
			this.label_Number6 = new System.Windows.Forms.Label();
			this.numericTextBox_Number5 = new AMS.TextBox.NumericTextBox();
			this.numericTextBox_Number6 = new AMS.TextBox.NumericTextBox();
			this.numericTextBox_Number8 = new AMS.TextBox.NumericTextBox();
			this.label_Number8 = new System.Windows.Forms.Label();
			this.numericTextBox_Number7 = new AMS.TextBox.NumericTextBox();
			this.label_Number7 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button_Ok
			// 
			// No DialogResult: Mono closes the form before Click validates; Click sets it once valid.
			this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Ok.Location = new System.Drawing.Point(8, 304);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(96, 23);
			this.button_Ok.TabIndex = 25;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Cancel.Location = new System.Drawing.Point(112, 304);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(96, 23);
			this.button_Cancel.TabIndex = 26;
			this.button_Cancel.Text = "Cancel";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(256, 160);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// maskedTextBox_SocialSecurityNumber
			// 
			this.maskedTextBox_SocialSecurityNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_SocialSecurityNumber.Flags = 0;
			this.maskedTextBox_SocialSecurityNumber.Location = new System.Drawing.Point(160, 92);
			this.maskedTextBox_SocialSecurityNumber.Mask = "###-##-####";
			this.maskedTextBox_SocialSecurityNumber.Name = "maskedTextBox_SocialSecurityNumber";
			this.maskedTextBox_SocialSecurityNumber.Size = new System.Drawing.Size(80, 20);
			this.maskedTextBox_SocialSecurityNumber.TabIndex = 7;
			this.maskedTextBox_SocialSecurityNumber.Text = "111-11-1111";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 96);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(128, 16);
			this.label17.TabIndex = 6;
			this.label17.Text = "Social security number:";
			// 
			// textBox_MiddleName
			// 
			this.textBox_MiddleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_MiddleName.Location = new System.Drawing.Point(160, 40);
			this.textBox_MiddleName.MaxLength = 1;
			this.textBox_MiddleName.Name = "textBox_MiddleName";
			this.textBox_MiddleName.Size = new System.Drawing.Size(32, 20);
			this.textBox_MiddleName.TabIndex = 3;
			this.textBox_MiddleName.Text = "";
			// 
			// textBox_LastName
			// 
			this.textBox_LastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_LastName.Location = new System.Drawing.Point(160, 64);
			this.textBox_LastName.MaxLength = 20;
			this.textBox_LastName.Name = "textBox_LastName";
			this.textBox_LastName.Size = new System.Drawing.Size(224, 20);
			this.textBox_LastName.TabIndex = 5;
			this.textBox_LastName.Text = "";
			// 
			// textBox_FirstName
			// 
			this.textBox_FirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_FirstName.Location = new System.Drawing.Point(160, 16);
			this.textBox_FirstName.MaxLength = 12;
			this.textBox_FirstName.Name = "textBox_FirstName";
			this.textBox_FirstName.Size = new System.Drawing.Size(224, 20);
			this.textBox_FirstName.TabIndex = 1;
			this.textBox_FirstName.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "First Name";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Middle Initial";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Last Name";
			// 
			// label_Number1
			// 
			this.label_Number1.Location = new System.Drawing.Point(8, 120);
			this.label_Number1.Name = "label_Number1";
			this.label_Number1.Size = new System.Drawing.Size(148, 32);
			this.label_Number1.TabIndex = 8;
			this.label_Number1.Text = "Quarterly Unemployment Insurance Total Wages";
			this.label_Number1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericTextBox_EmployeeQuarterlyUITotalWages
			// 
			this.numericTextBox_EmployeeQuarterlyUITotalWages.AllowNegative = false;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.BackColor = System.Drawing.Color.White;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.DigitsInGroup = 0;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.Flags = 65536;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.Location = new System.Drawing.Point(160, 126);
			this.numericTextBox_EmployeeQuarterlyUITotalWages.MaxDecimalPlaces = 2;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.MaxWholeDigits = 9;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.Name = "numericTextBox_EmployeeQuarterlyUITotalWages";
			this.numericTextBox_EmployeeQuarterlyUITotalWages.Prefix = "";
			this.numericTextBox_EmployeeQuarterlyUITotalWages.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_EmployeeQuarterlyUITotalWages.TabIndex = 9;
			this.numericTextBox_EmployeeQuarterlyUITotalWages.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// checkBox_Include
			// 
			this.checkBox_Include.Location = new System.Drawing.Point(8, 264);
			this.checkBox_Include.Name = "checkBox_Include";
			this.checkBox_Include.Size = new System.Drawing.Size(248, 24);
			this.checkBox_Include.TabIndex = 24;
			this.checkBox_Include.Text = "Include Employee in Current State Reporting";
			// 
			// numericTextBox_EmployeeQuarterlyUITaxableWages
			// 
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.AllowNegative = false;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.BackColor = System.Drawing.Color.White;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.DigitsInGroup = 0;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.Flags = 65536;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.Location = new System.Drawing.Point(160, 160);
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.MaxDecimalPlaces = 2;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.MaxWholeDigits = 9;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.Name = "numericTextBox_EmployeeQuarterlyUITaxableWages";
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.Prefix = "";
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.TabIndex = 11;
			this.numericTextBox_EmployeeQuarterlyUITaxableWages.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// label_Number2
			// 
			this.label_Number2.Location = new System.Drawing.Point(8, 154);
			this.label_Number2.Name = "label_Number2";
			this.label_Number2.Size = new System.Drawing.Size(148, 32);
			this.label_Number2.TabIndex = 10;
			this.label_Number2.Text = "Quarterly Unemployment Insurance Taxable Wages";
			this.label_Number2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(384, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.TabIndex = 15;
			this.label4.Text = "Include Employee in Generated State Form";
			this.label4.Visible = false;
			// 
			// numericTextBox_Number3
			// 
			this.numericTextBox_Number3.AllowNegative = false;
			this.numericTextBox_Number3.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Number3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Number3.DigitsInGroup = 0;
			this.numericTextBox_Number3.Flags = 65536;
			this.numericTextBox_Number3.Location = new System.Drawing.Point(160, 194);
			this.numericTextBox_Number3.MaxDecimalPlaces = 2;
			this.numericTextBox_Number3.MaxWholeDigits = 9;
			this.numericTextBox_Number3.Name = "numericTextBox_Number3";
			this.numericTextBox_Number3.Prefix = "";
			this.numericTextBox_Number3.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Number3.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Number3.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Number3.TabIndex = 13;
			this.numericTextBox_Number3.Visible = false;
			this.numericTextBox_Number3.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// label_Number3
			// 
			this.label_Number3.Location = new System.Drawing.Point(8, 188);
			this.label_Number3.Name = "label_Number3";
			this.label_Number3.Size = new System.Drawing.Size(148, 32);
			this.label_Number3.TabIndex = 12;
			this.label_Number3.Text = "Quarterly Withholding Tax";
			this.label_Number3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Number3.Visible = false;
			// 
			// numericTextBox_Number4
			// 
			this.numericTextBox_Number4.AllowNegative = false;
			this.numericTextBox_Number4.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Number4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Number4.DigitsInGroup = 0;
			this.numericTextBox_Number4.Flags = 65536;
			this.numericTextBox_Number4.Location = new System.Drawing.Point(416, 126);
			this.numericTextBox_Number4.MaxDecimalPlaces = 2;
			this.numericTextBox_Number4.MaxWholeDigits = 9;
			this.numericTextBox_Number4.Name = "numericTextBox_Number4";
			this.numericTextBox_Number4.Prefix = "";
			this.numericTextBox_Number4.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Number4.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Number4.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Number4.TabIndex = 17;
			this.numericTextBox_Number4.Visible = false;
			this.numericTextBox_Number4.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// label_Number4
			// 
			this.label_Number4.Location = new System.Drawing.Point(264, 120);
			this.label_Number4.Name = "label_Number4";
			this.label_Number4.Size = new System.Drawing.Size(148, 32);
			this.label_Number4.TabIndex = 16;
			this.label_Number4.Text = "Quarterly Unemployment Insurance Total Wages";
			this.label_Number4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Number4.Visible = false;
			// 
			// label_Number5
			// 
			this.label_Number5.Location = new System.Drawing.Point(264, 154);
			this.label_Number5.Name = "label_Number5";
			this.label_Number5.Size = new System.Drawing.Size(148, 32);
			this.label_Number5.TabIndex = 18;
			this.label_Number5.Text = "Quarterly Unemployment Insurance Total Wages";
			this.label_Number5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Number5.Visible = false;
			// 
			// label_Number6
			// 
			this.label_Number6.Location = new System.Drawing.Point(264, 188);
			this.label_Number6.Name = "label_Number6";
			this.label_Number6.Size = new System.Drawing.Size(148, 32);
			this.label_Number6.TabIndex = 20;
			this.label_Number6.Text = "Quarterly Unemployment Insurance Total Wages";
			this.label_Number6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Number6.Visible = false;
			// 
			// numericTextBox_Number5
			// 
			this.numericTextBox_Number5.AllowNegative = false;
			this.numericTextBox_Number5.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Number5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Number5.DigitsInGroup = 0;
			this.numericTextBox_Number5.Flags = 65536;
			this.numericTextBox_Number5.Location = new System.Drawing.Point(416, 160);
			this.numericTextBox_Number5.MaxDecimalPlaces = 2;
			this.numericTextBox_Number5.MaxWholeDigits = 9;
			this.numericTextBox_Number5.Name = "numericTextBox_Number5";
			this.numericTextBox_Number5.Prefix = "";
			this.numericTextBox_Number5.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Number5.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Number5.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Number5.TabIndex = 19;
			this.numericTextBox_Number5.Visible = false;
			this.numericTextBox_Number5.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// numericTextBox_Number6
			// 
			this.numericTextBox_Number6.AllowNegative = false;
			this.numericTextBox_Number6.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Number6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Number6.DigitsInGroup = 0;
			this.numericTextBox_Number6.Flags = 65536;
			this.numericTextBox_Number6.Location = new System.Drawing.Point(416, 194);
			this.numericTextBox_Number6.MaxDecimalPlaces = 2;
			this.numericTextBox_Number6.MaxWholeDigits = 9;
			this.numericTextBox_Number6.Name = "numericTextBox_Number6";
			this.numericTextBox_Number6.Prefix = "";
			this.numericTextBox_Number6.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Number6.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Number6.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Number6.TabIndex = 21;
			this.numericTextBox_Number6.Visible = false;
			this.numericTextBox_Number6.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// numericTextBox_Number8
			// 
			this.numericTextBox_Number8.AllowNegative = false;
			this.numericTextBox_Number8.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Number8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Number8.DigitsInGroup = 0;
			this.numericTextBox_Number8.Flags = 65536;
			this.numericTextBox_Number8.Location = new System.Drawing.Point(416, 228);
			this.numericTextBox_Number8.MaxDecimalPlaces = 2;
			this.numericTextBox_Number8.MaxWholeDigits = 9;
			this.numericTextBox_Number8.Name = "numericTextBox_Number8";
			this.numericTextBox_Number8.Prefix = "";
			this.numericTextBox_Number8.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Number8.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Number8.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Number8.TabIndex = 23;
			this.numericTextBox_Number8.Visible = false;
			this.numericTextBox_Number8.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// label_Number8
			// 
			this.label_Number8.Location = new System.Drawing.Point(264, 222);
			this.label_Number8.Name = "label_Number8";
			this.label_Number8.Size = new System.Drawing.Size(148, 32);
			this.label_Number8.TabIndex = 22;
			this.label_Number8.Text = "Quarterly Unemployment Insurance Total Wages";
			this.label_Number8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Number8.Visible = false;
			// 
			// numericTextBox_Number7
			// 
			this.numericTextBox_Number7.AllowNegative = false;
			this.numericTextBox_Number7.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Number7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Number7.DigitsInGroup = 0;
			this.numericTextBox_Number7.Flags = 65536;
			this.numericTextBox_Number7.Location = new System.Drawing.Point(160, 228);
			this.numericTextBox_Number7.MaxDecimalPlaces = 2;
			this.numericTextBox_Number7.MaxWholeDigits = 9;
			this.numericTextBox_Number7.Name = "numericTextBox_Number7";
			this.numericTextBox_Number7.Prefix = "";
			this.numericTextBox_Number7.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Number7.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Number7.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Number7.TabIndex = 15;
			this.numericTextBox_Number7.Visible = false;
			this.numericTextBox_Number7.Leave += new System.EventHandler(this.numericTextBox_EmployeeQuarterlyUITotalWages_Leave);
			// 
			// label_Number7
			// 
			this.label_Number7.Location = new System.Drawing.Point(8, 222);
			this.label_Number7.Name = "label_Number7";
			this.label_Number7.Size = new System.Drawing.Size(148, 32);
			this.label_Number7.TabIndex = 14;
			this.label_Number7.Text = "Quarterly Withholding Tax";
			this.label_Number7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Number7.Visible = false;
			// 
			// StateForms_Wizard_EditEmployee
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(506, 336);
			this.Controls.Add(this.numericTextBox_Number8);
			this.Controls.Add(this.label_Number8);
			this.Controls.Add(this.numericTextBox_Number7);
			this.Controls.Add(this.label_Number7);
			this.Controls.Add(this.numericTextBox_Number6);
			this.Controls.Add(this.numericTextBox_Number5);
			this.Controls.Add(this.label_Number6);
			this.Controls.Add(this.label_Number5);
			this.Controls.Add(this.numericTextBox_Number4);
			this.Controls.Add(this.label_Number4);
			this.Controls.Add(this.numericTextBox_Number3);
			this.Controls.Add(this.label_Number3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericTextBox_EmployeeQuarterlyUITaxableWages);
			this.Controls.Add(this.label_Number2);
			this.Controls.Add(this.checkBox_Include);
			this.Controls.Add(this.numericTextBox_EmployeeQuarterlyUITotalWages);
			this.Controls.Add(this.label_Number1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.maskedTextBox_SocialSecurityNumber);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.textBox_MiddleName);
			this.Controls.Add(this.textBox_LastName);
			this.Controls.Add(this.textBox_FirstName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StateForms_Wizard_EditEmployee";
			this.ShowInTaskbar = false;
			this.Text = "Edit Employee";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Reports_CheckPrinting_Blank_Report_Options_Closing);
			this.Load += new System.EventHandler(this.Reports_CheckPrinting_Blank_Report_Options_Load);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Captions are applied before visibility because the caption decides whether a row is
        /// shown. For example, caption 3 set to "Withholding" shows label and box 3, while "" hides
        /// both.
        /// </summary>
        private void Reports_CheckPrinting_Blank_Report_Options_Load(object sender, System.EventArgs e)
        {
            // Set captions
            label_Number1.Text = m_strNumber1Caption;
            label_Number2.Text = m_strNumber2Caption;
            label_Number3.Text = m_strNumber3Caption;
            label_Number4.Text = m_strNumber4Caption;
            label_Number5.Text = m_strNumber5Caption;
            label_Number6.Text = m_strNumber6Caption;
            label_Number7.Text = m_strNumber7Caption;
            label_Number8.Text = m_strNumber8Caption;

            // A null caption is not equal to "", so it shows the row with a blank label.
            if ("" != m_strNumber3Caption)
            {
                label_Number3.Visible = numericTextBox_Number3.Visible = true;
            }
            else
            {
                label_Number3.Visible = numericTextBox_Number3.Visible = false;
            }

            if ("" != m_strNumber4Caption)
            {
                label_Number4.Visible = numericTextBox_Number4.Visible = true;
            }
            else
            {
                label_Number4.Visible = numericTextBox_Number4.Visible = false;
            }

            if ("" != m_strNumber5Caption)
            {
                label_Number5.Visible = numericTextBox_Number5.Visible = true;
            }
            else
            {
                label_Number5.Visible = numericTextBox_Number5.Visible = false;
            }

            if ("" != m_strNumber6Caption)
            {
                label_Number6.Visible = numericTextBox_Number6.Visible = true;
            }
            else
            {
                label_Number6.Visible = numericTextBox_Number6.Visible = false;
            }

            if ("" != m_strNumber7Caption)
            {
                label_Number7.Visible = numericTextBox_Number7.Visible = true;
            }
            else
            {
                label_Number7.Visible = numericTextBox_Number7.Visible = false;
            }

            if ("" != m_strNumber8Caption)
            {
                label_Number8.Visible = numericTextBox_Number8.Visible = true;
            }
            else
            {
                label_Number8.Visible = numericTextBox_Number8.Visible = false;
            }


            // Runs after visibility is set, and also fills hidden boxes.
            FillFields();
        }

        /// <summary>
        /// Copies the stored values into their controls without converting them, so each string
        /// reaches its control unchanged.
        /// </summary>
        private void FillFields()
        {
            textBox_FirstName.Text              = m_strFirstName;
            textBox_MiddleName.Text             = m_strMidName;
            textBox_LastName.Text               = m_strLastName;
            maskedTextBox_SocialSecurityNumber.Text   = m_strSSN;
            numericTextBox_EmployeeQuarterlyUITotalWages.Text    = m_strQuarterlyUITotalWages;
            numericTextBox_EmployeeQuarterlyUITaxableWages.Text  = m_strQuarterlyUITaxableWages;
            checkBox_Include.Checked            = m_bIncludeInForm;

            numericTextBox_Number3.Text = m_strNumber3;
            numericTextBox_Number4.Text = m_strNumber4;
            numericTextBox_Number5.Text = m_strNumber5;
            numericTextBox_Number6.Text = m_strNumber6;
            numericTextBox_Number7.Text = m_strNumber7;
            numericTextBox_Number8.Text = m_strNumber8;
        }

        /// <summary>
        /// Copies control contents back into the public fields. It is called only after validation
        /// passes, so a cancelled or failed dialog leaves the caller's values as passed in.
        /// Captions are never read back.
        /// </summary>
        private void ReadAllFields()
        {
            m_strFirstName              = textBox_FirstName.Text;
            m_strMidName                = textBox_MiddleName.Text;
            m_strLastName               = textBox_LastName.Text;
            m_strSSN                    = maskedTextBox_SocialSecurityNumber.Text;
            m_strQuarterlyUITotalWages  = numericTextBox_EmployeeQuarterlyUITotalWages.Text;
            m_strQuarterlyUITaxableWages = numericTextBox_EmployeeQuarterlyUITaxableWages.Text;
            m_bIncludeInForm            = checkBox_Include.Checked;

            m_strNumber3 = numericTextBox_Number3.Text;
            m_strNumber4 = numericTextBox_Number4.Text;
            m_strNumber5 = numericTextBox_Number5.Text;
            m_strNumber6 = numericTextBox_Number6.Text;
            m_strNumber7 = numericTextBox_Number7.Text;
            m_strNumber8 = numericTextBox_Number8.Text;
         }

        private void button_Ok_Click(object sender, System.EventArgs e)
        {
            // A Cancel result means the dialog is being dismissed, so no validation or copying is
            // done.
            if ( DialogResult.Cancel == this.DialogResult )
            {
                return ;
            }

            bool bControlValidationFailed = true;
            // A true result from TestControlsValidity means every checked control passed, whatever
            // the local variable's name suggests.
            bControlValidationFailed = this.TestControlsValidity();

            // An invalid result is stored in m_bIsValid so the Closing handler can also refuse to
            // close.
            if ( ! bControlValidationFailed )
            {
                m_bIsValid = false;
            }
            else
            {
                m_bIsValid = true;
            }

            if ( false == m_bIsValid )
            {
                return ;
            }
            else
            {
                // The fields are updated before DialogResult is set, because setting it to OK
                // closes the modal form. Closing then sees m_bIsValid as true and lets the close
                // go ahead.
                ReadAllFields();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Walks a copy of the form's direct child controls and checks only those that are visible
        /// and whose runtime type is exactly TextBox, NumericTextBox or MaskedTextBox. An empty
        /// Text fails only when the control has a message in m_arrControlsErrors. Every checked
        /// control gets SetError, so an icon from an earlier failure is cleared once the field is
        /// filled. For example, an empty first name, last name "Smith" and an SSN of "111-11-1111"
        /// mark only the first name and return false.
        /// </summary>
        private bool TestControlsValidity()
        {
            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // BlinkRate 0 crashes Mono's error provider
            // Becomes true once any control fails. The method returns its negation, so true means
            // all checked controls passed.
            bool check_by_default = false;
            bool bCurrentControlFailed;
            System.Type currentControlType;
            string strControlError;
            int i;

            foreach ( Control currentControl in new System.Collections.ArrayList( this.Controls ) ) // a copy: Mono's SetError adds its icon to Controls
            {
                bCurrentControlFailed = false;

                // Hidden optional rows are skipped, so an empty hidden box never blocks OK.
                if ( true == currentControl.Visible )
                {
                    currentControlType = currentControl.GetType();
                    // The comparison uses exact types, so a subclass of these boxes would not be
                    // checked.
                    if ( typeof( TextBox ) == currentControlType || typeof( AMS.TextBox.NumericTextBox ) == currentControlType ||  typeof( AMS.TextBox.MaskedTextBox ) == currentControlType )
                    {
                        strControlError = "";

                        // Only a completely empty string counts as missing; a value made of spaces
                        // passes.
                        if ( "" == currentControl.Text )
                        {
                            bCurrentControlFailed = true;
                        }

                        if ( bCurrentControlFailed )
                        {
                            // Get corresponding error message for it
                            for ( i = 0; i < this.m_arrControlsErrors.Length; i++ )
                            {
                                if ( this.m_arrControlsErrors[i].m_strControlName == currentControl.Name )
                                {
                                    strControlError = this.m_arrControlsErrors[i].m_strControlError;
                                    break;
                                }
                            }
                            // No message is listed for this control, so its emptiness is allowed
                            // and no icon is shown.
                            if ( "" == strControlError )
                            {
                                bCurrentControlFailed = false;
                            }
                        }

                        // Called for every checked control. An empty message removes any icon left
                        // from a previous OK click.
                        this.errorProvider1.SetError( currentControl, strControlError );

                        if ( true == bCurrentControlFailed )
                        {
                            check_by_default = true;
                        }
                    }
                }
            }

            return ! check_by_default;
        }

        /// <summary>
        /// A Cancel result always closes. Any other close is cancelled while the last OK validation
        /// failed.
        /// </summary>
        private void Reports_CheckPrinting_Blank_Report_Options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ( DialogResult.Cancel == this.DialogResult )
            {
                return ;
            }

            if ( ! m_bIsValid )
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Shared Leave handler for all eight numeric boxes. It passes the box, typed as a Control,
        /// to MyUtilities.UniformThisControlDoubleFormat and ignores senders of any other type.
        /// </summary>
        private void numericTextBox_EmployeeQuarterlyUITotalWages_Leave(object sender, System.EventArgs e)
        {
            if ( sender is AMS.TextBox.NumericTextBox )
            {
                Control c = (Control)sender;
                MyUtilities.UniformThisControlDoubleFormat( c );
            }

        }
    }
}
