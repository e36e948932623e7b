/*
 * Outputs "DL001;" when checkbox166 is checked and "DL101;" when it is cleared, through
 * __main_sendss; it reads Checked at call time, so __main_setcat can reuse it to resend the state.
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
		private string __main_checkbox166_click()
		{
			try
			{
				//Control Name: checkbox166
				//Type: CEnhancedCheckBox
				//Event: Click
				if (__main_checkbox166.Checked)
				{
					__main_sendss("DL001;");
				}
				else
				{
					__main_sendss("DL101;");
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_checkbox166_click");
				return "";
			}
		}
	}
}
