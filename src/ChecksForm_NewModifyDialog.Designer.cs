namespace PayrollMate
{
	public partial class ChecksForm_NewModifyDialog
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.paneCaptionGeneral1 = new PaneCaption();
			this.paneCaptionGeneral2 = new PaneCaption();
			this.panel_General = new System.Windows.Forms.Panel();
			this.labelEmployee = new System.Windows.Forms.Label();
			this.flatComboBox_Employees = new TD.SandBar.FlatComboBox();
			this.labelPayDate = new System.Windows.Forms.Label();
			this.dateTimePicker_PayDate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.numericTextBox_CheckNumber = new AMS.TextBox.NumericTextBox();
			this.labelBeginDate = new System.Windows.Forms.Label();
			this.dateTimePicker_BeginDate = new System.Windows.Forms.DateTimePicker();
			this.labelEndDate = new System.Windows.Forms.Label();
			this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox_Memo = new System.Windows.Forms.TextBox();
			this.paneCaptionIncomes = new PaneCaption();
			this.label_IncomeTitle_ColumnHeader = new System.Windows.Forms.Label();
			this.label_IncomeRate_ColumnHeader = new System.Windows.Forms.Label();
			this.label_IncomeType_ColumnHeader = new System.Windows.Forms.Label();
			this.label_IncomeHoursWorked_ColumnHeader = new System.Windows.Forms.Label();
			this.label_IncomeAmount_ColumnHeader = new System.Windows.Forms.Label();
			this.label_IncomeYearToDate_ColumnHeader = new System.Windows.Forms.Label();
			this.panel_Incomes = new System.Windows.Forms.Panel();
			this.paneCaptionTaxes = new PaneCaption();
			this.paneCaptionDeductions = new PaneCaption();
			this.label_TaxTitle_ColumnHeader = new System.Windows.Forms.Label();
			this.label_TaxAmount_ColumnHeader = new System.Windows.Forms.Label();
			this.label_TaxYearToDate_ColumnHeader = new System.Windows.Forms.Label();
			this.label_DeductionTitle_ColumnHeader = new System.Windows.Forms.Label();
			this.label_DeductionAmount_ColumnHeader = new System.Windows.Forms.Label();
			this.label_DeductionYearToDate_ColumnHeader = new System.Windows.Forms.Label();
			this.panel_Taxes = new System.Windows.Forms.Panel();
			this.panel_Deductions = new System.Windows.Forms.Panel();
			this.paneCaptionSummary = new PaneCaption();
			this.paneCaptionLeave = new PaneCaption();
			this.panel_CheckSummary = new System.Windows.Forms.Panel();
			this.label_CheckSummaryThisCheckColumnHeader = new System.Windows.Forms.Label();
			this.label_CheckSummaryYearToDateColumnHeader = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalIncomesColumnHeader = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalIncomesThisCheck = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalIncomesYTD = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalTaxesColumnHeader = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalTaxesThisCheck = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalTaxesYTD = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalDeductionsColumnHeader = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalDeductionsThisCheck = new System.Windows.Forms.Label();
			this.label_CheckSummaryTotalDeductionsYTD = new System.Windows.Forms.Label();
			this.label_CheckSummaryNetPayColumnHeader = new System.Windows.Forms.Label();
			this.label_CheckSummaryNetPayThisCheck = new System.Windows.Forms.Label();
			this.label_CheckSummaryNetPayYTD = new System.Windows.Forms.Label();
			this.panel_Leave = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_VacHrsErndOnCheck = new AMS.TextBox.NumericTextBox();
			this.label_Leave_VacHrsErndYTD = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_VacHrsUsedOnCheck = new AMS.TextBox.NumericTextBox();
			this.label_Leave_VacHrsUsedYTD = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_SickHrsErndOnCheck = new AMS.TextBox.NumericTextBox();
			this.label_Leave_SickHrsErndYTD = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.numericTextBox_Leave_SickHrsUsedOnCheck = new AMS.TextBox.NumericTextBox();
			this.label_Leave_SickHrsUsedYTD = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label_MultipleChecksMode_CheckIndex = new System.Windows.Forms.Label();
			this.button_MultipleChecksMode_Quit = new System.Windows.Forms.Button();
			this.button_Recalculate = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.panelBack = new PaneCaption();
			this.panel1 = new System.Windows.Forms.Panel();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.SuspendLayout();
			// 
			// paneCaptionGeneral1
			// 
			this.paneCaptionGeneral1.Caption = "Check";
			this.paneCaptionGeneral1.Location = new System.Drawing.Point(0, 0);
			this.paneCaptionGeneral1.Name = "paneCaptionGeneral1";
			this.paneCaptionGeneral1.Size = new System.Drawing.Size(380, 20);
			// 
			// paneCaptionGeneral2
			// 
			this.paneCaptionGeneral2.Caption = "Pay Frequency:";
			this.paneCaptionGeneral2.Location = new System.Drawing.Point(380, 0);
			this.paneCaptionGeneral2.Name = "paneCaptionGeneral2";
			this.paneCaptionGeneral2.Size = new System.Drawing.Size(380, 20);
			// 
			// panel_General
			// 
			this.panel_General.Location = new System.Drawing.Point(0, 20);
			this.panel_General.Name = "panel_General";
			this.panel_General.Size = new System.Drawing.Size(760, 84);
			this.panel_General.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.labelEmployee,
				this.flatComboBox_Employees,
				this.labelPayDate,
				this.dateTimePicker_PayDate,
				this.label1,
				this.numericTextBox_CheckNumber,
				this.labelBeginDate,
				this.dateTimePicker_BeginDate,
				this.labelEndDate,
				this.dateTimePicker_EndDate,
				this.label10,
				this.textBox_Memo});
			// 
			// labelEmployee
			// 
			this.labelEmployee.Text = "Employee:";
			this.labelEmployee.Location = new System.Drawing.Point(8, 8);
			this.labelEmployee.Name = "labelEmployee";
			this.labelEmployee.Size = new System.Drawing.Size(70, 16);
			// 
			// flatComboBox_Employees
			// 
			this.flatComboBox_Employees.Location = new System.Drawing.Point(80, 5);
			this.flatComboBox_Employees.Name = "flatComboBox_Employees";
			this.flatComboBox_Employees.Size = new System.Drawing.Size(200, 21);
			this.flatComboBox_Employees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_Employees.SelectedIndexChanged += new System.EventHandler(this.flatComboBox_Employees_SelectedIndexChanged);
			// 
			// labelPayDate
			// 
			this.labelPayDate.Text = "Pay Date:";
			this.labelPayDate.Location = new System.Drawing.Point(300, 8);
			this.labelPayDate.Name = "labelPayDate";
			this.labelPayDate.Size = new System.Drawing.Size(70, 16);
			// 
			// dateTimePicker_PayDate
			// 
			this.dateTimePicker_PayDate.Location = new System.Drawing.Point(372, 5);
			this.dateTimePicker_PayDate.Name = "dateTimePicker_PayDate";
			this.dateTimePicker_PayDate.Size = new System.Drawing.Size(130, 20);
			this.dateTimePicker_PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_PayDate.DropDown += new System.EventHandler(this.dateTimePicker_PayDate_DropDown);
			this.dateTimePicker_PayDate.ValueChanged += new System.EventHandler(this.dateTimePicker_PayDate_ValueChanged);
			// 
			// label1
			// 
			this.label1.Text = "Check Number:";
			this.label1.Location = new System.Drawing.Point(520, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 16);
			// 
			// numericTextBox_CheckNumber
			// 
			this.numericTextBox_CheckNumber.Location = new System.Drawing.Point(612, 5);
			this.numericTextBox_CheckNumber.Name = "numericTextBox_CheckNumber";
			this.numericTextBox_CheckNumber.Size = new System.Drawing.Size(100, 20);
			this.numericTextBox_CheckNumber.MaxDecimalPlaces = 0;
			this.numericTextBox_CheckNumber.AllowNegative = false;
			// 
			// labelBeginDate
			// 
			this.labelBeginDate.Text = "Begin Date:";
			this.labelBeginDate.Location = new System.Drawing.Point(8, 36);
			this.labelBeginDate.Name = "labelBeginDate";
			this.labelBeginDate.Size = new System.Drawing.Size(70, 16);
			// 
			// dateTimePicker_BeginDate
			// 
			this.dateTimePicker_BeginDate.Location = new System.Drawing.Point(80, 33);
			this.dateTimePicker_BeginDate.Name = "dateTimePicker_BeginDate";
			this.dateTimePicker_BeginDate.Size = new System.Drawing.Size(130, 20);
			this.dateTimePicker_BeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// labelEndDate
			// 
			this.labelEndDate.Text = "End Date:";
			this.labelEndDate.Location = new System.Drawing.Point(300, 36);
			this.labelEndDate.Name = "labelEndDate";
			this.labelEndDate.Size = new System.Drawing.Size(70, 16);
			// 
			// dateTimePicker_EndDate
			// 
			this.dateTimePicker_EndDate.Location = new System.Drawing.Point(372, 33);
			this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
			this.dateTimePicker_EndDate.Size = new System.Drawing.Size(130, 20);
			this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// label10
			// 
			this.label10.Text = "Memo:";
			this.label10.Location = new System.Drawing.Point(8, 62);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(70, 16);
			// 
			// textBox_Memo
			// 
			this.textBox_Memo.Location = new System.Drawing.Point(80, 59);
			this.textBox_Memo.Name = "textBox_Memo";
			this.textBox_Memo.Size = new System.Drawing.Size(632, 20);
			this.textBox_Memo.MaxLength = 255;
			// 
			// paneCaptionIncomes
			// 
			this.paneCaptionIncomes.Caption = "Incomes";
			this.paneCaptionIncomes.Location = new System.Drawing.Point(0, 104);
			this.paneCaptionIncomes.Name = "paneCaptionIncomes";
			this.paneCaptionIncomes.Size = new System.Drawing.Size(760, 20);
			// 
			// label_IncomeTitle_ColumnHeader
			// 
			this.label_IncomeTitle_ColumnHeader.Text = "Income";
			this.label_IncomeTitle_ColumnHeader.Location = new System.Drawing.Point(3, 126);
			this.label_IncomeTitle_ColumnHeader.Name = "label_IncomeTitle_ColumnHeader";
			this.label_IncomeTitle_ColumnHeader.Size = new System.Drawing.Size(150, 16);
			// 
			// label_IncomeRate_ColumnHeader
			// 
			this.label_IncomeRate_ColumnHeader.Text = "Rate";
			this.label_IncomeRate_ColumnHeader.Location = new System.Drawing.Point(156, 126);
			this.label_IncomeRate_ColumnHeader.Name = "label_IncomeRate_ColumnHeader";
			this.label_IncomeRate_ColumnHeader.Size = new System.Drawing.Size(78, 16);
			// 
			// label_IncomeType_ColumnHeader
			// 
			this.label_IncomeType_ColumnHeader.Text = "Type";
			this.label_IncomeType_ColumnHeader.Location = new System.Drawing.Point(237, 126);
			this.label_IncomeType_ColumnHeader.Name = "label_IncomeType_ColumnHeader";
			this.label_IncomeType_ColumnHeader.Size = new System.Drawing.Size(80, 16);
			// 
			// label_IncomeHoursWorked_ColumnHeader
			// 
			this.label_IncomeHoursWorked_ColumnHeader.Text = "Hours/Qty.";
			this.label_IncomeHoursWorked_ColumnHeader.Location = new System.Drawing.Point(320, 126);
			this.label_IncomeHoursWorked_ColumnHeader.Name = "label_IncomeHoursWorked_ColumnHeader";
			this.label_IncomeHoursWorked_ColumnHeader.Size = new System.Drawing.Size(78, 16);
			// 
			// label_IncomeAmount_ColumnHeader
			// 
			this.label_IncomeAmount_ColumnHeader.Text = "Amount";
			this.label_IncomeAmount_ColumnHeader.Location = new System.Drawing.Point(401, 126);
			this.label_IncomeAmount_ColumnHeader.Name = "label_IncomeAmount_ColumnHeader";
			this.label_IncomeAmount_ColumnHeader.Size = new System.Drawing.Size(125, 16);
			// 
			// label_IncomeYearToDate_ColumnHeader
			// 
			this.label_IncomeYearToDate_ColumnHeader.Text = "Year To Date";
			this.label_IncomeYearToDate_ColumnHeader.Location = new System.Drawing.Point(529, 126);
			this.label_IncomeYearToDate_ColumnHeader.Name = "label_IncomeYearToDate_ColumnHeader";
			this.label_IncomeYearToDate_ColumnHeader.Size = new System.Drawing.Size(125, 16);
			// 
			// panel_Incomes
			// 
			this.panel_Incomes.Location = new System.Drawing.Point(0, 142);
			this.panel_Incomes.Name = "panel_Incomes";
			this.panel_Incomes.Size = new System.Drawing.Size(760, 104);
			this.panel_Incomes.AutoScroll = true;
			// 
			// paneCaptionTaxes
			// 
			this.paneCaptionTaxes.Caption = "Taxes";
			this.paneCaptionTaxes.Location = new System.Drawing.Point(0, 248);
			this.paneCaptionTaxes.Name = "paneCaptionTaxes";
			this.paneCaptionTaxes.Size = new System.Drawing.Size(378, 20);
			// 
			// paneCaptionDeductions
			// 
			this.paneCaptionDeductions.Caption = "Deductions";
			this.paneCaptionDeductions.Location = new System.Drawing.Point(382, 248);
			this.paneCaptionDeductions.Name = "paneCaptionDeductions";
			this.paneCaptionDeductions.Size = new System.Drawing.Size(378, 20);
			// 
			// label_TaxTitle_ColumnHeader
			// 
			this.label_TaxTitle_ColumnHeader.Text = "Tax";
			this.label_TaxTitle_ColumnHeader.Location = new System.Drawing.Point(3, 270);
			this.label_TaxTitle_ColumnHeader.Name = "label_TaxTitle_ColumnHeader";
			this.label_TaxTitle_ColumnHeader.Size = new System.Drawing.Size(150, 16);
			// 
			// label_TaxAmount_ColumnHeader
			// 
			this.label_TaxAmount_ColumnHeader.Text = "Amount";
			this.label_TaxAmount_ColumnHeader.Location = new System.Drawing.Point(156, 270);
			this.label_TaxAmount_ColumnHeader.Name = "label_TaxAmount_ColumnHeader";
			this.label_TaxAmount_ColumnHeader.Size = new System.Drawing.Size(78, 16);
			// 
			// label_TaxYearToDate_ColumnHeader
			// 
			this.label_TaxYearToDate_ColumnHeader.Text = "Year To Date";
			this.label_TaxYearToDate_ColumnHeader.Location = new System.Drawing.Point(237, 270);
			this.label_TaxYearToDate_ColumnHeader.Name = "label_TaxYearToDate_ColumnHeader";
			this.label_TaxYearToDate_ColumnHeader.Size = new System.Drawing.Size(85, 16);
			// 
			// label_DeductionTitle_ColumnHeader
			// 
			this.label_DeductionTitle_ColumnHeader.Text = "Deduction";
			this.label_DeductionTitle_ColumnHeader.Location = new System.Drawing.Point(385, 270);
			this.label_DeductionTitle_ColumnHeader.Name = "label_DeductionTitle_ColumnHeader";
			this.label_DeductionTitle_ColumnHeader.Size = new System.Drawing.Size(150, 16);
			// 
			// label_DeductionAmount_ColumnHeader
			// 
			this.label_DeductionAmount_ColumnHeader.Text = "Amount";
			this.label_DeductionAmount_ColumnHeader.Location = new System.Drawing.Point(538, 270);
			this.label_DeductionAmount_ColumnHeader.Name = "label_DeductionAmount_ColumnHeader";
			this.label_DeductionAmount_ColumnHeader.Size = new System.Drawing.Size(78, 16);
			// 
			// label_DeductionYearToDate_ColumnHeader
			// 
			this.label_DeductionYearToDate_ColumnHeader.Text = "Year To Date";
			this.label_DeductionYearToDate_ColumnHeader.Location = new System.Drawing.Point(619, 270);
			this.label_DeductionYearToDate_ColumnHeader.Name = "label_DeductionYearToDate_ColumnHeader";
			this.label_DeductionYearToDate_ColumnHeader.Size = new System.Drawing.Size(85, 16);
			// 
			// panel_Taxes
			// 
			this.panel_Taxes.Location = new System.Drawing.Point(0, 286);
			this.panel_Taxes.Name = "panel_Taxes";
			this.panel_Taxes.Size = new System.Drawing.Size(378, 120);
			this.panel_Taxes.AutoScroll = true;
			// 
			// panel_Deductions
			// 
			this.panel_Deductions.Location = new System.Drawing.Point(382, 286);
			this.panel_Deductions.Name = "panel_Deductions";
			this.panel_Deductions.Size = new System.Drawing.Size(378, 120);
			this.panel_Deductions.AutoScroll = true;
			// 
			// paneCaptionSummary
			// 
			this.paneCaptionSummary.Caption = "Check Summary";
			this.paneCaptionSummary.Location = new System.Drawing.Point(0, 408);
			this.paneCaptionSummary.Name = "paneCaptionSummary";
			this.paneCaptionSummary.Size = new System.Drawing.Size(378, 20);
			// 
			// paneCaptionLeave
			// 
			this.paneCaptionLeave.Caption = "Leave Hours";
			this.paneCaptionLeave.Location = new System.Drawing.Point(382, 408);
			this.paneCaptionLeave.Name = "paneCaptionLeave";
			this.paneCaptionLeave.Size = new System.Drawing.Size(378, 20);
			// 
			// panel_CheckSummary
			// 
			this.panel_CheckSummary.Location = new System.Drawing.Point(0, 428);
			this.panel_CheckSummary.Name = "panel_CheckSummary";
			this.panel_CheckSummary.Size = new System.Drawing.Size(378, 110);
			this.panel_CheckSummary.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label_CheckSummaryThisCheckColumnHeader,
				this.label_CheckSummaryYearToDateColumnHeader,
				this.label_CheckSummaryTotalIncomesColumnHeader,
				this.label_CheckSummaryTotalIncomesThisCheck,
				this.label_CheckSummaryTotalIncomesYTD,
				this.label_CheckSummaryTotalTaxesColumnHeader,
				this.label_CheckSummaryTotalTaxesThisCheck,
				this.label_CheckSummaryTotalTaxesYTD,
				this.label_CheckSummaryTotalDeductionsColumnHeader,
				this.label_CheckSummaryTotalDeductionsThisCheck,
				this.label_CheckSummaryTotalDeductionsYTD,
				this.label_CheckSummaryNetPayColumnHeader,
				this.label_CheckSummaryNetPayThisCheck,
				this.label_CheckSummaryNetPayYTD});
			// 
			// label_CheckSummaryThisCheckColumnHeader
			// 
			this.label_CheckSummaryThisCheckColumnHeader.Text = "This Check";
			this.label_CheckSummaryThisCheckColumnHeader.Location = new System.Drawing.Point(130, 2);
			this.label_CheckSummaryThisCheckColumnHeader.Name = "label_CheckSummaryThisCheckColumnHeader";
			this.label_CheckSummaryThisCheckColumnHeader.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryYearToDateColumnHeader
			// 
			this.label_CheckSummaryYearToDateColumnHeader.Text = "Year To Date";
			this.label_CheckSummaryYearToDateColumnHeader.Location = new System.Drawing.Point(250, 2);
			this.label_CheckSummaryYearToDateColumnHeader.Name = "label_CheckSummaryYearToDateColumnHeader";
			this.label_CheckSummaryYearToDateColumnHeader.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryTotalIncomesColumnHeader
			// 
			this.label_CheckSummaryTotalIncomesColumnHeader.Text = "Total Incomes:";
			this.label_CheckSummaryTotalIncomesColumnHeader.Location = new System.Drawing.Point(4, 22);
			this.label_CheckSummaryTotalIncomesColumnHeader.Name = "label_CheckSummaryTotalIncomesColumnHeader";
			this.label_CheckSummaryTotalIncomesColumnHeader.Size = new System.Drawing.Size(120, 16);
			// 
			// label_CheckSummaryTotalIncomesThisCheck
			// 
			this.label_CheckSummaryTotalIncomesThisCheck.Text = "0.00";
			this.label_CheckSummaryTotalIncomesThisCheck.Location = new System.Drawing.Point(130, 22);
			this.label_CheckSummaryTotalIncomesThisCheck.Name = "label_CheckSummaryTotalIncomesThisCheck";
			this.label_CheckSummaryTotalIncomesThisCheck.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryTotalIncomesYTD
			// 
			this.label_CheckSummaryTotalIncomesYTD.Text = "0.00";
			this.label_CheckSummaryTotalIncomesYTD.Location = new System.Drawing.Point(250, 22);
			this.label_CheckSummaryTotalIncomesYTD.Name = "label_CheckSummaryTotalIncomesYTD";
			this.label_CheckSummaryTotalIncomesYTD.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryTotalTaxesColumnHeader
			// 
			this.label_CheckSummaryTotalTaxesColumnHeader.Text = "Total Taxes:";
			this.label_CheckSummaryTotalTaxesColumnHeader.Location = new System.Drawing.Point(4, 44);
			this.label_CheckSummaryTotalTaxesColumnHeader.Name = "label_CheckSummaryTotalTaxesColumnHeader";
			this.label_CheckSummaryTotalTaxesColumnHeader.Size = new System.Drawing.Size(120, 16);
			// 
			// label_CheckSummaryTotalTaxesThisCheck
			// 
			this.label_CheckSummaryTotalTaxesThisCheck.Text = "0.00";
			this.label_CheckSummaryTotalTaxesThisCheck.Location = new System.Drawing.Point(130, 44);
			this.label_CheckSummaryTotalTaxesThisCheck.Name = "label_CheckSummaryTotalTaxesThisCheck";
			this.label_CheckSummaryTotalTaxesThisCheck.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryTotalTaxesYTD
			// 
			this.label_CheckSummaryTotalTaxesYTD.Text = "0.00";
			this.label_CheckSummaryTotalTaxesYTD.Location = new System.Drawing.Point(250, 44);
			this.label_CheckSummaryTotalTaxesYTD.Name = "label_CheckSummaryTotalTaxesYTD";
			this.label_CheckSummaryTotalTaxesYTD.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryTotalDeductionsColumnHeader
			// 
			this.label_CheckSummaryTotalDeductionsColumnHeader.Text = "Total Deductions:";
			this.label_CheckSummaryTotalDeductionsColumnHeader.Location = new System.Drawing.Point(4, 66);
			this.label_CheckSummaryTotalDeductionsColumnHeader.Name = "label_CheckSummaryTotalDeductionsColumnHeader";
			this.label_CheckSummaryTotalDeductionsColumnHeader.Size = new System.Drawing.Size(120, 16);
			// 
			// label_CheckSummaryTotalDeductionsThisCheck
			// 
			this.label_CheckSummaryTotalDeductionsThisCheck.Text = "0.00";
			this.label_CheckSummaryTotalDeductionsThisCheck.Location = new System.Drawing.Point(130, 66);
			this.label_CheckSummaryTotalDeductionsThisCheck.Name = "label_CheckSummaryTotalDeductionsThisCheck";
			this.label_CheckSummaryTotalDeductionsThisCheck.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryTotalDeductionsYTD
			// 
			this.label_CheckSummaryTotalDeductionsYTD.Text = "0.00";
			this.label_CheckSummaryTotalDeductionsYTD.Location = new System.Drawing.Point(250, 66);
			this.label_CheckSummaryTotalDeductionsYTD.Name = "label_CheckSummaryTotalDeductionsYTD";
			this.label_CheckSummaryTotalDeductionsYTD.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryNetPayColumnHeader
			// 
			this.label_CheckSummaryNetPayColumnHeader.Text = "Net Pay:";
			this.label_CheckSummaryNetPayColumnHeader.Location = new System.Drawing.Point(4, 88);
			this.label_CheckSummaryNetPayColumnHeader.Name = "label_CheckSummaryNetPayColumnHeader";
			this.label_CheckSummaryNetPayColumnHeader.Size = new System.Drawing.Size(120, 16);
			// 
			// label_CheckSummaryNetPayThisCheck
			// 
			this.label_CheckSummaryNetPayThisCheck.Text = "0.00";
			this.label_CheckSummaryNetPayThisCheck.Location = new System.Drawing.Point(130, 88);
			this.label_CheckSummaryNetPayThisCheck.Name = "label_CheckSummaryNetPayThisCheck";
			this.label_CheckSummaryNetPayThisCheck.Size = new System.Drawing.Size(110, 16);
			// 
			// label_CheckSummaryNetPayYTD
			// 
			this.label_CheckSummaryNetPayYTD.Text = "0.00";
			this.label_CheckSummaryNetPayYTD.Location = new System.Drawing.Point(250, 88);
			this.label_CheckSummaryNetPayYTD.Name = "label_CheckSummaryNetPayYTD";
			this.label_CheckSummaryNetPayYTD.Size = new System.Drawing.Size(110, 16);
			// 
			// panel_Leave
			// 
			this.panel_Leave.Location = new System.Drawing.Point(382, 428);
			this.panel_Leave.Name = "panel_Leave";
			this.panel_Leave.Size = new System.Drawing.Size(378, 110);
			this.panel_Leave.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label7,
				this.label6,
				this.label2,
				this.numericTextBox_Leave_VacHrsErndOnCheck,
				this.label_Leave_VacHrsErndYTD,
				this.label3,
				this.numericTextBox_Leave_VacHrsUsedOnCheck,
				this.label_Leave_VacHrsUsedYTD,
				this.label4,
				this.numericTextBox_Leave_SickHrsErndOnCheck,
				this.label_Leave_SickHrsErndYTD,
				this.label5,
				this.numericTextBox_Leave_SickHrsUsedOnCheck,
				this.label_Leave_SickHrsUsedYTD});
			// 
			// label7
			// 
			this.label7.Text = "This Check";
			this.label7.Location = new System.Drawing.Point(150, 2);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(90, 16);
			// 
			// label6
			// 
			this.label6.Text = "Year To Date";
			this.label6.Location = new System.Drawing.Point(250, 2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 16);
			// 
			// label2
			// 
			this.label2.Text = "Vacation Hours Earned:";
			this.label2.Location = new System.Drawing.Point(4, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(140, 16);
			// 
			// numericTextBox_Leave_VacHrsErndOnCheck
			// 
			this.numericTextBox_Leave_VacHrsErndOnCheck.Text = "0.00";
			this.numericTextBox_Leave_VacHrsErndOnCheck.Location = new System.Drawing.Point(150, 20);
			this.numericTextBox_Leave_VacHrsErndOnCheck.Name = "numericTextBox_Leave_VacHrsErndOnCheck";
			this.numericTextBox_Leave_VacHrsErndOnCheck.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Leave_VacHrsErndOnCheck.MaxWholeDigits = 5;
			this.numericTextBox_Leave_VacHrsErndOnCheck.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_VacHrsErndOnCheck.AllowNegative = false;
			this.numericTextBox_Leave_VacHrsErndOnCheck.Leave += new System.EventHandler(this.numericTextBox_Leave_SickHrsUsedOnCheck_Leave);
			// 
			// label_Leave_VacHrsErndYTD
			// 
			this.label_Leave_VacHrsErndYTD.Text = "0.00";
			this.label_Leave_VacHrsErndYTD.Location = new System.Drawing.Point(250, 22);
			this.label_Leave_VacHrsErndYTD.Name = "label_Leave_VacHrsErndYTD";
			this.label_Leave_VacHrsErndYTD.Size = new System.Drawing.Size(100, 16);
			// 
			// label3
			// 
			this.label3.Text = "Vacation Hours Used:";
			this.label3.Location = new System.Drawing.Point(4, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(140, 16);
			// 
			// numericTextBox_Leave_VacHrsUsedOnCheck
			// 
			this.numericTextBox_Leave_VacHrsUsedOnCheck.Text = "0.00";
			this.numericTextBox_Leave_VacHrsUsedOnCheck.Location = new System.Drawing.Point(150, 42);
			this.numericTextBox_Leave_VacHrsUsedOnCheck.Name = "numericTextBox_Leave_VacHrsUsedOnCheck";
			this.numericTextBox_Leave_VacHrsUsedOnCheck.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Leave_VacHrsUsedOnCheck.MaxWholeDigits = 5;
			this.numericTextBox_Leave_VacHrsUsedOnCheck.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_VacHrsUsedOnCheck.AllowNegative = false;
			this.numericTextBox_Leave_VacHrsUsedOnCheck.Leave += new System.EventHandler(this.numericTextBox_Leave_SickHrsUsedOnCheck_Leave);
			// 
			// label_Leave_VacHrsUsedYTD
			// 
			this.label_Leave_VacHrsUsedYTD.Text = "0.00";
			this.label_Leave_VacHrsUsedYTD.Location = new System.Drawing.Point(250, 44);
			this.label_Leave_VacHrsUsedYTD.Name = "label_Leave_VacHrsUsedYTD";
			this.label_Leave_VacHrsUsedYTD.Size = new System.Drawing.Size(100, 16);
			// 
			// label4
			// 
			this.label4.Text = "Sick Hours Earned:";
			this.label4.Location = new System.Drawing.Point(4, 66);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(140, 16);
			// 
			// numericTextBox_Leave_SickHrsErndOnCheck
			// 
			this.numericTextBox_Leave_SickHrsErndOnCheck.Text = "0.00";
			this.numericTextBox_Leave_SickHrsErndOnCheck.Location = new System.Drawing.Point(150, 64);
			this.numericTextBox_Leave_SickHrsErndOnCheck.Name = "numericTextBox_Leave_SickHrsErndOnCheck";
			this.numericTextBox_Leave_SickHrsErndOnCheck.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Leave_SickHrsErndOnCheck.MaxWholeDigits = 5;
			this.numericTextBox_Leave_SickHrsErndOnCheck.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_SickHrsErndOnCheck.AllowNegative = false;
			this.numericTextBox_Leave_SickHrsErndOnCheck.Leave += new System.EventHandler(this.numericTextBox_Leave_SickHrsUsedOnCheck_Leave);
			// 
			// label_Leave_SickHrsErndYTD
			// 
			this.label_Leave_SickHrsErndYTD.Text = "0.00";
			this.label_Leave_SickHrsErndYTD.Location = new System.Drawing.Point(250, 66);
			this.label_Leave_SickHrsErndYTD.Name = "label_Leave_SickHrsErndYTD";
			this.label_Leave_SickHrsErndYTD.Size = new System.Drawing.Size(100, 16);
			// 
			// label5
			// 
			this.label5.Text = "Sick Hours Used:";
			this.label5.Location = new System.Drawing.Point(4, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(140, 16);
			// 
			// numericTextBox_Leave_SickHrsUsedOnCheck
			// 
			this.numericTextBox_Leave_SickHrsUsedOnCheck.Text = "0.00";
			this.numericTextBox_Leave_SickHrsUsedOnCheck.Location = new System.Drawing.Point(150, 86);
			this.numericTextBox_Leave_SickHrsUsedOnCheck.Name = "numericTextBox_Leave_SickHrsUsedOnCheck";
			this.numericTextBox_Leave_SickHrsUsedOnCheck.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Leave_SickHrsUsedOnCheck.MaxWholeDigits = 5;
			this.numericTextBox_Leave_SickHrsUsedOnCheck.MaxDecimalPlaces = 2;
			this.numericTextBox_Leave_SickHrsUsedOnCheck.AllowNegative = false;
			this.numericTextBox_Leave_SickHrsUsedOnCheck.Leave += new System.EventHandler(this.numericTextBox_Leave_SickHrsUsedOnCheck_Leave);
			// 
			// label_Leave_SickHrsUsedYTD
			// 
			this.label_Leave_SickHrsUsedYTD.Text = "0.00";
			this.label_Leave_SickHrsUsedYTD.Location = new System.Drawing.Point(250, 88);
			this.label_Leave_SickHrsUsedYTD.Name = "label_Leave_SickHrsUsedYTD";
			this.label_Leave_SickHrsUsedYTD.Size = new System.Drawing.Size(100, 16);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(0, 540);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(760, 4);
			// 
			// label_MultipleChecksMode_CheckIndex
			// 
			this.label_MultipleChecksMode_CheckIndex.Text = "";
			this.label_MultipleChecksMode_CheckIndex.Location = new System.Drawing.Point(8, 556);
			this.label_MultipleChecksMode_CheckIndex.Name = "label_MultipleChecksMode_CheckIndex";
			this.label_MultipleChecksMode_CheckIndex.Size = new System.Drawing.Size(200, 16);
			this.label_MultipleChecksMode_CheckIndex.Visible = false;
			// 
			// button_MultipleChecksMode_Quit
			// 
			this.button_MultipleChecksMode_Quit.Text = "Quit Creating Checks";
			this.button_MultipleChecksMode_Quit.Location = new System.Drawing.Point(216, 552);
			this.button_MultipleChecksMode_Quit.Name = "button_MultipleChecksMode_Quit";
			this.button_MultipleChecksMode_Quit.Size = new System.Drawing.Size(140, 24);
			this.button_MultipleChecksMode_Quit.Visible = false;
			this.button_MultipleChecksMode_Quit.Click += new System.EventHandler(this.button_MultipleChecksMode_Quit_Click);
			// 
			// button_Recalculate
			// 
			this.button_Recalculate.Text = "Recalculate";
			this.button_Recalculate.Location = new System.Drawing.Point(420, 552);
			this.button_Recalculate.Name = "button_Recalculate";
			this.button_Recalculate.Size = new System.Drawing.Size(100, 24);
			this.button_Recalculate.Click += new System.EventHandler(this.button_Recalculate_Click);
			// 
			// button_OK
			// 
			this.button_OK.Text = "OK";
			this.button_OK.Location = new System.Drawing.Point(580, 552);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(80, 24);
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click_CloseIfSaved);
			// 
			// button_Cancel
			// 
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.Location = new System.Drawing.Point(668, 552);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(80, 24);
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// panelBack
			// 
			this.panelBack.Location = new System.Drawing.Point(0, 0);
			this.panelBack.Name = "panelBack";
			this.panelBack.Size = new System.Drawing.Size(0, 0);
			this.panelBack.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(0, 0);
			this.panel1.Visible = false;
			// 
			// ChecksForm_NewModifyDialog
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(760, 584);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.paneCaptionGeneral1,
				this.paneCaptionGeneral2,
				this.panel_General,
				this.paneCaptionIncomes,
				this.label_IncomeTitle_ColumnHeader,
				this.label_IncomeRate_ColumnHeader,
				this.label_IncomeType_ColumnHeader,
				this.label_IncomeHoursWorked_ColumnHeader,
				this.label_IncomeAmount_ColumnHeader,
				this.label_IncomeYearToDate_ColumnHeader,
				this.panel_Incomes,
				this.paneCaptionTaxes,
				this.paneCaptionDeductions,
				this.label_TaxTitle_ColumnHeader,
				this.label_TaxAmount_ColumnHeader,
				this.label_TaxYearToDate_ColumnHeader,
				this.label_DeductionTitle_ColumnHeader,
				this.label_DeductionAmount_ColumnHeader,
				this.label_DeductionYearToDate_ColumnHeader,
				this.panel_Taxes,
				this.panel_Deductions,
				this.paneCaptionSummary,
				this.paneCaptionLeave,
				this.panel_CheckSummary,
				this.panel_Leave,
				this.groupBox1,
				this.label_MultipleChecksMode_CheckIndex,
				this.button_MultipleChecksMode_Quit,
				this.button_Recalculate,
				this.button_OK,
				this.button_Cancel,
				this.panelBack,
				this.panel1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChecksForm_NewModifyDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pay Check";
			this.Load += new System.EventHandler(this.ChecksForm_NewModifyDialog_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
