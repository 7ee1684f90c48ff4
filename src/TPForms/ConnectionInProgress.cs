using System;
using System.Drawing;
using System.Windows.Forms;

namespace TPForms
{
	/// <summary>
	/// Shown from the connection thread while it connects to the controller.
	/// </summary>
	public class ConnectionInProgress : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label m_Label_Connecting;

		public ConnectionInProgress()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closes the form; called by the thread that showed it. Mono disables every other form
		/// while a modal one is shown, and a disabled form ignores Close.
		/// </summary>
		public void CloseConnectionWait()
		{
			this.Enabled = true;
			this.Close();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.m_Label_Connecting = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_Label_Connecting
			// 
			this.m_Label_Connecting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_Label_Connecting.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.m_Label_Connecting.Name = "m_Label_Connecting";
			this.m_Label_Connecting.Text = "Connecting to the controller...";
			this.m_Label_Connecting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ConnectionInProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.ClientSize = new System.Drawing.Size(340, 80);
			this.ControlBox = false;
			this.Controls.Add(this.m_Label_Connecting);
			this.Location = new System.Drawing.Point(150, 200);
			this.Name = "ConnectionInProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Connection in progress";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
