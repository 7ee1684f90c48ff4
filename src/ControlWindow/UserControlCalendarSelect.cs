using System;
using System.Windows.Forms;

namespace ControlWindow
{
    /// <summary>
    /// Touch picker for a date. The value holds it as year * 10000 + month * 100 + day, so
    /// 24 December 2026 is 20261224. Each part steps within its own range without carry: day
    /// 1 to the length of the month, month 1..12, year 2000..2099; a month or year change that
    /// leaves the day past the end of the month moves it to the month's last day.
    /// </summary>
    public class UserControlCalendarSelect : UserControlStepSelect
    {
        private const int FirstYear = 2000;
        private const int LastYear = 2099;

        private System.Windows.Forms.Label labelDay;
        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.Label labelYear;

        public UserControlCalendarSelect()
        {
            InitializeComponent();
            valore = 0;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddStepButton("buttonUpDay", true, 0, 3, 40);
            AddStepButton("buttonDownDay", false, 0, 3, 84);
            this.labelDay = AddValueLabel("labelDay", "Day", 51, 64, 49);
            AddStepButton("buttonUpMonth", true, 1, 150, 40);
            AddStepButton("buttonDownMonth", false, 1, 150, 84);
            this.labelMonth = AddValueLabel("labelMonth", "Month", 198, 64, 49);
            AddStepButton("buttonUpYear", true, 2, 300, 40);
            AddStepButton("buttonDownYear", false, 2, 300, 84);
            this.labelYear = AddValueLabel("labelYear", "Year", 348, 64, 75);
            this.Name = "UserControlCalendarSelect";
            this.Size = new System.Drawing.Size(489, 140);
            this.ResumeLayout(false);
        }

        public double valore
        {
            get { return Year * 10000 + Month * 100 + Day; }
            set
            {
                // A value that is no date, 0 included, shows the nearest date within the ranges.
                long date = (long)value;
                SetDate((int)Math.Max(FirstYear, Math.Min(LastYear, date / 10000)), (int)Math.Max(1, Math.Min(12, date / 100 % 100)), (int)(date % 100));
            }
        }

        private int Day
        {
            get { return Convert.ToInt32(labelDay.Text); }
        }

        private int Month
        {
            get { return Convert.ToInt32(labelMonth.Text); }
        }

        private int Year
        {
            get { return Convert.ToInt32(labelYear.Text); }
        }

        private void SetDate(int year, int month, int day)
        {
            labelYear.Text = year.ToString();
            labelMonth.Text = month.ToString().PadLeft(2, '0');
            labelDay.Text = Math.Max(1, Math.Min(DateTime.DaysInMonth(year, month), day)).ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Code 0 steps the day, 1 the month, 2 the year.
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
            int year = Year, month = Month, day = Day;
            switch (type)
            {
                case 0:
                    day += direction;
                    if (day < 1 || day > DateTime.DaysInMonth(year, month))
                        return;
                    break;
                case 1:
                    month += direction;
                    if (month < 1 || month > 12)
                        return;
                    break;
                case 2:
                    year += direction;
                    if (year < FirstYear || year > LastYear)
                        return;
                    break;
                default:
                    return;
            }
            SetDate(year, month, day);
        }
    }
}
