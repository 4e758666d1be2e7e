using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the state yearly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_StateYearly : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.Label label_Note;
		private System.ComponentModel.Container components = null;

		public Forms_StateYearly()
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
			this.label_Note = new System.Windows.Forms.Label();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Controls.Add(this.label_Title);
			this.panel_Main.Controls.Add(this.label_Note);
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
			this.label_Title.Text = "State Yearly Forms";
			// 
			// label_Note
			// 
			this.label_Note.Location = new System.Drawing.Point(32, 72);
			this.label_Note.Name = "label_Note";
			this.label_Note.Size = new System.Drawing.Size(440, 24);
			this.label_Note.TabIndex = 1;
			this.label_Note.Text = "No state yearly forms are available.";
			// 
			// Forms_StateYearly
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(672, 584);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Forms_StateYearly";
			this.Text = "Forms_StateYearly";
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
