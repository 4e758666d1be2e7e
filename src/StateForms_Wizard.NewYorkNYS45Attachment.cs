/*
 * Fills the New York NYS-45 attachment report for one quarter using the wizard's shared state:
 * company info, NYS-45 options, working mode, current year and the output employee list. The
 * method first blanks the Detail band's labels and writes header fields straight onto report
 * controls. It then builds an in-memory DataTable with one row per printed page of up to sixteen
 * employees. Each row holds sixteen employee slots, the page number and page count, per-page
 * totals and, on the first page only, grand totals. The table's default view becomes the report's
 * data source, and labels are bound to its columns by name, so the report renders one page per
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PayrollMate
{
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// The report passed in is changed in place and nothing is returned; nQuarter only decides
		/// which quarter box gets its "X".
		/// </summary>
		private void Fill_NYS_45_ATT(int nQuarter, XtraReport_StateReport_NewYork_NYS45_ATT rprt)
		{
			// Clears every label in the Detail band before anything is filled, so text left by the
			// report designer never prints; other control types in the band are left untouched.
			foreach(DevExpress.XtraReports.UI.XRControl c in rprt.Detail.Controls)
			{
				if(c is DevExpress.XtraReports.UI.XRLabel)
				{
					c.Text = "";
				}
			}

			// Evaluation and disabled modes stamp the same marker text on three labels; every
			// other mode hides them.
			if(m_workingMode == WorkingMode.Eval || WorkingMode.Disabled == m_workingMode)
			{
				rprt.xrLabel_Demo_1.Visible = 
				rprt.xrLabel_Demo_2.Visible = 
				rprt.xrLabel_Demo_3.Visible = true;

				rprt.xrLabel_Demo_1.Text = 
				rprt.xrLabel_Demo_2.Text = 
				rprt.xrLabel_Demo_3.Text = strEvalLableOnForms;
			}
			else
			{
				rprt.xrLabel_Demo_1.Visible = 
				rprt.xrLabel_Demo_2.Visible = 
				rprt.xrLabel_Demo_3.Visible = false;
			}

			// The withholding account number goes through a helper that prepares it for printing;
			// the company name is written as stored.
			rprt.xrLabel_WH_Number_1.Text = PrepareForPrinting_NY_WH_ActNum(m_companyGeneralInfo.m_strWHEmployerAccountNumber);
			rprt.xrLabel_CompanyName.Text = m_companyGeneralInfo.m_strCompanyName;


			// The two return-type flags are checked independently, so both boxes are marked if
			// both options are set, and neither if both are unset.
			if(m_NewYork_NYS45_Options.m_bReturnOriginal)
			{
				rprt.xrLabel_ReturnType_Original.Text = "X";
			}
			if(m_NewYork_NYS45_Options.m_bReturnAmended)
			{
				rprt.xrLabel_ReturnType_Amended.Text = "X";
			}

			// The other-wages-only box and the contact fields are always left blank, whatever the
			// options hold.
			rprt.xrLabel_Check_OtherWagesOnly.Text = "";

			if(m_NewYork_NYS45_Options.m_bSeasonalEmployer)
			{
				rprt.xrLabel_Check_SeasonalEmployer.Text = "X";
			}

			rprt.xrLabel_ContactName.Text = "";
			rprt.xrLabel_ContactPhone_AreaCode.Text = "";
			rprt.xrLabel_ContactPhone_PhoneNumber.Text = "";

			string strCurrentYear = m_nCurrentYear.ToString();

			// Only the last two digits of the year are printed, so 2024 becomes "24"; a value of
			// two characters or fewer is printed unchanged.
			if(strCurrentYear.Length > 2)
			{
				rprt.xrLabel_Year.Text = strCurrentYear.Substring(strCurrentYear.Length - 2, 2);
			}
			else
			{
				rprt.xrLabel_Year.Text = strCurrentYear;
			}

			// A quarter outside 1 to 4 matches no case, so no quarter box is marked.
			switch(nQuarter)
			{
				case 1:
				{
					rprt.xrLabel_Quarter_1.Text = "X";
					break;
				}
				case 2:
				{
					rprt.xrLabel_Quarter_2.Text = "X";
					break;
				}
				case 3:
				{
					rprt.xrLabel_Quarter_3.Text = "X";
					break;
				}
				case 4:
				{
					rprt.xrLabel_Quarter_4.Text = "X";
					break;
				}
			}

			DataTable dt = null;

			// The table name is reused in every binding path below
			// ("DataGridVirtualTable.<column>"), so renaming it here breaks all the bindings.
			dt = new DataTable("DataGridVirtualTable");

			string strSSN = strEmployeesTable_ColumnName_SSN;
			string strName = "Name";
			string strUIWageWhole = "UIWageWhole";
			string strUIWageFraction = "UIWageFraction";
			string strWHWageWhole = "WHWageWhole";
			string strWHWageFraction = "WHWageFraction";
			string strWHTaxWhole = "WHTaxWhole";
			string strWHTaxFraction = "WHTaxFraction";

			string strPageNumber = "PageNumber";
			string strPagesTotalNumber = "PagesTotalNumber";
			string strUIWageWholeTotalPage = "UIWageWholeTotalPage";
			string strUIWageFractionTotalPage = "UIWageFractionTotalPage";
			string strWHWageWholeTotalPage = "WHWageWholeTotalPage";
			string strWHWageFractionTotalPage = "WHWageFractionTotalPage";
			string strWHTaxWholeTotalPage = "WHTaxWholeTotalPage";
			string strWHTaxFractionTotalPage = "WHTaxFractionTotalPage";
			string strUIWageWholeTotalGrand = "UIWageWholeTotalGrand";
			string strUIWageFractionTotalGrand = "UIWageFractionTotalGrand";
			string strWHWageWholeTotalGrand = "WHWageWholeTotalGrand";
			string strWHWageFractionTotalGrand = "WHWageFractionTotalGrand";
			string strWHTaxWholeTotalGrand = "WHTaxWholeTotalGrand";
			string strWHTaxFractionTotalGrand = "WHTaxFractionTotalGrand";

			// Each column's ExtendedProperties entry under strColumnInternalName holds the
			// column's own name. The ID and page columns come first, followed by the six
			// page-total and six grand-total columns, each split into a whole part and a fraction
			// part.
			DataColumn dc_ID = new DataColumn("ID", typeof(int));
			dc_ID.ExtendedProperties.Add(strColumnInternalName, "ID");
			dt.Columns.Add(dc_ID);
			DataColumn dc_PageNumber = new DataColumn(strPageNumber, typeof(string));
			dc_PageNumber.ExtendedProperties.Add(strColumnInternalName, strPageNumber);
			dt.Columns.Add(dc_PageNumber);
			DataColumn dc_PagesTotalNumber = new DataColumn(strPagesTotalNumber, typeof(string));
			dc_PagesTotalNumber.ExtendedProperties.Add(strColumnInternalName, strPagesTotalNumber);
			dt.Columns.Add(dc_PagesTotalNumber);

			DataColumn dc_UIWageWholeTotalPage = new DataColumn(strUIWageWholeTotalPage, typeof(string));
			dc_UIWageWholeTotalPage.ExtendedProperties.Add(strColumnInternalName, strUIWageWholeTotalPage);
			dt.Columns.Add(dc_UIWageWholeTotalPage);
			DataColumn dc_UIWageFractionTotalPage = new DataColumn(strUIWageFractionTotalPage, typeof(string));
			dc_UIWageFractionTotalPage.ExtendedProperties.Add(strColumnInternalName, strUIWageFractionTotalPage);
			dt.Columns.Add(dc_UIWageFractionTotalPage);
			DataColumn dc_WHWageWholeTotalPage = new DataColumn(strWHWageWholeTotalPage, typeof(string));
			dc_WHWageWholeTotalPage.ExtendedProperties.Add(strColumnInternalName, strWHWageWholeTotalPage);
			dt.Columns.Add(dc_WHWageWholeTotalPage);
			DataColumn dc_WHWageFractionTotalPage = new DataColumn(strWHWageFractionTotalPage, typeof(string));
			dc_WHWageFractionTotalPage.ExtendedProperties.Add(strColumnInternalName, strWHWageFractionTotalPage);
			dt.Columns.Add(dc_WHWageFractionTotalPage);
			DataColumn dc_WHTaxWholeTotalPage = new DataColumn(strWHTaxWholeTotalPage, typeof(string));
			dc_WHTaxWholeTotalPage.ExtendedProperties.Add(strColumnInternalName, strWHTaxWholeTotalPage);
			dt.Columns.Add(dc_WHTaxWholeTotalPage);
			DataColumn dc_WHTaxFractionTotalPage = new DataColumn(strWHTaxFractionTotalPage, typeof(string));
			dc_WHTaxFractionTotalPage.ExtendedProperties.Add(strColumnInternalName, strWHTaxFractionTotalPage);
			dt.Columns.Add(dc_WHTaxFractionTotalPage);
			DataColumn dc_UIWageWholeTotalGrand = new DataColumn(strUIWageWholeTotalGrand, typeof(string));
			dc_UIWageWholeTotalGrand.ExtendedProperties.Add(strColumnInternalName, strUIWageWholeTotalGrand);
			dt.Columns.Add(dc_UIWageWholeTotalGrand);
			DataColumn dc_UIWageFractionTotalGrand = new DataColumn(strUIWageFractionTotalGrand, typeof(string));
			dc_UIWageFractionTotalGrand.ExtendedProperties.Add(strColumnInternalName, strUIWageFractionTotalGrand);
			dt.Columns.Add(dc_UIWageFractionTotalGrand);
			DataColumn dc_WHWageWholeTotalGrand = new DataColumn(strWHWageWholeTotalGrand, typeof(string));
			dc_WHWageWholeTotalGrand.ExtendedProperties.Add(strColumnInternalName, strWHWageWholeTotalGrand);
			dt.Columns.Add(dc_WHWageWholeTotalGrand);
			DataColumn dc_WHWageFractionTotalGrand = new DataColumn(strWHWageFractionTotalGrand, typeof(string));
			dc_WHWageFractionTotalGrand.ExtendedProperties.Add(strColumnInternalName, strWHWageFractionTotalGrand);
			dt.Columns.Add(dc_WHWageFractionTotalGrand);
			DataColumn dc_WHTaxWholeTotalGrand = new DataColumn(strWHTaxWholeTotalGrand, typeof(string));
			dc_WHTaxWholeTotalGrand.ExtendedProperties.Add(strColumnInternalName, strWHTaxWholeTotalGrand);
			dt.Columns.Add(dc_WHTaxWholeTotalGrand);
			DataColumn dc_WHTaxFractionTotalGrand = new DataColumn(strWHTaxFractionTotalGrand, typeof(string));
			dc_WHTaxFractionTotalGrand.ExtendedProperties.Add(strColumnInternalName, strWHTaxFractionTotalGrand);
			dt.Columns.Add(dc_WHTaxFractionTotalGrand);

			// Builds sixteen numbered column sets, suffixes 1 through 16, one per employee slot on
			// a page. Each set is SSN, name, and whole and fraction parts for UI wages, WH wages
			// and WH tax.
			for(int nRow = 1; nRow < 17; nRow ++)
			{
				string strIndex = nRow.ToString();

				DataColumn dc_SSN = new DataColumn(strSSN + strIndex, typeof(string));
				dc_SSN.ExtendedProperties.Add(strColumnInternalName, strSSN + strIndex);
				dt.Columns.Add(dc_SSN);
				DataColumn dc_Name = new DataColumn(strName + strIndex, typeof(string));
				dc_Name.ExtendedProperties.Add(strColumnInternalName, strName + strIndex);
				dt.Columns.Add(dc_Name);

				DataColumn dc_UIWageWhole = new DataColumn(strUIWageWhole + strIndex, typeof(string));
				dc_UIWageWhole.ExtendedProperties.Add(strColumnInternalName, strUIWageWhole + strIndex);
				dt.Columns.Add(dc_UIWageWhole);
				DataColumn dc_UIWageFraction = new DataColumn(strUIWageFraction + strIndex, typeof(string));
				dc_UIWageFraction.ExtendedProperties.Add(strColumnInternalName, strUIWageFraction + strIndex);
				dt.Columns.Add(dc_UIWageFraction);
				DataColumn dc_WHWageWhole = new DataColumn(strWHWageWhole + strIndex, typeof(string));
				dc_WHWageWhole.ExtendedProperties.Add(strColumnInternalName, strWHWageWhole + strIndex);
				dt.Columns.Add(dc_WHWageWhole);
				DataColumn dc_WHWageFraction = new DataColumn(strWHWageFraction + strIndex, typeof(string));
				dc_WHWageFraction.ExtendedProperties.Add(strColumnInternalName, strWHWageFraction + strIndex);
				dt.Columns.Add(dc_WHWageFraction);
				DataColumn dc_WHTaxWhole = new DataColumn(strWHTaxWhole + strIndex, typeof(string));
				dc_WHTaxWhole.ExtendedProperties.Add(strColumnInternalName, strWHTaxWhole + strIndex);
				dt.Columns.Add(dc_WHTaxWhole);
				DataColumn dc_WHTaxFraction = new DataColumn(strWHTaxFraction + strIndex, typeof(string));
				dc_WHTaxFraction.ExtendedProperties.Add(strColumnInternalName, strWHTaxFraction + strIndex);
				dt.Columns.Add(dc_WHTaxFraction);
			}
			
			// The page count is the employee count divided by sixteen, rounded up. For example, 35
			// employees gives 35 / 16 = 2 with remainder 3, so 3 pages. An empty list gives 0
			// pages and the table gets no rows.
			int nPagesNumber = m_arrEmployeesList_Output.Count / 16;

			if(m_arrEmployeesList_Output.Count % 16 > 0)
			{
				nPagesNumber ++;
			}

			// Grand totals are summed over the whole list before any page is built, because they
			// are printed on the first page.
			double dUIWagesTotalGrand_Whole = 0;
			double dWHWagesTotalGrand_Whole = 0;
			double dWHTaxTotalGrand_Whole = 0;

			for(int nIndex = 0; nIndex < m_arrEmployeesList_Output.Count; nIndex ++)
			{
				EmployeeInfo ei = (EmployeeInfo)m_arrEmployeesList_Output[nIndex];

				string strWholePart = null;
				string strFractionPart = null;

				// Each amount is formatted and split into whole and fraction strings, then rebuilt
				// into a number. The totals therefore add up the same parts that are printed in
				// the employee slots. UI wages come from the quarterly unemployment-insurance
				// total, while WH wages and WH tax come from the employee's NY gross wages and NY
				// total tax withheld fields.
				PrepareForPrinting_NY_Money(FormatQuarterlyWages(ei.dStateQuarterlyUnemploymentInsuranceTotalWages), out strWholePart, out strFractionPart);
				dUIWagesTotalGrand_Whole += RebuildValueFromWholeFraction(strWholePart, strFractionPart);

				PrepareForPrinting_NY_Money(FormatQuarterlyWages(ei.dNY_AnnualGrossWages), out strWholePart, out strFractionPart);
				dWHWagesTotalGrand_Whole += RebuildValueFromWholeFraction(strWholePart, strFractionPart);

				PrepareForPrinting_NY_Money(FormatQuarterlyWages(ei.dNY_AnnualTotalTaxWithheld), out strWholePart, out strFractionPart);
				dWHTaxTotalGrand_Whole += RebuildValueFromWholeFraction(strWholePart, strFractionPart);
			}

			for(int nPageIndex = 0; nPageIndex < nPagesNumber; nPageIndex ++)
			{
				double dUIWagesTotalPage_Whole = 0;
				double dWHWagesTotalPage_Whole = 0;
				double dWHTaxTotalPage_Whole = 0;

				// The page covers list indexes [first, last). For the third page of 35 employees,
				// first = 32 and last = 48, which is clipped to 35, so it holds three employees.
				int nPage_FirstIndex = nPageIndex * 16;
				int nPage_LastIndex = nPage_FirstIndex + 16;

				// These guards end the loop once a page would start at or past the end of the
				// list, so no empty row is ever added.
				if(nPage_FirstIndex >= m_arrEmployeesList_Output.Count) break;

				if(nPage_LastIndex >= m_arrEmployeesList_Output.Count)
				{
					nPage_LastIndex = m_arrEmployeesList_Output.Count;
				}

				if(nPage_FirstIndex >= nPage_LastIndex) break;

				DataRow newRow = dt.NewRow();

				newRow[dc_ID] = nPageIndex + 1;
				newRow[dc_PageNumber] = (nPageIndex + 1).ToString();
				newRow[dc_PagesTotalNumber] = nPagesNumber.ToString();

				// All sixteen slots are set to empty strings first, so slots with no employee on a
				// short last page print blank rather than holding DBNull.
				for(int nEmpIndex = 1; nEmpIndex < 17; nEmpIndex ++)
				{
					string strEmpIndex = nEmpIndex.ToString();
					newRow[strSSN + strEmpIndex] = "";
					newRow[strName + strEmpIndex] = "";
					newRow[strUIWageWhole + strEmpIndex] = "";
					newRow[strUIWageFraction + strEmpIndex] = "";
					newRow[strWHWageWhole + strEmpIndex] = "";
					newRow[strWHWageFraction + strEmpIndex] = "";
					newRow[strWHTaxWhole + strEmpIndex] = "";
					newRow[strWHTaxFraction + strEmpIndex] = "";
				}
				for(int nEmpIndex = nPage_FirstIndex; nEmpIndex < nPage_LastIndex; nEmpIndex ++)
				{
					EmployeeInfo ei = (EmployeeInfo)m_arrEmployeesList_Output[nEmpIndex];

					// Maps a list index to its slot number on the page. Because every page starts
					// at a multiple of sixteen, this gives 1 to 16; for example, index 17 gives 17
					// % 16 + 1 = slot 2 on page two.
					int nLocalEmpIndex = nEmpIndex % 16 + 1;
					string strLocalEmpIndex = nLocalEmpIndex.ToString();

					newRow[strSSN + strLocalEmpIndex] = PrepareForPrinting_NY_SSN(ei.strSocialSecurityNumber);
					// The name helper receives first name, last name and middle initial in that
					// order, and its result fills the slot as returned.
					newRow[strName + strLocalEmpIndex] = PrepareForPrinting_NY_EmployeeName(ei.strEmployeeFirstName, ei.strEmployeeLastName, ei.strEmployeeMiddleInitial);

					string strWholePart = null;
					string strFractionPart = null;

					PrepareForPrinting_NY_Money(FormatQuarterlyWages(ei.dStateQuarterlyUnemploymentInsuranceTotalWages), out strWholePart, out strFractionPart);
					newRow[strUIWageWhole + strLocalEmpIndex] = strWholePart;
					newRow[strUIWageFraction + strLocalEmpIndex] = strFractionPart;
					// Page totals add up the rebuilt values of the printed parts, in the same way
					// as the grand totals.
					dUIWagesTotalPage_Whole += RebuildValueFromWholeFraction(strWholePart, strFractionPart);

					PrepareForPrinting_NY_Money(FormatQuarterlyWages(ei.dNY_AnnualGrossWages), out strWholePart, out strFractionPart);
					newRow[strWHWageWhole + strLocalEmpIndex] = strWholePart;
					newRow[strWHWageFraction + strLocalEmpIndex] = strFractionPart;
					dWHWagesTotalPage_Whole += RebuildValueFromWholeFraction(strWholePart, strFractionPart);

					PrepareForPrinting_NY_Money(FormatQuarterlyWages(ei.dNY_AnnualTotalTaxWithheld), out strWholePart, out strFractionPart);
					newRow[strWHTaxWhole + strLocalEmpIndex] = strWholePart;
					newRow[strWHTaxFraction + strLocalEmpIndex] = strFractionPart;
					dWHTaxTotalPage_Whole += RebuildValueFromWholeFraction(strWholePart, strFractionPart);
				}

				// These two strings are reused to carry the whole and fraction parts of all six
				// page and grand totals in turn, so each pair is written to its row columns right
				// after it is produced.
				string strWHWagesTotalPage_Whole = null;
				string strWHWagesTotalPage_Fraction = null;

				PrepareForPrinting_NY_Money(FormatQuarterlyWages(dUIWagesTotalPage_Whole), out strWHWagesTotalPage_Whole, out strWHWagesTotalPage_Fraction);
				newRow[strUIWageWholeTotalPage] = strWHWagesTotalPage_Whole;
				newRow[strUIWageFractionTotalPage] = strWHWagesTotalPage_Fraction;

				PrepareForPrinting_NY_Money(FormatQuarterlyWages(dWHWagesTotalPage_Whole), out strWHWagesTotalPage_Whole, out strWHWagesTotalPage_Fraction);
				newRow[strWHWageWholeTotalPage] = strWHWagesTotalPage_Whole;
				newRow[strWHWageFractionTotalPage] = strWHWagesTotalPage_Fraction;

				PrepareForPrinting_NY_Money(FormatQuarterlyWages(dWHTaxTotalPage_Whole), out strWHWagesTotalPage_Whole, out strWHWagesTotalPage_Fraction);
				newRow[strWHTaxWholeTotalPage] = strWHWagesTotalPage_Whole;
				newRow[strWHTaxFractionTotalPage] = strWHWagesTotalPage_Fraction;

				// Grand totals are filled only on the first page's row; every later page gets
				// empty strings in those columns, so the grand-total labels print once.
				if(nPageIndex == 0)
				{
					PrepareForPrinting_NY_Money(FormatQuarterlyWages(dUIWagesTotalGrand_Whole), out strWHWagesTotalPage_Whole, out strWHWagesTotalPage_Fraction);
					newRow[strUIWageWholeTotalGrand] = strWHWagesTotalPage_Whole;
					newRow[strUIWageFractionTotalGrand] = strWHWagesTotalPage_Fraction;

					PrepareForPrinting_NY_Money(FormatQuarterlyWages(dWHWagesTotalGrand_Whole), out strWHWagesTotalPage_Whole, out strWHWagesTotalPage_Fraction);
					newRow[strWHWageWholeTotalGrand] = strWHWagesTotalPage_Whole;
					newRow[strWHWageFractionTotalGrand] = strWHWagesTotalPage_Fraction;

					PrepareForPrinting_NY_Money(FormatQuarterlyWages(dWHTaxTotalGrand_Whole), out strWHWagesTotalPage_Whole, out strWHWagesTotalPage_Fraction);
					newRow[strWHTaxWholeTotalGrand] = strWHWagesTotalPage_Whole;
					newRow[strWHTaxFractionTotalGrand] = strWHWagesTotalPage_Fraction;
				}
				else
				{
					newRow[strUIWageWholeTotalGrand] = "";
					newRow[strUIWageFractionTotalGrand] = "";

					newRow[strWHWageWholeTotalGrand] = "";
					newRow[strWHWageFractionTotalGrand] = "";

					newRow[strWHTaxWholeTotalGrand] = "";
					newRow[strWHTaxFractionTotalGrand] = "";
				}

				// Rows are added in page order, and the ID and page-number columns both hold the
				// page number counting from one.
				dt.Rows.Add(newRow);
			}

			// The data source is set before the bindings are added, and every binding points at
			// the same default view, so each row drives one rendered page.
			rprt.DataSource = dt.DefaultView;

			// Each binding pairs a label's Text with a column through the
			// "DataGridVirtualTable.<column>" path, where the column part is the constant name
			// used when the table was built.
			rprt.xrLabel_PageNumber.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strPageNumber, ""));
			rprt.xrLabel_PageTotal.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strPagesTotalNumber, ""));

			rprt.xrLabel_Emp_UI_Wages_Total_Page_Whole.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strUIWageWholeTotalPage, ""));
			rprt.xrLabel_Emp_UI_Wages_Total_Page_Fraction.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strUIWageFractionTotalPage, ""));
			rprt.xrLabel_Emp_WH_Wages_Total_Page_Whole.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHWageWholeTotalPage, ""));
			rprt.xrLabel_Emp_WH_Wages_Total_Page_Fraction.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHWageFractionTotalPage, ""));
			rprt.xrLabel_Emp_WH_Tax_Total_Page_Whole.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHTaxWholeTotalPage, ""));
			rprt.xrLabel_Emp_WH_Tax_Total_Page_Fraction.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHTaxFractionTotalPage, ""));

			rprt.xrLabel_Emp_UI_Wages_Total_Grand_Whole.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strUIWageWholeTotalGrand, ""));
			rprt.xrLabel_Emp_UI_Wages_Total_Grand_Fraction.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strUIWageFractionTotalGrand, ""));
			rprt.xrLabel_Emp_WH_Wages_Total_Grand_Whole.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHWageWholeTotalGrand, ""));
			rprt.xrLabel_Emp_WH_Wages_Total_Grand_Fraction.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHWageFractionTotalGrand, ""));
			rprt.xrLabel_Emp_WH_Tax_Total_Grand_Whole.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHTaxWholeTotalGrand, ""));
			rprt.xrLabel_Emp_WH_Tax_Total_Grand_Fraction.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHTaxFractionTotalGrand, ""));

			// Looks up the Detail band's labels by name with suffixes 1 through 16. This relies on
			// the report defining a label for every slot and field, named to match the column
			// suffixes built above.
			for(int nRow = 1; nRow < 17; nRow ++)
			{
				string strIndex = nRow.ToString();

				rprt.Detail.Controls["xrLabel_Emp_SSN_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strSSN + strIndex, ""));
				rprt.Detail.Controls["xrLabel_Emp_Name_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strName + strIndex, ""));
				rprt.Detail.Controls["xrLabel_Emp_UI_Wages_Whole_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strUIWageWhole + strIndex, ""));
				rprt.Detail.Controls["xrLabel_Emp_UI_Wages_Fraction_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strUIWageFraction + strIndex, ""));
				rprt.Detail.Controls["xrLabel_Emp_WH_Wages_Whole_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHWageWhole + strIndex, ""));
				rprt.Detail.Controls["xrLabel_Emp_WH_Wages_Fraction_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHWageFraction + strIndex, ""));
				rprt.Detail.Controls["xrLabel_Emp_WH_Tax_Whole_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHTaxWhole + strIndex, ""));
				rprt.Detail.Controls["xrLabel_Emp_WH_Tax_Fraction_" + strIndex].DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", dt.DefaultView, "DataGridVirtualTable." + strWHTaxFraction + strIndex, ""));
			}
		}
	}
}
