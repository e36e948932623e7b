/*
 * Handles two forms that share fields of this partial class. On the first form, buttons set
 * var__main_diapazon and often var__main_spotf, then point __main_web at a page whose last path
 * segment is the label set in var__main_diapazon (or matches it). When navigation ends,
 * __main_web_navigated cuts a text from the new URL into var__main_spotcall, and button931 copies
 * that text into textbox1 and selects a matching combobox3 item. The second form is a settings
 * dialog: __main_form10_show copies shared fields into its controls, __main_form10_close parses
 * the edited text back with IsNumber guards, and checkbox handlers change flags at once. Every
 * handler catches any exception, passes it to ShowError with its own name, and returns "".
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Media;
using System.Windows.Forms;
using Dbasic.EnhancedControls;

namespace Dbasic
{
  public partial class b4p
  {
    /// <summary>
    /// Every Parse and ToString here uses the invariant culture, so "." is always the decimal
    /// separator and text written to a box parses back the same way under any system locale.
    /// </summary>
    public static System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.InvariantCulture;
    /// <summary>
    /// Maps a numeric string to a label by testing fixed half-open ranges [low, high) in ascending
    /// order and returning at the first match. For example, "1.9" passes 1.8 &lt;= 1.9 &lt; 2.0 and
    /// gives "160", while "2.0" fails that upper bound and every later range, so it gives "".
    /// Values outside all ranges also give "".
    /// </summary>
    private string __main_diap(string var__main_ff) {
    try {
    // IsNumber returns the text "true" or "false", not a bool, so the result is compared as a
    // string. Non-numeric input stops here with "".
    if (this.Other.IsNumber(var__main_ff) == "false") {
    return "";
    }
    // If an empty string got past the check above, the ternary turns it into 0. That lies in no
    // range, so the result is still "". The ranges do not overlap, so their order does not change
    // which label is returned.
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 0.135) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 0.14) {
    return "2200";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 1.800) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 2.000) {
    return "160";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 3.5) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 4) {
    return "80";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 7) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 7.500) {
    return "40";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 10) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 11) {
    return "30";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 14) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 15) {
    return "20";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 18) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 19) {
    return "17";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 21) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 22) {
    return "15";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 24) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 25) {
    return "12";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 28) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 30) {
    return "10";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 50) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 55) {
    return "6";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 140) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 150) {
    return "2";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 420) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 440) {
    return "0.7";
    }
    }
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) >= 1200) {
    if (((var__main_ff=="")?0:double.Parse(var__main_ff,cul)) < 1300) {
    return "0.25";
    }
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_diap");
    return "";
    }
    }

    /// <summary>
    /// Buttons 901 to 909 each set var__main_spotf to the lower bound of the range that __main_diap
    /// maps to the same label as var__main_diapazon (3.5 gives "80", 28 gives "10"). Buttons 910 to
    /// 913 put the same number in both fields. var__main_spotf is later matched against combobox3
    /// item text, and var__main_diapazon is used by __main_web_navigated to find where the cut
    /// ends.
    /// </summary>
    private string __main_button901_click() {
    try {
    var__main_diapazon = "160";
    var__main_spotf = "1.8";
    __main_web.URL = "http://spots.example/html/shdx/160";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button901_click");
    return "";
    }
    }

    private string __main_button902_click() {
    try {
    var__main_diapazon = "80";
    var__main_spotf = "3.5";
    __main_web.URL = "http://spots.example/html/shdx/80";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button902_click");
    return "";
    }
    }

    private string __main_button903_click() {
    try {
    var__main_diapazon = "40";
    var__main_spotf = "7";
    __main_web.URL = "http://spots.example/html/shdx/40";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button903_click");
    return "";
    }
    }

    private string __main_button904_click() {
    try {
    var__main_diapazon = "30";
    var__main_spotf = "10";
    __main_web.URL = "http://spots.example/html/shdx/30";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button904_click");
    return "";
    }
    }

    private string __main_button905_click() {
    try {
    var__main_diapazon = "20";
    var__main_spotf = "14";
    __main_web.URL = "http://spots.example/html/shdx/20";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button905_click");
    return "";
    }
    }

    private string __main_button906_click() {
    try {
    var__main_diapazon = "17";
    var__main_spotf = "18";
    __main_web.URL = "http://spots.example/html/shdx/17";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button906_click");
    return "";
    }
    }

    private string __main_button907_click() {
    try {
    var__main_diapazon = "15";
    var__main_spotf = "21";
    __main_web.URL = "http://spots.example/html/shdx/15";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button907_click");
    return "";
    }
    }

    private string __main_button908_click() {
    try {
    var__main_diapazon = "12";
    var__main_spotf = "24";
    __main_web.URL = "http://spots.example/html/shdx/12";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button908_click");
    return "";
    }
    }

    private string __main_button909_click() {
    try {
    var__main_diapazon = "10";
    var__main_spotf = "28";
    __main_web.URL = "http://spots.example/html/shdx/10";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button909_click");
    return "";
    }
    }

    private string __main_button910_click() {
    try {
    var__main_diapazon = "50";
    var__main_spotf = "50";
    __main_web.URL = "http://spots.example/html/shdx/50";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button910_click");
    return "";
    }
    }

    private string __main_button911_click() {
    try {
    var__main_diapazon = "144";
    var__main_spotf = "144";
    __main_web.URL = "http://spots.example/html/shdx/144";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button911_click");
    return "";
    }
    }

    private string __main_button912_click() {
    try {
    var__main_diapazon = "432";
    var__main_spotf = "432";
    __main_web.URL = "http://spots.example/html/shdx/432";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button912_click");
    return "";
    }
    }

    private string __main_button913_click() {
    try {
    var__main_diapazon = "1296";
    var__main_spotf = "1296";
    __main_web.URL = "http://spots.example/html/shdx/1296";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button913_click");
    return "";
    }
    }

    /// <summary>
    /// Buttons 914 to 922 set only var__main_diapazon. var__main_spotf keeps the value from the
    /// last button that set it, so button931 uses that older value when selecting in combobox3.
    /// </summary>
    private string __main_button914_click() {
    try {
    var__main_diapazon = "VLF";
    __main_web.URL = "http://spots.example/html/shdx/VLF";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button914_click");
    return "";
    }
    }

    private string __main_button915_click() {
    try {
    var__main_diapazon = "HF";
    __main_web.URL = "http://spots.example/html/shdx/HF";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button915_click");
    return "";
    }
    }

    private string __main_button916_click() {
    try {
    var__main_diapazon = "VHF";
    __main_web.URL = "http://spots.example/html/shdx/VHF";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button916_click");
    return "";
    }
    }

    private string __main_button917_click() {
    try {
    var__main_diapazon = "UHF";
    __main_web.URL = "http://spots.example/html/shdx/UHF";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button917_click");
    return "";
    }
    }

    private string __main_button918_click() {
    try {
    var__main_diapazon = "SHF";
    __main_web.URL = "http://spots.example/html/shdx/SHF";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button918_click");
    return "";
    }
    }

    private string __main_button919_click() {
    try {
    var__main_diapazon = "1-7";
    __main_web.URL = "http://spots.example/html/shdx/1-7";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button919_click");
    return "";
    }
    }

    private string __main_button920_click() {
    try {
    var__main_diapazon = "7-21";
    __main_web.URL = "http://spots.example/html/shdx/7-21";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button920_click");
    return "";
    }
    }

    private string __main_button921_click() {
    try {
    var__main_diapazon = "14-30";
    __main_web.URL = "http://spots.example/html/shdx/14-30";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button921_click");
    return "";
    }
    }

    private string __main_button922_click() {
    try {
    var__main_diapazon = "warc";
    __main_web.URL = "http://spots.example/html/shdx/warc";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button922_click");
    return "";
    }
    }

    /// <summary>
    /// Buttons 923 and 924 navigate to a page beside the common subpath. The label is still the
    /// last URL segment, so __main_web_navigated can search for "/" + label + "/" in the same way.
    /// </summary>
    private string __main_button923_click() {
    try {
    var__main_diapazon = "shwwv";
    __main_web.URL = "http://spots.example/html/shwwv";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button923_click");
    return "";
    }
    }

    private string __main_button924_click() {
    try {
    var__main_diapazon = "shann";
    __main_web.URL = "http://spots.example/html/shann";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button924_click");
    return "";
    }
    }

    /// <summary>
    /// Closes the first form without copying anything into the main controls.
    /// </summary>
    private string __main_button930_click() {
    try {
    __main_form9.close();
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button930_click");
    return "";
    }
    }

    /// <summary>
    /// Copies the text cut by __main_web_navigated into textbox1 and selects the first combobox3
    /// item that LCompareEqual finds equal to var__main_spotf. If none matches, var__main_savef and
    /// the current selection are left as they were. It then closes the first form and calls
    /// __main_textbox1_lostfocus so that handler runs on the new text.
    /// </summary>
    private string __main_button931_click() {
    string var__main_i1 = "";
    try {
    __main_textbox1.Text = var__main_spotcall;
    var__main_i1 = "0";
    // The index is kept as a string and parsed on each pass. It runs from 0 to Count - 1, so an
    // empty combobox skips the body.
    for (; ((var__main_i1=="")?0:double.Parse(var__main_i1,cul)) <= (__main_combobox3.Items.Count - 1); var__main_i1 = (((var__main_i1=="")?0:double.Parse(var__main_i1,cul)) + 1).ToString(cul)) {
    if (LCompareEqual(var__main_spotf, __main_combobox3.Items[(int)((var__main_i1==""?0:double.Parse(var__main_i1,cul)))].ToString())) {
    var__main_savef = (int)((var__main_i1==""?0:double.Parse(var__main_i1,cul)));
    __main_combobox3.SelectedIndex = var__main_savef;
    break;
    }
    }
    __main_form9.close();
    __main_textbox1_lostfocus();
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button931_click");
    return "";
    }
    }

    /// <summary>
    /// label91 shows "..." while a page loads and "OK" once it has loaded. Together with
    /// __main_web_documentcompleted it acts as a status indicator.
    /// </summary>
    private string __main_web_navigating() {
    try {
    __main_label91.Text = "...";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_web_navigating");
    return "";
    }
    }

    private string __main_web_documentcompleted() {
    try {
    __main_label91.Text = "OK";
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_web_documentcompleted");
    return "";
    }
    }

    /// <summary>
    /// Takes the text between "/shspots/" and the next "/" + var__main_diapazon + "/" in the new
    /// URL. For "h/shspots/XYZ/20/p" with label "20": "/shspots/" sits at 1, so the start is 1 + 9
    /// = 10; "/20/" is found at 13, so 13 - 10 = 3 characters give "XYZ". The label must already
    /// match the page, which is why the buttons set it before navigating.
    /// </summary>
    private string __main_web_navigated() {
    string var__main_burl1 = "";
    string var__main_callstart = "";
    string var__main_callend = "";
    try {
    var__main_burl1 = __main_web.URL;
    var__main_callstart = var__main_burl1.IndexOf("/shspots/", 0).ToString(cul);
    // IndexOf gives -1 when the text is absent, and "> 0" also skips a match at index 0. In either
    // case var__main_spotcall keeps its old value and button931 stays as it is.
    if (((var__main_callstart=="")?0:double.Parse(var__main_callstart,cul)) > 0) {
    var__main_callstart = (((var__main_callstart=="")?0:double.Parse(var__main_callstart,cul)) + "/shspots/".Length).ToString(cul);
    var__main_callend = var__main_burl1.IndexOf((("/" + var__main_diapazon) + "/"), (int)((var__main_callstart==""?0:double.Parse(var__main_callstart,cul)))).ToString(cul);
    if (((var__main_callend=="")?0:double.Parse(var__main_callend,cul)) > 0) {
    var__main_spotcall = Other.SubString(var__main_burl1, (int)((var__main_callstart==""?0:double.Parse(var__main_callstart,cul))), (int)(((var__main_callend==""?0:double.Parse(var__main_callend,cul))) - ((var__main_callstart==""?0:double.Parse(var__main_callstart,cul)))));
    // button931 is shown only when var__main_form2mode equals "Insert". Nothing here hides it
    // again.
    if (LCompareEqual(var__main_form2mode, "Insert")) {
    __main_button931.Visible = true;
    }
    }
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_web_navigated");
    return "";
    }
    }

    /// <summary>
    /// Stops any page still loading in __main_web.
    /// </summary>
    private string __main_form9_close() {
    try {
    __main_web.Stop();
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_form9_close");
    return "";
    }
    }

    /// <summary>
    /// Logs the event, runs __main_prepresizer("10"), and titles the form with var__main_mf10_1
    /// followed by the two scale values, for example "&lt;title&gt; 1x2". button101 appears only
    /// when var__main_widt1 has at least one row; it is not hidden here otherwise.
    /// </summary>
    private string __main_form10_show() {
    try {
    __main_wlog("Form10", "Show");
    __main_prepresizer("10");
    __main_form10.Text = ((((var__main_mf10_1 + " ") + var__main_xscale.ToString(cul)) + "x") + var__main_yexpand.ToString(cul));
    if (var__main_widt1.GetLength(0) > 0) {
    __main_button101.Visible = true;
    }
    // Shows the interval as (ms - 1000) / 1000: 6000 appears as "5". __main_form10_close applies
    // the inverse.
    __main_textbox101.Text = (((var__main_gpsinterval - 1000d) / 1000d)).ToString(cul);
    __main_textbox102.Text = (var__main_bigkbdtype).ToString(cul);
    __main_textbox103.Text = (var__main_cwfreq).ToString(cul);
    __main_textbox104.Text = (var__main_cwdot).ToString(cul);
    __main_textbox105.Text = (var__main_cwdashcorr).ToString(cul);
    __main_textbox106.Text = (var__main_cwpausecorr).ToString(cul);
    // checkbox103 is checked for any var__main_conteststate other than 0.
    __main_checkbox103.Checked = true;
    if (LCompareEqual((var__main_conteststate).ToString(cul), "0")) {
    __main_checkbox103.Checked = false;
    }
    __main_textbox112.Text = (var__main_numbersend).ToString(cul);
    __main_textbox113.Text = var__main_rstsen;
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_form10_show");
    return "";
    }
    }

    /// <summary>
    /// var__main_rereadtable1 is 1 only while __main_get_all_qso runs. If that call throws, the
    /// catch runs and the flag stays 1.
    /// </summary>
    private string __main_button101_click() {
    try {
    var__main_rereadtable1 = 1;
    __main_get_all_qso();
    var__main_rereadtable1 = 0;
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button101_click");
    return "";
    }
    }

    /// <summary>
    /// Replaces the item at index 3 of combobox8, which needs at least four items; otherwise the
    /// exception goes to ShowError. Unchecking does nothing here.
    /// </summary>
    private string __main_checkbox101_click() {
    try {
    if (__main_checkbox101.Checked) {
    __main_combobox8.Items[3] = "Telnet";
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_checkbox101_click");
    return "";
    }
    }

    /// <summary>
    /// swl2way 0 forces checkbox102 off. States 1 and 2 follow the box when it is turned on or off.
    /// Any other value is left alone.
    /// </summary>
    private string __main_checkbox102_click() {
    // The 1 test runs before the 2 test, so a move from 1 to 2 is not undone within the same
    // click. Once state 0 unchecks the box, the value still reads 0 and the later tests do not
    // match.
    try {
    if (LCompareEqual((var__main_swl2way).ToString(cul), "0")) {
    __main_checkbox102.Checked = false;
    }
    if (LCompareEqual((var__main_swl2way).ToString(cul), "1")) {
    if (__main_checkbox102.Checked) {
    var__main_swl2way = 2;
    }
    }
    if (LCompareEqual((var__main_swl2way).ToString(cul), "2")) {
    if (!__main_checkbox102.Checked) {
    var__main_swl2way = 1;
    }
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_checkbox102_click");
    return "";
    }
    }

    /// <summary>
    /// Checking swaps combobox6/7 for textbox2/3 and copies var__main_rstsen into
    /// var__main_rstsend. Unchecking reverses the swap, copies var__main_rstsend back and clears
    /// it. For example, rstsen "A" becomes rstsend "A" on check, then rstsen "A" and rstsend "" on
    /// uncheck.
    /// </summary>
    private string __main_checkbox103_click() {
    try {
    if (__main_checkbox103.Checked) {
    var__main_conteststate = 1;
    __main_textbox2.Visible = true;
    __main_textbox3.Visible = true;
    __main_combobox6.Visible = false;
    __main_combobox7.Visible = false;
    var__main_rstsend = var__main_rstsen;
    } else {
    __main_textbox2.Visible = false;
    __main_textbox3.Visible = false;
    __main_combobox6.Visible = true;
    __main_combobox7.Visible = true;
    var__main_conteststate = 0;
    var__main_rstsen = var__main_rstsend;
    var__main_rstsend = "";
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_checkbox103_click");
    return "";
    }
    }

    /// <summary>
    /// The flag is stored as the text "true" or "false", not as a bool.
    /// </summary>
    private string __main_checkbox104_click() {
    try {
    var__main_voyager = "false";
    if (__main_checkbox104.Checked) {
    var__main_voyager = "true";
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_checkbox104_click");
    return "";
    }
    }

    /// <summary>
    /// Stored as "true"/"false" text. A marker line is written only when the box is turned on.
    /// </summary>
    private string __main_checkbox105_click() {
    try {
    var__main_fwlog = "false";
    if (__main_checkbox105.Checked) {
    var__main_fwlog = "true";
    __main_wlog("-----", "wlog is on");
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_checkbox105_click");
    return "";
    }
    }

    /// <summary>
    /// Only 1 (unchecked) or 2 (checked) is stored.
    /// </summary>
    private string __main_checkbox106_click() {
    try {
    var__main_dropboxscale = 1;
    if (__main_checkbox106.Checked) {
    var__main_dropboxscale = 2;
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_checkbox106_click");
    return "";
    }
    }

    /// <summary>
    /// Only closes the form; this handler reads none of the fields itself.
    /// </summary>
    private string __main_button102_click() {
    try {
    __main_form10.close();
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button102_click");
    return "";
    }
    }

    /// <summary>
    /// Each numeric field is read only when IsNumber returns "true", so invalid text keeps the
    /// previous value. The (int) casts drop the fraction, so "2.7" becomes 2.
    /// </summary>
    private string __main_form10_close() {
    try {
    __main_wlog("Form10_Close", "");
    if (Other.IsNumber(__main_textbox101.Text) == "true") {
    // Inverse of __main_form10_show: "5" becomes 5 * 1000 + 1000 = 6000, and "0.5" becomes 1500.
    var__main_gpsinterval = (int)(double.Parse(__main_textbox101.Text,cul) * 1000 + 1000);
    }
    // Values below 3 are taken, so "2" is stored and "3" is ignored. The keyboard helper for type
    // 1 or 2 then runs even if the value did not change.
    if (Other.IsNumber(__main_textbox102.Text) == "true" && double.Parse(__main_textbox102.Text,cul) < 3) {
    var__main_bigkbdtype = (int)double.Parse(__main_textbox102.Text,cul);
    }
    if (LCompareEqual((var__main_bigkbdtype).ToString(cul), "1")) {
    __main_f8movebuts();
    }
    if (LCompareEqual((var__main_bigkbdtype).ToString(cul), "2")) {
    __main_f8setbuts();
    }
    if (Other.IsNumber(__main_textbox103.Text) == "true") {
    var__main_cwfreq = (int)double.Parse(__main_textbox103.Text,cul);
    }
    if (Other.IsNumber(__main_textbox104.Text) == "true") {
    var__main_cwdot = (int)double.Parse(__main_textbox104.Text,cul);
    }
    if (Other.IsNumber(__main_textbox105.Text) == "true") {
    var__main_cwdashcorr = (int)double.Parse(__main_textbox105.Text,cul);
    }
    if (Other.IsNumber(__main_textbox106.Text) == "true") {
    var__main_cwpausecorr = (int)double.Parse(__main_textbox106.Text,cul);
    }
    // __main_testcwpars runs after all four values are read, and the boxes are rewritten
    // afterwards. They therefore show the values as __main_testcwpars leaves them, not as typed.
    __main_testcwpars();
    __main_textbox103.Text = (var__main_cwfreq).ToString(cul);
    __main_textbox104.Text = (var__main_cwdot).ToString(cul);
    __main_textbox105.Text = (var__main_cwdashcorr).ToString(cul);
    __main_textbox106.Text = (var__main_cwpausecorr).ToString(cul);
    if (Other.IsNumber(__main_textbox112.Text) == "true") {
    var__main_numbersend = (int)double.Parse(__main_textbox112.Text,cul);
    }
    // Taken as typed, with no numeric check.
    var__main_rstsen = __main_textbox113.Text;
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_form10_close");
    return "";
    }
    }

    /// <summary>
    /// Logs textbox100 first, then checks boxes 107, 108, 109 and 100 in that order. For each
    /// non-numeric box it adds "!" + var__main_mf15_4 + " " + that box's label to the message.
    /// </summary>
    private string __main_button103_click() {
    string var__main_s1 = "";
    try {
    __main_wlog("Form10-Button103_Click", __main_textbox100.Text);
    var__main_s1 = "";
    if (Other.IsNumber(__main_textbox107.Text) == "false") {
    var__main_s1 = (((var__main_s1 + "!") + var__main_mf15_4) + " ") + __main_label107.Text;
    }
    if (Other.IsNumber(__main_textbox108.Text) == "false") {
    var__main_s1 = (((var__main_s1 + "!") + var__main_mf15_4) + " ") + __main_label108.Text;
    }
    if (Other.IsNumber(__main_textbox109.Text) == "false") {
    var__main_s1 = (((var__main_s1 + "!") + var__main_mf15_4) + " ") + __main_label109.Text;
    }
    if (Other.IsNumber(__main_textbox100.Text) == "false") {
    var__main_s1 = (((var__main_s1 + "!") + var__main_mf15_4) + " ") + __main_label100.Text;
    }
    // With all four boxes numeric, var__main_currentform is 0 while __main_changescale runs and
    // then set to 10. The arguments go in the order 107, 100, 108, 109. The boxes are then reset
    // to 1, 1, 0, 0; otherwise the collected message is shown and the boxes keep their text.
    if (LCompareEqual(var__main_s1, "")) {
    var__main_currentform = 0;
    __main_changescale(__main_textbox107.Text, __main_textbox100.Text, __main_textbox108.Text, __main_textbox109.Text, "0");
    var__main_currentform = 10;
    __main_textbox107.Text = "1";
    __main_textbox100.Text = "1";
    __main_textbox108.Text = "0";
    __main_textbox109.Text = "0";
    } else {
    MessageBox.Show(var__main_s1, "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
    }
    return "";
    } catch (Exception e) {
    ShowError(e, "_main_button103_click");
    return "";
    }
    }

    }
}
