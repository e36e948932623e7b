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
		/// Undoes the got-focus enlargement by dividing by the same scale. The integer division can leave
		/// the size a pixel off after repeated focus changes.
		/// </summary>
		private string __main_combobox165_lostfocus()
		{
			try
			{
				//Control Name: combobox165
				//Type: CEnhancedCombo
				//Event: LostFocus
				__main_combobox165.Font = new Font(__main_combobox165.Font.Name, (float)(__main_combobox165.Font.Size / var__main_dropboxscale), __main_combobox165.Font.Style);
				__main_combobox165.Width = __main_combobox165.Width / var__main_dropboxscale;
				__main_combobox165.Height = __main_combobox165.Height / var__main_dropboxscale;
				// These buttons are raised back over the area the enlarged combo covered.
				__main_button1616.BringToFront();
				__main_button1617.BringToFront();
				__main_button1618.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox165_lostfocus");
				return "";
			}
		}
	}
}
