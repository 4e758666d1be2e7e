/*
 * Drives the state quarterly reporting code through reflection and public constructors, with no
 * wizard screen shown. Company builds a one-row company dataset and Employee an employee entry
 * whose totals are already summed. The ICESA tests hand such entries straight to the Illinois and
 * Texas generators and read the written file. The Illinois and California tests first build
 * employee and check tables and run FillEmployeesArray to derive the entries. Wizard creates a
 * wizard in a given mode, and the NYS-45 and DE 9 tests call its private fill methods on fresh
 * report objects and read the label texts back.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using Xunit;

namespace PayrollMate.Tests
{
    // The state quarterly reporting: the back end's per-employee totals, the ICESA files and the
    // NYS-45 / DE 9 fills of the wizard.
    public class StateFormsTests
    {
        /// <summary>
        /// Lets the reflection lookups below reach private and static members as well as public
        /// ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Builds one company row and one tax row, both with ID 1; only the state differs between
        /// callers. The quarter 1 rate of 3.5 is the rate the ICESA test's 420.00 tax is worked
        /// from.
        /// </summary>
        static DataSet1 Company(string strState)
        {
            DataSet1 ds = new DataSet1();
            DataRow r = ds.CompanyGeneralInformation.NewRow();
            r["ID"] = 1; r["CompanyName"] = "Acme Bakery"; r["Address1"] = "100 Main St"; r["City"] = "Springfield";
            r["State"] = strState; r["ZipCode"] = "62701";
            ds.CompanyGeneralInformation.Rows.Add(r);
            r = ds.CompanyTaxInformation.NewRow();
            r["ID"] = 1; r["FederalEmployerIdNumber"] = "12-3456789"; r["StateUnemploymentAccountNumber"] = "1234567-8";
            r["StateUnemploymentRateQuart1"] = "3.5";
            ds.CompanyTaxInformation.Rows.Add(r);
            return ds;
        }

        /// <summary>
        /// Makes a selected employee who always has checks in month 1, in month 2 only if bMonth2,
        /// and never in month 3; the ICESA month counts 2, 1, 0 come from these flags. Total minus
        /// taxable gives the excess, e.g. 8,000 - 7,000 = 1,000 for the first ICESA employee.
        /// </summary>
        static StateForms_Wizard.EmployeeInfo Employee(string strSsn, string strLast, double dTotal, double dTaxable, bool bMonth2)
        {
            StateForms_Wizard.EmployeeInfo e = new StateForms_Wizard.EmployeeInfo();
            e.strSocialSecurityNumber = strSsn; e.strEmployeeFirstName = "Ann"; e.strEmployeeLastName = strLast;
            e.strEmployeeMiddleInitial = ""; e.strStateUnemploymentInsuranceAccountNumber = ""; e.strUnitDivisionLocation_PlantCode = "";
            // Set directly to the quarter-and-year text that the Illinois test expects
            // FillEmployeesArray to produce for quarter 1 of 2012.
            e.strReportingQuarterAndYear = "032012";
            e.dStateQuarterlyUnemploymentInsuranceTotalWages = dTotal;
            e.dStateQuarterlyUnemploymentInsuranceTaxableWages = dTaxable;
            e.m_bChecked = e.m_bHasChecksIn1stMonthOfQuarter = true;
            e.m_bHasChecksIn2ndMonthOfQuarter = bMonth2;
            return e;
        }

        // Two IL checks of employee 1 in January and February, one of employee 2 in January; a second
        // quarter check and a 2011 check stay out.
        [Fact]
        public void IllinoisQuarterTotalsPerEmployee()
        {
            DataSet2 dsEmployees = new DataSet2();
            DataSet3 dsChecks = new DataSet3();
            // Both employees are tagged IL in StateInfo3 for the IL run below, and each also gets
            // a withholdings row.
            foreach (int n in new[] { 1, 2 })
            {
                DataRow r = dsEmployees.EmployeeBasicInformation.NewRow();
                r["EmployeeId"] = n; r["FirstName"] = "E" + n; r["LastName"] = "L" + n; r["SocialSecurityNumber"] = "123-45-678" + n;
                dsEmployees.EmployeeBasicInformation.Rows.Add(r);
                r = dsEmployees.EmployeeWithholdings.NewRow();
                r["EmployeeId"] = n; r["StateInfo3"] = "IL";
                dsEmployees.EmployeeWithholdings.Rows.Add(r);
            }
            // Each row is check id, employee id, pay date, total wages and taxable wages. Only
            // checks 1, 2 and 3 fall in quarter 1 of 2012: check 4 is paid in April and check 5 in
            // 2011.
            object[][] arrChecks = {
                new object[] { 1, 1, "01/06/2012", 500.0, 480.0 }, new object[] { 2, 2, "01/13/2012", 1500.0, 1500.0 },
                new object[] { 3, 1, "02/03/2012", 500.0, 500.0 }, new object[] { 4, 1, "04/06/2012", 700.0, 700.0 },
                new object[] { 5, 2, "01/13/2011", 900.0, 900.0 } };
            foreach (object[] c in arrChecks)
            {
                DataRow r = dsChecks.Checks.NewRow();
                r["CheckId"] = c[0]; r["EmployeeId"] = c[1]; r["PayDate"] = c[2]; r["ExtraText1"] = "IL-IL-";
                dsChecks.Checks.Rows.Add(r);
                // Both detail rows of a check carry the same taxable wages, and the total wages in
                // ExtraText1. The expected 1,000 for employee 1 (500 + 500, not 2,000) shows that
                // each check is summed once.
                foreach (int nTax in new[] { 7, 8 })
                {
                    r = dsChecks.CheckTaxDetails.NewRow();
                    r["CheckId"] = c[0]; r["EmployeeId"] = c[1]; r["TaxId"] = nTax; r["TaxAmount"] = "0";
                    r["TaxableIncomes"] = c[4].ToString(); r["ExtraText1"] = c[3].ToString();
                    dsChecks.CheckTaxDetails.Rows.Add(r);
                }
            }
            ArrayList arr = new ArrayList();
            // The arguments are positional and arr receives the entries. Slot 9 is the message,
            // which Invoke writes back into args because that parameter is passed by reference.
            object[] args = { Company("IL"), dsEmployees, dsChecks, 2012, 1, "IL", StateForms_Wizard.ReportedTaxType.UnemploymentInsurance,
                "Illinois Unemployment Insurance", arr, null, false, false, false, StateForms_Wizard.SpecialHandlilngType.None };
            typeof(StateForms_PlayMaker).GetMethod("FillEmployeesArray", Any).Invoke(null, args);

            // The message written back starts as null and must come back empty.
            Assert.Equal("", (string)args[9]);
            Assert.Equal(2, arr.Count);
            StateForms_Wizard.EmployeeInfo e1 = (StateForms_Wizard.EmployeeInfo)arr[0], e2 = (StateForms_Wizard.EmployeeInfo)arr[1];
            // Employee 1 gets 500 + 500 = 1,000 total and 480 + 500 = 980 taxable from checks 1
            // and 3. Its January and February flags are set and March's is not, and its id comes
            // back as text.
            Assert.Equal(new object[] { "1", 1000.0, 980.0, true, true, false, "032012" },
                new object[] { e1.strEmployeeId, e1.dStateQuarterlyUnemploymentInsuranceTotalWages, e1.dStateQuarterlyUnemploymentInsuranceTaxableWages,
                    e1.m_bHasChecksIn1stMonthOfQuarter, e1.m_bHasChecksIn2ndMonthOfQuarter, e1.m_bHasChecksIn3rdMonthOfQuarter, e1.strReportingQuarterAndYear });
            Assert.Equal(1500.0, e2.dStateQuarterlyUnemploymentInsuranceTotalWages);
            Assert.False(e2.m_bHasChecksIn2ndMonthOfQuarter);
        }

        // The ICESA file of two employees (8,000 + 5,000 total, 7,000 + 5,000 taxable at 3.5%):
        // A, E, S, S, T, F records of 275 characters, the totals and the state's own fields.
        [Theory]
        [InlineData("IL", "17", 191, "T", 65)]
        [InlineData("TX", "48", 102, "201", 65)]
        public void IcesaFileOfTwoEmployees(string strState, string strFips, int nFieldAt, string strField, int nPenaltyCents)
        {
            // A unique file name keeps runs apart. The folder is created first because the
            // generator writes to this path.
            string strPath = Path.Combine(Path.GetTempPath(), "pm-tests", Guid.NewGuid().ToString("N") + ".txt");
            Directory.CreateDirectory(Path.GetDirectoryName(strPath));
            ArrayList arr = new ArrayList { Employee("123-45-6789", "Smith", 8000, 7000, true), Employee("987-65-4321", "Jones", 5000, 5000, false) };
            // Only the company dataset, year 2012, quarter 1, output path and employee list are
            // given; the other inputs stay null or 0.
            StateForms_PlayMaker.StateFormClientInputs inputs = new StateForms_PlayMaker.StateFormClientInputs(
                null, null, Company(strState), null, null, null, null, 2012, 1, strPath, arr, 0.0);
            StateForms_Wizard.CompanySpecificInfo company = new StateForms_Wizard.CompanySpecificInfo();
            // Both states get the same 0.65 penalty, so the T record shows 65 cents of penalty and
            // 420.00 + 0.65 = 420.65 due in both cases.
            company.m_strPenalty = company.m_strTexas_Penalty = "0.65";
            // Only the Texas case checks this county code, at one-based position 102 of the T
            // record.
            company.m_strTexas_CountyCode = "201";
            StateForms_Wizard.TransmitterSpecificInfo transmitter = new StateForms_Wizard.TransmitterSpecificInfo();
            transmitter.m_strTransmitterName = "Acme Bakery"; transmitter.m_strFederalEIN = "12-3456789"; transmitter.m_strZipCode = "62701";
            StateForms_Wizard.SummaryInfo summary = new StateForms_Wizard.SummaryInfo();
            string strMessage;

            // The Illinois and Texas generators share one signature, so one set of inputs serves
            // both.
            bool bOk = "IL" == strState
                ? StateForms_Illinois.GenerateForm_New(true, inputs, company, transmitter, out strMessage, ref summary)
                : StateForms_Texas.GenerateForm(true, inputs, company, transmitter, out strMessage, ref summary);

            Assert.True(bOk, strMessage);
            // Records end in CRLF, and dropping empty entries removes the empty piece after the
            // last one.
            string[] arrLines = File.ReadAllText(strPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The first character of each record gives the order A, E, S, S, T, F, with one S
            // record per employee in list order.
            Assert.Equal("AESSTF", string.Concat(Array.ConvertAll(arrLines, s => s.Substring(0, 1))));
            Assert.All(arrLines, s => Assert.Equal(275, s.Length));
            // The E record holds the state's two-digit code at offsets 170-171.
            Assert.Equal(strFips, arrLines[1].Substring(170, 2));
            // The SSN digits without dashes, followed by the upper-cased last name.
            Assert.Equal("123456789SMITH", arrLines[2].Substring(1, 14));
            // The first employee's 8,000 total, 1,000 excess and 7,000 taxable, each written as 14
            // digits of cents.
            Assert.Equal("00000000800000" + "00000000100000" + "00000000700000", arrLines[2].Substring(49, 42));
            string t = arrLines[4];
            // The T record starts with the employee count, 2.
            Assert.Equal("0000002", t.Substring(1, 7));
            // Sums over both S records: 13,000 total, 1,000 excess and 12,000 taxable.
            Assert.Equal("00000001300000" + "00000000100000" + "00000001200000", t.Substring(12, 42));
            // Employees with checks in months 1, 2 and 3: both employees, then only the first,
            // then none.
            Assert.Equal("0000002" + "0000001" + "0000000", t.Substring(80, 21));
            // The 3.5% rate written as 03500, and the tax of 12,000 x 3.5% = 420.00 written in
            // cents.
            Assert.Equal("03500" + "0000000042000", t.Substring(114, 18));
            Assert.Equal(nPenaltyCents.ToString().PadLeft(11, '0'), t.Substring(154, 11));
            Assert.Equal("00000042065", t.Substring(206, 11));
            // nFieldAt is one-based. 191 picks the IL value in the E record and 102 picks the TX
            // county code in the T record.
            Assert.Equal(strField, arrLines[nFieldAt == 191 ? 1 : 4].Substring(nFieldAt - 1, strField.Length));
            // The F record's count at offsets 1-10 matches the two S records.
            Assert.Equal("0000000002", arrLines[5].Substring(1, 10));
            Assert.Equal("420.65", summary.m_strTotalAmountDue);
        }

        /// <summary>
        /// With its only employee unchecked, the Illinois generator returns false and sets a
        /// non-empty message.
        /// </summary>
        [Fact]
        public void IcesaFileNeedsSelectedEmployees()
        {
            StateForms_Wizard.EmployeeInfo e = Employee("1", "A", 1, 1, false);
            e.m_bChecked = false;
            StateForms_PlayMaker.StateFormClientInputs inputs = new StateForms_PlayMaker.StateFormClientInputs(
                null, null, Company("IL"), null, null, null, null, 2012, 1, "x", new ArrayList { e }, 0.0);
            StateForms_Wizard.SummaryInfo summary = new StateForms_Wizard.SummaryInfo();
            string strMessage;
            Assert.False(StateForms_Illinois.GenerateForm_New(true, inputs, new StateForms_Wizard.CompanySpecificInfo(),
                new StateForms_Wizard.TransmitterSpecificInfo(), out strMessage, ref summary));
            Assert.NotEqual("", strMessage);
        }

        /// <summary>
        /// Builds a wizard in the given mode from empty lists and default infos. It then replaces
        /// its output employee list, which the NYS-45 fill totals.
        /// </summary>
        static StateForms_Wizard Wizard(StateForms_Wizard.WorkingMode mode, params StateForms_Wizard.EmployeeInfo[] arrEmployees)
        {
            StateForms_Wizard w = new StateForms_Wizard(mode, "", "", new ArrayList(), new ArrayList(), new ArrayList(),
                new StateForms_Wizard.TransmitterSpecificInfo(), new StateForms_Wizard.StatesInfos());
            typeof(StateForms_Wizard).GetField("m_arrEmployeesList_Output", Any).SetValue(w, new ArrayList(arrEmployees));
            object info = typeof(StateForms_Wizard).GetField("m_companyGeneralInfo", Any).GetValue(w);
            // GetFields returns public fields only. Each non-constant string among them is set to
            // empty, so no company text is left null when a form is filled.
            foreach (FieldInfo f in info.GetType().GetFields())
                if (typeof(string) == f.FieldType && !f.IsLiteral)
                    f.SetValue(info, "");
            return w;
        }

        // NYS-45 lines 1-7: 14,000 wages, 500 over the wage base, 13,500 subject, 4.1% = 553.50,
        // re-employment fund 0.075% = 10.13, underpaid 20.00, total 583.63.
        [Fact]
        public void NewYorkNys45UnemploymentLines()
        {
            StateForms_Wizard w = Wizard(StateForms_Wizard.WorkingMode.Enabled,
                Employee("1", "A", 5000, 5000, false), Employee("2", "B", 9000, 8500, true));
            // The company info and the NYS-45 options are changed in place through the wizard's
            // own references. The fill therefore sees the 4.1% rate and the 20.00 underpaid
            // amount.
            FieldInfo fInfo = typeof(StateForms_Wizard).GetField("m_companyGeneralInfo", Any);
            ((StateForms_Wizard.CompanyGeneralInfo)fInfo.GetValue(w)).m_strUITaxRateThisQuarter = "4.1";
            FieldInfo fOptions = typeof(StateForms_Wizard).GetField("m_NewYork_NYS45_Options", Any);
            ((StateForms_Wizard.NewYork_NYS45_Options)fOptions.GetValue(w)).m_strUI_Underpaid = "20.00";
            XtraReport_StateReport_NewYork_NYS45 r = new XtraReport_StateReport_NewYork_NYS45();

            // The results arrive as label texts on the report, with each amount split into a whole
            // label and a cents label.
            typeof(StateForms_Wizard).GetMethod("Fill_NYS_45", Any).Invoke(w, new object[] { 1, r, false });

            // Besides the amounts, the employee counts are 2 in month 1 and 1 in month 2, and the
            // quarter 1 box is marked X.
            Assert.Equal(new[] { "14000", "500", "13500", "553", "50", "10", "13", "20", "00", "583", "63", "2", "1", "X" }, new[] {
                r.xrLabel_Page1_Company_UI_Wages_Total_Whole.Text, r.xrLabel_Page1_Company_UI_Wages_Excess_Whole.Text,
                r.xrLabel_Page1_Company_UI_Wages_Subject_Whole.Text,
                r.xrLabel_Page1_Company_UI_Tax_Whole.Text, r.xrLabel_Page1_Company_UI_Tax_Fraction.Text,
                r.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Whole.Text, r.xrLabel_Page1_Company_UI_ReEmpServiceFunc_Fraction.Text,
                r.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Whole.Text, r.xrLabel_Page1_Company_UI_PrevUnderpaidWithInterest_Fraction.Text,
                r.xrLabel_Page1_Company_UI_Line7_Whole.Text, r.xrLabel_Page1_Company_UI_Line7_Fraction.Text,
                r.xrLabel_Page1_EmployeesNumber_1.Text, r.xrLabel_Page1_EmployeesNumber_2.Text, r.xrLabel_Page1_Quarter_1.Text });
            // In Enabled mode the demo label stays hidden.
            Assert.False(r.xrLabel_Demo_Page1_1.Visible);
        }

        // DE 9C of two CA employees from their checks (PIT taxable, PIT, UI wages in ExtraText1):
        // 1: Jan 2,500 / 75.25 / 2,500 and Feb 1,234.56 / 30.10 / 1,300; 2: Mar 10,000 / 612.40 / 10,000.
        [Fact]
        public void CaliforniaDe9cTableFromChecks()
        {
            DataSet2 dsEmployees = new DataSet2();
            DataSet3 dsChecks = new DataSet3();
            foreach (int n in new[] { 1, 2 })
            {
                DataRow r = dsEmployees.EmployeeBasicInformation.NewRow();
                // The middle name and the SSNs ending in 1 and 2 reappear, reformatted, on the DE
                // 9C.
                r["EmployeeId"] = n; r["FirstName"] = "F" + n; r["MiddleName"] = "M"; r["LastName"] = "L" + n; r["SocialSecurityNumber"] = "123-45-678" + n;
                dsEmployees.EmployeeBasicInformation.Rows.Add(r);
                r = dsEmployees.EmployeeWithholdings.NewRow();
                r["EmployeeId"] = n; r["StateInfo3"] = "CA";
                dsEmployees.EmployeeWithholdings.Rows.Add(r);
            }
            // Each row is check id, employee id, pay date, PIT taxable wages, PIT withheld and UI
            // wages. Employee 1 is paid in January and February, employee 2 in March.
            object[][] arrChecks = {
                new object[] { 1, 1, "01/06/2012", "2500", "75.25", "2500" }, new object[] { 2, 1, "02/03/2012", "1234.56", "30.10", "1300" },
                new object[] { 3, 2, "03/02/2012", "10000", "612.40", "10000" } };
            foreach (object[] c in arrChecks)
            {
                DataRow r = dsChecks.Checks.NewRow();
                r["CheckId"] = c[0]; r["EmployeeId"] = c[1]; r["PayDate"] = c[2]; r["ExtraText1"] = "CA-CA-";
                dsChecks.Checks.Rows.Add(r);
                foreach (int nTax in new[] { 7, 8 })
                {
                    r = dsChecks.CheckTaxDetails.NewRow();
                    r["CheckId"] = c[0]; r["EmployeeId"] = c[1]; r["TaxId"] = nTax;
                    // Tax 7 takes the PIT wages and the PIT withheld. Tax 8 takes the UI wages in
                    // both TaxableIncomes and ExtraText1, with a tax of 0.
                    r["TaxableIncomes"] = 7 == nTax ? c[3] : c[5]; r["TaxAmount"] = 7 == nTax ? c[4] : "0"; r["ExtraText1"] = 7 == nTax ? "" : c[5];
                    dsChecks.CheckTaxDetails.Rows.Add(r);
                }
            }
            ArrayList arr = new ArrayList();
            // Unlike the Illinois run, the tax type is income withholding and the boolean after
            // the message slot is true.
            typeof(StateForms_PlayMaker).GetMethod("FillEmployeesArray", Any).Invoke(null, new object[] { Company("CA"), dsEmployees, dsChecks, 2012, 1, "CA",
                StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax, "CA DE 9C", arr, null, true, false, false, StateForms_Wizard.SpecialHandlilngType.None });
            // The wizard's California abbreviation is set to CA to match the state passed to the
            // table methods.
            StateForms_Wizard w = Wizard(StateForms_Wizard.WorkingMode.Enabled);
            ((StateForms_Wizard.StatesInfos)typeof(StateForms_Wizard).GetField("m_statesInfos", Any).GetValue(w)).m_strCaliforniaStateAbrev = "CA";
            typeof(StateForms_Wizard).GetField("m_arrEmployeesList_Input", Any).SetValue(w, arr);
            object[] args = { StateForms_Wizard.ReportedTaxType.WithholdingIncomeTax, "CA", StateForms_Wizard.ReportingMethodType.Paper, 1 };
            // These three calls must run in this order: they build the wizard's employee table,
            // fill it from the entries and bind it before the DE 9C page is filled.
            typeof(StateForms_Wizard).GetMethod("CreateEmployeesTable", Any).Invoke(w, args);
            typeof(StateForms_Wizard).GetMethod("FillEmployeesTable", Any).Invoke(w, new object[] { arr, args[0], "CA", args[2], 1 });
            typeof(StateForms_Wizard).GetMethod("SetDataGridDataBinding", Any).Invoke(w, args);
            XtraReport_StateReport_California_DE6_2 rpt = new XtraReport_StateReport_California_DE6_2();

            // Fills page 1 of the DE 9C from that bound table.
            typeof(StateForms_Wizard).GetMethod("Build_Fill_CA_DE6_Table_AndSetDataBinding", Any).Invoke(w, new object[] { 1, rpt });
            // The labels are read only after the report document is created.
            rpt.CreateDocument();

            // The report's data source holds one row, matching PAGE 1 OF 1.
            Assert.Equal(1, ((DataView)rpt.DataSource).Count);
            // Employee 1 sums two checks: 2,500 + 1,300 = 3,800 subject, 2,500 + 1,234.56 =
            // 3,734.56 PIT wages and 75.25 + 30.10 = 105.35 withheld. The totals add employee 2's
            // 10,000, 10,000 and 612.40, and the unused third row stays blank. Amounts use spaces
            // as separators, and each month count is 1.
            Assert.Equal(new[] { "PAGE 1 OF 1", "1", "1", "1", "123 45 6781", "F1", "M", "L1", "3 800 00", "3 734 56", "105 35",
                "123 45 6782", "10 000 00", "10 000 00", "612 40", "", "", "13 800 00", "13 734 56", "717 75", "13 800 00", "717 75" }, new[] {
                rpt.xrLabel_Header_PageNumber.Text, rpt.xrLabel_Header_EmployeesNumber_1.Text, rpt.xrLabel_Header_EmployeesNumber_2.Text,
                rpt.xrLabel_Header_EmployeesNumber_3.Text, rpt.xrLabel_SSN_1.Text, rpt.xrLabel_FirstName_1.Text, rpt.xrLabel_MidName_1.Text,
                rpt.xrLabel_LastName_1.Text, rpt.xrLabel_SubjectWages_1.Text, rpt.xrLabel_PitWages_1.Text, rpt.xrLabel_PitWithheld_1.Text,
                rpt.xrLabel_SSN_2.Text, rpt.xrLabel_SubjectWages_2.Text, rpt.xrLabel_PitWages_2.Text, rpt.xrLabel_PitWithheld_2.Text,
                rpt.xrLabel_SSN_3.Text, rpt.xrLabel_SubjectWages_3.Text, rpt.xrLabel_SubjectWages_PageTotal.Text, rpt.xrLabel_PitWages_PageTotal.Text,
                rpt.xrLabel_PitWithheld_PageTotal.Text, rpt.xrLabel_SubjectWages_GrandTotal.Text, rpt.xrLabel_PitWithheld_GrandTotal.Text });
            // Two-digit year, then the quarter, with the spacing the label uses.
            Assert.Equal("12  1", rpt.xrLabel_Header_YearAndQtr.Text);
        }

        // The DE 9's EVAL mark is for the demo and disabled editions, not for a licensed one.
        [Theory]
        [InlineData(StateForms_Wizard.WorkingMode.Demo, true)]
        [InlineData(StateForms_Wizard.WorkingMode.Disabled, true)]
        [InlineData(StateForms_Wizard.WorkingMode.Enabled, false)]
        public void CaliforniaDe9EvalMark(StateForms_Wizard.WorkingMode mode, bool bMarked)
        {
            StateForms_Wizard w = Wizard(mode, Employee("1", "A", 5000, 5000, false));
            XtraReport_StateReport_California_DE7 r = new XtraReport_StateReport_California_DE7();
            // An empty employees table lets the DE 9 fill run, since only the mark is checked.
            typeof(StateForms_Wizard).GetField("m_dtEmployeesTable", Any).SetValue(w, new DataTable());

            typeof(StateForms_Wizard).GetMethod("Build_Fill_CA_DE7_Table_AndSetDataBinding", Any).Invoke(w, new object[] { 1, r });

            // Only the Enabled mode hides the EVAL mark.
            Assert.Equal(bMarked, r.xrLabel_Demo_Up.Visible);
        }
    }
}
