/*
 * Closes the serial port if it is open, then puts the UI into the closed state: button165 turns
 * pale red with caption var__main_mf15_6, and buttons 161 to 164 are disabled.
 */
using System;
using Dbasic;
using Serial;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using Dbasic;
using Dbasic.EnhancedControls;
using GPS;
namespace Dbasic
{
	public partial class b4p
	{
		private string __main_closeport1()
		{
			
			int _on_error = 0;
			try
			{
				//--- Err(1) section ---
				if (err_main_closeport1 > 0 && err_main_closeport1 == 1)
				{
					err_main_closeport1 = 0;
				}
				else
				{
					_on_error = 1;
					if (__main_serial1.PortOpen)
					{
						__main_serial1.PortOpen = false;
					}
				}
				__main_button165.BackColor = Color.FromArgb(240, 200, 200);
				__main_button165.Text = var__main_mf15_6;
				__main_button161.Enabled = false;
				__main_button162.Enabled = false;
				__main_button163.Enabled = false;
				__main_button164.Enabled = false;
				return "";
			}
			catch (Exception e)
			{
				// A failure while closing sets the flag and recurses. The retry skips the close
				// but still updates the buttons, and its _on_error of 0 sends any further error to
				// ShowError.
				if (_on_error > 0)
				{
					lastError = e;
					err_main_closeport1 = _on_error;
					localVars = new object[] {   };
					return __main_closeport1();
				}
				ShowError(e,"_main_closeport1");
				return "";
			}
		}
	}
}
