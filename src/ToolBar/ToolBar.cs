/*
 * Wraps a Windows Forms ToolBar together with an image list whose image size is scaled by factors
 * the caller stores in the thread's named data slots scaleX and scaleY. Buttons are built through
 * the ToolBarButton wrapper and added as their underlying control. A click stores the button's
 * index in SelectedButton and then raises Click, with a sender array of this wrapper and its event
 * name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ToolBar
{
    public class ToolBar : IDisposable
    {
        System.Windows.Forms.ToolBar tb;
        private EventHandler click;
        private Object[] eventObject;
        /// <summary>
        /// Index of the last clicked button, set before the Click handlers run.
        /// </summary>
        public int SelectedButton;

        public event System.EventHandler Click
        {
            add { click = (EventHandler)Delegate.Combine(click, value); }
            remove { click = (EventHandler)Delegate.Remove(click, value); }
        }
        
        ImageList il = new ImageList();

        public ToolBar(Form FormName)
        {
            tb = new System.Windows.Forms.ToolBar();
            tb.ImageList = il;
            // Both slots must hold boxed doubles on the constructing thread; an empty slot makes
            // the unboxing throw.
            double scaleX = (double)System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("scaleX"));
            double scaleY = (double)System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("scaleY"));
            // Scales the list's default 16 by 16 size; scaleX 1.5 gives 24 pixels wide, and 1.3
            // gives 20.8, which is truncated to 20.
            il.ImageSize = new System.Drawing.Size((int)(il.ImageSize.Width * scaleX), (int)(il.ImageSize.Height * scaleY));

            tb.ButtonClick += new ToolBarButtonClickEventHandler(tb_ButtonClick);
            this.eventObject = new Object[] { this, "Click" };
            FormName.Controls.Add(tb);
        }

        public double DLLVersion
        {
            get { return 1.4; }
        }

        public void Refresh()
        {
            tb.Refresh();
        }

        /// <summary>
        /// Loads the image from a file path. Images are numbered in the order they are added, and a
        /// button's ImageIndex refers to that number.
        /// </summary>
        public void AddImage1(string File)
        {
            il.Images.Add(new System.Drawing.Bitmap(File));
        }

        public void AddImage2(System.Drawing.Image image)
        {
            il.Images.Add(image);
        }

        /// <summary>
        /// Takes the Windows Forms button itself, such as the Value of a ToolBarButton wrapper.
        /// </summary>
        public void AddToolBarButton(System.Windows.Forms.ToolBarButton Button)
        {
            tb.Buttons.Add(Button);
        }

        private void tb_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            SelectedButton = tb.Buttons.IndexOf(e.Button);
            if (this.click != null) this.click(this.eventObject, null);
        }

        /// <summary>
        /// Clears subscribers before disposing the toolbar and then its image list.
        /// </summary>
        public void Dispose()
        {
            this.click = null;
            if (tb != null)
            {
                tb.Dispose();
            }
            il.Dispose();
        }
    }

    public class ToolBarButton
    {
        System.Windows.Forms.ToolBarButton tbb;
        /// <summary>
        /// Style values are exposed as instance fields, so a caller holding the wrapper can pass
        /// them to Style.
        /// </summary>
        public System.Windows.Forms.ToolBarButtonStyle stSeparator = System.Windows.Forms.ToolBarButtonStyle.Separator;
        public System.Windows.Forms.ToolBarButtonStyle stDropDownButton = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
        public System.Windows.Forms.ToolBarButtonStyle stPushButton = System.Windows.Forms.ToolBarButtonStyle.PushButton;
        public System.Windows.Forms.ToolBarButtonStyle stToggleButton = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;

        public ToolBarButton()
        {
            tbb = new System.Windows.Forms.ToolBarButton();
        }

        public int ImageIndex
        {
            get { return tbb.ImageIndex; }
            set { tbb.ImageIndex = value; }
        }

        public bool Pushed
        {
            get { return tbb.Pushed; }
            set { tbb.Pushed = value; }
        }

        public System.Windows.Forms.ToolBarButtonStyle Style
        {
            set { tbb.Style = value; }
        }

        public bool Enabled
        {
            get { return tbb.Enabled; }
            set { tbb.Enabled = value; }
        }

        public bool Visible
        {
            get { return tbb.Visible; }
            set { tbb.Visible = value; }
        }

        /// <summary>
        /// The menu appears for buttons whose style is DropDownButton.
        /// </summary>
        public ContextMenu Menu
        {
            set { tbb.DropDownMenu = value; }
        }

        /// <summary>
        /// The underlying button to pass to AddToolBarButton; setting it replaces the wrapped
        /// button.
        /// </summary>
        public System.Windows.Forms.ToolBarButton Value
        {
            get { return tbb; }
            set { tbb = value; }
        }


    }
}
