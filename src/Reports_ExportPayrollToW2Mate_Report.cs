/*
 * Exports the W-2 boxes of every employee listed on the W-2 page to a tab-separated file, with one
 * caption line followed by one line per employee. RunReport supplies WriteFile as the writer for
 * the chosen path. WriteFile selects each employee in the W-2 page's employee combo in turn and
 * reads the employee's details plus every box control's current value. ShiftedLine joins the cells
 * of each line and lowers every character code by one. The combo's earlier selection is put back
 * once the file is closed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The "Export W-2 Data to W2Mate" page of the reports window; it exports the W-2 data of the
	/// forms window's W-2 page.
	/// </summary>
	public class Reports_ExportPayrollToW2Mate_Report : Reports_ExportPage
	{
		/// <summary>
		/// These captions follow the ten employee fields written for each employee line, in the
		/// same order.
		/// </summary>
		private static readonly string[] arrEmployeeCaptions = { "SSN", "First Name", "Middle Name", "Last Name", "Address1", "Address2",
			"City", "State", "Zip Code", "Email" };
		/// <summary>
		/// There is one caption per entry of arrBoxes in WriteFile (42 each), in the same order.
		/// The Box 15 to Box 20 captions appear twice because the W-2 page has two sets of state
		/// and local boxes.
		/// </summary>
		private static readonly string[] arrBoxCaptions = { "Box 1", "Box 2", "Box 3", "Box 4", "Box 5", "Box 6", "Box 7", "Box 8",
			"Box 9", "Box 10", "Box 11", "Box 12a Code", "Box 12a", "Box 12b Code", "Box 12b", "Box 12c Code", "Box 12c",
			"Box 12d Code", "Box 12d", "Box 13 Statutory", "Box 13 Retirement", "Box 13 Sick Pay", "Box 14 (1)", "Box 14 (1) Amount",
			"Box 14 (2)", "Box 14 (2) Amount", "Box 14 (3)", "Box 14 (3) Amount", "Box 15", "Box 15 State ID", "Box 16", "Box 17",
			"Box 18", "Box 19", "Box 20", "Box 15", "Box 15 State ID", "Box 16", "Box 17", "Box 18", "Box 19", "Box 20" };

		/// <summary>
		/// The W-2 page whose controls and employee combo supply every exported value; it is set by
		/// Initialize, and WriteFile needs it.
		/// </summary>
		private Forms_W2_Form m_frmW2;

		public Reports_ExportPayrollToW2Mate_Report()
			: base("Export W-2 Data to W2Mate", "Export...", false)
		{
		}

		internal void Initialize(Forms_W2_Form frmW2, MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees,
			DataSet3 dsChecks, DataSet_Forms dsForms, DataSet_Master dsMaster)
		{
			m_frmW2 = frmW2;
			// Stores the datasets on this page, then hands the same datasets to the W-2 page so
			// both work from one set of data.
			Initialize(frmMain, dsCommon, dsCompany, dsEmployees, dsChecks, dsForms, dsMaster);
			m_frmW2.Initialize(frmMain, dsCommon, dsCompany, dsEmployees, dsChecks, dsForms, dsMaster);
		}

		protected override void RunReport()
		{
			// The suggested file name carries the W-2 page's current year, for example "W2_" +
			// year + ".wtx".
			SaveExportFile("Payroll Mate W-2 Export Files (.wtx)|*.wtx", "W2_" + m_frmW2.CurrentYear + ".wtx", WriteFile);
		}

		/// <summary>
		/// The layout of the 1099 export (Ten99CenterForm_ExportToW2Mate): a header line, then a line
		/// an employee of the W-2 page with the boxes as its W-2 shows them; every cell ends with a
		/// tab and each character of a line is written one code lower.
		/// </summary>
		internal void WriteFile(string strFilePath)
		{
			// The order of these controls fixes the column order and must match arrBoxCaptions
			// entry for entry.
			Control[] arrBoxes = { m_frmW2.numericTextBox_Wages, m_frmW2.numericTextBox_FederalIncomeTaxWithheld,
				m_frmW2.numericTextBox_SocialSecurityWages, m_frmW2.numericTextBox_SocialSecurityTaxWithheld, m_frmW2.numericTextBox_MedicareWages,
				m_frmW2.numericTextBox_MedicareTaxWithheld, m_frmW2.numericTextBox_SocialSecurityTips, m_frmW2.numericTextBox_AllocatedTips,
				m_frmW2.numericTextBox_AdvancedEICPayment, m_frmW2.numericTextBox_DependentCareBenefits, m_frmW2.numericTextBox_NonqualifiedPlans,
				m_frmW2.textBox_CodeA, m_frmW2.numericTextBox_AmountA, m_frmW2.textBox_CodeB, m_frmW2.numericTextBox_AmountB,
				m_frmW2.textBox_CodeC, m_frmW2.numericTextBox_AmountC, m_frmW2.textBox_CodeD, m_frmW2.numericTextBox_AmountD,
				m_frmW2.checkBox_StatutoryEmployee, m_frmW2.checkBox_RetirementPlan, m_frmW2.checkBox_ThirdPartySickPay,
				m_frmW2.textBox_Other1, m_frmW2.numericTextBox_Other1, m_frmW2.textBox_Other2, m_frmW2.numericTextBox_Other2,
				m_frmW2.textBox_Other3, m_frmW2.numericTextBox_Other3, m_frmW2.flatComboBox_State1, m_frmW2.textBox_StateID1,
				m_frmW2.numericTextBox_StateWages1, m_frmW2.numericTextBox_StateIncomeTax1, m_frmW2.numericTextBox_LocalWages1,
				m_frmW2.numericTextBox_LocalIncomeTax1, m_frmW2.textBox_LocalityName1, m_frmW2.flatComboBox_State2, m_frmW2.textBox_StateID2,
				m_frmW2.numericTextBox_StateWages2, m_frmW2.numericTextBox_StateIncomeTax2, m_frmW2.numericTextBox_LocalWages2,
				m_frmW2.numericTextBox_LocalIncomeTax2, m_frmW2.textBox_LocalityName2 };
			ComboBox comboEmployees = m_frmW2.flatComboBox_Employees;
			// The selection is remembered here so it can be restored after the loop has moved
			// through every employee; it is -1 when nothing was selected.
			int nSelected = comboEmployees.SelectedIndex;
			// Passing false overwrites any existing file at the path instead of appending to it.
			using (StreamWriter sw = new StreamWriter(strFilePath, false))
			{
				sw.WriteLine(ShiftedLine(arrEmployeeCaptions, arrBoxCaptions));
				for (int i = 0; i < comboEmployees.Items.Count; i++)
				{
					// The box cells below are read from the W-2 page's controls right after this
					// selection, so they hold whatever those controls show for employee i.
					comboEmployees.SelectedIndex = i;
					Forms_W2_Form.EmployeeInfoStruct info = new Forms_W2_Form.EmployeeInfoStruct();
					m_frmW2.FillEmployeeInfoStruct(((MyComboBoxItem)comboEmployees.Items[i]).strItemId, ref info);
					string[] arrValues = new string[arrBoxes.Length];
					for (int j = 0; j < arrBoxes.Length; j++)
					{
						// A check box gives "1" or "0", a state combo gives the state abbreviation
						// from the W-2 page, and any other control gives its text as displayed.
						if (arrBoxes[j] is CheckBox)
							arrValues[j] = ((CheckBox)arrBoxes[j]).Checked ? "1" : "0";
						else if (arrBoxes[j] is TD.SandBar.FlatComboBox)
							arrValues[j] = m_frmW2.GetSelectedStateAbbrev((TD.SandBar.FlatComboBox)arrBoxes[j]);
						else
							arrValues[j] = arrBoxes[j].Text;
					}
					sw.WriteLine(ShiftedLine(new string[] { info.strEmployeeSSNumber, info.strEmployeeFirstName, info.strEmployeeInitial,
						info.strEmployeeLastName, info.strEmployeeAddress1, info.strEmployeeAddress2, info.strEmployeeCity, info.strEmployeeState,
						info.strEmployeeZip, info.strEmployeeEmail }, arrValues));
				}
			}
			// With no earlier selection, the combo stays on the last employee exported.
			if (nSelected >= 0)
			{
				comboEmployees.SelectedIndex = nSelected;
			}
		}

		private static string ShiftedLine(string[] arrCells1, string[] arrCells2)
		{
			// For example, the cells {"A"} and {"B"} join to "A\tB\t"; after the shift each 'A'
			// (65) becomes '@' (64), and each tab (9) becomes code 8.
			char[] arrChars = (string.Join("\t", arrCells1) + "\t" + string.Join("\t", arrCells2) + "\t").ToCharArray();
			for (int i = 0; i < arrChars.Length; i++)
			{
				arrChars[i] = (char)(arrChars[i] - 1);
			}
			return new string(arrChars);
		}
	}
}
