using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class Forms_W2_Form : System.Windows.Forms.Form
	{
		#region Nested types
		public struct EmployerInfoStruct
		{
			public string strEmployerId;
			public string strEmployerName;
			public string strEmployerAddress1;
			public string strEmployerAddress2;
			public string strEmployerCity;
			public string strEmployerState;
			public string strEmployerZip;
		}

		public struct EmployeeInfoStruct
		{
			public string strEmployeeSSNumber;
			public string strEmployeeFirstName;
			public string strEmployeeInitial;
			public string strEmployeeLastName;
			public string strEmployeeAddress1;
			public string strEmployeeAddress2;
			public string strEmployeeCity;
			public string strEmployeeState;
			public string strEmployeeZip;
			public string strEmployeeEmail;
		}

		/// <summary>
		/// W-2 print options; the options dialog changes this object in place.
		/// </summary>
		public class W2PrintOptions
		{
			public string strPrintTarget = strPrintTargetCurrentEmployee;
			public string strTypeOfPaper = strTypeOfPaperPreformatted;
			public string strBlankCopyType = "Copy B-Employee Federal";
			public string strHorizontalOffsetDirection = "Left";
			public string strHorizontalOffsetValue = "0.00";
			public string strVerticalOffsetDirection = "Up";
			public string strVerticalOffsetValue = "0.00";
		}

		/// <summary>
		/// Totals of one local income tax (boxes 18-19).
		/// </summary>
		internal class LocalTaxInfo
		{
			public string strTaxId;
			public double dTaxTotal = 0.0;
			public double dTaxableIncomesTotal = 0.0;

			public LocalTaxInfo(string strTaxId)
			{
				this.strTaxId = strTaxId;
			}
		}
		#endregion

		#region Constants
		private const string strMyDefaultExceptionMessage = "Internal Error";
		private const string strNoEmployeesInCompanyWarningMessage =
			"There are no employees in this company.\n\nWould you like to add an employee now?";

		private const int nMaxEmployerNamePrintingLength = 24;

		internal const string strPrintTargetCurrentEmployee = "Current Employee";
		internal const string strPrintTargetAllEmployees = "All Employees";
		internal const string strTypeOfPaperBlank = "Blank";
		internal const string strTypeOfPaperPreformatted = "Pre-formatted";
		internal const string strTypeOfPaperCompleteLaserSubstitute = "Laser Substitute";

		private const string strW2BlankFormType1FullNameLine1 = "Copy 1-For State, City, or Local Tax Department";
		private const string strW2BlankFormType2FullNameLine1 = "Copy 2-To Be Filed With Employee's State, City, or Local";
		private const string strW2BlankFormType2FullNameLine2 = "Income Tax Return.";
		private const string strW2BlankFormTypeBFullNameLine1 = "Copy B-To Be Filed With Employee's FEDERAL Tax Return.";
		private const string strW2BlankFormTypeBFullNameLine2 = "This information is being furnished to the Internal Revenue Service.";
		private const string strW2BlankFormTypeCFullNameLine1 = "Copy C-For EMPLOYEE'S RECORDS. (See Notice to";
		private const string strW2BlankFormTypeCFullNameLine2 = "Employee on back of Copy B.)";
		private const string strW2BlankFormTypeDFullNameLine1 = "Copy D-For Employer.";
		private const string strW2BlankFormTypeDNoteLine1 = "For Privacy Act and Paperwork Reduction";
		private const string strW2BlankFormTypeDNoteLine2 = "Act Notice, see the back of Copy D.";
		private const string strW2_COPY_C_NOTICE_TO_EMPLOYEE_LINE_1 = "This information is being furnished to the Internal Revenue Service. If you";
		private const string strW2_COPY_C_NOTICE_TO_EMPLOYEE_LINE_2 = "are required to file a tax return, a negligence penalty or other sanction may";
		private const string strW2_COPY_C_NOTICE_TO_EMPLOYEE_LINE_3 = "be imposed on you if this income is taxable and you fail to report it.";

		/// <summary>
		/// Box 12 codes counted as deferred compensation on the W-3 (upper case).
		/// </summary>
		private readonly string[] arrSummableCodes = { "D", "E", "F", "G", "H", "S", "Y", "AA", "BB", "EE" };
		#endregion

		#region Member Variables
		private MainForm m_frmMain = null;
		private DataSetMainForm1 m_dsCommon = null;
		private DataSet1 m_dsCompany = null;
		private DataSet2 m_dsEmployees = null;
		private DataSet3 m_dsChecks = null;
		private DataSet_Forms m_dsForms = null;
		private DataSet_Master m_dsMaster = null;

		private string m_strCurrentEmployeeId = "";
		private int m_nCurrentYear = 2012;
		private bool m_bPrintThroughWizard = false;
		private Forms_W2_W3_Wizard m_forms_W2_W3_Wizard = null;
		private bool m_bNoEmployees = false;
		private bool m_bFormW2SelectedIndexChangedLock = false;
		private string m_strW2TableFieldHolder = "";

		internal W2PrintOptions m_w2PrintOptions = new W2PrintOptions();

		private int m_nTotalEmployeesNumber = 0;
		private int m_nTotalPagesNumber = 0;
		private int m_nCurrentPageNumber = 0;
		private int m_nNumberOfEmployeesInForm = 0;
		private int m_nCurrentPrintedEmployeeIndexInEmployeesCombo = 0;

		private double m_dPrinterLogicalOffsetXInMilliMeter = 0.0;
		private double m_dPrinterLogicalOffsetYInMilliMeter = 0.0;

		/// <summary>
		/// Points (mm) of the printed W-2 fields.
		/// </summary>
		private ArrayList W2Indices = new ArrayList();

		/// <summary>
		/// Points (mm) of the copy-type captions of the blank form.
		/// </summary>
		private ArrayList W2BlankFormCopyTypeIndices = new ArrayList();

		public event FormsForm.FormsSelectionPageRequestedEventHandler gg;
		public event FormsForm.FormsDataSetNeedToBeUpdatedEventHandler FormsDataSetNeedToBeUpdated;
		public event FormsForm.MasterDataSetNeedToBeUpdatedEventHandler MasterDataSetNeedToBeUpdated;
		#endregion

		public Forms_W2_Form()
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

		internal void Initialize(MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees,
			DataSet3 dsChecks, DataSet_Forms dsForms, DataSet_Master dsMaster)
		{
			m_frmMain = frmMain;
			m_dsCommon = dsCommon;
			m_dsCompany = dsCompany;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
			m_dsForms = dsForms;
			m_dsMaster = dsMaster;

			m_bFormW2SelectedIndexChangedLock = true;
			flatComboBox_State1.Items.Clear();
			flatComboBox_State2.Items.Clear();
			FillStatesCombos();
			FillEmployeesCombo();
			m_bFormW2SelectedIndexChangedLock = false;

			m_bNoEmployees = (0 == flatComboBox_Employees.Items.Count);
			if (!m_bNoEmployees)
			{
				flatComboBox_Employees.SelectedIndex = 0;
				flatComboBox_Employees_SelectedIndexChanged(flatComboBox_Employees, EventArgs.Empty);
			}
		}

		/// <summary>
		/// One item per employee (id, "Last, First").
		/// </summary>
		private void FillEmployeesCombo()
		{
			flatComboBox_Employees.Items.Clear();
			DataSet2.EmployeeBasicInformationDataTable table = m_dsEmployees.EmployeeBasicInformation;
			foreach (DataRow dr in table.Rows)
			{
				if (DataRowState.Deleted == dr.RowState)
				{
					continue;
				}
				MyComboBoxItem item = new MyComboBoxItem();
				item.strItemId = dr[table.EmployeeIdColumn].ToString();
				item.strItemText = dr[table.LastNameColumn].ToString() + ", " + dr[table.FirstNameColumn].ToString();
				flatComboBox_Employees.Items.Add(item);
			}
		}

		private void flatComboBox_Employees_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_bFormW2SelectedIndexChangedLock || flatComboBox_Employees.SelectedItem == null)
			{
				return;
			}
			m_bFormW2SelectedIndexChangedLock = true;
			try
			{
				m_strCurrentEmployeeId = ((MyComboBoxItem)flatComboBox_Employees.SelectedItem).strItemId;
				ReadW2FormTableFields();
			}
			finally
			{
				m_bFormW2SelectedIndexChangedLock = false;
			}
		}

		private void flatComboBox_State_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_bFormW2SelectedIndexChangedLock) return;
			WriteW2FormTableFields();
		}

		#region W-2 table
		/// <summary>
		/// Shows the current employee's W-2 of m_nCurrentYear: the saved values, or those computed
		/// from the year's checks, and the approval state.
		/// </summary>
		private void ReadW2FormTableFields()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Saves the boxes to the current employee's W-2 row of m_nCurrentYear and raises
		/// FormsDataSetNeedToBeUpdated.
		/// </summary>
		private void WriteW2FormTableFields()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Marks the current employee's W-2 of m_nCurrentYear as approved.
		/// </summary>
		private void button_Approve_Click(object sender, System.EventArgs e)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// True when every employee's W-2 of the current year is approved; otherwise the others are
		/// added to arrUnApprovedEmployees (as MyComboBoxItem: id and name).
		/// </summary>
		internal bool AreAllW2FormsApproved(ref ArrayList arrUnApprovedEmployees)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Table "EmployeesInfo" (EmployeeId, EmployeeName) of the listed employees (MyComboBoxItem).
		/// </summary>
		internal static void CreateBlankW2EmployeesTable(ArrayList arrEmployees, ref DataTable tblEmployees)
		{
			tblEmployees.Columns.Add("EmployeeId", typeof(string));
			tblEmployees.Columns.Add("EmployeeName", typeof(string));
			foreach (MyComboBoxItem item in arrEmployees)
			{
				tblEmployees.Rows.Add(new object[] { item.strItemId, item.strItemText });
			}
		}

		internal static void SetBlankW2EmployeesDataGridStyle(DataGrid dataGrid, DataTable tblEmployees)
		{
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			tableStyle.MappingName = tblEmployees.TableName;
			DataGridTextBoxColumn columnId = new DataGridTextBoxColumn();
			columnId.MappingName = "EmployeeId";
			columnId.HeaderText = "Employee Id";
			columnId.Width = 100;
			DataGridTextBoxColumn columnName = new DataGridTextBoxColumn();
			columnName.MappingName = "EmployeeName";
			columnName.HeaderText = "Employee Name";
			columnName.Width = 250;
			tableStyle.GridColumnStyles.Add(columnId);
			tableStyle.GridColumnStyles.Add(columnName);
			dataGrid.TableStyles.Clear();
			dataGrid.TableStyles.Add(tableStyle);
			dataGrid.ReadOnly = true;
			dataGrid.DataSource = tblEmployees;
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Text of a box for printing: a check box gives "X" or "", a state combo its abbreviation.
		/// When printing through the wizard, the wizard's control of the same name is read.
		/// </summary>
		private string ReadControlVal(Control control1)
		{
			Control ctrl = control1;
			if (m_bPrintThroughWizard && m_forms_W2_W3_Wizard != null)
			{
				Control[] arrFound = m_forms_W2_W3_Wizard.Controls.Find(control1.Name, true);
				if (arrFound.Length > 0)
				{
					ctrl = arrFound[0];
				}
			}
			if (ctrl is CheckBox)
			{
				return ((CheckBox)ctrl).Checked ? "X" : "";
			}
			if (ctrl is TD.SandBar.FlatComboBox && ((TD.SandBar.FlatComboBox)ctrl).Items.Count > 0)
			{
				return GetSelectedStateAbbrev((TD.SandBar.FlatComboBox)ctrl);
			}
			return ctrl.Text;
		}

		/// <summary>
		/// Only the exact text "0.00" is blanked.
		/// </summary>
		private void ReplaceZeroNumberWithBlankWhenPrinting(ref string strInput)
		{
			if ("0.00" == strInput)
			{
				strInput = "";
			}
		}

		/// <summary>
		/// Box d control number: employee id and tax year.
		/// </summary>
		private string GetControlNumber(string strEmployeeId, string strYear)
		{
			return strYear + "-" + strEmployeeId;
		}

		/// <summary>
		/// True when the company tax category strTaxId is reported in W-2 box 19.
		/// </summary>
		private bool IsThisALocalIncomeTaxAccordingToCompanySetup(string strTaxId)
		{
			DataSet1.CompanyTaxCategoriesDataTable table = m_dsCompany.CompanyTaxCategories;
			foreach (DataRow dr in table.Rows)
			{
				if (DataRowState.Deleted == dr.RowState)
				{
					continue;
				}
				if (dr[table.IDColumn].ToString() == strTaxId)
				{
					return "True" == dr[table.IsUsedOnW2Box19Column].ToString();
				}
			}
			return false;
		}

		private void SetBlankFormReportControlsProperties(XtraReport_W2 rprtW2)
		{
			foreach (XRControl ctrl in rprtW2.Detail.Controls)
			{
				if (ctrl is XRLabel)
				{
					((XRLabel)ctrl).CanGrow = false;
					((XRLabel)ctrl).Font = new Font("Courier New", 10F);
				}
			}
		}

		private void DisableWordWrap(XtraReport_W2 rprtW2)
		{
			foreach (XRControl ctrl in rprtW2.Detail.Controls)
			{
				if (ctrl is XRLabel)
				{
					((XRLabel)ctrl).WordWrap = false;
				}
			}
		}

		private void ClearBlankFormValues(XtraReport_W2 rprtW2)
		{
			foreach (XRControl ctrl in rprtW2.Detail.Controls)
			{
				if (ctrl is XRLabel)
				{
					((XRLabel)ctrl).Text = "";
				}
			}
		}
		#endregion

		#region Printing
		private void button_Preview_Click(object sender, System.EventArgs e)
		{
			if (m_bNoEmployees)
			{
				return;
			}
			XtraReport_W2 rprtW2 = new XtraReport_W2();
			rprtW2.PrintingSystem.ShowMarginsWarning = false;
			FillBlankFormValues(rprtW2, m_strCurrentEmployeeId, false, null);
			rprtW2.ShowPreview();
		}

		private void button_Print_Click(object sender, System.EventArgs e)
		{
			if (m_bNoEmployees)
			{
				return;
			}
			ReadPrintingOptionsTable();
			Forms_W2_Form_PrintOptions dlg = new Forms_W2_Form_PrintOptions(m_w2PrintOptions);
			if (DialogResult.OK != dlg.ShowDialog())
			{
				return;
			}
			UpdatePrintingOptionsTable();
			if (MasterDataSetNeedToBeUpdated != null)
			{
				MasterDataSetNeedToBeUpdated(this, null);
			}

			// Laser paper needs the copy-A licence option; the demo version never allows it.
			if (strTypeOfPaperCompleteLaserSubstitute == m_w2PrintOptions.strTypeOfPaper)
			{
				if (ApplicationLicense.IsDemoVersion() || !ApplicationLicense.IsW2W3CopyAEnabled(m_frmMain))
				{
					FeatureNotEnabled fnef = new FeatureNotEnabled("This feature is optional and is not included as part of Payroll Mate.\n\nPlease make sure to order:\n\n\"Payroll Mate Option #1 (Generate Laser Forms)\" when buying Payroll Mate.");
					fnef.StartPosition = FormStartPosition.CenterParent;
					fnef.ShowDialog();
					return;
				}
			}

			m_bPrintThroughWizard = false;
			if (DialogResult.OK == printDialog1.ShowDialog())
			{
				printDocument1.Print();
			}
		}

		/// <summary>
		/// Reads the W-2 paper type and offsets from row 0 of FormsPrintingOptions.
		/// </summary>
		internal void ReadPrintingOptionsTable()
		{
			DataSet_Master.FormsPrintingOptionsDataTable table = m_dsMaster.FormsPrintingOptions;
			m_w2PrintOptions.strHorizontalOffsetDirection = table.Rows[0][table.FormW2HorizontalOffsetDirectionColumn].ToString();
			m_w2PrintOptions.strHorizontalOffsetValue = table.Rows[0][table.FormW2HorizontalOffsetValueColumn].ToString();
			m_w2PrintOptions.strVerticalOffsetDirection = table.Rows[0][table.FormW2VerticalOffsetDirectionColumn].ToString();
			m_w2PrintOptions.strVerticalOffsetValue = table.Rows[0][table.FormW2VerticalOffsetValueColumn].ToString();
			m_w2PrintOptions.strTypeOfPaper = table.Rows[0][table.FormW2PaperTypeColumn].ToString();
		}

		internal void UpdatePrintingOptionsTable()
		{
			DataSet_Master.FormsPrintingOptionsDataTable table = m_dsMaster.FormsPrintingOptions;
			table.Rows[0][table.FormW2HorizontalOffsetDirectionColumn] = m_w2PrintOptions.strHorizontalOffsetDirection;
			table.Rows[0][table.FormW2HorizontalOffsetValueColumn] = m_w2PrintOptions.strHorizontalOffsetValue;
			table.Rows[0][table.FormW2VerticalOffsetDirectionColumn] = m_w2PrintOptions.strVerticalOffsetDirection;
			table.Rows[0][table.FormW2VerticalOffsetValueColumn] = m_w2PrintOptions.strVerticalOffsetValue;
			table.Rows[0][table.FormW2PaperTypeColumn] = m_w2PrintOptions.strTypeOfPaper;
		}

		/// <summary>
		/// Positions (mm) of the fields on pre-printed W-2 paper, with the user's offsets.
		/// </summary>
		private void FillPrePrintedFieldsIndexes()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Positions (mm) of the fields on the blank and laser forms.
		/// </summary>
		private void FillBlankFieldsIndexes()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Fixed shifts of the laser layout.
		/// </summary>
		private void AddGeneralOffsetToBlackLaserForms()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Draws the Copy A image of the laser form.
		/// </summary>
		private void PrintBlankFormBlackLaserW2(System.Drawing.Printing.PrintPageEventArgs e)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// The printer's unprintable margin in mm (hard margins are in hundredths of an inch).
		/// </summary>
		private void ReadPrinterProperties(System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_dPrinterLogicalOffsetXInMilliMeter = e.PageSettings.HardMarginX * 0.254;
			m_dPrinterLogicalOffsetYInMilliMeter = e.PageSettings.HardMarginY * 0.254;
		}

		private void CompensateForPrinterPhysicalOffset()
		{
			for (int i = 0; i < W2Indices.Count; i++)
			{
				PointF pfTemp = (PointF)(W2Indices[i]);
				pfTemp.X -= (float)m_dPrinterLogicalOffsetXInMilliMeter;
				pfTemp.Y -= (float)m_dPrinterLogicalOffsetYInMilliMeter;
				W2Indices[i] = pfTemp;
			}
		}

		private void DrawFilledRectangle(Graphics g, RectangleF rectMM, Color color)
		{
			using (SolidBrush brush = new SolidBrush(color))
			{
				g.FillRectangle(brush, rectMM);
			}
		}
		#endregion

		private void linkLabel_NavigateToSelectionPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (gg != null)
			{
				gg(this, new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalYearly));
			}
		}
	}
}
