using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PayrollMate
{
	/// <summary>
	/// The worksheet of Form 940 line 10 (credit for state unemployment tax), shown inside the Forms
	/// pane in place of Form 940; its line 7 goes back to line 10.
	/// </summary>
	public class Forms_940_Form_Worksheet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sizes the four row arrays and every row loop, but FillReportFields lists exactly five
		/// report labels per column, so a larger value would index past those label arrays.
		/// </summary>
		private const int nStateRows = 5;

		internal System.Windows.Forms.Panel panel_Main;
		internal AMS.TextBox.NumericTextBox numericTextBox_Form940Line7;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line1;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line2;
		/// <summary>
		/// The four row arrays run in parallel: index i of each belongs to the same state row.
		/// </summary>
		internal System.Windows.Forms.TextBox[] arrTextBox_State = new System.Windows.Forms.TextBox[nStateRows];
		internal AMS.TextBox.NumericTextBox[] arrNumericTextBox_ComputationRate = new AMS.TextBox.NumericTextBox[nStateRows];
		internal AMS.TextBox.NumericTextBox[] arrNumericTextBox_TaxableStateUnempWages = new AMS.TextBox.NumericTextBox[nStateRows];
		internal AMS.TextBox.NumericTextBox[] arrNumericTextBox_AdditionalCredit = new AMS.TextBox.NumericTextBox[nStateRows];
		internal AMS.TextBox.NumericTextBox numericTextBox_AdditionalCreditTotal;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line3;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line4;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line5a;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line5b;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line5c;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line5d;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line6;
		internal AMS.TextBox.NumericTextBox numericTextBox_Line7;
		private System.Windows.Forms.Button button_Preview;
		private System.Windows.Forms.LinkLabel linkLabel_BackToForm940;

		private double m_dLine7 = 0.0;
		/// <summary>
		/// Vertical layout cursor shared by the Add helpers during InitializeComponent. AddLine
		/// moves it down 32 and each state row moves it down 24, so the order of the Add calls sets
		/// the order on screen.
		/// </summary>
		private int m_nTop;

		/// <summary>
		/// Raised by "Back to Form 940" with SwitchTo.FormView and the worksheet's line 7.
		/// </summary>
		public event FormsForm.Form940WorksheetSwitchViewEventHandler FormViewRequested;

		public Forms_940_Form_Worksheet()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panel_Main = new System.Windows.Forms.Panel();
			this.panel_Main.BackColor = System.Drawing.Color.White;
			this.panel_Main.Location = new System.Drawing.Point(0, 0);
			this.panel_Main.Name = "panel_Main";
			this.panel_Main.Size = new System.Drawing.Size(640, 720);

			this.linkLabel_BackToForm940 = new System.Windows.Forms.LinkLabel();
			this.linkLabel_BackToForm940.Location = new System.Drawing.Point(16, 8);
			this.linkLabel_BackToForm940.Size = new System.Drawing.Size(208, 23);
			this.linkLabel_BackToForm940.Text = "Back to Form 940";
			this.linkLabel_BackToForm940.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BackToForm940_LinkClicked);
			this.button_Preview = new System.Windows.Forms.Button();
			this.button_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Preview.Location = new System.Drawing.Point(480, 8);
			this.button_Preview.Size = new System.Drawing.Size(128, 23);
			this.button_Preview.Text = "Preview";
			this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
			Label label_Title = new Label();
			label_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			label_Title.Location = new System.Drawing.Point(16, 40);
			label_Title.Size = new System.Drawing.Size(600, 24);
			label_Title.Text = "Form 940, Line 10 Worksheet";
			this.panel_Main.Controls.AddRange(new Control[] { this.linkLabel_BackToForm940, this.button_Preview, label_Title });

			m_nTop = 72;
			this.numericTextBox_Form940Line7 = AddLine("", "Form 940, line 7a (total taxable FUTA wages)", false);
			this.numericTextBox_Line1 = AddLine("1", "Maximum allowable credit (line 7a x .054)", false);
			this.numericTextBox_Line2 = AddLine("2", "Credit for timely state unemployment tax payments: what you paid to the state unemployment fund by the due date of Form 940", true);
			AddLabel(16, 600, "3  Additional credit: if any assigned experience rate was below 5.4%, fill a row a state; the computation rate is .054 less the assigned rate.");
			m_nTop += 32;
			AddLabel(16, 60, "State");
			AddLabel(96, 120, "Computation rate");
			AddLabel(232, 250, "Taxable state unemployment wages at assigned rate");
			AddLabel(512, 96, "Additional credit");
			m_nTop += 32;
			for (int i = 0; i < nStateRows; i++)
			{
				arrTextBox_State[i] = new System.Windows.Forms.TextBox();
				arrTextBox_State[i].CharacterCasing = CharacterCasing.Upper;
				arrTextBox_State[i].MaxLength = 2;
				arrTextBox_State[i].Location = new System.Drawing.Point(16, m_nTop);
				arrTextBox_State[i].Size = new System.Drawing.Size(40, 20);
				arrNumericTextBox_ComputationRate[i] = AddBox(96, true, "");
				arrNumericTextBox_ComputationRate[i].MaxDecimalPlaces = 4;
				arrNumericTextBox_TaxableStateUnempWages[i] = AddBox(232, true, "0.00");
				arrNumericTextBox_TaxableStateUnempWages[i].Leave += new System.EventHandler(this.Input_Leave);
				arrNumericTextBox_AdditionalCredit[i] = AddBox(512, false, "0.00");
				this.panel_Main.Controls.Add(arrTextBox_State[i]);
				m_nTop += 24;
			}
			this.numericTextBox_AdditionalCreditTotal = AddLine("", "Total additional credit", false);
			this.numericTextBox_Line3 = AddLine("3", "Additional credit (the total above)", false);
			this.numericTextBox_Line4 = AddLine("4", "Subtotal (line 2 + line 3). If line 4 is equal to or more than line 1, line 10 of Form 940 stays blank.", false);
			this.numericTextBox_Line5a = AddLine("5a", "Remaining allowable credit (line 1 - line 4)", false);
			this.numericTextBox_Line5b = AddLine("5b", "What you paid to the state unemployment fund after the due date of Form 940", true);
			this.numericTextBox_Line5c = AddLine("5c", "Line 5b x .90", false);
			this.numericTextBox_Line5d = AddLine("5d", "Credit for paying state unemployment taxes late (the smaller of line 5a or line 5c)", false);
			this.numericTextBox_Line6 = AddLine("6", "Your FUTA credit (line 4 + line 5d)", false);
			this.numericTextBox_Line7 = AddLine("7", "Your adjustment (line 1 - line 6): Form 940, line 10", false);

			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(640, 720);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Forms_940_Form_Worksheet";
			this.Text = "Forms_940_Form_Worksheet";
		}

		/// <summary>
		/// Leaves m_nTop unchanged, so several labels can share one row.
		/// </summary>
		private void AddLabel(int nLeft, int nWidth, string strText)
		{
			Label label = new Label();
			label.Location = new System.Drawing.Point(nLeft, m_nTop);
			label.Size = new System.Drawing.Size(nWidth, 30);
			label.Text = strText;
			this.panel_Main.Controls.Add(label);
		}

		/// <summary>
		/// bIsInput both enables the box and wires it to Recalculate, so computed boxes stay
		/// disabled and change only through Recalculate.
		/// </summary>
		private AMS.TextBox.NumericTextBox AddBox(int nLeft, bool bIsInput, string strText)
		{
			AMS.TextBox.NumericTextBox box = new AMS.TextBox.NumericTextBox();
			box.AllowNegative = false;
			box.MaxDecimalPlaces = 2;
			box.Enabled = bIsInput;
			box.Location = new System.Drawing.Point(nLeft, m_nTop);
			box.Size = new System.Drawing.Size(96, 20);
			box.Text = strText;
			// The handler is attached after Text is set, so building the form never calls
			// Recalculate before later boxes exist.
			if (bIsInput)
			{
				box.TextChanged += new System.EventHandler(this.Input_TextChanged);
			}
			this.panel_Main.Controls.Add(box);
			return box;
		}

		/// <summary>
		/// Editable lines also reformat on Leave. The cursor then moves down one 32-pixel line.
		/// </summary>
		private AMS.TextBox.NumericTextBox AddLine(string strLine, string strText, bool bIsInput)
		{
			AddLabel(16, 24, strLine);
			AddLabel(48, 448, strText);
			AMS.TextBox.NumericTextBox box = AddBox(512, bIsInput, "0.00");
			if (bIsInput)
			{
				box.Leave += new System.EventHandler(this.Input_Leave);
			}
			m_nTop += 32;
			return box;
		}

		/// <summary>
		/// Starts the worksheet from Form 940's line 7a; what the user typed before stays.
		/// </summary>
		internal void Initialize(double dForm940Line7)
		{
			numericTextBox_Form940Line7.Text = MyUtilities.MyConvertDoubleToString(dForm940Line7);
			Recalculate();
		}

		internal void Recalculate()
		{
			double dLine1 = Math.Round(MyUtilities.MyConvertStringToDouble(numericTextBox_Form940Line7.Text) * 0.054, 2);
			double dLine3 = 0.0;
			for (int i = 0; i < nStateRows; i++)
			{
				double dCredit = Math.Round(MyUtilities.MyConvertStringToDouble(arrNumericTextBox_ComputationRate[i].Text)
					* MyUtilities.MyConvertStringToDouble(arrNumericTextBox_TaxableStateUnempWages[i].Text), 2);
				arrNumericTextBox_AdditionalCredit[i].Text = MyUtilities.MyConvertDoubleToString(dCredit);
				dLine3 += dCredit;
			}
			double dLine4 = MyUtilities.MyConvertStringToDouble(numericTextBox_Line2.Text) + dLine3;
			double dLine5a = 0.0, dLine5c = 0.0, dLine5d = 0.0;
			if (dLine4 < dLine1)
			{
				dLine5a = dLine1 - dLine4;
				dLine5c = Math.Round(MyUtilities.MyConvertStringToDouble(numericTextBox_Line5b.Text) * 0.90, 2);
				dLine5d = Math.Min(dLine5a, dLine5c);
			}
			double dLine6 = dLine4 + dLine5d;
			m_dLine7 = Math.Max(0.0, dLine1 - dLine6);

			numericTextBox_Line1.Text = MyUtilities.MyConvertDoubleToString(dLine1);
			numericTextBox_AdditionalCreditTotal.Text = numericTextBox_Line3.Text = MyUtilities.MyConvertDoubleToString(dLine3);
			numericTextBox_Line4.Text = MyUtilities.MyConvertDoubleToString(dLine4);
			numericTextBox_Line5a.Text = MyUtilities.MyConvertDoubleToString(dLine5a);
			numericTextBox_Line5c.Text = MyUtilities.MyConvertDoubleToString(dLine5c);
			numericTextBox_Line5d.Text = MyUtilities.MyConvertDoubleToString(dLine5d);
			numericTextBox_Line6.Text = MyUtilities.MyConvertDoubleToString(dLine6);
			numericTextBox_Line7.Text = MyUtilities.MyConvertDoubleToString(m_dLine7);
		}

		/// <summary>
		/// Runs on every text change of any editable box, so computed lines follow each keystroke.
		/// </summary>
		private void Input_TextChanged(object sender, System.EventArgs e)
		{
			Recalculate();
		}

		private void Input_Leave(object sender, System.EventArgs e)
		{
			MyUtilities.UniformThisControlDoubleFormat((Control)sender);
		}

		private void linkLabel_BackToForm940_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Does nothing when no handler is attached. The event carries the number in m_dLine7,
			// not the formatted box text.
			if (FormViewRequested != null)
			{
				FormsForm.Form940WorksheetSwitchViewEventArgs eGoingTo = new FormsForm.Form940WorksheetSwitchViewEventArgs(FormsForm.Form940WorksheetSwitchViewEventArgs.SwitchTo.FormView);
				eGoingTo.m_dWorksheet_Line7 = m_dLine7;
				FormViewRequested(this, eGoingTo);
			}
		}

		private void button_Preview_Click(object sender, System.EventArgs e)
		{
			// In the demo version only a message dialog shows and no report is built.
			if (ApplicationLicense.IsDemoVersion())
			{
				EvaluationBehaviorDialog evaluationBehaviorDialog = new EvaluationBehaviorDialog();
				evaluationBehaviorDialog.label_Message.Text = "Sorry, this feature isn't available in the trial edition.";
				evaluationBehaviorDialog.button_Cancel.Text = "OK";
				evaluationBehaviorDialog.ShowDialog();
				return;
			}
			XtraReport_Form940_Worksheet rprtWorksheet = new XtraReport_Form940_Worksheet();
			FillReportFields(rprtWorksheet);
			// Turns off the margins warning before the preview opens.
			rprtWorksheet.PrintingSystem.ShowMarginsWarning = false;
			rprtWorksheet.ShowPreview();
		}

		/// <summary>
		/// Copies the worksheet into the report; a state row left empty prints blank.
		/// </summary>
		private void FillReportFields(XtraReport_Form940_Worksheet rprtWorksheet)
		{
			XRLabel[] arrStates = { rprtWorksheet.xrLabel_State1, rprtWorksheet.xrLabel_State2, rprtWorksheet.xrLabel_State3, rprtWorksheet.xrLabel_State4, rprtWorksheet.xrLabel_State5 };
			XRLabel[] arrRates = { rprtWorksheet.xrLabel_ComputationRate1, rprtWorksheet.xrLabel_ComputationRate2, rprtWorksheet.xrLabel_ComputationRate3, rprtWorksheet.xrLabel_ComputationRate4, rprtWorksheet.xrLabel_ComputationRate5 };
			XRLabel[] arrWages = { rprtWorksheet.xrLabel_TaxableStateUnempWages1, rprtWorksheet.xrLabel_TaxableStateUnempWages2, rprtWorksheet.xrLabel_TaxableStateUnempWages3, rprtWorksheet.xrLabel_TaxableStateUnempWages4, rprtWorksheet.xrLabel_TaxableStateUnempWages5 };
			XRLabel[] arrCredits = { rprtWorksheet.xrLabel_AdditionalCredit1, rprtWorksheet.xrLabel_AdditionalCredit2, rprtWorksheet.xrLabel_AdditionalCredit3, rprtWorksheet.xrLabel_AdditionalCredit4, rprtWorksheet.xrLabel_AdditionalCredit5 };
			for (int i = 0; i < nStateRows; i++)
			{
				// A row counts as empty only when its state code is blank and its wages are 0. A
				// row with either one filled prints all four columns.
				bool bIsEmpty = ("" == arrTextBox_State[i].Text && 0.0 == MyUtilities.MyConvertStringToDouble(arrNumericTextBox_TaxableStateUnempWages[i].Text));
				arrStates[i].Text = arrTextBox_State[i].Text;
				arrRates[i].Text = bIsEmpty ? "" : arrNumericTextBox_ComputationRate[i].Text;
				arrWages[i].Text = bIsEmpty ? "" : arrNumericTextBox_TaxableStateUnempWages[i].Text;
				arrCredits[i].Text = bIsEmpty ? "" : arrNumericTextBox_AdditionalCredit[i].Text;
			}
			rprtWorksheet.xrLabel_Form940Line7.Text = numericTextBox_Form940Line7.Text;
			rprtWorksheet.xrLabel_Line1.Text = numericTextBox_Line1.Text;
			rprtWorksheet.xrLabel_Line2.Text = numericTextBox_Line2.Text;
			rprtWorksheet.xrLabel_AdditionalCreditTotal.Text = numericTextBox_AdditionalCreditTotal.Text;
			rprtWorksheet.xrLabel_Line3.Text = numericTextBox_Line3.Text;
			rprtWorksheet.xrLabel_Line4.Text = numericTextBox_Line4.Text;
			rprtWorksheet.xrLabel_Line5a.Text = numericTextBox_Line5a.Text;
			rprtWorksheet.xrLabel_Line5b.Text = numericTextBox_Line5b.Text;
			rprtWorksheet.xrLabel_Line5c.Text = numericTextBox_Line5c.Text;
			rprtWorksheet.xrLabel_Line5d.Text = numericTextBox_Line5d.Text;
			rprtWorksheet.xrLabel_Line6.Text = numericTextBox_Line6.Text;
			rprtWorksheet.xrLabel_Line7.Text = numericTextBox_Line7.Text;
		}
	}
}
