// Stands in for the DevExpress XtraReports library (a plain stand-in, not a rebuild): the report
// controls that the program's reports hold, each drawn plainly at its place.
using System;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	public class XRLabel : XRControl
	{
		internal override bool DrawsText
		{
			get { return true; }
		}
	}

	/// <summary>A box of controls; its children are placed relative to it.</summary>
	public class XRPanel : XRControl
	{
	}

	public enum LineDirection
	{
		Horizontal, Vertical, Slant, BackSlant
	}

	public class XRLine : XRControl
	{
		public XRLine()
		{
			LineWidth = 1;
		}

		public int LineWidth { get; set; }
		public LineDirection LineDirection { get; set; }

		internal override void Draw(Graphics g, RectangleF r, string text)
		{
			base.Draw(g, r, text);
			using (Pen p = new Pen(ForeColor, LineWidth))
			{
				float x = r.Left + r.Width / 2, y = r.Top + r.Height / 2;
				switch (LineDirection)
				{
					case LineDirection.Vertical: g.DrawLine(p, x, r.Top, x, r.Bottom); break;
					case LineDirection.Slant: g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Top); break;
					case LineDirection.BackSlant: g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom); break;
					default: g.DrawLine(p, r.Left, y, r.Right, y); break;
				}
			}
		}
	}

	public class XRPictureBox : XRControl
	{
		public Image Image { get; set; }
		public ImageSizeMode Sizing { get; set; }

		internal override void Draw(Graphics g, RectangleF r, string text)
		{
			base.Draw(g, r, text);
			if (Image == null)
				return;
			// Natural size of the image in hundredths of an inch.
			SizeF sz = new SizeF(Image.Width * 100f / Image.HorizontalResolution, Image.Height * 100f / Image.VerticalResolution);
			RectangleF dst;
			switch (Sizing)
			{
				case ImageSizeMode.StretchImage:
					dst = r;
					break;
				case ImageSizeMode.ZoomImage:
					float k = Math.Min(r.Width / sz.Width, r.Height / sz.Height);
					dst = new RectangleF(r.Left + (r.Width - sz.Width * k) / 2, r.Top + (r.Height - sz.Height * k) / 2, sz.Width * k, sz.Height * k);
					break;
				case ImageSizeMode.CenterImage:
					dst = new RectangleF(r.Left + (r.Width - sz.Width) / 2, r.Top + (r.Height - sz.Height) / 2, sz.Width, sz.Height);
					break;
				default:
					dst = new RectangleF(r.Location, sz);
					break;
			}
			g.DrawImage(Image, dst);
		}
	}

	/// <summary>A bar code field; this stand-in prints its text only.</summary>
	public class XRBarCode : XRControl
	{
		internal override bool DrawsText
		{
			get { return true; }
		}
	}

	/// <summary>A grid of rows; the rows are stacked from the top and sized by their Height.</summary>
	public class XRTable : XRControl
	{
		public XRControlCollection Rows
		{
			get { return Controls; }
		}

		internal override Point ChildLocation(XRControl child)
		{
			int y = 0;
			foreach (XRControl c in Controls)
			{
				if (c == child)
					break;
				y += c.Height;
			}
			return new Point(0, y);
		}
	}

	/// <summary>A table row; its cells run from the left and are sized by their Width.</summary>
	public class XRTableRow : XRControl
	{
		public XRControlCollection Cells
		{
			get { return Controls; }
		}

		public override Size Size
		{
			get { return Parent != null ? new Size(Parent.Width, base.Size.Height) : base.Size; }
			set { base.Size = value; }
		}

		internal override Point ChildLocation(XRControl child)
		{
			int x = 0;
			foreach (XRControl c in Controls)
			{
				if (c == child)
					break;
				x += c.Width;
			}
			return new Point(x, 0);
		}
	}

	public class XRTableCell : XRLabel
	{
		public override Size Size
		{
			get { return Parent != null ? new Size(base.Size.Width, Parent.Height) : base.Size; }
			set { base.Size = value; }
		}
	}
}
