#region Using directives

using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;

#endregion

namespace PayrollMate
{
	/// <summary>
	/// Summary description for Forms_940_Form.
	/// </summary>
	public partial class Forms_940_Form : System.Windows.Forms.Form
	{

		public struct EmployerInfo
		{
			public string strEmployerIdNumber;
			public string strCompanyName;
			public string strTradeName;
			public string strAddress1;
			public string strAddress2;
			public string strCity;
			public string strStateAbbreviation;
			public string strZip;
			public string strStateUnemploymentAccountNumber;
		};

		public struct EmployeeWages
		{
			public string strEmployeeId;

			public double dEmployeeWagesQuarter1;
			public double dEmployeeWagesQuarter2;
			public double dEmployeeWagesQuarter3;
			public double dEmployeeWagesQuarter4;

			public double dEmployeeExemptionsQuarter1;
			public double dEmployeeExemptionsQuarter2;
			public double dEmployeeExemptionsQuarter3;
			public double dEmployeeExemptionsQuarter4;
		};
		
		/// <summary>
		/// Looks for an exemption row whose deduction id matches and whose tax id, compared as
		/// text, equals nStateUnemploymentInsurance. Deleted rows are skipped because reading their
		/// fields throws. An empty table or no match returns false.
		/// </summary>
		private bool	bIsDeductionExemptFromStateUnemployment( string strDeductionId )
		{
			int nStateUnemploymentInsurance = 8;
			System.Data.DataColumn dcWhoIdColumn = m_dsCompany.CompanyDeduction_TaxExemptions.DeductionIdColumn;
			System.Data.DataColumn dcWhichTaxId = m_dsCompany.CompanyDeduction_TaxExemptions.TaxIdColumn;
			foreach ( System.Data.DataRow dr in m_dsCompany.CompanyDeduction_TaxExemptions.Rows )
			{
				if ( dr.RowState == System.Data.DataRowState.Deleted )
					continue;
				if ( dr[dcWhoIdColumn].ToString() == strDeductionId )
				{
					if ( dr[dcWhichTaxId].ToString() == nStateUnemploymentInsurance.ToString() )
						return true; 
				}
			} // end foreach
			return false;
		} // end bIsDeductionExemptFromStateUnemployment

		private void linkLabel_ClickToEditWorksheet_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			SwitchViewToWorksheet();
		} // end linkLabel_ClickToEditWorksheet_LinkClicked

		private void SwitchViewToWorksheet()
		{
			if ( fq != null )
			{
				// The flag is set only when fq is non-null, so a click with nothing attached
				// leaves it unchanged.
				m_bDidUserVisitWorksheet = true;
				FormsForm.Form940WorksheetSwitchViewEventArgs eGoingTo = new FormsForm.Form940WorksheetSwitchViewEventArgs(FormsForm.Form940WorksheetSwitchViewEventArgs.SwitchTo.WorksheetView);
				// The worksheet gets the Part 2 taxable FUTA total as a number parsed from the
				// box's displayed text.
				eGoingTo.m_dForm940_Line7_TotalTaxableFUTAWages = MyConvertToDouble(numericTextBox_Part2_TotalTaxableFUTA.Text);
				fq(this, eGoingTo);
			}
		} // end SwitchViewToWorksheet

		internal void RespondToWorksheetChange( FormsForm.Form940WorksheetSwitchViewEventArgs e )
		{
			m_dWorksheet_Line7 = e.m_dWorksheet_Line7;
			numericTextBox_Part3_Box10.Text = MyUtilities.MyConvertDoubleToString(m_dWorksheet_Line7);
			EnforceRecalculatingPart4And5();
		} // end RespondToWorksheetChange

		public struct MyTableRecord
		{
			public DataRow dr;
			public int nYear, nMonth, nDay;
			public string strEmployeeId;
		};

		private void numericTextBox_Part3_Box11_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( Keys.Enter == e.KeyCode )
			{
				Part3_Box11_Change_Handler( sender );
			}
		}

		private void numericTextBox_Part3_Box11_Leave(object sender, System.EventArgs e)
		{
			Part3_Box11_Change_Handler( sender );
		}

		/// <summary>
		/// Enter and Leave both call this, so either way of finishing an edit recalculates Parts 4
		/// and 5. Only a NumericTextBox sender is reformatted first.
		/// </summary>
		private void Part3_Box11_Change_Handler( object sender )
		{
			if ( sender is AMS.TextBox.NumericTextBox )
			{
				System.Windows.Forms.Control aNumericTextBox = (System.Windows.Forms.Control)sender;
				MyUtilities.UniformThisControlDoubleFormat( aNumericTextBox );				
			}
			EnforceRecalculatingPart4And5();	
		} // end Part3_Box11_Change_Handler

		/// <summary>
		/// Only Enter recalculates here; other keys leave Parts 4 and 5 as they were.
		/// </summary>
		private void numericTextBox_Part4_FUTATaxDepositedForTheYear_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( Keys.Enter == e.KeyCode )
			{
				EnforceRecalculatingPart4And5();
			}
		}
		
		private void numericTextBox_Part2_FUTATaxBeforeAdjustment_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void button_ViewPreparerInfo_Click(object sender, System.EventArgs e)
		{
			Forms_941_Form_PreparerInfo.PreparerInformation thePreparerInfo = new Forms_941_Form_PreparerInfo.PreparerInformation();
			Forms_941_Form.ReadPreparerInfo( m_dsMaster, ref thePreparerInfo );
			Forms_941_Form_PreparerInfo aPreparerInfoForm = new Forms_941_Form_PreparerInfo( thePreparerInfo );
			// Changes are saved and the main form is told only on OK; cancelling drops the
			// dialog's edits.
			if ( DialogResult.OK == aPreparerInfoForm.ShowDialog() )
			{
				Forms_941_Form.WritePreparerInfo( m_dsMaster, aPreparerInfoForm.m_preparerInfo );
				m_frmMain.PreparerInfoNeedsToUpdateMasterDataBase();
			}
		} // end button_ViewPreparerInfo_Click

	} // end class Forms_940_Form
} // end namespace PayrollMate
