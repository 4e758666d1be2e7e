/*
 * Builds a fixed-position form page with DevExpress XtraReports, where a single detail band holds
 * every label at an absolute Location and Size in tenths of a millimetre. The constructor runs
 * InitializeComponent, which creates the labels, positions them, adds them to the band and sets
 * the page geometry. No text or bindings are set here, so content comes from code that fills the
 * public label fields. Labels form a header block, a totals block and a 16-slot employee grid
 * whose per-slot labels share a numeric suffix.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// NYS-45-ATT attachment: one page for every row of the bound table, 16 employees a page.
	/// </summary>
	public class XtraReport_StateReport_NewYork_NYS45_ATT : XtraReport
	{
		/// <summary>
		/// Sole band of the report. Its Height of 2794 equals PageHeight and the margins are zero,
		/// so one band instance fills exactly one page.
		/// </summary>
		public DetailBand Detail;
		/// <summary>
		/// Three labels stacked in the first column at y 380, 440 and 500, beside the first three
		/// quarter labels.
		/// </summary>
		public XRLabel xrLabel_Demo_1;
		public XRLabel xrLabel_Demo_2;
		public XRLabel xrLabel_Demo_3;
		/// <summary>
		/// Header labels sit four per row at x 50, 564, 1078 and 1592, each 494 wide, leaving a
		/// 20-unit gap between columns (50 + 494 + 20 = 564). Header rows are at y 20, 80 and 140.
		/// </summary>
		public XRLabel xrLabel_WH_Number_1;
		public XRLabel xrLabel_CompanyName;
		public XRLabel xrLabel_ReturnType_Original;
		public XRLabel xrLabel_ReturnType_Amended;
		public XRLabel xrLabel_Check_OtherWagesOnly;
		public XRLabel xrLabel_Check_SeasonalEmployer;
		public XRLabel xrLabel_ContactName;
		public XRLabel xrLabel_ContactPhone_AreaCode;
		public XRLabel xrLabel_ContactPhone_PhoneNumber;
		public XRLabel xrLabel_Year;
		/// <summary>
		/// Four labels stacked at x 307 from y 380 to 560 in 60-unit steps.
		/// </summary>
		public XRLabel xrLabel_Quarter_1;
		public XRLabel xrLabel_Quarter_2;
		public XRLabel xrLabel_Quarter_3;
		public XRLabel xrLabel_Quarter_4;
		public XRLabel xrLabel_PageNumber;
		public XRLabel xrLabel_PageTotal;
		/// <summary>
		/// Totals rows are at y 200, 260 and 320. Each row holds page whole, page fraction, grand
		/// whole and grand fraction in the four header columns.
		/// </summary>
		public XRLabel xrLabel_Emp_UI_Wages_Total_Page_Whole;
		public XRLabel xrLabel_Emp_UI_Wages_Total_Page_Fraction;
		public XRLabel xrLabel_Emp_UI_Wages_Total_Grand_Whole;
		public XRLabel xrLabel_Emp_UI_Wages_Total_Grand_Fraction;
		public XRLabel xrLabel_Emp_WH_Wages_Total_Page_Whole;
		public XRLabel xrLabel_Emp_WH_Wages_Total_Page_Fraction;
		public XRLabel xrLabel_Emp_WH_Wages_Total_Grand_Whole;
		public XRLabel xrLabel_Emp_WH_Wages_Total_Grand_Fraction;
		public XRLabel xrLabel_Emp_WH_Tax_Total_Page_Whole;
		public XRLabel xrLabel_Emp_WH_Tax_Total_Page_Fraction;
		public XRLabel xrLabel_Emp_WH_Tax_Total_Grand_Whole;
		public XRLabel xrLabel_Emp_WH_Tax_Total_Grand_Fraction;
		/// <summary>
		/// Slot n of the 16-row grid sits at y = 380 + 60 × (n − 1), so slot 16 lands at 1280. The
		/// 51-unit label height leaves a 9-unit gap to the next slot. Grid columns are 247 wide at
		/// 257-unit steps: SSN at 564, name at 821, UI wages at 1078 and 1335, WH wages at 1592 and
		/// 1849.
		/// </summary>
		public XRLabel xrLabel_Emp_SSN_1;
		public XRLabel xrLabel_Emp_SSN_2;
		public XRLabel xrLabel_Emp_SSN_3;
		public XRLabel xrLabel_Emp_SSN_4;
		public XRLabel xrLabel_Emp_SSN_5;
		public XRLabel xrLabel_Emp_SSN_6;
		public XRLabel xrLabel_Emp_SSN_7;
		public XRLabel xrLabel_Emp_SSN_8;
		public XRLabel xrLabel_Emp_SSN_9;
		public XRLabel xrLabel_Emp_SSN_10;
		public XRLabel xrLabel_Emp_SSN_11;
		public XRLabel xrLabel_Emp_SSN_12;
		public XRLabel xrLabel_Emp_SSN_13;
		public XRLabel xrLabel_Emp_SSN_14;
		public XRLabel xrLabel_Emp_SSN_15;
		public XRLabel xrLabel_Emp_SSN_16;
		public XRLabel xrLabel_Emp_Name_1;
		public XRLabel xrLabel_Emp_Name_2;
		public XRLabel xrLabel_Emp_Name_3;
		public XRLabel xrLabel_Emp_Name_4;
		public XRLabel xrLabel_Emp_Name_5;
		public XRLabel xrLabel_Emp_Name_6;
		public XRLabel xrLabel_Emp_Name_7;
		public XRLabel xrLabel_Emp_Name_8;
		public XRLabel xrLabel_Emp_Name_9;
		public XRLabel xrLabel_Emp_Name_10;
		public XRLabel xrLabel_Emp_Name_11;
		public XRLabel xrLabel_Emp_Name_12;
		public XRLabel xrLabel_Emp_Name_13;
		public XRLabel xrLabel_Emp_Name_14;
		public XRLabel xrLabel_Emp_Name_15;
		public XRLabel xrLabel_Emp_Name_16;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_1;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_2;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_3;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_4;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_5;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_6;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_7;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_8;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_9;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_10;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_11;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_12;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_13;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_14;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_15;
		public XRLabel xrLabel_Emp_UI_Wages_Whole_16;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_1;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_2;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_3;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_4;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_5;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_6;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_7;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_8;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_9;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_10;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_11;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_12;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_13;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_14;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_15;
		public XRLabel xrLabel_Emp_UI_Wages_Fraction_16;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_1;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_2;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_3;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_4;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_5;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_6;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_7;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_8;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_9;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_10;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_11;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_12;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_13;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_14;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_15;
		public XRLabel xrLabel_Emp_WH_Wages_Whole_16;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_1;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_2;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_3;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_4;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_5;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_6;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_7;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_8;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_9;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_10;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_11;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_12;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_13;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_14;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_15;
		public XRLabel xrLabel_Emp_WH_Wages_Fraction_16;
		/// <summary>
		/// Unlike the other per-slot labels, WH tax pairs sit below the grid rather than on slot
		/// n's row. Slot n is at y = 1340 + 60 × (n − 1), ending at 2240, with whole at x 50 and
		/// fraction at x 1079, each 1019 wide. The bottom edge of slot 16, 2240 + 51 = 2291, stays
		/// inside the 2794 band.
		/// </summary>
		public XRLabel xrLabel_Emp_WH_Tax_Whole_1;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_2;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_3;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_4;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_5;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_6;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_7;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_8;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_9;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_10;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_11;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_12;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_13;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_14;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_15;
		public XRLabel xrLabel_Emp_WH_Tax_Whole_16;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_1;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_2;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_3;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_4;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_5;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_6;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_7;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_8;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_9;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_10;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_11;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_12;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_13;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_14;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_15;
		public XRLabel xrLabel_Emp_WH_Tax_Fraction_16;

		/// <summary>
		/// Each instance gets its own set of label objects, because InitializeComponent creates
		/// them anew on every call.
		/// </summary>
		public XtraReport_StateReport_NewYork_NYS45_ATT()
		{
			// Until this runs, every label field is null, so no field may be read before the
			// constructor returns.
			InitializeComponent();
		}

		/// <summary>
		/// Creates all labels, then sets Location, Name and Size on each, then adds them to Detail
		/// and adds Detail to Bands. Dpi 254 with ReportUnit TenthsOfAMillimeter makes one unit 0.1
		/// mm (25.4 mm per inch × 10). The 2159 × 2794 page is therefore 215.9 × 279.4 mm, which is
		/// US Letter.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.xrLabel_Demo_1 = new XRLabel();
			this.xrLabel_Demo_2 = new XRLabel();
			this.xrLabel_Demo_3 = new XRLabel();
			this.xrLabel_WH_Number_1 = new XRLabel();
			this.xrLabel_CompanyName = new XRLabel();
			this.xrLabel_ReturnType_Original = new XRLabel();
			this.xrLabel_ReturnType_Amended = new XRLabel();
			this.xrLabel_Check_OtherWagesOnly = new XRLabel();
			this.xrLabel_Check_SeasonalEmployer = new XRLabel();
			this.xrLabel_ContactName = new XRLabel();
			this.xrLabel_ContactPhone_AreaCode = new XRLabel();
			this.xrLabel_ContactPhone_PhoneNumber = new XRLabel();
			this.xrLabel_Year = new XRLabel();
			this.xrLabel_Quarter_1 = new XRLabel();
			this.xrLabel_Quarter_2 = new XRLabel();
			this.xrLabel_Quarter_3 = new XRLabel();
			this.xrLabel_Quarter_4 = new XRLabel();
			this.xrLabel_PageNumber = new XRLabel();
			this.xrLabel_PageTotal = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Total_Page_Whole = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Total_Page_Fraction = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Total_Grand_Whole = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Total_Grand_Fraction = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Total_Page_Whole = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Total_Page_Fraction = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Total_Grand_Whole = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Total_Grand_Fraction = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Total_Page_Whole = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Total_Page_Fraction = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Total_Grand_Whole = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Total_Grand_Fraction = new XRLabel();
			this.xrLabel_Emp_SSN_1 = new XRLabel();
			this.xrLabel_Emp_SSN_2 = new XRLabel();
			this.xrLabel_Emp_SSN_3 = new XRLabel();
			this.xrLabel_Emp_SSN_4 = new XRLabel();
			this.xrLabel_Emp_SSN_5 = new XRLabel();
			this.xrLabel_Emp_SSN_6 = new XRLabel();
			this.xrLabel_Emp_SSN_7 = new XRLabel();
			this.xrLabel_Emp_SSN_8 = new XRLabel();
			this.xrLabel_Emp_SSN_9 = new XRLabel();
			this.xrLabel_Emp_SSN_10 = new XRLabel();
			this.xrLabel_Emp_SSN_11 = new XRLabel();
			this.xrLabel_Emp_SSN_12 = new XRLabel();
			this.xrLabel_Emp_SSN_13 = new XRLabel();
			this.xrLabel_Emp_SSN_14 = new XRLabel();
			this.xrLabel_Emp_SSN_15 = new XRLabel();
			this.xrLabel_Emp_SSN_16 = new XRLabel();
			this.xrLabel_Emp_Name_1 = new XRLabel();
			this.xrLabel_Emp_Name_2 = new XRLabel();
			this.xrLabel_Emp_Name_3 = new XRLabel();
			this.xrLabel_Emp_Name_4 = new XRLabel();
			this.xrLabel_Emp_Name_5 = new XRLabel();
			this.xrLabel_Emp_Name_6 = new XRLabel();
			this.xrLabel_Emp_Name_7 = new XRLabel();
			this.xrLabel_Emp_Name_8 = new XRLabel();
			this.xrLabel_Emp_Name_9 = new XRLabel();
			this.xrLabel_Emp_Name_10 = new XRLabel();
			this.xrLabel_Emp_Name_11 = new XRLabel();
			this.xrLabel_Emp_Name_12 = new XRLabel();
			this.xrLabel_Emp_Name_13 = new XRLabel();
			this.xrLabel_Emp_Name_14 = new XRLabel();
			this.xrLabel_Emp_Name_15 = new XRLabel();
			this.xrLabel_Emp_Name_16 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_1 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_2 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_3 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_4 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_5 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_6 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_7 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_8 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_9 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_10 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_11 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_12 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_13 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_14 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_15 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Whole_16 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_1 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_2 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_3 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_4 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_5 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_6 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_7 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_8 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_9 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_10 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_11 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_12 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_13 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_14 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_15 = new XRLabel();
			this.xrLabel_Emp_UI_Wages_Fraction_16 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_1 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_2 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_3 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_4 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_5 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_6 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_7 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_8 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_9 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_10 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_11 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_12 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_13 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_14 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_15 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Whole_16 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_1 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_2 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_3 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_4 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_5 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_6 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_7 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_8 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_9 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_10 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_11 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_12 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_13 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_14 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_15 = new XRLabel();
			this.xrLabel_Emp_WH_Wages_Fraction_16 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_1 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_2 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_3 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_4 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_5 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_6 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_7 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_8 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_9 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_10 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_11 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_12 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_13 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_14 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_15 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Whole_16 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_1 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_2 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_3 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_4 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_5 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_6 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_7 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_8 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_9 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_10 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_11 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_12 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_13 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_14 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_15 = new XRLabel();
			this.xrLabel_Emp_WH_Tax_Fraction_16 = new XRLabel();
			this.xrLabel_Demo_1.Location = new System.Drawing.Point(50, 380);
			this.xrLabel_Demo_1.Name = "xrLabel_Demo_1";
			this.xrLabel_Demo_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Demo_2.Location = new System.Drawing.Point(50, 440);
			this.xrLabel_Demo_2.Name = "xrLabel_Demo_2";
			this.xrLabel_Demo_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Demo_3.Location = new System.Drawing.Point(50, 500);
			this.xrLabel_Demo_3.Name = "xrLabel_Demo_3";
			this.xrLabel_Demo_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_WH_Number_1.Location = new System.Drawing.Point(50, 20);
			this.xrLabel_WH_Number_1.Name = "xrLabel_WH_Number_1";
			this.xrLabel_WH_Number_1.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_CompanyName.Location = new System.Drawing.Point(564, 20);
			this.xrLabel_CompanyName.Name = "xrLabel_CompanyName";
			this.xrLabel_CompanyName.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_ReturnType_Original.Location = new System.Drawing.Point(1078, 20);
			this.xrLabel_ReturnType_Original.Name = "xrLabel_ReturnType_Original";
			this.xrLabel_ReturnType_Original.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_ReturnType_Amended.Location = new System.Drawing.Point(1592, 20);
			this.xrLabel_ReturnType_Amended.Name = "xrLabel_ReturnType_Amended";
			this.xrLabel_ReturnType_Amended.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Check_OtherWagesOnly.Location = new System.Drawing.Point(50, 80);
			this.xrLabel_Check_OtherWagesOnly.Name = "xrLabel_Check_OtherWagesOnly";
			this.xrLabel_Check_OtherWagesOnly.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Check_SeasonalEmployer.Location = new System.Drawing.Point(564, 80);
			this.xrLabel_Check_SeasonalEmployer.Name = "xrLabel_Check_SeasonalEmployer";
			this.xrLabel_Check_SeasonalEmployer.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_ContactName.Location = new System.Drawing.Point(1078, 80);
			this.xrLabel_ContactName.Name = "xrLabel_ContactName";
			this.xrLabel_ContactName.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_ContactPhone_AreaCode.Location = new System.Drawing.Point(1592, 80);
			this.xrLabel_ContactPhone_AreaCode.Name = "xrLabel_ContactPhone_AreaCode";
			this.xrLabel_ContactPhone_AreaCode.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_ContactPhone_PhoneNumber.Location = new System.Drawing.Point(50, 140);
			this.xrLabel_ContactPhone_PhoneNumber.Name = "xrLabel_ContactPhone_PhoneNumber";
			this.xrLabel_ContactPhone_PhoneNumber.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Year.Location = new System.Drawing.Point(564, 140);
			this.xrLabel_Year.Name = "xrLabel_Year";
			this.xrLabel_Year.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Quarter_1.Location = new System.Drawing.Point(307, 380);
			this.xrLabel_Quarter_1.Name = "xrLabel_Quarter_1";
			this.xrLabel_Quarter_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Quarter_2.Location = new System.Drawing.Point(307, 440);
			this.xrLabel_Quarter_2.Name = "xrLabel_Quarter_2";
			this.xrLabel_Quarter_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Quarter_3.Location = new System.Drawing.Point(307, 500);
			this.xrLabel_Quarter_3.Name = "xrLabel_Quarter_3";
			this.xrLabel_Quarter_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Quarter_4.Location = new System.Drawing.Point(307, 560);
			this.xrLabel_Quarter_4.Name = "xrLabel_Quarter_4";
			this.xrLabel_Quarter_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PageNumber.Location = new System.Drawing.Point(1078, 140);
			this.xrLabel_PageNumber.Name = "xrLabel_PageNumber";
			this.xrLabel_PageNumber.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_PageTotal.Location = new System.Drawing.Point(1592, 140);
			this.xrLabel_PageTotal.Name = "xrLabel_PageTotal";
			this.xrLabel_PageTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_UI_Wages_Total_Page_Whole.Location = new System.Drawing.Point(50, 200);
			this.xrLabel_Emp_UI_Wages_Total_Page_Whole.Name = "xrLabel_Emp_UI_Wages_Total_Page_Whole";
			this.xrLabel_Emp_UI_Wages_Total_Page_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_UI_Wages_Total_Page_Fraction.Location = new System.Drawing.Point(564, 200);
			this.xrLabel_Emp_UI_Wages_Total_Page_Fraction.Name = "xrLabel_Emp_UI_Wages_Total_Page_Fraction";
			this.xrLabel_Emp_UI_Wages_Total_Page_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_UI_Wages_Total_Grand_Whole.Location = new System.Drawing.Point(1078, 200);
			this.xrLabel_Emp_UI_Wages_Total_Grand_Whole.Name = "xrLabel_Emp_UI_Wages_Total_Grand_Whole";
			this.xrLabel_Emp_UI_Wages_Total_Grand_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_UI_Wages_Total_Grand_Fraction.Location = new System.Drawing.Point(1592, 200);
			this.xrLabel_Emp_UI_Wages_Total_Grand_Fraction.Name = "xrLabel_Emp_UI_Wages_Total_Grand_Fraction";
			this.xrLabel_Emp_UI_Wages_Total_Grand_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Wages_Total_Page_Whole.Location = new System.Drawing.Point(50, 260);
			this.xrLabel_Emp_WH_Wages_Total_Page_Whole.Name = "xrLabel_Emp_WH_Wages_Total_Page_Whole";
			this.xrLabel_Emp_WH_Wages_Total_Page_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Wages_Total_Page_Fraction.Location = new System.Drawing.Point(564, 260);
			this.xrLabel_Emp_WH_Wages_Total_Page_Fraction.Name = "xrLabel_Emp_WH_Wages_Total_Page_Fraction";
			this.xrLabel_Emp_WH_Wages_Total_Page_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Wages_Total_Grand_Whole.Location = new System.Drawing.Point(1078, 260);
			this.xrLabel_Emp_WH_Wages_Total_Grand_Whole.Name = "xrLabel_Emp_WH_Wages_Total_Grand_Whole";
			this.xrLabel_Emp_WH_Wages_Total_Grand_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Wages_Total_Grand_Fraction.Location = new System.Drawing.Point(1592, 260);
			this.xrLabel_Emp_WH_Wages_Total_Grand_Fraction.Name = "xrLabel_Emp_WH_Wages_Total_Grand_Fraction";
			this.xrLabel_Emp_WH_Wages_Total_Grand_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Tax_Total_Page_Whole.Location = new System.Drawing.Point(50, 320);
			this.xrLabel_Emp_WH_Tax_Total_Page_Whole.Name = "xrLabel_Emp_WH_Tax_Total_Page_Whole";
			this.xrLabel_Emp_WH_Tax_Total_Page_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Tax_Total_Page_Fraction.Location = new System.Drawing.Point(564, 320);
			this.xrLabel_Emp_WH_Tax_Total_Page_Fraction.Name = "xrLabel_Emp_WH_Tax_Total_Page_Fraction";
			this.xrLabel_Emp_WH_Tax_Total_Page_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Tax_Total_Grand_Whole.Location = new System.Drawing.Point(1078, 320);
			this.xrLabel_Emp_WH_Tax_Total_Grand_Whole.Name = "xrLabel_Emp_WH_Tax_Total_Grand_Whole";
			this.xrLabel_Emp_WH_Tax_Total_Grand_Whole.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_WH_Tax_Total_Grand_Fraction.Location = new System.Drawing.Point(1592, 320);
			this.xrLabel_Emp_WH_Tax_Total_Grand_Fraction.Name = "xrLabel_Emp_WH_Tax_Total_Grand_Fraction";
			this.xrLabel_Emp_WH_Tax_Total_Grand_Fraction.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Emp_SSN_1.Location = new System.Drawing.Point(564, 380);
			this.xrLabel_Emp_SSN_1.Name = "xrLabel_Emp_SSN_1";
			this.xrLabel_Emp_SSN_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_2.Location = new System.Drawing.Point(564, 440);
			this.xrLabel_Emp_SSN_2.Name = "xrLabel_Emp_SSN_2";
			this.xrLabel_Emp_SSN_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_3.Location = new System.Drawing.Point(564, 500);
			this.xrLabel_Emp_SSN_3.Name = "xrLabel_Emp_SSN_3";
			this.xrLabel_Emp_SSN_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_4.Location = new System.Drawing.Point(564, 560);
			this.xrLabel_Emp_SSN_4.Name = "xrLabel_Emp_SSN_4";
			this.xrLabel_Emp_SSN_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_5.Location = new System.Drawing.Point(564, 620);
			this.xrLabel_Emp_SSN_5.Name = "xrLabel_Emp_SSN_5";
			this.xrLabel_Emp_SSN_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_6.Location = new System.Drawing.Point(564, 680);
			this.xrLabel_Emp_SSN_6.Name = "xrLabel_Emp_SSN_6";
			this.xrLabel_Emp_SSN_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_7.Location = new System.Drawing.Point(564, 740);
			this.xrLabel_Emp_SSN_7.Name = "xrLabel_Emp_SSN_7";
			this.xrLabel_Emp_SSN_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_8.Location = new System.Drawing.Point(564, 800);
			this.xrLabel_Emp_SSN_8.Name = "xrLabel_Emp_SSN_8";
			this.xrLabel_Emp_SSN_8.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_9.Location = new System.Drawing.Point(564, 860);
			this.xrLabel_Emp_SSN_9.Name = "xrLabel_Emp_SSN_9";
			this.xrLabel_Emp_SSN_9.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_10.Location = new System.Drawing.Point(564, 920);
			this.xrLabel_Emp_SSN_10.Name = "xrLabel_Emp_SSN_10";
			this.xrLabel_Emp_SSN_10.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_11.Location = new System.Drawing.Point(564, 980);
			this.xrLabel_Emp_SSN_11.Name = "xrLabel_Emp_SSN_11";
			this.xrLabel_Emp_SSN_11.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_12.Location = new System.Drawing.Point(564, 1040);
			this.xrLabel_Emp_SSN_12.Name = "xrLabel_Emp_SSN_12";
			this.xrLabel_Emp_SSN_12.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_13.Location = new System.Drawing.Point(564, 1100);
			this.xrLabel_Emp_SSN_13.Name = "xrLabel_Emp_SSN_13";
			this.xrLabel_Emp_SSN_13.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_14.Location = new System.Drawing.Point(564, 1160);
			this.xrLabel_Emp_SSN_14.Name = "xrLabel_Emp_SSN_14";
			this.xrLabel_Emp_SSN_14.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_15.Location = new System.Drawing.Point(564, 1220);
			this.xrLabel_Emp_SSN_15.Name = "xrLabel_Emp_SSN_15";
			this.xrLabel_Emp_SSN_15.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_SSN_16.Location = new System.Drawing.Point(564, 1280);
			this.xrLabel_Emp_SSN_16.Name = "xrLabel_Emp_SSN_16";
			this.xrLabel_Emp_SSN_16.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_1.Location = new System.Drawing.Point(821, 380);
			this.xrLabel_Emp_Name_1.Name = "xrLabel_Emp_Name_1";
			this.xrLabel_Emp_Name_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_2.Location = new System.Drawing.Point(821, 440);
			this.xrLabel_Emp_Name_2.Name = "xrLabel_Emp_Name_2";
			this.xrLabel_Emp_Name_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_3.Location = new System.Drawing.Point(821, 500);
			this.xrLabel_Emp_Name_3.Name = "xrLabel_Emp_Name_3";
			this.xrLabel_Emp_Name_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_4.Location = new System.Drawing.Point(821, 560);
			this.xrLabel_Emp_Name_4.Name = "xrLabel_Emp_Name_4";
			this.xrLabel_Emp_Name_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_5.Location = new System.Drawing.Point(821, 620);
			this.xrLabel_Emp_Name_5.Name = "xrLabel_Emp_Name_5";
			this.xrLabel_Emp_Name_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_6.Location = new System.Drawing.Point(821, 680);
			this.xrLabel_Emp_Name_6.Name = "xrLabel_Emp_Name_6";
			this.xrLabel_Emp_Name_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_7.Location = new System.Drawing.Point(821, 740);
			this.xrLabel_Emp_Name_7.Name = "xrLabel_Emp_Name_7";
			this.xrLabel_Emp_Name_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_8.Location = new System.Drawing.Point(821, 800);
			this.xrLabel_Emp_Name_8.Name = "xrLabel_Emp_Name_8";
			this.xrLabel_Emp_Name_8.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_9.Location = new System.Drawing.Point(821, 860);
			this.xrLabel_Emp_Name_9.Name = "xrLabel_Emp_Name_9";
			this.xrLabel_Emp_Name_9.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_10.Location = new System.Drawing.Point(821, 920);
			this.xrLabel_Emp_Name_10.Name = "xrLabel_Emp_Name_10";
			this.xrLabel_Emp_Name_10.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_11.Location = new System.Drawing.Point(821, 980);
			this.xrLabel_Emp_Name_11.Name = "xrLabel_Emp_Name_11";
			this.xrLabel_Emp_Name_11.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_12.Location = new System.Drawing.Point(821, 1040);
			this.xrLabel_Emp_Name_12.Name = "xrLabel_Emp_Name_12";
			this.xrLabel_Emp_Name_12.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_13.Location = new System.Drawing.Point(821, 1100);
			this.xrLabel_Emp_Name_13.Name = "xrLabel_Emp_Name_13";
			this.xrLabel_Emp_Name_13.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_14.Location = new System.Drawing.Point(821, 1160);
			this.xrLabel_Emp_Name_14.Name = "xrLabel_Emp_Name_14";
			this.xrLabel_Emp_Name_14.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_15.Location = new System.Drawing.Point(821, 1220);
			this.xrLabel_Emp_Name_15.Name = "xrLabel_Emp_Name_15";
			this.xrLabel_Emp_Name_15.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_Name_16.Location = new System.Drawing.Point(821, 1280);
			this.xrLabel_Emp_Name_16.Name = "xrLabel_Emp_Name_16";
			this.xrLabel_Emp_Name_16.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_1.Location = new System.Drawing.Point(1078, 380);
			this.xrLabel_Emp_UI_Wages_Whole_1.Name = "xrLabel_Emp_UI_Wages_Whole_1";
			this.xrLabel_Emp_UI_Wages_Whole_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_2.Location = new System.Drawing.Point(1078, 440);
			this.xrLabel_Emp_UI_Wages_Whole_2.Name = "xrLabel_Emp_UI_Wages_Whole_2";
			this.xrLabel_Emp_UI_Wages_Whole_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_3.Location = new System.Drawing.Point(1078, 500);
			this.xrLabel_Emp_UI_Wages_Whole_3.Name = "xrLabel_Emp_UI_Wages_Whole_3";
			this.xrLabel_Emp_UI_Wages_Whole_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_4.Location = new System.Drawing.Point(1078, 560);
			this.xrLabel_Emp_UI_Wages_Whole_4.Name = "xrLabel_Emp_UI_Wages_Whole_4";
			this.xrLabel_Emp_UI_Wages_Whole_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_5.Location = new System.Drawing.Point(1078, 620);
			this.xrLabel_Emp_UI_Wages_Whole_5.Name = "xrLabel_Emp_UI_Wages_Whole_5";
			this.xrLabel_Emp_UI_Wages_Whole_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_6.Location = new System.Drawing.Point(1078, 680);
			this.xrLabel_Emp_UI_Wages_Whole_6.Name = "xrLabel_Emp_UI_Wages_Whole_6";
			this.xrLabel_Emp_UI_Wages_Whole_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_7.Location = new System.Drawing.Point(1078, 740);
			this.xrLabel_Emp_UI_Wages_Whole_7.Name = "xrLabel_Emp_UI_Wages_Whole_7";
			this.xrLabel_Emp_UI_Wages_Whole_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_8.Location = new System.Drawing.Point(1078, 800);
			this.xrLabel_Emp_UI_Wages_Whole_8.Name = "xrLabel_Emp_UI_Wages_Whole_8";
			this.xrLabel_Emp_UI_Wages_Whole_8.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_9.Location = new System.Drawing.Point(1078, 860);
			this.xrLabel_Emp_UI_Wages_Whole_9.Name = "xrLabel_Emp_UI_Wages_Whole_9";
			this.xrLabel_Emp_UI_Wages_Whole_9.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_10.Location = new System.Drawing.Point(1078, 920);
			this.xrLabel_Emp_UI_Wages_Whole_10.Name = "xrLabel_Emp_UI_Wages_Whole_10";
			this.xrLabel_Emp_UI_Wages_Whole_10.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_11.Location = new System.Drawing.Point(1078, 980);
			this.xrLabel_Emp_UI_Wages_Whole_11.Name = "xrLabel_Emp_UI_Wages_Whole_11";
			this.xrLabel_Emp_UI_Wages_Whole_11.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_12.Location = new System.Drawing.Point(1078, 1040);
			this.xrLabel_Emp_UI_Wages_Whole_12.Name = "xrLabel_Emp_UI_Wages_Whole_12";
			this.xrLabel_Emp_UI_Wages_Whole_12.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_13.Location = new System.Drawing.Point(1078, 1100);
			this.xrLabel_Emp_UI_Wages_Whole_13.Name = "xrLabel_Emp_UI_Wages_Whole_13";
			this.xrLabel_Emp_UI_Wages_Whole_13.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_14.Location = new System.Drawing.Point(1078, 1160);
			this.xrLabel_Emp_UI_Wages_Whole_14.Name = "xrLabel_Emp_UI_Wages_Whole_14";
			this.xrLabel_Emp_UI_Wages_Whole_14.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_15.Location = new System.Drawing.Point(1078, 1220);
			this.xrLabel_Emp_UI_Wages_Whole_15.Name = "xrLabel_Emp_UI_Wages_Whole_15";
			this.xrLabel_Emp_UI_Wages_Whole_15.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Whole_16.Location = new System.Drawing.Point(1078, 1280);
			this.xrLabel_Emp_UI_Wages_Whole_16.Name = "xrLabel_Emp_UI_Wages_Whole_16";
			this.xrLabel_Emp_UI_Wages_Whole_16.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_1.Location = new System.Drawing.Point(1335, 380);
			this.xrLabel_Emp_UI_Wages_Fraction_1.Name = "xrLabel_Emp_UI_Wages_Fraction_1";
			this.xrLabel_Emp_UI_Wages_Fraction_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_2.Location = new System.Drawing.Point(1335, 440);
			this.xrLabel_Emp_UI_Wages_Fraction_2.Name = "xrLabel_Emp_UI_Wages_Fraction_2";
			this.xrLabel_Emp_UI_Wages_Fraction_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_3.Location = new System.Drawing.Point(1335, 500);
			this.xrLabel_Emp_UI_Wages_Fraction_3.Name = "xrLabel_Emp_UI_Wages_Fraction_3";
			this.xrLabel_Emp_UI_Wages_Fraction_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_4.Location = new System.Drawing.Point(1335, 560);
			this.xrLabel_Emp_UI_Wages_Fraction_4.Name = "xrLabel_Emp_UI_Wages_Fraction_4";
			this.xrLabel_Emp_UI_Wages_Fraction_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_5.Location = new System.Drawing.Point(1335, 620);
			this.xrLabel_Emp_UI_Wages_Fraction_5.Name = "xrLabel_Emp_UI_Wages_Fraction_5";
			this.xrLabel_Emp_UI_Wages_Fraction_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_6.Location = new System.Drawing.Point(1335, 680);
			this.xrLabel_Emp_UI_Wages_Fraction_6.Name = "xrLabel_Emp_UI_Wages_Fraction_6";
			this.xrLabel_Emp_UI_Wages_Fraction_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_7.Location = new System.Drawing.Point(1335, 740);
			this.xrLabel_Emp_UI_Wages_Fraction_7.Name = "xrLabel_Emp_UI_Wages_Fraction_7";
			this.xrLabel_Emp_UI_Wages_Fraction_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_8.Location = new System.Drawing.Point(1335, 800);
			this.xrLabel_Emp_UI_Wages_Fraction_8.Name = "xrLabel_Emp_UI_Wages_Fraction_8";
			this.xrLabel_Emp_UI_Wages_Fraction_8.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_9.Location = new System.Drawing.Point(1335, 860);
			this.xrLabel_Emp_UI_Wages_Fraction_9.Name = "xrLabel_Emp_UI_Wages_Fraction_9";
			this.xrLabel_Emp_UI_Wages_Fraction_9.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_10.Location = new System.Drawing.Point(1335, 920);
			this.xrLabel_Emp_UI_Wages_Fraction_10.Name = "xrLabel_Emp_UI_Wages_Fraction_10";
			this.xrLabel_Emp_UI_Wages_Fraction_10.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_11.Location = new System.Drawing.Point(1335, 980);
			this.xrLabel_Emp_UI_Wages_Fraction_11.Name = "xrLabel_Emp_UI_Wages_Fraction_11";
			this.xrLabel_Emp_UI_Wages_Fraction_11.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_12.Location = new System.Drawing.Point(1335, 1040);
			this.xrLabel_Emp_UI_Wages_Fraction_12.Name = "xrLabel_Emp_UI_Wages_Fraction_12";
			this.xrLabel_Emp_UI_Wages_Fraction_12.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_13.Location = new System.Drawing.Point(1335, 1100);
			this.xrLabel_Emp_UI_Wages_Fraction_13.Name = "xrLabel_Emp_UI_Wages_Fraction_13";
			this.xrLabel_Emp_UI_Wages_Fraction_13.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_14.Location = new System.Drawing.Point(1335, 1160);
			this.xrLabel_Emp_UI_Wages_Fraction_14.Name = "xrLabel_Emp_UI_Wages_Fraction_14";
			this.xrLabel_Emp_UI_Wages_Fraction_14.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_15.Location = new System.Drawing.Point(1335, 1220);
			this.xrLabel_Emp_UI_Wages_Fraction_15.Name = "xrLabel_Emp_UI_Wages_Fraction_15";
			this.xrLabel_Emp_UI_Wages_Fraction_15.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_UI_Wages_Fraction_16.Location = new System.Drawing.Point(1335, 1280);
			this.xrLabel_Emp_UI_Wages_Fraction_16.Name = "xrLabel_Emp_UI_Wages_Fraction_16";
			this.xrLabel_Emp_UI_Wages_Fraction_16.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_1.Location = new System.Drawing.Point(1592, 380);
			this.xrLabel_Emp_WH_Wages_Whole_1.Name = "xrLabel_Emp_WH_Wages_Whole_1";
			this.xrLabel_Emp_WH_Wages_Whole_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_2.Location = new System.Drawing.Point(1592, 440);
			this.xrLabel_Emp_WH_Wages_Whole_2.Name = "xrLabel_Emp_WH_Wages_Whole_2";
			this.xrLabel_Emp_WH_Wages_Whole_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_3.Location = new System.Drawing.Point(1592, 500);
			this.xrLabel_Emp_WH_Wages_Whole_3.Name = "xrLabel_Emp_WH_Wages_Whole_3";
			this.xrLabel_Emp_WH_Wages_Whole_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_4.Location = new System.Drawing.Point(1592, 560);
			this.xrLabel_Emp_WH_Wages_Whole_4.Name = "xrLabel_Emp_WH_Wages_Whole_4";
			this.xrLabel_Emp_WH_Wages_Whole_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_5.Location = new System.Drawing.Point(1592, 620);
			this.xrLabel_Emp_WH_Wages_Whole_5.Name = "xrLabel_Emp_WH_Wages_Whole_5";
			this.xrLabel_Emp_WH_Wages_Whole_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_6.Location = new System.Drawing.Point(1592, 680);
			this.xrLabel_Emp_WH_Wages_Whole_6.Name = "xrLabel_Emp_WH_Wages_Whole_6";
			this.xrLabel_Emp_WH_Wages_Whole_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_7.Location = new System.Drawing.Point(1592, 740);
			this.xrLabel_Emp_WH_Wages_Whole_7.Name = "xrLabel_Emp_WH_Wages_Whole_7";
			this.xrLabel_Emp_WH_Wages_Whole_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_8.Location = new System.Drawing.Point(1592, 800);
			this.xrLabel_Emp_WH_Wages_Whole_8.Name = "xrLabel_Emp_WH_Wages_Whole_8";
			this.xrLabel_Emp_WH_Wages_Whole_8.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_9.Location = new System.Drawing.Point(1592, 860);
			this.xrLabel_Emp_WH_Wages_Whole_9.Name = "xrLabel_Emp_WH_Wages_Whole_9";
			this.xrLabel_Emp_WH_Wages_Whole_9.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_10.Location = new System.Drawing.Point(1592, 920);
			this.xrLabel_Emp_WH_Wages_Whole_10.Name = "xrLabel_Emp_WH_Wages_Whole_10";
			this.xrLabel_Emp_WH_Wages_Whole_10.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_11.Location = new System.Drawing.Point(1592, 980);
			this.xrLabel_Emp_WH_Wages_Whole_11.Name = "xrLabel_Emp_WH_Wages_Whole_11";
			this.xrLabel_Emp_WH_Wages_Whole_11.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_12.Location = new System.Drawing.Point(1592, 1040);
			this.xrLabel_Emp_WH_Wages_Whole_12.Name = "xrLabel_Emp_WH_Wages_Whole_12";
			this.xrLabel_Emp_WH_Wages_Whole_12.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_13.Location = new System.Drawing.Point(1592, 1100);
			this.xrLabel_Emp_WH_Wages_Whole_13.Name = "xrLabel_Emp_WH_Wages_Whole_13";
			this.xrLabel_Emp_WH_Wages_Whole_13.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_14.Location = new System.Drawing.Point(1592, 1160);
			this.xrLabel_Emp_WH_Wages_Whole_14.Name = "xrLabel_Emp_WH_Wages_Whole_14";
			this.xrLabel_Emp_WH_Wages_Whole_14.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_15.Location = new System.Drawing.Point(1592, 1220);
			this.xrLabel_Emp_WH_Wages_Whole_15.Name = "xrLabel_Emp_WH_Wages_Whole_15";
			this.xrLabel_Emp_WH_Wages_Whole_15.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Whole_16.Location = new System.Drawing.Point(1592, 1280);
			this.xrLabel_Emp_WH_Wages_Whole_16.Name = "xrLabel_Emp_WH_Wages_Whole_16";
			this.xrLabel_Emp_WH_Wages_Whole_16.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_1.Location = new System.Drawing.Point(1849, 380);
			this.xrLabel_Emp_WH_Wages_Fraction_1.Name = "xrLabel_Emp_WH_Wages_Fraction_1";
			this.xrLabel_Emp_WH_Wages_Fraction_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_2.Location = new System.Drawing.Point(1849, 440);
			this.xrLabel_Emp_WH_Wages_Fraction_2.Name = "xrLabel_Emp_WH_Wages_Fraction_2";
			this.xrLabel_Emp_WH_Wages_Fraction_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_3.Location = new System.Drawing.Point(1849, 500);
			this.xrLabel_Emp_WH_Wages_Fraction_3.Name = "xrLabel_Emp_WH_Wages_Fraction_3";
			this.xrLabel_Emp_WH_Wages_Fraction_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_4.Location = new System.Drawing.Point(1849, 560);
			this.xrLabel_Emp_WH_Wages_Fraction_4.Name = "xrLabel_Emp_WH_Wages_Fraction_4";
			this.xrLabel_Emp_WH_Wages_Fraction_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_5.Location = new System.Drawing.Point(1849, 620);
			this.xrLabel_Emp_WH_Wages_Fraction_5.Name = "xrLabel_Emp_WH_Wages_Fraction_5";
			this.xrLabel_Emp_WH_Wages_Fraction_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_6.Location = new System.Drawing.Point(1849, 680);
			this.xrLabel_Emp_WH_Wages_Fraction_6.Name = "xrLabel_Emp_WH_Wages_Fraction_6";
			this.xrLabel_Emp_WH_Wages_Fraction_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_7.Location = new System.Drawing.Point(1849, 740);
			this.xrLabel_Emp_WH_Wages_Fraction_7.Name = "xrLabel_Emp_WH_Wages_Fraction_7";
			this.xrLabel_Emp_WH_Wages_Fraction_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_8.Location = new System.Drawing.Point(1849, 800);
			this.xrLabel_Emp_WH_Wages_Fraction_8.Name = "xrLabel_Emp_WH_Wages_Fraction_8";
			this.xrLabel_Emp_WH_Wages_Fraction_8.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_9.Location = new System.Drawing.Point(1849, 860);
			this.xrLabel_Emp_WH_Wages_Fraction_9.Name = "xrLabel_Emp_WH_Wages_Fraction_9";
			this.xrLabel_Emp_WH_Wages_Fraction_9.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_10.Location = new System.Drawing.Point(1849, 920);
			this.xrLabel_Emp_WH_Wages_Fraction_10.Name = "xrLabel_Emp_WH_Wages_Fraction_10";
			this.xrLabel_Emp_WH_Wages_Fraction_10.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_11.Location = new System.Drawing.Point(1849, 980);
			this.xrLabel_Emp_WH_Wages_Fraction_11.Name = "xrLabel_Emp_WH_Wages_Fraction_11";
			this.xrLabel_Emp_WH_Wages_Fraction_11.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_12.Location = new System.Drawing.Point(1849, 1040);
			this.xrLabel_Emp_WH_Wages_Fraction_12.Name = "xrLabel_Emp_WH_Wages_Fraction_12";
			this.xrLabel_Emp_WH_Wages_Fraction_12.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_13.Location = new System.Drawing.Point(1849, 1100);
			this.xrLabel_Emp_WH_Wages_Fraction_13.Name = "xrLabel_Emp_WH_Wages_Fraction_13";
			this.xrLabel_Emp_WH_Wages_Fraction_13.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_14.Location = new System.Drawing.Point(1849, 1160);
			this.xrLabel_Emp_WH_Wages_Fraction_14.Name = "xrLabel_Emp_WH_Wages_Fraction_14";
			this.xrLabel_Emp_WH_Wages_Fraction_14.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_15.Location = new System.Drawing.Point(1849, 1220);
			this.xrLabel_Emp_WH_Wages_Fraction_15.Name = "xrLabel_Emp_WH_Wages_Fraction_15";
			this.xrLabel_Emp_WH_Wages_Fraction_15.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Wages_Fraction_16.Location = new System.Drawing.Point(1849, 1280);
			this.xrLabel_Emp_WH_Wages_Fraction_16.Name = "xrLabel_Emp_WH_Wages_Fraction_16";
			this.xrLabel_Emp_WH_Wages_Fraction_16.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Emp_WH_Tax_Whole_1.Location = new System.Drawing.Point(50, 1340);
			this.xrLabel_Emp_WH_Tax_Whole_1.Name = "xrLabel_Emp_WH_Tax_Whole_1";
			this.xrLabel_Emp_WH_Tax_Whole_1.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_2.Location = new System.Drawing.Point(50, 1400);
			this.xrLabel_Emp_WH_Tax_Whole_2.Name = "xrLabel_Emp_WH_Tax_Whole_2";
			this.xrLabel_Emp_WH_Tax_Whole_2.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_3.Location = new System.Drawing.Point(50, 1460);
			this.xrLabel_Emp_WH_Tax_Whole_3.Name = "xrLabel_Emp_WH_Tax_Whole_3";
			this.xrLabel_Emp_WH_Tax_Whole_3.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_4.Location = new System.Drawing.Point(50, 1520);
			this.xrLabel_Emp_WH_Tax_Whole_4.Name = "xrLabel_Emp_WH_Tax_Whole_4";
			this.xrLabel_Emp_WH_Tax_Whole_4.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_5.Location = new System.Drawing.Point(50, 1580);
			this.xrLabel_Emp_WH_Tax_Whole_5.Name = "xrLabel_Emp_WH_Tax_Whole_5";
			this.xrLabel_Emp_WH_Tax_Whole_5.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_6.Location = new System.Drawing.Point(50, 1640);
			this.xrLabel_Emp_WH_Tax_Whole_6.Name = "xrLabel_Emp_WH_Tax_Whole_6";
			this.xrLabel_Emp_WH_Tax_Whole_6.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_7.Location = new System.Drawing.Point(50, 1700);
			this.xrLabel_Emp_WH_Tax_Whole_7.Name = "xrLabel_Emp_WH_Tax_Whole_7";
			this.xrLabel_Emp_WH_Tax_Whole_7.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_8.Location = new System.Drawing.Point(50, 1760);
			this.xrLabel_Emp_WH_Tax_Whole_8.Name = "xrLabel_Emp_WH_Tax_Whole_8";
			this.xrLabel_Emp_WH_Tax_Whole_8.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_9.Location = new System.Drawing.Point(50, 1820);
			this.xrLabel_Emp_WH_Tax_Whole_9.Name = "xrLabel_Emp_WH_Tax_Whole_9";
			this.xrLabel_Emp_WH_Tax_Whole_9.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_10.Location = new System.Drawing.Point(50, 1880);
			this.xrLabel_Emp_WH_Tax_Whole_10.Name = "xrLabel_Emp_WH_Tax_Whole_10";
			this.xrLabel_Emp_WH_Tax_Whole_10.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_11.Location = new System.Drawing.Point(50, 1940);
			this.xrLabel_Emp_WH_Tax_Whole_11.Name = "xrLabel_Emp_WH_Tax_Whole_11";
			this.xrLabel_Emp_WH_Tax_Whole_11.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_12.Location = new System.Drawing.Point(50, 2000);
			this.xrLabel_Emp_WH_Tax_Whole_12.Name = "xrLabel_Emp_WH_Tax_Whole_12";
			this.xrLabel_Emp_WH_Tax_Whole_12.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_13.Location = new System.Drawing.Point(50, 2060);
			this.xrLabel_Emp_WH_Tax_Whole_13.Name = "xrLabel_Emp_WH_Tax_Whole_13";
			this.xrLabel_Emp_WH_Tax_Whole_13.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_14.Location = new System.Drawing.Point(50, 2120);
			this.xrLabel_Emp_WH_Tax_Whole_14.Name = "xrLabel_Emp_WH_Tax_Whole_14";
			this.xrLabel_Emp_WH_Tax_Whole_14.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_15.Location = new System.Drawing.Point(50, 2180);
			this.xrLabel_Emp_WH_Tax_Whole_15.Name = "xrLabel_Emp_WH_Tax_Whole_15";
			this.xrLabel_Emp_WH_Tax_Whole_15.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Whole_16.Location = new System.Drawing.Point(50, 2240);
			this.xrLabel_Emp_WH_Tax_Whole_16.Name = "xrLabel_Emp_WH_Tax_Whole_16";
			this.xrLabel_Emp_WH_Tax_Whole_16.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_1.Location = new System.Drawing.Point(1079, 1340);
			this.xrLabel_Emp_WH_Tax_Fraction_1.Name = "xrLabel_Emp_WH_Tax_Fraction_1";
			this.xrLabel_Emp_WH_Tax_Fraction_1.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_2.Location = new System.Drawing.Point(1079, 1400);
			this.xrLabel_Emp_WH_Tax_Fraction_2.Name = "xrLabel_Emp_WH_Tax_Fraction_2";
			this.xrLabel_Emp_WH_Tax_Fraction_2.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_3.Location = new System.Drawing.Point(1079, 1460);
			this.xrLabel_Emp_WH_Tax_Fraction_3.Name = "xrLabel_Emp_WH_Tax_Fraction_3";
			this.xrLabel_Emp_WH_Tax_Fraction_3.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_4.Location = new System.Drawing.Point(1079, 1520);
			this.xrLabel_Emp_WH_Tax_Fraction_4.Name = "xrLabel_Emp_WH_Tax_Fraction_4";
			this.xrLabel_Emp_WH_Tax_Fraction_4.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_5.Location = new System.Drawing.Point(1079, 1580);
			this.xrLabel_Emp_WH_Tax_Fraction_5.Name = "xrLabel_Emp_WH_Tax_Fraction_5";
			this.xrLabel_Emp_WH_Tax_Fraction_5.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_6.Location = new System.Drawing.Point(1079, 1640);
			this.xrLabel_Emp_WH_Tax_Fraction_6.Name = "xrLabel_Emp_WH_Tax_Fraction_6";
			this.xrLabel_Emp_WH_Tax_Fraction_6.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_7.Location = new System.Drawing.Point(1079, 1700);
			this.xrLabel_Emp_WH_Tax_Fraction_7.Name = "xrLabel_Emp_WH_Tax_Fraction_7";
			this.xrLabel_Emp_WH_Tax_Fraction_7.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_8.Location = new System.Drawing.Point(1079, 1760);
			this.xrLabel_Emp_WH_Tax_Fraction_8.Name = "xrLabel_Emp_WH_Tax_Fraction_8";
			this.xrLabel_Emp_WH_Tax_Fraction_8.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_9.Location = new System.Drawing.Point(1079, 1820);
			this.xrLabel_Emp_WH_Tax_Fraction_9.Name = "xrLabel_Emp_WH_Tax_Fraction_9";
			this.xrLabel_Emp_WH_Tax_Fraction_9.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_10.Location = new System.Drawing.Point(1079, 1880);
			this.xrLabel_Emp_WH_Tax_Fraction_10.Name = "xrLabel_Emp_WH_Tax_Fraction_10";
			this.xrLabel_Emp_WH_Tax_Fraction_10.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_11.Location = new System.Drawing.Point(1079, 1940);
			this.xrLabel_Emp_WH_Tax_Fraction_11.Name = "xrLabel_Emp_WH_Tax_Fraction_11";
			this.xrLabel_Emp_WH_Tax_Fraction_11.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_12.Location = new System.Drawing.Point(1079, 2000);
			this.xrLabel_Emp_WH_Tax_Fraction_12.Name = "xrLabel_Emp_WH_Tax_Fraction_12";
			this.xrLabel_Emp_WH_Tax_Fraction_12.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_13.Location = new System.Drawing.Point(1079, 2060);
			this.xrLabel_Emp_WH_Tax_Fraction_13.Name = "xrLabel_Emp_WH_Tax_Fraction_13";
			this.xrLabel_Emp_WH_Tax_Fraction_13.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_14.Location = new System.Drawing.Point(1079, 2120);
			this.xrLabel_Emp_WH_Tax_Fraction_14.Name = "xrLabel_Emp_WH_Tax_Fraction_14";
			this.xrLabel_Emp_WH_Tax_Fraction_14.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_15.Location = new System.Drawing.Point(1079, 2180);
			this.xrLabel_Emp_WH_Tax_Fraction_15.Name = "xrLabel_Emp_WH_Tax_Fraction_15";
			this.xrLabel_Emp_WH_Tax_Fraction_15.Size = new System.Drawing.Size(1019, 51);
			this.xrLabel_Emp_WH_Tax_Fraction_16.Location = new System.Drawing.Point(1079, 2240);
			this.xrLabel_Emp_WH_Tax_Fraction_16.Name = "xrLabel_Emp_WH_Tax_Fraction_16";
			this.xrLabel_Emp_WH_Tax_Fraction_16.Size = new System.Drawing.Size(1019, 51);
			this.Detail.Controls.AddRange(new XRControl[] {
				this.xrLabel_Demo_1,
				this.xrLabel_Demo_2,
				this.xrLabel_Demo_3,
				this.xrLabel_WH_Number_1,
				this.xrLabel_CompanyName,
				this.xrLabel_ReturnType_Original,
				this.xrLabel_ReturnType_Amended,
				this.xrLabel_Check_OtherWagesOnly,
				this.xrLabel_Check_SeasonalEmployer,
				this.xrLabel_ContactName,
				this.xrLabel_ContactPhone_AreaCode,
				this.xrLabel_ContactPhone_PhoneNumber,
				this.xrLabel_Year,
				this.xrLabel_Quarter_1,
				this.xrLabel_Quarter_2,
				this.xrLabel_Quarter_3,
				this.xrLabel_Quarter_4,
				this.xrLabel_PageNumber,
				this.xrLabel_PageTotal,
				this.xrLabel_Emp_UI_Wages_Total_Page_Whole,
				this.xrLabel_Emp_UI_Wages_Total_Page_Fraction,
				this.xrLabel_Emp_UI_Wages_Total_Grand_Whole,
				this.xrLabel_Emp_UI_Wages_Total_Grand_Fraction,
				this.xrLabel_Emp_WH_Wages_Total_Page_Whole,
				this.xrLabel_Emp_WH_Wages_Total_Page_Fraction,
				this.xrLabel_Emp_WH_Wages_Total_Grand_Whole,
				this.xrLabel_Emp_WH_Wages_Total_Grand_Fraction,
				this.xrLabel_Emp_WH_Tax_Total_Page_Whole,
				this.xrLabel_Emp_WH_Tax_Total_Page_Fraction,
				this.xrLabel_Emp_WH_Tax_Total_Grand_Whole,
				this.xrLabel_Emp_WH_Tax_Total_Grand_Fraction,
				this.xrLabel_Emp_SSN_1,
				this.xrLabel_Emp_SSN_2,
				this.xrLabel_Emp_SSN_3,
				this.xrLabel_Emp_SSN_4,
				this.xrLabel_Emp_SSN_5,
				this.xrLabel_Emp_SSN_6,
				this.xrLabel_Emp_SSN_7,
				this.xrLabel_Emp_SSN_8,
				this.xrLabel_Emp_SSN_9,
				this.xrLabel_Emp_SSN_10,
				this.xrLabel_Emp_SSN_11,
				this.xrLabel_Emp_SSN_12,
				this.xrLabel_Emp_SSN_13,
				this.xrLabel_Emp_SSN_14,
				this.xrLabel_Emp_SSN_15,
				this.xrLabel_Emp_SSN_16,
				this.xrLabel_Emp_Name_1,
				this.xrLabel_Emp_Name_2,
				this.xrLabel_Emp_Name_3,
				this.xrLabel_Emp_Name_4,
				this.xrLabel_Emp_Name_5,
				this.xrLabel_Emp_Name_6,
				this.xrLabel_Emp_Name_7,
				this.xrLabel_Emp_Name_8,
				this.xrLabel_Emp_Name_9,
				this.xrLabel_Emp_Name_10,
				this.xrLabel_Emp_Name_11,
				this.xrLabel_Emp_Name_12,
				this.xrLabel_Emp_Name_13,
				this.xrLabel_Emp_Name_14,
				this.xrLabel_Emp_Name_15,
				this.xrLabel_Emp_Name_16,
				this.xrLabel_Emp_UI_Wages_Whole_1,
				this.xrLabel_Emp_UI_Wages_Whole_2,
				this.xrLabel_Emp_UI_Wages_Whole_3,
				this.xrLabel_Emp_UI_Wages_Whole_4,
				this.xrLabel_Emp_UI_Wages_Whole_5,
				this.xrLabel_Emp_UI_Wages_Whole_6,
				this.xrLabel_Emp_UI_Wages_Whole_7,
				this.xrLabel_Emp_UI_Wages_Whole_8,
				this.xrLabel_Emp_UI_Wages_Whole_9,
				this.xrLabel_Emp_UI_Wages_Whole_10,
				this.xrLabel_Emp_UI_Wages_Whole_11,
				this.xrLabel_Emp_UI_Wages_Whole_12,
				this.xrLabel_Emp_UI_Wages_Whole_13,
				this.xrLabel_Emp_UI_Wages_Whole_14,
				this.xrLabel_Emp_UI_Wages_Whole_15,
				this.xrLabel_Emp_UI_Wages_Whole_16,
				this.xrLabel_Emp_UI_Wages_Fraction_1,
				this.xrLabel_Emp_UI_Wages_Fraction_2,
				this.xrLabel_Emp_UI_Wages_Fraction_3,
				this.xrLabel_Emp_UI_Wages_Fraction_4,
				this.xrLabel_Emp_UI_Wages_Fraction_5,
				this.xrLabel_Emp_UI_Wages_Fraction_6,
				this.xrLabel_Emp_UI_Wages_Fraction_7,
				this.xrLabel_Emp_UI_Wages_Fraction_8,
				this.xrLabel_Emp_UI_Wages_Fraction_9,
				this.xrLabel_Emp_UI_Wages_Fraction_10,
				this.xrLabel_Emp_UI_Wages_Fraction_11,
				this.xrLabel_Emp_UI_Wages_Fraction_12,
				this.xrLabel_Emp_UI_Wages_Fraction_13,
				this.xrLabel_Emp_UI_Wages_Fraction_14,
				this.xrLabel_Emp_UI_Wages_Fraction_15,
				this.xrLabel_Emp_UI_Wages_Fraction_16,
				this.xrLabel_Emp_WH_Wages_Whole_1,
				this.xrLabel_Emp_WH_Wages_Whole_2,
				this.xrLabel_Emp_WH_Wages_Whole_3,
				this.xrLabel_Emp_WH_Wages_Whole_4,
				this.xrLabel_Emp_WH_Wages_Whole_5,
				this.xrLabel_Emp_WH_Wages_Whole_6,
				this.xrLabel_Emp_WH_Wages_Whole_7,
				this.xrLabel_Emp_WH_Wages_Whole_8,
				this.xrLabel_Emp_WH_Wages_Whole_9,
				this.xrLabel_Emp_WH_Wages_Whole_10,
				this.xrLabel_Emp_WH_Wages_Whole_11,
				this.xrLabel_Emp_WH_Wages_Whole_12,
				this.xrLabel_Emp_WH_Wages_Whole_13,
				this.xrLabel_Emp_WH_Wages_Whole_14,
				this.xrLabel_Emp_WH_Wages_Whole_15,
				this.xrLabel_Emp_WH_Wages_Whole_16,
				this.xrLabel_Emp_WH_Wages_Fraction_1,
				this.xrLabel_Emp_WH_Wages_Fraction_2,
				this.xrLabel_Emp_WH_Wages_Fraction_3,
				this.xrLabel_Emp_WH_Wages_Fraction_4,
				this.xrLabel_Emp_WH_Wages_Fraction_5,
				this.xrLabel_Emp_WH_Wages_Fraction_6,
				this.xrLabel_Emp_WH_Wages_Fraction_7,
				this.xrLabel_Emp_WH_Wages_Fraction_8,
				this.xrLabel_Emp_WH_Wages_Fraction_9,
				this.xrLabel_Emp_WH_Wages_Fraction_10,
				this.xrLabel_Emp_WH_Wages_Fraction_11,
				this.xrLabel_Emp_WH_Wages_Fraction_12,
				this.xrLabel_Emp_WH_Wages_Fraction_13,
				this.xrLabel_Emp_WH_Wages_Fraction_14,
				this.xrLabel_Emp_WH_Wages_Fraction_15,
				this.xrLabel_Emp_WH_Wages_Fraction_16,
				this.xrLabel_Emp_WH_Tax_Whole_1,
				this.xrLabel_Emp_WH_Tax_Whole_2,
				this.xrLabel_Emp_WH_Tax_Whole_3,
				this.xrLabel_Emp_WH_Tax_Whole_4,
				this.xrLabel_Emp_WH_Tax_Whole_5,
				this.xrLabel_Emp_WH_Tax_Whole_6,
				this.xrLabel_Emp_WH_Tax_Whole_7,
				this.xrLabel_Emp_WH_Tax_Whole_8,
				this.xrLabel_Emp_WH_Tax_Whole_9,
				this.xrLabel_Emp_WH_Tax_Whole_10,
				this.xrLabel_Emp_WH_Tax_Whole_11,
				this.xrLabel_Emp_WH_Tax_Whole_12,
				this.xrLabel_Emp_WH_Tax_Whole_13,
				this.xrLabel_Emp_WH_Tax_Whole_14,
				this.xrLabel_Emp_WH_Tax_Whole_15,
				this.xrLabel_Emp_WH_Tax_Whole_16,
				this.xrLabel_Emp_WH_Tax_Fraction_1,
				this.xrLabel_Emp_WH_Tax_Fraction_2,
				this.xrLabel_Emp_WH_Tax_Fraction_3,
				this.xrLabel_Emp_WH_Tax_Fraction_4,
				this.xrLabel_Emp_WH_Tax_Fraction_5,
				this.xrLabel_Emp_WH_Tax_Fraction_6,
				this.xrLabel_Emp_WH_Tax_Fraction_7,
				this.xrLabel_Emp_WH_Tax_Fraction_8,
				this.xrLabel_Emp_WH_Tax_Fraction_9,
				this.xrLabel_Emp_WH_Tax_Fraction_10,
				this.xrLabel_Emp_WH_Tax_Fraction_11,
				this.xrLabel_Emp_WH_Tax_Fraction_12,
				this.xrLabel_Emp_WH_Tax_Fraction_13,
				this.xrLabel_Emp_WH_Tax_Fraction_14,
				this.xrLabel_Emp_WH_Tax_Fraction_15,
				this.xrLabel_Emp_WH_Tax_Fraction_16});
			this.Detail.Height = 2794;
			this.Detail.Name = "Detail";
			this.Bands.AddRange(new Band[] { this.Detail });
			this.Dpi = 254F;
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.PageHeight = 2794;
			this.PageWidth = 2159;
			this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
		}
	}
}
