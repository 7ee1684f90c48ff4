/*
 * Builds one page of the touch panel display as a panel sized and coloured from its constructor
 * arguments, optionally covered by a background picture loaded from a file. Controls handed to
 * AddControl are kept in TouchPanelControls and, for the known control types, placed on the panel
 * with any picture box pushed behind them. Navigate buttons have their page requests re-raised
 * through this panel's own changed event. Double-clicking the background switches the shared page
 * form between a borderless full-size layout and a small sizable window, keeping the full size in
 * a static field. FinalizePanel re-applies the picture-behind, buttons-in-front order once all
 * controls are in.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Util;

namespace TPControls
{
    /// <summary>
    /// Summary description for PageHolder.
    /// </summary>
    public class PageHolder : System.Windows.Forms.Panel
    {
        public PageHolder(Point size, string name, int pageNo, int backColor, string backImage)
        {
            // The logger is fetched before the try so every catch below can use it; if this call
            // itself throws, the constructor fails.
            m_log = LogManager.GetLogger(this.GetType());

            try
            {
                // The Point argument carries a size, with X as the width and Y as the height.
                this.Size = new Size(size.X, size.Y);
                m_name = name;
                m_pageNo = pageNo;
                // backColor is a packed 32-bit ARGB value, so its top byte is the alpha.
                this.BackColor = Color.FromArgb(backColor);
                m_backImage = backImage;
                m_touchPanelControls = new List<object>();
                this.Location = new Point(0, 0);
                this.Controls.Clear();
                // With an empty path, or a path to a missing file, the panel gets no picture box
                // and takes double-clicks itself. Otherwise the picture box, which covers the
                // whole panel, takes them.
                if (m_backImage != "" && File.Exists(m_backImage))
                {
                    try
                    {
                        using (FileStream fileStream = new FileStream(m_backImage, FileMode.Open, FileAccess.Read))
                        {
                            // The whole file is read into a byte array and the image is decoded
                            // from a memory stream over that array.
                            byte[] buffer = new byte[fileStream.Length];
                            fileStream.Read(buffer, 0, (int)fileStream.Length);
                            using (MemoryStream memoryStream = new MemoryStream(buffer))
                            {
                                PictureBox pictureBox = new PictureBox();
                                // Docked to fill, the picture box covers the panel; with Normal
                                // size mode the image is drawn at its own size from the top-left
                                // corner, so it is clipped or leaves area uncovered when the sizes
                                // differ.
                                pictureBox.Dock = DockStyle.Fill;
                                pictureBox.SizeMode = PictureBoxSizeMode.Normal;
                                pictureBox.Size = this.Size;
                                // A bitmap needs its stream as long as it lives, so the picture
                                // box gets a copy that does not depend on the stream closed below.
                                using (Bitmap loaded = new Bitmap(memoryStream))
                                {
                                    pictureBox.Image = new Bitmap(loaded);
                                }
                                this.Controls.Add(pictureBox);
                                pictureBox.DoubleClick += new System.EventHandler(this.PageHolder_DoubleClick);
                                // Kept behind every other control so page controls added later can
                                // sit on top of it.
                                pictureBox.SendToBack();
                                memoryStream.Close();
                            }
                            fileStream.Close();
                        }
                    }
                    catch (Exception objException)
                    {
                        // A failed image load is logged and the page is still built, only without
                        // a picture.
                        m_log.Catastrophic("PageHolder", objException.ToString());
                    }
                }
                else
                {
                    this.DoubleClick += new System.EventHandler(this.PageHolder_DoubleClick);
                }
            }
            catch (Exception objException)
            {
                m_log.Catastrophic("PageHolder", objException.ToString());
            }
        }

        /// <summary>
        /// The size of the shared page form saved on switching to windowed mode. All pages share
        /// it, so the switch back may be made on another page.
        /// </summary>
        static Size CurrentSize;

        /// <summary>
        /// Chooses the layout from Util.CoreDLL.GetLastWindowsTaskBarSetting(): when it returns
        /// true the taskbar is hidden and the form becomes borderless at the saved size at the
        /// screen origin; otherwise the taskbar is shown and the form becomes a sizable window. The
        /// handler acts on TPPageForm.Instance, not on this panel, so it behaves the same from any
        /// page.
        /// </summary>
        private void PageHolder_DoubleClick(object sender, EventArgs e)
        {
            if (Util.CoreDLL.GetLastWindowsTaskBarSetting())
            {
                Util.CoreDLL.HideTaskBar();
                TPPageForm.Instance.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                TPPageForm.Instance.ControlBox = false;
                TPPageForm.Instance.Size = CurrentSize;
                TPPageForm.Instance.Left = 0;
                TPPageForm.Instance.Top = 0;
            }
            else
            {
                Util.CoreDLL.ShowTaskBar();
                TPPageForm.Instance.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                TPPageForm.Instance.ControlBox = true;
                // The full size is saved before shrinking, so the other branch can put it back,
                // even when it runs from another page.
                CurrentSize = TPPageForm.Instance.Size;
                // The windowed layout is a fixed 550 by 400 window placed 40 pixels from the
                // top-left corner of the screen.
                TPPageForm.Instance.Height = 400;
                TPPageForm.Instance.Width = 550;
                TPPageForm.Instance.Left = 40;
                TPPageForm.Instance.Top = 40;
            }
        }
        /// <summary>
        /// First sends every picture box to the back, then brings each edit, signal, URL and
        /// navigate button and each active image to the front, in their order within Controls.
        /// Labels and static images stay where they are, between the picture and the buttons. Types
        /// are compared exactly, so a subclass of any of these is not moved.
        /// </summary>
        public void FinalizePanel()
        {
            foreach (Object c in this.Controls)
            {
                if (c.GetType() == typeof(PictureBox))
                    ((PictureBox)c).SendToBack();
            }
            foreach (Object c in this.Controls)
            {
                if (c.GetType() == typeof(TPEditButton))
                    ((TPEditButton)c).BringToFront();
                else  if (c.GetType() == typeof(TPSignalButton))
                    ((TPSignalButton)c).BringToFront();
                else if (c.GetType() == typeof(TPURLButton))
                    ((TPURLButton)c).BringToFront();
                else if (c.GetType() == typeof(TPNavigateButton))
                    ((TPNavigateButton)c).BringToFront();
                else if (c.GetType() == typeof(TPActiveImage))
                    ((TPActiveImage)c).BringToFront();
            }
        }
        public string NamePageHolder
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public int PageNo
        {
            get
            {
                return m_pageNo;
            }
            set
            {
                m_pageNo = value;
            }
        }

        /// <summary>
        /// Replacing the list only changes what this property returns; nothing is added to or
        /// removed from the panel's Controls.
        /// </summary>
        public List<object> TouchPanelControls
        {
            get
            {
                return m_touchPanelControls;
            }
            set
            {
                m_touchPanelControls = value;
            }
        }

        /// <summary>
        /// The control is appended to the list before it is placed, so an object of a type
        /// AddControlToPanel does not know is still listed but not shown. A null control is
        /// appended as well, after which the type checks throw and the catches log it.
        /// </summary>
        public void AddControl(object control)
        {
            try
            {
                m_touchPanelControls.Add(control);
                AddControlToPanel(control);

                // The exact-type check means only a TPNavigateButton itself, not a subclass, has
                // its page requests forwarded.
                if (control.GetType() == typeof(TPNavigateButton))
                {
                    (control as TPNavigateButton).changed += new ChangePageEventHandler(ChangePage);
                }
            }
            catch (Exception objException)
            {
                m_log.Catastrophic("AddControl", objException.ToString());
            }
        }

        /// <summary>
        /// Re-raises a navigate button's target page number to this panel's subscribers; with none
        /// subscribed the request is dropped.
        /// </summary>
        private void ChangePage(int pageNo)
        {
            try
            {
                if (changed != null)
                {
                    changed(pageNo);
                }
            }
            catch (Exception objException)
            {
                m_log.Catastrophic("ChangePage", objException.ToString());
            }
        }

        /// <summary>
        /// Places the control on the panel when its exact type is one of the nine listed; any other
        /// object is ignored here.
        /// </summary>
        private void AddControlToPanel(object o)
        {
            try
            {
                if (o.GetType() == typeof(TPActiveImage))
                {
                    TPActiveImage activeImage = o as TPActiveImage;
                    this.Controls.Add(activeImage);
                }
                else if (o.GetType() == typeof(TPNavigateButton))
                {
                    TPNavigateButton navigateButton = o as TPNavigateButton;
                    this.Controls.Add(navigateButton);
                }
                else if (o.GetType() == typeof(TPURLButton))
                {
                    TPURLButton urlButton = o as TPURLButton;
                    this.Controls.Add(urlButton);
                }
                else if (o.GetType() == typeof(TPOnOffLabel))
                {
                    TPOnOffLabel offOnLabel = o as TPOnOffLabel;
                    this.Controls.Add(offOnLabel);
                }
                else if (o.GetType() == typeof(TPSignalButton))
                {
                    TPSignalButton signalButton = o as TPSignalButton;
                    this.Controls.Add(signalButton);
                }
                else if (o.GetType() == typeof(TPStaticImage))
                {
                    TPStaticImage staticImage = o as TPStaticImage;
                    this.Controls.Add(staticImage);
                }
                else if (o.GetType() == typeof(TPStaticLabel))
                {
                    TPStaticLabel staticLabel = o as TPStaticLabel;
                    this.Controls.Add(staticLabel);
                    // Called only after the label has been added, so the label already has this
                    // panel as its parent.
                    staticLabel.AddStaticLabelToParent();
                }
                else if (o.GetType() == typeof(TPValueLabel))
                {
                    TPValueLabel valueLabel = o as TPValueLabel;
                    this.Controls.Add(valueLabel);
                    valueLabel.AddValueLabelToParent();
                }                
                else if (o.GetType() == typeof(TPEditButton))
                {
                    TPEditButton editButton = o as TPEditButton;
                    this.Controls.Add(editButton);
                }

                // Controls.Add puts the new control at the bottom of the z-order, beneath a
                // fill-docked picture box, so each picture box is sent back again after every
                // addition; without this the new control would be hidden.
                foreach (Object c in this.Controls)
                {
                    if (c.GetType() == typeof(PictureBox))
                        ((PictureBox)c).SendToBack();
                }

            }
            catch (Exception objException)
            {
                m_log.Catastrophic("AddControlToPanel", objException.ToString());
            }
        }
        private string m_name;
        private int m_pageNo;
        /// <summary>
        /// Path of the background image; an empty string means none.
        /// </summary>
        private string m_backImage;
        /// <summary>
        /// Every object passed to AddControl, in order, including ones not placed on the panel.
        /// </summary>
        private List<object> m_touchPanelControls;

        /// <summary>
        /// Raise designer to deliver target page for navigation
        /// </summary>
        public event ChangePageEventHandler changed = null;

        /// <summary>
        /// An object of type
        /// <see cref="d:Util.Log">Log</see>
        /// , used for tracing purposes by this class.
        /// </summary>
        private readonly Util.Log m_log = null; 
    }
}
