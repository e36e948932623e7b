/*
 * Wraps a Windows Forms scroll bar, vertical or horizontal, placed on a given container, and
 * relays its value changes through an event of its own. Subscribers receive a two-element array of
 * this wrapper and the name ValueChanged as sender, with null event arguments, so one handler can
 * tell which wrapper and which event fired.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ScrollBar
{
    public class ScrollBar : IDisposable
    {
        public static Object B4P_AutoScale;
        private System.Windows.Forms.ScrollBar sb;
        /// <summary>
        /// Holds the subscribers to the wrapper's own ValueChanged, kept apart from the control's
        /// event.
        /// </summary>
        private EventHandler valueChanged;
        /// <summary>
        /// Built once in the constructor and passed as the sender on every relay.
        /// </summary>
        private Object[] eventObject;

        public event EventHandler ValueChanged
        {
            add { valueChanged = (EventHandler)Delegate.Combine(valueChanged, value); }
            remove { valueChanged = (EventHandler)Delegate.Remove(valueChanged, value); }
        }

        /// <summary>
        /// IsVertical picks VScrollBar or HScrollBar; the rest of the setup is the same for both.
        /// </summary>
        public ScrollBar(System.Windows.Forms.Control FormName, int Left, int Top, int Width, int Height, bool IsVertical)
        {
            if (IsVertical)
            {
                sb = new VScrollBar();
            }
            else
            {
                sb = new HScrollBar();
            }
            sb.Left = Left;
            sb.Top = Top;
            sb.Width = Width;
            sb.Height = Height;
            FormName.Controls.Add(sb);
            this.eventObject = new Object[] { this, "ValueChanged" };
            // Only the control created here is subscribed; a control set later through ControlRef
            // is not.
            sb.ValueChanged += new EventHandler(sb_ValueChanged);
        }

        public double DLLVersion
        {
            get { return 1.4; }
        }

        public System.Windows.Forms.ScrollBar ControlRef
        {
            get { return sb; }
            set { sb = value; }
        }

        public void Focus()
        {
            sb.Focus();
        }

        public void Refresh()
        {
            sb.Refresh();
        }

        public void BringToFront()
        {
            sb.BringToFront();
        }


        public int Value
        {
            get { return sb.Value; }
            set { sb.Value = value; }
        }


        public int Height
        {
            get { return sb.Height; }
            set { sb.Height = value; }
        }

        public int Width
        {
            get { return sb.Width; }
            set { sb.Width = value; }
        }

        public int Left
        {
            get { return sb.Left; }
            set { sb.Left = value; }
        }

        public int Top
        {
            get { return sb.Top; }
            set { sb.Top = value; }
        }

        public int Maximum
        {
            get { return sb.Maximum; }
            set { sb.Maximum = value; }
        }

        public int Minimum
        {
            get { return sb.Minimum; }
            set { sb.Minimum = value; }
        }

        public bool Enabled
        {
            get { return sb.Enabled; }
            set { sb.Enabled = value; }
        }

        public bool Visible
        {
            get { return sb.Visible; }
            set { sb.Visible = value; }
        }

        /// <summary>
        /// Windows Forms stops user scrolling at Maximum minus LargeChange plus 1. With Minimum 0,
        /// Maximum 100 and LargeChange 10, the highest value a user can reach is 91, though code
        /// can still set Value to 100.
        /// </summary>
        public int LargeChange
        {
            get { return sb.LargeChange; }
            set { sb.LargeChange = value; }
        }

        public int SmallChange
        {
            get { return sb.SmallChange; }
            set { sb.SmallChange = value; }
        }

        
    	/// <summary>
    	/// Forwards only when there is a subscriber, passing the shared array instead of the
    	/// control as sender.
    	/// </summary>
    	private  void sb_ValueChanged(object sender, EventArgs e)
        			         {
        	if (this.valueChanged != null) this.valueChanged(this.eventObject, null);
        	}

        /// <summary>
        /// Subscribers are cleared first, so a value change raised during disposal reaches no
        /// handler.
        /// </summary>
        public void Dispose()
        {
            this.valueChanged = null;
            if (sb != null) sb.Dispose();
        }
    }
}
