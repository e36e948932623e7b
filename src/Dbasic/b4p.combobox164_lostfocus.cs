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
		/// <summary>
		/// Restores the size and position set by the got-focus handler.
		/// </summary>
		private string __main_combobox164_lostfocus()
		{
			try
			{
				//Control Name: combobox164
				//Type: CEnhancedCombo
				//Event: LostFocus
				__main_combobox164.Font = new Font(__main_combobox164.Font.Name, (float)(__main_combobox164.Font.Size / var__main_dropboxscale), __main_combobox164.Font.Style);
				// Width is restored before Left so the shift matches the one applied on focus.
				// Rounding from the integer division can drift a pixel over time.
				__main_combobox164.Width = __main_combobox164.Width / var__main_dropboxscale;
				__main_combobox164.Left = __main_combobox164.Left + __main_combobox164.Width * (var__main_dropboxscale - 1);
				__main_combobox164.Height = __main_combobox164.Height / var__main_dropboxscale;
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox164_lostfocus");
				return "";
			}
		}
	}
}
