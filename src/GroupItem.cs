namespace PayrollMate
{
	/// <summary>
	/// One section of an IssueList. RowFilter is matched against the value of the list's sort
	/// column, so a section holds the rows whose sort value equals it.
	/// </summary>
	public class GroupItem
	{
		private object m_GroupTag;
		private string m_strGroupTitle = "";
		private string m_strRowFilter = "";

		public GroupItem()
		{
		}

		public GroupItem(string strGroupTitle, string strRowFilter)
		{
			m_strGroupTitle = strGroupTitle;
			m_strRowFilter = strRowFilter;
		}

		public object GroupTag
		{
			get { return m_GroupTag; }
			set { m_GroupTag = value; }
		}

		public string GroupTitle
		{
			get { return m_strGroupTitle; }
			set { m_strGroupTitle = value; }
		}

		public string RowFilter
		{
			get { return m_strRowFilter; }
			set { m_strRowFilter = value; }
		}
	}
}
