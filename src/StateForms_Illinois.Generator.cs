/*
 * Builds the Illinois quarterly unemployment file from the checked employees. GenerateForm_New
 * computes the summary and the total due; in preview mode it stops there. Otherwise it builds the
 * shared ICESA records, adds the Illinois fields to the T record and writes the file.
 * GetDefaultFileName proposes a path in the user's Personal folder.
 */
using System;
using System.Collections;
using System.IO;

namespace PayrollMate
{
	/// <summary>
	/// Illinois unemployment insurance file (ICESA) generator called by StateForms_PlayMaker. The T record
	/// carries the document control number (112-114), the previous quarters' underpayment, interest,
	/// penalty, credit and total due; the E record's tax type code (191) is T taxable or R reimbursable.
	/// </summary>
	public partial class StateForms_Illinois
	{
		const string strStateCode = "17";

		public static string GetDefaultFileName(DataSet1 dsCompany, int nYear, int nQuarter)
		{
			// With no tax information row, the account part is left out of the name. For example,
			// account 12-34567 for quarter 3 gives IL_UI_1234567_{year}Q3.txt.
			string strAccount = 0 == dsCompany.CompanyTaxInformation.Rows.Count ? "" :
				StateForms_IcesaFile.Digits(dsCompany.CompanyTaxInformation.Rows[0][dsCompany.CompanyTaxInformation.StateUnemploymentAccountNumberColumn].ToString());
			string strFileName = "IL_UI_" + ("" == strAccount ? "" : strAccount + "_") + nYear.ToString() + "Q" + nQuarter.ToString() + ".txt";
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), strFileName);
		}

		public static bool GenerateForm_New(bool bActualGeneration, StateForms_PlayMaker.StateFormClientInputs inputs,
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
			// FillSummary must run before TotalRecord, which reads the counts it stores in
			// summaryInfo.
			double dTax = StateForms_IcesaFile.FillSummary(inputs, arrChecked, ref summaryInfo, out dTotalWages, out dTaxableWages, out dUITaxRate);
			double dUnderpayment = StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strUnderpayment);
			double dInterest = StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strInterest);
			double dPenalty = StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strPenalty);
			double dOverpayment = StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strOverpayment);
			// The overpayment is a credit and is subtracted: 577.50 tax + 10.00 + 2.00 + 5.00 -
			// 20.00 = 574.50. A negative total is written to the file as zeros.
			double dTotalDue = dTax + dUnderpayment + dInterest + dPenalty - dOverpayment;
			summaryInfo.m_strPrevQuarterUnderpayment = dUnderpayment.ToString("0.00");
			summaryInfo.m_strInterest = dInterest.ToString("0.00");
			summaryInfo.m_strPenalty = dPenalty.ToString("0.00");
			summaryInfo.m_strOverpayment = dOverpayment.ToString("0.00");
			summaryInfo.m_strTotalAmountDue = dTotalDue.ToString("0.00");
			// Preview returns here with the summary filled, so it needs no file path.
			if (!bActualGeneration)
				return true;

			if ("" == inputs.m_strFilePath)
			{
				strMessage = "Please enter the path of the file to create.";
				return false;
			}
			ArrayList arrEmployeeRecords = StateForms_IcesaFile.EmployeeRecords(arrChecked, strStateCode, inputs.m_dsCompany);

			StateForms_IcesaFile recTotal = StateForms_IcesaFile.TotalRecord(summaryInfo, dTotalWages, dTaxableWages, dUITaxRate, dTax);
			// The document control number is parsed as a number, truncated to a whole value and
			// written as 3 zero-filled digits, e.g. "7" gives "007".
			recTotal.Number(112, 3, (long)StateForms_PlayMaker.MyConvertStringToDouble(companyInfo.m_strDocumentControlNumber));
			recTotal.Money(133, 11, dUnderpayment);
			recTotal.Money(144, 11, dInterest);
			recTotal.Money(155, 11, dPenalty);
			recTotal.Money(166, 11, dOverpayment);
			recTotal.Money(207, 11, dTotalDue);

			// The A record carries the same total due as the T record. The E record's tax type is
			// R only for the reimbursable employer type, and T otherwise.
			return StateForms_IcesaFile.WriteFile(inputs.m_strFilePath,
				StateForms_IcesaFile.TransmitterRecord(inputs.m_nFormYear, transmitterInfo, dTotalDue),
				StateForms_IcesaFile.EmployerRecord(inputs, strStateCode,
					StateForms_Wizard.CompanySpecificInfo.nEmployerType_Reimbursable == companyInfo.m_nEmployerType ? "R" : "T").ToString(),
				arrEmployeeRecords, recTotal.ToString(),
				StateForms_IcesaFile.FinalRecord(arrChecked.Count, dTotalWages, dTaxableWages), out strMessage);
		}
	}
}
