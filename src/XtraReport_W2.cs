/*
 * Lays out two copies of a W-2 statement on one blank page. InitializeComponent creates one
 * XRLabel per box and per copy, names each one, and puts all of them in a single Detail band that
 * is 1100 hundredths of an inch tall. It also sets the page margins to zero. The constructor then
 * walks arrLayout and finds each pair of labels by field name through reflection. It sets their
 * position and size from millimetre values, placing the lower copy 550 units below the upper one.
 * The code shown sets only names, positions and sizes, not label text.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// Form W-2 on blank paper: two copies of the statement on one page (labels _Up and _Down).
	/// </summary>
	public class XtraReport_W2 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// This one band holds every label of both copies. Its height of 1100 is twice the 550
		/// offset that the constructor adds for the lower copy.
		/// </summary>
		internal DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// Each box has an _Up and a _Down label. These must stay public instance fields, because
		/// the constructor finds them with GetType().GetField(name), whose default lookup sees only
		/// public members. If a field is renamed or made non-public, that lookup returns null and
		/// the constructor throws.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AdvanceEIC_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AdvanceEIC_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AllocatedTips_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AllocatedTips_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountA_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountA_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountB_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountB_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountC_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountC_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountD_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12AmountD_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeA_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeA_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeB_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeB_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeC_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeC_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeD_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Box12CodeD_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ControlNumber_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ControlNumber_Up;
		/// <summary>
		/// Unlike most labels, the copy-notice and copy-type labels have no underscore before
		/// Up/Down. The constructor's suffix rule depends on this exact spelling.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyC_NoticeDown;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyC_NoticeUp;
		/// <summary>
		/// These names keep the underscore before _Up/_Down. That is why the constructor excludes
		/// names starting with CopyDNote from the no-underscore rule.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyDNote_Line1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyDNote_Line1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyDNote_Line2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyDNote_Line2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyTypeDown;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_CopyTypeUp;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_DependentCareBenefits_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_DependentCareBenefits_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeAddress1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeAddress1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeAddress2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeAddress2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeCityStateZip_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeCityStateZip_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeFirstNameAndInitial_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeFirstNameAndInitial_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeLastName_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeLastName_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeSSNumber_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployeeSSNumber_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerAddress1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerAddress1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerAddress2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerAddress2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerCityStateZip_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerCityStateZip_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerId_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerId_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerName_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerName_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerStateId1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerStateId1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerStateId2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerStateId2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FederalIncomeTax_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FederalIncomeTax_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalIncomeTax1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalIncomeTax1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalIncomeTax2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalIncomeTax2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalWages1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalWages1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalWages2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalWages2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalityName1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalityName1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalityName2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalityName2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicareTax_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicareTax_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicareWages_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicareWages_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_NonqualifiedPlans_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_NonqualifiedPlans_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other1DeductionAbbrev_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other1DeductionAbbrev_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other1DeductionAmount_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other1DeductionAmount_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other2DeductionAbbrev_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other2DeductionAbbrev_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other2DeductionAmount_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other2DeductionAmount_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other3DeductionAbbrev_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other3DeductionAbbrev_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other3DeductionAmount_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Other3DeductionAmount_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RetirementPlan_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_RetirementPlan_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityTax_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityTax_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityTips_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityTips_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityWages_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityWages_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_State1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_State1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_State2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_State2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncomeTax1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncomeTax1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncomeTax2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncomeTax2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateWages1_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateWages1_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateWages2_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateWages2_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StatutoryEmployee_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StatutoryEmployee_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ThirdPartySickPay_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ThirdPartySickPay_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Void_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Void_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Wages_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Wages_Up;
		/// <summary>
		/// Container that Dispose releases only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Label name (less _Up/_Down) and its place on the statement in mm: "name x y width".
		/// </summary>
		private static readonly string[] arrLayout = {
			"EmployeeSSNumber 58 3 45", "Void 110 3 10", "CopyType 110 128 90", "CopyC_Notice 3 122 105", "CopyDNote_Line1 3 122 80", "CopyDNote_Line2 3 126 80",
			"EmployerId 3 12 60", "EmployerName 3 21 100", "EmployerAddress1 3 25 100", "EmployerAddress2 3 29 100", "EmployerCityStateZip 3 33 100",
			"ControlNumber 3 44 60", "EmployeeFirstNameAndInitial 3 53 42", "EmployeeLastName 45 53 55", "EmployeeAddress1 3 61 100",
			"EmployeeAddress2 3 65 100", "EmployeeCityStateZip 3 69 100", "Wages 106 12 44", "FederalIncomeTax 152 12 44",
			"SocialSecurityWages 106 21 44", "SocialSecurityTax 152 21 44", "MedicareWages 106 30 44", "MedicareTax 152 30 44",
			"SocialSecurityTips 106 39 44", "AllocatedTips 152 39 44", "AdvanceEIC 106 48 44", "DependentCareBenefits 152 48 44",
			"NonqualifiedPlans 106 57 38", "Box12CodeA 146 57 10", "Box12AmountA 158 57 40", "Box12CodeB 146 66 10", "Box12AmountB 158 66 40",
			"Box12CodeC 146 75 10", "Box12AmountC 158 75 40", "Box12CodeD 146 84 10", "Box12AmountD 158 84 40",
			"StatutoryEmployee 109 66 6", "RetirementPlan 121 66 6", "ThirdPartySickPay 133 66 6",
			"Other1DeductionAbbrev 106 75 14", "Other1DeductionAmount 120 75 24", "Other2DeductionAbbrev 106 80 14", "Other2DeductionAmount 120 80 24",
			"Other3DeductionAbbrev 106 85 14", "Other3DeductionAmount 120 85 24", "State1 3 103 9", "State2 3 109 9",
			"EmployerStateId1 12 103 36", "EmployerStateId2 12 109 36", "StateWages1 48 103 28", "StateWages2 48 109 28",
			"StateIncomeTax1 76 103 28", "StateIncomeTax2 76 109 28", "LocalWages1 104 103 28", "LocalWages2 104 109 28",
			"LocalIncomeTax1 132 103 28", "LocalIncomeTax2 132 109 28", "LocalityName1 160 103 38", "LocalityName2 160 109 38" };

		public XtraReport_W2()
		{
			// This call must come first. The label fields are null until InitializeComponent
			// creates them, so the loop below would fail when it sets their Location.
			InitializeComponent();
			foreach (string strEntry in arrLayout)
			{
				// The parts are name, x, y and width in millimetres, split on single spaces. A
				// doubled space in an entry would shift the parts out of place.
				string[] arrParts = strEntry.Split(' ');
				// nCopy 0 places the upper copy and nCopy 1 places the lower copy.
				for (int nCopy = 0; nCopy < 2; nCopy++)
				{
					// Names that start with Copy, other than the CopyDNote ones, get Up/Down with
					// no underscore, matching fields such as xrLabel_CopyTypeUp. All other names
					// get _Up/_Down, so Wages becomes xrLabel_Wages_Up and xrLabel_Wages_Down.
					string strSuffix = (arrParts[0].StartsWith("Copy") && !arrParts[0].StartsWith("CopyDNote")) ? (0 == nCopy ? "Up" : "Down") : (0 == nCopy ? "_Up" : "_Down");
					// Looks up the field by the composed name. If a layout entry names no existing
					// field, GetField returns null and GetValue throws here.
					XRLabel lbl = (XRLabel)GetType().GetField("xrLabel_" + arrParts[0] + strSuffix).GetValue(this);
					// Worked example for "Wages 106 12 44": x = 106 * 100 / 25.4 = 417.3,
					// truncated to 417. y = 12 * 100 / 25.4 = 47 for the upper copy and 47 + 550 =
					// 597 for the lower copy, which is 5.5 inches further down the page.
					lbl.Location = new System.Drawing.Point(Mm(arrParts[1]), Mm(arrParts[2]) + nCopy * 550);
					// Width comes from the table; for Wages, 44 mm gives 173. Height is not in the
					// table: it is fixed at 40 for CopyType and CopyC_Notice and at 16 for every
					// other label.
					lbl.Size = new System.Drawing.Size(Mm(arrParts[3]), "CopyType" == arrParts[0] || "CopyC_Notice" == arrParts[0] ? 40 : 16);
				}
			}
		}

		/// <summary>
		/// Converts millimetres to hundredths of an inch (25.4 mm per inch), the unit the
		/// constructor uses for every Location and Size.
		/// </summary>
		private static int Mm(string strMm)
		{
			// InvariantCulture makes the table parse the same way whatever the current locale's
			// decimal separator is. The int cast truncates, so 58 mm gives 228.3, which becomes
			// 228.
			return (int)(float.Parse(strMm, System.Globalization.CultureInfo.InvariantCulture) * 100 / 25.4);
		}

		/// <summary>
		/// When disposing, releases the components container if it exists, then defers to the base
		/// report.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Creates and names the labels, adds them to the Detail band and adds the band to the
		/// report, all between BeginInit and EndInit. It sets no positions or sizes; the
		/// constructor applies those afterwards from arrLayout. Because the margins are set to
		/// zero, the millimetre offsets in arrLayout are measured from the edge of the page.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel_AdvanceEIC_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_AdvanceEIC_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_AllocatedTips_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_AllocatedTips_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountA_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountA_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountB_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountB_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountC_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountC_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountD_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12AmountD_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeA_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeA_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeB_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeB_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeC_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeC_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeD_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Box12CodeD_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ControlNumber_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ControlNumber_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyC_NoticeDown = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyC_NoticeUp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyDNote_Line1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyDNote_Line1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyDNote_Line2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyDNote_Line2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyTypeDown = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_CopyTypeUp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_DependentCareBenefits_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_DependentCareBenefits_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeAddress1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeAddress1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeAddress2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeAddress2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeCityStateZip_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeCityStateZip_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeFirstNameAndInitial_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeFirstNameAndInitial_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeLastName_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeLastName_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeSSNumber_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployeeSSNumber_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerAddress1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerAddress1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerAddress2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerAddress2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerCityStateZip_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerCityStateZip_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerId_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerId_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerName_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerName_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerStateId1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerStateId1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerStateId2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerStateId2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_FederalIncomeTax_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_FederalIncomeTax_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalIncomeTax1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalIncomeTax1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalIncomeTax2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalIncomeTax2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalWages1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalWages1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalWages2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalWages2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalityName1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalityName1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalityName2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalityName2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_MedicareTax_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_MedicareTax_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_MedicareWages_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_MedicareWages_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_NonqualifiedPlans_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_NonqualifiedPlans_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other1DeductionAbbrev_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other1DeductionAbbrev_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other1DeductionAmount_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other1DeductionAmount_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other2DeductionAbbrev_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other2DeductionAbbrev_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other2DeductionAmount_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other2DeductionAmount_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other3DeductionAbbrev_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other3DeductionAbbrev_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other3DeductionAmount_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Other3DeductionAmount_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_RetirementPlan_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_RetirementPlan_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityTax_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityTax_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityTips_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityTips_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityWages_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityWages_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_State1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_State1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_State2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_State2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateIncomeTax1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateIncomeTax1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateIncomeTax2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateIncomeTax2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateWages1_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateWages1_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateWages2_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateWages2_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StatutoryEmployee_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StatutoryEmployee_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ThirdPartySickPay_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ThirdPartySickPay_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Void_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Void_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Wages_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Wages_Up = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel_AdvanceEIC_Down,
				this.xrLabel_AdvanceEIC_Up,
				this.xrLabel_AllocatedTips_Down,
				this.xrLabel_AllocatedTips_Up,
				this.xrLabel_Box12AmountA_Down,
				this.xrLabel_Box12AmountA_Up,
				this.xrLabel_Box12AmountB_Down,
				this.xrLabel_Box12AmountB_Up,
				this.xrLabel_Box12AmountC_Down,
				this.xrLabel_Box12AmountC_Up,
				this.xrLabel_Box12AmountD_Down,
				this.xrLabel_Box12AmountD_Up,
				this.xrLabel_Box12CodeA_Down,
				this.xrLabel_Box12CodeA_Up,
				this.xrLabel_Box12CodeB_Down,
				this.xrLabel_Box12CodeB_Up,
				this.xrLabel_Box12CodeC_Down,
				this.xrLabel_Box12CodeC_Up,
				this.xrLabel_Box12CodeD_Down,
				this.xrLabel_Box12CodeD_Up,
				this.xrLabel_ControlNumber_Down,
				this.xrLabel_ControlNumber_Up,
				this.xrLabel_CopyC_NoticeDown,
				this.xrLabel_CopyC_NoticeUp,
				this.xrLabel_CopyDNote_Line1_Down,
				this.xrLabel_CopyDNote_Line1_Up,
				this.xrLabel_CopyDNote_Line2_Down,
				this.xrLabel_CopyDNote_Line2_Up,
				this.xrLabel_CopyTypeDown,
				this.xrLabel_CopyTypeUp,
				this.xrLabel_DependentCareBenefits_Down,
				this.xrLabel_DependentCareBenefits_Up,
				this.xrLabel_EmployeeAddress1_Down,
				this.xrLabel_EmployeeAddress1_Up,
				this.xrLabel_EmployeeAddress2_Down,
				this.xrLabel_EmployeeAddress2_Up,
				this.xrLabel_EmployeeCityStateZip_Down,
				this.xrLabel_EmployeeCityStateZip_Up,
				this.xrLabel_EmployeeFirstNameAndInitial_Down,
				this.xrLabel_EmployeeFirstNameAndInitial_Up,
				this.xrLabel_EmployeeLastName_Down,
				this.xrLabel_EmployeeLastName_Up,
				this.xrLabel_EmployeeSSNumber_Down,
				this.xrLabel_EmployeeSSNumber_Up,
				this.xrLabel_EmployerAddress1_Down,
				this.xrLabel_EmployerAddress1_Up,
				this.xrLabel_EmployerAddress2_Down,
				this.xrLabel_EmployerAddress2_Up,
				this.xrLabel_EmployerCityStateZip_Down,
				this.xrLabel_EmployerCityStateZip_Up,
				this.xrLabel_EmployerId_Down,
				this.xrLabel_EmployerId_Up,
				this.xrLabel_EmployerName_Down,
				this.xrLabel_EmployerName_Up,
				this.xrLabel_EmployerStateId1_Down,
				this.xrLabel_EmployerStateId1_Up,
				this.xrLabel_EmployerStateId2_Down,
				this.xrLabel_EmployerStateId2_Up,
				this.xrLabel_FederalIncomeTax_Down,
				this.xrLabel_FederalIncomeTax_Up,
				this.xrLabel_LocalIncomeTax1_Down,
				this.xrLabel_LocalIncomeTax1_Up,
				this.xrLabel_LocalIncomeTax2_Down,
				this.xrLabel_LocalIncomeTax2_Up,
				this.xrLabel_LocalWages1_Down,
				this.xrLabel_LocalWages1_Up,
				this.xrLabel_LocalWages2_Down,
				this.xrLabel_LocalWages2_Up,
				this.xrLabel_LocalityName1_Down,
				this.xrLabel_LocalityName1_Up,
				this.xrLabel_LocalityName2_Down,
				this.xrLabel_LocalityName2_Up,
				this.xrLabel_MedicareTax_Down,
				this.xrLabel_MedicareTax_Up,
				this.xrLabel_MedicareWages_Down,
				this.xrLabel_MedicareWages_Up,
				this.xrLabel_NonqualifiedPlans_Down,
				this.xrLabel_NonqualifiedPlans_Up,
				this.xrLabel_Other1DeductionAbbrev_Down,
				this.xrLabel_Other1DeductionAbbrev_Up,
				this.xrLabel_Other1DeductionAmount_Down,
				this.xrLabel_Other1DeductionAmount_Up,
				this.xrLabel_Other2DeductionAbbrev_Down,
				this.xrLabel_Other2DeductionAbbrev_Up,
				this.xrLabel_Other2DeductionAmount_Down,
				this.xrLabel_Other2DeductionAmount_Up,
				this.xrLabel_Other3DeductionAbbrev_Down,
				this.xrLabel_Other3DeductionAbbrev_Up,
				this.xrLabel_Other3DeductionAmount_Down,
				this.xrLabel_Other3DeductionAmount_Up,
				this.xrLabel_RetirementPlan_Down,
				this.xrLabel_RetirementPlan_Up,
				this.xrLabel_SocialSecurityTax_Down,
				this.xrLabel_SocialSecurityTax_Up,
				this.xrLabel_SocialSecurityTips_Down,
				this.xrLabel_SocialSecurityTips_Up,
				this.xrLabel_SocialSecurityWages_Down,
				this.xrLabel_SocialSecurityWages_Up,
				this.xrLabel_State1_Down,
				this.xrLabel_State1_Up,
				this.xrLabel_State2_Down,
				this.xrLabel_State2_Up,
				this.xrLabel_StateIncomeTax1_Down,
				this.xrLabel_StateIncomeTax1_Up,
				this.xrLabel_StateIncomeTax2_Down,
				this.xrLabel_StateIncomeTax2_Up,
				this.xrLabel_StateWages1_Down,
				this.xrLabel_StateWages1_Up,
				this.xrLabel_StateWages2_Down,
				this.xrLabel_StateWages2_Up,
				this.xrLabel_StatutoryEmployee_Down,
				this.xrLabel_StatutoryEmployee_Up,
				this.xrLabel_ThirdPartySickPay_Down,
				this.xrLabel_ThirdPartySickPay_Up,
				this.xrLabel_Void_Down,
				this.xrLabel_Void_Up,
				this.xrLabel_Wages_Down,
				this.xrLabel_Wages_Up});
			this.Detail.Height = 1100;
			this.Detail.Name = "Detail";
			this.xrLabel_AdvanceEIC_Down.Name = "xrLabel_AdvanceEIC_Down";
			this.xrLabel_AdvanceEIC_Up.Name = "xrLabel_AdvanceEIC_Up";
			this.xrLabel_AllocatedTips_Down.Name = "xrLabel_AllocatedTips_Down";
			this.xrLabel_AllocatedTips_Up.Name = "xrLabel_AllocatedTips_Up";
			this.xrLabel_Box12AmountA_Down.Name = "xrLabel_Box12AmountA_Down";
			this.xrLabel_Box12AmountA_Up.Name = "xrLabel_Box12AmountA_Up";
			this.xrLabel_Box12AmountB_Down.Name = "xrLabel_Box12AmountB_Down";
			this.xrLabel_Box12AmountB_Up.Name = "xrLabel_Box12AmountB_Up";
			this.xrLabel_Box12AmountC_Down.Name = "xrLabel_Box12AmountC_Down";
			this.xrLabel_Box12AmountC_Up.Name = "xrLabel_Box12AmountC_Up";
			this.xrLabel_Box12AmountD_Down.Name = "xrLabel_Box12AmountD_Down";
			this.xrLabel_Box12AmountD_Up.Name = "xrLabel_Box12AmountD_Up";
			this.xrLabel_Box12CodeA_Down.Name = "xrLabel_Box12CodeA_Down";
			this.xrLabel_Box12CodeA_Up.Name = "xrLabel_Box12CodeA_Up";
			this.xrLabel_Box12CodeB_Down.Name = "xrLabel_Box12CodeB_Down";
			this.xrLabel_Box12CodeB_Up.Name = "xrLabel_Box12CodeB_Up";
			this.xrLabel_Box12CodeC_Down.Name = "xrLabel_Box12CodeC_Down";
			this.xrLabel_Box12CodeC_Up.Name = "xrLabel_Box12CodeC_Up";
			this.xrLabel_Box12CodeD_Down.Name = "xrLabel_Box12CodeD_Down";
			this.xrLabel_Box12CodeD_Up.Name = "xrLabel_Box12CodeD_Up";
			this.xrLabel_ControlNumber_Down.Name = "xrLabel_ControlNumber_Down";
			this.xrLabel_ControlNumber_Up.Name = "xrLabel_ControlNumber_Up";
			this.xrLabel_CopyC_NoticeDown.Name = "xrLabel_CopyC_NoticeDown";
			this.xrLabel_CopyC_NoticeUp.Name = "xrLabel_CopyC_NoticeUp";
			this.xrLabel_CopyDNote_Line1_Down.Name = "xrLabel_CopyDNote_Line1_Down";
			this.xrLabel_CopyDNote_Line1_Up.Name = "xrLabel_CopyDNote_Line1_Up";
			this.xrLabel_CopyDNote_Line2_Down.Name = "xrLabel_CopyDNote_Line2_Down";
			this.xrLabel_CopyDNote_Line2_Up.Name = "xrLabel_CopyDNote_Line2_Up";
			this.xrLabel_CopyTypeDown.Name = "xrLabel_CopyTypeDown";
			this.xrLabel_CopyTypeUp.Name = "xrLabel_CopyTypeUp";
			this.xrLabel_DependentCareBenefits_Down.Name = "xrLabel_DependentCareBenefits_Down";
			this.xrLabel_DependentCareBenefits_Up.Name = "xrLabel_DependentCareBenefits_Up";
			this.xrLabel_EmployeeAddress1_Down.Name = "xrLabel_EmployeeAddress1_Down";
			this.xrLabel_EmployeeAddress1_Up.Name = "xrLabel_EmployeeAddress1_Up";
			this.xrLabel_EmployeeAddress2_Down.Name = "xrLabel_EmployeeAddress2_Down";
			this.xrLabel_EmployeeAddress2_Up.Name = "xrLabel_EmployeeAddress2_Up";
			this.xrLabel_EmployeeCityStateZip_Down.Name = "xrLabel_EmployeeCityStateZip_Down";
			this.xrLabel_EmployeeCityStateZip_Up.Name = "xrLabel_EmployeeCityStateZip_Up";
			this.xrLabel_EmployeeFirstNameAndInitial_Down.Name = "xrLabel_EmployeeFirstNameAndInitial_Down";
			this.xrLabel_EmployeeFirstNameAndInitial_Up.Name = "xrLabel_EmployeeFirstNameAndInitial_Up";
			this.xrLabel_EmployeeLastName_Down.Name = "xrLabel_EmployeeLastName_Down";
			this.xrLabel_EmployeeLastName_Up.Name = "xrLabel_EmployeeLastName_Up";
			this.xrLabel_EmployeeSSNumber_Down.Name = "xrLabel_EmployeeSSNumber_Down";
			this.xrLabel_EmployeeSSNumber_Up.Name = "xrLabel_EmployeeSSNumber_Up";
			this.xrLabel_EmployerAddress1_Down.Name = "xrLabel_EmployerAddress1_Down";
			this.xrLabel_EmployerAddress1_Up.Name = "xrLabel_EmployerAddress1_Up";
			this.xrLabel_EmployerAddress2_Down.Name = "xrLabel_EmployerAddress2_Down";
			this.xrLabel_EmployerAddress2_Up.Name = "xrLabel_EmployerAddress2_Up";
			this.xrLabel_EmployerCityStateZip_Down.Name = "xrLabel_EmployerCityStateZip_Down";
			this.xrLabel_EmployerCityStateZip_Up.Name = "xrLabel_EmployerCityStateZip_Up";
			this.xrLabel_EmployerId_Down.Name = "xrLabel_EmployerId_Down";
			this.xrLabel_EmployerId_Up.Name = "xrLabel_EmployerId_Up";
			this.xrLabel_EmployerName_Down.Name = "xrLabel_EmployerName_Down";
			this.xrLabel_EmployerName_Up.Name = "xrLabel_EmployerName_Up";
			this.xrLabel_EmployerStateId1_Down.Name = "xrLabel_EmployerStateId1_Down";
			this.xrLabel_EmployerStateId1_Up.Name = "xrLabel_EmployerStateId1_Up";
			this.xrLabel_EmployerStateId2_Down.Name = "xrLabel_EmployerStateId2_Down";
			this.xrLabel_EmployerStateId2_Up.Name = "xrLabel_EmployerStateId2_Up";
			this.xrLabel_FederalIncomeTax_Down.Name = "xrLabel_FederalIncomeTax_Down";
			this.xrLabel_FederalIncomeTax_Up.Name = "xrLabel_FederalIncomeTax_Up";
			this.xrLabel_LocalIncomeTax1_Down.Name = "xrLabel_LocalIncomeTax1_Down";
			this.xrLabel_LocalIncomeTax1_Up.Name = "xrLabel_LocalIncomeTax1_Up";
			this.xrLabel_LocalIncomeTax2_Down.Name = "xrLabel_LocalIncomeTax2_Down";
			this.xrLabel_LocalIncomeTax2_Up.Name = "xrLabel_LocalIncomeTax2_Up";
			this.xrLabel_LocalWages1_Down.Name = "xrLabel_LocalWages1_Down";
			this.xrLabel_LocalWages1_Up.Name = "xrLabel_LocalWages1_Up";
			this.xrLabel_LocalWages2_Down.Name = "xrLabel_LocalWages2_Down";
			this.xrLabel_LocalWages2_Up.Name = "xrLabel_LocalWages2_Up";
			this.xrLabel_LocalityName1_Down.Name = "xrLabel_LocalityName1_Down";
			this.xrLabel_LocalityName1_Up.Name = "xrLabel_LocalityName1_Up";
			this.xrLabel_LocalityName2_Down.Name = "xrLabel_LocalityName2_Down";
			this.xrLabel_LocalityName2_Up.Name = "xrLabel_LocalityName2_Up";
			this.xrLabel_MedicareTax_Down.Name = "xrLabel_MedicareTax_Down";
			this.xrLabel_MedicareTax_Up.Name = "xrLabel_MedicareTax_Up";
			this.xrLabel_MedicareWages_Down.Name = "xrLabel_MedicareWages_Down";
			this.xrLabel_MedicareWages_Up.Name = "xrLabel_MedicareWages_Up";
			this.xrLabel_NonqualifiedPlans_Down.Name = "xrLabel_NonqualifiedPlans_Down";
			this.xrLabel_NonqualifiedPlans_Up.Name = "xrLabel_NonqualifiedPlans_Up";
			this.xrLabel_Other1DeductionAbbrev_Down.Name = "xrLabel_Other1DeductionAbbrev_Down";
			this.xrLabel_Other1DeductionAbbrev_Up.Name = "xrLabel_Other1DeductionAbbrev_Up";
			this.xrLabel_Other1DeductionAmount_Down.Name = "xrLabel_Other1DeductionAmount_Down";
			this.xrLabel_Other1DeductionAmount_Up.Name = "xrLabel_Other1DeductionAmount_Up";
			this.xrLabel_Other2DeductionAbbrev_Down.Name = "xrLabel_Other2DeductionAbbrev_Down";
			this.xrLabel_Other2DeductionAbbrev_Up.Name = "xrLabel_Other2DeductionAbbrev_Up";
			this.xrLabel_Other2DeductionAmount_Down.Name = "xrLabel_Other2DeductionAmount_Down";
			this.xrLabel_Other2DeductionAmount_Up.Name = "xrLabel_Other2DeductionAmount_Up";
			this.xrLabel_Other3DeductionAbbrev_Down.Name = "xrLabel_Other3DeductionAbbrev_Down";
			this.xrLabel_Other3DeductionAbbrev_Up.Name = "xrLabel_Other3DeductionAbbrev_Up";
			this.xrLabel_Other3DeductionAmount_Down.Name = "xrLabel_Other3DeductionAmount_Down";
			this.xrLabel_Other3DeductionAmount_Up.Name = "xrLabel_Other3DeductionAmount_Up";
			this.xrLabel_RetirementPlan_Down.Name = "xrLabel_RetirementPlan_Down";
			this.xrLabel_RetirementPlan_Up.Name = "xrLabel_RetirementPlan_Up";
			this.xrLabel_SocialSecurityTax_Down.Name = "xrLabel_SocialSecurityTax_Down";
			this.xrLabel_SocialSecurityTax_Up.Name = "xrLabel_SocialSecurityTax_Up";
			this.xrLabel_SocialSecurityTips_Down.Name = "xrLabel_SocialSecurityTips_Down";
			this.xrLabel_SocialSecurityTips_Up.Name = "xrLabel_SocialSecurityTips_Up";
			this.xrLabel_SocialSecurityWages_Down.Name = "xrLabel_SocialSecurityWages_Down";
			this.xrLabel_SocialSecurityWages_Up.Name = "xrLabel_SocialSecurityWages_Up";
			this.xrLabel_State1_Down.Name = "xrLabel_State1_Down";
			this.xrLabel_State1_Up.Name = "xrLabel_State1_Up";
			this.xrLabel_State2_Down.Name = "xrLabel_State2_Down";
			this.xrLabel_State2_Up.Name = "xrLabel_State2_Up";
			this.xrLabel_StateIncomeTax1_Down.Name = "xrLabel_StateIncomeTax1_Down";
			this.xrLabel_StateIncomeTax1_Up.Name = "xrLabel_StateIncomeTax1_Up";
			this.xrLabel_StateIncomeTax2_Down.Name = "xrLabel_StateIncomeTax2_Down";
			this.xrLabel_StateIncomeTax2_Up.Name = "xrLabel_StateIncomeTax2_Up";
			this.xrLabel_StateWages1_Down.Name = "xrLabel_StateWages1_Down";
			this.xrLabel_StateWages1_Up.Name = "xrLabel_StateWages1_Up";
			this.xrLabel_StateWages2_Down.Name = "xrLabel_StateWages2_Down";
			this.xrLabel_StateWages2_Up.Name = "xrLabel_StateWages2_Up";
			this.xrLabel_StatutoryEmployee_Down.Name = "xrLabel_StatutoryEmployee_Down";
			this.xrLabel_StatutoryEmployee_Up.Name = "xrLabel_StatutoryEmployee_Up";
			this.xrLabel_ThirdPartySickPay_Down.Name = "xrLabel_ThirdPartySickPay_Down";
			this.xrLabel_ThirdPartySickPay_Up.Name = "xrLabel_ThirdPartySickPay_Up";
			this.xrLabel_Void_Down.Name = "xrLabel_Void_Down";
			this.xrLabel_Void_Up.Name = "xrLabel_Void_Up";
			this.xrLabel_Wages_Down.Name = "xrLabel_Wages_Down";
			this.xrLabel_Wages_Up.Name = "xrLabel_Wages_Up";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail});
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
