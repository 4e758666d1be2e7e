// Stand-in for AMS.TextBox's NumericTextBox (validating text box library): a TextBox that takes, from
// the keyboard, only a number with at most MaxWholeDigits whole digits and MaxDecimalPlaces decimals,
// and a leading minus sign when AllowNegative. Prefix, when set, may start the text. RangeMin, RangeMax,
// DigitsInGroup and Flags are kept but have no effect here.
using System.Windows.Forms;

namespace AMS.TextBox
{
	public class NumericTextBox : System.Windows.Forms.TextBox
	{
		public int MaxWholeDigits { get; set; } = 9;
		public int MaxDecimalPlaces { get; set; } = 4;
		public bool AllowNegative { get; set; } = true;
		public double RangeMin { get; set; } = double.MinValue;
		public double RangeMax { get; set; } = double.MaxValue;
		public string Prefix { get; set; } = "";
		public int DigitsInGroup { get; set; }
		public int Flags { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || char.IsControl(e.KeyChar))
				return;
			string strNew = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
			e.Handled = !IsAllowed(strNew);
		}

		private bool IsAllowed(string strText)
		{
			if (Prefix.Length > 0 && strText.StartsWith(Prefix))
				strText = strText.Substring(Prefix.Length);
			strText = strText.Replace(",", "");
			bool bNegative = strText.StartsWith("-");
			if (bNegative)
			{
				if (!AllowNegative)
					return false;
				strText = strText.Substring(1);
			}
			string[] parts = strText.Split('.');
			if (parts.Length > 2 || (parts.Length == 2 && MaxDecimalPlaces <= 0))
				return false;
			foreach (string part in parts)
				foreach (char c in part)
					if (c < '0' || c > '9')
						return false;
			return parts[0].Length <= MaxWholeDigits && (parts.Length == 1 || parts[1].Length <= MaxDecimalPlaces);
		}
	}
}
