/*
 * Shows the company's vendors with their tax-year payment totals and, below them, the payments of
 * the selected vendor, and handles creating, editing, deleting and paying vendors.
 * DataBaseInitialization loads the three vendor tables into dataSet_Vendors1, which every other
 * method reads. Each change made through a dialog is written straight to the company file through
 * SaveRow or DeleteVendor, and then the lists are rebuilt with RefreshVendorsList. A payment
 * counts toward the year only when its date text matches strDateFormat and its year equals
 * nTaxYear. The static helpers build the vendor check report and the per-vendor 1099-MISC table
 * that the wizard and the W2Mate export read.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The Vendor and 1099 Center view of the main window: the company's vendors (DataSet_Vendors)
	/// and their payments (vendor checks), the 1099 / 1096 wizard, the W2Mate export and the payment
	/// category dialog.
	/// </summary>
	public class Ten99CenterForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared view colors: the form background and the flat buttons made by NewButton.
		/// </summary>
		internal static Color clrBackColor = Color.FromArgb(232, 238, 247);
		internal static Color clrButtonColor = Color.FromArgb(198, 214, 236);

		/// <summary>
		/// Every year filter compares a payment's parsed year with this value, and the vendor
		/// list's total column is titled with it.
		/// </summary>
		internal const int nTaxYear = 2012;
		/// <summary>
		/// PaymentDate text is parsed with exactly this pattern. Text in any other shape gives
		/// DateTime.MinValue, so that payment falls outside every tax year.
		/// </summary>
		internal const string strDateFormat = "MM/dd/yyyy";

		/// <summary>
		/// Printing choices common to the 1099-MISC and 1096 forms (Ten99CenterForm_FormOptions).
		/// Offsets are in inches; the maximum offsets are measured on the report before the dialog opens.
		/// </summary>
		public class FormPrintingOptions
		{
			public bool m_bPaperType_DataOnly = true;
			public double m_dMaxOffsetUp = 0.0;
			public double m_dMaxOffsetDown = 0.0;
			public double m_dMaxOffsetLeft = 0.0;
			public double m_dMaxOffsetRight = 0.0;
			/// <summary>
			/// Each direction flag goes with the magnitude below it: true with m_dVerticalOffset
			/// 0.25 means 0.25 up, false means 0.25 down.
			/// </summary>
			public bool m_bVerticalOffset_Up = true;
			public double m_dVerticalOffset = 0.0;
			public bool m_bHorizontalOffset_Left = true;
			public double m_dHorizontalOffset = 0.0;
		}

		/// <summary>
		/// Printing choices of the 1099-MISC form (Ten99CenterForm_FormOptions_1099Misc).
		/// </summary>
		public class Form1099MiscPrintingOptions : FormPrintingOptions
		{
			public string m_strCopyTypeShortName = "CopyB";
			public bool m_bTarget_CurrentRecip = false;

			/// <summary>
			/// MemberwiseClone copies every field; all of them are value types or strings, so
			/// changing the clone never changes the original.
			/// </summary>
			public Form1099MiscPrintingOptions MyClone()
			{
				return (Form1099MiscPrintingOptions)MemberwiseClone();
			}
		}

		/// <summary>
		/// Printing choices of the 1096 form (Ten99CenterForm_FormOptions_1096).
		/// </summary>
		public class Form1096PrintingOptions : FormPrintingOptions
		{
			public bool m_bLeaveFormTypeBlank = false;

			/// <summary>
			/// Same shallow copy as the 1099-MISC options; its fields are bools, doubles and
			/// nothing else.
			/// </summary>
			public Form1096PrintingOptions MyClone()
			{
				return (Form1096PrintingOptions)MemberwiseClone();
			}
		}

		/// <summary>
		/// The 1099-MISC amount columns of the wizard table, as Vendor_PaymentCats.Form1099Box names
		/// them. The withheld taxes are not payments and stay out of TotalPayments.
		/// </summary>
		private static readonly string[] arrAmountColumns = new string[] {
			"Rents", "Royalties", "OtherIncome", "FederalTax", "FishingProceeds", "MedicalPayments",
			"NonemployeCompensation", "SubstitutePayments", "CropInsuranceProceeds", "ExcessGoldenPayments",
			"GrossProceedsAttorney", "Section409Adeferrals", "Section409Aincome",
			"StateTaxWithheld1", "StateTaxWithheld2", "StateIncome1", "StateIncome2" };
		/// <summary>
		/// These names must match entries of arrAmountColumns exactly, because
		/// BuildFormsWizardTable finds them with Array.IndexOf.
		/// </summary>
		private static readonly string[] arrWithheldColumns = new string[] { "FederalTax", "StateTaxWithheld1", "StateTaxWithheld2" };

		/// <summary>
		/// Set from MdiParent in Load; it is null until then, or when the form has no MDI parent.
		/// </summary>
		private MainForm m_frmMain = null;
		private DataSet_Vendors dataSet_Vendors1;

		private System.Windows.Forms.FlowLayoutPanel panel_Buttons;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.ListView listView_Vendors;
		private System.Windows.Forms.Label label_Payments;
		private System.Windows.Forms.ListView listView_Payments;
		private System.Windows.Forms.Button button_NewVendor;
		private System.Windows.Forms.Button button_ModifyVendor;
		private System.Windows.Forms.Button button_DeleteVendor;
		private System.Windows.Forms.Button button_PayVendor;
		private System.Windows.Forms.Button button_PrintCheck;
		private System.Windows.Forms.Button button_FormsWizard;
		private System.Windows.Forms.Button button_ExportToW2Mate;
		private System.Windows.Forms.Button button_NewPaymentCategory;

		public Ten99CenterForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds the button to panel_Buttons, so InitializeComponent must create the panel before
		/// its first call.
		/// </summary>
		private Button NewButton(string strText, EventHandler handler)
		{
			Button button = new Button();
			button.Text = strText;
			button.Size = new Size(130, 26);
			button.FlatStyle = FlatStyle.Flat;
			button.BackColor = clrButtonColor;
			button.Click += handler;
			this.panel_Buttons.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// arrWidths needs at least as many entries as arrColumns. Only a column titled exactly
		/// "Amount" is right-aligned.
		/// </summary>
		private ListView NewListView(string[] arrColumns, int[] arrWidths)
		{
			ListView listView = new ListView();
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.HideSelection = false;
			listView.MultiSelect = false;
			for (int i = 0; i < arrColumns.Length; i++)
				listView.Columns.Add(arrColumns[i], arrWidths[i], "Amount" == arrColumns[i] ? HorizontalAlignment.Right : HorizontalAlignment.Left);
			return listView;
		}

		/// <summary>
		/// Docked controls are added in reverse of their on-screen order: the last one added,
		/// label_Title, is docked first and sits at the top, and listView_Payments, added first,
		/// fills what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataSet_Vendors1 = new DataSet_Vendors();
			this.label_Title = new System.Windows.Forms.Label();
			this.panel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
			this.label_Payments = new System.Windows.Forms.Label();
			this.SuspendLayout();

			this.label_Title.Dock = DockStyle.Top;
			this.label_Title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label_Title.Height = 32;
			this.label_Title.Padding = new Padding(8, 6, 0, 0);
			this.label_Title.Text = "Vendor and 1099 Center";

			this.panel_Buttons.Dock = DockStyle.Top;
			this.panel_Buttons.Height = 70;
			this.panel_Buttons.Padding = new Padding(4);
			this.button_NewVendor = NewButton("New Vendor...", new EventHandler(this.button_NewVendor_Click));
			this.button_ModifyVendor = NewButton("Modify Vendor...", new EventHandler(this.button_ModifyVendor_Click));
			this.button_DeleteVendor = NewButton("Delete Vendor", new EventHandler(this.button_DeleteVendor_Click));
			this.button_PayVendor = NewButton("Pay Vendor...", new EventHandler(this.button_PayVendor_Click));
			this.button_PrintCheck = NewButton("Print Vendor Check", new EventHandler(this.button_PrintCheck_Click));
			this.button_FormsWizard = NewButton("1099 / 1096 Wizard...", new EventHandler(this.button_FormsWizard_Click));
			this.button_ExportToW2Mate = NewButton("Export 1099 Data...", new EventHandler(this.button_ExportToW2Mate_Click));
			this.button_NewPaymentCategory = NewButton("New Category...", new EventHandler(this.button_NewPaymentCategory_Click));

			this.listView_Vendors = NewListView(new string[] { "Vendor", "Tax ID", "City", "State", nTaxYear + " Payments" }, new int[] { 260, 120, 140, 60, 120 });
			this.listView_Vendors.Dock = DockStyle.Top;
			this.listView_Vendors.Height = 220;
			this.listView_Vendors.SelectedIndexChanged += new EventHandler(this.listView_Vendors_SelectedIndexChanged);
			this.listView_Vendors.DoubleClick += new EventHandler(this.button_ModifyVendor_Click);

			this.label_Payments.Dock = DockStyle.Top;
			this.label_Payments.Height = 24;
			this.label_Payments.Padding = new Padding(8, 6, 0, 0);
			this.label_Payments.Text = "Payments (vendor checks) of the selected vendor";

			this.listView_Payments = NewListView(new string[] { "Date", "Check No.", "Category", "Amount", "Memo" }, new int[] { 100, 90, 260, 110, 300 });
			this.listView_Payments.Dock = DockStyle.Fill;

			this.BackColor = clrBackColor;
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.listView_Payments);
			this.Controls.Add(this.label_Payments);
			this.Controls.Add(this.listView_Vendors);
			this.Controls.Add(this.panel_Buttons);
			this.Controls.Add(this.label_Title);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Ten99CenterForm";
			this.Text = "Vendor and 1099 Center";
			this.Activated += new System.EventHandler(this.Ten99CenterForm_Activated);
			this.Load += new System.EventHandler(this.Ten99CenterForm_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Gives other dialogs the same in-memory tables this view shows, not a copy.
		/// </summary>
		internal DataSet_Vendors VendorsDataset
		{
			get { return dataSet_Vendors1; }
		}

		/// <summary>
		/// Reloads the vendor data from the company file that MainForm.strCnnStringFull names.
		/// </summary>
		internal void DataBaseInitialization()
		{
			// Fill opens and closes the connection itself, so it is never opened here.
			OleDbConnection connection = new OleDbConnection(MainForm.strCnnStringFull);
			// Clearing first keeps a reload from adding the rows a second time.
			dataSet_Vendors1.Clear();
			new OleDbDataAdapter("SELECT * FROM Vendors", connection).Fill(dataSet_Vendors1.Vendors);
			new OleDbDataAdapter("SELECT * FROM Vendor_PaymentCats", connection).Fill(dataSet_Vendors1.Vendor_PaymentCats);
			new OleDbDataAdapter("SELECT * FROM Vendor_Payments", connection).Fill(dataSet_Vendors1.Vendor_Payments);
			// Marks every loaded row as unchanged, so SaveAddedPaymentCategories later finds only
			// rows added afterward.
			dataSet_Vendors1.AcceptChanges();
			// -1 selects no vendor, which also leaves the payments list empty.
			RefreshVendorsList(-1);
		}

		private void Ten99CenterForm_Load(object sender, System.EventArgs e)
		{
			// Stays null when the form is not an MDI child; the Activated handler checks for that.
			m_frmMain = (MainForm)(this.MdiParent);
		}

		private void Ten99CenterForm_Activated(object sender, System.EventArgs e)
		{
			if (null != m_frmMain)
				m_frmMain.Ten99CenterFormIsActivated();
		}

		#region lists
		/// <summary>
		/// Two decimals, invariant culture and no grouping: 1234.5 becomes "1234.50".
		/// </summary>
		internal static string FormatAmount(double dAmount)
		{
			return dAmount.ToString("F2", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Anything that is not a string, such as DBNull, or text that does not parse counts as
		/// 0.0. NumberStyles.Any also accepts grouping and parentheses, so "1,200.50" gives 1200.5
		/// and "(5)" gives -5.
		/// </summary>
		internal static double ParseAmount(object oAmount)
		{
			double d;
			return double.TryParse(oAmount as string, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0.0;
		}

		/// <summary>
		/// "03/15/2012" parses. Text that does not match strDateFormat exactly gives
		/// DateTime.MinValue, whose year 1 never equals nTaxYear.
		/// </summary>
		internal static DateTime GetPaymentDate(DataSet_Vendors.Vendor_PaymentsRow payment)
		{
			DateTime dt;
			return DateTime.TryParseExact(CellText(payment, "PaymentDate"), strDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt : DateTime.MinValue;
		}

		internal static bool IsInTaxYear(DataSet_Vendors.Vendor_PaymentsRow payment)
		{
			return nTaxYear == GetPaymentDate(payment).Year;
		}

		/// <summary>
		/// A DBNull cell gives an empty string; a column name the table lacks throws.
		/// </summary>
		private static string CellText(DataRow row, string strColumn)
		{
			return row[strColumn].ToString();
		}

		/// <summary>
		/// -1 when nothing is selected. The Tag holds the boxed VendorID that RefreshVendorsList
		/// stored.
		/// </summary>
		internal int SelectedVendorID
		{
			get { return listView_Vendors.SelectedItems.Count > 0 ? (int)listView_Vendors.SelectedItems[0].Tag : -1; }
		}

		/// <summary>
		/// Rebuilds the vendor list sorted by RecipientName1, totals each vendor's tax-year
		/// payments across all categories, reselects nSelectVendorID when a row has that ID, and
		/// then rebuilds the payments list for whatever is selected.
		/// </summary>
		internal void RefreshVendorsList(int nSelectVendorID)
		{
			listView_Vendors.BeginUpdate();
			listView_Vendors.Items.Clear();
			foreach (DataSet_Vendors.VendorsRow vendor in dataSet_Vendors1.Vendors.Select("", "RecipientName1"))
			{
				double dTotal = 0.0;
				// The filter is built from the integer ID, e.g. "VendorID=12".
				foreach (DataSet_Vendors.Vendor_PaymentsRow payment in dataSet_Vendors1.Vendor_Payments.Select("VendorID=" + vendor.VendorID))
					if (IsInTaxYear(payment))
						dTotal += ParseAmount(payment["Amount"]);
				ListViewItem item = new ListViewItem(new string[] { CellText(vendor, "RecipientName1"), CellText(vendor, "RecipientTaxID"), CellText(vendor, "City"), CellText(vendor, "State"), FormatAmount(dTotal) });
				item.Tag = vendor.VendorID;
				listView_Vendors.Items.Add(item);
				if (vendor.VendorID == nSelectVendorID)
					item.Selected = true;
			}
			listView_Vendors.EndUpdate();
			RefreshPaymentsList();
		}

		/// <summary>
		/// With no vendor selected the filter is "VendorID=-1", which matches no payment. Rows are
		/// ordered by PaymentID. Because MultiSelect is off, selecting each new item drops the
		/// previous selection, so the last payment stays selected for Print Vendor Check.
		/// </summary>
		private void RefreshPaymentsList()
		{
			listView_Payments.Items.Clear();
			foreach (DataSet_Vendors.Vendor_PaymentsRow payment in dataSet_Vendors1.Vendor_Payments.Select("VendorID=" + SelectedVendorID, "PaymentID"))
			{
				// The category is null when PaymentCatID is null or no longer found; the category
				// cell is then left empty.
				DataSet_Vendors.Vendor_PaymentCatsRow category = payment.IsPaymentCatIDNull() ? null : dataSet_Vendors1.Vendor_PaymentCats.FindByPaymentCatID(payment.PaymentCatID);
				ListViewItem item = new ListViewItem(new string[] { CellText(payment, "PaymentDate"), CellText(payment, "CheckNumber"), null == category ? "" : CellText(category, "CatLongName"), CellText(payment, "Amount"), CellText(payment, "Memo") });
				item.Tag = payment.PaymentID;
				listView_Payments.Items.Add(item);
				item.Selected = true;
			}
		}

		private void listView_Vendors_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RefreshPaymentsList();
		}
		#endregion

		#region saving
		/// <summary>
		/// Writes one row of a DataSet_Vendors table to the company file: an INSERT of every column,
		/// or an UPDATE by the first column (the key).
		/// </summary>
		internal static void SaveRow(DataRow row, bool bInsert)
		{
			// Builds the SQL from the table's own columns. For a Vendors table with VendorID and
			// RecipientName1, an insert gives "INSERT INTO [Vendors] ([VendorID],
			// [RecipientName1]) VALUES (?, ?)" and an update gives "UPDATE [Vendors] SET
			// [RecipientName1] = ? WHERE [VendorID] = ?".
			DataTable table = row.Table;
			OleDbCommand command = new OleDbCommand();
			string strNames = "", strMarks = "";
			foreach (DataColumn column in table.Columns)
			{
				// An update never sets the key column; it is used only in the WHERE clause.
				if (!bInsert && 0 == column.Ordinal)
					continue;
				strNames += ("" == strNames ? "" : ", ") + "[" + column.ColumnName + "]" + (bInsert ? "" : " = ?");
				strMarks += ("" == strMarks ? "" : ", ") + "?";
				command.Parameters.AddWithValue(column.ColumnName, row[column]);
			}
			if (bInsert)
				command.CommandText = "INSERT INTO [" + table.TableName + "] (" + strNames + ") VALUES (" + strMarks + ")";
			else
			{
				command.CommandText = "UPDATE [" + table.TableName + "] SET " + strNames + " WHERE [" + table.Columns[0].ColumnName + "] = ?";
				// OLE DB parameters bind by position, so the key value must be added after all the
				// SET values to match the final "?".
				command.Parameters.AddWithValue(table.Columns[0].ColumnName, row[0]);
			}
			ExecuteCommand(command);
			// Reached only when the command succeeds, so a failed write leaves the row in its
			// Added or Modified state.
			row.AcceptChanges();
		}

		/// <summary>
		/// Opens a new connection for each command and closes it in finally, even when
		/// ExecuteNonQuery throws.
		/// </summary>
		private static void ExecuteCommand(OleDbCommand command)
		{
			OleDbConnection connection = new OleDbConnection(MainForm.strCnnStringFull);
			connection.Open();
			try
			{
				command.Connection = connection;
				command.ExecuteNonQuery();
			}
			finally
			{
				connection.Close();
			}
		}

		/// <summary>
		/// Saves the categories that Ten99CenterForm_PaymentCategory added to the dataset.
		/// </summary>
		internal static void SaveAddedPaymentCategories(DataSet_Vendors dsVendors)
		{
			// Only rows added since the last AcceptChanges are picked; SaveRow accepts each one,
			// so a second call saves nothing again.
			foreach (DataRow row in dsVendors.Vendor_PaymentCats.Select("", "", DataViewRowState.Added))
				SaveRow(row, true);
		}

		internal static int GetNextID(DataTable table)
		{
			// Works on the in-memory table's first column: an empty table gives DBNull and so 1,
			// and a maximum of 7 gives 8.
			object oMax = table.Compute("MAX(" + table.Columns[0].ColumnName + ")", "");
			return DBNull.Value == oMax ? 1 : (int)oMax + 1;
		}
		#endregion

		#region vendors
		private void button_NewVendor_Click(object sender, System.EventArgs e)
		{
			// The ID is assigned before the dialog opens, but the row joins the table only on OK,
			// so Cancel leaves the dataset unchanged.
			DataSet_Vendors.VendorsRow vendor = dataSet_Vendors1.Vendors.NewVendorsRow();
			vendor.VendorID = GetNextID(dataSet_Vendors1.Vendors);
			vendor.VendorStatus = "Active";
			Ten99CenterForm_VendorNewModify dlg = new Ten99CenterForm_VendorNewModify(vendor);
			if (DialogResult.OK != dlg.ShowDialog(this))
				return;
			dataSet_Vendors1.Vendors.AddVendorsRow(vendor);
			SaveRow(vendor, true);
			RefreshVendorsList(vendor.VendorID);
		}

		/// <summary>
		/// Also runs on a double-click in the vendor list. The dialog edits the dataset row itself,
		/// and SaveRow runs only when it returns OK.
		/// </summary>
		private void button_ModifyVendor_Click(object sender, System.EventArgs e)
		{
			DataSet_Vendors.VendorsRow vendor = dataSet_Vendors1.Vendors.FindByVendorID(SelectedVendorID);
			if (null == vendor)
				return;
			Ten99CenterForm_VendorNewModify dlg = new Ten99CenterForm_VendorNewModify(vendor);
			if (DialogResult.OK != dlg.ShowDialog(this))
				return;
			SaveRow(vendor, false);
			RefreshVendorsList(vendor.VendorID);
		}

		/// <summary>
		/// A vendor with payments stays: its checks and 1099 totals rest on it.
		/// </summary>
		internal bool CanDeleteVendor(int nVendorID)
		{
			// Counts every in-memory payment of the vendor, from any year.
			return 0 == dataSet_Vendors1.Vendor_Payments.Select("VendorID=" + nVendorID).Length;
		}

		internal void DeleteVendor(int nVendorID)
		{
			// Deletes from the file first, then from the dataset. nVendorID must exist in the
			// dataset, and this method does not check CanDeleteVendor itself.
			OleDbCommand command = new OleDbCommand("DELETE FROM [Vendors] WHERE [VendorID] = ?");
			command.Parameters.AddWithValue("VendorID", nVendorID);
			ExecuteCommand(command);
			DataSet_Vendors.VendorsRow vendor = dataSet_Vendors1.Vendors.FindByVendorID(nVendorID);
			vendor.Delete();
			// AcceptChanges after Delete removes the row from the table altogether.
			vendor.AcceptChanges();
			RefreshVendorsList(-1);
		}

		private void button_DeleteVendor_Click(object sender, System.EventArgs e)
		{
			int nVendorID = SelectedVendorID;
			if (nVendorID < 0)
				return;
			if (!CanDeleteVendor(nVendorID))
			{
				MessageBox.Show("This vendor has payments and can't be deleted.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// No is the default button, so pressing Enter keeps the vendor.
			if (DialogResult.Yes == MessageBox.Show("Delete the vendor \"" + listView_Vendors.SelectedItems[0].Text + "\"?", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
				DeleteVendor(nVendorID);
		}
		#endregion

		#region payments and vendor checks
		private void button_PayVendor_Click(object sender, System.EventArgs e)
		{
			DataSet_Vendors.VendorsRow vendor = dataSet_Vendors1.Vendors.FindByVendorID(SelectedVendorID);
			if (null == vendor)
			{
				MessageBox.Show("Please select a vendor first.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The dialog builds the payment in m_rowPayment; only on OK is it inserted into the
			// file and the lists refreshed with the vendor still selected.
			Ten99CenterForm_PayVendor dlg = new Ten99CenterForm_PayVendor(dataSet_Vendors1, vendor);
			if (DialogResult.OK != dlg.ShowDialog(this))
				return;
			SaveRow(dlg.m_rowPayment, true);
			RefreshVendorsList(vendor.VendorID);
		}

		private void button_PrintCheck_Click(object sender, System.EventArgs e)
		{
			if (listView_Payments.SelectedItems.Count < 1)
			{
				MessageBox.Show("Please select a vendor payment first.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The item's Tag is the PaymentID stored by RefreshPaymentsList.
			DataSet_Vendors.Vendor_PaymentsRow payment = dataSet_Vendors1.Vendor_Payments.FindByPaymentID((int)listView_Payments.SelectedItems[0].Tag);
			XtraReport_Ten99Center_PrintVendorCheck rprt = CreateVendorCheckReport(dataSet_Vendors1, payment, m_frmMain.frmCompanySetup.CompanyDataset, m_frmMain);
			rprt.Name = "Payroll Mate_Vendor Check";
			rprt.ShowPreview();
		}

		/// <summary>
		/// The vendor check of one payment: the check face and two stubs with the payment's category,
		/// its amount and the vendor's year-to-date total in that category.
		/// </summary>
		internal static XtraReport_Ten99Center_PrintVendorCheck CreateVendorCheckReport(DataSet_Vendors dsVendors, DataSet_Vendors.Vendor_PaymentsRow payment, DataSet1 dsCompany, MainForm frmMain)
		{
			XtraReport_Ten99Center_PrintVendorCheck rprt = new XtraReport_Ten99Center_PrintVendorCheck();
			// The demo labels show in a demo version, or when the vendor center is not enabled for
			// this main window.
			rprt.xrLabel_Demo_Up.Visible = rprt.xrLabel_Demo_Middle.Visible = rprt.xrLabel_Demo_Down.Visible =
				ApplicationLicense.IsDemoVersion() || !ApplicationLicense.IsVendorCenterEnabled(frmMain);

			DataSet_Vendors.VendorsRow vendor = dsVendors.Vendors.FindByVendorID(payment.VendorID);
			DataSet_Vendors.Vendor_PaymentCatsRow category = payment.IsPaymentCatIDNull() ? null : dsVendors.Vendor_PaymentCats.FindByPaymentCatID(payment.PaymentCatID);
			string strAmount = FormatAmount(ParseAmount(payment["Amount"]));
			string strName = CellText(vendor, "RecipientName1");
			string strCompany = dsCompany.CompanyGeneralInformation.Rows.Count > 0 ? CellText(dsCompany.CompanyGeneralInformation.Rows[0], "CompanyName") : "";

			double dYearToDate = 0.0;
			// The year-to-date sums the vendor's payments in the same category with a date in
			// nTaxYear on or before this payment's date, this payment included. For example, 100
			// on 01/10/2012 and 250 on 03/05/2012 give the March check a year-to-date of 350.
			foreach (DataSet_Vendors.Vendor_PaymentsRow other in dsVendors.Vendor_Payments.Select("VendorID=" + payment.VendorID + " AND PaymentCatID=" + (null == category ? -1 : category.PaymentCatID)))
				if (IsInTaxYear(other) && GetPaymentDate(other) <= GetPaymentDate(payment))
					dYearToDate += ParseAmount(other["Amount"]);

			rprt.xrLabel_Check_PayDate.Text = CellText(payment, "PaymentDate");
			rprt.xrLabel_Check_CheckValueInArabicNumerals.Text = "**" + strAmount;
			rprt.xrLabel_Check_CheckValueInWords.WordWrap = false;
			// WordWrap is off, so the amount in words stays on one line, and the trailing
			// asterisks fill the rest of the label.
			rprt.xrLabel_Check_CheckValueInWords.Text = new MyUtilities.CurrencyToWords().MyConvertCurrencyToEnglish(strAmount).TrimEnd(' ') + "**********************************************************************************************************";
			rprt.xrLabel_Check_EmployeeName1.Text = rprt.xrLabel_Check_EmployeeName2.Text = strName;
			rprt.xrLabel_Check_EmployeeAddress_1.Text = CellText(vendor, "Address1");
			rprt.xrLabel_Check_EmployeeAddress_2.Text = CellText(vendor, "Address2");
			rprt.xrLabel_Check_EmployeeCityStateZip.Text = CellText(vendor, "City") + ", " + CellText(vendor, "State") + " " + CellText(vendor, "Zip");
			// The check's pay period label and the stubs' end date label both show the payment
			// memo.
			rprt.xrLabel_Check_PayPeriod.Text = CellText(payment, "Memo");

			rprt.xrLabel_Stub1_CompanyInfo.Text = rprt.xrLabel_Stub2_CompanyInfo.Text = strCompany;
			rprt.xrLabel_Stub1_EmployeeName.Text = rprt.xrLabel_Stub2_EmployeeName.Text = strName;
			rprt.xrLabel_Stub1_VoucherNumber.Text = rprt.xrLabel_Stub2_VoucherNumber.Text = CellText(payment, "CheckNumber");
			rprt.xrLabel_Stub1_PayDate.Text = rprt.xrLabel_Stub2_PayDate.Text = CellText(payment, "PaymentDate");
			rprt.xrLabel_Stub1_NetPay.Text = rprt.xrLabel_Stub2_NetPay.Text = strAmount;
			rprt.xrLabel_Stub1_EndDate.Text = rprt.xrLabel_Stub2_EndDate.Text = CellText(payment, "Memo");
			rprt.xrLabel_Stub1_IncomeEarnings1.Text = rprt.xrLabel_Stub2_IncomeEarnings1.Text = null == category ? "" : CellText(category, "CatLongName");
			rprt.xrLabel_Stub1_IncomeAmount1.Text = rprt.xrLabel_Stub2_IncomeAmount1.Text = strAmount;
			rprt.xrLabel_Stub1_IncomeYTD1.Text = rprt.xrLabel_Stub2_IncomeYTD1.Text = FormatAmount(dYearToDate);
			return rprt;
		}
		#endregion

		#region 1099 / 1096
		/// <summary>
		/// One row per vendor with the 1099-MISC amounts of the tax year (the columns that
		/// Ten99CenterForm_FormsWizard and Ten99CenterForm_ExportToW2Mate read): each payment adds
		/// to the box its category maps to; a category with no box is not reported. TotalPayments
		/// is the sum of the boxes less the withheld taxes, the figure the wizard's threshold tests.
		/// </summary>
		internal static DataTable BuildFormsWizardTable(DataSet_Vendors dsVendors)
		{
			// The column names are the ones the wizard and the export look up, so renaming any of
			// them breaks those readers.
			DataTable table = new DataTable("FormsWizard");
			table.Columns.Add("VendorID", typeof(int));
			table.Columns.Add("IsSelected", typeof(bool));
			table.Columns.Add("TotalPayments", typeof(double));
			foreach (string strColumn in new string[] { "Void", "Corrected", "2ndTin", "PayerMadeDirectSales" })
				table.Columns.Add(strColumn, typeof(bool));
			foreach (string strColumn in new string[] { "RecipientTaxID", "RecipientName1", "RecipientName2", "Address1", "Address2", "CityStateZip",
				"CityONLY", "StateONLY", "ZipONLY", "Email", "AccountNum", "StatePayerNum1", "StatePayerNum2" })
				table.Columns.Add(strColumn, typeof(string));
			foreach (string strColumn in arrAmountColumns)
				table.Columns.Add(strColumn, typeof(string));

			foreach (DataSet_Vendors.VendorsRow vendor in dsVendors.Vendors.Select("", "RecipientName1"))
			{
				DataRow row = table.NewRow();
				row["VendorID"] = vendor.VendorID;
				// Selection and the form flags all start false; the wizard's user sets them.
				row["IsSelected"] = row["Void"] = row["Corrected"] = row["2ndTin"] = row["PayerMadeDirectSales"] = false;
				foreach (string strColumn in new string[] { "RecipientTaxID", "RecipientName1", "RecipientName2", "Address1", "Address2", "Email", "AccountNum", "StatePayerNum1", "StatePayerNum2" })
					row[strColumn] = CellText(vendor, strColumn);
				row["CityONLY"] = CellText(vendor, "City");
				row["StateONLY"] = CellText(vendor, "State");
				row["ZipONLY"] = CellText(vendor, "Zip");
				// For example "Albany, NY 12207"; the separate parts are also kept in the ONLY
				// columns.
				row["CityStateZip"] = CellText(vendor, "City") + ", " + CellText(vendor, "State") + " " + CellText(vendor, "Zip");

				// Index i here matches arrAmountColumns[i].
				double[] arrTotals = new double[arrAmountColumns.Length];
				foreach (DataSet_Vendors.Vendor_PaymentsRow payment in dsVendors.Vendor_Payments.Select("VendorID=" + vendor.VendorID))
				{
					DataSet_Vendors.Vendor_PaymentCatsRow category = payment.IsPaymentCatIDNull() ? null : dsVendors.Vendor_PaymentCats.FindByPaymentCatID(payment.PaymentCatID);
					// -1 when the payment has no category or the category's Form1099Box is not one
					// of the amount columns; such payments are left out.
					int nBox = null == category ? -1 : Array.IndexOf(arrAmountColumns, CellText(category, "Form1099Box"));
					if (nBox >= 0 && IsInTaxYear(payment))
						arrTotals[nBox] += ParseAmount(payment["Amount"]);
				}
				double dTotalPayments = 0.0;
				for (int i = 0; i < arrAmountColumns.Length; i++)
				{
					// A zero total leaves the cell DBNull rather than "0.00".
					if (0.0 != arrTotals[i])
						row[arrAmountColumns[i]] = FormatAmount(arrTotals[i]);
					// For example, Rents 1200, NonemployeCompensation 500 and FederalTax 50 give
					// TotalPayments 1700.
					if (Array.IndexOf(arrWithheldColumns, arrAmountColumns[i]) < 0)
						dTotalPayments += arrTotals[i];
				}
				// Rounded to cents so that summed doubles compare cleanly with the threshold.
				row["TotalPayments"] = Math.Round(dTotalPayments, 2);
				table.Rows.Add(row);
			}
			return table;
		}

		private void button_FormsWizard_Click(object sender, System.EventArgs e)
		{
			// The table is rebuilt from the current dataset on each click; nothing the wizard
			// changes in it is saved back here.
			Ten99CenterForm_FormsWizard wizard = new Ten99CenterForm_FormsWizard(m_frmMain, BuildFormsWizardTable(dataSet_Vendors1), m_frmMain.frmCompanySetup.CompanyDataset);
			wizard.ShowDialog(this);
		}

		private void button_ExportToW2Mate_Click(object sender, System.EventArgs e)
		{
			Ten99CenterForm_ExportToW2Mate export = new Ten99CenterForm_ExportToW2Mate();
			// Gets a freshly built table together with the dataset itself.
			export.ExportVendorsDataToW2Mate(BuildFormsWizardTable(dataSet_Vendors1), dataSet_Vendors1, this);
		}

		private void button_NewPaymentCategory_Click(object sender, System.EventArgs e)
		{
			// The dialog adds its rows to dataSet_Vendors1; they are written to the file only when
			// it returns OK.
			Ten99CenterForm_PaymentCategory dlg = new Ten99CenterForm_PaymentCategory(dataSet_Vendors1);
			if (DialogResult.OK == dlg.ShowDialog(this))
				SaveAddedPaymentCategories(dataSet_Vendors1);
		}
		#endregion
	}
}
