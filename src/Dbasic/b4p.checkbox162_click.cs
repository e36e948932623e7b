/*
 * Writes "RA00;" to the serial link via __main_sendss if checkbox162 is checked and "RA01;"
 * otherwise; nothing goes out while the port is closed, and __main_setcat reuses this handler.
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
		private string __main_checkbox162_click()
		{
			try
			{
				//Control Name: checkbox162
				//Type: CEnhancedCheckBox
				//Event: Click
				if (__main_checkbox162.Checked)
				{
					__main_sendss("RA00;");
				}
				else
				{
					__main_sendss("RA01;");
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_checkbox162_click");
				return "";
			}
		}
	}
}
