// Stand-in for TD.Eyefinder's NavigationBar and NavigationPane (navigation bar library), written over
// plain Windows Forms: the bar shows the selected pane under a caption, with one button a pane at the
// bottom; clicking a button raises Click, selects its pane and raises SelectedPaneChanged.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TD.Eyefinder
{
	public class NavigationBar : Control
	{
		private const int nButtonHeight = 30;
		private const int nCaptionHeight = 26;
		private readonly Label caption = new Label { TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold) };
		private readonly List<NavigationPane> panes = new List<NavigationPane>();
		private readonly Dictionary<NavigationPane, Button> buttons = new Dictionary<NavigationPane, Button>();
		private NavigationPane selectedPane;

		public NavigationBar()
		{
			Controls.Add(caption);
		}

		public RendererBase Renderer { get; set; } = new Office2003Renderer();

		public event EventHandler SelectedPaneChanged;

		public NavigationPane SelectedPane
		{
			get => selectedPane;
			set
			{
				selectedPane = value;
				foreach (NavigationPane pane in panes)
					pane.Visible = pane == value;
				caption.Text = value?.Text;
				PerformLayout();
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			NavigationPane pane = e.Control as NavigationPane;
			if (pane == null)
				return;
			panes.Add(pane);
			Button button = new Button { Text = pane.Text, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
			button.Click += (s, a) =>
			{
				OnClick(EventArgs.Empty);
				if (SelectedPane == pane)
					return;
				SelectedPane = pane;
				SelectedPaneChanged?.Invoke(this, EventArgs.Empty);
			};
			pane.TextChanged += (s, a) => { button.Text = pane.Text; if (pane == selectedPane) caption.Text = pane.Text; };
			buttons[pane] = button;
			Controls.Add(button);
			if (selectedPane == null)
				SelectedPane = pane;
			else
				pane.Visible = pane == selectedPane;
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			int y = ClientSize.Height;
			for (int i = panes.Count - 1; i >= 0; i--)
			{
				y -= nButtonHeight;
				buttons[panes[i]].SetBounds(0, y, ClientSize.Width, nButtonHeight);
			}
			caption.SetBounds(0, 0, ClientSize.Width, nCaptionHeight);
			selectedPane?.SetBounds(0, nCaptionHeight, ClientSize.Width, Math.Max(0, y - nCaptionHeight));
		}
	}

	public class NavigationPane : Panel
	{
	}
}
