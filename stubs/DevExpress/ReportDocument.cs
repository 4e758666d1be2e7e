// Stands in for the DevExpress XtraReports library (a plain stand-in, not a rebuild): the pages of a
// report, laid out once, and the PrintDocument that draws them with System.Drawing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
	internal class ReportDocument
	{
		/// <summary>A control placed on a page, with its text at that moment (bounds in report units, from the page corner).</summary>
		class Brick
		{
			public XRControl Control;
			public RectangleF Bounds;
			public string Text;
		}

		readonly XtraReport report;
		readonly List<List<Brick>> pages = new List<List<Brick>>();
		readonly float fBodyHeight;
		int nPage;
		float fY;

		public ReportDocument(XtraReport report)
		{
			this.report = report;
			Margins m = report.Margins;
			fBodyHeight = Math.Max(1, report.PageHeight - m.Top - m.Bottom);
			DataView view = XRBinding.GetView(report.DataSource);
			foreach (Band band in report.Bands)
			{
				if (band is DetailBand && view != null && view.Count > 0)
				{
					for (int i = 0; i < view.Count; i++)
						PlaceBand(band, view[i]);
				}
				else
				{
					PlaceBand(band, null);
				}
			}
			pages.RemoveAll(p => p.Count == 0);
			if (pages.Count == 0)
				pages.Add(new List<Brick>());
		}

		void Bind(XRControl c, DataRowView row)
		{
			foreach (XRBinding b in c.DataBindings)
				b.Apply(c, report.DataSource, row);
		}

		void PlaceBand(Band band, DataRowView row)
		{
			Bind(band, row);
			if (!band.Visible || !band.RaiseBeforePrint())
				return;
			if (fY > 0 && fY + band.Height > fBodyHeight && band.Height <= fBodyHeight)
			{
				nPage++;
				fY = 0;
			}
			PlaceChildren(band, 0, fY, row);
			fY += band.Height;
			int n = (int)(fY / fBodyHeight);
			nPage += n;
			fY -= n * fBodyHeight;
		}

		/// <summary>Places the children from the back one to the front one, so that they are drawn in that order.</summary>
		void PlaceChildren(XRControl parent, float x0, float y0, DataRowView row)
		{
			for (int i = parent.Controls.Count - 1; i >= 0; i--)
			{
				XRControl c = parent.Controls[i];
				Bind(c, row);
				if (!c.Visible || !c.RaiseBeforePrint())
					continue;
				Point loc = parent.ChildLocation(c);
				float x = x0 + loc.X, y = y0 + loc.Y;
				int nOn = nPage + Math.Max(0, (int)Math.Floor(y / fBodyHeight));
				while (pages.Count <= nOn)
					pages.Add(new List<Brick>());
				c.RaisePrintOnPage(nOn, pages.Count);
				if (!c.Visible)
					continue;
				Brick brick = new Brick();
				brick.Control = c;
				brick.Text = c.Text;
				brick.Bounds = new RectangleF(report.Margins.Left + x, report.Margins.Top + y - (nOn - nPage) * fBodyHeight, c.Width, c.Height);
				pages[nOn].Add(brick);
				PlaceChildren(c, x, y, row);
			}
		}

		public int PageCount
		{
			get { return pages.Count; }
		}

		/// <summary>Draws page nIndex; g is in hundredths of an inch from the corner of the paper.</summary>
		void DrawPage(Graphics g, int nIndex)
		{
			float k = 100f / report.Dpi;
			foreach (Brick b in pages[nIndex])
				b.Control.Draw(g, new RectangleF(b.Bounds.X * k, b.Bounds.Y * k, b.Bounds.Width * k, b.Bounds.Height * k), b.Text);
		}

		/// <summary>Page nIndex as a 100 dpi picture, for the preview on a machine without a printer.</summary>
		public Bitmap RenderPage(int nIndex)
		{
			float k = 100f / report.Dpi;
			Bitmap bmp = new Bitmap((int)Math.Round(report.PageWidth * k), (int)Math.Round(report.PageHeight * k));
			bmp.SetResolution(100f, 100f);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				g.PageUnit = GraphicsUnit.Pixel;
				DrawPage(g, nIndex);
			}
			return bmp;
		}

		/// <summary>
		/// The preview: a PrintPreviewDialog, which needs an installed printer, or else a window that
		/// shows the pages one under the other.
		/// </summary>
		public Form CreatePreviewForm(string strTitle)
		{
			if (new PrinterSettings().IsValid)
			{
				PrintPreviewDialog dlg = new PrintPreviewDialog();
				dlg.Document = CreatePrintDocument();
				dlg.Text = strTitle;
				dlg.WindowState = FormWindowState.Maximized;
				// Mono's print button (its toolbar's first) only writes to the console: here it shows the print dialog, then prints.
				ToolBar bar = dlg.Controls[0] as ToolBar;
				if (bar != null)
					bar.ButtonClick += (s, e) => { if (e.Button == bar.Buttons[0]) PrintFromPreview(dlg.Document); };
				return dlg;
			}
			Form form = new Form();
			form.Text = strTitle;
			form.WindowState = FormWindowState.Maximized;
			FlowLayoutPanel panel = new FlowLayoutPanel();
			panel.Dock = DockStyle.Fill;
			panel.AutoScroll = true;
			panel.FlowDirection = FlowDirection.TopDown;
			panel.WrapContents = false;
			panel.BackColor = SystemColors.AppWorkspace;
			for (int i = 0; i < pages.Count; i++)
			{
				PictureBox pb = new PictureBox();
				pb.SizeMode = PictureBoxSizeMode.AutoSize;
				pb.Image = RenderPage(i);
				pb.Margin = new Padding(10);
				panel.Controls.Add(pb);
			}
			form.Controls.Add(panel);
			return form;
		}

		/// <summary>Prints after the print dialog; the preview's controller is left on the document, so the standard one prints and then it is put back.</summary>
		static void PrintFromPreview(PrintDocument doc)
		{
			using (PrintDialog dlg = new PrintDialog())
			{
				dlg.Document = doc;
				dlg.AllowSomePages = true;
				if (dlg.ShowDialog() != DialogResult.OK)
					return;
				PrintController preview = doc.PrintController;
				doc.PrintController = new StandardPrintController();
				doc.Print();
				doc.PrintController = preview;
			}
		}

		public PrintDocument CreatePrintDocument()
		{
			return new ReportPrintDocument(this);
		}

		class ReportPrintDocument : PrintDocument
		{
			readonly ReportDocument owner;
			int nIndex, nLast;
			bool bPreview;

			public ReportPrintDocument(ReportDocument owner)
			{
				this.owner = owner;
				XtraReport r = owner.report;
				DocumentName = string.IsNullOrEmpty(r.Name) ? "Report" : r.Name;
				float k = 100f / r.Dpi;
				int w = (int)Math.Round((r.Landscape ? r.PageHeight : r.PageWidth) * k);
				int h = (int)Math.Round((r.Landscape ? r.PageWidth : r.PageHeight) * k);
				DefaultPageSettings.PaperSize = new PaperSize(DocumentName, w, h);
				DefaultPageSettings.Landscape = r.Landscape;
				DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
			}

			protected override void OnBeginPrint(PrintEventArgs e)
			{
				base.OnBeginPrint(e);
				// Mono's PrintAction is PrintToFile for its preview too.
				bPreview = PrintController.IsPreview;
				nIndex = 0;
				nLast = owner.PageCount - 1;
				if (!bPreview && PrinterSettings.PrintRange == PrintRange.SomePages)
				{
					nIndex = Math.Max(0, PrinterSettings.FromPage - 1);
					nLast = Math.Min(nLast, PrinterSettings.ToPage - 1);
				}
			}

			protected override void OnPrintPage(PrintPageEventArgs e)
			{
				base.OnPrintPage(e);
				owner.report.PrintingSystem.OnBeforePagePaint();
				Graphics g = e.Graphics;
				GraphicsState state = g.Save();
				g.PageUnit = GraphicsUnit.Display;
				// Mono puts printer-page text at points whatever the PageUnit (its preview is right): hundredths of an inch by a scale instead, so the page prints as previewed.
				if (!bPreview && Type.GetType("Mono.Runtime") != null) { g.PageUnit = GraphicsUnit.Point; g.ScaleTransform(0.72f, 0.72f); }
				// A printer's Graphics starts at the corner of its printable area; the report's places are from the paper's corner.
				if (!bPreview)
					g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
				if (nIndex <= nLast)
					owner.DrawPage(g, nIndex);
				g.Restore(state);
				nIndex++;
				e.HasMorePages = nIndex <= nLast;
			}
		}
	}
}
