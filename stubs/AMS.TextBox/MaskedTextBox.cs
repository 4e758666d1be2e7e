// Stand-in for AMS.TextBox's MaskedTextBox (validating text box library): a TextBox that takes, from
// the keyboard, only text that fits Mask ('#' a digit, '?' a letter, 'A' a letter or digit, any other
// mask character stands for itself and is put in as typing reaches it). Flags is kept but has no effect here.
using System.Windows.Forms;

namespace AMS.TextBox
{
	public class MaskedTextBox : System.Windows.Forms.TextBox
	{
		public string Mask { get; set; } = "";
		public int Flags { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || char.IsControl(e.KeyChar) || Mask.Length == 0)
				return;
			e.Handled = true;
			string strText = Text.Remove(SelectionStart, SelectionLength);
			int nPos = SelectionStart;
			while (nPos < Mask.Length && "#?A".IndexOf(Mask[nPos]) < 0 && Mask[nPos] != e.KeyChar)
			{
				strText = strText.Insert(nPos, Mask[nPos].ToString());
				nPos++;
			}
			if (nPos >= Mask.Length || !Fits(Mask[nPos], e.KeyChar))
				return;
			Text = strText.Insert(nPos, e.KeyChar.ToString());
			SelectionStart = nPos + 1;
		}

		private static bool Fits(char cMask, char c)
		{
			switch (cMask)
			{
				case '#': return char.IsDigit(c);
				case '?': return char.IsLetter(c);
				case 'A': return char.IsLetterOrDigit(c);
				default: return cMask == c;
			}
		}
	}
}
