using System.Collections.Generic;

namespace MGConfig
{
    //This is a page, holding information about which page number, its name and background, it also holds all objects found in that page
    public class MGPage
    {
        #region Instance variables
        /// <summary>
        /// This is the Pagenumber
        /// </summary>
        private int m_pageNo;

        /// <summary>
        /// This is the name of the page
        /// </summary>
        private string m_pageName;
        
        /// <summary>
        /// This is the backcolor of the page
        /// </summary>
        private int m_pageBackColor;

        /// <summary>
        /// This is the background image of the page
        /// </summary>
        private string m_pageBackImg;

        /// <summary>
        /// This is the list of MGObjects that are found at this page
        /// </summary>
        private List<MGObject> m_lstObjects;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public MGPage()
        {
            // Starts empty so AddObject can be called straight away.
            m_lstObjects = new List<MGObject>();
        }

        /// <summary>
        /// Add an object to list
        /// </summary>
        /// <param name="mgObject"></param>
        public void AddObject(MGObject mgObject)
        {
            // No duplicate check; objects keep the order they were added in.
            m_lstObjects.Add(mgObject);
        }

        #region GetSet
        /// <summary>
        /// Get/Set the page number
        /// </summary>
        public int PageNo
        {
            get { return m_pageNo; }
            set { m_pageNo = value; }
        }

        /// <summary>
        /// Get/Set the page name
        /// </summary>
        public string PageName
        {
            get { return m_pageName; }
            set { m_pageName = value; }
        }

        /// <summary>
        /// The color is kept as a plain int, with no conversion on get or set.
        /// </summary>
        public int PageBackColor
        {
            get { return m_pageBackColor; }
            set { m_pageBackColor = value; }
        }

        public string PageBackImg
        {
            get { return m_pageBackImg; }
            set { m_pageBackImg = value; }
        }

        /// <summary>
        /// Get/Set the list of objects for this page
        /// </summary>
        public List<MGObject> LstObjects
        {
            get { return m_lstObjects; }
            // The setter replaces the list outright, which may also set it to null.
            set { m_lstObjects = value; }
        }
        #endregion
    }
}
