using System;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the federal quarterly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_FederalQuarterly : Forms_SelectionPage
	{
		public Forms_FederalQuarterly() : base("Federal Quarterly Forms")
		{
			AddForm(FormsForm.FormType.Form941, "Form 941", "Employer's Quarterly Federal Tax Return, Schedule B and payment voucher");
		}
	}
}
