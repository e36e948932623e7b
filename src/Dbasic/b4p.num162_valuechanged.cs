/*
 * Builds "AG" plus the value of num162 padded to four digits and ";" and passes it to
 * __main_sendss; __main_setcat also calls it to resend the current value.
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
		private string __main_num162_valuechanged()
		{
			
			string _command = "";
			string _prefix = "";
			string _format = "";
			try
			{
				//Control Name: num162
				//Type: CEnhancedNumUpDown
				//Event: ValueChanged
				_prefix = "AG";
				_format = "D4".ToLower(cul);
				// The int cast drops any fraction, so 45 gives "AG0045;" and 255 gives "AG0255;".
				_command = _prefix + (_format[0] == 'd' ? ((int)(double)(__main_num162.Value)).ToString(_format, cul) : ((double)(__main_num162.Value)).ToString(_format, cul)) + ";";
				__main_sendss(_command);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_num162_valuechanged");
				return "";
			}
		}
	}
}
