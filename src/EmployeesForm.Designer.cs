namespace PayrollMate
{
	public partial class EmployeesForm
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.ListView listView_Employees;
		private System.Windows.Forms.ColumnHeader columnHeader_Name;
		private System.Windows.Forms.ColumnHeader columnHeader_Id;
		private System.Windows.Forms.ColumnHeader columnHeader_SSN;
		private System.Windows.Forms.ColumnHeader columnHeader_Phone;
		private System.Windows.Forms.ColumnHeader columnHeader_Status;
		private PayrollMate.DataSet2 dataSet21;
		private System.Data.OleDb.OleDbConnection oleDbConnection1;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_EmployeeBasicInformation;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_EmployeeEarnings;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand2;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand2;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand2;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_EmployeeWithholdings;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand3;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand3;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand3;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand3;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_EmployeeTotals;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand4;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand4;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand4;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand4;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_Employee_IncomePairs;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand5;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand5;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand5;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand5;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_Employee_TaxCategoryPairs;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand6;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand6;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand6;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand6;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_Employee_DeductionCateogryPairs;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand7;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand7;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand7;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand7;

		/// <summary>
		/// Clean up any resources being used.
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

		private void InitializeComponent()
		{
			this.label_Title = new System.Windows.Forms.Label();
			this.listView_Employees = new System.Windows.Forms.ListView();
			this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Id = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_SSN = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Phone = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Status = new System.Windows.Forms.ColumnHeader();
			this.dataSet21 = new PayrollMate.DataSet2();
			this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.oleDbDataAdapter_EmployeeBasicInformation = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_EmployeeEarnings = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_EmployeeWithholdings = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_EmployeeTotals = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_Employee_IncomePairs = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_Employee_TaxCategoryPairs = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_Employee_DeductionCateogryPairs = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand7 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand7 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand7 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand7 = new System.Data.OleDb.OleDbCommand();
			((System.ComponentModel.ISupportInitialize)(this.dataSet21)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Title
			// 
			this.label_Title.Dock = System.Windows.Forms.DockStyle.Top;
			this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.label_Title.Name = "label_Title";
			this.label_Title.Size = new System.Drawing.Size(600, 32);
			this.label_Title.TabIndex = 0;
			this.label_Title.Text = "Employees";
			this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// listView_Employees
			// 
			this.listView_Employees.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader_Name,
				this.columnHeader_Id,
				this.columnHeader_SSN,
				this.columnHeader_Phone,
				this.columnHeader_Status});
			this.listView_Employees.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_Employees.FullRowSelect = true;
			this.listView_Employees.HideSelection = false;
			this.listView_Employees.MultiSelect = false;
			this.listView_Employees.Name = "listView_Employees";
			this.listView_Employees.TabIndex = 1;
			this.listView_Employees.View = System.Windows.Forms.View.Details;
			this.listView_Employees.DoubleClick += new System.EventHandler(this.listView_Employees_DoubleClick);
			// 
			// columnHeader_Name
			// 
			this.columnHeader_Name.Text = "Name";
			this.columnHeader_Name.Width = 220;
			// 
			// columnHeader_Id
			// 
			this.columnHeader_Id.Text = "Employee ID";
			this.columnHeader_Id.Width = 90;
			// 
			// columnHeader_SSN
			// 
			this.columnHeader_SSN.Text = "Social Security Number";
			this.columnHeader_SSN.Width = 140;
			// 
			// columnHeader_Phone
			// 
			this.columnHeader_Phone.Text = "Telephone";
			this.columnHeader_Phone.Width = 120;
			// 
			// columnHeader_Status
			// 
			this.columnHeader_Status.Text = "Status";
			this.columnHeader_Status.Width = 80;
			// 
			// dataSet21
			// 
			this.dataSet21.DataSetName = "DataSet2";
			this.dataSet21.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// oleDbDataAdapter_EmployeeBasicInformation
			// 
			this.oleDbDataAdapter_EmployeeBasicInformation.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapter_EmployeeBasicInformation.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter_EmployeeBasicInformation.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter_EmployeeBasicInformation.UpdateCommand = this.oleDbUpdateCommand1;
			this.oleDbDataAdapter_EmployeeBasicInformation.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "EmployeeBasicInformation", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
					new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
					new System.Data.Common.DataColumnMapping("LastName", "LastName"),
					new System.Data.Common.DataColumnMapping("Address1", "Address1"),
					new System.Data.Common.DataColumnMapping("Address2", "Address2"),
					new System.Data.Common.DataColumnMapping("City", "City"),
					new System.Data.Common.DataColumnMapping("State", "State"),
					new System.Data.Common.DataColumnMapping("ZipCode", "ZipCode"),
					new System.Data.Common.DataColumnMapping("PhoneNumber", "PhoneNumber"),
					new System.Data.Common.DataColumnMapping("FaxNumber", "FaxNumber"),
					new System.Data.Common.DataColumnMapping("Email", "Email"),
					new System.Data.Common.DataColumnMapping("SocialSecurityNumber", "SocialSecurityNumber"),
					new System.Data.Common.DataColumnMapping("EmployeeStatus", "EmployeeStatus"),
					new System.Data.Common.DataColumnMapping("ExtraNumber1", "ExtraNumber1"),
					new System.Data.Common.DataColumnMapping("ExtraText1", "ExtraText1"),
					new System.Data.Common.DataColumnMapping("IsDirectDeposit", "IsDirectDeposit"),
					new System.Data.Common.DataColumnMapping("BankRoutingNumber", "BankRoutingNumber"),
					new System.Data.Common.DataColumnMapping("BankAccountNumber", "BankAccountNumber"),
					new System.Data.Common.DataColumnMapping("BankAccountType", "BankAccountType")})});
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT EmployeeId, FirstName, MiddleName, LastName, Address1, Address2, City, State, ZipCode, PhoneNumber, FaxNumber, Email, SocialSecurityNumber, EmployeeStatus, ExtraNumber1, ExtraText1, IsDirectDeposit, BankRoutingNumber, BankAccountNumber, BankAccountType FROM EmployeeBasicInformation";
			this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO EmployeeBasicInformation (EmployeeId, FirstName, MiddleName, LastName, Address1, Address2, City, State, ZipCode, PhoneNumber, FaxNumber, Email, SocialSecurityNumber, EmployeeStatus, ExtraNumber1, ExtraText1, IsDirectDeposit, BankRoutingNumber, BankAccountNumber, BankAccountType) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand1.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("FirstName", System.Data.OleDb.OleDbType.VarWChar, 255, "FirstName"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("MiddleName", System.Data.OleDb.OleDbType.VarWChar, 255, "MiddleName"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("LastName", System.Data.OleDb.OleDbType.VarWChar, 255, "LastName"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address1", System.Data.OleDb.OleDbType.VarWChar, 255, "Address1"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address2", System.Data.OleDb.OleDbType.VarWChar, 255, "Address2"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("City", System.Data.OleDb.OleDbType.VarWChar, 255, "City"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 255, "State"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ZipCode", System.Data.OleDb.OleDbType.VarWChar, 255, "ZipCode"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("PhoneNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "PhoneNumber"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("FaxNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FaxNumber"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Email", System.Data.OleDb.OleDbType.VarWChar, 255, "Email"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "SocialSecurityNumber"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "EmployeeStatus"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraNumber1", System.Data.OleDb.OleDbType.Integer, 0, "ExtraNumber1"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsDirectDeposit", System.Data.OleDb.OleDbType.Boolean, 2, "IsDirectDeposit"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankRoutingNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "BankRoutingNumber"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankAccountNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "BankAccountNumber"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankAccountType", System.Data.OleDb.OleDbType.VarWChar, 255, "BankAccountType"));
			// 
			// oleDbUpdateCommand1
			// 
			this.oleDbUpdateCommand1.CommandText = "UPDATE EmployeeBasicInformation SET EmployeeId = ?, FirstName = ?, MiddleName = ?, LastName = ?, Address1 = ?, Address2 = ?, City = ?, State = ?, ZipCode = ?, PhoneNumber = ?, FaxNumber = ?, Email = ?, SocialSecurityNumber = ?, EmployeeStatus = ?, ExtraNumber1 = ?, ExtraText1 = ?, IsDirectDeposit = ?, BankRoutingNumber = ?, BankAccountNumber = ?, BankAccountType = ? WHERE (EmployeeId = ?)";
			this.oleDbUpdateCommand1.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("FirstName", System.Data.OleDb.OleDbType.VarWChar, 255, "FirstName"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("MiddleName", System.Data.OleDb.OleDbType.VarWChar, 255, "MiddleName"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("LastName", System.Data.OleDb.OleDbType.VarWChar, 255, "LastName"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address1", System.Data.OleDb.OleDbType.VarWChar, 255, "Address1"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address2", System.Data.OleDb.OleDbType.VarWChar, 255, "Address2"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("City", System.Data.OleDb.OleDbType.VarWChar, 255, "City"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 255, "State"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ZipCode", System.Data.OleDb.OleDbType.VarWChar, 255, "ZipCode"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("PhoneNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "PhoneNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("FaxNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FaxNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Email", System.Data.OleDb.OleDbType.VarWChar, 255, "Email"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "SocialSecurityNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "EmployeeStatus"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraNumber1", System.Data.OleDb.OleDbType.Integer, 0, "ExtraNumber1"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsDirectDeposit", System.Data.OleDb.OleDbType.Boolean, 2, "IsDirectDeposit"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankRoutingNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "BankRoutingNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankAccountNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "BankAccountNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankAccountType", System.Data.OleDb.OleDbType.VarWChar, 255, "BankAccountType"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand1
			// 
			this.oleDbDeleteCommand1.CommandText = "DELETE FROM EmployeeBasicInformation WHERE (EmployeeId = ?)";
			this.oleDbDeleteCommand1.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_EmployeeEarnings
			// 
			this.oleDbDataAdapter_EmployeeEarnings.DeleteCommand = this.oleDbDeleteCommand2;
			this.oleDbDataAdapter_EmployeeEarnings.InsertCommand = this.oleDbInsertCommand2;
			this.oleDbDataAdapter_EmployeeEarnings.SelectCommand = this.oleDbSelectCommand2;
			this.oleDbDataAdapter_EmployeeEarnings.UpdateCommand = this.oleDbUpdateCommand2;
			this.oleDbDataAdapter_EmployeeEarnings.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "EmployeeEarnings", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("PayFrequency", "PayFrequency")})});
			// 
			// oleDbSelectCommand2
			// 
			this.oleDbSelectCommand2.CommandText = "SELECT EmployeeId, PayFrequency FROM EmployeeEarnings";
			this.oleDbSelectCommand2.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand2
			// 
			this.oleDbInsertCommand2.CommandText = "INSERT INTO EmployeeEarnings (EmployeeId, PayFrequency) VALUES (?, ?)";
			this.oleDbInsertCommand2.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("PayFrequency", System.Data.OleDb.OleDbType.VarWChar, 255, "PayFrequency"));
			// 
			// oleDbUpdateCommand2
			// 
			this.oleDbUpdateCommand2.CommandText = "UPDATE EmployeeEarnings SET EmployeeId = ?, PayFrequency = ? WHERE (EmployeeId = ?)";
			this.oleDbUpdateCommand2.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("PayFrequency", System.Data.OleDb.OleDbType.VarWChar, 255, "PayFrequency"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand2
			// 
			this.oleDbDeleteCommand2.CommandText = "DELETE FROM EmployeeEarnings WHERE (EmployeeId = ?)";
			this.oleDbDeleteCommand2.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_EmployeeWithholdings
			// 
			this.oleDbDataAdapter_EmployeeWithholdings.DeleteCommand = this.oleDbDeleteCommand3;
			this.oleDbDataAdapter_EmployeeWithholdings.InsertCommand = this.oleDbInsertCommand3;
			this.oleDbDataAdapter_EmployeeWithholdings.SelectCommand = this.oleDbSelectCommand3;
			this.oleDbDataAdapter_EmployeeWithholdings.UpdateCommand = this.oleDbUpdateCommand3;
			this.oleDbDataAdapter_EmployeeWithholdings.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "EmployeeWithholdings", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("FilingStatus", "FilingStatus"),
					new System.Data.Common.DataColumnMapping("Allowances", "Allowances"),
					new System.Data.Common.DataColumnMapping("IsW2StatutoryEmployee", "IsW2StatutoryEmployee"),
					new System.Data.Common.DataColumnMapping("IsW2RetirementPlan", "IsW2RetirementPlan"),
					new System.Data.Common.DataColumnMapping("DoesReceiveAdvanceEIC", "DoesReceiveAdvanceEIC"),
					new System.Data.Common.DataColumnMapping("AdditionalFederalWithholding", "AdditionalFederalWithholding"),
					new System.Data.Common.DataColumnMapping("AdditionalStateWithholding", "AdditionalStateWithholding"),
					new System.Data.Common.DataColumnMapping("StateInfo1", "StateInfo1"),
					new System.Data.Common.DataColumnMapping("StateInfo2", "StateInfo2"),
					new System.Data.Common.DataColumnMapping("StateInfo3", "StateInfo3"),
					new System.Data.Common.DataColumnMapping("StateInfo4", "StateInfo4"),
					new System.Data.Common.DataColumnMapping("ExtraText1", "ExtraText1")})});
			// 
			// oleDbSelectCommand3
			// 
			this.oleDbSelectCommand3.CommandText = "SELECT EmployeeId, FilingStatus, Allowances, IsW2StatutoryEmployee, IsW2RetirementPlan, DoesReceiveAdvanceEIC, AdditionalFederalWithholding, AdditionalStateWithholding, StateInfo1, StateInfo2, StateInfo3, StateInfo4, ExtraText1 FROM EmployeeWithholdings";
			this.oleDbSelectCommand3.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand3
			// 
			this.oleDbInsertCommand3.CommandText = "INSERT INTO EmployeeWithholdings (EmployeeId, FilingStatus, Allowances, IsW2StatutoryEmployee, IsW2RetirementPlan, DoesReceiveAdvanceEIC, AdditionalFederalWithholding, AdditionalStateWithholding, StateInfo1, StateInfo2, StateInfo3, StateInfo4, ExtraText1) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand3.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("FilingStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "FilingStatus"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Allowances", System.Data.OleDb.OleDbType.VarWChar, 255, "Allowances"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsW2StatutoryEmployee", System.Data.OleDb.OleDbType.Boolean, 2, "IsW2StatutoryEmployee"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsW2RetirementPlan", System.Data.OleDb.OleDbType.Boolean, 2, "IsW2RetirementPlan"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("DoesReceiveAdvanceEIC", System.Data.OleDb.OleDbType.Boolean, 2, "DoesReceiveAdvanceEIC"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AdditionalFederalWithholding", System.Data.OleDb.OleDbType.VarWChar, 255, "AdditionalFederalWithholding"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AdditionalStateWithholding", System.Data.OleDb.OleDbType.VarWChar, 255, "AdditionalStateWithholding"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo1", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo1"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo2", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo2"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo3", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo3"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo4", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo4"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			// 
			// oleDbUpdateCommand3
			// 
			this.oleDbUpdateCommand3.CommandText = "UPDATE EmployeeWithholdings SET EmployeeId = ?, FilingStatus = ?, Allowances = ?, IsW2StatutoryEmployee = ?, IsW2RetirementPlan = ?, DoesReceiveAdvanceEIC = ?, AdditionalFederalWithholding = ?, AdditionalStateWithholding = ?, StateInfo1 = ?, StateInfo2 = ?, StateInfo3 = ?, StateInfo4 = ?, ExtraText1 = ? WHERE (EmployeeId = ?)";
			this.oleDbUpdateCommand3.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("FilingStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "FilingStatus"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Allowances", System.Data.OleDb.OleDbType.VarWChar, 255, "Allowances"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsW2StatutoryEmployee", System.Data.OleDb.OleDbType.Boolean, 2, "IsW2StatutoryEmployee"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsW2RetirementPlan", System.Data.OleDb.OleDbType.Boolean, 2, "IsW2RetirementPlan"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("DoesReceiveAdvanceEIC", System.Data.OleDb.OleDbType.Boolean, 2, "DoesReceiveAdvanceEIC"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AdditionalFederalWithholding", System.Data.OleDb.OleDbType.VarWChar, 255, "AdditionalFederalWithholding"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("AdditionalStateWithholding", System.Data.OleDb.OleDbType.VarWChar, 255, "AdditionalStateWithholding"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo1", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo1"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo2", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo2"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo3", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo3"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateInfo4", System.Data.OleDb.OleDbType.VarWChar, 255, "StateInfo4"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand3
			// 
			this.oleDbDeleteCommand3.CommandText = "DELETE FROM EmployeeWithholdings WHERE (EmployeeId = ?)";
			this.oleDbDeleteCommand3.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_EmployeeTotals
			// 
			this.oleDbDataAdapter_EmployeeTotals.DeleteCommand = this.oleDbDeleteCommand4;
			this.oleDbDataAdapter_EmployeeTotals.InsertCommand = this.oleDbInsertCommand4;
			this.oleDbDataAdapter_EmployeeTotals.SelectCommand = this.oleDbSelectCommand4;
			this.oleDbDataAdapter_EmployeeTotals.UpdateCommand = this.oleDbUpdateCommand4;
			this.oleDbDataAdapter_EmployeeTotals.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "EmployeeTotals", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("PayYear", "PayYear"),
					new System.Data.Common.DataColumnMapping("SocialSecurityIncomesTotal", "SocialSecurityIncomesTotal"),
					new System.Data.Common.DataColumnMapping("SocialSecurityTipsTotal", "SocialSecurityTipsTotal")})});
			// 
			// oleDbSelectCommand4
			// 
			this.oleDbSelectCommand4.CommandText = "SELECT EmployeeId, PayYear, SocialSecurityIncomesTotal, SocialSecurityTipsTotal FROM EmployeeTotals";
			this.oleDbSelectCommand4.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand4
			// 
			this.oleDbInsertCommand4.CommandText = "INSERT INTO EmployeeTotals (EmployeeId, PayYear, SocialSecurityIncomesTotal, SocialSecurityTipsTotal) VALUES (?, ?, ?, ?)";
			this.oleDbInsertCommand4.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("PayYear", System.Data.OleDb.OleDbType.Integer, 0, "PayYear"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityIncomesTotal", System.Data.OleDb.OleDbType.VarWChar, 255, "SocialSecurityIncomesTotal"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityTipsTotal", System.Data.OleDb.OleDbType.VarWChar, 255, "SocialSecurityTipsTotal"));
			// 
			// oleDbUpdateCommand4
			// 
			this.oleDbUpdateCommand4.CommandText = "UPDATE EmployeeTotals SET EmployeeId = ?, PayYear = ?, SocialSecurityIncomesTotal = ?, SocialSecurityTipsTotal = ? WHERE (EmployeeId = ? AND PayYear = ?)";
			this.oleDbUpdateCommand4.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("PayYear", System.Data.OleDb.OleDbType.Integer, 0, "PayYear"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityIncomesTotal", System.Data.OleDb.OleDbType.VarWChar, 255, "SocialSecurityIncomesTotal"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("SocialSecurityTipsTotal", System.Data.OleDb.OleDbType.VarWChar, 255, "SocialSecurityTipsTotal"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_PayYear", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PayYear", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand4
			// 
			this.oleDbDeleteCommand4.CommandText = "DELETE FROM EmployeeTotals WHERE (EmployeeId = ? AND PayYear = ?)";
			this.oleDbDeleteCommand4.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_PayYear", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PayYear", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_Employee_IncomePairs
			// 
			this.oleDbDataAdapter_Employee_IncomePairs.DeleteCommand = this.oleDbDeleteCommand5;
			this.oleDbDataAdapter_Employee_IncomePairs.InsertCommand = this.oleDbInsertCommand5;
			this.oleDbDataAdapter_Employee_IncomePairs.SelectCommand = this.oleDbSelectCommand5;
			this.oleDbDataAdapter_Employee_IncomePairs.UpdateCommand = this.oleDbUpdateCommand5;
			this.oleDbDataAdapter_Employee_IncomePairs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Employee_IncomePairs", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("IncomeId", "IncomeId"),
					new System.Data.Common.DataColumnMapping("IncomeValue", "IncomeValue")})});
			// 
			// oleDbSelectCommand5
			// 
			this.oleDbSelectCommand5.CommandText = "SELECT EmployeeId, IncomeId, IncomeValue FROM Employee_IncomePairs";
			this.oleDbSelectCommand5.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand5
			// 
			this.oleDbInsertCommand5.CommandText = "INSERT INTO Employee_IncomePairs (EmployeeId, IncomeId, IncomeValue) VALUES (?, ?, ?)";
			this.oleDbInsertCommand5.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeId"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeValue", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeValue"));
			// 
			// oleDbUpdateCommand5
			// 
			this.oleDbUpdateCommand5.CommandText = "UPDATE Employee_IncomePairs SET EmployeeId = ?, IncomeId = ?, IncomeValue = ? WHERE (EmployeeId = ? AND IncomeId = ?)";
			this.oleDbUpdateCommand5.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeId"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeValue", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeValue"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand5
			// 
			this.oleDbDeleteCommand5.CommandText = "DELETE FROM Employee_IncomePairs WHERE (EmployeeId = ? AND IncomeId = ?)";
			this.oleDbDeleteCommand5.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_Employee_TaxCategoryPairs
			// 
			this.oleDbDataAdapter_Employee_TaxCategoryPairs.DeleteCommand = this.oleDbDeleteCommand6;
			this.oleDbDataAdapter_Employee_TaxCategoryPairs.InsertCommand = this.oleDbInsertCommand6;
			this.oleDbDataAdapter_Employee_TaxCategoryPairs.SelectCommand = this.oleDbSelectCommand6;
			this.oleDbDataAdapter_Employee_TaxCategoryPairs.UpdateCommand = this.oleDbUpdateCommand6;
			this.oleDbDataAdapter_Employee_TaxCategoryPairs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Employee_TaxCategoryPairs", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("TaxCategoryId", "TaxCategoryId"),
					new System.Data.Common.DataColumnMapping("TaxValue", "TaxValue")})});
			// 
			// oleDbSelectCommand6
			// 
			this.oleDbSelectCommand6.CommandText = "SELECT EmployeeId, TaxCategoryId, TaxValue FROM Employee_TaxCategoryPairs";
			this.oleDbSelectCommand6.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand6
			// 
			this.oleDbInsertCommand6.CommandText = "INSERT INTO Employee_TaxCategoryPairs (EmployeeId, TaxCategoryId, TaxValue) VALUES (?, ?, ?)";
			this.oleDbInsertCommand6.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "TaxCategoryId"));
			this.oleDbInsertCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxValue", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxValue"));
			// 
			// oleDbUpdateCommand6
			// 
			this.oleDbUpdateCommand6.CommandText = "UPDATE Employee_TaxCategoryPairs SET EmployeeId = ?, TaxCategoryId = ?, TaxValue = ? WHERE (EmployeeId = ? AND TaxCategoryId = ?)";
			this.oleDbUpdateCommand6.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "TaxCategoryId"));
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxValue", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxValue"));
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxCategoryId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand6
			// 
			this.oleDbDeleteCommand6.CommandText = "DELETE FROM Employee_TaxCategoryPairs WHERE (EmployeeId = ? AND TaxCategoryId = ?)";
			this.oleDbDeleteCommand6.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxCategoryId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_Employee_DeductionCateogryPairs
			// 
			this.oleDbDataAdapter_Employee_DeductionCateogryPairs.DeleteCommand = this.oleDbDeleteCommand7;
			this.oleDbDataAdapter_Employee_DeductionCateogryPairs.InsertCommand = this.oleDbInsertCommand7;
			this.oleDbDataAdapter_Employee_DeductionCateogryPairs.SelectCommand = this.oleDbSelectCommand7;
			this.oleDbDataAdapter_Employee_DeductionCateogryPairs.UpdateCommand = this.oleDbUpdateCommand7;
			this.oleDbDataAdapter_Employee_DeductionCateogryPairs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Employee_DeductionCateogryPairs", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("EmployeeId", "EmployeeId"),
					new System.Data.Common.DataColumnMapping("DeductionId", "DeductionId"),
					new System.Data.Common.DataColumnMapping("DeductionValueQuart1", "DeductionValueQuart1")})});
			// 
			// oleDbSelectCommand7
			// 
			this.oleDbSelectCommand7.CommandText = "SELECT EmployeeId, DeductionId, DeductionValueQuart1 FROM Employee_DeductionCateogryPairs";
			this.oleDbSelectCommand7.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand7
			// 
			this.oleDbInsertCommand7.CommandText = "INSERT INTO Employee_DeductionCateogryPairs (EmployeeId, DeductionId, DeductionValueQuart1) VALUES (?, ?, ?)";
			this.oleDbInsertCommand7.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbInsertCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionId"));
			this.oleDbInsertCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionValueQuart1", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionValueQuart1"));
			// 
			// oleDbUpdateCommand7
			// 
			this.oleDbUpdateCommand7.CommandText = "UPDATE Employee_DeductionCateogryPairs SET EmployeeId = ?, DeductionId = ?, DeductionValueQuart1 = ? WHERE (EmployeeId = ? AND DeductionId = ?)";
			this.oleDbUpdateCommand7.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, "EmployeeId"));
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionId"));
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionValueQuart1", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionValueQuart1"));
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand7
			// 
			this.oleDbDeleteCommand7.CommandText = "DELETE FROM Employee_DeductionCateogryPairs WHERE (EmployeeId = ? AND DeductionId = ?)";
			this.oleDbDeleteCommand7.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_EmployeeId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "EmployeeId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionId", System.Data.DataRowVersion.Original, null));
			// 
			// EmployeesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.listView_Employees);
			this.Controls.Add(this.label_Title);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "EmployeesForm";
			this.Text = "Employees";
			this.Load += new System.EventHandler(this.EmployeesForm_Load);
			this.Activated += new System.EventHandler(this.EmployeesForm_Activated);
			((System.ComponentModel.ISupportInitialize)(this.dataSet21)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
