/*
 * Shows the 1099-MISC printing options on the object returned by MyClone of the caller's options,
 * and the caller reads m_form1099MiscPrintingOptions after OK. The copy type is stored by its
 * short name and shown by its long name, mapped through the shared index of two parallel arrays.
 * The copy list is enabled only for full forms, and the offsets only for data-only paper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Printing options of the 1099-MISC form: paper type, copy, recipients and the offsets (in
	/// inches) applied when printing data only on preprinted forms.
	/// </summary>
	public class Ten99CenterForm_FormOptions_1099Misc : Ten99CenterForm_FormOptions
	{
		public Ten99CenterForm.Form1099MiscPrintingOptions m_form1099MiscPrintingOptions;

		/// <summary>
		/// Must stay in the same order as arrCopyTypeNames, since an index in one array picks the
		/// matching entry in the other.
		/// </summary>
		private static readonly string[] arrCopyTypeShortNames = new string[] { "Copy1", "Copy2", "CopyB", "CopyC", "InstrB", "InstrC" };
		private static readonly string[] arrCopyTypeNames = new string[] {
			"Copy 1 (for State Tax Department)", "Copy 2 (for Recipient's State Income Tax Return)",
			"Copy B (for Recipient)", "Copy C (for Payer)", "Instructions for Recipient (Copy B)", "Instructions for Payer (Copy C)" };

		private System.Windows.Forms.ComboBox comboBox_CopyType;
		private System.Windows.Forms.RadioButton radioButton_Target_AllRecipients;
		private System.Windows.Forms.RadioButton radioButton_Target_CurrentRecipient;

		public Ten99CenterForm_FormOptions_1099Misc(Ten99CenterForm.Form1099MiscPrintingOptions form1099MiscPrintingOptions)
		{
			InitializeComponent();
			m_form1099MiscPrintingOptions = form1099MiscPrintingOptions.MyClone();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();

			GroupBox groupBox_PaperType = NewPaperTypeGroup(96, "Full form on blank paper:");
			this.radioButton_PaperType_FullForm.CheckedChanged += new System.EventHandler(this.radioButton_PaperType_CheckedChanged);
			this.comboBox_CopyType = new ComboBox();
			this.comboBox_CopyType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CopyType.Items.AddRange(arrCopyTypeNames);
			this.comboBox_CopyType.SetBounds(28, 66, 320, 21);
			groupBox_PaperType.Controls.Add(this.comboBox_CopyType);

			GroupBox groupBox_Target = NewGroupBox("Print", 112, 48);
			this.radioButton_Target_AllRecipients = NewRadioButton(groupBox_Target, "All selected recipients", 8, 18);
			this.radioButton_Target_CurrentRecipient = NewRadioButton(groupBox_Target, "Current recipient only", 180, 18);

			AddOffsetsAndButtons(168, "1099-MISC Printing Options", new System.EventHandler(this.button_Ok_Click));
			this.Load += new System.EventHandler(this.Ten99CenterForm_FormOptions_1099Misc_Load);
			this.ResumeLayout(false);
		}

		private void Ten99CenterForm_FormOptions_1099Misc_Load(object sender, System.EventArgs e)
		{
			LoadOptions(m_form1099MiscPrintingOptions);
			// A short name that is not in the array gives IndexOf -1, which Math.Max turns into 0,
			// the first copy.
			comboBox_CopyType.SelectedIndex = Math.Max(0, Array.IndexOf(arrCopyTypeShortNames, m_form1099MiscPrintingOptions.m_strCopyTypeShortName));
			radioButton_Target_CurrentRecipient.Checked = m_form1099MiscPrintingOptions.m_bTarget_CurrentRecip;
			radioButton_Target_AllRecipients.Checked = !m_form1099MiscPrintingOptions.m_bTarget_CurrentRecip;
			// As in LoadOptions, this call sets the enabled states even when the paper type did
			// not change and CheckedChanged did not fire.
			radioButton_PaperType_CheckedChanged(null, null);
		}

		private void radioButton_PaperType_CheckedChanged(object sender, System.EventArgs e)
		{
			comboBox_CopyType.Enabled = radioButton_PaperType_FullForm.Checked;
			groupBox_Offsets.Enabled = radioButton_PaperType_DataOnly.Checked;
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			SaveOptions(m_form1099MiscPrintingOptions);
			// With no selection, index -1 likewise maps to the first short name.
			m_form1099MiscPrintingOptions.m_strCopyTypeShortName = arrCopyTypeShortNames[Math.Max(0, comboBox_CopyType.SelectedIndex)];
			m_form1099MiscPrintingOptions.m_bTarget_CurrentRecip = radioButton_Target_CurrentRecipient.Checked;
		}
	}
}
