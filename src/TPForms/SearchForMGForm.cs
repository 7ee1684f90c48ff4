/*
 * Shows a dialog that asks for the controller port, connects through the shared TcpConnection, and
 * closes with DialogResult.OK once the connection's ConnectedToMg event fires. A Connect click
 * only starts m_Timer_Connect. The tick then runs a loop that pumps messages with
 * Application.DoEvents every 50 ms until one of these ends it: the connection event, the timeout
 * event, EndSearch, or the force-exit flag. Other threads talk to the form through flags and
 * SetConnectionProgress, whose stored value the loop copies to the bar. Load blocks the connection
 * watchdog, and Closing releases it and detaches the event handlers the constructor attached.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TouchPanel;
using TPControls;
using System.Threading;
using TouchPanel.CommonData;
using Util;

using System.IO;

namespace TPForms
{
	public class SearchForMGForm : System.Windows.Forms.Form
	{
        #region Singleton
      //The singleton object.
      private static SearchForMGForm m_Instance = null;
      //A static object type that is used by C# class lock. Only for thread safty.
      private static readonly object padlock = new object();

      /// <summary>
      /// The object instance of the class for its public interface
      /// </summary>
      public static SearchForMGForm Instance
      {
         get
         {
            // Locking on every get keeps two threads from both seeing null and building two forms,
            // at the cost of a lock per access.
            lock(padlock)
            {
               if(m_Instance == null)
               {
                  m_Instance = new SearchForMGForm();
               }
               return m_Instance;
            }
         }
      }
      #endregion Singleton

      /// <summary>
      /// Shared connection singleton. Its ConnectedToMg and ComunicationTimeout events set the two
      /// flags below, which the wait loop polls.
      /// </summary>
      private readonly TcpConnection m_MgTcpConnection;
      protected readonly Log m_log;
      protected readonly Localizer m_lcl;
      /// <summary>
      /// Set by the ConnectedToMg handler. The tick resets it before each attempt and the wait loop
      /// polls it between DoEvents calls.
      /// </summary>
      private bool m_ConnectedToMg;
      /// <summary>
      /// Set by the timeout handler, and by the wait loop itself when it consumes an EndSearch
      /// request. Either way the attempt ends on the failure path.
      /// </summary>
      private bool m_TimeoutHappend;
        private System.Windows.Forms.TextBox m_TextBox_PortNr;
        private System.Windows.Forms.Label m_Label_PortNr;
        /// <summary>
        /// The wait loop ends as a failure while this is true. HideConnectionProgress clears it.
        /// </summary>
        private bool m_ForceExit = false;
        // Progress Bar
        private System.Windows.Forms.Button m_Button_Connect_To_Controller;
        private System.Windows.Forms.Button Exit_Button;
        private System.Windows.Forms.ProgressBar progressBarConnection1;
        /// <summary>
        /// Last value passed to SetConnectionProgress. The wait loop copies it to the bar on each
        /// pass while the UI thread is busy inside the tick handler.
        /// </summary>
        private int m_ProgressValue = 0;
        private System.Windows.Forms.PictureBox LogoImage;
        /// <summary>
        /// New Cut connection
        /// </summary>
        private bool EndConnection = false;
        /// <summary>
        /// While true the bar stays hidden whatever the progress value. A Connect click and
        /// RestoreConnectionProgress clear it.
        /// </summary>
        private bool Hideprogress = false;
        /// <summary>
        /// Set by InvalidateResult. The next tick uses it to drop an EndSearch request that came in
        /// before the attempt, then clears it.
        /// </summary>
        private bool ResultInvalidated = false;
        /// <summary>
        /// True while the timer tick waits for a connection.
        /// </summary>
        private bool m_ConnectInProgress = false;
        private System.Windows.Forms.Label m_Label_Version;
        private System.Windows.Forms.Label m_Label_LogEnabled;
        private System.Windows.Forms.Panel m_Panel_DebugToggle;
        private System.Windows.Forms.Timer m_Timer_Connect;

      /// <summary>
      /// delegate for setting the progress bar
      /// </summary>
      private delegate void setCallBack(int value);

      /// <summary>
      /// The handlers attached here are detached in SearchForMGForm_Closing, so the connection's
      /// events stop calling into this form after it closes. The image manager is initialised after
      /// InitializeComponent, once the form's scaling settings are in place.
      /// </summary>
      private SearchForMGForm()
		{
         m_log = LogManager.GetLogger(this.GetType());
         m_lcl = new Localizer();
         InitializeComponent();
         m_MgTcpConnection = TcpConnection.GetInstance();
         m_MgTcpConnection.ConnectedToMg += new EventHandler(m_MgTcpConnection_ConnectedToMg);
         m_MgTcpConnection.ComunicationTimeout += new EventHandler(m_MgTcpConnection_ConnectionTimeout);
         m_TextBox_PortNr.TextChanged += new EventHandler(m_TextBox_PortNr_TextChanged);
         MsgBox.GetInstance().ShowMsgBox += new Util.MsgBox.ShowMsgBoxEventHandler(MainForm_ShowMsgBox);
         ImageManager.GetInstance().InitializeImageManager(CurrentAutoScaleDimensions);
      }

      public bool IsVisible()
      {
          return this.Visible;
      }

      /// <summary>
      /// Asks the wait loop to stop. The loop turns this into a timeout and takes the failure path.
      /// </summary>
      public void EndSearch()
      {
          EndConnection = true;
      }

      /// <summary>
      /// May be called from a worker thread; it is marshalled to the UI thread while the form has
      /// a window. The value must be within 0..10, the progress bar range, or the assignment
      /// throws.
      /// </summary>
      public void SetConnectionProgress(int val)
      {
         // Once the dialog has closed there is no window to marshal to, and a reconnect from the
         // connection thread must not fail on it.
         if(this.InvokeRequired && this.IsHandleCreated)
         {
            setCallBack callBack = new setCallBack(SetConnectionProgress);
            this.Invoke(callBack, new object[] { val });
         }
         else
         {
            m_ProgressValue = val;

            progressBarConnection1.Value = val;
            // A value of 0 hides the bar instead of showing it empty. For example,
            // SetConnectionProgress(3) shows the bar at 3 of 10, and SetConnectionProgress(0)
            // hides it.
            if ((val == 0) || (Hideprogress))
            {
                progressBarConnection1.Visible = false;
            }
            else
            {
                progressBarConnection1.Visible = true;
            }
         }
      }

      /// <summary>
      /// Besides hiding the bar, this clears any exit and end-search requests, so a later wait loop
      /// does not stop at once.
      /// </summary>
      public void HideConnectionProgress()
      {
          Hideprogress = true;
          m_ForceExit = false;
          EndConnection = false;
      }

      public void RestoreConnectionProgress()
      {
          Hideprogress = false;
      }
      
      /// <summary>
      /// Clears a pending EndSearch now, and makes the next tick clear one that arrives before it
      /// runs.
      /// </summary>
      public void InvalidateResult()
      {
          ResultInvalidated = true;
          EndConnection = false;
      }

        /// <summary>
        /// Enables Connect only for a base-10 port number whose next number is a port too (the
        /// answer comes on it); a parse error or an empty text disables it.
        /// </summary>
        private void m_TextBox_PortNr_TextChanged(object sender, EventArgs e)
        {
            if (m_TextBox_PortNr.Text != null && m_TextBox_PortNr.Text != "")
            {
                try
                {
                    int port = Convert.ToInt32(m_TextBox_PortNr.Text, 10);
                    if ((port > 0) && (port < System.Net.IPEndPoint.MaxPort))
                    {
                        this.m_Button_Connect_To_Controller.Enabled = true;
                    }
                    else
                    {
                        this.m_Button_Connect_To_Controller.Enabled = false;
                    }
                }
                catch
                {
                    this.m_Button_Connect_To_Controller.Enabled = false;
                }
            }
            else
            {
                this.m_Button_Connect_To_Controller.Enabled = false;
            }
        }

        private void SearchForMGForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Removing a newly built delegate works because delegates compare equal by target and
         // method, so these lines remove the handlers the constructor added.
         Util.MsgBox.GetInstance().ShowMsgBox -= new Util.MsgBox.ShowMsgBoxEventHandler(MainForm_ShowMsgBox);
         m_MgTcpConnection.ConnectedToMg -= new EventHandler(m_MgTcpConnection_ConnectedToMg);
         m_MgTcpConnection.ComunicationTimeout -= new EventHandler(m_MgTcpConnection_ConnectionTimeout);
         // Releases the watchdog block taken in SearchForMGForm_Load.
         TcpConnection.Instance.BlockWatchDog = false;
      }

      private void UpdateUI()
      {
      }
      /// <summary>
      /// The connection work is put off to the timer tick, so the click handler returns and the
      /// form can repaint before the wait. A click while the tick waits is ignored, or its tick
      /// would start another attempt inside the wait.
      /// </summary>
      private void m_Button_Connect_To_Controller_Click(object sender, System.EventArgs e)
      {
          if (m_ConnectInProgress)
              return;
          TcpConnection.Instance.DontShowWaitFormAtStartup();
          m_Timer_Connect.Enabled = true;
          Hideprogress = false;
      }
      private void m_Timer_Connect_Tick(object sender, System.EventArgs e)
      {
          // Disabled first so the timer fires only once per click. The loop below keeps this
          // handler running for the whole wait.
          m_Timer_Connect.Enabled = false;
          m_ConnectInProgress = true;
          // A connection made before, such as the one to the stored port that the operator
          // refused, must not end this attempt at once.
          m_ConnectedToMg = false;
          m_TimeoutHappend = false;
          // Connect is only enabled for a port number, so this conversion succeeds.
          m_MgTcpConnection.SetPortNumberAndConnect(Convert.ToInt32(m_TextBox_PortNr.Text, 10));

          // If InvalidateResult was called, an EndSearch that arrived since then is discarded so
          // it cannot cancel this attempt.
          if (ResultInvalidated)
              EndConnection = false;
          ResultInvalidated = false;
          // Each pass pumps messages, so the connection events, Invoke calls from other threads
          // and button clicks are handled while this handler is still on the stack.
          while( (false==m_ConnectedToMg) && (false==m_TimeoutHappend) && (false == m_ForceExit) && (false == EndConnection) )
          {
              if(m_ForceExit)
              {
                  break;
              }
              Application.DoEvents();
              Cursor.Current = Cursors.WaitCursor;
              // At 50 ms per pass, the flags and the bar are checked about twenty times a second.
              Thread.Sleep(50);
              // Die Verbindung konnte nicht in der zugestandenen Zeit hergstellt werden
              if (EndConnection)
              {
                 // The end request is consumed and turned into a timeout, so it does not carry
                 // over into the next attempt.
                 EndConnection = false;
                 m_TimeoutHappend=true;
              }

              // The bar stays hidden while HideConnectionProgress holds, as in SetConnectionProgress.
              if ((m_ProgressValue > 0) && (!Hideprogress))
              {
                  progressBarConnection1.Visible = true;
                  progressBarConnection1.Value = m_ProgressValue;
              }
              else
              {
                  progressBarConnection1.Visible = false;
                  progressBarConnection1.Value = 0;
              }
          }
          Cursor.Current = Cursors.Default;
          m_ConnectInProgress = false;
          // Success closes the dialog with OK. Any other way out of the loop (timeout, EndSearch
          // or force exit) reports the failure and starts an executable from the application
          // directory before killing this process.
          if(m_ConnectedToMg)
          {
              DialogResult = DialogResult.OK;
              this.Close();
          }
          else
          {
              MsgBox.Error(m_lcl.Translate("Failed to connect to CTRL!"));
              TcpConnection.Instance.CloseFormConnectionInProgress();
              System.Diagnostics.Process.Start(Util.Directories.AppPath + "\\IxtaBex.exe", string.Empty);
              System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
              current.Kill();
              Util.CoreDLL.ShowTaskBar();
              Application.Exit();
          }
      }


      private void Exit_Button_Click(object sender, System.EventArgs e)
      {
          this.DialogResult = DialogResult.Abort;
          this.Close();
      }

      private void m_MgTcpConnection_ConnectedToMg(object sender, EventArgs e)
      {
         m_ConnectedToMg=true;
      }

      private void m_MgTcpConnection_ConnectionTimeout(object sender, EventArgs e)
      {
         m_TimeoutHappend = true;
      }

      //**Code for the event-driven messages box.
      private MsgBoxResult MainForm_ShowMsgBox(MsgBoxEventArgs e)
      {
         // Off the UI thread the box is queued with BeginInvoke, and the caller gets Unknown at
         // once, without the operator's answer.
         if (this.InvokeRequired)
         {
            this.BeginInvoke(new Util.MsgBox.ShowMsgBoxEventHandler(MainForm_ShowMsgBox), new Object[] { e });
            return MsgBoxResult.Unknown;
         }

         // For a type not handled by the switch below, the enum name stays as the title.
         string sTitle = e.Type.ToString();
         MessageBoxButtons mbButtons = MessageBoxButtons.OK;
         MessageBoxDefaultButton mdbDefault = MessageBoxDefaultButton.Button1;
         MessageBoxIcon mbiIcon = MessageBoxIcon.None;

         switch (e.Type)
         {
            case MsgBoxType.Information:
               sTitle = m_lcl.Translate("Information");
               mbiIcon = MessageBoxIcon.Information;
               break;
            case MsgBoxType.Warning:
               sTitle = m_lcl.Translate("Warning");
               mbiIcon = MessageBoxIcon.Warning;
               break;
            case MsgBoxType.Error:
               sTitle = m_lcl.Translate("Error");
               mbiIcon = MessageBoxIcon.Error;
               break;
            case MsgBoxType.FatalError:
               sTitle = m_lcl.Translate("Fatal Error");
               mbiIcon = MessageBoxIcon.Stop;
               break;
            case MsgBoxType.Question:
               sTitle = m_lcl.Translate("Confirm");
               mbiIcon = MessageBoxIcon.Question;
               break;
         }
         switch (e.Buttons)
         {
            case MsgBoxButtons.OK:
               mbButtons = MessageBoxButtons.OK;
               break;

            case MsgBoxButtons.OKCancel:
               mbButtons = MessageBoxButtons.OKCancel;
               break;

            case MsgBoxButtons.RetryCancel:
               mbButtons = MessageBoxButtons.RetryCancel;
               break;

            case MsgBoxButtons.YesNo:
               mbButtons = MessageBoxButtons.YesNo;
               break;

            // NoYes shows Yes and No but makes the second button, No, the default.
            case MsgBoxButtons.NoYes:
               mbButtons = MessageBoxButtons.YesNo;
               mdbDefault = MessageBoxDefaultButton.Button2;
               break;
         }
         // Any dialog result not listed below maps to Unknown.
         switch (MessageBox.Show(e.Text, sTitle, mbButtons, mbiIcon, mdbDefault))
         {
            case DialogResult.Retry:
               return MsgBoxResult.Retry;

            case DialogResult.Cancel:
               return MsgBoxResult.Cancel;

            case DialogResult.No:
               return MsgBoxResult.No;

            case DialogResult.Yes:
               return MsgBoxResult.Yes;

            case DialogResult.OK:
               return MsgBoxResult.OK;

            default:    // Implicit DialogResult.None:
               return MsgBoxResult.Unknown;
         }
      }

      /// <summary>
      /// Double-clicking the small corner panel toggles the debug flag; m_Label_LogEnabled shows that logging
      /// is on.
      /// </summary>
      private void m_Panel_DebugToggle_DoubleClick(object sender, System.EventArgs e)
      {
          if (!Util.CoreDLL.Get_DEBUG_ENABLED())
          {
              CoreDLL.Set_DEBUG_ENABLED(true);
              this.m_Label_LogEnabled.Visible = true;
          }
          else
          {
              CoreDLL.Set_DEBUG_ENABLED(false);
              this.m_Label_LogEnabled.Visible = false;
          }
      }

      private void SearchForMGForm_Load(object sender, System.EventArgs e)
      {
         // The watchdog is blocked while the dialog is open and then reset. The block is released
         // in SearchForMGForm_Closing.
         TouchPanel.TcpConnection.Instance.BlockWatchDog = true;
         TouchPanel.TcpConnection.Instance.Reset_WatchDog_Comunication();
      }
      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
            this.m_TextBox_PortNr = new System.Windows.Forms.TextBox();
            this.m_Label_PortNr = new System.Windows.Forms.Label();
            this.m_Button_Connect_To_Controller = new System.Windows.Forms.Button();
            this.Exit_Button = new System.Windows.Forms.Button();
            this.m_Label_Version = new System.Windows.Forms.Label();
            this.m_Label_LogEnabled = new System.Windows.Forms.Label();
            this.m_Panel_DebugToggle = new System.Windows.Forms.Panel();
            this.progressBarConnection1 = new System.Windows.Forms.ProgressBar();
            this.m_Timer_Connect = new System.Windows.Forms.Timer();
            this.LogoImage = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // m_TextBox_PortNr
            // 
            this.m_TextBox_PortNr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.m_TextBox_PortNr.Location = new System.Drawing.Point(247, 35);
            this.m_TextBox_PortNr.Name = "m_TextBox_PortNr";
            this.m_TextBox_PortNr.Size = new System.Drawing.Size(84, 26);
            this.m_TextBox_PortNr.TabIndex = 15;
            // 
            // m_Label_PortNr
            // 
            this.m_Label_PortNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.m_Label_PortNr.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.m_Label_PortNr.Location = new System.Drawing.Point(184, 4);
            this.m_Label_PortNr.Name = "m_Label_PortNr";
            this.m_Label_PortNr.Size = new System.Drawing.Size(220, 20);
            this.m_Label_PortNr.Text = "Enter Controller Port Number:";
            // 
            // m_Button_Connect_To_Controller
            // 
            this.m_Button_Connect_To_Controller.BackColor = System.Drawing.Color.White;
            this.m_Button_Connect_To_Controller.Enabled = false;
            this.m_Button_Connect_To_Controller.Location = new System.Drawing.Point(289, 79);
            this.m_Button_Connect_To_Controller.Name = "m_Button_Connect_To_Controller";
            this.m_Button_Connect_To_Controller.Size = new System.Drawing.Size(100, 41);
            this.m_Button_Connect_To_Controller.TabIndex = 17;
            this.m_Button_Connect_To_Controller.Text = "Connect";
            this.m_Button_Connect_To_Controller.Click += new System.EventHandler(this.m_Button_Connect_To_Controller_Click);
            // 
            // Exit_Button
            // 
            this.Exit_Button.BackColor = System.Drawing.Color.White;
            this.Exit_Button.Location = new System.Drawing.Point(183, 79);
            this.Exit_Button.Name = "Exit_Button";
            this.Exit_Button.Size = new System.Drawing.Size(100, 41);
            this.Exit_Button.TabIndex = 19;
            this.Exit_Button.Text = "Exit";
            this.Exit_Button.Click += new System.EventHandler(this.Exit_Button_Click);
            // 
            // m_Label_Version
            // 
            this.m_Label_Version.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.m_Label_Version.ForeColor = System.Drawing.Color.DimGray;
            this.m_Label_Version.Location = new System.Drawing.Point(12, 85);
            this.m_Label_Version.Name = "m_Label_Version";
            this.m_Label_Version.Size = new System.Drawing.Size(88, 14);
            this.m_Label_Version.Text = "V03.02.00";
            // 
            // m_Label_LogEnabled
            // 
            this.m_Label_LogEnabled.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.m_Label_LogEnabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_Label_LogEnabled.Location = new System.Drawing.Point(12, 64);
            this.m_Label_LogEnabled.Name = "m_Label_LogEnabled";
            this.m_Label_LogEnabled.Size = new System.Drawing.Size(163, 20);
            this.m_Label_LogEnabled.Text = "Log File enabled";
            this.m_Label_LogEnabled.Visible = false;
            // 
            // m_Panel_DebugToggle
            // 
            this.m_Panel_DebugToggle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.m_Panel_DebugToggle.Location = new System.Drawing.Point(385, 1);
            this.m_Panel_DebugToggle.Name = "m_Panel_DebugToggle";
            this.m_Panel_DebugToggle.Size = new System.Drawing.Size(21, 24);
            this.m_Panel_DebugToggle.DoubleClick += new System.EventHandler(this.m_Panel_DebugToggle_DoubleClick);
            // 
            // progressBarConnection1
            // 
            this.progressBarConnection1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarConnection1.Location = new System.Drawing.Point(0, 132);
            this.progressBarConnection1.Maximum = 10;
            this.progressBarConnection1.Name = "progressBarConnection1";
            this.progressBarConnection1.Size = new System.Drawing.Size(407, 14);
            this.progressBarConnection1.Visible = false;
            // 
            // m_Timer_Connect
            // 
            this.m_Timer_Connect.Tick += new System.EventHandler(this.m_Timer_Connect_Tick);
            // 
            // LogoImage
            // 
            this.LogoImage.Location = new System.Drawing.Point(0, 0);
            this.LogoImage.Name = "LogoImage";
            this.LogoImage.Size = new System.Drawing.Size(172, 57);
            // 
            // SearchForMGForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(407, 146);
            this.ControlBox = false;
            this.Controls.Add(this.progressBarConnection1);
            this.Controls.Add(this.m_Panel_DebugToggle);
            this.Controls.Add(this.m_Label_LogEnabled);
            this.Controls.Add(this.m_Label_Version);
            this.Controls.Add(this.LogoImage);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.m_Button_Connect_To_Controller);
            this.Controls.Add(this.m_Label_PortNr);
            this.Controls.Add(this.m_TextBox_PortNr);
            this.Location = new System.Drawing.Point(50, 50);
            this.Name = "SearchForMGForm";
            this.Text = "Get Touchscreen configuration from controller";
            this.Load += new System.EventHandler(this.SearchForMGForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SearchForMGForm_Closing);
            this.ResumeLayout(false);

		}
      #endregion Windows Form Designer generated code

   }
}
