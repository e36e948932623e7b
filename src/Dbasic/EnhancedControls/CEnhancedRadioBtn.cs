/*
 * Runs the program's click sub for a radio button: AddEvents wires name_click only when htSubs
 * holds it, and the shared helper sets b4p.sender to name before each run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A radio button that runs the sub name_click when clicked.
    /// </summary>
    public class CEnhancedRadioBtn : System.Windows.Forms.RadioButton, IEnhancedControl
    {
        public string name;
        private b4p b4p;

        public CEnhancedRadioBtn(b4p b4p)
        {
            this.b4p = b4p;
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
