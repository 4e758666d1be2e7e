// Stand-in for TD.SandBar's SandBarManager, ToolBarContainer and renderer (menu and tool bar library),
// written over plain Windows Forms: the containers are docked panels that hold the bars.
using System.ComponentModel;
using System.Windows.Forms;

namespace TD.SandBar
{
	public class SandBarManager : Component
	{
		public SandBarManager() { }
		public SandBarManager(IContainer container) { container.Add(this); }

		public Form OwnerForm { get; set; }
		public ToolBarContainer TopContainer { get; set; }
		public ToolBarContainer BottomContainer { get; set; }
		public ToolBarContainer LeftContainer { get; set; }
		public ToolBarContainer RightContainer { get; set; }
		public RendererBase Renderer { get; set; } = new Office2003Renderer();
	}

	public class ToolBarContainer : Panel
	{
		public SandBarManager Manager { get; set; }
		public System.Guid Guid { get; set; }
	}

	public abstract class RendererBase { }

	public class Office2003Renderer : RendererBase
	{
		public enum Office2003ColorScheme { Automatic, Blue, Olive, Silver }

		public Office2003ColorScheme ColorScheme { get; set; }
	}
}
