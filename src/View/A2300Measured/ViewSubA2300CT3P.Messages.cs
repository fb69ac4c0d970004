/*
 * Declares two static read-only strings, a message and its caption, for reporting an invalid path
 * or file name.
 */
using System.Windows.Forms;
using A2300SetupManager.View;
using System.IO.Ports;

namespace A2300SetupManager.View.A2300Measured
{
    public partial class ViewSubA2300CT3P : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        /// <summary>
        /// The embedded CRLF splits this text across two lines.
        /// </summary>
        static readonly string MessageInvalidPath = "The path or file name is invalid.\r\nPlease check that the path and file name are correct.";
        static readonly string CaptionInvalidPath = "Invalid path or file name";
    }
}
