/*
 * Shows one group of rows as a header label followed by one label per row. Clicking the header
 * flips the section between closed (the initial state) and expanded, updates its header text and
 * height, and then asks the owning IssueList to ArrangeSections. The row labels always stay in the
 * control, so closing only shrinks the height until the labels fall outside it. Clicking a row
 * passes that row to the owner's SelectRow, and the owner highlights a row through
 * MarkSelectedRow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// One expandable section of an IssueList: a header that opens and closes it and one line a
	/// row.
	/// </summary>
	public class SectionControl : System.Windows.Forms.UserControl
	{
		private const int nRowHeight = 18;

		private IssueList m_Owner;
		private DataRowView[] m_arrRows;
		private Label label_Header;
		private Label[] m_arrRowLabels;
		private int m_nExpansionState = 0;
		private string m_strTitle;

		public SectionControl(IssueList owner, GroupItem groupItem, DataRowView[] arrRows)
		{
			m_Owner = owner;
			m_arrRows = arrRows;
			m_strTitle = groupItem.GroupTitle;

			this.BackColor = Color.White;
			label_Header = new Label();
			label_Header.Dock = DockStyle.Top;
			label_Header.Height = nRowHeight + 4;
			label_Header.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			label_Header.BackColor = Color.FromArgb(221, 236, 254);
			label_Header.TextAlign = ContentAlignment.MiddleLeft;
			label_Header.Click += new EventHandler(this.PictExpand_Click);

			m_arrRowLabels = new Label[arrRows.Length];
			for (int i = 0; i < arrRows.Length; i++)
			{
				Label label_Row = new Label();
				// Rows start below the header; for example, row 2 sits at 22 + 2 * 18 = 58.
				label_Row.Location = new Point(16, label_Header.Height + i * nRowHeight);
				label_Row.Size = new Size(400, nRowHeight);
				label_Row.TextAlign = ContentAlignment.MiddleLeft;
				label_Row.Text = GetRowText(arrRows[i]);
				label_Row.Tag = arrRows[i];
				label_Row.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
				label_Row.Click += new EventHandler(this.label_Row_Click);
				m_arrRowLabels[i] = label_Row;
				this.Controls.Add(label_Row);
			}
			this.Controls.Add(label_Header);
			UpdateLayout();
		}

		/// <summary>
		/// 0 means closed, 1 means expanded.
		/// </summary>
		public int ExpansionState
		{
			get { return m_nExpansionState; }
		}

		public DataRowView[] DataSource
		{
			get { return m_arrRows; }
		}

		/// <summary>
		/// Toggles the section open or closed.
		/// </summary>
		public void PictExpand_Click(object sender, EventArgs e)
		{
			m_nExpansionState = (1 == m_nExpansionState) ? 0 : 1;
			UpdateLayout();
			// UpdateLayout must run first, so the owner arranges the sections using this section's
			// new height.
			m_Owner.ArrangeSections();
		}

		internal bool ContainsRow(DataRowView rowView)
		{
			foreach (DataRowView dr in m_arrRows)
			{
				// Rows are matched by their underlying DataRow because two DataRowView objects for
				// the same row are different instances.
				if (dr.Row == rowView.Row)
					return true;
			}
			return false;
		}

		internal void MarkSelectedRow(DataRowView rowView)
		{
			foreach (Label label_Row in m_arrRowLabels)
			{
				// Passing null clears the highlight from every row of this section.
				bool bSelected = (null != rowView && ((DataRowView)label_Row.Tag).Row == rowView.Row);
				label_Row.BackColor = bSelected ? SystemColors.Highlight : Color.White;
				label_Row.ForeColor = bSelected ? SystemColors.HighlightText : SystemColors.ControlText;
			}
		}

		private void UpdateLayout()
		{
			label_Header.Text = ((1 == m_nExpansionState) ? "- " : "+ ") + m_strTitle + " (" + m_arrRows.Length.ToString() + ")";
			// With 3 rows, an expanded section is 22 + 3 * 18 = 76 high and a closed one is 22.
			this.Height = label_Header.Height + ((1 == m_nExpansionState) ? m_arrRows.Length * nRowHeight : 0);
		}

		private void label_Row_Click(object sender, EventArgs e)
		{
			m_Owner.SelectRow((DataRowView)((Label)sender).Tag, true);
		}

		private static string GetRowText(DataRowView rowView)
		{
			string strText = "";
			// Only the columns present in the row's table are used, each followed by four spaces.
			// NetPay is prefixed with "$", and the trailing spaces are trimmed from the result.
			foreach (string strColumn in new string[] { "EmployeeName", "PayDate", "CheckNumber", "NetPay" })
			{
				if (rowView.DataView.Table.Columns.Contains(strColumn))
				{
					strText += (("NetPay" == strColumn) ? "$" : "") + rowView[strColumn].ToString() + "    ";
				}
			}
			return strText.TrimEnd();
		}
	}
}
