/*
 * Shows a live analog signal value as text with its engineering unit. The constructor parses
 * signalData ("rMin,rMax,ScaleFactor,EngUnit") into scaling fields and subscribes to the source
 * signal's stateChanged event. When the back color is transparent and a page image file exists, it
 * also builds a picture box that carries the crop of the page under the label with the text drawn
 * on top. Each state change turns the raw value into text through linear, logarithmic or table
 * scaling and passes it through Invoke to NewValueInLabel, which redraws that composite.
 * AddValueLabelToParent must run once the label has a Parent, and a one-shot timer raises the
 * picture box after a second.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TPControls
{
    public class TPValueLabel : Label
    {
        public delegate void NewValueTxtInLabel(string NewValueTxt);
        /// <summary>
        /// Bound to NewValueInLabel and used with Control.Invoke, so text updates from signal
        /// events run on the UI thread.
        /// </summary>
        public NewValueTxtInLabel NewValueTxtInLabelDelegate;
        private MGControl.StateObject m_sourceSignal;
        private string m_signalData, m_EngUnit = "";
        private readonly Util.Log m_log;
        /// <summary>
        /// m_Range is always m_rMax minus m_rMin, recomputed after each parse.
        /// </summary>
        private double m_rMin, m_rMax, m_Range;
        private string m_ScaleFactor;
        /// <summary>
        /// Created only in the transparent-background case; null otherwise.
        /// </summary>
        private PictureBox m_BgParent=null;
        /// <summary>
        /// The crop of the page image that lies under the label, redrawn under every new text.
        /// </summary>
        private Bitmap m_BmpBackGround = null;
        /// <summary>
        /// Background plus text; this is the image the background box shows.
        /// </summary>
        private Bitmap m_BmpText=null;
        private Timer m_ValueDrawTimer = null;

        /// <summary>
        /// Read only when rMin is -30 and rMax is 60. The index is the raw value after the offset
        /// steps in SourceSignalStateChanged, and an index past the end throws, which is caught
        /// there.
        /// </summary>
        private double[] m_TemperatureTable = new double[]{0, -30, -29.6, -29.5, -28.9, -28.5, -28.2, -27.5, -27.1, -26.8, 
			-26.4, -26.1, -25.7, -25.4, -25, -24.7, -24.3, -23.9, -23.6, -23.2, -22.9, 
			-22.5, -22.2, -21.8, -21.5, -21.1, -20.8, -20.4, -20.1, -19.7, -19.4, -19, 
			-18.7, -18.3, -17.9, -17.6, -17.2, -16.9, -16.5, -16.2, -15.8, -15.5, -15.1, 
			-14.8, -14.4, -14.1, -13.7, -13.4, -13, -12.7, -12.3, -11.9, -11.6, -11.2, 
			-10.9, -10.5, -10.2, -9.8, -9.5, -9.1, -8.8, -8.4, -8.1, -7.7, -7.4, -7, 
			-6.7, -6.3, -5.9, -5.6, -5.2, -4.9, -4.5, -4.2, -3.8, -3.5, -3.1, -2.8, -2.4, 
			-2.1, -1.7, -1.4, -1, -0.7, -0.3, 0, 0.3, 0.7, 1, 1.4, 1.7, 2.1, 2.4, 2.8, 
			3.1, 3.5, 3.8, 4.2, 4.5, 4.9, 5.2, 5.6, 6, 6.3, 6.7, 7, 7.4, 7.7, 8.1, 8.4, 
			8.8, 9.1, 9.5, 9.8, 10.2, 10.5, 10.9, 11.3, 11.6, 12, 12.3, 12.7, 13, 13.4, 
			13.7, 14.1, 14.4, 14.8, 15.1, 15.5, 15.8, 16.2, 16.5, 16.9, 17.3, 17.6, 18,
			18.3, 18.7, 19, 19.4, 19.7, 20.1, 20.4, 20.8, 21.1, 21.5, 21.8, 22.2, 22.5,
			22.9, 23.3, 23.6, 24, 24.3, 24.7, 24.7, 25.4, 25.7, 26.1, 26.4, 26.8, 27.1,
			27.5, 27.8, 28.2, 28.2, 28.5, 29.3, 29.6, 30, 30.3, 30.3, 30.7, 31, 31.4, 32.1, 32.4,
			32.8, 33.1, 33.5, 33.8, 33.1, 34.2, 34.5, 35.3, 35.6, 36, 36.3, 36.7, 37.4, 37.4, 37.7,
			38.1, 38.4, 38.8, 38.8, 39.1, 39.8, 40.2, 40.6,	40.9, 40.9, 41.3, 42, 42.3, 42.7, 43,
			43.4, 43.7, 44.1,44.4, 44.4, 45.1, 45.5, 45.8, 46.2, 46.6,46.9, 47.3, 47.6, 48,
			48.3, 48.3, 48.7, 49.4, 49.7, 50.1, 50.4, 50.8, 51.1, 51.5, 51.8, 52.2, 52.6, 52.9,
			53.3, 53.6, 53.6, 54.3, 54.7, 55, 55.4, 55.7, 56.1, 56.4, 56.8, 57.1, 57.5, 57.8, 58.2, 
			58.6, 58.9, 59.3, 59.6, 60 };

        public TPValueLabel(string PageBackImage, string text, MGControl.StateObject sourceSignal, string signalData, int foreColor, int backColor,
            int width, int height, int positionX, int positionY, TPFont font)
        {
            m_log = Util.LogManager.GetLogger(GetType());

            try
            {
                m_sourceSignal = sourceSignal;
                m_signalData = signalData;
                // Must run before Text is set, because the placeholder text uses m_EngUnit.
                CalculateScalingFactors(signalData);

                // An empty text shows the placeholder, e.g. " --- Lux".
                if (text != "") { this.Text = text; }
                else { this.Text = " --- " + m_EngUnit; }
                this.ForeColor = Color.FromArgb(foreColor);
                this.BackColor = Color.FromArgb(backColor);
                this.Location = new Point(positionX, positionY);
                this.Size = new Size(width, height);
                this.Font = font.Font;

                // Matches only the exact ARGB value of Color.Transparent, not every color with
                // zero alpha.
                if (this.BackColor.ToArgb() == Color.Transparent.ToArgb())
                {
                    try
                    {
                        // Without an existing image file no background box is made, and the label
                        // draws as a normal Label.
                        if ((PageBackImage != String.Empty) && (System.IO.File.Exists(PageBackImage)))
                        {
                            Bitmap BmpPage = new Bitmap(PageBackImage);
                            m_BgParent = new PictureBox();
                            m_BgParent.Location = this.Location;
                            m_BgParent.Size = this.Size;
                            m_BgParent.SizeMode = PictureBoxSizeMode.Normal;
                            m_BgParent.Dock = DockStyle.None;
                            m_BmpText = new Bitmap(this.Size.Width, this.Size.Height);
                            m_BmpBackGround = new Bitmap(this.Size.Width, this.Size.Height);
                            Graphics gr = Graphics.FromImage(m_BmpBackGround);
                            // Takes the page pixels at the label's own location and size, e.g. a
                            // label at (100, 50) sized 80x20 copies the page area from x 100 to
                            // 179 and y 50 to 69.
                            gr.DrawImage(BmpPage, new Rectangle(0, 0, this.Size.Width, this.Size.Height),
                                new Rectangle(this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);
                            gr.Dispose();
                            m_BgParent.Image = new Bitmap(this.Size.Width, this.Size.Height);

                            gr = Graphics.FromImage(m_BmpText);
                            gr.DrawImage(m_BmpBackGround, new Rectangle(0, 0, this.Size.Width, this.Size.Height),
                                new Rectangle(0, 0, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);
                            using (SolidBrush brush = new SolidBrush(this.ForeColor))
                                gr.DrawString(this.Text, this.Font, brush, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                            gr.Dispose();
                            BmpPage.Dispose();

                            // The temporary blank image is disposed before m_BmpText replaces it.
                            m_BgParent.Image.Dispose();
                            m_BgParent.Image = m_BmpText;
                        }
                    }
                    catch (System.Exception exe) 
                    { m_log.Catastrophic("TPValueLabel", exe.ToString()); }
                }

                // Bound before subscribing, because the event handler passes this delegate to
                // Invoke.
                NewValueTxtInLabelDelegate = new NewValueTxtInLabel(NewValueInLabel);

                // Dispose removes this subscription, so the source signal does not keep calling a
                // disposed label.
                m_sourceSignal.stateChanged += new MGControl.StateObject.ChangeStateEventHandler(SourceSignalStateChanged);
                // One-shot: the first tick, about 1000 ms later, brings the background box forward
                // and then the timer disables and disposes itself.
                m_ValueDrawTimer = new Timer();
                m_ValueDrawTimer.Interval = 1000;
                m_ValueDrawTimer.Enabled = true;
                m_ValueDrawTimer.Tick += new EventHandler(m_ValueDrawTimerTick);
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPValueLabel", ex.ToString());
            }
        }

        /// <summary>
        /// Needs Parent to be set; without one the call ends in the catch and nothing is added. The
        /// Contains check adds the box only once across repeated calls, and SendToBack puts it
        /// under its siblings.
        /// </summary>
        public void AddValueLabelToParent()
        {
            try
            {
                if (m_BgParent != null)
                {
                    if(!this.Parent.Controls.Contains(m_BgParent))
                    {
                        this.Parent.Controls.Add(m_BgParent);
                        m_BgParent.SendToBack();
                    }
                    m_BgParent.Image = m_BmpText;
                }
            }
            catch(System.Exception exe) {string msg = exe.Message;}
        }

        //SignalData=rMin,rMax,ScaleFactor,EngUnit
        private void CalculateScalingFactors(String SignalData)
        {
            // Defaults stay for any field not parsed. A missing part or a non-integer bound stops
            // the parse, keeps the values read so far and sets the unit to "-Err-". For example
            // "0,100" gives 0, 100, "0" and "-Err-", while "-30,60,1,C" gives a range of 90. A
            // null SignalData throws from Split before the try.
            m_rMin = 0;
            m_rMax = 100;
            m_ScaleFactor = "0";
            m_EngUnit = "";
            string[] Dataarr = SignalData.Split(',');
            try
            {
                m_rMin = Convert.ToInt32(Dataarr[0]);
                m_rMax = Convert.ToInt32(Dataarr[1]);
                m_ScaleFactor = Dataarr[2];
                m_EngUnit = Dataarr[3];
            }
            catch
            {
                m_EngUnit = "-Err-";
            }
            // Computed outside the try, so it uses whatever bounds were set, parsed or default.
            m_Range = m_rMax - m_rMin;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. With a composite background it first shows the
        /// plain background while m_BmpText is redrawn, so the bitmap being drawn on is not the one
        /// on display, and then shows the new composite.
        /// </summary>
        public void NewValueInLabel(String TextValue)
        {
            this.Text = TextValue;
            if ((this.BackColor.ToArgb() == Color.Transparent.ToArgb()) && (m_BmpBackGround != null))
            {
                m_BgParent.Image = m_BmpBackGround;
                Graphics gr = Graphics.FromImage(m_BmpText);
                gr.Clear(Color.White);
                gr.DrawImage(m_BmpBackGround, new Rectangle(0, 0, this.Size.Width, this.Size.Height),
                    new Rectangle(0, 0, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                    gr.DrawString(this.Text, this.Font, brush, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                gr.Dispose();
                m_BgParent.Image = m_BmpText;
            }
        }

        private void SourceSignalStateChanged(String signal, string parNum, MGControl.StateDigital digitalState,
            double analinkValue, String carHeatingParameters)
        {
            double value = 0;
            String txt = "";
            try
            {
                // Raw values below 1 show the placeholder with the unit instead of a number.
                if (analinkValue >= 1)
                {
                    // Values of 2 or more lose 2 and exactly 1 becomes 0, e.g. raw 257 becomes
                    // 255, the top of the 0 to 255 scale. Non-integer values between 1 and 2 pass
                    // unchanged.
                    if (analinkValue >= 2) analinkValue -= 2;
                    else if (analinkValue == 1) analinkValue--;
                    switch (m_ScaleFactor)
                    {
                        case "2":
                            // Logarithmic: with rMin 10 and an adjusted value of 255 this gives
                            // 10^2 * 10 = 1000. With rMin 1 a different curve is used, e.g. a
                            // value of 127 gives 10^3 * 0.1 = 100.
                            if (m_rMin != 1)
                            {
                                double exp = (2d * analinkValue) / 255;
                                value = Math.Pow(10, exp) * m_rMin;
                            }
                            else
                            {
                                double exp = (3d * (analinkValue + 1.0)) / 128;
                                value = Math.Pow(10, exp) * 0.1;
                            }
                            break;
                        case "3":
                            {
                                // Covers three decades above rMin, e.g. an adjusted value of 255
                                // gives 1000 * rMin.
                                double exp = (3D * analinkValue) / 255;
                                value = Math.Pow(10, exp) * m_rMin;
                            }
                            break;
                        default:
                            // For 0 to 50, the linear step gives 254 * 50 / 255 = 49.8, so adding
                            // one step lets the top value reach 50.
                            if (m_rMin == 0 && m_rMax == 50) analinkValue++; //Fix da 49.8 a 50
                            if (m_rMax == 60 && m_rMin == -30) //Gestione Temperatura
                            {
                                analinkValue++;
                                // Index is the adjusted value plus one, e.g. raw 2 gives 0 and
                                // then index 1. Convert.ToInt32 rounds non-integer values to the
                                // nearest integer.
                                value = m_TemperatureTable[Convert.ToInt32(analinkValue)];
                            }
                            else
                            {
                                // Linear scaling, e.g. 0 to 100 with an adjusted value of 51 gives
                                // 51 * 100 / 255 = 20.
                                value = (analinkValue * m_Range / 255) + m_rMin;
                            }

                            break;
                    }
                    // Lux shows whole numbers. Other units show at least two integer digits and
                    // one decimal, using the current culture's decimal separator, which is why the
                    // checks below also test for a comma.
                    if (m_EngUnit == "Lux")
                    {
                        txt = value.ToString("#0");
                    }
                    else
                    {
                        txt = value.ToString("00.0");
                    }

                    txt += " ";
                    txt += m_EngUnit;

                    // Turns a leading zero into two spaces, e.g. "07.4 C" becomes "  7.4 C". The
                    // check skips a "0," value in comma cultures and a lone "0 " such as a zero
                    // Lux reading.
                    if (txt.StartsWith("0") && !txt.StartsWith("0,") && !txt.StartsWith("0 "))
                    {
                        // "0" => "  "
                        txt = "  " + txt.Remove(0, 1);
                    }

                    // Removes the zero after the minus sign, e.g. "-05.0 C" becomes " -5.0 C".
                    if (txt.StartsWith("-0") && !txt.StartsWith("-0,"))
                    {
                        // "-0" => " "
                        txt = " " + txt.Remove(1, 1);
                    }

                    // Invoke blocks until the UI thread has updated the label. It throws if the
                    // label has no window handle yet, and the catch below handles that.
                    Invoke(NewValueTxtInLabelDelegate, new object[] { txt });
                }
                else
                {
                    txt += " --- ";
                    txt += m_EngUnit;
                    Invoke(NewValueTxtInLabelDelegate, new object[] { txt });
                }

            }
            catch (Exception ex)
            {
                m_log.Catastrophic("SourceSignalStateChanged", ex.ToString());
            }
        }

        /// <summary>
        /// The source signal outlives the label, so the label lets go of it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A new delegate instance removes the earlier one, because delegates compare equal
            // when target and method match.
            if (m_sourceSignal != null)
                m_sourceSignal.stateChanged -= new MGControl.StateObject.ChangeStateEventHandler(SourceSignalStateChanged);
            base.Dispose(disposing);
        }

        void m_ValueDrawTimerTick(object sender, EventArgs e)
        {
            try 
            { 
                // m_BmpText is only set after m_BgParent is created, so the box exists here.
                if(m_BmpText != null)
                {
                    m_BgParent.Image = m_BmpText;
                    // Raises the composite box above its siblings, this label included, so the
                    // background-with-text image is what shows.
                    m_BgParent.BringToFront();
                }
                // Disabling and disposing here makes the tick run only once.
                m_ValueDrawTimer.Enabled = false;
                m_ValueDrawTimer.Dispose();
                 }
            catch (Exception ex)
            {
                m_log.Catastrophic("m_LabelDrawTimerTick", ex.ToString());
            }
        }
    }
}
