/*
 * Shrinks combobox162 back once focus leaves by dividing font size, width and height by
 * var__main_dropboxscale and moving it right again.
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
		private string __main_combobox162_lostfocus()
		{
			try
			{
				//Control Name: combobox162
				//Type: CEnhancedCombo
				//Event: LostFocus
				__main_combobox162.Font = new Font(__main_combobox162.Font.Name, (float)(__main_combobox162.Font.Size / var__main_dropboxscale), __main_combobox162.Font.Style);
				// Width is divided first so the Left shift uses the restored width: with scale 2,
				// Width 160 becomes 80, and then Left 20 + 80 = 100, the position it had before
				// focus.
				__main_combobox162.Width = __main_combobox162.Width / var__main_dropboxscale;
				__main_combobox162.Left = __main_combobox162.Left + __main_combobox162.Width * (var__main_dropboxscale - 1);
				__main_combobox162.Height = __main_combobox162.Height / var__main_dropboxscale;
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox162_lostfocus");
				return "";
			}
		}
	}
}
