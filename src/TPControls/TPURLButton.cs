/*
 * A button that, when clicked, launches iesample.exe with the stored URL as its command-line
 * argument. The constructor sets text, colors, size, location and font, and attaches the click
 * handler last. Any exception in the constructor or the handler is logged as catastrophic rather
 * than thrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TouchPanel;
using TouchPanel.CommonData;
using System.Diagnostics;
using Util;

namespace TPControls
{
    public class TPURLButton : Button
    {
        private string m_TargetUrl;
        private readonly Log m_log;

        public TPURLButton(string TargetUrl, string text, int foreColor, int backColor, int width, int height, int positionX, int positionY, TPFont font)
        {
            m_log =  LogManager.GetLogger(this.GetType());

            try
            {

                m_TargetUrl = TargetUrl;
                this.Text = text;
                // Colors are packed 32-bit ARGB with alpha in the top byte, so 0x00FF0000 is fully
                // transparent red and 0xFF0000FF is opaque blue.
                this.ForeColor = Color.FromArgb(foreColor);
                this.BackColor = Color.FromArgb(backColor);
                this.Size = new Size(width, height);
                this.Location = new Point(positionX, positionY);
                this.Font = font.Font;
                this.Click += new EventHandler(TPURLButton_Click);
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPURLButton", ex.ToString());
            }
        }

        void TPURLButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo startUrl = new System.Diagnostics.ProcessStartInfo();
                startUrl.FileName = "iesample.exe";
                // With shell execute off, the file name is started as a program rather than opened
                // through the shell.
                startUrl.UseShellExecute = false;
                startUrl.Arguments = m_TargetUrl;
                Process.Start(startUrl).Dispose();
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPURLButton_Click", ex.ToString());
            }

        }




    }
}
