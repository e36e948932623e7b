/*
 * Sends "GT" plus the new index as three digits and ";" through __main_sendss whenever the
 * selection of combobox163 changes.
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
		private string __main_combobox163_selectionchanged(string _index, string _value)
		{
			
			string _command = "";
			string _prefix = "";
			string _format = "";
			try
			{
				//Control Name: combobox163
				//Type: CEnhancedCombo
				//Event: SelectedIndexChanged
				_prefix = "GT";
				_format = "D3".ToLower(cul);
				// "D3" lowercases to "d3", so the integer branch is taken: index "7" gives
				// "GT007;", and an empty index gives "GT000;".
				_command = _prefix + (_format[0] == 'd' ? ((int)(_index == "" ? 0 : double.Parse(_index, cul))).ToString(_format, cul) : (_index == "" ? 0 : double.Parse(_index, cul)).ToString(_format, cul)) + ";";
				__main_sendss(_command);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox163_selectionchanged");
				return "";
			}
		}
	}
}
