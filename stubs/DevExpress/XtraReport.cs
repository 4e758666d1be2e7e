// Stands in for the DevExpress XtraReports library (a plain stand-in, not a rebuild): the report, which
// lays its bands out on pages and shows them in a Windows Forms print preview or prints them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	public enum ReportUnit
	{
		HundredthsOfAnInch, TenthsOfAMillimeter
	}

	/// <summary>
	/// A report: bands stacked from the top of the page, the Detail band once for each row of DataSource.
	/// Sizes are in report units: hundredths of an inch (Dpi 100) or tenths of a millimetre (Dpi 254).
	/// A band taller than a page runs on over the next pages; pages left without any visible control are
	/// not printed.
	/// </summary>
	public class XtraReport : XRControl
	{
		readonly BandCollection bands;
		readonly PrintingSystem printingSystem = new PrintingSystem();
		Margins margins;
		PaperKind paperKind = PaperKind.Letter;
		int nPaperWidth = -1, nPaperHeight = -1;
		ReportDocument document;

		public XtraReport()
		{
			bands = new BandCollection(this);
		}

		public BandCollection Bands
		{
			get { return bands; }
		}

		public PrintingSystem PrintingSystem
		{
			get { return printingSystem; }
		}

		public object DataSource { get; set; }
		public bool Landscape { get; set; }

		public ReportUnit ReportUnit
		{
			get { return Dpi == 254f ? ReportUnit.TenthsOfAMillimeter : ReportUnit.HundredthsOfAnInch; }
			set { Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : 100f; }
		}

		public Margins Margins
		{
			get
			{
				int n = (int)Math.Round(Dpi);
				return margins ?? new Margins(n, n, n, n);
			}
			set { margins = value; }
		}

		public PaperKind PaperKind
		{
			get { return paperKind; }
			set
			{
				paperKind = value;
				nPaperWidth = nPaperHeight = -1;
			}
		}

		public int PageWidth
		{
			get { return Landscape ? PaperHeight : PaperWidth; }
			set
			{
				if (Landscape) nPaperHeight = value; else nPaperWidth = value;
			}
		}

		public int PageHeight
		{
			get { return Landscape ? PaperWidth : PaperHeight; }
			set
			{
				if (Landscape) nPaperWidth = value; else nPaperHeight = value;
			}
		}

		int PaperWidth
		{
			get { return nPaperWidth >= 0 ? nPaperWidth : ToUnits(paperKind == PaperKind.A4 ? 827 : 850); }
		}

		int PaperHeight
		{
			get { return nPaperHeight >= 0 ? nPaperHeight : ToUnits(paperKind == PaperKind.A4 ? 1169 : paperKind == PaperKind.Legal ? 1400 : 1100); }
		}

		int ToUnits(int nHundredths)
		{
			return (int)Math.Round(nHundredths * Dpi / 100f);
		}

		/// <summary>Lays the report out on pages (raising BeforePrint and PrintOnPage) and keeps them for preview and printing.</summary>
		public void CreateDocument()
		{
			document = new ReportDocument(this);
		}

		public void ShowPreview()
		{
			CreateDocument();
			document.CreatePreviewForm(Title).Show();
		}

		public void ShowPreviewDialog()
		{
			CreateDocument();
			using (Form form = document.CreatePreviewForm(Title))
				form.ShowDialog();
		}

		public DialogResult PrintDialog()
		{
			if (!IsPrinterInstalledElseShowPages())
				return DialogResult.Cancel;
			CreateDocument();
			PrintDocument doc = document.CreatePrintDocument();
			printingSystem.OnStartPrint(doc);
			using (PrintDialog dlg = new PrintDialog())
			{
				dlg.Document = doc;
				dlg.AllowSomePages = true;
				dlg.UseEXDialog = true;
				DialogResult result = dlg.ShowDialog();
				if (result == DialogResult.OK)
					doc.Print();
				return result;
			}
		}

		public void Print()
		{
			if (!IsPrinterInstalledElseShowPages())
				return;
			CreateDocument();
			PrintDocument doc = document.CreatePrintDocument();
			printingSystem.OnStartPrint(doc);
			doc.Print();
		}

		/// <summary>With no printer installed (as under Xvfb), the pages are shown instead of printed.</summary>
		bool IsPrinterInstalledElseShowPages()
		{
			if (new PrinterSettings().IsValid)
				return true;
			CreateDocument();
			using (Form form = document.CreatePreviewForm(Title + " (no printer is installed)"))
				form.ShowDialog();
			return false;
		}

		string Title
		{
			get { return string.IsNullOrEmpty(Name) ? "Preview" : Name; }
		}
	}
}
