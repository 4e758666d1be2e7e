using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO; // Stream I/O

using DevExpress.XtraReports;
using DevExpress.Utils; 

using AMS.TextBox;

namespace PayrollMate
{
	public partial class Ten99CenterForm_FormsWizard : System.Windows.Forms.Form
	{

        /// <summary>
        /// Builds the four wizard pages; Back/Next click handlers move between them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ten99CenterForm_FormsWizard));
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Back = new System.Windows.Forms.Button();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_Finish = new System.Windows.Forms.Button();
            this.label_PageTitle = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Start = new System.Windows.Forms.TabPage();
            this.pictureBox_1099CopyC_Inst = new System.Windows.Forms.PictureBox();
            this.pictureBox_1099CopyB_Inst = new System.Windows.Forms.PictureBox();
            this.pictureBox_1099Label_CopyC = new System.Windows.Forms.PictureBox();
            this.pictureBox_1099Label_CopyB = new System.Windows.Forms.PictureBox();
            this.pictureBox_1099Label_Copy2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_1099Label_Copy1 = new System.Windows.Forms.PictureBox();
            this.label_WizardDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_WizardFunction = new System.Windows.Forms.Label();
            this.tabPage_Settings = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox_SettingsPage_Corrected = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_SettingsPage_RefreshVendorsList = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label_SettingsPage_ThresholdValue = new System.Windows.Forms.Label();
            this.button_SettingsPage_SelectNone = new System.Windows.Forms.Button();
            this.button_SettingsPage_SelectAll = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.numericTextBox_SettingsPage_Threshold = new AMS.TextBox.NumericTextBox();
            this.checkedListBox_SettingsPage_SelectedRecipients = new System.Windows.Forms.CheckedListBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tabPage_1099 = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_2ndTin = new System.Windows.Forms.CheckBox();
            this.textBox_AccountNumber = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numericTextBox_StateIncome2 = new AMS.TextBox.NumericTextBox();
            this.numericTextBox_StateIncome1 = new AMS.TextBox.NumericTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.numericTextBox_StateTaxWithheld2 = new AMS.TextBox.NumericTextBox();
            this.numericTextBox_StateTaxWithheld1 = new AMS.TextBox.NumericTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_StatePayerStateNo2 = new System.Windows.Forms.TextBox();
            this.textBox_StatePayerStateNo1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numericTextBox_15bSection409AIncome = new AMS.TextBox.NumericTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericTextBox_15aSection409ADeferrals = new AMS.TextBox.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericTextBox_GrossProceedsPaidToAttorney = new AMS.TextBox.NumericTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericTextBox_ExcessGoldenParachutePayments = new AMS.TextBox.NumericTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericTextBox_CropInsuranceProceeds = new AMS.TextBox.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numericTextBox_SubstitutePayments = new AMS.TextBox.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericTextBox_NonemployeeCompensation = new AMS.TextBox.NumericTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericTextBox_MedicalPayments = new AMS.TextBox.NumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericTextBox_FishingBoatProceeds = new AMS.TextBox.NumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericTextBox_FederalIncomeTax = new AMS.TextBox.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericTextBox_OtherIncome = new AMS.TextBox.NumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericTextBox_Royalties = new AMS.TextBox.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericTextBox_Rents = new AMS.TextBox.NumericTextBox();
            this.checkBox_PayerMadeDirectSales = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_Print = new System.Windows.Forms.Button();
            this.button_Preview = new System.Windows.Forms.Button();
            this.button_Approve = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flatComboBox_Recipients = new TD.SandBar.FlatComboBox();
            this.tabPage_1096 = new System.Windows.Forms.TabPage();
            this.button_1096_Print = new System.Windows.Forms.Button();
            this.button_1096_Preview = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage_Start.SuspendLayout();
            this.tabPage_Settings.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage_1099.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage_1096.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            // The four buttons are 23 high: Mono draws no text in a flat button of the default font below that.
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Location = new System.Drawing.Point(368, 527);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 0;
            this.button_Cancel.Text = "Cancel";
            // 
            // button_Back
            // 
            this.button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Back.Location = new System.Drawing.Point(448, 526);
            this.button_Back.Name = "button_Back";
            this.button_Back.Size = new System.Drawing.Size(75, 23);
            this.button_Back.TabIndex = 1;
            this.button_Back.Text = "< &Back";
            this.button_Back.Click += new System.EventHandler(this.button_Back_Click);
            // 
            // button_Next
            // 
            this.button_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Next.Location = new System.Drawing.Point(528, 526);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(75, 23);
            this.button_Next.TabIndex = 2;
            this.button_Next.Text = "&Next >";
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_Finish
            // 
            this.button_Finish.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Finish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Finish.Location = new System.Drawing.Point(608, 526);
            this.button_Finish.Name = "button_Finish";
            this.button_Finish.Size = new System.Drawing.Size(75, 23);
            this.button_Finish.TabIndex = 3;
            this.button_Finish.Text = "&Close";
            this.button_Finish.Click += new System.EventHandler(this.button_Finish_Click);
            // 
            // label_PageTitle
            // 
            this.label_PageTitle.BackColor = System.Drawing.SystemColors.Window;
            this.label_PageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.label_PageTitle.Location = new System.Drawing.Point(0, 1);
            this.label_PageTitle.Name = "label_PageTitle";
            this.label_PageTitle.Size = new System.Drawing.Size(696, 25);
            this.label_PageTitle.TabIndex = 0;
            this.label_PageTitle.Text = "1099 / 1096  Wizard";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage_Start);
            this.tabControl1.Controls.Add(this.tabPage_Settings);
            this.tabControl1.Controls.Add(this.tabPage_1099);
            this.tabControl1.Controls.Add(this.tabPage_1096);
            this.tabControl1.Location = new System.Drawing.Point(0, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(696, 520);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage_Start
            // 
            this.tabPage_Start.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tabPage_Start.Controls.Add(this.pictureBox_1099CopyC_Inst);
            this.tabPage_Start.Controls.Add(this.pictureBox_1099CopyB_Inst);
            this.tabPage_Start.Controls.Add(this.pictureBox_1099Label_CopyC);
            this.tabPage_Start.Controls.Add(this.pictureBox_1099Label_CopyB);
            this.tabPage_Start.Controls.Add(this.pictureBox_1099Label_Copy2);
            this.tabPage_Start.Controls.Add(this.pictureBox_1099Label_Copy1);
            this.tabPage_Start.Controls.Add(this.label_WizardDescription);
            this.tabPage_Start.Controls.Add(this.label1);
            this.tabPage_Start.Controls.Add(this.label_WizardFunction);
            this.tabPage_Start.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Start.Name = "tabPage_Start";
            this.tabPage_Start.Size = new System.Drawing.Size(688, 491);
            this.tabPage_Start.TabIndex = 0;
            this.tabPage_Start.Text = "tabPage1";
            // 
            // pictureBox_1099CopyC_Inst
            // 
            this.pictureBox_1099CopyC_Inst.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_1099CopyC_Inst.Image")));
            this.pictureBox_1099CopyC_Inst.Location = new System.Drawing.Point(272, 440);
            this.pictureBox_1099CopyC_Inst.Name = "pictureBox_1099CopyC_Inst";
            this.pictureBox_1099CopyC_Inst.TabIndex = 15;
            this.pictureBox_1099CopyC_Inst.TabStop = false;
            this.pictureBox_1099CopyC_Inst.Visible = false;
            // 
            // pictureBox_1099CopyB_Inst
            // 
            this.pictureBox_1099CopyB_Inst.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_1099CopyB_Inst.Image")));
            this.pictureBox_1099CopyB_Inst.Location = new System.Drawing.Point(392, 440);
            this.pictureBox_1099CopyB_Inst.Name = "pictureBox_1099CopyB_Inst";
            this.pictureBox_1099CopyB_Inst.TabIndex = 14;
            this.pictureBox_1099CopyB_Inst.TabStop = false;
            this.pictureBox_1099CopyB_Inst.Visible = false;
            // 
            // pictureBox_1099Label_CopyC
            // 
            this.pictureBox_1099Label_CopyC.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_1099Label_CopyC.Image")));
            this.pictureBox_1099Label_CopyC.Location = new System.Drawing.Point(360, 392);
            this.pictureBox_1099Label_CopyC.Name = "pictureBox_1099Label_CopyC";
            this.pictureBox_1099Label_CopyC.TabIndex = 13;
            this.pictureBox_1099Label_CopyC.TabStop = false;
            this.pictureBox_1099Label_CopyC.Visible = false;
            // 
            // pictureBox_1099Label_CopyB
            // 
            this.pictureBox_1099Label_CopyB.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_1099Label_CopyB.Image")));
            this.pictureBox_1099Label_CopyB.Location = new System.Drawing.Point(256, 392);
            this.pictureBox_1099Label_CopyB.Name = "pictureBox_1099Label_CopyB";
            this.pictureBox_1099Label_CopyB.TabIndex = 12;
            this.pictureBox_1099Label_CopyB.TabStop = false;
            this.pictureBox_1099Label_CopyB.Visible = false;
            // 
            // pictureBox_1099Label_Copy2
            // 
            this.pictureBox_1099Label_Copy2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_1099Label_Copy2.Image")));
            this.pictureBox_1099Label_Copy2.Location = new System.Drawing.Point(144, 392);
            this.pictureBox_1099Label_Copy2.Name = "pictureBox_1099Label_Copy2";
            this.pictureBox_1099Label_Copy2.TabIndex = 11;
            this.pictureBox_1099Label_Copy2.TabStop = false;
            this.pictureBox_1099Label_Copy2.Visible = false;
            // 
            // pictureBox_1099Label_Copy1
            // 
            this.pictureBox_1099Label_Copy1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_1099Label_Copy1.Image")));
            this.pictureBox_1099Label_Copy1.Location = new System.Drawing.Point(32, 392);
            this.pictureBox_1099Label_Copy1.Name = "pictureBox_1099Label_Copy1";
            this.pictureBox_1099Label_Copy1.TabIndex = 10;
            this.pictureBox_1099Label_Copy1.TabStop = false;
            this.pictureBox_1099Label_Copy1.Visible = false;
            // 
            // label_WizardDescription
            // 
            this.label_WizardDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_WizardDescription.ForeColor = System.Drawing.Color.Blue;
            this.label_WizardDescription.Location = new System.Drawing.Point(8, 72);
            this.label_WizardDescription.Name = "label_WizardDescription";
            this.label_WizardDescription.Size = new System.Drawing.Size(664, 272);
            this.label_WizardDescription.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(8, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(272, 23);
            this.label1.TabIndex = 8;
            this.label1.Text = "To continue, please click \"Next\".";
            // 
            // label_WizardFunction
            // 
            this.label_WizardFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.label_WizardFunction.Location = new System.Drawing.Point(8, 30);
            this.label_WizardFunction.Name = "label_WizardFunction";
            this.label_WizardFunction.Size = new System.Drawing.Size(464, 32);
            this.label_WizardFunction.TabIndex = 7;
            this.label_WizardFunction.Text = "This wizard allows you to print 1099-MISC / 1096 forms.";
            // 
            // tabPage_Settings
            // 
            this.tabPage_Settings.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tabPage_Settings.Controls.Add(this.groupBox6);
            this.tabPage_Settings.Controls.Add(this.groupBox5);
            this.tabPage_Settings.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Settings.Name = "tabPage_Settings";
            this.tabPage_Settings.Size = new System.Drawing.Size(688, 491);
            this.tabPage_Settings.TabIndex = 15;
            this.tabPage_Settings.Text = "tabPage4";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox_SettingsPage_Corrected);
            this.groupBox6.Location = new System.Drawing.Point(8, 440);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(672, 40);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // checkBox_SettingsPage_Corrected
            // 
            this.checkBox_SettingsPage_Corrected.BackColor = System.Drawing.Color.AntiqueWhite;
            this.checkBox_SettingsPage_Corrected.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.checkBox_SettingsPage_Corrected.Location = new System.Drawing.Point(8, 16);
            this.checkBox_SettingsPage_Corrected.Name = "checkBox_SettingsPage_Corrected";
            this.checkBox_SettingsPage_Corrected.Size = new System.Drawing.Size(216, 16);
            this.checkBox_SettingsPage_Corrected.TabIndex = 0;
            this.checkBox_SettingsPage_Corrected.Text = "Mark all 1099 forms as CORRECTED";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.button_SettingsPage_RefreshVendorsList);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label_SettingsPage_ThresholdValue);
            this.groupBox5.Controls.Add(this.button_SettingsPage_SelectNone);
            this.groupBox5.Controls.Add(this.button_SettingsPage_SelectAll);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.numericTextBox_SettingsPage_Threshold);
            this.groupBox5.Controls.Add(this.checkedListBox_SettingsPage_SelectedRecipients);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Location = new System.Drawing.Point(8, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(672, 432);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // button_SettingsPage_RefreshVendorsList
            // 
            this.button_SettingsPage_RefreshVendorsList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SettingsPage_RefreshVendorsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_SettingsPage_RefreshVendorsList.Location = new System.Drawing.Point(8, 48);
            this.button_SettingsPage_RefreshVendorsList.Name = "button_SettingsPage_RefreshVendorsList";
            this.button_SettingsPage_RefreshVendorsList.Size = new System.Drawing.Size(200, 23);
            this.button_SettingsPage_RefreshVendorsList.TabIndex = 2;
            this.button_SettingsPage_RefreshVendorsList.Text = "Refresh Vendors List";
            this.button_SettingsPage_RefreshVendorsList.Click += new System.EventHandler(this.button_SettingsPage_RefreshVendorsList_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(112, 16);
            this.label24.TabIndex = 0;
            this.label24.Text = "Payments Threshold";
            // 
            // label_SettingsPage_ThresholdValue
            // 
            this.label_SettingsPage_ThresholdValue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label_SettingsPage_ThresholdValue.Location = new System.Drawing.Point(496, 88);
            this.label_SettingsPage_ThresholdValue.Name = "label_SettingsPage_ThresholdValue";
            this.label_SettingsPage_ThresholdValue.Size = new System.Drawing.Size(136, 16);
            this.label_SettingsPage_ThresholdValue.TabIndex = 5;
            this.label_SettingsPage_ThresholdValue.Text = "600.00";
            // 
            // button_SettingsPage_SelectNone
            // 
            this.button_SettingsPage_SelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SettingsPage_SelectNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_SettingsPage_SelectNone.Location = new System.Drawing.Point(488, 152);
            this.button_SettingsPage_SelectNone.Name = "button_SettingsPage_SelectNone";
            this.button_SettingsPage_SelectNone.Size = new System.Drawing.Size(96, 23);
            this.button_SettingsPage_SelectNone.TabIndex = 8;
            this.button_SettingsPage_SelectNone.Text = "Select None";
            this.button_SettingsPage_SelectNone.Click += new System.EventHandler(this.button_SettingsPage_SelectNone_Click);
            // 
            // button_SettingsPage_SelectAll
            // 
            this.button_SettingsPage_SelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SettingsPage_SelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_SettingsPage_SelectAll.Location = new System.Drawing.Point(488, 120);
            this.button_SettingsPage_SelectAll.Name = "button_SettingsPage_SelectAll";
            this.button_SettingsPage_SelectAll.Size = new System.Drawing.Size(96, 23);
            this.button_SettingsPage_SelectAll.TabIndex = 7;
            this.button_SettingsPage_SelectAll.Text = "Select All";
            this.button_SettingsPage_SelectAll.Click += new System.EventHandler(this.button_SettingsPage_SelectAll_Click);
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(224, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(296, 34);
            this.label22.TabIndex = 3;
            this.label22.Text = "Any vendor whose total payments during the year are less than this value will NOT" +
                " show on the list of vendors below";
            // 
            // numericTextBox_SettingsPage_Threshold
            // 
            this.numericTextBox_SettingsPage_Threshold.AllowNegative = false;
            this.numericTextBox_SettingsPage_Threshold.BackColor = System.Drawing.Color.White;
            this.numericTextBox_SettingsPage_Threshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_SettingsPage_Threshold.DigitsInGroup = 0;
            this.numericTextBox_SettingsPage_Threshold.Flags = 65536;
            this.numericTextBox_SettingsPage_Threshold.Location = new System.Drawing.Point(120, 20);
            this.numericTextBox_SettingsPage_Threshold.MaxDecimalPlaces = 2;
            this.numericTextBox_SettingsPage_Threshold.MaxWholeDigits = 9;
            this.numericTextBox_SettingsPage_Threshold.Name = "numericTextBox_SettingsPage_Threshold";
            this.numericTextBox_SettingsPage_Threshold.Prefix = "";
            this.numericTextBox_SettingsPage_Threshold.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_SettingsPage_Threshold.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_SettingsPage_Threshold.Size = new System.Drawing.Size(88, 20);
            this.numericTextBox_SettingsPage_Threshold.TabIndex = 1;
            this.numericTextBox_SettingsPage_Threshold.Text = "600.00";
            this.numericTextBox_SettingsPage_Threshold.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericTextBox_SettingsPage_Threshold_KeyUp);
            this.numericTextBox_SettingsPage_Threshold.Leave += new System.EventHandler(this.numericTextBox_SettingsPage_Threshold_Leave);
            // 
            // checkedListBox_SettingsPage_SelectedRecipients
            // 
            this.checkedListBox_SettingsPage_SelectedRecipients.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBox_SettingsPage_SelectedRecipients.CheckOnClick = true;
            this.checkedListBox_SettingsPage_SelectedRecipients.Location = new System.Drawing.Point(8, 104);
            this.checkedListBox_SettingsPage_SelectedRecipients.Name = "checkedListBox_SettingsPage_SelectedRecipients";
            this.checkedListBox_SettingsPage_SelectedRecipients.Size = new System.Drawing.Size(472, 317);
            this.checkedListBox_SettingsPage_SelectedRecipients.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label23.Location = new System.Drawing.Point(8, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(488, 16);
            this.label23.TabIndex = 4;
            this.label23.Text = "List of Vendors set up to receive 1099-MISC forms and that meet the above “Paymen" +
                "ts Threshold” of $";
            // 
            // tabPage_1099
            // 
            this.tabPage_1099.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tabPage_1099.Controls.Add(this.label31);
            this.tabPage_1099.Controls.Add(this.groupBox4);
            this.tabPage_1099.Controls.Add(this.groupBox2);
            this.tabPage_1099.Controls.Add(this.groupBox3);
            this.tabPage_1099.Location = new System.Drawing.Point(4, 25);
            this.tabPage_1099.Name = "tabPage_1099";
            this.tabPage_1099.Size = new System.Drawing.Size(688, 491);
            this.tabPage_1099.TabIndex = 13;
            this.tabPage_1099.Text = "tabPage2";
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(74, 26);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(316, 16);
            this.label31.TabIndex = 7;
            this.label31.Text = "[Use this drop-down list to move between different vendors]";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_2ndTin);
            this.groupBox4.Controls.Add(this.textBox_AccountNumber);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.numericTextBox_StateIncome2);
            this.groupBox4.Controls.Add(this.numericTextBox_StateIncome1);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.numericTextBox_StateTaxWithheld2);
            this.groupBox4.Controls.Add(this.numericTextBox_StateTaxWithheld1);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.textBox_StatePayerStateNo2);
            this.groupBox4.Controls.Add(this.textBox_StatePayerStateNo1);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.numericTextBox_15bSection409AIncome);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.numericTextBox_15aSection409ADeferrals);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.numericTextBox_GrossProceedsPaidToAttorney);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.numericTextBox_ExcessGoldenParachutePayments);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.numericTextBox_CropInsuranceProceeds);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.numericTextBox_SubstitutePayments);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.numericTextBox_NonemployeeCompensation);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.numericTextBox_MedicalPayments);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.numericTextBox_FishingBoatProceeds);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.numericTextBox_FederalIncomeTax);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.numericTextBox_OtherIncome);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numericTextBox_Royalties);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.numericTextBox_Rents);
            this.groupBox4.Controls.Add(this.checkBox_PayerMadeDirectSales);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(8, 70);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(672, 420);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // checkBox_2ndTin
            // 
            this.checkBox_2ndTin.BackColor = System.Drawing.Color.AntiqueWhite;
            this.checkBox_2ndTin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.checkBox_2ndTin.Location = new System.Drawing.Point(320, 32);
            this.checkBox_2ndTin.Name = "checkBox_2ndTin";
            this.checkBox_2ndTin.Size = new System.Drawing.Size(248, 20);
            this.checkBox_2ndTin.TabIndex = 2;
            this.checkBox_2ndTin.Text = "2nd TIN not.";
            this.checkBox_2ndTin.CheckedChanged += new System.EventHandler(this.checkBox_1099CheckBox_CheckedChanged);
            // 
            // textBox_AccountNumber
            // 
            this.textBox_AccountNumber.BackColor = System.Drawing.Color.White;
            this.textBox_AccountNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_AccountNumber.Location = new System.Drawing.Point(8, 32);
            this.textBox_AccountNumber.MaxLength = 30;
            this.textBox_AccountNumber.Name = "textBox_AccountNumber";
            this.textBox_AccountNumber.Size = new System.Drawing.Size(304, 20);
            this.textBox_AccountNumber.TabIndex = 1;
            this.textBox_AccountNumber.Text = "WWWWWWW";
            this.textBox_AccountNumber.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Account number";
            // 
            // numericTextBox_StateIncome2
            // 
            this.numericTextBox_StateIncome2.AllowNegative = false;
            this.numericTextBox_StateIncome2.BackColor = System.Drawing.Color.White;
            this.numericTextBox_StateIncome2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_StateIncome2.DigitsInGroup = 0;
            this.numericTextBox_StateIncome2.Flags = 65536;
            this.numericTextBox_StateIncome2.Location = new System.Drawing.Point(576, 392);
            this.numericTextBox_StateIncome2.MaxDecimalPlaces = 2;
            this.numericTextBox_StateIncome2.MaxWholeDigits = 8;
            this.numericTextBox_StateIncome2.Name = "numericTextBox_StateIncome2";
            this.numericTextBox_StateIncome2.Prefix = "";
            this.numericTextBox_StateIncome2.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_StateIncome2.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_StateIncome2.Size = new System.Drawing.Size(88, 20);
            this.numericTextBox_StateIncome2.TabIndex = 39;
            this.numericTextBox_StateIncome2.Text = "12345678.00";
            this.numericTextBox_StateIncome2.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // numericTextBox_StateIncome1
            // 
            this.numericTextBox_StateIncome1.AllowNegative = false;
            this.numericTextBox_StateIncome1.BackColor = System.Drawing.Color.White;
            this.numericTextBox_StateIncome1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_StateIncome1.DigitsInGroup = 0;
            this.numericTextBox_StateIncome1.Flags = 65536;
            this.numericTextBox_StateIncome1.Location = new System.Drawing.Point(576, 368);
            this.numericTextBox_StateIncome1.MaxDecimalPlaces = 2;
            this.numericTextBox_StateIncome1.MaxWholeDigits = 8;
            this.numericTextBox_StateIncome1.Name = "numericTextBox_StateIncome1";
            this.numericTextBox_StateIncome1.Prefix = "";
            this.numericTextBox_StateIncome1.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_StateIncome1.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_StateIncome1.Size = new System.Drawing.Size(88, 20);
            this.numericTextBox_StateIncome1.TabIndex = 36;
            this.numericTextBox_StateIncome1.Text = "12345678.00";
            this.numericTextBox_StateIncome1.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(576, 352);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 16);
            this.label19.TabIndex = 35;
            this.label19.Text = "18 State income";
            // 
            // numericTextBox_StateTaxWithheld2
            // 
            this.numericTextBox_StateTaxWithheld2.AllowNegative = false;
            this.numericTextBox_StateTaxWithheld2.BackColor = System.Drawing.Color.White;
            this.numericTextBox_StateTaxWithheld2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_StateTaxWithheld2.DigitsInGroup = 0;
            this.numericTextBox_StateTaxWithheld2.Flags = 65536;
            this.numericTextBox_StateTaxWithheld2.Location = new System.Drawing.Point(320, 392);
            this.numericTextBox_StateTaxWithheld2.MaxDecimalPlaces = 2;
            this.numericTextBox_StateTaxWithheld2.MaxWholeDigits = 8;
            this.numericTextBox_StateTaxWithheld2.Name = "numericTextBox_StateTaxWithheld2";
            this.numericTextBox_StateTaxWithheld2.Prefix = "";
            this.numericTextBox_StateTaxWithheld2.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_StateTaxWithheld2.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_StateTaxWithheld2.Size = new System.Drawing.Size(112, 20);
            this.numericTextBox_StateTaxWithheld2.TabIndex = 37;
            this.numericTextBox_StateTaxWithheld2.Text = "12345678.00";
            this.numericTextBox_StateTaxWithheld2.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // numericTextBox_StateTaxWithheld1
            // 
            this.numericTextBox_StateTaxWithheld1.AllowNegative = false;
            this.numericTextBox_StateTaxWithheld1.BackColor = System.Drawing.Color.White;
            this.numericTextBox_StateTaxWithheld1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_StateTaxWithheld1.DigitsInGroup = 0;
            this.numericTextBox_StateTaxWithheld1.Flags = 65536;
            this.numericTextBox_StateTaxWithheld1.Location = new System.Drawing.Point(320, 368);
            this.numericTextBox_StateTaxWithheld1.MaxDecimalPlaces = 2;
            this.numericTextBox_StateTaxWithheld1.MaxWholeDigits = 8;
            this.numericTextBox_StateTaxWithheld1.Name = "numericTextBox_StateTaxWithheld1";
            this.numericTextBox_StateTaxWithheld1.Prefix = "";
            this.numericTextBox_StateTaxWithheld1.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_StateTaxWithheld1.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_StateTaxWithheld1.Size = new System.Drawing.Size(112, 20);
            this.numericTextBox_StateTaxWithheld1.TabIndex = 32;
            this.numericTextBox_StateTaxWithheld1.Text = "12345678.00";
            this.numericTextBox_StateTaxWithheld1.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(320, 352);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(112, 16);
            this.label18.TabIndex = 31;
            this.label18.Text = "16 State tax withheld";
            // 
            // textBox_StatePayerStateNo2
            // 
            this.textBox_StatePayerStateNo2.BackColor = System.Drawing.Color.White;
            this.textBox_StatePayerStateNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_StatePayerStateNo2.Location = new System.Drawing.Point(435, 392);
            this.textBox_StatePayerStateNo2.MaxLength = 6;
            this.textBox_StatePayerStateNo2.Name = "textBox_StatePayerStateNo2";
            this.textBox_StatePayerStateNo2.Size = new System.Drawing.Size(136, 20);
            this.textBox_StatePayerStateNo2.TabIndex = 38;
            this.textBox_StatePayerStateNo2.Text = "WWWWWWW";
            this.textBox_StatePayerStateNo2.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // textBox_StatePayerStateNo1
            // 
            this.textBox_StatePayerStateNo1.BackColor = System.Drawing.Color.White;
            this.textBox_StatePayerStateNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_StatePayerStateNo1.Location = new System.Drawing.Point(435, 368);
            this.textBox_StatePayerStateNo1.MaxLength = 6;
            this.textBox_StatePayerStateNo1.Name = "textBox_StatePayerStateNo1";
            this.textBox_StatePayerStateNo1.Size = new System.Drawing.Size(136, 20);
            this.textBox_StatePayerStateNo1.TabIndex = 34;
            this.textBox_StatePayerStateNo1.Text = "WWWWWWW";
            this.textBox_StatePayerStateNo1.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(435, 352);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(136, 16);
            this.label16.TabIndex = 33;
            this.label16.Text = "17 State/Payer’s state no.";
            // 
            // numericTextBox_15bSection409AIncome
            // 
            this.numericTextBox_15bSection409AIncome.AllowNegative = false;
            this.numericTextBox_15bSection409AIncome.BackColor = System.Drawing.Color.White;
            this.numericTextBox_15bSection409AIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_15bSection409AIncome.DigitsInGroup = 0;
            this.numericTextBox_15bSection409AIncome.Flags = 65536;
            this.numericTextBox_15bSection409AIncome.Location = new System.Drawing.Point(168, 392);
            this.numericTextBox_15bSection409AIncome.MaxDecimalPlaces = 2;
            this.numericTextBox_15bSection409AIncome.MaxWholeDigits = 8;
            this.numericTextBox_15bSection409AIncome.Name = "numericTextBox_15bSection409AIncome";
            this.numericTextBox_15bSection409AIncome.Prefix = "";
            this.numericTextBox_15bSection409AIncome.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_15bSection409AIncome.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_15bSection409AIncome.Size = new System.Drawing.Size(144, 20);
            this.numericTextBox_15bSection409AIncome.TabIndex = 30;
            this.numericTextBox_15bSection409AIncome.Text = "12345678.00";
            this.numericTextBox_15bSection409AIncome.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(168, 376);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 16);
            this.label11.TabIndex = 29;
            this.label11.Text = "15b Section 409A income";
            // 
            // numericTextBox_15aSection409ADeferrals
            // 
            this.numericTextBox_15aSection409ADeferrals.AllowNegative = false;
            this.numericTextBox_15aSection409ADeferrals.BackColor = System.Drawing.Color.White;
            this.numericTextBox_15aSection409ADeferrals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_15aSection409ADeferrals.DigitsInGroup = 0;
            this.numericTextBox_15aSection409ADeferrals.Flags = 65536;
            this.numericTextBox_15aSection409ADeferrals.Location = new System.Drawing.Point(8, 392);
            this.numericTextBox_15aSection409ADeferrals.MaxDecimalPlaces = 2;
            this.numericTextBox_15aSection409ADeferrals.MaxWholeDigits = 8;
            this.numericTextBox_15aSection409ADeferrals.Name = "numericTextBox_15aSection409ADeferrals";
            this.numericTextBox_15aSection409ADeferrals.Prefix = "";
            this.numericTextBox_15aSection409ADeferrals.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_15aSection409ADeferrals.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_15aSection409ADeferrals.Size = new System.Drawing.Size(152, 20);
            this.numericTextBox_15aSection409ADeferrals.TabIndex = 28;
            this.numericTextBox_15aSection409ADeferrals.Text = "12345678.00";
            this.numericTextBox_15aSection409ADeferrals.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 376);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(144, 16);
            this.label12.TabIndex = 27;
            this.label12.Text = "15a Section 409A deferrals";
            // 
            // numericTextBox_GrossProceedsPaidToAttorney
            // 
            this.numericTextBox_GrossProceedsPaidToAttorney.AllowNegative = false;
            this.numericTextBox_GrossProceedsPaidToAttorney.BackColor = System.Drawing.Color.White;
            this.numericTextBox_GrossProceedsPaidToAttorney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_GrossProceedsPaidToAttorney.DigitsInGroup = 0;
            this.numericTextBox_GrossProceedsPaidToAttorney.Flags = 65536;
            this.numericTextBox_GrossProceedsPaidToAttorney.Location = new System.Drawing.Point(320, 320);
            this.numericTextBox_GrossProceedsPaidToAttorney.MaxDecimalPlaces = 2;
            this.numericTextBox_GrossProceedsPaidToAttorney.MaxWholeDigits = 8;
            this.numericTextBox_GrossProceedsPaidToAttorney.Name = "numericTextBox_GrossProceedsPaidToAttorney";
            this.numericTextBox_GrossProceedsPaidToAttorney.Prefix = "";
            this.numericTextBox_GrossProceedsPaidToAttorney.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_GrossProceedsPaidToAttorney.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_GrossProceedsPaidToAttorney.Size = new System.Drawing.Size(248, 20);
            this.numericTextBox_GrossProceedsPaidToAttorney.TabIndex = 26;
            this.numericTextBox_GrossProceedsPaidToAttorney.Text = "12345678.00";
            this.numericTextBox_GrossProceedsPaidToAttorney.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(320, 304);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 16);
            this.label14.TabIndex = 25;
            this.label14.Text = "14 Gross proceeds paid to an attorney";
            // 
            // numericTextBox_ExcessGoldenParachutePayments
            // 
            this.numericTextBox_ExcessGoldenParachutePayments.AllowNegative = false;
            this.numericTextBox_ExcessGoldenParachutePayments.BackColor = System.Drawing.Color.White;
            this.numericTextBox_ExcessGoldenParachutePayments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_ExcessGoldenParachutePayments.DigitsInGroup = 0;
            this.numericTextBox_ExcessGoldenParachutePayments.Flags = 65536;
            this.numericTextBox_ExcessGoldenParachutePayments.Location = new System.Drawing.Point(8, 320);
            this.numericTextBox_ExcessGoldenParachutePayments.MaxDecimalPlaces = 2;
            this.numericTextBox_ExcessGoldenParachutePayments.MaxWholeDigits = 8;
            this.numericTextBox_ExcessGoldenParachutePayments.Name = "numericTextBox_ExcessGoldenParachutePayments";
            this.numericTextBox_ExcessGoldenParachutePayments.Prefix = "";
            this.numericTextBox_ExcessGoldenParachutePayments.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_ExcessGoldenParachutePayments.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_ExcessGoldenParachutePayments.Size = new System.Drawing.Size(304, 20);
            this.numericTextBox_ExcessGoldenParachutePayments.TabIndex = 24;
            this.numericTextBox_ExcessGoldenParachutePayments.Text = "12345678.00";
            this.numericTextBox_ExcessGoldenParachutePayments.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 304);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 16);
            this.label15.TabIndex = 23;
            this.label15.Text = "13 Excess golden parachute payments";
            // 
            // numericTextBox_CropInsuranceProceeds
            // 
            this.numericTextBox_CropInsuranceProceeds.AllowNegative = false;
            this.numericTextBox_CropInsuranceProceeds.BackColor = System.Drawing.Color.White;
            this.numericTextBox_CropInsuranceProceeds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_CropInsuranceProceeds.DigitsInGroup = 0;
            this.numericTextBox_CropInsuranceProceeds.Flags = 65536;
            this.numericTextBox_CropInsuranceProceeds.Location = new System.Drawing.Point(320, 280);
            this.numericTextBox_CropInsuranceProceeds.MaxDecimalPlaces = 2;
            this.numericTextBox_CropInsuranceProceeds.MaxWholeDigits = 8;
            this.numericTextBox_CropInsuranceProceeds.Name = "numericTextBox_CropInsuranceProceeds";
            this.numericTextBox_CropInsuranceProceeds.Prefix = "";
            this.numericTextBox_CropInsuranceProceeds.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_CropInsuranceProceeds.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_CropInsuranceProceeds.Size = new System.Drawing.Size(248, 20);
            this.numericTextBox_CropInsuranceProceeds.TabIndex = 22;
            this.numericTextBox_CropInsuranceProceeds.Text = "12345678.00";
            this.numericTextBox_CropInsuranceProceeds.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(320, 264);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 16);
            this.label10.TabIndex = 21;
            this.label10.Text = "10 Crop insurance proceeds";
            // 
            // numericTextBox_SubstitutePayments
            // 
            this.numericTextBox_SubstitutePayments.AllowNegative = false;
            this.numericTextBox_SubstitutePayments.BackColor = System.Drawing.Color.White;
            this.numericTextBox_SubstitutePayments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_SubstitutePayments.DigitsInGroup = 0;
            this.numericTextBox_SubstitutePayments.Flags = 65536;
            this.numericTextBox_SubstitutePayments.Location = new System.Drawing.Point(320, 232);
            this.numericTextBox_SubstitutePayments.MaxDecimalPlaces = 2;
            this.numericTextBox_SubstitutePayments.MaxWholeDigits = 8;
            this.numericTextBox_SubstitutePayments.Name = "numericTextBox_SubstitutePayments";
            this.numericTextBox_SubstitutePayments.Prefix = "";
            this.numericTextBox_SubstitutePayments.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_SubstitutePayments.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_SubstitutePayments.Size = new System.Drawing.Size(248, 20);
            this.numericTextBox_SubstitutePayments.TabIndex = 18;
            this.numericTextBox_SubstitutePayments.Text = "12345678.00";
            this.numericTextBox_SubstitutePayments.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(320, 216);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(272, 16);
            this.label8.TabIndex = 17;
            this.label8.Text = "8 Substitute payments in lieu of dividends or interest";
            // 
            // numericTextBox_NonemployeeCompensation
            // 
            this.numericTextBox_NonemployeeCompensation.AllowNegative = false;
            this.numericTextBox_NonemployeeCompensation.BackColor = System.Drawing.Color.White;
            this.numericTextBox_NonemployeeCompensation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_NonemployeeCompensation.DigitsInGroup = 0;
            this.numericTextBox_NonemployeeCompensation.Flags = 65536;
            this.numericTextBox_NonemployeeCompensation.Location = new System.Drawing.Point(8, 232);
            this.numericTextBox_NonemployeeCompensation.MaxDecimalPlaces = 2;
            this.numericTextBox_NonemployeeCompensation.MaxWholeDigits = 8;
            this.numericTextBox_NonemployeeCompensation.Name = "numericTextBox_NonemployeeCompensation";
            this.numericTextBox_NonemployeeCompensation.Prefix = "";
            this.numericTextBox_NonemployeeCompensation.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_NonemployeeCompensation.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_NonemployeeCompensation.Size = new System.Drawing.Size(304, 20);
            this.numericTextBox_NonemployeeCompensation.TabIndex = 16;
            this.numericTextBox_NonemployeeCompensation.Text = "12345678.00";
            this.numericTextBox_NonemployeeCompensation.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 216);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 16);
            this.label9.TabIndex = 15;
            this.label9.Text = "7 Nonemployee compensation";
            // 
            // numericTextBox_MedicalPayments
            // 
            this.numericTextBox_MedicalPayments.AllowNegative = false;
            this.numericTextBox_MedicalPayments.BackColor = System.Drawing.Color.White;
            this.numericTextBox_MedicalPayments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_MedicalPayments.DigitsInGroup = 0;
            this.numericTextBox_MedicalPayments.Flags = 65536;
            this.numericTextBox_MedicalPayments.Location = new System.Drawing.Point(320, 184);
            this.numericTextBox_MedicalPayments.MaxDecimalPlaces = 2;
            this.numericTextBox_MedicalPayments.MaxWholeDigits = 8;
            this.numericTextBox_MedicalPayments.Name = "numericTextBox_MedicalPayments";
            this.numericTextBox_MedicalPayments.Prefix = "";
            this.numericTextBox_MedicalPayments.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_MedicalPayments.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_MedicalPayments.Size = new System.Drawing.Size(248, 20);
            this.numericTextBox_MedicalPayments.TabIndex = 14;
            this.numericTextBox_MedicalPayments.Text = "12345678.00";
            this.numericTextBox_MedicalPayments.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(320, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "6 Medical and health care payments";
            // 
            // numericTextBox_FishingBoatProceeds
            // 
            this.numericTextBox_FishingBoatProceeds.AllowNegative = false;
            this.numericTextBox_FishingBoatProceeds.BackColor = System.Drawing.Color.White;
            this.numericTextBox_FishingBoatProceeds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_FishingBoatProceeds.DigitsInGroup = 0;
            this.numericTextBox_FishingBoatProceeds.Flags = 65536;
            this.numericTextBox_FishingBoatProceeds.Location = new System.Drawing.Point(8, 184);
            this.numericTextBox_FishingBoatProceeds.MaxDecimalPlaces = 2;
            this.numericTextBox_FishingBoatProceeds.MaxWholeDigits = 8;
            this.numericTextBox_FishingBoatProceeds.Name = "numericTextBox_FishingBoatProceeds";
            this.numericTextBox_FishingBoatProceeds.Prefix = "";
            this.numericTextBox_FishingBoatProceeds.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_FishingBoatProceeds.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_FishingBoatProceeds.Size = new System.Drawing.Size(304, 20);
            this.numericTextBox_FishingBoatProceeds.TabIndex = 12;
            this.numericTextBox_FishingBoatProceeds.Text = "12345678.00";
            this.numericTextBox_FishingBoatProceeds.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 16);
            this.label7.TabIndex = 11;
            this.label7.Text = "5 Fishing boat proceeds";
            // 
            // numericTextBox_FederalIncomeTax
            // 
            this.numericTextBox_FederalIncomeTax.AllowNegative = false;
            this.numericTextBox_FederalIncomeTax.BackColor = System.Drawing.Color.White;
            this.numericTextBox_FederalIncomeTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_FederalIncomeTax.DigitsInGroup = 0;
            this.numericTextBox_FederalIncomeTax.Flags = 65536;
            this.numericTextBox_FederalIncomeTax.Location = new System.Drawing.Point(320, 136);
            this.numericTextBox_FederalIncomeTax.MaxDecimalPlaces = 2;
            this.numericTextBox_FederalIncomeTax.MaxWholeDigits = 8;
            this.numericTextBox_FederalIncomeTax.Name = "numericTextBox_FederalIncomeTax";
            this.numericTextBox_FederalIncomeTax.Prefix = "";
            this.numericTextBox_FederalIncomeTax.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_FederalIncomeTax.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_FederalIncomeTax.Size = new System.Drawing.Size(248, 20);
            this.numericTextBox_FederalIncomeTax.TabIndex = 10;
            this.numericTextBox_FederalIncomeTax.Text = "12345678.00";
            this.numericTextBox_FederalIncomeTax.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "4 Federal income tax withheld";
            // 
            // numericTextBox_OtherIncome
            // 
            this.numericTextBox_OtherIncome.AllowNegative = false;
            this.numericTextBox_OtherIncome.BackColor = System.Drawing.Color.White;
            this.numericTextBox_OtherIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_OtherIncome.DigitsInGroup = 0;
            this.numericTextBox_OtherIncome.Flags = 65536;
            this.numericTextBox_OtherIncome.Location = new System.Drawing.Point(8, 136);
            this.numericTextBox_OtherIncome.MaxDecimalPlaces = 2;
            this.numericTextBox_OtherIncome.MaxWholeDigits = 8;
            this.numericTextBox_OtherIncome.Name = "numericTextBox_OtherIncome";
            this.numericTextBox_OtherIncome.Prefix = "";
            this.numericTextBox_OtherIncome.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_OtherIncome.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_OtherIncome.Size = new System.Drawing.Size(304, 20);
            this.numericTextBox_OtherIncome.TabIndex = 8;
            this.numericTextBox_OtherIncome.Text = "12345678.00";
            this.numericTextBox_OtherIncome.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "3 Other income";
            // 
            // numericTextBox_Royalties
            // 
            this.numericTextBox_Royalties.AllowNegative = false;
            this.numericTextBox_Royalties.BackColor = System.Drawing.Color.White;
            this.numericTextBox_Royalties.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_Royalties.DigitsInGroup = 0;
            this.numericTextBox_Royalties.Flags = 65536;
            this.numericTextBox_Royalties.Location = new System.Drawing.Point(320, 88);
            this.numericTextBox_Royalties.MaxDecimalPlaces = 2;
            this.numericTextBox_Royalties.MaxWholeDigits = 8;
            this.numericTextBox_Royalties.Name = "numericTextBox_Royalties";
            this.numericTextBox_Royalties.Prefix = "";
            this.numericTextBox_Royalties.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_Royalties.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_Royalties.Size = new System.Drawing.Size(248, 20);
            this.numericTextBox_Royalties.TabIndex = 6;
            this.numericTextBox_Royalties.Text = "12345678.00";
            this.numericTextBox_Royalties.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(320, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "2 Royalties";
            // 
            // numericTextBox_Rents
            // 
            this.numericTextBox_Rents.AllowNegative = false;
            this.numericTextBox_Rents.BackColor = System.Drawing.Color.White;
            this.numericTextBox_Rents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericTextBox_Rents.DigitsInGroup = 0;
            this.numericTextBox_Rents.Flags = 65536;
            this.numericTextBox_Rents.Location = new System.Drawing.Point(8, 88);
            this.numericTextBox_Rents.MaxDecimalPlaces = 2;
            this.numericTextBox_Rents.MaxWholeDigits = 8;
            this.numericTextBox_Rents.Name = "numericTextBox_Rents";
            this.numericTextBox_Rents.Prefix = "";
            this.numericTextBox_Rents.RangeMax = 1.7976931348623157E+308;
            this.numericTextBox_Rents.RangeMin = -1.7976931348623157E+308;
            this.numericTextBox_Rents.Size = new System.Drawing.Size(304, 20);
            this.numericTextBox_Rents.TabIndex = 4;
            this.numericTextBox_Rents.Text = "12345678.00";
            this.numericTextBox_Rents.Leave += new System.EventHandler(this.Form1099Box_Leave);
            // 
            // checkBox_PayerMadeDirectSales
            // 
            this.checkBox_PayerMadeDirectSales.BackColor = System.Drawing.Color.AntiqueWhite;
            this.checkBox_PayerMadeDirectSales.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.checkBox_PayerMadeDirectSales.Location = new System.Drawing.Point(216, 280);
            this.checkBox_PayerMadeDirectSales.Name = "checkBox_PayerMadeDirectSales";
            this.checkBox_PayerMadeDirectSales.Size = new System.Drawing.Size(16, 16);
            this.checkBox_PayerMadeDirectSales.TabIndex = 20;
            this.checkBox_PayerMadeDirectSales.CheckedChanged += new System.EventHandler(this.checkBox_1099CheckBox_CheckedChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 264);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(296, 32);
            this.label13.TabIndex = 19;
            this.label13.Text = "9 Payer made direct sales of $5,000 or more of consumer products to a buyer (reci" +
                "pient) for resale";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "1 Rents";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.groupBox2.Controls.Add(this.button_Print);
            this.groupBox2.Controls.Add(this.button_Preview);
            this.groupBox2.Controls.Add(this.button_Approve);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(400, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1099-MISC";
            // 
            // button_Print
            // 
            this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_Print.Location = new System.Drawing.Point(143, 20);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(125, 21);
            this.button_Print.TabIndex = 4;
            this.button_Print.Text = "Print";
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // button_Preview
            // 
            this.button_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Preview.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_Preview.Location = new System.Drawing.Point(13, 20);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(125, 21);
            this.button_Preview.TabIndex = 3;
            this.button_Preview.Text = "Preview";
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // button_Approve
            // 
            this.button_Approve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Approve.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_Approve.Location = new System.Drawing.Point(24, 20);
            this.button_Approve.Name = "button_Approve";
            this.button_Approve.Size = new System.Drawing.Size(24, 21);
            this.button_Approve.TabIndex = 2;
            this.button_Approve.Text = "Approve";
            this.button_Approve.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flatComboBox_Recipients);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.groupBox3.Location = new System.Drawing.Point(8, 25);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(392, 46);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Vendor";
            // 
            // flatComboBox_Recipients
            // 
            this.flatComboBox_Recipients.BackColor = System.Drawing.Color.White;
            this.flatComboBox_Recipients.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flatComboBox_Recipients.DropDownWidth = 652;
            this.flatComboBox_Recipients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.flatComboBox_Recipients.ForeColor = System.Drawing.SystemColors.WindowText;
            this.flatComboBox_Recipients.Location = new System.Drawing.Point(8, 20);
            this.flatComboBox_Recipients.MaxDropDownItems = 30;
            this.flatComboBox_Recipients.Name = "flatComboBox_Recipients";
            this.flatComboBox_Recipients.Size = new System.Drawing.Size(368, 21);
            this.flatComboBox_Recipients.TabIndex = 0;
            this.flatComboBox_Recipients.SelectedIndexChanged += new System.EventHandler(this.flatComboBox_Recipients_SelectedIndexChanged);
            // 
            // tabPage_1096
            // 
            this.tabPage_1096.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tabPage_1096.Controls.Add(this.button_1096_Print);
            this.tabPage_1096.Controls.Add(this.button_1096_Preview);
            this.tabPage_1096.Location = new System.Drawing.Point(4, 25);
            this.tabPage_1096.Name = "tabPage_1096";
            this.tabPage_1096.Size = new System.Drawing.Size(688, 491);
            this.tabPage_1096.TabIndex = 14;
            this.tabPage_1096.Text = "tabPage3";
            // 
            // button_1096_Print
            // 
            this.button_1096_Print.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_1096_Print.Location = new System.Drawing.Point(357, 32);
            this.button_1096_Print.Name = "button_1096_Print";
            this.button_1096_Print.Size = new System.Drawing.Size(238, 48);
            this.button_1096_Print.TabIndex = 30;
            this.button_1096_Print.Text = "Print Form 1096";
            this.button_1096_Print.Click += new System.EventHandler(this.button_1096_Print_Click);
            // 
            // button_1096_Preview
            // 
            this.button_1096_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.button_1096_Preview.Location = new System.Drawing.Point(93, 32);
            this.button_1096_Preview.Name = "button_1096_Preview";
            this.button_1096_Preview.Size = new System.Drawing.Size(238, 48);
            this.button_1096_Preview.TabIndex = 29;
            this.button_1096_Preview.Text = "Preview Form 1096";
            this.button_1096_Preview.Click += new System.EventHandler(this.button_1096_Preview_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(88, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 16);
            this.label17.TabIndex = 3;
            this.label17.Text = "Payroll Mate is ready to generate your state tax form. Please make sure to selec" +
                "t a valid file path below before you click Next.";
            this.label17.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(-8, 518);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(712, 56);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Microsoft Office Excel Workbook (*.xls)|*.xls";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Location = new System.Drawing.Point(268, 17);
            this.printPreviewDialog1.MinimumSize = new System.Drawing.Size(375, 250);
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
            this.printPreviewDialog1.Visible = false;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(208, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 37);
            this.label21.TabIndex = 9;
            this.label21.Text = "[";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Arial", 20.25F);
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(512, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 37);
            this.label25.TabIndex = 10;
            this.label25.Text = "]";
            // 
            // Ten99CenterForm_FormsWizard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ClientSize = new System.Drawing.Size(698, 553);
            this.Controls.Add(this.label_PageTitle);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_Finish);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.button_Back);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ten99CenterForm_FormsWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Ten99CenterForm_FormsWizard_Closing);
            this.Load += new System.EventHandler(this.Ten99CenterForm_FormsWizard_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Start.ResumeLayout(false);
            this.tabPage_Settings.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabPage_1099.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPage_1096.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
