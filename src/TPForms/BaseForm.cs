using System;
using System.Drawing;
using System.Windows.Forms;
using Util;
using TPControls;


namespace TPForms
{
    /// <summary>
    /// Summary description for BaseForm.
    /// </summary>
    public class BaseForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected readonly Util.Log m_log = null;
        protected readonly Util.Localizer m_lcl = null;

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseForm";
            this.Text = "BaseForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.BaseForm_Deactivate);
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.Closed += new System.EventHandler(this.BaseForm_Closed);
            this.Activated += new System.EventHandler(this.BaseForm_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.BaseForm_Closing);
            this.ResumeLayout(false);

        }
		#endregion
    
        /// <summary>
        /// Full-screen base form that every page form derives from.
        /// </summary>
        public BaseForm()
        {
            // The logger is created for the runtime type, so entries name the derived form rather
            // than BaseForm.
            m_log = LogManager.GetLogger(this.GetType());
            m_lcl = new Util.Localizer();
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the background color for the control.
        /// </summary>
        public new Color BackColor
        {
            // The setter ignores the value, so derived forms always stay white. These properties
            // hide the base ones rather than override them, so code holding a plain Form reference
            // still reaches the base setter.
            get
            {
                return Color.White;
            }
            set
            {
                base.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Gets or sets the border style for the form.
        /// </summary>
        public new FormBorderStyle FormBorderStyle
        {
            get
            {
                return System.Windows.Forms.FormBorderStyle.None;
            }
            set
            {
                base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating a form window state.
        /// </summary>
        public new FormWindowState WindowState
        {
            get
            {
                return System.Windows.Forms.FormWindowState.Maximized;
            }
            set
            {
                base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the form enables autoscrolling.
        /// </summary>
        public new bool AutoScroll
        {
            get
            {
                return true;
            }
            set
            {
                base.AutoScroll = true;
            }
        }

        private bool InDesignMode
        {
            get
            {
                return ((Site != null) && (Site.DesignMode));
            }
        }

        /// <summary>
        /// Occurs when the form is loaded.
        /// </summary>
        private void BaseForm_Load(object sender, System.EventArgs e)
        {
            // Paired with StopFullScreen in the Closed handler.
            FullScreen.StartFullScreen(this);
        }

        /// <summary>
        /// Occurs before the form is closed. 
        /// </summary>
        private void BaseForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Occurs when the form is closed. 
        /// </summary>
        private void BaseForm_Closed(object sender, System.EventArgs e)
        {
            FullScreen.StopFullScreen(this);
        }

        /// <summary>
        /// Occurs when the form gets activated. 
        /// </summary>
        private void BaseForm_Activated(object sender, System.EventArgs e)
        {
            ProgressCtrl progress = null;
            // Only direct children are searched, and only the first ProgressCtrl is subscribed. A
            // ProgressCtrl nested inside a panel is not found. Deactivate mirrors this, so the
            // subscription is held only while the form is active.
            foreach (Control obj in this.Controls)
            {
                if (obj is ProgressCtrl)
                {
                    progress = obj as ProgressCtrl;
                    progress.Subscribe();
                    break;
                }
            }
        }

        /// <summary>
        /// Occurs when the form gets Deactivated. 
        /// </summary>
        private void BaseForm_Deactivate(object sender, System.EventArgs e)
        {
            ProgressCtrl progress = null;
            foreach (Control obj in this.Controls)
            {
                if (obj is ProgressCtrl)
                {
                    progress = obj as ProgressCtrl;
                    progress.Unsubscribe();
                    break;
                }
            }
        }

        /// <summary>
        /// Center the given panel on the displayed form
        /// </summary>
        protected void CenterPanelInForm(Panel panel)
        {
            // Centers horizontally only and keeps Y. A panel as wide as the form or wider is left
            // where it is. Example: form 800 and panel 600 give X = 100.
            int differenz = this.Width - panel.Width;
            if (differenz > 0)
            {
                Point val = panel.Location;
                panel.Location = new Point(differenz / 2, val.Y);
            }
        }
    }
}
