using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlWindow
{
    /// <summary>
    /// Base of the analog, real time and calendar pickers. Labels hold the value; a press on an up
    /// or down picture steps one part of it at once, and timer1 repeats the step while the picture
    /// is held, faster the longer it is held, as in UserControlTimerSelect.
    /// </summary>
    public abstract class UserControlStepSelect : System.Windows.Forms.UserControl
    {
        protected System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private bool AutoInc = false;
        private bool AutoDec = false;
        private int AutoIncStep = 0;
        public int continuousAction = -1;

        protected UserControlStepSelect()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Steps the part that the code names one unit up, or does nothing at its upper limit.
        /// </summary>
        protected abstract void IncreaseValue(int type);

        protected abstract void DecreaseValue(int type);

        /// <summary>
        /// Adds an up or down picture that steps the part with the given code.
        /// </summary>
        protected PictureBox AddStepButton(string name, bool up, int type, int x, int y)
        {
            PictureBox button = new PictureBox();
            button.BackColor = System.Drawing.Color.Transparent;
            button.Image = up ? IxtaBex.Properties.Resources.ArrowUp96dpi : IxtaBex.Properties.Resources.ArrowDown96dpi;
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(40, 37);
            button.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            button.MouseDown += delegate
            {
                if (up)
                    IncreaseValue(type);
                else
                    DecreaseValue(type);
                timer1.Interval = 500;
                timer1.Enabled = true;
                AutoInc = up;
                AutoDec = !up;
                AutoIncStep = 0;
                continuousAction = type;
                button.Top += 1;
                button.Left += 1;
            };
            button.MouseUp += delegate
            {
                timer1.Enabled = false;
                AutoInc = false;
                AutoDec = false;
                AutoIncStep = 0;
                continuousAction = -1;
                button.Top -= 1;
                button.Left -= 1;
            };
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Adds a value label on its grey frame, and a caption above it when one is given.
        /// </summary>
        protected Label AddValueLabel(string name, string caption, int x, int y, int width)
        {
            Label label = new Label();
            label.BackColor = System.Drawing.Color.White;
            label.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            label.Location = new System.Drawing.Point(x + 3, y + 4);
            label.Name = name;
            label.Size = new System.Drawing.Size(width - 7, 28);
            label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Controls.Add(label);
            Panel frame = new Panel();
            frame.BackColor = System.Drawing.SystemColors.ControlLight;
            frame.Location = new System.Drawing.Point(x, y);
            frame.Size = new System.Drawing.Size(width, 35);
            this.Controls.Add(frame);
            if (caption != null)
            {
                Label captionLabel = new Label();
                captionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
                captionLabel.Location = new System.Drawing.Point(x, y - 22);
                captionLabel.Size = new System.Drawing.Size(width, 16);
                captionLabel.Text = caption;
                this.Controls.Add(captionLabel);
            }
            return label;
        }

        /// <summary>
        /// Auto-repeat while a picture is held: the first repeat comes 500 ms after the press,
        /// then every 200 ms from the 3rd tick, 70 ms from the 10th and 30 ms from the 20th.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            AutoIncStep++;
            switch (AutoIncStep)
            {
                case 3:
                    timer1.Interval = 200;
                    break;
                case 10:
                    timer1.Interval = 70;
                    break;
                case 20:
                    AutoIncStep = 19;
                    timer1.Interval = 30;
                    break;
            }
            if (AutoInc)
            {
                IncreaseValue(continuousAction);
            }
            if (AutoDec)
            {
                DecreaseValue(continuousAction);
            }
        }
    }
}
