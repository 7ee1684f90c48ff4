/*
 * Routes message-box requests to whatever UI code subscribes to ShowMsgBox. Each static helper
 * builds a MsgBoxEventArgs with a box type and button set and passes it through the singleton's
 * RaiseShowMsgBox, which calls the handler and returns its result. The bool helpers compare that
 * result with the affirmative button. With no subscriber, or when the handler throws, the result
 * is Unknown, so those helpers return false.
 */
using System;

namespace Util
{
    /// <summary>
    /// Immutable once built; the internal constructor limits creation to this assembly.
    /// </summary>
    public sealed class MsgBoxEventArgs : EventArgs
    {
        private readonly MsgBoxType m_type;
        private readonly String m_text;
        private readonly MsgBoxButtons m_buttons;

        internal MsgBoxEventArgs(MsgBoxType type, String text, MsgBoxButtons buttons)
        {
            m_type = type;
            m_text = text;
            m_buttons = buttons;
        }
        
        public MsgBoxType Type { get { return m_type; } }
        public String Text { get { return m_text; } }
        public MsgBoxButtons Buttons { get { return m_buttons; } }
    }

    public sealed class MsgBox
    {

        /// <summary>
        /// The handler shows the box and returns the button the user chose.
        /// </summary>
        public delegate MsgBoxResult ShowMsgBoxEventHandler(MsgBoxEventArgs e);

        private readonly Log m_log;

        /// <summary>
        /// The static initializer calls GetInstance while m_instance is still null, so the single
        /// instance is created when the type initializes.
        /// </summary>
        private static MsgBox m_instance = GetInstance();

        private ShowMsgBoxEventHandler m_showMsgBox;

        private MsgBox()
        {
            m_log = LogManager.GetLogger(GetType());
        }

        /// <summary>
        /// Locks on the type, so concurrent first calls create one instance; after that every call
        /// returns the same object.
        /// </summary>
        public static MsgBox GetInstance()
        {
            lock (typeof(MsgBox))
            {
                if (m_instance == null)
                {
                    m_instance = new MsgBox();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
        /// calls do not lose handlers. With several handlers, the raise returns the last handler's
        /// result.
        /// </summary>
        public event ShowMsgBoxEventHandler ShowMsgBox
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_showMsgBox += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_showMsgBox -= value;
            }
        }

        public static void Info(String text)
        {
            m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Information, text, MsgBoxButtons.OK));
        }

        public static void Warning(String text)
        {
            m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Warning, text, MsgBoxButtons.OK));
        }

        public static void Error(String text)
        {
            m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Error, text, MsgBoxButtons.OK));
        }

        public static bool ErrorRetryCancel(String text)
        {
            // True only when Retry is returned; Cancel, Unknown or no subscriber give false.
            return m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Error, text, MsgBoxButtons.RetryCancel)) == MsgBoxResult.Retry;
        }

        public static void FatalError(String text)
        {
            m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Error, text, MsgBoxButtons.OK));
        }

        public static bool OKCancel(String text)
        {
            return m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Question, text, MsgBoxButtons.OKCancel)) == MsgBoxResult.OK;
        }

        public static bool YesNo(String text)
        {
            return m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Question, text, MsgBoxButtons.YesNo)) == MsgBoxResult.Yes;
        }

        public static bool NoYes(String text)
        {
            // Same test as YesNo, with the buttons passed in the NoYes order.
            return m_instance.RaiseShowMsgBox(new MsgBoxEventArgs(MsgBoxType.Question, text, MsgBoxButtons.NoYes)) == MsgBoxResult.Yes;
        }

        private MsgBoxResult RaiseShowMsgBox(MsgBoxEventArgs e)
        {
            try
            {
                if (m_showMsgBox != null)
                {
                    return m_showMsgBox(e);
                }
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("RaiseShowMsgBox", "Failed to raise ShowMsgBox event", ex);
            }
            // Reached when nobody has subscribed or the handler threw.
            return MsgBoxResult.Unknown;
        }
    }
}
