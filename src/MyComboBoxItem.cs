namespace PayrollMate
{
	/// <summary>
	/// An entry of a combo or list box: the text shown and the id behind it. It must stay a struct with
	/// just these two fields, because callers fill an un-newed local field by field.
	/// </summary>
	public struct MyComboBoxItem
	{
		public string strItemText;
		public string strItemId;

		public override string ToString()
		{
			return strItemText;
		}
	}
}
