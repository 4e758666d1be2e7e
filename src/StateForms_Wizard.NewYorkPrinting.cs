/*
 * Produces the New York NYS-45 forms and routes the paper-form Preview and Print buttons to
 * California or New York report code. Both button handlers read the selected state abbreviation.
 * California picks the DE7 or DE6 dialog and report based on the special handling type; New York
 * goes through Handle_NewYork_Form_PreviewPrint. That method builds the output employee list and
 * allows the ATT choice only above five employees. It then shows an options dialog that writes
 * edits back into m_NewYork_NYS45_Options, and fills and previews or prints the chosen report. The
 * small helpers turn SSNs, names, account numbers and money amounts into the strings that report
 * controls display.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	public partial class StateForms_Wizard : Form
	{
		////////////////////////////////////////////////////////////////
		//Helper Functions

		//This subroutine fills the NYS45 array.
		private void FillNYS45_CorrectionsLine(NewYork_NYS45_Options.CorrectionsInfo info1, XRControl origDate, XRControl origWithheldWhole, XRControl origWithheldFraction, XRControl correctDate, XRControl correctWithheldWhole, XRControl correctWithheldFraction)
		{
			// Dates are copied as typed, while each amount is split so dollars and cents land in
			// separate controls.
			origDate.Text = info1.m_strCorrections_OriginalDate;
			correctDate.Text = info1.m_strCorrections_CorrectDate;

			string whole;
			string fraction;

			// An amount that rounds to zero comes back as two empty strings, so both boxes stay
			// blank instead of showing 0 and 00.
			PrepareForPrinting_NY_Money(info1.m_strCorrections_OriginalWithheld, out whole, out fraction);
			origWithheldWhole.Text = whole;
			origWithheldFraction.Text = fraction;

			PrepareForPrinting_NY_Money(info1.m_strCorrections_CorrectWithheld, out whole, out fraction);
			correctWithheldWhole.Text = whole;
			correctWithheldFraction.Text = fraction;
		}
		//nys45 doesn't require - in SSN
		private string PrepareForPrinting_NY_SSN(string strInput)
		{
			// Removes every hyphen and keeps all other characters, e.g. "123-45-6789" becomes
			// "123456789".
			string strOutput = strInput.Replace("-", "");

			return strOutput;
		}
		private string PrepareForPrinting_NY_EmployeeName(string strFirstName, string strLastName, string strMidName)
		{
			// Builds "Last, First Middle"; with an empty middle name the result keeps a trailing
			// space, e.g. "B", "A", "" gives "B, A ".
			string strName = strLastName + ", " + strFirstName + " " + strMidName;

			return strName;
		}
		private double RebuildValueFromWholeFraction(string strWhole, string strFraction)
		{
			// Both parts empty means no amount was printed, so zero is returned without parsing a
			// lone ".".
			if (("" == strWhole) && ("" == strFraction))
			{
				return 0.0;
			}

			// Rejoins the two parts around a dot, e.g. "123" and "45" gives "123.45", which parses
			// to 123.45.
			string strValue = strWhole + "." + strFraction;

			double fValue = 0.0;
			try
			{
				fValue = Convert.ToDouble(strValue);
			}
			catch (Exception)
			{
				// Text that cannot be parsed yields 0.0 instead of an exception reaching the
				// caller.
				fValue = 0.0;
			}

			return fValue;
		}

		private void GetWholeFraction_UnlimitedDecimalPlaces(string strInput, out string strWhole, out string strFraction)
		{
			strWhole = "";
			strFraction = "";

			// Empty input leaves both outputs as empty strings.
			if(("" == strInput) || (strInput.Length < 1))
			{
				return;
			}

			//Find out ".".
			int nIndex = strInput.IndexOf(".");
			// With no dot the whole input becomes the whole part, and the fraction is set to "00"
			// further down.
			if(-1 == nIndex)
			{
				strWhole = strInput;
			}
			else if(0 != nIndex)
			{
				strWhole = strInput.Substring(0, nIndex);
			}
			else
			{
				// A leading dot such as ".5" has no digits before it, so the whole part becomes
				// "0".
				strWhole = "0";
			}

			if( - 1 != nIndex)
			{
				//Compute unlimited decimal points.
				int nCount = strInput.Length - nIndex - 1;
				// Counts the characters after the dot; the Max guard keeps the Substring length
				// from going negative.
				int nCount1 = Math.Max(0, nCount);
				strFraction = strInput.Substring(nIndex + 1, nCount1);
				// Pads to at least two digits but never truncates, e.g. "7.5" gives "7" and "50",
				// while "7.125" gives "7" and "125".
				while(strFraction.Length < 2)
				{
					strFraction = strFraction + "0";
				}
			}
			else
			{
				strFraction = "00";
			}

		}

		private void PrepareForPrinting_NY_Money(string strMoney, out string strWhole, out string strFraction)
		{
			strWhole = "";
			strFraction = "";
			double dMoney = MyUtilities.MyConvertStringToDouble(strMoney);
			// Zero is tested after rounding to cents, so 0.004 counts as zero and both outputs
			// stay empty.
			if (0.0 == Math.Round(dMoney, 2))
			{
				return;
			}
			// Formatting with "0.00" always leaves exactly two fraction digits, e.g. 1234.5
			// becomes "1234.50" and splits into "1234" and "50".
			GetWholeFraction_UnlimitedDecimalPlaces(string.Format("{0:0.00}", dMoney), out strWhole, out strFraction);
		}
		private string PrepareForPrinting_NY_UI_ActNum(string strActNum)
		{
			// Keeps only letters and digits, dropping hyphens, spaces and other punctuation, e.g.
			// "12-345 67" becomes "1234567".
			string strOutput = "";
			foreach (char c in strActNum)
			{
				if (Char.IsLetterOrDigit(c))
				{
					strOutput += c;
				}
			}
			return strOutput;
		}
		private string PrepareForPrinting_NY_WH_ActNum(string strActNum)
		{
			// Withholding account numbers follow the same rule as unemployment insurance numbers.
			return PrepareForPrinting_NY_UI_ActNum(strActNum);
		}

		/////////////////////////////////////////////////////////////////////////////
		// "Print New York Report" => "NYS - 45"
		private void Handle_NewYork_Form_PreviewPrint(bool bPreview)
		{
			bool bEnableNYS45ATT = false;
			// Fills m_arrEmployeesList_Output from the input list; the count check below depends
			// on this having run first.
			PrepareOutputEmployeesArray(m_arrEmployeesList_Input, ref m_arrEmployeesList_Output);
			// Six or more employees enable the ATT option, and five or fewer leave it disabled.
			if(m_arrEmployeesList_Output.Count > 5)
			{
				bEnableNYS45ATT = true;
			}
			else
			{
				bEnableNYS45ATT = false;
			}

			//show special options dialog.
			StateForms_Wizard_NewYork_Options.NYS45_Target nys45_Target;
			// If the user cancels, nothing is printed; the options dialog may still have updated
			// stored correction lines.
			bool bOK = ShowNewYork_NYS45_OptionsDialog(bEnableNYS45ATT, out nys45_Target);
			if(bOK)
			{
				// Saves the current cursor (also assigning it to the form) so the wait cursor can
				// be undone after the report is produced.
				Cursor currCursor = Cursor = Cursor.Current;
				this.Cursor  = Cursors.WaitCursor;
				//new york NYS45
				if(StateForms_Wizard_NewYork_Options.NYS45_Target.NYS45 == nys45_Target)
				{
					XtraReport_StateReport_NewYork_NYS45 report = new XtraReport_StateReport_NewYork_NYS45();
					// Turns off the margins warning so the preview or print dialog opens without
					// that prompt.
					report.PrintingSystem.ShowMarginsWarning = false;
					// The ATT flag is passed along so the fill code knows whether the employee
					// count exceeded five.
					Fill_NYS_45(GetSelectedQuarter(), report, bEnableNYS45ATT);
					// The same filled report is either shown in a preview window or sent to the
					// print dialog.
					if(bPreview)
					{
						report.ShowPreview();
					}
					else
					{
						report.PrintDialog();
					}
				}
				//new york NYS45 - ATT
				else
				{
					XtraReport_StateReport_NewYork_NYS45_ATT report = new XtraReport_StateReport_NewYork_NYS45_ATT();
					report.PrintingSystem.ShowMarginsWarning = false;
					// The ATT report is filled from the same selected quarter as the main form.
					Fill_NYS_45_ATT(GetSelectedQuarter(), report);	
					if(bPreview)
					{
						report.ShowPreview();
					}
					else
					{
						report.PrintDialog();
					}
				}				
				this.Cursor  = currCursor;
			}
			else
			{
				return;
			}
		}

		private bool ShowNewYork_NYS45_OptionsDialog(bool bEnableNYS45ATT, out StateForms_Wizard_NewYork_Options.NYS45_Target nYS45_Target)
		{
			// A default target is set first, because the out parameter must be assigned even when
			// the dialog is cancelled.
			nYS45_Target = StateForms_Wizard_NewYork_Options.NYS45_Target.NYS45;

			// The dialog is seeded with every stored option, so reopening it shows the values from
			// the last accepted run.
			StateForms_Wizard_NewYork_Options opForm = new StateForms_Wizard_NewYork_Options(
				//disable or enable ATT option
				bEnableNYS45ATT,
				//Set Unemployment Insurance
				m_NewYork_NYS45_Options.m_strUI_Underpaid, 
				m_NewYork_NYS45_Options.m_strUI_Overpaid, 
				m_NewYork_NYS45_Options.m_bUI_Refund,
				//Set Withholding Tax
				m_NewYork_NYS45_Options.m_strWH_Credit, 
				m_NewYork_NYS45_Options.m_strWH_QuarterPayments, 
				m_NewYork_NYS45_Options.m_bWH_Refund,
				m_NewYork_NYS45_Options.m_bWH_Credit,
				//Set miscellanous options.
				m_NewYork_NYS45_Options.m_bSeasonalEmployer, 
				m_NewYork_NYS45_Options.m_bReturnOriginal, 
				m_NewYork_NYS45_Options.m_bReturnAmended,
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_TradeName, 
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_Address, 
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_City, 
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_State, 
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_Zip,
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_FinalPayrollDate,
				m_NewYork_NYS45_Options.m_ChangeBusinessInfo_BusinessSoldInWhole, 
				m_NewYork_NYS45_Options.m_ChangeBusinessInfo_BusinessSoldInPart, 
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityLegalName, 
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityEIN, 
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityAddress, 
				m_NewYork_NYS45_Options.m_arrCorrectionsInfo,
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_DateOfTransfer,
				m_NewYork_NYS45_Options.m_bDepndntHlthInsAvlbl
				);
			
			bool bResult = false;
			// Scalar options and the chosen target are copied back only when the user presses OK;
			// Cancel leaves them unchanged.
			if(DialogResult.OK == opForm.ShowDialog())
			{
				nYS45_Target = opForm.m_NYS45_Target;

				m_NewYork_NYS45_Options.m_strUI_Underpaid = opForm.m_strUI_Underpaid;
				m_NewYork_NYS45_Options.m_strUI_Overpaid = opForm.m_strUI_Overpaid;
				m_NewYork_NYS45_Options.m_bUI_Refund = opForm.m_bUI_Refund;
				
				m_NewYork_NYS45_Options.m_strWH_Credit = opForm.m_strWH_Credit;
				m_NewYork_NYS45_Options.m_strWH_QuarterPayments = opForm.m_strWH_QuarterPayments;
				m_NewYork_NYS45_Options.m_bWH_Refund = opForm.m_bWH_Refund;
				m_NewYork_NYS45_Options.m_bWH_Credit = opForm.m_bWH_Credit;

				m_NewYork_NYS45_Options.m_bSeasonalEmployer = opForm.m_bSeasonalEmployer;
				m_NewYork_NYS45_Options.m_bReturnOriginal = opForm.m_bReturnOriginal;
				m_NewYork_NYS45_Options.m_bReturnAmended = opForm.m_bReturnAmended;
				
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_TradeName = opForm.m_strChangeBusinessInfo_TradeName;
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_Address = opForm.m_strChangeBusinessInfo_Address;
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_City = opForm.m_strChangeBusinessInfo_City;
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_State = opForm.m_strChangeBusinessInfo_State;
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_Zip = opForm.m_strChangeBusinessInfo_Zip;

				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_FinalPayrollDate = opForm.m_strChangeBusinessInfo_FinalPayrollDate;
				m_NewYork_NYS45_Options.m_ChangeBusinessInfo_BusinessSoldInWhole = opForm.m_ChangeBusinessInfo_BusinessSoldInWhole;
				m_NewYork_NYS45_Options.m_ChangeBusinessInfo_BusinessSoldInPart = opForm.m_ChangeBusinessInfo_BusinessSoldInPart;

				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityLegalName = opForm.m_strChangeBusinessInfo_AcquiringEntityLegalName;
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityEIN = opForm.m_strChangeBusinessInfo_AcquiringEntityEIN;
				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_AcquiringEntityAddress = opForm.m_strChangeBusinessInfo_AcquiringEntityAddress;

				m_NewYork_NYS45_Options.m_strChangeBusinessInfo_DateOfTransfer = opForm.m_strChangeBusinessInfo_DateOfTransfer;

				m_NewYork_NYS45_Options.m_bDepndntHlthInsAvlbl = opForm.m_bDepndntHlthInsAvlbl;

				bResult = true;
			}
			else
			{
				bResult = false;
			}

			// This loop runs after either dialog result, copying each correction line's dates and
			// amounts from the form's array into the stored array. It relies on the form's array
			// having at least as many elements as the stored one.
			for(int i = 0; i < m_NewYork_NYS45_Options.m_arrCorrectionsInfo.Length; i ++)
			{
				m_NewYork_NYS45_Options.m_arrCorrectionsInfo[i].m_strCorrections_OriginalDate = 
					opForm.m_arrCorrectionsInfo[i].m_strCorrections_OriginalDate;
				m_NewYork_NYS45_Options.m_arrCorrectionsInfo[i].m_strCorrections_OriginalWithheld = 
					opForm.m_arrCorrectionsInfo[i].m_strCorrections_OriginalWithheld;
				
				m_NewYork_NYS45_Options.m_arrCorrectionsInfo[i].m_strCorrections_CorrectDate = 
					opForm.m_arrCorrectionsInfo[i].m_strCorrections_CorrectDate;
				m_NewYork_NYS45_Options.m_arrCorrectionsInfo[i].m_strCorrections_CorrectWithheld = 
					opForm.m_arrCorrectionsInfo[i].m_strCorrections_CorrectWithheld;
			}
            
			return bResult;
		}


		/////////////////////////////////////stateform - view wizard
		/////////////////////////////////////////////////////////////////////////////
		// "Print California Report" => "DE7 - 1".
		// "Print Paper Form Page" - Preview
		private void button_PrintPaperFormPage_Preview_Click(object sender, EventArgs e)
		{
			string strStateAbrev = GetSelectedStateAbrev();
			if(m_statesInfos.m_strCaliforniaStateAbrev == strStateAbrev)
			{
				// Reconciliation handling selects the DE7 dialog and report; any other handling
				// type selects DE6.
				if (StateForms_Wizard.SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType)
				{
					//////////////////////////////////////////////////////////////////
					//Show California DE7 special options dialog.
					if (ShowCalifornia_DE7_OptionsDialog())
					{
						Cursor currCursor = Cursor = Cursor.Current;
						this.Cursor  = Cursors.WaitCursor;

						XtraReport_StateReport_California_DE7 report = new XtraReport_StateReport_California_DE7();
						report.PrintingSystem.ShowMarginsWarning = false;
						Build_Fill_CA_DE7_Table_AndSetDataBinding(GetSelectedQuarter(), report);
						report.ShowPreview();
						this.Cursor  = currCursor;

						// Returns right after showing the preview; if the options dialog is
						// cancelled, control falls through and the method ends with nothing shown.
						return;
					}
				}
				else
				{
					//////////////////////////////////////////////////////////////////
					//Show California DE6-1 special options dialog.
					if (ShowCalifornia_DE6_OptionsDialog())
					{
						Cursor currCursor = Cursor = Cursor.Current;
						this.Cursor  = Cursors.WaitCursor;

						XtraReport_StateReport_California_DE6_2 report = new XtraReport_StateReport_California_DE6_2();
						report.PrintingSystem.ShowMarginsWarning = false;
						Build_Fill_CA_DE6_Table_AndSetDataBinding(GetSelectedQuarter(), report);
						report.ShowPreview();
						this.Cursor  = currCursor;

						return;
					}
				}
			}
			else if(m_statesInfos.m_strNewYorkStateAbrev == strStateAbrev)
			{
				// New York preview passes true, so the chosen NYS-45 report opens in a preview
				// window.
				Handle_NewYork_Form_PreviewPrint(true);
			}
		}

		/// <summary>
		/// Mirrors the Preview handler's branching step for step, but opens each report's print
		/// dialog instead of a preview.
		/// </summary>
		private void button_PrintPaperFormPage_Print_Click(object sender, EventArgs e)
		{
			string strStateAbrev = GetSelectedStateAbrev();
			//infos about california.
			if(m_statesInfos.m_strCaliforniaStateAbrev == strStateAbrev)
			{
				if (StateForms_Wizard.SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType)
				{
					///////////////////////////////////////////////////////////////////
					//Show California special options dialog.
					if (ShowCalifornia_DE7_OptionsDialog())
					{
						Cursor currCursor = Cursor = Cursor.Current;
						this.Cursor  = Cursors.WaitCursor;

						XtraReport_StateReport_California_DE7 report = new XtraReport_StateReport_California_DE7();
						report.PrintingSystem.ShowMarginsWarning = false;

						Build_Fill_CA_DE7_Table_AndSetDataBinding(GetSelectedQuarter(), report);
						report.PrintDialog();
						this.Cursor  = currCursor;
						return;
					}
				}
				else
				{
					///////////////////////////////////////////////////////////////////
					//Show California DE6-1  special options dialog.
					if (ShowCalifornia_DE6_OptionsDialog())
					{
						Cursor currCursor = Cursor = Cursor.Current;
						this.Cursor  = Cursors.WaitCursor;

						XtraReport_StateReport_California_DE6_2 report = new XtraReport_StateReport_California_DE6_2();
						report.PrintingSystem.ShowMarginsWarning = false;

						Build_Fill_CA_DE6_Table_AndSetDataBinding(GetSelectedQuarter(), report);
						report.PrintDialog();
						this.Cursor  = currCursor;
						return;
					}
				}
			}
			else if(m_statesInfos.m_strNewYorkStateAbrev == strStateAbrev)
			{
				// New York printing passes false, so the chosen report goes to the print dialog.
				Handle_NewYork_Form_PreviewPrint(false);
			}
		}
	}
}
