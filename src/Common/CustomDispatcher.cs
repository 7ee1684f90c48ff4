using System;

namespace Common
{
    /// <summary>
    /// Dispatcher that handling custom made message between objects, 
    /// that work with different windows threads
    /// Singleton class
    /// </summary>
    public class CustomDispatcher
    {
        private static CustomDispatcher _cDisp;
        
        /// <summary>
        /// Handler, can attach multiple sender methods to it.
        /// </summary>
        public event EventHandler<CustomDispatchedMessage> CustomMessageBroadcasted;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CustomDispatcher()
        { 
            // A static constructor runs once per type, so this creates the single instance before
            // GetInstance can be called.
            if(_cDisp == null)
            {
                _cDisp = new CustomDispatcher();
            }
        }

        /// <summary>
        /// Get singleton instance.
        /// </summary>
        /// <returns>Singleton instance.</returns>
        public static CustomDispatcher GetInstance()
        {
            return _cDisp;
        }

        /// <summary>
        /// Message send to and from objects
        /// </summary>
        /// <param name="msg">message info to send</param>
        public void DispatchCustomMessage(CustomDispatchedMessage msg)
        {
            // Handlers run synchronously on the thread that calls Dispatch; no switch to a UI
            // thread is made here.
            if (CustomMessageBroadcasted != null)
            {
                CustomMessageBroadcasted(this, msg);
            }
        }
    }
}
