namespace PayrollMate.ExpandableList
{
	/// <summary>
	/// Raised by IssueList when its selected row changes; a null row means nothing is selected.
	/// </summary>
	public delegate void SelectionChangedEventHandler(System.Data.DataRowView dr);
}
