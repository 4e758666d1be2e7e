namespace PayrollMate
{
	/// <summary>
	/// The soft-validation message that belongs to one input control, looked up by the control's Name.
	/// </summary>
	public struct ControlError
	{
		public string m_strControlName;
		public string m_strControlError;

		public ControlError(string strControlName, string strControlError)
		{
			m_strControlName = strControlName;
			m_strControlError = strControlError;
		}
	}
}
