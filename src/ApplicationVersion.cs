namespace PayrollMate
{
	internal static class ApplicationVersion
	{
		/// <summary>
		/// A field, not a property, because MainForm passes it by ref to ReadProductVersion.
		/// </summary>
		internal static string strProductVersion = System.Windows.Forms.Application.ProductVersion;
	}
}
