/*
 * A small user control that shows a plus or minus sign picture above a button. Each click on the
 * button flips the sign, and SignPositive reads or sets it, with every change redrawing the
 * picture through UpdateSign. It starts positive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TPControls
{
    public class SignControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ImageButton ImageButtonSignToggle;
        private PictureControl PictureControlToggle;
        /// <summary>
        /// True shows the plus picture, false the minus picture.
        /// </summary>
        private bool m_signPositive;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
		#region Component Designer generated code
		private void InitializeComponent()
        {
            this.ImageButtonSignToggle = new TPControls.ImageButton();
            this.PictureControlToggle = new TPControls.PictureControl();
            this.SuspendLayout();
            // 
            // ImageButtonSignToggle
            // 
            this.ImageButtonSignToggle.Location = new System.Drawing.Point(0, 68);
            this.ImageButtonSignToggle.Name = "ImageButtonSignToggle";
            this.ImageButtonSignToggle.Size = new System.Drawing.Size(30, 30);
            this.ImageButtonSignToggle.TabIndex = 1;
            this.ImageButtonSignToggle.Text = "ImageButtonSignToggle";
            this.ImageButtonSignToggle.Click += new System.EventHandler(this.ButtonSignToggle_Click);
            this.ImageButtonSignToggle.DoubleClick += new System.EventHandler(this.ButtonSignToggle_Click);
            // 
            // PictureControlToggle
            // 
            this.PictureControlToggle.Location = new System.Drawing.Point(0, 31);
            this.PictureControlToggle.Name = "PictureControlToggle";
            this.PictureControlToggle.Size = new System.Drawing.Size(30, 36);
            this.PictureControlToggle.TabIndex = 0;
            this.PictureControlToggle.Text = "PictureControlToggle";
            // 
            // SignControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PictureControlToggle);
            this.Controls.Add(this.ImageButtonSignToggle);
            this.Name = "SignControl";
            this.Size = new System.Drawing.Size(31, 100);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// class constructor
        /// </summary>
        public SignControl()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
            ImageButtonSignToggle.Image = Images.PlusMinus;
            PictureControlToggle.Image = Images.PlusDigit;
            m_signPositive = true;
        }

        /// <summary>
        /// Flips the stored sign and redraws; the button's double-clicks are routed here as well.
        /// </summary>
        private void ButtonSignToggle_Click(object sender, EventArgs e)
        {
            if (m_signPositive)
                m_signPositive = false;
            else
                m_signPositive = true;
            UpdateSign();
        }

        public bool SignPositive
        {
            get
            {
                return m_signPositive;
            }
            // Setting redraws the picture even when the value is unchanged.
            set
            {
                m_signPositive = value;
                UpdateSign();
            }
        }

        private void UpdateSign()
        {
            if (m_signPositive)
                PictureControlToggle.Image = Images.PlusDigit;
            else
                PictureControlToggle.Image = Images.MinusDigit;
        }
    }
}
