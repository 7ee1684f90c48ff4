using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Util;
using TouchPanel;

namespace TPForms
{
    /// <summary>
    /// RunGetConfigThread handles Config upload and UI Update
    /// </summary>
    public class RunGetConfigThread
    {
        #region Variables

        /// <summary>
        /// Both Instance and GetInstance create this shared object, but they lock on different
        /// objects, so the two accessors do not exclude each other.
        /// </summary>
        private static volatile RunGetConfigThread m_instance = null;

        private static Object m_syncObj = new Object();

        private readonly Log m_log;

        private Thread m_FormThread;

        private bool m_FormLoaded = false;

        private string m_MgConfigDir = "";

        private GetConfigAndFilesForm m_progressForm;

        /// <summary>
        /// Boolean stating if configuration file is loaded
        /// </summary>
        public Boolean m_ConfigFileLoaded = false;
        /// <summary>
        /// Boolean stating if Graphic and Config files are loaded
        /// </summary>
        public Boolean m_FilesLoaded = false;
        /// <summary>
        /// String to path with the current configuration
        /// </summary>
        public string m_ConfigFilePath = "";
        /// <summary>
        /// List of Files to Get from the Touch Panel
        /// </summary>
        public List<string> m_GraphicFilesToGet = new List<string>();

        /// <summary>
        /// Bool that states if Conf exists. 
        /// </summary>
        private Boolean m_StoredConfExists = true;

        /// <summary>
        /// Stored Key in TouchConfigApp section
        /// </summary>		
        private uint m_StoredConfigKey = 0;

        /// <summary>
        /// This is the event handler to manage the change of text in form.
        /// </summary>
        public event EventHandler ChangeFormTextEvent;

        /// <summary>
        /// This is the event handler to manage the change of Progress bar in form.
        /// </summary>
        public event EventHandler ChangeProgressEvent;

        #endregion

        #region Constructors

        public RunGetConfigThread()
        {
            m_log = LogManager.GetLogger(GetType());
        }

        /// <summary>
        /// Gets the RunGetConfigThread Class Instance(s)
        /// </summary>
        public static RunGetConfigThread Instance
        {
            get
            {
                lock (m_syncObj)
                {
                    if (m_instance == null)
                    {
                        m_instance = new RunGetConfigThread();
                    }
                    return m_instance;
                }
            }
        }

        /// <summary>
        /// Get instance of RunGetConfigThread Class.
        /// </summary>
        /// <returns>The instance.</returns>
        public static RunGetConfigThread GetInstance()
        {
            lock (typeof(RunGetConfigThread))
            {
                if (m_instance == null)
                {
                    m_instance = new RunGetConfigThread();
                }
                return m_instance;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Raise the change form text event.
        /// </summary>
        private void RaiseChangeFormTextEvent()
        {
            if (ChangeFormTextEvent != null)
                ChangeFormTextEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raise the change progress event.
        /// </summary>
        private void RaiseChangeProgressEvent()
        {
            if (ChangeProgressEvent != null)
                ChangeProgressEvent(this, EventArgs.Empty);
        }
        #endregion
        #region Form Methods
        private void m_progressForm_FormLoadEvent(object sender, EventArgs e)
        {
            m_FormLoaded = true;
        }

        #endregion

        #region Run Get Config File Thread Method
        /// <summary>
        /// RunGetConfFileThread Run Get Config and Graphic Files in a Thread.
        /// </summary>
        /// <returns>Configuration status: True - OK, False - Configuration Not Ok.</returns>
        public Boolean RunGetConfFileThread(Boolean StoredConfigExists, uint StoredCfgKey)
        {
            Boolean ConfigResult = false;

            // 1.- Creates the new thread in charge of getting the controller configuration and graph files

            if (StoredConfigExists == true)
            {
                m_StoredConfExists = true;
                m_StoredConfigKey = StoredCfgKey;
            }
            else
            {
                m_StoredConfExists = false;
            }

            // The worker thread starts before the dialog exists, and it must not touch the form
            // until FormLoadEvent has set m_FormLoaded, which the worker polls for.
            m_FormThread = new Thread(new ThreadStart(GetConfFileThread));
            m_FormThread.Name = "Get ConfFile Form Thread";
            m_FormThread.Priority = ThreadPriority.Normal;
            m_FormThread.Start();

            // 2.- Shows form 

            m_progressForm = new GetConfigAndFilesForm();

            m_progressForm.FormLoadEvent += new EventHandler(m_progressForm_FormLoadEvent);

            // ShowDialog blocks the caller until the worker closes the dialog through
            // CloseProgressDialog, so the result is the flag the worker passed in.
            if (m_progressForm.ShowDialog() == DialogResult.OK)
            {
                ConfigResult = true;
            }

            m_progressForm.FormLoadEvent -= new EventHandler(m_progressForm_FormLoadEvent);

            if (m_progressForm != null)
            {
                m_progressForm = null;
            }

            if (m_FormThread != null)
            {
                // Abort ends the worker if it is still running when the dialog closes, for example
                // while it sleeps after the close request.
                m_FormThread.Abort();
                m_FormThread = null;
            }

            // Cleared so the next run waits for its own form to load rather than seeing the
            // previous form's flag.
            m_FormLoaded = false;
            return ConfigResult;
        }

        /// <summary>
        /// T_GetConfFile - Thread to get the configuration file from the controller
        /// </summary>
        private void GetConfFileThread()
        {
            Boolean ConfigFailed = false;
            Boolean ConfigChanged = false;
            UInt32 ConfigKey = 0;
            uint[] StatusAndKey = new uint[2];

            // Polls every 500 ms until the dialog has loaded, because Invoke on a form that has no
            // window handle yet would fail.
            while (m_FormLoaded == false)
            {
                Thread.Sleep(500);
            }

            // This methods checks the IniFile and pressent configurations.
            if (m_StoredConfExists == true)
            {
                ShowNewTextInFormLabel("Configuration Already pressent!");
                ShowNewProgressInFormBar(10);
                Thread.Sleep(500);


                ShowNewTextInFormLabel("Checking Stored Configuration Version.");
                ShowNewProgressInFormBar(10);

                StatusAndKey = TcpConnection.Instance.CMD_GetAliveTelegram();
                // The alive telegram returns the failure flag in [0] and the configuration key
                // in [1]; only the key is compared with the stored one.
                ConfigKey = StatusAndKey[1]; // The failure flag is returned in [0]

                Thread.Sleep(500);


                // A differing key means the controller holds another configuration, so Touch.cfg
                // has to be fetched again.
                if (ConfigKey != m_StoredConfigKey)
                {
                    ConfigChanged = true;

                    ShowNewTextInFormLabel("Configuration Changed!");
                    Thread.Sleep(500);

                    ShowNewTextInFormLabel("Getting the new Configuration.");
                    ShowNewProgressInFormBar(10);
                    Thread.Sleep(500);
                }
                else
                {
                    ShowNewTextInFormLabel("Current Configuration ok.");
                    Thread.Sleep(500);

                    // An unchanged key reuses the local Touch.cfg and skips the transfer.
                    m_ConfigFilePath = Directories.AppConfPath + @"\Touch.cfg";

                    ShowNewTextInFormLabel("Starting Touchpanel.");
                    ShowNewProgressInFormBar(80);
                    Thread.Sleep(500);
                }
            }
            else
            {
                ConfigChanged = true;

                ShowNewTextInFormLabel("Getting the new Touchpanel configuration.");
                ShowNewProgressInFormBar(10);
                Thread.Sleep(200);
            }



            if (ConfigChanged)
            {
                ShowNewTextInFormLabel("Getting Configuration Dir...");
                ShowNewProgressInFormBar(20);
                Thread.Sleep(200);

                m_MgConfigDir = TcpConnection.Instance.CMD_GetConfigDir();

                ShowNewTextInFormLabel("Configuration is: " + m_MgConfigDir);
                ShowNewProgressInFormBar(30);
                Thread.Sleep(200);

                // An empty directory from the controller skips the transfer and fails the
                // configuration.
                if (m_MgConfigDir != String.Empty)
                {
                    string LocalPath = Directories.AppConfPath + @"\Touch.cfg";
                    ShowNewTextInFormLabel("Get file: " + LocalPath);
                    ShowNewProgressInFormBar(40);
                    Thread.Sleep(200);

                    ShowNewTextInFormLabel("Getting file Touch.cfg...");
                    ShowNewProgressInFormBar(50);
                    Thread.Sleep(200);

                    // Transfer the Touch.cfg file.
                    string ControllerPath = m_MgConfigDir + @"\Touch.cfg";
                    // The controller path is the first argument and the local path the second.
                    if (TcpConnection.Instance.CMD_GetTouchPanelFile(ControllerPath, LocalPath))
                    {
                        // Gets the configuration key
                        StatusAndKey = TcpConnection.Instance.CMD_GetAliveTelegram();
                        ConfigKey = StatusAndKey[1]; // The failure flag is returned in [0]

                        ShowNewTextInFormLabel("Configuration uploaded ok.");
                        ShowNewProgressInFormBar(70);

                        m_ConfigFilePath = LocalPath;
                        Thread.Sleep(200);

                        ShowNewTextInFormLabel("Storing new configuration key.");
                        ShowNewProgressInFormBar(85);

                        // The freshly read key is stored so the next start can compare against it.
                        HandleIniFile.GetInstance().StoreNewIniFileInfo(false, 0, ConfigKey);

                        Thread.Sleep(200);
                        ShowNewProgressInFormBar(100);

                        Thread.Sleep(200);
                        ShowNewTextInFormLabel("Parsing the configuration file.");
                        ShowNewProgressInFormBar(0);
                        ShowNewProgressInFormBar(10);

                        Thread.Sleep(200);
                        ShowNewTextInFormLabel("Please wait.");
                        ShowNewProgressInFormBar(90);
                    }
                    else
                    {
                        // This failure branch sets ConfigFailed to true, and the dialog is then
                        // closed with !ConfigFailed.
                        ConfigFailed = true;
                        ShowNewTextInFormLabel("ERROR: Did not get the Configuration!");
                        ShowNewProgressInFormBar(100);
                    }
                }
                else
                {
                    ConfigFailed = true;
                }

                Thread.Sleep(200);
            }
            else
            {
                // Getting the Configuration dir.
                m_MgConfigDir = TcpConnection.Instance.CMD_GetConfigDir();
            }

            // The value passed here becomes the dialog's result, so RunGetConfFileThread returns
            // true only when this argument is true.
            CloseProgressDialog(!ConfigFailed);
        }

        #endregion
        #region Run Get Graphic Files Thread Method
        /// <summary>
        /// RunGetGraphicFilesThread Run Get Graphic files in a Thread.
        /// </summary>
        /// <returns>True if the progress dialog closed with OK.</returns>
        public Boolean RunGetGraphicFilesThread(List<string> FileStringsList)
        {
            Boolean ConfigResult = false;

            // 2.- Creates the new thread in charge of getting the controller configuration and graph files
            m_GraphicFilesToGet = FileStringsList;

            foreach (string item in m_GraphicFilesToGet)
            {
                m_log.Info("GraphicsThread", item);
            }

            m_FormThread = new Thread(new ThreadStart(this.GetGraphicFilesThread));
            m_FormThread.Name = "Get GraphicFiles Form Thread";
            // This worker runs at Highest priority, while the configuration worker runs at Normal.
            m_FormThread.Priority = ThreadPriority.Highest;
            m_FormThread.Start();

            // 1.- Shows form 
            m_progressForm = new GetConfigAndFilesForm();

            m_progressForm.FormLoadEvent += new EventHandler(m_progressForm_FormLoadEvent);

            if (m_progressForm.ShowDialog() == DialogResult.OK)
            {
                ConfigResult = true;
            }

            m_progressForm.FormLoadEvent -= new EventHandler(m_progressForm_FormLoadEvent);
            if (m_progressForm != null)
            {
                m_progressForm = null;
            }

            if (m_FormThread != null)
            {
                m_FormThread.Abort();
                m_FormThread = null;
            }

            m_FormLoaded = false;

            return ConfigResult;
        }



        /// <summary>
        /// T_GetGraphicFiles - Thread to get the graphic file from the controller
        /// </summary>
        private void GetGraphicFilesThread()
        {
            Boolean FilesFailed = false;
            string FileNameFromTP;

            while (m_FormLoaded == false)
            {
                Thread.Sleep(500);
            }

            // Starts getting the Graphic Files.
            ShowNewProgressInFormBar(0);
            ShowNewTextInFormLabel(String.Format("Getting {0} Files.", m_GraphicFilesToGet.Count.ToString()));
            Thread.Sleep(200);

            TcpConnection TcpConn = TcpConnection.Instance;
            try
            {
                foreach (string GetPath in m_GraphicFilesToGet)
                {
                    string[] SplitString = GetPath.Split('\\');
                    // Only the file name after the last backslash is kept, so "a\b\logo.bmp" gives
                    // "logo.bmp", fetched from m_MgConfigDir into AppConfPath.
                    FileNameFromTP = SplitString[SplitString.Length - 1];

                    ShowNewTextInFormLabel(String.Format("Getting File: {0}", FileNameFromTP));
                    ShowNewProgressInFormBar(20);

                    string FilesPath = Directories.AppConfPath + @"\" + FileNameFromTP;
                    m_log.Info("GraphicsFiles", FilesPath);

                    // A failed single transfer is only logged and the loop goes on, so the dialog
                    // still closes as OK.
                    if (TcpConn.CMD_GetTouchPanelFile(m_MgConfigDir + @"\" + FileNameFromTP, FilesPath))
                    {
                        m_log.Info("Result", "OK");
                        ShowNewProgressInFormBar(80);
                        Thread.Sleep(150);
                    }
                    else
                    {
                        m_log.Info("Result", "ERROR");
                        ShowNewProgressInFormBar(80);
                        Thread.Sleep(150);
                    }
                    ShowNewProgressInFormBar(0);
                }
            }
            catch
            {
                ShowNewProgressInFormBar(0);
                ShowNewTextInFormLabel("Getting Files Failed!");
                Thread.Sleep(2000);

                // Any exception restarts the panel executable and then kills this process, so the
                // lines after Kill are not reached.
                System.Diagnostics.Process.Start(Directories.AppPath + @"\IxtaBex.exe", string.Empty);

                // Need to kill the process instance here
                System.Diagnostics.Process TPProcess = System.Diagnostics.Process.GetCurrentProcess();

                TPProcess.Kill();
                CoreDLL.ShowTaskBar();
            }

            CloseProgressDialog(!FilesFailed);
        }

        /// <summary>
        /// Invoke marshals each update to the form's UI thread and blocks this worker until it has
        /// run.
        /// </summary>
        private void ShowNewTextInFormLabel(String NewFormText)
        {
            m_progressForm.Invoke(m_progressForm.TextInLabelDelegate, NewFormText);
        }

        private void ShowNewProgressInFormBar(uint Progress)
        {
            m_progressForm.Invoke(m_progressForm.ProgressBarDelegate, Progress);
        }

        private void CloseProgressDialog(Boolean ConfigOk)
        {
            m_progressForm.Invoke(m_progressForm.CloseDlgDelegate, ConfigOk);
        }
        #endregion
    }
}
