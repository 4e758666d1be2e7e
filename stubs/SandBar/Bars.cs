// Stand-in for TD.SandBar's MenuBar and ToolBar (menu and tool bar library): a MenuStrip and a
// ToolStrip whose Buttons collection puts each item's strip item (and its group separator) on the bar.
using System.Collections;
using System.Windows.Forms;

namespace TD.SandBar
{
	public class MenuBar : MenuStrip
	{
		public MenuBar() { Buttons = new ToolbarItemCollection(this); Dock = DockStyle.Top; }

		public ToolbarItemCollection Buttons { get; }
		public System.Guid Guid { get; set; }
		public int DockLine { get; set; }
	}

	public class ToolBar : ToolStrip
	{
		public ToolBar() { Buttons = new ToolbarItemCollection(this); Dock = DockStyle.Top; GripStyle = ToolStripGripStyle.Hidden; }

		public ToolbarItemCollection Buttons { get; }
		public System.Guid Guid { get; set; }
		public int DockLine { get; set; }
	}

	public class ToolbarItemCollection : CollectionBase
	{
		private readonly ToolStrip strip;

		internal ToolbarItemCollection(ToolStrip strip) { this.strip = strip; }

		public ToolbarItemBase this[int index] => (ToolbarItemBase)List[index];

		public int Add(ToolbarItemBase item) => List.Add(item);

		public void AddRange(ToolbarItemBase[] items)
		{
			foreach (ToolbarItemBase item in items)
				Add(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			ItemBase item = (ItemBase)value;
			strip.Items.Add(item.Separator);
			strip.Items.Add(item.StripItem);
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			ItemBase item = (ItemBase)value;
			strip.Items.Remove(item.Separator);
			strip.Items.Remove(item.StripItem);
		}

		protected override void OnClearComplete()
		{
			strip.Items.Clear();
		}
	}

	public class ToolBarItemEventArgs : System.EventArgs
	{
		public ToolBarItemEventArgs(ToolbarItemBase item) { Item = item; }

		public ToolbarItemBase Item { get; }
	}
}
