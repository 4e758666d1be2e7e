using System;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Selection page shown inside the Forms pane: a title, then a row (tile, link, description) for
	/// each form; a click on the tile or the link tells the pane which form the user picked.
	/// </summary>
	public class Forms_SelectionPage : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Panel panel_Main;
		private int m_nRows = 0;

		public event FormsForm.FormSelectedEventHandler FormSelected;

		protected Forms_SelectionPage(string strTitle)
		{
			this.panel_Main = new System.Windows.Forms.Panel();
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Location = new System.Drawing.Point(0, 0);
			this.panel_Main.Name = "panel_Main";
			this.panel_Main.Size = new System.Drawing.Size(672, 584);
			this.panel_Main.TabIndex = 0;
			System.Windows.Forms.Label label_Title = new System.Windows.Forms.Label();
			label_Title.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			AddLabel(label_Title, "label_Title", strTitle, 32, 24, 440, 32);

			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(672, 584);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = GetType().Name;
			this.Text = GetType().Name;
		}

		/// <summary>
		/// Places a label on the page; its tab index is its place in the page's controls.
		/// </summary>
		protected void AddLabel(System.Windows.Forms.Label label, string strName, string strText, int x, int y, int nWidth, int nHeight)
		{
			label.Location = new System.Drawing.Point(x, y);
			label.Name = strName;
			label.Size = new System.Drawing.Size(nWidth, nHeight);
			label.TabIndex = this.panel_Main.Controls.Count;
			label.Text = strText;
			this.panel_Main.Controls.Add(label);
		}

		/// <summary>
		/// Adds the next row: a tile and a link that both pick the form, and its description.
		/// </summary>
		protected void AddForm(FormsForm.FormType formType, string strText, string strDescription)
		{
			string strName = formType.ToString();
			int y = 72 + 120 * m_nRows++;

			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label.Click += delegate { NavigateToForm(formType); };
			label.MouseUp += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseUp);
			label.MouseMove += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseMove);
			label.MouseLeave += new System.EventHandler(FormsForm.label_MouseLeave);
			label.MouseDown += new System.Windows.Forms.MouseEventHandler(FormsForm.label_MouseDown);
			AddLabel(label, "label_" + strName, strText, 32, y, 96, 96);

			System.Windows.Forms.LinkLabel linkLabel = new System.Windows.Forms.LinkLabel();
			linkLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			linkLabel.TabStop = true;
			linkLabel.LinkClicked += delegate { NavigateToForm(formType); };
			AddLabel(linkLabel, "linkLabel_" + strName, strText, 144, y + 24, 200, 20);

			AddLabel(new System.Windows.Forms.Label(), "label_" + strName + "_Description", strDescription, 144, y + 48, 440, 40);
		}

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
	}
}
