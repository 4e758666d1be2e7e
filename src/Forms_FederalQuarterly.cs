using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the federal quarterly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_FederalQuarterly : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.Label label_Form941;
		private System.Windows.Forms.LinkLabel linkLabel_Form941;
		private System.Windows.Forms.Label label_Form941_Description;
		private System.ComponentModel.Container components = null;

		public event FormsForm.FormSelectedEventHandler FormSelected;

		public Forms_FederalQuarterly()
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
			this.panel_Main = new System.Windows.Forms.Panel();
			this.label_Title = new System.Windows.Forms.Label();
			this.label_Form941 = new System.Windows.Forms.Label();
			this.linkLabel_Form941 = new System.Windows.Forms.LinkLabel();
			this.label_Form941_Description = new System.Windows.Forms.Label();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Controls.Add(this.label_Title);
			this.panel_Main.Controls.Add(this.label_Form941);
			this.panel_Main.Controls.Add(this.linkLabel_Form941);
			this.panel_Main.Controls.Add(this.label_Form941_Description);
			this.panel_Main.Location = new System.Drawing.Point(0, 0);
			this.panel_Main.Name = "panel_Main";
			this.panel_Main.Size = new System.Drawing.Size(672, 584);
			this.panel_Main.TabIndex = 0;
			// 
			// label_Title
			// 
			this.label_Title.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_Title.Location = new System.Drawing.Point(32, 24);
			this.label_Title.Name = "label_Title";
			this.label_Title.Size = new System.Drawing.Size(440, 32);
			this.label_Title.TabIndex = 0;
			this.label_Title.Text = "Federal Quarterly Forms";
			// 
			// label_Form941
			// 
			this.label_Form941.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_Form941.Location = new System.Drawing.Point(32, 72);
			this.label_Form941.Name = "label_Form941";
			this.label_Form941.Size = new System.Drawing.Size(96, 96);
			this.label_Form941.TabIndex = 1;
			this.label_Form941.Text = "Form 941";
			this.label_Form941.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_Form941.Click += new System.EventHandler(this.label_Form941_Click);
			this.label_Form941.MouseUp += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseUp);
			this.label_Form941.MouseMove += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseMove);
			this.label_Form941.MouseLeave += new System.EventHandler(FormsForm.label_MouseLeave);
			this.label_Form941.MouseDown += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseDown);
			// 
			// linkLabel_Form941
			// 
			this.linkLabel_Form941.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.linkLabel_Form941.Location = new System.Drawing.Point(144, 96);
			this.linkLabel_Form941.Name = "linkLabel_Form941";
			this.linkLabel_Form941.Size = new System.Drawing.Size(200, 20);
			this.linkLabel_Form941.TabIndex = 2;
			this.linkLabel_Form941.TabStop = true;
			this.linkLabel_Form941.Text = "Form 941";
			this.linkLabel_Form941.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Form941_LinkClicked);
			// 
			// label_Form941_Description
			// 
			this.label_Form941_Description.Location = new System.Drawing.Point(144, 120);
			this.label_Form941_Description.Name = "label_Form941_Description";
			this.label_Form941_Description.Size = new System.Drawing.Size(440, 40);
			this.label_Form941_Description.TabIndex = 3;
			this.label_Form941_Description.Text = "Employer's Quarterly Federal Tax Return, Schedule B and payment voucher";
			// 
			// Forms_FederalQuarterly
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(672, 584);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Forms_FederalQuarterly";
			this.Text = "Forms_FederalQuarterly";
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Tells the Forms pane which form the user picked; with no subscriber the click does nothing.
		/// </summary>
		private void NavigateToForm(FormsForm.FormType formType)
		{
			if (FormSelected != null)
			{
				FormSelected(this, new FormsForm.FormSelectedEventArgs(formType));
			}
		}

		private void label_Form941_Click(object sender, System.EventArgs e)
		{
			NavigateToForm(FormsForm.FormType.Form941);
		}

		private void linkLabel_Form941_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToForm(FormsForm.FormType.Form941);
		}
	}
}
