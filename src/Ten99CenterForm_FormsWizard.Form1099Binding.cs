/*
 * Fills a 1099 report that prints two forms per page, a top copy and a bottom copy, from company
 * tables and the wizard's recipient table. Payer details are written straight into both copies'
 * labels, while recipient rows are split into two clones of the wizard table. The top clone
 * becomes the report's bound data source; the bottom clone is read row by row in PrintOnPage
 * handlers indexed by page number. Both clones are padded to equal length with a void dummy row,
 * money fields whose text equals strBlankNumber are blanked, and true/false boxes are turned into
 * "X" or empty text when printed.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using PmHelper;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for Ten99CenterForm_FormsWizard.
	/// </summary>
	public partial class Ten99CenterForm_FormsWizard : Form
	{
		///////////////// Forms ////////////////////////////
		private void SetForm1099DataBinding(XtraReport_Ten99Center_Form1099 rprt)
		{
			// Use Paper or not
			if(("InstrB" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName 
				|| "InstrC" == m_form1099MiscPrintingOptions.m_strCopyTypeShortName)
				&& ! m_form1099MiscPrintingOptions.m_bPaperType_DataOnly) 
			{
				// Copy types InstrB and InstrC on preprinted paper go through HideReportText; any
				// other copy type, or data-only paper, goes through ClearReportContents.
				HideReportText(rprt);
			} 
			else 
			{
				ClearReportContents(rprt);
			}
			
			///////////////// Top /////////////////
			// Get Company Info 
			DataSet1.CompanyGeneralInformationDataTable dtCompGen = m_dsCompany.CompanyGeneralInformation;
			DataColumn dcPayerName = dtCompGen.CompanyNameColumn;
			DataColumn dcContactName = dtCompGen.ContactNameFirstColumn;	// Use this as PhoneNumber Title
			DataColumn dcAddress1 = dtCompGen.Address1Column;
			DataColumn dcAddress2 = dtCompGen.Address2Column;
			DataColumn dcCity = dtCompGen.CityColumn;
			DataColumn dcState = dtCompGen.StateColumn;
			DataColumn dcZip = dtCompGen.ZipCodeColumn;
			DataColumn dcPhone = dtCompGen.PhoneNumberColumn;
			DataColumn dcFax = dtCompGen.FaxNumberColumn;
			DataColumn dcEmail = dtCompGen.EmailColumn;

			DataSet1.CompanyTaxInformationDataTable dtCompany1099 = m_dsCompany.CompanyTaxInformation;
			DataColumn dcEin = dtCompany1099.FederalEmployerIdNumberColumn;
			
			// Both company tables must hold at least one row, since the indexer throws on an empty
			// collection; only the first row is used.
			DataRow rowCompGen = dtCompGen.Rows[0];
			DataRow rowCompany = dtCompany1099.Rows[0];

			// Fill data
			rprt.xrLabel_PayerName_Down.Text = rprt.xrLabel_PayerName_Top.Text = rowCompGen[dcPayerName].ToString();
			// Payer text is set once here on both copies; the bottom payer labels keep it at print
			// time unless that page's bottom row is void.
			rprt.xrLabel_PayerAddress1_Down.Text = rprt.xrLabel_PayerAddress1_Top.Text = rowCompGen[dcAddress1].ToString();
			rprt.xrLabel_PayerAddress2_Down.Text = rprt.xrLabel_PayerAddress2_Top.Text = rowCompGen[dcAddress2].ToString();
			// Separators are always added, so empty city, state or zip parts still leave the comma
			// and spaces in the printed line.
			rprt.xrLabel_PayerCityStateZip_Down.Text = rprt.xrLabel_PayerCityStateZip_Top.Text = rowCompGen[dcCity].ToString() + ", " + rowCompGen[dcState].ToString() + " " + rowCompGen[dcZip].ToString();
			rprt.xrLabel_PayerPhone_Down.Text = rprt.xrLabel_PayerPhone_Top.Text = rowCompGen[dcPhone].ToString();
			rprt.xrLabel_PayerTaxID_Down.Text = rprt.xrLabel_PayerTaxID_Top.Text = rowCompany[dcEin].ToString();
			
			///////////////// Middle /////////////////
			// Clear Data
			if(null != m_dt1099FormTop) 
			{
				// The previous run's tables are emptied before the fields are pointed at fresh
				// clones below.
				m_dt1099FormTop.Rows.Clear();
				m_dt1099FormTop.Columns.Clear();
			}
			if(null != m_dt1099FormDown) 
			{
				m_dt1099FormDown.Rows.Clear();
				m_dt1099FormDown.Columns.Clear();
			}

			// Re-Create Table Schema
			m_dt1099FormTop = m_dtFormsWizardTable.Clone();
			m_dt1099FormDown = m_dtFormsWizardTable.Clone();

			// Fill table
			bool bTopTable = true;
			// Current-recipient mode prints a single page: one real row on top, and a dummy row
			// below so the bottom handler still finds a row.
			if(m_form1099MiscPrintingOptions.m_bTarget_CurrentRecip) 
			{
				int iIndex;
				// The combo's SelectedIndex is used directly as a position in DefaultView, so the
				// sorted or filtered view order is what picks the row; no selection falls back to
				// position 0.
				if(-1 != flatComboBox_Recipients.SelectedIndex) 
				{
					iIndex = flatComboBox_Recipients.SelectedIndex;
				} 
				else 
				{
					iIndex = 0;
				}
				// Rows.Add with ItemArray creates a new row in the top table from the copied
				// values, leaving the wizard table's row untouched.
				DataRow row = m_dtFormsWizardTable.DefaultView[iIndex].Row; // Single!!
				m_dt1099FormTop.Rows.Add(row.ItemArray);

				// All columns not set here stay DBNull and print as empty text. Void is true so
				// the bottom payer labels are blanked, yet the bottom Void box itself still prints
				// "X", because its text "True" is not "FALSE".
				DataRow dtEmptyRow = m_dt1099FormDown.NewRow();
				dtEmptyRow["VendorID"] = -1;		// Dummy to set all to empty for 1x2 CrossType
				dtEmptyRow["Void"] = true;
				dtEmptyRow["Corrected"] = false;
				dtEmptyRow["2ndTin"] = false;
				dtEmptyRow["PayerMadeDirectSales"] = false;
				m_dt1099FormDown.Rows.Add(dtEmptyRow);
			} 
			else 
			{
				// Rows alternate between tables: with five rows, view positions 0, 2 and 4 go to
				// the top table and 1 and 3 to the bottom. Each top row drives one page, whose
				// bottom copy is the bottom row at the same position.
				for(int iRow = 0 ; iRow < m_dtFormsWizardTable.DefaultView.Count ; iRow++) 
				{
					DataRow row = m_dtFormsWizardTable.DefaultView[iRow].Row;
					if(bTopTable) 
					{
						m_dt1099FormTop.Rows.Add(row.ItemArray);
						bTopTable = false;
					} 
					else 
					{
						m_dt1099FormDown.Rows.Add(row.ItemArray);
						bTopTable = true;
					}
				}

				// An odd row count leaves the bottom table one row short, as in the five-row case
				// (three top, two bottom); the void dummy brings it to three so the last page has
				// a bottom row. With an empty view both tables stay empty and nothing is added.
				if(m_dt1099FormDown.Rows.Count < m_dt1099FormTop.Rows.Count) 
				{
					DataRow dtEmptyRow = m_dt1099FormDown.NewRow();
					dtEmptyRow["VendorID"] = -1;		// Dummy to set all to empty for 1x2 CrossType
					dtEmptyRow["Void"] = true;
					dtEmptyRow["Corrected"] = false;
					dtEmptyRow["2ndTin"] = false;
					dtEmptyRow["PayerMadeDirectSales"] = false;
					m_dt1099FormDown.Rows.Add(dtEmptyRow);
				}
				
			}

			// Display Zero number as blank in the Form 
			ArrayList alMoneyFields = new ArrayList();
			// These columns are cast to string in ReplaceZeroMoneyWithBlank, so each must exist in
			// the wizard table and hold string values or DBNull.
			alMoneyFields.Add("Rents");
			alMoneyFields.Add("Royalties");
			alMoneyFields.Add("OtherIncome");
			alMoneyFields.Add("FederalTax");
			alMoneyFields.Add("FishingProceeds");
			alMoneyFields.Add("MedicalPayments");
			alMoneyFields.Add("NonemployeCompensation");
			alMoneyFields.Add("SubstitutePayments");
			alMoneyFields.Add("CropInsuranceProceeds");
			alMoneyFields.Add("ExcessGoldenPayments");
			alMoneyFields.Add("GrossProceedsAttorney");
			alMoneyFields.Add("Section409Adeferrals");
			alMoneyFields.Add("Section409Aincome");
			alMoneyFields.Add("StateTaxWithheld1");
			alMoneyFields.Add("StateTaxWithheld2");
			alMoneyFields.Add("StateIncome1");
			alMoneyFields.Add("StateIncome2");
			
			// Both tables are processed, because the bottom copy reads its text from
			// m_dt1099FormDown rather than through bindings.
			for(int iRow1 = 0 ; iRow1 < m_dt1099FormTop.Rows.Count ; iRow1++) 
			{
				ReplaceZeroMoneyWithBlank(m_dt1099FormTop.Rows[iRow1], alMoneyFields);
			}
			for(int iRow1 = 0 ; iRow1 < m_dt1099FormDown.Rows.Count ; iRow1++) 
			{
				ReplaceZeroMoneyWithBlank(m_dt1099FormDown.Rows[iRow1], alMoneyFields);
			}
			alMoneyFields.Clear();

			// Display On Form
			rprt.DataSource = m_dt1099FormTop;

			// Set DataBinding  
			// Top Table
			rprt.xrLabel_Void_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Void", ""));
			// Each top label binds to the column of the same name in the top table, and the report
			// walks that table's rows as it prints.
			rprt.xrLabel_Corrected_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Corrected", ""));
			rprt.xrLabel_RecipientTaxID_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "RecipientTaxID", ""));
			rprt.xrLabel_RecipientName1_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "RecipientName1", ""));
			rprt.xrLabel_RecipientName2_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "RecipientName2", ""));
			rprt.xrLabel_Address1_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Address1", ""));
			rprt.xrLabel_Address2_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Address2", ""));
			rprt.xrLabel_CityStateZip_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "CityStateZip", ""));
			rprt.xrLabel_AccountNum_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "AccountNum", ""));
			rprt.xrLabel_2ndTin_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "2ndTin", ""));
			rprt.xrLabel_Rents_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Rents", ""));
			rprt.xrLabel_Royalties_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Royalties", ""));
			rprt.xrLabel_OtherIncome_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "OtherIncome", ""));
			rprt.xrLabel_FederalTax_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "FederalTax", ""));
			rprt.xrLabel_FishingProceeds_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "FishingProceeds", ""));
			rprt.xrLabel_MedicalPayments_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "MedicalPayments", ""));
			rprt.xrLabel_NonemployeCompensation_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "NonemployeCompensation", ""));
			rprt.xrLabel_SubstitutePayments_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "SubstitutePayments", ""));
			rprt.xrLabel_PayerMadeDirectSales_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "PayerMadeDirectSales", ""));
			rprt.xrLabel_CropInsuranceProceeds_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "CropInsuranceProceeds", ""));
			rprt.xrLabel_ExcessGoldenPayments_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "ExcessGoldenPayments", ""));
			rprt.xrLabel_GrossProceedsAttorney_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "GrossProceedsAttorney", ""));
			rprt.xrLabel_Section409Adeferrals_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Section409Adeferrals", ""));
			rprt.xrLabel_Section409Aincome_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "Section409Aincome", ""));
			rprt.xrLabel_StateTaxWithheld1_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "StateTaxWithheld1", ""));
			rprt.xrLabel_StateTaxWithheld2_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "StateTaxWithheld2", ""));
			rprt.xrLabel_StatePayerNum1_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "StatePayerNum1", ""));
			rprt.xrLabel_StatePayerNum2_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "StatePayerNum2", ""));
			rprt.xrLabel_StateIncome1_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "StateIncome1", ""));
			rprt.xrLabel_StateIncome2_Top.DataBindings.Add(new XRBinding("Text", rprt.DataSource, "StateIncome2", ""));

			// Format to "X"
			rprt.xrLabel_Void_Top.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099CheckBox);
			// Bound boolean columns print as text, so these four boxes are converted to "X" or
			// empty when printed.
			rprt.xrLabel_Corrected_Top.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099CheckBox);
			rprt.xrLabel_2ndTin_Top.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099CheckBox);
			rprt.xrLabel_PayerMadeDirectSales_Top.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099CheckBox);
			// Down Table
			rprt.xrLabel_PayerName_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			// Every bottom label gets the same handler and no binding; the handler picks the
			// bottom row by page number and decides per label name what text to show.
			rprt.xrLabel_PayerAddress1_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_PayerAddress2_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_PayerCityStateZip_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_PayerPhone_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_PayerTaxID_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Void_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Corrected_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_RecipientTaxID_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_RecipientName1_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_RecipientName2_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Address1_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Address2_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_CityStateZip_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_AccountNum_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_2ndTin_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Rents_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Royalties_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_OtherIncome_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_FederalTax_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_FishingProceeds_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_MedicalPayments_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_NonemployeCompensation_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_SubstitutePayments_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_PayerMadeDirectSales_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_CropInsuranceProceeds_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_ExcessGoldenPayments_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_GrossProceedsAttorney_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Section409Adeferrals_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_Section409Aincome_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_StateTaxWithheld1_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_StateTaxWithheld2_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_StatePayerNum1_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_StatePayerNum2_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_StateIncome1_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
			rprt.xrLabel_StateIncome2_Down.PrintOnPage += new PrintOnPageEventHandler(this.XtraPrintOnPage_1099_Down);
		}

		/// <summary>
		/// For each listed column, a non-null value whose text equals strBlankNumber is replaced
		/// with an empty string in place. DBNull values, such as those in the dummy row, are
		/// skipped; a value that is not a string makes the cast throw.
		/// </summary>
		private void ReplaceZeroMoneyWithBlank(DataRow drInput, ArrayList arrMoneyFields) 
		{
			for(int i = 0 ; i < arrMoneyFields.Count ; i++) 
			{
				string strField = (string)arrMoneyFields[i];
				if(DBNull.Value != drInput[strField] && strBlankNumber == (string)drInput[strField]) 
				{
					drInput[strField] = "";
				}
			}
		}


		// PrintOnPage - When Bind DataSource then every TextControl are assigned to only 1 of datasource
		private void XtraPrintOnPage_1099CheckBox(object sender, PrintOnPageEventArgs e)
		{
			// The handler is attached only to XRLabel controls, so the cast holds; only the text
			// "false", in any letter case, becomes empty, and anything else, including empty text,
			// prints "X".
			XRLabel ctrlXrLable = (XRLabel)sender;
			if("FALSE" == ctrlXrLable.Text.ToUpper()) 
			{
				ctrlXrLable.Text = "";
			} 
			else 
			{
				ctrlXrLable.Text = "X";
			}
		}
		/// <summary>
		/// Fills one bottom-copy label for the page being printed, then applies the same checkbox
		/// conversion used for the top copy.
		/// </summary>
		private void XtraPrintOnPage_1099_Down(object sender, PrintOnPageEventArgs e)
		{
			XRLabel ctrlXrLable = (XRLabel)sender;
			XtraReport_Ten99Center_Form1099 xrCurrent = (XtraReport_Ten99Center_Form1099)ctrlXrLable.Report;
			// Uses e.PageNumber as the row position, so the bottom table must have a row at every
			// position the report's pages reach; the padding above keeps its row count equal to
			// the top table's.
			DataRow drTemp = m_dt1099FormDown.Rows[e.PageNumber];
			// Payer labels keep the text set earlier and are only blanked for a void row; the cast
			// needs Void to be a non-null bool in every bottom row.
			if(IsThisPayerInfoDownControl(ctrlXrLable.Name, xrCurrent)) 
			{
				if((bool)drTemp["Void"]) 
				{
					ctrlXrLable.Text = "";
				}
			} 
			else 
			{
				// The column comes from the label name, e.g. "xrLabel_Rents_Down" becomes "Rents";
				// DBNull gives empty text.
				ctrlXrLable.Text = drTemp[GetColumnName(ctrlXrLable.Name)].ToString();
			}
			
			// This check runs after the text is filled from the row, so the four boxes convert
			// that page's values; done first, it would be overwritten.
			if(xrCurrent.xrLabel_Void_Down.Name == ctrlXrLable.Name 
				|| xrCurrent.xrLabel_Corrected_Down.Name == ctrlXrLable.Name 
				|| xrCurrent.xrLabel_2ndTin_Down.Name == ctrlXrLable.Name 
				|| xrCurrent.xrLabel_PayerMadeDirectSales_Down.Name == ctrlXrLable.Name ) 
			{
				if("FALSE" == ctrlXrLable.Text.ToUpper()) 
				{
					ctrlXrLable.Text = "";
				}
				else 
				{
					ctrlXrLable.Text = "X";
				}
			}
		}
		/// <summary>
		/// Every occurrence of the three fragments is removed, so a top label like
		/// "xrLabel_Rents_Top" also maps to "Rents"; the remaining name must match a column in the
		/// bottom table.
		/// </summary>
		private string GetColumnName(string strXtraControlName) 
		{
			return strXtraControlName.Replace("xrLabel_", "").Replace("_Down", "").Replace("_Top", "");
		}
		/// <summary>
		/// Compares by control Name against the report's six bottom payer labels, the ones whose
		/// text is preset rather than read from the bottom row.
		/// </summary>
		private bool IsThisPayerInfoDownControl(string strControlName, XtraReport_Ten99Center_Form1099 rprt) 
		{
			if(rprt.xrLabel_PayerName_Down.Name == strControlName 
				|| rprt.xrLabel_PayerAddress1_Down.Name == strControlName
				|| rprt.xrLabel_PayerAddress2_Down.Name == strControlName
				|| rprt.xrLabel_PayerCityStateZip_Down.Name == strControlName
				|| rprt.xrLabel_PayerPhone_Down.Name == strControlName
				|| rprt.xrLabel_PayerTaxID_Down.Name == strControlName) 
			{
				return true;
			}
			return false;
		}
	}
}
