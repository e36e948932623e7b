/*
 * While combobox163 has focus, it is drawn on top and scaled up by var__main_dropboxscale in font,
 * width and height, growing leftward; its lost-focus handler undoes each step.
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
		private string __main_combobox163_gotfocus()
		{
			try
			{
				//Control Name: combobox163
				//Type: CEnhancedCombo
				//Event: GotFocus
				__main_combobox163.BringToFront();
				__main_combobox163.Font = new Font(__main_combobox163.Font.Name, (float)(__main_combobox163.Font.Size * var__main_dropboxscale), __main_combobox163.Font.Style);
				// Left moves by the added width before Width grows, so the right edge stays put:
				// with scale 3, Left 200 and Width 50 become Left 100 and Width 150, both ending
				// at 250.
				__main_combobox163.Left = __main_combobox163.Left - __main_combobox163.Width * (var__main_dropboxscale - 1);
				__main_combobox163.Width = __main_combobox163.Width * var__main_dropboxscale;
				__main_combobox163.Height = __main_combobox163.Height * var__main_dropboxscale;
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox163_gotfocus");
				return "";
			}
		}
	}
}
