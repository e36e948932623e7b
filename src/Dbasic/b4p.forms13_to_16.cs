/*
 * Handles a group of secondary windows and the helpers they share. Runtime buttons are laid out
 * left to right from an estimated text width and wrap to a new row when they would pass a right
 * limit. A keypad window sends characters to __main_cwplayer, an SQL window runs a query into a
 * grid, and a frequency window turns a scroll bar position into a value passed to __main_sendf.
 * State is shared through fields: var__main_butbou is the running layout cursor, the flag fields
 * track window and change state, and __main_newf records the last form's geometry, which
 * __main_border reads, so newf must run before border. Each method catches any exception, reports
 * it through ShowError under its own name and returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GPS;
namespace Dbasic
{
	public partial class b4p
	{
		#region Private class methods
		#region Any-Event methods		
		/// <summary>
		/// Places runtime button "Button"+i at the cursor held in var__main_butbou (x, y), sizes it
		/// to its text and moves the cursor right by that width. bw is the x a wrapped row restarts
		/// at, bc the right limit, hei the row height and button height, and sts the caption; empty
		/// numeric strings count as 0. Example with var__main_xscale 1: "ok" measures 2, so width =
		/// 2*7.5+12 = 27; with x at 100 and bc 120, 127 &gt; 120, so x becomes bw and y grows by
		/// hei before placing.
		/// </summary>
		string __main_setbutf13(string var__main_i, string var__main_bw, string var__main_bc, string var__main_hei, string var__main_sts)
{
	//drawing;
try{string var__main_asi = "";
// The caption is lowercased before it is measured and shown, so the uppercase cases in
// __main_compstrlen never apply to text coming through here.
var__main_sts = var__main_sts.ToLower(cul);
// Width is the estimated character count times 7.5 pixels times the horizontal scale, plus 12 for
// padding.
var__main_asi = (double.Parse(__main_compstrlen(var__main_sts), cul) * 7.5 * var__main_xscale + 12).ToString(cul);
// Wrap test: the button would end past the limit bc if placed at the current x.
if((var__main_butbou[0] + (var__main_asi == "" ? 0 : double.Parse(var__main_asi, cul)))>(var__main_bc == "" ? 0 : double.Parse(var__main_bc, cul))){
// Wrapping happens before placement, so a button wider than the whole row is still placed at bw
// and overflows instead of wrapping forever.
var__main_butbou[0] = (int)(var__main_bw == "" ? 0 : double.Parse(var__main_bw, cul));
;
var__main_butbou[1] = (int)(var__main_butbou[1] + (var__main_hei == "" ? 0 : double.Parse(var__main_hei, cul)));
;
}
else {};
((Control)htControls[ "_" + Dbasic.Other.FixRuntimeControlName("Button" + var__main_i, "main").ToLower(cul) ]).Left = var__main_butbou[0];
((Control)htControls[ "_" + Dbasic.Other.FixRuntimeControlName("Button" + var__main_i, "main").ToLower(cul) ]).Top = var__main_butbou[1];
((Control)htControls[ "_" + Dbasic.Other.FixRuntimeControlName("Button" + var__main_i, "main").ToLower(cul) ]).Width = (int)(var__main_asi == "" ? 0 : double.Parse(var__main_asi, cul));
((Control)htControls[ "_" + Dbasic.Other.FixRuntimeControlName("Button" + var__main_i, "main").ToLower(cul) ]).Height = (int)(var__main_hei == "" ? 0 : double.Parse(var__main_hei, cul));
((IText)htControls[ "_" + Dbasic.Other.FixRuntimeControlName("Button" + var__main_i, "main").ToLower(cul) ]).Text = var__main_sts;
// Moves the cursor to the right edge of this button so the next call starts there with no gap.
var__main_butbou[0] = (int)(var__main_butbou[0] + (var__main_asi == "" ? 0 : double.Parse(var__main_asi, cul)));;
return "";
}
catch (Exception e){ShowError(e,"_main_setbutf13");return "";
;};
}
/// <summary>
/// Estimates how wide a string is, in units of an average character: each character adds 1, then
/// narrow characters subtract and wide ones add a fraction. Space, "1", "f", "r" and "t" subtract
/// 0.5; "I", "i" and "l" subtract 0.8; "s" subtracts 0.3; "W" adds 0.2; "m" and "w" add 0.4.
/// Example: "mil" gives 3 + 0.4 - 0.8 - 0.8 = 1.8. An empty string gives "0"; the result is
/// returned as a culture-formatted string.
/// </summary>
string __main_compstrlen(string var__main_ins)
{
try{string var__main_ans = "";
string var__main_i = "";
string var__main_ch = "";
var__main_ans = "0";
// The counter is kept as a string and parsed on each pass; it runs from 0 to Length-1.
for(var__main_i = "0";(var__main_i == "" ? 0 : double.Parse(var__main_i, cul))<=(var__main_ins.Length - 1);var__main_i = ((var__main_i == "" ? 0 : double.Parse(var__main_i, cul)) + ("1" == "" ? 0 : double.Parse("1", cul))).ToString(cul)){{
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) + ("1" == "" ? 0 : double.Parse("1", cul))).ToString(cul);;
var__main_ch = (string)(var__main_ins[(int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul))]).ToString(cul);;
// Each test returns after the first match, so at most one adjustment is applied per character.
object adjustCharWidth (){
if (!false){
if(("" + var__main_ch + "")==" "){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".5" == "" ? 0 : double.Parse(".5", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="1"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".5" == "" ? 0 : double.Parse(".5", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="I"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".8" == "" ? 0 : double.Parse(".8", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="W"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) + (".2" == "" ? 0 : double.Parse(".2", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="f"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".5" == "" ? 0 : double.Parse(".5", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="i"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".8" == "" ? 0 : double.Parse(".8", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="l"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".8" == "" ? 0 : double.Parse(".8", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="m"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) + (".4" == "" ? 0 : double.Parse(".4", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="r"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".5" == "" ? 0 : double.Parse(".5", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="s"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".3" == "" ? 0 : double.Parse(".3", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="t"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) - (".5" == "" ? 0 : double.Parse(".5", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")=="w"){
var__main_ans = ((var__main_ans == "" ? 0 : double.Parse(var__main_ans, cul)) + (".4" == "" ? 0 : double.Parse(".4", cul))).ToString(cul);;
return null;;
}else{};
if(("" + var__main_ch + "")==""){
var__main_ch = "0";;
return null;;
}else{return null;;};
}}adjustCharWidth();;;
};
}
return "" + var__main_ans + "";
}
catch (Exception e){ShowError(e,"_main_compstrlen");return "";
;};
}
/// <summary>
/// Closes Form13 from its own button and marks it closed in var__main_f13flag.
/// </summary>
string __main_bclose_click()
{
	try{string var__main_eventname = "bClose_Click";	;
__main_wlog("" + var__main_eventname + "","");;
__main_form13.close();
var__main_f13flag = 1;;
return "";}
catch (Exception e){ShowError(e,"_main_bclose_click");return "";
;};
}
/// <summary>
/// Close handler for Form13; setting the flag here also covers closes that do not go through the
/// close button.
/// </summary>
string __main_f13closeev()
{
	try{string var__main_eventname = "F13CloseEv";	;
__main_wlog("" + var__main_eventname + "","");;
var__main_f13flag = 1;;
return "";}
catch (Exception e){ShowError(e,"_main_f13closeev");return "";
;};
}
/// <summary>
/// Turns form into a borderless window at the given position and size and connects its close event
/// to the handler named by eve. The position and size strings are saved in the var__main_last*
/// fields, where __main_border later reads them.
/// </summary>
string __main_newf(string var__main_form, string var__main_left, string var__main_top, string var__main_width, string var__main_height, string var__main_eve)
{
try{string var__main_eventname = "NewF";
__main_wlog("" + var__main_eventname + "","" + var__main_left + ";" + var__main_top + ";" + var__main_width + ";" + var__main_height + "");;
// Removes the previous wrapper's entry from the name table before a new wrapper replaces it.
if(htControls[ "__main_frmobj" ] != null){CEnhancedObject.htObjectNames.Remove(htControls[ "__main_frmobj" ]);};
__main_frmobj = new Door.Object(false);;
htControls[ "__main_frmobj" ] = __main_frmobj;;
CEnhancedObject.htObjectNames[ __main_frmobj ] = "__main_frmobj";;
var__main_lastform = var__main_form;
;
var__main_lasttop = var__main_top;
;
var__main_lastleft = var__main_left;
;
var__main_lastwidth = var__main_width;
;
var__main_lastheight = var__main_height;
;
__main_frmobj.FromControl((Control)CEnhancedObject.GetControlStringOrRef("main", var__main_form));;
// "0" is FormBorderStyle.None in Windows Forms, so the window has no system frame; __main_border
// draws one instead.
__main_frmobj.SetProperty("FormBorderStyle","0");;
((Control)htControls[ "_" + Dbasic.Other.FixRuntimeControlName(var__main_form, "main").ToLower(cul) ]).Height = (int)(var__main_height == "" ? 0 : double.Parse(var__main_height, cul));
((Control)htControls[ "_" + Dbasic.Other.FixRuntimeControlName(var__main_form, "main").ToLower(cul) ]).Top = (int)(var__main_top == "" ? 0 : double.Parse(var__main_top, cul));
((Control)htControls[ "_" + Dbasic.Other.FixRuntimeControlName(var__main_form, "main").ToLower(cul) ]).Left = (int)(var__main_left == "" ? 0 : double.Parse(var__main_left, cul));
// Width and height go through the wrapper's SetProperty as strings, while Top, Left and a first
// Height are set directly on the control as parsed integers.
__main_frmobj.SetProperty("Width",var__main_width);;
__main_frmobj.SetProperty("Height",var__main_height);;
// __main_f14show passes "F14CloseEv", the event name that __main_f14closeev logs, so closing
// Form14 resets var__main_f14flag.
AddRuntimeEvent("_" + Dbasic.Other.FixRuntimeControlName(var__main_form, "main"), "close", "_" + Dbasic.Other.FixRuntimeControlName(var__main_eve, "main"));;
return "";
}
catch (Exception e){ShowError(e,"_main_newf");return "";
;};
}
/// <summary>
/// Draws a frame width pixels thick on the form last passed to __main_newf, in the colour given as
/// an ARGB integer string. For each i from 0 to width-1 it draws from (i, i) to (lastwidth/scaleX -
/// width - i, lastheight/scaleY - 20 - i). Example: width 2, lastwidth 300, scaleX 1: the first
/// pass ends at x 298, the second starts at (1, 1) and ends at x 297. A width of 0 or empty draws
/// nothing.
/// </summary>
string __main_border(string var__main_width, string var__main_color)
{
try{string var__main_i = "";
var__main_lastbordercolor = var__main_color;
;
var__main_lastborderwidth = var__main_width;
;
string var__main_eventname = "Border";
// The log records the saved form size and the frame width, not the colour.
__main_wlog("" + var__main_eventname + "","" + var__main_lastwidth + ";" + var__main_lastheight + ";" + var__main_width + "");;
var__main_i = "0";
for(;
(var__main_i == "" ? 0 : double.Parse(var__main_i, cul))<=((var__main_width == "" ? 0 : double.Parse(var__main_width, cul)) - 1);var__main_i = ((var__main_i == "" ? 0 : double.Parse(var__main_i, cul)) + ("1" == "" ? 0 : double.Parse("1", cul))).ToString(cul)){{
((Dbasic.EnhancedControls.CEnhancedForm)htControls[ "_" + Dbasic.Other.FixRuntimeControlName(var__main_lastform, "main").ToLower(cul) ]).line(((Dbasic.EnhancedControls.CEnhancedForm)htControls[ "_" + Dbasic.Other.FixRuntimeControlName(var__main_lastform, "main").ToLower(cul) ]).graphics, (int)((var__main_i == "" ? 0 : double.Parse(var__main_i, cul))), (int)((var__main_i == "" ? 0 : double.Parse(var__main_i, cul))), (int)((var__main_lastwidth == "" ? 0 : double.Parse(var__main_lastwidth, cul)) / scaleX - (var__main_width == "" ? 0 : double.Parse(var__main_width, cul)) - (var__main_i == "" ? 0 : double.Parse(var__main_i, cul))), (int)((var__main_lastheight == "" ? 0 : double.Parse(var__main_lastheight, cul)) / scaleY - 20D - (var__main_i == "" ? 0 : double.Parse(var__main_i, cul))), Color.FromArgb((int)(var__main_color == "" ? 0 : double.Parse(var__main_color, cul))), true, false);;
};
}
return "";
}
catch (Exception e){ShowError(e,"_main_border");return "";
;};
}
/// <summary>
/// Forces the four configuration values into fixed ranges: var__main_cwfreq 100 to 4000,
/// var__main_cwdot 10 to 10000, and var__main_cwdashcorr and var__main_cwpausecorr 30 to 300. Each
/// range is non-empty, so testing the lower bound before the upper one cannot leave a value outside
/// it.
/// </summary>
string __main_testcwpars()
{
	//check values of config parameters;
try{if(var__main_cwfreq<100){
var__main_cwfreq = 100;
;
}
else {};
;
if(var__main_cwfreq>4000){
var__main_cwfreq = 4000;
;
}
else {};
;
if(var__main_cwdot<10){
var__main_cwdot = 10;
;
}
else {};
;
if(var__main_cwdot>10000){
var__main_cwdot = 10000;
;
}
else {};
;
if(var__main_cwdashcorr<30){
var__main_cwdashcorr = 30;
;
}
else {};
;
if(var__main_cwdashcorr>300){
var__main_cwdashcorr = 300;
;
}
else {};
;
if(var__main_cwpausecorr<30){
var__main_cwpausecorr = 30;
;
}
else {};
;
if(var__main_cwpausecorr>300){
var__main_cwpausecorr = 300;
;
}
else {};
;
return "";
}
catch (Exception e){ShowError(e,"_main_testcwpars");return "";
;};
}
/// <summary>
/// Each of these text buttons sends a space followed by its own caption, so the caption is played
/// as a separate unit after a gap.
/// </summary>
string __main_button131_click()
{
	//enter one or one pair of chars;
try{__main_cwplayer("" + " " + "" + __main_button131.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button131_click");return "";
;};
}
string __main_button132_click()
{
// Unlike the other buttons in this row, this one also logs its caption.
try{__main_wlog("Button132_click","" + __main_button132.Text + "");;
__main_cwplayer("" + " " + "" + __main_button132.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button132_click");return "";
;};
}
string __main_button133_click()
{
try{__main_cwplayer("" + " " + "" + __main_button133.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button133_click");return "";
;};
}
string __main_button134_click()
{
try{__main_cwplayer("" + " " + "" + __main_button134.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button134_click");return "";
;};
}
string __main_button135_click()
{
try{__main_cwplayer("" + " " + "" + __main_button135.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button135_click");return "";
;};
}
string __main_button136_click()
{
try{__main_cwplayer("" + " " + "" + __main_button136.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button136_click");return "";
;};
}
string __main_button137_click()
{
try{__main_cwplayer("" + " " + "" + __main_button137.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button137_click");return "";
;};
}
string __main_button138_click()
{
try{__main_cwplayer("" + " " + "" + __main_button138.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button138_click");return "";
;};
}
string __main_button139_click()
{
try{__main_cwplayer("" + " " + "" + __main_button139.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button139_click");return "";
;};
}
string __main_button140_click()
{
try{__main_cwplayer("" + " " + "" + __main_button140.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button140_click");return "";
;};
}
string __main_button141_click()
{
try{__main_cwplayer("" + " " + "" + __main_button141.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button141_click");return "";
;};
}
string __main_button142_click()
{
try{__main_cwplayer("" + " " + "" + __main_button142.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button142_click");return "";
;};
}
string __main_button143_click()
{
try{__main_cwplayer("" + " " + "" + __main_button143.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button143_click");return "";
;};
}
string __main_button144_click()
{
try{__main_cwplayer("" + " " + "" + __main_button144.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button144_click");return "";
;};
}
string __main_button145_click()
{
try{__main_cwplayer("" + " " + "" + __main_button145.Text + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button145_click");return "";
;};
}
/// <summary>
/// Handles a key typed into TextBox131. The key is logged as its character code, and the box is
/// cleared so typed characters do not build up. The key is passed on without a leading space. An
/// empty key throws on the index, so nothing is played and the error is shown.
/// </summary>
string __main_textbox131_keypress(string var__main_key)
{
try{string var__main_eventname = "TextBox131_KeyPress";
__main_wlog("" + var__main_eventname + "","" + ((int)(var__main_key[0])).ToString(cul) + "");;
__main_textbox131.Text = "";
;
__main_cwplayer("" + var__main_key + "");;
return "";}
catch (Exception e){ShowError(e,"_main_textbox131_keypress");return "";
;};
}
/// <summary>
/// Toggles Form14. A flag below 2 means it was never opened (0) or was closed (1), so the window is
/// shown and the button is tinted; otherwise the window is closed, the flag is set to 1 and the
/// button goes back to white.
/// </summary>
string __main_button130_click()
{
try{if(var__main_f14flag<2){
__main_f14show();;
__main_button130.BackColor = Color.FromArgb(200, 255, 250);;
}
else {
__main_form14.close();;
var__main_f14flag = 1;;
__main_button130.BackColor = Color.White;;
};
return "";
}
catch (Exception e){ShowError(e,"_main_button130_click");return "";
;};
}
/// <summary>
/// Shows the keypad window Form14 and sets var__main_f14flag to 2. On the first call (flag 0) it
/// also builds the FormLib wrapper, makes the window borderless and draws a 2-pixel frame. The
/// window takes Form13's left and size and is centred vertically: top = (hform - f13hei - 30) / 2,
/// so hform 600 and f13hei 200 give 185. Later calls skip that setup and only copy Form2's title
/// and show it again.
/// </summary>
string __main_f14show()
{
	//witdh of border;
try{string var__main_brw = "";
var__main_brw = "2";
__main_wlog("Form14","F14Flag=" + var__main_f14flag.ToString(cul) + "");;
if("" + var__main_f14flag.ToString(cul) + ""=="0"){
__main_wlog("Form14","flib.New" + "1" + "");;
if(htControls[ "__main_flib" ] != null){CEnhancedObject.htObjectNames.Remove(htControls[ "__main_flib" ]);};
__main_flib = new FormLib.FormLib((Form)CEnhancedObject.GetControlStringOrRef("main", "Form14"), this);;
htControls[ "__main_flib" ] = __main_flib;;
CEnhancedObject.htObjectNames[ __main_flib ] = "__main_flib";;
__main_form14.show();;
__main_newf("Form14","" + var__main_f13left.ToString(cul) + "","" + (((double)var__main_hform - var__main_f13hei - 30) / 2).ToString(cul) + "","" + var__main_f13wid.ToString(cul) + "","" + var__main_f13hei.ToString(cul) + "","" + "F14CloseEv" + "");;
// Must follow __main_newf, which stores the form name and size this frame uses.
__main_border(var__main_brw,"-16743936");;
}
else {};
;
__main_form14.Text = __main_form2.Text;;
__main_form14.show();;
var__main_f14flag = 2;;
return "";
}
catch (Exception e){ShowError(e,"_main_f14show");return "";
;};
}
/// <summary>
/// Close handler for Form14, connected in __main_newf. Setting the flag to 1 lets
/// __main_button130_click and __main_f14show know the window exists but is closed.
/// </summary>
string __main_f14closeev()
{
try{string var__main_eventname = "F14CloseEv";	;
__main_wlog("" + var__main_eventname + "","");;
var__main_f14flag = 1;;
return "";}
catch (Exception e){ShowError(e,"_main_f14closeev");return "";
;};
}
/// <summary>
/// Keypad buttons: each sends one fixed character with no leading space. The digits come first,
/// then the letters in keyboard row order.
/// </summary>
string __main_button1401_click()
{
try{__main_cwplayer("" + "" + "1" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1401_click");return "";
;};
}
string __main_button1402_click()
{
try{__main_cwplayer("" + "" + "2" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1402_click");return "";
;};
}
string __main_button1403_click()
{
try{__main_cwplayer("" + "" + "3" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1403_click");return "";
;};
}
string __main_button1404_click()
{
try{__main_cwplayer("" + "" + "4" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1404_click");return "";
;};
}
string __main_button1405_click()
{
try{__main_cwplayer("" + "" + "5" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1405_click");return "";
;};
}
string __main_button1406_click()
{
try{__main_cwplayer("" + "" + "6" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1406_click");return "";
;};
}
string __main_button1407_click()
{
try{__main_cwplayer("" + "" + "7" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1407_click");return "";
;};
}
string __main_button1408_click()
{
try{__main_cwplayer("" + "" + "8" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1408_click");return "";
;};
}
string __main_button1409_click()
{
try{__main_cwplayer("" + "" + "9" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1409_click");return "";
;};
}
string __main_button1410_click()
{
try{__main_cwplayer("" + "" + "0" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1410_click");return "";
;};
}
string __main_button1411_click()
{
try{__main_cwplayer("" + "" + "Q" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1411_click");return "";
;};
}
string __main_button1412_click()
{
try{__main_cwplayer("" + "" + "W" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1412_click");return "";
;};
}
string __main_button1413_click()
{
try{__main_cwplayer("" + "" + "E" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1413_click");return "";
;};
}
string __main_button1414_click()
{
try{__main_cwplayer("" + "" + "R" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1414_click");return "";
;};
}
string __main_button1415_click()
{
try{__main_cwplayer("" + "" + "T" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1415_click");return "";
;};
}
string __main_button1416_click()
{
try{__main_cwplayer("" + "" + "Y" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1416_click");return "";
;};
}
string __main_button1417_click()
{
try{__main_cwplayer("" + "" + "U" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1417_click");return "";
;};
}
string __main_button1418_click()
{
try{__main_cwplayer("" + "" + "I" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1418_click");return "";
;};
}
string __main_button1419_click()
{
try{__main_cwplayer("" + "" + "O" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1419_click");return "";
;};
}
string __main_button1420_click()
{
try{__main_cwplayer("" + "" + "P" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1420_click");return "";
;};
}
string __main_button1421_click()
{
try{__main_cwplayer("" + "" + "A" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1421_click");return "";
;};
}
string __main_button1422_click()
{
try{__main_cwplayer("" + "" + "S" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1422_click");return "";
;};
}
string __main_button1423_click()
{
try{__main_cwplayer("" + "" + "D" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1423_click");return "";
;};
}
string __main_button1424_click()
{
try{__main_cwplayer("" + "" + "F" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1424_click");return "";
;};
}
string __main_button1425_click()
{
try{__main_cwplayer("" + "" + "G" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1425_click");return "";
;};
}
string __main_button1426_click()
{
try{__main_cwplayer("" + "" + "H" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1426_click");return "";
;};
}
string __main_button1427_click()
{
try{__main_cwplayer("" + "" + "J" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1427_click");return "";
;};
}
string __main_button1428_click()
{
try{__main_cwplayer("" + "" + "K" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1428_click");return "";
;};
}
string __main_button1429_click()
{
try{__main_cwplayer("" + "" + "L" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1429_click");return "";
;};
}
string __main_button1430_click()
{
try{__main_cwplayer("" + "" + "Z" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1430_click");return "";
;};
}
string __main_button1431_click()
{
try{__main_cwplayer("" + "" + "X" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1431_click");return "";
;};
}
string __main_button1432_click()
{
try{__main_cwplayer("" + "" + "C" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1432_click");return "";
;};
}
string __main_button1433_click()
{
try{__main_cwplayer("" + "" + "V" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1433_click");return "";
;};
}
string __main_button1434_click()
{
try{__main_cwplayer("" + "" + "B" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1434_click");return "";
;};
}
string __main_button1435_click()
{
try{__main_cwplayer("" + "" + "N" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1435_click");return "";
;};
}
string __main_button1436_click()
{
try{__main_cwplayer("" + "" + "M" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1436_click");return "";
;};
}
/// <summary>
/// The space key sends two spaces, a longer pause than the single space the text buttons put before
/// their captions.
/// </summary>
string __main_button1440_click()
{
try{__main_cwplayer("" + " " + "" + " " + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1440_click");return "";
;};
}
/// <summary>
/// Punctuation keys send "=", "," and "?".
/// </summary>
string __main_button1441_click()
{
try{__main_cwplayer("" + "" + "=" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1441_click");return "";
;};
}
string __main_button1442_click()
{
try{__main_cwplayer("" + "" + "," + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1442_click");return "";
;};
}
string __main_button1443_click()
{
try{__main_cwplayer("" + "" + "?" + "");;
return "";}
catch (Exception e){ShowError(e,"_main_button1443_click");return "";
;};
}
/// <summary>
/// Closes Form14 through the form itself; the flag reset then depends on the close event handled by
/// __main_f14closeev.
/// </summary>
string __main_button1450_click()
{
try{__main_form14.close();;
return "";}
catch (Exception e){ShowError(e,"_main_button1450_click");return "";
;};
}
/// <summary>
/// Prepares the SQL window: the title and button captions come from string fields, the query box
/// and its label are brought to the front, and the last query run is put back into the box.
/// </summary>
string __main_form15_show()
{
	//sql editor;
try{__main_prepresizer("15");;
__main_form15.Text = var__main_sqltitle;;
__main_button151.Text = var__main_mf15_2;;
__main_button152.Text = var__main_mf15_3;;
__main_textbox150.BringToFront();;
__main_label151.BringToFront();;
__main_textbox150.Text = var__main_sqlrqst;;
return "";}
catch (Exception e){ShowError(e,"_main_form15_show");return "";
;};
}
/// <summary>
/// Hides Label151, which sits over the query box, once the box gets focus.
/// </summary>
string __main_textbox150_gotfocus()
{
try{__main_label151.Visible = false;;
__main_textbox150.BringToFront();;
__main_label151.BringToFront();;
return "";}
catch (Exception e){ShowError(e,"_main_textbox150_gotfocus");return "";
;};
}
/// <summary>
/// Runs the query and then ends the transaction. __main_runsql catches its own errors, so the
/// transaction it began is ended here even when the query fails.
/// </summary>
string __main_button151_click()
{
try{__main_runsql();;
__main_connection.EndTransaction();;
return "";}
catch (Exception e){ShowError(e,"_main_button151_click");return "";
;};
}
/// <summary>
/// Runs the text of TextBox150 and shows the result in Table15. Semicolons become spaces before the
/// text is saved to var__main_sqlrqst and sent, so __main_form15_show later restores the text as it
/// was sent. The command is var__main_sqlreqbeg followed by the box text.
/// </summary>
string __main_runsql()
{
try{string var__main_eventname = "Button151_Click";
__main_wlog("" + var__main_eventname + "","" + __main_textbox150.Text + "");;
__main_table15.BringToFront();;
__main_textbox150.Text = __main_textbox150.Text.Replace(";"," ");;
var__main_sqlrqst = __main_textbox150.Text;;
object runQuery (){
__main_connection.BeginTransaction();;
__main_command.CommandText = "" + var__main_sqlreqbeg + "" + __main_textbox150.Text + "";;
__main_command.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("main", "Table15"), (short)0);;
return null;;
}
runQuery();;
return "";
}
catch (Exception e){ShowError(e,"_main_runsql");return "";
;};
}
string __main_button152_click()
{
try{__main_wlog("F15Close","");;
__main_form15.close();;
return "";}
catch (Exception e){ShowError(e,"_main_button152_click");return "";
;};
}
/// <summary>
/// Builds the frequency window: two scroll bars on Form16, each 230 by 13, at y 53 and 70. Both
/// have Maximum 2000, LargeChange 10 and SmallChange 1, and their ValueChanged events are routed
/// through HandleLibraryEvent. The band list takes ComboBox3's selection, the first bar starts at 0
/// and the second at 1000, and the captions are copied from other controls and fields.
/// </summary>
string __main_form16_show()
{
	//freq scrollbar;
try{__main_prepresizer("16");;
// The same guard is used for each bar: an older bar's name entry is dropped before a new bar takes
// the name.
if(htControls[ "__main_bar" ] != null){CEnhancedObject.htObjectNames.Remove(htControls[ "__main_bar" ]);};
__main_bar = new ScrollBar.ScrollBar((Control)CEnhancedObject.GetControlStringOrRef("main", "Form16"), 5, 53, 230, 13, false);;
htControls[ "__main_bar" ] = __main_bar;;
CEnhancedObject.htObjectNames[ __main_bar ] = "__main_bar";;
__main_bar.ValueChanged += new System.EventHandler(CEnhancedObject.HandleLibraryEvent);
;
__main_bar.LargeChange = 10;
;
__main_bar.SmallChange = 1;
;
__main_bar.Maximum = 2000;
;
if(htControls[ "__main_bar2" ] != null){CEnhancedObject.htObjectNames.Remove(htControls[ "__main_bar2" ]);};
__main_bar2 = new ScrollBar.ScrollBar((Control)CEnhancedObject.GetControlStringOrRef("main", "Form16"), 5, 70, 230, 13, false);;
htControls[ "__main_bar2" ] = __main_bar2;;
CEnhancedObject.htObjectNames[ __main_bar2 ] = "__main_bar2";;
__main_bar2.ValueChanged += new System.EventHandler(CEnhancedObject.HandleLibraryEvent);
;
__main_bar2.LargeChange = 10;
;
__main_bar2.SmallChange = 1;
;
__main_bar2.Maximum = 2000;
;
__main_combobox161.SelectedIndex = __main_combobox3.SelectedIndex;;
__main_bar.Value = 0;;
__main_bar2.Value = 1000;;
__main_bar.BringToFront();;
__main_bar2.BringToFront();;
__main_button165.Text = var__main_mf15_6;;
__main_button166.Text = __main_buexit.Text;;
return "";}
catch (Exception e){ShowError(e,"_main_form16_show");return "";
;};
}
string __main_bar_valuechanged()
{
try{string var__main_strg = "";
// freqsetfl suppresses the change when the value was set by code. It is cleared here and in sendf,
// which every setter calls after setting the value, so no change by the user is skipped.
if("" + var__main_freqsetfl.ToString(cul) + ""=="0"){
// The value is the selected ComboBox161 item times 1,000,000 plus the bar position times
// var__main_freqstep. Example: item "7", position 50, step 100 gives 7,000,000 + 5,000 =
// 7,005,000. With no item selected, index -1 throws and nothing is sent.
var__main_freqcat = (int)(((double.Parse(__main_combobox161.Items[__main_combobox161.SelectedIndex].ToString(), cul) * 1E+06) + ((__main_bar.Value) * var__main_freqstep)));;
var__main_strg = "N0";;
// The format "n0" shows the value with group separators and no decimals, using culture cul.
__main_textbox161.Text = var__main_freqcat.ToString(var__main_strg.ToLower(cul), cul);;
;
// The flag is set before Bar2 is moved back to 1000, so it is already in place if that assignment
// raises Bar2's ValueChanged.
var__main_barsetfl = 1;;
__main_bar2.Value = 1000;;
__main_sendf(var__main_freqcat.ToString(cul));;
;
}
else {};
// The suppress flag is cleared in both branches, so only the one change right after a coded set is
// skipped.
var__main_freqsetfl = 0;;
return "";
}
catch (Exception e){ShowError(e,"_main_bar_valuechanged");return "";
;};
}
		#endregion
		#region Any Logic Methods
 #endregion Any Logic Methods
		#endregion 
	} //class b4p
} //namespace
