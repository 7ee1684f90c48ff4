/*
 * Shows a calendar selection control above OK and cancel picture buttons in a small fixed dialog,
 * and hands the chosen value back through public fields. The constructor sets the caption and
 * seeds the control's valore with the initial value. OK copies valore into newValue, sets toChange
 * and closes. Cancel only closes, so toChange stays false. Pressing a picture button shifts it one
 * pixel down and right, and releasing shifts it back, which gives a pressed look.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlWindow
{
    public class CalendarSelectFormV2 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox ButtonCancel;
        private PictureBox buttonOK;
        private UserControlCalendarSelect userControlCalendarSelect2;

        /// <summary>
        /// Meaningful only when toChange is true; it is written just before the form closes on OK.
        /// </summary>
        public double newValue;
        /// <summary>
        /// Stays false unless OK was clicked, so a caller can tell a confirmed value from cancel or
        /// from closing the window.
        /// </summary>
        public bool toChange = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarSelectFormV2));
            this.ButtonCancel = new PictureBox();
            this.buttonOK = new PictureBox();
            this.userControlCalendarSelect2 = new UserControlCalendarSelect();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = Color.Transparent;
            this.ButtonCancel.Image = ((Image)(resources.GetObject("ButtonCancel.Image")));
            this.ButtonCancel.Location = new Point(443, 147);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(50, 50);
            this.ButtonCancel.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click_1);
            this.ButtonCancel.MouseDown += new MouseEventHandler(this.ButtonCancel_MouseDown_1);
            this.ButtonCancel.MouseUp += new MouseEventHandler(this.ButtonCancel_MouseUp_1);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = Color.Transparent;
            this.buttonOK.Image = ((Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new Point(389, 147);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(50, 50);
            this.buttonOK.SizeMode = PictureBoxSizeMode.CenterImage;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseDown += new MouseEventHandler(this.buttonOK_MouseDown_1);
            this.buttonOK.MouseUp += new MouseEventHandler(this.buttonOK_MouseUp_1);
            // 
            // userControlCalendarSelect2
            // 
            this.userControlCalendarSelect2.BackColor = Color.White;
            this.userControlCalendarSelect2.Location = new Point(3, 4);
            this.userControlCalendarSelect2.Name = "userControlCalendarSelect2";
            this.userControlCalendarSelect2.Size = new Size(489, 140);
            this.userControlCalendarSelect2.TabIndex = 2;
            // 
            // CalendarSelectFormV2
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(498, 201);
            this.Controls.Add(this.userControlCalendarSelect2);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalendarSelectFormV2";
            this.Text = "CalendarSelectFormV2";
            this.Load += new EventHandler(this.CalendarSelectFormV2_Load);
            this.ResumeLayout(false);
        }

        public CalendarSelectFormV2(int numberOfIntegers, int numberOfDecimals, bool showSign, double initialValue, String MenuText)
        {
            InitializeComponent();
            this.Text = MenuText;
            // Seeds the control so the dialog opens on initialValue; buttonOK_Click reads the same
            // property back.
            userControlCalendarSelect2.valore = initialValue;
        }

        private void CalendarSelectFormV2_Load(object sender, EventArgs e)
        {
            // Load runs when the form is first shown, so this fixed screen position replaces any
            // Location a caller set before showing it.
            this.Location = new System.Drawing.Point(150, 150);
        }


        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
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

        private void ButtonCancel_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonCancel.Top += 1;
            ButtonCancel.Left += 1;
        }

        private void ButtonCancel_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonCancel.Top -= 1;
            ButtonCancel.Left -= 1;
        }

        private void ButtonCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Set before Close so a caller checking after the form closes already sees the
            // confirmation.
            toChange = true;
            // Read before Close, while the control is still in place on the form.
            newValue = (double)userControlCalendarSelect2.valore;
            this.Close();
        }

        private void buttonOK_MouseDown_1(object sender, MouseEventArgs e)
        {
            // Each MouseDown shift is undone by the matching MouseUp handler, so the button
            // returns to its laid-out position.
            buttonOK.Top += 1;
            buttonOK.Left += 1;
        }

        private void buttonOK_MouseUp_1(object sender, MouseEventArgs e)
        {
            buttonOK.Top -= 1;
            buttonOK.Left -= 1;

        }

        private void ButtonCancel_MouseDown_1(object sender, MouseEventArgs e)
        {
            ButtonCancel.Top += 1;
            ButtonCancel.Left += 1;
        }

        private void ButtonCancel_MouseUp_1(object sender, MouseEventArgs e)
        {
            ButtonCancel.Top -= 1;
            ButtonCancel.Left -= 1;
        }


    }
}
