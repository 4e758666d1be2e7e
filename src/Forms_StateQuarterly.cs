using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the state quarterly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_StateQuarterly : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.Label label_StateQuarterlyForms;
		private System.Windows.Forms.LinkLabel linkLabel_StateQuarterlyForms;
		private System.Windows.Forms.Label label_StateQuarterlyForms_Description;
		private System.ComponentModel.Container components = null;

		public event FormsForm.FormSelectedEventHandler FormSelected;

		public Forms_StateQuarterly()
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
			this.label_StateQuarterlyForms = new System.Windows.Forms.Label();
			this.linkLabel_StateQuarterlyForms = new System.Windows.Forms.LinkLabel();
			this.label_StateQuarterlyForms_Description = new System.Windows.Forms.Label();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Controls.Add(this.label_Title);
			this.panel_Main.Controls.Add(this.label_StateQuarterlyForms);
			this.panel_Main.Controls.Add(this.linkLabel_StateQuarterlyForms);
			this.panel_Main.Controls.Add(this.label_StateQuarterlyForms_Description);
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
			this.label_Title.Text = "State Quarterly Forms";
			// 
			// label_StateQuarterlyForms
			// 
			this.label_StateQuarterlyForms.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_StateQuarterlyForms.Location = new System.Drawing.Point(32, 72);
			this.label_StateQuarterlyForms.Name = "label_StateQuarterlyForms";
			this.label_StateQuarterlyForms.Size = new System.Drawing.Size(96, 96);
			this.label_StateQuarterlyForms.TabIndex = 1;
			this.label_StateQuarterlyForms.Text = "State Forms";
			this.label_StateQuarterlyForms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_StateQuarterlyForms.Click += new System.EventHandler(this.label_StateQuarterlyForms_Click);
			this.label_StateQuarterlyForms.MouseUp += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseUp);
			this.label_StateQuarterlyForms.MouseMove += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseMove);
			this.label_StateQuarterlyForms.MouseLeave += new System.EventHandler(FormsForm.label_MouseLeave);
			this.label_StateQuarterlyForms.MouseDown += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseDown);
			// 
			// linkLabel_StateQuarterlyForms
			// 
			this.linkLabel_StateQuarterlyForms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.linkLabel_StateQuarterlyForms.Location = new System.Drawing.Point(144, 96);
			this.linkLabel_StateQuarterlyForms.Name = "linkLabel_StateQuarterlyForms";
			this.linkLabel_StateQuarterlyForms.Size = new System.Drawing.Size(200, 20);
			this.linkLabel_StateQuarterlyForms.TabIndex = 2;
			this.linkLabel_StateQuarterlyForms.TabStop = true;
			this.linkLabel_StateQuarterlyForms.Text = "State Forms";
			this.linkLabel_StateQuarterlyForms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StateQuarterlyForms_LinkClicked);
			// 
			// label_StateQuarterlyForms_Description
			// 
			this.label_StateQuarterlyForms_Description.Location = new System.Drawing.Point(144, 120);
			this.label_StateQuarterlyForms_Description.Name = "label_StateQuarterlyForms_Description";
			this.label_StateQuarterlyForms_Description.Size = new System.Drawing.Size(440, 40);
			this.label_StateQuarterlyForms_Description.TabIndex = 3;
			this.label_StateQuarterlyForms_Description.Text = "State quarterly unemployment insurance and income tax withholding reports";
			// 
			// Forms_StateQuarterly
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(672, 584);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Forms_StateQuarterly";
			this.Text = "Forms_StateQuarterly";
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

		private void label_StateQuarterlyForms_Click(object sender, System.EventArgs e)
		{
			NavigateToForm(FormsForm.FormType.StateQuarterlyForms);
		}

		private void linkLabel_StateQuarterlyForms_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToForm(FormsForm.FormType.StateQuarterlyForms);
		}
	}
}
