/*
 * Tests the touch panel controls against StateObject instances built by hand, wired the way
 * PanelBuilder wires them: labels and images follow a source state, buttons change a target state,
 * and edit buttons open the dialog for the source's setting type and write the confirmed raw value
 * into the target. Images are small one-colour PNG files written under the TestPaths folder, so a
 * pixel's colour tells which file a control shows. The last tests build pages on
 * ConfigurationHolder and TPPageForm and check navigation and the switch between full screen and a
 * window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlWindow;
using MGControl;
using TPControls;
using Xunit;

namespace IxtaBex.Tests
{
    /// <summary>
    /// xUnit makes one instance per test, so each test gets a fresh host form that is shown in the
    /// constructor and disposed after the test.
    /// </summary>
    public class ControlTests : IDisposable
    {
        private static readonly TPFont Font = new TPFont("Tahoma", 10, TPFontStyle.Regular);
        private readonly Form m_host = new Form();

        public ControlTests()
        {
            // Called before the host is shown; Png calls it again to get the folder for its files.
            TestPaths.Init();
            m_host.Show();
        }

        public void Dispose()
        {
            m_host.Dispose();
        }

        /// <summary>
        /// A state with parameter number "0", an empty car heating text, the setting type that
        /// picks the edit dialog, and a starting analog value; a target given -1 shows whether
        /// anything has written to it.
        /// </summary>
        private static StateObject State(string signal, uint settingType = 0, double value = 0)
        {
            StateObject state = new StateObject(signal, "0", StateDigital.UNKNOWN, value, "");
            state.SettingType = settingType;
            return state;
        }

        /// <summary>
        /// Writes a 4 × 4 PNG in one colour to the test folder and returns its path, overwriting
        /// any earlier file of the same name.
        /// </summary>
        private static string Png(string name, Color color)
        {
            string path = Path.Combine(TestPaths.Init(), name);
            using (Bitmap bitmap = new Bitmap(4, 4))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// The selector's digit controls ordered left to right, so index 0 is the highest digit and
        /// the last one is the lowest.
        /// </summary>
        private static DigitCounterControl[] Digits(Control root)
        {
            return Ui.Find<ValueSelector>(root, "valueSelector").Controls.OfType<DigitCounterControl>().OrderBy(d => d.Left).ToArray();
        }

        [Fact]
        public void ValueSelectForm_DigitsAndSignChangeTheValueThatOkReturns()
        {
            // Three integer digits, one decimal and a sign, starting at -12.3, so the digits read
            // 0, 1, 2, 3.
            ValueSelectForm form = new ValueSelectForm(3, 1, true, -12.3, "Value");
            Ui.ShowDialog(form, f =>
            {
                Assert.Equal(-12.3, f.SelectedValue, 6);
                DigitCounterControl[] digits = Digits(f);
                // Down on the hundreds digit wraps 0 to 9, up on the tenths digit takes 3 to 4,
                // and the sign toggle turns -912.4 into 912.4.
                Ui.Click(Ui.Find<Control>(digits[0], "ImageButtonDown"));
                Ui.Click(Ui.Find<Control>(digits[3], "ImageButtonUp"));
                Ui.Click(Ui.Find<Control>(Ui.Find<ValueSelector>(f, "valueSelector").Controls.OfType<SignControl>().Single(), "ImageButtonSignToggle"));
                Ui.Click(Ui.Find<Button>(f, "btnOK"));
            });
            // OK closes the dialog with DialogResult.OK, and SelectedValue still holds the edited
            // value after the close.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(912.4, form.SelectedValue, 6);
        }

        [Fact]
        public void ValueSelector_ShowsTheNearestValueItsDigitsHoldAndDigitsWrap()
        {
            ValueSelector selector = new ValueSelector();
            // 12345.6 does not fit three integer digits and one decimal, so the selector shows
            // 999.9; -5 in an unsigned four-digit selector shows 0.
            selector.CreateValueSelector(3, 1, false, 12345.6);
            Assert.Equal(999.9, selector.SelectorValue, 6);
            selector.CreateValueSelector(4, 0, false, -5);
            Assert.Equal(0, selector.SelectorValue);
            DigitCounterControl last = selector.Controls.OfType<DigitCounterControl>().OrderBy(d => d.Left).Last();
            // The lowest digit wraps both ways: down from 0 gives 9, and up from 9 gives 0.
            Ui.Click(Ui.Find<Control>(last, "ImageButtonDown"));
            Assert.Equal(9, selector.SelectorValue);
            Ui.Click(Ui.Find<Control>(last, "ImageButtonUp"));
            Assert.Equal(0, selector.SelectorValue);
        }

        /// <summary>
        /// Each row holds a setting type, an adjust range, the raw source value, the dialog that
        /// must open, the presses on its first up button and the raw value written. Type 0 opens
        /// ValueSelectForm, types 1 and 2 AnalinkSelectFormV2, and types 3 to 5 the timer,
        /// real-time and calendar forms. The real-time row steps one minute, 3600 + 60 = 3660, and
        /// the row with no presses writes its value unchanged, 102.
        /// </summary>
        public static object[][] SettingTypes = new[] {
            new object[] { 0u, "", 41.0, "ValueSelectForm", 1, 42.0 },
            new object[] { 1u, "0,100,1,%", 128.0, "AnalinkSelectFormV2", 5, 129.0 },
            new object[] { 1u, "10,1000,2,Pa", 0.0, "AnalinkSelectFormV2", 10, 39.0 },
            new object[] { 1u, "1,1000,2,Pa", 0.0, "AnalinkSelectFormV2", 1, 43.0 },
            new object[] { 1u, "10,10000,3,m3", 123.0, "AnalinkSelectFormV2", 3, 124.0 },
            new object[] { 2u, "10,35,0,C", 102.0, "AnalinkSelectFormV2", 0, 102.0 },
            new object[] { 2u, "0,50,0,C", 215.0, "AnalinkSelectFormV2", 1, 216.0 },
            new object[] { 3u, "", 3600.0, "TimerSelectFormV2", 1, 3601.0 },
            new object[] { 4u, "", 3600.0, "RealTimeSelectFormV2", 1, 3660.0 },
            new object[] { 5u, "", 20261224.0, "CalendarSelectFormV2", 1, 20261225.0 } };

        [Theory]
        [MemberData(nameof(SettingTypes))]
        public void EditButton_OpensTheDialogOfItsSettingTypeAndWritesTheRawValue(uint settingType, string adjustRange, double source, string dialog, int presses, double written)
        {
            StateObject sourceSignal = State("5,1,0", settingType, source);
            // Source and target share the signal; the target starts at -1, so the assertion can
            // only pass when the button writes it.
            StateObject target = State("5,1,0", settingType, -1);
            TPEditButton button = new TPEditButton("Set", target, sourceSignal, adjustRange, 0, -1, 80, 30, 0, 0, Font);
            string opened = null;
            // The handler runs on the dialog that the button opens, records its type and confirms
            // it; ValueSelectForm has digit controls instead of up buttons, so the handler steps
            // its lowest digit.
            Ui.WhenOpens<Form>(f =>
            {
                opened = f.GetType().Name;
                if (f is ValueSelectForm)
                {
                    Ui.Click(Ui.Find<Control>(Digits(f).Last(), "ImageButtonUp"));
                    Ui.Click(Ui.Find<Button>(f, "btnOK"));
                    return;
                }
                // Takes the first of these names that the dialog has; the expected values show one
                // second, one minute and one day of change for types 3, 4 and 5.
                Control up = new[] { "buttonUp", "buttonUpSeconds", "buttonUpMinutes", "buttonUpDay" }.Select(n => f.Controls.Find(n, true).FirstOrDefault()).First(c => c != null);
                Ui.Press(up, presses);
                Ui.Click(Ui.Find<Control>(f, "buttonOK"));
            });
            Ui.Click(button);
            Ui.Check();
            Assert.Equal(dialog, opened);
            // The confirmed raw value arrives in the target's AnalinkValue; in the panel,
            // PanelBuilder.Target links this state's stateChanged to the write to the controller.
            Assert.Equal(written, target.AnalinkValue, 6);
        }

        [Fact]
        public void EditButton_CarHeatingSettingWritesTheEditedText()
        {
            // Setting type 6 is what PanelBuilder gives a Touch_ValueSetCarHeating source; the car
            // heating text comes in the constructor's last argument.
            StateObject source = new StateObject("9,0,0,0", "0", StateDigital.UNKNOWN, 0, "120|60|-5|2.5|||||");
            source.SettingType = 6;
            StateObject target = new StateObject("9,0,0,0", "0", StateDigital.UNKNOWN, 0, "");
            TPEditButton button = new TPEditButton("Heating", target, source, "", 0, -1, 80, 30, 0, 0, Font);
            Ui.WhenOpens<CarHeatingSelectFormV2>(f =>
            {
                Ui.Press(f, "buttonUpTime1");
                Ui.Click(Ui.Find<Control>(f, "buttonOK"));
            });
            Ui.Click(button);
            Ui.Check();
            // One press on the first run time turns 120 into 121, and the text is written to
            // CarHeatingParameters, not AnalinkValue.
            Assert.StartsWith("121|60|", target.CarHeatingParameters);
        }

        [Fact]
        public void EditButton_ShowsTheScaledValueRoundedToHalvesAndCapsTheRawValue()
        {
            string[] shown = new string[4];
            double[] written = new double[4];
            // Each index pairs a range, a raw source value and a number of presses; the last one
            // presses up 100 times from raw 250 to reach the cap.
            string[] ranges = { "0,100,1,%", "0,100,1,%", "10,10000,3,m3", "0,100,1,%" };
            double[] raws = { 128, 1, 93, 250 };
            int[] presses = { 0, 0, 0, 100 };
            for (int i = 0; i < 4; i++)
            {
                StateObject target = State("5,1,0", 1, -1);
                TPEditButton button = new TPEditButton("Set", target, State("5,1,0", 1, raws[i]), ranges[i], 0, -1, 80, 30, 0, 0, Font);
                int index = i;
                Ui.WhenOpens<AnalinkSelectFormV2>(f =>
                {
                    shown[index] = Ui.Text(f, "labelValue");
                    Ui.Press(f, "buttonUp", presses[index]);
                    Ui.Click(Ui.Find<Control>(f, "buttonOK"));
                });
                Ui.Click(button);
                Ui.Check();
                written[i] = target.AnalinkValue;
            }
            // 50.196 rounds to 50.0, 0.392 to 0.5; the third scale snaps 124.2 to 12.42, 12.5, 125.
            Assert.Equal(new[] { "50.0", "0.5", "125", "98.0" }, shown);
            // Confirming with no presses still writes the shown value back, so raw 1, shown as
            // 0.5, comes back as 2 and raw 93 as 94; 100 presses from 250 stop at 255.
            Assert.Equal(new[] { 128.0, 2.0, 94.0, 255.0 }, written);
        }

        [Fact]
        public void EditButton_CancelWritesNothing()
        {
            // Setting type 3 opens TimerSelectFormV2; Cancel throws away the seconds press.
            StateObject target = State("5,1,0", 3, -1);
            TPEditButton button = new TPEditButton("Set", target, State("5,1,0", 3, 60), "", 0, -1, 80, 30, 0, 0, Font);
            Ui.WhenOpens<TimerSelectFormV2>(f =>
            {
                Ui.Press(f, "buttonUpSeconds");
                Ui.Click(Ui.Find<Control>(f, "ButtonCancel"));
            });
            Ui.Click(button);
            Ui.Check();
            // -1 is the value the target started with.
            Assert.Equal(-1, target.AnalinkValue);
        }

        [Fact]
        public void Labels_FollowTheirSourceSignal()
        {
            StateObject onOff = State("1,11");
            StateObject value = State("1,12");
            // Both flash flags are false, and there is a white back colour and no page image, so
            // the label shows plain text.
            TPOnOffLabel onOffLabel = new TPOnOffLabel("", "Running", "Stopped", onOff, Color.Black.ToArgb(), Color.White.ToArgb(), Color.Red.ToArgb(), 100, 20, 0, 0, Font, false, false);
            TPValueLabel valueLabel = new TPValueLabel("", "", value, "0,100,0,%", Color.Black.ToArgb(), Color.White.ToArgb(), 100, 20, 0, 30, Font);
            m_host.Controls.Add(onOffLabel);
            m_host.Controls.Add(valueLabel);
            // Before any value arrives, the state is UNKNOWN and the on/off label shows its off
            // text; a raw 0 shows dashes in the value label.
            Assert.Equal("Stopped", onOffLabel.Text);
            Assert.Equal(" --- %", valueLabel.Text);

            // Setting the source's properties updates both labels at once, with no polling in
            // between.
            onOff.DigitalState = StateDigital.ON;
            value.AnalinkValue = 129;
            Assert.Equal("Running", onOffLabel.Text);
            Assert.Equal("49.8 %", valueLabel.Text);
            onOff.DigitalState = StateDigital.OFF;
            value.AnalinkValue = 0;
            Assert.Equal("Stopped", onOffLabel.Text);
            Assert.Equal(" --- %", valueLabel.Text);
        }

        [Fact]
        public void Labels_WithATransparentBackColorDrawTheirTextOnThePageImage()
        {
            string page = Png("page.png", Color.Green);
            // With a transparent back colour each label draws on its part of the page image, so
            // the pixel at (0,0) of each picture keeps the page's green.
            int transparent = Color.Transparent.ToArgb();
            StateObject onOff = State("1,17");
            StateObject value = State("1,18");
            TPValueLabel valueLabel = new TPValueLabel(page, "", value, "0,100,0,%", Color.Black.ToArgb(), transparent, 60, 20, 2, 2, Font);
            m_host.Controls.Add(new TPOnOffLabel(page, "On", "Off", onOff, Color.Black.ToArgb(), transparent, Color.Red.ToArgb(), 60, 20, 1, 1, Font, false, false));
            m_host.Controls.Add(valueLabel);
            valueLabel.AddValueLabelToParent();
            onOff.DigitalState = StateDigital.ON;
            // The picture at (1,1) belongs to the on/off label and the one at (2,2) to the value
            // label.
            Func<Point, Bitmap> shown = at => (Bitmap)m_host.Controls.OfType<PictureBox>().Single(p => p.Location == at).Image;
            // Row 10 across the value label's 60-pixel-wide picture, as ARGB values, shows whether
            // the drawn text changed.
            Func<string> valueRow = () => string.Join(",", Enumerable.Range(0, 60).Select(x => shown(new Point(2, 2)).GetPixel(x, 10).ToArgb()));
            string before = valueRow();
            value.AnalinkValue = 129;
            Assert.NotEqual(before, valueRow());
            Assert.Equal(Color.Green.ToArgb(), shown(new Point(1, 1)).GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), shown(new Point(2, 2)).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void Labels_LetGoOfTheirSourceSignalWhenTheirFormCloses()
        {
            StateObject onOff = State("1,19");
            StateObject value = State("1,20");
            Form page = new Form();
            page.Controls.Add(new TPOnOffLabel("", "On", "Off", onOff, Color.Black.ToArgb(), Color.White.ToArgb(), Color.Red.ToArgb(), 60, 20, 0, 0, Font, false, false));
            page.Controls.Add(new TPValueLabel("", "", value, "0,100,0,%", Color.Black.ToArgb(), Color.White.ToArgb(), 60, 20, 0, 30, Font));
            page.Show();
            page.Close();
            // Reads the private backing field of the stateChanged event by reflection; null means
            // that every handler is gone, so closing the form unsubscribed both labels. Renaming
            // the event breaks this lookup.
            Func<StateObject, Delegate> listeners = state => (Delegate)typeof(StateObject).GetField("stateChanged",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(state);
            Assert.Null(listeners(onOff));
            Assert.Null(listeners(value));
        }

        [Fact]
        public void StaticImage_LoadsAnImageThatOthersMayOnlyRead()
        {
            string path = Png("held.png", Color.Blue);
            // Open for reading and shared for reading only, as a read-only file is to everyone but
            // root.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // A blue pixel at (1,1) shows that the bitmap was read from the file while another
                // handle held it open.
                TPStaticImage image = new TPStaticImage(path, 8, 8, 0, 0);
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)image.Image).GetPixel(1, 1).ToArgb());
            }
        }

        [Fact]
        public void ValueLabel_ScalesByItsSignalData()
        {
            // Each index pairs signal data, a raw value and the text expected; texts are
            // right-aligned with leading spaces, as in " -4.5 C" and "  0.0 bar", and raw 257,
            // above the top, still shows the maximum 1000.0 Pa.
            string[] data = { "-30,60,0,C", "-30,60,0,C", "0,50,0,C", "10,1000,2,Pa", "1,1000,2,Pa", "1,1000,3,Lux", "-20,0,0,C", "0,10,0,bar" };
            double[] raws = { 2, 256, 256, 257, 129, 257, 200, 3 };
            string[] expected = { "-30.0 C", "60.0 C", "50.0 C", "1000.0 Pa", "100.0 Pa", "1000 Lux", " -4.5 C", "  0.0 bar" };
            for (int i = 0; i < data.Length; i++)
            {
                // A separate signal for each case, so that each label follows its own state.
                StateObject source = State("1," + i);
                TPValueLabel label = new TPValueLabel("", "", source, data[i], 0, -1, 100, 20, 0, 0, Font);
                m_host.Controls.Add(label);
                source.AnalinkValue = raws[i];
                Assert.Equal(expected[i], label.Text);
            }
        }

        [Fact]
        public void OnOffLabel_FlashesOnlyInTheStateThatAsksForIt()
        {
            StateObject source = State("1,13");
            // FlashOn true and FlashOff false, in the order PanelBuilder passes them, so only the
            // ON state flashes.
            TPOnOffLabel label = new TPOnOffLabel("", "On", "Off", source, Color.Black.ToArgb(), Color.White.ToArgb(), Color.Red.ToArgb(), 60, 20, 0, 0, Font, true, false);
            m_host.Controls.Add(label);
            source.DigitalState = StateDigital.OFF;
            PictureBox shown = m_host.Controls.OfType<PictureBox>().Single();
            Image off = shown.Image;
            // The condition never becomes true, so the wait runs its full 1.2 s, and the OFF image
            // must stay the same object the whole time.
            Ui.WaitFor(() => false, 1200);
            Assert.Same(off, shown.Image);

            source.DigitalState = StateDigital.ON;
            Image on = shown.Image;
            Assert.NotSame(off, on);
            var seen = new System.Collections.Generic.HashSet<Image>();
            // Forty samples 50 ms apart cover about 2 s; the flashing must give exactly two image
            // objects, one of them the ON image.
            for (int i = 0; i < 40; i++)
            {
                Ui.WaitFor(() => false, 50);
                seen.Add(shown.Image);
            }
            Assert.Equal(2, seen.Count);
            Assert.Contains(on, seen);
        }

        [Fact]
        public void ActiveImage_ShowsTheImageOfTheSourceStateAndHoldsItsTargetWhilePressed()
        {
            StateObject source = State("1,14");
            StateObject target = State("1,15");
            // Blue for the plain image, green for ON and red for OFF, so the pixel at (1,1) tells
            // which image is shown.
            TPActiveImage image = new TPActiveImage(Png("plain.png", Color.Blue), Png("on.png", Color.Green), Png("off.png", Color.Red), source, target, 20, 20, 5, 5);
            m_host.Controls.Add(image);
            Func<Color> shown = () => ((Bitmap)image.Image).GetPixel(1, 1);
            Assert.Equal(Color.Blue.ToArgb(), shown().ToArgb());
            source.DigitalState = StateDigital.OFF;
            Assert.Equal(Color.Red.ToArgb(), shown().ToArgb());
            source.DigitalState = StateDigital.ON;
            Assert.Equal(Color.Green.ToArgb(), shown().ToArgb());
            source.DigitalState = StateDigital.OFF;
            Assert.Equal(Color.Red.ToArgb(), shown().ToArgb());
            source.DigitalState = StateDigital.UNKNOWN;
            // UNKNOWN goes back to the plain image.
            Assert.Equal(Color.Blue.ToArgb(), shown().ToArgb());

            StateDigital whilePressed = StateDigital.UNKNOWN;
            // Records ON if the target reaches it at any time during the press, since the target
            // is OFF again afterwards.
            target.stateChanged += (s, p, d, a, c) => { if (d == StateDigital.ON) whilePressed = d; };
            Ui.Press(image);
            Assert.Equal(StateDigital.ON, whilePressed);
            Assert.Equal(StateDigital.OFF, target.DigitalState);
            // The pressed image goes back to its place.
            Assert.Equal(new Point(5, 5), image.Location);

            // Built while the source is ON, from files that another reader holds open for reading only.
            source.DigitalState = StateDigital.ON;
            string onPath = Png("on.png", Color.Green);
            using (new FileStream(onPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // A null target is accepted, and the ON image is shown from the start because the
                // source is already ON.
                TPActiveImage built = new TPActiveImage(Png("plain.png", Color.Blue), onPath, Png("off.png", Color.Red), source, null, 20, 20, 5, 5);
                Assert.Equal(Color.Green.ToArgb(), ((Bitmap)built.Image).GetPixel(1, 1).ToArgb());
            }
        }

        [Fact]
        public void SignalButton_HoldsItsTargetOnWhilePressed()
        {
            StateObject target = State("1,16");
            TPSignalButton button = new TPSignalButton(target, "Horn", 0, -1, 60, 30, 0, 0, Font);
            var states = new System.Collections.Generic.List<StateDigital>();
            target.stateChanged += (s, p, d, a, c) => states.Add(d);
            Ui.Press(button);
            // Exactly two changes per press, ON then OFF, each raising stateChanged, which
            // PanelBuilder turns into a function-input write.
            Assert.Equal(new[] { StateDigital.ON, StateDigital.OFF }, states.ToArray());
        }

        [Fact]
        public void Pages_ShowInTabAndSinglePageModeAndNavigateButtonsChangeThem()
        {
            // Both modes use the shared ConfigurationHolder and TPPageForm instances;
            // ForceCloseForm disposes the form, so the second pass needs TPPageForm.Instance to
            // give a new one.
            foreach (PageMode mode in new[] { PageMode.TABPAGE, PageMode.SINGLEPAGE })
            {
                ConfigurationHolder holder = ConfigurationHolder.Instance;
                holder.SetConfiguration(mode, 320, 254, "", "");
                PageHolder first = holder.AddPage(0, "Main", Color.White.ToArgb(), "");
                PageHolder second = holder.AddPage(1, "Other", Color.White.ToArgb(), "");
                TPNavigateButton next = new TPNavigateButton(1, "Next", 0, -1, 60, 30, 0, 0, Font);
                TPNavigateButton back = new TPNavigateButton(0, "Back", 0, -1, 60, 30, 0, 0, Font);
                first.AddControl(next);
                second.AddControl(back);
                first.FinalizePanel();
                second.FinalizePanel();
                TPPageForm form = TPPageForm.Instance;
                form.Show();
                try
                {
                    // Tab mode puts a TabControl on ShowPanel with each page inside a tab;
                    // single-page mode puts the shown page itself on ShowPanel.
                    TabControl tabs = holder.ShowPanel.Controls.OfType<TabControl>().SingleOrDefault();
                    Assert.Equal(mode == PageMode.TABPAGE, tabs != null);
                    Func<PageHolder> visible = () => mode == PageMode.TABPAGE
                        ? (PageHolder)tabs.SelectedTab.Controls[0]
                        : holder.ShowPanel.Controls.OfType<PageHolder>().Single();
                    Assert.Same(first, visible());
                    // Each navigate button holds a target page number; clicking it shows that page
                    // and sets m_CurrentPage.
                    Ui.Click(next);
                    Assert.Same(second, visible());
                    Assert.Equal(1, holder.m_CurrentPage);
                    Ui.Click(back);
                    Assert.Same(first, visible());
                    Assert.Equal(0, holder.m_CurrentPage);
                }
                finally
                {
                    form.ForceCloseForm();
                }
                // ForceCloseForm leaves the form disposed.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void PageDoubleClick_TogglesThePageFormBetweenFullScreenAndAWindow()
        {
            ConfigurationHolder holder = ConfigurationHolder.Instance;
            holder.SetConfiguration(PageMode.TABPAGE, 640, 480, "", "");
            PageHolder page = holder.AddPage(0, "Main", Color.White.ToArgb(), "");
            TPPageForm form = TPPageForm.Instance;
            form.Show();
            // Hidden first so the task bar flag starts false; CoreDLL sets the flag after its call
            // even when coredll.dll is missing and the error is swallowed.
            Util.CoreDLL.HideTaskBar();
            Size full = form.Size;
            Ui.DoubleClick(page);
            // The first double click leaves full screen for a 550 × 400 window at (40, 40) and
            // shows the task bar; the second restores full size at (0, 0) and hides it.
            Assert.Equal(new Rectangle(40, 40, 550, 400), form.Bounds);
            Assert.True(Util.CoreDLL.GetLastWindowsTaskBarSetting());
            Ui.DoubleClick(page);
            Assert.Equal(new Rectangle(0, 0, full.Width, full.Height), form.Bounds);
            Assert.False(Util.CoreDLL.GetLastWindowsTaskBarSetting());

            // Back to full screen from another page, whose background another reader holds open
            // for reading only.
            string back = Png("back.png", Color.Green);
            // The other page is built while another reader holds its background open for reading
            // only; its single PictureBox is double-clicked below.
            PageHolder other;
            using (new FileStream(back, FileMode.Open, FileAccess.Read, FileShare.Read))
                other = holder.AddPage(1, "Other", Color.White.ToArgb(), back);
            // The first page's double click switches to a window, and the second page's picture
            // switches back to full screen.
            Ui.DoubleClick(page);
            Ui.DoubleClick(other.Controls.OfType<PictureBox>().Single());
            Assert.Equal(new Rectangle(0, 0, full.Width, full.Height), form.Bounds);
            form.ForceCloseForm();
        }
    }
}
