/*
 * Returns combobox163 to its unfocused size by dividing font, width and height by
 * var__main_dropboxscale and shifting Left back by the width that was added.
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
		private string __main_combobox163_lostfocus()
		{
			try
			{
				//Control Name: combobox163
				//Type: CEnhancedCombo
				//Event: LostFocus
				__main_combobox163.Font = new Font(__main_combobox163.Font.Name, (float)(__main_combobox163.Font.Size / var__main_dropboxscale), __main_combobox163.Font.Style);
				// Dividing Width before moving Left makes the shift equal the one applied on
				// focus: with scale 3, Width 150 becomes 50 and Left 100 becomes 200.
				__main_combobox163.Width = __main_combobox163.Width / var__main_dropboxscale;
				__main_combobox163.Left = __main_combobox163.Left + __main_combobox163.Width * (var__main_dropboxscale - 1);
				__main_combobox163.Height = __main_combobox163.Height / var__main_dropboxscale;
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox163_lostfocus");
				return "";
			}
		}
	}
}
