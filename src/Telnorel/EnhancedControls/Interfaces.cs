using System;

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
