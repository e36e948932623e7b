/*
 * Pushes the current form state out: the frequency in var__main_freqcat via __main_sendf, then
 * __main_dorit, then each check-box and numeric handler. Those handlers read their own controls,
 * send the matching text and catch their own errors.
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
		private string __main_setcat()
		{
			try
			{
				__main_sendf(var__main_freqcat.ToString(cul));
				__main_dorit();
				__main_checkbox161_click();
				__main_checkbox162_click();
				__main_checkbox163_click();
				__main_checkbox164_click();
				__main_checkbox165_click();
				__main_checkbox166_click();
				__main_checkbox167_click();
				__main_num161_valuechanged();
				__main_num162_valuechanged();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_setcat");
				return "";
			}
		}
	}
}
