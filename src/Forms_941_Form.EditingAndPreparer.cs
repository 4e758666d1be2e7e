/*
 * Lets the 941 form switch between calculated and user-overridden box values, and lets the user
 * view and edit tax preparer details. In editing mode, every numeric text box directly inside
 * groupBox1 and groupBox2 is enabled, and its earlier Enabled state is saved in its Tag. Leaving
 * editing mode restores that state from the Tag. Preparer details move between the first
 * GlobalSettings row of m_dsMaster and a PreparerInformation struct through ReadPreparerInfo and
 * WritePreparerInfo, with a modal dialog in between.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Data;

namespace PayrollMate
{
    public partial class Forms_941_Form : Form
    {
        /// <summary>
        /// Employer identity details, every field a plain string with no validation or formatting
        /// here.
        /// </summary>
        public struct EmployerInfo
        {
            public string strEmployerIdNumber;
            public string strCompanyName;
            public string strTradeName;
            public string strAddress1;
            public string strAddress2;
            public string strCity;
            public string strState;
            public string strZip;
            public string strPhone;
        }

        /// <summary>
        /// Adjustment totals held as strings rather than numbers.
        /// </summary>
        public struct AdjustmentsTotals
        {
            public string strAdjustment7aTotal;
            public string strAdjustment7bTotal;
            public string strAdjustment7cTotal;
            public string strAdjustment7dTotal;
            public string strAdjustment7eTotal;
        }

        /// <summary>
        /// Selects one of three printable parts of the form.
        /// </summary>
        public enum Form941PrintTarget
        {
            Form941PageOneAndTwo,
            ScheduleB,
            VoucherPayemnt
        }

        /// <summary>
        /// Pairs a DataRow with a year, month and day held as separate integers.
        /// </summary>
        public struct MyTableRecord
        {
            public DataRow dr;
            public int nYear;
            public int nMonth;
            public int nDay;
        }

        /// <summary>
        /// Carries a double together with an emptiness flag, so a result can signal a state besides
        /// its number.
        /// </summary>
        public struct ThisDayResult
        {
            public bool bIsEmpty;
            public double dValue;
        }

        /// <summary>
        /// Reads m_bIsEditingMode but never sets it, so the caller must flip the flag before
        /// calling. The enabled states are settled before any recalculation runs.
        /// </summary>
        private void HandleEditingModeChange(bool bRecalculateFields)
        {
            if (m_bIsEditingMode)
            {
                label_EditingModeCurrentlyEnabled.Text = "Currently you can override all the form boxes values.\n\n" +
                                                         "Payroll Mate will not calculate any of these boxes values.\n\n" +
                                                         "In order to view Payroll Mate calculated values, click on 'Enable Calculations Again'.";
                button_OverrideCalculations.Text = "Enable Calculations Again";
                // Only controls directly inside the group box are visited; nested containers are
                // not searched. Tag is overwritten on each entry, so entering editing mode twice
                // in a row would record true as the saved state and lose the original.
                foreach (Control x in groupBox1.Controls)
                {
                    if (x is AMS.TextBox.NumericTextBox)
                    {
                        x.Tag = x.Enabled; // remember the current state.
                        x.Enabled = true;
                    }
                }
                foreach (Control x in groupBox2.Controls)
                {
                    if (x is AMS.TextBox.NumericTextBox)
                    {
                        x.Tag = x.Enabled; // remember the current state.
                        x.Enabled = true;
                    }
                }
                // The edit links are hidden because every box can already be typed into directly.
                linkLabel_ClickToEditAdjustments.Visible = false;
                linkLabel_ClickToEditTaxDueOnUnreportedTax.Visible = false;
            }
            else
            {
                button_OverrideCalculations.Text = "Override Calculations";
                foreach (Control x in groupBox1.Controls)
                {
                    if (x is AMS.TextBox.NumericTextBox)
                    {
                        try
                        {
                            // Controls whose Tag holds no bool keep their current Enabled state.
                            // Any exception is swallowed and leaves the control as it is.
                            if (x.Tag != null && x.Tag is bool)
                            {
                                bool bEnabledState = Convert.ToBoolean(x.Tag);
                                x.Enabled = bEnabledState;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                foreach (Control x in groupBox2.Controls)
                {
                    if (x is AMS.TextBox.NumericTextBox)
                    {
                        try
                        {
                            if (x.Tag != null && x.Tag is bool)
                            {
                                bool bEnabledState = Convert.ToBoolean(x.Tag);
                                x.Enabled = bEnabledState;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // The explanatory label text set on entry is not changed on this path.
                linkLabel_ClickToEditAdjustments.Visible = true;
                linkLabel_ClickToEditTaxDueOnUnreportedTax.Visible = true;
            }
            // Passes false to FillFields only when the caller asks for recalculation; otherwise
            // the boxes keep whatever values they hold.
            if (bRecalculateFields)
            {
                FillFields(false);
            }
        }

        private void button_ViewPreparerInfo_Click(object sender, EventArgs e)
        {
            // pi is filled from the stored row, or with empty strings if there is none, before the
            // dialog sees it.
            Forms_941_Form_PreparerInfo.PreparerInformation pi = new Forms_941_Form_PreparerInfo.PreparerInformation();
            ReadPreparerInfo(m_dsMaster, ref pi);

            Forms_941_Form_PreparerInfo frm = new Forms_941_Form_PreparerInfo(pi);
            DialogResult dr = frm.ShowDialog();
            // Only OK writes the edited copy back; Cancel discards it. The main form is then told
            // the master data has changed, because WritePreparerInfo only alters the in-memory
            // dataset.
            if (DialogResult.OK == dr)
            {
                WritePreparerInfo(m_dsMaster, frm.m_preparerInfo);
                m_frmMain.PreparerInfoNeedsToUpdateMasterDataBase();
            }
        }

        /// <summary>
        /// Maps the first GlobalSettings row's Val1 to Val9 columns onto the nine preparer fields.
        /// Taking the struct by ref lets the caller's own variable receive the values.
        /// </summary>
        internal static void ReadPreparerInfo(DataSet_Master dsMaster, ref Forms_941_Form_PreparerInfo.PreparerInformation preparerInfo)
        {
            DataSet_Master.GlobalSettingsDataTable dt = dsMaster.GlobalSettings;
            DataColumn idCol = dt.IDColumn;
            DataColumn val1Col = dt.Val1Column; // m_strPreparerName;
            DataColumn val2Col = dt.Val2Column; // m_strFirmName;
            DataColumn val3Col = dt.Val3Column; // m_strAddress;
            DataColumn val4Col = dt.Val4Column; // m_strCity;
            DataColumn val5Col = dt.Val5Column; // m_strState;
            DataColumn val6Col = dt.Val6Column; // m_strZipCode;
            DataColumn val7Col = dt.Val7Column; // m_strPTIN;
            DataColumn val8Col = dt.Val8Column; // m_strEIN;
            DataColumn val9Col = dt.Val9Column; // m_strPhone;
            // A deleted row 0 counts as no data, since reading a deleted row's current values
            // throws.
            if (dt.Rows.Count > 0 && DataRowState.Deleted != dt.Rows[0].RowState)
            {
                // A DBNull cell becomes an empty string through ToString, so the struct never
                // holds null from a stored row.
                preparerInfo.m_strPreparerName = dt.Rows[0][val1Col].ToString();
                preparerInfo.m_strFirmName = dt.Rows[0][val2Col].ToString();
                preparerInfo.m_strAddress = dt.Rows[0][val3Col].ToString();
                preparerInfo.m_strCity = dt.Rows[0][val4Col].ToString();
                preparerInfo.m_strState = dt.Rows[0][val5Col].ToString();
                preparerInfo.m_strZipCode = dt.Rows[0][val6Col].ToString();
                preparerInfo.m_strPTIN = dt.Rows[0][val7Col].ToString();
                preparerInfo.m_strEIN = dt.Rows[0][val8Col].ToString();
                preparerInfo.m_strPhone = dt.Rows[0][val9Col].ToString();
            }
            else
            {
                // Every field is set explicitly so no value left over in the caller's struct
                // survives.
                preparerInfo.m_strPreparerName = "";
                preparerInfo.m_strFirmName = "";
                preparerInfo.m_strAddress = "";
                preparerInfo.m_strCity = "";
                preparerInfo.m_strState = "";
                preparerInfo.m_strZipCode = "";
                preparerInfo.m_strPTIN = "";
                preparerInfo.m_strEIN = "";
                preparerInfo.m_strPhone = "";
            }
        }

        /// <summary>
        /// Uses the same Val1 to Val9 mapping as ReadPreparerInfo, so the two must change together.
        /// Row 0 is updated in place when it exists and is not deleted; otherwise a new row is
        /// added. Nothing here saves to storage.
        /// </summary>
        internal static void WritePreparerInfo(DataSet_Master dsMaster, Forms_941_Form_PreparerInfo.PreparerInformation preparerInfo)
        {
            DataSet_Master.GlobalSettingsDataTable dt = dsMaster.GlobalSettings;
            DataColumn idCol = dt.IDColumn;
            DataColumn val1Col = dt.Val1Column; // m_strPreparerName;
            DataColumn val2Col = dt.Val2Column; // m_strFirmName;
            DataColumn val3Col = dt.Val3Column; // m_strAddress;
            DataColumn val4Col = dt.Val4Column; // m_strCity;
            DataColumn val5Col = dt.Val5Column; // m_strState;
            DataColumn val6Col = dt.Val6Column; // m_strZipCode;
            DataColumn val7Col = dt.Val7Column; // m_strPTIN;
            DataColumn val8Col = dt.Val8Column; // m_strEIN;
            DataColumn val9Col = dt.Val9Column; // m_strPhone;
            if (dt.Rows.Count > 0 && DataRowState.Deleted != dt.Rows[0].RowState)
            {
                dt.Rows[0][val1Col] = preparerInfo.m_strPreparerName;
                dt.Rows[0][val2Col] = preparerInfo.m_strFirmName;
                dt.Rows[0][val3Col] = preparerInfo.m_strAddress;
                dt.Rows[0][val4Col] = preparerInfo.m_strCity;
                dt.Rows[0][val5Col] = preparerInfo.m_strState;
                dt.Rows[0][val6Col] = preparerInfo.m_strZipCode;
                dt.Rows[0][val7Col] = preparerInfo.m_strPTIN;
                dt.Rows[0][val8Col] = preparerInfo.m_strEIN;
                dt.Rows[0][val9Col] = preparerInfo.m_strPhone;
            }
            else
            {
                // When the table was empty, the new row with ID 1 lands at index 0, where
                // ReadPreparerInfo will find it on the next read.
                DataRow dr = dt.NewRow();
                dr[idCol] = 1;
                dr[val1Col] = preparerInfo.m_strPreparerName;
                dr[val2Col] = preparerInfo.m_strFirmName;
                dr[val3Col] = preparerInfo.m_strAddress;
                dr[val4Col] = preparerInfo.m_strCity;
                dr[val5Col] = preparerInfo.m_strState;
                dr[val6Col] = preparerInfo.m_strZipCode;
                dr[val7Col] = preparerInfo.m_strPTIN;
                dr[val8Col] = preparerInfo.m_strEIN;
                dr[val9Col] = preparerInfo.m_strPhone;
                dt.Rows.Add(dr);
            }
        }
    }
}
