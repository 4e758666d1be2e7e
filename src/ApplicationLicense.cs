using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// The licence state of the program. No licence can be registered in this build, so the program is
	/// always the demo edition: demo limits apply and every optional feature is off.
	/// </summary>
	internal static class ApplicationLicense
	{
		internal static bool IsDemoVersion()
		{
			return true;
		}

		/// <summary>
		/// The demo edition has no time limit, so it may always start.
		/// </summary>
		internal static bool CanTheApplicationRun(out string strMessage)
		{
			strMessage = "";
			return true;
		}

		/// <summary>
		/// Checks may be written and edited in the demo; the demo marks its printed checks instead.
		/// </summary>
		internal static bool ShouldChecksDialogAppear()
		{
			return true;
		}

		internal static bool IsVendorCenterEnabled(MainForm frmMain)
		{
			return false;
		}

		internal static bool IsProfessionalEditionEnabled(MainForm frmMain)
		{
			return false;
		}

		internal static bool IsAdditionalCompaniesPhaseTwoEnabled(MainForm frmMain)
		{
			return false;
		}

		internal static bool IsW2W3CopyAEnabled(MainForm frmMain)
		{
			return false;
		}

		internal static bool IsStateTaxReportingEnabled(MainForm frmMain)
		{
			return false;
		}

		/// <summary>
		/// Draws a large pale word diagonally across the middle of the printed page.
		/// </summary>
		internal static void DrawDemoWord(PrintPageEventArgs e, Control ctlOwner, string strWord)
		{
			Rectangle rcPage = e.PageBounds;
			using (Font font = new Font(FontFamily.GenericSansSerif, 96f, FontStyle.Bold))
			using (Brush brush = new SolidBrush(Color.FromArgb(60, Color.Gray)))
			using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			{
				System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
				// The page bounds are in hundredths of an inch, whatever unit the caller draws in.
				e.Graphics.ResetTransform();
				e.Graphics.PageUnit = GraphicsUnit.Display;
				e.Graphics.TranslateTransform(rcPage.Left + rcPage.Width / 2f, rcPage.Top + rcPage.Height / 2f);
				e.Graphics.RotateTransform(-45f);
				e.Graphics.DrawString(strWord, font, brush, 0f, 0f, format);
				e.Graphics.Restore(state);
			}
		}
	}
}
