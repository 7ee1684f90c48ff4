/*
 * Exercises the program's core services against a shared temporary folder: configuration parsing,
 * the ini file, signal state notifications, the day's log, persisted settings, the pending date
 * and time for the controller, and progress reporting. The constructor points the program's paths
 * at that folder before each test. The `Parse` helper writes a configuration text to a file and
 * hands back what the parser built. Parse errors are checked in the day's log, so those tests
 * switch the debug flag on, and `Dispose` switches it off again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MGConfig;
using MGControl;
using TouchPanel.CommonData;
using Util;
using Xunit;

namespace IxtaBex.Tests
{
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// Each test instance calls `Init` first, so the conf and log paths used below resolve
        /// inside the shared temporary folder.
        /// </summary>
        public CoreTests()
        {
            TestPaths.Init();
        }

        /// <summary>
        /// Switching the debug flag off here keeps a test that turned logging on from leaving it on
        /// for the next test.
        /// </summary>
        public void Dispose()
        {
            CoreDLL.Set_DEBUG_ENABLED(false);
        }

        /// <summary>
        /// Every call overwrites the same `Parse.cfg`, so one test's second parse replaces its
        /// first. The result can be null, as `ConfigParser_RejectsBadValuesLineByLine` expects.
        /// </summary>
        private static MGTouchConfig Parse(string text)
        {
            string path = TestPaths.Conf("Parse.cfg");
            File.WriteAllText(path, text);
            return new ConfigParser(path).TouchConfig;
        }

        [Fact]
        public void ConfigParser_ReadsModulePagesAndObjects_LogsBadLinesAndKeepsTheRest()
        {
            // The log test below shows entries are only written while this flag is on, so without
            // it the parse errors checked at the end would never reach the log.
            CoreDLL.Set_DEBUG_ENABLED(true);
            // The `StrayLine=1` entry sits after `[END TOUCH MODULE]` and before the first
            // `[PAGE]`, outside any block.
            MGTouchConfig config = Parse(string.Join("\r\n", new[] {
                "[TPCONFIGKEY]", "[END TPCONFIGKEY]",
                "[TOUCH CONFIG]", "SaveInSd=True",
                "[TOUCH MODULE]", "PanelName=Panel A", "ScreenSize=320,240", "PanelTabbedPages=True", "PanelNoPages=2",
                "PanelIpPort=4000", "CfgPath=cfg", "[END TOUCH MODULE]",
                "StrayLine=1",
                "[PAGE]", "PageNumber=0", "PageName=Main", "PagebackColor=-1", "[END PAGE]",
                "[PAGE]", "PageNumber=1", "PageName=Second",
                "[OBJECT]", "ObjectType=Touch_ValueSet", "Position=10,20", "Size=30,40", "SourceSignal=5,1,0",
                "TargetSignal=5,1,0", "FlashOn=true", "SetType=2", "Text=a=b", "[END OBJECT]",
                "[END PAGE]",
                "[END TOUCH CONFIG]" }));

            MGTouchModule module = config.DicModules["Panel A"];
            Assert.True(config.SaveInSD);
            Assert.Equal(254, module.ScreenResolutionY);
            Assert.True(module.TabPage);
            Assert.Equal(4000, module.PortNumber);
            // Pages are keyed by their `PageNumber` values, and the key order is not fixed, so the
            // keys are sorted before comparing.
            Assert.Equal(new[] { 0, 1 }, module.DicPages.Keys.OrderBy(k => k).ToArray());
            Assert.Equal("Main", module.DicPages[0].PageName);
            MGObject obj = module.DicPages[1].LstObjects.Single();
            Assert.Equal("Touch_ValueSet", obj.ObjectType);
            Assert.Equal(20, obj.PositionY);
            Assert.Equal(40, obj.SizeY);
            Assert.Equal("5,1,0", obj.TargetSigal);
            Assert.True(obj.FlashOn);
            Assert.Equal(2, obj.AdjustType);
            // `Text=a=b` holds a second '=', so the parser logs a wrong length and leaves `Text`
            // null. The other keys of the same object are still read.
            Assert.Null(obj.Text);

            // The day's log is polled for up to three seconds until the expected entry shows up.
            string log = TestPaths.WaitForLog("ParseObject: Text wrong toParse Length", 3000);
            // A line outside every block is reported with parser mode `NONE` and then skipped.
            Assert.Contains("Trying to parse line from wrong Parser Mode:NONE  StrayLine=1", TestPaths.WaitForLog("StrayLine", 3000));
            Assert.Contains("ParseObject: Text wrong toParse Length", log);
        }

        [Fact]
        public void ConfigParser_RejectsBadValuesLineByLine()
        {
            // This text has no closing `[END TOUCH CONFIG]`, quotes its boolean and adds a page
            // block, and the parser is expected to return no config at all.
            MGTouchConfig config = Parse(string.Join("\n", new[] {
                "[TOUCH CONFIG]", "SaveInSd=\"True\"",
                "[TOUCH MODULE]", "PanelName=P", "ScreenSize=320", "PanelNoPages=x", "PanelIpPort=7", "[END TOUCH MODULE]",
                "[PAGE]", "PageNumber=3", "PagebackColor=0xFF", "[END PAGE]" }));
            Assert.Null(config);

            // With the block closed, a one-number `ScreenSize` leaves the width at 0 and a
            // non-numeric `PanelNoPages` leaves 0 pages, while the valid port 7 is kept.
            // `SaveInSd` is absent here, so it stays false.
            config = Parse("[TOUCH CONFIG]\n[TOUCH MODULE]\nPanelName=P\nScreenSize=320\nPanelNoPages=x\nPanelIpPort=7\n[END TOUCH MODULE]\n[END TOUCH CONFIG]\n");
            MGTouchModule module = config.DicModules["P"];
            Assert.False(config.SaveInSD);
            Assert.Equal(0, module.ScreenResolutionX);
            Assert.Equal(0, module.PageCount);
            Assert.Equal(7, module.PortNumber);
        }

        [Fact]
        public void IniFile_KeepsPortAndKeyAcrossWrites()
        {
            // The ini handler is a single shared instance, so deleting the file first keeps the
            // test independent of earlier runs.
            HandleIniFile ini = HandleIniFile.GetInstance();
            ini.DeleteIniFile();
            // Each write changes one value and keeps the other: port 4000, then the key with the
            // port kept, then port 4100 with the key kept.
            ini.StoreNewIniFileInfo(true, 4000, 0);
            ini.StoreNewIniFileInfo(false, 0, 0xFEDCBA98);
            ini.StoreNewIniFileInfo(true, 4100, 0);

            Assert.True(ini.SearchForIniFile());
            Assert.Equal(4100, ini.GetLastPortNumber());
            Assert.Equal(0xFEDCBA98u, ini.GetLastConfigKey());
            // The file holds exactly two lines, and the key is written as upper-case hex.
            Assert.Equal(new[] { "LastPortNr=4100", "LastCfgKey=FEDCBA98" }, File.ReadAllLines(TestPaths.Conf("Touch.ini")));

            // A non-numeric port and a key written as `10` both read back as 0.
            File.WriteAllText(TestPaths.Conf("Touch.ini"), "LastPortNr=abc\r\nLastCfgKey=10\r\n");
            Assert.Equal(0, ini.GetLastPortNumber());
            Assert.Equal(0u, ini.GetLastConfigKey());
            ini.DeleteIniFile();
            Assert.False(ini.SearchForIniFile());
        }

        [Fact]
        public void StateChange_ReachesTheSubscribersOnce()
        {
            StateObject state = new StateObject("7,1,0", "1", StateDigital.UNKNOWN, 0, null);
            StateHolder.Instance.AddStateObject(state);
            int calls = 0;
            StateDigital seen = StateDigital.UNKNOWN;
            // The holder returns the same object that was added, so this handler is attached to
            // `state`.
            StateHolder.Instance.GetStateObject("7,1,0").stateChanged += (signal, par, digital, analog, car) => { calls++; seen = digital; };

            // Setting the same value a second time raises no event, so two assignments give one
            // call.
            state.DigitalState = StateDigital.ON;
            state.DigitalState = StateDigital.ON;
            Assert.Equal(1, calls);
            Assert.Equal(StateDigital.ON, seen);

            state.AnalinkValue = 3;
            state.AnalinkValue = 3;
            state.CarHeatingParameters = "a";
            state.CarHeatingParameters = "a";
            // The analog value and the car-heating text each add one call despite being set twice:
            // 1 + 1 + 1 = 3.
            Assert.Equal(3, calls);

            // Adding an object for a signal already held replaces the old one, and an unknown
            // signal gives null.
            StateObject replacement = new StateObject("7,1,0", "1", StateDigital.OFF, 0, null);
            StateHolder.Instance.AddStateObject(replacement);
            Assert.Same(replacement, StateHolder.Instance.GetStateObject("7,1,0"));
            Assert.Null(StateHolder.Instance.GetStateObject("8,1,0"));
        }

        [Fact]
        public void Log_WritesTheDaysFileOnlyWithTheDebugFlagOn()
        {
            Log log = LogManager.GetLogger("Tests.Log");
            // A fresh GUID in each message keeps lines from earlier runs in the same day's file
            // from matching.
            string off = "entry while off " + Guid.NewGuid();
            string on = "entry while on " + Guid.NewGuid();
            CoreDLL.Set_DEBUG_ENABLED(false);
            log.Error("Test", off);
            CoreDLL.Set_DEBUG_ENABLED(true);
            log.Warning("Test", on, new InvalidOperationException("inner"));
            log.Debug("Test", "debug level " + on);

            // A written entry has the form level, tab, logger name dot first argument, tab,
            // message, followed by the exception text.
            string text = TestPaths.WaitForLog(on, 3000);
            Assert.Contains("Warning\tTests.Log.Test\t" + on, text);
            Assert.Contains("Exception: System.InvalidOperationException: inner", text);
            Assert.DoesNotContain(off, text);
            // LogDebug is off by default, so debug entries are dropped when written.
            Assert.DoesNotContain("debug level", TestPaths.WaitForLog(null, 300));
        }

        /// <summary>
        /// `TextSettings` persists a single string through `PersistentSettings`, reading back an
        /// empty string when nothing is stored.
        /// </summary>
        private sealed class TextSettings : PersistentSettings
        {
            public string Text
            {
                get { return Get("Text", string.Empty); }
                set { Set("Text", value); }
            }
        }

        [Fact]
        public void Settings_KeepValuesWithMarkupCharactersAcrossLoads()
        {
            // The value is read from a second instance, so it must come from stored settings
            // rather than from the first object.
            new TextSettings().Text = "Hall <1> & \"Boiler\"";
            Assert.Equal("Hall <1> & \"Boiler\"", new TextSettings().Text);
        }

        [Fact]
        public void DateAndTimeForController_IsHandedOnOnce()
        {
            CommonDataInfo info = CommonDataInfo.Instance;
            // A two-element array throws, and the failed call leaves nothing pending.
            Assert.Throws<IndexOutOfRangeException>(() => info.SetNewDateAndTimeForController(new[] { 1, 2 }));
            Assert.False(info.NewDateAndTimeAvailabe());

            info.SetNewDateAndTimeForController(new[] { 13, 45, 24, 12, 2026 });
            Assert.True(info.NewDateAndTimeAvailabe());
            // Reading the date and time hands it back once and clears the pending flag.
            Assert.Equal(new[] { 13, 45, 24, 12, 2026 }, info.GetNewDateAndTimeForController());
            Assert.False(info.NewDateAndTimeAvailabe());
        }

        [Fact]
        public void ProgressReport_ReachesASubscribedProgressCtrl()
        {
            TPForms.ProgressCtrl ctrl = new TPForms.ProgressCtrl();
            // Label texts are sorted before joining, so the comparison does not depend on control
            // order.
            Func<string> texts = () => string.Join("|", ctrl.Controls.OfType<Label>().Select(l => l.Text).OrderBy(t => t));
            Func<int> percent = () => ctrl.Controls.OfType<ProgressBar>().Single().Value;
            ctrl.Subscribe();
            using (ProgressReporter reporter = new ProgressReporter("Loading", 4))
            {
                // The title label shows `Loading`, and the message label shows the attempt as `Try
                // 2/3:` followed by the text.
                reporter.SetMessage(2, 3, "Connecting");
                Assert.Equal("Loading|Try 2/3: Connecting", texts());
                // Three of four steps gives 3 / 4 = 75 percent.
                reporter.IncrementStep();
                reporter.IncrementStep();
                reporter.IncrementStep();
                Assert.Equal(75, percent());
                // A percent above 100 is shown as 100.
                reporter.SetPercent(250f);
                Assert.Equal(100, percent());
                reporter.SetPercent(10f, false);
                Assert.Equal(100, percent());
                // The silent percent is kept and shown with the next report.
                reporter.SetMessage("Parsing");
                Assert.Equal(10, percent());
            }
            // Disposing the reporter hides the subscribed control.
            Assert.False(ctrl.Visible);

            // After unsubscribing, a new reporter's percent does not reach the control, and its
            // labels stay empty.
            ctrl.Unsubscribe();
            using (ProgressReporter reporter = new ProgressReporter("Other"))
            {
                reporter.SetPercent(50f);
            }
            Assert.Equal(string.Empty, texts().Replace("|", ""));
        }
    }
}
