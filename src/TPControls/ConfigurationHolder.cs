using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TPControls
{
    /// <summary>
    /// This is the configuration holder for the touchpanel, this is home for the different pages
    /// Also supports several pagemodes
    /// </summary>
    public class ConfigurationHolder
    {
        private readonly Util.Log m_log;

        /// <summary>
        /// Instance to ConfigurationHolder (Singleton pattern)
        /// </summary>
        private static volatile ConfigurationHolder instance = null;

        /// <summary>
        /// Dummy variabel for sync in singleton class
        /// </summary>
        private static object m_syncObj = new object();

        /// <summary>
        /// These variables holds the different states and configuration information that the touch panel is using
        /// </summary>
        #region Instance variables
        private PageMode m_pageMode;
        private string m_configurationPath;
        private string m_MGConfigurationPath;
        private Point m_size;
        private int m_pageCount;
        private List<PageHolder> m_pages;
        private TabControl m_tabControl;
        private Panel m_panel;
        private TPPageForm m_pageForm;

        private bool m_CurrentPageSetOnce = false;
        public int m_CurrentPage = 0;
        #endregion

        /// <summary>
        /// The constructor of this object
        /// </summary>
        public ConfigurationHolder()
        {
            m_log = Util.LogManager.GetLogger(this.GetType());
        }
        /// <summary>
        /// Builds a fresh tab control, panel and page list each call, dropping pages added before.
        /// </summary>
        public void SetConfiguration(PageMode pageMode, int sizeX, int sizeY, string configurationPath, string MGConfigurationPath)
        {
            try
            {
                if (pageMode != PageMode.TABPAGE)
                {
                    sizeY -= 14;
                }
                m_pageMode = pageMode;
                m_configurationPath = configurationPath;
                m_MGConfigurationPath = MGConfigurationPath;
                m_size = new System.Drawing.Point(sizeX, sizeY); 
                m_pageCount = 0;
                m_pages = new List<PageHolder>();
                
                m_tabControl = new TabControl();
                // The tab control is 14 pixels shorter than the panel, e.g. sizeY 600 gives a
                // 600-high panel and a 586-high tab control.
                m_tabControl.Size = new Size(sizeX, sizeY - 14);
                m_tabControl.TabPages.Clear();
                
                m_panel = new Panel();
                m_panel.Size = new Size(sizeX, sizeY);
                
                TPFont tpFont = new TPFont("Tahoma", 8, TPFontStyle.Bold);
                m_tabControl.Font = tpFont.Font;

                if (m_pageMode == PageMode.TABPAGE)
                {
                    // Only tab mode places the tab control on the panel; page mode puts pages on
                    // the panel directly.
                    m_panel.Controls.Add(m_tabControl);
                    m_tabControl.SelectedIndexChanged += new EventHandler(m_tabControl_SelectedIndexChanged);
                }

                // The form is a shared instance; each call adds another panel to its controls.
                m_pageForm = TPPageForm.Instance;
                m_pageForm.Size = new Size(sizeX, sizeY);
                
                m_panel.Dock = DockStyle.Fill;
                m_pageForm.Controls.Add(m_panel);
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("SetConfiguration", ex.ToString());
            }
        }
        /// <summary>
        /// Singleton instance of this class, created on first use.
        /// </summary>
        public static ConfigurationHolder Instance
        {
            get
            {
                lock (m_syncObj)
                {
                    if (instance == null)
                    {
                        instance = new ConfigurationHolder();
                    }
                }
                return instance;
            }
        }
        public PageHolder AddPage(int pageNo, string name, int backColor, string backImage)
        {
            //If first page has not been set, then assume that the lowest index is the first page
            //This could also be the current page form the CGP
            if (!m_CurrentPageSetOnce)
            {
                // The number of the first page added becomes the current page, whatever later
                // pages are added.
                m_CurrentPage = pageNo;
                m_CurrentPageSetOnce = true;
            }            
            
            PageHolder page = null;
            try
            {
                // Add a page for the panel, this is the different pages that we set up
                page = new PageHolder(m_size, name, pageNo, backColor, backImage);
                m_pages.Add(page);

                // A tab page is built in every mode, also when tabs are never shown.
                AddTabPage(name, page);

                // We do not want to add more than one page in non tabpage mode
                if (m_pages.Count == 1 && m_pageMode == PageMode.SINGLEPAGE)
                {
                    // Adding the page to the panel moves it out of its tab page, since a Windows
                    // Forms control has only one parent.
                    m_panel.Controls.Add(page);
                }

                page.changed += new ChangePageEventHandler(ChangePage);
                
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("AddPage", ex.ToString());
                page = null;
            }
            return page;
        }

        void m_tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab pages are added in the order of m_pages, so the tab index finds the page and
            // its number.
            m_CurrentPage = m_pages[m_tabControl.SelectedIndex].PageNo;
        }

        /// <summary>
        /// Change page depending on pagemode and what page should be selected
        /// Also sets the current page
        /// </summary>
        /// <param name="pageNo"></param>
        private void ChangePage(int pageNo)
        {
            try
            {
                // In tab page mode we just change tab 
                if (m_pageMode == PageMode.TABPAGE)
                {
                    // The tab of the page with this number, as tab pages are added in the order
                    // of m_pages; with no page of this number the tab does not change.
                    foreach (PageHolder page in m_pages)
                    {
                        if (page.PageNo == pageNo)
                            m_tabControl.SelectedIndex = m_pages.IndexOf(page);
                    }
                }
                // In page mode is more complicated, since we need to remove the old controls on the form
                else if (m_pageMode == PageMode.SINGLEPAGE)
                {
                    // Find page with correct page number
                    foreach (PageHolder page in m_pages)
                    {
                        // With no page of this number, page mode shows no change, but the current
                        // page number is still set below.
                        if (page.PageNo == pageNo)
                        {
                            //Remove current page from form
                            foreach (Control c in m_panel.Controls)
                            {
                                //The only pageholder in controls is the current page
                                if (c.GetType() == typeof(PageHolder))
                                {
                                    m_panel.Controls.Remove(c);
                                    // Leaving right after Remove avoids changing the collection
                                    // while it is being enumerated.
                                    break;
                                }
                            }
                            //New page on the form
                            m_panel.Controls.Add(page);
                            m_panel.Refresh();
                            break;
                        }
                    }
                }
                m_CurrentPage = pageNo;
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("ChangePage", ex.ToString());
            }
        }

        private TabPage AddTabPage(string name, PageHolder page)
        {
            TabPage tabPage = null;
            try
            {
                tabPage = new TabPage();
                tabPage.Text = name;
                tabPage.Location = new Point(0, 0);
                tabPage.Size = new Size(m_size.X, m_size.Y);
                tabPage.Controls.Add(page);
                m_tabControl.TabPages.Add(tabPage);
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("AddTabPage", ex.ToString());
                tabPage = null;
            }
            return tabPage;
        }
        #region GetSetMethods
        /// <summary>
        /// get the size of the configuration
        /// </summary>
        public Point Size
        {
            get { return m_size; }
        }

        /// <summary>
        /// get/set the pageless form that we show on screen
        /// </summary>
        public TPPageForm PageForm
        {
            get { return m_pageForm; }
            set { m_pageForm = value; }
        }

        /// <summary>
        /// get/set the count the number of pages
        /// </summary>
        public int PageCount
        {
            get { return m_pageCount; }
            set { m_pageCount = value; }
        }

        /// <summary>
        /// get/set the list of pages in this holder
        /// </summary>
        public List<PageHolder> Pages
        {
            get { return m_pages; }
            set { m_pages = value; }
        }

        /// <summary>
        /// Get the panel we show on the panel
        /// </summary>
        public Panel ShowPanel
        {
            get { return m_panel; }
        }
        #endregion
    }
}
