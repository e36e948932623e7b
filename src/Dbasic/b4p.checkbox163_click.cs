/*
 * Chooses "PR0;" for a checked checkbox163 and "PR1;" for a cleared one and passes it to
 * __main_sendss; any exception goes to ShowError under the handler's name.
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
		private string __main_checkbox163_click()
		{
			try
			{
				//Control Name: checkbox163
				//Type: CEnhancedCheckBox
				//Event: Click
				if (__main_checkbox163.Checked)
				{
					__main_sendss("PR0;");
				}
				else
				{
					__main_sendss("PR1;");
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_checkbox163_click");
				return "";
			}
		}
	}
}
