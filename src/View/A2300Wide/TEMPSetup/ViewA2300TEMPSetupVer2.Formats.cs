using System.Windows.Forms;
using A2300SetupManager.UserMenu;

namespace A2300SetupManager.View.A2300Wide.TEMPSetup {
    /// <summary>
    /// TSen Definition
    /// </summary>
    public partial class ViewA2300TEMPSetupVer2 : UserControl, IPollable, IThemeHolder {
        #region Format Definition
        /// <summary>
        /// Defines the BUZZER_TIME_UNIT.
        /// </summary>
        public static readonly float BUZZER_TIME_UNIT = 0.1f;

        /// <summary>
        /// Defines the BUZZER_TIME_FORMAT.
        /// </summary>
        public static readonly string BUZZER_TIME_FORMAT = "F1";

        /// <summary>
        /// Defines the TEMP_EPSILON.
        /// </summary>
        public static readonly float TEMP_EPSILON = 0.1f;

        /// <summary>
        /// Defines the TEMP_FORMAT.
        /// </summary>
        public static readonly string TEMP_FORMAT = "F1";
        #endregion
    }
}
