/*
 * Checks each state withholding calculator against amounts worked by hand from the 2012 formulas,
 * and checks which states report an income tax. Also tests the unemployment wage base and the New
 * York City calculator, both from the RealBusiness.Tax_Calculator namespace, named in full. The
 * last test runs the check dialog's private per-state methods on a minimal company and weekly
 * employee, so the StateInfo values stored in the withholdings row reach a calculator. Withholding
 * maps each case name to one calculator call.
 */
using System.Data;
using System.Reflection;
using FenraLix.Tax_Calculator;
using Xunit;

namespace PayrollMate.Tests
{
    // The state and local withholding calculators and the check dialog's Get<State>TaxValue that
    // feed them the inputs the employee wizard stored.
    public class StateTaxTests
    {
        /// <summary>
        /// The per-pay amounts below divide a yearly tax by 52. The Illinois case instead pays
        /// 2,000 biweekly, also 52,000 a year, and divides by 26.
        /// </summary>
        const PayFrequency W = PayFrequency.Weekly;

        // $1,000 a week (52,000 a year) unless said otherwise; worked by hand from the 2012 formulas.
        static double Withholding(string strCase)
        {
            // Each case builds a fresh calculator and passes false as the last argument. Maryland
            // returns its tax through an out parameter instead of a return value.
            switch (strCase)
            {
                // 52,000 - 2,000 (line 1) = 50,000 x 5% = 2,500; / 26 = 96.15
                case "IL biweekly": return new IllinoisTaxCalculator().Calculate(1, 0, PayFrequency.Biweekly, 2000, false);
                // 52,000 - 3,769 = 48,231: 2,326.08 + 202 x 10.23% = 2,346.74 - 112.20 credit = 2,234.54; / 52 = 42.97
                case "CA single 1": return new CaliforniaTaxCalculator().Calculate(CaliforniaTaxCalculator.FilingStatus.Single, 1, 0, W, 1000, false);
                // 240 x 52 = 12,480, not over the 12,527 low income exemption
                case "CA low income": return new CaliforniaTaxCalculator().Calculate(CaliforniaTaxCalculator.FilingStatus.Single, 0, 0, W, 240, false);
                // no exemption over 35,000; 300 + 40,000 x 5% + 2,000 x 5.5% = 2,410, + 20 add-back (50,250 to
                // 52,750) = 2,430, less the 2% credit left past 48,000 (8 steps of 500) = 2,381.40; / 52 = 45.80
                case "CT A": return new ConnecticutTaxCalculator().Calculate(ConnecticutTaxCalculator.FilingStatus.A, W, 1000, false);
                // 52,000 - 2,000 (15% capped) - 3,200 = 46,800 x (4.75% + Montgomery 3.2%) = 3,720.60; / 52 = 71.55
                case "MD single 1": double dTax; new MarylandTaxCalculator().Calculate(MarylandTaxCalculator.NewFilingStatus.Single, MarylandTaxCalculator.County.Montgomery, 1, W, 1000, false, out dTax); return dTax;
                // 52,000 - 2,300 - 2,700 = 47,000: 230 + 40,000 x 6% = 2,630; / 52 = 50.58
                case "GA single 1": return new GeorgiaTaxCalculator().Calculate(GeorgiaTaxCalculator.FilingStatus.Single, 1, 0, W, 1000, false);
                // 52,000 - 5,200 federal - 2,025 = 44,775: 493.50 + 36,825 x 9% = 3,807.75 - 183 = 3,624.75; / 52 = 69.71
                case "OR single 1, federal 100": return new OregonTaxCalculator().Calculate(OregonTaxCalculator.FilingStatus.Single, 100, 1, W, 1000, false);
                // 1,650 + 2,000 x 5.05% = 1,751 less the tax on the 4,500 exemption (94.50) = 1,656.50; / 52 = 31.86
                case "LA 1": return new LouisianaTaxCalculator().Calculate(LouisianaTaxCalculator.Exemptions.One, 0, W, 1000, false);
                // 52,000 - 6,975 - 1,000 = 44,025: 973 + 24,025 x 6.45% = 2,522.61; / 52 = 48.51
                case "NY single 1": return new NewYorkTaxCalculator().Calculate(NewYorkTaxCalculator.FilingStatus.Single, 1, W, 1000, false);
                // standard deduction gone (4,000 - 12% x 41,380 < 0); 52,000 - 400 = 51,600: 1,070.09 + 31,690 x 6.5% = 3,129.94; / 52 = 60.19
                case "WI single 1": return new WisconsinTaxCalculator().Calculate(WisconsinTaxCalculator.FilingStatus.Single, 1, W, 1000, false);
                // 52,000 - 2,000 standard (2,500 less 20 steps of 25) - 1,500 - 500 dependent - 5,200 federal = 42,800:
                // 110 + 39,800 x 5% = 2,100; / 52 = 40.38
                case "AL S 1 dependent, federal 100": return new AlabamaTaxCalculator().Calculate(100, AlabamaTaxCalculator.FilingStatus.S, 1, W, 1000, false);
                // 5% x 52,000 = 2,600; the 375 credit is gone (1.3% x 40,000 = 520); / 52 = 50.00
                case "UT single 1": return new UtahTaxCalculator().Calculate(UtahTaxCalculator.FilingStatus.Single, 1, W, 1000, false);
                // 3.07% x 1,000
                case "PA": return new PennsylvaniaTaxCalculator().Calculate(1000, false);
            }
            // An unknown case name returns -1, which matches no expected amount, so a misspelt
            // InlineData name fails.
            return -1;
        }

        [Theory]
        [InlineData("IL biweekly", 96.15)]
        [InlineData("CA single 1", 42.97)]
        [InlineData("CA low income", 0)]
        [InlineData("CT A", 45.80)]
        [InlineData("MD single 1", 71.55)]
        [InlineData("GA single 1", 50.58)]
        [InlineData("OR single 1, federal 100", 69.71)]
        [InlineData("LA 1", 31.86)]
        [InlineData("NY single 1", 48.51)]
        [InlineData("WI single 1", 60.19)]
        [InlineData("AL S 1 dependent, federal 100", 40.38)]
        [InlineData("UT single 1", 50.00)]
        [InlineData("PA", 30.70)]
        public void StateWithholdingFollowsThe2012Formula(string strCase, double dExpected)
        {
            // Both values are rounded to two decimals before comparing, so 50,000 x 5% / 26 =
            // 96.1538 passes as 96.15.
            Assert.Equal(dExpected, Withholding(strCase), 2);
        }

        /// <summary>
        /// The nine states marked false must report no wage income tax; Illinois, California and
        /// Pennsylvania must report one.
        /// </summary>
        [Theory]
        [InlineData(StateTaxCalculator.States.Texas, false)]
        [InlineData(StateTaxCalculator.States.Florida, false)]
        [InlineData(StateTaxCalculator.States.Alaska, false)]
        [InlineData(StateTaxCalculator.States.Nevada, false)]
        [InlineData(StateTaxCalculator.States.SouthDakota, false)]
        [InlineData(StateTaxCalculator.States.Washington, false)]
        [InlineData(StateTaxCalculator.States.Wyoming, false)]
        [InlineData(StateTaxCalculator.States.NewHampshire, false)]
        [InlineData(StateTaxCalculator.States.Tennessee, false)]
        [InlineData(StateTaxCalculator.States.Illinois, true)]
        [InlineData(StateTaxCalculator.States.California, true)]
        [InlineData(StateTaxCalculator.States.Pennsylvania, true)]
        public void OnlyStatesWithAWageTaxChargeIncomeTax(StateTaxCalculator.States state, bool bCharges)
        {
            Assert.Equal(bCharges, new StateTaxCalculator().DoesStateChargeIncomeTax(state));
        }

        // 1.2% of the part of 1,000 under a 7,000 wage base; a base of 0 has no limit.
        [Theory]
        [InlineData(0, 7000, 12.00)]
        [InlineData(6500, 7000, 6.00)]
        [InlineData(7000, 7000, 0)]
        [InlineData(50000, 0, 12.00)]
        public void UnemploymentTaxStopsAtTheWageBase(double dEarningsToDate, double dWageBase, double dExpected)
        {
            // The arguments are this pay, earnings before it, the rate and the wage base. With
            // 6,500 already paid, only 500 is under the base: 500 x 1.2% = 6.00. At 7,000 nothing
            // is taxed, and a base of 0 taxes the full 1,000.
            Assert.Equal(dExpected, new RealBusiness.Tax_Calculator.StateTaxCalculator().CalculateStateUnemploymentTax(1000, dEarningsToDate, .012, dWageBase), 2);
        }

        // Single, 1 allowance: 52,000 - 5,000 - 1,000 = 46,000: 736 + 21,000 x 3.9% = 1,555; / 52 = 29.90.
        // Married, no allowance: 52,000 - 5,500 = 46,500: 736 + 21,500 x 3.9% = 1,574.50; / 52 = 30.28, or 30 rounded.
        [Theory]
        [InlineData(RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus.Single, 1, false, 29.90)]
        [InlineData(RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus.MarriedJointly, 0, false, 30.28)]
        [InlineData(RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus.MarriedJointly, 0, true, 30)]
        public void NewYorkCityWithholding(RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator.FilingStatus status, int nAllowances, bool bRound, double dExpected)
        {
            // The last argument turns on rounding, which takes the married case from 30.28 to 30.
            double dTax = new RealBusiness.Tax_Calculator.NewYorkCityTaxCalculator().Calculate(status, nAllowances, RealBusiness.Tax_Calculator.PayFrequency.Weekly, 1000, bRound);
            Assert.Equal(dExpected, dTax, 2);
        }

        // The check dialog reads what the wizard stored (StateInfo1, 2 and the filing status text)
        // for a weekly employee and hands it to the state's calculator.
        // IL: 48.08 = (52,000 - 2,000) x 5% / 52.
        // CA head of household, 1 allowance: 52,000 - 7,538 = 44,462: 602.16 + 9,770 x 4.4% = 1,032.04 - 112.20; / 52 = 17.69.
        // GA two incomes, crossed boxes (2 dependents in StateInfo1, 1 personal in StateInfo2):
        // 52,000 - 1,500 - 3,700 - 6,000 = 40,800: 170 + 35,800 x 6% = 2,318; / 52 = 44.58.
        [Theory]
        [InlineData("GetIllinoisTaxValue", "1", "0", "", 48.08)]
        [InlineData("GetCaliforniaTaxValue", "1", "0", "Head of Household", 17.69)]
        [InlineData("GetGeorgiaTaxValue", "2", "1", "Married Joint Two Incomes", 44.58)]
        public void CheckDialogFeedsTheWizardsInputsToTheCalculator(string strMethod, string strInfo1, string strInfo2, string strFilingStatus, double dExpected)
        {
            // The company needs only a tax row with ID 1. The employee needs only a weekly pay
            // frequency and the StateInfo values; everything else stays unset.
            DataSet1 dsCompany = new DataSet1();
            DataRow rowCompany = dsCompany.CompanyTaxInformation.NewRow();
            rowCompany["ID"] = 1;
            dsCompany.CompanyTaxInformation.Rows.Add(rowCompany);
            DataSet2 dsEmployees = new DataSet2();
            DataRow rowEarnings = dsEmployees.EmployeeEarnings.NewRow();
            rowEarnings["EmployeeId"] = 1;
            rowEarnings["PayFrequency"] = "Weekly";
            dsEmployees.EmployeeEarnings.Rows.Add(rowEarnings);
            DataRow rowWithholdings = dsEmployees.EmployeeWithholdings.NewRow();
            rowWithholdings["EmployeeId"] = 1;
            rowWithholdings["StateInfo1"] = strInfo1;
            rowWithholdings["StateInfo2"] = strInfo2;
            // StateInfo4 carries the filing status text: empty for Illinois, a status name for
            // California and Georgia.
            rowWithholdings["StateInfo4"] = strFilingStatus;
            dsEmployees.EmployeeWithholdings.Rows.Add(rowWithholdings);
            // The using block disposes the form once the tax has been checked.
            using (ChecksForm_NewModifyDialog dlg = new ChecksForm_NewModifyDialog(dsCompany, null, dsEmployees, null, true, "-1", true, false))
            {
                // Selects employee 1, whose earnings and withholdings rows were added above.
                dlg.NewCheckEmployeesComboSelectedEmployeeId = "1";
                // Each Get method takes the pay for the period, here 1,000.0, and its result is
                // unboxed to a double for the comparison.
                object dTax = typeof(ChecksForm_NewModifyDialog).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { 1000.0 });
                Assert.Equal(dExpected, (double)dTax, 2);
            }
        }
    }
}
