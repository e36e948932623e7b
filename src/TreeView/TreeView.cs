/*
 * Wraps a Windows Forms tree view placed on a given container, plus a private image list that is
 * attached to the tree only while ImageMode is true. The wrapper manages top-level nodes, and
 * deeper levels are built on the returned TreeNode objects or through the Node class. Selection
 * and check changes are relayed as AfterSelect and AfterCheck, with a sender array of the wrapper
 * and the event name. Action, and for checks CheckedNode, are set just before the handlers run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TreeView
{
    public class TreeView : IDisposable
    {
        public static Object B4P_AutoScale;
        private System.Windows.Forms.TreeView tv;
        /// <summary>
        /// Node from the most recent AfterCheck; it is only updated while AfterCheck has a
        /// subscriber.
        /// </summary>
        public TreeNode CheckedNode;
        private EventHandler afterSelect;
        private EventHandler afterCheck;
        private Object[] eventObject;
        /// <summary>
        /// Sender for AfterCheck, while eventObject is the sender for AfterSelect.
        /// </summary>
        private Object[] eventObject2;
        /// <summary>
        /// Created in the constructor and kept even while detached, so images added with ImageMode
        /// off are still there when it is turned on.
        /// </summary>
        private ImageList il;
        /// <summary>
        /// Lowercase name of the TreeViewAction behind the last relayed event, such as bymouse,
        /// bykeyboard or unknown.
        /// </summary>
        public string Action;

        public event EventHandler AfterSelect
        {
            add { afterSelect = (EventHandler)Delegate.Combine(afterSelect, value); }
            remove { afterSelect = (EventHandler)Delegate.Remove(afterSelect, value); }
        }

        public event EventHandler AfterCheck
        {
            add { afterCheck = (EventHandler)Delegate.Combine(afterCheck, value); }
            remove { afterCheck = (EventHandler)Delegate.Remove(afterCheck, value); }
        }

        public TreeView(System.Windows.Forms.Control FormName, int left, int top, int width, int height)
        {
            tv = new System.Windows.Forms.TreeView();
            tv.Left = left;
            tv.Top = top;
            tv.Width = width;
            tv.Height = height;
            FormName.Controls.Add(tv);
            il = new System.Windows.Forms.ImageList();
            // The tree starts with no images until ImageMode attaches il.
            tv.ImageList = null;


            tv.AfterSelect += new TreeViewEventHandler(tv_AfterSelect);
            tv.AfterCheck += new TreeViewEventHandler(tv_AfterCheck);
            this.eventObject = new Object[] { this, "AfterSelect" };
            this.eventObject2 = new Object[] { this, "AfterCheck" };
            // Both named slots must hold boxed doubles on the constructing thread, or the unboxing
            // throws.
            double scaleX = (double)System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("scaleX"));
            double scaleY = (double)System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("scaleY"));
            // Scales the default 16 by 16 size; factors of 2.0 and 1.5 give 32 by 24, and
            // fractions are truncated.
            il.ImageSize = new System.Drawing.Size((int)(il.ImageSize.Width * scaleX), (int)(il.ImageSize.Height * scaleY));
     
        }

        public double DLLVersion
        {
            get { return 1.4; }
        }

        public System.Windows.Forms.TreeView ControlRef
        {
            get { return tv; }
            set { tv = value; }
        }

        public void Focus()
        {
            tv.Focus();
        }

        public void Refresh()
        {
            tv.Refresh();
        }

        public void BringToFront()
        {
            tv.BringToFront();
        }

        public int Indent
        {
            get { return tv.Indent; }
            set { tv.Indent = value; }
        }

        public bool ShowPlusMinus
        {
            get { return tv.ShowPlusMinus; }
            set { tv.ShowPlusMinus = value; }
        }

        public bool ShowLines
        {
            get { return tv.ShowLines; }
            set { tv.ShowLines = value; }
        }

        public bool ShowRootLines
        {
            get { return tv.ShowRootLines; }
            set { tv.ShowRootLines = value; }
        }

        public bool Enabled
        {
            get { return tv.Enabled; }
            set { tv.Enabled = value; }
        }

        public bool Visible
        {
            get { return tv.Visible; }
            set { tv.Visible = value; }
        }

        /// <summary>
        /// Colors are exchanged as ARGB integers; opaque red, 0xFFFF0000, reads as -65536, and
        /// setting -65536 gives opaque red again.
        /// </summary>
        public int Color
        {
            get { return tv.BackColor.ToArgb(); }
            set { tv.BackColor = System.Drawing.Color.FromArgb(value); }
        }

        public int FontColor
        {
            get { return tv.ForeColor.ToArgb(); }
            set { tv.ForeColor = System.Drawing.Color.FromArgb(value); }
        }

        public int Height
        {
            get { return tv.Height; }
            set { tv.Height = value; }
        }

        public int Width
        {
            get { return tv.Width; }
            set { tv.Width = value; }
        }

        public int Left
        {
            get { return tv.Left; }
            set { tv.Left = value; }
        }

        public int Top
        {
            get { return tv.Top; }
            set { tv.Top = value; }
        }

        /// <summary>
        /// True exactly while il is attached; turning it off detaches the list without clearing it.
        /// </summary>
        public bool ImageMode
        {
            get { return tv.ImageList != null; }
            set
            {
                if (value)
                {
                    tv.ImageList = il;
                }
                else
                {
                    tv.ImageList = null;
                }
            }
        }

        public void AddImage2(System.Drawing.Image image)
        {
            il.Images.Add(image);
        }

        public void AddImage1(string file)
        {
            il.Images.Add(new System.Drawing.Bitmap(file));
        }

        /// <summary>
        /// Replaces the scaled size from the constructor with an exact size in pixels.
        /// </summary>
        public void ImageSize(int width, int height)
        {
            il.ImageSize = new System.Drawing.Size(width, height);
        }

        public void AddExistingNode(System.Windows.Forms.TreeNode treeNode)
        {
            tv.Nodes.Add(treeNode);
        }

        /// <summary>
        /// Returns the new top-level node so children can be added to it, for example by assigning
        /// it to a Node's Value.
        /// </summary>
        public System.Windows.Forms.TreeNode AddNewNode(string text)
        {
            TreeNode nd = new TreeNode(text);
            tv.Nodes.Add(nd);
            return nd;
        }

        /// <summary>
        /// Indexes top-level nodes only, as do Count, RemoveNodeAt, InsertNode and IndexOfNode.
        /// </summary>
        public System.Windows.Forms.TreeNode GetNode(int index)
        {
                return tv.Nodes[index];
        }

        public int Count 
        {
            get { return tv.Nodes.Count; }
        }

        public void RemoveAllNodes()
        {
            tv.Nodes.Clear();
        }

        public void RemoveNodeAt(int index)
        {
            tv.Nodes.RemoveAt(index);
        }

        public void RemoveNode(System.Windows.Forms.TreeNode node)
        {
            tv.Nodes.Remove(node);
        }

        public void InsertNode(int index, TreeNode node)
        {
            tv.Nodes.Insert(index, node);
        }

        public int IndexOfNode(TreeNode node)
        {
            return tv.Nodes.IndexOf(node);
        }

        public void ExpandAll()
        {
            tv.ExpandAll();
        }

        public bool CheckBoxes
        {
            get { return tv.CheckBoxes; }
            set { tv.CheckBoxes = value; }
        }

        public void CollapseAll()
        {
            tv.CollapseAll();
        }

        public System.Windows.Forms.TreeNode SelectedNode
        {
            get { return tv.SelectedNode; }
            set { tv.SelectedNode = value; }
        }

        /// <summary>
        /// Requires a selected node; with none, SelectedNode is null and reading Text throws.
        /// </summary>
        public string SelectedText
        {
            get { return tv.SelectedNode.Text; }
        }

        /// <summary>
        /// Action is updated only when a subscriber exists, and before the handlers run so they can
        /// read it.
        /// </summary>
        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.afterSelect != null)
            {
                Action = e.Action.ToString().ToLower();
                this.afterSelect(this.eventObject, null);
            }
        }

        /// <summary>
        /// Sets Action and CheckedNode before the handlers run, so handlers read them from the
        /// wrapper, since the event arguments are passed as null.
        /// </summary>
        private void tv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (this.afterCheck != null)
            {
                Action = e.Action.ToString().ToLower();
                CheckedNode = e.Node;
                this.afterCheck(this.eventObject2, null);
            }
        }

        /// <summary>
        /// SelectedImageIndex is the image for the selected node and ImageIndex the one for the
        /// others; both index into il and show only while ImageMode is on.
        /// </summary>
        public int SelectedImageIndex
        {
            set { tv.SelectedImageIndex = value; }
            get { return tv.SelectedImageIndex; }
        }

        public int ImageIndex
        {
            set { tv.ImageIndex = value; }
            get { return tv.ImageIndex; }
        }

        /// <summary>
        /// Clears the AfterSelect subscribers, then disposes the tree and the image list.
        /// </summary>
        public void Dispose()
        {
           this.afterSelect = null;
            tv.Dispose();
            il.Dispose();
        }
    }
    
    
    
    
    
    
    
    /// <summary>
    /// Wraps one TreeNode so subtrees can be built and inspected. Every member except Value and
    /// CreateNew reads tn, which stays null until one of those two assigns it, so calling the
    /// others first throws NullReferenceException.
    /// </summary>
    public class Node  
     {

        System.Windows.Forms.TreeNode tn;


        public Node() {
       }


        /// <summary>
        /// Setting it wraps an existing node, such as one returned by AddNewNode; the getter gives
        /// the node to pass to TreeView.AddExistingNode or InsertNode.
        /// </summary>
        public System.Windows.Forms.TreeNode Value
        {
            get { return tn; }
            set { tn = value; }
        }

        /// <summary>
        /// Creates a detached node, which shows in a tree only after it is added, for example
        /// through TreeView.AddExistingNode with Value.
        /// </summary>
        public void CreateNew(string text)
        {
            tn = new TreeNode(text);
        }

        /// <summary>
        /// Adds a child at the end of this node's children and returns it.
        /// </summary>
        public System.Windows.Forms.TreeNode AddNewNode(string text)
        {
            TreeNode nd = new TreeNode(text);
            tn.Nodes.Add(nd);
            return nd;
        }

        public string Text
        {
            get { return tn.Text; }
            set { tn.Text  = value; }
        }

        public void AddExisitingNode(TreeNode treeNode)
        {
            tn.Nodes.Add(treeNode);
        }

        public System.Windows.Forms.TreeNode GetNode(int index)
        {
            return tn.Nodes[index];
        }

        /// <summary>
        /// True both for top-level nodes and for nodes not yet added anywhere, since neither has a
        /// parent.
        /// </summary>
        public bool IsRoot
        {
            get { return tn.Parent == null; }
        }

        public TreeNode Parent
        {
            get { return tn.Parent ; }
        }

        public int Count
        {
            get { return tn.Nodes.Count; }
        }

        public void RemoveAllNodes()
        {
            tn.Nodes.Clear();
        }

        public void RemoveNodeAt(int index)
        {
            tn.Nodes.RemoveAt(index);
        }

        public void RemoveNode(System.Windows.Forms.TreeNode node)
        {
            tn.Nodes.Remove(node);
        }

        public void InsertNode(int index, TreeNode node)
        {
            tn.Nodes.Insert(index, node);
        }

        public int IndexOfNode(TreeNode node)
        {
            return tn.Nodes.IndexOf(node);
        }

        /// <summary>
        /// Setting it on a node in a tree raises that tree's AfterCheck, where Action then reads
        /// unknown.
        /// </summary>
        public bool Checked
        {
            get { return tn.Checked; }
            set { tn.Checked = value; }
        }

        public void Expand()
        {
            tn.Expand();
        }

        /// <summary>
        /// Expand opens this node only, while ExpandAll also opens every descendant.
        /// </summary>
        public void ExpandAll()
        {
            tn.ExpandAll();
        }

       
        public void Collapse()
        {
            tn.Collapse();
        }


        //
        //Image
        //
        public int SelectedImageIndex
        {
            get { return tn.SelectedImageIndex; }
            set { tn.SelectedImageIndex = value; }
        }

        /// <summary>
        /// Index into the tree's image list; the default of -1 lets the tree's own ImageIndex
        /// apply.
        /// </summary>
        public int ImageIndex
        {
            get { return tn.ImageIndex; }
            set { tn.ImageIndex = value; }
        }
    }
}
