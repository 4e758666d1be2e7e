/*
 * Lists, adds and deletes the Form 941 adjustment rows of one year and quarter, kept in the
 * DataSet_Forms passed to Initialize. Initialize must run first: it stores the dataset, year and
 * quarter, limits the date picker to that quarter and fills the list. The add and delete handlers
 * change the table directly and then rebuild the list with FillList, which skips deleted rows and
 * rows of other periods. The link raises FormViewRequested so the host can switch back to Form
 * 941.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The adjustments of a quarter's Form 941 (lines 7-9: fractions of cents, sick pay, tips and
	/// group-term life insurance), kept in DataSet_Forms.Form941Adjustments and shown inside the
	/// Forms pane in place of Form 941.
	/// </summary>
	public class Forms_941_Form_Adjustments : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parallel to arrTypeTexts: index i of one matches index i of the other, and the combo box
		/// lists arrTypeTexts, so its SelectedIndex picks the short name stored in a new row.
		/// </summary>
		private static readonly string[] arrTypeShortNames = {
			"7aXX_CurrentQuarterFractionsOfCents", "7b_CurrentQuarterSickPay", "7c_CurrentQuarterAdjustmentsForTips" };
		private static readonly string[] arrTypeTexts = {
			"Line 7 - Current quarter's adjustment for fractions of cents", "Line 8 - Current quarter's adjustment for sick pay",
			"Line 9 - Current quarter's adjustments for tips and group-term life insurance" };

		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.LinkLabel linkLabel_BackToForm941;
		private System.Windows.Forms.Label label_Title;
		internal System.Windows.Forms.ListView listView_Adjustments;
		internal System.Windows.Forms.DateTimePicker dateTimePicker_Date;
		internal System.Windows.Forms.ComboBox comboBox_Type;
		internal AMS.TextBox.NumericTextBox numericTextBox_Value;
		private System.Windows.Forms.Button button_Add;
		private System.Windows.Forms.Button button_Delete;

		/// <summary>
		/// Null until Initialize runs; FillList and button_Add_Click read it without a check.
		/// </summary>
		private DataSet_Forms m_dsForms = null;
		private int m_nYear;
		private int m_nQuarter;

		/// <summary>
		/// Raised by "Back to Form 941" with SwitchTo.FormView.
		/// </summary>
		public event FormsForm.Form941AdjustmentsSwitchViewEventHandler FormViewRequested;

		public Forms_941_Form_Adjustments()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panel_Main = new System.Windows.Forms.Panel();
			this.linkLabel_BackToForm941 = new System.Windows.Forms.LinkLabel();
			this.label_Title = new System.Windows.Forms.Label();
			this.listView_Adjustments = new System.Windows.Forms.ListView();
			this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
			this.comboBox_Type = new System.Windows.Forms.ComboBox();
			this.numericTextBox_Value = new AMS.TextBox.NumericTextBox();
			this.button_Add = new System.Windows.Forms.Button();
			this.button_Delete = new System.Windows.Forms.Button();

			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Location = new System.Drawing.Point(0, 0);
			this.panel_Main.Name = "panel_Main";
			this.panel_Main.Size = new System.Drawing.Size(700, 480);
			this.linkLabel_BackToForm941.Location = new System.Drawing.Point(16, 8);
			this.linkLabel_BackToForm941.Size = new System.Drawing.Size(208, 23);
			this.linkLabel_BackToForm941.Text = "Back to Form 941";
			this.linkLabel_BackToForm941.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BackToForm941_LinkClicked);
			this.label_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.label_Title.Location = new System.Drawing.Point(16, 40);
			this.label_Title.Size = new System.Drawing.Size(640, 24);
			this.listView_Adjustments.View = System.Windows.Forms.View.Details;
			this.listView_Adjustments.FullRowSelect = true;
			this.listView_Adjustments.MultiSelect = false;
			this.listView_Adjustments.Location = new System.Drawing.Point(16, 72);
			this.listView_Adjustments.Size = new System.Drawing.Size(660, 260);
			this.listView_Adjustments.Columns.Add("Date", 100, HorizontalAlignment.Left);
			this.listView_Adjustments.Columns.Add("Adjustment", 440, HorizontalAlignment.Left);
			this.listView_Adjustments.Columns.Add("Amount", 100, HorizontalAlignment.Right);
			this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_Date.Location = new System.Drawing.Point(16, 344);
			this.dateTimePicker_Date.Size = new System.Drawing.Size(100, 20);
			this.comboBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Type.Location = new System.Drawing.Point(124, 344);
			this.comboBox_Type.Size = new System.Drawing.Size(432, 21);
			this.comboBox_Type.Items.AddRange(arrTypeTexts);
			this.comboBox_Type.SelectedIndex = 0;
			this.numericTextBox_Value.Location = new System.Drawing.Point(564, 344);
			this.numericTextBox_Value.Size = new System.Drawing.Size(112, 20);
			this.numericTextBox_Value.MaxDecimalPlaces = 2;
			this.numericTextBox_Value.Text = "0.00";
			this.numericTextBox_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.button_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Add.Location = new System.Drawing.Point(16, 380);
			this.button_Add.Size = new System.Drawing.Size(128, 23);
			this.button_Add.Text = "Add Adjustment";
			this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
			this.button_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Delete.Location = new System.Drawing.Point(152, 380);
			this.button_Delete.Size = new System.Drawing.Size(128, 23);
			this.button_Delete.Text = "Delete Selected";
			this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
			this.panel_Main.Controls.AddRange(new Control[] { this.linkLabel_BackToForm941, this.label_Title, this.listView_Adjustments,
				this.dateTimePicker_Date, this.comboBox_Type, this.numericTextBox_Value, this.button_Add, this.button_Delete });
			this.ClientSize = new System.Drawing.Size(700, 480);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Forms_941_Form_Adjustments";
		}

		internal void Initialize(DataSet_Forms dsForms, int nYear, int nQuarter)
		{
			m_dsForms = dsForms;
			m_nYear = nYear;
			m_nQuarter = nQuarter;
			label_Title.Text = "Form 941 Adjustments - Quarter " + nQuarter.ToString() + ", " + nYear.ToString();
			// Month of the quarter's first day: quarter 3 gives 3 * 2 + 1 = 7, so July 1, and
			// MaxDate becomes September 30.
			DateTime dtFirst = new DateTime(nYear, 3 * (nQuarter - 1) + 1, 1);
			// DateTimePicker throws if MaxDate falls below MinDate, so MinDate is lowered first.
			// Otherwise, switching from a later quarter to an earlier one would fail.
			dateTimePicker_Date.MinDate = DateTimePicker.MinimumDateTime;
			dateTimePicker_Date.MaxDate = dtFirst.AddMonths(3).AddDays(-1);
			dateTimePicker_Date.MinDate = dtFirst;
			dateTimePicker_Date.Value = dtFirst;
			FillList();
		}

		private void FillList()
		{
			DataSet_Forms.Form941AdjustmentsDataTable table = m_dsForms.Form941Adjustments;
			listView_Adjustments.Items.Clear();
			foreach (DataSet_Forms.Form941AdjustmentsRow dr in table.Rows)
			{
				// Deleted rows are skipped before any field is read, because reading a deleted row
				// throws. Year is compared as text, and the quarter is worked out from the stored
				// month.
				if (DataRowState.Deleted == dr.RowState || dr[table.AdjustmentYearColumn].ToString() != m_nYear.ToString()
					|| MyUtilities.GetThisMonthQuarter(Convert.ToInt32(dr[table.AdjustmentMonthColumn])) != m_nQuarter)
				{
					continue;
				}
				// A short name not in the array gives -1, and the raw short name is shown instead.
				int nType = Array.IndexOf(arrTypeShortNames, dr[table.AdjustmentTypeShortNameColumn].ToString());
				ListViewItem item = new ListViewItem(new string[] { dr[table.AdjustmentDateColumn].ToString(),
					(nType >= 0) ? arrTypeTexts[nType] : dr[table.AdjustmentTypeShortNameColumn].ToString(),
					MyUtilities.UniformDoubleFormat(dr[table.AdjustmentValueColumn].ToString()) });
				// The row is kept in Tag so the delete handler can reach it.
				item.Tag = dr;
				listView_Adjustments.Items.Add(item);
			}
		}

		internal void button_Add_Click(object sender, System.EventArgs e)
		{
			DataSet_Forms.Form941AdjustmentsDataTable table = m_dsForms.Form941Adjustments;
			// The new ID is one more than the largest ID among rows not deleted: IDs 3 and 7 give
			// 8, and an empty table gives 1.
			int nId = 0;
			foreach (DataRow dr in table.Rows)
			{
				if (DataRowState.Deleted != dr.RowState)
				{
					nId = Math.Max(nId, Convert.ToInt32(dr[table.IDColumn]));
				}
			}
			DateTime dtDate = dateTimePicker_Date.Value.Date;
			DataSet_Forms.Form941AdjustmentsRow drNew = table.NewForm941AdjustmentsRow();
			drNew[table.IDColumn] = nId + 1;
			drNew[table.AdjustmentYearColumn] = dtDate.Year;
			drNew[table.AdjustmentMonthColumn] = dtDate.Month;
			// Invariant culture keeps the stored text as MM/dd/yyyy whatever the user's regional
			// settings.
			drNew[table.AdjustmentDateColumn] = dtDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			drNew[table.AdjustmentValueColumn] = MyUtilities.UniformDoubleFormat(numericTextBox_Value.Text);
			drNew[table.AdjustmentTypeShortNameColumn] = arrTypeShortNames[comboBox_Type.SelectedIndex];
			table.AddForm941AdjustmentsRow(drNew);
			numericTextBox_Value.Text = "0.00";
			FillList();
		}

		private void button_Delete_Click(object sender, System.EventArgs e)
		{
			// With MultiSelect off, at most one item is selected; with none, nothing happens.
			if (listView_Adjustments.SelectedItems.Count > 0)
			{
				((DataRow)listView_Adjustments.SelectedItems[0].Tag).Delete();
				FillList();
			}
		}

		private void linkLabel_BackToForm941_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// With no subscriber the click does nothing.
			if (FormViewRequested != null)
			{
				FormViewRequested(this, new FormsForm.Form941AdjustmentsSwitchViewEventArgs(FormsForm.Form941AdjustmentsSwitchViewEventArgs.SwitchTo.FormView));
			}
		}
	}
}
