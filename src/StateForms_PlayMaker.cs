/*
 * Runs the quarterly state tax reporting wizard for Illinois, Texas, California and New York.
 * Start checks the license, builds the state, reporting-method and quarter lists, loads saved
 * transmitter data, and shows StateForms_Wizard modally with four event handlers attached. When
 * the wizard asks for employees, the checks in the chosen year and quarter are grouped per
 * employee, and their state withholding, unemployment, city and disability amounts are summed from
 * the check tax detail rows. Generate and preview requests first save the entered company and
 * transmitter values into the forms and master data sets. They then either hand a
 * StateFormClientInputs bundle to the Illinois or Texas generator or build a summary here, and
 * answer by calling a method on the wizard. Instruction pages are found by state, tax and method
 * in a static table and downloaded over HTTP, with a short RTF notice when that fails.
 */
using System;
using System.Data;
using System.Net;
using System.IO;
using System.Collections;
using System.Windows.Forms;
//  Quarterly Filings
namespace PayrollMate
{
    /// <summary>
    /// Created with the caller's own data set objects, so every read and write here acts on the
    /// main form's data. Start must be called to open the wizard, and the four private handlers are
    /// attached there, so none of the event work runs without Start.
    /// </summary>
    public class StateForms_PlayMaker
    {
        /// <summary>
        /// Display names for quarters 1 to 4. PrepareQuartersArray pairs each name with its number
        /// for the wizard's quarter list.
        /// </summary>
        private const string str1stQuarterName = "First Quarter";
        private const string str2ndQuarterName = "Second Quarter";
        private const string str3rdQuarterName = "Third Quarter";
        private const string str4thQuarterName = "Fourth Quarter";
        /// <summary>
        /// Text of every exception this class throws when a lookup finds no row (employee
        /// withholdings, employee basic information, check) or when a quarter is outside 1 to 4.
        /// Callers cannot tell these cases apart by the message.
        /// </summary>
        private const string strMyDefaultExceptionMessage = "Internal Error";

        // report types
        private const string strReportingMethod_Name_IL_Withholding_CSV = "Export Income Tax Withholding Listing into Delimited Text File (CSV)";
        /// <summary>
        /// The names, slogans and descriptions in these groups go unchanged into
        /// ReportingMethodInfo entries built by PrepareTargetStatesArray. Several names repeat
        /// across states, so the text alone does not identify a method; the ReportingMethodType
        /// value does.
        /// </summary>
        private const string strReportingMethod_Name_IL_Withholding_PreviewReport = "Illinois Income Tax Withholding Generic Report";
        /// <summary>
        /// The UI CSV method of Illinois shares its slogan text with the withholding CSV method and
        /// with ICESA.
        /// </summary>
        private const string strReportingMethod_Name_IL_UI_CSV = "Export Unemployment Insurance Listing into Delimited Text File (CSV)";
        private const string strReportingMethod_Name_IL_UI_PreviewReport = "Illinois Unemployment Insurance Generic Report";
        /// <summary>
        /// The display name is the same for Illinois and Texas ICESA; the enum value ICESA is what
        /// selects the instructions entry and the generator path.
        /// </summary>
        private const string strReportingMethod_Name_IL_UI_ICESA = "Paperless Filing (ICESA)";

        // report types slogans
        private const string strReportingMethod_Slogan_IL_Withholding_CSV = "WE generate an electronic file, YOU send it to the state";
        private const string strReportingMethod_Slogan_IL_Withholding_PreviewReport = "WE provide the data, YOU prepare the form";
        private const string strReportingMethod_Slogan_IL_UI_CSV = "WE generate an electronic file, YOU send it to the state";
        private const string strReportingMethod_Slogan_IL_UI_PreviewReport = "WE provide the data, YOU prepare the form";
        private const string strReportingMethod_Slogan_IL_UI_ICESA = "WE generate an electronic file, YOU send it to the state";

        // report types descriptions
        private const string strReportingMethod_Description_IL_Withholding_PreviewReport = "With this option Payroll Mate will generate a report that lists the total taxable wages, total tax withheld, and the list of employees along with their income tax withholding. You can then use this report to manually prepare the Quarterly Withholding Income Tax Return either on paper or by filing online through the state’s website.";
        private const string strReportingMethod_Description_IL_Withholding_CSV = "This method can be used to generate a CSV text file that contains a list of employee names, social security numbers, taxable wages, and tax withheld. This file can then be imported by a software utility, provided by the state, in order to create the quarterly forms or submit the data electronically online. Such a software utility is usually provided free of charge by the state and can either run on your machine or online.";
        private const string strReportingMethod_Description_IL_UI_PreviewReport = "With this option Payroll Mate will generate a report that lists the total wages, total taxable wages, and the list of employees along with their wages. You can then use this report to manually prepare the Quarterly Unemployment Insurance Report either on paper or by filing online through the state’s website.";
        private const string strReportingMethod_Description_IL_UI_CSV = "This method can be used to generate a CSV text file that contains a list of employee names, social security numbers, total wages and taxable wages. This file can then be imported by a software utility, provided by the state, in order to create the quarterly forms or submit the data electronically online. Such a software utility is usually provided free of charge by the state and can either run on your machine or online.";
        private const string strReportingMethod_Description_IL_UI_ICESA = "This method can be used to generate a specially formatted file (ICESA format) that can be sent to the state either by disc or via the Internet. The generated file includes all the information needed for unemployment reporting.";

        // tax types
        private const string strReportedTax_Name_DisabilityInsurance = "Disability Insurance";
        /// <summary>
        /// Reported tax names travel to the wizard inside ReportedTaxInfo and come back as
        /// e.m_strReportedTaxName. FillEmployeesArray places the name between the two parts of the
        /// unemployment no-checks message.
        /// </summary>
        private const string strReportedTax_Name_IL_WithholdingIncomeTax = "Illinois Withholding Income Tax";
        /// <summary>
        /// Offered with three methods (ICESA, preview, CSV) in PrepareTargetStatesArray, in that
        /// order.
        /// </summary>
        private const string strReportedTax_Name_IL_UnemploymentInsurance = "Illinois Unemployment Insurance";

		// report types
		private const string strReportingMethod_Name_TX_UI_PreviewReport = "Texas Unemployment Insurance Generic Report";
		/// <summary>
		/// Texas offers only unemployment insurance, through ICESA and the preview report; the
		/// Texas entries reuse the Illinois slogans when built.
		/// </summary>
		private const string strReportingMethod_Name_TX_UI_ICESA = "Paperless Filing (ICESA)";

		// report types descriptions
		private const string strReportingMethod_Description_TX_UI_PreviewReport = "With this option Payroll Mate will generate a report that lists the total wages, total taxable wages, and the list of employees along with their wages. You can then use this report to manually prepare the Quarterly Unemployment Insurance Report either on paper or by filing online through the state’s website.";
		/// <summary>
		/// Same wording as the Illinois ICESA description, kept as a separate constant so each
		/// state's text can differ.
		/// </summary>
		private const string strReportingMethod_Description_TX_UI_ICESA = "This method can be used to generate a specially formatted file (ICESA format) that can be sent to the state either by disc or via the Internet. The generated file includes all the information needed for unemployment reporting.";

		// tax types
		private const string strReportedTax_Name_TX_UnemploymentInsurance = "Texas Unemployment Insurance";

        // report types
        private const string strReportingMethod_Name_CA_UI_PreviewReport = "California Unemployment Insurance Generic Report";
        /// <summary>
        /// DE 9C is the display text of the California withholding paper method; DE 9 below labels
        /// the reconciliation method. The two share a description and a slogan.
        /// </summary>
        private const string strReportingMethod_Name_CA_UI_Paper = "California State Form ( DE 9C )";
        private const string strReportingMethod_Name_CA_Withholding_PreviewReport = "California Income Tax Withholding Generic Report";
        private const string strReportingMethod_Name_CA_Withholding_Paper = "California State Form ( DE 9C )";
        /// <summary>
        /// Used only inside the reconciliation tax's single-entry method array.
        /// </summary>
        private const string strReportingMethod_Name_CA_Withholding_Paper_Reconciliation = "California State Form ( DE 9 )";

        // report types slogans
        private const string strReportingMethod_Slogan_CA_UI_Paper = "WE print the state form on blank paper, YOU send it to the state";
        private const string strReportingMethod_Slogan_CA_Withholding_Paper = "WE print the state form on blank paper, YOU send it to the state";

        // report types descriptions
        private const string strReportingMethod_Description_CA_UI_PreviewReport = "With this option Payroll Mate will generate a report that lists the total wages, total taxable wages, and the list of employees along with their wages. You can then use this report to manually prepare the Quarterly Unemployment Insurance Report either on paper or by filing online through the state’s website.";
        /// <summary>
        /// The California paper descriptions are one sentence each; the wizard shows them in place
        /// of the longer preview descriptions.
        /// </summary>
        private const string strReportingMethod_Description_CA_UI_Paper = "With this option Payroll Mate will generate the state form on blank paper.";
        private const string strReportingMethod_Description_CA_Withholding_PreviewReport = "With this option Payroll Mate will generate a report that lists the total taxable wages, total tax withheld, and the list of employees along with their income tax withholding. You can then use this report to manually prepare the Quarterly Withholding Income Tax Return either on paper or by filing online through the state’s website.";
        private const string strReportingMethod_Description_CA_Withholding_Paper = "With this option Payroll Mate will generate the state form on blank paper.";

        // tax types
        private const string strReportedTax_Name_CA_UnemploymentInsurance = "California Unemployment Insurance";
        /// <summary>
        /// This entry's name covers both withholding and UI. GetEmployeeListEventHandler sets
        /// bBothUiAndIncomeTaxes for every CA request, so its employee rows carry UI and
        /// withholding sums together.
        /// </summary>
        private const string strReportedTax_Name_CA_WithholdingIncomeTax = "CA DE 9C (Withholding Income Tax & Unemployment Insurance)";
        /// <summary>
        /// Compared by value in GetEmployeeListEventHandler to switch on CA_Reconciliation
        /// handling. Changing this text changes which requests collect disability insurance
        /// (SetStot) wages.
        /// </summary>
        private const string strReportedTax_Name_CA_Reconciliation = "CA DE 9";

        // report types
        private const string strReportingMethod_Name_NY_UI_PreviewReport = "New York Unemployment Insurance Generic Report";
        /// <summary>
        /// The New York withholding preview name and description exist here, but
        /// PrepareTargetStatesArray offers New York only the paper method.
        /// </summary>
        private const string strReportingMethod_Name_NY_Withholding_PreviewReport = "New York Income Tax Withholding Generic Report";
        private const string strReportingMethod_Name_NY_Withholding_Paper = "New York State Form ( NYS-45 )";

        // report types slogans
        private const string strReportingMethod_Slogan_NY_Withholding_Paper = "WE print the state form on blank paper, YOU send it to the state";

        // report types descriptions
        private const string strReportingMethod_Description_NY_UI_PreviewReport = "With this option Payroll Mate will generate a report that lists the total wages, total taxable wages, and the list of employees along with their wages. You can then use this report to manually prepare the Quarterly Unemployment Insurance Report either on paper or by filing online through the state’s website.";
        private const string strReportingMethod_Description_NY_Withholding_PreviewReport = "With this option Payroll Mate will generate a report that lists the total taxable wages, total tax withheld, and the list of employees along with their income tax withholding. You can then use this report to manually prepare the Quarterly Withholding Income Tax Return either on paper or by filing online through the state’s website.";
        private const string strReportingMethod_Description_NY_Withholding_Paper = "With this option Payroll Mate will generate the state form on blank paper.";

        // tax types
        private const string strReportedTax_Name_NY_UnemploymentInsurance = "New York Unemployment Insurance";
        /// <summary>
        /// The only tax New York offers; its name covers withholding and UI because NY requests
        /// always gather both, plus city tax.
        /// </summary>
        private const string strReportedTax_Name_NY_WithholdingIncomeTax = "NYS-45 (Withholding Income Tax & Unemployment Insurance)";

        /// <summary>
        /// Shown when a withholding request ends with no employees. FillEmployeesArray skips, for
        /// withholding, every employee whose tax setup state differs from the reporting state, so
        /// this text points the user to that setting.
        /// </summary>
        const string strNoEmployeesToShowMessage_Withholding =
"Payroll Mate could not find any employees who received checks " +
"in the selected quarter and whose tax setup state is set to the specified " +
"“Reporting State”.\n\n" +
"Note that you can change the employee’s tax setup state by running " +
"the employee wizard and moving to the " +
"“Tax Setup” page in the wizard and then changing the selected value of " +
"“State” inside “State Income Tax Setup”.";
        /// <summary>
        /// The two parts wrap the reported tax name. For example, with "Illinois Unemployment
        /// Insurance" the text reads: could not find any checks with “Illinois Unemployment
        /// Insurance” tax, followed by the note about the company state.
        /// </summary>
        const string strNoEmployeesToShowMessage_Unemployment_Part1 =
            "Payroll Mate could not find any checks with “";
        /// <summary>
        /// The second part explains that UI reporting uses the company's state, which matches the
        /// early return in FillEmployeesArray when the company state is not the reporting state.
        /// </summary>
        const string strNoEmployeesToShowMessage_Unemployment_Part2 =
            "” tax.\n\n" +
"Please note that Payroll Mate uses the “State” defined under “General Information” tab in " +
"the company setup as the state for Unemployment Insurance reporting.";

        #region private StateInsructionsInfo Array
        /// <summary>
        /// Instruction pages keyed by state, reported tax and reporting method.
        /// GetThisStateInstructionsURL needs all three to match, so any other combination (every
        /// California and New York method, Texas preview, Illinois previews) gets an empty URL, a
        /// message box and the fallback RTF text.
        /// </summary>
        private static readonly StateInsructionsInfo[] arrStateInsructionsInfo = new StateInsructionsInfo[] {
new StateInsructionsInfo("IL", StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax, StateForms_Wizard.ReportingMethodType.CSV,
    "http://www.forminstructions.example/State-Forms-Instructions/Withholding/Illinois-WH-CSV.rtf"),
new StateInsructionsInfo("IL", StateForms_Wizard.ReportedTaxType.UnemploymentInsurance, StateForms_Wizard.ReportingMethodType.CSV,
    "http://www.forminstructions.example/State-Forms-Instructions/Unemployment/Illinois-UI-CSV.rtf"),
new StateInsructionsInfo("IL", StateForms_Wizard.ReportedTaxType.UnemploymentInsurance, StateForms_Wizard.ReportingMethodType.ICESA,
    "http://www.forminstructions.example/State-Forms-Instructions/Unemployment/Illinois-UI-ICESA.rtf"),
new StateInsructionsInfo("TX", StateForms_Wizard.ReportedTaxType.UnemploymentInsurance, StateForms_Wizard.ReportingMethodType.ICESA,
    "http://www.forminstructions.example/State-Forms-Instructions/Unemployment/Texas-UI-ICESA.rtf")
               };
        #endregion
        #region Constructors
        /// <summary>
        /// Keeps the references passed in without copying them. The handlers later read checks and
        /// employees from them and write the forms and master tables, so the main form sees those
        /// changes directly.
        /// </summary>
        public StateForms_PlayMaker(
            MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees, DataSet3 dsChecks,
            DataSet_Forms dsForms, DataSet_Master dsMaster)
        {
            m_frmMain = frmMain;
            m_dsCommon = dsCommon;
            m_dsCompany = dsCompany;
            m_dsEmployees = dsEmployees;
            m_dsChecks = dsChecks;
            m_dsForms = dsForms;
            m_dsMaster = dsMaster;
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Owner window; also supplies frmForms and MasterDataset, which the save and generate
        /// paths use.
        /// </summary>
        private MainForm m_frmMain;
        DataSetMainForm1 m_dsCommon = null; // table: States
        DataSet1 m_dsCompany = null; // tables: CompanyGeneralInformation, CompanyTaxInformation
        DataSet2 m_dsEmployees = null; // tables: EmployeeBasicInformation, EmployeeWithholdings
        DataSet3 m_dsChecks = null; // tables: Checks, CheckIncomeDetails, CheckDeductionDetails, CheckTaxDetails
        DataSet_Forms m_dsForms = null; // table: FormStateQuarterly
        DataSet_Master m_dsMaster = null; // table: GlobalSettings
        #endregion

        /// <summary>
        /// Bundle handed to the Illinois and Texas generators. The handlers build one per request
        /// with a private copy of the wizard's employee list, the year and quarter, the output path
        /// (empty for previews) and the earlier quarters' UI taxable wages.
        /// </summary>
        public struct StateFormClientInputs
        {
            public MainForm m_frmMain;
            public DataSetMainForm1 m_dsCommon;
            public DataSet1 m_dsCompany;
            public DataSet2 m_dsEmployees;
            public DataSet3 m_dsChecks;
            public DataSet_Forms m_dsForms;
            public DataSet_Master m_dsMaster;
            /// <summary>
            /// Calendar year and quarter (1 to 4) the form is generated for, as chosen in the
            /// wizard.
            /// </summary>
            public int m_nFormYear;
            public int m_nFormQuarter;
            /// <summary>
            /// Output file path for an actual generation; FillGenericReportEventHandler passes an
            /// empty string because previews write no file.
            /// </summary>
            public string m_strFilePath;
            public ArrayList m_arrEmployees; // of EmployeeInfo
            /// <summary>
            /// Company-wide UI taxable wages in earlier quarters of the same year, as computed by
            /// GetPreviousQuartersStateUnemploymentTaxableWages; it is 0 for quarter 1.
            /// </summary>
            public double m_dPreviousQuartersUITaxableWages;
            public StateFormClientInputs(
                MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees, DataSet3 dsChecks,
                DataSet_Forms dsForms, DataSet_Master dsMaster,
                int nFormYear, int nFormQuarter, string strFilePath, ArrayList arrEmployees, double dPreviousQuartersUITaxableWages)
            {
                this.m_frmMain = frmMain;
                this.m_dsCommon = dsCommon;
                this.m_dsCompany = dsCompany;
                this.m_dsEmployees = dsEmployees;
                this.m_dsChecks = dsChecks;
                this.m_dsForms = dsForms;
                this.m_dsMaster = dsMaster;
                this.m_nFormYear = nFormYear;
                this.m_nFormQuarter = nFormQuarter;
                this.m_strFilePath = strFilePath;
                this.m_arrEmployees = arrEmployees;
                this.m_dPreviousQuartersUITaxableWages = dPreviousQuartersUITaxableWages;
            }
        }

        /// <summary>
        /// One row of the instructions table: a state abbreviation, tax and method that together
        /// select the RTF page address.
        /// </summary>
        public struct StateInsructionsInfo
        {
            public string m_strStateAbrev;
            public StateForms_Wizard.ReportedTaxType m_reportedTaxType;
            public StateForms_Wizard.ReportingMethodType m_reportingMethod;
            public string m_strURL;
            public StateInsructionsInfo(string strStateAbrev, StateForms_Wizard.ReportedTaxType reportedTaxType,
                StateForms_Wizard.ReportingMethodType reportingMethod, string strURL)
            {
                this.m_strStateAbrev = strStateAbrev;
                this.m_reportedTaxType = reportedTaxType;
                this.m_reportingMethod = reportingMethod;
                this.m_strURL = strURL;
            }
        }
        /// <summary>
        /// One income or deduction line of a check: its item id and amount. The readers already
        /// turn amounts that cannot be parsed into 0.
        /// </summary>
        public struct CheckItemInfo
        {
            public string m_strItemId;
            public double m_dItemAmount;
            public CheckItemInfo(string strItemId, double dItemAmount)
            {
                this.m_strItemId = strItemId;
                this.m_dItemAmount = dItemAmount;
            }
        }
        /// <summary>
        /// Loads the extra per-state values last saved by WriteCompanySpecifiInfoToDatabase for one
        /// state, year and quarter. Only rows in FormId group 0 count. Year and quarter are
        /// compared as text, so a stored "03" would not match quarter 3. With no match the struct
        /// keeps the values the caller put in it. With several matches the last one read wins,
        /// because the loop never stops early.
        /// </summary>
        private static void ReadCompanySpecifiInfoFromDatabase(DataSet_Forms dsForms,
            string strFormStateAbrev, int nFormYear, int nFormQuarter, ref StateForms_Wizard.CompanySpecificInfo companyInfo)
        {
            #region Initializations
            DataSet_Forms.FormStateQuarterlyDataTable table = dsForms.FormStateQuarterly;
            DataColumn colEntryId = table.EntryIdColumn;
            DataColumn colStateAbrev = table.StateAbrevColumn;
            DataColumn colYear = table.FormYearColumn;
            DataColumn colQuarter = table.FormQuarterColumn;
            DataColumn colDataEntryGroup = table.FormIdColumn;
            DataColumn colVal1 = table.Val1Column;
            DataColumn colVal2 = table.Val2Column;
            DataColumn colVal3 = table.Val3Column;
            DataColumn colVal4 = table.Val4Column;
            DataColumn colVal5 = table.Val5Column;
            DataColumn colVal6 = table.Val6Column;
            #endregion
            #region Check for existing entry
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows still sit in Rows until changes are accepted, and reading their
                // fields would throw, so they are skipped first.
                if (DataRowState.Deleted == row.RowState)
                    continue;
                if (strFormStateAbrev != row[colStateAbrev].ToString())
                    continue;
                if (nFormYear.ToString() != row[colYear].ToString())
                    continue;
                if (nFormQuarter.ToString() != row[colQuarter].ToString())
                    continue;
                // Group 0 holds the company-level entry for a state and period; the writer places
                // IL and TX rows there, and this reader only looks there.
                if (0.ToString() != row[colDataEntryGroup].ToString())
                    continue;
                #region Illinois
                // Illinois fills five text fields from Val1 to Val5; Val6 holds the employer type
                // as decimal text.
                if ("IL" == strFormStateAbrev)
                {
                    companyInfo.m_strInterest = row[colVal1].ToString();
                    companyInfo.m_strPenalty = row[colVal2].ToString();
                    companyInfo.m_strUnderpayment = row[colVal3].ToString();
                    companyInfo.m_strOverpayment = row[colVal4].ToString();
                    companyInfo.m_strDocumentControlNumber = row[colVal5].ToString();
                    // The default of 1 is set before parsing, so an empty or non-numeric Val6
                    // still yields 1; the catch restores the same value after a failed conversion.
                    companyInfo.m_nEmployerType = 1;
                    try
                    {
                        companyInfo.m_nEmployerType = System.Convert.ToInt32(row[colVal6].ToString());
                    }
                    catch
                    {
                        companyInfo.m_nEmployerType = 1;
                    }
                }
                #endregion
                else if ("TX" == strFormStateAbrev)
                {
                    // Texas maps Val1 to Val6 onto its six fields in the same column order the
                    // writer uses. California and New York read nothing here, so their struct
                    // fields stay as given.
                    companyInfo.m_strTexas_Interest = row[colVal1].ToString();
                    companyInfo.m_strTexas_Penalty = row[colVal2].ToString();
                    companyInfo.m_strTexas_BalanceDuefromPriorPeriods = row[colVal3].ToString();
                    // 4
                    companyInfo.m_strTexas_NAICSCode = row[colVal4].ToString();
                    // 5
                    companyInfo.m_strTexas_CountyCode = row[colVal5].ToString();
                    // 6
                    companyInfo.m_strTexas_NumberofEmployeesOutsideCounty = row[colVal6].ToString();
                }
            }
            #endregion
        }

        /// <summary>
        /// Saves the wizard's per-state values into FormStateQuarterly: it updates the group 0 row
        /// for this state, year and quarter, or adds one. The same scan finds the largest EntryId
        /// over every live row of any state, so a new row gets that maximum plus one. For example,
        /// rows with ids 1, 2 and 4 give 5, and an empty table gives 1. EntryIds that cannot be
        /// parsed count as 0.
        /// </summary>
        private static void WriteCompanySpecifiInfoToDatabase(MainForm frmMain, DataSet_Forms dsForms,
            string strStateAbrev, int nYear, int nQuarter, StateForms_Wizard.CompanySpecificInfo companyInfo)
        {
            #region Initializations
            DataSet_Forms.FormStateQuarterlyDataTable table = dsForms.FormStateQuarterly;
            DataColumn colEntryId = table.EntryIdColumn;
            DataColumn colStateAbrev = table.StateAbrevColumn;
            DataColumn colYear = table.FormYearColumn;
            DataColumn colQuarter = table.FormQuarterColumn;
            DataColumn colDataEntryGroup = table.FormIdColumn;
            DataColumn colVal1 = table.Val1Column;
            DataColumn colVal2 = table.Val2Column;
            DataColumn colVal3 = table.Val3Column;
            DataColumn colVal4 = table.Val4Column;
            DataColumn colVal5 = table.Val5Column;
            DataColumn colVal6 = table.Val6Column;
            #endregion
            bool bFound = false;
            int nMaxEntryId = 0;
            #region Check for existing entry
            int nIdValue;
            foreach (DataRow row in table.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                    continue;
                nIdValue = 0;
                try
                {
                    // EntryId is read through its text so that both numeric and string cells parse
                    // the same way; a DBNull cell becomes an empty string and falls into the
                    // catch.
                    nIdValue = System.Convert.ToInt32(row[colEntryId].ToString());
                }
                catch
                {
                    nIdValue = 0;
                }
                // The maximum is taken before the state and period filters, so a new id is unique
                // across the whole table and not only among this state's rows.
                if (nIdValue > nMaxEntryId)
                {
                    nMaxEntryId = nIdValue;
                }
                if (strStateAbrev != row[colStateAbrev].ToString())
                    continue;
                if (nYear.ToString() != row[colYear].ToString())
                    continue;
                if (nQuarter.ToString() != row[colQuarter].ToString())
                    continue;
                if (0.ToString() != row[colDataEntryGroup].ToString())
                    continue;
                // No break follows a match: every matching row is overwritten, which keeps any
                // duplicates identical.
                bFound = true;
                // The Illinois layout stores the employer type as text, so
                // ReadCompanySpecifiInfoFromDatabase must parse it back; other fields round-trip
                // unchanged.
                if ("IL" == strStateAbrev)
                {
                    row[colVal1] = companyInfo.m_strInterest;
                    row[colVal2] = companyInfo.m_strPenalty;
                    row[colVal3] = companyInfo.m_strUnderpayment;
                    row[colVal4] = companyInfo.m_strOverpayment;
                    row[colVal5] = companyInfo.m_strDocumentControlNumber;
                    row[colVal6] = companyInfo.m_nEmployerType.ToString();
                }
                else if ("TX" == strStateAbrev)
                {
                    row[colVal1] = companyInfo.m_strTexas_Interest;
                    row[colVal2] = companyInfo.m_strTexas_Penalty;
                    row[colVal3] = companyInfo.m_strTexas_BalanceDuefromPriorPeriods;
                    row[colVal4] = companyInfo.m_strTexas_NAICSCode;
                    row[colVal5] = companyInfo.m_strTexas_CountyCode;
                    row[colVal6] = companyInfo.m_strTexas_NumberofEmployeesOutsideCounty;
                }
            }
            #endregion
            #region Add new row
            // The insert runs only when no live row matched; a deleted row for the same period
            // does not count, so a new id is issued instead of reviving it.
            if (false == bFound)
            {
                DataRow row = table.NewRow();

                int nNewEntryId = nMaxEntryId + 1;
                row[colEntryId] = nNewEntryId;
                row[colStateAbrev] = strStateAbrev;
                row[colYear] = nYear;
                row[colQuarter] = nQuarter;
                // Only the IL and TX branches put the new row in group 0 and fill the six values,
                // which is the group the reader and this method search on the next call.
                if ("IL" == strStateAbrev)
                {
                    row[colDataEntryGroup] = 0;
                    row[colVal1] = companyInfo.m_strInterest;
                    row[colVal2] = companyInfo.m_strPenalty;
                    row[colVal3] = companyInfo.m_strUnderpayment;
                    row[colVal4] = companyInfo.m_strOverpayment;
                    row[colVal5] = companyInfo.m_strDocumentControlNumber;
                    row[colVal6] = companyInfo.m_nEmployerType.ToString();
                }
                else if ("TX" == strStateAbrev)
                {
                    row[colDataEntryGroup] = 0;
                    row[colVal1] = companyInfo.m_strTexas_Interest;
                    row[colVal2] = companyInfo.m_strTexas_Penalty;
                    row[colVal3] = companyInfo.m_strTexas_BalanceDuefromPriorPeriods;
                    row[colVal4] = companyInfo.m_strTexas_NAICSCode;
                    row[colVal5] = companyInfo.m_strTexas_CountyCode;
                    row[colVal6] = companyInfo.m_strTexas_NumberofEmployeesOutsideCounty;
                }
                // The row is added to the in-memory table only; persisting it is left to whatever
                // handles the notification below.
                table.Rows.Add(row);
            }
            // Runs after both the update and the insert paths, with null sender and arguments, so
            // the forms window is told of every save, even one that changed nothing.
            frmMain.frmForms.FormsDataSetNeedToBeUpdated(null, null); // event handler
            #endregion
        }
        /// <summary>
        /// Builds default transmitter data from the company's own records when GlobalSettings has
        /// no live first row. Row 0 of both company tables must exist or the indexer throws. The
        /// address joins Address1 and Address2 with a space, so an empty Address2 leaves a trailing
        /// space. Extension, computer type and filing type are not set here and keep the values the
        /// caller's struct already had.
        /// </summary>
        private static void DefaultTransmitterInfoFromDatabase(DataSet1 dsCompany, ref StateForms_Wizard.TransmitterSpecificInfo transmitterInfo)
        {
            #region Initializations
            DataSet1.CompanyGeneralInformationDataTable table = dsCompany.CompanyGeneralInformation;
            DataColumn colCompanyName = table.CompanyNameColumn;
            DataColumn colAddress1 = table.Address1Column;
            DataColumn colAddress2 = table.Address2Column;
            DataColumn colCity = table.CityColumn;
            DataColumn colState = table.StateColumn;
            DataColumn colZip = table.ZipCodeColumn;
            DataColumn colPhone = table.PhoneNumberColumn;
            DataColumn colContactName = table.ContactNameFirstColumn;
            DataSet1.CompanyTaxInformationDataTable table2 = dsCompany.CompanyTaxInformation;
            DataColumn colFederalEin = table2.FederalEmployerIdNumberColumn;
            #endregion
            // The federal EIN is copied as stored, dashes included, unlike FillCompanyGeneralInfo,
            // which strips them.
            string strFederalEIN = table2.Rows[0][colFederalEin].ToString();
            string strTransmitterName = table.Rows[0][colCompanyName].ToString();
            string strAddress = table.Rows[0][colAddress1].ToString() + " " + table.Rows[0][colAddress2].ToString();
            string strCity = table.Rows[0][colCity].ToString();
            string strState = table.Rows[0][colState].ToString();
            string strZipCode = table.Rows[0][colZip].ToString();
            // The contact name is taken from the first-name column only.
            string strContactName = table.Rows[0][colContactName].ToString();
            string strTelephoneNumber = table.Rows[0][colPhone].ToString();
            transmitterInfo.m_strTransmitterName = strTransmitterName;
            transmitterInfo.m_strFederalEIN = strFederalEIN;
            transmitterInfo.m_strAddress = strAddress;
            transmitterInfo.m_strCity = strCity;
            transmitterInfo.m_strState = strState;
            transmitterInfo.m_strZipCode = strZipCode;
            transmitterInfo.m_strContactName = strContactName;
            transmitterInfo.m_strTelephoneNumber = strTelephoneNumber;
        }
        /// <summary>
        /// Reads the transmitter block saved earlier in GlobalSettings row 0, or defaults it from
        /// company data when that row is missing or deleted. The filing type text is parsed as an
        /// integer; empty or non-numeric text gives 0, and 0 is also set before parsing so that an
        /// empty cell skips the conversion.
        /// </summary>
        private static void ReadTransmitterInfoFromDatabase(DataSet1 dsCompany, DataSet_Master dsMaster, ref StateForms_Wizard.TransmitterSpecificInfo transmitterInfo)
        {
            #region Initializations
            DataSet_Master.GlobalSettingsDataTable table = dsMaster.GlobalSettings;
            DataColumn colId = table.IDColumn;
            DataColumn colTransmitterName = table.StateQuarterlyFormTransmitterNameColumn;
            DataColumn colTransmitterEIN = table.StateQuarterlyFormTransmitterEINColumn;
            DataColumn colTransmitterAddress = table.StateQuarterlyFormTransmitterAddressColumn;
            DataColumn colTransmitterCity = table.StateQuarterlyFormTransmitterCityColumn;
            DataColumn colTransmitterState = table.StateQuarterlyFormTransmitterStateColumn;
            DataColumn colTransmitterZip = table.StateQuarterlyFormTransmitterZipColumn;
            DataColumn colTransmitterContactName = table.StateQuarterlyFormTransmitterContactNameColumn;
            DataColumn colTransmitterTelephone = table.StateQuarterlyFormTransmitterTelephoneColumn;
            DataColumn colTransmitterTelephoneExt = table.StateQuarterlyFormTransmitterTelephoneExtensionColumn;
            DataColumn colTransmitterComputerType = table.StateQuarterlyFormComputerBrandColumn;
            DataColumn colTransmitterFilingType = table.StateQuarterlyFormFilingTypeColumn;
            #endregion
            // Uses the same emptiness rule as WriteTransmitterInfoToDatabase, so a block written
            // there is the one read here.
            if (false == IsGlobalSettingsTableEmpty(dsMaster))
            {
                #region Read from database
                transmitterInfo.m_strTransmitterName = table.Rows[0][colTransmitterName].ToString();
                transmitterInfo.m_strFederalEIN = table.Rows[0][colTransmitterEIN].ToString();
                transmitterInfo.m_strAddress = table.Rows[0][colTransmitterAddress].ToString();
                transmitterInfo.m_strCity = table.Rows[0][colTransmitterCity].ToString();
                transmitterInfo.m_strState = table.Rows[0][colTransmitterState].ToString();
                transmitterInfo.m_strZipCode = table.Rows[0][colTransmitterZip].ToString();
                transmitterInfo.m_strContactName = table.Rows[0][colTransmitterContactName].ToString();
                transmitterInfo.m_strTelephoneNumber = table.Rows[0][colTransmitterTelephone].ToString();
                transmitterInfo.m_strTelephoneNumberExtension = table.Rows[0][colTransmitterTelephoneExt].ToString();
                transmitterInfo.m_strComputerType = table.Rows[0][colTransmitterComputerType].ToString();
                transmitterInfo.m_nFilingType = 0;
                string strFilingType = table.Rows[0][colTransmitterFilingType].ToString();
                if ("" != strFilingType)
                {
                    try
                    {
                        transmitterInfo.m_nFilingType = System.Convert.ToInt32(strFilingType);
                    }
                    catch
                    {
                        transmitterInfo.m_nFilingType = 0;
                    }
                }
                #endregion
            }
            else
            {
                DefaultTransmitterInfoFromDatabase(dsCompany, ref transmitterInfo);
            }
        }

        /// <summary>
        /// Stores the transmitter block in GlobalSettings. When the first row is missing or
        /// deleted, a new row with ID 1 is added; otherwise row 0 is overwritten in place. The
        /// filing type is stored as decimal text, which is the form ReadTransmitterInfoFromDatabase
        /// parses.
        /// </summary>
        private static void WriteTransmitterInfoToDatabase(MainForm frmMain, DataSet_Master dsMaster, StateForms_Wizard.TransmitterSpecificInfo transmitterInfo)
        {
            #region Initializations
            DataSet_Master.GlobalSettingsDataTable table = dsMaster.GlobalSettings;
            DataColumn colId = table.IDColumn;
            DataColumn colTransmitterName = table.StateQuarterlyFormTransmitterNameColumn;
            DataColumn colTransmitterEIN = table.StateQuarterlyFormTransmitterEINColumn;
            DataColumn colTransmitterAddress = table.StateQuarterlyFormTransmitterAddressColumn;
            DataColumn colTransmitterCity = table.StateQuarterlyFormTransmitterCityColumn;
            DataColumn colTransmitterState = table.StateQuarterlyFormTransmitterStateColumn;
            DataColumn colTransmitterZip = table.StateQuarterlyFormTransmitterZipColumn;
            DataColumn colTransmitterContactName = table.StateQuarterlyFormTransmitterContactNameColumn;
            DataColumn colTransmitterTelephone = table.StateQuarterlyFormTransmitterTelephoneColumn;
            DataColumn colTransmitterTelephoneExt = table.StateQuarterlyFormTransmitterTelephoneExtensionColumn;
            DataColumn colTransmitterComputerType = table.StateQuarterlyFormComputerBrandColumn;
            DataColumn colTransmitterFilingType = table.StateQuarterlyFormFilingTypeColumn;
            #endregion
            if (IsGlobalSettingsTableEmpty(dsMaster))
            {
                #region Insert new row
                DataRow row = table.NewRow();
                // The ID is fixed at 1 because this table is used as a single settings row; only
                // row 0 is ever read or written here.
                row[colId] = 1;
                row[colTransmitterName] = transmitterInfo.m_strTransmitterName;
                row[colTransmitterEIN] = transmitterInfo.m_strFederalEIN;
                row[colTransmitterAddress] = transmitterInfo.m_strAddress;
                row[colTransmitterCity] = transmitterInfo.m_strCity;
                row[colTransmitterState] = transmitterInfo.m_strState;
                row[colTransmitterZip] = transmitterInfo.m_strZipCode;
                row[colTransmitterContactName] = transmitterInfo.m_strContactName;
                row[colTransmitterTelephone] = transmitterInfo.m_strTelephoneNumber;
                row[colTransmitterTelephoneExt] = transmitterInfo.m_strTelephoneNumberExtension;
                row[colTransmitterComputerType] = transmitterInfo.m_strComputerType;
                row[colTransmitterFilingType] = transmitterInfo.m_nFilingType.ToString();
                table.Rows.Add(row);
                #endregion
            }
            else
            {
                #region Update existing row
                // Updating row 0 in place keeps its ID and any other GlobalSettings columns that
                // this method does not touch.
                table.Rows[0][colTransmitterName] = transmitterInfo.m_strTransmitterName;
                table.Rows[0][colTransmitterEIN] = transmitterInfo.m_strFederalEIN;
                table.Rows[0][colTransmitterAddress] = transmitterInfo.m_strAddress;
                table.Rows[0][colTransmitterCity] = transmitterInfo.m_strCity;
                table.Rows[0][colTransmitterState] = transmitterInfo.m_strState;
                table.Rows[0][colTransmitterZip] = transmitterInfo.m_strZipCode;
                table.Rows[0][colTransmitterContactName] = transmitterInfo.m_strContactName;
                table.Rows[0][colTransmitterTelephone] = transmitterInfo.m_strTelephoneNumber;
                table.Rows[0][colTransmitterTelephoneExt] = transmitterInfo.m_strTelephoneNumberExtension;
                table.Rows[0][colTransmitterComputerType] = transmitterInfo.m_strComputerType;
                table.Rows[0][colTransmitterFilingType] = transmitterInfo.m_nFilingType.ToString();
                #endregion
            }
            // Called after both the insert and the update, so the main form is told of every
            // transmitter save.
            frmMain.FormsFormNeedToUpdateMasterDataBase(); // event handler
        }
        /// <summary>
        /// Treats the table as empty when it has no rows or when its first row is deleted. Only row
        /// 0 is checked, matching the readers and writers, which use row 0 alone.
        /// </summary>
        private static bool IsGlobalSettingsTableEmpty(DataSet_Master dsMaster)
        {
            #region Initializations
            DataSet_Master.GlobalSettingsDataTable table = dsMaster.GlobalSettings;
            #endregion
            if (table.Rows.Count < 1)
                return true;
            if (DataRowState.Deleted == table.Rows[0].RowState)
                return true;
            return false;
        }
        /// <summary>
        /// Decides the wizard's working mode from the license, builds its input lists and opens it
        /// modally. The handlers attached here only run while ShowDialog is open. A demo or
        /// unlicensed install sees a notice first, but the wizard still opens, in Demo or Disabled
        /// mode.
        /// </summary>
        public void Start()
        {
            // Disabled is the starting value; each branch below sets the mode explicitly, so the
            // three outcomes are Demo, Disabled and Enabled.
            StateForms_Wizard.WorkingMode wm = StateForms_Wizard.WorkingMode.Disabled;
            // featues check
            if (ApplicationLicense.IsDemoVersion())
            {
                wm = StateForms_Wizard.WorkingMode.Demo;
                FeatureNotEnabled ienDemo = new FeatureNotEnabled(
                    "This feature is optional and is not included as part of Payroll Mate.\n\n" +
                    "Please make sure to order:\n\n" +
                    "\"Payroll Mate Option #5 (State Tax Reporting)\" when buying Payroll Mate.");
                ienDemo.StartPosition = FormStartPosition.CenterParent;
                ienDemo.ShowDialog();
            }
            else if (!ApplicationLicense.IsStateTaxReportingEnabled(m_frmMain))
            {
                wm = StateForms_Wizard.WorkingMode.Disabled;
                FeatureNotEnabled ienNull = new FeatureNotEnabled(
                    "This feature is optional and is not included as part of Payroll Mate.\n\n" +
                    "Please make sure to order:\n\n" +
                    "\"Payroll Mate Option #5 (State Tax Reporting)\""
                    );
                ienNull.StartPosition = FormStartPosition.CenterParent;
                ienNull.ShowDialog();
            }
            else
            {
                // Enabled only when the install is neither a demo nor missing the state tax
                // reporting option.
                wm = StateForms_Wizard.WorkingMode.Enabled;
            }

            // prepared target state list
            ArrayList arrTargetStates = new ArrayList(); // of StateItemInfo
            ArrayList arrQuarters = new ArrayList(); // of QuarterItemInfo
            ArrayList arrAllStates = new ArrayList(); // of StateItemInfo_Simple
            ArrayList arrTexasCounties = new ArrayList(); // of CountyItemInfo
            // The lists are rebuilt on every Start from the current States table, so changes to
            // that table appear the next time the wizard opens.
            PrepareTargetStatesArray(m_dsCommon, ref arrTargetStates);
            PrepareQuartersArray(ref arrQuarters);
            PrepareAllStatesArray(m_dsCommon, ref arrAllStates);
            PrepareTexasCountiesArray(ref arrTexasCounties);
            // read from the database some previously entered values:

            // 1) transmitter information
            StateForms_Wizard.TransmitterSpecificInfo transmitterInfo = new StateForms_Wizard.TransmitterSpecificInfo();
            // Transmitter values persist between runs through GlobalSettings; the wizard receives
            // them pre-filled and hands them back in GenerateFileEventArgs, where
            // GenerateFileEventHandler saves them again.
            ReadTransmitterInfoFromDatabase(m_dsCompany, m_dsMaster, ref transmitterInfo);

            // 2) specific information to some states
            StateForms_Wizard.StatesInfos statesInfos = new StateForms_Wizard.StatesInfos();
            // Gives the wizard the four abbreviations it can compare against when deciding which
            // state-specific pages to use.
            PrepareStatesInfos(ref statesInfos);


            // The two suffix strings are passed in this order to the wizard's constructor, which
            // decides where each is shown.
            string strFeatureNotEnabledMessageSuffix =
                "\n\n" +
                "Please make sure to order:\n\n" +
                "\"Payroll Mate Option #5 (State Tax Reporting)\" when buying Payroll Mate.";
            string strFeatureDemoVersionMessageSuffix =
                "\n\n" +
                "Please make sure to order:\n\n" +
                "\"Payroll Mate Option #5 (State Tax Reporting)\"";
            // The wizard receives the mode, both message suffixes and the prepared lists. Per the
            // trailing comment, transmitter and state info are the values kept from one generation
            // to the next.
            StateForms_Wizard newForm = new StateForms_Wizard(wm,
            strFeatureNotEnabledMessageSuffix,
            strFeatureDemoVersionMessageSuffix,
            arrTargetStates,
             arrQuarters,
             arrAllStates,
             transmitterInfo, statesInfos
                ); // information to be preserved inbetween generations
            // The handlers must be attached before ShowDialog, because the modal dialog raises
            // these events from inside its own message loop and returns only when closed.
            newForm.GetEmployeeListEvent += new StateForms_Wizard.GetEmployeeListEventHandler(GetEmployeeListEventHandler);
            newForm.GenerateFileEvent += new StateForms_Wizard.GenerateFileEventHandler(GenerateFileEventHandler);
            newForm.FillGenericReportEvent += new StateForms_Wizard.FillGenericReportEventHandler(FillGenericReportEventHandler);
            newForm.GetInstructionsEvent += new StateForms_Wizard.GetInstructionsEventHandler(GetInstructionsEventHandler);
            // Centering uses the main form as parent; ShowDialog below then blocks Start until the
            // wizard closes.
            MyUtilities.CenterChildFormWithinParent(newForm, m_frmMain);
            newForm.ShowDialog();
        }
        /// <summary>
        /// Sets the abbreviations the wizard uses to recognise each supported state. They must
        /// match the literals "IL", "TX", "CA" and "NY" compared throughout this class, or the
        /// state-specific branches here will not fire.
        /// </summary>
        private void PrepareStatesInfos(ref StateForms_Wizard.StatesInfos statesInfos)
        {
            statesInfos.m_strIllinoisStateAbrev = "IL";
            statesInfos.m_strTexasStateAbrev = "TX";
            statesInfos.m_strCaliforniaStateAbrev = "CA";
            statesInfos.m_strNewYorkStateAbrev = "NY";
        }
        /// <summary>
        /// Adds a StateItemInfo for each live States row whose abbreviation is IL, TX, CA or NY, in
        /// table order. Each entry carries its taxes, and each tax carries the reporting methods
        /// offered for it in the array order written here. Any other state is left out, and a
        /// supported state missing from the States table does not appear at all.
        /// </summary>
        private static void PrepareTargetStatesArray(DataSetMainForm1 dsCommon, ref ArrayList arrTargetStates)
        {
            DataSetMainForm1.StatesDataTable tableStates = dsCommon.States;
            DataColumn colStateAbbrev = tableStates.StateAbbrevColumn;
            DataColumn colStateName = tableStates.StateNameColumn;
            DataColumn colStateId = tableStates.IDColumn;
            foreach (DataRow stateRow in tableStates.Rows)
            {
                if (DataRowState.Deleted == stateRow.RowState)
                    continue;
                // Illinois offers UI (ICESA, preview, CSV) and withholding (preview, CSV), with UI
                // listed first in reportedTaxInfo.
                if ("IL" == stateRow[colStateAbbrev].ToString())
                {
                    // report types for illinois
                    StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_WithholdingIncomeTax = new StateForms_Wizard.ReportingMethodInfo[]{
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.PreviewReport,
                                                               strReportingMethod_Name_IL_Withholding_PreviewReport,
                                                               strReportingMethod_Description_IL_Withholding_PreviewReport,
                                                               strReportingMethod_Slogan_IL_Withholding_PreviewReport),
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.CSV,
                                                               strReportingMethod_Name_IL_Withholding_CSV,
                                                               strReportingMethod_Description_IL_Withholding_CSV,
                                                               strReportingMethod_Slogan_IL_Withholding_CSV)
                                                       };
                    StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_UI = new StateForms_Wizard.ReportingMethodInfo[]{
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.ICESA,
                                                               strReportingMethod_Name_IL_UI_ICESA,
                                                               strReportingMethod_Description_IL_UI_ICESA,
                                                               strReportingMethod_Slogan_IL_UI_ICESA),
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.PreviewReport,
                                                               strReportingMethod_Name_IL_UI_PreviewReport,
                                                               strReportingMethod_Description_IL_UI_PreviewReport,
                                                               strReportingMethod_Slogan_IL_UI_PreviewReport),
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.CSV,
                                                               strReportingMethod_Name_IL_UI_CSV,
                                                               strReportingMethod_Description_IL_UI_CSV,
                                                               strReportingMethod_Slogan_IL_UI_CSV)
                                                       };
                    StateForms_Wizard.ReportedTaxInfo[] reportedTaxInfo = new StateForms_Wizard.ReportedTaxInfo[]{
                                                            new StateForms_Wizard.ReportedTaxInfo(StateForms_Wizard.ReportedTaxType.UnemploymentInsurance, strReportedTax_Name_IL_UnemploymentInsurance, reportingMethodInfo_UI),
                                                            new StateForms_Wizard.ReportedTaxInfo(StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax, strReportedTax_Name_IL_WithholdingIncomeTax, reportingMethodInfo_WithholdingIncomeTax)
                                                    };
                    // The state name and abbreviation come from the table row, not from constants,
                    // so the displayed name follows the States table.
                    StateForms_Wizard.StateItemInfo newState = new StateForms_Wizard.StateItemInfo(stateRow[colStateName].ToString(), stateRow[colStateAbbrev].ToString(), reportedTaxInfo);
                    arrTargetStates.Add(newState);
                }
                else if ("TX" == stateRow[colStateAbbrev].ToString())
                {
					// Texas offers only unemployment insurance, through ICESA and the preview
					// report.
					StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_UI = new StateForms_Wizard.ReportingMethodInfo[]{
															   new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.ICESA,
															   strReportingMethod_Name_TX_UI_ICESA,
															   strReportingMethod_Description_TX_UI_ICESA,
															   strReportingMethod_Slogan_IL_UI_ICESA),
															   new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.PreviewReport,
															   strReportingMethod_Name_TX_UI_PreviewReport,
															   strReportingMethod_Description_TX_UI_PreviewReport,
															   strReportingMethod_Slogan_IL_UI_PreviewReport)
													   };

					StateForms_Wizard.ReportedTaxInfo[] reportedTaxInfo = new StateForms_Wizard.ReportedTaxInfo[]{
                                                            new StateForms_Wizard.ReportedTaxInfo(StateForms_Wizard.ReportedTaxType.UnemploymentInsurance, strReportedTax_Name_TX_UnemploymentInsurance, reportingMethodInfo_UI)
                                                    };
                    StateForms_Wizard.StateItemInfo newState = new StateForms_Wizard.StateItemInfo(stateRow[colStateName].ToString(), stateRow[colStateAbbrev].ToString(), reportedTaxInfo);
                    arrTargetStates.Add(newState);
                }
                else if ("CA" == stateRow[colStateAbbrev].ToString())
                {
                    // California offers three taxes. Two of them share
                    // ReportedTaxType.WithholdingIncomeTax and differ only by name, which is why
                    // the reconciliation is detected by name later.
                    StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_Withholding = new StateForms_Wizard.ReportingMethodInfo[]{
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.Paper,
                                                               strReportingMethod_Name_CA_Withholding_Paper,
                                                               strReportingMethod_Description_CA_Withholding_Paper,
                                                               strReportingMethod_Slogan_CA_Withholding_Paper),
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.PreviewReport,
                                                               strReportingMethod_Name_CA_Withholding_PreviewReport,
                                                               strReportingMethod_Description_CA_Withholding_PreviewReport,
                                                               strReportingMethod_Slogan_IL_Withholding_PreviewReport),
														   };
                    // California UI is offered only as the preview report, which
                    // FillGenericReportEventHandler builds locally through
                    // FillSummaryInfoForUnempGenericForm.
                    StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_UI = new StateForms_Wizard.ReportingMethodInfo[]{
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.PreviewReport,
                                                               strReportingMethod_Name_CA_UI_PreviewReport,
                                                               strReportingMethod_Description_CA_UI_PreviewReport,
                                                               strReportingMethod_Slogan_IL_UI_PreviewReport)
                                                       };
                    // The reconciliation method array has one paper entry named DE 9, reusing the
                    // DE 9C description and slogan.
                    StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_WithholdingIncomeTax_Reconciliation = new StateForms_Wizard.ReportingMethodInfo[]{
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.Paper,
                                                               strReportingMethod_Name_CA_Withholding_Paper_Reconciliation,
                                                               strReportingMethod_Description_CA_Withholding_Paper,
                                                               strReportingMethod_Slogan_CA_Withholding_Paper),
                                                       };
                    // The order here is DE 9C, DE 9, then UI; GetEmployeeListEventHandler tells
                    // the first two apart by comparing the tax name with
                    // strReportedTax_Name_CA_Reconciliation.
                    StateForms_Wizard.ReportedTaxInfo[] reportedTaxInfo = new StateForms_Wizard.ReportedTaxInfo[]{
                                                            new StateForms_Wizard.ReportedTaxInfo(StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax, strReportedTax_Name_CA_WithholdingIncomeTax, reportingMethodInfo_Withholding),
                                                            new StateForms_Wizard.ReportedTaxInfo(StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax, strReportedTax_Name_CA_Reconciliation, reportingMethodInfo_WithholdingIncomeTax_Reconciliation),
                                                            new StateForms_Wizard.ReportedTaxInfo(StateForms_Wizard.ReportedTaxType.UnemploymentInsurance, strReportedTax_Name_CA_UnemploymentInsurance, reportingMethodInfo_UI)
                                                    };
                    StateForms_Wizard.StateItemInfo newState = new StateForms_Wizard.StateItemInfo(stateRow[colStateName].ToString(), stateRow[colStateAbbrev].ToString(), reportedTaxInfo);
                    arrTargetStates.Add(newState);
                }
                else if ("NY" == stateRow[colStateAbbrev].ToString())
                {
                    // New York's single withholding tax offers only the paper method; the tax name
                    // itself states that withholding and UI are reported together.
                    StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_Withholding = new StateForms_Wizard.ReportingMethodInfo[]{
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.Paper,
                                                               strReportingMethod_Name_NY_Withholding_Paper,
                                                               strReportingMethod_Description_NY_Withholding_Paper,
                                                               strReportingMethod_Slogan_NY_Withholding_Paper)
                                                       };
                    StateForms_Wizard.ReportingMethodInfo[] reportingMethodInfo_UI = new StateForms_Wizard.ReportingMethodInfo[]{
                                                               new StateForms_Wizard.ReportingMethodInfo(StateForms_Wizard.ReportingMethodType.PreviewReport,
                                                               strReportingMethod_Name_NY_UI_PreviewReport,
                                                               strReportingMethod_Description_NY_UI_PreviewReport,
                                                               strReportingMethod_Slogan_IL_UI_PreviewReport)
                                                       };
                    // New York gets just this one ReportedTaxInfo entry.
                    StateForms_Wizard.ReportedTaxInfo[] reportedTaxInfo = new StateForms_Wizard.ReportedTaxInfo[]{
                                                            new StateForms_Wizard.ReportedTaxInfo(StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax, strReportedTax_Name_NY_WithholdingIncomeTax, reportingMethodInfo_Withholding)
                                                    };
                    StateForms_Wizard.StateItemInfo newState = new StateForms_Wizard.StateItemInfo(stateRow[colStateName].ToString(), stateRow[colStateAbbrev].ToString(), reportedTaxInfo);
                    arrTargetStates.Add(newState);
                }
            }
        }
        /// <summary>
        /// Fills the list with Texas county names and their three-digit codes, kept as zero-padded
        /// strings so a code such as "001" keeps its leading zeros. Each call appends, so the list
        /// order is the order of the calls.
        /// </summary>
        internal static void PrepareTexasCountiesArray(ref ArrayList arrTexasCounties)
        {
            // Codes run upward in steps of two, from "001" for the first county to "507" for the
            // last.
            AddThisCounty(ref arrTexasCounties, "Anderson", "001");
            AddThisCounty(ref arrTexasCounties, "Andrews", "003");
            AddThisCounty(ref arrTexasCounties, "Angelina", "005");
            AddThisCounty(ref arrTexasCounties, "Aransas", "007");
            AddThisCounty(ref arrTexasCounties, "Archer", "009");
            AddThisCounty(ref arrTexasCounties, "Armstrong", "011");
            AddThisCounty(ref arrTexasCounties, "Atascosa", "013");
            AddThisCounty(ref arrTexasCounties, "Austin", "015");
            AddThisCounty(ref arrTexasCounties, "Bailey", "017");
            AddThisCounty(ref arrTexasCounties, "Bandera", "019");
            AddThisCounty(ref arrTexasCounties, "Bastrop", "021");
            AddThisCounty(ref arrTexasCounties, "Baylor", "023");
            AddThisCounty(ref arrTexasCounties, "Bee", "025");
            AddThisCounty(ref arrTexasCounties, "Bell", "027");
            AddThisCounty(ref arrTexasCounties, "Bexar", "029");
            AddThisCounty(ref arrTexasCounties, "Blanco", "031");
            AddThisCounty(ref arrTexasCounties, "Borden", "033");
            AddThisCounty(ref arrTexasCounties, "Bosque", "035");
            AddThisCounty(ref arrTexasCounties, "Bowie", "037");
            AddThisCounty(ref arrTexasCounties, "Brazoria", "039");
            AddThisCounty(ref arrTexasCounties, "Brazos", "041");
            AddThisCounty(ref arrTexasCounties, "Brewster", "043");
            AddThisCounty(ref arrTexasCounties, "Briscoe", "045");
            AddThisCounty(ref arrTexasCounties, "Brooks", "047");
            AddThisCounty(ref arrTexasCounties, "Brown", "049");
            AddThisCounty(ref arrTexasCounties, "Burleson", "051");
            AddThisCounty(ref arrTexasCounties, "Burnet", "053");
            AddThisCounty(ref arrTexasCounties, "Caldwell", "055");
            AddThisCounty(ref arrTexasCounties, "Calhoun", "057");
            AddThisCounty(ref arrTexasCounties, "Callahan", "059");
            AddThisCounty(ref arrTexasCounties, "Cameron", "061");
            AddThisCounty(ref arrTexasCounties, "Camp", "063");
            AddThisCounty(ref arrTexasCounties, "Carson", "065");
            AddThisCounty(ref arrTexasCounties, "Cass", "067");
            AddThisCounty(ref arrTexasCounties, "Castro", "069");
            AddThisCounty(ref arrTexasCounties, "Chambers", "071");
            AddThisCounty(ref arrTexasCounties, "Cherokee", "073");
            AddThisCounty(ref arrTexasCounties, "Childress", "075");
            AddThisCounty(ref arrTexasCounties, "Clay", "077");
            AddThisCounty(ref arrTexasCounties, "Cochran", "079");
            AddThisCounty(ref arrTexasCounties, "Coke", "081");
            AddThisCounty(ref arrTexasCounties, "Coleman", "083");
            AddThisCounty(ref arrTexasCounties, "Collin", "085");
            AddThisCounty(ref arrTexasCounties, "Collingsworth", "087");
            AddThisCounty(ref arrTexasCounties, "Colorado", "089");
            AddThisCounty(ref arrTexasCounties, "Comal", "091");
            AddThisCounty(ref arrTexasCounties, "Comanche", "093");
            AddThisCounty(ref arrTexasCounties, "Concho", "095");
            AddThisCounty(ref arrTexasCounties, "Cooke", "097");
            AddThisCounty(ref arrTexasCounties, "Coryell", "099");
            AddThisCounty(ref arrTexasCounties, "Cottle", "101");
            AddThisCounty(ref arrTexasCounties, "Crane", "103");
            AddThisCounty(ref arrTexasCounties, "Crockett", "105");
            AddThisCounty(ref arrTexasCounties, "Crosby", "107");
            AddThisCounty(ref arrTexasCounties, "Culberson", "109");
            AddThisCounty(ref arrTexasCounties, "Dallam", "111");
            AddThisCounty(ref arrTexasCounties, "Dallas", "113");
            AddThisCounty(ref arrTexasCounties, "Dawson", "115");
            AddThisCounty(ref arrTexasCounties, "Deaf Smith", "117");
            AddThisCounty(ref arrTexasCounties, "Delta", "119");
            AddThisCounty(ref arrTexasCounties, "Denton", "121");
            AddThisCounty(ref arrTexasCounties, "DeWitt", "123");
            AddThisCounty(ref arrTexasCounties, "Dickens", "125");
            AddThisCounty(ref arrTexasCounties, "Dimmit", "127");
            AddThisCounty(ref arrTexasCounties, "Donley", "129");
            AddThisCounty(ref arrTexasCounties, "Duval", "131");
            AddThisCounty(ref arrTexasCounties, "Eastland", "133");
            AddThisCounty(ref arrTexasCounties, "Ector", "135");
            AddThisCounty(ref arrTexasCounties, "Edwards", "137");
            AddThisCounty(ref arrTexasCounties, "Ellis", "139");
            AddThisCounty(ref arrTexasCounties, "El Paso", "141");
            AddThisCounty(ref arrTexasCounties, "Erath", "143");
            AddThisCounty(ref arrTexasCounties, "Falls", "145");
            AddThisCounty(ref arrTexasCounties, "Fannin", "147");
            AddThisCounty(ref arrTexasCounties, "Fayette", "149");
            AddThisCounty(ref arrTexasCounties, "Fisher", "151");
            AddThisCounty(ref arrTexasCounties, "Floyd", "153");
            AddThisCounty(ref arrTexasCounties, "Foard", "155");
            AddThisCounty(ref arrTexasCounties, "Fort Bend", "157");
            AddThisCounty(ref arrTexasCounties, "Franklin", "159");
            AddThisCounty(ref arrTexasCounties, "Freestone", "161");
            AddThisCounty(ref arrTexasCounties, "Frio", "163");
            AddThisCounty(ref arrTexasCounties, "Gaines", "165");
            AddThisCounty(ref arrTexasCounties, "Galveston", "167");
            AddThisCounty(ref arrTexasCounties, "Garza", "169");
            AddThisCounty(ref arrTexasCounties, "Gillespie", "171");
            AddThisCounty(ref arrTexasCounties, "Glasscock", "173");
            AddThisCounty(ref arrTexasCounties, "Goliad", "175");
            AddThisCounty(ref arrTexasCounties, "Gonzales", "177");
            AddThisCounty(ref arrTexasCounties, "Gray", "179");
            AddThisCounty(ref arrTexasCounties, "Grayson", "181");
            AddThisCounty(ref arrTexasCounties, "Gregg", "183");
            AddThisCounty(ref arrTexasCounties, "Grimes", "185");
            AddThisCounty(ref arrTexasCounties, "Guadalupe", "187");
            AddThisCounty(ref arrTexasCounties, "Hale", "189");
            AddThisCounty(ref arrTexasCounties, "Hall", "191");
            AddThisCounty(ref arrTexasCounties, "Hamilton", "193");
            AddThisCounty(ref arrTexasCounties, "Hansford", "195");
            AddThisCounty(ref arrTexasCounties, "Hardeman", "197");
            AddThisCounty(ref arrTexasCounties, "Hardin", "199");
            AddThisCounty(ref arrTexasCounties, "Harris", "201");
            AddThisCounty(ref arrTexasCounties, "Harrison", "203");
            AddThisCounty(ref arrTexasCounties, "Hartley", "205");
            AddThisCounty(ref arrTexasCounties, "Haskell", "207");
            AddThisCounty(ref arrTexasCounties, "Hays", "209");
            AddThisCounty(ref arrTexasCounties, "Hemphill", "211");
            AddThisCounty(ref arrTexasCounties, "Henderson", "213");
            AddThisCounty(ref arrTexasCounties, "Hidalgo", "215");
            AddThisCounty(ref arrTexasCounties, "Hill", "217");
            AddThisCounty(ref arrTexasCounties, "Hockley", "219");
            AddThisCounty(ref arrTexasCounties, "Hood", "221");
            AddThisCounty(ref arrTexasCounties, "Hopkins", "223");
            AddThisCounty(ref arrTexasCounties, "Houston", "225");
            AddThisCounty(ref arrTexasCounties, "Howard", "227");
            AddThisCounty(ref arrTexasCounties, "Hudspeth", "229");
            AddThisCounty(ref arrTexasCounties, "Hunt", "231");
            AddThisCounty(ref arrTexasCounties, "Hutchinson", "233");
            AddThisCounty(ref arrTexasCounties, "Irion", "235");
            AddThisCounty(ref arrTexasCounties, "Jack", "237");
            AddThisCounty(ref arrTexasCounties, "Jackson", "239");
            AddThisCounty(ref arrTexasCounties, "Jasper", "241");
            AddThisCounty(ref arrTexasCounties, "Jeff Davis", "243");
            AddThisCounty(ref arrTexasCounties, "Jefferson", "245");
            AddThisCounty(ref arrTexasCounties, "Jim Hogg", "247");
            AddThisCounty(ref arrTexasCounties, "Jim Wells", "249");
            AddThisCounty(ref arrTexasCounties, "Johnson", "251");
            AddThisCounty(ref arrTexasCounties, "Jones", "253");
            AddThisCounty(ref arrTexasCounties, "Karnes", "255");
            AddThisCounty(ref arrTexasCounties, "Kaufman", "257");
            AddThisCounty(ref arrTexasCounties, "Kendall", "259");
            AddThisCounty(ref arrTexasCounties, "Kenedy", "261");
            AddThisCounty(ref arrTexasCounties, "Kent", "263");
            AddThisCounty(ref arrTexasCounties, "Kerr", "265");
            AddThisCounty(ref arrTexasCounties, "Kimble", "267");
            AddThisCounty(ref arrTexasCounties, "King", "269");
            AddThisCounty(ref arrTexasCounties, "Kinney", "271");
            AddThisCounty(ref arrTexasCounties, "Kleberg", "273");
            AddThisCounty(ref arrTexasCounties, "Knox", "275");
            AddThisCounty(ref arrTexasCounties, "Lamar", "277");
            AddThisCounty(ref arrTexasCounties, "Lamb", "279");
            AddThisCounty(ref arrTexasCounties, "Lampasas", "281");
            AddThisCounty(ref arrTexasCounties, "La Salle", "283");
            AddThisCounty(ref arrTexasCounties, "Lavaca", "285");
            AddThisCounty(ref arrTexasCounties, "Lee", "287");
            AddThisCounty(ref arrTexasCounties, "Leon", "289");
            AddThisCounty(ref arrTexasCounties, "Liberty", "291");
            AddThisCounty(ref arrTexasCounties, "Limestone", "293");
            AddThisCounty(ref arrTexasCounties, "Lipscomb", "295");
            AddThisCounty(ref arrTexasCounties, "Live Oak", "297");
            AddThisCounty(ref arrTexasCounties, "Llano", "299");
            AddThisCounty(ref arrTexasCounties, "Loving", "301");
            AddThisCounty(ref arrTexasCounties, "Lubbock", "303");
            AddThisCounty(ref arrTexasCounties, "Lynn", "305");
            AddThisCounty(ref arrTexasCounties, "McCulloch", "307");
            AddThisCounty(ref arrTexasCounties, "McLennan", "309");
            AddThisCounty(ref arrTexasCounties, "McMullen", "311");
            AddThisCounty(ref arrTexasCounties, "Madison", "313");
            AddThisCounty(ref arrTexasCounties, "Marion", "315");
            AddThisCounty(ref arrTexasCounties, "Martin", "317");
            AddThisCounty(ref arrTexasCounties, "Mason", "319");
            AddThisCounty(ref arrTexasCounties, "Matagorda", "321");
            AddThisCounty(ref arrTexasCounties, "Maverick", "323");
            AddThisCounty(ref arrTexasCounties, "Medina", "325");
            AddThisCounty(ref arrTexasCounties, "Menard", "327");
            AddThisCounty(ref arrTexasCounties, "Midland", "329");
            AddThisCounty(ref arrTexasCounties, "Milam", "331");
            AddThisCounty(ref arrTexasCounties, "Mills", "333");
            AddThisCounty(ref arrTexasCounties, "Mitchell", "335");
            AddThisCounty(ref arrTexasCounties, "Montague", "337");
            AddThisCounty(ref arrTexasCounties, "Montgomery", "339");
            AddThisCounty(ref arrTexasCounties, "Moore", "341");
            AddThisCounty(ref arrTexasCounties, "Morris", "343");
            AddThisCounty(ref arrTexasCounties, "Motley", "345");
            AddThisCounty(ref arrTexasCounties, "Nacogdoches", "347");
            AddThisCounty(ref arrTexasCounties, "Navarro", "349");
            AddThisCounty(ref arrTexasCounties, "Newton", "351");
            AddThisCounty(ref arrTexasCounties, "Nolan", "353");
            AddThisCounty(ref arrTexasCounties, "Nueces", "355");
            AddThisCounty(ref arrTexasCounties, "Ochiltree", "357");
            AddThisCounty(ref arrTexasCounties, "Oldham", "359");
            AddThisCounty(ref arrTexasCounties, "Orange", "361");
            AddThisCounty(ref arrTexasCounties, "Palo Pinto", "363");
            AddThisCounty(ref arrTexasCounties, "Panola", "365");
            AddThisCounty(ref arrTexasCounties, "Parker", "367");
            AddThisCounty(ref arrTexasCounties, "Parmer", "369");
            AddThisCounty(ref arrTexasCounties, "Pecos", "371");
            AddThisCounty(ref arrTexasCounties, "Polk", "373");
            AddThisCounty(ref arrTexasCounties, "Potter", "375");
            AddThisCounty(ref arrTexasCounties, "Presidio", "377");
            AddThisCounty(ref arrTexasCounties, "Rains", "379");
            AddThisCounty(ref arrTexasCounties, "Randall", "381");
            AddThisCounty(ref arrTexasCounties, "Reagan", "383");
            AddThisCounty(ref arrTexasCounties, "Real", "385");
            AddThisCounty(ref arrTexasCounties, "Red River", "387");
            AddThisCounty(ref arrTexasCounties, "Reeves", "389");
            AddThisCounty(ref arrTexasCounties, "Refugio", "391");
            AddThisCounty(ref arrTexasCounties, "Roberts", "393");
            AddThisCounty(ref arrTexasCounties, "Robertson", "395");
            AddThisCounty(ref arrTexasCounties, "Rockwall", "397");
            AddThisCounty(ref arrTexasCounties, "Runnels", "399");
            AddThisCounty(ref arrTexasCounties, "Rusk", "401");
            AddThisCounty(ref arrTexasCounties, "Sabine", "403");
            AddThisCounty(ref arrTexasCounties, "San Augustine", "405");
            AddThisCounty(ref arrTexasCounties, "San Jacinto", "407");
            AddThisCounty(ref arrTexasCounties, "San Patricio", "409");
            AddThisCounty(ref arrTexasCounties, "San Saba", "411");
            AddThisCounty(ref arrTexasCounties, "Schleicher", "413");
            AddThisCounty(ref arrTexasCounties, "Scurry", "415");
            AddThisCounty(ref arrTexasCounties, "Shackelford", "417");
            AddThisCounty(ref arrTexasCounties, "Shelby", "419");
            AddThisCounty(ref arrTexasCounties, "Sherman", "421");
            AddThisCounty(ref arrTexasCounties, "Smith", "423");
            AddThisCounty(ref arrTexasCounties, "Somervell", "425");
            AddThisCounty(ref arrTexasCounties, "Starr", "427");
            AddThisCounty(ref arrTexasCounties, "Stephens", "429");
            AddThisCounty(ref arrTexasCounties, "Sterling", "431");
            AddThisCounty(ref arrTexasCounties, "Stonewall", "433");
            AddThisCounty(ref arrTexasCounties, "Sutton", "435");
            AddThisCounty(ref arrTexasCounties, "Swisher", "437");
            AddThisCounty(ref arrTexasCounties, "Tarrant", "439");
            AddThisCounty(ref arrTexasCounties, "Taylor", "441");
            AddThisCounty(ref arrTexasCounties, "Terrell", "443");
            AddThisCounty(ref arrTexasCounties, "Terry", "445");
            AddThisCounty(ref arrTexasCounties, "Throckmorton", "447");
            AddThisCounty(ref arrTexasCounties, "Titus", "449");
            AddThisCounty(ref arrTexasCounties, "Tom Green", "451");
            AddThisCounty(ref arrTexasCounties, "Travis", "453");
            AddThisCounty(ref arrTexasCounties, "Trinity", "455");
            AddThisCounty(ref arrTexasCounties, "Tyler", "457");
            AddThisCounty(ref arrTexasCounties, "Upshur", "459");
            AddThisCounty(ref arrTexasCounties, "Upton", "461");
            AddThisCounty(ref arrTexasCounties, "Uvalde", "463");
            AddThisCounty(ref arrTexasCounties, "Val Verde", "465");
            AddThisCounty(ref arrTexasCounties, "Van Zandt", "467");
            AddThisCounty(ref arrTexasCounties, "Victoria", "469");
            AddThisCounty(ref arrTexasCounties, "Walker", "471");
            AddThisCounty(ref arrTexasCounties, "Waller", "473");
            AddThisCounty(ref arrTexasCounties, "Ward", "475");
            AddThisCounty(ref arrTexasCounties, "Washington", "477");
            AddThisCounty(ref arrTexasCounties, "Webb", "479");
            AddThisCounty(ref arrTexasCounties, "Wharton", "481");
            AddThisCounty(ref arrTexasCounties, "Wheeler", "483");
            AddThisCounty(ref arrTexasCounties, "Wichita", "485");
            AddThisCounty(ref arrTexasCounties, "Wilbarger", "487");
            AddThisCounty(ref arrTexasCounties, "Willacy", "489");
            AddThisCounty(ref arrTexasCounties, "Williamson", "491");
            AddThisCounty(ref arrTexasCounties, "Wilson", "493");
            AddThisCounty(ref arrTexasCounties, "Winkler", "495");
            AddThisCounty(ref arrTexasCounties, "Wise", "497");
            AddThisCounty(ref arrTexasCounties, "Wood", "499");
            AddThisCounty(ref arrTexasCounties, "Yoakum", "501");
            AddThisCounty(ref arrTexasCounties, "Young", "503");
            AddThisCounty(ref arrTexasCounties, "Zapata", "505");
            AddThisCounty(ref arrTexasCounties, "Zavala", "507");
        }
        /// <summary>
        /// Wraps one name and code pair in a CountyItemInfo and appends it; the ref list must
        /// already exist.
        /// </summary>
        private static void AddThisCounty(ref ArrayList arrCounties, string strCountyName, string strCountyCode)
        {
            StateForms_Wizard.CountyItemInfo newCounty = new StateForms_Wizard.CountyItemInfo(strCountyName, strCountyCode);
            arrCounties.Add(newCounty);
        }
        /// <summary>
        /// Builds four QuarterItemInfo entries with numbers 1 to 4. The switch covers every value
        /// of i from 0 to 3, so no null is ever added; for example i = 2 gives quarter 3 named
        /// "Third Quarter".
        /// </summary>
        private static void PrepareQuartersArray(ref ArrayList arrQuarters)
        {
            for (int i = 0; i < 4; i++)
            {
                StateForms_Wizard.QuarterItemInfo newQuarter = null;
                switch (i)
                {
                    case 0:
                        newQuarter = new StateForms_Wizard.QuarterItemInfo(i + 1, str1stQuarterName);
                        break;
                    case 1:
                        newQuarter = new StateForms_Wizard.QuarterItemInfo(i + 1, str2ndQuarterName);
                        break;
                    case 2:
                        newQuarter = new StateForms_Wizard.QuarterItemInfo(i + 1, str3rdQuarterName);
                        break;
                    case 3:
                        newQuarter = new StateForms_Wizard.QuarterItemInfo(i + 1, str4thQuarterName);
                        break;
                }
                arrQuarters.Add(newQuarter);
            }
        }
        /// <summary>
        /// Adds a simple name and abbreviation entry for every live States row, with no filtering,
        /// so the wizard has the full list for fields such as the transmitter state.
        /// </summary>
        private static void PrepareAllStatesArray(DataSetMainForm1 dsCommon, ref ArrayList arrAllStates)
        {
            DataSetMainForm1.StatesDataTable tableStates = dsCommon.States;
            DataColumn colStateAbbrev = tableStates.StateAbbrevColumn;
            DataColumn colStateName = tableStates.StateNameColumn;
            DataColumn colStateId = tableStates.IDColumn;
            foreach (DataRow stateRow in tableStates.Rows)
            {
                if (DataRowState.Deleted == stateRow.RowState)
                    continue;
                StateForms_Wizard.StateItemInfo_Simple newState = new StateForms_Wizard.StateItemInfo_Simple(stateRow[colStateName].ToString(), stateRow[colStateAbbrev].ToString());
                arrAllStates.Add(newState);
            }
        }    
        /// <summary>
        /// Maps a month 1 to 12 to its position 1 to 3 within its quarter. For example, month 5
        /// gives 5 % 3 = 2, the second month of quarter 2; month 6 gives a remainder of 0, which is
        /// returned as 3; month 7 gives 1.
        /// </summary>
        private static int GetThisMonthOrderInQuarter(int nMonth)
        {
            int nReminder = nMonth % 3;
            if (0 != nReminder)
                return nReminder;
            else
                return 3; // if the remainder is zero, then it is considered the last month in the quarter
        }
        /// <summary>
        /// Returns the State field of the first CompanyGeneralInformation row; the table must have
        /// at least one row or the indexer throws. FillEmployeesArray compares this value with the
        /// reporting state.
        /// </summary>
        private static string ReadCompanyState(DataSet1 dsCompany)
        {
            DataSet1.CompanyGeneralInformationDataTable table = dsCompany.CompanyGeneralInformation;
            DataColumn colState = table.StateColumn;
            return table.Rows[0][colState].ToString();
        }
        /// <summary>
        /// Takes the first withholdings row for the employee, skipping deleted rows. Throws when no
        /// row is found.
        /// </summary>
        private static string ReadEmployeeTaxSetupState(DataSet2 dsEmployees, string strEmployeeId)
        {
            string strTaxSetupState = "";
            bool bFound = false;

            #region Initializations
            DataSet2.EmployeeWithholdingsDataTable tableWithholdings = dsEmployees.EmployeeWithholdings;
            DataColumn colEmployeeId = tableWithholdings.EmployeeIdColumn;
            // StateInfo3 is the column returned as the employee's tax setup state;
            // FillEmployeesArray compares it with the reporting state abbreviation.
            DataColumn colStateInfo = tableWithholdings.StateInfo3Column;
            #endregion
            foreach (DataRow rowWithholdings in tableWithholdings.Rows)
            {
                if (DataRowState.Deleted == rowWithholdings.RowState)
                {
                    continue;
                }
                // Employee ids are compared as text, matching how check rows supply them.
                if (strEmployeeId == rowWithholdings[colEmployeeId].ToString())
                {
                    strTaxSetupState = rowWithholdings[colStateInfo].ToString();
                    bFound = true;
                    break;
                }
            }
            if (false == bFound)
            {
                throw new System.Exception(strMyDefaultExceptionMessage);
            }
            return strTaxSetupState;
        }
        /// <summary>
        /// Copies the company fields the wizard shows on each form: name, address, state and UI and
        /// withholding account numbers, plus the UI rate for the selected quarter. The quarter rate
        /// is the stored text, not divided by 100 as in GetUITaxRateThisQuarter. A quarter outside
        /// 1 to 4 leaves it empty. Row 0 of both company tables must exist.
        /// </summary>
        private static void FillCompanyGeneralInfo(int nQuarter,DataSet1 dsCompany, ref StateForms_Wizard.CompanyGeneralInfo companyGeneralInfo)
        {
            #region Initializations
            DataSet1.CompanyGeneralInformationDataTable tableCompanyGeneralInformation = dsCompany.CompanyGeneralInformation;
            DataColumn colCompanyName = tableCompanyGeneralInformation.CompanyNameColumn;
            DataColumn colCompanyAddress1 = tableCompanyGeneralInformation.Address1Column;
            DataColumn colCompanyAddress2 = tableCompanyGeneralInformation.Address2Column;
            DataColumn colCompanyCity = tableCompanyGeneralInformation.CityColumn;
            DataColumn colCompanyState = tableCompanyGeneralInformation.StateColumn;
            DataColumn colCompanyZipCode = tableCompanyGeneralInformation.ZipCodeColumn;
            DataColumn colCompanyTelephone = tableCompanyGeneralInformation.PhoneNumberColumn;
            DataSet1.CompanyTaxInformationDataTable tableCompanyTaxInformation = dsCompany.CompanyTaxInformation;
            DataColumn colCompanyEin = tableCompanyTaxInformation.FederalEmployerIdNumberColumn;
            DataColumn colUiEmployerAccountNumber = tableCompanyTaxInformation.StateUnemploymentAccountNumberColumn;
            DataColumn colWhEmployerAccountNumber = tableCompanyTaxInformation.StateIdNumberColumn;
            DataColumn colQuarter1 = tableCompanyTaxInformation.StateUnemploymentRateQuart1Column;
            DataColumn colQuarter2 = tableCompanyTaxInformation.StateUnemploymentRateQuart2Column;
            DataColumn colQuarter3 = tableCompanyTaxInformation.StateUnemploymentRateQuart3Column;
            DataColumn colQuarter4 = tableCompanyTaxInformation.StateUnemploymentRateQuart4Column;
            DataColumn colSDIEmployeeRate1 = tableCompanyTaxInformation.SDIEmployeeRate1Column;
            #endregion
            string strUITaxRateThisQuarter = "";
            switch (nQuarter)
            {
                case 1:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter1].ToString();
                    break;
                case 2:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter2].ToString();
                    break;
                case 3:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter3].ToString();
                    break;
                case 4:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter4].ToString();
                    break;
            }
            companyGeneralInfo.m_strCompanyName = tableCompanyGeneralInformation.Rows[0][colCompanyName].ToString();
            companyGeneralInfo.m_strCompanyAddress1 = tableCompanyGeneralInformation.Rows[0][colCompanyAddress1].ToString();
            companyGeneralInfo.m_strCompanyAddress2 = tableCompanyGeneralInformation.Rows[0][colCompanyAddress2].ToString();
            companyGeneralInfo.m_strCompanyCity = tableCompanyGeneralInformation.Rows[0][colCompanyCity].ToString();
            companyGeneralInfo.m_strCompanyState = tableCompanyGeneralInformation.Rows[0][colCompanyState].ToString();
            companyGeneralInfo.m_strCompanyZipCode = tableCompanyGeneralInformation.Rows[0][colCompanyZipCode].ToString();
            companyGeneralInfo.m_strUIEmployerAccountNumber = tableCompanyTaxInformation.Rows[0][colUiEmployerAccountNumber].ToString();
            companyGeneralInfo.m_strWHEmployerAccountNumber = tableCompanyTaxInformation.Rows[0][colWhEmployerAccountNumber].ToString();
            companyGeneralInfo.m_strUITaxRateThisQuarter = strUITaxRateThisQuarter;
            // The federal EIN is stripped of dashes, spaces and parentheses, so "12-3456789"
            // becomes "123456789".
            companyGeneralInfo.m_strFederalEIN = RemoveUndesiredChars(tableCompanyTaxInformation.Rows[0][colCompanyEin].ToString());
            companyGeneralInfo.m_strUITaxRate1stQuarter = tableCompanyTaxInformation.Rows[0][colQuarter1].ToString();
            companyGeneralInfo.m_strSDITaxRate = tableCompanyTaxInformation.Rows[0][colSDIEmployeeRate1].ToString();

            // An empty first-quarter UI rate or SDI rate becomes "0.00", so later numeric parsing
            // of these two fields sees a number; the selected quarter's rate gets no such default.
            if ("" == companyGeneralInfo.m_strUITaxRate1stQuarter)
                companyGeneralInfo.m_strUITaxRate1stQuarter = "0.00";
            if ("" == companyGeneralInfo.m_strSDITaxRate)
                companyGeneralInfo.m_strSDITaxRate = "0.00";
        }
        /// <summary>
        /// Removes every dash, space and parenthesis from the text. For example "(12) 345-67"
        /// becomes "1234567". A null input throws when Replace is called.
        /// </summary>
        public static string RemoveUndesiredChars(string strInput)
        {
            string[] arrUndesiredChars = new string[] { "-", " ", "(", ")" };
            for (int i = 0; i < arrUndesiredChars.Length; i++)
            {
                strInput = strInput.Replace(arrUndesiredChars[i], "");
            }
            return strInput;
        }

        /// <summary>
        /// Reads the company's UI rate for the quarter as a percentage and returns it as a
        /// fraction, both as a double and as text with five decimals. For example, a stored "2.7"
        /// becomes 0.027 and ".02700". An empty or non-numeric value, or a quarter outside 1 to 4,
        /// gives 0 and ".00000". The "#" placeholder drops the leading zero, so a rate of 100 gives
        /// "1.00000".
        /// </summary>
        public static string GetUITaxRateThisQuarter(int nQuarter, DataSet1 dsCompany, out double dUITaxRateThisQuarter)
        {
            string strUITaxRateThisQuarter = "";
            dUITaxRateThisQuarter = 0d;
            #region Initializations
            DataSet1.CompanyTaxInformationDataTable tableCompanyTaxInformation = dsCompany.CompanyTaxInformation;
            DataColumn colQuarter1 = tableCompanyTaxInformation.StateUnemploymentRateQuart1Column;
            DataColumn colQuarter2 = tableCompanyTaxInformation.StateUnemploymentRateQuart2Column;
            DataColumn colQuarter3 = tableCompanyTaxInformation.StateUnemploymentRateQuart3Column;
            DataColumn colQuarter4 = tableCompanyTaxInformation.StateUnemploymentRateQuart4Column;
            #endregion
            switch (nQuarter)
            {
                case 1:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter1].ToString();
                    break;
                case 2:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter2].ToString();
                    break;
                case 3:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter3].ToString();
                    break;
                case 4:
                    strUITaxRateThisQuarter = tableCompanyTaxInformation.Rows[0][colQuarter4].ToString();
                    break;
            }
            try
            {
                dUITaxRateThisQuarter = System.Convert.ToDouble(strUITaxRateThisQuarter);
            }
            catch
            {
                dUITaxRateThisQuarter = 0d;
            }
            // Stored rates are percentages; dividing by 100 makes the value ready to multiply by
            // taxable wages, as FillSummaryInfoForUnempGenericForm does.
            dUITaxRateThisQuarter = dUITaxRateThisQuarter / 100.0;
            try
            {
                strUITaxRateThisQuarter = String.Format("{0:#.00000}", dUITaxRateThisQuarter);
            }
            catch
            {
                strUITaxRateThisQuarter = ".00000";
            }
            return strUITaxRateThisQuarter;
        }
        /// <summary>
        /// Returns the stored state UI account number unchanged from the first
        /// CompanyTaxInformation row.
        /// </summary>
        public static string GetStateUnemploymentInsuranceAccountNumber(DataSet1 dsCompany)
        {
            DataSet1.CompanyTaxInformationDataTable tableCompanyTaxInformation = dsCompany.CompanyTaxInformation;
            DataColumn colUiEmployerAccountNumber = tableCompanyTaxInformation.StateUnemploymentAccountNumberColumn;
            return tableCompanyTaxInformation.Rows[0][colUiEmployerAccountNumber].ToString();
        }

        /// <summary>
        /// Gives the last month of a quarter as two digits. Quarter 2 gives "06", which
        /// FillEmployeesArray joins with the year digits to build the reporting quarter-and-year
        /// field. Any other quarter value throws the default exception.
        /// </summary>
        public static string GetLastMonthInQuarter_TwoDigigFormat(int nQuarter)
        {
            switch (nQuarter)
            {
                case 1:
                    return "03";
                case 2:
                    return "06";
                case 3:
                    return "09";
                case 4:
                    return "12";
            }
            throw new System.Exception(strMyDefaultExceptionMessage);
        }
        /// <summary>
        /// Builds the employee list for one state, year, quarter and tax by scanning every live
        /// check. A check counts when its pay date is in the form's quarter, or anywhere in the
        /// year for a New York fourth quarter. The first check for an employee creates an
        /// EmployeeInfo, and later checks add to it. Amounts come from UpdateEmployeeTaxableInfo
        /// and, for the yearly New York case, also from UpdateEmployeeNewYorkAnnualTaxableInfo.
        /// strErrorMsg is set, and the list may stay empty, when the UI company state does not
        /// match or no employee qualifies.
        /// </summary>
        private static void FillEmployeesArray(DataSet1 dsCompany, DataSet2 dsEmployees, DataSet3 dsChecks, int nFormYear, int nFormQuarter, string strFormStateAbrev, StateForms_Wizard.ReportedTaxType reportedTaxType, string strReportedTaxName, 
            ref ArrayList arrEmployeesInfos, out string strErrorMsg, bool bBothUiAndIncomeTaxes, bool bNewYork, bool bGetYearlyValues, StateForms_Wizard.SpecialHandlilngType specialHandlilngType)
        {
            #region specialHandlilngType related parameters
            // some states like: New York requires that we gather tax information for all year
            bool bAggregateAllYear = false;
            // bAggregateAllYear is true only for New York in quarter 4. In quarters 1 to 3, New
            // York checks are filtered to the quarter like any other state, and the annual fields
            // are left untouched.
            if (bNewYork)
            {
                if (4 == nFormQuarter) // if the current quarter is the forth quarter then aggregate all year
                    bAggregateAllYear = true;
            }
            #endregion            

            // Both flags start false and become true together only when the company state differs
            // from the reporting state. They are passed down as the "no company UI info" and "no
            // company SDI info" arguments, which zero those sums in both-taxes mode.
            bool bFlagCompanyStateIsReportingStateForIncomeTaxPurpose = false;
            bool bFlagCompanyStateUnemploymentTaxablesExist = false;
            strErrorMsg = "";
            // UI reporting follows the company's own state. A UI request for another state returns
            // at once with the no-checks message and an empty list, while a withholding request
            // continues with the flags set.
            if (strFormStateAbrev != ReadCompanyState(dsCompany))
            {
                bFlagCompanyStateIsReportingStateForIncomeTaxPurpose = true;// the company state and the state abbreviation do not match:
                bFlagCompanyStateUnemploymentTaxablesExist = true;// the company state and the state abbreviation do not match:
                if (StateForms_Wizard.ReportedTaxType.UnemploymentInsurance == reportedTaxType)
                {
                    // user is trying to generate a UI form but the company state does not match that state, hence we have nothing to show:
                    if ("" != strErrorMsg)
                    {
                        strErrorMsg += "\n\n";
                    }
                    strErrorMsg += strNoEmployeesToShowMessage_Unemployment_Part1 + strReportedTaxName + strNoEmployeesToShowMessage_Unemployment_Part2;
                    return;
                }
            }
            #region Initialzations
            DataSet3.ChecksDataTable tableChecks = dsChecks.Checks;
            DataColumn colEmployeeId = tableChecks.EmployeeIdColumn;
            DataColumn colPayDate = tableChecks.PayDateColumn;
            DataColumn colCheckId = tableChecks.CheckIdColumn;
            DataColumn colCheckExtraText1 = tableChecks.ExtraText1Column;
            #endregion
            foreach (DataRow rowCheck in tableChecks.Rows)
            {
                if (DataRowState.Deleted == rowCheck.RowState)
                    continue;
                // The pay date is stored as text and converted here; year, quarter and
                // month-in-quarter all come from it. For example, a check paid in month 8 falls in
                // quarter 3 and is the second month of that quarter.
                DateTime dtPayDate = MyUtilities.MyConvertToDateTime(rowCheck[colPayDate].ToString());
                int nGeneratedFormYear = dtPayDate.Year;
                int nPayDateMonthQuarter = MyUtilities.GetThisMonthQuarter(dtPayDate.Month);
                int nPayDateMonthOrderInQuarter = GetThisMonthOrderInQuarter(dtPayDate.Month); // 1: first month, 2: second month, 3: third month
                bool bFlagUseThisCheck = false;

                if (bGetYearlyValues || bAggregateAllYear)
                {// for some states like: New York requires that we gather tax information for all year, so the form generated in the forth quarter has all quarters checks
                    if (nGeneratedFormYear == nFormYear)
                    {
                        bFlagUseThisCheck = true;
                    }
                }
                else
                {
                    // Outside the yearly case, a check must match both the year and the quarter. A
                    // check from quarter 2 of the same year is ignored for a quarter 3 form.
                    if (nGeneratedFormYear == nFormYear && nPayDateMonthQuarter == nFormQuarter)
                    {
                        bFlagUseThisCheck = true;
                    }
                }
                if (true == bFlagUseThisCheck)
                {
                    string employeeId = rowCheck[colEmployeeId].ToString();
                    string strCheckId = rowCheck[colCheckId].ToString();
                    // Linear search by employee id; a -1 result means this is the employee's first
                    // qualifying check.
                    int nOldEmployeeIndex = GetEmployeeIndexInArray(employeeId, arrEmployeesInfos);
                    if (-1 != nOldEmployeeIndex) // employee already in the array
                    {
                        // The stored element is read out, updated through ref, and then assigned
                        // back into the list. The assignment is what keeps the update when
                        // EmployeeInfo is a value type, because the cast then yields a copy.
                        StateForms_Wizard.EmployeeInfo employeeInfo = (StateForms_Wizard.EmployeeInfo)arrEmployeesInfos[nOldEmployeeIndex];

                        // update the employee taxable amounts
                        if (bAggregateAllYear)
                        {
                            // In the New York yearly case, a check from the form's own quarter
                            // feeds both the quarterly and the annual totals. A check from an
                            // earlier quarter feeds only the annual totals, so quarterly figures
                            // stay limited to quarter 4.
                            if (nPayDateMonthQuarter == nFormQuarter)
                            {
                                UpdateEmployeeTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref employeeInfo, strFormStateAbrev,
                                    bBothUiAndIncomeTaxes, bFlagCompanyStateUnemploymentTaxablesExist, employeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                                UpdateEmployeeNewYorkAnnualTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref employeeInfo, strFormStateAbrev,
                                    bBothUiAndIncomeTaxes, bFlagCompanyStateUnemploymentTaxablesExist, employeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                            }
                            else // previous quarter (different than the current)
                            {
                                UpdateEmployeeNewYorkAnnualTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref employeeInfo, strFormStateAbrev,
                                    bBothUiAndIncomeTaxes, bFlagCompanyStateUnemploymentTaxablesExist, employeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                            }
                        }
                        else
                        {
                            // The stored bNoIncomeTaxInfo of the employee is passed on, so the
                            // state mismatch decided on the first check keeps applying to every
                            // later check.
                            UpdateEmployeeTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref employeeInfo, strFormStateAbrev,
                                bBothUiAndIncomeTaxes, bFlagCompanyStateUnemploymentTaxablesExist, employeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                        }

                        arrEmployeesInfos[nOldEmployeeIndex] = employeeInfo;
                    }
                    else // new employee
                    {
                        #region special cases(check employee state match)
                        bool bFlagEmployeeStateMismatch = false;
                        bool bFoundSomeChecks = true;
                        // Reading the tax setup state throws when the employee has no live
                        // withholdings row, and that exception leaves this method uncaught.
                        if (strFormStateAbrev != ReadEmployeeTaxSetupState(dsEmployees, employeeId))
                        {
                            // the employee tax setup state and the state abbreviation do not match:
                            bFlagEmployeeStateMismatch = true;
                            // For withholding, an employee set up in another state is not added.
                            // Because such an employee never enters the list, each of their later
                            // checks repeats this lookup and is skipped again.
                            if (StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax == reportedTaxType)
                            {
                                bFoundSomeChecks = false;
                            }
                        }
                        #endregion

                        // For UI and the combined states, a mismatched employee is still added,
                        // with bNoIncomeTaxInfo set so that their withholding sums are zeroed.
                        if (true == bFoundSomeChecks)
                        {
                            StateForms_Wizard.EmployeeInfo tempEmployeeInfo = new StateForms_Wizard.EmployeeInfo();
                            tempEmployeeInfo.strEmployeeId = employeeId;
                            tempEmployeeInfo.strStateCode = "";
                            tempEmployeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages = 0.0;
                            tempEmployeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages = 0.0; // done
                            tempEmployeeInfo.strStateUnemploymentInsuranceAccountNumber = "";
                            tempEmployeeInfo.strUnitDivisionLocation_PlantCode = "";
                            // The reporting field is the last month of the form's quarter followed
                            // by the year, for example "09" and then the year digits for quarter
                            // 3.
                            tempEmployeeInfo.strReportingQuarterAndYear = GetLastMonthInQuarter_TwoDigigFormat(nFormQuarter) + nFormYear.ToString();
                            tempEmployeeInfo.m_bHasChecksIn1stMonthOfQuarter = false;
                            tempEmployeeInfo.m_bHasChecksIn2ndMonthOfQuarter = false;
                            tempEmployeeInfo.m_bHasChecksIn3rdMonthOfQuarter = false;
                            tempEmployeeInfo.dStateQuarterlyWithholdingTaxableWages = 0.0; // done
                            tempEmployeeInfo.dStateQuarterlyWithholdingTax = 0.0; // done
                            tempEmployeeInfo.bNoIncomeTaxInfo = bFlagEmployeeStateMismatch;
                            tempEmployeeInfo.dStateQuarterlyWithholding_NYC_Tax = 0.0;
                            tempEmployeeInfo.dStateQuarterlyWithholding_Yonkers_Tax = 0.0;
                            tempEmployeeInfo.dStateDisabilityInsuranceTaxableWages = 0.0;

                            // Fills the SSN and name fields; it throws if the employee has no live
                            // basic information row.
                            FillEmployeeInfo(dsEmployees, ref tempEmployeeInfo); // read social security and other info from employee table

                            // update the employee taxable amounts
                            if (bAggregateAllYear)
                            {
                                if (nPayDateMonthQuarter == nFormQuarter)
                                {
                                    UpdateEmployeeTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref tempEmployeeInfo, strFormStateAbrev, bBothUiAndIncomeTaxes,
                                        bFlagCompanyStateUnemploymentTaxablesExist, tempEmployeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                                    UpdateEmployeeNewYorkAnnualTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref tempEmployeeInfo, strFormStateAbrev, bBothUiAndIncomeTaxes,
                                        bFlagCompanyStateUnemploymentTaxablesExist, tempEmployeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                                }
                                else // previous quarter (different than the current)
                                {
                                    UpdateEmployeeNewYorkAnnualTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref tempEmployeeInfo, strFormStateAbrev, bBothUiAndIncomeTaxes,
                                    bFlagCompanyStateUnemploymentTaxablesExist, tempEmployeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                                }
                            }
                            else
                            {
                                UpdateEmployeeTaxableInfo(nPayDateMonthOrderInQuarter, strCheckId, dsCompany, dsChecks, reportedTaxType, ref tempEmployeeInfo, strFormStateAbrev, bBothUiAndIncomeTaxes,
                                    bFlagCompanyStateUnemploymentTaxablesExist, tempEmployeeInfo.bNoIncomeTaxInfo, bNewYork, bFlagCompanyStateIsReportingStateForIncomeTaxPurpose, specialHandlilngType);
                            }
                            // New entries start checked, so the wizard initially includes every
                            // employee found.
                            tempEmployeeInfo.m_bChecked = true;
                            arrEmployeesInfos.Add(tempEmployeeInfo);
                        }
                    }
                }
            }

            #region Show warning message saying no employees ware found
            // The warning is added only when the list is still empty after the scan; an empty list
            // for a UI request that passed the company-state check gets the unemployment text with
            // the tax name.
            if (arrEmployeesInfos.Count < 1)
            {
                if (StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax == reportedTaxType)
                {
                    if ("" != strErrorMsg)
                    {
                        strErrorMsg += "\n\n";
                    }
                    strErrorMsg += strNoEmployeesToShowMessage_Withholding;
                }
                else if (StateForms_Wizard.ReportedTaxType.UnemploymentInsurance == reportedTaxType)
                {
                    if ("" != strErrorMsg)
                    {
                        strErrorMsg += "\n\n";
                    }
                    strErrorMsg += strNoEmployeesToShowMessage_Unemployment_Part1 + strReportedTaxName + strNoEmployeesToShowMessage_Unemployment_Part2;
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns the index of the first entry with this employee id, or -1. The scan is linear,
        /// so the per-check lookup in FillEmployeesArray grows with the number of employees already
        /// found.
        /// </summary>
        private static int GetEmployeeIndexInArray(string strEmployeeId, ArrayList arrEmployeesInfos)
        {
            int nOldEmployeeIndex = -1;
            for (int nIndex = 0; nIndex < arrEmployeesInfos.Count; nIndex++)
            {
                if (((StateForms_Wizard.EmployeeInfo)arrEmployeesInfos[nIndex]).strEmployeeId == strEmployeeId)
                {
                    nOldEmployeeIndex = nIndex;
                    break;
                }
            }
            return nOldEmployeeIndex;
        }
        /// <summary>
        /// Clears the SSN and name fields, then copies them from the first live
        /// EmployeeBasicInformation row whose id matches. It throws the default exception when
        /// there is none. The middle-initial field receives the whole MiddleName value, not just
        /// its first letter.
        /// </summary>
        private static void FillEmployeeInfo(DataSet2 dsEmployees, ref StateForms_Wizard.EmployeeInfo employeeInfo)
        {
            employeeInfo.strSocialSecurityNumber = "";
            employeeInfo.strEmployeeFirstName = "";
            employeeInfo.strEmployeeMiddleInitial = "";
            employeeInfo.strEmployeeLastName = "";
            #region Initializations
            DataSet2.EmployeeBasicInformationDataTable tableEmployeeBasicInformation = dsEmployees.EmployeeBasicInformation;
            DataColumn colEmployeeId = tableEmployeeBasicInformation.EmployeeIdColumn;
            DataColumn colSocialSecurityNumber = tableEmployeeBasicInformation.SocialSecurityNumberColumn;

            DataColumn colFirstName = tableEmployeeBasicInformation.FirstNameColumn;
            DataColumn colMiddleName = tableEmployeeBasicInformation.MiddleNameColumn;
            DataColumn colLastName = tableEmployeeBasicInformation.LastNameColumn;
            #endregion
            bool bFound = false;
            foreach (DataRow rowEmployeeBasicInformation in tableEmployeeBasicInformation.Rows)
            {
                if (DataRowState.Deleted == rowEmployeeBasicInformation.RowState)
                {
                    continue;
                }
                if (rowEmployeeBasicInformation[colEmployeeId].ToString() == employeeInfo.strEmployeeId)
                {
                    employeeInfo.strSocialSecurityNumber = rowEmployeeBasicInformation[colSocialSecurityNumber].ToString();
                    employeeInfo.strEmployeeFirstName = rowEmployeeBasicInformation[colFirstName].ToString();
                    employeeInfo.strEmployeeMiddleInitial = rowEmployeeBasicInformation[colMiddleName].ToString();
                    employeeInfo.strEmployeeLastName = rowEmployeeBasicInformation[colLastName].ToString();
                    bFound = true;
                    break;
                }
            }
            if (false == bFound)
            {
                throw new System.Exception(strMyDefaultExceptionMessage);
            }
        }
        /// <summary>
        /// Adds one check's amounts to an employee's quarterly totals and marks the month of the
        /// quarter the check fell in. It scans every live CheckTaxDetails row for that check. In
        /// single-tax mode, only the row whose tax id matches the reported tax counts, and the scan
        /// stops after it. In both-taxes mode it takes state withholding and UI, plus city tax for
        /// New York or SetStot for the California reconciliation, and stops once each wanted kind
        /// has been seen. Amounts that cannot be parsed count as 0.
        /// </summary>
        private static void UpdateEmployeeTaxableInfo(int nPayDateMonthOrderInQuarter, string strCheckId, DataSet1 dsCompany, DataSet3 dsChecks,
            StateForms_Wizard.ReportedTaxType reportedTaxType, ref StateForms_Wizard.EmployeeInfo employeeInfo, string strFormStateAbrev, bool bBothUiAndIncomeTaxes,
            bool NoCompanyUiTaxInfo, bool bNoEmployeeIncomeTaxInfo, bool bNewYork, bool bNoCompanySdiTaxInfo, StateForms_Wizard.SpecialHandlilngType specialHandlilngType)
        {
            #region Initialzations
            DataSet3.CheckTaxDetailsDataTable tableCheckTaxDetails = dsChecks.CheckTaxDetails;
            DataColumn colCheckId = tableCheckTaxDetails.CheckIdColumn;
            DataColumn colTaxId = tableCheckTaxDetails.TaxIdColumn;
            DataColumn colWageBase = tableCheckTaxDetails.WageBaseColumn;
            DataColumn colTaxableIncomes = tableCheckTaxDetails.TaxableIncomesColumn;
            DataColumn colExtraText1 = tableCheckTaxDetails.ExtraText1Column;
            DataColumn colTaxAmount = tableCheckTaxDetails.TaxAmountColumn;
            #endregion
            // Month order 1 to 3 comes from GetThisMonthOrderInQuarter; these flags feed the
            // per-month employee counts in FillSummaryInfoForUnempGenericForm. A flag, once set,
            // is never cleared.
            if (1 == nPayDateMonthOrderInQuarter)
                employeeInfo.m_bHasChecksIn1stMonthOfQuarter = true;
            else if (2 == nPayDateMonthOrderInQuarter)
                employeeInfo.m_bHasChecksIn2ndMonthOfQuarter = true;
            else if (3 == nPayDateMonthOrderInQuarter)
                employeeInfo.m_bHasChecksIn3rdMonthOfQuarter = true;

            // strTaxId is used only in single-tax mode; it stays empty for any other reported
            // type, so no tax row would match then.
            string strTaxId = "";
            if (StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax == reportedTaxType)
            {
                strTaxId = ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateWithholdingIncomeTax).ToString();
            }
            else if (StateForms_Wizard.ReportedTaxType.UnemploymentInsurance == reportedTaxType)
            {
                strTaxId = ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateUnemploymentInsurance).ToString();
            }
            bool bStateWithholdingFound = false;
            bool bStateUnemploymentFound = false;
            bool bStateAuxWithholdingDisabilityFound = false;
            bool bStateSdiSetStotFound = false;

            foreach (DataRow rowCheckTaxDetails in tableCheckTaxDetails.Rows)
            {
                if (DataRowState.Deleted == rowCheckTaxDetails.RowState)
                    continue;
                bool bFlagProcessIt = false;
                if (rowCheckTaxDetails[colCheckId].ToString() == strCheckId)
                {
                    // Both-taxes mode ignores reportedTaxType when choosing rows; which rows are
                    // taken depends only on bNewYork and specialHandlilngType.
                    if (bBothUiAndIncomeTaxes) // need state income and state unemployment taxes
                    {
                        if (bNewYork) // need state income and state unemployment taxes and city income taxes
                        {
                            // 7, 8, 12
                            if (rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateWithholdingIncomeTax).ToString() ||
                                rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateUnemploymentInsurance).ToString() ||
                                rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.AuxWithholdingTax1).ToString())
                            {
                                bFlagProcessIt = true;
                            }
                        }
                        else if (StateForms_Wizard.SpecialHandlilngType.CA_Reconciliation == specialHandlilngType)
                        {
                            // processig this part of the loop will provide us with:
                            // state witholding, state un, disability insurance
                            // 7, 8, 10
                            if (rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateWithholdingIncomeTax).ToString() ||
                                rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateUnemploymentInsurance).ToString() ||
                                rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.SetStot).ToString())
                            {
                                bFlagProcessIt = true;
                            }
                        }
                        else if (rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateWithholdingIncomeTax).ToString() ||
                            rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateUnemploymentInsurance).ToString())
                        {
                            bFlagProcessIt = true;
                        }
                    }
                    else if (rowCheckTaxDetails[colTaxId].ToString() == strTaxId)
                    {
                        bFlagProcessIt = true;
                    }
                }
                if (true == bFlagProcessIt)
                {
                    // The branches below dispatch on the row's tax id, so the same code serves
                    // both modes once a row is accepted.
                    if (((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateWithholdingIncomeTax).ToString() == rowCheckTaxDetails[colTaxId].ToString())
                    {
                        bStateWithholdingFound = true;
                        double dIncomes = 0.0;
                        double dAmount = 0.0;
                        try
                        {
                            dIncomes = System.Convert.ToDouble(rowCheckTaxDetails[colTaxableIncomes].ToString());
                        }
                        catch
                        {
                            dIncomes = 0.0;
                        }
                        try
                        {
                            dAmount = System.Convert.ToDouble(rowCheckTaxDetails[colTaxAmount].ToString());
                        }
                        catch
                        {
                            dAmount = 0.0;
                        }
                        // Taxable incomes and tax amounts add up across every check of the
                        // quarter. For example, two checks with 1,000 and 1,200 in taxable incomes
                        // give 2,200.
                        employeeInfo.dStateQuarterlyWithholdingTaxableWages += dIncomes;
                        employeeInfo.dStateQuarterlyWithholdingTax += dAmount;
                        if (bBothUiAndIncomeTaxes)// need state income and state unemployment taxes
                        {
                            // When the employee's tax setup state differs from the reporting
                            // state, withholding, the withholding tax and the city tax are forced
                            // back to 0 after every add. The employee is then reported with UI
                            // figures only.
                            if (bNoEmployeeIncomeTaxInfo)
                            {
                                employeeInfo.dStateQuarterlyWithholdingTaxableWages = 0.0;
                                employeeInfo.dStateQuarterlyWithholdingTax = 0.0;
                                employeeInfo.dStateQuarterlyWithholding_NYC_Tax = 0.0;
                            }
                        }
                    }
                    else if (((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateUnemploymentInsurance).ToString() == rowCheckTaxDetails[colTaxId].ToString())
                    {
                        bStateUnemploymentFound = true;
                        double dIncomes = 0.0;
                        double dWageBase = 0.0;
                        bool bNeedToComputeWageBase = false;
                        // On a UI tax row, ExtraText1 is read as the check's total wages for UI.
                        // When it is empty or not numeric, the total is rebuilt from the check's
                        // incomes and deductions.
                        if ("" == rowCheckTaxDetails[colExtraText1].ToString())
                        {
                            bNeedToComputeWageBase = true;
                        }
                        else
                        {
                            try
                            {
                                dWageBase = System.Convert.ToDouble(rowCheckTaxDetails[colExtraText1].ToString());
                            }
                            catch
                            {
                                bNeedToComputeWageBase = true;
                                dWageBase = 0.0;
                            }
                        }
                        if (true == bNeedToComputeWageBase)
                        {
                            dWageBase = CalculateTaxTaxableIncomesNoWagebaseInThisCheck(rowCheckTaxDetails[colTaxId].ToString(), strCheckId, dsCompany, dsChecks);
                        }
                        try
                        {
                            dIncomes = System.Convert.ToDouble(rowCheckTaxDetails[colTaxableIncomes].ToString());
                        }
                        catch
                        {
                            dIncomes = 0.0;
                        }
                        // Total wages and taxable wages are kept apart so the summary can report
                        // excess wages as their difference. For example, 9,000 total against a
                        // taxable 7,000 leaves 2,000 excess.
                        employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages += dWageBase;
                        employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages += dIncomes;
                        if (bBothUiAndIncomeTaxes)// need state income and state unemployment taxes
                        {
                            // This flag is true when the company state is not the reporting state.
                            // UI totals are then held at 0, since UI reporting follows the company
                            // state.
                            if (NoCompanyUiTaxInfo)
                            {
                                employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages = 0.0;
                                employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages = 0.0;
                            }
                        }
                    }
                    else if (((int)ChecksForm_NewModifyDialog.AvailableTaxes.AuxWithholdingTax1).ToString() == rowCheckTaxDetails[colTaxId].ToString())
                    {//NewYork city income tax
                        bStateAuxWithholdingDisabilityFound = true;

                        double dAmount = 0.0;
                        try
                        {
                            dAmount = System.Convert.ToDouble(rowCheckTaxDetails[colTaxAmount].ToString());
                        }
                        catch
                        {
                            dAmount = 0.0;
                        }
                        // City tax only adds the tax amount; its taxable incomes are not kept.
                        employeeInfo.dStateQuarterlyWithholding_NYC_Tax += dAmount;
                        if (bBothUiAndIncomeTaxes)// need state income and state unemployment taxes
                        {
                            if (bNoEmployeeIncomeTaxInfo)
                            {
                                employeeInfo.dStateQuarterlyWithholdingTaxableWages = 0.0;
                                employeeInfo.dStateQuarterlyWithholdingTax = 0.0;
                                employeeInfo.dStateQuarterlyWithholding_NYC_Tax = 0.0;
                            }
                        }
                    }
                    else if (((int)ChecksForm_NewModifyDialog.AvailableTaxes.SetStot).ToString() == rowCheckTaxDetails[colTaxId].ToString())
                    {//California Reconciliation and Summary Return State form: DE 9
                        bStateSdiSetStotFound = true;

                        double dIncomes = 0.0;
                        try
                        {
                            dIncomes = System.Convert.ToDouble(rowCheckTaxDetails[colTaxableIncomes].ToString());
                        }
                        catch
                        {
                            dIncomes = 0.0;
                        }
                        // SetStot rows add their taxable incomes as the disability insurance
                        // taxable wages; the tax amount on these rows is not kept.
                        employeeInfo.dStateDisabilityInsuranceTaxableWages += dIncomes;
                        if (bBothUiAndIncomeTaxes)// need state income and state unemployment taxes
                        {
                            // This flag receives the same company-state mismatch value as the UI
                            // flag, so disability wages are zeroed in the same case as UI wages.
                            if (bNoCompanySdiTaxInfo)
                            {
                                employeeInfo.dStateDisabilityInsuranceTaxableWages = 0.0;
                            }
                        }
                    }
                    // In single-tax mode the first accepted row ends the scan, so a second row of
                    // the same tax on one check would not be counted.
                    if (false == bBothUiAndIncomeTaxes)
                    {
                        break;
                    }
                    else
                    {
                        if (true == bNewYork)
                        {
                            // A New York check lacking any one of the three taxes is scanned to
                            // the end of the table, which is also what happens when a check has
                            // only some of them.
                            if (true == bStateWithholdingFound && true == bStateUnemploymentFound && bStateAuxWithholdingDisabilityFound)
                            {
                                break;
                            }
                        }
                        else if (StateForms_Wizard.SpecialHandlilngType.CA_Reconciliation == specialHandlilngType)
                        {
                            if (true == bStateWithholdingFound && true == bStateUnemploymentFound && bStateSdiSetStotFound)
                            {
                                break;
                            }
                        }
                        else if (true == bStateWithholdingFound && true == bStateUnemploymentFound)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums UI taxable incomes over every check in the form's year paid before the form's
        /// quarter. It counts all employees, and only checks whose UI state, parsed from the
        /// check's ExtraText1, equals the reporting state. For example, a quarter 3 form totals
        /// quarters 1 and 2. Quarter 1 returns 0 without scanning.
        /// </summary>
        private static double GetPreviousQuartersStateUnemploymentTaxableWages(DataSet3 dsChecks, int nFormYear, int nFormQuarter, string strFormStateAbrev)
        {
            double dPreviousQuartersStateUnemploymentTaxableWages = 0.0;
            if (nFormQuarter > 1)
            {
                #region Initializations
                DataSet3.CheckTaxDetailsDataTable tableCheckTaxDetails = dsChecks.CheckTaxDetails;
                DataColumn colCheckId = tableCheckTaxDetails.CheckIdColumn;
                DataColumn colTaxId = tableCheckTaxDetails.TaxIdColumn;
                DataColumn colTaxableIncomes = tableCheckTaxDetails.TaxableIncomesColumn;
                #endregion
                foreach (DataRow rowCheckTaxDetails in tableCheckTaxDetails.Rows)
                {
                    if (DataRowState.Deleted == rowCheckTaxDetails.RowState)
                        continue;
                    if (((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateUnemploymentInsurance).ToString() != rowCheckTaxDetails[colTaxId].ToString())
                        continue;
                    string strCheckUnemploymentInsuranceTaxState = "";
                    // Each UI tax row triggers its own scan of the Checks table to find the pay
                    // date and UI state, and a missing check throws the default exception.
                    DateTime dtPayDate = GetCheckPayDateAndStateUnemploymentTaxState(dsChecks, rowCheckTaxDetails[colCheckId].ToString(), out strCheckUnemploymentInsuranceTaxState);
                    int nGeneratedFormYear = dtPayDate.Year;
                    int nPayDateMonthQuarter = MyUtilities.GetThisMonthQuarter(dtPayDate.Month);
                    // Only earlier quarters of the same year count; checks from the form's own
                    // quarter or from other years are skipped.
                    if (nGeneratedFormYear == nFormYear && nPayDateMonthQuarter < nFormQuarter)
                    {
                        if (strFormStateAbrev == strCheckUnemploymentInsuranceTaxState)
                        {
                            double dTempIncomes = 0.0;
                            try
                            {
                                // The cell is converted directly, without ToString; a DBNull or
                                // non-numeric value throws and is counted as 0.
                                dTempIncomes = System.Convert.ToDouble(rowCheckTaxDetails[colTaxableIncomes]);
                            }
                            catch
                            {
                                dTempIncomes = 0.0;
                            }
                            dPreviousQuartersStateUnemploymentTaxableWages += dTempIncomes;
                        }
                    }
                }
            }
            return dPreviousQuartersStateUnemploymentTaxableWages;
        }
        /// <summary>
        /// Returns the parsed pay date of the first live check with this id. The initial
        /// DateTime.Now is never returned, because a missing check throws the default exception
        /// instead.
        /// </summary>
        private static DateTime GetCheckPayDate(DataSet3 dsChecks, string strCheckId)
        {
            #region Initializations
            DataSet3.ChecksDataTable tableChecks = dsChecks.Checks;
            DataColumn colCheckId = tableChecks.CheckIdColumn;
            DataColumn colPayDate = tableChecks.PayDateColumn;
            #endregion
            DateTime dtPayDate = System.DateTime.Now;
            bool bFound = false;
            foreach (DataRow rowChecks in tableChecks.Rows)
            {
                if (DataRowState.Deleted == rowChecks.RowState)
                    continue;
                if (rowChecks[colCheckId].ToString() == strCheckId)
                {
                    dtPayDate = MyUtilities.MyConvertToDateTime(rowChecks[colPayDate].ToString());
                    bFound = true;
                    break;
                }
            }
            if (false == bFound)
            {
                throw new System.Exception(strMyDefaultExceptionMessage);
            }
            return dtPayDate;
        }

        /// <summary>
        /// Returns the UI tax state of a check. The check's ExtraText1 holds several states as one
        /// string, which ChecksForm.ParseCheckStates splits into federal withholding, UI and
        /// reporting states; only the UI one is returned. A missing check throws the default
        /// exception.
        /// </summary>
        private static string GetCheckStateUnemploymentTaxState(DataSet3 dsChecks, string strCheckId)
        {
            #region Initializations
            DataSet3.ChecksDataTable tableChecks = dsChecks.Checks;
            DataColumn colCheckId = tableChecks.CheckIdColumn;
            DataColumn colExtraText1 = tableChecks.ExtraText1Column;
            #endregion
            bool bFound = false;
            string strCheckStates = "";
            foreach (DataRow rowChecks in tableChecks.Rows)
            {
                if (DataRowState.Deleted == rowChecks.RowState)
                    continue;
                if (rowChecks[colCheckId].ToString() == strCheckId)
                {
                    strCheckStates = rowChecks[colExtraText1].ToString();
                    bFound = true;
                    break;
                }
            }
            if (false == bFound)
            {
                throw new System.Exception(strMyDefaultExceptionMessage);
            }
            string strCheckFederalWithholdingState = "";
            string strStateUnemploymentTaxState = "";
            string strCheckReportingState = "";
            ChecksForm.ParseCheckStates(strCheckStates, out strCheckFederalWithholdingState, out strStateUnemploymentTaxState, out strCheckReportingState);
            return strStateUnemploymentTaxState;
        }
        /// <summary>
        /// Combines GetCheckPayDate and GetCheckStateUnemploymentTaxState in one scan of the Checks
        /// table. The UI state comes back through the out parameter, and the pay date is returned.
        /// A missing check throws before the out value is filled beyond its empty start.
        /// </summary>
        private static DateTime GetCheckPayDateAndStateUnemploymentTaxState(DataSet3 dsChecks, string strCheckId, out string strCheckUnemploymentInsuranceTaxState)
        {
            strCheckUnemploymentInsuranceTaxState = "";
            #region Initializations
            DataSet3.ChecksDataTable tableChecks = dsChecks.Checks;
            DataColumn colCheckId = tableChecks.CheckIdColumn;
            DataColumn colPayDate = tableChecks.PayDateColumn;
            DataColumn colExtraText1 = tableChecks.ExtraText1Column;
            #endregion
            DateTime dtPayDate = System.DateTime.Now;
            string strStateUnemploymentTaxState = "";
            bool bFound = false;
            foreach (DataRow rowChecks in tableChecks.Rows)
            {
                if (DataRowState.Deleted == rowChecks.RowState)
                    continue;
                if (rowChecks[colCheckId].ToString() == strCheckId)
                {
                    dtPayDate = MyUtilities.MyConvertToDateTime(rowChecks[colPayDate].ToString());
                    strStateUnemploymentTaxState = rowChecks[colExtraText1].ToString();
                    bFound = true;
                    break;
                }
            }
            if (false == bFound)
            {
                throw new System.Exception(strMyDefaultExceptionMessage);
            }
            string strCheckFederalWithholdingState = "";
            string strCheckReportingState = "";
            // The local variable name aside, this string is the whole packed ExtraText1 value;
            // ParseCheckStates extracts the UI state from it.
            ChecksForm.ParseCheckStates(strStateUnemploymentTaxState, out strCheckFederalWithholdingState, out strCheckUnemploymentInsuranceTaxState, out strCheckReportingState);
            return dtPayDate;
        }        
        /// <summary>
        /// Returns RTF instructions for a state, tax and method. It downloads the page when the
        /// table has an address, and otherwise returns a small RTF document saying the download
        /// failed, with any error text and the address. Callers always receive RTF, and the
        /// download blocks the calling handler until it completes or fails.
        /// </summary>
        private static string GetStateSpecificInstructions(string strStateAbrev, StateForms_Wizard.ReportedTaxType reportedTaxType, StateForms_Wizard.ReportingMethodType reportingMethod)
        {
            string strInstructions = "";
            string strInstructionsURL = GetThisStateInstructionsURL(strStateAbrev, reportedTaxType, reportingMethod);
            string strMessage = "";
            bool bError = false;
            // With no known address no download is tried, strInstructions stays empty, and the
            // fallback is built with an empty link line.
            if ("" != strInstructionsURL)
            {
                try
                {
                    strInstructions = ReadThisWebRTFFileContents(strInstructionsURL);
                }
                catch (System.Exception exc)
                {
                    bError = true;
                    strMessage = exc.Message;
                }
            }
            // A thrown exception or an empty body both lead to the fallback; a body that is not
            // RTF is returned as received.
            if (true == bError || null == strInstructions || strInstructions.Length < 1 || "" == strInstructions)
            {
                // The fallback starts a minimal RTF document with an Arial font table; each later
                // line adds a paragraph, and the final brace closes the document.
                strInstructions = @"{\rtf1\fbidis\ansi\ansicpg1252\deff0\deflang1033\deflangfe1033{\fonttbl{\f0\fswiss\fprq2\fcharset0 Arial;}}";
                strInstructions += "\n" + @"\viewkind4\uc1\pard\ltrpar\nowidctlpar\f0\fs24 Payroll Mate couldn\rquote t connect to the Internet to download the instructions page." + @"\par";
                if ("" != strMessage)
                {
                    // The exception message is inserted as is between the RTF paragraph marks.
                    strInstructions += "\n" + strMessage + @"\par";
                    strInstructions += @"\par";
                }
                strInstructions += "\n" + @"\par\par";
                strInstructions += "\n" + @"Please follow this link to download these instructions:" + @"\par";
                strInstructions += "\n" + strInstructionsURL;
                strInstructions += "\n" + @"}";
            }
            return strInstructions;
        }
        /// <summary>
        /// Downloads the whole response body as text in one read. Errors from Create or GetResponse
        /// propagate to the caller, which GetStateSpecificInstructions catches. StreamReader
        /// decodes as UTF-8 unless the body starts with a byte order mark for another encoding.
        /// </summary>
        private static string ReadThisWebRTFFileContents(string strFileURL)
        {
            WebRequest request = WebRequest.Create(strFileURL);
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string sContents = reader.ReadToEnd();
            reader.Close();
            return sContents;
        }
        /// <summary>
        /// Downloads a text body line by line and rejoins it with CRLF after every line. For
        /// example, "a\nb" becomes "a\r\nb\r\n", so a final line gains a line break even if the
        /// source had none.
        /// </summary>
        private static string ReadThisWebFileContents(string strFileURL)
        {
            string sContents = "";
            WebRequest request = WebRequest.Create(strFileURL);
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string sLine = "";
            while (sLine != null)
            {
                sLine = reader.ReadLine();
                if (sLine != null)
                {
                    sContents += sLine;
                    sContents += "\r\n";
                }
            }
            return sContents;
        }
        /// <summary>
        /// Looks up the instructions address for an exact state, tax and method match. The loop
        /// does not stop at a match, so if the table ever held two matches the later one would win.
        /// When none matches, the user sees a message box and an empty string is returned.
        /// </summary>
        private static string GetThisStateInstructionsURL(string strStateAbrev, StateForms_Wizard.ReportedTaxType reportedTaxType, StateForms_Wizard.ReportingMethodType reportingMethod)
        {
            string strRetVal = "";
            for (int i = 0; i < arrStateInsructionsInfo.Length; i++)
            {
                if (strStateAbrev == arrStateInsructionsInfo[i].m_strStateAbrev
                    && reportedTaxType == arrStateInsructionsInfo[i].m_reportedTaxType
                    && reportingMethod == arrStateInsructionsInfo[i].m_reportingMethod
                    )
                {
                    strRetVal = arrStateInsructionsInfo[i].m_strURL;
                }
            }
            if ("" == strRetVal)
            {
                MessageBox.Show("Sorry I couldn't locate the file");
            }
            return strRetVal;
        }
        /// <summary>
        /// Rebuilds a check's taxable total for one tax when the tax row lacks a stored wage base.
        /// It adds every income line that the tax applies to and subtracts every deduction for
        /// which IsThisDeductionExemptFromThisTax returns true. For example, incomes of 1,000
        /// (applies) and 200 (does not apply) with an exempt deduction of 100 give 900. The result
        /// can be negative if those deductions exceed the incomes.
        /// </summary>
        private static double CalculateTaxTaxableIncomesNoWagebaseInThisCheck(string strTaxId, string strCheckId, DataSet1 dsCompany, DataSet3 dsChecks)
        {
            double dRetVal = 0.0;
            ArrayList arrThisCheckIncomes = new ArrayList(); // of CheckItemInfo
            ArrayList arrThisCheckDeductions = new ArrayList(); // of CheckItemInfo
            GetThisCheckIncomes(ref arrThisCheckIncomes, strCheckId, dsChecks);
            GetThisCheckDeductions(ref arrThisCheckDeductions, strCheckId, dsChecks);
            double dTempIncomeTaxableAmounts = 0.0;
            for (int i = 0; i < arrThisCheckIncomes.Count; i++)
            {
                CheckItemInfo itemInfo = (CheckItemInfo)arrThisCheckIncomes[i];
                bool bThisTaxAppliesToThisIncome = ChecksForm_NewModifyDialog.DoesThisTaxApplyToThisIncome(dsCompany, strTaxId, itemInfo.m_strItemId);
                if (true == bThisTaxAppliesToThisIncome)
                {
                    dTempIncomeTaxableAmounts += itemInfo.m_dItemAmount;
                }
            }
            double dTempDeductionTaxableAmounts = 0.0;

            for (int i = 0; i < arrThisCheckDeductions.Count; i++)
            {
                CheckItemInfo itemInfo = (CheckItemInfo)arrThisCheckDeductions[i];
                bool bThisTaxAppliesToThisDeduction = ChecksForm_NewModifyDialog.IsThisDeductionExemptFromThisTax(dsCompany, itemInfo.m_strItemId, strTaxId);
                if (true == bThisTaxAppliesToThisDeduction)
                {
                    dTempDeductionTaxableAmounts += itemInfo.m_dItemAmount;
                }
            }
            // The temporary lists are cleared once the totals are taken.
            arrThisCheckIncomes.Clear();
            arrThisCheckDeductions.Clear();
            dRetVal = dTempIncomeTaxableAmounts - dTempDeductionTaxableAmounts;
            return dRetVal;
        }
        /// <summary>
        /// Collects the income lines of one check into the ref list, which is cleared first or
        /// created when null. Rows of other checks and deleted rows are skipped, and an amount that
        /// cannot be parsed is stored as 0.
        /// </summary>
        private static void GetThisCheckIncomes(ref ArrayList arrIncomes, string strCheckId, DataSet3 dsChecks)
        {
            if (null != arrIncomes)
            {
                arrIncomes.Clear();
            }
            else
            {
                arrIncomes = new ArrayList();
            }
            #region Initializations
            DataSet3.CheckIncomeDetailsDataTable tableCheckIncomeDetails = dsChecks.CheckIncomeDetails;
            DataColumn colCheckId = tableCheckIncomeDetails.CheckIdColumn;
            DataColumn colIncomeValue = tableCheckIncomeDetails.IncomeValueColumn;
            DataColumn colIncomeId = tableCheckIncomeDetails.IncomeIdColumn;
            #endregion
            foreach (DataRow rowCheckIncomeDetails in tableCheckIncomeDetails.Rows)
            {
                if (DataRowState.Deleted == rowCheckIncomeDetails.RowState)
                    continue;
                if (rowCheckIncomeDetails[colCheckId].ToString() != strCheckId)
                    continue;
                double dIncomeValue = 0.0;
                try
                {
                    dIncomeValue = System.Convert.ToDouble(rowCheckIncomeDetails[colIncomeValue].ToString());
                }
                catch
                {
                    dIncomeValue = 0.0;
                }
                CheckItemInfo itemInfo = new CheckItemInfo(rowCheckIncomeDetails[colIncomeId].ToString(), dIncomeValue);
                arrIncomes.Add(itemInfo);
            }
        }
        /// <summary>
        /// Collects the deduction lines of one check the same way as GetThisCheckIncomes: the list
        /// is cleared or created, other checks and deleted rows are skipped, and unparsable amounts
        /// become 0.
        /// </summary>
        private static void GetThisCheckDeductions(ref ArrayList arrDeductions, string strCheckId, DataSet3 dsChecks)
        {
            if (null != arrDeductions)
            {
                arrDeductions.Clear();
            }
            else
            {
                arrDeductions = new ArrayList();
            }
            #region Initializations
            DataSet3.CheckDeductionDetailsDataTable tableCheckDeductionDetails = dsChecks.CheckDeductionDetails;
            DataColumn colCheckId = tableCheckDeductionDetails.CheckIdColumn;
            DataColumn colDeductionAmount = tableCheckDeductionDetails.DeductionAmountColumn;
            DataColumn colDeductionId = tableCheckDeductionDetails.DeductionIdColumn;
            #endregion
            foreach (DataRow rowCheckDeductionDetails in tableCheckDeductionDetails.Rows)
            {
                if (DataRowState.Deleted == rowCheckDeductionDetails.RowState)
                    continue;
                if (rowCheckDeductionDetails[colCheckId].ToString() != strCheckId)
                    continue;
                double dDeductionAmount = 0.0;
                try
                {
                    dDeductionAmount = System.Convert.ToDouble(rowCheckDeductionDetails[colDeductionAmount].ToString());
                }
                catch
                {
                    dDeductionAmount = 0.0;
                }
                CheckItemInfo itemInfo = new CheckItemInfo(rowCheckDeductionDetails[colDeductionId].ToString(), dDeductionAmount);
                arrDeductions.Add(itemInfo);
            }
        }

        /// <summary>
        /// Cuts the text to at most nMaxLen characters by removing the tail. For example
        /// ("ABCDEFG", 4) gives "ABCD". Shorter text comes back unchanged, and a null value throws
        /// on Length.
        /// </summary>
        public static string LimitStringLength(string strValue, int nMaxLen)
        {
            string strRetVal = "";
            if (strValue.Length > nMaxLen)
            {
                strRetVal = strValue.Remove(nMaxLen,(strValue.Length - nMaxLen));
            }
            else
            {
                strRetVal = strValue;
            }
            return strRetVal;
        }
        /// <summary>
        /// Returns the last nCharsNumber characters, or the whole text when it is shorter. For
        /// example ("123456789", 4) gives "6789" and ("12", 4) gives "12". An empty string gives
        /// "".
        /// </summary>
        public static string GetLastNChars(string strValue, int nCharsNumber)
        {
            string strRetVal = "";
            if (strValue.Length >= nCharsNumber)
            {
                int n1 = strValue.Length - nCharsNumber;
                n1 = Math.Max(0, n1);
                strRetVal = strValue.Substring(n1, nCharsNumber);
            }
            else if (strValue.Length > 0)
            {
                strRetVal = strValue;
            }
            return strRetVal;
        }

		/// <summary>
		/// Formats a date as two-digit month, two-digit day and four-digit year with no separators;
		/// for example month 7, day 4 gives "0704" followed by the year.
		/// </summary>
		public static string FormatDate(DateTime dtInput)
		{
            return dtInput.ToString("MMddyyyy");
		}
        /// <summary>
        /// Splits a ZIP code into its first five characters and the rest. "60601" gives "60601" and
        /// "". "606011234" gives "60601" and "1234". With a dash, "60601-1234" gives an extension
        /// of "-1234", dash included. Text of five characters or fewer becomes the code with an
        /// empty extension, and a null value throws on Length.
        /// </summary>
        public static void ParseZipCode(string strZipCode, out string strCode, out string strExtension)
        {
            if (strZipCode.Length < 1)
            {
                strCode = strExtension = "";
            }
            else if (strZipCode.Length < 6)
            {
                strCode = strZipCode;
                strExtension = "";
            }
            else
            {
                strCode = strZipCode.Substring(0, 5);
                strExtension = strZipCode.Substring(5, strZipCode.Length - 5);
            }
        }

        /// <summary>
        /// Parses text with the current culture's number format. Null, empty or unparsable text
        /// gives 0, so 0 cannot be told apart from a failed parse.
        /// </summary>
        public static double MyConvertStringToDouble(string strInput)
        {
            double dRetVal = 0;
            if (null != strInput && "" != strInput)
            {
                try
                {
                    dRetVal = System.Convert.ToDouble(strInput);
                }
                catch
                {
                    dRetVal = 0;
                }
            }
            return dRetVal;
        }
        /// <summary>
        /// Returns the first input unless it is exactly the empty string, in which case the second
        /// is returned; a null first input is returned as null.
        /// </summary>
        public static string ChoseOneOfTwoInputs(string strInput1, string strInput2)
        {
            string strOutput = "";
            strOutput = strInput1;
            if ("" == strOutput)
            {
                strOutput = strInput2;
            }
            return strOutput;
        }
        /// <summary>
        /// Answers the wizard's employee request. It picks the gathering mode from the state and
        /// tax name, builds the employee list, earlier-quarter UI wages, saved company values,
        /// default file path and company details, and passes them back through EmployeeListReady on
        /// the sender. An exception from the helpers, such as a missing employee row, leaves this
        /// handler before the wizard is answered.
        /// </summary>
        private void GetEmployeeListEventHandler(object sender, StateForms_Wizard.GetEmployeeListEventArgs e)
        {
            bool bGetYearlyValues = false;
            StateForms_Wizard.SpecialHandlilngType specialHandlilngType;
            // The California DE 9 tax shares its type with DE 9C, so the name comparison is the
            // only way the reconciliation handling is chosen.
            if (strReportedTax_Name_CA_Reconciliation == e.m_strReportedTaxName)
            {
                specialHandlilngType = StateForms_Wizard.SpecialHandlilngType.CA_Reconciliation;
                // bGetYearlyValues is false on both paths, so yearly gathering in
                // FillEmployeesArray happens only through New York's fourth quarter.
                bGetYearlyValues = false;
            }
            else
            {
                specialHandlilngType = StateForms_Wizard.SpecialHandlilngType.None;
            }
            bool bBothUiAndIncomeTaxes = false;
            bool bNewYork = false;
            // Any California request and any New York request collect withholding and UI together;
            // Illinois and Texas collect only the reported tax.
            if ("CA" == e.m_strStateAbrev) // california
                bBothUiAndIncomeTaxes = true;
            if ("NY" == e.m_strStateAbrev)
            {
                bBothUiAndIncomeTaxes = true;
                bNewYork = true;
            }
            ArrayList arrEmployees = new ArrayList(); // of EmployeeInfo

            string strErrorMsg;
            FillEmployeesArray(m_dsCompany, m_dsEmployees, m_dsChecks, e.m_nYear, e.m_nQuarter, e.m_strStateAbrev, e.m_reportedTaxType, e.m_strReportedTaxName, ref arrEmployees, out strErrorMsg,
                bBothUiAndIncomeTaxes, bNewYork, bGetYearlyValues, specialHandlilngType);
            // Earlier-quarter UI wages are computed for every request, withholding ones included,
            // and reach the wizard with the list.
            double dPreviousQuartersUITaxableWages = GetPreviousQuartersStateUnemploymentTaxableWages(m_dsChecks, e.m_nYear, e.m_nQuarter, e.m_strStateAbrev);
            
            StateForms_Wizard.CompanySpecificInfo specificInfo = new StateForms_Wizard.CompanySpecificInfo();
            ReadCompanySpecifiInfoFromDatabase(m_dsForms, e.m_strStateAbrev, e.m_nYear, e.m_nQuarter, ref specificInfo);

            // Only Illinois and Texas get a default output file name; other states receive an
            // empty path.
            string strFilePath = "";
            if ("IL" == e.m_strStateAbrev)
            {
                strFilePath = StateForms_Illinois.GetDefaultFileName(m_dsCompany, e.m_nYear, e.m_nQuarter);
            }
            else if ("TX" == e.m_strStateAbrev)
            {
                strFilePath = StateForms_Texas.GetDefaultFileName();
            }
            StateForms_Wizard.CompanyGeneralInfo companyGeneralInfo = new StateForms_Wizard.CompanyGeneralInfo();
            FillCompanyGeneralInfo(e.m_nQuarter, m_dsCompany, ref companyGeneralInfo);
            StateForms_Wizard.EmployeeListReadyEventArgs newEvent = new StateForms_Wizard.EmployeeListReadyEventArgs(arrEmployees,
                dPreviousQuartersUITaxableWages, specificInfo, e.m_reportedTaxType, strErrorMsg, strFilePath, companyGeneralInfo, specialHandlilngType);
            ((StateForms_Wizard)sender).EmployeeListReady(this, newEvent);

            // The list is cleared after the callback returns, so the wizard must copy its entries
            // during EmployeeListReady if it keeps them.
            arrEmployees.Clear();
        }
        /// <summary>
        /// Handles an actual file generation. It first saves the entered company and transmitter
        /// values, so they persist even if generation fails. Only Illinois and Texas have a
        /// generator; on success the instructions page is fetched and FileIsReady is called on the
        /// sender. Other states get no event and no message.
        /// </summary>
        private void GenerateFileEventHandler(object sender, StateForms_Wizard.GenerateFileEventArgs e)
        {
            WriteCompanySpecifiInfoToDatabase(m_frmMain, m_dsForms, e.m_strStateAbrev, e.m_nYear, e.m_nQuarter, e.m_companyInfo);
            WriteTransmitterInfoToDatabase(m_frmMain, m_dsMaster, e.m_transmitterInfo);

            bool bOperationSuccessful = false;
            string strMessage = "";
            ArrayList arrEmployees = new ArrayList(); // of EmployeeInfo
            #region Copy from existing array for safe-iteration
            // The generator receives this copy, which is cleared at the end while the wizard's own
            // list stays intact.
            for (int i = 0; i < e.m_arrEmployees.Count; i++)
            {
                arrEmployees.Add(e.m_arrEmployees[i]);
            }
            #endregion
            // The master data set is taken from the main form at the time of the call rather than
            // from m_dsMaster.
            StateFormClientInputs clientInputs = new StateFormClientInputs(m_frmMain, m_dsCommon,
                                                    m_dsCompany, m_dsEmployees, m_dsChecks,
                                                    m_dsForms, m_frmMain.MasterDataset,
                                                    e.m_nYear, e.m_nQuarter, e.m_strFilePath, arrEmployees, e.m_dPreviousQuartersUITaxableWages);

            StateForms_Wizard.SummaryInfo resultsSummaryInfo = new StateForms_Wizard.SummaryInfo();
            if ("IL" == e.m_strStateAbrev)
            {
                bool bActualGeneration = true;
                // bActualGeneration true asks the Illinois generator to write the file at
                // e.m_strFilePath; on failure its message is shown and no event follows.
                bOperationSuccessful = StateForms_Illinois.GenerateForm_New(bActualGeneration, clientInputs, e.m_companyInfo, e.m_transmitterInfo, out strMessage, ref resultsSummaryInfo);
                if (false == bOperationSuccessful)
                {
                    MessageBox.Show(strMessage);
                }
            }
            else if ("TX" == e.m_strStateAbrev)
            {
                bool bActualGeneration = true;
                bOperationSuccessful = StateForms_Texas.GenerateForm(bActualGeneration, clientInputs, e.m_companyInfo, e.m_transmitterInfo, out strMessage, ref resultsSummaryInfo);
                if (false == bOperationSuccessful)
                {
                    MessageBox.Show(strMessage);
                }
            }


            if (true == bOperationSuccessful)
            {
                // The download runs synchronously inside the handler, so the wizard waits until it
                // finishes or falls back.
                string strStateSpecificGuide = GetStateSpecificInstructions(e.m_strStateAbrev, e.m_reportedTaxType, e.m_reportingMethod);
                StateForms_Wizard.FileIsReadyEventArgs newEvent = new StateForms_Wizard.FileIsReadyEventArgs(e.m_reportedTaxType,
                e.m_strFilePath, strStateSpecificGuide, resultsSummaryInfo);
                ((StateForms_Wizard)sender).FileIsReady(this, newEvent);
            }
            // The summary's employee list is cleared after FileIsReady returns, so the wizard must
            // copy anything it keeps from it during that call.
            if (null != arrEmployees)
                arrEmployees.Clear();
            if (null != resultsSummaryInfo)
            {
                if (null != resultsSummaryInfo.m_arrEmployees)
                {
                    resultsSummaryInfo.m_arrEmployees.Clear();
                }
            }
        }
        /// <summary>
        /// Fetches the instructions for the wizard's current state, tax and method and returns them
        /// through InstructionsAreReady; a missing table entry shows a message box before the
        /// fallback text is returned.
        /// </summary>
        private void GetInstructionsEventHandler(object sender, StateForms_Wizard.GetInstructionsEventArgs e)
        {
            string strStateSpecificInstructions = GetStateSpecificInstructions(e.m_strStateAbrev, e.m_reportedTaxType, e.m_reportingMethod);
            StateForms_Wizard.InstructionsAreReadyEventArgs newEvent = new StateForms_Wizard.InstructionsAreReadyEventArgs(strStateSpecificInstructions);
            ((StateForms_Wizard)sender).InstructionsAreReady(this, newEvent);
        }
        /// <summary>
        /// Builds a preview summary without writing a file. For UI it saves the company values and
        /// uses the Illinois or Texas generator in preview mode, or computes California's summary
        /// here. For withholding it computes the Illinois and California summary here. Any other
        /// state and tax pair raises no GenericReportIsReady.
        /// </summary>
        private void FillGenericReportEventHandler(object sender, StateForms_Wizard.FillGenericReportEventArgs e)
        {
            bool bOperationSuccessful = false;
            string strMessage = "";
            ArrayList arrEmployees = new ArrayList(); // of EmployeeInfo
            #region Copy from existing array for safe-iteration
            for (int i = 0; i < e.m_arrEmployees.Count; i++)
            {
                arrEmployees.Add(e.m_arrEmployees[i]);
            }
            #endregion
            // Stays null on paths that build no summary, which the cleanup at the end checks for.
            StateForms_Wizard.SummaryInfo resultsSummaryInfo = null;
            if (StateForms_Wizard.ReportedTaxType.UnemploymentInsurance == e.m_reportedTaxType)
            {
                // Only the UI branch saves company values; withholding previews leave
                // FormStateQuarterly unchanged.
                WriteCompanySpecifiInfoToDatabase(m_frmMain, m_dsForms, e.m_strStateAbrev, e.m_nYear, e.m_nQuarter, e.m_companyInfo);
                StateFormClientInputs clientInputs = new StateFormClientInputs(m_frmMain, m_dsCommon,
                                                        m_dsCompany, m_dsEmployees, m_dsChecks,
                                                        m_dsForms, m_frmMain.MasterDataset,
                                                        e.m_nYear, e.m_nQuarter, "", arrEmployees, e.m_dPreviousQuartersUITaxableWages);

                resultsSummaryInfo = new StateForms_Wizard.SummaryInfo();

                if ("IL" == e.m_strStateAbrev)
                {
                    // bActualGeneration false asks the generator to fill resultsSummaryInfo
                    // without producing the output file, which is why the path is empty.
                    bool bActualGeneration = false;
                    bOperationSuccessful = StateForms_Illinois.GenerateForm_New(bActualGeneration, clientInputs, e.m_companyInfo, e.m_transmitterInfo, out strMessage, ref resultsSummaryInfo);
                    if (false == bOperationSuccessful)
                    {
                        MessageBox.Show(strMessage);
                    }
                }
                else if ("TX" == e.m_strStateAbrev)
                {
                    bool bActualGeneration = false;
                    bOperationSuccessful = StateForms_Texas.GenerateForm(bActualGeneration, clientInputs, e.m_companyInfo, e.m_transmitterInfo, out strMessage, ref resultsSummaryInfo);
                    if (false == bOperationSuccessful)
                    {
                        MessageBox.Show(strMessage);
                    }
                }
                else if ("CA" == e.m_strStateAbrev)
                {
                    bOperationSuccessful = true;
                    // The employee count comes from the wizard's list, while the month counts and
                    // sums come from the copy, which holds the same entries.
                    FillSummaryInfoForUnempGenericForm(e.m_nQuarter, e.m_arrEmployees.Count, arrEmployees, ref resultsSummaryInfo);
                }
                if (true == bOperationSuccessful)
                {
                    string strFilePath = "";
                    StateForms_Wizard.GenericReportIsReadyEventArgs newEvent = new StateForms_Wizard.GenericReportIsReadyEventArgs(e.m_reportedTaxType, strFilePath, resultsSummaryInfo);
                    ((StateForms_Wizard)sender).GenericReportIsReady(this, newEvent);
                }
            }
            else if (StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax == e.m_reportedTaxType)
            {
                // Withholding summaries for Illinois and California are assembled here; fields not
                // used by the withholding report stay empty.
                if ("IL" == e.m_strStateAbrev || "CA" == e.m_strStateAbrev)
                {
                    bOperationSuccessful = true;
                    resultsSummaryInfo = new StateForms_Wizard.SummaryInfo();
                    #region Fill-in summary
                    resultsSummaryInfo.m_strCompanyName = "";
                    resultsSummaryInfo.m_strReportingQuarter = e.m_nQuarter.ToString();
                    resultsSummaryInfo.m_strFederalEIN = "";
                    resultsSummaryInfo.m_strUIEmployerAccountNumber = "";
                    resultsSummaryInfo.m_strNuberOfEmployeesInQuarter = e.m_arrEmployees.Count.ToString();
                    resultsSummaryInfo.m_strNumberOfEmployeesInMonth1 = ""; // not applicable
                    resultsSummaryInfo.m_strNumberOfEmployeesInMonth2 = ""; // not applicable
                    resultsSummaryInfo.m_strNumberOfEmployeesInMonth3 = ""; // not applicable	
                    resultsSummaryInfo.m_strTotalWagesPaid = "";
                    resultsSummaryInfo.m_strExcessWages = ""; // blank
                    resultsSummaryInfo.m_strTaxablesWages = "";
                    resultsSummaryInfo.m_strTax = "";
                    resultsSummaryInfo.m_strTaxRate = ""; // blank
                    resultsSummaryInfo.m_strPrevQuarterUnderpayment = ""; // blank
                    resultsSummaryInfo.m_strInterest = ""; // blank
                    resultsSummaryInfo.m_strPenalty = ""; // blank
                    resultsSummaryInfo.m_strOverpayment = ""; // blank
                    resultsSummaryInfo.m_strTotalAmountDue = "";
                    // Withholding payments come as text from the company info the wizard filled
                    // in; FillWitholdingGenericVariables parses them when computing the amount
                    // due.
                    resultsSummaryInfo.m_strWithholdingPayments = e.m_companyInfo.m_strWithholdingPayments;

                    // The summary receives its own list of the copied entries, which is cleared
                    // after the wizard has been answered.
                    for (int i = 0; i < arrEmployees.Count; i++)
                    {
                        resultsSummaryInfo.m_arrEmployees.Add(arrEmployees[i]);
                    }
                    #endregion
                    string strCompanyName;
                    string strFederalEIN;
                    string strTotalTaxablesWages;
                    string strTotalTax;
                    string strTotalAmountDue;
                    // The totals and the company name and EIN overwrite the empty values set
                    // above.
                    FillWitholdingGenericVariables(m_dsCompany, arrEmployees, e.m_companyInfo.m_strWithholdingPayments,
                        out strCompanyName, out strFederalEIN, out strTotalTaxablesWages, out strTotalTax, out strTotalAmountDue);
                    resultsSummaryInfo.m_strCompanyName = strCompanyName;
                    resultsSummaryInfo.m_strFederalEIN = strFederalEIN;
                    resultsSummaryInfo.m_strTaxablesWages = strTotalTaxablesWages;
                    resultsSummaryInfo.m_strTax = strTotalTax;
                    resultsSummaryInfo.m_strTotalAmountDue = strTotalAmountDue;
                    string strFilePath = "";
                    StateForms_Wizard.GenericReportIsReadyEventArgs newEvent = new StateForms_Wizard.GenericReportIsReadyEventArgs(e.m_reportedTaxType, strFilePath, resultsSummaryInfo);
                    ((StateForms_Wizard)sender).GenericReportIsReady(this, newEvent);
                }
            }
            // Both lists are cleared after the callback, so the wizard must copy what it keeps
            // during GenericReportIsReady.
            if (null != arrEmployees)
                arrEmployees.Clear();
            if (null != resultsSummaryInfo)
            {
                if (null != resultsSummaryInfo.m_arrEmployees)
                {
                    resultsSummaryInfo.m_arrEmployees.Clear();
                }
            }
        }
        /// <summary>
        /// Fills a UI preview summary from the employee list. It counts employees paid in each
        /// month of the quarter and sums total and taxable UI wages. Excess is their difference,
        /// floored at 0. Tax is taxable wages times the quarter rate as a fraction. Amounts are
        /// turned into text with the default number format and no rounding. The amount due is the
        /// tax itself.
        /// </summary>
        private void FillSummaryInfoForUnempGenericForm(int nQuarter, int nEmployeesCount, ArrayList arrEmployees,
            ref StateForms_Wizard.SummaryInfo summaryInfo)
        {
            int nMonth1_EmployeesCount = 0;
            int nMonth2_EmployeesCount = 0;
            int nMonth3_EmployeesCount = 0;
            double dTotalWages = 0.0;
            double dTaxableWages = 0.0;
            double dExcessWages = 0.0;
            // Each entry is added to the summary list and counted once per month it has checks, so
            // one employee can count in all three months.
            for (int i = 0; i < arrEmployees.Count; i++)
            {
                summaryInfo.m_arrEmployees.Add(arrEmployees[i]);
                StateForms_Wizard.EmployeeInfo infoEmp = (StateForms_Wizard.EmployeeInfo)arrEmployees[i];
                if (infoEmp.m_bHasChecksIn1stMonthOfQuarter)
                    nMonth1_EmployeesCount++;
                if (infoEmp.m_bHasChecksIn2ndMonthOfQuarter)
                    nMonth2_EmployeesCount++;
                if (infoEmp.m_bHasChecksIn3rdMonthOfQuarter)
                    nMonth3_EmployeesCount++;
                dTotalWages += infoEmp.dStateQuarterlyUnemploymentInsuranceTotalWages;
                dTaxableWages += infoEmp.dStateQuarterlyUnemploymentInsuranceTaxableWages;
            }
            // For example, 10,000 total and 7,000 taxable give 3,000 excess; a negative
            // difference, possible when stored wage bases are lower, is shown as 0.
            dExcessWages = dTotalWages - dTaxableWages;
            if (dExcessWages < 0)
                dExcessWages = 0;
            DataSet1.CompanyGeneralInformationDataTable tableCompanyGeneralInformation = m_dsCompany.CompanyGeneralInformation;
            DataColumn colCompanyName = tableCompanyGeneralInformation.CompanyNameColumn;
            DataSet1.CompanyTaxInformationDataTable tableCompanyTaxInformation = m_dsCompany.CompanyTaxInformation;
            DataColumn colCompanyEin = tableCompanyTaxInformation.FederalEmployerIdNumberColumn;
            DataColumn colUiEmployerAccountNumber = tableCompanyTaxInformation.StateUnemploymentAccountNumberColumn;
            double dUITaxRateThisQuarter = 0.0;
            string strUITaxRateThisQuarter = GetUITaxRateThisQuarter(nQuarter, m_dsCompany, out dUITaxRateThisQuarter);
            // With taxable wages of 7,000 and a stored rate of "2.7", the fraction is 0.027 and
            // the tax is about 189.
            double dTax = dTaxableWages * dUITaxRateThisQuarter;

            summaryInfo.m_strCompanyName = tableCompanyGeneralInformation.Rows[0][colCompanyName].ToString();
            summaryInfo.m_strReportingQuarter = nQuarter.ToString();
            summaryInfo.m_strFederalEIN = RemoveUndesiredChars(tableCompanyTaxInformation.Rows[0][colCompanyEin].ToString());
            summaryInfo.m_strUIEmployerAccountNumber = tableCompanyTaxInformation.Rows[0][colUiEmployerAccountNumber].ToString();
            // The quarter count is the value passed in, not the length of arrEmployees, though
            // FillGenericReportEventHandler passes equal sizes.
            summaryInfo.m_strNuberOfEmployeesInQuarter = nEmployeesCount.ToString();
            summaryInfo.m_strNumberOfEmployeesInMonth1 = nMonth1_EmployeesCount.ToString();
            summaryInfo.m_strNumberOfEmployeesInMonth2 = nMonth2_EmployeesCount.ToString();
            summaryInfo.m_strNumberOfEmployeesInMonth3 = nMonth3_EmployeesCount.ToString();
            summaryInfo.m_strTotalWagesPaid = dTotalWages.ToString();
            summaryInfo.m_strExcessWages = dExcessWages.ToString();
            summaryInfo.m_strTaxablesWages = dTaxableWages.ToString();
            summaryInfo.m_strTax = dTax.ToString();
            summaryInfo.m_strTaxRate = strUITaxRateThisQuarter;
            summaryInfo.m_strPrevQuarterUnderpayment = ""; // blank
            summaryInfo.m_strInterest = ""; // blank
            summaryInfo.m_strPenalty = ""; // blank
            summaryInfo.m_strOverpayment = ""; // blank
            // No interest, penalty or prior underpayment is added, so the amount due equals the
            // tax text exactly.
            summaryInfo.m_strTotalAmountDue = summaryInfo.m_strTax;
            summaryInfo.m_strWithholdingPayments = ""; // blank
        }
        /// <summary>
        /// Totals withholding taxable wages and tax over the employee list. It subtracts the
        /// entered withholding payments, flooring the result at 0, and returns the company name and
        /// EIN with dashes, spaces and parentheses removed. For example, a tax of 500 with payments
        /// of 600 gives 0 due, and with payments of 300 gives 200.
        /// </summary>
        private void FillWitholdingGenericVariables(DataSet1 dsCompany, ArrayList arrEmployeesInfos, string strWithholdingPayments,
            out string strCompanyName, out string strFederalEIN, out string strTotalTaxablesWages, out string strTotalTax, out string strTotalAmountDue)
        {
            strCompanyName = "";
            strFederalEIN = "";
            strTotalTaxablesWages = "";
            strTotalTax = "";
            strTotalAmountDue = "";
            double dWithholdingPayments = 0.0;
            // Payment text that is empty or does not parse counts as 0, so the whole tax is then
            // due.
            if ("" != strWithholdingPayments)
            {
                try
                {
                    dWithholdingPayments = System.Convert.ToDouble(strWithholdingPayments);
                }
                catch
                {
                    dWithholdingPayments = 0.0;
                }
            }
            double dTotalTaxablesWages = 0.0;
            double dTotalTax = 0.0;
            double dTotalAmountDue = 0.0;
            for (int i = 0; i < arrEmployeesInfos.Count; i++)
            {
                StateForms_Wizard.EmployeeInfo infoEmp = (StateForms_Wizard.EmployeeInfo)arrEmployeesInfos[i];
                dTotalTaxablesWages += infoEmp.dStateQuarterlyWithholdingTaxableWages;
                dTotalTax += infoEmp.dStateQuarterlyWithholdingTax;
            }
            dTotalAmountDue = dTotalTax - dWithholdingPayments;
            if (dTotalAmountDue < 0)
                dTotalAmountDue = 0;
            strTotalTaxablesWages = dTotalTaxablesWages.ToString();
            strTotalTax = dTotalTax.ToString();
            strTotalAmountDue = dTotalAmountDue.ToString();
            DataSet1.CompanyGeneralInformationDataTable tableCompanyGeneralInformation = dsCompany.CompanyGeneralInformation;
            DataColumn colCompanyName = tableCompanyGeneralInformation.CompanyNameColumn;
            DataSet1.CompanyTaxInformationDataTable tableCompanyTaxInformation = dsCompany.CompanyTaxInformation;
            DataColumn colCompanyEin = tableCompanyTaxInformation.FederalEmployerIdNumberColumn;
            strCompanyName = tableCompanyGeneralInformation.Rows[0][colCompanyName].ToString();
            strFederalEIN = RemoveUndesiredChars(tableCompanyTaxInformation.Rows[0][colCompanyEin].ToString());
        }
        /// <summary>
        /// Adds one check's state withholding and New York city tax to the employee's annual New
        /// York fields, for the yearly fourth-quarter form. Gross wages come from the state
        /// withholding row's taxable incomes. Total withheld is state tax plus city tax. The scan
        /// stops once both rows of this check are seen. Amounts that cannot be parsed count as 0.
        /// </summary>
        private static void UpdateEmployeeNewYorkAnnualTaxableInfo(int nPayDateMonthOrderInQuarter, string strCheckId, DataSet1 dsCompany, DataSet3 dsChecks,
            StateForms_Wizard.ReportedTaxType reportedTaxType, ref StateForms_Wizard.EmployeeInfo employeeInfo, string strFormStateAbrev, bool bBothUiAndIncomeTaxes,
            bool NoCompanyUiTaxInfo, bool bNoEmployeeIncomeTaxInfo, bool bNewYork, bool bNoCompanySdiTaxInfo, StateForms_Wizard.SpecialHandlilngType specialHandlilngType)
        {
            #region Initialzations
            DataSet3.CheckTaxDetailsDataTable tableCheckTaxDetails = dsChecks.CheckTaxDetails;
            DataColumn colCheckId = tableCheckTaxDetails.CheckIdColumn;
            DataColumn colTaxId = tableCheckTaxDetails.TaxIdColumn;
            DataColumn colWageBase = tableCheckTaxDetails.WageBaseColumn;
            DataColumn colTaxableIncomes = tableCheckTaxDetails.TaxableIncomesColumn;
            DataColumn colExtraText1 = tableCheckTaxDetails.ExtraText1Column;
            DataColumn colTaxAmount = tableCheckTaxDetails.TaxAmountColumn;
            #endregion
            bool bStateWithholdingFound = false;
            bool bStateAuxWithholding1Found = false;
            foreach (DataRow rowCheckTaxDetails in tableCheckTaxDetails.Rows)
            {
                if (DataRowState.Deleted == rowCheckTaxDetails.RowState)
                    continue;
                bool bFlagProcessIt = false;
                if (rowCheckTaxDetails[colCheckId].ToString() == strCheckId)
                {
                    // Only the state withholding and city tax rows are taken here; UI rows of the
                    // check are ignored for annual totals.
                    if (rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateWithholdingIncomeTax).ToString() ||
                        rowCheckTaxDetails[colTaxId].ToString() == ((int)ChecksForm_NewModifyDialog.AvailableTaxes.AuxWithholdingTax1).ToString())
                    {
                        bFlagProcessIt = true;
                    }
                }
                if (true == bFlagProcessIt)
                {
                    if (((int)ChecksForm_NewModifyDialog.AvailableTaxes.StateWithholdingIncomeTax).ToString() == rowCheckTaxDetails[colTaxId].ToString())
                    {
                        bStateWithholdingFound = true;
                        double dIncomes = 0.0;
                        double dAmount = 0.0;
                        try
                        {
                            dIncomes = System.Convert.ToDouble(rowCheckTaxDetails[colTaxableIncomes].ToString());
                        }
                        catch
                        {
                            dIncomes = 0.0;
                        }
                        try
                        {
                            dAmount = System.Convert.ToDouble(rowCheckTaxDetails[colTaxAmount].ToString());
                        }
                        catch
                        {
                            dAmount = 0.0;
                        }
                        employeeInfo.dNY_AnnualGrossWages += dIncomes;
                        employeeInfo.dNY_AnnualTotalTaxWithheld += dAmount;
                        // New York always runs in both-taxes mode, so an employee set up in
                        // another state has both annual fields reset to 0 after each add.
                        if (bBothUiAndIncomeTaxes)// need state income and state unemployment taxes
                        {
                            if (bNoEmployeeIncomeTaxInfo)
                            {
                                employeeInfo.dNY_AnnualGrossWages = 0.0;
                                employeeInfo.dNY_AnnualTotalTaxWithheld = 0.0;
                            }
                        }
                    }
                    else if (((int)ChecksForm_NewModifyDialog.AvailableTaxes.AuxWithholdingTax1).ToString() == rowCheckTaxDetails[colTaxId].ToString())
                    {//NewYork city income tax
                        bStateAuxWithholding1Found = true;
                        double dAmount = 0.0;
                        try
                        {
                            dAmount = System.Convert.ToDouble(rowCheckTaxDetails[colTaxAmount].ToString());
                        }
                        catch
                        {
                            dAmount = 0.0;
                        }
                        // City tax adds to the annual total withheld but not to gross wages, which
                        // come only from the state withholding row.
                        employeeInfo.dNY_AnnualTotalTaxWithheld += dAmount;
                        if (bBothUiAndIncomeTaxes)// need state income and state unemployment taxes
                        {
                            if (bNoEmployeeIncomeTaxInfo)
                            {
                                employeeInfo.dNY_AnnualGrossWages = 0.0;
                                employeeInfo.dNY_AnnualTotalTaxWithheld = 0.0;
                            }
                        }
                    }
                    // A check lacking either row is scanned to the end of the table before
                    // returning.
                    if (true == bStateWithholdingFound && true == bStateAuxWithholding1Found)
                    {
                        break;
                    }
                }
            }
        }

    }
}
