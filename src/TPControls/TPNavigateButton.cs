/*
 * A button that holds one target page number and raises changed with it when clicked;
 * PageHolder.AddControl subscribes to this event and re-raises the number through its own.
 * Construction failures are logged, not thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TPControls
{
    /// <summary>
    /// Summary description for TPNavigateButton.
    /// </summary>
    public class TPNavigateButton : Button
    {
        /// <summary>
        /// An object of type
        /// <see cref="d:Util.Log">Log</see>
        /// , used for tracing purposes by this class.
        /// </summary>
        private readonly Util.Log m_log = null;

        /// <summary>
        /// Colours are packed 32-bit ARGB values, and the font is taken from the Font of the TPFont
        /// argument.
        /// </summary>
        public TPNavigateButton(int gotoPageNo,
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
                m_targetPage = gotoPageNo;
                this.Text = text;
                this.ForeColor = Color.FromArgb(foreColor);
                this.BackColor = Color.FromArgb(backColor);
                this.Size = new Size(width, height);
                this.Location = new Point(positionX, positionY);
                this.Font = font.Font;
                this.Click += new System.EventHandler(this.TPNavigateButton_Click);
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPNavigateButton", ex.ToString());
            }
        }

        /// <summary>
        /// With no subscriber a click does nothing; an exception thrown by a subscriber is caught
        /// and logged here.
        /// </summary>
        private void TPNavigateButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (changed != null)
                {
                    changed(m_targetPage);
                }
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPNavigateButton_Click", ex.ToString());
            }
        }

        /// <summary>
        /// Set once in the constructor, so every click reports the same page.
        /// </summary>
        private int m_targetPage;
        /// <summary>
        /// Raise designer to deliver target page for navigation
        /// </summary>
        public event ChangePageEventHandler changed = null;
    }
}
