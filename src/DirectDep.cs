/*
 * Builds an ACH payment file in memory as fixed 94-character text records and writes it in one
 * step. Callers construct it with the file path and header fields, which are checked at once. They
 * then call Initialize to write the file header, AddBatch once per batch, and Finalize to append
 * the file control and padding and save. Initialize and AddBatch share running counts, the entry
 * hash, debit and credit totals in cents, and a trace sequence, which the control records report.
 * Problems found by the constructor and by AddBatch collect in m_arrErrors, and Finalize refuses
 * to write while any remain.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace PmHelper
{
	/// <summary>
	/// Writes a NACHA ACH file of PPD payroll credits: a file header, one batch per pay date,
	/// one entry per check, the batch and file controls, and padding to blocks of ten 94-character
	/// records.
	/// </summary>
	public class DirectDep
	{
		/// <summary>
		/// Values for the file header record; the creation date and time count only their digits,
		/// which must number six and four.
		/// </summary>
		public struct FileHeaderInputs
		{
			public string m_strImmediateDestination;
			public string m_strImmediateOrigin;
			public string m_strFileCreationDate;
			public string m_strFileCreationTime;
			public string m_strFileIDModifier;
			public string m_strImmediateDestinationName;
			public string m_strImmediateOriginName;
		}

		/// <summary>
		/// When m_bIncludeCompanyInfo is set and a company routing number is given, the company
		/// bank fields feed an offsetting entry; a blank m_strCompanyIdentification falls back to
		/// "1" followed by the federal id digits.
		/// </summary>
		public struct BatchHeaderInputs
		{
			public bool m_bIncludeCompanyInfo;
			public string m_strCompanyName;
			public string m_strCompanyIdentification;
			public string m_strCompanyEntryDescription;
			public string m_strCompanyDescriptiveDate;
			public string m_strEffectiveEntryDate;
			public string m_strOriginatingFinancialInstitution;
			public bool m_bIsCompanyBankAccountTypeSaving;
			public string m_strCompanyBankAccountNumber;
			public string m_strCompanyBankRoutingNumber;
			public string m_strCompanyFederalIdAsInCompanySetup;
		}

		/// <summary>
		/// m_dAmount is in dollars and is rounded to whole cents; m_bIsSaving and m_bIsDebit
		/// together pick the transaction code.
		/// </summary>
		public struct EntryDetailInputs
		{
			public bool m_bIsSaving;
			public bool m_bIsDebit;
			public string m_strRoutingNumber;
			public string m_strAccountNumber;
			public double m_dAmount;
			public string m_strEmployeeId;
			public string m_strEmployeeName;
		}

		/// <summary>
		/// Every record is this many characters, and the file is padded to a multiple of
		/// nBlockingFactor records.
		/// </summary>
		private const int nRecordLength = 94;
		private const int nBlockingFactor = 10;

		/// <summary>
		/// The problems found in the inputs, as text: the constructor's, then AddBatch's; Finalize
		/// writes nothing while it holds any.
		/// </summary>
		public ArrayList m_arrErrors = new ArrayList();

		/// <summary>
		/// m_arrRecords holds finished record strings in file order; the counters below are reset
		/// by Initialize and grown by AddBatch so Finalize can write the file totals.
		/// </summary>
		private string m_strFilePath;
		private FileHeaderInputs m_FileHeader;
		private ArrayList m_arrRecords = new ArrayList();
		private int m_nBatchCount;
		private int m_nEntryCount;
		private long m_lEntryHash;
		private long m_lTotalDebitCents;
		private long m_lTotalCreditCents;
		/// <summary>
		/// Not reset per batch, so every entry in the file gets a distinct trace number.
		/// </summary>
		private int m_nTraceSequence;

		/// <summary>
		/// Only validates and stores the inputs; no record exists until Initialize is called.
		/// </summary>
		public DirectDep(string strFilePath, FileHeaderInputs fileHeaderInputs)
		{
			m_strFilePath = strFilePath;
			m_FileHeader = fileHeaderInputs;

			// A bare file name has an empty directory part and skips the folder check, resolving
			// against the current directory when written.
			if (IsBlank(strFilePath))
				m_arrErrors.Add("The Direct Deposit file path is empty.");
			else if (Path.GetDirectoryName(strFilePath) != "" && !Directory.Exists(Path.GetDirectoryName(strFilePath)))
				m_arrErrors.Add("The folder of the Direct Deposit file does not exist: " + Path.GetDirectoryName(strFilePath));
			if (!IsValidRoutingNumber(fileHeaderInputs.m_strImmediateDestination))
				m_arrErrors.Add("The Immediate Destination (the bank's routing number) is not a valid 9-digit routing number.");
			// Only a minimum digit count is checked; Initialize uses ten digits as they are, or
			// nine behind a leading space.
			if (IsBlank(fileHeaderInputs.m_strImmediateOrigin) || Digits(fileHeaderInputs.m_strImmediateOrigin).Length < 9)
				m_arrErrors.Add("The Immediate Origin (the company id assigned by the bank) must have 9 or 10 digits.");
			if (IsBlank(fileHeaderInputs.m_strImmediateDestinationName))
				m_arrErrors.Add("The Immediate Destination Name (the bank's name) is empty.");
			if (IsBlank(fileHeaderInputs.m_strImmediateOriginName))
				m_arrErrors.Add("The Immediate Origin Name (the company's name) is empty.");
			if (Digits(fileHeaderInputs.m_strFileCreationDate).Length != 6)
				m_arrErrors.Add("The File Creation Date is not a valid date.");
			if (Digits(fileHeaderInputs.m_strFileCreationTime).Length != 4)
				m_arrErrors.Add("The File Creation Time is not a valid time.");
			// A lower-case letter passes because the value is upper-cased before the check.
			string strModifier = (fileHeaderInputs.m_strFileIDModifier ?? "").Trim().ToUpper();
			if (strModifier.Length != 1 || !Char.IsLetterOrDigit(strModifier[0]))
				m_arrErrors.Add("The File ID Modifier must be one letter (A-Z) or digit (0-9).");
		}

		/// <summary>
		/// Must run before AddBatch: it clears every record and counter and writes the file header
		/// as the first record, leaving m_arrErrors untouched.
		/// </summary>
		public void Initialize()
		{
			m_arrRecords.Clear();
			m_nBatchCount = 0;
			m_nEntryCount = 0;
			m_lEntryHash = 0;
			m_lTotalDebitCents = 0;
			m_lTotalCreditCents = 0;
			m_nTraceSequence = 0;

			// An origin with ten or more digits keeps its first ten; a shorter one is zero-padded
			// to nine and preceded by a space, so "12-3456789" becomes " 123456789".
			string strOrigin = Digits(m_FileHeader.m_strImmediateOrigin);
			// The fixed fields follow the NACHA file header: priority code 01, record size 094,
			// blocking factor 10 and format code 1.
			m_arrRecords.Add(
				"1"
				+ "01"
				+ " " + Numeric(Digits(m_FileHeader.m_strImmediateDestination), 9)
				+ (strOrigin.Length >= 10 ? strOrigin.Substring(0, 10) : " " + Numeric(strOrigin, 9))
				+ Numeric(Digits(m_FileHeader.m_strFileCreationDate), 6)
				+ Numeric(Digits(m_FileHeader.m_strFileCreationTime), 4)
				+ Alpha(m_FileHeader.m_strFileIDModifier.Trim(), 1)
				+ "094"
				+ "10"
				+ "1"
				+ Alpha(m_FileHeader.m_strImmediateDestinationName, 23)
				+ Alpha(m_FileHeader.m_strImmediateOriginName, 23)
				+ Alpha("", 8));
		}

		/// <summary>
		/// One batch of entries (EntryDetailInputs) sharing the batch header's dates. When the
		/// header asks for company information and names the company's bank, an offsetting debit to
		/// the company's account balances the batch.
		/// </summary>
		public void AddBatch(BatchHeaderInputs batchHeaderInputs, ArrayList arrEntryDetails)
		{
			// The 1-based batch number is repeated in the batch header and the batch control.
			m_nBatchCount++;
			// Padded to nine digits, then cut to the first eight; the same eight digits start
			// every trace number in the batch.
			string strOdfi = Numeric(Digits(batchHeaderInputs.m_strOriginatingFinancialInstitution), 9).Substring(0, 8);
			// With federal id "12-3456789" and no identification given, strCompanyId becomes
			// "1123456789"; with no digits at all it is just "1", which the check below reports.
			string strCompanyId = IsBlank(batchHeaderInputs.m_strCompanyIdentification)
				? "1" + Digits(batchHeaderInputs.m_strCompanyFederalIdAsInCompanySetup)
				: batchHeaderInputs.m_strCompanyIdentification.Trim();
			// Service class 200 marks a batch with both debits and credits, needed once the
			// offsetting debit is added; 220 marks credits only.
			bool bOffset = batchHeaderInputs.m_bIncludeCompanyInfo && !IsBlank(batchHeaderInputs.m_strCompanyBankRoutingNumber);
			string strServiceClass = bOffset ? "200" : "220";

			// Errors are recorded but the batch is still built, so one run can report every
			// problem at once.
			if (!IsValidRoutingNumber(batchHeaderInputs.m_strOriginatingFinancialInstitution))
				m_arrErrors.Add("The Originating Financial Institution routing number is not valid.");
			if (IsBlank(batchHeaderInputs.m_strCompanyName))
				m_arrErrors.Add("The Company Name is empty.");
			if (IsBlank(strCompanyId) || strCompanyId == "1")
				m_arrErrors.Add("The Company Identification is empty (and the company has no federal employer id).");
			if (IsBlank(batchHeaderInputs.m_strCompanyEntryDescription))
				m_arrErrors.Add("The Company Entry Description is empty.");

			m_arrRecords.Add(
				"5"
				+ strServiceClass
				+ Alpha(batchHeaderInputs.m_strCompanyName, 16)
				+ Alpha("", 20)
				+ Alpha(strCompanyId, 10)
				+ "PPD"
				+ Alpha(batchHeaderInputs.m_strCompanyEntryDescription, 10)
				+ Alpha(batchHeaderInputs.m_strCompanyDescriptiveDate, 6)
				+ Numeric(Digits(batchHeaderInputs.m_strEffectiveEntryDate), 6)
				+ Alpha("", 3)
				+ "1"
				+ strOdfi
				+ Numeric(m_nBatchCount.ToString(), 7));

			int nBatchEntries = 0;
			long lBatchHash = 0, lBatchDebit = 0, lBatchCredit = 0;
			// A copy of the caller's list, so adding the offset leaves the caller's list
			// unchanged.
			ArrayList arrEntries = new ArrayList(arrEntryDetails);
			if (bOffset)
			{
				// dTotal is credits minus debits: credits of 100.00 and 250.50 give 350.50, so the
				// offset is a 350.50 debit and the batch debits equal its credits; a negative
				// total becomes a credit of its absolute value.
				double dTotal = 0;
				foreach (EntryDetailInputs entry in arrEntryDetails)
					dTotal += entry.m_bIsDebit ? -entry.m_dAmount : entry.m_dAmount;
				EntryDetailInputs offset;
				offset.m_bIsSaving = batchHeaderInputs.m_bIsCompanyBankAccountTypeSaving;
				offset.m_bIsDebit = dTotal >= 0;
				offset.m_strRoutingNumber = batchHeaderInputs.m_strCompanyBankRoutingNumber;
				offset.m_strAccountNumber = batchHeaderInputs.m_strCompanyBankAccountNumber;
				offset.m_dAmount = Math.Abs(dTotal);
				offset.m_strEmployeeId = Digits(batchHeaderInputs.m_strCompanyFederalIdAsInCompanySetup);
				offset.m_strEmployeeName = batchHeaderInputs.m_strCompanyName;
				arrEntries.Add(offset);
			}

			foreach (EntryDetailInputs entry in arrEntries)
			{
				// Reduced to digits and fixed at nine, so an invalid routing number is still
				// written at full width while its error is recorded.
				string strRouting = Numeric(Digits(entry.m_strRoutingNumber), 9);
				if (!IsValidRoutingNumber(entry.m_strRoutingNumber))
					m_arrErrors.Add("The routing number of \"" + entry.m_strEmployeeName + "\" is not valid.");
				if (IsBlank(entry.m_strAccountNumber))
					m_arrErrors.Add("The bank account number of \"" + entry.m_strEmployeeName + "\" is empty.");
				if (IsBlank(entry.m_strEmployeeName))
					m_arrErrors.Add("An entry has no name.");
				// Transaction codes: 22 checking credit, 27 checking debit, 32 savings credit, 37
				// savings debit.
				string strTransactionCode = entry.m_bIsSaving ? (entry.m_bIsDebit ? "37" : "32") : (entry.m_bIsDebit ? "27" : "22");
				// Rounded half away from zero to whole cents before any total is taken, so the
				// record amounts and the control totals agree.
				long lCents = (long)Math.Round(entry.m_dAmount * 100.0, MidpointRounding.AwayFromZero);
				m_nTraceSequence++;

				// The trace number is the eight ODFI digits plus the seven-digit file-wide
				// sequence; the addenda indicator 0 says no addenda record follows.
				m_arrRecords.Add(
					"6"
					+ strTransactionCode
					+ strRouting
					+ Alpha((entry.m_strAccountNumber ?? "").Trim(), 17)
					+ Numeric(lCents.ToString(), 10)
					+ Alpha((entry.m_strEmployeeId ?? "").Replace("-", ""), 15)
					+ Alpha(entry.m_strEmployeeName, 22)
					+ Alpha("", 2)
					+ "0"
					+ strOdfi + Numeric(m_nTraceSequence.ToString(), 7));

				nBatchEntries++;
				// The hash adds the first eight digits of each receiving routing number, so
				// 123456780 adds 12345678.
				lBatchHash += Convert.ToInt64(strRouting.Substring(0, 8));
				if (entry.m_bIsDebit)
					lBatchDebit += lCents;
				else
					lBatchCredit += lCents;
			}

			// Repeats the service class, company id, ODFI and batch number of its header, with
			// this batch's counts and totals including any offset.
			m_arrRecords.Add(
				"8"
				+ strServiceClass
				+ Numeric(nBatchEntries.ToString(), 6)
				+ Hash(lBatchHash)
				+ Numeric(lBatchDebit.ToString(), 12)
				+ Numeric(lBatchCredit.ToString(), 12)
				+ Alpha(strCompanyId, 10)
				+ Alpha("", 19)
				+ Alpha("", 6)
				+ strOdfi
				+ Numeric(m_nBatchCount.ToString(), 7));

			// Only a finished batch adds into the file totals that Finalize writes.
			m_nEntryCount += nBatchEntries;
			m_lEntryHash += lBatchHash;
			m_lTotalDebitCents += lBatchDebit;
			m_lTotalCreditCents += lBatchCredit;
		}

		/// <summary>
		/// Adds the file control record and the padding, and writes the file; with problems in
		/// m_arrErrors it writes nothing and throws them.
		/// </summary>
		public void Finalize()
		{
			// Checked first, so no record is added and no file is written when the inputs had
			// problems; the messages are joined with blank lines.
			if (m_arrErrors.Count > 0)
				throw new Exception(String.Join("\n\n", (string[])m_arrErrors.ToArray(typeof(string))));
			// The +1 counts the file control record not yet added: 6 records plus it make 7, and
			// the ceiling division gives one block of 10.
			int nRecords = m_arrRecords.Count + 1;
			int nBlocks = (nRecords + nBlockingFactor - 1) / nBlockingFactor;
			m_arrRecords.Add(
				"9"
				+ Numeric(m_nBatchCount.ToString(), 6)
				+ Numeric(nBlocks.ToString(), 6)
				+ Numeric(m_nEntryCount.ToString(), 8)
				+ Hash(m_lEntryHash)
				+ Numeric(m_lTotalDebitCents.ToString(), 12)
				+ Numeric(m_lTotalCreditCents.ToString(), 12)
				+ Alpha("", 39));
			// Fills the last block with records of all 9s; in that example three are added to
			// reach 10.
			while (m_arrRecords.Count % nBlockingFactor != 0)
				m_arrRecords.Add(new string('9', nRecordLength));

			StringBuilder sb = new StringBuilder();
			foreach (string strRecord in m_arrRecords)
				sb.Append(strRecord).Append("\r\n");
			// Each record ends with CR LF, and the text is written as ASCII, replacing any
			// existing file.
			File.WriteAllText(m_strFilePath, sb.ToString(), Encoding.ASCII);
		}

		private static bool IsBlank(string str)
		{
			// Null and whitespace-only strings both count as blank.
			return null == str || "" == str.Trim();
		}

		private static string Digits(string str)
		{
			// Keeps only digit characters, so "12-3456789" becomes "123456789"; null gives "".
			StringBuilder sb = new StringBuilder();
			foreach (char c in str ?? "")
				if (Char.IsDigit(c))
					sb.Append(c);
			return sb.ToString();
		}

		private static bool IsValidRoutingNumber(string str)
		{
			// Null is passed on as an empty string and surrounding spaces are removed before the
			// check.
			return PayrollMate.MyUtilities.IsThisValidRoutingNumber((str ?? "").Trim());
		}

		/// <summary>
		/// Upper case, left-justified, blank-filled to exactly nLength characters.
		/// </summary>
		private static string Alpha(string str, int nLength)
		{
			str = (str ?? "").ToUpper();
			// Too-long text is cut on the right, so "Payroll Services" in 10 gives "PAYROLL SE";
			// "Acme" in 6 gives "ACME  ".
			return str.Length > nLength ? str.Substring(0, nLength) : str.PadRight(nLength);
		}

		/// <summary>
		/// Right-justified, zero-filled to exactly nLength digits, keeping the low-order digits.
		/// </summary>
		private static string Numeric(string str, int nLength)
		{
			str = str ?? "";
			// Too-long values keep their low-order digits, so "12345" in 3 gives "345"; short ones
			// are zero-filled on the left.
			return str.Length > nLength ? str.Substring(str.Length - nLength) : str.PadLeft(nLength, '0');
		}

		private static string Hash(long lHash)
		{
			// Keeps only the low-order ten digits of the sum, so a large hash is cut to fit the
			// field.
			return Numeric(lHash.ToString(), 10);
		}
	}
}
