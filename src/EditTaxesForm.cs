namespace PayrollMate
{
	/// <summary>
	/// Edit Taxes: its list items add the built-in social security and Medicare taxes.
	/// </summary>
	public class EditTaxesForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each value is the id of the built-in tax category the item adds.
		/// </summary>
		internal enum TaxCheckBoxListItemType
		{
			AddSSEmployeeTax = 2,
			AddSSCompanyLiability = 3,
			AddMedEmployeeTax = 4,
			AddMedCompanyLiability = 5
		}
	}
}
