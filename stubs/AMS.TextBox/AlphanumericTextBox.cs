// Stand-in for AMS.TextBox's AlphanumericTextBox (validating text box library): a TextBox that refuses
// the characters listed in InvalidChars. Flags is kept but has no effect here.
using System.Windows.Forms;

namespace AMS.TextBox
{
	public class AlphanumericTextBox : System.Windows.Forms.TextBox
	{
		public char[] InvalidChars { get; set; } = new char[0];
		public int Flags { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (System.Array.IndexOf(InvalidChars, e.KeyChar) >= 0)
				e.Handled = true;
		}
	}
}
