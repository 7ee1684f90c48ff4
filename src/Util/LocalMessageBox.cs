using System.Windows.Forms;

namespace Util
{
    /// <summary>
    /// The explicit numbers fix the stored or passed values; add new members at the end.
    /// </summary>
    public enum MsgBoxType
    {
        /// <summary>
        /// Information message Text
        /// </summary>
        Information = 0,
        /// <summary>
        /// Warning Text
        /// </summary>
        Warning = 1,
        /// <summary>
        /// Error message Text
        /// </summary>
        Error = 2,
        /// <summary>
        /// Catastrophic message Text
        /// </summary>
        FatalError = 3,
        /// <summary>
        /// Questions Text
        /// </summary>
        Question = 4
    }
    public enum MsgBoxButtons
    {
        OK = 0,
        OKCancel = 1,
        RetryCancel = 2,
        /// <summary>
        /// YesNo and NoYes list the same buttons, only in a different order.
        /// </summary>
        YesNo = 3,
        NoYes = 4
    }
    public enum MsgBoxResult
    {
        OK = 0,
        Cancel = 1,
        Retry = 2,
        Yes = 3,
        No = 4,
        /// <summary>
        /// Unknown covers a result that none of the buttons produced.
        /// </summary>
        Unknown = 5
    }
}
