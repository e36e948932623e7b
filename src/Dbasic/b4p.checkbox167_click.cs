/*
 * Sends "BC0;" if checkbox167 is checked and "BC2;" if not, using __main_sendss, which writes only
 * to an open port; errors are shown through ShowError.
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
		private string __main_checkbox167_click()
		{
			try
			{
				//Control Name: checkbox167
				//Type: CEnhancedCheckBox
				//Event: Click
				if (__main_checkbox167.Checked)
				{
					__main_sendss("BC0;");
				}
				else
				{
					__main_sendss("BC2;");
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_checkbox167_click");
				return "";
			}
		}
	}
}
