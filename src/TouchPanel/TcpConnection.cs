/*
 * Keeps one TCP link to a controller that answered a UDP broadcast, and exchanges request/reply
 * telegrams over it. Creating the shared instance starts a background loop: once m_ConnectCommand
 * is set it runs the broadcast search, connects to the sender of a 'TouchScreen:' reply, then
 * alternates alive checks with batched reads of the current page's signals. Most CMD_ methods
 * claim the m_TlgrInProgress flag through Check_for_pending_telegrams, write a uint type and
 * arguments, read the reply from the same stream and release the flag. Errors set m_CommErrors,
 * which makes the loop reconnect up to five times, and a watchdog thread closes the link after
 * about 15 s without a poll.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Collections.Generic;
using IxtaBex.TPForm;
using Common;
using Util;

namespace TouchPanel
{
    /// <summary>
    ///     Holds functionality how to connect via tcp IP
    /// </summary>
    public class TcpConnection
    {
		/// <summary>
		/// The shared instance, created lazily by Instance or GetInstance, which also start its
		/// connection thread. It is volatile, so a thread reading it outside the lock sees the
		/// assigned reference.
		/// </summary>
		private static volatile TcpConnection m_instance = null;
		/// <summary>
		/// Lock object that guards creation in the Instance getter.
		/// </summary>
		private static object m_syncObj = new object();
        
        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static TcpConnection Instance
        {
            get
            {
                // The null check and the creation happen under one lock, so two callers of this
                // getter cannot both create an instance and start two connection loops.
                lock (m_syncObj)
                {
                    if (m_instance == null)
                    {
                        m_instance = new TcpConnection();

                        // Touching Instance for the first time already starts the connection loop.
                        // The loop stays idle until m_ConnectCommand is set, for example by
                        // SetPortNumberAndConnect.
                        m_instance.StartMgConnectionThread();
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static TcpConnection GetInstance()
        {
            // Same lazy creation as the Instance getter, here guarded by a lock on the type
            // object.
            lock (typeof(TcpConnection))
            {
                if (m_instance == null)
                {
                    m_instance = new TcpConnection();

                    m_instance.StartMgConnectionThread();
                }
            }
            return m_instance;
        }

        #region Public member function and others

        /// <summary>
        ///     This method will close the current connection, set the udp port and request a new connection
        /// </summary>
        /// <param name="Port">Port number as int</param>
        public void SetPortNumberAndConnect(int Port)
        {
			// Closing first clears m_ConnectionEstablished and m_CommErrors and disposes the
			// streams and sockets, so the main loop falls into its connect branch instead of
			// polling the old link. CloseConnection also clears m_ConnectCommand, which is why the
			// flag is set again only at the end.
			CloseConnection();
			
			// The broadcast goes out on this port, and GetConnectedPortNr reports it.
			m_UdpSendPortNumber = Port;

            // Replies are awaited one port higher: a Port of 5000 sends on 5000 and listens on
            // 5001.
            m_UdpReceivePortNumber = m_UdpSendPortNumber + 1;
			
			//Try to connect
			m_ConnectCommand = true;
		}

        /// <summary>
        /// Tries the connect.
        /// </summary>
        /// <param name="MaxTries">The number of tries.</param>
        /// <param name="timeoutLimit">The timeout limit.</param>
        private bool TryConnect(int MaxTries, int timeoutLimit)
        {
            // Each attempt rebinds both UDP sockets, broadcasts the discovery text and waits for
            // one reply. The first reply that starts with 'TouchScreen:' and whose sender then
            // accepts a TCP connect ends the loop with true. The method returns false once
            // MaxTries attempts are used.
            int tryCnt = 0;
            bool noAnswer = false;
            Byte[] payload = null;

            while (tryCnt < MaxTries)
            {
                tryCnt++;

                // The search form's progress follows the attempt number, from 1 up to MaxTries.
                TPForms.SearchForMGForm.Instance.SetConnectionProgress(tryCnt);

                // Sockets from the previous attempt, or left over after a timeout already closed
                // them, are released before the fixed ports are bound again. The 50 ms pause
                // follows the release and comes before the new bind.
                ReleaseUDP_Resource();

                Thread.Sleep(50);

                // Bound to the send port on every local interface. The datagram is sent to the
                // configured discovery address on the same port.
                m_SendConfigUdpData = new UdpClient(new IPEndPoint(IPAddress.Any, m_UdpSendPortNumber)); // an bie schnittstelle adressieren
                m_SendEndPoint = new IPEndPoint(IPAddress.Parse(ConnectionSettings.DiscoveryAddress), m_UdpSendPortNumber);

                // The reply socket listens on the receive port. m_MgIpEndPoint starts as any
                // address, port 0, and Receive overwrites it with the sender's address and port,
                // which become the TCP target.
                m_WaitForMgUdpData = new UdpClient(new IPEndPoint(IPAddress.Any, m_UdpReceivePortNumber));
                m_MgIpEndPoint = new IPEndPoint(IPAddress.Any, 0);

                //Braodcast datagram to all Adresses on selecteded Port
                Byte[] SendData = System.Text.Encoding.ASCII.GetBytes("TouchScreen MG Connect");

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("Send new UDP packet, attempt number: " + tryCnt);

				// A failed send is only logged. The attempt still waits for a reply, so it still
				// costs the full timeout.
				try
				{
					//send datagramm
					this.m_SendConfigUdpData.Send(SendData, SendData.Length, m_SendEndPoint);
				}
				catch
				{
					if (CoreDLL.Get_DEBUG_ENABLED()) Console.WriteLine("Error on Send");
				}
				
				//start one shot timer for 1s timeout as default
                this.m_MgCommTimeOutTimer.Change(timeoutLimit, Timeout.Infinite);

                //wait for MG answer
                try
                {
					//wait for answer
					payload = null;
                    // Receive blocks with no timeout of its own. The one-shot timer armed just
                    // above calls MgCommTimeOutEvent after timeoutLimit ms. That callback closes
                    // this socket, which makes Receive throw, and the catch below counts the
                    // attempt as unanswered.
                    payload = m_WaitForMgUdpData.Receive(ref m_MgIpEndPoint);

                    if (CoreDLL.Get_DEBUG_ENABLED()) 
                        Console.WriteLine("New data received!");

                    noAnswer = false;
                }
				catch
				{
					if (CoreDLL.Get_DEBUG_ENABLED()) Console.WriteLine("Timeout error or data error"); 
					
                    // Processes pending window messages for this thread before the next attempt.
                    Application.DoEvents();   

                    // A missed answer skips the evaluation below, and the loop starts the next
                    // attempt.
                    noAnswer = true;
                }

				//stop one shot timer
				m_MgCommTimeOutTimer.Change(Timeout.Infinite, Timeout.Infinite);               
								 
				//evaluate MG answer for TouchScreen
				if (!noAnswer)
				{
					// The reply is decoded with the system default code page, while the request
					// was encoded as ASCII.
					string answer = System.Text.Encoding.Default.GetString(payload, 0, payload.Length);

					// Replies without the 12-character prefix are ignored. Otherwise the rest is
					// the connection name, for example 'TouchScreen:Hall A' gives 'Hall A'.
					if (answer.StartsWith("TouchScreen:") == true)
					{ // Antwort vom Datagram OK
						//Parse answer
						m_ConnectionName = answer.Remove(0, 12);
						// The TCP connect goes to the address and port the reply came from, not to
						// the configured UDP port pair.
						m_IpAddrFromUdp = m_MgIpEndPoint.Address.ToString();
						m_PortNumberFromUdp = m_MgIpEndPoint.Port;

                        if (CoreDLL.Get_DEBUG_ENABLED()) 
                            Console.WriteLine("Open TCP connection");

                        // A failed TCP connect only uses up this attempt. The next iteration
                        // broadcasts again.
                        if (CreateConnection(m_IpAddrFromUdp, m_PortNumberFromUdp))
						{
							// ConnectedToMg fires on the connection thread. CreateConnection has
							// already set m_ConnectionEstablished and the streams before any
							// handler runs.
							RaiseConnectedToMgEvent();

                            if (CoreDLL.Get_DEBUG_ENABLED()) 
                                Console.WriteLine("TCP connection success");

                            return true;
						}
						else
						{
                            if (CoreDLL.Get_DEBUG_ENABLED()) 
                                Console.WriteLine("TCP connection failed");
						}
					}
				}
            }
            // All attempts used. A run in which nothing answers takes about MaxTries × (50 +
            // timeoutLimit) ms, which is roughly 14 s for the loop's 9 tries of 1500 ms.
            return false;
        }


		/// <summary>
        ///     This method will connect to the Mosaic Gateway
        /// </summary>
        /// <param name="IpAddress">IP-Address String</param>
        /// <param name="PortNumber">Port as int</param>
        private bool CreateConnection(string IpAddress, int PortNumber)
        {
            // Connects synchronously and, on success, wraps the network stream in the writer and
            // reader that the CMD_ telegrams use. Both share one stream, so each request must be
            // followed by reading its complete reply before the next request goes out.
            bool success = false;
            IPAddress serverIP = null;

            try
            {
                // A malformed address throws here and is reported as a failed connect.
                serverIP = IPAddress.Parse(IpAddress);
                m_Client = new TcpClient();
                m_Client.Connect(serverIP, PortNumber);

                if (m_Client.Client.Connected == true)
                {
                    m_TargetStream = m_Client.GetStream();  // Daten stream
                    m_BinWriter = new BinaryWriter(m_TargetStream);
                    m_BinReader = new BinaryReader(m_TargetStream);

                    m_ConnectionEstablished = true;         // bekomme rückmeldung als Bool

                    success = true;

                    // The controller name that is passed on is the peer's IP address as text.
                    TouchPanel.CommonData.CommonDataInfo.Instance.SetControllerName(serverIP.ToString());
                }
            }
            catch
            {
                success = false;
                m_ConnectionEstablished = false;
                // The socket of the failed connect is released before the next try.
                if (m_Client != null)
                {
                    m_Client.Close();
                    m_Client = null;
                }
            }
            return success;
        }


        /// <summary>
        ///     This method will close the tcp-connection
        /// </summary>
        public bool CloseConnection()
        {
            // The three state flags are cleared first, so the main loop treats the link as down
            // even if a Close below throws. Then reader, writer, stream and client are closed in
            // that order, followed by both UDP sockets. The method returns false if a Close
            // throws, and the later fields then keep their objects.
            try
            {
                // With m_ConnectCommand cleared, the main loop idles afterwards. Callers that want
                // a reconnect set it again, as SetPortNumberAndConnect and the retry branch of the
                // main loop do.
                m_ConnectCommand = false;
                m_ConnectionEstablished = false;
                m_CommErrors = false;

                if (m_BinReader != null)
                {
                    m_BinReader.Close();
                    m_BinReader = null;
                }

                if (m_BinWriter != null)
                {
                    m_BinWriter.Close();
                    m_BinWriter = null;
                }

                if (m_TargetStream != null)
                {
                    m_TargetStream.Close();
                    m_TargetStream = null;
                }

                if (m_Client != null)
                {
                    m_Client.Close();
                    m_Client = null;
                }

                // Closing the UDP sockets also ends a Receive that TryConnect may have blocked on.
                if (m_SendConfigUdpData != null)
                {
                    m_SendConfigUdpData.Close();
                    m_SendConfigUdpData = null;
                }

                if (m_SendEndPoint != null)
                {
                    m_SendEndPoint = null;
                }

                if (m_WaitForMgUdpData != null)
                {
                    m_WaitForMgUdpData.Close();
                    m_WaitForMgUdpData = null;
                }

                if (m_MgIpEndPoint != null)
                {
                    m_MgIpEndPoint = null;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        

        /// <summary>
        ///     This method will return the actual UDP port number of the connection
        /// </summary>
        /// <returns>Returns the actual UDP port on the connection</returns>
        public int GetConnectedPortNr()
        {
            // This is the broadcast port. The reply port is one higher.
            return m_UdpSendPortNumber;
        }

        /// <summary>
        ///     This method will add the passed object signal to the collection of
        ///     source signals.
        /// </summary>
        /// <param name="NewSignal">The new signal</param>
        public void AddSourceSignalToList(string NewSignal)
        {
            // Duplicates are kept. The main loop uses the list's count to choose between page
            // polling and plain alive checks.
            m_SourceObjects.Add(NewSignal);
        }

        /// <summary>
        ///     This method will add another index to the source object index, using the latest createtd signal as 
        ///     marker for the end of the page
        /// </summary>
        public void AddSourceObjPageIndex()
        {
            // Marks the end of a page with the index of the last signal added; after five signals
            // the marker is 4.
            if (m_SourceObjects.Count != 0)
            {
                m_SourceObjPageIndex.Add(m_SourceObjects.Count - 1);
				// The pages need not be numbered from 0, and a number without signals has no list.
				if (MGControl.ObjectListOnPage.Instance.Pages.ContainsKey(m_PageNumberToGetSourceObjFor))
					m_SourceObjCounterHigh = MGControl.ObjectListOnPage.Instance.Pages[m_PageNumberToGetSourceObjFor].Count;
            }
            else
            {
                // With no signals yet, a 0 marker is stored and the page number advances, so an
                // empty leading page moves polling on to the next page number.
                m_SourceObjPageIndex.Add(0);
                m_PageNumberToGetSourceObjFor++;
            }
        }

        /// <summary>
        /// Sets the start up finished.
        /// </summary>
        public void SetStartUpFinished()
        {
            // After a 500 ms pause, allows the main loop to start alive checks and signal polling,
            // and to close the startup wait form on its next polling pass.
            Thread.Sleep(500);
            m_TpHasParsedConfFile = true;
        }

        /// <summary>
        /// Raises the connected to mg event.
        /// </summary>
        private void RaiseConnectedToMgEvent()
        {
            // Handlers run on the thread that called TryConnect, which is the connection thread.
            if (ConnectedToMg != null)
            {
                ConnectedToMg(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the communication timeout event.
        /// </summary>
        private void RaiseCommunicationTimeoutEvent()
        {
            //Stop communication if it is pending
            m_MgCommTimeOutTimer.Change(Timeout.Infinite, Timeout.Infinite);

            // Called after all TryConnect attempts fail. The timer is stopped first, so no pending
            // timeout callback closes sockets after the handlers have run.
            ComunicationTimeout(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the communication error event.
        /// </summary>
        private void RaiseCommunicationErrorEvent()
        {
            if (CommunicationError != null)
            {
                // Raised from the main loop's outer catch after m_CommErrors has been set.
                CommunicationError(this, EventArgs.Empty);
            }
        }
		//****************************************************************************************
		//****************************************************************************************
		//****************************************************************************************
		//****************************************************************************************
        /// <summary>
        /// Releases the UDP resource.
        /// </summary>
        public void ReleaseUDP_Resource()
        {
            // Closes both UDP sockets and drops the endpoints. It runs before each attempt and
            // from the timeout callback, so it can run on a timer thread while TryConnect is
            // blocked in Receive.
            if (m_SendConfigUdpData != null)
            {
                m_SendConfigUdpData.Close();
                m_SendConfigUdpData = null;
            }

            if (m_WaitForMgUdpData != null)
            {
                m_WaitForMgUdpData.Close();
                m_WaitForMgUdpData = null;
            }

            if (m_MgIpEndPoint != null)
            {
                m_MgIpEndPoint = null;
            }

            if (m_SendEndPoint != null)
            {
                m_SendEndPoint = null;
            }
        }

        /// <summary>
        /// MGs the comm time out event.
        /// </summary>
        /// <param name="state">The state.</param>
        public void MgCommTimeOutEvent(object state)
        {
            // Timer callback on a thread-pool thread. It disarms the one-shot timer and closes the
            // UDP sockets, which ends a Receive that got no reply in time.
            m_MgCommTimeOutTimer.Change(Timeout.Infinite, Timeout.Infinite);

            if (CoreDLL.Get_DEBUG_ENABLED()) 
                Console.WriteLine("TCP Comunication timeout event");
			
            ReleaseUDP_Resource();
        }

        /// <summary>
        /// Resets the watch dog_ comunication.
        /// </summary>
        public void Reset_WatchDog_Comunication()
        {
            // Called by successful polling passes, by each received file chunk and after a batched
            // read. The watchdog closes the link once the counter reaches 30.
            WatchDogTimer_Comunication = 0;
        }

        /// <summary>
        /// Starts the watch dog timer_ comunication.
        /// </summary>
        private void Start_WatchDogTimer_Comunication()
        {
            // The watchdog is started at most once, because its loop never ends and the field is
            // not cleared; later connects find it running.
            if (m_WatchDog_ComunicationThread == null)
            {
                m_WatchDog_ComunicationThread = new Thread(WatchDog_Comunication_Thread);
                m_WatchDog_ComunicationThread.Name = "Comunication Thread watch dog";
                m_WatchDog_ComunicationThread.Priority = ThreadPriority.Normal;
                // Like the log thread, it must not hold the process open once the start form closes.
                m_WatchDog_ComunicationThread.IsBackground = true;
                m_WatchDog_ComunicationThread.Start();

                // The counter is zeroed after Start, so the first 15 s are counted from here.
                WatchDogTimer_Comunication = 0;
            }
        }

        /// <summary>
        /// Watch dogs the comunication thread.
        /// </summary>
        private void WatchDog_Comunication_Thread()
        {
            // Counts half-second ticks unless BlockWatchDog is set. At 30 ticks, about 15 s
            // without Reset_WatchDog_Comunication, it closes the connection. Because
            // CloseConnection also clears m_ConnectCommand, the main loop then idles until a new
            // connect is requested.
            if (CoreDLL.Get_DEBUG_ENABLED()) Console.WriteLine("Comunication watchdog start");

            while (true)
            {
                //every 500ms
                Thread.Sleep(500);

                // With BlockWatchDog set the count holds its value, so a long operation can
                // suspend the timeout without resetting it.
                if (!BlockWatchDog)
                    WatchDogTimer_Comunication++;
				
				if (CoreDLL.Get_DEBUG_ENABLED()) 
                    Console.WriteLine("Comunication watchdog Timer =" + WatchDogTimer_Comunication);
			
				// 30 ticks × 500 ms gives a timeout of about 15 s.
				if (WatchDogTimer_Comunication >= 30)
				{
					// During a file transfer, a timeout starts a new IxtaBex.exe from the
					// application directory and kills this process instead of only closing the
					// link.
					if (DownloadFileInProgress)
					{
						WatchDogTimer_Comunication = 0;
						if (CoreDLL.Get_DEBUG_ENABLED()) 
							Console.WriteLine("Timeout on file downloading!!!");
						Process.Start(Directories.AppPath + "\\IxtaBex.exe", String.Empty);
						Process Current = Process.GetCurrentProcess();

						//Ready
						Current.Kill();
					}
                
					//Close socket
					CloseConnection();

					if (CoreDLL.Get_DEBUG_ENABLED()) 
                        Console.WriteLine("Watch Dog timer expired");

                    // The count restarts, so while nothing resets it the link is closed again
                    // every 15 s.
                    WatchDogTimer_Comunication = 0;
				}
            }
        }
		
		/// <summary>
		///     This method will start the mg connection thread
		/// </summary>
        public void StartMgConnectionThread()
        {
			// The dispatcher subscription is made once. The thread, flags and timeout timer below
			// are created anew on each call.
			if (_cDisp == null)
			{
				_cDisp = CustomDispatcher.GetInstance();
				_cDisp.CustomMessageBroadcasted += OnCustomMessageDispatched;
			}
			
			m_MgConnectionThread = new Thread(MgConnectionMainThread);
			
			m_MgConnectionThread.Name = "Mg Comm Thread";
			// The thread runs at the highest priority and as a background thread, so it does not
			// keep the process alive when the forms close.
			m_MgConnectionThread.Priority = ThreadPriority.Highest;
			m_MgConnectionThread.IsBackground = true;
			
			// Stays true until the reconnect budget in the main loop runs out.
			m_RunConnection = true;
			
			m_CommErrors = false;
			
			// The timer is created disarmed, with both periods infinite. TryConnect arms it as a
			// one-shot for each attempt and stops it afterwards.
			m_MgCommTimeOutTimer = new System.Threading.Timer(MgCommTimeOutEvent, null, Timeout.Infinite, Timeout.Infinite);
			
			m_MgConnectionThread.Start();
		}

        /// <summary>
        /// Handles the CustomDispatchedMessage event
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Common.CustomDispatchedMessage"/> instance containing the event data.</param>
        private void OnCustomMessageDispatched(object sender, CustomDispatchedMessage e)
        {
        }
        /// <summary>
        /// Disables the envisioning of the wait form for connection.
        /// </summary>
        public void DontShowWaitFormAtStartup()
        {
            // After this call the wait form opens on a connect attempt only if an earlier failed
            // search set ShowConnectionWait.
            ShowConnectionWaitAtStartUp = false;
        }

        /// <summary>
        ///     This is the main communication thread that take cares on the tcp connection
        /// </summary>
        private void MgConnectionMainThread()
        {
            // Runs until m_RunConnection goes false, picking one branch per pass from the state
            // flags. With m_CommErrors set it closes and reconnects, at most five times once the
            // configuration is parsed. With no link it runs TryConnect when m_ConnectCommand is
            // set. With a link it polls the current page in batches, or sends an alive check every
            // 2 s when no signals are registered. An exception escaping a pass marks a
            // communication error.
            string signal = "";
            uint receivedConfigKey = 0x00000000;
            uint configKey = 0x00000000;
            // The result follows the shape of the CMD_ methods: element 0 is 0 on success and 1 on
            // failure, element 1 holds the value.
            uint[] manageBuffer = new uint[2];

            while (m_RunConnection) //ever do
            {
                try
                {
                    if (!m_CommErrors)
                    {
                        if (!m_ConnectionEstablished)
                        {
                            if (m_ConnectCommand)
                            {
                                m_TryCounter = 0;

                                if (CoreDLL.Get_DEBUG_ENABLED()) 
                                    Console.WriteLine("Start Cycle for UDP/TCP connection");

                                // The wait form shows when it was requested at startup, or after
                                // an earlier search failed while the search form was hidden.
                                if (ShowConnectionWait || ShowConnectionWaitAtStartUp)
                                {
                                    OpenFormConnectionInProgress();
                                }

                                // Blocks this thread for up to about 14 s. The flags below change
                                // only after it returns.
                                if (TryConnect(9, 1500)) //9 tries, 1500ms timeout for each try
                                {
                                    if (CoreDLL.Get_DEBUG_ENABLED()) 
                                        Console.WriteLine("Connection success");

                                    m_ConnectionEstablished = true;

                                    CloseFormConnectionInProgress();

                                    // The watchdog starts with the first successful connect and
                                    // keeps running across later reconnects.
                                    Start_WatchDogTimer_Comunication();

                                    TPForms.SearchForMGForm.Instance.EndSearch();
                                    TPForms.SearchForMGForm.Instance.SetConnectionProgress(0);
                                }
                                else
                                {
                                    Application.DoEvents();

                                    if (CoreDLL.Get_DEBUG_ENABLED()) 
                                        Console.WriteLine("Connection failed");
			
			                        // A failed search sets m_CommErrors, so the next pass enters
			                        // the error branch. Before the configuration is parsed that
			                        // branch only sleeps, so no new search starts by itself.
			                        m_ConnectionEstablished = false;
                                    m_CommErrors = true;

                                    try
                                    {
                                        // If the search form is not visible, the next attempt
                                        // shows the connection wait form instead. Errors while
                                        // querying the form are ignored.
                                        if (!TPForms.SearchForMGForm.Instance.IsVisible())
                                        {
                                            ShowConnectionWait = true;
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    TPForms.SearchForMGForm.Instance.EndSearch();
                                    TPForms.SearchForMGForm.Instance.SetConnectionProgress(0);
                                    RaiseCommunicationTimeoutEvent();
                                }
                            }

                            // A short pause so that an idle link with no connect request does not
                            // spin.
                            Thread.Sleep(150);
                        }
                        else
                        {
                            // A working link resets the reconnect budget, so the five retries
                            // count per outage rather than per session.
                            m_ReconectRetries = 0;

                            // Registered signals select page polling. With none, only the alive
                            // check in the else branch runs.
                            if (m_SourceObjects.Count != 0)
                            {
                                // The watchdog is fed at the start of every polling pass, so a
                                // pass that hangs in a read lets the counter run out.
                                Reset_WatchDog_Comunication();

                                try
                                {
                                    // Until SetStartUpFinished sets this flag, the loop only keeps
                                    // a wait form open, in the else branch below.
                                    if (m_TpHasParsedConfFile)
                                    {
                                        AliveCheckCounter++;

                                        //close waitform for startup
                                        if (WaitFormWindow != null)
                                        {
                                            // The first polling pass after startup closes the
                                            // startup wait form and hides the task bar.
                                            WaitFormWindow.Close();
                                            WaitFormWindow = null;
                                            
                                            CoreDLL.HideTaskBar();
                                        }

                                        //19(50) * 200 ms == 4seconds
										if (AliveCheckCounter >= 65)
										{
											// AliveCheckCounter rises by one per pass of about 200
											// ms plus telegram time and starts at 65. The first
											// pass therefore checks at once, and later checks
											// follow every 65 passes, roughly every 13 s.
											receivedConfigKey = 0;
											configKey = 0;
											
											if (CoreDLL.Get_DEBUG_ENABLED())
												System.Console.WriteLine("COMMAND-> CMD_GetAliveTelegram");
											manageBuffer = Instance.CMD_GetAliveTelegram();
											
                                            AliveCheckCounter = 0;


                                            receivedConfigKey = 0;
                                            configKey = 0;

                                            if (CoreDLL.Get_DEBUG_ENABLED())
                                                System.Console.WriteLine("COMMAND-> CMD_GetAliveTelegram");
                                            manageBuffer = Instance.CMD_GetAliveTelegram();

                                            // A failed alive check, or a key of 0, marks a
                                            // communication error. A non-zero key that differs
                                            // from the stored last configuration key closes the
                                            // link, waits 5 s, starts a new IxtaBex.exe and kills
                                            // this process.
                                            if (manageBuffer[0] == 0)
                                            {
                                                receivedConfigKey = manageBuffer[1];
                                                configKey = Util.HandleIniFile.GetInstance().GetLastConfigKey();

                                                if (m_TpHasParsedConfFile)
                                                {
                                                    if (receivedConfigKey != 0)
                                                    {
                                                        if (configKey != receivedConfigKey)
                                                        {

                                                            CloseConnection();
                                                            Thread.Sleep(5000);

                                                            Process.Start(Directories.AppPath + "\\IxtaBex.exe", String.Empty);
                                                            Process Current = Process.GetCurrentProcess();

                                                            //Ready
                                                            Current.Kill();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        m_CommErrors = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                m_CommErrors = true;
                                            }
                                        }

                                        int tmpWorkCounter = 0;

                                        #region Signal polling
                                        // Walks the page's signal list from m_SourceObjCounter and
                                        // turns each signal into a request, until
                                        // InserisciOggettoPerRichiesta reports the batch full. The
                                        // whole batch is then sent with
                                        // CMD_GetMultipleFunctionValue. Past the page end the
                                        // counter wraps, so a page of three signals is walked
                                        // repeatedly: the batch keeps 3 distinct requests, but all
                                        // 50 calls count.
                                        Boolean pollingDone = false;
                                        while (pollingDone == false)
                                        {
                                            // A set command stores the position of its function's
                                            // signal here. Polling restarts at that signal, so its
                                            // new value is in the next batch.
                                            if (NewCounterIndex != -1)
                                            {
                                                m_SourceObjCounter = NewCounterIndex;
                                                NewCounterIndex = -1;

                                                // An alive check that is due within a few passes is
                                                // pushed back: a count of 61 to 64 drops to 50,
                                                // which delays the check by about 15 more passes.
                                                if (AliveCheckCounter > 60)
                                                {
                                                    AliveCheckCounter = 50;
                                                }
                                            }

                                            tmpWorkCounter = m_SourceObjCounter;

                                            // The page list is looked up anew on each pass. A page
                                            // number without a list leaves nothing to poll.
                                            if (MGControl.ObjectListOnPage.Instance.Pages.ContainsKey(m_PageNumberToGetSourceObjFor))
                                            {
                                                // High is the last valid index; a page of 12 signals
                                                // gives 11.
                                                m_SourceObjCounterHigh = MGControl.ObjectListOnPage.Instance.Pages[m_PageNumberToGetSourceObjFor].Count - 1;
                                                if (tmpWorkCounter <= m_SourceObjCounterHigh)
                                                {
                                                    string signalInPage = MGControl.ObjectListOnPage.Instance.Pages[m_PageNumberToGetSourceObjFor][tmpWorkCounter];
                                                    // The page's key must exist in DicStateObjects. If
                                                    // it does not, the lookup throws and the pass ends
                                                    // in the outer catch, which waits 1 s.
                                                    MGControl.StateObject stateInWork = MGControl.StateHolder.Instance.DicStateObjects[signalInPage];


                                                    signal = stateInWork.Signal;
                                                    // Signals are comma-separated, with the function id
                                                    // in the second field. GetNewPointer relies on the
                                                    // same layout.
                                                    string[] Data = signal.Split(',');
                                                    String Parametri = "";
                                                    try
                                                    {
                                                        // A request is a type letter and fields taken from
                                                        // the signal, then '/' and a key. Only the part
                                                        // before '/' goes to the controller; the key maps
                                                        // the reply back to its state object. A
                                                        // Touch_SignalLabel with signal '7,42,0' gives
                                                        // 'A,42/7,42,0'.
                                                        switch (stateInWork.TpObjectType)
                                                        {
                                                            case "Touch_SignalLabel": Parametri += "A,";
                                                                                    Parametri += Data[1];
                                                                                    Parametri += "/" + signal;
                                                                break;

                                                            case "Touch_ValueLabel": Parametri += "B,";
                                                                Parametri += Data[1] + ",";
                                                                Parametri += "0";
                                                                Parametri += "/" + signal;
                                                                break;

                                                            case "Touch_SignalImage": Parametri += "C,";
                                                                Parametri += Data[1];
                                                                Parametri += "/" + signal;
                                                                break;

                                                            case "Touch_ValueSet": Parametri += "D,";
                                                                Parametri += Data[0] + ",";
                                                                Parametri += Data[1] + ",";
                                                                Parametri += Data[2];
                                                                Parametri += "/" + signal;
                                                                break;

                                                            // For this type the part after '/' is a rebuilt key
                                                            // with 5 in the middle. Signal '3,9,4' gives
                                                            // 'E,3,5,4/3,5,4', and CMD_GetMultipleFunctionValue
                                                            // then stores the reply under '3,0,0,4'.
                                                            case "Touch_ValueSetCarHeating":
                                                                Parametri += "E,";
                                                                Parametri += Data[0] + ",";
                                                                Parametri += "5,";
                                                                Parametri += Data[2];
                                                                Parametri += "/";
                                                                Parametri += Data[0] + ",";
                                                                Parametri += "5,";
                                                                Parametri += Data[2];
                                                                break;

                                                            default: break;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }

                                                    // True means the batch is full. Only then are the
                                                    // date and time update and the batched read sent, so
                                                    // up to MaxRequestForPacket inner-loop passes go
                                                    // into one telegram.
                                                    if (InserisciOggettoPerRichiesta(Parametri))
                                                    {
                                                        try
                                                        {
                                                            // A date and time waiting on the panel side is
                                                            // written to the controller before the batched read.
                                                            if (TouchPanel.CommonData.CommonDataInfo.Instance.NewDateAndTimeAvailabe())
                                                            {

                                                                int[] dataToSet = TouchPanel.CommonData.CommonDataInfo.Instance.GetNewDateAndTimeForController();
                                                                CMD_SetSysTime(dataToSet);
                                                            }

                                                            CMD_GetMultipleFunctionValue(multipleData);
                                                        }
                                                        catch
                                                        {
                                                            // A failure in either telegram marks a communication
                                                            // error. Setting the counter to 65 makes the first
                                                            // polling pass after a reconnect send an alive
                                                            // check.
                                                            HideConnectionWait = false;
                                                            m_CommErrors = true;
                                                            m_TlgrInProgress = false;
                                                            AliveCheckCounter = 65;
                                                        }



                                                        // The batch is emptied whether or not the read
                                                        // succeeded. Lost requests are rebuilt from the page
                                                        // on later passes.
                                                        IndiceOggettoPerRichiestaInserito = 0;
                                                        multipleData.Clear();
                                                        pollingDone = true;
                                                    }

                                                    // Moves to the next signal, whether or not the batch
                                                    // was just sent.
                                                    m_SourceObjCounter++;

                                                    //Restart cicle
                                                    if (m_SourceObjCounter > m_SourceObjCounterHigh)
                                                    {
                                                        // Past the last index, polling wraps to the low
                                                        // bound, which is set to 0 whenever the page
                                                        // changes.
                                                        m_SourceObjCounter = m_SourceObjCounterLow;
                                                    }
                                                }
                                                else
                                                {
                                                    // A page without signals, or a counter past its
                                                    // end: nothing to poll now, start again at the first.
                                                    m_SourceObjCounter = m_SourceObjCounterLow;
                                                    pollingDone = true;
                                                }
                                            }
                                            else
                                            {
                                                pollingDone = true;
                                            }
                                        }
                                        #endregion

                                        //Get new state if the page changed
                                        if (m_PageNumberToGetSourceObjFor != TPControls.ConfigurationHolder.Instance.m_CurrentPage)
                                        {
                                            // When the displayed page changes, polling switches to
                                            // the new page's list and starts at its first signal.
                                            Thread.Sleep(0);
                                            m_PageNumberToGetSourceObjFor = TPControls.ConfigurationHolder.Instance.m_CurrentPage;
                                            m_SourceObjCounterLow = 0;
                                            m_SourceObjCounter = m_SourceObjCounterLow;
                                        }

                                        // About 200 ms pass between polling passes, which sets the
                                        // alive-check spacing above.
                                        Thread.Sleep(200);
                                    }
                                    else
                                    {
                                        // Before startup finishes, this thread creates and shows
                                        // at most one WaitForm and pumps its messages every 100
                                        // ms.
                                        Thread.Sleep(100);

                                        Application.DoEvents();

                                        if (WaitFormWindow == null)
                                        {
                                            WaitFormWindow = new WaitForm();

                                            WaitFormWindow.Show();                                           
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception in a polling pass does not mark the link as
                                    // failed here. The pass is dropped after a 1 s pause.
                                    Thread.Sleep(1000);
                                }
                            }
                            else
                            {
                                // With no signals registered, the link is checked by one alive
                                // telegram per pass, followed by a batched read of whatever
                                // multipleData holds.
                                receivedConfigKey = 0;
                                configKey = 0;

                                if (m_TpHasParsedConfFile)
                                { //Check configuration key
                                    if (CoreDLL.Get_DEBUG_ENABLED()) Console.WriteLine("COMMAND-> CMD_GetAliveTelegram");
                                    manageBuffer = Instance.CMD_GetAliveTelegram();
                                    if (manageBuffer[0] == 0)
                                    {
                                        receivedConfigKey = manageBuffer[1];
                                        configKey = Util.HandleIniFile.GetInstance().GetLastConfigKey();
                                        this.CMD_GetMultipleFunctionValue(multipleData);
                                    }
                                    else
                                    {
                                        m_CommErrors = true;
                                        configKey = 0;
                                    }
                                }

                                // Restart happens only when both keys are known and differ. The
                                // link is closed, and after 10 s the task bar is shown, a new
                                // IxtaBex.exe is started and this process is killed.
                                if (receivedConfigKey != 0 && configKey != 0 && m_TpHasParsedConfFile)
                                {
                                    if (configKey != receivedConfigKey)
                                    {
                                        this.CMD_Close();
                                        CloseConnection();
                                        Thread.Sleep(10000);

                                        CoreDLL.ShowTaskBar();

                                        Process.Start(Directories.AppPath + "\\IxtaBex.exe", String.Empty);
                                        Process Current = Process.GetCurrentProcess();

                                        //Ready
                                        Current.Kill();
                                    }
                                }

                                if (m_TpHasParsedConfFile && receivedConfigKey == 0 && manageBuffer[0] != 0)
                                {
                                    m_CommErrors = true;
                                }

                                // Alive checks without signals are spaced 2 s apart once the
                                // configuration is parsed, and 200 ms apart before that.
                                if (m_TpHasParsedConfFile)
                                {
                                    Thread.Sleep(2000);
                                }
                                else
                                {
                                    Thread.Sleep(200);
                                }
                            }
                        }
                    }
                    else
                    {
                        
                        // Before the configuration is parsed, an error is not retried here; the
                        // loop only idles.
                        if (m_TpHasParsedConfFile)
                        {
                            // Up to five reconnects in a row. Each one closes the link, which also
                            // clears m_CommErrors, and sets m_ConnectCommand so that the next pass
                            // runs TryConnect.
                            if (m_ReconectRetries < 5)
                            {
                                m_log.Info("MgComm", "Errors = true");

                                if (CoreDLL.Get_DEBUG_ENABLED()) 
                                    Console.WriteLine("TCP Connection lost! Wait 5 seconds...");

                                CloseConnection();

                                if (CoreDLL.Get_DEBUG_ENABLED()) 
                                    Console.WriteLine("Start new TCP connection!!!");

                                m_log.Debug("MgComm", "Start new TCP connection!!!");

                                m_ConnectCommand = true;

                                m_ReconectRetries++;        //do 5 times a connection
                            }
                            else
                            {
                                // The sixth failure in a row ends the loop. The flag stops the
                                // while, the forms close and the task bar is shown, and nothing in
                                // this loop starts it again.
                                this.m_RunConnection = false;
                                                                
                                m_TpHasParsedConfFile = false;

                                CloseFormConnectionInProgress();
								
								TPControls.TPPageForm.Instance.ForceCloseForm();
								
                                CoreDLL.ShowTaskBar();
                                break;
                            }
                        }
                        else
                        {
                            Thread.Sleep(200);
                        }
                    }
                }
                catch
                {
                    // A wait form that was requested at startup is left open. Otherwise it is
                    // closed before the error is raised.
                    if (!ShowConnectionWaitAtStartUp)
                    {
                        CloseFormConnectionInProgress();
                    }
                    m_CommErrors = true;

                    m_log.Debug("MgComm", "Comm Errors Exception!!");

                    RaiseCommunicationErrorEvent();
                }
            }
        }

        /// <summary>
        /// Closes the connection and let the TP fall into his starup procedure
		/// 
		/// Input: 
		///        null
		///  
		/// Output:
		///        bool success
        /// </summary>
        public bool CMD_Close()
        {
            // Waits for the telegram channel, sends the reset type and reads a boolean
            // acknowledgement. The channel is released on return whether or not the exchange
            // worked.
            bool success = false;

            Check_for_pending_telegrams();

            try
            {
                m_BinWriter.Write((uint)TpToMg.ResetConnection);

                success = m_BinReader.ReadBoolean();
            }
            catch
            {
                success = false;
            }

            // The RX message is dispatched even when the write or the read failed.
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            m_TlgrInProgress = false;
			return success;
		}

		/// <summary>
		/// This command get the last compiling time for the Controller.
		/// 
		/// Input: 
		///        DateTime ReturnDateTime
		///  
		/// Output:
		///        bool success
		/// </summary>
        public bool CMD_GetSysTime(ref DateTime ReturnDateTime)
        {
            // The reply is eight Int32 fields: year, month, day of week, day, hour, minute, second
            // and millisecond. Day of week is consumed but not used.
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());
            
            Check_for_pending_telegrams();

            try
            {
                m_BinWriter.Write((uint)TpToMg.GetSysTime);

                int GetSysTimeYear      = m_BinReader.ReadInt32();
                int GetSysTimeMonth     = m_BinReader.ReadInt32();
                int GetSysTimeDayOfWeek = m_BinReader.ReadInt32();
                int GetSysTimeDay       = m_BinReader.ReadInt32();
                int GetSysTimeHour      = m_BinReader.ReadInt32();
                int GetSysTimeMinute    = m_BinReader.ReadInt32();
                int GetSysTimeSecond    = m_BinReader.ReadInt32();
                int GetSysTimeMilliSec  = m_BinReader.ReadInt32();
                // A field combination that is not a valid date throws here and lands in the
                // fallback below.
                ReturnDateTime = new DateTime (GetSysTimeYear, 
                                               GetSysTimeMonth, 
                                               GetSysTimeDay, 
                                               GetSysTimeHour, 
                                               GetSysTimeMinute, 
                                               GetSysTimeSecond, 
                                               GetSysTimeMilliSec );
                this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
                m_TlgrInProgress = false;
                return true;
            }
            catch
            {
				// On failure the caller gets the fixed value 1 January 1900, 08:30, and false. No
				// RX message is dispatched on this path.
				ReturnDateTime = new DateTime(1900, 
                                              1,
                                              1,
                                              8,
                                              30,
                                              0,
                                              0, 
                                              DateTimeKind.Unspecified);
                m_TlgrInProgress = false;
                return false;
            }
        }

        /// <summary>
        /// Sends the SetSysTime type and the first five entries of data, each cast to uint, and
        /// reads no reply. data must hold at least five values; with fewer, the telegram is cut
        /// short, the exception is caught and false is returned.
        /// </summary>
        public bool CMD_SetSysTime(int[] data)
        {
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());

            Check_for_pending_telegrams();

            try
            {
                m_BinWriter.Write((uint)TpToMg.SetSysTime);

                m_BinWriter.Write((uint)data[0]);
                m_BinWriter.Write((uint)data[1]);
                m_BinWriter.Write((uint)data[2]);
                m_BinWriter.Write((uint)data[3]);
                m_BinWriter.Write((uint)data[4]);

                this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
                m_TlgrInProgress = false;
                return true;
            }
            catch
            {
                m_TlgrInProgress = false;
                return false;
            }
        }


		/// <summary>
        /// This is command is called cyclic to ask if the controller is still enable
        /// 
		/// Input: 
		///        uint ConfigurationFromController [OUT]
		///  
		/// Output:
		///        bool success
        /// </summary>
        public uint[] CMD_GetAliveTelegram()
        {
            // Returns [status, key]. Status 0 comes with the controller's uint key. Status 1 with
            // key 0 means the channel stayed busy or the exchange threw. The caller compares the
            // key with the stored configuration key.
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());

            uint[] ManageBuffer = new uint[] { 0, 1 };
            // If the channel cannot be claimed, nothing is sent and the flag belongs to the other
            // telegram, so it is not cleared here.
            if (!Check_for_pending_telegrams())
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;
                return ManageBuffer;
            }

            try
            {
                m_BinWriter.Write((uint)TpToMg.GetAliveTelegram);

                ManageBuffer[1] = m_BinReader.ReadUInt32();
            }
            catch
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;
            }

            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            m_TlgrInProgress = false;
			return ManageBuffer;
		}

        /// <summary>
        /// This command return Config Directory.
        /// 
        /// Input: 
        ///        string ConfigDir
        /// 
        /// Output:
        ///        bool success
        /// </summary>
        public string CMD_GetConfigDir()
        {
		    // Waits with no upper limit until no telegram is marked in progress. It then marks a
		    // download in progress, which stays set until CMD_GetTouchPanelFile finishes and makes
		    // a watchdog timeout restart the application.
		    this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());

            string ConfigDir = "";
            while (m_TlgrInProgress)
            {
                Thread.Sleep(10);
            }
            DownloadFileInProgress = true;

            try
            {
                // Without an open link the method returns the empty string straight away.
                if (this.m_BinWriter == null) { return ""; }

                m_BinWriter.Write((uint)TpToMg.GetConfigDir);
                // The directory arrives as a length-prefixed string in the format BinaryWriter
                // uses.
                ConfigDir = m_BinReader.ReadString();
            }
            catch (Exception)
            {
                // No directory, as when there is no connection: the caller sees the failure.
                ConfigDir = "";
            }

            m_TlgrInProgress = false;
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            return ConfigDir;
        }
		/// <summary>
		/// This command will set the function value from a defined function block
		///  
		/// Input: 
		///     uint FxId
		///     uint ParamNr
		///     uint ParamIndex
		///     string NewParamValue
		///     
		/// Output:
		///		bool success
		///		
		/// GetAnalinkValueType
		/// </summary>
        public bool CMD_SetMultipleFunctionValue(UInt32 FxId, UInt32 ParamNr, UInt32 ParamIndex, string NewParamValue)
        {
            // Writes the type, the three uints and the new value as a length-prefixed string, then
            // reads a boolean acknowledgement. False covers both a refusal and a failed exchange.
            bool success = false;

            Check_for_pending_telegrams();

            try
            {
                m_BinWriter.Write((uint)TpToMg.SetMultipleFunctionValue);
                m_BinWriter.Write(FxId);
                m_BinWriter.Write(ParamNr);
                m_BinWriter.Write(ParamIndex);
                m_BinWriter.Write(NewParamValue);

                success = m_BinReader.ReadBoolean();

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("  ->OK!");

                this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            }
            catch
            {
                if (CoreDLL.Get_DEBUG_ENABLED()) 
                    Console.WriteLine("Error on CMD_SetParamValue");
            }
            m_TlgrInProgress = false;

            // After the channel is released, the polling loop is pointed at this function's signal
            // on the current page, or left alone when the result is -1. This way the changed value
            // is read back in the next batch.
            NewCounterIndex = GetNewPointer((int)FxId);

            return success;
        }

        /// <summary>
        /// This method is downloading the file that corrisponds to the PageWithLang as
        /// passed to the MG and copies it on the local path, passed from the caller in
        /// the pltform consistent directory
        /// 
        /// Input: 
        ///     string FilePathAndName
        ///     string LocalDestPathAndName
        ///     
        /// Output:
        ///     bool success
        ///     
        ///     
        /// GetFileFromControllerType
        /// </summary>
        public bool CMD_GetTouchPanelFile(string FilePathAndName, string LocalDestPathAndName)
        {
            // Sends the type and reads back a uint type echo. It then sends the file name, reads
            // an Int32 size and receives that many raw bytes in pieces of up to 1 KB into
            // LocalDestPathAndName, which is created or overwritten. A size of 0 returns false
            // without creating a file.
            bool success = false;
            int BytesToTransfer = 0;
            FileStream FileWriteStream = null;
            Byte[] Buffer = new Byte[1024];
            int DataLength = 0;

            Check_for_pending_telegrams();

            try
            {
                m_BinWriter.Write((uint)TpToMg.GetTouchPanelFile);

                uint RxTlgrType = m_BinReader.ReadUInt32();
                if (RxTlgrType != (uint)TpToMg.GetTouchPanelFile)
                {
                    BytesToTransfer = 0;
                }
                m_BinWriter.Write(FilePathAndName);

                //Read back file size
                BytesToTransfer = m_BinReader.ReadInt32();
                // While this is set, a watchdog timeout restarts the application instead of only
                // closing the link.
                DownloadFileInProgress = true;
                if (BytesToTransfer != 0)
                {
                    FileWriteStream = new FileStream(LocalDestPathAndName, FileMode.Create, FileAccess.Write, FileShare.None);
                    while (BytesToTransfer > 0)
                    {
                        // Read may return fewer bytes than asked for, so the remaining count drops
                        // by what arrived. A 2500-byte file may arrive as 1024, 1024 and 452.
                        DataLength = m_BinReader.Read(Buffer, 0, Buffer.Length);
                        if (DataLength > 0)
                        {
                            // Each received chunk feeds the watchdog, so a long download is not
                            // cut off as long as data keeps arriving.
                            Instance.Reset_WatchDog_Comunication();
                            FileWriteStream.Write(Buffer, 0, DataLength);
                            // Together with the second pause below, each chunk costs at least 100
                            // ms. A 100 KB file in full 1 KB chunks needs at least 10 s.
                            Thread.Sleep(50);
                            BytesToTransfer = BytesToTransfer - DataLength;
                            
                            Thread.Sleep(50);
                        }
                        else
                        {
                            // The controller closed the connection before the whole file came.
                            throw new EndOfStreamException();
                        }
                    }
                    FileWriteStream.Flush();
                    FileWriteStream.Close();
                    Thread.Sleep(150);
                    success = true;
                }
                else
                {
                    success = false;
                }
            }
            catch
            {
                // On failure the local file keeps whatever was written so far. The stream is
                // closed so the file is not left open.
                if (FileWriteStream != null)
                {
                    FileWriteStream.Flush();
                    FileWriteStream.Close();
                }
                Thread.Sleep(150);
                success = false;
            }
            // Both flags are cleared on the success path and on the exception path alike.
            DownloadFileInProgress = false;

            m_TlgrInProgress = false;
            return success;
        }

        /// <summary>
        /// This command will return the current function value from a defined
        /// function block
        /// 
        /// Input: 
        ///     uint FxId
        ///     uint ParamNr
        ///     uint ParamIndex
        ///     uint FunctionValue [OUT]
        ///     
        /// Output:
        ///     bool success
        ///     
        /// GetAnalinkValueType
        /// </summary>
        public UInt32[] CMD_GetParamValue(UInt32 FxId, UInt32 ParamNr, UInt32 ParamIndex)
        {
            // Returns [status, value] in the same shape as CMD_GetAliveTelegram. The Int32 reply
            // is converted to uint, so a negative value throws in Convert and is reported as
            // status 1.
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());

            UInt32[] ManageBuffer = new UInt32[] { 0, 0 };
            if (!Check_for_pending_telegrams())
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;
                return ManageBuffer;
            }

            try
            {
                m_BinWriter.Write((uint)TpToMg.GetParamValue);
                m_BinWriter.Write(FxId);
                m_BinWriter.Write(ParamNr);
                m_BinWriter.Write(ParamIndex);
                ManageBuffer[1] = Convert.ToUInt32(m_BinReader.ReadInt32());

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("  ->OK!");
            }
            catch
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("Error on CMD_GetParamValue");
            }
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            m_TlgrInProgress = false;
            return ManageBuffer;
        }

        /// <summary>
        /// This command will set the function value from a defined function block
        ///  
        /// Input: 
        ///     uint FxId
        ///     uint ParamNr
        ///     uint ParamIndex
        ///     uint NewParamValue
        /// Output:
        ///     bool success
        ///     
        /// GetAnalinkValueType
        /// </summary>
        public bool CMD_SetParamValue(UInt32 FxId, UInt32 ParamNr, UInt32 ParamIndex, Int32 NewParamValue)
        {
            // Writes the type, FxId, ParamNr and ParamIndex as uints and the value as a signed
            // Int32, then reads a boolean acknowledgement. False covers both a refusal and a
            // failed exchange.
            bool success = false;

            Check_for_pending_telegrams();

            try
            {
                m_BinWriter.Write((uint)TpToMg.SetParamValue);
                m_BinWriter.Write(FxId);
                m_BinWriter.Write(ParamNr);
                m_BinWriter.Write(ParamIndex);
                m_BinWriter.Write(NewParamValue);

                success = m_BinReader.ReadBoolean();

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("  ->OK!");
            }
            catch
            {
                if (CoreDLL.Get_DEBUG_ENABLED()) 
                    Console.WriteLine("Error on CMD_SetParamValue");
            }

            // Points the polling loop at this function's signal so that the written value is read
            // back in the next batch.
            NewCounterIndex = GetNewPointer((int)FxId);

            m_TlgrInProgress = false;
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            return success;
        }

        /// <summary>
        /// This command will return whether the function is activ or not as a boolian value
        /// 
        /// Input: 
        ///     uint FxId
        ///     uint FunctionState [OUT]
        /// Output:
        ///     bool success
        ///     
        /// GetStateType = Get_FunctionSate
        /// </summary>
        public UInt32[] CMD_GetFunctionState(UInt32 FxId)
        {
            // Returns [status, state]. State is 1 when the controller answers true and 0
            // otherwise. Status is 1 when the channel stayed busy or the exchange threw.
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());

            bool success = false;
            UInt32[] ManageBuffer = new UInt32[] { 0, 0 };
            if (!Check_for_pending_telegrams())
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;
                return ManageBuffer;
            }

            try
            {
                m_BinWriter.Write((uint)TpToMg.GetFunctionState);
                m_BinWriter.Write(FxId);

                success = m_BinReader.ReadBoolean();
                if (success == true)
                {
                    ManageBuffer[1] = 0x01;
                }
                else
                {
                    ManageBuffer[1] = 0x00;
                }

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("  ->OK!");
            }
            catch
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;

                if (CoreDLL.Get_DEBUG_ENABLED()) 
                    Console.WriteLine("Error on CMD_GetFunctionState");
            }
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            m_TlgrInProgress = false;
            return ManageBuffer;
        }

        /// <summary>
        /// This command will set whether the function input is set or not as a boolian value
        /// 
        /// Input: 
        ///     uint FxId
        ///     uint InputNr
        ///     bool NewState
        /// Output:
        ///     bool Success
        ///     
        /// SetMemStateType = Set_FunctionInput or Set_StateInput
        /// </summary>
        public UInt32[] CMD_SetFunctionInput(UInt32 FxId, UInt32 InputNr, bool NewState)
        {
            // Returns [status, ack]. Element 1 is the controller's boolean acknowledgement as 1 or
            // 0. Status 1 means the channel stayed busy or the exchange threw.
            bool success = false;

            UInt32[] ManageBuffer = new UInt32[] { 0, 0 };
            if (!Check_for_pending_telegrams())
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;
                return ManageBuffer;
            }
            m_TlgrInProgress = true;
            try
            {
                m_BinWriter.Write((uint)TpToMg.SetFunctionInput);
                m_BinWriter.Write(FxId);
                m_BinWriter.Write(InputNr);
                m_BinWriter.Write(NewState);

                success = m_BinReader.ReadBoolean();
                if (success == true)
                {
                    ManageBuffer[1] = 0x01;
                }
                else
                {
                    ManageBuffer[1] = 0x00;
                }

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("  ->OK!");
            }
            catch
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;

                if (CoreDLL.Get_DEBUG_ENABLED()) 
                    Console.WriteLine("Error on CMD_SetFunctionInput");
            }
            m_TlgrInProgress = false;

			// Points the polling loop at this function's signal so that the changed input is read
			// back in the next batch.
			NewCounterIndex = GetNewPointer((int)FxId);

            return ManageBuffer;
        }

        /// <summary>
        /// Requests the values of the passed signals in one telegram and updates their states.
        /// </summary>
        /// <param name="DataInfo">The requests, each one as "request/signal"</param>        
        public bool CMD_GetMultipleFunctionValue(List<string> DataInfo)
        {
            // Sends the request parts of DataInfo, each followed by '!'. For example,
            // 'A,42/7,42,0' and 'B,43,0/7,43,1' become 'A,42!B,43,0!'. The reply is an Int32, the
            // controller time string, a boolean and the values joined by '/'. There is no catch
            // here, so read, parse and key errors propagate to the caller.
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());

            bool success = false;
            List<object> FunctionValue = new List<object>();
            Check_for_pending_telegrams();

            string[] RequestAndSignal;
            string SignalWithId = "";
            string FxQuest = "";
            for (int i = 0; i < DataInfo.Count; i++)
            {
                RequestAndSignal = DataInfo[i].Split('/');
                FxQuest += RequestAndSignal[0] + "!";

            }

            m_BinWriter.Write((uint)TpToMg.GetMultipleFunctionValue);
            // The Int32 that follows the type is consumed and not used.
            m_BinReader.ReadInt32();            

            m_BinWriter.Write(FxQuest);
            string controllerTime = m_BinReader.ReadString();

            success = m_BinReader.ReadBoolean();     //TCP/IP CHECK Function

            String ValueList = m_BinReader.ReadString();
            // The channel is released as soon as the reply has been read, because the parsing
            // below needs no stream access.
            m_TlgrInProgress = false;
            string[] ValueTexts = ValueList.Split('/');

            // The last element is skipped because the list ends with '/': '1/0/17/' yields three
            // values.
            for (int i = 0; i < ValueTexts.Length - 1; i++)
            {
                string[] ValueParts = ValueTexts[i].Split('|');
                // A value made of nine '|' separated parts is kept as text for the E case. Any
                // other value must parse as a uint, or Convert throws.
                if (ValueParts.Length == 9)
                {
                    FunctionValue.Add(ValueTexts[i]);
                }
                else
                {
                    FunctionValue.Add((Convert.ToUInt32(ValueTexts[i])));
                }
            }

            #region Signaling

            for (int i = 0; i < FunctionValue.Count; i++)
            {

                // Values are matched to requests by position, so value i belongs to DataInfo[i].
                RequestAndSignal = DataInfo[i].Split('/');

                string[] RequestFields = RequestAndSignal[0].Split(',');
                uint RequestFxId = Convert.ToUInt32(RequestFields[1]);
                SignalWithId = RequestAndSignal[1];
                switch (RequestFields[0])
                {
                    case "A":
                        // For A and C a value of 1 switches the digital state on. Any other number
                        // switches it off.
                        if (Convert.ToUInt32(FunctionValue[i])==1)
                        {
                            MGControl.StateHolder.Instance.DicStateObjects[SignalWithId].DigitalState = MGControl.StateDigital.ON;
                        }
                        else
                        {
                            MGControl.StateHolder.Instance.DicStateObjects[SignalWithId].DigitalState = MGControl.StateDigital.OFF;
                        }
                        break;

                    case "B":
                        // For B and D the uint is converted to Int32, and a value above
                        // Int32.MaxValue throws an overflow.
                        MGControl.StateHolder.Instance.DicStateObjects[SignalWithId].AnalinkValue = Convert.ToInt32(FunctionValue[i]);
                        break;

                    case "C":
                        if (Convert.ToUInt32(FunctionValue[i]) == 1)
                        {
                            MGControl.StateHolder.Instance.DicStateObjects[SignalWithId].DigitalState = MGControl.StateDigital.ON;
                        }
                        else
                        {
                            MGControl.StateHolder.Instance.DicStateObjects[SignalWithId].DigitalState = MGControl.StateDigital.OFF;
                        }
                        break;

                    case "D":
                        MGControl.StateHolder.Instance.DicStateObjects[SignalWithId].AnalinkValue = Convert.ToInt32(FunctionValue[i]);
                        break;

                    case "E":
                        // '$' and '%' in the text are turned back into '/' and ',', so '1$2%3'
                        // becomes '1/2,3'. The key ',5,' becomes ',0,0,' to find the state object
                        // built for the E request.
                        string tmp = FunctionValue[i].ToString();
                        tmp = tmp.Replace('$', '/');
                        tmp = tmp.Replace('%', ',');

                        SignalWithId = SignalWithId.Replace(",5,", ",0,0,");
                        MGControl.StateHolder.Instance.DicStateObjects[SignalWithId].CarHeatingParameters = tmp;
                        break;

                    default: break;
                }
            }

            if (CoreDLL.Get_DEBUG_ENABLED())
                Console.WriteLine("  ->OK!");
			
            // A completed batch counts as a sign of life for the watchdog.
            Reset_WatchDog_Comunication();

            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());

            #endregion Signaling

            // The controller time string is dispatched last, after the RX message.
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.ControllerTime_Message(controllerTime));
            
            m_TlgrInProgress = false;
            return success;
        }

		/// <summary>
		/// Sends FxId and FunctionValue as uints and returns [status, value]. The Int32 reply is
		/// converted to uint, and a negative reply ends up as status 1.
		/// </summary>
		public UInt32[] CMD_GetFunctionValues(UInt32 FxId, UInt32 FunctionValue)
		{
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.TX_Message());

			UInt32[] ManageBuffer = new UInt32[] { 0, 0 };
			if (!Check_for_pending_telegrams())
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;
                return ManageBuffer;
            }

            try
            {
                // DataOut
                m_BinWriter.Write((uint)TpToMg.GetFunctionValues);
                m_BinWriter.Write(FxId);
                m_BinWriter.Write(FunctionValue);

                // DataIn
                ManageBuffer[1] = Convert.ToUInt32(m_BinReader.ReadInt32());

                if (CoreDLL.Get_DEBUG_ENABLED())
                    Console.WriteLine("  ->OK!");
            }
            catch
            {
                ManageBuffer[0] = 1;
                ManageBuffer[1] = 0;

                if (CoreDLL.Get_DEBUG_ENABLED()) 
                    Console.WriteLine("Error on CMD_GetFunctionValues");
            }
            m_TlgrInProgress = false;
            this._cDisp.DispatchCustomMessage(CustomDispatchedMessage.RX_Message());
            return ManageBuffer;
        }
        #endregion Public member function

        #region Public member function

        /// <summary>
        /// Opens the Form connection in progress.
        /// </summary>
        private void OpenFormConnectionInProgress()
        {
            // At most one form thread exists at a time. It keeps its form open and its messages
            // pumped while WindowTimeout is non-zero.
            if (ConnectionInProgressThread == null)
            {
                ConnectionInProgressThread = new Thread(ConnectionInProgressThreadFunction);
                ConnectionInProgressThread.Name = "ConnectionInProgress Form";
                ConnectionInProgressThread.Priority = ThreadPriority.Normal;
                ConnectionInProgressThread.Start();

                // WindowTimeout is used only as a run flag. Any non-zero value keeps the form
                // open, and nothing counts it down.
                WindowTimeout = 10000;
            }
        }

        /// <summary>
        /// Closes the Form connection in progress.
        /// </summary>
        public void CloseFormConnectionInProgress()
        {
            // Zero tells the form thread to leave its loop and close its form.
            WindowTimeout = 0;

            try
            {
                // Lets the thread see the zero and close its form before it is aborted.
                ConnectionInProgressThread.Join(1000);
                // When no form thread exists, the call on the null reference throws into the empty
                // catch, so ShowConnectionWait keeps its value.
                ConnectionInProgressThread.Abort();
                ConnectionInProgressThread = null;

                ShowConnectionWait = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Connections the in progress thread function.
        /// </summary>
        private void ConnectionInProgressThreadFunction()
        {
            // Runs on its own thread, so the form is created there and its messages are pumped
            // there every 100 ms until WindowTimeout is 0.
            TPForms.ConnectionInProgress TcpConFrm = null;

            TcpConFrm = new TPForms.ConnectionInProgress();
            TcpConFrm.Show();

            do
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            while (WindowTimeout != 0);

            TcpConFrm.CloseConnectionWait();
        }
		
        /// <summary>
        /// This method is used to avoid busy waiting on the communication error bool variable
        /// </summary>
        public void SetErrorFromExternal()
        {
            // Once the configuration is parsed, the next loop pass closes and reconnects the link.
            m_CommErrors = true;
        }


        /// <summary>
        /// Commands the time out event handler.
        /// </summary>
        /// <param name="state">The state.</param>
        private void CommandTimeOutEventHandler(object state)
        {
            // Callback that marks a communication error, which the main loop handles like any
            // other error.
            if (CoreDLL.Get_DEBUG_ENABLED())
                Console.WriteLine("Command TimeOut!!!");

            m_CommErrors = true;
        }

        #endregion Public member function

        #region Private methods

        /// <summary>
        /// This method will wait for all pending commands to be finished before proceeding with latest command.
        /// </summary>
        private bool Check_for_pending_telegrams()
        {
            // Waits up to 1000 rounds of 5 ms, about 5 s, for the channel, then claims it by
            // setting m_TlgrInProgress under m_TlgrLock. True means claimed, and the caller must
            // clear the flag when done. False means it stayed busy and nothing was claimed. The
            // lock is released during each sleep so other callers are not held on it.
            int waitIteration = 0;

            // The check and the set are one step under the lock, so two threads never both find
            // the channel free.
            Monitor.Enter(m_TlgrLock);
            while(m_TlgrInProgress && waitIteration < 1000)
            {
                Monitor.Exit(m_TlgrLock);
                Thread.Sleep(5);
                waitIteration++;
                Monitor.Enter(m_TlgrLock);
            }

            // Only a channel that is still busy after the wait is a failure.
            if (m_TlgrInProgress)
            {
                Monitor.Exit(m_TlgrLock);
                return false;
            }


            waitIteration = 0;
            
            m_TlgrInProgress = true;
            Monitor.Exit(m_TlgrLock);
            return true;
        }
		
		/// <summary>
        /// This method gets the object pointer as stored in the handling dictionary
		/// based ont he passed FxId/
		/// </summary>
		/// <param name="FunctionID"></param>
		/// <returns>The pointer as ready to be requested</returns>
		private int GetNewPointer(int FunctionID)
		{
            // Searches the current page's list, from index 0 up to m_SourceObjCounterHigh, for a
            // signal whose second comma field equals FunctionID. It returns that index, so 42
            // matches '7,42,0', or -1 if there is none. Entries that throw, because they are too
            // short or past the list, are skipped.
            for (int attempt = 0; attempt <= m_SourceObjCounterHigh; attempt++)
            {
                try
                {
                    if (MGControl.ObjectListOnPage.Instance.Pages.ContainsKey(m_PageNumberToGetSourceObjFor))
                    {
                        string SignalInPage = MGControl.ObjectListOnPage.Instance.Pages[m_PageNumberToGetSourceObjFor][attempt];
                        string[] Data = SignalInPage.Split(',');
                        if (Data[1] == FunctionID.ToString())
                        {
                            return attempt;
                        }
                    }
                }
                catch
                {
                }
            }
			return -1;
		}

        /// <summary>
        /// Inserisces the oggetto per richiesta.
        /// </summary>
        /// <param name="datoDiRichiesta">The dato di richiesta.</param>
        private bool InserisciOggettoPerRichiesta(String datoDiRichiesta)
        {
            // Adds the request unless multipleData already holds it, but counts every call,
            // duplicates included. It returns true on the call that brings the count to
            // MaxRequestForPacket, the 50th by default, and on any call after that. The main loop
            // resets the count to 0 after sending.
            if (IndiceOggettoPerRichiestaInserito < MaxRequestForPacket)
            {
                if (!multipleData.Contains(datoDiRichiesta))
                {
                    multipleData.Add(datoDiRichiesta);
                }
                IndiceOggettoPerRichiestaInserito++;

                if (IndiceOggettoPerRichiestaInserito > MaxRequestForPacket - 1)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return true;
            }

        }
        #endregion

        #region Private members
        /// <summary>
        /// Starts at 65 so the first polling pass after startup sends an alive check at once.
        /// </summary>
        int AliveCheckCounter = 65;
        /// <summary>
        /// Any non-zero value keeps the connection-in-progress form thread running.
        /// </summary>
        int WindowTimeout = 10000;
        /// <summary>
        /// -1 means there is no pending jump. Other values are a page index set by a set command
        /// for the polling loop.
        /// </summary>
        int NewCounterIndex = -1;
       /// <summary>
       /// The batch of requests built by the polling loop and sent by CMD_GetMultipleFunctionValue,
       /// emptied after each send.
       /// </summary>
       public List<string> multipleData= new List<string>();
        /// <summary>
        /// Batch size, and also the number of inner polling steps that go into one telegram.
        /// </summary>
        public int MaxRequestForPacket = 50;
        #endregion Private members

        /// <summary>
        /// Creating an instance this way starts no thread. Instance, GetInstance or
        /// StartMgConnectionThread do that.
        /// </summary>
        public TcpConnection()
        {
            m_log = LogManager.GetLogger(GetType());
        }
        #region Private/Internal data types

        private const int CommandWaitDelay = 50;    //50ms before sending a new command to MG

        private const int VariablesToRead = 50;     //Number of signals we are requesting per Controller

        private readonly Log m_log;

        //Telegram types sent to the MG
        private enum TpToMg : uint
        {
            /// <summary>
            /// The first uint of each telegram is one of these values, so the numbers must match
            /// what the controller expects.
            /// </summary>
            ResetConnection = 1,
            GetSysTime = 2,
            GetAliveTelegram = 10,
            GetConfigDir = 15,
            GetTouchPanelFile = 16,
            GetParamValue = 20,
            SetParamValue = 21,
            GetFunctionState = 22,
            SetFunctionInput = 23,
            GetFunctionValues = 24,
            GetMultipleFunctionValue = 100,
            SetMultipleFunctionValue = 101,
            SetSysTime = 150
        }
        #endregion Private/Internal data types

        #region Private/Internal data members

        //UDP
        private UdpClient m_SendConfigUdpData;
        /// <summary>
        /// Listens on the receive port for the controller's reply. Closing it ends a blocked
        /// Receive.
        /// </summary>
        private UdpClient m_WaitForMgUdpData;
        /// <summary>
        /// Filled by Receive with the reply's sender, whose address and port become the TCP target.
        /// </summary>
        private IPEndPoint m_MgIpEndPoint;
        private IPEndPoint m_SendEndPoint;
        private string m_IpAddrFromUdp = "";
        private int m_PortNumberFromUdp = 0;
        public string m_ConnectionName = "No Connection";
        /// <summary>
        /// The broadcast port; the receive port below is always set one higher.
        /// </summary>
        private int m_UdpSendPortNumber;
        private int m_UdpReceivePortNumber;

        // TCP 
        private TcpClient m_Client;
        private NetworkStream m_TargetStream;
        private BinaryWriter m_BinWriter;
        private BinaryReader m_BinReader;

        private Thread m_MgConnectionThread;

        private bool m_CommErrors;          //TRUE = COM ERROR!!! -> Reconnect!!!
        private bool m_RunConnection;   //run for ever
        /// <summary>
        /// Set by CreateConnection and the main loop, cleared by CloseConnection and a failed
        /// search.
        /// </summary>
        private bool m_ConnectionEstablished;
        private bool m_ConnectCommand;  //Connect command
        private int m_TryCounter;

        /// <summary>
        /// The main loop uses its count to choose between page polling and plain alive checks.
        /// </summary>
        private List<string> m_SourceObjects = new List<string>();
        /// <summary>
        /// End-of-page markers recorded by AddSourceObjPageIndex.
        /// </summary>
        private List<Int32> m_SourceObjPageIndex = new List<Int32>();

        /// <summary>
        /// Next index to poll in the current page's list. Page changes and wrap-around reset it to
        /// m_SourceObjCounterLow.
        /// </summary>
        private int m_SourceObjCounter;
        private int m_SourceObjCounterLow;
        /// <summary>
        /// Last valid index of the page being polled, refreshed on each polling pass. GetNewPointer
        /// uses it as its search bound.
        /// </summary>
        private int m_SourceObjCounterHigh;
        /// <summary>
        /// Page whose signals are polled, followed to
        /// TPControls.ConfigurationHolder.Instance.m_CurrentPage.
        /// </summary>
        private int m_PageNumberToGetSourceObjFor;

        /// <summary>
        /// The startup wait form, created, shown and closed by the connection thread.
        /// </summary>
        WaitForm WaitFormWindow;

        //Used to reconect automaticaly to MG's
        UInt32 m_ReconectRetries;

        //Set true when TP has parsed config file
        Boolean m_TpHasParsedConfFile = false;

        //TCP status bool
        static bool m_TlgrInProgress = false;
        /// <summary>
        /// Static, so every instance shares one telegram channel flag and its lock.
        /// </summary>
        static readonly object m_TlgrLock = new object();

        public event EventHandler ConnectedToMg;
        public event EventHandler ComunicationTimeout;
        public event EventHandler CommunicationError;

        Boolean ShowConnectionWait = false;

        Boolean ShowConnectionWaitAtStartUp = false;      //True -> the TouchPanel show the Wait form when he doesn't find a connection

        /// <summary>
        /// One-shot receive timeout for TryConnect, created disarmed in StartMgConnectionThread.
        /// </summary>
        System.Threading.Timer m_MgCommTimeOutTimer;

        /// <summary>
        /// Set by CMD_GetConfigDir and the file download, and cleared when CMD_GetTouchPanelFile
        /// ends. It switches the watchdog from closing the link to restarting the application.
        /// </summary>
        Boolean DownloadFileInProgress = false;
        Boolean HideConnectionWait = false;

        //Object Dispatcher
        private CustomDispatcher _cDisp = null;

        /// <summary>
        /// Half-second ticks since the last reset. At 30 the watchdog acts.
        /// </summary>
        public int WatchDogTimer_Comunication = 0;

        /// <summary>
        /// While true, the watchdog count holds its value.
        /// </summary>
        public Boolean BlockWatchDog = false;

        /// <summary>
        /// Started once on the first successful connect, and never cleared.
        /// </summary>
        Thread m_WatchDog_ComunicationThread;
        /// <summary>
        /// Non-null while a connection-in-progress form thread exists.
        /// </summary>
        Thread ConnectionInProgressThread;

        /// <summary>
        /// Calls since the last send, duplicates included, compared with MaxRequestForPacket.
        /// </summary>
        int IndiceOggettoPerRichiestaInserito = 0;
		#endregion Private/Internal data members
    }
}
