/*
 * Mirrors the progress reporters on screen: once subscribed, a created or changed reporter fills
 * the title, message and bar and shows the control, and a disposed one clears and hides it.
 * Subscribe and Unsubscribe share the m_subscribed flag, and Show moves every update onto the UI
 * thread.
 */
using System;
using System.Windows.Forms;
using Util;

namespace TPForms
{
    /// <summary>
    /// Shows the title, message and percent of the progress reporters while subscribed.
    /// </summary>
    public class ProgressCtrl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label m_Label_Title;
        private System.Windows.Forms.Label m_Label_Message;
        private System.Windows.Forms.ProgressBar m_ProgressBar;
        /// <summary>
        /// Keeps Subscribe and Unsubscribe idempotent; a second Subscribe would add each handler
        /// again and every report would be shown twice.
        /// </summary>
        private bool m_subscribed = false;

        private delegate void ShowCallBack(string title, string message, int percent, bool visible);

        public ProgressCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts showing the reports of every ProgressReporter.
        /// </summary>
        public void Subscribe()
        {
            if (!m_subscribed)
            {
                ProgressManager manager = ProgressManager.GetInstance();
                manager.ProgressCreated += new ProgressManager.ProgressEventHandler(OnProgressChanged);
                manager.ProgressChanged += new ProgressManager.ProgressEventHandler(OnProgressChanged);
                manager.ProgressDisposed += new ProgressManager.ProgressEventHandler(OnProgressDisposed);
                m_subscribed = true;
            }
        }

        public void Unsubscribe()
        {
            if (m_subscribed)
            {
                ProgressManager manager = ProgressManager.GetInstance();
                // A new delegate over the same instance and method compares equal to the one
                // added, so this removes the handler that Subscribe added.
                manager.ProgressCreated -= new ProgressManager.ProgressEventHandler(OnProgressChanged);
                manager.ProgressChanged -= new ProgressManager.ProgressEventHandler(OnProgressChanged);
                manager.ProgressDisposed -= new ProgressManager.ProgressEventHandler(OnProgressDisposed);
                m_subscribed = false;
            }
        }

        private void OnProgressChanged(ProgressReporter reporter)
        {
            // Created and changed share this handler, so a new reporter shows at once with its
            // first values.
            Show(reporter.Title, reporter.Message, reporter.Percent, true);
        }

        private void OnProgressDisposed(ProgressReporter reporter)
        {
            // Any disposed reporter resets the texts to empty and the bar to 0, and hides the
            // control.
            Show(string.Empty, string.Empty, 0, false);
        }

        /// <summary>
        /// Reports may come from any thread; they are handed to the UI thread without waiting.
        /// </summary>
        private void Show(string title, string message, int percent, bool visible)
        {
            if (this.InvokeRequired)
            {
                // The queued call runs Show again on the UI thread, where InvokeRequired is false
                // and the fields are set.
                this.BeginInvoke(new ShowCallBack(Show), new object[] { title, message, percent, visible });
                return;
            }
            m_Label_Title.Text = title;
            m_Label_Message.Text = message;
            // Percent must lie in 0 to 100, the bar's Minimum and Maximum; 40 fills 40 percent of
            // it.
            m_ProgressBar.Value = percent;
            this.Visible = visible;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.m_Label_Title = new System.Windows.Forms.Label();
            this.m_Label_Message = new System.Windows.Forms.Label();
            this.m_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // m_Label_Title
            // 
            this.m_Label_Title.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.m_Label_Title.Location = new System.Drawing.Point(4, 4);
            this.m_Label_Title.Name = "m_Label_Title";
            this.m_Label_Title.Size = new System.Drawing.Size(312, 20);
            // 
            // m_Label_Message
            // 
            this.m_Label_Message.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.m_Label_Message.Location = new System.Drawing.Point(4, 26);
            this.m_Label_Message.Name = "m_Label_Message";
            this.m_Label_Message.Size = new System.Drawing.Size(312, 20);
            // 
            // m_ProgressBar
            // 
            this.m_ProgressBar.Location = new System.Drawing.Point(4, 50);
            this.m_ProgressBar.Maximum = 100;
            this.m_ProgressBar.Name = "m_ProgressBar";
            this.m_ProgressBar.Size = new System.Drawing.Size(312, 16);
            // 
            // ProgressCtrl
            // 
            this.Controls.Add(this.m_ProgressBar);
            this.Controls.Add(this.m_Label_Message);
            this.Controls.Add(this.m_Label_Title);
            this.Name = "ProgressCtrl";
            this.Size = new System.Drawing.Size(320, 70);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
