using System;
using System.IO;

namespace PayrollMate
{
	/// <summary>
	/// Texas unemployment insurance file (ICESA) generator called by StateForms_PlayMaker.
	/// </summary>
	public class StateForms_Texas
	{
		public static string GetDefaultFileName()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX_UI_ICESA.txt");
		}

		public static bool GenerateForm(bool bActualGeneration, StateForms_PlayMaker.StateFormClientInputs inputs,
			StateForms_Wizard.CompanySpecificInfo companyInfo, StateForms_Wizard.TransmitterSpecificInfo transmitterInfo,
			out string strMessage, ref StateForms_Wizard.SummaryInfo summaryInfo)
		{
			throw new NotImplementedException();
		}
	}
}
