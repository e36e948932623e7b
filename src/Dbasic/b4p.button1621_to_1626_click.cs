/*
 * Loads one of six stored presets into a shared set of form controls. Each preset is a string
 * array, var__main_f16_1 through var__main_f16_6. Each handler checks slot 0 first and returns
 * untouched when it matches "0". Otherwise it writes fifteen slots, in a fixed order, into two
 * text boxes, four combo boxes, seven check boxes and two numeric controls, stores slot 0 in
 * var__main_freqcat, and ends by calling __main_setcat. All six handlers write the same controls
 * and var__main_freqcat, so the last preset loaded overwrites the others, and any exception stops
 * the load part way and goes to ShowError.
 */
using System;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
namespace Dbasic {
	public partial class b4p {
/// <summary>
/// Copies preset 1 from var__main_f16_1 into the form. Slots map by position: 0 to
/// var__main_freqcat and textbox161, 1 to combobox161, 2 to textbox163, 3 to combobox162, 4 to 10
/// to checkbox161 through checkbox167, 11 and 12 to num161 and num162, 13 and 14 to combobox163 and
/// combobox164. The array needs at least fifteen elements: a shorter one throws
/// IndexOutOfRangeException at the first missing slot, and a null array throws
/// NullReferenceException, both caught below.
/// </summary>
private string __main_button1621_click() {
// Every path returns "", which carries no status.
try {
string _s1 = var__main_f16_1[0];
// Both a null and an empty slot are read as "" here, which LCompareEqual matches with "0", so a
// preset never stored skips the load, as "0" does, and in that case no control changes.
if (LCompareEqual(_s1 == null ? "" : _s1,"0")) {
return "";
}
string _s2 = var__main_f16_1[1];
// Null and "" both become 0. Any other text goes through double.Parse with cul and is then cut
// toward zero by the int cast, so "2.7" gives 2 and "-0.5" gives 0. Text that is not numeric
// throws FormatException.
// This index comes from slot 1, not slot 0. Setting SelectedIndex raises SelectedIndexChanged at
// once if the index changes, so any handler runs while var__main_freqcat still holds the previous
// preset's value. A value below -1, or one at or past the item count, throws
// ArgumentOutOfRangeException.
__main_combobox161.SelectedIndex = (int)(_s2 == null ? 0d : double.Parse((_s2 == "" ? "0" : _s2), cul));
// Slot 0 is parsed only here, after the "0" check and after combobox161 has changed. A non-numeric
// slot 0 that passed the check therefore throws with combobox161 already updated.
_s1 = var__main_f16_1[0];
// Slot 0 is truncated like the other numeric slots, so "1500.9" stores 1500. A value outside the
// int range does not throw under the default unchecked context, and the result of that conversion
// is unspecified.
var__main_freqcat = (int)(_s1 == null ? 0d : double.Parse((_s1 == "" ? "0" : _s1), cul));
// "N0".ToLower(cul) yields "n0", and the N specifier ignores case. The box shows the whole number
// with cul's group separators and no decimals: 1500 becomes "1,500" where cul groups with a comma.
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string _s3 = var__main_f16_1[2];
// Copied as is with no parsing, so this slot cannot throw, and null becomes an empty box.
__main_textbox163.Text = (_s3 == null ? "" : _s3);
string _s4 = var__main_f16_1[3];
// Uses the same parse and the same range rule as combobox161.
__main_combobox162.SelectedIndex = (int)(_s4 == null ? 0d : double.Parse((_s4 == "" ? "0" : _s4), cul));
string _s5 = var__main_f16_1[4];
// Boolean.Parse accepts only "true" or "false", ignoring case and surrounding white space. A null
// slot becomes "", which throws FormatException, as do "1", "0" or "yes". Unlike the numeric
// slots, a missing flag is not defaulted.
__main_checkbox161.Checked = Boolean.Parse((_s5 == null ? "" : _s5.ToLower(cul)));
string _s6 = var__main_f16_1[5];
__main_checkbox162.Checked = Boolean.Parse((_s6 == null ? "" : _s6.ToLower(cul)));
string _s7 = var__main_f16_1[6];
__main_checkbox163.Checked = Boolean.Parse((_s7 == null ? "" : _s7.ToLower(cul)));
string _s8 = var__main_f16_1[7];
__main_checkbox164.Checked = Boolean.Parse((_s8 == null ? "" : _s8.ToLower(cul)));
string _s9 = var__main_f16_1[8];
__main_checkbox165.Checked = Boolean.Parse((_s9 == null ? "" : _s9.ToLower(cul)));
string _s10 = var__main_f16_1[9];
__main_checkbox166.Checked = Boolean.Parse((_s10 == null ? "" : _s10.ToLower(cul)));
string _s11 = var__main_f16_1[10];
// Slot 10 is the last flag. A failure on any of slots 4 to 10 leaves the check boxes before it
// already updated.
__main_checkbox167.Checked = Boolean.Parse((_s11 == null ? "" : _s11.ToLower(cul)));
string _s12 = var__main_f16_1[11];
// The double is cut to int before it becomes decimal, so "12.8" sets 12, never 12.8. A null or
// empty slot sets 0.
__main_num161.Value = (decimal)(int)(_s12 == null ? 0d : double.Parse((_s12 == "" ? "0" : _s12), cul));
string _s13 = var__main_f16_1[12];
__main_num162.Value = (decimal)(int)(_s13 == null ? 0d : double.Parse((_s13 == "" ? "0" : _s13), cul));
string _s14 = var__main_f16_1[13];
// combobox163 and combobox164 are set after the numeric controls, so a bad index here still leaves
// num161 and num162 changed.
__main_combobox163.SelectedIndex = (int)(_s14 == null ? 0d : double.Parse((_s14 == "" ? "0" : _s14), cul));
string _s15 = var__main_f16_1[14];
__main_combobox164.SelectedIndex = (int)(_s15 == null ? 0d : double.Parse((_s15 == "" ? "0" : _s15), cul));
// Reached only after all fifteen slots load without an exception, so it sees the new
// var__main_freqcat and the new control states together. A throw on any slot skips it.
this.__main_setcat();
return "";
} catch (Exception e) {
// Nothing is rolled back: controls set before the failing slot keep their new values. For example,
// slot 4 holding "yes" changes combobox161, var__main_freqcat, textbox161, textbox163 and
// combobox162 from this preset, and leaves every later control as it was.
this.ShowError(e,"_main_button1621_click");
return "";
}
}
/// <summary>
/// Loads preset 2 from var__main_f16_2 with the same slot mapping, parsing and "0" check as
/// __main_button1621_click. Only the source array and the label given to ShowError differ.
/// </summary>
private string __main_button1622_click() {
try {
string _s1 = var__main_f16_2[0];
// A stored "0" in slot 0 exits before any control or var__main_freqcat changes, as in preset 1.
if (LCompareEqual(_s1 == null ? "" : _s1,"0")) {
return "";
}
string _s2 = var__main_f16_2[1];
__main_combobox161.SelectedIndex = (int)(_s2 == null ? 0d : double.Parse((_s2 == "" ? "0" : _s2), cul));
_s1 = var__main_f16_2[0];
var__main_freqcat = (int)(_s1 == null ? 0d : double.Parse((_s1 == "" ? "0" : _s1), cul));
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string _s3 = var__main_f16_2[2];
__main_textbox163.Text = (_s3 == null ? "" : _s3);
string _s4 = var__main_f16_2[3];
__main_combobox162.SelectedIndex = (int)(_s4 == null ? 0d : double.Parse((_s4 == "" ? "0" : _s4), cul));
string _s5 = var__main_f16_2[4];
__main_checkbox161.Checked = Boolean.Parse((_s5 == null ? "" : _s5.ToLower(cul)));
string _s6 = var__main_f16_2[5];
__main_checkbox162.Checked = Boolean.Parse((_s6 == null ? "" : _s6.ToLower(cul)));
string _s7 = var__main_f16_2[6];
__main_checkbox163.Checked = Boolean.Parse((_s7 == null ? "" : _s7.ToLower(cul)));
string _s8 = var__main_f16_2[7];
__main_checkbox164.Checked = Boolean.Parse((_s8 == null ? "" : _s8.ToLower(cul)));
string _s9 = var__main_f16_2[8];
__main_checkbox165.Checked = Boolean.Parse((_s9 == null ? "" : _s9.ToLower(cul)));
string _s10 = var__main_f16_2[9];
__main_checkbox166.Checked = Boolean.Parse((_s10 == null ? "" : _s10.ToLower(cul)));
string _s11 = var__main_f16_2[10];
__main_checkbox167.Checked = Boolean.Parse((_s11 == null ? "" : _s11.ToLower(cul)));
string _s12 = var__main_f16_2[11];
__main_num161.Value = (decimal)(int)(_s12 == null ? 0d : double.Parse((_s12 == "" ? "0" : _s12), cul));
string _s13 = var__main_f16_2[12];
__main_num162.Value = (decimal)(int)(_s13 == null ? 0d : double.Parse((_s13 == "" ? "0" : _s13), cul));
string _s14 = var__main_f16_2[13];
__main_combobox163.SelectedIndex = (int)(_s14 == null ? 0d : double.Parse((_s14 == "" ? "0" : _s14), cul));
string _s15 = var__main_f16_2[14];
__main_combobox164.SelectedIndex = (int)(_s15 == null ? 0d : double.Parse((_s15 == "" ? "0" : _s15), cul));
// Reached only when every slot of var__main_f16_2 has parsed and been assigned.
this.__main_setcat();
return "";
} catch (Exception e) {
this.ShowError(e,"_main_button1622_click");
return "";
}
}
/// <summary>
/// Loads preset 3 from var__main_f16_3, slot for slot the same as preset 1.
/// </summary>
private string __main_button1623_click() {
try {
string _s1 = var__main_f16_3[0];
if (LCompareEqual(_s1 == null ? "" : _s1,"0")) {
return "";
}
string _s2 = var__main_f16_3[1];
__main_combobox161.SelectedIndex = (int)(_s2 == null ? 0d : double.Parse((_s2 == "" ? "0" : _s2), cul));
// Slot 0 drives both the skip check and var__main_freqcat, so the number shown in textbox161 is
// the value that let the load go ahead.
_s1 = var__main_f16_3[0];
var__main_freqcat = (int)(_s1 == null ? 0d : double.Parse((_s1 == "" ? "0" : _s1), cul));
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string _s3 = var__main_f16_3[2];
__main_textbox163.Text = (_s3 == null ? "" : _s3);
string _s4 = var__main_f16_3[3];
__main_combobox162.SelectedIndex = (int)(_s4 == null ? 0d : double.Parse((_s4 == "" ? "0" : _s4), cul));
string _s5 = var__main_f16_3[4];
__main_checkbox161.Checked = Boolean.Parse((_s5 == null ? "" : _s5.ToLower(cul)));
string _s6 = var__main_f16_3[5];
__main_checkbox162.Checked = Boolean.Parse((_s6 == null ? "" : _s6.ToLower(cul)));
string _s7 = var__main_f16_3[6];
__main_checkbox163.Checked = Boolean.Parse((_s7 == null ? "" : _s7.ToLower(cul)));
string _s8 = var__main_f16_3[7];
__main_checkbox164.Checked = Boolean.Parse((_s8 == null ? "" : _s8.ToLower(cul)));
string _s9 = var__main_f16_3[8];
__main_checkbox165.Checked = Boolean.Parse((_s9 == null ? "" : _s9.ToLower(cul)));
string _s10 = var__main_f16_3[9];
__main_checkbox166.Checked = Boolean.Parse((_s10 == null ? "" : _s10.ToLower(cul)));
string _s11 = var__main_f16_3[10];
__main_checkbox167.Checked = Boolean.Parse((_s11 == null ? "" : _s11.ToLower(cul)));
string _s12 = var__main_f16_3[11];
__main_num161.Value = (decimal)(int)(_s12 == null ? 0d : double.Parse((_s12 == "" ? "0" : _s12), cul));
string _s13 = var__main_f16_3[12];
__main_num162.Value = (decimal)(int)(_s13 == null ? 0d : double.Parse((_s13 == "" ? "0" : _s13), cul));
string _s14 = var__main_f16_3[13];
__main_combobox163.SelectedIndex = (int)(_s14 == null ? 0d : double.Parse((_s14 == "" ? "0" : _s14), cul));
string _s15 = var__main_f16_3[14];
__main_combobox164.SelectedIndex = (int)(_s15 == null ? 0d : double.Parse((_s15 == "" ? "0" : _s15), cul));
this.__main_setcat();
return "";
} catch (Exception e) {
// Errors are reported under this handler's own label, which separates a failed load of preset 3
// from failures in the other presets.
this.ShowError(e,"_main_button1623_click");
return "";
}
}
/// <summary>
/// Loads preset 4 from var__main_f16_4 with the same mapping and failure behaviour as preset 1.
/// </summary>
private string __main_button1624_click() {
try {
string _s1 = var__main_f16_4[0];
if (LCompareEqual(_s1 == null ? "" : _s1,"0")) {
return "";
}
string _s2 = var__main_f16_4[1];
// combobox161 takes its index from slot 1 and changes before slot 0 is parsed into
// var__main_freqcat.
__main_combobox161.SelectedIndex = (int)(_s2 == null ? 0d : double.Parse((_s2 == "" ? "0" : _s2), cul));
_s1 = var__main_f16_4[0];
var__main_freqcat = (int)(_s1 == null ? 0d : double.Parse((_s1 == "" ? "0" : _s1), cul));
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string _s3 = var__main_f16_4[2];
__main_textbox163.Text = (_s3 == null ? "" : _s3);
string _s4 = var__main_f16_4[3];
__main_combobox162.SelectedIndex = (int)(_s4 == null ? 0d : double.Parse((_s4 == "" ? "0" : _s4), cul));
string _s5 = var__main_f16_4[4];
__main_checkbox161.Checked = Boolean.Parse((_s5 == null ? "" : _s5.ToLower(cul)));
string _s6 = var__main_f16_4[5];
__main_checkbox162.Checked = Boolean.Parse((_s6 == null ? "" : _s6.ToLower(cul)));
string _s7 = var__main_f16_4[6];
__main_checkbox163.Checked = Boolean.Parse((_s7 == null ? "" : _s7.ToLower(cul)));
string _s8 = var__main_f16_4[7];
__main_checkbox164.Checked = Boolean.Parse((_s8 == null ? "" : _s8.ToLower(cul)));
string _s9 = var__main_f16_4[8];
__main_checkbox165.Checked = Boolean.Parse((_s9 == null ? "" : _s9.ToLower(cul)));
string _s10 = var__main_f16_4[9];
__main_checkbox166.Checked = Boolean.Parse((_s10 == null ? "" : _s10.ToLower(cul)));
string _s11 = var__main_f16_4[10];
__main_checkbox167.Checked = Boolean.Parse((_s11 == null ? "" : _s11.ToLower(cul)));
string _s12 = var__main_f16_4[11];
__main_num161.Value = (decimal)(int)(_s12 == null ? 0d : double.Parse((_s12 == "" ? "0" : _s12), cul));
string _s13 = var__main_f16_4[12];
__main_num162.Value = (decimal)(int)(_s13 == null ? 0d : double.Parse((_s13 == "" ? "0" : _s13), cul));
string _s14 = var__main_f16_4[13];
__main_combobox163.SelectedIndex = (int)(_s14 == null ? 0d : double.Parse((_s14 == "" ? "0" : _s14), cul));
string _s15 = var__main_f16_4[14];
__main_combobox164.SelectedIndex = (int)(_s15 == null ? 0d : double.Parse((_s15 == "" ? "0" : _s15), cul));
// __main_setcat runs last, so it reads every control after preset 4 is fully in place.
this.__main_setcat();
return "";
} catch (Exception e) {
this.ShowError(e,"_main_button1624_click");
return "";
}
}
/// <summary>
/// Loads preset 5 from var__main_f16_5 with the same mapping and failure behaviour as preset 1.
/// </summary>
private string __main_button1625_click() {
try {
string _s1 = var__main_f16_5[0];
if (LCompareEqual(_s1 == null ? "" : _s1,"0")) {
return "";
}
string _s2 = var__main_f16_5[1];
__main_combobox161.SelectedIndex = (int)(_s2 == null ? 0d : double.Parse((_s2 == "" ? "0" : _s2), cul));
_s1 = var__main_f16_5[0];
var__main_freqcat = (int)(_s1 == null ? 0d : double.Parse((_s1 == "" ? "0" : _s1), cul));
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string _s3 = var__main_f16_5[2];
__main_textbox163.Text = (_s3 == null ? "" : _s3);
string _s4 = var__main_f16_5[3];
__main_combobox162.SelectedIndex = (int)(_s4 == null ? 0d : double.Parse((_s4 == "" ? "0" : _s4), cul));
string _s5 = var__main_f16_5[4];
__main_checkbox161.Checked = Boolean.Parse((_s5 == null ? "" : _s5.ToLower(cul)));
string _s6 = var__main_f16_5[5];
__main_checkbox162.Checked = Boolean.Parse((_s6 == null ? "" : _s6.ToLower(cul)));
string _s7 = var__main_f16_5[6];
__main_checkbox163.Checked = Boolean.Parse((_s7 == null ? "" : _s7.ToLower(cul)));
string _s8 = var__main_f16_5[7];
__main_checkbox164.Checked = Boolean.Parse((_s8 == null ? "" : _s8.ToLower(cul)));
string _s9 = var__main_f16_5[8];
__main_checkbox165.Checked = Boolean.Parse((_s9 == null ? "" : _s9.ToLower(cul)));
string _s10 = var__main_f16_5[9];
__main_checkbox166.Checked = Boolean.Parse((_s10 == null ? "" : _s10.ToLower(cul)));
string _s11 = var__main_f16_5[10];
__main_checkbox167.Checked = Boolean.Parse((_s11 == null ? "" : _s11.ToLower(cul)));
string _s12 = var__main_f16_5[11];
// "7.9" in slot 11 sets num161 to 7, since the value is truncated before conversion to decimal.
__main_num161.Value = (decimal)(int)(_s12 == null ? 0d : double.Parse((_s12 == "" ? "0" : _s12), cul));
string _s13 = var__main_f16_5[12];
__main_num162.Value = (decimal)(int)(_s13 == null ? 0d : double.Parse((_s13 == "" ? "0" : _s13), cul));
string _s14 = var__main_f16_5[13];
__main_combobox163.SelectedIndex = (int)(_s14 == null ? 0d : double.Parse((_s14 == "" ? "0" : _s14), cul));
string _s15 = var__main_f16_5[14];
__main_combobox164.SelectedIndex = (int)(_s15 == null ? 0d : double.Parse((_s15 == "" ? "0" : _s15), cul));
this.__main_setcat();
return "";
} catch (Exception e) {
this.ShowError(e,"_main_button1625_click");
return "";
}
}
/// <summary>
/// Loads preset 6 from var__main_f16_6 with the same mapping and failure behaviour as preset 1.
/// </summary>
private string __main_button1626_click() {
try {
string _s1 = var__main_f16_6[0];
if (LCompareEqual(_s1 == null ? "" : _s1,"0")) {
return "";
}
string _s2 = var__main_f16_6[1];
__main_combobox161.SelectedIndex = (int)(_s2 == null ? 0d : double.Parse((_s2 == "" ? "0" : _s2), cul));
_s1 = var__main_f16_6[0];
var__main_freqcat = (int)(_s1 == null ? 0d : double.Parse((_s1 == "" ? "0" : _s1), cul));
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string _s3 = var__main_f16_6[2];
__main_textbox163.Text = (_s3 == null ? "" : _s3);
string _s4 = var__main_f16_6[3];
__main_combobox162.SelectedIndex = (int)(_s4 == null ? 0d : double.Parse((_s4 == "" ? "0" : _s4), cul));
string _s5 = var__main_f16_6[4];
__main_checkbox161.Checked = Boolean.Parse((_s5 == null ? "" : _s5.ToLower(cul)));
string _s6 = var__main_f16_6[5];
__main_checkbox162.Checked = Boolean.Parse((_s6 == null ? "" : _s6.ToLower(cul)));
string _s7 = var__main_f16_6[6];
__main_checkbox163.Checked = Boolean.Parse((_s7 == null ? "" : _s7.ToLower(cul)));
string _s8 = var__main_f16_6[7];
__main_checkbox164.Checked = Boolean.Parse((_s8 == null ? "" : _s8.ToLower(cul)));
string _s9 = var__main_f16_6[8];
__main_checkbox165.Checked = Boolean.Parse((_s9 == null ? "" : _s9.ToLower(cul)));
string _s10 = var__main_f16_6[9];
__main_checkbox166.Checked = Boolean.Parse((_s10 == null ? "" : _s10.ToLower(cul)));
string _s11 = var__main_f16_6[10];
__main_checkbox167.Checked = Boolean.Parse((_s11 == null ? "" : _s11.ToLower(cul)));
string _s12 = var__main_f16_6[11];
__main_num161.Value = (decimal)(int)(_s12 == null ? 0d : double.Parse((_s12 == "" ? "0" : _s12), cul));
string _s13 = var__main_f16_6[12];
__main_num162.Value = (decimal)(int)(_s13 == null ? 0d : double.Parse((_s13 == "" ? "0" : _s13), cul));
string _s14 = var__main_f16_6[13];
__main_combobox163.SelectedIndex = (int)(_s14 == null ? 0d : double.Parse((_s14 == "" ? "0" : _s14), cul));
string _s15 = var__main_f16_6[14];
// combobox164 is the last control written, so an error here leaves every other control already
// holding preset 6.
__main_combobox164.SelectedIndex = (int)(_s15 == null ? 0d : double.Parse((_s15 == "" ? "0" : _s15), cul));
this.__main_setcat();
return "";
} catch (Exception e) {
// Any exception from this preset, whether a parse error, a bad index or a short array, is reported
// here and the handler still returns "".
this.ShowError(e,"_main_button1626_click");
return "";
}
}
	}
}
