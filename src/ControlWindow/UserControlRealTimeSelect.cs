using System;
using System.Windows.Forms;

namespace ControlWindow
{
    /// <summary>
    /// Event payload raised when a day check box of the real time picker changes.
    /// </summary>
    public class CheckBoxStatusChangedArgs : System.EventArgs
    {
        /// <summary>
        /// True when at least one day is checked, false when none are.
        /// </summary>
        public bool SomeCheckBoxChecked;
    }

    /// <summary>
    /// Touch picker for a switching time: hour 0..23 and minute 0..59, each stepping within its
    /// own range without carry, and the days of the week it applies to. The value holds the time
    /// as seconds since midnight plus 86400 times the day mask, whose bits run from 1 for Monday
    /// to 64 for Sunday as in the car heating schedules: Monday to Friday at 06:30 is
    /// 31 * 86400 + 23400.
    /// </summary>
    public class UserControlRealTimeSelect : UserControlStepSelect
    {
        public delegate void CheckBoxChangedDelegate(CheckBoxStatusChangedArgs Args);

        public event CheckBoxChangedDelegate CheckButtonEvent;

        private System.Windows.Forms.Label labelHours;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.CheckBox[] m_CB_Days;

        public UserControlRealTimeSelect()
        {
            InitializeComponent();
            valore = 0;
        }

        private void InitializeComponent()
        {
            string[] dayNames = new string[] { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };
            this.SuspendLayout();
            AddStepButton("buttonUpHours", true, 1, 3, 3);
            AddStepButton("buttonDownHours", false, 1, 3, 47);
            this.labelHours = AddValueLabel("labelHours", "H", 51, 27, 49);
            AddStepButton("buttonUpMinutes", true, 0, 110, 3);
            AddStepButton("buttonDownMinutes", false, 0, 110, 47);
            this.labelMinutes = AddValueLabel("labelMinutes", "M", 158, 27, 49);
            this.m_CB_Days = new System.Windows.Forms.CheckBox[7];
            for (int day = 0; day < 7; day++)
            {
                CheckBox box = new CheckBox();
                box.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
                box.Location = new System.Drawing.Point(3 + day * 31, 92);
                box.Name = "m_CB_" + dayNames[day];
                box.Size = new System.Drawing.Size(31, 56);
                box.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
                box.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                box.Text = dayNames[day];
                box.CheckedChanged += new System.EventHandler(this.DayCheckBox_CheckedChanged);
                this.m_CB_Days[day] = box;
                this.Controls.Add(box);
            }
            this.Name = "UserControlRealTimeSelect";
            this.Size = new System.Drawing.Size(224, 152);
            this.ResumeLayout(false);
        }

        public double valore
        {
            get
            {
                int days = 0;
                for (int day = 0; day < 7; day++)
                {
                    if (m_CB_Days[day].Checked)
                        days |= 1 << day;
                }
                return days * 86400.0 + Convert.ToInt32(labelHours.Text) * 3600 + Convert.ToInt32(labelMinutes.Text) * 60;
            }
            set
            {
                // Seconds within the minute are dropped; hours over 23 come from a value that
                // is not a time of day and are cut to 23.
                long total = (long)value;
                int days = (int)(total / 86400);
                int seconds = (int)(total % 86400);
                labelHours.Text = Math.Min(seconds / 3600, 23).ToString().PadLeft(2, '0');
                labelMinutes.Text = (seconds / 60 % 60).ToString().PadLeft(2, '0');
                for (int day = 0; day < 7; day++)
                {
                    m_CB_Days[day].Checked = (days & (1 << day)) != 0;
                }
            }
        }

        private void DayCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CheckButtonEvent != null)
            {
                CheckBoxStatusChangedArgs args = new CheckBoxStatusChangedArgs();
                args.SomeCheckBoxChecked = Array.Exists(m_CB_Days, delegate(CheckBox box) { return box.Checked; });
                CheckButtonEvent(args);
            }
        }

        /// <summary>
        /// Code 0 steps the minutes, 1 the hours; each stops at the end of its own range.
        /// </summary>
        protected override void IncreaseValue(int type)
        {
            Step(type, 1);
        }

        protected override void DecreaseValue(int type)
        {
            Step(type, -1);
        }

        private void Step(int type, int direction)
        {
            Label label = type == 1 ? labelHours : labelMinutes;
            int next = Convert.ToInt32(label.Text) + direction;
            if (next >= 0 && next <= (type == 1 ? 23 : 59))
            {
                label.Text = next.ToString().PadLeft(2, '0');
            }
        }
    }
}
