/*
 * Backs the wizard's pages: it fills the employee grid row by row, shows warnings, checks an
 * output path, moves Illinois, Texas and transmitter fields between page controls and info
 * structures, and prints the summary report. The fill and read methods work as pairs: a Fill
 * method loads a structure into the controls and the matching Read method copies the controls back
 * into it. Both branch on the state currently selected in the wizard. Printing keeps its state in
 * m_nCurrentPageInSummaryReport and m_nNumberOfPagesInSummaryReport: BeginPrint resets them, then
 * each PrintPage call prints the next page. Both the preview and print buttons use the same
 * printDocument1.
 */
namespace PayrollMate
{
	using System;
	using System.Drawing.Printing;
	using System.IO;
	using System.Windows.Forms;
	using AMS.TextBox;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;
	using ICSharpCode.SharpZipLib;
	using ICSharpCode.SharpZipLib.Zip;
	using PmHelper;
	using TD.SandBar;

	/// <summary>
	/// A wizard responsible for all state ICE filings within PayrollMate.
	/// </summary>
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{

		#region Private Members
		/// <summary>
		/// Formats the employee's quarterly and annual amounts as strings and writes them into one
		/// grid row. The layout of the amount columns depends on the selected state, reporting
		/// method and special handling. California and New York paper filings write consecutive
		/// cells counted from the UI total wages column. Every other combination writes to the
		/// named UI or withholding columns, and only for the selected tax type.
		/// </summary>
		private void EditDataGridRow( int nDataGridRowIndex, StateForms_Wizard.EmployeeInfo employeeInfo ) 
		{
			// A negative index means there is no row to update, so the grid is left as it is.
			if ( nDataGridRowIndex < 0 )
			{
				return;
			}

			int nSelectedQuarter = GetSelectedQuarter();
			string strEmployeeName = FormatName( employeeInfo.strEmployeeFirstName, employeeInfo.strEmployeeMiddleInitial, employeeInfo.strEmployeeLastName );
			string strUITotalWages = FormatQuarterlyWages( employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages );
			string strUITaxableWages = FormatQuarterlyWages( employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages );
			string strWithholdingTaxableWages = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholdingTaxableWages );
			string strWithholdingTax = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholdingTax );
			string strWithholding_NYC_Tax = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholding_NYC_Tax );
			string strWithholding_Yonkers_Tax = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholding_Yonkers_Tax );
			string strDisability_TaxableWages = FormatQuarterlyWages( employeeInfo.dStateDisabilityInsuranceTaxableWages );
			
			// The annual New York figures use fixed two-decimal text, so 1234.5 becomes "1234.50".
			string strGrossWages = string.Format( "{0:F2}", employeeInfo.dNY_AnnualGrossWages );
			string strTotalTaxWithheld = string.Format( "{0:F2}", employeeInfo.dNY_AnnualTotalTaxWithheld );

			StateForms_Wizard.ReportedTaxInfo selectedReportedTaxInfo =
				GetSelectedReportedTax();
			string strSelectedState = GetSelectedStateAbrev();
			StateForms_Wizard.ReportingMethodType selectedReportingMethodType =
				GetSelectedReportingMethodType();

			// These offset writes rely on the grid having been built with that many columns after
			// the UI total wages column for this state and mode.
			if ( ( m_statesInfos.m_strCaliforniaStateAbrev == strSelectedState ) && ( StateForms_Wizard.ReportingMethodType.Paper == selectedReportingMethodType ) ) 
			{
				if ( StateForms_Wizard.SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType ) 
				{
					// California and Paper and Reconciliation - so 4 insertions
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages]          = strUITotalWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 1] 	    = strUITaxableWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 2]      = strDisability_TaxableWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 3]       = strWithholdingTax;	
				}
				else
				{
					// California and Paper and NOT Reconciliation - so 3 insertions
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages]          = strUITotalWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 1]		= strWithholdingTaxableWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 2]      = strWithholdingTax;	
				}
			}
			else if ( ( m_statesInfos.m_strNewYorkStateAbrev == strSelectedState ) && ( StateForms_Wizard.ReportingMethodType.Paper == selectedReportingMethodType ) )
			{
				// New York, Paper.  6 insertions
				dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages]          = strUITotalWages;
				dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 1]		= strUITaxableWages;
				dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 2]		= strWithholdingTaxableWages;
				dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 3]       = strWithholdingTax;	
				dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 4]       = strWithholding_NYC_Tax;	
				dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 5]       = strWithholding_Yonkers_Tax;	

				// New for Q4:
				if ( 4 == nSelectedQuarter )
				{
					// For the fourth quarter the row gains two more cells at offsets 6 and 7. New
					// York paper then fills eight consecutive cells instead of six.
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 6] = strGrossWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages + 7] = strTotalTaxWithheld;
				}
			}
			else 
			{
				// If the reported tax type is neither of these two, no amount cells are written
				// here. Only the checkbox, name and SSN below are set.
				if ( StateForms_Wizard.ReportedTaxType.UnemploymentInsurance == selectedReportedTaxInfo.m_reportedTaxType )
				{
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITotalWages]          = strUITotalWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_UITaxableWages]        = strUITaxableWages;
				}
				else if ( StateForms_Wizard.ReportedTaxType.StateIncomeTaxWithholding == selectedReportedTaxInfo.m_reportedTaxType )
				{
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_WithholdingTaxableWages]			= strWithholdingTaxableWages;
					dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_WithholdingTax]					= strWithholdingTax;
				}
			}

			// These three cells are written in every branch, so the identity columns stay current
			// whatever the state or mode.
			dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_Checked]               = employeeInfo.m_bChecked;
			dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_EmployeeName]          = strEmployeeName;
			dataGridEmployees[nDataGridRowIndex, nEmployeesTable_ColumnIndex_SSN]                   = employeeInfo.strSocialSecurityNumber;
		}

		/// <summary>
		/// Shows the message passed in by the caller as an OK-only warning, under the shared
		/// warning caption.
		/// </summary>
		private void EmptyEmployeesListHandler( string strErrorMsg )
		{
			MessageBoxButtons msBoxButtons = MessageBoxButtons.OK;
			System.Windows.Forms.MessageBox.Show(
				strErrorMsg,
				StateForms_Wizard.strGeneralWarningCaption,
				msBoxButtons,
				MessageBoxIcon.Warning );
		}

		private void NoEmployeesSelectedHandler()
		{
			MessageBoxButtons msBoxButtons = MessageBoxButtons.OK;
			System.Windows.Forms.MessageBox.Show(
				StateForms_Wizard.strNoEmployeesSelectedMessage,
				StateForms_Wizard.strGeneralWarningCaption,
				msBoxButtons,
				MessageBoxIcon.Warning );			
		}

		/// <summary>
		/// Adds the exception text after a blank line only when there is any text. An empty message
		/// shows just the standard invalid-path text.
		/// </summary>
		private void InvalidPathHandler( string strExceptionMessage )
		{
			string strMessage = StateForms_Wizard.strInvalidPathMessage;
			if ( "" != strExceptionMessage )
			{
				strMessage += "\n\n";
				strMessage += strExceptionMessage;
			}

			MessageBoxButtons msBoxButtons = MessageBoxButtons.OK;
			
			System.Windows.Forms.MessageBox.Show(
				strMessage,
				StateForms_Wizard.strGeneralWarningCaption,
				msBoxButtons,
				MessageBoxIcon.Warning );			
		}

		/// <summary>
		/// Returns true as soon as one row's checkbox cell reads as true. An empty table returns
		/// false.
		/// </summary>
		private bool IsAnyEmployeeSelected()
		{
			bool bRetVal = false;
			for ( int j = 0; j < this.m_dtEmployeesTable.Rows.Count; j++ )
			{
				bool bRowChecked = true;
				try
				{
					bRowChecked = System.Convert.ToBoolean( this.dataGridEmployees[ j, nEmployeesTable_ColumnIndex_Checked ].ToString() );
				}
				catch 
				{
					// A cell whose text cannot be converted to a boolean counts as checked. An
					// unreadable row therefore does not block the wizard from going on.
					bRowChecked = true;
				}
			
				if ( bRowChecked )
				{
					bRetVal = true;
					break;
				}
			}

			return bRetVal;
		}

		private void button_Wait_Browse_Click(object sender, System.EventArgs e)
		{
			// Clearing the default extension and the filter means the dialog adds no suffix to
			// whatever name the user types.
			saveFileDialog1.DefaultExt = "";
			saveFileDialog1.Filter = "";
			saveFileDialog1.FileName = m_strDefaultICESAFileName;

			if ( System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog() ) 
			{
				this.textBox_Wait_FilePath.Text = saveFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Tests the path by actually opening the file, and reports any exception message through
		/// the out parameter. A file created only for this test is deleted afterwards, so the check
		/// leaves nothing new on disk.
		/// </summary>
		private bool IsThisFilePathValid( string strPath, out string strErrorMessage )
		{
			strErrorMessage = "";
			bool bValid = true;
			System.IO.Stream s = null;
			
			bool bExistedBefore = false;

			try
			{
				if ( System.IO.File.Exists( strPath ) ) 
				{
					bExistedBefore = true;
					System.IO.FileAttributes attrib = System.IO.File.GetAttributes( strPath );
					if ( System.IO.FileAttributes.ReadOnly == (attrib & System.IO.FileAttributes.ReadOnly ) ) 
					{
						s = System.IO.File.OpenWrite( strPath );
					}
					else
					{
						s = System.IO.File.OpenRead( strPath );
					}
				}
				else
				{
					s = File.OpenWrite( strPath );
				}
			}
			catch ( System.Exception ex )
			{
				strErrorMessage = ex.Message;
				bValid = false;
			}
			finally
			{
				// The stream has to be closed before the delete below, because an open handle
				// would keep the file from being removed.
				if ( null != s )
				{
					s.Close();
				}

				// Only a file that did not exist before the check is deleted. A file the user
				// already had is never touched.
				if ( ( false == bExistedBefore ) && ( System.IO.File.Exists( strPath ) ) ) 
				{
					try
					{
						System.IO.File.Delete( strPath );
					}
					catch
					{
						//  we tried to delete, but couldn't - no need to report an error here
					}
				}
			}

			return bValid;
		}

		/// <summary>
		/// Copies only the controls that belong to the selected state, Illinois or Texas, into the
		/// structure. Fields of the other state are left as they were.
		/// </summary>
		private void ReadUserInputsPageControls( ref StateForms_Wizard.CompanySpecificInfo companyInfo )
		{
			string strSelectedStateAbrev = GetSelectedStateAbrev();
			
			if ( m_statesInfos.m_strIllinoisStateAbrev == strSelectedStateAbrev )
			{
				companyInfo.m_strInterest = this.numericTextBox_UserInputs_Interest.Text;
				companyInfo.m_strPenalty = this.numericTextBox_UserInputs_Penalty.Text;
				companyInfo.m_strUnderpayment = this.numericTextBox_UserInputs_Underpayment.Text;
				companyInfo.m_strOverpayment = this.numericTextBox_UserInputs_Overpayment.Text;
				companyInfo.m_strDocumentControlNumber = this.textBox_UserInputs_DocumentControlNumber.Text;
				// If neither radio button is checked, m_nEmployerType keeps its earlier value.
				if ( this.radioButton_UserInputs_Reimbursable.Checked == true )
				{
					companyInfo.m_nEmployerType = 0;
				}
				else if ( this.radioButton_UserInputs_Taxable.Checked == true )
				{
					companyInfo.m_nEmployerType = 1;
				}
				companyInfo.m_strWithholdingPayments = this.numericTextBox_UserInputs_Withholding_1.Text;
			}
			else if ( m_statesInfos.m_strTexasStateAbrev == strSelectedStateAbrev )
			{
				companyInfo.m_strTexas_Interest = this.numericTextBox_UserInputs_1.Text;
				companyInfo.m_strTexas_Penalty = this.numericTextBox_UserInputs_2.Text;
				companyInfo.m_strTexas_BalanceDuefromPriorPeriods = this.numericTextBox_UserInputs_3.Text;
				companyInfo.m_strTexas_NAICSCode = this.textBox_UserInputs_1.Text;
				companyInfo.m_strTexas_CountyCode = this.textBox_UserInputs_2.Text;
				companyInfo.m_strTexas_NumberofEmployeesOutsideCounty = this.numericTextBox_UserInputs_4.Text;
			}
		}

		/// <summary>
		/// Fills the inverse of ReadUserInputsPageControls, using the same state branch.
		/// </summary>
		private void FillUserInputsPageControls( StateForms_Wizard.CompanySpecificInfo companyInfo )
		{
			string strSelectedStateAbrev = GetSelectedStateAbrev();
			
			if ( m_statesInfos.m_strIllinoisStateAbrev == strSelectedStateAbrev )
			{
				this.numericTextBox_UserInputs_Interest.Text = companyInfo.m_strInterest;
				this.numericTextBox_UserInputs_Penalty.Text = companyInfo.m_strPenalty;
				this.numericTextBox_UserInputs_Underpayment.Text = companyInfo.m_strUnderpayment;
				this.numericTextBox_UserInputs_Overpayment.Text = companyInfo.m_strOverpayment;
				this.textBox_UserInputs_DocumentControlNumber.Text = companyInfo.m_strDocumentControlNumber;
				// Both radio buttons are cleared first. An employer type other than 0 or 1
				// therefore shows neither option as selected.
				this.radioButton_UserInputs_Reimbursable.Checked = false;
				this.radioButton_UserInputs_Taxable.Checked = false;
				if ( companyInfo.m_nEmployerType == 0 ) 
				{
					this.radioButton_UserInputs_Reimbursable.Checked = true;
				}
				else if ( companyInfo.m_nEmployerType == 1 )
				{
					this.radioButton_UserInputs_Taxable.Checked = true;
				}
			}
			else if ( m_statesInfos.m_strTexasStateAbrev == strSelectedStateAbrev )
			{
				this.numericTextBox_UserInputs_1.Text = companyInfo.m_strTexas_Interest;
				this.numericTextBox_UserInputs_2.Text = companyInfo.m_strTexas_Penalty;
				this.numericTextBox_UserInputs_3.Text = companyInfo.m_strTexas_BalanceDuefromPriorPeriods;
				this.textBox_UserInputs_1.Text = companyInfo.m_strTexas_NAICSCode;
				this.textBox_UserInputs_2.Text = companyInfo.m_strTexas_CountyCode;
				this.numericTextBox_UserInputs_4.Text = companyInfo.m_strTexas_NumberofEmployeesOutsideCounty;
			}
		}

		/// <summary>
		/// Copies the transmitter page into the structure. As on the user-inputs page,
		/// m_nFilingType is left unchanged when neither filing-type button is checked.
		/// </summary>
		private void ReadWaitPageControls( ref StateForms_Wizard.TransmitterSpecificInfo transmitterInfo )
		{
			transmitterInfo.m_strTransmitterName = this.textBox_Wait_TransmitterName.Text;
			transmitterInfo.m_strFederalEIN = this.maskedTextBox_Wait_FederalEIN.Text;
			transmitterInfo.m_strAddress = this.textBox_Wait_Address.Text;
			transmitterInfo.m_strCity = this.textBox_Wait_City.Text;
			transmitterInfo.m_strZipCode = this.maskedTextBox_Wait_ZipCode.Text;
			transmitterInfo.m_strContactName = this.textBox_Wait_ContactName.Text;
			transmitterInfo.m_strTelephoneNumber = this.maskedTextBox_Wait_TelephoneNumber.Text;
			transmitterInfo.m_strTelephoneNumberExtension = this.maskedTextBox_Wait_TelephoneNumberExtension.Text;
			transmitterInfo.m_strComputerType = this.textBox_Wait_ComputerType.Text;
			if ( this.radioButton_Wait_FilingType_Diskette.Checked == true )
			{
				transmitterInfo.m_nFilingType = 0;
			}
			else if ( this.radioButton_Wait_FilingType_Modem.Checked == true )
			{
				transmitterInfo.m_nFilingType = 1;
			}
			
			transmitterInfo.m_strState = GetSelectedTransmitterStateAbbrev();
		}

		private void FillWaitPageControls( StateForms_Wizard.TransmitterSpecificInfo transmitterInfo )
		{
			// need to protect against max length, so at least we will have some partial value there
			this.textBox_Wait_TransmitterName.Text = StateForms_Wizard.LimitStringLength( transmitterInfo.m_strTransmitterName, this.textBox_Wait_TransmitterName.MaxLength );
			this.maskedTextBox_Wait_FederalEIN.Text = transmitterInfo.m_strFederalEIN;
			this.textBox_Wait_Address.Text = StateForms_Wizard.LimitStringLength( transmitterInfo.m_strAddress, this.textBox_Wait_Address.MaxLength );
			this.textBox_Wait_City.Text = StateForms_Wizard.LimitStringLength( transmitterInfo.m_strCity, this.textBox_Wait_City.MaxLength );
			this.maskedTextBox_Wait_ZipCode.Text = transmitterInfo.m_strZipCode;
			this.textBox_Wait_ContactName.Text = StateForms_Wizard.LimitStringLength( transmitterInfo.m_strContactName, this.textBox_Wait_ContactName.MaxLength );
			this.maskedTextBox_Wait_TelephoneNumber.Text = transmitterInfo.m_strTelephoneNumber;
			this.maskedTextBox_Wait_TelephoneNumberExtension.Text = transmitterInfo.m_strTelephoneNumberExtension;
			this.textBox_Wait_ComputerType.Text = transmitterInfo.m_strComputerType;
			// Clearing both buttons before setting one means that a filing type other than 0 or 1
			// shows no selection.
			this.radioButton_Wait_FilingType_Diskette.Checked = false;
			this.radioButton_Wait_FilingType_Modem.Checked = false;
			if ( transmitterInfo.m_nFilingType == 0 )
			{
				this.radioButton_Wait_FilingType_Diskette.Checked = true;
			}
			else if ( transmitterInfo.m_nFilingType == 1 )
			{
				this.radioButton_Wait_FilingType_Modem.Checked = true;
			}

			SetSelectedTransmitterStateAbbrev(transmitterInfo.m_strState);
		}

		/// <summary>
		/// Selects the combo item whose abbreviation matches the one passed in. If nothing matches,
		/// the first item is selected. The lookup index is taken from m_arrAllStatesItemInfo, which
		/// only works because FillTransmitterStatesCombo adds the items in that same order.
		/// </summary>
		private void SetSelectedTransmitterStateAbbrev( string strStateAbrev )
		{
			if ( this.flatComboBox_Wait_State.Items.Count > 0 )
			{
				int nWantedStateIndex = 0;
				for ( int j = 0; j < this.m_arrAllStatesItemInfo.Count; j += 1 )
				{
					StateItemInfo_Simple stateItemInfo = (StateItemInfo_Simple)this.m_arrAllStatesItemInfo[ j ];

					if ( stateItemInfo.m_strStateAbrev == strStateAbrev ) 
					{
						nWantedStateIndex = j;
						break;
					}
				}

				// Limits the index to the combo's own range, in case the list and the combo differ
				// in length.
				nWantedStateIndex = Math.Max( nWantedStateIndex, 0);
				nWantedStateIndex = Math.Min( nWantedStateIndex, this.flatComboBox_Wait_State.Items.Count - 1 );

				this.flatComboBox_Wait_State.SelectedIndex = nWantedStateIndex;
			}
		}

		/// <summary>
		/// Maps the combo selection back to an abbreviation. A selected index of -1 (nothing
		/// selected) is raised to 0, so the first state is returned. The list must not be empty,
		/// because the index is never raised above Count - 1.
		/// </summary>
		private string GetSelectedTransmitterStateAbbrev()
		{

			int nSelectedStateItemIndex = this.flatComboBox_Wait_State.SelectedIndex;
			nSelectedStateItemIndex = Math.Max( nSelectedStateItemIndex, 0 );
			nSelectedStateItemIndex = Math.Min( nSelectedStateItemIndex, (this.m_arrAllStatesItemInfo.Count - 1) );

			StateItemInfo_Simple selectedStateItemInfo = (StateItemInfo_Simple)this.m_arrAllStatesItemInfo[ nSelectedStateItemIndex ];
			return selectedStateItemInfo.m_strStateAbrev;
		}

		/// <summary>
		/// Adds every state in list order, so combo index j matches list index j. It then selects
		/// the first item, so GetSelectedTransmitterStateAbbrev never sees a blank selection.
		/// </summary>
		private void FillTransmitterStatesCombo()
		{
			for ( int j = 0; j < this.m_arrAllStatesItemInfo.Count; j += 1 )
			{
				StateItemInfo_Simple stateItemInfo = (StateItemInfo_Simple)this.m_arrAllStatesItemInfo[ j ];
	
				this.flatComboBox_Wait_State.Items.Add( stateItemInfo );
			}

			if ( this.flatComboBox_Wait_State.Items.Count > 0 )
			{
				this.flatComboBox_Wait_State.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Opens Explorer with the result file highlighted in its folder. Any double quotes in the
		/// path are removed first, so the quotes wrapped around it stay balanced in the argument
		/// string.
		/// </summary>
		private void button_UploadInstructions_ResultFile_BrowseFolder_Click(object sender, System.EventArgs e)
		{
			if ( "" != this.textBox_UploadInstructions_ResultFilePath.Text )
			{
				try
				{
					System.Diagnostics.Process process1 = new System.Diagnostics.Process();
					process1.StartInfo.FileName = "explorer.exe";
					process1.StartInfo.Arguments = "/Select,\"" + this.textBox_UploadInstructions_ResultFilePath.Text.Replace( "\"", "" ) + "\"";
					process1.Start();
				}
				catch ( System.Exception exception1 )
				{
					System.Windows.Forms.MessageBox.Show( exception1.Message );
				}
			}
		}

		private void MoveToParsingPage()
		{
			// The cursor is set back to an arrow before the wizard moves on, so the wait cursor
			// does not remain on the next page.
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
			button_Next_Click_SecondPart();
		}

		/// <summary>
		/// Previews the summary report maximised. It looks for the first PrintPreviewControl among
		/// the dialog's top-level controls and sets it to show two pages side by side.
		/// </summary>
		private void button_ParsingPage_Preview_Click(object sender, System.EventArgs e)
		{
			try
			{
				MyPrintPreviewDialog printPreviewDialog = new MyPrintPreviewDialog();
				printPreviewDialog.Document = this.printDocument1;
				printPreviewDialog.WindowState = FormWindowState.Maximized;

				foreach (Control c in printPreviewDialog.Controls)
				{
					if (c is PrintPreviewControl)
					{
						PrintPreviewControl control = (PrintPreviewControl) c;

						control.Columns = 2;
						break;
					}
				}

				printPreviewDialog.ShowDialog();
			}
			catch ( System.Exception exception1 )
			{
				System.Windows.Forms.MessageBox.Show( exception1.Message );
			}
		}

		/// <summary>
		/// Prints only when the print dialog returns OK. The dialog is given printDocument1 so that
		/// the chosen printer settings apply to it.
		/// </summary>
		private void button_ParsingPage_Print_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.printDialog1.Document = this.printDocument1;
				DialogResult result = this.printDialog1.ShowDialog();
				if ( result == System.Windows.Forms.DialogResult.OK ) 
				{
					this.printDocument1.Print();
				}
			}
			catch (System.Exception exception1)
			{
				System.Windows.Forms.MessageBox.Show( exception1.Message );
			}
		}

		/// <summary>
		/// Does the same as the parsing page's preview, using the same document, so both pages show
		/// an identical report.
		/// </summary>
		private void button_UploadInstructions_Preview_Click(object sender, System.EventArgs e)
		{
			try
			{
				MyPrintPreviewDialog printPreviewDialog = new MyPrintPreviewDialog();
				printPreviewDialog.Document = printDocument1;
				printPreviewDialog.WindowState = FormWindowState.Maximized;
				foreach (Control c in printPreviewDialog.Controls)
				{
					if (c is PrintPreviewControl)
					{
						PrintPreviewControl control = (PrintPreviewControl) c;
						control.Columns = 2;
						break;
					}
				}

				printPreviewDialog.ShowDialog();
			}
			catch ( System.Exception exception1 )
			{
				System.Windows.Forms.MessageBox.Show( exception1.Message );
			}
		}

		private void button_UploadInstructions_Print_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.printDialog1.Document = this.printDocument1;
				DialogResult result = this.printDialog1.ShowDialog();
				if ( result == System.Windows.Forms.DialogResult.OK ) 
				{
					this.printDocument1.Print();
				}
  			}
			catch (System.Exception exception1)
			{
				System.Windows.Forms.MessageBox.Show( exception1.Message );
			}
		}

		/// <summary>
		/// Counts one title page plus enough pages for the employees. For example, with 25
		/// employees and 10 per page: 1 + 2 full pages + 1 partial page = 4. With no employees the
		/// result is 1, and 20 employees give 3, because no partial page is added.
		/// </summary>
		private void CalculateNumberOfPages(System.Collections.ArrayList arrEmployees, ref int nNumberOfPages )
		{
			nNumberOfPages = 1;
			int m = arrEmployees.Count / nEmployeesPerPage;

			nNumberOfPages += m;
			
			if( 0 != arrEmployees.Count % nEmployeesPerPage )
			{
				nNumberOfPages += 1;
			}
		}

		/// <summary>
		/// Runs at the start of every preview or print. Recomputing the total and resetting the
		/// counter to page one lets the same document be previewed and then printed again without
		/// continuing from a stale page.
		/// </summary>
		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			CalculateNumberOfPages( this.m_SummaryInfo.m_arrEmployees, ref this.m_nNumberOfPagesInSummaryReport );
			this.m_nCurrentPageInSummaryReport = 1;
		}

		private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
		}

		/// <summary>
		/// Prints the page named by the shared counter. Page 1 is the title page, and page k (k ≥
		/// 2) holds employees from index (k - 2) * nEmployeesPerPage. It then advances the counter
		/// and sets HasMorePages until the total from BeginPrint has been passed.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Mono puts printer-page text at points whatever the PageUnit (its preview is right): hundredths of an inch by a scale instead.
			if ( Type.GetType("Mono.Runtime") != null && !printDocument1.PrintController.IsPreview ) { e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point; e.Graphics.ResetTransform(); e.Graphics.ScaleTransform(0.72F, 0.72F); }
			if ( 1 == this.m_nCurrentPageInSummaryReport )
			{
				PrintFirstPage( e );
			}
			else
			{
				// With 25 employees and 10 per page, page 4 gives page index 3, start 20,
				// remaining 5, so 5 employees are printed.
				int nEmployeesPageIndex = this.m_nCurrentPageInSummaryReport - 1;

				int nStartIndex = ( nEmployeesPageIndex - 1 ) * nEmployeesPerPage;
				int nSizeLeft = m_SummaryInfo.m_arrEmployees.Count - nStartIndex;
				int nCount = Math.Min( nEmployeesPerPage, nSizeLeft );
				// Raising the count to zero means a page past the end of the list prints no
				// employee rows instead of asking for a negative count.
				nCount = Math.Max( nCount, 0 );
				PrintEmployeesInfo( this.m_SummaryInfo.m_arrEmployees, nStartIndex, nCount, e );
			}

			// The counter is advanced before the comparison. On the last page, for example page 4
			// of 4, it becomes 5, which is greater than the total, so printing stops.
			this.m_nCurrentPageInSummaryReport += 1;
			
			if ( this.m_nCurrentPageInSummaryReport <= this.m_nNumberOfPagesInSummaryReport )
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages	= false;
			}
		}
		/// <summary>
		/// The title page prints the report title first and then the first-page summary, both taken
		/// from m_SummaryInfo.
		/// </summary>
		private void PrintFirstPage( System.Drawing.Printing.PrintPageEventArgs e )
		{
			this.PrintReportTitle( this.m_SummaryInfo, e );
			this.PrintFirstPageInfo( this.m_SummaryInfo, e );
		}
		#endregion
	}
}
