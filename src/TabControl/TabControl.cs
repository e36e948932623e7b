/*
 * Shows a Windows Forms tab control inside a panel of the same size. The panel is what sits on the
 * given container, so position, visibility and z-order go through the panel, while pages,
 * selection and Enabled go through the tab control. Pages are addressed by zero-based index, and
 * other controls are placed on a page by reparenting them. Selection changes are relayed through
 * SelectionChanged, with a sender array of this wrapper and its event name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TabControl
{
    public class TabControl : IDisposable
    {
        public static Object B4P_AutoScale;

        System.Windows.Forms.Control frm;
        System.Windows.Forms.TabControl tbc;
        private Object[] eventObject;
        private EventHandler selectionChanged;

        public event EventHandler SelectionChanged
        {
            add { selectionChanged = (EventHandler)Delegate.Combine(selectionChanged, value); }
            remove { selectionChanged = (EventHandler)Delegate.Remove(selectionChanged, value); }
        }

        void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.selectionChanged != null) this.selectionChanged(this.eventObject, null);
        }

        public double DLLVersion
        {
            get { return 1.4; }
        }


        System.Windows.Forms.Panel pnl = new System.Windows.Forms.Panel();       
        public TabControl(System.Windows.Forms.Control formName, int Left, int Top, int Width, int Height)
        {
            frm = formName;
            pnl = new System.Windows.Forms.Panel();
            tbc = new System.Windows.Forms.TabControl();
            // Both controls get the given size; the tab control then sits 1 pixel in from the
            // panel's top-left corner.
            pnl.Size = tbc.Size = new System.Drawing.Size(Width, Height);
            pnl.Location = new System.Drawing.Point(Left, Top);
            tbc.Left = 1;
            tbc.Top = 1;

            this.eventObject = new Object[] { this, "SelectionChanged" };
            tbc.SelectedIndexChanged += new EventHandler(tbc_SelectedIndexChanged);

            pnl.Controls.Add(tbc);
            frm.Controls.Add(pnl);

        }

        /// <summary>
        /// Moves the control onto the page at PageIndex, so Left and Top are relative to that page;
        /// an index outside the current pages throws ArgumentOutOfRangeException.
        /// </summary>
        public void AddControl(System.Windows.Forms.Control controlName, int PageIndex, int Left, int Top)
        {
            controlName.Parent = tbc.TabPages[PageIndex];
            controlName.Location = new System.Drawing.Point(Left, Top);
        }

        /// <summary>
        /// Appends the page at the end; after two pages, the new one has index 2.
        /// </summary>
        public void AddTabPage(string Text)
        {
            System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage();
            tabPage.Text = Text;
            tbc.TabPages.Add(tabPage);
        }

        /// <summary>
        /// Pages after the removed one shift down by one index.
        /// </summary>
        public void RemoveTabPage(int PageIndex)
        {
            tbc.TabPages.RemoveAt(PageIndex);
        }

        /// <summary>
        /// Returns -1 when there are no pages.
        /// </summary>
        public int SelectedIndex
        {
            get { return tbc.SelectedIndex; }
            set { tbc.SelectedIndex = value; }
        }

        public void SetColor(int TabPage, System.Drawing.Color Color)
        {
            tbc.TabPages[TabPage].BackColor = Color;
        }

        public void SetText(int TabPage, string Text)
        {
            tbc.TabPages[TabPage].Text = Text;
        }

        public int PageCount()
        {
            return tbc.TabPages.Count;
        }

        /// <summary>
        /// Setting it swaps the wrapped tab control; the new one is not placed inside the panel,
        /// yet Width, Height and Dispose act on it.
        /// </summary>
        public System.Windows.Forms.TabControl ControlRef
        {
            get { return tbc; }
            set { tbc = value; }
        }

        public void Focus()
        {
            tbc.Focus();
        }

        public void Refresh()
        {
            tbc.Refresh();
        }

        /// <summary>
        /// Brings the panel forward, since the panel is what the container holds.
        /// </summary>
        public void BringToFront()
        {
            pnl.BringToFront();
        }
        
        /// <summary>
        /// Width and Height resize both the panel and the tab control to keep them matched, while
        /// Left and Top move only the panel, which carries the tab control with it.
        /// </summary>
        public int Width 
        {
            get { return pnl.Width; }
            set { pnl.Width = value; tbc.Width = value; }
        }

        public int Height
        {
            get { return pnl.Height; }
            set { pnl.Height = value; tbc.Height = value; }
        }

        public int Left
        {
            get { return pnl.Left; }
            set { pnl.Left = value; }
        }

        public int Top
        {
            get { return pnl.Top; }
            set { pnl.Top = value; }
        }



        public bool Visible
        {
            get { return pnl.Visible; }
            set { pnl.Visible = value; }
        }

        /// <summary>
        /// Disables only the tab control; the panel stays enabled.
        /// </summary>
        public bool Enabled
        {
            get { return tbc.Enabled; }
            set { tbc.Enabled = value; }
        }

        /// <summary>
        /// Clears subscribers, then disposes the tab control before the panel that contains it.
        /// </summary>
        public void Dispose()
        {
            this.selectionChanged = null;
            tbc.Dispose();
            pnl.Dispose();
        }
    }
}
