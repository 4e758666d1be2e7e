// Stands in for the DevExpress XtraReports library (a plain stand-in, not a rebuild): data bindings
// that fill a control's Text from the current row of the report's DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace DevExpress.XtraReports.UI
{
	public class XRBinding
	{
		/// <param name="propertyName">Only "Text" is bound by this stand-in.</param>
		/// <param name="dataMember">A column name, optionally prefixed by its table name ("Table.Column").</param>
		public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
		{
			PropertyName = propertyName;
			DataSource = dataSource;
			DataMember = dataMember;
			FormatString = formatString;
		}

		public string PropertyName { get; private set; }
		public object DataSource { get; private set; }
		public string DataMember { get; private set; }
		public string FormatString { get; private set; }

		/// <summary>The rows of a DataView, DataTable or DataSet (its first table), as DataRowViews.</summary>
		internal static DataView GetView(object dataSource)
		{
			if (dataSource is DataView)
				return (DataView)dataSource;
			if (dataSource is DataTable)
				return ((DataTable)dataSource).DefaultView;
			if (dataSource is DataSet && ((DataSet)dataSource).Tables.Count > 0)
				return ((DataSet)dataSource).Tables[0].DefaultView;
			return null;
		}

		/// <summary>Sets the control's Text from row (a row of the report's source) or from the first row of its own source.</summary>
		internal void Apply(XRControl control, object reportSource, DataRowView row)
		{
			if (PropertyName != "Text")
				return;
			if (DataSource != reportSource || row == null)
			{
				DataView own = GetView(DataSource);
				row = own != null && own.Count > 0 ? own[0] : null;
			}
			if (row == null)
				return;
			string strColumn = DataMember;
			if (!row.Row.Table.Columns.Contains(strColumn))
				strColumn = strColumn.Substring(strColumn.LastIndexOf('.') + 1);
			object value = row[strColumn];
			if (value == null || value == DBNull.Value)
				control.Text = "";
			else
				control.Text = string.IsNullOrEmpty(FormatString) ? value.ToString() : string.Format(FormatString, value);
		}
	}

	public class XRBindingCollection : IEnumerable
	{
		readonly List<XRBinding> list = new List<XRBinding>();

		public int Count
		{
			get { return list.Count; }
		}

		public void Add(XRBinding binding)
		{
			list.Add(binding);
		}

		public void Clear()
		{
			list.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
