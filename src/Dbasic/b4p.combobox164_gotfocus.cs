/*
 * Brings combobox164 forward and multiplies its font size, width and height by
 * var__main_dropboxscale, so it is drawn larger over nearby controls while focused; the lost-focus
 * handler divides it back.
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
		private string __main_combobox164_gotfocus()
		{
			try
			{
				//Control Name: combobox164
				//Type: CEnhancedCombo
				//Event: GotFocus
				__main_combobox164.BringToFront();
				__main_combobox164.Font = new Font(__main_combobox164.Font.Name, (float)(__main_combobox164.Font.Size * var__main_dropboxscale), __main_combobox164.Font.Style);
				// The leftward move equals the extra width, which keeps the right edge still:
				// scale 2 with Left 60 and Width 40 gives Left 20 and Width 80, both ending at
				// 100.
				__main_combobox164.Left = __main_combobox164.Left - __main_combobox164.Width * (var__main_dropboxscale - 1);
				__main_combobox164.Width = __main_combobox164.Width * var__main_dropboxscale;
				__main_combobox164.Height = __main_combobox164.Height * var__main_dropboxscale;
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox164_gotfocus");
				return "";
			}
		}
	}
}
