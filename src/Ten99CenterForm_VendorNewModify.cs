/*
 * Edits a vendor's recipient fields through one label and one text box per row of arrFields,
 * filled from the row in the constructor. OK refuses an empty first name line and otherwise writes
 * every trimmed box back into the row, so Cancel leaves the row unchanged. The title says New
 * Vendor while the row is still detached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// New / Modify Vendor dialog: the vendor's 1099-MISC recipient data. The row is written only on
	/// OK, once the first name line is filled.
	/// </summary>
	public class Ten99CenterForm_VendorNewModify : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each row gives a column name, a caption and the box's MaxLength as text; a row's index
		/// is also the index of its text box in m_arrTextBoxes.
		/// </summary>
		private static readonly string[,] arrFields = new string[,] {
			{ "RecipientName1", "Name (line one)", "38" }, { "RecipientName2", "Name (line two)", "38" },
			{ "RecipientTaxID", "Tax ID (SSN or EIN)", "11" }, { "Address1", "Address (line one)", "30" },
			{ "Address2", "Address (line two)", "30" }, { "City", "City", "20" }, { "State", "State", "2" },
			{ "Zip", "Zip Code", "11" }, { "AccountNum", "Account Number", "12" }, { "Email", "Email", "100" },
			{ "PhoneNumber", "Phone Number", "20" }, { "StatePayerNum1", "State Payer Number 1", "15" },
			{ "StatePayerNum2", "State Payer Number 2", "15" } };

		private DataSet_Vendors.VendorsRow m_rowVendor;
		internal TextBox[] m_arrTextBoxes;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;

		public Ten99CenterForm_VendorNewModify(DataSet_Vendors.VendorsRow rowVendor)
		{
			InitializeComponent();
			m_rowVendor = rowVendor;
			for (int i = 0; i < m_arrTextBoxes.Length; i++)
				m_arrTextBoxes[i].Text = rowVendor[arrFields[i, 0]].ToString();
			this.Text = rowVendor.RowState == System.Data.DataRowState.Detached ? "New Vendor" : "Modify Vendor";
		}

		private void InitializeComponent()
		{
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			this.SuspendLayout();
			m_arrTextBoxes = new TextBox[arrFields.GetLength(0)];
			for (int i = 0; i < m_arrTextBoxes.Length; i++)
			{
				Label label = new Label();
				label.Text = arrFields[i, 1];
				label.SetBounds(12, 14 + i * 28, 150, 20);
				TextBox textBox = new TextBox();
				textBox.Name = "textBox_" + arrFields[i, 0];
				textBox.MaxLength = int.Parse(arrFields[i, 2]);
				textBox.BorderStyle = BorderStyle.FixedSingle;
				textBox.SetBounds(166, 12 + i * 28, 280, 20);
				this.Controls.Add(label);
				this.Controls.Add(textBox);
				m_arrTextBoxes[i] = textBox;
			}
			int nTop = 20 + m_arrTextBoxes.Length * 28;
			this.button_Ok = new Button();
			this.button_Ok.Text = "OK";
			this.button_Ok.SetBounds(12, nTop, 96, 23);
			this.button_Ok.Click += new EventHandler(this.button_Ok_Click);
			this.button_Cancel = new Button();
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.SetBounds(116, nTop, 96, 23);
			this.Controls.Add(this.button_Ok);
			this.Controls.Add(this.button_Cancel);
			this.AcceptButton = this.button_Ok;
			this.CancelButton = this.button_Cancel;
			this.BackColor = Ten99CenterForm.clrBackColor;
			this.ClientSize = new Size(470, nTop + 36);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "Ten99CenterForm_VendorNewModify";
			this.ResumeLayout(false);
		}

		private void button_Ok_Click(object sender, EventArgs e)
		{
			// Only the first name line is required, and whitespace alone counts as empty.
			if ("" == m_arrTextBoxes[0].Text.Trim())
			{
				errorProvider1.SetError(m_arrTextBoxes[0], "The vendor name can't be empty!");
				return;
			}
			for (int i = 0; i < m_arrTextBoxes.Length; i++)
				m_rowVendor[arrFields[i, 0]] = m_arrTextBoxes[i].Text.Trim();
			DialogResult = DialogResult.OK;
		}
	}
}
