/*
 * Provides an hours/minutes/seconds picker built from three columns, each with up and down image
 * buttons above a white value label. The value is kept only in the three label texts: valore turns
 * a count of seconds into those texts and parses them back into total seconds. Pressing a button
 * changes one field at once, then starts timer1, whose ticks repeat the same change faster the
 * longer the button is held, until release stops it. The press handlers, timer1_Tick and
 * IncreaseValue/DecreaseValue share continuousAction, AutoInc, AutoDec and AutoIncStep. Each field
 * is clamped on its own with no carry or borrow, so through the buttons the value stays between
 * 00:00:00 and 11:59:59.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IxtaBex.ControlWindow
{
    public class UserControlTimerSelect : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox buttonDownHours;
        private System.Windows.Forms.PictureBox buttonUpHours;
        private System.Windows.Forms.Label labelHours;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox buttonDownMinutes;
        private System.Windows.Forms.PictureBox buttonUpMinutes;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox buttonDownSeconds;
        private System.Windows.Forms.PictureBox buttonUpSeconds;
        private System.Windows.Forms.Label labelSeconds;
        private System.Windows.Forms.Panel panel2;
        public double m_value;
        public double m_minVal = 0.0;
        public int m_Decimal = 0;
        private System.Windows.Forms.Timer timer1;

        private bool permitSuperChange;
        /// <summary>
        /// Set by an up-button press and cleared by any release; while true, each tick of timer1
        /// calls IncreaseValue.
        /// </summary>
        private bool AutoInc = false;
        /// <summary>
        /// Set by a down-button press and cleared by any release; while true, each tick of timer1
        /// calls DecreaseValue.
        /// </summary>
        private bool AutoDec = false;

        /// <summary>
        /// Counts ticks since the last press; timer1_Tick uses it to shorten the repeat interval,
        /// and holds it at 19 or 20 once the fastest rate is reached.
        /// </summary>
        private int AutoIncStep = 0;
        /// <summary>
        /// The value -1 makes IncreaseValue and DecreaseValue return without change; each press
        /// sets it and each release puts it back to -1.
        /// </summary>
        public int continuousAction = -1;   //0 sec, 1 min, 2 ore

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three identical columns 103 pixels apart, each with a bold caption, an up
        /// button at the top, a down button below it, and a white value label framed by a slightly
        /// larger light panel. The buttons get only MouseDown and MouseUp handlers, so repeating
        /// comes entirely from timer1. Labels are added to Controls before their panels, which
        /// keeps them in front.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTimerSelect));
            this.label4 = new System.Windows.Forms.Label();
            this.labelHours = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonDownHours = new System.Windows.Forms.PictureBox();
            this.buttonUpHours = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDownMinutes = new System.Windows.Forms.PictureBox();
            this.buttonUpMinutes = new System.Windows.Forms.PictureBox();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonDownSeconds = new System.Windows.Forms.PictureBox();
            this.buttonUpSeconds = new System.Windows.Forms.PictureBox();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(60, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 16);
            this.label4.Text = "H";
            // 
            // labelHours
            // 
            this.labelHours.BackColor = System.Drawing.Color.White;
            this.labelHours.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelHours.Location = new System.Drawing.Point(54, 31);
            this.labelHours.Name = "labelHours";
            this.labelHours.Size = new System.Drawing.Size(42, 28);
            this.labelHours.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Location = new System.Drawing.Point(51, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(49, 35);
            // 
            // buttonDownHours
            // 
            this.buttonDownHours.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownHours.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownHours.Image")));
            this.buttonDownHours.Location = new System.Drawing.Point(3, 47);
            this.buttonDownHours.Name = "buttonDownHours";
            this.buttonDownHours.Size = new System.Drawing.Size(40, 37);
            this.buttonDownHours.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownHours.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownHours_MouseDown);
            this.buttonDownHours.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownHours_MouseUp);
            // 
            // buttonUpHours
            // 
            this.buttonUpHours.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpHours.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpHours.Image")));
            this.buttonUpHours.Location = new System.Drawing.Point(3, 3);
            this.buttonUpHours.Name = "buttonUpHours";
            this.buttonUpHours.Size = new System.Drawing.Size(40, 37);
            this.buttonUpHours.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpHours.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpHours_MouseDown);
            this.buttonUpHours.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpHours_MouseUp);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(163, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 16);
            this.label1.Text = "M";
            // 
            // buttonDownMinutes
            // 
            this.buttonDownMinutes.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownMinutes.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownMinutes.Image")));
            this.buttonDownMinutes.Location = new System.Drawing.Point(106, 47);
            this.buttonDownMinutes.Name = "buttonDownMinutes";
            this.buttonDownMinutes.Size = new System.Drawing.Size(40, 37);
            this.buttonDownMinutes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownMinutes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownMinutes_MouseDown);
            this.buttonDownMinutes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownMinutes_MouseUp);
            // 
            // buttonUpMinutes
            // 
            this.buttonUpMinutes.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpMinutes.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpMinutes.Image")));
            this.buttonUpMinutes.Location = new System.Drawing.Point(106, 3);
            this.buttonUpMinutes.Name = "buttonUpMinutes";
            this.buttonUpMinutes.Size = new System.Drawing.Size(40, 37);
            this.buttonUpMinutes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpMinutes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpMinutes_MouseDown);
            this.buttonUpMinutes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpMinutes_MouseUp);
            // 
            // labelMinutes
            // 
            this.labelMinutes.BackColor = System.Drawing.Color.White;
            this.labelMinutes.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelMinutes.Location = new System.Drawing.Point(157, 31);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(42, 28);
            this.labelMinutes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Location = new System.Drawing.Point(154, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(49, 35);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(270, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 16);
            this.label3.Text = "S";
            // 
            // buttonDownSeconds
            // 
            this.buttonDownSeconds.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownSeconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownSeconds.Image")));
            this.buttonDownSeconds.Location = new System.Drawing.Point(209, 47);
            this.buttonDownSeconds.Name = "buttonDownSeconds";
            this.buttonDownSeconds.Size = new System.Drawing.Size(40, 37);
            this.buttonDownSeconds.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownSeconds.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownSeconds_MouseDown);
            this.buttonDownSeconds.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownSeconds_MouseUp);
            // 
            // buttonUpSeconds
            // 
            this.buttonUpSeconds.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpSeconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpSeconds.Image")));
            this.buttonUpSeconds.Location = new System.Drawing.Point(209, 3);
            this.buttonUpSeconds.Name = "buttonUpSeconds";
            this.buttonUpSeconds.Size = new System.Drawing.Size(40, 37);
            this.buttonUpSeconds.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpSeconds.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpSeconds_MouseDown);
            this.buttonUpSeconds.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpSeconds_MouseUp);
            // 
            // labelSeconds
            // 
            this.labelSeconds.BackColor = System.Drawing.Color.White;
            this.labelSeconds.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelSeconds.Location = new System.Drawing.Point(260, 31);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(42, 28);
            this.labelSeconds.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Location = new System.Drawing.Point(257, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(49, 35);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UserControlTimerSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonDownSeconds);
            this.Controls.Add(this.buttonUpSeconds);
            this.Controls.Add(this.labelSeconds);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonDownMinutes);
            this.Controls.Add(this.buttonUpMinutes);
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonDownHours);
            this.Controls.Add(this.buttonUpHours);
            this.Controls.Add(this.labelHours);
            this.Controls.Add(this.panel4);
            this.Name = "UserControlTimerSelect";
            this.Size = new System.Drawing.Size(316, 91);
            this.ResumeLayout(false);

        }

        public UserControlTimerSelect()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Fills the three labels through the setter, because InitializeComponent gives them no
            // text and the getter parses them.
            valore = 0;
        }

        public double valore
        {
            get
            {
                // Reads the value back from the label texts, so whatever the labels show is the
                // value.
                TimeSpan t = new TimeSpan(Convert.ToInt32(labelHours.Text), Convert.ToInt32(labelMinutes.Text), Convert.ToInt32(labelSeconds.Text));
                return t.TotalSeconds;
            }
            set
            {
                // The cast drops any fraction, so 75.9 becomes 75 seconds, which is 0 h, 1 min and
                // 15 s.
                TimeSpan t = new TimeSpan(0, 0, (int)value);
                labelHours.Text = t.Hours.ToString(".").PadLeft(2, '0');
                labelMinutes.Text = t.Minutes.ToString(".").PadLeft(2, '0');
                labelSeconds.Text = t.Seconds.ToString(".").PadLeft(2, '0');
            }
        }

        public int Decimal
        {
            set
            {
                m_Decimal = value;
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            AutoIncStep++;
            // The interval starts at 500 ms from the press, drops to 200 ms on tick 3 and 70 ms on
            // tick 10, then reaches 30 ms on tick 20 and stays there.
            switch (AutoIncStep)
            {
                case 3:
                    timer1.Interval = 200;
                    break;
                case 10:
                    timer1.Interval = 70;
                    break;
                case 20:
                    // Resetting to 19 makes the next tick hit case 20 again, which keeps the 30 ms
                    // rate without the counter growing.
                    AutoIncStep = 19;
                    timer1.Interval = 30;
                    break;
            }
            // A press sets only one of the two flags and every release clears both, so one
            // direction runs while a button is held.
            if (AutoInc)
            {
                IncreaseValue(continuousAction);
            }
            if (AutoDec)
            {
                DecreaseValue(continuousAction);
            }
        }

        /// <summary>
        /// Steps one field by reading the value through valore and writing it back through the
        /// setter, which updates the labels at once.
        /// </summary>
        private void IncreaseValue(int type)
        {
            switch (type)
            {
                //secondi
                case 0:
                    TimeSpan x = new TimeSpan(0, 0, (int)valore);
                    // Seconds stop at 59 instead of carrying into minutes, so at 00:00:59 an up
                    // press changes nothing.
                    if ((x.Seconds + 1) <= 59)
                    {
                        valore += 1;
                    }
                    break;

                //minuti
                case 1:
                    TimeSpan y = new TimeSpan(0, 0, (int)valore);
                    if ((y.Minutes + 1) <= 59)
                    {
                        valore += 60;
                    }
                    break;

                //ore
                case 2:
                    TimeSpan z = new TimeSpan(0, 0, (int)valore);
                    // Hours are capped at 11, so the highest value the buttons can reach is
                    // 11:59:59, which is 43199 seconds.
                    if ((z.Hours + 1) <= 11)
                    {
                        valore += 3600;
                    }
                    break;

                default: return;    //se non devo incrementare, torno
            }
        }

        /// <summary>
        /// Mirrors IncreaseValue. Each field stops at 0 instead of borrowing from the field above
        /// it.
        /// </summary>
        private void DecreaseValue(int type)
        {
            switch (type)
            {
                //secondi
                case 0:
                    TimeSpan x = new TimeSpan(0, 0, (int)valore);
                    if ((x.Seconds - 1) >= 0)
                    {
                        valore -= 1;
                    }
                    break;

                //minuti
                case 1:
                    TimeSpan y = new TimeSpan(0, 0, (int)valore);
                    // For example, at 01:00:30 a minute-down press is ignored because the minutes
                    // field is already 0, even though the total is 3630 seconds.
                    if ((y.Minutes - 1) >= 0)
                    {
                        valore -= 60;
                    }
                    break;

                //ore
                case 2:
                    TimeSpan z = new TimeSpan(0, 0, (int)valore);
                    if ((z.Hours - 1) >= 0)
                    {
                        valore -= 3600;
                    }
                    break;

                default: return;    //se non devo decrementare, torno
            }
        }

        //UP GLOBAL

        private void buttonUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Does what buttonUpHours_MouseDown does, but without moving any button image: one
            // hour step now, then repeats after a 500 ms delay.
            IncreaseValue(2);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            permitSuperChange = false;
            AutoIncStep = 0;
            continuousAction = 2;
        }

        private void buttonUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears both direction flags, so this release stops repeating whichever direction was
            // running.
            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;

        }

        //DOWN GLOBAL

        private void buttonDown_MouseDown(object sender, MouseEventArgs e)
        {
            // Does what buttonDownHours_MouseDown does, but without moving any button image.
            DecreaseValue(2);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 2;
        }

        private void buttonDown_MouseUp(object sender, MouseEventArgs e)
        {
            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
        }

        //UP MINUTES

        private void buttonUpMinutes_MouseDown(object sender, MouseEventArgs e)
        {
            // The first step happens right away. Interval 500 is the delay before the first
            // repeat, and AutoIncStep = 0 restarts the acceleration at its slowest rate.
            IncreaseValue(1);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction = 1;
            // Moving the image one pixel right and down gives a pressed look. The matching MouseUp
            // handler moves it back, so the two handlers must stay paired or the button drifts.
            buttonUpMinutes.Top += 1;
            buttonUpMinutes.Left += 1;
        }

        //UP SECONDS

        private void buttonUpSeconds_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(0);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            // Seconds use type 0, which makes each step and each repeat add exactly 1 second.
            continuousAction = 0;
            buttonUpSeconds.Top += 1;
            buttonUpSeconds.Left += 1;
        }

        //DOWN MINUTES

        private void buttonDownMinutes_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(1);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            // Minutes use type 1, which makes each step and each repeat subtract 60 seconds until
            // the minutes field reaches 0.
            continuousAction = 1;
            buttonDownMinutes.Top += 1;
            buttonDownMinutes.Left += 1;
        }

        //DOWN SECONDS

        private void buttonDownSeconds_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(0);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 0;
            buttonDownSeconds.Top += 1;
            buttonDownSeconds.Left += 1;
        }

        private void buttonUpSeconds_MouseUp(object sender, MouseEventArgs e)
        {
            // Stopping the timer ends repeating. Clearing the flags and continuousAction makes any
            // tick that still arrives change nothing.
            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
            buttonUpSeconds.Top -= 1;
            buttonUpSeconds.Left -= 1;
        }

        private void buttonUpMinutes_MouseUp(object sender, MouseEventArgs e)
        {
            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
            buttonUpMinutes.Top -= 1;
            buttonUpMinutes.Left -= 1;
        }

        private void buttonDownSeconds_MouseUp(object sender, MouseEventArgs e)
        {
            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
            buttonDownSeconds.Top -= 1;
            buttonDownSeconds.Left -= 1;
        }

        private void buttonDownMinutes_MouseUp(object sender, MouseEventArgs e)
        {

            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
            buttonDownMinutes.Top -= 1;
            buttonDownMinutes.Left -= 1;

        }

        private void buttonUpHours_MouseDown(object sender, MouseEventArgs e)
        {
            // Each step adds 3600 seconds until the hours field reaches 11.
            IncreaseValue(2);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            permitSuperChange = false;
            AutoIncStep = 0;
            continuousAction = 2;
            buttonUpHours.Top += 1;
            buttonUpHours.Left += 1;
        }

        private void buttonUpHours_MouseUp(object sender, MouseEventArgs e)
        {
            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
            buttonUpHours.Top -= 1;
            buttonUpHours.Left -= 1;
        }

        private void buttonDownHours_MouseDown(object sender, MouseEventArgs e)
        {
            // Each step subtracts 3600 seconds until the hours field reaches 0.
            DecreaseValue(2);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 2;
            buttonDownHours.Top += 1;
            buttonDownHours.Left += 1;
        }

        private void buttonDownHours_MouseUp(object sender, MouseEventArgs e)
        {
            // Undoes the press state and the one-pixel offset set by buttonDownHours_MouseDown.
            timer1.Enabled = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
            buttonDownHours.Top -= 1;
            buttonDownHours.Left -= 1;
        }
    }
}
