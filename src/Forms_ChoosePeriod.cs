/*
 * Modal dialog that lets the user choose a year and a quarter. The constructor fills the lists and
 * selects the values passed in. OK or Enter closes the dialog with DialogResult.OK, and Cancel or
 * Escape closes it with Cancel. After closing, the caller reads the choice through GetYearQuarter.
 */
using System;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Year and quarter picker of the federal form pages.
	/// </summary>
	public class Forms_ChoosePeriod : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_Year;
		internal TD.SandBar.FlatComboBox flatComboBox_Year;
		internal System.Windows.Forms.Label label_Quarter;
		internal TD.SandBar.FlatComboBox flatComboBox_Quarter;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.ComponentModel.Container components = null;

		private const int nFirstYear = 2005;
		private const int nLastYear = 2012;

		public Forms_ChoosePeriod(int nYear, int nQuarter)
		{
			InitializeComponent();
			for (int y = nFirstYear; y <= nLastYear; y++)
			{
				flatComboBox_Year.Items.Add(y.ToString());
			}
			// A year outside the fixed range is appended at the end of the list so that it can
			// still be selected.
			if (nYear < nFirstYear || nYear > nLastYear)
			{
				flatComboBox_Year.Items.Add(nYear.ToString());
			}
			flatComboBox_Year.SelectedIndex = flatComboBox_Year.Items.IndexOf(nYear.ToString());
			for (int q = 1; q <= 4; q++)
			{
				flatComboBox_Quarter.Items.Add(q.ToString());
			}
			// A quarter outside 1 to 4 falls back to the first quarter, at index 0.
			flatComboBox_Quarter.SelectedIndex = (nQuarter >= 1 && nQuarter <= 4) ? (nQuarter - 1) : 0;
		}

		/// <summary>
		/// The chosen period; the arguments keep their values when nothing is chosen.
		/// </summary>
		internal void GetYearQuarter(ref int nYear, ref int nQuarter)
		{
			// The items were added as year and quarter numbers in text form, so Convert.ToInt32
			// turns them back into numbers.
			if (flatComboBox_Year.SelectedItem != null)
			{
				nYear = Convert.ToInt32(flatComboBox_Year.SelectedItem.ToString());
			}
			if (flatComboBox_Quarter.SelectedItem != null)
			{
				nQuarter = Convert.ToInt32(flatComboBox_Quarter.SelectedItem.ToString());
			}
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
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
		private void InitializeComponent()
		{
			this.label_Year = new System.Windows.Forms.Label();
			this.flatComboBox_Year = new TD.SandBar.FlatComboBox();
			this.label_Quarter = new System.Windows.Forms.Label();
			this.flatComboBox_Quarter = new TD.SandBar.FlatComboBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label_Year.Location = new System.Drawing.Point(16, 18);
			this.label_Year.Name = "label_Year";
			this.label_Year.Size = new System.Drawing.Size(80, 18);
			this.label_Year.TabIndex = 0;
			this.label_Year.Text = "Year";
			this.Controls.Add(this.label_Year);
			this.Controls.Add(this.flatComboBox_Year);
			this.flatComboBox_Year.Location = new System.Drawing.Point(104, 16);
			this.flatComboBox_Year.Name = "flatComboBox_Year";
			this.flatComboBox_Year.Size = new System.Drawing.Size(96, 20);
			this.flatComboBox_Year.TabIndex = 1;
			this.flatComboBox_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.label_Quarter.Location = new System.Drawing.Point(16, 42);
			this.label_Quarter.Name = "label_Quarter";
			this.label_Quarter.Size = new System.Drawing.Size(80, 18);
			this.label_Quarter.TabIndex = 2;
			this.label_Quarter.Text = "Quarter";
			this.Controls.Add(this.label_Quarter);
			this.Controls.Add(this.flatComboBox_Quarter);
			this.flatComboBox_Quarter.Location = new System.Drawing.Point(104, 40);
			this.flatComboBox_Quarter.Name = "flatComboBox_Quarter";
			this.flatComboBox_Quarter.Size = new System.Drawing.Size(96, 20);
			this.flatComboBox_Quarter.TabIndex = 3;
			this.flatComboBox_Quarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Controls.Add(this.button_OK);
			this.button_OK.Location = new System.Drawing.Point(16, 80);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(128, 23);
			this.button_OK.TabIndex = 4;
			this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			this.Controls.Add(this.button_Cancel);
			this.button_Cancel.Location = new System.Drawing.Point(152, 80);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(128, 23);
			this.button_Cancel.TabIndex = 5;
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(296, 120);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Forms_ChoosePeriod";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Choose Period";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
