/*
 * Drives the touch-panel program end to end against a controller process reached on the port and
 * data folder named by environment variables. The tests run in name order, and they share static
 * state: the connection singleton, the stored ini settings, the configuration and state holders,
 * and the page form that is built once. Helpers connect only when the alive telegram's first word
 * is nonzero, and they change controller values by rewriting its values.txt. Later steps rely on
 * what earlier ones left behind, such as the stored port, the restored configuration file and the
 * shown pages, so the order of the steps must be kept.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlWindow;
using MGConfig;
using MGControl;
using TouchPanel;
using TPControls;
using TPForms;
using Util;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace IxtaBex.Tests
{
    /// <summary>
    /// Runs a class's tests in the order of their names.
    /// </summary>
    public class ByName : ITestCaseOrderer
    {
        /// <summary>
        /// Sorts by ordinal method name, so characters compare by code: '2' sorts before '_', which
        /// puts Step5a2 ahead of Step5a_. A name such as Step10 would sort between Step1 and Step2.
        /// </summary>
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// The panel against the controller stand-in that tests/run.sh started. The tests share the
    /// program's one connection thread, so they run in the order of their steps: connecting,
    /// the commands, the configuration, the pages, and last the stand-in stopped.
    /// </summary>
    [TestCaseOrderer("IxtaBex.Tests.ByName", "IxtaBex.Tests")]
    public class ControllerTests
    {
        /// <summary>
        /// Read once when the type initialises. It is the folder holding values.txt and conf, which
        /// the tests edit directly.
        /// </summary>
        private static readonly string Data = Environment.GetEnvironmentVariable("IXTABEX_CONTROLLER_DATA");
        /// <summary>
        /// Convert.ToInt32 of a missing variable (null) gives 0, not an exception.
        /// </summary>
        private static readonly int Port = Convert.ToInt32(Environment.GetEnvironmentVariable("IXTABEX_CONTROLLER_PORT"));
        private static readonly HandleIniFile Ini = HandleIniFile.GetInstance();
        /// <summary>
        /// Cached by Pages() so the panel is built and shown only once for all the Step7 tests and
        /// Step8.
        /// </summary>
        private static TPPageForm m_pages;

        public ControllerTests()
        {
            TestPaths.Init();
        }

        private static TcpConnection Connection
        {
            get { return TcpConnection.Instance; }
        }

        /// <summary>
        /// Replaces any stored settings with just this port and key 0, so the next
        /// ConnectToController uses the stored-port path.
        /// </summary>
        private static void StorePort(int port)
        {
            Ini.DeleteIniFile();
            Ini.StoreNewIniFileInfo(true, port, 0);
        }

        /// <summary>
        /// Registers the handler before the form exists, so it must be called before the call that
        /// opens the form, as Connect and Step4 do.
        /// </summary>
        private static void Answer<T>(string button) where T : Form
        {
            Ui.WhenOpens<T>(f => Ui.Click(Ui.Find<Button>(f, button)));
        }

        /// <summary>
        /// Connects to the stand-in by its stored port, as the start does, and keeps the
        /// watchdog from closing the connection between the steps.
        /// </summary>
        private static void Connect()
        {
            // A nonzero first word means there is no live connection; Step3 and Step4 assert
            // exactly this after success and failure. When it is zero, only the watchdog block
            // below runs.
            if (Connection.CMD_GetAliveTelegram()[0] != 0)
            {
                StorePort(Port);
                // Yes is pre-answered because the stored port leads to the confirmation question.
                Answer<AckConnectionForm>("m_Button_Yes");
                Assert.True(new Form_Close().ConnectToController());
                Ui.Check();
            }
            // Set on every call, even when already connected, so a step that starts connected
            // still keeps the connection open.
            Connection.BlockWatchDog = true;
        }

        /// <summary>
        /// Removes every line for the key and appends the new one, so duplicates collapse into one
        /// line. For example, "A,11=1" becomes "A,11=0" at the file's end. The "=" in the prefix
        /// keeps key "A,1" from matching "A,11=".
        /// </summary>
        private static void SetValue(string key, string value)
        {
            string path = Path.Combine(Data, "values.txt");
            List<string> lines = File.ReadAllLines(path).Where(l => !l.StartsWith(key + "=")).ToList();
            lines.Add(key + "=" + value);
            File.WriteAllLines(path, lines);
        }

        private static PageHolder Page(int pageNo)
        {
            // Single throws if no page, or more than one page, has this number.
            return ConfigurationHolder.Instance.Pages.Single(p => p.PageNo == pageNo);
        }

        private static T Control<T>(int pageNo, int index = 0) where T : Control
        {
            // The index counts only controls of type T on the page, in list order. Step7d uses
            // index 1 for the second on/off label.
            return Page(pageNo).TouchPanelControls.OfType<T>().ElementAt(index);
        }

        /// <summary>
        /// The pages of the stand-in's configuration, built and shown as the start does, once.
        /// </summary>
        private static TPPageForm Pages()
        {
            // Order matters: connect first, then build from the fetched Touch.cfg, then mark
            // start-up finished before showing the form.
            if (m_pages == null)
            {
                Connect();
                PanelBuilder.Build(new ConfigParser(TestPaths.Conf("Touch.cfg")).TouchConfig);
                Connection.SetStartUpFinished();
                m_pages = TPPageForm.Instance;
                m_pages.Show();
            }
            return m_pages;
        }

        private static void ShowPage(int pageNo)
        {
            // Clicks the one navigate button on the other page: page 0's button to reach 1, page
            // 1's button to reach 0. Any pageNo other than 0 also clicks page 0's button. Single
            // requires exactly one such button per page.
            Ui.Click(Page(pageNo == 0 ? 1 : 0).TouchPanelControls.OfType<TPNavigateButton>().Single());
            Assert.Equal(pageNo, ConfigurationHolder.Instance.m_CurrentPage);
        }

        [Fact]
        public void Step1_SearchForm_EnablesConnectOnlyForAPortNumber()
        {
            SearchForMGForm search = SearchForMGForm.Instance;
            TextBox port = Ui.Find<TextBox>(search, "m_TextBox_PortNr");
            Button connect = Ui.Find<Button>(search, "m_Button_Connect_To_Controller");
            // Empty, zero, signed, spaced, non-numeric and 65535 input must all leave Connect
            // disabled; only 4000 below enables it.
            foreach (string text in new[] { "", "0", "-0", "40 00", "port", "-4000", "65535" })
            {
                port.Text = text;
                Assert.False(connect.Enabled, text);
            }
            port.Text = "4000";
            Assert.True(connect.Enabled);
            port.Text = "4000x";
            Assert.False(connect.Enabled);
            port.Text = "4000";
            // Clearing a valid port must disable the button again, not just leave it as it was.
            port.Text = "";
            Assert.False(connect.Enabled);

            // The corner's double-click turns the log on and off.
            Control corner = Ui.Find<Panel>(search, "m_Panel_DebugToggle");
            Ui.DoubleClick(corner);
            try
            {
                LogManager.GetLogger("Tests.Corner").Info("Step1", "logged from the corner");
                Assert.Contains("logged from the corner", TestPaths.WaitForLog("logged from the corner", 3000));
            }
            finally
            {
                // The second double-click sits in finally, so the log is switched off even if the
                // wait fails. The assert below checks that it really ended off.
                Ui.DoubleClick(corner);
            }
            Assert.False(CoreDLL.Get_DEBUG_ENABLED());
        }

        [Fact]
        public void Step2_WithoutStoredPort_TheOperatorTypesThePortAndItIsStored()
        {
            // No ini file, so the program has no stored port and opens the search form, which the
            // handler fills in.
            Ini.DeleteIniFile();
            bool progressShown = false;
            Ui.WhenOpens<SearchForMGForm>(f =>
            {
                // |= keeps true once the bar has been visible at any point, even if it is hidden
                // again before the assert.
                Ui.Find<ProgressBar>(f, "progressBarConnection1").VisibleChanged += (s, e) => progressShown |= ((Control)s).Visible;
                Ui.Find<TextBox>(f, "m_TextBox_PortNr").Text = Port.ToString();
                Ui.Click(Ui.Find<Button>(f, "m_Button_Connect_To_Controller"));
            });
            Assert.True(new Form_Close().ConnectToController());
            Ui.Check();
            Assert.True(progressShown);
            Assert.Equal("Boiler room", Connection.m_ConnectionName);
            // The port typed by the operator is written to the ini file for the next start.
            Assert.Equal(Port, Ini.GetLastPortNumber());
        }

        [Fact]
        public void Step3_StoredPort_ConnectsAtOnceAndYesConfirmsTheController()
        {
            StorePort(Port);
            string asked = null;
            AckConnectionForm question = null;
            Ui.WhenOpens<AckConnectionForm>(f =>
            {
                question = f;
                // Label texts are joined with one space; the assert below expects the question
                // text followed by the connection name.
                asked = Ui.Text(f, "User_Message_Label") + " " + Ui.Text(f, "m_Ts_Name_Label");
                Ui.Click(Ui.Find<Button>(f, "m_Button_Yes"));
            });
            Assert.True(new Form_Close().ConnectToController());
            Ui.Check();
            Assert.Equal("Operate touchpannel as : Boiler room", asked);
            // A countdown tick that was running when Yes closed the question finds no window.
            question.Dispose();
            question.TimeOutEvent(null);
            Assert.Equal(0u, Connection.CMD_GetAliveTelegram()[0]);
        }

        [Fact]
        public void Step4_NoTheTimeoutOrNoAnswer_LeadToTypingThePort()
        {
            // No; no touch, so the question closes as No after its countdown; a port where
            // nothing answers.
            string[] answers = { "m_Button_No", null, null };
            // These arrays run in parallel with answers: entry 0 presses No, entry 1 lets the
            // question time out, and entry 2 uses Port - 1, which the test expects to get no
            // answer. Each case then leaves the search form by Exit.
            int[] ports = { Port, Port, Port - 1 };
            for (int i = 0; i < ports.Length; i++)
            {
                StorePort(ports[i]);
                if (answers[i] != null)
                    Answer<AckConnectionForm>(answers[i]);
                Answer<SearchForMGForm>("Exit_Button");
                Assert.False(new Form_Close().ConnectToController());
                Ui.Check();
                // Each failed attempt must leave the connection not alive (first word nonzero).
                Assert.NotEqual(0u, Connection.CMD_GetAliveTelegram()[0]);
            }
        }
        [Fact]
        public void Step5a_FileCommands_ServeTheConfigurationAndItsKey()
        {
            Connect();
            string stored = Path.Combine(Data, "conf", "Touch.cfg");
            // The second word of the alive telegram is the configuration key. It must equal the
            // CRC-32 of the stored file's bytes.
            uint key = Connection.CMD_GetAliveTelegram()[1];
            Assert.Equal(Crc32(File.ReadAllBytes(stored)), key);
            string dir = Connection.CMD_GetConfigDir();
            string local = TestPaths.Conf("Fetched.cfg");
            // A missing file gives false. The controller's directory is joined with a backslash,
            // whatever the local separator.
            Assert.False(Connection.CMD_GetTouchPanelFile(dir + "\\Missing.cfg", local));
            Assert.True(Connection.CMD_GetTouchPanelFile(dir + "\\Touch.cfg", local));
            Assert.Equal(File.ReadAllBytes(stored), File.ReadAllBytes(local));

            // One extra byte must change the key. The finally block writes back the fetched copy,
            // which was just shown equal to the original, so later steps see the original key
            // again (checked on the next line).
            File.AppendAllText(stored, "\n");
            try
            {
                Assert.NotEqual(key, Connection.CMD_GetAliveTelegram()[1]);
            }
            finally
            {
                File.WriteAllBytes(stored, File.ReadAllBytes(local));
            }
            Assert.Equal(key, Connection.CMD_GetAliveTelegram()[1]);
        }

        /// <summary>
        /// Bitwise reflected CRC-32: start at all ones, shift right eight times per byte with the
        /// polynomial, and invert at the end. For empty data the loop never runs and the result is
        /// ~0xFFFFFFFF = 0. The standard check input "123456789" gives 0xCBF43926.
        /// </summary>
        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        [Fact]
        public void Step5a2_ACommandWaitsForASlowerOneToFinish()
        {
            Connect();
            uint key = Connection.CMD_GetAliveTelegram()[1];
            // Two seconds of download: each kilobyte is written with pauses.
            File.WriteAllBytes(Path.Combine(Data, "conf", "Large.bin"), new byte[20 * 1024]);
            string dir = Connection.CMD_GetConfigDir();
            bool fetched = false;
            System.Threading.Thread download = new System.Threading.Thread(() =>
                fetched = Connection.CMD_GetTouchPanelFile(dir + "\\Large.bin", TestPaths.Conf("Large.bin")));
            download.Start();
            // Gives the download thread time to start, so the alive telegram below is issued while
            // the download is running. It must still return a live answer with the unchanged key.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(new uint[] { 0, key }, Connection.CMD_GetAliveTelegram());
            // Join before the assert, because fetched is written on the other thread.
            download.Join();
            Assert.True(fetched);
        }

        [Fact]
        public void Step5b_TimeCommands_ReadAndMoveTheControllerClock()
        {
            Connect();
            DateTime now = DateTime.Now;
            DateTime read = DateTime.MinValue;
            Assert.True(Connection.CMD_GetSysTime(ref read));
            Assert.InRange((read - now).TotalSeconds, -5, 5);
            // Array order is hour, minute, day, month, year, as the expected DateTime on the next
            // assert shows.
            Assert.True(Connection.CMD_SetSysTime(new[] { 7, 45, 3, 2, 2027 }));
            Assert.True(Connection.CMD_GetSysTime(ref read));
            // Seconds are zeroed, since the controller clock runs on between set and read.
            Assert.Equal(new DateTime(2027, 2, 3, 7, 45, 0), new DateTime(read.Year, read.Month, read.Day, read.Hour, read.Minute, 0));
            // Puts the controller clock back to the current local time so later clock checks
            // match.
            Assert.True(Connection.CMD_SetSysTime(new[] { now.Hour, now.Minute, now.Day, now.Month, now.Year }));
        }

        [Fact]
        public void Step5c_ValueCommands_ReadAndWriteParametersInputsAndFunctionValues()
        {
            Connect();
            Assert.Equal(new uint[] { 0, 42 }, Connection.CMD_GetParamValue(5, 1, 0));
            Assert.True(Connection.CMD_SetParamValue(5, 1, 0, 77));
            Assert.Equal(new uint[] { 0, 77 }, Connection.CMD_GetParamValue(5, 1, 0));
            // Writes the original 42 back, since the page labels later read this parameter.
            Assert.True(Connection.CMD_SetParamValue(5, 1, 0, 42));

            Assert.Equal(new uint[] { 0, 0 }, Connection.CMD_GetFunctionState(14));
            Assert.Equal(new uint[] { 0, 1 }, Connection.CMD_SetFunctionInput(14, 2, true));
            Assert.Equal(new uint[] { 0, 1 }, Connection.CMD_GetFunctionState(14));
            // Releasing the input must bring the function state back to 0.
            Connection.CMD_SetFunctionInput(14, 2, false);
            Assert.Equal(new uint[] { 0, 0 }, Connection.CMD_GetFunctionState(14));

            Assert.Equal(new uint[] { 0, 132 }, Connection.CMD_GetFunctionValues(12, 0));
        }

        [Fact]
        public void Step5d_MultipleValues_UpdateTheStateObjectsAndTheControllerTime()
        {
            Connect();
            string[] signals = { "1,11", "1,12", "5,2,0", "9,0,0,0" };
            foreach (string signal in signals)
                StateHolder.Instance.AddStateObject(new StateObject(signal, "", StateDigital.UNKNOWN, 0, ""));
            string time = null;
            EventHandler<Common.CustomDispatchedMessage> timeSeen = (s, e) => { if (e.Action == Common.CustomDispatchedMessage.CustomMessageActions.ControllerTime) time = (string)e.Tag; };
            Common.CustomDispatcher.GetInstance().CustomMessageBroadcasted += timeSeen;
            Func<bool> read = () => Connection.CMD_GetMultipleFunctionValue(new List<string> { "A,11/1,11", "B,12,0/1,12", "D,5,2,0/5,2,0", "E,9,5,0/9,5,0" });
            try
            {
                Assert.True(read());
                Assert.Equal(StateDigital.ON, StateHolder.Instance.GetStateObject("1,11").DigitalState);
                Assert.Equal(132, StateHolder.Instance.GetStateObject("1,12").AnalinkValue);
                Assert.Equal(128, StateHolder.Instance.GetStateObject("5,2,0").AnalinkValue);
                Assert.Equal("120|60|-5|2.5|1/1,31/3,31,6,30||||", StateHolder.Instance.GetStateObject("9,0,0,0").CarHeatingParameters);
                // The time text starts with the date in dd/MM/yyyy form; only its first 10
                // characters are compared.
                Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), time.Substring(0, 10));

                // The panel writes setpoints in tenths and one separator more than it reads.
                Assert.True(Connection.CMD_SetMultipleFunctionValue(9, 5, 0, "90|30|-15|25|1/1,31/3,31,6,30|||||"));
                Assert.True(read());
                Assert.Equal("90|30|-1.5|2.5|1/1,31/3,31,6,30||||", StateHolder.Instance.GetStateObject("9,0,0,0").CarHeatingParameters);
                Assert.True(Connection.CMD_Close());
            }
            finally
            {
                Common.CustomDispatcher.GetInstance().CustomMessageBroadcasted -= timeSeen;
                // Clears the registered signals so Step7 builds its own state objects. The write
                // that follows restores the fields the first read showed (-5 and 2.5 as -50 and
                // 25), whether or not the asserts passed.
                StateHolder.Instance.DicStateObjects.Clear();
                Connection.CMD_SetMultipleFunctionValue(9, 5, 0, "120|60|-50|25|1/1,31/3,31,6,30|||||");
            }
        }
        [Fact]
        public void Step6_Configuration_IsKeptWhileTheKeyIsUnchangedAndFetchedWhenItChanged()
        {
            Connect();
            uint key = Connection.CMD_GetAliveTelegram()[1];
            string stored = File.ReadAllText(Path.Combine(Data, "conf", "Touch.cfg"));
            // Deletes the local images so the assert below can show that LoadConfiguration fetches
            // them even when the configuration is kept.
            foreach (string image in Directory.GetFiles(TestPaths.Conf(""), "*.png"))
                File.Delete(image);
            File.WriteAllText(TestPaths.Conf("Touch.cfg"), stored.Replace("PanelName=Boiler room", "PanelName=Local copy"));
            // The stored key matches the controller's, so the locally edited copy must be used,
            // and its changed panel name proves it.
            Ini.StoreNewIniFileInfo(false, 0, key);

            MGTouchConfig config = new Form_Close().LoadConfiguration();
            Assert.Equal("Local copy", config.DicModules.Keys.Single());
            Assert.Equal(new[] { "back.png", "logo.png", "pump.png", "pump_off.png", "pump_on.png", "settings.png" },
                Directory.GetFiles(TestPaths.Conf(""), "*.png").Select(Path.GetFileName).OrderBy(n => n).ToArray());

            // A key that differs by one forces a fetch. The local Touch.cfg is overwritten with
            // the controller's, and the stored key is set back to the controller's value.
            Ini.StoreNewIniFileInfo(false, 0, key + 1);
            config = new Form_Close().LoadConfiguration();
            Assert.Equal("Boiler room", config.DicModules.Keys.Single());
            Assert.Equal(stored, File.ReadAllText(TestPaths.Conf("Touch.cfg")));
            Assert.Equal(key, Ini.GetLastConfigKey());
            // The port stored by the earlier connect must survive these configuration writes.
            Assert.Equal(Port, Ini.GetLastPortNumber());
        }

        [Fact]
        public void Step7a_Pages_ShowEveryObjectTypeAndNavigateButtonsChangeThePage()
        {
            TPPageForm form = Pages();
            TabControl tabs = ConfigurationHolder.Instance.ShowPanel.Controls.OfType<TabControl>().Single();
            Assert.Equal(new[] { "Plant", "Settings" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            // Names are sorted, so the two on/off labels sit side by side. Page 0 must hold
            // exactly these nine controls.
            Assert.Equal(new[] { "TPActiveImage", "TPNavigateButton", "TPOnOffLabel", "TPOnOffLabel", "TPSignalButton", "TPStaticImage", "TPStaticLabel", "TPURLButton", "TPValueLabel" },
                Page(0).TouchPanelControls.Select(c => c.GetType().Name).OrderBy(n => n).ToArray());
            Assert.Equal(10, Page(1).TouchPanelControls.OfType<TPEditButton>().Count());
            // Only the signals polled for page 0, in this order. Page 1 polls ten.
            Assert.Equal(new[] { "1,11", "1,12", "1,14", "1,15" }, ObjectListOnPage.Instance.Pages[0].ToArray());
            Assert.Equal(10, ObjectListOnPage.Instance.Pages[1].Count);
            Assert.Equal("Touch_ValueSetCarHeating", StateHolder.Instance.GetStateObject("9,0,0,0").TpObjectType);
            Assert.NotNull(Control<TPStaticImage>(0).Image);

            // ShowPage must also move the tab control to the matching tab.
            ShowPage(1);
            Assert.Equal(1, tabs.SelectedIndex);
            ShowPage(0);
            Assert.Equal(0, tabs.SelectedIndex);
        }

        [Fact]
        public void Step7b_LabelsAndImages_FollowValuesChangedOnTheStandIn()
        {
            Pages();
            TPOnOffLabel pump = Control<TPOnOffLabel>(0);
            TPValueLabel temperature = Control<TPValueLabel>(0);
            TPActiveImage image = Control<TPActiveImage>(0);
            // Reads pixel (1,1) of the current image to tell which picture the active image shows.
            Func<Color> shown = () => ((Bitmap)image.Image).GetPixel(1, 1);
            // Polling is asynchronous, so each check waits up to 3 s instead of reading once.
            Assert.True(Ui.WaitFor(() => temperature.Text == "16.2 C", 3000), temperature.Text);
            Assert.Equal(Color.FromArgb(0x90, 0x90, 0x90), shown());

            SetValue("A,11", "0");
            SetValue("B,12,0", "2");
            SetValue("C,14", "1");
            // The controller serves the new values from values.txt, and the labels must follow
            // within the wait.
            Assert.True(Ui.WaitFor(() => pump.Text == "Pump stopped" && temperature.Text == "-30.0 C", 3000), pump.Text + temperature.Text);
            Assert.True(Ui.WaitFor(() => shown() == Color.FromArgb(0x30, 0xB0, 0x30), 3000));

            // Restores the pump values that the later steps expect.
            SetValue("A,11", "1");
            SetValue("C,14", "0");
            Assert.True(Ui.WaitFor(() => pump.Text == "Pump running" && shown() == Color.FromArgb(0x90, 0x90, 0x90), 3000));
        }

        [Fact]
        public void Step7c_EditButtons_WriteNewValuesThatTheStandInHoldsAndThePanelShows()
        {
            Pages();
            ShowPage(1);
            Dictionary<string, string> upButtons = new Dictionary<string, string> {
                { "AnalinkSelectFormV2", "buttonUp" }, { "TimerSelectFormV2", "buttonUpSeconds" }, { "RealTimeSelectFormV2", "buttonUpMinutes" },
                { "CalendarSelectFormV2", "buttonUpDay" }, { "CarHeatingSelectFormV2", "buttonUpTime1" } };
            foreach (TPEditButton button in Page(1).TouchPanelControls.OfType<TPEditButton>())
            {
                // The source and target state objects are private fields, so they are read by
                // reflection. Renaming either field breaks this lookup.
                StateObject source = (StateObject)typeof(TPEditButton).GetField("m_SourceSignal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(button);
                StateObject target = (StateObject)typeof(TPEditButton).GetField("m_targetSignal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(button);
                // Waits until the source has loaded a value, so before is not read as the initial
                // zero.
                Assert.True(Ui.WaitFor(() => source.AnalinkValue != 0 || source.CarHeatingParameters != "", 3000), button.Text);
                double before = source.AnalinkValue;
                string carHeatingBefore = source.CarHeatingParameters;
                Ui.WhenOpens<Form>(f =>
                {
                    if (f is ValueSelectForm)
                    {
                        // In the digit selector, the right-most counter (largest Left) is the
                        // lowest digit, so its up button raises the value by one step.
                        Ui.Click(Ui.Find<ValueSelector>(f, "valueSelector").Controls.OfType<DigitCounterControl>().OrderBy(d => d.Left).Last().Controls.Find("ImageButtonUp", false)[0]);
                        Ui.Click(Ui.Find<Button>(f, "btnOK"));
                        return;
                    }
                    // Every other dialog has its up button looked up by its type name in
                    // upButtons. A dialog type missing from the dictionary throws
                    // KeyNotFoundException.
                    Ui.Press(f, upButtons[f.GetType().Name], 5);
                    Ui.Click(Ui.Find<Control>(f, "buttonOK"));
                });
                Ui.Click(button);
                Ui.Check();
                // Setting type 6 edits the car heating text instead of a number. Five presses of
                // its first up button take the first field from 120 to 125.
                if (source.SettingType == 6)
                {
                    Assert.True(Ui.WaitFor(() => source.CarHeatingParameters == "125|60|-5|2.5|1/1,31/3,31,6,30||||", 3000), source.CarHeatingParameters);
                    continue;
                }
                // The dialog must have changed the target, and polling must then bring the source
                // to the same value.
                Assert.NotEqual(before, target.AnalinkValue);
                Assert.True(Ui.WaitFor(() => source.AnalinkValue == target.AnalinkValue, 3000), button.Text + ": " + source.AnalinkValue + " " + target.AnalinkValue);
            }
            // Returns to page 0, which the later steps read.
            ShowPage(0);
        }

        [Fact]
        public void Step7d_ActiveImageAndSignalButton_PressedAndReleasedReachTheStandIn()
        {
            Pages();
            TPActiveImage image = Control<TPActiveImage>(0);
            // Index 1 is the second on/off label on page 0, the one whose text reports the reset
            // signal.
            TPOnOffLabel reset = Control<TPOnOffLabel>(0, 1);
            Func<Color> shown = () => ((Bitmap)image.Image).GetPixel(1, 1);
            Ui.Down(image);
            Assert.True(Ui.WaitFor(() => shown() == Color.FromArgb(0x30, 0xB0, 0x30), 3000));
            // Releasing must undo the press: the image must return to the colour it had before.
            Ui.Up(image);
            Assert.True(Ui.WaitFor(() => shown() == Color.FromArgb(0x90, 0x90, 0x90), 3000));

            TPSignalButton button = Control<TPSignalButton>(0);
            Ui.Down(button);
            Assert.True(Ui.WaitFor(() => reset.Text == "Reset sent", 3000));
            Ui.Up(button);
            Assert.True(Ui.WaitFor(() => reset.Text == "No reset", 3000));
        }

        [Fact]
        public void Step7e_UrlButton_OpensTheStandInBrowserWithItsUrl()
        {
            Pages();
            string log = TestPaths.Conf("iesample.log");
            // The test expects the program started by the button to write the URL it received into
            // the file named by this variable. The assert waits up to 5 s for that file.
            Environment.SetEnvironmentVariable("IESAMPLE_LOG", log);
            Ui.Click(Control<TPURLButton>(0));
            Assert.True(Ui.WaitFor(() => File.Exists(log), 5000));
            Assert.Equal("http://controller/help.html", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void Step7f_ClockSetOnThePanel_ReachesTheStandIn()
        {
            TPPageForm form = Pages();
            Label time = Ui.Find<Label>(form, "m_Label_Time");
            // The label starts with today's date in dd/MM/yyyy form, and it ends with the time,
            // which is checked after the change.
            Assert.True(Ui.WaitFor(() => time.Text.StartsWith(DateTime.Now.ToString("dd/MM/yyyy")), 3000), time.Text);
            Ui.WhenOpens<IxtaBex.TPForm.Clock>(f =>
            {
                Ui.Find<NumericUpDown>(f, "set_hour").Value = 4;
                Ui.Find<NumericUpDown>(f, "set_min").Value = 56;
                Ui.Click(Ui.Find<Button>(f, "buttonOK"));
            });
            // Clicking the time label opens the clock dialog. The handler above sets 04:56 and
            // confirms.
            Ui.Click(time);
            Ui.Check();
            Assert.True(Ui.WaitFor(() => time.Text.EndsWith(" 04:56"), 3000), time.Text);
        }

        [Fact]
        public void Step7g_APageWithoutPolledSignals_DoesNotStopThePolling()
        {
            Pages();
            TPOnOffLabel pump = Control<TPOnOffLabel>(0);
            // Page 2 exists only here and has nothing to poll. The finally block removes it again
            // and restores page 0 and the pump value.
            ObjectListOnPage.Instance.Pages[2] = new List<string>();
            try
            {
                ConfigurationHolder.Instance.m_CurrentPage = 2;
                // A condition that never becomes true simply waits the full second while page 2 is
                // current.
                Ui.WaitFor(() => false, 1000);
                ConfigurationHolder.Instance.m_CurrentPage = 0;
                SetValue("A,11", "0");
                // Polling must resume for page 0 after the empty page, so the pump label must
                // follow the new value.
                Assert.True(Ui.WaitFor(() => pump.Text == "Pump stopped", 3000), pump.Text);
            }
            finally
            {
                ConfigurationHolder.Instance.m_CurrentPage = 0;
                ObjectListOnPage.Instance.Pages.Remove(2);
                SetValue("A,11", "1");
            }
        }

        [Fact]
        public void Step8_StandInStopped_ThePagesCloseAfterFiveFailedReconnects()
        {
            TPPageForm form = Pages();
            // Kills the controller process by the id in the environment, so no step can use it
            // afterwards. Its name sorts after every other step, so it runs last.
            System.Diagnostics.Process.GetProcessById(Convert.ToInt32(Environment.GetEnvironmentVariable("IXTABEX_CONTROLLER_PID"))).Kill();
            // The pages must still be open after 45 s of failed reconnects, then close within a
            // further 60 s.
            Assert.False(Ui.WaitFor(() => form.IsDisposed, 45000));
            Assert.True(Ui.WaitFor(() => form.IsDisposed, 60000));
        }
    }
}
