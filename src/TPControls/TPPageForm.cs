using System;
using System.Windows.Forms;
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

        private TPPageForm()
        {
            this.Name = "TPPageForm";
            this.Text = "TouchPanel";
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
