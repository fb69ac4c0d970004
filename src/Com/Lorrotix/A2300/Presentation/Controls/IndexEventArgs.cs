using System;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    /// <summary>
    /// Carries the index a control selected, e.g. the row the minimap scrolls to.
    /// </summary>
    public class IndexEventArgs : EventArgs
    {
        public int Index { get; private set; }

        public IndexEventArgs(int index)
        {
            Index = index;
        }
    }
}
