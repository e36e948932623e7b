// Replaces the outside "Door" library (reflection access to .NET objects: Door.Object, Door.Event,
// Door.ObjectArray). Own code written from the logbook's call sites; only the members the logbook calls.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Door
{
    /// <summary>
    /// Holds a .NET object in Value and reads, sets and calls its members by name.
    /// </summary>
    public class Object
    {
        public Object(bool isControl)
        {
            // The callers do not show what the flag means; nothing depends on it.
        }

        public object Value { get; set; }

        public void FromControl(Control c)
        {
            Value = c;
        }

        public object GetProperty(string name)
        {
            return FindProperty(name, Type.EmptyTypes).GetValue(Value, null);
        }

        /// <summary>Reads an indexed property, e.g. ("Item", 0); the overload is picked by the index type.</summary>
        public object GetProperty(string name, int index)
        {
            return FindProperty(name, new Type[] { typeof(int) }).GetValue(Value, new object[] { index });
        }

        /// <summary>Sets a property from text, converted to the property's type.</summary>
        public void SetProperty(string name, string value)
        {
            PropertyInfo property = FindProperty(name, Type.EmptyTypes);
            property.SetValue(Value, ConvertText(value, property.PropertyType), null);
        }

        /// <summary>Calls the overload of method whose parameters have the given type names, e.g. "System.Int32".</summary>
        public object RunMethod(string method, string a1, string t1, string a2, string t2)
        {
            Type[] types = new Type[] { Type.GetType(t1, true), Type.GetType(t2, true) };
            MethodInfo info = Value.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, types, null);
            if (info == null)
            {
                throw new MissingMethodException(Value.GetType().FullName, method);
            }
            return info.Invoke(Value, new object[] { ConvertText(a1, types[0]), ConvertText(a2, types[1]) });
        }

        private PropertyInfo FindProperty(string name, Type[] indexTypes)
        {
            PropertyInfo property = Value.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance, null, null, indexTypes, null);
            if (property == null)
            {
                throw new MissingMemberException(Value.GetType().FullName, name);
            }
            return property;
        }

        private static object ConvertText(string text, Type type)
        {
            if (type == typeof(string))
            {
                return text;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }
            if (type == typeof(int) || type == typeof(short) || type == typeof(long) || type == typeof(byte) || type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                // Numbers come as double text, e.g. "480.5" for an int property.
                return Convert.ChangeType(double.Parse(text, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Subscribes to a named .NET event of a target object. Each firing keeps its arguments in Data and
    /// raises NewEvent with the sender {this, "NewEvent"}. A target without that event is given no handler.
    /// </summary>
    public class Event
    {
        public event EventHandler NewEvent;

        public Event(object target, string eventName)
        {
            EventInfo info = target == null ? null : target.GetType().GetEvent(eventName);
            if (info != null)
            {
                MethodInfo handler = typeof(Event).GetMethod("OnTargetEvent", BindingFlags.NonPublic | BindingFlags.Instance);
                info.AddEventHandler(target, Delegate.CreateDelegate(info.EventHandlerType, this, handler));
            }
        }

        public object Data { get; private set; }

        private void OnTargetEvent(object sender, EventArgs e)
        {
            Data = e;
            EventHandler handler = NewEvent;
            if (handler != null)
            {
                handler(new object[] { this, "NewEvent" }, null);
            }
        }
    }

    /// <summary>Declared by the logbook; no member of it is used.</summary>
    public class ObjectArray
    {
    }
}
