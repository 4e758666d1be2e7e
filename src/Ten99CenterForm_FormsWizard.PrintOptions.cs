/*
 * Prepares the wizard's 1096 and 1099-MISC printouts and keeps the recipient table in step with
 * the on-screen boxes. The two options dialogs copy their edited settings back into the form's
 * option fields only when closed with OK. The show/hide methods switch report pictures by paper
 * type and copy type. Set1096DataBinding fills the 1096 summary from company data and from totals
 * over the rows of m_dtFormsWizardTable's default view. Apply1096UserOffsets moves those data
 * labels for data-only paper. The Leave and CheckedChanged handlers write the selected recipient's
 * fields back through ReadFields unless m_bSelectedIndexChangedLock is set.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class Ten99CenterForm_FormsWizard : System.Windows.Forms.Form
	{
        /// <summary>
        /// Hands the current 1096 options to the dialog; on OK the field is replaced by the
        /// dialog's options and true is returned, while any other result leaves
        /// m_form1096PrintingOptions untouched and returns false.
        /// </summary>
        private bool Show1096PrintOptionsDlg()
        {
            Ten99CenterForm_FormOptions_1096 dlg =
                new Ten99CenterForm_FormOptions_1096(m_form1096PrintingOptions);
            MyUtilities.CenterChildFormWithinParent(dlg, this);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                m_form1096PrintingOptions = dlg.m_form1096PrintingOptions;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// On data-only paper the picture box and copy label are hidden so just the filled-in
        /// values print; otherwise both are shown.
        /// </summary>
        private void ShowHide1096PrintingBitmaps(XtraReport_Ten99Center_Form1096 rprt)
        {
            if (m_form1096PrintingOptions.m_bPaperType_DataOnly)
            {
                rprt.xrPictureBox1.Visible = rprt.xrLabel_Copy.Visible = false;
            }
            else
            {
                rprt.xrPictureBox1.Visible = rprt.xrLabel_Copy.Visible = true;
            }
        }

        private void Set1096DataBinding(XtraReport_Ten99Center_Form1096 rprt)
        {
            foreach (DevExpress.XtraReports.UI.XRControl rc in rprt.Detail.Controls)
            {
                // Bindings are cleared so the report shows only the Text values assigned below;
                // every label except the copy label and the three demo labels is also emptied
                // first.
                rc.DataBindings.Clear();
                if ((rc is XRLabel) &&
                    ((rprt.xrLabel_Copy.Name != rc.Name) && (rprt.xrLabel_Demo_Up.Name != rc.Name) && (rprt.xrLabel_Demo_Middle.Name != rc.Name) && (rprt.xrLabel_Demo_Down.Name != rc.Name))
                   )
                {
                    ((XRLabel)rc).Text = "";
                }
            }

            // When the form type is to be left blank the label is hidden, even though its Text is
            // still set to "X" further down.
            if (m_form1096PrintingOptions.m_bLeaveFormTypeBlank)
            {
                rprt.xrLabel_CheckFormType_Misc.Visible = false;
            }
            else
            {
                rprt.xrLabel_CheckFormType_Misc.Visible = true;
            }
            
            DataSet1.CompanyGeneralInformationDataTable tblCom = m_dsCompany.CompanyGeneralInformation;
            DataColumn cCompanyName = tblCom.CompanyNameColumn;
            DataColumn cContactNameFirst = tblCom.ContactNameFirstColumn;
            DataColumn cAddress1 = tblCom.Address1Column;
            DataColumn cAddress2 = tblCom.Address2Column;
            DataColumn cCity = tblCom.CityColumn;
            DataColumn cState = tblCom.StateColumn;
            DataColumn cZipCode = tblCom.ZipCodeColumn;
            DataColumn cPhoneNumber = tblCom.PhoneNumberColumn;
            DataColumn cFaxNumber = tblCom.FaxNumberColumn;
            DataColumn cEmail = tblCom.EmailColumn;

            DataSet1.CompanyTaxInformationDataTable tblTax = m_dsCompany.CompanyTaxInformation;
            DataColumn cFederalEIN = tblTax.FederalEmployerIdNumberColumn;

            // Only the first row of each company table is read, so both tables need at least one
            // row or the indexer throws.
            DataRow r1 = tblCom.Rows[0];
            DataRow r2 = tblTax.Rows[0];

            rprt.xrLabel_FilerName.Text = r1[cCompanyName].ToString();
            rprt.xrLabel_Address1.Text = r1[cAddress1].ToString();
            rprt.xrLabel_Address2.Text = r1[cAddress2].ToString();
            // For City "Springfield", State "IL" and Zip "62701" this gives "Springfield, IL
            // 62701"; DBNull values turn into empty strings, so the ", " separator still prints
            // when every part is empty.
            rprt.xrLabel_CityStateZip.Text = r1[cCity].ToString() + ", " + r1[cState].ToString() + " " + r1[cZipCode].ToString();
            rprt.xrLabel_ContactName.Text = r1[cContactNameFirst].ToString();
            rprt.xrLabel_Telephone.Text = r1[cPhoneNumber].ToString();
            rprt.xrLabel_Email.Text = r1[cEmail].ToString();
            rprt.xrLabel_Fax.Text = r1[cFaxNumber].ToString();

            rprt.xrLabel_EmployerTaxID.Text = r2[cFederalEIN].ToString();
            rprt.xrLabel_CheckFormType_Misc.Text = "X";

            // we use next fields to fill overall info from all 1099-MISC forms
            double dOverallFederalTax = 0.0;
            // Sums ten income columns per row, Rents through GrossProceedsAttorney; FederalTax is
            // summed on its own into dOverallFederalTax.
            double dOverallTotalAmountReportedWithThis1096 = 0.0;
            int nRow;
            // Walks the DefaultView rather than the table, so only rows visible under the view's
            // current filter are counted, in view order.
            for (nRow = 0; nRow < m_dtFormsWizardTable.DefaultView.Count; nRow++)
            {
                // Each non-null cell is cast to string before conversion, so these columns must
                // hold string values or the cast throws; DBNull cells are skipped and add nothing.
                DataRow rw = m_dtFormsWizardTable.DefaultView[nRow].Row;
                
                // overall money sum
                if (DBNull.Value != rw["FederalTax"]) dOverallFederalTax +=
                    MyUtilities.MyConvertStringToDouble((string)rw["FederalTax"]);

                if (DBNull.Value != rw["Rents"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["Rents"]));

                if (DBNull.Value != rw["Royalties"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["Royalties"]));

                if (DBNull.Value != rw["OtherIncome"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["OtherIncome"]));

                if (DBNull.Value != rw["FishingProceeds"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["FishingProceeds"]));

                if (DBNull.Value != rw["MedicalPayments"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["MedicalPayments"]));

                if (DBNull.Value != rw["NonemployeCompensation"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["NonemployeCompensation"]));

                if (DBNull.Value != rw["SubstitutePayments"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["SubstitutePayments"]));

                if (DBNull.Value != rw["CropInsuranceProceeds"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["CropInsuranceProceeds"]));

                if (DBNull.Value != rw["ExcessGoldenPayments"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["ExcessGoldenPayments"]));

                if (DBNull.Value != rw["GrossProceedsAttorney"]) dOverallTotalAmountReportedWithThis1096 +=
                    (MyUtilities.MyConvertStringToDouble((string)rw["GrossProceedsAttorney"]));
            }
            
            // The form count is the number of entries in the recipients combo box, not the number
            // of view rows summed above.
            rprt.xrLabel_TotalNumberOfForms.Text = this.flatComboBox_Recipients.Items.Count.ToString();

            // Both totals are formatted by UniformDoubleFormat, and the result is then compared
            // with strBlankNumber so a zero total prints as an empty box.
            rprt.xrLabel_FederalIncomeTax.Text = MyUtilities.UniformDoubleFormat(dOverallFederalTax.ToString());
            rprt.xrLabel_TotalAmountReportedWithThis1096.Text =
                MyUtilities.UniformDoubleFormat(dOverallTotalAmountReportedWithThis1096.ToString());

            // remove '0.00' values if any
            if (Ten99CenterForm_FormsWizard.strBlankNumber == rprt.xrLabel_FederalIncomeTax.Text)
                rprt.xrLabel_FederalIncomeTax.Text = "";

            if (Ten99CenterForm_FormsWizard.strBlankNumber == rprt.xrLabel_TotalAmountReportedWithThis1096.Text)
                rprt.xrLabel_TotalAmountReportedWithThis1096.Text = "";
        }

        /// <summary>
        /// Runs only for data-only paper; printed-form output keeps the designed positions.
        /// </summary>
        private void Apply1096UserOffsets(XtraReport_Ten99Center_Form1096 rprt)
        {
            if (m_form1096PrintingOptions.m_bPaperType_DataOnly)
            {
                if (m_form1096PrintingOptions.m_bVerticalOffset_Up)
                {
                    // Math.Min caps the offset at the limit for the chosen direction and writes
                    // the capped value back into the options, so it persists; e.g. offset 0.7 with
                    // a limit of 0.5 becomes 0.5. Only the upper bound is applied.
                    m_form1096PrintingOptions.m_dVerticalOffset =
                        System.Math.Min(m_form1096PrintingOptions.m_dMaxOffsetUp, m_form1096PrintingOptions.m_dVerticalOffset);
                }
                else
                {
                    m_form1096PrintingOptions.m_dVerticalOffset =
                        System.Math.Min(m_form1096PrintingOptions.m_dMaxOffsetDown, m_form1096PrintingOptions.m_dVerticalOffset);
                }

                if (m_form1096PrintingOptions.m_bHorizontalOffset_Left)
                {
                    m_form1096PrintingOptions.m_dHorizontalOffset =
                        System.Math.Min(m_form1096PrintingOptions.m_dMaxOffsetLeft, m_form1096PrintingOptions.m_dHorizontalOffset);
                }
                else
                {
                    m_form1096PrintingOptions.m_dHorizontalOffset =
                        System.Math.Min(m_form1096PrintingOptions.m_dMaxOffsetRight, m_form1096PrintingOptions.m_dHorizontalOffset);
                }

                // The cast truncates; e.g. an offset of 0.1 gives 25.4, stored as 25.
                int nVerticalOffset =
                    (int)(m_form1096PrintingOptions.m_dVerticalOffset * 254.0);
                int nHorizontalOffset =
                    (int)(m_form1096PrintingOptions.m_dHorizontalOffset * 254.0);

                // These are the same four labels Set1096DataBinding leaves untouched, so they also
                // stay in place here.
                ArrayList a = new System.Collections.ArrayList();
                a.Add(rprt.xrLabel_Copy.Name);
                a.Add(rprt.xrLabel_Demo_Up.Name);
                a.Add(rprt.xrLabel_Demo_Middle.Name);
                a.Add(rprt.xrLabel_Demo_Down.Name);

                // Only XRLabel controls move. Shifts are added to the current Top and Left, so a
                // second call on the same report instance moves the labels again.
                foreach (DevExpress.XtraReports.UI.XRControl rc in rprt.Detail.Controls)
                {
                    if ((rc is XRLabel) && !(a.Contains(rc.Name)))
                    {
                        if (m_form1096PrintingOptions.m_bVerticalOffset_Up)
                        {
                            rc.Top -= nVerticalOffset;
                        }
                        else
                        {
                            rc.Top += nVerticalOffset;
                        }

                        if (m_form1096PrintingOptions.m_bHorizontalOffset_Left)
                        {
                            rc.Left -= nHorizontalOffset;
                        }
                        else
                        {
                            rc.Left += nHorizontalOffset;
                        }
                    }
                }
                a.Clear();
            }
        }

        /// <summary>
        /// On data-only paper all six picture boxes are hidden. Otherwise the copy short name
        /// chooses the label image, and only "CopyB" shows the two keep-for-records pictures. The
        /// Visible state of the other pictures is left as the report already has it. An
        /// unrecognized name changes nothing.
        /// </summary>
        private void ShowHide1099MiscPrintingBitmaps(XtraReport_Ten99Center_Form1099 rprt1099)
        {
            if (m_form1099MiscPrintingOptions.m_bPaperType_DataOnly)
            {
                rprt1099.xrPictureBox1.Visible = rprt1099.xrPictureBox2.Visible = rprt1099.xrPictureBox_Label_Top.Visible =
                    rprt1099.xrPictureBox_Label_Down.Visible =
                    rprt1099.xrPictureBox_KeepForUrRecords_Top.Visible =
                    rprt1099.xrPictureBox_KeepForUrRecords_Down.Visible =
                    false;
            }
            else
            {
                if ("Copy1" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName)
                {
                    rprt1099.xrPictureBox_Label_Top.Image = rprt1099.xrPictureBox_Label_Down.Image = pictureBox_1099Label_Copy1.Image;
                    rprt1099.xrPictureBox_KeepForUrRecords_Top.Visible = rprt1099.xrPictureBox_KeepForUrRecords_Down.Visible = false;
                }
                else if ("Copy2" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName)
                {
                    rprt1099.xrPictureBox_Label_Top.Image = rprt1099.xrPictureBox_Label_Down.Image = pictureBox_1099Label_Copy2.Image;
                    rprt1099.xrPictureBox_KeepForUrRecords_Top.Visible = rprt1099.xrPictureBox_KeepForUrRecords_Down.Visible = false;
                }
                else if ("CopyB" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName)
                {
                    rprt1099.xrPictureBox_Label_Top.Image = rprt1099.xrPictureBox_Label_Down.Image = pictureBox_1099Label_CopyB.Image;
                    rprt1099.xrPictureBox_KeepForUrRecords_Top.Visible = rprt1099.xrPictureBox_KeepForUrRecords_Down.Visible = true;
                }
                else if ("CopyC" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName)
                {
                    rprt1099.xrPictureBox_Label_Top.Image = rprt1099.xrPictureBox_Label_Down.Image = pictureBox_1099Label_CopyC.Image;
                    rprt1099.xrPictureBox_KeepForUrRecords_Top.Visible = rprt1099.xrPictureBox_KeepForUrRecords_Down.Visible = false;
                }
                else if ("InstrB" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName)
                {
                    // The instruction variants clear both label images and put the instruction
                    // image into the two main picture boxes instead.
                    rprt1099.xrPictureBox_Label_Top.Image = rprt1099.xrPictureBox_Label_Down.Image = null;
                    rprt1099.xrPictureBox1.Image = rprt1099.xrPictureBox2.Image = pictureBox_1099CopyB_Inst.Image;
                    rprt1099.xrPictureBox_KeepForUrRecords_Top.Visible = rprt1099.xrPictureBox_KeepForUrRecords_Down.Visible = false;
                }
                else if ("InstrC" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName)
                {
                    rprt1099.xrPictureBox_Label_Top.Image = rprt1099.xrPictureBox_Label_Down.Image = null;
                    rprt1099.xrPictureBox1.Image = rprt1099.xrPictureBox2.Image = pictureBox_1099CopyC_Inst.Image;
                    rprt1099.xrPictureBox_KeepForUrRecords_Top.Visible = rprt1099.xrPictureBox_KeepForUrRecords_Down.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same contract as the 1096 dialog: the options field is replaced and true returned only
        /// on OK.
        /// </summary>
        private bool Show1099MiscPrintOptionsDlg()
        {
            Ten99CenterForm_FormOptions_1099Misc dlg =
                new Ten99CenterForm_FormOptions_1099Misc(m_form1099MiscPrintingOptions);
            MyUtilities.CenterChildFormWithinParent(dlg, this);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                m_form1099MiscPrintingOptions = dlg.m_form1099MiscPrintingOptions;
                return true;
            }
            return false;
        }

        /// <summary>
        /// While m_bSelectedIndexChangedLock is set, nothing is reformatted or saved.
        /// </summary>
        private void Form1099Box_Leave(object sender, System.EventArgs e)
        {
            if (m_bSelectedIndexChangedLock) return;

            if (sender is AMS.TextBox.NumericTextBox)
            {
                Control ctrl = (Control)sender;
                
                // Numeric boxes are reformatted before ReadFields runs, so the value read back
                // into the row is already in the uniform number format.
                MyUtilities.UniformThisControlDoubleFormat(ctrl);
            }

            if (this.flatComboBox_Recipients.SelectedIndex >= 0)
            {
                // The combo's SelectedIndex is used as a position in the DefaultView, so combo
                // items and view rows must share the same order; -1 means no recipient and skips
                // the write.
                DataRow rw = m_dtFormsWizardTable.DefaultView[this.flatComboBox_Recipients.SelectedIndex].Row;
                ReadFields(ref rw);
            }
        }

        /// <summary>
        /// Same write-back as Form1099Box_Leave, without the number reformatting, since a checkbox
        /// holds no numeric text.
        /// </summary>
        private void checkBox_1099CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_bSelectedIndexChangedLock) return;
            if (this.flatComboBox_Recipients.SelectedIndex >= 0)
            {
                DataRow rw = m_dtFormsWizardTable.DefaultView[this.flatComboBox_Recipients.SelectedIndex].Row;
                ReadFields(ref rw);
            }
        }
	}
}
