/*
 * Collects an employee and a pay-date range for deleting several checks, starting from the values
 * in a DeleteMultipleChecksOptions. The constructor fills the list and preselects the options'
 * employee. The OK handler validates the choices and stores them in m_options, which the caller
 * reads through reportOptions after an OK result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Asks for the employee and the pay-date range whose checks are to be deleted.
	/// </summary>
	public class Checks_Delete_Batch_OptionsDialog : System.Windows.Forms.Form
	{
		private ChecksForm.DeleteMultipleChecksOptions m_options;

		private Label label_Employee;
		private ComboBox comboBox_Employees;
		private Label label_BeginDate;
		private DateTimePicker dateTimePicker_BeginDate;
		private Label label_EndDate;
		private DateTimePicker dateTimePicker_EndDate;
		private Button button_OK;
		private Button button_Cancel;

		public Checks_Delete_Batch_OptionsDialog(DataSet2 dsEmployees, ChecksForm.DeleteMultipleChecksOptions options)
		{
			InitializeComponent();
			m_options = options;

			DataSet2.EmployeeBasicInformationDataTable employeesTable = dsEmployees.EmployeeBasicInformation;
			foreach (DataRow row in employeesTable.Rows)
			{
				// Deleted rows are skipped because reading their fields throws
				// DeletedRowInaccessibleException.
				if (DataRowState.Deleted == row.RowState)
					continue;
				MyComboBoxItem item = new MyComboBoxItem();
				item.strItemText = row[employeesTable.FirstNameColumn].ToString() + " " + row[employeesTable.LastNameColumn].ToString();
				item.strItemId = row[employeesTable.EmployeeIdColumn].ToString();
				comboBox_Employees.Items.Add(item);
				// If several rows share the id, the last of them ends up selected.
				if (item.strItemId == options.strEmployeeId)
					comboBox_Employees.SelectedIndex = comboBox_Employees.Items.Count - 1;
			}
			// With no match the first employee is selected; with no rows nothing is selected, and
			// OK then refuses.
			if (comboBox_Employees.SelectedIndex < 0 && comboBox_Employees.Items.Count > 0)
				comboBox_Employees.SelectedIndex = 0;
			// Setting Value throws ArgumentOutOfRangeException when the date lies outside the
			// picker's MinDate to MaxDate range.
			dateTimePicker_BeginDate.Value = options.dtBeginDate;
			dateTimePicker_EndDate.Value = options.dtEndDate;
		}

		public ChecksForm.DeleteMultipleChecksOptions reportOptions
		{
			get { return m_options; }
		}

		private void InitializeComponent()
		{
			this.label_Employee = new Label();
			this.comboBox_Employees = new ComboBox();
			this.label_BeginDate = new Label();
			this.dateTimePicker_BeginDate = new DateTimePicker();
			this.label_EndDate = new Label();
			this.dateTimePicker_EndDate = new DateTimePicker();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			this.label_Employee.Location = new Point(12, 15);
			this.label_Employee.Size = new Size(80, 20);
			this.label_Employee.Text = "Employee:";
			this.comboBox_Employees.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_Employees.Location = new Point(100, 12);
			this.comboBox_Employees.Size = new Size(200, 21);
			this.label_BeginDate.Location = new Point(12, 47);
			this.label_BeginDate.Size = new Size(80, 20);
			this.label_BeginDate.Text = "Begin Date:";
			this.dateTimePicker_BeginDate.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_BeginDate.Location = new Point(100, 44);
			this.dateTimePicker_BeginDate.Size = new Size(120, 20);
			this.label_EndDate.Location = new Point(12, 79);
			this.label_EndDate.Size = new Size(80, 20);
			this.label_EndDate.Text = "End Date:";
			this.dateTimePicker_EndDate.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_EndDate.Location = new Point(100, 76);
			this.dateTimePicker_EndDate.Size = new Size(120, 20);
			this.button_OK.Location = new Point(144, 116);
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(225, 116);
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(314, 152);
			this.Controls.AddRange(new Control[] { this.label_Employee, this.comboBox_Employees, this.label_BeginDate, this.dateTimePicker_BeginDate,
				this.label_EndDate, this.dateTimePicker_EndDate, this.button_OK, this.button_Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Delete Multiple Checks";
			this.ResumeLayout(false);
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			// The OK button has no DialogResult of its own, so returning here keeps the dialog
			// open.
			if (comboBox_Employees.SelectedIndex < 0)
			{
				MessageBox.Show("Please select an employee.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Only the date parts are compared, so a range of one day passes, and times are
			// dropped from what is stored.
			if (dateTimePicker_EndDate.Value.Date < dateTimePicker_BeginDate.Value.Date)
			{
				MessageBox.Show("The end date must not be earlier than the begin date.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			MyComboBoxItem item = (MyComboBoxItem)comboBox_Employees.SelectedItem;
			m_options.strEmployeeId = item.strItemId;
			m_options.strEmployeeName = item.strItemText;
			m_options.dtBeginDate = dateTimePicker_BeginDate.Value.Date;
			m_options.dtEndDate = dateTimePicker_EndDate.Value.Date;
			// This closes the modal dialog with OK. Cancel closes through its own DialogResult and
			// leaves m_options untouched.
			this.DialogResult = DialogResult.OK;
		}
	}
}
