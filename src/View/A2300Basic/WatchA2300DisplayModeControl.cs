/*
 * Makes StuffA2300DisplayModeControl watchable and stores its mode in one XObject property.
 */
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300DisplayModeControl : Watchable<StuffA2300DisplayModeControl>
    {
        private XObject _mode;

        public XObject Mode
        {
            get { return _mode; }
            // Accepts any value, including null, without checks.
            set { _mode = value; }
        }
    }
}
