/*
 * Paints a bold caption strip 20 pixels high, filled with the system active-caption colour, with
 * the text left-aligned, vertically centred and cut with an ellipsis when too wide.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// A caption strip that heads a group of controls on the check dialog.
	/// </summary>
	public class PaneCaption : Control
	{
		private string m_strCaption = "";

		public PaneCaption()
		{
			// ResizeRedraw repaints the whole strip on any resize, so the ellipsis follows the
			// width.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.Height = 20;
			this.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
		}

		public string Caption
		{
			get { return m_strCaption; }
			// Repaints so the new text shows.
			set { m_strCaption = value; this.Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, this.ClientRectangle);
			TextRenderer.DrawText(e.Graphics, m_strCaption, this.Font, this.ClientRectangle, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
	}
}
