using System;
using Dbasic;
using Dbasic.EnhancedControls;
using B4PSQL;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using FormLib;

namespace Dbasic{
public partial class b4p{

private static string SqlQuote(string value){
return value == null ? "" : value.Replace("'", "''");
}

private string __main_textbox1_lostfocus(){
string star, callSign, filter, callWidth, freqWidth, modeWidth, dateWidth, counter, query, columnCount;
double lastRow, rowIndex, lastColumn, columnIndex;
int rowNumber;
try{
__main_wlog("TextBox1_LostFocus",var__main_form2mode);
star = "false";
__main_textbox1.Text = __main_textbox1.Text.ToUpper (cul);
// The lookups run only when the callsign actually changed. Leaving the field again with the same
// text keeps the filled fields and the tables as they are.
if (!RCompareEqual (__main_textbox1.Text, var__main_oldcall)) {
	//table3.hide
	__main_table3.Visible = false;
	//table5.hide
	__main_table5.Visible = false;
	//TextBox22.hide
	__main_textbox22.Visible = false;
	//TextBox22.color:=color.fromargb(255,255,255)
	__main_textbox22.BackColor = System.Drawing.Color.White; 
	//Label13.Color:=form2.color
	__main_label13.BackColor = System.Drawing.Color.FromArgb(__main_form2.BackColor.ToArgb()); 
	if (LCompareEqual (var__main_rbut21, "true")) {
		//RadioBtn21_click
		__main_radiobtn21_click();
	}
	if (LCompareEqual (var__main_form2mode, "Insert")) {
		// In Insert mode the fields are kept only when swl2way is 2 or more and a callsign is
		// present. Otherwise earlier data is cleared before new autofill, because the autofill
		// below writes only into empty text boxes.
		if (var__main_swl2way < 2 || __main_textbox1.Text == "") {
			//clear_fields
			__main_clear_fields();
		}
	}
	var__main_oldcall = __main_textbox1.Text;
	if (!(__main_textbox1.Text == "")) {
		//Label13.text:=oldcall
		__main_label13.Text = var__main_oldcall;
		if (LCompareEqual (var__main_form2mode, "Insert")) {
			//ss = oldcall
			callSign = var__main_oldcall;
			//sss = "call like '" & ss & "' or call like '" & ss & "/%'"
			filter = "call like '" + SqlQuote(callSign) + "' or call like '" + SqlQuote(callSign) + "/%'";
			//if ss.indexof("*",0) >= 0 or ss.indexof("_",0)>=0 then 
			//	star="true"
			//	ss=replaceall(ss,"*","%")
			//	sss = "call like '" & ss & "'"
			//endif
			if (callSign.IndexOf ("*", 0) >= 0 || callSign.IndexOf ("_", 0) >= 0) {
				// A * or _ switches to wildcard mode. * becomes the SQL %, and _ is already a
				// single-character wildcard. Wildcard mode skips the own-log history branch and
				// the reference autofill, so a pattern never fills fields from an arbitrary match.
				star = "true";
				callSign = callSign.Replace("*","%");
				filter = "call like '" + SqlQuote(callSign) + "'";
			}
			//table1.dataTable.defaultview.rowfilter = sss
			__main_table1.dataTable.DefaultView.RowFilter = filter;
			//if table1.dataTable.defaultview.count>0 and star="false" then
			if (__main_table1.dataTable.DefaultView.Count > 0 && LCompareEqual (star, "false")) {
				//connection.BeginTransaction
				__main_connection.BeginTransaction ();
				//command.CommandText = "SELECT * FROM qso WHERE N>0 and (call='" & oldcall & "' or call like '" & oldcall & "/%') ORDER BY N DESC"
				__main_command.CommandText = "SELECT * FROM qso WHERE N>0 and (call='" + SqlQuote(var__main_oldcall) + "' or call like '" + SqlQuote(var__main_oldcall) + "/%') ORDER BY N DESC";
				//command.ExecuteTable(table5,0)
				__main_command.ExecuteTable ((System.Windows.Forms.DataGrid)CEnhancedObject.GetControlStringOrRef("main", "Table5"), 0);
				//connection.EndTransaction
				__main_connection.EndTransaction ();
				//table5.show
				__main_table5.Visible = true;
				//table5.bringtofront
				__main_table5.BringToFront();
				//table3.hide
				__main_table3.Visible = false;
				//table5.propColor:=255*65536+100*256+100
				__main_table5.propColor = System.Drawing.Color.FromArgb(255, 100, 100); 
				//table5.TableStyles[0].HeaderBackColor = 255*65536+100*256+100
				__main_table5.TableStyles[0].HeaderBackColor = System.Drawing.Color.FromArgb(255, 100, 100); 
				//Label13.Color = 255*65536+50*256+50
				__main_label13.BackColor = System.Drawing.Color.FromArgb(255, 50, 50); 
				//j="0"
				callWidth = "0";
				//l="0"
				freqWidth = "0";
				//n="0"
				modeWidth = "0";
				//q="13"
				dateWidth = "13";
				//s="0"
				counter = "0";
				//u=table5.dataTable.defaultview.count-1
				lastRow = __main_table5.dataTable.DefaultView.Count - 1;
				//for v=s to u
				rowIndex = counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul);
				while (rowIndex <= lastRow) {
					// rowNumber is read back from counter, which always mirrors rowIndex. The
					// while loop stands in for a for loop from 0 to Count-1, and an empty view
					// gives lastRow -1, so the loop never runs.
					rowNumber = (int)(counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul));
					//if j<table5.GetCell("call",s) then j=table5.GetCell("call",s).length
					if ((callWidth == "" ? 0 : double.Parse(callWidth, (System.IFormatProvider) cul)) < ((string)__main_table5.GetCell ("call", rowNumber, true)).Length) {
						// Widths are kept as character counts and turned into pixels after the
						// loop as chars*7*xscale plus padding. For example, a 6-character call
						// with xscale 1 gives 6*7+20 = 62 pixels.
						callWidth = ((string)__main_table5.GetCell ("call", rowNumber, true)).Length.ToString (cul);
					}
					//if l<table5.GetCell("F",s) then l=table5.GetCell("F",s).length
					if ((freqWidth == "" ? 0 : double.Parse(freqWidth, (System.IFormatProvider) cul)) < ((string)__main_table5.GetCell ("F", rowNumber, true)).Length) {
						freqWidth = ((string)__main_table5.GetCell ("F", rowNumber, true)).Length.ToString (cul);
					}
					//if n<table5.GetCell("mode",s) then n=table5.GetCell("mode",s).length
					if ((modeWidth == "" ? 0 : double.Parse(modeWidth, (System.IFormatProvider) cul)) < ((string)__main_table5.GetCell ("mode", rowNumber, true)).Length) {
						modeWidth = ((string)__main_table5.GetCell ("mode", rowNumber, true)).Length.ToString (cul);
					}
					//if table5.GetCell("name",s)<>"" and TextBox4.text="" then TextBox4.text:=table5.GetCell("name",s)
					if ((string)__main_table5.GetCell ("name", rowNumber, true) != "" && __main_textbox4.Text == "") {
						// Rows come ordered by N DESC, and a box is filled only while it is empty.
						// The newest earlier contact with a non-empty value therefore wins for
						// each field.
						__main_textbox4.Text = (string)__main_table5.GetCell ("name", rowNumber, true);
					}
					//if table5.GetCell("qth",s)<>"" and TextBox5.text="" then TextBox5.text:=table5.GetCell("qth",s)
					if ((string)__main_table5.GetCell ("qth", rowNumber, true) != "" && __main_textbox5.Text == "") {
						__main_textbox5.Text = (string)__main_table5.GetCell ("qth", rowNumber, true);
					}
					//if table5.GetCell("comment",s)<>"" and TextBox6.text="" then TextBox6.text:=table5.GetCell("comment",s)
					if ((string)__main_table5.GetCell ("comment", rowNumber, true) != "" && __main_textbox6.Text == "") {
						__main_textbox6.Text = (string)__main_table5.GetCell ("comment", rowNumber, true);
					}
					//if table5.GetCell("locator",s)<>"" and TextBox7.text="" then TextBox7.text:=table5.GetCell("locator",s)
					if ((string)__main_table5.GetCell ("locator", rowNumber, true) != "" && __main_textbox7.Text == "") {
						__main_textbox7.Text = (string)__main_table5.GetCell ("locator", rowNumber, true);
					}
					//if table5.GetCell("state",s)<>"" and TextBox8.text="" then TextBox8.text:=table5.GetCell("state",s)
					if ((string)__main_table5.GetCell ("state", rowNumber, true) != "" && __main_textbox8.Text == "") {
						__main_textbox8.Text = (string)__main_table5.GetCell ("state", rowNumber, true);
					}
					//if table5.GetCell("iota",s)<>"" and TextBox9.text="" then TextBox9.text:=table5.GetCell("iota",s)
					if ((string)__main_table5.GetCell ("iota", rowNumber, true) != "" && __main_textbox9.Text == "") {
						__main_textbox9.Text = (string)__main_table5.GetCell ("iota", rowNumber, true);
					}
					//s=(s+1)
					rowIndex = rowIndex + 1;
					counter = rowIndex.ToString (cul);
				}
				//hidelabels
				__main_hidelabels();
				//table5.TableStyles[0].GridColumnStyles("call").Width = j*7*xscale+20
				__main_table5.TableStyles[0].GridColumnStyles["call"].Width = (int)((callWidth == "" ? 0 : double.Parse(callWidth, (System.IFormatProvider) cul))*7*var__main_xscale + 20);
				//table5.TableStyles[0].GridColumnStyles("F").Width = l*7*xscale+5
				__main_table5.TableStyles[0].GridColumnStyles["F"].Width = (int)((freqWidth == "" ? 0 : double.Parse(freqWidth, (System.IFormatProvider) cul))*7*var__main_xscale + 5);
				//table5.TableStyles[0].GridColumnStyles("mode").Width = n*7*xscale+10
				__main_table5.TableStyles[0].GridColumnStyles["mode"].Width = (int)((modeWidth == "" ? 0 : double.Parse(modeWidth, (System.IFormatProvider) cul))*7*var__main_xscale + 10);
				//table5.TableStyles[0].GridColumnStyles("dat").Width = q*7*xscale+3
				__main_table5.TableStyles[0].GridColumnStyles["dat"].Width = (int)((dateWidth == "" ? 0 : double.Parse(dateWidth, (System.IFormatProvider) cul))*7*var__main_xscale + 3);
				//table5.TableStyles[0].GridColumnStyles("status").Width = 14*xscale
				__main_table5.TableStyles[0].GridColumnStyles["status"].Width = (int)((14)*(var__main_xscale));
				//table5.TableStyles[0].GridColumnStyles("N").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["N"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("name").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["name"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("qth").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["qth"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("comment").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["comment"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("locator").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["locator"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("state").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["state"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("iota").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["iota"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("rsts").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["rsts"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("rstr").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["rstr"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("via").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["via"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("prim").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["prim"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("dop").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["dop"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("inf").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["inf"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("addd").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["addd"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("zap").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["zap"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("myloc").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["myloc"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("myrda").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["myrda"].Width = (int)((0)*(1));
				//table5.TableStyles[0].GridColumnStyles("dxcc").Width = 0
				__main_table5.TableStyles[0].GridColumnStyles["dxcc"].Width = (int)((0)*(1));
			} else {
				//CONRIC.BeginTransaction
				__main_connric.BeginTransaction ();
				//comRic.CommandText = "SELECT * FROM RIC WHERE call_='" & ss & "'"+_
				//	" union "+_
				//	"SELECT call,'*',name,'','','',qth,note,'',manager,grid,'','',state,id FROM EQFC WHERE call='" & ss & "'"
				query = "SELECT * FROM RIC WHERE call_='" + SqlQuote(callSign) + "'";
				// The EQFC select lists its columns positionally to match RIC's column layout, so
				// the union lines up. The '*' in the second column marks rows that came from EQFC.
				query = query + " union ";
				query = query + "SELECT call,'*',name,'','','',qth,note,'',manager,grid,'','',state,id FROM EQFC WHERE call='" + SqlQuote(callSign) + "'";
				__main_comric.CommandText = query;
				//if star="true" then
				if (LCompareEqual (star, "true")) {
					//comRic.CommandText = "SELECT * FROM RIC WHERE call_ like '" & ss & "'"+_
					//		" union "+_
					//		"SELECT call,'*',name,'','','',qth,note,'',manager,grid,'','',state,id FROM EQFC WHERE call like '" & ss & "'"
					query = "SELECT * FROM RIC WHERE call_ like '" + SqlQuote(callSign) + "'";
					query = query + " union ";
					query = query + "SELECT call,'*',name,'','','',qth,note,'',manager,grid,'','',state,id FROM EQFC WHERE call like '" + SqlQuote(callSign) + "'";
					__main_comric.CommandText = query;
				}
				//comRic.ExecuteTable(table3,0)
				__main_comric.ExecuteTable ((System.Windows.Forms.DataGrid)CEnhancedObject.GetControlStringOrRef("main", "Table3"), 0);
				//CONRIC.EndTransaction
				__main_connric.EndTransaction ();
				//if table3.dataTable.defaultview.count>0 then
				if (__main_table3.dataTable.DefaultView.Count > 0) {
					//table3.show
					__main_table3.Visible = true;
					//table3.bringtofront
					__main_table3.BringToFront();
					//table5.hide
					__main_table5.Visible = false;
					//table3.propColor = 100*65536 + 255*256 + 100
					__main_table3.propColor = System.Drawing.Color.FromArgb(100, 255, 100); 
					//table3.TableStyles[0].HeaderBackColor = 100*65536 + 255*256 + 100
					__main_table3.TableStyles[0].HeaderBackColor = System.Drawing.Color.FromArgb(100, 255, 100); 
					//Label13.color = rgb(50,255,50)
					__main_label13.BackColor = System.Drawing.Color.FromArgb(50, 255, 50); 
					//p=table3.dataTable.Columns.Count.tostring
					columnCount = __main_table3.dataTable.Columns.Count.ToString (cul);
					//if p*1.0>widt3.GetLength(0) then p= widt3.GetLength(0).tostring
					if ((columnCount == "" ? 0 : double.Parse(columnCount, (System.IFormatProvider) cul)) > var__main_widt3.GetLength (0)) {
						// The column count is clamped to the length of widt3 so that widt3(s)
						// below never indexes past the array when the query returns more columns.
						columnCount = var__main_widt3.GetLength (0).ToString (cul);
					}
					//s="0"
					counter = "0";
					//for r=s to p-1
					lastColumn = (columnCount == "" ? 0 : double.Parse(columnCount, (System.IFormatProvider) cul)) - 1;
					columnIndex = counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul);
					// The loop walks column styles by position and sets each width through the
					// style's MappingName, taking widths from widt3 in the same order.
					while (columnIndex <= lastColumn) {
						//table3.TableStyles[0].GridColumnStyles(table3.TableStyles[0].GridColumnStyles(s).MappingName).Width = widt3(s)
						__main_table3.TableStyles[0].GridColumnStyles[__main_table3.TableStyles[0].GridColumnStyles[(int)((counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul)))].MappingName].Width = var__main_widt3[(int)((counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul)))];
						//s=(s+1)
						columnIndex = columnIndex + 1;
						counter = columnIndex.ToString (cul);
					}
					//if autofill = "true" and star = "false" then
					if (LCompareEqual (var__main_autofill, "true") && LCompareEqual (star, "false")) {
						//s="0"
						counter = "0";
						//u=table3.dataTable.defaultview.count-1
						lastRow = __main_table3.dataTable.DefaultView.Count - 1;
						//for v=s to u
						rowIndex = counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul);
						while (rowIndex <= lastRow) {
							rowNumber = (int)(counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul));
							//if table3.GetCell("im_",s)<>"" and TextBox4.text="" then TextBox4.text:=upper(left(table3.GetCell("im_",s),1))+mid(table3.GetCell("im_",s),2,table3.GetCell("im_",s).length-1).tolower
							if ((string)__main_table3.GetCell ("im_", rowNumber, true) != "" && __main_textbox4.Text == "") {
								// This capitalises only the first letter and lowercases the rest,
								// so "IVAN" becomes "Ivan".
								__main_textbox4.Text = Other.SubString ((string)__main_table3.GetCell ("im_", rowNumber, true), 0, 1).ToUpper (cul) + Other.SubString ((string)__main_table3.GetCell ("im_", rowNumber, true), 1, ((string)__main_table3.GetCell ("im_", rowNumber, true)).Length - 1).ToLower (cul);
							}
							//if table3.GetCell("gor_",s)<>"" and TextBox5.text="" then TextBox5.text:=upper(left(table3.GetCell("gor_",s),1))+mid(table3.GetCell("gor_",s),2,table3.GetCell("gor_",s).length-1).tolower
							if ((string)__main_table3.GetCell ("gor_", rowNumber, true) != "" && __main_textbox5.Text == "") {
								__main_textbox5.Text = Other.SubString ((string)__main_table3.GetCell ("gor_", rowNumber, true), 0, 1).ToUpper (cul) + Other.SubString ((string)__main_table3.GetCell ("gor_", rowNumber, true), 1, ((string)__main_table3.GetCell ("gor_", rowNumber, true)).Length - 1).ToLower (cul);
							}
							//if table3.GetCell("strana_",s)<>"" and TextBox7.text="" then
							if ((string)__main_table3.GetCell ("strana_", rowNumber, true) != "" && __main_textbox7.Text == "") {
								//if IsNumber(mid(table3.GetCell("strana_",s),2,2)) = "true" then TextBox7.text:=upper(table3.GetCell("strana_",s))
								if (Other.IsNumber (Other.SubString ((string)__main_table3.GetCell ("strana_", rowNumber, true), 2, 2)).ToLower(cul) == "true") {
									// The value is copied into the locator box only when the two
									// characters starting at index 2 are numeric. Other text in
									// strana_ is ignored.
									__main_textbox7.Text = ((string)__main_table3.GetCell ("strana_", rowNumber, true)).ToUpper (cul);
								}
								//endif
							}
							//if table3.GetCell("rda_",s)<>"" and TextBox8.text="" then TextBox8.text:=upper(table3.GetCell("rda_",s))
							if ((string)__main_table3.GetCell ("rda_", rowNumber, true) != "" && __main_textbox8.Text == "") {
								// Reference rows are not ordered, so the first non-empty rda_
								// value in view order fills the box.
								__main_textbox8.Text = ((string)__main_table3.GetCell ("rda_", rowNumber, true)).ToUpper (cul);
							}
							//s=(s+1)
							rowIndex = rowIndex + 1;
							counter = rowIndex.ToString (cul);
						}
						//hidelabels
						__main_hidelabels();
					}
				}
			}
		}
		//d = oldcall
		callSign = var__main_oldcall;
		//d = replaceall(d,"*","")
		callSign = callSign.Replace("*","");
		//if htControls.Contains("flib") then
		if (htControls["__main_flib"] != null) {
			//htObjectNames.Remove(htControls("flib"))
			CEnhancedObject.htObjectNames.Remove(htControls["__main_flib"]);
		}
		//CREATE flib as FormLib.FormLib
		__main_flib = new FormLib.FormLib((System.Windows.Forms.Form)CEnhancedObject.GetControlStringOrRef("main", "Form2"), this);
		//htControls("flib") = flib
		htControls["__main_flib"] = __main_flib;
		//htObjectNames.put(flib, "flib")
		CEnhancedObject.htObjectNames[__main_flib] = "__main_flib";
		//flib.TextAlignment(TextBox22, flb.alLeft)
		__main_flib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "TextBox22"), (int)(double)__main_flb.alLeft);
		//TextBox22.text = find_dxcc(d)
		__main_textbox22.Text = __main_find_dxcc(callSign);
		//command.commandtext = "select qqso from stat where dxcc='"&dxccpref&"'"
		__main_command.CommandText = "SELECT qqso FROM stat WHERE dxcc='" + SqlQuote(var__main_dxccpref) + "'";
		//reader.value = command.ExecuteReader()
		__main_reader.Value = __main_command.ExecuteReader();
		//if reader.ReadNextRow()="false" then TextBox22.color = rgb(255,215,0)
		if (!__main_reader.ReadNextRow ()) {
			// Gold marks a prefix with no row in stat yet. Button23_Click compares against this
			// exact colour to bump qdxcc, so changing one value requires changing the other.
			__main_textbox22.BackColor = System.Drawing.Color.FromArgb(255, 215, 0); 
		}
		//reader.close
		__main_reader.Close ();
	}
}
//TextBox22.show	// вывод, если скрывают
__main_textbox22.Visible = true;
//TextBox22.bringtofront
__main_textbox22.BringToFront();
// Every exit returns "". Errors are reported through ShowError instead of propagating, so the
// focus handler never throws into the UI.
return "";
}catch (Exception ex){
ShowError(ex, "_main_textbox1_lostfocus");
return "";
}
}

/// <summary>
/// The prefix is looked up by shortening the string one character at a time from the right until
/// Prefix_add matches, so the longest matching prefix wins. For example, "UA3ABC" tries UA3ABC,
/// UA3AB, UA3A, UA3, and so on. All globals are reset first, so a callsign that matches nothing
/// leaves dxccpref empty and returns "-".
/// </summary>
private string __main_find_dxcc(string var__main_ss){
string description;
try{
__main_wlog("find_dxcc",var__main_ss);
//mainpref = ""
var__main_mainpref = "";
//dxccpref = ""
var__main_dxccpref = "";
//country = ""
var__main_country = "";
//continent = ""
var__main_continent = "";
//latitude=0
var__main_latitude = 0;
//longitude=0
var__main_longitude = 0;
// "-" is the result when no prefix matches, including for an empty callsign where the loop never
// runs.
description = "-";
//do while ss.length>0 and mainpref=""
while (var__main_ss.Length > 0 && LCompareEqual (var__main_mainpref, "")) {
	//comric.commandtext = "select a.MainPrefix,p.DXCCPrefix,p.Country,p.Continent,p.Latitude*100,p.Longitude*100 from Prefix_add a, Prefix p where a.AddPrefix='" & ss & "' and p.Prefix=a.MainPrefix"
	__main_comric.CommandText = "SELECT a.MainPrefix,p.DXCCPrefix,p.Country,p.Continent,p.Latitude*100,p.Longitude*100 FROM Prefix_add a, Prefix p WHERE a.AddPrefix='" + SqlQuote(var__main_ss) + "' and p.Prefix=a.MainPrefix";
	//ricread.value = comric.ExecuteReader
	__main_readric.Value = __main_comric.ExecuteReader ();
	//if ricRead.ReadNextRow = "true" then
	if (__main_readric.ReadNextRow ()) {
		//mainpref = ricRead.GetValue(0)
		var__main_mainpref = __main_readric.GetValue (0);
		//dxccpref = ricRead.GetValue(1)
		var__main_dxccpref = __main_readric.GetValue (1);
		//country = ricRead.GetValue(2)
		var__main_country = __main_readric.GetValue (2);
		//continent = ricRead.GetValue(3)
		var__main_continent = __main_readric.GetValue (3);
		//latitude = ricRead.GetValue(4)/100
		var__main_latitude = double.Parse(__main_readric.GetValue (4), (System.IFormatProvider) cul)/100;
		//longitude = ricRead.GetValue(5)/100
		var__main_longitude = double.Parse(__main_readric.GetValue (5), (System.IFormatProvider) cul)/100;
		//find_dxcc = country + " " + continent + " " +dxccpref
		description = var__main_country + " " + var__main_continent + " " + var__main_dxccpref;
	}
	//ricread.close
	__main_readric.Close ();
	//ss = left(ss,ss.length-1)
	var__main_ss = Other.SubString (var__main_ss, 0, var__main_ss.Length - 1);
}
// The description comes from the match that ended the loop, because setting mainpref stops it.
return description;
}catch (Exception ex){
ShowError(ex, "_main_find_dxcc");
return "";
}
}

private string __main_radiobtn21_click(){
string query, counter;
double lastRow, rowIndex;
int rowNumber;
try{
__main_wlog("RadioBtn21_Click",var__main_rbut21);
//if rbut21 = "false" then
if (LCompareEqual (var__main_rbut21, "false")) {
	//rbut21 = "true"
	var__main_rbut21 = "true";
	//CONRIC.BeginTransaction
	__main_connric.BeginTransaction ();
	//comric.CommandText = "SELECT 0 as id,call as Call,loc as LocRDA,dat as Dates,'' as act,'' as By_,'' as dated FROM Call_Loc WHERE call='" & oldcall &"'"+_
	//			" union "+_
	//			"SELECT * FROM Call_RDA WHERE Call='" & oldcall &"'"
	query = "SELECT 0 as id,call as Call,loc as LocRDA,dat as Dates,'' as act,'' as By_,'' as dated FROM Call_Loc WHERE call='" + SqlQuote(var__main_oldcall) + "'";
	// The first select builds Call_Loc rows with the same seven columns as Call_RDA so the union
	// can combine them.
	query = query + " union ";
	query = query + "SELECT * FROM Call_RDA WHERE Call='" + SqlQuote(var__main_oldcall) + "'";
	__main_comric.CommandText = query;
	//comric.ExecuteTable(table7,0)
	__main_comric.ExecuteTable ((System.Windows.Forms.DataGrid)CEnhancedObject.GetControlStringOrRef("main", "Table7"), 0);
	//CONRIC.EndTransaction
	__main_connric.EndTransaction ();
	//if table7.dataTable.defaultview.count>0 then
	if (__main_table7.dataTable.DefaultView.Count > 0) {
		//table7.show
		__main_table7.Visible = true;
		//table7.bringtofront
		__main_table7.BringToFront();
		//table7.propColor = 200*65536+200*256+255
		__main_table7.propColor = System.Drawing.Color.FromArgb(200, 200, 255); 
		//table7.TableStyles[0].HeaderBackColor = 200*65536+200*256+255
		__main_table7.TableStyles[0].HeaderBackColor = System.Drawing.Color.FromArgb(200, 200, 255); 
		//c="0"
		counter = "0";
		//for d=c to table7.dataTable.defaultview.count-1
		lastRow = __main_table7.dataTable.DefaultView.Count;
		// Count-1 is the last row index. With no rows the view check above already skipped the
		// loop.
		lastRow = lastRow - 1;
		rowIndex = counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul);
		while (rowIndex <= lastRow) {
			rowNumber = (int)(counter == "" ? 0 : double.Parse(counter, (System.IFormatProvider) cul));
			//if TABLE7.GetCell("id",c)=0 then 
			if ((string)__main_table7.GetCell ("id", rowNumber, true) == "0") {
				//if TextBox7.text="" then TextBox7.text=upper(TABLE7.GetCell("LocRDA",c))
				if (__main_textbox7.Text == "") {
					__main_textbox7.Text = ((string)__main_table7.GetCell ("LocRDA", rowNumber, true)).ToUpper (cul);
				}
			//else
			} else {
				//if TextBox8.text="" then TextBox8.text=upper(TABLE7.GetCell("LocRDA",c))
				if (__main_textbox8.Text == "") {
					__main_textbox8.Text = ((string)__main_table7.GetCell ("LocRDA", rowNumber, true)).ToUpper (cul);
				}
			//endif
			}
			//c=(c+1)
			rowIndex = rowIndex + 1;
			counter = rowIndex.ToString (cul);
		}
		//table7.TableStyles[0].GridColumnStyles("id").Width = 3*xscale
		__main_table7.TableStyles[0].GridColumnStyles["id"].Width = (int)((3)*(var__main_xscale));
		//table7.TableStyles[0].GridColumnStyles("LocRDA").Width = 60*xscale
		__main_table7.TableStyles[0].GridColumnStyles["LocRDA"].Width = (int)((60)*(var__main_xscale));
		//table7.TableStyles[0].GridColumnStyles("act").Width = 20*xscale
		__main_table7.TableStyles[0].GridColumnStyles["act"].Width = (int)((20)*(var__main_xscale));
		//hidelabels			// дальние перспективы)
		__main_hidelabels();
	}
} else {
	//table7.hide
	__main_table7.Visible = false;
	//rbut21 = "false"
	var__main_rbut21 = "false";
}
//RadioBtn21.checked = rbut21
__main_radiobtn21.Checked = bool.Parse(var__main_rbut21.ToLower(cul));
// rbut21 toggles: a first click loads and shows table7, and the next click hides it. The radio
// button's checked state always follows rbut21.
return "";
}catch (Exception ex){
ShowError(ex, "_main_radiobtn21_click");
return "";
}
}

private string __main_button23_click(){
string checkedDate, utcText;
try{
__main_wlog("Button23_Click",var__main_form2mode);
//if TextBox1.Text = "" then Label13.Text = meswqso1
if (__main_textbox1.Text == "") {
	// Without a callsign nothing is saved, and only the message label changes.
	__main_label13.Text = var__main_meswqso1;
} else {
	//if ((rstsend.tostring.ToLower = "") and (bigkbdtype.tostring.tolower = "0")) then
	if (LCompareEqual (var__main_rstsend, "") && LCompareEqual (var__main_bigkbdtype.ToString (cul), "0")) {
		//TextBox2.text=combobox6.items(combobox6.selectedindex)
		__main_textbox2.Text = __main_combobox6.Items[(int)(double)__main_combobox6.SelectedIndex].ToString();
		//TextBox3.text=combobox7.items(combobox7.selectedindex)
		__main_textbox3.Text = __main_combobox7.Items[(int)(double)__main_combobox7.SelectedIndex].ToString();
	//endif
	}
	//dt=testdatetime(TextBox10.text)
	checkedDate = __main_testdatetime(__main_textbox10.Text);
	//if dt.tolower<>"" then 
	if (!LCompareEqual (checkedDate, "")) {
		//TextBox10.text=dt
		__main_textbox10.Text = checkedDate;
		//scr2_to_qso
		__main_scr2_to_qso();
		//qso(21) = ""
		var__main_qso[21] = "";
		//if form2mode = "Insert" then 
		if (LCompareEqual (var__main_form2mode, "Insert")) {
			//savef = combobox3.SelectedIndex
			var__main_savef = (int)(double)__main_combobox3.SelectedIndex;
			//savemode = combobox4.SelectedIndex
			var__main_savemode = (int)(double)__main_combobox4.SelectedIndex;
			//dateFormat = "z d".tolower.Replace("m","M")
			dateFormat = "z d".ToLower (cul).Replace ("m", "M");
			//dsec = datetime.now 'dateency
			//tmps = dsec.toString(dateFormat).split(" ".tochar)
			var__main_tmps = new System.DateTime ((System.DateTime.Now).Ticks).ToString (dateFormat, cul).Split (" ".ToCharArray ());
			//utcdiff=-1*tmps(0).tonumber
			utcText = var__main_tmps[0];
			// The "z" format gives the local UTC offset in whole hours with its sign, for example
			// "+3". Negating it gives -3, so adding it to local time yields UTC. Any minute part
			// of the offset is not captured.
			var__main_utcdiff = (int)((-1)*(string.IsNullOrEmpty(utcText) ? 0 : double.Parse(utcText, (System.IFormatProvider) cul)));
			//dateFormat = "yyyymmdd".tolower.Replace("m","M")
			dateFormat = "yyyymmdd".ToLower (cul).Replace ("m", "M");
			//timeFormat = "HHmm".Replace("M","m").Replace("S","s").Replace("T","t")
			timeFormat = "HHmm".Replace ("M", "m").Replace ("S", "s").Replace ("T", "t");
			//qso(7) = datetime.now.AddHours(utcdiff).AddMinutes(0).AddSeconds(0).ToString(dateFormat) & " " & datetime.now.AddHours(utcdiff).AddMinutes(0).AddSeconds(0).ToString(timeFormat) '(utcdiff(2) & utcdiff(1) & utcdiff(0))
			var__main_qso[7] = new System.DateTime ((new System.DateTime ((System.DateTime.Now).Ticks).AddHours ((double)var__main_utcdiff)).AddMinutes (0)
			.AddSeconds (0).Ticks).ToString (dateFormat, cul) + " " + new System.DateTime (
			(new System.DateTime ((System.DateTime.Now).Ticks).AddHours ((double)var__main_utcdiff)).AddMinutes (0).AddSeconds (0).Ticks).ToString (timeFormat, cul);
			//qso(18) = operloc
			var__main_qso[18] = var__main_operloc;
			//qso(19) = operrda
			var__main_qso[19] = var__main_operrda;
			//qso(20) = dxccpref
			var__main_qso[20] = var__main_dxccpref;
			//qso(22)=qso_n.tostring			// для id в qso.db
			var__main_qso[22] = var__main_qso_n.ToString (cul);
			//add_qso("1")
			__main_add_qso("1");
			//qso_n=(qso_n+1)
			var__main_qso_n = ((var__main_qso_n)+(1));
			//if rstsend <> "" then		// если необходимо отправлять номер, то добавление
			if (!LCompareEqual (var__main_rstsend, "")) {
				//numbersend=(numbersend+1)
				var__main_numbersend = ((var__main_numbersend)+(1));
				//if numbersend< 1000 then numbersend = "000"&numbersend
				if (var__main_numbersend < (1000)) {
					// This pads the number with "000", keeps the last three characters and parses
					// them back to an integer. For example, 42 becomes "00042", then "042", then
					// 42 again. The stored value stays numeric, so no leading zeros survive here.
					var__main_numbersend = int.Parse(Other.SubString (("000" + var__main_numbersend.ToString (cul)), (("000" + var__main_numbersend.ToString (cul)).Length - 3), 3), (System.IFormatProvider) cul);
				}
			}
			//add_upd_stat(dxccpref,"1","0")
			__main_add_upd_stat(var__main_dxccpref, "1", "0");
			//if TextBox22.color = rgb(255,215,0) then qdxcc=qdxcc+1
			if (__main_textbox22.BackColor.ToArgb().ToString (cul) == "-10496") {
				// -10496 is the ARGB integer of Color.FromArgb(255, 215, 0), the gold set in the
				// callsign lost-focus handler when the stat table has no row for this DXCC prefix.
				// A saved contact with that colour therefore counts as a new DXCC entity. The
				// order matters: add_upd_stat runs first, but the colour was set earlier, so the
				// check still reflects the state before this save.
				var__main_qdxcc = ((var__main_qdxcc == "" ? 0 : double.Parse(var__main_qdxcc, (System.IFormatProvider) cul)) + 1).ToString(cul);
			}
			//Label13.text=" OK :)"
			__main_label13.Text = " OK :)";
			//if swl2way > 1 then 
			if (var__main_swl2way > (1)) {
				//swapqsl
				__main_swapqsl();
			//else
			} else {
				//clear_f2
				__main_clear_f2();
			//endif
			}
		}
		//if form2mode = "Update" then 
		if (LCompareEqual (var__main_form2mode, "Update")) {
			//qso(22)=table1.GetCell("N",table1.CurrentCell.RowNumber)
			var__main_qso[22] = (string)__main_table1.GetCell ("N", __main_table1.CurrentCell.RowNumber, true);
			//qso(7)=TextBox10.text
			var__main_qso[7] = __main_textbox10.Text;
			//qso(21)=TextBox20.text
			var__main_qso[21] = __main_textbox20.Text;
			//upd_qso
			__main_upd_qso();
			//f2wrt="true"
			var__main_f2wrt = "true";
			//form2.close
			__main_form2.close();
		}
		//f2wrt="true"
		var__main_f2wrt = "true";
	}
}
//TextBox1.Focus
__main_textbox1.Focus ();
return "";
}catch (Exception ex){
ShowError(ex, "_main_button23_click");
return "";
}
}

/// <summary>
/// Spaces are removed and the text must be exactly 12 digits in the form yyyyMMddHHmm. The year
/// must be in 1900..2100, and month, day, hour and minute must not exceed 12, 31, 23 and 59. The
/// result is returned as "yyyyMMdd HHmm", for example "2023 0512 1430" becomes "20230512 1430".
/// </summary>
private string __main_testdatetime(string var__main_tst){
string digits, position;
double lastPosition, positionIndex;
try{
//aa=tst.replace(" ","")
digits = var__main_tst.Replace (" ", "");
//if aa.length <> 12 then return errmes(tst)
if (digits.Length != (12)) {
	// errmes always returns "", so an empty result tells the caller the text was rejected.
	// Button23_Click saves nothing in that case.
	return __main_errmes (var__main_tst);
}
//for s=0 to 11
position = "0";
lastPosition = 11;
positionIndex = position == "" ? 0 : double.Parse(position, (System.IFormatProvider) cul);
while (positionIndex <= lastPosition) {
	//if aa(s).tostring.tochar.IsDigit.tostring.tolower = "false" then return errmes(tst &" ("&aa(s).tostring&")")
	if (!char.IsDigit (digits [(int)((position == "" ? 0 : double.Parse(position, (System.IFormatProvider) cul)))].ToString (cul)[0])) {
		// The message names the first non-digit character so the user can see which one was
		// rejected.
		return __main_errmes (var__main_tst + " (" + digits [(int)((position == "" ? 0 : double.Parse(position, (System.IFormatProvider) cul)))].ToString (cul) + ")");
	}
	//next		
	positionIndex = positionIndex + 1;
	position = positionIndex.ToString (cul);
}
//if aa.left(4).tonumber<1900 or aa.left(4).tonumber>2100 then return errmes(tst&" ("&aa.left(4)&")")
if (double.Parse(Other.SubString (digits, 0, 4), (System.IFormatProvider) cul)<(1900) || double.Parse(Other.SubString (digits, 0, 4), (System.IFormatProvider) cul)>(2100)) {
	return __main_errmes (var__main_tst + " (" + Other.SubString (digits, 0, 4) + ")");
}
//if aa.mid(4,2).tonumber>12 then return errmes(tst&" ("&aa.mid(4,2)&")")
if (double.Parse(Other.SubString (digits, 4, 2), (System.IFormatProvider) cul)>(12)) {
	return __main_errmes (var__main_tst + " (" + Other.SubString (digits, 4, 2) + ")");
}
//if aa.mid(6,2).tonumber>31 then return errmes(tst&" ("&aa.mid(6,2)&")")
if (double.Parse(Other.SubString (digits, 6, 2), (System.IFormatProvider) cul)>(31)) {
	return __main_errmes (var__main_tst + " (" + Other.SubString (digits, 6, 2) + ")");
}
//if aa.mid(8,2).tonumber>23 then return errmes(tst&" ("&aa.mid(8,2)&")")
if (double.Parse(Other.SubString (digits, 8, 2), (System.IFormatProvider) cul)>(23)) {
	return __main_errmes (var__main_tst + " (" + Other.SubString (digits, 8, 2) + ")");
}
//if aa.mid(10,2).tonumber>59 then return errmes(tst&" ("&aa.mid(10,2)&")")
if (double.Parse(Other.SubString (digits, 10, 2), (System.IFormatProvider) cul)>(59)) {
	return __main_errmes (var__main_tst + " (" + Other.SubString (digits, 10, 2) + ")");
}
//tst = aa.left(8)+" "+aa.right(4)
var__main_tst = Other.SubString (digits, 0, 8) + " " + Other.SubString (digits, 8, 4);
//return tst
return var__main_tst;
}catch (Exception ex){
ShowError(ex, "_main_testdatetime");
return "";
}
}

private string __main_errmes(string var__main_ss){
try{
//showmessage(mf15_4+" "+ss)
((int)(System.Windows.Forms.MessageBox.Show((var__main_mf15_4 + " " + var__main_ss),("!!!"),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation,System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
// The returned "" doubles as the rejection signal for testdatetime.
return "";
}catch (Exception ex){
ShowError(ex, "_main_errmes");
return "";
}
}
}}
