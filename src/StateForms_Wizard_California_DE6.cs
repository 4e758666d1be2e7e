/*
 * Modal options dialog whose six checkboxes mirror six public bool fields. The values come in
 * through the constructor, Load copies them onto the checkboxes, and the OK click copies the
 * checkbox states back into the fields, where a caller can read them after the dialog closes.
 * Cancel skips that copy, so the fields keep the values passed in. The Closing handler keeps the
 * form open while m_bIsValid is false, and a validity test can mark empty text boxes through the
 * ErrorProvider using a table of control names and messages.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for StateForms_Wizard_California_DE6
	/// </summary>
	public class StateForms_Wizard_California_DE6 : System.Windows.Forms.Form
	{
		const string strMyDefaultExceptionMessage = "Internal Error";
		private const string strFirstNameEmptyError = "Value can't be empty!";
		private const string strLastNameEmptyError = "Value can't be empty!";
		private const string strSocialSecurityNumberEmptyError = "Value can't be empty!";

		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;

		/// <summary>
		/// Read by the Closing handler: a false value cancels the close unless the dialog result is
		/// Cancel.
		/// </summary>
		bool    m_bIsValid = true;
		/// <summary>
		/// Pairs a control name (m_strControlName) with the message shown when that control is
		/// empty. A control with no entry is never flagged.
		/// </summary>
		private ControlError[] m_arrControlsErrors;
		private System.Windows.Forms.ImageList imageList1;

		/// <summary>
		/// Public results of the dialog. They are set from the constructor arguments and
		/// overwritten from the checkboxes only on OK.
		/// </summary>
		public bool     m_bExempt_Religious = false;
		public bool     m_bExempt_SoleStockholder = false;
		public bool     m_bExempt_ThirdPartySickPay = false;
		public bool     m_bVoluntaryPlanDI = false;
		public bool     m_bNoPayroll = false;
		public bool     m_bFinalReport = false;

		//////////////////////////////////////////////////////////////////////////
		#region BEGIN Auto generated code

		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox_Exempt_Religious;
		private System.Windows.Forms.CheckBox checkBox_Exempt_SoleStockholder;
		private System.Windows.Forms.CheckBox checkBox_Exempt_ThirdPartySickPay;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox_FinalReport;
		private System.Windows.Forms.CheckBox checkBox_NoPayroll;
		private System.Windows.Forms.CheckBox checkBox_VoluntaryPlanDI;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Leaves every option at false, the field initializer value.
		/// </summary>
		public StateForms_Wizard_California_DE6()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public StateForms_Wizard_California_DE6(
			bool bExempt_Religious, bool bExempt_SoleStockholder, bool bExempt_ThirdPartySickPay,
			bool bVoluntaryPlanDI, bool bNoPayroll, bool bFinalReport)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_bExempt_Religious = bExempt_Religious;
			m_bExempt_SoleStockholder = bExempt_SoleStockholder;
			m_bExempt_ThirdPartySickPay = bExempt_ThirdPartySickPay;

			m_bVoluntaryPlanDI = bVoluntaryPlanDI;
			m_bNoPayroll = bNoPayroll;
			m_bFinalReport = bFinalReport;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StateForms_Wizard_California_DE6));
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox_Exempt_ThirdPartySickPay = new System.Windows.Forms.CheckBox();
			this.checkBox_Exempt_SoleStockholder = new System.Windows.Forms.CheckBox();
			this.checkBox_Exempt_Religious = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox_FinalReport = new System.Windows.Forms.CheckBox();
			this.checkBox_NoPayroll = new System.Windows.Forms.CheckBox();
			this.checkBox_VoluntaryPlanDI = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Ok
			// 
			this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Ok.Location = new System.Drawing.Point(8, 256);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(96, 23);
			this.button_Ok.TabIndex = 13;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Cancel.Location = new System.Drawing.Point(112, 256);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(96, 23);
			this.button_Cancel.TabIndex = 14;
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
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(13, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(248, 24);
			this.label4.TabIndex = 15;
			this.label4.Text = "Check all that apply:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBox_Exempt_ThirdPartySickPay);
			this.groupBox1.Controls.Add(this.checkBox_Exempt_SoleStockholder);
			this.groupBox1.Controls.Add(this.checkBox_Exempt_Religious);
			this.groupBox1.Location = new System.Drawing.Point(12, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(324, 96);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Exemption Status";
			// 
			// checkBox_Exempt_ThirdPartySickPay
			// 
			this.checkBox_Exempt_ThirdPartySickPay.Location = new System.Drawing.Point(152, 56);
			this.checkBox_Exempt_ThirdPartySickPay.Name = "checkBox_Exempt_ThirdPartySickPay";
			this.checkBox_Exempt_ThirdPartySickPay.Size = new System.Drawing.Size(136, 16);
			this.checkBox_Exempt_ThirdPartySickPay.TabIndex = 15;
			this.checkBox_Exempt_ThirdPartySickPay.Text = "Third Party Sick Pay";
			// 
			// checkBox_Exempt_SoleStockholder
			// 
			this.checkBox_Exempt_SoleStockholder.Location = new System.Drawing.Point(8, 56);
			this.checkBox_Exempt_SoleStockholder.Name = "checkBox_Exempt_SoleStockholder";
			this.checkBox_Exempt_SoleStockholder.Size = new System.Drawing.Size(136, 16);
			this.checkBox_Exempt_SoleStockholder.TabIndex = 14;
			this.checkBox_Exempt_SoleStockholder.Text = "Sole Stockholder";
			// 
			// checkBox_Exempt_Religious
			// 
			this.checkBox_Exempt_Religious.Location = new System.Drawing.Point(8, 24);
			this.checkBox_Exempt_Religious.Name = "checkBox_Exempt_Religious";
			this.checkBox_Exempt_Religious.Size = new System.Drawing.Size(136, 16);
			this.checkBox_Exempt_Religious.TabIndex = 13;
			this.checkBox_Exempt_Religious.Text = "Religious";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBox_FinalReport);
			this.groupBox2.Controls.Add(this.checkBox_NoPayroll);
			this.groupBox2.Controls.Add(this.checkBox_VoluntaryPlanDI);
			this.groupBox2.Location = new System.Drawing.Point(12, 144);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(324, 96);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			// 
			// checkBox_FinalReport
			// 
			this.checkBox_FinalReport.Location = new System.Drawing.Point(152, 64);
			this.checkBox_FinalReport.Name = "checkBox_FinalReport";
			this.checkBox_FinalReport.Size = new System.Drawing.Size(40, 16);
			this.checkBox_FinalReport.TabIndex = 21;
			this.checkBox_FinalReport.Text = "Out of Business";
			this.checkBox_FinalReport.Visible = false;
			// 
			// checkBox_NoPayroll
			// 
			this.checkBox_NoPayroll.Location = new System.Drawing.Point(8, 56);
			this.checkBox_NoPayroll.Name = "checkBox_NoPayroll";
			this.checkBox_NoPayroll.Size = new System.Drawing.Size(120, 24);
			this.checkBox_NoPayroll.TabIndex = 20;
			this.checkBox_NoPayroll.Text = "No Payroll";
			// 
			// checkBox_VoluntaryPlanDI
			// 
			this.checkBox_VoluntaryPlanDI.Location = new System.Drawing.Point(8, 16);
			this.checkBox_VoluntaryPlanDI.Name = "checkBox_VoluntaryPlanDI";
			this.checkBox_VoluntaryPlanDI.Size = new System.Drawing.Size(200, 24);
			this.checkBox_VoluntaryPlanDI.TabIndex = 19;
			this.checkBox_VoluntaryPlanDI.Text = "Reporting Voluntary Plan DI wages";
			// 
			// StateForms_Wizard_California_DE6
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(346, 288);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StateForms_Wizard_California_DE6";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "California DE 9C Options";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Reports_CheckPrinting_Blank_Report_Options_Closing);
			this.Load += new System.EventHandler(this.StateForms_Wizard_California_DE6_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion END


		//////////////////////////////////////////////////////////////////////////
		#region Event Handlers.

		private void StateForms_Wizard_California_DE6_Load(object sender, System.EventArgs e)
		{
			FillFields();
		}

		/// <summary>
		/// Runs on Load, after InitializeComponent has created the checkboxes. It also sets
		/// checkBox_FinalReport, which the designer made invisible.
		/// </summary>
		private void FillFields()
		{
			checkBox_Exempt_Religious.Checked = m_bExempt_Religious;
			checkBox_Exempt_SoleStockholder.Checked = m_bExempt_SoleStockholder;
			checkBox_Exempt_ThirdPartySickPay.Checked = m_bExempt_ThirdPartySickPay;
			checkBox_VoluntaryPlanDI.Checked = m_bVoluntaryPlanDI;
			checkBox_NoPayroll.Checked = m_bNoPayroll;
			checkBox_FinalReport.Checked = m_bFinalReport;
		}

		/// <summary>
		/// The reverse of FillFields. Because the user can't see the Out of Business box,
		/// m_bFinalReport comes back as it was passed in.
		/// </summary>
		private void ReadAllFields()
		{
			m_bExempt_Religious = checkBox_Exempt_Religious.Checked;
			m_bExempt_SoleStockholder = checkBox_Exempt_SoleStockholder.Checked;
			m_bExempt_ThirdPartySickPay = checkBox_Exempt_ThirdPartySickPay.Checked;
			m_bVoluntaryPlanDI = checkBox_VoluntaryPlanDI.Checked;
			m_bNoPayroll = checkBox_NoPayroll.Checked;
			m_bFinalReport = checkBox_FinalReport.Checked;
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			// When the form's result is already Cancel, nothing is read back and the fields keep
			// their incoming values.
			if (DialogResult.Cancel == DialogResult)
				return;

			bool bRetVal = true;
			if (false == bRetVal)
			{
				m_bIsValid = false;
				return;
			}
			else
				m_bIsValid = true;

			if (!m_bIsValid)
				return;

			// Runs inside the Click handler, before the form closes, so the fields are updated
			// before Closing checks m_bIsValid.
			ReadAllFields();
		}

		/// <summary>
		/// Visits only the form's direct children, so controls inside groupBox1 or groupBox2 are
		/// never checked. The type test is an exact match, so subclasses of the listed text boxes
		/// are skipped. Returns true when no visible control is both empty and listed in
		/// m_arrControlsErrors.
		/// </summary>
		private bool TestControlsValidity()
		{
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0

			bool bThereIsSomethingWrong = false;
			bool bControlIsNotValid;
			Type currentControlType;
			string strErrorMsg;

			foreach( Control currentControl in Controls )
			{
				bControlIsNotValid = false;

				// Skip, if control is not visible.
				if (false == currentControl.Visible)
					continue;

				currentControlType = currentControl.GetType();

				if (	typeof(TextBox) == currentControlType
					||	typeof(AMS.TextBox.NumericTextBox) == currentControlType
					||	typeof(AMS.TextBox.MaskedTextBox) == currentControlType
					)
				{
					strErrorMsg = "";

					// Only an exactly empty Text counts, so a box holding spaces passes.
					if ( "" == currentControl.Text )
						bControlIsNotValid = true;

					if (bControlIsNotValid)
					{
						// Setup error message ...
						for (int i = 0; i < m_arrControlsErrors.Length; i++)
						{
							if (m_arrControlsErrors[i].m_strControlName == currentControl.Name)
							{
								strErrorMsg = m_arrControlsErrors[i].m_strControlError;
								break;
							}
						}

						// If nothing was in list then the control is not treated as an error
						if ("" == strErrorMsg)
							bControlIsNotValid = false;
					}
					// Show message or clear the current one.
					errorProvider1.SetError(currentControl, strErrorMsg);

					if (bControlIsNotValid)
						bThereIsSomethingWrong = true;
				}
			}

			return !bThereIsSomethingWrong;
		}
		#endregion

		/// <summary>
		/// A Cancel result always lets the form close. Otherwise, a false m_bIsValid sets e.Cancel
		/// and keeps the dialog open.
		/// </summary>
		private void Reports_CheckPrinting_Blank_Report_Options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (DialogResult.Cancel == DialogResult)
				return;

			if (false == m_bIsValid)
				e.Cancel = true;
		}
	}
}
