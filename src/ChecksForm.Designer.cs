using System.Collections;

namespace PayrollMate
{
	public partial class ChecksForm
	{
		/// <summary>
		/// State filing-status text to its number in AbbreviateStateFilingStatus; built on first use.
		/// </summary>
		private static Hashtable htCheckFormStateFilingStatus = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.headerControl1 = new TD.Eyefinder.HeaderControl();
			this.label_SortType = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.flatComboBox_Employees = new TD.SandBar.FlatComboBox();
			this.sandBarManager1 = new TD.SandBar.SandBarManager();
			this.menuBar1 = new TD.SandBar.MenuBar();
			this.contextMenu_SortOrder = new TD.SandBar.ContextMenuBarItem();
			this.menuItem_SortByDate = new TD.SandBar.MenuButtonItem();
			this.menuItem_SortByEmployee = new TD.SandBar.MenuButtonItem();
			this.dataView1 = new System.Data.DataView();
			this.dataSet31 = new PayrollMate.DataSet3();
			this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.oleDbDataAdapter_Checks = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CheckIncomeDetails = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CheckTaxDetails = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CheckDeductionDetails = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand4 = new System.Data.OleDb.OleDbCommand();
			this.headerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet31)).BeginInit();
			this.SuspendLayout();
			// 
			// headerControl1
			// 
			this.headerControl1.Controls.Add(this.panel1);
			this.headerControl1.Controls.Add(this.label_SortType);
			this.headerControl1.Location = new System.Drawing.Point(0, -2);
			this.headerControl1.Name = "headerControl1";
			this.headerControl1.Size = new System.Drawing.Size(248, 480);
			this.headerControl1.TabIndex = 0;
			this.headerControl1.Text = "Checks";
			this.headerControl1.SizeChanged += new System.EventHandler(this.headerControl1_SizeChanged);
			// 
			// label_SortType
			// 
			this.label_SortType.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label_SortType.Location = new System.Drawing.Point(6, 30);
			this.label_SortType.Name = "label_SortType";
			this.label_SortType.Size = new System.Drawing.Size(236, 16);
			this.label_SortType.TabIndex = 1;
			this.label_SortType.Text = "Arranged By: Date";
			this.label_SortType.Click += new System.EventHandler(this.label_SortType_Click);
			this.label_SortType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_SortType_MouseDown);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Location = new System.Drawing.Point(0, 48);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(248, 3);
			this.panel1.TabIndex = 2;
			// 
			// treeView1
			// 
			this.treeView1.Location = new System.Drawing.Point(0, 52);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(248, 400);
			this.treeView1.TabIndex = 1;
			// 
			// flatComboBox_Employees
			// 
			this.flatComboBox_Employees.Location = new System.Drawing.Point(0, 0);
			this.flatComboBox_Employees.Name = "flatComboBox_Employees";
			this.flatComboBox_Employees.Size = new System.Drawing.Size(121, 21);
			this.flatComboBox_Employees.TabIndex = 3;
			this.flatComboBox_Employees.Visible = false;
			// 
			// menuBar1
			// 
			this.menuBar1.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
				this.contextMenu_SortOrder});
			this.menuBar1.Name = "menuBar1";
			this.menuBar1.Visible = false;
			// 
			// contextMenu_SortOrder
			// 
			this.contextMenu_SortOrder.Items.AddRange(new TD.SandBar.MenuItemBase[] {
				this.menuItem_SortByDate,
				this.menuItem_SortByEmployee});
			this.contextMenu_SortOrder.Text = "Arrange By";
			// 
			// menuItem_SortByDate
			// 
			this.menuItem_SortByDate.Text = "Date";
			// 
			// menuItem_SortByEmployee
			// 
			this.menuItem_SortByEmployee.Text = "Employee";
			// 
			// dataView1
			// 
			this.dataView1.Table = this.dataSet31.Checks;
			// 
			// dataSet31
			// 
			this.dataSet31.DataSetName = "DataSet3";
			this.dataSet31.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// oleDbDataAdapter_Checks
			// 
			this.oleDbDataAdapter_Checks.DeleteCommand = this.oleDbDeleteCommand3;
			this.oleDbDataAdapter_Checks.InsertCommand = this.oleDbInsertCommand3;
			this.oleDbDataAdapter_Checks.SelectCommand = this.oleDbSelectCommand3;
			this.oleDbDataAdapter_Checks.UpdateCommand = this.oleDbUpdateCommand3;
			this.oleDbDataAdapter_Checks.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Checks", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("CheckId", "CheckId"),
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("PayDate", "PayDate"),
					new System.Data.Common.DataColumnMapping("BeginDate", "BeginDate"),
					new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
					new System.Data.Common.DataColumnMapping("AutomaticallyCalculated", "AutomaticallyCalculated"),
					new System.Data.Common.DataColumnMapping("TotalIncome", "TotalIncome"),
					new System.Data.Common.DataColumnMapping("TotalTax", "TotalTax"),
					new System.Data.Common.DataColumnMapping("TotalDeduction", "TotalDeduction"),
					new System.Data.Common.DataColumnMapping("NetPay", "NetPay"),
					new System.Data.Common.DataColumnMapping("FederalIncomeTaxTaxableIncomes", "FederalIncomeTaxTaxableIncomes"),
					new System.Data.Common.DataColumnMapping("SocialSecurityTaxTaxableIncomes", "SocialSecurityTaxTaxableIncomes"),
					new System.Data.Common.DataColumnMapping("SocialSecurityTips", "SocialSecurityTips"),
					new System.Data.Common.DataColumnMapping("MedicareTaxTaxableIncomes", "MedicareTaxTaxableIncomes"),
					new System.Data.Common.DataColumnMapping("StateIncomeTaxTaxableIncomes", "StateIncomeTaxTaxableIncomes"),
					new System.Data.Common.DataColumnMapping("LocalIncomeTaxTaxableIncomes", "LocalIncomeTaxTaxableIncomes"),
					new System.Data.Common.DataColumnMapping("AdvanceEICPayment", "AdvanceEICPayment"),
					new System.Data.Common.DataColumnMapping("CheckNumber", "CheckNumber"),
					new System.Data.Common.DataColumnMapping("WasUsedInDirectDeposit", "WasUsedInDirectDeposit"),
					new System.Data.Common.DataColumnMapping("ExtraText1", "ExtraText1"),
					new System.Data.Common.DataColumnMapping("ExtraText2", "ExtraText2"),
					new System.Data.Common.DataColumnMapping("ExtraText3", "ExtraText3")})});
			// 
			// oleDbSelectCommand3
			// 
			this.oleDbSelectCommand3.CommandText = "SELECT CheckId, EmployeeId, PayDate, BeginDate, EndDate, AutomaticallyCalculated, TotalIncome, TotalTax, TotalDeduction, NetPay, FederalIncomeTaxTaxableIncomes, SocialSecurityTaxTaxableIncomes, SocialSecurityTips, MedicareTaxTaxableIncomes, StateIncomeTaxTaxableIncomes, LocalIncomeTaxTaxableIncomes, AdvanceEICPayment, CheckNumber, WasUsedInDirectDeposit, ExtraText1, ExtraText2, ExtraText3 FROM Checks";
			this.oleDbSelectCommand3.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand3
			// 
			this.oleDbInsertCommand3.CommandText = "INSERT INTO Checks (CheckId, EmployeeId, PayDate, BeginDate, EndDate, AutomaticallyCalculated, TotalIncome, TotalTax, TotalDeduction, NetPay, FederalIncomeTaxTaxableIncomes, SocialSecurityTaxTaxableIncomes, SocialSecurityTips, MedicareTaxTaxableIncomes, StateIncomeTaxTaxableIncomes, LocalIncomeTaxTaxableIncomes, AdvanceEICPayment, CheckNumber, WasUsedInDirectDeposit, ExtraText1, ExtraText2, ExtraText3) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand3.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("PayDate", System.Data.OleDb.OleDbType.VarWChar, 50, "PayDate"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("BeginDate", System.Data.OleDb.OleDbType.VarWChar, 50, "BeginDate"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("EndDate", System.Data.OleDb.OleDbType.VarWChar, 50, "EndDate"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AutomaticallyCalculated", System.Data.OleDb.OleDbType.Boolean, 2, "AutomaticallyCalculated"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TotalIncome", System.Data.OleDb.OleDbType.VarWChar, 50, "TotalIncome"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TotalTax", System.Data.OleDb.OleDbType.VarWChar, 50, "TotalTax"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TotalDeduction", System.Data.OleDb.OleDbType.VarWChar, 50, "TotalDeduction"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("NetPay", System.Data.OleDb.OleDbType.VarWChar, 50, "NetPay"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("FederalIncomeTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "FederalIncomeTaxTaxableIncomes"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "SocialSecurityTaxTaxableIncomes"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityTips", System.Data.OleDb.OleDbType.VarWChar, 50, "SocialSecurityTips"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("MedicareTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "MedicareTaxTaxableIncomes"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateIncomeTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "StateIncomeTaxTaxableIncomes"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("LocalIncomeTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "LocalIncomeTaxTaxableIncomes"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AdvanceEICPayment", System.Data.OleDb.OleDbType.VarWChar, 50, "AdvanceEICPayment"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckNumber", System.Data.OleDb.OleDbType.VarWChar, 50, "CheckNumber"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("WasUsedInDirectDeposit", System.Data.OleDb.OleDbType.Boolean, 2, "WasUsedInDirectDeposit"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"));
			// 
			// oleDbUpdateCommand3
			// 
			this.oleDbUpdateCommand3.CommandText = "UPDATE Checks SET CheckId = ?, EmployeeId = ?, PayDate = ?, BeginDate = ?, EndDate = ?, AutomaticallyCalculated = ?, TotalIncome = ?, TotalTax = ?, TotalDeduction = ?, NetPay = ?, FederalIncomeTaxTaxableIncomes = ?, SocialSecurityTaxTaxableIncomes = ?, SocialSecurityTips = ?, MedicareTaxTaxableIncomes = ?, StateIncomeTaxTaxableIncomes = ?, LocalIncomeTaxTaxableIncomes = ?, AdvanceEICPayment = ?, CheckNumber = ?, WasUsedInDirectDeposit = ?, ExtraText1 = ?, ExtraText2 = ?, ExtraText3 = ? WHERE (CheckId = ?)";
			this.oleDbUpdateCommand3.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("PayDate", System.Data.OleDb.OleDbType.VarWChar, 50, "PayDate"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("BeginDate", System.Data.OleDb.OleDbType.VarWChar, 50, "BeginDate"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("EndDate", System.Data.OleDb.OleDbType.VarWChar, 50, "EndDate"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AutomaticallyCalculated", System.Data.OleDb.OleDbType.Boolean, 2, "AutomaticallyCalculated"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TotalIncome", System.Data.OleDb.OleDbType.VarWChar, 50, "TotalIncome"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TotalTax", System.Data.OleDb.OleDbType.VarWChar, 50, "TotalTax"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TotalDeduction", System.Data.OleDb.OleDbType.VarWChar, 50, "TotalDeduction"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("NetPay", System.Data.OleDb.OleDbType.VarWChar, 50, "NetPay"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("FederalIncomeTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "FederalIncomeTaxTaxableIncomes"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "SocialSecurityTaxTaxableIncomes"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityTips", System.Data.OleDb.OleDbType.VarWChar, 50, "SocialSecurityTips"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("MedicareTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "MedicareTaxTaxableIncomes"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateIncomeTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "StateIncomeTaxTaxableIncomes"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("LocalIncomeTaxTaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "LocalIncomeTaxTaxableIncomes"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AdvanceEICPayment", System.Data.OleDb.OleDbType.VarWChar, 50, "AdvanceEICPayment"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckNumber", System.Data.OleDb.OleDbType.VarWChar, 50, "CheckNumber"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("WasUsedInDirectDeposit", System.Data.OleDb.OleDbType.Boolean, 2, "WasUsedInDirectDeposit"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand3
			// 
			this.oleDbDeleteCommand3.CommandText = "DELETE FROM Checks WHERE (CheckId = ?)";
			this.oleDbDeleteCommand3.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CheckIncomeDetails
			// 
			this.oleDbDataAdapter_CheckIncomeDetails.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapter_CheckIncomeDetails.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter_CheckIncomeDetails.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter_CheckIncomeDetails.UpdateCommand = this.oleDbUpdateCommand1;
			this.oleDbDataAdapter_CheckIncomeDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CheckIncomeDetails", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("CheckId", "CheckId"),
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("IncomeId", "IncomeId"),
					new System.Data.Common.DataColumnMapping("IncomeTitle", "IncomeTitle"),
					new System.Data.Common.DataColumnMapping("IncomeRate", "IncomeRate"),
					new System.Data.Common.DataColumnMapping("IncomeType", "IncomeType"),
					new System.Data.Common.DataColumnMapping("HoursWorked", "HoursWorked"),
					new System.Data.Common.DataColumnMapping("IncomeValue", "IncomeValue"),
					new System.Data.Common.DataColumnMapping("IncomeCategoryVersion", "IncomeCategoryVersion"),
					new System.Data.Common.DataColumnMapping("IsSubjectToSocialSecurityTax", "IsSubjectToSocialSecurityTax"),
					new System.Data.Common.DataColumnMapping("IsReportedTip", "IsReportedTip")})});
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT CheckId, EmployeeId, IncomeId, IncomeTitle, IncomeRate, IncomeType, HoursWorked, IncomeValue, IncomeCategoryVersion, IsSubjectToSocialSecurityTax, IsReportedTip FROM CheckIncomeDetails";
			this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO CheckIncomeDetails (CheckId, EmployeeId, IncomeId, IncomeTitle, IncomeRate, IncomeType, HoursWorked, IncomeValue, IncomeCategoryVersion, IsSubjectToSocialSecurityTax, IsReportedTip) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand1.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeId"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeTitle", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeTitle"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeRate", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeRate"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeType", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeType"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HoursWorked", System.Data.OleDb.OleDbType.VarWChar, 50, "HoursWorked"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeValue", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeValue"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeCategoryVersion"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsSubjectToSocialSecurityTax", System.Data.OleDb.OleDbType.Boolean, 2, "IsSubjectToSocialSecurityTax"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsReportedTip", System.Data.OleDb.OleDbType.Boolean, 2, "IsReportedTip"));
			// 
			// oleDbUpdateCommand1
			// 
			this.oleDbUpdateCommand1.CommandText = "UPDATE CheckIncomeDetails SET CheckId = ?, EmployeeId = ?, IncomeId = ?, IncomeTitle = ?, IncomeRate = ?, IncomeType = ?, HoursWorked = ?, IncomeValue = ?, IncomeCategoryVersion = ?, IsSubjectToSocialSecurityTax = ?, IsReportedTip = ? WHERE (CheckId = ?) AND (IncomeId = ?)";
			this.oleDbUpdateCommand1.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeId"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeTitle", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeTitle"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeRate", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeRate"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeType", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeType"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HoursWorked", System.Data.OleDb.OleDbType.VarWChar, 50, "HoursWorked"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeValue", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeValue"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 50, "IncomeCategoryVersion"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsSubjectToSocialSecurityTax", System.Data.OleDb.OleDbType.Boolean, 2, "IsSubjectToSocialSecurityTax"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsReportedTip", System.Data.OleDb.OleDbType.Boolean, 2, "IsReportedTip"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand1
			// 
			this.oleDbDeleteCommand1.CommandText = "DELETE FROM CheckIncomeDetails WHERE (CheckId = ?) AND (IncomeId = ?)";
			this.oleDbDeleteCommand1.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CheckTaxDetails
			// 
			this.oleDbDataAdapter_CheckTaxDetails.DeleteCommand = this.oleDbDeleteCommand2;
			this.oleDbDataAdapter_CheckTaxDetails.InsertCommand = this.oleDbInsertCommand2;
			this.oleDbDataAdapter_CheckTaxDetails.SelectCommand = this.oleDbSelectCommand2;
			this.oleDbDataAdapter_CheckTaxDetails.UpdateCommand = this.oleDbUpdateCommand2;
			this.oleDbDataAdapter_CheckTaxDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CheckTaxDetails", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("CheckId", "CheckId"),
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("TaxId", "TaxId"),
					new System.Data.Common.DataColumnMapping("TaxTitle", "TaxTitle"),
					new System.Data.Common.DataColumnMapping("TaxAmount", "TaxAmount"),
					new System.Data.Common.DataColumnMapping("WageBase", "WageBase"),
					new System.Data.Common.DataColumnMapping("TaxableIncomes", "TaxableIncomes"),
					new System.Data.Common.DataColumnMapping("TaxCategoryVersion", "TaxCategoryVersion"),
					new System.Data.Common.DataColumnMapping("ExtraText1", "ExtraText1")})});
			// 
			// oleDbSelectCommand2
			// 
			this.oleDbSelectCommand2.CommandText = "SELECT CheckId, EmployeeId, TaxId, TaxTitle, TaxAmount, WageBase, TaxableIncomes, TaxCategoryVersion, ExtraText1 FROM CheckTaxDetails";
			this.oleDbSelectCommand2.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand2
			// 
			this.oleDbInsertCommand2.CommandText = "INSERT INTO CheckTaxDetails (CheckId, EmployeeId, TaxId, TaxTitle, TaxAmount, WageBase, TaxableIncomes, TaxCategoryVersion, ExtraText1) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand2.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxId", System.Data.OleDb.OleDbType.Integer, 0, "TaxId"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxTitle", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxTitle"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmount", System.Data.OleDb.OleDbType.VarWChar, 50, "TaxAmount"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("WageBase", System.Data.OleDb.OleDbType.VarWChar, 50, "WageBase"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "TaxableIncomes"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 50, "TaxCategoryVersion"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			// 
			// oleDbUpdateCommand2
			// 
			this.oleDbUpdateCommand2.CommandText = "UPDATE CheckTaxDetails SET CheckId = ?, EmployeeId = ?, TaxId = ?, TaxTitle = ?, TaxAmount = ?, WageBase = ?, TaxableIncomes = ?, TaxCategoryVersion = ?, ExtraText1 = ? WHERE (CheckId = ?) AND (TaxId = ?)";
			this.oleDbUpdateCommand2.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxId", System.Data.OleDb.OleDbType.Integer, 0, "TaxId"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxTitle", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxTitle"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmount", System.Data.OleDb.OleDbType.VarWChar, 50, "TaxAmount"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("WageBase", System.Data.OleDb.OleDbType.VarWChar, 50, "WageBase"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxableIncomes", System.Data.OleDb.OleDbType.VarWChar, 50, "TaxableIncomes"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 50, "TaxCategoryVersion"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand2
			// 
			this.oleDbDeleteCommand2.CommandText = "DELETE FROM CheckTaxDetails WHERE (CheckId = ?) AND (TaxId = ?)";
			this.oleDbDeleteCommand2.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CheckDeductionDetails
			// 
			this.oleDbDataAdapter_CheckDeductionDetails.DeleteCommand = this.oleDbDeleteCommand4;
			this.oleDbDataAdapter_CheckDeductionDetails.InsertCommand = this.oleDbInsertCommand4;
			this.oleDbDataAdapter_CheckDeductionDetails.SelectCommand = this.oleDbSelectCommand4;
			this.oleDbDataAdapter_CheckDeductionDetails.UpdateCommand = this.oleDbUpdateCommand4;
			this.oleDbDataAdapter_CheckDeductionDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CheckDeductionDetails", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("CheckId", "CheckId"),
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("DeductionId", "DeductionId"),
					new System.Data.Common.DataColumnMapping("DeductionTitle", "DeductionTitle"),
					new System.Data.Common.DataColumnMapping("DeductionAmount", "DeductionAmount"),
					new System.Data.Common.DataColumnMapping("DeductionCategoryVersion", "DeductionCategoryVersion")})});
			// 
			// oleDbSelectCommand4
			// 
			this.oleDbSelectCommand4.CommandText = "SELECT CheckId, EmployeeId, DeductionId, DeductionTitle, DeductionAmount, DeductionCategoryVersion FROM CheckDeductionDetails";
			this.oleDbSelectCommand4.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand4
			// 
			this.oleDbInsertCommand4.CommandText = "INSERT INTO CheckDeductionDetails (CheckId, EmployeeId, DeductionId, DeductionTitle, DeductionAmount, DeductionCategoryVersion) VALUES (?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand4.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionId"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionTitle", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionTitle"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionAmount", System.Data.OleDb.OleDbType.VarWChar, 50, "DeductionAmount"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 50, "DeductionCategoryVersion"));
			// 
			// oleDbUpdateCommand4
			// 
			this.oleDbUpdateCommand4.CommandText = "UPDATE CheckDeductionDetails SET CheckId = ?, EmployeeId = ?, DeductionId = ?, DeductionTitle = ?, DeductionAmount = ?, DeductionCategoryVersion = ? WHERE (CheckId = ?) AND (DeductionId = ?)";
			this.oleDbUpdateCommand4.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("CheckId", System.Data.OleDb.OleDbType.Integer, 0, "CheckId"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionId"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionTitle", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionTitle"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionAmount", System.Data.OleDb.OleDbType.VarWChar, 50, "DeductionAmount"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 50, "DeductionCategoryVersion"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand4
			// 
			this.oleDbDeleteCommand4.CommandText = "DELETE FROM CheckDeductionDetails WHERE (CheckId = ?) AND (DeductionId = ?)";
			this.oleDbDeleteCommand4.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CheckId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CheckId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionId", System.Data.DataRowVersion.Original, null));
			// 
			// ChecksForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(792, 478);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.headerControl1);
			this.Controls.Add(this.flatComboBox_Employees);
			this.Controls.Add(this.menuBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ChecksForm";
			this.Text = "ChecksForm";
			this.Load += new System.EventHandler(this.ChecksForm_Load);
			this.Activated += new System.EventHandler(this.ChecksForm_Activated);
			this.Resize += new System.EventHandler(this.ChecksForm_Resize);
			this.SizeChanged += new System.EventHandler(this.ChecksForm_SizeChanged);
			this.headerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet31)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
