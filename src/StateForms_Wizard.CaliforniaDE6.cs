/*
 * Fills a DevExpress XtraReport for a quarterly state wage listing. It marks the form as demo
 * output when needed, then builds an in-memory DataTable with one row per printed page: seven
 * employee slots, page totals, and (on the first row only) grand totals and per-month employee
 * counts. Employee data flows from m_arrEmployeesList_Input through PrepareOutputEmployeesArray
 * into m_arrEmployeesList_Output, which is summed once for the grand totals and again page by
 * page. The header labels are set directly from m_companyGeneralInfo and m_california_DE6_Options,
 * which the method shares with the rest of the partial form class. Every slot and total label is
 * then bound to a column through the path "DataGridVirtualTable.<column>", which must match the
 * table name and the report's DataSource.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;

using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class StateForms_Wizard: System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes the quarter number, where 1 to 4 select the header period text, and the report to
		/// fill. It sets label texts, the data source and the bindings, so it should run on a
		/// freshly created report before it is shown or printed.
		/// </summary>
		private void Build_Fill_CA_DE6_Table_AndSetDataBinding(int nQuarter, XtraReport_StateReport_California_DE6_2 rprtDE6)
		{
			// Both the evaluation period and the disabled mode show the two demo labels with
			// strEvalLableOnForms. Every other mode hides them, so visibility is set explicitly
			// either way rather than left at the designer default.
			if(WorkingMode.EvaluationPeriod == m_workingMode || WorkingMode.Disabled == m_workingMode)
			{
				rprtDE6.xrLabel_Demo_Up.Visible = rprtDE6.xrLabel_Demo_Down.Visible = true;
				rprtDE6.xrLabel_Demo_Up.Text = rprtDE6.xrLabel_Demo_Down.Text = strEvalLableOnForms;
			}
			else
			{
				rprtDE6.xrLabel_Demo_Up.Visible = rprtDE6.xrLabel_Demo_Down.Visible = false;
			}

			// Holds every value the report prints per page; header values that are the same on all
			// pages are written straight to labels instead.
			DataTable tblDetailedReport = null;
			
			// Internal column names differ from the labels they feed: GrossPay ("UIWages") feeds
			// the SubjectWages labels, Withheld ("WHTaxable") feeds PitWages, and Extra ("WHTax")
			// feeds PitWithheld. Each per-employee name gets a slot suffix from 1 to 7.
			const string strEmployeesTable_ColumnName_GrossPay = "UIWages";
			const string strEmployeesTable_ColumnName_Withheld = "WHTaxable";
			const string strEmployeesTable_ColumnName_Extra = "WHTax";
			const string strEmployeesTable_ColumnName_FirstName = "NameFirst";
			const string strEmployeesTable_ColumnName_MidName = "NameMid";
			const string strEmployeesTable_ColumnName_LastName = "NameLast";

			// Holds the "PAGE n OF m" text written for each row.
			const string strEmployeesTable_ColumnName_PageNumber = "PageNumber";

			// Grand total columns are filled only on the first row; every later row carries empty
			// strings here.
			const string strEmployeesTable_ColumnName_GrossPayTotalGrand = "UIWagesTotalGrand";
			const string strEmployeesTable_ColumnName_WithheldTotalGrand = "WHTaxableTotalGrand";
			const string strEmployeesTable_ColumnName_ExtraTotalGrand = "WHTaxTotalGrand";
			
			// Page total columns are filled on every row with the sums of that row's employees
			// only.
			const string strEmployeesTable_ColumnName_GrossPayTotalPage = "UIWagesTotalPage";
			const string strEmployeesTable_ColumnName_WithheldTotalPage = "WHTaxableTotalPage";
			const string strEmployeesTable_ColumnName_ExtraTotalPage = "WHTaxTotalPage";
			
			// Counts of employees with checks in each month of the quarter. Like the grand totals,
			// they are filled only on the first row.
			const string strEmployeesTable_ColumnName_EmployeesInMonth1 = "EmployeesInMonth1";
			const string strEmployeesTable_ColumnName_EmployeesInMonth2 = "EmployeesInMonth2";
			const string strEmployeesTable_ColumnName_EmployeesInMonth3 = "EmployeesInMonth3";

			// The table name is part of every binding path at the end ("DataGridVirtualTable." +
			// column), so renaming it here silently breaks all label bindings without a compile
			// error.
			tblDetailedReport = new DataTable("DataGridVirtualTable");

			// ID is the only Int32 column; all other columns are String. Money, counts and names
			// are therefore stored as preformatted text. Each column also records its own name
			// under the strColumnInternalName key in ExtendedProperties.
			DataColumn dataColID = new DataColumn("ID", System.Type.GetType("System.Int32"), null, System.Data.MappingType.Element);
			dataColID.ExtendedProperties.Add(strColumnInternalName, "ID");
			tblDetailedReport.Columns.Add(dataColID);
			
			DataColumn dataColPageNumber = new DataColumn(strEmployeesTable_ColumnName_PageNumber, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColPageNumber.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_PageNumber);
			tblDetailedReport.Columns.Add(dataColPageNumber);
			
			DataColumn dataColGrossPayTotalGrand = new DataColumn(strEmployeesTable_ColumnName_GrossPayTotalGrand, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColGrossPayTotalGrand.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_GrossPayTotalGrand);
			tblDetailedReport.Columns.Add(dataColGrossPayTotalGrand);
			
			DataColumn dataColWithheldTotalGrand = new DataColumn(strEmployeesTable_ColumnName_WithheldTotalGrand, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColWithheldTotalGrand.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_WithheldTotalGrand);
			tblDetailedReport.Columns.Add(dataColWithheldTotalGrand);
			
			DataColumn dataColExtraTotalGrand = new DataColumn(strEmployeesTable_ColumnName_ExtraTotalGrand, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColExtraTotalGrand.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_ExtraTotalGrand);
			tblDetailedReport.Columns.Add(dataColExtraTotalGrand);

			DataColumn dataColGrossPayTotalPage = new DataColumn(strEmployeesTable_ColumnName_GrossPayTotalPage, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColGrossPayTotalPage.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_GrossPayTotalPage);
			tblDetailedReport.Columns.Add(dataColGrossPayTotalPage);
			
			DataColumn dataColWithheldTotalPage = new DataColumn(strEmployeesTable_ColumnName_WithheldTotalPage, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColWithheldTotalPage.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_WithheldTotalPage);
			tblDetailedReport.Columns.Add(dataColWithheldTotalPage);
			
			DataColumn dataColExtraTotalPage = new DataColumn(strEmployeesTable_ColumnName_ExtraTotalPage, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColExtraTotalPage.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_ExtraTotalPage);
			tblDetailedReport.Columns.Add(dataColExtraTotalPage);

			DataColumn dataColEmployeesInMonth1 = new DataColumn(strEmployeesTable_ColumnName_EmployeesInMonth1, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColEmployeesInMonth1.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_EmployeesInMonth1);
			tblDetailedReport.Columns.Add(dataColEmployeesInMonth1);

			DataColumn dataColEmployeesInMonth2 = new DataColumn(strEmployeesTable_ColumnName_EmployeesInMonth2, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColEmployeesInMonth2.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_EmployeesInMonth2);
			tblDetailedReport.Columns.Add(dataColEmployeesInMonth2);
			
			DataColumn dataColEmployeesInMonth3 = new DataColumn(strEmployeesTable_ColumnName_EmployeesInMonth3, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
			dataColEmployeesInMonth3.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_EmployeesInMonth3);
			tblDetailedReport.Columns.Add(dataColEmployeesInMonth3);

			// Adds seven groups of seven columns, one group per employee slot on a page. The
			// exclusive bound 8 gives suffixes 1 to 7, which must match the seven-per-page split
			// and the seven labels per field bound below. Together with the eleven fixed columns
			// above, the table has 60 columns.
			for(int nCounter = 1; nCounter < 8; nCounter++)
			{
				string strCounter = nCounter.ToString();
				
				DataColumn dataCol1 = null;
				DataColumn dataCol2 = null;
				DataColumn dataCol3 = null;
				DataColumn dataCol4 = null;
				
				DataColumn dataCol5 = null;
				DataColumn dataCol6 = null;
				DataColumn dataCol7 = null;

				// The SSN column name comes from a class-level constant, unlike the six local name
				// constants used for the other per-slot columns.
				dataCol1 = new DataColumn(strEmployeesTable_ColumnName_SSN + strCounter, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
				dataCol1.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_SSN + strCounter);
				tblDetailedReport.Columns.Add(dataCol1);
				
				dataCol2 = new DataColumn(strEmployeesTable_ColumnName_GrossPay + strCounter, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
				dataCol2.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_GrossPay + strCounter);
				tblDetailedReport.Columns.Add(dataCol2);
				
				dataCol3 = new DataColumn(strEmployeesTable_ColumnName_Withheld + strCounter, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
				dataCol3.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_Withheld + strCounter);
				tblDetailedReport.Columns.Add(dataCol3);
				
				dataCol4 = new DataColumn(strEmployeesTable_ColumnName_Extra + strCounter, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
				dataCol4.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_Extra + strCounter);
				tblDetailedReport.Columns.Add(dataCol4);
				
				dataCol5 = new DataColumn(strEmployeesTable_ColumnName_FirstName + strCounter, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
				dataCol5.ExtendedProperties.Add(strColumnInternalName,strEmployeesTable_ColumnName_FirstName + strCounter);
				tblDetailedReport.Columns.Add(dataCol5);
				
				dataCol6 = new DataColumn(strEmployeesTable_ColumnName_MidName + strCounter, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
				dataCol6.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_MidName + strCounter);
				tblDetailedReport.Columns.Add(dataCol6);
				
				dataCol7 = new DataColumn(strEmployeesTable_ColumnName_LastName + strCounter, System.Type.GetType("System.String"), null, System.Data.MappingType.Element);
				dataCol7.ExtendedProperties.Add(strColumnInternalName, strEmployeesTable_ColumnName_LastName + strCounter);
				tblDetailedReport.Columns.Add(dataCol7);
			}

			// Must run before anything below reads m_arrEmployeesList_Output. All totals, page
			// splits and slot values come from the output list, never from the input list.
			PrepareOutputEmployeesArray(m_arrEmployeesList_Input, ref m_arrEmployeesList_Output);

			// Grand totals are summed from the raw double values across every employee before any
			// page split. This means they do not depend on rounding in the formatted slot or page
			// strings.
			double dTotalGrossPay = 0;
			double dTotalWithheld = 0;
			double dTotalWH = 0;
			
			int nEmployeesInMonth1 = 0;
			int nEmployeesInMonth2 = 0;
			int nEmployeesInMonth3 = 0;
			
			for(int i = 0; i < m_arrEmployeesList_Output.Count; i++)
			{
				EmployeeInfo empInfo = (EmployeeInfo)m_arrEmployeesList_Output[i];
				
				dTotalGrossPay += empInfo.dStateQuarterlyUnemploymentInsuranceTotalWages;
				dTotalWithheld += empInfo.dStateQuarterlyWithholdingTaxableWages;
				dTotalWH += empInfo.dStateQuarterlyWithholdingTax;

				// An employee is counted once in each month whose flag is set. One employee can
				// add to all three counts, and an employee with no flags adds to none.
				if(true == empInfo.m_bHasChecksIn1stMonthOfQuarter)
				{
					nEmployeesInMonth1++;
				}

				if(true == empInfo.m_bHasChecksIn2ndMonthOfQuarter)
				{
					nEmployeesInMonth2++;
				}

				if(true == empInfo.m_bHasChecksIn3rdMonthOfQuarter)
				{
					nEmployeesInMonth3++;
				}
			}

			// Ceiling division by seven slots per page. For example, 15 employees gives 15 / 7 = 2
			// plus 1 for the remainder, so 3 pages; 14 gives exactly 2. An empty list gives 0
			// pages and therefore a table with no rows.
			int nPagesCount = m_arrEmployeesList_Output.Count / 7;
			
			if((m_arrEmployeesList_Output.Count % 7) > 0)
			{
				nPagesCount++;
			}

			// Each pass builds one table row, which carries the data for one printed page.
			for(int i = 0; i < nPagesCount; i++)
			{
				double dPageTotalGrossPay = 0;
				double dPageTotalWithheld = 0;
				double dPageTotalWH = 0;
				
				// Page i covers list indexes i*7 up to, but not including, i*7+7, clamped to the
				// list length. For 15 employees, page index 2 covers only index 14.
				int nStartEmployee = i*7;
				int nEndEmployee = nStartEmployee + 7;
				// Stops building rows once the start index reaches the end of the list.
				if(nStartEmployee >= m_arrEmployeesList_Output.Count)
				{
					break;
				}

				// Clamps the exclusive end index to the list length, so the last page reads no
				// further than the final employee.
				if(nEndEmployee >= m_arrEmployeesList_Output.Count)
				{
					nEndEmployee = m_arrEmployeesList_Output.Count;
				}

				// Ends the loop if the clamped range holds no employees.
				if(nStartEmployee >= nEndEmployee)
				{
					break;
				}

				System.Data.DataRow row;
				row = tblDetailedReport.NewRow();

				// ID is 1-based and equals the page number.
				row[dataColID] = i+1;
				// Example: the second of three pages gets "PAGE 2 OF 3".
				row[dataColPageNumber] = "PAGE " + ((i+1).ToString()) +	" OF " + nPagesCount.ToString();

				// Blanks all 49 slot cells first, so slots left over on a short last page hold
				// empty strings instead of no value. For 15 employees, slots 2 to 7 of the third
				// page stay blank.
				for(int nCounter = 1; nCounter < 8; nCounter++)
				{
					string strCounter = nCounter.ToString();

					row[strEmployeesTable_ColumnName_SSN + strCounter] = "";
					row[strEmployeesTable_ColumnName_GrossPay + strCounter] = "";
					row[strEmployeesTable_ColumnName_Withheld + strCounter] = "";
					row[strEmployeesTable_ColumnName_Extra + strCounter] = "";
					row[strEmployeesTable_ColumnName_FirstName + strCounter] = "";
					row[strEmployeesTable_ColumnName_MidName + strCounter] = "";
					row[strEmployeesTable_ColumnName_LastName + strCounter] = "";
				}

				// Fills only the slots of employees that exist on this page, in list order.
				for(int j = nStartEmployee; j < nEndEmployee; j++)
				{
					EmployeeInfo empInfo = (EmployeeInfo)m_arrEmployeesList_Output[j];

					// Each page starts at a multiple of 7, so j % 7 + 1 is the slot position on
					// the page. For example, index 14 goes to slot 1 and index 20 to slot 7.
					int nCountCounter = j%7+1;
					string strCountCounter = nCountCounter.ToString();

					// The SSN goes through PrepareForPrinting_CA_SSN. Each amount is formatted by
					// FormatQuarterlyWages, then passed through PrepareForPrinting_CA_Money. The
					// same two-step chain is used for slot, page and grand amounts, so they all
					// print alike.
					row[strEmployeesTable_ColumnName_SSN + strCountCounter] = PrepareForPrinting_CA_SSN(empInfo.strSocialSecurityNumber);
					row[strEmployeesTable_ColumnName_GrossPay + strCountCounter] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(empInfo.dStateQuarterlyUnemploymentInsuranceTotalWages));
					row[strEmployeesTable_ColumnName_Withheld + strCountCounter] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(empInfo.dStateQuarterlyWithholdingTaxableWages));
					row[strEmployeesTable_ColumnName_Extra + strCountCounter] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(empInfo.dStateQuarterlyWithholdingTax));
					// Name parts are copied as stored, without any printing preparation.
					row[strEmployeesTable_ColumnName_FirstName + strCountCounter] = empInfo.strEmployeeFirstName;
					row[strEmployeesTable_ColumnName_MidName + strCountCounter] = empInfo.strEmployeeMiddleInitial;
					row[strEmployeesTable_ColumnName_LastName + strCountCounter] = empInfo.strEmployeeLastName;
					
					// Page totals add the raw doubles of this page's employees only. They are not
					// summed from the formatted strings written to the slots.
					dPageTotalGrossPay += empInfo.dStateQuarterlyUnemploymentInsuranceTotalWages;
					dPageTotalWithheld += empInfo.dStateQuarterlyWithholdingTaxableWages;
					dPageTotalWH += empInfo.dStateQuarterlyWithholdingTax;
				}

				// Page totals are written on every row, so each printed page shows its own
				// subtotals.
				row[strEmployeesTable_ColumnName_GrossPayTotalPage] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(dPageTotalGrossPay));
				row[strEmployeesTable_ColumnName_WithheldTotalPage] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(dPageTotalWithheld));
				row[strEmployeesTable_ColumnName_ExtraTotalPage] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(dPageTotalWH));
				
				// Only the first row carries the grand totals and month counts, so they print
				// once, on page 1.
				if(0 == i)
				{
					// With the no-payroll option, the three month counts are forced to zero even
					// if employees have checks, while the grand totals still print as computed.
					// Zeroing inside this first-row branch is enough because only this row prints
					// the counts.
					if(m_california_DE6_Options.m_bNoPayroll)
					{
						nEmployeesInMonth3 = nEmployeesInMonth2 = nEmployeesInMonth1 = 0;
					}

					row[strEmployeesTable_ColumnName_GrossPayTotalGrand] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(dTotalGrossPay));
					row[strEmployeesTable_ColumnName_WithheldTotalGrand] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(dTotalWithheld));
					row[strEmployeesTable_ColumnName_ExtraTotalGrand] = PrepareForPrinting_CA_Money(FormatQuarterlyWages(dTotalWH));

					row[strEmployeesTable_ColumnName_EmployeesInMonth1] = nEmployeesInMonth1.ToString();
					row[strEmployeesTable_ColumnName_EmployeesInMonth2] = nEmployeesInMonth2.ToString();
					row[strEmployeesTable_ColumnName_EmployeesInMonth3] = nEmployeesInMonth3.ToString();
				}
				else
				{
					// Later pages get empty strings here, so the bound grand total and month count
					// labels print blank on those pages.
					row[strEmployeesTable_ColumnName_GrossPayTotalGrand] = "";
					row[strEmployeesTable_ColumnName_WithheldTotalGrand] = "";
					row[strEmployeesTable_ColumnName_ExtraTotalGrand] = "";

					row[strEmployeesTable_ColumnName_EmployeesInMonth1] = "";
					row[strEmployeesTable_ColumnName_EmployeesInMonth2] = "";
					row[strEmployeesTable_ColumnName_EmployeesInMonth3] = "";
				}

				// The row is added only after every one of its 60 columns has a value.
				tblDetailedReport.Rows.Add(row);
			}
			
			// The header fields from here on are set straight on the labels, not through bindings,
			// so they print the same text on every page.
			rprtDE6.xrLabel_Header_ApprovalNum.Text = "EDD 11242";
				
			// strTemp is reused for the period text, the year-and-quarter text, the city line and
			// the exemption text in turn.
			string strTemp = "";
			
			// The period text is chosen by quarter number. Any value outside 1 to 4 leaves this
			// label empty rather than failing.
			if(1 == nQuarter)
			{
				strTemp = "QTR ENDED 03 31 12  DUE 04 01 12  DELINQUENT 04 30 12";
			}
			else if(2 == nQuarter)
			{
				strTemp = "QTR ENDED 06 30 12  DUE 07 01 12  DELINQUENT 07 31 12";
			}
			else if(3 == nQuarter)
			{
				strTemp = "QTR ENDED 09 30 12  DUE 10 01 12  DELINQUENT 10 31 12";
			}
			else if(4 == nQuarter)
			{
				strTemp = "QTR ENDED 12 31 12  DUE 01 01 13  DELINQUENT 01 31 13";
			}
			
			// Written after the branch, so an out-of-range quarter still overwrites whatever text
			// the label held before.
			rprtDE6.xrLabel_Header_QtrEnded.Text = strTemp;
			
			// A fixed prefix, two spaces, then the quarter number as given, with no range check.
			strTemp = "12  " + nQuarter.ToString();
			
			rprtDE6.xrLabel_Header_YearAndQtr.Text = strTemp;
			
			rprtDE6.xrLabel_Header_EmployerInfo1.Text = m_companyGeneralInfo.m_strCompanyName;
			rprtDE6.xrLabel_Header_EmployerInfo2.Text = m_companyGeneralInfo.m_strCompanyAddress1;
			rprtDE6.xrLabel_Header_EmployerInfo5.Text = "";
			
			// Builds the city line as city, a comma and a space, state, a space, then ZIP code.
			strTemp = m_companyGeneralInfo.m_strCompanyCity + ", " +
				m_companyGeneralInfo.m_strCompanyState + " " +
				m_companyGeneralInfo.m_strCompanyZipCode;
			
			if(("" == m_companyGeneralInfo.m_strCompanyAddress2) || m_companyGeneralInfo.m_strCompanyAddress2.Length < 1)
			{
				rprtDE6.xrLabel_Header_EmployerInfo3.Text = strTemp;
				rprtDE6.xrLabel_Header_EmployerInfo4.Text = "";
			}
			else
			{
				rprtDE6.xrLabel_Header_EmployerInfo3.Text = m_companyGeneralInfo.m_strCompanyAddress2;
				rprtDE6.xrLabel_Header_EmployerInfo4.Text = strTemp;
			}
			
			// The account number goes through PrepareForPrinting_CA_UiActNum before it is printed.
			rprtDE6.xrLabel_Header_EmployerAccountNum.Text = 
				PrepareForPrinting_CA_UiActNum(m_companyGeneralInfo.m_strUIEmployerAccountNumber);

			// Joins the selected exemptions in a fixed order, with two spaces after each of the
			// first two. For example, religious plus third-party sick pay gives "RELIGIOUS EXEMPT
			// THIRD PARTY SICK PAY". With none selected, the label is empty.
			strTemp = "";
			
			if(m_california_DE6_Options.m_bExempt_Religious)
			{
				strTemp += "RELIGIOUS EXEMPT";
				strTemp += "  ";
			}
			
			if(m_california_DE6_Options.m_bExempt_SoleStockholder)
			{
				strTemp += "SOLE STOCKHOLDER";
				strTemp += "  ";
			}
			
			if(m_california_DE6_Options.m_bExempt_ThirdPartySickPay)
			{
				strTemp += "THIRD PARTY SICK PAY";
			}

			rprtDE6.xrLabel_Header_ExemptionStatus.Text = strTemp;

			// The caption and its X mark share one visibility value, so they always appear or
			// disappear together.
			rprtDE6.xrLabel_Header_VoluntaryPlan_Caption.Visible = rprtDE6.xrLabel_Header_VoluntaryPlan_X.Visible = 
				m_california_DE6_Options.m_bVoluntaryPlanDI;

			// The same option that zeroed the month counts on page 1 also shows this caption and
			// its mark.
			rprtDE6.xrLabel_Header_NoPayroll_Caption.Visible = rprtDE6.xrLabel_Header_NoPayroll_X.Visible = 
				m_california_DE6_Options.m_bNoPayroll;
				
			//END: header of the stuff
			
			rprtDE6.DataSource = tblDetailedReport.DefaultView;
			
			// The DataSource is the table's DefaultView, and each binding names that same view
			// with the path "DataGridVirtualTable.<column>". Each label therefore shows the value
			// from the current row, which holds one page's data. Label number n is bound to column
			// suffix n for every per-employee field. That suffix must match the slot computed as j
			// % 7 + 1, or employees would print on the wrong line.
			rprtDE6.xrLabel_Header_PageNumber.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_PageNumber, ""));
			
			// SSN labels 1 to 7 show the prepared SSNs of the page's seven slots, blank where a
			// slot is unused.
			rprtDE6.xrLabel_SSN_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_SSN + "1", ""));
			rprtDE6.xrLabel_SSN_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_SSN + "2", ""));
			rprtDE6.xrLabel_SSN_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_SSN + "3", ""));
			rprtDE6.xrLabel_SSN_4.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_SSN + "4", ""));
			rprtDE6.xrLabel_SSN_5.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_SSN + "5", ""));
			rprtDE6.xrLabel_SSN_6.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_SSN + "6", ""));
			rprtDE6.xrLabel_SSN_7.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_SSN + "7", ""));
			
			// The SubjectWages labels read the GrossPay ("UIWages") columns, which are filled from
			// the unemployment insurance wage field.
			rprtDE6.xrLabel_SubjectWages_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPay + "1", ""));
			rprtDE6.xrLabel_SubjectWages_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPay + "2", ""));
			rprtDE6.xrLabel_SubjectWages_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPay + "3", ""));
			rprtDE6.xrLabel_SubjectWages_4.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPay + "4", ""));
			rprtDE6.xrLabel_SubjectWages_5.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPay + "5", ""));
			rprtDE6.xrLabel_SubjectWages_6.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPay + "6", ""));
			rprtDE6.xrLabel_SubjectWages_7.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPay + "7", ""));
			
			// The PitWages labels read the Withheld ("WHTaxable") columns, which are filled from
			// the withholding taxable wage field.
			rprtDE6.xrLabel_PitWages_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Withheld + "1", ""));
			rprtDE6.xrLabel_PitWages_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Withheld + "2", ""));
			rprtDE6.xrLabel_PitWages_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Withheld + "3", ""));
			rprtDE6.xrLabel_PitWages_4.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Withheld + "4", ""));
			rprtDE6.xrLabel_PitWages_5.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Withheld + "5", ""));
			rprtDE6.xrLabel_PitWages_6.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Withheld + "6", ""));
			rprtDE6.xrLabel_PitWages_7.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Withheld + "7", ""));
			
			// The PitWithheld labels read the Extra ("WHTax") columns, which are filled from the
			// withholding tax field.
			rprtDE6.xrLabel_PitWithheld_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Extra + "1", ""));
			rprtDE6.xrLabel_PitWithheld_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Extra + "2", ""));
			rprtDE6.xrLabel_PitWithheld_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Extra + "3", ""));
			rprtDE6.xrLabel_PitWithheld_4.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Extra + "4", ""));
			rprtDE6.xrLabel_PitWithheld_5.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Extra + "5", ""));
			rprtDE6.xrLabel_PitWithheld_6.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Extra + "6", ""));
			rprtDE6.xrLabel_PitWithheld_7.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_Extra + "7", ""));
			
			// The first name, middle name and last name labels use the same slot suffixes as the
			// SSN and amount labels above, so all fields of one employee share a line.
			rprtDE6.xrLabel_FirstName_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_FirstName + "1", ""));
			rprtDE6.xrLabel_FirstName_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_FirstName + "2", ""));
			rprtDE6.xrLabel_FirstName_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_FirstName + "3", ""));
			rprtDE6.xrLabel_FirstName_4.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_FirstName + "4", ""));
			rprtDE6.xrLabel_FirstName_5.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_FirstName + "5", ""));
			rprtDE6.xrLabel_FirstName_6.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_FirstName + "6", ""));
			rprtDE6.xrLabel_FirstName_7.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_FirstName + "7", ""));
			
			rprtDE6.xrLabel_MidName_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_MidName + "1", ""));
			rprtDE6.xrLabel_MidName_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_MidName + "2", ""));
			rprtDE6.xrLabel_MidName_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_MidName + "3", ""));
			rprtDE6.xrLabel_MidName_4.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_MidName + "4", ""));
			rprtDE6.xrLabel_MidName_5.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_MidName + "5", ""));
			rprtDE6.xrLabel_MidName_6.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_MidName + "6", ""));
			rprtDE6.xrLabel_MidName_7.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_MidName + "7", ""));
			
			rprtDE6.xrLabel_LastName_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_LastName + "1", ""));
			rprtDE6.xrLabel_LastName_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_LastName + "2", ""));
			rprtDE6.xrLabel_LastName_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_LastName + "3", ""));
			rprtDE6.xrLabel_LastName_4.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_LastName + "4", ""));
			rprtDE6.xrLabel_LastName_5.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_LastName + "5", ""));
			rprtDE6.xrLabel_LastName_6.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_LastName + "6", ""));
			rprtDE6.xrLabel_LastName_7.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_LastName + "7", ""));

			// Page total labels change with each row, so each page prints the sums of its own
			// employees.
			rprtDE6.xrLabel_SubjectWages_PageTotal.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPayTotalPage, ""));
			rprtDE6.xrLabel_PitWages_PageTotal.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_WithheldTotalPage, ""));
			rprtDE6.xrLabel_PitWithheld_PageTotal.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_ExtraTotalPage, ""));

			// Grand total labels are non-empty only on the first row, so the totals for the whole
			// list appear on page 1 alone.
			rprtDE6.xrLabel_SubjectWages_GrandTotal.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_GrossPayTotalGrand, ""));
			rprtDE6.xrLabel_PitWages_GrandTotal.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_WithheldTotalGrand, ""));
			rprtDE6.xrLabel_PitWithheld_GrandTotal.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_ExtraTotalGrand, ""));
			
			// The month count labels sit in the header but are bound, not set directly, so they
			// show counts on page 1 and print blank on later pages.
			rprtDE6.xrLabel_Header_EmployeesNumber_1.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_EmployeesInMonth1, ""));
			rprtDE6.xrLabel_Header_EmployeesNumber_2.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_EmployeesInMonth2, ""));
			rprtDE6.xrLabel_Header_EmployeesNumber_3.DataBindings.Add(new XRBinding("Text", tblDetailedReport.DefaultView, "DataGridVirtualTable." + strEmployeesTable_ColumnName_EmployeesInMonth3, ""));
			
		}
	}
}
