using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CustomDataTypes
{
	/// <summary>
	/// Writes a DataTable as a comma separated file: a header line with the column names, then one
	/// line per row that is not deleted. Columns whose flag in arrColumnsMask is false are left out.
	/// </summary>
	public static class MyExport
	{
		public static bool ToCSV(DataTable dtTable, string strFilePath, bool bAppend, bool[] arrColumnsMask)
		{
			try
			{
				using (StreamWriter sw = new StreamWriter(strFilePath, bAppend))
				{
					string strLine = "";
					for (int i = 0; i < dtTable.Columns.Count; i++)
					{
						if (arrColumnsMask[i])
							strLine += ("" == strLine ? "" : ",") + CsvField(dtTable.Columns[i].ColumnName);
					}
					sw.WriteLine(strLine);

					foreach (DataRow row in dtTable.Rows)
					{
						if (DataRowState.Deleted == row.RowState)
							continue;

						strLine = "";
						bool bFirst = true;
						for (int i = 0; i < dtTable.Columns.Count; i++)
						{
							if (!arrColumnsMask[i])
								continue;
							strLine += (bFirst ? "" : ",") + CsvField(row[i].ToString());
							bFirst = false;
						}
						sw.WriteLine(strLine);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
		}

		private static string CsvField(string strValue)
		{
			if (strValue.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
				return strValue;
			return "\"" + strValue.Replace("\"", "\"\"") + "\"";
		}
	}
}
