/*
 * Wraps a Windows Forms progress bar. The constructor creates it, sets its bounds and adds it to
 * the given container, and every property and method forwards to whichever control the wrapper
 * currently holds.
 */
using System;
using System.Windows.Forms;

namespace ProgressBar
{
    public class ProgressBar : IDisposable
    {
        public static Object B4P_AutoScale;
        private System.Windows.Forms.ProgressBar pb;

        /// <summary>
        /// Bounds are set before the bar is added to FormName's Controls, so it appears at its
        /// final place and size.
        /// </summary>
        public ProgressBar(System.Windows.Forms.Control FormName, int Left, int Top, int Width, int Height)
        {
            pb = new System.Windows.Forms.ProgressBar();
            pb.Left = Left;
            pb.Top = Top;
            pb.Width = Width;
            pb.Height = Height;
            FormName.Controls.Add(pb);
        }

        public double DLLVersion
        {
            get { return 1.4; }
        }

        /// <summary>
        /// Setting it swaps the wrapped control; later calls act on the new control, which this
        /// class does not add to any container.
        /// </summary>
        public System.Windows.Forms.ProgressBar ControlRef
        {
            get { return pb; }
            set { pb = value; }
        }

        public void Focus()
        {
            pb.Focus();
        }

        public void Refresh()
        {
            pb.Refresh();
        }

        public void BringToFront()
        {
            pb.BringToFront();
        }


        /// <summary>
        /// Windows Forms throws ArgumentOutOfRangeException for a value outside Minimum to Maximum.
        /// </summary>
        public int Value
        {
            get { return pb.Value; }
            set { pb.Value = value; }
        }


        public int Height
        {
            get { return pb.Height; }
            set { pb.Height = value; }
        }

        public int Width
        {
            get { return pb.Width; }
            set { pb.Width = value; }
        }

        public int Left
        {
            get { return pb.Left; }
            set { pb.Left = value; }
        }

        public int Top
        {
            get { return pb.Top; }
            set { pb.Top = value; }
        }

        public int Maximum
        {
            get { return pb.Maximum; }
            set { pb.Maximum = value; }
        }

        public int Minimum
        {
            get { return pb.Minimum; }
            set { pb.Minimum = value; }
        }

        public bool Enabled
        {
            get { return pb.Enabled; }
            set { pb.Enabled = value; }
        }

        public bool Visible
        {
            get { return pb.Visible; }
            set { pb.Visible = value; }
        }

        /// <summary>
        /// Disposes only the control currently held, which may be one assigned through ControlRef.
        /// </summary>
        public void Dispose()
        {
            if (pb != null) pb.Dispose();
        }
    }
}
