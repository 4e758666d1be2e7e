/*
 * Exports 1099 vendor rows to a tab-separated .wtx file for W2 Mate, with every written piece
 * shifted one character code down. ExportVendorsDataToW2Mate asks for a path, shows a wait cursor,
 * and calls CreateW2Mate1099MiscFile. That method writes a header row from a fixed column table,
 * then one row per DataRow, with each cell built by PrepareCellValue. Cells longer than their
 * limit are still written, but they are gathered as per-vendor warnings in a list shared back to
 * the caller. Those warnings are shown in a multi-line dialog in place of the success message, and
 * any exception is shown as a warning box.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for Ten99CenterForm_ExportToW2Mate.
	/// </summary>
	/// 

    public class Ten99CenterForm_ExportToW2Mate : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox_Title;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.Container components = null;

        public Ten99CenterForm_ExportToW2Mate()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Designer layout. The dialog's .xls settings here are replaced before each export.
		/// </summary>
		private void InitializeComponent()
        {
            this.groupBox_Title = new System.Windows.Forms.GroupBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            //
            // groupBox_Title
            //
            this.groupBox_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.groupBox_Title.Location = new System.Drawing.Point(8, 16);
            this.groupBox_Title.Name = "groupBox_Title";
            this.groupBox_Title.Size = new System.Drawing.Size(312, 64);
            this.groupBox_Title.TabIndex = 7;
            this.groupBox_Title.TabStop = false;
            this.groupBox_Title.Text = "Vendor Center   Export to W2 Mate";
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Microsoft Office Excel Workbook (*.xls)|*.xls";
            //
            // Ten99CenterForm_ExportToW2Mate
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(392, 400);
            this.Controls.Add(this.groupBox_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Ten99CenterForm_ExportToW2Mate";
            this.Text = "Ten99CenterForm_ExportToW2Mate";
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Runs the whole export from the 1099 center and reports the result. ten99CenterForm is
		/// used only for its cursor. dsVendors is not read here; the rows come from
		/// dtFormsWizardTable.
		/// </summary>
		internal void ExportVendorsDataToW2Mate(DataTable dtFormsWizardTable, DataSet_Vendors dsVendors, Ten99CenterForm ten99CenterForm)
		{
			string[] strResult =				{
													"The export file has been successfully created and saved to:\n"
												};

			// These settings override the designer's .xls defaults. Clearing FileName makes the
			// dialog open with no name filled in. If the user cancels, nothing is written and no
			// message appears.
			saveFileDialog1.DefaultExt = "wtx";
			saveFileDialog1.Filter = "Payroll Mate 1099 Export Files (.wtx)|*.wtx";
			saveFileDialog1.FileName = "";

			if (System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog())
			{
				// Keeps a cursor to put back once the export finishes or fails.
				Cursor currentCursor = ten99CenterForm.Cursor = System.Windows.Forms.Cursor.Current;
				ten99CenterForm.Cursor = Cursors.WaitCursor;
				
				try
				{
					ArrayList arrWarnings = new ArrayList();
					
					// The warnings list starts empty. It is filled only when some vendor has an
					// over-long cell.
					CreateW2Mate1099MiscFile(dtFormsWizardTable, saveFileDialog1.FileName, ref arrWarnings);

					string strFinalMessage = strResult[0];
					strFinalMessage += saveFileDialog1.FileName;
					// The success box is shown only with zero warnings. Otherwise the dialog below
					// replaces it, and its labels still say the file was created.
					if (arrWarnings.Count < 1)
					{
						MessageBox.Show(strFinalMessage,
							MainForm.strDefaultMessageBoxCaption, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Information);
					}

					// Show a Warning dialog if needed
					//
					if (arrWarnings.Count > 0)
					{
						MultiLineErrorMessageDialog dlg = new MultiLineErrorMessageDialog();
						string strWarningTotalMessage = "";
						for(int i=0;i<arrWarnings.Count;i++)
						{		
							// Each entry is joined with CRLF, so the text box shows one warning,
							// banner or separator per line.
							string strWarning = String.Format("{0}\r\n", arrWarnings[i].ToString());
							strWarningTotalMessage += strWarning;
						}

						dlg.textBox_DialogMessage.Text = strWarningTotalMessage;
						dlg.StartPosition = FormStartPosition.CenterParent;
						dlg.label_Summary.Text = "Although the export file has been created";
						dlg.label_Summary2.Text = "Payroll Mate recommends that you review the following warnings:";
						dlg.textBox_DialogMessage.BackColor = Color.White;
						dlg.ShowDialog();
					}
					
					arrWarnings.Clear();

				}
				catch(Exception ex)
				{
					// A failure here, such as an unwritable path or a bad column value, skips both
					// result dialogs. The cursor is still restored below.
					MessageBox.Show(ex.Message, MainForm.strDefaultMessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				ten99CenterForm.Cursor = currentCursor;
			}
		}

		/// <summary>
		/// Describes one output column. It gives the header text, the DataRow column to read, a
		/// length limit used only for warnings, and whether the value is text or a boolean flag.
		/// </summary>
		private class My1099Cell
		{
			internal string m_strHeaderCaption;
			internal string m_strSourceTableColumnName;
			/// <summary>
			/// A value of zero or less turns off the length check in PrepareCellValue.
			/// </summary>
			internal int m_nMaxLength;
			internal MyCellType m_cellType;

			internal My1099Cell(string strHeaderCaption, string strSourceTableColumnName, int nMaxLength, MyCellType cellType)
			{
				m_strHeaderCaption = strHeaderCaption;
				m_strSourceTableColumnName = strSourceTableColumnName;
				m_nMaxLength = nMaxLength;
				m_cellType = cellType;
			}
		}

		private enum MyCellType
		{
			TextVal, BoolVal
		}
		
		/// <summary>
		/// Writes the file in the column order of the table below, and appends warnings to
		/// arrWarnings.
		/// </summary>
		private static void CreateW2Mate1099MiscFile(DataTable dtFormsWizardTable, string strFilePath, ref ArrayList arrWarnings)
		{
			// The order of this array fixes both the header and the cell order of every row. Box
			// 16 to 18 appear twice with the same captions, once per state set (suffix 1 and 2).
			// Every source column named here must exist in the table, or the row indexer throws.
			My1099Cell[] arrMy1099Cells =			{
														new My1099Cell("ID #",					"RecipientTaxID",			11,		MyCellType.TextVal),
														new My1099Cell("Name (line one)",		"RecipientName1",			38,		MyCellType.TextVal),
														new My1099Cell("Name (line two)",		"RecipientName2",			38,		MyCellType.TextVal),
														new My1099Cell("Address1",				"Address1",					30,		MyCellType.TextVal),
														new My1099Cell("Address2",				"Address2",					30,		MyCellType.TextVal),
														new My1099Cell("City",					"CityONLY",					20,		MyCellType.TextVal),
														new My1099Cell("State",					"StateONLY",				2,		MyCellType.TextVal),
														new My1099Cell("Zip Code",				"ZipONLY",					11,		MyCellType.TextVal),
														new My1099Cell("Email",					"Email",					100,	MyCellType.TextVal),
														new My1099Cell("Account Number",		"AccountNum",				12,		MyCellType.TextVal),
														new My1099Cell("Box 1",					"Rents",					20,		MyCellType.TextVal),
														new My1099Cell("Box 2",					"Royalties",				20,		MyCellType.TextVal),
														new My1099Cell("Box 3",					"OtherIncome",				20,		MyCellType.TextVal),
														new My1099Cell("Box 4",					"FederalTax",				20,		MyCellType.TextVal),
														new My1099Cell("Box 5",					"FishingProceeds",			20,		MyCellType.TextVal),
														new My1099Cell("Box 6",					"MedicalPayments",			20,		MyCellType.TextVal),
														new My1099Cell("Box 7",					"NonemployeCompensation",	20,		MyCellType.TextVal),
														new My1099Cell("Box 8",					"SubstitutePayments",		20,		MyCellType.TextVal),
														new My1099Cell("Box 9",					"PayerMadeDirectSales",		1,		MyCellType.BoolVal),
														new My1099Cell("Box 10",				"CropInsuranceProceeds",	20,		MyCellType.TextVal),
														new My1099Cell("Box 13",				"ExcessGoldenPayments",		20,		MyCellType.TextVal),
														new My1099Cell("Box 14",				"GrossProceedsAttorney",	20,		MyCellType.TextVal),
														new My1099Cell("Box 15a",				"Section409Adeferrals",		20,		MyCellType.TextVal),
														new My1099Cell("Box 15b",				"Section409Aincome",		20,		MyCellType.TextVal),
														new My1099Cell("Box 16",				"StateTaxWithheld1",		20,		MyCellType.TextVal),
														new My1099Cell("Box 17",				"StatePayerNum1",			15,		MyCellType.TextVal),
														new My1099Cell("Box 18",				"StateIncome1",				20,		MyCellType.TextVal),

														new My1099Cell("Box 16",				"StateTaxWithheld2",		20,		MyCellType.TextVal),
														new My1099Cell("Box 17",				"StatePayerNum2",			15,		MyCellType.TextVal),
														new My1099Cell("Box 18",				"StateIncome2",				20,		MyCellType.TextVal),
														
														
														new My1099Cell("2nd TIN not.",				"2ndTin",				1,		MyCellType.BoolVal)
													};

			// false means an existing file is overwritten, not appended to.
			StreamWriter swFile = new StreamWriter(strFilePath, false);

			// Add the Excel File Header
			//
			for (int nCtr = 0; nCtr < arrMy1099Cells.Length; nCtr++)
			{
				// Only the last column uses WriteLine. It still gets a trailing tab, so each line
				// ends with a tab before the line break.
				if (nCtr < arrMy1099Cells.Length - 1)
				{
					MyWrite(swFile, arrMy1099Cells[nCtr].m_strHeaderCaption + "\t");
				}
				else
				{
					MyWriteLine(swFile, arrMy1099Cells[nCtr].m_strHeaderCaption + "\t");
				}
			}//for

			// Add the rest of the rows
			//
			foreach(DataRow dr in dtFormsWizardTable.Rows)
			{
				// Warnings are collected per vendor first, so they can be grouped under that
				// vendor's name.
				ArrayList arrWarningsPerVendor = new ArrayList();
				for (int nCtr = 0; nCtr < arrMy1099Cells.Length; nCtr++)
				{
					if (nCtr < arrMy1099Cells.Length - 1)
					{
						MyWrite(swFile, PrepareCellValue(arrMy1099Cells[nCtr], dr, ref arrWarningsPerVendor) + "\t");
					}
					else
					{
						MyWriteLine(swFile, PrepareCellValue(arrMy1099Cells[nCtr], dr, ref arrWarningsPerVendor) + "\t");
					}
				}//for

				if (arrWarningsPerVendor.Count > 0)
				{
					// The banner and underline are added only once, for the first vendor that has
					// warnings.
					if (arrWarnings.Count < 1)
					{
						arrWarnings.Add("These Vendors will NOT get imported properly into W2 Mate:");
						arrWarnings.Add("=====================================================================================");
						arrWarnings.Add("\n\n");
					}
					// Each vendor block is its name line, then its warnings, then a dashed
					// separator.
					arrWarnings.Add("Vendor Name:\t" + dr["RecipientName1"].ToString() + " " + dr["RecipientName2"].ToString());
					for (int nCtr = 0; nCtr < arrWarningsPerVendor.Count; nCtr++)
					{
						arrWarnings.Add(arrWarningsPerVendor[nCtr]);
					}
					arrWarnings.Add("--------------------------------------------------------------------------------------------------------------------------------------------");
				}
				arrWarningsPerVendor.Clear();
			}//foreach

			swFile.Flush();
			swFile.Close();
		}

		private static void MyWrite(StreamWriter sw, string strText)
		{
			sw.Write(MyEncryptText(strText));
		}

		private static void MyWriteLine(StreamWriter sw, string strText)
		{
			sw.WriteLine(MyEncryptText(strText));
		}

		/// <summary>
		/// Lowers every character code by one. For example, "B1\t" becomes "A0" followed by char 8.
		/// Line terminators added by WriteLine are not passed through here, so they stay unshifted.
		/// </summary>
		private static string MyEncryptText(string strInput)
		{
			char[] arrOriginalChars	= strInput.ToCharArray();
			long[] arrTempOnly		= new long[arrOriginalChars.Length];

			for (int nCharCtr = 0; nCharCtr < arrOriginalChars.Length; nCharCtr++)
			{
				arrTempOnly[nCharCtr] = (long)arrOriginalChars[nCharCtr];

				// Encode one char
				arrTempOnly[nCharCtr] = arrTempOnly[nCharCtr] - 1;

				arrOriginalChars[nCharCtr] = (char)arrTempOnly[nCharCtr];
			}// for

			string strNewEncodedString = new string(arrOriginalChars);

			return strNewEncodedString;	
		}

		/// <summary>
		/// Turns one DataRow column into the text written for that cell. It also records a warning
		/// when the text is longer than the column's limit.
		/// </summary>
		private static string PrepareCellValue(My1099Cell myCell, DataRow dr, ref ArrayList arrWarningsPerVendor)
		{
			string strFinalVal = "";
			if (MyCellType.BoolVal == myCell.m_cellType)
			{
				// The cast needs the column to hold a bool. DBNull or any other type throws, which
				// ends the export in the caller's catch.
				bool bVal = (bool)dr[myCell.m_strSourceTableColumnName];
				if (bVal)
				{
					strFinalVal = "1";
				}
				else
				{
					strFinalVal = "0";
				}
			}
			else
			{
				// Text cells use ToString, so DBNull becomes an empty string.
				strFinalVal = dr[myCell.m_strSourceTableColumnName].ToString();
			}

			// Example: a State of "CAL" has length 3, which is over the limit of 2. It adds
			// "\"State\" exceeds the maximum length of 2 characters." The full "CAL" is still
			// returned and written.
			if (myCell.m_nMaxLength > 0 && strFinalVal.Length > myCell.m_nMaxLength)
			{
				string strWarningDesc = "";
				strWarningDesc = String.Format("\"{0}\" exceeds the maximum length of {1} characters.", myCell.m_strHeaderCaption, myCell.m_nMaxLength);
				arrWarningsPerVendor.Add(strWarningDesc);
			}
			return strFinalVal;
		}
	}
}
