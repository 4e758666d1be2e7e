using System;

namespace PayrollMate
{
	/// <summary>
	/// Selection page of the state yearly forms, shown inside the Forms pane.
	/// </summary>
	public class Forms_StateYearly : Forms_SelectionPage
	{
		public Forms_StateYearly() : base("State Yearly Forms")
		{
			AddLabel(new System.Windows.Forms.Label(), "label_Note", "No state yearly forms are available.", 32, 72, 440, 24);
		}
	}
}
