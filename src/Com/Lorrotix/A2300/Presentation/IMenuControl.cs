/*
 * Contract for a drop-down menu control that raises Closing and does its opening work in
 * WorkOnOpening.
 */
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation
{
    public interface IMenuControl
    {
        event ToolStripDropDownClosingEventHandler Closing;

        void WorkOnOpening();
    }
}
