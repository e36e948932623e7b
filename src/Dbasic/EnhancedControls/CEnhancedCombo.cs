/*
 * Lets the program's subs handle a drop-down list's events. AddEvents wires whichever of
 * name_gotfocus, name_lostfocus and name_selectionchanged htSubs holds. The two focus events go to
 * the shared helper, while selectionchanged is kept here because its sub takes two arguments.
 */
using System;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A drop-down list that runs name_gotfocus, name_lostfocus and name_selectionchanged(index, value).
    /// </summary>
    public class CEnhancedCombo : System.Windows.Forms.ComboBox, IEnhancedControl, IText, IEnabled
    {
        public string name;
        private b4p b4p;
        private b4p.del2 delIndexChanged;

        public CEnhancedCombo(b4p b4p)
        {
            this.b4p = b4p;
            // DropDownList lets the user pick only listed items, never type new text.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            try
            {
                switch (eventName)
                {
                    case "selectionchanged":
                        // If the sub is not a two-argument del2, the cast throws and the catch
                        // turns that into the error naming this control.
                        delIndexChanged = (b4p.del2)b4p.htSubs[subName];
                        this.SelectedIndexChanged += new EventHandler(SelectedIndexChangedEvent);
                        break;
                    default:
                        EnhancedEvents.AddRunTimeEvent(this, b4p, name, eventName, subName);
                        break;
                }
            }
            catch
            {
                throw EnhancedEvents.AssignError(name);
            }
        }

        private void SelectedIndexChangedEvent(Object sender, EventArgs e)
        {
            b4p.sender = name;
            // With no selection SelectedIndex is -1, so the sub gets ("-1", "") and SelectedItem
            // is never read.
            delIndexChanged(SelectedIndex.ToString(b4p.cul), SelectedIndex > -1 ? SelectedItem.ToString() : "");
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "gotfocus", "lostfocus", "selectionchanged");
        }
    }
}
