/*
 * Holds the data classes that a state tax-form wizard passes around, plus the California helpers
 * that turn that data into printed form text. A print preview dialog subclass replaces the
 * built-in Print button with one that asks for a printer first, and it resets the document's print
 * controller on Mono. The info classes are plain field bags. Each static MyClone copies every
 * field into a destination object that must already exist, and the navigation classes display
 * their name through ToString. The California part reads the DE6 and DE7 options through modal
 * dialogs, then fills a DE7 report: it prepares the employee list, sums four wage and tax totals,
 * derives contributions from percentage rates, and formats each amount, account number and EIN
 * into the spaced layout the report labels use.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using PmHelper;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib;	//ZIP

namespace PayrollMate
{
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{
		#region Classes Definitions

		#region Form Specific_Classes

		/// <summary>
		/// Preview dialog whose first toolbar button prints through a printer-selection dialog
		/// instead of printing straight away. Everything is rearranged once, in the constructor.
		/// </summary>
		public class MyPrintPreviewDialog : System.Windows.Forms.PrintPreviewDialog 
		{
			private System.Windows.Forms.ToolBarButton myPrintButton;

			public MyPrintPreviewDialog() 
			{
				// The framework keeps its toolbar and Print button in private fields, so they are
				// looked up by name through reflection. A lookup that finds nothing returns null
				// and triggers the fallback below.
				Type printPreviewDialog = typeof(System.Windows.Forms.PrintPreviewDialog);
				FieldInfo    toolbarInfo = printPreviewDialog.GetField("toolBar1",
					BindingFlags.Instance | BindingFlags.NonPublic);
				FieldInfo      buttonInfo = printPreviewDialog.GetField("printButton",
					BindingFlags.Instance | BindingFlags.NonPublic);

				// Mono has neither field: its toolbar is the first control and Print its first button.
				ToolBar toolbar = null == toolbarInfo ? (ToolBar) Controls[0] : (ToolBar) toolbarInfo.GetValue(this);
				// On the fallback path, the first toolbar button is taken to be Print. The code
				// reads Buttons[0], so a toolbar with no buttons would throw here.
				ToolBarButton builtinPrint = null == buttonInfo ? toolbar.Buttons[0] : (ToolBarButton) buttonInfo.GetValue(this);
             
				// The built-in button is only hidden here. Which buttons survive is decided when
				// the toolbar is rebuilt below.
				builtinPrint.Visible = false;
             
				// Create our own print button and initialize with built-in data,
				// to keep the same image and Tooltip.
				myPrintButton = new ToolBarButton();
				myPrintButton.ToolTipText = builtinPrint.ToolTipText;
				// Image 0 of the toolbar's image list is used for the new button's picture.
				myPrintButton.ImageIndex = 0;
				myPrintButton.Tag = -1; // Mono's own handler acts on the buttons' int tags
             
				// Create an array of the current toolbar buttons.
				ToolBarButton[] buttonRange = new ToolBarButton[toolbar.Buttons.Count-1];
				// Copies every button except the first, keeping their order. For example, with
				// five buttons the array holds the four at indexes 1 to 4.
				for(int i = 0; i < buttonRange.Length; i++)
					buttonRange[i] = toolbar.Buttons[i+1];
             
				// Remove current buttons and insert our own array in the middle.
				toolbar.Buttons.Clear();
				// The new button goes first, so the rebuilt toolbar has the same button count as
				// before, with the first one replaced.
				toolbar.Buttons.Add(myPrintButton);
				for(int i = 0; i < buttonRange.Length; i++)
					toolbar.Buttons.Add(buttonRange[i]);
             
				// This handler is added alongside whatever the base dialog already handles. Its
				// only job is to react to the new button.
				toolbar.ButtonClick += new ToolBarButtonClickEventHandler(this.toolBar1_Click);
			 }
             
			/// <summary>
			/// Clicks on any other button fall through untouched. Cancelling the printer dialog
			/// prints nothing.
			/// </summary>
			private void toolBar1_Click(object sender, ToolBarButtonClickEventArgs eventargs)
			{
				if(eventargs.Button == myPrintButton) 
				{
					PrintDialog dialog = new PrintDialog();
					// Binding the dialog to the preview's own document means the chosen printer
					// and settings are written into that document before it prints.
					dialog.Document = Document;
					if(dialog.ShowDialog() == DialogResult.OK)
					{
						// The controller in use before printing is kept so that it can be put back
						// afterwards. Otherwise the preview would keep the print-time controller
						// after this print.
						System.Drawing.Printing.PrintController preview = Document.PrintController;
						StandardPrintOnMono();
						Document.Print();
						Document.PrintController = preview;
					}
				}
			}

			// Mono's preview and print dialog leave their controllers on the document: the next print would make preview pages only, the next preview would print to paper.
			private void StandardPrintOnMono() { if (Type.GetType("Mono.Runtime") != null) Document.PrintController = new System.Drawing.Printing.StandardPrintController(); }
			/// <summary>
			/// Resets before the base load and after the base close, so the controller the base
			/// leaves on the document is replaced on Mono at both ends of the dialog's life.
			/// </summary>
			protected override void OnLoad(EventArgs e) { StandardPrintOnMono(); base.OnLoad(e); }
			protected override void OnClosed(EventArgs e) { base.OnClosed(e); StandardPrintOnMono(); }
		}//End MyPrintPreviewDialog Class

		/// <summary>
		/// Sender details written as strings. Every string starts out empty, and the filing type
		/// starts as diskette.
		/// </summary>
		public class TransmitterSpecificInfo
		{
			#region Constants Definitions

			/// <summary>
			/// The filing type is one of these two ints, 0 or 1, stored in m_nFilingType.
			/// </summary>
			public const int nFilingType_Diskette	= 0;
			public const int nFilingType_Modem		= 1;
			public const string strEmpty = "";

			#endregion //Constants Definitions

			#region Methods Definitions

			/// <summary>
			/// Copies field by field into an existing object. infoDst must not be null, because it
			/// is dereferenced and never reassigned despite being passed by ref.
			/// </summary>
			public static void MyClone(TransmitterSpecificInfo infoSrc,
										ref TransmitterSpecificInfo infoDst)
			{
				infoDst.m_strTransmitterName = infoSrc.m_strTransmitterName;
				infoDst.m_strFederalEIN = infoSrc.m_strFederalEIN;
				infoDst.m_strAddress = infoSrc.m_strAddress;
				infoDst.m_strCity = infoSrc.m_strCity;
				infoDst.m_strState = infoSrc.m_strState;
				infoDst.m_strZipCode = infoSrc.m_strZipCode;
				infoDst.m_strContactName = infoSrc.m_strContactName;
				infoDst.m_strTelephoneNumber = infoSrc.m_strTelephoneNumber;
				infoDst.m_strTelephoneNumberExtension = infoSrc.m_strTelephoneNumberExtension;
				infoDst.m_strComputerType = infoSrc.m_strComputerType;
				infoDst.m_nFilingType = infoSrc.m_nFilingType;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public string m_strTransmitterName = strEmpty;

			public string m_strFederalEIN = strEmpty;
			public string m_strAddress = strEmpty;
			public string m_strCity = strEmpty;
			public string m_strState = strEmpty;
			public string m_strZipCode = strEmpty;
			public string m_strContactName = strEmpty;
			public string m_strTelephoneNumber = strEmpty;
			public string m_strTelephoneNumberExtension = strEmpty;
			public string m_strComputerType = strEmpty;
			public int m_nFilingType = nFilingType_Diskette;
			#endregion //Variables Definitions
		}//End TransmitterSpecificInfo Class

		/// <summary>
		/// Per-company amounts, kept as decimal text that defaults to "0.00". It also holds a
		/// document control number, the employer type and Texas-only fields.
		/// </summary>
		public class CompanySpecificInfo
		{
			#region Constants Definitions

			public const string strZero = "0.00";
			public const string strDefaultDocumentControlNumber = "1";
			/// <summary>
			/// The employer type is stored as one of these ints, and new objects start as taxable
			/// (1).
			/// </summary>
			public const int nEmployerType_Reimbursable = 0;
			public const int nEmployerType_Taxable = 1;

			#endregion //Constants Definitions

			#region Methods Definitions

			/// <summary>
			/// Copies all thirteen fields, including the Texas ones, into an existing destination,
			/// which must not be null.
			/// </summary>
			public static void MyClone(CompanySpecificInfo infoSrc,
										ref CompanySpecificInfo infoDst)
			{
				infoDst.m_strInterest = infoSrc.m_strInterest;
				infoDst.m_strPenalty = infoSrc.m_strPenalty;
				infoDst.m_strUnderpayment = infoSrc.m_strUnderpayment;
				infoDst.m_strOverpayment = infoSrc.m_strOverpayment;
				infoDst.m_strDocumentControlNumber = infoSrc.m_strDocumentControlNumber;
				infoDst.m_nEmployerType = infoSrc.m_nEmployerType;
				infoDst.m_strWithholdingPayments = infoSrc.m_strWithholdingPayments;
				infoDst.m_strTexas_Interest = infoSrc.m_strTexas_Interest;
				infoDst.m_strTexas_Penalty = infoSrc.m_strTexas_Penalty;
				infoDst.m_strTexas_BalanceDuefromPriorPeriods = infoSrc.m_strTexas_BalanceDuefromPriorPeriods;
				infoDst.m_strTexas_NAICSCode = infoSrc.m_strTexas_NAICSCode;
				infoDst.m_strTexas_CountyCode = infoSrc.m_strTexas_CountyCode;
				infoDst.m_strTexas_NumberofEmployeesOutsideCounty = infoSrc.m_strTexas_NumberofEmployeesOutsideCounty;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public string m_strInterest = strZero;
			public string m_strPenalty = strZero;
			public string m_strUnderpayment = strZero;
			public string m_strOverpayment = strZero;
			public string m_strDocumentControlNumber = strDefaultDocumentControlNumber;
			public int m_nEmployerType = nEmployerType_Taxable;
			public string m_strWithholdingPayments = strZero;

			//Texas
			public string m_strTexas_Interest = strZero;//From DE10 Interest:
			public string m_strTexas_Penalty = strZero;//From DE10 Penalties:
			/// <summary>
			/// Despite its name, this field is labelled by its comment as the prior payments
			/// credit. It defaults to "0.00" like the other amounts.
			/// </summary>
			public string m_strTexas_BalanceDuefromPriorPeriods = strZero;//Prior Payments credit:
			//Texas

			//Texas TWC
			public string m_strTexas_NAICSCode = "";
			public string m_strTexas_CountyCode = "";
			/// <summary>
			/// The outside-county employee count is text and starts as "0". The NAICS and county
			/// codes start empty.
			/// </summary>
			public string m_strTexas_NumberofEmployeesOutsideCounty = "0";
			//Texas TWC

			#endregion //Variables Definitions
		}//End CompanySpecificInfo Class

		#endregion //Form Specific_Classes

		#region Main_Classes


		#region Wizard_Navigation

		/// <summary>
		/// A state name and abbreviation pair without tax data. ToString returns the name, so
		/// anything that displays the object as text shows the state name.
		/// </summary>
		public class StateItemInfo_Simple
		{
			#region Methods Definitions

			public StateItemInfo_Simple(string strStateName, string strStateAbrev)
			{
				m_strStateName = strStateName;
				m_strStateAbrev = strStateAbrev;
			}
			public override string ToString()
			{
				return m_strStateName;
			}
			#endregion //Methods Definitions

			#region Variables Definitions
			public string m_strStateName;
			public string m_strStateAbrev;
			#endregion //Variables Definitions
		}//End StateItemInfo_Simple Class

		public class StateItemInfo
		{
			#region Methods Definitions

			/// <summary>
			/// A null arrReportedTaxes throws when its Length is read in MyCloneArray.
			/// </summary>
			public StateItemInfo(string strStateName, string strStateAbrev, ReportedTaxInfo[] arrReportedTaxes)
			{
				m_strStateName = strStateName;
				m_strStateAbrev = strStateAbrev;
				MyCloneArray(arrReportedTaxes, ref m_arrReportedTaxes);
			}
			/// <summary>
			/// Builds a new array of the same length holding the same element objects. Later
			/// changes to the caller's array do not reach this one, but the ReportedTaxInfo objects
			/// themselves are shared.
			/// </summary>
			private void MyCloneArray(ReportedTaxInfo[] arrSrc, ref ReportedTaxInfo[] arrDest)
			{
				arrDest = new ReportedTaxInfo[arrSrc.Length];
				for(int nItem=0; nItem<arrSrc.Length; nItem++)
				{
					arrDest[nItem] = arrSrc[nItem];
				}
			}
			public override string ToString()
			{
				return m_strStateName;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public string m_strStateName;
			public string m_strStateAbrev;
			public ReportedTaxInfo[] m_arrReportedTaxes = null;

			#endregion //Variables Definitions
		}//End StateItemInfo Class

		/// <summary>
		/// Pairs a quarter number with its display name. ToString gives the name.
		/// </summary>
		public class QuarterItemInfo
		{
			#region Methods Definitions

			public QuarterItemInfo(int nQuarter, string strQuarterName)
			{
				m_nQuarter = nQuarter;
				m_strQuarterName = strQuarterName;
			}
			public override string ToString()
			{
				return m_strQuarterName;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public int m_nQuarter;
			public string m_strQuarterName;

			#endregion //Variables Definitions

		}//End QuarterItemInfo Class
		
		public class ReportedTaxInfo
		{
			#region Methods Definitions

			/// <summary>
			/// The reporting-method array is copied the same way StateItemInfo copies its taxes: a
			/// new array, with the elements shared.
			/// </summary>
			public ReportedTaxInfo(ReportedTaxType reportedTaxType, string strReportedTaxName, ReportingMethodInfo[] arrReportingMethods)
			{
				m_reportedTaxType = reportedTaxType;
				m_strReportedTaxName = strReportedTaxName;
				MyCloneArray(arrReportingMethods, ref m_arrReportingMethods);
			}
			private void MyCloneArray(ReportingMethodInfo[] arrSrc, ref ReportingMethodInfo[] arrDest)
			{
				arrDest = new ReportingMethodInfo[arrSrc.Length];
				for(int nItem=0; nItem<arrSrc.Length; nItem++)
				{
					arrDest[nItem] = arrSrc[nItem];
				}
			}
			public override string ToString()
			{
				return m_strReportedTaxName;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public ReportedTaxType m_reportedTaxType;
			public string m_strReportedTaxName;
			public ReportingMethodInfo[] m_arrReportingMethods = null;

			#endregion //Variables Definitions
		}//End ReportedTaxInfo Class
		
		/// <summary>
		/// Describes one way of reporting a tax: its type, name, description and slogan. ToString
		/// shows only the name.
		/// </summary>
		public class ReportingMethodInfo
		{
			#region Methods Definitions

			public ReportingMethodInfo(ReportingMethodType reportingMethodType, string strReportingMethodName, string strReportingMethodDescription, string strSlogan)
			{
				m_reportingMethodType = reportingMethodType;
				m_strReportingMethodName = strReportingMethodName;
				m_strReportingMethodDescription = strReportingMethodDescription;
				m_strSlogan = strSlogan;
			}
			public override string ToString()
			{
				return m_strReportingMethodName;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public ReportingMethodType m_reportingMethodType;
			public string m_strReportingMethodName;
			public string m_strReportingMethodDescription;
			public string m_strSlogan;

			#endregion //Variables Definitions

		}//End ReportingMethodInfo Class

		#endregion//Wizard_Navigation

		#region Printing_Helpers

		/// <summary>
		/// Summary totals kept as preformatted strings, plus the employees list. The strings start
		/// out null because they have no initializer.
		/// </summary>
		public class SummaryInfo
		{
			#region Constants Definitions

			#endregion //Constants Definitions

			#region Methods Definitions

			/// <summary>
			/// Copies all twenty strings into an existing destination, then refills its employee
			/// list. The destination's own ArrayList object is kept.
			/// </summary>
			public static void MyClone(SummaryInfo infoSrc,
										ref SummaryInfo infoDst)
			{
				infoDst.m_strCompanyName = infoSrc.m_strCompanyName;
				infoDst.m_strReportingQuarter = infoSrc.m_strReportingQuarter;
				infoDst.m_strFederalEIN = infoSrc.m_strFederalEIN;
				infoDst.m_strUIEmployerAccountNumber = infoSrc.m_strUIEmployerAccountNumber;
				infoDst.m_strNuberOfEmployeesInQuarter = infoSrc.m_strNuberOfEmployeesInQuarter;
				infoDst.m_strNumberOfEmployeesInMonth1 = infoSrc.m_strNumberOfEmployeesInMonth1;
				infoDst.m_strNumberOfEmployeesInMonth2 = infoSrc.m_strNumberOfEmployeesInMonth2;
				infoDst.m_strNumberOfEmployeesInMonth3 = infoSrc.m_strNumberOfEmployeesInMonth3;
				infoDst.m_strTotalWagesPaid = infoSrc.m_strTotalWagesPaid;
				infoDst.m_strExcessWages = infoSrc.m_strExcessWages;
				infoDst.m_strTaxablesWages = infoSrc.m_strTaxablesWages;
				infoDst.m_strTax = infoSrc.m_strTax;
				infoDst.m_strTaxRate = infoSrc.m_strTaxRate;
				infoDst.m_strPrevQuarterUnderpayment = infoSrc.m_strPrevQuarterUnderpayment;
				infoDst.m_strInterest = infoSrc.m_strInterest;
				infoDst.m_strPenalty = infoSrc.m_strPenalty;
				infoDst.m_strOverpayment = infoSrc.m_strOverpayment;
				infoDst.m_strTotalAmountDue = infoSrc.m_strTotalAmountDue;
				infoDst.m_strWithholdingPayments = infoSrc.m_strWithholdingPayments;
				infoDst.m_strBalanceDuefromPriorPeriods = infoSrc.m_strBalanceDuefromPriorPeriods;

				// Clearing first keeps repeated clones from piling up duplicates. The loop then
				// adds the source's element objects themselves, not copies of them, so both
				// summaries share those objects.
				infoDst.m_arrEmployees.Clear();
				for(int nItem=0; nItem<infoSrc.m_arrEmployees.Count; nItem++)
				{
					infoDst.m_arrEmployees.Add(infoSrc.m_arrEmployees[nItem]);
				}
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public System.Collections.ArrayList m_arrEmployees = new System.Collections.ArrayList();

			public string m_strCompanyName;
			public string m_strReportingQuarter;
			public string m_strFederalEIN;
			public string m_strUIEmployerAccountNumber;
			public string m_strNuberOfEmployeesInQuarter;
			public string m_strNumberOfEmployeesInMonth1;
			public string m_strNumberOfEmployeesInMonth2;
			public string m_strNumberOfEmployeesInMonth3;
			public string m_strTotalWagesPaid;
			public string m_strExcessWages;
			public string m_strTaxablesWages;
			public string m_strTax;
			public string m_strTaxRate;
			public string m_strPrevQuarterUnderpayment;
			public string m_strInterest;
			public string m_strPenalty;
			public string m_strOverpayment;
			public string m_strTotalAmountDue;
			public string m_strWithholdingPayments;
			public string m_strBalanceDuefromPriorPeriods;

			#endregion //Variables Definitions
		}//End SummaryInfo Class

		/// <summary>
		/// Holds the abbreviation used for each of four states. Each starts empty until it is
		/// filled.
		/// </summary>
		public class StatesInfos
		{
			#region Methods Definitions

			public static void MyClone(StatesInfos infoSrc,
										ref StatesInfos infoDst)
			{
				infoDst.m_strIllinoisStateAbrev = infoSrc.m_strIllinoisStateAbrev;
				infoDst.m_strTexasStateAbrev = infoSrc.m_strTexasStateAbrev;
				infoDst.m_strCaliforniaStateAbrev = infoSrc.m_strCaliforniaStateAbrev;
				infoDst.m_strNewYorkStateAbrev = infoSrc.m_strNewYorkStateAbrev;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public string m_strIllinoisStateAbrev = "";
			public string m_strTexasStateAbrev = "";
			public string m_strCaliforniaStateAbrev = "";
			public string m_strNewYorkStateAbrev = "";

			#endregion //Variables Definitions

		}//End StatesInfos Class

		/// <summary>
		/// A county name and its code. ToString returns the name, so a list shows the name while
		/// the code travels with the object.
		/// </summary>
		public class CountyItemInfo
		{
			#region Constants Definitions
			#endregion //Constants Definitions

			#region Methods Definitions

			public CountyItemInfo(string strCountyName, string strCountyCode)
			{
				m_strCountyName = strCountyName;
				m_strCountyCode = strCountyCode;
			}
			public override string ToString()
			{
				return m_strCountyName;
			}

			#endregion //Methods Definitions

			#region Variables Definitions

			public string m_strCountyName;
			public string m_strCountyCode;

			#endregion //Variables Definitions
		}//End CountyItemInfo Class

		#endregion//Printing_Helpers

		#region California Forms (DE6-DE7)

		/// <summary>
		/// Employer identity, address and rate fields used by the California forms. Without an
		/// initializer, each string is null until it is assigned or cloned into.
		/// </summary>
		public class CompanyGeneralInfo
		{
			#region Methods Definitions

			/// <summary>
			/// Copies all twelve fields into an existing destination, which must not be null.
			/// </summary>
			public static void MyClone(CompanyGeneralInfo infoSrc,
										ref CompanyGeneralInfo infoDst)
			{
				infoDst.m_strCompanyName = infoSrc.m_strCompanyName;
				infoDst.m_strCompanyAddress1 = infoSrc.m_strCompanyAddress1;
				infoDst.m_strCompanyAddress2 = infoSrc.m_strCompanyAddress2;
				infoDst.m_strCompanyCity = infoSrc.m_strCompanyCity;
				infoDst.m_strCompanyState = infoSrc.m_strCompanyState;
				infoDst.m_strCompanyZipCode = infoSrc.m_strCompanyZipCode;
				infoDst.m_strUIEmployerAccountNumber = infoSrc.m_strUIEmployerAccountNumber;
				infoDst.m_strWHEmployerAccountNumber = infoSrc.m_strWHEmployerAccountNumber;
				infoDst.m_strUITaxRateThisQuarter = infoSrc.m_strUITaxRateThisQuarter;
				infoDst.m_strFederalEIN = infoSrc.m_strFederalEIN;
				infoDst.m_strUITaxRate1stQuarter = infoSrc.m_strUITaxRate1stQuarter;
				infoDst.m_strSDITaxRate = infoSrc.m_strSDITaxRate;
			}

			#endregion //Methods Definitions

			#region Variables Definitions
			public string m_strCompanyName;
			public string m_strCompanyAddress1;
			public string m_strCompanyAddress2;
			public string m_strCompanyCity;
			public string m_strCompanyState;
			public string m_strCompanyZipCode;
			public string m_strUIEmployerAccountNumber;
			public string m_strWHEmployerAccountNumber;
			public string m_strUITaxRateThisQuarter;//Percentage like: 24.93 or +4.52 or -3.22 or Exempt
			public string m_strFederalEIN;
			public string m_strUITaxRate1stQuarter;
			public string m_strSDITaxRate;
			#endregion //Variables Definitions
		}//End CompanyGeneralInfo Class

		/// <summary>
		/// The six DE6 check-box choices, all false by default. ShowCalifornia_DE6_OptionsDialog
		/// reads and rewrites them.
		/// </summary>
		public class California_DE6_Options
		{
			#region Methods Definitions
			#endregion //Methods Definitions

			#region Variables Definitions
			public bool m_bExempt_Religious = false;
			public bool m_bExempt_SoleStockholder = false;
			public bool m_bExempt_ThirdPartySickPay = false;
			public bool m_bVoluntaryPlanDI = false;
			public bool m_bNoPayroll = false;
			public bool m_bFinalReport = false;
			#endregion //Variables Definitions
		}//End California_DE6_Options Class

		#endregion//California Forms (DE6-DE7)

		#region New York Forms (NYS-45-ATT)

		public partial class NewYork_NYS45_Options
		{
			#region Methods Definitions
			#endregion //Methods Definitions

			#region Constants Definitions
			/// <summary>
			/// This is a compile-time constant, so any code that uses it has the value 6 built in
			/// when that code is compiled.
			/// </summary>
			public const int nCorrectionsLines = 6;
			#endregion //Constants Definitions
		}//End NewYork_NYS45_Options Class

		#endregion//New York Forms (NYS-45-ATT)

		#endregion //Main_Classes

		#endregion //Classes Definitions

		#region California Forms (DE6-DE7)

		#region Printing_Helpers

		/// <summary>
		/// Only dashes are changed. For example, "111-22-3333" becomes "111 22 3333", and other
		/// separators pass through unchanged.
		/// </summary>
		private string PrepareForPrinting_CA_SSN(string strSSN)
		{
			return strSSN.Replace("-", " ");
		}
		/// <summary>
		/// Turns decimal text into the spaced digit layout used on the form. For example, "2011.33"
		/// gives integer part "2011", with 4 digits, so there is 1 leftover digit and 1 triplet,
		/// and the result is "2 011 33".
		/// </summary>
		private string PrepareForPrinting_CA_Money(string strMoney)
		{
			//2011.33
			int nDotPosition;
			string strIntegerPartOnly = "";
			string strFractionalPartOnly = "";
			
			// Empty input gives empty output rather than "0 00".
			if(strMoney == "" || strMoney.Length < 1)
			{
				return "";
			}
			nDotPosition = strMoney.IndexOf(".");
			if(nDotPosition < 0)
			{
				strIntegerPartOnly = strMoney;
			}
			else if(nDotPosition > 0)
			{
				strIntegerPartOnly = strMoney.Substring(0, nDotPosition);
			}
			else //nDotPosition == 0
			{
				// A leading dot, as in ".75", is treated as a zero integer part, so the result is
				// "0 75".
				strIntegerPartOnly = "0";
			}
			if(nDotPosition >= 0)
			{
				int nTotalFractionPlaces = strMoney.Length - nDotPosition - 1;
				// Keeps at most two fraction digits by cutting, not rounding, and pads short ones
				// with zeros. So "5.678" prints "678" as "67", "5.7" becomes "70" and "5." becomes
				// "00".
				int nFractionPlaces = System.Math.Min(2, nTotalFractionPlaces);
				strFractionalPartOnly = strMoney.Substring(nDotPosition+1, nFractionPlaces);
				while(strFractionalPartOnly.Length < 2)
				{
					strFractionalPartOnly += "0";
				}
			}
			else
			{
				strFractionalPartOnly = "00";
			}

			//Now let's parse the Integer Part to breakdown the thousands
			string strParsedIntegerPart = "";
			// The leftover digits go first so that every later group is exactly three digits,
			// counted from the right. For example, "1234567" gives "1 234 567 " before the
			// fraction is added.
			int nThreeDigitsCount = strIntegerPartOnly.Length / 3;
			int nLeftover = strIntegerPartOnly.Length % 3;
			//First, let's take care of the leftover digits
			if(nLeftover > 0)
			{
				strParsedIntegerPart += strIntegerPartOnly.Substring(0, nLeftover);
				// Each group, including the last integer group, ends in a space. That space is
				// what separates the integer digits from the two fraction digits.
				strParsedIntegerPart += " ";//Space among Thousands
				strIntegerPartOnly = strIntegerPartOnly.Remove(0, nLeftover);
			}
			//Now let's take care of the triplets
			for(int nTriplet=0; nTriplet<nThreeDigitsCount; nTriplet++)
			{
				strParsedIntegerPart += strIntegerPartOnly.Substring(0, 3);
				strParsedIntegerPart += " ";//Space among Thousands
				strIntegerPartOnly = strIntegerPartOnly.Remove(0, 3);
			}
			//Last, let's add the fractional part
			strParsedIntegerPart += strFractionalPartOnly;

			return strParsedIntegerPart;
        }
		/// <summary>
		/// Reduces an account number to its letters and digits, then lays out at most eight of them
		/// as groups of 3, 4 and 1. For example, "123-4567-8" becomes "123 4567 8 ". Characters
		/// after the eighth are dropped.
		/// </summary>
		private string PrepareForPrinting_CA_UiActNum(string strUiActNum)
		{
			if(strUiActNum == "" || strUiActNum.Length < 1)
			{
				return "";
			}

			string strFinalNumber = "";
			string strSsnNumeric = "";

			char[] arrChars = strUiActNum.ToCharArray();
			for (int nItem=0; nItem<arrChars.Length; nItem++)
			{
				if(Char.IsLetterOrDigit(arrChars[nItem]) == true)
				{
					strSsnNumeric += arrChars[nItem].ToString();
				}
			}
			// Input made only of separators, such as "--", ends up empty and returns empty rather
			// than a row of spaces.
			if (strSsnNumeric == "" || strSsnNumeric.Length < 1)
			{
				return "";
			}

			int nCharNumsToProccess = System.Math.Min(3, strSsnNumeric.Length);
			strFinalNumber += strSsnNumeric.Substring(0, nCharNumsToProccess) + " ";
			strSsnNumeric = strSsnNumeric.Remove(0, nCharNumsToProccess);

			nCharNumsToProccess = System.Math.Min(4, strSsnNumeric.Length);
			strFinalNumber += strSsnNumeric.Substring(0, nCharNumsToProccess) + " ";
			strSsnNumeric = strSsnNumeric.Remove(0, nCharNumsToProccess);

			// A space is appended after each group even when that group is empty. So "12" becomes
			// "12" followed by three spaces.
			nCharNumsToProccess = System.Math.Min(1, strSsnNumeric.Length);
			strFinalNumber += strSsnNumeric.Substring(0, nCharNumsToProccess) + " ";
			strSsnNumeric = strSsnNumeric.Remove(0, nCharNumsToProccess);
			return strFinalNumber;
		}

		/// <summary>
		/// Opens the DE7 options form with the current values. Only OK copies the five edited
		/// values back, so Cancel leaves the stored options as they were and returns false.
		/// </summary>
		private bool ShowCalifornia_DE7_OptionsDialog()
		{
			StateForms_Wizard_California_DE7 frm = new StateForms_Wizard_California_DE7(
				m_california_DE7_Options.m_bNoWagesPaidThisYear,
				m_california_DE7_Options.m_bOutofBusiness,
				m_california_DE7_Options.m_strETTRate,
				m_california_DE7_Options.m_strContributionsPaid,
				m_california_DE7_Options.m_strOutOfBusinessDate);
			if(DialogResult.OK == frm.ShowDialog())
			{
				m_california_DE7_Options.m_bNoWagesPaidThisYear = frm.m_bNoWagesPaidThisYear;
				m_california_DE7_Options.m_bOutofBusiness = frm.m_bOutofBusiness;
				m_california_DE7_Options.m_strETTRate = frm.m_strETTRate;
				m_california_DE7_Options.m_strContributionsPaid = frm.m_strContributionsPaid;
				m_california_DE7_Options.m_strOutOfBusinessDate = frm.m_strOutOfBusinessDate;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same pattern for the six DE6 flags: seed the form, copy back only on OK, and report
		/// whether it was accepted.
		/// </summary>
		private bool ShowCalifornia_DE6_OptionsDialog()
		{
			StateForms_Wizard_California_DE6 frm = new StateForms_Wizard_California_DE6(
				m_california_DE6_Options.m_bExempt_Religious,
				m_california_DE6_Options.m_bExempt_SoleStockholder,
				m_california_DE6_Options.m_bExempt_ThirdPartySickPay,
				m_california_DE6_Options.m_bVoluntaryPlanDI,
				m_california_DE6_Options.m_bNoPayroll,
				m_california_DE6_Options.m_bFinalReport);
			if(DialogResult.OK == frm.ShowDialog())
			{
				m_california_DE6_Options.m_bExempt_Religious = frm.m_bExempt_Religious;
				m_california_DE6_Options.m_bExempt_SoleStockholder = frm.m_bExempt_SoleStockholder;
				m_california_DE6_Options.m_bExempt_ThirdPartySickPay = frm.m_bExempt_ThirdPartySickPay;
				m_california_DE6_Options.m_bVoluntaryPlanDI = frm.m_bVoluntaryPlanDI;
				m_california_DE6_Options.m_bNoPayroll = frm.m_bNoPayroll;
				m_california_DE6_Options.m_bFinalReport = frm.m_bFinalReport;
				return true;
			}
			return false;
		}

	    /// <summary>
	    /// Fills every label of a DE7 report from company info, the DE7 options and employee
	    /// totals. Each amount is pushed through FormatQuarterlyWages and read back before further
	    /// arithmetic, so every sum and product uses the text actually printed.
	    /// </summary>
	    private void Build_Fill_CA_DE7_Table_AndSetDataBinding(int nQuarter, XtraReport_StateReport_California_DE7 rprtDE7)
		{
			string strYearEnded = "";
			string strDue = "";
			string strDelinquent = "";
			string strYearAndQuarter = "";

			// Each quarter from 1 to 4 selects fixed date strings. Any other number leaves the
			// three date labels empty.
			switch (nQuarter)
			{
				case 1://1st Quarter 
					strYearEnded = "03 31 12";
					strDue = "04 01 12";
					strDelinquent = "04 30 12";
					break;
				case 2://2nd Quarter 
					strYearEnded = "06 30 12";
					strDue = "07 01 12";
					strDelinquent = "07 31 12";
					break;
				case 3://3rd Quarter 
					strYearEnded = "09 30 12";
					strDue = "10 01 12";
					strDelinquent = "10 31 12";
					break;
				case 4://4th Quarter 
					strYearEnded = "12 31 12";
					strDue = "01 01 13";
					strDelinquent = "01 31 13";
					break;
			}

			// The label ends with a space and the quarter number. For example, quarter 3 ends in "
			// 3".
			strYearAndQuarter = "12 " + Convert.ToString(nQuarter);
			
			// The evaluation label is shown in the Demo and Disabled working modes.
			if(WorkingMode.Demo == m_workingMode || WorkingMode.Disabled == m_workingMode)
			{
				rprtDE7.xrLabel_Demo_Up.Visible = rprtDE7.xrLabel_Demo_Down.Visible = true;
				rprtDE7.xrLabel_Demo_Up.Text = rprtDE7.xrLabel_Demo_Down.Text = strEvalLableOnForms;
			}
			else
			{
				rprtDE7.xrLabel_Demo_Up.Visible = rprtDE7.xrLabel_Demo_Down.Visible = false;
			}

			rprtDE7.xrLabel_ApprovalNum.Text = "EDD 11241";
			rprtDE7.xrLabel_YearEnded.Text = strYearEnded;
			rprtDE7.xrLabel_Due.Text = strDue;
			rprtDE7.xrLabel_Delinquent.Text = strDelinquent;
			rprtDE7.xrLabel_YearAndQuarter.Text = strYearAndQuarter;
			rprtDE7.xrLabel_EmployerAccountNumber.Text = PrepareForPrinting_CA_UiActNum(m_companyGeneralInfo.m_strUIEmployerAccountNumber);
			rprtDE7.xrLabel_EmployerInfo1.Text = m_companyGeneralInfo.m_strCompanyName;
			rprtDE7.xrLabel_EmployerInfo2.Text = m_companyGeneralInfo.m_strCompanyAddress1;
			{
				string strEmployerInfo3 = m_companyGeneralInfo.m_strCompanyCity + ", " + m_companyGeneralInfo.m_strCompanyState + " " + m_companyGeneralInfo.m_strCompanyZipCode;
				if(m_companyGeneralInfo.m_strCompanyAddress2 == "" || m_companyGeneralInfo.m_strCompanyAddress2.Length < 1)
				{
					rprtDE7.xrLabel_EmployerInfo3.Text = strEmployerInfo3;
					rprtDE7.xrLabel_EmployerInfo4.Text = "";
				}
				else
				{
					rprtDE7.xrLabel_EmployerInfo3.Text = m_companyGeneralInfo.m_strCompanyAddress2;
					rprtDE7.xrLabel_EmployerInfo4.Text = strEmployerInfo3;
				}
			}
			rprtDE7.xrLabel_EmployerInfo5.Text = "";
			rprtDE7.xrLabel_FEIN.Text = PrepareForPrinting_CA_FederalEIN(m_companyGeneralInfo.m_strFederalEIN);
			rprtDE7.xrLabel_AdditionalFEINs1.Text = rprtDE7.xrLabel_AdditionalFEINs2.Text = "";

			//Check Boxes
			{
				// Each check box's label and X are shown or hidden together, following their
				// option flag.
				if(m_california_DE7_Options.m_bNoWagesPaidThisYear == true)
				{
					rprtDE7.xrLabel_NoWagesLabel.Visible = true;
					rprtDE7.xrLabel_NoWagesX.Visible = true;
				}
				else
				{
					rprtDE7.xrLabel_NoWagesLabel.Visible = false;
					rprtDE7.xrLabel_NoWagesX.Visible = false;
				}
				//
				if(m_california_DE7_Options.m_bOutofBusiness == true)
				{
					rprtDE7.xrLabel_OutOfBusinessLabel.Visible = true;
					rprtDE7.xrLabel_OutOfBusinessX.Visible = true;
				}
				else
				{
					rprtDE7.xrLabel_OutOfBusinessLabel.Visible = false;
					rprtDE7.xrLabel_OutOfBusinessX.Visible = false;
				}
				// The out-of-business date is printed whatever the out-of-business flag says.
				rprtDE7.xrLabel_OutOfBusinessDate.Text = m_california_DE7_Options.m_strOutOfBusinessDate;
			}

			double dTW = 0.0;
			double dUTW = 0.0;
			double dDTW = 0.0;
			double dTax = 0.0;


			//First, Prepare employees array to print
			PrepareOutputEmployeesArray(m_arrEmployeesList_Input, ref m_arrEmployeesList_Output);

			// Sums four per-employee figures over the prepared output list: total UI wages, UI
			// taxable wages, disability taxable wages and withholding tax.
			for(int nEmployee=0; nEmployee<m_arrEmployeesList_Output.Count; nEmployee++)
			{
				EmployeeInfo empInfo = (EmployeeInfo) m_arrEmployeesList_Output[nEmployee];
				dTW += empInfo.dStateQuarterlyUnemploymentInsuranceTotalWages;
				dUTW += empInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages;
				dDTW += empInfo.dStateDisabilityInsuranceTaxableWages;
				dTax += empInfo.dStateQuarterlyWithholdingTax;
			}
			//Fill in the Table
			{
				rprtDE7.xrLabel_TotalWagesPaidThisYear.Text = PrepareForPrinting_CA_Money(FormatQuarterlyWages(dTW));
				//
				string strUIPercentage_Whole = "";
				string strUIPercentage_Fraction = "";
				// The rate text is split and rejoined so that trailing zeros beyond two decimals
				// are dropped. It is printed with a percent sign and also parsed for the
				// calculation.
				GetWholeFraction_UnlimitedDecimalPlaces(m_companyGeneralInfo.m_strUITaxRate1stQuarter, out strUIPercentage_Whole, out strUIPercentage_Fraction);
				strUIPercentage_Fraction = RemoveInsignificantDecimalZeros(strUIPercentage_Fraction);
				string strUIPercentage = strUIPercentage_Whole + "." + strUIPercentage_Fraction;
				rprtDE7.xrLabel_D1_UIPercentage.Text = strUIPercentage + "%";
				string strQuarterlyUITaxableWages = FormatQuarterlyWages(dUTW);
				rprtDE7.xrLabel_D2_UITaxableWages.Text = PrepareForPrinting_CA_Money(strQuarterlyUITaxableWages);
				double fUIPercentage = MyUtilities.MyConvertStringToDouble(strUIPercentage);
				double fQuarterlyUITaxableWages = MyUtilities.MyConvertStringToDouble(strQuarterlyUITaxableWages);
				// The contribution is rate times wages divided by 100. For example, 3.4 and
				// 10000.00 give 340.
				double fQuarterlyUIContributions = fUIPercentage * fQuarterlyUITaxableWages / 100.0;
				string strQuarterlyUIContributions = FormatQuarterlyWages(fQuarterlyUIContributions);
				rprtDE7.xrLabel_D3_UIContributions.Text = PrepareForPrinting_CA_Money(strQuarterlyUIContributions);
				//
				string strETTPercentage_Whole = "";
				string strETTPercentage_Fraction = "";
				GetWholeFraction_UnlimitedDecimalPlaces(m_california_DE7_Options.m_strETTRate, out strETTPercentage_Whole, out strETTPercentage_Fraction);
				strETTPercentage_Fraction = RemoveInsignificantDecimalZeros(strETTPercentage_Fraction);
				string strETTPercentage = strETTPercentage_Whole + "." + strETTPercentage_Fraction;
				rprtDE7.xrLabel_E1_ETTPercentage.Text = strETTPercentage + "%";
				double fETTPercentage = MyUtilities.MyConvertStringToDouble(strETTPercentage);
				// The ETT contribution is based on the UI taxable wages, because there is no
				// separate ETT wage total.
				double fQuarterlyETTContributions = fETTPercentage * fQuarterlyUITaxableWages / 100.0;
				string strQuarterlyETTContributions = FormatQuarterlyWages(fQuarterlyETTContributions);
				rprtDE7.xrLabel_E2_ETTContribution.Text = PrepareForPrinting_CA_Money(strQuarterlyETTContributions);
				//
				string strDIPercentage_Whole = "";
				string strDIPercentage_Fraction = "";
				GetWholeFraction_UnlimitedDecimalPlaces(m_companyGeneralInfo.m_strSDITaxRate, out strDIPercentage_Whole, out strDIPercentage_Fraction);
				strDIPercentage_Fraction = RemoveInsignificantDecimalZeros(strDIPercentage_Fraction);
				string strDIPercentage = strDIPercentage_Whole + "." + strDIPercentage_Fraction;
				rprtDE7.xrLabel_F1_DIPercentage.Text = strDIPercentage + "%";
				double fDIPercentage = MyUtilities.MyConvertStringToDouble(strDIPercentage);
				string strQuarterlyDIDTaxableWages = FormatQuarterlyWages(dDTW);
				rprtDE7.xrLabel_F2_DITaxableWages.Text = PrepareForPrinting_CA_Money(strQuarterlyDIDTaxableWages);
				double fQuarterlyDIDTaxableWages = MyUtilities.MyConvertStringToDouble(strQuarterlyDIDTaxableWages);
				double fQuarterlyDIContributions = fDIPercentage * fQuarterlyDIDTaxableWages / 100.0;
				string strQuarterlyDIContributions = FormatQuarterlyWages(fQuarterlyDIContributions);
				rprtDE7.xrLabel_F3_DIContributions.Text = PrepareForPrinting_CA_Money(strQuarterlyDIContributions);
				//
				string strQuarterlyPIT = FormatQuarterlyWages(dTax);
				rprtDE7.xrLabel_PITAmount.Text = PrepareForPrinting_CA_Money(strQuarterlyPIT);
				//
				double fQuarterlyUI = MyUtilities.MyConvertStringToDouble(strQuarterlyUIContributions);
				double fQuarterlyETT = MyUtilities.MyConvertStringToDouble(strQuarterlyETTContributions);
				double fQuarterlyDI = MyUtilities.MyConvertStringToDouble(strQuarterlyDIContributions);
				double fQuarterlyPIT = MyUtilities.MyConvertStringToDouble(strQuarterlyPIT);
				// The subtotal adds the four amounts as read back from their formatted text, so it
				// matches the printed parts.
				double fQuarterlySubtotal = fQuarterlyUI + fQuarterlyETT + fQuarterlyDI + fQuarterlyPIT;
				string strQuarterlySubtotal = FormatQuarterlyWages(fQuarterlySubtotal);
				rprtDE7.xrLabel_SubtotalAmount.Text = PrepareForPrinting_CA_Money(strQuarterlySubtotal);
				double fQuarterlySubTotalDouble = MyUtilities.MyConvertStringToDouble(strQuarterlySubtotal);
				//
				string strCalifornia_ContribPaid = FormatQuarterlyWages(MyUtilities.MyConvertStringToDouble(m_california_DE7_Options.m_strContributionsPaid));
				rprtDE7.xrLabel_PreviousPaidPayment.Text = PrepareForPrinting_CA_Money(strCalifornia_ContribPaid);
				double fPrevQuarterlyPayment = MyUtilities.MyConvertStringToDouble(strCalifornia_ContribPaid);
				// Amounts already paid are subtracted, so a result below zero means more has been
				// paid than is owed.
				double fQuarterlyDueTotal = fQuarterlySubTotalDouble - fPrevQuarterlyPayment;
				rprtDE7.xrLabel_DueOrOverpaidAmount.Text = PrepareForPrinting_CA_Money(FormatQuarterlyWages(fQuarterlyDueTotal));
			}
		}

		/// <summary>
		/// Keeps letters and digits, then prints the first two, a space, and the next seven. For
		/// example, "12-3456789" becomes "12 3456789". Characters after the ninth are dropped.
		/// </summary>
		private string PrepareForPrinting_CA_FederalEIN(string strFederalEIN)
		{
			if(strFederalEIN == "" || strFederalEIN.Length < 1)
			{
				return "";
			}

			string strFinalNumber = "";
			string strEINNumeric = "";

			char[] arrChars = strFederalEIN.ToCharArray();
			for (int nItem=0; nItem<arrChars.Length; nItem++)
			{
				if(Char.IsLetterOrDigit(arrChars[nItem]) == true)
				{
					strEINNumeric += arrChars[nItem].ToString();
				}
			}
			if (strEINNumeric == "" || strEINNumeric.Length < 1)
			{
				return "";
			}

			int nCharNumsToProccess = System.Math.Min(2, strEINNumeric.Length);
			strFinalNumber += strEINNumeric.Substring(0, nCharNumsToProccess) + " ";
			strEINNumeric = strEINNumeric.Remove(0, nCharNumsToProccess);

			nCharNumsToProccess = System.Math.Min(7, strEINNumeric.Length);
			strFinalNumber += strEINNumeric.Substring(0, nCharNumsToProccess);
			return strFinalNumber;
		}

		/// <summary>
		/// Trims trailing zeros but never below two characters. For example, "5000" becomes "50",
		/// "125" stays the same, and a one-digit fraction is left as is without padding.
		/// </summary>
		private string RemoveInsignificantDecimalZeros(string strFraction)
		{
			int nMinDecimalPlaces = 2;
			bool bContinue = true;
			while(strFraction.Length > nMinDecimalPlaces && bContinue == true)
			{
				if(strFraction[strFraction.Length - 1] == '0')
				{
					strFraction = strFraction.Remove(strFraction.Length - 1, 1);
				}
				else
				{
					bContinue = false;
				}
			}
			return strFraction;
		}

		#endregion//Printing_Helpers

#endregion//California Forms (DE6-DE7)
	}
}
