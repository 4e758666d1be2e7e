namespace PayrollMate
{
	/// <summary>
	/// The vendor checks view of the 1099 center.
	/// </summary>
	public class Ten99CenterForm_ChecksView
	{
		/// <summary>
		/// A list item that shows a vendor name and carries the vendor's integer id.
		/// </summary>
		public class MyIntegerComboBoxItem
		{
			public string strItemText;
			public int nItemId;

			public override string ToString()
			{
				return strItemText;
			}
		}
	}
}
