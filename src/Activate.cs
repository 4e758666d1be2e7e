namespace PmHelper
{
	/// <summary>
	/// Activation state of the program. Only a registered licence can be deactivated; none can be
	/// registered in this build, so the program is never in the deactivated state.
	/// </summary>
	internal static class Activate
	{
		internal static bool IsDeActivated(string strCompanyConnectionString)
		{
			return false;
		}
	}
}
