namespace PayrollMate
{
	/// <summary>
	/// The "Export W-2 Data to W2Mate" page of the reports window; it exports the W-2 data of the
	/// forms window's W-2 page.
	/// </summary>
	public class Reports_ExportPayrollToW2Mate_Report : Reports_Page
	{
		private Forms_W2_Form m_frmW2;

		public Reports_ExportPayrollToW2Mate_Report()
			: base("Export W-2 Data to W2Mate", "Export...")
		{
		}

		internal void Initialize(Forms_W2_Form frmW2, MainForm frmMain, DataSetMainForm1 dsCommon, DataSet1 dsCompany, DataSet2 dsEmployees,
			DataSet3 dsChecks, DataSet_Forms dsForms, DataSet_Master dsMaster)
		{
			m_frmW2 = frmW2;
			Initialize(frmMain, dsCommon, dsCompany, dsEmployees, dsChecks, dsForms, dsMaster);
		}
	}
}
