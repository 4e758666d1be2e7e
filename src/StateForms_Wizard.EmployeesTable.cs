/*
 * Builds and fills the in-memory employee table that the state forms wizard works from, with one
 * row per employee and wage and tax columns that depend on the state, the reporting method, the
 * reported tax type, the California special handling mode and the quarter. CreateEmployeesTable
 * rebuilds the schema in m_dtEmployeesTable. FillEmployeesTable then clears the rows, formats
 * every amount of each EmployeeInfo and hands them to AddNewEmployeesRow, which writes only the
 * columns that the same branching created. All three methods share m_dtEmployeesTable,
 * m_statesInfos and m_specialHandlilngType. CreateEmployeesTable must therefore run first, and the
 * fill must use the same state, method, tax type, quarter and handling mode.
 */
using System;
using System.Collections;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Data;

namespace PayrollMate
{
    public partial class StateForms_Wizard : System.Windows.Forms.Form
    {
        //
        // <summary>
        // Creates the employee DataTable.
        // </summary>
        //
        // <param name="reportedTaxType">
        // The type of taxes to be reported.
        // </param>
        //
        // <param name="strSelectedStateAbrev">
        // The state abbreviation.
        // </param>
        //
        private void CreateEmployeesTable(ReportedTaxType reportedTaxType, string strSelectedStateAbrev,
            ReportingMethodType reportingMethod, int nQuarter)
        {
            // These initializations are for IntelliSense.
            DataColumn IdColumn = null;
            DataColumn ArrayIndexColumn = null;
            DataColumn CheckedColumn = null;
            DataColumn EmployeeNameColumn = null;
            DataColumn SSNColumn = null;
            // These wage and tax column variables stay null unless the branch below for the chosen
            // state, method and tax type assigns them, and only the assigned ones are added to the
            // table.
            DataColumn UITotalWagesColumn = null;
            DataColumn UITaxableWagesColumn = null;
            DataColumn WithholdingTaxableWagesColumn = null;
            DataColumn WithholdingTaxColumn = null;
            DataColumn FirstNameColumn = null;
            DataColumn MiddleNameColumn = null;
            DataColumn LastNameColumn = null;
            DataColumn NYC_TaxColumn = null;
            DataColumn Yonkers_TaxColumn = null;
            DataColumn SDITaxableWagesColumn = null;
            DataColumn NY_AnnualGrossWagesColumn = null;
            DataColumn NY_AnnualTotalTaxWithheldColumn = null;

            // When a previous table exists, its rows and columns are emptied before the field is
            // replaced, so any code still holding the old reference sees an empty table rather
            // than the previous schema and data.
            if ( null != m_dtEmployeesTable )
            {
                m_dtEmployeesTable.Rows.Clear();
                m_dtEmployeesTable.Columns.Clear();
            }
            // A fresh table is always created, so the schema reflects only the current arguments.
            // Columns appear in the order they are added: Id, ArrayIndex, Checked, SSN, FirstName,
            // MiddleName, LastName and EmployeeName, followed by the branch-specific amount
            // columns.
            m_dtEmployeesTable = new DataTable( strEmployeesTableName );

            // Employee ID.
            IdColumn = new DataColumn( strEmployeesTable_ColumnName_Id, System.Type.GetType( "System.String" ), null );
            // Every column added in this method stores its own column name in its extended
            // properties under the key strColumnInternalName, so code that reads that property
            // gets the same string as the column name.
            IdColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_Id );
            m_dtEmployeesTable.Columns.Add( IdColumn );

            // Employees array index.
            ArrayIndexColumn = new DataColumn( strEmployeesTable_ColumnName_ArrayIndex, System.Type.GetType( "System.Int32" ), null );
            // The Int32 index holds the position i of the employee in the list that
            // FillEmployeesTable walks, so a row can be mapped back to arrEmployees[i].
            ArrayIndexColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_ArrayIndex );
            m_dtEmployeesTable.Columns.Add( ArrayIndexColumn );

            // Checked (bool).
            CheckedColumn = new DataColumn( strEmployeesTable_ColumnName_Checked, System.Type.GetType( "System.Boolean" ), null );
            // The Boolean column receives each employee's m_bChecked flag and is the only
            // non-string, non-integer column.
            CheckedColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_Checked );
            m_dtEmployeesTable.Columns.Add( CheckedColumn );

            // Social Security Number.
            SSNColumn = new DataColumn( strEmployeesTable_ColumnName_SSN, System.Type.GetType( "System.String" ), null );
            SSNColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_SSN );
            m_dtEmployeesTable.Columns.Add( SSNColumn );

            // First name.
            FirstNameColumn = new DataColumn( strEmployeesTable_ColumnName_FirstName, System.Type.GetType( "System.String" ), null );
            FirstNameColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_FirstName );
            m_dtEmployeesTable.Columns.Add( FirstNameColumn );

            // Middle name.
            MiddleNameColumn = new DataColumn( strEmployeesTable_ColumnName_MiddleName, System.Type.GetType( "System.String" ), null );
            MiddleNameColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_MiddleName );
            m_dtEmployeesTable.Columns.Add( MiddleNameColumn );

            // Last name.
            LastNameColumn = new DataColumn( strEmployeesTable_ColumnName_LastName, System.Type.GetType( "System.String" ), null );
            LastNameColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_LastName );
            m_dtEmployeesTable.Columns.Add( LastNameColumn );

            // Employee name (format = "Last, First").
            EmployeeNameColumn = new DataColumn( strEmployeesTable_ColumnName_EmployeeName, System.Type.GetType( "System.String" ), null );
            // AddNewEmployeesRow fills this column from FormatName applied to the first, middle
            // and last names, while the three separate name columns above keep the raw parts.
            EmployeeNameColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_EmployeeName );
            m_dtEmployeesTable.Columns.Add( EmployeeNameColumn );

            // For California.  Withholding uses different columns for reconciliation and quarterly report.
            if ( ( m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev ) &&
                 ( ReportingMethodType.Paper == reportingMethod ) )
            {
                // The California paper branch ignores reportedTaxType. Reconciliation mode adds
                // four columns: UI total, UI taxable, SDI taxable and withholding tax, with no
                // withholding taxable wages. Any other mode adds three: UI total, withholding
                // taxable and withholding tax. With the eight base columns, that gives 12 and 11
                // columns respectively.
                if ( SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType )
                {
                    // Total Wages - Unemployment.
                    UITotalWagesColumn = new DataColumn( strEmployeesTable_ColumnName_UITotalWages, System.Type.GetType( "System.String" ), null );
                    UITotalWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_UITotalWages );
                    m_dtEmployeesTable.Columns.Add( UITotalWagesColumn );

                    // Taxable Wages - Unemployment.
                    UITaxableWagesColumn = new DataColumn( strEmployeesTable_ColumnName_UITaxableWages, System.Type.GetType( "System.String" ), null );
                    UITaxableWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_UITaxableWages );
                    m_dtEmployeesTable.Columns.Add( UITaxableWagesColumn );

                    // SDI Taxable Wages - Disability Insurance.
                    SDITaxableWagesColumn = new DataColumn( strEmployeesTable_ColumnName_SDITaxableWages, System.Type.GetType( "System.String" ), null );
                    SDITaxableWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_SDITaxableWages );
                    m_dtEmployeesTable.Columns.Add( SDITaxableWagesColumn );

                    // Withholding Tax.
                    WithholdingTaxColumn = new DataColumn( strEmployeesTable_ColumnName_WithholdingTax, System.Type.GetType( "System.String" ), null );
                    WithholdingTaxColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_WithholdingTax );
                    m_dtEmployeesTable.Columns.Add( WithholdingTaxColumn );
                }
                else
                {
                    // Total Wages - Unemployment.
                    UITotalWagesColumn = new DataColumn( strEmployeesTable_ColumnName_UITotalWages, System.Type.GetType( "System.String" ), null );
                    // In this non-reconciliation case there is no UI taxable column and no SDI
                    // column, so AddNewEmployeesRow must not write those for California paper
                    // quarterly output.
                    UITotalWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_UITotalWages );
                    m_dtEmployeesTable.Columns.Add( UITotalWagesColumn );

                    // Withholding Taxable Wages.
                    WithholdingTaxableWagesColumn = new DataColumn( strEmployeesTable_ColumnName_WithholdingTaxableWages, System.Type.GetType( "System.String" ), null );
                    WithholdingTaxableWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_WithholdingTaxableWages );
                    m_dtEmployeesTable.Columns.Add( WithholdingTaxableWagesColumn );

                    // Withholding Tax.
                    WithholdingTaxColumn = new DataColumn( strEmployeesTable_ColumnName_WithholdingTax, System.Type.GetType( "System.String" ), null );
                    WithholdingTaxColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_WithholdingTax );
                    m_dtEmployeesTable.Columns.Add( WithholdingTaxColumn );
                }
            }
            else if ( ( m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev ) &&
                 ( ReportingMethodType.Paper == reportingMethod ) )
            {
                // Total Wages - Unemployment.
                UITotalWagesColumn = new DataColumn( strEmployeesTable_ColumnName_UITotalWages, System.Type.GetType( "System.String" ), null );
                // The New York paper branch also ignores reportedTaxType and always adds six
                // amount columns: UI total, UI taxable, withholding taxable, withholding tax, NYC
                // tax and Yonkers tax. Non-paper New York falls through to the generic branch
                // below.
                UITotalWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_UITotalWages );
                m_dtEmployeesTable.Columns.Add( UITotalWagesColumn );

                // Taxable Wages - Unemployment.
                UITaxableWagesColumn = new DataColumn( strEmployeesTable_ColumnName_UITaxableWages, System.Type.GetType( "System.String" ), null );
                UITaxableWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_UITaxableWages );
                m_dtEmployeesTable.Columns.Add( UITaxableWagesColumn );

                // Withholding Taxable Wages.
                WithholdingTaxableWagesColumn = new DataColumn( strEmployeesTable_ColumnName_WithholdingTaxableWages, System.Type.GetType( "System.String" ), null );
                WithholdingTaxableWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_WithholdingTaxableWages );
                m_dtEmployeesTable.Columns.Add( WithholdingTaxableWagesColumn );

                // Withholding Tax.
                WithholdingTaxColumn = new DataColumn( strEmployeesTable_ColumnName_WithholdingTax, System.Type.GetType( "System.String" ), null );
                WithholdingTaxColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_WithholdingTax );
                m_dtEmployeesTable.Columns.Add( WithholdingTaxColumn );

                // NYC and Yonkers withholding columns exist only in this New York paper branch, so
                // no other state or method ever carries them.
                NYC_TaxColumn = new DataColumn( strEmployeesTable_ColumnName_Withholding_NYC_Tax, System.Type.GetType( "System.String" ), null );
                NYC_TaxColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_Withholding_NYC_Tax );
                m_dtEmployeesTable.Columns.Add( NYC_TaxColumn );

                Yonkers_TaxColumn = new DataColumn( strEmployeesTable_ColumnName_Withholding_Yonkers_Tax, System.Type.GetType( "System.String" ), null );
                Yonkers_TaxColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_Withholding_Yonkers_Tax );
                m_dtEmployeesTable.Columns.Add( Yonkers_TaxColumn );

                // Annual columns - NYS-45-ATT (4th quarter from EIN Letter/Unemployment Insurance screen).

                if ( 4 == nQuarter )
                {
                    // The two annual columns are added only when nQuarter is exactly 4. For
                    // example, New York paper with nQuarter 4 yields 8 base + 6 + 2 = 16 columns,
                    // while nQuarter 3 yields 14.
                    NY_AnnualGrossWagesColumn = new DataColumn( strEmployeesTable_ColumnName_NY_AnnualGrossWages, System.Type.GetType( "System.String" ), null );
                    NY_AnnualGrossWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_NY_AnnualGrossWages );
                    m_dtEmployeesTable.Columns.Add( NY_AnnualGrossWagesColumn );

                    NY_AnnualTotalTaxWithheldColumn = new DataColumn( strEmployeesTable_ColumnName_NY_AnnualTotalTaxWithheld, System.Type.GetType( "System.String" ), null );
                    NY_AnnualTotalTaxWithheldColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_NY_AnnualTotalTaxWithheld );
                    m_dtEmployeesTable.Columns.Add( NY_AnnualTotalTaxWithheldColumn );
                }
            }
            else
            {
                // Every other state, and California or New York with a non-paper method, lands
                // here. Unemployment insurance adds the two UI columns and withholding tax adds
                // the two withholding columns. Any other ReportedTaxType value adds nothing,
                // leaving only the eight base columns.
                if ( ReportedTaxType.UnemploymentInsurance == reportedTaxType )
                {
                    // Total Wages - Unemployment.
                    UITotalWagesColumn = new DataColumn( strEmployeesTable_ColumnName_UITotalWages, System.Type.GetType( "System.String" ), null );
                    UITotalWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_UITotalWages );
                    m_dtEmployeesTable.Columns.Add( UITotalWagesColumn );

                    // Taxable Wages - Unemployment.
                    UITaxableWagesColumn = new DataColumn( strEmployeesTable_ColumnName_UITaxableWages, System.Type.GetType( "System.String" ), null );
                    UITaxableWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_UITaxableWages );
                    m_dtEmployeesTable.Columns.Add( UITaxableWagesColumn );
                }
                else if ( ReportedTaxType.WithholdingTax == reportedTaxType )
                {
                    // Withholding Taxable Wages.
                    WithholdingTaxableWagesColumn = new DataColumn( strEmployeesTable_ColumnName_WithholdingTaxableWages, System.Type.GetType( "System.String" ), null );
                    WithholdingTaxableWagesColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_WithholdingTaxableWages );
                    m_dtEmployeesTable.Columns.Add( WithholdingTaxableWagesColumn );

                    // Withholding Tax.
                    WithholdingTaxColumn = new DataColumn( strEmployeesTable_ColumnName_WithholdingTax, System.Type.GetType( "System.String" ), null );
                    WithholdingTaxColumn.ExtendedProperties.Add( strColumnInternalName, strEmployeesTable_ColumnName_WithholdingTax );
                    m_dtEmployeesTable.Columns.Add( WithholdingTaxColumn );
                }
            }
        } // CreateEmployeesTable().

        //
        // <summary>
        // Fills the employee DataTable.
        // </summary>
        //
        // <param name="arrEmployees">
        // The array of EmployeeInfo objects.
        // </param>
        //
        // <param name="reportedTaxType">
        // The type of taxes to be reported.
        // </param>
        //
        // <param name="strSelectedStateAbrev">
        // The state abbreviation.
        // </param>
        //
        private void FillEmployeesTable( ArrayList arrEmployees, ReportedTaxType reportedTaxType, string strSelectedStateAbrev,
            ReportingMethodType reportingMethod, int nQuarter )
        {
            // These locals hold the formatted amount strings for the current employee and are
            // overwritten on each pass of the loop.
            string strTotalWages;
            string strTaxableWages;
            string strWithholdingTaxableWages;
            string strWithholdingTax;
            string strWithholding_NYC_Tax;
            string strWithholding_Yonkers_Tax;
            string strSDITaxableWages;
            string strNY_AnnualGrossWages;
            string strNY_AnnualTotalTaxWithheld;
            EmployeeInfo employeeInfo;

            // Only the rows are cleared and the schema is kept, so this relies on
            // CreateEmployeesTable having built the matching columns already. When the table is
            // null, nothing is cleared here, yet AddNewEmployeesRow still dereferences it for each
            // employee.
            if ( null != m_dtEmployeesTable )
            {
                m_dtEmployeesTable.Rows.Clear();
            }
            // An empty list leaves the table with no rows. Each element must be an EmployeeInfo,
            // since the cast otherwise throws InvalidCastException. The loop index i is what gets
            // stored in the ArrayIndex column.
            for ( int i = 0; i < arrEmployees.Count; i++ )
            {
                employeeInfo = (EmployeeInfo) arrEmployees[i];
                // All nine amounts are formatted for every employee whatever columns exist;
                // AddNewEmployeesRow decides which of them are written. The same
                // FormatQuarterlyWages call is used for tax amounts and for the New York annual
                // totals.
                strTotalWages = FormatQuarterlyWages( employeeInfo.dStateQuarterlyUnemploymentInsuranceTotalWages );
                strTaxableWages = FormatQuarterlyWages( employeeInfo.dStateQuarterlyUnemploymentInsuranceTaxableWages );
                strWithholdingTaxableWages = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholdingTaxableWages );
                strWithholdingTax = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholdingTax );
                strWithholding_NYC_Tax = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholding_NYC_Tax );
                strWithholding_Yonkers_Tax = FormatQuarterlyWages( employeeInfo.dStateQuarterlyWithholding_Yonkers_Tax );
                // The SDI value comes from a disability insurance field rather than a quarterly
                // one, and it is written only in California paper reconciliation mode.
                strSDITaxableWages = FormatQuarterlyWages( employeeInfo.dStateDisabilityInsuranceTaxableWages );
                strNY_AnnualGrossWages = FormatQuarterlyWages( employeeInfo.dNY_AnnualGrossWages );
                strNY_AnnualTotalTaxWithheld = FormatQuarterlyWages( employeeInfo.dNY_AnnualTotalTaxWithheld );
                // The arguments are positional and mostly strings, so swapping two adjacent
                // amounts or name parts still compiles but lands the values in the wrong columns.
                // The order must match the AddNewEmployeesRow signature exactly.
                AddNewEmployeesRow( reportedTaxType, employeeInfo.strEmployeeId, i, employeeInfo.m_bChecked,
                                    employeeInfo.strEmployeeFirstName, employeeInfo.strEmployeeMiddleInitial,
                                    employeeInfo.strEmployeeLastName, employeeInfo.strSocialSecurityNumber,
                                    strTotalWages, strTaxableWages, strWithholdingTaxableWages, strWithholdingTax, strSelectedStateAbrev,
                                    reportingMethod, strWithholding_NYC_Tax, strWithholding_Yonkers_Tax, strSDITaxableWages,
                                    nQuarter, strNY_AnnualGrossWages, strNY_AnnualTotalTaxWithheld );
            }
        } // FillEmployeesTable().

        //
        // <summary>
        // Add one row to the Employees DataTable.
        // </summary>
        //
        // <param name="reportedTaxType">
        // The type of taxes to be reported.
        // </param>
        //
        // <param name="strEmployeeId">
        // The employee's ID.
        // </param>
        //
        // <param name="nEmployeesArrayIndex">
        // The employee's index into the array of employees.
        // </param>
        //
        // <param name="bChecked">
        // True if the employee is checked.
        // </param>
        //
        // <param name="strFirstName">
        // The employee's first name.
        // </param>
        //
        // <param name="strMiddleName">
        // The employee's middle name.
        // </param>
        //
        // <param name="strLastName">
        // The employee's last name.
        // </param>
        //
        // <param name="strSSN">
        // The employee's social security number.
        // </param>
        //
        // <param name="strUITotalWages">
        // The employee's total wages (Unemployment).
        // </param>
        //
        // <param name="strUITaxableWages">
        // The employee's taxable wages (Unemployment).
        // </param>
        //
        // <param name="strWithholdingTaxableWages">
        // The employee's taxable wages (Withholding).
        // </param>
        //
        // <param name="strWithholdingTax">
        // The employee's tax amount (Withholding tax).
        // </param>
        //
        // <param name="strSelectedStateAbrev">
        // The state abbreviation.
        // </param>
        //
        // <param name="strWithholding_NYC_Tax">
        // The employee's NYS withholding tax for NYC.
        // </param>
        //
        // <param name="strWithholding_Yonkers_Tax">
        // The employee's NYS withholding tax for Yonkers.
        // </param>
        //
        private void AddNewEmployeesRow( ReportedTaxType reportedTaxType, string strEmployeeId, int nEmployeesArrayIndex, bool bChecked,
            string strFirstName, string strMiddleName, string strLastName,
            string strSSN, string strUITotalWages, string strUITaxableWages, string strWithholdingTaxableWages,
            string strWithholdingTax, string strSelectedStateAbrev, ReportingMethodType reportingMethod,
            string strWithholding_NYC_Tax, string strWithholding_Yonkers_Tax, string strSDITaxableWages,
            int nQuarter, string strNY_AnnualGrossWages, string strNY_AnnualTotalTaxWithheld )
        {
            DataRow NewRow;

            // Each lookup is by column name. For columns the current schema lacks, the collection
            // indexer returns null, and writing through a null column throws. The branches below
            // touch only columns created under the same conditions.
            DataColumn IdColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_Id];
            DataColumn ArrayIndexColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_ArrayIndex];
            DataColumn CheckedColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_Checked];
            DataColumn EmployeeNameColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_EmployeeName];
            DataColumn SSNColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_SSN];
            DataColumn UITotalWagesColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_UITotalWages];
            DataColumn UITaxableWagesColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_UITaxableWages];
            DataColumn WithholdingTaxableWagesColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_WithholdingTaxableWages];
            DataColumn WithholdingTaxColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_WithholdingTax];
            DataColumn FirstNameColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_FirstName];
            DataColumn MiddleNameColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_MiddleName];
            DataColumn LastNameColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_LastName];
            DataColumn NYC_TaxColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_Withholding_NYC_Tax];
            DataColumn Yonkers_TaxColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_Withholding_Yonkers_Tax];
            DataColumn SDITaxableWagesColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_SDITaxableWages];
            DataColumn NY_AnnualGrossWagesColumn = m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_NY_AnnualGrossWages];
            DataColumn NY_AnnualTotalTaxWithheldColumn =
                m_dtEmployeesTable.Columns[strEmployeesTable_ColumnName_NY_AnnualTotalTaxWithheld];

            // The combined name is computed once and stored alongside the separate first, middle
            // and last name columns written at the end.
            string strEmployeeName = FormatName( strFirstName, strMiddleName, strLastName );

            // NewRow gives a detached row with the table's current schema. Columns not assigned
            // below keep their default DBNull value until the row is added.
            NewRow = m_dtEmployeesTable.NewRow();
            NewRow[IdColumn] = strEmployeeId;
            NewRow[ArrayIndexColumn] = nEmployeesArrayIndex;
            NewRow[CheckedColumn] = bChecked;
            NewRow[EmployeeNameColumn] = strEmployeeName;
            NewRow[SSNColumn] = strSSN;

            // For California, Withholding uses different columns for reconciliation and quarterly report.
            if ( ( m_statesInfos.m_strCaliforniaStateAbrev == strSelectedStateAbrev ) &&
                 ( ReportingMethodType.Paper == reportingMethod ) )
            {
                // This branch mirrors CreateEmployeesTable exactly. If m_specialHandlilngType
                // changed between creating and filling, a write would target a column that does
                // not exist, such as the SDI column outside reconciliation mode.
                if ( SpecialHandlilngType.CA_Reconciliation == m_specialHandlilngType )
                {
                    // Reconciliation writes SDI taxable wages and withholding tax but not
                    // withholding taxable wages, which have no column in this mode.
                    NewRow[UITotalWagesColumn] = strUITotalWages;
                    NewRow[UITaxableWagesColumn] = strUITaxableWages;
                    NewRow[SDITaxableWagesColumn] = strSDITaxableWages;
                    NewRow[WithholdingTaxColumn] = strWithholdingTax;
                }
                else
                {
                    // The quarterly California layout writes withholding taxable wages instead of
                    // UI taxable and SDI wages, matching the three columns created for it.
                    NewRow[UITotalWagesColumn] = strUITotalWages;
                    NewRow[WithholdingTaxableWagesColumn] = strWithholdingTaxableWages;
                    NewRow[WithholdingTaxColumn] = strWithholdingTax;
                }
            }
            else if ( ( m_statesInfos.m_strNewYorkStateAbrev == strSelectedStateAbrev ) &&
                 ( ReportingMethodType.Paper == reportingMethod ) )
            {
                // New York paper writes all six quarterly amounts, including the NYC and Yonkers
                // withholding values, regardless of reportedTaxType.
                NewRow[UITotalWagesColumn] = strUITotalWages;
                NewRow[UITaxableWagesColumn] = strUITaxableWages;
                NewRow[WithholdingTaxableWagesColumn] = strWithholdingTaxableWages;
                NewRow[WithholdingTaxColumn] = strWithholdingTax;
                NewRow[NYC_TaxColumn] = strWithholding_NYC_Tax;
                NewRow[Yonkers_TaxColumn] = strWithholding_Yonkers_Tax;

                // The quarter test must agree with the one used when the table was created. For
                // example, creating with quarter 3 and filling with quarter 4 would look up annual
                // columns that were never added.
                if ( 4 == nQuarter )
                {
                    // The annual gross wages and total tax withheld are written as
                    // already-formatted strings, like every other amount column.
                    NewRow[NY_AnnualGrossWagesColumn] = strNY_AnnualGrossWages;
                    NewRow[NY_AnnualTotalTaxWithheldColumn] = strNY_AnnualTotalTaxWithheld;
                }
            }
            else
            {
                // Outside the California and New York paper cases, only one pair of amounts is
                // written, chosen by reportedTaxType. Any other tax type leaves the row with just
                // the identity, check flag and name columns.
                if ( ReportedTaxType.UnemploymentInsurance == reportedTaxType )
                {
                    NewRow[UITotalWagesColumn] = strUITotalWages;
                    NewRow[UITaxableWagesColumn] = strUITaxableWages;
                }
                else if ( ReportedTaxType.WithholdingTax == reportedTaxType )
                {
                    NewRow[WithholdingTaxableWagesColumn] = strWithholdingTaxableWages;
                    NewRow[WithholdingTaxColumn] = strWithholdingTax;
                }
            }
            // The raw name parts are written after the amount columns; they exist in every schema,
            // so these writes need no branching.
            NewRow[FirstNameColumn] = strFirstName;
            NewRow[MiddleNameColumn] = strMiddleName;
            NewRow[LastNameColumn] = strLastName;

            // Rows are appended in list order, so the row at position i carries ArrayIndex i as
            // long as the table was emptied first by FillEmployeesTable.
            m_dtEmployeesTable.Rows.Add( NewRow );
        } // AddNewEmployeesRow().
    }
} // namespace PayrollMate.
