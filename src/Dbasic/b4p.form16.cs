/*
 * Tunes a frequency held in var__main_freqcat from a band dropdown, two sliders, four step buttons
 * and a text box, and passes each accepted value to __main_sendf, which sends it as an FA command
 * padded to 11 digits. The selected band item times 1e6 is the base, __main_bar shows the offset
 * from that base in steps of var__main_freqstep, and __main_bar2 adds ten per tick moved from its
 * stored position var__main_oldbar2. The step buttons and the text box raise var__main_barsetfl
 * before recentring __main_bar2, so that slider's change handler skips its arithmetic and only
 * stores the new reference; __main_sendf lowers both flags. Eight store buttons copy the current
 * settings into slots 0 to 14 of their own string arrays and list each save in __main_combobox165.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
namespace Dbasic{
public partial class b4p{
/// <summary>
/// Handles movement of __main_bar2 by turning the distance moved into a frequency change, then
/// keeps __main_bar in line and sends the result.
/// </summary>
private string  __main_bar2_valuechanged(){
 string format = "";
 string barValue = "";
try {
// The flag is compared as text. The tuning runs only when it reads "0". The reference update and
// flag reset at the end run either way, unless an exception is caught first.
if(LCompareEqual(this.var__main_barsetfl.ToString(cul),"0")){
// Adds ten per tick moved since the last stored position, truncated to int. With var__main_oldbar2
// at 1000 and the slider at 1005, the frequency rises by 50.
var__main_freqcat=(int)((var__main_freqcat+((double)this.__main_bar2.Value-(double)this.var__main_oldbar2)*10));
string lowered="N0".ToLower(cul);
format=lowered;
// The first letter of the lowered format picks the branch. A "d" format works only on integer
// types, so only that case formats the int. "n0" formats the value as a double with the group
// separators of cul and no decimals.
this.__main_textbox161.Text=(lowered[0]!='d') ? ((double)var__main_freqcat).ToString(format,cul) : var__main_freqcat.ToString(format,cul);
var__main_freqsetfl=1;
// Offset from the band base in slider steps. With band item "7", frequency 7,003,500 and
// var__main_freqstep 700, this gives (7003500 - 7000000) / 700 = 5. If no band is selected,
// Items[-1] throws and the catch skips every later step, the send included.
barValue=(((double)var__main_freqcat-double.Parse(this.__main_combobox161.Items[this.__main_combobox161.SelectedIndex].ToString(),cul)*1e+06)/var__main_freqstep).ToString(cul);
// The slider moves only when the quotient lies between its Minimum and Maximum. A value outside
// that range keeps the old position, but the frequency is still sent.
if(((barValue=="") ? 0 : double.Parse(barValue,cul))>=(double)this.__main_bar.Minimum){
if(((barValue=="") ? 0 : double.Parse(barValue,cul))<=(double)this.__main_bar.Maximum){
// The int cast truncates, so 5.7 steps put the slider at 5.
this.__main_bar.Value=(int)((barValue=="") ? 0 : double.Parse(barValue,cul));}
}
this.__main_sendf(var__main_freqcat.ToString(cul));}
// Runs on both branches, so each later move is measured from the position the slider has now.
this.var__main_oldbar2=this.__main_bar2.Value;
this.var__main_barsetfl=0;return "";
}catch (System.Exception ex){ShowError(ex,"_main_bar2_valuechanged");return "";}}

/// <summary>
/// Enlarges the dropdown's font, width and height by var__main_dropboxscale while it has focus, and
/// brings it in front of overlapping controls. The lost-focus handler divides by the same factor,
/// so the two must run in pairs with the scale unchanged between them.
/// </summary>
private string  __main_combobox161_gotfocus(){
try {
this.__main_combobox161.BringToFront();
this.__main_combobox161.Font=new System.Drawing.Font(this.__main_combobox161.Font.Name,(float)(((double)this.__main_combobox161.Font.Size)*((double)var__main_dropboxscale)),this.__main_combobox161.Font.Style);
this.__main_combobox161.Width=(int)((double)this.__main_combobox161.Width*var__main_dropboxscale);
this.__main_combobox161.Height=(int)((double)this.__main_combobox161.Height*var__main_dropboxscale);return "";
}catch (System.Exception ex){ShowError(ex,"_main_combobox161_gotfocus");return "";}}

private string  __main_combobox161_lostfocus(){
try {
this.__main_combobox161.Font=new System.Drawing.Font(this.__main_combobox161.Font.Name,(float)(((double)this.__main_combobox161.Font.Size)/((double)var__main_dropboxscale)),this.__main_combobox161.Font.Style);
// Width and height are truncated to int on both trips, so a round trip can lose a pixel. Width 101
// at scale 1.5 becomes 151, then 151 / 1.5 = 100.67 truncates to 100.
this.__main_combobox161.Width=(int)((double)this.__main_combobox161.Width/var__main_dropboxscale);
this.__main_combobox161.Height=(int)((double)this.__main_combobox161.Height/var__main_dropboxscale);return "";
}catch (System.Exception ex){ShowError(ex,"_main_combobox161_lostfocus");return "";}}

/// <summary>
/// Starts a new band. The chosen value becomes the frequency base, the slider step is recomputed
/// and __main_bar is put back at 0 before the send.
/// </summary>
private string  __main_combobox161_selectionchanged(string var__main_index,string var__main_value){
 string format = "";
try {
// An empty value gives 0, and "7" gives 7,000,000.
var__main_freqcat=(int)((((var__main_value=="") ? 0 : double.Parse(var__main_value,cul))*1e+06));
string lowered="N0".ToLower(cul);
format=lowered;
this.__main_textbox161.Text=(lowered[0]!='d') ? ((double)var__main_freqcat).ToString(format,cul) : var__main_freqcat.ToString(format,cul);
// Chooses the step so that the full slider spans a tenth of the base. Value 7 with Maximum 1000
// gives 7 * 100000 / 1000 = 700, so 1000 steps cover 700,000. The cast drops any fraction.
var__main_freqstep=(int)(((var__main_value=="") ? 0 : double.Parse(var__main_value,cul))*100000/(double)this.__main_bar.Maximum);
// Writing 1 first makes the write of 0 a real change, even when the slider already sits at 0.
this.__main_bar.Value=1;
this.__main_bar.Value=0;
this.__main_sendf(var__main_freqcat.ToString(cul));
// Copies the band choice into __main_combobox3 by index. The index must also be valid there, or
// the setter throws and the catch reports it.
this.__main_combobox3.SelectedIndex=this.__main_combobox161.SelectedIndex;return "";
}catch (System.Exception ex){ShowError(ex,"_main_combobox161_selectionchanged");return "";}}

/// <summary>
/// Steps the frequency down by 100. Button162, 163 and 164 repeat the same sequence with -10, +10
/// and +100.
/// </summary>
private string  __main_button161_click(){
 string format = "";
 string barValue = "";
try {
var__main_freqcat=var__main_freqcat-100;
string lowered="N0".ToLower(cul);
format=lowered;
this.__main_textbox161.Text=(lowered[0]!='d') ? ((double)var__main_freqcat).ToString(format,cul) : var__main_freqcat.ToString(format,cul);
// Both flags go up before either slider is written. This makes the __main_bar2 change handler,
// triggered by the recentring below, skip its tuning arithmetic.
var__main_freqsetfl=1;
var__main_barsetfl=1;
// Example: frequency 7,000,500 on band "7" with step 700 gives 500 / 700 = 0.71, which truncates
// to slider position 0.
barValue=(((double)var__main_freqcat-double.Parse(this.__main_combobox161.Items[this.__main_combobox161.SelectedIndex].ToString(),cul)*1e+06)/var__main_freqstep).ToString(cul);
if(((barValue=="") ? 0 : double.Parse(barValue,cul))>=(double)this.__main_bar.Minimum){
if(((barValue=="") ? 0 : double.Parse(barValue,cul))<=(double)this.__main_bar.Maximum){
this.__main_bar.Value=(int)((barValue=="") ? 0 : double.Parse(barValue,cul));}
}
// Recentres the coarse slider. Its handler then clears the flag and stores 1000 as the reference.
// If the slider is already at 1000, no event fires and sendf below clears the flag.
this.__main_bar2.Value=1000;
this.__main_sendf(var__main_freqcat.ToString(cul));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button161_click");return "";}}

/// <summary>
/// Same sequence as button161 with a step of -10.
/// </summary>
private string  __main_button162_click(){
 string format = "";
 string barValue = "";
try {
var__main_freqcat=var__main_freqcat-10;
string lowered="N0".ToLower(cul);
format=lowered;
this.__main_textbox161.Text=(lowered[0]!='d') ? ((double)var__main_freqcat).ToString(format,cul) : var__main_freqcat.ToString(format,cul);
var__main_freqsetfl=1;
// Raised before the sliders are written, for the same reason as in button161.
var__main_barsetfl=1;
barValue=(((double)var__main_freqcat-double.Parse(this.__main_combobox161.Items[this.__main_combobox161.SelectedIndex].ToString(),cul)*1e+06)/var__main_freqstep).ToString(cul);
if(((barValue=="") ? 0 : double.Parse(barValue,cul))>=(double)this.__main_bar.Minimum){
if(((barValue=="") ? 0 : double.Parse(barValue,cul))<=(double)this.__main_bar.Maximum){
this.__main_bar.Value=(int)((barValue=="") ? 0 : double.Parse(barValue,cul));}
}
// Puts __main_bar2 back at the middle reference, so the next drag is measured from 1000.
this.__main_bar2.Value=1000;
this.__main_sendf(var__main_freqcat.ToString(cul));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button162_click");return "";}}

/// <summary>
/// Same sequence as button161 with a step of +10.
/// </summary>
private string  __main_button163_click(){
 string format = "";
 string barValue = "";
try {
var__main_freqcat=var__main_freqcat+10;
string lowered="N0".ToLower(cul);
format=lowered;
this.__main_textbox161.Text=(lowered[0]!='d') ? ((double)var__main_freqcat).ToString(format,cul) : var__main_freqcat.ToString(format,cul);
var__main_freqsetfl=1;
var__main_barsetfl=1;
barValue=(((double)var__main_freqcat-double.Parse(this.__main_combobox161.Items[this.__main_combobox161.SelectedIndex].ToString(),cul)*1e+06)/var__main_freqstep).ToString(cul);
if(((barValue=="") ? 0 : double.Parse(barValue,cul))>=(double)this.__main_bar.Minimum){
if(((barValue=="") ? 0 : double.Parse(barValue,cul))<=(double)this.__main_bar.Maximum){
this.__main_bar.Value=(int)((barValue=="") ? 0 : double.Parse(barValue,cul));}
}
this.__main_bar2.Value=1000;
this.__main_sendf(var__main_freqcat.ToString(cul));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button163_click");return "";}}

/// <summary>
/// Same sequence as button161 with a step of +100, the largest step offered.
/// </summary>
private string  __main_button164_click(){
 string format = "";
 string barValue = "";
try {
var__main_freqcat=var__main_freqcat+100;
string lowered="N0".ToLower(cul);
format=lowered;
this.__main_textbox161.Text=(lowered[0]!='d') ? ((double)var__main_freqcat).ToString(format,cul) : var__main_freqcat.ToString(format,cul);
var__main_freqsetfl=1;
var__main_barsetfl=1;
barValue=(((double)var__main_freqcat-double.Parse(this.__main_combobox161.Items[this.__main_combobox161.SelectedIndex].ToString(),cul)*1e+06)/var__main_freqstep).ToString(cul);
if(((barValue=="") ? 0 : double.Parse(barValue,cul))>=(double)this.__main_bar.Minimum){
if(((barValue=="") ? 0 : double.Parse(barValue,cul))<=(double)this.__main_bar.Maximum){
this.__main_bar.Value=(int)((barValue=="") ? 0 : double.Parse(barValue,cul));}
}
this.__main_bar2.Value=1000;
this.__main_sendf(var__main_freqcat.ToString(cul));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button164_click");return "";}}

/// <summary>
/// Tunes to whatever frequency is typed once the text box loses focus, then lines up both sliders.
/// </summary>
private string  __main_textbox161_lostfocus(){
 string barValue = "";
try {
// The flags are set before the parse. If the text does not parse, the exception skips
// __main_sendf, so both flags stay at 1.
var__main_freqsetfl=1;
var__main_barsetfl=1;
// A parse with a provider accepts group separators, so text shown by the n0 format, such as
// 7,000,500 under a culture using commas, reads back. The cast truncates any fraction.
var__main_freqcat=(int)(double.Parse(this.__main_textbox161.Text,cul));
barValue=(((double)var__main_freqcat-double.Parse(this.__main_combobox161.Items[this.__main_combobox161.SelectedIndex].ToString(),cul)*1e+06)/var__main_freqstep).ToString(cul);
if(((barValue=="") ? 0 : double.Parse(barValue,cul))>=(double)this.__main_bar.Minimum){
if(((barValue=="") ? 0 : double.Parse(barValue,cul))<=(double)this.__main_bar.Maximum){
this.__main_bar.Value=(int)((barValue=="") ? 0 : double.Parse(barValue,cul));}
}
// Recentres __main_bar2 while the flags are raised, so its handler only stores 1000.
this.__main_bar2.Value=1000;
this.__main_sendf(var__main_freqcat.ToString(cul));return "";
}catch (System.Exception ex){ShowError(ex,"_main_textbox161_lostfocus");return "";}}

/// <summary>
/// Does the same as the lost-focus handler, but only when the key passed in is a carriage return.
/// Any other key returns without change.
/// </summary>
private string  __main_textbox161_keypress(string var__main_key){
 string barValue = "";
try {
if(LCompareEqual(var__main_key,'\r'.ToString(cul))){
var__main_freqsetfl=1;
var__main_barsetfl=1;
var__main_freqcat=(int)(double.Parse(this.__main_textbox161.Text,cul));
barValue=(((double)var__main_freqcat-double.Parse(this.__main_combobox161.Items[this.__main_combobox161.SelectedIndex].ToString(),cul)*1e+06)/var__main_freqstep).ToString(cul);
if(((barValue=="") ? 0 : double.Parse(barValue,cul))>=(double)this.__main_bar.Minimum){
if(((barValue=="") ? 0 : double.Parse(barValue,cul))<=(double)this.__main_bar.Maximum){
this.__main_bar.Value=(int)((barValue=="") ? 0 : double.Parse(barValue,cul));}
}
this.__main_bar2.Value=1000;
this.__main_sendf(var__main_freqcat.ToString(cul));}return "";
}catch (System.Exception ex){ShowError(ex,"_main_textbox161_keypress");return "";}}

/// <summary>
/// Builds the FA command. The text is parsed as a double, truncated to int and zero-padded to 11
/// digits, so "7000500" becomes "FA00007000500;" and an empty string becomes "FA00000000000;".
/// </summary>
private string  __main_sendf(string var__main_fc){
 string command = "";
 string format = "";
try {
string lowered="D11".ToLower(cul);
format=lowered;
double frequency=(var__main_fc=="") ? 0 : double.Parse(var__main_fc,cul);
// With a "d" format only the integer path runs, since that format is valid for integral types
// only.
command="FA"+((lowered[0]!='d') ? frequency.ToString(format,cul) : ((int)frequency).ToString(format,cul))+";";
// Both flags are lowered before the command is handed on, so every call that gets this far leaves
// them at 0.
var__main_barsetfl=0;
var__main_freqsetfl=0;
this.__main_sendss(command);return "";
}catch (System.Exception ex){ShowError(ex,"_main_sendf");return "";}}

/// <summary>
/// Saves the current settings into var__main_f16_1. Index 0 holds the frequency, 1 the band index,
/// 2 the text of __main_textbox163 and 3 the index of __main_combobox162. Indexes 4 to 10 hold the
/// seven check boxes, 11 and 12 the two number controls, and 13 and 14 the indexes of
/// __main_combobox163 and __main_combobox164.
/// </summary>
private string  __main_button1611_click(){
try {
this.var__main_f16_1[0]=((var__main_freqcat)).ToString(cul);
// Tints the button to show that the slot holds data. The tint comes after index 0 is written, so a
// throw in a later step still leaves it tinted.
this.__main_button1611.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_1[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_1[2]=this.__main_textbox163.Text;
this.var__main_f16_1[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
// bool.ToString gives "True" or "False", and lowering stores "true" or "false".
this.var__main_f16_1[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_1[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_1[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_1[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_1[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_1[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_1[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_1[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_1[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_1[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_1[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
// Adds an entry such as "7000500, 2" on every click. Saving the same slot twice lists it twice,
// while the array keeps only the latest values.
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1611_click");return "";}}

/// <summary>
/// Same as button1611, writing into var__main_f16_2 and tinting __main_button1612.
/// </summary>
private string  __main_button1612_click(){
try {
this.var__main_f16_2[0]=((var__main_freqcat)).ToString(cul);
this.__main_button1612.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_2[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_2[2]=this.__main_textbox163.Text;
this.var__main_f16_2[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
this.var__main_f16_2[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_2[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_2[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_2[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_2[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_2[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_2[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_2[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_2[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_2[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_2[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
// Each save here also adds a new entry to the shared list, whichever slot it came from.
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1612_click");return "";}}

/// <summary>
/// Same as button1611, writing into var__main_f16_3 and tinting __main_button1613.
/// </summary>
private string  __main_button1613_click(){
try {
this.var__main_f16_3[0]=((var__main_freqcat)).ToString(cul);
this.__main_button1613.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_3[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_3[2]=this.__main_textbox163.Text;
this.var__main_f16_3[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
this.var__main_f16_3[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_3[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_3[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_3[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_3[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_3[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_3[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_3[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_3[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_3[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_3[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1613_click");return "";}}

/// <summary>
/// Same as button1611, writing into var__main_f16_4 and tinting __main_button1614.
/// </summary>
private string  __main_button1614_click(){
try {
this.var__main_f16_4[0]=((var__main_freqcat)).ToString(cul);
this.__main_button1614.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_4[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_4[2]=this.__main_textbox163.Text;
this.var__main_f16_4[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
this.var__main_f16_4[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_4[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_4[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_4[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_4[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_4[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_4[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_4[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_4[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_4[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_4[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1614_click");return "";}}

/// <summary>
/// Same as button1611, writing into var__main_f16_5 and tinting __main_button1615.
/// </summary>
private string  __main_button1615_click(){
try {
this.var__main_f16_5[0]=((var__main_freqcat)).ToString(cul);
this.__main_button1615.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_5[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_5[2]=this.__main_textbox163.Text;
this.var__main_f16_5[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
this.var__main_f16_5[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_5[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_5[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_5[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_5[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_5[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_5[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_5[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_5[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_5[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_5[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1615_click");return "";}}

/// <summary>
/// Same as button1611, writing into var__main_f16_6 and tinting __main_button1616.
/// </summary>
private string  __main_button1616_click(){
try {
this.var__main_f16_6[0]=((var__main_freqcat)).ToString(cul);
this.__main_button1616.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_6[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_6[2]=this.__main_textbox163.Text;
this.var__main_f16_6[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
this.var__main_f16_6[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_6[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_6[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_6[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_6[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_6[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_6[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_6[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_6[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_6[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_6[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1616_click");return "";}}

/// <summary>
/// Same as button1611, writing into var__main_f16_7 and tinting __main_button1617.
/// </summary>
private string  __main_button1617_click(){
try {
this.var__main_f16_7[0]=((var__main_freqcat)).ToString(cul);
this.__main_button1617.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_7[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_7[2]=this.__main_textbox163.Text;
this.var__main_f16_7[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
this.var__main_f16_7[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_7[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_7[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_7[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_7[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_7[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_7[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_7[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_7[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_7[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_7[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1617_click");return "";}}

/// <summary>
/// Same as button1611, writing into var__main_f16_8 and tinting __main_button1618. This is the last
/// of the eight slots.
/// </summary>
private string  __main_button1618_click(){
try {
this.var__main_f16_8[0]=((var__main_freqcat)).ToString(cul);
this.__main_button1618.BackColor=(System.Drawing.Color.FromArgb(250,250,200));
this.var__main_f16_8[1]=((this.__main_combobox161.SelectedIndex)).ToString(cul);
this.var__main_f16_8[2]=this.__main_textbox163.Text;
this.var__main_f16_8[3]=((this.__main_combobox162.SelectedIndex)).ToString(cul);
this.var__main_f16_8[4]=(((this.__main_checkbox161.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_8[5]=(((this.__main_checkbox162.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_8[6]=(((this.__main_checkbox163.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_8[7]=(((this.__main_checkbox164.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_8[8]=(((this.__main_checkbox165.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_8[9]=(((this.__main_checkbox166.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_8[10]=(((this.__main_checkbox167.Checked)).ToString(cul)).ToLower(cul);
this.var__main_f16_8[11]=((this.__main_num161.Value)).ToString(cul);
this.var__main_f16_8[12]=((this.__main_num162.Value)).ToString(cul);
this.var__main_f16_8[13]=((this.__main_combobox163.SelectedIndex)).ToString(cul);
this.var__main_f16_8[14]=((this.__main_combobox164.SelectedIndex)).ToString(cul);
// The entry text gives only the frequency and band index, so two slots saved with those two values
// equal look the same in the list.
this.__main_combobox165.Items.Add((var__main_freqcat.ToString(cul)+", "+this.__main_combobox161.SelectedIndex.ToString(cul)));return "";
}catch (System.Exception ex){ShowError(ex,"_main_button1618_click");return "";}}
}}
