/*
 * Raises combobox165 above other controls and scales its font, width and height by
 * var__main_dropboxscale while it is focused. Left is never changed, so the box grows to the right
 * and downward, and its right edge moves.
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
		private string __main_combobox165_gotfocus()
		{
			try
			{
				//Control Name: combobox165
				//Type: CEnhancedCombo
				//Event: GotFocus
				__main_combobox165.BringToFront();
				__main_combobox165.Font = new Font(__main_combobox165.Font.Name, (float)(__main_combobox165.Font.Size * var__main_dropboxscale), __main_combobox165.Font.Style);
				__main_combobox165.Width = __main_combobox165.Width * var__main_dropboxscale;
				__main_combobox165.Height = __main_combobox165.Height * var__main_dropboxscale;
				__main_combobox165.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox165_gotfocus");
				return "";
			}
		}
	}
}
