/*
 * Runs the main log window's actions. It copies one QSO record between the current grid row of
 * __main_table1 and the edit fields, deletes rows, and reads the action picked in __main_combobox1
 * with the text in __main_textbox02. That pair filters or sorts the view, adds or removes
 * __main_table2 columns, exports or imports ADIF files, or opens other forms. The handlers share
 * var__main_qso, a record buffer whose slot numbers map to fixed column names, and the grid's
 * current row number. Counters and indexes are kept as strings and parsed with cul, where ""
 * counts as 0. Each handler logs or acts, returns "", and sends any exception to ShowError tagged
 * with its own name.
 */
using Dbasic.EnhancedControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic
{
    public partial class b4p
    {
        
            /// <summary>
            /// Writes the 23 buffer slots var__main_qso[0] to [22] into the row that holds the
            /// grid's current cell, one column per slot in a fixed order from call (0) to N (22). A
            /// null slot is written as "", so a short or partly filled buffer still clears the old
            /// cell text instead of leaving it.
            /// </summary>
            string __main_put_qso_into_table()
            {
                try
                {
                    
                    // Logging comes first, so the log shows the call even if a later SetCell
                    // throws and control jumps to ShowError.
                    __main_wlog("put_qso_into_table", "");
                    __main_table1.SetCell("call", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[0] ?? "");
                    __main_table1.SetCell("F", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[1] ?? "");
                    __main_table1.SetCell("mode", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[2] ?? "");
                    __main_table1.SetCell("name", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[3] ?? "");
                    __main_table1.SetCell("qth", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[4] ?? "");
                    __main_table1.SetCell("rsts", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[5] ?? "");
                    __main_table1.SetCell("rstr", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[6] ?? "");
                    __main_table1.SetCell("dat", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[7] ?? "");
                    __main_table1.SetCell("comment", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[8] ?? "");
                    __main_table1.SetCell("locator", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[9] ?? "");
                    __main_table1.SetCell("state", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[10] ?? "");
                    __main_table1.SetCell("iota", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[11] ?? "");
                    __main_table1.SetCell("via", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[12] ?? "");
                    __main_table1.SetCell("prim", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[13] ?? "");
                    __main_table1.SetCell("dop", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[14] ?? "");
                    __main_table1.SetCell("inf", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[15] ?? "");
                    __main_table1.SetCell("addd", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[16] ?? "");
                    __main_table1.SetCell("zap", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[17] ?? "");
                    __main_table1.SetCell("myloc", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[18] ?? "");
                    __main_table1.SetCell("myrda", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[19] ?? "");
                    __main_table1.SetCell("dxcc", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[20] ?? "");
                    __main_table1.SetCell("status", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[21] ?? "");
                    // Slot 22 goes to column N. The delete handler reads this column from the
                    // current row to choose the record it passes to __main_del_qso.
                    __main_table1.SetCell("N", (int)((double)__main_table1.CurrentCell.RowNumber),var__main_qso[22] ?? "");
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_put_qso_into_table");
                    return "";
                }
            }

        /// <summary>
        /// Opens Form2 to edit the selected row. It reads the row into var__main_qso, copies the
        /// slots into the form's fields, makes sure the row's band and mode exist in their
        /// drop-down lists and selects them, then shows the form with the mode set to "Update".
        /// </summary>
        string __main_button2_click()
            {
                string var__main_i = "";
                string var__main_j = "";
                string var__main_k = "";
                string var__main_n = "";
                try
                {
                    
                    __main_wlog("Button2_Click", "");
                    // With no visible rows there is nothing to edit, so it returns before
                    // CurrentCell or the record buffer is used. The count is compared as the text
                    // "0".
                    if (__main_table1.dataTable.DefaultView.Count.ToString(cul) == "0")
                    {
                        return ""; // инструкция выхода из Sub
                    }
                    // Fills var__main_qso from the current row. Every read of var__main_qso below
                    // depends on this call.
                    __main_get_qso_from_table();
                    __main_textbox1.Text = var__main_qso[0] ?? "";
                    // var__main_i is a found flag ("0" or "1"). var__main_j is the scan position,
                    // kept as a string and parsed again on every use.
                    var__main_i = "0";
                    var__main_j = "0";
                    
                {
                    double last = __main_combobox3.Items.Count - 1d;
                    double idx = var__main_j == "" ? 0d : double.Parse( var__main_j,cul);
                    
                    // Linear scan of the band list for slot 1. On a match it breaks with
                    // var__main_j on that item. Without a match var__main_j ends at Count: with 3
                    // items it steps through 1, 2 and 3 and finishes at "3". With an empty list
                    // last is -1, the loop never runs, and var__main_j stays "0".
                    for (; idx <= last; idx += 1)
                    {
                        if (RCompareEqual(__main_combobox3.Items[(int)(var__main_j == "" ? 0d : double.Parse( var__main_j,cul))].ToString(), var__main_qso[1] ?? "")) {
                            var__main_i = "1";
                            break;
                        }
                        var__main_j = (idx + 1).ToString(cul);
                    }
                }
                // An unknown band goes to the end of all three lists, so their contents stay
                // alike. It lands at index Count, which is the value var__main_j was left holding.
                // In the 3-item case the new band is item 3 and gets selected on the next line.
                if (LCompareEqual(var__main_i,"0")) {
                    __main_combobox3.Items.Add(var__main_qso[1] ?? "");
                    __main_combobox81.Items.Add(var__main_qso[1] ?? "");
                    __main_combobox161.Items.Add(var__main_qso[1] ?? "");
                }
                    // This selects either the matched band or the band just appended, as traced
                    // above.
                    __main_combobox3.SelectedIndex = (int)(var__main_j == "" ? 0d : double.Parse( var__main_j,cul));
                    var__main_n = "0";
                    var__main_j = "0";
                    
                {
                    // This is the same find-or-append scan for the mode list; an unknown mode goes
                    // into combobox4 and its Form8 twin combobox82, which readsets keeps in step.
                    double last = __main_combobox4.Items.Count - 1d;
                    double idx = var__main_j == "" ? 0d : double.Parse( var__main_j,cul);
                    
                    for (; idx <= last; idx += 1)
                    {
                        if (RCompareEqual(__main_combobox4.Items[(int)(var__main_j == "" ? 0d : double.Parse( var__main_j,cul))].ToString(), var__main_qso[2] ?? "")) {
                            var__main_n = "1";
                            break;
                        }
                        var__main_j = (idx + 1).ToString(cul);
                    }
                }
                if (LCompareEqual(var__main_n,"0")) {
                    __main_combobox4.Items.Add(var__main_qso[2] ?? "");
                    __main_combobox82.Items.Add(var__main_qso[2] ?? "");
                }
                    // Same rule as the band list: var__main_j is the match position, or the old
                    // Count, which now points at the appended mode.
                    __main_combobox4.SelectedIndex = (int)(var__main_j == "" ? 0d : double.Parse( var__main_j,cul));
                    // These run in a fixed order: the mode is chosen, then __main_setrstrs, then
                    // the two report boxes get slots 5 and 6, then __main_showrstrs.
                    __main_setrstrs();
                    __main_textbox4.Text = var__main_qso[3] ?? "";
                    __main_textbox5.Text = var__main_qso[4] ?? "";
                    __main_textbox2.Text = var__main_qso[5] ?? "";
                    __main_textbox3.Text = var__main_qso[6] ?? "";
                    __main_showrstrs();
                    __main_textbox10.Text = var__main_qso[7] ?? "";
                    __main_textbox6.Text = var__main_qso[8] ?? "";
                    __main_textbox7.Text = var__main_qso[9] ?? "";
                    __main_textbox8.Text = var__main_qso[10] ?? "";
                    __main_textbox9.Text = var__main_qso[11] ?? "";
                    // Slot 21 (the status column) is shown in textbox20, which is made visible
                    // with its label in this mode. textbox22 is emptied and hidden.
                    __main_textbox20.Text = var__main_qso[21] ?? "";
                    __main_textbox20.Visible = true;
                    __main_label20.Visible = true;
                    __main_textbox22.Text = "";
                    __main_textbox22.Visible = false;
                    // combobox5's selected index picks a column name from var__main_dops. That
                    // column of the current row is read into textbox21.
                    var__main_k = __main_combobox5.SelectedIndex.ToString(cul);
                    __main_textbox21.Text = (string)__main_table1.GetCell( var__main_dops[(int)(var__main_k == "" ? 0d : double.Parse( var__main_k,cul))] ?? "",(int)((double)__main_table1.CurrentCell.RowNumber),true);
                    // These two mode values are set before the form is shown, so Form2 opens
                    // already marked "Update" with var__main_f2wrt at "false".
                    var__main_form2mode = "Update";
                    __main_form2.Text = var__main_mf2_2;
                    var__main_f2wrt = "false";
                    __main_form2.show();
                    __main_form1.Refresh();
                    __main_textbox1.Focus();
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_button2_click");
                    return "";
                }
            }

        /// <summary>
        /// Deletes the current row after two separate Yes answers. The record is first handed to
        /// __main_del_qso by its N value, then the row is removed from the grid, and the log is
        /// reloaded.
        /// </summary>
        string __main_button3_click()
            {
                string var__main_a = "";
                try
                {
                    
                    __main_wlog("Button3_Click", "");
                    // An empty view has no current row to delete, so the handler returns at once.
                    if (__main_table1.dataTable.DefaultView.Count.ToString(cul) == "0")
                    {
                        return ""; // инструкция выхода из Sub
                    }
                    // The dialog result is cast to int and compared with "6", which is
                    // DialogResult.Yes. Answering No at either prompt leaves the record and the
                    // grid as they were.
                    var__main_a = ((int)MessageBox.Show(var__main_mesdel1,var__main_mesdel3,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ToString(cul);
                    if (LCompareEqual(var__main_a,"6")) {
                        var__main_a = ((int)MessageBox.Show(var__main_mesdel2,var__main_mesdel3,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ToString(cul);
                        if (LCompareEqual(var__main_a,"6")) {
                            // The N value is read before the row is deleted, because afterwards
                            // the view position no longer points at this record.
                            __main_del_qso((string)__main_table1.GetCell( "N",(int)((double)__main_table1.CurrentCell.RowNumber),true));
                            // The row is found by its position in DefaultView, so filtering and
                            // sorting decide which DataRow this is. Delete marks the row, and
                            // AcceptChanges then removes it from the DataTable for good.
                            __main_table1.dataTable.DefaultView[(int)((double)__main_table1.CurrentCell.RowNumber)].Delete();
                            __main_table1.dataTable.AcceptChanges();
                            // The record counter is reset and field lengths are worked out again
                            // before __main_get_all_qso reloads the log, so the reload starts from
                            // zero.
                            var__main_qso_n = 0;
                            __main_getlenfields();
                            __main_get_all_qso();
                            __main_form1.Refresh();
                        }
                    }
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_button3_click");
                    return "";
                }
            }

        /// <summary>
        /// Runs the current combobox1 action exactly as if Enter had been pressed in textbox02, by
        /// passing a carriage return (code 13).
        /// </summary>
        string __main_button5_click()
            {
                try
                {
                    
                    __main_wlog("Button5_Click", "");
                    __main_textbox02_keypress('\r'.ToString(cul));
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_button5_click");
                    return "";
                }
            }

        /// <summary>
        /// Dispatches on combobox1's index when the key is Enter. var__main_j is the action and
        /// var__main_m picks a field name from var__main_namarr. Other keys skip the actions but
        /// still reach the column-width reset at the end.
        /// </summary>
        string __main_textbox02_keypress(string var__main_key)
            {
                string var__main_filt = "";
                string var__main_j = "";
                string var__main_m = "";
                string var__main_searchtext = "";
                string var__main_w = "";
                try
                {
                    
                    
            // Logs the key as its numeric character code, for example 13 for Enter.
            __main_wlog("TextBox02_KeyPress", ((int)var__main_key[0]).ToString(cul));
            System.Windows.Forms.Cursor.Current=Cursors.WaitCursor;
            var__main_filt = "";
            if (((int)var__main_key[0]).ToString(cul)=="13") {
                var__main_j = __main_combobox1.SelectedIndex.ToString(cul);
                var__main_m = __main_combobox2.SelectedIndex.ToString(cul);
                if (LCompareEqual(var__main_j,"0")) {
                    // Action 0 (filter): the typed text is wrapped in var__main_begspecchar and
                    // var__main_endspecchar, and "%" becomes "*", so both wildcard styles work. A
                    // result of just "*" or "**" would match everything, so it is dropped and the
                    // filter is cleared.
                    var__main_filt = var__main_begspecchar + __main_textbox02.Text + var__main_endspecchar;
                    var__main_filt = var__main_filt.Replace("%", "*");
                    if ((LCompareEqual(var__main_filt,"*") || LCompareEqual(var__main_filt,"**"))) {
                        var__main_filt = "";
                    }
                    if (!LCompareEqual(var__main_filt,"")) {
                        // Column N is compared as a number. The "*" wildcards are stripped and
                        // what remains is put unquoted into "N=", so a plain "125" gives "N=125".
                        if (LCompareEqual(var__main_namarr[(int)(var__main_m == "" ? 0d : double.Parse( var__main_m,cul))] ?? "","N")) {
                            var__main_filt = var__main_filt.Replace("*", "");
                            __main_table1.dataTable.DefaultView.RowFilter = "N="+var__main_filt;
                        }
                        else
                        {
                            // Other fields get a LIKE expression. Single quotes are doubled, as
                            // DataView expressions require, so a'b becomes a''b inside the quoted
                            // pattern.
                            __main_table1.dataTable.DefaultView.RowFilter = (var__main_namarr[(int)(var__main_m == "" ? 0d : double.Parse( var__main_m,cul))] ?? "")+" like '"+var__main_filt.Replace("'", "''")+"'";
                        }
                    }
                    else
                    {
                        __main_table1.dataTable.DefaultView.RowFilter = "";
                    }
                    // The filter action always sorts by N in descending order, so the highest N is
                    // listed first.
                    __main_table1.dataTable.DefaultView.Sort = "N DESC";
                }
                // Action 1 (search and sort): the LIKE filter is applied only when the text is not
                // empty and the field is not N. Otherwise the current RowFilter is kept. The view
                // is then sorted ascending by the chosen field.
                if (LCompareEqual(var__main_j,"1")) {
                    var__main_searchtext = "";
                    if (__main_textbox02.Text!="") {
                        var__main_searchtext = var__main_begspecchar + __main_textbox02.Text + var__main_endspecchar;
                        var__main_searchtext = var__main_searchtext.Replace("%", "*");
                        if ((LCompareEqual(var__main_searchtext,"*") || LCompareEqual(var__main_searchtext,"**"))) {
                            var__main_searchtext = "";
                        }
                    }
                    if (LCompareEqual(var__main_namarr[(int)(var__main_m == "" ? 0d : double.Parse( var__main_m,cul))] ?? "","N")) {
                        var__main_searchtext = "";
                    }
                    if (!LCompareEqual(var__main_searchtext,"")) {
                        __main_table1.dataTable.DefaultView.RowFilter = (var__main_namarr[(int)(var__main_m == "" ? 0d : double.Parse( var__main_m,cul))] ?? "")+" like '"+var__main_searchtext.Replace("'", "''")+"'";
                    }
                    __main_table1.dataTable.DefaultView.Sort = (var__main_namarr[(int)(var__main_m == "" ? 0d : double.Parse( var__main_m,cul))] ?? "")+" ASC";
                }
                if (LCompareEqual(var__main_j,"3")) {
                    // Action 3 adds the field chosen in combobox2 to the comma list
                    // var__main_fieldst2 and as a 40-wide column of __main_table2.
                    // var__main_splarr is rebuilt from that list, and both combo boxes go back to
                    // 0.
                    var__main_fieldst2 = var__main_fieldst2+","+__main_combobox2.Items[(int)((double)__main_combobox2.SelectedIndex)].ToString();
                    var__main_splarr = var__main_fieldst2.Split(",".ToCharArray());
                    __main_table2.AddCol(typeof(string), __main_combobox2.Items[(int)((double)__main_combobox2.SelectedIndex)].ToString(), 40, false);
                    __main_table1_selectionchanged("call", "0");
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"4")) {
                    // Action 4 removes a name from the comma list, with one replace for each
                    // position. For "a,b,c": removing b turns ",b," into "," and gives "a,c";
                    // removing c strips ",c" and gives "a,b"; removing a strips "a," and gives
                    // "b,c".
                    var__main_fieldst2 = var__main_fieldst2.Replace(","+__main_combobox2.Items[(int)((double)__main_combobox2.SelectedIndex)].ToString()+",", ",");
                    var__main_fieldst2 = var__main_fieldst2.Replace(","+__main_combobox2.Items[(int)((double)__main_combobox2.SelectedIndex)].ToString(), "");
                    var__main_fieldst2 = var__main_fieldst2.Replace(__main_combobox2.Items[(int)((double)__main_combobox2.SelectedIndex)].ToString()+",", "");
                    var__main_splarr = var__main_fieldst2.Split(",".ToCharArray());
                    __main_table2.RemoveCol(__main_combobox2.Items[(int)((double)__main_combobox2.SelectedIndex)].ToString());
                    __main_table1_selectionchanged("call", "0");
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                // Action 5 exports to ADIF. The wait cursor is cleared while the save dialog is
                // open.
                if (LCompareEqual(var__main_j,"5")) {
                    System.Windows.Forms.Cursor.Current=Cursors.Default;
                    __main_savedialog1.Filter = "ADIF Files|*.adi";
                    // 2 is DialogResult.Cancel. Cancelling resets the cursor and leaves the
                    // handler before any export or column reset.
                    if (((int)__main_savedialog1.ShowDialog()).ToString(cul)=="2") {
                        System.Windows.Forms.Cursor.Current=Cursors.Default;
                        return "";
                    }
                    var__main_datfr = "";
                    var__main_datto = "";
                    if (__main_textbox02.Text != "") {
                        var__main_searchtext = __main_textbox02.Text;
                        // The text may hold a date range. "-" is turned into a space and the text
                        // is split on spaces. Two numeric parts mean "from this point until now".
                        // Four numeric parts mean "from the first pair to the second pair". Any
                        // other shape leaves both limits empty.
                        var__main_searchtext = var__main_searchtext.Replace("-", " ");
                        var__main_interv = var__main_searchtext.Split(" ".ToCharArray());
                        if (var__main_interv.GetLength(0).ToString(cul)=="2") {
                            if (this.Other.IsNumber(var__main_interv[0] ?? "").ToLower(cul) == "true") {
                                if (this.Other.IsNumber(var__main_interv[1] ?? "").ToLower(cul) == "true") {
                                    var__main_datfr = (var__main_interv[0] ?? "") + (var__main_interv[1] ?? "");
                                    // Format "z" gives the local UTC offset in whole hours. At
                                    // "+3" the value parses to 3 and var__main_utcdiff becomes -3,
                                    // which converts local time to UTC.
                                    dateFormat = "z d".ToLower(cul).Replace("m", "M");
                                    var__main_tmps = new DateTime(DateTime.Now.Ticks).ToString(dateFormat, cul).Split(" ".ToCharArray());
                                    var__main_utcdiff = (int)((-1d) * (var__main_tmps[0] == "" ? 0d : double.Parse( var__main_tmps[0] == "" ? "0" : var__main_tmps[0],cul)));
                                    dateFormat = "yyyymmdd".ToLower(cul).Replace("m", "M");
                                    timeFormat = "HHmm".Replace("M","m").Replace("S","s").Replace("T","t");
                                    // The upper limit is the current UTC moment as yyyyMMdd
                                    // followed by HHmm. At local 14:05 with offset +3 the time
                                    // part is 1105.
                                    var__main_datto = (DateTime.Now.AddHours(var__main_utcdiff).AddMinutes(0).AddSeconds(0).ToString(dateFormat, cul))+(DateTime.Now.AddHours(var__main_utcdiff).AddMinutes(0).AddSeconds(0).ToString(timeFormat, cul));
                                }
                            }
                        }
                        if (var__main_interv.GetLength(0).ToString(cul)=="4") {
                            if (this.Other.IsNumber(var__main_interv[0] ?? "").ToLower(cul) == "true") {
                                if (this.Other.IsNumber(var__main_interv[1] ?? "").ToLower(cul) == "true") {
                                    if (this.Other.IsNumber(var__main_interv[2] ?? "").ToLower(cul) == "true") {
                                        if (this.Other.IsNumber(var__main_interv[3] ?? "").ToLower(cul) == "true") {
                                            // Each limit is a date part and a time part joined
                                            // without a separator, matching the yyyyMMddHHmm
                                            // layout built in the two-part case.
                                            var__main_datfr = (var__main_interv[0] ?? "") + (var__main_interv[1] ?? "");
                                            var__main_datto = (var__main_interv[2] ?? "") + (var__main_interv[3] ?? "");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    System.Windows.Forms.Cursor.Current=Cursors.WaitCursor;
                    // The range fields are set before __main_exp_qso is called with the chosen
                    // file name.
                    var__main_w = __main_savedialog1.FileName;
                    __main_exp_qso(var__main_w);
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                // Action 6 imports the ADIF file chosen in the open dialog. Cancel (2) leaves the
                // handler just as in export.
                if (LCompareEqual(var__main_j,"6")) {
                    System.Windows.Forms.Cursor.Current=Cursors.Default;
                    __main_opendialog1.Filter = "ADIF Files|*.adi|All files|*.*";
                    if (((int)__main_opendialog1.ShowDialog()).ToString(cul)=="2") {
                        System.Windows.Forms.Cursor.Current=Cursors.Default;
                        return "";
                    }
                    System.Windows.Forms.Cursor.Current=Cursors.WaitCursor;
                    var__main_w = __main_opendialog1.FileName;
                    __main_imp_qso(var__main_w);
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                // Actions 7 to 14 open other forms and then reset both combo boxes to 0. Action 11
                // opens form12 directly.
                if (LCompareEqual(var__main_j,"7")) {
                    __main_form6.show();
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"8")) {
                    __main_get_info();
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"9")) {
                    __main_form10.show();
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"10")) {
                    __main_form11.show();
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"11")) {
                    __main_form12.show();
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"12")) {
                    // Action 12 opens form12 only when var__main_netlinkconnected reads "true".
                    // Otherwise it opens form9.
                    if ((var__main_netlinkconnected.ToLower(cul)=="true")) {
                        __main_form12.show();
                    }
                    else
                    {
                        __main_form9.show();
                    }
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"13")) {
                    __main_form15.show();
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
                if (LCompareEqual(var__main_j,"14")) {
                    __main_form16.show();
                    __main_combobox1.SelectedIndex = 0;
                    __main_combobox2.SelectedIndex = 0;
                }
            }
                    // This runs for every key, not just Enter. It sets the width of each of the
                    // first var__main_qfields grid columns, looked up by name in var__main_namarr,
                    // to the matching entry in var__main_lenarr.
                    var__main_j = "0";
                    
                {
                    double last = var__main_qfields - 1d;
                    double idx = var__main_j == "" ? 0d : double.Parse( var__main_j,cul);
                    
                    for (; idx <= last; idx += 1)
                    {
                        __main_table1.TableStyles[0].GridColumnStyles[var__main_namarr[(int)(var__main_j == "" ? 0d : double.Parse( var__main_j,cul))] ?? ""].Width = var__main_lenarr[(int)(var__main_j == "" ? 0d : double.Parse( var__main_j,cul))];
                        var__main_j = (idx + 1).ToString(cul);
                    }
                }
            // The normal cursor comes back only after the actions and the width reset have
            // finished.
            System.Windows.Forms.Cursor.Current=Cursors.Default;
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_textbox02_keypress");
                    return "";
                }
            }

        /// <summary>
        /// Enlarges combobox1 while it has focus. It brings the box to the front so it covers its
        /// neighbours, then multiplies its font size, width and height by var__main_dropboxscale. A
        /// new Font is built because a font's size can't be changed in place.
        /// </summary>
        string __main_combobox1_gotfocus()
            {
                try
                {
                    
                    __main_combobox1.BringToFront();
                    __main_combobox1.Font = new Font(__main_combobox1.Font.Name,(float)(__main_combobox1.Font.Size*(var__main_dropboxscale)),__main_combobox1.Font.Style);
                    __main_combobox1.Width = __main_combobox1.Width*var__main_dropboxscale;
                    __main_combobox1.Height = __main_combobox1.Height*var__main_dropboxscale;
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_combobox1_gotfocus");
                    return "";
                }
            }

        /// <summary>
        /// Reverses the focus enlargement by dividing by the same scale. It undoes the change only
        /// when it follows the matching gotfocus, with var__main_dropboxscale unchanged in between.
        /// </summary>
        string __main_combobox1_lostfocus()
            {
                try
                {
                    
                    __main_combobox1.Font = new Font(__main_combobox1.Font.Name,(float)(__main_combobox1.Font.Size/(var__main_dropboxscale)),__main_combobox1.Font.Style);
                    __main_combobox1.Width = __main_combobox1.Width/var__main_dropboxscale;
                    __main_combobox1.Height = __main_combobox1.Height/var__main_dropboxscale;
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_combobox1_lostfocus");
                    return "";
                }
            }

        /// <summary>
        /// When the search text is empty, action index 0 resets the field choice to 0 and action
        /// index 5 sets it to 7. Any other combination keeps the chosen field. button5 is then
        /// raised so it stays visible above the combo boxes.
        /// </summary>
        string __main_combobox1_selectionchanged(string var__main_index,string var__main_value)
            {
                try
                {
                    
                    if ((__main_combobox1.SelectedIndex.ToString(cul)=="0" && __main_textbox02.Text=="")) {
                        __main_combobox2.SelectedIndex = 0;
                    }
                    if ((__main_combobox1.SelectedIndex.ToString(cul)=="5" && __main_textbox02.Text=="")) {
                        __main_combobox2.SelectedIndex = 7;
                    }
                    __main_button5.BringToFront();
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_combobox1_selectionchanged");
                    return "";
                }
            }

        /// <summary>
        /// Gives combobox2 the same focus enlargement as combobox1: it is raised to the front and
        /// its font size, width and height are multiplied by var__main_dropboxscale.
        /// </summary>
        string __main_combobox2_gotfocus()
            {
                try
                {
                    
                    __main_combobox2.BringToFront();
                    __main_combobox2.Font = new Font(__main_combobox2.Font.Name,(float)(__main_combobox2.Font.Size*(var__main_dropboxscale)),__main_combobox2.Font.Style);
                    __main_combobox2.Width = __main_combobox2.Width*var__main_dropboxscale;
                    __main_combobox2.Height = __main_combobox2.Height*var__main_dropboxscale;
                    
                    return "";
                }
                catch (Exception ex)
                {
                    ShowError(ex, "_main_combobox2_gotfocus");
                    return "";
                }
            }

    }
}
