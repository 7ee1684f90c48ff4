using System.Collections.Generic;


namespace MGControl
{
    /// <summary>
    /// This class holds all state that has been made in all pages in the touch panel
    /// </summary>
    public class StateHolder
    {
        /// <summary>
        /// Holds all Statebject currently available on all pages, distinguised by the signal
        /// </summary>
        Dictionary<string, StateObject> m_dicStateObjects;

        /// <summary>
        /// Constructor
        /// </summary>
        public StateHolder()
        {
            m_dicStateObjects = new Dictionary<string,StateObject>();
        }

        /// <summary>
        /// Makes sure up to only 1 instance of stateholder is made (singleton)
        /// </summary>
        public static StateHolder Instance
        {
            get 
            {
                // The lock makes threads racing on first access share one instance.
                lock (m_syncObj)
                {
                    if (instance == null)
                    {
                        instance = new StateHolder();
                    }
                }

                return instance; 
            }
        }

        /// <summary>
        /// One state object per signal; a later object with the same signal replaces the earlier
        /// one.
        /// </summary>
        public void AddStateObject(StateObject stateObject)
        {
            if (!m_dicStateObjects.ContainsKey(stateObject.Signal))
            {
                m_dicStateObjects.Add(stateObject.Signal, stateObject);
            }
            else
            {
                m_dicStateObjects[stateObject.Signal] = stateObject;
            }
        }

        /// <summary>
        /// Returns null when no object has been stored for the signal.
        /// </summary>
        public StateObject GetStateObject(string signal)
        {
            StateObject stateObject = null;

            if (m_dicStateObjects.ContainsKey(signal))
            {
                stateObject = m_dicStateObjects[signal];
            }

            return stateObject;
        }

        public Dictionary<string, StateObject> DicStateObjects
        {
            get { return m_dicStateObjects; }
            // Replacing the dictionary drops every stored state object at once.
            set { m_dicStateObjects = value; }
        }

        private static volatile StateHolder instance = null;
        private static object m_syncObj = new object();
    }
}
