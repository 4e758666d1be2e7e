namespace PayrollMate
{
	public partial class CompanySetupForm
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel panel_Company;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.Label label_CompanyName;
		private System.Windows.Forms.Label label_CompanyDetails;
		private System.Windows.Forms.Button button_ModifyCompany;
		private System.Windows.Forms.GroupBox groupBox_Taxes;
		private System.Windows.Forms.Panel panel_TaxButtons;
		private System.Windows.Forms.ListView listView_Taxes;
		private System.Windows.Forms.ColumnHeader columnHeader_Title;
		private System.Windows.Forms.ColumnHeader columnHeader_Type;
		private System.Windows.Forms.ColumnHeader columnHeader_PaidBy;
		private System.Windows.Forms.ColumnHeader columnHeader_Status;
		private System.Windows.Forms.Button button_NewTax;
		private System.Windows.Forms.Button button_ModifyTax;
		private System.Windows.Forms.Button button_DeleteTax;
		private PayrollMate.DataSet1 dataSet11;
		private PayrollMate.DataSetMainForm1 dataSetMainForm11;
		private System.Data.OleDb.OleDbConnection oleDbConnection1;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyGeneralInformation;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyTaxInformation;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand2;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand2;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand2;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyTaxCategories;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand3;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand3;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand3;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand3;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyIncomeCategories;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand4;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand4;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand4;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand4;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyDeductionCategories;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand5;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand5;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand5;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand5;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyIncome_TaxPairs;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand6;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand6;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand6;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand6;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyIncome_DeductionPairs;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand7;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand7;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand7;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand7;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyDeduction_TaxExemptions;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand8;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand8;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand8;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand8;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CompanyDirectDepositInformation;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand9;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand9;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand9;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand9;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_MyMaster;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand10;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand10;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand10;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand10;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_States;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand11;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand11;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand11;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand11;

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
			this.panel_Company = new System.Windows.Forms.Panel();
			this.label_Title = new System.Windows.Forms.Label();
			this.label_CompanyName = new System.Windows.Forms.Label();
			this.label_CompanyDetails = new System.Windows.Forms.Label();
			this.button_ModifyCompany = new System.Windows.Forms.Button();
			this.groupBox_Taxes = new System.Windows.Forms.GroupBox();
			this.panel_TaxButtons = new System.Windows.Forms.Panel();
			this.listView_Taxes = new System.Windows.Forms.ListView();
			this.columnHeader_Title = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Type = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_PaidBy = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Status = new System.Windows.Forms.ColumnHeader();
			this.button_NewTax = new System.Windows.Forms.Button();
			this.button_ModifyTax = new System.Windows.Forms.Button();
			this.button_DeleteTax = new System.Windows.Forms.Button();
			this.dataSet11 = new PayrollMate.DataSet1();
			this.dataSetMainForm11 = new PayrollMate.DataSetMainForm1();
			this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.oleDbDataAdapter_CompanyGeneralInformation = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyTaxInformation = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyTaxCategories = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyIncomeCategories = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyDeductionCategories = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand5 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyIncome_TaxPairs = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand6 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyIncome_DeductionPairs = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand7 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand7 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand7 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand7 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyDeduction_TaxExemptions = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand8 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand8 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand8 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand8 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_CompanyDirectDepositInformation = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand9 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand9 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand9 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand9 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_MyMaster = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand10 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand10 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand10 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand10 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_States = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand11 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand11 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand11 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand11 = new System.Data.OleDb.OleDbCommand();
			((System.ComponentModel.ISupportInitialize)(this.dataSet11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetMainForm11)).BeginInit();
			this.panel_Company.SuspendLayout();
			this.groupBox_Taxes.SuspendLayout();
			this.panel_TaxButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Company
			// 
			this.panel_Company.Controls.Add(this.label_Title);
			this.panel_Company.Controls.Add(this.label_CompanyName);
			this.panel_Company.Controls.Add(this.label_CompanyDetails);
			this.panel_Company.Controls.Add(this.button_ModifyCompany);
			this.panel_Company.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Company.Name = "panel_Company";
			this.panel_Company.Size = new System.Drawing.Size(584, 208);
			this.panel_Company.TabIndex = 0;
			// 
			// label_Title
			// 
			this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.label_Title.Location = new System.Drawing.Point(0, 0);
			this.label_Title.Name = "label_Title";
			this.label_Title.Size = new System.Drawing.Size(400, 28);
			this.label_Title.TabIndex = 0;
			this.label_Title.Text = "Company Setup";
			// 
			// label_CompanyName
			// 
			this.label_CompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.label_CompanyName.Location = new System.Drawing.Point(0, 36);
			this.label_CompanyName.Name = "label_CompanyName";
			this.label_CompanyName.Size = new System.Drawing.Size(560, 20);
			this.label_CompanyName.TabIndex = 1;
			// 
			// label_CompanyDetails
			// 
			this.label_CompanyDetails.Location = new System.Drawing.Point(0, 60);
			this.label_CompanyDetails.Name = "label_CompanyDetails";
			this.label_CompanyDetails.Size = new System.Drawing.Size(560, 112);
			this.label_CompanyDetails.TabIndex = 2;
			// 
			// button_ModifyCompany
			// 
			this.button_ModifyCompany.Location = new System.Drawing.Point(0, 176);
			this.button_ModifyCompany.Name = "button_ModifyCompany";
			this.button_ModifyCompany.Size = new System.Drawing.Size(120, 24);
			this.button_ModifyCompany.TabIndex = 3;
			this.button_ModifyCompany.Text = "Modify &Company...";
			this.button_ModifyCompany.Click += new System.EventHandler(this.button_ModifyCompany_Click);
			// 
			// groupBox_Taxes
			// 
			this.groupBox_Taxes.Controls.Add(this.listView_Taxes);
			this.groupBox_Taxes.Controls.Add(this.panel_TaxButtons);
			this.groupBox_Taxes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_Taxes.Name = "groupBox_Taxes";
			this.groupBox_Taxes.TabIndex = 1;
			this.groupBox_Taxes.TabStop = false;
			this.groupBox_Taxes.Text = "Tax Categories";
			// 
			// panel_TaxButtons
			// 
			this.panel_TaxButtons.Controls.Add(this.button_NewTax);
			this.panel_TaxButtons.Controls.Add(this.button_ModifyTax);
			this.panel_TaxButtons.Controls.Add(this.button_DeleteTax);
			this.panel_TaxButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_TaxButtons.Name = "panel_TaxButtons";
			this.panel_TaxButtons.Size = new System.Drawing.Size(100, 240);
			this.panel_TaxButtons.TabIndex = 1;
			// 
			// listView_Taxes
			// 
			this.listView_Taxes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader_Title,
				this.columnHeader_Type,
				this.columnHeader_PaidBy,
				this.columnHeader_Status});
			this.listView_Taxes.FullRowSelect = true;
			this.listView_Taxes.HideSelection = false;
			this.listView_Taxes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_Taxes.MultiSelect = false;
			this.listView_Taxes.Name = "listView_Taxes";
			this.listView_Taxes.TabIndex = 0;
			this.listView_Taxes.View = System.Windows.Forms.View.Details;
			this.listView_Taxes.DoubleClick += new System.EventHandler(this.listView_Taxes_DoubleClick);
			// 
			// columnHeader_Title
			// 
			this.columnHeader_Title.Text = "Title";
			this.columnHeader_Title.Width = 230;
			// 
			// columnHeader_Type
			// 
			this.columnHeader_Type.Text = "Calculation";
			this.columnHeader_Type.Width = 110;
			// 
			// columnHeader_PaidBy
			// 
			this.columnHeader_PaidBy.Text = "Paid By";
			this.columnHeader_PaidBy.Width = 80;
			// 
			// columnHeader_Status
			// 
			this.columnHeader_Status.Text = "Status";
			this.columnHeader_Status.Width = 70;
			// 
			// button_NewTax
			// 
			this.button_NewTax.Location = new System.Drawing.Point(8, 4);
			this.button_NewTax.Name = "button_NewTax";
			this.button_NewTax.Size = new System.Drawing.Size(88, 24);
			this.button_NewTax.TabIndex = 1;
			this.button_NewTax.Text = "&New...";
			this.button_NewTax.Click += new System.EventHandler(this.button_NewTax_Click);
			// 
			// button_ModifyTax
			// 
			this.button_ModifyTax.Location = new System.Drawing.Point(8, 36);
			this.button_ModifyTax.Name = "button_ModifyTax";
			this.button_ModifyTax.Size = new System.Drawing.Size(88, 24);
			this.button_ModifyTax.TabIndex = 2;
			this.button_ModifyTax.Text = "&Modify...";
			this.button_ModifyTax.Click += new System.EventHandler(this.button_ModifyTax_Click);
			// 
			// button_DeleteTax
			// 
			this.button_DeleteTax.Location = new System.Drawing.Point(8, 68);
			this.button_DeleteTax.Name = "button_DeleteTax";
			this.button_DeleteTax.Size = new System.Drawing.Size(88, 24);
			this.button_DeleteTax.TabIndex = 3;
			this.button_DeleteTax.Text = "&Delete";
			this.button_DeleteTax.Click += new System.EventHandler(this.button_DeleteTax_Click);
			// 
			// dataSet11
			// 
			this.dataSet11.DataSetName = "DataSet1";
			this.dataSet11.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dataSetMainForm11
			// 
			this.dataSetMainForm11.DataSetName = "DataSetMainForm1";
			this.dataSetMainForm11.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// oleDbDataAdapter_CompanyGeneralInformation
			// 
			this.oleDbDataAdapter_CompanyGeneralInformation.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapter_CompanyGeneralInformation.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter_CompanyGeneralInformation.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter_CompanyGeneralInformation.UpdateCommand = this.oleDbUpdateCommand1;
			this.oleDbDataAdapter_CompanyGeneralInformation.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyGeneralInformation", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
					new System.Data.Common.DataColumnMapping("ContactNameFirst", "ContactNameFirst"),
					new System.Data.Common.DataColumnMapping("Address1", "Address1"),
					new System.Data.Common.DataColumnMapping("Address2", "Address2"),
					new System.Data.Common.DataColumnMapping("City", "City"),
					new System.Data.Common.DataColumnMapping("State", "State"),
					new System.Data.Common.DataColumnMapping("ZipCode", "ZipCode"),
					new System.Data.Common.DataColumnMapping("PhoneNumber", "PhoneNumber"),
					new System.Data.Common.DataColumnMapping("FaxNumber", "FaxNumber"),
					new System.Data.Common.DataColumnMapping("Email", "Email"),
					new System.Data.Common.DataColumnMapping("NextCheckNumber", "NextCheckNumber")})});
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT ID, CompanyName, ContactNameFirst, Address1, Address2, City, State, ZipCode, PhoneNumber, FaxNumber, Email, NextCheckNumber FROM CompanyGeneralInformation";
			this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand1
			// 
			this.oleDbInsertCommand1.CommandText = "INSERT INTO CompanyGeneralInformation (ID, CompanyName, ContactNameFirst, Address1, Address2, City, State, ZipCode, PhoneNumber, FaxNumber, Email, NextCheckNumber) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand1.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("CompanyName", System.Data.OleDb.OleDbType.VarWChar, 255, "CompanyName"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ContactNameFirst", System.Data.OleDb.OleDbType.VarWChar, 255, "ContactNameFirst"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address1", System.Data.OleDb.OleDbType.VarWChar, 255, "Address1"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address2", System.Data.OleDb.OleDbType.VarWChar, 255, "Address2"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("City", System.Data.OleDb.OleDbType.VarWChar, 255, "City"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 255, "State"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ZipCode", System.Data.OleDb.OleDbType.VarWChar, 255, "ZipCode"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("PhoneNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "PhoneNumber"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("FaxNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FaxNumber"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Email", System.Data.OleDb.OleDbType.VarWChar, 255, "Email"));
			this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("NextCheckNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "NextCheckNumber"));
			// 
			// oleDbUpdateCommand1
			// 
			this.oleDbUpdateCommand1.CommandText = "UPDATE CompanyGeneralInformation SET ID = ?, CompanyName = ?, ContactNameFirst = ?, Address1 = ?, Address2 = ?, City = ?, State = ?, ZipCode = ?, PhoneNumber = ?, FaxNumber = ?, Email = ?, NextCheckNumber = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand1.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("CompanyName", System.Data.OleDb.OleDbType.VarWChar, 255, "CompanyName"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ContactNameFirst", System.Data.OleDb.OleDbType.VarWChar, 255, "ContactNameFirst"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address1", System.Data.OleDb.OleDbType.VarWChar, 255, "Address1"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Address2", System.Data.OleDb.OleDbType.VarWChar, 255, "Address2"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("City", System.Data.OleDb.OleDbType.VarWChar, 255, "City"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 255, "State"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("ZipCode", System.Data.OleDb.OleDbType.VarWChar, 255, "ZipCode"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("PhoneNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "PhoneNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("FaxNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FaxNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Email", System.Data.OleDb.OleDbType.VarWChar, 255, "Email"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("NextCheckNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "NextCheckNumber"));
			this.oleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand1
			// 
			this.oleDbDeleteCommand1.CommandText = "DELETE FROM CompanyGeneralInformation WHERE (ID = ?)";
			this.oleDbDeleteCommand1.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyTaxInformation
			// 
			this.oleDbDataAdapter_CompanyTaxInformation.DeleteCommand = this.oleDbDeleteCommand2;
			this.oleDbDataAdapter_CompanyTaxInformation.InsertCommand = this.oleDbInsertCommand2;
			this.oleDbDataAdapter_CompanyTaxInformation.SelectCommand = this.oleDbSelectCommand2;
			this.oleDbDataAdapter_CompanyTaxInformation.UpdateCommand = this.oleDbUpdateCommand2;
			this.oleDbDataAdapter_CompanyTaxInformation.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyTaxInformation", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("FederalEmployerIdNumber", "FederalEmployerIdNumber"),
					new System.Data.Common.DataColumnMapping("FederalCompanyType", "FederalCompanyType"),
					new System.Data.Common.DataColumnMapping("StateIdNumber", "StateIdNumber"),
					new System.Data.Common.DataColumnMapping("StateUnemploymentAccountNumber", "StateUnemploymentAccountNumber"),
					new System.Data.Common.DataColumnMapping("StateUnemploymentRateQuart1", "StateUnemploymentRateQuart1"),
					new System.Data.Common.DataColumnMapping("StateUnemploymentRateQuart2", "StateUnemploymentRateQuart2"),
					new System.Data.Common.DataColumnMapping("StateUnemploymentRateQuart3", "StateUnemploymentRateQuart3"),
					new System.Data.Common.DataColumnMapping("StateUnemploymentRateQuart4", "StateUnemploymentRateQuart4"),
					new System.Data.Common.DataColumnMapping("SDIEmployeeRate1", "SDIEmployeeRate1"),
					new System.Data.Common.DataColumnMapping("SDIEmployeeWageBase1", "SDIEmployeeWageBase1"),
					new System.Data.Common.DataColumnMapping("SDICompanyRate1", "SDICompanyRate1"),
					new System.Data.Common.DataColumnMapping("SDICompanyWageBase1", "SDICompanyWageBase1"),
					new System.Data.Common.DataColumnMapping("StateDoesRound", "StateDoesRound"),
					new System.Data.Common.DataColumnMapping("ExtraNumber1", "ExtraNumber1"),
					new System.Data.Common.DataColumnMapping("FedW3ControlNumber", "FedW3ControlNumber"),
					new System.Data.Common.DataColumnMapping("FedW3EstablishmentNumber", "FedW3EstablishmentNumber"),
					new System.Data.Common.DataColumnMapping("FedW3OtherEinUsedThisYear", "FedW3OtherEinUsedThisYear")})});
			// 
			// oleDbSelectCommand2
			// 
			this.oleDbSelectCommand2.CommandText = "SELECT ID, FederalEmployerIdNumber, FederalCompanyType, StateIdNumber, StateUnemploymentAccountNumber, StateUnemploymentRateQuart1, StateUnemploymentRateQuart2, StateUnemploymentRateQuart3, StateUnemploymentRateQuart4, SDIEmployeeRate1, SDIEmployeeWageBase1, SDICompanyRate1, SDICompanyWageBase1, StateDoesRound, ExtraNumber1, FedW3ControlNumber, FedW3EstablishmentNumber, FedW3OtherEinUsedThisYear FROM CompanyTaxInformation";
			this.oleDbSelectCommand2.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand2
			// 
			this.oleDbInsertCommand2.CommandText = "INSERT INTO CompanyTaxInformation (ID, FederalEmployerIdNumber, FederalCompanyType, StateIdNumber, StateUnemploymentAccountNumber, StateUnemploymentRateQuart1, StateUnemploymentRateQuart2, StateUnemploymentRateQuart3, StateUnemploymentRateQuart4, SDIEmployeeRate1, SDIEmployeeWageBase1, SDICompanyRate1, SDICompanyWageBase1, StateDoesRound, ExtraNumber1, FedW3ControlNumber, FedW3EstablishmentNumber, FedW3OtherEinUsedThisYear) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand2.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FederalEmployerIdNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FederalEmployerIdNumber"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FederalCompanyType", System.Data.OleDb.OleDbType.VarWChar, 255, "FederalCompanyType"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateIdNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "StateIdNumber"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentAccountNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentAccountNumber"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart1", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart1"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart2", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart2"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart3", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart3"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart4", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart4"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDIEmployeeRate1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDIEmployeeRate1"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDIEmployeeWageBase1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDIEmployeeWageBase1"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDICompanyRate1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDICompanyRate1"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDICompanyWageBase1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDICompanyWageBase1"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateDoesRound", System.Data.OleDb.OleDbType.Boolean, 2, "StateDoesRound"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraNumber1", System.Data.OleDb.OleDbType.Integer, 0, "ExtraNumber1"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FedW3ControlNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FedW3ControlNumber"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FedW3EstablishmentNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FedW3EstablishmentNumber"));
			this.oleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FedW3OtherEinUsedThisYear", System.Data.OleDb.OleDbType.VarWChar, 255, "FedW3OtherEinUsedThisYear"));
			// 
			// oleDbUpdateCommand2
			// 
			this.oleDbUpdateCommand2.CommandText = "UPDATE CompanyTaxInformation SET ID = ?, FederalEmployerIdNumber = ?, FederalCompanyType = ?, StateIdNumber = ?, StateUnemploymentAccountNumber = ?, StateUnemploymentRateQuart1 = ?, StateUnemploymentRateQuart2 = ?, StateUnemploymentRateQuart3 = ?, StateUnemploymentRateQuart4 = ?, SDIEmployeeRate1 = ?, SDIEmployeeWageBase1 = ?, SDICompanyRate1 = ?, SDICompanyWageBase1 = ?, StateDoesRound = ?, ExtraNumber1 = ?, FedW3ControlNumber = ?, FedW3EstablishmentNumber = ?, FedW3OtherEinUsedThisYear = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand2.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FederalEmployerIdNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FederalEmployerIdNumber"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FederalCompanyType", System.Data.OleDb.OleDbType.VarWChar, 255, "FederalCompanyType"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateIdNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "StateIdNumber"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentAccountNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentAccountNumber"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart1", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart1"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart2", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart2"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart3", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart3"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateUnemploymentRateQuart4", System.Data.OleDb.OleDbType.VarWChar, 255, "StateUnemploymentRateQuart4"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDIEmployeeRate1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDIEmployeeRate1"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDIEmployeeWageBase1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDIEmployeeWageBase1"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDICompanyRate1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDICompanyRate1"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("SDICompanyWageBase1", System.Data.OleDb.OleDbType.VarWChar, 255, "SDICompanyWageBase1"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateDoesRound", System.Data.OleDb.OleDbType.Boolean, 2, "StateDoesRound"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraNumber1", System.Data.OleDb.OleDbType.Integer, 0, "ExtraNumber1"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FedW3ControlNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FedW3ControlNumber"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FedW3EstablishmentNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "FedW3EstablishmentNumber"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("FedW3OtherEinUsedThisYear", System.Data.OleDb.OleDbType.VarWChar, 255, "FedW3OtherEinUsedThisYear"));
			this.oleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand2
			// 
			this.oleDbDeleteCommand2.CommandText = "DELETE FROM CompanyTaxInformation WHERE (ID = ?)";
			this.oleDbDeleteCommand2.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyTaxCategories
			// 
			this.oleDbDataAdapter_CompanyTaxCategories.DeleteCommand = this.oleDbDeleteCommand3;
			this.oleDbDataAdapter_CompanyTaxCategories.InsertCommand = this.oleDbInsertCommand3;
			this.oleDbDataAdapter_CompanyTaxCategories.SelectCommand = this.oleDbSelectCommand3;
			this.oleDbDataAdapter_CompanyTaxCategories.UpdateCommand = this.oleDbUpdateCommand3;
			this.oleDbDataAdapter_CompanyTaxCategories.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyTaxCategories", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("Title", "Title"),
					new System.Data.Common.DataColumnMapping("Abbreviation", "Abbreviation"),
					new System.Data.Common.DataColumnMapping("IsPercentageOrFixed", "IsPercentageOrFixed"),
					new System.Data.Common.DataColumnMapping("TaxStatus", "TaxStatus"),
					new System.Data.Common.DataColumnMapping("PaidBy", "PaidBy"),
					new System.Data.Common.DataColumnMapping("WageBase", "WageBase"),
					new System.Data.Common.DataColumnMapping("ValueQuat1", "ValueQuat1"),
					new System.Data.Common.DataColumnMapping("ValueQuat2", "ValueQuat2"),
					new System.Data.Common.DataColumnMapping("ValueQuat3", "ValueQuat3"),
					new System.Data.Common.DataColumnMapping("ValueQuat4", "ValueQuat4"),
					new System.Data.Common.DataColumnMapping("W2Code", "W2Code"),
					new System.Data.Common.DataColumnMapping("IsUsedOnW2Box19", "IsUsedOnW2Box19"),
					new System.Data.Common.DataColumnMapping("TaxCategoryVersion", "TaxCategoryVersion"),
					new System.Data.Common.DataColumnMapping("ExtraText1", "ExtraText1"),
					new System.Data.Common.DataColumnMapping("ExtraText3", "ExtraText3")})});
			// 
			// oleDbSelectCommand3
			// 
			this.oleDbSelectCommand3.CommandText = "SELECT ID, Title, Abbreviation, IsPercentageOrFixed, TaxStatus, PaidBy, WageBase, ValueQuat1, ValueQuat2, ValueQuat3, ValueQuat4, W2Code, IsUsedOnW2Box19, TaxCategoryVersion, ExtraText1, ExtraText3 FROM CompanyTaxCategories";
			this.oleDbSelectCommand3.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand3
			// 
			this.oleDbInsertCommand3.CommandText = "INSERT INTO CompanyTaxCategories (ID, Title, Abbreviation, IsPercentageOrFixed, TaxStatus, PaidBy, WageBase, ValueQuat1, ValueQuat2, ValueQuat3, ValueQuat4, W2Code, IsUsedOnW2Box19, TaxCategoryVersion, ExtraText1, ExtraText3) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand3.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 255, "Title"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Abbreviation", System.Data.OleDb.OleDbType.VarWChar, 255, "Abbreviation"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsPercentageOrFixed", System.Data.OleDb.OleDbType.VarWChar, 255, "IsPercentageOrFixed"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxStatus"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("PaidBy", System.Data.OleDb.OleDbType.VarWChar, 255, "PaidBy"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("WageBase", System.Data.OleDb.OleDbType.VarWChar, 255, "WageBase"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat1", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat1"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat2", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat2"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat3", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat3"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat4", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat4"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("W2Code", System.Data.OleDb.OleDbType.VarWChar, 255, "W2Code"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsUsedOnW2Box19", System.Data.OleDb.OleDbType.Boolean, 2, "IsUsedOnW2Box19"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxCategoryVersion"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbInsertCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"));
			// 
			// oleDbUpdateCommand3
			// 
			this.oleDbUpdateCommand3.CommandText = "UPDATE CompanyTaxCategories SET ID = ?, Title = ?, Abbreviation = ?, IsPercentageOrFixed = ?, TaxStatus = ?, PaidBy = ?, WageBase = ?, ValueQuat1 = ?, ValueQuat2 = ?, ValueQuat3 = ?, ValueQuat4 = ?, W2Code = ?, IsUsedOnW2Box19 = ?, TaxCategoryVersion = ?, ExtraText1 = ?, ExtraText3 = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand3.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 255, "Title"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Abbreviation", System.Data.OleDb.OleDbType.VarWChar, 255, "Abbreviation"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsPercentageOrFixed", System.Data.OleDb.OleDbType.VarWChar, 255, "IsPercentageOrFixed"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxStatus"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("PaidBy", System.Data.OleDb.OleDbType.VarWChar, 255, "PaidBy"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("WageBase", System.Data.OleDb.OleDbType.VarWChar, 255, "WageBase"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat1", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat1"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat2", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat2"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat3", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat3"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat4", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat4"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("W2Code", System.Data.OleDb.OleDbType.VarWChar, 255, "W2Code"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsUsedOnW2Box19", System.Data.OleDb.OleDbType.Boolean, 2, "IsUsedOnW2Box19"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 255, "TaxCategoryVersion"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"));
			this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand3
			// 
			this.oleDbDeleteCommand3.CommandText = "DELETE FROM CompanyTaxCategories WHERE (ID = ?)";
			this.oleDbDeleteCommand3.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyIncomeCategories
			// 
			this.oleDbDataAdapter_CompanyIncomeCategories.DeleteCommand = this.oleDbDeleteCommand4;
			this.oleDbDataAdapter_CompanyIncomeCategories.InsertCommand = this.oleDbInsertCommand4;
			this.oleDbDataAdapter_CompanyIncomeCategories.SelectCommand = this.oleDbSelectCommand4;
			this.oleDbDataAdapter_CompanyIncomeCategories.UpdateCommand = this.oleDbUpdateCommand4;
			this.oleDbDataAdapter_CompanyIncomeCategories.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyIncomeCategories", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("Name", "Name"),
					new System.Data.Common.DataColumnMapping("Type", "Type"),
					new System.Data.Common.DataColumnMapping("IncomeStatus", "IncomeStatus"),
					new System.Data.Common.DataColumnMapping("IsReportedTip", "IsReportedTip"),
					new System.Data.Common.DataColumnMapping("IncomeCategoryVersion", "IncomeCategoryVersion")})});
			// 
			// oleDbSelectCommand4
			// 
			this.oleDbSelectCommand4.CommandText = "SELECT ID, Name, Type, IncomeStatus, IsReportedTip, IncomeCategoryVersion FROM CompanyIncomeCategories";
			this.oleDbSelectCommand4.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand4
			// 
			this.oleDbInsertCommand4.CommandText = "INSERT INTO CompanyIncomeCategories (ID, Name, Type, IncomeStatus, IsReportedTip, IncomeCategoryVersion) VALUES (?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand4.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 255, "Name"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Type", System.Data.OleDb.OleDbType.VarWChar, 255, "Type"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeStatus"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsReportedTip", System.Data.OleDb.OleDbType.Boolean, 2, "IsReportedTip"));
			this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeCategoryVersion"));
			// 
			// oleDbUpdateCommand4
			// 
			this.oleDbUpdateCommand4.CommandText = "UPDATE CompanyIncomeCategories SET ID = ?, Name = ?, Type = ?, IncomeStatus = ?, IsReportedTip = ?, IncomeCategoryVersion = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand4.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 255, "Name"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Type", System.Data.OleDb.OleDbType.VarWChar, 255, "Type"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeStatus"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsReportedTip", System.Data.OleDb.OleDbType.Boolean, 2, "IsReportedTip"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 255, "IncomeCategoryVersion"));
			this.oleDbUpdateCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand4
			// 
			this.oleDbDeleteCommand4.CommandText = "DELETE FROM CompanyIncomeCategories WHERE (ID = ?)";
			this.oleDbDeleteCommand4.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyDeductionCategories
			// 
			this.oleDbDataAdapter_CompanyDeductionCategories.DeleteCommand = this.oleDbDeleteCommand5;
			this.oleDbDataAdapter_CompanyDeductionCategories.InsertCommand = this.oleDbInsertCommand5;
			this.oleDbDataAdapter_CompanyDeductionCategories.SelectCommand = this.oleDbSelectCommand5;
			this.oleDbDataAdapter_CompanyDeductionCategories.UpdateCommand = this.oleDbUpdateCommand5;
			this.oleDbDataAdapter_CompanyDeductionCategories.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyDeductionCategories", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("Title", "Title"),
					new System.Data.Common.DataColumnMapping("IsPercentageOrFixed", "IsPercentageOrFixed"),
					new System.Data.Common.DataColumnMapping("DeductionStatus", "DeductionStatus"),
					new System.Data.Common.DataColumnMapping("PaidBy", "PaidBy"),
					new System.Data.Common.DataColumnMapping("ValueQuat1", "ValueQuat1"),
					new System.Data.Common.DataColumnMapping("DeductionCategoryVersion", "DeductionCategoryVersion")})});
			// 
			// oleDbSelectCommand5
			// 
			this.oleDbSelectCommand5.CommandText = "SELECT ID, Title, IsPercentageOrFixed, DeductionStatus, PaidBy, ValueQuat1, DeductionCategoryVersion FROM CompanyDeductionCategories";
			this.oleDbSelectCommand5.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand5
			// 
			this.oleDbInsertCommand5.CommandText = "INSERT INTO CompanyDeductionCategories (ID, Title, IsPercentageOrFixed, DeductionStatus, PaidBy, ValueQuat1, DeductionCategoryVersion) VALUES (?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand5.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 255, "Title"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsPercentageOrFixed", System.Data.OleDb.OleDbType.VarWChar, 255, "IsPercentageOrFixed"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionStatus"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("PaidBy", System.Data.OleDb.OleDbType.VarWChar, 255, "PaidBy"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat1", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat1"));
			this.oleDbInsertCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionCategoryVersion"));
			// 
			// oleDbUpdateCommand5
			// 
			this.oleDbUpdateCommand5.CommandText = "UPDATE CompanyDeductionCategories SET ID = ?, Title = ?, IsPercentageOrFixed = ?, DeductionStatus = ?, PaidBy = ?, ValueQuat1 = ?, DeductionCategoryVersion = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand5.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 255, "Title"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("IsPercentageOrFixed", System.Data.OleDb.OleDbType.VarWChar, 255, "IsPercentageOrFixed"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionStatus", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionStatus"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("PaidBy", System.Data.OleDb.OleDbType.VarWChar, 255, "PaidBy"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("ValueQuat1", System.Data.OleDb.OleDbType.VarWChar, 255, "ValueQuat1"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionCategoryVersion", System.Data.OleDb.OleDbType.VarWChar, 255, "DeductionCategoryVersion"));
			this.oleDbUpdateCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand5
			// 
			this.oleDbDeleteCommand5.CommandText = "DELETE FROM CompanyDeductionCategories WHERE (ID = ?)";
			this.oleDbDeleteCommand5.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand5.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyIncome_TaxPairs
			// 
			this.oleDbDataAdapter_CompanyIncome_TaxPairs.DeleteCommand = this.oleDbDeleteCommand6;
			this.oleDbDataAdapter_CompanyIncome_TaxPairs.InsertCommand = this.oleDbInsertCommand6;
			this.oleDbDataAdapter_CompanyIncome_TaxPairs.SelectCommand = this.oleDbSelectCommand6;
			this.oleDbDataAdapter_CompanyIncome_TaxPairs.UpdateCommand = this.oleDbUpdateCommand6;
			this.oleDbDataAdapter_CompanyIncome_TaxPairs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyIncome_TaxPairs", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("IncomeCategoryId", "IncomeCategoryId"),
					new System.Data.Common.DataColumnMapping("TaxCategoryId", "TaxCategoryId")})});
			// 
			// oleDbSelectCommand6
			// 
			this.oleDbSelectCommand6.CommandText = "SELECT IncomeCategoryId, TaxCategoryId FROM CompanyIncome_TaxPairs";
			this.oleDbSelectCommand6.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand6
			// 
			this.oleDbInsertCommand6.CommandText = "INSERT INTO CompanyIncome_TaxPairs (IncomeCategoryId, TaxCategoryId) VALUES (?, ?)";
			this.oleDbInsertCommand6.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeCategoryId"));
			this.oleDbInsertCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "TaxCategoryId"));
			// 
			// oleDbUpdateCommand6
			// 
			this.oleDbUpdateCommand6.CommandText = "UPDATE CompanyIncome_TaxPairs SET IncomeCategoryId = ?, TaxCategoryId = ? WHERE (IncomeCategoryId = ? AND TaxCategoryId = ?)";
			this.oleDbUpdateCommand6.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeCategoryId"));
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "TaxCategoryId"));
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeCategoryId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxCategoryId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand6
			// 
			this.oleDbDeleteCommand6.CommandText = "DELETE FROM CompanyIncome_TaxPairs WHERE (IncomeCategoryId = ? AND TaxCategoryId = ?)";
			this.oleDbDeleteCommand6.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeCategoryId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand6.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxCategoryId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyIncome_DeductionPairs
			// 
			this.oleDbDataAdapter_CompanyIncome_DeductionPairs.DeleteCommand = this.oleDbDeleteCommand7;
			this.oleDbDataAdapter_CompanyIncome_DeductionPairs.InsertCommand = this.oleDbInsertCommand7;
			this.oleDbDataAdapter_CompanyIncome_DeductionPairs.SelectCommand = this.oleDbSelectCommand7;
			this.oleDbDataAdapter_CompanyIncome_DeductionPairs.UpdateCommand = this.oleDbUpdateCommand7;
			this.oleDbDataAdapter_CompanyIncome_DeductionPairs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyIncome_DeductionPairs", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("IncomeCategoryId", "IncomeCategoryId"),
					new System.Data.Common.DataColumnMapping("DeductionCategoryId", "DeductionCategoryId")})});
			// 
			// oleDbSelectCommand7
			// 
			this.oleDbSelectCommand7.CommandText = "SELECT IncomeCategoryId, DeductionCategoryId FROM CompanyIncome_DeductionPairs";
			this.oleDbSelectCommand7.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand7
			// 
			this.oleDbInsertCommand7.CommandText = "INSERT INTO CompanyIncome_DeductionPairs (IncomeCategoryId, DeductionCategoryId) VALUES (?, ?)";
			this.oleDbInsertCommand7.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeCategoryId"));
			this.oleDbInsertCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionCategoryId"));
			// 
			// oleDbUpdateCommand7
			// 
			this.oleDbUpdateCommand7.CommandText = "UPDATE CompanyIncome_DeductionPairs SET IncomeCategoryId = ?, DeductionCategoryId = ? WHERE (IncomeCategoryId = ? AND DeductionCategoryId = ?)";
			this.oleDbUpdateCommand7.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "IncomeCategoryId"));
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionCategoryId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionCategoryId"));
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeCategoryId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionCategoryId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand7
			// 
			this.oleDbDeleteCommand7.CommandText = "DELETE FROM CompanyIncome_DeductionPairs WHERE (IncomeCategoryId = ? AND DeductionCategoryId = ?)";
			this.oleDbDeleteCommand7.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IncomeCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IncomeCategoryId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand7.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionCategoryId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionCategoryId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyDeduction_TaxExemptions
			// 
			this.oleDbDataAdapter_CompanyDeduction_TaxExemptions.DeleteCommand = this.oleDbDeleteCommand8;
			this.oleDbDataAdapter_CompanyDeduction_TaxExemptions.InsertCommand = this.oleDbInsertCommand8;
			this.oleDbDataAdapter_CompanyDeduction_TaxExemptions.SelectCommand = this.oleDbSelectCommand8;
			this.oleDbDataAdapter_CompanyDeduction_TaxExemptions.UpdateCommand = this.oleDbUpdateCommand8;
			this.oleDbDataAdapter_CompanyDeduction_TaxExemptions.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyDeduction_TaxExemptions", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("DeductionId", "DeductionId"),
					new System.Data.Common.DataColumnMapping("TaxId", "TaxId")})});
			// 
			// oleDbSelectCommand8
			// 
			this.oleDbSelectCommand8.CommandText = "SELECT DeductionId, TaxId FROM CompanyDeduction_TaxExemptions";
			this.oleDbSelectCommand8.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand8
			// 
			this.oleDbInsertCommand8.CommandText = "INSERT INTO CompanyDeduction_TaxExemptions (DeductionId, TaxId) VALUES (?, ?)";
			this.oleDbInsertCommand8.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionId"));
			this.oleDbInsertCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxId", System.Data.OleDb.OleDbType.Integer, 0, "TaxId"));
			// 
			// oleDbUpdateCommand8
			// 
			this.oleDbUpdateCommand8.CommandText = "UPDATE CompanyDeduction_TaxExemptions SET DeductionId = ?, TaxId = ? WHERE (DeductionId = ? AND TaxId = ?)";
			this.oleDbUpdateCommand8.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeductionId", System.Data.OleDb.OleDbType.Integer, 0, "DeductionId"));
			this.oleDbUpdateCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxId", System.Data.OleDb.OleDbType.Integer, 0, "TaxId"));
			this.oleDbUpdateCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionId", System.Data.DataRowVersion.Original, null));
			this.oleDbUpdateCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand8
			// 
			this.oleDbDeleteCommand8.CommandText = "DELETE FROM CompanyDeduction_TaxExemptions WHERE (DeductionId = ? AND TaxId = ?)";
			this.oleDbDeleteCommand8.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeductionId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeductionId", System.Data.DataRowVersion.Original, null));
			this.oleDbDeleteCommand8.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TaxId", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TaxId", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_CompanyDirectDepositInformation
			// 
			this.oleDbDataAdapter_CompanyDirectDepositInformation.DeleteCommand = this.oleDbDeleteCommand9;
			this.oleDbDataAdapter_CompanyDirectDepositInformation.InsertCommand = this.oleDbInsertCommand9;
			this.oleDbDataAdapter_CompanyDirectDepositInformation.SelectCommand = this.oleDbSelectCommand9;
			this.oleDbDataAdapter_CompanyDirectDepositInformation.UpdateCommand = this.oleDbUpdateCommand9;
			this.oleDbDataAdapter_CompanyDirectDepositInformation.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "CompanyDirectDepositInformation", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("BeginPayDate", "BeginPayDate"),
					new System.Data.Common.DataColumnMapping("EndPayDate", "EndPayDate"),
					new System.Data.Common.DataColumnMapping("FileCreationDate", "FileCreationDate"),
					new System.Data.Common.DataColumnMapping("ExcludeProcessedChecks", "ExcludeProcessedChecks"),
					new System.Data.Common.DataColumnMapping("ExcludeCompanyInformation", "ExcludeCompanyInformation"),
					new System.Data.Common.DataColumnMapping("OriginRoutingNumber", "OriginRoutingNumber"),
					new System.Data.Common.DataColumnMapping("OriginName", "OriginName"),
					new System.Data.Common.DataColumnMapping("CompanyIdAssignedByBank", "CompanyIdAssignedByBank"),
					new System.Data.Common.DataColumnMapping("DestinationRoutingNumber", "DestinationRoutingNumber"),
					new System.Data.Common.DataColumnMapping("DestinationName", "DestinationName"),
					new System.Data.Common.DataColumnMapping("FileIdModifier", "FileIdModifier"),
					new System.Data.Common.DataColumnMapping("FilePath", "FilePath"),
					new System.Data.Common.DataColumnMapping("ExtraText1", "ExtraText1"),
					new System.Data.Common.DataColumnMapping("ExtraText2", "ExtraText2"),
					new System.Data.Common.DataColumnMapping("ExtraText3", "ExtraText3"),
					new System.Data.Common.DataColumnMapping("ExtraText4", "ExtraText4")})});
			// 
			// oleDbSelectCommand9
			// 
			this.oleDbSelectCommand9.CommandText = "SELECT ID, BeginPayDate, EndPayDate, FileCreationDate, ExcludeProcessedChecks, ExcludeCompanyInformation, OriginRoutingNumber, OriginName, CompanyIdAssignedByBank, DestinationRoutingNumber, DestinationName, FileIdModifier, FilePath, ExtraText1, ExtraText2, ExtraText3, ExtraText4 FROM CompanyDirectDepositInformation";
			this.oleDbSelectCommand9.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand9
			// 
			this.oleDbInsertCommand9.CommandText = "INSERT INTO CompanyDirectDepositInformation (ID, BeginPayDate, EndPayDate, FileCreationDate, ExcludeProcessedChecks, ExcludeCompanyInformation, OriginRoutingNumber, OriginName, CompanyIdAssignedByBank, DestinationRoutingNumber, DestinationName, FileIdModifier, FilePath, ExtraText1, ExtraText2, ExtraText3, ExtraText4) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.oleDbInsertCommand9.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("BeginPayDate", System.Data.OleDb.OleDbType.VarWChar, 255, "BeginPayDate"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("EndPayDate", System.Data.OleDb.OleDbType.VarWChar, 255, "EndPayDate"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("FileCreationDate", System.Data.OleDb.OleDbType.VarWChar, 255, "FileCreationDate"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExcludeProcessedChecks", System.Data.OleDb.OleDbType.Boolean, 2, "ExcludeProcessedChecks"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExcludeCompanyInformation", System.Data.OleDb.OleDbType.Boolean, 2, "ExcludeCompanyInformation"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("OriginRoutingNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "OriginRoutingNumber"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("OriginName", System.Data.OleDb.OleDbType.VarWChar, 255, "OriginName"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("CompanyIdAssignedByBank", System.Data.OleDb.OleDbType.VarWChar, 255, "CompanyIdAssignedByBank"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("DestinationRoutingNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "DestinationRoutingNumber"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("DestinationName", System.Data.OleDb.OleDbType.VarWChar, 255, "DestinationName"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("FileIdModifier", System.Data.OleDb.OleDbType.VarWChar, 255, "FileIdModifier"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("FilePath", System.Data.OleDb.OleDbType.VarWChar, 255, "FilePath"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"));
			this.oleDbInsertCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4"));
			// 
			// oleDbUpdateCommand9
			// 
			this.oleDbUpdateCommand9.CommandText = "UPDATE CompanyDirectDepositInformation SET ID = ?, BeginPayDate = ?, EndPayDate = ?, FileCreationDate = ?, ExcludeProcessedChecks = ?, ExcludeCompanyInformation = ?, OriginRoutingNumber = ?, OriginName = ?, CompanyIdAssignedByBank = ?, DestinationRoutingNumber = ?, DestinationName = ?, FileIdModifier = ?, FilePath = ?, ExtraText1 = ?, ExtraText2 = ?, ExtraText3 = ?, ExtraText4 = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand9.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("BeginPayDate", System.Data.OleDb.OleDbType.VarWChar, 255, "BeginPayDate"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("EndPayDate", System.Data.OleDb.OleDbType.VarWChar, 255, "EndPayDate"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("FileCreationDate", System.Data.OleDb.OleDbType.VarWChar, 255, "FileCreationDate"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExcludeProcessedChecks", System.Data.OleDb.OleDbType.Boolean, 2, "ExcludeProcessedChecks"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExcludeCompanyInformation", System.Data.OleDb.OleDbType.Boolean, 2, "ExcludeCompanyInformation"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("OriginRoutingNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "OriginRoutingNumber"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("OriginName", System.Data.OleDb.OleDbType.VarWChar, 255, "OriginName"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("CompanyIdAssignedByBank", System.Data.OleDb.OleDbType.VarWChar, 255, "CompanyIdAssignedByBank"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("DestinationRoutingNumber", System.Data.OleDb.OleDbType.VarWChar, 255, "DestinationRoutingNumber"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("DestinationName", System.Data.OleDb.OleDbType.VarWChar, 255, "DestinationName"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("FileIdModifier", System.Data.OleDb.OleDbType.VarWChar, 255, "FileIdModifier"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("FilePath", System.Data.OleDb.OleDbType.VarWChar, 255, "FilePath"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText2", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText2"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText3", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText3"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText4", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText4"));
			this.oleDbUpdateCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand9
			// 
			this.oleDbDeleteCommand9.CommandText = "DELETE FROM CompanyDirectDepositInformation WHERE (ID = ?)";
			this.oleDbDeleteCommand9.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand9.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_MyMaster
			// 
			this.oleDbDataAdapter_MyMaster.DeleteCommand = this.oleDbDeleteCommand10;
			this.oleDbDataAdapter_MyMaster.InsertCommand = this.oleDbInsertCommand10;
			this.oleDbDataAdapter_MyMaster.SelectCommand = this.oleDbSelectCommand10;
			this.oleDbDataAdapter_MyMaster.UpdateCommand = this.oleDbUpdateCommand10;
			this.oleDbDataAdapter_MyMaster.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "MyMaster", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("ExtraText1", "ExtraText1")})});
			// 
			// oleDbSelectCommand10
			// 
			this.oleDbSelectCommand10.CommandText = "SELECT ID, ExtraText1 FROM MyMaster";
			this.oleDbSelectCommand10.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand10
			// 
			this.oleDbInsertCommand10.CommandText = "INSERT INTO MyMaster (ID, ExtraText1) VALUES (?, ?)";
			this.oleDbInsertCommand10.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand10.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand10.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			// 
			// oleDbUpdateCommand10
			// 
			this.oleDbUpdateCommand10.CommandText = "UPDATE MyMaster SET ID = ?, ExtraText1 = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand10.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand10.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand10.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExtraText1", System.Data.OleDb.OleDbType.VarWChar, 255, "ExtraText1"));
			this.oleDbUpdateCommand10.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand10
			// 
			this.oleDbDeleteCommand10.CommandText = "DELETE FROM MyMaster WHERE (ID = ?)";
			this.oleDbDeleteCommand10.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand10.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDataAdapter_States
			// 
			this.oleDbDataAdapter_States.DeleteCommand = this.oleDbDeleteCommand11;
			this.oleDbDataAdapter_States.InsertCommand = this.oleDbInsertCommand11;
			this.oleDbDataAdapter_States.SelectCommand = this.oleDbSelectCommand11;
			this.oleDbDataAdapter_States.UpdateCommand = this.oleDbUpdateCommand11;
			this.oleDbDataAdapter_States.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "States", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("StateAbbrev", "StateAbbrev"),
					new System.Data.Common.DataColumnMapping("StateName", "StateName")})});
			// 
			// oleDbSelectCommand11
			// 
			this.oleDbSelectCommand11.CommandText = "SELECT ID, StateAbbrev, StateName FROM States";
			this.oleDbSelectCommand11.Connection = this.oleDbConnection1;
			// 
			// oleDbInsertCommand11
			// 
			this.oleDbInsertCommand11.CommandText = "INSERT INTO States (ID, StateAbbrev, StateName) VALUES (?, ?, ?)";
			this.oleDbInsertCommand11.Connection = this.oleDbConnection1;
			this.oleDbInsertCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbInsertCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateAbbrev", System.Data.OleDb.OleDbType.VarWChar, 255, "StateAbbrev"));
			this.oleDbInsertCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateName", System.Data.OleDb.OleDbType.VarWChar, 255, "StateName"));
			// 
			// oleDbUpdateCommand11
			// 
			this.oleDbUpdateCommand11.CommandText = "UPDATE States SET ID = ?, StateAbbrev = ?, StateName = ? WHERE (ID = ?)";
			this.oleDbUpdateCommand11.Connection = this.oleDbConnection1;
			this.oleDbUpdateCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"));
			this.oleDbUpdateCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateAbbrev", System.Data.OleDb.OleDbType.VarWChar, 255, "StateAbbrev"));
			this.oleDbUpdateCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateName", System.Data.OleDb.OleDbType.VarWChar, 255, "StateName"));
			this.oleDbUpdateCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbDeleteCommand11
			// 
			this.oleDbDeleteCommand11.CommandText = "DELETE FROM States WHERE (ID = ?)";
			this.oleDbDeleteCommand11.Connection = this.oleDbConnection1;
			this.oleDbDeleteCommand11.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// CompanySetupForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.groupBox_Taxes);
			this.Controls.Add(this.panel_Company);
			this.Padding = new System.Windows.Forms.Padding(8);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "CompanySetupForm";
			this.Text = "Company Setup";
			this.Activated += new System.EventHandler(this.CompanySetupForm_Activated);
			this.Load += new System.EventHandler(this.CompanySetupForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataSet11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetMainForm11)).EndInit();
			this.panel_Company.ResumeLayout(false);
			this.groupBox_Taxes.ResumeLayout(false);
			this.panel_TaxButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
