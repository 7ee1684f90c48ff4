/*
 * Holds a save-in-SD flag, false by default, and a set of touch modules keyed by module name.
 */
using System.Xml.Schema;
using System.Collections.Generic;

namespace MGConfig
{
    #region MGTouchConfig Class
  
    public class MGTouchConfig
    {
        #region Variables

        private bool m_saveInSD;
        private Dictionary<string, MGTouchModule> m_dicModules;

        #endregion

        #region Constructors

        public MGTouchConfig()
        {
            m_saveInSD = false;
            m_dicModules = new Dictionary<string, MGTouchModule>();
        }

        #endregion

        #region Methods

        public void AddNewModule(MGTouchModule module)
        {
            // Adding a module whose name is already present replaces the stored one, so the last
            // module added under a name wins; a null module or a null name throws.
            if (!m_dicModules.ContainsKey(module.Name))
                m_dicModules.Add(module.Name, module);
            else
                m_dicModules[module.Name] = module;
        }

        #endregion

        #region Properties

        public bool SaveInSD
        {
            get { return m_saveInSD; }
            set { m_saveInSD = value; }
        }

        public Dictionary<string, MGTouchModule> DicModules
        {
            get
            {
                // Returns the live dictionary, so callers can change it without going through
                // AddNewModule.
                return m_dicModules;
            }
        }

        #endregion
    }

    #endregion

}
