using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MGConfig;
using TPControls;
using TPForms;
using Util;

namespace TouchPanel
{
	/// <summary>
	/// The program's start form. Once it is up it connects to the controller, fetches the
	/// configuration and its images and shows the pages. It stays when the pages close after the
	/// connection is lost, and its close ends the program.
	/// </summary>
	public class Form_Close : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label m_Label_State;
		private System.Windows.Forms.Button m_Button_Close;
		private readonly Log m_log;
		private volatile bool m_ConnectedToMg;
		private volatile bool m_TimeoutHappend;

		public Form_Close()
		{
			m_log = LogManager.GetLogger(this.GetType());
			InitializeComponent();
		}

		private void Form_Close_Shown(object sender, System.EventArgs e)
		{
			this.Refresh();
			if (!ConnectToController())
			{
				// Exit on the search form ends the program.
				this.Close();
				return;
			}
			MGTouchConfig config = LoadConfiguration();
			if (config == null)
			{
				m_log.Error("Form_Close_Shown", "No configuration from the controller");
				m_Label_State.Text = "No configuration from the controller";
				return;
			}
			ShowPages(config);
			m_Label_State.Text = "Connection to the controller lost";
		}

		/// <summary>
		/// With a port stored in Touch.ini the panel connects at once and asks the operator to
		/// confirm the controller; without one, or when nothing answers or the operator says No,
		/// the operator types the port. The port of the connection is stored in Touch.ini. False
		/// when the operator leaves with Exit.
		/// </summary>
		internal bool ConnectToController()
		{
			HandleIniFile ini = HandleIniFile.GetInstance();
			int storedPort = ini.SearchForIniFile() ? ini.GetLastPortNumber() : 0;
			if (!(storedPort != 0 && ConnectWithStoredPort(storedPort)))
			{
				SearchForMGForm search = SearchForMGForm.Instance;
				search.RestoreConnectionProgress();
				search.InvalidateResult();
				if (search.ShowDialog() != DialogResult.OK)
				{
					return false;
				}
			}
			ini.StoreNewIniFileInfo(true, TcpConnection.Instance.GetConnectedPortNr(), 0);
			return true;
		}

		private bool ConnectWithStoredPort(int port)
		{
			TcpConnection connection = TcpConnection.Instance;
			connection.ConnectedToMg += new EventHandler(Connection_ConnectedToMg);
			connection.ComunicationTimeout += new EventHandler(Connection_ComunicationTimeout);
			// The watchdog would close the connection while the operator decides.
			connection.BlockWatchDog = true;
			SearchForMGForm.Instance.HideConnectionProgress();
			m_ConnectedToMg = false;
			m_TimeoutHappend = false;
			m_Label_State.Text = "Connecting to port " + port + "...";
			connection.SetPortNumberAndConnect(port);
			while (!m_ConnectedToMg && !m_TimeoutHappend)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			connection.ConnectedToMg -= new EventHandler(Connection_ConnectedToMg);
			bool confirmed = m_ConnectedToMg
				&& new AckConnectionForm(connection.m_ConnectionName).ShowDialog() == DialogResult.Yes;
			connection.BlockWatchDog = false;
			connection.Reset_WatchDog_Comunication();
			if (m_ConnectedToMg && !confirmed)
			{
				connection.CloseConnection();
			}
			m_Label_State.Text = string.Empty;
			return confirmed;
		}

		private void Connection_ConnectedToMg(object sender, EventArgs e)
		{
			m_ConnectedToMg = true;
		}

		/// <summary>
		/// Stays subscribed: the connection thread raises the timeout after every failed connect.
		/// </summary>
		private void Connection_ComunicationTimeout(object sender, EventArgs e)
		{
			m_TimeoutHappend = true;
		}

		/// <summary>
		/// Fetches Touch.cfg, or keeps the local one while the controller's key is unchanged,
		/// parses it and fetches the images that its pages and objects name. Null when there is
		/// no configuration.
		/// </summary>
		internal MGTouchConfig LoadConfiguration()
		{
			HandleIniFile ini = HandleIniFile.GetInstance();
			RunGetConfigThread getConfig = RunGetConfigThread.Instance;
			if (!getConfig.RunGetConfFileThread(ini.SearchForConfigFile(), ini.GetLastConfigKey()))
			{
				return null;
			}
			MGTouchConfig config = new ConfigParser(getConfig.m_ConfigFilePath).TouchConfig;
			if (config != null)
			{
				getConfig.RunGetGraphicFilesThread(ImageFiles(config));
			}
			return config;
		}

		/// <summary>
		/// The image paths that the pages and objects name, each once.
		/// </summary>
		internal static List<string> ImageFiles(MGTouchConfig config)
		{
			List<string> files = new List<string>();
			foreach (MGTouchModule module in config.DicModules.Values)
			{
				foreach (MGPage page in module.DicPages.Values)
				{
					List<string> paths = new List<string>();
					paths.Add(page.PageBackImg);
					foreach (MGObject mgObject in page.LstObjects)
					{
						paths.Add(mgObject.ImagePath);
						paths.Add(mgObject.ImageOn);
						paths.Add(mgObject.ImageOff);
					}
					foreach (string path in paths)
					{
						if (!String.IsNullOrEmpty(path) && !files.Contains(path))
						{
							files.Add(path);
						}
					}
				}
			}
			return files;
		}

		/// <summary>
		/// Builds the pages and shows them until the page form closes.
		/// </summary>
		private void ShowPages(MGTouchConfig config)
		{
			PanelBuilder.Build(config);
			TcpConnection.Instance.SetStartUpFinished();
			TPPageForm.Instance.ShowDialog();
		}

		private void m_Button_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.m_Label_State = new System.Windows.Forms.Label();
			this.m_Button_Close = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_Label_State
			// 
			this.m_Label_State.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.m_Label_State.Location = new System.Drawing.Point(8, 8);
			this.m_Label_State.Name = "m_Label_State";
			this.m_Label_State.Size = new System.Drawing.Size(284, 40);
			// 
			// m_Button_Close
			// 
			this.m_Button_Close.BackColor = System.Drawing.Color.White;
			this.m_Button_Close.Location = new System.Drawing.Point(192, 56);
			this.m_Button_Close.Name = "m_Button_Close";
			this.m_Button_Close.Size = new System.Drawing.Size(100, 38);
			this.m_Button_Close.Text = "Close";
			this.m_Button_Close.Click += new System.EventHandler(this.m_Button_Close_Click);
			// 
			// Form_Close
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.ClientSize = new System.Drawing.Size(300, 102);
			this.Controls.Add(this.m_Button_Close);
			this.Controls.Add(this.m_Label_State);
			this.Location = new System.Drawing.Point(20, 20);
			this.Name = "Form_Close";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "IxtaBex";
			this.Shown += new System.EventHandler(this.Form_Close_Shown);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
