using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A button that runs the sub name_click when clicked.
    /// </summary>
    public class CEnhancedButton : System.Windows.Forms.Button, IEnhancedControl, IText, IEnabled
    {
        public string name;
        private b4p b4p;

        public CEnhancedButton(b4p b4p)
        {
            this.b4p = b4p;
            // Mono draws the text 4 pixels inside the padding and none at all where a line does not fit,
            // so a button lower than 22 pixels showed no text; this lets it draw from 16 pixels up.
            this.Padding = new Padding(-3);
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            EnhancedEvents.AddRunTimeEvent(this, b4p, name, eventName, subName);
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "click");
        }
    }
}
