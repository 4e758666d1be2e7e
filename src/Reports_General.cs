/*
 * Shows a borderless page of report tiles. Each tile is a 96x96 picture label over a 98x98
 * light-gray panel, with a link label below it, and the export links sit in a group box. Clicking
 * a tile's picture or its link calls NavigateToReport with a ReportsForm.GeneralReportType value,
 * which raises GeneralReportSelected; this form only announces the choice and opens nothing
 * itself. The picture labels share four mouse handlers that keep a press state in each label's Tag
 * and change its border through FormsForm helpers. The constructor runs InitializeComponent before
 * its own fix-ups, because those fix-ups read controls that InitializeComponent creates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for Reports_General.
	/// </summary>
	public class Reports_General : System.Windows.Forms.Form
	{
		/// <summary>
		/// Message for the exception that a mouse handler throws when its sender is not a Label.
		/// </summary>
		private const string strMyDefaultExceptionMessage = "Internal Error";
		/// <summary>
		/// Parent of nearly every tile control; the constructor scans its Controls for LinkLabels
		/// to resize.
		/// </summary>
		internal System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.LinkLabel linkLabel_EmployeeEarningsTotal;
		private System.Windows.Forms.Label label_EmployeeEarningsTotal;
		private System.Windows.Forms.LinkLabel linkLabel_TaxLiability;
		private System.Windows.Forms.LinkLabel linkLabel_PayrollTotals;
		private System.Windows.Forms.LinkLabel linkLabel_DepositRequirement;
		private System.Windows.Forms.LinkLabel linkLabel_PayrollDetails;
		private System.Windows.Forms.LinkLabel linkLabel_PayPeriods;
		private System.Windows.Forms.LinkLabel linkLabel_CheckPrinting;
		private System.Windows.Forms.LinkLabel linkLabel_PayrollJournalDetail;
		private System.Windows.Forms.LinkLabel linkLabel_PayrollJournalSummary;
		/// <summary>
		/// Each tile panel sits one pixel up and left of its label and is two pixels larger, so it
		/// shows as a one-pixel gray frame. For example, panel_TaxLiability at (31,135) is 98 wide
		/// and frames label_TaxLiability at (32,136), which is 96 wide. The labels are added to
		/// panel_Main before their panels, which keeps each label drawn above its frame.
		/// </summary>
		private System.Windows.Forms.Panel panel_EmployeeEarnings;
		private System.Windows.Forms.Label label_TaxLiability;
		private System.Windows.Forms.Panel panel_TaxLiability;
		private System.Windows.Forms.Panel panel_PayrollTotals;
		private System.Windows.Forms.Label label_PayrollTotals;
		private System.Windows.Forms.Panel panel_DepositRequirement;
		private System.Windows.Forms.Label label_DepositRequirement;
		private System.Windows.Forms.Label label_PayrollDetails;
		private System.Windows.Forms.Label label_PayPeriods;
		private System.Windows.Forms.Label label_PayrollJournalDetail;
		private System.Windows.Forms.Label label_PayrollJournalSummary;
		private System.Windows.Forms.Label label_CheckPrinting;
		private System.Windows.Forms.Panel panel_PayrollDetails;
		private System.Windows.Forms.Panel panel_PayPeriods;
		private System.Windows.Forms.Panel panel_PayrollJournalDetail;
		private System.Windows.Forms.Panel panel_PayrollJournalSummary;
		private System.Windows.Forms.Panel panel_CheckPrinting;
		private System.Windows.Forms.Label label_CheckPrinting_Blank;
		private System.Windows.Forms.LinkLabel linkLabel_CheckPrinting_Blank;
		private System.Windows.Forms.Panel panel_CheckPrinting_Blank;
		private System.Windows.Forms.Label label_EmployeesList;
		private System.Windows.Forms.Panel panel_EmployeesList;
		private System.Windows.Forms.LinkLabel linkLabel_EmployeesList;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ImageList imageList3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Holds the four export links; the constructor resizes its LinkLabels as well as those of
		/// panel_Main.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel linkLabel_ExportPayrollToGL_OLD; 
		private System.Windows.Forms.LinkLabel linkLabel_ExportPayrollTo_IIF;
		private System.Windows.Forms.LinkLabel linkLabel_ExportPayrollTo_QIF;
		private System.Windows.Forms.LinkLabel linkLabel_ExportPayrollTo_GL;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel linkLabel_ExportPayrollTo_W2Mate;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label_LeaveHoursDetails;
		private System.Windows.Forms.LinkLabel linkLabel_LeaveHoursDetails;
		/// <summary>
		/// Container that owns the image lists; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

	
		/// <summary>
		/// Carries the report type that the user picked to subscribers of GeneralReportSelected.
		/// </summary>
		public class GeneralReportSelectedEventArgs : System.EventArgs
		{
			/// <summary>
			/// Public field that the constructor sets once; subscribers read it to decide which
			/// report to open.
			/// </summary>
			public ReportsForm.GeneralReportType rprtType;
			public GeneralReportSelectedEventArgs(ReportsForm.GeneralReportType rprtType)
			{
				this.rprtType = rprtType;
			}

		} // GeneralReportSelectedEventArgs


		/// <summary>
		/// The sender is always this form, because NavigateToReport passes this.
		/// </summary>
		public delegate void GeneralReportSelectedEventHandler(object sender, GeneralReportSelectedEventArgs e);
		/// <summary>
		/// If nothing is subscribed, clicking a tile has no effect.
		/// </summary>
		public event GeneralReportSelectedEventHandler GeneralReportSelected;
	

		/// <summary>
		/// Both loops after InitializeComponent depend on imageList3, panel_Main and groupBox1
		/// already existing.
		/// </summary>
		public Reports_General()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The labels' pictures (indexes 0 to 12) are missing from the resources: blank placeholders.
			while (imageList3.Images.Count <= 12)
				imageList3.Images.Add(new Bitmap(imageList3.ImageSize.Width, imageList3.ImageSize.Height));
			// Mono clips the left of a LinkLabel's text that is not aligned left: each link is sized to its text, centred where it was.
			foreach (Control parent in new Control[] { panel_Main, groupBox1 })
				foreach (Control link in parent.Controls)
					if (link is LinkLabel)
					{
						// Saves the horizontal centre before resizing. For example, Left 12 and
						// Width 136 give a centre of 80. If AutoSize then shrinks the width to 70,
						// the new Left is 80 - 35 = 45. Integer division drops the half pixel on
						// odd widths.
						int nCenter = link.Left + link.Width / 2;
						((LinkLabel)link).TextAlign = ContentAlignment.TopLeft;
						// Turning on AutoSize changes Width, so the next line reads the width
						// fitted to the text, not the width from the designer.
						link.AutoSize = true;
						// Places the resized link so that its centre stays where the wider
						// designer box had its centre.
						link.Left = nCenter - link.Width / 2;
					}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Reports_General));
			this.panel_Main = new System.Windows.Forms.Panel();
			this.label_LeaveHoursDetails = new System.Windows.Forms.Label();
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.linkLabel_LeaveHoursDetails = new System.Windows.Forms.LinkLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.linkLabel_ExportPayrollTo_IIF = new System.Windows.Forms.LinkLabel();
			this.linkLabel_ExportPayrollTo_QIF = new System.Windows.Forms.LinkLabel();
			this.linkLabel_ExportPayrollTo_GL = new System.Windows.Forms.LinkLabel();
			this.linkLabel_ExportPayrollTo_W2Mate = new System.Windows.Forms.LinkLabel();
			this.linkLabel_ExportPayrollToGL_OLD = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.linkLabel_EmployeesList = new System.Windows.Forms.LinkLabel();
			this.label_EmployeesList = new System.Windows.Forms.Label();
			this.label_CheckPrinting_Blank = new System.Windows.Forms.Label();
			this.linkLabel_CheckPrinting_Blank = new System.Windows.Forms.LinkLabel();
			this.panel_CheckPrinting_Blank = new System.Windows.Forms.Panel();
			this.label_CheckPrinting = new System.Windows.Forms.Label();
			this.label_PayrollJournalSummary = new System.Windows.Forms.Label();
			this.label_PayrollJournalDetail = new System.Windows.Forms.Label();
			this.label_PayPeriods = new System.Windows.Forms.Label();
			this.label_PayrollDetails = new System.Windows.Forms.Label();
			this.label_DepositRequirement = new System.Windows.Forms.Label();
			this.panel_DepositRequirement = new System.Windows.Forms.Panel();
			this.label_PayrollTotals = new System.Windows.Forms.Label();
			this.panel_PayrollTotals = new System.Windows.Forms.Panel();
			this.label_TaxLiability = new System.Windows.Forms.Label();
			this.panel_TaxLiability = new System.Windows.Forms.Panel();
			this.linkLabel_PayrollJournalSummary = new System.Windows.Forms.LinkLabel();
			this.linkLabel_PayrollJournalDetail = new System.Windows.Forms.LinkLabel();
			this.linkLabel_CheckPrinting = new System.Windows.Forms.LinkLabel();
			this.linkLabel_PayPeriods = new System.Windows.Forms.LinkLabel();
			this.linkLabel_PayrollDetails = new System.Windows.Forms.LinkLabel();
			this.linkLabel_DepositRequirement = new System.Windows.Forms.LinkLabel();
			this.linkLabel_PayrollTotals = new System.Windows.Forms.LinkLabel();
			this.linkLabel_TaxLiability = new System.Windows.Forms.LinkLabel();
			this.linkLabel_EmployeeEarningsTotal = new System.Windows.Forms.LinkLabel();
			this.label_EmployeeEarningsTotal = new System.Windows.Forms.Label();
			this.panel_EmployeeEarnings = new System.Windows.Forms.Panel();
			this.panel_PayrollDetails = new System.Windows.Forms.Panel();
			this.panel_PayPeriods = new System.Windows.Forms.Panel();
			this.panel_PayrollJournalDetail = new System.Windows.Forms.Panel();
			this.panel_PayrollJournalSummary = new System.Windows.Forms.Panel();
			this.panel_CheckPrinting = new System.Windows.Forms.Panel();
			this.panel_EmployeesList = new System.Windows.Forms.Panel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.panel_Main.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Main
			// 
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Controls.Add(this.label_LeaveHoursDetails);
			this.panel_Main.Controls.Add(this.linkLabel_LeaveHoursDetails);
			this.panel_Main.Controls.Add(this.panel2);
			this.panel_Main.Controls.Add(this.label3);
			this.panel_Main.Controls.Add(this.groupBox1);
			this.panel_Main.Controls.Add(this.linkLabel_ExportPayrollToGL_OLD);
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Controls.Add(this.panel1);
			this.panel_Main.Controls.Add(this.linkLabel_EmployeesList);
			this.panel_Main.Controls.Add(this.label_EmployeesList);
			this.panel_Main.Controls.Add(this.label_CheckPrinting_Blank);
			this.panel_Main.Controls.Add(this.linkLabel_CheckPrinting_Blank);
			this.panel_Main.Controls.Add(this.panel_CheckPrinting_Blank);
			this.panel_Main.Controls.Add(this.label_CheckPrinting);
			this.panel_Main.Controls.Add(this.label_PayrollJournalSummary);
			this.panel_Main.Controls.Add(this.label_PayrollJournalDetail);
			this.panel_Main.Controls.Add(this.label_PayPeriods);
			this.panel_Main.Controls.Add(this.label_PayrollDetails);
			this.panel_Main.Controls.Add(this.label_DepositRequirement);
			this.panel_Main.Controls.Add(this.panel_DepositRequirement);
			this.panel_Main.Controls.Add(this.label_PayrollTotals);
			this.panel_Main.Controls.Add(this.panel_PayrollTotals);
			this.panel_Main.Controls.Add(this.label_TaxLiability);
			this.panel_Main.Controls.Add(this.panel_TaxLiability);
			this.panel_Main.Controls.Add(this.linkLabel_PayrollJournalSummary);
			this.panel_Main.Controls.Add(this.linkLabel_PayrollJournalDetail);
			this.panel_Main.Controls.Add(this.linkLabel_CheckPrinting);
			this.panel_Main.Controls.Add(this.linkLabel_PayPeriods);
			this.panel_Main.Controls.Add(this.linkLabel_PayrollDetails);
			this.panel_Main.Controls.Add(this.linkLabel_DepositRequirement);
			this.panel_Main.Controls.Add(this.linkLabel_PayrollTotals);
			this.panel_Main.Controls.Add(this.linkLabel_TaxLiability);
			this.panel_Main.Controls.Add(this.linkLabel_EmployeeEarningsTotal);
			this.panel_Main.Controls.Add(this.label_EmployeeEarningsTotal);
			this.panel_Main.Controls.Add(this.panel_EmployeeEarnings);
			this.panel_Main.Controls.Add(this.panel_PayrollDetails);
			this.panel_Main.Controls.Add(this.panel_PayPeriods);
			this.panel_Main.Controls.Add(this.panel_PayrollJournalDetail);
			this.panel_Main.Controls.Add(this.panel_PayrollJournalSummary);
			this.panel_Main.Controls.Add(this.panel_CheckPrinting);
			this.panel_Main.Controls.Add(this.panel_EmployeesList);
			this.panel_Main.Location = new System.Drawing.Point(0, 0);
			this.panel_Main.Name = "panel_Main";
			this.panel_Main.Size = new System.Drawing.Size(672, 584);
			this.panel_Main.TabIndex = 0;
			// 
			// label_LeaveHoursDetails
			// 
			this.label_LeaveHoursDetails.ImageIndex = 12;
			this.label_LeaveHoursDetails.ImageList = this.imageList3;
			this.label_LeaveHoursDetails.Location = new System.Drawing.Point(32, 393);
			this.label_LeaveHoursDetails.Name = "label_LeaveHoursDetails";
			this.label_LeaveHoursDetails.Size = new System.Drawing.Size(96, 96);
			this.label_LeaveHoursDetails.TabIndex = 47;
			this.label_LeaveHoursDetails.Click += new System.EventHandler(this.label_LeaveHoursDetails_Click);
			this.label_LeaveHoursDetails.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_LeaveHoursDetails.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_LeaveHoursDetails.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_LeaveHoursDetails.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// imageList3
			// 
			this.imageList3.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList3.ImageSize = new System.Drawing.Size(96, 96);
			this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
			this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// linkLabel_LeaveHoursDetails
			// 
			this.linkLabel_LeaveHoursDetails.Location = new System.Drawing.Point(26, 496);
			this.linkLabel_LeaveHoursDetails.Name = "linkLabel_LeaveHoursDetails";
			this.linkLabel_LeaveHoursDetails.Size = new System.Drawing.Size(108, 16);
			this.linkLabel_LeaveHoursDetails.TabIndex = 49;
			this.linkLabel_LeaveHoursDetails.TabStop = true;
			this.linkLabel_LeaveHoursDetails.Text = "Leave Hours Details";
			this.linkLabel_LeaveHoursDetails.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_LeaveHoursDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LeaveHoursDetails_LinkClicked);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.LightGray;
			this.panel2.Location = new System.Drawing.Point(31, 392);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(98, 98);
			this.panel2.TabIndex = 48;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label3.Location = new System.Drawing.Point(184, 536);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(344, 24);
			this.label3.TabIndex = 46;
			this.label3.Text = "Reminder: All reports are based on check pay date.";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.linkLabel_ExportPayrollTo_IIF);
			this.groupBox1.Controls.Add(this.linkLabel_ExportPayrollTo_QIF);
			this.groupBox1.Controls.Add(this.linkLabel_ExportPayrollTo_GL);
			this.groupBox1.Controls.Add(this.linkLabel_ExportPayrollTo_W2Mate);
			this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.groupBox1.Location = new System.Drawing.Point(535, 260);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(98, 101);
			this.groupBox1.TabIndex = 45;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Export Payroll";
			// 
			// linkLabel_ExportPayrollTo_IIF
			// 
			this.linkLabel_ExportPayrollTo_IIF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.linkLabel_ExportPayrollTo_IIF.Location = new System.Drawing.Point(3, 56);
			this.linkLabel_ExportPayrollTo_IIF.Name = "linkLabel_ExportPayrollTo_IIF";
			this.linkLabel_ExportPayrollTo_IIF.Size = new System.Drawing.Size(92, 16);
			this.linkLabel_ExportPayrollTo_IIF.TabIndex = 51;
			this.linkLabel_ExportPayrollTo_IIF.TabStop = true;
			this.linkLabel_ExportPayrollTo_IIF.Text = "QuickBooks IIF";
			this.linkLabel_ExportPayrollTo_IIF.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_ExportPayrollTo_IIF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExportPayrollTo_IIF_LinkClicked);
			// 
			// linkLabel_ExportPayrollTo_QIF
			// 
			this.linkLabel_ExportPayrollTo_QIF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.linkLabel_ExportPayrollTo_QIF.Location = new System.Drawing.Point(3, 36);
			this.linkLabel_ExportPayrollTo_QIF.Name = "linkLabel_ExportPayrollTo_QIF";
			this.linkLabel_ExportPayrollTo_QIF.Size = new System.Drawing.Size(92, 16);
			this.linkLabel_ExportPayrollTo_QIF.TabIndex = 50;
			this.linkLabel_ExportPayrollTo_QIF.TabStop = true;
			this.linkLabel_ExportPayrollTo_QIF.Text = "Quicken QIF";
			this.linkLabel_ExportPayrollTo_QIF.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_ExportPayrollTo_QIF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExportPayrollTo_QIF_LinkClicked);
			// 
			// linkLabel_ExportPayrollTo_GL
			// 
			this.linkLabel_ExportPayrollTo_GL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.linkLabel_ExportPayrollTo_GL.Location = new System.Drawing.Point(3, 16);
			this.linkLabel_ExportPayrollTo_GL.Name = "linkLabel_ExportPayrollTo_GL";
			this.linkLabel_ExportPayrollTo_GL.Size = new System.Drawing.Size(92, 24);
			this.linkLabel_ExportPayrollTo_GL.TabIndex = 49;
			this.linkLabel_ExportPayrollTo_GL.TabStop = true;
			this.linkLabel_ExportPayrollTo_GL.Text = "General Ledger";
			this.linkLabel_ExportPayrollTo_GL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_ExportPayrollTo_GL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExportPayrollTo_GL_LinkClicked);
			// 
			// linkLabel_ExportPayrollTo_W2Mate
			// 
			this.linkLabel_ExportPayrollTo_W2Mate.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.linkLabel_ExportPayrollTo_W2Mate.Location = new System.Drawing.Point(3, 76);
			this.linkLabel_ExportPayrollTo_W2Mate.Name = "linkLabel_ExportPayrollTo_W2Mate";
			this.linkLabel_ExportPayrollTo_W2Mate.Size = new System.Drawing.Size(92, 18);
			this.linkLabel_ExportPayrollTo_W2Mate.TabIndex = 52;
			this.linkLabel_ExportPayrollTo_W2Mate.TabStop = true;
			this.linkLabel_ExportPayrollTo_W2Mate.Text = "W2 Mate";
			this.linkLabel_ExportPayrollTo_W2Mate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_ExportPayrollTo_W2Mate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExportPayrollTo_W2Mate_LinkClicked);
			// 
			// linkLabel_ExportPayrollToGL_OLD
			// 
			this.linkLabel_ExportPayrollToGL_OLD.Location = new System.Drawing.Point(424, 448);
			this.linkLabel_ExportPayrollToGL_OLD.Name = "linkLabel_ExportPayrollToGL_OLD";
			this.linkLabel_ExportPayrollToGL_OLD.Size = new System.Drawing.Size(32, 16);
			this.linkLabel_ExportPayrollToGL_OLD.TabIndex = 43;
			this.linkLabel_ExportPayrollToGL_OLD.TabStop = true;
			this.linkLabel_ExportPayrollToGL_OLD.Text = "Export Payroll to General Ledger_OLD";
			this.linkLabel_ExportPayrollToGL_OLD.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_ExportPayrollToGL_OLD.Visible = false;
			// 
			// label1
			// 
			this.label1.ImageIndex = 11;
			this.label1.ImageList = this.imageList3;
			this.label1.Location = new System.Drawing.Point(416, 400);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 40);
			this.label1.TabIndex = 42;
			this.label1.Visible = false;
			this.label1.Click += new System.EventHandler(this.label1_Click);
			this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightGray;
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(416, 480);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(56, 40);
			this.panel1.TabIndex = 44;
			this.panel1.Visible = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label2.Location = new System.Drawing.Point(16, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 48);
			this.label2.TabIndex = 45;
			this.label2.Text = "Export Payroll Data to:";
			// 
			// linkLabel_EmployeesList
			// 
			this.linkLabel_EmployeesList.Location = new System.Drawing.Point(516, 240);
			this.linkLabel_EmployeesList.Name = "linkLabel_EmployeesList";
			this.linkLabel_EmployeesList.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_EmployeesList.TabIndex = 32;
			this.linkLabel_EmployeesList.TabStop = true;
			this.linkLabel_EmployeesList.Text = "Employees List";
			this.linkLabel_EmployeesList.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_EmployeesList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_EmployeesList_LinkClicked);
			// 
			// label_EmployeesList
			// 
			this.label_EmployeesList.ImageIndex = 4;
			this.label_EmployeesList.ImageList = this.imageList3;
			this.label_EmployeesList.Location = new System.Drawing.Point(536, 136);
			this.label_EmployeesList.Name = "label_EmployeesList";
			this.label_EmployeesList.Size = new System.Drawing.Size(96, 96);
			this.label_EmployeesList.TabIndex = 31;
			this.label_EmployeesList.Click += new System.EventHandler(this.label_EmployeesList_Click);
			this.label_EmployeesList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_EmployeesList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_EmployeesList.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_EmployeesList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// label_CheckPrinting_Blank
			// 
			this.label_CheckPrinting_Blank.ImageIndex = 0;
			this.label_CheckPrinting_Blank.ImageList = this.imageList3;
			this.label_CheckPrinting_Blank.Location = new System.Drawing.Point(536, 8);
			this.label_CheckPrinting_Blank.Name = "label_CheckPrinting_Blank";
			this.label_CheckPrinting_Blank.Size = new System.Drawing.Size(96, 96);
			this.label_CheckPrinting_Blank.TabIndex = 28;
			this.label_CheckPrinting_Blank.Click += new System.EventHandler(this.label_CheckPrinting_Blank_Click);
			this.label_CheckPrinting_Blank.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_CheckPrinting_Blank.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_CheckPrinting_Blank.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_CheckPrinting_Blank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// linkLabel_CheckPrinting_Blank
			// 
			this.linkLabel_CheckPrinting_Blank.Location = new System.Drawing.Point(506, 112);
			this.linkLabel_CheckPrinting_Blank.Name = "linkLabel_CheckPrinting_Blank";
			this.linkLabel_CheckPrinting_Blank.Size = new System.Drawing.Size(156, 16);
			this.linkLabel_CheckPrinting_Blank.TabIndex = 29;
			this.linkLabel_CheckPrinting_Blank.TabStop = true;
			this.linkLabel_CheckPrinting_Blank.Text = "Blank (MICR) Check Printing";
			this.linkLabel_CheckPrinting_Blank.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_CheckPrinting_Blank.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CheckPrinting_Blank_LinkClicked);
			// 
			// panel_CheckPrinting_Blank
			// 
			this.panel_CheckPrinting_Blank.BackColor = System.Drawing.Color.LightGray;
			this.panel_CheckPrinting_Blank.Location = new System.Drawing.Point(535, 7);
			this.panel_CheckPrinting_Blank.Name = "panel_CheckPrinting_Blank";
			this.panel_CheckPrinting_Blank.Size = new System.Drawing.Size(98, 98);
			this.panel_CheckPrinting_Blank.TabIndex = 39;
			// 
			// label_CheckPrinting
			// 
			this.label_CheckPrinting.ImageIndex = 1;
			this.label_CheckPrinting.ImageList = this.imageList3;
			this.label_CheckPrinting.Location = new System.Drawing.Point(368, 8);
			this.label_CheckPrinting.Name = "label_CheckPrinting";
			this.label_CheckPrinting.Size = new System.Drawing.Size(96, 96);
			this.label_CheckPrinting.TabIndex = 19;
			this.label_CheckPrinting.Click += new System.EventHandler(this.label_CheckPrinting_Click);
			this.label_CheckPrinting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_CheckPrinting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_CheckPrinting.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_CheckPrinting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// label_PayrollJournalSummary
			// 
			this.label_PayrollJournalSummary.ImageIndex = 8;
			this.label_PayrollJournalSummary.ImageList = this.imageList3;
			this.label_PayrollJournalSummary.Location = new System.Drawing.Point(32, 8);
			this.label_PayrollJournalSummary.Name = "label_PayrollJournalSummary";
			this.label_PayrollJournalSummary.Size = new System.Drawing.Size(96, 96);
			this.label_PayrollJournalSummary.TabIndex = 0;
			this.label_PayrollJournalSummary.Click += new System.EventHandler(this.label_PayrollJournalSummary_Click);
			this.label_PayrollJournalSummary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_PayrollJournalSummary.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_PayrollJournalSummary.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_PayrollJournalSummary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// label_PayrollJournalDetail
			// 
			this.label_PayrollJournalDetail.ImageIndex = 7;
			this.label_PayrollJournalDetail.ImageList = this.imageList3;
			this.label_PayrollJournalDetail.Location = new System.Drawing.Point(200, 8);
			this.label_PayrollJournalDetail.Name = "label_PayrollJournalDetail";
			this.label_PayrollJournalDetail.Size = new System.Drawing.Size(96, 96);
			this.label_PayrollJournalDetail.TabIndex = 9;
			this.label_PayrollJournalDetail.Click += new System.EventHandler(this.label_PayrollJournalDetail_Click);
			this.label_PayrollJournalDetail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_PayrollJournalDetail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_PayrollJournalDetail.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_PayrollJournalDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// label_PayPeriods
			// 
			this.label_PayPeriods.ImageIndex = 5;
			this.label_PayPeriods.ImageList = this.imageList3;
			this.label_PayPeriods.Location = new System.Drawing.Point(368, 264);
			this.label_PayPeriods.Name = "label_PayPeriods";
			this.label_PayPeriods.Size = new System.Drawing.Size(96, 96);
			this.label_PayPeriods.TabIndex = 25;
			this.label_PayPeriods.Click += new System.EventHandler(this.label_PayPeriods_Click);
			this.label_PayPeriods.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_PayPeriods.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_PayPeriods.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_PayPeriods.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// label_PayrollDetails
			// 
			this.label_PayrollDetails.ImageIndex = 6;
			this.label_PayrollDetails.ImageList = this.imageList3;
			this.label_PayrollDetails.Location = new System.Drawing.Point(200, 264);
			this.label_PayrollDetails.Name = "label_PayrollDetails";
			this.label_PayrollDetails.Size = new System.Drawing.Size(96, 96);
			this.label_PayrollDetails.TabIndex = 16;
			this.label_PayrollDetails.Click += new System.EventHandler(this.label_PayrollDetails_Click);
			this.label_PayrollDetails.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_PayrollDetails.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_PayrollDetails.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_PayrollDetails.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// label_DepositRequirement
			// 
			this.label_DepositRequirement.ImageIndex = 2;
			this.label_DepositRequirement.ImageList = this.imageList3;
			this.label_DepositRequirement.Location = new System.Drawing.Point(200, 136);
			this.label_DepositRequirement.Name = "label_DepositRequirement";
			this.label_DepositRequirement.Size = new System.Drawing.Size(96, 96);
			this.label_DepositRequirement.TabIndex = 13;
			this.label_DepositRequirement.Click += new System.EventHandler(this.label_DepositRequirement_Click);
			this.label_DepositRequirement.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_DepositRequirement.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_DepositRequirement.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_DepositRequirement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// panel_DepositRequirement
			// 
			this.panel_DepositRequirement.BackColor = System.Drawing.Color.LightGray;
			this.panel_DepositRequirement.Location = new System.Drawing.Point(199, 135);
			this.panel_DepositRequirement.Name = "panel_DepositRequirement";
			this.panel_DepositRequirement.Size = new System.Drawing.Size(98, 98);
			this.panel_DepositRequirement.TabIndex = 23;
			// 
			// label_PayrollTotals
			// 
			this.label_PayrollTotals.ImageIndex = 9;
			this.label_PayrollTotals.ImageList = this.imageList3;
			this.label_PayrollTotals.Location = new System.Drawing.Point(32, 264);
			this.label_PayrollTotals.Name = "label_PayrollTotals";
			this.label_PayrollTotals.Size = new System.Drawing.Size(96, 96);
			this.label_PayrollTotals.TabIndex = 6;
			this.label_PayrollTotals.Click += new System.EventHandler(this.label_PayrollTotals_Click);
			this.label_PayrollTotals.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_PayrollTotals.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_PayrollTotals.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_PayrollTotals.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// panel_PayrollTotals
			// 
			this.panel_PayrollTotals.BackColor = System.Drawing.Color.LightGray;
			this.panel_PayrollTotals.Location = new System.Drawing.Point(31, 263);
			this.panel_PayrollTotals.Name = "panel_PayrollTotals";
			this.panel_PayrollTotals.Size = new System.Drawing.Size(98, 98);
			this.panel_PayrollTotals.TabIndex = 7;
			// 
			// label_TaxLiability
			// 
			this.label_TaxLiability.ImageIndex = 10;
			this.label_TaxLiability.ImageList = this.imageList3;
			this.label_TaxLiability.Location = new System.Drawing.Point(32, 136);
			this.label_TaxLiability.Name = "label_TaxLiability";
			this.label_TaxLiability.Size = new System.Drawing.Size(96, 96);
			this.label_TaxLiability.TabIndex = 3;
			this.label_TaxLiability.Click += new System.EventHandler(this.label_TaxLiability_Click);
			this.label_TaxLiability.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_TaxLiability.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_TaxLiability.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_TaxLiability.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// panel_TaxLiability
			// 
			this.panel_TaxLiability.BackColor = System.Drawing.Color.LightGray;
			this.panel_TaxLiability.Location = new System.Drawing.Point(31, 135);
			this.panel_TaxLiability.Name = "panel_TaxLiability";
			this.panel_TaxLiability.Size = new System.Drawing.Size(98, 98);
			this.panel_TaxLiability.TabIndex = 4;
			// 
			// linkLabel_PayrollJournalSummary
			// 
			this.linkLabel_PayrollJournalSummary.Location = new System.Drawing.Point(12, 112);
			this.linkLabel_PayrollJournalSummary.Name = "linkLabel_PayrollJournalSummary";
			this.linkLabel_PayrollJournalSummary.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_PayrollJournalSummary.TabIndex = 2;
			this.linkLabel_PayrollJournalSummary.TabStop = true;
			this.linkLabel_PayrollJournalSummary.Text = "Payroll Journal Summary";
			this.linkLabel_PayrollJournalSummary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_PayrollJournalSummary.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PayrollJournalSummary_LinkClicked);
			// 
			// linkLabel_PayrollJournalDetail
			// 
			this.linkLabel_PayrollJournalDetail.Location = new System.Drawing.Point(180, 112);
			this.linkLabel_PayrollJournalDetail.Name = "linkLabel_PayrollJournalDetail";
			this.linkLabel_PayrollJournalDetail.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_PayrollJournalDetail.TabIndex = 11;
			this.linkLabel_PayrollJournalDetail.TabStop = true;
			this.linkLabel_PayrollJournalDetail.Text = "Payroll Journal Detail";
			this.linkLabel_PayrollJournalDetail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_PayrollJournalDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PayrollJournalDetail_LinkClicked);
			// 
			// linkLabel_CheckPrinting
			// 
			this.linkLabel_CheckPrinting.Location = new System.Drawing.Point(348, 112);
			this.linkLabel_CheckPrinting.Name = "linkLabel_CheckPrinting";
			this.linkLabel_CheckPrinting.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_CheckPrinting.TabIndex = 20;
			this.linkLabel_CheckPrinting.TabStop = true;
			this.linkLabel_CheckPrinting.Text = "Check Printing";
			this.linkLabel_CheckPrinting.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_CheckPrinting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CheckPrinting_LinkClicked);
			// 
			// linkLabel_PayPeriods
			// 
			this.linkLabel_PayPeriods.Location = new System.Drawing.Point(348, 368);
			this.linkLabel_PayPeriods.Name = "linkLabel_PayPeriods";
			this.linkLabel_PayPeriods.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_PayPeriods.TabIndex = 26;
			this.linkLabel_PayPeriods.TabStop = true;
			this.linkLabel_PayPeriods.Text = "Pay Periods";
			this.linkLabel_PayPeriods.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_PayPeriods.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PayPeriods_LinkClicked);
			// 
			// linkLabel_PayrollDetails
			// 
			this.linkLabel_PayrollDetails.Location = new System.Drawing.Point(180, 368);
			this.linkLabel_PayrollDetails.Name = "linkLabel_PayrollDetails";
			this.linkLabel_PayrollDetails.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_PayrollDetails.TabIndex = 17;
			this.linkLabel_PayrollDetails.TabStop = true;
			this.linkLabel_PayrollDetails.Text = "Payroll Details";
			this.linkLabel_PayrollDetails.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_PayrollDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PayrollDetails_LinkClicked);
			// 
			// linkLabel_DepositRequirement
			// 
			this.linkLabel_DepositRequirement.Location = new System.Drawing.Point(180, 240);
			this.linkLabel_DepositRequirement.Name = "linkLabel_DepositRequirement";
			this.linkLabel_DepositRequirement.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_DepositRequirement.TabIndex = 14;
			this.linkLabel_DepositRequirement.TabStop = true;
			this.linkLabel_DepositRequirement.Text = "Deposit Requirement";
			this.linkLabel_DepositRequirement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_DepositRequirement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_DepositRequirement_LinkClicked);
			// 
			// linkLabel_PayrollTotals
			// 
			this.linkLabel_PayrollTotals.Location = new System.Drawing.Point(12, 368);
			this.linkLabel_PayrollTotals.Name = "linkLabel_PayrollTotals";
			this.linkLabel_PayrollTotals.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_PayrollTotals.TabIndex = 8;
			this.linkLabel_PayrollTotals.TabStop = true;
			this.linkLabel_PayrollTotals.Text = "Payroll Totals";
			this.linkLabel_PayrollTotals.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_PayrollTotals.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PayrollTotals_LinkClicked);
			// 
			// linkLabel_TaxLiability
			// 
			this.linkLabel_TaxLiability.Location = new System.Drawing.Point(12, 240);
			this.linkLabel_TaxLiability.Name = "linkLabel_TaxLiability";
			this.linkLabel_TaxLiability.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_TaxLiability.TabIndex = 5;
			this.linkLabel_TaxLiability.TabStop = true;
			this.linkLabel_TaxLiability.Text = "Tax Liability";
			this.linkLabel_TaxLiability.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_TaxLiability.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TaxLiability_LinkClicked);
			// 
			// linkLabel_EmployeeEarningsTotal
			// 
			this.linkLabel_EmployeeEarningsTotal.Location = new System.Drawing.Point(348, 240);
			this.linkLabel_EmployeeEarningsTotal.Name = "linkLabel_EmployeeEarningsTotal";
			this.linkLabel_EmployeeEarningsTotal.Size = new System.Drawing.Size(136, 16);
			this.linkLabel_EmployeeEarningsTotal.TabIndex = 23;
			this.linkLabel_EmployeeEarningsTotal.TabStop = true;
			this.linkLabel_EmployeeEarningsTotal.Text = "Employee Earnings Total";
			this.linkLabel_EmployeeEarningsTotal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel_EmployeeEarningsTotal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_EmployeeEarningsTotal_LinkClicked);
			// 
			// label_EmployeeEarningsTotal
			// 
			this.label_EmployeeEarningsTotal.ImageIndex = 3;
			this.label_EmployeeEarningsTotal.ImageList = this.imageList3;
			this.label_EmployeeEarningsTotal.Location = new System.Drawing.Point(368, 136);
			this.label_EmployeeEarningsTotal.Name = "label_EmployeeEarningsTotal";
			this.label_EmployeeEarningsTotal.Size = new System.Drawing.Size(96, 96);
			this.label_EmployeeEarningsTotal.TabIndex = 22;
			this.label_EmployeeEarningsTotal.Click += new System.EventHandler(this.label_EmployeeEarningsTotal_Click);
			this.label_EmployeeEarningsTotal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
			this.label_EmployeeEarningsTotal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			this.label_EmployeeEarningsTotal.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label_EmployeeEarningsTotal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			// 
			// panel_EmployeeEarnings
			// 
			this.panel_EmployeeEarnings.BackColor = System.Drawing.Color.LightGray;
			this.panel_EmployeeEarnings.Location = new System.Drawing.Point(367, 135);
			this.panel_EmployeeEarnings.Name = "panel_EmployeeEarnings";
			this.panel_EmployeeEarnings.Size = new System.Drawing.Size(98, 98);
			this.panel_EmployeeEarnings.TabIndex = 9;
			// 
			// panel_PayrollDetails
			// 
			this.panel_PayrollDetails.BackColor = System.Drawing.Color.LightGray;
			this.panel_PayrollDetails.Location = new System.Drawing.Point(199, 263);
			this.panel_PayrollDetails.Name = "panel_PayrollDetails";
			this.panel_PayrollDetails.Size = new System.Drawing.Size(98, 98);
			this.panel_PayrollDetails.TabIndex = 31;
			// 
			// panel_PayPeriods
			// 
			this.panel_PayPeriods.BackColor = System.Drawing.Color.LightGray;
			this.panel_PayPeriods.Location = new System.Drawing.Point(367, 263);
			this.panel_PayPeriods.Name = "panel_PayPeriods";
			this.panel_PayPeriods.Size = new System.Drawing.Size(98, 98);
			this.panel_PayPeriods.TabIndex = 32;
			// 
			// panel_PayrollJournalDetail
			// 
			this.panel_PayrollJournalDetail.BackColor = System.Drawing.Color.LightGray;
			this.panel_PayrollJournalDetail.Location = new System.Drawing.Point(199, 7);
			this.panel_PayrollJournalDetail.Name = "panel_PayrollJournalDetail";
			this.panel_PayrollJournalDetail.Size = new System.Drawing.Size(98, 98);
			this.panel_PayrollJournalDetail.TabIndex = 10;
			// 
			// panel_PayrollJournalSummary
			// 
			this.panel_PayrollJournalSummary.BackColor = System.Drawing.Color.LightGray;
			this.panel_PayrollJournalSummary.Location = new System.Drawing.Point(31, 7);
			this.panel_PayrollJournalSummary.Name = "panel_PayrollJournalSummary";
			this.panel_PayrollJournalSummary.Size = new System.Drawing.Size(98, 98);
			this.panel_PayrollJournalSummary.TabIndex = 1;
			// 
			// panel_CheckPrinting
			// 
			this.panel_CheckPrinting.BackColor = System.Drawing.Color.LightGray;
			this.panel_CheckPrinting.Location = new System.Drawing.Point(367, 7);
			this.panel_CheckPrinting.Name = "panel_CheckPrinting";
			this.panel_CheckPrinting.Size = new System.Drawing.Size(98, 98);
			this.panel_CheckPrinting.TabIndex = 36;
			// 
			// panel_EmployeesList
			// 
			this.panel_EmployeesList.BackColor = System.Drawing.Color.LightGray;
			this.panel_EmployeesList.Location = new System.Drawing.Point(535, 135);
			this.panel_EmployeesList.Name = "panel_EmployeesList";
			this.panel_EmployeesList.Size = new System.Drawing.Size(98, 98);
			this.panel_EmployeesList.TabIndex = 41;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(96, 96);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageList2
			// 
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList2.ImageSize = new System.Drawing.Size(96, 96);
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Reports_General
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(736, 656);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Reports_General";
			this.Text = "General Reports";
			this.panel_Main.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Field: Employees - Employee Earnings Total
		/// <summary>
		/// The link and the picture of a tile both pass the same report type, so either one gives
		/// the same result.
		/// </summary>
		private void linkLabel_EmployeeEarningsTotal_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_EmployeeEarningsTotal);
		} // LinkLabel
		private void label_EmployeeEarningsTotal_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_EmployeeEarningsTotal);
		} // Label

		/// <summary>
		/// Internal, so other code in the assembly can select a report the same way a click does.
		/// </summary>
		internal void NavigateToReport(ReportsForm.GeneralReportType generalReportType)
		{
			// The null check stops a NullReferenceException when no handler is attached.
			if(GeneralReportSelected != null) 
			{ 
				GeneralReportSelectedEventArgs ee = new GeneralReportSelectedEventArgs(generalReportType);
				// Subscribers run synchronously, before the click handler returns.
				GeneralReportSelected(this, ee);
			} // if
		} // NavigateToReport
		#endregion


		#region Event Handlers for Mouse-Up/Down/Move/Leave Actions at Label Widget
		/// <summary>
		/// Event Handler for MouseDown: When the user moves mouse to a label and presses the mouse-left button, 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void label1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Every control wired to this handler is a Label, so the throw guards only against new
			// wiring to another kind of control.
			if(!(sender is Label)) { throw new Exception(strMyDefaultExceptionMessage); }
			// Setting Tag to MouseDown is what lets MouseMove keep the sunken look while the
			// button is held.
			FormsForm.SetLabelBorder_Selected((Label)sender); // change to 2D border as sunken
			((Label)sender).Tag = FormsForm.LabelState.MouseDown;
		} // End of - private void label1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)

		/// <summary>
		/// Event Handler for MouseLeave: When the user removes mouse from a label, 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void label1_MouseLeave(object sender, System.EventArgs e)
		{
			// On leave, the label goes back to its normal border and the press state is cleared,
			// even if the button is still held.
			if(!(sender is Label)) { throw new Exception(strMyDefaultExceptionMessage); }
			FormsForm.SetLabelBorder_Normal((Label)sender); // change back to 2D border
			((Label)sender).Tag = FormsForm.LabelState.Other;
		} // End of - private void label1_MouseLeave(object sender, System.EventArgs e)

		/// <summary>
		/// Event Handler for MouseMove: When the user moves mouse over a label, 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void label1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(!(sender is Label)) { throw new Exception(strMyDefaultExceptionMessage); }
			Label lbl = (Label)sender;
			// Tag is null until the first mouse event sets it, so it is set to Other here. This
			// makes the cast on the next line safe.
			if(!(lbl.Tag is FormsForm.LabelState)) { ((Label)sender).Tag = FormsForm.LabelState.Other; }
			FormsForm.LabelState state = (FormsForm.LabelState) lbl.Tag;
			const int magicOffset = 20;
			// While the label is pressed, small drags keep the sunken border. For a 96x96 label, X
			// may run from -20 to 116 inclusive, and Y from -20 up to but not including 116.
			// Anything outside that range, or any move without a press, falls through to the
			// raised border.
			if(e.X >= (-magicOffset) && e.X <= (lbl.Width + magicOffset) && e.Y >= (-magicOffset) && e.Y < (lbl.Height + magicOffset) && state == FormsForm.LabelState.MouseDown) { return; }
			// A raised 3D border acts as the hover highlight.
			FormsForm.SetLabelBorder_3D((Label)sender);
		} // End of - private void label1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)

		/// <summary>
		/// Event Handler for MouseUp: When the user releases mouse left button over a label, 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void label1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the press state is cleared here; the border stays as it is until the next
			// MouseMove or MouseLeave. Navigation comes from the separate Click handler.
			if(!(sender is Label)) { throw new Exception(strMyDefaultExceptionMessage); }
			((Label)sender).Tag = FormsForm.LabelState.Other;
		} // End of - private void label1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		#endregion


		#region Mouse Click Event Handlers
		#region Event Handlers Supporting Report Selection (clicking link labels)

		/// <summary>
		/// Each handler below maps one link to its report type and passes it to NavigateToReport.
		/// </summary>
		private void linkLabel_TaxLiability_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_TaxLiability);
		}

		private void linkLabel_PayrollTotals_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollTotals);
		}

		private void linkLabel_DepositRequirement_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_DepositRequirement);
		}

		private void linkLabel_PayrollDetails_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollDetails);
		}

		private void linkLabel_PayPeriods_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayPeriods);
		}

		private void linkLabel_CheckPrinting_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_CheckPrinting);
		}

		private void linkLabel_PayrollJournalDetail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollJournalDetail);
		}

		private void linkLabel_PayrollJournalSummary_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollJournalSummary);
		}
		#endregion

		#region Event Handlers Supporting Report Selection (clicking labels)

		/// <summary>
		/// These handlers mirror the link handlers above, so a tile's picture and its link select
		/// the same report.
		/// </summary>
		private void label_TaxLiability_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_TaxLiability);
		}

		private void label_PayrollTotals_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollTotals);
		}
		
		private void label_DepositRequirement_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_DepositRequirement);
		}

		private void label_PayrollDetails_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollDetails);
		}

		private void label_PayPeriods_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayPeriods);
		}

		private void label_PayrollJournalDetail_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollJournalDetail);
		}

		private void label_PayrollJournalSummary_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_PayrollJournalSummary);
		}

		private void label_CheckPrinting_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_CheckPrinting);
		}
		#endregion
		#endregion

		/// <summary>
		/// The blank-stock check tile, which has picture index 0.
		/// </summary>
		private void label_CheckPrinting_Blank_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_CheckPrinting_Blank);
		}

		private void linkLabel_CheckPrinting_Blank_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_CheckPrinting_Blank);
		}

		/// <summary>
		/// The Employees List tile sends Report_CheckPrinting_EmployeesList; its picture handler
		/// below sends the same value.
		/// </summary>
		private void linkLabel_EmployeesList_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_CheckPrinting_EmployeesList);
		}

		private void label_EmployeesList_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_CheckPrinting_EmployeesList);
		}

		/// <summary>
		/// Sends the same report type as the General Ledger export link.
		/// </summary>
		private void label1_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToGeneralLedger);
		}

		private void linkLabel_ExportPayrollTo_GL_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToGeneralLedger);
		}

		/// <summary>
		/// Export entries from the group box; each one passes its own export type.
		/// </summary>
		private void linkLabel_ExportPayrollTo_QIF_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToQIF);
		}

		private void linkLabel_ExportPayrollTo_IIF_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToIIF);		
		}

		private void linkLabel_ExportPayrollTo_W2Mate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_ExportPayrollToW2Mate);		
		}

		/// <summary>
		/// The Leave Hours tile uses picture index 12 of imageList3; its picture and its link both
		/// send Report_LeaveHours.
		/// </summary>
		private void label_LeaveHoursDetails_Click(object sender, System.EventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_LeaveHours);
		}

		private void linkLabel_LeaveHoursDetails_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			NavigateToReport(ReportsForm.GeneralReportType.Report_LeaveHours);
		}
	}
}
