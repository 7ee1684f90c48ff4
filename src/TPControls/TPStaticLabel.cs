/*
 * Two controls built from page settings. TPStaticLabel is a Label with a special path for a
 * transparent back colour when a page background image exists. It then renders the slice of that
 * image behind the label, plus its text, into a bitmap and shows it in a sibling PictureBox of the
 * same size and position. AddStaticLabelToParent puts that PictureBox into the label's parent, and
 * a one-shot timer later brings it in front of the label. TPStaticImage is a PictureBox that loads
 * an image file fully into memory.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
namespace TPControls
{
    public class TPStaticLabel : Label
    {
        #region fields
        readonly Util.Log m_log;

        #endregion

        private PictureBox m_StaticLabelBgParent;
        private Bitmap m_BmpText;
        private Timer m_LabelDrawTimer;
        public TPStaticLabel(string PageBackImage, string text, int foreColor, int backColor, int width, int height, int positionX, int positionY, TPFont font)
        {
            m_log = Util.LogManager.GetLogger(this.GetType());
            try
            {
                this.BackColor = Color.FromArgb(backColor);
                this.ForeColor = Color.FromArgb(foreColor);
                this.Text = text;
                this.Height = height;
                this.Width = width;
                this.Location = new Point(positionX, positionY);
                this.Font = font.Font;

                // Only a colour whose ARGB equals that of Color.Transparent takes this path; any
                // other colour with zero alpha does not.
                if (this.BackColor.ToArgb() == Color.Transparent.ToArgb())
                {
                    try
                    {
                        // Without a readable background image no bitmap is built, and the label
                        // draws on its own as usual.
                        if ((PageBackImage != string.Empty) && File.Exists(PageBackImage))
                        {

                            Bitmap bmpBg = new Bitmap(PageBackImage);
                            m_StaticLabelBgParent = new PictureBox();
                            m_StaticLabelBgParent.Location = this.Location;
                            m_StaticLabelBgParent.Size = this.Size;
                            m_StaticLabelBgParent.SizeMode = PictureBoxSizeMode.Normal;
                            m_StaticLabelBgParent.Dock = DockStyle.None;
                            m_BmpText = new Bitmap(this.Size.Width, this.Size.Height);

                            m_StaticLabelBgParent.Image = new Bitmap(this.Size.Width, this.Size.Height);
                            Graphics grp = Graphics.FromImage(m_BmpText);
                            // The source rectangle is taken at the label's own location in the
                            // page image. A label at (40,60) sized 100x20 copies image pixels x 40
                            // to 139 and y 60 to 79 to the bitmap's origin, so the picture matches
                            // the page only if the image is drawn at the page's origin.
                            grp.DrawImage(bmpBg, new Rectangle(0, 0, this.Size.Width, this.Size.Height), new Rectangle(this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);
                            using (SolidBrush brush = new SolidBrush(this.ForeColor))
                                grp.DrawString(this.Text, this.Font, brush, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                            grp.Dispose();
                            bmpBg.Dispose();
                            m_StaticLabelBgParent.Image.Dispose();
                            // The placeholder bitmap is released and the composed one is shown.
                            // m_BmpText stays with this label and is reassigned by the later
                            // methods.
                            m_StaticLabelBgParent.Image = m_BmpText;
                        }

                    }
                    catch (Exception ex)
                    {
                        m_log.Catastrophic("TPStaticLabel", ex.ToString());
                    }

                    // One-shot 1000 ms timer. It is created whenever the back colour is
                    // transparent, even when no bitmap was built; its Tick runs on the UI thread.
                    m_LabelDrawTimer = new Timer();
                    m_LabelDrawTimer.Interval = 1000;
                    m_LabelDrawTimer.Enabled = true;
                    m_LabelDrawTimer.Tick += new EventHandler(m_LabelDrawTimerTick);
                }
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPStaticLabel", ex.ToString());
            }
        }
        /// <summary>
        /// Call this only after the label has been added to a parent. With no parent the access
        /// throws and the exception is discarded. The Contains check keeps repeated calls from
        /// adding the picture twice, and SendToBack places it behind its siblings.
        /// </summary>
        public void AddStaticLabelToParent()
        {
            try
            {
                if (m_StaticLabelBgParent != null)
                {
                    if (!this.Parent.Controls.Contains(m_StaticLabelBgParent))
                    {
                        this.Parent.Controls.Add(m_StaticLabelBgParent);
                        m_StaticLabelBgParent.SendToBack();
                    }
                    m_StaticLabelBgParent.Image = m_BmpText;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }

        }
        /// <summary>
        /// Fires once. It brings the picture, which has the label's size and position, in front of
        /// the label and then disposes the timer. With no bitmap it only disposes the timer.
        /// </summary>
        void m_LabelDrawTimerTick(object sender, EventArgs e)
        {
            try
            {
                if (m_BmpText != null)
                {
                    m_StaticLabelBgParent.Image = m_BmpText;
                    m_StaticLabelBgParent.BringToFront();
                }
                m_LabelDrawTimer.Enabled = false;
                m_LabelDrawTimer.Dispose();
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("m_LabelDrawTimerTick", ex.ToString());
            }

        }
    }
    public class TPStaticImage : PictureBox
    {
        #region fields
        readonly Util.Log m_log;

        #endregion

        /// <summary>
        /// Reads the whole file into a byte array before decoding, so no stream over the file stays
        /// open once loading is done. A missing file leaves Image empty without any log entry.
        /// </summary>
        public TPStaticImage(string imagePath, int width, int height, int positionX, int positionY)
        {
            m_log = Util.LogManager.GetLogger(this.GetType());
            try
            {
                this.Width = width;
                this.Height = height;
                this.Location = new Point(positionX, positionY);
                this.SizeMode = PictureBoxSizeMode.StretchImage;
                if (File.Exists(imagePath))
                {
                    using (FileStream fileStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
                    {
                        Byte[] imgArray = new Byte[fileStream.Length];
                        fileStream.Read(imgArray, 0, (int)fileStream.Length);
                        using (MemoryStream ms = new MemoryStream(imgArray))
                        {
                            // A bitmap needs its stream while it lives, so the picture is a copy.
                            using (Bitmap loaded = new Bitmap(ms))
                                this.Image = new Bitmap(loaded);
                            ms.Close();
                        }
                        fileStream.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                m_log.Catastrophic("TPStaticImage", ex.ToString());
            }
        }
    }
}
