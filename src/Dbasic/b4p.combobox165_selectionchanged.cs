/*
 * Takes a list entry made of a frequency and an index separated by a comma. It selects that index
 * in combobox161, shows the frequency in textbox161 and sends it through __main_sendf. It
 * overwrites var__main_tmps and var__main_freqcat, which other handlers also use.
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
		private string __main_combobox165_selectionchanged(string _index, string _value)
		{
			
			string _bandIndex = "";
			string _frequency = "";
			string _format = "";
			try
			{
				//a comma delimited string
				var__main_tmps = _value.Split(",".ToCharArray());
				// Text such as "7100000,3" selects index 3 and sets 7100000. With fewer than two
				// fields, this lookup throws before any control changes.
				_bandIndex = var__main_tmps[(1)];
				__main_combobox161.SelectedIndex = (int)((_bandIndex) != null && (_bandIndex) != "" ? double.Parse(_bandIndex, cul) : 0);
				_frequency = var__main_tmps[(0)];
				var__main_freqcat = (int)((_frequency) != null && (_frequency) != "" ? double.Parse(_frequency, cul) : 0);
				_format = "N0".ToLower(cul);
				__main_textbox161.Text = _format[0] == 'd' ? var__main_freqcat.ToString(_format, cul) : ((double)(var__main_freqcat)).ToString(_format, cul);
				__main_sendf(var__main_freqcat.ToString(cul));
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox165_selectionchanged");
				return "";
			}
		}
	}
}
