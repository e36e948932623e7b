/*
 * Event handlers and layout routines for a form with an on-screen keyboard, plus the setup of a
 * second form that holds a web page. The letter, space, dot and slash buttons append to the shared
 * buffer var__main_form7str and mirror it in __main_textbox81, and button845 removes its last
 * character. Button841 writes the buffer into the main-form text box chosen by
 * var__main_bigkbdfields[var__main_bigkbdnum], moves that index forward and clears the buffer;
 * button850 runs that step before its own. Two routines place the key buttons on a scaled grid in
 * one of two arrangements. Every handler returns an empty string and passes any exception to
 * ShowError under its own name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
namespace Dbasic
{
	public partial class b4p
	{
		
		#region internal_functions&subs

		/// <summary>
		/// Appends C to the shared buffer and then copies the whole buffer into __main_textbox81,
		/// so the text box always shows what Button841 will write; button813 through button835 do
		/// the same with D through Z in order.
		/// </summary>
		private string __main_button812_click()
		{
			try
			{
				var__main_form7str += "C";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button812_click");
			}
            return "";
		}

		private string __main_button813_click()
		{
			try
			{
				var__main_form7str += "D";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button813_click");
			}
            return "";
		}

		private string __main_button814_click()
		{
			try
			{
				var__main_form7str += "E";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button814_click");
			}
            return "";
		}

		private string __main_button815_click()
		{
			try
			{
				var__main_form7str += "F";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button815_click");
			}
            return "";
		}

		private string __main_button816_click()
		{
			try
			{
				var__main_form7str += "G";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button816_click");
			}
            return "";
		}

		private string __main_button817_click()
		{
			try
			{
				var__main_form7str += "H";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button817_click");
			}
            return "";
		}

		private string __main_button818_click()
		{
			try
			{
				var__main_form7str += "I";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button818_click");
			}
            return "";
		}

		private string __main_button819_click()
		{
			try
			{
				var__main_form7str += "J";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button819_click");
			}
            return "";
		}

		private string __main_button820_click()
		{
			try
			{
				var__main_form7str += "K";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button820_click");
			}
            return "";
		}

		private string __main_button821_click()
		{
			try
			{
				var__main_form7str += "L";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button821_click");
			}
            return "";
		}

		private string __main_button822_click()
		{
			try
			{
				var__main_form7str += "M";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button822_click");
			}
            return "";
		}

		private string __main_button823_click()
		{
			try
			{
				var__main_form7str += "N";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button823_click");
			}
            return "";
		}

		private string __main_button824_click()
		{
			try
			{
				var__main_form7str += "O";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button824_click");
			}
            return "";
		}

		private string __main_button825_click()
		{
			try
			{
				var__main_form7str += "P";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button825_click");
			}
            return "";
		}

		private string __main_button826_click()
		{
			try
			{
				var__main_form7str += "Q";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button826_click");
			}
            return "";
		}

		private string __main_button827_click()
		{
			try
			{
				var__main_form7str += "R";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button827_click");
			}
            return "";
		}

		private string __main_button828_click()
		{
			try
			{
				var__main_form7str += "S";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button828_click");
			}
            return "";
		}

		private string __main_button829_click()
		{
			try
			{
				var__main_form7str += "T";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button829_click");
			}
            return "";
		}

		private string __main_button830_click()
		{
			try
			{
				var__main_form7str += "U";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button830_click");
			}
            return "";
		}

		private string __main_button831_click()
		{
			try
			{
				var__main_form7str += "V";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button831_click");
			}
            return "";
		}

		private string __main_button832_click()
		{
			try
			{
				var__main_form7str += "W";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button832_click");
			}
            return "";
		}

		private string __main_button833_click()
		{
			try
			{
				var__main_form7str += "X";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button833_click");
			}
            return "";
		}

		private string __main_button834_click()
		{
			try
			{
				var__main_form7str += "Y";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button834_click");
			}
            return "";
		}

		private string __main_button835_click()
		{
			try
			{
				var__main_form7str += "Z";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button835_click");
			}
            return "";
		}

		/// <summary>
		/// Appends a space so that entries of several words can be typed; the name and qth branches
		/// of Button841 keep inner spaces.
		/// </summary>
		private string __main_button840_click()
		{
			try
			{
				var__main_form7str += " ";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button840_click");
			}
            return "";
		}

		/// <summary>
		/// Writes the buffer into the field being edited, moves to the next field and resets the
		/// buffer, so a maintainer changing field names must keep them in step with the branches
		/// below.
		/// </summary>
		private string __main_button841_click()
		{
			string freq = "";
			string mode = "";
			string field = "";
			try
			{
				// Logs the current field index before anything changes.
				__main_wlog("Button841_Click", var__main_bigkbdnum.ToString(cul));
				// Mirrors the keyboard form's two selections into __main_combobox3 and
				// __main_combobox4 and reads their item text; with no selection the index is -1,
				// Items[-1] throws, and ShowError reports it before anything is written.
				__main_combobox3.SelectedIndex = __main_combobox81.SelectedIndex;
				__main_combobox4.SelectedIndex = __main_combobox82.SelectedIndex;
				freq = __main_combobox3.Items[__main_combobox3.SelectedIndex].ToString();
				mode = __main_combobox4.Items[__main_combobox4.SelectedIndex].ToString();
				
				// A null entry becomes "" and matches no branch below, so for it only the index
				// advance happens.
				field = var__main_bigkbdfields[var__main_bigkbdnum] ?? "";
				if (LCompareEqual(field,"call")) {
					// An empty buffer leaves the call box untouched and returns at once, skipping
					// the advance and the buffer reset, so the form stays on the call field.
					if (LCompareEqual(var__main_form7str,"")) {
						return "";
					}
					__main_textbox1.Text = var__main_form7str;
				}
				else if (LCompareEqual(field,"rsts")) {
					// An empty report is filled with a default chosen by mode: any mode other than
					// AM, FM or SSB gets "599", so "CW" gives "599" while "SSB" gives "59".
					if (LCompareEqual(var__main_form7str,"")) {
						if (LCompareEqual(mode,"AM")==false && LCompareEqual(mode,"FM")==false && LCompareEqual(mode,"SSB")==false) {
							var__main_form7str = "599";
						}
						else {
							var__main_form7str = "59";
						}
					}
					__main_textbox2.Text = var__main_form7str;
				}
				else if (LCompareEqual(field,"rstr")) {
					// Uses the same default rule as the rsts branch, but writes to
					// __main_textbox3.
					if (LCompareEqual(var__main_form7str,"")) {
						if (LCompareEqual(mode,"AM")==false && LCompareEqual(mode,"FM")==false && LCompareEqual(mode,"SSB")==false) {
							var__main_form7str = "599";
						}
						else {
							var__main_form7str = "59";
						}
					}
					__main_textbox3.Text = var__main_form7str;
				}
				else if (LCompareEqual(field,"name")) {
					// An empty buffer is replaced by one space, so the split into a first
					// character and a remainder below always has a character to work on; the
					// length is compared as text through Cstr.
					if (Cstr(var__main_form7str.Length)=="0") {
						var__main_form7str = " ";
					}
					// Uppercases the first character and lowercases the rest with culture cul, so
					// "jOHN" becomes "John".
					__main_textbox4.Text = Other.SubString(var__main_form7str,0,1).ToUpper(cul) + Other.SubString(var__main_form7str,1,var__main_form7str.Length-1).ToLower(cul);
				}
				else if (LCompareEqual(field,"qth")) {
					if (Cstr(var__main_form7str.Length)=="0") {
						var__main_form7str = " ";
					}
					// Applies the same capitalisation to the qth entry and writes it to
					// __main_textbox5.
					__main_textbox5.Text = Other.SubString(var__main_form7str,0,1).ToUpper(cul) + Other.SubString(var__main_form7str,1,var__main_form7str.Length-1).ToLower(cul);
				}
				else if (LCompareEqual(field,"comment")) {
					// Comment, locator, state and iota are copied as typed, with no default and no
					// case change.
					__main_textbox6.Text = var__main_form7str;
				}
				else if (LCompareEqual(field,"locator")) {
					__main_textbox7.Text = var__main_form7str;
				}
				else if (LCompareEqual(field,"state")) {
					__main_textbox8.Text = var__main_form7str;
				}
				else if (LCompareEqual(field,"iota")) {
					__main_textbox9.Text = var__main_form7str;
				}
				// Advances while a later field exists; with 5 entries and index 3 the index
				// becomes 4, and the title shows that field's name with the frequency and mode.
				if (var__main_bigkbdnum<var__main_bigkbdfields.GetLength(0)-1) {
					var__main_bigkbdnum = var__main_bigkbdnum+1;
					field = var__main_bigkbdfields[var__main_bigkbdnum] ?? "";
					__main_form8.Text = String.Concat("  ",field,"     (",freq,"  ",mode,")");
				}
				else {
					// At the last index the index stays where it is, and the title shows
					// Button850's caption followed by "?" along with the frequency and mode.
					__main_form8.Text = CStr2((CStr2((CStr2((CStr2("  ",__main_button850.Text)),"?     (")),freq)),CStr2((CStr2("  ",mode)),")"));
				}
				// Reads the field again at the new index, so the frequency list is shown only for
				// a field named "f" and the mode list only for "mode".
				field = var__main_bigkbdfields[var__main_bigkbdnum] ?? "";
				__main_combobox81.Visible = LCompareEqual(field,"f");
				__main_combobox82.Visible = LCompareEqual(field,"mode");
				// Clears the buffer and its text box for the next field.
				var__main_form7str = "";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button841_click");
			}
            return "";
		}

		private string __main_button842_click()
		{
			try
			{
				// Shows __main_form5 and leaves the buffer and the field index unchanged.
				__main_form5.show();
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button842_click");
			}
            return "";
		}

		/// <summary>
		/// Appends a dot; button844 below appends a slash in the same way.
		/// </summary>
		private string __main_button843_click()
		{
			try
			{
				var__main_form7str += ".";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button843_click");
			}
            return "";
		}

		private string __main_button844_click()
		{
			try
			{
				var__main_form7str += "/";
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button844_click");
			}
            return "";
		}

		private string __main_button845_click()
		{
			try
			{
				// Removes the last character, so "UA3" becomes "UA"; an empty buffer is left as it
				// is, and the text box is only refreshed.
				if (var__main_form7str.Length>0) {
					var__main_form7str = Other.SubString(var__main_form7str,0,var__main_form7str.Length-1);
				}
				__main_textbox81.Text = var__main_form7str;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button845_click");
			}
            return "";
		}

		private string __main_button850_click()
		{
			try
			{
				__main_wlog("Button850_Click", "write");
				// Writes the pending field through Button841 first, so text typed but not yet
				// confirmed is kept; that call also advances the index and clears the buffer.
				__main_button841_click();
				// Copies the picker selections to the main combo boxes and stores their indexes in
				// var__main_savef and var__main_savemode, then clears var__main_dxccpref before
				// __main_button23_click is called and form8 is shown again.
				__main_combobox3.SelectedIndex = __main_combobox81.SelectedIndex;
				var__main_savef = __main_combobox81.SelectedIndex;
				__main_combobox4.SelectedIndex = __main_combobox82.SelectedIndex;
				var__main_savemode = __main_combobox82.SelectedIndex;
				var__main_dxccpref = "";
				__main_button23_click();
				__main_form8.show();
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button850_click");
			}
            return "";
		}

		private string __main_button851_click()
		{
			try
			{
				
				// MessageBox.Show returns a DialogResult, and its int value is turned into text
				// and compared with "6", the value of DialogResult.Yes, so only Yes logs the clear
				// and calls __main_form8_show, while No does nothing.
				if (((int)System.Windows.Forms.MessageBox.Show(var__main_messure,CStr2(__main_button851.Text," QSO"),System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul)=="6") {
					__main_wlog("Button851_Click", "clear");
					__main_form8_show();
				}
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_button851_click");
			}
            return "";
		}

		/// <summary>
		/// Both parameters are ignored; the handler reads SelectedIndex directly, mirrors it into
		/// __main_combobox3 and keeps it in var__main_savef for later use.
		/// </summary>
		private string __main_combobox81_selectionchanged(String var__main_index,String var__main_value)
		{
			try
			{
				__main_combobox3.SelectedIndex = __main_combobox81.SelectedIndex;
				var__main_savef = __main_combobox81.SelectedIndex;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_combobox81_selectionchanged");
			}
            return "";
		}

		/// <summary>
		/// When the keyboard text box holds text, selects the first frequency item whose text
		/// equals it exactly (ordinal, case-sensitive); no match or empty text leaves the selection
		/// as it was.
		/// </summary>
		private string __main_combobox81_gotfocus()
		{
			// The loop counters are doubles cast to int for indexing; with 3 items lastIndex is 2,
			// and the loop checks 0, 1 and 2.
			double lastIndex = 0;
			double index = 0;
			try
			{
				
				if (__main_textbox81.Text!="") {
					lastIndex = __main_combobox81.Items.Count-1;
					index = 0;
					while (index<=lastIndex) {
						if (__main_combobox81.Items[(int)index].ToString()==__main_textbox81.Text) {
							__main_combobox81.SelectedIndex = (int)index;
							break;
						}
						index = index+1;
					}
				}
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_combobox81_gotfocus");
			}
            return "";
		}

		/// <summary>
		/// Same as the frequency handler, but for the mode list, __main_combobox4 and
		/// var__main_savemode.
		/// </summary>
		private string __main_combobox82_selectionchanged(String var__main_index,String var__main_value)
		{
			try
			{
				__main_combobox4.SelectedIndex = __main_combobox82.SelectedIndex;
				var__main_savemode = __main_combobox82.SelectedIndex;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_combobox82_selectionchanged");
			}
            return "";
		}

		/// <summary>
		/// Same exact-match search as the frequency list, run over the mode items.
		/// </summary>
		private string __main_combobox82_gotfocus()
		{
			double lastIndex = 0;
			double index = 0;
			try
			{
				
				if (__main_textbox81.Text!="") {
					lastIndex = __main_combobox82.Items.Count-1;
					index = 0;
					while (index<=lastIndex) {
						if (__main_combobox82.Items[(int)index].ToString()==__main_textbox81.Text) {
							__main_combobox82.SelectedIndex = (int)index;
							break;
						}
						index = index+1;
					}
				}
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_combobox82_gotfocus");
			}
            return "";
		}

		/// <summary>
		/// Arranges the key buttons in one layout: columns at 0, 40, up to 200 and rows at 103,
		/// 137, 171, 205 and 239 before scaling, with the top row reading Q W E R T Y from
		/// button826 to button834.
		/// </summary>
		private string __main_f8setbuts()
		{
			try
			{
				// When var__main_flrot is 1, neither layout routine moves anything, and the
				// buttons stay where they are.
				if (LCompareEqual(var__main_flrot.ToString(cul),"1")) {
					return "";
				}
				// Both coordinates are scaled by var__main_xscale, Top is also scaled by
				// var__main_yexpand, and the result is truncated; with xscale 1.5 and yexpand 1,
				// Top 171 becomes 256 and Left 80 becomes 120.
				__main_button810.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button810.Left = 0;
				__main_button811.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button811.Left = (int)(160*var__main_xscale);
				__main_button812.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button812.Left = (int)(80*var__main_xscale);
				__main_button813.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button813.Left = (int)(80*var__main_xscale);
				__main_button814.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button814.Left = (int)(80*var__main_xscale);
				__main_button815.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button815.Left = (int)(120*var__main_xscale);
				__main_button816.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button816.Left = (int)(160*var__main_xscale);
				__main_button817.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button817.Left = (int)(200*var__main_xscale);
				__main_button818.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button818.Left = (int)(80*var__main_xscale);
				__main_button819.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button819.Left = (int)(40*var__main_xscale);
				__main_button820.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button820.Left = (int)(80*var__main_xscale);
				__main_button821.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button821.Left = (int)(120*var__main_xscale);
				__main_button822.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button822.Left = (int)(160*var__main_xscale);
				__main_button823.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button823.Left = (int)(200*var__main_xscale);
				__main_button824.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button824.Left = (int)(120*var__main_xscale);
				__main_button825.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button825.Left = (int)(160*var__main_xscale);
				__main_button826.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button826.Left = 0;
				__main_button827.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button827.Left = (int)(120*var__main_xscale);
				__main_button828.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button828.Left = (int)(40*var__main_xscale);
				__main_button829.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button829.Left = (int)(160*var__main_xscale);
				__main_button830.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button830.Left = (int)(40*var__main_xscale);
				__main_button831.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button831.Left = (int)(120*var__main_xscale);
				__main_button832.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button832.Left = (int)(40*var__main_xscale);
				__main_button833.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button833.Left = (int)(40*var__main_xscale);
				__main_button834.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button834.Left = (int)(200*var__main_xscale);
				__main_button835.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button835.Left = 0;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_f8setbuts");
			}
            return "";
		}

		/// <summary>
		/// Places button810 through button835 in numeric order, left to right and then top to
		/// bottom, so C to Z from button812 run alphabetically; the rows at 137 and 205 hold four
		/// buttons from column 40 to 160, and the other rows hold six from 0 to 200.
		/// </summary>
		private string __main_f8movebuts()
		{
			try
			{
				if (LCompareEqual(var__main_flrot.ToString(cul),"1")) {
					return "";
				}
				__main_button810.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button810.Left = 0;
				__main_button811.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button811.Left = (int)(40*var__main_xscale);
				__main_button812.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button812.Left = (int)(80*var__main_xscale);
				__main_button813.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button813.Left = (int)(120*var__main_xscale);
				__main_button814.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button814.Left = (int)(160*var__main_xscale);
				__main_button815.Top = (int)(103*var__main_xscale*var__main_yexpand);
				__main_button815.Left = (int)(200*var__main_xscale);
				__main_button816.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button816.Left = (int)(40*var__main_xscale);
				__main_button817.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button817.Left = (int)(80*var__main_xscale);
				__main_button818.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button818.Left = (int)(120*var__main_xscale);
				__main_button819.Top = (int)(137*var__main_xscale*var__main_yexpand);
				__main_button819.Left = (int)(160*var__main_xscale);
				__main_button820.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button820.Left = 0;
				__main_button821.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button821.Left = (int)(40*var__main_xscale);
				__main_button822.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button822.Left = (int)(80*var__main_xscale);
				__main_button823.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button823.Left = (int)(120*var__main_xscale);
				__main_button824.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button824.Left = (int)(160*var__main_xscale);
				__main_button825.Top = (int)(171*var__main_xscale*var__main_yexpand);
				__main_button825.Left = (int)(200*var__main_xscale);
				__main_button826.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button826.Left = (int)(40*var__main_xscale);
				__main_button827.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button827.Left = (int)(80*var__main_xscale);
				__main_button828.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button828.Left = (int)(120*var__main_xscale);
				__main_button829.Top = (int)(205*var__main_xscale*var__main_yexpand);
				__main_button829.Left = (int)(160*var__main_xscale);
				__main_button830.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button830.Left = 0;
				__main_button831.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button831.Left = (int)(40*var__main_xscale);
				__main_button832.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button832.Left = (int)(80*var__main_xscale);
				__main_button833.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button833.Left = (int)(120*var__main_xscale);
				__main_button834.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button834.Left = (int)(160*var__main_xscale);
				__main_button835.Top = (int)(239*var__main_xscale*var__main_yexpand);
				__main_button835.Left = (int)(200*var__main_xscale);
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_f8movebuts");
			}
            return "";
		}

		/// <summary>
		/// Shows a wait cursor around the reload and restores the default afterwards; the reload
		/// runs only when var__main_f2wrt is the text "true".
		/// </summary>
		private string __main_form8_close()
		{
			try
			{
				__main_wlog("Form8_Close", "");
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				if (LCompareEqual(var__main_f2wrt,"true")) {
					// Calls __main_getlenfields, then __main_get_all_qso, then repaints
					// __main_form1, in that order.
					__main_getlenfields();
					__main_get_all_qso();
					__main_form1.Refresh();
				}
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return "";

			} catch(Exception ex) {
                ShowError(ex, "_main_form8_close");
			}
            return "";
		}

		private string __main_form9_show()
		{
			int errStep = 0;
			try
			{
				
				// err_main_form9_show is 1 only on the retry started by the catch below; the retry
				// clears it, skips all setup and only sets the URL. The first clause is implied by
				// the second.
				if (err_main_form9_show>0 && err_main_form9_show==1) {
					err_main_form9_show = 0;
				}
				else {
					__main_prepresizer("9");
					__main_button931.Visible = false;
					__main_label91.Text = "";
					var__main_spotcall = "";
					// Reads the frequency from the selected __main_combobox3 item; with no
					// selection this throws while errStep is still 0, so the catch reports the
					// error instead of retrying.
					var__main_spotf = __main_combobox3.Items[__main_combobox3.SelectedIndex].ToString();
					// The label from __main_diap is renamed for five values before it forms the
					// page path, so "2" becomes "144" and "0.7" becomes "432"; any other value is
					// used unchanged.
					var__main_diapazon = __main_diap(var__main_spotf);
					if (LCompareEqual(var__main_diapazon,"2200")) {
						var__main_diapazon = "VLF";
					}
					if (LCompareEqual(var__main_diapazon,"6")) {
						var__main_diapazon = "50";
					}
					if (LCompareEqual(var__main_diapazon,"2")) {
						var__main_diapazon = "144";
					}
					if (LCompareEqual(var__main_diapazon,"0.7")) {
						var__main_diapazon = "432";
					}
					if (LCompareEqual(var__main_diapazon,"0.25")) {
						var__main_diapazon = "1296";
					}
					__main_label91.Text = "";
					// From this point a failure leads to one retry instead of an immediate error
					// report.
					errStep = 1;
					// Removes the previous browser from CEnhancedObject.htObjectNames before a new
					// one replaces it in htControls.
					if (htControls["__main_web"]!=null) {
						CEnhancedObject.htObjectNames.Remove(htControls["__main_web"]);
					}
					// Creates the browser at (4, 4) inside Form9 with a size of 230 by 145
					// multiplied by the scale factors; with every factor at 1 that is 230 x 145,
					// and with var__main_xscale at 2 it is 460 x 290.
					__main_web = new WebBrowser.WebBrowser((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main","Form9"),4,4,(int)(230 * scaleX*var__main_xscale),(int)(145 * scaleY*var__main_xscale*var__main_yexpand));
					// Registers the browser under "__main_web" in both tables before wiring its
					// three events to CEnhancedObject.HandleLibraryEvent.
					htControls["__main_web"] = __main_web;
					CEnhancedObject.htObjectNames[__main_web] = "__main_web";
					__main_web.DocumentCompleted += new EventHandler(CEnhancedObject.HandleLibraryEvent);
					__main_web.Navigating += new EventHandler(CEnhancedObject.HandleLibraryEvent);
					__main_web.Navigated += new EventHandler(CEnhancedObject.HandleLibraryEvent);
				}
				// Runs on both the first pass and the retry; the page path is a fixed base
				// followed by the mapped label, such as "50" for a label of "6".
				__main_web.URL = CStr2("http://203.0.113.10/html/shdx/",var__main_diapazon);
                return "";

			} catch(Exception ex) {
				// After errStep 1, the exception is kept in lastError, the flag is set to 1,
				// localVars is emptied and the method calls itself once; the retry starts with a
				// fresh errStep of 0, so a second failure reaches ShowError instead of recursing
				// again.
				if (errStep>0) {
					lastError = ex;
                    err_main_form9_show = errStep;
					localVars = new object[0];
					return __main_form9_show();
				}
                ShowError(ex, "_main_form9_show");
			}
            return "";
		}

		#endregion
	}
}
