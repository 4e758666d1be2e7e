/*
 * Fills and selects the wizard's tax-setup combo boxes. There is one shared state filing-status
 * combo that each state's Fill method rebuilds with that state's fixed list, a Maryland county
 * combo loaded from EmployeesForm.arrMarylandCountys, and a Louisiana exemptions combo with three
 * choices. Each item is a MyComboBoxItem whose strItemId is its position as a string and whose
 * strItemText is both what is shown and what is matched. The Set methods select the item whose
 * text equals a value from the record being edited and fall back to the first item, so the
 * matching Fill must run before its Set. The two SelectedIndexChanged handlers at the end copy the
 * chosen text into m_strCurrentStateFilingStatus or m_strCurrentMarylandCounty.
 */
using System;

namespace PayrollMate
{
	public partial class	EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		// for tax setup:
		#region SetStateFilingStatus
		void SetStateFilingStatus( string strStateFilingStatus )
		{
			// find combo item with the text from the record that is being edited:
			int nNumItems = flatComboBox_TaxSetup_StateFilingStatus.Items.Count;
			// Scans in list order and stops at the first item whose strItemText equals the
			// argument, so if a list held two items with the same text only the earlier one could
			// ever be selected. Matching is on the displayed text, not on strItemId, so the right
			// state's list must already be loaded by its Fill method.
			for( int a=0; a<nNumItems; a++ )
			{
				// The == here is an exact, case-sensitive string comparison: "married" does not
				// match "Married", and a null argument matches no item and drops to the fallback
				// below. Each item must be a MyComboBoxItem or this cast throws.
				if( ((MyComboBoxItem)flatComboBox_TaxSetup_StateFilingStatus.Items[a]).strItemText == strStateFilingStatus )
				{
					// If this changes the index, the combo raises SelectedIndexChanged, and the
					// handler for this combo at the end of the file reads the selected text into
					// m_strCurrentStateFilingStatus.
					flatComboBox_TaxSetup_StateFilingStatus.SelectedIndex = a;
					// Returning here keeps the first-item fallback below from overriding a match
					// that was found.
					return;
				}
			}
			// no matching item, need to select first:
			if( flatComboBox_TaxSetup_StateFilingStatus.Items.Count > 0 )
			{
				// For example, a record holding "Head of Household" that is loaded against the New
				// York list, which has only Single and Married, lands here and shows Single. With
				// an empty list the selection is left untouched.
				flatComboBox_TaxSetup_StateFilingStatus.SelectedIndex = 0;
			}
			return;
		}
		#endregion
		#region SetMarylandCounty
		/// <summary>
		/// Uses the same search-and-fallback as SetStateFilingStatus, but against the county combo,
		/// whose item texts are the strName values copied from EmployeesForm.arrMarylandCountys by
		/// FillMarylandCountyCombo.
		/// </summary>
		void SetMarylandCounty( string strMarylandCountyName )
		{
			// find combo item with the Name from the record that is being edited:
			int nNumItems = flatComboBox_TaxSetup_MarylandCounty.Items.Count;
			for( int a=0; a<nNumItems; a++ )
			{
				// Exact, case-sensitive match on the county name. A name that is not in the array,
				// or null, falls through to the first county.
				if( ((MyComboBoxItem)flatComboBox_TaxSetup_MarylandCounty.Items[a]).strItemText == strMarylandCountyName )
				{
					// The county handler at the end of the file then copies this item's text into
					// m_strCurrentMarylandCounty when the index change raises
					// SelectedIndexChanged.
					flatComboBox_TaxSetup_MarylandCounty.SelectedIndex = a;
					return;
				}
			}
			// no matching item, need to select first:
			if( flatComboBox_TaxSetup_MarylandCounty.Items.Count > 0 )
			{
				// If the county array was empty when the combo was filled, there are no items and
				// nothing gets selected.
				flatComboBox_TaxSetup_MarylandCounty.SelectedIndex = 0;
			}
			return;
		}
		#endregion
		#region SetLouisianaExemption
		/// <summary>
		/// Louisiana exemptions are matched as text, so the caller passes the digit string. For
		/// example, "2" selects the third item, while any value outside "0" to "2", such as "3",
		/// falls back to "0".
		/// </summary>
		void SetLouisianaExemption( string strLouisianaExemption )
		{
			// find combo item with the text from the record that is being edited:
			int nNumItems = flatComboBox_TaxSetup_LouisianaExemptions.Items.Count;
			for( int a=0; a<nNumItems; a++ )
			{
				// Compared as strings, so " 1" or "01" would not match the item "1".
				if( ((MyComboBoxItem)flatComboBox_TaxSetup_LouisianaExemptions.Items[a]).strItemText == strLouisianaExemption )
				{
					flatComboBox_TaxSetup_LouisianaExemptions.SelectedIndex = a;
					return;
				}
			}
			// no matching item, need to select first:
			if( flatComboBox_TaxSetup_LouisianaExemptions.Items.Count > 0 )
			{
				flatComboBox_TaxSetup_LouisianaExemptions.SelectedIndex = 0;
			}
			return;
		}
		#endregion

		// Fill Filing Status Combos:
		void	FillCaliforniaFilingStatusCombo()
		{
			// Clearing first means that switching from one state to another, or filling the same
			// state twice, replaces the list instead of appending to it. All the state
			// filing-status methods share this one combo, so only the most recently filled state's
			// list is ever present.
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// California Combo:
			myComboItem = new MyComboBoxItem();
			// strItemId is set to the item's position, "0" to "2" here, which matches its
			// SelectedIndex. The Set methods and handlers in this file read only strItemText.
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Five items with ids "0" to "4". "Head of Household" sits at index 4 here but at index 2
		/// in the California list, so the stored text, not the index, is what identifies a status
		/// across states.
		/// </summary>
		void	FillGeorgiaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Georgia Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married Joint Two Incomes";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Married Joint One Income";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "Married Filing Separately";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "4";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Only two items, so any stored text other than "Single" or "Married" falls back to Single
		/// when SetStateFilingStatus runs.
		/// </summary>
		void	FillNewYorkFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// New York Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Uses the same two-item Single/Married list as several other states, each built
		/// separately, so changing a label here does not change the others.
		/// </summary>
		void	FillColoradoFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Colorado Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// The items are labelled "Rate A" to "Rate E" instead of marital statuses, so a text such
		/// as "Single" carried over from another state never matches, and the first rate is chosen.
		/// </summary>
		void	FillNewJerseyFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// New Jersey Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Rate A";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Rate B";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Rate C";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "Rate D";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "4";
			myComboItem.strItemText = "Rate E";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// "Married or Qualifying Widower" is a single item, so a record must hold that whole
		/// string to select it; "Married" alone falls back to Single.
		/// </summary>
		void	FillNorthCarolinaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// North Carolina Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married or Qualifying Widower";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// "Head of Household and Blind" is a separate fourth item. Because matching is exact, a
		/// record holding it never selects the plain "Head of Household" entry, and the reverse
		/// also holds.
		/// </summary>
		void	FillMassachusettsFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Massachusetts Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single or Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Blind";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "Head of Household and Blind";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// The apostrophe in "Married and Spouse Doesn't Work" is part of the matched text, so a
		/// record stored with a different apostrophe character would fall back to Single.
		/// </summary>
		void	FillMissouriFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Missouri Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married and Spouse Works";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Married and Spouse Doesn't Work";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Builds one item per entry of the static EmployeesForm.arrMarylandCountys, in array
		/// order. For example, the element at index 2 becomes an item with id "2" and that
		/// element's strName as its text. An empty array leaves the combo empty.
		/// </summary>
		void	FillMarylandCountyCombo()
		{
			flatComboBox_TaxSetup_MarylandCounty.Items.Clear();

			MyComboBoxItem myComboItem;
			// Maryland Combo:
			int a;
			// Length is read on each pass, so a null array throws here. Each strName is taken as
			// it is, so duplicate names would leave SetMarylandCounty able to reach only the first
			// of them.
			for( a=0; a<EmployeesForm.arrMarylandCountys.Length; a++ )
			{
				myComboItem = new MyComboBoxItem();
				myComboItem.strItemId = a.ToString();
				myComboItem.strItemText = EmployeesForm.arrMarylandCountys[a].strName;
				flatComboBox_TaxSetup_MarylandCounty.Items.Add( myComboItem );
			}
		}
		/// <summary>
		/// Fills the shared filing-status combo. The county lives in its own combo, so a Maryland
		/// setup needs both this method and FillMarylandCountyCombo before the two Set methods.
		/// </summary>
		void	FillMarylandFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Maryland Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married Filing Separately";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Married Filing Jointly";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// A two-item list. Because the combo is cleared first, any Maryland or other state items
		/// that were shown before are gone after this call.
		/// </summary>
		void	FillWisconsinFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Wisconsin Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Same Single/Married pair. A saved "Head of Household" from a three-item state would fall
		/// back to Single here.
		/// </summary>
		void	FillMinnesotaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Minnesota Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillOklahomaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Oklahoma Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillNebraskaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Nebraska Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// "Married Both Spouses Working" comes after Head of Household at index 3, whereas
		/// Missouri's spouse-works entry is at index 1, which is another case where positions
		/// differ between states and only the text lines up.
		/// </summary>
		void	FillMississippiFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Mississippi Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "Married Both Spouses Working";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Here "Married Filing Jointly" comes before "Married Filing Separately", the reverse of
		/// the Maryland order, so the same index means different statuses in the two lists.
		/// </summary>
		void	FillDelawareFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Delaware Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married Filing Jointly";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Married Filing Separately";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillMaineFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Maine Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillKansasFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Kansas Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// For this combo the text and id are both the digits "0" to "2", so each item's displayed
		/// text equals its index as a string. SetLouisianaExemption still compares against the
		/// text.
		/// </summary>
		void	FillLouisianaExemptionsCombo()
		{
			flatComboBox_TaxSetup_LouisianaExemptions.Items.Clear();

			MyComboBoxItem myComboItem;
			// Louisiana Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "0";
			flatComboBox_TaxSetup_LouisianaExemptions.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "1";
			flatComboBox_TaxSetup_LouisianaExemptions.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "2";
			flatComboBox_TaxSetup_LouisianaExemptions.Items.Add( myComboItem );
		}
		/// <summary>
		/// Same three entries and order as the Delaware list. Each is matched by its full text,
		/// such as "Married Filing Jointly".
		/// </summary>
		void	FillDistrictOfColumbiaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// District Of Columbia Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married Filing Jointly";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Married Filing Separately";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// These entries name withholding methods instead of filing statuses, but they go into the
		/// same shared combo and end up in m_strCurrentStateFilingStatus like any other state's
		/// choice.
		/// </summary>
		void	FillWestVirginiaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// West Virginia Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Regular Withholding";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Two Earner Withholding";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Three items ending with "Head of Household" at index 2, the same layout as California,
		/// Idaho, North Dakota and Rhode Island.
		/// </summary>
		void	FillNewMexicoFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// New Mexico Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillOregonFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Oregon Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillVermontFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Vermont Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillIdahoFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Idaho Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillNorthDakotaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// North Dakota Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillRhodeIslandFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Rhode Island Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		void	FillUtahFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Utah Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// The third entry reads "Unmarried Head of Household". A record holding the plain "Head of
		/// Household" from another state does not match it and falls back to Single.
		/// </summary>
		void	FillHawaiiFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Hawaii Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "Single";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "Married";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "Unmarried Head of Household";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// The items are the short codes shown. A record must hold the same code with the same
		/// capitals to match, for example "MS" and not "Ms", or the first code is selected.
		/// </summary>
		void	FillAlabamaFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Alabama Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "O";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "S";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "M";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "MS";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "4";
			myComboItem.strItemText = "H";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}
		/// <summary>
		/// Letters A to D and then F, with ids running "0" to "4", so "F" is at index 4 and its id
		/// is "4".
		/// </summary>
		void	FillConnecticutFilingStatusCombo()
		{
			flatComboBox_TaxSetup_StateFilingStatus.Items.Clear();

			MyComboBoxItem myComboItem;
			// Connecticut Combo:
			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "0";
			myComboItem.strItemText = "A";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "1";
			myComboItem.strItemText = "B";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "2";
			myComboItem.strItemText = "C";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "3";
			myComboItem.strItemText = "D";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );

			myComboItem = new MyComboBoxItem();
			myComboItem.strItemId = "4";
			myComboItem.strItemText = "F";
			flatComboBox_TaxSetup_StateFilingStatus.Items.Add( myComboItem );
		}

		/// <summary>
		/// Clamps the index into 0 to Count-1 before reading. A SelectedIndex of -1, which a combo
		/// reports when nothing is selected, becomes 0, so the first item's text is recorded. With
		/// the four-item Missouri list, an index of 3 passes both clamps unchanged and records
		/// "Head of Household".
		/// </summary>
		private void flatComboBox_TaxSetup_StateFilingStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int nSel = flatComboBox_TaxSetup_StateFilingStatus.SelectedIndex;
			nSel = Math.Max( 0, nSel );
			nSel = Math.Min( flatComboBox_TaxSetup_StateFilingStatus.Items.Count-1, nSel );
			MyComboBoxItem myComboItem =
				((MyComboBoxItem)flatComboBox_TaxSetup_StateFilingStatus.Items[nSel]);
			// Stores the text rather than strItemId, so the current value is the same string that
			// SetStateFilingStatus matches against when a record is loaded again.
			m_strCurrentStateFilingStatus = myComboItem.strItemText;
		}

		/// <summary>
		/// Uses the same clamping as the filing-status handler, applied to the county combo. An
		/// index of -1 becomes 0 and records the first county's name.
		/// </summary>
		private void flatComboBox_TaxSetup_MarylandCounty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int nSel = flatComboBox_TaxSetup_MarylandCounty.SelectedIndex;
			nSel = Math.Max( 0, nSel );
			nSel = Math.Min( flatComboBox_TaxSetup_MarylandCounty.Items.Count-1, nSel );
			MyComboBoxItem myComboItem =
				((MyComboBoxItem)flatComboBox_TaxSetup_MarylandCounty.Items[nSel]);
			// Holds the county's strName text, which SetMarylandCounty later matches when this
			// value is loaded again.
			m_strCurrentMarylandCounty = myComboItem.strItemText;
		}

	}
}
