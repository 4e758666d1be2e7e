namespace PayrollMate
{
	/// <summary>
	/// The report that prints several checks at once, one page a check; built by
	/// Reports_CheckPrinting_Report.BuildReport.
	/// </summary>
	public class XtraReport_PrintCheck_2 : DevExpress.XtraReports.UI.XtraReport
	{
	}
}
