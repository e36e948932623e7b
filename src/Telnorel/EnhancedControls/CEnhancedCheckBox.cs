using System;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A checkbox that runs the sub name_click when clicked.
    /// </summary>
    public class CEnhancedCheckBox : System.Windows.Forms.CheckBox, IEnhancedControl
    {
        public string name;
        private b4p b4p;
        private b4p.del0 delClick;

        public CEnhancedCheckBox(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            try
            {
                switch (eventName)
                {
                    case "click":
                        delClick = (b4p.del0)b4p.htSubs[subName];
                        this.Click += new EventHandler(ClickEvent);
                        break;
                }
            }
            catch
            {
                throw EnhancedEvents.AssignError(name);
            }
        }

        private void ClickEvent(Object sender, EventArgs e)
        {
            b4p.sender = name;
            delClick();
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "click");
        }
    }
}
