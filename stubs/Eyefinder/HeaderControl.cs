// Stand-in for TD.Eyefinder's HeaderControl and renderer (navigation bar library): a panel with a
// caption strip drawn along its top.
using System.Drawing;
using System.Windows.Forms;

namespace TD.Eyefinder
{
	public class HeaderControl : Panel
	{
		public Office2003Renderer Renderer { get; set; } = new Office2003Renderer();

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle rc = new Rectangle(0, 0, ClientSize.Width, 24);
			e.Graphics.FillRectangle(SystemBrushes.ControlDark, rc);
			TextRenderer.DrawText(e.Graphics, Text, Font, rc, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}
	}

	public abstract class RendererBase { }

	public class Office2003Renderer : RendererBase
	{
		public enum Office2003ColorScheme { Automatic, Blue, Olive, Silver }

		public Office2003ColorScheme ColorScheme { get; set; }
	}
}
