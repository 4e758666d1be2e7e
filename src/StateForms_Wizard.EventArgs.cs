/*
 * Declares the data types that the state-forms wizard passes around: private enums for wizard
 * kinds and pages, public enums for working mode, reported tax, reporting method and special
 * handling, a per-employee record, and EventArgs classes with delegates. Requests carry state,
 * year, quarter and tax choices, and separate "ready" classes carry results such as an employee
 * list, a file path, summary figures or instruction text. The file and report requests hold an
 * employee ArrayList and previous-quarters UI taxable wages, and the list reply exposes these same
 * two fields. Per-state option classes hold form inputs, with string defaults for amounts.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using PayrollMate;


namespace PayrollMate
{/// <summary>
	/// Summary description for StateForms_Wizard.
	/// </summary>
	public partial class StateForms_Wizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Private kinds of wizard output, numbered from 0 in declaration order. Inserting a member
		/// renumbers every member after it, which matters wherever these values are stored or
		/// compared as integers.
		/// </summary>
		private enum WizardType
		{
			WizardType_GeneralPart,
			WizardType_ICESA,
			WizardType_CSV,
			WizardType_Preview,
			WizardType_PaperForm,
			WizardType_Preview_Small,
		}

		/// <summary>
		/// Numbered 0 to 9 in declaration order, so WizardPage_CSVInfo (8) and
		/// WizardPage_PrintPaperForm (9) sit after WizardPage_Finish (7). A range test such as page
		/// &lt;= WizardPage_Finish would exclude them.
		/// </summary>
		private enum WizardPage
		{
			WizardPage_Start,
			WizardPage_ReportingTarget,
			WizardPage_ReportingMethod,
			WizardPage_UserInputs,
			WizardPage_EmployeesList,
			WizardPage_Wait,
			WizardPage_Summary,
			WizardPage_Finish,
			WizardPage_CSVInfo,
			WizardPage_PrintPaperForm
		}

		/// <summary>
		/// Debug, Eval and EvaluationPeriod are aliases equal to Demo (0), so an equality test
		/// can't tell them apart and a switch can't give them separate case labels. Disabled is 1
		/// and Enabled is 2.
		/// </summary>
		public enum WorkingMode
		{
			Demo,
			Disabled,
			Enabled,
			Debug = Demo,
			Eval = Demo,
			EvaluationPeriod = Demo,
		}

		/// <summary>
		/// WithholdingTax, StateIncomeTaxWithholding and Withholding all equal WithholdingIncomeTax
		/// (0), so a comparison against any of these four names matches all of them.
		/// UnemploymentInsurance is 1 and DisabilityInsurance is 2.
		/// </summary>
		public enum ReportedTaxType
		{
			WithholdingIncomeTax,
			UnemploymentInsurance,
			DisabilityInsurance,
			WithholdingTax = WithholdingIncomeTax,
			StateIncomeTaxWithholding = WithholdingIncomeTax,
			Withholding = WithholdingIncomeTax,
		}

		public enum ReportingMethodType
		{
			CSV,
			PreviewReport,
			ICESA,
			Paper,
		}

		/// <summary>
		/// None is 0, so a field of this type that is never assigned reads as None.
		/// </summary>
		public enum SpecialHandlilngType
		{
			None,
			CA_Reconciliation,
		}

		/// <summary>
		/// Per-employee figures for one state and quarter. As a struct it is copied on assignment
		/// and when unboxed from an ArrayList, so changing a field such as m_bChecked on a copy
		/// leaves the stored element unchanged until the copy is written back.
		/// </summary>
		public struct EmployeeInfo
		{
			public string strEmployeeId;
			public string strSocialSecurityNumber;
			public string strEmployeeFirstName;
			public string strEmployeeMiddleInitial;
			public string strEmployeeLastName;
			public string strStateCode;
			public double dStateQuarterlyUnemploymentInsuranceTotalWages;
			public double dStateQuarterlyUnemploymentInsuranceTaxableWages;
			public string strStateUnemploymentInsuranceAccountNumber;
			public string strUnitDivisionLocation_PlantCode;
			public string strReportingQuarterAndYear;
			public bool m_bChecked;
			/// <summary>
			/// One flag for each month of the quarter, first to third.
			/// </summary>
			public bool m_bHasChecksIn1stMonthOfQuarter;
			public bool m_bHasChecksIn2ndMonthOfQuarter;
			public bool m_bHasChecksIn3rdMonthOfQuarter;
			public double dStateQuarterlyWithholdingTaxableWages;
			public double dStateQuarterlyWithholdingTax;
			public bool bNoIncomeTaxInfo;
			public double dStateQuarterlyWithholding_NYC_Tax;
			public double dStateQuarterlyWithholding_Yonkers_Tax;
			public double dStateDisabilityInsuranceTaxableWages;
			public double dNY_AnnualGrossWages;
			public double dNY_AnnualTotalTaxWithheld;
		}

		/// <summary>
		/// Request for the employees of one state, year and quarter under one tax. The quarter is a
		/// plain int, and nothing here checks its range.
		/// </summary>
		public class GetEmployeeListEventArgs : EventArgs
		{
			public string m_strStateAbrev;
			public int m_nYear;
			public int m_nQuarter;
			public ReportedTaxType m_reportedTaxType;
			public string m_strReportedTaxName;

			public GetEmployeeListEventArgs(string strStateAbrev, int nYear, int nQuarter, ReportedTaxType reportedTaxType, string strReportedTaxName)
			{
				m_strStateAbrev = strStateAbrev;
				m_nYear = nYear;
				m_nQuarter = nQuarter;
				m_reportedTaxType = reportedTaxType;
				m_strReportedTaxName = strReportedTaxName;
			}
		}

		public delegate void GetEmployeeListEventHandler(
			object sender,
			GetEmployeeListEventArgs e
			);

		/// <summary>
		/// Reply to an employee-list request. m_strErrorMsg travels alongside the data, so a
		/// receiver has to inspect it as well as the list.
		/// </summary>
		public class EmployeeListReadyEventArgs : EventArgs
		{
			public ReportedTaxType m_reportedTaxType;
			public string m_strErrorMsg;
			public ArrayList m_arrEmployees = null;
			public double m_dPreviousQuartersUITaxableWages = 0.0;
			public CompanySpecificInfo m_companyInfo = new CompanySpecificInfo();
			public string m_strDefaultICESAFileName = "";
			public CompanyGeneralInfo m_companyGeneralInfo = new CompanyGeneralInfo();
			public SpecialHandlilngType m_specialHandlilngType = SpecialHandlilngType.None;

			public EmployeeListReadyEventArgs(ArrayList arrEmployees, double dPreviousQuartersUITaxableWages, CompanySpecificInfo companyInfo, ReportedTaxType reportedTaxType, string strErrorMsg, string strDefaultICESAFileName, CompanyGeneralInfo companyGeneralInfo, SpecialHandlilngType specialHandlilngType)
			{
				// Keeps the caller's ArrayList reference itself, so later additions or removals
				// made through that reference show up here too.
				m_arrEmployees = arrEmployees;
				m_dPreviousQuartersUITaxableWages = dPreviousQuartersUITaxableWages;
				// m_companyInfo already holds a new instance from its initializer. It is passed by
				// ref together with the argument, so MyClone can also replace it.
				CompanySpecificInfo.MyClone(companyInfo, ref m_companyInfo);
				m_reportedTaxType = reportedTaxType;
				m_strErrorMsg = strErrorMsg;
				m_strDefaultICESAFileName = strDefaultICESAFileName;
				CompanyGeneralInfo.MyClone(companyGeneralInfo, ref m_companyGeneralInfo);
				m_specialHandlilngType = specialHandlilngType;
			}
		}

		/// <summary>
		/// Request to write output for one tax, reporting method, state and period. It adds the
		/// target path and transmitter details to the employee list and previous-quarters UI wages.
		/// </summary>
		public class GenerateFileEventArgs : EventArgs
		{
			public ReportedTaxType m_reportedTaxType;
			public ReportingMethodType m_reportingMethod;
			public string m_strStateAbrev;
			public int m_nYear;
			public int m_nQuarter;
			public ArrayList m_arrEmployees = null;
			public double m_dPreviousQuartersUITaxableWages = 0.0;
			public string m_strFilePath = "";
			public CompanySpecificInfo m_companyInfo = new CompanySpecificInfo();
			public TransmitterSpecificInfo m_transmitterInfo = new TransmitterSpecificInfo();

			public GenerateFileEventArgs(ReportedTaxType reportedTaxType, ReportingMethodType reportingMethod, string strStateAbrev, int nYear, int nQuarter, ArrayList arrEmployees, double dPreviousQuartersUITaxableWages, string strFilePath, CompanySpecificInfo companyInfo, TransmitterSpecificInfo transmitterInfo)
			{
				m_reportedTaxType = reportedTaxType;
				m_reportingMethod = reportingMethod;
				m_strStateAbrev = strStateAbrev;
				m_nYear = nYear;
				m_nQuarter = nQuarter;
				m_arrEmployees = arrEmployees;
				m_dPreviousQuartersUITaxableWages = dPreviousQuartersUITaxableWages;
				m_strFilePath = strFilePath;
				CompanySpecificInfo.MyClone(companyInfo, ref m_companyInfo);
				TransmitterSpecificInfo.MyClone(transmitterInfo, ref m_transmitterInfo);
			}
		}

		public delegate void GenerateFileEventHandler(
			object sender,
			GenerateFileEventArgs e
			);

		/// <summary>
		/// Result of a generated file: its path, text to show, and summary figures passed to
		/// SummaryInfo.MyClone.
		/// </summary>
		public class FileIsReadyEventArgs : EventArgs
		{
			public ReportedTaxType m_reportedTaxType;
			public string m_strFilePath;
			public string m_strInfoToBeDisplayed;
			public SummaryInfo m_SummaryInfo = new SummaryInfo();

			public FileIsReadyEventArgs(ReportedTaxType reportedTaxType, string strFilePath, string strInfoToBeDisplayed, SummaryInfo summaryInfo)
			{
				m_reportedTaxType = reportedTaxType;
				m_strFilePath = strFilePath;
				m_strInfoToBeDisplayed = strInfoToBeDisplayed;
				SummaryInfo.MyClone(summaryInfo, ref m_SummaryInfo);
			}
		}
		/// <summary>
		/// Same fields as FileIsReadyEventArgs except the file path.
		/// </summary>
		public class GenericReportIsReadyEventArgs : EventArgs
		{
			public ReportedTaxType m_reportedTaxType;
			public string m_strInfoToBeDisplayed;
			public SummaryInfo m_SummaryInfo = new SummaryInfo();

			public GenericReportIsReadyEventArgs(ReportedTaxType reportedTaxType, string strInfoToBeDisplayed, SummaryInfo summaryInfo)
			{
				m_reportedTaxType = reportedTaxType;
				m_strInfoToBeDisplayed = strInfoToBeDisplayed;
				SummaryInfo.MyClone(summaryInfo, ref m_SummaryInfo);
			}
		}

		/// <summary>
		/// Same fields as GenerateFileEventArgs except the reporting method and the file path.
		/// </summary>
		public class FillGenericReportEventArgs : EventArgs
		{
			public ReportedTaxType m_reportedTaxType;
			public string m_strStateAbrev;
			public int m_nYear;
			public int m_nQuarter;
			public ArrayList m_arrEmployees = null;
			public double m_dPreviousQuartersUITaxableWages = 0.0;
			public CompanySpecificInfo m_companyInfo = new CompanySpecificInfo();
			public TransmitterSpecificInfo m_transmitterInfo = new TransmitterSpecificInfo();

			public FillGenericReportEventArgs(ReportedTaxType reportedTaxType, string strStateAbrev, int nYear, int nQuarter, ArrayList arrEmployees, double dPreviousQuartersUITaxableWages, CompanySpecificInfo companyInfo, TransmitterSpecificInfo transmitterInfo)
			{
				m_reportedTaxType = reportedTaxType;
				m_strStateAbrev = strStateAbrev;
				m_nYear = nYear;
				m_nQuarter = nQuarter;
				m_arrEmployees = arrEmployees;
				m_dPreviousQuartersUITaxableWages = dPreviousQuartersUITaxableWages;
				CompanySpecificInfo.MyClone(companyInfo, ref m_companyInfo);
				TransmitterSpecificInfo.MyClone(transmitterInfo, ref m_transmitterInfo);
			}
		}

		public delegate void FillGenericReportEventHandler(
			object sender,
			FillGenericReportEventArgs e
			);

		/// <summary>
		/// Request for instruction text for one state, tax and reporting method.
		/// InstructionsAreReadyEventArgs holds a single string, m_strInstructions.
		/// </summary>
		public class GetInstructionsEventArgs : EventArgs
		{
			public string m_strStateAbrev;
			public ReportedTaxType m_reportedTaxType;
			public ReportingMethodType m_reportingMethod;

			public GetInstructionsEventArgs(string strStateAbrev, ReportedTaxType reportedTaxType, ReportingMethodType reportingMethod)
			{
				m_strStateAbrev = strStateAbrev;
				m_reportedTaxType = reportedTaxType;
				m_reportingMethod = reportingMethod;
			}
		}

		public delegate void GetInstructionsEventHandler(
			object sender,
			GetInstructionsEventArgs e
			);

		public class InstructionsAreReadyEventArgs : EventArgs
		{
			public string m_strInstructions;

			public InstructionsAreReadyEventArgs(string strInstructions)
			{
				m_strInstructions = strInstructions;
			}
		}

		public partial class NewYork_NYS45_Options
		{
			/// <summary>
			/// Amounts are kept as text with "0.00" as the default, so any arithmetic has to parse
			/// them first.
			/// </summary>
			public string   m_strUI_Underpaid = "0.00";
			public string   m_strUI_Overpaid = "0.00";
			public bool     m_bUI_Refund = false;

			public string   m_strWH_Credit = "0.00";
			public string   m_strWH_QuarterPayments = "0.00";
			public bool     m_bWH_Refund = false;
			public bool     m_bWH_Credit = false;

			public bool     m_bSeasonalEmployer = false;

			/// <summary>
			/// These two are independent flags, and nothing here stops both from being true or both
			/// false.
			/// </summary>
			public bool     m_bReturnOriginal = false;
			public bool     m_bReturnAmended = false;
			public string   m_strChangeBusinessInfo_TradeName = "";
			public string   m_strChangeBusinessInfo_Address = "";
			public string   m_strChangeBusinessInfo_City = "";
			public string   m_strChangeBusinessInfo_State = "";
			public string   m_strChangeBusinessInfo_Zip = "";
			public string   m_strChangeBusinessInfo_FinalPayrollDate = "";
			public bool     m_ChangeBusinessInfo_BusinessSoldInWhole = false;
			public bool     m_ChangeBusinessInfo_BusinessSoldInPart = false;
			public string   m_strChangeBusinessInfo_AcquiringEntityLegalName = "";
			public string   m_strChangeBusinessInfo_AcquiringEntityEIN = "";
			public string   m_strChangeBusinessInfo_AcquiringEntityAddress = "";
			public string   m_strChangeBusinessInfo_DateOfTransfer = "";

			public bool     m_bDepndntHlthInsAvlbl = false;

			/// <summary>
			/// Six correction rows, each a separate instance, so filling one row leaves the others
			/// unchanged. The initializer fixes the array length at six.
			/// </summary>
			public CorrectionsInfo[] m_arrCorrectionsInfo = {
															  new CorrectionsInfo(),
															  new CorrectionsInfo(),
															  new CorrectionsInfo(),
															  new CorrectionsInfo(),
															  new CorrectionsInfo(),
															  new CorrectionsInfo(),
														  };

			public class CorrectionsInfo
			{
				public string   m_strCorrections_OriginalDate = "";
				public string   m_strCorrections_OriginalWithheld = "0.00";
				public string   m_strCorrections_CorrectDate = "";
				public string   m_strCorrections_CorrectWithheld = "0.00";
			}
		};

		/// <summary>
		/// The ETT rate and contributions are strings that default to "0.00", and the
		/// out-of-business date stays empty until it is set.
		/// </summary>
		public class California_DE7_Options
		{
			public bool m_bNoWagesPaidThisYear = false;
			public bool m_bOutofBusiness = false;
			public string   m_strETTRate = "0.00";
			public string   m_strContributionsPaid = "0.00";
			public string   m_strOutOfBusinessDate = "";
		}

		/////////////////////////////////////////////////////////////////////////////
		public struct PrintedItemInfo
		{
			/// <summary>
			/// A text value and the point where it is drawn. PointF allows fractional coordinates.
			/// </summary>
			public string     m_strStringValue;
			public PointF   m_pntPosition;
		};
	}
}
