using System.Collections.Generic;

namespace MGControl
{
    /// <summary>
    /// Holds, for every page number, the source signals polled on that page
    /// </summary>
    public class ObjectListOnPage
    {
        /// <summary>
        /// Page number to the list of signal strings on that page
        /// </summary>
        Dictionary<int, List<string>> m_pages;

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectListOnPage()
        {
            m_pages = new Dictionary<int, List<string>>();
        }

        /// <summary>
        /// Makes sure up to only 1 instance is made (singleton)
        /// </summary>
        public static ObjectListOnPage Instance
        {
            get
            {
                lock (m_syncObj)
                {
                    if (instance == null)
                    {
                        instance = new ObjectListOnPage();
                    }
                }

                return instance;
            }
        }

        public Dictionary<int, List<string>> Pages
        {
            get { return m_pages; }
        }

        private static volatile ObjectListOnPage instance = null;
        private static object m_syncObj = new object();
    }
}
