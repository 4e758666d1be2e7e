/*
 * A fixed dialog that shows a caller-given message above a public DataGrid the caller fills, with
 * Print, Cancel and OK buttons that the caller can hide one by one. The buttons close the dialog
 * with Yes, Cancel and OK, so the caller reads the choice from the result of ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Lists employees whose W-2 needs attention (for example not approved), under a message.
	/// </summary>
	public class Forms_W2_Form_BlankFormsReport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_Message;
		public System.Windows.Forms.DataGrid dataGridBlankW2Employees;
		private System.Windows.Forms.Button button_Print;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_OK;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The three flags show the Print, Cancel and OK buttons.
		/// </summary>
		public Forms_W2_Form_BlankFormsReport(string strMessage, bool bShowPrintButton, bool bShowCancelButton, bool bShowOkButton)
		{
			// The controls exist only after InitializeComponent, so the message and the flags are
			// applied after it.
			InitializeComponent();
			label_Message.Text = strMessage;
			button_Print.Visible = bShowPrintButton;
			button_Cancel.Visible = bShowCancelButton;
			button_OK.Visible = bShowOkButton;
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
			this.label_Message = new System.Windows.Forms.Label();
			this.dataGridBlankW2Employees = new System.Windows.Forms.DataGrid();
			this.button_Print = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridBlankW2Employees)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Message
			// 
			this.label_Message.Location = new System.Drawing.Point(16, 16);
			this.label_Message.Name = "label_Message";
			this.label_Message.Size = new System.Drawing.Size(448, 64);
			this.label_Message.TabIndex = 0;
			// 
			// dataGridBlankW2Employees
			// 
			this.dataGridBlankW2Employees.CaptionVisible = false;
			this.dataGridBlankW2Employees.DataMember = "";
			this.dataGridBlankW2Employees.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridBlankW2Employees.Location = new System.Drawing.Point(16, 88);
			this.dataGridBlankW2Employees.Name = "dataGridBlankW2Employees";
			this.dataGridBlankW2Employees.Size = new System.Drawing.Size(448, 224);
			this.dataGridBlankW2Employees.TabIndex = 1;
			// 
			// button_Print
			// 
			this.button_Print.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Print.Location = new System.Drawing.Point(64, 328);
			this.button_Print.Name = "button_Print";
			this.button_Print.Size = new System.Drawing.Size(120, 23);
			this.button_Print.TabIndex = 2;
			this.button_Print.Text = "Print";
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Location = new System.Drawing.Point(200, 328);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(120, 23);
			this.button_Cancel.TabIndex = 3;
			this.button_Cancel.Text = "Cancel";
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Location = new System.Drawing.Point(336, 328);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(120, 23);
			this.button_OK.TabIndex = 4;
			this.button_OK.Text = "OK";
			// 
			// Forms_W2_Form_BlankFormsReport
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(480, 368);
			this.Controls.Add(this.label_Message);
			this.Controls.Add(this.dataGridBlankW2Employees);
			this.Controls.Add(this.button_Print);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Forms_W2_Form_BlankFormsReport";
			this.ShowInTaskbar = false;
			this.Text = "Form W-2";
			((System.ComponentModel.ISupportInitialize)(this.dataGridBlankW2Employees)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
