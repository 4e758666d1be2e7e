/*
 * Reshapes the state-withholding part of the employee wizard's tax setup page each time a
 * different tax state is picked. The handler reads the selected state abbreviation and asks
 * whether that state charges income tax, which switches between a "no state withholding" notice
 * and the additional-withholding input. It then makes three separate passes over that
 * abbreviation. The first places the Maryland county or Louisiana exemptions combo over the first
 * state-info box. The second sets digit limits on both state-info boxes. The third is a long
 * if/else chain that sets the visibility and captions of the two numeric boxes, three caption
 * labels and the filing-status combo, and calls a per-state fill routine. Last, it calls three
 * setters that reset the filing status, Maryland county and Louisiana exemption selections.
 */
using System;
using System.Windows.Forms;

namespace PayrollMate
{
public partial class EmployeeNewModifyWizard:Form
{
/// <summary>
/// Runs on every change of the states combo's selected index. Every branch it can take writes the
/// Visible flag of each control it manages, so which controls show depends only on the new
/// abbreviation and not on the state chosen before. Caption texts, caption height and overlay
/// positions are written only in some branches, so those can carry over from an earlier selection.
/// </summary>
void flatComboBox_TaxSetup_States_SelectedIndexChanged(object sender,EventArgs e)
{
// Every comparison below is an exact, case-sensitive string match against uppercase two-letter
// codes. An abbreviation that matches none of them falls into the final else branches of each
// pass.
string abbrev=GetSelctedTaxStateAbbreviation();
// The result decides only the notice label and the additional-withholding pair. The state-specific
// passes below run whatever this returns.
bool doesItCharge=DoesEmployeeTaxStateChargeIncomeTax(abbrev);
if(!doesItCharge)
{
// The notice label shares screen space with other controls. BringToFront raises it to the top of
// the z-order so it draws above them while it is shown.
label_TaxSetup_StateDoesNotChargeIncomeTax.Visible=true;
label_TaxSetup_StateDoesNotChargeIncomeTax.BringToFront();
label_TaxSetup_StateDoesNotChargeIncomeTax.Text="This state has no \"State Income Tax Withholding\"";
// The caption and the input for additional state withholding are hidden together, so no amount can
// be typed for a state that has no income tax withholding.
label_TaxSetup_CaptionAdditionalStateWithholding.Visible=false;
numericTextBox_TaxSetup_AdditionalStateWithholding.Visible=false;
}
else
{
// Mirrors the branch above. SendToBack puts the hidden label at the bottom of the z-order and its
// text is cleared, so it cannot cover the additional-withholding controls.
label_TaxSetup_StateDoesNotChargeIncomeTax.Visible=false;
label_TaxSetup_StateDoesNotChargeIncomeTax.SendToBack();
label_TaxSetup_StateDoesNotChargeIncomeTax.Text="";
label_TaxSetup_CaptionAdditionalStateWithholding.Visible=true;
numericTextBox_TaxSetup_AdditionalStateWithholding.Visible=true;
}
// Maryland takes a county/city choice from a list rather than a typed number. The county combo is
// moved onto the exact Left/Top of the first state-info box, and the MD branch of the main chain
// hides that box so the combo takes its slot.
if("MD"==abbrev)
{
flatComboBox_TaxSetup_MarylandCounty.Visible=true;
// The position is copied on every MD selection, so the overlay follows the first state-info box
// even if that box has been moved since.
flatComboBox_TaxSetup_MarylandCounty.Left=numericTextBox_TaxSetup_StateInfo1.Left;
flatComboBox_TaxSetup_MarylandCounty.Top=numericTextBox_TaxSetup_StateInfo1.Top;
}
else
{
// Hidden for every state other than MD, so the overlay never covers the first state-info box when
// that box is meant to be seen.
flatComboBox_TaxSetup_MarylandCounty.Visible=false;
}
// Louisiana works the same way as Maryland. Its exemptions combo takes the first state-info box's
// position, and the LA branch below hides that box and shows the caption "Exemptions:" beside the
// combo.
if("LA"==abbrev)
{
flatComboBox_TaxSetup_LouisianaExemptions.Visible=true;
flatComboBox_TaxSetup_LouisianaExemptions.Left=numericTextBox_TaxSetup_StateInfo1.Left;
flatComboBox_TaxSetup_LouisianaExemptions.Top=numericTextBox_TaxSetup_StateInfo1.Top;
}
else
{
flatComboBox_TaxSetup_LouisianaExemptions.Visible=false;
}
// Sets the input limits for the two state-info boxes. Each line assigns the same value to both
// boxes through a chained assignment. MaxLength is sized to hold the whole digits, a decimal point
// and the decimal places.
if("AZ"==abbrev)
{
// Worked example for AZ: 2 whole digits plus the point plus 2 decimals gives at most "12.50",
// which is 5 characters and matches MaxLength 5. These limits fit the percentage captions the AZ
// branch of the main chain sets.
numericTextBox_TaxSetup_StateInfo1.MaxLength=numericTextBox_TaxSetup_StateInfo2.MaxLength=5;
numericTextBox_TaxSetup_StateInfo1.MaxWholeDigits=numericTextBox_TaxSetup_StateInfo2.MaxWholeDigits=2;
numericTextBox_TaxSetup_StateInfo1.MaxDecimalPlaces=numericTextBox_TaxSetup_StateInfo2.MaxDecimalPlaces=2;
}
else if("MS"==abbrev)
{
// Worked example for MS: 6 whole digits plus the point plus 2 decimals gives at most "123456.78",
// which is 9 characters. This fits the dollar-amount caption "Exemptions $:" set for MS below.
numericTextBox_TaxSetup_StateInfo1.MaxLength=numericTextBox_TaxSetup_StateInfo2.MaxLength=9;
numericTextBox_TaxSetup_StateInfo1.MaxWholeDigits=numericTextBox_TaxSetup_StateInfo2.MaxWholeDigits=6;
numericTextBox_TaxSetup_StateInfo1.MaxDecimalPlaces=numericTextBox_TaxSetup_StateInfo2.MaxDecimalPlaces=2;
// The caption height is reset to 16 here and in the default branch. The AZ branch does not write
// it, so for AZ the first caption keeps whatever height it already had.
label_TaxSetup_CaptionStateInfo1.Height=16;
}
else//same for most states
{
// With 0 decimal places and MaxLength 2, a box accepts whole counts from 0 up to 99, such as
// allowances or exemptions.
numericTextBox_TaxSetup_StateInfo1.MaxLength=numericTextBox_TaxSetup_StateInfo2.MaxLength=2;
numericTextBox_TaxSetup_StateInfo1.MaxWholeDigits=numericTextBox_TaxSetup_StateInfo2.MaxWholeDigits=2;
numericTextBox_TaxSetup_StateInfo1.MaxDecimalPlaces=numericTextBox_TaxSetup_StateInfo2.MaxDecimalPlaces=0;
label_TaxSetup_CaptionStateInfo1.Height=16;
}
// Main layout chain. Each state branch decides which of the two numeric boxes, three captions and
// the filing-status combo are visible and sets caption text. States with a filing status also call
// their own fill routine for the shared filing-status combo.
if("IL"==abbrev)
{
// Illinois and Indiana show both numeric boxes with captions and hide the filing-status combo and
// its caption.
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="IL-W4 Line 1:";
label_TaxSetup_CaptionStateInfo2.Text="IL-W4 Line 2:";
}
else if("IN"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="Dependents:";
}
else if("CA"==abbrev)
{
// California shows all six controls: two counts plus a filing status.
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="Additional Allowances:";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
// Called on every CA selection, so it runs again whenever the user comes back to CA. The combo is
// shared across states, so it has to be refilled after any other state's routine has used it.
FillCaliforniaFilingStatusCombo();
}
else if("VA"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="Age 65/Blind:";
}
else if("GA"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
// The captions are set in a different order here than in the other branches. They are independent
// assignments, so the order has no effect.
label_TaxSetup_CaptionStateInfo2.Text="Dependent Allowances:";
label_TaxSetup_CaptionStateInfo1.Text="Employee / Spouse Allowances:";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillGeorgiaFilingStatusCombo();
}
else if("NY"==abbrev)
{
// From New York on, most branches use one count box plus the filing-status combo, and the second
// box and its caption are hidden.
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
// The hidden second caption is also blanked, so stale text from a two-box state does not linger in
// it.
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillNewYorkFilingStatusCombo();
}
else if("CO"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillColoradoFilingStatusCombo();
}
else if("OH"==abbrev)
{
// Ohio, Michigan, Arkansas, Montana, Kentucky, South Carolina and Iowa show only the count box.
// They hide the third caption and the combo but leave the third caption's text as an earlier
// branch set it, which is not shown while hidden.
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
}
else if("MI"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
}
else if("PA"==abbrev)
{
//no exemptions
numericTextBox_TaxSetup_StateInfo1.Visible=false;
// Pennsylvania hides every state-info control, the same visibility as the final else. Caption
// texts are not touched here either.
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=false;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
}
else if("NJ"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillNewJerseyFilingStatusCombo();
}else if("AZ"==abbrev)
{
// This is the chain's AZ entry, distinct from the AZ limits pass above. It shows both boxes for
// two percentages, which is why the limits pass allowed two decimal places for AZ.
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="% of Federal Income Tax";
label_TaxSetup_CaptionStateInfo2.Text="% of Taxable State Wages [Effective 7/1/2010]";
}
else if("NC"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillNorthCarolinaFilingStatusCombo();
}
else if("MA"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillMassachusettsFilingStatusCombo();
}
else if("MO"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillMissouriFilingStatusCombo();
}
else if("MD"==abbrev)
{
// Maryland hides the first numeric box because the county combo overlays its slot. The first
// caption still shows, now as "County/City:", and the second box takes the exemption count.
numericTextBox_TaxSetup_StateInfo1.Visible=false;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="County/City:";
label_TaxSetup_CaptionStateInfo2.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
// Two fill routines are called here, one for the county overlay combo and one for the shared
// filing-status combo. Both run before the reset setters at the end of the method.
FillMarylandCountyCombo();
FillMarylandFilingStatusCombo();
}
else if("WI"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillWisconsinFilingStatusCombo();
}
else if("MN"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillMinnesotaFilingStatusCombo();
}
else if("OK"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillOklahomaFilingStatusCombo();
}
else if("NE"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillNebraskaFilingStatusCombo();
}
else if("AR"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
}
else if("MS"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions $:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillMississippiFilingStatusCombo();
}
else if("DE"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillDelawareFilingStatusCombo();
}
else if("MT"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
}
else if("ME"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillMaineFilingStatusCombo();
}
else if("KS"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillKansasFilingStatusCombo();
}
else if("KY"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
}
else if("SC"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
}
else if("DC"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Allowances:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillDistrictOfColumbiaFilingStatusCombo();
}
else if("IA"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
}
else if("LA"==abbrev)
{
// Louisiana hides the first box so that the exemptions overlay combo appears under the
// "Exemptions:" caption. The second box is kept for dependents.
numericTextBox_TaxSetup_StateInfo1.Visible=false;
numericTextBox_TaxSetup_StateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=true;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="Dependents";
// Fills the Louisiana overlay combo. Unlike most states with a combo, LA hides the shared
// filing-status combo.
FillLouisianaExemptionsCombo();
}
else if("WV"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillWestVirginiaFilingStatusCombo();
}
else if("NM"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillNewMexicoFilingStatusCombo();
}
else if("OR"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillOregonFilingStatusCombo();
}
else if("VT"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillVermontFilingStatusCombo();
}
else if("ID"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillIdahoFilingStatusCombo();
}
else if("ND"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillNorthDakotaFilingStatusCombo();
}else if("RI"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillRhodeIslandFilingStatusCombo();
}
else if("UT"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillUtahFilingStatusCombo();
}
else if("HI"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillHawaiiFilingStatusCombo();
}
else if("AL"==abbrev)
{
numericTextBox_TaxSetup_StateInfo1.Visible=true;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=true;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="Exemptions:";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillAlabamaFilingStatusCombo();
}
else if("CT"==abbrev)
{
// Connecticut hides both numeric boxes and their captions and shows only the filing status, so the
// combo is the only state-specific input.
numericTextBox_TaxSetup_StateInfo1.Visible=false;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=false;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=true;
flatComboBox_TaxSetup_StateFilingStatus.Visible=true;
label_TaxSetup_CaptionStateInfo1.Text="";
label_TaxSetup_CaptionStateInfo2.Text="";
label_TaxSetup_CaptionStateInfo3.Text="Filing Status:";
FillConnecticutFilingStatusCombo();
}
else
{
// Reached by any abbreviation not listed above, including one that matches no state code. Every
// state-info control is hidden, but the additional-withholding input from the first pass can still
// show if that state charges income tax.
numericTextBox_TaxSetup_StateInfo1.Visible=false;
numericTextBox_TaxSetup_StateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo1.Visible=false;
label_TaxSetup_CaptionStateInfo2.Visible=false;
label_TaxSetup_CaptionStateInfo3.Visible=false;
flatComboBox_TaxSetup_StateFilingStatus.Visible=false;
}
// These three calls run on every selection change, whatever the state, and only after any fill
// routine above has repopulated its combo. The filing-status, county and exemption choices
// therefore go back to the same starting selection each time the state changes.
SetStateFilingStatus("");
// Called even when MD was not picked and its combo is hidden, so a county chosen earlier does not
// carry over to a later return to MD.
SetMarylandCounty("");
// Runs for every state, just like the county reset above, so a Louisiana exemption selection is
// cleared whenever the state changes.
SetLouisianaExemption("");
}// void flatComboBox_TaxSetup_States_SelectedIndexChanged(object sender,EventArgs e)
}
}
