/*
 * Dialog for the nine paid-preparer fields. The constructor copies the given PreparerInformation
 * into m_preparerInfo and the text boxes. OK copies the boxes back and closes the dialog with
 * DialogResult.OK. Cancel closes it without copying, so the caller should read m_preparerInfo only
 * after an OK result. Because PreparerInformation is a struct, the caller's own value is never
 * changed by this form.
 */
using System;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Edits the paid-preparer block printed on Forms 940, 941 and 944.
	/// </summary>
	public class Forms_941_Form_PreparerInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_PreparerName;
		private System.Windows.Forms.TextBox textBox_PreparerName;
		private System.Windows.Forms.Label label_FirmName;
		private System.Windows.Forms.TextBox textBox_FirmName;
		private System.Windows.Forms.Label label_Address;
		private System.Windows.Forms.TextBox textBox_Address;
		private System.Windows.Forms.Label label_City;
		private System.Windows.Forms.TextBox textBox_City;
		private System.Windows.Forms.Label label_State;
		private System.Windows.Forms.TextBox textBox_State;
		private System.Windows.Forms.Label label_ZipCode;
		private System.Windows.Forms.TextBox textBox_ZipCode;
		private System.Windows.Forms.Label label_PTIN;
		private System.Windows.Forms.TextBox textBox_PTIN;
		private System.Windows.Forms.Label label_EIN;
		private System.Windows.Forms.TextBox textBox_EIN;
		private System.Windows.Forms.Label label_Phone;
		private System.Windows.Forms.TextBox textBox_Phone;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose finds it null unless other code sets
		/// it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Paid-preparer block of Forms 940, 941 and 944 (GlobalSettings Val1..Val9).
		/// </summary>
		public struct PreparerInformation
		{
			public string m_strPreparerName;
			public string m_strFirmName;
			public string m_strAddress;
			public string m_strCity;
			public string m_strState;
			public string m_strZipCode;
			public string m_strPTIN;
			public string m_strEIN;
			public string m_strPhone;
		}

		/// <summary>
		/// The values shown; on OK they hold what the user typed.
		/// </summary>
		public PreparerInformation m_preparerInfo;

		public Forms_941_Form_PreparerInfo(PreparerInformation preparerInfo)
		{
			// Must come before the assignments below, which write into the text boxes it creates.
			InitializeComponent();
			m_preparerInfo = preparerInfo;
			textBox_PreparerName.Text = m_preparerInfo.m_strPreparerName;
			textBox_FirmName.Text = m_preparerInfo.m_strFirmName;
			textBox_Address.Text = m_preparerInfo.m_strAddress;
			textBox_City.Text = m_preparerInfo.m_strCity;
			textBox_State.Text = m_preparerInfo.m_strState;
			textBox_ZipCode.Text = m_preparerInfo.m_strZipCode;
			textBox_PTIN.Text = m_preparerInfo.m_strPTIN;
			textBox_EIN.Text = m_preparerInfo.m_strEIN;
			textBox_Phone.Text = m_preparerInfo.m_strPhone;
		}

		/// <summary>
		/// Also runs on Enter, since button_OK is the AcceptButton. Setting DialogResult closes a
		/// dialog shown with ShowDialog.
		/// </summary>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			m_preparerInfo.m_strPreparerName = textBox_PreparerName.Text;
			m_preparerInfo.m_strFirmName = textBox_FirmName.Text;
			m_preparerInfo.m_strAddress = textBox_Address.Text;
			m_preparerInfo.m_strCity = textBox_City.Text;
			m_preparerInfo.m_strState = textBox_State.Text;
			m_preparerInfo.m_strZipCode = textBox_ZipCode.Text;
			m_preparerInfo.m_strPTIN = textBox_PTIN.Text;
			m_preparerInfo.m_strEIN = textBox_EIN.Text;
			m_preparerInfo.m_strPhone = textBox_Phone.Text;
			this.DialogResult = DialogResult.OK;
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
		/// <summary>
		/// Each field is a label and text box pair placed 24 pixels below the previous one, with
		/// tab indexes in the same order. Escape triggers button_Cancel, whose DialogResult closes
		/// the dialog without running the OK handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_PreparerName = new System.Windows.Forms.Label();
			this.textBox_PreparerName = new System.Windows.Forms.TextBox();
			this.label_FirmName = new System.Windows.Forms.Label();
			this.textBox_FirmName = new System.Windows.Forms.TextBox();
			this.label_Address = new System.Windows.Forms.Label();
			this.textBox_Address = new System.Windows.Forms.TextBox();
			this.label_City = new System.Windows.Forms.Label();
			this.textBox_City = new System.Windows.Forms.TextBox();
			this.label_State = new System.Windows.Forms.Label();
			this.textBox_State = new System.Windows.Forms.TextBox();
			this.label_ZipCode = new System.Windows.Forms.Label();
			this.textBox_ZipCode = new System.Windows.Forms.TextBox();
			this.label_PTIN = new System.Windows.Forms.Label();
			this.textBox_PTIN = new System.Windows.Forms.TextBox();
			this.label_EIN = new System.Windows.Forms.Label();
			this.textBox_EIN = new System.Windows.Forms.TextBox();
			this.label_Phone = new System.Windows.Forms.Label();
			this.textBox_Phone = new System.Windows.Forms.TextBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label_PreparerName.Location = new System.Drawing.Point(16, 18);
			this.label_PreparerName.Name = "label_PreparerName";
			this.label_PreparerName.Size = new System.Drawing.Size(200, 18);
			this.label_PreparerName.TabIndex = 0;
			this.label_PreparerName.Text = "Preparer's name";
			this.Controls.Add(this.label_PreparerName);
			this.Controls.Add(this.textBox_PreparerName);
			this.textBox_PreparerName.Location = new System.Drawing.Point(224, 16);
			this.textBox_PreparerName.Name = "textBox_PreparerName";
			this.textBox_PreparerName.Size = new System.Drawing.Size(200, 20);
			this.textBox_PreparerName.TabIndex = 1;
			this.label_FirmName.Location = new System.Drawing.Point(16, 42);
			this.label_FirmName.Name = "label_FirmName";
			this.label_FirmName.Size = new System.Drawing.Size(200, 18);
			this.label_FirmName.TabIndex = 2;
			this.label_FirmName.Text = "Firm's name (or yours if self-employed)";
			this.Controls.Add(this.label_FirmName);
			this.Controls.Add(this.textBox_FirmName);
			this.textBox_FirmName.Location = new System.Drawing.Point(224, 40);
			this.textBox_FirmName.Name = "textBox_FirmName";
			this.textBox_FirmName.Size = new System.Drawing.Size(200, 20);
			this.textBox_FirmName.TabIndex = 3;
			this.label_Address.Location = new System.Drawing.Point(16, 66);
			this.label_Address.Name = "label_Address";
			this.label_Address.Size = new System.Drawing.Size(200, 18);
			this.label_Address.TabIndex = 4;
			this.label_Address.Text = "Address";
			this.Controls.Add(this.label_Address);
			this.Controls.Add(this.textBox_Address);
			this.textBox_Address.Location = new System.Drawing.Point(224, 64);
			this.textBox_Address.Name = "textBox_Address";
			this.textBox_Address.Size = new System.Drawing.Size(200, 20);
			this.textBox_Address.TabIndex = 5;
			this.label_City.Location = new System.Drawing.Point(16, 90);
			this.label_City.Name = "label_City";
			this.label_City.Size = new System.Drawing.Size(200, 18);
			this.label_City.TabIndex = 6;
			this.label_City.Text = "City";
			this.Controls.Add(this.label_City);
			this.Controls.Add(this.textBox_City);
			this.textBox_City.Location = new System.Drawing.Point(224, 88);
			this.textBox_City.Name = "textBox_City";
			this.textBox_City.Size = new System.Drawing.Size(200, 20);
			this.textBox_City.TabIndex = 7;
			this.label_State.Location = new System.Drawing.Point(16, 114);
			this.label_State.Name = "label_State";
			this.label_State.Size = new System.Drawing.Size(200, 18);
			this.label_State.TabIndex = 8;
			this.label_State.Text = "State";
			this.Controls.Add(this.label_State);
			this.Controls.Add(this.textBox_State);
			this.textBox_State.Location = new System.Drawing.Point(224, 112);
			this.textBox_State.Name = "textBox_State";
			this.textBox_State.Size = new System.Drawing.Size(200, 20);
			this.textBox_State.TabIndex = 9;
			this.label_ZipCode.Location = new System.Drawing.Point(16, 138);
			this.label_ZipCode.Name = "label_ZipCode";
			this.label_ZipCode.Size = new System.Drawing.Size(200, 18);
			this.label_ZipCode.TabIndex = 10;
			this.label_ZipCode.Text = "ZIP code";
			this.Controls.Add(this.label_ZipCode);
			this.Controls.Add(this.textBox_ZipCode);
			this.textBox_ZipCode.Location = new System.Drawing.Point(224, 136);
			this.textBox_ZipCode.Name = "textBox_ZipCode";
			this.textBox_ZipCode.Size = new System.Drawing.Size(200, 20);
			this.textBox_ZipCode.TabIndex = 11;
			this.label_PTIN.Location = new System.Drawing.Point(16, 162);
			this.label_PTIN.Name = "label_PTIN";
			this.label_PTIN.Size = new System.Drawing.Size(200, 18);
			this.label_PTIN.TabIndex = 12;
			this.label_PTIN.Text = "PTIN";
			this.Controls.Add(this.label_PTIN);
			this.Controls.Add(this.textBox_PTIN);
			this.textBox_PTIN.Location = new System.Drawing.Point(224, 160);
			this.textBox_PTIN.Name = "textBox_PTIN";
			this.textBox_PTIN.Size = new System.Drawing.Size(200, 20);
			this.textBox_PTIN.TabIndex = 13;
			this.label_EIN.Location = new System.Drawing.Point(16, 186);
			this.label_EIN.Name = "label_EIN";
			this.label_EIN.Size = new System.Drawing.Size(200, 18);
			this.label_EIN.TabIndex = 14;
			this.label_EIN.Text = "EIN";
			this.Controls.Add(this.label_EIN);
			this.Controls.Add(this.textBox_EIN);
			this.textBox_EIN.Location = new System.Drawing.Point(224, 184);
			this.textBox_EIN.Name = "textBox_EIN";
			this.textBox_EIN.Size = new System.Drawing.Size(200, 20);
			this.textBox_EIN.TabIndex = 15;
			this.label_Phone.Location = new System.Drawing.Point(16, 210);
			this.label_Phone.Name = "label_Phone";
			this.label_Phone.Size = new System.Drawing.Size(200, 18);
			this.label_Phone.TabIndex = 16;
			this.label_Phone.Text = "Phone";
			this.Controls.Add(this.label_Phone);
			this.Controls.Add(this.textBox_Phone);
			this.textBox_Phone.Location = new System.Drawing.Point(224, 208);
			this.textBox_Phone.Name = "textBox_Phone";
			this.textBox_Phone.Size = new System.Drawing.Size(200, 20);
			this.textBox_Phone.TabIndex = 17;
			this.Controls.Add(this.button_OK);
			this.button_OK.Location = new System.Drawing.Point(160, 248);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(128, 23);
			this.button_OK.TabIndex = 18;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			this.Controls.Add(this.button_Cancel);
			this.button_Cancel.Location = new System.Drawing.Point(296, 248);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(128, 23);
			this.button_Cancel.TabIndex = 19;
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(448, 288);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Forms_941_Form_PreparerInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Paid Preparer Information";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
