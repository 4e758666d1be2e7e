/*
 * A white user control that rebuilds one SectionControl per GroupItem from a DataView. Each
 * section gets the rows whose value in the view's first sort column, as text, equals the group's
 * RowFilter. Sections are stacked top to bottom, and a selection is pushed to every section, with
 * SelectionChanged raised only when the caller asks for it.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// A scrolling list of expandable sections, one for each GroupItem, holding the rows of the
	/// DataSource whose sort column value equals the group's RowFilter.
	/// </summary>
	public class IssueList : System.Windows.Forms.UserControl
	{
		private DataView m_DataSource;
		private List<GroupItem> m_GroupList = new List<GroupItem>();

		public event PayrollMate.ExpandableList.SelectionChangedEventHandler SelectionChanged;

		public IssueList()
		{
			this.BackColor = System.Drawing.Color.White;
		}

		public DataView DataSource
		{
			set { m_DataSource = value; }
		}

		public List<GroupItem> GroupList
		{
			get { return m_GroupList; }
		}

		/// <summary>
		/// Rebuilds the sections from GroupList and the rows of DataSource.
		/// </summary>
		public void LayoutSections()
		{
			this.SuspendLayout();
			// The loop walks backwards so RemoveAt doesn't shift the controls still to be checked;
			// controls that aren't sections are kept.
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				if (this.Controls[i] is SectionControl)
				{
					Control section = this.Controls[i];
					this.Controls.RemoveAt(i);
					section.Dispose();
				}
			}

			// The column is the first word of DataView.Sort, so "Name DESC, Date" gives "Name".
			// With no DataSource the inner loop runs zero times, and every section is built empty.
			string strSortColumn = (null == m_DataSource) ? "" : m_DataSource.Sort.Split(' ', ',')[0];
			foreach (GroupItem groupItem in m_GroupList)
			{
				List<DataRowView> arrRows = new List<DataRowView>();
				for (int i = 0; null != m_DataSource && i < m_DataSource.Count; i++)
				{
					// The match is exact and case-sensitive on the text form of the value. A row
					// equal to no RowFilter appears in no section, and two groups with the same
					// RowFilter both get the row.
					if (m_DataSource[i][strSortColumn].ToString() == groupItem.RowFilter)
					{
						arrRows.Add(m_DataSource[i]);
					}
				}
				SectionControl section = new SectionControl(this, groupItem, arrRows.ToArray());
				section.Width = this.ClientSize.Width;
				section.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
				this.Controls.Add(section);
			}
			ArrangeSections();
			this.ResumeLayout();
		}

		/// <summary>
		/// Stacks the sections one under the other in GroupList order.
		/// </summary>
		internal void ArrangeSections()
		{
			// AutoScrollPosition.Y is zero or negative when scrolled, so starting there keeps the
			// stack aligned with the scrolled content.
			int nTop = this.AutoScrollPosition.Y;
			foreach (Control control in this.Controls)
			{
				if (control is SectionControl)
				{
					control.Top = nTop;
					nTop += control.Height;
				}
			}
		}

		public void SelectEmptyRow(bool bRaiseEvent)
		{
			SelectRow(null, bRaiseEvent);
		}

		public void SelectFirstRow(bool bRaiseEvent)
		{
			foreach (Control control in this.Controls)
			{
				// The first section in Controls order that has at least one row wins; when every
				// section is empty, the selection is cleared instead.
				if (control is SectionControl && ((SectionControl)control).DataSource.Length > 0)
				{
					SelectRow(((SectionControl)control).DataSource[0], bRaiseEvent);
					return;
				}
			}
			SelectEmptyRow(bRaiseEvent);
		}

		public void SelectRow(DataRowView rowView, bool bRaiseEvent)
		{
			foreach (Control control in this.Controls)
			{
				if (control is SectionControl)
				{
					((SectionControl)control).MarkSelectedRow(rowView);
				}
			}
			// Every section is told about the row, and null clears them all; the event fires only
			// when asked for and when someone has subscribed.
			if (bRaiseEvent && null != SelectionChanged)
			{
				SelectionChanged(rowView);
			}
		}
	}
}
