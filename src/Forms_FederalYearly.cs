using System;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the federal yearly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_FederalYearly : Forms_SelectionPage
	{
		public Forms_FederalYearly() : base("Federal Yearly Forms")
		{
			AddForm(FormsForm.FormType.Form940, "Form 940", "Employer's Annual Federal Unemployment (FUTA) Tax Return");
			AddForm(FormsForm.FormType.Form944, "Form 944", "Employer's Annual Federal Tax Return");
			AddForm(FormsForm.FormType.FormW2, "Form W-2", "Wage and Tax Statement");
			AddForm(FormsForm.FormType.FormW3, "Form W-3", "Transmittal of Wage and Tax Statements");
		}
	}
}
