using System;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// Summary description for CEnhancedListBox.
    /// </summary>
    public class CEnhancedListBox : System.Windows.Forms.ListBox, IEnhancedControl, IText, IEnabled
    {
        
        public string name;
        private b4p b4p;
        private b4p.del0 delGotFocus;
        private b4p.del0 delLostFocus;
        private b4p.del2 delIndexChanged;
        
        /// <summary>
        /// Prevent from raising the selection index event.
        /// </summary>
        public bool selectionEvent = true;

        /// <summary>
        /// Create a new instance of CEnhancedListBox class
        /// </summary>
        public CEnhancedListBox(b4p b4p)
        {
           this.b4p = b4p;

        }
        /// <summary>
        /// The name of the control.
        /// </summary>
        public string propName
        {
            get
            {
                return name;
            }
        }
        
        /// <summary>
        /// Fill a hashtable with run time events
        /// </summary>
        /// <param name="eventName">Name of the event</param>
        /// <param name="subName">Name of the sub</param>
        public void AddRunTimeEvent(string eventName, string subName)
        {
            // assign events
            try
            {
                // Event names must match these lowercase strings exactly; any other name is
                // ignored without error.
                switch (eventName)
                {
                    case "gotfocus":
                        // A subName not in htSubs yields null, which casts without error and fails
                        // only when the event fires.
                        delGotFocus = (b4p.del0)b4p.htSubs[subName];
                        // Each call adds one more handler, so attaching the same event twice, here
                        // or through AddEvents, runs the sub twice per event.
                        this.GotFocus += new EventHandler(GotFocusEvent);
                        break;

                    case "lostfocus":
                        delLostFocus = (b4p.del0)b4p.htSubs[subName];
                        this.LostFocus += new EventHandler(LostFocusEvent);
                        break;
                    case "selectionchanged":
                        delIndexChanged = (b4p.del2)b4p.htSubs[subName];
                        this.SelectedIndexChanged += new EventHandler(SelectedIndexChangedEvent);
                        break;
                }
            }
            catch
            {
                // The first character of name is dropped from the message, so name must hold at
                // least one character or Remove throws instead. Any failure in the switch, such as
                // a failed delegate cast, ends up here.
                throw new Exception("Error assigning event to " + name.Remove(0, 1) + ".\nCheck the number of arguments of each event sub.");
            }
        }
        /// <summary>
        /// Listbox got focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GotFocusEvent(Object sender, EventArgs e)
        {
                // Set sender before the call so the handler can tell which control raised it.
                b4p.sender = name;
                delGotFocus();
        }

        /// <summary>
        /// Listbox lost focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LostFocusEvent(Object sender, EventArgs e)
        {
                b4p.sender = name;
                delLostFocus();
        }
        /// <summary>
        /// Selected index changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedIndexChangedEvent(Object sender, EventArgs e)
        {
            // Set selectionEvent to false to change the selection from code without running the
            // user's handler.
            if (!selectionEvent)
                return;

            b4p.sender = name;
            // With no selection SelectedIndex is -1 and SelectedItem is null, so the handler gets
            // "-1" and "".
            delIndexChanged(SelectedIndex.ToString(b4p.cul), SelectedIndex > -1 ? SelectedItem.ToString() : "");
        }
        /// <summary>
        /// Assign code events.
        /// </summary>
        public void AddEvents()
        {
            // assign events
            try
            {
                // For a control named "lst1" this looks up "lst1_gotfocus".
                if (b4p.htSubs.Contains(name + "_gotfocus"))
                {
                    delGotFocus = (b4p.del0)b4p.htSubs[name + "_gotfocus"];
                    this.GotFocus += new EventHandler(GotFocusEvent);
                }
                if (b4p.htSubs.Contains(name + "_lostfocus"))
                {
                    delLostFocus = (b4p.del0)b4p.htSubs[name + "_lostfocus"];
                    this.LostFocus += new EventHandler(LostFocusEvent);
                }
                if (b4p.htSubs.Contains(name + "_selectionchanged"))
                {
                    delIndexChanged = (b4p.del2)b4p.htSubs[name + "_selectionchanged"];
                    this.SelectedIndexChanged += new EventHandler(SelectedIndexChangedEvent);
                }
            }
            catch
            {
                throw new Exception("Error assigning event to " + name.Remove(0, 1) + ".\nCheck the number of arguments of each event sub.");
            }
        }
        /// <summary>
        /// Enable or disable the listbox.
        /// </summary>
        bool IEnabled.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;

            }
        }

    }
}
