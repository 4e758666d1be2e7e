/*
 * Builds and drives the employee list page of the state forms wizard: a WinForms DataGrid bound to
 * m_dtEmployeesTable, whose visible columns depend on the selected state, reporting method, tax
 * type and quarter. SetDataGridDataBinding lays out the columns through SetEmployeesDataGridStyle,
 * records each column's grid position in the nEmployeesTable_ColumnIndex_* fields, then binds the
 * table's default view. Each grid row carries a hidden index into m_arrEmployeesList_Input, and
 * the edit handler and PrepareOutputEmployeesArray use it to reach the matching EmployeeInfo even
 * after the user sorts the grid. Editing opens StateForms_Wizard_EditEmployee with up to eight
 * numeric boxes whose meaning follows the same state and tax branches as the grid layout, and
 * writes the parsed numbers back to the EmployeeInfo. PrepareOutputEmployeesArray finally copies
 * only the checked employees into the caller's output list.
 */
namespace PayrollMate
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Data;	// To use the classes tha represent ADO.NET tables.

	/// <summary>
	/// Summary description for StateForms_Wizard.
	/// </summary>
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Rebuilds the single table style for dataGridEmployees and, as a side effect, sets every
		/// nEmployeesTable_ColumnIndex_* field to the grid position its column gets in this layout.
		/// Column styles are created for every possible column up front, but only the ones chosen
		/// by the branches below are added. Branch order matters: California paper is tested first,
		/// then New York paper, and only then the reported tax type, so California or New York
		/// filed another way falls through to the generic UI or withholding layout.
		/// </summary>
		private void SetEmployeesDataGridStyle(
			ReportedTaxType reportedTaxType, 
			string			strSelectedStateAbrev,
			ReportingMethodType reportingMethod,
			int				nQuarter)
		{
			dataGridEmployees.TableStyles.Clear();

			//
			// Create DataGridTableStyle for the employees data-grid.
			//

			// Create DataGridColumnStyle object.
			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeIdNumber = new DataGridTextBoxColumn();
			// Width 0 keeps the Id column out of sight while it still takes grid position 0.
			my_DataGridColumnStyle_EmployeeIdNumber.MappingName	= strEmployeesTable_ColumnName_Id;
			my_DataGridColumnStyle_EmployeeIdNumber.HeaderText	= "";
			my_DataGridColumnStyle_EmployeeIdNumber.Width		= 0;

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeArrayIndex = new DataGridTextBoxColumn();
			// The array index column is also hidden but is the link back to
			// m_arrEmployeesList_Input; it always lands at grid position 1, and
			// EditEmployeeHandler and PrepareOutputEmployeesArray read it through
			// nEmployeesTable_ColumnIndex_ArrayIndex.
			my_DataGridColumnStyle_EmployeeArrayIndex.MappingName	= strEmployeesTable_ColumnName_ArrayIndex;
			my_DataGridColumnStyle_EmployeeArrayIndex.HeaderText	= "";
			my_DataGridColumnStyle_EmployeeArrayIndex.Width			= 0;

			// The bool column renders the include-in-form checkbox at grid position 2, which
			// PrepareOutputEmployeesArray reads to decide which employees go to the output.
			DataGridBoolColumn my_DataGridColumnStyle_EmployeeChecked = new DataGridBoolColumn();
			my_DataGridColumnStyle_EmployeeChecked.MappingName	= strEmployeesTable_ColumnName_Checked;
			my_DataGridColumnStyle_EmployeeChecked.HeaderText	= "";
			my_DataGridColumnStyle_EmployeeChecked.Width		= nEmployeesTable_ColumnWidth_Checked;

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeName = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeName.MappingName = strEmployeesTable_ColumnName_EmployeeName;
			my_DataGridColumnStyle_EmployeeName.HeaderText	= strEmployeesTable_ColumnCaption_EmployeeName;
			my_DataGridColumnStyle_EmployeeName.Width		= nEmployeesTable_ColumnWidth_EmployeeName;

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeSSN = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeSSN.MappingName	= strEmployeesTable_ColumnName_SSN;
			my_DataGridColumnStyle_EmployeeSSN.HeaderText	= strEmployeesTable_ColumnCaption_SSN;
			my_DataGridColumnStyle_EmployeeSSN.Width		= nEmployeesTable_ColumnWidth_SSN;

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeUITotalWages = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeUITotalWages.MappingName	= strEmployeesTable_ColumnName_UITotalWages;
			my_DataGridColumnStyle_EmployeeUITotalWages.HeaderText		= strEmployeesTable_ColumnCaption_UITotalWages;
			my_DataGridColumnStyle_EmployeeUITotalWages.Width		= 85;
			//
			if ((m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
				|| (m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev))
			{
				// In the California and New York layouts the UI and withholding wage columns can
				// appear side by side, so the shared captions get UI or WH prefixes there to tell
				// them apart.
				my_DataGridColumnStyle_EmployeeUITotalWages.HeaderText = "UI Total Wages";
			}

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeUITaxableWages = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeUITaxableWages.MappingName = strEmployeesTable_ColumnName_UITaxableWages;
			my_DataGridColumnStyle_EmployeeUITaxableWages.HeaderText	= "Taxable Wages";
			my_DataGridColumnStyle_EmployeeUITaxableWages.Width		= 105;
			if ((m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
				|| (m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev))
			{
				my_DataGridColumnStyle_EmployeeUITaxableWages.HeaderText = "UI Taxable Wages";
			}

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeWithholdingTaxableWages = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeWithholdingTaxableWages.MappingName = strEmployeesTable_ColumnName_WithholdingTaxableWages;
			my_DataGridColumnStyle_EmployeeWithholdingTaxableWages.HeaderText	= "Taxable Wages";
			my_DataGridColumnStyle_EmployeeWithholdingTaxableWages.Width		= 105;
			if ((m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
				|| (m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev))
			{
				my_DataGridColumnStyle_EmployeeWithholdingTaxableWages.HeaderText = "WH Taxable Wages";
			}

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeWithholdingTax = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeWithholdingTax.MappingName = strEmployeesTable_ColumnName_WithholdingTax;
			my_DataGridColumnStyle_EmployeeWithholdingTax.HeaderText	= strEmployeesTable_ColumnCaption_WithholdingTax;
			my_DataGridColumnStyle_EmployeeWithholdingTax.Width		= 85;
			// California and New York each get their own withholding tax caption; other states
			// keep the default one.
			if (m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
			{
				my_DataGridColumnStyle_EmployeeWithholdingTax.HeaderText = "WH Tax";
			}
			else if	(m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev)
			{
				my_DataGridColumnStyle_EmployeeWithholdingTax.HeaderText = strEmployeesTable_ColumnCaption_WithholdingTax_NY;
			}

			// The NYC and Yonkers columns are added only in the New York paper layout, but their
			// styles are built on every call like the rest.
			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeWithholding_NYC_Tax = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeWithholding_NYC_Tax.MappingName = strEmployeesTable_ColumnName_Withholding_NYC_Tax;
			my_DataGridColumnStyle_EmployeeWithholding_NYC_Tax.HeaderText	= strEmployeesTable_ColumnCaption_Withholding_NYC_Tax;
			my_DataGridColumnStyle_EmployeeWithholding_NYC_Tax.Width		= 85;

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeWithholding_Yonkers_Tax = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeWithholding_Yonkers_Tax.MappingName = strEmployeesTable_ColumnName_Withholding_Yonkers_Tax;
			my_DataGridColumnStyle_EmployeeWithholding_Yonkers_Tax.HeaderText	= strEmployeesTable_ColumnCaption_Withholding_Yonkers_Tax;
			my_DataGridColumnStyle_EmployeeWithholding_Yonkers_Tax.Width		= nEmployeesTable_ColumnWidth_Withholding_Yonkers_Tax;

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeSDITaxableWages = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeSDITaxableWages.MappingName = strEmployeesTable_ColumnName_SDITaxableWages;
			my_DataGridColumnStyle_EmployeeSDITaxableWages.HeaderText	= strEmployeesTable_ColumnCaption_SDITaxableWages;
			my_DataGridColumnStyle_EmployeeSDITaxableWages.Width		= 105;

			// The two annual columns are added only for New York paper in the fourth quarter.
			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeNY_AnnualGrossWages = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeNY_AnnualGrossWages.MappingName = strEmployeesTable_ColumnName_NY_AnnualGrossWages;
			my_DataGridColumnStyle_EmployeeNY_AnnualGrossWages.HeaderText	= strEmployeesTable_ColumnCaption_NY_AnnualGrossWages;
			my_DataGridColumnStyle_EmployeeNY_AnnualGrossWages.Width		= nEmployeesTable_ColumnWidth_NY_AnnualGrossWages;

			DataGridTextBoxColumn my_DataGridColumnStyle_EmployeeNY_AnnualTotalTaxWithheld = new DataGridTextBoxColumn();
			my_DataGridColumnStyle_EmployeeNY_AnnualTotalTaxWithheld.MappingName = strEmployeesTable_ColumnName_NY_AnnualTotalTaxWithheld;
			my_DataGridColumnStyle_EmployeeNY_AnnualTotalTaxWithheld.HeaderText	= strEmployeesTable_ColumnCaption_NY_AnnualTotalTaxWithheld;
			my_DataGridColumnStyle_EmployeeNY_AnnualTotalTaxWithheld.Width		= nEmployeesTable_ColumnWidth_NY_AnnualTotalTaxWithheld;

			DataGridTableStyle my_DataGridTableStyle = new DataGridTableStyle();
			// The grid applies this style to a bound source whose table name matches
			// strEmployeesTableName, so m_dtEmployeesTable has to carry that name.
			my_DataGridTableStyle.MappingName = strEmployeesTableName;
			// Every index is reset to 0 before the adds, so after a layout change an index for a
			// column that is not shown points at the hidden Id column rather than at an old
			// position; code reading a column by index should only do so for columns the current
			// layout includes.
			nEmployeesTable_ColumnIndex_Id						= 0;
			nEmployeesTable_ColumnIndex_ArrayIndex				= 0;
			nEmployeesTable_ColumnIndex_Checked					= 0;
			nEmployeesTable_ColumnIndex_EmployeeName			= 0;
			nEmployeesTable_ColumnIndex_SSN						= 0;
			nEmployeesTable_ColumnIndex_UITotalWages			= 0;
			nEmployeesTable_ColumnIndex_UITaxableWages			= 0;
			nEmployeesTable_ColumnIndex_WithholdingTaxableWages	= 0;
			nEmployeesTable_ColumnIndex_WithholdingTax			= 0;
			nEmployeesTable_ColumnIndex_Withholding_NYC_Tax		= 0;
			nEmployeesTable_ColumnIndex_Withholding_Yonkers_Tax	= 0;
			nEmployeesTable_ColumnIndex_SDITaxableWages			= 0;
			nEmployeesTable_ColumnIndex_NY_AnnualGrossWages			= 0;
			nEmployeesTable_ColumnIndex_NY_AnnualTotalTaxWithheld	= 0;
			//
			int nIndex = 0;
			// ... ID
			nEmployeesTable_ColumnIndex_Id = nIndex;
			// nIndex is incremented in step with each Add, so each stored index equals the
			// column's position in GridColumnStyles, which is the position the
			// dataGridEmployees[row, column] indexer uses.
			nIndex++;
			my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeIdNumber);
			// ... ARRAY INDEX
			nEmployeesTable_ColumnIndex_ArrayIndex = nIndex;
			nIndex++;
			my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeArrayIndex);
			// ... CHECKED
			nEmployeesTable_ColumnIndex_Checked = nIndex;
			nIndex++;
			my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeChecked);
			// ... NAME
			nEmployeesTable_ColumnIndex_EmployeeName = nIndex;
			nIndex++;
			my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeName);
			// ... SSN
			nEmployeesTable_ColumnIndex_SSN = nIndex;
			nIndex++;
			my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeSSN);
			// Example, California paper without reconciliation: after the five base columns at 0
			// to 4 the grid gets UI total wages at 5, withholding taxable wages at 6 and
			// withholding tax at 7, while the UI taxable and SDI taxable indexes stay 0.
			if (	(m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
				&&	(ReportingMethodType.Paper == reportingMethod)
				)
			{
				// The reconciliation layout shows UI taxable and SDI taxable wages instead of
				// withholding taxable wages: UI total 5, UI taxable 6, SDI taxable 7, withholding
				// tax 8.
				if (SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType)
				{
					// ... UI TOTAL WAGES
					nEmployeesTable_ColumnIndex_UITotalWages = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeUITotalWages);
					// ... UI TAXABLE WAGES
					nEmployeesTable_ColumnIndex_UITaxableWages = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeUITaxableWages);
					// ... SDI TAXABLE WAGES
					nEmployeesTable_ColumnIndex_SDITaxableWages = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeSDITaxableWages);
					// ... WITHHOLDING TAX
					nEmployeesTable_ColumnIndex_WithholdingTax = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholdingTax);
				}
				else
				{
					// ... UI TOTAL WAGES
					nEmployeesTable_ColumnIndex_UITotalWages = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeUITotalWages);
					// ... WITHHOLDING TAXABLE WAGES
					nEmployeesTable_ColumnIndex_WithholdingTaxableWages = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholdingTaxableWages);
					// ... WITHHOLDING TAX
					nEmployeesTable_ColumnIndex_WithholdingTax = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholdingTax);
				}
			}
			else if	(	(m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev)
					&&	(ReportingMethodType.Paper == reportingMethod)
					)
			{
				// ... UI TOTAL WAGES
				nEmployeesTable_ColumnIndex_UITotalWages = nIndex;
				// New York paper gets six money columns at 5 to 10: UI total, UI taxable,
				// withholding taxable, state withholding tax, NYC tax and Yonkers tax.
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeUITotalWages);
				// ... UI TAXABLE WAGES
				nEmployeesTable_ColumnIndex_UITaxableWages = nIndex;
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeUITaxableWages);
				// ... WITHHOLDING TAXABLE WAGES
				nEmployeesTable_ColumnIndex_WithholdingTaxableWages = nIndex;
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholdingTaxableWages);
				// ... WITHHOLDING TAX
				nEmployeesTable_ColumnIndex_WithholdingTax = nIndex;
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholdingTax);
				// ... WITHHOLDING NYC TAX
				nEmployeesTable_ColumnIndex_Withholding_NYC_Tax = nIndex;
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholding_NYC_Tax);
				// ... WITHHOLDING YONKERS TAX
				nEmployeesTable_ColumnIndex_Withholding_Yonkers_Tax = nIndex;
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholding_Yonkers_Tax);
				// In quarter 4 the annual gross wages and annual tax withheld columns follow at 11
				// and 12; any other quarter value leaves them out.
				if (4 == nQuarter)
				{
					// ... ANNUAL GROSS WAGES
					nEmployeesTable_ColumnIndex_NY_AnnualGrossWages = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeNY_AnnualGrossWages);
					// ... ANNUAL TOTAL TAX WITHHELD
					nEmployeesTable_ColumnIndex_NY_AnnualTotalTaxWithheld = nIndex;
					nIndex++;
					my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeNY_AnnualTotalTaxWithheld);
				}
			}
			else if ( ReportedTaxType.UnemploymentInsurance == reportedTaxType )
			{
				// ... UI TOTAL WAGES
				nEmployeesTable_ColumnIndex_UITotalWages = nIndex;
				// Any other state, or California and New York not on paper, shows only the two UI
				// wage columns at 5 and 6 when the tax is unemployment insurance.
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeUITotalWages);
				// ... UI TAXABLE WAGES
				nEmployeesTable_ColumnIndex_UITaxableWages = nIndex;
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeUITaxableWages);
			}
			else if ( ReportedTaxType.Withholding == reportedTaxType )
			{
				// ... WITHHOLDING TAXABLE WAGES
				nEmployeesTable_ColumnIndex_WithholdingTaxableWages = nIndex;
				// For withholding the columns are withholding taxable wages at 5 and withholding
				// tax at 6; a tax type matching neither branch leaves only the five base columns.
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholdingTaxableWages);
				// ... WITHHOLDING TAX
				nEmployeesTable_ColumnIndex_WithholdingTax = nIndex;
				nIndex++;
				my_DataGridTableStyle.GridColumnStyles.Add(my_DataGridColumnStyle_EmployeeWithholdingTax);
			}

			//
			// Finally ready to set various DataGrid settings.
			//
			
			// Border style.
			dataGridEmployees.BorderStyle = BorderStyle.FixedSingle;
			// No navigating to child tables...
			dataGridEmployees.AllowNavigation = false;
			// Allow sorting by column...
			dataGridEmployees.AllowSorting = true;
			
			// Now apply table style...
			dataGridEmployees.TableStyles.Clear();
			// Sorting is enabled, so displayed row order can differ from m_dtEmployeesTable.Rows
			// and from the input list; that is why row-based code reads the hidden array index
			// instead of treating grid row n as table row n or list item n.
			dataGridEmployees.TableStyles.Add(my_DataGridTableStyle);

		}

		/// <summary>
		/// Sets the column layout first and then binds the table's default view; the view carries
		/// the user's sort order, so grid row numbers used elsewhere refer to positions in that
		/// view.
		/// </summary>
		private void SetDataGridDataBinding(
			ReportedTaxType reportedTaxType, 
			string			strSelectedStateAbrev,
			ReportingMethodType reportingMethod,
			int				nQuarter)
		{
		
			// Now setup columns...
			SetEmployeesDataGridStyle(reportedTaxType, strSelectedStateAbrev, reportingMethod, nQuarter);

			// ... and data binding.
			dataGridEmployees.DataSource = m_dtEmployeesTable.DefaultView;
		}

		/// <summary>
		/// Joins the three parts with single spaces and no trimming, so an empty middle initial
		/// leaves two spaces, e.g. "Ann", "", "Lee" becomes "Ann  Lee".
		/// </summary>
		private string FormatName(string strFirstName, string strMidName, string strLastName)
		{
			string strName = strFirstName + " " + strMidName + " " + strLastName;
			return strName;
		}

		/// <summary>
		/// Formats with two fixed decimals and no grouping, e.g. 1234.5 becomes "1234.50", using
		/// the current culture's decimal separator.
		/// </summary>
		private string FormatQuarterlyWages(double dQuarterlyWages)
		{
			string strWages = string.Format("{0:0.00}", dQuarterlyWages);
			return strWages;
		}

		/// <summary>
		/// Checks every row in the bound table and every item in m_arrEmployeesList_Input so the
		/// two stay in step; Refresh repaints the checkboxes after the direct DataRow writes.
		/// </summary>
		private void button_EmployeesList_SelectAll_Click(object sender, System.EventArgs e)
		{
			// Select all...

			DataColumn my_DataColumnChecked = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_Checked];
			foreach (DataRow dr in m_dtEmployeesTable.Rows)
			{
				dr[my_DataColumnChecked] = true;
			}
			dataGridEmployees.Refresh();
			//
			for (int n=0; n<m_arrEmployeesList_Input.Count; n++)
			{
				EmployeeInfo employeeInfo = (EmployeeInfo)m_arrEmployeesList_Input[n];
				employeeInfo.m_bChecked = true;
				// Storing the item back into the list makes the flag change stick even if
				// EmployeeInfo is a value type, where the local variable would be a copy.
				m_arrEmployeesList_Input[n] = employeeInfo;
			}
		}
		
		/// <summary>
		/// Clears the flag in both the table and the input list, the reverse of the select-all
		/// handler.
		/// </summary>
		private void button_EmployeesList_SelectNone_Click(object sender, System.EventArgs e)
		{
			// Clear all...
			DataColumn my_DataColumnChecked = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_Checked];
			foreach (DataRow dr in m_dtEmployeesTable.Rows)
			{
				dr[my_DataColumnChecked] = false;
			}
			dataGridEmployees.Refresh();

			//
			for (int n=0; n<m_arrEmployeesList_Input.Count; n++)
			{
				EmployeeInfo employeeInfo = (EmployeeInfo)m_arrEmployeesList_Input[n];
				employeeInfo.m_bChecked = false;
				m_arrEmployeesList_Input[n] = employeeInfo;
			}
		}
		
		/// <summary>
		/// Builds the list of checked employees in displayed grid order: for each grid row it reads
		/// the hidden array index to find the EmployeeInfo in arrEmployeesList_Input and reads the
		/// checkbox cell to set m_bChecked, keeping only checked items. The loop runs once per
		/// table row and addresses the grid by row position.
		/// </summary>
		private void PrepareOutputEmployeesArray(
			ArrayList arrEmployeesList_Input,
			ref ArrayList arrEmployeesList_Output )
		{
			ArrayList m_arrNewEmployeesList = new ArrayList();
			//
			for (int n=0;  n<m_dtEmployeesTable.Rows.Count; n++)
			{
				// The index comes from the grid cell, not from n, because sorting can reorder grid
				// rows; e.g. if grid row 0 shows the employee stored at list position 3,
				// nArrayIndex is 3. Nothing here catches a non-numeric or out-of-range value, so
				// the hidden column must always hold a valid list position.
				int nArrayIndex = Convert.ToInt32(dataGridEmployees[n, nEmployeesTable_ColumnIndex_ArrayIndex].ToString());
				EmployeeInfo employeeInfoX = (EmployeeInfo)arrEmployeesList_Input[nArrayIndex];
				//
				bool bChecked = true;
				// A checkbox cell that cannot be read as a boolean, such as a DBNull that prints
				// as an empty string, counts as checked, so an unclear state keeps the employee in
				// the output.
				try
				{
					bChecked = Convert.ToBoolean(dataGridEmployees[n, nEmployeesTable_ColumnIndex_Checked].ToString());
				}
				catch
				{
					bChecked = true;
				}
				// The flag is set on the item taken from the input list; the input list itself is
				// not written back here.
				employeeInfoX.m_bChecked = bChecked;
				//
				if (employeeInfoX.m_bChecked)
				{
					m_arrNewEmployeesList.Add(employeeInfoX);
				}
			}
			
			//
			// Save to output array...
			//
			if (null != arrEmployeesList_Output)
			{
				// An existing output list is cleared and refilled in place, so every holder of
				// that list sees the new contents; a null one is replaced by a new list, which the
				// ref parameter hands back to the caller.
				arrEmployeesList_Output.Clear();
			}
			else
			{
				arrEmployeesList_Output = new ArrayList();
			}
			for (int n=0; n<m_arrNewEmployeesList.Count; n++)
			{
				arrEmployeesList_Output.Add(m_arrNewEmployeesList[n]);
			}
			//
			m_arrNewEmployeesList.Clear();
		}

		private double ReadPreviousQuartersUITaxableWagesBox()
		{
			double dUIPreviousQuartersTaxableWages = 0.0;
			string strUIPreviousQuartersTaxableWages; 
			//
			strUIPreviousQuartersTaxableWages = numericTextBox_PreviousQuartersUITaxableWages.Text;
			if (	(strUIPreviousQuartersTaxableWages.Length > 0) 
				&&	(strUIPreviousQuartersTaxableWages != "")
				)
			{
				try
				{
					dUIPreviousQuartersTaxableWages = Convert.ToDouble(strUIPreviousQuartersTaxableWages);
				}
				catch
				{
					dUIPreviousQuartersTaxableWages = 0.0;
				}
			}
			//
			return dUIPreviousQuartersTaxableWages;
		}

		/// <summary>
		/// Writes the value back with two fixed decimals, e.g. 980 becomes "980.00"; strBlankNumber
		/// is used only if formatting throws.
		/// </summary>
		private void SetPreviousQuartersUITaxableWagesBoxValue(double dVal)
		{
			string strVal_Formatted = "";
			try
			{
				strVal_Formatted = string.Format("{0:F2}", dVal);
			}
			catch
			{
				strVal_Formatted = strBlankNumber;
			}
			//
			numericTextBox_PreviousQuartersUITaxableWages.Text = strVal_Formatted;
		}

		

		////////////////////////////////////////////////////////////////////////////////////////////

		private void dataGridEmployees_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking the grid and pressing the edit button share one path.
			EditEmployeeHandler();
		}

		private void button_EditEmployee_Click(object sender, System.EventArgs e)
		{
			EditEmployeeHandler();
		}

		/// <summary>
		/// Edits the current grid row: returns early on an empty table or a row index outside 0 to
		/// Rows.Count-1 (CurrentRowIndex is -1 when no row is current), resolves the row to its
		/// list position through the hidden array index, and saves changes only when the dialog
		/// reports them.
		/// </summary>
		private void EditEmployeeHandler()
		{
			int nSelectedRowIndex = dataGridEmployees.CurrentRowIndex;
			if (m_dtEmployeesTable.Rows.Count < 1)
			{
				return;
			}
			if (nSelectedRowIndex < 0)
			{
				return;
			}
			if (nSelectedRowIndex >= m_dtEmployeesTable.Rows.Count)
			{
				return;
			}
			//
			int nArrayIndex = 0;
			try
			{
				nArrayIndex = Convert.ToInt32(dataGridEmployees[nSelectedRowIndex, nEmployeesTable_ColumnIndex_ArrayIndex].ToString());
			}
			catch
			{
				// An unreadable index falls back to 0, and the clamp below pins any value into 0
				// to Count-1, e.g. 7 with five items becomes 4, so the lookup stays inside the
				// list.
				nArrayIndex = 0;
			}
			//
			if (m_arrEmployeesList_Input.Count > 0)
			{
				//
				nArrayIndex = Math.Max(0, nArrayIndex);
				nArrayIndex = Math.Min((m_arrEmployeesList_Input.Count-1), nArrayIndex);
				//
				EmployeeInfo employeeInfo = (EmployeeInfo)m_arrEmployeesList_Input[nArrayIndex];

				// The dialog works on a local copy passed by ref; the grid row and the list item
				// are updated only when it returns true, with the grid row addressed by its
				// displayed position and the list item by the array index.
				if (ShowEditEmployeeDialog(ref employeeInfo))
				{
					EditDataGridRow(nSelectedRowIndex, employeeInfo);
					m_arrEmployeesList_Input[nArrayIndex] = employeeInfo;
				}
			}
		}

		/// <summary>
		/// Shows the edit dialog for one employee and returns true only when the user confirms with
		/// OK. The numeric boxes are positional: each branch fills box texts 1 to 6, 11 and 12 and
		/// their labels with whichever amounts the current state, reporting method, tax type and
		/// quarter need, and after OK the parsed dialog values are written back in the same slot
		/// order by a matching set of branches. The branches mirror SetEmployeesDataGridStyle, so a
		/// layout change has to be made in the grid style, the box setup and the write-back
		/// together.
		/// </summary>
		private bool ShowEditEmployeeDialog(ref EmployeeInfo employeeInfo)
		{
			bool bChanged = false;
			//
			string strUITotalWages = string.Format("{0:F2}", employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages);
			string strUITaxableWages = string.Format("{0:F2}", employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages);
			string strWithholdingTaxableWages = string.Format("{0:F2}", employeeInfo.dStateQuarterlyWithholdingTaxableWages);
			string strWithholdingTax = string.Format("{0:F2}", employeeInfo.dStateQuarterlyWithholdingTax);
			string strWithholding_NYC_Tax = string.Format("{0:F2}", employeeInfo.dStateQuarterlyWithholding_NYC_Tax);
			string strWithholding_Yonkers_Tax = string.Format("{0:F2}", employeeInfo.dStateQuarterlyWithholding_Yonkers_Tax);
			string strSDITaxableWages = string.Format("{0:F2}", employeeInfo.dStateDisabilityInsuranceTaxableWages);
			string strNY_AnnualGrossWages = string.Format("{0:F2}", employeeInfo.dNY_AnnualGrossWages);
			string strNY_AnnualTotalTaxWithheld = string.Format("{0:F2}", employeeInfo.dNY_AnnualTotalTaxWithheld);
			//
			string strEditBoxText_1 = "";
			// Boxes a branch does not fill keep empty text and an empty label.
			string strEditBoxText_2 = "";
			string strEditBoxText_3 = "";
			string strEditBoxText_4 = "";
			string strEditBoxText_5 = "";
			string strEditBoxText_6 = "";
			string strEditBoxText_11 = "";
			string strEditBoxText_12 = "";
			string strEditBoxLabel_7 = "";
			string strEditBoxLabel_8 = "";
			string strEditBoxLabel_9 = "";
			string strEditBoxLabel_10 = "";
			string strEditBoxLabel_11 = "";
			string strEditBoxLabel_12 = "";
			string strEditBoxLabel_13 = "";
			string strEditBoxLabel_14 = "";
			//
			ReportedTaxInfo my_ReportedTaxesInfo = GetSelectedReportedTax();
			string strSelectedStateAbrev = GetSelectedStateAbrev();
			ReportingMethodType reportingMethod = GetSelectedReportingMethodType();
			int nQuarter = GetSelectedQuarter();
			if (	(m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
					&&	(ReportingMethodType.Paper == reportingMethod)
				)
			{
				if (SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType)
				{
					strEditBoxText_1 = strUITotalWages;
					strEditBoxText_2 = strUITaxableWages;
					strEditBoxText_3 = strSDITaxableWages;
					strEditBoxText_4 = strWithholdingTax;
					strEditBoxLabel_7 = "Quarterly Unemployment Insurance Total Wages";
					strEditBoxLabel_8 = "Quarterly Unemployment Insurance Taxable Wages";
					strEditBoxLabel_9 = "Quarterly State Disability Insurance Taxables Wages";
					strEditBoxLabel_10 = "Quarterly Withholding Tax";
				}
				else
				{
					strEditBoxText_1 = strUITotalWages;
					strEditBoxText_2 = strWithholdingTaxableWages;
					strEditBoxText_3 = strWithholdingTax;
					strEditBoxLabel_7 = "Quarterly Unemployment Insurance Total Wages";
					strEditBoxLabel_8 = "Quarterly Withholding Taxable Wages";
					strEditBoxLabel_9 = "Quarterly Withholding Tax";
				}
			}
			else if	(	(m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev)
						&&	(ReportingMethodType.Paper == reportingMethod)
						)
			{
				strEditBoxText_1 = strUITotalWages;
				strEditBoxText_2 = strUITaxableWages;
				strEditBoxText_3 = strWithholdingTaxableWages;
				strEditBoxText_4 = strWithholdingTax;
				strEditBoxText_5 = strWithholding_NYC_Tax;
				strEditBoxText_6 = strWithholding_Yonkers_Tax;
				strEditBoxLabel_7 = "Quarterly Unemployment Insurance Total Wages";
				strEditBoxLabel_8 = "Quarterly Unemployment Insurance Taxable Wages";
				strEditBoxLabel_9 = "Quarterly Withholding Taxable Wages";
				strEditBoxLabel_10 = "Quarterly Withholding State Tax";
				strEditBoxLabel_11 = "Quarterly Withholding New York City Tax";
				strEditBoxLabel_12 = "Quarterly Withholding Yonkers Tax";
				// Only the fourth quarter adds the two annual boxes; their labels reuse the grid
				// column captions.
				if (4 == nQuarter)
				{
					strEditBoxText_11 = strNY_AnnualGrossWages;
					strEditBoxText_12 = strNY_AnnualTotalTaxWithheld;
					strEditBoxLabel_13 = strEmployeesTable_ColumnCaption_NY_AnnualGrossWages;
					strEditBoxLabel_14 = strEmployeesTable_ColumnCaption_NY_AnnualTotalTaxWithheld;
				}
			}
			else if ( ReportedTaxType.UnemploymentInsurance == my_ReportedTaxesInfo.m_reportedTaxType )
			{
				strEditBoxText_1 = strUITotalWages;
				strEditBoxText_2 = strUITaxableWages;
				strEditBoxLabel_7 = "Quarterly Unemployment Insurance Total Wages";
				strEditBoxLabel_8 = "Quarterly Unemployment Insurance Taxable Wages";
			}
			else if ( ReportedTaxType.Withholding == my_ReportedTaxesInfo.m_reportedTaxType )
			{
				strEditBoxText_1 = strWithholdingTaxableWages;
				strEditBoxText_2 = strWithholdingTax;
				strEditBoxLabel_7 = "Quarterly Withholding Taxable Wages";
				strEditBoxLabel_8 = "Quarterly Withholding Tax";
			}
			//
			StateForms_Wizard_EditEmployee dlgStateForms_Wizard_EditEmployee = new StateForms_Wizard_EditEmployee(
				employeeInfo.strEmployeeFirstName,
				employeeInfo.strEmployeeMiddleInitial,
				employeeInfo.strEmployeeLastName,
				employeeInfo.strSocialSecurityNumber,
				strEditBoxText_1,
				strEditBoxText_2,
				employeeInfo.m_bChecked,
				strEditBoxLabel_7, 
				strEditBoxLabel_8,
				strEditBoxText_3,
				strEditBoxLabel_9,
				strEditBoxText_4,
				strEditBoxLabel_10,
				strEditBoxText_5,
				strEditBoxLabel_11,
				strEditBoxText_6,
				strEditBoxLabel_12,
				strEditBoxText_11,
				strEditBoxLabel_13,
				strEditBoxText_12,
				strEditBoxLabel_14);
			// The dialog is centred over the wizard and shown modally; any result other than OK
			// leaves employeeInfo untouched and returns false.
			MyUtilities.CenterChildFormWithinParent(dlgStateForms_Wizard_EditEmployee, this);
			if (System.Windows.Forms.DialogResult.OK == dlgStateForms_Wizard_EditEmployee.ShowDialog())
			{
				bChanged = true;
				employeeInfo.strEmployeeFirstName = dlgStateForms_Wizard_EditEmployee.m_strFirstName;
				employeeInfo.strEmployeeMiddleInitial = dlgStateForms_Wizard_EditEmployee.m_strMidName;
				employeeInfo.strEmployeeLastName = dlgStateForms_Wizard_EditEmployee.m_strLastName;
				employeeInfo.strSocialSecurityNumber = dlgStateForms_Wizard_EditEmployee.m_strSSN;
				// The include flag comes from the dialog, so unchecking it there drops the
				// employee from the list PrepareOutputEmployeesArray builds.
				employeeInfo.m_bChecked = dlgStateForms_Wizard_EditEmployee.m_bIncludeInForm;
				//
				double dQuarterlyUITotalWages = 0.0;
				double dQuarterlyUITaxableWages = 0.0;
				double dNumber3 = 0.0;
				double dNumber4 = 0.0;
				double dNumber5 = 0.0;
				double dNumber6 = 0.0;
				double dNY_AnnualGrossWages = 0.0;
				double dNY_AnnualTotalTaxWithheld = 0.0;
				//
				if (	(dlgStateForms_Wizard_EditEmployee.m_strQuarterlyUITotalWages.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strQuarterlyUITotalWages)
					)
				{
					try
					{
						dQuarterlyUITotalWages = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strQuarterlyUITotalWages);
					}
					catch
					{
						dQuarterlyUITotalWages = 0.0;
					}
				}
				if (	(dlgStateForms_Wizard_EditEmployee.m_strQuarterlyUITaxableWages.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strQuarterlyUITaxableWages)
					)
				{
					try
					{
						dQuarterlyUITaxableWages = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strQuarterlyUITaxableWages);
					}
					catch
					{
						dQuarterlyUITaxableWages = 0.0;
					}
				}
				if (	(dlgStateForms_Wizard_EditEmployee.m_strNumber3.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strNumber3)
					)
				{
					try
					{
						dNumber3 = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strNumber3);
					}
					catch
					{
						dNumber3 = 0.0;
					}
				}
				if (	(dlgStateForms_Wizard_EditEmployee.m_strNumber4.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strNumber4)
					)
				{
					try
					{
						dNumber4 = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strNumber4);
					}
					catch
					{
						dNumber4 = 0.0;
					}
				}
				if (	(dlgStateForms_Wizard_EditEmployee.m_strNumber5.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strNumber5)
					)
				{
					try
					{
						dNumber5 = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strNumber5);
					}
					catch
					{
						dNumber5 = 0.0;
					}
				}
				if (	(dlgStateForms_Wizard_EditEmployee.m_strNumber6.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strNumber6)
					)
				{
					try
					{
						dNumber6 = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strNumber6);
					}
					catch
					{
						dNumber6 = 0.0;
					}
				}
				if (	(dlgStateForms_Wizard_EditEmployee.m_strNumber7.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strNumber7)
					)
				{
					try
					{
						dNY_AnnualGrossWages = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strNumber7);
					}
					catch
					{
						dNY_AnnualGrossWages = 0.0;
					}
				}
				if (	(dlgStateForms_Wizard_EditEmployee.m_strNumber8.Length > 0) 
					&&	("" != dlgStateForms_Wizard_EditEmployee.m_strNumber8)
					)
				{
					try
					{
						dNY_AnnualTotalTaxWithheld = Convert.ToDouble(dlgStateForms_Wizard_EditEmployee.m_strNumber8);
					}
					catch
					{
						dNY_AnnualTotalTaxWithheld = 0.0;
					}
				}
				//
				if (	(m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev)
						&&	(ReportingMethodType.Paper == reportingMethod)
					)
				{
					// Slots go back in the order they were filled: for reconciliation the first
					// two dialog values are UI total and UI taxable wages, the third SDI taxable
					// wages and the fourth withholding tax.
					if (SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType)
					{
						employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages = dQuarterlyUITotalWages;
						employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages = dQuarterlyUITaxableWages;
						employeeInfo.dStateDisabilityInsuranceTaxableWages = dNumber3;
						employeeInfo.dStateQuarterlyWithholdingTax = dNumber4;
					}
					else
					{
						// Without reconciliation the second slot, read through
						// m_strQuarterlyUITaxableWages, held withholding taxable wages and the
						// third held withholding tax.
						employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages = dQuarterlyUITotalWages;
						employeeInfo.dStateQuarterlyWithholdingTaxableWages = dQuarterlyUITaxableWages;
						employeeInfo.dStateQuarterlyWithholdingTax = dNumber3;
					}
				}
				else if	(	(m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev)
							&&	(ReportingMethodType.Paper == reportingMethod)
							)
				{
					employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages = dQuarterlyUITotalWages;
					employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages = dQuarterlyUITaxableWages;
					employeeInfo.dStateQuarterlyWithholdingTaxableWages = dNumber3;
					employeeInfo.dStateQuarterlyWithholdingTax = dNumber4;
					employeeInfo.dStateQuarterlyWithholding_NYC_Tax  = dNumber5;
					employeeInfo.dStateQuarterlyWithholding_Yonkers_Tax  = dNumber6;
					// Annual amounts are stored only in quarter 4, when their boxes were shown; in
					// other quarters the existing annual values stay as they were.
					if (4 == nQuarter)
					{
						employeeInfo.dNY_AnnualGrossWages  = dNY_AnnualGrossWages;
						employeeInfo.dNY_AnnualTotalTaxWithheld  = dNY_AnnualTotalTaxWithheld;
					}
				}
				else if ( ReportedTaxType.UnemploymentInsurance == my_ReportedTaxesInfo.m_reportedTaxType )
				{
					employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages = dQuarterlyUITotalWages;
					employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages = dQuarterlyUITaxableWages;
				}
				else if ( ReportedTaxType.Withholding == my_ReportedTaxesInfo.m_reportedTaxType )
				{
					// In the generic withholding layout the first two slots held withholding
					// taxable wages and withholding tax, so the values parsed under the UI names
					// are stored there.
					employeeInfo.dStateQuarterlyWithholdingTaxableWages = dQuarterlyUITotalWages;
					employeeInfo.dStateQuarterlyWithholdingTax = dQuarterlyUITaxableWages;
				}
			}
			// bChanged means OK was pressed, not that any value differs from before.
			return bChanged;
		}
	} // End of class.
}
