/*
 * Dialog that edits the California DE 9 options held in its public fields. The constructor stores
 * the values, Load copies them into the controls, and OK copies the controls back. The caller
 * reads the fields after ShowDialog returns OK; Cancel leaves them as they were passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Options of the California DE 9 return: no wages paid this year, out of business (with its
	/// date), the ETT rate and the contributions already paid for the quarter.
	/// </summary>
	public class StateForms_Wizard_California_DE7 : System.Windows.Forms.Form
	{
		public bool m_bNoWagesPaidThisYear = false;
		public bool m_bOutofBusiness = false;
		public string m_strETTRate = "0.00";
		public string m_strContributionsPaid = "0.00";
		public string m_strOutOfBusinessDate = "";

		private System.Windows.Forms.CheckBox checkBox_NoWagesPaidThisYear;
		private System.Windows.Forms.CheckBox checkBox_OutofBusiness;
		private System.Windows.Forms.Label label_OutOfBusinessDate;
		private System.Windows.Forms.TextBox textBox_OutOfBusinessDate;
		private System.Windows.Forms.Label label_ETTRate;
		private System.Windows.Forms.TextBox textBox_ETTRate;
		private System.Windows.Forms.Label label_ContributionsPaid;
		private System.Windows.Forms.TextBox textBox_ContributionsPaid;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;

		public StateForms_Wizard_California_DE7(bool bNoWagesPaidThisYear, bool bOutofBusiness, string strETTRate, string strContributionsPaid, string strOutOfBusinessDate)
		{
			InitializeComponent();

			m_bNoWagesPaidThisYear = bNoWagesPaidThisYear;
			m_bOutofBusiness = bOutofBusiness;
			m_strETTRate = strETTRate;
			m_strContributionsPaid = strContributionsPaid;
			m_strOutOfBusinessDate = strOutOfBusinessDate;
		}

		private void InitializeComponent()
		{
			this.checkBox_NoWagesPaidThisYear = new System.Windows.Forms.CheckBox();
			this.checkBox_OutofBusiness = new System.Windows.Forms.CheckBox();
			this.label_OutOfBusinessDate = new System.Windows.Forms.Label();
			this.textBox_OutOfBusinessDate = new System.Windows.Forms.TextBox();
			this.label_ETTRate = new System.Windows.Forms.Label();
			this.textBox_ETTRate = new System.Windows.Forms.TextBox();
			this.label_ContributionsPaid = new System.Windows.Forms.Label();
			this.textBox_ContributionsPaid = new System.Windows.Forms.TextBox();
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBox_NoWagesPaidThisYear
			// 
			this.checkBox_NoWagesPaidThisYear.Location = new System.Drawing.Point(12, 12);
			this.checkBox_NoWagesPaidThisYear.Name = "checkBox_NoWagesPaidThisYear";
			this.checkBox_NoWagesPaidThisYear.Size = new System.Drawing.Size(300, 20);
			this.checkBox_NoWagesPaidThisYear.TabIndex = 0;
			this.checkBox_NoWagesPaidThisYear.Text = "No wages paid this year";
			// 
			// checkBox_OutofBusiness
			// 
			this.checkBox_OutofBusiness.Location = new System.Drawing.Point(12, 40);
			this.checkBox_OutofBusiness.Name = "checkBox_OutofBusiness";
			this.checkBox_OutofBusiness.Size = new System.Drawing.Size(300, 20);
			this.checkBox_OutofBusiness.TabIndex = 1;
			this.checkBox_OutofBusiness.Text = "Out of business";
			this.checkBox_OutofBusiness.CheckedChanged += new System.EventHandler(this.checkBox_OutofBusiness_CheckedChanged);
			// 
			// label_OutOfBusinessDate
			// 
			this.label_OutOfBusinessDate.Location = new System.Drawing.Point(28, 68);
			this.label_OutOfBusinessDate.Name = "label_OutOfBusinessDate";
			this.label_OutOfBusinessDate.Size = new System.Drawing.Size(180, 20);
			this.label_OutOfBusinessDate.Text = "Out of business date (MM DD YY)";
			// 
			// textBox_OutOfBusinessDate
			// 
			this.textBox_OutOfBusinessDate.Location = new System.Drawing.Point(212, 66);
			this.textBox_OutOfBusinessDate.MaxLength = 8;
			this.textBox_OutOfBusinessDate.Name = "textBox_OutOfBusinessDate";
			this.textBox_OutOfBusinessDate.Size = new System.Drawing.Size(100, 20);
			this.textBox_OutOfBusinessDate.TabIndex = 2;
			// 
			// label_ETTRate
			// 
			this.label_ETTRate.Location = new System.Drawing.Point(12, 100);
			this.label_ETTRate.Name = "label_ETTRate";
			this.label_ETTRate.Size = new System.Drawing.Size(196, 20);
			this.label_ETTRate.Text = "ETT rate (%)";
			// 
			// textBox_ETTRate
			// 
			this.textBox_ETTRate.Location = new System.Drawing.Point(212, 98);
			this.textBox_ETTRate.Name = "textBox_ETTRate";
			this.textBox_ETTRate.Size = new System.Drawing.Size(100, 20);
			this.textBox_ETTRate.TabIndex = 3;
			// 
			// label_ContributionsPaid
			// 
			this.label_ContributionsPaid.Location = new System.Drawing.Point(12, 130);
			this.label_ContributionsPaid.Name = "label_ContributionsPaid";
			this.label_ContributionsPaid.Size = new System.Drawing.Size(196, 20);
			this.label_ContributionsPaid.Text = "Contributions paid for this quarter";
			// 
			// textBox_ContributionsPaid
			// 
			this.textBox_ContributionsPaid.Location = new System.Drawing.Point(212, 128);
			this.textBox_ContributionsPaid.Name = "textBox_ContributionsPaid";
			this.textBox_ContributionsPaid.Size = new System.Drawing.Size(100, 20);
			this.textBox_ContributionsPaid.TabIndex = 4;
			// 
			// button_Ok
			// 
			this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Ok.Location = new System.Drawing.Point(12, 168);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(96, 23);
			this.button_Ok.TabIndex = 5;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(116, 168);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(96, 23);
			this.button_Cancel.TabIndex = 6;
			this.button_Cancel.Text = "Cancel";
			// 
			// StateForms_Wizard_California_DE7
			// 
			this.AcceptButton = this.button_Ok;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(326, 204);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.checkBox_NoWagesPaidThisYear, this.checkBox_OutofBusiness, this.label_OutOfBusinessDate, this.textBox_OutOfBusinessDate,
				this.label_ETTRate, this.textBox_ETTRate, this.label_ContributionsPaid, this.textBox_ContributionsPaid,
				this.button_Ok, this.button_Cancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StateForms_Wizard_California_DE7";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "California DE 9 Options";
			this.Load += new System.EventHandler(this.StateForms_Wizard_California_DE7_Load);
			this.ResumeLayout(false);
		}

		private void StateForms_Wizard_California_DE7_Load(object sender, System.EventArgs e)
		{
			checkBox_NoWagesPaidThisYear.Checked = m_bNoWagesPaidThisYear;
			checkBox_OutofBusiness.Checked = m_bOutofBusiness;
			textBox_OutOfBusinessDate.Text = m_strOutOfBusinessDate;
			textBox_ETTRate.Text = m_strETTRate;
			textBox_ContributionsPaid.Text = m_strContributionsPaid;
			// When m_bOutofBusiness is false, setting Checked to false raises no CheckedChanged,
			// so without this line the date box would stay enabled.
			textBox_OutOfBusinessDate.Enabled = m_bOutofBusiness;
		}

		private void checkBox_OutofBusiness_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps the date box usable only while the out-of-business box is checked.
			textBox_OutOfBusinessDate.Enabled = checkBox_OutofBusiness.Checked;
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			m_bNoWagesPaidThisYear = checkBox_NoWagesPaidThisYear.Checked;
			m_bOutofBusiness = checkBox_OutofBusiness.Checked;
			// The date is dropped whenever out of business is unchecked, even if the box still had
			// text.
			m_strOutOfBusinessDate = m_bOutofBusiness ? textBox_OutOfBusinessDate.Text : "";
			// Rate and contributions are stored as UniformDoubleFormat returns them. The form
			// closes after this handler because the button's DialogResult is OK.
			m_strETTRate = MyUtilities.UniformDoubleFormat(textBox_ETTRate.Text);
			m_strContributionsPaid = MyUtilities.UniformDoubleFormat(textBox_ContributionsPaid.Text);
		}
	}
}
