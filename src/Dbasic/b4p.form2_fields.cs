/*
 * Handles a data-entry form whose fields are copied into the shared var__main_qso array, with
 * string flags "true"/"false" holding state between event handlers. Button24 gathers the fields
 * through scr2_to_qso and appends a row to table4 in Insert mode. Button27 arms a copy from the
 * visible grid, and the next field to get focus receives the copied value. Button127 arms a
 * one-shot duplicate search, which the next field to get focus runs through testdubl as a query
 * into table5. rtolat and ltorus convert between Cyrillic and Latin letters, using tables filled
 * by rusdectab and latdectab.
 */
using System;

namespace Dbasic {
	public partial class b4p {
		/// <summary>
		/// Saves the form and resets it for the next entry. The form is cleared and switched to
		/// Insert mode even when no row is added.
		/// </summary>
		private string __main_button24_click() {
			string _key = ""; 
			try  {
				__main_wlog("Button24_Click",Convert.ToString(""));
				// Must run first, because the row below is built only from var__main_qso and not
				// from the controls.
				__main_scr2_to_qso();
				_key = var__main_qso[0];
				// A row is added only when the call text box is non-empty and the form is in
				// Insert mode. In any other mode the values stay in var__main_qso and nothing is
				// written to table4.
				if (!(LCompareEqual((_key==null?"":_key),""))  &&LCompareEqual(var__main_form2mode,"Insert")) {
					// Nine values in table order. Slots 1, 2, 7 and 12 to 17 of var__main_qso are
					// not part of this row.
					__main_table4.AddRow(new object[] {
					var__main_qso[0] ?? "",
					var__main_qso[3] ?? "",
					var__main_qso[4] ?? "",
					var__main_qso[5] ?? "",
					var__main_qso[6] ?? "",
					var__main_qso[8] ?? "",
					var__main_qso[9] ?? "",
					var__main_qso[10] ?? "",
					var__main_qso[11] ?? ""});
				}
				__main_clear_f2();
				__main_label13.Text = Convert.ToString("");
				var__main_form2mode = Convert.ToString("Insert");
				__main_form2.Text = Convert.ToString(var__main_mf2_1);
				__main_textbox1.Focus();
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_button24_click");
				return "";
			}
		}
		/// <summary>
		/// Copies the form controls into fixed slots of var__main_qso. If either combo box has no
		/// selection, the Items lookup throws. The catch then reports the error, and the slots
		/// after that point keep their old values.
		/// </summary>
		private string __main_scr2_to_qso() {
			try {
				__main_wlog("scr2_to_qso",Convert.ToString(""));
				var__main_qso[0] =Convert.ToString( __main_textbox1.Text);
				var__main_qso[1] = __main_combobox3.Items[__main_combobox3.SelectedIndex].ToString();
				var__main_qso[2] = __main_combobox4.Items[__main_combobox4.SelectedIndex].ToString();
				var__main_qso[3] =Convert.ToString( __main_textbox4.Text);
				var__main_qso[4] =Convert.ToString( __main_textbox5.Text);
				var__main_qso[5] =Convert.ToString( __main_textbox2.Text);
				var__main_qso[6] =Convert.ToString( __main_textbox3.Text);
				// Slot 7 is skipped here. Slots 12 to 17 are filled by textbox21_lostfocus.
				var__main_qso[8] =Convert.ToString( __main_textbox6.Text);
				var__main_qso[9] =Convert.ToString( __main_textbox7.Text);
				var__main_qso[10] =Convert.ToString( __main_textbox8.Text);
				var__main_qso[11] =Convert.ToString( __main_textbox9.Text);
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_scr2_to_qso");
				return "";
			}
		}
		/// <summary>
		/// Stores textbox21 in one of slots 12 to 17, chosen by the var__main_dops entry at
		/// combobox5's index. For example, if the entry is "prim", only slot 13 is written. An
		/// entry matching none of the six names writes nothing.
		/// </summary>
		private string __main_textbox21_lostfocus() {
			string _sel = ""; string _qso12via = ""; string _qso13prim = ""; string _qso14dop = ""; string _qso15inf = ""; string _qso16addd = ""; string _qso17zap = ""; 
			try  {
				__main_wlog("TextBox21_LostFocus",Convert.ToString(""));
				_sel = Convert.ToString(__main_combobox5.SelectedIndex);
				// The same lookup is repeated before each test and gives the same value each time.
				// A SelectedIndex of -1 throws and ends in the catch.
				_qso12via = var__main_dops[(int)Convert.ToDouble(_sel)];
				if (LCompareEqual((_qso12via==null?"":_qso12via),"via")) {
					var__main_qso[12] =Convert.ToString( __main_textbox21.Text);
				}
				_qso13prim = var__main_dops[(int)Convert.ToDouble(_sel)];
				if (LCompareEqual((_qso13prim==null?"":_qso13prim),"prim")) {
					var__main_qso[13] =Convert.ToString( __main_textbox21.Text);
				}
				_qso14dop = var__main_dops[(int)Convert.ToDouble(_sel)];
				if (LCompareEqual((_qso14dop==null?"":_qso14dop),"dop")) {
					var__main_qso[14] =Convert.ToString( __main_textbox21.Text);
				}
				_qso15inf = var__main_dops[(int)Convert.ToDouble(_sel)];
				if (LCompareEqual((_qso15inf==null?"":_qso15inf),"inf")) {
					var__main_qso[15] =Convert.ToString( __main_textbox21.Text);
				}
				_qso16addd = var__main_dops[(int)Convert.ToDouble(_sel)];
				if (LCompareEqual((_qso16addd==null?"":_qso16addd),"addd")) {
					var__main_qso[16] =Convert.ToString( __main_textbox21.Text);
				}
				_qso17zap = var__main_dops[(int)Convert.ToDouble(_sel)];
				if (LCompareEqual((_qso17zap==null?"":_qso17zap),"zap")) {
					var__main_qso[17] =Convert.ToString( __main_textbox21.Text);
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox21_lostfocus");
				return "";
			}
		}
		/// <summary>
		/// Capitalises the name field on leaving it. For example, "iVAN" becomes "Ivan". Empty text
		/// is left as it is.
		/// </summary>
		private string __main_textbox4_lostfocus() {
			
			try {
				if (Convert.ToString(__main_textbox4.Text)!="") {
					// Both halves use the culture in cul, so letter case follows that culture's
					// rules.
					__main_textbox4.Text = Other.SubString(__main_textbox4.Text, 0, 1).ToUpper(cul) + Other.SubString(__main_textbox4.Text, 1, __main_textbox4.Text.Length-1).ToLower(cul);
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox4_lostfocus");
				return "";
			}
		}
		private string __main_textbox5_lostfocus() {
			
			try {
				if (Convert.ToString(__main_textbox5.Text) != "") {
					__main_textbox5.Text = Other.SubString(__main_textbox5.Text, 0, 1).ToUpper(cul) + Other.SubString(__main_textbox5.Text, 1, __main_textbox5.Text.Length-1).ToLower(cul);
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox5_lostfocus");
				return "";
			}
		}
		/// <summary>
		/// Toggles copy mode. While armed, the button shows a light cyan colour (200,255,250).
		/// Disarming restores the grey (212,208,200) that every other handler also restores.
		/// </summary>
		private string __main_button27_click() {
			try {
				__main_wlog("Button27_Click",var__main_buttn27);
				if (LCompareEqual(var__main_buttn27,"true")) {
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				}
				else {
					// Only the first visible grid in the order table7, table3, table5, table4 is
					// used. table7 is read without checking that it has rows, unlike the other
					// three.
					if (__main_table7.Visible) {
						// Reads the current cell by looking up the mapping name of the current
						// column in the first table style.
						var__main_callbookfield = Convert.ToString(__main_table7.GetCell(__main_table7.TableStyles[0].GridColumnStyles[__main_table7.CurrentCell.ColumnNumber].MappingName, __main_table7.CurrentCell.RowNumber, true));
						var__main_buttn27 = "true";
						__main_button27.BackColor = System.Drawing.Color.FromArgb(200, 255, 250);
					}
					else if (__main_table3.Visible) {
						if (__main_table3.dataTable.DefaultView.Count != 0) {
							var__main_callbookfield = Convert.ToString(__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[__main_table3.CurrentCell.ColumnNumber].MappingName, __main_table3.CurrentCell.RowNumber, true));
							var__main_buttn27 = "true";
							__main_button27.BackColor = System.Drawing.Color.FromArgb(200, 255, 250);
						}
					}
					else if (__main_table5.Visible) {
						if (__main_table5.dataTable.DefaultView.Count != 0) {
							var__main_callbookfield = Convert.ToString(__main_table5.GetCell(__main_table5.TableStyles[0].GridColumnStyles[__main_table5.CurrentCell.ColumnNumber].MappingName, __main_table5.CurrentCell.RowNumber, true));
							var__main_buttn27 = "true";
							__main_button27.BackColor = System.Drawing.Color.FromArgb(200, 255, 250);
						}
					}
					else if (__main_table4.Visible) {
						// For table4 the current row is copied straight into the nine text boxes.
						// Copy mode is not armed in this case, so no later paste happens.
						if (__main_table4.dataTable.DefaultView.Count != 0) {
							__main_textbox1.Text = Convert.ToString(__main_table4.GetCell("call", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox4.Text = Convert.ToString(__main_table4.GetCell("name", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox5.Text = Convert.ToString(__main_table4.GetCell("qth", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox2.Text = Convert.ToString(__main_table4.GetCell("rsts", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox3.Text = Convert.ToString(__main_table4.GetCell("rstr", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox6.Text = Convert.ToString(__main_table4.GetCell("comment", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox7.Text = Convert.ToString(__main_table4.GetCell("locator", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox8.Text = Convert.ToString(__main_table4.GetCell("state", __main_table4.CurrentCell.RowNumber, true));
							__main_textbox9.Text = Convert.ToString(__main_table4.GetCell("iota", __main_table4.CurrentCell.RowNumber, true));
						}
					}
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_button27_click");
				return "";
			}
		}
		/// <summary>
		/// If copy mode is armed, pastes the copied cell into the call box and disarms it. Unlike
		/// the other fields, this one never runs a duplicate search.
		/// </summary>
		private string __main_textbox1_gotfocus() {
			
			try {
				__main_wlog("TextBox1_GotFocus",var__main_buttn27);
				LCompareEqual(Convert.ToString(var__main_bigkbdtype),"0");
				if (LCompareEqual(var__main_buttn27,"true")) {
					__main_textbox1.Text = Convert.ToString(var__main_callbookfield);
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
					__main_hidelabels();
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox1_gotfocus");
				return "";
			}
		}
		/// <summary>
		/// The same pattern is repeated for the fields below. A pending copy is pasted first, then
		/// a pending duplicate search runs on the resulting text. Both flags are cleared after one
		/// use.
		/// </summary>
		private string __main_textbox4_gotfocus() {
			
			try {
				__main_wlog("TextBox4_GotFocus",var__main_buttn21 + "," + var__main_buttn27);
				if (LCompareEqual(var__main_buttn27,"true")) {
					__main_textbox4.Text = Convert.ToString(var__main_callbookfield);
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
					__main_hidelabels();
				}
				// The flag is cleared even when the text is empty and no search runs.
				if (LCompareEqual(var__main_buttn21,"true")) {
					if (Convert.ToString(__main_textbox4.Text)!="") {
						__main_testdubl("name",__main_textbox4.Text);
					}
					var__main_buttn21 = "false";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox4_gotfocus");
				return "";
			}
		}
		private string __main_textbox5_gotfocus() {
			
			try {
				__main_wlog("TextBox5_GotFocus",var__main_buttn21 + "," + var__main_buttn27);
				if (LCompareEqual(var__main_buttn27,"true")) {
					__main_textbox5.Text = Convert.ToString(var__main_callbookfield);
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
					__main_hidelabels();
				}
				if (LCompareEqual(var__main_buttn21,"true")) {
					if (Convert.ToString(__main_textbox5.Text) != "") {
						__main_testdubl("qth",__main_textbox5.Text);
					}
					var__main_buttn21 = "false";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox5_gotfocus");
				return "";
			}
		}
		private string __main_textbox6_gotfocus() {
			
			try {
				__main_wlog("TextBox6_GotFocus",var__main_buttn21 + "," + var__main_buttn27);
				if (LCompareEqual(var__main_buttn27,"true")) {
					__main_textbox6.Text = Convert.ToString(var__main_callbookfield);
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
					__main_hidelabels();
				}
				if (LCompareEqual(var__main_buttn21, "true")) {
					if (Convert.ToString(__main_textbox6.Text) != "") {
						__main_testdubl("comment",__main_textbox6.Text);
					}
					var__main_buttn21 = "false";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox6_gotfocus");
				return "";
			}
		}
		private string __main_textbox7_gotfocus() {
			
			try {
				__main_wlog("TextBox7_GotFocus",var__main_buttn21 + "," + var__main_buttn27);
				if (LCompareEqual(var__main_buttn27,"true")) {
					__main_textbox7.Text = Convert.ToString(var__main_callbookfield);
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
					__main_hidelabels();
				}
				if (LCompareEqual(var__main_buttn21,"true")) {
					if (Convert.ToString(__main_textbox7.Text) != "") {
						__main_testdubl("locator",__main_textbox7.Text);
					}
					var__main_buttn21 = "false";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox7_gotfocus");
				return "";
			}
		}
		private string __main_textbox8_gotfocus() {
			
			try {
				__main_wlog("TextBox8_GotFocus",var__main_buttn21 + "," + var__main_buttn27);
				if (LCompareEqual(var__main_buttn27,"true")) {
					__main_textbox8.Text = Convert.ToString(var__main_callbookfield);
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
					__main_hidelabels();
				}
				if (LCompareEqual(var__main_buttn21,"true")) {
					if (Convert.ToString(__main_textbox8.Text) != "") {
						__main_testdubl("state",__main_textbox8.Text);
					}
					var__main_buttn21 = "false";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox8_gotfocus");
				return "";
			}
		}
		/// <summary>
		/// This field and textbox10 cancel copy mode without pasting, so the copied value is
		/// discarded.
		/// </summary>
		private string __main_textbox9_gotfocus() {
			
			try {
				__main_wlog("TextBox9_GotFocus",var__main_buttn21);
				var__main_buttn27 = "false";
				__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				if (LCompareEqual(var__main_buttn21,"true")) {
					if (Convert.ToString(__main_textbox9.Text) != "") {
						__main_testdubl("iota",__main_textbox9.Text);
					}
					var__main_buttn21 = "false";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox9_gotfocus");
				return "";
			}
		}
		private string __main_textbox10_gotfocus() {
			
			try {
				var__main_buttn27 = "false";
				__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox10_gotfocus");
				return "";
			}
		}
		/// <summary>
		/// Like the other focus handlers, except that hidelabels is not called. The searched column
		/// name is the var__main_dops entry at combobox5's index.
		/// </summary>
		private string __main_textbox21_gotfocus() {
			string _sel = ""; 
			try {
				__main_wlog("TextBox21_GotFocus",var__main_buttn21 + "," + var__main_buttn27);
				if (LCompareEqual(var__main_buttn27,"true")) {
					__main_textbox21.Text = Convert.ToString(var__main_callbookfield);
					var__main_buttn27 = "false";
					__main_button27.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				}
				if (LCompareEqual(var__main_buttn21, "true")) {
					if (Convert.ToString(__main_textbox21.Text) != "") {
						_sel = var__main_dops[__main_combobox5.SelectedIndex];
						__main_testdubl(_sel==null?"":_sel,__main_textbox21.Text);
					}
					var__main_buttn21 = "false";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_textbox21_gotfocus");
				return "";
			}
		}
		/// <summary>
		/// Arms or disarms the duplicate search used by the focus handlers.
		/// </summary>
		private string __main_button127_click() {
			try {
				__main_wlog("Button127_Click",var__main_buttn21);
				if (LCompareEqual(var__main_buttn21,"true")) {
					var__main_buttn21 = "false";
				}
				else {
					var__main_buttn21 = "true";
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_button127_click");
				return "";
			}
		}
		/// <summary>
		/// Fills table5 with qso rows whose column var__main_dubfieldname matches the value in
		/// several letter-case and transliterated forms, with the newest N first. Callers pass only
		/// non-empty text. An empty value makes the first-character read throw, which ends in the
		/// catch.
		/// </summary>
		private string __main_testdubl(string var__main_dubfieldname, string var__main_dubfieldvalue) {
			string _sql = ""; string _ts = ""; string _tsf = ""; string _tst = ""; string _tslat = ""; string _tsrus = ""; 
			try {
				__main_wlog("Button127_Click",var__main_dubfieldname + ":" + var__main_dubfieldvalue);
				__main_table5.Visible = false;
				// Both tables must be filled before rtolat and ltorus read from them.
				__main_rusdectab();
				__main_latdectab();
				// Single quotes are doubled so the value can sit inside the SQL string literals
				// built below.
				if (var__main_dubfieldvalue != null) {
					var__main_dubfieldvalue = var__main_dubfieldvalue.Replace("'", "''");
				}
				// Each branch leaves the last literal open. The closing quote and parenthesis are
				// added after the branches.
				_sql = "SELECT * FROM qso WHERE N>0 and (";
				_ts = Other.SubString(var__main_dubfieldvalue, 0, 1);
				_tsf = Convert.ToString((int)(_ts[0]));
				_tst = Convert.ToString((int)("z"[0]));
				// A first character with a code above 'z' (122), such as any Cyrillic letter,
				// takes the first branch. Plain Latin text takes the second.
				if (Convert.ToDouble(_tsf) > Convert.ToDouble(_tst)) {
					// Matches three forms: the value with its tail lowercased, the value fully
					// lowercased, and the value fully uppercased.
					_sql = (_sql + var__main_dubfieldname + "=" ) + "'" + Convert.ToString(var__main_dubfieldvalue[0]) + Other.SubString(var__main_dubfieldvalue, 1, var__main_dubfieldvalue.Length-1).ToLower(cul) + "'" + " OR " + var__main_dubfieldname + "=" + "'" + var__main_dubfieldvalue.ToLower(cul) + "'" + " OR " + var__main_dubfieldname + "=" + "'" + var__main_dubfieldvalue.ToUpper(cul);
					// If every letter converts, a case-insensitive match on the Latin form is
					// added through upper(). Otherwise "" comes back and the extra condition is
					// skipped.
					_tslat = __main_rtolat(var__main_dubfieldvalue);
					if (!(LCompareEqual(_tslat,""))) {
						_sql = ((_sql + "'" + " OR upper(") + var__main_dubfieldname + ")=") + "'" + _tslat;
					}
				}
				else {
					// For example, field "name" and value "Ivan" give "... and
					// (upper(name)='IVAN') ORDER BY N DESC" when ltorus returns "".
					_sql = ((_sql + "upper(") + var__main_dubfieldname + ")=") + "'" + var__main_dubfieldvalue.ToUpper(cul);
					// A Cyrillic form, if one comes back, is matched both as returned and with its
					// tail lowercased.
					_tsrus = __main_ltorus(var__main_dubfieldvalue);
					if (!(LCompareEqual(_tsrus,""))) {
						_sql = ((_sql + "'" + " OR ") + var__main_dubfieldname + "=") + "'" + _tsrus;
						_sql = (_sql + "'" + " OR " + var__main_dubfieldname + "=") + "'" + Convert.ToString(_tsrus[0]) + Other.SubString(_tsrus, 1, _tsrus.Length-1).ToLower(cul);
					}
				}
				_sql = _sql + "') ORDER BY N DESC";
				__main_command.CommandText = _sql;
				// Runs the query and loads the result into the Table5 grid control, looked up by
				// name.
				__main_command.ExecuteTable((System.Windows.Forms.DataGrid)CEnhancedObject.GetControlStringOrRef("main","Table5"),0);
				__main_table5.Visible = true;
				__main_table5.BringToFront();
				// table3 is hidden so that the result grid is the one in view. The red header and
				// label colours mark duplicate-search mode.
				__main_table3.Visible = false;
				__main_table5.propColor = System.Drawing.Color.FromArgb(255, 100, 100);
				__main_table5.TableStyles[0].HeaderBackColor = System.Drawing.Color.FromArgb(255, 100, 100);
				__main_label13.BackColor = System.Drawing.Color.FromArgb(255, 50, 50);
				// Column widths scale with var__main_xscale. For example, an xscale of 1.5 makes
				// "call" 135 pixels wide.
				__main_table5.TableStyles[0].GridColumnStyles["call"].Width = (int)(90*var__main_xscale*1);
				__main_table5.TableStyles[0].GridColumnStyles["F"].Width = (int)(30*var__main_xscale*1);
				__main_table5.TableStyles[0].GridColumnStyles["mode"].Width = (int)(54*var__main_xscale*1);
				__main_table5.TableStyles[0].GridColumnStyles["dat"].Width = (int)(137*var__main_xscale*1);
				// Only call, F, mode, dat and the searched column stay visible. Every other column
				// is set to zero width.
				__main_table5.TableStyles[0].GridColumnStyles["name"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["qth"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["comment"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["locator"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["state"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["iota"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["rsts"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["rstr"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["via"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["prim"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["dop"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["inf"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["addd"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["zap"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["myloc"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["myrda"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["dxcc"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["status"].Width = 0;
				__main_table5.TableStyles[0].GridColumnStyles["N"].Width = 0;
				// Runs after the zeroing so the searched column is visible even if it was set to
				// zero above.
				__main_table5.TableStyles[0].GridColumnStyles[var__main_dubfieldname].Width = (int)(50*var__main_xscale*1);
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_testdubl");
				return "";
			}
		}
		/// <summary>
		/// Converts Cyrillic text to Latin by concatenating var__main_rdectab entries. Any
		/// character outside the 64-letter range makes the whole result "". It also returns ""
		/// unless var__main_multilanguage is "false".
		/// </summary>
		private string __main_rtolat(string var__main_nam) {
			string _i = ""; string _ch = ""; string _k = ""; string _lat = ""; string _s = ""; string _b = ""; 
			try {
				if (LCompareEqual(var__main_multilanguage,"false")) {
					_i = "0";
					
					for (; Convert.ToDouble(_i) <= var__main_nam.Length-1; _i = Convert.ToString(Convert.ToDouble(_i) + 1)) {
						_ch = Convert.ToString(var__main_nam[(int)(Convert.ToDouble(_i))]);
						// Offset from Cyrillic capital А (U+0410). Offsets 0 to 31 are capitals
						// and 32 to 63 are lowercase, so "Иван" gives 8, 34, 32 and 45 before
						// folding.
						_k = Convert.ToString((double)_ch[0] - (double)("А"[0]));
						if (Convert.ToDouble(_k)<0 || Convert.ToDouble(_k)>63) {
							return "";
						}
						// Folds lowercase letters onto their capitals, so both cases use the same
						// table entry. For example, в (34) becomes 2.
						if (Convert.ToDouble(_k) > 31) {
							_k = Convert.ToString(Convert.ToDouble(_k)-32);
						}
						_s = var__main_rdectab[(int)Convert.ToDouble(_k)];
						_b = _s==null?"":_s;
						_lat = _lat + _b;
					}
					return _lat;
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_rtolat");
				return "";
			}
		}
		/// <summary>
		/// Converts Latin text through var__main_ldectab, using the same rules as rtolat for
		/// non-letters and multilanguage. For example, digits, spaces and apostrophes all give "".
		/// </summary>
		private string __main_ltorus(string var__main_nam) {
			string _i = ""; string _ch = ""; string _k = ""; string _lat = ""; string _s = ""; string _b = ""; 
			try {
				if (LCompareEqual(var__main_multilanguage,"false")) {
					_i = "0";
					
					for (; Convert.ToDouble(_i) <= var__main_nam.Length-1; _i = Convert.ToString(Convert.ToDouble(_i) + 1)) {
						_ch = Convert.ToString(var__main_nam[(int)(Convert.ToDouble(_i))]);
						// Capitals A to Z give indexes 0 to 25. Anything below 'A' fails straight
						// away.
						_k = Convert.ToString((double)_ch[0] - (double)("A"[0]));
						if (Convert.ToDouble(_k)<0) {
							return "";
						}
						// Codes above 'Z' are measured again from 'a'. For example, 'v' (118)
						// gives 21, while '[' (91) gives -6 and fails.
						if (Convert.ToDouble(_k)>25) {
							_k = Convert.ToString((double)_ch[0] - (double)("a"[0]));
							if (Convert.ToDouble(_k)<0 || Convert.ToDouble(_k)>25) {
								return "";
							}
						}
						// Each index from 0 to 25 picks one entry, and a null entry adds nothing
						// to the result.
						_s = var__main_ldectab[(int)Convert.ToDouble(_k)];
						_b = _s==null?"":_s;
						_lat = _lat + _b;
					}
					return _lat;
				}
				return "";
			}
			 catch  (Exception e1) {
				ShowError(e1, "_main_ltorus");
				return "";
			}
		}
	}
}
