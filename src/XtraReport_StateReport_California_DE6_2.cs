/*
 * Builds a fixed page layout as a DevExpress report with one detail band of absolutely placed
 * labels. The labels form a header area, totals rows and seven numbered employee slots. Only
 * position, size and name are set; no label gets text, so values must be written through the
 * public fields before printing. Each detail band fills a full page.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// California DE 9C: one page for every row of the bound table, 7 employees a page.
	/// </summary>
	public class XtraReport_StateReport_California_DE6_2 : XtraReport
	{
		/// <summary>
		/// Its height equals PageHeight (2794), so every bound row takes a whole page.
		/// </summary>
		public DetailBand Detail;
		public XRLabel xrLabel_Demo_Up;
		public XRLabel xrLabel_Demo_Down;
		public XRLabel xrLabel_Header_QtrEnded;
		public XRLabel xrLabel_Header_YearAndQtr;
		public XRLabel xrLabel_Header_EmployerInfo1;
		public XRLabel xrLabel_Header_EmployerInfo2;
		public XRLabel xrLabel_Header_EmployerInfo3;
		public XRLabel xrLabel_Header_EmployerInfo4;
		public XRLabel xrLabel_Header_EmployerInfo5;
		public XRLabel xrLabel_Header_EmployerAccountNum;
		public XRLabel xrLabel_Header_ExemptionStatus;
		public XRLabel xrLabel_Header_VoluntaryPlan_Caption;
		public XRLabel xrLabel_Header_VoluntaryPlan_X;
		public XRLabel xrLabel_Header_NoPayroll_Caption;
		public XRLabel xrLabel_Header_NoPayroll_X;
		public XRLabel xrLabel_Header_ApprovalNum;
		public XRLabel xrLabel_Header_PageNumber;
		public XRLabel xrLabel_Header_EmployeesNumber_1;
		public XRLabel xrLabel_Header_EmployeesNumber_2;
		public XRLabel xrLabel_Header_EmployeesNumber_3;
		/// <summary>
		/// Slot n sits at y = 320 + 60·(n−1); slot 7 is at 680. Labels are 51 high, leaving a
		/// 9-unit gap between rows.
		/// </summary>
		public XRLabel xrLabel_SSN_1;
		public XRLabel xrLabel_SSN_2;
		public XRLabel xrLabel_SSN_3;
		public XRLabel xrLabel_SSN_4;
		public XRLabel xrLabel_SSN_5;
		public XRLabel xrLabel_SSN_6;
		public XRLabel xrLabel_SSN_7;
		/// <summary>
		/// Columns step by 257 (247 wide plus 10 gap): 564, 821, 1078, 1335, 1592, 1849.
		/// </summary>
		public XRLabel xrLabel_SubjectWages_1;
		public XRLabel xrLabel_SubjectWages_2;
		public XRLabel xrLabel_SubjectWages_3;
		public XRLabel xrLabel_SubjectWages_4;
		public XRLabel xrLabel_SubjectWages_5;
		public XRLabel xrLabel_SubjectWages_6;
		public XRLabel xrLabel_SubjectWages_7;
		public XRLabel xrLabel_PitWages_1;
		public XRLabel xrLabel_PitWages_2;
		public XRLabel xrLabel_PitWages_3;
		public XRLabel xrLabel_PitWages_4;
		public XRLabel xrLabel_PitWages_5;
		public XRLabel xrLabel_PitWages_6;
		public XRLabel xrLabel_PitWages_7;
		public XRLabel xrLabel_PitWithheld_1;
		public XRLabel xrLabel_PitWithheld_2;
		public XRLabel xrLabel_PitWithheld_3;
		public XRLabel xrLabel_PitWithheld_4;
		public XRLabel xrLabel_PitWithheld_5;
		public XRLabel xrLabel_PitWithheld_6;
		public XRLabel xrLabel_PitWithheld_7;
		public XRLabel xrLabel_FirstName_1;
		public XRLabel xrLabel_FirstName_2;
		public XRLabel xrLabel_FirstName_3;
		public XRLabel xrLabel_FirstName_4;
		public XRLabel xrLabel_FirstName_5;
		public XRLabel xrLabel_FirstName_6;
		public XRLabel xrLabel_FirstName_7;
		public XRLabel xrLabel_MidName_1;
		public XRLabel xrLabel_MidName_2;
		public XRLabel xrLabel_MidName_3;
		public XRLabel xrLabel_MidName_4;
		public XRLabel xrLabel_MidName_5;
		public XRLabel xrLabel_MidName_6;
		public XRLabel xrLabel_MidName_7;
		/// <summary>
		/// Last names sit on their own full-width rows from y 740 to 1100. They end at x 2099,
		/// inside the 2159 page width.
		/// </summary>
		public XRLabel xrLabel_LastName_1;
		public XRLabel xrLabel_LastName_2;
		public XRLabel xrLabel_LastName_3;
		public XRLabel xrLabel_LastName_4;
		public XRLabel xrLabel_LastName_5;
		public XRLabel xrLabel_LastName_6;
		public XRLabel xrLabel_LastName_7;
		/// <summary>
		/// Page and grand totals share two rows above the employee slots, at y 200 and 260.
		/// </summary>
		public XRLabel xrLabel_SubjectWages_PageTotal;
		public XRLabel xrLabel_SubjectWages_GrandTotal;
		public XRLabel xrLabel_PitWages_PageTotal;
		public XRLabel xrLabel_PitWages_GrandTotal;
		public XRLabel xrLabel_PitWithheld_PageTotal;
		public XRLabel xrLabel_PitWithheld_GrandTotal;

		public XtraReport_StateReport_California_DE6_2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Dpi 254 matches tenths of a millimetre, because 1 inch is 254 tenths. With zero margins,
		/// 2159 × 2794 is a 215.9 × 279.4 mm page.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.xrLabel_Demo_Up = new XRLabel();
			this.xrLabel_Demo_Down = new XRLabel();
			this.xrLabel_Header_QtrEnded = new XRLabel();
			this.xrLabel_Header_YearAndQtr = new XRLabel();
			this.xrLabel_Header_EmployerInfo1 = new XRLabel();
			this.xrLabel_Header_EmployerInfo2 = new XRLabel();
			this.xrLabel_Header_EmployerInfo3 = new XRLabel();
			this.xrLabel_Header_EmployerInfo4 = new XRLabel();
			this.xrLabel_Header_EmployerInfo5 = new XRLabel();
			this.xrLabel_Header_EmployerAccountNum = new XRLabel();
			this.xrLabel_Header_ExemptionStatus = new XRLabel();
			this.xrLabel_Header_VoluntaryPlan_Caption = new XRLabel();
			this.xrLabel_Header_VoluntaryPlan_X = new XRLabel();
			this.xrLabel_Header_NoPayroll_Caption = new XRLabel();
			this.xrLabel_Header_NoPayroll_X = new XRLabel();
			this.xrLabel_Header_ApprovalNum = new XRLabel();
			this.xrLabel_Header_PageNumber = new XRLabel();
			this.xrLabel_Header_EmployeesNumber_1 = new XRLabel();
			this.xrLabel_Header_EmployeesNumber_2 = new XRLabel();
			this.xrLabel_Header_EmployeesNumber_3 = new XRLabel();
			this.xrLabel_SSN_1 = new XRLabel();
			this.xrLabel_SSN_2 = new XRLabel();
			this.xrLabel_SSN_3 = new XRLabel();
			this.xrLabel_SSN_4 = new XRLabel();
			this.xrLabel_SSN_5 = new XRLabel();
			this.xrLabel_SSN_6 = new XRLabel();
			this.xrLabel_SSN_7 = new XRLabel();
			this.xrLabel_SubjectWages_1 = new XRLabel();
			this.xrLabel_SubjectWages_2 = new XRLabel();
			this.xrLabel_SubjectWages_3 = new XRLabel();
			this.xrLabel_SubjectWages_4 = new XRLabel();
			this.xrLabel_SubjectWages_5 = new XRLabel();
			this.xrLabel_SubjectWages_6 = new XRLabel();
			this.xrLabel_SubjectWages_7 = new XRLabel();
			this.xrLabel_PitWages_1 = new XRLabel();
			this.xrLabel_PitWages_2 = new XRLabel();
			this.xrLabel_PitWages_3 = new XRLabel();
			this.xrLabel_PitWages_4 = new XRLabel();
			this.xrLabel_PitWages_5 = new XRLabel();
			this.xrLabel_PitWages_6 = new XRLabel();
			this.xrLabel_PitWages_7 = new XRLabel();
			this.xrLabel_PitWithheld_1 = new XRLabel();
			this.xrLabel_PitWithheld_2 = new XRLabel();
			this.xrLabel_PitWithheld_3 = new XRLabel();
			this.xrLabel_PitWithheld_4 = new XRLabel();
			this.xrLabel_PitWithheld_5 = new XRLabel();
			this.xrLabel_PitWithheld_6 = new XRLabel();
			this.xrLabel_PitWithheld_7 = new XRLabel();
			this.xrLabel_FirstName_1 = new XRLabel();
			this.xrLabel_FirstName_2 = new XRLabel();
			this.xrLabel_FirstName_3 = new XRLabel();
			this.xrLabel_FirstName_4 = new XRLabel();
			this.xrLabel_FirstName_5 = new XRLabel();
			this.xrLabel_FirstName_6 = new XRLabel();
			this.xrLabel_FirstName_7 = new XRLabel();
			this.xrLabel_MidName_1 = new XRLabel();
			this.xrLabel_MidName_2 = new XRLabel();
			this.xrLabel_MidName_3 = new XRLabel();
			this.xrLabel_MidName_4 = new XRLabel();
			this.xrLabel_MidName_5 = new XRLabel();
			this.xrLabel_MidName_6 = new XRLabel();
			this.xrLabel_MidName_7 = new XRLabel();
			this.xrLabel_LastName_1 = new XRLabel();
			this.xrLabel_LastName_2 = new XRLabel();
			this.xrLabel_LastName_3 = new XRLabel();
			this.xrLabel_LastName_4 = new XRLabel();
			this.xrLabel_LastName_5 = new XRLabel();
			this.xrLabel_LastName_6 = new XRLabel();
			this.xrLabel_LastName_7 = new XRLabel();
			this.xrLabel_SubjectWages_PageTotal = new XRLabel();
			this.xrLabel_SubjectWages_GrandTotal = new XRLabel();
			this.xrLabel_PitWages_PageTotal = new XRLabel();
			this.xrLabel_PitWages_GrandTotal = new XRLabel();
			this.xrLabel_PitWithheld_PageTotal = new XRLabel();
			this.xrLabel_PitWithheld_GrandTotal = new XRLabel();
			this.xrLabel_Demo_Up.Location = new System.Drawing.Point(50, 20);
			this.xrLabel_Demo_Up.Name = "xrLabel_Demo_Up";
			this.xrLabel_Demo_Up.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Demo_Down.Location = new System.Drawing.Point(564, 20);
			this.xrLabel_Demo_Down.Name = "xrLabel_Demo_Down";
			this.xrLabel_Demo_Down.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_QtrEnded.Location = new System.Drawing.Point(1078, 20);
			this.xrLabel_Header_QtrEnded.Name = "xrLabel_Header_QtrEnded";
			this.xrLabel_Header_QtrEnded.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_YearAndQtr.Location = new System.Drawing.Point(1592, 20);
			this.xrLabel_Header_YearAndQtr.Name = "xrLabel_Header_YearAndQtr";
			this.xrLabel_Header_YearAndQtr.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_EmployerInfo1.Location = new System.Drawing.Point(50, 320);
			this.xrLabel_Header_EmployerInfo1.Name = "xrLabel_Header_EmployerInfo1";
			this.xrLabel_Header_EmployerInfo1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Header_EmployerInfo2.Location = new System.Drawing.Point(50, 380);
			this.xrLabel_Header_EmployerInfo2.Name = "xrLabel_Header_EmployerInfo2";
			this.xrLabel_Header_EmployerInfo2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Header_EmployerInfo3.Location = new System.Drawing.Point(50, 440);
			this.xrLabel_Header_EmployerInfo3.Name = "xrLabel_Header_EmployerInfo3";
			this.xrLabel_Header_EmployerInfo3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Header_EmployerInfo4.Location = new System.Drawing.Point(50, 500);
			this.xrLabel_Header_EmployerInfo4.Name = "xrLabel_Header_EmployerInfo4";
			this.xrLabel_Header_EmployerInfo4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Header_EmployerInfo5.Location = new System.Drawing.Point(50, 560);
			this.xrLabel_Header_EmployerInfo5.Name = "xrLabel_Header_EmployerInfo5";
			this.xrLabel_Header_EmployerInfo5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Header_EmployerAccountNum.Location = new System.Drawing.Point(50, 80);
			this.xrLabel_Header_EmployerAccountNum.Name = "xrLabel_Header_EmployerAccountNum";
			this.xrLabel_Header_EmployerAccountNum.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_ExemptionStatus.Location = new System.Drawing.Point(564, 80);
			this.xrLabel_Header_ExemptionStatus.Name = "xrLabel_Header_ExemptionStatus";
			this.xrLabel_Header_ExemptionStatus.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_VoluntaryPlan_Caption.Location = new System.Drawing.Point(1078, 80);
			this.xrLabel_Header_VoluntaryPlan_Caption.Name = "xrLabel_Header_VoluntaryPlan_Caption";
			this.xrLabel_Header_VoluntaryPlan_Caption.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_VoluntaryPlan_X.Location = new System.Drawing.Point(1592, 80);
			this.xrLabel_Header_VoluntaryPlan_X.Name = "xrLabel_Header_VoluntaryPlan_X";
			this.xrLabel_Header_VoluntaryPlan_X.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_NoPayroll_Caption.Location = new System.Drawing.Point(50, 140);
			this.xrLabel_Header_NoPayroll_Caption.Name = "xrLabel_Header_NoPayroll_Caption";
			this.xrLabel_Header_NoPayroll_Caption.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_NoPayroll_X.Location = new System.Drawing.Point(564, 140);
			this.xrLabel_Header_NoPayroll_X.Name = "xrLabel_Header_NoPayroll_X";
			this.xrLabel_Header_NoPayroll_X.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_ApprovalNum.Location = new System.Drawing.Point(1078, 140);
			this.xrLabel_Header_ApprovalNum.Name = "xrLabel_Header_ApprovalNum";
			this.xrLabel_Header_ApprovalNum.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_PageNumber.Location = new System.Drawing.Point(1592, 140);
			this.xrLabel_Header_PageNumber.Name = "xrLabel_Header_PageNumber";
			this.xrLabel_Header_PageNumber.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_Header_EmployeesNumber_1.Location = new System.Drawing.Point(307, 320);
			this.xrLabel_Header_EmployeesNumber_1.Name = "xrLabel_Header_EmployeesNumber_1";
			this.xrLabel_Header_EmployeesNumber_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Header_EmployeesNumber_2.Location = new System.Drawing.Point(307, 380);
			this.xrLabel_Header_EmployeesNumber_2.Name = "xrLabel_Header_EmployeesNumber_2";
			this.xrLabel_Header_EmployeesNumber_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_Header_EmployeesNumber_3.Location = new System.Drawing.Point(307, 440);
			this.xrLabel_Header_EmployeesNumber_3.Name = "xrLabel_Header_EmployeesNumber_3";
			this.xrLabel_Header_EmployeesNumber_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SSN_1.Location = new System.Drawing.Point(564, 320);
			this.xrLabel_SSN_1.Name = "xrLabel_SSN_1";
			this.xrLabel_SSN_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SSN_2.Location = new System.Drawing.Point(564, 380);
			this.xrLabel_SSN_2.Name = "xrLabel_SSN_2";
			this.xrLabel_SSN_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SSN_3.Location = new System.Drawing.Point(564, 440);
			this.xrLabel_SSN_3.Name = "xrLabel_SSN_3";
			this.xrLabel_SSN_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SSN_4.Location = new System.Drawing.Point(564, 500);
			this.xrLabel_SSN_4.Name = "xrLabel_SSN_4";
			this.xrLabel_SSN_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SSN_5.Location = new System.Drawing.Point(564, 560);
			this.xrLabel_SSN_5.Name = "xrLabel_SSN_5";
			this.xrLabel_SSN_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SSN_6.Location = new System.Drawing.Point(564, 620);
			this.xrLabel_SSN_6.Name = "xrLabel_SSN_6";
			this.xrLabel_SSN_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SSN_7.Location = new System.Drawing.Point(564, 680);
			this.xrLabel_SSN_7.Name = "xrLabel_SSN_7";
			this.xrLabel_SSN_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SubjectWages_1.Location = new System.Drawing.Point(821, 320);
			this.xrLabel_SubjectWages_1.Name = "xrLabel_SubjectWages_1";
			this.xrLabel_SubjectWages_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SubjectWages_2.Location = new System.Drawing.Point(821, 380);
			this.xrLabel_SubjectWages_2.Name = "xrLabel_SubjectWages_2";
			this.xrLabel_SubjectWages_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SubjectWages_3.Location = new System.Drawing.Point(821, 440);
			this.xrLabel_SubjectWages_3.Name = "xrLabel_SubjectWages_3";
			this.xrLabel_SubjectWages_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SubjectWages_4.Location = new System.Drawing.Point(821, 500);
			this.xrLabel_SubjectWages_4.Name = "xrLabel_SubjectWages_4";
			this.xrLabel_SubjectWages_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SubjectWages_5.Location = new System.Drawing.Point(821, 560);
			this.xrLabel_SubjectWages_5.Name = "xrLabel_SubjectWages_5";
			this.xrLabel_SubjectWages_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SubjectWages_6.Location = new System.Drawing.Point(821, 620);
			this.xrLabel_SubjectWages_6.Name = "xrLabel_SubjectWages_6";
			this.xrLabel_SubjectWages_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_SubjectWages_7.Location = new System.Drawing.Point(821, 680);
			this.xrLabel_SubjectWages_7.Name = "xrLabel_SubjectWages_7";
			this.xrLabel_SubjectWages_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWages_1.Location = new System.Drawing.Point(1078, 320);
			this.xrLabel_PitWages_1.Name = "xrLabel_PitWages_1";
			this.xrLabel_PitWages_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWages_2.Location = new System.Drawing.Point(1078, 380);
			this.xrLabel_PitWages_2.Name = "xrLabel_PitWages_2";
			this.xrLabel_PitWages_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWages_3.Location = new System.Drawing.Point(1078, 440);
			this.xrLabel_PitWages_3.Name = "xrLabel_PitWages_3";
			this.xrLabel_PitWages_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWages_4.Location = new System.Drawing.Point(1078, 500);
			this.xrLabel_PitWages_4.Name = "xrLabel_PitWages_4";
			this.xrLabel_PitWages_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWages_5.Location = new System.Drawing.Point(1078, 560);
			this.xrLabel_PitWages_5.Name = "xrLabel_PitWages_5";
			this.xrLabel_PitWages_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWages_6.Location = new System.Drawing.Point(1078, 620);
			this.xrLabel_PitWages_6.Name = "xrLabel_PitWages_6";
			this.xrLabel_PitWages_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWages_7.Location = new System.Drawing.Point(1078, 680);
			this.xrLabel_PitWages_7.Name = "xrLabel_PitWages_7";
			this.xrLabel_PitWages_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWithheld_1.Location = new System.Drawing.Point(1335, 320);
			this.xrLabel_PitWithheld_1.Name = "xrLabel_PitWithheld_1";
			this.xrLabel_PitWithheld_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWithheld_2.Location = new System.Drawing.Point(1335, 380);
			this.xrLabel_PitWithheld_2.Name = "xrLabel_PitWithheld_2";
			this.xrLabel_PitWithheld_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWithheld_3.Location = new System.Drawing.Point(1335, 440);
			this.xrLabel_PitWithheld_3.Name = "xrLabel_PitWithheld_3";
			this.xrLabel_PitWithheld_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWithheld_4.Location = new System.Drawing.Point(1335, 500);
			this.xrLabel_PitWithheld_4.Name = "xrLabel_PitWithheld_4";
			this.xrLabel_PitWithheld_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWithheld_5.Location = new System.Drawing.Point(1335, 560);
			this.xrLabel_PitWithheld_5.Name = "xrLabel_PitWithheld_5";
			this.xrLabel_PitWithheld_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWithheld_6.Location = new System.Drawing.Point(1335, 620);
			this.xrLabel_PitWithheld_6.Name = "xrLabel_PitWithheld_6";
			this.xrLabel_PitWithheld_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_PitWithheld_7.Location = new System.Drawing.Point(1335, 680);
			this.xrLabel_PitWithheld_7.Name = "xrLabel_PitWithheld_7";
			this.xrLabel_PitWithheld_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_FirstName_1.Location = new System.Drawing.Point(1592, 320);
			this.xrLabel_FirstName_1.Name = "xrLabel_FirstName_1";
			this.xrLabel_FirstName_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_FirstName_2.Location = new System.Drawing.Point(1592, 380);
			this.xrLabel_FirstName_2.Name = "xrLabel_FirstName_2";
			this.xrLabel_FirstName_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_FirstName_3.Location = new System.Drawing.Point(1592, 440);
			this.xrLabel_FirstName_3.Name = "xrLabel_FirstName_3";
			this.xrLabel_FirstName_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_FirstName_4.Location = new System.Drawing.Point(1592, 500);
			this.xrLabel_FirstName_4.Name = "xrLabel_FirstName_4";
			this.xrLabel_FirstName_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_FirstName_5.Location = new System.Drawing.Point(1592, 560);
			this.xrLabel_FirstName_5.Name = "xrLabel_FirstName_5";
			this.xrLabel_FirstName_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_FirstName_6.Location = new System.Drawing.Point(1592, 620);
			this.xrLabel_FirstName_6.Name = "xrLabel_FirstName_6";
			this.xrLabel_FirstName_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_FirstName_7.Location = new System.Drawing.Point(1592, 680);
			this.xrLabel_FirstName_7.Name = "xrLabel_FirstName_7";
			this.xrLabel_FirstName_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_MidName_1.Location = new System.Drawing.Point(1849, 320);
			this.xrLabel_MidName_1.Name = "xrLabel_MidName_1";
			this.xrLabel_MidName_1.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_MidName_2.Location = new System.Drawing.Point(1849, 380);
			this.xrLabel_MidName_2.Name = "xrLabel_MidName_2";
			this.xrLabel_MidName_2.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_MidName_3.Location = new System.Drawing.Point(1849, 440);
			this.xrLabel_MidName_3.Name = "xrLabel_MidName_3";
			this.xrLabel_MidName_3.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_MidName_4.Location = new System.Drawing.Point(1849, 500);
			this.xrLabel_MidName_4.Name = "xrLabel_MidName_4";
			this.xrLabel_MidName_4.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_MidName_5.Location = new System.Drawing.Point(1849, 560);
			this.xrLabel_MidName_5.Name = "xrLabel_MidName_5";
			this.xrLabel_MidName_5.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_MidName_6.Location = new System.Drawing.Point(1849, 620);
			this.xrLabel_MidName_6.Name = "xrLabel_MidName_6";
			this.xrLabel_MidName_6.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_MidName_7.Location = new System.Drawing.Point(1849, 680);
			this.xrLabel_MidName_7.Name = "xrLabel_MidName_7";
			this.xrLabel_MidName_7.Size = new System.Drawing.Size(247, 51);
			this.xrLabel_LastName_1.Location = new System.Drawing.Point(50, 740);
			this.xrLabel_LastName_1.Name = "xrLabel_LastName_1";
			this.xrLabel_LastName_1.Size = new System.Drawing.Size(2049, 51);
			this.xrLabel_LastName_2.Location = new System.Drawing.Point(50, 800);
			this.xrLabel_LastName_2.Name = "xrLabel_LastName_2";
			this.xrLabel_LastName_2.Size = new System.Drawing.Size(2049, 51);
			this.xrLabel_LastName_3.Location = new System.Drawing.Point(50, 860);
			this.xrLabel_LastName_3.Name = "xrLabel_LastName_3";
			this.xrLabel_LastName_3.Size = new System.Drawing.Size(2049, 51);
			this.xrLabel_LastName_4.Location = new System.Drawing.Point(50, 920);
			this.xrLabel_LastName_4.Name = "xrLabel_LastName_4";
			this.xrLabel_LastName_4.Size = new System.Drawing.Size(2049, 51);
			this.xrLabel_LastName_5.Location = new System.Drawing.Point(50, 980);
			this.xrLabel_LastName_5.Name = "xrLabel_LastName_5";
			this.xrLabel_LastName_5.Size = new System.Drawing.Size(2049, 51);
			this.xrLabel_LastName_6.Location = new System.Drawing.Point(50, 1040);
			this.xrLabel_LastName_6.Name = "xrLabel_LastName_6";
			this.xrLabel_LastName_6.Size = new System.Drawing.Size(2049, 51);
			this.xrLabel_LastName_7.Location = new System.Drawing.Point(50, 1100);
			this.xrLabel_LastName_7.Name = "xrLabel_LastName_7";
			this.xrLabel_LastName_7.Size = new System.Drawing.Size(2049, 51);
			this.xrLabel_SubjectWages_PageTotal.Location = new System.Drawing.Point(50, 200);
			this.xrLabel_SubjectWages_PageTotal.Name = "xrLabel_SubjectWages_PageTotal";
			this.xrLabel_SubjectWages_PageTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_SubjectWages_GrandTotal.Location = new System.Drawing.Point(564, 200);
			this.xrLabel_SubjectWages_GrandTotal.Name = "xrLabel_SubjectWages_GrandTotal";
			this.xrLabel_SubjectWages_GrandTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_PitWages_PageTotal.Location = new System.Drawing.Point(1078, 200);
			this.xrLabel_PitWages_PageTotal.Name = "xrLabel_PitWages_PageTotal";
			this.xrLabel_PitWages_PageTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_PitWages_GrandTotal.Location = new System.Drawing.Point(1592, 200);
			this.xrLabel_PitWages_GrandTotal.Name = "xrLabel_PitWages_GrandTotal";
			this.xrLabel_PitWages_GrandTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_PitWithheld_PageTotal.Location = new System.Drawing.Point(50, 260);
			this.xrLabel_PitWithheld_PageTotal.Name = "xrLabel_PitWithheld_PageTotal";
			this.xrLabel_PitWithheld_PageTotal.Size = new System.Drawing.Size(494, 51);
			this.xrLabel_PitWithheld_GrandTotal.Location = new System.Drawing.Point(564, 260);
			this.xrLabel_PitWithheld_GrandTotal.Name = "xrLabel_PitWithheld_GrandTotal";
			this.xrLabel_PitWithheld_GrandTotal.Size = new System.Drawing.Size(494, 51);
			this.Detail.Controls.AddRange(new XRControl[] {
				this.xrLabel_Demo_Up,
				this.xrLabel_Demo_Down,
				this.xrLabel_Header_QtrEnded,
				this.xrLabel_Header_YearAndQtr,
				this.xrLabel_Header_EmployerInfo1,
				this.xrLabel_Header_EmployerInfo2,
				this.xrLabel_Header_EmployerInfo3,
				this.xrLabel_Header_EmployerInfo4,
				this.xrLabel_Header_EmployerInfo5,
				this.xrLabel_Header_EmployerAccountNum,
				this.xrLabel_Header_ExemptionStatus,
				this.xrLabel_Header_VoluntaryPlan_Caption,
				this.xrLabel_Header_VoluntaryPlan_X,
				this.xrLabel_Header_NoPayroll_Caption,
				this.xrLabel_Header_NoPayroll_X,
				this.xrLabel_Header_ApprovalNum,
				this.xrLabel_Header_PageNumber,
				this.xrLabel_Header_EmployeesNumber_1,
				this.xrLabel_Header_EmployeesNumber_2,
				this.xrLabel_Header_EmployeesNumber_3,
				this.xrLabel_SSN_1,
				this.xrLabel_SSN_2,
				this.xrLabel_SSN_3,
				this.xrLabel_SSN_4,
				this.xrLabel_SSN_5,
				this.xrLabel_SSN_6,
				this.xrLabel_SSN_7,
				this.xrLabel_SubjectWages_1,
				this.xrLabel_SubjectWages_2,
				this.xrLabel_SubjectWages_3,
				this.xrLabel_SubjectWages_4,
				this.xrLabel_SubjectWages_5,
				this.xrLabel_SubjectWages_6,
				this.xrLabel_SubjectWages_7,
				this.xrLabel_PitWages_1,
				this.xrLabel_PitWages_2,
				this.xrLabel_PitWages_3,
				this.xrLabel_PitWages_4,
				this.xrLabel_PitWages_5,
				this.xrLabel_PitWages_6,
				this.xrLabel_PitWages_7,
				this.xrLabel_PitWithheld_1,
				this.xrLabel_PitWithheld_2,
				this.xrLabel_PitWithheld_3,
				this.xrLabel_PitWithheld_4,
				this.xrLabel_PitWithheld_5,
				this.xrLabel_PitWithheld_6,
				this.xrLabel_PitWithheld_7,
				this.xrLabel_FirstName_1,
				this.xrLabel_FirstName_2,
				this.xrLabel_FirstName_3,
				this.xrLabel_FirstName_4,
				this.xrLabel_FirstName_5,
				this.xrLabel_FirstName_6,
				this.xrLabel_FirstName_7,
				this.xrLabel_MidName_1,
				this.xrLabel_MidName_2,
				this.xrLabel_MidName_3,
				this.xrLabel_MidName_4,
				this.xrLabel_MidName_5,
				this.xrLabel_MidName_6,
				this.xrLabel_MidName_7,
				this.xrLabel_LastName_1,
				this.xrLabel_LastName_2,
				this.xrLabel_LastName_3,
				this.xrLabel_LastName_4,
				this.xrLabel_LastName_5,
				this.xrLabel_LastName_6,
				this.xrLabel_LastName_7,
				this.xrLabel_SubjectWages_PageTotal,
				this.xrLabel_SubjectWages_GrandTotal,
				this.xrLabel_PitWages_PageTotal,
				this.xrLabel_PitWages_GrandTotal,
				this.xrLabel_PitWithheld_PageTotal,
				this.xrLabel_PitWithheld_GrandTotal});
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
