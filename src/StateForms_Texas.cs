/*
 * Builds the Texas quarterly unemployment file from the checked employees. GenerateForm follows
 * the same steps as the Illinois generator, but it adds the prior balance instead of subtracting a
 * credit and always reports tax type T. It adds Texas fields to both the E and the T records. The
 * default file name is fixed, so every run proposes the same path.
 */
using System;
using System.Collections;
using System.IO;

namespace PayrollMate
{
	/// <summary>
	/// Texas unemployment insurance file (ICESA) generator called by StateForms_PlayMaker. The E record
	/// carries the NAICS code (209-214); the T record the county code (102-104), the employees outside
	/// the county (105-111), interest, penalty, the balance due from prior periods (133-143) and total due.
	/// </summary>
	public class StateForms_Texas
	{
		const string strStateCode = "48";

		public static string GetDefaultFileName()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX_UI_ICESA.txt");
		}

		public static bool GenerateForm(bool bActualGeneration, StateForms_PlayMaker.StateFormClientInputs inputs,
			StateForms_Wizard.CompanySpecificInfo companyInfo, StateForms_Wizard.TransmitterSpecificInfo transmitterInfo,
			out string strMessage, ref StateForms_Wizard.SummaryInfo summaryInfo)
		{
			strMessage = "";
			ArrayList arrChecked = StateForms_IcesaFile.CheckedEmployees(inputs.m_arrEmployees);
			if (arrChecked.Count < 1)
			{
				strMessage = "There are no employees selected for the report.";
				return false;
			}
			double dTotalWages, dTaxableWages, dUITaxRate;
			double dTax = StateForms_IcesaFile.FillSummary(inputs, arrChecked, ref summaryInfo, out dTotalWages, out dTaxableWages, out dUITaxRate);
			double dInterest = StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strTexas_Interest);
			double dPenalty = StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strTexas_Penalty);
			double dBalanceDue = StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strTexas_BalanceDuefromPriorPeriods);
			// Nothing is subtracted: 577.50 tax + 2.00 interest + 5.00 penalty + 100.00 prior
			// balance = 684.50.
			double dTotalDue = dTax + dInterest + dPenalty + dBalanceDue;
			summaryInfo.m_strInterest = dInterest.ToString("0.00");
			summaryInfo.m_strPenalty = dPenalty.ToString("0.00");
			summaryInfo.m_strBalanceDuefromPriorPeriods = dBalanceDue.ToString("0.00");
			summaryInfo.m_strTotalAmountDue = dTotalDue.ToString("0.00");
			// Preview mode returns with the summary filled and no file written.
			if (!bActualGeneration)
				return true;

			if ("" == inputs.m_strFilePath)
			{
				strMessage = "Please enter the path of the file to create.";
				return false;
			}
			ArrayList arrEmployeeRecords = StateForms_IcesaFile.EmployeeRecords(arrChecked, strStateCode, inputs.m_dsCompany);

			StateForms_IcesaFile recEmployer = StateForms_IcesaFile.EmployerRecord(inputs, strStateCode, "T");
			// The NAICS code keeps only letters and digits and takes 6 characters, blank filled.
			recEmployer.Alpha(209, 6, StateForms_IcesaFile.Digits(companyInfo.m_strTexas_NAICSCode));

			StateForms_IcesaFile recTotal = StateForms_IcesaFile.TotalRecord(summaryInfo, dTotalWages, dTaxableWages, dUITaxRate, dTax);
			// The county code goes in as text through Alpha, so it is left justified and blank
			// filled rather than zero filled.
			recTotal.Alpha(102, 3, StateForms_IcesaFile.Digits(companyInfo.m_strTexas_CountyCode));
			// The count is parsed as a number, truncated and zero-filled to 7 digits.
			recTotal.Number(105, 7, (long)StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strTexas_NumberofEmployeesOutsideCounty));
			// Position 133 holds the prior balance here, where the Illinois file puts the
			// underpayment.
			recTotal.Money(133, 11, dBalanceDue);
			recTotal.Money(144, 11, dInterest);
			recTotal.Money(155, 11, dPenalty);
			recTotal.Money(207, 11, dTotalDue);

			return StateForms_IcesaFile.WriteFile(inputs.m_strFilePath,
				StateForms_IcesaFile.TransmitterRecord(inputs.m_nFormYear, transmitterInfo, dTotalDue),
				recEmployer.ToString(), arrEmployeeRecords, recTotal.ToString(),
				StateForms_IcesaFile.FinalRecord(arrChecked.Count, dTotalWages, dTaxableWages), out strMessage);
		}
	}
}
