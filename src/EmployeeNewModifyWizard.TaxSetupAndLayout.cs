/*
 * Fills the tax-setup combo boxes and looks up income, tax and deduction categories by ID in the
 * company dataset. It also lines up check boxes, type labels and amount text boxes in the incomes,
 * taxes and deductions panels, and keeps pairs of tax check boxes in the same state. Each lookup
 * scans the table's rows, skips rows marked deleted and compares the ID column as text; when
 * nothing matches, it throws the shared default exception. Alignment works on name substrings: the
 * rightmost edge among controls whose names contain one string becomes the left edge of controls
 * whose names contain another.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filing statuses and pay frequencies use their array index as item ID, so a choice is
		/// identified by its position in the array. Allowances run from 0 to 99, with the same text
		/// and ID. States take their ID from the table and show the abbreviation.
		/// </summary>
		private void FillTaxSetupComboBoxes()
		{
		
			// Start with the items in the 
			// Federal Filing Status
			flatComboBox_TaxSetup_FederalFilingStatus.Items.Clear();
			for(int i = 0; i < arrFederalFilingStatus.GetLength(0); i ++)
			{
				MyComboBoxItem comboBoxItem = new MyComboBoxItem();
				comboBoxItem.strItemText = arrFederalFilingStatus[i];
				comboBoxItem.strItemId = i.ToString();
				flatComboBox_TaxSetup_FederalFilingStatus.Items.Add(comboBoxItem);
			}

			// Allowances
			flatComboBox_TaxSetup_FederalAllowances.Items.Clear();
			for(int i = 0; i < 100; i ++)
			{
				MyComboBoxItem comboBoxItem = new MyComboBoxItem();
				comboBoxItem.strItemText = i.ToString();
				comboBoxItem.strItemId = i.ToString();
				flatComboBox_TaxSetup_FederalAllowances.Items.Add(comboBoxItem);
			}

			// Federal payment frequency
			flatComboBox_TaxSetup_FederalPayFrequency.Items.Clear();
			for(int i = 0; i < arrFederalPayFrequency.GetLength(0); i ++)
			{
				MyComboBoxItem comboBoxItem = new MyComboBoxItem();
				comboBoxItem.strItemText = arrFederalPayFrequency[i];
				comboBoxItem.strItemId = i.ToString();
				flatComboBox_TaxSetup_FederalPayFrequency.Items.Add(comboBoxItem);
			}

			// States
			flatComboBox_TaxSetup_States.Items.Clear();
			DataSetMainForm1.StatesDataTable dataTable = this.m_dsCommon.States;
			DataColumn columnStateAbbrev = dataTable.StateAbbrevColumn;
			DataColumn columnID = dataTable.IDColumn;

			foreach(DataRow dataRow in dataTable.Rows)
			{
				// Reading fields of a deleted DataRow throws, so deleted rows are left out of the
				// list.
				if( dataRow.RowState != DataRowState.Deleted )
				{
					MyComboBoxItem comboBoxItem = new MyComboBoxItem();
					comboBoxItem.strItemId = dataRow[columnID].ToString();
					comboBoxItem.strItemText = dataRow[columnStateAbbrev].ToString();
					flatComboBox_TaxSetup_States.Items.Add(comboBoxItem);
				}
			}
			// select the first item
			flatComboBox_TaxSetup_States.SelectedIndex = 0;

		}

		private void SetWithholdingsStuff()
		{
			
		}

		/// <summary>
		/// Returns the Type column of the first non-deleted income category whose ID text equals
		/// strIncomeId, and throws if there is no such row.
		/// </summary>
		private string GetIncomeType(string strIncomeId)
		{
			DataSet1.CompanyIncomeCategoriesDataTable dataTable = this.m_dsCompany.CompanyIncomeCategories;
			DataColumn columnID = dataTable.IDColumn;
			DataColumn columnType = dataTable.TypeColumn;

			foreach(DataRow dataRow in dataTable.Rows)
			{
				if( dataRow.RowState != DataRowState.Deleted )
				{
					if( dataRow[columnID].ToString() == strIncomeId)
					{
						return dataRow[columnType].ToString(); 
					}
				}
			}
			
			throw new Exception(strMyDefaultExceptionMessage); 
		}

		private void GetTaxDetails(string strTaxId, out string strTaxTitle, out string strTaxType)
		{
			// The compiler cannot prove that the loop assigns the out values, so they start empty.
			// Callers never see these empty values, because the not-found path throws.
			strTaxTitle = "";
			strTaxType = "";

			DataSet1.CompanyTaxCategoriesDataTable dataTable = this.m_dsCompany.CompanyTaxCategories;
			DataColumn columnID = dataTable.IDColumn;
			DataColumn columnTitle = dataTable.TitleColumn;
			DataColumn columnIsPercentageOrFixed = dataTable.IsPercentageOrFixedColumn;
			bool bItemFound = false;
			foreach(DataRow dataRow in dataTable.Rows)
			{
				if( dataRow.RowState != DataRowState.Deleted )
				{
					if( dataRow[columnID].ToString() == strTaxId)
					{
						bItemFound = true;
						strTaxTitle = dataRow[columnTitle].ToString(); 
						strTaxType = dataRow[columnIsPercentageOrFixed].ToString(); 
						// Stops at the first match, so a duplicate ID later in the table is
						// ignored.
						break;
					}
				}
			}
			
			if ( !bItemFound )
			{
				throw new Exception(strMyDefaultExceptionMessage); 
			}
		}

		/// <summary>
		/// Works the same way as GetTaxDetails, but reads the company deduction categories table.
		/// </summary>
		private void GetDeductionDetails(string strDeductionId, out string strDeductionTitle, out string strDeductionType)
		{
			strDeductionTitle = "";
			strDeductionType = "";

			DataSet1.CompanyDeductionCategoriesDataTable dataTable = this.m_dsCompany.CompanyDeductionCategories;
			DataColumn columnID = dataTable.IDColumn;
			DataColumn columnTitle = dataTable.TitleColumn;
			DataColumn columnIsPercentageOrFixed = dataTable.IsPercentageOrFixedColumn;
			bool bItemFound = false;
			foreach(DataRow dataRow in dataTable.Rows)
			{
				if( dataRow.RowState != DataRowState.Deleted )
				{
					if( dataRow[columnID].ToString() == strDeductionId)
					{
						bItemFound = true;
						strDeductionTitle = dataRow[columnTitle].ToString(); 
						strDeductionType = dataRow[columnIsPercentageOrFixed].ToString(); 
						break;
					}
				}
			}
			
			if ( !bItemFound )
			{
				throw new Exception(strMyDefaultExceptionMessage); 
			}
		}

		/// <summary>
		/// The order matters. Labels are first placed right of the rightmost check box, then text
		/// boxes are placed right of the rightmost label, which reads the label positions the first
		/// call has just set.
		/// </summary>
		private void UnifyIncomeTypesControlsXPositions()
		{
			UnifyControlsXPositions(this.IncomesPanel, strIncomeTypeLabelName, strIncomeCheckBoxName);
			UnifyControlsXPositions(this.IncomesPanel, strIncomeTextBoxName, strIncomeTypeLabelName);
		}

		private void UnifyTaxTypesControlsXPositions()
		{

			UnifyControlsXPositions(this.TaxesPanel, strTaxTypeLabelName, strTaxCheckBoxName);
		}

		private void UnifyDeductionTypesControlsXPositions()
		{
			UnifyControlsXPositions(this.DeductionsPanel, strDeductionTypeLabelName,strDeductionCheckBoxName);
			UnifyControlsXPositions(this.DeductionsPanel, strDeductionTextBoxName, strDeductionTypeLabelName);
		}

		/// <summary>
		/// Example: in TaxesPanel, two check boxes have Right 120 and 140. The maximum is 140, plus
		/// 15 gives 155, so every control whose name contains the label string gets Left 155, and
		/// 155 is returned. Any name containing the string matches. If no left-hand control
		/// matches, the base stays 0.
		/// </summary>
		private int UnifyControlsXPositions(Panel pnlContainer, string strControlToBeAllignedName, string strLeftControlName)
		{
			int n_Right_MaxValue = 0;
			// Get max right extend
			foreach( Control control in pnlContainer.Controls )
			{
				// Try to find the alligned controls
				if( -1 != control.Name.IndexOf(strLeftControlName) )
				{
					if( control.Right > n_Right_MaxValue )
					{
						n_Right_MaxValue = control.Right;
					}
				}
			}

			// The panel is identified by its Name. Incomes get no gap, taxes and deductions get 15
			// pixels, and any other panel throws before a control is moved.
			if( pnlContainer.Name == this.IncomesPanel.Name )
			{
				n_Right_MaxValue += 0;
			}
			else if( pnlContainer.Name == this.TaxesPanel.Name )
			{
				n_Right_MaxValue += 15;
			}
			else if( pnlContainer.Name == this.DeductionsPanel.Name )
			{
				n_Right_MaxValue += 15;
			}
			else
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}

			// Align all the first alligned controls to the extend point
			foreach( Control control in pnlContainer.Controls )
			{
				// Try to find the alligned controls
				if( -1 != control.Name.IndexOf(strControlToBeAllignedName) )
				{
					control.Left = n_Right_MaxValue;
				}
			}
			return n_Right_MaxValue;
		}

		/// <summary>
		/// Only the exact, case-sensitive text "Variable" hides the amount box; any other type,
		/// including an empty string, shows it.
		/// </summary>
		private bool IsIncomeAmountBoxVisible(string strIncomeType)
		{
			if( strIncomeType == "Variable" )
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		private bool IsDeductionAmountBoxVisible(string strDeductionType)
		{
			if( strDeductionType == "Variable" )
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// The label becomes visible and is added to the taxes panel's controls.
		/// </summary>
		private void ShowEmptyTaxesLabel()
		{
			this.label_TaxesEmpty.Text = strEmptyTaxesPageLabel;
			this.label_TaxesEmpty.Visible = true;
			this.TaxesPanel.Controls.Add(this.label_TaxesEmpty);

		}

		private void ShowEmptyDeductionsLabel()
		{
			this.label_DeductionsEmpty.Text = strEmptyDeductionsPageLabel;
			this.label_DeductionsEmpty.Visible = true;
			this.DeductionsPanel.Controls.Add(this.label_DeductionsEmpty);
		}

		/// <summary>
		/// Tax check boxes tagged "2" and "3" mirror each other, as do "4" and "5": changing one
		/// gives its partner the same CheckState. If the partner also uses this handler, the echo
		/// sets a state that is already equal, which raises no further event, so the pair settles.
		/// Other tags are ignored.
		/// </summary>
		private void chkBoxTax_CheckedChanged2(object sender, System.EventArgs e)
		{
			CheckBox chkBox = (CheckBox)sender;
			if( "3" == chkBox.Tag.ToString() )
			{
				ChangeThisTaxItemCheckState("2", chkBox.CheckState); 
			}
			else if( "2" == chkBox.Tag.ToString() )
			{
				ChangeThisTaxItemCheckState("3", chkBox.CheckState); 
			}
			else if( "5" == chkBox.Tag.ToString() )
			{
				ChangeThisTaxItemCheckState("4", chkBox.CheckState); 
			}
			else if( "4" == chkBox.Tag.ToString() )
			{
				ChangeThisTaxItemCheckState("5", chkBox.CheckState); 
			}
		}

		/// <summary>
		/// Finds the first check box in TaxesPanel whose Tag text equals strTaxId. Every check box
		/// there needs a non-null Tag, because ToString is called on each one checked. A missing
		/// partner throws.
		/// </summary>
		private void ChangeThisTaxItemCheckState(string strTaxId, CheckState chkState)
		{
			bool bItemFound = false;
			// find the control
			foreach( Control control in this.TaxesPanel.Controls )
			{
				if( control is CheckBox )
				{
					CheckBox chkBox = control as CheckBox;
					if( chkBox.Tag.ToString() == strTaxId )
					{
						// set the same state
						chkBox.CheckState = chkState;
						bItemFound = true;
						break;
					}
				}
			}

			if( !bItemFound )
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}
	}
}
