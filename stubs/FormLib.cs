// Replacement for the FormLib library (FormLib.FormLib): forwards a form's Resize and sets text alignment.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FormLib
{
    /// <summary>
    /// Wraps one form and raises Resize with the sender {this, "Resize"} whenever the user resizes
    /// that form, and when the handler of such a Resize resizes it again. A size the program sets
    /// at any other time (rescaling, layouts) raises nothing. The owner (the program) is not used.
    /// </summary>
    public class FormLib
    {
        public event EventHandler Resize;
        private bool handling;

        public FormLib(Form form, object owner)
        {
            form.Resize += new EventHandler(form_Resize);
        }

        /// <summary>
        /// Alignment codes are those of HorizontalAlignment: left 0, right 1, center 2.
        /// </summary>
        public int alLeft
        {
            get { return (int)HorizontalAlignment.Left; }
        }

        /// <summary>
        /// Sets the horizontal text alignment of a TextBox, Label or button; a Label or button keeps
        /// its vertical alignment.
        /// </summary>
        public void TextAlignment(Control c, int align)
        {
            HorizontalAlignment horizontal = (HorizontalAlignment)align;
            if (c is TextBox)
            {
                ((TextBox)c).TextAlign = horizontal;
            }
            else if (c is Label)
            {
                ((Label)c).TextAlign = Aligned(((Label)c).TextAlign, horizontal);
            }
            else if (c is ButtonBase)
            {
                ((ButtonBase)c).TextAlign = Aligned(((ButtonBase)c).TextAlign, horizontal);
            }
        }

        /// <summary>
        /// ContentAlignment holds one bit per cell of a 3 by 3 grid, rows 1, 16 and 256 apart, so
        /// the row is kept and the column bit replaced.
        /// </summary>
        private static ContentAlignment Aligned(ContentAlignment current, HorizontalAlignment horizontal)
        {
            int row = (int)current >= 256 ? 256 : (int)current >= 16 ? 16 : 1;
            int column = horizontal == HorizontalAlignment.Left ? 1 : horizontal == HorizontalAlignment.Center ? 2 : 4;
            return (ContentAlignment)(row * column);
        }

        private void form_Resize(object sender, EventArgs e)
        {
            if (Resize == null || (!handling && SetByCode()))
                return;
            handling = true;
            try
            {
                Resize(new object[] { this, "Resize" }, null);
            }
            finally
            {
                handling = false;
            }
        }

        /// <summary>
        /// True when the size comes from code (Control.SetBounds), not from the window system.
        /// </summary>
        private static bool SetByCode()
        {
            foreach (StackFrame frame in new StackTrace().GetFrames())
                if (frame.GetMethod().Name == "SetBounds" && frame.GetMethod().DeclaringType == typeof(Control))
                    return true;
            return false;
        }
    }
}
