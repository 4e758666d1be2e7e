/*
 * Drives the checks list: sort order and period filters, the selection, deleting a check, printing
 * one or many checks, and a few string formatters used on printed values. A sort or filter change
 * ends in OnSortOrderChanged, which rebuilds the tree and then undoes any row changes the rebuild
 * alone caused. A selection change stores the check id in m_selectedID and m_strCurrentCheckId,
 * tells paneRight, and expands the section holding that check. Deleting and printing both act on
 * those stored ids and read and write rows of dataSet31, which is shared with paneRight.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace PayrollMate
{
	public partial class ChecksForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// A right click opens the sort-order menu at the click point; e.X and e.Y are relative to
		/// the label, which is why the menu is shown against label_SortType.
		/// </summary>
		private void label_SortType_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Point pt = new Point();
				pt.X = e.X;
				pt.Y = e.Y;
				contextMenu_SortOrder.Show(label_SortType, pt);					
			}
		}


		/// <summary>
		/// Each sort menu item only stores the new order; OnSortOrderChanged does the rebuild and
		/// updates the check marks and the label.
		/// </summary>
		private void menuItem_SortByDate_Activate(object sender, System.EventArgs e)
		{
			m_Sort_Order = Sort_Order.Date;
			OnSortOrderChanged();		
		}

		private void menuItem_SortByEmployee_Activate(object sender, System.EventArgs e)
		{
			m_Sort_Order = Sort_Order.Employee;
			OnSortOrderChanged();
		}

		/// <summary>
		/// The modified state is checked before and after the rebuild. If no Checks row was
		/// Modified before but some are afterwards, the changes came from the rebuild and not from
		/// the user, so they are accepted. If rows were already Modified beforehand, nothing is
		/// reset, so the user's pending edits survive.
		/// </summary>
		private void OnSortOrderChanged()
		{
			bool bModifiedChecksBeforeSortOrderChanged = false;
			bool bModifiedChecksAfterSortOrderChanged = false;

			bModifiedChecksBeforeSortOrderChanged = IsAnyRowInChecksTableModified();

			// Called before either fill, so both sort orders work on the same extra columns.
			AddExtraColumnsToChecksDataView();

			if (m_Sort_Order == Sort_Order.Date)
			{
				menuItem_SortByDate.Checked = true;
				menuItem_SortByEmployee.Checked = false;
				FillIssueVisionStyle_ChecksTreeView_SortByDate();
				label_SortType.Text = strLabelSortByDate;
			}
			else
			{
				menuItem_SortByEmployee.Checked = true;
				menuItem_SortByDate.Checked = false;
				FillIssueVisionStyle_ChecksTreeView_SortByEmployee();
				label_SortType.Text = strLabelSortByEmployee;
			}

			bModifiedChecksAfterSortOrderChanged = IsAnyRowInChecksTableModified();
			if (false == bModifiedChecksBeforeSortOrderChanged &&
				true == bModifiedChecksAfterSortOrderChanged)
			{
				// This will prevent a person from saving changes in the selected Check
				// after it's name & selected field have changed
				SetChecksTableRowsStateToUnchanged();
			}
		}

		/// <summary>
		/// Stops at the first Modified row. Added and Deleted rows are not counted, so a table
		/// whose only changes are new or removed rows returns false.
		/// </summary>
		private bool IsAnyRowInChecksTableModified()
		{
			bool bResult = false;

			DataSet3.ChecksDataTable chTbl = dataSet31.Checks;
			foreach (DataRow chRow in chTbl.Rows)
			{
				if (chRow.RowState == DataRowState.Modified)
				{
					bResult = true;
					break;
				}			
			}

			return bResult;
		}

		/// <summary>
		/// AcceptChanges on every row that is not deleted or added marks it Unchanged. Deleted and
		/// added rows are skipped so their pending delete or insert still reaches the database.
		/// </summary>
		private void SetChecksTableRowsStateToUnchanged()
		{
			DataSet3.ChecksDataTable chTbl = dataSet31.Checks;
			foreach (DataRow chRow in chTbl.Rows)
			{
				if (chRow.RowState != DataRowState.Deleted && chRow.RowState != DataRowState.Added)				
					chRow.AcceptChanges();				
			}
		}


		/// <summary>
		/// A null row means nothing is selected: the ids become 0 and "-1", and the pane is told
		/// the check was deleted so that it clears. Otherwise the pane gets the new check id with
		/// the deleted flag false.
		/// </summary>
		private void IssueVisionStyle_ChecksTreeView_SelectionChanged(System.Data.DataRowView dr)
		{
			if (null == dr)
			{
				m_selectedID = 0;
				m_strCurrentCheckId = "-1";
				if (null != paneRight)
				{
					bool bWasThisCheckDeleted = true;
					CurrentCheckChangedEventArgs args = new CurrentCheckChangedEventArgs(m_strCurrentCheckId, bWasThisCheckDeleted);
					paneRight.Subject_IssueDataChanged(this, args);
				}
			}
			else
			{
				bool bWasThisCheckDeleted = false;
				// The (int) cast unboxes the cell, so CheckId must hold an Int32 or this throws
				// InvalidCastException.
				m_selectedID = (int)dr["CheckId"];
				m_strCurrentCheckId = dr["CheckId"].ToString();
				if (null != paneRight) // We can' rely on events handlers that will never be triggered!
				{
					CurrentCheckChangedEventArgs args = new CurrentCheckChangedEventArgs(m_strCurrentCheckId, bWasThisCheckDeleted);
					paneRight.Subject_IssueDataChanged(this, args);
				}
			}
			// Stored for both branches, so m_selectedRow is null when there is no selection.
			m_selectedRow = dr;
			
			// Finally , the part below is necessarily if you want that , when you change the selected for example start the app with a past date
			// this will show the checks of the past date and then press the radio button "Today"
			// then if you select another view other than "Today", you'd expect to see the checks of one month ,
			// but no , we will see the old checks , not the checks of the current month , try it , and you'll see strange results.
			OpenTreeNodeContainingSelectedCheck();
		}

		/// <summary>
		/// Switches to employee sort, which rebuilds the tree, then collapses every open section.
		/// Next it walks the sections in order and expands the first one that has a row with this
		/// EmployeeId, and selects that row's check. If no row matches, all sections stay collapsed
		/// and no selection is made.
		/// </summary>
		internal void OpenThisEmployeeNode(string strEmployeeId)
		{
			m_Sort_Order = Sort_Order.Employee;
			OnSortOrderChanged();

			SectionControl sectionControl;
			foreach(Control control in IssueVisionStyle_ChecksTreeView.Controls)
			{
				if (control is SectionControl)
				{
					sectionControl = (SectionControl)control;
					if (sectionControl.ExpansionState == 1) // 0 means closed, 1 means expanded
					{
						sectionControl.PictExpand_Click(null, null); // This collapses expanded sections
					}
				}
			}

			string strCheckIdOfCheckToSelect = "";

			SectionControl aSectionControl;
			DataRowView[] tmpRowViews;
			bool bIssueFound;
			int i;
			foreach(Control control in IssueVisionStyle_ChecksTreeView.Controls)
			{
				if (control is SectionControl)
				{
					aSectionControl = (SectionControl)control;
					tmpRowViews = aSectionControl.DataSource;
					bIssueFound = false;
					// The column objects are only used for their names, to index the DataRowView
					// entries of each section.
					for (i = 0; i < tmpRowViews.GetLength(0); i++)
					{
						DataSet3.ChecksDataTable chTbl = dataSet31.Checks;
						DataColumn CheckIdColumn = chTbl.CheckIdColumn;
						DataColumn EmployeeIdColumn = chTbl.EmployeeIdColumn;

						if (tmpRowViews[i][EmployeeIdColumn.ColumnName].ToString() == strEmployeeId)
						{
							bIssueFound = true;
							aSectionControl.PictExpand_Click(null, null); // Expand this section
							IssueVisionStyle_ChecksTreeView.Invalidate();

							strCheckIdOfCheckToSelect = tmpRowViews[i][CheckIdColumn.ColumnName].ToString();
							break; // We found the issue + the Section Control that holds the issue
						}
					}
					// Leaves the outer loop too, so at most one section ends up expanded.
					if (bIssueFound)
						break;
				}
			}

			// Stays empty when the employee has no row in any section, and then the current
			// selection is left unchanged.
			if(strCheckIdOfCheckToSelect != "")
				SelectThisCheckInChecksTreeView(strCheckIdOfCheckToSelect);
		}

		/// <summary>
		/// Uses the same collapse-then-expand pattern as OpenThisEmployeeNode, but matches on
		/// m_selectedID. The ids are compared as strings; for example, CheckId 42 and m_selectedID
		/// 42 both give "42". With m_selectedID 0, a section opens only if some row's CheckId
		/// prints as "0".
		/// </summary>
		private void OpenTreeNodeContainingSelectedCheck()
		{
			// Collapse all sections 
			SectionControl sectionControl;
			foreach(Control control in IssueVisionStyle_ChecksTreeView.Controls)
			{
				if (control is SectionControl)
				{
					sectionControl = (SectionControl)control;
					if (sectionControl.ExpansionState == 1) // 0 means closed, 1 means expanded
					{
						sectionControl.PictExpand_Click(null, null); // This collapses expanded sections
					}
				}
			}

			// Expand and pop to view , in the IssueVisionStyle.Issuelist, only the section which holds the currently selected row in the underlying DataView
			SectionControl aSectionControl;
			DataRowView[] tmpRowViews;
			bool bCheckFound;
			int i;
			foreach(Control control in IssueVisionStyle_ChecksTreeView.Controls)
			{
				if (control is SectionControl)
				{
					aSectionControl = (SectionControl)control;
					tmpRowViews = aSectionControl.DataSource;
					bCheckFound = false;
					for (i = 0; i < tmpRowViews.GetLength(0); i++)
					{
						DataSet3.ChecksDataTable chTbl = dataSet31.Checks;
						DataColumn CheckIdColumn = chTbl.CheckIdColumn;

						if (tmpRowViews[i][CheckIdColumn.ColumnName].ToString() == m_selectedID.ToString())
						{
							bCheckFound = true;
							aSectionControl.PictExpand_Click(null, null); // Expand this section
							IssueVisionStyle_ChecksTreeView.Invalidate();
							break;
						}
					}
					if (bCheckFound)
						break;
				}
			}
		}

		
		/// <summary>
		/// Puts the details pane just right of headerControl1: a header at X 0 with width 250
		/// places the pane at X 250. The pane gets the same dataSet31 instance, so it reads and
		/// edits the rows this form shows. Its size is set in ChecksForm_SizeChanged.
		/// </summary>
		private void AddTheRightPane ()
		{
			Point loc = headerControl1.Location;
			loc.X += headerControl1.Width;

			paneRight = new CheckDetailsPane(m_frmMain.frmCompanySetup.CompanyDataset,
				m_frmMain.frmEmployees.EmployeesDataset, this.dataSet31);
			this.Controls.Add(paneRight);			
			paneRight.BackColor = System.Drawing.Color.White;			
			paneRight.DockPadding.All = 1;			
			paneRight.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));			
			paneRight.Location = loc;			
			paneRight.Name = "paneRight";			
			paneRight.TabIndex = 2;										
		}
		
		private void ChecksForm_SizeChanged(object sender, System.EventArgs e)
		{		
			// Skipped until both controls exist, since resize events can come before
			// AddTheRightPane has run.
			if (null != headerControl1 && null != paneRight)
			{
				Point loc = headerControl1.Location;
				loc.X += headerControl1.Width;
				// The pane fills what the header leaves: for a form 900 wide and a header 250
				// wide, the pane is 650 wide and as tall as the form.
				int w = this.Width - headerControl1.Width;
				int h = this.Height;

				paneRight.Location = loc;
				paneRight.Size = new System.Drawing.Size(w, h);
			}
		}
		

		/// <summary>
		/// Builds PayDate range filters as M/d/yyyy text inside # date literals, taking the quarter
		/// from the current month. For example, month 5 falls in the second branch, which gives a
		/// range from 4/1 to 6/30 of the current year. The rebuild runs after the filter is set.
		/// </summary>
		internal void OnChecksViewRadioButtonsChanged_OLD(ChecksViewFilterOption currentViewOption)
		{
			DateTime tmpDate = System.DateTime.Now;
			int nYear = tmpDate.Year;
			int nMonth = tmpDate.Month;
			string strStart, strEnd, strStartAbsolute, strEndAbsolute;
			int nDaysInMonth = System.DateTime.DaysInMonth(nYear, nMonth);

			strStart = nMonth.ToString() + "/1/" + nYear.ToString();
			strEnd = nMonth.ToString() + "/" + nDaysInMonth.ToString() + "/" + nYear.ToString();

			if (nMonth == 1 || nMonth == 2 || nMonth == 3)
			{
				strStartAbsolute = "1/1/" + nYear.ToString();
				strEndAbsolute = "3/31/" + nYear.ToString();
			}
			else if (nMonth == 4 || nMonth == 5 || nMonth == 6)
			{
				strStartAbsolute = "4/1/" + nYear.ToString();
				strEndAbsolute = "6/30/" + nYear.ToString();
			}
			else if (nMonth == 7 || nMonth == 8 || nMonth == 9)
			{
				strStartAbsolute = "7/1/" + nYear.ToString();
				strEndAbsolute = "9/30/" + nYear.ToString();
			}
			else
			{
				strStartAbsolute = "10/1/" + nYear.ToString();
				strEndAbsolute = "12/31/" + nYear.ToString();
			}


			switch (currentViewOption)
			{
				case ChecksViewFilterOption.AllChecks:
					dataView1.RowFilter = "";
					break;
				case ChecksViewFilterOption.ThisMonth:
					dataView1.RowFilter = "PayDate>=#" + strStart + "# AND PayDate<=#" + strEnd + "#";
					break;
				case ChecksViewFilterOption.ThisQuarter:
					dataView1.RowFilter = "PayDate>=#" + strStartAbsolute + "# AND PayDate<=#" + strEndAbsolute + "#";
					break;
				case ChecksViewFilterOption.ThisYear:
					dataView1.RowFilter = "PayDate>=#" + "1/1/" + nYear.ToString() + "# AND PayDate<=#" + "12/31/" + nYear.ToString() + "#";
					break;
				case ChecksViewFilterOption.LastYear:
				{
					int nTargetYear = nYear - 1;
					dataView1.RowFilter = "PayDate>=#" + "1/1/" + nTargetYear.ToString() + "# AND PayDate<=#" + "12/31/" + nTargetYear.ToString() + "#";
					break;
				}
				case ChecksViewFilterOption.TwoYearsAgo:
				{
					int nTargetYear = nYear - 2;
					dataView1.RowFilter = "PayDate>=#" + "1/1/" + nTargetYear.ToString() + "# AND PayDate<=#" + "12/31/" + nTargetYear.ToString() + "#";
					break;
				}
				case ChecksViewFilterOption.ThreeYearsAgo:
				{
					int nTargetYear = nYear - 3;
					dataView1.RowFilter = "PayDate>=#" + "1/1/" + nTargetYear.ToString() + "# AND PayDate<=#" + "12/31/" + nTargetYear.ToString() + "#";
					break;
				}
			}		
			OnSortOrderChanged();
		}
		
		/// <summary>
		/// Filters on PayMonth and PayYear as quoted text, not as dates. In month 11 the quarter
		/// months are 10, 11 and 12, which gives "( PayMonth = '10' OR PayMonth = '11' OR PayMonth
		/// = '12' ) AND PayYear = '" plus the year plus "'".
		/// </summary>
		internal void OnChecksViewRadioButtonsChanged(ChecksViewFilterOption currentViewOption)
		{
			DateTime tmpDate = System.DateTime.Now;
			int nYear = tmpDate.Year;
			int nMonth = tmpDate.Month;
			string strWhatto;

			int nFirstToSelect, nSecondToSelect, nThirdToSelect;
			if (nMonth == 1 || nMonth == 2 || nMonth == 3)
			{
				nFirstToSelect = 1;
				nSecondToSelect = 2;
				nThirdToSelect = 3;
			}
			else if (nMonth == 4 || nMonth == 5 || nMonth == 6)
			{
				nFirstToSelect = 4;
				nSecondToSelect = 5;
				nThirdToSelect = 6;
			}
			else if (nMonth == 7 || nMonth == 8 || nMonth == 9)
			{
				nFirstToSelect = 7;
				nSecondToSelect = 8;
				nThirdToSelect = 9;
			}
			else
			{
				nFirstToSelect = 10;
				nSecondToSelect = 11;
				nThirdToSelect = 12;
			}

			switch (currentViewOption)
			{
				case ChecksViewFilterOption.AllChecks:
					strWhatto = "";
					break;
				case ChecksViewFilterOption.ThisMonth:
					strWhatto = "PayMonth = '" + nMonth.ToString() + "' AND PayYear = '" + nYear.ToString() + "'";
					break;
				case ChecksViewFilterOption.ThisQuarter:
					strWhatto = "( PayMonth = '" + nFirstToSelect.ToString() + "' OR PayMonth = '" + nSecondToSelect.ToString() + "' OR PayMonth = '" + nThirdToSelect.ToString() + "' ) AND PayYear = '" + nYear.ToString() + "'";
					break;
				case ChecksViewFilterOption.ThisYear:
					strWhatto = "PayYear = '" + nYear.ToString() + "'"; // Seems to include all months
					break;
				case ChecksViewFilterOption.LastYear:
				{
					int nTargetYear = nYear - 1;
					strWhatto = "PayYear = '" + nTargetYear.ToString() + "'"; // Seems to include all months
					break;
				}
				case ChecksViewFilterOption.TwoYearsAgo:
				{
					int nTargetYear = nYear - 2;
					strWhatto = "PayYear = '" + nTargetYear.ToString() + "'"; // Seems to include all months
					break;
				}
				case ChecksViewFilterOption.ThreeYearsAgo:
				{
					int nTargetYear = nYear - 3;
					strWhatto = "PayYear = '" + nTargetYear.ToString() + "'"; // Seems to include all months
					break;
				}
				// An option not listed above shows all checks, the same as AllChecks.
				default:
					strWhatto = "";
					break;
			}		

			// The filter is set before OnSortOrderChanged, so the rebuild runs on the changed
			// view.
			dataView1.RowFilter = strWhatto;
			OnSortOrderChanged();
		}

		/// <summary>
		/// Does nothing when no check is selected (id 0 or less). For an employee in direct
		/// deposit, the user must confirm first, and answering No cancels the print.
		/// </summary>
		internal void OnPrintCheck()
		{
			if (m_selectedID <= 0)
				return;
			// Direct Deposit Alert
			// For any Check that belongs to an employee enrolled in DD process, the app asks before printing that check.
			// Past experience has shown that many users forget about Direct Deposit stuff alot
			// that's why i'm gonna insert this little alert , not that we don't trust the users , but
			// we have to save their checkbooks also
			if(true == EmployeesForm.DoesThisCheckBelongToEmployeeEnrolledInDirectDeposit(dataSet31, m_strCurrentCheckId, m_frmMain.frmEmployees.EmployeesDataset))
			{
				if(DialogResult.No == MessageBox.Show(strCheckBelongsToEmployeeEnrolledInDirectDepositMessage, "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
					return;
			}

			PrintThisCheck(m_strCurrentCheckId); // Print 1 Check
		}

		/// <summary>
		/// Rows.Count includes rows marked Deleted, so this only returns early when the table holds
		/// no rows at all.
		/// </summary>
		internal void OnPrintMultipleChecks()
		{
			DataSet3.ChecksDataTable ChecksTbl = dataSet31.Checks;
			if (ChecksTbl.Rows.Count < 1)
				return;

			m_frmMain.SwitchViewToMultipleCheckPrintingReport();
		}

		/// <summary>
		/// Button2 makes No the default answer. The totals are subtracted before DeleteCheck
		/// because GetEmployeeId, GetCheckPayYear and the income scan skip Deleted rows; after the
		/// delete they would not find the check and would throw.
		/// </summary>
		internal void OnDeleteCheck()
		{
			if (m_selectedID <= 0)
				return;

			MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
			DialogResult res = MessageBox.Show(strDeleteCheckWarningMessage, strDeleteCheckWarningCaption, messageBoxButtons, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
			if(DialogResult.Yes == res)
			{
				// Subtract the check's social security incomes and tips from the employee's totals
				SubtractCheckIncomesFromEmployeeTotalsTableValues(m_strCurrentCheckId);

				// Delete this Check
				DeleteCheck();					

				// Update Database
				UpdateDataBase();
			
				OnSortOrderChanged();
			}
		}
		
		/// <summary>
		/// Works from m_selectedID, not m_strCurrentCheckId. It deletes the first non-deleted
		/// Checks row with that id, together with its detail rows. It throws when no such row
		/// exists, which stops OnDeleteCheck before UpdateDataBase runs.
		/// </summary>
		private void DeleteCheck()
		{
			string strCurrentCheckId = m_selectedID.ToString();

			DataSet3.ChecksDataTable chsTbl = dataSet31.Checks;
			DataColumn CheckId = chsTbl.CheckIdColumn;

			bool bFound = false;

			foreach (DataRow chRow in chsTbl)
			{
				if (chRow.RowState != DataRowState.Deleted)
				{
					if (chRow[CheckId].ToString() == strCurrentCheckId)
					{
						bFound = true;
						chRow.Delete();
						DeleteCheckDetailRows(strCurrentCheckId);
						// The loop ends right after the delete; for an Added row, Delete removes
						// the row from the collection being enumerated.
						break;
					}
				}
			}			
			if (false == bFound)
				throw new System.Exception(strMyDefaultExceptionMessage);
		}

		/// <summary>
		/// Marks the check's income, tax and deduction rows deleted, so the save removes them with
		/// the check.
		/// </summary>
		private void DeleteCheckDetailRows(string strCheckId)
		{
			// Select with a plain filter returns only current rows, so rows already deleted are
			// skipped. It returns an array, so deleting inside the loop does not change what is
			// being iterated. The id is written without quotes, as a number.
			foreach (DataTable tbl in new DataTable[] { dataSet31.CheckIncomeDetails, dataSet31.CheckTaxDetails, dataSet31.CheckDeductionDetails })
			{
				foreach (DataRow row in tbl.Select("CheckId = " + strCheckId))
				{
					row.Delete();
				}
			}
		}

		/// <summary>
		/// True if any non-deleted check belongs to this employee, comparing ids as strings. An
		/// empty table returns false.
		/// </summary>
		internal Boolean IsThisEmployeeInvolvedInPayrollData(string strEmployeeId)
		{
			bool bIssueFound = false;

			DataSet3.ChecksDataTable chTbl = dataSet31.Checks;
			DataColumn EmployeeIdColumn = chTbl.EmployeeIdColumn;

			foreach (DataRow tmpRow in chTbl.Rows)
			{
				if (tmpRow.RowState != DataRowState.Deleted)
				{
					if(tmpRow[EmployeeIdColumn].ToString() == strEmployeeId)
					{
						bIssueFound = true;
						break;
					}
				}
			}
			return bIssueFound;
		}

		/// <summary>
		/// Same scan as IsThisEmployeeInvolvedInPayrollData, over income detail rows and matching
		/// on IncomeId.
		/// </summary>
		internal Boolean IsThisIncomeInvolvedInPayrollData(string strIncomeId)
		{
			bool bIssueFound = false;

			DataSet3.CheckIncomeDetailsDataTable chInTbl = dataSet31.CheckIncomeDetails;
			DataColumn IncomeIdColumn = chInTbl.IncomeIdColumn;

			foreach (DataRow tmpRow in chInTbl.Rows)
			{
				if (tmpRow.RowState != DataRowState.Deleted)
				{
					if(tmpRow[IncomeIdColumn].ToString() == strIncomeId)
					{
						bIssueFound = true;
						break;
					}
				}
			}
			return bIssueFound;
		}
		/// <summary>
		/// Same scan over tax detail rows, matching on TaxId.
		/// </summary>
		internal Boolean IsThisTaxInvolvedInPayrollData(string strTaxId)
		{
			bool bIssueFound = false;

			DataSet3.CheckTaxDetailsDataTable chTaxTbl = dataSet31.CheckTaxDetails;
			DataColumn TaxIdColumn = chTaxTbl.TaxIdColumn;

			foreach (DataRow tmpRow in chTaxTbl.Rows)
			{
				if (tmpRow.RowState != DataRowState.Deleted)
				{
					if(tmpRow[TaxIdColumn].ToString() == strTaxId)
					{
						bIssueFound = true;
						break;
					}
				}
			}
			return bIssueFound;
		}

		/// <summary>
		/// Same scan over deduction detail rows, matching on DeductionId.
		/// </summary>
		internal Boolean IsThisDeductionInvolvedInPayrollData(string strDeductionId)
		{
			bool bIssueFound = false;

			DataSet3.CheckDeductionDetailsDataTable chDedTbl = dataSet31.CheckDeductionDetails;
			DataColumn DeductionIdColumn = chDedTbl.DeductionIdColumn;

			foreach (DataRow tmpRow in chDedTbl.Rows)
			{
				if (tmpRow.RowState != DataRowState.Deleted)
				{
					if(tmpRow[DeductionIdColumn].ToString() == strDeductionId)
					{
						bIssueFound = true;
						break;
					}
				}
			}
			return bIssueFound;
		}


		/// <summary>
		/// Returns the first name, a space and the last name of the first non-deleted matching
		/// employee. A null name part becomes an empty string, leaving just the space. Throws when
		/// the id has no row.
		/// </summary>
		private string GetEmployeeName(string strEmployeeId) // Income et al have matching EmployeeIds strings
		{
			DataSet2.EmployeeBasicInformationDataTable empTbl = m_frmMain.frmEmployees.EmployeesDataset.EmployeeBasicInformation;
			DataColumn EmployeeIdColumn = empTbl.EmployeeIdColumn;
			DataColumn FirstNameColumn = empTbl.FirstNameColumn;
			DataColumn LastNameColumn = empTbl.LastNameColumn;
			

			bool bSuccessfulSearch = false;

			string strResult = "";
			foreach (DataRow empRow in empTbl.Rows)
			{
				if (empRow.RowState != DataRowState.Deleted)
				{
					if (empRow[EmployeeIdColumn].ToString() == strEmployeeId)
					{
						strResult = strResult + empRow[FirstNameColumn].ToString() + " " + empRow[LastNameColumn].ToString();
						bSuccessfulSearch = true;
						break;
					}
				}
			}
			if (false == bSuccessfulSearch)
				throw new System.Exception(strMyDefaultExceptionMessage);
			return strResult;
		}
		/// <summary>
		/// The EmployeeName column is added only once and reused after that. Every non-deleted row
		/// of the underlying table gets a name, not only the rows the current filter shows. Writing
		/// the value marks Unchanged rows as Modified.
		/// </summary>
		private void AddEmployeeNameToDataView()
		{
			DataColumn nameColumn;
			if (false == dataView1.Table.Columns.Contains("EmployeeName"))
			{
				nameColumn = new DataColumn("EmployeeName");
				dataView1.Table.Columns.Add(nameColumn);
			}
			else
				nameColumn = dataView1.Table.Columns["EmployeeName"];			
			
			DataSet3.ChecksDataTable chTbl = this.dataSet31.Checks;
			// This column belongs to dataSet31.Checks, so indexing dataView1.Table rows with it
			// needs that table to be dataSet31.Checks; a column from another table throws
			// ArgumentException.
			DataColumn EmployeeIdColumn = chTbl.EmployeeIdColumn;
			
			string strEmployeeId, strEmployeeName;
			foreach (DataRow drv in dataView1.Table.Rows)
			{
				if (drv.RowState != DataRowState.Deleted)
				{
					strEmployeeId = drv[EmployeeIdColumn].ToString();
					// Throws, and stops the whole fill, if any check refers to an employee missing
					// from EmployeeBasicInformation.
					strEmployeeName = GetEmployeeName(strEmployeeId);
					drv[nameColumn] = strEmployeeName;
				}
			}
		}



		/// <summary>
		/// A row marked both subject to social security and a reported tip adds to both totals.
		/// </summary>
		private void GetCheckSocialSecurityIncomesAndTipsTotals(string strCheckId, out double dSSIncomesTotal, out double dSSTipsTotal)
		{			
			DataSet3.CheckIncomeDetailsDataTable chInTbl = dataSet31.CheckIncomeDetails;
			DataColumn CheckIdColumn = chInTbl.CheckIdColumn;
			DataColumn IncomeValueColumn = chInTbl.IncomeValueColumn;
			DataColumn IsSubjectToSocialSecurityTaxColumn = chInTbl.IsSubjectToSocialSecurityTaxColumn;
			DataColumn IsReportedTipColumn = chInTbl.IsReportedTipColumn;

			dSSIncomesTotal = 0;
			dSSTipsTotal = 0;
			// Example: for one check, a 100 row subject to social security and a 20 row that is
			// both subject and a reported tip give incomes 120 and tips 20. A flag cell holding
			// DBNull becomes "" and makes Convert.ToBoolean throw FormatException.
			foreach(DataRow chInRow in chInTbl.Rows)
			{
				if (chInRow.RowState != DataRowState.Deleted)
				{
					if (chInRow[CheckIdColumn].ToString() != strCheckId)
						continue;
					
					if (Convert.ToBoolean(chInRow[IsSubjectToSocialSecurityTaxColumn].ToString()) == true)					
						dSSIncomesTotal += Convert.ToDouble(chInRow[IncomeValueColumn].ToString());					
					if (Convert.ToBoolean(chInRow[IsReportedTipColumn].ToString()) == true)
						dSSTipsTotal += Convert.ToDouble(chInRow[IncomeValueColumn].ToString());						
				}
			}
		}

		/// <summary>
		/// Looks up the EmployeeTotals row for the check's employee and pay year, and lowers both
		/// social security totals by this check's amounts. For example, an incomes total of 5000
		/// minus a check's 1200 stores "3800". Throws when no totals row matches. Must run while
		/// the check row is still undeleted.
		/// </summary>
		private void SubtractCheckIncomesFromEmployeeTotalsTableValues(string strCheckId)
		{
			double dSSIncomesTotal = 0d;
			double dSSTipsTotal = 0d;
			GetCheckSocialSecurityIncomesAndTipsTotals(strCheckId, out dSSIncomesTotal, out dSSTipsTotal);

			string strPayYear = GetCheckPayYear(strCheckId);
			string strEmployeeId = GetEmployeeId(strCheckId);

			DataSet2.EmployeeTotalsDataTable empTotTbl = m_frmMain.frmEmployees.EmployeesDataset.EmployeeTotals;
			DataColumn EmployeeId = empTotTbl.EmployeeIdColumn;
			DataColumn PayYear = empTotTbl.PayYearColumn;
			DataColumn SSIncomesTotal = empTotTbl.SocialSecurityIncomesTotalColumn;
			DataColumn SSTipsTotal = empTotTbl.SocialSecurityTipsTotalColumn;

			bool bFound = false;				
			double dTmp;
			foreach (DataRow empTotRow in empTotTbl.Rows)
			{
				if(empTotRow[EmployeeId].ToString() == strEmployeeId && empTotRow[PayYear].ToString() == strPayYear)
				{
					bFound = true;

					dTmp = Convert.ToDouble(empTotRow[SSIncomesTotal]);
					dTmp -= dSSIncomesTotal;
					empTotRow[SSIncomesTotal] = dTmp.ToString();

					dTmp = Convert.ToDouble(empTotRow[SSTipsTotal]);
					dTmp -= dSSTipsTotal;
					empTotRow[SSTipsTotal] = dTmp.ToString();
					
					break;					
				}
			}
			if(false == bFound)
				throw new System.Exception(strMyDefaultExceptionMessage);
		}
		/// <summary>
		/// Returns the EmployeeId of the first non-deleted Checks row with this id, as text. Throws
		/// when none matches, so the "-1" start value is never returned.
		/// </summary>
		private string GetEmployeeId(string strCheckId)
		{
			DataSet3.ChecksDataTable chTbl = dataSet31.Checks;
			DataColumn CheckId = chTbl.CheckIdColumn;
			DataColumn EmployeeId = chTbl.EmployeeIdColumn;

			bool bFound = false;
			string strResult = "-1";
			foreach (DataRow chRow in chTbl.Rows)
			{
				if (chRow.RowState != DataRowState.Deleted)
				{
					if (chRow[CheckId].ToString() == strCheckId)
					{
						strResult = chRow[EmployeeId].ToString();
						bFound = true;
						break;
					}
				}
			}
			if(false == bFound)
				throw new System.Exception(strMyDefaultExceptionMessage);
			return strResult;
		}
		/// <summary>
		/// Parses PayDate through MyConvertToDateTime and returns only its year, as a decimal
		/// string that can be compared with EmployeeTotals.PayYear text. Throws when the check is
		/// not found.
		/// </summary>
		private string GetCheckPayYear(string strCheckId)
		{
			DataSet3.ChecksDataTable chTbl = dataSet31.Checks;
			DataColumn CheckId = chTbl.CheckIdColumn;
			DataColumn PayDate = chTbl.PayDateColumn;

			bool bFound = false;
			DateTime dt;
			int nResult = -1;
			foreach (DataRow chRow in chTbl.Rows)
			{
				if (chRow.RowState != DataRowState.Deleted)
				{
					if (chRow[CheckId].ToString() == strCheckId)
					{
						dt = MyUtilities.MyConvertToDateTime(chRow[PayDate].ToString());
						nResult = dt.Year;
						bFound = true;
						break;
					}
				}
			}
			if(false == bFound)
				throw new System.Exception(strMyDefaultExceptionMessage);
			return nResult.ToString();
		}


		/// <summary>
		/// Shows the options dialog with default settings: sorted by check number, leave hours
		/// printed, and no employees picked. On OK it builds the report from the options the dialog
		/// returns. Then it reselects the check that was current before the build. It reports no
		/// checks or too many checks and stops, and otherwise opens the print dialog.
		/// </summary>
		void PrintMultipleChecks_Original()
		{			
			string strTmp = m_strCurrentCheckId;
			Reports_CheckPrinting_Report.ReportOptions reportOptions = new Reports_CheckPrinting_Report.ReportOptions();
			reportOptions.dtBeginDate		= MyUtilities.MyConvertToDateTime(strDefaultReportBeginDate);
			reportOptions.dtEndDate			= MyUtilities.MyConvertToDateTime(strDefaultReportEndDate);
			reportOptions.strEmployeeId		= "";
			reportOptions.bGenerateReportForAllEmployees		= false;
			reportOptions.arrSelectedEmployees = new ArrayList();
			reportOptions.arrSelectedEmployees.Clear();
			reportOptions.bSortCheckNumberChecked				= true;
			reportOptions.bSortLastNameChecked					= false;
			reportOptions.bSortFirstNameChecked					= false;
			reportOptions.bReverseOrder							= false;
			reportOptions.bPrintLeaveHours						= true;
													
			DataSet2 employeesDbSet						= m_frmMain.frmEmployees.EmployeesDataset;
			DataSet3 reportDataSet						= this.dataSet31;
			Reports_CheckPrinting_Report_Options dlg	= new Reports_CheckPrinting_Report_Options(employeesDbSet, reportDataSet, reportOptions);
			MyUtilities.CenterChildFormWithinParent(dlg, m_frmMain);
			System.Windows.Forms.DialogResult dlgResult = dlg.ShowDialog();
			if (DialogResult.OK == dlgResult)
			{
				// PART 1
				bool bAreThereAnyChecksToPrint = true;
				bool bDidWeExceedMaximumAllowableNumberOfChecks = false;
				XtraReport_PrintCheck_2 rprtPrintChecks = null;
				Cursor curTmp;
				
				reportOptions = dlg.reportOptions;

				// Report generation
				curTmp = this.Cursor;
				this.Cursor = Cursors.WaitCursor;
				Reports_CheckPrinting_Report.BuildReport(this, this.dataSet31, ref rprtPrintChecks, reportOptions, ref bAreThereAnyChecksToPrint, ref bDidWeExceedMaximumAllowableNumberOfChecks, m_frmMain.frmEmployees.EmployeesDataset);
				this.Cursor = curTmp;

				SelectThisCheckInChecksTreeView(strTmp);

				if (false == bAreThereAnyChecksToPrint)
				{
					Reports_CheckPrinting_Report.NoChecksForSelectedEmployeesInSpecifiedPeriodHandler();
					return;
				}
				else if (bDidWeExceedMaximumAllowableNumberOfChecks)
				{
					Reports_CheckPrinting_Report.ChecksExceedMaxHandler();
					return;
				}						
				curTmp = this.Cursor;
				this.Cursor = Cursors.WaitCursor;
				// part 2
				rprtPrintChecks.PrintingSystem.ShowMarginsWarning = false;
				rprtPrintChecks.PrintDialog();				
				this.Cursor = curTmp;
			}			
		}

		/// <summary>
		/// Same build as PrintMultipleChecks_Original, but the options come from an existing dialog
		/// instance, and no dialog is shown. With bExecutePart2 false, only the report is built and
		/// the previous selection restored; the print dialog is skipped.
		/// </summary>
		public void PrintMultipleChecks(Boolean bExecutePart2, Reports_CheckPrinting_Report_Options dlgOptionsInstance)
		{
			string strTmp = m_strCurrentCheckId;
			bool bAreThereAnyChecksToPrint = true;
			bool bDidWeExceedMaximumAllowableNumberOfChecks = false;
			XtraReport_PrintCheck_2 rprtPrintChecks = null;

			Cursor curTmp = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			Reports_CheckPrinting_Report.BuildReport(this, this.dataSet31, ref rprtPrintChecks, dlgOptionsInstance.reportOptions, ref bAreThereAnyChecksToPrint, ref bDidWeExceedMaximumAllowableNumberOfChecks, m_frmMain.frmEmployees.EmployeesDataset);
			this.Cursor = curTmp;
			SelectThisCheckInChecksTreeView(strTmp);

			if (false == bAreThereAnyChecksToPrint)
			{
				Reports_CheckPrinting_Report.NoChecksForSelectedEmployeesInSpecifiedPeriodHandler();
				return;
			}
			else if (bDidWeExceedMaximumAllowableNumberOfChecks)
			{
				Reports_CheckPrinting_Report.ChecksExceedMaxHandler();
				return;
			}
			// rprtPrintChecks is assigned by BuildReport through ref and is only used once both
			// checks above have passed.
			if (bExecutePart2)
			{
				rprtPrintChecks.PrintingSystem.ShowMarginsWarning = false;
				rprtPrintChecks.PrintDialog();
			}
		}

		/// <summary>
		/// Shows the check in the right pane, whose rows the printed stubs read, also when the
		/// list's filter hides it.
		/// </summary>
		internal void ShowCheckInDetailsPane(string strCheckId)
		{
			paneRight.Subject_IssueDataChanged(this, new CurrentCheckChangedEventArgs(strCheckId, false));
		}

		/// <summary>
		/// The chained assignment sets the form cursor to Cursor.Current and keeps that value in
		/// curTmp. The wait cursor stays on until PrintDialog returns.
		/// </summary>
		private void PrintThisCheck(string strCheckId)
		{
			Cursor curTmp = Cursor = Cursor.Current;
			Cursor = Cursors.WaitCursor;

			XtraReport_PrintCheck rprtPrintCheck = new XtraReport_PrintCheck();
			FillPrintedCheckValues(strCheckId, rprtPrintCheck);
			
			rprtPrintCheck.PrintingSystem.ShowMarginsWarning = false;
			rprtPrintCheck.PrintDialog();

			Cursor = curTmp;
		}
		/// <summary>
		/// Sets the demo and direct-deposit labels first, then selects the check so that the pane
		/// shows it. After that the company, employee, check, income, and tax and deduction parts
		/// of the report are filled.
		/// </summary>
		internal void FillPrintedCheckValues(string strCheckId, XtraReport_PrintCheck rprtPrintCheck)
		{
			// Show that this check was printed by a demo version , because it happens that many user fail to do so ..
			if (true == ApplicationLicense.IsDemoVersion())
			{
				rprtPrintCheck.xrLabel_Demo_Up.Visible = true;
				rprtPrintCheck.xrLabel_Demo_Middle.Visible = true;
				rprtPrintCheck.xrLabel_Demo_Down.Visible = true;
			}
			else
			{
				rprtPrintCheck.xrLabel_Demo_Up.Visible = false;
				rprtPrintCheck.xrLabel_Demo_Middle.Visible = false;
				rprtPrintCheck.xrLabel_Demo_Down.Visible = false;
			}
			
			// Mark a Check as "Direct Deposited" if it was deposited via Bank Deposit
			// in order to alert the user not to print the already deposited checks again!
			if (true == WasThisCheckUsedInDirectDep(strCheckId, dataSet31))
			{
				rprtPrintCheck.xrLabel_DirectDeposited_1.SendToBack();
				rprtPrintCheck.xrLabel_DirectDeposited_1.Visible = true;
				rprtPrintCheck.xrLabel_DirectDeposited_2.Visible = true;			
				rprtPrintCheck.xrLabel_DirectDeposited_1.SendToBack(); // If we don't do this call twice , the label will show up, but text won't!
			}
			else
			{
				rprtPrintCheck.xrLabel_DirectDeposited_1.Visible = false;
				rprtPrintCheck.xrLabel_DirectDeposited_2.Visible = false;			
			}			

			// This statement is useful when user selects > Report page > print check
			// The grid is not focused, only the checkPrintingReport , so we have to focus
			// the custom grid.
			SelectThisCheckInChecksTreeView(strCheckId);
			
			FillCompanyPrintedInfo (rprtPrintCheck);
			FillEmployeePrintedInfo (rprtPrintCheck, strCheckId);
			FillChecksTablePrintedInfo (rprtPrintCheck, strCheckId);
			FillCheckIncomesTablePrintedInfo (rprtPrintCheck, strCheckId);
			FillCheckTaxesAndDeductionsTablesPrintedInfo (rprtPrintCheck, strCheckId);
		}

		/// <summary>
		/// Removes only the first "$", so "$1,234.50" becomes "1,234.50"; commas stay in place.
		/// </summary>
		private void MyConvertCurrencyToDouble(ref string strInput)
		{			
			int nPos = strInput.IndexOf("$");
			if (nPos >= 0)			
				strInput = strInput.Remove(nPos, 1);			
		}
		/// <summary>
		/// Cuts the string to at most nLimit characters: "ABCDEFG" with a limit of 4 becomes
		/// "ABCD". Shorter strings are left as they are.
		/// </summary>
		internal static void LimitStringCharactersNumber(ref string strInput, int nLimit)
		{
			// Remove the extra (excceds the limit) characters
			if (strInput.Length > nLimit)
				strInput = strInput.Remove(nLimit, strInput.Length - nLimit);
		}
		/// <summary>
		/// Rewrites a number with two decimals, so "3.5" becomes "3.50". Empty text and text that
		/// does not parse are left unchanged.
		/// </summary>
		private void UniformDoubleFormat(ref string strInput)
		{
			if (strInput == "")
				return;

			try
			{
				double nTmp = Convert.ToDouble(strInput);
				strInput = String.Format("{0:F2}", nTmp);
			}
			catch ( System.Exception excep ) 
			{
				excep.Source = excep.Source;
				return;
			}
			return;
		}
		/// <summary>
		/// The integer part comes from casting the parsed value to long, which truncates; the text
		/// from the first "." onward is then copied back unchanged. For example, "1234567.891"
		/// gives "1234567", which becomes "1,234,567", and appending ".891" gives "1,234,567.891".
		/// Text that does not parse counts as 0.
		/// </summary>
		internal static void AddCommaSeparatorsToNumber(ref string strInputNumber)
		{	
			// This function now accepts numbers with decimal values , it was written for numbers only , as long numbers!
			// But now they accept numbers with decimal values 'cause it's just a matter to completly ignore the decimal values representation.

			// Get the number to digits 
			double dTmp = 0d;
			try
			{
				dTmp = Convert.ToDouble(strInputNumber);
			}
			catch (System.Exception exception)
			{
				exception.Source = exception.Source;
				dTmp = 0d;
			}
			long lValueOfnResult = (long)dTmp;

			string strTmpNumber = lValueOfnResult.ToString();
			string strComaForm = "";
			string strDecimalPointAfterThings = "";

			int nEnd, nCommaCounter;			
			nEnd = strTmpNumber.Length - 1;
			nCommaCounter = 0;

			// In case the decimal point exists ,
			// we're gonna store the values in this temp string , and take it in consideration when calculating the lenght of the string being commas printed
			int nDecimalPointPosition = 0;
			nDecimalPointPosition = strInputNumber.IndexOf(".");
			if (nDecimalPointPosition >= 0)
			{
				for (int v_i = nDecimalPointPosition; v_i < strInputNumber.Length; v_i++)
					strDecimalPointAfterThings += strInputNumber[v_i];
			}

			for (int u_i = 0; u_i <= nEnd ; u_i++)
			{
				strComaForm += strTmpNumber[u_i];

				// Note , nEnd is equal to size-1
				if (u_i < nEnd && ((nEnd - u_i) % 3 == 0) && strTmpNumber[u_i] != '-')
					strComaForm += ',';
			}		
			strInputNumber = strComaForm + strDecimalPointAfterThings;
		}	
		
		/// <summary>
		/// Pads a month/day string with leading zeros: "3/7/" plus a year becomes "03/07/" plus
		/// that year. The day zero goes right after the first "/". Text that MyConvertToDateTime
		/// cannot parse is returned unchanged.
		/// </summary>
		private void MyFormatDate(ref string strDate)
		{
			DateTime dt = new DateTime();
			try
			{
				dt = MyUtilities.MyConvertToDateTime(strDate);
			}
			catch
			{
				return;
			}

			// Month
			if (dt.Month < 10)
				strDate = "0" + strDate;

			// Day
			if (dt.Day < 10)
			{
				int nPosDay = strDate.IndexOf("/");
				if (nPosDay >= 0)
					strDate = strDate.Insert(nPosDay+1, "0");
			}					 
		}
	}
}
