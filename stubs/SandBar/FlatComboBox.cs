// Stand-in for TD.SandBar's FlatComboBox (menu and tool bar library): a plain Windows Forms ComboBox.
namespace TD.SandBar
{
	public class FlatComboBox : System.Windows.Forms.ComboBox
	{
	}
}
