/*
 * Restores the fifteen saved strings in var__main_f16_7 into the frequency box, combo boxes, text
 * box, check boxes and numeric controls listed in the index map below, then calls __main_setcat to
 * send the result out. var__main_freqcat is shared with setcat, which reads it after this method
 * sets it. A parse failure stops the restore part-way, goes to ShowError and skips setcat, so
 * controls set before the failure keep their new values.
 */
using System;
using Dbasic;
using Serial;
using System.Timers;
using System.Windows.Forms;
using System.Media;
using Dbasic;
using Dbasic.EnhancedControls;
using GPS;
namespace Dbasic
{
	public partial class b4p
	{
		private string __main_button1627_click()
		{
			
			string _s1 = "";
			string _s2 = "";
			string _s3 = "";
			string _s4 = "";
			string _s5 = "";
			string _s6 = "";
			string _s7 = "";
			string _s8 = "";
			string _s9 = "";
			string _s10 = "";
			string _s11 = "";
			string _s12 = "";
			string _s13 = "";
			string _s14 = "";
			string _s15 = "";
			string _format = "";
			try
			{
				//
				//fieldsdata(0)[i][k] -->  var__main_f16_7
				//   var__main_f16_7(0) = Cat Number \ f16 
				//   var__main_f16_7(1) = combobox161.SelectedIndex \ f161 
				//   var__main_f16_7(2) = textbox163.Text \ f163 
				//   var__main_f16_7(3) = combobox162.SelectedIndex \ f162 
				//   var__main_f16_7(4) = checkbox161.Checked \ f161 
				//   var__main_f16_7(5) = checkbox162.Checked \ f162 
				//   var__main_f16_7(6) = checkbox163.Checked \ f163 
				//   var__main_f16_7(7) = checkbox164.Checked \ f164 
				//   var__main_f16_7(8) = checkbox165.Checked \ f165 
				//   var__main_f16_7(9) = checkbox166.Checked \ f166 
				//   var__main_f16_7(10) = checkbox167.Checked \ f167 
				//   var__main_f16_7(11) = num161.Value \ f161 
				//   var__main_f16_7(12) = num162.Value \ f162 
				//   var__main_f16_7(13) = combobox163.SelectedIndex \ f163 
				//   var__main_f16_7(14) = combobox164.SelectedIndex 
				//
				_s1 = var__main_f16_7[(0)];
				// Element 0 equal to "0" (null is compared as "") returns before any control,
				// var__main_freqcat or serial output changes.
				if (LCompareEqual(_s1 == null ? "" : _s1,"0"))
				{
					return "";
				}
				_s2 = var__main_f16_7[(1)];
				__main_combobox161.SelectedIndex = (int)((_s2) != null && (_s2) != "" ? double.Parse(_s2, cul) : 0);
				_s1 = var__main_f16_7[(0)];
				// Parsed as a double with cul and truncated to int, so "7074000.9" gives 7074000;
				// a null or empty element gives 0.
				var__main_freqcat = (int)((_s1) != null && (_s1) != "" ? double.Parse(_s1, cul) : 0);
				_format = "N0".ToLower(cul);
				// "N0" lowercases to "n0", so the 'd' test fails and the double branch formats a
				// whole number with cul's group separators.
				__main_textbox161.Text = _format[0] == 'd' ? var__main_freqcat.ToString(_format, cul) : ((double)(var__main_freqcat)).ToString(_format, cul);
				_s3 = var__main_f16_7[(2)];
				__main_textbox163.Text = _s3 == null ? "" : _s3;
				_s4 = var__main_f16_7[(3)];
				__main_combobox162.SelectedIndex = (int)((_s4) != null && (_s4) != "" ? double.Parse(_s4, cul) : 0);
				_s5 = var__main_f16_7[(4)];
				// bool.Parse takes "true" or "false" in any case; a null or empty element becomes
				// "" and throws FormatException, which ends the restore here.
				__main_checkbox161.Checked = bool.Parse((_s5 == null ? "" : _s5).ToLower(cul));
				_s6 = var__main_f16_7[(5)];
				__main_checkbox162.Checked = bool.Parse((_s6 == null ? "" : _s6).ToLower(cul));
				_s7 = var__main_f16_7[(6)];
				__main_checkbox163.Checked = bool.Parse((_s7 == null ? "" : _s7).ToLower(cul));
				_s8 = var__main_f16_7[(7)];
				__main_checkbox164.Checked = bool.Parse((_s8 == null ? "" : _s8).ToLower(cul));
				_s9 = var__main_f16_7[(8)];
				__main_checkbox165.Checked = bool.Parse((_s9 == null ? "" : _s9).ToLower(cul));
				_s10 = var__main_f16_7[(9)];
				__main_checkbox166.Checked = bool.Parse((_s10 == null ? "" : _s10).ToLower(cul));
				_s11 = var__main_f16_7[(10)];
				__main_checkbox167.Checked = bool.Parse((_s11 == null ? "" : _s11).ToLower(cul));
				_s12 = var__main_f16_7[(11)];
				__main_num161.Value = (int)((_s12) != null && (_s12) != "" ? double.Parse(_s12, cul) : 0);
				_s13 = var__main_f16_7[(12)];
				__main_num162.Value = (int)((_s13) != null && (_s13) != "" ? double.Parse(_s13, cul) : 0);
				_s14 = var__main_f16_7[(13)];
				__main_combobox163.SelectedIndex = (int)((_s14) != null && (_s14) != "" ? double.Parse(_s14, cul) : 0);
				_s15 = var__main_f16_7[(14)];
				__main_combobox164.SelectedIndex = (int)((_s15) != null && (_s15) != "" ? double.Parse(_s15, cul) : 0);
				// Reached only once all fifteen fields are applied; it sends the frequency and
				// replays the check-box and numeric handlers, but not those of combobox163 or
				// combobox164.
				__main_setcat();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_button1627_click");
				return "";
			}
		}
	}
}
