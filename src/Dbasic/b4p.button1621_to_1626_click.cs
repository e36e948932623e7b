using System;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
namespace Dbasic {
	public partial class b4p {
private string __main_button1621_click() {
// Every path returns "". This string carries no status.
string __function_retval = "";
try {
// This preset is stored as string slots 0 to 14, and every index below must exist. Slot 0 is the
// skip flag and category, slots 1 to 3 are the first selection, label and second selection, slots
// 4 to 10 are the check boxes, slots 11 and 12 are the numeric values, and slots 13 and 14 are the
// last two selections.
string __ref174 = var__main_f16_1[0];
// Both a null and an empty slot are read as "" here, which LCompareEqual matches with "0", so a
// preset never stored skips the load, as "0" does, and in that case no control changes.
if (LCompareEqual(__ref174 == null ? "" : __ref174,"0")) {
return "";
}
string __ref175 = var__main_f16_1[1];
// Null and "" both become 0. Any other text goes through double.Parse with cul and is then cut
// toward zero by the int cast, so "2.7" gives 2 and "-0.5" gives 0. Text that is not numeric
// throws FormatException.
int __ref176 = (int)(__ref175 == null ? 0d : double.Parse((__ref175 == "" ? "0" : __ref175), cul));
// This index comes from slot 1, not slot 0. Setting SelectedIndex raises SelectedIndexChanged at
// once if the index changes, so any handler runs while var__main_freqcat still holds the previous
// preset's value. A value below -1, or one at or past the item count, throws
// ArgumentOutOfRangeException.
__main_combobox161.SelectedIndex = __ref176;
// Slot 0 is read a second time. Earlier it was the skip flag; here it is the category number. A
// value like "3.5" passes the skip test and is stored as 3.
string __ref178 = var__main_f16_1[0];
int __ref177 = (int)(__ref178 == null ? 0d : double.Parse((__ref178 == "" ? "0" : __ref178), cul));
var__main_freqcat = __ref177;
// "n0" is the number format with group separators and no decimals under cul. For example, 12345
// shows as "12,345" under en-US.
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string __ref179 = var__main_f16_1[2];
__main_textbox163.Text = (__ref179 == null ? "" : __ref179);
string __ref180 = var__main_f16_1[3];
int __ref181 = (int)(__ref180 == null ? 0d : double.Parse((__ref180 == "" ? "0" : __ref180), cul));
__main_combobox162.SelectedIndex = __ref181;
string __ref182 = var__main_f16_1[4];
// Boolean.Parse accepts only "true" or "false" in any letter case, with surrounding white space
// allowed. A null slot becomes "", and "", "1" or "yes" throw FormatException.
__main_checkbox161.Checked = Boolean.Parse((__ref182 == null ? "" : __ref182.ToLower(cul)));
string __ref183 = var__main_f16_1[5];
__main_checkbox162.Checked = Boolean.Parse((__ref183 == null ? "" : __ref183.ToLower(cul)));
string __ref184 = var__main_f16_1[6];
__main_checkbox163.Checked = Boolean.Parse((__ref184 == null ? "" : __ref184.ToLower(cul)));
string __ref185 = var__main_f16_1[7];
__main_checkbox164.Checked = Boolean.Parse((__ref185 == null ? "" : __ref185.ToLower(cul)));
string __ref186 = var__main_f16_1[8];
__main_checkbox165.Checked = Boolean.Parse((__ref186 == null ? "" : __ref186.ToLower(cul)));
string __ref187 = var__main_f16_1[9];
__main_checkbox166.Checked = Boolean.Parse((__ref187 == null ? "" : __ref187.ToLower(cul)));
string __ref188 = var__main_f16_1[10];
__main_checkbox167.Checked = Boolean.Parse((__ref188 == null ? "" : __ref188.ToLower(cul)));
string __ref189 = var__main_f16_1[11];
// The cast truncates the value before it reaches decimal, so "3.9" sets 3. A value outside the
// control's Minimum to Maximum range throws ArgumentOutOfRangeException.
__main_num161.Value = (decimal)(int)(__ref189 == null ? 0d : double.Parse((__ref189 == "" ? "0" : __ref189), cul));
string __ref190 = var__main_f16_1[12];
__main_num162.Value = (decimal)(int)(__ref190 == null ? 0d : double.Parse((__ref190 == "" ? "0" : __ref190), cul));
string __ref191 = var__main_f16_1[13];
// Same parse and truncation as slot 1. An index out of range for this list throws and stops the
// load here.
__main_combobox163.SelectedIndex = (int)(__ref191 == null ? 0d : double.Parse((__ref191 == "" ? "0" : __ref191), cul));
string __ref192 = var__main_f16_1[14];
__main_combobox164.SelectedIndex = (int)(__ref192 == null ? 0d : double.Parse((__ref192 == "" ? "0" : __ref192), cul));
// The category view is refreshed only after every field is set. If any step above throws, this
// call is skipped.
this.__main_setcat();
return __function_retval;
} catch (Exception __stackedevent_var) {
// The label passed here tells the error report which of the six buttons failed.
this.ShowError(__stackedevent_var,"_main_button1621_click");
return "";
}
}
private string __main_button1622_click() {
string __function_retval = "";
try {
// The same slot layout and parse rules as var__main_f16_1 apply to var__main_f16_2. Changes to one
// button's mapping must be repeated in all six.
string __ref205 = var__main_f16_2[0];
if (LCompareEqual(__ref205 == null ? "" : __ref205,"0")) {
return "";
}
string __ref206 = var__main_f16_2[1];
int __ref207 = (int)(__ref206 == null ? 0d : double.Parse((__ref206 == "" ? "0" : __ref206), cul));
// SelectedIndexChanged runs before var__main_freqcat is updated, as in the first button.
__main_combobox161.SelectedIndex = __ref207;
string __ref209 = var__main_f16_2[0];
int __ref208 = (int)(__ref209 == null ? 0d : double.Parse((__ref209 == "" ? "0" : __ref209), cul));
var__main_freqcat = __ref208;
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string __ref210 = var__main_f16_2[2];
__main_textbox163.Text = (__ref210 == null ? "" : __ref210);
string __ref211 = var__main_f16_2[3];
int __ref212 = (int)(__ref211 == null ? 0d : double.Parse((__ref211 == "" ? "0" : __ref211), cul));
__main_combobox162.SelectedIndex = __ref212;
string __ref213 = var__main_f16_2[4];
__main_checkbox161.Checked = Boolean.Parse((__ref213 == null ? "" : __ref213.ToLower(cul)));
string __ref214 = var__main_f16_2[5];
__main_checkbox162.Checked = Boolean.Parse((__ref214 == null ? "" : __ref214.ToLower(cul)));
string __ref215 = var__main_f16_2[6];
__main_checkbox163.Checked = Boolean.Parse((__ref215 == null ? "" : __ref215.ToLower(cul)));
string __ref216 = var__main_f16_2[7];
__main_checkbox164.Checked = Boolean.Parse((__ref216 == null ? "" : __ref216.ToLower(cul)));
string __ref217 = var__main_f16_2[8];
__main_checkbox165.Checked = Boolean.Parse((__ref217 == null ? "" : __ref217.ToLower(cul)));
string __ref218 = var__main_f16_2[9];
__main_checkbox166.Checked = Boolean.Parse((__ref218 == null ? "" : __ref218.ToLower(cul)));
string __ref219 = var__main_f16_2[10];
__main_checkbox167.Checked = Boolean.Parse((__ref219 == null ? "" : __ref219.ToLower(cul)));
string __ref220 = var__main_f16_2[11];
__main_num161.Value = (decimal)(int)(__ref220 == null ? 0d : double.Parse((__ref220 == "" ? "0" : __ref220), cul));
string __ref221 = var__main_f16_2[12];
__main_num162.Value = (decimal)(int)(__ref221 == null ? 0d : double.Parse((__ref221 == "" ? "0" : __ref221), cul));
string __ref222 = var__main_f16_2[13];
__main_combobox163.SelectedIndex = (int)(__ref222 == null ? 0d : double.Parse((__ref222 == "" ? "0" : __ref222), cul));
string __ref223 = var__main_f16_2[14];
__main_combobox164.SelectedIndex = (int)(__ref223 == null ? 0d : double.Parse((__ref223 == "" ? "0" : __ref223), cul));
this.__main_setcat();
return __function_retval;
} catch (Exception __stackedevent_var) {
this.ShowError(__stackedevent_var,"_main_button1622_click");
return "";
}
}
private string __main_button1623_click() {
string __function_retval = "";
try {
// The same slot layout and parse rules as var__main_f16_1 apply to var__main_f16_3.
string __ref236 = var__main_f16_3[0];
if (LCompareEqual(__ref236 == null ? "" : __ref236,"0")) {
return "";
}
string __ref237 = var__main_f16_3[1];
int __ref238 = (int)(__ref237 == null ? 0d : double.Parse((__ref237 == "" ? "0" : __ref237), cul));
// SelectedIndexChanged runs before var__main_freqcat is updated, as in the first button.
__main_combobox161.SelectedIndex = __ref238;
string __ref240 = var__main_f16_3[0];
int __ref239 = (int)(__ref240 == null ? 0d : double.Parse((__ref240 == "" ? "0" : __ref240), cul));
var__main_freqcat = __ref239;
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string __ref241 = var__main_f16_3[2];
__main_textbox163.Text = (__ref241 == null ? "" : __ref241);
string __ref242 = var__main_f16_3[3];
int __ref243 = (int)(__ref242 == null ? 0d : double.Parse((__ref242 == "" ? "0" : __ref242), cul));
__main_combobox162.SelectedIndex = __ref243;
string __ref244 = var__main_f16_3[4];
__main_checkbox161.Checked = Boolean.Parse((__ref244 == null ? "" : __ref244.ToLower(cul)));
string __ref245 = var__main_f16_3[5];
__main_checkbox162.Checked = Boolean.Parse((__ref245 == null ? "" : __ref245.ToLower(cul)));
string __ref246 = var__main_f16_3[6];
__main_checkbox163.Checked = Boolean.Parse((__ref246 == null ? "" : __ref246.ToLower(cul)));
string __ref247 = var__main_f16_3[7];
__main_checkbox164.Checked = Boolean.Parse((__ref247 == null ? "" : __ref247.ToLower(cul)));
string __ref248 = var__main_f16_3[8];
__main_checkbox165.Checked = Boolean.Parse((__ref248 == null ? "" : __ref248.ToLower(cul)));
string __ref249 = var__main_f16_3[9];
__main_checkbox166.Checked = Boolean.Parse((__ref249 == null ? "" : __ref249.ToLower(cul)));
string __ref250 = var__main_f16_3[10];
__main_checkbox167.Checked = Boolean.Parse((__ref250 == null ? "" : __ref250.ToLower(cul)));
string __ref251 = var__main_f16_3[11];
__main_num161.Value = (decimal)(int)(__ref251 == null ? 0d : double.Parse((__ref251 == "" ? "0" : __ref251), cul));
string __ref252 = var__main_f16_3[12];
__main_num162.Value = (decimal)(int)(__ref252 == null ? 0d : double.Parse((__ref252 == "" ? "0" : __ref252), cul));
string __ref253 = var__main_f16_3[13];
__main_combobox163.SelectedIndex = (int)(__ref253 == null ? 0d : double.Parse((__ref253 == "" ? "0" : __ref253), cul));
string __ref254 = var__main_f16_3[14];
__main_combobox164.SelectedIndex = (int)(__ref254 == null ? 0d : double.Parse((__ref254 == "" ? "0" : __ref254), cul));
this.__main_setcat();
return __function_retval;
} catch (Exception __stackedevent_var) {
this.ShowError(__stackedevent_var,"_main_button1623_click");
return "";
}
}
private string __main_button1624_click() {
string __function_retval = "";
try {
// The same slot layout and parse rules as var__main_f16_1 apply to var__main_f16_4.
string __ref267 = var__main_f16_4[0];
if (LCompareEqual(__ref267 == null ? "" : __ref267,"0")) {
return "";
}
string __ref268 = var__main_f16_4[1];
int __ref269 = (int)(__ref268 == null ? 0d : double.Parse((__ref268 == "" ? "0" : __ref268), cul));
// SelectedIndexChanged runs before var__main_freqcat is updated, as in the first button.
__main_combobox161.SelectedIndex = __ref269;
string __ref271 = var__main_f16_4[0];
int __ref270 = (int)(__ref271 == null ? 0d : double.Parse((__ref271 == "" ? "0" : __ref271), cul));
var__main_freqcat = __ref270;
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string __ref272 = var__main_f16_4[2];
__main_textbox163.Text = (__ref272 == null ? "" : __ref272);
string __ref273 = var__main_f16_4[3];
int __ref274 = (int)(__ref273 == null ? 0d : double.Parse((__ref273 == "" ? "0" : __ref273), cul));
__main_combobox162.SelectedIndex = __ref274;
string __ref275 = var__main_f16_4[4];
__main_checkbox161.Checked = Boolean.Parse((__ref275 == null ? "" : __ref275.ToLower(cul)));
string __ref276 = var__main_f16_4[5];
__main_checkbox162.Checked = Boolean.Parse((__ref276 == null ? "" : __ref276.ToLower(cul)));
string __ref277 = var__main_f16_4[6];
__main_checkbox163.Checked = Boolean.Parse((__ref277 == null ? "" : __ref277.ToLower(cul)));
string __ref278 = var__main_f16_4[7];
__main_checkbox164.Checked = Boolean.Parse((__ref278 == null ? "" : __ref278.ToLower(cul)));
string __ref279 = var__main_f16_4[8];
__main_checkbox165.Checked = Boolean.Parse((__ref279 == null ? "" : __ref279.ToLower(cul)));
string __ref280 = var__main_f16_4[9];
__main_checkbox166.Checked = Boolean.Parse((__ref280 == null ? "" : __ref280.ToLower(cul)));
string __ref281 = var__main_f16_4[10];
__main_checkbox167.Checked = Boolean.Parse((__ref281 == null ? "" : __ref281.ToLower(cul)));
string __ref282 = var__main_f16_4[11];
__main_num161.Value = (decimal)(int)(__ref282 == null ? 0d : double.Parse((__ref282 == "" ? "0" : __ref282), cul));
string __ref283 = var__main_f16_4[12];
__main_num162.Value = (decimal)(int)(__ref283 == null ? 0d : double.Parse((__ref283 == "" ? "0" : __ref283), cul));
string __ref284 = var__main_f16_4[13];
__main_combobox163.SelectedIndex = (int)(__ref284 == null ? 0d : double.Parse((__ref284 == "" ? "0" : __ref284), cul));
string __ref285 = var__main_f16_4[14];
__main_combobox164.SelectedIndex = (int)(__ref285 == null ? 0d : double.Parse((__ref285 == "" ? "0" : __ref285), cul));
this.__main_setcat();
return __function_retval;
} catch (Exception __stackedevent_var) {
this.ShowError(__stackedevent_var,"_main_button1624_click");
return "";
}
}
private string __main_button1625_click() {
string __function_retval = "";
try {
// The same slot layout and parse rules as var__main_f16_1 apply to var__main_f16_5.
string __ref298 = var__main_f16_5[0];
if (LCompareEqual(__ref298 == null ? "" : __ref298,"0")) {
return "";
}
string __ref299 = var__main_f16_5[1];
int __ref300 = (int)(__ref299 == null ? 0d : double.Parse((__ref299 == "" ? "0" : __ref299), cul));
// SelectedIndexChanged runs before var__main_freqcat is updated, as in the first button.
__main_combobox161.SelectedIndex = __ref300;
string __ref302 = var__main_f16_5[0];
int __ref301 = (int)(__ref302 == null ? 0d : double.Parse((__ref302 == "" ? "0" : __ref302), cul));
var__main_freqcat = __ref301;
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string __ref303 = var__main_f16_5[2];
__main_textbox163.Text = (__ref303 == null ? "" : __ref303);
string __ref304 = var__main_f16_5[3];
int __ref305 = (int)(__ref304 == null ? 0d : double.Parse((__ref304 == "" ? "0" : __ref304), cul));
__main_combobox162.SelectedIndex = __ref305;
string __ref306 = var__main_f16_5[4];
__main_checkbox161.Checked = Boolean.Parse((__ref306 == null ? "" : __ref306.ToLower(cul)));
string __ref307 = var__main_f16_5[5];
__main_checkbox162.Checked = Boolean.Parse((__ref307 == null ? "" : __ref307.ToLower(cul)));
string __ref308 = var__main_f16_5[6];
__main_checkbox163.Checked = Boolean.Parse((__ref308 == null ? "" : __ref308.ToLower(cul)));
string __ref309 = var__main_f16_5[7];
__main_checkbox164.Checked = Boolean.Parse((__ref309 == null ? "" : __ref309.ToLower(cul)));
string __ref310 = var__main_f16_5[8];
__main_checkbox165.Checked = Boolean.Parse((__ref310 == null ? "" : __ref310.ToLower(cul)));
string __ref311 = var__main_f16_5[9];
__main_checkbox166.Checked = Boolean.Parse((__ref311 == null ? "" : __ref311.ToLower(cul)));
string __ref312 = var__main_f16_5[10];
__main_checkbox167.Checked = Boolean.Parse((__ref312 == null ? "" : __ref312.ToLower(cul)));
string __ref313 = var__main_f16_5[11];
__main_num161.Value = (decimal)(int)(__ref313 == null ? 0d : double.Parse((__ref313 == "" ? "0" : __ref313), cul));
string __ref314 = var__main_f16_5[12];
__main_num162.Value = (decimal)(int)(__ref314 == null ? 0d : double.Parse((__ref314 == "" ? "0" : __ref314), cul));
string __ref315 = var__main_f16_5[13];
__main_combobox163.SelectedIndex = (int)(__ref315 == null ? 0d : double.Parse((__ref315 == "" ? "0" : __ref315), cul));
string __ref316 = var__main_f16_5[14];
__main_combobox164.SelectedIndex = (int)(__ref316 == null ? 0d : double.Parse((__ref316 == "" ? "0" : __ref316), cul));
this.__main_setcat();
return __function_retval;
} catch (Exception __stackedevent_var) {
this.ShowError(__stackedevent_var,"_main_button1625_click");
return "";
}
}
private string __main_button1626_click() {
string __function_retval = "";
try {
// The same slot layout and parse rules as var__main_f16_1 apply to var__main_f16_6.
string __ref329 = var__main_f16_6[0];
if (LCompareEqual(__ref329 == null ? "" : __ref329,"0")) {
return "";
}
string __ref330 = var__main_f16_6[1];
int __ref331 = (int)(__ref330 == null ? 0d : double.Parse((__ref330 == "" ? "0" : __ref330), cul));
// SelectedIndexChanged runs before var__main_freqcat is updated, as in the first button.
__main_combobox161.SelectedIndex = __ref331;
string __ref333 = var__main_f16_6[0];
int __ref332 = (int)(__ref333 == null ? 0d : double.Parse((__ref333 == "" ? "0" : __ref333), cul));
var__main_freqcat = __ref332;
__main_textbox161.Text = this.var__main_freqcat.ToString(("N0".ToLower(cul)),cul);
string __ref334 = var__main_f16_6[2];
__main_textbox163.Text = (__ref334 == null ? "" : __ref334);
string __ref335 = var__main_f16_6[3];
int __ref336 = (int)(__ref335 == null ? 0d : double.Parse((__ref335 == "" ? "0" : __ref335), cul));
__main_combobox162.SelectedIndex = __ref336;
string __ref337 = var__main_f16_6[4];
__main_checkbox161.Checked = Boolean.Parse((__ref337 == null ? "" : __ref337.ToLower(cul)));
string __ref338 = var__main_f16_6[5];
__main_checkbox162.Checked = Boolean.Parse((__ref338 == null ? "" : __ref338.ToLower(cul)));
string __ref339 = var__main_f16_6[6];
__main_checkbox163.Checked = Boolean.Parse((__ref339 == null ? "" : __ref339.ToLower(cul)));
string __ref340 = var__main_f16_6[7];
__main_checkbox164.Checked = Boolean.Parse((__ref340 == null ? "" : __ref340.ToLower(cul)));
string __ref341 = var__main_f16_6[8];
__main_checkbox165.Checked = Boolean.Parse((__ref341 == null ? "" : __ref341.ToLower(cul)));
string __ref342 = var__main_f16_6[9];
__main_checkbox166.Checked = Boolean.Parse((__ref342 == null ? "" : __ref342.ToLower(cul)));
string __ref343 = var__main_f16_6[10];
__main_checkbox167.Checked = Boolean.Parse((__ref343 == null ? "" : __ref343.ToLower(cul)));
string __ref344 = var__main_f16_6[11];
__main_num161.Value = (decimal)(int)(__ref344 == null ? 0d : double.Parse((__ref344 == "" ? "0" : __ref344), cul));
string __ref345 = var__main_f16_6[12];
__main_num162.Value = (decimal)(int)(__ref345 == null ? 0d : double.Parse((__ref345 == "" ? "0" : __ref345), cul));
string __ref346 = var__main_f16_6[13];
__main_combobox163.SelectedIndex = (int)(__ref346 == null ? 0d : double.Parse((__ref346 == "" ? "0" : __ref346), cul));
string __ref347 = var__main_f16_6[14];
__main_combobox164.SelectedIndex = (int)(__ref347 == null ? 0d : double.Parse((__ref347 == "" ? "0" : __ref347), cul));
this.__main_setcat();
return __function_retval;
} catch (Exception __stackedevent_var) {
this.ShowError(__stackedevent_var,"_main_button1626_click");
return "";
}
}
	}
}
