using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class Forms_941_Form : System.Windows.Forms.Form
	{
		#region Member Variables
		private const string strMyDefaultExceptionMessage = "Internal Error";

		/// <summary>
		/// Employer plus employee Medicare rate.
		/// </summary>
		private const double dMedicareTaxEmployerPlusEmployeeRatio = 0.029;

		private const string strFederalIncomeTaxID = "1";
		private const string strSocialSecurityEmployeeID = "2";
		private const string strSocialSecurityEmployerID = "3";
		private const string strMedicareEmployeeID = "4";
		private const string strMedicareEmployerID = "5";

		/// <summary>
		/// Page images relative to the program folder (used by ShowThisPageBitmapFromBitmapsFolder).
		/// </summary>
		private const string strForm941Page1Path = @"eForms\Form 941 Page_1 16 color.bmp";
		private const string strForm941Page2Path = @"eForms\Form 941 Page_2 16 color.bmp";
		private const string strForm941Page3Path = @"eForms\Form 941 Page_3 16 color.bmp";
		private const string strForm941Page4Path = @"eForms\Form 941 Page_ScheduleB 16 Color.bmp";

		private MainForm m_frmMain = null;
		private DataSetMainForm1 m_dsCommon = null;
		private DataSet1 m_dsCompany = null;
		private DataSet2 m_dsEmployees = null;
		private DataSet3 m_dsChecks = null;
		private DataSet_Forms m_dsForms = null;
		private DataSet_Master m_dsMaster = null;

		private int m_nCurrentYear = 2012;
		private int m_nCurrentQuarter = 1;
		private bool m_bIsPart2CheckBoxEventLocked = false;
		private bool m_bIsEditingMode = false;
		private XtraReport_Form941 m_rprtForm941 = null;

		/// <summary>
		/// Line 5e (section 3121(q) notice): date and amount, kept in the Form941 row's ExtraText1.
		/// </summary>
		private DateTime dt5e_TaxDueOnUnreportedTipsDate = new DateTime(2012, 1, 1);
		private string m_str5e_TaxDueOnUnreportedTipsValue = "0.00";

		/// <summary>
		/// Raised to open the adjustments editor (lines 7-9).
		/// </summary>
		public event FormsForm.Form941AdjustmentsSwitchViewEventHandler fw;

		/// <summary>
		/// Raised after the Form941 row of DataSet_Forms changed, so the host saves it.
		/// </summary>
		public event FormsForm.FormsDataSetNeedToBeUpdatedEventHandler fx;

		public event FormsForm.FormsSelectionPageRequestedEventHandler FormsSelectionPageRequested;
		#endregion

		public Forms_941_Form()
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
			DecideTitleGroupboxText(m_nCurrentQuarter);
			FillFields(true);
		}

		/// <summary>
		/// Computes and shows every box of the current quarter from the checks, the adjustments and
		/// the Form941 row. bReadTableFields reloads the row's user inputs.
		/// </summary>
		private void FillFields(bool bReadTableFields)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Copies the boxes into the labels of the report (pages 1-2, voucher, Schedule B).
		/// </summary>
		private void FillReportFields(XtraReport_Form941 rprtForm941)
		{
			throw new NotImplementedException();
		}

		private void DecideTitleGroupboxText(int nQuarter)
		{
			groupBox_Title.Text = "Form 941 - Quarter " + nQuarter.ToString() + ", " + m_nCurrentYear.ToString();
		}

		/// <summary>
		/// Schedule B page: its image, demo labels and every xrLabel_ScheduleB_* label.
		/// </summary>
		void ShowHidePage4(XtraReport_Form941 rprtForm941, bool bVisible)
		{
			rprtForm941.xrPictureBox_Page4.Visible = bVisible;
			rprtForm941.xrLabel_Demo_Page4_1.Visible = bVisible;
			rprtForm941.xrLabel_Demo_Page4_2.Visible = bVisible;
			foreach (FieldInfo fi in typeof(XtraReport_Form941).GetFields())
			{
				if (fi.Name.StartsWith("xrLabel_ScheduleB_"))
				{
					((XRLabel)fi.GetValue(rprtForm941)).Visible = bVisible;
				}
			}
		}

		private void printOptionsDlg_IamVisibleEvent(object sender, EventArgs e)
		{
			this.panel_Main.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Line 13 = 11 + 12a; line 14 balance due or line 15 overpayment against line 10.
		/// </summary>
		private void ReflectDepositsChange()
		{
			double dLine10 = MyConvertToDouble(numericTextBox_TotalTaxAfterAdjustments.Text);
			double dLine13 = MyConvertToDouble(numericTextBox_TotalDepositsForThisQuarter.Text) + MyConvertToDouble(numericTextBox_Cobra.Text);
			numericTextBox_Line13.Text = MyUtilities.MyConvertDoubleToString(dLine13);
			numericTextBox_BalanceDue.Text = MyUtilities.MyConvertDoubleToString((dLine10 > dLine13) ? (dLine10 - dLine13) : 0.0);
			numericTextBox_Overpayment.Text = MyUtilities.MyConvertDoubleToString((dLine13 > dLine10) ? (dLine13 - dLine10) : 0.0);
		}

		private static double MyConvertToDouble(string strValue)
		{
			try
			{
				return Convert.ToDouble(strValue);
			}
			catch
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Packs the line 5e date and amount as "MM/dd/yyyy|amount".
		/// </summary>
		private string Format_5e_TaxDueOnUnreportedTips(DateTime dtDate, string strValue)
		{
			return dtDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "|" + strValue;
		}

		private void Parse_5e_TaxDueOnUnreportedTips(string strText, out DateTime dtDate, out double dValue)
		{
			string[] arrParts = strText.Split('|');
			try
			{
				dtDate = DateTime.ParseExact(arrParts[0], "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
			}
			catch
			{
				dtDate = GetFirsDayOfQuarterDate(m_nCurrentYear, m_nCurrentQuarter);
			}
			dValue = (arrParts.Length > 1) ? MyConvertToDouble(arrParts[1]) : 0.0;
		}

		private double GetValueOf5e_TaxDueOnUnreportedTipsOnThisDate(int nYear, int nMonth, int nDay)
		{
			if (dt5e_TaxDueOnUnreportedTipsDate.Year == nYear && dt5e_TaxDueOnUnreportedTipsDate.Month == nMonth && dt5e_TaxDueOnUnreportedTipsDate.Day == nDay)
			{
				return MyConvertToDouble(m_str5e_TaxDueOnUnreportedTipsValue);
			}
			return 0.0;
		}

		private string GetEmployerState()
		{
			DataSet1.CompanyGeneralInformationDataTable genTable = m_dsCompany.CompanyGeneralInformation;
			if (genTable.Rows.Count < 1)
			{
				return "";
			}
			return genTable.Rows[0][genTable.StateColumn].ToString();
		}

		private DateTime GetFirsDayOfQuarterDate(int nYear, int nQuarter)
		{
			return new DateTime(nYear, 3 * (nQuarter - 1) + 1, 1);
		}

		#region Per-day totals (lists of MyTableRecord)
		private double GetChecksColumnTotal(ArrayList arrChecksRecords, DataColumn col)
		{
			double dTotal = 0.0;
			foreach (MyTableRecord rec in arrChecksRecords)
			{
				dTotal += MyConvertToDouble(rec.dr[col].ToString());
			}
			return dTotal;
		}

		private double GetTaxAmountTotal(ArrayList arrCheckTaxRecords, string strTaxId1, string strTaxId2)
		{
			DataColumn colTaxId = m_dsChecks.CheckTaxDetails.TaxIdColumn;
			DataColumn colTaxAmount = m_dsChecks.CheckTaxDetails.TaxAmountColumn;
			double dTotal = 0.0;
			foreach (MyTableRecord rec in arrCheckTaxRecords)
			{
				string strTaxId = rec.dr[colTaxId].ToString();
				if (strTaxId == strTaxId1 || strTaxId == strTaxId2)
				{
					dTotal += MyConvertToDouble(rec.dr[colTaxAmount].ToString());
				}
			}
			return dTotal;
		}

		private double GetFederalIncomeTaxTaxableIncomesTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.FederalIncomeTaxTaxableIncomesColumn);
		}

		private double GetSocialSecurityTaxableIncomesTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.SocialSecurityTaxTaxableIncomesColumn);
		}

		private double GetSocialSecurityTipsTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.SocialSecurityTipsColumn);
		}

		private double GetMedicareTaxableIncomesTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.MedicareTaxTaxableIncomesColumn);
		}

		private double GetAdvanceEICPaymentsTotal(ArrayList arrChecksRecords)
		{
			return GetChecksColumnTotal(arrChecksRecords, m_dsChecks.Checks.AdvanceEICPaymentColumn);
		}

		private double GetFederalIncomeTaxWithheldTotal(ArrayList arrCheckTaxRecords)
		{
			return GetTaxAmountTotal(arrCheckTaxRecords, strFederalIncomeTaxID, strFederalIncomeTaxID);
		}

		/// <summary>
		/// Employee plus employer social security tax.
		/// </summary>
		private double GetSocialSecurityTaxWithheldTotal(ArrayList arrCheckTaxRecords)
		{
			return GetTaxAmountTotal(arrCheckTaxRecords, strSocialSecurityEmployeeID, strSocialSecurityEmployerID);
		}

		/// <summary>
		/// As GetSocialSecurityTaxWithheldTotal, less the employer share paid for HIRE-qualified
		/// employees (the check's employee is found through the Checks table).
		/// </summary>
		private double GetSocialSecurityTaxWithheldTotal_ExemptHIRE(ArrayList arrCheckTaxRecords, ArrayList arrQualifiedEmployees)
		{
			double dTotal = GetSocialSecurityTaxWithheldTotal(arrCheckTaxRecords);
			if (arrQualifiedEmployees == null || arrQualifiedEmployees.Count == 0)
			{
				return dTotal;
			}
			DataSet3.CheckTaxDetailsDataTable taxTable = m_dsChecks.CheckTaxDetails;
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			foreach (MyTableRecord rec in arrCheckTaxRecords)
			{
				if (rec.dr[taxTable.TaxIdColumn].ToString() != strSocialSecurityEmployerID)
				{
					continue;
				}
				string strCheckId = rec.dr[taxTable.CheckIdColumn].ToString();
				foreach (DataRow drCheck in checksTable.Rows)
				{
					if (DataRowState.Deleted == drCheck.RowState || drCheck[checksTable.CheckIdColumn].ToString() != strCheckId)
					{
						continue;
					}
					if (arrQualifiedEmployees.Contains(drCheck[checksTable.EmployeeIdColumn].ToString()))
					{
						dTotal -= MyConvertToDouble(rec.dr[taxTable.TaxAmountColumn].ToString());
					}
					break;
				}
			}
			return dTotal;
		}

		/// <summary>
		/// Employee plus employer Medicare tax.
		/// </summary>
		private double GetMedicareTaxWithheldTotal(ArrayList arrCheckTaxRecords)
		{
			return GetTaxAmountTotal(arrCheckTaxRecords, strMedicareEmployeeID, strMedicareEmployerID);
		}
		#endregion

		/// <summary>
		/// HIRE Act flag of the employee, kept as "1" in EmployeeBasicInformation.ExtraNumber1.
		/// </summary>
		internal static bool IsEmployeeHireQualified(string strEmployeeID, DataSet2 dsEmployees)
		{
			DataSet2.EmployeeBasicInformationDataTable table = dsEmployees.EmployeeBasicInformation;
			foreach (DataRow dr in table.Rows)
			{
				if (DataRowState.Deleted == dr.RowState)
				{
					continue;
				}
				if (dr[table.EmployeeIdColumn].ToString() == strEmployeeID)
				{
					return "1" == dr[table.ExtraNumber1Column].ToString();
				}
			}
			return false;
		}

		private void button_OverrideCalculations_Click(object sender, System.EventArgs e)
		{
			m_bIsEditingMode = !m_bIsEditingMode;
			label_EditingModeCurrentlyEnabled.Visible = m_bIsEditingMode;
			HandleEditingModeChange(!m_bIsEditingMode);
		}

		/// <summary>
		/// Apply to next return and send refund exclude each other; the choice is kept in the Form941
		/// row.
		/// </summary>
		private void checkBox_ApplyToNextReturn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((CheckBox)sender).Checked)
			{
				if (sender == checkBox_ApplyToNextReturn)
				{
					checkBox_SendRefund.Checked = false;
				}
				else
				{
					checkBox_ApplyToNextReturn.Checked = false;
				}
			}
			if (!m_bIsEditingMode && m_dsForms != null)
			{
				WriteForm941TableFields();
			}
		}

		private void linkLabel_NavigateToSelectionPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (FormsSelectionPageRequested != null)
			{
				FormsSelectionPageRequested(this, new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalQuarterly));
			}
		}
	}
}
