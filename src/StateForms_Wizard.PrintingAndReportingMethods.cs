/*
 * Draws the state summary report with GDI+ onto a print page and builds the wizard's summary and
 * reporting-target controls. The state combo selects an entry of m_arrStateItemInfo, which fills
 * the reported-tax combo; the chosen tax's reporting methods are then laid out as radio buttons,
 * slogans and descriptions in a group box. FillSummaryControls stores the tax type and state
 * abbreviation in m_SummaryReportTaxType and m_strSummaryReportSelectedStateAbrev, and the three
 * print methods read these fields, so it must run before printing. Printing places text at fixed
 * device coordinates, stepping a running Y down the page.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;

using DevExpress.XtraPrinting;

namespace PayrollMate
{
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Draws the labelled totals block, starting at Y = 360. Captions go in a left column at X
		/// = 30, then values go in a second pass in a right-aligned column ending at X = 600. Both
		/// passes apply the same tax-type and state conditions in the same order, each adding
		/// Offset (40) per row, so value N lands on caption N's row. For unemployment insurance,
		/// month 1 to 3 sit at 360, 400 and 440, and the quarter total at 480. For withholding, the
		/// quarter total is the first row and lands at 400. Any condition changed in one pass must
		/// be changed in the other.
		/// </summary>
		private void PrintFirstPageInfo ( SummaryInfo summaryInfo, System.Drawing.Printing.PrintPageEventArgs e )
		{
			Font fntCaption = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Millimeter);
			Font fntValue = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Millimeter);

			SolidBrush brushBlack = new SolidBrush(Color.Black);
			System.Drawing.StringFormat strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Near;
			string strPrint = "";

			int YCoordinate = 360;

			int Offset = 40;
			PointF locSocialSecurityNumber	= new PointF(30, YCoordinate);
			PointF locValue				= new PointF(600, YCoordinate);

			// The three monthly headcount rows exist only for unemployment insurance; the first is
			// drawn at the starting Y without a step.
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
				        strPrint = "Employees in 1st Month:";
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				    strPrint = "Employees in 2nd Month:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				    strPrint = "Employees in 3rd Month:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
			}
						// Common to both tax types; the step before it puts it at 400 when the
						// monthly rows are skipped, or 480 after them.
						strPrint = "Total Employees in Quarter:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );

			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
						strPrint = "Total Wages:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
						strPrint = "Excess Wages:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
			}
				    strPrint = "Taxable Wages:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
						strPrint = "Tax Rate:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
			}
						strPrint = "Tax:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
			// State-specific trailing rows: Illinois adds four, Texas three, and California none.
			// These must match the value branches further down, item for item.
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
				if ( m_statesInfos.m_strIllinoisStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
					strPrint = "Previous Quarter(s) Underpayment:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				    strPrint = "Interest Due:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				    strPrint = "Penalty Due:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
					strPrint = "Credit/Overpayment:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				}
				else if ( m_statesInfos.m_strTexasStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
				    strPrint = "Interest Due:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				    strPrint = "Penalty Due:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				    strPrint = "Balance Due from Prior Periods:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				}
				else if ( m_statesInfos.m_strCaliforniaStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
				}
			}
			else if ( ReportedTaxType.WithholdingIncomeTax == m_SummaryReportTaxType )
			{
				if ( m_statesInfos.m_strIllinoisStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
							strPrint = "Payments:";
					locSocialSecurityNumber.Y += Offset;
					e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				}
			}
						// Last caption row; its value pairs with m_strTotalAmountDue at the end of
						// the value pass.
						strPrint = "Total Payment Due:";
				locSocialSecurityNumber.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
			    
			// Value pass. Far alignment makes X = 600 the right edge of each amount, so numbers of
			// different widths line up on their last digit.
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
				strFormat.Alignment = StringAlignment.Far;
							    strPrint = summaryInfo.m_strNumberOfEmployeesInMonth1;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						        strPrint = summaryInfo.m_strNumberOfEmployeesInMonth2;
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						        strPrint = summaryInfo.m_strNumberOfEmployeesInMonth3;
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
			}
						// Mirrors the caption pass: the step is taken even for the first value
						// shown, matching the withholding case where the quarter total is also the
						// first row.
						strPrint = summaryInfo.m_strNuberOfEmployeesInQuarter;
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );

			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strTotalWagesPaid);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strExcessWages);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
			}
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strTaxablesWages);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
						double dTaxRateInPercent = 0;
						try
						{
						dTaxRateInPercent = System.Convert.ToDouble(summaryInfo.m_strTaxRate);
						dTaxRateInPercent *= 100;
						}
						catch
						{
						dTaxRateInPercent = 0;
						}
						strPrint = MyUtilities.UniformDoubleFormat(dTaxRateInPercent.ToString()) + "%";
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
			}
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strTax);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );

			// Same state branching as the caption pass, in the same order, so the extra amounts
			// line up with "Previous Quarter(s) Underpayment", "Interest Due" and the other state
			// captions.
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
				if ( m_statesInfos.m_strIllinoisStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strPrevQuarterUnderpayment);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strInterest);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strPenalty);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strOverpayment);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
				}
				else if ( m_statesInfos.m_strTexasStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strInterest);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strPenalty);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strBalanceDuefromPriorPeriods);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
				}
				else if ( m_statesInfos.m_strCaliforniaStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
				}
			}
			else if ( ReportedTaxType.WithholdingIncomeTax == m_SummaryReportTaxType )
			{
				if ( m_statesInfos.m_strIllinoisStateAbrev == m_strSummaryReportSelectedStateAbrev )
				{
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strWithholdingPayments);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
				}
			}
						// Always the final value; it pairs with the "Total Payment Due:" caption.
						strPrint = MyUtilities.UniformDoubleFormat(summaryInfo.m_strTotalAmountDue);
				locValue.Y += Offset;
				e.Graphics.DrawString ( strPrint, fntValue, brushBlack, locValue.X, locValue.Y, strFormat );
				
		}
		
		/// <summary>
		/// Draws the centred heading lines at the top of the page. The rectangle spans the page
		/// width from X = 10, and its Y starts at 30 and moves down by Offset before each later
		/// line. State names come only for Illinois and Texas; any other state gets a title with no
		/// state name in front. The UI account number line is drawn only for unemployment
		/// insurance.
		/// </summary>
		private void PrintReportTitle ( SummaryInfo summaryInfo, System.Drawing.Printing.PrintPageEventArgs e )
		{
			Font fntSummaryInfo = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Millimeter);
			SolidBrush brushBlack = new SolidBrush(Color.Black);
			System.Drawing.StringFormat strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Center;
			RectangleF rectf = new RectangleF(10, 10, e.PageBounds.Width, 300);
			string strPrint = "";

			// The line spacing is taken from nEmployeesTable_ColumnWidth_Checked, so changing that
			// field also moves these title lines.
			int Offset = nEmployeesTable_ColumnWidth_Checked;
			
			rectf.Y = 30;

			string strStateName = "";
			if ( m_statesInfos.m_strIllinoisStateAbrev == m_strSummaryReportSelectedStateAbrev )
			{
				strStateName = "Illinois";
			}
			else if ( m_statesInfos.m_strTexasStateAbrev == m_strSummaryReportSelectedStateAbrev )
			{
				strStateName = "Texas";
			}

			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
						strPrint = strStateName + " Unemployment Insurance Generic Report";
			}
			else if ( ReportedTaxType.WithholdingIncomeTax == m_SummaryReportTaxType )
			{
						strPrint = strStateName + " Income Tax Withholding Generic Report";
			}
			// If the tax type is neither of the two handled types, strPrint is still "", and the
			// first line draws empty.
			e.Graphics.DrawString ( strPrint, fntSummaryInfo, brushBlack, rectf, strFormat );
				rectf.Y += Offset;
						strPrint = summaryInfo.m_strCompanyName;
			e.Graphics.DrawString ( strPrint, fntSummaryInfo, brushBlack, rectf, strFormat );
				rectf.Y += Offset;
						strPrint = "Reporting Quarter: " + summaryInfo.m_strReportingQuarter;
			e.Graphics.DrawString ( strPrint, fntSummaryInfo, brushBlack, rectf, strFormat );
				rectf.Y += Offset;
						strPrint = "Fed EIN: " + summaryInfo.m_strFederalEIN;
			e.Graphics.DrawString ( strPrint, fntSummaryInfo, brushBlack, rectf, strFormat );
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
				rectf.Y += Offset;
						strPrint = "State UI Account Number: " + summaryInfo.m_strUIEmployerAccountNumber;
			e.Graphics.DrawString ( strPrint, fntSummaryInfo, brushBlack, rectf, strFormat );
			}
		}

		/// <summary>
		/// Draws one page of the employee table. The header row is at Y = 60, and the rows for
		/// arrEmployees[nStartIndex] through arrEmployees[nStartIndex + nEmployeesCount - 1] start
		/// at Y = 100, spaced 40 apart. The caller must keep that range within the list, because
		/// the ArrayList indexer throws ArgumentOutOfRangeException past the end. With
		/// nEmployeesCount = 0, only the header is drawn.
		/// </summary>
		private void PrintEmployeesInfo ( System.Collections.ArrayList arrEmployees, int nStartIndex, int nEmployeesCount, System.Drawing.Printing.PrintPageEventArgs e )
		{
			Font fntHeaderCaption	= new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Millimeter);
			Font fntCaption			= new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Millimeter);

			SolidBrush brushBlack = new SolidBrush(Color.Black);
			System.Drawing.StringFormat strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Near;
			string strPrint = "";

			// Header row position: 60. Employee rows begin one Offset lower, at 100, via
			// OffsetEmployees.
			int YCoordinate = 30 + 30;

			int Offset = 40;
			int OffsetEmployees = YCoordinate + Offset;
			PointF locSocialSecurityNumber	= new PointF(30, YCoordinate);
			PointF locEmployeeName			= new PointF(150, YCoordinate);
			// The two amount columns are right-aligned at X = 650 and X = 800, so these X values
			// are their right edges, not their left edges.
			PointF locWages				= new PointF(650, YCoordinate);
			PointF locTaxableWages			= new PointF(800, YCoordinate);

			PointF locSocialSecurityNumber_Emp	= new PointF(30, OffsetEmployees);
			PointF locEmployeeName_Emp			= new PointF(150, OffsetEmployees);
			PointF locWages_Emp					= new PointF(650, OffsetEmployees);
			PointF locTaxableWages_Emp			= new PointF(800, OffsetEmployees);

			strFormat.Alignment = StringAlignment.Near;
			strPrint = strEmployeesTable_ColumnName_SSN;
			e.Graphics.DrawString ( strPrint, fntHeaderCaption, brushBlack, locSocialSecurityNumber.X, locSocialSecurityNumber.Y, strFormat );
				    strFormat.Alignment = StringAlignment.Near;
			strPrint = "Employee Name                       ";
			e.Graphics.DrawString ( strPrint, fntHeaderCaption, brushBlack, locEmployeeName.X, locEmployeeName.Y, strFormat );

			    // The two amount headers depend on the tax type. Unemployment insurance shows
			    // total wages and taxable wages; withholding shows taxable wages and tax withheld.
			    strFormat.Alignment = StringAlignment.Far;
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
						strPrint = strEmployeesTable_ColumnCaption_UITotalWages;
			}
			else if ( ReportedTaxType.WithholdingIncomeTax == m_SummaryReportTaxType )
			{
						strPrint = "Taxable Wages";
			}
			e.Graphics.DrawString ( strPrint, fntHeaderCaption, brushBlack, locWages.X, locWages.Y, strFormat );

			    strFormat.Alignment = StringAlignment.Far;
			if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
			{
						strPrint = "Taxable Wages";
			}
			else if ( ReportedTaxType.WithholdingIncomeTax == m_SummaryReportTaxType )
			{
						strPrint = strEmployeesTable_ColumnCaption_WithholdingTax;
			}
			e.Graphics.DrawString ( strPrint, fntHeaderCaption, brushBlack, locTaxableWages.X, locTaxableWages.Y, strFormat );

			for ( int nEmployeeIndex = 0; nEmployeeIndex < nEmployeesCount; nEmployeeIndex++ )
			{
				// The page-relative index is shifted by nStartIndex, so successive pages can pass
				// consecutive start indexes over the same list.
				int nSelectedEmployeeIndex = nEmployeeIndex + nStartIndex;
				EmployeeInfo employeeInfo = (EmployeeInfo) arrEmployees[ nSelectedEmployeeIndex ];
				String strSSN = employeeInfo.strSocialSecurityNumber;
				// The middle initial is always joined with a space on each side, so an empty
				// initial leaves two spaces between the first and last names.
				String strEmpName = employeeInfo.strEmployeeFirstName + " " + employeeInfo.strEmployeeMiddleInitial + " " + employeeInfo.strEmployeeLastName;
				// All four amounts are formatted for every row, but only the two matching the
				// report's tax type are drawn below.
				String strIUWages = MyUtilities.UniformDoubleFormat(employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages.ToString());
				String strIUTaxable = MyUtilities.UniformDoubleFormat(employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages.ToString());
				String strWTWages = MyUtilities.UniformDoubleFormat(employeeInfo.dStateQuarterlyWithholdingTaxableWages.ToString());
				String strWithholding = MyUtilities.UniformDoubleFormat(employeeInfo.dStateQuarterlyWithholdingTax.ToString());

			    strFormat.Alignment = StringAlignment.Near;
				strPrint = strSSN;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locSocialSecurityNumber_Emp.X, locSocialSecurityNumber_Emp.Y, strFormat );
			    strFormat.Alignment = StringAlignment.Near;
				strPrint = strEmpName;
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locEmployeeName_Emp.X, locEmployeeName_Emp.Y, strFormat );

				strFormat.Alignment = StringAlignment.Far;
				if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
				{
					strPrint = strIUWages;
				}
				else if ( ReportedTaxType.WithholdingIncomeTax == m_SummaryReportTaxType )
				{
					strPrint = strWTWages;
				}
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locWages_Emp.X, locWages_Emp.Y, strFormat );
				strFormat.Alignment = StringAlignment.Far;
				if ( ReportedTaxType.UnemploymentInsurance == m_SummaryReportTaxType )
				{
					strPrint = strIUTaxable;
				}
				else if ( ReportedTaxType.WithholdingIncomeTax == m_SummaryReportTaxType )
				{
					strPrint = strWithholding;
				}
				e.Graphics.DrawString ( strPrint, fntCaption, brushBlack, locTaxableWages_Emp.X, locTaxableWages_Emp.Y, strFormat );

				// Moves all four row anchors down together, so each employee's fields stay on one
				// line.
				locSocialSecurityNumber_Emp.Y += Offset;
				locEmployeeName_Emp.Y += Offset;
				locWages_Emp.Y += Offset;
				locTaxableWages_Emp.Y += Offset;
			}
		}

		/// <summary>
		/// Records the tax type and selected state in the fields the print methods read, then shows
		/// four summary values in the parsing-page labels and text boxes. The headcount is shown as
		/// it is. The three money boxes are passed through UniformThisControlDoubleFormat after
		/// their text is set, so the formatting applies to the new values.
		/// </summary>
		private void FillSummaryControls ( SummaryInfo summaryInfo, ReportedTaxType reportedTaxType )
		{
			m_SummaryReportTaxType = reportedTaxType;
			// Stored here so PrintReportTitle, PrintFirstPageInfo and PrintEmployeesInfo use the
			// same state that was chosen when the summary was filled.
			m_strSummaryReportSelectedStateAbrev = GetSelectedStateAbrev ();
			// Unemployment insurance shows total and taxable wages, while withholding shows
			// taxable wages and tax. Both layouts end with the amount due.
			if ( ReportedTaxType.UnemploymentInsurance == reportedTaxType )
			{
				label_ParsingPage_Control1.Text = "Number of employees reported in the quarter:";
				label_ParsingPage_Control2.Text = "Total Wages:";
				label_ParsingPage_Control3.Text = "Taxable Wages:";
				label_ParsingPage_Control4.Text = "Amount Due:";
				textBox_ParsingPage_Control1.Text = summaryInfo.m_strNuberOfEmployeesInQuarter;
				textBox_ParsingPage_Control2.Text = summaryInfo.m_strTotalWagesPaid;
				textBox_ParsingPage_Control3.Text = summaryInfo.m_strTaxablesWages;
				textBox_ParsingPage_Control4.Text = summaryInfo.m_strTotalAmountDue;
				MyUtilities.UniformThisControlDoubleFormat(textBox_ParsingPage_Control2);
				MyUtilities.UniformThisControlDoubleFormat(textBox_ParsingPage_Control3);
				MyUtilities.UniformThisControlDoubleFormat(textBox_ParsingPage_Control4);
			}
			else if ( ReportedTaxType.WithholdingIncomeTax == reportedTaxType )
			{
				label_ParsingPage_Control1.Text = "Number of employees reported in the quarter:";
				label_ParsingPage_Control2.Text = "Total Taxable Wages:";
				label_ParsingPage_Control3.Text = "Total Tax:";
				label_ParsingPage_Control4.Text = "Amount Due:";
				textBox_ParsingPage_Control1.Text = summaryInfo.m_strNuberOfEmployeesInQuarter;
				textBox_ParsingPage_Control2.Text = summaryInfo.m_strTaxablesWages;
				textBox_ParsingPage_Control3.Text = summaryInfo.m_strTax;
				textBox_ParsingPage_Control4.Text = summaryInfo.m_strTotalAmountDue;
				MyUtilities.UniformThisControlDoubleFormat(textBox_ParsingPage_Control2);
				MyUtilities.UniformThisControlDoubleFormat(textBox_ParsingPage_Control3);
				MyUtilities.UniformThisControlDoubleFormat(textBox_ParsingPage_Control4);
			}
		}

		/// <summary>
		/// A change of state rebuilds the reported-tax list, so the tax choices always belong to
		/// the state shown.
		/// </summary>
		private void flatComboBox_ReportingTarget_State_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ReflectSelectedReportingStateOnReportedTaxesAvailable ();
		}

		private void ReflectSelectedReportingStateOnReportedTaxesAvailable ()
		{
			StateItemInfo stateItemSelected = GetReportingTargetSelectedTaxInfo ();
			FillReportedTaxTypeCombo(stateItemSelected.m_arrReportedTaxes);
		}

		/// <summary>
		/// Returns the m_arrStateItemInfo entry for the state combo's selection, with the index
		/// clamped into range. No selection (-1) becomes 0, and an index past the end becomes Count
		/// - 1. If m_arrStateItemInfo is empty, the clamp gives -1 and the ArrayList indexer
		/// throws.
		/// </summary>
		private StateItemInfo GetReportingTargetSelectedTaxInfo ()
		{
					int nSelectedIndex = flatComboBox_ReportingTarget_State.SelectedIndex;
					nSelectedIndex = Math.Max(0, nSelectedIndex);
					nSelectedIndex = Math.Min(m_arrStateItemInfo.Count - 1, nSelectedIndex);
					StateItemInfo stateItemInfo = (StateItemInfo) m_arrStateItemInfo[nSelectedIndex];
			return stateItemInfo;
		}

		/// <summary>
		/// Replaces the reported-tax combo items with the given array, in array order, and selects
		/// the first one when there is at least one. An empty array leaves SelectedIndex at -1,
		/// which GetSelectedReportedTax clamps to 0.
		/// </summary>
		private void FillReportedTaxTypeCombo ( ReportedTaxInfo[] arrReportedTaxes )
		{
			flatComboBox_ReportingTarget_ReportedTax.Items.Clear();
			for (int nReportedTaxIndex = 0; nReportedTaxIndex < arrReportedTaxes.Length; nReportedTaxIndex++)
			{
				ReportedTaxInfo reportedTaxInfo = arrReportedTaxes[nReportedTaxIndex];
				flatComboBox_ReportingTarget_ReportedTax.Items.Add(reportedTaxInfo);
			}
			if ( flatComboBox_ReportingTarget_ReportedTax.Items.Count > 0 )
			{
				flatComboBox_ReportingTarget_ReportedTax.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Clamps the tax combo's index against the selected state's m_arrReportedTaxes rather than
		/// against the combo items. This relies on the combo having been filled from that same
		/// array by FillReportedTaxTypeCombo. An empty array gives index -1 and an
		/// IndexOutOfRangeException.
		/// </summary>
		private ReportedTaxInfo GetSelectedReportedTax ()
		{
			StateItemInfo stateItemSelected = GetReportingTargetSelectedTaxInfo ();
					int nSelectedReportedTaxIndex = flatComboBox_ReportingTarget_ReportedTax.SelectedIndex;
					nSelectedReportedTaxIndex = Math.Max(0, nSelectedReportedTaxIndex);
					nSelectedReportedTaxIndex = Math.Min(stateItemSelected.m_arrReportedTaxes.Length - 1, nSelectedReportedTaxIndex);
					ReportedTaxInfo reportedTaxInfo = stateItemSelected.m_arrReportedTaxes[nSelectedReportedTaxIndex];
			return reportedTaxInfo;
		}

		/// <summary>
		/// Rebuilds the reporting-method choices in groupBox_ReportingMethods_Controls for one
		/// reported tax. It places a note at the top, then one block per method: a bold radio
		/// button, a blue slogan and a description. The blocks share the remaining height equally,
		/// and each control's Tag holds its method entry so the choice can be read back from the
		/// controls. The first method is pre-checked.
		/// </summary>
		private void FillReportingMethodsControls ( String strSelectedStateAbrev, ReportedTaxInfo reportedTaxInfo )
		{
			string strNoteText = "Payroll Mate offers different methods of reporting ";
			string strNoteText1 = ". Please select the method that fits your needs:";
			string strNoteText2 = strNoteText + reportedTaxInfo.m_strReportedTaxName + strNoteText1; // "Payroll Mate offers different methods of reporting Unemployment Insurance. Please select the method that fits your needs:";
			// California and New York get an empty note label, though the label still takes its
			// 30-pixel slot at the top.
			if ( m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev )
			{
				strNoteText2 = "";
			}
			else if ( m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev )
			{
				strNoteText2 = "";
			}

			// Clearing first removes the previous tax's controls, so repeated calls do not stack
			// blocks on top of each other.
			groupBox_ReportingMethods_Controls.Controls.Clear ();

			int nReportingMethodCount = reportedTaxInfo.m_arrReportingMethods.Length;
			int nMethodLeftOffset = 15;
			// Method width is the box width minus 15 on the left and 8 on the right; for example,
			// a 400-wide box gives 377.
			int nMethodWidth = CalculateMethodWidth ( groupBox_ReportingMethods_Controls, nMethodLeftOffset, nMethodLeftOffset - 7 );

			int nMethodNameTop = 15;
			int nMethodNameHeight = 20;

			int nMethodSloganLeft = 30;
			int nMethodSloganWidth = nMethodWidth - nMethodLeftOffset;
			int nMethodSloganHeight = 20;

			int nMethodNoteTop = 20;
			int nMethodNoteLeft = 5;
			int nMethodNoteWidth = CalculateMethodWidth ( groupBox_ReportingMethods_Controls, nMethodNoteLeft, nMethodNoteLeft - 2 );
			int nMethodNoteHeight = 30;

			int nMethodDescLeft = 15;
			int nMethodDescWidth = nMethodWidth;
			// Worked example for a 400-high box with 2 methods. The height left for the blocks is
			// (400 - 20 - 30 - 10 - 15) / 2 = 162, using integer division. Taking away 20 for the
			// name and 20 for the slogan leaves 122 for the description. With no methods,
			// CalculateMethodDescHeight divides by zero and throws DivideByZeroException.
			int nMethodDescHeight = CalculateMethodDescHeight ( groupBox_ReportingMethods_Controls, nMethodNoteTop, 10, 15, nReportingMethodCount, nMethodNameHeight, nMethodNoteHeight, nMethodSloganHeight );

			AddNoteLabel ( groupBox_ReportingMethods_Controls, nMethodNoteTop, nMethodNoteLeft, nMethodNoteWidth, nMethodNoteHeight, strNoteText2 );

			for ( int nReportingMethodIndex = 0; nReportingMethodIndex < reportedTaxInfo.m_arrReportingMethods.Length; nReportingMethodIndex++ )
			{
				// The blocks start below the note, at 20 + 30 = 50. nMethodNameTop (15) is passed
				// as the gap between blocks, and each block is 20 + 122 + 20 = 162 high in the
				// example. Block i therefore starts at 50 + i * 177, so block 1 starts at 227.
				int nCurrentMethodNameTop = CalculateMethodNameTop ( nReportingMethodIndex, nMethodNoteTop + nMethodNoteHeight, nMethodNameTop, nMethodNameHeight + nMethodDescHeight + nMethodSloganHeight );
				int nMethodSloganTop2 = nCurrentMethodNameTop + nMethodNameHeight;
				// The description sits 5 pixels below the slogan's slot; the name and slogan are
				// stacked with no gap.
				int nMethodDescTop2 = nCurrentMethodNameTop + nMethodNameHeight + nMethodSloganHeight + 5;
				bool bChecked = false;
				// Only the first radio button starts checked. Radio buttons in the same container
				// uncheck each other, so exactly one method is selected after building.
				if ( 0 == nReportingMethodIndex )
				{
					bChecked = true;
				}
				AddRadioButton ( groupBox_ReportingMethods_Controls, bChecked, nCurrentMethodNameTop, nMethodLeftOffset, nMethodWidth, nMethodNameHeight, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex].m_strReportingMethodName, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex].m_reportingMethodType, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex] );
				AddSloganControl  ( groupBox_ReportingMethods_Controls, nMethodSloganTop2, nMethodSloganLeft, nMethodSloganWidth, nMethodSloganHeight, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex].m_strSlogan, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex].m_reportingMethodType, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex] );
				AddDescriptionControl ( groupBox_ReportingMethods_Controls, nMethodDescTop2, nMethodDescLeft, nMethodDescWidth, nMethodDescHeight, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex].m_strReportingMethodDescription, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex].m_reportingMethodType, reportedTaxInfo.m_arrReportingMethods[nReportingMethodIndex] );
			}
		}

		/// <summary>
		/// Returns the container width minus both margins. The result is negative if the margins
		/// exceed the width.
		/// </summary>
		private int CalculateMethodWidth ( Control cntrlContainer, int nLeftOffset, int nRightOffset )
		{
			int currentMethodWidth = cntrlContainer.Width - (nLeftOffset + nRightOffset);
			return currentMethodWidth;
		}

		/// <summary>
		/// Splits the container height into equal per-control slices and returns what remains for
		/// the description. The slice is the height minus the top offset, the note, the bottom
		/// offset and (count - 1) gaps, divided by the count with integer division. Name and slogan
		/// heights are then subtracted from the slice. nControlsNumber must be at least 1.
		/// </summary>
		private int CalculateMethodDescHeight ( Control cntrlContainer, int nUpperOffset, int nLowerOffset, int nVerticalOffsetBetweenControls, int nControlsNumber, int nMethodNameHeight, int nNoteHeight, int nMethodSloganHeight )
		{
			int nVerticalOffsetsSummation = nVerticalOffsetBetweenControls * (nControlsNumber - 1);
			int nAvailableForSummationHeight = ( cntrlContainer.Height - nUpperOffset - nNoteHeight - nLowerOffset - nVerticalOffsetsSummation ) / nControlsNumber;
			int nMethodDescHeight = nAvailableForSummationHeight - ( nMethodNameHeight ) - nMethodSloganHeight;
			return nMethodDescHeight;
		}
					
		/// <summary>
		/// Top of a block = upper offset + index * (gap + block height). Index 0 is placed exactly
		/// at the upper offset.
		/// </summary>
		private int CalculateMethodNameTop ( int nControlZeroBasedVerticalIndex, int nUpperOffset, int nVerticalOffsetBetweenControls, int nMethodNameDescTotalHeight )
		{
			int nMethodNameTop = nUpperOffset + nControlZeroBasedVerticalIndex * ( nVerticalOffsetBetweenControls + nMethodNameDescTotalHeight );
			return nMethodNameTop;
		}

		/// <summary>
		/// Adds a plain, borderless label at the given bounds to the container; the container then
		/// owns and displays it.
		/// </summary>
		private void AddNoteLabel ( Control cntrlContainer, int nTop, int nLeft, int nWidth, int nHeight, string strText)
		{
			Label lblAllocatedElement = new Label ();
			lblAllocatedElement.Top = nTop;
			lblAllocatedElement.Left = nLeft;
			lblAllocatedElement.Width = nWidth;
			lblAllocatedElement.Height = nHeight;
			lblAllocatedElement.Text = strText;
			lblAllocatedElement.BorderStyle = BorderStyle.None;
			cntrlContainer.Controls.Add ( lblAllocatedElement );
		}

		/// <summary>
		/// Adds a radio button whose Tag carries the method object, so the checked button
		/// identifies the chosen method. The font keeps the default name, point size and style,
		/// with bold added.
		/// </summary>
		private void AddRadioButton ( Control cntrlContainer, bool bChecked, int nTop, int nLeft, int nWidth, int nHeight, string strText, ReportingMethodType reportingMethod, object myTag )
		{
			RadioButton rbAllocatedElement = new RadioButton ();
			rbAllocatedElement.Top = nTop;
			rbAllocatedElement.Left = nLeft;
			rbAllocatedElement.Width = nWidth;
			rbAllocatedElement.Height = nHeight;
			rbAllocatedElement.Text = strText;
			rbAllocatedElement.Checked = bChecked;
			rbAllocatedElement.Tag = myTag;
			System.Drawing.Font curFont = rbAllocatedElement.Font;
			rbAllocatedElement.Font = new System.Drawing.Font(curFont.Name, curFont.SizeInPoints, FontStyle.Bold | curFont.Style);
			cntrlContainer.Controls.Add ( rbAllocatedElement );
		}

		/// <summary>
		/// Adds the method's one-line slogan as a blue, bold label, tagged with the same method
		/// object as its radio button.
		/// </summary>
		private void AddSloganControl ( Control cntrlContainer, int nTop, int nLeft, int nWidth, int nHeight, string strText, ReportingMethodType reportingMethod, object myTag )
		{
			Label lblAllocatedElement = new Label ();
			lblAllocatedElement.Top = nTop;
			lblAllocatedElement.Left = nLeft;
			lblAllocatedElement.Width = nWidth;
			lblAllocatedElement.Height = nHeight;
			lblAllocatedElement.Text = strText;
			lblAllocatedElement.BorderStyle = BorderStyle.None;
			lblAllocatedElement.Tag = myTag;
			lblAllocatedElement.ForeColor = System.Drawing.Color.Blue;
			System.Drawing.Font curFont = lblAllocatedElement.Font;
			lblAllocatedElement.Font = new System.Drawing.Font(curFont.Name, curFont.SizeInPoints, FontStyle.Bold | curFont.Style);
			cntrlContainer.Controls.Add ( lblAllocatedElement );
		}

		/// <summary>
		/// Adds the method's description as a plain label, sized to the computed description
		/// height, and tagged with the method object.
		/// </summary>
		private void AddDescriptionControl ( Control cntrlContainer, int nTop, int nLeft, int nWidth, int nHeight, string strText, ReportingMethodType reportingMethod, object myTag )
		{
			Label lblAllocatedElement = new Label ();
			lblAllocatedElement.Top = nTop;
			lblAllocatedElement.Left = nLeft;
			lblAllocatedElement.Width = nWidth;
			lblAllocatedElement.Height = nHeight;
			lblAllocatedElement.Text = strText;
			lblAllocatedElement.BorderStyle = BorderStyle.None;
			lblAllocatedElement.Tag = myTag;
			cntrlContainer.Controls.Add ( lblAllocatedElement );
		}
	}
}
