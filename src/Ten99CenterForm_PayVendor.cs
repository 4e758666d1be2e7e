/*
 * Records one payment to a vendor as a new row of Vendor_Payments. The constructor proposes a date
 * within the tax year and the next check number, and fills the category list with nothing
 * selected. OK checks the amount and the category, then builds the row, adds it to the dataset and
 * closes with OK; the new row is kept in m_rowPayment, which stays null on Cancel. A category
 * added through Add... is saved at once and then selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Pay Vendor dialog: one payment to a vendor, recorded as a vendor check (date, check number,
	/// amount, payment category, memo). On OK the payment row is added to the dataset for the
	/// caller to save.
	/// </summary>
	public class Ten99CenterForm_PayVendor : System.Windows.Forms.Form
	{
		internal DataSet_Vendors.Vendor_PaymentsRow m_rowPayment = null;
		private DataSet_Vendors m_dsVendors;
		private DataSet_Vendors.VendorsRow m_rowVendor;

		internal System.Windows.Forms.DateTimePicker dateTimePicker_PaymentDate;
		internal System.Windows.Forms.TextBox textBox_CheckNumber;
		internal System.Windows.Forms.TextBox textBox_Amount;
		internal System.Windows.Forms.ComboBox comboBox_Category;
		internal System.Windows.Forms.TextBox textBox_Memo;
		private System.Windows.Forms.Button button_AddCategory;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;

		public Ten99CenterForm_PayVendor(DataSet_Vendors dsVendors, DataSet_Vendors.VendorsRow rowVendor)
		{
			m_dsVendors = dsVendors;
			m_rowVendor = rowVendor;
			InitializeComponent();
			this.Text = "Pay Vendor: " + rowVendor["RecipientName1"];
			DateTime dtToday = DateTime.Today;
			// The picker accepts only dates of the tax year, so when today lies in another year
			// its last day, MaxDate, is proposed instead. This line must follow
			// InitializeComponent, which sets those limits.
			dateTimePicker_PaymentDate.Value = dtToday.Year == Ten99CenterForm.nTaxYear ? dtToday : dateTimePicker_PaymentDate.MaxDate;
			// Scans the payments of every vendor and skips check numbers that aren't integers.
			// Starting at 1000 makes 1001 the lowest proposal; for example, 1005, 998 and ACH give
			// 1006.
			int nLastCheck = 1000;
			foreach (DataSet_Vendors.Vendor_PaymentsRow payment in dsVendors.Vendor_Payments)
			{
				int n;
				if (int.TryParse(payment["CheckNumber"].ToString(), out n))
					nLastCheck = Math.Max(nLastCheck, n);
			}
			textBox_CheckNumber.Text = (nLastCheck + 1).ToString();
			FillCategories(-1);
		}

		private Label AddLabel(string strText, int nTop)
		{
			Label label = new Label();
			label.Text = strText;
			label.SetBounds(12, nTop + 2, 110, 20);
			this.Controls.Add(label);
			return label;
		}

		private void InitializeComponent()
		{
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			this.SuspendLayout();

			AddLabel("Date", 12);
			this.dateTimePicker_PaymentDate = new DateTimePicker();
			this.dateTimePicker_PaymentDate.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_PaymentDate.MinDate = new DateTime(Ten99CenterForm.nTaxYear, 1, 1);
			this.dateTimePicker_PaymentDate.MaxDate = new DateTime(Ten99CenterForm.nTaxYear, 12, 31);
			this.dateTimePicker_PaymentDate.SetBounds(126, 12, 130, 20);

			AddLabel("Check Number", 40);
			this.textBox_CheckNumber = new TextBox();
			this.textBox_CheckNumber.MaxLength = 10;
			this.textBox_CheckNumber.SetBounds(126, 40, 130, 20);

			AddLabel("Amount", 68);
			this.textBox_Amount = new TextBox();
			this.textBox_Amount.SetBounds(126, 68, 130, 20);
			this.textBox_Amount.TextAlign = HorizontalAlignment.Right;

			AddLabel("Category", 96);
			this.comboBox_Category = new ComboBox();
			this.comboBox_Category.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_Category.SetBounds(126, 96, 250, 21);
			this.button_AddCategory = new Button();
			this.button_AddCategory.Text = "Add...";
			this.button_AddCategory.SetBounds(384, 95, 70, 23);
			this.button_AddCategory.Click += new EventHandler(this.button_AddCategory_Click);

			AddLabel("Memo", 124);
			this.textBox_Memo = new TextBox();
			this.textBox_Memo.MaxLength = 60;
			this.textBox_Memo.SetBounds(126, 124, 328, 20);

			this.button_Ok = new Button();
			this.button_Ok.Text = "OK";
			this.button_Ok.SetBounds(12, 164, 96, 23);
			this.button_Ok.Click += new EventHandler(this.button_Ok_Click);
			this.button_Cancel = new Button();
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.SetBounds(116, 164, 96, 23);

			this.Controls.AddRange(new Control[] { this.dateTimePicker_PaymentDate, this.textBox_CheckNumber, this.textBox_Amount,
				this.comboBox_Category, this.button_AddCategory, this.textBox_Memo, this.button_Ok, this.button_Cancel });
			this.AcceptButton = this.button_Ok;
			this.CancelButton = this.button_Cancel;
			this.BackColor = Ten99CenterForm.clrBackColor;
			this.ClientSize = new Size(470, 200);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "Ten99CenterForm_PayVendor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The categories of Vendor_PaymentCats, each with the 1099-MISC box it totals into.
		/// </summary>
		private void FillCategories(int nSelectCategoryID)
		{
			comboBox_Category.Items.Clear();
			foreach (DataSet_Vendors.Vendor_PaymentCatsRow category in m_dsVendors.Vendor_PaymentCats.Select("", "PaymentCatID"))
			{
				Ten99CenterForm_ChecksView.MyIntegerComboBoxItem item = new Ten99CenterForm_ChecksView.MyIntegerComboBoxItem();
				item.nItemId = category.PaymentCatID;
				// Categories with no Form1099Box value are marked as not reported on the 1099.
				item.strItemText = category["CatLongName"] + ("" == category["Form1099Box"].ToString() ? " (not on 1099)" : "");
				comboBox_Category.Items.Add(item);
				if (item.nItemId == nSelectCategoryID)
					comboBox_Category.SelectedItem = item;
			}
		}

		private void button_AddCategory_Click(object sender, EventArgs e)
		{
			Ten99CenterForm_PaymentCategory dlg = new Ten99CenterForm_PaymentCategory(m_dsVendors);
			if (DialogResult.OK != dlg.ShowDialog(this))
				return;
			// Saved right away, so the new category remains even if this payment is cancelled.
			Ten99CenterForm.SaveAddedPaymentCategories(m_dsVendors);
			FillCategories(dlg.m_nNewCategoryID);
		}

		private void button_Ok_Click(object sender, EventArgs e)
		{
			double dAmount;
			// Invariant culture with NumberStyles.Number accepts a dot decimal and comma grouping;
			// for example, 1,250.50 gives 1250.5. Zero and negative amounts fail.
			bool bAmountValid = double.TryParse(textBox_Amount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out dAmount) && dAmount > 0.0;
			errorProvider1.SetError(textBox_Amount, bAmountValid ? "" : "Please enter an amount greater than zero.");
			// Both errors are set before returning, so the user sees every problem at once, and an
			// empty message clears an earlier error.
			errorProvider1.SetError(comboBox_Category, null != comboBox_Category.SelectedItem ? "" : "Please select a payment category.");
			if (!bAmountValid || null == comboBox_Category.SelectedItem)
				return;

			m_rowPayment = m_dsVendors.Vendor_Payments.NewVendor_PaymentsRow();
			m_rowPayment.PaymentID = Ten99CenterForm.GetNextID(m_dsVendors.Vendor_Payments);
			m_rowPayment.VendorID = m_rowVendor.VendorID;
			m_rowPayment.PaymentCatID = ((Ten99CenterForm_ChecksView.MyIntegerComboBoxItem)comboBox_Category.SelectedItem).nItemId;
			m_rowPayment.PaymentDate = dateTimePicker_PaymentDate.Value.ToString(Ten99CenterForm.strDateFormat, CultureInfo.InvariantCulture);
			m_rowPayment.Amount = Ten99CenterForm.FormatAmount(dAmount);
			m_rowPayment.CheckNumber = textBox_CheckNumber.Text.Trim();
			m_rowPayment.Memo = textBox_Memo.Text.Trim();
			m_dsVendors.Vendor_Payments.AddVendor_PaymentsRow(m_rowPayment);
			// The OK button has no DialogResult of its own, so the dialog closes only here, after
			// the row is added.
			DialogResult = DialogResult.OK;
		}
	}
}
