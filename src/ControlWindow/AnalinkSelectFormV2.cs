/*
 * Dialog for editing one numeric value. The constructor seeds the embedded
 * UserControlAnalinkSelect with its decimals, initial value, unit and limits, and the caller reads
 * toChange and newValue once the form has closed. OK copies the control's current value and sets
 * toChange. Cancel only closes, so toChange stays false and newValue stays 0. The two picture
 * boxes act as buttons and shift by one pixel while pressed to look pushed in.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO ;    // Required for streaming and file IO.
using System.Xml.Serialization;

namespace ControlWindow {
	public class AnalinkSelectFormV2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox buttonOK;
        private System.Windows.Forms.PictureBox ButtonCancel;
		private UserControlAnalinkSelect userControlAnalinkSelect1;

        /// <summary>
        /// Set only by OK; it stays 0 when the dialog is cancelled or closed any other way.
        /// </summary>
        public double newValue;
        /// <summary>
        /// Check this before using newValue; only buttonOK_Click sets it to true.
        /// </summary>
        public bool toChange;

		public  AnalinkSelectFormV2( int numberOfIntegers, int numberOfDecimals, bool showSign, double initialValue,
			string MenuText, string EngUnit , double maxValue, double minValue)
		{
			//
			// Required for Windows Form Designer support
			//
			
			InitializeComponent();
			// Runs after InitializeComponent, which sets the title to the form name, so the
			// caller's menu text replaces it.
			this.Text = MenuText;
            userControlAnalinkSelect1.Decimal = numberOfDecimals;
            userControlAnalinkSelect1.valore = initialValue;
            userControlAnalinkSelect1.unit = EngUnit;
            userControlAnalinkSelect1.MinValue = minValue;
            userControlAnalinkSelect1.MaxValue = maxValue;
		}
	
		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The flag and the value are stored before Close, so both are set by the time the form
			// has closed.
			toChange = true;
            newValue = userControlAnalinkSelect1.valore;
			this.Close();
		}

		private void buttonOK_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            // Moves the image 1 pixel right and down. MouseUp moves it back, so after a full press
            // the OK image is again at (165,105).
            this.buttonOK.Top += 1;
            this.buttonOK.Left += 1;
		}

		private void buttonOK_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            this.buttonOK.Top -= 1;
            this.buttonOK.Left -= 1;
		}

		private void ButtonCancel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            this.ButtonCancel.Top += 1;
            this.ButtonCancel.Left += 1;
		}

		private void ButtonCancel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            this.ButtonCancel.Top -= 1;
            this.ButtonCancel.Left -= 1;
		}
		#region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

		private void AnalinkSelectFormV2_Load(object sender, System.EventArgs e)
		{
			// Puts the form at screen point 150,150 each time it loads, replacing whatever
			// position it had when shown.
			this.Location = new System.Drawing.Point(150,150);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalinkSelectFormV2));
            this.buttonOK = new System.Windows.Forms.PictureBox();
            this.ButtonCancel = new System.Windows.Forms.PictureBox();
            this.userControlAnalinkSelect1 = new ControlWindow.UserControlAnalinkSelect();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(165, 105);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(50, 50);
            this.buttonOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseDown);
            this.buttonOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseUp);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("ButtonCancel.Image")));
            this.ButtonCancel.Location = new System.Drawing.Point(219, 105);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(50, 50);
            this.ButtonCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            this.ButtonCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseDown);
            this.ButtonCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseUp);
            // 
            // userControlAnalinkSelect1
            // 
            this.userControlAnalinkSelect1.BackColor = System.Drawing.Color.White;
            this.userControlAnalinkSelect1.Location = new System.Drawing.Point(3, 3);
            this.userControlAnalinkSelect1.Name = "userControlAnalinkSelect1";
            this.userControlAnalinkSelect1.Size = new System.Drawing.Size(266, 101);
            this.userControlAnalinkSelect1.TabIndex = 2;
            // 
            // AnalinkSelectFormV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(276, 161);
            this.Controls.Add(this.userControlAnalinkSelect1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalinkSelectFormV2";
            this.Text = "AnalinkSelectFormV2";
            this.Load += new System.EventHandler(this.AnalinkSelectFormV2_Load);
            this.ResumeLayout(false);

        }
		#endregion

	}
}
