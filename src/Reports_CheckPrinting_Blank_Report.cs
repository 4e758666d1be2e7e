namespace PayrollMate
{
	/// <summary>
	/// The "Blank (MICR) Check Printing" page of the reports window: prints the check layout with no
	/// check's values on it.
	/// </summary>
	public class Reports_CheckPrinting_Blank_Report : Reports_Page
	{
		public Reports_CheckPrinting_Blank_Report()
			: base("Blank (MICR) Check Printing", "Print a blank check...")
		{
		}

		protected override void RunReport()
		{
			XtraReport_PrintCheck rprtPrintCheck = new XtraReport_PrintCheck();
			rprtPrintCheck.xrLabel_Demo_Up.Visible = rprtPrintCheck.xrLabel_Demo_Middle.Visible = rprtPrintCheck.xrLabel_Demo_Down.Visible = ApplicationLicense.IsDemoVersion();
			rprtPrintCheck.PrintingSystem.ShowMarginsWarning = false;
			rprtPrintCheck.PrintDialog();
		}
	}
}
