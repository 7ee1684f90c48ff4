/*
 * Holds a value-entry dialog and shared drawing helpers for touch-panel controls. ValueSelectForm
 * hosts a ValueSelector, sets it up in its constructor and relies on the OK and Cancel buttons'
 * DialogResult to close it when shown modally; the caller then reads SelectedValue. PictureControl
 * draws a bitmap from ImageManager, centred, through an offscreen buffer with one colour keyed
 * out. Colors, Fonts, Pens and Brushes build their drawing objects once in static constructors and
 * hand out the same instances to every caller, and Brushes takes its button colours from Colors.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Util;

namespace TPControls {
    /// <summary>
    /// Summary description for ValueSelectForm.
    /// </summary>
    public class ValueSelectForm : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Created in InitializeComponent, then given its digits, sign and starting value by
        /// CreateValueSelector in the constructor.
        /// </summary>
        private ValueSelector valueSelector;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Assigned before InitializeComponent so that a failure while setting up the selector can
        /// still be logged.
        /// </summary>
        private readonly Log m_log;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            btnOK = new Button();
            btnCancel = new Button();
            valueSelector = new ValueSelector();

            SuspendLayout();

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(81, 155);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(72, 20);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(159, 155);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(72, 20);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";

            valueSelector.Location = new Point(4, 3);
            valueSelector.Name = "valueSelector";
            valueSelector.Size = new Size(226, 146);
            valueSelector.TabIndex = 0;

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(234, 178);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(valueSelector);
            Name = "ValueSelectForm";
            Text = "Change Value";
            ResumeLayout(false);
        }
        #endregion

        public ValueSelectForm(int numberOfIntegers, int numberOfDecimals, bool showSign, double initialValue, string MenuText) {
            m_log = Util.LogManager.GetLogger(GetType());

            InitializeComponent();
            this.Text = MenuText;
            // Any exception from CreateValueSelector is logged as catastrophic and then swallowed,
            // so the form is still built and can be shown with the selector in whatever state the
            // failed call left it.
            try {
                this.valueSelector.CreateValueSelector(numberOfIntegers, numberOfDecimals, showSign, initialValue);
            } catch (Exception e) {
                m_log.Catastrophic("ValueSelectForm", e.ToString());
            }
        }

        /// <summary>
        /// Read straight from the selector, whichever button closed the form; the caller checks the
        /// DialogResult to know whether the value was accepted.
        /// </summary>
        public double SelectedValue {
            get { return valueSelector.SelectorValue; }
        }
    }

    #region PictureControl
    public class PictureControl : Control {
        private Images m_image;
        private Bitmap m_bmpOffscreen;
        private Color m_transparentColor;

        private System.ComponentModel.IContainer components = null;

        public PictureControl() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Initialize our members
            m_image = Images.None;
            m_transparentColor = Color.Transparent;
        }

        /// <summary>
        /// Setting the image invalidates the control, so the new picture shows on the next paint.
        /// </summary>
        public Images Image {
            get { return m_image; }
            set {
                m_image = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Changing this does not invalidate, so it takes effect only on the next repaint.
        /// </summary>
        public Color TransparentColor {
            get { return m_transparentColor; }
            set { m_transparentColor = value; }
        }

        protected override void OnPaint(PaintEventArgs pe) {
            // The buffer is built on the first paint from the client size at that moment and
            // reused for every later paint.
            if (m_bmpOffscreen == null) {
                m_bmpOffscreen = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            }

            Graphics g = Graphics.FromImage(m_bmpOffscreen);
            g.Clear(this.BackColor);

            Rectangle r;
            // The buffer is filled with the parent's back colour so the control blends into it;
            // this needs Parent to be set whenever the control paints.
            Brush brushBack = new SolidBrush(Parent.BackColor);

            g.FillRectangle(brushBack, this.ClientRectangle);
            brushBack.Dispose();

            // Get requested image from the image manager
            Bitmap bmp = ImageManager.GetInstance().GetImage(m_image);

            if (bmp != null) {
                // Centres the bitmap: with a control width of 64 and a 48-pixel image, x = (64 -
                // 48) / 2 = 8; a larger image gives a negative offset and is cut on both sides.
                int x = (Width - bmp.Width) / 2;
                int y = (Height - bmp.Height) / 2;

                r = new Rectangle(x, y, bmp.Width, bmp.Height);

                System.Drawing.Imaging.ImageAttributes ia =
                    new System.Drawing.Imaging.ImageAttributes();

                // The same colour as both low and high key makes exactly that one colour
                // transparent.
                ia.SetColorKey(m_transparentColor, m_transparentColor);
                g.DrawImage(bmp, r, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                ia.Dispose();
            }
            g.Dispose();

            // The finished frame is copied to the screen in one call, and together with the empty
            // OnPaintBackground this avoids the flicker of erasing first.
            pe.Graphics.DrawImage(m_bmpOffscreen, 0, 0);

            base.OnPaint(pe);
        }

        /// <summary>
        /// The background is not erased here because OnPaint fills the whole client area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();

            this.Size = new System.Drawing.Size(64, 64);

            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
    
    #region Colors
    public static class Colors {
        private static Color m_jcBlue;
        private static Color m_jcCyan;
        private static Color m_jcGreen;

        static Colors() {
            m_jcBlue = Color.FromArgb(8, 51, 143);
            m_jcCyan = Color.FromArgb(0, 184, 224);
            m_jcGreen = Color.FromArgb(125, 186, 0);
        }

        public static Color JCBlue {
            get { return m_jcBlue; }
        }

        public static Color JCCyan {
            get { return m_jcCyan; }
        }

        public static Color JCGreen {
            get { return m_jcGreen; }
        }
    }
    #endregion

    #region Fonts
    /// <summary>
        /// Summary description for Fonts.
        /// </summary>
        public sealed class Fonts {
            private static Font m_buttonShortcut;
            private static Font m_buttonText;

            static Fonts() {
                // These Font objects are shared by every caller, so callers must not dispose them.
                m_buttonShortcut = new Font(System.Drawing.FontFamily.GenericSansSerif,
                    8.0f, FontStyle.Regular);
                m_buttonText = new Font(System.Drawing.FontFamily.GenericSansSerif,
                    9.0f, System.Drawing.FontStyle.Bold);
            }

            /// <summary>
            /// The private constructor leaves only the static members in use.
            /// </summary>
            private Fonts() { }

            public static Font ButtonShortcut {
                get { return m_buttonShortcut; }
            }

            public static Font ButtonText {
                get { return m_buttonText; }
            }
        }
        #endregion
    
    #region Pens
    /// <summary>
        /// Summary description for Pens.
        /// </summary>
        public sealed class Pens {
            private static Pen m_penBlack2;

            static Pens() {
                m_penBlack2 = new Pen(Color.Black, 2);
            }

            private Pens() { }

            public static Pen Black2 {
                get { return m_penBlack2; }
            }
        }
   #endregion
    #region Brushes
    /// <summary>
    /// Summary description for Brushes.
    /// </summary>
    public sealed class Brushes {
        private static Brush m_buttonBackground;
        private static Brush m_buttonBackgroundPressed;
        private static Brush m_buttonBackgroundDisabled;
        private static Brush m_buttonText;
        private static Brush m_buttonTextPressed;
        private static Brush m_buttonTextDisabled;
        static Brushes() {
            // Reading Colors here runs its static constructor first, so the brush colours are
            // always set.
            m_buttonBackground = new SolidBrush(Colors.JCCyan);
            m_buttonBackgroundPressed = new SolidBrush(Colors.JCBlue);
            m_buttonBackgroundDisabled = new SolidBrush(Color.LightGray);
            m_buttonText = new SolidBrush(Color.White);
            m_buttonTextPressed = new SolidBrush(Color.White);
            m_buttonTextDisabled = new SolidBrush(SystemColors.GrayText);
        }

        private Brushes() { }

        public static Brush ButtonBackground {
            get { return m_buttonBackground; }
        }

        public static Brush ButtonBackgroundPressed {
            get { return m_buttonBackgroundPressed; }
        }

        public static Brush ButtonBackgroundDisabled {
            get { return m_buttonBackgroundDisabled; }
        }

        public static Brush ButtonText {
            get { return m_buttonText; }
        }

        public static Brush ButtonTextPressed {
            get { return m_buttonTextPressed; }
        }

        public static Brush ButtonTextDisabled {
            get { return m_buttonTextDisabled; }
        }
    }
    #endregion
}
