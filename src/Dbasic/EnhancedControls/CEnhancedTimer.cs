/*
 * Runs the program's tick sub for a timer. AddEvents wires name_tick only when htSubs holds it.
 * AddRunTimeEvent keeps the sub and subscribes TickEvent, which sets b4p.sender to name before
 * each run.
 */
using System;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A timer that runs name_tick.
    /// </summary>
    public class CEnhancedTimer : System.Windows.Forms.Timer, IEnhancedControl
    {
        public string name;
        private b4p b4p;
        private b4p.del0 delTick;

        public CEnhancedTimer(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            try
            {
                switch (eventName)
                {
                    case "tick":
                        // A tick sub must take no arguments; any other sub fails this cast and is
                        // reported as the assignment error for this timer.
                        delTick = (b4p.del0)b4p.htSubs[subName];
                        this.Tick += new EventHandler(TickEvent);
                        break;
                }
            }
            catch
            {
                throw EnhancedEvents.AssignError(name);
            }
        }

        /// <summary>
        /// b4p.sender is set before the call so the sub can tell which timer raised the tick.
        /// </summary>
        private void TickEvent(Object sender, EventArgs e)
        {
            b4p.sender = name;
            delTick();
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "tick");
        }
    }
}
