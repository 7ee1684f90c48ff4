using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxtaBex.TPForm
{
	/// <summary>
	/// Shown by the connection thread while the panel builds its pages from the configuration;
	/// the same thread closes it once the configuration is parsed.
	/// </summary>
	public class WaitForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label m_Label_Wait;

		public WaitForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closes the form. Mono disables every other form while a modal one is shown, as the
		/// progress dialogs and the pages are, and a disabled form ignores Close.
		/// </summary>
		public new void Close()
		{
			this.Enabled = true;
			base.Close();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.m_Label_Wait = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_Label_Wait
			// 
			this.m_Label_Wait.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_Label_Wait.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.m_Label_Wait.Name = "m_Label_Wait";
			this.m_Label_Wait.Text = "Please wait...";
			this.m_Label_Wait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// WaitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.ClientSize = new System.Drawing.Size(300, 80);
			this.ControlBox = false;
			this.Controls.Add(this.m_Label_Wait);
			this.Location = new System.Drawing.Point(170, 200);
			this.Name = "WaitForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Loading the pages";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
