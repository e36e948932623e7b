using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A picture that runs the sub name_click when clicked.
    /// </summary>
    public class CEnhancedImageButton : System.Windows.Forms.PictureBox, IEnhancedControl
    {
        public string name;
        private b4p b4p;
        private b4p.del0 delClick;

        public CEnhancedImageButton(b4p b4p)
        {
            this.b4p = b4p;
            this.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// The picture shown.
        /// </summary>
        public Bitmap MyBitmap
        {
            get { return (Bitmap)this.Image; }
            set { this.Image = value; }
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
