/*
 * Loads the four check tables from an OLE DB source into the form's typed data set dataSet31, lets
 * the user create or edit checks through ChecksForm_NewModifyDialog, and writes changed rows back
 * inside one transaction. OnChecksForm_NewModifyDialog_Ok, given the dialog, saves through
 * UpdateDataBase, rebuilds the grouped check list and reselects the check by id. The list is an
 * IssueList laid over the hidden treeView1 and fed from dataView1, grouped either by pay month or
 * by employee, and both fill paths first reorder the Checks rows by pay date. Most members reach
 * the employee and company setup forms through m_frmMain, which ChecksForm_Load takes from the MDI
 * parent, so it must be set before they run.
 */
namespace PayrollMate
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Linq;
	using System.Windows.Forms;
	using System.Data.OleDb;

	public partial class ChecksForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Points the connection at the main form's connection string before loading, because
		/// LoadDataSet opens that connection. The list is rebuilt only once m_frmMain is known,
		/// since the fill paths read the employees data set through it; an exception from the
		/// rebuild is caught and the method returns without rethrowing it.
		/// </summary>
		internal void DataBaseInitialization()
		{
			this.oleDbConnection1.ConnectionString = MainForm.strCnnStringFull;
			this.LoadDataSet();

			if(m_frmMain != null)
			{
				try
				{
					this.OnSortOrderChanged();
				}
				catch(Exception ex)
				{
					string strErrorMessage = ex.Message;
					return;

				}

			}
		}
		private void ChecksForm_Load(object sender, System.EventArgs e)
		{
            // Must come first: SetColorScheme and every later step read the main form through
            // m_frmMain.
            m_frmMain = (MainForm)(this.MdiParent);

            SetColorScheme();

            // treeView1 is hidden and the IssueList created next takes its place, copying its
            // location and size.
            this.panel1.Height = 3;

            this.treeView1.Visible = false;
            CreateIssueVisionStyle_ChecksTreeView();

            this.menuItem_SortByDate.Activate += new System.EventHandler(this.menuItem_SortByDate_Activate);
            this.menuItem_SortByEmployee.Activate += new System.EventHandler(this.menuItem_SortByEmployee_Activate);

            // The list starts grouped by pay month; OnSortOrderChanged builds it from this
            // setting.
            m_Sort_Order = Sort_Order.Date;
            OnSortOrderChanged();


            AddTheRightPane();

            bool bIsNewCheck;

            // A current check id of "-1" marks a check that does not exist yet, the same id the
            // new-check dialogs are opened with.
            if("-1" == this.m_strCurrentCheckId)
            {
                bIsNewCheck = true;
            }
            else
            {
                bIsNewCheck = false;
            }

            // The right pane is told which check is current and whether it is new, so it can show
            // that check's details.
            CurrentCheckChangedEventArgs theArgs = new CurrentCheckChangedEventArgs(this.m_strCurrentCheckId, bIsNewCheck);
            this.paneRight.Subject_IssueDataChanged(this, theArgs);

            DeterminePreviousYearsThatContainChecks();
		}
		/// <summary>
		/// Collects, without duplicates, the year offsets relative to the current year of every
		/// non-deleted check, and hands them to the main form's previous-years buttons. Checks from
		/// the current year add nothing. For example, checks paid two years and one year before the
		/// current year, plus another from two years before, give the list -2, -1.
		/// </summary>
		private void DeterminePreviousYearsThatContainChecks()
		{
			int nIndex;
			DataRow theRow;

			DataSet3.ChecksDataTable theTable = this.dataSet31.Checks;
			DataColumn   thePayDateColumn = theTable.PayDateColumn;

			int nThisYear = DateTime.Now.Year;

			DateTime dtThisCheckPayDateValue;
			int nYearsDifference;

			ArrayList arr = new ArrayList();

			int nIndexOfYREInArrayList;

			for(nIndex = 0; nIndex < theTable.Rows.Count; nIndex++)
			{
				theRow = theTable.Rows[nIndex];
				// Deleted rows are skipped because their current values can no longer be read.
				if(DataRowState.Deleted == theRow.RowState)
				{
					continue;
				}
				dtThisCheckPayDateValue = MyUtilities.MyConvertToDateTime(theRow[thePayDateColumn].ToString());

				if(dtThisCheckPayDateValue.Year != nThisYear)
				{
					nYearsDifference = dtThisCheckPayDateValue.Year - nThisYear;
					// ArrayList.IndexOf compares the boxed int by value, so each offset is added
					// once.
					nIndexOfYREInArrayList = arr.IndexOf(nYearsDifference);
					if(nIndexOfYREInArrayList  == -1)
					{
						arr.Add(nYearsDifference);
					}
				}
			}

			this.m_frmMain.UpdatePreviousYearsButtons(arr);
			arr.Clear();
		}
		private void ChecksForm_Activated(object sender, System.EventArgs e)
		{
			if(this.m_frmMain != null)
			{
				this.m_frmMain.ChecksFormIsActivated();
			}
		   
		}
		/// <summary>
		/// The header is placed slightly above the top edge and sized 77 pixels shorter than the
		/// main form; OnMainFormSizeChanged repeats the same height rule when the main form
		/// resizes.
		/// </summary>
		private void SetColorScheme()
		{
            this.headerControl1.Top = -2;
			this.headerControl1.Height = (this.m_frmMain.Height - 77);
			this.headerControl1.Renderer.ColorScheme = TD.Eyefinder.Office2003Renderer.Office2003ColorScheme.Olive;
			return;
		}

		private void containerBar1_ButtonClick(object sender, TD.SandBar.ToolBarItemEventArgs e)
		{
			return;
		}
		/// <summary>
		/// Keeps the header's height tied to the main form's height; headerControl1_SizeChanged
		/// then passes the change on to treeView1.
		/// </summary>
		internal void OnMainFormSizeChanged()
		{
			if(this.headerControl1 != null && this.m_frmMain != null)
			{
				this.headerControl1.Height = (this.m_frmMain.Height - 77);
			}
			return;
		}

		private void headerControl1_SizeChanged(object sender, System.EventArgs e)
		{
			// treeView1 is kept 80 pixels shorter than the header.
			if(this.treeView1 != null)
			{
				this.treeView1.Height = this.headerControl1.Height - 80;
			}
			return;
			
		}
		private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Fills the given data set from the four adapters while constraint checking is off, so
		/// rows can load in any order without tripping relations. The connection is opened once for
		/// all four fills and closed in the finally block whether or not a fill throws. Re-enabling
		/// constraints validates everything that was loaded and throws if any rule is broken.
		/// </summary>
		public void FillDataSet(DataSet3 dataSet)
		{
			dataSet.EnforceConstraints = false;

            try
            {
                try
                {
                    this.oleDbConnection1.Open();

                    this.oleDbDataAdapter_Checks.Fill(dataSet, "Checks");
                    this.oleDbDataAdapter_CheckIncomeDetails.Fill(dataSet, "CheckIncomeDetails");
                    this.oleDbDataAdapter_CheckTaxDetails.Fill(dataSet, "CheckTaxDetails");
                    this.oleDbDataAdapter_CheckDeductionDetails.Fill(dataSet, "CheckDeductionDetails");
                }
                catch (System.Exception theException)
                {
                    throw theException;
                }
            }
            finally
            {
                this.oleDbConnection1.Close();
            }

            try
            {
                dataSet.EnforceConstraints = true;
            }
            catch (System.Exception theException)
            {
                throw theException;
            }
		}
		

		
		/// <summary>
		/// Writes one change set to the database inside a single transaction: either all four
		/// tables are updated and committed, or the transaction is rolled back and the exception is
		/// rethrown. A null change set opens nothing and commits nothing; the connection is still
		/// closed in the finally block.
		/// </summary>
		public void UpdateDataSource(DataSet3 ChangedRows)
		{
			OleDbTransaction myTrans = null;

			try
			{
				if(ChangedRows != null)
				{
					this.oleDbConnection1.Open();
					myTrans = this.oleDbConnection1.BeginTransaction();
					
					// Every insert, update and delete command must carry the open transaction
					// before the adapters run, since OLE DB commands on a connection with a
					// pending transaction need it set.
					this.AssignTransactionToAdaptersCommands(myTrans);

					// Checks is written first, then the three detail tables.
					this.oleDbDataAdapter_Checks.Update(ChangedRows, "Checks");
					this.oleDbDataAdapter_CheckIncomeDetails.Update(ChangedRows, "CheckIncomeDetails");
					this.oleDbDataAdapter_CheckTaxDetails.Update(ChangedRows, "CheckTaxDetails");
                    this.oleDbDataAdapter_CheckDeductionDetails.Update(ChangedRows, "CheckDeductionDetails");

					myTrans.Commit();
					
				}

			}
			catch(Exception ex)
			{
				if(myTrans != null)
				{
					myTrans.Rollback();
				}
				throw ex;
			}
			finally
			{
				this.oleDbConnection1.Close();
			}
		}
		

		/// <summary>
		/// Fills a fresh DataSet3 first and only then clears and merges into dataSet31, so a failed
		/// fill leaves the bound data set as it was. Merging into the same instance, instead of
		/// replacing it, keeps the data bindings and dataView1 pointing at valid data.
		/// </summary>
		public void LoadDataSet()
		{
			DataSet3 myDataSet;
			myDataSet = new DataSet3();

			try
			{
				FillDataSet(myDataSet);
			}
			catch(Exception ex )
			{
				throw ex;
			}

			// fill destination dataset/typed data set

			try
			{
				dataSet31.Clear();

				dataSet31.Merge(myDataSet);
			}
			catch(Exception ex )
			{
				throw ex;
			}

		}

		/// <summary>
		/// Saves pending edits from dataSet31 to the database. GetChanges returns null when nothing
		/// changed, and then nothing is written.
		/// </summary>
		public void UpdateDataSet()
		{
			DataSet3 myChangedRows;
			myChangedRows = new DataSet3();

			// Ending the current edit on each binding manager pushes values still held by bound
			// controls into the rows, so GetChanges sees them.
			this.BindingContext[dataSet31, "Checks"].EndCurrentEdit();
			this.BindingContext[dataSet31, "CheckIncomeDetails"].EndCurrentEdit();
			this.BindingContext[dataSet31, "CheckTaxDetails"].EndCurrentEdit();
			this.BindingContext[dataSet31, "CheckDeductionDetails"].EndCurrentEdit();

			myChangedRows = (DataSet3)(dataSet31.GetChanges());

			//fill destination dataset/typed data set
			if(myChangedRows != null)
			{
				try
				{
					UpdateDataSource(myChangedRows);

					// The written copy is merged back so dataSet31 receives any values the
					// adapters set on it, and AcceptChanges marks every row unchanged so the same
					// changes are not sent again on the next save.
					this.dataSet31.Merge(myChangedRows);
					this.dataSet31.AcceptChanges();
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Sets the one transaction on all twelve commands of the four adapters; UpdateDataSource
		/// calls it right after BeginTransaction.
		/// </summary>
		private void AssignTransactionToAdaptersCommands(OleDbTransaction myTrans)
		{
			this.oleDbDataAdapter_Checks.InsertCommand.Transaction = this.oleDbDataAdapter_Checks.UpdateCommand.Transaction = this.oleDbDataAdapter_Checks.DeleteCommand.Transaction = myTrans;
			this.oleDbDataAdapter_CheckIncomeDetails.InsertCommand.Transaction = this.oleDbDataAdapter_CheckIncomeDetails.UpdateCommand.Transaction = this.oleDbDataAdapter_CheckIncomeDetails.DeleteCommand.Transaction = myTrans;
			this.oleDbDataAdapter_CheckTaxDetails.InsertCommand.Transaction = this.oleDbDataAdapter_CheckTaxDetails.UpdateCommand.Transaction = this.oleDbDataAdapter_CheckTaxDetails.DeleteCommand.Transaction = myTrans;
			this.oleDbDataAdapter_CheckDeductionDetails.InsertCommand.Transaction = this.oleDbDataAdapter_CheckDeductionDetails.UpdateCommand.Transaction = this.oleDbDataAdapter_CheckDeductionDetails.DeleteCommand.Transaction = myTrans;
		}

		/// <summary>
		/// Tells the employees and company setup forms that check data changed, then saves; a
		/// failed save is shown in a message box and not rethrown to the caller.
		/// </summary>
		private void UpdateDataBase()
		{
			this.m_frmMain.frmEmployees.OnChecksDataSetChanged();
			this.m_frmMain.frmCompanySetup.OnChecksDataSetChanged();


			try
			{
				this.UpdateDataSet();
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Builds treeView1 as month nodes with one child per check showing the employee's name. A
		/// node is made for every entry of arrMonths, with its 1-based position in Tag, and nodes
		/// whose position matches no check's pay month are removed. If a check's month has no node,
		/// strMyDefaultExceptionMessage is thrown.
		/// </summary>
		private void FillChecksTreeView()
		{
			DataSet3.ChecksDataTable theChecksTable = dataSet31.Checks;
			DataColumn theCheckIdColumn = theChecksTable.CheckIdColumn;
			DataColumn thePayDateColumn = theChecksTable.PayDateColumn;
			DataColumn theEmployeeIdColumn = theChecksTable.EmployeeIdColumn;
			DataColumn theFirstNameColumn;
			DataColumn theLastNameColumn;
			DataColumn theEmployeeIdColumnFromEmployeesTable;


			DataSet2.EmployeeBasicInformationDataTable theEmployeesBasicInformationTable = m_frmMain.frmEmployees.EmployeesDataset.EmployeeBasicInformation;
			theEmployeeIdColumnFromEmployeesTable = theEmployeesBasicInformationTable.EmployeeIdColumn;
			theFirstNameColumn = theEmployeesBasicInformationTable.FirstNameColumn;
			theLastNameColumn = theEmployeesBasicInformationTable.LastNameColumn;

			int i;
			int nMonth;

			TreeNode theNewMonthNode;
			for(i = 0;i < arrMonths.Length;i++)
			{
				theNewMonthNode = new TreeNode();
				theNewMonthNode.Text = arrMonths[i];
				theNewMonthNode.Tag = (i+1);
				this.treeView1.Nodes.Add(theNewMonthNode);
			}

			ArrayList arrAlreadyAddedMonths = new ArrayList();
			string strPayDate;
			DateTime theDateTime;

			int nIndex;

			// Gathers the distinct month numbers, 1 to 12, of the checks' pay dates.
			foreach(DataRow theChecksRow in theChecksTable.Rows)
			{
				strPayDate = theChecksRow[thePayDateColumn].ToString();
				theDateTime = MyUtilities.MyConvertToDateTime(strPayDate);
				nMonth = theDateTime.Month;
				nIndex = arrAlreadyAddedMonths.IndexOf(nMonth);

				if(nIndex == -1)
				{
					arrAlreadyAddedMonths.Add(nMonth);
				}

			}

			bool bFound;

			bool bRemoved;
			// Passes repeat until one pass removes nothing, so every month node with no checks is
			// gone at the end.
			do
			{
				bRemoved = false;
				foreach(TreeNode theMonthNode in treeView1.Nodes)
				{
					bFound = false;
					for(i = 0; i < arrAlreadyAddedMonths.Count;i++)
					{
						if(theMonthNode.Tag.ToString() == arrAlreadyAddedMonths[i].ToString())
						{
							bFound = true;
							break;
						}
					}
					if(bFound == false)
					{
						treeView1.Nodes.Remove(theMonthNode);
						bRemoved = true;
					}
				}
			}while(bRemoved);

			arrAlreadyAddedMonths.Clear();

			foreach(DataRow theChecksRow in theChecksTable.Rows)
			{
				strPayDate = theChecksRow[thePayDateColumn].ToString();
				theDateTime = MyUtilities.MyConvertToDateTime(strPayDate);
				nMonth = theDateTime.Month;

				bFound = false;
				foreach(TreeNode theMonthNode in treeView1.Nodes)
				{
					if(theMonthNode.Tag.ToString() == nMonth.ToString())
					{
						TreeNode theEmployeeNameNode;
						theEmployeeNameNode = new TreeNode();

						string strEmployeeName;
						strEmployeeName = "";

						// The name comes from the last non-deleted employee row whose id matches
						// the check's EmployeeId; with no match the node text stays empty.
						foreach(DataRow theEmployeesRow in theEmployeesBasicInformationTable.Rows)
						{
							if(DataRowState.Deleted == theEmployeesRow.RowState)
							{
								continue;
							}
							if(theEmployeesRow[theEmployeeIdColumnFromEmployeesTable].ToString() == theChecksRow[theEmployeeIdColumn].ToString())
							{
								strEmployeeName = theEmployeesRow[theFirstNameColumn].ToString() + " " + theEmployeesRow[theLastNameColumn].ToString();
							}
						}
						theEmployeeNameNode.Text = strEmployeeName;
						theMonthNode.Nodes.Add(theEmployeeNameNode);
						bFound = true;
						break;
					}
				}

				if(false == bFound)
				{
					throw new System.Exception(strMyDefaultExceptionMessage);
				}
			}

		}

		/// <summary>
		/// Opens the edit dialog for the current check. Nothing happens if the license check fails
		/// or m_selectedID is zero or less. GetChecksTableDetails fills the check's general
		/// information and CanWeEditThisCheckCorrectly sets whether it is the last check and
		/// whether its date is out of sequence; either case first asks the user to confirm, and
		/// answering No cancels the edit.
		/// </summary>
		internal void OnEditCheck()
		{
			if(!ApplicationLicense.ShouldChecksDialogAppear())
			{
				return;
			}
			if(m_selectedID <= 0)
			{
				return;
			}

			DataSet1 frmCompanySetupDataSet = this.m_frmMain.frmCompanySetup.CompanyDataset;
			DataSet2 frmEmployeesDataset    = this.m_frmMain.frmEmployees.EmployeesDataset;
			DataSetMainForm1 CommonDataSet = this.m_frmMain.frmCompanySetup.CommonDataSet;

			bool bIsLastCheck = false;
			bool bIsOutOfSequenceDate = false;
			MyCheckGeneralInfoStructure theMyCheckGeneralInfoStructure;

			theMyCheckGeneralInfoStructure = new MyCheckGeneralInfoStructure();

			GetChecksTableDetails(this.dataSet31, this.m_strCurrentCheckId, ref theMyCheckGeneralInfoStructure);
			this.CanWeEditThisCheckCorrectly(theMyCheckGeneralInfoStructure, out bIsLastCheck, out bIsOutOfSequenceDate);
			if(!bIsLastCheck || bIsOutOfSequenceDate)
			{
				// The warning text is assembled from fixed parts: the opening, a part for a check
				// that is not the last, a blank line when both conditions hold, the
				// out-of-sequence part, and the closing.
				string strWarningMessage = "";
				strWarningMessage += ChecksForm.strEditCheckWarningMessageTextPart1;
				if(!bIsLastCheck)
				{
					if(bIsOutOfSequenceDate)
					{
						strWarningMessage += ChecksForm.strEditNonAutomaticallyCalculatedCheckDialogMessage;
					}
					else
					{
						strWarningMessage += ChecksForm.strEditNonAutomaticallyCalculatedCheckDialogMessage;
					}
				}
				if(!bIsLastCheck)
				{
					if(bIsOutOfSequenceDate)
					{
						strWarningMessage += "\n\n";
					}
				}
				if(bIsOutOfSequenceDate)
				{
					if(!bIsLastCheck)
					{
						strWarningMessage += ChecksForm.strOutOfSequenceCheckMessageTextOneChunk;
					}
					else
					{
						strWarningMessage += ChecksForm.strOutOfSequenceCheckMessageTextOneChunk;
					}
				}

				strWarningMessage += ChecksForm.strEditCheckWarningMessageTextPart2;
				MessageBoxButtons theMsgBoxButtons;
				theMsgBoxButtons = MessageBoxButtons.YesNo;

				if(DialogResult.No == MessageBox.Show(strWarningMessage, strEditCheckWarningMessageCaption, theMsgBoxButtons, MessageBoxIcon.Warning))
				{
					return;
				}

			}

			// The false argument opens the dialog for an existing check, passing both flags on to
			// it.
			ChecksForm_NewModifyDialog dlg1 = new ChecksForm_NewModifyDialog(frmCompanySetupDataSet, CommonDataSet, frmEmployeesDataset, dataSet31, false, m_strCurrentCheckId, bIsLastCheck, bIsOutOfSequenceDate);
			dlg1.Owner = this;
			dlg1.ShowDialog();
		}
		/// <summary>
		/// Shows one new-check dialog in multiple-checks mode, starting at the given position in
		/// the dialog's employee list. The pay, begin and end dates from the previous dialog are
		/// preset and, on OK, stored back so the next dialog starts from them. It returns the
		/// dialog's employee index and reports through out parameters whether to go on and whether
		/// a check was saved.
		/// </summary>
		private int StartNewCheckDialogInMultipleChecksMode(int nCheckDialogEmployeesListIndex, out bool bContinueCreatingChecks, out bool bIsCheckCreated)
		{
			DataSet1 frmCompanySetupDataSet = this.m_frmMain.frmCompanySetup.CompanyDataset;
			DataSet2 frmEmployeesDataset    = this.m_frmMain.frmEmployees.EmployeesDataset;
			DataSetMainForm1 CommonDataSet = this.m_frmMain.frmCompanySetup.CommonDataSet;

			bool bShowAsLastCheck = true;
			// Since It Is A Last Check To Create Then It Can't Be Out Of Sequence - bShowAsOutOfSequenceDate MUST BE FALSE
			bool bShowAsOutOfSequenceDate= false;
			ChecksForm_NewModifyDialog dlg1 = new ChecksForm_NewModifyDialog(frmCompanySetupDataSet, CommonDataSet, frmEmployeesDataset, dataSet31, true, "-1", bShowAsLastCheck, bShowAsOutOfSequenceDate);
			dlg1.Owner = this;
			// Values From The Shown Dialog Before
			dlg1.dtPreviousPayDateValue = this.m_dtPreviousPayDateValue;
			dlg1.dtPreviousBeginDateValue = this.m_dtPreviousBeginDateValue;
			dlg1.dtPreviousEndDateValue = this.m_dtPreviousEndDateValue;

			dlg1.m_bIsMultipleChecksMode = true;
			dlg1.m_nMultipleChecksModeEmployeeIndex = nCheckDialogEmployeesListIndex;
			dlg1.StartPosition = FormStartPosition.CenterParent;
			if(DialogResult.OK == dlg1.ShowDialog())
			{
				m_dtPreviousPayDateValue = dlg1.dtPreviousPayDateValue;
				m_dtPreviousBeginDateValue = dlg1.dtPreviousBeginDateValue;
				m_dtPreviousEndDateValue = dlg1.dtPreviousEndDateValue;
			}

			bContinueCreatingChecks = dlg1.m_bMultipleChecksModeContinue;
			bIsCheckCreated = dlg1.m_nMultipleChecksMode_bIsCheckCreated;
			return (dlg1.m_nMultipleChecksModeEmployeeIndex);
		}
		/// <summary>
		/// Creates checks one dialog at a time for the company's employees and then reports how
		/// many were created, including zero. Before starting it needs at least one row in the
		/// employee table and at least one non-deleted employee whose status is not "Inactive".
		/// </summary>
		internal void OnNewCheckForActiveEmployees()
		{
			if(!ApplicationLicense.ShouldChecksDialogAppear())
			{
				return;
			}
			DataSet2 EmployeesDataset = m_frmMain.frmEmployees.EmployeesDataset;
			DataSet2.EmployeeBasicInformationDataTable EmployeeBasicInformationTable = EmployeesDataset.EmployeeBasicInformation;
			// This count includes deleted rows; a table holding only deleted rows passes here and
			// is then stopped by the active-employee count below.
			if(EmployeeBasicInformationTable.Rows.Count <= 0)
			{
				MessageBoxButtons MsgBoxButtons1;
				MsgBoxButtons1 = MessageBoxButtons.YesNo;
				DialogResult DlgResult;
				DlgResult = MessageBox.Show(strNoEmployeesInCompanyWarningMessage, strNoEmployeesInCompanyWarningCpation, MsgBoxButtons1, MessageBoxIcon.Warning);
				if(DialogResult.Yes == DlgResult)
				{
					// Answering Yes hands control to the main form's handler for a company without
					// employees.
					m_frmMain.EmptyEmployeesHandler();
				}
				return;
			}

			int nCount = 0;
			DataColumn theStatusColumn = EmployeeBasicInformationTable.EmployeeStatusColumn;
			foreach(DataRow theRow in EmployeeBasicInformationTable.Rows)
			{
				if(DataRowState.Deleted == theRow.RowState)
				{
					continue;
				}
				if(theRow[theStatusColumn].ToString() == "Inactive")
				{
					continue;
				}
				nCount += 1;
			}

			if(nCount < 1)
			{
				MessageBox.Show("There are no active employees in this company.", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			int nCheckDialogEmployeesListIndex = 0;
			bool bContinueCreatingChecks = true;
			bool bIsCheckCreated = false;
			int nCheckCreatedCount = 0;

			// The loop ends when the dialog returns a negative employee index or reports that
			// creating should stop.
			while(nCheckDialogEmployeesListIndex > -1 && bContinueCreatingChecks != false)
			{
				// Do One Check Per Iteration
				bIsCheckCreated = false;
			
				nCheckDialogEmployeesListIndex = this.StartNewCheckDialogInMultipleChecksMode(nCheckDialogEmployeesListIndex, out bContinueCreatingChecks, out bIsCheckCreated);

				if(bIsCheckCreated)
				{
					nCheckCreatedCount++;
				}
			}

			string theMessage = "Number of checks created: " + nCheckCreatedCount.ToString();
			MessageBox.Show(theMessage, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);

			return;
		}
		/// <summary>
		/// Opens one new-check dialog with the given employee preselected; it shares the
		/// empty-company warning and the carried-over date values with OnNewCheck.
		/// </summary>
		internal void OnNewCheckForThisEmployee(string strEmployeeId)
		{
			if(!ApplicationLicense.ShouldChecksDialogAppear())
			{
				return;
			}
			DataSet1 frmCompanySetupDataSet = this.m_frmMain.frmCompanySetup.CompanyDataset;
			DataSet2 frmEmployeesDataset    = this.m_frmMain.frmEmployees.EmployeesDataset;
			DataSetMainForm1 CommonDataSet = this.m_frmMain.frmCompanySetup.CommonDataSet;

			DataSet2.EmployeeBasicInformationDataTable theNewEmployeeBasicInformationTable = frmEmployeesDataset.EmployeeBasicInformation;

			if(theNewEmployeeBasicInformationTable.Rows.Count <= 0)
			{
				MessageBoxButtons MsgBoxButtons1;
				MsgBoxButtons1 = MessageBoxButtons.YesNo;
				DialogResult DlgResult;
				DlgResult = MessageBox.Show(strNoEmployeesInCompanyWarningMessage, strNoEmployeesInCompanyWarningCpation, MsgBoxButtons1, MessageBoxIcon.Warning);
				if(DialogResult.Yes == DlgResult)
				{
					m_frmMain.EmptyEmployeesHandler();
				}
				return;
			}
			
			bool bShowAsLastCheck = true;
			// Since It Is A Last Check To Create Then It Can't Be Out Of Sequence - bShowAsOutOfSequenceDate MUST BE FALSE
			bool bShowAsOutOfSequenceDate= false;
			ChecksForm_NewModifyDialog dlg1 = new ChecksForm_NewModifyDialog(frmCompanySetupDataSet, CommonDataSet, frmEmployeesDataset, dataSet31, true, "-1", bShowAsLastCheck, bShowAsOutOfSequenceDate);
			dlg1.Owner = this;
			// The preselection is the only difference from OnNewCheck.
			dlg1.NewCheckEmployeesComboSelectedEmployeeId = strEmployeeId;
			// Values From The Shown Dialog Before
			dlg1.dtPreviousPayDateValue = this.m_dtPreviousPayDateValue;
			dlg1.dtPreviousBeginDateValue = this.m_dtPreviousBeginDateValue;
			dlg1.dtPreviousEndDateValue = this.m_dtPreviousEndDateValue;

			if(DialogResult.OK == dlg1.ShowDialog())
			{
				m_dtPreviousPayDateValue = dlg1.dtPreviousPayDateValue;
				m_dtPreviousBeginDateValue = dlg1.dtPreviousBeginDateValue;
				m_dtPreviousEndDateValue = dlg1.dtPreviousEndDateValue;
			}
		}
		/// <summary>
		/// Opens one new-check dialog. A new check is shown as the last check, and so never as out
		/// of sequence.
		/// </summary>
		internal void OnNewCheck()
		{
			if(!ApplicationLicense.ShouldChecksDialogAppear())
			{
				return;
			}
			DataSet1 frmCompanySetupDataSet = this.m_frmMain.frmCompanySetup.CompanyDataset;
			DataSet2 frmEmployeesDataset    = this.m_frmMain.frmEmployees.EmployeesDataset;
			DataSetMainForm1 CommonDataSet = this.m_frmMain.frmCompanySetup.CommonDataSet;

			DataSet2.EmployeeBasicInformationDataTable theNewEmployeeBasicInformationTable = frmEmployeesDataset.EmployeeBasicInformation;

			if(theNewEmployeeBasicInformationTable.Rows.Count <= 0)
			{
				MessageBoxButtons MsgBoxButtons1;
				MsgBoxButtons1 = MessageBoxButtons.YesNo;
				DialogResult DlgResult;
				DlgResult = MessageBox.Show(strNoEmployeesInCompanyWarningMessage, strNoEmployeesInCompanyWarningCpation, MsgBoxButtons1, MessageBoxIcon.Warning);
				if(DialogResult.Yes == DlgResult)
				{
					m_frmMain.EmptyEmployeesHandler();
				}
				return;
			}
			
			bool bShowAsLastCheck = true;
			// Since It Is A Last Check To Create Then It Can't Be Out Of Sequence - bShowAsOutOfSequenceDate MUST BE FALSE
			bool bShowAsOutOfSequenceDate= false;
			ChecksForm_NewModifyDialog dlg1 = new ChecksForm_NewModifyDialog(frmCompanySetupDataSet, CommonDataSet, frmEmployeesDataset, dataSet31, true, "-1", bShowAsLastCheck, bShowAsOutOfSequenceDate);
			dlg1.Owner = this;
			// Values From The Shown Dialog Before
			dlg1.dtPreviousPayDateValue = this.m_dtPreviousPayDateValue;
			dlg1.dtPreviousBeginDateValue = this.m_dtPreviousBeginDateValue;
			dlg1.dtPreviousEndDateValue = this.m_dtPreviousEndDateValue;

			// Only an OK result updates the remembered dates, so a cancelled dialog leaves the
			// values used by the next one unchanged.
			if(DialogResult.OK == dlg1.ShowDialog())
			{
				m_dtPreviousPayDateValue = dlg1.dtPreviousPayDateValue;
				m_dtPreviousBeginDateValue = dlg1.dtPreviousBeginDateValue;
				m_dtPreviousEndDateValue = dlg1.dtPreviousEndDateValue;
			}
		}

		/// <summary>
		/// Runs after the dialog confirms a check: saves, rebuilds the list, selects the check and
		/// refreshes the previous-years buttons. The rebuild must come before the selection,
		/// because the selection searches dataView1 rows that the rebuild resets.
		/// </summary>
		internal void OnChecksForm_NewModifyDialog_Ok(ChecksForm_NewModifyDialog dlgChk)
		{
			UpdateDataBase();
			this.OnSortOrderChanged();
			this.SelectThisCheckInChecksTreeView(dlgChk.m_strCurrentCheckId);
			this.DeterminePreviousYearsThatContainChecks();
			return;
		}
		/// <summary>
		/// Searches dataView1 in order for a row whose CheckId text equals the given id and selects
		/// it in the list; when no row matches, the selection stays as it is.
		/// </summary>
		private void SelectThisCheckInChecksTreeView(string strCheckId)
		{
			bool bCheckIsFound = false;
			int nIndex = 0;
			for(nIndex = 0; nIndex < dataView1.Count; nIndex++)
			{
				if(dataView1[nIndex]["CheckId"].ToString() == strCheckId)
				{
					bCheckIsFound = true;
					break;
				}
			}
			if(!bCheckIsFound)
			{
				return;
			}

			this.IssueVisionStyle_ChecksTreeView.SelectRow(this.dataView1[nIndex], true);
		}
		/// <summary>
		/// Creates the IssueList that replaces treeView1 on screen, giving it treeView1's location
		/// and size, and hooks its SelectionChanged event. ChecksForm_Load calls this before the
		/// first fill.
		/// </summary>
		private void CreateIssueVisionStyle_ChecksTreeView()
		{
			IssueVisionStyle_ChecksTreeView = new IssueList();

			this.IssueVisionStyle_ChecksTreeView.AutoScroll = true;

			this.IssueVisionStyle_ChecksTreeView.Location = treeView1.Location;
			this.IssueVisionStyle_ChecksTreeView.Name = "issueList";
			this.IssueVisionStyle_ChecksTreeView.Size = treeView1.Size;
			this.IssueVisionStyle_ChecksTreeView.SelectionChanged += new PayrollMate.ExpandableList.SelectionChangedEventHandler(this.IssueVisionStyle_ChecksTreeView_SelectionChanged);
			this.Controls.Add(this.IssueVisionStyle_ChecksTreeView);
		}
		/// <summary>
		/// Sorts the view by the PayMonth column so checks of the same month sit together for the
		/// month groups.
		/// </summary>
		private void SortDataViewByPayMonth()
		{
			dataView1.Sort = "PayMonth";
			return;
		}
		/// <summary>
		/// Shows the checks grouped by pay month. After the rows are reordered by pay date and an
		/// employee name column is added to the view, one group is added per arrMonths entry in
		/// reverse order, tagged with its 1-based position; groups whose month has no check in the
		/// view are then removed. The first row is selected, or the empty row when no group is
		/// left.
		/// </summary>
		private void FillIssueVisionStyle_ChecksTreeView_SortByDate()
		{
			this.treeView1.SendToBack();
			RearragneDataSetRowsToSortThemByPayDate();

			dataView1.Table = this.dataSet31.Checks;
			this.AddEmployeeNameToDataView();
			SortDataViewByPayMonth();

			this.IssueVisionStyle_ChecksTreeView.GroupList.Clear();
			this.IssueVisionStyle_ChecksTreeView.DataSource = dataView1;


			DataSet3.ChecksDataTable theChecksTable = dataSet31.Checks;
			DataColumn theCheckIdColumn = theChecksTable.CheckIdColumn;
			DataColumn thePayDateColumn = theChecksTable.PayDateColumn;
			DataColumn theEmployeeIdColumn = theChecksTable.EmployeeIdColumn;

			DataSet2.EmployeeBasicInformationDataTable theEmployeesBasicInformationTable = m_frmMain.frmEmployees.EmployeesDataset.EmployeeBasicInformation;
			DataColumn theEmployeeIdColumnFromEmployeesTable = theEmployeesBasicInformationTable.EmployeeIdColumn;
			DataColumn theFirstNameColumn = theEmployeesBasicInformationTable.FirstNameColumn;
			DataColumn theLastNameColumn = theEmployeesBasicInformationTable.LastNameColumn;

			int i;
			GroupItem theMonthGroupItem;
			int nMonth;
			string strPayDate;
			DateTime theDateTime;
			int m;
			int nMonthValueAsTag;

			// For example, the entry at position 0 gets tag 1, which is compared with
			// DateTime.Month of each check's pay date below.
			for(i = arrMonths.Length - 1; i > -1;i--)
			{
				nMonthValueAsTag = i + 1;
				theMonthGroupItem = new GroupItem(arrMonths[i], nMonthValueAsTag.ToString());
				theMonthGroupItem.GroupTag = (i+1);
				this.IssueVisionStyle_ChecksTreeView.GroupList.Add(theMonthGroupItem);
			}

			ArrayList arrAlreadyAddedMonths = new ArrayList();

			int theIndex;
			int theExistIndex;

			for(theIndex = 0; theIndex < dataView1.Count; theIndex++)
			{
				strPayDate = dataView1[theIndex]["PayDate"].ToString();
				theDateTime = MyUtilities.MyConvertToDateTime(strPayDate);
				nMonth = theDateTime.Month;
				theExistIndex = arrAlreadyAddedMonths.IndexOf(nMonth);

				if(theExistIndex == -1)
				{
					arrAlreadyAddedMonths.Add(nMonth);
				}

			}

			bool bFound;

			bool bRemoved;
			do
			{
				bRemoved = false;
				// Walking backwards lets RemoveAt drop a group without shifting the groups still
				// to be checked.
				for(i = (this.IssueVisionStyle_ChecksTreeView.GroupList.Count - 1) ;i >  -1;i--)
				{
					bFound = false;
					for(m = 0; m < arrAlreadyAddedMonths.Count;m++)
					{
						theMonthGroupItem = this.IssueVisionStyle_ChecksTreeView.GroupList[i];
						if(theMonthGroupItem.GroupTag.ToString() == arrAlreadyAddedMonths[m].ToString())
						{
							bFound = true;
							break;
						}
					}
					if(bFound == false)
					{
						this.IssueVisionStyle_ChecksTreeView.GroupList.RemoveAt(i);
						bRemoved = true;
					}
				}
			}while(bRemoved);

			arrAlreadyAddedMonths.Clear();
			this.IssueVisionStyle_ChecksTreeView.LayoutSections();
			
			if(this.IssueVisionStyle_ChecksTreeView.GroupList.Count == 0)
			{
				this.IssueVisionStyle_ChecksTreeView.SelectEmptyRow(true);
			}
			else
			{
				this.IssueVisionStyle_ChecksTreeView.SelectFirstRow(true);
			}

			this.IssueVisionStyle_ChecksTreeView.BringToFront();
		}
		/// <summary>
		/// Shows the checks grouped by employee. The EmployeeName column added by the month path is
		/// dropped if it exists, the view is sorted by EmployeeId, and flatComboBox_Employees is
		/// refilled with each non-deleted employee. One group is made per combo item, with the
		/// employee id as its tag and row filter, so groups follow the employee table's order;
		/// employees with no check in the view lose their group.
		/// </summary>
		private void FillIssueVisionStyle_ChecksTreeView_SortByEmployee()
		{
			this.treeView1.SendToBack();
			RearragneDataSetRowsToSortThemByPayDate();

			dataView1.Table = this.dataSet31.Checks;
			if(dataView1.Table.Columns.Contains("EmployeeName"))
			{
				dataView1.Table.Columns.Remove("EmployeeName");
			}
			dataView1.Sort = "EmployeeId";

			this.IssueVisionStyle_ChecksTreeView.GroupList.Clear();
			this.IssueVisionStyle_ChecksTreeView.DataSource = dataView1;

			DataSet3.ChecksDataTable theChecksTable = dataSet31.Checks;
			DataColumn theCheckIdColumn = theChecksTable.CheckIdColumn;
			DataColumn thePayDateColumn = theChecksTable.PayDateColumn;
			DataColumn theEmployeeIdColumn = theChecksTable.EmployeeIdColumn;

			DataSet2.EmployeeBasicInformationDataTable theEmployeesBasicInformationTable = m_frmMain.frmEmployees.EmployeesDataset.EmployeeBasicInformation;
			DataColumn theEmployeeIdColumnFromEmployeesTable = theEmployeesBasicInformationTable.EmployeeIdColumn;
			DataColumn theFirstNameColumn = theEmployeesBasicInformationTable.FirstNameColumn;
			DataColumn theLastNameColumn = theEmployeesBasicInformationTable.LastNameColumn;

			this.flatComboBox_Employees.Items.Clear();
			MyComboBoxItem theItem;
			foreach(DataRow theRow in theEmployeesBasicInformationTable.Rows)
			{
				if(DataRowState.Deleted == theRow.RowState)
				{
					continue;
				}
				theItem = new MyComboBoxItem();
				theItem.strItemText = theRow[theFirstNameColumn].ToString() + " " + theRow[theLastNameColumn].ToString();
				theItem.strItemId = theRow[theEmployeeIdColumnFromEmployeesTable].ToString();
				this.flatComboBox_Employees.Items.Add(theItem);
			}

			int i;
			MyComboBoxItem theMyItem;
			GroupItem theNewEmployeeGroupItem;
			for(i = 0; i < this.flatComboBox_Employees.Items.Count;i++)
			{
				theMyItem = (MyComboBoxItem)(this.flatComboBox_Employees.Items[i]);
				theNewEmployeeGroupItem = new GroupItem();
				theNewEmployeeGroupItem.GroupTitle = theMyItem.strItemText;
				theNewEmployeeGroupItem.GroupTag = theMyItem.strItemId;
				theNewEmployeeGroupItem.RowFilter = theMyItem.strItemId;
				this.IssueVisionStyle_ChecksTreeView.GroupList.Add(theNewEmployeeGroupItem);
			}

			ArrayList arrAlreadyAddedEmployees = new ArrayList();

			int nIndex;

			string strEmployeeId;
			// Collects the distinct employee ids that appear on checks, compared as strings.
			for(nIndex = 0; nIndex < dataView1.Count; nIndex++)
			{
				strEmployeeId = dataView1[nIndex]["EmployeeId"].ToString();
				int theArrIndex = arrAlreadyAddedEmployees.IndexOf(strEmployeeId);

				if(theArrIndex == -1)
				{
					arrAlreadyAddedEmployees.Add(strEmployeeId);
				}

			}

			bool bFound;
			bool bRemoved;
			do
			{
				bRemoved = false;
				for(i = (this.IssueVisionStyle_ChecksTreeView.GroupList.Count - 1);i > -1;i--)
				{
					bFound = false;
					for(int j = 0; j < arrAlreadyAddedEmployees.Count;j++)
					{
						GroupItem theMonthNode = this.IssueVisionStyle_ChecksTreeView.GroupList[i];
						if(theMonthNode.GroupTag.ToString() == arrAlreadyAddedEmployees[j].ToString())
						{
							bFound = true;
							break;
						}
					}
					if(bFound == false)
					{
						this.IssueVisionStyle_ChecksTreeView.GroupList.RemoveAt(i);
						bRemoved = true;
					}
				}
			}while(bRemoved);

			arrAlreadyAddedEmployees.Clear();

			this.IssueVisionStyle_ChecksTreeView.LayoutSections();
			if(this.IssueVisionStyle_ChecksTreeView.GroupList.Count == 0)
			{
				this.IssueVisionStyle_ChecksTreeView.SelectEmptyRow(true);
			}
			else
			{
				IssueVisionStyle_ChecksTreeView.SelectFirstRow(true);
			}
			this.IssueVisionStyle_ChecksTreeView.BringToFront();
		}
		/// <summary>
		/// Sorts the view's rows by pay date in place by comparing each row with every later one
		/// and, when the later one is earlier, swapping the values of all Checks columns between
		/// the two rows. Each column is first given a different placeholder in both rows, then the
		/// swapped values.
		/// </summary>
		private void RearrangeDataViewRowsToSortThemByPayDate()
		{
			string strPayDateColumnName = this.dataSet31.Checks.PayDateColumn.ColumnName;
			for(int i = 0; i < dataView1.Count; i++)
			{
				DataRowView theFirstRow = dataView1[i];
				for(int j = i + 1; j < dataView1.Count; j++)
				{
					DataRowView theSecondRow = dataView1[j];
					DateTime theFirstRowPayDate = MyUtilities.MyConvertToDateTime(theFirstRow[strPayDateColumnName].ToString());
					DateTime theSecondRowPayDate = MyUtilities.MyConvertToDateTime(theSecondRow[strPayDateColumnName].ToString());
					if(theSecondRowPayDate < theFirstRowPayDate)
					{
						// swap the rows
						string strColumnName;
						string strRowValueFirst;
						string strRowValueSecond;
						string strTempValue = "-100";
						string strTempValue2 = "-101";
						foreach(DataColumn theColumn in this.dataSet31.Checks.Columns)
						{
							strColumnName = theColumn.ColumnName;
							strRowValueFirst = theFirstRow[strColumnName].ToString();
							strRowValueSecond = theSecondRow[strColumnName].ToString();
							theFirstRow[strColumnName] = strTempValue;
							theSecondRow[strColumnName] = strTempValue2; 


							theFirstRow[strColumnName] = strRowValueSecond;
							theSecondRow[strColumnName] = strRowValueFirst;
						}
					}
				}
			}
			return;
		}
		/// <summary>
		/// Rebuilds the Checks table in pay-date order from a copy. Deleted rows get the earliest
		/// possible date as their key because their pay date can no longer be read, so they come
		/// first; OrderBy keeps rows with equal dates in their earlier order. ImportRow keeps each
		/// row's state and versions, so the pending changes are still seen by GetChanges.
		/// </summary>
		private void RearragneDataSetRowsToSortThemByPayDate()
		{
			// The rows are put back in pay-date order with their row states, so that checks with
			// the same sort key keep that order in the view.
			DataSet3.ChecksDataTable chTbl = this.dataSet31.Checks;
			DataTable tmpTbl = chTbl.Copy();
			chTbl.Clear();
			foreach(DataRow row in tmpTbl.Rows.Cast<DataRow>().OrderBy(r => DataRowState.Deleted == r.RowState ? DateTime.MinValue : MyUtilities.MyConvertToDateTime(r["PayDate"].ToString())))
			{
				chTbl.ImportRow(row);
			}
		}

		/// <summary>
		/// Keeps the IssueList 77 pixels shorter than the form and repaints the header after each
		/// resize.
		/// </summary>
		private void ChecksForm_Resize(object sender, System.EventArgs e)
		{
            if (this.IssueVisionStyle_ChecksTreeView != null)
            {
                this.IssueVisionStyle_ChecksTreeView.Height = this.Height - 77;
            }

            this.headerControl1.Invalidate();
		}

		private void label_SortType_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
