using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PayrollMate
{
	public partial class Forms_944_Form : Form
	{
		#region Member Variables
		/// <summary>
		/// Blank amount as shown in the boxes; read by the designer through this, so not a const.
		/// </summary>
		private string strZero = "0.00";

		private const string strForm944NotApplicableMessage =
			"Form 944 is filed only by employers that the IRS notified to file annually.\n\n" +
			"To use it, set the federal filing type of the company to \"Annual (Form 944)\" in Company Setup.";

		/// <summary>
		/// These references are null until Initialize stores them, so FillFields and
		/// FillEmployerInfo would throw a NullReferenceException if they ran first.
		/// </summary>
		private MainForm m_frmMain = null;
		private DataSetMainForm1 m_dsCommon = null;
		private DataSet1 m_dsCompany = null;
		private DataSet2 m_dsEmployees = null;
		private DataSet3 m_dsChecks = null;
		private DataSet_Forms m_dsForms = null;
		private DataSet_Master m_dsMaster = null;

		/// <summary>
		/// FillFields counts only checks whose pay date falls in this year, and passes the year on
		/// to HIRE_HANDLER.
		/// </summary>
		private int m_nCurrentYear = 2012;

		/// <summary>
		/// 2012 rates of Form 944 lines 4a-4c (employee plus employer), and the employer's social
		/// security share that the HIRE exemption takes off.
		/// </summary>
		private const double dSocialSecurityTaxEmployerPlusEmployeeRatio = 0.104;
		private const double dSocialSecurityTaxEmployerRatio = 0.062;
		private const double dMedicareTaxEmployerPlusEmployeeRatio = 0.029;
		private const string strFederalIncomeTaxID = "1";
		private static readonly string[] arrSSAndMedicareTaxIDs = { "2", "3", "4", "5" };

		/// <summary>
		/// Fields of the blank 944 PDF, filled by FillPdfFormFieldsArray and CollectPdfFormFieldsData.
		/// </summary>
		private MyPdfFieldsArray m_MyPdfFieldsArray = new MyPdfFieldsArray();

		/// <summary>
		/// Raised to go back to the federal yearly selection page.
		/// </summary>
		public event FormsForm.FormsSelectionPageRequestedEventHandler m_frmMain_Sink;
		#endregion

		#region PDF field names
		/// <summary>
		/// Names of the fields of the blank Form 944 PDF (MainForm.strPdfForm_944).
		/// </summary>
		private const string strPdf_ActName_EIN_1 = "EIN_1";
		private const string strPdf_ActName_EIN_2 = "EIN_2";
		private const string strPdf_ActName_EIN_3 = "EIN_3";
		private const string strPdf_ActName_EIN_4 = "EIN_4";
		private const string strPdf_ActName_EIN_5 = "EIN_5";
		private const string strPdf_ActName_EIN_6 = "EIN_6";
		private const string strPdf_ActName_EIN_7 = "EIN_7";
		private const string strPdf_ActName_EIN_8 = "EIN_8";
		private const string strPdf_ActName_EIN_9 = "EIN_9";
		private const string strPdf_ActName_EIN2ndPage = "EIN2ndPage";
		private const string strPdf_ActName_VoucherEIN = "VoucherEIN";
		private const string strPdf_ActName_EmployerName = "EmployerName";
		private const string strpdf_ActName_EmployerName2ndPage = "EmployerName2ndPage";
		private const string strPdf_ActName_VoucherBusinessName = "VoucherBusinessName";
		private const string strPdf_ActName_EmployerTradeName = "EmployerTradeName";
		private const string strPdf_ActName_EmployerAddress = "EmployerAddress";
		private const string strPdf_ActName_VoucherAddress = "VoucherAddress";
		private const string strPdf_ActName_EmployerCity = "EmployerCity";
		private const string strPdf_ActName_EmployerState = "EmployerState";
		private const string strPdf_ActName_EmployerZipCode = "EmployerZipCode";
		private const string strPdf_ActName_VoucherCityStateZiP = "VoucherCityStateZiP";
		private const string strPdf_ActName_Wages_Whole = "Wages_Whole";
		private const string strPdf_ActName_Wages_Frac = "Wages_Frac";
		private const string strPdf_ActName_TotIncomeTax_Whole = "TotIncomeTax_Whole";
		private const string strPdf_ActName_TotIncomeTax_Frac = "TotIncomeTax_Frac";
		private const string strPdf_ActName_NoWagesSubjToSSorMed_Check = "NoWagesSubjToSSorMed_Check";
		private const string strPdf_ActName_TaxableSS_Whole = "TaxableSS_Whole";
		private const string strPdf_ActName_TaxableSS_Frac = "TaxableSS_Frac";
		private const string strPdf_ActName_SSTax_Whole = "SSTax_Whole";
		private const string strPdf_ActName_SSTax_Frac = "SSTax_Frac";
		private const string strPdf_ActName_TaxableSSTips_Whole = "TaxableSSTips_Whole";
		private const string strPdf_ActName_TaxableSSTips_Frac = "TaxableSSTips_Frac";
		private const string strPdf_ActName_SSTipsTax_Whole = "SSTipsTax_Whole";
		private const string strPdf_ActName_SSTipsTax_Frac = "SSTipsTax_Frac";
		private const string strPdf_ActName_TaxableMed_Whole = "TaxableMed_Whole";
		private const string strPdf_ActName_TaxableMed_Frac = "TaxableMed_Frac";
		private const string strPdf_ActName_MedTax_Whole = "MedTax_Whole";
		private const string strPdf_ActName_MedTax_Frac = "MedTax_Frac";
		private const string strPdf_ActName_TotSSandMedTax_Whole = "TotSSandMedTax_Whole";
		private const string strPdf_ActName_TotSSandMedTax_Frac = "TotSSandMedTax_Frac";
		private const string strPdf_ActName_TotTaxB4Adj_Whole = "TotTaxB4Adj_Whole";
		private const string strPdf_ActName_TotTaxB4Adj_Frac = "TotTaxB4Adj_Frac";
		private const string strPdf_ActName_CurYearAdj_Whole = "CurYearAdj_Whole";
		private const string strPdf_ActName_CurYearAdj_Frac = "CurYearAdj_Frac";
		private const string strPdf_ActName_TotTaxAfterAdj_Whole = "TotTaxAfterAdj_Whole";
		private const string strPdf_ActName_TotTaxAfterAdj_Frac = "TotTaxAfterAdj_Frac";
		private const string strPdf_ActName_TotDeposits_Whole = "TotDeposits_Whole";
		private const string strPdf_ActName_TotDeposits_Frac = "TotDeposits_Frac";
		private const string strPdf_ActName_CobraPayments_Whole = "CobraPayments_Whole";
		private const string strPdf_ActName_CobraPayments_Frac = "CobraPayments_Frac";
		private const string strPdf_ActName_CobraRecipientsNumber = "CobraRecipientsNumber";
		private const string strPdf_ActName_Line12_Total10and11a_Whole = "Line12_Total10and11a_Whole";
		private const string strPdf_ActName_Line12_Total10and11a_Frac = "Line12_Total10and11a_Frac";
		private const string strPdf_ActName_BalanceDue_Whole = "BalanceDue_Whole";
		private const string strPdf_ActName_BalanceDue_Frac = "BalanceDue_Frac";
		private const string strPdf_ActName_Overpayment_Whole = "Overpayment_Whole";
		private const string strPdf_ActName_Overpayment_Frac = "Overpayment_Frac";
		private const string strPdf_ActName_ApplyToNextReturn_Check = "ApplyToNextReturn_Check";
		private const string strPdf_ActName_SendRefund_Check = "SendRefund_Check";
		private const string strPdf_ActName_Line9IsLessThan2500_Check = "Line9IsLessThan2500_Check";
		private const string strPdf_ActName_Line9Is2500OrMore_Check = "Line9Is2500OrMore_Check";
		private const string strPdf_ActName_TaxLiabilityJan_Whole = "TaxLiabilityJan_Whole";
		private const string strPdf_ActName_TaxLiabilityJan_Frac = "TaxLiabilityJan_Frac";
		private const string strPdf_ActName_TaxLiabilityFeb_Whole = "TaxLiabilityFeb_Whole";
		private const string strPdf_ActName_TaxLiabilityFeb_Frac = "TaxLiabilityFeb_Frac";
		private const string strPdf_ActName_TaxLiabilityMar_Whole = "TaxLiabilityMar_Whole";
		private const string strPdf_ActName_TaxLiabilityMar_Frac = "TaxLiabilityMar_Frac";
		private const string strPdf_ActName_TaxLiabilityApr_Whole = "TaxLiabilityApr_Whole";
		private const string strPdf_ActName_TaxLiabilityApr_Frac = "TaxLiabilityApr_Frac";
		private const string strPdf_ActName_TaxLiabilityMay_Whole = "TaxLiabilityMay_Whole";
		private const string strPdf_ActName_TaxLiabilityMay_Frac = "TaxLiabilityMay_Frac";
		private const string strPdf_ActName_TaxLiabilityJun_Whole = "TaxLiabilityJun_Whole";
		private const string strPdf_ActName_TaxLiabilityJun_Frac = "TaxLiabilityJun_Frac";
		private const string strPdf_ActName_TaxLiabilityJul_Whole = "TaxLiabilityJul_Whole";
		private const string strPdf_ActName_TaxLiabilityJul_Frac = "TaxLiabilityJul_Frac";
		private const string strPdf_ActName_TaxLiabilityAug_Whole = "TaxLiabilityAug_Whole";
		private const string strPdf_ActName_TaxLiabilityAug_Frac = "TaxLiabilityAug_Frac";
		private const string strPdf_ActName_TaxLiabilitySep_Whole = "TaxLiabilitySep_Whole";
		private const string strPdf_ActName_TaxLiabilitySep_Frac = "TaxLiabilitySep_Frac";
		private const string strPdf_ActName_TaxLiabilityOct_Whole = "TaxLiabilityOct_Whole";
		private const string strPdf_ActName_TaxLiabilityOct_Frac = "TaxLiabilityOct_Frac";
		private const string strPdf_ActName_TaxLiabilityNov_Whole = "TaxLiabilityNov_Whole";
		private const string strPdf_ActName_TaxLiabilityNov_Frac = "TaxLiabilityNov_Frac";
		private const string strPdf_ActName_TaxLiabilityDec_Whole = "TaxLiabilityDec_Whole";
		private const string strPdf_ActName_TaxLiabilityDec_Frac = "TaxLiabilityDec_Frac";
		private const string strPdf_ActName_TaxLiabilityAllMonths_Whole = "TaxLiabilityAllMonths_Whole";
		private const string strPdf_ActName_TaxLiabilityAllMonths_Frac = "TaxLiabilityAllMonths_Frac";
		private const string strPdf_ActName_StateAbb1 = "StateAbb1";
		private const string strPdf_ActName_StateAbb2 = "StateAbb2";
		/// <summary>
		/// Dollars and cents of the payment voucher are separate fields, not a _Whole/_Frac pair.
		/// </summary>
		private const string strPdf_ActName_VoucherPaymentAmountDollars = "VoucherPaymentAmountDollars";
		private const string strPdf_ActName_VoucherPaymentAmountCents = "VoucherPaymentAmountCents";
		/// <summary>
		/// Paid preparer fields; nothing in FillFields sets values for them.
		/// </summary>
		private const string strPdf_ActName_PreparerName = "PreparerName";
		private const string strPdf_ActName_FirmName = "FirmName";
		private const string strPdf_ActName_Address = "Address";
		private const string strPdf_ActName_City = "City";
		private const string strPdf_ActName_State = "State";
		private const string strPdf_ActName_ZipCode = "ZipCode";
		private const string strPdf_ActName_PTIN = "PTIN";
		private const string strPdf_ActName_EIN = "EIN";
		private const string strPdf_ActName_Phone = "Phone";
		#endregion

		/// <summary>
		/// The PDF form fields by name and by position.
		/// </summary>
		internal class MyPdfFieldsArray
		{
			/// <summary>
			/// The list keeps fields in the order Add was called, and the hashtable finds them by
			/// name. Adding a name twice appends a second entry to the list, while the table keeps
			/// only the latest field.
			/// </summary>
			private ArrayList m_arrFields = new ArrayList();
			private Hashtable m_htFields = new Hashtable();

			/// <summary>
			/// Each new field starts with empty text and unchecked, whatever its type.
			/// </summary>
			public void Add(string strPdfFormFieldName, MyUtilities.MyPdfFormField.FieldType fieldType)
			{
				MyUtilities.MyPdfFormField field = new MyUtilities.MyPdfFormField();
				field.m_fieldType = fieldType;
				field.m_strPdfFormFieldName = strPdfFormFieldName;
				field.m_strText = "";
				field.m_bIsChecked = false;
				m_arrFields.Add(field);
				m_htFields[strPdfFormFieldName] = field;
			}

			/// <summary>
			/// Gives null for a name that was never added, since a Hashtable returns null for a
			/// missing key.
			/// </summary>
			public MyUtilities.MyPdfFormField this[string strPdfFormFieldName]
			{
				get { return (MyUtilities.MyPdfFormField)m_htFields[strPdfFormFieldName]; }
			}

			/// <summary>
			/// Position follows the order of Add calls; an index outside 0 to Length - 1 throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			public MyUtilities.MyPdfFormField this[int nIndex]
			{
				get { return (MyUtilities.MyPdfFormField)m_arrFields[nIndex]; }
			}

			public int Length
			{
				get { return m_arrFields.Count; }
			}

			/// <summary>
			/// Both collections must be cleared together, or lookup by name and by position would
			/// disagree.
			/// </summary>
			public void CleanDataStructures()
			{
				m_arrFields.Clear();
				m_htFields.Clear();
			}
		}

		public Forms_944_Form()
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
		/// Only stores the references passed in, so later changes made through the same dataset
		/// objects show up here.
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
		}

		/// <summary>
		/// Computes and shows every box of the year from the company's checks.
		/// </summary>
		internal void FillFields()
		{
			// Accumulators for one pass over the checks. The month array is indexed 0 to 11,
			// January to December.
			ArrayList arrThisYearChecksRecords = new ArrayList();
			ArrayList arrThisYearPaidEmployeesIds = new ArrayList();
			double[] arrMonthsLiability = new double[12];
			double dWages = 0.0, dIncomeTax = 0.0, dSSWages = 0.0, dSSTips = 0.0, dMedicareWages = 0.0, dSSAndMedicareWithheld = 0.0;

			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			DataSet3.CheckTaxDetailsDataTable taxesTable = m_dsChecks.CheckTaxDetails;
			foreach (DataRow drCheck in checksTable.Rows)
			{
				DateTime dtPayDate;
				// Deleted rows are skipped before any column is read, because reading a deleted
				// row throws DeletedRowInaccessibleException. A pay date that cannot be parsed as
				// invariant-culture text also drops the check, as does a check from another year.
				if (DataRowState.Deleted == drCheck.RowState ||
					!DateTime.TryParse(drCheck[checksTable.PayDateColumn].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dtPayDate) ||
					dtPayDate.Year != m_nCurrentYear)
				{
					continue;
				}
				// One record per counted check, carrying its pay date parts and employee id, for
				// HIRE_HANDLER.
				MyUtilities.Form94X_Calculations.MyTableRecord record = new MyUtilities.Form94X_Calculations.MyTableRecord();
				record.dr = drCheck;
				record.nYear = dtPayDate.Year;
				record.nMonth = dtPayDate.Month;
				record.nDay = dtPayDate.Day;
				record.strEmployeeID = drCheck[checksTable.EmployeeIdColumn].ToString();
				arrThisYearChecksRecords.Add(record);
				// Each employee id is kept only once, however many checks that employee has.
				if (!arrThisYearPaidEmployeesIds.Contains(record.strEmployeeID))
				{
					arrThisYearPaidEmployeesIds.Add(record.strEmployeeID);
				}
				dWages += MyUtilities.MyConvertStringToDouble(drCheck[checksTable.FederalIncomeTaxTaxableIncomesColumn].ToString());
				dSSWages += MyUtilities.MyConvertStringToDouble(drCheck[checksTable.SocialSecurityTaxTaxableIncomesColumn].ToString());
				dSSTips += MyUtilities.MyConvertStringToDouble(drCheck[checksTable.SocialSecurityTipsColumn].ToString());
				dMedicareWages += MyUtilities.MyConvertStringToDouble(drCheck[checksTable.MedicareTaxTaxableIncomesColumn].ToString());

				string strCheckId = drCheck[checksTable.CheckIdColumn].ToString();
				// Every tax detail row is scanned for each check, and rows are matched to the
				// check by CheckId text.
				foreach (DataRow drTax in taxesTable.Rows)
				{
					if (DataRowState.Deleted == drTax.RowState || drTax[taxesTable.CheckIdColumn].ToString() != strCheckId)
					{
						continue;
					}
					string strTaxId = drTax[taxesTable.TaxIdColumn].ToString();
					double dAmount = MyUtilities.MyConvertStringToDouble(drTax[taxesTable.TaxAmountColumn].ToString());
					if (strFederalIncomeTaxID == strTaxId)
					{
						dIncomeTax += dAmount;
					}
					else if (Array.IndexOf(arrSSAndMedicareTaxIDs, strTaxId) >= 0)
					{
						dSSAndMedicareWithheld += dAmount;
					}
					else
					{
						continue;
					}
					arrMonthsLiability[dtPayDate.Month - 1] += dAmount;
				}
			}

			ArrayList arrQualifiedEmployeesThisYear = new ArrayList();
			// The list of qualifying employees is built from this year's paid employee ids and
			// then handed on to HIRE_HANDLER.
			GetNumberOfQualifiedThisYear(arrThisYearPaidEmployeesIds, ref arrQualifiedEmployeesThisYear);
			int nQualifiedAfterMarch31, nQualifiedMarch19;
			double dExemptWagesAfterMarch31, dExemptWagesMarch19;
			HIRE_HANDLER(m_nCurrentYear, arrThisYearChecksRecords, arrQualifiedEmployeesThisYear,
				out nQualifiedAfterMarch31, out nQualifiedMarch19, out dExemptWagesAfterMarch31, out dExemptWagesMarch19);

			// Example: social security wages of 50,000.00 and exempt wages of 10,000.00 give
			// 5,200.00 - 620.00 = 4,580.00.
			double dSSTax = Math.Round(dSSWages * dSocialSecurityTaxEmployerPlusEmployeeRatio
				- (dExemptWagesAfterMarch31 + dExemptWagesMarch19) * dSocialSecurityTaxEmployerRatio, 2);
			// Example: tips of 1,000.00 give 104.00; Medicare wages of 50,000.00 give 1,450.00.
			double dSSTipsTax = Math.Round(dSSTips * dSocialSecurityTaxEmployerPlusEmployeeRatio, 2);
			double dMedicareTax = Math.Round(dMedicareWages * dMedicareTaxEmployerPlusEmployeeRatio, 2);
			double dLine4d = dSSTax + dSSTipsTax + dMedicareTax;
			double dLine5 = dIncomeTax + dLine4d;
			double dLine6 = Math.Round(dSSAndMedicareWithheld - dLine4d, 2);
			double dLine9 = dLine5 + dLine6;

			numericTextBox_Wages.Text = MyUtilities.MyConvertDoubleToString(dWages);
			numericTextBox_TotalIncomeTax.Text = MyUtilities.MyConvertDoubleToString(dIncomeTax);
			// Set only when there are wages but no social security wages, tips or Medicare wages
			// at all.
			checkBox_NoWagesSubjectToSocialSecurityOrMedicare.Checked = dWages > 0 && 0 == dSSWages + dSSTips + dMedicareWages;
			numericTextBox_TaxableSocialSecurityWages.Text = MyUtilities.MyConvertDoubleToString(dSSWages);
			numericTextBox_SocialSecurityTax.Text = MyUtilities.MyConvertDoubleToString(dSSTax);
			numericTextBox_TaxableSocialSecurityTips.Text = MyUtilities.MyConvertDoubleToString(dSSTips);
			numericTextBox_SocialSecurityTipsTax.Text = MyUtilities.MyConvertDoubleToString(dSSTipsTax);
			numericTextBox_TaxableMedicareWages.Text = MyUtilities.MyConvertDoubleToString(dMedicareWages);
			numericTextBox_MedicareTax.Text = MyUtilities.MyConvertDoubleToString(dMedicareTax);
			numericTextBox_TotalSocialSecurityAndMedicareTax.Text = MyUtilities.MyConvertDoubleToString(dLine4d);
			numericTextBox_TotalTaxesBeforeAdjustments.Text = MyUtilities.MyConvertDoubleToString(dLine5);
			numericTextBox_CurrentYearAdjustments.Text = MyUtilities.MyConvertDoubleToString(dLine6);
			numericTextBox_TotalTaxesAfterAdjustments.Text = MyUtilities.MyConvertDoubleToString(dLine9);
			numericTextBox_TotalDepositsForThisYear.Text = strZero;
			numericTextBox_CobraPayments.Text = strZero;
			numericTextBox_CobraRecipientsNumber.Text = "0";
			ReflectTotalDepositsChange();
			checkBox_ApplyToNextReturn.Checked = checkBox_SendRefund.Checked = false;
			// Exactly one box of the pair ends up checked: 2,499.99 checks the first and 2,500.00
			// the second.
			checkBox_Line9IsLessThan2500.Checked = dLine9 < 2500.0;
			checkBox_Line9Is2500orMore.Checked = dLine9 >= 2500.0;

			// The box order must match the month index of arrMonthsLiability, January at 0.
			AMS.TextBox.NumericTextBox[] arrMonthBoxes = {
				numericTextBox_Liability_January, numericTextBox_Liability_February, numericTextBox_Liability_March,
				numericTextBox_Liability_April, numericTextBox_Liability_May, numericTextBox_Liability_June,
				numericTextBox_Liability_July, numericTextBox_Liability_August, numericTextBox_Liability_September,
				numericTextBox_Liability_October, numericTextBox_Liability_November, numericTextBox_Liability_December};
			double dTotalMonths = 0.0;
			for (int nMonth = 0; nMonth < 12; nMonth++)
			{
				arrMonthBoxes[nMonth].Text = MyUtilities.MyConvertDoubleToString(arrMonthsLiability[nMonth]);
				// Each month is rounded before it is added, so the total matches the sum of the
				// amounts as shown.
				dTotalMonths += Math.Round(arrMonthsLiability[nMonth], 2);
			}
			numericTextBox_Liability_TotalMonths.Text = MyUtilities.MyConvertDoubleToString(dTotalMonths);

			// Takes the state text from row 0 and splits its first two characters into two boxes.
			// "CA" gives "C" and "A", a one-character value leaves the second box blank, and an
			// empty value leaves both blank.
			string strState = m_dsCompany.CompanyGeneralInformation.Rows[0][m_dsCompany.CompanyGeneralInformation.StateColumn].ToString();
			textBox_StateAbbreviationLetter1.Text = (strState.Length > 0) ? strState.Substring(0, 1) : "";
			textBox_StateAbbreviationLetter2.Text = (strState.Length > 1) ? strState.Substring(1, 1) : "";

			// Gets the same distinct list of ids of employees paid this year that was collected in
			// the loop.
			ShowHideForm4029Label(arrThisYearPaidEmployeesIds);
		}

		private void FillPdfFormFieldsArray()
		{
			// Clearing first lets this run more than once without adding every name a second time.
			m_MyPdfFieldsArray.CleanDataStructures();
			string[] arrTextFields = {
				strPdf_ActName_EIN_1,
				strPdf_ActName_EIN_2,
				strPdf_ActName_EIN_3,
				strPdf_ActName_EIN_4,
				strPdf_ActName_EIN_5,
				strPdf_ActName_EIN_6,
				strPdf_ActName_EIN_7,
				strPdf_ActName_EIN_8,
				strPdf_ActName_EIN_9,
				strPdf_ActName_EIN2ndPage,
				strPdf_ActName_VoucherEIN,
				strPdf_ActName_EmployerName,
				strpdf_ActName_EmployerName2ndPage,
				strPdf_ActName_VoucherBusinessName,
				strPdf_ActName_EmployerTradeName,
				strPdf_ActName_EmployerAddress,
				strPdf_ActName_VoucherAddress,
				strPdf_ActName_EmployerCity,
				strPdf_ActName_EmployerState,
				strPdf_ActName_EmployerZipCode,
				strPdf_ActName_VoucherCityStateZiP,
				strPdf_ActName_Wages_Whole,
				strPdf_ActName_Wages_Frac,
				strPdf_ActName_TotIncomeTax_Whole,
				strPdf_ActName_TotIncomeTax_Frac,
				strPdf_ActName_TaxableSS_Whole,
				strPdf_ActName_TaxableSS_Frac,
				strPdf_ActName_SSTax_Whole,
				strPdf_ActName_SSTax_Frac,
				strPdf_ActName_TaxableSSTips_Whole,
				strPdf_ActName_TaxableSSTips_Frac,
				strPdf_ActName_SSTipsTax_Whole,
				strPdf_ActName_SSTipsTax_Frac,
				strPdf_ActName_TaxableMed_Whole,
				strPdf_ActName_TaxableMed_Frac,
				strPdf_ActName_MedTax_Whole,
				strPdf_ActName_MedTax_Frac,
				strPdf_ActName_TotSSandMedTax_Whole,
				strPdf_ActName_TotSSandMedTax_Frac,
				strPdf_ActName_TotTaxB4Adj_Whole,
				strPdf_ActName_TotTaxB4Adj_Frac,
				strPdf_ActName_CurYearAdj_Whole,
				strPdf_ActName_CurYearAdj_Frac,
				strPdf_ActName_TotTaxAfterAdj_Whole,
				strPdf_ActName_TotTaxAfterAdj_Frac,
				strPdf_ActName_TotDeposits_Whole,
				strPdf_ActName_TotDeposits_Frac,
				strPdf_ActName_CobraPayments_Whole,
				strPdf_ActName_CobraPayments_Frac,
				strPdf_ActName_CobraRecipientsNumber,
				strPdf_ActName_Line12_Total10and11a_Whole,
				strPdf_ActName_Line12_Total10and11a_Frac,
				strPdf_ActName_BalanceDue_Whole,
				strPdf_ActName_BalanceDue_Frac,
				strPdf_ActName_Overpayment_Whole,
				strPdf_ActName_Overpayment_Frac,
				strPdf_ActName_TaxLiabilityJan_Whole,
				strPdf_ActName_TaxLiabilityJan_Frac,
				strPdf_ActName_TaxLiabilityFeb_Whole,
				strPdf_ActName_TaxLiabilityFeb_Frac,
				strPdf_ActName_TaxLiabilityMar_Whole,
				strPdf_ActName_TaxLiabilityMar_Frac,
				strPdf_ActName_TaxLiabilityApr_Whole,
				strPdf_ActName_TaxLiabilityApr_Frac,
				strPdf_ActName_TaxLiabilityMay_Whole,
				strPdf_ActName_TaxLiabilityMay_Frac,
				strPdf_ActName_TaxLiabilityJun_Whole,
				strPdf_ActName_TaxLiabilityJun_Frac,
				strPdf_ActName_TaxLiabilityJul_Whole,
				strPdf_ActName_TaxLiabilityJul_Frac,
				strPdf_ActName_TaxLiabilityAug_Whole,
				strPdf_ActName_TaxLiabilityAug_Frac,
				strPdf_ActName_TaxLiabilitySep_Whole,
				strPdf_ActName_TaxLiabilitySep_Frac,
				strPdf_ActName_TaxLiabilityOct_Whole,
				strPdf_ActName_TaxLiabilityOct_Frac,
				strPdf_ActName_TaxLiabilityNov_Whole,
				strPdf_ActName_TaxLiabilityNov_Frac,
				strPdf_ActName_TaxLiabilityDec_Whole,
				strPdf_ActName_TaxLiabilityDec_Frac,
				strPdf_ActName_TaxLiabilityAllMonths_Whole,
				strPdf_ActName_TaxLiabilityAllMonths_Frac,
				strPdf_ActName_StateAbb1,
				strPdf_ActName_StateAbb2,
				strPdf_ActName_VoucherPaymentAmountDollars,
				strPdf_ActName_VoucherPaymentAmountCents,
				strPdf_ActName_PreparerName,
				strPdf_ActName_FirmName,
				strPdf_ActName_Address,
				strPdf_ActName_City,
				strPdf_ActName_State,
				strPdf_ActName_ZipCode,
				strPdf_ActName_PTIN,
				strPdf_ActName_EIN,
				strPdf_ActName_Phone};
			// The text fields are added first, so in index order all of them come before these
			// five check box fields.
			string[] arrBoolFields = {
				strPdf_ActName_NoWagesSubjToSSorMed_Check,
				strPdf_ActName_ApplyToNextReturn_Check,
				strPdf_ActName_SendRefund_Check,
				strPdf_ActName_Line9IsLessThan2500_Check,
				strPdf_ActName_Line9Is2500OrMore_Check};
			foreach (string strName in arrTextFields)
			{
				m_MyPdfFieldsArray.Add(strName, MyUtilities.MyPdfFormField.FieldType.Text);
			}
			foreach (string strName in arrBoolFields)
			{
				m_MyPdfFieldsArray.Add(strName, MyUtilities.MyPdfFormField.FieldType.Bool);
			}
		}

		/// <summary>
		/// Employer id from the tax table; name, address and phone from the general table (row 0).
		/// </summary>
		private void FillEmployerInfo(ref EmployerInfo employerInfo)
		{
			DataSet1.CompanyTaxInformationDataTable taxTable = m_dsCompany.CompanyTaxInformation;
			DataSet1.CompanyGeneralInformationDataTable genTable = m_dsCompany.CompanyGeneralInformation;
			employerInfo.strEmployerIdNumber = taxTable.Rows[0][taxTable.FederalEmployerIdNumberColumn].ToString();
			employerInfo.strCompanyName = genTable.Rows[0][genTable.CompanyNameColumn].ToString();
			employerInfo.strTradeName = "";
			employerInfo.strAddress1 = genTable.Rows[0][genTable.Address1Column].ToString();
			employerInfo.strAddress2 = genTable.Rows[0][genTable.Address2Column].ToString();
			employerInfo.strCity = genTable.Rows[0][genTable.CityColumn].ToString();
			employerInfo.strState = genTable.Rows[0][genTable.StateColumn].ToString();
			employerInfo.strZip = genTable.Rows[0][genTable.ZipCodeColumn].ToString();
			employerInfo.strPhone = genTable.Rows[0][genTable.PhoneNumberColumn].ToString();
		}

		/// <summary>
		/// Splits a displayed amount into dollars and cents: "0.00" and "" give blanks, a negative
		/// amount is bracketed ("[12" and "50]").
		/// </summary>
		private void ParseWholeFraction(string strNumber, out string strWhole, out string strFraction)
		{
			strWhole = "";
			strFraction = "";
			// Only the exact text "0.00" or an empty string is blanked; "0" gives "0" and "00".
			if (strZero == strNumber || "" == strNumber)
			{
				return;
			}
			// Example: "1234.56" gives "1234" and "56", and "7" with no point gives "7" and "00".
			int nLocation = strNumber.IndexOf(".");
			if (nLocation >= 0)
			{
				strWhole = strNumber.Substring(0, nLocation);
				strFraction = strNumber.Substring(nLocation + 1);
			}
			else
			{
				strWhole = strNumber;
				strFraction = "00";
			}
			// The sign is handled after the split, so the minus that starts the whole part becomes
			// "[" and a closing "]" goes after the cents.
			if (strNumber.IndexOf("-") >= 0)
			{
				strWhole = strWhole.Replace("-", "[");
				strFraction = strFraction + "]";
			}
		}

		/// <summary>
		/// Line 12 = 10 + 11a; line 13 balance due or line 14 overpayment against line 9.
		/// </summary>
		private void ReflectTotalDepositsChange()
		{
			double dLine9 = MyUtilities.MyConvertStringToDouble(numericTextBox_TotalTaxesAfterAdjustments.Text);
			double dLine12 = MyUtilities.MyConvertStringToDouble(numericTextBox_TotalDepositsForThisYear.Text)
				+ MyUtilities.MyConvertStringToDouble(numericTextBox_CobraPayments.Text);
			numericTextBox_Line12_Total10and11a.Text = MyUtilities.MyConvertDoubleToString(dLine12);
			numericTextBox_BalanceDue.Text = MyUtilities.MyConvertDoubleToString((dLine9 > dLine12) ? (dLine9 - dLine12) : 0.0);
			numericTextBox_Overpayment.Text = MyUtilities.MyConvertDoubleToString((dLine12 > dLine9) ? (dLine12 - dLine9) : 0.0);
		}

		/// <summary>
		/// The two boxes of a pair (refund / next return, line 9 under / over $2,500) exclude each other.
		/// </summary>
		private void checkBox_Exclusive_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only checking a box clears its partner, and unchecking one leaves the other as it
			// is. Clearing the partner raises this handler again for the partner, which returns
			// here because the partner is now unchecked.
			if (!((CheckBox)sender).Checked)
			{
				return;
			}
			if (sender == checkBox_ApplyToNextReturn) checkBox_SendRefund.Checked = false;
			else if (sender == checkBox_SendRefund) checkBox_ApplyToNextReturn.Checked = false;
			else if (sender == checkBox_Line9IsLessThan2500) checkBox_Line9Is2500orMore.Checked = false;
			else if (sender == checkBox_Line9Is2500orMore) checkBox_Line9IsLessThan2500.Checked = false;
		}

		private void linkLabel_NavigateToSelectionPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Nothing happens when no handler is subscribed; otherwise the event asks for the
			// federal yearly category.
			if (m_frmMain_Sink != null)
			{
				m_frmMain_Sink(this, new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalYearly));
			}
		}
	}
}
