/*
 * Lays a single printed page out as a full-page background image with fixed-position Courier New
 * amount labels drawn over it. Everything sits in the one Detail band with zero margins, so each
 * label's Location is measured from the image's top-left corner at (0,0). The labels are public,
 * so code outside the class can replace their design-time placeholder texts ("999999999.99", "WW")
 * before printing. CanGrow and WordWrap are off, so a value wider than its box neither enlarges
 * the box nor wraps onto another line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace PayrollMate
{
	/// <summary>
	/// Summary description for XtraReport_Form940_Worksheet.
	/// </summary>
	public class XtraReport_Form940_Worksheet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The only band in the report, 1133 tall; it holds the picture and every label.
        /// </summary>
        internal DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Drawn at (0,0) and stretched to 850x1100 from the embedded resource image.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Page1;
        /// <summary>
        /// Sits at (358,284), on the same row as xrLabel_Line1 at (700,284).
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Form940Line7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line1;
        /// <summary>
        /// The five numbered rows share columns: state at x 117, rate at x 183, wages at x 358 and
        /// credit at x 533. The rows run at y 551, 570, 587, 606 and 624, so row 3 prints at y 587.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_ComputationRate1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_TaxableStateUnempWages1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_ComputationRate2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_ComputationRate3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_ComputationRate4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_ComputationRate5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_TaxableStateUnempWages2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_TaxableStateUnempWages3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_TaxableStateUnempWages4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_TaxableStateUnempWages5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_State2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_State1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_State3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_State4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_State5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_AdditionalCredit1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_AdditionalCredit2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_AdditionalCredit3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_AdditionalCredit4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_AdditionalCredit5;
        /// <summary>
        /// Placed at (533,642), in the credit column one row below row 5.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel_AdditionalCreditTotal;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line5a;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line5b;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line5c;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line5d;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel_Line7;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.Container components = null;

		public XtraReport_Form940_Worksheet()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on the Dispose() path and only when the container
			// exists; base disposal runs either way.
			if( disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(XtraReport_Form940_Worksheet));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel_State5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_State4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_State3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_State2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_State1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line5d = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line5c = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line5b = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line5a = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AdditionalCreditTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AdditionalCredit5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AdditionalCredit4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AdditionalCredit3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AdditionalCredit2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_TaxableStateUnempWages5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_TaxableStateUnempWages4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_TaxableStateUnempWages3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_TaxableStateUnempWages2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_ComputationRate5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_ComputationRate4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_ComputationRate3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_ComputationRate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AdditionalCredit1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_TaxableStateUnempWages1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_ComputationRate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Line1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Form940Line7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox_Page1 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_State5,
            this.xrLabel_State4,
            this.xrLabel_State3,
            this.xrLabel_State2,
            this.xrLabel_State1,
            this.xrLabel_Line7,
            this.xrLabel_Line6,
            this.xrLabel_Line5d,
            this.xrLabel_Line5c,
            this.xrLabel_Line5b,
            this.xrLabel_Line5a,
            this.xrLabel_Line4,
            this.xrLabel_Line3,
            this.xrLabel_AdditionalCreditTotal,
            this.xrLabel_AdditionalCredit5,
            this.xrLabel_AdditionalCredit4,
            this.xrLabel_AdditionalCredit3,
            this.xrLabel_AdditionalCredit2,
            this.xrLabel_TaxableStateUnempWages5,
            this.xrLabel_TaxableStateUnempWages4,
            this.xrLabel_TaxableStateUnempWages3,
            this.xrLabel_TaxableStateUnempWages2,
            this.xrLabel_ComputationRate5,
            this.xrLabel_ComputationRate4,
            this.xrLabel_ComputationRate3,
            this.xrLabel_ComputationRate2,
            this.xrLabel_AdditionalCredit1,
            this.xrLabel_TaxableStateUnempWages1,
            this.xrLabel_ComputationRate1,
            this.xrLabel_Line2,
            this.xrLabel_Line1,
            this.xrLabel_Form940Line7,
            this.xrPictureBox_Page1});
            this.Detail.Height = 1133;
            this.Detail.Name = "Detail";
            // 
            // xrLabel_State5
            // 
            this.xrLabel_State5.CanGrow = false;
            this.xrLabel_State5.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_State5.Location = new System.Drawing.Point(117, 624);
            this.xrLabel_State5.Name = "xrLabel_State5";
            this.xrLabel_State5.ParentStyleUsing.UseFont = false;
            this.xrLabel_State5.Size = new System.Drawing.Size(33, 17);
            this.xrLabel_State5.Text = "WW";
            this.xrLabel_State5.WordWrap = false;
            // 
            // xrLabel_State4
            // 
            this.xrLabel_State4.CanGrow = false;
            this.xrLabel_State4.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_State4.Location = new System.Drawing.Point(117, 606);
            this.xrLabel_State4.Name = "xrLabel_State4";
            this.xrLabel_State4.ParentStyleUsing.UseFont = false;
            this.xrLabel_State4.Size = new System.Drawing.Size(33, 17);
            this.xrLabel_State4.Text = "WW";
            this.xrLabel_State4.WordWrap = false;
            // 
            // xrLabel_State3
            // 
            this.xrLabel_State3.CanGrow = false;
            this.xrLabel_State3.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_State3.Location = new System.Drawing.Point(117, 587);
            this.xrLabel_State3.Name = "xrLabel_State3";
            this.xrLabel_State3.ParentStyleUsing.UseFont = false;
            this.xrLabel_State3.Size = new System.Drawing.Size(33, 17);
            this.xrLabel_State3.Text = "WW";
            this.xrLabel_State3.WordWrap = false;
            // 
            // xrLabel_State2
            // 
            this.xrLabel_State2.CanGrow = false;
            this.xrLabel_State2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_State2.Location = new System.Drawing.Point(117, 570);
            this.xrLabel_State2.Name = "xrLabel_State2";
            this.xrLabel_State2.ParentStyleUsing.UseFont = false;
            this.xrLabel_State2.Size = new System.Drawing.Size(33, 17);
            this.xrLabel_State2.Text = "WW";
            this.xrLabel_State2.WordWrap = false;
            // 
            // xrLabel_State1
            // 
            this.xrLabel_State1.CanGrow = false;
            this.xrLabel_State1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_State1.Location = new System.Drawing.Point(117, 551);
            this.xrLabel_State1.Name = "xrLabel_State1";
            this.xrLabel_State1.ParentStyleUsing.UseFont = false;
            this.xrLabel_State1.Size = new System.Drawing.Size(33, 17);
            this.xrLabel_State1.Text = "WW";
            this.xrLabel_State1.WordWrap = false;
            // 
            // xrLabel_Line7
            // 
            this.xrLabel_Line7.CanGrow = false;
            this.xrLabel_Line7.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line7.Location = new System.Drawing.Point(700, 915);
            this.xrLabel_Line7.Name = "xrLabel_Line7";
            this.xrLabel_Line7.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line7.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line7.Text = "999999999.99";
            this.xrLabel_Line7.WordWrap = false;
            // 
            // xrLabel_Line6
            // 
            this.xrLabel_Line6.CanGrow = false;
            this.xrLabel_Line6.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line6.Location = new System.Drawing.Point(700, 851);
            this.xrLabel_Line6.Name = "xrLabel_Line6";
            this.xrLabel_Line6.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line6.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line6.Text = "999999999.99";
            this.xrLabel_Line6.WordWrap = false;
            // 
            // xrLabel_Line5d
            // 
            this.xrLabel_Line5d.CanGrow = false;
            this.xrLabel_Line5d.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line5d.Location = new System.Drawing.Point(700, 831);
            this.xrLabel_Line5d.Name = "xrLabel_Line5d";
            this.xrLabel_Line5d.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line5d.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line5d.Text = "999999999.99";
            this.xrLabel_Line5d.WordWrap = false;
            // 
            // xrLabel_Line5c
            // 
            this.xrLabel_Line5c.CanGrow = false;
            this.xrLabel_Line5c.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line5c.Location = new System.Drawing.Point(567, 815);
            this.xrLabel_Line5c.Name = "xrLabel_Line5c";
            this.xrLabel_Line5c.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line5c.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line5c.Text = "999999999.99";
            this.xrLabel_Line5c.WordWrap = false;
            // 
            // xrLabel_Line5b
            // 
            this.xrLabel_Line5b.CanGrow = false;
            this.xrLabel_Line5b.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line5b.Location = new System.Drawing.Point(567, 796);
            this.xrLabel_Line5b.Name = "xrLabel_Line5b";
            this.xrLabel_Line5b.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line5b.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line5b.Text = "999999999.99";
            this.xrLabel_Line5b.WordWrap = false;
            // 
            // xrLabel_Line5a
            // 
            this.xrLabel_Line5a.CanGrow = false;
            this.xrLabel_Line5a.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line5a.Location = new System.Drawing.Point(567, 778);
            this.xrLabel_Line5a.Name = "xrLabel_Line5a";
            this.xrLabel_Line5a.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line5a.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line5a.Text = "999999999.99";
            this.xrLabel_Line5a.WordWrap = false;
            // 
            // xrLabel_Line4
            // 
            this.xrLabel_Line4.CanGrow = false;
            this.xrLabel_Line4.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line4.Location = new System.Drawing.Point(700, 695);
            this.xrLabel_Line4.Name = "xrLabel_Line4";
            this.xrLabel_Line4.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line4.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line4.Text = "999999999.99";
            this.xrLabel_Line4.WordWrap = false;
            // 
            // xrLabel_Line3
            // 
            this.xrLabel_Line3.CanGrow = false;
            this.xrLabel_Line3.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line3.Location = new System.Drawing.Point(700, 676);
            this.xrLabel_Line3.Name = "xrLabel_Line3";
            this.xrLabel_Line3.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line3.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line3.Text = "999999999.99";
            this.xrLabel_Line3.WordWrap = false;
            // 
            // xrLabel_AdditionalCreditTotal
            // 
            this.xrLabel_AdditionalCreditTotal.CanGrow = false;
            this.xrLabel_AdditionalCreditTotal.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_AdditionalCreditTotal.Location = new System.Drawing.Point(533, 642);
            this.xrLabel_AdditionalCreditTotal.Name = "xrLabel_AdditionalCreditTotal";
            this.xrLabel_AdditionalCreditTotal.ParentStyleUsing.UseFont = false;
            this.xrLabel_AdditionalCreditTotal.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_AdditionalCreditTotal.Text = "999999999.99";
            this.xrLabel_AdditionalCreditTotal.WordWrap = false;
            // 
            // xrLabel_AdditionalCredit5
            // 
            this.xrLabel_AdditionalCredit5.CanGrow = false;
            this.xrLabel_AdditionalCredit5.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_AdditionalCredit5.Location = new System.Drawing.Point(533, 624);
            this.xrLabel_AdditionalCredit5.Name = "xrLabel_AdditionalCredit5";
            this.xrLabel_AdditionalCredit5.ParentStyleUsing.UseFont = false;
            this.xrLabel_AdditionalCredit5.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_AdditionalCredit5.Text = "999999999.99";
            this.xrLabel_AdditionalCredit5.WordWrap = false;
            // 
            // xrLabel_AdditionalCredit4
            // 
            this.xrLabel_AdditionalCredit4.CanGrow = false;
            this.xrLabel_AdditionalCredit4.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_AdditionalCredit4.Location = new System.Drawing.Point(533, 606);
            this.xrLabel_AdditionalCredit4.Name = "xrLabel_AdditionalCredit4";
            this.xrLabel_AdditionalCredit4.ParentStyleUsing.UseFont = false;
            this.xrLabel_AdditionalCredit4.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_AdditionalCredit4.Text = "999999999.99";
            this.xrLabel_AdditionalCredit4.WordWrap = false;
            // 
            // xrLabel_AdditionalCredit3
            // 
            this.xrLabel_AdditionalCredit3.CanGrow = false;
            this.xrLabel_AdditionalCredit3.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_AdditionalCredit3.Location = new System.Drawing.Point(533, 587);
            this.xrLabel_AdditionalCredit3.Name = "xrLabel_AdditionalCredit3";
            this.xrLabel_AdditionalCredit3.ParentStyleUsing.UseFont = false;
            this.xrLabel_AdditionalCredit3.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_AdditionalCredit3.Text = "999999999.99";
            this.xrLabel_AdditionalCredit3.WordWrap = false;
            // 
            // xrLabel_AdditionalCredit2
            // 
            this.xrLabel_AdditionalCredit2.CanGrow = false;
            this.xrLabel_AdditionalCredit2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_AdditionalCredit2.Location = new System.Drawing.Point(533, 570);
            this.xrLabel_AdditionalCredit2.Name = "xrLabel_AdditionalCredit2";
            this.xrLabel_AdditionalCredit2.ParentStyleUsing.UseFont = false;
            this.xrLabel_AdditionalCredit2.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_AdditionalCredit2.Text = "999999999.99";
            this.xrLabel_AdditionalCredit2.WordWrap = false;
            // 
            // xrLabel_TaxableStateUnempWages5
            // 
            this.xrLabel_TaxableStateUnempWages5.CanGrow = false;
            this.xrLabel_TaxableStateUnempWages5.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_TaxableStateUnempWages5.Location = new System.Drawing.Point(358, 624);
            this.xrLabel_TaxableStateUnempWages5.Name = "xrLabel_TaxableStateUnempWages5";
            this.xrLabel_TaxableStateUnempWages5.ParentStyleUsing.UseFont = false;
            this.xrLabel_TaxableStateUnempWages5.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_TaxableStateUnempWages5.Text = "999999999.99";
            this.xrLabel_TaxableStateUnempWages5.WordWrap = false;
            // 
            // xrLabel_TaxableStateUnempWages4
            // 
            this.xrLabel_TaxableStateUnempWages4.CanGrow = false;
            this.xrLabel_TaxableStateUnempWages4.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_TaxableStateUnempWages4.Location = new System.Drawing.Point(358, 606);
            this.xrLabel_TaxableStateUnempWages4.Name = "xrLabel_TaxableStateUnempWages4";
            this.xrLabel_TaxableStateUnempWages4.ParentStyleUsing.UseFont = false;
            this.xrLabel_TaxableStateUnempWages4.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_TaxableStateUnempWages4.Text = "999999999.99";
            this.xrLabel_TaxableStateUnempWages4.WordWrap = false;
            // 
            // xrLabel_TaxableStateUnempWages3
            // 
            this.xrLabel_TaxableStateUnempWages3.CanGrow = false;
            this.xrLabel_TaxableStateUnempWages3.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_TaxableStateUnempWages3.Location = new System.Drawing.Point(358, 587);
            this.xrLabel_TaxableStateUnempWages3.Name = "xrLabel_TaxableStateUnempWages3";
            this.xrLabel_TaxableStateUnempWages3.ParentStyleUsing.UseFont = false;
            this.xrLabel_TaxableStateUnempWages3.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_TaxableStateUnempWages3.Text = "999999999.99";
            this.xrLabel_TaxableStateUnempWages3.WordWrap = false;
            // 
            // xrLabel_TaxableStateUnempWages2
            // 
            this.xrLabel_TaxableStateUnempWages2.CanGrow = false;
            this.xrLabel_TaxableStateUnempWages2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_TaxableStateUnempWages2.Location = new System.Drawing.Point(358, 570);
            this.xrLabel_TaxableStateUnempWages2.Name = "xrLabel_TaxableStateUnempWages2";
            this.xrLabel_TaxableStateUnempWages2.ParentStyleUsing.UseFont = false;
            this.xrLabel_TaxableStateUnempWages2.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_TaxableStateUnempWages2.Text = "999999999.99";
            this.xrLabel_TaxableStateUnempWages2.WordWrap = false;
            // 
            // xrLabel_ComputationRate5
            // 
            this.xrLabel_ComputationRate5.CanGrow = false;
            this.xrLabel_ComputationRate5.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_ComputationRate5.Location = new System.Drawing.Point(183, 624);
            this.xrLabel_ComputationRate5.Name = "xrLabel_ComputationRate5";
            this.xrLabel_ComputationRate5.ParentStyleUsing.UseFont = false;
            this.xrLabel_ComputationRate5.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_ComputationRate5.Text = "999999999.99";
            this.xrLabel_ComputationRate5.WordWrap = false;
            // 
            // xrLabel_ComputationRate4
            // 
            this.xrLabel_ComputationRate4.CanGrow = false;
            this.xrLabel_ComputationRate4.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_ComputationRate4.Location = new System.Drawing.Point(183, 606);
            this.xrLabel_ComputationRate4.Name = "xrLabel_ComputationRate4";
            this.xrLabel_ComputationRate4.ParentStyleUsing.UseFont = false;
            this.xrLabel_ComputationRate4.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_ComputationRate4.Text = "999999999.99";
            this.xrLabel_ComputationRate4.WordWrap = false;
            // 
            // xrLabel_ComputationRate3
            // 
            this.xrLabel_ComputationRate3.CanGrow = false;
            this.xrLabel_ComputationRate3.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_ComputationRate3.Location = new System.Drawing.Point(183, 587);
            this.xrLabel_ComputationRate3.Name = "xrLabel_ComputationRate3";
            this.xrLabel_ComputationRate3.ParentStyleUsing.UseFont = false;
            this.xrLabel_ComputationRate3.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_ComputationRate3.Text = "999999999.99";
            this.xrLabel_ComputationRate3.WordWrap = false;
            // 
            // xrLabel_ComputationRate2
            // 
            this.xrLabel_ComputationRate2.CanGrow = false;
            this.xrLabel_ComputationRate2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_ComputationRate2.Location = new System.Drawing.Point(183, 570);
            this.xrLabel_ComputationRate2.Name = "xrLabel_ComputationRate2";
            this.xrLabel_ComputationRate2.ParentStyleUsing.UseFont = false;
            this.xrLabel_ComputationRate2.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_ComputationRate2.Text = "999999999.99";
            this.xrLabel_ComputationRate2.WordWrap = false;
            // 
            // xrLabel_AdditionalCredit1
            // 
            this.xrLabel_AdditionalCredit1.CanGrow = false;
            this.xrLabel_AdditionalCredit1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_AdditionalCredit1.Location = new System.Drawing.Point(533, 551);
            this.xrLabel_AdditionalCredit1.Name = "xrLabel_AdditionalCredit1";
            this.xrLabel_AdditionalCredit1.ParentStyleUsing.UseFont = false;
            this.xrLabel_AdditionalCredit1.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_AdditionalCredit1.Text = "999999999.99";
            this.xrLabel_AdditionalCredit1.WordWrap = false;
            // 
            // xrLabel_TaxableStateUnempWages1
            // 
            this.xrLabel_TaxableStateUnempWages1.CanGrow = false;
            this.xrLabel_TaxableStateUnempWages1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_TaxableStateUnempWages1.Location = new System.Drawing.Point(358, 551);
            this.xrLabel_TaxableStateUnempWages1.Name = "xrLabel_TaxableStateUnempWages1";
            this.xrLabel_TaxableStateUnempWages1.ParentStyleUsing.UseFont = false;
            this.xrLabel_TaxableStateUnempWages1.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_TaxableStateUnempWages1.Text = "999999999.99";
            this.xrLabel_TaxableStateUnempWages1.WordWrap = false;
            // 
            // xrLabel_ComputationRate1
            // 
            this.xrLabel_ComputationRate1.CanGrow = false;
            this.xrLabel_ComputationRate1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_ComputationRate1.Location = new System.Drawing.Point(183, 551);
            this.xrLabel_ComputationRate1.Name = "xrLabel_ComputationRate1";
            this.xrLabel_ComputationRate1.ParentStyleUsing.UseFont = false;
            this.xrLabel_ComputationRate1.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_ComputationRate1.Text = "999999999.99";
            this.xrLabel_ComputationRate1.WordWrap = false;
            // 
            // xrLabel_Line2
            // 
            this.xrLabel_Line2.CanGrow = false;
            this.xrLabel_Line2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line2.Location = new System.Drawing.Point(700, 324);
            this.xrLabel_Line2.Name = "xrLabel_Line2";
            this.xrLabel_Line2.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line2.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line2.Text = "999999999.99";
            this.xrLabel_Line2.WordWrap = false;
            // 
            // xrLabel_Line1
            // 
            this.xrLabel_Line1.CanGrow = false;
            this.xrLabel_Line1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Line1.Location = new System.Drawing.Point(700, 284);
            this.xrLabel_Line1.Name = "xrLabel_Line1";
            this.xrLabel_Line1.ParentStyleUsing.UseFont = false;
            this.xrLabel_Line1.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Line1.Text = "999999999.99";
            this.xrLabel_Line1.WordWrap = false;
            // 
            // xrLabel_Form940Line7
            // 
            this.xrLabel_Form940Line7.CanGrow = false;
            this.xrLabel_Form940Line7.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel_Form940Line7.Location = new System.Drawing.Point(358, 284);
            this.xrLabel_Form940Line7.Name = "xrLabel_Form940Line7";
            this.xrLabel_Form940Line7.ParentStyleUsing.UseFont = false;
            this.xrLabel_Form940Line7.Size = new System.Drawing.Size(117, 17);
            this.xrLabel_Form940Line7.Text = "999999999.99";
            this.xrLabel_Form940Line7.WordWrap = false;
            // 
            // xrPictureBox_Page1
            // 
            this.xrPictureBox_Page1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox_Page1.Image")));
            this.xrPictureBox_Page1.Location = new System.Drawing.Point(0, 0);
            this.xrPictureBox_Page1.Name = "xrPictureBox_Page1";
            this.xrPictureBox_Page1.Size = new System.Drawing.Size(850, 1100);
            this.xrPictureBox_Page1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // XtraReport_Form940_Worksheet
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private void xrPanel1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{

		}
    }
}
