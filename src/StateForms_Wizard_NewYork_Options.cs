/*
 * Collects the NYS-45 options in a modal dialog. The caller passes the current values to the
 * constructor, which keeps them in the public fields. The Load handler copies those fields into
 * the controls, and the OK handler copies the controls back into the same fields, which the caller
 * reads once ShowDialog returns OK. The withholding corrections are edited in a second dialog,
 * opened by the Corrections button, which works on this form's own copy of the array. The target
 * form is set back to NYS-45 at every load, and NYS-45-ATT can be picked only when the constructor
 * enabled it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Options of the New York NYS-45 return: which form to print (the return or its attachment),
	/// the unemployment and withholding adjustments, the return type, the business changes and
	/// the withholding corrections (edited in StateForms_Wizard_NewYork_NYS45_Sub).
	/// </summary>
	public class StateForms_Wizard_NewYork_Options : System.Windows.Forms.Form
	{
		/// <summary>
		/// Which of the two forms the caller should print; only button_Ok_Click sets it, from the
		/// radio buttons.
		/// </summary>
		public enum NYS45_Target
		{
			NYS45,
			NYS45_ATT,
		}

		/// <summary>
		/// Stays NYS45 unless OK is pressed with the attachment button checked. Load never reads it
		/// back into the radio buttons.
		/// </summary>
		public NYS45_Target m_NYS45_Target = NYS45_Target.NYS45;

		/// <summary>
		/// These public fields are both input and result: the constructor sets them, Load shows
		/// them and only button_Ok_Click overwrites them, so after Cancel they still hold what the
		/// caller passed in.
		/// </summary>
		public string m_strUI_Underpaid;
		public string m_strUI_Overpaid;
		public bool m_bUI_Refund;
		public string m_strWH_Credit;
		public string m_strWH_QuarterPayments;
		public bool m_bWH_Refund;
		public bool m_bWH_Credit;
		public bool m_bSeasonalEmployer;
		public bool m_bReturnOriginal;
		public bool m_bReturnAmended;
		public string m_strChangeBusinessInfo_TradeName;
		public string m_strChangeBusinessInfo_Address;
		public string m_strChangeBusinessInfo_City;
		public string m_strChangeBusinessInfo_State;
		public string m_strChangeBusinessInfo_Zip;
		public string m_strChangeBusinessInfo_FinalPayrollDate;
		public bool m_ChangeBusinessInfo_BusinessSoldInWhole;
		public bool m_ChangeBusinessInfo_BusinessSoldInPart;
		public string m_strChangeBusinessInfo_AcquiringEntityLegalName;
		public string m_strChangeBusinessInfo_AcquiringEntityEIN;
		public string m_strChangeBusinessInfo_AcquiringEntityAddress;
		public string m_strChangeBusinessInfo_DateOfTransfer;
		public bool m_bDepndntHlthInsAvlbl;
		/// <summary>
		/// This form owns the array. The constructor fills it with new objects, and
		/// button_Corrections_Click replaces its entries as soon as the corrections dialog returns
		/// OK, whether or not this dialog is later confirmed with OK.
		/// </summary>
		public StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo[] m_arrCorrectionsInfo;

		/// <summary>
		/// Only decides whether the NYS-45-ATT radio button is enabled; it is never copied to a
		/// public field.
		/// </summary>
		private bool m_bEnableNYS45ATT;

		private System.Windows.Forms.RadioButton radioButton_NYS45;
		private System.Windows.Forms.RadioButton radioButton_NYS45_ATT;
		private System.Windows.Forms.TextBox textBox_UI_Underpaid;
		private System.Windows.Forms.TextBox textBox_UI_Overpaid;
		private System.Windows.Forms.CheckBox checkBox_UI_Refund;
		private System.Windows.Forms.TextBox textBox_WH_Credit;
		private System.Windows.Forms.TextBox textBox_WH_QuarterPayments;
		private System.Windows.Forms.CheckBox checkBox_WH_Refund;
		private System.Windows.Forms.CheckBox checkBox_WH_Credit;
		private System.Windows.Forms.CheckBox checkBox_SeasonalEmployer;
		private System.Windows.Forms.CheckBox checkBox_ReturnOriginal;
		private System.Windows.Forms.CheckBox checkBox_ReturnAmended;
		private System.Windows.Forms.CheckBox checkBox_DepndntHlthInsAvlbl;
		private System.Windows.Forms.TextBox textBox_TradeName;
		private System.Windows.Forms.TextBox textBox_Address;
		private System.Windows.Forms.TextBox textBox_City;
		private System.Windows.Forms.TextBox textBox_State;
		private System.Windows.Forms.TextBox textBox_Zip;
		private System.Windows.Forms.TextBox textBox_FinalPayrollDate;
		private System.Windows.Forms.CheckBox checkBox_BusinessSoldInWhole;
		private System.Windows.Forms.CheckBox checkBox_BusinessSoldInPart;
		private System.Windows.Forms.TextBox textBox_AcquiringEntityLegalName;
		private System.Windows.Forms.TextBox textBox_AcquiringEntityEIN;
		private System.Windows.Forms.TextBox textBox_AcquiringEntityAddress;
		private System.Windows.Forms.TextBox textBox_DateOfTransfer;
		private System.Windows.Forms.Button button_Corrections;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;

		public StateForms_Wizard_NewYork_Options(bool bEnableNYS45ATT,
			string strUI_Underpaid, string strUI_Overpaid, bool bUI_Refund,
			string strWH_Credit, string strWH_QuarterPayments, bool bWH_Refund, bool bWH_Credit,
			bool bSeasonalEmployer, bool bReturnOriginal, bool bReturnAmended,
			string strTradeName, string strAddress, string strCity, string strState, string strZip,
			string strFinalPayrollDate, bool bBusinessSoldInWhole, bool bBusinessSoldInPart,
			string strAcquiringEntityLegalName, string strAcquiringEntityEIN, string strAcquiringEntityAddress,
			StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo[] arrCorrectionsInfo,
			string strDateOfTransfer, bool bDepndntHlthInsAvlbl)
		{
			// The controls are built before any field is stored; they receive the stored values
			// only in Load, when the form is shown.
			InitializeComponent();

			m_bEnableNYS45ATT = bEnableNYS45ATT;
			m_strUI_Underpaid = strUI_Underpaid;
			m_strUI_Overpaid = strUI_Overpaid;
			m_bUI_Refund = bUI_Refund;
			m_strWH_Credit = strWH_Credit;
			m_strWH_QuarterPayments = strWH_QuarterPayments;
			m_bWH_Refund = bWH_Refund;
			m_bWH_Credit = bWH_Credit;
			m_bSeasonalEmployer = bSeasonalEmployer;
			m_bReturnOriginal = bReturnOriginal;
			m_bReturnAmended = bReturnAmended;
			m_strChangeBusinessInfo_TradeName = strTradeName;
			m_strChangeBusinessInfo_Address = strAddress;
			m_strChangeBusinessInfo_City = strCity;
			m_strChangeBusinessInfo_State = strState;
			m_strChangeBusinessInfo_Zip = strZip;
			m_strChangeBusinessInfo_FinalPayrollDate = strFinalPayrollDate;
			m_ChangeBusinessInfo_BusinessSoldInWhole = bBusinessSoldInWhole;
			m_ChangeBusinessInfo_BusinessSoldInPart = bBusinessSoldInPart;
			m_strChangeBusinessInfo_AcquiringEntityLegalName = strAcquiringEntityLegalName;
			m_strChangeBusinessInfo_AcquiringEntityEIN = strAcquiringEntityEIN;
			m_strChangeBusinessInfo_AcquiringEntityAddress = strAcquiringEntityAddress;
			m_strChangeBusinessInfo_DateOfTransfer = strDateOfTransfer;
			m_bDepndntHlthInsAvlbl = bDepndntHlthInsAvlbl;

			// arrCorrectionsInfo must not be null, since its Length is read. Each entry's four
			// fields are copied into a new object, so the corrections dialog never edits the
			// objects in the caller's array.
			m_arrCorrectionsInfo = new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo[arrCorrectionsInfo.Length];
			for (int i = 0; i < arrCorrectionsInfo.Length; i++)
			{
				m_arrCorrectionsInfo[i] = new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo();
				m_arrCorrectionsInfo[i].m_strCorrections_OriginalDate = arrCorrectionsInfo[i].m_strCorrections_OriginalDate;
				m_arrCorrectionsInfo[i].m_strCorrections_OriginalWithheld = arrCorrectionsInfo[i].m_strCorrections_OriginalWithheld;
				m_arrCorrectionsInfo[i].m_strCorrections_CorrectDate = arrCorrectionsInfo[i].m_strCorrections_CorrectDate;
				m_arrCorrectionsInfo[i].m_strCorrections_CorrectWithheld = arrCorrectionsInfo[i].m_strCorrections_CorrectWithheld;
			}
		}

		/// <summary>
		/// Puts a caption label and a text box on one row of group. The label is at x 8 and 180
		/// wide, and the box starts at x 192, so the two never overlap. The label sits 2 pixels
		/// lower to line up with the box text: for nTop 18 the label spans y 20 to 40 and the box y
		/// 18 to 38.
		/// </summary>
		private TextBox NewTextBox(GroupBox group, string strCaption, int nTop, int nWidth)
		{
			Label label = new Label();
			label.Text = strCaption;
			label.SetBounds(8, nTop + 2, 180, 20);
			TextBox textBox = new TextBox();
			textBox.SetBounds(192, nTop, nWidth, 20);
			group.Controls.Add(label);
			group.Controls.Add(textBox);
			return textBox;
		}

		/// <summary>
		/// Every check box is 300 wide, which fits inside the 360-wide groups when placed at left
		/// 8.
		/// </summary>
		private CheckBox NewCheckBox(GroupBox group, string strCaption, int nLeft, int nTop)
		{
			CheckBox checkBox = new CheckBox();
			checkBox.Text = strCaption;
			checkBox.SetBounds(nLeft, nTop, 300, 20);
			group.Controls.Add(checkBox);
			return checkBox;
		}

		/// <summary>
		/// Groups are 360 wide and added directly to the form. The left column uses x 8 and the
		/// right column x 376, which is 8 + 360 + 8.
		/// </summary>
		private GroupBox NewGroupBox(string strCaption, int nLeft, int nTop, int nHeight)
		{
			GroupBox group = new GroupBox();
			group.Text = strCaption;
			group.SetBounds(nLeft, nTop, 360, nHeight);
			this.Controls.Add(group);
			return group;
		}

		/// <summary>
		/// Inside a group, text-box rows step by 26 pixels and check-box rows by 24. Each group
		/// starts 8 pixels below the one above it: the unemployment group at 88 follows the form
		/// group at 8, whose height is 72. OK and Cancel carry DialogResult values, so either one
		/// closes the modal dialog after its Click handler runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			GroupBox groupBox_Target = NewGroupBox("Form", 8, 8, 72);
			this.radioButton_NYS45 = new RadioButton();
			this.radioButton_NYS45.Text = "NYS-45 (Quarterly Combined Return)";
			this.radioButton_NYS45.SetBounds(8, 18, 340, 20);
			this.radioButton_NYS45_ATT = new RadioButton();
			this.radioButton_NYS45_ATT.Text = "NYS-45-ATT (Attachment, more than 5 employees)";
			this.radioButton_NYS45_ATT.SetBounds(8, 42, 340, 20);
			groupBox_Target.Controls.Add(this.radioButton_NYS45);
			groupBox_Target.Controls.Add(this.radioButton_NYS45_ATT);

			GroupBox groupBox_UI = NewGroupBox("Unemployment Insurance", 8, 88, 100);
			this.textBox_UI_Underpaid = NewTextBox(groupBox_UI, "Amount underpaid with interest", 18, 100);
			this.textBox_UI_Overpaid = NewTextBox(groupBox_UI, "Amount overpaid", 44, 100);
			this.checkBox_UI_Refund = NewCheckBox(groupBox_UI, "Apply overpayment to outstanding liabilities", 8, 72);

			GroupBox groupBox_WH = NewGroupBox("Withholding Tax", 8, 196, 124);
			this.textBox_WH_Credit = NewTextBox(groupBox_WH, "Credit from previous quarter", 18, 100);
			this.textBox_WH_QuarterPayments = NewTextBox(groupBox_WH, "Payments made this quarter", 44, 100);
			this.checkBox_WH_Refund = NewCheckBox(groupBox_WH, "Apply overpayment to outstanding liabilities", 8, 72);
			this.checkBox_WH_Credit = NewCheckBox(groupBox_WH, "Credit overpayment to next quarter", 8, 96);

			GroupBox groupBox_Misc = NewGroupBox("Return", 8, 328, 124);
			this.checkBox_ReturnOriginal = NewCheckBox(groupBox_Misc, "Original return", 8, 18);
			this.checkBox_ReturnAmended = NewCheckBox(groupBox_Misc, "Amended return", 8, 42);
			this.checkBox_SeasonalEmployer = NewCheckBox(groupBox_Misc, "Seasonal employer", 8, 66);
			this.checkBox_DepndntHlthInsAvlbl = NewCheckBox(groupBox_Misc, "Dependent health insurance available", 8, 90);

			GroupBox groupBox_Business = NewGroupBox("Change of Business Information", 376, 8, 416);
			this.textBox_TradeName = NewTextBox(groupBox_Business, "Trade name", 18, 160);
			this.textBox_Address = NewTextBox(groupBox_Business, "Address", 44, 160);
			this.textBox_City = NewTextBox(groupBox_Business, "City", 70, 160);
			this.textBox_State = NewTextBox(groupBox_Business, "State", 96, 40);
			this.textBox_Zip = NewTextBox(groupBox_Business, "ZIP code", 122, 100);
			this.textBox_FinalPayrollDate = NewTextBox(groupBox_Business, "Date of final payroll", 148, 100);
			this.checkBox_BusinessSoldInWhole = NewCheckBox(groupBox_Business, "Business sold in whole", 8, 176);
			this.checkBox_BusinessSoldInPart = NewCheckBox(groupBox_Business, "Business sold in part", 8, 200);
			this.textBox_AcquiringEntityLegalName = NewTextBox(groupBox_Business, "Acquiring entity legal name", 228, 160);
			this.textBox_AcquiringEntityEIN = NewTextBox(groupBox_Business, "Acquiring entity EIN", 254, 100);
			this.textBox_AcquiringEntityAddress = NewTextBox(groupBox_Business, "Acquiring entity address", 280, 160);
			this.textBox_DateOfTransfer = NewTextBox(groupBox_Business, "Date of transfer", 306, 100);

			this.button_Corrections = new Button();
			this.button_Corrections.Text = "Withholding Corrections...";
			this.button_Corrections.SetBounds(376, 432, 180, 23);
			this.button_Corrections.Click += new System.EventHandler(this.button_Corrections_Click);

			this.button_Ok = new Button();
			this.button_Ok.DialogResult = DialogResult.OK;
			this.button_Ok.Text = "OK";
			this.button_Ok.SetBounds(8, 472, 96, 23);
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);

			this.button_Cancel = new Button();
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.SetBounds(112, 472, 96, 23);

			this.Controls.Add(this.button_Corrections);
			this.Controls.Add(this.button_Ok);
			this.Controls.Add(this.button_Cancel);
			this.AcceptButton = this.button_Ok;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(746, 504);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StateForms_Wizard_NewYork_Options";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "New York NYS-45 Options";
			this.Load += new System.EventHandler(this.StateForms_Wizard_NewYork_Options_Load);
			this.ResumeLayout(false);
		}

		private void StateForms_Wizard_NewYork_Options_Load(object sender, System.EventArgs e)
		{
			// The attachment choice is offered only when the caller enabled it, and the selection
			// goes back to NYS-45 at every load.
			radioButton_NYS45_ATT.Enabled = m_bEnableNYS45ATT;
			radioButton_NYS45.Checked = true;

			// A null string from the caller shows as an empty box.
			textBox_UI_Underpaid.Text = m_strUI_Underpaid;
			textBox_UI_Overpaid.Text = m_strUI_Overpaid;
			checkBox_UI_Refund.Checked = m_bUI_Refund;
			textBox_WH_Credit.Text = m_strWH_Credit;
			textBox_WH_QuarterPayments.Text = m_strWH_QuarterPayments;
			checkBox_WH_Refund.Checked = m_bWH_Refund;
			checkBox_WH_Credit.Checked = m_bWH_Credit;
			checkBox_SeasonalEmployer.Checked = m_bSeasonalEmployer;
			checkBox_ReturnOriginal.Checked = m_bReturnOriginal;
			checkBox_ReturnAmended.Checked = m_bReturnAmended;
			checkBox_DepndntHlthInsAvlbl.Checked = m_bDepndntHlthInsAvlbl;
			textBox_TradeName.Text = m_strChangeBusinessInfo_TradeName;
			textBox_Address.Text = m_strChangeBusinessInfo_Address;
			textBox_City.Text = m_strChangeBusinessInfo_City;
			textBox_State.Text = m_strChangeBusinessInfo_State;
			textBox_Zip.Text = m_strChangeBusinessInfo_Zip;
			textBox_FinalPayrollDate.Text = m_strChangeBusinessInfo_FinalPayrollDate;
			checkBox_BusinessSoldInWhole.Checked = m_ChangeBusinessInfo_BusinessSoldInWhole;
			checkBox_BusinessSoldInPart.Checked = m_ChangeBusinessInfo_BusinessSoldInPart;
			textBox_AcquiringEntityLegalName.Text = m_strChangeBusinessInfo_AcquiringEntityLegalName;
			textBox_AcquiringEntityEIN.Text = m_strChangeBusinessInfo_AcquiringEntityEIN;
			textBox_AcquiringEntityAddress.Text = m_strChangeBusinessInfo_AcquiringEntityAddress;
			textBox_DateOfTransfer.Text = m_strChangeBusinessInfo_DateOfTransfer;
		}

		private void button_Corrections_Click(object sender, System.EventArgs e)
		{
			// The sub dialog receives this form's copy of the array. On OK its entries are copied
			// back by index, so its own array must hold at least as many entries as
			// m_arrCorrectionsInfo. On Cancel the copy stays as it was.
			StateForms_Wizard_NewYork_NYS45_Sub frm = new StateForms_Wizard_NewYork_NYS45_Sub(m_arrCorrectionsInfo);
			if (DialogResult.OK == frm.ShowDialog(this))
			{
				for (int i = 0; i < m_arrCorrectionsInfo.Length; i++)
				{
					m_arrCorrectionsInfo[i] = frm.m_arrCorrectionsInfo[i];
				}
			}
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			// This runs before the dialog closes, because button_Ok carries DialogResult.OK; the
			// caller sees these values after ShowDialog returns OK.
			m_NYS45_Target = radioButton_NYS45_ATT.Checked ? NYS45_Target.NYS45_ATT : NYS45_Target.NYS45;

			// The four amount texts pass through MyUtilities.UniformDoubleFormat before they are
			// stored; the business change texts and dates below are stored exactly as typed.
			m_strUI_Underpaid = MyUtilities.UniformDoubleFormat(textBox_UI_Underpaid.Text);
			m_strUI_Overpaid = MyUtilities.UniformDoubleFormat(textBox_UI_Overpaid.Text);
			m_bUI_Refund = checkBox_UI_Refund.Checked;
			m_strWH_Credit = MyUtilities.UniformDoubleFormat(textBox_WH_Credit.Text);
			m_strWH_QuarterPayments = MyUtilities.UniformDoubleFormat(textBox_WH_QuarterPayments.Text);
			m_bWH_Refund = checkBox_WH_Refund.Checked;
			m_bWH_Credit = checkBox_WH_Credit.Checked;
			m_bSeasonalEmployer = checkBox_SeasonalEmployer.Checked;
			m_bReturnOriginal = checkBox_ReturnOriginal.Checked;
			m_bReturnAmended = checkBox_ReturnAmended.Checked;
			m_bDepndntHlthInsAvlbl = checkBox_DepndntHlthInsAvlbl.Checked;
			m_strChangeBusinessInfo_TradeName = textBox_TradeName.Text;
			m_strChangeBusinessInfo_Address = textBox_Address.Text;
			m_strChangeBusinessInfo_City = textBox_City.Text;
			m_strChangeBusinessInfo_State = textBox_State.Text;
			m_strChangeBusinessInfo_Zip = textBox_Zip.Text;
			m_strChangeBusinessInfo_FinalPayrollDate = textBox_FinalPayrollDate.Text;
			m_ChangeBusinessInfo_BusinessSoldInWhole = checkBox_BusinessSoldInWhole.Checked;
			m_ChangeBusinessInfo_BusinessSoldInPart = checkBox_BusinessSoldInPart.Checked;
			m_strChangeBusinessInfo_AcquiringEntityLegalName = textBox_AcquiringEntityLegalName.Text;
			m_strChangeBusinessInfo_AcquiringEntityEIN = textBox_AcquiringEntityEIN.Text;
			m_strChangeBusinessInfo_AcquiringEntityAddress = textBox_AcquiringEntityAddress.Text;
			m_strChangeBusinessInfo_DateOfTransfer = textBox_DateOfTransfer.Text;
		}
	}
}
