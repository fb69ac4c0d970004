namespace A2300SetupManager.View.A2300Measured
{
    using System.Windows.Forms;

    /// <summary>
    /// 2 channel A2300 G/W sub unit.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    /// <seealso cref="A2300SetupManager.View.A2300Measured.ISubunit" />
    public partial class ViewSubA2300GW : UserControl, ISubunit, IConfigurable
    {
        #region Constant
        /// <summary>
        /// The invalid path text
        /// </summary>
        private static readonly string MessageInvalidPath = "The path or file name is invalid.\r\nPlease check that the path and file name are correct.";

        /// <summary>
        /// The invalid path caption
        /// </summary>
        private static readonly string CaptionInvalidPath = "Invalid path or file name";
        #endregion
    }
}
