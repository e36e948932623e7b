/*
 * Toggles the serial link: an open port is closed through __main_closeport1, otherwise
 * __main_openprt1 is called with "3", which reconfigures the existing Serial object.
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
		private string __main_button165_click()
		{
			
			int _on_error = 0;
			string _command = "";
			try
			{
				bool _resume = false;
				//--- Err(1) section ---
				if (err_main_button165_click > 0)
				{
					_command = (string)(localVars[0]);
					if (err_main_button165_click == 1)
					{
						err_main_button165_click = 0;
						_resume = true;
					}
				}
				//Control Name: button165
				//Type: Button
				//Event: Click
				if (!_resume)
				{
					_command = "0";
					_on_error = 1;
					if (__main_serial1.PortOpen)
					{
						__main_closeport1();
						return "";
					}
					_command = ((_command == "" ? 0 : double.Parse(_command, cul)) + 1).ToString(cul);
				}
				// On the retry after an exception, _command comes back from localVars and only
				// this +2 step runs. A failure at the PortOpen check leaves "0", so openprt1 gets
				// "2" and builds a new Serial object.
				_command = ((_command == "" ? 0 : double.Parse(_command, cul)) + 2).ToString(cul);
				Application.DoEvents();
				__main_openprt1(_command);
				return "";
			}
			catch (Exception e)
			{
				if (_on_error > 0)
				{
					lastError = e;
					err_main_button165_click = _on_error;
					localVars = new object[] { _command };
					return __main_button165_click();
				}
				ShowError(e,"_main_button165_click");
				return "";
			}
		}
	}
}
