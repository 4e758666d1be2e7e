/*
 * A modal options dialog collects the settings for exporting payroll checks to a QIF file: a pay
 * date range, a set of employees who have checks in that range, and a Quicken category name. The
 * constructor keeps the company, employee and check data sets and the caller's options object. On
 * Load the dates are read from that object, the pickers are formatted and bounded, and both
 * employee lists are filled. Closing either date picker's calendar, or leaving a picker, rebuilds
 * the checked list for the new range. OK runs a chain of checks, writes the choices back into the
 * same options object and sets DialogResult.OK, while the Closing handler holds the dialog open
 * whenever m_bIsValid is false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PmHelper;

namespace PayrollMate
{
    /// <summary>
    /// Summary description for Reports_ExportPayrollToQIF_Report_Options.
    /// </summary>
    public class Reports_ExportPayrollToQIF_Report_Options : System.Windows.Forms.Form
	{
		#region Messages Constants
		private const string strMyDefaultExceptionMessage = "Internal Error";
		/// <summary>
		/// Shown by OK when the checked list has no rows, meaning no employee matched the chosen
		/// date range.
		/// </summary>
		private const string strNoChecksInSpecifiedPeriodWarningMessage = "There are no payroll checks issued in the specified period.";
		private const string strNoChecksInSpecifiedPeriodWarningCaption = "Attention";
		private const string strNoEmployeesSelectedWarningMessage = "Please select at least one employee.";
		private const string strNoEmployeesSelectedWarningCaption = "Attention";
		private const string strEmptyCategoryWarningMessage = "Quicken Category is empty, are you sure you want to continue?" ;
		private const string strEmptyCategoryWarningCaption = "Attention";
		private const string strAdjustmentValueError = "Value can't be empty!";
		#endregion

		#region Class Data Members
		private DataSet_Forms m_dsForms;

		private int m_nCurrentYear;
		private int m_nCurrentQuarter;

		/// <summary>
		/// Gate read by the Closing handler. Each step of button_Ok_Click updates it, so a failed
		/// check leaves it false and the close is cancelled.
		/// </summary>
		private bool m_bIsValid = true;

		/// <summary>
		/// The caller's options object. FillFields reads its dates on Load, button_Ok_Click writes
		/// the results into it, and the reportOptions property hands back this same object.
		/// </summary>
		private Reports_ExportPayrollToQIF_Report.ReportOptions m_reportOptions;
		private DataSet1 m_dsCompany;
		private DataSet2 m_dsEmployees;
		private DataSet3 m_dsChecks;

		private DateTime m_dtPreviousBeginDate;
		private DateTime m_dtPreviousEndDate;

        private ChecksForm m_frmChecks = null;

		#endregion

		#region Controls Data Members

		#region Controls
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label labelEmployee;
		private TD.SandBar.FlatComboBox flatComboBox_Employees;
		private System.Windows.Forms.CheckBox checkBox_GenerateReportForAllEmployees;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_BeginDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button_SelectNone;
		private System.Windows.Forms.Button button_SelectAll;
		internal System.Windows.Forms.CheckedListBox checkedListBox_SelectedEmployees;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox_Category;
		private System.Windows.Forms.Button button_Default_Category;
		#endregion
		#endregion

		/// <summary>
		/// Maps a control name to the error text that TestControlsValidity shows when that control
		/// is empty. The parameterized constructor sets it to an empty array, so no name ever
		/// matches.
		/// </summary>
		private ControlError[] m_arrControlsErrors;

		private System.ComponentModel.Container components = null;

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Reports_ExportPayrollToQIF_Report_Options()
		{
			// Builds the controls only. The data sets, the options object and the error table all
			// stay null.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="dsCompany">Associated company table</param>
		public Reports_ExportPayrollToQIF_Report_Options( DataSet1 dsCompany
															, DataSet2 dsEmployees
															, DataSet3 dsChecks
															, Reports_ExportPayrollToQIF_Report.ReportOptions reportOptions)
		{
			InitializeComponent();

			this.m_arrControlsErrors = new ControlError[]{};

			this.m_reportOptions = reportOptions;
			this.m_dsCompany  = dsCompany;
			this.m_dsEmployees = dsEmployees;
			this.m_dsChecks    = dsChecks;
		}
		#endregion
		
		#region Class method overrides
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
		{
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.checkBox_GenerateReportForAllEmployees = new System.Windows.Forms.CheckBox();
			this.labelEmployee = new System.Windows.Forms.Label();
			this.flatComboBox_Employees = new TD.SandBar.FlatComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dateTimePicker_BeginDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button_SelectNone = new System.Windows.Forms.Button();
			this.button_SelectAll = new System.Windows.Forms.Button();
			this.checkedListBox_SelectedEmployees = new System.Windows.Forms.CheckedListBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textBox_Category = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.button_Default_Category = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Ok
			// 
			this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.None; // Mono raises Closing before Click; button_Ok_Click sets it once the checks pass
			this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Ok.Location = new System.Drawing.Point(8, 464);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(96, 23);
			this.button_Ok.TabIndex = 8;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Cancel.Location = new System.Drawing.Point(112, 464);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(96, 23);
			this.button_Cancel.TabIndex = 9;
			this.button_Cancel.Text = "Cancel";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// checkBox_GenerateReportForAllEmployees
			// 
			this.checkBox_GenerateReportForAllEmployees.Location = new System.Drawing.Point(344, 467);
			this.checkBox_GenerateReportForAllEmployees.Name = "checkBox_GenerateReportForAllEmployees";
			this.checkBox_GenerateReportForAllEmployees.Size = new System.Drawing.Size(56, 16);
			this.checkBox_GenerateReportForAllEmployees.TabIndex = 10;
			this.checkBox_GenerateReportForAllEmployees.Text = "Generate Report for All Employees";
			this.checkBox_GenerateReportForAllEmployees.Visible = false;
			this.checkBox_GenerateReportForAllEmployees.CheckedChanged += new System.EventHandler(this.checkBox_GenerateReportForAllEmployees_CheckedChanged);
			// 
			// labelEmployee
			// 
			this.labelEmployee.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labelEmployee.Location = new System.Drawing.Point(232, 467);
			this.labelEmployee.Name = "labelEmployee";
			this.labelEmployee.Size = new System.Drawing.Size(64, 16);
			this.labelEmployee.TabIndex = 12;
			this.labelEmployee.Text = "Employee:";
			this.labelEmployee.Visible = false;
			// 
			// flatComboBox_Employees
			// 
			this.flatComboBox_Employees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_Employees.DropDownWidth = 350;
			this.flatComboBox_Employees.Location = new System.Drawing.Point(400, 465);
			this.flatComboBox_Employees.MaxDropDownItems = 30;
			this.flatComboBox_Employees.Name = "flatComboBox_Employees";
			this.flatComboBox_Employees.Size = new System.Drawing.Size(40, 21);
			this.flatComboBox_Employees.Sorted = true;
			this.flatComboBox_Employees.TabIndex = 11;
			this.flatComboBox_Employees.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dateTimePicker_BeginDate);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.dateTimePicker_EndDate);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(456, 72);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Step 1: Select the pay date range of the checks to be included in the file";
			// 
			// dateTimePicker_BeginDate
			// 
            this.dateTimePicker_BeginDate.Location = new System.Drawing.Point(112, 22);
			this.dateTimePicker_BeginDate.Name = "dateTimePicker_BeginDate";
			this.dateTimePicker_BeginDate.Size = new System.Drawing.Size(192, 20);
			this.dateTimePicker_BeginDate.TabIndex = 5;
            this.dateTimePicker_BeginDate.CloseUp += new System.EventHandler(this.dateTimePicker_BeginDate_CloseUp);
            this.dateTimePicker_BeginDate.Leave += new System.EventHandler(this.dateTimePicker_BeginDate_Leave);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Begin Pay Date";
			// 
			// dateTimePicker_EndDate
			// 
			this.dateTimePicker_EndDate.Location = new System.Drawing.Point(112, 46);
			this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
			this.dateTimePicker_EndDate.Size = new System.Drawing.Size(192, 20);
			this.dateTimePicker_EndDate.TabIndex = 7;
            this.dateTimePicker_EndDate.CloseUp += new System.EventHandler(this.dateTimePicker_BeginDate_CloseUp);
            this.dateTimePicker_EndDate.Leave += new System.EventHandler(this.dateTimePicker_BeginDate_Leave);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "End Pay Date";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.button_SelectNone);
			this.groupBox2.Controls.Add(this.button_SelectAll);
			this.groupBox2.Controls.Add(this.checkedListBox_SelectedEmployees);
			this.groupBox2.Location = new System.Drawing.Point(8, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(456, 296);
			this.groupBox2.TabIndex = 14;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Step 2: Select the group of employees to be included in the file";
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(8, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(320, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "Employees who received Payroll Checks in the specified period:";
			// 
			// button_SelectNone
			// 
			this.button_SelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_SelectNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_SelectNone.Location = new System.Drawing.Point(352, 80);
			this.button_SelectNone.Name = "button_SelectNone";
			this.button_SelectNone.Size = new System.Drawing.Size(96, 23);
			this.button_SelectNone.TabIndex = 11;
			this.button_SelectNone.Text = "Select None";
			this.button_SelectNone.Click += new System.EventHandler(this.button_SelectNone_Click);
			// 
			// button_SelectAll
			// 
			this.button_SelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_SelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_SelectAll.Location = new System.Drawing.Point(352, 40);
			this.button_SelectAll.Name = "button_SelectAll";
			this.button_SelectAll.Size = new System.Drawing.Size(96, 23);
			this.button_SelectAll.TabIndex = 10;
			this.button_SelectAll.Text = "Select All";
			this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
			// 
			// checkedListBox_SelectedEmployees
			// 
			this.checkedListBox_SelectedEmployees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.checkedListBox_SelectedEmployees.CheckOnClick = true;
			this.checkedListBox_SelectedEmployees.Location = new System.Drawing.Point(8, 40);
			this.checkedListBox_SelectedEmployees.Name = "checkedListBox_SelectedEmployees";
			this.checkedListBox_SelectedEmployees.Size = new System.Drawing.Size(336, 242);
			this.checkedListBox_SelectedEmployees.Sorted = true;
			this.checkedListBox_SelectedEmployees.TabIndex = 9;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.button_Default_Category);
			this.groupBox3.Controls.Add(this.textBox_Category);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Location = new System.Drawing.Point(8, 392);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(456, 64);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Step 3: Fill in QIF specific information";
			// 
			// textBox_Category
			// 
			this.textBox_Category.Location = new System.Drawing.Point(128, 30);
			this.textBox_Category.MaxLength = 20;
			this.textBox_Category.Name = "textBox_Category";
			this.textBox_Category.Size = new System.Drawing.Size(200, 20);
			this.textBox_Category.TabIndex = 1;
			this.textBox_Category.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 16);
			this.label4.TabIndex = 0;
			this.label4.Text = "Quicken Category";
			// 
			// button_Default_Category
			// 
			this.button_Default_Category.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Default_Category.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Default_Category.Location = new System.Drawing.Point(352, 29);
			this.button_Default_Category.Name = "button_Default_Category";
			this.button_Default_Category.Size = new System.Drawing.Size(96, 23);
			this.button_Default_Category.TabIndex = 11;
			this.button_Default_Category.Text = "Default";
			this.button_Default_Category.Click += new System.EventHandler(this.button_Default_Category_Click);
			// 
			// Reports_ExportPayrollToQIF_Report_Options
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(474, 496);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelEmployee);
			this.Controls.Add(this.flatComboBox_Employees);
			this.Controls.Add(this.checkBox_GenerateReportForAllEmployees);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Reports_ExportPayrollToQIF_Report_Options";
			this.ShowInTaskbar = false;
			this.Text = "Export Options";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Reports_EmployeeEarningsTotal_Report_Options_Closing);
			this.Load += new System.EventHandler(this.Forms_941_FormAdjustments_Modify_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region Events
		#region Form Event Handlers
		private void Forms_941_FormAdjustments_Modify_Load(object sender, System.EventArgs e)
		{
			FillFields();
		}

		// fill selected employees checkedlistbox
		// check if that employee has received check in the specified date range
		private void FillSelectedEmployeesCheckedListBox()
		{
			// Clearing first lets the date handlers call this again without duplicating rows.
			// Every row is re-added unchecked, so changing the range drops all earlier ticks.
			this.checkedListBox_SelectedEmployees.Items.Clear();

			DataSet2.EmployeeBasicInformationDataTable tblEbi	= this.m_dsEmployees.EmployeeBasicInformation;

			DataColumn empIdCol		    = tblEbi.EmployeeIdColumn;
			DataColumn empFirstNameCol	= tblEbi.FirstNameColumn;
			DataColumn empLastNameCol	= tblEbi.LastNameColumn;

		    // Only EmployeeBasicInformation rows are scanned. Rows marked Deleted are skipped,
		    // because reading their fields would throw.
		    foreach(DataRow dr in tblEbi.Rows)
		    {
			    if(dr.RowState == DataRowState.Deleted)
				    continue;

                //check if that employee has received check in the specified date range
                if (Reports_CheckPrinting_Report.DoesEmployeeHaveChecksInSpecifiedDateRange(this.m_dsChecks, dr[empIdCol].ToString(), this.dateTimePicker_BeginDate.Value, this.dateTimePicker_EndDate.Value) == false)
                    continue;

			    MyComboBoxItem item = new MyComboBoxItem();

			    // The display text is the first name, a space, then the last name. The list is
			    // Sorted, so rows appear in sorted order, not table order.
			    item.strItemText = dr[empFirstNameCol].ToString() + " " + dr[empLastNameCol].ToString();
			    item.strItemId   = dr[empIdCol].ToString();

                this.checkedListBox_SelectedEmployees.Items.Add(item, CheckState.Unchecked);
            }
        }

		// Fill select employee combobox
		private void FillEmployeesComboBox()
		{
			DataSet2.EmployeeBasicInformationDataTable tblEbi	= this.m_dsEmployees.EmployeeBasicInformation;

			DataColumn empIdCol		    = tblEbi.EmployeeIdColumn;
			DataColumn empFirstNameCol	= tblEbi.FirstNameColumn;
			DataColumn empLastNameCol	= tblEbi.LastNameColumn;

		    // Unlike the checked list, this combo box is never cleared, and the only shown caller
		    // is FillFields, which runs once on Load.
		    foreach(DataRow dr in tblEbi.Rows)
		    {
			    if(dr.RowState == DataRowState.Deleted)
				    continue;

			    MyComboBoxItem item = new MyComboBoxItem();

			    item.strItemText = dr[empFirstNameCol].ToString() + " " + dr[empLastNameCol].ToString();
			    item.strItemId   = dr[empIdCol].ToString();

                this.flatComboBox_Employees.Items.Add(item);
		    }
		}

		// get selected item's id
		private string GetSelectedEmployeeId()
		{
            // Reads the item at SelectedIndex. FillFields sets that index to 0 whenever the combo
            // box has items.
            MyComboBoxItem tmpItem = (MyComboBoxItem) this.flatComboBox_Employees.Items[this.flatComboBox_Employees.SelectedIndex];
			return tmpItem.strItemId;
		}

		// fill controls with initial values
		private void FillFields()
		{
			// The begin and end dates must already be set in the options object passed in, because
			// they seed both pickers.
			this.dateTimePicker_BeginDate.Value	= this.m_reportOptions.dtBeginDate;
			this.dateTimePicker_EndDate.Value	= this.m_reportOptions.dtEndDate;

			// preserve previous selected dates (for result's report cancelling).
			this.m_dtPreviousBeginDate	= this.dateTimePicker_BeginDate.Value;
			this.m_dtPreviousEndDate	= this.dateTimePicker_EndDate.Value;

			this.SetReportDateBounds();

            // select first employee

			this.FillEmployeesComboBox();
            
            // Setting SelectedIndex to 0 on an empty combo box would throw, so selection happens
            // only when there is at least one employee.
            if(this.flatComboBox_Employees.Items.Count > 0)
            {
                this.flatComboBox_Employees.SelectedIndex = 0;
            }

			// fill employees checkedlistbox
			this.FillSelectedEmployeesCheckedListBox();
		}

		#region Date Bounds setting
		private void SetReportDateBounds()
		{
			// set formatting
			this.dateTimePicker_BeginDate.Format	= this.dateTimePicker_EndDate.Format = DateTimePickerFormat.Custom; 
			// Custom format: full weekday name, full month name, a two-digit day and a four-digit
			// year.
			this.dateTimePicker_BeginDate.CustomFormat	= this.dateTimePicker_EndDate.CustomFormat   = "dddd, MMMM dd, yyyy";

			// set min date
			this.dateTimePicker_BeginDate.MinDate	= MyUtilities.MyConvertToDateTime("1/1/2010");
			// Both pickers share the same bounds, so each date can only be chosen between the
			// MinDate and MaxDate parsed here.
			this.dateTimePicker_EndDate.MinDate		= MyUtilities.MyConvertToDateTime("1/1/2010");

			// set max date
			this.dateTimePicker_BeginDate.MaxDate	= MyUtilities.MyConvertToDateTime("12/31/2012");
			this.dateTimePicker_EndDate.MaxDate		= MyUtilities.MyConvertToDateTime("12/31/2012");
		}
		#endregion


		#region Employees List Handling
		private bool IsEmployeesListEmpty()
		{
            // True when no employee passed the check-range filter in
            // FillSelectedEmployeesCheckedListBox.
            if (this.checkedListBox_SelectedEmployees.Items.Count < 1)
            {
                return true;
            }

			return false;
		}
		private void EmployeesListEmptyHandler()
		{
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			MessageBox.Show(strNoChecksInSpecifiedPeriodWarningMessage, strNoChecksInSpecifiedPeriodWarningCaption, buttons, MessageBoxIcon.Warning);			
		}


		private bool ThereAreNoEmployeesSelected()
		{
			bool bNoEmployeeSelected = true;

			// Stops at the first checked row. An empty list therefore counts as none selected.
			for(int i = 0; i < this.checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				if(CheckState.Checked == this.checkedListBox_SelectedEmployees.GetItemCheckState(i))
				{
					bNoEmployeeSelected = false;
					break;
				}
			}

			return bNoEmployeeSelected;
		}

		private void ThereAreNoEmployeesSelectedHandler()
		{
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			MessageBox.Show(strNoEmployeesSelectedWarningMessage, strNoEmployeesSelectedWarningCaption, buttons, MessageBoxIcon.Warning);			
		}

		#endregion 

		/// <summary>
		/// Steps run in order: control validity, a non-empty list, at least one ticked employee,
		/// then an empty-category prompt. Any failure returns early with m_bIsValid false. The OK
		/// button's DialogResult is None, so the form closes only when the last line sets
		/// DialogResult.OK.
		/// </summary>
		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			// check controls validity
			this.m_bIsValid = TestControlsValidity();
			if(false == this.m_bIsValid)
				return;

			// test if selected employee list is empty
			if(this.IsEmployeesListEmpty())
			{
				// inform the user and stay on this dialog
				this.EmployeesListEmptyHandler();
				this.m_bIsValid = false;
				return;
			}
			else
			{
				this.m_bIsValid = true;
			}


			// if no employee was selected in checkedlistbox, inform the user and stay on this dialog
			if(this.ThereAreNoEmployeesSelected())
			{
				this.ThereAreNoEmployeesSelectedHandler();
				this.m_bIsValid = false;
				return;
			}
			else
			{
				this.m_bIsValid = true;
			}


			// An empty category asks Yes/No. Yes continues, and the empty string is stored as the
			// category name.
			if(this.textBox_Category.Text == "")
			{
				if(this.EmptyCategoryHandler() == false)
				{
					this.m_bIsValid = false;
					return;
				}
				else
					this.m_bIsValid = true;
			}
			else
				this.m_bIsValid = true;




			this.m_reportOptions.dtBeginDate = this.dateTimePicker_BeginDate.Value;
			this.m_reportOptions.dtEndDate = this.dateTimePicker_EndDate.Value;
			// The checkbox is created hidden and unchecked, so within this form the flag stays
			// false and the combo box's selected employee id is copied.
			this.m_reportOptions.bGenerateReportForAllEmployees = this.checkBox_GenerateReportForAllEmployees.Checked;
			if(this.m_reportOptions.bGenerateReportForAllEmployees == false)
			{
				this.m_reportOptions.strEmployeeId = this.GetSelectedEmployeeId();
			}


			// get selected employees's ids
			for(int i = 0; i < this.checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				if(CheckState.Checked == this.checkedListBox_SelectedEmployees.GetItemCheckState(i))
				{
					MyComboBoxItem item = (MyComboBoxItem) this.checkedListBox_SelectedEmployees.Items[i];
					// Ticked items are appended in the list's sorted order. The options object's
					// arrSelectedEmployees must already exist.
					this.m_reportOptions.arrSelectedEmployees.Add(item);
				}
			}
			this.m_reportOptions.strQuickenCategoryName = this.textBox_Category.Text;
			// Setting DialogResult on a modal form starts the close. By now m_bIsValid is true, so
			// the Closing handler lets it through.
			this.DialogResult = DialogResult.OK;
		}

		private bool TestControlsValidity()
		{
			// The error icon appears without blinking.
			this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // BlinkRate 0 crashes Mono's error provider
			
			// A dialog already marked Cancel skips all checks and counts as valid.
			if(DialogResult.Cancel == this.DialogResult)
			{
				return true;
			}

			// The result depends only on the last text-type control examined. An empty control
			// that has a registered message sets bResult true. Any control whose message comes out
			// empty resets it to false.
			bool		bResult = false;

			// Only the form's direct children are scanned. textBox_Category sits inside groupBox3,
			// so it is not checked here; button_Ok_Click handles an empty category separately.
			foreach(Control myControl in this.Controls)
			{
				if(false == myControl.Visible)
					continue;

				Type		tmpType = myControl.GetType();

				// Exact type comparison: only plain TextBox, NumericTextBox and MaskedTextBox
				// instances are checked, not types derived from them.
				if(typeof(TextBox) != tmpType	&& typeof(AMS.TextBox.NumericTextBox)	!= tmpType 
				&& typeof(AMS.TextBox.MaskedTextBox) != tmpType	)
					continue;

				// error message
				string strErrorMessage = "";

				if("" == myControl.Text)
				{
					bResult = true;
                for(int i = 0; i < this.m_arrControlsErrors.Length; i++)
                {
						if(this.m_arrControlsErrors[i].m_strControlName == myControl.Name)
						{
							strErrorMessage = this.m_arrControlsErrors[i].m_strControlError;
							break;
						}
				}
				}

				// Passing an empty message clears any icon left from an earlier attempt.
				this.errorProvider1.SetError(myControl, strErrorMessage);

				if("" == strErrorMessage)
				{
					bResult = false;
				}
			}

			if(bResult)
			{
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// OK closes the form once button_Ok_Click sets DialogResult.OK. This handler cancels a
		/// close while m_bIsValid is false, which keeps the dialog open after a failed check.
		/// Cancel always closes.
		/// </summary>
		private void Reports_EmployeeEarningsTotal_Report_Options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(DialogResult.Cancel == this.DialogResult)
			{
				return;
			}

            if(false == this.m_bIsValid)
            {
                e.Cancel = true;
            }
        }

		private void checkBox_GenerateReportForAllEmployees_CheckedChanged(object sender, System.EventArgs e)
		{
			// When the checkbox is ticked the single-employee combo box is disabled; unticking it
			// enables the box again.
			if(this.checkBox_GenerateReportForAllEmployees.Checked)
			{
				this.flatComboBox_Employees.Enabled = false;
			}
			else
			{
				this.flatComboBox_Employees.Enabled = true;
			}

		}

		private void button_SelectAll_Click(object sender, System.EventArgs e)
		{
			// Ticks every row currently in the list. A later date change rebuilds the list and
			// clears these ticks.
			for(int i = 0; i < this.checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				this.checkedListBox_SelectedEmployees.SetItemCheckState(i, CheckState.Checked);
			}

		}

		private void button_SelectNone_Click(object sender, System.EventArgs e)
		{
			for(int i = 0; i < this.checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				this.checkedListBox_SelectedEmployees.SetItemCheckState(i, CheckState.Unchecked);
			}

		}

		/// <summary>
		/// Wired to both pickers' CloseUp events. Rebuilding the list here means it always matches
		/// the current begin and end dates.
		/// </summary>
		private void dateTimePicker_BeginDate_CloseUp(object sender, System.EventArgs e)
		{
            this.FillSelectedEmployeesCheckedListBox();
		}

		/// <summary>
		/// Wired to both pickers' Leave events, so a date typed in by keyboard also refreshes the
		/// list when focus moves away.
		/// </summary>
		private void dateTimePicker_BeginDate_Leave(object sender, System.EventArgs e)
		{
            this.FillSelectedEmployeesCheckedListBox();
        }

		private void button_Default_Category_Click(object sender, System.EventArgs e)
		{
			// Fills in a fixed category name, which fits within the text box's 20-character
			// MaxLength.
			this.textBox_Category.Text = "Wages";
		}

		private bool EmptyCategoryHandler()
			{
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			// Returns true only when the user answers Yes; No keeps the dialog open through
			// button_Ok_Click.
			if(DialogResult.Yes == MessageBox.Show(strEmptyCategoryWarningMessage, strEmptyCategoryWarningCaption, buttons, MessageBoxIcon.Warning))
				return true;
			else
				return false;
		}

		#endregion
		#endregion

		#region Properties
		public Reports_ExportPayrollToQIF_Report.ReportOptions reportOptions
		{
			get
			{
				// Returns the same object given to the constructor, so after OK it holds the
				// dates, selected employees and category chosen here.
				return this.m_reportOptions;
			}
		}
		#endregion
	}
}
