using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Printing options of the 1099-MISC form: paper type, copy, recipients and the offsets (in
	/// inches) applied when printing data only on preprinted forms.
	/// </summary>
	public class Ten99CenterForm_FormOptions_1099Misc : System.Windows.Forms.Form
	{
		public Ten99CenterForm.Form1099MiscPrintingOptions m_form1099MiscPrintingOptions;

		private static readonly string[] arrCopyTypeShortNames = new string[] { "Copy1", "Copy2", "CopyB", "CopyC", "InstrB", "InstrC" };
		private static readonly string[] arrCopyTypeNames = new string[] {
			"Copy 1 (for State Tax Department)", "Copy 2 (for Recipient's State Income Tax Return)",
			"Copy B (for Recipient)", "Copy C (for Payer)", "Instructions for Recipient (Copy B)", "Instructions for Payer (Copy C)" };

		private System.Windows.Forms.RadioButton radioButton_PaperType_DataOnly;
		private System.Windows.Forms.RadioButton radioButton_PaperType_FullForm;
		private System.Windows.Forms.ComboBox comboBox_CopyType;
		private System.Windows.Forms.RadioButton radioButton_Target_AllRecipients;
		private System.Windows.Forms.RadioButton radioButton_Target_CurrentRecipient;
		private System.Windows.Forms.RadioButton radioButton_VerticalOffset_Up;
		private System.Windows.Forms.RadioButton radioButton_VerticalOffset_Down;
		private System.Windows.Forms.NumericUpDown numericUpDown_VerticalOffset;
		private System.Windows.Forms.RadioButton radioButton_HorizontalOffset_Left;
		private System.Windows.Forms.RadioButton radioButton_HorizontalOffset_Right;
		private System.Windows.Forms.NumericUpDown numericUpDown_HorizontalOffset;
		private System.Windows.Forms.GroupBox groupBox_Offsets;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;

		public Ten99CenterForm_FormOptions_1099Misc(Ten99CenterForm.Form1099MiscPrintingOptions form1099MiscPrintingOptions)
		{
			InitializeComponent();
			m_form1099MiscPrintingOptions = form1099MiscPrintingOptions.MyClone();
		}

		private GroupBox NewGroupBox(string strCaption, int nTop, int nHeight)
		{
			GroupBox group = new GroupBox();
			group.Text = strCaption;
			group.SetBounds(8, nTop, 360, nHeight);
			this.Controls.Add(group);
			return group;
		}

		private RadioButton NewRadioButton(Control parent, string strCaption, int nLeft, int nTop)
		{
			RadioButton radioButton = new RadioButton();
			radioButton.Text = strCaption;
			radioButton.SetBounds(nLeft, nTop, 170, 20);
			parent.Controls.Add(radioButton);
			return radioButton;
		}

		private NumericUpDown NewOffsetBox(Control parent, int nLeft, int nTop)
		{
			NumericUpDown numericUpDown = new NumericUpDown();
			numericUpDown.DecimalPlaces = 2;
			numericUpDown.Increment = 0.01M;
			numericUpDown.Maximum = 10M;
			numericUpDown.SetBounds(nLeft, nTop, 70, 20);
			parent.Controls.Add(numericUpDown);
			return numericUpDown;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();

			GroupBox groupBox_PaperType = NewGroupBox("Paper", 8, 96);
			this.radioButton_PaperType_DataOnly = NewRadioButton(groupBox_PaperType, "Data only (preprinted forms)", 8, 18);
			this.radioButton_PaperType_DataOnly.Width = 340;
			this.radioButton_PaperType_FullForm = NewRadioButton(groupBox_PaperType, "Full form on blank paper:", 8, 42);
			this.radioButton_PaperType_FullForm.CheckedChanged += new System.EventHandler(this.radioButton_PaperType_CheckedChanged);
			this.comboBox_CopyType = new ComboBox();
			this.comboBox_CopyType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CopyType.Items.AddRange(arrCopyTypeNames);
			this.comboBox_CopyType.SetBounds(28, 66, 320, 21);
			groupBox_PaperType.Controls.Add(this.comboBox_CopyType);

			GroupBox groupBox_Target = NewGroupBox("Print", 112, 48);
			this.radioButton_Target_AllRecipients = NewRadioButton(groupBox_Target, "All selected recipients", 8, 18);
			this.radioButton_Target_CurrentRecipient = NewRadioButton(groupBox_Target, "Current recipient only", 180, 18);

			this.groupBox_Offsets = NewGroupBox("Offsets (inches)", 168, 76);
			Panel panel_Vertical = new Panel();
			panel_Vertical.SetBounds(8, 16, 340, 24);
			this.groupBox_Offsets.Controls.Add(panel_Vertical);
			this.radioButton_VerticalOffset_Up = NewRadioButton(panel_Vertical, "Up", 0, 2);
			this.radioButton_VerticalOffset_Up.Width = 60;
			this.radioButton_VerticalOffset_Down = NewRadioButton(panel_Vertical, "Down", 64, 2);
			this.radioButton_VerticalOffset_Down.Width = 70;
			this.numericUpDown_VerticalOffset = NewOffsetBox(panel_Vertical, 150, 0);
			Panel panel_Horizontal = new Panel();
			panel_Horizontal.SetBounds(8, 44, 340, 24);
			this.groupBox_Offsets.Controls.Add(panel_Horizontal);
			this.radioButton_HorizontalOffset_Left = NewRadioButton(panel_Horizontal, "Left", 0, 2);
			this.radioButton_HorizontalOffset_Left.Width = 60;
			this.radioButton_HorizontalOffset_Right = NewRadioButton(panel_Horizontal, "Right", 64, 2);
			this.radioButton_HorizontalOffset_Right.Width = 70;
			this.numericUpDown_HorizontalOffset = NewOffsetBox(panel_Horizontal, 150, 0);

			this.button_Ok = new Button();
			this.button_Ok.DialogResult = DialogResult.OK;
			this.button_Ok.Text = "OK";
			this.button_Ok.SetBounds(8, 256, 96, 23);
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			this.button_Cancel = new Button();
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.SetBounds(112, 256, 96, 23);
			this.Controls.Add(this.button_Ok);
			this.Controls.Add(this.button_Cancel);

			this.AcceptButton = this.button_Ok;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(376, 288);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Ten99CenterForm_FormOptions_1099Misc";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "1099-MISC Printing Options";
			this.Load += new System.EventHandler(this.Ten99CenterForm_FormOptions_1099Misc_Load);
			this.ResumeLayout(false);
		}

		private void Ten99CenterForm_FormOptions_1099Misc_Load(object sender, System.EventArgs e)
		{
			this.BackColor = Ten99CenterForm.clrBackColor;
			radioButton_PaperType_DataOnly.Checked = m_form1099MiscPrintingOptions.m_bPaperType_DataOnly;
			radioButton_PaperType_FullForm.Checked = !m_form1099MiscPrintingOptions.m_bPaperType_DataOnly;
			comboBox_CopyType.SelectedIndex = Math.Max(0, Array.IndexOf(arrCopyTypeShortNames, m_form1099MiscPrintingOptions.m_strCopyTypeShortName));
			radioButton_Target_CurrentRecipient.Checked = m_form1099MiscPrintingOptions.m_bTarget_CurrentRecip;
			radioButton_Target_AllRecipients.Checked = !m_form1099MiscPrintingOptions.m_bTarget_CurrentRecip;
			radioButton_VerticalOffset_Up.Checked = m_form1099MiscPrintingOptions.m_bVerticalOffset_Up;
			radioButton_VerticalOffset_Down.Checked = !m_form1099MiscPrintingOptions.m_bVerticalOffset_Up;
			numericUpDown_VerticalOffset.Value = Math.Min(numericUpDown_VerticalOffset.Maximum, (decimal)m_form1099MiscPrintingOptions.m_dVerticalOffset);
			radioButton_HorizontalOffset_Left.Checked = m_form1099MiscPrintingOptions.m_bHorizontalOffset_Left;
			radioButton_HorizontalOffset_Right.Checked = !m_form1099MiscPrintingOptions.m_bHorizontalOffset_Left;
			numericUpDown_HorizontalOffset.Value = Math.Min(numericUpDown_HorizontalOffset.Maximum, (decimal)m_form1099MiscPrintingOptions.m_dHorizontalOffset);
			radioButton_PaperType_CheckedChanged(null, null);
		}

		private void radioButton_PaperType_CheckedChanged(object sender, System.EventArgs e)
		{
			comboBox_CopyType.Enabled = radioButton_PaperType_FullForm.Checked;
			groupBox_Offsets.Enabled = radioButton_PaperType_DataOnly.Checked;
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			m_form1099MiscPrintingOptions.m_bPaperType_DataOnly = radioButton_PaperType_DataOnly.Checked;
			m_form1099MiscPrintingOptions.m_strCopyTypeShortName = arrCopyTypeShortNames[Math.Max(0, comboBox_CopyType.SelectedIndex)];
			m_form1099MiscPrintingOptions.m_bTarget_CurrentRecip = radioButton_Target_CurrentRecipient.Checked;
			m_form1099MiscPrintingOptions.m_bVerticalOffset_Up = radioButton_VerticalOffset_Up.Checked;
			m_form1099MiscPrintingOptions.m_dVerticalOffset = (double)numericUpDown_VerticalOffset.Value;
			m_form1099MiscPrintingOptions.m_bHorizontalOffset_Left = radioButton_HorizontalOffset_Left.Checked;
			m_form1099MiscPrintingOptions.m_dHorizontalOffset = (double)numericUpDown_HorizontalOffset.Value;
		}
	}
}
