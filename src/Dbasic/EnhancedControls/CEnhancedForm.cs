using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A form of the program. show() runs name_show; close() and the user's closing run name_close,
    /// which may set cancelClose. A closed form is hidden so it can be shown again; closing the main
    /// form ends the program. Runs name_mousedown(x, y).
    /// </summary>
    public class CEnhancedForm : System.Windows.Forms.Form, IEnhancedControl
    {
        public string name;
        /// <summary>
        /// Set by the close sub to keep the form open.
        /// </summary>
        public bool cancelClose;
        private b4p b4p;
        private b4p.del0 delShow;
        private b4p.del0 delClose;
        private b4p.del2 delMouseDown;
        private Bitmap background;

        public CEnhancedForm(b4p b4p)
        {
            this.b4p = b4p;
            this.FormClosing += new FormClosingEventHandler(FormClosingEvent);
        }

        /// <summary>
        /// Shows the form and runs its show sub; returns at once.
        /// </summary>
        public void show()
        {
            if (b4p.mainForm == null)
                b4p.mainForm = this;
            b4p.shownForm = this;
            this.Show();
            this.BringToFront();
            if (delShow != null)
            {
                b4p.sender = name;
                delShow();
            }
        }

        /// <summary>
        /// Runs the close sub, then hides the form unless the sub cancelled; the main form ends the program.
        /// </summary>
        public void close()
        {
            if (!b4p.quitFlag && delClose != null)
            {
                b4p.sender = name;
                delClose();
            }
            if (cancelClose)
            {
                cancelClose = false;
                return;
            }
            if (this == b4p.mainForm)
                b4p.CloseProgram();
            else
                this.Hide();
        }

        private void FormClosingEvent(Object sender, FormClosingEventArgs e)
        {
            if (b4p.quitFlag)
                return;
            e.Cancel = true;
            close();
        }

        /// <summary>
        /// The picture behind the controls.
        /// </summary>
        public Bitmap MyBitmap
        {
            get { return background; }
            set
            {
                background = value;
                this.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Draws on the picture behind the controls.
        /// </summary>
        public Graphics graphics
        {
            get
            {
                if (background == null)
                    MyBitmap = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
                return Graphics.FromImage(background);
            }
        }

        /// <summary>
        /// Draws a line, or with box a rectangle (filled with fill), from (x1, y1) to (x2, y2).
        /// </summary>
        public void line(Graphics g, int x1, int y1, int x2, int y2, Color color, bool box, bool fill)
        {
            using (g)
            using (Pen pen = new Pen(color))
            using (SolidBrush brush = new SolidBrush(color))
            {
                Rectangle r = Rectangle.FromLTRB(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
                if (box && fill)
                    g.FillRectangle(brush, r);
                else if (box)
                    g.DrawRectangle(pen, r);
                else
                    g.DrawLine(pen, x1, y1, x2, y2);
            }
            this.Invalidate();
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            try
            {
                switch (eventName)
                {
                    case "show":
                        delShow = (b4p.del0)b4p.htSubs[subName];
                        break;
                    case "close":
                        delClose = (b4p.del0)b4p.htSubs[subName];
                        break;
                    case "mousedown":
                        delMouseDown = (b4p.del2)b4p.htSubs[subName];
                        this.MouseDown += new MouseEventHandler(MouseDownEvent);
                        break;
                }
            }
            catch
            {
                throw EnhancedEvents.AssignError(name);
            }
        }

        private void MouseDownEvent(Object sender, MouseEventArgs e)
        {
            b4p.sender = name;
            delMouseDown(e.X.ToString(b4p.cul), e.Y.ToString(b4p.cul));
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "show", "close", "mousedown");
        }
    }
}
