/*
 * Draws the text and check marks of one or two W-2 forms onto a single print page, taking one page
 * per call from a PrintPageEventArgs. PrintFormData finds the employee list in either this form's
 * employees combo box or the wizard's, depending on m_bPrintThroughWizard. It picks the font size
 * and vertical spacing from the paper type in m_w2PrintOptions. For every form slot on the page it
 * fills employer and employee structures and draws each field at a coordinate from W2Indices,
 * shifted down by that slot. When all employees are printed, the page number picks the employees,
 * the combo selection is moved to each in turn, and the prior selection is restored at the end.
 */
using System.Collections.Specialized; // For Library function FillComplexCombo.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace PayrollMate
{
	public partial class Forms_W2_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Renders every W-2 form slot for the current page onto e.Graphics;
		/// m_nNumberOfEmployeesInForm sets the number of slots, and W2Indices holds the base
		/// coordinate of each field for the first slot.
		/// </summary>
		void PrintFormData(System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Combo index of the employee drawn in the current slot; it is set below from the
			// print target and advanced once per slot.
			int nTmpEmployeeIndex = -1;

			// Records the selected employee's id in the shared field m_strCurrentEmployeeId; the
			// selected item must not be null, or reading strItemId throws.
			MyComboBoxItem EmployeeComboItem;
			// The wizard keeps its own employees combo box, so every lookup in this method
			// branches the same way on m_bPrintThroughWizard.
			if (m_bPrintThroughWizard)
			{
				EmployeeComboItem = (MyComboBoxItem)m_forms_W2_W3_Wizard.flatComboBox_Employees.SelectedItem;
				m_strCurrentEmployeeId = EmployeeComboItem.strItemId;
			}
			else
			{
				EmployeeComboItem = (MyComboBoxItem)flatComboBox_Employees.SelectedItem;
				m_strCurrentEmployeeId = EmployeeComboItem.strItemId;
			}

			string strDataToPrint;
			strDataToPrint = "Sample Text";

			// The Number below determines the font size.
			// Font size is found after experiment, to fit into text-boxes created for on screen form.
			Font printingFont = null;
			// Sizes are given in points and converted to world units by 25.4/72, the millimetres
			// in a point; for example 12 points becomes about 4.23 and 10 points about 3.53.
			if (strTypeOfPaperPreformatted == m_w2PrintOptions.strTypeOfPaper)
				printingFont = new Font("Courier New", 12 * 25.4F / 72, GraphicsUnit.World); // World: millimetres, as the page is drawn (Mono).
			else if (strTypeOfPaperCompleteLaserSubstitute == m_w2PrintOptions.strTypeOfPaper)
				printingFont = new Font("Courier New", 10 * 25.4F / 72, GraphicsUnit.World); // Appropriate size after experi-
			// ent.
			else
				printingFont = new Font("Courier New", 10 * 25.4F / 72, GraphicsUnit.World); // Appropriate size after experi-
			// ent.


			SolidBrush printingBrush = new SolidBrush(Color.Black);
			// A default StringFormat, so each DrawString call places the top-left of the text at
			// the given point.
			StringFormat printingFormat = new StringFormat();


			float fDistanceBetweenW2Form;		// Distance between two subsequent w2 forms.
			float fAdditionalW2PrintFormOffset; // Offset different for each type of paper.
			// Picks the spacing between stacked forms and an extra downward shift for the paper
			// type; preformatted paper uses 140.0 with no shift, and any unmatched paper type also
			// falls into that last branch.
			if (strTypeOfPaperBlank == m_w2PrintOptions.strTypeOfPaper)
			{
				fDistanceBetweenW2Form = (float)136.4;
				fAdditionalW2PrintFormOffset = (float)3.4;

			}
			else if (strTypeOfPaperCompleteLaserSubstitute == m_w2PrintOptions.strTypeOfPaper)
			{
				fDistanceBetweenW2Form = (float)139.5;
				fAdditionalW2PrintFormOffset = (float)3.4;

			}
			else // (strTypeOfPaperPreformatted == m_w2PrintOptions.strTypeOfPaper)
			{
				fDistanceBetweenW2Form = (float)140.0;
				fAdditionalW2PrintFormOffset = (float)0.0;
			}

			// For the current employee, printing starts at the index stored in
			// m_nCurrentPrintedEmployeeIndexInEmployeesCombo; otherwise the page number picks a
			// pair of employees.
			if (strPrintTargetCurrentEmployee == m_w2PrintOptions.strPrintTarget)
			{
				nTmpEmployeeIndex = m_nCurrentPrintedEmployeeIndexInEmployeesCombo;
			}
			else // (strPrintTargetAllEmployees == m_w2PrintOptions.strPrintTarget)
			{
				// Page 1 starts at index 0 and page 3 at index 4; the loop then moves on to index
				// 5 for the second slot.
				nTmpEmployeeIndex = (m_nCurrentPageNumber - 1) * 2 /* Hardcoded condition for code to work correctly in two W2 print forms.*/;
			}

			// The selection is saved before the loop, because printing all employees changes it
			// for each slot.
			int nCurrentlyPrintedEmployeeIndex = -1;
			if (m_bPrintThroughWizard)
			{
				nCurrentlyPrintedEmployeeIndex = m_forms_W2_W3_Wizard.flatComboBox_Employees.SelectedIndex;
			}
			else
			{
				nCurrentlyPrintedEmployeeIndex = flatComboBox_Employees.SelectedIndex;
			}

			// Slot i is drawn i times fDistanceBetweenW2Form lower than slot 0; on blank paper,
			// for example, slot 1 sits 136.4 + 3.4 = 139.8 below the base coordinates.
			for (int i = 0; i < m_nNumberOfEmployeesInForm; i++)
			{
				// Fresh structures per slot, so no values carry over from the previous employee.
				EmployerInfoStruct EmployerData = new EmployerInfoStruct();
				EmployeeInfoStruct EmployeeData = new EmployeeInfoStruct();

				string strCurrentlyPrintedEmployeeId;
				MyComboBoxItem EmployeeComboItemInLoop;
				if (m_bPrintThroughWizard)
				{
					// nTmpEmployeeIndex must be within the combo's Items range; otherwise the
					// indexer throws ArgumentOutOfRangeException.
					EmployeeComboItemInLoop = (MyComboBoxItem)m_forms_W2_W3_Wizard.flatComboBox_Employees.Items[nTmpEmployeeIndex];
				}
				else
				{
					EmployeeComboItemInLoop = (MyComboBoxItem)flatComboBox_Employees.Items[nTmpEmployeeIndex];
				}
				strCurrentlyPrintedEmployeeId = EmployeeComboItemInLoop.strItemId;

				// The selection change must come before FillEmployerInfoStruct for the lookup to
				// see this slot's employee; only the all-employees target changes it.
				if (strPrintTargetAllEmployees == m_w2PrintOptions.strPrintTarget)
				{
					// Changing selection in combobox.
					// Function m_PayrollMateDB.GetEmployerInfo() is sensitive to the selected item
					// in Employees combo-box in case w2 are printed.
					if (m_bPrintThroughWizard)
					{
						m_forms_W2_W3_Wizard.flatComboBox_Employees.SelectedIndex = nTmpEmployeeIndex;
					}
					else
					{
						flatComboBox_Employees.SelectedIndex = nTmpEmployeeIndex;
					}
				}
				// Employer data is filled again for every slot, so it follows the selection just
				// made.
				FillEmployerInfoStruct(ref EmployerData);
				FillEmployeeInfoStruct(strCurrentlyPrintedEmployeeId, ref EmployeeData);

				// W2Indices holds boxed PointF values, hence the cast; pf is a copy, so adding to
				// its Y leaves the stored coordinate unchanged for the next slot.
				PointF pf = (PointF)W2Indices[0];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				// The control number is built from the employee id and the current year as a
				// string.
				strDataToPrint = GetControlNumber(strCurrentlyPrintedEmployeeId, m_nCurrentYear.ToString());
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				// Each field below repeats the same steps: copy the base point, shift it for the
				// slot, build the text, and draw it.
				pf = (PointF)W2Indices[1/*Employer Id*/];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployerData.strEmployerId;
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[2/*Employer Name*/];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployerData.strEmployerName;
				// If name is too big it is printed so that one digit is on the verge of the next row.
				LimitStringCharactersNumber(ref strDataToPrint, nMaxEmployerNamePrintingLength);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);
				// The employer addresses reuse the employer-name length limit.
				pf = (PointF)W2Indices[3];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployerData.strEmployerAddress1;
				// Addresses are restricted to print so that they do not interfere each other on small paper.
				LimitStringCharactersNumber(ref strDataToPrint, nMaxEmployerNamePrintingLength);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[4];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployerData.strEmployerAddress2;
				LimitStringCharactersNumber(ref strDataToPrint, nMaxEmployerNamePrintingLength);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[5];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				// City, state and zip are joined as "City, ST 12345" before the length limit is
				// applied, so a long city can push the zip past the cut.
				strDataToPrint = EmployerData.strEmployerCity + ", " + EmployerData.strEmployerState + " " + EmployerData.strEmployerZip; // Constructed city string.
				LimitStringCharactersNumber(ref strDataToPrint, nMaxEmployerNamePrintingLength);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[8];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployeeData.strEmployeeSSNumber;
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[9];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				// First name and initial share one box; with an empty initial the text ends in a
				// trailing space.
				strDataToPrint = EmployeeData.strEmployeeFirstName + " " + EmployeeData.strEmployeeInitial; // Constructed name.
				// Because of similar reasons with printing coordinates length of this line is limited.
				LimitStringCharactersNumber(ref strDataToPrint, 17);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[11];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployeeData.strEmployeeLastName;
				// Because of similar reasons with printing coordinates length of this line is limited.
				LimitStringCharactersNumber(ref strDataToPrint, 17);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[12];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				// Employee address lines take the same limit as the employer lines.
				strDataToPrint = EmployeeData.strEmployeeAddress1;
				LimitStringCharactersNumber(ref strDataToPrint, nMaxEmployerNamePrintingLength);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[13];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployeeData.strEmployeeAddress2;
				LimitStringCharactersNumber(ref strDataToPrint, nMaxEmployerNamePrintingLength);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[14];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = EmployeeData.strEmployeeCity + ", " + EmployeeData.strEmployeeState + " " + EmployeeData.strEmployeeZip;
				LimitStringCharactersNumber(ref strDataToPrint, nMaxEmployerNamePrintingLength);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);


				// Money boxes are read from the on-screen controls, normalised by
				// UniformDoubleFormat, and blanked when zero, so empty amounts print nothing
				// rather than a zero.
				pf = (PointF)W2Indices[17];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_Wages);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[18];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_FederalIncomeTaxWithheld);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[19];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_SocialSecurityWages);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[20];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_SocialSecurityTaxWithheld);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[21];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_MedicareWages);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[22];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_MedicareTaxWithheld);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[23];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_SocialSecurityTips);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[24];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_AllocatedTips);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				// The result held in strDataToPrint here is replaced by the next box's value
				// before anything is drawn.
				pf = (PointF)W2Indices[25];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_AdvancedEICPayment);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);

				pf = (PointF)W2Indices[26];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_DependentCareBenefits);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[27];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_NonqualifiedPlans);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				// OPTONAL BOXES.
				pf = (PointF)W2Indices[28];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_CodeA);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[29];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_AmountA);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[30];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_CodeB);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[31];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_AmountB);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[32];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_CodeC);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[33];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_AmountC);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[34];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_CodeD);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[35];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_AmountD);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				// One pen is made per slot; its 0.5 width is in the same world units as the
				// coordinates.
				PointF pf1 = new PointF(0, 0);
				SolidBrush printingBrush1 = new SolidBrush(Color.Black);
				Pen blackPen = new System.Drawing.Pen(printingBrush1, 0.5f);

				// STATUTORY EMPLOYEE.
				if ("X" == ReadControlVal(checkBox_StatutoryEmployee))
				{
					// Indices 36 to 47 come in pairs; each pair is the start and end of one
					// stroke, and both ends get the same slot shift.
					pf = (PointF)W2Indices[36];
					pf1 = (PointF)W2Indices[37];
					pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					pf1.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);

					pf = (PointF)W2Indices[38];
					pf1 = (PointF)W2Indices[39];
					pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					pf1.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);
				}

				// RETIREMENT PLAN.
				if ("X" == ReadControlVal(checkBox_RetirementPlan))
				{
					pf = (PointF)W2Indices[40];
					pf1 = (PointF)W2Indices[41];
					pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					pf1.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);

					pf = (PointF)W2Indices[42];
					pf1 = (PointF)W2Indices[43];
					pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					pf1.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);
				}

				// THIRD PARTY SICK PAY.
				if ("X" == ReadControlVal(checkBox_ThirdPartySickPay))
				{
					pf = (PointF)W2Indices[44];
					pf1 = (PointF)W2Indices[45];
					pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					pf1.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);

					pf = (PointF)W2Indices[46];
					pf1 = (PointF)W2Indices[47];
					pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					pf1.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);
				}

				// STATE AND STATE ID FIELD, LOCAL INFORMATION.
				pf = (PointF)W2Indices[49];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(flatComboBox_State1);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[50];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(flatComboBox_State2);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[51];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_StateID1);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[52];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_StateID2);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				// Only the first state and local amounts go through UniformDoubleFormat; the
				// second ones are blanked when zero but keep their typed format.
				pf = (PointF)W2Indices[53];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_StateWages1);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[54];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_StateWages2);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[55];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_StateIncomeTax1);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[56];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_StateIncomeTax2);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[57];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_LocalWages1);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[58];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_LocalWages2);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[59];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_LocalIncomeTax1);
				UniformDoubleFormat(ref strDataToPrint);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[60];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(numericTextBox_LocalIncomeTax2);
				ReplaceZeroNumberWithBlankWhenPrinting(ref strDataToPrint);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[61];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_LocalityName1);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[62];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				strDataToPrint = ReadControlVal(textBox_LocalityName2);
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);



				// WHOLE OTHER BOX.
				bool bBlankOther = false;
				pf = (PointF)W2Indices[48];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				// A non-empty code keeps a zero amount visible; only when the code is empty is a
				// zero amount blanked, so an unused line prints as spaces.
				string strOther3First = ReadControlVal(textBox_Other3);
				if (strOther3First.Length > 0)
					bBlankOther = false;
				else
					bBlankOther = true;
				// The code is padded to six characters, so "DD" becomes "DD" plus four spaces, and
				// with the joining space the amounts start at the same column on all three lines.
				while (strOther3First.Length < 6)
				{
					strOther3First += " ";
				}
				string strOther3Second = ReadControlVal(numericTextBox_Other3);
				if (true == bBlankOther) ReplaceZeroNumberWithBlankWhenPrinting(ref strOther3Second);
				strDataToPrint = strOther3First + " " + strOther3Second;
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				// bBlankOther is reset from this line's own code, so the previous line's result
				// does not carry over.
				pf = (PointF)W2Indices[48];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				pf.Y -= (float)5.6;
				string strOther2First = ReadControlVal(textBox_Other2);
				if (strOther2First.Length > 0)
					bBlankOther = false;
				else
					bBlankOther = true;
				while (strOther2First.Length < 6)
				{
					strOther2First += " ";
				}
				string strOther2Second = ReadControlVal(numericTextBox_Other2);
				if (true == bBlankOther) ReplaceZeroNumberWithBlankWhenPrinting(ref strOther2Second);
				strDataToPrint = strOther2First + " " + strOther2Second;
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);

				pf = (PointF)W2Indices[48];
				pf.Y += i * fDistanceBetweenW2Form + fAdditionalW2PrintFormOffset;
				pf.Y -= (float)11.2;
				string strOther1First = ReadControlVal(textBox_Other1);
				if (strOther1First.Length > 0)
					bBlankOther = false;
				else
					bBlankOther = true;
				while (strOther1First.Length < 6)
				{
					strOther1First += " ";
				}
				string strOther1Second = ReadControlVal(numericTextBox_Other1);
				if (true == bBlankOther) ReplaceZeroNumberWithBlankWhenPrinting(ref strOther1Second);
				strDataToPrint = strOther1First + " " + strOther1Second;
				e.Graphics.DrawString(strDataToPrint, printingFont, printingBrush, pf.X, pf.Y, printingFormat);


				// Lines are not printed in case list of employees is printed
				// because if print taget is all employees we are printing several
				// forms in sequence, so that the last one is printed in full.
				if (1 == m_nNumberOfEmployeesInForm)
				{
					pf = (PointF)W2Indices[63];
					pf.Y += fAdditionalW2PrintFormOffset;
					pf1 = (PointF)W2Indices[64];
					pf1.Y += fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);

					pf = (PointF)W2Indices[65];
					pf.Y += fAdditionalW2PrintFormOffset;
					pf1 = (PointF)W2Indices[66];
					pf1.Y += fAdditionalW2PrintFormOffset;
					e.Graphics.DrawLine(blackPen, pf, pf1);

				}

				// Moves on to the next combo entry for the next slot.
				nTmpEmployeeIndex++;

			}

			// The selection is restored only for the all-employees target, since only that path
			// changed it inside the loop.
			if (strPrintTargetAllEmployees == m_w2PrintOptions.strPrintTarget)
			{
				// Changing selection in combobox, recover previously selected employee.
				// (Above code could modify selection.)
				if (m_bPrintThroughWizard)
				{
					m_forms_W2_W3_Wizard.flatComboBox_Employees.SelectedIndex = nCurrentlyPrintedEmployeeIndex;
				}
				else
				{
					flatComboBox_Employees.SelectedIndex = nCurrentlyPrintedEmployeeIndex;
				}
			}
		}
	}
}
