/*
 * Sends "NB0;" for a checked checkbox165 and "NB1;" for a cleared one via __main_sendss;
 * __main_setcat calls this too, so a restore repeats whatever the box currently shows.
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
		private string __main_checkbox165_click()
		{
			try
			{
				//Control Name: checkbox165
				//Type: CEnhancedCheckBox
				//Event: Click
				if (__main_checkbox165.Checked)
				{
					__main_sendss("NB0;");
				}
				else
				{
					__main_sendss("NB1;");
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_checkbox165_click");
				return "";
			}
		}
	}
}
