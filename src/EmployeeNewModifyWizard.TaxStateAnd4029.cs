/*
 * Handles part of the employee wizard's tax setup, direct deposit and leave pages. The Louisiana
 * exemptions combo box saves the text of its selected item. A state-tax helper asks the tax
 * calculator whether a state levies income tax. The Form 4029 check reads the tax checkboxes on
 * the taxes panel by their Tag values and may show a Yes/No warning. Leave text boxes reformat
 * their numbers to two decimals when focus leaves them.
 */
using System;
using System.Windows.Forms;
using AMS.TextBox;

namespace PayrollMate
{
	public partial class EmployeeNewModifyWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Values start at 0 and go up by one in the order listed.
		/// </summary>
		private enum WizardPage
		{
			WizardPage_Welcome = 0,
			WizardPage_General,
			WizardPage_TaxSetup,
			WizardPage_Incomes,
			WizardPage_Taxes,
			WizardPage_Deductions,
			WizardPage_DirectDeposit,
			WizardPage_Leave,
			WizardPage_Finish,
		}

		private enum TextBox_Type
		{
			TextBox_Type_Income,
			TextBox_Type_Tax,
			TextBox_Type_Deduction
		}

		private void flatComboBox_TaxSetup_LouisianaExemptions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//The selected index must be between 0 and the total number of items -1.
			int nSelectedIndex = flatComboBox_TaxSetup_LouisianaExemptions.SelectedIndex;
			// No selection gives -1, which this clamps to item 0; with 5 items any index above 4
			// becomes 4.
			nSelectedIndex = Math.Max( 0, nSelectedIndex );
			nSelectedIndex = Math.Min( flatComboBox_TaxSetup_LouisianaExemptions.Items.Count - 1, nSelectedIndex );

			MyComboBoxItem mcbi = (MyComboBoxItem) flatComboBox_TaxSetup_LouisianaExemptions.Items[nSelectedIndex];
            // Stores the item's display text, not its index.
            m_strCurrentLouisianaExemptions = mcbi.strItemText;
		}

		private bool DoesEmployeeTaxStateChargeIncomeTax( string strEmployeeTaxStateAbbrev )
		{
			string strState = ChecksForm_NewModifyDialog.GetStateNameFromStateAbbreviation( m_dsCommon, strEmployeeTaxStateAbbrev );

			//Show me the enum
			int nState = ChecksForm_NewModifyDialog.GetStateEnumValue( strState );
			// A negative value means the state name has no enum value, and the method then assumes
			// income tax is charged.
			if ( nState < 0 )
			{
				return true;
			}
			FenraLix.Tax_Calculator.StateTaxCalculator TestCalculator = new FenraLix.Tax_Calculator.StateTaxCalculator();

			// The int is cast directly to the calculator's States enum, so GetStateEnumValue must
			// use the same numbering.
			bool bChargesTax = TestCalculator.DoesStateChargeIncomeTax( (FenraLix.Tax_Calculator.StateTaxCalculator.States) nState );
			
			return bChargesTax;
		}

		private void checkBox_IncludeInDirectDeposit_CheckedChanged(object sender, System.EventArgs e)
		{
			IncludeInDirectDeposit_CheckedChanged_Handler();
		}

		private void IncludeInDirectDeposit_CheckedChanged_Handler()
		{
			if ( checkBox_DirectDeposit_IncludeInDirectDeposit.Checked )
			{
				groupBox_DirectDeposit_BankingInformation.Enabled = true;
			}
			else
			{
				groupBox_DirectDeposit_BankingInformation.Enabled = false;
			}
		}

		/// <summary>
		/// Returns false only when the user answers No to the warning; in every other case it
		/// returns true.
		/// </summary>
		private bool Does4029TestSucceed()
		{
			bool bResult = true;
			//If "Approved Form 4029" is checked, and if SS taxes are NOT disabled, and any of
			//the SS or medicare taxes are checked, show a warning message box.
			if ( checkBox_TaxSetup_4029_ExemptFromSSandMedicare.Checked 
				&& ( ! AreSSTaxesDisabled() )
				&& IsAnyOfSSorMedicareTaxesChecked()
				&& DialogResult.No == Show4029Warning()
				)
			{
				bResult = false;
			}

			return bResult;
		}

		private bool AreSSTaxesDisabled()
		{
			bool bResult = false;
			foreach ( Control ctrl in TaxesPanel.Controls )
			{
				if ( ctrl is CheckBox )
				{
					CheckBox checkbox = (CheckBox) ctrl;
					if ( checkbox.Tag != null )
					{
						string strTag = checkbox.Tag.ToString();
						// Tags are matched against the enum's integer value as a string, so each
						// SS checkbox's Tag must hold that number. Medicare checkboxes are not
						// checked here.
						if ( 
							( (int) EditTaxesForm.TaxCheckBoxListItemType.AddSSEmployeeTax ).ToString() == strTag
							|| ( (int) EditTaxesForm.TaxCheckBoxListItemType.AddSSCompanyLiability ).ToString() == strTag
							)
						{
							// One disabled SS checkbox, either employee or company, is enough to
							// return true.
							if ( ! checkbox.Enabled )
							{
								bResult = true;
								break;
							}
						}
					}
				}
			}

			return bResult;
		}

		private bool IsAnyOfSSorMedicareTaxesChecked()
		{
			bool bResult = false;
			foreach ( Control ctrl in TaxesPanel.Controls )
			{
				if ( ctrl is CheckBox )
				{
					CheckBox checkbox = (CheckBox) ctrl;
					if ( checkbox.Tag != null )
					{
						string strTag = checkbox.Tag.ToString();
						if ( 
							( (int) EditTaxesForm.TaxCheckBoxListItemType.AddSSEmployeeTax ).ToString() == strTag
							|| ( (int) EditTaxesForm.TaxCheckBoxListItemType.AddSSCompanyLiability ).ToString() == strTag
							|| ( (int) EditTaxesForm.TaxCheckBoxListItemType.AddMedEmployeeTax ).ToString() == strTag
							|| ( (int) EditTaxesForm.TaxCheckBoxListItemType.AddMedCompanyLiability ).ToString() == strTag
							)
						{
							// Any one of the four SS or Medicare checkboxes being checked returns
							// true.
							if ( checkbox.Checked )
							{
								bResult = true;
								break;
							}
						}
					}
				}
			}

			return bResult;
		}

		private DialogResult Show4029Warning()
		{
			DialogResult dlgResult 
				= MessageBox.Show( 
				str4029WarningMessage,
				str4029WarningCaption,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning );
			return dlgResult;
		}

		private void numericTextBox_Leave_SickHrsErndPerCheck_Leave(object sender, EventArgs e)
		{
			// This is an exact type match, so a control of a type derived from NumericTextBox is
			// ignored.
			if ( sender.GetType() != typeof( NumericTextBox ) )
			{
				return;
			}

			NumericTextBox numericTextBox = (NumericTextBox) sender;
			try
			{
				double fContributionPercent = Convert.ToDouble( numericTextBox.Text );
				numericTextBox.Text = String.Format( "{0:F2}", fContributionPercent );
			}
			catch ( Exception excep )
			{
				string strExcep = excep.Source;
				numericTextBox.Text = "0.00";
			}
		}

		private void numericTextBox_Leave_VacHrsMaxErndPerYear_Leave(object sender, EventArgs e)
		{
			if ( sender.GetType() != typeof( NumericTextBox ) )
			{
				return;
			}

			NumericTextBox numericTextBox = (NumericTextBox) sender;

			// Unlike the sick-hours handler, an empty box is left empty instead of becoming
			// "0.00".
			if ( numericTextBox.Text == "" )
			{
				return;
			}
			
			try
			{
				double fContributionPercent = Convert.ToDouble( numericTextBox.Text );
				numericTextBox.Text = String.Format( "{0:F2}", fContributionPercent );
			}
			catch ( Exception excep )
			{
				string strExcep = excep.Source;
				numericTextBox.Text = "0.00";
			}
		}
	}
}
