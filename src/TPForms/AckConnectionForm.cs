using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TouchPanel;

namespace TPForms
{
	/// <summary>
	/// Summary description for Ack_connection_form.
	/// </summary>
	public class AckConnectionForm : Form
	{
		private Button m_Button_Yes;
		private Button m_Button_No;
        private PictureBox pictureBox1;
        private Label User_Message_Label;
        private Label m_Ts_Name_Label;
		private System.ComponentModel.IContainer components;
		
		// System.Threading.Timer to implement the automatic connect with the last connected device 
		private System.Threading.Timer	TimeoutResponseTimer;
		/// <summary>
		/// Each tick first decrements, so the first label shows "NO [10]" and the dialog closes
		/// itself with No after about 11 seconds.
		/// </summary>
		private int						TimeCounter				= 11;		// Default time in seconds

		public AckConnectionForm(string TouchPannelName)
		{
			InitializeComponent();
            m_Ts_Name_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            m_Ts_Name_Label.Text = TouchPannelName;
		}

		#region Dispose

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
		#endregion
		#region Yes No Buttons

		private void m_Button_Yes_Click(object sender, System.EventArgs e)
		{
			TimeoutResponseTimer.Dispose();
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}

		private void m_Button_No_Click(object sender, System.EventArgs e)
		{
            // Only an explicit No ends the search and resets its progress; the timeout closes with
            // No without doing this.
            SearchForMGForm.Instance.EndSearch();
            SearchForMGForm.Instance.SetConnectionProgress(0);

			TimeoutResponseTimer.Dispose();
			this.DialogResult = DialogResult.No;
			this.Close ();
		}
		#endregion
		#region connection TimeOut methods

		private void AckConnectionForm_Load(object sender, System.EventArgs e)
		{
			#region Connection Time out (AutoConnect)

			// Timeout to get the Touch Panel Dialog connection response
			TimeoutResponseTimer = new System.Threading.Timer ( new TimerCallback(TimeOutEvent), null, Timeout.Infinite , Timeout.Infinite );
			// The timer is created stopped (Timeout.Infinite) and then started at 1 s intervals once the form
			// has loaded, so it never calls into a form that has no window handle.
			TimeoutResponseTimer.Change (1000, 1000);

			#endregion
		}

		public void TimeOutEvent (object state)
		{
			TimeoutResponseDelegate ResponseTimeoutHandler = new TimeoutResponseDelegate(TimeoutResponse);
			// The callback runs on a thread-pool thread, so the counter and controls are changed
			// on the UI thread through BeginInvoke. Disposing the timer does not stop a tick that
			// is already running: once the form has closed there is nothing left to count down.
			try
			{
				this.BeginInvoke(ResponseTimeoutHandler);
			}
			catch (System.InvalidOperationException)
			{
			}
		}

		private delegate void TimeoutResponseDelegate();
		private void TimeoutResponse ()
		{
			TimeCounter--;

			m_Button_No.Text = "NO [" + TimeCounter + "]";
					
			if(TimeCounter == 0)
			{
				TimeoutResponseTimer.Dispose();

				this.DialogResult = DialogResult.No;
				this.Close ();
			}
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AckConnectionForm));
            this.m_Button_Yes = new System.Windows.Forms.Button();
            this.m_Button_No = new System.Windows.Forms.Button();
            this.User_Message_Label = new System.Windows.Forms.Label();
            this.m_Ts_Name_Label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // m_Button_Yes
            // 
            this.m_Button_Yes.BackColor = System.Drawing.Color.White;
            this.m_Button_Yes.Location = new System.Drawing.Point(184, 82);
            this.m_Button_Yes.Name = "m_Button_Yes";
            this.m_Button_Yes.Size = new System.Drawing.Size(100, 38);
            this.m_Button_Yes.TabIndex = 0;
            this.m_Button_Yes.Text = "Yes";
            this.m_Button_Yes.Click += new System.EventHandler(this.m_Button_Yes_Click);
            // 
            // m_Button_No
            // 
            this.m_Button_No.BackColor = System.Drawing.Color.White;
            this.m_Button_No.Location = new System.Drawing.Point(297, 82);
            this.m_Button_No.Name = "m_Button_No";
            this.m_Button_No.Size = new System.Drawing.Size(100, 38);
            this.m_Button_No.TabIndex = 1;
            this.m_Button_No.Text = "No";
            this.m_Button_No.Click += new System.EventHandler(this.m_Button_No_Click);
            // 
            // User_Message_Label
            // 
            this.User_Message_Label.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.User_Message_Label.Location = new System.Drawing.Point(181, 4);
            this.User_Message_Label.Name = "User_Message_Label";
            this.User_Message_Label.Size = new System.Drawing.Size(213, 23);
            this.User_Message_Label.Text = "Operate touchpannel as :";
            // 
            // m_Ts_Name_Label
            // 
            this.m_Ts_Name_Label.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.m_Ts_Name_Label.Location = new System.Drawing.Point(181, 27);
            this.m_Ts_Name_Label.Name = "m_Ts_Name_Label";
            this.m_Ts_Name_Label.Size = new System.Drawing.Size(223, 40);
            this.m_Ts_Name_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(171, 65);

            // 
            // AckConnectionForm
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.ClientSize = new System.Drawing.Size(407, 133);
            this.ControlBox = false;
            this.Controls.Add(this.m_Ts_Name_Label);
            this.Controls.Add(this.User_Message_Label);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.m_Button_No);
            this.Controls.Add(this.m_Button_Yes);
			this.Location = new System.Drawing.Point(100, 100);
            this.Name = "AckConnectionForm";
            this.Text = "Confirmation";
            this.Load += new System.EventHandler(this.AckConnectionForm_Load);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
