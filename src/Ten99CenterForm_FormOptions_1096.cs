/*
 * Shows the 1096 printing options on the object returned by MyClone of the caller's options, and
 * the caller reads m_form1096PrintingOptions after OK. Load fills the controls, and OK writes them
 * back along with the blank form type flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Printing options of the 1096 form: paper type, whether the form type box stays blank and
	/// the offsets (in inches) applied when printing data only on a preprinted form.
	/// </summary>
	public class Ten99CenterForm_FormOptions_1096 : Ten99CenterForm_FormOptions
	{
		public Ten99CenterForm.Form1096PrintingOptions m_form1096PrintingOptions;

		private System.Windows.Forms.CheckBox checkBox_LeaveFormTypeBlank;

		public Ten99CenterForm_FormOptions_1096(Ten99CenterForm.Form1096PrintingOptions form1099MiscPrintingOptions)
		{
			InitializeComponent();
			m_form1096PrintingOptions = form1099MiscPrintingOptions.MyClone();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();

			NewPaperTypeGroup(72, "Full form on blank paper");
			this.radioButton_PaperType_DataOnly.CheckedChanged += new System.EventHandler(this.radioButton_PaperType_CheckedChanged);

			this.checkBox_LeaveFormTypeBlank = new CheckBox();
			this.checkBox_LeaveFormTypeBlank.Text = "Leave the type of form box blank";
			this.checkBox_LeaveFormTypeBlank.SetBounds(16, 88, 340, 20);
			this.Controls.Add(this.checkBox_LeaveFormTypeBlank);

			AddOffsetsAndButtons(116, "1096 Printing Options", new System.EventHandler(this.button_Ok_Click));
			this.Load += new System.EventHandler(this.Ten99CenterForm_FormOptions_1096_Load);
			this.ResumeLayout(false);
		}

		private void Ten99CenterForm_FormOptions_1096_Load(object sender, System.EventArgs e)
		{
			LoadOptions(m_form1096PrintingOptions);
			checkBox_LeaveFormTypeBlank.Checked = m_form1096PrintingOptions.m_bLeaveFormTypeBlank;
			// Setting Checked fires CheckedChanged only when the value changes, so this call sets
			// the offsets group for a paper type that stayed as it was.
			radioButton_PaperType_CheckedChanged(null, null);
		}

		private void radioButton_PaperType_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBox_Offsets.Enabled = radioButton_PaperType_DataOnly.Checked;
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			SaveOptions(m_form1096PrintingOptions);
			m_form1096PrintingOptions.m_bLeaveFormTypeBlank = checkBox_LeaveFormTypeBlank.Checked;
		}
	}
}
