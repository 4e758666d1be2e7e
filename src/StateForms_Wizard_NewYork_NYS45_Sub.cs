/*
 * Shows a fixed dialog of six correction rows, each pairing an original and a correct last payroll
 * date (four characters) with an original and a correct withheld amount. Row data lives in
 * m_arrCorrectionsInfo. The array-taking constructor seeds it, the Load handler copies it into the
 * controls through FillFields, and the OK click copies the controls back through ReadAllFields, so
 * the edited values are in that public field once OK has been clicked. FillThisLine does the
 * per-row work in both directions. The Closing handler keeps the dialog open while m_bIsValid is
 * false, unless the dialog is being cancelled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayrollMate
{
	public class StateForms_Wizard_NewYork_NYS45_Sub : System.Windows.Forms.Form
	{
		const string strMyDefaultExceptionMessage = "Internal Error";
		const string strFirstNameEmptyError = "Value can't be empty!";
		const string strLastNameEmptyError = "Value can't be empty!";
		const string strSocialSecurityNumberEmptyError = "Value can't be empty!";

		/// <summary>
		/// Maps control names to the message TestControlsValidity shows when that control is empty;
		/// a control with no entry, or with an empty message, is never flagged.
		/// </summary>
		private ControlError[]	m_arrControlsErrors;
		/// <summary>
		/// Starts true, so the Closing handler lets the dialog close unless m_bIsValid has been set
		/// to false.
		/// </summary>
		private bool m_bIsValid = true;
		/// <summary>
		/// One entry per form row: index 0 is row 1 and index 5 is row 6. FillFields and
		/// ReadAllFields walk it by index and map each index to that row's four controls.
		/// </summary>
		public StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo[]	m_arrCorrectionsInfo = new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo[6]{ 
			new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo(), 
			new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo(),
			new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo(),
			new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo(),
			new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo(),
			new StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo() };	



		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// The twelve withheld boxes take up to nine whole digits and two decimals, allow no
		/// negatives, and start as 0.00. All of them share numericTextBox_Original_Withheld1_Leave,
		/// which reformats the value when focus leaves.
		/// </summary>
		internal AMS.TextBox.NumericTextBox numericTextBox_Original_Withheld1;
		internal AMS.TextBox.NumericTextBox numericTextBox_Original_Withheld2;
		internal AMS.TextBox.NumericTextBox numericTextBox_Original_Withheld3;
		internal AMS.TextBox.NumericTextBox numericTextBox_Original_Withheld6;
		internal AMS.TextBox.NumericTextBox numericTextBox_Original_Withheld5;
		internal AMS.TextBox.NumericTextBox numericTextBox_Original_Withheld4;
		internal AMS.TextBox.NumericTextBox numericTextBox_Correct_Withheld6;
		internal AMS.TextBox.NumericTextBox numericTextBox_Correct_Withheld5;
		internal AMS.TextBox.NumericTextBox numericTextBox_Correct_Withheld4;
		internal AMS.TextBox.NumericTextBox numericTextBox_Correct_Withheld3;
		internal AMS.TextBox.NumericTextBox numericTextBox_Correct_Withheld2;
		internal AMS.TextBox.NumericTextBox numericTextBox_Correct_Withheld1;
		/// <summary>
		/// Date boxes hold at most four characters, matching the MMDD labels, and start empty.
		/// </summary>
		private System.Windows.Forms.TextBox textBox_Original_Date6;
		private System.Windows.Forms.TextBox textBox_Original_Date5;
		private System.Windows.Forms.TextBox textBox_Original_Date4;
		private System.Windows.Forms.TextBox textBox_Original_Date3;
		private System.Windows.Forms.TextBox textBox_Original_Date2;
		private System.Windows.Forms.TextBox textBox_Original_Date1;
		private System.Windows.Forms.TextBox textBox_Correct_Date6;
		private System.Windows.Forms.TextBox textBox_Correct_Date5;
		private System.Windows.Forms.TextBox textBox_Correct_Date4;
		private System.Windows.Forms.TextBox textBox_Correct_Date3;
		private System.Windows.Forms.TextBox textBox_Correct_Date2;
		private System.Windows.Forms.TextBox textBox_Correct_Date1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Leaves m_arrCorrectionsInfo at its six freshly constructed entries.
		/// </summary>
		public StateForms_Wizard_NewYork_NYS45_Sub()
		{
			InitializeComponent();
		}
		public StateForms_Wizard_NewYork_NYS45_Sub(StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo[]	arrCorrectionsInfo)
		{
			InitializeComponent();
			// arrCorrectionsInfo must not be null and must have at most six entries, since each of
			// its indexes is used into the six-entry m_arrCorrectionsInfo. With fewer entries, the
			// remaining rows keep their initial values.
			for(int iIndex = 0; iIndex < arrCorrectionsInfo.Length; iIndex ++ ) {
				// Assigns the four strings field by field into the form's own entry instead of
				// storing the caller's entry.
				m_arrCorrectionsInfo[iIndex].m_strCorrections_OriginalDate = arrCorrectionsInfo[iIndex].m_strCorrections_OriginalDate;
				m_arrCorrectionsInfo[iIndex].m_strCorrections_OriginalWithheld = arrCorrectionsInfo[iIndex].m_strCorrections_OriginalWithheld;
				m_arrCorrectionsInfo[iIndex].m_strCorrections_CorrectDate = arrCorrectionsInfo[iIndex].m_strCorrections_CorrectDate;
				m_arrCorrectionsInfo[iIndex].m_strCorrections_CorrectWithheld = arrCorrectionsInfo[iIndex].m_strCorrections_CorrectWithheld;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases components, which owns imageList1; the base call
			// runs in both cases.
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StateForms_Wizard_NewYork_NYS45_Sub));
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.numericTextBox_Original_Withheld6 = new AMS.TextBox.NumericTextBox();
			this.textBox_Original_Date6 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Original_Withheld5 = new AMS.TextBox.NumericTextBox();
			this.textBox_Original_Date5 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Original_Withheld4 = new AMS.TextBox.NumericTextBox();
			this.textBox_Original_Date4 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Original_Withheld3 = new AMS.TextBox.NumericTextBox();
			this.textBox_Original_Date3 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Original_Withheld2 = new AMS.TextBox.NumericTextBox();
			this.textBox_Original_Date2 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numericTextBox_Original_Withheld1 = new AMS.TextBox.NumericTextBox();
			this.textBox_Original_Date1 = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.numericTextBox_Correct_Withheld6 = new AMS.TextBox.NumericTextBox();
			this.textBox_Correct_Date6 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Correct_Withheld5 = new AMS.TextBox.NumericTextBox();
			this.textBox_Correct_Date5 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Correct_Withheld4 = new AMS.TextBox.NumericTextBox();
			this.textBox_Correct_Date4 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Correct_Withheld3 = new AMS.TextBox.NumericTextBox();
			this.textBox_Correct_Date3 = new System.Windows.Forms.TextBox();
			this.numericTextBox_Correct_Withheld2 = new AMS.TextBox.NumericTextBox();
			this.textBox_Correct_Date2 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.numericTextBox_Correct_Withheld1 = new AMS.TextBox.NumericTextBox();
			this.textBox_Correct_Date1 = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Ok
			// 
			this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Ok.Location = new System.Drawing.Point(8, 240);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.TabIndex = 2;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Cancel.Location = new System.Drawing.Point(88, 240);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.TabIndex = 3;
			this.button_Cancel.Text = "Cancel";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(256, 160);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.numericTextBox_Original_Withheld6);
			this.groupBox1.Controls.Add(this.textBox_Original_Date6);
			this.groupBox1.Controls.Add(this.numericTextBox_Original_Withheld5);
			this.groupBox1.Controls.Add(this.textBox_Original_Date5);
			this.groupBox1.Controls.Add(this.numericTextBox_Original_Withheld4);
			this.groupBox1.Controls.Add(this.textBox_Original_Date4);
			this.groupBox1.Controls.Add(this.numericTextBox_Original_Withheld3);
			this.groupBox1.Controls.Add(this.textBox_Original_Date3);
			this.groupBox1.Controls.Add(this.numericTextBox_Original_Withheld2);
			this.groupBox1.Controls.Add(this.textBox_Original_Date2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.numericTextBox_Original_Withheld1);
			this.groupBox1.Controls.Add(this.textBox_Original_Date1);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 216);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 40);
			this.label1.TabIndex = 1;
			this.label1.Text = "last payroll date reported on Form NYS-1 line A (MMDD)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label5.Location = new System.Drawing.Point(107, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Original";
			// 
			// numericTextBox_Original_Withheld6
			// 
			this.numericTextBox_Original_Withheld6.AllowNegative = false;
			this.numericTextBox_Original_Withheld6.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Original_Withheld6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Original_Withheld6.DigitsInGroup = 0;
			this.numericTextBox_Original_Withheld6.Flags = 65536;
			this.numericTextBox_Original_Withheld6.Location = new System.Drawing.Point(160, 184);
			this.numericTextBox_Original_Withheld6.MaxDecimalPlaces = 2;
			this.numericTextBox_Original_Withheld6.MaxWholeDigits = 9;
			this.numericTextBox_Original_Withheld6.Name = "numericTextBox_Original_Withheld6";
			this.numericTextBox_Original_Withheld6.Prefix = "";
			this.numericTextBox_Original_Withheld6.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld6.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld6.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Original_Withheld6.TabIndex = 14;
			this.numericTextBox_Original_Withheld6.Text = "0.00";
			this.numericTextBox_Original_Withheld6.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Original_Date6
			// 
			this.textBox_Original_Date6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Original_Date6.Location = new System.Drawing.Point(46, 184);
			this.textBox_Original_Date6.MaxLength = 4;
			this.textBox_Original_Date6.Name = "textBox_Original_Date6";
			this.textBox_Original_Date6.Size = new System.Drawing.Size(52, 20);
			this.textBox_Original_Date6.TabIndex = 13;
			this.textBox_Original_Date6.Text = "";
			// 
			// numericTextBox_Original_Withheld5
			// 
			this.numericTextBox_Original_Withheld5.AllowNegative = false;
			this.numericTextBox_Original_Withheld5.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Original_Withheld5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Original_Withheld5.DigitsInGroup = 0;
			this.numericTextBox_Original_Withheld5.Flags = 65536;
			this.numericTextBox_Original_Withheld5.Location = new System.Drawing.Point(160, 160);
			this.numericTextBox_Original_Withheld5.MaxDecimalPlaces = 2;
			this.numericTextBox_Original_Withheld5.MaxWholeDigits = 9;
			this.numericTextBox_Original_Withheld5.Name = "numericTextBox_Original_Withheld5";
			this.numericTextBox_Original_Withheld5.Prefix = "";
			this.numericTextBox_Original_Withheld5.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld5.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld5.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Original_Withheld5.TabIndex = 12;
			this.numericTextBox_Original_Withheld5.Text = "0.00";
			this.numericTextBox_Original_Withheld5.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Original_Date5
			// 
			this.textBox_Original_Date5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Original_Date5.Location = new System.Drawing.Point(46, 160);
			this.textBox_Original_Date5.MaxLength = 4;
			this.textBox_Original_Date5.Name = "textBox_Original_Date5";
			this.textBox_Original_Date5.Size = new System.Drawing.Size(52, 20);
			this.textBox_Original_Date5.TabIndex = 11;
			this.textBox_Original_Date5.Text = "";
			// 
			// numericTextBox_Original_Withheld4
			// 
			this.numericTextBox_Original_Withheld4.AllowNegative = false;
			this.numericTextBox_Original_Withheld4.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Original_Withheld4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Original_Withheld4.DigitsInGroup = 0;
			this.numericTextBox_Original_Withheld4.Flags = 65536;
			this.numericTextBox_Original_Withheld4.Location = new System.Drawing.Point(160, 136);
			this.numericTextBox_Original_Withheld4.MaxDecimalPlaces = 2;
			this.numericTextBox_Original_Withheld4.MaxWholeDigits = 9;
			this.numericTextBox_Original_Withheld4.Name = "numericTextBox_Original_Withheld4";
			this.numericTextBox_Original_Withheld4.Prefix = "";
			this.numericTextBox_Original_Withheld4.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld4.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld4.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Original_Withheld4.TabIndex = 10;
			this.numericTextBox_Original_Withheld4.Text = "0.00";
			this.numericTextBox_Original_Withheld4.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Original_Date4
			// 
			this.textBox_Original_Date4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Original_Date4.Location = new System.Drawing.Point(46, 136);
			this.textBox_Original_Date4.MaxLength = 4;
			this.textBox_Original_Date4.Name = "textBox_Original_Date4";
			this.textBox_Original_Date4.Size = new System.Drawing.Size(52, 20);
			this.textBox_Original_Date4.TabIndex = 9;
			this.textBox_Original_Date4.Text = "";
			// 
			// numericTextBox_Original_Withheld3
			// 
			this.numericTextBox_Original_Withheld3.AllowNegative = false;
			this.numericTextBox_Original_Withheld3.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Original_Withheld3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Original_Withheld3.DigitsInGroup = 0;
			this.numericTextBox_Original_Withheld3.Flags = 65536;
			this.numericTextBox_Original_Withheld3.Location = new System.Drawing.Point(160, 112);
			this.numericTextBox_Original_Withheld3.MaxDecimalPlaces = 2;
			this.numericTextBox_Original_Withheld3.MaxWholeDigits = 9;
			this.numericTextBox_Original_Withheld3.Name = "numericTextBox_Original_Withheld3";
			this.numericTextBox_Original_Withheld3.Prefix = "";
			this.numericTextBox_Original_Withheld3.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld3.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld3.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Original_Withheld3.TabIndex = 8;
			this.numericTextBox_Original_Withheld3.Text = "0.00";
			this.numericTextBox_Original_Withheld3.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Original_Date3
			// 
			this.textBox_Original_Date3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Original_Date3.Location = new System.Drawing.Point(46, 112);
			this.textBox_Original_Date3.MaxLength = 4;
			this.textBox_Original_Date3.Name = "textBox_Original_Date3";
			this.textBox_Original_Date3.Size = new System.Drawing.Size(52, 20);
			this.textBox_Original_Date3.TabIndex = 7;
			this.textBox_Original_Date3.Text = "";
			// 
			// numericTextBox_Original_Withheld2
			// 
			this.numericTextBox_Original_Withheld2.AllowNegative = false;
			this.numericTextBox_Original_Withheld2.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Original_Withheld2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Original_Withheld2.DigitsInGroup = 0;
			this.numericTextBox_Original_Withheld2.Flags = 65536;
			this.numericTextBox_Original_Withheld2.Location = new System.Drawing.Point(160, 88);
			this.numericTextBox_Original_Withheld2.MaxDecimalPlaces = 2;
			this.numericTextBox_Original_Withheld2.MaxWholeDigits = 9;
			this.numericTextBox_Original_Withheld2.Name = "numericTextBox_Original_Withheld2";
			this.numericTextBox_Original_Withheld2.Prefix = "";
			this.numericTextBox_Original_Withheld2.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld2.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld2.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Original_Withheld2.TabIndex = 6;
			this.numericTextBox_Original_Withheld2.Text = "0.00";
			this.numericTextBox_Original_Withheld2.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Original_Date2
			// 
			this.textBox_Original_Date2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Original_Date2.Location = new System.Drawing.Point(46, 88);
			this.textBox_Original_Date2.MaxLength = 4;
			this.textBox_Original_Date2.Name = "textBox_Original_Date2";
			this.textBox_Original_Date2.Size = new System.Drawing.Size(52, 20);
			this.textBox_Original_Date2.TabIndex = 5;
			this.textBox_Original_Date2.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(144, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 40);
			this.label3.TabIndex = 2;
			this.label3.Text = "total withheld reported on Form NYS-1, line 4";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// numericTextBox_Original_Withheld1
			// 
			this.numericTextBox_Original_Withheld1.AllowNegative = false;
			this.numericTextBox_Original_Withheld1.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Original_Withheld1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Original_Withheld1.DigitsInGroup = 0;
			this.numericTextBox_Original_Withheld1.Flags = 65536;
			this.numericTextBox_Original_Withheld1.Location = new System.Drawing.Point(160, 64);
			this.numericTextBox_Original_Withheld1.MaxDecimalPlaces = 2;
			this.numericTextBox_Original_Withheld1.MaxWholeDigits = 9;
			this.numericTextBox_Original_Withheld1.Name = "numericTextBox_Original_Withheld1";
			this.numericTextBox_Original_Withheld1.Prefix = "";
			this.numericTextBox_Original_Withheld1.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld1.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Original_Withheld1.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Original_Withheld1.TabIndex = 4;
			this.numericTextBox_Original_Withheld1.Text = "0.00";
			this.numericTextBox_Original_Withheld1.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Original_Date1
			// 
			this.textBox_Original_Date1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Original_Date1.Location = new System.Drawing.Point(46, 64);
			this.textBox_Original_Date1.MaxLength = 4;
			this.textBox_Original_Date1.Name = "textBox_Original_Date1";
			this.textBox_Original_Date1.Size = new System.Drawing.Size(52, 20);
			this.textBox_Original_Date1.TabIndex = 3;
			this.textBox_Original_Date1.Text = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.numericTextBox_Correct_Withheld6);
			this.groupBox2.Controls.Add(this.textBox_Correct_Date6);
			this.groupBox2.Controls.Add(this.numericTextBox_Correct_Withheld5);
			this.groupBox2.Controls.Add(this.textBox_Correct_Date5);
			this.groupBox2.Controls.Add(this.numericTextBox_Correct_Withheld4);
			this.groupBox2.Controls.Add(this.textBox_Correct_Date4);
			this.groupBox2.Controls.Add(this.numericTextBox_Correct_Withheld3);
			this.groupBox2.Controls.Add(this.textBox_Correct_Date3);
			this.groupBox2.Controls.Add(this.numericTextBox_Correct_Withheld2);
			this.groupBox2.Controls.Add(this.textBox_Correct_Date2);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.numericTextBox_Correct_Withheld1);
			this.groupBox2.Controls.Add(this.textBox_Correct_Date1);
			this.groupBox2.Location = new System.Drawing.Point(280, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(264, 216);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label9.Location = new System.Drawing.Point(103, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 16);
			this.label9.TabIndex = 0;
			this.label9.Text = "Correct";
			// 
			// numericTextBox_Correct_Withheld6
			// 
			this.numericTextBox_Correct_Withheld6.AllowNegative = false;
			this.numericTextBox_Correct_Withheld6.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Correct_Withheld6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Correct_Withheld6.DigitsInGroup = 0;
			this.numericTextBox_Correct_Withheld6.Flags = 65536;
			this.numericTextBox_Correct_Withheld6.Location = new System.Drawing.Point(156, 184);
			this.numericTextBox_Correct_Withheld6.MaxDecimalPlaces = 2;
			this.numericTextBox_Correct_Withheld6.MaxWholeDigits = 9;
			this.numericTextBox_Correct_Withheld6.Name = "numericTextBox_Correct_Withheld6";
			this.numericTextBox_Correct_Withheld6.Prefix = "";
			this.numericTextBox_Correct_Withheld6.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld6.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld6.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Correct_Withheld6.TabIndex = 14;
			this.numericTextBox_Correct_Withheld6.Text = "0.00";
			this.numericTextBox_Correct_Withheld6.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Correct_Date6
			// 
			this.textBox_Correct_Date6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Correct_Date6.Location = new System.Drawing.Point(34, 184);
			this.textBox_Correct_Date6.MaxLength = 4;
			this.textBox_Correct_Date6.Name = "textBox_Correct_Date6";
			this.textBox_Correct_Date6.Size = new System.Drawing.Size(52, 20);
			this.textBox_Correct_Date6.TabIndex = 13;
			this.textBox_Correct_Date6.Text = "";
			// 
			// numericTextBox_Correct_Withheld5
			// 
			this.numericTextBox_Correct_Withheld5.AllowNegative = false;
			this.numericTextBox_Correct_Withheld5.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Correct_Withheld5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Correct_Withheld5.DigitsInGroup = 0;
			this.numericTextBox_Correct_Withheld5.Flags = 65536;
			this.numericTextBox_Correct_Withheld5.Location = new System.Drawing.Point(156, 160);
			this.numericTextBox_Correct_Withheld5.MaxDecimalPlaces = 2;
			this.numericTextBox_Correct_Withheld5.MaxWholeDigits = 9;
			this.numericTextBox_Correct_Withheld5.Name = "numericTextBox_Correct_Withheld5";
			this.numericTextBox_Correct_Withheld5.Prefix = "";
			this.numericTextBox_Correct_Withheld5.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld5.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld5.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Correct_Withheld5.TabIndex = 12;
			this.numericTextBox_Correct_Withheld5.Text = "0.00";
			this.numericTextBox_Correct_Withheld5.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Correct_Date5
			// 
			this.textBox_Correct_Date5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Correct_Date5.Location = new System.Drawing.Point(34, 160);
			this.textBox_Correct_Date5.MaxLength = 4;
			this.textBox_Correct_Date5.Name = "textBox_Correct_Date5";
			this.textBox_Correct_Date5.Size = new System.Drawing.Size(52, 20);
			this.textBox_Correct_Date5.TabIndex = 11;
			this.textBox_Correct_Date5.Text = "";
			// 
			// numericTextBox_Correct_Withheld4
			// 
			this.numericTextBox_Correct_Withheld4.AllowNegative = false;
			this.numericTextBox_Correct_Withheld4.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Correct_Withheld4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Correct_Withheld4.DigitsInGroup = 0;
			this.numericTextBox_Correct_Withheld4.Flags = 65536;
			this.numericTextBox_Correct_Withheld4.Location = new System.Drawing.Point(156, 136);
			this.numericTextBox_Correct_Withheld4.MaxDecimalPlaces = 2;
			this.numericTextBox_Correct_Withheld4.MaxWholeDigits = 9;
			this.numericTextBox_Correct_Withheld4.Name = "numericTextBox_Correct_Withheld4";
			this.numericTextBox_Correct_Withheld4.Prefix = "";
			this.numericTextBox_Correct_Withheld4.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld4.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld4.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Correct_Withheld4.TabIndex = 10;
			this.numericTextBox_Correct_Withheld4.Text = "0.00";
			this.numericTextBox_Correct_Withheld4.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Correct_Date4
			// 
			this.textBox_Correct_Date4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Correct_Date4.Location = new System.Drawing.Point(34, 136);
			this.textBox_Correct_Date4.MaxLength = 4;
			this.textBox_Correct_Date4.Name = "textBox_Correct_Date4";
			this.textBox_Correct_Date4.Size = new System.Drawing.Size(52, 20);
			this.textBox_Correct_Date4.TabIndex = 9;
			this.textBox_Correct_Date4.Text = "";
			// 
			// numericTextBox_Correct_Withheld3
			// 
			this.numericTextBox_Correct_Withheld3.AllowNegative = false;
			this.numericTextBox_Correct_Withheld3.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Correct_Withheld3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Correct_Withheld3.DigitsInGroup = 0;
			this.numericTextBox_Correct_Withheld3.Flags = 65536;
			this.numericTextBox_Correct_Withheld3.Location = new System.Drawing.Point(156, 112);
			this.numericTextBox_Correct_Withheld3.MaxDecimalPlaces = 2;
			this.numericTextBox_Correct_Withheld3.MaxWholeDigits = 9;
			this.numericTextBox_Correct_Withheld3.Name = "numericTextBox_Correct_Withheld3";
			this.numericTextBox_Correct_Withheld3.Prefix = "";
			this.numericTextBox_Correct_Withheld3.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld3.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld3.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Correct_Withheld3.TabIndex = 8;
			this.numericTextBox_Correct_Withheld3.Text = "0.00";
			this.numericTextBox_Correct_Withheld3.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Correct_Date3
			// 
			this.textBox_Correct_Date3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Correct_Date3.Location = new System.Drawing.Point(34, 112);
			this.textBox_Correct_Date3.MaxLength = 4;
			this.textBox_Correct_Date3.Name = "textBox_Correct_Date3";
			this.textBox_Correct_Date3.Size = new System.Drawing.Size(52, 20);
			this.textBox_Correct_Date3.TabIndex = 7;
			this.textBox_Correct_Date3.Text = "";
			// 
			// numericTextBox_Correct_Withheld2
			// 
			this.numericTextBox_Correct_Withheld2.AllowNegative = false;
			this.numericTextBox_Correct_Withheld2.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Correct_Withheld2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Correct_Withheld2.DigitsInGroup = 0;
			this.numericTextBox_Correct_Withheld2.Flags = 65536;
			this.numericTextBox_Correct_Withheld2.Location = new System.Drawing.Point(156, 88);
			this.numericTextBox_Correct_Withheld2.MaxDecimalPlaces = 2;
			this.numericTextBox_Correct_Withheld2.MaxWholeDigits = 9;
			this.numericTextBox_Correct_Withheld2.Name = "numericTextBox_Correct_Withheld2";
			this.numericTextBox_Correct_Withheld2.Prefix = "";
			this.numericTextBox_Correct_Withheld2.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld2.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld2.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Correct_Withheld2.TabIndex = 6;
			this.numericTextBox_Correct_Withheld2.Text = "0.00";
			this.numericTextBox_Correct_Withheld2.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Correct_Date2
			// 
			this.textBox_Correct_Date2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Correct_Date2.Location = new System.Drawing.Point(34, 88);
			this.textBox_Correct_Date2.MaxLength = 4;
			this.textBox_Correct_Date2.Name = "textBox_Correct_Date2";
			this.textBox_Correct_Date2.Size = new System.Drawing.Size(52, 20);
			this.textBox_Correct_Date2.TabIndex = 5;
			this.textBox_Correct_Date2.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(160, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 40);
			this.label6.TabIndex = 2;
			this.label6.Text = "total withheld";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 40);
			this.label8.TabIndex = 1;
			this.label8.Text = "last payroll date (MMDD)";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// numericTextBox_Correct_Withheld1
			// 
			this.numericTextBox_Correct_Withheld1.AllowNegative = false;
			this.numericTextBox_Correct_Withheld1.BackColor = System.Drawing.Color.White;
			this.numericTextBox_Correct_Withheld1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericTextBox_Correct_Withheld1.DigitsInGroup = 0;
			this.numericTextBox_Correct_Withheld1.Flags = 65536;
			this.numericTextBox_Correct_Withheld1.Location = new System.Drawing.Point(156, 64);
			this.numericTextBox_Correct_Withheld1.MaxDecimalPlaces = 2;
			this.numericTextBox_Correct_Withheld1.MaxWholeDigits = 9;
			this.numericTextBox_Correct_Withheld1.Name = "numericTextBox_Correct_Withheld1";
			this.numericTextBox_Correct_Withheld1.Prefix = "";
			this.numericTextBox_Correct_Withheld1.RangeMax = 1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld1.RangeMin = -1.7976931348623157E+308;
			this.numericTextBox_Correct_Withheld1.Size = new System.Drawing.Size(80, 20);
			this.numericTextBox_Correct_Withheld1.TabIndex = 4;
			this.numericTextBox_Correct_Withheld1.Text = "0.00";
			this.numericTextBox_Correct_Withheld1.Leave += new System.EventHandler(this.numericTextBox_Original_Withheld1_Leave);
			// 
			// textBox_Correct_Date1
			// 
			this.textBox_Correct_Date1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Correct_Date1.Location = new System.Drawing.Point(34, 64);
			this.textBox_Correct_Date1.MaxLength = 4;
			this.textBox_Correct_Date1.Name = "textBox_Correct_Date1";
			this.textBox_Correct_Date1.Size = new System.Drawing.Size(52, 20);
			this.textBox_Correct_Date1.TabIndex = 3;
			this.textBox_Correct_Date1.Text = "";
			// 
			// StateForms_Wizard_NewYork_NYS45_Sub
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(554, 272);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StateForms_Wizard_NewYork_NYS45_Sub";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Part D - Form NYS-1 corrections/additions";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Reports_CheckPrinting_Blank_Report_Options_Closing);
			this.Load += new System.EventHandler(this.StateForms_Wizard_California_DE6_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Populates the controls from m_arrCorrectionsInfo when the form loads, so values set
		/// through the constructor or the public field before showing appear in the rows.
		/// </summary>
		private void StateForms_Wizard_California_DE6_Load(object sender, System.EventArgs e)
		{
			FillFields();
		}
		/// <summary>
		/// Moves one row's four values in the direction chosen by bWriteToInterface. True copies
		/// the entry's strings into the controls and returns early. False copies the controls' Text
		/// back into info1, which is passed by ref so that the caller's variable receives the
		/// values.
		/// </summary>
		private void FillThisLine(bool bWriteToInterface, System.Windows.Forms.TextBox textBox_OriginalDate, AMS.TextBox.NumericTextBox numericTextBox_OriginalWithheld, System.Windows.Forms.TextBox textBox_CorrectDate, AMS.TextBox.NumericTextBox numericTextBox_CorrectWithheld,
			ref StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo info1)
		{
			if( bWriteToInterface ) {
				textBox_OriginalDate.Text = info1.m_strCorrections_OriginalDate;
				numericTextBox_OriginalWithheld.Text = info1.m_strCorrections_OriginalWithheld;
				textBox_CorrectDate.Text = info1.m_strCorrections_CorrectDate;
				numericTextBox_CorrectWithheld.Text = info1.m_strCorrections_CorrectWithheld;
				return;
			}
			info1.m_strCorrections_OriginalDate = textBox_OriginalDate.Text;
			info1.m_strCorrections_OriginalWithheld = numericTextBox_OriginalWithheld.Text;
			info1.m_strCorrections_CorrectDate = textBox_CorrectDate.Text;
			info1.m_strCorrections_CorrectWithheld = numericTextBox_CorrectWithheld.Text;	
		}
		private void FillFields()
		{
			bool bWriteToInterface = true;
			// Only indexes 0 to 5 have a case; with the six entries created at construction, every
			// row is filled.
			for(int iIndex = 0;iIndex < m_arrCorrectionsInfo.Length; iIndex ++ ) {
				StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo info1 = m_arrCorrectionsInfo[iIndex];
				switch(iIndex){
					case 0:
						FillThisLine(bWriteToInterface, textBox_Original_Date1, numericTextBox_Original_Withheld1, textBox_Correct_Date1, numericTextBox_Correct_Withheld1, 
							ref info1);
						break;
					case 1:
						FillThisLine(bWriteToInterface, textBox_Original_Date2, numericTextBox_Original_Withheld2, textBox_Correct_Date2, numericTextBox_Correct_Withheld2, 
							ref info1);
						break;
					case 2:
						FillThisLine(bWriteToInterface, textBox_Original_Date3, numericTextBox_Original_Withheld3, textBox_Correct_Date3, numericTextBox_Correct_Withheld3, 
							ref info1);
						break;
					case 3:
						FillThisLine(bWriteToInterface, textBox_Original_Date4, numericTextBox_Original_Withheld4, textBox_Correct_Date4, numericTextBox_Correct_Withheld4, 
							ref info1);
						break;
					case 4:
						FillThisLine(bWriteToInterface, textBox_Original_Date5, numericTextBox_Original_Withheld5, textBox_Correct_Date5, numericTextBox_Correct_Withheld5, 
							ref info1);
						break;
					case 5:
						FillThisLine(bWriteToInterface, textBox_Original_Date6, numericTextBox_Original_Withheld6, textBox_Correct_Date6, numericTextBox_Correct_Withheld6, 
							ref info1);
						break;
				} // switch()
			}
		}
		/// <summary>
		/// Read the info from the interface to the fields
		/// </summary>
		private void ReadAllFields()
		{
			bool bWriteToInterface = false;
			for(int iIndex = 0;iIndex < m_arrCorrectionsInfo.Length; iIndex ++ ) {
				StateForms_Wizard.NewYork_NYS45_Options.CorrectionsInfo info1 = m_arrCorrectionsInfo[iIndex];
				switch(iIndex){
					case 0:
						FillThisLine(bWriteToInterface, textBox_Original_Date1, numericTextBox_Original_Withheld1, textBox_Correct_Date1, numericTextBox_Correct_Withheld1, 
							ref info1);
						break;
					case 1:
						FillThisLine(bWriteToInterface, textBox_Original_Date2, numericTextBox_Original_Withheld2, textBox_Correct_Date2, numericTextBox_Correct_Withheld2, 
							ref info1);
						break;
					case 2:
						FillThisLine(bWriteToInterface, textBox_Original_Date3, numericTextBox_Original_Withheld3, textBox_Correct_Date3, numericTextBox_Correct_Withheld3, 
							ref info1);
						break;
					case 3:
						FillThisLine(bWriteToInterface, textBox_Original_Date4, numericTextBox_Original_Withheld4, textBox_Correct_Date4, numericTextBox_Correct_Withheld4, 
							ref info1);
						break;
					case 4:
						FillThisLine(bWriteToInterface, textBox_Original_Date5, numericTextBox_Original_Withheld5, textBox_Correct_Date5, numericTextBox_Correct_Withheld5, 
							ref info1);
						break;
					case 5:
						FillThisLine(bWriteToInterface, textBox_Original_Date6, numericTextBox_Original_Withheld6, textBox_Correct_Date6, numericTextBox_Correct_Withheld6, 
							ref info1);
						break;
				}
				// Stores info1 back in its slot so the values read into the local variable through
				// the ref parameter end up in m_arrCorrectionsInfo.
				m_arrCorrectionsInfo[iIndex] = info1;
			}
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			// Returns without reading the rows if DialogResult is already Cancel.
			if( DialogResult.Cancel == this.DialogResult ) return;

			// bTestControlsValidity is fixed at true here, so on this path m_bIsValid ends true
			// and the rows are read. The button's DialogResult of OK then closes the form and runs
			// the Closing handler.
			bool bTestControlsValidity = true;
			if( bTestControlsValidity == false ) {
				m_bIsValid = false;
			}
			else {
				m_bIsValid = true;
			}
			if(!m_bIsValid) return;

			// Nothing to be validated, so we're ready to go.
			ReadAllFields();
		}

		/// <summary>
		/// Checks each visible control held directly in this.Controls whose exact type is TextBox,
		/// NumericTextBox or MaskedTextBox; derived types fail the type equality and are skipped.
		/// An empty Text counts as an error only when m_arrControlsErrors has a non-empty message
		/// for the control's name. SetError is called on every matching control, with the message
		/// or with an empty string, which clears an earlier mark. Returns false if any control was
		/// flagged.
		/// </summary>
		private bool TestControlsValidity()
		{
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0

			bool bFoundGroupBoxError = false;
			foreach( Control control in this.Controls ) {
				Type	type = control.GetType();
				bool	bFoundError = false;
				if( control.Visible ) {
					if( typeof(TextBox) == type || typeof(AMS.TextBox.NumericTextBox) == type || typeof(AMS.TextBox.MaskedTextBox) == type ) {
						string strMyError = "";
						if( "" == control.Text ) bFoundError = true;
						if( bFoundError ) {
							// Takes the first entry whose name matches; later entries with the
							// same name are ignored.
							for( int iIndex =0; iIndex < m_arrControlsErrors.Length; iIndex ++ ) {
								if( m_arrControlsErrors[iIndex].m_strControlName == control.Name ) {
									strMyError = m_arrControlsErrors[iIndex].m_strControlError;
									break;
								}
							}
							if( "" == strMyError ) bFoundError = false;
						}
						errorProvider1.SetError(control, strMyError);
						if( bFoundError ) bFoundGroupBoxError = true;
					}
				} // if visible
			} // foreach

			if( bFoundGroupBoxError == true ) {
				return false;
			}
				
			return true;
		}

		private void Reports_CheckPrinting_Blank_Report_Options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A close with DialogResult Cancel is never blocked.
			if( DialogResult.Cancel == this.DialogResult ) return;
		
			// Setting e.Cancel keeps the dialog open, so an invalid OK leaves the user on the
			// form.
			if (m_bIsValid == false) {
				e.Cancel = true;
			}		
		}

		/// <summary>
		/// Reformats the box that lost focus through MyUtilities.UniformThisControlDoubleFormat and
		/// ignores any sender that is not a NumericTextBox.
		/// </summary>
		private void numericTextBox_Original_Withheld1_Leave(object sender, System.EventArgs e)
		{
		   if( sender is AMS.TextBox.NumericTextBox ) {
			   System.Windows.Forms.Control control = (Control)sender;
			   MyUtilities.UniformThisControlDoubleFormat(control);
		   } // if 
		}	 
	}
}
