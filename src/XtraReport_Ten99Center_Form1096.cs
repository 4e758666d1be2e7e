/*
 * Lays out Form 1096 as a single letter page of 2159 by 2794 tenths of a millimetre on one detail
 * band. Courier New labels sit over a full-page picture box. Only Copy and the DEMO labels get
 * text here; the other fields are public for callers to fill.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// Form 1096 (annual summary of the 1099 forms), one letter page in tenths of a millimetre,
	/// like XtraReport_Ten99Center_Form1099.
	/// </summary>
	public class XtraReport_Ten99Center_Form1096 : XtraReport
	{
		public DetailBand Detail;
		public XRPictureBox xrPictureBox1;
		public XRLabel xrLabel_Copy;
		public XRLabel xrLabel_FilerName;
		public XRLabel xrLabel_Address1;
		public XRLabel xrLabel_Address2;
		public XRLabel xrLabel_CityStateZip;
		public XRLabel xrLabel_ContactName;
		public XRLabel xrLabel_Telephone;
		public XRLabel xrLabel_Email;
		public XRLabel xrLabel_Fax;
		public XRLabel xrLabel_EmployerTaxID;
		public XRLabel xrLabel_TotalNumberOfForms;
		public XRLabel xrLabel_FederalIncomeTax;
		public XRLabel xrLabel_TotalAmountReportedWithThis1096;
		public XRLabel xrLabel_CheckFormType_Misc;
		/// <summary>
		/// Three large dark-grey "DEMO" labels are placed at tops 100, 1100 and 2100.
		/// </summary>
		public XRLabel xrLabel_Demo_Up;
		public XRLabel xrLabel_Demo_Middle;
		public XRLabel xrLabel_Demo_Down;

		public XtraReport_Ten99Center_Form1096()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.xrPictureBox1 = new XRPictureBox();
			this.xrLabel_Copy = new XRLabel();
			this.xrLabel_FilerName = new XRLabel();
			this.xrLabel_Address1 = new XRLabel();
			this.xrLabel_Address2 = new XRLabel();
			this.xrLabel_CityStateZip = new XRLabel();
			this.xrLabel_ContactName = new XRLabel();
			this.xrLabel_Telephone = new XRLabel();
			this.xrLabel_Email = new XRLabel();
			this.xrLabel_Fax = new XRLabel();
			this.xrLabel_EmployerTaxID = new XRLabel();
			this.xrLabel_TotalNumberOfForms = new XRLabel();
			this.xrLabel_FederalIncomeTax = new XRLabel();
			this.xrLabel_TotalAmountReportedWithThis1096 = new XRLabel();
			this.xrLabel_CheckFormType_Misc = new XRLabel();
			this.xrLabel_Demo_Up = new XRLabel();
			this.xrLabel_Demo_Middle = new XRLabel();
			this.xrLabel_Demo_Down = new XRLabel();
			this.xrPictureBox1.Location = new System.Drawing.Point(0, 0);
			this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.Size = new System.Drawing.Size(2159, 2794);
			this.xrLabel_Copy.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_Copy.Location = new System.Drawing.Point(1650, 150);
			this.xrLabel_Copy.Name = "xrLabel_Copy";
			this.xrLabel_Copy.Size = new System.Drawing.Size(400, 60);
			this.xrLabel_Copy.Text = "Copy A";
			this.xrLabel_FilerName.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_FilerName.Location = new System.Drawing.Point(250, 330);
			this.xrLabel_FilerName.Name = "xrLabel_FilerName";
			this.xrLabel_FilerName.Size = new System.Drawing.Size(900, 50);
			this.xrLabel_Address1.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_Address1.Location = new System.Drawing.Point(250, 385);
			this.xrLabel_Address1.Name = "xrLabel_Address1";
			this.xrLabel_Address1.Size = new System.Drawing.Size(900, 50);
			this.xrLabel_Address2.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_Address2.Location = new System.Drawing.Point(250, 440);
			this.xrLabel_Address2.Name = "xrLabel_Address2";
			this.xrLabel_Address2.Size = new System.Drawing.Size(900, 50);
			this.xrLabel_CityStateZip.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_CityStateZip.Location = new System.Drawing.Point(250, 495);
			this.xrLabel_CityStateZip.Name = "xrLabel_CityStateZip";
			this.xrLabel_CityStateZip.Size = new System.Drawing.Size(900, 50);
			this.xrLabel_ContactName.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_ContactName.Location = new System.Drawing.Point(150, 640);
			this.xrLabel_ContactName.Name = "xrLabel_ContactName";
			this.xrLabel_ContactName.Size = new System.Drawing.Size(700, 50);
			this.xrLabel_Telephone.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_Telephone.Location = new System.Drawing.Point(900, 640);
			this.xrLabel_Telephone.Name = "xrLabel_Telephone";
			this.xrLabel_Telephone.Size = new System.Drawing.Size(500, 50);
			this.xrLabel_Email.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_Email.Location = new System.Drawing.Point(150, 730);
			this.xrLabel_Email.Name = "xrLabel_Email";
			this.xrLabel_Email.Size = new System.Drawing.Size(700, 50);
			this.xrLabel_Fax.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_Fax.Location = new System.Drawing.Point(900, 730);
			this.xrLabel_Fax.Name = "xrLabel_Fax";
			this.xrLabel_Fax.Size = new System.Drawing.Size(500, 50);
			this.xrLabel_EmployerTaxID.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_EmployerTaxID.Location = new System.Drawing.Point(150, 860);
			this.xrLabel_EmployerTaxID.Name = "xrLabel_EmployerTaxID";
			this.xrLabel_EmployerTaxID.Size = new System.Drawing.Size(400, 50);
			this.xrLabel_TotalNumberOfForms.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_TotalNumberOfForms.Location = new System.Drawing.Point(980, 860);
			this.xrLabel_TotalNumberOfForms.Name = "xrLabel_TotalNumberOfForms";
			this.xrLabel_TotalNumberOfForms.Size = new System.Drawing.Size(200, 50);
			this.xrLabel_FederalIncomeTax.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_FederalIncomeTax.Location = new System.Drawing.Point(1230, 860);
			this.xrLabel_FederalIncomeTax.Name = "xrLabel_FederalIncomeTax";
			this.xrLabel_FederalIncomeTax.Size = new System.Drawing.Size(400, 50);
			this.xrLabel_TotalAmountReportedWithThis1096.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_TotalAmountReportedWithThis1096.Location = new System.Drawing.Point(1660, 860);
			this.xrLabel_TotalAmountReportedWithThis1096.Name = "xrLabel_TotalAmountReportedWithThis1096";
			this.xrLabel_TotalAmountReportedWithThis1096.Size = new System.Drawing.Size(450, 50);
			this.xrLabel_CheckFormType_Misc.Font = new System.Drawing.Font("Courier New", 12F);
			this.xrLabel_CheckFormType_Misc.Location = new System.Drawing.Point(1210, 1030);
			this.xrLabel_CheckFormType_Misc.Name = "xrLabel_CheckFormType_Misc";
			this.xrLabel_CheckFormType_Misc.Size = new System.Drawing.Size(60, 50);
			this.xrLabel_Demo_Up.Font = new System.Drawing.Font("Times New Roman", 120F);
			this.xrLabel_Demo_Up.ForeColor = System.Drawing.Color.DarkGray;
			this.xrLabel_Demo_Up.Location = new System.Drawing.Point(283, 100);
			this.xrLabel_Demo_Up.Name = "xrLabel_Demo_Up";
			this.xrLabel_Demo_Up.Size = new System.Drawing.Size(1313, 531);
			this.xrLabel_Demo_Up.Text = "DEMO";
			this.xrLabel_Demo_Middle.Font = new System.Drawing.Font("Times New Roman", 120F);
			this.xrLabel_Demo_Middle.ForeColor = System.Drawing.Color.DarkGray;
			this.xrLabel_Demo_Middle.Location = new System.Drawing.Point(283, 1100);
			this.xrLabel_Demo_Middle.Name = "xrLabel_Demo_Middle";
			this.xrLabel_Demo_Middle.Size = new System.Drawing.Size(1313, 531);
			this.xrLabel_Demo_Middle.Text = "DEMO";
			this.xrLabel_Demo_Down.Font = new System.Drawing.Font("Times New Roman", 120F);
			this.xrLabel_Demo_Down.ForeColor = System.Drawing.Color.DarkGray;
			this.xrLabel_Demo_Down.Location = new System.Drawing.Point(283, 2100);
			this.xrLabel_Demo_Down.Name = "xrLabel_Demo_Down";
			this.xrLabel_Demo_Down.Size = new System.Drawing.Size(1313, 531);
			this.xrLabel_Demo_Down.Text = "DEMO";
			this.Detail.Controls.AddRange(new XRControl[] {
				this.xrPictureBox1,
				this.xrLabel_Copy,
				this.xrLabel_FilerName,
				this.xrLabel_Address1,
				this.xrLabel_Address2,
				this.xrLabel_CityStateZip,
				this.xrLabel_ContactName,
				this.xrLabel_Telephone,
				this.xrLabel_Email,
				this.xrLabel_Fax,
				this.xrLabel_EmployerTaxID,
				this.xrLabel_TotalNumberOfForms,
				this.xrLabel_FederalIncomeTax,
				this.xrLabel_TotalAmountReportedWithThis1096,
				this.xrLabel_CheckFormType_Misc,
				this.xrLabel_Demo_Up,
				this.xrLabel_Demo_Middle,
				this.xrLabel_Demo_Down});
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
