/*
 * Prints a form's fields as text labels on blank paper, with each label's place taken from a table
 * of millimetre figures instead of from the designer. InitializeComponent creates the labels, puts
 * them all in the single Detail band and zeroes the margins, so every position is measured from
 * the paper's corner. The constructor then reads each table entry, finds the label field whose
 * name is "xrLabel_" plus the entry's first word, and sets its location and width through Mm.
 * Callers fill the labels' text through the public fields.
 */
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// Form W-3 on blank paper.
	/// </summary>
	public class XtraReport_W3 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// The only band; InitializeComponent sets its height to 1100, in the same units as the
		/// positions set from arrLayout.
		/// </summary>
		internal DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// GetField with no binding flags finds only public instance fields, so these labels must
		/// stay public for the constructor to place them.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AdvacneEICPayment;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_AllocatedTips;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ContactPerson;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ControlNumber;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_DeferredCompensation;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Down;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Demo_Up;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_DependentCareBenefits;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmailAddress;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerAddress1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerAddress2;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerCityStateZip;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerIdentificationNumber;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerName;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EmployerStateId;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_EstablishmentNumber;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FaxActualNumber;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FaxAreaCode;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_FederalIncomeTaxWithheld;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ForYourRecordsOnly;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_HIREExemptWages;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_IncomeTaxWithheldByThirdPartyPayer;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_KindOfEmployer_501cNonGovt;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_KindOfEmployer_FedGov;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_KindOfEmployer_NonApply;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_KindOfEmployer_StateLocal501c;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_KindOfEmployer_StateLocalNon501c;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalIncomeTax;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_LocalWages;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicareTaxWithheld;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_MedicareWages;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_NonqualifiedPlans;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_OtherEinUsedThisYear;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Payer941;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Payer943;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Payer944;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerCT1;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerHshld;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerMedicare;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerMilitary;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_PayerThirdPartySickPay;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityTaxWithheld;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityTips;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_SocialSecurityWages;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_State;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateIncomeTax;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_StateWages;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_TelephoneActualNumber;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_TelephoneAreaCode;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_ThirdPartySickPay;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_TotalW2Forms;
		public DevExpress.XtraReports.UI.XRLabel xrLabel_Wages;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Label name (less xrLabel_) and its place on the transmittal in mm: "name x y width".
		/// </summary>
		private static readonly string[] arrLayout = {
			"ControlNumber 3 5 50", "Demo_Up 70 5 60", "ForYourRecordsOnly 70 5 60", "Payer941 10 16 6", "Payer943 24 16 6", "Payer944 38 16 6",
			"PayerCT1 52 16 6", "PayerHshld 66 16 6", "PayerMilitary 80 16 6", "PayerMedicare 94 16 6", "PayerThirdPartySickPay 94 24 6",
			"KindOfEmployer_NonApply 10 30 6", "KindOfEmployer_501cNonGovt 24 30 6", "KindOfEmployer_StateLocalNon501c 38 30 6",
			"KindOfEmployer_StateLocal501c 52 30 6", "KindOfEmployer_FedGov 66 30 6", "TotalW2Forms 3 40 30", "EstablishmentNumber 40 40 50",
			"EmployerIdentificationNumber 3 48 60", "EmployerName 3 56 100", "EmployerAddress1 3 61 100", "EmployerAddress2 3 66 100",
			"EmployerCityStateZip 3 71 100", "OtherEinUsedThisYear 3 86 60", "State 3 95 9", "EmployerStateId 14 95 50",
			"ContactPerson 3 112 100", "TelephoneAreaCode 106 112 12", "TelephoneActualNumber 118 112 40", "EmailAddress 3 121 100",
			"FaxAreaCode 106 121 12", "FaxActualNumber 118 121 40",
			"Wages 106 40 44", "FederalIncomeTaxWithheld 152 40 44", "SocialSecurityWages 106 48 44", "SocialSecurityTaxWithheld 152 48 44",
			"MedicareWages 106 56 44", "MedicareTaxWithheld 152 56 44", "SocialSecurityTips 106 64 44", "AllocatedTips 152 64 44",
			"AdvacneEICPayment 106 72 44", "DependentCareBenefits 152 72 44", "NonqualifiedPlans 106 80 44", "DeferredCompensation 152 80 44",
			"HIREExemptWages 106 88 44", "ThirdPartySickPay 152 88 44", "IncomeTaxWithheldByThirdPartyPayer 152 95 44",
			"StateWages 3 104 40", "StateIncomeTax 50 104 40", "LocalWages 106 104 44", "LocalIncomeTax 152 104 44", "Demo_Down 70 130 60" };

		public XtraReport_W3()
		{
			// Must come first: until InitializeComponent runs the label fields are null, and
			// setting Location on a null label throws.
			InitializeComponent();
			foreach (string strEntry in arrLayout)
			{
				// Each entry must have exactly four words split by single spaces: a doubled space
				// gives an empty word, and Mm then fails to parse it.
				string[] arrParts = strEntry.Split(' ');
				// The first word must match the field name's spelling exactly, odd spellings
				// included; GetField returns null for a name it cannot find, and GetValue on null
				// throws, so one bad entry stops the whole report from being built.
				XRLabel lbl = (XRLabel)GetType().GetField("xrLabel_" + arrParts[0]).GetValue(this);
				// The x and y figures are millimetres from the paper corner; for "Wages 106 40 44"
				// this gives (417, 157).
				lbl.Location = new System.Drawing.Point(Mm(arrParts[1]), Mm(arrParts[2]));
				// Only the width comes from the table; the height is a fixed 16, about 4 mm, for
				// every label.
				lbl.Size = new System.Drawing.Size(Mm(arrParts[3]), 16);
			}
			// Both labels get the same text; Demo_Up shares the box "70 5 60" with
			// ForYourRecordsOnly, so the two print over each other when both are visible.
			xrLabel_Demo_Up.Text = xrLabel_Demo_Down.Text = "DEMO";
			xrLabel_ForYourRecordsOnly.Text = "For your records only";
		}

		private static int Mm(string strMm)
		{
			// Turns millimetres into hundredths of an inch and truncates rather than rounds: "3"
			// gives 11.81, so 11. InvariantCulture makes a figure such as "3.5" parse the same
			// whatever the machine's culture.
			return (int)(float.Parse(strMm, System.Globalization.CultureInfo.InvariantCulture) * 100 / 25.4);
		}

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
		/// Gives each label only a name; places come from the constructor afterwards, and with zero
		/// margins the band starts at the paper's corner.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel_AdvacneEICPayment = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_AllocatedTips = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ContactPerson = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ControlNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_DeferredCompensation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Down = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Demo_Up = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_DependentCareBenefits = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmailAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerAddress2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerIdentificationNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EmployerStateId = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_EstablishmentNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_FaxActualNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_FaxAreaCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_FederalIncomeTaxWithheld = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ForYourRecordsOnly = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_HIREExemptWages = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_IncomeTaxWithheldByThirdPartyPayer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_KindOfEmployer_501cNonGovt = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_KindOfEmployer_FedGov = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_KindOfEmployer_NonApply = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_KindOfEmployer_StateLocal501c = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_KindOfEmployer_StateLocalNon501c = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalIncomeTax = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_LocalWages = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_MedicareTaxWithheld = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_MedicareWages = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_NonqualifiedPlans = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_OtherEinUsedThisYear = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Payer941 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Payer943 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Payer944 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_PayerCT1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_PayerHshld = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_PayerMedicare = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_PayerMilitary = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_PayerThirdPartySickPay = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityTaxWithheld = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityTips = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_SocialSecurityWages = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_State = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateIncomeTax = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_StateWages = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_TelephoneActualNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_TelephoneAreaCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_ThirdPartySickPay = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_TotalW2Forms = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel_Wages = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel_AdvacneEICPayment,
				this.xrLabel_AllocatedTips,
				this.xrLabel_ContactPerson,
				this.xrLabel_ControlNumber,
				this.xrLabel_DeferredCompensation,
				this.xrLabel_Demo_Down,
				this.xrLabel_Demo_Up,
				this.xrLabel_DependentCareBenefits,
				this.xrLabel_EmailAddress,
				this.xrLabel_EmployerAddress1,
				this.xrLabel_EmployerAddress2,
				this.xrLabel_EmployerCityStateZip,
				this.xrLabel_EmployerIdentificationNumber,
				this.xrLabel_EmployerName,
				this.xrLabel_EmployerStateId,
				this.xrLabel_EstablishmentNumber,
				this.xrLabel_FaxActualNumber,
				this.xrLabel_FaxAreaCode,
				this.xrLabel_FederalIncomeTaxWithheld,
				this.xrLabel_ForYourRecordsOnly,
				this.xrLabel_HIREExemptWages,
				this.xrLabel_IncomeTaxWithheldByThirdPartyPayer,
				this.xrLabel_KindOfEmployer_501cNonGovt,
				this.xrLabel_KindOfEmployer_FedGov,
				this.xrLabel_KindOfEmployer_NonApply,
				this.xrLabel_KindOfEmployer_StateLocal501c,
				this.xrLabel_KindOfEmployer_StateLocalNon501c,
				this.xrLabel_LocalIncomeTax,
				this.xrLabel_LocalWages,
				this.xrLabel_MedicareTaxWithheld,
				this.xrLabel_MedicareWages,
				this.xrLabel_NonqualifiedPlans,
				this.xrLabel_OtherEinUsedThisYear,
				this.xrLabel_Payer941,
				this.xrLabel_Payer943,
				this.xrLabel_Payer944,
				this.xrLabel_PayerCT1,
				this.xrLabel_PayerHshld,
				this.xrLabel_PayerMedicare,
				this.xrLabel_PayerMilitary,
				this.xrLabel_PayerThirdPartySickPay,
				this.xrLabel_SocialSecurityTaxWithheld,
				this.xrLabel_SocialSecurityTips,
				this.xrLabel_SocialSecurityWages,
				this.xrLabel_State,
				this.xrLabel_StateIncomeTax,
				this.xrLabel_StateWages,
				this.xrLabel_TelephoneActualNumber,
				this.xrLabel_TelephoneAreaCode,
				this.xrLabel_ThirdPartySickPay,
				this.xrLabel_TotalW2Forms,
				this.xrLabel_Wages});
			this.Detail.Height = 1100;
			this.Detail.Name = "Detail";
			this.xrLabel_AdvacneEICPayment.Name = "xrLabel_AdvacneEICPayment";
			this.xrLabel_AllocatedTips.Name = "xrLabel_AllocatedTips";
			this.xrLabel_ContactPerson.Name = "xrLabel_ContactPerson";
			this.xrLabel_ControlNumber.Name = "xrLabel_ControlNumber";
			this.xrLabel_DeferredCompensation.Name = "xrLabel_DeferredCompensation";
			this.xrLabel_Demo_Down.Name = "xrLabel_Demo_Down";
			this.xrLabel_Demo_Up.Name = "xrLabel_Demo_Up";
			this.xrLabel_DependentCareBenefits.Name = "xrLabel_DependentCareBenefits";
			this.xrLabel_EmailAddress.Name = "xrLabel_EmailAddress";
			this.xrLabel_EmployerAddress1.Name = "xrLabel_EmployerAddress1";
			this.xrLabel_EmployerAddress2.Name = "xrLabel_EmployerAddress2";
			this.xrLabel_EmployerCityStateZip.Name = "xrLabel_EmployerCityStateZip";
			this.xrLabel_EmployerIdentificationNumber.Name = "xrLabel_EmployerIdentificationNumber";
			this.xrLabel_EmployerName.Name = "xrLabel_EmployerName";
			this.xrLabel_EmployerStateId.Name = "xrLabel_EmployerStateId";
			this.xrLabel_EstablishmentNumber.Name = "xrLabel_EstablishmentNumber";
			this.xrLabel_FaxActualNumber.Name = "xrLabel_FaxActualNumber";
			this.xrLabel_FaxAreaCode.Name = "xrLabel_FaxAreaCode";
			this.xrLabel_FederalIncomeTaxWithheld.Name = "xrLabel_FederalIncomeTaxWithheld";
			this.xrLabel_ForYourRecordsOnly.Name = "xrLabel_ForYourRecordsOnly";
			this.xrLabel_HIREExemptWages.Name = "xrLabel_HIREExemptWages";
			this.xrLabel_IncomeTaxWithheldByThirdPartyPayer.Name = "xrLabel_IncomeTaxWithheldByThirdPartyPayer";
			this.xrLabel_KindOfEmployer_501cNonGovt.Name = "xrLabel_KindOfEmployer_501cNonGovt";
			this.xrLabel_KindOfEmployer_FedGov.Name = "xrLabel_KindOfEmployer_FedGov";
			this.xrLabel_KindOfEmployer_NonApply.Name = "xrLabel_KindOfEmployer_NonApply";
			this.xrLabel_KindOfEmployer_StateLocal501c.Name = "xrLabel_KindOfEmployer_StateLocal501c";
			this.xrLabel_KindOfEmployer_StateLocalNon501c.Name = "xrLabel_KindOfEmployer_StateLocalNon501c";
			this.xrLabel_LocalIncomeTax.Name = "xrLabel_LocalIncomeTax";
			this.xrLabel_LocalWages.Name = "xrLabel_LocalWages";
			this.xrLabel_MedicareTaxWithheld.Name = "xrLabel_MedicareTaxWithheld";
			this.xrLabel_MedicareWages.Name = "xrLabel_MedicareWages";
			this.xrLabel_NonqualifiedPlans.Name = "xrLabel_NonqualifiedPlans";
			this.xrLabel_OtherEinUsedThisYear.Name = "xrLabel_OtherEinUsedThisYear";
			this.xrLabel_Payer941.Name = "xrLabel_Payer941";
			this.xrLabel_Payer943.Name = "xrLabel_Payer943";
			this.xrLabel_Payer944.Name = "xrLabel_Payer944";
			this.xrLabel_PayerCT1.Name = "xrLabel_PayerCT1";
			this.xrLabel_PayerHshld.Name = "xrLabel_PayerHshld";
			this.xrLabel_PayerMedicare.Name = "xrLabel_PayerMedicare";
			this.xrLabel_PayerMilitary.Name = "xrLabel_PayerMilitary";
			this.xrLabel_PayerThirdPartySickPay.Name = "xrLabel_PayerThirdPartySickPay";
			this.xrLabel_SocialSecurityTaxWithheld.Name = "xrLabel_SocialSecurityTaxWithheld";
			this.xrLabel_SocialSecurityTips.Name = "xrLabel_SocialSecurityTips";
			this.xrLabel_SocialSecurityWages.Name = "xrLabel_SocialSecurityWages";
			this.xrLabel_State.Name = "xrLabel_State";
			this.xrLabel_StateIncomeTax.Name = "xrLabel_StateIncomeTax";
			this.xrLabel_StateWages.Name = "xrLabel_StateWages";
			this.xrLabel_TelephoneActualNumber.Name = "xrLabel_TelephoneActualNumber";
			this.xrLabel_TelephoneAreaCode.Name = "xrLabel_TelephoneAreaCode";
			this.xrLabel_ThirdPartySickPay.Name = "xrLabel_ThirdPartySickPay";
			this.xrLabel_TotalW2Forms.Name = "xrLabel_TotalW2Forms";
			this.xrLabel_Wages.Name = "xrLabel_Wages";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail});
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
