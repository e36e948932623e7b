/*
 * Maps the state of checkbox164 to "VX0;" when checked or "VX1;" when cleared and sends it through
 * __main_sendss, which drops the text if the port is not open.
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
		private string __main_checkbox164_click()
		{
			try
			{
				//Control Name: checkbox164
				//Type: CEnhancedCheckBox
				//Event: Click
				if (__main_checkbox164.Checked)
				{
					__main_sendss("VX0;");
				}
				else
				{
					__main_sendss("VX1;");
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_checkbox164_click");
				return "";
			}
		}
	}
}
