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
		/// <summary>
		/// _value is a comma-delimited item with the frequency in field 0 and the combobox161 index
		/// in field 1. A value with no comma throws on index 1 before anything is sent.
		/// </summary>
		private string __main_combobox165_selectionchanged(string _index, string _value)
		{
			
			string _s1 = "";
			string _s2 = "";
			string _s3 = "";
			try
			{
				//a comma delimited string
				var__main_tmps = _value.Split(",".ToCharArray());
				_s1 = var__main_tmps[(1)];
				__main_combobox161.SelectedIndex = (int)((_s1) != null && (_s1) != "" ? double.Parse(_s1, cul) : 0);
				_s2 = var__main_tmps[(0)];
				// "14200000,2" gives freqcat 14200000 and selects index 2 in combobox161.
				var__main_freqcat = (int)((_s2) != null && (_s2) != "" ? double.Parse(_s2, cul) : 0);
				_s3 = "N0".ToLower(cul);
				__main_textbox161.Text = _s3[0] == 'd' ? ((int)(var__main_freqcat)).ToString(_s3, cul) : ((double)(var__main_freqcat)).ToString(_s3, cul);
				// Sends only the frequency. The other settings are not re-sent, unlike the preset
				// loaders.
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
