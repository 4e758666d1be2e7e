// Stand-in for TD.SandBar's bar and menu items (menu and tool bar library): ButtonItem, MenuBarItem,
// ContextMenuBarItem and MenuButtonItem, each over one Windows Forms ToolStripItem, raising Activate
// when clicked. BeginGroup shows a separator before the item.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandBar
{
	public abstract class ItemBase : Component
	{
		private bool visible = true;
		private bool beginGroup;

		internal readonly ToolStripItem StripItem;
		internal readonly ToolStripSeparator Separator = new ToolStripSeparator { Available = false };

		internal ItemBase(ToolStripItem stripItem)
		{
			StripItem = stripItem;
			StripItem.Click += (s, e) => { if (!HasSubItems) OnActivate(e); };
		}

		internal virtual bool HasSubItems => false;

		public string Text { get => StripItem.Text; set => StripItem.Text = value; }
		public Image Image { get => StripItem.Image; set => StripItem.Image = value; }
		public string ToolTipText { get => StripItem.ToolTipText; set => StripItem.ToolTipText = value; }
		public bool Enabled { get => StripItem.Enabled; set => StripItem.Enabled = value; }
		public object Tag { get; set; }

		public bool Visible
		{
			get => visible;
			set { visible = value; StripItem.Available = value; Separator.Available = value && beginGroup; }
		}

		public bool BeginGroup
		{
			get => beginGroup;
			set { beginGroup = value; Separator.Available = value && visible; }
		}

		public event EventHandler Activate;

		protected virtual void OnActivate(EventArgs e) => Activate?.Invoke(this, e);
	}

	public abstract class ToolbarItemBase : ItemBase
	{
		internal ToolbarItemBase(ToolStripItem stripItem) : base(stripItem) { }
	}

	public abstract class MenuItemBase : ItemBase
	{
		internal MenuItemBase(ToolStripItem stripItem) : base(stripItem) { }
	}

	public class ButtonItem : ToolbarItemBase
	{
		public ButtonItem() : base(new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText }) { }

		public bool Checked { get => ((ToolStripButton)StripItem).Checked; set => ((ToolStripButton)StripItem).Checked = value; }
	}

	public class MenuBarItem : ToolbarItemBase
	{
		public MenuBarItem() : base(new ToolStripMenuItem()) { Items = new MenuItemCollection((ToolStripMenuItem)StripItem); }

		public MenuItemCollection Items { get; }

		internal override bool HasSubItems => Items.Count > 0;
	}

	public class ContextMenuBarItem : MenuBarItem
	{
		public void Show(Control control, Point position)
		{
			((ToolStripMenuItem)StripItem).DropDown.Show(control, position);
		}
	}

	public class MenuButtonItem : MenuItemBase
	{
		private Shortcut shortcut;

		public MenuButtonItem() : base(new ToolStripMenuItem()) { Items = new MenuItemCollection((ToolStripMenuItem)StripItem); }

		public MenuButtonItem(string text) : this() { Text = text; }

		public MenuItemCollection Items { get; }

		internal override bool HasSubItems => Items.Count > 0;

		public bool Checked { get => ((ToolStripMenuItem)StripItem).Checked; set => ((ToolStripMenuItem)StripItem).Checked = value; }

		public Shortcut Shortcut
		{
			get => shortcut;
			set { shortcut = value; ((ToolStripMenuItem)StripItem).ShortcutKeys = (Keys)value; }
		}
	}

	public class MenuItemCollection : CollectionBase
	{
		private readonly ToolStripMenuItem owner;

		internal MenuItemCollection(ToolStripMenuItem owner) { this.owner = owner; }

		public MenuItemBase this[int index] => (MenuItemBase)List[index];

		public int Add(MenuItemBase item) => List.Add(item);

		public void AddRange(MenuItemBase[] items)
		{
			foreach (MenuItemBase item in items)
				Add(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			ItemBase item = (ItemBase)value;
			owner.DropDownItems.Add(item.Separator);
			owner.DropDownItems.Add(item.StripItem);
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			ItemBase item = (ItemBase)value;
			owner.DropDownItems.Remove(item.Separator);
			owner.DropDownItems.Remove(item.StripItem);
		}

		protected override void OnClearComplete()
		{
			owner.DropDownItems.Clear();
		}
	}
}
