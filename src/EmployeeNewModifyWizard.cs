

/*
 * Lays out a fixed-size wizard dialog for editing an employee, with nine pages in one TabControl
 * and the Back, Next, Finish and Cancel buttons below it, outside the tabs. InitializeComponent
 * creates every control, suspends layout on each container, sets positions and input limits, nests
 * the controls in their pages and group boxes, and attaches event handlers on this class. Layout
 * is resumed in the same order it was suspended. The form's title, and the text shown on the empty
 * Taxes and Deductions pages, come from string members rather than literals.
 */
namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// DialogResult.Cancel lets this button close the dialog without a Click handler. The
		/// Closing handler still runs.
		/// </summary>
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_Back;
		/// <summary>
		/// Back and Next have Click handlers but no DialogResult, so they move between pages
		/// without closing the form.
		/// </summary>
		private System.Windows.Forms.Button button_Next;
		/// <summary>
		/// Finish sets DialogResult.OK and also has a Click handler, so both apply when it is
		/// clicked.
		/// </summary>
		private System.Windows.Forms.Button button_Finish;

		private System.Windows.Forms.Label label_PageTitle;
		/// <summary>
		/// The pages appear in the order they are added: Start, General, Withholdings, Incomes,
		/// Taxes, Deductions, DirectDeposit, Leave, Finish. The pages' TabIndex values
		/// (Withholdings is 5, Incomes is 2) do not set this order.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_Start;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_WizardFunction;
		private System.Windows.Forms.TabPage tabPage_General;
		private System.Windows.Forms.TextBox textBox_Genearl_MiddleName;
		private System.Windows.Forms.TextBox textBox_Genearl_LastName;
		private System.Windows.Forms.TextBox textBox_Genearl_FirstName;
		private System.Windows.Forms.Label label2;
		private AMS.TextBox.MaskedTextBox maskedTextBox_Genearl_ZipCode;
		private System.Windows.Forms.TextBox textBox_Genearl_Email;
		private System.Windows.Forms.TextBox textBox_Genearl_City;
		private System.Windows.Forms.TextBox textBox_Genearl_Address2;
		private System.Windows.Forms.TextBox textBox_Genearl_Address1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private TD.SandBar.FlatComboBox flatComboBox_Genearl_States;
		private AMS.TextBox.MaskedTextBox maskedTextBox_Genearl_Phonenumber;
		private AMS.TextBox.MaskedTextBox maskedTextBox_Genearl_Faxnumber;
		private System.Windows.Forms.CheckBox checkBox_Status;
		private AMS.TextBox.MaskedTextBox maskedTextBox_Genearl_SocialSecurityNumber;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// The HIRE check box and its label16 caption both start hidden.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox_HIRE;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TabPage tabPage_Withholdings;
		private System.Windows.Forms.GroupBox groupBox_W2Options;
		private System.Windows.Forms.CheckBox checkBox_TaxSetup_4029_ExemptFromSSandMedicare;
		private System.Windows.Forms.CheckBox checkBox_TaxSetup_EIC;
		private System.Windows.Forms.CheckBox checkBox_TaxSetup_RetirementPlan;
		private System.Windows.Forms.CheckBox checkBox_TaxSetup_StatutoryEmployee;
		private System.Windows.Forms.GroupBox groupBox_FederalSetup;
		private TD.SandBar.FlatComboBox flatComboBox_TaxSetup_FederalPayFrequency;
		private TD.SandBar.FlatComboBox flatComboBox_TaxSetup_FederalAllowances;
		private TD.SandBar.FlatComboBox flatComboBox_TaxSetup_FederalFilingStatus;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private AMS.TextBox.NumericTextBox numericTextBox_TaxSetup_AdditionalFederalWithholding;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox groupBox_StateSetup;
		/// <summary>
		/// Starts hidden. It sits just below the Maryland county combo at the same x position.
		/// </summary>
		private TD.SandBar.FlatComboBox flatComboBox_TaxSetup_LouisianaExemptions;
		private TD.SandBar.FlatComboBox flatComboBox_TaxSetup_MarylandCounty;
		private AMS.TextBox.NumericTextBox numericTextBox_TaxSetup_AdditionalStateWithholding;
		private System.Windows.Forms.Label label_TaxSetup_CaptionAdditionalStateWithholding;
		private System.Windows.Forms.Label label_TaxSetup_CaptionStateInfo3;
		private TD.SandBar.FlatComboBox flatComboBox_TaxSetup_StateFilingStatus;
		private System.Windows.Forms.Label label18;
		private TD.SandBar.FlatComboBox flatComboBox_TaxSetup_States;
		private System.Windows.Forms.Label label_TaxSetup_CaptionStateInfo1;
		private System.Windows.Forms.Label label_TaxSetup_CaptionStateInfo2;
		/// <summary>
		/// StateInfo1 and StateInfo2 accept whole numbers only, up to two digits (0–99). Their
		/// captions start as the IL-W4 line labels.
		/// </summary>
		private AMS.TextBox.NumericTextBox numericTextBox_TaxSetup_StateInfo1;
		private AMS.TextBox.NumericTextBox numericTextBox_TaxSetup_StateInfo2;
		/// <summary>
		/// Uses a 472×118 area at (16,60), which covers the rows for additional withholding, filing
		/// status and both state-info captions.
		/// </summary>
		private System.Windows.Forms.Label label_TaxSetup_StateDoesNotChargeIncomeTax;
		private System.Windows.Forms.TabPage tabPage_Incomes;
		private System.Windows.Forms.Panel IncomesPanel;
		private System.Windows.Forms.TabPage tabPage_Taxes;
		private System.Windows.Forms.Panel TaxesPanel;
		private System.Windows.Forms.Label label_TaxesEmpty;
		private System.Windows.Forms.TabPage tabPage_Deductions;
		private System.Windows.Forms.Panel DeductionsPanel;
		private System.Windows.Forms.Label label_DeductionsEmpty;
		private System.Windows.Forms.TabPage tabPage_DirectDeposit;
		private System.Windows.Forms.GroupBox groupBox_DirectDeposit_BankingInformation;
		private AMS.TextBox.MaskedTextBox maskedTextBox_DirectDeposit_BankRoutingNumber;
		private System.Windows.Forms.TextBox textBox_DirectDeposit_AccountNumber;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private TD.SandBar.FlatComboBox flatComboBox_DirectDeposit_AccountType;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.CheckBox checkBox_DirectDeposit_IncludeInDirectDeposit;
		private System.Windows.Forms.TabPage tabPage_Leave;
		private System.Windows.Forms.GroupBox groupBox_Leave;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// Each leave box allows 4 whole digits and 2 decimals, so its longest entry, 9999.99, fits
		/// MaxLength 7. Both per-year boxes share VacHrsMaxErndPerYear_Leave, and both per-check
		/// boxes share SickHrsErndPerCheck_Leave. By the on-screen hint, a blank per-year box means
		/// unlimited hours and 0.00 means none, yet each box starts at "0.00".
		/// </summary>
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_SickHrsMaxErndPerYear;
		private System.Windows.Forms.Label label24;
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_SickHrsErndPerCheck;
		private System.Windows.Forms.Label label23;
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_VacHrsMaxErndPerYear;
		private System.Windows.Forms.Label label22;
		private AMS.TextBox.NumericTextBox numericTextBox_Leave_VacHrsErndPerCheck;
		private System.Windows.Forms.TabPage tabPage_Finish;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// This group box has no text and extends past the form on both sides and at the bottom, so
		/// only its top edge shows, as a rule above the buttons.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ToolTip toolTip1;

		/// <summary>
		/// The additional-withholding boxes allow 6 whole digits and 2 decimals, so 999999.99 fits
		/// MaxLength 9. Both boxes share numericText_Leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_Back = new System.Windows.Forms.Button();
			this.button_Next = new System.Windows.Forms.Button();
			this.button_Finish = new System.Windows.Forms.Button();
			this.label_PageTitle = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_Start = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.label_WizardFunction = new System.Windows.Forms.Label();
			this.tabPage_Leave = new System.Windows.Forms.TabPage();
			this.groupBox_Leave = new System.Windows.Forms.GroupBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_SickHrsMaxErndPerYear = new AMS.TextBox.NumericTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_SickHrsErndPerCheck = new AMS.TextBox.NumericTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_VacHrsMaxErndPerYear = new AMS.TextBox.NumericTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_VacHrsErndPerCheck = new AMS.TextBox.NumericTextBox();
			this.tabPage_DirectDeposit = new System.Windows.Forms.TabPage();
			this.groupBox_DirectDeposit_BankingInformation = new System.Windows.Forms.GroupBox();
			this.maskedTextBox_DirectDeposit_BankRoutingNumber = new AMS.TextBox.MaskedTextBox();
			this.textBox_DirectDeposit_AccountNumber = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.flatComboBox_DirectDeposit_AccountType = new TD.SandBar.FlatComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.checkBox_DirectDeposit_IncludeInDirectDeposit = new System.Windows.Forms.CheckBox();
			this.tabPage_General = new System.Windows.Forms.TabPage();
			this.label16 = new System.Windows.Forms.Label();
			this.checkBox_HIRE = new System.Windows.Forms.CheckBox();
			this.maskedTextBox_Genearl_SocialSecurityNumber = new AMS.TextBox.MaskedTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.checkBox_Status = new System.Windows.Forms.CheckBox();
			this.textBox_Genearl_MiddleName = new System.Windows.Forms.TextBox();
			this.textBox_Genearl_LastName = new System.Windows.Forms.TextBox();
			this.textBox_Genearl_FirstName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.maskedTextBox_Genearl_ZipCode = new AMS.TextBox.MaskedTextBox();
			this.textBox_Genearl_Email = new System.Windows.Forms.TextBox();
			this.textBox_Genearl_City = new System.Windows.Forms.TextBox();
			this.textBox_Genearl_Address2 = new System.Windows.Forms.TextBox();
			this.textBox_Genearl_Address1 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.flatComboBox_Genearl_States = new TD.SandBar.FlatComboBox();
			this.maskedTextBox_Genearl_Phonenumber = new AMS.TextBox.MaskedTextBox();
			this.maskedTextBox_Genearl_Faxnumber = new AMS.TextBox.MaskedTextBox();
			this.tabPage_Withholdings = new System.Windows.Forms.TabPage();
			this.groupBox_W2Options = new System.Windows.Forms.GroupBox();
			this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare = new System.Windows.Forms.CheckBox();
			this.checkBox_TaxSetup_EIC = new System.Windows.Forms.CheckBox();
			this.checkBox_TaxSetup_RetirementPlan = new System.Windows.Forms.CheckBox();
			this.checkBox_TaxSetup_StatutoryEmployee = new System.Windows.Forms.CheckBox();
			this.groupBox_FederalSetup = new System.Windows.Forms.GroupBox();
			this.flatComboBox_TaxSetup_FederalPayFrequency = new TD.SandBar.FlatComboBox();
			this.flatComboBox_TaxSetup_FederalAllowances = new TD.SandBar.FlatComboBox();
			this.flatComboBox_TaxSetup_FederalFilingStatus = new TD.SandBar.FlatComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding = new AMS.TextBox.NumericTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox_StateSetup = new System.Windows.Forms.GroupBox();
			this.flatComboBox_TaxSetup_LouisianaExemptions = new TD.SandBar.FlatComboBox();
			this.flatComboBox_TaxSetup_MarylandCounty = new TD.SandBar.FlatComboBox();
			this.numericTextBox_TaxSetup_AdditionalStateWithholding = new AMS.TextBox.NumericTextBox();
			this.label_TaxSetup_CaptionAdditionalStateWithholding = new System.Windows.Forms.Label();
			this.label_TaxSetup_CaptionStateInfo3 = new System.Windows.Forms.Label();
			this.flatComboBox_TaxSetup_StateFilingStatus = new TD.SandBar.FlatComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.flatComboBox_TaxSetup_States = new TD.SandBar.FlatComboBox();
			this.label_TaxSetup_CaptionStateInfo1 = new System.Windows.Forms.Label();
			this.label_TaxSetup_CaptionStateInfo2 = new System.Windows.Forms.Label();
			this.numericTextBox_TaxSetup_StateInfo1 = new AMS.TextBox.NumericTextBox();
			this.numericTextBox_TaxSetup_StateInfo2 = new AMS.TextBox.NumericTextBox();
			this.label_TaxSetup_StateDoesNotChargeIncomeTax = new System.Windows.Forms.Label();
			this.tabPage_Incomes = new System.Windows.Forms.TabPage();
			this.IncomesPanel = new System.Windows.Forms.Panel();
			this.tabPage_Taxes = new System.Windows.Forms.TabPage();
			this.TaxesPanel = new System.Windows.Forms.Panel();
			this.label_TaxesEmpty = new System.Windows.Forms.Label();
			this.tabPage_Deductions = new System.Windows.Forms.TabPage();
			this.DeductionsPanel = new System.Windows.Forms.Panel();
			this.label_DeductionsEmpty = new System.Windows.Forms.Label();
			this.tabPage_Finish = new System.Windows.Forms.TabPage();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage_Start.SuspendLayout();
			this.tabPage_Leave.SuspendLayout();
			this.groupBox_Leave.SuspendLayout();
			this.tabPage_DirectDeposit.SuspendLayout();
			this.groupBox_DirectDeposit_BankingInformation.SuspendLayout();
			this.tabPage_General.SuspendLayout();
			this.tabPage_Withholdings.SuspendLayout();
			this.groupBox_W2Options.SuspendLayout();
			this.groupBox_FederalSetup.SuspendLayout();
			this.groupBox_StateSetup.SuspendLayout();
			this.tabPage_Incomes.SuspendLayout();
			this.tabPage_Taxes.SuspendLayout();
			this.TaxesPanel.SuspendLayout();
			this.tabPage_Deductions.SuspendLayout();
			this.DeductionsPanel.SuspendLayout();
			this.tabPage_Finish.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Location = new System.Drawing.Point(200, 384);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.TabIndex = 0;
			this.button_Cancel.Text = "Cancel";
			// 
			// button_Back
			// 
			this.button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Back.Location = new System.Drawing.Point(280, 384);
			this.button_Back.Name = "button_Back";
			this.button_Back.TabIndex = 1;
			this.button_Back.Text = "< &Back";
			this.button_Back.Click += new System.EventHandler(this.button_Back_Click);
			// 
			// button_Next
			// 
			this.button_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Next.Location = new System.Drawing.Point(360, 384);
			this.button_Next.Name = "button_Next";
			this.button_Next.TabIndex = 2;
			this.button_Next.Text = "&Next >";
			this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
			// 
			// button_Finish
			// 
			this.button_Finish.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Finish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Finish.Location = new System.Drawing.Point(440, 384);
			this.button_Finish.Name = "button_Finish";
			this.button_Finish.TabIndex = 3;
			this.button_Finish.Text = "&Finish";
			this.button_Finish.Click += new System.EventHandler(this.button_Finish_Click);
			// 
			// label_PageTitle
			// 
			this.label_PageTitle.BackColor = System.Drawing.SystemColors.Window;
			this.label_PageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label_PageTitle.Location = new System.Drawing.Point(0, 0);
			this.label_PageTitle.Name = "label_PageTitle";
			this.label_PageTitle.Size = new System.Drawing.Size(544, 40);
			this.label_PageTitle.TabIndex = 0;
			this.label_PageTitle.Text = "Welcome to the \"Modify Employee\" Wizard!";
			// 
			// tabControl1
			// 
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tabPage_Start);
			this.tabControl1.Controls.Add(this.tabPage_General);
			this.tabControl1.Controls.Add(this.tabPage_Withholdings);
			this.tabControl1.Controls.Add(this.tabPage_Incomes);
			this.tabControl1.Controls.Add(this.tabPage_Taxes);
			this.tabControl1.Controls.Add(this.tabPage_Deductions);
			this.tabControl1.Controls.Add(this.tabPage_DirectDeposit);
			this.tabControl1.Controls.Add(this.tabPage_Leave);
			this.tabControl1.Controls.Add(this.tabPage_Finish);
			this.tabControl1.Location = new System.Drawing.Point(0, 16);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(536, 352);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage_Start
			// 
			this.tabPage_Start.Controls.Add(this.label1);
			this.tabPage_Start.Controls.Add(this.label_WizardFunction);
			this.tabPage_Start.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Start.Name = "tabPage_Start";
			this.tabPage_Start.Size = new System.Drawing.Size(528, 323);
			this.tabPage_Start.TabIndex = 0;
			this.tabPage_Start.Text = "tabPage1";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 238);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(184, 23);
			this.label1.TabIndex = 8;
			this.label1.Text = "To continue, please click \"Next\".";
			// 
			// label_WizardFunction
			// 
			this.label_WizardFunction.Location = new System.Drawing.Point(8, 30);
			this.label_WizardFunction.Name = "label_WizardFunction";
			this.label_WizardFunction.Size = new System.Drawing.Size(432, 32);
			this.label_WizardFunction.TabIndex = 7;
			this.label_WizardFunction.Text = "This wizard will guide through the process of modifying an existing employee.";
			// 
			// tabPage_Leave
			// 
			this.tabPage_Leave.Controls.Add(this.groupBox_Leave);
			this.tabPage_Leave.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Leave.Name = "tabPage_Leave";
			this.tabPage_Leave.Size = new System.Drawing.Size(528, 323);
			this.tabPage_Leave.TabIndex = 8;
			this.tabPage_Leave.Text = "tabPage8";
			// 
			// groupBox_Leave
			// 
			this.groupBox_Leave.Controls.Add(this.label30);
			this.groupBox_Leave.Controls.Add(this.label26);
			this.groupBox_Leave.Controls.Add(this.label25);
			this.groupBox_Leave.Controls.Add(this.numericTextBox_Leave_SickHrsMaxErndPerYear);
			this.groupBox_Leave.Controls.Add(this.label24);
			this.groupBox_Leave.Controls.Add(this.numericTextBox_Leave_SickHrsErndPerCheck);
			this.groupBox_Leave.Controls.Add(this.label23);
			this.groupBox_Leave.Controls.Add(this.numericTextBox_Leave_VacHrsMaxErndPerYear);
			this.groupBox_Leave.Controls.Add(this.label22);
			this.groupBox_Leave.Controls.Add(this.numericTextBox_Leave_VacHrsErndPerCheck);
			this.groupBox_Leave.Location = new System.Drawing.Point(8, 24);
			this.groupBox_Leave.Name = "groupBox_Leave";
			this.groupBox_Leave.Size = new System.Drawing.Size(512, 280);
			this.groupBox_Leave.TabIndex = 8;
			this.groupBox_Leave.TabStop = false;
			// 
			// label30
			// 
			this.label30.ForeColor = System.Drawing.Color.Blue;
			this.label30.Location = new System.Drawing.Point(298, 134);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(208, 32);
			this.label30.TabIndex = 21;
			this.label30.Text = "Keep blank for unlimited hours per year; fill with 0.00 for zero hours per year";
			// 
			// label26
			// 
			this.label26.ForeColor = System.Drawing.Color.Blue;
			this.label26.Location = new System.Drawing.Point(298, 54);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(208, 32);
			this.label26.TabIndex = 16;
			this.label26.Text = "Keep blank for unlimited hours per year; fill with 0.00 for zero hours per year";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(8, 144);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(224, 16);
			this.label25.TabIndex = 14;
			this.label25.Text = "Maximum Sick Hours Earned Per Year:";
			// 
			// numericTextBox_Leave_SickHrsMaxErndPerYear
			// 
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.AllowNegative = false;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.DigitsInGroup = 0;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.Flags = 65536;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.Location = new System.Drawing.Point(232, 140);
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.MaxLength = 7;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.MaxWholeDigits = 4;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.Name = "numericTextBox_Leave_SickHrsMaxErndPerYear";
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.Prefix = "";
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.RangeMax = 20;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.RangeMin = 0;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.Size = new System.Drawing.Size(64, 20);
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.TabIndex = 15;
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.Text = "0.00";
			this.numericTextBox_Leave_SickHrsMaxErndPerYear.Leave += new System.EventHandler(this.numericTextBox_Leave_VacHrsMaxErndPerYear_Leave);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 104);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(224, 16);
			this.label24.TabIndex = 12;
			this.label24.Text = "Sick Hours Earned Per Check:";
			// 
			// numericTextBox_Leave_SickHrsErndPerCheck
			// 
			this.numericTextBox_Leave_SickHrsErndPerCheck.AllowNegative = false;
			this.numericTextBox_Leave_SickHrsErndPerCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Leave_SickHrsErndPerCheck.DigitsInGroup = 0;
			this.numericTextBox_Leave_SickHrsErndPerCheck.Flags = 65536;
			this.numericTextBox_Leave_SickHrsErndPerCheck.Location = new System.Drawing.Point(232, 100);
			this.numericTextBox_Leave_SickHrsErndPerCheck.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_SickHrsErndPerCheck.MaxLength = 7;
			this.numericTextBox_Leave_SickHrsErndPerCheck.MaxWholeDigits = 4;
			this.numericTextBox_Leave_SickHrsErndPerCheck.Name = "numericTextBox_Leave_SickHrsErndPerCheck";
			this.numericTextBox_Leave_SickHrsErndPerCheck.Prefix = "";
			this.numericTextBox_Leave_SickHrsErndPerCheck.RangeMax = 20;
			this.numericTextBox_Leave_SickHrsErndPerCheck.RangeMin = 0;
			this.numericTextBox_Leave_SickHrsErndPerCheck.Size = new System.Drawing.Size(64, 20);
			this.numericTextBox_Leave_SickHrsErndPerCheck.TabIndex = 13;
			this.numericTextBox_Leave_SickHrsErndPerCheck.Text = "0.00";
			this.numericTextBox_Leave_SickHrsErndPerCheck.Leave += new System.EventHandler(this.numericTextBox_Leave_SickHrsErndPerCheck_Leave);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 64);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(224, 16);
			this.label23.TabIndex = 10;
			this.label23.Text = "Maximum Vacation Hours Earned Per Year:";
			// 
			// numericTextBox_Leave_VacHrsMaxErndPerYear
			// 
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.AllowNegative = false;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.DigitsInGroup = 0;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.Flags = 65536;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.Location = new System.Drawing.Point(232, 60);
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.MaxLength = 7;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.MaxWholeDigits = 4;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.Name = "numericTextBox_Leave_VacHrsMaxErndPerYear";
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.Prefix = "";
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.RangeMax = 20;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.RangeMin = 0;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.Size = new System.Drawing.Size(64, 20);
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.TabIndex = 11;
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.Text = "0.00";
			this.numericTextBox_Leave_VacHrsMaxErndPerYear.Leave += new System.EventHandler(this.numericTextBox_Leave_VacHrsMaxErndPerYear_Leave);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 24);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(224, 16);
			this.label22.TabIndex = 8;
			this.label22.Text = "Vacation Hours Earned Per Check:";
			// 
			// numericTextBox_Leave_VacHrsErndPerCheck
			// 
			this.numericTextBox_Leave_VacHrsErndPerCheck.AllowNegative = false;
			this.numericTextBox_Leave_VacHrsErndPerCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Leave_VacHrsErndPerCheck.DigitsInGroup = 0;
			this.numericTextBox_Leave_VacHrsErndPerCheck.Flags = 65536;
			this.numericTextBox_Leave_VacHrsErndPerCheck.Location = new System.Drawing.Point(232, 20);
			this.numericTextBox_Leave_VacHrsErndPerCheck.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_VacHrsErndPerCheck.MaxLength = 7;
			this.numericTextBox_Leave_VacHrsErndPerCheck.MaxWholeDigits = 4;
			this.numericTextBox_Leave_VacHrsErndPerCheck.Name = "numericTextBox_Leave_VacHrsErndPerCheck";
			this.numericTextBox_Leave_VacHrsErndPerCheck.Prefix = "";
			this.numericTextBox_Leave_VacHrsErndPerCheck.RangeMax = 20;
			this.numericTextBox_Leave_VacHrsErndPerCheck.RangeMin = 0;
			this.numericTextBox_Leave_VacHrsErndPerCheck.Size = new System.Drawing.Size(64, 20);
			this.numericTextBox_Leave_VacHrsErndPerCheck.TabIndex = 9;
			this.numericTextBox_Leave_VacHrsErndPerCheck.Text = "0.00";
			this.numericTextBox_Leave_VacHrsErndPerCheck.Leave += new System.EventHandler(this.numericTextBox_Leave_SickHrsErndPerCheck_Leave);
			// 
			// tabPage_DirectDeposit
			// 
			this.tabPage_DirectDeposit.Controls.Add(this.groupBox_DirectDeposit_BankingInformation);
			this.tabPage_DirectDeposit.Controls.Add(this.checkBox_DirectDeposit_IncludeInDirectDeposit);
			this.tabPage_DirectDeposit.Location = new System.Drawing.Point(4, 25);
			this.tabPage_DirectDeposit.Name = "tabPage_DirectDeposit";
			this.tabPage_DirectDeposit.Size = new System.Drawing.Size(528, 323);
			this.tabPage_DirectDeposit.TabIndex = 7;
			this.tabPage_DirectDeposit.Text = "tabPage7";
			// 
			// groupBox_DirectDeposit_BankingInformation
			// 
			this.groupBox_DirectDeposit_BankingInformation.Controls.Add(this.maskedTextBox_DirectDeposit_BankRoutingNumber);
			this.groupBox_DirectDeposit_BankingInformation.Controls.Add(this.textBox_DirectDeposit_AccountNumber);
			this.groupBox_DirectDeposit_BankingInformation.Controls.Add(this.label19);
			this.groupBox_DirectDeposit_BankingInformation.Controls.Add(this.label20);
			this.groupBox_DirectDeposit_BankingInformation.Controls.Add(this.flatComboBox_DirectDeposit_AccountType);
			this.groupBox_DirectDeposit_BankingInformation.Controls.Add(this.label21);
			this.groupBox_DirectDeposit_BankingInformation.Location = new System.Drawing.Point(8, 48);
			this.groupBox_DirectDeposit_BankingInformation.Name = "groupBox_DirectDeposit_BankingInformation";
			this.groupBox_DirectDeposit_BankingInformation.Size = new System.Drawing.Size(512, 120);
			this.groupBox_DirectDeposit_BankingInformation.TabIndex = 1;
			this.groupBox_DirectDeposit_BankingInformation.TabStop = false;
			this.groupBox_DirectDeposit_BankingInformation.Text = "Banking Information";
			// 
			// maskedTextBox_DirectDeposit_BankRoutingNumber
			// 
			this.maskedTextBox_DirectDeposit_BankRoutingNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_DirectDeposit_BankRoutingNumber.Flags = 0;
			this.maskedTextBox_DirectDeposit_BankRoutingNumber.Location = new System.Drawing.Point(160, 54);
			this.maskedTextBox_DirectDeposit_BankRoutingNumber.Mask = "#########";
			this.maskedTextBox_DirectDeposit_BankRoutingNumber.Name = "maskedTextBox_DirectDeposit_BankRoutingNumber";
			this.maskedTextBox_DirectDeposit_BankRoutingNumber.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_DirectDeposit_BankRoutingNumber.TabIndex = 3;
			// 
			// textBox_DirectDeposit_AccountNumber
			// 
			this.textBox_DirectDeposit_AccountNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_DirectDeposit_AccountNumber.Location = new System.Drawing.Point(160, 86);
			this.textBox_DirectDeposit_AccountNumber.MaxLength = 23;
			this.textBox_DirectDeposit_AccountNumber.Name = "textBox_DirectDeposit_AccountNumber";
			this.textBox_DirectDeposit_AccountNumber.Size = new System.Drawing.Size(216, 20);
			this.textBox_DirectDeposit_AccountNumber.TabIndex = 5;
			this.textBox_DirectDeposit_AccountNumber.Text = "WWWWWWWWWWWWWWWWW";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(16, 24);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(88, 16);
			this.label19.TabIndex = 0;
			this.label19.Text = "Account Type";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(16, 88);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(128, 16);
			this.label20.TabIndex = 4;
			this.label20.Text = "Account Number";
			// 
			// flatComboBox_DirectDeposit_AccountType
			// 
			this.flatComboBox_DirectDeposit_AccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_DirectDeposit_AccountType.DropDownWidth = 120;
			this.flatComboBox_DirectDeposit_AccountType.Location = new System.Drawing.Point(160, 22);
			this.flatComboBox_DirectDeposit_AccountType.MaxDropDownItems = 30;
			this.flatComboBox_DirectDeposit_AccountType.Name = "flatComboBox_DirectDeposit_AccountType";
			this.flatComboBox_DirectDeposit_AccountType.Size = new System.Drawing.Size(120, 21);
			this.flatComboBox_DirectDeposit_AccountType.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(16, 56);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(128, 16);
			this.label21.TabIndex = 2;
			this.label21.Text = "Bank Routing Number";
			// 
			// checkBox_DirectDeposit_IncludeInDirectDeposit
			// 
			this.checkBox_DirectDeposit_IncludeInDirectDeposit.Location = new System.Drawing.Point(8, 16);
			this.checkBox_DirectDeposit_IncludeInDirectDeposit.Name = "checkBox_DirectDeposit_IncludeInDirectDeposit";
			this.checkBox_DirectDeposit_IncludeInDirectDeposit.Size = new System.Drawing.Size(192, 24);
			this.checkBox_DirectDeposit_IncludeInDirectDeposit.TabIndex = 0;
			this.checkBox_DirectDeposit_IncludeInDirectDeposit.Text = "Include in Direct Deposit Process";
			this.checkBox_DirectDeposit_IncludeInDirectDeposit.CheckedChanged += new System.EventHandler(this.checkBox_IncludeInDirectDeposit_CheckedChanged);
			// 
			// tabPage_General
			// 
			this.tabPage_General.Controls.Add(this.label16);
			this.tabPage_General.Controls.Add(this.checkBox_HIRE);
			this.tabPage_General.Controls.Add(this.maskedTextBox_Genearl_SocialSecurityNumber);
			this.tabPage_General.Controls.Add(this.label17);
			this.tabPage_General.Controls.Add(this.checkBox_Status);
			this.tabPage_General.Controls.Add(this.textBox_Genearl_MiddleName);
			this.tabPage_General.Controls.Add(this.textBox_Genearl_LastName);
			this.tabPage_General.Controls.Add(this.textBox_Genearl_FirstName);
			this.tabPage_General.Controls.Add(this.label2);
			this.tabPage_General.Controls.Add(this.maskedTextBox_Genearl_ZipCode);
			this.tabPage_General.Controls.Add(this.textBox_Genearl_Email);
			this.tabPage_General.Controls.Add(this.textBox_Genearl_City);
			this.tabPage_General.Controls.Add(this.textBox_Genearl_Address2);
			this.tabPage_General.Controls.Add(this.textBox_Genearl_Address1);
			this.tabPage_General.Controls.Add(this.label10);
			this.tabPage_General.Controls.Add(this.label9);
			this.tabPage_General.Controls.Add(this.label8);
			this.tabPage_General.Controls.Add(this.label7);
			this.tabPage_General.Controls.Add(this.label6);
			this.tabPage_General.Controls.Add(this.label5);
			this.tabPage_General.Controls.Add(this.label4);
			this.tabPage_General.Controls.Add(this.label3);
			this.tabPage_General.Controls.Add(this.flatComboBox_Genearl_States);
			this.tabPage_General.Controls.Add(this.maskedTextBox_Genearl_Phonenumber);
			this.tabPage_General.Controls.Add(this.maskedTextBox_Genearl_Faxnumber);
			this.tabPage_General.Location = new System.Drawing.Point(4, 25);
			this.tabPage_General.Name = "tabPage_General";
			this.tabPage_General.Size = new System.Drawing.Size(528, 323);
			this.tabPage_General.TabIndex = 1;
			this.tabPage_General.Text = "tabPage2";
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label16.ForeColor = System.Drawing.Color.Blue;
			this.label16.Location = new System.Drawing.Point(348, 298);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 16);
			this.label16.TabIndex = 24;
			this.label16.Text = "HIRE Act";
			this.label16.Visible = false;
			// 
			// checkBox_HIRE
			// 
			this.checkBox_HIRE.ForeColor = System.Drawing.Color.Blue;
			this.checkBox_HIRE.Location = new System.Drawing.Point(10, 284);
			this.checkBox_HIRE.Name = "checkBox_HIRE";
			this.checkBox_HIRE.Size = new System.Drawing.Size(504, 28);
			this.checkBox_HIRE.TabIndex = 23;
			this.checkBox_HIRE.Text = "When preparing tax forms, apply the tax exemption for the employer’s share (6.2%)" +
				" of social security tax on wages/tips paid to this employee according to the";
			this.checkBox_HIRE.Visible = false;
			// 
			// maskedTextBox_Genearl_SocialSecurityNumber
			// 
			this.maskedTextBox_Genearl_SocialSecurityNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_Genearl_SocialSecurityNumber.Flags = 0;
			this.maskedTextBox_Genearl_SocialSecurityNumber.Location = new System.Drawing.Point(152, 168);
			this.maskedTextBox_Genearl_SocialSecurityNumber.Mask = "###-##-####";
			this.maskedTextBox_Genearl_SocialSecurityNumber.Name = "maskedTextBox_Genearl_SocialSecurityNumber";
			this.maskedTextBox_Genearl_SocialSecurityNumber.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_Genearl_SocialSecurityNumber.TabIndex = 15;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 168);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(128, 16);
			this.label17.TabIndex = 14;
			this.label17.Text = "Social security number:";
			// 
			// checkBox_Status
			// 
			this.checkBox_Status.Location = new System.Drawing.Point(10, 264);
			this.checkBox_Status.Name = "checkBox_Status";
			this.checkBox_Status.Size = new System.Drawing.Size(96, 16);
			this.checkBox_Status.TabIndex = 22;
			this.checkBox_Status.Text = "Inactive";
			// 
			// textBox_Genearl_MiddleName
			// 
			this.textBox_Genearl_MiddleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Genearl_MiddleName.Location = new System.Drawing.Point(304, 24);
			this.textBox_Genearl_MiddleName.MaxLength = 3;
			this.textBox_Genearl_MiddleName.Name = "textBox_Genearl_MiddleName";
			this.textBox_Genearl_MiddleName.Size = new System.Drawing.Size(32, 20);
			this.textBox_Genearl_MiddleName.TabIndex = 2;
			this.textBox_Genearl_MiddleName.Text = "";
			// 
			// textBox_Genearl_LastName
			// 
			this.textBox_Genearl_LastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Genearl_LastName.Location = new System.Drawing.Point(344, 24);
			this.textBox_Genearl_LastName.MaxLength = 50;
			this.textBox_Genearl_LastName.Name = "textBox_Genearl_LastName";
			this.textBox_Genearl_LastName.Size = new System.Drawing.Size(144, 20);
			this.textBox_Genearl_LastName.TabIndex = 3;
			this.textBox_Genearl_LastName.Text = "";
			// 
			// textBox_Genearl_FirstName
			// 
			this.textBox_Genearl_FirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Genearl_FirstName.Location = new System.Drawing.Point(152, 24);
			this.textBox_Genearl_FirstName.MaxLength = 50;
			this.textBox_Genearl_FirstName.Name = "textBox_Genearl_FirstName";
			this.textBox_Genearl_FirstName.Size = new System.Drawing.Size(144, 20);
			this.textBox_Genearl_FirstName.TabIndex = 1;
			this.textBox_Genearl_FirstName.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Name:";
			// 
			// maskedTextBox_Genearl_ZipCode
			// 
			this.maskedTextBox_Genearl_ZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_Genearl_ZipCode.Flags = 0;
			this.maskedTextBox_Genearl_ZipCode.Location = new System.Drawing.Point(152, 144);
			this.maskedTextBox_Genearl_ZipCode.Mask = "#####-####";
			this.maskedTextBox_Genearl_ZipCode.Name = "maskedTextBox_Genearl_ZipCode";
			this.maskedTextBox_Genearl_ZipCode.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_Genearl_ZipCode.TabIndex = 13;
			// 
			// textBox_Genearl_Email
			// 
			this.textBox_Genearl_Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Genearl_Email.Location = new System.Drawing.Point(152, 240);
			this.textBox_Genearl_Email.MaxLength = 50;
			this.textBox_Genearl_Email.Name = "textBox_Genearl_Email";
			this.textBox_Genearl_Email.Size = new System.Drawing.Size(224, 20);
			this.textBox_Genearl_Email.TabIndex = 21;
			this.textBox_Genearl_Email.Text = "";
			// 
			// textBox_Genearl_City
			// 
			this.textBox_Genearl_City.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Genearl_City.Location = new System.Drawing.Point(152, 96);
			this.textBox_Genearl_City.MaxLength = 30;
			this.textBox_Genearl_City.Name = "textBox_Genearl_City";
			this.textBox_Genearl_City.Size = new System.Drawing.Size(224, 20);
			this.textBox_Genearl_City.TabIndex = 9;
			this.textBox_Genearl_City.Text = "";
			// 
			// textBox_Genearl_Address2
			// 
			this.textBox_Genearl_Address2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Genearl_Address2.Location = new System.Drawing.Point(152, 72);
			this.textBox_Genearl_Address2.MaxLength = 50;
			this.textBox_Genearl_Address2.Name = "textBox_Genearl_Address2";
			this.textBox_Genearl_Address2.Size = new System.Drawing.Size(224, 20);
			this.textBox_Genearl_Address2.TabIndex = 7;
			this.textBox_Genearl_Address2.Text = "";
			// 
			// textBox_Genearl_Address1
			// 
			this.textBox_Genearl_Address1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Genearl_Address1.Location = new System.Drawing.Point(152, 48);
			this.textBox_Genearl_Address1.MaxLength = 50;
			this.textBox_Genearl_Address1.Name = "textBox_Genearl_Address1";
			this.textBox_Genearl_Address1.Size = new System.Drawing.Size(224, 20);
			this.textBox_Genearl_Address1.TabIndex = 5;
			this.textBox_Genearl_Address1.Text = "";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 144);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 12;
			this.label10.Text = "Zip Code:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 216);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 16);
			this.label9.TabIndex = 18;
			this.label9.Text = "Fax Number:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 240);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 20;
			this.label8.Text = "E-mail Address:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 192);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 16);
			this.label7.TabIndex = 16;
			this.label7.Text = "Telephone Number:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 120);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "State:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 96);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "City:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Address2:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Address1:";
			// 
			// flatComboBox_Genearl_States
			// 
			this.flatComboBox_Genearl_States.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_Genearl_States.Location = new System.Drawing.Point(152, 120);
			this.flatComboBox_Genearl_States.Name = "flatComboBox_Genearl_States";
			this.flatComboBox_Genearl_States.Size = new System.Drawing.Size(120, 21);
			this.flatComboBox_Genearl_States.TabIndex = 11;
			// 
			// maskedTextBox_Genearl_Phonenumber
			// 
			this.maskedTextBox_Genearl_Phonenumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_Genearl_Phonenumber.Flags = 0;
			this.maskedTextBox_Genearl_Phonenumber.Location = new System.Drawing.Point(152, 192);
			this.maskedTextBox_Genearl_Phonenumber.Mask = "(###) ###-####";
			this.maskedTextBox_Genearl_Phonenumber.Name = "maskedTextBox_Genearl_Phonenumber";
			this.maskedTextBox_Genearl_Phonenumber.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_Genearl_Phonenumber.TabIndex = 17;
			// 
			// maskedTextBox_Genearl_Faxnumber
			// 
			this.maskedTextBox_Genearl_Faxnumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_Genearl_Faxnumber.Flags = 0;
			this.maskedTextBox_Genearl_Faxnumber.Location = new System.Drawing.Point(152, 216);
			this.maskedTextBox_Genearl_Faxnumber.Mask = "(###) ###-####";
			this.maskedTextBox_Genearl_Faxnumber.Name = "maskedTextBox_Genearl_Faxnumber";
			this.maskedTextBox_Genearl_Faxnumber.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_Genearl_Faxnumber.TabIndex = 19;
			// 
			// tabPage_Withholdings
			// 
			this.tabPage_Withholdings.Controls.Add(this.groupBox_W2Options);
			this.tabPage_Withholdings.Controls.Add(this.groupBox_FederalSetup);
			this.tabPage_Withholdings.Controls.Add(this.groupBox_StateSetup);
			this.tabPage_Withholdings.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Withholdings.Name = "tabPage_Withholdings";
			this.tabPage_Withholdings.Size = new System.Drawing.Size(528, 323);
			this.tabPage_Withholdings.TabIndex = 5;
			this.tabPage_Withholdings.Text = "tabPage3";
			// 
			// groupBox_W2Options
			// 
			this.groupBox_W2Options.Controls.Add(this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare);
			this.groupBox_W2Options.Controls.Add(this.checkBox_TaxSetup_EIC);
			this.groupBox_W2Options.Controls.Add(this.checkBox_TaxSetup_RetirementPlan);
			this.groupBox_W2Options.Controls.Add(this.checkBox_TaxSetup_StatutoryEmployee);
			this.groupBox_W2Options.Location = new System.Drawing.Point(365, 8);
			this.groupBox_W2Options.Name = "groupBox_W2Options";
			this.groupBox_W2Options.Size = new System.Drawing.Size(160, 128);
			this.groupBox_W2Options.TabIndex = 1;
			this.groupBox_W2Options.TabStop = false;
			this.groupBox_W2Options.Text = "W-2 Options";
			// 
			// checkBox_TaxSetup_4029_ExemptFromSSandMedicare
			// 
			this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Location = new System.Drawing.Point(8, 96);
			this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Name = "checkBox_TaxSetup_4029_ExemptFromSSandMedicare";
			this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Size = new System.Drawing.Size(136, 24);
			this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare.TabIndex = 3;
			this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Text = "Approved Form 4029";
			this.checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Visible = false;
			// 
			// checkBox_TaxSetup_EIC
			// 
			this.checkBox_TaxSetup_EIC.Location = new System.Drawing.Point(8, 64);
			this.checkBox_TaxSetup_EIC.Name = "checkBox_TaxSetup_EIC";
			this.checkBox_TaxSetup_EIC.Size = new System.Drawing.Size(144, 32);
			this.checkBox_TaxSetup_EIC.TabIndex = 2;
			this.checkBox_TaxSetup_EIC.Text = "This employee receives Advance EIC payment";
			// 
			// checkBox_TaxSetup_RetirementPlan
			// 
			this.checkBox_TaxSetup_RetirementPlan.Location = new System.Drawing.Point(8, 40);
			this.checkBox_TaxSetup_RetirementPlan.Name = "checkBox_TaxSetup_RetirementPlan";
			this.checkBox_TaxSetup_RetirementPlan.TabIndex = 1;
			this.checkBox_TaxSetup_RetirementPlan.Text = "Retirement Plan";
			// 
			// checkBox_TaxSetup_StatutoryEmployee
			// 
			this.checkBox_TaxSetup_StatutoryEmployee.Location = new System.Drawing.Point(8, 16);
			this.checkBox_TaxSetup_StatutoryEmployee.Name = "checkBox_TaxSetup_StatutoryEmployee";
			this.checkBox_TaxSetup_StatutoryEmployee.Size = new System.Drawing.Size(136, 24);
			this.checkBox_TaxSetup_StatutoryEmployee.TabIndex = 0;
			this.checkBox_TaxSetup_StatutoryEmployee.Text = "Statutory Employee";
			// 
			// groupBox_FederalSetup
			// 
			this.groupBox_FederalSetup.Controls.Add(this.flatComboBox_TaxSetup_FederalPayFrequency);
			this.groupBox_FederalSetup.Controls.Add(this.flatComboBox_TaxSetup_FederalAllowances);
			this.groupBox_FederalSetup.Controls.Add(this.flatComboBox_TaxSetup_FederalFilingStatus);
			this.groupBox_FederalSetup.Controls.Add(this.label14);
			this.groupBox_FederalSetup.Controls.Add(this.label12);
			this.groupBox_FederalSetup.Controls.Add(this.label13);
			this.groupBox_FederalSetup.Controls.Add(this.numericTextBox_TaxSetup_AdditionalFederalWithholding);
			this.groupBox_FederalSetup.Controls.Add(this.label15);
			this.groupBox_FederalSetup.Location = new System.Drawing.Point(8, 8);
			this.groupBox_FederalSetup.Name = "groupBox_FederalSetup";
			this.groupBox_FederalSetup.Size = new System.Drawing.Size(355, 128);
			this.groupBox_FederalSetup.TabIndex = 0;
			this.groupBox_FederalSetup.TabStop = false;
			this.groupBox_FederalSetup.Text = "Federal Income Tax Setup";
			// 
			// flatComboBox_TaxSetup_FederalPayFrequency
			// 
			this.flatComboBox_TaxSetup_FederalPayFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxSetup_FederalPayFrequency.ForeColor = System.Drawing.SystemColors.ControlText;
			this.flatComboBox_TaxSetup_FederalPayFrequency.Location = new System.Drawing.Point(168, 66);
			this.flatComboBox_TaxSetup_FederalPayFrequency.Name = "flatComboBox_TaxSetup_FederalPayFrequency";
			this.flatComboBox_TaxSetup_FederalPayFrequency.Size = new System.Drawing.Size(168, 21);
			this.flatComboBox_TaxSetup_FederalPayFrequency.TabIndex = 5;
			// 
			// flatComboBox_TaxSetup_FederalAllowances
			// 
			this.flatComboBox_TaxSetup_FederalAllowances.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxSetup_FederalAllowances.ForeColor = System.Drawing.SystemColors.ControlText;
			this.flatComboBox_TaxSetup_FederalAllowances.Location = new System.Drawing.Point(168, 42);
			this.flatComboBox_TaxSetup_FederalAllowances.Name = "flatComboBox_TaxSetup_FederalAllowances";
			this.flatComboBox_TaxSetup_FederalAllowances.Size = new System.Drawing.Size(168, 21);
			this.flatComboBox_TaxSetup_FederalAllowances.TabIndex = 3;
			// 
			// flatComboBox_TaxSetup_FederalFilingStatus
			// 
			this.flatComboBox_TaxSetup_FederalFilingStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxSetup_FederalFilingStatus.ForeColor = System.Drawing.SystemColors.ControlText;
			this.flatComboBox_TaxSetup_FederalFilingStatus.Location = new System.Drawing.Point(168, 18);
			this.flatComboBox_TaxSetup_FederalFilingStatus.Name = "flatComboBox_TaxSetup_FederalFilingStatus";
			this.flatComboBox_TaxSetup_FederalFilingStatus.Size = new System.Drawing.Size(168, 21);
			this.flatComboBox_TaxSetup_FederalFilingStatus.TabIndex = 1;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(11, 71);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(100, 16);
			this.label14.TabIndex = 4;
			this.label14.Text = "Pay Frequency:";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(11, 23);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(88, 16);
			this.label12.TabIndex = 0;
			this.label12.Text = "Filing Status:";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(11, 47);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(128, 16);
			this.label13.TabIndex = 2;
			this.label13.Text = "Number of Allowances:";
			// 
			// numericTextBox_TaxSetup_AdditionalFederalWithholding
			// 
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.AllowNegative = false;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.DigitsInGroup = 0;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.Flags = 65536;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.Location = new System.Drawing.Point(168, 92);
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.MaxDecimalPlaces = 2;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.MaxLength = 9;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.MaxWholeDigits = 6;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.Name = "numericTextBox_TaxSetup_AdditionalFederalWithholding";
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.Prefix = "";
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.RangeMax = 20;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.RangeMin = 0;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.Size = new System.Drawing.Size(168, 20);
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.TabIndex = 7;
			this.numericTextBox_TaxSetup_AdditionalFederalWithholding.Leave += new System.EventHandler(this.numericText_Leave);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 96);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(168, 16);
			this.label15.TabIndex = 6;
			this.label15.Text = "Additional Federal Withholding:";
			// 
			// groupBox_StateSetup
			// 
			this.groupBox_StateSetup.Controls.Add(this.flatComboBox_TaxSetup_LouisianaExemptions);
			this.groupBox_StateSetup.Controls.Add(this.flatComboBox_TaxSetup_MarylandCounty);
			this.groupBox_StateSetup.Controls.Add(this.numericTextBox_TaxSetup_AdditionalStateWithholding);
			this.groupBox_StateSetup.Controls.Add(this.label_TaxSetup_CaptionAdditionalStateWithholding);
			this.groupBox_StateSetup.Controls.Add(this.label_TaxSetup_CaptionStateInfo3);
			this.groupBox_StateSetup.Controls.Add(this.flatComboBox_TaxSetup_StateFilingStatus);
			this.groupBox_StateSetup.Controls.Add(this.label18);
			this.groupBox_StateSetup.Controls.Add(this.flatComboBox_TaxSetup_States);
			this.groupBox_StateSetup.Controls.Add(this.label_TaxSetup_CaptionStateInfo1);
			this.groupBox_StateSetup.Controls.Add(this.label_TaxSetup_CaptionStateInfo2);
			this.groupBox_StateSetup.Controls.Add(this.numericTextBox_TaxSetup_StateInfo1);
			this.groupBox_StateSetup.Controls.Add(this.numericTextBox_TaxSetup_StateInfo2);
			this.groupBox_StateSetup.Controls.Add(this.label_TaxSetup_StateDoesNotChargeIncomeTax);
			this.groupBox_StateSetup.Location = new System.Drawing.Point(8, 136);
			this.groupBox_StateSetup.Name = "groupBox_StateSetup";
			this.groupBox_StateSetup.Size = new System.Drawing.Size(517, 184);
			this.groupBox_StateSetup.TabIndex = 2;
			this.groupBox_StateSetup.TabStop = false;
			this.groupBox_StateSetup.Text = "State Income Tax Setup";
			// 
			// flatComboBox_TaxSetup_LouisianaExemptions
			// 
			this.flatComboBox_TaxSetup_LouisianaExemptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxSetup_LouisianaExemptions.ForeColor = System.Drawing.SystemColors.ControlText;
			this.flatComboBox_TaxSetup_LouisianaExemptions.Location = new System.Drawing.Point(328, 104);
			this.flatComboBox_TaxSetup_LouisianaExemptions.Name = "flatComboBox_TaxSetup_LouisianaExemptions";
			this.flatComboBox_TaxSetup_LouisianaExemptions.Size = new System.Drawing.Size(153, 21);
			this.flatComboBox_TaxSetup_LouisianaExemptions.TabIndex = 11;
			this.flatComboBox_TaxSetup_LouisianaExemptions.Visible = false;
			this.flatComboBox_TaxSetup_LouisianaExemptions.SelectedIndexChanged += new System.EventHandler(this.flatComboBox_TaxSetup_LouisianaExemptions_SelectedIndexChanged);
			// 
			// flatComboBox_TaxSetup_MarylandCounty
			// 
			this.flatComboBox_TaxSetup_MarylandCounty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxSetup_MarylandCounty.ForeColor = System.Drawing.SystemColors.ControlText;
			this.flatComboBox_TaxSetup_MarylandCounty.Location = new System.Drawing.Point(328, 82);
			this.flatComboBox_TaxSetup_MarylandCounty.Name = "flatComboBox_TaxSetup_MarylandCounty";
			this.flatComboBox_TaxSetup_MarylandCounty.Size = new System.Drawing.Size(153, 21);
			this.flatComboBox_TaxSetup_MarylandCounty.TabIndex = 4;
			this.flatComboBox_TaxSetup_MarylandCounty.SelectedIndexChanged += new System.EventHandler(this.flatComboBox_TaxSetup_MarylandCounty_SelectedIndexChanged);
			// 
			// numericTextBox_TaxSetup_AdditionalStateWithholding
			// 
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.AllowNegative = false;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.DigitsInGroup = 0;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.Flags = 65536;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.Location = new System.Drawing.Point(312, 60);
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.MaxDecimalPlaces = 2;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.MaxLength = 9;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.MaxWholeDigits = 6;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.Name = "numericTextBox_TaxSetup_AdditionalStateWithholding";
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.Prefix = "";
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.RangeMax = 20;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.RangeMin = 0;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.Size = new System.Drawing.Size(192, 20);
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.TabIndex = 3;
			this.numericTextBox_TaxSetup_AdditionalStateWithholding.Leave += new System.EventHandler(this.numericText_Leave);
			// 
			// label_TaxSetup_CaptionAdditionalStateWithholding
			// 
			this.label_TaxSetup_CaptionAdditionalStateWithholding.Location = new System.Drawing.Point(16, 64);
			this.label_TaxSetup_CaptionAdditionalStateWithholding.Name = "label_TaxSetup_CaptionAdditionalStateWithholding";
			this.label_TaxSetup_CaptionAdditionalStateWithholding.Size = new System.Drawing.Size(172, 16);
			this.label_TaxSetup_CaptionAdditionalStateWithholding.TabIndex = 2;
			this.label_TaxSetup_CaptionAdditionalStateWithholding.Text = "Additional State Withholding:";
			// 
			// label_TaxSetup_CaptionStateInfo3
			// 
			this.label_TaxSetup_CaptionStateInfo3.Location = new System.Drawing.Point(16, 96);
			this.label_TaxSetup_CaptionStateInfo3.Name = "label_TaxSetup_CaptionStateInfo3";
			this.label_TaxSetup_CaptionStateInfo3.Size = new System.Drawing.Size(72, 16);
			this.label_TaxSetup_CaptionStateInfo3.TabIndex = 5;
			this.label_TaxSetup_CaptionStateInfo3.Text = "Filing Status:";
			// 
			// flatComboBox_TaxSetup_StateFilingStatus
			// 
			this.flatComboBox_TaxSetup_StateFilingStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxSetup_StateFilingStatus.ForeColor = System.Drawing.SystemColors.ControlText;
			this.flatComboBox_TaxSetup_StateFilingStatus.Location = new System.Drawing.Point(312, 91);
			this.flatComboBox_TaxSetup_StateFilingStatus.Name = "flatComboBox_TaxSetup_StateFilingStatus";
			this.flatComboBox_TaxSetup_StateFilingStatus.Size = new System.Drawing.Size(192, 21);
			this.flatComboBox_TaxSetup_StateFilingStatus.TabIndex = 6;
			this.flatComboBox_TaxSetup_StateFilingStatus.SelectedIndexChanged += new System.EventHandler(this.flatComboBox_TaxSetup_StateFilingStatus_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(16, 32);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(72, 16);
			this.label18.TabIndex = 0;
			this.label18.Text = "State:";
			// 
			// flatComboBox_TaxSetup_States
			// 
			this.flatComboBox_TaxSetup_States.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_TaxSetup_States.Location = new System.Drawing.Point(312, 27);
			this.flatComboBox_TaxSetup_States.Name = "flatComboBox_TaxSetup_States";
			this.flatComboBox_TaxSetup_States.Size = new System.Drawing.Size(192, 21);
			this.flatComboBox_TaxSetup_States.TabIndex = 1;
			this.flatComboBox_TaxSetup_States.SelectedIndexChanged += new System.EventHandler(this.flatComboBox_TaxSetup_States_SelectedIndexChanged);
			// 
			// label_TaxSetup_CaptionStateInfo1
			// 
			this.label_TaxSetup_CaptionStateInfo1.Location = new System.Drawing.Point(16, 128);
			this.label_TaxSetup_CaptionStateInfo1.Name = "label_TaxSetup_CaptionStateInfo1";
			this.label_TaxSetup_CaptionStateInfo1.Size = new System.Drawing.Size(288, 16);
			this.label_TaxSetup_CaptionStateInfo1.TabIndex = 7;
			this.label_TaxSetup_CaptionStateInfo1.Text = "IL-W4 Line 1:";
			this.label_TaxSetup_CaptionStateInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_TaxSetup_CaptionStateInfo2
			// 
			this.label_TaxSetup_CaptionStateInfo2.Location = new System.Drawing.Point(16, 160);
			this.label_TaxSetup_CaptionStateInfo2.Name = "label_TaxSetup_CaptionStateInfo2";
			this.label_TaxSetup_CaptionStateInfo2.Size = new System.Drawing.Size(288, 16);
			this.label_TaxSetup_CaptionStateInfo2.TabIndex = 9;
			this.label_TaxSetup_CaptionStateInfo2.Text = "IL-W4 Line 2:";
			this.label_TaxSetup_CaptionStateInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericTextBox_TaxSetup_StateInfo1
			// 
			this.numericTextBox_TaxSetup_StateInfo1.AllowNegative = false;
			this.numericTextBox_TaxSetup_StateInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_TaxSetup_StateInfo1.DigitsInGroup = 0;
			this.numericTextBox_TaxSetup_StateInfo1.Flags = 65536;
			this.numericTextBox_TaxSetup_StateInfo1.Location = new System.Drawing.Point(312, 124);
			this.numericTextBox_TaxSetup_StateInfo1.MaxDecimalPlaces = 0;
			this.numericTextBox_TaxSetup_StateInfo1.MaxLength = 2;
			this.numericTextBox_TaxSetup_StateInfo1.MaxWholeDigits = 2;
			this.numericTextBox_TaxSetup_StateInfo1.Name = "numericTextBox_TaxSetup_StateInfo1";
			this.numericTextBox_TaxSetup_StateInfo1.Prefix = "";
			this.numericTextBox_TaxSetup_StateInfo1.RangeMax = 20;
			this.numericTextBox_TaxSetup_StateInfo1.RangeMin = 0;
			this.numericTextBox_TaxSetup_StateInfo1.Size = new System.Drawing.Size(192, 20);
			this.numericTextBox_TaxSetup_StateInfo1.TabIndex = 8;
			// 
			// numericTextBox_TaxSetup_StateInfo2
			// 
			this.numericTextBox_TaxSetup_StateInfo2.AllowNegative = false;
			this.numericTextBox_TaxSetup_StateInfo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_TaxSetup_StateInfo2.DigitsInGroup = 0;
			this.numericTextBox_TaxSetup_StateInfo2.Flags = 65536;
			this.numericTextBox_TaxSetup_StateInfo2.Location = new System.Drawing.Point(312, 156);
			this.numericTextBox_TaxSetup_StateInfo2.MaxDecimalPlaces = 0;
			this.numericTextBox_TaxSetup_StateInfo2.MaxLength = 2;
			this.numericTextBox_TaxSetup_StateInfo2.MaxWholeDigits = 2;
			this.numericTextBox_TaxSetup_StateInfo2.Name = "numericTextBox_TaxSetup_StateInfo2";
			this.numericTextBox_TaxSetup_StateInfo2.Prefix = "";
			this.numericTextBox_TaxSetup_StateInfo2.RangeMax = 20;
			this.numericTextBox_TaxSetup_StateInfo2.RangeMin = 0;
			this.numericTextBox_TaxSetup_StateInfo2.Size = new System.Drawing.Size(192, 20);
			this.numericTextBox_TaxSetup_StateInfo2.TabIndex = 10;
			// 
			// label_TaxSetup_StateDoesNotChargeIncomeTax
			// 
			this.label_TaxSetup_StateDoesNotChargeIncomeTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label_TaxSetup_StateDoesNotChargeIncomeTax.Location = new System.Drawing.Point(16, 60);
			this.label_TaxSetup_StateDoesNotChargeIncomeTax.Name = "label_TaxSetup_StateDoesNotChargeIncomeTax";
			this.label_TaxSetup_StateDoesNotChargeIncomeTax.Size = new System.Drawing.Size(472, 118);
			this.label_TaxSetup_StateDoesNotChargeIncomeTax.TabIndex = 2;
			this.label_TaxSetup_StateDoesNotChargeIncomeTax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage_Incomes
			// 
			this.tabPage_Incomes.AutoScroll = true;
			this.tabPage_Incomes.Controls.Add(this.IncomesPanel);
			this.tabPage_Incomes.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Incomes.Name = "tabPage_Incomes";
			this.tabPage_Incomes.Size = new System.Drawing.Size(528, 323);
			this.tabPage_Incomes.TabIndex = 2;
			this.tabPage_Incomes.Text = "tabPage4";
			// 
			// IncomesPanel
			// 
			this.IncomesPanel.AutoScroll = true;
			this.IncomesPanel.Location = new System.Drawing.Point(8, 8);
			this.IncomesPanel.Name = "IncomesPanel";
			this.IncomesPanel.Size = new System.Drawing.Size(512, 304);
			this.IncomesPanel.TabIndex = 0;
			// 
			// tabPage_Taxes
			// 
			this.tabPage_Taxes.Controls.Add(this.TaxesPanel);
			this.tabPage_Taxes.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Taxes.Name = "tabPage_Taxes";
			this.tabPage_Taxes.Size = new System.Drawing.Size(528, 323);
			this.tabPage_Taxes.TabIndex = 3;
			this.tabPage_Taxes.Text = "tabPage5";
			// 
			// TaxesPanel
			// 
			this.TaxesPanel.AutoScroll = true;
			this.TaxesPanel.Controls.Add(this.label_TaxesEmpty);
			this.TaxesPanel.Location = new System.Drawing.Point(8, 8);
			this.TaxesPanel.Name = "TaxesPanel";
			this.TaxesPanel.Size = new System.Drawing.Size(512, 304);
			this.TaxesPanel.TabIndex = 1;
			// 
			// label_TaxesEmpty
			// 
			this.label_TaxesEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label_TaxesEmpty.Location = new System.Drawing.Point(48, 16);
			this.label_TaxesEmpty.Name = "label_TaxesEmpty";
			this.label_TaxesEmpty.Size = new System.Drawing.Size(352, 56);
			this.label_TaxesEmpty.TabIndex = 1;
			this.label_TaxesEmpty.Text = strEmptyTaxesPageLabel;
			// 
			// tabPage_Deductions
			// 
			this.tabPage_Deductions.Controls.Add(this.DeductionsPanel);
			this.tabPage_Deductions.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Deductions.Name = "tabPage_Deductions";
			this.tabPage_Deductions.Size = new System.Drawing.Size(528, 323);
			this.tabPage_Deductions.TabIndex = 4;
			this.tabPage_Deductions.Text = "tabPage6";
			// 
			// DeductionsPanel
			// 
			this.DeductionsPanel.AutoScroll = true;
			this.DeductionsPanel.Controls.Add(this.label_DeductionsEmpty);
			this.DeductionsPanel.Location = new System.Drawing.Point(8, 8);
			this.DeductionsPanel.Name = "DeductionsPanel";
			this.DeductionsPanel.Size = new System.Drawing.Size(512, 304);
			this.DeductionsPanel.TabIndex = 2;
			// 
			// label_DeductionsEmpty
			// 
			this.label_DeductionsEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label_DeductionsEmpty.Location = new System.Drawing.Point(48, 16);
			this.label_DeductionsEmpty.Name = "label_DeductionsEmpty";
			this.label_DeductionsEmpty.Size = new System.Drawing.Size(352, 56);
			this.label_DeductionsEmpty.TabIndex = 1;
			this.label_DeductionsEmpty.Text = strEmptyDeductionsPageLabel;
			// 
			// tabPage_Finish
			// 
			this.tabPage_Finish.Controls.Add(this.label11);
			this.tabPage_Finish.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Finish.Name = "tabPage_Finish";
			this.tabPage_Finish.Size = new System.Drawing.Size(528, 323);
			this.tabPage_Finish.TabIndex = 6;
			this.tabPage_Finish.Text = "tabPage9";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(56, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(352, 56);
			this.label11.TabIndex = 0;
			this.label11.Text = "Wizard completed, please click \"Finish\" to update this employee information.";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(-8, 368);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(576, 56);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// EmployeeNewModifyWizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(538, 415);
			this.Controls.Add(this.label_PageTitle);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.button_Finish);
			this.Controls.Add(this.button_Next);
			this.Controls.Add(this.button_Back);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EmployeeNewModifyWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = strWizardFunctionEdit;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EmployeeNewModifyWizard_Closing);
			this.Load += new System.EventHandler(this.EmployeeNewModifyWizard_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage_Start.ResumeLayout(false);
			this.tabPage_Leave.ResumeLayout(false);
			this.groupBox_Leave.ResumeLayout(false);
			this.tabPage_DirectDeposit.ResumeLayout(false);
			this.groupBox_DirectDeposit_BankingInformation.ResumeLayout(false);
			this.tabPage_General.ResumeLayout(false);
			this.tabPage_Withholdings.ResumeLayout(false);
			this.groupBox_W2Options.ResumeLayout(false);
			this.groupBox_FederalSetup.ResumeLayout(false);
			this.groupBox_StateSetup.ResumeLayout(false);
			this.tabPage_Incomes.ResumeLayout(false);
			this.tabPage_Taxes.ResumeLayout(false);
			this.TaxesPanel.ResumeLayout(false);
			this.tabPage_Deductions.ResumeLayout(false);
			this.DeductionsPanel.ResumeLayout(false);
			this.tabPage_Finish.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
