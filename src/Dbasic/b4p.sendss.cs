/*
 * Writes _ss to __main_serial1 only while its port is open; with the port closed, the text is
 * dropped. If the write throws, the exception is kept in lastError, and the retry returns without
 * resending or showing anything.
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
		private string __main_sendss(string _ss)
		{
			
			int _on_error = 0;
			try
			{
				//--- Err(1) section ---
				if (err_main_sendss > 0 && err_main_sendss == 1)
				{
					err_main_sendss = 0;
				}
				else
				{
					_on_error = 1;
					if (__main_serial1.PortOpen)
					{
						__main_serial1.Output(_ss);
					}
				}
				return "";
			}
			catch (Exception e)
			{
				if (_on_error > 0)
				{
					lastError = e;
					err_main_sendss = _on_error;
					localVars = new object[] {   };
					return __main_sendss(_ss);
				}
				ShowError(e,"_main_sendss");
				return "";
			}
		}
	}
}
