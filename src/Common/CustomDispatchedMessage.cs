using System;


namespace Common
{
    /// <summary>
    /// Class to pass messages between form
    /// </summary>
    public class CustomDispatchedMessage : EventArgs
    {
        /// <summary>
        /// Action says which tags hold data. ControllerIPChange and ControllerTime use Tag (a
        /// string), ObjectProgressChange uses Tag1 to Tag3, and TX_Message and RX_Message carry
        /// nothing.
        /// </summary>
        public enum CustomMessageActions {
            TX_Message,
            RX_Message,
            ControllerIPChange,
            ObjectProgressChange,
            ControllerTime
        }
         CustomMessageActions m_Action;
         object m_Tag;
         object m_Tag1;
         object m_Tag2;
         object m_Tag3;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="action">message action</param>
        /// <param name="Tag">tag</param>
        public CustomDispatchedMessage(CustomMessageActions action,object tag) {
            Action = action;
            Tag = tag;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="action">message action</param>
        /// <param name="Tag">tag</param>
        public CustomDispatchedMessage(CustomMessageActions action, object tag1, object tag2, object tag3) {
            Action = action;
            Tag1 = tag1;
            Tag2 = tag2;
            Tag3 = tag3;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="action">message action</param>
        public CustomDispatchedMessage(CustomMessageActions action)
            : this(action,null) { }


        #region Factory functions
        /// <summary>
        /// Create a TX message
        /// </summary>
        /// <returns>CustomDispatchedMessage object</returns>
        public static CustomDispatchedMessage TX_Message() {
            return new CustomDispatchedMessage(CustomMessageActions.TX_Message);
        }
        /// <summary>
        /// Create a RX message
        /// </summary>
        /// <returns>CustomDispatchedMessage object</returns>
        public static CustomDispatchedMessage RX_Message() {
            return new CustomDispatchedMessage(CustomMessageActions.RX_Message);
        }
        /// <summary>
        /// Create a ControllrIPAddress message
        /// </summary>
        /// <returns>CustomDispatchedMessage object</returns>
        public static CustomDispatchedMessage ControllerIPAddress_Message(String IPAddress) {
            return new CustomDispatchedMessage(CustomMessageActions.ControllerIPChange,IPAddress);
        }

        /// <summary>
        /// Create a ObjectProgressChange message
        /// </summary>
        /// <returns>CustomDispatchedMessage object</returns>
        public static CustomDispatchedMessage NumberOfPages_Message(int NumberOfPage,int NumberOfObjectInPage, int CurrentObject) {
            // The three ints are boxed into Tag1 (page count), Tag2 (objects per page) and Tag3
            // (current object); receivers must unbox them as int in that order.
            return new CustomDispatchedMessage(CustomMessageActions.ObjectProgressChange, NumberOfPage, NumberOfObjectInPage, CurrentObject);
        }

        /// <summary>
        /// Create a ControllerTime message
        /// </summary>
        /// <returns>CustomDispatchedMessage object</returns>
        public static CustomDispatchedMessage ControllerTime_Message(String NewControllerTime) {
            return new CustomDispatchedMessage(CustomMessageActions.ControllerTime, NewControllerTime);
        }


        #endregion End Factory functions

        #region Accessor
        /// <summary>
        /// returns/modify message action
        /// </summary>
        public CustomMessageActions Action {
            // The setters are private, so a message cannot be changed after it is built.
            get { return m_Action; }
            private set { m_Action = value; }
        }
        /// <summary>
        /// returns/modify message tag
        /// </summary>
        public Object Tag {
            get { return m_Tag; }
            private set { m_Tag = value; }
        }
        /// <summary>
        /// returns/modify message tag
        /// </summary>
        public Object Tag1 {
            get { return m_Tag1; }
            private set { m_Tag1 = value; }
        }
        /// <summary>
        /// returns/modify message tag
        /// </summary>
        public Object Tag2 {
            get { return m_Tag2; }
            private set { m_Tag2 = value; }
        }
        /// <summary>
        /// returns/modify message tag
        /// </summary>
        public Object Tag3 {
            get { return m_Tag3; }
            private set { m_Tag3 = value; }
        }
        #endregion End Accessor
    }
}
