/*
 * Shows a StateObject's digital state as one of two texts, and can make the current text flash.
 * When the page has a valid background image, or the back color is opaque, the constructor
 * pre-renders on, off and optional flash bitmaps and shows them in a PictureBox of the label's own
 * size and position, which ShowTextNewInLabel puts over the label on the first update. State
 * changes arrive through the stateChanged event, are passed to the UI thread by Invoke with
 * NewTextInLabelDelegate, and update both Text and the shown bitmap. A 500 ms timer swaps between
 * normal and flash bitmaps, and Dispose unsubscribes from the signal and stops the timer.
 */
#region TPOnOffLabel
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Util;
using MGControl;

namespace TPControls
{   
    /// <summary>
    /// Class for displaying On Off switch state (e.g. heating ON OFF) to control panel
    /// </summary>
    public class TPOnOffLabel : Label
    {      
        #region CLASS PARAMETERS

        // --- DELEGATES DEKLARATION ---
        public delegate void NewTextInStateLabel(string NewText);
        /// <summary>
        /// Set in the constructor to ShowTextNewInLabel; the event handler hands it to Invoke so
        /// the update runs on the UI thread.
        /// </summary>
        public NewTextInStateLabel NewTextInLabelDelegate;                

        private string m_onText;
        private string m_offText;
        /// <summary>
        /// Stays null when the back color is transparent and there is no usable background image;
        /// the label then only changes its Text.
        /// </summary>
        private PictureBox m_BgParent;        
        private Bitmap m_BmpOnText;
        private Bitmap m_BmpOffText;
        /// <summary>
        /// The flash bitmaps are built only when their flag is set; the timer reads null as "do not
        /// flash this state".
        /// </summary>
        private Bitmap m_BmpFlashOnText;
        private Bitmap m_BmpFlashOffText;
        private StateObject m_sourceSignal;
        private bool m_flashWhenSignalOn;
        private bool m_flashWhenSignalOff;
        private Timer m_timer;
        /// <summary>
        /// Flips on each timer tick while either flash flag is set; true selects the flash bitmap.
        /// </summary>
        private bool m_flashState;
        private Color m_flashColor;
        /// <summary>
        /// The fore color as it was at construction, restored on each tick when neither flash flag
        /// is set.
        /// </summary>
        private Color m_foreColor;

        /// <summary>
        /// A object for doing logging
        /// </summary>
        private readonly Log m_log;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public TPOnOffLabel(string PageBackImage, string onText, string offText, StateObject sourceSignal, int foreColor, int backColor, int foreColorFlash, int width, int height, int positionX, int positionY, TPFont font, bool flashOn, bool flashOff)
        {
            // The logger is assigned before the try block so the catch blocks can always log.
            m_log = LogManager.GetLogger(this.GetType());
            try
            {
                m_onText = onText;
                m_offText = offText;
                m_sourceSignal = sourceSignal;
                // Colors arrive as packed ARGB ints; the check below compares ARGB values, because
                // Color.FromArgb(0x00FFFFFF) never equals the named Color.Transparent.
                ForeColor = Color.FromArgb(foreColor);
                BackColor = Color.FromArgb(backColor);
                m_foreColor = ForeColor;
                m_flashColor = Color.FromArgb(foreColorFlash);
                this.Location = new Point(positionX, positionY);
                this.Size = new Size(width, height);                
                this.Font = font.Font;
                m_flashWhenSignalOff = flashOff;
                m_flashWhenSignalOn = flashOn;

                // Any state other than ON, UNKNOWN included, starts with the off text.
                if (sourceSignal.DigitalState == StateDigital.ON)
                {
                    this.Text = m_onText;
                }
                else
                {
                    this.Text = m_offText;
                }
                // die Hintergrundfarbe des Labels auf Transparent gesetzt?
                //
                if (BackColor.ToArgb() == Color.Transparent.ToArgb())
                {
                    // Bilderzustände berechnen, wenn ein Hintergrundbild vorhanden und gültig
                    //
                    try
                    {
                        // A background image given as an empty path, or one that does not exist,
                        // falls through, leaving m_BgParent null, so only plain Text updates are
                        // used.
                        if (PageBackImage != string.Empty && File.Exists(PageBackImage))
                        {
                            // temporaeren Control erzeugen
                            #region Prepare Bitmaps
                            Bitmap BgBmp = new Bitmap(PageBackImage);

                            // neuen Controlparent der den hinter dem Label liegenden Bildteil anzeigt
                            m_BgParent = new PictureBox();
                            // The PictureBox takes the label's location and size in the parent's
                            // coordinates, so once it is brought to the front it covers the label
                            // exactly.
                            m_BgParent.Location = this.Location;
                            m_BgParent.Size = this.Size;
                            m_BgParent.SizeMode = PictureBoxSizeMode.Normal;
                            m_BgParent.Dock = DockStyle.None;

                            // neue Bitmaps für die Bildberechnung 
                            // Bm = Bitmap mgr = Graphics Menge der Images, die die Graphics dafür verwendet werden
                            m_BmpOnText = new Bitmap(this.Size.Width, this.Size.Height);
                            m_BmpOffText = new Bitmap(this.Size.Width, this.Size.Height);
                            // erstes Bild setzen
                            m_BgParent.Image = new Bitmap(this.Size.Width, this.Size.Height);
                            // Bitmaps bearbeiten
                            Graphics Mgr = Graphics.FromImage(m_BmpOnText);

                            // Copies the part of the page image that lies under the label, so the
                            // image must use the same coordinates as the label's parent; a label
                            // at (40,100), 120x30 in size, takes pixels x 40 to 159 and y 100 to
                            // 129.
                            Mgr.DrawImage(BgBmp, new Rectangle(0, 0, this.Size.Width, this.Size.Height), new Rectangle(this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);

                            // The text is drawn within the label rectangle in the normal fore
                            // color, over the copied background.
                            Mgr.DrawString(m_onText, this.Font, new SolidBrush(this.ForeColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                            Mgr.Dispose();

                            Mgr = Graphics.FromImage(m_BmpOffText);
                            Mgr.DrawImage(BgBmp, new Rectangle(0, 0, this.Size.Width, this.Size.Height), new Rectangle(this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);
                            Mgr.DrawString(m_offText, this.Font, new SolidBrush(this.ForeColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                            Mgr.Dispose();

                            // The flash variants use the same background with the text in the
                            // flash color.
                            if (flashOn)
                            {
                                m_BmpFlashOnText = new Bitmap(this.Size.Width, this.Size.Height);
                                Mgr = Graphics.FromImage(m_BmpFlashOnText);
                                Mgr.DrawImage(BgBmp, new Rectangle(0, 0, this.Size.Width, this.Size.Height), new Rectangle(this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);
                                Mgr.DrawString(m_onText, this.Font, new SolidBrush(m_flashColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                                Mgr.Dispose();
                            }

                            if (flashOff)
                            {
                                m_BmpFlashOffText = new Bitmap(this.Size.Width, this.Size.Height);
                                Mgr = Graphics.FromImage(m_BmpFlashOffText);
                                Mgr.DrawImage(BgBmp, new Rectangle(0, 0, this.Size.Width, this.Size.Height), new Rectangle(this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height), GraphicsUnit.Pixel);
                                Mgr.DrawString(m_offText, this.Font, new SolidBrush(m_flashColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                                Mgr.Dispose();
                            }

                            BgBmp.Dispose();

                            // Hintergrund Control anzeigen
                            m_BgParent.Image.Dispose();
                            // The blank placeholder is replaced by the off bitmap, which is what
                            // appears when the PictureBox is first added, until ShowTextNewInLabel
                            // picks the right one.
                            m_BgParent.Image = m_BmpOffText;
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // An image error is logged and the label carries on; m_BgParent may
                        // already be set while the on and off bitmaps are still null.
                        m_log.Catastrophic("TPOnOffLabel", ex.ToString());
                    }
                }
                else
                {
                    #region Prepare Bitmaps
                    // neuen Controlparent der den hinter dem Label liegenden Bildteil anzeigt
                    m_BgParent = new PictureBox();

                    // With an opaque back color the bitmaps are filled with that color instead of
                    // a section of the page image.
                    Color BackClr = this.BackColor;

                    m_BgParent.Location = this.Location;
                    m_BgParent.Size = this.Size;
                    m_BgParent.SizeMode = PictureBoxSizeMode.Normal;
                    m_BgParent.Dock = DockStyle.None;
                    // Hintergrundfarbe des Parent-Controls setzen
                    m_BgParent.BackColor = BackClr;
                    // neue Bitmaps für die Bildberechnung
                    m_BmpOnText = new Bitmap(this.Size.Width, this.Size.Height);
                    // Bm = Bitmap mgr = Graphics Menge der Images, die die Graphics dafür verwendet werden
                    m_BmpOffText = new Bitmap(this.Size.Width, this.Size.Height);
                    // Bitmaps bearbeiten
                    Graphics BmpMgr = Graphics.FromImage(m_BmpOnText);

                    SolidBrush bgBrush = new SolidBrush(BackClr);
                    BmpMgr.FillRectangle(bgBrush, new Rectangle(0, 0, this.Size.Width, this.Size.Height));

                    BmpMgr.DrawString(m_onText, this.Font, new SolidBrush(this.ForeColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                    BmpMgr.Dispose();

                    // Bitmaps bearbeiten
                    BmpMgr = Graphics.FromImage(m_BmpOffText);

                    bgBrush = new SolidBrush(BackClr);
                    BmpMgr.FillRectangle(bgBrush, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                    BmpMgr.DrawString(m_offText, this.Font, new SolidBrush(this.ForeColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                    BmpMgr.Dispose();

                    if (flashOn)
                    {
                        m_BmpFlashOnText = new Bitmap(this.Size.Width, this.Size.Height);
                        BmpMgr = Graphics.FromImage(m_BmpFlashOnText);

                        // Reuses the brush made for the off bitmap; it carries the same back
                        // color.
                        BmpMgr.FillRectangle(bgBrush, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                        BmpMgr.DrawString(m_onText, this.Font, new SolidBrush(m_flashColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                        BmpMgr.Dispose();
                    }
                    if (flashOff)
                    {
                        m_BmpFlashOffText = new Bitmap(this.Size.Width, this.Size.Height);
                        BmpMgr = Graphics.FromImage(m_BmpFlashOffText);

                        BmpMgr.FillRectangle(bgBrush, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                        BmpMgr.DrawString(m_offText, this.Font, new SolidBrush(m_flashColor), new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                        BmpMgr.Dispose();
                    }

                    #endregion
                }

                // The timer runs from construction on, even when neither flash flag is set; each
                // tick then only resets the fore color.
                m_flashState = false;
                m_timer = new System.Windows.Forms.Timer();
                // A Windows Forms timer ticks on the UI thread, so m_timerTick can set
                // m_BgParent.Image without Invoke; 500 ms per phase gives a one-second flash
                // cycle.
                m_timer.Interval = 500;
                m_timer.Enabled = true;
                m_timer.Tick += new EventHandler(m_timerTick);

                NewTextInLabelDelegate = new NewTextInStateLabel(this.ShowTextNewInLabel);

                // Subscribing last means no event reaches the label before its bitmaps and
                // delegate exist; an exception earlier in the constructor is logged and swallowed,
                // and then neither the timer nor the subscription is set up.
                m_sourceSignal.stateChanged += new StateObject.ChangeStateEventHandler(this.SourceSignal_stateChanged);
            }
            catch (Exception ex)
            {
                // log it
                m_log.Catastrophic("TPOnOffLabel", ex.ToString());
            }
        }

        /// <summary>
        /// The source signal and the timer outlive the label, so the label lets go of both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Removing a newly created delegate works because delegates compare equal when their
            // target and method match.
            if (m_sourceSignal != null)
                m_sourceSignal.stateChanged -= new StateObject.ChangeStateEventHandler(this.SourceSignal_stateChanged);
            if (m_timer != null)
                m_timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label must already have a parent on its first call, because the PictureBox is added
        /// to Parent.Controls then and only once, as the Contains check guards.
        /// </summary>
        public void ShowTextNewInLabel(string Text)
        {
            //
            // muss man etwas tun, um den Label zu malen?
            //
            if (m_BgParent != null)
            {
                // Parentcontrol im Form anzeigen, wenn es nicht schon enthalten ist.
                if (this.Parent.Controls.Contains(m_BgParent) == false)
                {
                    this.Parent.Controls.Add(m_BgParent);
                    m_BgParent.BringToFront();
                }
                // Text is updated even when the PictureBox covers the label.
                this.Text = Text;

                // sind es On oder OFF ? Dann den On/FF Hintergrund als BgCtrl setzen
                //
                if (Text == m_onText)
                {
                    // The bitmap is chosen by comparing the text, so if the on and off texts are
                    // equal the on bitmap is always shown.
                    m_BgParent.Image = m_BmpOnText;
                }
                else
                {
                    m_BgParent.Image = m_BmpOffText;
                }
            }
            else
            {
                // spiel den Text in den Label
                this.Text = Text;
            }
        }

        /// <summary>
        /// Updates the display state of an On Off switch
        /// </summary>
        private void SourceSignal_stateChanged(string signal, string parNum, StateDigital digitalState, double analinkValue, string carHeatingParameters)
        {
            // jetzt den Label aktualisieren.
            //
            try
            {
                // ist das Signal ON? oder OFF?
                //
                if (m_sourceSignal.DigitalState == StateDigital.ON)
                {
                    // The event arguments are ignored; the state is read again from
                    // m_sourceSignal. Invoke waits until the UI thread has run the update, and any
                    // failure, such as a missing window handle, is logged by the catch below.
                    this.Invoke(NewTextInLabelDelegate, new object[1] { m_onText });
                }
                else
                {
                    this.Invoke(NewTextInLabelDelegate, new object[1] { m_offText });
                }
            }
            catch (Exception ex)
            {
                // log it
                m_log.Catastrophic("SourceSignal_stateChanged", ex.ToString());
            }
        }

        /// <summary>
        /// Runs every 500 ms on the UI thread and swaps bitmaps only for the state that should
        /// flash.
        /// </summary>
        private void m_timerTick(object sender, EventArgs e)
        {
            try
            {
                // With no flash flags set, m_flashState never changes from false.
                if (!m_flashWhenSignalOff && !m_flashWhenSignalOn)
                {
                    ForeColor = m_foreColor;
                }
                else if (m_flashState)
                {
                    m_flashState = false;
                }
                else
                {
                    m_flashState = true;
                }

                // Flashing happens only while the state is ON; when it changes, ShowTextNewInLabel
                // has already put up the normal bitmap for the new state.
                if (m_flashWhenSignalOn && m_sourceSignal.DigitalState == StateDigital.ON)
                {
                    if (m_flashState)
                    {
                        if (m_BmpFlashOnText != null)
                        {
                            m_BgParent.Image = m_BmpFlashOnText;
                        }
                    }
                    else
                    {
                        // The check for the flash bitmap also guards the restore, so without
                        // pre-rendered bitmaps nothing is swapped and m_BgParent is never touched.
                        if (m_BmpFlashOnText != null)
                        {
                            m_BgParent.Image = m_BmpOnText;
                        }
                    }
                }
                // Only OFF flashes here; UNKNOWN shows the off text but does not flash.
                if (m_flashWhenSignalOff && m_sourceSignal.DigitalState == StateDigital.OFF)
                {
                    if (m_flashState)
                    {
                        if (m_BmpFlashOffText != null)
                        {
                            m_BgParent.Image = m_BmpFlashOffText;
                        }
                    }
                    else
                    {
                        if (m_BmpFlashOffText != null)
                        {
                            m_BgParent.Image = m_BmpOffText;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // log it
                m_log.Catastrophic("m_timerTick", ex.ToString());
            }
        }

    }
    #endregion
}
