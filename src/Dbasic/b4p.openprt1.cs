/*
 * Opens the serial link from the comma-separated settings in textbox162 and switches the UI to the
 * open state. With _par "2", a new Serial object replaces __main_serial1; any other value sets the
 * five properties on the existing object. Any exception after _on_error is set re-enters the
 * method once, and that call shows an error message instead.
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
using System.Collections.Generic;
using GPS;
namespace Dbasic
{
	public partial class b4p
	{
		private string __main_openprt1(string _par)
		{
			
			string _s1 = "";
			string _s2 = "";
			string _s3 = "";
			string _s4 = "";
			string _s5 = "";
			string _s6 = "";
			string _s7 = "";
			string _s8 = "";
			string _s9 = "";
			string _s10 = "";
			int _on_error = 0;
			try
			{
				bool _resume = false;
				//--- Err(1) section ---
				if (err_main_openprt1 > 0)
				{
					_s10 = (string)(localVars[9]);
					_s9 = (string)(localVars[8]);
					_s8 = (string)(localVars[7]);
					_s7 = (string)(localVars[6]);
					_s6 = (string)(localVars[5]);
					_s5 = (string)(localVars[4]);
					_s4 = (string)(localVars[3]);
					_s3 = (string)(localVars[2]);
					_s2 = (string)(localVars[1]);
					_s1 = (string)(localVars[0]);
					if (err_main_openprt1 == 1)
					{
						err_main_openprt1 = 0;
						_resume = true;
					}
				}
				// On the retried call, this is the only work done: the message joins
				// var__main_mf15_4 with var__main_mf15_6 in brackets and returns without touching
				// the port or buttons.
				if (_resume)
				{
					MessageBox.Show(var__main_mf15_4+" ("+var__main_mf15_6+")", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					return "";
				}
				_on_error = 1;
				// Exactly five fields are required, compared as the text "5": "4,9600,N,8,1"
				// passes, while "4,9600,N,8" or an empty box goes to the hint below.
				var__main_tmps = __main_textbox162.Text.Split(",".ToCharArray());
				//::This is the config port
				if (var__main_tmps.GetLength(0).ToString(cul) == "5")
				{
					//::This is how to open the port
					if (LCompareEqual(_par,"2"))
					{
						if (htControls["__main_serial1"]!=null) CEnhancedObject.htObjectNames.Remove(htControls["__main_serial1"]);
						_s1 = var__main_tmps[(0)];
						_s2 = var__main_tmps[(1)];
						_s3 = var__main_tmps[(2)];
						_s4 = var__main_tmps[(3)];
						_s5 = var__main_tmps[(4)];
						// Fields are passed in the order the else branch assigns them: port, bit
						// rate, parity text, data bits and stop bits. A non-numeric field such as
						// "COM4" makes double.Parse throw, which leads to the retry message.
						__main_serial1=new Serial.Serial(
						(int)((_s1) != null && (_s1) != "" ? double.Parse(_s1, cul) : 0),
						(int)((_s2) != null && (_s2) != "" ? double.Parse(_s2, cul) : 0),
						_s3 == null ? "" : _s3,
						(int)((_s4) != null && (_s4) != "" ? double.Parse(_s4, cul) : 0),
						(float)((_s5) != null && (_s5) != "" ? double.Parse(_s5, cul) : 0));
						// Registers the new object both ways, by name in htControls and by object
						// in htObjectNames.
						htControls["__main_serial1"] = __main_serial1;
						CEnhancedObject.htObjectNames[__main_serial1] = "__main_serial1";
					}
					else
					{
						_s6 = var__main_tmps[(0)];
						__main_serial1.CommPort = (int)((_s6) != null && (_s6) != "" ? double.Parse(_s6, cul) : 0);
						_s7 = var__main_tmps[(1)];
						__main_serial1.BitRate = (int)((_s7) != null && (_s7) != "" ? double.Parse(_s7, cul) : 0);
						_s8 = var__main_tmps[(2)];
						__main_serial1.Parity = _s8 == null ? "" : _s8;
						_s9 = var__main_tmps[(3)];
						__main_serial1.DataBits = (int)((_s9) != null && (_s9) != "" ? double.Parse(_s9, cul) : 0);
						_s10 = var__main_tmps[(4)];
						__main_serial1.StopBits = (float)((_s10) != null && (_s10) != "" ? double.Parse(_s10, cul) : 0);
					}
					// Reached from both branches; if opening throws, the buttons keep their closed
					// look.
					__main_serial1.PortOpen = true;
					__main_button165.BackColor = Color.FromArgb(200, 240, 200);
					__main_button165.Text = var__main_mf15_7;
					__main_button161.Enabled = true;
					__main_button162.Enabled = true;
					__main_button163.Enabled = true;
					__main_button164.Enabled = true;
				}
				else
				{
					MessageBox.Show(var__main_mf15_5+" 4,9600,N,8,1", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				}
				return "";
			}
			catch (Exception e)
			{
				if (_on_error > 0)
				{
					lastError = e;
					err_main_openprt1 = _on_error;
					// Saves the ten locals for the retry, which restores them and sets _resume.
					// The retry's own _on_error is 0, so a second failure goes to ShowError
					// instead of recursing again.
					localVars = new object[] {   _s1,   _s2,   _s3,   _s4,   _s5,   _s6,   _s7,   _s8,   _s9,   _s10  };
					return __main_openprt1(_par);
				}
				ShowError(e,"_main_openprt1");
				return "";
			}
		}
	}
}
