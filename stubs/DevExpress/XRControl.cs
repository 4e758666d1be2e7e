// Stands in for the DevExpress XtraReports library (a plain stand-in, not a rebuild): the base of every
// report control, with the members that the program and its designer code set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	/// <summary>Which own style values a control uses instead of its parent's (kept as set).</summary>
	public class StyleUsing
	{
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseBorders { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseBorderWidth { get; set; }
	}

	/// <summary>
	/// A report control. Location and Size are in report units (hundredths of an inch, or tenths of a
	/// millimetre when the report's Dpi is 254), relative to the parent band or panel.
	/// </summary>
	public class XRControl : Component, ISupportInitialize
	{
		Font font;
		Color foreColor = Color.Empty;
		readonly XRControlCollection controls;
		readonly XRBindingCollection dataBindings = new XRBindingCollection();
		readonly StyleUsing parentStyleUsing = new StyleUsing();

		public XRControl()
		{
			controls = new XRControlCollection(this);
			Visible = true;
			CanGrow = true;
			WordWrap = true;
			Text = "";
			Dpi = 100f;
			BackColor = Color.Transparent;
			BorderColor = Color.Black;
			BorderWidth = 1;
		}

		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; }
		public bool CanGrow { get; set; }
		public bool WordWrap { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public BorderSide Borders { get; set; }
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; }
		public Color BackColor { get; set; }
		public float Dpi { get; set; }
		public Point Location { get; set; }
		public virtual Size Size { get; set; }

		public Font Font
		{
			get { return font ?? (Parent != null ? Parent.Font : new Font("Times New Roman", 9.75f)); }
			set { font = value; }
		}

		public Color ForeColor
		{
			get { return !foreColor.IsEmpty ? foreColor : (Parent != null ? Parent.ForeColor : Color.Black); }
			set { foreColor = value; }
		}

		public StyleUsing ParentStyleUsing
		{
			get { return parentStyleUsing; }
		}

		public XRBindingCollection DataBindings
		{
			get { return dataBindings; }
		}

		public XRControlCollection Controls
		{
			get { return controls; }
		}

		public XRControl Parent { get; internal set; }

		public XtraReport Report
		{
			get
			{
				XRControl c = this;
				while (c != null && !(c is XtraReport))
					c = c.Parent;
				return (XtraReport)c;
			}
		}

		public int Left
		{
			get { return Location.X; }
			set { Location = new Point(value, Location.Y); }
		}

		public int Top
		{
			get { return Location.Y; }
			set { Location = new Point(Location.X, value); }
		}

		public int Width
		{
			get { return Size.Width; }
			set { Size = new Size(value, Size.Height); }
		}

		public int Height
		{
			get { return Size.Height; }
			set { Size = new Size(Size.Width, value); }
		}

		public int Right
		{
			get { return Left + Width; }
		}

		public int Bottom
		{
			get { return Top + Height; }
		}

		/// <summary>Raised for each row before the control is laid out; Cancel leaves it out.</summary>
		public event PrintEventHandler BeforePrint;

		/// <summary>Raised when the control is placed on a page (PageNumber is zero-based).</summary>
		public event PrintOnPageEventHandler PrintOnPage;

		public void SendToBack()
		{
			if (Parent != null)
				Parent.Controls.MoveLast(this);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		internal bool RaiseBeforePrint()
		{
			PrintEventArgs e = new PrintEventArgs();
			if (BeforePrint != null)
				BeforePrint(this, e);
			return !e.Cancel;
		}

		internal void RaisePrintOnPage(int nPage, int nPageCount)
		{
			if (PrintOnPage != null)
				PrintOnPage(this, new PrintOnPageEventArgs(nPage, nPageCount));
		}

		/// <summary>Where the children are placed inside this control (tables lay theirs out in sequence).</summary>
		internal virtual Point ChildLocation(XRControl child)
		{
			return child.Location;
		}

		internal virtual bool DrawsText
		{
			get { return false; }
		}

		/// <summary>Draws the control in r (hundredths of an inch) with the text it had when placed.</summary>
		internal virtual void Draw(Graphics g, RectangleF r, string text)
		{
			if (DrawsText && CanGrow && WordWrap && !string.IsNullOrEmpty(text))
				r.Height = Math.Max(r.Height, g.MeasureString(text, Font, (int)r.Width).Height);
			if (BackColor.A != 0)
				using (Brush b = new SolidBrush(BackColor))
					g.FillRectangle(b, r);
			if (DrawsText && !string.IsNullOrEmpty(text))
				DrawText(g, r, text);
			DrawBorders(g, r);
		}

		void DrawText(Graphics g, RectangleF r, string text)
		{
			using (StringFormat fmt = new StringFormat())
			using (Brush b = new SolidBrush(ForeColor))
			{
				int n = (int)TextAlignment;
				fmt.Alignment = (StringAlignment)(n % 3);
				fmt.LineAlignment = (StringAlignment)(n / 3);
				fmt.FormatFlags = StringFormatFlags.NoClip;
				if (!WordWrap)
					fmt.FormatFlags |= StringFormatFlags.NoWrap;
				g.DrawString(text, Font, b, r, fmt);
			}
		}

		void DrawBorders(Graphics g, RectangleF r)
		{
			if (Borders == BorderSide.None)
				return;
			using (Pen p = new Pen(BorderColor, BorderWidth))
			{
				if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
				if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
				if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
				if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
			}
		}
	}

	/// <summary>
	/// The children of a band, panel or table; looked up by index or by Name. As in Windows Forms, the
	/// first control is in front, so they are drawn from the last to the first.
	/// </summary>
	public class XRControlCollection : IEnumerable
	{
		readonly XRControl owner;
		readonly List<XRControl> list = new List<XRControl>();

		internal XRControlCollection(XRControl owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public XRControl this[int index]
		{
			get { return list[index]; }
		}

		public XRControl this[string name]
		{
			get { return list.Find(c => c.Name == name); }
		}

		public void Add(XRControl control)
		{
			control.Parent = owner;
			list.Add(control);
		}

		public void AddRange(XRControl[] controls)
		{
			foreach (XRControl c in controls)
				Add(c);
		}

		public void Remove(XRControl control)
		{
			if (list.Remove(control))
				control.Parent = null;
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		internal void MoveLast(XRControl control)
		{
			list.Remove(control);
			list.Add(control);
		}
	}
}
