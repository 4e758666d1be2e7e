using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The Vendor and 1099 Center view of the main window: it holds the company's vendor data
	/// (DataSet_Vendors) and opens the 1099 / 1096 wizard, the W2Mate export and the payment
	/// category dialog.
	/// </summary>
	public class Ten99CenterForm : System.Windows.Forms.Form
	{
		internal static Color clrBackColor = Color.FromArgb(232, 238, 247);
		internal static Color clrButtonColor = Color.FromArgb(198, 214, 236);

		/// <summary>
		/// Printing choices of the 1099-MISC form (Ten99CenterForm_FormOptions_1099Misc). Offsets
		/// are in inches; the maximum offsets are measured on the report before the dialog opens.
		/// </summary>
		public class Form1099MiscPrintingOptions
		{
			public bool m_bPaperType_DataOnly = true;
			public string m_strCopyTypeShortName = "CopyB";
			public bool m_bTarget_CurrentRecip = false;
			public double m_dMaxOffsetUp = 0.0;
			public double m_dMaxOffsetDown = 0.0;
			public double m_dMaxOffsetLeft = 0.0;
			public double m_dMaxOffsetRight = 0.0;
			public bool m_bVerticalOffset_Up = true;
			public double m_dVerticalOffset = 0.0;
			public bool m_bHorizontalOffset_Left = true;
			public double m_dHorizontalOffset = 0.0;

			public Form1099MiscPrintingOptions MyClone()
			{
				return (Form1099MiscPrintingOptions)MemberwiseClone();
			}
		}

		/// <summary>
		/// Printing choices of the 1096 form (Ten99CenterForm_FormOptions_1096).
		/// </summary>
		public class Form1096PrintingOptions
		{
			public bool m_bPaperType_DataOnly = true;
			public bool m_bLeaveFormTypeBlank = false;
			public double m_dMaxOffsetUp = 0.0;
			public double m_dMaxOffsetDown = 0.0;
			public double m_dMaxOffsetLeft = 0.0;
			public double m_dMaxOffsetRight = 0.0;
			public bool m_bVerticalOffset_Up = true;
			public double m_dVerticalOffset = 0.0;
			public bool m_bHorizontalOffset_Left = true;
			public double m_dHorizontalOffset = 0.0;

			public Form1096PrintingOptions MyClone()
			{
				return (Form1096PrintingOptions)MemberwiseClone();
			}
		}

		private MainForm m_frmMain = null;
		private DataSet_Vendors dataSet_Vendors1;

		private System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.LinkLabel linkLabel_FormsWizard;
		private System.Windows.Forms.LinkLabel linkLabel_ExportToW2Mate;
		private System.Windows.Forms.LinkLabel linkLabel_NewPaymentCategory;

		public Ten99CenterForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.dataSet_Vendors1 = new DataSet_Vendors();
			this.panel_Main = new System.Windows.Forms.Panel();
			this.label_Title = new System.Windows.Forms.Label();
			this.linkLabel_FormsWizard = new System.Windows.Forms.LinkLabel();
			this.linkLabel_ExportToW2Mate = new System.Windows.Forms.LinkLabel();
			this.linkLabel_NewPaymentCategory = new System.Windows.Forms.LinkLabel();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.BackColor = clrBackColor;
			this.panel_Main.Controls.Add(this.label_Title);
			this.panel_Main.Controls.Add(this.linkLabel_FormsWizard);
			this.panel_Main.Controls.Add(this.linkLabel_ExportToW2Mate);
			this.panel_Main.Controls.Add(this.linkLabel_NewPaymentCategory);
			this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Main.Name = "panel_Main";
			// 
			// label_Title
			// 
			this.label_Title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label_Title.Location = new System.Drawing.Point(16, 16);
			this.label_Title.Name = "label_Title";
			this.label_Title.Size = new System.Drawing.Size(400, 24);
			this.label_Title.Text = "Vendor and 1099 Center";
			// 
			// linkLabel_FormsWizard
			// 
			this.linkLabel_FormsWizard.Location = new System.Drawing.Point(16, 56);
			this.linkLabel_FormsWizard.Name = "linkLabel_FormsWizard";
			this.linkLabel_FormsWizard.Size = new System.Drawing.Size(300, 20);
			this.linkLabel_FormsWizard.Text = "1099 / 1096 Wizard...";
			this.linkLabel_FormsWizard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_FormsWizard_LinkClicked);
			// 
			// linkLabel_ExportToW2Mate
			// 
			this.linkLabel_ExportToW2Mate.Location = new System.Drawing.Point(16, 84);
			this.linkLabel_ExportToW2Mate.Name = "linkLabel_ExportToW2Mate";
			this.linkLabel_ExportToW2Mate.Size = new System.Drawing.Size(300, 20);
			this.linkLabel_ExportToW2Mate.Text = "Export 1099 data to W2Mate...";
			this.linkLabel_ExportToW2Mate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExportToW2Mate_LinkClicked);
			// 
			// linkLabel_NewPaymentCategory
			// 
			this.linkLabel_NewPaymentCategory.Location = new System.Drawing.Point(16, 112);
			this.linkLabel_NewPaymentCategory.Name = "linkLabel_NewPaymentCategory";
			this.linkLabel_NewPaymentCategory.Size = new System.Drawing.Size(300, 20);
			this.linkLabel_NewPaymentCategory.Text = "New vendor payment category...";
			this.linkLabel_NewPaymentCategory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_NewPaymentCategory_LinkClicked);
			// 
			// Ten99CenterForm
			// 
			this.BackColor = clrBackColor;
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Ten99CenterForm";
			this.Text = "Vendor and 1099 Center";
			this.Activated += new System.EventHandler(this.Ten99CenterForm_Activated);
			this.Load += new System.EventHandler(this.Ten99CenterForm_Load);
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal DataSet_Vendors VendorsDataset
		{
			get { return dataSet_Vendors1; }
		}

		/// <summary>
		/// Reloads the vendor data from the company file that MainForm.strCnnStringFull names.
		/// </summary>
		internal void DataBaseInitialization()
		{
			OleDbConnection connection = new OleDbConnection(MainForm.strCnnStringFull);
			dataSet_Vendors1.Clear();
			new OleDbDataAdapter("SELECT * FROM Vendors", connection).Fill(dataSet_Vendors1.Vendors);
			new OleDbDataAdapter("SELECT * FROM Vendor_PaymentCats", connection).Fill(dataSet_Vendors1.Vendor_PaymentCats);
			new OleDbDataAdapter("SELECT * FROM Vendor_Payments", connection).Fill(dataSet_Vendors1.Vendor_Payments);
		}

		private void Ten99CenterForm_Load(object sender, System.EventArgs e)
		{
			m_frmMain = (MainForm)(this.MdiParent);
		}

		private void Ten99CenterForm_Activated(object sender, System.EventArgs e)
		{
			if (null != m_frmMain)
				m_frmMain.Ten99CenterFormIsActivated();
		}

		/// <summary>
		/// One row per vendor with the 1099-MISC amounts of the year (the columns that
		/// Ten99CenterForm_FormsWizard and Ten99CenterForm_ExportToW2Mate read).
		/// </summary>
		private DataTable BuildFormsWizardTable()
		{
			throw new NotImplementedException();
		}

		private void linkLabel_FormsWizard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Ten99CenterForm_FormsWizard wizard = new Ten99CenterForm_FormsWizard(m_frmMain, BuildFormsWizardTable(), m_frmMain.frmCompanySetup.CompanyDataset);
			wizard.ShowDialog();
		}

		private void linkLabel_ExportToW2Mate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Ten99CenterForm_ExportToW2Mate export = new Ten99CenterForm_ExportToW2Mate();
			export.ExportVendorsDataToW2Mate(BuildFormsWizardTable(), dataSet_Vendors1, this);
		}

		private void linkLabel_NewPaymentCategory_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Ten99CenterForm_PaymentCategory dlg = new Ten99CenterForm_PaymentCategory(dataSet_Vendors1);
			if (DialogResult.OK != dlg.ShowDialog())
				return;

			DataSet_Vendors.Vendor_PaymentCatsDataTable table = dataSet_Vendors1.Vendor_PaymentCats;
			OleDbConnection connection = new OleDbConnection(MainForm.strCnnStringFull);
			connection.Open();
			try
			{
				foreach (DataRow row in table.Rows)
				{
					if (DataRowState.Added != row.RowState)
						continue;
					OleDbCommand command = new OleDbCommand("INSERT INTO Vendor_PaymentCats (PaymentCatID, CatLongName, CatShortName) VALUES (?, ?, ?)", connection);
					command.Parameters.AddWithValue("PaymentCatID", row[table.PaymentCatIDColumn]);
					command.Parameters.AddWithValue("CatLongName", row[table.CatLongNameColumn]);
					command.Parameters.AddWithValue("CatShortName", row[table.CatShortNameColumn]);
					command.ExecuteNonQuery();
				}
				table.AcceptChanges();
			}
			finally
			{
				connection.Close();
			}
		}
	}
}
