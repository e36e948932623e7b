// Replacement for the dzHWdesktop library (dzHWdesktop.dzHW): the millisecond tick counter.
using System;

namespace dzHWdesktop
{
    public class dzHW
    {
        /// <summary>
        /// Milliseconds since the system started (wraps like Environment.TickCount).
        /// </summary>
        public int GetTickCount()
        {
            return Environment.TickCount;
        }
    }
}
