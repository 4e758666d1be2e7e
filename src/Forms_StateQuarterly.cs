using System;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the state quarterly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_StateQuarterly : Forms_SelectionPage
	{
		public Forms_StateQuarterly() : base("State Quarterly Forms")
		{
			AddForm(FormsForm.FormType.StateQuarterlyForms, "State Forms", "State quarterly unemployment insurance and income tax withholding reports");
		}
	}
}
