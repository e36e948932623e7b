/*
 * Runs the program's valuechanged sub for a number box. AddEvents wires name_valuechanged only
 * when htSubs holds it. AddRunTimeEvent then keeps that sub and subscribes ValueChangedEvent,
 * which sets b4p.sender to name before each run.
 */
using System;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A number box that runs name_valuechanged.
    /// </summary>
    public class CEnhancedNumUpDown : System.Windows.Forms.NumericUpDown, IEnhancedControl
    {
        public string name;
        private b4p b4p;
        private b4p.del0 delValueChanged;

        public CEnhancedNumUpDown(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            try
            {
                // Event names other than "valuechanged" are ignored.
                switch (eventName)
                {
                    case "valuechanged":
                        // A sub that takes arguments is not a del0, so the cast throws and is
                        // reported as the assignment error for this control.
                        delValueChanged = (b4p.del0)b4p.htSubs[subName];
                        this.ValueChanged += new EventHandler(ValueChangedEvent);
                        break;
                }
            }
            catch
            {
                throw EnhancedEvents.AssignError(name);
            }
        }

        private void ValueChangedEvent(Object sender, EventArgs e)
        {
            b4p.sender = name;
            delValueChanged();
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "valuechanged");
        }
    }
}
