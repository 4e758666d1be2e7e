/*
 * Collects the options for printing payroll checks and writes them into the ReportOptions passed
 * to the constructor: a pay-date range, the employees to print for, a sort order, reverse order,
 * and whether leave hours go on stubs. On load, FillFields copies the incoming dates and
 * leave-hours flag into the controls and fills both employee lists. The checked list is rebuilt
 * whenever a date picker closes its drop-down or loses focus. OK runs its checks in order and sets
 * m_bIsValid, which the Closing handler reads to keep the dialog open after a failed check.
 */
#region Using directives
using System;
using System.Data;
using System.Windows.Forms;
using AMS.TextBox;
#endregion
namespace PayrollMate
{
	/// <summary>
	/// Summary description for Reports_CheckPrinting_Report_Options.
	/// </summary>
	public class Reports_CheckPrinting_Report_Options : System.Windows.Forms.Form
	{
		#region Class MyConstants Members
		
		private const string strMyDefaultExceptionMessage = "Internal Error";
		
		private const string strNoChecksInSpecifiedPeriodWarningMessage = "There are no payroll checks issued in the specified period.";
		
		private const string strNoChecksInSpecifiedPeriodWarningCaption = "Attention";
		
		private const string strNoEmployeesSelectedWarningMessage = "Please select at least one employee.";
		
		private const string strNoEmployeesSelectedWarningCaption = "Attention";
		
		private const string strAdjustmentValueError = "Value can't be empty!";
		#endregion

		#region Class Members

		private DataSet_Forms m_dsForms;

		private int m_nCurrentYear;

		private int m_nCurrentQuarter;

		/// <summary>
		/// Shared with the caller: OK writes the chosen options into it, and the reportOptions
		/// property hands it back.
		/// </summary>
		private Reports_CheckPrinting_Report.ReportOptions m_reportOptions;
		/// <summary>
		/// Source of the employee rows shown in both lists; each row is matched to its checks by
		/// EmployeeId.
		/// </summary>
		DataSet2 m_dsEmployees;
		DataSet3 m_dsChecks;

		private System.DateTime m_dtPreviousBeginDate;
		private System.DateTime m_dtPreviousEndDate;

		/// <summary>
		/// Starts true, so a close that no failed OK preceded is allowed; button_Ok_Click clears it
		/// on each failed check, and the Closing handler then cancels the close.
		/// </summary>
		private bool m_bIsValid = true;

		/// <summary>
		/// Pairs of control name and message that TestControlsValidity looks up when a text box is
		/// empty; the data constructor starts it empty.
		/// </summary>
		private ControlError[] m_arrControlsErrors;

		/// <summary>
		/// Optional; when set through ChecksScreen, OK asks it to print before the dialog closes.
		/// </summary>
		private ChecksForm m_frmChecks = null;
		#endregion
		#region Visual Components
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
		private System.Windows.Forms.DateTimePicker dateTimePicker_BeginDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelEmployee;
		private TD.SandBar.FlatComboBox flatComboBox_Employees;
		private System.Windows.Forms.CheckBox checkBox_GenerateReportForAllEmployees;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button_SelectAll;
		private System.Windows.Forms.Button button_SelectNone;
		internal System.Windows.Forms.CheckedListBox checkedListBox_SelectedEmployees;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton_CheckNumber;
		private System.Windows.Forms.RadioButton radioButton_EmployeeLastName;
		private System.Windows.Forms.RadioButton radioButton_EmployeeFirstName;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBox_ReverseOrder;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox checkBox_PrintLeaveHours;
		#endregion
		private System.ComponentModel.Container components = null;

		public Reports_CheckPrinting_Report_Options()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only stores references; nothing is read until the Load event calls FillFields.
		/// </summary>
		public Reports_CheckPrinting_Report_Options(
			DataSet2 dsEmployees,
			DataSet3 dsChecks,
			Reports_CheckPrinting_Report.ReportOptions reportOptions)
		{
			InitializeComponent();

			m_arrControlsErrors = new ControlError[0];
			m_reportOptions = reportOptions;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.dateTimePicker_BeginDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox_GenerateReportForAllEmployees = new System.Windows.Forms.CheckBox();
			this.labelEmployee = new System.Windows.Forms.Label();
			this.flatComboBox_Employees = new TD.SandBar.FlatComboBox();
			this.checkedListBox_SelectedEmployees = new System.Windows.Forms.CheckedListBox();
			this.button_SelectAll = new System.Windows.Forms.Button();
			this.button_SelectNone = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton_EmployeeFirstName = new System.Windows.Forms.RadioButton();
			this.radioButton_EmployeeLastName = new System.Windows.Forms.RadioButton();
			this.radioButton_CheckNumber = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBox_ReverseOrder = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.checkBox_PrintLeaveHours = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Ok
			// 
			this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.None; // Mono raises Closing before Click; button_Ok_Click sets it once the checks pass
			this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Ok.Location = new System.Drawing.Point(8, 448);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(96, 23);
			this.button_Ok.TabIndex = 10;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Cancel.Location = new System.Drawing.Point(112, 448);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(96, 23);
			this.button_Cancel.TabIndex = 11;
			this.button_Cancel.Text = "Cancel";
			// 
			// dateTimePicker_EndDate
			// 
			this.dateTimePicker_EndDate.Location = new System.Drawing.Point(112, 62);
			this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
			this.dateTimePicker_EndDate.Size = new System.Drawing.Size(192, 20);
			this.dateTimePicker_EndDate.TabIndex = 4;
			this.dateTimePicker_EndDate.CloseUp += new System.EventHandler(this.dateTimePicker_BeginDate_CloseUp);
			this.dateTimePicker_EndDate.Leave += new System.EventHandler(this.dateTimePicker_BeginDate_Leave);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "End Pay Date";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// dateTimePicker_BeginDate
			// 
			this.dateTimePicker_BeginDate.Location = new System.Drawing.Point(112, 22);
			this.dateTimePicker_BeginDate.Name = "dateTimePicker_BeginDate";
			this.dateTimePicker_BeginDate.Size = new System.Drawing.Size(192, 20);
			this.dateTimePicker_BeginDate.TabIndex = 2;
			this.dateTimePicker_BeginDate.CloseUp += new System.EventHandler(this.dateTimePicker_BeginDate_CloseUp);
			this.dateTimePicker_BeginDate.Leave += new System.EventHandler(this.dateTimePicker_BeginDate_Leave);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Begin Pay Date";
			// 
			// checkBox_GenerateReportForAllEmployees
			// 
			this.checkBox_GenerateReportForAllEmployees.Location = new System.Drawing.Point(384, 328);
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
			this.labelEmployee.Location = new System.Drawing.Point(384, 376);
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
			this.flatComboBox_Employees.Location = new System.Drawing.Point(384, 352);
			this.flatComboBox_Employees.MaxDropDownItems = 30;
			this.flatComboBox_Employees.Name = "flatComboBox_Employees";
			this.flatComboBox_Employees.Size = new System.Drawing.Size(40, 21);
			this.flatComboBox_Employees.Sorted = true;
			this.flatComboBox_Employees.TabIndex = 11;
			this.flatComboBox_Employees.Visible = false;
			// 
			// checkedListBox_SelectedEmployees
			// 
			this.checkedListBox_SelectedEmployees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.checkedListBox_SelectedEmployees.CheckOnClick = true;
			this.checkedListBox_SelectedEmployees.Location = new System.Drawing.Point(8, 176);
			this.checkedListBox_SelectedEmployees.Name = "checkedListBox_SelectedEmployees";
			this.checkedListBox_SelectedEmployees.Size = new System.Drawing.Size(336, 242);
			this.checkedListBox_SelectedEmployees.Sorted = true;
			this.checkedListBox_SelectedEmployees.TabIndex = 7;
			// 
			// button_SelectAll
			// 
			this.button_SelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_SelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_SelectAll.Location = new System.Drawing.Point(352, 176);
			this.button_SelectAll.Name = "button_SelectAll";
			this.button_SelectAll.Size = new System.Drawing.Size(96, 23);
			this.button_SelectAll.TabIndex = 8;
			this.button_SelectAll.Text = "Select All";
			this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
			// 
			// button_SelectNone
			// 
			this.button_SelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_SelectNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_SelectNone.Location = new System.Drawing.Point(352, 208);
			this.button_SelectNone.Name = "button_SelectNone";
			this.button_SelectNone.Size = new System.Drawing.Size(96, 23);
			this.button_SelectNone.TabIndex = 9;
			this.button_SelectNone.Text = "Select None";
			this.button_SelectNone.Click += new System.EventHandler(this.button_SelectNone_Click);
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(8, 160);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(320, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Employees who received Payroll Checks in the specified period:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton_EmployeeFirstName);
			this.groupBox1.Controls.Add(this.radioButton_EmployeeLastName);
			this.groupBox1.Controls.Add(this.radioButton_CheckNumber);
			this.groupBox1.Location = new System.Drawing.Point(328, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 96);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Sort Printed Checks by:";
			// 
			// radioButton_EmployeeFirstName
			// 
			this.radioButton_EmployeeFirstName.Location = new System.Drawing.Point(16, 64);
			this.radioButton_EmployeeFirstName.Name = "radioButton_EmployeeFirstName";
			this.radioButton_EmployeeFirstName.Size = new System.Drawing.Size(136, 24);
			this.radioButton_EmployeeFirstName.TabIndex = 2;
			this.radioButton_EmployeeFirstName.Text = "Employee First Name";
			// 
			// radioButton_EmployeeLastName
			// 
			this.radioButton_EmployeeLastName.Location = new System.Drawing.Point(16, 40);
			this.radioButton_EmployeeLastName.Name = "radioButton_EmployeeLastName";
			this.radioButton_EmployeeLastName.Size = new System.Drawing.Size(136, 24);
			this.radioButton_EmployeeLastName.TabIndex = 1;
			this.radioButton_EmployeeLastName.Text = "Employee Last Name";
			// 
			// radioButton_CheckNumber
			// 
			this.radioButton_CheckNumber.Checked = true;
			this.radioButton_CheckNumber.Location = new System.Drawing.Point(16, 16);
			this.radioButton_CheckNumber.Name = "radioButton_CheckNumber";
			this.radioButton_CheckNumber.TabIndex = 0;
			this.radioButton_CheckNumber.TabStop = true;
			this.radioButton_CheckNumber.Text = "Check Number";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(320, 96);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(8, 104);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(480, 8);
			this.groupBox3.TabIndex = 14;
			this.groupBox3.TabStop = false;
			// 
			// checkBox_ReverseOrder
			// 
			this.checkBox_ReverseOrder.Location = new System.Drawing.Point(8, 124);
			this.checkBox_ReverseOrder.Name = "checkBox_ReverseOrder";
			this.checkBox_ReverseOrder.Size = new System.Drawing.Size(176, 16);
			this.checkBox_ReverseOrder.TabIndex = 15;
			this.checkBox_ReverseOrder.Text = "Print Checks in Reverse Order";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(8, 144);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(480, 8);
			this.groupBox4.TabIndex = 16;
			this.groupBox4.TabStop = false;
			// 
			// checkBox_PrintLeaveHours
			// 
			this.checkBox_PrintLeaveHours.Location = new System.Drawing.Point(240, 124);
			this.checkBox_PrintLeaveHours.Name = "checkBox_PrintLeaveHours";
			this.checkBox_PrintLeaveHours.Size = new System.Drawing.Size(248, 16);
			this.checkBox_PrintLeaveHours.TabIndex = 17;
			this.checkBox_PrintLeaveHours.Text = "Print Vacation and Sick Hours on Pay Stubs";
			// 
			// Reports_CheckPrinting_Report_Options
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(498, 480);
			this.Controls.Add(this.checkBox_PrintLeaveHours);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.checkBox_ReverseOrder);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button_SelectNone);
			this.Controls.Add(this.button_SelectAll);
			this.Controls.Add(this.checkedListBox_SelectedEmployees);
			this.Controls.Add(this.labelEmployee);
			this.Controls.Add(this.flatComboBox_Employees);
			this.Controls.Add(this.checkBox_GenerateReportForAllEmployees);
			this.Controls.Add(this.dateTimePicker_BeginDate);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.dateTimePicker_EndDate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Reports_CheckPrinting_Report_Options";
			this.ShowInTaskbar = false;
			this.Text = "Specify Checks to Print";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Reports_EmployeeEarningsTotal_Report_Options_Closing);
			this.Load += new System.EventHandler(this.Forms_941_FormAdjustments_Modify_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers
		private void Forms_941_FormAdjustments_Modify_Load(object sender, System.EventArgs e)
		{
			FillFields();
		}
		#endregion
		#region My Functions

		private void FillSelectedEmployeesCheckedListBox()
		{
			// Rebuilding from scratch adds every item unchecked, so all earlier ticks are lost
			// each time the dates change.
			checkedListBox_SelectedEmployees.Items.Clear();

			DataSet2.EmployeeBasicInformationDataTable
				tblEmployeeBasicInformation = m_dsEmployees.EmployeeBasicInformation;
			DataColumn colEmployeeId = tblEmployeeBasicInformation.EmployeeIdColumn;
			DataColumn colFirstName = tblEmployeeBasicInformation.FirstNameColumn;
			DataColumn colLastName = tblEmployeeBasicInformation.LastNameColumn;

			foreach (DataRow row in tblEmployeeBasicInformation.Rows)
			{
				// Reading fields of a deleted DataRow throws, so deleted employees are skipped.
				if (row.RowState == DataRowState.Deleted)
				{
					continue;
				}
				// Only employees with at least one check between the two picker values are listed,
				// so an empty list means no checks fall in the range.
				if(Reports_CheckPrinting_Report.DoesEmployeeHaveChecksInSpecifiedDateRange(
					m_dsChecks,
					row[colEmployeeId].ToString(),
					dateTimePicker_BeginDate.Value,
					dateTimePicker_EndDate.Value))
				{
					// MyComboBoxItem is a value type here, since its fields are assigned without
					// construction; the list stores a boxed copy that button_Ok_Click unboxes. The
					// text is "First Last", and the list is Sorted by it, so "Ann Lee" comes
					// before "Bob Kim".
					MyComboBoxItem item;
					item.strItemText = row[colFirstName].ToString()
						+ " " + row[colLastName].ToString();
					item.strItemId = row[colEmployeeId].ToString();
					checkedListBox_SelectedEmployees.Items.Add(item, false);
				}
			}
		}

		/// <summary>
		/// Fills the hidden employee combo with every non-deleted employee, whatever their checks;
		/// it does not clear the combo first, and FillFields is its only caller.
		/// </summary>
		private void FillEmployeesComboBox()
		{
			DataSet2.EmployeeBasicInformationDataTable
				tblEmployeeBasicInformation = m_dsEmployees.EmployeeBasicInformation;
			DataColumn colEmployeeId = tblEmployeeBasicInformation.EmployeeIdColumn;
			DataColumn colFirstName = tblEmployeeBasicInformation.FirstNameColumn;
			DataColumn colLastName = tblEmployeeBasicInformation.LastNameColumn;

			foreach (DataRow row in tblEmployeeBasicInformation.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
				{
					continue;
				}
				MyComboBoxItem item;
				item.strItemText = row[colFirstName].ToString()
					+ " " + row[colLastName].ToString();
				item.strItemId = row[colEmployeeId].ToString();
				flatComboBox_Employees.Items.Add(item);
			}
		}

		private string GetSelectedEmployeeId()
		{
			// Relies on FillFields having selected index 0; the combo is sorted, so this is the id
			// of the employee whose "First Last" text sorts first.
			return ((MyComboBoxItem)flatComboBox_Employees
				.Items[flatComboBox_Employees.SelectedIndex]).strItemId;
		}

		private void FillFields()
		{
			// The dates are set first because FillSelectedEmployeesCheckedListBox filters by the
			// picker values.
			dateTimePicker_BeginDate.Value = m_reportOptions.dtBeginDate;
			dateTimePicker_EndDate.Value = m_reportOptions.dtEndDate;

			m_dtPreviousBeginDate = dateTimePicker_BeginDate.Value;
			m_dtPreviousEndDate = dateTimePicker_EndDate.Value;

			SetReportDateBounds();

			FillEmployeesComboBox();

			// Selecting the first entry gives GetSelectedEmployeeId a valid index whenever the
			// combo has items.
			if (flatComboBox_Employees.Items.Count > 0)
			{
				flatComboBox_Employees.SelectedIndex = 0;
			}

			FillSelectedEmployeesCheckedListBox();
			checkBox_PrintLeaveHours.Checked = m_reportOptions.bPrintLeaveHours;
		}

		private void SetReportDateBounds()
		{
			// Both pickers share one long display format and the same fixed bounds, 1/1/2010
			// through 12/31/2012, parsed by MyUtilities.MyConvertToDateTime.
			dateTimePicker_BeginDate.Format =
				dateTimePicker_EndDate.Format = DateTimePickerFormat.Custom;

			dateTimePicker_BeginDate.CustomFormat =
				dateTimePicker_EndDate.CustomFormat = "dddd, MMMM dd, yyyy";

			//	Set the minimum allowable date and the maximum allowable date.
			dateTimePicker_BeginDate.MinDate = MyUtilities.MyConvertToDateTime("1/1/2010");
			dateTimePicker_EndDate.MinDate = MyUtilities.MyConvertToDateTime("1/1/2010");
			dateTimePicker_BeginDate.MaxDate = MyUtilities.MyConvertToDateTime("12/31/2012");
			dateTimePicker_EndDate.MaxDate = MyUtilities.MyConvertToDateTime("12/31/2012");
		}

		private bool IsEmployeesListEmpty()
		{
			if (checkedListBox_SelectedEmployees.Items.Count < 1)
			{
				return true;
			}
			return false;
		}

		private void EmployeesListEmptyHandler()
		{
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			MessageBox.Show(
				strNoChecksInSpecifiedPeriodWarningMessage,
				strNoChecksInSpecifiedPeriodWarningCaption,
				buttons, MessageBoxIcon.Warning);
		}

		private bool ThereAreNoEmployeesSelected()
		{
			bool bRetVal = true;
			// Returns false as soon as one item is ticked; with an empty list the loop never runs
			// and the result stays true.
			for(int i = 0; i < checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				if (checkedListBox_SelectedEmployees.GetItemCheckState(i) == CheckState.Checked)
				{
					bRetVal = false;
					break;
				}
			}
			return bRetVal;
		}

		private void ThereAreNoEmployeesSelectedHandler()
		{
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			MessageBox.Show(
				strNoEmployeesSelectedWarningMessage,
				strNoEmployeesSelectedWarningCaption,
				buttons, MessageBoxIcon.Warning);
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			//	Test controls validity. If one of them returns false,
			//	then return, and don't close the form.
			m_bIsValid = TestControlsValidity();
			if (!m_bIsValid)
			{
				return;
			}

			// An empty list is reported before the selection check, so the user sees the "no
			// checks in the specified period" warning rather than "select at least one".
			if (IsEmployeesListEmpty())
			{
				EmployeesListEmptyHandler();
				// Clearing the flag makes the Closing handler cancel a close.
				m_bIsValid = false;
				return;
			}
			// Reset after each passed check, so a flag left false by an earlier failed OK does not
			// block this close.
			m_bIsValid = true;

			if (ThereAreNoEmployeesSelected())
			{
				ThereAreNoEmployeesSelectedHandler();
				m_bIsValid = false;
				return;
			}
			m_bIsValid = true;

			//	Save all the data here.
			m_reportOptions.dtBeginDate = dateTimePicker_BeginDate.Value;
			m_reportOptions.dtEndDate = dateTimePicker_EndDate.Value;
			m_reportOptions.bGenerateReportForAllEmployees =
				checkBox_GenerateReportForAllEmployees.Checked;

			// The all-employees checkbox is hidden and starts unchecked, so by default
			// strEmployeeId receives the id of the combo's first sorted entry.
			if (!m_reportOptions.bGenerateReportForAllEmployees)
			{
				m_reportOptions.strEmployeeId = GetSelectedEmployeeId();
			}

			m_reportOptions.bPrintLeaveHours = checkBox_PrintLeaveHours.Checked;

			// Ticked items are appended to arrSelectedEmployees in the checked list's sorted
			// order.
			for (int i = 0; i < checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				if (checkedListBox_SelectedEmployees.GetItemCheckState(i) == CheckState.Checked)
				{
					MyComboBoxItem item = (MyComboBoxItem)checkedListBox_SelectedEmployees.Items[i];
					m_reportOptions.arrSelectedEmployees.Add(item);
				}
			}

			// The three radio buttons share groupBox1, so exactly one of these flags is true;
			// Check Number is the default.
			m_reportOptions.bSortCheckNumberChecked = radioButton_CheckNumber.Checked;
			m_reportOptions.bSortLastNameChecked = radioButton_EmployeeLastName.Checked;
			m_reportOptions.bSortFirstNameChecked = radioButton_EmployeeFirstName.Checked;

			m_reportOptions.bReverseOrder = checkBox_ReverseOrder.Checked;

			// Printing runs while this dialog is still open, with the dialog passed along, before
			// DialogResult closes it.
			if (null != m_frmChecks)
			{
				m_frmChecks.PrintMultipleChecks(true, this);
			}
			// Setting DialogResult on a modal form closes it; the Closing handler then sees
			// m_bIsValid true and lets the close go ahead.
			this.DialogResult = DialogResult.OK;
		}

		private bool TestControlsValidity()
		{
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0

			//	If "Cancel" was pressed, don't do any controls validation.
			if (this.DialogResult == DialogResult.Cancel)
			{
				return true;
			}

			bool bErrors = false;

			Type tp;
			Type tpCurrentControl;
			string strErrorMessage;
			// Walks only the form's direct children and compares exact types, so controls inside
			// group boxes and subclasses of the listed types are not tested.
			foreach (Control control in this.Controls)
			{
				if (control.Visible)
				{
					tpCurrentControl = control.GetType();

					//	Only test data in text boxes.
					if (typeof(System.Windows.Forms.TextBox) == tpCurrentControl ||
						typeof(NumericTextBox) == tpCurrentControl ||
						typeof(AMS.TextBox.MaskedTextBox) == tpCurrentControl)
					{
						strErrorMessage = "";
						// An empty box gets the message registered for its name in
						// m_arrControlsErrors, or "" if there is none; SetError with "" clears any
						// earlier error icon.
						if ("" == control.Text)
						{
							bErrors = true;
							for(int i = 0; i < m_arrControlsErrors.Length; i++)
							{
								if (m_arrControlsErrors[i].m_strControlName == control.Name)
								{
									strErrorMessage = m_arrControlsErrors[i].m_strControlError;
									break;
								}
							}
						}
						errorProvider1.SetError(control, strErrorMessage);
						// bErrors is cleared whenever a tested box ends with no message, so the
						// result follows the last tested box: an empty box with no registered
						// message counts as valid.
						if ("" == strErrorMessage)
						{
							bErrors = false;
						}
					}
				}
			}

			if (bErrors)
			{
				return false;
			}
			return true;
		}

		private void Reports_EmployeeEarningsTotal_Report_Options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A cancel always closes, whatever m_bIsValid holds.
			if (this.DialogResult == DialogResult.Cancel)
			{
				return;
			}

			// button_Ok_Click sets DialogResult.OK once its checks pass; cancelling here while
			// m_bIsValid is false keeps the dialog open after a failed check.
			if (!m_bIsValid)
			{
				e.Cancel = true;
			}
		}
		#endregion

		private void checkBox_GenerateReportForAllEmployees_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps the combo in step with the checkbox: choosing all employees disables picking
			// one. Both controls are hidden.
			if (checkBox_GenerateReportForAllEmployees.Checked)
			{
				flatComboBox_Employees.Enabled = false;
			}
			else
			{
				flatComboBox_Employees.Enabled = true;
			}
		}

		private void button_SelectAll_Click(object sender, System.EventArgs e)
		{
			// Ticks every listed employee; with an empty list it does nothing.
			for(int i = 0; i < checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				checkedListBox_SelectedEmployees.SetItemCheckState(i, CheckState.Checked);
			}
		}

		private void button_SelectNone_Click(object sender, System.EventArgs e)
		{
			for(int i = 0; i < checkedListBox_SelectedEmployees.Items.Count; i++)
			{
				checkedListBox_SelectedEmployees.SetItemCheckState(i, CheckState.Unchecked);
			}
		}

		/// <summary>
		/// Wired to the CloseUp of both pickers, so a date picked from either drop-down refreshes
		/// the list.
		/// </summary>
		private void dateTimePicker_BeginDate_CloseUp(object sender, System.EventArgs e)
		{
			FillSelectedEmployeesCheckedListBox();
		}

		/// <summary>
		/// Also wired to the Leave of both pickers, which catches dates edited without opening the
		/// drop-down.
		/// </summary>
		private void dateTimePicker_BeginDate_Leave(object sender, System.EventArgs e)
		{
			FillSelectedEmployeesCheckedListBox();
		}

		/// <summary>
		/// Read by the caller after the dialog closes, to get the options that OK filled in.
		/// </summary>
		public Reports_CheckPrinting_Report.ReportOptions reportOptions
		{
			get { return m_reportOptions; }
		}

		/// <summary>
		/// The checks screen that OK hands the chosen checks to for printing.
		/// </summary>
		internal ChecksForm ChecksScreen
		{
			set { m_frmChecks = value; }
		}
		
	}
}
