/*
 * A modal dialog edits W-3 print settings: paper type, offset directions and amounts, the Box 15
 * state, the kind-of-payer flag and the kind of employer. The four-argument constructor stores an
 * options object and three current values. On Load, the form fills the employer list, copies those
 * values into the controls and enables the offset group to match the paper type. On OK, it writes
 * the controls back into m_w3PrintOptions and the public fields, which the caller reads after the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayrollMate
{
	public class Forms_W3_Form_PrintOptions : System.Windows.Forms.Form
	{
		private const string strMyDefaultExceptionMessage = "Internal Error";

		/// <summary>
		/// Only the four-argument constructor sets this; ReadW3PrintOptions reads its strings on
		/// Load and WriteW2PrintOptions overwrites them on OK.
		/// </summary>
		internal Forms_W3_Form.W3PrintOptions m_w3PrintOptions;

		/// <summary>
		/// These three fields seed the controls on Load and are replaced from the controls on OK;
		/// after Cancel they still hold the values passed in.
		/// </summary>
		public string m_strCurrentBox15StateValue = "";
		public bool m_bLeaveKindOfPayerEmpty = false;
		public string m_strKindOfEmployerShort = "";

		private System.Windows.Forms.GroupBox groupBox_Offset;
		private System.Windows.Forms.GroupBox groupBox_Horizontal;
		private System.Windows.Forms.GroupBox groupBox_Vertical;
		private System.Windows.Forms.RadioButton radioButton_Left;
		private AMS.TextBox.NumericTextBox numericTextBox_HorizontalOffsetValue;
		private AMS.TextBox.NumericTextBox numericTextBox_VerticalOffsetValue;
		private System.Windows.Forms.RadioButton radioButton_Right;
		private System.Windows.Forms.RadioButton radioButton_Down;
		private System.Windows.Forms.RadioButton radioButton_Up;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.GroupBox groupBox_TypeOfPaper;
		private System.Windows.Forms.RadioButton radioButton_Preformatted;
		private System.Windows.Forms.RadioButton radioButton_CompleteLaserSubstitute;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox textBox_Box15State;
		public System.Windows.Forms.CheckBox checkBox_LeaveKindOfPayerEmpty;
		private System.Windows.Forms.Label label4;
		private TD.SandBar.FlatComboBox flatComboBox_KindOfEmployer;

		private System.ComponentModel.Container components = null;

		public Forms_W3_Form_PrintOptions()
		{
			InitializeComponent();
		}

		public Forms_W3_Form_PrintOptions(Forms_W3_Form.W3PrintOptions w3PrintOptions, string strCurrentBox15StateValue, bool bLeaveKindOfPayerEmpty, string strKindOfEmployerShort)
		{
			InitializeComponent();

			m_w3PrintOptions = w3PrintOptions;
			m_strCurrentBox15StateValue = strCurrentBox15StateValue;
			m_bLeaveKindOfPayerEmpty = bLeaveKindOfPayerEmpty;
			m_strKindOfEmployerShort = strKindOfEmployerShort;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.groupBox_Offset = new System.Windows.Forms.GroupBox();
			this.groupBox_Vertical = new System.Windows.Forms.GroupBox();
			this.numericTextBox_VerticalOffsetValue = new AMS.TextBox.NumericTextBox();
			this.radioButton_Down = new System.Windows.Forms.RadioButton();
			this.radioButton_Up = new System.Windows.Forms.RadioButton();
			this.groupBox_Horizontal = new System.Windows.Forms.GroupBox();
			this.numericTextBox_HorizontalOffsetValue = new AMS.TextBox.NumericTextBox();
			this.radioButton_Right = new System.Windows.Forms.RadioButton();
			this.radioButton_Left = new System.Windows.Forms.RadioButton();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.groupBox_TypeOfPaper = new System.Windows.Forms.GroupBox();
			this.radioButton_CompleteLaserSubstitute = new System.Windows.Forms.RadioButton();
			this.radioButton_Preformatted = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox_LeaveKindOfPayerEmpty = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_Box15State = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.flatComboBox_KindOfEmployer = new TD.SandBar.FlatComboBox();
			this.groupBox_Offset.SuspendLayout();
			this.groupBox_Vertical.SuspendLayout();
			this.groupBox_Horizontal.SuspendLayout();
			this.groupBox_TypeOfPaper.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Offset
			// 
			this.groupBox_Offset.Controls.Add(this.groupBox_Vertical);
			this.groupBox_Offset.Controls.Add(this.groupBox_Horizontal);
			this.groupBox_Offset.Location = new System.Drawing.Point(9, 96);
			this.groupBox_Offset.Name = "groupBox_Offset";
			this.groupBox_Offset.Size = new System.Drawing.Size(383, 144);
			this.groupBox_Offset.TabIndex = 1;
			this.groupBox_Offset.TabStop = false;
			this.groupBox_Offset.Text = "Offset";
			// 
			// groupBox_Vertical
			// 
			this.groupBox_Vertical.Controls.Add(this.numericTextBox_VerticalOffsetValue);
			this.groupBox_Vertical.Controls.Add(this.radioButton_Down);
			this.groupBox_Vertical.Controls.Add(this.radioButton_Up);
			this.groupBox_Vertical.Location = new System.Drawing.Point(8, 80);
			this.groupBox_Vertical.Name = "groupBox_Vertical";
			this.groupBox_Vertical.Size = new System.Drawing.Size(360, 56);
			this.groupBox_Vertical.TabIndex = 1;
			this.groupBox_Vertical.TabStop = false;
			this.groupBox_Vertical.Text = "Vertical (inch)";
			// 
			// numericTextBox_VerticalOffsetValue
			// 
			this.numericTextBox_VerticalOffsetValue.AllowNegative = false;
			this.numericTextBox_VerticalOffsetValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_VerticalOffsetValue.DigitsInGroup = 0;
			this.numericTextBox_VerticalOffsetValue.Flags = 65536;
			this.numericTextBox_VerticalOffsetValue.Location = new System.Drawing.Point(16, 24);
			this.numericTextBox_VerticalOffsetValue.MaxDecimalPlaces = 2;
			this.numericTextBox_VerticalOffsetValue.MaxWholeDigits = 2;
			this.numericTextBox_VerticalOffsetValue.Name = "numericTextBox_VerticalOffsetValue";
			this.numericTextBox_VerticalOffsetValue.Prefix = "";
			this.numericTextBox_VerticalOffsetValue.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_VerticalOffsetValue.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_VerticalOffsetValue.TabIndex = 0;
			this.numericTextBox_VerticalOffsetValue.Leave += new System.EventHandler(this.numericTextBox_OffsetValue_Leave);
			// 
			// radioButton_Down
			// 
			this.radioButton_Down.Location = new System.Drawing.Point(248, 26);
			this.radioButton_Down.Name = "radioButton_Down";
			this.radioButton_Down.Size = new System.Drawing.Size(64, 16);
			this.radioButton_Down.TabIndex = 2;
			this.radioButton_Down.Text = "Down";
			// 
			// radioButton_Up
			// 
			this.radioButton_Up.Location = new System.Drawing.Point(128, 26);
			this.radioButton_Up.Name = "radioButton_Up";
			this.radioButton_Up.Size = new System.Drawing.Size(64, 16);
			this.radioButton_Up.TabIndex = 1;
			this.radioButton_Up.Text = "Up";
			// 
			// groupBox_Horizontal
			// 
			this.groupBox_Horizontal.Controls.Add(this.numericTextBox_HorizontalOffsetValue);
			this.groupBox_Horizontal.Controls.Add(this.radioButton_Right);
			this.groupBox_Horizontal.Controls.Add(this.radioButton_Left);
			this.groupBox_Horizontal.Location = new System.Drawing.Point(8, 16);
			this.groupBox_Horizontal.Name = "groupBox_Horizontal";
			this.groupBox_Horizontal.Size = new System.Drawing.Size(360, 56);
			this.groupBox_Horizontal.TabIndex = 0;
			this.groupBox_Horizontal.TabStop = false;
			this.groupBox_Horizontal.Text = "Horizontal (inch)";
			// 
			// numericTextBox_HorizontalOffsetValue
			// 
			this.numericTextBox_HorizontalOffsetValue.AllowNegative = false;
			this.numericTextBox_HorizontalOffsetValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_HorizontalOffsetValue.DigitsInGroup = 0;
			this.numericTextBox_HorizontalOffsetValue.Flags = 65536;
			this.numericTextBox_HorizontalOffsetValue.Location = new System.Drawing.Point(16, 24);
			this.numericTextBox_HorizontalOffsetValue.MaxDecimalPlaces = 2;
			this.numericTextBox_HorizontalOffsetValue.MaxWholeDigits = 2;
			this.numericTextBox_HorizontalOffsetValue.Name = "numericTextBox_HorizontalOffsetValue";
			this.numericTextBox_HorizontalOffsetValue.Prefix = "";
			this.numericTextBox_HorizontalOffsetValue.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_HorizontalOffsetValue.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_HorizontalOffsetValue.TabIndex = 0;
			this.numericTextBox_HorizontalOffsetValue.Leave += new System.EventHandler(this.numericTextBox_OffsetValue_Leave);
			// 
			// radioButton_Right
			// 
			this.radioButton_Right.Location = new System.Drawing.Point(248, 26);
			this.radioButton_Right.Name = "radioButton_Right";
			this.radioButton_Right.Size = new System.Drawing.Size(64, 16);
			this.radioButton_Right.TabIndex = 2;
			this.radioButton_Right.Text = "Right";
			// 
			// radioButton_Left
			// 
			this.radioButton_Left.Location = new System.Drawing.Point(128, 26);
			this.radioButton_Left.Name = "radioButton_Left";
			this.radioButton_Left.Size = new System.Drawing.Size(64, 16);
			this.radioButton_Left.TabIndex = 1;
			this.radioButton_Left.Text = "Left";
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Location = new System.Drawing.Point(8, 440);
			this.button_OK.Name = "button_OK";
			this.button_OK.TabIndex = 3;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Location = new System.Drawing.Point(88, 440);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.TabIndex = 4;
			this.button_Cancel.Text = "Cancel";
			// 
			// groupBox_TypeOfPaper
			// 
			this.groupBox_TypeOfPaper.Controls.Add(this.radioButton_CompleteLaserSubstitute);
			this.groupBox_TypeOfPaper.Controls.Add(this.radioButton_Preformatted);
			this.groupBox_TypeOfPaper.Location = new System.Drawing.Point(9, 8);
			this.groupBox_TypeOfPaper.Name = "groupBox_TypeOfPaper";
			this.groupBox_TypeOfPaper.Size = new System.Drawing.Size(383, 80);
			this.groupBox_TypeOfPaper.TabIndex = 0;
			this.groupBox_TypeOfPaper.TabStop = false;
			this.groupBox_TypeOfPaper.Text = "Type of Paper";
			// 
			// radioButton_CompleteLaserSubstitute
			// 
			this.radioButton_CompleteLaserSubstitute.Location = new System.Drawing.Point(8, 56);
			this.radioButton_CompleteLaserSubstitute.Name = "radioButton_CompleteLaserSubstitute";
			this.radioButton_CompleteLaserSubstitute.Size = new System.Drawing.Size(328, 16);
			this.radioButton_CompleteLaserSubstitute.TabIndex = 1;
			this.radioButton_CompleteLaserSubstitute.Text = "Print a complete Laser substitute for Copy A (SSA-approved)";
			this.radioButton_CompleteLaserSubstitute.CheckedChanged += new System.EventHandler(this.radioButton_Preformatted_CheckedChanged);
			// 
			// radioButton_Preformatted
			// 
			this.radioButton_Preformatted.Location = new System.Drawing.Point(8, 24);
			this.radioButton_Preformatted.Name = "radioButton_Preformatted";
			this.radioButton_Preformatted.Size = new System.Drawing.Size(280, 16);
			this.radioButton_Preformatted.TabIndex = 0;
			this.radioButton_Preformatted.Text = "Print data only on a preprinted Red-ink Laser form";
			this.radioButton_Preformatted.CheckedChanged += new System.EventHandler(this.radioButton_Preformatted_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.flatComboBox_KindOfEmployer);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.checkBox_LeaveKindOfPayerEmpty);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBox_Box15State);
			this.groupBox1.Location = new System.Drawing.Point(9, 240);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(383, 184);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Other Options";
			// 
			// checkBox_LeaveKindOfPayerEmpty
			// 
			this.checkBox_LeaveKindOfPayerEmpty.Location = new System.Drawing.Point(8, 104);
			this.checkBox_LeaveKindOfPayerEmpty.Name = "checkBox_LeaveKindOfPayerEmpty";
			this.checkBox_LeaveKindOfPayerEmpty.Size = new System.Drawing.Size(248, 24);
			this.checkBox_LeaveKindOfPayerEmpty.TabIndex = 4;
			this.checkBox_LeaveKindOfPayerEmpty.Text = "Leave the \"Kind of Payer\" boxes empty";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(88, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(288, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "Don’t change unless you have to";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(88, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(280, 32);
			this.label2.TabIndex = 2;
			this.label2.Text = "Enter an “X” if the W-2 forms being submitted with this W-3 contain tax informatio" +
				"n from more than one state";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Box 15 State";
			// 
			// textBox_Box15State
			// 
			this.textBox_Box15State.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Box15State.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBox_Box15State.Location = new System.Drawing.Point(8, 56);
			this.textBox_Box15State.MaxLength = 2;
			this.textBox_Box15State.Name = "textBox_Box15State";
			this.textBox_Box15State.Size = new System.Drawing.Size(72, 20);
			this.textBox_Box15State.TabIndex = 0;
			this.textBox_Box15State.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "Kind Of Employer";
			// 
			// flatComboBox_KindOfEmployer
			// 
			this.flatComboBox_KindOfEmployer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_KindOfEmployer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.flatComboBox_KindOfEmployer.Location = new System.Drawing.Point(112, 147);
			this.flatComboBox_KindOfEmployer.Name = "flatComboBox_KindOfEmployer";
			this.flatComboBox_KindOfEmployer.Size = new System.Drawing.Size(160, 21);
			this.flatComboBox_KindOfEmployer.TabIndex = 8;
			// 
			// Forms_W3_Form_PrintOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(402, 472);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_TypeOfPaper);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.groupBox_Offset);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Forms_W3_Form_PrintOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set W3 Print Options";
			this.Load += new System.EventHandler(this.Forms_W3_Form_PrintOptions_Load);
			this.groupBox_Offset.ResumeLayout(false);
			this.groupBox_Vertical.ResumeLayout(false);
			this.groupBox_Horizontal.ResumeLayout(false);
			this.groupBox_TypeOfPaper.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The combo is filled before SetKindOfEmployer, which can only select existing items.
		/// ReadW3PrintOptions runs before EnableDisableControls so the offset group matches the
		/// loaded paper type.
		/// </summary>
		private void Forms_W3_Form_PrintOptions_Load(object sender, System.EventArgs e)
		{
			FillKindOfEmployerCombo();

			ReadW3PrintOptions();
			EnableDisableControls();
			this.textBox_Box15State.Text = m_strCurrentBox15StateValue;
			this.checkBox_LeaveKindOfPayerEmpty.Checked = m_bLeaveKindOfPayerEmpty;
			SetKindOfEmployer(m_strKindOfEmployerShort);
		}

		/// <summary>
		/// Index 0 is selected first as a fallback, and the loop then moves to each item whose
		/// strItemId equals the code, so the last match wins. With no match the first item stays
		/// selected; an empty list leaves nothing selected.
		/// </summary>
		private void SetKindOfEmployer(string strKindOfEmployerShort)
		{
			if (this.flatComboBox_KindOfEmployer.Items.Count > 0) this.flatComboBox_KindOfEmployer.SelectedIndex = 0;

			for (int iCounter = 0; iCounter < this.flatComboBox_KindOfEmployer.Items.Count; iCounter ++)
			{
				if (((MyComboBoxItem)this.flatComboBox_KindOfEmployer.Items[iCounter]).strItemId == strKindOfEmployerShort) this.flatComboBox_KindOfEmployer.SelectedIndex = iCounter;
			}
		}

		/// <summary>
		/// If nothing is selected, SelectedItem is null and reading strItemId throws a
		/// NullReferenceException.
		/// </summary>
		private string GetKindOfEmployer()
		{
			return ((MyComboBoxItem)this.flatComboBox_KindOfEmployer.SelectedItem).strItemId;
		}

		private void FillKindOfEmployerCombo()
		{
			// Each entry of the shared static list is added in order, once per Load of this form.
			for (int iCounter = 0; iCounter < Forms_W3_Form.arrKindOfEmployer.Count; iCounter ++)
			{
				this.flatComboBox_KindOfEmployer.Items.Add(Forms_W3_Form.arrKindOfEmployer[iCounter]);
			}
		}

		private void numericTextBox_OffsetValue_Leave(object sender, System.EventArgs e)
		{
			// This is an exact type match, so a subclass of NumericTextBox is ignored.
			if (sender.GetType() != typeof(AMS.TextBox.NumericTextBox)) return;
			AMS.TextBox.NumericTextBox numericTextBox = (AMS.TextBox.NumericTextBox) sender;

			UniformThisControlDoubleFormat(numericTextBox);
		}
 
		/// <summary>
		/// An unknown paper type falls back to preformatted, but an unknown offset direction throws
		/// "Internal Error" out of Load. For example, a stored offset of "1.5" is shown as "1.50".
		/// </summary>
		private void ReadW3PrintOptions()
		{
			switch (m_w3PrintOptions.strTypeOfPaper)
			{
				case "Pre-formatted":
					radioButton_Preformatted.Checked = true;
					radioButton_CompleteLaserSubstitute.Checked = false;
					break;
				case "Laser Substitute":
					radioButton_CompleteLaserSubstitute.Checked = true;
					radioButton_Preformatted.Checked = false;
					break;
				default:
					radioButton_Preformatted.Checked = true;
					radioButton_CompleteLaserSubstitute.Checked = false;
					break;
			}

			switch (m_w3PrintOptions.strHorizontalOffsetDirection)
			{
				case "Left":
					radioButton_Left.Checked = true;
					radioButton_Right.Checked = false;
					break;
				case "Right":
					radioButton_Right.Checked = true;
					radioButton_Left.Checked = false;
					break;
				default:
					//	This code cannot be processed.
					throw new System.Exception(strMyDefaultExceptionMessage);
			}

			switch (m_w3PrintOptions.strVerticalOffsetDirection)
			{
				case "Up":
					radioButton_Up.Checked = true;
					radioButton_Down.Checked = false;
					break;
				case "Down":
					radioButton_Down.Checked = true;
					radioButton_Up.Checked = false;
					break;
				default:
					//	This code cannot be processed.
					throw new System.Exception(strMyDefaultExceptionMessage);
			}

			this.numericTextBox_HorizontalOffsetValue.Text = m_w3PrintOptions.strHorizontalOffsetValue;
			this.numericTextBox_VerticalOffsetValue.Text = m_w3PrintOptions.strVerticalOffsetValue;
			UniformThisControlDoubleFormat(this.numericTextBox_HorizontalOffsetValue);
			UniformThisControlDoubleFormat(this.numericTextBox_VerticalOffsetValue);
		}

		/// <summary>
		/// Anything other than preformatted is saved as "Laser Substitute". These strings must
		/// match the cases in ReadW3PrintOptions so that saved options load again.
		/// </summary>
		private void WriteW2PrintOptions()
		{
			if (this.radioButton_Preformatted.Checked)
				m_w3PrintOptions.strTypeOfPaper = "Pre-formatted";
			else
				m_w3PrintOptions.strTypeOfPaper = "Laser Substitute";

			// After ReadW3PrintOptions one of each radio pair is checked, so the throw is reached
			// only if neither is.
			if (this.radioButton_Left.Checked)
				m_w3PrintOptions.strHorizontalOffsetDirection = "Left";
			else if (this.radioButton_Right.Checked)
				m_w3PrintOptions.strHorizontalOffsetDirection = "Right";
			else
				//	This code cannot be processed.
				throw new System.Exception(strMyDefaultExceptionMessage);

			if (this.radioButton_Up.Checked)
				m_w3PrintOptions.strVerticalOffsetDirection = "Up";
			else if (this.radioButton_Down.Checked)
				m_w3PrintOptions.strVerticalOffsetDirection = "Down";
			else
				//	This code cannot be processed.
				throw new System.Exception(strMyDefaultExceptionMessage);

			// The offsets are stored as text. An empty box is stored empty, because
			// UniformThisControlDoubleFormat skips empty text.
			m_w3PrintOptions.strHorizontalOffsetValue = this.numericTextBox_HorizontalOffsetValue.Text;
			m_w3PrintOptions.strVerticalOffsetValue = this.numericTextBox_VerticalOffsetValue.Text;

		}

		private void UniformThisControlDoubleFormat(Control control1)
		{
			// Empty text stays empty rather than becoming "0.00".
			if (control1.Text == "") return;

			string strCompareValue = control1.Text;
			UniformDoubleFormat(ref strCompareValue);
			control1.Text = strCompareValue;
		}

		private void UniformDoubleFormat(ref string strInput)
		{
			try
			{
				double dCompareValue = System.Convert.ToDouble(strInput);
				strInput = String.Format("{0:F2}", dCompareValue);
			}
			catch(System.Exception)
			{
				strInput = "0.00";
			}
		}

		/// <summary>
		/// Because button_OK has DialogResult.OK, the dialog closes with OK after this handler
		/// returns.
		/// </summary>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			WriteW2PrintOptions();
			m_strCurrentBox15StateValue = this.textBox_Box15State.Text;
			m_bLeaveKindOfPayerEmpty = this.checkBox_LeaveKindOfPayerEmpty.Checked;
			m_strKindOfEmployerShort = GetKindOfEmployer();
		}

		/// <summary>
		/// Both paper radio buttons use this handler, so a change in either direction refreshes the
		/// offset group.
		/// </summary>
		private void radioButton_Preformatted_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDisableControls();
		}

		/// <summary>
		/// The offset group is editable only while preformatted paper is chosen. If neither radio
		/// button is checked, Enabled is left as it was.
		/// </summary>
		private void EnableDisableControls()
		{
			if (this.radioButton_Preformatted.Checked)
				this.groupBox_Offset.Enabled = true;
			else if (this.radioButton_CompleteLaserSubstitute.Checked)
				this.groupBox_Offset.Enabled = false;
		}
	}
}
