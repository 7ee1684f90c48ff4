using System;
using System.Drawing;
using System.Windows.Forms;

namespace TPControls
{
    /// <summary>
    /// A row of digit counters, with a decimal point between the integer and the decimal digits
    /// and a sign control in front when a sign is shown.
    /// </summary>
    public class ValueSelector : System.Windows.Forms.UserControl
    {
        private const int DigitWidth = 33;

        private DigitCounterControl[] m_digits = new DigitCounterControl[0];
        private SignControl m_sign;
        private int m_numberOfDecimals;

        /// <summary>
        /// Lays out the controls for the given digits and shows the initial value on them. A
        /// value the digits cannot hold shows as the nearest one they can: 12345.6 on three
        /// integer digits and one decimal is 999.9, and without a sign a negative value is 0.
        /// </summary>
        public void CreateValueSelector(int numberOfIntegers, int numberOfDecimals, bool showSign, double initialValue)
        {
            this.SuspendLayout();
            this.Controls.Clear();
            m_sign = null;
            m_numberOfDecimals = numberOfDecimals;
            m_digits = new DigitCounterControl[numberOfIntegers + numberOfDecimals];
            int x = 0;
            if (showSign)
            {
                m_sign = new SignControl();
                m_sign.Location = new Point(x, 0);
                m_sign.SignPositive = initialValue >= 0;
                this.Controls.Add(m_sign);
                x += DigitWidth;
            }
            for (int i = 0; i < m_digits.Length; i++)
            {
                if (i == numberOfIntegers)
                {
                    PictureControl point = new PictureControl();
                    point.Image = Images.DecimalPoint;
                    point.Location = new Point(x, 31);
                    point.Size = new Size(12, 36);
                    this.Controls.Add(point);
                    x += 14;
                }
                m_digits[i] = new DigitCounterControl(false);
                m_digits[i].Location = new Point(x, 0);
                this.Controls.Add(m_digits[i]);
                x += DigitWidth;
            }

            double scale = Math.Pow(10, numberOfDecimals);
            long max = (long)Math.Pow(10, m_digits.Length) - 1;
            long scaled = (long)Math.Round(Math.Abs(initialValue) * scale);
            if (!showSign && initialValue < 0)
            {
                scaled = 0;
            }
            scaled = Math.Min(scaled, max);
            for (int i = m_digits.Length - 1; i >= 0; i--)
            {
                m_digits[i].DigitCounterValue = (int)(scaled % 10);
                scaled /= 10;
            }
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The value that the digits and the sign show now.
        /// </summary>
        public double SelectorValue
        {
            get
            {
                long scaled = 0;
                foreach (DigitCounterControl digit in m_digits)
                {
                    scaled = scaled * 10 + digit.DigitCounterValue;
                }
                double value = scaled / Math.Pow(10, m_numberOfDecimals);
                if (m_sign != null && !m_sign.SignPositive)
                {
                    value = -value;
                }
                return value;
            }
        }
    }
}
