/*
 * Computes one check's state withholding, plus a Maryland amount that also depends on county. Each
 * state method gathers the current employee's withholding settings, pay frequency and the company
 * rounding flag, converts them to the enum types of the matching Tax_Calculator class, and calls
 * its Calculate method. Every state method reads m_strCurrentEmployeeId, so that field must name
 * the employee before any of them runs. The pay-period helpers count the employee's other checks
 * in m_dsChecks within a date window and subtract that count from a fixed number per frequency.
 * The Illinois, Indiana, California and Virginia readers take their values from the StateInfo
 * columns of an employee's first live EmployeeWithholdings row, and they throw when no such row
 * exists.
 */
using System;
using System.Collections;
using System.Data;

namespace PayrollMate
{
	/// <summary>
	/// Represents company dialog for pay checks
	/// </summary>
	public partial class ChecksForm_NewModifyDialog : System.Windows.Forms.Form
	{
        /// <summary>
        /// This is the only calculator here that takes a county. It is also the only one that hands
        /// back its result through an out parameter instead of a return value. Every other step
        /// matches the state methods below: look up the settings, map the text to enums, then
        /// calculate.
        /// </summary>
        private double CalculateLocalTaxValueForMaryland(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.MarylandTaxCalculator oMDCalculator = new FenraLix.Tax_Calculator.MarylandTaxCalculator();
            string strCounty;
            int nExemptions;
            string strFilingStatus;
            // Fills the county name, exemption count and filing-status text from the current
            // employee's stored data. All three are out values, so nothing is kept on the form
            // between calls.
            GetMarylandCountyAndExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out strCounty, out nExemptions, out strFilingStatus);
            // MapCountyName returns an integer that is cast straight to the enum. In C# an integer
            // that matches no County member still casts without error, so the mapping must keep to
            // the enum's numbering.
            FenraLix.Tax_Calculator.MarylandTaxCalculator.County enumCounty = (FenraLix.Tax_Calculator.MarylandTaxCalculator.County)this.MapCountyName("MD", strCounty);
            FenraLix.Tax_Calculator.MarylandTaxCalculator.NewFilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.MarylandTaxCalculator.NewFilingStatus)this.MapStateFilingStatus("MD", strFilingStatus);
            // The employee's pay frequency is looked up by id, turned into an integer by
            // GetPayFrequencyEnumValue, and then cast. That integer must therefore follow the
            // numbering of the PayFrequency enum shared by every calculator in this file.
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            // DoesStateRound reads the company table again on every call. The flag is passed to
            // the calculator unchanged.
            bool bDoesStateRound = DoesStateRound();
            double dTaxValue;
            // Calculate assigns dTaxValue through its out parameter, and that value is returned as
            // is.
            oMDCalculator.Calculate(enumFilingStatus, enumCounty, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound, out dTaxValue);
            return dTaxValue;
        }

        /// <summary>
        /// Works like the Maryland method without the county. Exemptions and filing status come
        /// from the Wisconsin helper, the status text is mapped with the code "WI", and Calculate
        /// returns the amount directly.
        /// </summary>
        private double GetWisconsinTaxValue(double dIncomeValue)
        { 
            FenraLix.Tax_Calculator.WisconsinTaxCalculator oWICalculator = new FenraLix.Tax_Calculator.WisconsinTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetWisconsinExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            // Each calculator declares its own nested FilingStatus enum. These are distinct types
            // even where member names agree, so the mapped integer is cast to this calculator's
            // type specifically.
            FenraLix.Tax_Calculator.WisconsinTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.WisconsinTaxCalculator.FilingStatus)this.MapStateFilingStatus("WI", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oWICalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Minnesota counts allowances rather than exemptions. The count goes into the second
        /// Calculate argument, the same slot the exemption-based states use.
        /// </summary>
        private double GetMinnesotaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.MinnesotaTaxCalculator oMNCalculator = new FenraLix.Tax_Calculator.MinnesotaTaxCalculator();
            int nAllowances;
            string strFilingStatus;
            GetMinnesotaAllowancesAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
            FenraLix.Tax_Calculator.MinnesotaTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.MinnesotaTaxCalculator.FilingStatus)this.MapStateFilingStatus("MN", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oMNCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the allowances-plus-filing-status pattern. The arguments reach Calculate in this
        /// order: filing status, count, frequency, income, rounding flag.
        /// </summary>
        private double GetOklahomaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.OklahomaTaxCalculator oOklahomaCalculator = new FenraLix.Tax_Calculator.OklahomaTaxCalculator();
            int nAllowances;
            string strFilingStatus;
            GetOklahomaAllowancesAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
            FenraLix.Tax_Calculator.OklahomaTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.OklahomaTaxCalculator.FilingStatus)this.MapStateFilingStatus("OK", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oOklahomaCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// The count is read through GetNebraskaAllowancesAndFilingStatus and held in nExemptions.
        /// It goes unchanged into the count argument of the Nebraska calculator.
        /// </summary>
        private double GetNebraskaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.NebraskaTaxCalculator oNebraskaCalculator = new FenraLix.Tax_Calculator.NebraskaTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetNebraskaAllowancesAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.NebraskaTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.NebraskaTaxCalculator.FilingStatus)this.MapStateFilingStatus("NE", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oNebraskaCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// No filing status is needed here. Only the exemption count, frequency, income and
        /// rounding flag reach this calculator, so MapStateFilingStatus is not called.
        /// </summary>
        private double GetArkansasTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.ArkansasTaxCalculator oArkansasCalculator = new FenraLix.Tax_Calculator.ArkansasTaxCalculator();
            int nExemptions;
            GetArkansasExemptions(this.m_strCurrentEmployeeId, out nExemptions);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oArkansasCalculator.Calculate(nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// The exemption value here is a double, not an int. It can carry a fraction and goes
        /// straight to Calculate without any conversion.
        /// </summary>
        private double GetMississippiTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.MississippiTaxCalculator oMississippiCalculator = new FenraLix.Tax_Calculator.MississippiTaxCalculator();
            double dsdExemptions;
            string strFilingStatus;
            GetMississippiExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out dsdExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.MississippiTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.MississippiTaxCalculator.FilingStatus)this.MapStateFilingStatus("MS", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oMississippiCalculator.Calculate(enumFilingStatus, dsdExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Uses an allowance count and filing-status text, mapped with the code "DE" before calling
        /// the Delaware calculator.
        /// </summary>
        private double GetDelawareTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.DelawareTaxCalculator oDelawareCalculator = new FenraLix.Tax_Calculator.DelawareTaxCalculator();
            int nAllowances;
            string strFilingStatus;
            GetDelawareAllowancesAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
            FenraLix.Tax_Calculator.DelawareTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.DelawareTaxCalculator.FilingStatus)this.MapStateFilingStatus("DE", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oDelawareCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Needs only an exemption count besides frequency, income and rounding, so no
        /// filing-status mapping takes place.
        /// </summary>
        private double GetMontanaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.MontanaTaxCalculator oMontanaCalculator = new FenraLix.Tax_Calculator.MontanaTaxCalculator();
            int nExemptions;
            GetMontanaExemptions(this.m_strCurrentEmployeeId, out nExemptions);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oMontanaCalculator.Calculate(nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// The calculator class is named MAINETaxCalculator. Its filing status is mapped with the
        /// code "ME", and the call otherwise follows the common exemption-plus-status pattern.
        /// </summary>
        private double GetMaineTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.MAINETaxCalculator oMainCalculator = new FenraLix.Tax_Calculator.MAINETaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetMaineExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.MAINETaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.MAINETaxCalculator.FilingStatus)this.MapStateFilingStatus("ME", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oMainCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Reads exemptions and filing status, maps the status with the code "KS", and passes the
        /// count in the second Calculate slot.
        /// </summary>
        private double GetKansasTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.KansasTaxCalculator oKansasCalculator = new FenraLix.Tax_Calculator.KansasTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetKansasExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.KansasTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.KansasTaxCalculator.FilingStatus)this.MapStateFilingStatus("KS", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oKansasCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Uses only an exemption count. The calculator receives four arguments and no filing
        /// status.
        /// </summary>
        private double GetKentuckyTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.KentuckyTaxCalculator oKyCalculator = new FenraLix.Tax_Calculator.KentuckyTaxCalculator();
            int nExemptions;
            GetKentuckyExemptions(this.m_strCurrentEmployeeId, out nExemptions);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oKyCalculator.Calculate(nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Needs only the exemption count, frequency, income and rounding flag, like the other
        /// exemption-only methods.
        /// </summary>
        private double GetSouthCarolinaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.SouthCarolinaTaxCalculator oSouthCarolinaCalculator = new FenraLix.Tax_Calculator.SouthCarolinaTaxCalculator();
            int nExemptions;
            GetSouthCarolinaExemptions(this.m_strCurrentEmployeeId, out nExemptions);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oSouthCarolinaCalculator.Calculate(nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// The District of Columbia is handled like a state and passes the code "DC" to
        /// MapStateFilingStatus. Its helper is named for allowances, but the count is stored in
        /// nExemptions.
        /// </summary>
        private double GetDistrictOfColumbiaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.DistrictofColumbiaTaxCalculator oDCCalculator = new FenraLix.Tax_Calculator.DistrictofColumbiaTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetDistrictOfColumbiaAllowancesAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.DistrictofColumbiaTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.DistrictofColumbiaTaxCalculator.FilingStatus)this.MapStateFilingStatus("DC", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oDCCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Iowa's calculator takes an extra first argument: a tax amount already recorded on the
        /// current check.
        /// </summary>
        private double GetIowaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.IowaTaxCalculator oIowaCalculator = new FenraLix.Tax_Calculator.IowaTaxCalculator();
            int nExemptions;
            GetIowaExemptions(this.m_strCurrentEmployeeId, out nExemptions);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            // GetThisTaxValueInCurrentCheck is called with the string "1", and that amount is read
            // once, at the time of this call. A later change to that entry is not reflected in
            // this result, so the order in which the check's taxes are filled in matters.
            double dTax = GetThisTaxValueInCurrentCheck(1.ToString());
            return oIowaCalculator.Calculate(dTax, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Stores the exemption choice as text alongside a dependent count. There is no filing
        /// status here.
        /// </summary>
        private double GetLouisianaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.LouisianaTaxCalculator oLACalculator = new FenraLix.Tax_Calculator.LouisianaTaxCalculator();
            string strExemptions;
            int nDependents;
            GetLouisianaExemptionsAndDependents(this.m_strCurrentEmployeeId, out strExemptions, out nDependents);
            // MapExemptionName, given the code "LA", turns the exemption text into the
            // calculator's Exemptions enum. The same cast rule applies: an unmatched integer still
            // casts without error.
            FenraLix.Tax_Calculator.LouisianaTaxCalculator.Exemptions eExemptions = (FenraLix.Tax_Calculator.LouisianaTaxCalculator.Exemptions)this.MapExemptionName("LA", strExemptions);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oLACalculator.Calculate(eExemptions, nDependents, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the common pattern: exemptions plus filing status, with the status mapped under
        /// the code "WV".
        /// </summary>
        private double GetWestVirginiaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.WestVirginiaTaxCalculator oWVCalculator = new FenraLix.Tax_Calculator.WestVirginiaTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetWestVirginiaExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.WestVirginiaTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.WestVirginiaTaxCalculator.FilingStatus)this.MapStateFilingStatus("WV", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oWVCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// The helper is named for exemptions, but its count is held in nAllowances. Either way it
        /// fills the same count argument of Calculate.
        /// </summary>
        private double GetNewMexicoTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.NewMexicoTaxCalculator oNMCalculator = new FenraLix.Tax_Calculator.NewMexicoTaxCalculator();
            int nAllowances;
            string strFilingStatus;
            GetNewMexicoExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
            FenraLix.Tax_Calculator.NewMexicoTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.NewMexicoTaxCalculator.FilingStatus)this.MapStateFilingStatus("NM", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oNMCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Oregon also takes a tax amount already on the check. Unlike Iowa, the amount goes
        /// second, after filing status.
        /// </summary>
        private double GetOregonTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.OregonTaxCalculator oOregonCalculator = new FenraLix.Tax_Calculator.OregonTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetOregonExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.OregonTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.OregonTaxCalculator.FilingStatus)this.MapStateFilingStatus("OR", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            // Reads the same "1" entry as the Iowa and Alabama methods, so it has the same
            // dependence on what that entry holds at call time.
            double dTax = GetThisTaxValueInCurrentCheck(1.ToString());
            return oOregonCalculator.Calculate(enumFilingStatus, dTax, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the common exemption-plus-filing-status pattern, with the code "VT".
        /// </summary>
        private double GetVermontTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.VermontTaxCalculator oVermontCalculator = new FenraLix.Tax_Calculator.VermontTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetVermontExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.VermontTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.VermontTaxCalculator.FilingStatus)this.MapStateFilingStatus("VT", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oVermontCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the common exemption-plus-filing-status pattern, with the code "ID".
        /// </summary>
        private double GetIdahoTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.IdahoTaxCalculator oIdahoCalculator = new FenraLix.Tax_Calculator.IdahoTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetIdahoExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.IdahoTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.IdahoTaxCalculator.FilingStatus)this.MapStateFilingStatus("ID", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oIdahoCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the common exemption-plus-filing-status pattern, with the code "ND".
        /// </summary>
        private double GetNorthDakotaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.NorthDakotaTaxCalculator oNDCalculator = new FenraLix.Tax_Calculator.NorthDakotaTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetNorthDakotaExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.NorthDakotaTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.NorthDakotaTaxCalculator.FilingStatus)this.MapStateFilingStatus("ND", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oNDCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the common exemption-plus-filing-status pattern, with the code "RI".
        /// </summary>
        private double GetRhodeIslandTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.RhodeIslandTaxCalculator oRICalculator = new FenraLix.Tax_Calculator.RhodeIslandTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetRhodeIslandExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.RhodeIslandTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.RhodeIslandTaxCalculator.FilingStatus)this.MapStateFilingStatus("RI", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oRICalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the common exemption-plus-filing-status pattern, with the code "UT".
        /// </summary>
        private double GetUtahTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.UtahTaxCalculator oUtahCalculator = new FenraLix.Tax_Calculator.UtahTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetUtahExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.UtahTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.UtahTaxCalculator.FilingStatus)this.MapStateFilingStatus("UT", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oUtahCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Follows the common exemption-plus-filing-status pattern, with the code "HI".
        /// </summary>
        private double GetHawaiiTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.HawaiiTaxCalculator oHawaiiCalculator = new FenraLix.Tax_Calculator.HawaiiTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetHawaiiExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.HawaiiTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.HawaiiTaxCalculator.FilingStatus)this.MapStateFilingStatus("HI", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            return oHawaiiCalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Alabama takes the check's "1" tax amount as its first argument, ahead of filing status.
        /// Its Calculate call has the most arguments in this file: six.
        /// </summary>
        private double GetAlabamaTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.AlabamaTaxCalculator oAlabamaCalculator = new FenraLix.Tax_Calculator.AlabamaTaxCalculator();
            int nExemptions;
            string strFilingStatus;
            GetAlabamaExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
            FenraLix.Tax_Calculator.AlabamaTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.AlabamaTaxCalculator.FilingStatus)this.MapStateFilingStatus("AL", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            // Read at call time, like the Iowa and Oregon methods, so a later change to that check
            // entry does not flow into this amount.
            double dTax = GetThisTaxValueInCurrentCheck(1.ToString());
            return oAlabamaCalculator.Calculate(dTax, enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Connecticut uses filing status alone, with no exemption or allowance count. Its
        /// Calculate call takes only status, frequency, income and rounding.
        /// </summary>
        private double GetConnecticutTaxValue(double dIncomeValue)
        {
            FenraLix.Tax_Calculator.ConnecticutTaxCalculator oConnectiucutCalculator = new FenraLix.Tax_Calculator.ConnecticutTaxCalculator();
            string strFilingStatus;
            GetConnecticutFilingStatus(this.m_strCurrentEmployeeId, out strFilingStatus);
            FenraLix.Tax_Calculator.ConnecticutTaxCalculator.FilingStatus enumFilingStatus = (FenraLix.Tax_Calculator.ConnecticutTaxCalculator.FilingStatus)this.MapStateFilingStatus("CT", strFilingStatus);
            int nPayFrequencyEnumValue = this.GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
            FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = (FenraLix.Tax_Calculator.PayFrequency)nPayFrequencyEnumValue;
            bool bDoesStateRound = DoesStateRound();
            
            return oConnectiucutCalculator.Calculate(enumFilingStatus, enumPayFrequency, dIncomeValue, bDoesStateRound);
        }

        /// <summary>
        /// Returns full-year periods minus the employee's other checks paid from January 1 of the
        /// check date's year through the check date, both ends inclusive. Example: weekly gives 52.
        /// With 10 earlier checks, the result is 52 - 10 = 42.
        /// </summary>
        private int GetRemainingPayPeriodsStartBeginOfYear(string strCheckId, string strEmployeeId, FenraLix.Tax_Calculator.PayFrequency frequency, DateTime dtCheckDate)
        {
            // Both values start at 0, and the switch below assigns only the maximum. For any
            // frequency the switch does not list, the maximum stays 0.
            int nDefaultMaxPayPeriods = 0;
            int nRemainingPPs = 0;

            // Only Monthly, Semimonthly, Biweekly and Weekly set a maximum. Any other frequency
            // keeps 0, so the result is zero or negative; for example, 3 matching checks give 0 -
            // 3 = -3.
            switch (frequency)
            {
                case FenraLix.Tax_Calculator.PayFrequency.Monthly: nDefaultMaxPayPeriods = 12; break;
                case FenraLix.Tax_Calculator.PayFrequency.Semimonthly: nDefaultMaxPayPeriods = 24; break;
                case FenraLix.Tax_Calculator.PayFrequency.Biweekly: nDefaultMaxPayPeriods = 26; break;
                case FenraLix.Tax_Calculator.PayFrequency.Weekly: nDefaultMaxPayPeriods = 52; break;

            }


            // The window begins at midnight on January 1 of the check's own year, so the count
            // restarts each calendar year. Checks from earlier years never reduce the result.
            DateTime dtBeginPeriod = new DateTime(dtCheckDate.Year, 1, 1);
            ArrayList arrExcludedChecks = new ArrayList();
            // The check being calculated is excluded by id. If that check already has a row in
            // m_dsChecks, it is therefore not counted as one of the employee's other checks.
            arrExcludedChecks.Add(strCheckId);

            // The checks counted come from the in-memory m_dsChecks table, not from storage.
            // Unsaved new rows count, and rows marked deleted do not.
            nRemainingPPs = nDefaultMaxPayPeriods - this.GetNumberOfEmployeeChecksInThisRange(dtBeginPeriod, dtCheckDate, strEmployeeId, ref arrExcludedChecks);
            arrExcludedChecks.Clear();

            return nRemainingPPs;
        }

        /// <summary>
        /// Same approach as the start-of-year method, but with smaller maximums per frequency. The
        /// counting window is fixed by two constant dates rather than built from the check's year.
        /// </summary>
        private int GetRemainingPayPeriods(string strCheckId, string strEmployeeId, FenraLix.Tax_Calculator.PayFrequency frequency, DateTime dtCheckDate)
        {
            int nDefaultMaxPayPeriods = 0;
            int nRemainingPPs = 0;


            // Example: a weekly employee with 4 other checks inside the window gets 22 - 4 = 18. A
            // frequency outside the four cases gets 0 - 4 = -4.
            switch (frequency)
            {
                case FenraLix.Tax_Calculator.PayFrequency.Monthly: nDefaultMaxPayPeriods = 5; break;
                case FenraLix.Tax_Calculator.PayFrequency.Semimonthly: nDefaultMaxPayPeriods = 10; break;
                case FenraLix.Tax_Calculator.PayFrequency.Biweekly: nDefaultMaxPayPeriods = 11; break;
                case FenraLix.Tax_Calculator.PayFrequency.Weekly: nDefaultMaxPayPeriods = 22; break;

            }


            // Both bounds are built at midnight. A pay date on the final day is counted only if
            // its parsed time is midnight; any later time on that day compares as greater than the
            // end bound.
            DateTime dtBeginPeriod = new DateTime(2011, 8, 1);
            DateTime dtEndPeriod = new DateTime(2011, 12, 31);
            ArrayList arrExcludedChecks = new ArrayList();
            // The current check's id is excluded for the same reason as in the start-of-year
            // method.
            arrExcludedChecks.Add(strCheckId);

            nRemainingPPs = nDefaultMaxPayPeriods - this.GetNumberOfEmployeeChecksInThisRange(dtBeginPeriod, dtEndPeriod, strEmployeeId, ref arrExcludedChecks);
            arrExcludedChecks.Clear();

            return nRemainingPPs;
        }

        /// <summary>
        /// Counts the rows for one employee whose pay date falls between the two bounds, skipping
        /// deleted rows and any id in the exclusion list. The ArrayList is passed by ref but is
        /// only read here.
        /// </summary>
        private int GetNumberOfEmployeeChecksInThisRange(DateTime dtBeginPayDateInclusive, DateTime dtEndPayDateInclusive, string strEmployeeId, ref ArrayList arrExcludedChecks)
        {
            DataSet3.ChecksDataTable tblChecks = this.m_dsChecks.Checks;
            DataColumn colId = tblChecks.CheckIdColumn;
            DataColumn colPayDate = tblChecks.PayDateColumn;
            DataColumn colEmployeeId = tblChecks.EmployeeIdColumn;


            int nNumberOfMatchedChecks = 0;
            DataRowCollection rowChecks = tblChecks.Rows;
            foreach (DataRow row in rowChecks)
            {
                // Deleted rows must be skipped before any column is read. Reading the current
                // values of a deleted DataRow throws DeletedRowInaccessibleException.
                if (DataRowState.Deleted == row.RowState)
                    continue;

                // Ids are compared in string form. ArrayList.Contains uses Equals, so the list
                // must hold string ids; a boxed number would never equal the cell's text.
                if (arrExcludedChecks.Contains(row[colId].ToString()))
                    continue;


                // The pay date is parsed through MyUtilities for every non-deleted, non-excluded
                // row, before the employee filter. Rows belonging to other employees therefore
                // still go through this conversion.
                DateTime dtPayDate = MyUtilities.MyConvertToDateTime(row[colPayDate].ToString());

                // The two comparisons are strict, which makes each bound inclusive: a pay date
                // exactly equal to either bound is counted.
                if ((dtPayDate < dtBeginPayDateInclusive) || (dtPayDate > dtEndPayDateInclusive))
                    continue;
                // Employee ids must match as exact, case-sensitive strings. The cell is converted
                // with ToString before the comparison.
                if (strEmployeeId != row[colEmployeeId].ToString())
                    continue;

                nNumberOfMatchedChecks++;
            }

            return nNumberOfMatchedChecks;
        }

        /// <summary>
        /// Reads StateDoesRound from the first row of CompanyTaxInformation only. The table must
        /// hold at least one row, or Rows[0] throws IndexOutOfRangeException.
        /// </summary>
        private bool DoesStateRound()
        {
            DataSet1.CompanyTaxInformationDataTable companyTaxInformation = this.m_dsCompany.CompanyTaxInformation;
            DataColumn columnRoundsState = companyTaxInformation.StateDoesRoundColumn;
            bool bState = false;
            // Convert.ToBoolean on a string accepts "True" or "False" in any letter case, with
            // surrounding whitespace. A DBNull cell becomes an empty string, which throws
            // FormatException.
            bState = Convert.ToBoolean(companyTaxInformation.Rows[0][columnRoundsState].ToString());
            return bState;
        }

        /// <summary>
        /// Reads two integers for Illinois from StateInfo1 and StateInfo2 of the first live
        /// EmployeeWithholdings row whose EmployeeId matches. Any later rows for the same employee
        /// are ignored.
        /// </summary>
        private void GetIllinoisW4Line1AndLine2(string strEmployeeId, out int nILW4Line1, out int nILW4Line2)
        {
            DataSet2.EmployeeWithholdingsDataTable tblEmployeeWithholdings = this.m_dsEmployees.EmployeeWithholdings;
            DataColumn colEmployeeId = tblEmployeeWithholdings.EmployeeIdColumn;
            DataColumn columnWithholding1 = tblEmployeeWithholdings.StateInfo1Column;
            DataColumn columnWithholding2 = tblEmployeeWithholdings.StateInfo2Column;

            // The out values are preset to 0 because the compiler requires them to be assigned on
            // every path, and the loop may find no match. These zeros are never seen by callers,
            // because a missing row throws below.
            nILW4Line1 = 0;
            nILW4Line2 = 0;
            bool bFound = false;
            DataRowCollection rowWithholdings = tblEmployeeWithholdings.Rows;
            foreach (DataRow row in rowWithholdings)
            {
                if (DataRowState.Deleted == row.RowState)
                    continue;

                if (row[colEmployeeId].ToString() != strEmployeeId)
                    continue;

                // Convert.ToInt32 on the cell text throws FormatException for empty or non-numeric
                // text, including DBNull. It throws OverflowException for values outside the Int32
                // range. Neither exception is caught here, so it reaches the caller.
                nILW4Line1 = Convert.ToInt32(row[columnWithholding1].ToString());
                nILW4Line2 = Convert.ToInt32(row[columnWithholding2].ToString());
                bFound = true;
                break;
            }

            // A missing row is treated as an error rather than defaulting to zero. A plain
            // Exception carrying strMyDefaultExceptionMessage is thrown.
            if (!bFound)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }
        }

        /// <summary>
        /// Uses the same first-match lookup as the Illinois reader. StateInfo1 is returned as the
        /// exemption count and StateInfo2 as the dependent count.
        /// </summary>
        private void GetIndianaExemptionsAndDependents(string strEmployeeId, out int nExemptions, out int nDependents)
        {
            DataSet2.EmployeeWithholdingsDataTable tblEmployeeWithholdings = this.m_dsEmployees.EmployeeWithholdings;
            DataColumn colEmployeeId = tblEmployeeWithholdings.EmployeeIdColumn;
            DataColumn columnWithholding1 = tblEmployeeWithholdings.StateInfo1Column;
            DataColumn columnWithholding2 = tblEmployeeWithholdings.StateInfo2Column;

            nExemptions = 0;
            nDependents = 0;
            bool bFound = false;
            DataRowCollection rowWithholdings = tblEmployeeWithholdings.Rows;
            foreach (DataRow row in rowWithholdings)
            {
                if (DataRowState.Deleted == row.RowState)
                    continue;

                if (row[colEmployeeId].ToString() != strEmployeeId)
                    continue;

                // The column order fixes the meaning: StateInfo1 feeds nExemptions and StateInfo2
                // feeds nDependents. Storing the values in the other columns would swap the two
                // counts without any error.
                nExemptions = Convert.ToInt32(row[columnWithholding1].ToString());
                nDependents = Convert.ToInt32(row[columnWithholding2].ToString());
                bFound = true;
                break;
            }

            // As with the other readers, no matching row raises the default exception rather than
            // returning the zeros set above.
            if (!bFound)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }


        }

        /// <summary>
        /// California needs three values: StateInfo1 and StateInfo2 as integer allowance counts,
        /// and StateInfo4 as the filing-status text. This method does not read StateInfo3.
        /// </summary>
        private void GetCaliforniaAllowancesAndFilingStatus(string strEmployeeId, out int nAllowances, out int nAdditionalAllowances, 
            out string strFilingStatus)
        {
            DataSet2.EmployeeWithholdingsDataTable tblEmployeeWithholdings = this.m_dsEmployees.EmployeeWithholdings;
            DataColumn colEmployeeId = tblEmployeeWithholdings.EmployeeIdColumn;
            DataColumn columnWithholding1 = tblEmployeeWithholdings.StateInfo1Column;
            DataColumn columnWithholding2 = tblEmployeeWithholdings.StateInfo2Column;
            DataColumn columnWithholding4 = tblEmployeeWithholdings.StateInfo4Column;

            nAllowances = 0;
            nAdditionalAllowances = 0;
            // The empty-string preset only satisfies definite assignment. It is never returned,
            // because a missing row throws below.
            strFilingStatus = "";
            bool bFound = false;
            DataRowCollection rowWithholdings = tblEmployeeWithholdings.Rows;
            foreach (DataRow row in rowWithholdings)
            {
                if (DataRowState.Deleted == row.RowState)
                    continue;

                if (row[colEmployeeId].ToString() != strEmployeeId)
                    continue;

                nAllowances = Convert.ToInt32(row[columnWithholding1].ToString());
                nAdditionalAllowances = Convert.ToInt32(row[columnWithholding2].ToString());
                // The filing status comes back as raw text with no validation. An empty cell gives
                // an empty string instead of an exception, unlike the two integer columns above.
                strFilingStatus = Convert.ToString(row[columnWithholding4].ToString());
                bFound = true;
                break;
            }

            if (!bFound)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }
        }

        /// <summary>
        /// Returns StateInfo1 as the base exemption count and StateInfo2 as the age-65-or-blind
        /// count. It follows the same first-match, throw-if-missing rule as the other readers.
        /// </summary>
        private void GetVirginiaExemptions(string strEmployeeId, out int nExemptions, out int nAge65OrBlindExemptions)
        {
            DataSet2.EmployeeWithholdingsDataTable tblEmployeeWithholdings = this.m_dsEmployees.EmployeeWithholdings;
            DataColumn colEmployeeId = tblEmployeeWithholdings.EmployeeIdColumn;
            DataColumn columnWithholding1 = tblEmployeeWithholdings.StateInfo1Column;
            DataColumn columnWithholding2 = tblEmployeeWithholdings.StateInfo2Column;

            nExemptions = 0;
            nAge65OrBlindExemptions = 0;
            bool bFound = false;
            DataRowCollection rowWithholdings = tblEmployeeWithholdings.Rows;
            foreach (DataRow row in rowWithholdings)
            {
                if (DataRowState.Deleted == row.RowState)
                    continue;

                if (row[colEmployeeId].ToString() != strEmployeeId)
                    continue;

                // Both cells are parsed with Convert.ToInt32, so a blank or non-numeric value in
                // either one throws before bFound is set. The exception then reaches the caller
                // instead of the not-found one.
                nExemptions = Convert.ToInt32(row[columnWithholding1].ToString());
                nAge65OrBlindExemptions = Convert.ToInt32(row[columnWithholding2].ToString());
                bFound = true;
                break;
            }

            if (!bFound)
            {
                throw new Exception(strMyDefaultExceptionMessage);
            }


        }

	}
}
