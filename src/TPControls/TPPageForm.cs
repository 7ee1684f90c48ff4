using System;
using System.Windows.Forms;
using Common;
using TPForms;

namespace TPControls
{
    /// <summary>
    /// The form that holds the pages of the touch panel. ConfigurationHolder puts its panel on
    /// it; the connection thread closes it when the controller is lost.
    /// </summary>
    public class TPPageForm : BaseForm
    {
        private static TPPageForm m_instance = null;
        private static readonly object padlock = new object();

        /// <summary>
        /// The shared page form; a new one is made once the last one is closed and disposed.
        /// </summary>
        public static TPPageForm Instance
        {
            get
            {
                lock (padlock)
                {
                    if (m_instance == null || m_instance.IsDisposed)
                    {
                        m_instance = new TPPageForm();
                    }
                    return m_instance;
                }
            }
        }

        /// <summary>
        /// Shows the controller time of the last poll; touching it opens the clock setting.
        /// </summary>
        private System.Windows.Forms.Label m_Label_Time;

        private TPPageForm()
        {
            this.m_Label_Time = new System.Windows.Forms.Label();
            this.m_Label_Time.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_Label_Time.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.m_Label_Time.Height = 16;
            this.m_Label_Time.Name = "m_Label_Time";
            this.m_Label_Time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_Label_Time.Click += new EventHandler(this.m_Label_Time_Click);
            this.Controls.Add(this.m_Label_Time);
            this.Name = "TPPageForm";
            this.Text = "TouchPanel";
            CustomDispatcher.GetInstance().CustomMessageBroadcasted += new EventHandler<CustomDispatchedMessage>(OnCustomMessageDispatched);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Docked before the pages' panel, which fills the rest.
            m_Label_Time.SendToBack();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            CustomDispatcher.GetInstance().CustomMessageBroadcasted -= new EventHandler<CustomDispatchedMessage>(OnCustomMessageDispatched);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every poll dispatches the controller time from the connection thread.
        /// </summary>
        private void OnCustomMessageDispatched(object sender, CustomDispatchedMessage e)
        {
            if (e.Action == CustomDispatchedMessage.CustomMessageActions.ControllerTime && this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(delegate { m_Label_Time.Text = (string)e.Tag; }));
            }
        }

        private void m_Label_Time_Click(object sender, EventArgs e)
        {
            new IxtaBex.TPForm.Clock().ShowDialog();
        }

        /// <summary>
        /// Closes the form; from another thread, such as the connection thread, the close runs
        /// on the form's own thread.
        /// </summary>
        public void ForceCloseForm()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ForceCloseForm));
                return;
            }
            this.Close();
        }
    }
}
