/*
 * Wraps a Windows Forms track bar, horizontal or vertical, placed on a given container. Its value
 * changes are relayed through the wrapper's own ValueChanged event, with a sender array of this
 * wrapper and the event name and null event arguments. All other properties and methods forward to
 * the control the wrapper currently holds.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TrackBar
{
    public class TrackBar :IDisposable
    {
        public static Object B4P_AutoScale;
        private System.Windows.Forms.TrackBar tb;
        private EventHandler valueChanged;
        private Object[] eventObject;

        public event EventHandler ValueChanged
        {
            add { valueChanged = (EventHandler)Delegate.Combine(valueChanged, value); }
            remove { valueChanged = (EventHandler)Delegate.Remove(valueChanged, value); }
        }

        public TrackBar(System.Windows.Forms.Control FormName, int Left, int Top, int Width, int Height, bool IsVertical)
        {
            tb = new System.Windows.Forms.TrackBar();
            tb.Left = Left;
            tb.Top = Top;
            // Orientation is set before Width and Height, so the size given to the constructor is
            // applied after it.
            if (IsVertical)
            {
                tb.Orientation = Orientation.Vertical;
            }
            else
            {
                tb.Orientation = Orientation.Horizontal;
            }
            tb.Width = Width;
            tb.Height = Height;
            FormName.Controls.Add(tb);
            // Built once and reused as the sender on every relay.
            this.eventObject = new Object[] { this, "ValueChanged" };
            // Only the control created here is subscribed; one set later through ControlRef raises
            // nothing through this wrapper.
            tb.ValueChanged += new EventHandler(tb_ValueChanged);
        }

        public double DLLVersion
        {
            get { return 1.4; }
        }

        public System.Windows.Forms.TrackBar ControlRef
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
        /// Windows Forms throws ArgumentOutOfRangeException for a value outside Minimum to Maximum.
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
        /// LargeChange is the step for Page Up and Page Down, and SmallChange is the step for the
        /// arrow keys.
        /// </summary>
        public int LargeChange
        {
            get { return tb.LargeChange; }
            set { tb.LargeChange = value; }
        }

        public int SmallChange
        {
            get { return tb.SmallChange; }
            set { tb.SmallChange = value; }
        }

        /// <summary>
        /// Spacing of tick marks in value units; a range of 0 to 100 with a frequency of 10 draws
        /// 11 ticks.
        /// </summary>
        public int TickFrequency
        {
            get { return tb.TickFrequency; }
            set { tb.TickFrequency = value; }
        }

        public System.Drawing.Color BackColor
        {
            get { return tb.BackColor; }
            set { tb.BackColor = value; }
        }

        
	    	/// <summary>
	    	/// Forwards only when a subscriber exists, passing the shared array rather than the
	    	/// control as sender.
	    	/// </summary>
	    	private  void tb_ValueChanged(object sender, EventArgs e)
	    	                      {
	    	if (this.valueChanged != null) this.valueChanged(this.eventObject, null);
	    	}


        /// <summary>
        /// Subscribers are cleared before the control is disposed, so changes raised during
        /// disposal reach no handler.
        /// </summary>
        public void Dispose()
        {
            this.valueChanged = null;
            if (tb != null) tb.Dispose();
        }
    }
}
