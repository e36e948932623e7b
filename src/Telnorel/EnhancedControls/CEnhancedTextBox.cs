using System;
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
        private b4p.del0 delGotFocus;
        private b4p.del0 delLostFocus;
        private b4p.del1 delKeyPress;

        public CEnhancedTextBox(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            try
            {
                switch (eventName)
                {
                    case "gotfocus":
                        delGotFocus = (b4p.del0)b4p.htSubs[subName];
                        this.GotFocus += new EventHandler(GotFocusEvent);
                        break;
                    case "lostfocus":
                        delLostFocus = (b4p.del0)b4p.htSubs[subName];
                        this.LostFocus += new EventHandler(LostFocusEvent);
                        break;
                    case "keypress":
                        delKeyPress = (b4p.del1)b4p.htSubs[subName];
                        this.KeyPress += new KeyPressEventHandler(KeyPressEvent);
                        break;
                }
            }
            catch
            {
                throw EnhancedEvents.AssignError(name);
            }
        }

        private void GotFocusEvent(Object sender, EventArgs e)
        {
            b4p.sender = name;
            delGotFocus();
        }

        private void LostFocusEvent(Object sender, EventArgs e)
        {
            b4p.sender = name;
            delLostFocus();
        }

        private void KeyPressEvent(Object sender, KeyPressEventArgs e)
        {
            b4p.sender = name;
            delKeyPress(e.KeyChar.ToString());
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "gotfocus", "lostfocus", "keypress");
        }
    }
}
