/*
 * Lets the program's subs handle a text box's events: AddEvents wires whichever of name_gotfocus,
 * name_lostfocus and name_keypress htSubs holds, all through the shared helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A text box that runs name_gotfocus, name_lostfocus and name_keypress(key).
    /// </summary>
    public class CEnhancedTextBox : System.Windows.Forms.TextBox, IEnhancedControl, IText, IEnabled
    {
        public string name;
        private b4p b4p;

        public CEnhancedTextBox(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            EnhancedEvents.AddRunTimeEvent(this, b4p, name, eventName, subName);
        }

        public void AddEvents()
        {
            // The keypress sub receives the pressed key as a one-character string.
            EnhancedEvents.AddEvents(this, b4p, name, "gotfocus", "lostfocus", "keypress");
        }
    }
}
