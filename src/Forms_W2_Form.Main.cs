/*
 * Edits, saves, approves and prints each employee's W-2 for one tax year, working on data sets
 * shared with the rest of the program. Initialize stores those data sets, fills the employee combo
 * and loads the first employee. Choosing an employee shows that employee's saved FormW2 row, or
 * boxes computed from that year's checks and tax details when no row exists. A state combo change
 * or Approve writes the boxes back, control i to column i + 4, and raises
 * FormsDataSetNeedToBeUpdated so the owner can persist them. The guard
 * m_bFormW2SelectedIndexChangedLock makes both combo handlers return while code loads the
 * controls, so a load never turns into a save. Printing edits options kept in the master data set,
 * then places fields in millimetres from a point table shifted by the form origin, the user's
 * offsets and the printer's hard margin.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class Forms_W2_Form : System.Windows.Forms.Form
	{
		#region Nested types
		/// <summary>
		/// Employer identity and address as plain strings; in a default instance every field is
		/// null.
		/// </summary>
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

		/// <summary>
		/// One employee's social security number, name, address and e-mail as plain strings; in a
		/// default instance every field is null.
		/// </summary>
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
			/// <summary>
			/// By default the current employee is printed on pre-formatted paper; offsets are kept
			/// as text plus a direction, so "Left" with "0.00" and "Up" with "0.00" mean no shift
			/// until the user changes them.
			/// </summary>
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
			/// <summary>
			/// Company tax category id; FillCalculatedFields matches it against
			/// CompanyTaxCategories to find the locality name for box 20.
			/// </summary>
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

		/// <summary>
		/// Print options are compared to these texts by exact string, in the W2PrintOptions
		/// defaults and in button_Print_Click, so changing a text leaves paper types already saved
		/// in FormsPrintingOptions unmatched.
		/// </summary>
		internal const string strPrintTargetCurrentEmployee = "Current Employee";
		internal const string strPrintTargetAllEmployees = "All Employees";
		internal const string strTypeOfPaperBlank = "Blank";
		internal const string strTypeOfPaperPreformatted = "Pre-formatted";
		internal const string strTypeOfPaperCompleteLaserSubstitute = "Laser Substitute";

		/// <summary>
		/// Caption lines naming each copy of a blank W-2; the longer captions are split over a
		/// Line1 and a Line2 constant.
		/// </summary>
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

		/// <summary>
		/// Company tax category ids, as strings, whose per-employee totals fill boxes 2, 4, 6 and
		/// 17 in FillCalculatedFields; other categories reach boxes 12 and 14 only through a W-2
		/// code or a box 14 text.
		/// </summary>
		private const string strFederalIncomeTaxID = "1";
		private const string strSocialSecurityEmployeeID = "2";
		private const string strMedicareEmployeeID = "4";
		private const string strStateIncomeTaxID = "7";

		/// <summary>
		/// Columns of the company file's FormW2 table; from index 4 on, one a box, in the order of
		/// W2TableControls.
		/// </summary>
		internal static readonly string[] arrW2TableColumns = { "ID", "EmployeeId", "FormYear", "IsApproved",
			"Wages", "FederalIncomeTaxWithheld", "SocialSecurityWages", "SocialSecurityTaxWithheld", "MedicareWages",
			"MedicareTaxWithheld", "SocialSecurityTips", "AllocatedTips", "AdvancedEICPayment", "DependentCareBenefits",
			"NonqualifiedPlans", "CodeA", "AmountA", "CodeB", "AmountB", "CodeC", "AmountC", "CodeD", "AmountD",
			"StatutoryEmployee", "RetirementPlan", "ThirdPartySickPay", "Other1", "Other1_Value", "Other2", "Other2_Value",
			"Other3", "Other3_Value", "State1", "StateID1", "StateWages1", "StateIncomeTax1", "LocalWages1",
			"LocalIncomeTax1", "LocalityName1", "State2", "StateID2", "StateWages2", "StateIncomeTax2", "LocalWages2",
			"LocalIncomeTax2", "LocalityName2" };
		#endregion

		#region Member Variables
		/// <summary>
		/// Shared data sets handed in by Initialize; this form changes them in place and raises
		/// events so the owner can persist them.
		/// </summary>
		private MainForm m_frmMain = null;
		private DataSetMainForm1 m_dsCommon = null;
		private DataSet1 m_dsCompany = null;
		private DataSet2 m_dsEmployees = null;
		private DataSet3 m_dsChecks = null;
		private DataSet_Forms m_dsForms = null;
		private DataSet_Master m_dsMaster = null;

		/// <summary>
		/// Employee whose boxes are shown; empty until one is chosen, and WriteW2FormTableFields
		/// saves nothing while it is empty.
		/// </summary>
		private string m_strCurrentEmployeeId = "";
		/// <summary>
		/// Tax year: W-2 rows are matched on FormYear and checks on the year of their pay date
		/// against this value.
		/// </summary>
		private int m_nCurrentYear = 2012;
		/// <summary>
		/// button_Print_Click sets this to false; while it is true and a wizard is set,
		/// ReadControlVal reads the wizard's controls instead of this form's.
		/// </summary>
		private bool m_bPrintThroughWizard = false;
		private Forms_W2_W3_Wizard m_forms_W2_W3_Wizard = null;
		/// <summary>
		/// True when the employee combo is empty after Initialize; the approve, preview and print
		/// buttons then return at once.
		/// </summary>
		private bool m_bNoEmployees = false;
		/// <summary>
		/// Re-entrancy guard: while it is true, both combo change handlers return at once, so
		/// filling or loading controls from code never writes half-loaded boxes back into FormW2.
		/// </summary>
		private bool m_bFormW2SelectedIndexChangedLock = false;
		private string m_strW2TableFieldHolder = "";

		/// <summary>
		/// Shared with the print options dialog, which edits it in place; it is read from row 0 of
		/// FormsPrintingOptions before that dialog and written back after it.
		/// </summary>
		internal W2PrintOptions m_w2PrintOptions = new W2PrintOptions();

		private int m_nTotalEmployeesNumber = 0;
		private int m_nTotalPagesNumber = 0;
		private int m_nCurrentPageNumber = 0;
		private int m_nNumberOfEmployeesInForm = 0;
		private int m_nCurrentPrintedEmployeeIndexInEmployeesCombo = 0;

		/// <summary>
		/// Printer hard margins in mm, set by ReadPrinterProperties and used to pull drawing back
		/// by the unprintable border.
		/// </summary>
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

		/// <summary>
		/// Raised by the selection link with the FederalYearly category; with no handler the click
		/// does nothing.
		/// </summary>
		public event FormsForm.FormsSelectionPageRequestedEventHandler gg;
		/// <summary>
		/// Raised with null event args after this form changes a FormW2 row.
		/// </summary>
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

		/// <summary>
		/// Must run before any handler, since it stores the data sets the rest of the class reads.
		/// The combos are refilled with the guard set, so their change events save nothing. Then
		/// the first employee is selected and the handler is called directly, which loads that
		/// employee's boxes even if no change event reaches it.
		/// </summary>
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
			// Deleted rows stay in Rows until changes are accepted, so they are skipped. Items
			// follow the table's row order and read "Last, First"; for example, LastName Smith and
			// FirstName Ann give "Smith, Ann".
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

		/// <summary>
		/// Ignored while the guard is set or nothing is selected. The guard is held while reading,
		/// so a state combo set during the load makes flatComboBox_State_SelectedIndexChanged
		/// return instead of saving; finally clears the guard even if reading throws.
		/// </summary>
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

		/// <summary>
		/// A user change to either state combo saves all boxes at once; changes made by code under
		/// the guard are ignored.
		/// </summary>
		private void flatComboBox_State_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_bFormW2SelectedIndexChangedLock) return;
			WriteW2FormTableFields();
		}

		#region W-2 table
		/// <summary>
		/// Column types by position: indices 0-2 (ID, EmployeeId, FormYear) are Integer, 3
		/// (IsApproved) is Boolean, and all 42 box columns are VarWChar, so amounts and check marks
		/// are stored as text.
		/// </summary>
		internal static OleDbType[] W2TableColumnTypes()
		{
			OleDbType[] arrTypes = new OleDbType[arrW2TableColumns.Length];
			for (int i = 0; i < arrTypes.Length; i++)
			{
				arrTypes[i] = (i < 3) ? OleDbType.Integer : ((3 == i) ? OleDbType.Boolean : OleDbType.VarWChar);
			}
			return arrTypes;
		}

		/// <summary>
		/// The order must match arrW2TableColumns from index 4: control i maps to column i + 4. For
		/// example, control 0 numericTextBox_Wages maps to column 4 Wages, and control 41
		/// textBox_LocalityName2 maps to column 45 LocalityName2. Both lists have 42 entries, so
		/// adding a control to only one list shifts every later mapping.
		/// </summary>
		private Control[] W2TableControls()
		{
			return new Control[] { numericTextBox_Wages, numericTextBox_FederalIncomeTaxWithheld, numericTextBox_SocialSecurityWages,
				numericTextBox_SocialSecurityTaxWithheld, numericTextBox_MedicareWages, numericTextBox_MedicareTaxWithheld,
				numericTextBox_SocialSecurityTips, numericTextBox_AllocatedTips, numericTextBox_AdvancedEICPayment,
				numericTextBox_DependentCareBenefits, numericTextBox_NonqualifiedPlans, textBox_CodeA, numericTextBox_AmountA,
				textBox_CodeB, numericTextBox_AmountB, textBox_CodeC, numericTextBox_AmountC, textBox_CodeD, numericTextBox_AmountD,
				checkBox_StatutoryEmployee, checkBox_RetirementPlan, checkBox_ThirdPartySickPay, textBox_Other1, numericTextBox_Other1,
				textBox_Other2, numericTextBox_Other2, textBox_Other3, numericTextBox_Other3, flatComboBox_State1, textBox_StateID1,
				numericTextBox_StateWages1, numericTextBox_StateIncomeTax1, numericTextBox_LocalWages1, numericTextBox_LocalIncomeTax1,
				textBox_LocalityName1, flatComboBox_State2, textBox_StateID2, numericTextBox_StateWages2, numericTextBox_StateIncomeTax2,
				numericTextBox_LocalWages2, numericTextBox_LocalIncomeTax2, textBox_LocalityName2 };
		}

		/// <summary>
		/// Compares text, so the Integer EmployeeId 15 matches the id string "15". Returns the
		/// first live row for that employee and m_nCurrentYear, or null when no such row exists
		/// yet.
		/// </summary>
		private DataRow FindW2TableRow(string strEmployeeId)
		{
			DataTable table = m_dsForms.FormW2;
			foreach (DataRow dr in table.Rows)
			{
				if (DataRowState.Deleted != dr.RowState && dr["EmployeeId"].ToString() == strEmployeeId
					&& dr["FormYear"].ToString() == m_nCurrentYear.ToString())
				{
					return dr;
				}
			}
			return null;
		}

		/// <summary>
		/// Shows the current employee's W-2 of m_nCurrentYear: the saved values, or those computed
		/// from the year's checks, and the approval state.
		/// </summary>
		private void ReadW2FormTableFields()
		{
			DataRow dr = FindW2TableRow(m_strCurrentEmployeeId);
			Control[] arrControls = W2TableControls();
			if (null == dr)
			{
				FillCalculatedFields();
			}
			else
			{
				for (int i = 0; i < arrControls.Length; i++)
				{
					string strValue = dr[arrW2TableColumns[i + 4]].ToString();
					// Check boxes are stored as "X" or empty and state combos as their
					// abbreviation; any text other than "X" leaves the box unchecked.
					if (arrControls[i] is CheckBox)
						((CheckBox)arrControls[i]).Checked = ("X" == strValue);
					else if (arrControls[i] is TD.SandBar.FlatComboBox)
						SetSelectedStateIndex((TD.SandBar.FlatComboBox)arrControls[i], strValue);
					else
						arrControls[i].Text = strValue;
				}
			}
			// true.Equals is false for DBNull and for a missing row, so both show as not approved.
			label_ApprovalStatus.Text = (null != dr && true.Equals(dr["IsApproved"])) ? "Approved" : "Not approved";
		}

		/// <summary>
		/// Saves the boxes to the current employee's W-2 row of m_nCurrentYear and raises
		/// FormsDataSetNeedToBeUpdated.
		/// </summary>
		private void WriteW2FormTableFields()
		{
			// With no employee selected there is no row to save into.
			if (m_bNoEmployees || "" == m_strCurrentEmployeeId)
			{
				return;
			}
			DataTable table = m_dsForms.FormW2;
			DataRow dr = FindW2TableRow(m_strCurrentEmployeeId);
			if (null == dr)
			{
				// The new id is one above the highest live ID and at least 1: ids 1, 2 and 5 give
				// 6, and an empty table gives 1.
				int nNewId = 1;
				foreach (DataRow drOther in table.Rows)
				{
					if (DataRowState.Deleted != drOther.RowState)
						nNewId = Math.Max(nNewId, Convert.ToInt32(drOther["ID"]) + 1);
				}
				dr = table.NewRow();
				dr["ID"] = nNewId;
				// EmployeeId is an Integer column, so the combo's text id is converted;
				// Convert.ToInt32 throws FormatException for a non-numeric id.
				dr["EmployeeId"] = Convert.ToInt32(m_strCurrentEmployeeId);
				dr["FormYear"] = m_nCurrentYear;
				dr["IsApproved"] = false;
				table.Rows.Add(dr);
			}
			Control[] arrControls = W2TableControls();
			// Values are encoded the way ReadW2FormTableFields decodes them; numeric boxes go
			// through UniformDoubleFormat so that all stored amounts share one format.
			for (int i = 0; i < arrControls.Length; i++)
			{
				string strValue;
				if (arrControls[i] is CheckBox)
					strValue = ((CheckBox)arrControls[i]).Checked ? "X" : "";
				else if (arrControls[i] is TD.SandBar.FlatComboBox)
					strValue = GetSelectedStateAbbrev((TD.SandBar.FlatComboBox)arrControls[i]);
				else if (arrControls[i] is AMS.TextBox.NumericTextBox)
					strValue = MyUtilities.UniformDoubleFormat(arrControls[i].Text);
				else
					strValue = arrControls[i].Text;
				dr[arrW2TableColumns[i + 4]] = strValue;
			}
			// Raised after every save, including each state combo change, with null event args.
			if (FormsDataSetNeedToBeUpdated != null)
			{
				FormsDataSetNeedToBeUpdated(this, null);
			}
		}

		/// <summary>
		/// Boxes of the current employee from the checks paid in m_nCurrentYear: 1-7 and 9 from the
		/// checks' taxable incomes and the federal taxes, 12 and 14 from the tax categories that carry
		/// a W-2 code or a box 14 abbreviation, 15-17 from the state income tax, 18-20 from the
		/// local income taxes (company setup, box 19).
		/// </summary>
		private void FillCalculatedFields()
		{
			// Every box is reset first so nothing from the previously shown employee survives.
			// Boxes the loops below never set (allocated tips, dependent care, nonqualified plans
			// and the box 13 checks) keep these defaults. Each state combo is set to index 0,
			// which needs at least one item in it.
			foreach (Control ctrl in W2TableControls())
			{
				if (ctrl is CheckBox)
					((CheckBox)ctrl).Checked = false;
				else if (ctrl is TD.SandBar.FlatComboBox)
					((TD.SandBar.FlatComboBox)ctrl).SelectedIndex = 0;
				else
					ctrl.Text = (ctrl is AMS.TextBox.NumericTextBox) ? "0.00" : "";
			}

			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			Hashtable checkIds = new Hashtable();
			double dWages = 0, dSSWages = 0, dSSTips = 0, dMedicareWages = 0, dStateWages = 0, dAdvanceEIC = 0;
			// Keeps only live checks of this employee whose pay date falls in m_nCurrentYear and
			// sums their taxable incomes. checkIds records those checks so that tax details can be
			// matched to them.
			foreach (DataRow dr in checksTable.Rows)
			{
				if (DataRowState.Deleted == dr.RowState || dr[checksTable.EmployeeIdColumn].ToString() != m_strCurrentEmployeeId
					|| MyUtilities.MyConvertToDateTime(dr[checksTable.PayDateColumn].ToString()).Year != m_nCurrentYear)
				{
					continue;
				}
				checkIds[dr[checksTable.CheckIdColumn].ToString()] = true;
				dWages += MyUtilities.MyConvertStringToDouble(dr[checksTable.FederalIncomeTaxTaxableIncomesColumn].ToString());
				dSSWages += MyUtilities.MyConvertStringToDouble(dr[checksTable.SocialSecurityTaxTaxableIncomesColumn].ToString());
				dSSTips += MyUtilities.MyConvertStringToDouble(dr[checksTable.SocialSecurityTipsColumn].ToString());
				dMedicareWages += MyUtilities.MyConvertStringToDouble(dr[checksTable.MedicareTaxTaxableIncomesColumn].ToString());
				dStateWages += MyUtilities.MyConvertStringToDouble(dr[checksTable.StateIncomeTaxTaxableIncomesColumn].ToString());
				dAdvanceEIC += MyUtilities.MyConvertStringToDouble(dr[checksTable.AdvanceEICPaymentColumn].ToString());
			}

			DataSet3.CheckTaxDetailsDataTable taxTable = m_dsChecks.CheckTaxDetails;
			ArrayList arrCheckTaxRecords = new ArrayList();
			Hashtable taxTotals = new Hashtable();
			// Totals each tax id over the details of the kept checks. For example, two social
			// security details of 62.00 and 55.80 give 117.80 for tax "2", which goes to box 4.
			// The kept detail rows are passed on to FillLocalTaxesArray.
			foreach (DataRow dr in taxTable.Rows)
			{
				if (DataRowState.Deleted == dr.RowState || !checkIds.ContainsKey(dr[taxTable.CheckIdColumn].ToString()))
				{
					continue;
				}
				arrCheckTaxRecords.Add(dr);
				string strTaxId = dr[taxTable.TaxIdColumn].ToString();
				double dAmount = MyUtilities.MyConvertStringToDouble(dr[taxTable.TaxAmountColumn].ToString());
				taxTotals[strTaxId] = (taxTotals.ContainsKey(strTaxId) ? (double)taxTotals[strTaxId] : 0.0) + dAmount;
			}

			numericTextBox_Wages.Text = MyUtilities.MyConvertDoubleToString(dWages);
			numericTextBox_FederalIncomeTaxWithheld.Text = TaxTotalText(taxTotals, strFederalIncomeTaxID);
			numericTextBox_SocialSecurityWages.Text = MyUtilities.MyConvertDoubleToString(dSSWages);
			numericTextBox_SocialSecurityTaxWithheld.Text = TaxTotalText(taxTotals, strSocialSecurityEmployeeID);
			numericTextBox_MedicareWages.Text = MyUtilities.MyConvertDoubleToString(dMedicareWages);
			numericTextBox_MedicareTaxWithheld.Text = TaxTotalText(taxTotals, strMedicareEmployeeID);
			numericTextBox_SocialSecurityTips.Text = MyUtilities.MyConvertDoubleToString(dSSTips);
			numericTextBox_AdvancedEICPayment.Text = MyUtilities.MyConvertDoubleToString(dAdvanceEIC);

			TextBox[] arrCodes = { textBox_CodeA, textBox_CodeB, textBox_CodeC, textBox_CodeD };
			Control[] arrAmounts = { numericTextBox_AmountA, numericTextBox_AmountB, numericTextBox_AmountC, numericTextBox_AmountD };
			TextBox[] arrOthers = { textBox_Other1, textBox_Other2, textBox_Other3 };
			Control[] arrOtherAmounts = { numericTextBox_Other1, numericTextBox_Other2, numericTextBox_Other3 };
			int nCode = 0, nOther = 0;
			DataSet1.CompanyTaxCategoriesDataTable catTable = m_dsCompany.CompanyTaxCategories;
			// Categories are taken in table order. A category with a nonzero total fills the next
			// free box 12 slot (A-D) if it has a W-2 code, and the next box 14 slot (1-3) if it
			// has ExtraText3, so one category can fill both. A fifth code or a fourth text is
			// dropped. A deleted category gets the empty id and is skipped unless some tax detail
			// also has an empty tax id.
			foreach (DataRow dr in catTable.Rows)
			{
				string strTaxId = (DataRowState.Deleted == dr.RowState) ? "" : dr[catTable.IDColumn].ToString();
				if (!taxTotals.ContainsKey(strTaxId) || 0.0 == (double)taxTotals[strTaxId])
				{
					continue;
				}
				string strCode = dr[catTable.W2CodeColumn].ToString().Trim();
				if ("" != strCode && nCode < arrCodes.Length)
				{
					arrCodes[nCode].Text = strCode;
					arrAmounts[nCode++].Text = TaxTotalText(taxTotals, strTaxId);
				}
				string strBox14 = dr[catTable.ExtraText3Column].ToString().Trim();
				if ("" != strBox14 && nOther < arrOthers.Length)
				{
					arrOthers[nOther].Text = strBox14;
					arrOtherAmounts[nOther++].Text = TaxTotalText(taxTotals, strTaxId);
				}
			}

			// Boxes 15-17 are filled only when state wages or state tax is nonzero; the state ID
			// comes from row 0 of CompanyTaxInformation, which must exist.
			double dStateTax = taxTotals.ContainsKey(strStateIncomeTaxID) ? (double)taxTotals[strStateIncomeTaxID] : 0.0;
			if (0.0 != dStateWages || 0.0 != dStateTax)
			{
				SetSelectedStateIndex(flatComboBox_State1, GetEmployeeState());
				textBox_StateID1.Text = m_dsCompany.CompanyTaxInformation.Rows[0][m_dsCompany.CompanyTaxInformation.StateIdNumberColumn].ToString();
				numericTextBox_StateWages1.Text = MyUtilities.MyConvertDoubleToString(dStateWages);
				numericTextBox_StateIncomeTax1.Text = MyUtilities.MyConvertDoubleToString(dStateTax);
			}

			ArrayList arrLocalTaxes = new ArrayList();
			FillLocalTaxesArray(m_strCurrentEmployeeId, arrCheckTaxRecords, ref arrLocalTaxes);
			Control[,] arrLocal = { { numericTextBox_LocalWages1, numericTextBox_LocalIncomeTax1, textBox_LocalityName1 },
				{ numericTextBox_LocalWages2, numericTextBox_LocalIncomeTax2, textBox_LocalityName2 } };
			// At most two localities fill boxes 18-20, and the loop stops at the first index for
			// which FillLocalTaxesArray found no tax. The locality name is the Abbreviation of the
			// live category with a matching id; if several rows match, the last one wins.
			for (int i = 0; i < 2; i++)
			{
				bool bIsFound;
				double dLocalWages = GetThisLocalTaxTotalTaxableIncomes(arrLocalTaxes, i, out bIsFound);
				if (!bIsFound)
				{
					break;
				}
				arrLocal[i, 0].Text = MyUtilities.MyConvertDoubleToString(dLocalWages);
				arrLocal[i, 1].Text = MyUtilities.MyConvertDoubleToString(GetThisLocalTaxTotalAmount(arrLocalTaxes, i, out bIsFound));
				foreach (DataRow dr in catTable.Rows)
				{
					if (DataRowState.Deleted != dr.RowState && dr[catTable.IDColumn].ToString() == ((LocalTaxInfo)arrLocalTaxes[i]).strTaxId)
						arrLocal[i, 2].Text = dr[catTable.AbbreviationColumn].ToString();
				}
			}
		}

		/// <summary>
		/// A tax id with no details gives 0.
		/// </summary>
		private static string TaxTotalText(Hashtable taxTotals, string strTaxId)
		{
			return MyUtilities.MyConvertDoubleToString(taxTotals.ContainsKey(strTaxId) ? (double)taxTotals[strTaxId] : 0.0);
		}

		/// <summary>
		/// The state the employee's income tax is withheld for, else the company's state.
		/// </summary>
		private string GetEmployeeState()
		{
			// The first live withholding row of the employee with a non-empty StateInfo3 wins;
			// otherwise the state comes from row 0 of CompanyGeneralInformation, which must exist.
			DataTable withholdings = m_dsEmployees.Tables["EmployeeWithholdings"];
			foreach (DataRow dr in withholdings.Rows)
			{
				if (DataRowState.Deleted != dr.RowState && dr["EmployeeId"].ToString() == m_strCurrentEmployeeId
					&& "" != dr["StateInfo3"].ToString())
				{
					return dr["StateInfo3"].ToString();
				}
			}
			return m_dsCompany.CompanyGeneralInformation.Rows[0][m_dsCompany.CompanyGeneralInformation.StateColumn].ToString();
		}

		/// <summary>
		/// Saves the boxes as they are shown and marks the current employee's W-2 of m_nCurrentYear
		/// as approved.
		/// </summary>
		private void button_Approve_Click(object sender, System.EventArgs e)
		{
			// Saving first means the approved row holds exactly the boxes on screen, computed
			// values included. The guard is held during the save. FormsDataSetNeedToBeUpdated is
			// raised once by the save and again here after IsApproved is set.
			if (m_bNoEmployees)
			{
				return;
			}
			m_bFormW2SelectedIndexChangedLock = true;
			try
			{
				FindW2TableRowOrWrite()["IsApproved"] = true;
			}
			finally
			{
				m_bFormW2SelectedIndexChangedLock = false;
			}
			if (FormsDataSetNeedToBeUpdated != null)
			{
				FormsDataSetNeedToBeUpdated(this, null);
			}
			label_ApprovalStatus.Text = "Approved";
		}

		/// <summary>
		/// The write creates the row when it is missing, so the lookup after it finds a row
		/// whenever an employee is selected.
		/// </summary>
		private DataRow FindW2TableRowOrWrite()
		{
			WriteW2FormTableFields();
			return FindW2TableRow(m_strCurrentEmployeeId);
		}

		/// <summary>
		/// True when every employee's W-2 of the current year is approved; otherwise the others are
		/// added to arrUnApprovedEmployees (as MyComboBoxItem: id and name).
		/// </summary>
		internal bool AreAllW2FormsApproved(ref ArrayList arrUnApprovedEmployees)
		{
			// An employee with no row counts as unapproved. The list is appended to, not cleared,
			// so a caller passing a non-empty list always gets false; an empty combo with an empty
			// list gives true.
			foreach (MyComboBoxItem item in flatComboBox_Employees.Items)
			{
				DataRow dr = FindW2TableRow(item.strItemId);
				if (null == dr || !true.Equals(dr["IsApproved"]))
				{
					arrUnApprovedEmployees.Add(item);
				}
			}
			return 0 == arrUnApprovedEmployees.Count;
		}

		/// <summary>
		/// Table "EmployeesInfo" (EmployeeId, EmployeeName) of the listed employees (MyComboBoxItem).
		/// </summary>
		internal static void CreateBlankW2EmployeesTable(ArrayList arrEmployees, ref DataTable tblEmployees)
		{
			// Both columns are added here, so the table passed in must not already have them; the
			// caller gives the table its name.
			tblEmployees.Columns.Add("EmployeeId", typeof(string));
			tblEmployees.Columns.Add("EmployeeName", typeof(string));
			foreach (MyComboBoxItem item in arrEmployees)
			{
				tblEmployees.Rows.Add(new object[] { item.strItemId, item.strItemText });
			}
		}

		internal static void SetBlankW2EmployeesDataGridStyle(DataGrid dataGrid, DataTable tblEmployees)
		{
			// The style applies only when MappingName equals the table's TableName, so the name
			// must be set before this call. Earlier styles are cleared, and the grid is made
			// read-only.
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
			// Controls.Find searches nested controls by Name, so the wizard's controls must carry
			// the same names as this form's. The first match is used, and with no match this
			// form's control is read. A state combo with no items falls through to its Text.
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
			// The comparison is exact, so "0", "0.0" and " 0.00" are printed as they are.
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
			// For example, employee 15 in 2012 gives "2012-15".
			return strYear + "-" + strEmployeeId;
		}

		/// <summary>
		/// True when the company tax category strTaxId is reported in W-2 box 19.
		/// </summary>
		private bool IsThisALocalIncomeTaxAccordingToCompanySetup(string strTaxId)
		{
			// The first live row with this id decides. The Boolean column reads "True" when set;
			// DBNull and an unknown id both give false.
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
			// Only labels in the Detail band are changed. Courier New at 10 pt is fixed-pitch, and
			// with CanGrow off, text cannot stretch a label past its designed height.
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
			// Long values stay on one line inside their label instead of wrapping.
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
			// Empties the text of every label in the Detail band.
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
			// With the margins warning off, the preview opens without a warning even when the
			// layout reaches into the printer's unprintable area.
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
			// Options are loaded from the master data set before the dialog so it shows the saved
			// values. On OK they are written back and MasterDataSetNeedToBeUpdated is raised
			// before the licence check, so a refused laser choice is still saved.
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

			// Printing from this page reads this form's own controls and starts at the selected
			// employee; printDocument1 prints only after the print dialog is confirmed.
			m_bPrintThroughWizard = false;
			m_nCurrentPrintedEmployeeIndexInEmployeesCombo = flatComboBox_Employees.SelectedIndex;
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
			// Row 0 must exist. Print target and blank copy type are not stored there, so they
			// keep their in-memory values.
			DataSet_Master.FormsPrintingOptionsDataTable table = m_dsMaster.FormsPrintingOptions;
			m_w2PrintOptions.strHorizontalOffsetDirection = table.Rows[0][table.FormW2HorizontalOffsetDirectionColumn].ToString();
			m_w2PrintOptions.strHorizontalOffsetValue = table.Rows[0][table.FormW2HorizontalOffsetValueColumn].ToString();
			m_w2PrintOptions.strVerticalOffsetDirection = table.Rows[0][table.FormW2VerticalOffsetDirectionColumn].ToString();
			m_w2PrintOptions.strVerticalOffsetValue = table.Rows[0][table.FormW2VerticalOffsetValueColumn].ToString();
			m_w2PrintOptions.strTypeOfPaper = table.Rows[0][table.FormW2PaperTypeColumn].ToString();
		}

		internal void UpdatePrintingOptionsTable()
		{
			// Writes the same five columns of row 0 that ReadPrintingOptionsTable reads.
			DataSet_Master.FormsPrintingOptionsDataTable table = m_dsMaster.FormsPrintingOptions;
			table.Rows[0][table.FormW2HorizontalOffsetDirectionColumn] = m_w2PrintOptions.strHorizontalOffsetDirection;
			table.Rows[0][table.FormW2HorizontalOffsetValueColumn] = m_w2PrintOptions.strHorizontalOffsetValue;
			table.Rows[0][table.FormW2VerticalOffsetDirectionColumn] = m_w2PrintOptions.strVerticalOffsetDirection;
			table.Rows[0][table.FormW2VerticalOffsetValueColumn] = m_w2PrintOptions.strVerticalOffsetValue;
			table.Rows[0][table.FormW2PaperTypeColumn] = m_w2PrintOptions.strTypeOfPaper;
		}

		/// <summary>
		/// Field points of the upper form in mm from its top left corner, by W2Indices index
		/// (x, y pairs; 6, 7 and 10 are unused; 36-47 are the ends of the two strokes of each box 13
		/// mark; 48 is the lowest box 14 row; 63-66 cross out the unused lower form).
		/// </summary>
		private static readonly float[] arrW2FieldPoints = {
			3, 44,  3, 12,  3, 21,  3, 25,  3, 29,  3, 33,  0, 0,  0, 0,  58, 3,  3, 53,
			0, 0,  45, 53,  3, 61,  3, 65,  3, 69,  0, 0,  0, 0,  106, 12,  152, 12,  106, 21,
			152, 21,  106, 30,  152, 30,  106, 39,  152, 39,  106, 48,  152, 48,  106, 57,  146, 57,  158, 57,
			146, 66,  158, 66,  146, 75,  158, 75,  146, 84,  158, 84,  109, 66,  113, 70,  113, 66,  109, 70,
			121, 66,  125, 70,  125, 66,  121, 70,  133, 66,  137, 70,  137, 66,  133, 70,  106, 89,
			3, 103,  3, 109,  12, 103,  12, 109,  48, 103,  48, 109,  76, 103,  76, 109,  104, 103,  104, 109,
			132, 103,  132, 109,  160, 103,  160, 109,  0, 137,  198, 271,  0, 271,  198, 137 };

		/// <summary>
		/// W2Indices from arrW2FieldPoints, the form's corner at (fX, fY) mm on the page.
		/// </summary>
		private void FillFieldsIndexes(float fX, float fY)
		{
			// The list is cleared first so repeated calls do not stack points. Index 0, at (3,
			// 44), with the blank origin (5, 2.5) becomes (8, 46.5).
			W2Indices.Clear();
			for (int i = 0; i < arrW2FieldPoints.Length; i += 2)
			{
				W2Indices.Add(new PointF(arrW2FieldPoints[i] + fX, arrW2FieldPoints[i + 1] + fY));
			}
		}

		/// <summary>
		/// Positions (mm) of the fields on pre-printed W-2 paper, with the user's offsets (inches;
		/// Left and Up are negative).
		/// </summary>
		private void FillPrePrintedFieldsIndexes()
		{
			// Offsets are in inches and are multiplied by 25.4 for mm: "0.25" to the right gives
			// 6.35 mm, and to the left gives -6.35 mm. The base origin (5, 5.9) is the corner
			// where PrintBlankFormBlackLaserW2 draws the form image.
			float fOffsetX = (float)(MyUtilities.MyConvertStringToDouble(m_w2PrintOptions.strHorizontalOffsetValue) * 25.4);
			float fOffsetY = (float)(MyUtilities.MyConvertStringToDouble(m_w2PrintOptions.strVerticalOffsetValue) * 25.4);
			if ("Left" == m_w2PrintOptions.strHorizontalOffsetDirection) fOffsetX = -fOffsetX;
			if ("Up" == m_w2PrintOptions.strVerticalOffsetDirection) fOffsetY = -fOffsetY;
			FillFieldsIndexes(5 + fOffsetX, 5.9F + fOffsetY);
		}

		/// <summary>
		/// Positions (mm) of the fields on the blank and laser forms (the form image drawn at
		/// (5, 5.9); PrintFormData adds 3.4 mm down).
		/// </summary>
		private void FillBlankFieldsIndexes()
		{
			FillFieldsIndexes(5, 2.5F);
		}

		/// <summary>
		/// Fixed shifts of the laser layout.
		/// </summary>
		private void AddGeneralOffsetToBlackLaserForms()
		{
			// Moves every point 0.12 in (3.048 mm) right and 0.06 in (1.524 mm) up. It must run
			// after W2Indices is filled, because FillFieldsIndexes rebuilds the list.
			for (int i = 0; i < W2Indices.Count; i++)
			{
				PointF pfTemp = (PointF)(W2Indices[i]);
				pfTemp.X += 0.12F * 25.4F;
				pfTemp.Y -= 0.06F * 25.4F;
				W2Indices[i] = pfTemp;
			}
		}

		/// <summary>
		/// Draws the Copy A image of the laser form, twice a page, less the printer's offset.
		/// </summary>
		private void PrintBlankFormBlackLaserW2(System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Clamped at 0: a 6.35 mm hard margin gives x = 5 - 6.35 = -1.35, which is drawn at 0.
			// The second image sits 139.5 mm below the first, that is the 134 mm image plus a 5.5
			// mm gap.
			RectangleF rfForm = new RectangleF(Math.Max(0F, 5 - (float)m_dPrinterLogicalOffsetXInMilliMeter),
				Math.Max(0F, 5.9F - (float)m_dPrinterLogicalOffsetYInMilliMeter), 198, 134);
			e.Graphics.DrawImage(pictureBox_FormW2_CopyA.Image, rfForm);
			rfForm.Y += 139.5F;
			e.Graphics.DrawImage(pictureBox_FormW2_CopyA.Image, rfForm);
		}

		/// <summary>
		/// The printer's unprintable margin in mm (hard margins are in hundredths of an inch).
		/// </summary>
		private void ReadPrinterProperties(System.Drawing.Printing.PrintPageEventArgs e)
		{
			// For example, a hard margin of 25 gives 6.35 mm.
			m_dPrinterLogicalOffsetXInMilliMeter = e.PageSettings.HardMarginX * 0.254;
			m_dPrinterLogicalOffsetYInMilliMeter = e.PageSettings.HardMarginY * 0.254;
		}

		private void CompensateForPrinterPhysicalOffset()
		{
			// Subtracts the hard margin from every point so that positions measured from the paper
			// corner land correctly when drawing starts at the printable corner. Run it once per
			// fill, since a second call shifts every point again.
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
			// The brush is disposed right after the rectangle is filled.
			using (SolidBrush brush = new SolidBrush(color))
			{
				g.FillRectangle(brush, rectMM);
			}
		}
		#endregion

		/// <summary>
		/// Asks the Forms pane to show the federal yearly selection page; with no subscriber
		/// nothing happens.
		/// </summary>
		private void linkLabel_NavigateToSelectionPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (gg != null)
			{
				gg(this, new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalYearly));
			}
		}
	}
}
