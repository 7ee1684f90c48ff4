/*
 * A button that holds its target's digital state ON from mouse down to mouse up. The constructor
 * stores the target and applies text, colors, size, location and font, while both mouse overrides
 * run the base handler first and then go through SetTarget, which skips a null target.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MGControl;

namespace TPControls
{
    /// <summary>
    /// Button of a Touch_SignalButton object. Like the target of TPActiveImage, its target signal
    /// is ON while the button is pressed and OFF again on release.
    /// </summary>
    public class TPSignalButton : Button
    {
        /// <summary>
        /// Set before the try, so that both catch blocks can log.
        /// </summary>
        private readonly Util.Log m_log = null;

        private StateObject m_targetSignal;

        /// <summary>
        /// Colors are packed ARGB integers. A failure is logged and not rethrown.
        /// </summary>
        public TPSignalButton(StateObject targetSignal,
                              string text,
                              int foreColor,
                              int backColor,
                              int width,
                              int height,
                              int positionX,
                              int positionY,
                              TPFont font)
        {
            m_log = Util.LogManager.GetLogger(this.GetType());

            try
            {
                m_targetSignal = targetSignal;
                this.Text = text;
                // The int holds alpha in its top byte, so -16777216 (0xFF000000) gives opaque
                // black.
                this.ForeColor = Color.FromArgb(foreColor);
                this.BackColor = Color.FromArgb(backColor);
                this.Size = new Size(width, height);
                this.Location = new Point(positionX, positionY);
                // A null font throws here and is only logged, leaving the values set above in
                // place.
                this.Font = font.Font;
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPSignalButton", ex.ToString());
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetTarget(StateDigital.ON);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            SetTarget(StateDigital.OFF);
        }

        private void SetTarget(StateDigital state)
        {
            try
            {
                if (m_targetSignal != null)
                {
                    // A failure here is logged and swallowed, so mouse handling goes on.
                    m_targetSignal.DigitalState = state;
                }
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("SetTarget", ex.ToString());
            }
        }
    }
}
