/*
 * Holds the settings of one touch panel module: name, id, screen resolution, tab-page flag, page
 * count, port number, configuration path and its pages. Everything is a plain get/set property
 * except AddPage, which stores pages in a dictionary keyed by their page number.
 */
using System.Collections.Generic;

namespace MGConfig
{
    public class MGTouchModule
    {
        private string m_name = null;
        private int m_moduleId;
        private int m_screenResolutionX = 0;  
        private int m_screenResolutionY = 0;
        private bool m_tabPage = false;
        private int m_pageCount = 0;
        private int m_PortNumber;
        private string m_cfgPath = null; // 此TouchPanelModule的cfg|s檔路徑
        /// <summary>
        /// Each key is the page's PageNo, so every page number maps to at most one page.
        /// </summary>
        private Dictionary<int, MGPage> m_dicPages = null;

        public MGTouchModule()
            {
                m_dicPages = new Dictionary<int, MGPage>();
            }

        /// <summary>
        /// Inserts or replaces: a page whose PageNo is already present overwrites the earlier
        /// entry, so adding pages 1, 2 and 1 again leaves two entries. A null page throws when
        /// PageNo is read.
        /// </summary>
        public void AddPage(MGPage page)
        {
            if (!m_dicPages.ContainsKey(page.PageNo))
            {
                m_dicPages.Add(page.PageNo, page);
            }
            else
            {
                m_dicPages[page.PageNo] = page;
            }
        }
        
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public int ModuleId
        {
            get { return m_moduleId; }
            set { m_moduleId = value; }
        }        
        public string CfgPath
        {
            get { return m_cfgPath; }
            set { m_cfgPath = value; }
        }        
        public int ScreenResolutionX
        {
            get { return m_screenResolutionX; }
            set { m_screenResolutionX = value; }
        }
        public int ScreenResolutionY
        {
            get { return m_screenResolutionY; }
            set { m_screenResolutionY = value; }
        }
        public bool TabPage
        {
            get { return m_tabPage; }
            set { m_tabPage = value; }
        }
        /// <summary>
        /// Stored on its own; AddPage does not change it, so it can differ from DicPages.Count.
        /// </summary>
        public int PageCount
        {
            get { return m_pageCount; }
            set { m_pageCount = value; }
        }
        public int PortNumber
        {
            get { return m_PortNumber; }
            set { m_PortNumber = value; }
        }
        /// <summary>
        /// The setter replaces the whole dictionary, and setting it to null makes a later AddPage
        /// throw.
        /// </summary>
        public Dictionary<int, MGPage> DicPages
        {
            get { return m_dicPages; }
            set { m_dicPages = value; }
        }
    }
}
