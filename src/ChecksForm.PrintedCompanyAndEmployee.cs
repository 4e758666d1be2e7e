/*
 * Fills the company and employee text of a printed check report: the check face, and two stubs
 * that get the same values. Company details come from the first row of the company setup dataset.
 * Employee details come from the live rows of the employees dataset whose ID matches the one
 * resolved from the check ID. Each piece is cut to a fixed length before it is assigned. Filing
 * status codes come from three abbreviation helpers, and the state helper builds its lookup table
 * once, on first use, into the shared field htCheckFormStateFilingStatus. Missing rows and
 * unrecognised values throw an Exception carrying strMyDefaultExceptionMessage, so callers get an
 * exception rather than a half-filled report.
 */
using System;
using System.Collections;
using System.Data;

namespace PayrollMate
{
	/// <summary>
	/// Summary description for ChecksForm.
	/// </summary>
	public partial class ChecksForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads only Rows[0] of CompanyGeneralInformation, so that table must hold at least one
		/// row, or the indexer throws before any label is set.
		/// </summary>
		void FillCompanyPrintedInfo(XtraReport_PrintCheck rprtPrintCheck)
		{
			string strCompanyName = "";
			string strAddress1 = "";
			string strCity = "";
			string strState = "";
			string strZipCode = "";
			string strPhoneNumber = "";
			DataSet1 dsCompanyInfo = m_frmMain.frmCompanySetup.CompanyDataset;
			DataSet1.CompanyGeneralInformationDataTable dtblCompanyInfo = dsCompanyInfo.CompanyGeneralInformation;
			DataColumn colCompanyName = dtblCompanyInfo.CompanyNameColumn;
			DataColumn colAddress1 = dtblCompanyInfo.Address1Column;
			DataColumn colCity = dtblCompanyInfo.CityColumn;
			DataColumn colState = dtblCompanyInfo.StateColumn;
			DataColumn colZipCode = dtblCompanyInfo.ZipCodeColumn;
			DataColumn colPhoneNumber = dtblCompanyInfo.PhoneNumberColumn;
			strCompanyName = dtblCompanyInfo.Rows[0][colCompanyName].ToString();
			strAddress1 = dtblCompanyInfo.Rows[0][colAddress1].ToString();
			strCity = dtblCompanyInfo.Rows[0][colCity].ToString();
			strState = dtblCompanyInfo.Rows[0][colState].ToString();
			strZipCode = dtblCompanyInfo.Rows[0][colZipCode].ToString();
			strPhoneNumber = dtblCompanyInfo.Rows[0][colPhoneNumber].ToString();

			// The parts go onto one comma-separated line; for example name "N", address "1 Main
			// St", city "Town", state "IL", zip "12345" and phone "555-0100" give "N, 1 Main St,
			// Town, IL 12345 555-0100". The helper then cuts it to nMaxPrintableCompanyInfo
			// characters, replacing the local through ref.
			string strCompanyInfo = "";
			strCompanyInfo += /*Line1*/strCompanyName;
			strCompanyInfo += /*Line2*/", " + strAddress1;
			strCompanyInfo += /*Line3*/", " + strCity;
			strCompanyInfo += /*Line4*/", " + strState + " " + strZipCode + " " + strPhoneNumber;
			LimitStringCharactersNumber(ref strCompanyInfo, nMaxPrintableCompanyInfo);

			// The chained assignment puts the same text on both stubs, so they cannot differ.
			rprtPrintCheck.xrLabel_Stub1_CompanyInfo.Text = rprtPrintCheck.xrLabel_Stub2_CompanyInfo.Text = strCompanyInfo;
		}

		/// <summary>
		/// Needs matching rows in both EmployeeBasicInformation and EmployeeWithholdings for the
		/// employee behind strCheckId. If either is missing it throws before any report label is
		/// touched.
		/// </summary>
		void FillEmployeePrintedInfo(XtraReport_PrintCheck rprtPrintCheck, string strCheckId)
		{
			string strEmployeeId = GetEmployeeId(strCheckId);

			string strEmployeeName = "";
			string strEmployeeAddress1 = "";
			string strEmployeeAddress2 = "";
			string strEmployeeCity = "";
			string strEmployeeState = "";
			string strEmployeeZipCode = "";
			string strEmployeeSSNum = "";
			DataSet2 dsEmployeesInfo = m_frmMain.frmEmployees.EmployeesDataset;
			DataSet2.EmployeeBasicInformationDataTable dtblEmployeesInfo = dsEmployeesInfo.EmployeeBasicInformation;
			{//Scope for i, row and col...
				DataColumn colEmployeeID = dtblEmployeesInfo.EmployeeIdColumn;
				DataColumn colEmployeeFirstName = dtblEmployeesInfo.FirstNameColumn;
				DataColumn colEmployeeMiddleName = dtblEmployeesInfo.MiddleNameColumn;
				DataColumn colEmployeeLastName = dtblEmployeesInfo.LastNameColumn;
				DataColumn colEmployeeAddress1 = dtblEmployeesInfo.Address1Column;
				DataColumn colEmployeeAddress2 = dtblEmployeesInfo.Address2Column;
				DataColumn colEmployeeCity = dtblEmployeesInfo.CityColumn;
				DataColumn colEmployeeState = dtblEmployeesInfo.StateColumn;
				DataColumn colEmployeeZipCode = dtblEmployeesInfo.ZipCodeColumn;
				DataColumn colSocialSecurityNumber = dtblEmployeesInfo.SocialSecurityNumberColumn;

				bool exceptionFlag = false;
				// Linear scan where the first live match wins and later rows with the same ID are
				// ignored. Deleted rows are skipped first because reading a column of a Deleted
				// DataRow throws.
				foreach (DataRow row in dtblEmployeesInfo.Rows)
				{
					if ((DataRowState.Deleted != row.RowState) && (strEmployeeId == row[colEmployeeID].ToString()))
					{
						// The name parts are joined with single spaces, so an empty middle name
						// leaves a double space, as in "Ann  Lee".
						strEmployeeName = row[colEmployeeFirstName].ToString() + " " + row[colEmployeeMiddleName].ToString() + " " + row[colEmployeeLastName].ToString();
						strEmployeeAddress1 = row[colEmployeeAddress1].ToString();
						strEmployeeAddress2 = row[colEmployeeAddress2].ToString();
						strEmployeeCity = row[colEmployeeCity].ToString();
						strEmployeeState = row[colEmployeeState].ToString();
						strEmployeeZipCode = row[colEmployeeZipCode].ToString();
						strEmployeeSSNum = row[colSocialSecurityNumber].ToString();
						exceptionFlag = true;

						break;
					}//if...
				}//foreach...
				// exceptionFlag is set only when a matching row was found, so false here means no
				// live basic-information row exists for this employee.
				if (!exceptionFlag)
				{
					throw new Exception(strMyDefaultExceptionMessage);
				}//if...
			}//Scope for i, row and col...
			string strEmployeeFilingStatus = "";
			string strEmployeeAllowances = "";
			string strStateInfo1 = "";
			string strStateInfo2 = "";
			string strStateInfo4 = "";
			// Uses the same match rule as the basic-information scan. The state fields read here
			// feed the state filing status switch below.
			DataSet2.EmployeeWithholdingsDataTable dtblEmployeesWithholdings = dsEmployeesInfo.EmployeeWithholdings;
			{//Scope for i, row and col...
				DataColumn colEmployeeID = dtblEmployeesWithholdings.EmployeeIdColumn;
				DataColumn colEmployeeFilingStatus = dtblEmployeesWithholdings.FilingStatusColumn;
				DataColumn colEmployeeAllowances = dtblEmployeesWithholdings.AllowancesColumn;
				DataColumn colStateInfo1 = dtblEmployeesWithholdings.StateInfo1Column;
				DataColumn colStateInfo2 = dtblEmployeesWithholdings.StateInfo2Column;
				DataColumn colStateInfo4 = dtblEmployeesWithholdings.StateInfo4Column;
				bool exceptionFlag = false;

				foreach (DataRow row in dtblEmployeesWithholdings.Rows)
				{
					if ((DataRowState.Deleted != row.RowState) && (strEmployeeId == row[colEmployeeID].ToString()))
					{
						strEmployeeFilingStatus = row[colEmployeeFilingStatus].ToString();
						strEmployeeAllowances = row[colEmployeeAllowances].ToString();
						strStateInfo1 = row[colStateInfo1].ToString();
						strStateInfo2 = row[colStateInfo2].ToString();
						strStateInfo4 = row[colStateInfo4].ToString();
						exceptionFlag = true;

						break;
					}//if...
				}//foreach...
				if (!exceptionFlag)
				{
					throw new Exception(strMyDefaultExceptionMessage);
				}//if...
			}//Scope for i, row and col...

			// The name, address and city/state/zip values are each cut to 30 characters before
			// they are assigned, so they fit the same label width on the check face and the stubs.
			LimitStringCharactersNumber(ref strEmployeeName, 30);
			rprtPrintCheck.xrLabel_Check_EmployeeName1.Text = rprtPrintCheck.xrLabel_Check_EmployeeName2.Text = rprtPrintCheck.xrLabel_Stub1_EmployeeName.Text = rprtPrintCheck.xrLabel_Stub2_EmployeeName.Text = strEmployeeName;
			LimitStringCharactersNumber(ref strEmployeeAddress1, 30);
			rprtPrintCheck.xrLabel_Check_EmployeeAddress_1.Text = rprtPrintCheck.xrLabel_Stub1_EmployeeAddress1.Text = rprtPrintCheck.xrLabel_Stub2_EmployeeAddress1.Text = strEmployeeAddress1;
			LimitStringCharactersNumber(ref strEmployeeAddress2, 30);
			// Address2 goes only on the check face; the stubs carry no second address line.
			rprtPrintCheck.xrLabel_Check_EmployeeAddress_2.Text = strEmployeeAddress2;

			// For example "Town", "IL", "12345" gives "Town, IL 12345". With all three empty the
			// result is ", " followed by a space, which still prints.
			string strEmployeeCityStateZip = strEmployeeCity + ", " + strEmployeeState + " " + strEmployeeZipCode;
			LimitStringCharactersNumber(ref strEmployeeCityStateZip, 30);
			rprtPrintCheck.xrLabel_Check_EmployeeCityStateZip.Text = rprtPrintCheck.xrLabel_Stub1_EmployeeCityStateZip.Text = rprtPrintCheck.xrLabel_Stub2_EmployeeCityStateZip.Text = strEmployeeCityStateZip;

			LimitStringCharactersNumber(ref strEmployeeSSNum, 30);
			// The company setting controls only the Visible flag. The SSN text is assigned in both
			// branches below, so a hidden label still holds the number.
			if (IsEmployeeSSNumberPrintingAllowed(m_frmMain.frmCompanySetup.CompanyDataset))
			{
				rprtPrintCheck.xrLabel_Stub1_EmployeeSSNumber.Visible = rprtPrintCheck.xrLabel_Stub2_EmployeeSSNumber.Visible = true;
			}//if...
			else
			{
				rprtPrintCheck.xrLabel_Stub1_EmployeeSSNumber.Visible = rprtPrintCheck.xrLabel_Stub2_EmployeeSSNumber.Visible = false;
			}//if...
			rprtPrintCheck.xrLabel_Stub1_EmployeeSSNumber.Text = rprtPrintCheck.xrLabel_Stub2_EmployeeSSNumber.Text = strEmployeeSSNum;

			{//Filing Status Scope Begins...
				// Gives federal abbreviation, slash, allowances; for example "Married" with "2"
				// becomes "M/2". A filing status other than the three known ones or empty throws
				// here.
				string AbbreviatedFederalFilingStatus = AbbreviateFederalFilingStatus(strEmployeeFilingStatus);
				string strStubFilingStatus = AbbreviatedFederalFilingStatus + "/" + strEmployeeAllowances;
				// Only the Stub1 label is fixed to a single non-growing line. The Stub2 label
				// keeps whatever layout the report itself defines.
				rprtPrintCheck.xrLabel_Stub1_FedFilingStatus.CanGrow = false;//special for federal L&L...
				rprtPrintCheck.xrLabel_Stub1_FedFilingStatus.WordWrap = false;//special for federal L&L...
				rprtPrintCheck.xrLabel_Stub1_FedFilingStatus.Text = rprtPrintCheck.xrLabel_Stub2_FedFilingStatus.Text = strStubFilingStatus;

				// The employee's tax state picks both the caption text and the switch case below,
				// so a state without a case gets a caption but an empty status.
				string strEmployeeDefaultState = MyUtilities.FetchInformation.GetEmployeeTaxState(strEmployeeId);
				rprtPrintCheck.xrLabel_Stub1_StateFilingStatusCaption.Text = rprtPrintCheck.xrLabel_Stub2_StateFilingStatusCaption.Text = GetCheckStateFilingStatusCaption(strEmployeeDefaultState);

				// Computed for every state before the switch. An unrecognised StateInfo4 value
				// therefore throws even for states whose case never uses it, such as OH or IL.
				string AbbreviatedStateFilingStatus = AbbreviateStateFilingStatus(strStateInfo4);

				// Each case builds the stub text from a different mix of the abbreviated
				// StateInfo4 and the raw StateInfo1 and StateInfo2, then cuts it to 16 characters.
				// For example CA with "Married", "2", "1" gives "M/2/1". PA and any unlisted state
				// give an empty string.
				switch (strEmployeeDefaultState)
				{
					case "IL":
					case "IN":				// "IN".
						strStubFilingStatus = strStateInfo1 + "/" + strStateInfo2;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "CA":				// "CA".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1 + "/" + strStateInfo2;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "VA":				// "VA".
						strStubFilingStatus = strStateInfo1 + "/" + strStateInfo2;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "GA":				// "GA".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1 + "/" + strStateInfo2;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "NY":				// "NY".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "CO":				// "CO".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "OH":				// "OH".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "MI":				// "MI".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "PA":				// "PA".
						strStubFilingStatus = "";
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "NJ":				// "NJ".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "AZ":				// "AZ".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "NC":				// "NC".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "MA":				// "MA".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "MO":				// "MO".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					// For MD, StateInfo1 holds a county name that is swapped for its abbreviation
					// before StateInfo2 is appended. A county not in the Maryland list throws.
					case "MD":				// "MD".
						{
							string strTemp = strStateInfo1;//Abbreviate the County Name first...
							strTemp = AbbreviateCountyName(strEmployeeDefaultState, strTemp);
							strStubFilingStatus = strTemp + "/" + strStateInfo2;
							LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						}
						break;
					case "WI":				// "WI".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "MN":				// "MN".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "OK":				// "OK".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "NE":				// "NE".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "AR":				// "AR".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "MS":				// "MS".
						strStubFilingStatus = AbbreviatedStateFilingStatus;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "DE":				// "DE".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "MT":				// "MT".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "ME":				// "ME".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "KS":				// "KS".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "KY":				// "KY".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "SC":				// "SC".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "DC":				// "DC".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "IA":				// "IA".
						strStubFilingStatus = strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "LA":				// "LA".
						strStubFilingStatus = strStateInfo1 + "/" + strStateInfo2;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "WV":				// "WV".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "NM":				// "NM".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "OR":				// "OR".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "VT":				// "VT".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "ID":				// "ID".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "ND":				// "ND".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "RI":				// "RI".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "UT":				// "UT".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "HI":				// "HI".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "AL":				// "AL".
						strStubFilingStatus = AbbreviatedStateFilingStatus + "/" + strStateInfo1;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					case "CT":				// "CT".
						strStubFilingStatus = AbbreviatedStateFilingStatus;
						LimitStringCharactersNumber(ref strStubFilingStatus, 16);
						break;
					default:
						strStubFilingStatus = "";
						break;
				}//switch...
				// Both stubs get the same state status, including the empty string for unlisted
				// states.
				rprtPrintCheck.xrLabel_Stub1_StateFilingStatus.Text = rprtPrintCheck.xrLabel_Stub2_StateFilingStatus.Text = strStubFilingStatus;
			}//...Filing Status Scope Ends.
		}

		/// <summary>
		/// Exact, case-sensitive match. "Single", "Married" and "Head of Household" become "S", "M"
		/// and "H". An empty status returns an empty string, and any other value throws, which
		/// stops the whole check fill.
		/// </summary>
		string AbbreviateFederalFilingStatus(string strFederalFilingStatus)
		{
			string retStr = "";

			switch (strFederalFilingStatus)
			{
				case "Single":				//"Single".
					retStr = "S";
					break;
				case "Married":				//"Married".
					retStr = "M";
					break;
				case "Head of Household":	//"Head of Household".
					retStr = "H";
					break;
				case "":					//"".
					break;
				default:
					throw new Exception(strMyDefaultExceptionMessage);
			}//switch...
			return (retStr);
		}

		/// <summary>
		/// Works in two steps: the full status text is looked up in the cached Hashtable to get an
		/// index, then a switch maps that index to the printed code. Several texts share one code;
		/// for example "Married Filing Separately" and "Married Filing Jointly" both give "M".
		/// Short codes such as "MS" or "F" pass through unchanged, and "" gives "".
		/// </summary>
		string AbbreviateStateFilingStatus(string strStateFilingStatus)
		{
			//Do only ONE Initialization for this Method...
			if (null == htCheckFormStateFilingStatus)
			{
				// The table holds 33 keys. The 0.5 load factor keeps buckets sparse, and Add
				// throws on a repeated key, so every key must be distinct.
				Hashtable htTemporary = new Hashtable(68, 0.5f);
				htTemporary.Add(/*KEY*/"Single", /*VALUE*/0);
				htTemporary.Add(/*KEY*/"Married", /*VALUE*/1);
				htTemporary.Add(/*KEY*/"Head of Household", /*VALUE*/2);
				htTemporary.Add(/*KEY*/"Married Joint Two Incomes", /*VALUE*/3);
				htTemporary.Add(/*KEY*/"Married Joint One Income", /*VALUE*/4);
				htTemporary.Add(/*KEY*/"Married Filing Separately", /*VALUE*/5);
				htTemporary.Add(/*KEY*/"Rate A", /*VALUE*/6);
				htTemporary.Add(/*KEY*/"Rate B", /*VALUE*/7);
				htTemporary.Add(/*KEY*/"Rate C", /*VALUE*/8);
				htTemporary.Add(/*KEY*/"Rate D", /*VALUE*/9);
				htTemporary.Add(/*KEY*/"Rate E", /*VALUE*/10);
				htTemporary.Add(/*KEY*/"Married or Qualifying Widower", /*VALUE*/11);
				htTemporary.Add(/*KEY*/"Single or Married", /*VALUE*/12);
				htTemporary.Add(/*KEY*/"Blind", /*VALUE*/13);
				htTemporary.Add(/*KEY*/"Head of Household and Blind", /*VALUE*/14);
				htTemporary.Add(/*KEY*/"Married and Spouse Works", /*VALUE*/15);
				htTemporary.Add(/*KEY*/"Married and Spouse Doesn't Work", /*VALUE*/16);
				htTemporary.Add(/*KEY*/"Married Both Spouses Working", /*VALUE*/17);
				htTemporary.Add(/*KEY*/"Married Filing Jointly", /*VALUE*/18);
				htTemporary.Add(/*KEY*/"Regular Withholding", /*VALUE*/19);
				htTemporary.Add(/*KEY*/"Two Earner Withholding", /*VALUE*/20);
				htTemporary.Add(/*KEY*/"Unmarried Head of Household", /*VALUE*/21);
				htTemporary.Add(/*KEY*/"O", /*VALUE*/22);
				htTemporary.Add(/*KEY*/"S", /*VALUE*/23);
				htTemporary.Add(/*KEY*/"M", /*VALUE*/24);
				htTemporary.Add(/*KEY*/"MS", /*VALUE*/25);
				htTemporary.Add(/*KEY*/"H", /*VALUE*/26);
				htTemporary.Add(/*KEY*/"A", /*VALUE*/27);
				htTemporary.Add(/*KEY*/"B", /*VALUE*/28);
				htTemporary.Add(/*KEY*/"C", /*VALUE*/29);
				htTemporary.Add(/*KEY*/"D", /*VALUE*/30);
				htTemporary.Add(/*KEY*/"F", /*VALUE*/31);
				htTemporary.Add(/*KEY*/"", /*VALUE*/32);
				// The field is assigned only after every Add succeeds. A failure while building
				// therefore never leaves a partly filled table cached, and the next call rebuilds
				// it.
				htCheckFormStateFilingStatus = htTemporary;
			}
			string retStr = "";

			// The Hashtable indexer returns the boxed int stored for the key, and the cast unboxes
			// it. Keys match by ordinary case-sensitive string equality.
			switch ((int)htCheckFormStateFilingStatus[/*Key*/strStateFilingStatus])
			{
				case 0:				//"Single".
					retStr = "S";
					break;
				case 1:				//"Married".
					retStr = "M";
					break;
				case 2:				//"Head of Household".
					retStr = "H";
					break;
				case 3:				//"Married Joint Two Incomes".
					retStr = "M";
					break;
				case 4:				//"Married Joint One Income".
					retStr = "M";
					break;
				case 5:				//"Married Filing Separately".
					retStr = "M";
					break;
				case 6:				//"Rate A".
					retStr = "Rate A";
					break;
				case 7:				//"Rate B".
					retStr = "Rate B";
					break;
				case 8:				//"Rate C".
					retStr = "Rate C";
					break;
				case 9:				//"Rate D".
					retStr = "Rate D";
					break;
				case 10:			//"Rate E".
					retStr = "Rate E";
					break;
				case 11:			//"Married or Qualifying Widower".
					retStr = "M";
					break;
				case 12:			//"Single or Married".
					retStr = "S";
					break;
				case 13:			//"Blind".
					retStr = "B1";
					break;
				case 14:			//"Head of Household and Blind".
					retStr = "B2";
					break;
				case 15:			//"Married and Spouse Works".
					retStr = "M2";
					break;
				case 16:			//"Married and Spouse Doesn't Work".
					retStr = "M1";
					break;
				case 17:			//"Married Both Spouses Working".
					retStr = "M2";
					break;
				case 18:			//"Married Filing Jointly".
					retStr = "M";
					break;
				case 19:			//"Regular Withholding".
					retStr = "R";
					break;
				case 20:			//"Two Earner Withholding".
					retStr = "2";
					break;
				case 21:			//"Unmarried Head of Household".
					retStr = "H";
					break;
				case 22:			//"O".
					retStr = "O";
					break;
				case 23:			//"S".
					retStr = "S";
					break;
				case 24:			//"M".
					retStr = "M";
					break;
				case 25:			//"MS".
					retStr = "MS";
					break;
				case 26:			//"H".
					retStr = "H";
					break;
				case 27:			//"A".
					retStr = "A";
					break;
				case 28:			//"B".
					retStr = "B";
					break;
				case 29:			//"C".
					retStr = "C";
					break;
				case 30:			//"D".
					retStr = "D";
					break;
				case 31:			//"F".
					retStr = "F";
					break;
				// An empty status maps to an empty code, so the state cases that prefix it print a
				// leading slash, as in "/2".
				case 32:			//"".
					break;
				default:
					throw new Exception(strMyDefaultExceptionMessage);
			}//switch...
			return (retStr);
		}

		/// <summary>
		/// Supports only "MD"; any other state abbreviation throws. The county name must equal an
		/// entry's strName exactly, and the first matching entry of
		/// EmployeesForm.arrMarylandCountys supplies the abbreviation.
		/// </summary>
		string AbbreviateCountyName(string strStateAbbreviation, string strCountyName)
		{
			string retStr = "";

			switch (strStateAbbreviation)
			{
				case "MD":				//"MD"...
				{//Scope for Bool Flag variable...
					bool boolFlag = false;
					for (int i=0; i < EmployeesForm.arrMarylandCountys.Length; i++)
					{
						if (strCountyName == EmployeesForm.arrMarylandCountys[i].strName)
						{
							retStr = EmployeesForm.arrMarylandCountys[i].strAbbreviation;
							boolFlag = true;
							break;
						}
					}//for...
					// Reaching this with boolFlag false means the loop found no county with that
					// exact name, so no abbreviation exists and the check cannot be filled.
					if (false == boolFlag)
						throw new Exception(strMyDefaultExceptionMessage);
				}//Scope for Bool Flag variable...
					break;
				default:
					throw new Exception(strMyDefaultExceptionMessage);
			}//switch...

			return (retStr);
		}
	}//public class ChecksForm : System.Windows.Forms.Form...
}//namespace PayrollMate...
