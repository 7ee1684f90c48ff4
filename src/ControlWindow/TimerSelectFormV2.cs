/*
 * A modal dialog that lets the user edit a timer value through a UserControlTimerSelect seeded
 * with an initial value, with the caller's menu text as the title. Pressing the OK picture copies
 * the control's valore into newValue, sets toChange to true and closes. Cancel only closes, so
 * toChange keeps its default of false. The two PictureBox buttons fake a pressed look by moving
 * one pixel on mouse down and back on mouse up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ControlWindow
{
	/// <summary>
	/// Summary description for TimerSelectForm.
	/// </summary>
	public class TimerSelectFormV2 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Read by the caller after the dialog closes; it holds the edited value only when toChange
        /// is true, otherwise it stays at its default of 0.
        /// </summary>
        public double newValue;
        /// <summary>
        /// Set only by the OK handler, so the caller can tell OK from Cancel or from closing the
        /// window.
        /// </summary>
        public bool toChange;
        private System.Windows.Forms.PictureBox ButtonCancel;
        private System.Windows.Forms.PictureBox buttonOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		private IxtaBex.ControlWindow.UserControlTimerSelect userControlTimerSelect1;
		public TimerSelectFormV2(int numberOfIntegers, int numberOfDecimals, bool showSign, double initialValue, string MenuText)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.Text = MenuText; 
            this.userControlTimerSelect1.Decimal = numberOfDecimals;
			this.userControlTimerSelect1.valore = initialValue;
			
		}
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this.toChange = true;
			this.newValue=userControlTimerSelect1.valore;
			this.Close();
		}

		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

        private void ButtonCancel_MouseDown(object sender, MouseEventArgs e)
        {
            // Moving the picture one pixel down and right makes it look pressed; the matching
            // MouseUp handler moves it back, so the two must stay paired or the button drifts.
            ButtonCancel.Top += 1;
            ButtonCancel.Left += 1;
        }
        private void buttonOK_MouseDown(object sender, MouseEventArgs e)
        {
            buttonOK.Top += 1;
            buttonOK.Left += 1;
        }

        private void buttonOK_MouseUp(object sender, MouseEventArgs e)
        {
            buttonOK.Top -= 1;
            buttonOK.Left -= 1;
        }

        private void ButtonCancel_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonCancel.Top -= 1;
            ButtonCancel.Left -= 1;
        }

        private void TimerSelectFormV2_Load(object sender, EventArgs e)
        {
            // Fixed screen position at (150, 150), set on Load so it replaces the default
            // placement.
            this.Location = new Point(150, 150);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimerSelectFormV2));
            this.ButtonCancel = new System.Windows.Forms.PictureBox();
            this.buttonOK = new System.Windows.Forms.PictureBox();
            this.userControlTimerSelect1 = new IxtaBex.ControlWindow.UserControlTimerSelect();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("ButtonCancel.Image")));
            this.ButtonCancel.Location = new System.Drawing.Point(268, 98);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(50, 50);
            this.ButtonCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            this.ButtonCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseDown);
            this.ButtonCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseUp);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(214, 98);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(50, 50);
            this.buttonOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseDown);
            this.buttonOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseUp);
            // 
            // userControlTimerSelect1
            // 
            this.userControlTimerSelect1.BackColor = System.Drawing.Color.White;
            this.userControlTimerSelect1.Location = new System.Drawing.Point(3, 3);
            this.userControlTimerSelect1.Name = "userControlTimerSelect1";
            this.userControlTimerSelect1.Size = new System.Drawing.Size(316, 91);
            this.userControlTimerSelect1.TabIndex = 2;
            // 
            // TimerSelectFormV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(324, 154);
            this.Controls.Add(this.userControlTimerSelect1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimerSelectFormV2";
            this.Text = "TimerSelectFormV2";
            this.Load += new System.EventHandler(this.TimerSelectFormV2_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
