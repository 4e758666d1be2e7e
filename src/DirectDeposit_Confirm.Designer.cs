namespace PayrollMate
{
	public partial class DirectDeposit_Confirm
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label_Message;
		private System.Windows.Forms.ListView listView_Checks;
		private System.Windows.Forms.ColumnHeader columnHeader_PayDate;
		private System.Windows.Forms.ColumnHeader columnHeader_CheckNumber;
		private System.Windows.Forms.ColumnHeader columnHeader_Employee;
		private System.Windows.Forms.ColumnHeader columnHeader_RoutingNumber;
		private System.Windows.Forms.ColumnHeader columnHeader_AccountNumber;
		private System.Windows.Forms.ColumnHeader columnHeader_AccountType;
		private System.Windows.Forms.ColumnHeader columnHeader_NetPay;
		private System.Windows.Forms.ColumnHeader columnHeader_ProcessedBefore;
		private System.Windows.Forms.Label label_Summary;
		private System.Windows.Forms.Button button_Generate;
		private System.Windows.Forms.Button button_Cancel;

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
			this.label_Message = new System.Windows.Forms.Label();
			this.listView_Checks = new System.Windows.Forms.ListView();
			this.columnHeader_PayDate = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_CheckNumber = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Employee = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_RoutingNumber = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_AccountNumber = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_AccountType = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_NetPay = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ProcessedBefore = new System.Windows.Forms.ColumnHeader();
			this.label_Summary = new System.Windows.Forms.Label();
			this.button_Generate = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Message
			// 
			this.label_Message.Location = new System.Drawing.Point(8, 8);
			this.label_Message.Name = "label_Message";
			this.label_Message.Size = new System.Drawing.Size(680, 32);
			this.label_Message.TabIndex = 0;
			this.label_Message.Text = "The following checks will be included in the Direct Deposit file. Click \"Generate File\" to create the file.";
			// 
			// listView_Checks
			// 
			this.listView_Checks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader_PayDate,
				this.columnHeader_CheckNumber,
				this.columnHeader_Employee,
				this.columnHeader_RoutingNumber,
				this.columnHeader_AccountNumber,
				this.columnHeader_AccountType,
				this.columnHeader_NetPay,
				this.columnHeader_ProcessedBefore});
			this.listView_Checks.FullRowSelect = true;
			this.listView_Checks.Location = new System.Drawing.Point(8, 44);
			this.listView_Checks.Name = "listView_Checks";
			this.listView_Checks.Size = new System.Drawing.Size(680, 280);
			this.listView_Checks.TabIndex = 1;
			this.listView_Checks.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader_PayDate
			// 
			this.columnHeader_PayDate.Text = "Pay Date";
			this.columnHeader_PayDate.Width = 75;
			// 
			// columnHeader_CheckNumber
			// 
			this.columnHeader_CheckNumber.Text = "Check No.";
			this.columnHeader_CheckNumber.Width = 65;
			// 
			// columnHeader_Employee
			// 
			this.columnHeader_Employee.Text = "Employee";
			this.columnHeader_Employee.Width = 140;
			// 
			// columnHeader_RoutingNumber
			// 
			this.columnHeader_RoutingNumber.Text = "Routing Number";
			this.columnHeader_RoutingNumber.Width = 90;
			// 
			// columnHeader_AccountNumber
			// 
			this.columnHeader_AccountNumber.Text = "Account Number";
			this.columnHeader_AccountNumber.Width = 110;
			// 
			// columnHeader_AccountType
			// 
			this.columnHeader_AccountType.Text = "Type";
			this.columnHeader_AccountType.Width = 60;
			// 
			// columnHeader_NetPay
			// 
			this.columnHeader_NetPay.Text = "Net Pay";
			this.columnHeader_NetPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader_NetPay.Width = 70;
			// 
			// columnHeader_ProcessedBefore
			// 
			this.columnHeader_ProcessedBefore.Text = "Processed Before";
			this.columnHeader_ProcessedBefore.Width = 60;
			// 
			// label_Summary
			// 
			this.label_Summary.Location = new System.Drawing.Point(8, 332);
			this.label_Summary.Name = "label_Summary";
			this.label_Summary.Size = new System.Drawing.Size(440, 20);
			this.label_Summary.TabIndex = 2;
			// 
			// button_Generate
			// 
			this.button_Generate.Location = new System.Drawing.Point(512, 332);
			this.button_Generate.Name = "button_Generate";
			this.button_Generate.Size = new System.Drawing.Size(88, 24);
			this.button_Generate.TabIndex = 3;
			this.button_Generate.Text = "&Generate File";
			this.button_Generate.Click += new System.EventHandler(this.button_Generate_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(608, 332);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(80, 24);
			this.button_Cancel.TabIndex = 4;
			this.button_Cancel.Text = "Cancel";
			// 
			// DirectDeposit_Confirm
			// 
			this.AcceptButton = this.button_Generate;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(696, 364);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Generate);
			this.Controls.Add(this.label_Summary);
			this.Controls.Add(this.listView_Checks);
			this.Controls.Add(this.label_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DirectDeposit_Confirm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Direct Deposit - Confirm Checks";
			this.ResumeLayout(false);

		}
	}
}
