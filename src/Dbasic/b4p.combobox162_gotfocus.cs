/*
 * While combobox162 has focus, it is brought to the front and enlarged by the whole-number factor
 * var__main_dropboxscale; the lost-focus handler reverses this.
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
		private string __main_combobox162_gotfocus()
		{
			try
			{
				//Control Name: combobox162
				//Type: CEnhancedCombo
				//Event: GotFocus
				__main_combobox162.BringToFront();
				__main_combobox162.Font = new Font(__main_combobox162.Font.Name, (float)(__main_combobox162.Font.Size * var__main_dropboxscale), __main_combobox162.Font.Style);
				// Shifting Left by Width*(scale-1) before widening keeps the right edge fixed:
				// with scale 2, Left 100 and Width 80 become Left 20 and Width 160, and the right
				// edge stays at 180.
				__main_combobox162.Left = __main_combobox162.Left - __main_combobox162.Width * (var__main_dropboxscale - 1);
				__main_combobox162.Width = __main_combobox162.Width * var__main_dropboxscale;
				__main_combobox162.Height = __main_combobox162.Height * var__main_dropboxscale;
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox162_gotfocus");
				return "";
			}
		}
	}
}
