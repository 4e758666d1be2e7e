/*
 * Drives a multi-page state tax reporting wizard form. On load it sets notes by working mode,
 * fills the state, quarter and transmitter combos, and loads the general-part page sequence.
 * Navigation keeps an index into m_arrCurrentlySelectedWizard_Pages, whose entries map wizard
 * steps to tab pages. Back and Next clamp that index, hide the old tab, show the new one and
 * refresh the buttons. Before moving, Next does per-page work and may invoke the hl, hm or ho
 * handlers, which can stop the advance. TestControlsValidity sets the shared m_bIsValid flag,
 * which gates Next, Finish and closing the form.
 */
namespace PayrollMate
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for StateForms_Wizard.
	/// </summary>
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{
		#region Events
		private void StateFormsWizard_Load(object sender, System.EventArgs e)
		{
			// Demo and Disabled both show the incomplete-employee-list note, each with its own
			// suffix. Only Demo also shows the upload-instructions note. Enabled hides both. A
			// mode not listed here leaves the labels as the designer set them.
			switch( m_workingMode )
			{
				case WorkingMode.Demo:
					label_EmployeesList_Incomplete.Text = strEmployeeListIncompleteNote + m_strEmployeesListIncomplete_Demo;
					label_EmployeesList_Incomplete.Visible = true;
					label_UploadInstructions_Hidden.Text = strUploadInstructionsHidden + m_strEmployeesListIncomplete_Demo;
					label_UploadInstructions_Hidden.Visible = true;
					break;

				case WorkingMode.Disabled:
					label_EmployeesList_Incomplete.Text = strEmployeeListIncompleteNote + this.m_strEmployeesListIncomplete_Disabled;
					label_EmployeesList_Incomplete.Visible = true;
					label_UploadInstructions_Hidden.Text = "";
					label_UploadInstructions_Hidden.Visible = false;
					break;

				case WorkingMode.Enabled:
					label_EmployeesList_Incomplete.Text = "";
					label_EmployeesList_Incomplete.Visible = false;
					label_UploadInstructions_Hidden.Text = "";
					label_UploadInstructions_Hidden.Visible = false;
					break;
			}
			// FillStatesCombo selects index 0 when it has items, so
			// ReflectSelectedReportingStateOnReportedTaxesAvailable sees a selected state when it
			// runs next.
			FillStatesCombo();
			ReflectSelectedReportingStateOnReportedTaxesAvailable();
			FillQuartersCombo();
			FillTransmitterStatesCombo();
			FillWaitPageControls( m_transmitterInfo);

			//
			// Init
			//
			nPagesNumber = tabControl1.TabPages.Count;
			// nLastPageIndex is the last tab position; for example, 9 tab pages give 8.
			nLastPageIndex = nPagesNumber-1;

			// Navigation starts at position 0 of the general-part sequence, so UpdateKeysStatus
			// disables Back on the first page.
			m_CurrentWizardPage = WizardPage.WizardPage_Start;
			m_nCurrentWizardPageIndex = 0;
			LoadThisWizardPages( WizardType.WizardType_GeneralPart );

			ClearAllFields();

			MoidfyPageTitle();
			UpdateKeysStatus();
			
			label_WizardFunction.Text = "This wizard will guide you through the process of state tax(s) reporting.";

			UpdateKeysStatus();

			SetAllFields();

			MoidfyPageTitle();

			label_WizardFunction.Text = "This wizard will guide you through the process of state tax(s) reporting.";
		}

		private void IncrementCurrentWizardPage_OLD()
		{
			switch (m_CurrentWizardPage)
			{
				case WizardPage.WizardPage_Start:
					m_CurrentWizardPage = WizardPage.WizardPage_ReportingTarget;
					break;

				case WizardPage.WizardPage_ReportingTarget:
					m_CurrentWizardPage = WizardPage.WizardPage_ReportingMethod;
					break;

				case WizardPage.WizardPage_ReportingMethod:
					m_CurrentWizardPage = WizardPage.WizardPage_UserInputs;
					break;

				case WizardPage.WizardPage_UserInputs:
					m_CurrentWizardPage = WizardPage.WizardPage_EmployeesList;
					break;

				case WizardPage.WizardPage_EmployeesList:
					m_CurrentWizardPage = WizardPage.WizardPage_Wait;
					break;

				case WizardPage.WizardPage_Wait:
					m_CurrentWizardPage = WizardPage.WizardPage_Summary;
					break;

				case WizardPage.WizardPage_Summary:
					m_CurrentWizardPage = WizardPage.WizardPage_Finish;
					break;

				case WizardPage.WizardPage_Finish:
					break;
			}

			m_CurrentWizardPage = (WizardPage) Math.Max( 0, (int)m_CurrentWizardPage);
			m_CurrentWizardPage = (WizardPage) Math.Min( 7, (int) m_CurrentWizardPage);
		}

		private void IncrementCurrentWizardPage()
		{
			//
			// Find out which page was the last one
			// We have to know this, because we dont want to increment or decrement outside
			// the working pages
			// Also we must not increment or decrement outside the limits of the array
			//
			m_nCurrentWizardPageIndex ++;
			// The index is clamped to the range 0 to Length-1. For example, with 5 pages an index
			// of 4 becomes 5 and is clamped back to 4, so the caller sees no change and leaves the
			// tabs as they are.
			m_nCurrentWizardPageIndex = Math.Max( 0, m_nCurrentWizardPageIndex );
			m_nCurrentWizardPageIndex = Math.Min( (m_arrCurrentlySelectedWizard_Pages.Length - 1), m_nCurrentWizardPageIndex );
		}

		private void DecrementCurrentWizardPage()
		{
			//
			// Find out which page was the last one
			// We have to know this, because we dont want to increment or decrement outside
			// the working pages
			// Also we must not increment or decrement outside the limits of the array
			//
			m_nCurrentWizardPageIndex --;
			// At the first page the index goes from 0 to -1 and is clamped back to 0, so
			// button_Back_Click returns early.
			m_nCurrentWizardPageIndex = Math.Max( 0, m_nCurrentWizardPageIndex );
			m_nCurrentWizardPageIndex = Math.Min( (m_arrCurrentlySelectedWizard_Pages.Length - 1), m_nCurrentWizardPageIndex );
		}


		private void DecrementCurrentWizardPage_OLD()
		{
			switch (m_CurrentWizardPage)
			{
				case WizardPage.WizardPage_Finish:
					m_CurrentWizardPage = WizardPage.WizardPage_Summary;
					break;

				case WizardPage.WizardPage_Summary:
					m_CurrentWizardPage = WizardPage.WizardPage_Wait;
					break;

				case WizardPage.WizardPage_Wait:
					m_CurrentWizardPage = WizardPage.WizardPage_EmployeesList;
					break;

				case WizardPage.WizardPage_EmployeesList:
					m_CurrentWizardPage = WizardPage.WizardPage_UserInputs;
					break;

				case WizardPage.WizardPage_UserInputs:
					m_CurrentWizardPage = WizardPage.WizardPage_ReportingMethod;
					break;

				case WizardPage.WizardPage_ReportingMethod:
					m_CurrentWizardPage = WizardPage.WizardPage_ReportingTarget;
					break;

				case WizardPage.WizardPage_ReportingTarget:
					m_CurrentWizardPage = WizardPage.WizardPage_Start;
					break;

				case WizardPage.WizardPage_Start:
					break;
			}

			m_CurrentWizardPage = (WizardPage) Math.Max( 0, (int)m_CurrentWizardPage);
			m_CurrentWizardPage = (WizardPage) Math.Min( 7, (int) m_CurrentWizardPage);
		}

		private void button_Back_Click_OLD(object sender, System.EventArgs e)
		{
			m_bIsValid = true;

			WizardPage oldWizardPage = m_CurrentWizardPage;

			DecrementCurrentWizardPage_OLD();

			if( oldWizardPage == m_CurrentWizardPage )
				return;

			tabControl1.TabPages[(int)oldWizardPage].Hide();
			tabControl1.TabPages[(int)m_CurrentWizardPage].Show();

			MoidfyPageTitle();
			UpdateKeysStatus();
		}

		private void button_Back_Click(object sender, System.EventArgs e)
		{
			// Going back skips validation and resets m_bIsValid to true. A failure left over from
			// the page being left would otherwise still make the Closing handler cancel the close.
			m_bIsValid = true;

			int oldWizardPage = m_nCurrentWizardPageIndex;
			DecrementCurrentWizardPage();
			
			//
			// Same page index ... get out
			//
			if( oldWizardPage == m_nCurrentWizardPageIndex )
				return;

			//
			// Hide the old page and show the new one
			//
			tabControl1.TabPages[(int)m_arrCurrentlySelectedWizard_Pages[oldWizardPage]].Hide();
			// Each entry of m_arrCurrentlySelectedWizard_Pages is converted to an int and used as
			// a TabPages position, so every entry must be a valid tab position in tabControl1.
			tabControl1.TabPages[(int)m_arrCurrentlySelectedWizard_Pages[m_nCurrentWizardPageIndex]].Show();

			MoidfyPageTitle();
			UpdateKeysStatus();
		}

		private void button_Next_Click(object sender, System.EventArgs e)
		{
			// Validation runs first. If it sets m_bIsValid to false, the wizard stays on the
			// current page.
			TestControlsValidity();

			if( ! m_bIsValid )
				return;


			// Branches that return do not advance here. Branches that fall through reach
			// button_Next_Click_SecondPart at the end. This covers the reporting-target page when
			// hl is null, the reporting-method page, and the wait page when the path is valid but
			// hm is null.
			if( WizardPage.WizardPage_ReportingTarget == this.GetCurrentWizardPage() )
			{
				//
				// Get the list of employees for the selected State and selected Quarter
				//
				if( hl != null )
				{
					this.Cursor = Cursors.WaitCursor;
					string strStateAbrev = GetSelectedStateAbrev();
					ReportedTaxInfo rti = GetSelectedReportedTax();
					// The reporting-method controls are filled from the chosen state and tax
					// before the employee list is requested.
					FillReportingMethodsControls( strStateAbrev, rti );

					// The event carries the selected state, m_nCurrentYear, the quarter, and the
					// tax's type and name. The method then returns without advancing the page.
					GetEmployeeListEventArgs e1 = new GetEmployeeListEventArgs( GetSelectedStateAbrev(), m_nCurrentYear,
																				GetSelectedQuarter(), rti.m_reportedTaxType,
																				rti.m_strReportedTaxName );
					hl( this, e1 );
					return;
				}
			}
			else if( WizardPage.WizardPage_ReportingMethod == this.GetCurrentWizardPage() )
			{
				// Illinois gets special handling. For unemployment insurance, the print-preview
				// group box and button appear only for the ICESA method. Withholding income tax
				// shows the other set of user inputs. Any other Illinois tax type changes no
				// inputs here. Every other state goes through ShowHideUserInputsForThisState.
				LoadAppropriateWizard();

				string strStateAbrev = GetSelectedStateAbrev();
				ReportedTaxInfo rti = GetSelectedReportedTax();
				ReportingMethodType rmt = GetSelectedReportingMethodType();

				if( m_statesInfos.m_strIllinoisStateAbrev == strStateAbrev )
				{
					if( ReportedTaxType.UnemploymentInsurance == rti.m_reportedTaxType )
					{
						bool bShowPrintPreviewButton = false;
						if( ReportingMethodType.ICESA == rmt )
						{
							groupBox_UploadInstructions_PrintPreview.Visible = true;
							bShowPrintPreviewButton = true;
						}
						else
						{
							groupBox_UploadInstructions_PrintPreview.Visible = false;
							bShowPrintPreviewButton = false;
						}

						ShowHideUserInputs( true, false, bShowPrintPreviewButton );
					}
					else if( ReportedTaxType.WithholdingIncomeTax == rti.m_reportedTaxType )
					{
						ShowHideUserInputs( false, true, false );
					}
				}
				else
				{
					ShowHideUserInputsForThisState( strStateAbrev, rti, rmt );
				}

				FillUserInputsPageControls( m_companyInfo );

				// The grid is created, filled from m_arrEmployeesList_Input, then bound, in that
				// order. All three steps use the same tax type, state, method and quarter, so
				// their columns agree.
				CreateEmployeesTable( rti.m_reportedTaxType, strStateAbrev, rmt, GetSelectedQuarter() );
				FillEmployeesTable( m_arrEmployeesList_Input, rti.m_reportedTaxType, strStateAbrev, rmt, GetSelectedQuarter() );
				SetDataGridDataBinding( rti.m_reportedTaxType, strStateAbrev, rmt, GetSelectedQuarter() );
			}
			else if( WizardPage.WizardPage_EmployeesList == this.GetCurrentWizardPage() )
			{
				//
				// If there are no employees selected, show message and return
				//
				if( IsAnyEmployeeSelected() )
				{
					ReportingMethodType rmt = GetSelectedReportingMethodType();
					// The generic calculations run only for the PreviewReport method. Other
					// methods advance without them.
					if( ReportingMethodType.PreviewReport == rmt )
					{
						ReportedTaxInfo rti = GetSelectedReportedTax();

						//
						// Now inject the calculated items into the M_TaxableWagesNew field
						//
						if( ReportedTaxType.UnemploymentInsurance == rti.m_reportedTaxType )
						{
							GenericCalculations_UnemploymentInsurance();
						}
						else if( ReportedTaxType.WithholdingIncomeTax == rti.m_reportedTaxType )
						{
							GenericCalculations_WithholdingIncomeTax();
						}
					}

					button_Next_Click_SecondPart();
					
					return;
				}
				else
				{
					NoEmployeesSelectedHandler();
					return;
				}
			}
			else if( WizardPage.WizardPage_Wait == this.GetCurrentWizardPage() )
			{
				string strValidFilePath;
				string strInvalidFilePath = textBox_Wait_FilePath.Text;
				// The path text as typed is what goes into the event. The out value is only passed
				// to InvalidPathHandler when the check fails.
				if( IsThisFilePathValid ( strInvalidFilePath, out strValidFilePath ) )
				{
					//
					// "Create File" button was clicked
					//
					if( hm != null )
					{
						this.Cursor = Cursors.WaitCursor;

						//
						// Put (from din M_TaxableWagesNew to dout M_TaxableWagesNew) together with the
						// unselected employees( taxable wages = 0 ) in a new Array List
						//
						PrepareOutputEmployeesArray( m_arrEmployeesList_Input, ref m_arrEmployeesList_Output );


						//
						// read the company info from the user inputs page
						//
						CompanySpecificInfo comInfo = new CompanySpecificInfo();
						// New info objects are filled from the page controls, so the event carries
						// what the user entered on the pages rather than the values the pages were
						// loaded from.
						ReadUserInputsPageControls( ref comInfo );

						//
						// read the transmitter spefic info from the 'wait' page
						//
						TransmitterSpecificInfo transInfo = new TransmitterSpecificInfo();
						ReadWaitPageControls( ref transInfo );

						//
						// Now, fire the 'GetFile' event
						//
						ReportedTaxInfo rti = GetSelectedReportedTax();
						ReportingMethodType rmt = GetSelectedReportingMethodType();

						// The file event also carries the value read from the previous quarters'
						// UI taxable wages box.
						GenerateFileEventArgs e2 = new GenerateFileEventArgs( rti.m_reportedTaxType, rmt, GetSelectedStateAbrev(), 
																			  m_nCurrentYear, GetSelectedQuarter(), m_arrEmployeesList_Output, ReadPreviousQuartersUITaxableWagesBox(), 
																			  strInvalidFilePath, comInfo, transInfo );
						hm( this, e2 );
						return;
					}
				}
				else
				{
					InvalidPathHandler( strValidFilePath );
					return;
				}
			}
			//
			// On "CSVInfo" we will create the CSV file required by the user.
			//
			else if( WizardPage.WizardPage_CSVInfo == this.GetCurrentWizardPage() )
			{
				string strValidFilePath;
				string strInvalidFilePath = textBox_CSVOptions_FilePath.Text;
				if( IsThisFilePathValid ( strInvalidFilePath, out strValidFilePath ) )
				{
					// The wait cursor is shown only while the CSV file is written. This branch
					// returns in every case and never advances the page.
					this.Cursor = Cursors.WaitCursor;
					bool res = GenerateCSVFile( strInvalidFilePath );
					this.Cursor = Cursors.Arrow;

					if( res )
					{
						//
						// Now get the instructions passed
						//
						textBox_UploadInstructions_ResultFilePath.Text = strInvalidFilePath;

						if( ho != null )
						{
							ReportingMethodType rmt = GetSelectedReportingMethodType();
							ReportedTaxInfo rti = GetSelectedReportedTax();

							GetInstructionsEventArgs goe= new GetInstructionsEventArgs( GetSelectedStateAbrev(), rti.m_reportedTaxType, rmt );

							this.Cursor = Cursors.WaitCursor;
							ho( this, goe );
						}
						
					}
					else
					{
						textBox_UploadInstructions_ResultFilePath.Text = "";
					}
					return;
				}
				else
				{
					InvalidPathHandler( strValidFilePath );
					return;
				}
			}

			button_Next_Click_SecondPart();
		}

		private void button_Next_Click_SecondPart_OLD()
		{
			WizardPage oldWizardPage = m_CurrentWizardPage;

			IncrementCurrentWizardPage_OLD();
			
			if( oldWizardPage == m_CurrentWizardPage )
				return;

			tabControl1.TabPages[(int)oldWizardPage].Hide();
			tabControl1.TabPages[(int)m_CurrentWizardPage].Show();

			MoidfyPageTitle();
			UpdateKeysStatus();
		}

		private void button_Next_Click_SecondPart()
		{
			int oldWizardPage = m_nCurrentWizardPageIndex;
			
			// When the index is already at the last page the clamp keeps it unchanged, and the
			// method leaves without touching the tabs.
			IncrementCurrentWizardPage();

			//
			// Same page index ... get out
			//
			if( oldWizardPage == m_nCurrentWizardPageIndex )
				return;

			//
			// Hide the old page and show the new one
			//
			int nIndex = (int)m_arrCurrentlySelectedWizard_Pages[oldWizardPage];
			// The old and new tab pages are both resolved through
			// m_arrCurrentlySelectedWizard_Pages, because the sequence can skip tabs.
			tabControl1.TabPages[nIndex].Hide();

			nIndex = (int)m_arrCurrentlySelectedWizard_Pages[m_nCurrentWizardPageIndex];
			tabControl1.TabPages[nIndex].Show();

			MoidfyPageTitle();
			UpdateKeysStatus();
		}

		private void MoidfyPageTitle()
		{
		}

		private void UpdateKeysStatus_OLD()
		{
			button_Back.Enabled = true;
			
			button_Next.Enabled = true;

			button_Finish.Enabled = false;
			if ((int) m_CurrentWizardPage == 0)
				button_Back.Enabled = false;

			if (WizardPage.WizardPage_Finish == m_CurrentWizardPage)
			{
				button_Next.Enabled = false;
				button_Finish.Enabled = true;
			}
		}

		private void UpdateKeysStatus()
		{
			button_Back.Enabled = true;
			
			button_Next.Enabled = true;

			button_Finish.Enabled = false;
			// Back is off only at position 0.
			if ( 0 == this.m_nCurrentWizardPageIndex )
				button_Back.Enabled = false;

			// At the last position Next turns off and Finish turns on. For example, with 6 pages,
			// index 5 enables Finish. With a single page, Back is off and Finish is on at once.
			if ( (this.m_nCurrentWizardPageIndex) >= (m_arrCurrentlySelectedWizard_Pages.Length - 1) )
			{
				button_Next.Enabled = false;
				button_Finish.Enabled = true;
			}
		}

		private void ClearAllFields()
		{
		}

		private void SetAllFields()
		{
		}

		private void button_Finish_Click(object sender, System.EventArgs e)
		{
			// Finish validates first. The finally block empties the input list, the output list
			// and the summary's employee list whether ProcessGeneralPage returns or throws.
			TestControlsValidity();

			if( ! m_bIsValid )
				return;

			//
			// Prepare the data for the final output
			//
			try
			{
				ProcessGeneralPage();
			}
			catch
			{
				
			}
			finally
			{
				if( null != this.m_arrEmployeesList_Input )
					this.m_arrEmployeesList_Input.Clear();
				if( null != this.m_arrEmployeesList_Output )
					this.m_arrEmployeesList_Output.Clear();
				if( null != this.m_SummaryInfo && null != this.m_SummaryInfo.m_arrEmployees )
					this.m_SummaryInfo.m_arrEmployees.Clear();
			}
		}

		private void ProcessGeneralPage()
		{
		}

		private void TestControlsValidity()
		{
			// The error icon stays steady (BlinkStyle: a BlinkRate of 0 crashes Mono's error provider).
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

			bool bFound = false;
			string strControlName = null;
			bool bIsTextFieldValid = false;

			//
			// Fill the ArrayList with controls from the current wizard page
			//
			ArrayList list = new ArrayList();
			// Only the wait page has controls to check. Every other page returns early and leaves
			// m_bIsValid at its previous value.
			WizardPage wp = GetCurrentWizardPage();

			switch( wp )
			{
				case WizardPage.WizardPage_Wait:
					list.Add( groupBox_Transmitter_Part1 );
					break;

				default:
					break;
			}

			if( 0 == list.Count )
				return;

			for( int i = 0; i < list.Count; i++ )
			{
				System.Windows.Forms.Control groupBox =(System.Windows.Forms.Control) list[i];
			
				foreach( Control control in new ArrayList( groupBox.Controls ) ) // a copy: Mono's SetError adds its icon to Controls
				{
					// The flag name reads inverted: true here marks the field as failing a check.
					bIsTextFieldValid = false;

					// Each control's old error is cleared before any skip, so hidden or disabled
					// controls never keep a stale icon.
					errorProvider1.SetError(control, "");

					if( ! control.Visible )
						continue;
					if( ! control.Enabled )
						continue;

					System.Type type = control.GetType();
					// The type test is an exact match, so subclasses of these text box types are
					// not checked.
					if( ( typeof( System.Windows.Forms.TextBox ) == type ) || ( typeof( AMS.TextBox.NumericTextBox) == type ) || ( typeof( AMS.TextBox.MaskedTextBox ) == type ) )
					{
						string strLabelName = "";
						
						strControlName = control.Name;

						// A field fails when it is empty, when the Federal EIN is shorter than its
						// mask, or when the zip code length matches neither its mask nor 5. For
						// example, a 5-character zip passes, while a 4-character one fails unless
						// the mask is 4 long.
						if( "" == control.Text )
							bIsTextFieldValid = true;

						if( ( control.Name == maskedTextBox_Wait_FederalEIN.Name ) &&  ( ( control.Text.Length) < maskedTextBox_Wait_FederalEIN.Mask.Length ) )
							bIsTextFieldValid = true;
						
						if( ( control.Name == maskedTextBox_Wait_ZipCode.Name ) &&  ( ( control.Text.Length) != maskedTextBox_Wait_ZipCode.Mask.Length ) && ( control.Text.Length != 5 ) )
							bIsTextFieldValid = true;

						if( bIsTextFieldValid )
						{
							// The error text is looked up by control name. A failing control with
							// no entry, or with an empty message, is treated as passing. This
							// means only controls listed in m_arrControlsErrors with a message can
							// block the wizard.
							for( int j = 0; j < this.m_arrControlsErrors.Length; j++ )
							{
								if( this.m_arrControlsErrors[j].m_strControlName ==  strControlName )
								{
									strLabelName = this.m_arrControlsErrors[j].m_strControlError;
									break;
								}
							}

							if( "" == strLabelName )
								bIsTextFieldValid = false;
						}

						errorProvider1.SetError(control, strLabelName);

						if( bIsTextFieldValid )
							bFound = true;
					}
				}
			}

			// Any single failing control makes the whole page invalid. On the wait page a warning
			// box is also shown.
			if( bFound )
				m_bIsValid = false;

			else
				m_bIsValid = true;

			//
			// Show error messages
			//
			if( !m_bIsValid && ( WizardPage.WizardPage_Wait == wp ) )
				MessageBox.Show (  strTransmitterPageErrorMsg, strGeneralWarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning );

			list.Clear();
		}

		private void CompanyNewModifyWizard_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A cancel close asks the user to confirm. No keeps the form open, and Yes closes at
			// once without looking at m_bIsValid. Any other close is blocked while the last
			// validation failed.
			if (DialogResult.Cancel == this.DialogResult)
			{
				System.Windows.Forms.MessageBoxButtons mbb         = System.Windows.Forms.MessageBoxButtons.YesNo;
				System.Windows.Forms.DialogResult      dlgResult   = System.Windows.Forms.MessageBox.Show(strCloseWarningMessage, strCloseWarningCaption, mbb,
																										   System.Windows.Forms.MessageBoxIcon.Warning,
																										   System.Windows.Forms.MessageBoxDefaultButton.Button2);

				if (System.Windows.Forms.DialogResult.No == dlgResult)
					e.Cancel = true;
				else
					return;
			}

			if (!m_bIsValid)
				e.Cancel = true;
		}

		private void numericText_Leave(object sender, System.EventArgs e)
		{
			// Only exact NumericTextBox senders are reformatted. An empty box is left alone.
			if( sender.GetType() != typeof(AMS.TextBox.NumericTextBox) )
				return;

			AMS.TextBox.NumericTextBox textParser = ( AMS.TextBox.NumericTextBox )sender;
			

			if( "" == textParser.Text )
				return;
			try
			{
				double amount = Convert.ToDouble( textParser.Text );
				textParser.Text = String.Format("{0:F2}", amount);
			}
			catch( Exception exception )
			{
				textParser.Text = strBlankNumber;
				exception.Source = exception.Source;
			}
		}

		#endregion		// Events

		#region Methods
		private void FillStatesCombo()
		{
			// Entries are appended in list order, so combo index i matches m_arrStateItemInfo[i]
			// as long as the combo starts empty. GetSelectedStateAbrev relies on this.
			for( int i = 0; i < m_arrStateItemInfo.Count; i++ )
			{
				StateForms_Wizard.StateItemInfo itemInfo = (StateForms_Wizard.StateItemInfo)m_arrStateItemInfo[i];
				this.flatComboBox_ReportingTarget_State.Items.Add( itemInfo );
			}

			if( this.flatComboBox_ReportingTarget_State.Items.Count > 0 )
				this.flatComboBox_ReportingTarget_State.SelectedIndex = 0;
		}

		private void FillQuartersCombo()
		{
			for( int i = 0; i < m_arrQuarterItemInfo.Count; i++ )
			{
				StateForms_Wizard.QuarterItemInfo itemInfo = (StateForms_Wizard.QuarterItemInfo)m_arrQuarterItemInfo[i];
				this.flatComboBox_ReportingTarget_Quarter.Items.Add( itemInfo );
			}

			// The first quarter is selected as a fallback. It is then replaced by the entry whose
			// m_nQuarter matches the current month's quarter, if one exists.
			if( this.flatComboBox_ReportingTarget_Quarter.Items.Count > 0 )
				this.flatComboBox_ReportingTarget_Quarter.SelectedIndex = 0;

			//
			// Get the current quarter, compare it to the ones in the CB and sel the current one by default
			//
			int thisMonthQuarter = GetCurrentQuarter();
			for( int j = 0; j < m_arrQuarterItemInfo.Count; j++ )
			{
				StateForms_Wizard.QuarterItemInfo itemInfo = (StateForms_Wizard.QuarterItemInfo)m_arrQuarterItemInfo[j];
				if( thisMonthQuarter == itemInfo.m_nQuarter )
				{
					this.flatComboBox_ReportingTarget_Quarter.SelectedIndex = j;
					break;
				}
			}
		}

		private static int GetThisMonthQuarter( int nMonth )
		{
			int nQuarter = 1;

			// Months 1 to 3 give 1, 4 to 6 give 2, 7 to 9 give 3, and anything higher gives 4; for
			// example, 8 gives 3. Zero or negative months give 1, and 13 gives 4.
			if( 3 >= nMonth )
				nQuarter = 1;
			else if( 6 >= nMonth )
				nQuarter = 2;
			else if( 9 >= nMonth )
				nQuarter = 3;
			else
				nQuarter = 4;

			return nQuarter;
		}
		private static int GetCurrentQuarter()
		{
			// The quarter comes from the local clock's current month.
			int nThisMonth = System.DateTime.Now.Month;
			return GetThisMonthQuarter( nThisMonth );
		}
		private string GetSelectedStateAbrev()
		{
			int nIndex = this.flatComboBox_ReportingTarget_State.SelectedIndex;

			// A SelectedIndex of -1, meaning nothing is selected, is clamped to 0. With an empty
			// m_arrStateItemInfo the upper clamp gives -1, and the ArrayList indexer throws.
			nIndex = Math.Max( nIndex, 0 );
			nIndex = Math.Min( nIndex, m_arrStateItemInfo.Count - 1 );

			StateForms_Wizard.StateItemInfo itemInfo = (StateForms_Wizard.StateItemInfo)m_arrStateItemInfo[nIndex];
			return itemInfo.m_strStateAbrev;
		}
		private int GetSelectedQuarter()
		{
			int nIndex = this.flatComboBox_ReportingTarget_Quarter.SelectedIndex;

			// The same clamping as for the state applies here, using m_arrQuarterItemInfo. The
			// returned value is the item's m_nQuarter, not the combo position.
			nIndex = Math.Max( nIndex, 0 );
			nIndex = Math.Min( nIndex, m_arrQuarterItemInfo.Count - 1 );

			StateForms_Wizard.QuarterItemInfo itemInfo = (StateForms_Wizard.QuarterItemInfo)m_arrQuarterItemInfo[nIndex];
			return itemInfo.m_nQuarter;
		}
		#endregion		// Methods
	}
}
