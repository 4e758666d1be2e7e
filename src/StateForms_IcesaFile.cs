/*
 * Builds fixed-width ICESA unemployment wage records in a 275-character buffer and writes them to
 * an ASCII file. A state generator first calls CheckedEmployees and then FillSummary, which fills
 * the shared SummaryInfo and returns the tax. EmployerRecord and TotalRecord return record objects
 * that the caller overlays with state fields; TransmitterRecord, EmployeeRecords and FinalRecord
 * return finished strings. TotalRecord reads the employee and monthly counts back out of the
 * SummaryInfo, so FillSummary must run first on the same object. WriteFile then emits the strings
 * in file order.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;

namespace PayrollMate
{
	/// <summary>
	/// Records of the ICESA unemployment wage file (275 characters each, CR LF ended) shared by the
	/// Illinois and Texas generators: A transmitter, E employer, S employee, T total, F final.
	/// Positions are 1-based; alphanumeric fields are upper case, left justified and blank filled;
	/// numeric fields are zero filled on the left; money is in cents without a decimal point.
	/// </summary>
	public class StateForms_IcesaFile
	{
		public const int nRecordLength = 275;
		const string strTaxingEntityCode = "UTAX";

		/// <summary>
		/// Each setter overwrites a slice of this buffer, so a later write to the same positions
		/// wins; generators rely on this to add their own fields to a common record.
		/// </summary>
		private char[] m_arrChars;

		/// <summary>
		/// The record starts as all blanks, so any position no setter touches stays blank; the
		/// record code goes in position 1.
		/// </summary>
		public StateForms_IcesaFile(char cRecordCode)
		{
			m_arrChars = new string(' ', nRecordLength).ToCharArray();
			m_arrChars[0] = cRecordCode;
		}

		/// <summary>
		/// Writes exactly nLength characters at 1-based nStart: null becomes empty, then the text
		/// is upper-cased, limited and padded on the right. For example, Alpha(139, 2, "il") puts
		/// "IL" at indices 138-139. A field ending past position 275 makes CopyTo throw.
		/// </summary>
		public void Alpha(int nStart, int nLength, string strValue)
		{
			string strText = StateForms_PlayMaker.LimitStringLength((null == strValue ? "" : strValue).ToUpper(), nLength).PadRight(nLength);
			strText.CopyTo(0, m_arrChars, nStart - 1, nLength);
		}

		/// <summary>
		/// Zero-fills on the left and writes through Alpha, e.g. Number(112, 3, 7) gives "007".
		/// Negative values are clamped to 0, so they come out as all zeros.
		/// </summary>
		public void Number(int nStart, int nLength, long nValue)
		{
			Alpha(nStart, nLength, StateForms_PlayMaker.GetLastNChars(Math.Max(0, nValue).ToString().PadLeft(nLength, '0'), nLength));
		}

		/// <summary>
		/// Converts to whole cents with Math.Round, which rounds halves to even, then writes the
		/// result as a Number. For example, 1234.5 gives 123450, written in 13 places as
		/// "0000000123450"; negative amounts become zeros.
		/// </summary>
		public void Money(int nStart, int nLength, double dValue)
		{
			Number(nStart, nLength, (long)Math.Round(dValue * 100.0));
		}

		public override string ToString()
		{
			return new string(m_arrChars);
		}

		/// <summary>
		/// Keeps letters as well as digits and drops everything else, e.g. "36-1234567" gives
		/// "361234567"; null gives an empty string.
		/// </summary>
		public static string Digits(string strValue)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in (null == strValue ? "" : strValue))
			{
				if (Char.IsLetterOrDigit(c))
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Returns the checked employees in their original order; every element must be an
		/// EmployeeInfo, or the foreach cast throws.
		/// </summary>
		public static ArrayList CheckedEmployees(ArrayList arrEmployees)
		{
			ArrayList arrChecked = new ArrayList();
			foreach (StateForms_Wizard.EmployeeInfo info in arrEmployees)
			{
				if (info.m_bChecked)
					arrChecked.Add(info);
			}
			return arrChecked;
		}

		/// <summary>
		/// Fills the summary common to the states (company, counts, wages, rate, tax) from the checked
		/// employees and returns the tax; the caller adds its own amounts and the total due.
		/// </summary>
		public static double FillSummary(StateForms_PlayMaker.StateFormClientInputs inputs, ArrayList arrChecked,
			ref StateForms_Wizard.SummaryInfo summaryInfo, out double dTotalWages, out double dTaxableWages, out double dUITaxRate)
		{
			// Counts employees with checks in each month of the quarter; an employee paid in all
			// three months counts once in each.
			int nMonth1 = 0, nMonth2 = 0, nMonth3 = 0;
			dTotalWages = 0.0;
			dTaxableWages = 0.0;
			// Clearing first means repeated calls, such as a preview and then a generation, do not
			// pile up employees in the summary.
			summaryInfo.m_arrEmployees.Clear();
			foreach (StateForms_Wizard.EmployeeInfo info in arrChecked)
			{
				summaryInfo.m_arrEmployees.Add(info);
				if (info.m_bHasChecksIn1stMonthOfQuarter) nMonth1++;
				if (info.m_bHasChecksIn2ndMonthOfQuarter) nMonth2++;
				if (info.m_bHasChecksIn3rdMonthOfQuarter) nMonth3++;
				dTotalWages += info.dStateQuarterlyUnemploymentInsuranceTotalWages;
				dTaxableWages += info.dStateQuarterlyUnemploymentInsuranceTaxableWages;
			}
			DataSet1 dsCompany = inputs.m_dsCompany;
			summaryInfo.m_strTaxRate = StateForms_PlayMaker.GetUITaxRateThisQuarter(inputs.m_nFormQuarter, dsCompany, out dUITaxRate);
			// The tax is taxable wages times the rate, rounded to cents: 21000.00 at 0.0275 gives
			// 577.50.
			double dTax = Math.Round(dTaxableWages * dUITaxRate, 2);
			// Row 0 of CompanyGeneralInformation and of CompanyTaxInformation must exist, or the
			// indexing throws.
			summaryInfo.m_strCompanyName = dsCompany.CompanyGeneralInformation.Rows[0][dsCompany.CompanyGeneralInformation.CompanyNameColumn].ToString();
			summaryInfo.m_strReportingQuarter = inputs.m_nFormQuarter.ToString();
			summaryInfo.m_strFederalEIN = StateForms_PlayMaker.RemoveUndesiredChars(dsCompany.CompanyTaxInformation.Rows[0][dsCompany.CompanyTaxInformation.FederalEmployerIdNumberColumn].ToString());
			summaryInfo.m_strUIEmployerAccountNumber = StateForms_PlayMaker.GetStateUnemploymentInsuranceAccountNumber(dsCompany);
			summaryInfo.m_strNuberOfEmployeesInQuarter = arrChecked.Count.ToString();
			summaryInfo.m_strNumberOfEmployeesInMonth1 = nMonth1.ToString();
			summaryInfo.m_strNumberOfEmployeesInMonth2 = nMonth2.ToString();
			summaryInfo.m_strNumberOfEmployeesInMonth3 = nMonth3.ToString();
			summaryInfo.m_strTotalWagesPaid = dTotalWages.ToString("0.00");
			// Excess wages are total minus taxable, never below zero: 50000.00 total and 21000.00
			// taxable give 29000.00.
			summaryInfo.m_strExcessWages = Math.Max(0.0, dTotalWages - dTaxableWages).ToString("0.00");
			summaryInfo.m_strTaxablesWages = dTaxableWages.ToString("0.00");
			summaryInfo.m_strTax = dTax.ToString("0.00");
			return dTax;
		}

		public static string TransmitterRecord(int nYear, StateForms_Wizard.TransmitterSpecificInfo transmitter, double dTotalRemittance)
		{
			string strZip, strZipExtension;
			// The ZIP is reduced to letters and digits before ParseZipCode splits it into the ZIP
			// and the extension.
			StateForms_PlayMaker.ParseZipCode(Digits(transmitter.m_strZipCode), out strZip, out strZipExtension);
			StateForms_IcesaFile rec = new StateForms_IcesaFile('A');
			// Positions not set here, such as 19-23, 141-153 and 208-229, stay blank.
			rec.Number(2, 4, nYear);
			rec.Alpha(6, 9, Digits(transmitter.m_strFederalEIN));
			rec.Alpha(15, 4, strTaxingEntityCode);
			rec.Alpha(24, 50, transmitter.m_strTransmitterName);
			rec.Alpha(74, 40, transmitter.m_strAddress);
			rec.Alpha(114, 25, transmitter.m_strCity);
			rec.Alpha(139, 2, transmitter.m_strState);
			rec.Alpha(154, 5, strZip);
			rec.Alpha(159, 5, strZipExtension);
			rec.Alpha(164, 30, transmitter.m_strContactName);
			rec.Alpha(194, 10, Digits(transmitter.m_strTelephoneNumber));
			rec.Alpha(204, 4, Digits(transmitter.m_strTelephoneNumberExtension));
			// The caller passes its total due as the remittance, written in cents over 13 places.
			rec.Money(230, 13, dTotalRemittance);
			// The creation date is taken from the local clock at the moment the record is built.
			rec.Alpha(243, 8, StateForms_PlayMaker.FormatDate(DateTime.Now));
			return rec.ToString();
		}

		/// <summary>
		/// Returns the record object rather than a string, so a state can add its own fields before
		/// calling ToString. The state code and the tax type code come from the caller.
		/// </summary>
		public static StateForms_IcesaFile EmployerRecord(StateForms_PlayMaker.StateFormClientInputs inputs, string strStateCode, string strTaxTypeCode)
		{
			DataSet1.CompanyGeneralInformationDataTable tableGeneral = inputs.m_dsCompany.CompanyGeneralInformation;
			DataRow rowGeneral = tableGeneral.Rows[0];
			string strZip, strZipExtension;
			StateForms_PlayMaker.ParseZipCode(Digits(rowGeneral[tableGeneral.ZipCodeColumn].ToString()), out strZip, out strZipExtension);
			StateForms_IcesaFile rec = new StateForms_IcesaFile('E');
			rec.Number(2, 4, inputs.m_nFormYear);
			rec.Alpha(6, 9, Digits(inputs.m_dsCompany.CompanyTaxInformation.Rows[0][inputs.m_dsCompany.CompanyTaxInformation.FederalEmployerIdNumberColumn].ToString()));
			rec.Alpha(24, 50, rowGeneral[tableGeneral.CompanyNameColumn].ToString());
			rec.Alpha(74, 40, rowGeneral[tableGeneral.Address1Column].ToString());
			rec.Alpha(114, 25, rowGeneral[tableGeneral.CityColumn].ToString());
			rec.Alpha(139, 2, rowGeneral[tableGeneral.StateColumn].ToString());
			// In this record the ZIP extension (149) comes before the ZIP (154), the reverse of
			// the A record's order.
			rec.Alpha(149, 5, strZipExtension);
			rec.Alpha(154, 5, strZip);
			rec.Alpha(160, 1, "R");
			rec.Alpha(167, 4, strTaxingEntityCode);
			rec.Alpha(171, 2, strStateCode);
			rec.Alpha(173, 15, Digits(StateForms_PlayMaker.GetStateUnemploymentInsuranceAccountNumber(inputs.m_dsCompany)));
			rec.Alpha(188, 2, StateForms_PlayMaker.GetLastMonthInQuarter_TwoDigigFormat(inputs.m_nFormQuarter));
			rec.Alpha(191, 1, strTaxTypeCode);
			return rec;
		}

		/// <summary>
		/// The S records of the checked employees.
		/// </summary>
		public static ArrayList EmployeeRecords(ArrayList arrChecked, string strStateCode, DataSet1 dsCompany)
		{
			// The company account number is read once, outside the loop, and passed to
			// ChoseOneOfTwoInputs together with each employee's own account number.
			string strAccountNumber = StateForms_PlayMaker.GetStateUnemploymentInsuranceAccountNumber(dsCompany);
			ArrayList arrRecords = new ArrayList();
			foreach (StateForms_Wizard.EmployeeInfo info in arrChecked)
			{
				StateForms_IcesaFile rec = new StateForms_IcesaFile('S');
				rec.Alpha(2, 9, Digits(info.strSocialSecurityNumber));
				rec.Alpha(11, 20, info.strEmployeeLastName);
				rec.Alpha(31, 12, info.strEmployeeFirstName);
				rec.Alpha(43, 1, info.strEmployeeMiddleInitial);
				rec.Alpha(44, 2, strStateCode);
				rec.Money(50, 14, info.dStateQuarterlyUnemploymentInsuranceTotalWages);
				// Excess wages per employee, clamped at zero like the totals.
				rec.Money(64, 14, Math.Max(0.0, info.dStateQuarterlyUnemploymentInsuranceTotalWages - info.dStateQuarterlyUnemploymentInsuranceTaxableWages));
				rec.Money(78, 14, info.dStateQuarterlyUnemploymentInsuranceTaxableWages);
				rec.Money(92, 15, info.dStateDisabilityInsuranceTaxableWages);
				rec.Alpha(121, 15, Digits(StateForms_PlayMaker.ChoseOneOfTwoInputs(info.strStateUnemploymentInsuranceAccountNumber, strAccountNumber)));
				rec.Alpha(136, 6, info.strReportingQuarterAndYear);
				rec.Alpha(142, 5, info.strUnitDivisionLocation_PlantCode);
				arrRecords.Add(rec.ToString());
			}
			return arrRecords;
		}

		/// <summary>
		/// The T record's common part; the caller puts in the state's own fields (102-119, 133-217).
		/// </summary>
		public static StateForms_IcesaFile TotalRecord(StateForms_Wizard.SummaryInfo summaryInfo, double dTotalWages, double dTaxableWages, double dUITaxRate, double dTax)
		{
			StateForms_IcesaFile rec = new StateForms_IcesaFile('T');
			// The employee count is the size of the summary's employee list, which FillSummary
			// filled from the checked employees.
			rec.Number(2, 7, summaryInfo.m_arrEmployees.Count);
			rec.Alpha(9, 4, strTaxingEntityCode);
			rec.Money(13, 14, dTotalWages);
			rec.Money(27, 14, Math.Max(0.0, dTotalWages - dTaxableWages));
			rec.Money(41, 14, dTaxableWages);
			// The monthly counts are parsed back from the summary strings, so FillSummary must
			// already have set them on this same summary.
			rec.Number(81, 7, Convert.ToInt64(summaryInfo.m_strNumberOfEmployeesInMonth1));
			rec.Number(88, 7, Convert.ToInt64(summaryInfo.m_strNumberOfEmployeesInMonth2));
			rec.Number(95, 7, Convert.ToInt64(summaryInfo.m_strNumberOfEmployeesInMonth3));
			// The rate is scaled by 100000 into 5 digits: 0.0275 becomes 2750, written as "02750".
			rec.Number(115, 5, (long)Math.Round(dUITaxRate * 100000.0));
			rec.Money(120, 13, dTax);
			return rec;
		}

		/// <summary>
		/// Receives the totals over all checked employees and writes them in 15-place cents fields.
		/// </summary>
		public static string FinalRecord(int nEmployees, double dTotalWages, double dTaxableWages)
		{
			StateForms_IcesaFile rec = new StateForms_IcesaFile('F');
			rec.Number(2, 10, nEmployees);
			rec.Number(12, 10, 1);
			rec.Alpha(22, 4, strTaxingEntityCode);
			rec.Money(26, 15, dTotalWages);
			rec.Money(41, 15, Math.Max(0.0, dTotalWages - dTaxableWages));
			rec.Money(56, 15, dTaxableWages);
			return rec.ToString();
		}

		/// <summary>
		/// Writes the A, E, S..., T, F records in that order.
		/// </summary>
		public static bool WriteFile(string strFilePath, string strTransmitter, string strEmployer, ArrayList arrEmployeeRecords,
			string strTotal, string strFinal, out string strMessage)
		{
			strMessage = "";
			try
			{
				// Passing false overwrites any existing file. Encoding.ASCII writes any non-ASCII
				// character as '?'.
				using (StreamWriter sw = new StreamWriter(strFilePath, false, Encoding.ASCII))
				{
					// Ends every record with CR LF, whatever the platform default is.
					sw.NewLine = "\r\n";
					sw.WriteLine(strTransmitter);
					sw.WriteLine(strEmployer);
					foreach (string strRecord in arrEmployeeRecords)
						sw.WriteLine(strRecord);
					sw.WriteLine(strTotal);
					sw.WriteLine(strFinal);
				}
				return true;
			}
			catch (Exception ex)
			{
				// Any failure to open or write, including a bad path, is reported through
				// strMessage and a false result instead of being thrown.
				strMessage = "The file could not be written:\n\n" + strFilePath + "\n\n" + ex.Message;
				return false;
			}
		}
	}
}
