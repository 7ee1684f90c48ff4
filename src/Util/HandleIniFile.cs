using System;
using System.Collections.Generic;
using System.IO;

namespace Util
{
    /// <summary>
    /// Keeps Touch.ini as two fixed lines: "LastPortNr=&lt;decimal&gt;" first, then
    /// "LastCfgKey=&lt;hex&gt;" second.
    /// </summary>
    public class HandleIniFile
    {
        #region Variables
        /// <summary>
        /// singleton pointer
        /// </summary>
        private static volatile HandleIniFile m_instance;
        #endregion

        #region singleton constructor
        /// <summary>
        /// constructor
        /// </summary>
        public HandleIniFile()
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// instance retriever - ensures only one instance of this class will exist
        /// </summary>
        public static HandleIniFile GetInstance()
        {
            // Locking on the type object makes concurrent first calls share one instance.
            lock (typeof(HandleIniFile))
            {
                if (m_instance == null)
                {
                    m_instance = new HandleIniFile();
                }
            }
            return m_instance;
        }

        /// <summary>
        /// Checks whether the Touch.cfg file exists in the configuration folder.
        /// </summary>
        /// <returns>True if the file exists.</returns>
        public bool SearchForConfigFile()
        {
            bool FoundFile = false;
            string PathConfig = Util.Directories.AppConfPath;

            if(File.Exists(PathConfig + "\\Touch.cfg")==true)
            {
                FoundFile = true;
            }
            return FoundFile;
        }

        /// <summary>
        /// Checks whether the Touch.ini file exists in the configuration folder.
        /// </summary>
        /// <returns>True if the file exists.</returns>
        public bool SearchForIniFile()
        {
            bool FoundFile = false;
            string PathConfig = Util.Directories.AppConfPath;
            if (File.Exists(PathConfig + "\\Touch.ini") == true)
            {
                FoundFile = true;
            }
            return FoundFile;
        }

        /// <summary>
        /// Reads the last port number or the last configuration key from the Touch.ini file.
        /// Returns 0 if the file cannot be read.
        /// </summary>
        /// <returns></returns>
        public int GetInfoFromIniFile(bool GetPortNr)
        {
            int LastPortNr = 0;
            UInt32 LastCfgKey = 0;
            try
            {
                string PathConfig = Util.Directories.AppConfPath;
                using (StreamReader sr = File.OpenText(PathConfig + "\\Touch.ini"))
                {
                    string LinePort;
                    string LineKey;
                    int StartPosition = 0;

                    LinePort = sr.ReadLine();
                    LineKey = sr.ReadLine();
                    // The key line is only parsed when a first line exists; line order matters,
                    // not just the prefixes.
                    if (LinePort != null)
                    {
                        if (LinePort.StartsWith("LastPortNr=") == true)
                        {
                            //Load into int
                            StartPosition = LinePort.IndexOf("=", 0);
                            LinePort = LinePort.Remove(0, StartPosition + 1);
                            // Base 10, e.g. "LastPortNr=3" gives 3.
                            LastPortNr = Convert.ToInt32(LinePort, 10);
                        }
                        if ((LineKey != null) && (LineKey.StartsWith("LastCfgKey=")) == true)
                        {
                            //Load into int
                            StartPosition = LineKey.IndexOf("=", 0);
                            LineKey = LineKey.Remove(0, StartPosition +1 );
                            // Base 16 without a prefix, e.g. "LastCfgKey=1A2B" gives 6699.
                            LastCfgKey = Convert.ToUInt32(LineKey, 16);
                        }
                    }
                }
            }
            catch
            {
                // Any failure, including a missing file or bad number, yields 0 for both values.
                LastPortNr = 0;
                LastCfgKey = 0;
            } 
            if (GetPortNr == true)
            {
                return LastPortNr;
            }
            else
            {
                // Unchecked cast, so keys above int.MaxValue come back negative; GetLastConfigKey
                // casts back to recover the same bits.
                return (int)LastCfgKey;
            }
        }

        /// <summary>
        /// Reads the last port number from the Touch.ini file.
        /// </summary>
        /// <returns></returns>
        public int GetLastPortNumber()
        {
            return GetInfoFromIniFile(true);
        }

        public UInt32 GetLastConfigKey()
        {
            return (UInt32)GetInfoFromIniFile(false);
        }

        /// <summary>
        /// Rewrites the Touch.ini file with a new port number or a new configuration key,
        /// keeping the other line. Deletes the file on failure.
        /// </summary>
        /// <returns></returns>
        public void StoreNewIniFileInfo(bool StorePortNr, int NewPortNr, UInt32 NewCfgKey)
        {
            const string CPortNr = "LastPortNr=";
            const string CCfgKey = "LastCfgKey=";
            string Line1 = String.Empty;
            string Line2 = String.Empty;
            string PathConfig = Util.Directories.AppConfPath;
            PathConfig = PathConfig + "\\Touch.ini";
            try
            {
                if (File.Exists(PathConfig) == true)
                {
                    using (StreamReader sr = File.OpenText(PathConfig))
                    {
                        //Read the first line
                        Line1 = sr.ReadLine();
                        //read the second line
                        Line2 = sr.ReadLine();
                    }
                }
                // Truncates the file before rewriting; the old lines were read into memory first.
                File.Create(PathConfig).Close();
                using (StreamWriter sw = File.AppendText(PathConfig))
                {
                    if (StorePortNr == true)
                    {
                        // Storing the port keeps the old second line, so an existing key survives.
                        sw.WriteLine(CPortNr + NewPortNr.ToString());
                        if (Line2 != null)
                        {
                            //Write Line2
                            sw.WriteLine(Line2);
                        }
                    }
                    else
                    {
                        // Storing a key needs an existing first line; without one the file is left
                        // empty.
                        if (Line1 != null)
                        {
                            //Write Line1
                            sw.WriteLine(Line1);
                            //Write new line with key
                            sw.WriteLine(CCfgKey + NewCfgKey.ToString("X"));
                        }
                    }
                }
            }
            catch
            {
                // On any failure the file is removed, so later reads return 0 rather than partial
                // data.
                DeleteIniFile();
            }
        }

        /// <summary>
        /// this function will delete the ini file 
        /// </summary>
        /// <returns></returns>
        public void DeleteIniFile()
        {
            string PathConfig = Util.Directories.AppConfPath;
            try
            {
                if (File.Exists(PathConfig + "\\Touch.ini") == true)
                {
                    File.Delete(PathConfig + "\\Touch.ini");
                }
            }
            catch
            {
            }
        }
        
        #endregion
    }
}
