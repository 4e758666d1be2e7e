/*
 * Collects one employee's W-2 data and local tax totals, keeps the form's text fields and state
 * combo boxes in a consistent format, and prints W-2 pages through a PrintDocument. Printing runs
 * in a fixed order: printDocument1_BeginPrint counts employees and pages and prepares field
 * positions, printDocument1_PrintPage draws one page of up to two forms per call, and
 * printDocument1_EndPrint clears W2Indices. Positions on a page are in millimetres, and the second
 * form on each page sits 136.4 mm below the first. Text boxes share m_strW2TableFieldHolder
 * between their Enter and Leave handlers, so a record write happens only when a field's text has
 * changed.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;


namespace PayrollMate
{
	public partial class Forms_W2_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Finds the employee by comparing each row's EmployeeId as a string with
		/// strCurrentEmployeeId, and copies the first matching row into info1. If no row matches,
		/// it throws strMyDefaultExceptionMessage and info1 keeps the blank values set below.
		/// </summary>
		internal void FillEmployeeInfoStruct(string strCurrentEmployeeId, 
												ref Forms_W2_Form.EmployeeInfoStruct info1)
		{
			// Blank every field first, so a struct reused from an earlier employee never keeps old
			// values when the lookup fails.
			info1.strEmployeeSSNumber = "";
			info1.strEmployeeFirstName = "";
			info1.strEmployeeInitial = "";
			info1.strEmployeeLastName = "";
			info1.strEmployeeAddress1 = "";
			info1.strEmployeeAddress2 = "";
			info1.strEmployeeCity = "";
			info1.strEmployeeState = "";
			info1.strEmployeeZip = "";
			info1.strEmployeeEmail = "";

			DataSet2.EmployeeBasicInformationDataTable 
					employeeBasicInformationTable = m_dsEmployees.EmployeeBasicInformation;

			DataColumn theEmployeeIdCol = employeeBasicInformationTable.EmployeeIdColumn;
			DataColumn theSocialSecurityNumberCol = employeeBasicInformationTable.SocialSecurityNumberColumn;
			DataColumn theFirstNameCol = employeeBasicInformationTable.FirstNameColumn;
			DataColumn theMiddleNameCol = employeeBasicInformationTable.MiddleNameColumn;
			DataColumn theLastNameCol = employeeBasicInformationTable.LastNameColumn;
			DataColumn theAddress1Col = employeeBasicInformationTable.Address1Column;
			DataColumn theAddress2Col = employeeBasicInformationTable.Address2Column;
			DataColumn theCityCol = employeeBasicInformationTable.CityColumn;
			DataColumn theStateCol = employeeBasicInformationTable.StateColumn;
			DataColumn theZipCodeCol = employeeBasicInformationTable.ZipCodeColumn;
			DataColumn theEmailCol = employeeBasicInformationTable.EmailColumn;

			bool bHaveGotEmployee = false;

			foreach(DataRow theRow in employeeBasicInformationTable.Rows)
			{
				if(theRow[theEmployeeIdCol].ToString() == strCurrentEmployeeId)
				{
					info1.strEmployeeSSNumber = theRow[theSocialSecurityNumberCol].ToString();
					info1.strEmployeeFirstName = theRow[theFirstNameCol].ToString();
					// The whole MiddleName value goes into the initial field without being
					// shortened.
					info1.strEmployeeInitial = theRow[theMiddleNameCol].ToString();
					info1.strEmployeeLastName = theRow[theLastNameCol].ToString();
					info1.strEmployeeAddress1 = theRow[theAddress1Col].ToString();
					info1.strEmployeeAddress2 = theRow[theAddress2Col].ToString();
					info1.strEmployeeCity = theRow[theCityCol].ToString();
					info1.strEmployeeState = theRow[theStateCol].ToString();
					info1.strEmployeeZip = theRow[theZipCodeCol].ToString();
					info1.strEmployeeEmail = theRow[theEmailCol].ToString();

					bHaveGotEmployee = true;

					break;
				}
			}

			if(!bHaveGotEmployee)
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
		}
		
		/// <summary>
		/// Reformats a control's text in place through UniformDoubleFormat.
		/// </summary>
		private void UniformThisControlDoubleFormat(Control control1)
		{
			string strCurrenControlText = control1.Text;
			UniformDoubleFormat(ref strCurrenControlText);
			control1.Text = strCurrenControlText;
		}

		/// <summary>
		/// Turns a number into two decimal places, so "1234.5" becomes "1234.50". Text that will
		/// not convert, such as "abc", becomes "0.00".
		/// </summary>
		private void UniformDoubleFormat(ref string strInput)
		{
			try
			{
				double dInput = Convert.ToDouble(strInput);
				strInput = String.Format("{0:F2}", dInput);
			}
			catch(Exception)
			{
				strInput = "0.00";
			}

		}
		
		/// <summary>
		/// With no employees, it shows a Yes/No warning. It then raises gg, if anything is
		/// subscribed, to ask for the federal yearly forms selection page, whatever the answer.
		/// Only a Yes calls the main form's empty-employees handler. With employees present, it
		/// shows MyW2MessageBox as a modal dialog centred over the main form.
		/// </summary>
		internal void YouAreVisibleNow()
		{
			if(m_bNoEmployees)
			{
				System.Windows.Forms.MessageBoxButtons msgboxbutton1;
				msgboxbutton1 = MessageBoxButtons.YesNo;
				System.Windows.Forms.DialogResult msgboxresult1;
				msgboxresult1 = MessageBox.Show(strNoEmployeesInCompanyWarningMessage, "Attention", msgboxbutton1, 
										MessageBoxIcon.Warning);
				
				if(gg != null) 
				{
					FormsForm.FormsSelectionPageRequestedEventArgs ea1;
					ea1 = new FormsForm.FormsSelectionPageRequestedEventArgs(
											FormsForm.FormCategory.FederalYearly); 
					gg(this, ea1); 
				}

				if(msgboxresult1 == DialogResult.Yes)
				{
					m_frmMain.EmptyEmployeesHandler();
				}
			}
			else
			{
				MyW2MessageBox frmMsgBox = new MyW2MessageBox();
				CenterChildFormWithinParent(frmMsgBox, m_frmMain);
				frmMsgBox.ShowDialog();
			}
		}

		/// <summary>
		/// Puts the child's centre on the parent's centre. For example, a parent at (100,50) that
		/// is 800x600 and a child that is 400x200 give (100+400-200, 50+300-100) = (300,250).
		/// </summary>
		internal static void CenterChildFormWithinParent(Form frmChild, Form frmParent)
		{
			int nChildXLocation = frmParent.Location.X + frmParent.Width/2 - frmChild.Width/2;
			int nChildYLocation = frmParent.Location.Y + frmParent.Height/2 - frmChild.Height/2;
			// Manual is needed, or the Location set next is ignored when the form is shown.
			frmChild.StartPosition = FormStartPosition.Manual;
			frmChild.Location = new Point(nChildXLocation, nChildYLocation);
		}
		
		private void checkBox_ThirdPartySickPay_CheckedChanged(object sender, System.EventArgs e)
		{
			// While m_bFormW2SelectedIndexChangedLock is set, check changes are not written to the
			// W-2 record.
			if(m_bFormW2SelectedIndexChangedLock) return;
			WriteW2FormTableFields();		
		}

		/// <summary>
		/// Saves the text a field has on entry, so the Leave handler can tell whether the user
		/// changed it.
		/// </summary>
		private void W2TableFields_Enter(object sender, System.EventArgs e)
		{
			if(sender is AMS.TextBox.NumericTextBox 
				|| sender is System.Windows.Forms.TextBox)
			{
				Control control1 = (Control)sender;
				m_strW2TableFieldHolder = control1.Text;
			}
		}

		private void W2TableFields_Leave(object sender, System.EventArgs e)
		{
			if(sender is AMS.TextBox.NumericTextBox 
				|| sender is System.Windows.Forms.TextBox)
			{
				Control control1 = (Control)sender;

				// The record is written only when the text differs from the value saved on Enter.
				// Formatting runs after this comparison, so reformatting by itself never causes a
				// write.
				if(m_strW2TableFieldHolder != control1.Text)
				{
					WriteW2FormTableFields();
				}
			
				if(sender is AMS.TextBox.NumericTextBox)
				{
					UniformThisControlDoubleFormat(control1);
				}
			}
		}

		/// <summary>
		/// Only formats the wages box on leave. No write to the W-2 record happens here.
		/// </summary>
		private void numericTextBox_Wages_Leave(object sender, System.EventArgs e)
		{
			if(sender is AMS.TextBox.NumericTextBox)
			{
				UniformThisControlDoubleFormat((Control)sender);
			}		
		}

		/// <summary>
		/// Empty codes are never summable. The input is upper-cased and compared exactly, so an
		/// arrSummableCodes entry matches only if it is stored in upper case.
		/// </summary>
		internal bool IsCodeSummable(string strCode)
		{
			if("" == strCode)
			{
				return false;
			}
			string strCodeUpCase = strCode.ToUpper();
			for(int iLoop = 0; iLoop < arrSummableCodes.Length; iLoop++)
			{
				if(strCodeUpCase == arrSummableCodes[iLoop])
				{
					return true;
				}
			}
			return false;
		}

		internal string GetSelectedStateAbbrev(TD.SandBar.FlatComboBox flatComboBox_State)
		{
			// A SelectedIndex of -1 (no selection) is clamped to 0, which returns the blank first
			// item that FillStatesCombos adds. The combo must hold at least one item.
			int nSel = Math.Max(flatComboBox_State.SelectedIndex, 0);
			//strItemText is state abbr now
			return((MyComboBoxItem)(flatComboBox_State.Items[nSel])).strItemText;
		}

		private void SetSelectedStateIndex(
						TD.SandBar.FlatComboBox flatComboBox_State, string strStateAbbrev)
		{
			// Starts on the blank entry, so an abbreviation that is not found leaves the combo
			// blank. The loop does not stop at a match, so if abbreviations repeat, the last match
			// wins.
			flatComboBox_State.SelectedIndex = 0;
			for(int iLoop = 0; iLoop < flatComboBox_State.Items.Count; iLoop++)
			{
				//strItemText is state abbreviation
				if(((MyComboBoxItem)(flatComboBox_State.Items[iLoop])).strItemText == strStateAbbrev)
				{
					flatComboBox_State.SelectedIndex = iLoop;
				}
			}
		}

		/// <summary>
		/// Both state combos get the same item objects, starting with a blank entry whose id is
		/// "-1". Each call appends again, so the combos must start empty to avoid duplicates.
		/// </summary>
		private void FillStatesCombos()
		{
			DataSetMainForm1.StatesDataTable statesTable = m_dsCommon.States;
			DataColumn stateIdCol = statesTable.IDColumn;
			DataColumn stateAbbrevCol = statesTable.StateAbbrevColumn;
			
			MyComboBoxItem emptyItem;
			emptyItem = new MyComboBoxItem();
			emptyItem.strItemId = "-1";
			emptyItem.strItemText = "";
			flatComboBox_State1.Items.Add(emptyItem);
			flatComboBox_State2.Items.Add(emptyItem);

			MyComboBoxItem myItem;
			foreach(DataRow row1 in statesTable.Rows)
			{
				// Reading values from a deleted DataRow throws, so rows marked deleted are
				// skipped.
				if(row1.RowState != DataRowState.Deleted)
				{
					myItem = new MyComboBoxItem();
					myItem.strItemId = row1[stateIdCol].ToString();
			// strItemText is state abbr now
					myItem.strItemText = row1[stateAbbrevCol].ToString();
					flatComboBox_State1.Items.Add(myItem);
					flatComboBox_State2.Items.Add(myItem);
				}
			}
		}

		/// <summary>
		/// Returns the tax total at the given position in arrLocalTaxes. An empty list or an
		/// out-of-range index gives 0.0 with bIsFound false, so callers can tell a missing tax from
		/// a zero total.
		/// </summary>
		private double GetThisLocalTaxTotalAmount(ArrayList arrLocalTaxes, 
												int nTaxIndexInArray, out bool bIsFound)
		{
			if(arrLocalTaxes.Count < 1)
			{
				bIsFound = false;
				return 0.0;
			}
			
			if(nTaxIndexInArray >= 0 && nTaxIndexInArray < arrLocalTaxes.Count)
			{
				bIsFound = true;
				return ((LocalTaxInfo)(arrLocalTaxes[nTaxIndexInArray])).dTaxTotal;
			}
			else
			{
				bIsFound = false;
				return 0.0;
			}
		}
		/// <summary>
		/// Same lookup as GetThisLocalTaxTotalAmount, but returns the taxable incomes total
		/// instead.
		/// </summary>
		private double GetThisLocalTaxTotalTaxableIncomes(ArrayList arrLocalTaxes, 
												int nTaxIndexInArray, out bool bIsFound)
		{
			if(arrLocalTaxes.Count < 1)
			{
				bIsFound = false;
				return 0.0;
			}
			
			if(nTaxIndexInArray >= 0 && nTaxIndexInArray < arrLocalTaxes.Count)
			{
				bIsFound = true;
				return ((LocalTaxInfo)(arrLocalTaxes[nTaxIndexInArray])).dTaxableIncomesTotal;
			}
			else
			{
				bIsFound = false;
				return 0.0;
			}
		}

		/// <summary>
		/// Groups check tax detail rows by TaxId into LocalTaxInfo totals, keeping only taxes the
		/// company setup marks as local income taxes. New tax ids are appended in the order they
		/// first appear, and the list is changed in place. For example, two rows for one tax with
		/// amounts 10 and 5 and taxable incomes 400 and 200 give one entry with 15 and 600.
		/// </summary>
		private void FillLocalTaxesArray(string strCurrentEmployeeId, 
						ArrayList arrCheckTaxRecords, ref ArrayList arrLocalTaxes)
		{
			DataSet3.CheckTaxDetailsDataTable checkTaxDetailsTable = m_dsChecks.CheckTaxDetails;

			DataColumn theTaxIdCol = checkTaxDetailsTable.TaxIdColumn;
			DataColumn theTaxAmountCol = checkTaxDetailsTable.TaxAmountColumn;
			DataColumn theTaxableIncomesColumn = checkTaxDetailsTable.TaxableIncomesColumn;
		
			for(int iLoop = 0; iLoop < arrCheckTaxRecords.Count; iLoop++)
			{
				DataRow taxDetailRecord = (DataRow)(arrCheckTaxRecords[iLoop]);
				string strThistTaxId = taxDetailRecord[theTaxIdCol].ToString();

				if(IsThisALocalIncomeTaxAccordingToCompanySetup(strThistTaxId))
				{
					double dThisTaxAmount = 0.0, dThisTaxableIncomes = 0.0;
					try
					{
						dThisTaxAmount = Convert.ToDouble(taxDetailRecord[theTaxAmountCol].ToString());
					}
					catch
					{
						dThisTaxAmount = 0.0;
					}
					
					// Rows whose amount is zero, negative or not numeric are skipped entirely, so
					// their taxable incomes are not counted either.
					if(dThisTaxAmount <= 0.0)
					{
						continue;
					}
					
					try
					{
						dThisTaxableIncomes = 
								Convert.ToDouble(taxDetailRecord[theTaxableIncomesColumn].ToString());
					}
					catch
					{
						// Taxable incomes that will not convert count as 0, but the row's tax
						// amount is still added.
						dThisTaxableIncomes = 0.0;
					}

					int nThisTaxIndexInLocalTaxesArray = 
							GetThisTaxIndexInLocalTaxesArray(strThistTaxId, arrLocalTaxes);
					if(-1 == nThisTaxIndexInLocalTaxesArray)
					{
						LocalTaxInfo myTaxInfoItem = new LocalTaxInfo(strThistTaxId);
						myTaxInfoItem.dTaxTotal += dThisTaxAmount;
						myTaxInfoItem.dTaxableIncomesTotal += dThisTaxableIncomes;

						arrLocalTaxes.Add(myTaxInfoItem);
					}
					else
					{
						LocalTaxInfo myTaxInfoItem = 
							((LocalTaxInfo)(arrLocalTaxes[nThisTaxIndexInLocalTaxesArray]));
						myTaxInfoItem.dTaxTotal += dThisTaxAmount;
						myTaxInfoItem.dTaxableIncomesTotal += dThisTaxableIncomes;
						// Writing the item back keeps the list entry in step with the updated
						// totals.
						arrLocalTaxes[nThisTaxIndexInLocalTaxesArray] = myTaxInfoItem;
					}
					
				}
			
			}
		}

		/// <summary>
		/// Linear search by exact tax id. Returns the first matching position, or -1 if none
		/// matches.
		/// </summary>
		private int GetThisTaxIndexInLocalTaxesArray(string strTaxId, ArrayList arrLocalTaxes)
		{
			int nReturnIndex = -1;
		
			for(int iLoop = 0; iLoop < arrLocalTaxes.Count; iLoop++)
			{
				if(((LocalTaxInfo)(arrLocalTaxes[iLoop])).strTaxId == strTaxId)
				{
					nReturnIndex = iLoop;
					break;
				}
			}
			return nReturnIndex;
		}

		public int CurrentYear
		{
			get
			{
				return m_nCurrentYear;
			}
			set
			{
				m_nCurrentYear = value;
			}
		}

		/// <summary>
		/// The employee count comes from the wizard's combo when printing through the wizard, and
		/// from this form's combo otherwise. Each page holds two employees, so 5 employees give 5/2
		/// = 2 pages plus 1 for the remainder, which is 3 pages. Printing only the current employee
		/// always gives 1 page.
		/// </summary>
		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			
			if(m_bPrintThroughWizard)
			{
				m_nTotalEmployeesNumber = m_forms_W2_W3_Wizard.flatComboBox_Employees.Items.Count;
			}
			else
			{
				m_nTotalEmployeesNumber = flatComboBox_Employees.Items.Count;
			}
		

			if(strPrintTargetCurrentEmployee == m_w2PrintOptions.strPrintTarget)
			{
				m_nTotalPagesNumber = 1;
			}
			else
			{
				m_nTotalPagesNumber = m_nTotalEmployeesNumber / 2;
				if(m_nTotalEmployeesNumber % 2 != 0)
				{
					m_nTotalPagesNumber ++;
				}
			}
			
			m_nCurrentPageNumber = 1;

			// Preformatted and blank paper fill their field positions once per job here. Complete
			// laser substitute paper fills them on every page instead, inside
			// printDocument1_PrintPage.
			if(strTypeOfPaperPreformatted == m_w2PrintOptions.strTypeOfPaper)
			{
				FillPrePrintedFieldsIndexes();
			}
			else if(strTypeOfPaperCompleteLaserSubstitute == m_w2PrintOptions.strTypeOfPaper)
			{
			}
			else if(strTypeOfPaperBlank == m_w2PrintOptions.strTypeOfPaper)
			{
				FillBlankFieldsIndexes();
			}
		}

		private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Runs once after the last page, so W2Indices starts empty for the next print job.
			W2Indices.Clear();
		}

		private void printDocument1_PrintPage(object sender, 
									System.Drawing.Printing.PrintPageEventArgs e)
		{

			// The previous unit is restored at the end, so the millimetre setting does not carry
			// over to other code that uses the same Graphics.
			System.Drawing.GraphicsUnit prevUnit = e.Graphics.PageUnit;
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			// Mono's libgdiplus puts text at device points whatever the PageUnit: millimetres by a scale instead.
			if (Type.GetType("Mono.Runtime") != null) { e.Graphics.PageUnit = GraphicsUnit.Point; e.Graphics.ResetTransform(); e.Graphics.ScaleTransform(72 / 25.4F, 72 / 25.4F); }


			// Every page except the last holds two employees. With 5 employees, pages 1 and 2 hold
			// two each and page 3 holds one.
			if(m_nCurrentPageNumber < m_nTotalPagesNumber)
			{
				m_nNumberOfEmployeesInForm = 2;
			}
			else
			{
				if(m_nTotalEmployeesNumber % 2 != 0)
				{
					m_nNumberOfEmployeesInForm = 1;
				}
				else
				{
					m_nNumberOfEmployeesInForm = 2;
				}
			}
			
			if(strPrintTargetCurrentEmployee == m_w2PrintOptions.strPrintTarget)
			{
				m_nNumberOfEmployeesInForm = 1;
			}

			
			if(strTypeOfPaperCompleteLaserSubstitute == m_w2PrintOptions.strTypeOfPaper)
			{
				// For laser substitute paper these steps must run in this order: read the printer,
				// set the base positions, shift them by the printer's physical offset and the
				// general offset, and only then draw the form.
				ReadPrinterProperties(e);
				FillBlankFieldsIndexes();
				CompensateForPrinterPhysicalOffset();
				AddGeneralOffsetToBlackLaserForms();
				PrintBlankFormBlackLaserW2(e);
			}
			else if(strTypeOfPaperBlank == m_w2PrintOptions.strTypeOfPaper)
			{
				PrintBlankForm(e);
				PrintCopyTypeLabel(e);
			}
			
			// The watermark text depends on the licence. Demo builds get "DEMO".
			if(ApplicationLicense.IsDemoVersion())
			{
				ApplicationLicense.DrawDemoWord(e, this, "DEMO");
			}
			else
			{
				ApplicationLicense.DrawDemoWord(e, this, "2012");
			}

			if(strTypeOfPaperPreformatted == m_w2PrintOptions.strTypeOfPaper
				|| strTypeOfPaperCompleteLaserSubstitute == m_w2PrintOptions.strTypeOfPaper)
			{
				PrintFormData(e);
			}
			else if(strTypeOfPaperBlank == m_w2PrintOptions.strTypeOfPaper)
			{
				// Instruction copies are only the printed instruction images, so no employee data
				// is drawn on them.
				if( "Instructions for Copy B" != m_w2PrintOptions.strBlankCopyType
					&& "Instructions for Copy C" != m_w2PrintOptions.strBlankCopyType
					&& "Instructions for Copy 2" != m_w2PrintOptions.strBlankCopyType
					&& "Instructions for Copy D" != m_w2PrintOptions.strBlankCopyType)
				{
					PrintFormData(e);
				}
			}

			// The page number is advanced before it is compared, so pages 1 through
			// m_nTotalPagesNumber are printed. With 3 pages, the third call sets it to 4 and stops
			// printing.
			m_nCurrentPageNumber ++;
		
			if(m_nCurrentPageNumber <= m_nTotalPagesNumber)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
			e.Graphics.PageUnit = prevUnit;
		}

		private void PrintCopyTypeLabel(System.Drawing.Printing.PrintPageEventArgs e)
		{
			string strLine1 = "";
			string strLine2 = "";

			// A copy type that no case matches leaves both lines empty, and empty labels are still
			// drawn below.
			switch(m_w2PrintOptions.strBlankCopyType)
			{
				case "Copy 1-State":
				{
					strLine1 = strW2BlankFormType1FullNameLine1;
					strLine2 = " ";
					break;
				}
				case "Copy 2-Employee State":
				{
					strLine1 = strW2BlankFormType2FullNameLine1;
					strLine2 = strW2BlankFormType2FullNameLine2;
					break;
				}
				case "Copy B-Employee Federal":
				{
					strLine1 = strW2BlankFormTypeBFullNameLine1;
					strLine2 = strW2BlankFormTypeBFullNameLine2;
					break;
				}
				case "Copy C-Employee Records":
				{
					strLine1 = strW2BlankFormTypeCFullNameLine1;
					strLine2 = strW2BlankFormTypeCFullNameLine2;
					break;
				}
				case "Copy D-Employer":
				{
					strLine1 = strW2BlankFormTypeDFullNameLine1;
					strLine2 = " ";
					break;
				}
				//here indicating that no label is needed
				case "Instructions for Copy B":
				case "Instructions for Copy C":
				case "Instructions for Copy 2":
				case "Instructions for Copy D":
				{
					// Instruction copies have no label, so this returns before the white boxes are
					// drawn and before the copy-type positions are filled.
					return;
				}
			}
			
			RectangleF mm1, mm2;
			mm1 = new RectangleF();
			mm2 = new RectangleF();
			// Each white rectangle covers an area of the blank form image. The second one in each
			// pair covers the lower form, 136.4 mm further down.
			mm1.Width = mm2.Width = 73;
			mm1.Height = mm2.Height = 6.5F;
			mm1.X = mm2.X = 124;
			mm1.Y = 9;
			mm2.Y = mm1.Y + (float)136.4;
			
			if("Copy B-Employee Federal" != m_w2PrintOptions.strBlankCopyType)
			{
				DrawFilledRectangle(e.Graphics, mm1, Color.White);
				DrawFilledRectangle(e.Graphics, mm2, Color.White);
			}
			
			RectangleF mm3, mm4;
			mm3 = new RectangleF();
			mm4 = new RectangleF();
			mm3.Width = mm4.Width = 73;
			mm3.Height = mm4.Height = 10;
			mm3.X = mm4.X = 126;
			mm3.Y = 120;
			mm4.Y = mm3.Y + (float)136.4;

			if("Copy C-Employee Records" != m_w2PrintOptions.strBlankCopyType)
			{
				DrawFilledRectangle(e.Graphics, mm3, Color.White);
				DrawFilledRectangle(e.Graphics, mm4, Color.White);
			}

			Brush myBrush = new SolidBrush(Color.Black);
			StringFormat myStringFormat = new StringFormat();
			// 7 points converted to millimetres is 7 × 25.4 / 72, about 2.47 mm.
			Font myFont = new Font("Arial", 7 * 25.4F / 72, FontStyle.Bold, GraphicsUnit.World); // World: millimetres, as the page is drawn (Mono).

			// The positions are built fresh here and cleared at the end of this method, because
			// FillBlankCopyTypeIndexes inserts by position and expects an empty list.
			FillBlankCopyTypeIndexes();

			if("Copy D-Employer" == m_w2PrintOptions.strBlankCopyType)
			{
				//this is spesical printing of two lines
				//"For Privacy Act and Paperwork Reduction" and
				//"Act Notice, see the back of Copy D."
				//we print it twice here, once for each form on the page

				for(int iLoop = 0; iLoop < 2; iLoop++)
				{
					PointF myPoint = new PointF(149.5F, 120);
					float fYExtraOffset = (float)136.4;
					myPoint.Y += iLoop * fYExtraOffset;

					e.Graphics.DrawString(strW2BlankFormTypeDNoteLine1, myFont, 
											myBrush, myPoint.X, myPoint.Y, myStringFormat);

					// The second note line is drawn 8 mm to the right of the first and 3 mm below
					// it.
					myPoint.X += 8;
					myPoint.Y += 3;
					e.Graphics.DrawString(strW2BlankFormTypeDNoteLine2, myFont, 
											myBrush, myPoint.X, myPoint.Y, myStringFormat);
				}
			}

			for(int iLoop = 0; iLoop < 2; iLoop++)
			{
				// Position 0 becomes (8.5, 120) after division, so the label's first line is drawn
				// at y = 123.4 on the upper form and 259.8 on the lower form.
				PointF myPoint = (PointF)W2BlankFormCopyTypeIndices[0];
				float fYExtraOffset = (float)136.4;
				float fYOffset = 3.4F;
				myPoint.Y += iLoop * fYExtraOffset + fYOffset;

				e.Graphics.DrawString(strLine1, myFont, myBrush, myPoint.X, myPoint.Y, myStringFormat);
				myPoint.Y += 3;
				e.Graphics.DrawString(strLine2, myFont, myBrush, myPoint.X, myPoint.Y, myStringFormat);
				
				if("Copy C-Employee Records" == m_w2PrintOptions.strBlankCopyType)
				{
					Font myFont2 = new Font("Arial", 6 * 25.4F / 72, FontStyle.Regular, GraphicsUnit.World);

					myPoint = (PointF)W2BlankFormCopyTypeIndices[2];
					myPoint.Y += iLoop * fYExtraOffset + fYOffset;
					e.Graphics.DrawString(
									strW2_COPY_C_NOTICE_TO_EMPLOYEE_LINE_1, 
									myFont2, myBrush, myPoint.X, myPoint.Y, myStringFormat);

					myPoint = (PointF)W2BlankFormCopyTypeIndices[3];
					myPoint.Y += iLoop * fYExtraOffset + fYOffset;
					e.Graphics.DrawString(
									strW2_COPY_C_NOTICE_TO_EMPLOYEE_LINE_2, 
									myFont2, myBrush, myPoint.X, myPoint.Y, myStringFormat);
					
					myPoint = (PointF)W2BlankFormCopyTypeIndices[4];
					myPoint.Y += iLoop * fYExtraOffset + fYOffset;
					e.Graphics.DrawString(
									strW2_COPY_C_NOTICE_TO_EMPLOYEE_LINE_3, 
									myFont2, myBrush, myPoint.X, myPoint.Y, myStringFormat);
				}

			}

			// Leaves the list empty for the next page, where FillBlankCopyTypeIndexes inserts at
			// positions 0 to 4 again.
			W2BlankFormCopyTypeIndices.Clear();
			
		}
		private void PrintCopyTypeLabel_2005(System.Drawing.Printing.PrintPageEventArgs e)
		{
		}

		/// <summary>
		/// Stores five points in tenths of a millimetre and divides all of them by 10 at the end.
		/// The 600/10 expressions are integer division done before that step, so position 1 becomes
		/// (119, 6). Positions 2 to 4 are copies of it moved 5 down, 18 down and 43 down, which
		/// gives y values of 5.5, 7.8 and 10.3 mm.
		/// </summary>
		private void FillBlankCopyTypeIndexes()
		{
			PointF myPoint;

			myPoint = new PointF();
			
			myPoint.X = 85;//divided by 10 below
			myPoint.Y = 1200;
			W2BlankFormCopyTypeIndices.Insert(0, myPoint);

			//copy D Labels
			myPoint.X = 1190;
			myPoint.Y = 600/10;
			W2BlankFormCopyTypeIndices.Insert(1, myPoint);
			myPoint = (PointF)W2BlankFormCopyTypeIndices[1];
			myPoint.Y -= 5;	
			W2BlankFormCopyTypeIndices.Insert(2, myPoint);

			myPoint = (PointF)W2BlankFormCopyTypeIndices[1];
			myPoint.Y += 180/10;	
			W2BlankFormCopyTypeIndices.Insert(3, myPoint);

			myPoint = (PointF)W2BlankFormCopyTypeIndices[1];
			myPoint.Y += 430/10;	
			W2BlankFormCopyTypeIndices.Insert(4, myPoint);

			for(int iLoop =0, nCount = 5; iLoop < nCount; iLoop ++)
			{
				PointF mmPoint = (PointF)W2BlankFormCopyTypeIndices[iLoop];
				mmPoint.X /= 10;
				mmPoint.Y /= 10;
				W2BlankFormCopyTypeIndices[iLoop] = mmPoint;
			}
		}

		private void FillBlankCopyTypeIndexes_2005()
		{
		}

		/// <summary>
		/// Draws the chosen image twice, each 198 × 134 mm. The first is placed at (5, 5.9), and
		/// the second 2.5 mm below the first, at y = 142.4.
		/// </summary>
		private void PrintBlankForm(System.Drawing.Printing.PrintPageEventArgs e)
		{
			RectangleF srcRect = new RectangleF();
			RectangleF dstMM;

			srcRect.X = 0;
			srcRect.Y = 0;

			dstMM = new RectangleF();
			dstMM.Width = 198;
			dstMM.Height = 134;
			dstMM.X = 5;//these are top left margins of form. units are in milimeter
			dstMM.Y = 5.9F;

			// Copy B and Copy 2 give the whole image size in pixels as the source rectangle. The
			// other copies use the overload that takes only a destination. Both stretch the full
			// image into dstMM.
			if("Instructions for Copy B" == m_w2PrintOptions.strBlankCopyType)
			{
				srcRect.Width = pictureBox_FormW2_CopyB_Instructions.Image.Width;
				srcRect.Height = pictureBox_FormW2_CopyB_Instructions.Image.Height;
				e.Graphics.DrawImage(pictureBox_FormW2_CopyB_Instructions.Image, 
															dstMM, srcRect, GraphicsUnit.Pixel);
				dstMM.Y += dstMM.Height + (float)2.5;
				e.Graphics.DrawImage(pictureBox_FormW2_CopyB_Instructions.Image, 
															dstMM, srcRect, GraphicsUnit.Pixel);
			}
			else if("Instructions for Copy C" == m_w2PrintOptions.strBlankCopyType)
			{
				e.Graphics.DrawImage(pictureBox_FormW2_CopyC_Instructions.Image, dstMM);
				dstMM.Y += dstMM.Height + (float)2.5;
				e.Graphics.DrawImage(pictureBox_FormW2_CopyC_Instructions.Image, dstMM);
			}
			else if("Instructions for Copy 2" == m_w2PrintOptions.strBlankCopyType)
			{
				srcRect.Width = pictureBox_FormW2_Copy2_Instructions.Image.Width;
				srcRect.Height = pictureBox_FormW2_Copy2_Instructions.Image.Height;
				e.Graphics.DrawImage(pictureBox_FormW2_Copy2_Instructions.Image, 
															dstMM, srcRect, GraphicsUnit.Pixel);
				dstMM.Y += dstMM.Height + (float)2.5;
				e.Graphics.DrawImage(pictureBox_FormW2_Copy2_Instructions.Image, 
															dstMM, srcRect, GraphicsUnit.Pixel);
			}
			else if("Instructions for Copy D" == m_w2PrintOptions.strBlankCopyType)
			{
				e.Graphics.DrawImage(pictureBox_FormW2_CopyD_Instructions.Image, dstMM);
				dstMM.Y += dstMM.Height + (float)2.5;
				e.Graphics.DrawImage(pictureBox_FormW2_CopyD_Instructions.Image, dstMM);
			}
			else
			{
				e.Graphics.DrawImage(pictureBox_FormW2.Image, dstMM);
				dstMM.Y += dstMM.Height + (float)2.5;
				e.Graphics.DrawImage(pictureBox_FormW2.Image, dstMM);
			}
		}

		/// <summary>
		/// The page range uses m_nTotalPagesNumber, which holds whatever value
		/// printDocument1_BeginPrint last computed.
		/// </summary>
		private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
		{
			e.PrintDocument.PrinterSettings.MinimumPage = 1; 
			e.PrintDocument.PrinterSettings.MaximumPage = m_nTotalPagesNumber; 
		}

		private void PrintingSystem_BeforePagePaint(object sender, PageEventArgs e)
		{
		}
	}
}
