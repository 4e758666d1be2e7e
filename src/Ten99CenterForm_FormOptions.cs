/*
 * Builds the shared controls of the 1099-MISC and 1096 printing options dialogs in code and moves
 * their values to and from a FormPrintingOptions object. A subclass calls NewPaperTypeGroup, adds
 * its own controls, and then calls AddOffsetsAndButtons, which places OK and Cancel under the
 * offsets group and sizes the dialog from its nTop. The subclass's Load handler calls LoadOptions,
 * and the OK handler passed to AddOffsetsAndButtons calls SaveOptions. Each offset is kept as a
 * direction flag plus a non-negative amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Common part of the 1099-MISC and 1096 printing options dialogs: the paper type, the offsets
	/// (in inches) applied when printing data only on preprinted forms, OK and Cancel.
	/// </summary>
	public class Ten99CenterForm_FormOptions : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.RadioButton radioButton_PaperType_DataOnly;
		protected System.Windows.Forms.RadioButton radioButton_PaperType_FullForm;
		private System.Windows.Forms.RadioButton radioButton_VerticalOffset_Up;
		private System.Windows.Forms.RadioButton radioButton_VerticalOffset_Down;
		private System.Windows.Forms.NumericUpDown numericUpDown_VerticalOffset;
		private System.Windows.Forms.RadioButton radioButton_HorizontalOffset_Left;
		private System.Windows.Forms.RadioButton radioButton_HorizontalOffset_Right;
		private System.Windows.Forms.NumericUpDown numericUpDown_HorizontalOffset;
		/// <summary>
		/// Protected so subclasses can enable the offsets only while data-only paper is chosen.
		/// </summary>
		protected System.Windows.Forms.GroupBox groupBox_Offsets;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;

		/// <summary>
		/// Every group is 360 wide at left 8, so in the 376-wide client area it leaves 8 pixels on
		/// each side.
		/// </summary>
		protected GroupBox NewGroupBox(string strCaption, int nTop, int nHeight)
		{
			GroupBox group = new GroupBox();
			group.Text = strCaption;
			group.SetBounds(8, nTop, 360, nHeight);
			this.Controls.Add(group);
			return group;
		}

		protected RadioButton NewRadioButton(Control parent, string strCaption, int nLeft, int nTop)
		{
			RadioButton radioButton = new RadioButton();
			radioButton.Text = strCaption;
			radioButton.SetBounds(nLeft, nTop, 170, 20);
			parent.Controls.Add(radioButton);
			return radioButton;
		}

		/// <summary>
		/// Two decimals with a 0.01 step give hundredths of an inch up to 10. The minimum stays at
		/// the control's default of 0, so the direction comes from the radio buttons, not from the
		/// sign.
		/// </summary>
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

		/// <summary>
		/// The Paper group with its two choices; the caller adds its own controls below them.
		/// </summary>
		protected GroupBox NewPaperTypeGroup(int nHeight, string strFullFormCaption)
		{
			GroupBox groupBox_PaperType = NewGroupBox("Paper", 8, nHeight);
			this.radioButton_PaperType_DataOnly = NewRadioButton(groupBox_PaperType, "Data only (preprinted forms)", 8, 18);
			this.radioButton_PaperType_DataOnly.Width = 340;
			this.radioButton_PaperType_FullForm = NewRadioButton(groupBox_PaperType, strFullFormCaption, 8, 42);
			return groupBox_PaperType;
		}

		/// <summary>
		/// The offsets group at nTop, OK and Cancel below it, and the dialog's own settings.
		/// </summary>
		protected void AddOffsetsAndButtons(int nTop, string strText, System.EventHandler okClick)
		{
			this.groupBox_Offsets = NewGroupBox("Offsets (inches)", nTop, 76);
			// Each direction pair sits on its own panel because radio buttons in one container are
			// mutually exclusive; without the panels, Up, Down, Left and Right would form a single
			// group and only one of them could be checked.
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
			// The 76-high offsets group ends at nTop + 76, so the buttons start 12 pixels below
			// it. The client height of nTop + 120 leaves 9 pixels under them; for example, nTop
			// 168 puts the buttons at 256 and gives a height of 288.
			this.button_Ok.SetBounds(8, nTop + 88, 96, 23);
			// The button's DialogResult closes the dialog with OK, and okClick runs on the same
			// click, so the settings are saved before ShowDialog returns.
			this.button_Ok.Click += okClick;
			this.button_Cancel = new Button();
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.SetBounds(112, nTop + 88, 96, 23);
			this.Controls.Add(this.button_Ok);
			this.Controls.Add(this.button_Cancel);

			this.AcceptButton = this.button_Ok;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(376, nTop + 120);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = GetType().Name;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = strText;
		}

		protected void LoadOptions(Ten99CenterForm.FormPrintingOptions options)
		{
			this.BackColor = Ten99CenterForm.clrBackColor;
			radioButton_PaperType_DataOnly.Checked = options.m_bPaperType_DataOnly;
			radioButton_PaperType_FullForm.Checked = !options.m_bPaperType_DataOnly;
			radioButton_VerticalOffset_Up.Checked = options.m_bVerticalOffset_Up;
			radioButton_VerticalOffset_Down.Checked = !options.m_bVerticalOffset_Up;
			// Math.Min keeps a stored offset above the 10-inch Maximum from making the control
			// throw; for example, 12.5 is shown as 10.00.
			numericUpDown_VerticalOffset.Value = Math.Min(numericUpDown_VerticalOffset.Maximum, (decimal)options.m_dVerticalOffset);
			radioButton_HorizontalOffset_Left.Checked = options.m_bHorizontalOffset_Left;
			radioButton_HorizontalOffset_Right.Checked = !options.m_bHorizontalOffset_Left;
			numericUpDown_HorizontalOffset.Value = Math.Min(numericUpDown_HorizontalOffset.Maximum, (decimal)options.m_dHorizontalOffset);
		}

		protected void SaveOptions(Ten99CenterForm.FormPrintingOptions options)
		{
			// Only one button of each pair is read, because its partner in the same container
			// always holds the opposite choice.
			options.m_bPaperType_DataOnly = radioButton_PaperType_DataOnly.Checked;
			options.m_bVerticalOffset_Up = radioButton_VerticalOffset_Up.Checked;
			options.m_dVerticalOffset = (double)numericUpDown_VerticalOffset.Value;
			options.m_bHorizontalOffset_Left = radioButton_HorizontalOffset_Left.Checked;
			options.m_dHorizontalOffset = (double)numericUpDown_HorizontalOffset.Value;
		}
	}
}
