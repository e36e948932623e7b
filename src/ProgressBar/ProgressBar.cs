using System;
using System.Windows.Forms;

namespace ProgressBar
{
    /// <summary>
    /// Wraps a WinForms ProgressBar placed on the given control. It raises no events back to the
    /// script.
    /// </summary>
    public class ProgressBar : IDisposable
    {
        public static Object B4P_AutoScale;
        private System.Windows.Forms.ProgressBar tb;

        public ProgressBar(System.Windows.Forms.Control FormName, int Left, int Top, int Width, int Height)
        {
            tb = new System.Windows.Forms.ProgressBar();
            tb.Left = Left;
            tb.Top = Top;
            tb.Width = Width;
            tb.Height = Height;
            FormName.Controls.Add(tb);
        }

        public double DLLVersion
        {
            get { return 1.4; }
        }

        public System.Windows.Forms.ProgressBar ControlRef
        {
            get { return tb; }
            set { tb = value; }
        }

        public void Focus()
        {
            tb.Focus();
        }

        public void Refresh()
        {
            tb.Refresh();
        }

        public void BringToFront()
        {
            tb.BringToFront();
        }


        /// <summary>
        /// Values outside Minimum..Maximum throw ArgumentOutOfRangeException instead of being
        /// clamped.
        /// </summary>
        public int Value
        {
            get { return tb.Value; }
            set { tb.Value = value; }
        }


        public int Height
        {
            get { return tb.Height; }
            set { tb.Height = value; }
        }

        public int Width
        {
            get { return tb.Width; }
            set { tb.Width = value; }
        }

        public int Left
        {
            get { return tb.Left; }
            set { tb.Left = value; }
        }

        public int Top
        {
            get { return tb.Top; }
            set { tb.Top = value; }
        }

        public int Maximum
        {
            get { return tb.Maximum; }
            set { tb.Maximum = value; }
        }

        public int Minimum
        {
            get { return tb.Minimum; }
            set { tb.Minimum = value; }
        }

        public bool Enabled
        {
            get { return tb.Enabled; }
            set { tb.Enabled = value; }
        }

        public bool Visible
        {
            get { return tb.Visible; }
            set { tb.Visible = value; }
        }

        /// <summary>
        /// Disposing also removes the control from its parent's Controls collection.
        /// </summary>
        public void Dispose()
        {
            if (tb != null) tb.Dispose();
        }
    }
}
