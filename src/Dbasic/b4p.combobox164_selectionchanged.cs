/*
 * Sends "NR" followed by the raw index text and ";" through __main_sendss; the index is neither
 * padded nor parsed, so "2" becomes "NR2;" and an empty index gives "NR;".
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
		private string __main_combobox164_selectionchanged(string _index, string _value)
		{
			
			string _command = "";
			try
			{
				//Control Name: combobox164
				//Type: CEnhancedCombo
				//Event: SelectedIndexChanged
				_command = "NR"+_index+";";
				__main_sendss(_command);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox164_selectionchanged");
				return "";
			}
		}
	}
}
