/*
 * Sends "RG" plus the value of num161 as three digits and ";" through __main_sendss, both on each
 * value change and when __main_setcat replays it.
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
		private string __main_num161_valuechanged()
		{
			
			string _command = "";
			string _prefix = "";
			string _format = "";
			try
			{
				//Control Name: num161
				//Type: CEnhancedNumUpDown
				//Event: ValueChanged
				_prefix = "RG";
				_format = "D3".ToLower(cul);
				// The value is truncated to int before D3 padding: 5 gives "RG005;", 128 gives
				// "RG128;", and 1234 is not cut, giving "RG1234;".
				_command = _prefix + (_format[0] == 'd' ? ((int)(double)(__main_num161.Value)).ToString(_format, cul) : ((double)(__main_num161.Value)).ToString(_format, cul)) + ";";
				__main_sendss(_command);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_num161_valuechanged");
				return "";
			}
		}
	}
}
