using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the federal yearly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_FederalYearly : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.Label label_Form940;
		private System.Windows.Forms.LinkLabel linkLabel_Form940;
		private System.Windows.Forms.Label label_Form940_Description;
		private System.Windows.Forms.Label label_Form944;
		private System.Windows.Forms.LinkLabel linkLabel_Form944;
		private System.Windows.Forms.Label label_Form944_Description;
		private System.Windows.Forms.Label label_FormW2;
		private System.Windows.Forms.LinkLabel linkLabel_FormW2;
		private System.Windows.Forms.Label label_FormW2_Description;
		private System.Windows.Forms.Label label_FormW3;
		private System.Windows.Forms.LinkLabel linkLabel_FormW3;
		private System.Windows.Forms.Label label_FormW3_Description;
		private System.ComponentModel.Container components = null;

		public event FormsForm.FormSelectedEventHandler FormSelected;

		public Forms_FederalYearly()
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
			this.label_Form940 = new System.Windows.Forms.Label();
			this.linkLabel_Form940 = new System.Windows.Forms.LinkLabel();
			this.label_Form940_Description = new System.Windows.Forms.Label();
			this.label_Form944 = new System.Windows.Forms.Label();
			this.linkLabel_Form944 = new System.Windows.Forms.LinkLabel();
			this.label_Form944_Description = new System.Windows.Forms.Label();
			this.label_FormW2 = new System.Windows.Forms.Label();
			this.linkLabel_FormW2 = new System.Windows.Forms.LinkLabel();
			this.label_FormW2_Description = new System.Windows.Forms.Label();
			this.label_FormW3 = new System.Windows.Forms.Label();
			this.linkLabel_FormW3 = new System.Windows.Forms.LinkLabel();
			this.label_FormW3_Description = new System.Windows.Forms.Label();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Controls.Add(this.label_Title);
			this.panel_Main.Controls.Add(this.label_Form940);
			this.panel_Main.Controls.Add(this.linkLabel_Form940);
			this.panel_Main.Controls.Add(this.label_Form940_Description);
			this.panel_Main.Controls.Add(this.label_Form944);
			this.panel_Main.Controls.Add(this.linkLabel_Form944);
			this.panel_Main.Controls.Add(this.label_Form944_Description);
			this.panel_Main.Controls.Add(this.label_FormW2);
			this.panel_Main.Controls.Add(this.linkLabel_FormW2);
			this.panel_Main.Controls.Add(this.label_FormW2_Description);
			this.panel_Main.Controls.Add(this.label_FormW3);
			this.panel_Main.Controls.Add(this.linkLabel_FormW3);
			this.panel_Main.Controls.Add(this.label_FormW3_Description);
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
			this.label_Title.Text = "Federal Yearly Forms";
			// 
			// label_Form940
			// 
			this.label_Form940.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_Form940.Location = new System.Drawing.Point(32, 72);
			this.label_Form940.Name = "label_Form940";
			this.label_Form940.Size = new System.Drawing.Size(96, 96);
			this.label_Form940.TabIndex = 1;
			this.label_Form940.Text = "Form 940";
			this.label_Form940.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_Form940.Click += new System.EventHandler(this.label_Form940_Click);
			this.label_Form940.MouseUp += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseUp);
			this.label_Form940.MouseMove += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseMove);
			this.label_Form940.MouseLeave += new System.EventHandler(FormsForm.label_MouseLeave);
			this.label_Form940.MouseDown += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseDown);
			// 
			// linkLabel_Form940
			// 
			this.linkLabel_Form940.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.linkLabel_Form940.Location = new System.Drawing.Point(144, 96);
			this.linkLabel_Form940.Name = "linkLabel_Form940";
			this.linkLabel_Form940.Size = new System.Drawing.Size(200, 20);
			this.linkLabel_Form940.TabIndex = 2;
			this.linkLabel_Form940.TabStop = true;
			this.linkLabel_Form940.Text = "Form 940";
			this.linkLabel_Form940.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Form940_LinkClicked);
			// 
			// label_Form940_Description
			// 
			this.label_Form940_Description.Location = new System.Drawing.Point(144, 120);
			this.label_Form940_Description.Name = "label_Form940_Description";
			this.label_Form940_Description.Size = new System.Drawing.Size(440, 40);
			this.label_Form940_Description.TabIndex = 3;
			this.label_Form940_Description.Text = "Employer's Annual Federal Unemployment (FUTA) Tax Return";
			// 
			// label_Form944
			// 
			this.label_Form944.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_Form944.Location = new System.Drawing.Point(32, 192);
			this.label_Form944.Name = "label_Form944";
			this.label_Form944.Size = new System.Drawing.Size(96, 96);
			this.label_Form944.TabIndex = 4;
			this.label_Form944.Text = "Form 944";
			this.label_Form944.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_Form944.Click += new System.EventHandler(this.label_Form944_Click);
			this.label_Form944.MouseUp += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseUp);
			this.label_Form944.MouseMove += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseMove);
			this.label_Form944.MouseLeave += new System.EventHandler(FormsForm.label_MouseLeave);
			this.label_Form944.MouseDown += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseDown);
			// 
			// linkLabel_Form944
			// 
			this.linkLabel_Form944.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.linkLabel_Form944.Location = new System.Drawing.Point(144, 216);
			this.linkLabel_Form944.Name = "linkLabel_Form944";
			this.linkLabel_Form944.Size = new System.Drawing.Size(200, 20);
			this.linkLabel_Form944.TabIndex = 5;
			this.linkLabel_Form944.TabStop = true;
			this.linkLabel_Form944.Text = "Form 944";
			this.linkLabel_Form944.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Form944_LinkClicked);
			// 
			// label_Form944_Description
			// 
			this.label_Form944_Description.Location = new System.Drawing.Point(144, 240);
			this.label_Form944_Description.Name = "label_Form944_Description";
			this.label_Form944_Description.Size = new System.Drawing.Size(440, 40);
			this.label_Form944_Description.TabIndex = 6;
			this.label_Form944_Description.Text = "Employer's Annual Federal Tax Return";
			// 
			// label_FormW2
			// 
			this.label_FormW2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_FormW2.Location = new System.Drawing.Point(32, 312);
			this.label_FormW2.Name = "label_FormW2";
			this.label_FormW2.Size = new System.Drawing.Size(96, 96);
			this.label_FormW2.TabIndex = 7;
			this.label_FormW2.Text = "Form W-2";
			this.label_FormW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_FormW2.Click += new System.EventHandler(this.label_FormW2_Click);
			this.label_FormW2.MouseUp += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseUp);
			this.label_FormW2.MouseMove += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseMove);
			this.label_FormW2.MouseLeave += new System.EventHandler(FormsForm.label_MouseLeave);
			this.label_FormW2.MouseDown += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseDown);
			// 
			// linkLabel_FormW2
			// 
			this.linkLabel_FormW2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.linkLabel_FormW2.Location = new System.Drawing.Point(144, 336);
			this.linkLabel_FormW2.Name = "linkLabel_FormW2";
			this.linkLabel_FormW2.Size = new System.Drawing.Size(200, 20);
			this.linkLabel_FormW2.TabIndex = 8;
			this.linkLabel_FormW2.TabStop = true;
			this.linkLabel_FormW2.Text = "Form W-2";
			this.linkLabel_FormW2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_FormW2_LinkClicked);
			// 
			// label_FormW2_Description
			// 
			this.label_FormW2_Description.Location = new System.Drawing.Point(144, 360);
			this.label_FormW2_Description.Name = "label_FormW2_Description";
			this.label_FormW2_Description.Size = new System.Drawing.Size(440, 40);
			this.label_FormW2_Description.TabIndex = 9;
			this.label_FormW2_Description.Text = "Wage and Tax Statement";
			// 
			// label_FormW3
			// 
			this.label_FormW3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_FormW3.Location = new System.Drawing.Point(32, 432);
			this.label_FormW3.Name = "label_FormW3";
			this.label_FormW3.Size = new System.Drawing.Size(96, 96);
			this.label_FormW3.TabIndex = 10;
			this.label_FormW3.Text = "Form W-3";
			this.label_FormW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_FormW3.Click += new System.EventHandler(this.label_FormW3_Click);
			this.label_FormW3.MouseUp += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseUp);
			this.label_FormW3.MouseMove += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseMove);
			this.label_FormW3.MouseLeave += new System.EventHandler(FormsForm.label_MouseLeave);
			this.label_FormW3.MouseDown += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseDown);
			// 
			// linkLabel_FormW3
			// 
			this.linkLabel_FormW3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.linkLabel_FormW3.Location = new System.Drawing.Point(144, 456);
			this.linkLabel_FormW3.Name = "linkLabel_FormW3";
			this.linkLabel_FormW3.Size = new System.Drawing.Size(200, 20);
			this.linkLabel_FormW3.TabIndex = 11;
			this.linkLabel_FormW3.TabStop = true;
			this.linkLabel_FormW3.Text = "Form W-3";
			this.linkLabel_FormW3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_FormW3_LinkClicked);
			// 
			// label_FormW3_Description
			// 
			this.label_FormW3_Description.Location = new System.Drawing.Point(144, 480);
			this.label_FormW3_Description.Name = "label_FormW3_Description";
			this.label_FormW3_Description.Size = new System.Drawing.Size(440, 40);
			this.label_FormW3_Description.TabIndex = 12;
			this.label_FormW3_Description.Text = "Transmittal of Wage and Tax Statements";
			// 
			// Forms_FederalYearly
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(672, 584);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Forms_FederalYearly";
			this.Text = "Forms_FederalYearly";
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

		private void label_Form940_Click(object sender, System.EventArgs e)
		{
			NavigateToForm(FormsForm.FormType.Form940);
		}

		private void linkLabel_Form940_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToForm(FormsForm.FormType.Form940);
		}

		private void label_Form944_Click(object sender, System.EventArgs e)
		{
			NavigateToForm(FormsForm.FormType.Form944);
		}

		private void linkLabel_Form944_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToForm(FormsForm.FormType.Form944);
		}

		private void label_FormW2_Click(object sender, System.EventArgs e)
		{
			NavigateToForm(FormsForm.FormType.FormW2);
		}

		private void linkLabel_FormW2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToForm(FormsForm.FormType.FormW2);
		}

		private void label_FormW3_Click(object sender, System.EventArgs e)
		{
			NavigateToForm(FormsForm.FormType.FormW3);
		}

		private void linkLabel_FormW3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToForm(FormsForm.FormType.FormW3);
		}
	}
}
