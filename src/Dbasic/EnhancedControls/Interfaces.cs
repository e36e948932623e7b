using System;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A control that wires a sub to one of its events at run time.
    /// </summary>
    public interface IEnhancedControl
    {
        void AddRunTimeEvent(string eventName, string subName);
    }

    /// <summary>
    /// A control that can be enabled and disabled.
    /// </summary>
    public interface IEnabled
    {
        bool Enabled { get; set; }
    }

    /// <summary>
    /// Wires the subs named "name_event" that htSubs holds to a control's events.
    /// </summary>
    internal static class EnhancedEvents
    {
        public static void AddEvents(IEnhancedControl control, b4p b4p, string name, params string[] events)
        {
            foreach (string eventName in events)
            {
                if (b4p.htSubs.Contains(name + "_" + eventName))
                    control.AddRunTimeEvent(eventName, name + "_" + eventName);
            }
        }

        /// <summary>
        /// Wires subName to the click, gotfocus, lostfocus or keypress event of a control; other names are
        /// left to the control.
        /// </summary>
        public static void AddRunTimeEvent(Control control, b4p b4p, string name, string eventName, string subName)
        {
            try
            {
                switch (eventName)
                {
                    case "click":
                        b4p.del0 delClick = (b4p.del0)b4p.htSubs[subName];
                        control.Click += delegate { b4p.sender = name; delClick(); };
                        break;
                    case "gotfocus":
                        b4p.del0 delGotFocus = (b4p.del0)b4p.htSubs[subName];
                        control.GotFocus += delegate { b4p.sender = name; delGotFocus(); };
                        break;
                    case "lostfocus":
                        b4p.del0 delLostFocus = (b4p.del0)b4p.htSubs[subName];
                        control.LostFocus += delegate { b4p.sender = name; delLostFocus(); };
                        break;
                    case "keypress":
                        b4p.del1 delKeyPress = (b4p.del1)b4p.htSubs[subName];
                        control.KeyPress += delegate (object sender, KeyPressEventArgs e) { b4p.sender = name; delKeyPress(e.KeyChar.ToString()); };
                        break;
                }
            }
            catch
            {
                throw AssignError(name);
            }
        }

        public static Exception AssignError(string name)
        {
            return new Exception("Error assigning event to " + name.Remove(0, 1) + ".\nCheck the number of arguments of each event sub.");
        }
    }
}

namespace Dbasic
{
    /// <summary>
    /// A control whose text can be set.
    /// </summary>
    public interface IText
    {
        string Text { get; set; }
    }

    /// <summary>
    /// A stream kept in htStreams.
    /// </summary>
    public interface IStream
    {
        void Close();
    }
}
