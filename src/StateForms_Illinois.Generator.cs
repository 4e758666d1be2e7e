using System;
using System.IO;

namespace PayrollMate
{
	/// <summary>
	/// Illinois unemployment insurance file (ICESA) generator called by StateForms_PlayMaker.
	/// </summary>
	public partial class StateForms_Illinois
	{
		public static string GetDefaultFileName(DataSet1 dsCompany, int nYear, int nQuarter)
		{
			string strAccount = "";
			if (dsCompany.CompanyTaxInformation.Rows.Count > 0)
			{
				foreach (char c in dsCompany.CompanyTaxInformation.Rows[0][dsCompany.CompanyTaxInformation.StateUnemploymentAccountNumberColumn].ToString())
				{
					if (Char.IsLetterOrDigit(c))
						strAccount += c;
				}
			}
			string strFileName = "IL_UI_" + ("" == strAccount ? "" : strAccount + "_") + nYear.ToString() + "Q" + nQuarter.ToString() + ".txt";
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), strFileName);
		}

		public static bool GenerateForm_New(bool bActualGeneration, StateForms_PlayMaker.StateFormClientInputs inputs,
			StateForms_Wizard.CompanySpecificInfo companyInfo, StateForms_Wizard.TransmitterSpecificInfo transmitterInfo,
			out string strMessage, ref StateForms_Wizard.SummaryInfo summaryInfo)
		{
			throw new NotImplementedException();
		}
	}
}
