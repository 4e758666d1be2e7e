/*
 * Shows a fixed-size note with a single OK button; when shown modally, both OK and Enter close it
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Note shown when the W-2 page opens.
	/// </summary>
	public class MyW2MessageBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_Message;
		private System.Windows.Forms.Button button_OK;
		/// <summary>
		/// Nothing in InitializeComponent assigns this, so Dispose has to allow null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MyW2MessageBox()
		{
			InitializeComponent();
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
			this.button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Message
			// 
			this.label_Message.Location = new System.Drawing.Point(16, 16);
			this.label_Message.Name = "label_Message";
			this.label_Message.Size = new System.Drawing.Size(384, 96);
			this.label_Message.TabIndex = 0;
			this.label_Message.Text = "The W-2 boxes of each employee are filled from the year's checks.\n\n" +
				"Choose each employee, review the boxes and change them where needed, then click " +
				"\"Approve\". The W-3 can be printed once every employee's W-2 is approved.";
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Location = new System.Drawing.Point(144, 120);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(128, 23);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			// 
			// MyW2MessageBox
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(416, 160);
			this.Controls.Add(this.label_Message);
			this.Controls.Add(this.button_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MyW2MessageBox";
			this.ShowInTaskbar = false;
			this.Text = "Form W-2";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
