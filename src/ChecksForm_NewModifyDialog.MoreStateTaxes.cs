/*
 * Computes the state income tax withheld for the employee in m_strCurrentEmployeeId, with one
 * method per state and a FenraLix.Tax_Calculator object created fresh on each call. Each method
 * reads that employee's stored withholding entries through a per-state or shared reader. It turns
 * any filing-status text into the calculator's own enum through MapFilingStatusName and takes the
 * pay frequency from GetCurrentEmployeePayFrequency and the rounding switch from DoesStateRound.
 * It then returns whatever Calculate returns. The Arizona and Missouri methods also take the
 * federal tax value from the check being edited.
 */
using System;

namespace PayrollMate
{
	/// <summary>
	/// The state income tax of the tax states that the employee wizard offers beyond the
	/// calculators of ChecksForm_NewModifyDialog.StateTaxes.cs.
	/// </summary>
	public partial class ChecksForm_NewModifyDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// The calculator's filing status whose name is the letters of the wizard's text, such as
		/// "Married or Qualifying Widower"; the first one when none matches.
		/// </summary>
		private static T MapFilingStatusName<T>(string strFilingStatus) where T : struct
		{
			T filingStatus;
			// On a failed parse TryParse leaves default(T), the enum member whose numeric value is
			// zero, and its bool result is ignored, so no error reaches the caller. Matching
			// ignores case, and TryParse also accepts a numeric string or comma-separated names. T
			// must be an enum type, or Enum.TryParse throws ArgumentException.
			Enum.TryParse(GetLetters(strFilingStatus), true, out filingStatus);
			return filingStatus;
		}

		private FenraLix.Tax_Calculator.PayFrequency GetCurrentEmployeePayFrequency()
		{
			// The app's stored pay frequency becomes the calculator's enum by numeric value alone,
			// so both enums must give each frequency the same number. A C# enum cast never checks
			// its value, so a number with no matching member passes through unchanged.
			return (FenraLix.Tax_Calculator.PayFrequency)GetPayFrequencyEnumValue(GetEmployeePayFrequency(this.m_strCurrentEmployeeId));
		}

		private double GetIllinoisTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.IllinoisTaxCalculator oILCalculator = new FenraLix.Tax_Calculator.IllinoisTaxCalculator();
			int nILW4Line1;
			int nILW4Line2;
			GetIllinoisW4Line1AndLine2(this.m_strCurrentEmployeeId, out nILW4Line1, out nILW4Line2);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oILCalculator.Calculate(nILW4Line1, nILW4Line2, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetIndianaTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.IndianaTaxCalculator oINCalculator = new FenraLix.Tax_Calculator.IndianaTaxCalculator();
			int nExemptions;
			int nDependents;
			GetIndianaExemptionsAndDependents(this.m_strCurrentEmployeeId, out nExemptions, out nDependents);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oINCalculator.Calculate(nExemptions, nDependents, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetCaliforniaTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.CaliforniaTaxCalculator oCACalculator = new FenraLix.Tax_Calculator.CaliforniaTaxCalculator();
			int nAllowances;
			int nAdditionalAllowances;
			string strFilingStatus;
			// California is the only state here with a third per-employee number, the additional
			// allowances, which is passed right after the regular allowances.
			GetCaliforniaAllowancesAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out nAdditionalAllowances, out strFilingStatus);
			FenraLix.Tax_Calculator.CaliforniaTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.CaliforniaTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oCACalculator.Calculate(enumFilingStatus, nAllowances, nAdditionalAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetVirginiaTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.VirginiaTaxCalculator oVACalculator = new FenraLix.Tax_Calculator.VirginiaTaxCalculator();
			int nExemptions;
			int nAge65OrBlindExemptions;
			// The age-65-or-blind count is kept apart from the ordinary exemptions and passed
			// second.
			GetVirginiaExemptions(this.m_strCurrentEmployeeId, out nExemptions, out nAge65OrBlindExemptions);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oVACalculator.Calculate(nExemptions, nAge65OrBlindExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		/// <summary>
		/// The wizard stores Georgia's boxes crossed: StateInfo1 holds the dependent allowances,
		/// StateInfo2 the employee and spouse allowances.
		/// </summary>
		private double GetGeorgiaTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.GeorgiaTaxCalculator oGACalculator = new FenraLix.Tax_Calculator.GeorgiaTaxCalculator();
			string strDependentAllowances;
			string strPersonalAllowances;
			string strFilingStatus;
			GetEmployeeStateInfo(this.m_strCurrentEmployeeId, out strDependentAllowances, out strPersonalAllowances, out strFilingStatus);
			FenraLix.Tax_Calculator.GeorgiaTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.GeorgiaTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			// The crossed storage is undone here: strPersonalAllowances, read from StateInfo2,
			// goes into the personal slot ahead of strDependentAllowances. The (int) cast
			// truncates toward zero, so a parsed 2.9 becomes 2 and -1.5 becomes -1.
			return oGACalculator.Calculate(enumFilingStatus, (int)MyConvertToDouble(strPersonalAllowances), (int)MyConvertToDouble(strDependentAllowances), enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetNewYorkTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.NewYorkTaxCalculator oNYCalculator = new FenraLix.Tax_Calculator.NewYorkTaxCalculator();
			int nAllowances;
			string strFilingStatus;
			// New York uses its own reader rather than the shared
			// GetStateExemptionsAndFilingStatus.
			GetNewYorkExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
			FenraLix.Tax_Calculator.NewYorkTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.NewYorkTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oNYCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetColoradoTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.ColoradoTaxCalculator oCOCalculator = new FenraLix.Tax_Calculator.ColoradoTaxCalculator();
			int nAllowances;
			string strFilingStatus;
			// Colorado, New Jersey, North Carolina, Massachusetts and Missouri all read allowances
			// and filing status through this same reader, so a change to it affects all five
			// states.
			GetStateExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
			FenraLix.Tax_Calculator.ColoradoTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.ColoradoTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oCOCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetOhioTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.OhioTaxCalculator oOHCalculator = new FenraLix.Tax_Calculator.OhioTaxCalculator();
			int nExemptions;
			// Ohio and Michigan share this exemptions-only reader and pass no filing status.
			GetStateExemptions(this.m_strCurrentEmployeeId, out nExemptions);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oOHCalculator.Calculate(nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetMichiganTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.MichiganTaxCalculator oMICalculator = new FenraLix.Tax_Calculator.MichiganTaxCalculator();
			int nExemptions;
			GetStateExemptions(this.m_strCurrentEmployeeId, out nExemptions);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oMICalculator.Calculate(nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetPennsylvaniaTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.PennsylvaniaTaxCalculator oPACalculator = new FenraLix.Tax_Calculator.PennsylvaniaTaxCalculator();
			bool bDoesStateRound = DoesStateRound();
			// Pennsylvania's calculator takes only the income and the rounding switch. No employee
			// entries or pay frequency are read, so for a given income the result is the same for
			// every employee.
			return oPACalculator.Calculate(dIncomeValue, bDoesStateRound);
		}

		private double GetNewJerseyTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.NewJerseyTaxCalculator oNJCalculator = new FenraLix.Tax_Calculator.NewJerseyTaxCalculator();
			int nAllowances;
			string strFilingStatus;
			GetStateExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
			FenraLix.Tax_Calculator.NewJerseyTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.NewJerseyTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oNJCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		/// <summary>
		/// StateInfo1 holds the percentage of the federal tax, StateInfo2 the percentage of the
		/// wages; like Iowa, the federal tax (id "1") must be on the check first.
		/// </summary>
		private double GetArizonaTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.ArizonaTaxCalculator oAZCalculator = new FenraLix.Tax_Calculator.ArizonaTaxCalculator();
			string strPercentOfFederalTax;
			string strPercentOfWages;
			string strFilingStatus;
			GetEmployeeStateInfo(this.m_strCurrentEmployeeId, out strPercentOfFederalTax, out strPercentOfWages, out strFilingStatus);
			bool bDoesStateRound = DoesStateRound();
			// The id "1" selects the federal tax line on the current check. Its value is read once
			// here, so a later change to the federal amount is not reflected until this method
			// runs again.
			double dTax = GetThisTaxValueInCurrentCheck(1.ToString());
			// Both percentages stay doubles, so a stored 2.5 is passed as 2.5 rather than
			// truncated as Georgia's allowances are. Arizona's calculator takes no pay frequency.
			return oAZCalculator.Calculate(dTax, MyConvertToDouble(strPercentOfFederalTax), MyConvertToDouble(strPercentOfWages), dIncomeValue, bDoesStateRound);
		}

		private double GetNorthCarolinaTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.NorthCarolinaTaxCalculator oNCCalculator = new FenraLix.Tax_Calculator.NorthCarolinaTaxCalculator();
			int nAllowances;
			string strFilingStatus;
			GetStateExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
			FenraLix.Tax_Calculator.NorthCarolinaTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.NorthCarolinaTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oNCCalculator.Calculate(enumFilingStatus, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		private double GetMassachusettsTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.MassachusettsTaxCalculator oMACalculator = new FenraLix.Tax_Calculator.MassachusettsTaxCalculator();
			int nExemptions;
			string strFilingStatus;
			GetStateExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nExemptions, out strFilingStatus);
			FenraLix.Tax_Calculator.MassachusettsTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.MassachusettsTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			return oMACalculator.Calculate(enumFilingStatus, nExemptions, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}

		/// <summary>
		/// Like Iowa, Missouri deducts the federal tax (id "1") already on the check.
		/// </summary>
		private double GetMissouriTaxValue(double dIncomeValue)
		{
			FenraLix.Tax_Calculator.MissouriTaxCalculator oMOCalculator = new FenraLix.Tax_Calculator.MissouriTaxCalculator();
			int nAllowances;
			string strFilingStatus;
			GetStateExemptionsAndFilingStatus(this.m_strCurrentEmployeeId, out nAllowances, out strFilingStatus);
			FenraLix.Tax_Calculator.MissouriTaxCalculator.FilingStatus enumFilingStatus = MapFilingStatusName<FenraLix.Tax_Calculator.MissouriTaxCalculator.FilingStatus>(strFilingStatus);
			FenraLix.Tax_Calculator.PayFrequency enumPayFrequency = GetCurrentEmployeePayFrequency();
			bool bDoesStateRound = DoesStateRound();
			double dTax = GetThisTaxValueInCurrentCheck(1.ToString());
			// The federal amount goes second, between filing status and allowances. dTax and
			// dIncomeValue are both doubles, so swapping them would still compile but would give a
			// wrong tax.
			return oMOCalculator.Calculate(enumFilingStatus, dTax, nAllowances, enumPayFrequency, dIncomeValue, bDoesStateRound);
		}
	}
}
