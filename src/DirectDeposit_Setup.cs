/*
 * Runs a modal dialog that collects the settings for a direct-deposit file: the pay-date range,
 * the output file options and the company banking fields. On Load it fills the account-type list,
 * then either seeds defaults or copies values from row 0 of the company dataset's
 * CompanyDirectDepositInformation table. OK checks the banking group box, and only when that
 * passes does it write every value back into that row (adding it if needed) and into MyMaster row
 * 0, then set DialogResult to OK. The Closing handler keeps the form open while the validity flag
 * is false. The caller reads the public properties after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for DirectDeposit_Setup.
	/// </summary>
	public class DirectDeposit_Setup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button_Browse;
		private System.Windows.Forms.TextBox textBox_FilePath;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Filled from arrFileIdModifiers in array order, so a selected index maps straight back to
		/// an element of that array in GetSelectedFileIdModifier.
		/// </summary>
		private TD.SandBar.FlatComboBox flatComboBox_FileIdModifier;
		private System.Windows.Forms.CheckBox checkBox_ExcludeCompanyInfo;
		private System.Windows.Forms.CheckBox checkBox_ExcludeChecksProcessedBefore;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePicker_BeginDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
		private System.Windows.Forms.TextBox textBox_DestinationName;
		private System.Windows.Forms.TextBox textBox_OriginName;
		private AMS.TextBox.MaskedTextBox maskedTextBox_OriginRoutingNumber;
		private AMS.TextBox.MaskedTextBox maskedTextBox_DestinationRoutingNumber;
		private System.Windows.Forms.DateTimePicker dateTimePicker_FileCreationDate;
		private System.Windows.Forms.GroupBox groupBox_BankingInfo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_ImmediateOrigin;
		private System.Windows.Forms.TextBox textBox_CompanyIdentification;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBox_CompanyEntryDescription;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox_CompanyBankAccountNumber;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private TD.SandBar.FlatComboBox flatComboBox_CompanyBankAccountType;
		private System.Windows.Forms.Label label17;
		private AMS.TextBox.MaskedTextBox maskedTextBox_CompanyRoutingNumber;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// one time only variables and constant
		private const string strMyDefaultExceptionMessage = "Internal Error";
		private const string strNoChecksInSpecifiedPeriodWarningMessage = "There are no payroll checks issued in the specified period.";
		private const string strNoChecksInSpecifiedPeriodWarningCaption = "Attention";
		private const string strNoEmployeesSelectedWarningMessage = "Please select at least one employee.";
		private const string strNoEmployeesSelectedWarningCaption = "Attention";
		private const string strDefaultFilePath = @"C:\Payroll Mate ACH";
		private const string strCompanyEntryDescriptionDefault = "PAYROLL";

		/// <summary>
		/// Holds 36 single-character choices, the letters followed by the digits. The order must
		/// stay the same for FillFileIdModifierList and GetSelectedFileIdModifier, because both
		/// treat the combo index as an index into this array.
		/// </summary>
		private string[] arrFileIdModifiers =
			{"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"
			,"0","1","2","3","4","5","6","7","8","9"};

		// member variables
		private int m_nCurrentYear;
		private Reports_CheckPrinting_Report.ReportOptions m_reportOptions; // selected by user
		/// <summary>
		/// The caller's dataset is edited in place on OK. No code in this form writes it out to
		/// storage, so saving is left to the caller.
		/// </summary>
		private DataSet1 m_dsCompany;
		private DataSet2 m_dsEmployees;
		private DataSet3 m_dsChecks;
		private DateTime m_dtPreviousBeginDate;
		private DateTime m_dtPreviousEndDate;
		/// <summary>
		/// Seeds both ends of the pay-date range when no stored settings exist.
		/// </summary>
		private DateTime m_dtLatestCheckPayDate;
		// validation
		private bool m_bIsValid = true;

		// controls errors constants
		private const string strOriginRoutingNumberInvalidError = "Invalid Routing Number!";
		private const string strOriginNameEmptyError = "Value can't be empty!";
		private const string strImmediateOriginEmptyError = "Value can't be empty!";
		private const string strCompanyIdentificationEmptyError = "Value can't be empty!";
		private const string strCompanyEntryDescriptionEmptyError = "Value can't be empty!";
		private const string strDestinationRoutingNumberInvalidError = "Invalid Routing Number!";
		private const string strDestinationNameEmptyError = "Value can't be empty!";
		private const string strCompanyRoutingNumberInvalidError = "Invalid Routing Number!";

		/// <summary>
		/// Lookup of error text by control Name. TestControlsValidity only reports a control whose
		/// name is listed here. A text box that is not listed, such as the company bank account
		/// number, is accepted even when it is empty.
		/// </summary>
		private ControlError[] m_arrControlsErrors;

		/// <summary>
		/// The error table is built after InitializeComponent because it reads each control's Name,
		/// which is only set there.
		/// </summary>
		public DirectDeposit_Setup( DateTime dtLatestCheckPayDate, DataSet1 dsCompany, DataSet2 dsEmployees, DataSet3 dsChecks) {
			InitializeComponent();

			m_arrControlsErrors = new ControlError[]
			{
				new ControlError( maskedTextBox_OriginRoutingNumber.Name,strOriginRoutingNumberInvalidError )
				,new ControlError( textBox_OriginName.Name,strOriginNameEmptyError )
				,new ControlError( textBox_ImmediateOrigin.Name,strImmediateOriginEmptyError )
				,new ControlError( textBox_CompanyIdentification.Name,strCompanyIdentificationEmptyError )
				,new ControlError( textBox_CompanyEntryDescription.Name,strCompanyEntryDescriptionEmptyError )
				,new ControlError( maskedTextBox_DestinationRoutingNumber.Name,strDestinationRoutingNumberInvalidError )
				,new ControlError( textBox_DestinationName.Name,strDestinationNameEmptyError )
				,new ControlError( maskedTextBox_CompanyRoutingNumber.Name,strCompanyRoutingNumberInvalidError )
			};
			
			m_dtLatestCheckPayDate = dtLatestCheckPayDate;
			m_dsCompany = dsCompany;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
			
			m_bIsValid = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Designer components are released only on an explicit Dispose, not when finalizing.
			if( disposing ) {
				if(components != null) {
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
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.flatComboBox_FileIdModifier = new TD.SandBar.FlatComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.dateTimePicker_FileCreationDate = new System.Windows.Forms.DateTimePicker();
			this.button_Browse = new System.Windows.Forms.Button();
			this.textBox_FilePath = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.checkBox_ExcludeCompanyInfo = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox_ExcludeChecksProcessedBefore = new System.Windows.Forms.CheckBox();
			this.dateTimePicker_BeginDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
			this.groupBox_BankingInfo = new System.Windows.Forms.GroupBox();
			this.textBox_CompanyBankAccountNumber = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.flatComboBox_CompanyBankAccountType = new TD.SandBar.FlatComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.textBox_CompanyEntryDescription = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox_CompanyIdentification = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.maskedTextBox_DestinationRoutingNumber = new AMS.TextBox.MaskedTextBox();
			this.maskedTextBox_OriginRoutingNumber = new AMS.TextBox.MaskedTextBox();
			this.textBox_DestinationName = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBox_ImmediateOrigin = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_OriginName = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.maskedTextBox_CompanyRoutingNumber = new AMS.TextBox.MaskedTextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox_BankingInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Ok
			// 
			this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.None; // Mono raises Closing before Click; button_Ok_Click sets it once the checks pass
			this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Ok.Location = new System.Drawing.Point(8, 552);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(96, 23);
			this.button_Ok.TabIndex = 3;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Cancel.Location = new System.Drawing.Point(112, 552);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(96, 23);
			this.button_Cancel.TabIndex = 4;
			this.button_Cancel.Text = "Cancel";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.flatComboBox_FileIdModifier);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.dateTimePicker_FileCreationDate);
			this.groupBox1.Controls.Add(this.button_Browse);
			this.groupBox1.Controls.Add(this.textBox_FilePath);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(8, 456);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(584, 80);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Output File Options";
			// 
			// flatComboBox_FileIdModifier
			// 
			this.flatComboBox_FileIdModifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_FileIdModifier.DropDownWidth = 50;
			this.flatComboBox_FileIdModifier.Location = new System.Drawing.Point(528, 22);
			this.flatComboBox_FileIdModifier.MaxDropDownItems = 20;
			this.flatComboBox_FileIdModifier.Name = "flatComboBox_FileIdModifier";
			this.flatComboBox_FileIdModifier.Size = new System.Drawing.Size(40, 21);
			this.flatComboBox_FileIdModifier.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(440, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 2;
			this.label11.Text = "File ID Modifier";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 0;
			this.label10.Text = "File Creation Date";
			// 
			// dateTimePicker_FileCreationDate
			// 
			this.dateTimePicker_FileCreationDate.Location = new System.Drawing.Point(104, 22);
			this.dateTimePicker_FileCreationDate.Name = "dateTimePicker_FileCreationDate";
			this.dateTimePicker_FileCreationDate.Size = new System.Drawing.Size(192, 20);
			this.dateTimePicker_FileCreationDate.TabIndex = 1;
			// 
			// button_Browse
			// 
			this.button_Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Browse.Location = new System.Drawing.Point(472, 53);
			this.button_Browse.Name = "button_Browse";
			this.button_Browse.Size = new System.Drawing.Size(96, 23);
			this.button_Browse.TabIndex = 6;
			this.button_Browse.Text = "Browse…";
			this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
			// 
			// textBox_FilePath
			// 
			this.textBox_FilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_FilePath.Enabled = false;
			this.textBox_FilePath.Location = new System.Drawing.Point(104, 54);
			this.textBox_FilePath.Name = "textBox_FilePath";
			this.textBox_FilePath.Size = new System.Drawing.Size(360, 20);
			this.textBox_FilePath.TabIndex = 5;
			this.textBox_FilePath.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "File Path:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.checkBox_ExcludeCompanyInfo);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.checkBox_ExcludeChecksProcessedBefore);
			this.groupBox2.Controls.Add(this.dateTimePicker_BeginDate);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.dateTimePicker_EndDate);
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(584, 136);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Items included in the Direct Deposit file:";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(24, 88);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(368, 16);
			this.label14.TabIndex = 7;
			this.label14.Text = "(exclude checks that have been included in a Direct Deposit file before)";
			// 
			// checkBox_ExcludeCompanyInfo
			// 
			this.checkBox_ExcludeCompanyInfo.Location = new System.Drawing.Point(8, 112);
			this.checkBox_ExcludeCompanyInfo.Name = "checkBox_ExcludeCompanyInfo";
			this.checkBox_ExcludeCompanyInfo.Size = new System.Drawing.Size(184, 16);
			this.checkBox_ExcludeCompanyInfo.TabIndex = 6;
			this.checkBox_ExcludeCompanyInfo.Text = "Exclude company information";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(328, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "From:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(336, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "To:";
			// 
			// checkBox_ExcludeChecksProcessedBefore
			// 
			this.checkBox_ExcludeChecksProcessedBefore.Location = new System.Drawing.Point(8, 72);
			this.checkBox_ExcludeChecksProcessedBefore.Name = "checkBox_ExcludeChecksProcessedBefore";
			this.checkBox_ExcludeChecksProcessedBefore.Size = new System.Drawing.Size(280, 16);
			this.checkBox_ExcludeChecksProcessedBefore.TabIndex = 5;
			this.checkBox_ExcludeChecksProcessedBefore.Text = "Exclude checks that have been processed before ";
			// 
			// dateTimePicker_BeginDate
			// 
			this.dateTimePicker_BeginDate.Location = new System.Drawing.Point(376, 22);
			this.dateTimePicker_BeginDate.Name = "dateTimePicker_BeginDate";
			this.dateTimePicker_BeginDate.Size = new System.Drawing.Size(192, 20);
			this.dateTimePicker_BeginDate.TabIndex = 2;
			this.dateTimePicker_BeginDate.Value = new System.DateTime(2008, 7, 20, 0, 0, 0, 0);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(264, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Include checks that have a pay date in the range";
			// 
			// dateTimePicker_EndDate
			// 
			this.dateTimePicker_EndDate.Location = new System.Drawing.Point(376, 46);
			this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
			this.dateTimePicker_EndDate.Size = new System.Drawing.Size(192, 20);
			this.dateTimePicker_EndDate.TabIndex = 4;
			this.dateTimePicker_EndDate.Value = new System.DateTime(2008, 7, 20, 0, 0, 0, 0);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "All files (*.*)|*.*";
			// 
			// groupBox_BankingInfo
			// 
			this.groupBox_BankingInfo.Controls.Add(this.maskedTextBox_CompanyRoutingNumber);
			this.groupBox_BankingInfo.Controls.Add(this.label17);
			this.groupBox_BankingInfo.Controls.Add(this.textBox_CompanyBankAccountNumber);
			this.groupBox_BankingInfo.Controls.Add(this.label19);
			this.groupBox_BankingInfo.Controls.Add(this.label20);
			this.groupBox_BankingInfo.Controls.Add(this.flatComboBox_CompanyBankAccountType);
			this.groupBox_BankingInfo.Controls.Add(this.label16);
			this.groupBox_BankingInfo.Controls.Add(this.label15);
			this.groupBox_BankingInfo.Controls.Add(this.textBox_CompanyEntryDescription);
			this.groupBox_BankingInfo.Controls.Add(this.label13);
			this.groupBox_BankingInfo.Controls.Add(this.textBox_CompanyIdentification);
			this.groupBox_BankingInfo.Controls.Add(this.label3);
			this.groupBox_BankingInfo.Controls.Add(this.maskedTextBox_DestinationRoutingNumber);
			this.groupBox_BankingInfo.Controls.Add(this.maskedTextBox_OriginRoutingNumber);
			this.groupBox_BankingInfo.Controls.Add(this.textBox_DestinationName);
			this.groupBox_BankingInfo.Controls.Add(this.label12);
			this.groupBox_BankingInfo.Controls.Add(this.textBox_ImmediateOrigin);
			this.groupBox_BankingInfo.Controls.Add(this.label8);
			this.groupBox_BankingInfo.Controls.Add(this.label9);
			this.groupBox_BankingInfo.Controls.Add(this.textBox_OriginName);
			this.groupBox_BankingInfo.Controls.Add(this.label7);
			this.groupBox_BankingInfo.Controls.Add(this.label6);
			this.groupBox_BankingInfo.Location = new System.Drawing.Point(8, 148);
			this.groupBox_BankingInfo.Name = "groupBox_BankingInfo";
			this.groupBox_BankingInfo.Size = new System.Drawing.Size(584, 300);
			this.groupBox_BankingInfo.TabIndex = 1;
			this.groupBox_BankingInfo.TabStop = false;
			this.groupBox_BankingInfo.Text = "Company Banking Information";
			// 
			// textBox_CompanyBankAccountNumber
			// 
			this.textBox_CompanyBankAccountNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_CompanyBankAccountNumber.Location = new System.Drawing.Point(376, 246);
			this.textBox_CompanyBankAccountNumber.MaxLength = 23;
			this.textBox_CompanyBankAccountNumber.Name = "textBox_CompanyBankAccountNumber";
			this.textBox_CompanyBankAccountNumber.Size = new System.Drawing.Size(192, 20);
			this.textBox_CompanyBankAccountNumber.TabIndex = 19;
			this.textBox_CompanyBankAccountNumber.Text = "";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 224);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(184, 16);
			this.label19.TabIndex = 16;
			this.label19.Text = "Company Bank Account Type";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 248);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(184, 16);
			this.label20.TabIndex = 18;
			this.label20.Text = "Company Bank Account Number";
			// 
			// flatComboBox_CompanyBankAccountType
			// 
			this.flatComboBox_CompanyBankAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_CompanyBankAccountType.DropDownWidth = 120;
			this.flatComboBox_CompanyBankAccountType.Location = new System.Drawing.Point(376, 222);
			this.flatComboBox_CompanyBankAccountType.MaxDropDownItems = 30;
			this.flatComboBox_CompanyBankAccountType.Name = "flatComboBox_CompanyBankAccountType";
			this.flatComboBox_CompanyBankAccountType.Size = new System.Drawing.Size(120, 21);
			this.flatComboBox_CompanyBankAccountType.TabIndex = 17;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label16.ForeColor = System.Drawing.Color.Blue;
			this.label16.Location = new System.Drawing.Point(8, 32);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(280, 16);
			this.label16.TabIndex = 15;
			this.label16.Text = "For more details please refer to our help file";
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label15.ForeColor = System.Drawing.Color.Blue;
			this.label15.Location = new System.Drawing.Point(8, 16);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(496, 16);
			this.label15.TabIndex = 14;
			this.label15.Text = "Please contact your bank in order to get the values for all the fields in this s" +
				"ection";
			// 
			// textBox_CompanyEntryDescription
			// 
			this.textBox_CompanyEntryDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_CompanyEntryDescription.Location = new System.Drawing.Point(376, 150);
			this.textBox_CompanyEntryDescription.MaxLength = 10;
			this.textBox_CompanyEntryDescription.Name = "textBox_CompanyEntryDescription";
			this.textBox_CompanyEntryDescription.Size = new System.Drawing.Size(120, 20);
			this.textBox_CompanyEntryDescription.TabIndex = 9;
			this.textBox_CompanyEntryDescription.Text = "";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 152);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(304, 16);
			this.label13.TabIndex = 8;
			this.label13.Text = "Company Entry Description (Batch Header Record, Field 7)";
			// 
			// textBox_CompanyIdentification
			// 
			this.textBox_CompanyIdentification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_CompanyIdentification.Location = new System.Drawing.Point(376, 126);
			this.textBox_CompanyIdentification.MaxLength = 10;
			this.textBox_CompanyIdentification.Name = "textBox_CompanyIdentification";
			this.textBox_CompanyIdentification.Size = new System.Drawing.Size(120, 20);
			this.textBox_CompanyIdentification.TabIndex = 7;
			this.textBox_CompanyIdentification.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(280, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Company Identification (Batch Header Record, Field 5)";
			// 
			// maskedTextBox_DestinationRoutingNumber
			// 
			this.maskedTextBox_DestinationRoutingNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_DestinationRoutingNumber.Flags = 0;
			this.maskedTextBox_DestinationRoutingNumber.Location = new System.Drawing.Point(376, 174);
			this.maskedTextBox_DestinationRoutingNumber.Mask = "#########";
			this.maskedTextBox_DestinationRoutingNumber.Name = "maskedTextBox_DestinationRoutingNumber";
			this.maskedTextBox_DestinationRoutingNumber.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_DestinationRoutingNumber.TabIndex = 11;
			// 
			// maskedTextBox_OriginRoutingNumber
			// 
			this.maskedTextBox_OriginRoutingNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_OriginRoutingNumber.Flags = 0;
			this.maskedTextBox_OriginRoutingNumber.Location = new System.Drawing.Point(376, 54);
			this.maskedTextBox_OriginRoutingNumber.Mask = "#########";
			this.maskedTextBox_OriginRoutingNumber.Name = "maskedTextBox_OriginRoutingNumber";
			this.maskedTextBox_OriginRoutingNumber.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_OriginRoutingNumber.TabIndex = 1;
			// 
			// textBox_DestinationName
			// 
			this.textBox_DestinationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_DestinationName.Location = new System.Drawing.Point(376, 198);
			this.textBox_DestinationName.MaxLength = 23;
			this.textBox_DestinationName.Name = "textBox_DestinationName";
			this.textBox_DestinationName.Size = new System.Drawing.Size(192, 20);
			this.textBox_DestinationName.TabIndex = 13;
			this.textBox_DestinationName.Text = "";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 200);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(208, 16);
			this.label12.TabIndex = 12;
			this.label12.Text = "Destination Name";
			// 
			// textBox_ImmediateOrigin
			// 
			this.textBox_ImmediateOrigin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_ImmediateOrigin.Location = new System.Drawing.Point(376, 102);
			this.textBox_ImmediateOrigin.MaxLength = 10;
			this.textBox_ImmediateOrigin.Name = "textBox_ImmediateOrigin";
			this.textBox_ImmediateOrigin.Size = new System.Drawing.Size(120, 20);
			this.textBox_ImmediateOrigin.TabIndex = 5;
			this.textBox_ImmediateOrigin.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 176);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(208, 16);
			this.label8.TabIndex = 10;
			this.label8.Text = "Destination Bank Routing Number";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 104);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(248, 16);
			this.label9.TabIndex = 4;
			this.label9.Text = "Immediate Origin (File Header Record, Field 4)";
			// 
			// textBox_OriginName
			// 
			this.textBox_OriginName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_OriginName.Location = new System.Drawing.Point(376, 78);
			this.textBox_OriginName.MaxLength = 23;
			this.textBox_OriginName.Name = "textBox_OriginName";
			this.textBox_OriginName.Size = new System.Drawing.Size(192, 20);
			this.textBox_OriginName.TabIndex = 3;
			this.textBox_OriginName.Text = "";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(208, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "Origin Name";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 56);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(208, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "Originating Bank Routing Number";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 272);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(192, 16);
			this.label17.TabIndex = 20;
			this.label17.Text = "Company Bank Routing Number";
			// 
			// maskedTextBox_CompanyRoutingNumber
			// 
			this.maskedTextBox_CompanyRoutingNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.maskedTextBox_CompanyRoutingNumber.Flags = 0;
			this.maskedTextBox_CompanyRoutingNumber.Location = new System.Drawing.Point(376, 270);
			this.maskedTextBox_CompanyRoutingNumber.Mask = "#########";
			this.maskedTextBox_CompanyRoutingNumber.Name = "maskedTextBox_CompanyRoutingNumber";
			this.maskedTextBox_CompanyRoutingNumber.Size = new System.Drawing.Size(120, 20);
			this.maskedTextBox_CompanyRoutingNumber.TabIndex = 21;
			// 
			// DirectDeposit_Setup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(598, 584);
			this.Controls.Add(this.groupBox_BankingInfo);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DirectDeposit_Setup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Direct Deposit Options";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DirectDeposit_Setup_Closing);
			this.Load += new System.EventHandler(this.DirectDeposit_Setup_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox_BankingInfo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The account-type combo is filled first, because ResetFields and SelectThisAccountType
		/// both choose an index based on how many items it holds.
		/// </summary>
		private void DirectDeposit_Setup_Load(object sender, System.EventArgs e) {
			FillAccountTypeCombo();
			
			if( IsDirectDepInfoEmpty() ) {
				ResetFields();
			}
			else {
				FillFields();
			}
		}

		/// <summary>
		/// Only row 0 is ever considered. A row marked Deleted still counts in Rows until changes
		/// are accepted, so its state is checked as well as the row count.
		/// </summary>
		private bool IsDirectDepInfoEmpty() {
			DataSet1.CompanyDirectDepositInformationDataTable dtDirectDep = m_dsCompany.CompanyDirectDepositInformation;
			if( 1 > dtDirectDep.Rows.Count )
				return true;
			if( System.Data.DataRowState.Deleted == dtDirectDep.Rows[0].RowState )
				return true;
			return false;
		}

		/// <summary>
		/// Used when nothing is stored. Both range ends start at the latest check pay date, the
		/// creation date starts at today, and the first file ID modifier and first account type (if
		/// any) are selected. SetDateBounds runs after the values are assigned.
		/// </summary>
		private void ResetFields() {
			dateTimePicker_BeginDate.Value = m_dtLatestCheckPayDate;
			dateTimePicker_EndDate.Value = m_dtLatestCheckPayDate;
			dateTimePicker_FileCreationDate.Value = DateTime.Today;
			textBox_FilePath.Text = strDefaultFilePath;
			FillFileIdModifierList();
			flatComboBox_FileIdModifier.SelectedIndex = 0;
			textBox_CompanyEntryDescription.Text = strCompanyEntryDescriptionDefault;
			if( 0 < flatComboBox_CompanyBankAccountType.Items.Count ) {
				flatComboBox_CompanyBankAccountType.SelectedIndex = 0;
			}
			SetDateBounds();
		}

		/// <summary>
		/// Copies row 0 into the controls. The date and boolean fields are parsed inside try/catch,
		/// so a missing or unparsable value falls back to a fixed date or to unchecked. For
		/// example, a DBNull cell becomes "" through ToString, which Convert.ToBoolean rejects.
		/// Text columns are copied as-is. The ExtraText1 to ExtraText4 mapping must stay the same
		/// as the one used in button_Ok_Click.
		/// </summary>
		private void FillFields() {
			DataSet1.CompanyDirectDepositInformationDataTable dtDirectDep = m_dsCompany.CompanyDirectDepositInformation;
			System.Data.DataColumn pColumnBeginPayDate = dtDirectDep.BeginPayDateColumn;
			System.Data.DataColumn pColumnEndPayDate = dtDirectDep.EndPayDateColumn;
			System.Data.DataColumn pColumnExcludeProcessedChecks = dtDirectDep.ExcludeProcessedChecksColumn;
			System.Data.DataColumn pColumnExcludeCompanyInfo = dtDirectDep.ExcludeCompanyInformationColumn;
			System.Data.DataColumn pColumnOriginRoutingNumber = dtDirectDep.OriginRoutingNumberColumn;
			System.Data.DataColumn pColumnOriginName = dtDirectDep.OriginNameColumn;
			System.Data.DataColumn pColumnCompanyIdAssignedByBank = dtDirectDep.CompanyIdAssignedByBankColumn;
			System.Data.DataColumn pColumnExtraText1 = dtDirectDep.ExtraText1Column;
			System.Data.DataColumn pColumnExtraText2 = dtDirectDep.ExtraText2Column;
			System.Data.DataColumn pColumnDestinationRoutingNumber = dtDirectDep.DestinationRoutingNumberColumn;
			System.Data.DataColumn pColumnDestinationName = dtDirectDep.DestinationNameColumn;
			System.Data.DataColumn pColumnFilePath = dtDirectDep.FilePathColumn;
			System.Data.DataColumn pColumnExtraText3 = dtDirectDep.ExtraText3Column;
			System.Data.DataColumn pColumnExtraText4 = dtDirectDep.ExtraText4Column;

			// get company routing number
			DataSet1.MyMasterDataTable dtMyMaster = m_dsCompany.MyMaster;
			System.Data.DataColumn pColumnCompanyRoutingNumber = dtMyMaster.ExtraText1Column;
			
			// start filling the controls
			try {
				dateTimePicker_BeginDate.Value = MyUtilities.MyConvertToDateTime( dtDirectDep.Rows[0][pColumnBeginPayDate].ToString() );
			}
			catch {
				// Fixed fallback used when the stored begin date cannot be converted.
				dateTimePicker_BeginDate.Value = MyUtilities.MyConvertToDateTime( "1/1/2012" );
			}

			try {
				dateTimePicker_EndDate.Value = MyUtilities.MyConvertToDateTime( dtDirectDep.Rows[0][pColumnEndPayDate].ToString() );
			}
			catch {
				dateTimePicker_EndDate.Value = MyUtilities.MyConvertToDateTime( "12/31/2012" );
			}

			try {
				checkBox_ExcludeChecksProcessedBefore.Checked = System.Convert.ToBoolean( dtDirectDep.Rows[0][pColumnExcludeProcessedChecks].ToString() );
			}
			catch {
				checkBox_ExcludeChecksProcessedBefore.Checked = false;
			}

			try {
				checkBox_ExcludeCompanyInfo.Checked = System.Convert.ToBoolean( dtDirectDep.Rows[0][pColumnExcludeCompanyInfo].ToString() );
			}
			catch {
				checkBox_ExcludeCompanyInfo.Checked = false;
			}

			maskedTextBox_OriginRoutingNumber.Text = dtDirectDep.Rows[0][pColumnOriginRoutingNumber].ToString();
			textBox_OriginName.Text = dtDirectDep.Rows[0][pColumnOriginName].ToString();
			textBox_ImmediateOrigin.Text = dtDirectDep.Rows[0][pColumnCompanyIdAssignedByBank].ToString();
			textBox_CompanyIdentification.Text = dtDirectDep.Rows[0][pColumnExtraText1].ToString();
			textBox_CompanyEntryDescription.Text = dtDirectDep.Rows[0][pColumnExtraText2].ToString();
			maskedTextBox_DestinationRoutingNumber.Text = dtDirectDep.Rows[0][pColumnDestinationRoutingNumber].ToString();
			textBox_DestinationName.Text = dtDirectDep.Rows[0][pColumnDestinationName].ToString();
			// The creation date and the file ID modifier are not restored from the row, even
			// though OK saves both. They restart at today and the first entry each time the form
			// loads.
			dateTimePicker_FileCreationDate.Value = DateTime.Today;
			// Items are appended, so this list must be filled only once per form instance. A
			// second call would duplicate every entry.
			FillFileIdModifierList();
			flatComboBox_FileIdModifier.SelectedIndex = 0;
			textBox_FilePath.Text = dtDirectDep.Rows[0][pColumnFilePath].ToString();
			// A stored path that is empty is replaced by the default folder.
			if( "" == textBox_FilePath.Text ) textBox_FilePath.Text = strDefaultFilePath;

			SelectThisAccountType( dtDirectDep.Rows[0][pColumnExtraText3].ToString() );
			textBox_CompanyBankAccountNumber.Text = dtDirectDep.Rows[0][pColumnExtraText4].ToString();

			// The company routing number lives in MyMaster row 0, column ExtraText1, which must
			// exist or the indexer throws.
			maskedTextBox_CompanyRoutingNumber.Text = dtMyMaster.Rows[0][pColumnCompanyRoutingNumber].ToString();

			SetDateBounds();
		}

		/// <summary>
		/// Appends the items in array order so that combo index i always equals
		/// arrFileIdModifiers[i].
		/// </summary>
		private void FillFileIdModifierList() {
			for(int i=0; i < arrFileIdModifiers.Length; i++) {
				flatComboBox_FileIdModifier.Items.Add( arrFileIdModifiers[i] );
			}
		}

		/// <summary>
		/// Gives all three pickers the same long display format and a fixed minimum and maximum.
		/// Both load paths call this last.
		/// </summary>
		private void SetDateBounds() {
			dateTimePicker_FileCreationDate.Format = dateTimePicker_BeginDate.Format = dateTimePicker_EndDate.Format = DateTimePickerFormat.Custom;
			dateTimePicker_FileCreationDate.CustomFormat = dateTimePicker_BeginDate.CustomFormat = dateTimePicker_EndDate.CustomFormat = "dddd, MMMM dd, yyyy";
			dateTimePicker_FileCreationDate.MinDate = MyUtilities.MyConvertToDateTime( "1/1/2010" );
			dateTimePicker_BeginDate.MinDate = MyUtilities.MyConvertToDateTime( "1/1/2010" );
			dateTimePicker_EndDate.MinDate = MyUtilities.MyConvertToDateTime( "1/1/2010" );
			dateTimePicker_FileCreationDate.MaxDate = MyUtilities.MyConvertToDateTime( "12/31/2012" );
			dateTimePicker_BeginDate.MaxDate = MyUtilities.MyConvertToDateTime( "12/31/2012" );
			dateTimePicker_EndDate.MaxDate = MyUtilities.MyConvertToDateTime( "12/31/2012" );
		}

		/// <summary>
		/// Validates only the banking group box. When it passes, every control value is read into
		/// locals and the company routing number goes into MyMaster row 0. Then a new settings row
		/// is added or row 0 is overwritten. Dates are stored as MM/dd/yyyy strings, so the fifth
		/// day of March becomes "03/05/" followed by the four-digit year.
		/// </summary>
		private void button_Ok_Click(object sender, System.EventArgs e) {
			TestControlsValidity( groupBox_BankingInfo );
			if( m_bIsValid ) {
				DateTime dtBeginDate = dateTimePicker_BeginDate.Value;
				DateTime dtEndDate = dateTimePicker_EndDate.Value;
				DateTime dtFileCreationDate = dateTimePicker_FileCreationDate.Value;
				bool bExcludeProcessedChecks = checkBox_ExcludeChecksProcessedBefore.Checked;
				bool bExcludeCompanyInfo = checkBox_ExcludeCompanyInfo.Checked;
				string strOriginRoutingNumber = maskedTextBox_OriginRoutingNumber.Text;
				string strOriginName = textBox_OriginName.Text;
				string strImmediateOrigin = textBox_ImmediateOrigin.Text;
				string strCompanyIdentification = textBox_CompanyIdentification.Text;
				string strCompanyEntryDescription = textBox_CompanyEntryDescription.Text;
				string strDestinationRoutingNumber = maskedTextBox_DestinationRoutingNumber.Text;
				string strDestinationName = textBox_DestinationName.Text;
				// The file ID modifier and the account type are read through helpers that clamp
				// out-of-range selections instead of indexing directly.
				string strFileIdModifier = GetSelectedFileIdModifier();
				string strFilePath = textBox_FilePath.Text;
				string strCompanyAccountType = GetSelectedAccountTypeCode();
				string strCompanyAccountNumber = textBox_CompanyBankAccountNumber.Text;
				string strCompanyRoutingNumber = maskedTextBox_CompanyRoutingNumber.Text;

				DataSet1.CompanyDirectDepositInformationDataTable dtDirectDep = m_dsCompany.CompanyDirectDepositInformation;
				System.Data.DataColumn pColumnID = dtDirectDep.IDColumn;
				System.Data.DataColumn pColumnBeginPayDate = dtDirectDep.BeginPayDateColumn;
				System.Data.DataColumn pColumnEndPayDate = dtDirectDep.EndPayDateColumn;
				System.Data.DataColumn pColumnExcludeProcessedChecks = dtDirectDep.ExcludeProcessedChecksColumn;
				System.Data.DataColumn pColumnExcludeCompanyInfo = dtDirectDep.ExcludeCompanyInformationColumn;
				System.Data.DataColumn pColumnOriginRoutingNumber = dtDirectDep.OriginRoutingNumberColumn;
				System.Data.DataColumn pColumnOriginName = dtDirectDep.OriginNameColumn;
				System.Data.DataColumn pColumnCompanyIdAssignedByBank = dtDirectDep.CompanyIdAssignedByBankColumn;
				System.Data.DataColumn pColumnExtraText1 = dtDirectDep.ExtraText1Column;
				System.Data.DataColumn pColumnExtraText2 = dtDirectDep.ExtraText2Column;
				System.Data.DataColumn pColumnDestinationRoutingNumber = dtDirectDep.DestinationRoutingNumberColumn;
				System.Data.DataColumn pColumnDestinationName = dtDirectDep.DestinationNameColumn;
				System.Data.DataColumn pColumnFileCreationDate = dtDirectDep.FileCreationDateColumn;
				System.Data.DataColumn pColumnFileIdModifier = dtDirectDep.FileIdModifierColumn;
				System.Data.DataColumn pColumnFilePath = dtDirectDep.FilePathColumn;
				System.Data.DataColumn pColumnExtraText3 = dtDirectDep.ExtraText3Column;
				System.Data.DataColumn pColumnExtraText4 = dtDirectDep.ExtraText4Column;

				// save company routing number
				DataSet1.MyMasterDataTable dtMyMaster = m_dsCompany.MyMaster;
				System.Data.DataColumn pColumnCompanyRoutingNumber = dtMyMaster.ExtraText1Column;
				dtMyMaster.Rows[0][pColumnCompanyRoutingNumber] = strCompanyRoutingNumber;

				// The emptiness test is repeated here, so settings that were absent at Load are
				// inserted as a fresh row rather than written into a missing row 0.
				if( IsDirectDepInfoEmpty() ) {
					System.Data.DataRow pRow = dtDirectDep.NewRow();

					// The ID is fixed at 1 because the table holds a single settings row.
					pRow[pColumnID] = 1;
					pRow[pColumnBeginPayDate] = dtBeginDate.ToString("MM/dd/yyyy");
					pRow[pColumnEndPayDate] = dtEndDate.ToString("MM/dd/yyyy");
					pRow[pColumnExcludeProcessedChecks] = bExcludeProcessedChecks;
					pRow[pColumnExcludeCompanyInfo] = bExcludeCompanyInfo;
					pRow[pColumnOriginRoutingNumber] = strOriginRoutingNumber;
					pRow[pColumnOriginName] = strOriginName;
					pRow[pColumnCompanyIdAssignedByBank] = strImmediateOrigin;
					pRow[pColumnExtraText1] = strCompanyIdentification;
					pRow[pColumnExtraText2] = strCompanyEntryDescription;
					pRow[pColumnDestinationRoutingNumber] = strDestinationRoutingNumber;
					pRow[pColumnDestinationName] = strDestinationName;
					pRow[pColumnFileCreationDate] = dtFileCreationDate.ToString("MM/dd/yyyy");
					pRow[pColumnFileIdModifier] = strFileIdModifier;
					pRow[pColumnFilePath] = strFilePath;
					pRow[pColumnExtraText3] = strCompanyAccountType;
					pRow[pColumnExtraText4] = strCompanyAccountNumber;

					dtDirectDep.Rows.Add( pRow );
				}
				else {
					dtDirectDep.Rows[0][pColumnBeginPayDate] = dtBeginDate.ToString("MM/dd/yyyy");
					dtDirectDep.Rows[0][pColumnEndPayDate] = dtEndDate.ToString("MM/dd/yyyy");
					dtDirectDep.Rows[0][pColumnExcludeProcessedChecks] = bExcludeProcessedChecks;
					dtDirectDep.Rows[0][pColumnExcludeCompanyInfo] = bExcludeCompanyInfo;

					dtDirectDep.Rows[0][pColumnOriginRoutingNumber] = strOriginRoutingNumber;
					dtDirectDep.Rows[0][pColumnOriginName] = strOriginName;
					dtDirectDep.Rows[0][pColumnCompanyIdAssignedByBank] = strImmediateOrigin;
					dtDirectDep.Rows[0][pColumnExtraText1] = strCompanyIdentification;
					dtDirectDep.Rows[0][pColumnExtraText2] = strCompanyEntryDescription;
					dtDirectDep.Rows[0][pColumnDestinationRoutingNumber] = strDestinationRoutingNumber;
					dtDirectDep.Rows[0][pColumnDestinationName] = strDestinationName;
					dtDirectDep.Rows[0][pColumnFileCreationDate] = dtFileCreationDate.ToString("MM/dd/yyyy");
					dtDirectDep.Rows[0][pColumnFileIdModifier] = strFileIdModifier;
					dtDirectDep.Rows[0][pColumnFilePath] = strFilePath;
					dtDirectDep.Rows[0][pColumnExtraText3] = strCompanyAccountType;
					dtDirectDep.Rows[0][pColumnExtraText4] = strCompanyAccountNumber;
				}
			}
			// Setting DialogResult on a modal form starts the close, which raises Closing. When
			// validation failed, DialogResult stays None and the error icons stay on screen.
			if( m_bIsValid ) {
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// An out-of-range index, such as -1 when nothing is selected, falls back to the first
		/// element.
		/// </summary>
		private string GetSelectedFileIdModifier() {
			int nSelectedIndex = flatComboBox_FileIdModifier.SelectedIndex;
			if( 0 <= nSelectedIndex && nSelectedIndex < this.arrFileIdModifiers.Length ) {
				return arrFileIdModifiers[ nSelectedIndex ];
			}
			return arrFileIdModifiers[0]; // "A"
		}

		/// <summary>
		/// Checks only the direct children of the given container, and only those whose exact type
		/// is one of the three text-box classes, so subclasses are skipped. An empty value is
		/// invalid. The origin and destination routing numbers must also pass
		/// IsThisValidRoutingNumber. The result is left in m_bIsValid, which both OK and Closing
		/// read.
		/// </summary>
		private void TestControlsValidity( System.Windows.Forms.Control cntrlContainer ) {
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0

			// When the dialog is already being cancelled, the check is skipped and m_bIsValid
			// keeps its previous value.
			if( DialogResult.Cancel == this.DialogResult ) {
				return;
			}

			bool bError = false;
			foreach( Control pControl in cntrlContainer.Controls ) {
				bool bInvalidValue = false;
				if( pControl.Visible ) {
					Type pType = pControl.GetType();

					if(
						typeof( System.Windows.Forms.TextBox ) == pType ||
						typeof( AMS.TextBox.NumericTextBox ) == pType ||
						typeof( AMS.TextBox.MaskedTextBox ) == pType
					) {
						string strError = "";
						if( "" == pControl.Text ) {
							bInvalidValue = true;
						}

						if( pControl.Name == maskedTextBox_OriginRoutingNumber.Name || pControl.Name == maskedTextBox_DestinationRoutingNumber.Name ) {
							if( !MyUtilities.IsThisValidRoutingNumber( pControl.Text ) ) {
								bInvalidValue = true;
							}
						}

						// The company routing number is optional. An empty value clears the flag
						// set by the empty check above, while a value that is present must still
						// be a valid routing number.
						if( pControl.Name == maskedTextBox_CompanyRoutingNumber.Name ) {
							if( "" != pControl.Text ) {
								if( !MyUtilities.IsThisValidRoutingNumber( pControl.Text ) ) {
									bInvalidValue = true;
								}
							}
							else {
								bInvalidValue = false;
							}
						}

						if( bInvalidValue ) {
							for( int i=0; i < m_arrControlsErrors.Length; i++ ) {
								if( m_arrControlsErrors[i].m_strControlName == pControl.Name ) {
									strError = m_arrControlsErrors[i].m_strControlError;
									break;
								}
							}
							if( "" == strError ) { // in case there's no error, validation is not taking place
								bInvalidValue = false;
							}
						}

						// Passing an empty string clears any earlier icon, so a field the user has
						// corrected loses its error on the next OK.
						errorProvider1.SetError( pControl, strError );
						if( bInvalidValue ) {
							bError = true;
						}
					}
				} // end if-visible
			} // end foreach-control

			// A single failing control makes the whole group invalid.
			if( bError ) {
				m_bIsValid = false;
				return;
			}

			m_bIsValid = true;
		}

		/// <summary>
		/// A modal dialog closed from the title-bar close box also reports DialogResult Cancel, so
		/// it closes without validation, just like the Cancel button.
		/// </summary>
		private void DirectDeposit_Setup_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			if( DialogResult.Cancel == this.DialogResult ) {
				return;
			}

			// button_Ok_Click sets DialogResult OK once the checks pass; cancelling here keeps the
			// form open when TestControlsValidity found an error.
			if( !m_bIsValid ) {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Returns the live control value rather than the stored row, so the caller reads it after
		/// the dialog returns.
		/// </summary>
		public string FilePath {
			get {
				return textBox_FilePath.Text;
			}
		}

		public DateTime BeginDate {
			get {
				return dateTimePicker_BeginDate.Value;
			}
		}

		public DateTime EndDate {
			get {
				return dateTimePicker_EndDate.Value;
			}
		}

		/// <summary>
		/// Reflects the checkbox state, whether or not the settings were saved.
		/// </summary>
		public bool ExcludeProcessedChecks {
			get {
				return checkBox_ExcludeChecksProcessedBefore.Checked;
			}
		}

		/// <summary>
		/// The path box is disabled, so this dialog is the only way to change the path. A cancelled
		/// save dialog leaves the path as it was.
		/// </summary>
		private void button_Browse_Click(object sender, System.EventArgs e) {
			if( DialogResult.OK == saveFileDialog1.ShowDialog() ) {
				textBox_FilePath.Text = saveFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Names are added in the order of DirectDepositClient.arrBankAccountTypes, so combo index
		/// i maps to element i. That is how the code lookups below find their entry.
		/// </summary>
		private void FillAccountTypeCombo() {
			for( int i=0; i < DirectDepositClient.arrBankAccountTypes.Length; i++ ) {
				flatComboBox_CompanyBankAccountType.Items.Add( DirectDepositClient.arrBankAccountTypes[i].m_strName );
			}
		}

		/// <summary>
		/// Clamps the selection into the array's range. For example, an index of -1 with nothing
		/// selected becomes 0, and that entry's m_strCode is returned.
		/// </summary>
		private string GetSelectedAccountTypeCode() {
			string strAccountTypeCode = "";
			int nAccountTypeIndex = flatComboBox_CompanyBankAccountType.SelectedIndex;
			nAccountTypeIndex = Math.Max( 0, nAccountTypeIndex );
			nAccountTypeIndex = Math.Min( DirectDepositClient.arrBankAccountTypes.Length - 1, nAccountTypeIndex );
			strAccountTypeCode = DirectDepositClient.arrBankAccountTypes[nAccountTypeIndex].m_strCode;
			return strAccountTypeCode;
		}

		/// <summary>
		/// Finds the array index of the stored code. An unknown or empty code leaves the index at
		/// 0. The index is then limited to the combo's item count, and no selection is made when
		/// the combo is empty.
		/// </summary>
		private void SelectThisAccountType( string strAccountTypeCode ) {
			int nAccountTypeIndex = 0;
			for( int i=0; i < DirectDepositClient.arrBankAccountTypes.Length; i++ ) {
				if( strAccountTypeCode == DirectDepositClient.arrBankAccountTypes[i].m_strCode ) {
					nAccountTypeIndex = i;
					break;
				}
			}
			nAccountTypeIndex = Math.Max( 0, nAccountTypeIndex );
			nAccountTypeIndex = Math.Min( flatComboBox_CompanyBankAccountType.Items.Count - 1, nAccountTypeIndex );
			if( 0 < flatComboBox_CompanyBankAccountType.Items.Count ) {
				flatComboBox_CompanyBankAccountType.SelectedIndex = nAccountTypeIndex;
			}
		}
	}
}
