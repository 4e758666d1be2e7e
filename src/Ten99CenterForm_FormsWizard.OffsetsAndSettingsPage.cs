/*
 * Lays out and filters the 1099 forms wizard's printed report and its settings page. The report
 * helpers skip the three demo labels by name. DetectMaxOffsets finds how far the other labels can
 * move before they leave the page, and stores those limits in m_form1099MiscPrintingOptions.
 * ApplyUserOffsets reads those stored limits, so it has to run after DetectMaxOffsets. On the
 * settings page, a threshold filter on m_dtFormsWizardTable's default view fills the recipient
 * checklist. IsSettingsPageValid then writes the IsSelected and Corrected flags back to the rows
 * and narrows the view to the chosen vendors.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;

using PmHelper;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for Ten99CenterForm_FormsWizard.
	/// </summary>
	public partial class Ten99CenterForm_FormsWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds one employee's W-2 box values as strings, plus the statutory-employee flag; the
		/// wages box starts at "0.00" and the other strings start blank.
		/// </summary>
		private class W2BoxesStructure
		{			
			private const string strZero = "0.00";
			private const string strBlank = "";
			internal string m_strEmployeeId;
			internal string m_strBox_Wages;
			internal string m_strBox_CodeA;
			internal bool m_bCheckBox_StatutoryEmployee;
			//---------------------------------------------------------------------
			#region W2BoxesStructure - Constructor
			public W2BoxesStructure()
			{
				m_strEmployeeId = strBlank;
				m_strBox_Wages = strZero;				
				m_strBox_CodeA = strBlank;				
				m_bCheckBox_StatutoryEmployee = false;
			}
			#endregion			

		}

		private enum WizardType
		{
			WizardType_GeneralPart
		}

		/// <summary>
		/// The explicit values number the wizard pages 0 to 3 in order: start, settings, 1099,
		/// 1096.
		/// </summary>
		private enum WizardPage
		{
			WizardPage_Start	= 0,
			WizardPage_Settings	= 1,
			WizardPage_1099		= 2,	
			WizardPage_1096		= 3,
		}

		public enum WorkingMode
		{
			Demo,
			Disabled,
			Enabled
		}

		#region DetectMaxOffsets
		/// <summary>
		/// Finds the bounding box of every label except the demo labels, then measures the gap from
		/// each edge of that box to the page edge, dividing by 254. For example, a topmost label at
		/// Top 127 gives an upward limit of 0.5. The four limits are returned and also saved into
		/// the printing options for ApplyUserOffsets to use.
		/// </summary>
		private void DetectMaxOffsets (out double dMaxOffsetUp, out double dMaxOffsetDown, out double dMaxOffsetLeft, out double dMaxOffsetRight, XtraReport_Ten99Center_Form1099 rprt)
		{
			ArrayList listContolsWhichShouldNotBeTested = new ArrayList();
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Up.Name);
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Middle.Name);
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Down.Name);

			int nMinTop, nMaxBottom, nMinLeft, nMaxRight;
			// These start values let the first tested label replace them; with no tested labels
			// they stay as they are.
			nMinTop = 99999;			
			nMaxBottom = 0;
			nMinLeft = 99999;
			nMaxRight = 0;
			foreach (XRControl Ctrl in rprt.Detail.Controls)
			{
				if (Ctrl is XRLabel && !listContolsWhichShouldNotBeTested.Contains (Ctrl.Name))
				{					
					if (Ctrl.Top < nMinTop)
						nMinTop = Ctrl.Top;
					if (Ctrl.Bottom > nMaxBottom)
						nMaxBottom = Ctrl.Bottom;
					if (Ctrl.Left < nMinLeft)
						nMinLeft = Ctrl.Left;
					if (Ctrl.Right > nMaxRight)
						nMaxRight = Ctrl.Right;
				}
			}
			listContolsWhichShouldNotBeTested.Clear();

			dMaxOffsetUp	= ((double) nMinTop)				/ 254.0;
			dMaxOffsetDown	= ((double) (rprt.PageHeight - nMaxBottom))	/ 254.0;
			dMaxOffsetLeft	= ((double) nMinLeft)				/ 254.0;
			dMaxOffsetRight	= ((double) (rprt.PageWidth - nMaxRight))	/ 254.0;

			m_form1099MiscPrintingOptions.m_dMaxOffsetUp		= dMaxOffsetUp;
			m_form1099MiscPrintingOptions.m_dMaxOffsetDown		= dMaxOffsetDown;
			m_form1099MiscPrintingOptions.m_dMaxOffsetLeft		= dMaxOffsetLeft;
			m_form1099MiscPrintingOptions.m_dMaxOffsetRight		= dMaxOffsetRight;
		}
		#endregion

		#region ApplyPreprintedSpecificOffset
		/// <summary>
		/// Only on data-only paper, moves the four void and corrected labels 50 report units to the
		/// right.
		/// </summary>
		private void ApplyPreprintedSpecificOffset (XtraReport_Ten99Center_Form1099 rprt)
		{
			if (m_form1099MiscPrintingOptions.m_bPaperType_DataOnly)
			{				
				rprt.xrLabel_Void_Top.Left += 50;
				rprt.xrLabel_Void_Down.Left += 50;
				rprt.xrLabel_Corrected_Top.Left += 50;
				rprt.xrLabel_Corrected_Down.Left += 50;
			}
		}
		#endregion

		#region ApplyUserOffsets
		/// <summary>
		/// Only on data-only paper, clamps each user offset to the limit for its chosen direction
		/// and writes the clamped value back into the options. It then moves every non-demo label
		/// by that amount converted to report units. For example, a requested upward offset of 0.3
		/// with an upward limit of 0.2 becomes 0.2, and 0.2 * 254 = 50.8 truncates to 50 units.
		/// </summary>
		private void ApplyUserOffsets (XtraReport_Ten99Center_Form1099 rprt)
		{
			if (m_form1099MiscPrintingOptions.m_bPaperType_DataOnly)
			{
				if (m_form1099MiscPrintingOptions.m_bVerticalOffset_Up)
				{
					m_form1099MiscPrintingOptions.m_dVerticalOffset = System.Math.Min (m_form1099MiscPrintingOptions.m_dMaxOffsetUp, m_form1099MiscPrintingOptions.m_dVerticalOffset);					
				}
				else
				{
					m_form1099MiscPrintingOptions.m_dVerticalOffset = System.Math.Min (m_form1099MiscPrintingOptions.m_dMaxOffsetDown, m_form1099MiscPrintingOptions.m_dVerticalOffset);
				}
				
				if (m_form1099MiscPrintingOptions.m_bHorizontalOffset_Left)
				{
					m_form1099MiscPrintingOptions.m_dHorizontalOffset = System.Math.Min (m_form1099MiscPrintingOptions.m_dMaxOffsetLeft, m_form1099MiscPrintingOptions.m_dHorizontalOffset);					
				}
				else
				{
					m_form1099MiscPrintingOptions.m_dHorizontalOffset = System.Math.Min (m_form1099MiscPrintingOptions.m_dMaxOffsetRight, m_form1099MiscPrintingOptions.m_dHorizontalOffset);
				}

				int nVerticalOffset, nHorizontalOffset;
				nVerticalOffset = (int) (m_form1099MiscPrintingOptions.m_dVerticalOffset * 254.0);
				nHorizontalOffset = (int) (m_form1099MiscPrintingOptions.m_dHorizontalOffset * 254.0);

				ArrayList listContolsWhichShouldNotBeTested = new ArrayList();
				listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Up.Name);
				listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Middle.Name);
				listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Down.Name);

				foreach (XRControl Ctrl in rprt.Detail.Controls)
				{
					if (Ctrl is XRLabel && !listContolsWhichShouldNotBeTested.Contains (Ctrl.Name))
					{
						// Up and left shrink Top and Left, so those directions subtract; down and
						// right add.
						if (m_form1099MiscPrintingOptions.m_bVerticalOffset_Up)
							Ctrl.Top -= nVerticalOffset;
						else
							Ctrl.Top += nVerticalOffset;

						if (m_form1099MiscPrintingOptions.m_bHorizontalOffset_Left)
							Ctrl.Left -= nHorizontalOffset;
						else
							Ctrl.Left += nHorizontalOffset;
					}
				}

				listContolsWhichShouldNotBeTested.Clear();
			}
		}
		#endregion

		#region HideReportText
		/// <summary>
		/// Removes the data bindings from every control in the detail band, demo labels included,
		/// and hides every label except the demo labels.
		/// </summary>
		private void HideReportText (XtraReport_Ten99Center_Form1099 rprt)
		{
			ArrayList listContolsWhichShouldNotBeTested = new ArrayList();
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Up.Name);
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Middle.Name);
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Down.Name);

			foreach (XRControl Ctrl in rprt.Detail.Controls)
			{
				Ctrl.DataBindings.Clear();
				if (Ctrl is XRLabel && !listContolsWhichShouldNotBeTested.Contains (Ctrl.Name))
				{										
					Ctrl.Visible = false;
				}
			}

			listContolsWhichShouldNotBeTested.Clear();
		}		
		#endregion

		#region ClearReportContents
		/// <summary>
		/// Works like HideReportText, except that the non-demo labels stay visible and their text
		/// is emptied.
		/// </summary>
		private void ClearReportContents (XtraReport_Ten99Center_Form1099 rprt)
		{
			ArrayList listContolsWhichShouldNotBeTested = new ArrayList();
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Up.Name);
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Middle.Name);
			listContolsWhichShouldNotBeTested.Add(rprt.xrLabel_Demo_Down.Name);

			foreach (XRControl Ctrl in rprt.Detail.Controls)
			{
				Ctrl.DataBindings.Clear();
				if (Ctrl is XRLabel && !listContolsWhichShouldNotBeTested.Contains (Ctrl.Name))
				{										
					Ctrl.Text = "";
				}
			}

			listContolsWhichShouldNotBeTested.Clear();
		}
		#endregion

		private void numericTextBox_SettingsPage_Threshold_Leave(object sender, System.EventArgs e)
		{
			HandleThresholdChange();
		}

		private void numericTextBox_SettingsPage_Threshold_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Keys.Enter == e.KeyCode)
				HandleThresholdChange();
		}

		private void button_SettingsPage_RefreshVendorsList_Click(object sender, System.EventArgs e)
		{
			HandleThresholdChange();
		}

		private void button_SettingsPage_SelectAll_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < checkedListBox_SettingsPage_SelectedRecipients.Items.Count; i++)
			{
				checkedListBox_SettingsPage_SelectedRecipients.SetItemCheckState (i, CheckState.Checked);				
			}
		}

		private void button_SettingsPage_SelectNone_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < checkedListBox_SettingsPage_SelectedRecipients.Items.Count; i++)
			{
				checkedListBox_SettingsPage_SelectedRecipients.SetItemCheckState (i, CheckState.Unchecked);				
			}
		}

		/// <summary>
		/// The Leave handler, the Enter key and the refresh button all come here. This normalises
		/// the threshold text, mirrors it to the label, and filters the view to rows paying at
		/// least that amount. It then rebuilds the checklist, which clears every check the user had
		/// made.
		/// </summary>
		private void HandleThresholdChange ()
		{
			MyUtilities.UniformThisControlDoubleFormat (numericTextBox_SettingsPage_Threshold);
			label_SettingsPage_ThresholdValue.Text = numericTextBox_SettingsPage_Threshold.Text;

			m_dtFormsWizardTable.DefaultView.RowFilter = "TotalPayments>=" + MyUtilities.MyConvertStringToDouble (numericTextBox_SettingsPage_Threshold.Text);

			RefreshVendorsCheckBoxList();
		}

		/// <summary>
		/// Adds one unchecked item for each row in the filtered view, showing RecipientName1 and
		/// keeping VendorID as the item id that IsSettingsPageValid matches on.
		/// </summary>
		private void RefreshVendorsCheckBoxList()
		{			
			checkedListBox_SettingsPage_SelectedRecipients.Items.Clear();
			
			for (int i = 0; i < m_dtFormsWizardTable.DefaultView.Count; i++)
			{
				DataRow drFilteredRow = m_dtFormsWizardTable.DefaultView[i].Row;
				Ten99CenterForm_ChecksView.MyIntegerComboBoxItem oRecipientItem;
				oRecipientItem = new Ten99CenterForm_ChecksView.MyIntegerComboBoxItem();
				oRecipientItem.strItemText = drFilteredRow["RecipientName1"].ToString();
				oRecipientItem.nItemId = (int) drFilteredRow["VendorID"];
				checkedListBox_SettingsPage_SelectedRecipients.Items.Add (oRecipientItem, CheckState.Unchecked);
			}
		}
		
		/// <summary>
		/// Fails with a warning when the checklist is empty or nothing in it is checked.
		/// </summary>
		private bool IsSettingsPageValid()
		{
			if (checkedListBox_SettingsPage_SelectedRecipients.Items.Count < 1)
			{
				MessageBox.Show ("The list of vendors is empty", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			else
			{
				int nSelectedItemsCounter = 0;
				// The loop stops at the first checked item, so the counter only tells whether any
				// item is checked.
				for (int i = 0; i < checkedListBox_SettingsPage_SelectedRecipients.Items.Count; i++)
				{					
					if (CheckState.Checked == checkedListBox_SettingsPage_SelectedRecipients.GetItemCheckState (i))
					{
						nSelectedItemsCounter++;
						break;
					}
				}

				if (nSelectedItemsCounter < 1)
				{
					MessageBox.Show ("You have not selected any vendors", MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}				
			}	


			// The filter is reset to the threshold alone before the flags are cleared. A previous
			// pass may have added "IsSelected=true", which would hide the rows that need
			// resetting. Rows below the threshold are not touched and keep their old flags.
			m_dtFormsWizardTable.DefaultView.RowFilter = "TotalPayments>=" + MyUtilities.MyConvertStringToDouble  (numericTextBox_SettingsPage_Threshold.Text);
			for (int i = 0; i < m_dtFormsWizardTable.DefaultView.Count; i++)
			{
				m_dtFormsWizardTable.DefaultView[i].Row["IsSelected"] = false;
			}
			// The Corrected checkbox applies to every row above the threshold, not only to the
			// selected ones.
			if (checkBox_SettingsPage_Corrected.Checked)
			{
				for (int i = 0; i < m_dtFormsWizardTable.DefaultView.Count; i++)
				{
					m_dtFormsWizardTable.DefaultView[i].Row["Corrected"] = true;
				}
			}
			else
			{
				for (int i = 0; i < m_dtFormsWizardTable.DefaultView.Count; i++)
				{
					m_dtFormsWizardTable.DefaultView[i].Row["Corrected"] = false;
				}
			}
			
			for (int i = 0; i < checkedListBox_SettingsPage_SelectedRecipients.Items.Count; i++)
			{
				if (CheckState.Checked == checkedListBox_SettingsPage_SelectedRecipients.GetItemCheckState (i))
				{
					Ten99CenterForm_ChecksView.MyIntegerComboBoxItem oSelectedRecipient = (Ten99CenterForm_ChecksView.MyIntegerComboBoxItem) checkedListBox_SettingsPage_SelectedRecipients.Items[i];
					
					// Every view row with a matching VendorID is marked, so duplicate vendor rows
					// are all selected.
					for (int j = 0; j < m_dtFormsWizardTable.DefaultView.Count; j++)
					{
						if (oSelectedRecipient.nItemId == ((int) m_dtFormsWizardTable.DefaultView[j].Row["VendorID"]))
						{
							m_dtFormsWizardTable.DefaultView[j].Row["IsSelected"] = true;
						}
					}
				}
			}
			// From here on, the view shows only the selected rows above the threshold; the
			// recipients combo is filled after this filter is in place.
			m_dtFormsWizardTable.DefaultView.RowFilter = "TotalPayments>=" + MyUtilities.MyConvertStringToDouble  (numericTextBox_SettingsPage_Threshold.Text) + " AND IsSelected=true";
			
			
			FillRecipientsCombo();
			if (flatComboBox_Recipients.Items.Count > 0)
			{
				flatComboBox_Recipients.SelectedIndex = 0;
			}
			return true;
		}
	}
}
