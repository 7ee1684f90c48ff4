/*
 * A button that edits one value of a connected unit: on click it picks a dialog from the source
 * signal's SettingType, shows the source's current raw value converted to engineering units, and
 * writes the accepted entry, converted back to raw, into the target signal. Linear and logarithmic
 * scaling is set up once from a comma-separated parameter string of minimum, maximum, scale mode
 * and unit. After an analog or temperature setpoint is sent the text turns blue and a one-shot
 * two-minute timer is armed; when it fires, the callback is marshalled to the UI thread, which
 * clears the pending setpoint and turns the text black.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TPControls
{
    /// <summary>
    /// Control for displaying active signals with the forcolor deffered
    /// </summary>
    public class TPEditButton : System.Windows.Forms.Button
    {
        /// <summary>
        /// Signal written when a new value is accepted.
        /// </summary>
        private MGControl.StateObject m_targetSignal;

        /// <summary>
        /// Signal whose current value and SettingType drive the dialog.
        /// </summary>
        private MGControl.StateObject m_SourceSignal;

        /// <summary>
        /// Bounds in engineering units parsed from the parameter string; they also go to the
        /// dialogs as limits.
        /// </summary>
        private double m_rMin;

        private double m_rMax;

        private double m_Range;

        /// <summary>
        /// Scale mode as text: "2" and "3" select logarithmic scales, anything else, including
        /// null, the linear one.
        /// </summary>
        private string m_ScaleFactor;

        private string m_EngUnit = "";

        private float m_ScalingFactor;

        /// <summary>
        /// NaN means no setpoint is pending; otherwise it holds the last value sent, in engineering
        /// units.
        /// </summary>
        private double m_currentSet = Double.NaN;
        /// <summary>
        /// True from sending a setpoint until the timer resets it; while set, a cancelled dialog
        /// leaves m_currentSet alone.
        /// </summary>
        private bool m_currentSetWait;

        private System.Threading.Timer InvalidateCurrentSetTimer;

        public TPEditButton
            ( string text,
            MGControl.StateObject targetSignal,
            MGControl.StateObject SourceSignal,
            string AnalinkParams,
            int foreColor,
            int backColor,
            int width,
            int height,
            int positionX,
            int positionY,
            TPFont font
            )
        {
            m_log = Util.LogManager.GetLogger(this.GetType());

            try
            {
                this.Text = text;
                m_targetSignal = targetSignal;
                m_SourceSignal = SourceSignal;
                m_AnalinkParams = AnalinkParams;
                // With an empty string nothing is parsed, so minimum, maximum and range stay 0 and
                // the scale mode null, and the linear conversion then shows 0.
                if (m_AnalinkParams != String.Empty)
                {
                    CalculateScalingFactors(m_AnalinkParams);
                }
                // Colours are packed 32-bit ARGB values.
                this.ForeColor = Color.FromArgb(foreColor);
                this.BackColor = Color.FromArgb(backColor);
                this.Size = new Size(width, height);
                this.Location = new Point(positionX, positionY);
                this.Font = font.Font;
                this.Click += new System.EventHandler(TPEditButtonClick);

                // Created stopped (due time and period Timeout.Infinite). It is armed as a one-shot
                // only when a setpoint is sent.
                InvalidateCurrentSetTimer = new System.Threading.Timer(new System.Threading.TimerCallback(CurrentSetInvalidate), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            catch (Exception objException)
            {
                m_log.Catastrophic("TPEditButton", objException.ToString());
            }
        }

        private delegate void DelegateChangeForeColor();
        /// <summary>
        /// Runs on the UI thread: clears the pending setpoint, stops the timer and sets the text to
        /// black, not to the colour given at construction.
        /// </summary>
        private void ResetCurrentSet()
        {
            m_currentSet = Double.NaN;
            m_currentSetWait = false;

            InvalidateCurrentSetTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);

            this.ForeColor = Color.Black;
        }
        /// <summary>
        /// Timer callback on a thread-pool thread; Invoke runs ResetCurrentSet on the button's own
        /// thread and waits for it, and any failure is logged.
        /// </summary>
        private void CurrentSetInvalidate(object state)
        {
            try
            {
                DelegateChangeForeColor delInvalidate = new DelegateChangeForeColor(ResetCurrentSet);
                // The pages may have closed since the setpoint was sent.
                if (this.IsHandleCreated)
                    this.Invoke(delInvalidate, null);
            }
            catch (Exception objException)
            {
                m_log.Catastrophic("CurrentSetInvalidate", objException.ToString());
            }
        }

        /// <summary>
        /// The timer would otherwise outlive the button and call back on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (InvalidateCurrentSetTimer != null)
                InvalidateCurrentSetTimer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defaults are set first so a failure part way through keeps them for every field not yet
        /// parsed. For example "0,50" sets minimum 0 and maximum 50, then fails on the missing
        /// third field, leaving scale mode "0" and the unit "-Err-". Minimum and maximum must be
        /// whole numbers; "1.5" fails at once.
        /// </summary>
        private void CalculateScalingFactors(string SignalData)
        {
            m_rMin = 0;
            m_rMax = 100;
            m_ScaleFactor = "0";
            m_EngUnit = "";

            String[] AnaLinkData;

            AnaLinkData = SignalData.Split(',');

            try
            {
                m_rMin = Convert.ToInt32(AnaLinkData[0]);
                m_rMax = Convert.ToInt32(AnaLinkData[1]);
                m_ScaleFactor = AnaLinkData[2];
                m_EngUnit = AnaLinkData[3];
            }
            catch
            {
                 m_EngUnit = "-Err-";
            }
            // For "10,35,0,C" the range is 25 and the scaling factor 25/255, about 0.098.
            m_Range = m_rMax - m_rMin;
            m_ScalingFactor = (float)m_Range / 255;
        }

        private void TPEditButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // SettingType picks the dialog and the conversion: 1 scaled analog, 2 temperature,
                // 3 timer, 4 real time, 5 date, 6 car heating parameters, anything else a plain
                // value dialog.
                switch (m_SourceSignal.SettingType)
                {
                    //
                    // analink style integer setting
                    //
                    case 1:
                        double AnalogAsDefault = 0;
                        double AnalogValue = m_SourceSignal.AnalinkValue;
                        int decimals = 2;
                        int mantisse = 1;

                        // Converts the source's raw value to engineering units for display.
                        switch (m_ScaleFactor)
                        {
                            case "2":
                                // Two decades up from the minimum, rMin times 10 to the power
                                // 2·raw/255, so with minimum 10 a raw 0 shows 10 and raw 255 shows
                                // 1000. With a minimum of exactly 1 the scale instead runs over
                                // three decades from 0.1 in 128 steps, so raw 128 shows 100.
                                if (m_rMin != 1)
                                {
                                    double exp3 = (2 * AnalogValue / 255);
                                    AnalogAsDefault = (Math.Pow(10, exp3) * m_rMin);
                                }
                                else
                                {
                                    double exp1 = (3 * AnalogValue / 128);
                                    AnalogAsDefault = (Math.Pow(10, exp1) * 0.1);
                                }
                                mantisse = 0;
                                decimals = 6;
                                break;
                            // Three decades up from the minimum, rounded to the nearest 5: divided
                            // by 10, rounded to the nearest half, multiplied back and rounded up.
                            // With minimum 10 and raw 40 the value is about 29.55, giving 2.955,
                            // then 3, then 30.
                            case "3":
                                double exp2 = (3 * AnalogValue / 255);
                                AnalogAsDefault = (Math.Pow(10, exp2) * m_rMin);
                                AnalogAsDefault = AnalogAsDefault / 10;
                                int intRoundLog = (int)AnalogAsDefault;
                                double fractionLog = AnalogAsDefault % 1;
                                double resulRoundLog = 0;
                                if (fractionLog <= 0.25) resulRoundLog = intRoundLog;
                                if (fractionLog > 0.25 && fractionLog <= 0.75) resulRoundLog = intRoundLog + 0.5;
                                if (fractionLog > 0.75) resulRoundLog = intRoundLog + 1;
                                AnalogAsDefault = resulRoundLog * 10;
                                AnalogAsDefault = Math.Ceiling(AnalogAsDefault);
                                mantisse = 0;
                                decimals = 6;
                                break;
                            default:
                                // Linear scale rounded to the nearest half: fractions up to 0.25
                                // round down, up to 0.75 become .5, and above that round up. With
                                // minimum 10, maximum 35 and raw 100, 100·25/255+10 is about
                                // 19.80, which shows as 20.
                                AnalogAsDefault = ((AnalogValue * m_Range / 255) + m_rMin);
                                int intRound = (int)AnalogAsDefault;
                                double fraction = AnalogAsDefault % 1;
                                double resulRound = 0;
                                if (fraction <= 0.25) resulRound = intRound;
                                if (fraction > 0.25 && fraction <= 0.75) resulRound = intRound + 0.5;
                                if (fraction > 0.75) resulRound = intRound + 1;
                                AnalogAsDefault = resulRound;
                                break;
                        }

                        // The values passed as decimals and mantisse are 2 and 1 for the linear
                        // scale and 6 and 0 for the logarithmic ones; the current value is
                        // appended to the dialog text, and maximum and minimum are passed as
                        // limits.
                        ControlWindow.AnalinkSelectFormV2 dlg = new ControlWindow.AnalinkSelectFormV2(decimals, mantisse, false, AnalogAsDefault, this.Text + ": " + AnalogAsDefault, m_EngUnit, m_rMax, m_rMin);
                        dlg.ShowDialog();
                        if (dlg.toChange == true)
                        {
                            double AnalogAsRaw = 0;
                            double AnalogFromDlg = dlg.newValue;

                            // Blue marks a value that has been sent and not yet reset by the
                            // timer.
                            this.ForeColor = Color.Blue;
                            if (m_ScaleFactor == "2")
                            {
                                if (m_rMin != 1)
                                {
                                    // Inverse of the display formula, rounded up later: with
                                    // minimum 10 an entry of 100 gives 255·1/2 = 127.5, sent as
                                    // 128.
                                    AnalogAsRaw = 255 * Math.Log(AnalogFromDlg / m_rMin) / Math.Log(10) / 2;
                                }
                                else
                                {
                                    // With minimum 1 an entry of 100 gives 128·log10(1000)/3 =
                                    // 128.
                                    AnalogAsRaw = 128 * Math.Log(10 * AnalogFromDlg) / Math.Log(10) / 3;
                                }
                            }
                            else if (m_ScaleFactor == "3")
                            {
                                AnalogAsRaw = 255 * Math.Log(AnalogFromDlg / m_rMin) / Math.Log(10) / 3;
                            }
                            else
                            {
                                // Linear inverse: with minimum 10 and maximum 35 an entry of 20
                                // gives 102.
                                AnalogAsRaw = (AnalogFromDlg - m_rMin) * 255 / (m_rMax - m_rMin);
                            }
                            // Results of 256 or more are sent as 256.
                            if (AnalogAsRaw >= 256)
                            {
                                AnalogAsRaw = 256;
                            }
                            AnalogAsDefault = AnalogFromDlg;
                            m_currentSet = AnalogFromDlg;

                            //
                            // Create timer to invalidate currentset color
                            // on display, if there is no response from unit
                            //
                            m_currentSetWait = true;
                            // One-shot after 120 000 ms; sending again restarts the countdown.
                            InvalidateCurrentSetTimer.Change(120 * 1000, System.Threading.Timeout.Infinite);

                            // Rounds up, so 127.5 is sent as 128.
                            AnalogAsRaw = Math.Ceiling(AnalogAsRaw);
                            m_targetSignal.AnalinkValue = AnalogAsRaw;
                        }
                        else
                        {
                            // A cancelled dialog clears m_currentSet only when no sent setpoint is
                            // waiting on the timer.
                            if(!m_currentSetWait)
                                m_currentSet = Double.NaN;
                        }

                        break;

                    case 2:
                        int temperatureDecimals;
                        int temperatureMantissa;

                        // Exactly the 10 to 35 range is mapped onto the raw scale in 255 steps;
                        // any other range reads the raw value as tenths.
                        if (m_rMax == 35 && m_rMin == 10)
                        {
                            // Shown rounded to the nearest half as in the linear analog case; raw
                            // 102 shows 20.
                            double Analog = (m_SourceSignal.AnalinkValue * 25 / 255 + 10);
                            int intRound = (int)Analog;
                            double fraction = Analog % 1;
                            double resulRound = 0;
                            if (fraction <= 0.25) resulRound = intRound;
                            if (fraction > 0.25 && fraction <= 0.75) resulRound = intRound + 0.5;
                            if (fraction > 0.75) resulRound = intRound + 1;
                            Analog = resulRound;
                            temperatureDecimals = 2; temperatureMantissa = 1;
                            ControlWindow.AnalinkSelectFormV2 dlg2 = new ControlWindow.AnalinkSelectFormV2(temperatureDecimals, temperatureMantissa, false, Analog, this.Text + ": " + Analog, m_EngUnit, m_rMax, m_rMin);
                            dlg2.ShowDialog();
                            if (dlg2.toChange == true)
                            {
                                double tempset = dlg2.newValue;
                                // Inverse of the display formula: an entry of 22.5 gives 127.5,
                                // sent as 128 after rounding up.
                                tempset = (tempset - 10) * 255 / 25;
                                this.ForeColor = Color.Blue;


                                Analog = (tempset * 25 / 255 + 10);
                                // Computed from the unrounded raw value, so it equals the entered
                                // value up to floating-point rounding.
                                m_currentSet = (tempset * 25 / 255 + 10);

                                //
                                // Create timer to invalidate currentset color
                                // on display, if there is no response from unit
                                //
                                m_currentSetWait = true;
                                InvalidateCurrentSetTimer.Change(120 * 1000, System.Threading.Timeout.Infinite);

                                tempset = Math.Ceiling(tempset);
                                m_targetSignal.AnalinkValue = tempset;
                            }
                            else
                            {
                                if (!m_currentSetWait)
                                    m_currentSet = Double.NaN;
                            }
                        }
                        else
                        {
                            // The raw value holds tenths: raw 215 shows 21.5, and an entry of 21.5
                            // is sent back as 215.
                            double Analog = (m_SourceSignal.AnalinkValue / 10);
                            int intRound = (int)Analog;
                            double fraction = Analog % 1;
                            double resulRound = 0;
                            if (fraction <= 0.25) resulRound = intRound;
                            if (fraction > 0.25 && fraction <= 0.75) resulRound = intRound + 0.5;
                            if (fraction > 0.75) resulRound = intRound + 1;
                            Analog = resulRound;
                            temperatureDecimals = 2; temperatureMantissa = 1;
                            ControlWindow.AnalinkSelectFormV2 dlg2 = new ControlWindow.AnalinkSelectFormV2(temperatureDecimals, temperatureMantissa, false, Analog, this.Text + ": " + Analog, m_EngUnit, m_rMax, m_rMin);
                            dlg2.ShowDialog();
                            if (dlg2.toChange == true)
                            {
                                double tempset = dlg2.newValue;
                                this.ForeColor = Color.Blue;

                                Analog = tempset;
                                m_currentSet = tempset;

                                //
                                // Create timer to invalidate currentset color
                                // on display, if there is no response from unit
                                //
                                m_currentSetWait = true;
                                InvalidateCurrentSetTimer.Change(120 * 1000, System.Threading.Timeout.Infinite);

                                tempset = Math.Ceiling(tempset * 10);
                                m_targetSignal.AnalinkValue = tempset;
                            }
                            else
                            {
                                if (!m_currentSetWait)
                                    m_currentSet = Double.NaN;
                            }
                        }
                        break;

                    //
                    // Timer edit mask
                    //
                    case 3:
                        // Timer, real-time and date dialogs receive the raw value and their result
                        // is written unchanged, with no scaling, blue text or timer.
                        ControlWindow.TimerSelectFormV2 dlg3 = new ControlWindow.TimerSelectFormV2(2, 0, false, m_SourceSignal.AnalinkValue, this.Text);
                        dlg3.ShowDialog();
                        if (dlg3.toChange == true)
                        {
                            m_targetSignal.AnalinkValue = dlg3.newValue;
                        }
                        break;

                    //
                    // realtime edit mask
                    //
                    case 4:
                        ControlWindow.RealTimeSelectFormV2 dlg4 = new ControlWindow.RealTimeSelectFormV2(2, 0, false, m_SourceSignal.AnalinkValue, this.Text);
                        dlg4.ShowDialog();
                        if (dlg4.toChange == true)
                        {
                            m_targetSignal.AnalinkValue = dlg4.newValue;
                        }
                        break;

                    //
                    // date edit mask
                    //
                    case 5:
                        ControlWindow.CalendarSelectFormV2 dlg5 = new ControlWindow.CalendarSelectFormV2(2, 0, false, m_SourceSignal.AnalinkValue, this.Text);
                        dlg5.ShowDialog();
                        if (dlg5.toChange == true)
                        {
                            m_targetSignal.AnalinkValue = dlg5.newValue;
                        }
                        break;

                    case 6:
                        // Works on the signal's car heating parameters rather than its analog
                        // value.
                        ControlWindow.CarHeatingSelectFormV2 dlg6 = new ControlWindow.CarHeatingSelectFormV2(m_SourceSignal.CarHeatingParameters, this.Text);
                        dlg6.ShowDialog();
                        if (dlg6.toChange == true)
                            m_targetSignal.CarHeatingParameters = dlg6.newValue;
                        break;

                    default:
                        // This dialog reports acceptance through its DialogResult instead of a
                        // toChange flag.
                        ValueSelectForm valueSelectForm = new ValueSelectForm(4, 0, false, m_SourceSignal.AnalinkValue, this.Text);
                        if (DialogResult.OK == valueSelectForm.ShowDialog())
                        {
                            m_targetSignal.AnalinkValue = valueSelectForm.SelectedValue;
                        }
                        break;

                }
            }
            catch (Exception objException)
            {
                // Any exception from a dialog or a conversion is logged and not rethrown.
                m_log.Catastrophic("TPEditButtonClick", objException.ToString());
            }
        }

        /// <summary>
        /// The parameter string exactly as passed to the constructor.
        /// </summary>
        private string m_AnalinkParams;

        /// <summary>
        /// An object of type
        /// <see cref="d:Util.Log">Log</see>
        /// , used for tracing purposes by this class.
        /// </summary>
        private readonly Util.Log m_log = null;
    }
}
