/*
 * Sends "PA0;" through __main_sendss when checkbox161 is checked and "PA1;" when it is cleared;
 * __main_setcat also calls this handler directly to resend the current state.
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
		private string __main_checkbox161_click()
		{
			try
			{
				//Control Name: checkbox161
				//Type: CEnhancedCheckBox
				//Event: Click
				if (__main_checkbox161.Checked)
				{
					__main_sendss("PA0;");
				}
				else
				{
					__main_sendss("PA1;");
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_checkbox161_click");
				return "";
			}
		}
	}
}
