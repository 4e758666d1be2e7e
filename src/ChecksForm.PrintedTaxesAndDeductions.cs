/*
 * Fills the tax and deduction tables on both stubs of a DevExpress check report from the rows
 * shown in the form's tax and deduction panels, then adds a "Total Withholding" row beneath them.
 * Each row's values are read back from the panel controls by matching the row index stored in a
 * control's tag and a substring of the control's name. The tax reader also fetches the taxable
 * amount from the check tax details table by check id and tax id. Rows not paid by the employee
 * are dropped, at most 14 rows are printed, and the totals cover every employee-paid row. The file
 * also holds an income row reader, the check dataset accessor and a state-to-caption lookup for
 * the filing status field.
 */
using System;
using System.Drawing;
using System.Data;
using DevExpress.XtraPrinting;

namespace PayrollMate {
	public partial class ChecksForm : System.Windows.Forms.Form {

		#region Utilities
		#region Printing
		/// <summary>
		/// Reads one income row from the panel by scanning every control whose tag is a
		/// MyIncomeControlTag with the requested row index. Each output takes the text of the first
		/// such control whose name contains the matching "detail_Income..." fragment. If some
		/// fragment never appears, those outputs stay "" and the abbreviation stays "", because the
		/// abbreviation is only set once all six fields are found.
		/// </summary>
		private void GetIncomeDetails(System.Windows.Forms.Panel pnlContainer, int nRowIndex, out string strAbbreviation, out string strTitle, out string strHours, out string strAmount, out string strYTDAmount, out bool bIsQuantityRate, out string strRate, out string strType) {
			strTitle = "";
			strAbbreviation = "";
			strHours = "";
			strAmount = "";
			strYTDAmount = "";
			bIsQuantityRate = false;
			strRate = "";
			strType = "";
			// One flag per field, so that a later control with the same name fragment cannot
			// overwrite a value already taken.
			bool bTitleFilled = false;
			bool bHoursFilled = false;
			bool bAmountFilled = false;
			bool bYearToDateFilled = false;
			bool bIncomeTypeFilled = false;
			bool bIncomeRateFilled = false;
			int nMyRowIndex;
			ChecksForm.MyIncomeControlTag myTag;
			foreach(System.Windows.Forms.Control ctlControl in pnlContainer.Controls) {
				if (null != ctlControl.Tag && ctlControl.Tag is ChecksForm.MyIncomeControlTag) {
					myTag = (ChecksForm.MyIncomeControlTag)ctlControl.Tag;
					nMyRowIndex = myTag.nRowIndex;
					if (nMyRowIndex == nRowIndex) {
						// IndexOf is a substring test, so any control name containing the fragment
						// matches, for example a name with a numeric suffix.
						if (false == bTitleFilled && -1 != ctlControl.Name.IndexOf("detail_IncomeTitle")) {
							strTitle = ctlControl.Text;
							bTitleFilled = true;
						}
						if (false == bHoursFilled && -1 != ctlControl.Name.IndexOf("detail_IncomeHoursWorked")) {
							strHours = ctlControl.Text;
							bHoursFilled = true;
						}
						if (false == bAmountFilled && -1 != ctlControl.Name.IndexOf("detail_IncomeAmount")) {
							strAmount = ctlControl.Text;
							bAmountFilled = true;
						}
						if (false == bYearToDateFilled && -1 != ctlControl.Name.IndexOf("detail_IncomeYearToDate")) {
							strYTDAmount = ctlControl.Text;
							bYearToDateFilled = true;
						}
						if (false == bIncomeTypeFilled && -1 != ctlControl.Name.IndexOf("detail_IncomeType")) {
							strType = ctlControl.Text;
							bIncomeTypeFilled = true;
							// The quantity-rate flag is derived from the income type text as soon
							// as the type is found, not from the tag.
							bIsQuantityRate = ChecksForm_NewModifyDialog.IsQuantityRate(strType);
						}
						if (false == bIncomeRateFilled && -1 != ctlControl.Name.IndexOf("detail_IncomeRate")) {
							strRate = ctlControl.Text;
							bIncomeRateFilled = true;
						}
						// The abbreviation comes from the tag of the control that completes the
						// set, not from the first control of the row.
						if (bTitleFilled && bHoursFilled && bAmountFilled && bYearToDateFilled && bIncomeTypeFilled && bIncomeRateFilled) {
							strAbbreviation = myTag.strAbbreviation;
							// A non-empty tag abbreviation wins; otherwise income ids "1" to "6"
							// map to fixed labels, e.g. id "2" gives "Overtime.".
							if ("" != strAbbreviation) {
								break;
							}
							if ("1" == myTag.strIncomeId) {
								strAbbreviation = "Regular.";
								break;
							}
							if ("2" == myTag.strIncomeId) {
								strAbbreviation = "Overtime.";
								break;
							}
							if ("3" == myTag.strIncomeId) {
								strAbbreviation = "Salary.";
								break;
							}
							if ("4" == myTag.strIncomeId) {
								strAbbreviation = "Bonus";
								break;
							}
							if ("5" == myTag.strIncomeId) {
								strAbbreviation = "Tips (1)";
								break;
							}
							if ("6" == myTag.strIncomeId) {
								strAbbreviation = "Tips (2)";
								break;
							}
							// Any other income id leaves the abbreviation "" and still ends the
							// scan.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes the tax rows and then the deduction rows into numbered report controls, in the
		/// same order and the same slots on both stubs, and then places the total row below the
		/// last printed row. The row counts come from the Tag of each panel and are cast to int, so
		/// those Tags must hold boxed ints.
		/// </summary>
		private void FillCheckTaxesAndDeductionsTablesPrintedInfo(XtraReport_PrintCheck rprtPrintCheck, string strCheckId) {
			int i;
			// contributions and withholdings
			int nContributionsCount = (int)paneRight.panel_Taxes.Tag;
			int nWithholdingsCount = (int)paneRight.panel_Deductions.Tag;
			int nTaxDeductionsPrintedCount = 0;
			// Starts as the count of all rows and is lowered for each row that is dropped. Traced
			// case by case, once clamped to 14 it always equals the number of rows actually
			// printed: rows past the 14th are never subtracted, but by then the count is already
			// at least 14.
			int nTotalCount = nContributionsCount + nWithholdingsCount;
			double fTotalYearToDateContributionsAndWithholdings = 0;
			double fTotalContributionsAndWithholdings = 0;

			// taxes (contributions)
			for (i=0; i<nContributionsCount; i++) {
				string strAbbreviation = "";
				string strTitle = "";
				string strTaxable = "";
				string strAmount = "";
				string strYTDAmount = "";
				string strTaxId = "";
				// An empty tax id comes back when the row's title, amount or year-to-date control
				// was not found. Such a row skips the employee-paid check below.
				GetTaxDetails(strCheckId, paneRight.panel_Taxes, i, out strTaxId, out strAbbreviation, out strTitle, out strTaxable, out strAmount, out strYTDAmount);
				// Only rows with a tax id are checked against the company dataset. A tax not paid
				// by the employee is left out of both the printed rows and the totals.
				if ("" != strTaxId) {
					// built-in tax
					DataSet1 myDataset = m_frmMain.frmCompanySetup.CompanyDataset;
					if (false == ChecksForm_NewModifyDialog.IsTaxPaidByEmployee(myDataset, strTaxId)) {
						nTotalCount--;
						continue;
					}
				}
				// The amounts are rewritten in place before parsing, and the rewritten text is
				// also what gets printed.
				MyConvertCurrencyToDouble(ref strAmount);
				MyConvertCurrencyToDouble(ref strYTDAmount);
				double fValue = 0;
				if ("" == strAmount) {
					fValue = 0;
				}
				else {
					try {
						fValue = Convert.ToDouble(strAmount);
					}
					catch {
						fValue = 0;
					}
				}
				// The totals include every employee-paid row, even rows with an empty title and
				// rows past the 14-row limit. The total printed can therefore exceed the sum of
				// the visible rows.
				fTotalContributionsAndWithholdings += fValue;

				if ("" == strYTDAmount) {
					fValue = 0;
				}
				else {
					try {
						fValue = Convert.ToDouble(strYTDAmount);
					}
					catch {
						fValue = 0;
					}
				}
				fTotalYearToDateContributionsAndWithholdings += fValue;

				// The report has numbered slots for up to 14 rows; rows after that add to the
				// totals but are not printed.
				if (nTaxDeductionsPrintedCount < 14) {
					// A row with no title takes no slot and lowers the row count, so the next row
					// fills the same slot.
					if ("" == strTitle) { // skip "empty" collumns
						nTotalCount--;
					}
					else {
						// Built-in tax titles lose the paid-by-employee suffix and are not
						// truncated; any other title is cut to 12 characters instead.
						if (CompanySetupForm.IsThisBuiltInTaxCategory(strTaxId)) {
							strTitle = strTitle.Replace(strPaidByEmployeeSuffix, ""); // strtip the "(Employee)" suffix
						}

						if (false == CompanySetupForm.IsThisBuiltInTaxCategory(strTaxId)) {
							LimitStringCharactersNumber(ref strTitle, 12);
						}
						LimitStringCharactersNumber(ref strAbbreviation, 12);
						// The taxable column uses its own width, nMaxPrintableTaxDeductionTaxable,
						// rather than 12.
						LimitStringCharactersNumber(ref strTaxable, nMaxPrintableTaxDeductionTaxable);
						LimitStringCharactersNumber(ref strAmount, 12);
						LimitStringCharactersNumber(ref strYTDAmount, 12);

						string strControlName = "";
						// Report controls are named by a prefix plus a one-based slot number, e.g.
						// the third printed row writes to the prefix followed by "3".
						int nActuallyPrintedRowsCount = nTaxDeductionsPrintedCount + 1; // one based
						// stub1
						// title
						strControlName = rprtPrintCheck.strTaxDedTitleStub1ControlName + nActuallyPrintedRowsCount.ToString();
						// With growth and wrapping turned off, long text cannot push later rows
						// down or spill onto a second line.
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].WordWrap = false;
						// The abbreviation is preferred over the title whenever it is non-empty.
						if ("" != strAbbreviation) {
							rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strAbbreviation;
						}
						else {
							rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strTitle;
						}

						// taxable
						strControlName = rprtPrintCheck.strTaxDedTaxableStub1ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].WordWrap = false;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strTaxable;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// amount
						strControlName = rprtPrintCheck.strTaxDedAmountStub1ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strAmount;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// ytd amount
						strControlName = rprtPrintCheck.strTaxDedYTDAmountStub1ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strYTDAmount;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// stub2
						// title
						strControlName = rprtPrintCheck.strTaxDedTitleStub2ControlName + nActuallyPrintedRowsCount.ToString();
						// The second stub gets the same values in the same slot, so the two stubs
						// always list identical rows.
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].WordWrap = false;
						if ("" != strAbbreviation) {
							rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strAbbreviation;
						}
						else {
							rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strTitle;
						}

						// taxable
						strControlName = rprtPrintCheck.strTaxDedTaxableStub2ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].WordWrap = false;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strTaxable;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// amount
						strControlName = rprtPrintCheck.strTaxDedAmountStub2ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strAmount;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// ytd amount
						strControlName = rprtPrintCheck.strTaxDedYTDAmountStub2ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strYTDAmount;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// The slot counter only advances for a printed row, so skipped rows leave
						// no gaps in the numbering.
						nTaxDeductionsPrintedCount++;
					}
				}
			}
			// deductions
			for (i=0; i<nWithholdingsCount; i++) {
				string strAbbreviation;
				string strTitle;
				string strAmount;
				string strYTDAmount;
				string strDeductionId;
				// Deductions are read the same way as taxes but have no taxable column; an empty
				// deduction id means the row was incomplete.
				GetDeductionDetails(paneRight.panel_Deductions, i, out strDeductionId, out strAbbreviation, out strTitle, out strAmount, out strYTDAmount);
				if ("" != strDeductionId) {
					// built-in deduction
					DataSet1 myDataset = m_frmMain.frmCompanySetup.CompanyDataset;
					// A deduction not paid by the employee is dropped from both the printed rows
					// and the totals, just as for taxes.
					if (false == ChecksForm_NewModifyDialog.IsDeductionPaidByEmployee(myDataset, strDeductionId)) {
						nTotalCount--;
						continue;
					}
				}
				MyConvertCurrencyToDouble(ref strAmount);
				MyConvertCurrencyToDouble(ref strYTDAmount);
				double fValue = 0;
				if ("" == strAmount) {
					fValue = 0;
				}
				else {
					try {
						fValue = Convert.ToDouble(strAmount);
					}
					catch {
						fValue = 0;
					}
				}
				fTotalContributionsAndWithholdings += fValue;

				if ("" == strYTDAmount) {
					fValue = 0;
				}
				else {
					try {
						fValue = Convert.ToDouble(strYTDAmount);
					}
					catch {
						fValue = 0;
					}
				}
				fTotalYearToDateContributionsAndWithholdings += fValue;

				// The deductions continue the shared slot counter, so they follow the taxes and
				// share the same 14-slot limit.
				if (nTaxDeductionsPrintedCount < 14) {
					if ("" == strTitle) { // skip "empty" collumns
						nTotalCount--;
					}
					else {
						if (CompanySetupForm.IsThisBuiltInDeductionCategory(strDeductionId)) {
							strTitle = strTitle.Replace(strPaidByEmployeeSuffix, ""); // strtip the "(Employee)" suffix
						}

						// Only deductions that are not built-in have their titles truncated to 12
						// characters.
						if (false == CompanySetupForm.IsThisBuiltInDeductionCategory(strDeductionId)) {
							LimitStringCharactersNumber(ref strTitle, 12);
						}
						LimitStringCharactersNumber(ref strAbbreviation, 12);
						LimitStringCharactersNumber(ref strAmount, 12);
						LimitStringCharactersNumber(ref strYTDAmount, 12);

						string strControlName = "";
						int nActuallyPrintedRowsCount = nTaxDeductionsPrintedCount + 1; // one based
						// stub1 
						// title
						strControlName = rprtPrintCheck.strTaxDedTitleStub1ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].CanGrow = false;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].WordWrap = false;
						if ("" != strAbbreviation) {
							rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strAbbreviation;
						}
						else {
							rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strTitle;
						}

						// taxable
						strControlName = rprtPrintCheck.strTaxDedTaxableStub1ControlName + nActuallyPrintedRowsCount.ToString();
						// The taxable cell is blanked explicitly, so a deduction slot shows no
						// taxable text on either stub.
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = "";

						// amount
						strControlName = rprtPrintCheck.strTaxDedAmountStub1ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strAmount;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// ytd amount
						strControlName = rprtPrintCheck.strTaxDedYTDAmountStub1ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strYTDAmount;
						rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// stub2 
						// title
						strControlName = rprtPrintCheck.strTaxDedTitleStub2ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].CanGrow = false;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].WordWrap = false;
						if ("" != strAbbreviation) {
							rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strAbbreviation;
						}
						else {
							rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strTitle;
						}

						// taxable
						strControlName = rprtPrintCheck.strTaxDedTaxableStub2ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = "";

						// amount
						strControlName = rprtPrintCheck.strTaxDedAmountStub2ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strAmount;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						// ytd amount
						strControlName = rprtPrintCheck.strTaxDedYTDAmountStub2ControlName + nActuallyPrintedRowsCount.ToString();
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strYTDAmount;
						rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

						nTaxDeductionsPrintedCount++;
					}
				}
			}
			// The sums are turned into text with double.ToString and then brought to the shared
			// number format by UniformDoubleFormat.
			string strContributionsAndWithholdings = fTotalContributionsAndWithholdings.ToString();
			string strYearToDateContributionsAndWithholdings = fTotalYearToDateContributionsAndWithholdings.ToString();
			UniformDoubleFormat(ref strContributionsAndWithholdings);
			UniformDoubleFormat(ref strYearToDateContributionsAndWithholdings);
			int nPrintedRowsCount = nTotalCount;
			if (nPrintedRowsCount > 14) {
				nPrintedRowsCount = 14; // print no more than 14 rows (1 based)
			}
			// The total row uses the slot after the last printed row; e.g. 3 printed rows fill
			// slots 1 to 3 and the total goes in slot 4. With 14 rows it uses slot 15.
			int nOneBasedTotalRows = nPrintedRowsCount + 1;
			// complete the tables
			//  hide the separator lines
			rprtPrintCheck.xrLine_Stub1_TaxSeparator.Visible = false;
			// Both separators start hidden, so they stay hidden when no row was printed and no
			// total row is written.
			rprtPrintCheck.xrLine_Stub2_TaxSeparator.Visible = false;
			if (nPrintedRowsCount > 0) {
				string strControlName = rprtPrintCheck.strTaxDedTitleStub1ControlName + nOneBasedTotalRows.ToString();
				// Each separator is placed from the location of the total row's title control on
				// its stub.
				Point myLocation = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
				// Five units up puts the line just above the total row.
				myLocation.Y -= 5;
				rprtPrintCheck.xrLine_Stub1_TaxSeparator.Location = myLocation;
				// Clearing the borders leaves only the line itself drawn.
				rprtPrintCheck.xrLine_Stub1_TaxSeparator.Borders = BorderSide.None;
				rprtPrintCheck.xrLine_Stub1_TaxSeparator.Visible = true;

				strControlName = rprtPrintCheck.strTaxDedTitleStub2ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
				myLocation.Y -= 5;
				rprtPrintCheck.xrLine_Stub2_TaxSeparator.Location = myLocation;
				rprtPrintCheck.xrLine_Stub2_TaxSeparator.Borders = BorderSide.None;
				rprtPrintCheck.xrLine_Stub2_TaxSeparator.Visible = true;

				// title
				strControlName = rprtPrintCheck.strTaxDedTitleStub1ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
				// The total row's cells are filled and then moved down by
				// nMaxPrintableTaxDeductionTaxable. That value is the same one used above as the
				// taxable text width.
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = "Total Withholding";
				// The offset is added to the control's current position, so each fill of the same
				// report instance moves the total row down again.
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = myLocation;

				// taxable
				strControlName = rprtPrintCheck.strTaxDedTaxableStub1ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
				// The total row shows no taxable amount.
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = "";
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = myLocation;

				// amount
				strControlName = rprtPrintCheck.strTaxDedAmountStub1ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strContributionsAndWithholdings;
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = myLocation;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

				// ytd amount
				strControlName = rprtPrintCheck.strTaxDedYTDAmountStub1ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Text = strYearToDateContributionsAndWithholdings;
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].Location = myLocation;
				rprtPrintCheck.xrPanel_Stub1.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

				// stub2
				// title
				strControlName = rprtPrintCheck.strTaxDedTitleStub2ControlName + nOneBasedTotalRows.ToString();
				// The second stub's total row is filled and shifted in the same way as the first.
				myLocation = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = "Total Withholding";
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = myLocation;

				// taxable
				strControlName = rprtPrintCheck.strTaxDedTaxableStub2ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = "";
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = myLocation;

				// amount
				strControlName = rprtPrintCheck.strTaxDedAmountStub2ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strContributionsAndWithholdings;
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = myLocation;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = TextAlignment.TopRight;

				// ytd amount
				strControlName = rprtPrintCheck.strTaxDedYTDAmountStub2ControlName + nOneBasedTotalRows.ToString();
				myLocation = rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Text = strYearToDateContributionsAndWithholdings;
				myLocation.Y += nMaxPrintableTaxDeductionTaxable;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].Location = myLocation;
				rprtPrintCheck.xrPanel_Stub2.Controls[strControlName].TextAlignment = TextAlignment.TopRight;
			}
		}

		/// <summary>
		/// Reads one tax row from the panel, matching controls by a MyTaxControlTag with the
		/// requested row index and by "detail_Tax..." name fragments, first match per field. Only
		/// when the title, amount and year-to-date are all found are the tax id, abbreviation and
		/// taxable amount filled. Otherwise they stay "", which the caller treats as a row without
		/// a tax id.
		/// </summary>
		private void GetTaxDetails(string strCheckId, System.Windows.Forms.Panel pnlContainer, int nRowIndex, out string strTaxId, out string strAbbreviation, out string strTitle, out string strTaxable, out string strAmount, out string strYTDAmount) {
			strTitle = "";
			strAbbreviation = "";
			strTaxable = "";
			strAmount = "";
			strYTDAmount = "";
			strTaxId = "";
			bool bTitleFilled = false;
			bool bAmountFilled = false;
			bool bYearToDateFilled = false;
			ChecksForm.MyTaxControlTag myTag;
			foreach(System.Windows.Forms.Control ctlControl in pnlContainer.Controls) {
				if (null != ctlControl.Tag && ctlControl.Tag is ChecksForm.MyTaxControlTag) {
					myTag = (ChecksForm.MyTaxControlTag)ctlControl.Tag;
					if (myTag.nRowIndex == nRowIndex) {
						if (false == bTitleFilled && -1 != ctlControl.Name.IndexOf("detail_TaxTitle")) {
							strTitle = ctlControl.Text;
							bTitleFilled = true;
						}
						if (false == bAmountFilled && -1 != ctlControl.Name.IndexOf("detail_TaxAmount")) {
							strAmount = ctlControl.Text;
							bAmountFilled = true;
						}
						if (false == bYearToDateFilled && -1 != ctlControl.Name.IndexOf("detail_TaxYearToDate")) {
							strYTDAmount = ctlControl.Text;
							bYearToDateFilled = true;
						}
						if (bTitleFilled && bAmountFilled && bYearToDateFilled) {
							// The taxable amount is not a panel control. It is read from the check
							// tax details table and throws when this check and tax have no entry
							// there.
							strTaxable = ReadTaxTaxableIncomes(strCheckId, myTag.strTaxId);
							strTaxId = myTag.strTaxId;
							strAbbreviation = myTag.strAbbreviation;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the taxable incomes text of the first row in the check tax details table whose
		/// CheckId and TaxId match, both compared as strings. A null field gives "", because DBNull
		/// converts to an empty string.
		/// </summary>
		private string ReadTaxTaxableIncomes(string strCheckId, string strTaxId) {
			DataSet3.CheckTaxDetailsDataTable dt = dataSet31.CheckTaxDetails;
			DataColumn colCheckId = dt.CheckIdColumn;
			DataColumn colTaxId = dt.TaxIdColumn;
			DataColumn colTaxableIncomes = dt.TaxableIncomesColumn;
			string strResult = "";
			bool bEntryFound = false;
			foreach (System.Data.DataRow rowRow in dt.Rows) {
				// Deleted rows must be skipped before their fields are read, because ADO.NET
				// throws when reading a deleted row's current values.
				if (System.Data.DataRowState.Deleted != rowRow.RowState && strCheckId == rowRow[colCheckId].ToString() && strTaxId == rowRow[colTaxId].ToString()) {
					strResult = rowRow[colTaxableIncomes].ToString();
					bEntryFound = true;
					break;
				}
			}
			// A missing entry raises a general Exception carrying strMyDefaultExceptionMessage
			// rather than returning "". This ends the whole printing method above.
			if (false == bEntryFound) { // check details not stored in table
				throw new Exception(strMyDefaultExceptionMessage);
			}
			return strResult;
		}

		/// <summary>
		/// Reads one deduction row, matching controls by a MyDeductionControlTag with the requested
		/// row index and by "detail_Deduction..." name fragments, first match per field. The id and
		/// abbreviation are set only once the title, amount and year-to-date are all found, and
		/// otherwise stay "".
		/// </summary>
		private void GetDeductionDetails(System.Windows.Forms.Panel pnlContainer, int nRowIndex, out string strDeductionId, out string strAbbreviation, out string strTitle, out string strAmount, out string strYTDAmount) {
			strTitle = "";
			strAbbreviation = "";
			strAmount = "";
			strYTDAmount = "";
			strDeductionId = "";
			bool bTitleFilled = false;
			bool bAmountFilled = false;
			bool bYearToDateFilled = false;
			ChecksForm.MyDeductionControlTag myTag;
			foreach(System.Windows.Forms.Control ctlControl in pnlContainer.Controls) {
				if (null != ctlControl.Tag && ctlControl.Tag is ChecksForm.MyDeductionControlTag) {
					myTag = (ChecksForm.MyDeductionControlTag)ctlControl.Tag;
					if (myTag.nRowIndex == nRowIndex) {
						if (false == bTitleFilled && -1 != ctlControl.Name.IndexOf("detail_DeductionTitle")) {
							strTitle = ctlControl.Text;
							bTitleFilled = true;
						}
						if (false == bAmountFilled && -1 != ctlControl.Name.IndexOf("detail_DeductionAmount")) {
							strAmount = ctlControl.Text;
							bAmountFilled = true;
						}
						if (false == bYearToDateFilled && -1 != ctlControl.Name.IndexOf("detail_DeductionYearToDate")) {
							strYTDAmount = ctlControl.Text;
							bYearToDateFilled = true;
						}
						if (bTitleFilled && bAmountFilled && bYearToDateFilled) {
							strDeductionId = myTag.strDeductionId;
							strAbbreviation = myTag.strAbbreviation;
							break;
						}
					}
				}
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Exposes the form's check dataset, including the CheckTaxDetails table that
		/// ReadTaxTaxableIncomes searches.
		/// </summary>
		public DataSet3 ChecksDataSet {
			get {
				return dataSet31;
			}
		}
		#endregion

		/// <summary>
		/// Maps a two-letter state code to the caption shown for its state filing field, by exact,
		/// case-sensitive comparison. Five states (IL, IN, VA, OH and MI) use "Num. of allowances",
		/// AZ uses "Withholding %", and the other listed codes use "State Filing Status".
		/// </summary>
		private string GetCheckStateFilingStatusCaption(string strStateAbbreviation) {
			string strResult = "";
			if ("IL" == strStateAbbreviation) {
				strResult = "Num. of allowances"; // applies to "IL"
			}
			else if ("IN" == strStateAbbreviation) {
				strResult = "Num. of allowances"; // applies to "IN"
			}
			else if ("CA" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "CA"
			}
			else if ("VA" == strStateAbbreviation) {
				strResult = "Num. of allowances"; // applies to "VA"
			}
			else if ("GA" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "GA"
			}
			else if ("NY" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "NY"
			}
			else if ("CO" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "CO"
			}
			else if ("OH" == strStateAbbreviation) {
				strResult = "Num. of allowances"; // applies to "OH"
			}
			else if ("MI" == strStateAbbreviation) {
				strResult = "Num. of allowances"; // applies to "MI"
			}
			else if ("PA" == strStateAbbreviation) {
				// PA is listed but gets an empty caption, the same result as any code not in the
				// list.
				strResult = ""; // applies to "PA"
			}
			else if ("NJ" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "NJ"
			}
			else if ("AZ" == strStateAbbreviation) {
				// AZ is the only state here whose caption refers to a percentage.
				strResult = "Withholding %"; // applies to "AZ"
			}
			else if ("NC" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "NC"
			}
			else if ("MA" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "MA"
			}
			else if ("MO" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "MO"
			}
			else if ("MD" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "MD"
			}
			else if ("WI" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "WI"
			}
			else if ("MN" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "MN"
			}
			else if ("OK" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "OK"
			}
			else if ("NE" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "NE"
			}
			else if ("AR" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "AR"
			}
			else if ("MS" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "MS"
			}
			else if ("DE" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "DE"
			}
			else if ("MT" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "MT"
			}
			else if ("ME" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "ME"
			}
			else if ("KS" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "KS"
			}
			else if ("KY" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "KY"
			}
			else if ("SC" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "SC"
			}
			else if ("DC" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "DC"
			}
			else if ("IA" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "IA"
			}
			else if ("LA" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "LA"
			}
			else if ("WV" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "WV"
			}
			else if ("NM" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "NM"
			}
			else if ("OR" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "OR"
			}
			else if ("VT" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "VT"
			}
			else if ("ID" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "ID"
			}
			else if ("ND" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "ND"
			}
			else if ("RI" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "RI"
			}
			else if ("UT" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "UT"
			}
			else if ("HI" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "HI"
			}
			else if ("AL" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "AL"
			}
			else if ("CT" == strStateAbbreviation) {
				strResult = "State Filing Status"; // applies to "CT"
			}
			// Lowercase codes, null and unknown codes all fall through to "".
			return strResult;
		}
		#endregion
	}
}
