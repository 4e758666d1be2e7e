/*
 * Builds an on-screen annual federal unemployment (FUTA) return for one company and year from
 * in-memory payroll datasets. Initialize stores the datasets and calls FillFields. FillFields
 * totals each employee's check income and exempt deductions per quarter, caps each employee's
 * taxable wages at the wage base, and fills the Part 1, 2, 3 and 5 boxes.
 * EnforceRecalculatingPart4And5 then derives Parts 4 and 5 from the text already in the boxes, so
 * the boxes are the state these steps share. The Part 3 checkbox handler and the deposits box's
 * Leave handler call it again whenever an input changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class Forms_940_Form : System.Windows.Forms.Form
	{
		#region Controls
		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox checkBox_TypeOfReturn_Final;
		private System.Windows.Forms.CheckBox checkBox_TypeOfReturn_NoPayments;
		private System.Windows.Forms.CheckBox checkBox_TypeOfReturn_SuccessorEmployer;
		private System.Windows.Forms.CheckBox checkBox_TypeOfReturn_Amended;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label69;
		private AMS.TextBox.NumericTextBox numericTextBox_Part5_Box16d;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label66;
		private AMS.TextBox.NumericTextBox numericTextBox_Part5_Box16b;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		private AMS.TextBox.NumericTextBox numericTextBox_Part5_Box16c;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label41;
		private AMS.TextBox.NumericTextBox numericTextBox_Part5_TotalTaxLiabilityForTheYear;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label63;
		private AMS.TextBox.NumericTextBox numericTextBox_Part5_Box16a;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox checkBox_Part4_SendRefund;
		private System.Windows.Forms.CheckBox checkBox_Part4_ApplyToNextReturn;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label51;
		private AMS.TextBox.NumericTextBox numericTextBox_Part4_Overpayment;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label50;
		private AMS.TextBox.NumericTextBox numericTextBox_Part4_BalanceDue;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private AMS.TextBox.NumericTextBox numericTextBox_Part4_FUTATaxDepositedForTheYear;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private AMS.TextBox.NumericTextBox numericTextBox_Part4_TotalFUTAAfterAdjustment;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.Label label79;
		private AMS.TextBox.NumericTextBox numericTextBox_Part3_Box11;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.LinkLabel linkLabel_ClickToEditWorksheet;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.CheckBox checkBox_Part3_SomeTaxableFUTAExcludedFromStateUnemploymentTax;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.CheckBox checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax;
		private System.Windows.Forms.Label label33;
		private AMS.TextBox.NumericTextBox numericTextBox_Part3_Box10;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private AMS.TextBox.NumericTextBox numericTextBox_Part3_Box9;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label87;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_TotalCalculatedFUTATax_afterJune30th2011;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Label label89;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_TotalTaxableFUTA_afterJune30th2011;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.Label label85;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_TotalCalculatedFUTATax_b4July1st2011;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label82;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_TotalTaxableFUTA_b4July1st2011;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label30;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_FUTATaxBeforeAdjustment;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label27;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_TotalTaxableFUTA;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label24;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_Subtotal;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label21;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_PaymentsExcessOf7000;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox checkBox_Part2_Exemption_Other;
		private System.Windows.Forms.CheckBox checkBox_Part2_Exemption_DependentCare;
		private System.Windows.Forms.CheckBox checkBox_Part2_Exemption_Retirement;
		private System.Windows.Forms.CheckBox checkBox_Part2_Exemption_GroupTermLifeInsuracne;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label9;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_PaymentsExemptFromFUTA;
		private System.Windows.Forms.Label label14;
		private AMS.TextBox.NumericTextBox numericTextBox_Part2_TotalPaymentsToAllEmployees;
		private System.Windows.Forms.CheckBox checkBox_Part2_Exemption_FringeBenefits;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox_Part1_MultiStateEmployer;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.CheckBox checkBox_Part1_CreditReduction;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.CheckBox checkBox_Part1_DELETED;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox_Part1_StateAbbreviationLetter2;
		private System.Windows.Forms.TextBox textBox_Part1_StateAbbreviationLetter1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label_NumberOfEmployeesLabel;
		private System.Windows.Forms.GroupBox groupBox_Title;
		private System.Windows.Forms.Button button_ViewPreparerInfo;
		private System.Windows.Forms.Button button_Print;
		private System.Windows.Forms.Button button_Preview;
		private System.Windows.Forms.LinkLabel linkLabel_NavigateToSelectionPage;
		private System.Windows.Forms.Button button_ChangeYear;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox_Form940_Page1_4Bit;
		private System.Windows.Forms.PictureBox pictureBox_Form940_Page2_4Bit;
		private System.Windows.Forms.PictureBox pictureBox_Form940_Page3_Monochrome;
		private System.Windows.Forms.PictureBox pictureBox_Form940_Page4_Monochrome;
		/// <summary>
		/// Container for designer-created components; Dispose releases it only when it was created.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Member Variables
		/// <summary>
		/// Blank amount as shown in the boxes; read by the designer through this, so not a const.
		/// </summary>
		private string strZero = "0.00";

		/// <summary>
		/// Per-employee yearly cap on taxable wages; each employee's quarters draw on it in order
		/// until it is used up.
		/// </summary>
		private const double dFUTAWageBase = 7000.0;
		/// <summary>
		/// Tax rate applied to taxable wages, both for the yearly total and for each quarter in
		/// Part 5. For example, 7,000.00 x 0.006 = 42.00.
		/// </summary>
		private const double dFUTARate = 0.006;

		/// <summary>
		/// These dataset references are null until Initialize runs, and FillFields reads the checks
		/// and company sets through them.
		/// </summary>
		private MainForm m_frmMain = null;
		private DataSetMainForm1 m_dsCommon = null;
		private DataSet1 m_dsCompany = null;
		private DataSet2 m_dsEmployees = null;
		private DataSet3 m_dsChecks = null;
		private DataSet_Forms m_dsForms = null;
		private DataSet_Master m_dsMaster = null;

		/// <summary>
		/// Only checks whose pay date falls in this year are counted; the Change Year dialog
		/// rewrites it through a ref argument.
		/// </summary>
		private int m_nCurrentYear = 2012;
		private bool m_bDidUserVisitWorksheet = false;
		private double m_dWorksheet_Line7 = 0.0;

		/// <summary>
		/// Raised when the user asks for the FUTA worksheet of Part 3, line 10.
		/// </summary>
		public event FormsForm.Form940WorksheetSwitchViewEventHandler fq;

		/// <summary>
		/// Raised with the federal yearly category when the user follows the link back to the forms
		/// selection page. Nothing happens if no handler is attached.
		/// </summary>
		public event FormsForm.FormsSelectionPageRequestedEventHandler FormsSelectionPageRequested;
		#endregion

		public Forms_940_Form()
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
			m_bDidUserVisitWorksheet = false;
			FillFields();
		}

		/// <summary>
		/// Computes Parts 1 to 5 of the year from the company's checks: gross pay per employee and
		/// quarter, less the deductions exempt from unemployment tax, taxed up to 7,000 a year.
		/// </summary>
		private void FillFields()
		{
			// One EmployeeWages record per distinct employee id, in the order each id first
			// appears among the year's checks.
			ArrayList arrEmployeeWages = new ArrayList();
			DataSet3.ChecksDataTable checksTable = m_dsChecks.Checks;
			DataSet3.CheckDeductionDetailsDataTable deductionsTable = m_dsChecks.CheckDeductionDetails;
			foreach (DataRow drCheck in checksTable.Rows)
			{
				// Reading the fields of a Deleted DataRow throws DeletedRowInaccessibleException,
				// so deleted checks are skipped before any column is read.
				if (DataRowState.Deleted == drCheck.RowState)
					continue;
				DateTime dtPayDate = MyUtilities.MyConvertToDateTime(drCheck[checksTable.PayDateColumn].ToString());
				if (dtPayDate.Year != m_nCurrentYear)
					continue;
				int nQuarter = MyUtilities.GetThisMonthQuarter(dtPayDate.Month);
				string strEmployeeId = drCheck[checksTable.EmployeeIdColumn].ToString();
				// Adds the employee on their first check. The later index lookup then always finds
				// an entry, so the cast below never sees -1.
				if (GetEmployeeIndexInArrayList(arrEmployeeWages, strEmployeeId) < 0)
				{
					EmployeeWages newEmployee = new EmployeeWages();
					newEmployee.strEmployeeId = strEmployeeId;
					arrEmployeeWages.Add(newEmployee);
				}
				// Passes the check's total income for its quarter to UpdateThisEmployeeWages,
				// which works on the same list and finds the employee by id.
				UpdateThisEmployeeWages(ref arrEmployeeWages, strEmployeeId, nQuarter, MyUtilities.MyConvertStringToDouble(drCheck[checksTable.TotalIncomeColumn].ToString()));

				double dExempt = 0.0;
				string strCheckId = drCheck[checksTable.CheckIdColumn].ToString();
				// Scans every deduction row for each check. Only deductions that are not deleted,
				// belong to this check, and pass bIsDeductionExemptFromStateUnemployment add to
				// the check's exempt amount.
				foreach (DataRow drDeduction in deductionsTable.Rows)
				{
					if (DataRowState.Deleted != drDeduction.RowState && drDeduction[deductionsTable.CheckIdColumn].ToString() == strCheckId
						&& bIsDeductionExemptFromStateUnemployment(drDeduction[deductionsTable.DeductionIdColumn].ToString()))
					{
						dExempt += MyUtilities.MyConvertStringToDouble(drDeduction[deductionsTable.DeductionAmountColumn].ToString());
					}
				}
				int nIndex = GetEmployeeIndexInArrayList(arrEmployeeWages, strEmployeeId);
				EmployeeWages p = (EmployeeWages)arrEmployeeWages[nIndex];
				// Any quarter number other than 1 to 4 matches no case, so the check's exemptions
				// are dropped.
				switch (nQuarter)
				{
					case 1: p.dEmployeeExemptionsQuarter1 += dExempt; break;
					case 2: p.dEmployeeExemptionsQuarter2 += dExempt; break;
					case 3: p.dEmployeeExemptionsQuarter3 += dExempt; break;
					case 4: p.dEmployeeExemptionsQuarter4 += dExempt; break;
				}
				// Stores p back at the same index so the list holds the record with the added
				// exemptions.
				arrEmployeeWages[nIndex] = p;
			}

			double dTotalPayments = 0.0, dExemptPayments = 0.0;
			double[] arrQuarterTaxable = new double[4];
			foreach (EmployeeWages p in arrEmployeeWages)
			{
				double[] arrWages = { p.dEmployeeWagesQuarter1, p.dEmployeeWagesQuarter2, p.dEmployeeWagesQuarter3, p.dEmployeeWagesQuarter4 };
				double[] arrExempt = { p.dEmployeeExemptionsQuarter1, p.dEmployeeExemptionsQuarter2, p.dEmployeeExemptionsQuarter3, p.dEmployeeExemptionsQuarter4 };
				double dTaxableSoFar = 0.0;
				for (int i = 0; i < 4; i++)
				{
					dTotalPayments += arrWages[i];
					dExemptPayments += arrExempt[i];
					// Taxable wages for a quarter are the wages net of exemptions, limited to what
					// is left of the wage base. The result is never negative, even when exemptions
					// exceed wages. For example, with 5,000 in Q1 and 4,000 in Q2 and no
					// exemptions, Q1 gives 5,000 and Q2 gives min(4,000, 2,000) = 2,000. Q3 and Q4
					// give 0.
					double dTaxable = Math.Max(0.0, Math.Min(arrWages[i] - arrExempt[i], dFUTAWageBase - dTaxableSoFar));
					dTaxableSoFar += dTaxable;
					arrQuarterTaxable[i] += dTaxable;
				}
			}
			// The four quarter sums are added and then rounded once. The per-quarter taxable
			// amounts themselves stay unrounded.
			double dTaxableFUTA = Math.Round(arrQuarterTaxable[0] + arrQuarterTaxable[1] + arrQuarterTaxable[2] + arrQuarterTaxable[3], 2);
			// Excess over the wage base is what remains after exempt and taxable amounts, so the
			// Part 2 subtotal equals total minus taxable. Example: 9,000 paid, 500 exempt, 7,000
			// taxable gives an excess of 1,500 and a subtotal of 2,000.
			double dExcess = Math.Round(dTotalPayments - dExemptPayments - dTaxableFUTA, 2);
			double dFUTATax = Math.Round(dTaxableFUTA * dFUTARate, 2);

			EmployerInfo employerInfo = new EmployerInfo();
			FillEmployerInfo(ref employerInfo);
			// The state is split into the two single-letter boxes only when it has exactly two
			// characters; otherwise both boxes keep their previous text.
			if (2 == employerInfo.strStateAbbreviation.Length)
			{
				textBox_Part1_StateAbbreviationLetter1.Text = employerInfo.strStateAbbreviation.Substring(0, 1);
				textBox_Part1_StateAbbreviationLetter2.Text = employerInfo.strStateAbbreviation.Substring(1, 1);
			}

			numericTextBox_Part2_TotalPaymentsToAllEmployees.Text = MyUtilities.MyConvertDoubleToString(dTotalPayments);
			numericTextBox_Part2_PaymentsExemptFromFUTA.Text = MyUtilities.MyConvertDoubleToString(dExemptPayments);
			numericTextBox_Part2_PaymentsExcessOf7000.Text = MyUtilities.MyConvertDoubleToString(dExcess);
			numericTextBox_Part2_Subtotal.Text = MyUtilities.MyConvertDoubleToString(dExemptPayments + dExcess);
			numericTextBox_Part2_TotalTaxableFUTA.Text = MyUtilities.MyConvertDoubleToString(dTaxableFUTA);
			// The _b4 pair is set to zero and the whole taxable amount and tax go into the _after
			// pair. Their tax equals the tax before adjustment.
			numericTextBox_Part2_TotalTaxableFUTA_b4July1st2011.Text = strZero;
			numericTextBox_Part2_TotalCalculatedFUTATax_b4July1st2011.Text = strZero;
			numericTextBox_Part2_TotalTaxableFUTA_afterJune30th2011.Text = MyUtilities.MyConvertDoubleToString(dTaxableFUTA);
			numericTextBox_Part2_TotalCalculatedFUTATax_afterJune30th2011.Text = MyUtilities.MyConvertDoubleToString(dFUTATax);
			numericTextBox_Part2_FUTATaxBeforeAdjustment.Text = MyUtilities.MyConvertDoubleToString(dFUTATax);

			numericTextBox_Part3_Box10.Text = m_bDidUserVisitWorksheet ? MyUtilities.MyConvertDoubleToString(m_dWorksheet_Line7) : strZero;

			numericTextBox_Part5_Box16a.Text = MyUtilities.MyConvertDoubleToString(Math.Round(arrQuarterTaxable[0] * dFUTARate, 2));
			numericTextBox_Part5_Box16b.Text = MyUtilities.MyConvertDoubleToString(Math.Round(arrQuarterTaxable[1] * dFUTARate, 2));
			numericTextBox_Part5_Box16c.Text = MyUtilities.MyConvertDoubleToString(Math.Round(arrQuarterTaxable[2] * dFUTARate, 2));

			// Sets line 9 from the Part 3 boxes and recalculates Parts 4 and 5 (16d: the rest of line 12).
			checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax_CheckedChanged(checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax, EventArgs.Empty);
		}

		private void ClearReportFields(XtraReport_Form940 rprtForm940)
		{
			// Blanks only the XRLabel controls placed directly in the report's Detail band; labels
			// nested inside other controls or other bands are not reached.
			foreach (XRControl ctrl in rprtForm940.Detail.Controls)
			{
				if (ctrl is XRLabel)
				{
					((XRLabel)ctrl).Text = "";
				}
			}
		}

		/// <summary>
		/// Employer id from the tax table; name and address from the general table (row 0 of each).
		/// </summary>
		private void FillEmployerInfo(ref EmployerInfo employerInfo)
		{
			DataSet1.CompanyTaxInformationDataTable taxTable = m_dsCompany.CompanyTaxInformation;
			DataSet1.CompanyGeneralInformationDataTable genTable = m_dsCompany.CompanyGeneralInformation;
			// Row 0 of each table is read without a count check; an empty table makes the Rows
			// indexer throw IndexOutOfRangeException.
			employerInfo.strEmployerIdNumber = taxTable.Rows[0][taxTable.FederalEmployerIdNumberColumn].ToString();
			employerInfo.strCompanyName = genTable.Rows[0][genTable.CompanyNameColumn].ToString();
			// The trade name and state unemployment account number are always set to empty strings
			// here.
			employerInfo.strTradeName = "";
			employerInfo.strAddress1 = genTable.Rows[0][genTable.Address1Column].ToString();
			employerInfo.strAddress2 = genTable.Rows[0][genTable.Address2Column].ToString();
			employerInfo.strCity = genTable.Rows[0][genTable.CityColumn].ToString();
			employerInfo.strStateAbbreviation = genTable.Rows[0][genTable.StateColumn].ToString();
			employerInfo.strZip = genTable.Rows[0][genTable.ZipCodeColumn].ToString();
			employerInfo.strStateUnemploymentAccountNumber = "";
		}

		private double MyConvertToDouble(string strValue)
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
		/// Line 12 = lines 8 + 9 + 10 + 11; line 14 balance due or line 15 overpayment against line 13;
		/// line 17 = line 12, and 16d = line 17 - (16a + 16b + 16c), as the form's instructions say.
		/// </summary>
		private void EnforceRecalculatingPart4And5()
		{
			double dLine12 = MyConvertToDouble(numericTextBox_Part2_FUTATaxBeforeAdjustment.Text)
				+ MyConvertToDouble(numericTextBox_Part3_Box9.Text)
				+ MyConvertToDouble(numericTextBox_Part3_Box10.Text)
				+ MyConvertToDouble(numericTextBox_Part3_Box11.Text);
			double dLine13 = MyConvertToDouble(numericTextBox_Part4_FUTATaxDepositedForTheYear.Text);

			numericTextBox_Part4_TotalFUTAAfterAdjustment.Text = MyUtilities.MyConvertDoubleToString(dLine12);
			numericTextBox_Part4_BalanceDue.Text = MyUtilities.MyConvertDoubleToString((dLine12 > dLine13) ? (dLine12 - dLine13) : 0.0);
			numericTextBox_Part4_Overpayment.Text = MyUtilities.MyConvertDoubleToString((dLine13 > dLine12) ? (dLine13 - dLine12) : 0.0);

			numericTextBox_Part5_Box16d.Text = MyUtilities.MyConvertDoubleToString(dLine12
				- MyConvertToDouble(numericTextBox_Part5_Box16a.Text)
				- MyConvertToDouble(numericTextBox_Part5_Box16b.Text)
				- MyConvertToDouble(numericTextBox_Part5_Box16c.Text));
			numericTextBox_Part5_TotalTaxLiabilityForTheYear.Text = MyUtilities.MyConvertDoubleToString(dLine12);
		}

		/// <summary>
		/// Linear search that returns the first entry with a matching id, or -1 when none matches.
		/// </summary>
		private int GetEmployeeIndexInArrayList(ArrayList arrEmployeeWages, string strEmployeeId)
		{
			for (int i = 0; i < arrEmployeeWages.Count; i++)
			{
				if (((EmployeeWages)arrEmployeeWages[i]).strEmployeeId == strEmployeeId)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Shared by both Part 4 boxes: apply to next return and send refund exclude each other.
		/// </summary>
		private void checkBox_Part4_SendRefund_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only a box becoming checked clears the other. Clearing it raises this handler again
			// with an unchecked sender, which returns here, so there is no loop and both boxes may
			// be left unchecked.
			if (!((CheckBox)sender).Checked)
			{
				return;
			}
			if (sender == checkBox_Part4_SendRefund)
			{
				checkBox_Part4_ApplyToNextReturn.Checked = false;
			}
			else
			{
				checkBox_Part4_SendRefund.Checked = false;
			}
		}

		private void numericTextBox_Part4_FUTATaxDepositedForTheYear_Leave(object sender, System.EventArgs e)
		{
			MyUtilities.UniformThisControlDoubleFormat((Control)sender);
			EnforceRecalculatingPart4And5();
		}

		/// <summary>
		/// Shared by both Part 3 boxes, which exclude each other. "All wages excluded" fills line 9
		/// with line 7 x 0.054; "some wages excluded" leaves line 9 blank for the worksheet of line 10.
		/// </summary>
		private void checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax_CheckedChanged(object sender, System.EventArgs e)
		{
			if (((CheckBox)sender).Checked)
			{
				if (sender == checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax)
				{
					checkBox_Part3_SomeTaxableFUTAExcludedFromStateUnemploymentTax.Checked = false;
				}
				else
				{
					checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax.Checked = false;
				}
			}
			if (checkBox_Part3_AllTaxableFUTAExcludedFromStateUnemploymentTax.Checked)
			{
				numericTextBox_Part3_Box9.Text = MyUtilities.MyConvertDoubleToString(
					Math.Round(MyConvertToDouble(numericTextBox_Part2_TotalTaxableFUTA.Text) * 0.054, 2));
			}
			else
			{
				numericTextBox_Part3_Box9.Text = strZero;
			}
			EnforceRecalculatingPart4And5();
		}

		private void linkLabel_NavigateToSelectionPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (FormsSelectionPageRequested != null)
			{
				FormsSelectionPageRequested(this, new FormsForm.FormsSelectionPageRequestedEventArgs(FormsForm.FormCategory.FederalYearly));
			}
		}

		private void button_ChangeYear_Click(object sender, System.EventArgs e)
		{
			// The quarter is only passed in because the period dialog expects one; its control is
			// hidden, and the value returned for it is ignored.
			int nQuarter = 1;
			Forms_ChoosePeriod frm = new Forms_ChoosePeriod(m_nCurrentYear, nQuarter);
			frm.Text = "Choose Year";
			frm.flatComboBox_Quarter.Visible = false;
			frm.label_Quarter.Visible = false;
			// On OK the year is read back through the ref argument and every field is recomputed
			// for it; on cancel the form is left unchanged.
			if (DialogResult.OK == frm.ShowDialog())
			{
				frm.GetYearQuarter(ref m_nCurrentYear, ref nQuarter);
				FillFields();
			}
		}
	}
}
