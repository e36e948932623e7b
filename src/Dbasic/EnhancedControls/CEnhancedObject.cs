using System;
using System.Collections;
using System.Reflection;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// Finds controls by name and runs the subs of library objects' events. The libraries raise an
    /// event with the sender {object, "EventName"}; the sub run is "registered name_eventname".
    /// </summary>
    public class CEnhancedObject
    {
        /// <summary>
        /// Object names: each library object and control mapped to the name it is registered under.
        /// </summary>
        public Hashtable htObjectNames = new Hashtable();
        private b4p b4p;

        public CEnhancedObject(b4p b4p)
        {
            this.b4p = b4p;
        }

        /// <summary>
        /// The control or object registered as controlName in the module, in any case.
        /// </summary>
        public object GetControlStringOrRef(string module, string controlName)
        {
            return b4p.htControls["_" + Other.FixRuntimeControlName(controlName, module)];
        }

        /// <summary>
        /// Event handler: runs the sub of the library object's event.
        /// </summary>
        public void HandleLibraryEvent(object sender, EventArgs e)
        {
            object[] source = (object[])sender;
            string name = (string)htObjectNames[source[0]];
            if (name == null)
                return;
            b4p.del0 sub = (b4p.del0)b4p.htSubs[name + "_" + ((string)source[1]).ToLower(b4p.cul)];
            if (sub == null)
                return;
            b4p.sender = name;
            sub();
        }

        /// <summary>
        /// Wires the subs named "name_eventname" to the object's events.
        /// </summary>
        public void AddEventsForUnknownControls(object obj, string name)
        {
            foreach (EventInfo info in obj.GetType().GetEvents())
            {
                if (info.EventHandlerType == typeof(EventHandler) && b4p.htSubs.Contains(name + "_" + info.Name.ToLower(b4p.cul)))
                    info.AddEventHandler(obj, new EventHandler(HandleLibraryEvent));
            }
        }

        /// <summary>
        /// Wires subName to the event eventName of an object that is not an enhanced control.
        /// </summary>
        public void AddRunTimeEvent(object obj, string name, string eventName, string subName)
        {
            b4p.del0 sub = (b4p.del0)b4p.htSubs[subName];
            foreach (EventInfo info in obj.GetType().GetEvents())
            {
                if (info.EventHandlerType == typeof(EventHandler) && info.Name.ToLower(b4p.cul) == eventName.ToLower(b4p.cul))
                    info.AddEventHandler(obj, new EventHandler(delegate (object sender, EventArgs e)
                    {
                        b4p.sender = name;
                        sub();
                    }));
            }
        }
    }
}
