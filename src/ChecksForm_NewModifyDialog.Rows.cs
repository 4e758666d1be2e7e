/*
 * Builds the editable lines of a paycheck dialog and supports them with lookups on employee and
 * company data. Each income, tax or deduction line becomes a row of controls laid out left to
 * right in a panel. A row's data comes from the employee's setup rows when the check is new, or
 * from the stored check detail rows when the check already exists. Every control in a row shares
 * one tag object that holds the row index and item id, and the Enter/Leave handlers and
 * recalculation methods receive that tag. ClearAllFields resets the header fields, fills the
 * employee combo box and selects an employee. The selection handler hides the three panels while
 * FillControlsInfo rebuilds them for that employee.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using AMS.TextBox;


namespace PayrollMate
{
public partial class ChecksForm_NewModifyDialog : System.Windows.Forms.Form
{
	/// <summary>
	/// Builds one income row at (nLeft, nTop) in panel1 with these controls in order: title label,
	/// rate box, type label, hours box or not-applicable label, amount label and year-to-date
	/// label. For a new check dr must be an Employee_IncomePairsRow, and otherwise a
	/// CheckIncomeDetailsRow. Any other row type throws. The method ends by recalculating the row's
	/// amount and year-to-date through the shared tag.
	/// </summary>
	private void AddIncomeRow(Panel panel1, DataRow dr, int nRowNumber, int nTop, int nLeft)
	{
		// Default Values
		string strIncomeId_new=strEICFixedId;
		string strIncomeId=strEICFixedId;
		string strIncomeTitle="";
		string strIncomeRate="0";
		string strIncomeType="";
		string strIncomeHoursWorked="0";
		string strIncomeAmount="0";
		string strIncomeYearToDate="0";

		// Data Extraction, according to check mode.
		if (m_bIsNewCheck)
		{
			// The row type must match the check mode, because the column objects used below belong
			// to that mode's table.
			if (!(dr is DataSet2.Employee_IncomePairsRow))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			DataSet2.Employee_IncomePairsDataTable dt=m_dsEmployees.Employee_IncomePairs;
			DataColumn dcIncomeValue=dt.IncomeValueColumn;
			DataColumn dcIncomeId=dt.IncomeIdColumn;
			DataColumn dcEmployeeId=dt.EmployeeIdColumn;
			// In a new check, the title and type are looked up from the income id and the rate is
			// the employee's configured value. Hours stay at the default "0", so the amount comes
			// from CalculateIncomeAmount with zero hours.
			GetIncomeNameAndType(dr[dcIncomeId].ToString(),out strIncomeTitle,out strIncomeType);
			strIncomeRate=dr[dcIncomeValue].ToString();
			strIncomeId=dr[dcEmployeeId].ToString();
			strIncomeId_new=dr[dcIncomeId].ToString();
			strIncomeAmount=CalculateIncomeAmount(strIncomeId_new,strIncomeRate,strIncomeHoursWorked);
		}
		else	// Existing Check
		{
			if (!(dr is DataSet3.CheckIncomeDetailsRow))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			DataSet3.CheckIncomeDetailsDataTable dt=m_dsChecks.CheckIncomeDetails;
			DataColumn dcIncomeTitle=dt.IncomeTitleColumn;
			DataColumn dcIncomeRate=dt.IncomeRateColumn;
			DataColumn dcIncomeType=dt.IncomeTypeColumn;
			DataColumn dcHoursWorked=dt.HoursWorkedColumn;
			DataColumn dcIncomeAmount=dt.IncomeValueColumn;
			DataColumn dcEmployeeId=dt.EmployeeIdColumn;
			DataColumn dcIncomeId=dt.IncomeIdColumn;
			// In an existing check, every value is read from the stored detail row, and the amount
			// is taken as stored rather than computed here.
			strIncomeId=dr[dcEmployeeId].ToString();
			strIncomeId_new=dr[dcIncomeId].ToString();
			strIncomeTitle=dr[dcIncomeTitle].ToString();
			strIncomeRate=dr[dcIncomeRate].ToString();
			strIncomeType=dr[dcIncomeType].ToString();
			strIncomeHoursWorked=dr[dcHoursWorked].ToString();
			strIncomeAmount=dr[dcIncomeAmount].ToString();
		}
		// Year-to-date total for this employee and this income id, as of the pay date currently
		// shown on the form.
		double dIncomeYearToDate=CalculateYearToDate(strIncomeId,GetCurrentCheckPayDate(),Calculated_Item.Income,strIncomeId_new);
		strIncomeYearToDate=dIncomeYearToDate.ToString();

		// Visual Positioning Initialization.
		int nWidth=0;
        int nLeftNow = nLeft;
		// One tag object is shared by every control of the row. A handler that receives any of
		// these controls can read the row index and income id from it.
		MyIncomeCheckBoxValue mib=new MyIncomeCheckBoxValue();
		mib.nRowIndex=nRowNumber;
		mib.strIncomeId=strIncomeId_new;

		// Normalises the number strings in place before they are shown. The amount label's text is
		// handled later through label_TextChanged instead.
		UniformDoubleFormat(ref strIncomeRate);
		UniformDoubleFormat(ref strIncomeHoursWorked);
		UniformDoubleFormat(ref strIncomeYearToDate);
		
		System.Windows.Forms.Label label_IncomeTitle=new System.Windows.Forms.Label();
		label_IncomeTitle.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_IncomeTitle.Location = new System.Drawing.Point(nLeftNow, nTop);
		// A control's name is a fixed prefix plus the row number, so for row 3 every control name
		// ends in "3". This keeps names distinct across rows.
		label_IncomeTitle.Name=strIncomeTitleName+nRowNumber.ToString();
		label_IncomeTitle.TabIndex=0;
		label_IncomeTitle.Text=strIncomeTitle;
				
		// Fits the title label's width to its text, measured with the label's own font.
		nWidth=(int)GetTextWidth(label_IncomeTitle.Text,label_IncomeTitle.Font);
		label_IncomeTitle.Size=new System.Drawing.Size(nWidth,nControlHeight);		
		// The next control starts 3 pixels past this one's right edge. For example, a title at
		// x=10 with width 60 puts the rate box at x=73, and its width of 75 puts the type label at
		// x=151.
		nLeftNow=label_IncomeTitle.Location.X+label_IncomeTitle.Size.Width+3;		// Consider, gap.

		label_IncomeTitle.Tag=mib;
		
		NumericTextBox numericTextBox_textBox_IncomeRate=new NumericTextBox();
		numericTextBox_textBox_IncomeRate.Name=strIncomeRateName+nRowNumber.ToString();
		numericTextBox_textBox_IncomeRate.BorderStyle=System.Windows.Forms.BorderStyle.None;
		numericTextBox_textBox_IncomeRate.Location=new System.Drawing.Point(nLeftNow, nTop);
		numericTextBox_textBox_IncomeRate.Size=new System.Drawing.Size(75,nControlHeight);
		numericTextBox_textBox_IncomeRate.Visible=true;
		// The rate allows up to 6 whole digits and 2 decimal places, and rejects negative values.
		numericTextBox_textBox_IncomeRate.MaxWholeDigits=6;
		numericTextBox_textBox_IncomeRate.MaxDecimalPlaces=2;
		numericTextBox_textBox_IncomeRate.AllowNegative=false;
		numericTextBox_textBox_IncomeRate.Text=strIncomeRate;
		numericTextBox_textBox_IncomeRate.Enabled=true;

		nLeftNow=numericTextBox_textBox_IncomeRate.Location.X+numericTextBox_textBox_IncomeRate.Size.Width+3;		// Consider, gap.

		numericTextBox_textBox_IncomeRate.Tag=mib;

		// Entering and leaving the rate box calls textBoxIncome_Enter and textBoxIncome_Leave, and
		// those handlers reach the row through the box's tag.
		numericTextBox_textBox_IncomeRate.Leave+=new EventHandler(textBoxIncome_Leave);
		numericTextBox_textBox_IncomeRate.Enter+=new EventHandler(textBoxIncome_Enter);

		System.Windows.Forms.Label label_IncomeType=new System.Windows.Forms.Label();
		label_IncomeType.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_IncomeType.Location = new System.Drawing.Point(nLeftNow, nTop);
		label_IncomeType.Name=strIncomeTypeName+nRowNumber.ToString();
		label_IncomeType.TabIndex=0;
		label_IncomeType.Text=strIncomeType;
				
		nWidth=(int)GetTextWidth(label_IncomeType.Text,label_IncomeType.Font);
		label_IncomeType.Size=new System.Drawing.Size(nWidth,nControlHeight);		
		nLeftNow=label_IncomeType.Location.X+label_IncomeType.Size.Width+3;		// Consider, gap.
		
		label_IncomeType.Tag=mib;
		
		// Changeable fields... (considering backup)
		NumericTextBox numericTextBox_textBox_IncomeHoursWorked=null;
		Label label_IncomeHoursWorked=null;
		// Hours can be edited only when the income's type is a quantity rate. Otherwise a label of
		// the same 75-pixel width takes its place, so the later columns stay aligned with rows
		// that do have an hours box.
		if (IsQuantityRate(GetIncomeType(strIncomeId_new)))
		{
			numericTextBox_textBox_IncomeHoursWorked=new NumericTextBox();
			numericTextBox_textBox_IncomeHoursWorked.Name=strIncomeHoursWorkedName+nRowNumber.ToString();
			numericTextBox_textBox_IncomeHoursWorked.BorderStyle=System.Windows.Forms.BorderStyle.None;
			numericTextBox_textBox_IncomeHoursWorked.Location=new System.Drawing.Point(nLeftNow, nTop);
			numericTextBox_textBox_IncomeHoursWorked.Size=new System.Drawing.Size(75,nControlHeight);
			numericTextBox_textBox_IncomeHoursWorked.Visible=true;
			numericTextBox_textBox_IncomeHoursWorked.MaxWholeDigits=5;
			numericTextBox_textBox_IncomeHoursWorked.MaxDecimalPlaces=2;
			numericTextBox_textBox_IncomeHoursWorked.AllowNegative=false;
			numericTextBox_textBox_IncomeHoursWorked.Text=strIncomeHoursWorked;
			numericTextBox_textBox_IncomeHoursWorked.Enabled=true;

			nLeftNow=numericTextBox_textBox_IncomeHoursWorked.Location.X+numericTextBox_textBox_IncomeHoursWorked.Size.Width+3;		// Consider, gap.

			numericTextBox_textBox_IncomeHoursWorked.Tag=mib;
			
			numericTextBox_textBox_IncomeHoursWorked.Leave+=new EventHandler(textBoxIncome_Leave);
			numericTextBox_textBox_IncomeHoursWorked.Enter+=new EventHandler(textBoxIncome_Enter);
		}
		else
		{
			label_IncomeHoursWorked=new System.Windows.Forms.Label();
			label_IncomeHoursWorked.FlatStyle=System.Windows.Forms.FlatStyle.System;
			label_IncomeHoursWorked.Location = new System.Drawing.Point(nLeftNow, nTop);
			label_IncomeHoursWorked.Name=strIncomeHoursWorkedName+nRowNumber.ToString();
			label_IncomeHoursWorked.TabIndex=0;
			// The not-applicable label shows a fixed value, not the stored hours.
			label_IncomeHoursWorked.Text=strIncomeHoursNotApplicableValue;
			nWidth=75;
			label_IncomeHoursWorked.Size=new System.Drawing.Size(nWidth,nControlHeight);
			nLeftNow=label_IncomeHoursWorked.Location.X+label_IncomeHoursWorked.Size.Width+3;
			label_IncomeHoursWorked.Tag=mib;
			// The borderless label with a Window background sits in the hours column in place of
			// the borderless number box.
			label_IncomeHoursWorked.BorderStyle=System.Windows.Forms.BorderStyle.None;
			label_IncomeHoursWorked.BackColor=System.Drawing.SystemColors.Window;			
		}
		
		System.Windows.Forms.Label label_IncomeAmount=new System.Windows.Forms.Label();
		label_IncomeAmount.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_IncomeAmount.Location = new System.Drawing.Point(nLeftNow, nTop);
		label_IncomeAmount.Name=strIncomeAmountName+nRowNumber.ToString();
		label_IncomeAmount.TabIndex=0;
		label_IncomeAmount.Text=strIncomeAmount;
				
		nWidth=(int)GetTextWidth(label_IncomeAmount.Text,label_IncomeAmount.Font);
		// The amount column uses a fixed width of 125, so it lines up across rows whatever its
		// text.
		label_IncomeAmount.Size=new System.Drawing.Size(125,nControlHeight);		
		nLeftNow=label_IncomeAmount.Location.X+label_IncomeAmount.Size.Width+3;		// Consider, gap.
		
		label_IncomeAmount.Tag=mib;

		// Text was assigned before this handler was attached, so no TextChanged event fired for
		// it. That is why label_TextChanged is called directly further down.
		label_IncomeAmount.TextChanged+=new EventHandler(label_TextChanged);
		
		System.Windows.Forms.Label label_IncomeYearToDate=new System.Windows.Forms.Label();
		label_IncomeYearToDate.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_IncomeYearToDate.Location = new System.Drawing.Point(nLeftNow, nTop);
		label_IncomeYearToDate.Name=strIncomeYearToDateName+nRowNumber.ToString();
		label_IncomeYearToDate.TabIndex=0;
		label_IncomeYearToDate.Text=strIncomeYearToDate;
				
		nWidth=(int)GetTextWidth(label_IncomeYearToDate.Text,label_IncomeYearToDate.Font);
		// The year-to-date column also uses a fixed width of 125.
		label_IncomeYearToDate.Size=new System.Drawing.Size(125,nControlHeight);		
		nLeftNow=label_IncomeYearToDate.Location.X+label_IncomeYearToDate.Size.Width+3;		// Consider, gap.
		
		label_IncomeYearToDate.Tag=mib;

		label_IncomeYearToDate.TextChanged+=new EventHandler(label_TextChanged);
		
		// Controls go into the panel in left-to-right order.
		panel1.Controls.Add(label_IncomeTitle);
		panel1.Controls.Add(numericTextBox_textBox_IncomeRate);
		panel1.Controls.Add(label_IncomeType);
		// The same test as above is repeated, and only the control created by that branch is
		// non-null, so exactly one of the two is added.
		if (IsQuantityRate(GetIncomeType(strIncomeId_new)))
		{
			panel1.Controls.Add(numericTextBox_textBox_IncomeHoursWorked);
		}
		else
		{
			panel1.Controls.Add(label_IncomeHoursWorked);
		}
		panel1.Controls.Add(label_IncomeAmount);
		panel1.Controls.Add(label_IncomeYearToDate);

		// Applies label_TextChanged to the amount and year-to-date text that was set before the
		// handler was attached. A null EventArgs is passed.
		label_TextChanged(label_IncomeAmount,null);
		label_TextChanged(label_IncomeYearToDate,null);

		// The rate box is formatted only after it has been added to the panel.
		UniformThisControlDoubleFormat(numericTextBox_textBox_IncomeRate);

		// Reads back the shared tag and recalculates the row's amount and then its year-to-date.
		// This happens last, after every control of the row has been added to the panel.
		MyIncomeCheckBoxValue recalculate_mcbv=(MyIncomeCheckBoxValue)numericTextBox_textBox_IncomeRate.Tag;
		RecalculateThisIncomeAmount(recalculate_mcbv);
		RecalculateIncomeYearToDate(recalculate_mcbv);
	}
	/// <summary>
	/// Builds one tax row with a title label, an editable amount box and a year-to-date label. For
	/// a new check dr must be an Employee_TaxCategoryPairsRow and the amount starts at "0". For an
	/// existing check dr must be a CheckTaxDetailsRow and the stored values are used. Any other row
	/// type throws.
	/// </summary>
	private void AddTaxRow(Panel panel1, DataRow dr, int nRowNumber, int nTop, int nLeft)
	{
		// Default Values
		string strTaxTitle="";
		string strTaxAmount="0";
		string strTaxYearToDate="0";
		string strTaxWageBase="";
		string strEmployeeId=strEICFixedId;
		string strTaxId=strEICFixedId;

		double dTaxableIncomes=0;
		double dNoWageBaseTaxableIncomes=0;

		// Data Extraction
		if (m_bIsNewCheck)
		{
			if (!(dr is DataSet2.Employee_TaxCategoryPairsRow))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			DataSet2.Employee_TaxCategoryPairsDataTable dt=m_dsEmployees.Employee_TaxCategoryPairs;
			DataColumn dcTaxCategoryId=dt.TaxCategoryIdColumn;
			DataColumn dcEmployeeId=dt.EmployeeIdColumn;
			strEmployeeId=dr[dcEmployeeId].ToString();
			strTaxId=dr[dcTaxCategoryId].ToString();
			string strTaxId_=strTaxId;
			string strTaxCode;
			// Title, code and wage base are looked up by the tax category id. The wage base is
			// later carried in the row's tag.
			GetTaxDetails(strTaxId_,out strTaxTitle,out strTaxCode,out strTaxWageBase);		// strTaxCode is not needed right now.
			strTaxAmount="0";
		}
		else	// Existing Check
		{
			if (!(dr is DataSet3.CheckTaxDetailsRow))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			DataSet3.CheckTaxDetailsDataTable dt=m_dsChecks.CheckTaxDetails;			
			DataColumn dcTaxTitle=dt.TaxTitleColumn;
			DataColumn dcTaxAmount=dt.TaxAmountColumn;
			DataColumn dcEmployeeId=dt.EmployeeIdColumn;
			DataColumn dcTaxId=dt.TaxIdColumn;
			DataColumn dcTaxWageBase=dt.WageBaseColumn;
			DataColumn dcTaxTaxableIncomes=dt.TaxableIncomesColumn;
			DataColumn dcTaxExtraText1=dt.ExtraText1Column;
			strTaxTitle=dr[dcTaxTitle].ToString();
			strTaxAmount=dr[dcTaxAmount].ToString();
			strEmployeeId=dr[dcEmployeeId].ToString();
			strTaxId=dr[dcTaxId].ToString();
			strTaxWageBase=dr[dcTaxWageBase].ToString();
			try
			{
				dTaxableIncomes=Convert.ToDouble(dr[dcTaxTaxableIncomes].ToString());
			}
			catch
			{
				dTaxableIncomes=0.0;
			}
			try
			{
				// The ExtraText1 column holds the no-wage-base taxable incomes as text, and it is
				// parsed with the same fallback to 0.
				dNoWageBaseTaxableIncomes=Convert.ToDouble(dr[dcTaxExtraText1].ToString());
			}
			catch
			{
				dNoWageBaseTaxableIncomes=0.0;
			}
		}
		// Year-to-date total for this employee and tax id as of the current pay date.
		double dTaxYearToDate=CalculateYearToDate(strEmployeeId,GetCurrentCheckPayDate(),Calculated_Item.Tax,strTaxId);
		strTaxYearToDate=dTaxYearToDate.ToString();
		
        int nWidth = 0;
        int nLeftNow = nLeft;
		MyTaxCheckBoxValue mtcbv=new MyTaxCheckBoxValue();
		mtcbv.nRowIndex=nRowNumber;
		mtcbv.strTaxId=strTaxId;
		mtcbv.strTaxWageBase=strTaxWageBase;
		// Only an existing check carries its stored taxable-income figures into the tag. A new
		// check leaves them at the tag's defaults.
		if (!m_bIsNewCheck)
		{
			mtcbv.dTaxableIncomes=dTaxableIncomes;
			mtcbv.dNoWageBaseTaxableIncomes=dNoWageBaseTaxableIncomes;
		}
		
		System.Windows.Forms.Label label_TaxTitle=new System.Windows.Forms.Label();
		label_TaxTitle.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_TaxTitle.Location = new System.Drawing.Point(nLeftNow, nTop);
		label_TaxTitle.Name=strTaxTitleName+nRowNumber.ToString();
		label_TaxTitle.TabIndex=0;
		label_TaxTitle.Text=strTaxTitle;
				
		nWidth=(int)GetTextWidth(label_TaxTitle.Text,label_TaxTitle.Font);
		label_TaxTitle.Size=new System.Drawing.Size(nWidth,nControlHeight);		
		nLeftNow=label_TaxTitle.Location.X+label_TaxTitle.Size.Width+3;		// Consider, gap.
		
		label_TaxTitle.Tag=mtcbv;
		
		NumericTextBox numericTextBox_textBox_TaxAmount=new NumericTextBox();
		numericTextBox_textBox_TaxAmount.Name=strTaxAmountName+nRowNumber.ToString();
		numericTextBox_textBox_TaxAmount.BorderStyle=System.Windows.Forms.BorderStyle.None;
		numericTextBox_textBox_TaxAmount.Location=new System.Drawing.Point(nLeftNow, nTop);
		numericTextBox_textBox_TaxAmount.Size=new System.Drawing.Size(75,nControlHeight);
		numericTextBox_textBox_TaxAmount.Visible=true;
		// The tax amount has the same limits as the income rate: 6 whole digits, 2 decimals and no
		// negatives.
		numericTextBox_textBox_TaxAmount.MaxWholeDigits=6;
		numericTextBox_textBox_TaxAmount.MaxDecimalPlaces=2;
		numericTextBox_textBox_TaxAmount.AllowNegative=false;
		numericTextBox_textBox_TaxAmount.Text=strTaxAmount;
		numericTextBox_textBox_TaxAmount.Enabled=true;

		nLeftNow=numericTextBox_textBox_TaxAmount.Location.X+numericTextBox_textBox_TaxAmount.Size.Width+3;		// Consider, gap.

		numericTextBox_textBox_TaxAmount.Tag=mtcbv;

		numericTextBox_textBox_TaxAmount.Leave+=new EventHandler(textBoxTax_Leave);
		numericTextBox_textBox_TaxAmount.Enter+=new EventHandler(textBoxTax_Enter);
		
		System.Windows.Forms.Label label_TaxYearToDate=new System.Windows.Forms.Label();
		label_TaxYearToDate.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_TaxYearToDate.Location = new System.Drawing.Point(nLeftNow, nTop);
		label_TaxYearToDate.Name=strTaxYearToDateName+nRowNumber.ToString();
		label_TaxYearToDate.TabIndex=0;
		label_TaxYearToDate.Text=strTaxYearToDate;
				
		nWidth=(int)GetTextWidth(label_TaxYearToDate.Text,label_TaxYearToDate.Font);
		// The year-to-date column uses a fixed width of 85 so it aligns across tax rows.
		label_TaxYearToDate.Size=new System.Drawing.Size(85,nControlHeight);		
		nLeftNow=label_TaxYearToDate.Location.X+label_TaxYearToDate.Size.Width+3;		// Consider, gap.
		
		label_TaxYearToDate.Tag=mtcbv;

		panel1.Controls.Add(label_TaxTitle);
		panel1.Controls.Add(numericTextBox_textBox_TaxAmount);
		panel1.Controls.Add(label_TaxYearToDate);
				
		UniformThisControlDoubleFormat(numericTextBox_textBox_TaxAmount);
		
		// Only the year-to-date is recalculated here. The amount box keeps the value it was given.
		RecalculateTaxYearToDate((MyTaxCheckBoxValue)numericTextBox_textBox_TaxAmount.Tag);
	}
	/// <summary>
	/// Builds one deduction row with a title label, an editable amount box and a year-to-date
	/// label. For a new check dr must be an Employee_DeductionCateogryPairsRow and the amount
	/// starts at "0". For an existing check dr must be a CheckDeductionDetailsRow. Any other row
	/// type throws.
	/// </summary>
	private void AddDeductionRow(Panel panel1, DataRow dr, int nRowNumber, int nTop, int nLeft)
	{
		// Default Values
		string strDeductionTitle="";
		string strDeductionAmount="0";
		string strDeductionYearToDate="0";
		string strTaxCode="";
		string strEmployeeId=strEICFixedId;
		// strTaxId holds the deduction id in both branches and becomes the tag's strDeductionId.
		string strTaxId=strEICFixedId;

		// Data Extraction
		if (m_bIsNewCheck)
		{
			if (!(dr is DataSet2.Employee_DeductionCateogryPairsRow))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			DataSet2.Employee_DeductionCateogryPairsDataTable dt=m_dsEmployees.Employee_DeductionCateogryPairs;
			DataColumn dcDeductionId=dt.DeductionIdColumn;
			DataColumn dcEmployeeId=dt.EmployeeIdColumn;
			string strDeductionId=dr[dcDeductionId].ToString();
			// Only the title is used from this lookup. The tax code output is not read afterwards.
			GetDeductionDetails(strDeductionId,out strDeductionTitle,out strTaxCode);
			strEmployeeId=dr[dcEmployeeId].ToString();
			strTaxId=dr[dcDeductionId].ToString();
			strDeductionAmount="0";
		}
		else	// Existing Check
		{
			if (!(dr is DataSet3.CheckDeductionDetailsRow))
			{
				throw new Exception(strMyDefaultExceptionMessage);
			}
			DataSet3.CheckDeductionDetailsDataTable dt=m_dsChecks.CheckDeductionDetails;
			DataColumn dcDeductionTitle=dt.DeductionTitleColumn;
			DataColumn dcEmployeeId=dt.EmployeeIdColumn;
			DataColumn dcTaxId=dt.DeductionIdColumn;
			DataColumn dcTaxAmount=dt.DeductionAmountColumn;
			strDeductionTitle=dr[dcDeductionTitle].ToString();
			strEmployeeId=dr[dcEmployeeId].ToString();
			strTaxId=dr[dcTaxId].ToString();
			strDeductionAmount=dr[dcTaxAmount].ToString();
		}
		// Year-to-date total for this employee and deduction id as of the current pay date.
		double dDeductionYearToDate=CalculateYearToDate(strEmployeeId,GetCurrentCheckPayDate(),Calculated_Item.Deduction,strTaxId);
		strDeductionYearToDate=dDeductionYearToDate.ToString();
	
        int nWidth = 0;
        int nLeftNow = nLeft;
		MyDeductionCheckBoxValue mdcbv=new MyDeductionCheckBoxValue();
		mdcbv.nRowIndex=nRowNumber;
		mdcbv.strDeductionId=strTaxId;
		// Every new row starts with its amount change behaviour set to NotDefined.
		mdcbv.changeBehavior=DeductionAmountChangeBehavior.NotDefined;

		System.Windows.Forms.Label label_DeductionTitle=new System.Windows.Forms.Label();
		label_DeductionTitle.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_DeductionTitle.Location = new System.Drawing.Point(nLeftNow, nTop);
		label_DeductionTitle.Name=strDeductionTitleName+nRowNumber.ToString();
		label_DeductionTitle.TabIndex=0;
		label_DeductionTitle.Text=strDeductionTitle;
				
		nWidth=(int)GetTextWidth(label_DeductionTitle.Text,label_DeductionTitle.Font);
		label_DeductionTitle.Size=new System.Drawing.Size(nWidth,nControlHeight);		
		nLeftNow=label_DeductionTitle.Location.X+label_DeductionTitle.Size.Width+3;		// Consider, gap.
		
		label_DeductionTitle.Tag=mdcbv;
		
		NumericTextBox numericTextBox_textBox_DeductionAmount=new NumericTextBox();
		numericTextBox_textBox_DeductionAmount.Name=strDeductionAmountName+nRowNumber.ToString();
		numericTextBox_textBox_DeductionAmount.BorderStyle=System.Windows.Forms.BorderStyle.None;
		numericTextBox_textBox_DeductionAmount.Location=new System.Drawing.Point(nLeftNow, nTop);
		numericTextBox_textBox_DeductionAmount.Size=new System.Drawing.Size(75,nControlHeight);
		numericTextBox_textBox_DeductionAmount.Visible=true;
		numericTextBox_textBox_DeductionAmount.MaxWholeDigits=6;
		numericTextBox_textBox_DeductionAmount.MaxDecimalPlaces=2;
		numericTextBox_textBox_DeductionAmount.AllowNegative=false;
		numericTextBox_textBox_DeductionAmount.Text=strDeductionAmount;
		numericTextBox_textBox_DeductionAmount.Enabled=true;

		nLeftNow=numericTextBox_textBox_DeductionAmount.Location.X+numericTextBox_textBox_DeductionAmount.Size.Width+3;		// Consider, gap.

		numericTextBox_textBox_DeductionAmount.Tag=mdcbv;

		// Entering and leaving the amount box calls the deduction handlers with this box and its
		// tag.
		numericTextBox_textBox_DeductionAmount.Leave+=new EventHandler(textBoxDeduction_Leave);
		numericTextBox_textBox_DeductionAmount.Enter+=new EventHandler(textBoxDeduction_Enter);
		
		System.Windows.Forms.Label label_DeductionYearToDate=new System.Windows.Forms.Label();
		label_DeductionYearToDate.FlatStyle=System.Windows.Forms.FlatStyle.System;
		label_DeductionYearToDate.Location = new System.Drawing.Point(nLeftNow, nTop);
		label_DeductionYearToDate.Name=strDeductionYearToDateName+nRowNumber.ToString();
		label_DeductionYearToDate.TabIndex=0;
		label_DeductionYearToDate.Text=strDeductionYearToDate;
				
		nWidth=(int)GetTextWidth(label_DeductionYearToDate.Text,label_DeductionYearToDate.Font);
		label_DeductionYearToDate.Size=new System.Drawing.Size(85,nControlHeight);		
		nLeftNow=label_DeductionYearToDate.Location.X+label_DeductionYearToDate.Size.Width+3;		// Consider, gap.
		
		label_DeductionYearToDate.Tag=mdcbv;

		panel1.Controls.Add(label_DeductionTitle);
		panel1.Controls.Add(numericTextBox_textBox_DeductionAmount);
		panel1.Controls.Add(label_DeductionYearToDate);
				
		UniformThisControlDoubleFormat(numericTextBox_textBox_DeductionAmount);
		
		// Recalculates only the deduction's year-to-date, after all three controls are in the
		// panel.
		RecalculateDeductionYearToDate((MyDeductionCheckBoxValue)numericTextBox_textBox_DeductionAmount.Tag);
	}
	
	/// <summary>
	/// Scans EmployeeEarnings for the first non-deleted row with this employee id and returns its
	/// pay frequency as text. If no such row exists, it throws.
	/// </summary>
	private string GetEmployeePayFrequency(string strEmployeeId)
	{
		string strPayFrequency="";
		bool bFoundRecord=false;
		
		DataSet2.EmployeeEarningsDataTable dt2=m_dsEmployees.EmployeeEarnings;
		DataColumn dcEmployeeId2=dt2.EmployeeIdColumn;
		DataColumn dcPayFrequency2=dt2.PayFrequencyColumn;
		
		foreach (DataRow dr2 in dt2.Rows)
		{
			// Deleted rows are skipped because reading a column of a deleted DataRow throws
			// DeletedRowInaccessibleException.
			if (dr2.RowState==DataRowState.Deleted)
			{
				continue;
			}
			if (dr2[dcEmployeeId2].ToString()==strEmployeeId)
			{
				bFoundRecord=true;
				strPayFrequency=dr2[dcPayFrequency2].ToString();
				break;
			}
		}
		if (!bFoundRecord)
		{
			throw new Exception(strMyDefaultExceptionMessage);
		}
		return (strPayFrequency);
	}
	/// <summary>
	/// Returns the filing status from the first non-deleted EmployeeWithholdings row for this
	/// employee. If there is none, it throws.
	/// </summary>
	private string GetEmployeeFederalStatus(string strEmployeeId)
	{
		DataSet2.EmployeeWithholdingsDataTable dt=m_dsEmployees.EmployeeWithholdings;
		DataColumn dcEmployeeId=dt.EmployeeIdColumn;
		DataColumn dcFilingStatus=dt.FilingStatusColumn;
		bool bFoundRecord=false;
		string strFilingStatus="";
		
		foreach (DataRow dr in dt.Rows)
		{
			if (dr.RowState==DataRowState.Deleted)
			{
				continue;
			}
			if (dr[dcEmployeeId].ToString()==strEmployeeId)
			{
				bFoundRecord=true;
				strFilingStatus=dr[dcFilingStatus].ToString();
				break;
			}
		}
		if (!bFoundRecord)
		{
			throw new Exception(strMyDefaultExceptionMessage);
		}
		
		return (strFilingStatus);
	}
	/// <summary>
	/// Same scan as GetEmployeeFederalStatus, but returns the allowances column as text.
	/// </summary>
	private string GetEmployeeFederalAllowances(string strEmployeeId)
	{
		DataSet2.EmployeeWithholdingsDataTable dt=m_dsEmployees.EmployeeWithholdings;
		DataColumn dcEmployeeId=dt.EmployeeIdColumn;
		DataColumn dcAllowances=dt.AllowancesColumn;
		bool bFoundRecord=false;
		string strAllowances="";
		
		foreach (DataRow dr in dt.Rows)
		{
			if (dr.RowState==DataRowState.Deleted)
			{
				continue;
			}
			if (dr[dcEmployeeId].ToString()==strEmployeeId)
			{
				bFoundRecord=true;
				strAllowances=dr[dcAllowances].ToString();
				break;
			}
		}
		if (!bFoundRecord)
		{
			throw new Exception(strMyDefaultExceptionMessage);
		}
		
		return (strAllowances);
	}
	/// <summary>
	/// The next check number is kept in the first row of CompanyGeneralInformation. If the table
	/// has no rows, Rows[0] throws.
	/// </summary>
	private string ReadNextCheckNumber()
	{
		DataSet1.CompanyGeneralInformationDataTable dt=m_dsCompany.CompanyGeneralInformation;
		DataColumn dcNextCheckNumber=dt.NextCheckNumberColumn;
		return dt.Rows[0][dcNextCheckNumber].ToString();
	}
	/// <summary>
	/// Writes the number into that same first row. The change stays in the data set and is not
	/// saved here.
	/// </summary>
	private void UpdateNextCheckNumber(string strNumber)
	{
		DataSet1.CompanyGeneralInformationDataTable dt=m_dsCompany.CompanyGeneralInformation;
		DataColumn dcNextCheckNumber=dt.NextCheckNumberColumn;
		dt.Rows[0][dcNextCheckNumber]=strNumber;
	}
	/// <summary>
	/// Resets the form for the current mode and fills the employee list. bAbort is set to true
	/// after a warning when the company has no employees or no active employees, and the caller
	/// should then stop.
	/// </summary>
	private void ClearAllFields(out bool bAbort)
	{
		bAbort=false;

		if (m_bIsNewCheck)
		{
            // Only a new check restores the previous pay, begin and end dates and clears the memo.
            // An existing check keeps its own values.
            dateTimePicker_PayDate.Value = dtPreviousPayDateValue;
            dateTimePicker_BeginDate.Value = dtPreviousBeginDateValue;
            dateTimePicker_EndDate.Value = dtPreviousEndDateValue;

            textBox_Memo.Text = "";
		}
		// The check number is reset to the company's next number in both modes.
		numericTextBox_CheckNumber.Text=ReadNextCheckNumber();
		int nEmployees=0;
		int nActiveEmployees=0;
		FillEmployeesComboBox(out nEmployees,out nActiveEmployees);
		if (nEmployees<1)
		{
			MessageBox.Show("There are no employees in this company.",
                            MainForm.strDefaultMessageBoxCaption,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
			bAbort=true;
			return;
		}
		if (nActiveEmployees<1)
		{
			MessageBox.Show("There are no active employees in this company.",
                            MainForm.strDefaultMessageBoxCaption,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
			bAbort=true;
			return;
		}
		// An empty current employee id means a new check, which selects the first employee in the
		// list. Otherwise the combo index for the stored id is selected.
		if ("" != m_strCurrentEmployeeId)
		{// Existing check.
			flatComboBox_Employees.SelectedIndex=GetEmployeesComboIndexFromEmployeeId(m_strCurrentEmployeeId);
		}
		else
		{// New check.
			flatComboBox_Employees.SelectedIndex=0;
		}

		// Combo items are MyComboBoxItem objects. The caption lookup throws if the selected
		// employee has no earnings record.
		MyComboBoxItem mcbi=(MyComboBoxItem)flatComboBox_Employees.Items[flatComboBox_Employees.SelectedIndex];
		string strEmployeeId=mcbi.strItemId;
		paneCaptionGeneral2.Caption="Pay Frequency: "+  GetEmployeePayFrequency(strEmployeeId);
		
	}
	
	/// <summary>
	/// Counts non-deleted employees and adds only those whose status is not exactly "Inactive" to
	/// the combo box. For example, 3 rows with one deleted and one "Inactive" give nEmployees=2,
	/// nActiveEmployees=1 and a single item.
	/// </summary>
	private void FillEmployeesComboBox(out int nEmployees, out int nActiveEmployees)
	{
		nEmployees=0;
		nActiveEmployees=0;
		DataSet2.EmployeeBasicInformationDataTable dt=m_dsEmployees.EmployeeBasicInformation;
		DataColumn dcEmployeeId=dt.EmployeeIdColumn;
		DataColumn dcFirstName=dt.FirstNameColumn;
		DataColumn dcLastName=dt.LastNameColumn;
		DataColumn dcEmployeeStatus=dt.EmployeeStatusColumn;
		
		foreach (DataRow dr in dt.Rows)
		{
			if (dr.RowState==DataRowState.Deleted)
			{
				continue;
			}	
			++nEmployees;
			if (dr[dcEmployeeStatus].ToString()!="Inactive")
			{
				++nActiveEmployees;
			}
			else
			{
				continue;
			}

			MyComboBoxItem mcbi=new MyComboBoxItem();
			// The item text is the first and last name joined by a space, and the item id keeps
			// the employee id for later lookups.
			mcbi.strItemText=dr[dcFirstName].ToString()+" "+dr[dcLastName].ToString();
			mcbi.strItemId=dr[dcEmployeeId].ToString();
			
			flatComboBox_Employees.Items.Add(mcbi);
		}
	}

	/// <summary>
	/// Rebuilds the income, tax and deduction rows for the newly selected employee, with a wait
	/// cursor and the panels hidden while it works.
	/// </summary>
	private void flatComboBox_Employees_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Assigns the current cursor to the form and keeps it in crNow so it can be restored
		// afterwards.
		System.Windows.Forms.Cursor crNow=Cursor=Cursor.Current;
		Cursor=Cursors.WaitCursor;

		panel_Incomes.Visible=false;
		panel_Taxes.Visible=false;
		panel_Deductions.Visible=false;

		// Disable graphics, before everything.
		// Turning off the visibility of the panel, redrawals update of the controls.
		// During drawals the program shows half-updated controls.

		MyComboBoxItem mcbi=(MyComboBoxItem)flatComboBox_Employees.Items[flatComboBox_Employees.SelectedIndex];
		// The selected id becomes the current employee before FillControlsInfo runs, which makes
		// it available to the rebuild.
		m_strCurrentEmployeeId=mcbi.strItemId;
		FillControlsInfo();

		// The cursor is restored before the panels are shown again.
		Cursor=crNow;

		panel_Incomes.Visible=true;
		panel_Taxes.Visible=true;
		panel_Deductions.Visible=true;
	}

	
	// Return value: 	If != -1, Successfull.
	//					Otherwise, form has no handle.
	private float GetTextWidth(string strText,Font fnt)
	{
		// Reading Handle creates the window if it does not exist yet. A zero handle still returns
		// -1.
		if (IntPtr.Zero==Handle)
		{
			return (-1);
		}

        Graphics g = null;
		g=Graphics.FromHwnd(Handle);
		if (null==g)
		{
			return (-1);

		}

		// Only the width of the measured size is returned. The height is ignored because callers
		// use the fixed nControlHeight.
		SizeF size=g.MeasureString(strText,fnt);
		float f=size.Width;
		return (f);
	}
}
}
