/*
 * Loads the program's settings from log_ini.txt in b4pdir, a file of [Section] header lines each
 * followed by value lines, into the main form's fields and controls. A few fields are first reset
 * to defaults. Then each non-blank line either becomes the current section or goes to the branch
 * for that section, so a value line's meaning depends on the last header above it. The reader is
 * kept in htStreams under "_main_c1" for the whole read. After the loop the starred frequency and
 * mode are selected. An exception, such as a number that fails to parse, stops the read at that
 * line and goes to ShowError.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;

namespace Dbasic {
	public partial class b4p {
		/// <summary>
		/// Returns an empty string on both the normal and the error path, so callers learn nothing
		/// from the result. Its effect is entirely in the fields and controls it sets.
		/// </summary>
		private string __main_readsets()
		{
			string _index="";
			// The counters _index, _freqnum, _modenum and _dopnum are held as strings and parsed
			// with Double.Parse on each use. An empty string reads as 0.
			string _freqnum="";
			string _modenum="";
			string _section="";
			string _dopnum="";
			string _line="";
			string _firstline="";
			string _starpos="";
			string _value="";
			string _viaslot="";
			string _viaprev="";
			string _primslot="";
			string _primprev="";
			string _dopslot="";
			string _dopprev="";
			string _infslot="";
			string _infprev="";
			string _adddslot="";
			string _adddprev="";
			string _zapslot="";
			string _zapprev="";
			string _width1="";
			string _width2="";
			string _width3="";
			string _width6="";
			string _telname="";
			string _teladdr="";
			string _telport="";
			string _btntext="";
			string _btnwidth="";
			string _cwkey="";
			// _handled and _switch drive the while(true) loop below, which dispatches each value
			// line on the current section name.
			bool _handled;
			string _switch;
			double _end1, _pos1, _end2, _pos2, _end3, _pos3, _end6, _pos6;
			bool _cwhandled;
			string _cwswitch;
			try {
				__main_wlog("ReadSets","");
				_index = "0";
				_freqnum = "0";
				_modenum = "0";
				_section = "";
				_dopnum = "0";
				// Only the fields reset here get defaults on each call. Settings missing from the
				// file keep these values, and any other field keeps whatever it already held.
				var__main_savef = 0;
				var__main_savemode = 0;
				var__main_lastexit = "";
				var__main_voyager = "false";
				var__main_gpsinterval = 10000;
				b4p me = this;
				// The default port text is 8,9600,"N",8,1, with literal quote characters around N.
				// A PORT= line in [GPS] replaces the whole string.
				string[] _portparts = new string[5];
				_portparts[0] = "8,9600,";
				_portparts[1] = '"'.ToString(cul);
				_portparts[2] = "N";
				_portparts[3] = '"'.ToString(cul);
				_portparts[4] = ",8,1";
				me.var__main_gpsport = string.Concat(_portparts);
				var__main_synctime = "false";
				var__main_autofill = "false";
				// The file is read as UTF-8, and the reader is stored under "_main_c1" so the loop
				// and both cleanup paths reach it by that key.
				htStreams.Add("_main_c1",new CStreamReader(Path.Combine(b4pdir,b4pdir + "\\"+"log_ini.txt"),System.Text.Encoding.UTF8));
				string _read = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
				_firstline = _read;
				// An empty file gives null on the first read, and the sentinel then keeps the loop
				// from running at all.
				_line = _read == null ? "@eof@" : _firstline ;
				string _next;
// Reading stops at the sentinel, so a file line that LCompareEqual matches to "@eof@" also ends it
// early.
while(!LCompareEqual(_line,"@eof@")) {
				// Lines made only of spaces are skipped and do not end the current section.
				if (_line.Replace(" ","")!="") {
				// The whole header line is stored as the section and later compared exactly. A
				// header such as "[modes]" or "[Modes] " matches no branch, and the value lines
				// under it are ignored.
				if (_line[0].ToString(cul)=="[") {
				_section = _line;
				}
				else {
				_handled = false;
				_switch = _section;
				// Each pass tests _switch against every known section. The loop exits as soon as a
				// branch sets _handled or _switch is non-empty.
				while (true) {
				if (_switch=="[Frequencies]") {
				// IndexOf gives -1 when there is no star. Only the first star on the line is
				// removed, and that line's position becomes the default. Example: lines "3.5",
				// "7.0*", "14" give savef 1 and the item "7.0". If several lines carry a star, the
				// last one wins.
				_starpos = _line.IndexOf("*",0).ToString(cul);
				if ((_starpos==""?0d:Double.Parse(_starpos,cul))>=0) {
				_line = _line.Remove((int)(_starpos==""?0d:Double.Parse(_starpos,cul)),1);
				// combobox3, 81 and 161 all get the same list, but only combobox3 has its
				// selection set from savef, at the end of the method.
				var__main_savef = (int)(_freqnum==""?0d:Double.Parse(_freqnum,cul));}
				__main_combobox3.Items.Add(_line);
				__main_combobox81.Items.Add(_line);
				__main_combobox161.Items.Add(_line);
				// _freqnum counts every frequency line, starred or not, so savef matches the line's
				// position in combobox3. It is the frequencies' own counter, as _modenum is the
				// modes', so the [Table*] sections, which count their widths in _index, never shift it.
				_freqnum = ((_freqnum==""?0d:Double.Parse(_freqnum,cul)) + 1d).ToString(cul);
				_handled = true; 
				}

				else if (_switch=="[Modes]") {
				// Marks the default mode as [Frequencies] does, using its own counter _modenum.
				_starpos = _line.IndexOf("*",0).ToString(cul);
				if ((_starpos==""?0d:Double.Parse(_starpos,cul))>=0) {
				_line = _line.Remove((int)(_starpos==""?0d:Double.Parse(_starpos,cul)),1);
				var__main_savemode = (int)(_modenum==""?0d:Double.Parse(_modenum,cul));}
				__main_combobox4.Items.Add(_line);
				__main_combobox82.Items.Add(_line);
				// The test runs after the star is removed and is case-insensitive, so "CW*" still
				// sets numcw to that mode's position.
				if (_line.ToLower(cul)=="cw") {
				var__main_numcw = (int)(_modenum==""?0d:Double.Parse(_modenum,cul));}
				_modenum = ((_modenum==""?0d:Double.Parse(_modenum,cul)) + 1d).ToString(cul);
				_handled = true; 
				}

				else if (_switch=="[Fields_T2]") {
				// Every line is appended with a trailing comma. The last character is cut off
				// after the loop, so "CALL" and "NAME" give "CALL,NAME".
				var__main_fieldst2 = var__main_fieldst2 + _line + ",";
				_handled = true; 
				 }

				else if (_switch=="[FindAnyBefore]") {
				// Only the exact word yes, in any case, sets the marker. Any other line leaves the
				// existing value unchanged.
				if (_line.ToLower(cul)=="yes") {
				var__main_begspecchar = "%";
				}
				_handled = true; 
				 }

				else if (_switch=="[FindAnyAfter]") {
				if (_line.ToLower(cul)=="yes") {
				var__main_endspecchar = "%";
				}
				_handled = true; 
				 }

				else if (_switch=="[Operator]") {
				// Each operator line overwrites oper, so the last one stays in oper, while every
				// line is added to combobox122. The Telnet FILTER= lines go into that same list.
				var__main_oper = _line.ToUpper(cul);
				__main_combobox122.Items.Add(var__main_oper);
				_handled = true; 
				 }

				else if (_switch=="[OperName]") {
				var__main_opername = _line.ToUpper(cul);
				_handled = true; 
				                           }

				else if (_switch=="[OperQTH]") {
				var__main_operqth = _line.ToUpper(cul);
				_handled = true; 
				 }

				else if (_switch=="[OperLocator]") {
				// The value is uppercased first, so the ADIF= prefix matches in any case. Its text
				// sets the ADIF field name in slot 26 of adifw as "<NAME:". Any other line becomes
				// the locator shown in label54.
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_locadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[26] = "<" + var__main_locadif + ":";}
				else {
				var__main_operloc = _value;
				__main_label54.Text = var__main_operloc;}
				_handled = true; 
				}

				else if (_switch=="[OperRDA]") {
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_rdaadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[25] = "<" + var__main_rdaadif + ":";}
				else {
				var__main_operrda = _value;}
				_handled = true; 
				 }

				else if (_switch=="[via]") {
				// Each of the via, prim, dop, inf, addd and zap sections claims one slot in
				// dops/dopl. If the current slot already holds another section's name, _dopnum
				// moves to the next slot; if it is empty, it is reused. Example, starting from an
				// empty slot 0: [via] takes slot 0, and a later [dop] finds "via" there and takes
				// slot 1. Further lines of the same section stay in its slot.
				_viaslot = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_viaslot==null?"":_viaslot,"via")) {
				_viaprev = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_viaprev==null?"":_viaprev,"")) {
				_dopnum = ((_dopnum==""?0d:Double.Parse(_dopnum,cul)) + 1d).ToString(cul);}
				var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "via";
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "via";
				// Only via gets a default ADIF name when it claims a slot. The other five sections
				// clear theirs to empty.
				var__main_viaadif = "QSL_VIA";}
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="TEXT=") {
				// TEXT= replaces the slot's label in dopl, which starts as the section name. ADIF=
				// sets the field name and its adifw entry; via, prim, dop, inf, addd and zap use
				// indexes 12 to 17 in that order.
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				else if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_viaadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[12] = "<" + var__main_viaadif + ":";}
				_handled = true; 
				 }

				else if (_switch=="[prim]") {
				// Uses the same slot logic as [via], under the name "prim".
				_primslot = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_primslot==null?"":_primslot,"prim")) {
				_primprev = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_primprev==null?"":_primprev,"")) {
				_dopnum = ((_dopnum==""?0d:Double.Parse(_dopnum,cul)) + 1d).ToString(cul);}
				var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "prim";
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "prim";
				var__main_primadif = "";}
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="TEXT=") {
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				else if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_primadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[13] = "<" + var__main_primadif + ":";}
				_handled = true; 
				 }

				else if (_switch=="[dop]") {
				// Uses the same slot logic as [via], under the name "dop".
				_dopslot = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_dopslot==null?"":_dopslot,"dop")) {
				_dopprev = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_dopprev==null?"":_dopprev,"")) {
				_dopnum = ((_dopnum==""?0d:Double.Parse(_dopnum,cul)) + 1d).ToString(cul);}
				var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "dop";
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "dop";
				var__main_dopadif = "";}
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="TEXT=") {
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				else if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_dopadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[14] = "<" + var__main_dopadif + ":";}
				_handled = true; 
				 }

				else if (_switch=="[inf]") {
				// Uses the same slot logic as [via], under the name "inf".
				_infslot = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_infslot==null?"":_infslot,"inf")) {
				_infprev = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_infprev==null?"":_infprev,"")) {
				_dopnum = ((_dopnum==""?0d:Double.Parse(_dopnum,cul)) + 1d).ToString(cul);}
				var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "inf";
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "inf";
				var__main_infadif = "";}
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="TEXT=") {
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				else if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_infadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[15] = "<" + var__main_infadif + ":";}
				_handled = true; 
				 }

				else if (_switch=="[addd]") {
				// Uses the same slot logic as [via], under the name "addd".
				_adddslot = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_adddslot==null?"":_adddslot,"addd")) {
				_adddprev = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_adddprev==null?"":_adddprev,"")) {
				_dopnum = ((_dopnum==""?0d:Double.Parse(_dopnum,cul)) + 1d).ToString(cul);}
				var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "addd";
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "addd";
				var__main_adddadif = "";}
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="TEXT=") {
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				else if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_adddadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[16] = "<" + var__main_adddadif + ":";}
				_handled = true; 
				 }

				else if (_switch=="[zap]") {
				// Uses the same slot logic as [via], under the name "zap".
				_zapslot = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_zapslot==null?"":_zapslot,"zap")) {
				_zapprev = var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))];
				if (!LCompareEqual(_zapprev==null?"":_zapprev,"")) {
				_dopnum = ((_dopnum==""?0d:Double.Parse(_dopnum,cul)) + 1d).ToString(cul);}
				var__main_dops[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "zap";
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = "zap";
				var__main_zapadif = "";}
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="TEXT=") {
				var__main_dopl[(int)(_dopnum==""?0d:Double.Parse(_dopnum,cul))] = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				else if (me.Other.SubString(_value,0,5)=="ADIF=") {
				var__main_zapadif = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				var__main_adifw[17] = "<" + var__main_zapadif + ":";}
				_handled = true; 
				 }

				else if (_switch=="[wlog]") {
				if (_line.ToLower(cul)=="yes") {
				var__main_fwlog = "true";}
				_handled = true; 
				 }

				else if (_switch=="[Table1]") {
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,6)=="WIDTH=") {
				// The list after WIDTH= is split on commas into a string array and an int array of
				// the same length. Empty items become 0, so "WIDTH=40,,60" gives 40, 0, 60. A
				// later WIDTH= line replaces both arrays.
				var__main_widst1 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).Split(",".ToCharArray());
				var__main_widt1 = new int[var__main_widst1.GetLength(0)];
				_index = "0";
				_end1 = var__main_widst1.GetLength(0)-1d;
				_pos1 = _index==""?0d:Double.Parse(_index,cul);
				for (;_pos1<=_end1;) {
				_width1 = var__main_widst1[(int)(_index==""?0d:Double.Parse(_index,cul))];
				var__main_widt1[(int)(_index==""?0d:Double.Parse(_index,cul))] = (int)(_width1==null?0d:Double.Parse(_width1==""?"0":_width1,cul));
				_pos1 = _pos1 + 1d;
				_index = _pos1.ToString(cul);
				}
				// Only Table1 clears its re-read flag here. The other three width tables have no
				// such flag.
				var__main_rereadtable1 = 0;
				}
				_handled = true; 
				 }

				else if (_switch=="[Table2]") {
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,6)=="WIDTH=") {
				var__main_widst2 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).Split(",".ToCharArray());
				var__main_widt2 = new int[var__main_widst2.GetLength(0)];
				_index = "0";
				_end2 = var__main_widst2.GetLength(0)-1d;
				_pos2 = _index==""?0d:Double.Parse(_index,cul);
				for (;_pos2<=_end2;) {
				_width2 = var__main_widst2[(int)(_index==""?0d:Double.Parse(_index,cul))];
				var__main_widt2[(int)(_index==""?0d:Double.Parse(_index,cul))] = (int)(_width2==null?0d:Double.Parse(_width2==""?"0":_width2,cul));
				_pos2 = _pos2 + 1d;
				_index = _pos2.ToString(cul);
				}
				}
				_handled = true; 
				 }

				else if (_switch=="[Table3]") {
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,6)=="WIDTH=") {
				var__main_widst3 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).Split(",".ToCharArray());
				var__main_widt3 = new int[var__main_widst3.GetLength(0)];
				_index = "0";
				_end3 = var__main_widst3.GetLength(0)-1d;
				_pos3 = _index==""?0d:Double.Parse(_index,cul);
				for (;_pos3<=_end3;) {
				_width3 = var__main_widst3[(int)(_index==""?0d:Double.Parse(_index,cul))];
				var__main_widt3[(int)(_index==""?0d:Double.Parse(_index,cul))] = (int)(_width3==null?0d:Double.Parse(_width3==""?"0":_width3,cul));
				_pos3 = _pos3 + 1d;
				_index = _pos3.ToString(cul);
				}
				}
				_handled = true; 
				 }

				else if (_switch=="[TableDXCC]") {
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,6)=="WIDTH=") {
				var__main_widst6 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).Split(",".ToCharArray());
				var__main_widt6 = new int[var__main_widst6.GetLength(0)];
				_index = "0";
				_end6 = var__main_widst6.GetLength(0)-1d;
				_pos6 = _index==""?0d:Double.Parse(_index,cul);
				for (;_pos6<=_end6;) {
				_width6 = var__main_widst6[(int)(_index==""?0d:Double.Parse(_index,cul))];
				var__main_widt6[(int)(_index==""?0d:Double.Parse(_index,cul))] = (int)(_width6==null?0d:Double.Parse(_width6==""?"0":_width6,cul));
				_pos6 = _pos6 + 1d;
				_index = _pos6.ToString(cul);
				}
				}
				_handled = true; 
				 }

				else if (_switch=="[LastExit]") {
				// Spaces are removed before the check, and the value is kept only if it is numeric
				// and exactly 12 characters long. Otherwise lastexit stays at the empty string set
				// at the start.
				_line = _line.Replace(" ","");
				if (me.Other.IsNumber(_line)=="true") {
				if (_line.Length.ToString(cul)=="12") {
				var__main_lastexit = _line;
				}
				}
				_handled = true; 
				 }

				else if (_switch=="[RSTSend]") {
				_value = _line.ToUpper(cul);
				// ON=YES turns on contest mode: it shows textbox2 and textbox3 instead of
				// combobox6 and combobox7 and copies the stored RST into rstsend.
				if (me.Other.SubString(_value,0,6)=="ON=YES") {
				var__main_conteststate = 1;
				__main_textbox2.Visible = true;
				__main_textbox3.Visible = true;
				__main_combobox6.Visible = false;
				__main_combobox7.Visible = false;
				var__main_rstsend = var__main_rstsen;
				}
				else if (me.Other.SubString(_value,0,5)=="RSTS=") {
				var__main_rstsen = me.Other.SubString(_value,5,(int)(_value.Length-5d));
				if (LCompareEqual(var__main_conteststate.ToString(cul),"1")) {
				var__main_rstsend = var__main_rstsen;
				}
				}
				else if (me.Other.SubString(_value,0,7)=="NUMBER=") {
				var__main_numbersend = (int)double.Parse(me.Other.SubString(_value,7,(int)(_value.Length-7d)),cul);}
				_handled = true; 
				 }

				else if (_switch=="[Voyager]") {
				if (_line.ToLower(cul)=="yes") {
				var__main_voyager = "true";}
				_handled = true; 
				 }

				else if (_switch=="[GPS]") {
				// The GPS setup call runs once for every line in this section, including lines
				// that match none of the keys.
				__main_yes_gps();
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,9)=="INTERVAL=") {
				// The interval is given in seconds and stored in milliseconds with one second
				// added, so INTERVAL=5 gives 6000. The value goes to timer1 at once.
				var__main_gpsinterval = (int)(double.Parse(me.Other.SubString(_value,9,(int)(_value.Length-9d)),cul)*1000d + 1000d);
				((Dbasic.EnhancedControls.CEnhancedTimer)htControls["__main_timer1"]).Interval = var__main_gpsinterval;
				}
				if (me.Other.SubString(_value,0,5)=="PORT=") {
				var__main_gpsport = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				if (me.Other.SubString(_value,0,5)=="TYPE=") {
				var__main_gpstype = (int)double.Parse(me.Other.SubString(_value,5,(int)(_value.Length-5d)),cul);
				// TYPE counts from 1, so TYPE=1 selects the first item in combobox51.
				__main_combobox51.SelectedIndex = (int)(var__main_gpstype-1d);
				}
				_handled = true; 
				 }

				else if (_switch=="[AutoFill]") {
				if (_line.ToLower(cul)=="yes") {
				var__main_autofill = "true";}
				_handled = true; 
				 }

				else if (_switch=="[BigKbd]") {
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,5)=="TYPE=") {
				var__main_bigkbdtype = (int)double.Parse(me.Other.SubString(_value,5,(int)(_value.Length-5d)),cul);
				// A type above 2 falls back to 0. Only type 1 calls the button move routine.
				if (me.Other.IsNumber(var__main_bigkbdtype.ToString(cul))=="false" || var__main_bigkbdtype>2) {
				var__main_bigkbdtype = 0;
				}
				if (LCompareEqual(var__main_bigkbdtype.ToString(cul),"1")) {
				__main_f8movebuts();
				}
				}
				else if (me.Other.SubString(_value,0,7)=="FIELDS=") {
				var__main_bigkbdfields = me.Other.SubString(_value,7,(int)(_value.Length-7d)).ToLower(cul).Split(",".ToCharArray());
				}
				// BC= is tested with a separate if, not as part of the else chain above. A line
				// cannot match two of these prefixes, so this does not change the result.
				if (me.Other.SubString(_value,0,3)=="BC=") {
				var__main_dropboxscale = (int)double.Parse(me.Other.SubString(_value,3,(int)(_value.Length-3d)),cul);}
				_handled = true; 
				 }

				else if (_switch=="[Language]") {
				// The file name is kept with its case unchanged, unlike most values here, which
				// are uppercased.
				if (!LCompareEqual(_line,"")) {
				var__main_multilanguage = "true";
				var__main_langfile = _line;}
				_handled = true; 
				 }

				else if (_switch=="[Telnet]") {
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,3)=="IP=") {
				_value = me.Other.SubString(_value,3,(int)(_value.Length-3d));
				// An IP= line holds a name, an address and a port separated by single spaces. With
				// fewer than three parts, the indexing below throws, and the catch ends the whole
				// read.
				var__main_tmps = _value.Split(" ".ToCharArray());
				__main_combobox121.Items.Add((_telname = var__main_tmps[0])==null?"":_telname);
				// Address and port are stored at the index of the name just added, so telnets and
				// telports stay aligned with the items of combobox121.
				var__main_telnets[(int)(__main_combobox121.Items.Count-1d)] = (_teladdr = var__main_tmps[1])==null?"":_teladdr;
				var__main_telports[(int)(__main_combobox121.Items.Count-1d)] = (_telport = var__main_tmps[2])==null?"":_telport;

				}

				else if (me.Other.SubString(_value,0,7)=="FILTER=") {
				_value = me.Other.SubString(_value,7,(int)(_value.Length-7d));
				__main_combobox122.Items.Add(_value);
				}
				_handled = true; 
				 }

				else if (_switch=="[Button]") {
				// Any line in this section makes button6 visible, even a line without KBD=.
				__main_button6.Visible = true;
				_value = _line.ToUpper(cul);
				if (me.Other.SubString(_value,0,4)=="KBD=") {
				var__main_buttontype = "KBD";
				var__main_buttonvalue = (int)double.Parse(me.Other.SubString(_value,4,(int)(_value.Length-4d)),cul);
				if (me.Other.IsNumber(var__main_buttonvalue.ToString(cul))=="false" || var__main_buttonvalue>2) {
				var__main_buttonvalue = 0;}
				// The caption shows the buttonvalue parsed just above, as Button6_Click shows the
				// value it switches to.
				_btntext = (var__main_buttontype + "=" + var__main_buttonvalue.ToString(cul)).ToLower(cul);
				__main_button6.Text = _btntext;
				_btnwidth = __main_button6.Width.ToString(cul);
				// The width is 7 per character plus 15, and Left moves by the change in width so
				// the right edge stays put. Example: "kbd=1" gives width 50; with an old width of
				// 60 and Left 100, Left becomes 110 and the right edge stays at 160.
				__main_button6.Width = (int)(_btntext.Length*7d + 15d);
				__main_button6.Left = (int)(__main_button6.Left + (_btnwidth==""?0d:Double.Parse(_btnwidth,cul)) - __main_button6.Width);}
				_handled = true; 
				 }

				else if (_switch=="[RefBooks]") {
				__main_combobox111.Items.Add(_line);
				_handled = true; 
				 }

				else if (_switch=="[CW]") {
				_value = _line.ToUpper(cul);
				// Any line that does not start with DOT= is dispatched on its first five
				// characters, so any key that begins the same way is read by the same branch.
				if (me.Other.SubString(_value,0,4)=="DOT=") {
				var__main_cwdot = (int)double.Parse(me.Other.SubString(_value,4,(int)(_value.Length-4d)),cul);}
				else {
				_cwkey = me.Other.SubString(_value,0,5);
				_cwhandled = false;
				_cwswitch = _cwkey;
				while (true) {
				if (_cwswitch=="FREQ=") {
				var__main_cwfreq = (int)double.Parse(me.Other.SubString(_value,5,(int)(_value.Length-5d)),cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="DASH_") {
				// The value is read from the tenth character onward, and from the eleventh for
				// PAUSE. The key text before it is not checked beyond its first five characters.
				var__main_cwdashcorr = (int)double.Parse(me.Other.SubString(_value,10,(int)(_value.Length-10d)),cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="PAUSE") {
				var__main_cwpausecorr = (int)double.Parse(me.Other.SubString(_value,11,(int)(_value.Length-11d)),cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT1") {
				// TEXT1 to TEXT9 each keep the text after the sixth character, lowercased.
				var__main_cwtext1 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT2") {
				var__main_cwtext2 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT3") {
				var__main_cwtext3 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT4") {
				var__main_cwtext4 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT5") {
				var__main_cwtext5 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT6") {
				var__main_cwtext6 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT7") {
				var__main_cwtext7 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT8") {
				var__main_cwtext8 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				else if (_cwswitch=="TEXT9") {
				var__main_cwtext9 = me.Other.SubString(_value,6,(int)(_value.Length-6d)).ToLower(cul);
				_cwhandled = true; 
				}

				// An unrecognised key leaves _cwswitch non-empty, so the loop ends at once and the
				// line is ignored.
				if (_cwhandled || !(_cwswitch=="")) {
				break;
				}
				_cwswitch = "0";
				}
				}
				_handled = true; 
				 }

				else if (_switch=="[SQL]") {
				_value = _line.ToLower(cul);
				// This section is lowercased rather than uppercased, so the stored title and query
				// are in lower case.
				if (me.Other.SubString(_value,0,6)=="title=") {
				var__main_sqltitle = me.Other.SubString(_value,6,(int)(_value.Length-6d));
				// The title "\/" also clears sqlreqbeg.
				if (LCompareEqual(var__main_sqltitle,"\\/")) {
				var__main_sqlreqbeg = "";
				}
				}
				else if (me.Other.SubString(_value,0,4)=="sql=") {
				var__main_sqlrqst = me.Other.SubString(_value,4,(int)(_value.Length-4d));}
				_handled = true; 
				 }

				else if (_switch=="[Resize]") {
				_value = _line.ToLower(cul);
				if (me.Other.SubString(_value,0,6)=="scale=") {
				// Each of the four keys is tested on its own and parsed as a double using cul.
				var__main_toscale = double.Parse(me.Other.SubString(_value,6,(int)(_value.Length-6d)),cul);
				}
				if (me.Other.SubString(_value,0,7)=="expand=") {
				var__main_toexpand = double.Parse(me.Other.SubString(_value,7,(int)(_value.Length-7d)),cul);
				}
				if (me.Other.SubString(_value,0,8)=="offsetx=") {
				var__main_tooffsetx = double.Parse(me.Other.SubString(_value,8,(int)(_value.Length-8d)),cul);
				}
				if (me.Other.SubString(_value,0,8)=="offsety=") {
				var__main_tooffsety = double.Parse(me.Other.SubString(_value,8,(int)(_value.Length-8d)),cul);
				}
				_handled = true; 
				 }

				else if (_switch=="[SWL]") {
				// The first line of the section raises swl2way from 0 to 1, and 2way=yes sets it
				// to 2. Later lines leave a 1 or 2 as it is unless they set 2.
				if (LCompareEqual(var__main_swl2way.ToString(cul),"0")) {
				var__main_swl2way = 1;}
				_value = _line.ToLower(cul);
				if (me.Other.SubString(_value,0,8)=="2way=yes") {
				var__main_swl2way = 2;}
				if (me.Other.SubString(_value,0,5)=="call=") {
				var__main_swl2call = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				if (me.Other.SubString(_value,0,5)=="name=") {
				var__main_swl2name = me.Other.SubString(_value,5,(int)(_value.Length-5d));}
				if (me.Other.SubString(_value,0,4)=="qth=") {
				var__main_swl2qth = me.Other.SubString(_value,4,(int)(_value.Length-4d));}
				_handled = true; 
				 }

				else {
				// Value lines before any header reach this branch with an empty section. It sets
				// _switch to "0" and loops again; no branch matches "0", so the line is ignored.
				if (_switch=="") {
				_switch = "0";
				continue;
				}
				_handled = true; 
				}
				 // Every branch sets _handled, so this check ends the dispatch after one pass for
				 // every known section.
				 if (_handled || !(_switch=="")) {
				break; 
				}
				_switch = "0";
				}
				}
				}
				// When ReadLine returns null, the sentinel is stored, which ends the loop on its
				// next test.
				if ((_next = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine())!=null) {
					_line = _next;
				}
				else {
					_line = "@eof@";
				}
			}
// The reader is closed and removed from the table, so a later call can add the key "_main_c1"
// again. The catch below does the same when an exception occurs before this point.
if (htStreams.Contains("_main_c1")) {
((IStream)htStreams["_main_c1"]).Close();
htStreams.Remove("_main_c1");	GC.Collect();}
				// The selections are set only after the lists are filled, so the stored positions
				// point at existing items. With no starred line, the first item is selected.
				__main_combobox3.SelectedIndex = var__main_savef;
				__main_combobox4.SelectedIndex = var__main_savemode;
				// This removes the trailing comma added by the [Fields_T2] branch.
				var__main_fieldst2 = var__main_fieldst2.Remove((int)(var__main_fieldst2.Length-1d),1);
				return "";
			}
			catch (Exception ex) {if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");}
			// The stream is closed before ShowError is called. Settings that come after the
			// failing line are not read, and the final selections are not made.
			ShowError(ex,"_main_readsets");
			return "";}
		}
	}
}
