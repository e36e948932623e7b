/*
 * Event handlers and helpers for the program's secondary forms. They resize drop-down boxes around
 * focus changes and swap a contact's call, name and QTH between edit boxes and slots 13 to 17 of
 * var__main_qso. They also set the operator and GPS options, and rebuild the stat table of
 * per-DXCC counts from table1. Each method wraps its body in try/catch, passes any exception with
 * its own name to ShowError, and returns an empty string in both paths. State is shared through
 * var__main_* fields, such as the f13flag and f14flag values that Button023_Click and Form2_Close
 * read to decide whether forms 13 and 14 are closed, and through controls fetched by name from
 * htControls.
 */
using System;

namespace Dbasic
{
public partial class b4p
{
/// <summary>
/// Reverses a drop-down enlargement by dividing font size, width and height by
/// var__main_dropboxscale. A box whose Left is above 0 is also moved right by the width it lost, so
/// its right edge stays put: scale 2, Left 50 and Width 200 give Width 100 and Left 150, and the
/// right edge stays at 250. A box with Left 0 or less keeps its Left, and the int casts drop any
/// fraction.
/// </summary>
private string __main_combobox8_lostfocus()
{
try
{
__main_combobox8.Font = new System.Drawing.Font(__main_combobox8.Font.Name,((float)((double)(__main_combobox8.Font.Size)/(double)(var__main_dropboxscale))), __main_combobox8.Font.Style);
__main_combobox8.Width =  (int)((double)((__main_combobox8.Width)/1D)/(double)(var__main_dropboxscale)*1D);
if((__main_combobox8.Left/1D)>(0D) )
{
// Uses the Width already reduced on the line above, so Width × (scale − 1) equals the width
// removed; moving this step before that line would shift the box by the wrong amount.
__main_combobox8.Left =  (int)((__main_combobox8.Left/1D+__main_combobox8.Width/1D*(var__main_dropboxscale - 1D))*1D);
}
__main_combobox8.Height =  (int)((double)((__main_combobox8.Height)/1D)/(double)(var__main_dropboxscale)*1D);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox8_lostfocus");
return "";
}
}

/// <summary>
/// Maps the picked entry to a button handler: index "1" runs Button125, "2" Button023, "3"
/// Button124 and "4" Button127. Any other index, including "0", runs none, and Button23 is brought
/// to the front in each case that reaches the end.
/// </summary>
private string __main_combobox8_selectionchanged(string var__main_index,string var__main_value)
{
try
{
if(LCompareEqual(var__main_index,"1") )
{
__main_button125_click();
}
if(LCompareEqual(var__main_index,"2") )
{
__main_button023_click();
}
if(LCompareEqual(var__main_index,"3") )
{
__main_button124_click();
}
if(LCompareEqual(var__main_index,"4") )
{
__main_button127_click();
}
__main_button23.BringToFront();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox8_selectionchanged");
return "";
}
}

private string __main_button021_click()
{
try
{
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button021_click");
return "";
}
}

private string __main_button022_click()
{
try
{
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button022_click");
return "";
}
}

/// <summary>
/// Toggles forms 13 and 14 by f13flag. Below 2, combobox4 is set to var__main_numcw cut to int and
/// f13show runs. At 2 or above, form 14 and then form 13 are closed and both flags go back to 1.
/// </summary>
private string __main_button023_click()
{
try
{
__main_wlog("Button023_Click", ("F13Flag=" + (var__main_f13flag).ToString(cul) + "," + ("F14Flag=" + (var__main_f14flag).ToString(cul))));
if(var__main_f13flag<2D 
)
{
__main_combobox4.SelectedIndex = (int)((double)(var__main_numcw));
__main_f13show();
}
else
{
__main_form14.close();
var__main_f14flag = 1;
__main_form13.close();
var__main_f13flag = 1;
}
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button023_click");
return "";
}
}

/// <summary>
/// Swaps the current contact's call, name and QTH boxes with stored slots var__main_qso[13] to
/// [17], each chosen on its own by swl2call, swl2name and swl2qth as "prim", "dop", "inf", "addd"
/// or "zap". Textboxes 2 and 3 and comboboxes 6 and 7 then trade values, textboxes 7 to 9 are
/// emptied, and scr2_to_qso runs last, once every box has its final value.
/// </summary>
private string __main_swapqsl()
{
string loc__main_s, loc__main_telha, loc__main_telhb, loc__main_telhc, loc__main_telhd, loc__main_telhe, loc__main_telpa, loc__main_telpb, loc__main_telpc, loc__main_telpd, loc__main_telpe;
try
{
loc__main_s = "";
loc__main_telha = "";
loc__main_telhb = "";
loc__main_telhc = "";
loc__main_telhd = "";
loc__main_telhe = "";
loc__main_telpa = "";
loc__main_telpb = "";
loc__main_telpc = "";
loc__main_telpd = "";
loc__main_telpe = "";
__main_wlog("SwapQSL", (var__main_swl2call + ";" + var__main_swl2name + ";" + var__main_swl2qth));
// Each nested chain acts on at most one slot; the flag stops later comparisons once one has
// matched.
bool callIsPrim=false;
if(var__main_swl2call == "prim" )
{
loc__main_telpa = var__main_qso[13];
loc__main_s = ((loc__main_telpa!=null) ? (loc__main_telpa) : ("") );
// The call put into the slot gets a leading dot, while the slot's old value, with null read as
// empty, goes to textbox1. Example: textbox1 "ABC" and slot "XYZ" give slot ".ABC" and textbox1
// "XYZ".
var__main_qso[13] = ("."+__main_textbox1.Text).ToString(cul);
__main_textbox1.Text = (loc__main_s).ToString(cul);
callIsPrim = true;
}
if(callIsPrim==false )
{
bool callIsDop=false;
if(var__main_swl2call == "dop" )
{
loc__main_telpb = var__main_qso[14];
loc__main_s = ((loc__main_telpb!=null) ? (loc__main_telpb) : ("") );
var__main_qso[14] = ("."+__main_textbox1.Text).ToString(cul);
__main_textbox1.Text = (loc__main_s).ToString(cul);
callIsDop = true;
}
if(callIsDop==false )
{
bool callIsInf=false;
if(var__main_swl2call == "inf" )
{
loc__main_telpc = var__main_qso[15];
loc__main_s = ((loc__main_telpc!=null) ? (loc__main_telpc) : ("") );
var__main_qso[15] = ("."+__main_textbox1.Text).ToString(cul);
__main_textbox1.Text = (loc__main_s).ToString(cul);
callIsInf = true;
}
if(callIsInf==false )
{
bool callIsAddd=false;
if(var__main_swl2call == "addd" )
{
loc__main_telpd = var__main_qso[16];
loc__main_s = ((loc__main_telpd!=null) ? (loc__main_telpd) : ("") );
var__main_qso[16] = ("."+__main_textbox1.Text).ToString(cul);
__main_textbox1.Text = (loc__main_s).ToString(cul);
callIsAddd = true;
}
if(callIsAddd==false )
{
if(var__main_swl2call == "zap" )
{
loc__main_telpe = var__main_qso[17];
loc__main_s = ((loc__main_telpe!=null) ? (loc__main_telpe) : ("") );
var__main_qso[17] = ("."+__main_textbox1.Text).ToString(cul);
__main_textbox1.Text = (loc__main_s).ToString(cul);
}
}
}
}
}
// Stops after the call swap and clears form 2 when the value brought back is empty or starts with
// punctuation. That covers an swl2call matching no slot, an empty slot, and a slot that already
// holds a dotted call: swapping the example again puts ".ABC" in textbox1 and ends here. The ||
// short-circuits, so s[0] is never read on an empty string.
if(LCompareEqual(loc__main_s,"") || char.IsPunctuation(loc__main_s[0].ToString(cul)[0]))
{
__main_clear_f2();
return "";
}
bool nameIsPrim=false;
// Name swap: textbox4 and the chosen slot trade values directly with no dot added, and a null slot
// becomes empty text. A name setting that matches no slot leaves textbox4 as it is.
if(var__main_swl2name == "prim" )
{
loc__main_s = __main_textbox4.Text;
loc__main_telha = var__main_qso[13];
__main_textbox4.Text = ((loc__main_telha!=null) ? (loc__main_telha) : ("") );
var__main_qso[13] = (loc__main_s).ToString(cul);
nameIsPrim = true;
}
if(nameIsPrim==false )
{
bool nameIsDop=false;
if(var__main_swl2name == "dop" )
{
loc__main_s = __main_textbox4.Text;
loc__main_telhb = var__main_qso[14];
__main_textbox4.Text = ((loc__main_telhb!=null) ? (loc__main_telhb) : ("") );
var__main_qso[14] = (loc__main_s).ToString(cul);
nameIsDop = true;
}
if(nameIsDop==false )
{
bool nameIsInf=false;
if(var__main_swl2name == "inf" )
{
loc__main_s = __main_textbox4.Text;
loc__main_telhc = var__main_qso[15];
__main_textbox4.Text = ((loc__main_telhc!=null) ? (loc__main_telhc) : ("") );
var__main_qso[15] = (loc__main_s).ToString(cul);
nameIsInf = true;
}
if(nameIsInf==false )
{
bool nameIsAddd=false;
if(var__main_swl2name == "addd" )
{
loc__main_s = __main_textbox4.Text;
loc__main_telhd = var__main_qso[16];
__main_textbox4.Text = ((loc__main_telhd!=null) ? (loc__main_telhd) : ("") );
var__main_qso[16] = (loc__main_s).ToString(cul);
nameIsAddd = true;
}
if(nameIsAddd==false )
{
if(var__main_swl2name == "zap" )
{
loc__main_s = __main_textbox4.Text;
loc__main_telhe = var__main_qso[17];
__main_textbox4.Text = ((loc__main_telhe!=null) ? (loc__main_telhe) : ("") );
var__main_qso[17] = (loc__main_s).ToString(cul);
}
}
}
}
}
bool qthIsPrim=false;
// The QTH swap works the same way with textbox5 and reuses the telp* locals, which only hold a
// slot value for the moment of the swap.
if(var__main_swl2qth == "prim" )
{
loc__main_s = __main_textbox5.Text;
loc__main_telpa = var__main_qso[13];
__main_textbox5.Text = ((loc__main_telpa!=null) ? (loc__main_telpa) : ("") );
var__main_qso[13] = (loc__main_s).ToString(cul);
qthIsPrim = true;
}
if(qthIsPrim==false )
{
bool qthIsDop=false;
if(var__main_swl2qth == "dop" )
{
loc__main_s = __main_textbox5.Text;
loc__main_telpb = var__main_qso[14];
__main_textbox5.Text = ((loc__main_telpb!=null) ? (loc__main_telpb) : ("") );
var__main_qso[14] = (loc__main_s).ToString(cul);
qthIsDop = true;
}
if(qthIsDop==false )
{
bool qthIsInf=false;
if(var__main_swl2qth == "inf" )
{
loc__main_s = __main_textbox5.Text;
loc__main_telpc = var__main_qso[15];
__main_textbox5.Text = ((loc__main_telpc!=null) ? (loc__main_telpc) : ("") );
var__main_qso[15] = (loc__main_s).ToString(cul);
qthIsInf = true;
}
if(qthIsInf==false )
{
bool qthIsAddd=false;
if(var__main_swl2qth == "addd" )
{
loc__main_s = __main_textbox5.Text;
loc__main_telpd = var__main_qso[16];
__main_textbox5.Text = ((loc__main_telpd!=null) ? (loc__main_telpd) : ("") );
var__main_qso[16] = (loc__main_s).ToString(cul);
qthIsAddd = true;
}
if(qthIsAddd==false )
{
if(var__main_swl2qth == "zap" )
{
loc__main_s = __main_textbox5.Text;
loc__main_telpe = var__main_qso[17];
__main_textbox5.Text = ((loc__main_telpe!=null) ? (loc__main_telpe) : ("") );
var__main_qso[17] = (loc__main_s).ToString(cul);
}
}
}
}
}
loc__main_s = __main_textbox3.Text;
__main_textbox3.Text = (__main_textbox2.Text).ToString(cul);
__main_textbox2.Text = (loc__main_s).ToString(cul);
// The two combo indices trade through text: SelectedIndex is turned into a string and parsed back,
// so -1 for no selection stays -1.
loc__main_s = (__main_combobox6.SelectedIndex).ToString(cul);
__main_combobox6.SelectedIndex =  (int)((double)(__main_combobox7.SelectedIndex));
__main_combobox7.SelectedIndex =  (int)((loc__main_s=="")?0D:double.Parse(loc__main_s, cul));
__main_textbox7.Text = "";
__main_textbox8.Text = "";
__main_textbox9.Text = "";
__main_scr2_to_qso();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_swapqsl");
return "";
}
}

private string __main_button26_click()
{
try
{
__main_form2.close();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button26_click");
return "";
}
}

/// <summary>
/// Runs when form 2 closes. Forms 13 and 14 are closed only when their flag reads "2". When
/// var__main_f2wrt is "true", field lengths and all contacts are reloaded and form 1 is redrawn.
/// The table1 row filter is then cleared so its view shows every row again, and the wait cursor set
/// at the start goes back to the default.
/// </summary>
private string __main_form2_close()
{
try
{
__main_wlog("Form2_Close", (var__main_f13flag.ToString(cul) + "," + var__main_f14flag.ToString(cul) + "," + var__main_f2wrt));
System.Windows.Forms.Cursor.Current =  System.Windows.Forms.Cursors.WaitCursor;
if(LCompareEqual(var__main_f13flag.ToString(cul),"2") )
{
__main_form13.close();
}
if(LCompareEqual(var__main_f14flag.ToString(cul),"2") )
{
__main_form14.close();
}
__main_label13.Text = "";
__main_textbox22.Visible =  false;
if(LCompareEqual(var__main_f2wrt,"true") )
{
__main_getlenfields();
__main_get_all_qso();
__main_form1.Refresh();
}
var__main_oldcall = "";
__main_textbox20.Visible =  false;
__main_label20.Visible =  false;
((Dbasic.EnhancedControls.CEnhancedTable)htControls["__main_table1"]).dataTable.DefaultView.RowFilter = "";
System.Windows.Forms.Cursor.Current =  System.Windows.Forms.Cursors.Default;
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form2_close");
return "";
}
}

private string __main_form3_show()
{
try
{
__main_prepresizer("3");
__main_form3.Text = var__main_mf3_1;
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form3_show");
return "";
}
}

private string __main_button31_click()
{
try
{
__main_wlog("Button31_Click", "");
__main_form3.close();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button31_click");
return "";
}
}

/// <summary>
/// Fills the operator boxes from oper, operloc and operrda. When var__main_voyager is "false" the
/// form becomes a picture screen instead: the entry controls are hidden, the title and bitmap
/// change, timer1's interval is saved in var__main_gpsinterval, and the timer starts at 199 ms.
/// </summary>
private string __main_form4_show()
{
try
{
__main_wlog("Form4_Show", "");
__main_form4.Text = var__main_mf4_1;
if(LCompareEqual(var__main_voyager,"false") )
{
__main_label41.Visible =  false;
__main_label42.Visible =  false;
__main_label43.Visible =  false;
__main_label44.Visible =  false;
__main_label45.Visible =  false;
__main_button41.Visible =  false;
__main_button42.Visible =  false;
__main_textbox41.Visible =  false;
__main_textbox42.Visible =  false;
__main_textbox43.Visible =  false;
__main_combobox41.Visible =  false;
__main_form4.Text = var__main_mf4_2;
__main_form4.MyBitmap = this.Other.GetBitmapFromString("az.gif");
var__main_gpsinterval = ((Dbasic.EnhancedControls.CEnhancedTimer)htControls["__main_timer1"]).Interval;
((Dbasic.EnhancedControls.CEnhancedTimer)htControls["__main_timer1"]).Interval =  (int)(199D);
((Dbasic.EnhancedControls.CEnhancedTimer)htControls["__main_timer1"]).Enabled =  true;
}
__main_textbox41.Text = var__main_oper;
__main_textbox42.Text = var__main_operloc;
__main_textbox43.Text = var__main_operrda;
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form4_show");
return "";
}
}

/// <summary>
/// Upper-cases the callsign and turns every "/" into "_", so "ab1cd/p" becomes "AB1CD_P";
/// Form4_Close appends oper to b4pdir as a file path, where "/" is a path separator.
/// </summary>
private string __main_textbox41_lostfocus()
{
try
{
__main_textbox41.Text = (__main_textbox41.Text.ToUpper(cul)).ToString(cul);
__main_textbox41.Text = (__main_textbox41.Text.Replace("/", "_")).ToString(cul);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_textbox41_lostfocus");
return "";
}
}

private string __main_textbox42_lostfocus()
{
try
{
__main_textbox42.Text = (__main_textbox42.Text.ToUpper(cul)).ToString(cul);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_textbox42_lostfocus");
return "";
}
}

private string __main_textbox43_lostfocus()
{
try
{
__main_textbox43.Text = (__main_textbox43.Text.ToUpper(cul)).ToString(cul);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_textbox43_lostfocus");
return "";
}
}

/// <summary>
/// Refills the combo with file names from b4pdir. FileSearch with pattern "*" loads arraylist4, and
/// only names that have no dot and are not "ricdb" are added.
/// </summary>
private string __main_combobox41_gotfocus()
{
string loc__main_i, loc__main_s;
double loc__main_top, loc__main_j;
try
{
__main_wlog("ComboBox41_GotFocus", "");
__main_combobox41.Items.Clear();
((Dbasic.EnhancedControls.CEnhancedArrayList)htControls["__main_arraylist4"]).Clear();
this.Other.FileSearch("__main_arraylist4", b4pdir, "*").ToString(cul);
loc__main_i = "0";
// top is Count − 1, so an empty list gives −1 and the loop body never runs.
loc__main_top = ((Dbasic.EnhancedControls.CEnhancedArrayList)htControls["__main_arraylist4"]).Count - 1D;
loc__main_j = (loc__main_i=="")?0D:double.Parse(loc__main_i, cul);
// i as text and j as a number count together: i indexes the list and is rebuilt from j at the end
// of each pass.
while((loc__main_j)<=(loc__main_top) )
{
loc__main_s = System.IO.Path.GetFileName(((Dbasic.EnhancedControls.CEnhancedArrayList)htControls["__main_arraylist4"])[(int)((loc__main_i=="")?0D:double.Parse(loc__main_i, cul))].ToString());
bool isRicdb=false;
if(LCompareEqual(loc__main_s,"ricdb") )
{
isRicdb = true;
}
if(isRicdb==false )
{
// IndexOf gives -1 when the name has no dot; both sides are compared as text, "-1" against "-1".
if(loc__main_s.IndexOf(".", 0).ToString(cul)==(-1D).ToString(cul))
{
__main_combobox41.Items.Add(loc__main_s);
}
}
loc__main_i = (((double)(loc__main_j = (loc__main_j)+(1D)))).ToString(cul);
}
__main_combobox41.BringToFront();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox41_gotfocus");
return "";
}
}

private string __main_combobox41_lostfocus()
{
try
{
__main_textbox41.BringToFront();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox41_lostfocus");
return "";
}
}

private string __main_combobox41_selectionchanged(string var__main_index,string var__main_value)
{
try
{
__main_textbox41.Text = ((Dbasic.EnhancedControls.CEnhancedCombo)htControls["__main_combobox41"]).Items[__main_combobox41.SelectedIndex].ToString();
__main_textbox41.BringToFront();
__main_label46.Visible =  true;
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox41_selectionchanged");
return "";
}
}

/// <summary>
/// Saves the three operator fields. var__main_operchg becomes "true" only when LCompareEqual finds
/// the callsign differs from the stored oper, and it is not set back here. Button42 then closes
/// form 4.
/// </summary>
private string __main_button41_click()
{
try
{
if(!LCompareEqual(var__main_oper,__main_textbox41.Text))
{
var__main_operchg = "true";
}
var__main_oper = (__main_textbox41.Text).ToString(cul);
var__main_operloc = (__main_textbox42.Text).ToString(cul);
var__main_operrda = (__main_textbox43.Text).ToString(cul);
__main_button42_click();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button41_click");
return "";
}
}

private string __main_button42_click()
{
try
{
__main_form4.close();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button42_click");
return "";
}
}

/// <summary>
/// Form 1's title becomes mf1_1 followed by the callsign, and var__main_databasefile becomes b4pdir
/// + "\\" + oper; a callsign AB1CD names the file AB1CD in b4pdir. When flagfrm2 is "false", form
/// 4's cancelClose is set to true and form 1 is shown.
/// </summary>
private string __main_form4_close()
{
try
{
__main_wlog("Form4_Close", "");
__main_form1.Text = (var__main_mf1_1 + var__main_oper).ToString(cul);
var__main_databasefile = b4pdir + "\\" + var__main_oper;
if(LCompareEqual(var__main_flagfrm2,"false") )
{
((Dbasic.EnhancedControls.CEnhancedForm)htControls["__main_form4"]).cancelClose = true;
__main_form1.show();
}
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form4_close");
return "";
}
}

/// <summary>
/// Form4_Show hides label41 in its picture mode, so a click closes form 4 then; while label41 is
/// visible a click does nothing.
/// </summary>
private string __main_form4_mousedown(string var__main_x,string var__main_y)
{
try
{
if(!__main_label41.Visible)
{
__main_form4.close();
}
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form4_mousedown");
return "";
}
}

private string __main_form5_show()
{
try
{
__main_prepresizer("5");
__main_form5.Text = var__main_mf5_1;
__main_textbox51.Text = var__main_oper;
__main_textbox52.Text = var__main_operloc;
__main_textbox53.Text = var__main_operrda;
__main_show_on_off_gps();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form5_show");
return "";
}
}

/// <summary>
/// Shows the GPS state on button51. When gpsonoff reads "1" the button turns red with grey text and
/// the on message, and button53 is enabled. Any other value gives the grey background, the off
/// message and a disabled button53; the text colour is set only in the on branch.
/// </summary>
private string __main_show_on_off_gps()
{
try
{
__main_wlog("show_on_off_gps", var__main_gpsonoff.ToString(cul));
if(LCompareEqual(var__main_gpsonoff.ToString(cul),"1") )
{
__main_button51.BackColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
__main_button51.ForeColor = System.Drawing.Color.FromArgb(255, 90, 90, 90);
__main_button51.Text = var__main_mesgpson;
__main_button53.Enabled =  true;
}
else
{
__main_button51.BackColor = System.Drawing.Color.FromArgb(255, 212, 208, 200);
__main_button51.Text = var__main_mesgpsoff;
__main_button53.Enabled =  false;
}
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_show_on_off_gps");
return "";
}
}

/// <summary>
/// Only a gpsonoff of 0 counts as off and is switched on, through show_on_off_gps and gps_show. Any
/// other value is switched off: timer1 is stopped first and the button redrawn. With gpstype 1 the
/// gpsold and serial objects are then disposed and removed from both name tables; other types close
/// __main_gps. Textbox54 is emptied last.
/// </summary>
private string __main_button51_click()
{
try
{
__main_wlog("Button51_Click", var__main_gpsonoff.ToString(cul));
if(LCompareEqual(var__main_gpsonoff.ToString(cul),"0") )
{
var__main_gpsonoff = 1;
__main_show_on_off_gps();
__main_gps_show();
}
else
{
var__main_gpsonoff = 0;
((Dbasic.EnhancedControls.CEnhancedTimer)htControls["__main_timer1"]).Enabled =  false;
__main_show_on_off_gps();
if(LCompareEqual(var__main_gpstype.ToString(cul),"1") )
{
if(__main_gpsold != null && __main_gpsold is System.IDisposable)
{
CEnhancedObject.htObjectNames.Remove(__main_gpsold); ((System.IDisposable)(__main_gpsold)).Dispose(); htControls.Remove("__main_gpsold");
}
if(__main_serial != null && __main_serial is System.IDisposable)
{
CEnhancedObject.htObjectNames.Remove(__main_serial); ((System.IDisposable)(__main_serial)).Dispose(); htControls.Remove("__main_serial");
}
}
else
{
__main_gps.Close();
}
__main_textbox54.Text = "";
}
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button51_click");
return "";
}
}

private string __main_button52_click()
{
try
{
__main_form5.close();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button52_click");
return "";
}
}

/// <summary>
/// Sets only the synctime flag; show_on_off_gps enables button53 only while GPS is on.
/// </summary>
private string __main_button53_click()
{
try
{
var__main_synctime = "true";
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button53_click");
return "";
}
}

/// <summary>
/// Enlarges the drop-down while it has focus by multiplying font size, width and height by
/// dropboxscale; with scale 1.5 a width of 100 becomes 150. ComboBox51_LostFocus divides by the
/// same scale, and unlike combobox8 no Left shift is made.
/// </summary>
private string __main_combobox51_gotfocus()
{
try
{
__main_combobox51.BringToFront();
__main_combobox51.Font = new System.Drawing.Font(__main_combobox51.Font.Name,((float)((double)(__main_combobox51.Font.Size)*(double)(var__main_dropboxscale))), __main_combobox51.Font.Style);
__main_combobox51.Width =  (int)((double)((__main_combobox51.Width)/1D)*(double)(var__main_dropboxscale)*1D);
__main_combobox51.Height =  (int)((double)((__main_combobox51.Height)/1D)*(double)(var__main_dropboxscale)*1D);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox51_gotfocus");
return "";
}
}

private string __main_combobox51_lostfocus()
{
try
{
__main_combobox51.Font = new System.Drawing.Font(__main_combobox51.Font.Name,((float)((double)(__main_combobox51.Font.Size)/(double)(var__main_dropboxscale))), __main_combobox51.Font.Style);
__main_combobox51.Width =  (int)((double)((__main_combobox51.Width)/1D)/(double)(var__main_dropboxscale)*1D);
__main_combobox51.Height =  (int)((double)((__main_combobox51.Height)/1D)/(double)(var__main_dropboxscale)*1D);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox51_lostfocus");
return "";
}
}

/// <summary>
/// Stores the picked value as the GPS type, parsed with culture cul and cut to int; an empty value
/// gives type 0, which Button51_Click handles like any type other than 1.
/// </summary>
private string __main_combobox51_selectionchanged(string var__main_index,string var__main_value)
{
try
{
__main_button51.BringToFront();
var__main_gpstype = (int)((var__main_value=="")?0D:double.Parse(var__main_value, cul));
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_combobox51_selectionchanged");
return "";
}
}

/// <summary>
/// Only the locator and RDA are read back, both upper-cased; the callsign in textbox51 is not
/// stored.
/// </summary>
private string __main_form5_close()
{
try
{
__main_wlog("Form5_Close", "");
bool locatorIsValid = false;
// locatorIsValid is true for an acceptable locator: 6 characters with digits in
// positions 3 and 4. Anything else keeps the previous operloc, while RDA is always taken.
locatorIsValid = __main_textbox52.Text.Length.ToString(cul)=="6" && this.Other.IsNumber(this.Other.SubString(__main_textbox52.Text, 2, 2)).ToLower(cul)=="true";
if(locatorIsValid)
{
var__main_operloc = (__main_textbox52.Text.ToUpper(cul)).ToString(cul);
}
var__main_operrda = (__main_textbox53.Text.ToUpper(cul)).ToString(cul);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form5_close");
return "";
}
}

/// <summary>
/// Resets form 6: the progress bar button64 goes back to width 4, label61 shows the last DXCC count
/// from qdxcc, label62 the row count of table1's current view, and combobox61 selects its first
/// entry.
/// </summary>
private string __main_form6_show()
{
try
{
__main_wlog("Form6_Show", "");
__main_prepresizer("6");
__main_form6.Text = var__main_mf6_1;
var__main_fld2stat = "";
__main_button64.Width = (int)(4D);
__main_button65.Text = var__main_lefmen4;
__main_label61.Text = var__main_qdxcc;
__main_label62.Text = ((Dbasic.EnhancedControls.CEnhancedTable)htControls["__main_table1"]).dataTable.DefaultView.Count.ToString(cul);
__main_combobox61.SelectedIndex =  (int)(0D);
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form6_show");
return "";
}
}

/// <summary>
/// collect_dxcc_log disables button61 while it runs; closing form 6 enables it and button62 again
/// and hides button62.
/// </summary>
private string __main_form6_close()
{
try
{
__main_wlog("Form6_Close", "");
__main_button61.Enabled =  true;
__main_button62.Enabled =  true;
__main_button62.Visible =  false;
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_form6_close");
return "";
}
}

private string __main_button63_click()
{
try
{
__main_form6.close();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button63_click");
return "";
}
}

/// <summary>
/// Runs the DXCC count under a wait cursor, then calls Form6_Show to refresh the labels, which also
/// sets the progress bar back to width 4.
/// </summary>
private string __main_button67_click()
{
try
{
System.Windows.Forms.Cursor.Current =  System.Windows.Forms.Cursors.WaitCursor;
__main_collect_dxcc_log();
__main_wlog("collect_dxcc_log", "collected!");
System.Windows.Forms.Cursor.Current =  System.Windows.Forms.Cursors.Default;
__main_form6_show();
return "";
}
catch(Exception ex)
{
ShowError(ex, "_main_button67_click");
return "";
}
}

/// <summary>
/// Rebuilds the stat table from table1 sorted by dxcc. Each run of equal dxcc values forms one
/// group, and add_upd_stat gets the group's dxcc, its row count nsp, and alo, which is "1" when any
/// row in the group has a non-empty status. label61 counts the groups for which add_upd_stat
/// returns "true", and button64 grows as a progress bar toward wform.
/// </summary>
private string __main_collect_dxcc_log()
{
string loc__main_wform, loc__main_ssql, loc__main_dxcc, loc__main_nsp, loc__main_alo, loc__main_i;
double loc__main_upp;
try
{
__main_wlog("collect_dxcc_log", "");
__main_label61.Text = "0";
__main_label62.Text = "0";
__main_button61.Enabled =  false;
loc__main_wform = var__main_wform.ToString(cul);
// DELETE and all inserts from __main_add_upd_stat share one transaction, which is closed after the
// loop, or in the catch when an exception jumps there.
__main_connection.BeginTransaction();
loc__main_ssql = "DELETE FROM stat";
__main_command.CommandText = loc__main_ssql;
__main_command.ExecuteNonQuery();
__main_table1.dataTable.DefaultView.Sort = "dxcc";
// dxcc starts as "_" to mark that no group is open, so the first row opens one without writing
// anything.
loc__main_dxcc = "_";
loc__main_nsp = "0";
loc__main_alo = "0";
loc__main_i = "0";
loc__main_upp = __main_table1.dataTable.DefaultView.Count;
// i runs to Count inclusive: the extra pass reads "?" instead of a row and so closes and writes
// the last group. With rows A, A, B and statuses "", "x", "", i=2 writes (A, 2, 1), i=3 writes (B,
// 1, 0), and the loop ends at i=4. An empty table writes nothing.
while(((loc__main_i=="")?0D:double.Parse(loc__main_i, cul))<=(loc__main_upp))
{
var__main_dxccpref = "?";
if(((loc__main_i=="")?0D:double.Parse(loc__main_i, cul))<__main_table1.dataTable.DefaultView.Count)
{
var__main_dxccpref = (string)(__main_table1.GetCell("dxcc", (int)((loc__main_i=="")?0D:double.Parse(loc__main_i, cul)), true));
}
if(!CompareEqual(loc__main_dxcc,var__main_dxccpref))
{
bool noGroupYet=false;
if(LCompareEqual(loc__main_dxcc,"_") )
{
noGroupYet = true;
}
if(noGroupYet==false )
{
if(__main_add_upd_stat(loc__main_dxcc, loc__main_nsp, loc__main_alo)=="true")
{
__main_label61.Text = ((double.Parse(__main_label61.Text, cul)+1D)).ToString(cul);
__main_label62.Text = loc__main_i;
// Progress width is i × wform / Count; with wform 240, 600 rows and i=300 it is 120.
__main_button64.Width =  (int)((double)((((loc__main_i=="")?0D:double.Parse(loc__main_i, cul))*((loc__main_wform=="")?0D:double.Parse(loc__main_wform, cul)))/__main_table1.dataTable.DefaultView.Count)*1D);
__main_form6.Refresh();
}
}
loc__main_dxcc = var__main_dxccpref;
loc__main_nsp = "0";
loc__main_alo = "0";
}
// Counted after a group change resets nsp to 0, so the first row of a new group gives 1.
loc__main_nsp = (((loc__main_nsp=="")?0D:double.Parse(loc__main_nsp, cul))+1D).ToString(cul);
if(((loc__main_i=="")?0D:double.Parse(loc__main_i, cul))<__main_table1.dataTable.DefaultView.Count)
{
bool hasStatus = false;
hasStatus = (string)(__main_table1.GetCell("status", (int)((loc__main_i=="")?0D:double.Parse(loc__main_i, cul)), true))!="";
if(hasStatus)
{
loc__main_alo = "1";
}
}
loc__main_i = (((double)((loc__main_i=="")?0D:double.Parse(loc__main_i, cul)+(1D)))).ToString(cul);
}
var__main_qdxcc = __main_label61.Text;
__main_label62.Text = loc__main_upp.ToString(cul);
// Draws the full bar after the loop. i has run to Count + 1 there, so all Count rows (upp) are taken.
// For an empty table this divides by zero: a double 0/0 gives NaN, and converting that to int does
// not throw.
__main_button64.Width =  (int)((loc__main_upp*((loc__main_wform=="")?0D:double.Parse(loc__main_wform, cul)))/__main_table1.dataTable.DefaultView.Count);
__main_form6.Refresh();
__main_connection.EndTransaction();
// The dxcc sort was only needed for grouping; the view goes back to N DESC.
__main_table1.dataTable.DefaultView.Sort = "N DESC";
__main_button61.Enabled =  true;
return "";
}
catch(Exception ex)
{
__main_connection.EndTransaction();
ShowError(ex, "_main_collect_dxcc_log");
return "";
}
}

}
}
