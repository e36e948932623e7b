/*
 * Turns user input on a form into short semicolon-terminated text commands and hands each one to
 * __main_sendss. A combo box selection becomes an SL or SH code. The text box value is applied on
 * Enter or on losing focus, both through __main_dorit. That method sends a fixed pair of commands
 * for "0", or else a signed five-digit RU/RD command followed by "RT1;". Each handler catches any
 * exception, reports it through ShowError with its own name and returns an empty string.
 */
using System;
using System.Drawing;

namespace Dbasic
{
    public partial class b4p
    {
//-----------------------------------------------
#region Sub __main_combobox162_selectionchanged

        private string __main_combobox162_selectionchanged(String var__main_index, String var__main_value) {
            String var__main_fstr = "";
            
            try
            {
                // Indexes 0 to 10 give "SL" plus the index, and 11 and above restart from zero
                // under "SH". For example, 4 gives "SL04;" and 13 gives "SH02;". An empty index
                // counts as 0, giving "SL00;".
                if ((var__main_index == "" ? 0d : Double.Parse(var__main_index, cul)) >= 11)
                {
                    {var__main_fstr = "" + "SH" + (((int) ((var__main_index == "" ? 0d : Double.Parse(var__main_index, cul)) - 11)).ToString("D2".ToLower(), cul)) + ";";};
                }
                else
                {
                    {var__main_fstr = "" + "SL" + (((int) (var__main_index == "" ? 0d : Double.Parse(var__main_index, cul))).ToString("D2".ToLower(), cul)) + ";";};
                };
                __main_sendss(var__main_fstr);
                return "";
            }
            catch (Exception e)
            {
                ShowError(e, "_main_combobox162_selectionchanged");return "";
            };
        }
#endregion
//-----------------------------------------------
#region Sub __main_textbox163_keypress

        private string __main_textbox163_keypress(String var__main_key) {
            try
            {
                // Only a carriage return (Enter) applies the value. Every other key is ignored
                // here.
                switch ((var__main_key[0]))
                {
                    case '\r':
                    
                    {
                        __main_dorit();
                        break;
                    }
                    
                    default:
                    
                    {
                        break;
                    }
                }
                return "";
            }
            catch (Exception e)
            {
                ShowError(e, "_main_textbox163_keypress");return "";
            };
        }
#endregion
//-----------------------------------------------
#region Sub __main_textbox163_lostfocus

        private string __main_textbox163_lostfocus() {
            try
            {
                __main_dorit();
                return "";
            }
            catch (Exception e)
            {
                ShowError(e, "_main_textbox163_lostfocus");return "";
            };
        }
#endregion
//-----------------------------------------------
#region Sub __main_dorit

        private string __main_dorit() {
            String upCommand = "";
            String downCommand = "";

            try
            {
                // The check compares text, so only the exact string "0" takes this branch. Text
                // such as "-0" or "0.0" parses to 0, fails the > 0 test and sends "RD00000;".
                if (__main_textbox163.Text == "0")
                {
                    __main_sendss("RC;");
                    __main_sendss("RT0;");
                    __main_textbox163.BackColor = Color.White;
                }
                else
                {
                    // The colour is set before parsing. If the text is not a number, the box stays
                    // this colour, nothing is sent and ShowError reports the exception.
                    __main_textbox163.BackColor = Color.FromArgb(255,215,215);
                    if ((Double.Parse(__main_textbox163.Text, cul)) > 0)
                    {
                        {upCommand = "" + "RU" + (((int) Double.Parse(__main_textbox163.Text, cul)).ToString("D5".ToLower(), cul)) + ";";};
                        __main_sendss(upCommand);
                    }
                    else
                    {
                        {downCommand = "" + "RD" + (((int) Math.Abs(Double.Parse(__main_textbox163.Text, cul))).ToString("D5".ToLower(), cul)) + ";";};
                        __main_sendss(downCommand);
                    };
                    // "RT1;" follows the RU/RD command, mirroring the "RT0;" that follows "RC;" in
                    // the "0" branch.
                    __main_sendss("RT1;");
                };
                return "";
            }
            catch (Exception e)
            {
                ShowError(e, "_main_dorit");return "";
            };
        }
#endregion
//-----------------------------------------------
#region Sub __main_button166_click

        private string __main_button166_click() {
            try
            {
                // The click is logged before form16 is closed.
                __main_wlog("Button166_Click", "");
                __main_form16.close();
                return "";
            }
            catch (Exception e)
            {
                ShowError(e, "_main_button166_click");return "";
            };
        }
#endregion
//-----------------------------------------------
    }
}
