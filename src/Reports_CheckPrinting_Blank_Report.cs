namespace PayrollMate
{
	/// <summary>
	/// The "Blank (MICR) Check Printing" page of the reports window: prints checks on blank check
	/// stock, with the bank details and the MICR line (RunReport, still to be written).
	/// </summary>
	public class Reports_CheckPrinting_Blank_Report : Reports_Page
	{
		public Reports_CheckPrinting_Blank_Report()
			: base("Blank (MICR) Check Printing", "Print checks...")
		{
		}
	}
}
