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

        /// <summary>
        /// Draws the caption over the picture, so a button without one still shows what it does.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            EnhancedEvents.AddRunTimeEvent(this, b4p, name, eventName, subName);
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "click");
        }
    }
}
