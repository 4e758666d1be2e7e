/*
 * Shows a modal dialog for editing the W2 print options in m_w2PrintOptions. On Load it fills the
 * copy-type combo, loads the stored option strings into the radio buttons, combo and offset boxes,
 * and then enables controls to match the paper type. Changing the paper-type radio buttons re-runs
 * the enable logic, and leaving an offset box rewrites its text to two decimals. OK copies the
 * controls back into m_w2PrintOptions. Cancel has no handler, so it writes nothing back. Any
 * unrecognised option string or unset radio group throws the generic "Internal Error" exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AMS.TextBox;
using TD.SandBar;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for Forms_W2_Form_PrintOptions.
	/// </summary>
	public class Forms_W2_Form_PrintOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Message used for every exception thrown when a stored string or a control state matches
		/// none of the known values.
		/// </summary>
		const string strMyDefaultExceptionMessage = "Internal Error";

		/// <summary>
		/// Options that this dialog reads on Load and overwrites on OK; it must be set before the
		/// form loads, because ReadW2PrintOptions dereferences it.
		/// </summary>
		internal Forms_W2_Form.W2PrintOptions m_w2PrintOptions;

		private System.Windows.Forms.GroupBox groupBox_PrintW2DataFor;
		private System.Windows.Forms.GroupBox groupBox_TypeOfPaper;
		private System.Windows.Forms.RadioButton radioButton_CurrentEmployee;
		private System.Windows.Forms.RadioButton radioButton_AllEmployees;
		private System.Windows.Forms.RadioButton radioButton_Preformatted;
		private System.Windows.Forms.RadioButton radioButton_Blank;
		private System.Windows.Forms.GroupBox groupBox_Offset;
		private System.Windows.Forms.GroupBox groupBox_Horizontal;
		private System.Windows.Forms.GroupBox groupBox_Vertical;
		private TD.SandBar.FlatComboBox flatComboBox_BlankCopyType;
		private System.Windows.Forms.RadioButton radioButton_Left;
		private AMS.TextBox.NumericTextBox numericTextBox_HorizontalOffsetValue;
		private AMS.TextBox.NumericTextBox numericTextBox_VerticalOffsetValue;
		private System.Windows.Forms.RadioButton radioButton_Right;
		private System.Windows.Forms.RadioButton radioButton_Down;
		private System.Windows.Forms.RadioButton radioButton_Up;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.RadioButton radioButton_CompleteLaserSubstitute;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Forms_W2_Form_PrintOptions()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only stores the options; reading them into controls waits until Load, after
		/// InitializeComponent has built the controls.
		/// </summary>
		public Forms_W2_Form_PrintOptions(Forms_W2_Form.W2PrintOptions w2PrintOptions)
		{
			InitializeComponent();
			m_w2PrintOptions = w2PrintOptions;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_PrintW2DataFor = new System.Windows.Forms.GroupBox();
			this.radioButton_AllEmployees = new System.Windows.Forms.RadioButton();
			this.radioButton_CurrentEmployee = new System.Windows.Forms.RadioButton();
			this.groupBox_TypeOfPaper = new System.Windows.Forms.GroupBox();
			this.radioButton_CompleteLaserSubstitute = new System.Windows.Forms.RadioButton();
			this.flatComboBox_BlankCopyType = new TD.SandBar.FlatComboBox();
			this.radioButton_Preformatted = new System.Windows.Forms.RadioButton();
			this.radioButton_Blank = new System.Windows.Forms.RadioButton();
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
			this.groupBox_PrintW2DataFor.SuspendLayout();
			this.groupBox_TypeOfPaper.SuspendLayout();
			this.groupBox_Offset.SuspendLayout();
			this.groupBox_Vertical.SuspendLayout();
			this.groupBox_Horizontal.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_PrintW2DataFor
			// 
			this.groupBox_PrintW2DataFor.Controls.Add(this.radioButton_AllEmployees);
			this.groupBox_PrintW2DataFor.Controls.Add(this.radioButton_CurrentEmployee);
			this.groupBox_PrintW2DataFor.Location = new System.Drawing.Point(8, 8);
			this.groupBox_PrintW2DataFor.Name = "groupBox_PrintW2DataFor";
			this.groupBox_PrintW2DataFor.Size = new System.Drawing.Size(144, 96);
			this.groupBox_PrintW2DataFor.TabIndex = 0;
			this.groupBox_PrintW2DataFor.TabStop = false;
			this.groupBox_PrintW2DataFor.Text = "Print W2 Data for";
			// 
			// radioButton_AllEmployees
			// 
			this.radioButton_AllEmployees.Location = new System.Drawing.Point(16, 58);
			this.radioButton_AllEmployees.Name = "radioButton_AllEmployees";
			this.radioButton_AllEmployees.Size = new System.Drawing.Size(120, 16);
			this.radioButton_AllEmployees.TabIndex = 1;
			this.radioButton_AllEmployees.Text = "All Employees";
			// 
			// radioButton_CurrentEmployee
			// 
			this.radioButton_CurrentEmployee.Location = new System.Drawing.Point(16, 22);
			this.radioButton_CurrentEmployee.Name = "radioButton_CurrentEmployee";
			this.radioButton_CurrentEmployee.Size = new System.Drawing.Size(120, 16);
			this.radioButton_CurrentEmployee.TabIndex = 0;
			this.radioButton_CurrentEmployee.Text = "Current Employee";
			// 
			// groupBox_TypeOfPaper
			// 
			this.groupBox_TypeOfPaper.Controls.Add(this.radioButton_CompleteLaserSubstitute);
			this.groupBox_TypeOfPaper.Controls.Add(this.flatComboBox_BlankCopyType);
			this.groupBox_TypeOfPaper.Controls.Add(this.radioButton_Preformatted);
			this.groupBox_TypeOfPaper.Controls.Add(this.radioButton_Blank);
			this.groupBox_TypeOfPaper.Location = new System.Drawing.Point(160, 8);
			this.groupBox_TypeOfPaper.Name = "groupBox_TypeOfPaper";
			this.groupBox_TypeOfPaper.Size = new System.Drawing.Size(352, 96);
			this.groupBox_TypeOfPaper.TabIndex = 1;
			this.groupBox_TypeOfPaper.TabStop = false;
			this.groupBox_TypeOfPaper.Text = "Type of Paper";
			// 
			// radioButton_CompleteLaserSubstitute
			// 
			this.radioButton_CompleteLaserSubstitute.Location = new System.Drawing.Point(8, 40);
			this.radioButton_CompleteLaserSubstitute.Name = "radioButton_CompleteLaserSubstitute";
			this.radioButton_CompleteLaserSubstitute.Size = new System.Drawing.Size(328, 16);
			this.radioButton_CompleteLaserSubstitute.TabIndex = 1;
			this.radioButton_CompleteLaserSubstitute.Text = "Print a complete Laser substitute for Copy A (SSA-approved)";
			this.radioButton_CompleteLaserSubstitute.CheckedChanged += new System.EventHandler(this.radioButton_PaperType_CheckedChanged);
			// 
			// flatComboBox_BlankCopyType
			// 
			this.flatComboBox_BlankCopyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flatComboBox_BlankCopyType.Location = new System.Drawing.Point(104, 13);
			this.flatComboBox_BlankCopyType.Name = "flatComboBox_BlankCopyType";
			this.flatComboBox_BlankCopyType.Size = new System.Drawing.Size(240, 21);
			this.flatComboBox_BlankCopyType.TabIndex = 3;
			// 
			// radioButton_Preformatted
			// 
			this.radioButton_Preformatted.Location = new System.Drawing.Point(8, 64);
			this.radioButton_Preformatted.Name = "radioButton_Preformatted";
			this.radioButton_Preformatted.Size = new System.Drawing.Size(280, 16);
			this.radioButton_Preformatted.TabIndex = 2;
			this.radioButton_Preformatted.Text = "Print data only on a preprinted Red-ink Laser form";
			this.radioButton_Preformatted.CheckedChanged += new System.EventHandler(this.radioButton_PaperType_CheckedChanged);
			// 
			// radioButton_Blank
			// 
			this.radioButton_Blank.Location = new System.Drawing.Point(8, 16);
			this.radioButton_Blank.Name = "radioButton_Blank";
			this.radioButton_Blank.Size = new System.Drawing.Size(88, 16);
			this.radioButton_Blank.TabIndex = 0;
			this.radioButton_Blank.Text = "Print a copy:";
			this.radioButton_Blank.CheckedChanged += new System.EventHandler(this.radioButton_PaperType_CheckedChanged);
			// 
			// groupBox_Offset
			// 
			this.groupBox_Offset.Controls.Add(this.groupBox_Vertical);
			this.groupBox_Offset.Controls.Add(this.groupBox_Horizontal);
			this.groupBox_Offset.Location = new System.Drawing.Point(8, 112);
			this.groupBox_Offset.Name = "groupBox_Offset";
			this.groupBox_Offset.Size = new System.Drawing.Size(504, 80);
			this.groupBox_Offset.TabIndex = 2;
			this.groupBox_Offset.TabStop = false;
			this.groupBox_Offset.Text = "Offset";
			// 
			// groupBox_Vertical
			// 
			this.groupBox_Vertical.Controls.Add(this.numericTextBox_VerticalOffsetValue);
			this.groupBox_Vertical.Controls.Add(this.radioButton_Down);
			this.groupBox_Vertical.Controls.Add(this.radioButton_Up);
			this.groupBox_Vertical.Location = new System.Drawing.Point(256, 16);
			this.groupBox_Vertical.Name = "groupBox_Vertical";
			this.groupBox_Vertical.Size = new System.Drawing.Size(240, 56);
			this.groupBox_Vertical.TabIndex = 3;
			this.groupBox_Vertical.TabStop = false;
			this.groupBox_Vertical.Text = "Vertical (inch)";
			// 
			// numericTextBox_VerticalOffsetValue
			// 
			this.numericTextBox_VerticalOffsetValue.AllowNegative = false;
			this.numericTextBox_VerticalOffsetValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_VerticalOffsetValue.DigitsInGroup = 0;
			this.numericTextBox_VerticalOffsetValue.Flags = 65536;
			this.numericTextBox_VerticalOffsetValue.Location = new System.Drawing.Point(8, 24);
			this.numericTextBox_VerticalOffsetValue.MaxDecimalPlaces = 2;
			this.numericTextBox_VerticalOffsetValue.MaxWholeDigits = 2;
			this.numericTextBox_VerticalOffsetValue.Name = "numericTextBox_VerticalOffsetValue";
			this.numericTextBox_VerticalOffsetValue.Prefix = "";
			this.numericTextBox_VerticalOffsetValue.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_VerticalOffsetValue.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_VerticalOffsetValue.TabIndex = 6;
			this.numericTextBox_VerticalOffsetValue.Leave += new System.EventHandler(this.numericTextBox_OffsetValue_Leave);
			// 
			// radioButton_Down
			// 
			this.radioButton_Down.Location = new System.Drawing.Point(176, 24);
			this.radioButton_Down.Name = "radioButton_Down";
			this.radioButton_Down.Size = new System.Drawing.Size(56, 16);
			this.radioButton_Down.TabIndex = 5;
			this.radioButton_Down.Text = "Down";
			// 
			// radioButton_Up
			// 
			this.radioButton_Up.Location = new System.Drawing.Point(120, 24);
			this.radioButton_Up.Name = "radioButton_Up";
			this.radioButton_Up.Size = new System.Drawing.Size(48, 16);
			this.radioButton_Up.TabIndex = 4;
			this.radioButton_Up.Text = "Up";
			// 
			// groupBox_Horizontal
			// 
			this.groupBox_Horizontal.Controls.Add(this.numericTextBox_HorizontalOffsetValue);
			this.groupBox_Horizontal.Controls.Add(this.radioButton_Right);
			this.groupBox_Horizontal.Controls.Add(this.radioButton_Left);
			this.groupBox_Horizontal.Location = new System.Drawing.Point(8, 16);
			this.groupBox_Horizontal.Name = "groupBox_Horizontal";
			this.groupBox_Horizontal.Size = new System.Drawing.Size(240, 56);
			this.groupBox_Horizontal.TabIndex = 2;
			this.groupBox_Horizontal.TabStop = false;
			this.groupBox_Horizontal.Text = "Horizontal (inch)";
			// 
			// numericTextBox_HorizontalOffsetValue
			// 
			this.numericTextBox_HorizontalOffsetValue.AllowNegative = false;
			this.numericTextBox_HorizontalOffsetValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_HorizontalOffsetValue.DigitsInGroup = 0;
			this.numericTextBox_HorizontalOffsetValue.Flags = 65536;
			this.numericTextBox_HorizontalOffsetValue.Location = new System.Drawing.Point(8, 24);
			this.numericTextBox_HorizontalOffsetValue.MaxDecimalPlaces = 2;
			this.numericTextBox_HorizontalOffsetValue.MaxWholeDigits = 2;
			this.numericTextBox_HorizontalOffsetValue.Name = "numericTextBox_HorizontalOffsetValue";
			this.numericTextBox_HorizontalOffsetValue.Prefix = "";
			this.numericTextBox_HorizontalOffsetValue.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_HorizontalOffsetValue.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_HorizontalOffsetValue.TabIndex = 4;
			this.numericTextBox_HorizontalOffsetValue.Leave += new System.EventHandler(this.numericTextBox_OffsetValue_Leave);
			// 
			// radioButton_Right
			// 
			this.radioButton_Right.Location = new System.Drawing.Point(176, 24);
			this.radioButton_Right.Name = "radioButton_Right";
			this.radioButton_Right.Size = new System.Drawing.Size(56, 16);
			this.radioButton_Right.TabIndex = 3;
			this.radioButton_Right.Text = "Right";
			// 
			// radioButton_Left
			// 
			this.radioButton_Left.Location = new System.Drawing.Point(120, 24);
			this.radioButton_Left.Name = "radioButton_Left";
			this.radioButton_Left.Size = new System.Drawing.Size(48, 16);
			this.radioButton_Left.TabIndex = 2;
			this.radioButton_Left.Text = "Left";
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Location = new System.Drawing.Point(8, 208);
			this.button_OK.Name = "button_OK";
			this.button_OK.TabIndex = 3;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Location = new System.Drawing.Point(88, 208);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.TabIndex = 4;
			this.button_Cancel.Text = "Cancel";
			// 
			// Forms_W2_Form_PrintOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(522, 239);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.groupBox_Offset);
			this.Controls.Add(this.groupBox_TypeOfPaper);
			this.Controls.Add(this.groupBox_PrintW2DataFor);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Forms_W2_Form_PrintOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set W2 Print Options";
			this.Load += new System.EventHandler(this.Forms_W2_Form_PrintOptions_Load);
			this.groupBox_PrintW2DataFor.ResumeLayout(false);
			this.groupBox_TypeOfPaper.ResumeLayout(false);
			this.groupBox_Offset.ResumeLayout(false);
			this.groupBox_Vertical.ResumeLayout(false);
			this.groupBox_Horizontal.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Order matters: the combo must be filled before ReadW2PrintOptions searches it, index 0
		/// is only a default that the stored value replaces, and the enable pass runs last so it
		/// sees the final radio states.
		/// </summary>
		private void Forms_W2_Form_PrintOptions_Load(object sender, System.EventArgs e)
		{
			FillBlankCopyTypeCombo();
			flatComboBox_BlankCopyType.SelectedIndex = 0;

			ReadW2PrintOptions();

			EnableDisableControls();
		}

		/// <summary>
		/// Stored options are matched by strItemText, not strItemId, so changing any display text
		/// here stops a previously saved value from matching.
		/// </summary>
		private void FillBlankCopyTypeCombo()
		{
			MyComboBoxItem c;
			c = new MyComboBoxItem();
			c.strItemText = "Copy 1-State"; c.strItemId = "0"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Copy 2-Employee State"; c.strItemId = "1"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Copy B-Employee Federal"; c.strItemId = "2"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Copy C-Employee Records"; c.strItemId = "3"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Copy D-Employer"; c.strItemId = "4"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Instructions for Copy B"; c.strItemId = "5"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Instructions for Copy C"; c.strItemId = "6"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Instructions for Copy 2"; c.strItemId = "7"; 
			flatComboBox_BlankCopyType.Items.Add(c);
			c = new MyComboBoxItem();
			c.strItemText = "Instructions for Copy D"; c.strItemId = "8"; 
			flatComboBox_BlankCopyType.Items.Add(c);
		}

		/// <summary>
		/// Shared Leave handler for both offset boxes; the exact-type check guards the cast below.
		/// </summary>
		private void numericTextBox_OffsetValue_Leave(object sender, System.EventArgs e)
		{
			if(sender.GetType() != typeof(AMS.TextBox.NumericTextBox))
				return;

			AMS.TextBox.NumericTextBox numericTextBox_LeavingIt = (AMS.TextBox.NumericTextBox) sender;

			
			UniformThisControlDoubleFormat(numericTextBox_LeavingIt);
		}

		/// <summary>
		/// Shared by all three paper-type radio buttons; CheckedChanged fires on both the button
		/// being unchecked and the one being checked, so this runs twice per switch, which is
		/// harmless because EnableDisableControls only sets fixed states.
		/// </summary>
		private void radioButton_PaperType_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDisableControls();
		}

		/// <summary>
		/// Blank enables the combo and disables offsets, Pre-formatted does the reverse, and Laser
		/// Substitute disables both; with no paper button checked, nothing is changed.
		/// </summary>
		private void EnableDisableControls()
		{
			if(radioButton_Blank.Checked)
			{
				flatComboBox_BlankCopyType.Enabled = true;
				groupBox_Offset.Enabled = false;
			}
			else
			{
				if(radioButton_Preformatted.Checked)
				{
					flatComboBox_BlankCopyType.Enabled = false;
					groupBox_Offset.Enabled = true;
				}
				else 
					if(radioButton_CompleteLaserSubstitute.Checked)
					{
						flatComboBox_BlankCopyType.Enabled = false;
						groupBox_Offset.Enabled = false;
					}
			}
		}

		/// <summary>
		/// Maps each stored string onto its controls using exact, case-sensitive comparisons; any
		/// unknown value throws and aborts Load, so stored values must use the same literals that
		/// WriteW2PrintOptions writes.
		/// </summary>
		private void ReadW2PrintOptions()
		{
		{
			switch(m_w2PrintOptions.strPrintTarget)
			{
				case "Current Employee":
				radioButton_CurrentEmployee.Checked = true;
				radioButton_AllEmployees.Checked = false;
				break;

				case "All Employees":
				radioButton_AllEmployees.Checked = true;
				radioButton_CurrentEmployee.Checked = false;
				break;

				default:
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}

		{
			switch(m_w2PrintOptions.strTypeOfPaper)
			{
				case "Blank":
				radioButton_Blank.Checked = true;
				radioButton_Preformatted.Checked = false;
				radioButton_CompleteLaserSubstitute.Checked = false;
				break;

				case "Pre-formatted":
				radioButton_Preformatted.Checked = true;
				radioButton_Blank.Checked = false;
				radioButton_CompleteLaserSubstitute.Checked = false;
				break;

				case "Laser Substitute":
				radioButton_CompleteLaserSubstitute.Checked = true;
				radioButton_Preformatted.Checked = false;
				radioButton_Blank.Checked = false;
				break;
				
				default:
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}
		{
			// Searches the combo linearly by display text; if nothing matches, it throws even
			// though index 0 was already selected.
			bool fFound = false;
			for(int i=0; i<flatComboBox_BlankCopyType.Items.Count; i++)
			{
				MyComboBoxItem c = (MyComboBoxItem) flatComboBox_BlankCopyType.Items[i];

				if(m_w2PrintOptions.strBlankCopyType == c.strItemText)
				{
					flatComboBox_BlankCopyType.SelectedIndex = i;
					fFound = true;
					break;
				}
			}
			if(fFound == false)
				throw new Exception(strMyDefaultExceptionMessage);
		}

		{
			switch(m_w2PrintOptions.strHorizontalOffsetDirection)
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
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}
		{
			switch(m_w2PrintOptions.strVerticalOffsetDirection)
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
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}

			// Both offsets are normalised after assignment, so a stored "0.5" shows as "0.50" and
			// unparsable text shows as "0.00".
			numericTextBox_HorizontalOffsetValue.Text = m_w2PrintOptions.strHorizontalOffsetValue;
			numericTextBox_VerticalOffsetValue.Text = m_w2PrintOptions.strVerticalOffsetValue;
			UniformThisControlDoubleFormat(numericTextBox_HorizontalOffsetValue);
			UniformThisControlDoubleFormat(numericTextBox_VerticalOffsetValue);
		}

		/// <summary>
		/// Inverse of ReadW2PrintOptions; fields are written group by group, so a throw from a
		/// later group leaves the earlier fields already updated.
		/// </summary>
		private void WriteW2PrintOptions()	
		{
		{
			if(radioButton_CurrentEmployee.Checked)
			{
				m_w2PrintOptions.strPrintTarget = "Current Employee";
			}
			else if(radioButton_AllEmployees.Checked)
			{
				m_w2PrintOptions.strPrintTarget = "All Employees";
			}
			else throw new Exception(strMyDefaultExceptionMessage);
		}

		{
			if(radioButton_Blank.Checked)
			{
				m_w2PrintOptions.strTypeOfPaper = "Blank";
			}
			else if(radioButton_Preformatted.Checked)
			{
				m_w2PrintOptions.strTypeOfPaper = "Pre-formatted";
			}
			else if(radioButton_CompleteLaserSubstitute.Checked)
			{
				m_w2PrintOptions.strTypeOfPaper = "Laser Substitute";
			}
			else throw new Exception(strMyDefaultExceptionMessage);
		}
		{
			// Uses SelectedIndex directly, which relies on Load having selected an item; the combo
			// is a DropDownList, so the user cannot clear the selection.
			MyComboBoxItem c = (MyComboBoxItem) flatComboBox_BlankCopyType.Items[flatComboBox_BlankCopyType.SelectedIndex];
			m_w2PrintOptions.strBlankCopyType = c.strItemText;
		}
		{
			if(radioButton_Left.Checked)
			{
				m_w2PrintOptions.strHorizontalOffsetDirection = "Left";
			}
			else if(radioButton_Right.Checked)
			{
				m_w2PrintOptions.strHorizontalOffsetDirection = "Right";
			}
			else throw new Exception(strMyDefaultExceptionMessage);
		}

		{
			if(radioButton_Up.Checked)
			{
				m_w2PrintOptions.strVerticalOffsetDirection = "Up";
			}
			else if(radioButton_Down.Checked)
			{
				m_w2PrintOptions.strVerticalOffsetDirection = "Down";
			}
			else throw new Exception(strMyDefaultExceptionMessage);
		}
			// Offset text is stored as displayed; an empty box stays empty because
			// UniformThisControlDoubleFormat skips empty text.
			m_w2PrintOptions.strHorizontalOffsetValue = numericTextBox_HorizontalOffsetValue.Text;
			m_w2PrintOptions.strVerticalOffsetValue = numericTextBox_VerticalOffsetValue.Text;
		}

		/// <summary>
		/// Empty text is left alone so that a blank box stays blank instead of becoming "0.00".
		/// </summary>
		private void UniformThisControlDoubleFormat(System.Windows.Forms.Control control1)
		{
			if (control1.Text.Equals(""))
				return;

			string strTemp = control1.Text;
			UniformDoubleFormat(ref strTemp);
			control1.Text = strTemp;
		}

		private void UniformDoubleFormat(ref string strInput)
		{
			try
			{
				double temp_number;
				temp_number = Convert.ToDouble(strInput);
				strInput = String.Format("{0:F2}", temp_number);
			}
			catch (Exception)
			{
				strInput = "0.00";
			}
		}

		/// <summary>
		/// button_OK has DialogResult.OK, so the form closes after this handler returns; options
		/// are written only on this path.
		/// </summary>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			WriteW2PrintOptions();		
		}
	}
}
