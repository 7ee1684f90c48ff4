/*
 * A small progress dialog with a status label and a progress bar. When it loads it resets both and
 * raises FormLoadEvent, so work can start once the form is showing; that work reports through
 * ShowTextInStateLabel, ShowProgressInBar and StopProgressDialog, for which ready-made delegates
 * are exposed. Progress arrives as increments added to a running total, and StopProgressDialog
 * sets the dialog result from a success flag and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TPForms
{
    public class GetConfigAndFilesForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label m_Current_State_Label;

        /// <summary>
        /// Each delegate is bound to this form's matching method in the constructor.
        /// </summary>
        public TextInStateLabel TextInLabelDelegate;
        public ProgressInBar ProgressBarDelegate;
        public CloseProgressDlg CloseDlgDelegate;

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
            this.m_Current_State_Label = new System.Windows.Forms.Label();
            this.m_State_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // m_Current_State_Label
            // 
            this.m_Current_State_Label.BackColor = System.Drawing.Color.White;
            this.m_Current_State_Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_Current_State_Label.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.m_Current_State_Label.Location = new System.Drawing.Point(0, 0);
            this.m_Current_State_Label.Name = "m_Current_State_Label";
            this.m_Current_State_Label.Size = new System.Drawing.Size(522, 23);
            // 
            // m_State_ProgressBar
            // 
            this.m_State_ProgressBar.Location = new System.Drawing.Point(4, 47);
            this.m_State_ProgressBar.Name = "m_State_ProgressBar";
            this.m_State_ProgressBar.Size = new System.Drawing.Size(507, 10);
            // 
            // GetConfigAndFilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(522, 68);
            this.Controls.Add(this.m_State_ProgressBar);
            this.Controls.Add(this.m_Current_State_Label);
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetConfigAndFilesForm";
            this.Text = "Getting Configuration and Graphics files";
            this.Load += new System.EventHandler(this.GetConfigAndFilesForm_Load);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Event for "FormLoadEvent" which will be raised if the dialog is loaded
        /// </summary>
        public event EventHandler FormLoadEvent = null;

        public GetConfigAndFilesForm()
        {
            InitializeComponent();

            TextInLabelDelegate = new TextInStateLabel(this.ShowTextInStateLabel);
            ProgressBarDelegate = new ProgressInBar(this.ShowProgressInBar);
            CloseDlgDelegate = new CloseProgressDlg(this.StopProgressDialog);
        }

        /// <summary>
        /// Called if the dialog is loaded
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">event data containing all needed information</param>
        /// </summary>
        private void GetConfigAndFilesForm_Load(object sender, EventArgs e)
        {
            this.m_Current_State_Label.Text = " State: ";
            this.m_State_ProgressBar.Value = 0;
            // Raised last, after the label and bar have been reset.
            this.RaiseFormLoadEvent();
        }
    
        public delegate void TextInStateLabel(string NewText);
        public void ShowTextInStateLabel(string Text)
        {
            // The text always carries the " State: " prefix.
            this.m_Current_State_Label.Text = " State: " + Text;
        }

        private System.Windows.Forms.ProgressBar m_State_ProgressBar;

        public delegate void ProgressInBar(uint NewProgress);
        /// <summary>
        /// Each call adds an increment to the bar's default 0 to 100 range: 0 resets, otherwise the
        /// increment is added while the running total stays at or below 100, and the bar is held at
        /// 100 after that. Adding 40, 50 and then 20 leaves the bar at 100 and the total at 110.
        /// </summary>
        public void ShowProgressInBar(uint Progress)
        {
            if(Progress == 0)
            {
                this.m_State_ProgressBar.Value = 0;
                this.m_CurrentProgress = 0;
            }
            else if((this.m_CurrentProgress + Progress) <= 100)
            {
                this.m_State_ProgressBar.Value += (int)Progress;
            }
            else
            {
                this.m_State_ProgressBar.Value = 100;
            }
            this.m_CurrentProgress += Progress;
        }

        /// <summary>
        /// Running total of increments since the last reset; it keeps counting past 100.
        /// </summary>
        private uint m_CurrentProgress;

        /// <summary>
        /// Functionalize raising FormLoad event for usage to raise messages on diffenent ways
        /// </summary>
        private void RaiseFormLoadEvent()
        {
            if (FormLoadEvent != null)
            {
                FormLoadEvent(this, EventArgs.Empty);
            }
        }

        public delegate void CloseProgressDlg(bool ConfOk);
        public void StopProgressDialog(bool ConfigOk)
        {
            if (ConfigOk)
            {
                // This result is what ShowDialog returns to the caller: OK on success, No
                // otherwise.
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.No;
            }
            Close();
        }
    }
}
