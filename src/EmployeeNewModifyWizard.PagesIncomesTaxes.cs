/*
 * Runs the employee wizard form: it sets up new or edit mode on load, moves between pages with the
 * Back and Next buttons, and builds the income and tax rows at run time. Each page is a value of
 * the WizardPage enumeration, and its integer value is used directly as the index of the matching
 * tab in tabControl1, so the enumeration order must match the tab order. Incomes are built once on
 * load from the company income categories. Taxes are rebuilt each time Next reaches the Taxes
 * page, from the income–tax pair rows of whichever incomes are checked at that moment. The tax
 * values array is filled on load and saved by Back when leaving the Taxes page. AddTaxRow reads
 * from it, so earlier choices survive a rebuild.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AMS.TextBox;

namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		#region SmartFields
		private void EmployeeNewModifyWizard_Load(object sender, System.EventArgs e)
        {
            // The page count and last index come from the tab control itself, so adding or
            // removing a tab changes them without any code edit.
            this.nPagesNumber = tabControl1.TabPages.Count;
            this.nLastPageIndex = this.nPagesNumber - 1;
            this.m_CurrentWizardPage = WizardPage.WizardPage_Welcome;

            // New mode builds empty rows and skips every step that reads the employee's existing
            // data. Edit mode reads that data and marks existing assignments.
            if (this.m_bIsNewEmployee == true)
            {
                // A new ID is taken before ClearAllFields runs, so clearing the fields does not
                // touch it.
                this.m_strNewEmployeeId = GetNextEmployeeId();
                ClearAllFields();
                SetIncomeTypes();
                // The tax and deduction arrays must be filled before the Taxes or Deductions page
                // is first built, because AddTaxRow takes each row's checked state and amount from
                // the tax values array.
                FillTaxValuesArray();
                FillDeductionValuesArray();
                // strWizardFunction is read statically by MoidfyPageTitle to form the Welcome
                // title, so it must be set before that call.
                strWizardFunction = strWizardFunctionNew;
                MoidfyPageTitle();
                UpdateKeysStatus();
                this.label_WizardFunction.Text = strWelcomePageLabelNew;
                this.Text = strWizardFunctionNew;
                // Returning here keeps the edit-mode steps below from running on a new employee.
                return;
            }
            // In edit mode the income rows are built before SetAllFields and before the value
            // arrays are filled. The initial selections are only gathered after both arrays exist.
            this.SetIncomeTypes();
            this.UpdateKeysStatus();
            this.SetAllFields();
            FillTaxValuesArray();
            FillDeductionValuesArray();
            FillInitiallySelectedIncomes();
            FillInitiallySelectedTaxes();
            FillInitiallySelectedDeductions();
            strWizardFunction = strWizardFunctionEdit;
            MoidfyPageTitle();
            this.label_WizardFunction.Text = strWelcomePageLabelEdit;
            this.Text = strWizardFunctionEdit;
		}
		
		#endregion

        #region Wizard workings

        /// <summary>
        /// Moves one step forward in the fixed order Welcome, General, TaxSetup, Incomes, Taxes,
        /// Deductions, DirectDeposit, Leave, Finish. Finish and unknown values stay put, and
        /// button_Next_Click detects this by comparing the page before and after the call.
        /// </summary>
        private void IncrementCurrentWizardPage()
        {
            switch (this.m_CurrentWizardPage)
            {
                case WizardPage.WizardPage_Welcome:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_General;
                    break;
                case WizardPage.WizardPage_General:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_TaxSetup;
                    break;
                case WizardPage.WizardPage_TaxSetup:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Incomes;
                    break;
                case WizardPage.WizardPage_Incomes:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Taxes;
                    break;
                case WizardPage.WizardPage_Taxes:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Deductions;
                    break;
                case WizardPage.WizardPage_Deductions:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_DirectDeposit;
                    break;
                case WizardPage.WizardPage_DirectDeposit:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Leave;
                    break;
                case WizardPage.WizardPage_Leave:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Finish;
                    break;
                case WizardPage.WizardPage_Finish:
                    break;
                default:
                    break;
            }
            // The clamp keeps the value inside the Welcome..Finish range even if it held an
            // out-of-range integer. For example, a value below Welcome becomes Welcome, so it can
            // still be used as a tab index.
            this.m_CurrentWizardPage = (WizardPage)Math.Max( (int)WizardPage.WizardPage_Welcome, (int)this.m_CurrentWizardPage);
            this.m_CurrentWizardPage = (WizardPage)Math.Min((int)WizardPage.WizardPage_Finish, (int)this.m_CurrentWizardPage);
        }

        /// <summary>
        /// Mirror of IncrementCurrentWizardPage: it steps back one page in the same order, leaves
        /// Welcome unchanged and applies the same clamp.
        /// </summary>
        private void DecrementCurrentWizardPage()
        {
            switch (this.m_CurrentWizardPage)
            {
                case WizardPage.WizardPage_Finish:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Leave;
                    break;
                case WizardPage.WizardPage_Leave:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_DirectDeposit;
                    break;
                case WizardPage.WizardPage_DirectDeposit:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Deductions;
                    break;
                case WizardPage.WizardPage_Deductions:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Taxes;
                    break;
                case WizardPage.WizardPage_Taxes:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Incomes;
                    break;
                case WizardPage.WizardPage_Incomes:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_TaxSetup;
                    break;
                case WizardPage.WizardPage_TaxSetup:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_General;
                    break;
                case WizardPage.WizardPage_General:
                    this.m_CurrentWizardPage = WizardPage.WizardPage_Welcome;
                    break;
                case WizardPage.WizardPage_Welcome:
                    break;
                default:
                    break;
            }
            this.m_CurrentWizardPage = (WizardPage)Math.Max((int)WizardPage.WizardPage_Welcome, (int)this.m_CurrentWizardPage);
            this.m_CurrentWizardPage = (WizardPage)Math.Min((int)WizardPage.WizardPage_Finish, (int)this.m_CurrentWizardPage);
        }
        /// <summary>
        /// Back does no validation, so the validity flag is reset to true. Entries on the Taxes or
        /// Deductions page are copied into their value arrays before leaving, so a later rebuild of
        /// those pages can restore them.
        /// </summary>
        private void button_Back_Click(object sender, System.EventArgs e)
        {
            this.m_bIsValid = true;
            WizardPage PreviousCurrentWizardPage = this.m_CurrentWizardPage;
            if (WizardPage.WizardPage_Taxes == this.m_CurrentWizardPage)
            {
                this.UpdateTaxValuesArrayFromTaxesTabPage();
            }
            if (WizardPage.WizardPage_Deductions == this.m_CurrentWizardPage)
            {
                this.UpdateDeductionValuesArrayFromDeductionsTabPage();
            }
            DecrementCurrentWizardPage();
            // On the Welcome page the decrement does not move, so the tabs and title are left
            // untouched.
            if (PreviousCurrentWizardPage == this.m_CurrentWizardPage)
            {
                return;
            }
            // The old tab is hidden and the new one shown by using the enum value as the tab
            // index.
            tabControl1.TabPages[(int)PreviousCurrentWizardPage].Hide();
            tabControl1.TabPages[(int)this.m_CurrentWizardPage].Show();
            MoidfyPageTitle();
            this.UpdateKeysStatus();
        }

        /// <summary>
        /// TestControlsValidity sets m_bIsValid for the current page, and a false result blocks the
        /// move entirely.
        /// </summary>
        private void button_Next_Click(object sender, System.EventArgs e)
        {
            TestControlsValidity();
            if (this.m_bIsValid == false)
            {
                return;
            }
            // Leaving the Taxes page also needs Does4029TestSucceed to return true. Otherwise the
            // wizard stays on that page.
            if (WizardPage.WizardPage_Taxes == this.m_CurrentWizardPage && false == Does4029TestSucceed() )
            {
                return ;
            }
            // The page is remembered so that reaching Finish, where the increment does not move,
            // can be detected and nothing is redrawn.
            WizardPage PreviousCurrentWizardPage = this.m_CurrentWizardPage;
            IncrementCurrentWizardPage();
            if (PreviousCurrentWizardPage == this.m_CurrentWizardPage)
            {
                return;
            }
            // Pages that depend on earlier choices are built on arrival. Taxes is rebuilt from the
            // incomes checked now, so unchecking an income drops its taxes next time.
            if (WizardPage.WizardPage_Taxes == this.m_CurrentWizardPage)
            {
                SetTaxTypes();
            }
            if (WizardPage.WizardPage_Deductions == this.m_CurrentWizardPage)
            {
                SetDeductionTypes();
            }
            if (WizardPage.WizardPage_TaxSetup == this.m_CurrentWizardPage)
            {
                SetWithholdingsStuff();
            }
            tabControl1.TabPages[(int)PreviousCurrentWizardPage].Hide();
            tabControl1.TabPages[(int)this.m_CurrentWizardPage].Show();
            MoidfyPageTitle();
            this.UpdateKeysStatus();
        }
	
        /// <summary>
        /// The Welcome title joins the static start, function and end strings. Every other page
        /// takes its title from arrPagesTitle at the enum's integer value.
        /// </summary>
        private void MoidfyPageTitle()
        {
            if (this.m_CurrentWizardPage == WizardPage.WizardPage_Welcome)
            {
                this.label_PageTitle.Text = EmployeeNewModifyWizard.strPageTitleWelcomeStart + EmployeeNewModifyWizard.strWizardFunction + EmployeeNewModifyWizard.strPageTitleWelcomeEnd;
            }
            else
            {
                WizardPage WizardPageCurrent = this.m_CurrentWizardPage;
                // The index is clamped to the array bounds so a short title array cannot throw.
                // For example, with 5 titles and a page value of 7, index 4 (the last title) is
                // used.
                WizardPageCurrent = (WizardPage)Math.Max(0, (int)WizardPageCurrent);
                WizardPageCurrent = (WizardPage)Math.Min(this.arrPagesTitle.Length - 1, (int)WizardPageCurrent);
                this.label_PageTitle.Text = this.arrPagesTitle[(int)WizardPageCurrent];
            }
        }

        #endregion

        #region Incomes Stuff
        /// <summary>
        /// Builds one row per usable income category in two passes: first the types that are not
        /// "Variable", then the "Variable" ones, so variable incomes always appear last. The first
        /// Panel on the incomes tab is only a presence check and the target for the final
        /// alignment, while rows go into IncomesPanel.
        /// </summary>
        private void SetIncomeTypes()
        {
            Panel panel1 = null;
            foreach (Control ctrl in this.tabPage_Incomes.Controls)
            {
                if (ctrl is Panel)
                {
                    panel1 = (Panel)ctrl;
                    break;
                }
            }
            if (null == panel1)
            {
                return;
            }

            DataColumn colIncomeTableName = this.m_dsCompany.CompanyIncomeCategories.NameColumn;
            DataColumn colIncomeTableId = this.m_dsCompany.CompanyIncomeCategories.IDColumn;
            DataColumn colIncomeTableStatus = this.m_dsCompany.CompanyIncomeCategories.IncomeStatusColumn;
            // The index is shared by both passes, so rows stack without gaps and control names run
            // 0..n-1.
            int nCurrentControlIndex = 0;

            for (int i = 0; i < this.m_dsCompany.CompanyIncomeCategories.Rows.Count; ++i)
            {
                // Only Unchanged or Modified rows are used. Deleted rows would throw on field
                // access, and Added or Detached rows are not yet part of the saved table.
                if ((DataRowState.Deleted == this.m_dsCompany.CompanyIncomeCategories.Rows[i].RowState) ||
                    (DataRowState.Added == this.m_dsCompany.CompanyIncomeCategories.Rows[i].RowState) ||
                    (DataRowState.Detached == this.m_dsCompany.CompanyIncomeCategories.Rows[i].RowState)
                    )
                {
                    //already been deleted, just added, or not part of the table
                    continue;
                }
                string strId = this.m_dsCompany.CompanyIncomeCategories.Rows[i][colIncomeTableId].ToString();
                string strName = this.m_dsCompany.CompanyIncomeCategories.Rows[i][colIncomeTableName].ToString();
                string strIncomeStatus = this.m_dsCompany.CompanyIncomeCategories.Rows[i][colIncomeTableStatus].ToString();
                string strIncomeType = GetIncomeType(strId);

                if ("Variable" == strIncomeType)
                    continue;
                // Inactive categories are hidden for a new employee but kept in edit mode, so an
                // employee's existing inactive incomes still show.
                if ( this.m_bIsNewEmployee == true && "Inactive" == strIncomeStatus )
                    continue;

                // The index advances only when a row is actually added, keeping it equal to the
                // number of rows placed so far.
                AddIncomeRow(nCurrentControlIndex, strId, strName, strIncomeStatus, strIncomeType);
                ++nCurrentControlIndex;
            }

            for (int i = 0; i < this.m_dsCompany.CompanyIncomeCategories.Rows.Count; ++i)
            {
                if ((DataRowState.Deleted == this.m_dsCompany.CompanyIncomeCategories.Rows[i].RowState) ||
                    (DataRowState.Added == this.m_dsCompany.CompanyIncomeCategories.Rows[i].RowState) ||
                    (DataRowState.Detached == this.m_dsCompany.CompanyIncomeCategories.Rows[i].RowState)
                    )
                {
                    //already been deleted, just added, or not part of the table
                    continue;
                }
                string strId = this.m_dsCompany.CompanyIncomeCategories.Rows[i][colIncomeTableId].ToString();
                string strName = this.m_dsCompany.CompanyIncomeCategories.Rows[i][colIncomeTableName].ToString();
                string strIncomeStatus = this.m_dsCompany.CompanyIncomeCategories.Rows[i][colIncomeTableStatus].ToString();
                string strIncomeType = GetIncomeType(strId);

                // The second pass is the reverse filter of the first, so each qualifying category
                // is added exactly once.
                if ("Variable" != strIncomeType)
                    continue;
                if ( this.m_bIsNewEmployee == true && "Inactive" == strIncomeStatus )
                    continue;

                AddIncomeRow(nCurrentControlIndex, strId, strName, strIncomeStatus, strIncomeType);
                ++nCurrentControlIndex;
            }
            UnifyTextBoxesPositions(panel1);
        }

        /// <summary>
        /// Each income row is a checkbox whose Tag holds the income ID, a blue label showing the
        /// type in brackets, and a numeric amount box whose Tag holds an IncomeTextBoxValue. In new
        /// mode the employee ID is "-1" and the box starts unchecked. In edit mode the checked
        /// state comes from DoesThisIncomeApplyToThisEmployee.
        /// </summary>
        private void AddIncomeRow(int nCurrentControlIndex, string strIncomeId, string strIncomeName, string strIncomeStatus, string strIncomeType)
        {
            CheckBox chk = new CheckBox();
            chk.Name = EmployeeNewModifyWizard.strIncomeCheckBoxName + nCurrentControlIndex.ToString();
            chk.Text = strIncomeName;
            chk.Tag = strIncomeId;
            bool bIsChecked;
            string strEmployeeId;
            if (true == this.m_bIsNewEmployee)
            {
                strEmployeeId = "-1";
                bIsChecked = false;
            }
            else
            {
                strEmployeeId = this.GetEmployeeIdFromEmployeesTableRowIndex(this.m_nEmployeesTableRowIndex);
                bIsChecked = DoesThisIncomeApplyToThisEmployee(strEmployeeId, strIncomeId);
            }
            chk.Checked = bIsChecked;

            // The cast truncates the measured width, so 57.8 becomes 57. GetTextWidth returns -1
            // on failure, and then the fixed overall default width is used instead of text width
            // plus box width.
            int nTextWidth = (int)GetTextWidth( chk.Text, chk.Font);
            if(nTextWidth > 0)
            {
                chk.Width = nTextWidth + EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            }
            else
            {
                chk.Width = EmployeeNewModifyWizard.nDefaultCheckBoxOverallWidth;
            }

            chk.Left = this.IncomesPanel.Left;
            // Rows are 25 pixels apart: row 0 sits at the panel's Top and row 3 at Top + 75.
            chk.Top = this.IncomesPanel.Top + 25 * nCurrentControlIndex;
            chk.Height = EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            chk.Visible = true;
            chk.BackColor = this.IncomesPanel.BackColor;

            //now, the lable, then we'll adjust the size to include the text of income type, then the text box
            Label lblIncomeType = new Label();
            lblIncomeType.Name = EmployeeNewModifyWizard.strIncomeTypeLabelName + nCurrentControlIndex.ToString();
            // The label starts at the checkbox's right edge and the amount box at the label's
            // right edge. These positions are only a start, since the alignment calls later move
            // controls.
            lblIncomeType.Left = chk.Right;
            lblIncomeType.Top = this.IncomesPanel.Top + 25 * nCurrentControlIndex;
            lblIncomeType.Height = EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            lblIncomeType.ForeColor = Color.Blue;
            lblIncomeType.Visible = true;
            lblIncomeType.Text = " [" + strIncomeType + "]";
            // Five pixels of padding are added to the measured width. If measuring failed (-1),
            // the label ends up 4 pixels wide.
            lblIncomeType.Width = (int)GetTextWidth(lblIncomeType.Text, lblIncomeType.Font);
            lblIncomeType.Width += 5;

            // numericText
            NumericTextBox txtTax = new NumericTextBox();
            txtTax.Name = EmployeeNewModifyWizard.strIncomeTextBoxName + nCurrentControlIndex.ToString();
            txtTax.BorderStyle = BorderStyle.FixedSingle;
            txtTax.Left = lblIncomeType.Right;
            txtTax.Top = this.IncomesPanel.Top + 25 * nCurrentControlIndex;
            txtTax.Width = 80;
            txtTax.Height = EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            txtTax.Visible = true;
            // With these limits the largest amount accepted is 999999.99, and negatives are
            // refused.
            txtTax.MaxWholeDigits = 6;
            txtTax.MaxDecimalPlaces = 2;
            txtTax.AllowNegative = false;
            // The Tag records the checked state at creation and the income ID, tying the amount
            // box to its category.
            IncomeTextBoxValue currentIncomeTextBoxValue = new IncomeTextBoxValue();
            currentIncomeTextBoxValue.bIsCorrespondingCheckBoxChecked = bIsChecked;
            currentIncomeTextBoxValue.strIncomeId = strIncomeId;
            txtTax.Tag = currentIncomeTextBoxValue;
            // Only checked incomes load the stored employee–income value. Unchecked ones show
            // "0.00".
            if (true == bIsChecked)
            {
                string strEmployeeIncomePairValue = GetEmployeeIncomePairValue(strEmployeeId, strIncomeId);
                txtTax.Text = strEmployeeIncomePairValue;
            }
            else
            {
                txtTax.Text = "0.00";
            }

            // Handlers are attached after Checked and Text are set, so the initial values do not
            // raise them.
            txtTax.Leave += new EventHandler(numericText_Leave);
            chk.CheckedChanged += new EventHandler(this.chkBoxIncome_CheckedChanged);
            this.IncomesPanel.Controls.Add(chk);
            this.IncomesPanel.Controls.Add(lblIncomeType);
            this.IncomesPanel.Controls.Add(txtTax);
            // This overrides the Visible = true set above, showing the amount box only for the
            // income types IsIncomeAmountBoxVisible accepts.
            txtTax.Visible = IsIncomeAmountBoxVisible(strIncomeType);
            UnifyIncomeTypesControlsXPositions();
            // Because Checked was set before the handler was attached, the handler is called once
            // by hand, with null event args, to apply the row's starting state.
            chkBoxIncome_CheckedChanged(chk, null);
        }

        /// <summary>
        /// Returns the rendered width of the text in the given font, or -1 when no window handle or
        /// Graphics object is available. Callers treat any value of zero or less as a failure.
        /// </summary>
        private float GetTextWidth(string strText, Font fnt)
        {
            // Make sure a window handle exists.
            if (IntPtr.Zero == this.Handle)
            {
                return -1;
            }

            // Get a device context.
            Graphics grfx = null;
            grfx = System.Drawing.Graphics.FromHwnd(this.Handle);

            if (null == grfx)
            {
                return -1;
            }
            SizeF szText = grfx.MeasureString(strText, fnt);
            float nWidth = szText.Width;
            return nWidth;
        }
        
        /// <summary>
        /// Two passes: first find the largest Left of any TextBox in the panel, then move every
        /// TextBox to it, so amount boxes line up in one column. For example, Lefts of 120, 150 and
        /// 135 all become 150. A panel without text boxes is left unchanged.
        /// </summary>
        private void UnifyTextBoxesPositions(Panel panel1)
        {
            if (null == panel1)
            {
                return;
            }
            int nMaxLeftPosition = 0;
            foreach (Control ctrl in panel1.Controls)
            {
                if ((ctrl is TextBox) && ctrl.Left > nMaxLeftPosition)
                {
                    nMaxLeftPosition = ctrl.Left;
                }
            }
            foreach (Control ctrl in panel1.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.Left = nMaxLeftPosition;
                }
            }
        }

        /// <summary>
        /// Emptying the panel before a rebuild keeps old rows from stacking under the new ones.
        /// </summary>
        private void ClearPreviousControls(Panel panel1)
        {
            panel1.Controls.Clear();
        }

        /// <summary>
        /// Scans the income categories for the first non-deleted row with this ID and returns its
        /// reported-tip flag, read through its string form. "True" and "False" convert as expected.
        /// A null value becomes an empty string, which Convert.ToBoolean rejects. An ID that is not
        /// found throws the default exception.
        /// </summary>
        private bool IsReportedTipInCompanySetup(string strIncomeId)
        {
            DataSet1.CompanyIncomeCategoriesDataTable tblIncomes =
                this.m_dsCompany.CompanyIncomeCategories;
            DataColumn colId = tblIncomes.IDColumn;
            DataColumn colIsReportedTip = tblIncomes.IsReportedTipColumn;
            bool bFound = false;
            bool bValue = false;
            foreach (DataRow rwIncomes in tblIncomes.Rows)
            {
                if ((DataRowState.Deleted == rwIncomes.RowState))
                {
                    continue;
                }
                if (rwIncomes[colId].ToString() == strIncomeId)
                {
                    bValue = Convert.ToBoolean( rwIncomes[colIsReportedTip].ToString());
                    bFound = true;
                    break;
                }
            }
            if (false == bFound)
            {
                throw new Exception( EmployeeNewModifyWizard.strMyDefaultExceptionMessage);
            }
            return bValue;
        }

		#endregion

        #region Taxes Stuff

        /// <summary>
        /// Rebuilds the Taxes page. It gathers the distinct tax IDs paired with every checked
        /// income, then adds rows in two passes: types other than "Variable" first, then
        /// "Variable". m_bTaxesInitialization stays true while the rows are built.
        /// </summary>
        private void SetTaxTypes()
        {
            this.m_bTaxesInitialization = true;
            Panel panel1 = null;
            foreach (Control ctrl in this.tabPage_Taxes.Controls)
            {
                if (ctrl is Panel)
                {
                    panel1 = (Panel)ctrl;
                    break;
                }
            }
            if (null == panel1)
            {
                return ;
            }
            // Clearing first means each visit shows only the taxes of the incomes checked now.
            this.ClearPreviousControls(panel1);
            ArrayList arrTaxIds = new ArrayList();

            // 1- Check in incomes panel which incomes are checked, then look into the pairs, find the taxes
            Panel panelIncomes = null;
            // Unlike the other panel lookups, this loop has no break, so the last Panel on the
            // incomes tab is used.
            foreach (Control ctrl in this.tabPage_Incomes.Controls)
            {
                if (ctrl is Panel)
                {
                    panelIncomes = (Panel)ctrl;
                }
            }

            bool bShowTaxes = false;
            bool bShowDeclaredTips = false;
            // The tax gated below is only offered when the selected tax state abbreviation is
            // exactly "NY".
            string strTaxStateAbbreviation = GetSelctedTaxStateAbbreviation();
            if ("NY" == strTaxStateAbbreviation)
            {
                bShowTaxes = true;
            }
            else
            {
                bShowTaxes = false;
            }
            if (null != panelIncomes)
            {
                DataColumn colIncomePairsIncomeId = this.m_dsCompany.CompanyIncome_TaxPairs.IncomeCategoryIdColumn;
                DataColumn colIncomePairsTaxId = this.m_dsCompany.CompanyIncome_TaxPairs.TaxCategoryIdColumn;

                foreach (Control ctrl in panelIncomes.Controls)
                {
                    // Only checkboxes are read. Their Tag holds the income ID set in AddIncomeRow.
                    if (ctrl is CheckBox)
                    {
                        CheckBox chkIncome = (CheckBox)ctrl;
                        if (true == chkIncome.Checked)
                        {
                            // Any checked income flagged as a reported tip switches on the tip
                            // case that locks certain tax rows below. An income ID missing from
                            // the table throws here.
                            if (true == this.IsReportedTipInCompanySetup(ctrl.Tag.ToString()))
                            {
                                bShowDeclaredTips = true;
                            }
                            foreach (DataRow rowPair in this.m_dsCompany.CompanyIncome_TaxPairs.Rows)
                            {
                                if ((DataRowState.Deleted == rowPair.RowState) ||
                                    (DataRowState.Added == rowPair.RowState) ||
                                    (DataRowState.Detached == rowPair.RowState))
                                {
                                    continue;
                                }
                                if ("12" == rowPair[colIncomePairsTaxId].ToString() && false == bShowTaxes)
                                {
                                    // this tax is only offered for the NY tax state
                                    continue;
                                }
                                
                                // For a new employee, taxes reported as inactive are skipped. In
                                // edit mode they are kept so existing assignments remain visible.
                                bool bIsActiveEmployee = IsThisTaxActive(rowPair[colIncomePairsTaxId].ToString());
                                if(true == this.m_bIsNewEmployee && false == bIsActiveEmployee)
                                {
                                    continue;
                                }

                                // A tax ID is added only once, found by a linear search of the
                                // list. Two checked incomes paired with the same tax still give
                                // one row.
                                if (ctrl.Tag.ToString() == rowPair[colIncomePairsIncomeId].ToString())
                                {
                                    bool bExists = false;
                                    for (int i = 0; i < arrTaxIds.Count; ++i)
                                    {
                                        if (arrTaxIds[i].ToString() == rowPair[colIncomePairsTaxId].ToString())
                                        {
                                            bExists = true;
                                            break;
                                        }
                                    }
                                    if (bExists == false)
                                    {
                                        arrTaxIds.Add(rowPair[colIncomePairsTaxId].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
                int nCurrentControlIndex = 0;


                //first, add all regular tax types
                for (int j = 0; j < arrTaxIds.Count; ++j)
                {
                    // For each collected ID, the first non-deleted tax category row with that ID
                    // is located. If none matches, the default exception is thrown.
                    DataColumn colTaxesTableId = this.m_dsCompany.CompanyTaxCategories.IDColumn;
                    DataColumn colTaxesTableName = this.m_dsCompany.CompanyTaxCategories.TitleColumn;

                    int nFoundIndex = -1;
                    // 2- Add each tax to a checkbox in the taxes tab and mark it as checked
                    for (int i = 0; i < this.m_dsCompany.CompanyTaxCategories.Rows.Count; ++i)
                    {
                        if (DataRowState.Deleted == this.m_dsCompany.CompanyTaxCategories.Rows[i].RowState)
                        {
                            continue;
                        }
                        if (this.m_dsCompany.CompanyTaxCategories.Rows[i][colTaxesTableId].ToString() == arrTaxIds[j].ToString())
                        {
                            nFoundIndex = i;
                            break;
                        }
                    }
                    if (-1 == nFoundIndex)
                    {
                        throw new Exception( EmployeeNewModifyWizard.strMyDefaultExceptionMessage);
                    }
                    string strTaxTitle, strTaxType;
                    // GetTaxDetails returns the title and type shown in the row, and the type
                    // decides which pass adds it.
                    GetTaxDetails( this.m_dsCompany.CompanyTaxCategories.Rows[nFoundIndex][colTaxesTableId].ToString(), 
                        out strTaxTitle, out strTaxType);

                    if ("Variable" == strTaxType)  //we will not show the variable types, we'll show them in the next loop
                        continue;
                    bool bIsSocialSecurityTipCase = false;
                    string strTaxIdTmp = this.m_dsCompany.CompanyTaxCategories.Rows[nFoundIndex][colTaxesTableId].ToString();
                    // While a tip income is checked, tax IDs "3" and "2" are added in the locked
                    // tip-case form.
                    if (true == bShowDeclaredTips)
                    {
                        if ("3" == strTaxIdTmp
                            || "2" == strTaxIdTmp)
                        {
                            bIsSocialSecurityTipCase = true;
                        }
                    }
                    AddTaxRow(nCurrentControlIndex, 
                        strTaxIdTmp,
                        strTaxTitle, strTaxType ,Convert.ToBoolean(bIsSocialSecurityTipCase));
                    ++nCurrentControlIndex;
                }
                //second, add all variable types
                for (int j = 0; j < arrTaxIds.Count; ++j)
                {
                    DataColumn colTaxesTableId = this.m_dsCompany.CompanyTaxCategories.IDColumn;
                    DataColumn colTaxesTableName = this.m_dsCompany.CompanyTaxCategories.TitleColumn;

                    // Same lookup as the first pass. Only the type filter below differs, so each
                    // tax lands in exactly one pass.
                    int nFoundIndex = -1;
                    // 2- Add each tax to a checkbox in the taxes tab and mark it as checked
                    for (int i = 0; i < this.m_dsCompany.CompanyTaxCategories.Rows.Count; ++i)
                    {
                        if ((DataRowState.Deleted == this.m_dsCompany.CompanyTaxCategories.Rows[i].RowState))
                        {
                            continue;
                        }
                        if (this.m_dsCompany.CompanyTaxCategories.Rows[i][colTaxesTableId].ToString() == arrTaxIds[j].ToString())
                        {
                            nFoundIndex = i;
                            break;
                        }
                    }
                    if (-1 == nFoundIndex)
                    {
                        throw new Exception( EmployeeNewModifyWizard.strMyDefaultExceptionMessage);
                    }
                    string strTaxTitle, strTaxType;
                    GetTaxDetails(this.m_dsCompany.CompanyTaxCategories.Rows[nFoundIndex][colTaxesTableId].ToString(),
                        out strTaxTitle, out strTaxType);

                    if ("Variable" != strTaxType)  //only the variable types are shown in this loop
                        continue;
                    bool bIsSocialSecurityTipCase = false;
                    string strTaxIdTmp = this.m_dsCompany.CompanyTaxCategories.Rows[nFoundIndex][colTaxesTableId].ToString();
                    if (true == bShowDeclaredTips)
                    {
                        if ("3" == strTaxIdTmp
                            || "2" == strTaxIdTmp)
                        {
                            bIsSocialSecurityTipCase = true;
                        }
                    }
                    AddTaxRow(nCurrentControlIndex,
                        strTaxIdTmp,
                        strTaxTitle, strTaxType, Convert.ToBoolean(bIsSocialSecurityTipCase));
                    ++nCurrentControlIndex;
                }



                arrTaxIds.Clear();
                UnifyTextBoxesPositions(panel1);
                // The index counts rows added in both passes, so zero means no tax applies and the
                // empty-taxes label is shown instead.
                if (0 == nCurrentControlIndex)
                {
                    ShowEmptyTaxesLabel();
                }
                // The flag is cleared only here, after both passes have finished.
                this.m_bTaxesInitialization = false;
            }
        }

        /// <summary>
        /// Builds one tax row: a checkbox whose Tag holds the tax ID, a type label whose Tag holds
        /// the type, and a hidden numeric box whose Tag holds a TaxTextBoxValue. The checked state
        /// and amount come from the tax values array rather than the data set, so choices saved
        /// when Back left the Taxes page return on rebuild.
        /// </summary>
        private void AddTaxRow(int nCurrentControlIndex, string strTaxId, 
            string strTaxTitle, string strTaxType, bool bIsSocialSecurityTipCase)
        {
            CheckBox chk = new CheckBox();
            chk.Name = EmployeeNewModifyWizard.strTaxCheckBoxName + nCurrentControlIndex.ToString();
            chk.Text = strTaxTitle;
            chk.Tag = strTaxId;
            TaxValue currentTaxValue = this.GetTaxValueFromTaxValuesArray(strTaxId);
            bool bIsChecked = currentTaxValue.bIsChecked;
            chk.Checked = bIsChecked;

            // Same width rule as the income rows: text width plus box width, or the default width
            // when measuring fails.
            int nTextWidth = (int)GetTextWidth(chk.Text, chk.Font);
            if (nTextWidth > 0)
            {
                chk.Width = nTextWidth + EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            }
            else
            {
                chk.Width = EmployeeNewModifyWizard.nDefaultCheckBoxOverallWidth;
            }

            chk.Left = this.TaxesPanel.Left;
            chk.Top = this.TaxesPanel.Top + 25 * nCurrentControlIndex;
            chk.Height = EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            chk.Visible = true;
            chk.BackColor = this.TaxesPanel.BackColor;

            //now, the lable, then we'll adjust the size to include the text of tax type, then the text box
            Label lblTaxType = new Label();
            lblTaxType.ForeColor = Color.Blue;
            lblTaxType.Name = EmployeeNewModifyWizard.strTaxTypeLabelName + nCurrentControlIndex.ToString();
            lblTaxType.Left = chk.Right; 
            lblTaxType.Top = this.TaxesPanel.Top + 25 * nCurrentControlIndex;
            lblTaxType.Height = EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            // An empty type gives an empty label, so no brackets are drawn.
            if ("" != strTaxType)
            {
                lblTaxType.Text = " [" + strTaxType + "]";
            }
            else
            {
                lblTaxType.Text = "";
            }
            lblTaxType.Width = (int)GetTextWidth(lblTaxType.Text, lblTaxType.Font);
            lblTaxType.Width += 5;
            lblTaxType.Visible = true;
            lblTaxType.Tag = strTaxType;


            // numericText
            NumericTextBox txtTax = new NumericTextBox();
            txtTax.Name = EmployeeNewModifyWizard.strTaxTextBoxName + nCurrentControlIndex.ToString();
            txtTax.BorderStyle = BorderStyle.FixedSingle;
            txtTax.Left = lblTaxType.Right;
            txtTax.Top = this.TaxesPanel.Top + 25 * nCurrentControlIndex;
            txtTax.Width = 80;
            txtTax.Height = EmployeeNewModifyWizard.nDefaultCheckBoxJustBoxWidth;
            txtTax.Visible = true;
            txtTax.MaxWholeDigits = 6;
            txtTax.MaxDecimalPlaces = 2;
            txtTax.AllowNegative = false;
            // The box always starts hidden, overriding the Visible = true set a few lines above.
            txtTax.Visible = false;
            TaxTextBoxValue currentTaxTextBoxValue = new TaxTextBoxValue();
            // The Tag keeps the checked state from the array, before any tip-case override below.
            currentTaxTextBoxValue.bIsCorrespondingCheckBoxChecked = bIsChecked;
            currentTaxTextBoxValue.strTaxId = strTaxId;
            txtTax.Tag = currentTaxTextBoxValue;
            txtTax.Text = currentTaxValue.strTaxValue;
            txtTax.Leave += new EventHandler(numericText_Leave);
            if (true == bIsSocialSecurityTipCase)
            {
                // The tip case forces the row checked and disables all three controls, so the user
                // cannot uncheck it. This happens before the handlers are attached, so it raises
                // no CheckedChanged event.
                chk.Checked = true;
                chk.Enabled = false;
                txtTax.Enabled = false;
                lblTaxType.Enabled = false;
            }
            // Both handlers run on each change, chkBoxTax_CheckedChanged2 first because it was
            // attached first.
            chk.CheckedChanged += new EventHandler(this.chkBoxTax_CheckedChanged2);
            chk.CheckedChanged += new EventHandler(this.chkBoxTax_CheckedChanged);
            this.TaxesPanel.Controls.Add(chk);
            this.TaxesPanel.Controls.Add(txtTax);
            this.TaxesPanel.Controls.Add(lblTaxType);
            UnifyTaxTypesControlsXPositions();
            // Only chkBoxTax_CheckedChanged is called by hand to apply the starting state, so
            // chkBoxTax_CheckedChanged2 runs only on later user changes.
            chkBoxTax_CheckedChanged(chk, null);
        }

		#endregion
	}
}
