using System;
using System.Collections;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A label; it has no events.
    /// </summary>
    public class CEnhancedLabel : System.Windows.Forms.Label
    {
        public string name;

        public CEnhancedLabel(b4p b4p)
        {
        }
    }

    /// <summary>
    /// A panel that holds other controls; it has no events.
    /// </summary>
    public class CEnhancedPanel : System.Windows.Forms.Panel
    {
        public string name;

        public CEnhancedPanel(b4p b4p)
        {
        }
    }

    /// <summary>
    /// A list of values kept by the program.
    /// </summary>
    public class CEnhancedArrayList : ArrayList
    {
        public string name;
    }
}
