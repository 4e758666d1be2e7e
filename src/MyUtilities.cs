using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace PayrollMate
{
	/// <summary>
	/// Conversions, formatting and small services shared by the screens.
	/// </summary>
	public static class MyUtilities
	{
		/// <summary>
		/// Reads stored date text in month/day/year order, e.g. "1/31/2012" or "01/31/2012"; throws when
		/// the text is not a date.
		/// </summary>
		public static DateTime MyConvertToDateTime(string strDate)
		{
			return DateTime.Parse(strDate, CultureInfo.InvariantCulture);
		}

		public static string MyConvertToHoursMinutes24HourFormat(DateTime dt)
		{
			return dt.ToString("HH:mm", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Amount text to a number; text that is not a number counts as 0.
		/// </summary>
		public static double MyConvertStringToDouble(string strValue)
		{
			double d;
			return double.TryParse(strValue, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0.0;
		}

		public static string MyConvertDoubleToString(double dValue)
		{
			return String.Format("{0:F2}", dValue);
		}

		/// <summary>
		/// Amount text in the two-decimal form, e.g. "12.5" gives "12.50"; text that is not a number
		/// gives "0.00".
		/// </summary>
		public static string UniformDoubleFormat(string strValue)
		{
			try
			{
				return String.Format("{0:F2}", Convert.ToDouble(strValue));
			}
			catch
			{
				return "0.00";
			}
		}

		public static void UniformThisControlDoubleFormat(Control control)
		{
			string strText = UniformDoubleFormat(control.Text);
			if (strText != control.Text)
				control.Text = strText;
		}

		public static int MyRoundDoubleToInt(double dValue)
		{
			return (int)Math.Round(dValue, MidpointRounding.AwayFromZero);
		}

		public static int GetThisMonthQuarter(int nMonth)
		{
			return (nMonth - 1) / 3 + 1;
		}

		public static string LimitStringCharactersNumber(string strInput, int nLimit)
		{
			return strInput.Length > nLimit ? strInput.Substring(0, nLimit) : strInput;
		}

		/// <summary>
		/// The ABA check of a bank routing number: nine digits whose weighted sum (3, 7, 1 repeated) is
		/// a multiple of 10.
		/// </summary>
		public static bool IsThisValidRoutingNumber(string strRoutingNumber)
		{
			if (strRoutingNumber == null || strRoutingNumber.Length != 9)
				return false;
			int[] arrWeights = { 3, 7, 1 };
			int nSum = 0;
			for (int i = 0; i < 9; i++)
			{
				if (!Char.IsDigit(strRoutingNumber[i]))
					return false;
				nSum += (strRoutingNumber[i] - '0') * arrWeights[i % 3];
			}
			return nSum % 10 == 0;
		}

		public static void CenterChildFormWithinParent(Form child, Form parent)
		{
			child.StartPosition = FormStartPosition.Manual;
			child.Location = new System.Drawing.Point(
				parent.Left + (parent.Width - child.Width) / 2,
				parent.Top + (parent.Height - child.Height) / 2);
		}

		public static class FetchInformation
		{
			/// <summary>
			/// The state abbreviation the employee's taxes are withheld for (EmployeeWithholdings.StateInfo3 of
			/// the open company), or "" when it is not known.
			/// </summary>
			public static string GetEmployeeTaxState(string strEmployeeId)
			{
				MainForm frmMain = MainForm.GetMainFormInstance();
				if (frmMain == null || frmMain.frmEmployees == null)
					return "";
				DataTable tbl = frmMain.frmEmployees.EmployeesDataset.Tables["EmployeeWithholdings"];
				foreach (DataRow row in tbl.Rows)
				{
					if (row.RowState != DataRowState.Deleted && row["EmployeeId"].ToString() == strEmployeeId)
						return row["StateInfo3"].ToString();
				}
				return "";
			}
		}

		/// <summary>
		/// An amount written out in words the way a check shows it, e.g. "1234.5" gives
		/// "One Thousand Two Hundred Thirty-Four and 50/100".
		/// </summary>
		public class CurrencyToWords
		{
			private static readonly string[] arrOnes = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine",
				"Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
			private static readonly string[] arrTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
			private static readonly string[] arrScales = { "", " Thousand", " Million", " Billion" };

			public string MyConvertCurrencyToEnglish(string strAmount)
			{
				decimal dAmount = Math.Round(Math.Abs(Convert.ToDecimal(MyConvertStringToDouble(strAmount))), 2, MidpointRounding.AwayFromZero);
				long lWhole = (long)Math.Floor(dAmount);
				int nCents = (int)((dAmount - lWhole) * 100);

				string strWords = "";
				for (int nScale = 0; lWhole > 0; nScale++, lWhole /= 1000)
				{
					int nGroup = (int)(lWhole % 1000);
					if (nGroup != 0)
						strWords = ConvertHundreds(nGroup) + arrScales[nScale] + (strWords == "" ? "" : " " + strWords);
				}
				if (strWords == "")
					strWords = arrOnes[0];
				return strWords + " and " + nCents.ToString("00") + "/100";
			}

			private static string ConvertHundreds(int n)
			{
				string str = n >= 100 ? arrOnes[n / 100] + " Hundred" : "";
				n %= 100;
				if (n == 0)
					return str;
				if (str != "")
					str += " ";
				if (n < 20)
					return str + arrOnes[n];
				return str + arrTens[n / 10] + (n % 10 != 0 ? "-" + arrOnes[n % 10] : "");
			}
		}

		/// <summary>
		/// One field of a fillable PDF form: its name in the form, its kind and the value to put there.
		/// </summary>
		public class MyPdfFormField
		{
			public enum FieldType { Text, Bool }

			public FieldType m_fieldType;
			public string m_strPdfFormFieldName;
			public string m_strText = "";
			public bool m_bIsChecked;
		}

		public static class Form94X_Calculations
		{
			/// <summary>
			/// One check row of the period with its pay date split up.
			/// </summary>
			public struct MyTableRecord
			{
				public DataRow dr;
				public int nYear;
				public int nMonth;
				public int nDay;
				public string strEmployeeID;
			}
		}

		/// <summary>
		/// Copies the previous year's company files into this year's companies folder.
		/// </summary>
		public class ImportPreviousYearCompanies_Quick
		{
			/// <summary>
			/// Files already in this year's folder are kept. strLastEditedDB is the path, in this year's
			/// folder, of the previous year's most recently changed company, or "" when there is none.
			/// </summary>
			public void Run(out string strLastEditedDB)
			{
				strLastEditedDB = "";
				MainForm frmMain = MainForm.GetMainFormInstance();
				string strSourceFolder = MainForm.GetPreviousYearCompaniesFolder();
				if (frmMain == null || !Directory.Exists(strSourceFolder))
					return;

				string strDestinationFolder = frmMain.GetCompaniesPath();
				DateTime dtLastEdited = DateTime.MinValue;
				foreach (string strSourceFile in Directory.GetFiles(strSourceFolder, "*.PMD"))
				{
					string strDestinationFile = strDestinationFolder + "\\" + Path.GetFileName(strSourceFile);
					if (!File.Exists(strDestinationFile))
						File.Copy(strSourceFile, strDestinationFile);
					if (File.GetLastWriteTime(strSourceFile) > dtLastEdited)
					{
						dtLastEdited = File.GetLastWriteTime(strSourceFile);
						strLastEditedDB = strDestinationFile;
					}
				}
			}
		}

		/// <summary>
		/// Zip archives (the .PMB backups). Entries are stored under their bare file names.
		/// </summary>
		public static class ZipUnzip
		{
			public static void Zip(string[] arrFiles, string strZipFilePath)
			{
				using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(strZipFilePath)))
				{
					foreach (string strFile in arrFiles)
					{
						ZipEntry entry = new ZipEntry(Path.GetFileName(strFile));
						entry.DateTime = File.GetLastWriteTime(strFile);
						zipStream.PutNextEntry(entry);
						using (FileStream fileStream = File.OpenRead(strFile))
							fileStream.CopyTo(zipStream);
						zipStream.CloseEntry();
					}
				}
			}

			/// <summary>
			/// Extracts every entry into the folder, replacing files of the same name.
			/// </summary>
			public static void Unzip(string strZipFilePath, string strDestinationFolder)
			{
				new FastZip().ExtractZip(strZipFilePath, strDestinationFolder, null);
			}

			public static void GetListOfFilesInZipFile(string strZipFilePath, ref ArrayList arrFileNames)
			{
				using (ZipFile zipFile = new ZipFile(strZipFilePath))
				{
					foreach (ZipEntry entry in zipFile)
					{
						if (entry.IsFile)
							arrFileNames.Add(Path.GetFileName(entry.Name));
					}
				}
			}
		}
	}
}
