namespace PayrollMate
{
	/// <summary>
	/// The report that prints several checks in one print job, one page a check; built by
	/// Reports_CheckPrinting_Report.BuildReport.
	/// </summary>
	public class XtraReport_PrintCheck_2 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Takes over the filled check's band as the next page.
		/// </summary>
		internal void AddCheck(XtraReport_PrintCheck rprtPrintCheck)
		{
			this.Margins = rprtPrintCheck.Margins;
			this.Font = rprtPrintCheck.Font;
			this.Bands.Add(rprtPrintCheck.Detail);
		}
	}
}
