/*
 * Shows the Direct Deposit check records in a list with a count and net-pay total, and hands them
 * to the client to build the file once the user confirms. The constructor stores the client, the
 * record list and the three data sets, then fills the list once. The Generate button passes the
 * record list to DirectDepositClient.ProceedInFileGeneration by reference, along with this form.
 * Afterwards the form closes itself if the client has left it on screen.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PayrollMate
{
	/// <summary>
	/// Lists the checks that go into the Direct Deposit file and, on confirmation, has the client
	/// generate it.
	/// </summary>
	public partial class DirectDeposit_Confirm : System.Windows.Forms.Form
	{
		private DirectDepositClient m_Client;
		private ArrayList m_arrCheckRecords;
		private DataSet1 m_dsCompany;
		private DataSet2 m_dsEmployees;
		private DataSet3 m_dsChecks;

		/// <summary>
		/// Only the list reference is copied into m_arrCheckRecords, so the caller's later
		/// reassignments of its own variable do not reach this form.
		/// </summary>
		public DirectDeposit_Confirm(DirectDepositClient client, ref ArrayList arrCheckRecords, DataSet1 dsCompany, DataSet2 dsEmployees, DataSet3 dsChecks)
		{
			InitializeComponent();

			m_Client = client;
			m_arrCheckRecords = arrCheckRecords;
			m_dsCompany = dsCompany;
			m_dsEmployees = dsEmployees;
			m_dsChecks = dsChecks;
			FillChecksList();
		}

		private void FillChecksList()
		{
			double dTotal = 0;
			// Redrawing is suspended while rows are added, and EndUpdate resumes it.
			listView_Checks.BeginUpdate();
			// The list is cleared first, so calling this again rebuilds the rows instead of
			// duplicating them.
			listView_Checks.Items.Clear();
			foreach (DirectDepositClient.MyTableRecord record in m_arrCheckRecords)
			{
				ListViewItem item = new ListViewItem(record.dtPayDate.ToString("MM/dd/yyyy"));
				item.SubItems.Add(record.strCheckNumber);
				item.SubItems.Add(record.strEmployeeFirstName + " " + record.strEmployeeLastName);
				item.SubItems.Add(record.strRoutingNumber);
				item.SubItems.Add(record.strAccountNumber);
				item.SubItems.Add(record.bIsSavingAccount ? DirectDepositClient.strBankAccountType_Saving_FullName : DirectDepositClient.strBankAccountType_Checking_FullName);
				item.SubItems.Add(record.dNetPay.ToString("N2"));
				item.SubItems.Add(record.bWasUsedInDirectDeposit ? "Yes" : "No");
				listView_Checks.Items.Add(item);
				dTotal += record.dNetPay;
			}
			listView_Checks.EndUpdate();
			// For example, checks of 1200.5 and 800 produce "2 check(s), total net pay 2,000.50"
			// under en-US formatting.
			label_Summary.Text = string.Format("{0} check(s), total net pay {1:N2}", m_arrCheckRecords.Count, dTotal);
		}

		private void button_Generate_Click(object sender, System.EventArgs e)
		{
			// Passing the field by ref lets the client replace m_arrCheckRecords.
			m_Client.ProceedInFileGeneration(ref m_arrCheckRecords, this);
			// The client also receives this form and may already have closed or hidden it, so
			// Close runs only while the form is still visible.
			if (this.Visible)
			{
				this.Close();
			}
		}
	}
}
