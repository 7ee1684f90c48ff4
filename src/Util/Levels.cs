using System.Windows.Forms;

namespace Util
{
    /// <summary>
    /// Defines the different logging levels.
    /// </summary>
    public enum Levels
    {
        /// <summary>
        /// The level used for debug purposes.
        /// </summary>
        Debug,

        /// <summary>
        /// The level used for information purposes.
        /// </summary>
        Info,

        /// <summary>
        /// The level type used for warning purposes.
        /// </summary>
        Warning,

        /// <summary>
        /// The level type used for error purposes.
        /// </summary>
        Error,

        /// <summary>
        /// The level type used for catastrophic purposes.
        /// </summary>
        Catastrophic
    }
}
