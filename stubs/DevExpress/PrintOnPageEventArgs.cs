// Stands in for the DevExpress XtraReports library (a plain stand-in, not a rebuild): the event raised
// when a control is placed on a page.
using System;

namespace DevExpress.XtraReports.UI
{
	public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

	public class PrintOnPageEventArgs : EventArgs
	{
		public PrintOnPageEventArgs(int pageNumber, int pageCount)
		{
			PageNumber = pageNumber;
			PageCount = pageCount;
		}

		/// <summary>The zero-based index of the page the control is placed on.</summary>
		public int PageNumber { get; private set; }

		/// <summary>The number of pages made so far.</summary>
		public int PageCount { get; private set; }
	}
}
