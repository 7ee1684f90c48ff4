/*
 * Drives the touch panel's value dialogs and picker controls with simulated presses and checks
 * what they show and hand back. Each picker steps its parts one at a time and stops at the limits
 * instead of carrying or borrowing. Time-of-day values come back in seconds, with checked weekdays
 * counted in whole multiples of 86400. Dates come back as yyyymmdd numbers. OK sets `toChange` and
 * `newValue`, Cancel leaves `toChange` false, and the clock hands its time to the shared
 * controller data.
 */
using System;
using System.Windows.Forms;
using ControlWindow;
using Xunit;

namespace IxtaBex.Tests
{
    public class DialogTests
    {
        [Fact]
        public void AnalogDialog_StepsWithinItsLimitsAndHandsBackTheValue()
        {
            // The value 34.5 is shown with one decimal between the limits 35 and 10. Seven steps
            // up would give 35.2 but stop at 35.0, then two steps down give 34.8.
            AnalinkSelectFormV2 dlg = new AnalinkSelectFormV2(2, 1, false, 34.5, "Setpoint: 34.5", "C", 35, 10);
            Ui.ShowDialog(dlg, f =>
            {
                Assert.Equal("34.5", Ui.Text(f, "labelValue"));
                Assert.Equal("C", Ui.Text(f, "labelUnit"));
                Ui.Press(f, "buttonUp", 7);
                Assert.Equal("35.0", Ui.Text(f, "labelValue"));
                Ui.Press(f, "buttonDown", 2);
                Ui.Click(Ui.Find<Control>(f, "buttonOK"));
            });
            // OK sets `toChange` and `newValue`, and `newValue` is compared to six decimal places.
            Assert.True(dlg.toChange);
            Assert.Equal(34.8, dlg.newValue, 6);
        }

        [Fact]
        public void TimerDialog_StepsUpTo11_59_59AndHandsBackSeconds()
        {
            // 10:58:58 is 39538 seconds. Three presses on each part stop at 11, 59 and 59 rather
            // than reaching 13, 61 and 61.
            TimerSelectFormV2 dlg = new TimerSelectFormV2(2, 0, false, 10 * 3600 + 58 * 60 + 58, "Timer");
            Ui.ShowDialog(dlg, f =>
            {
                Assert.Equal("10:58:58", Ui.Text(f, "labelHours") + ":" + Ui.Text(f, "labelMinutes") + ":" + Ui.Text(f, "labelSeconds"));
                Ui.Press(f, "buttonUpHours", 3);
                Ui.Press(f, "buttonUpMinutes", 3);
                Ui.Press(f, "buttonUpSeconds", 3);
                Assert.Equal("11:59:59", Ui.Text(f, "labelHours") + ":" + Ui.Text(f, "labelMinutes") + ":" + Ui.Text(f, "labelSeconds"));
                Ui.Press(f, "buttonDownSeconds");
                Ui.Click(Ui.Find<Control>(f, "buttonOK"));
            });
            Assert.True(dlg.toChange);
            // One second down from 11:59:59 gives 11:59:58, which is 43198 seconds.
            Assert.Equal(11 * 3600 + 59 * 60 + 58, dlg.newValue);
        }

        [Fact]
        public void RealTimeDialog_SetsTimeAndDaysAndHandsThemBack()
        {
            // The value is days × 86400 plus the time of day. With 31 in the day part, Friday
            // shows checked and Saturday unchecked.
            RealTimeSelectFormV2 dlg = new RealTimeSelectFormV2(2, 0, false, 31 * 86400 + 6 * 3600 + 30 * 60, "Switch on");
            Ui.ShowDialog(dlg, f =>
            {
                Assert.Equal("06:30", Ui.Text(f, "labelHours") + ":" + Ui.Text(f, "labelMinutes"));
                Assert.True(Ui.Find<CheckBox>(f, "m_CB_Fri").Checked);
                Assert.False(Ui.Find<CheckBox>(f, "m_CB_Sat").Checked);
                // Hours go from 6 to 7, and thirty minute steps down take 30 to 0, giving 07:00.
                Ui.Press(f, "buttonUpHours");
                Ui.Press(f, "buttonDownMinutes", 30);
                Ui.Find<CheckBox>(f, "m_CB_Sun").Checked = true;
                Ui.Click(Ui.Find<Control>(f, "buttonOK"));
            });
            Assert.True(dlg.toChange);
            // Checking Sunday turns the day part from 31 into 95, and 07:00 adds 25200 seconds.
            Assert.Equal(95 * 86400 + 7 * 3600, dlg.newValue);
        }

        [Fact]
        public void CalendarDialog_StepsTheDateAndHandsItBack()
        {
            // The date is passed as yyyymmdd.
            CalendarSelectFormV2 dlg = new CalendarSelectFormV2(2, 0, false, 20261231, "Date");
            Ui.ShowDialog(dlg, f =>
            {
                Assert.Equal("31.12.2026", Ui.Text(f, "labelDay") + "." + Ui.Text(f, "labelMonth") + "." + Ui.Text(f, "labelYear"));
                // Day up at 31 stays at 31. Ten months down take December to February, and the day
                // is cut to 28 because 2026 has no 29 February.
                Ui.Press(f, "buttonUpDay");
                Ui.Press(f, "buttonDownMonth", 10);
                Assert.Equal("28.02.2026", Ui.Text(f, "labelDay") + "." + Ui.Text(f, "labelMonth") + "." + Ui.Text(f, "labelYear"));
                Ui.Press(f, "buttonUpYear", 2);
                Ui.Click(Ui.Find<Control>(f, "buttonOK"));
            });
            Assert.True(dlg.toChange);
            Assert.Equal(20280228, dlg.newValue);
        }

        [Fact]
        public void Cancel_LeavesToChangeFalse()
        {
            // The dialogs are typed as `Form`, so `toChange` is read by reflection below.
            Form[] dialogs = new Form[] {
                new AnalinkSelectFormV2(2, 1, false, 20, "A", "C", 35, 10),
                new TimerSelectFormV2(2, 0, false, 60, "T"),
                new RealTimeSelectFormV2(2, 0, false, 60, "R"),
                new CalendarSelectFormV2(2, 0, false, 20260101, "C") };
            // Each entry is the up button of the dialog at the same index.
            string[] upButtons = new[] { "buttonUp", "buttonUpHours", "buttonUpHours", "buttonUpDay" };
            for (int i = 0; i < dialogs.Length; i++)
            {
                Ui.ShowDialog(dialogs[i], f =>
                {
                    Ui.Press(f, upButtons[i]);
                    Ui.Click(Ui.Find<Control>(f, "ButtonCancel"));
                });
                Assert.False((bool)dialogs[i].GetType().GetField("toChange").GetValue(dialogs[i]));
            }
        }

        [Fact]
        public void AnalogPicker_ClampsToMinAndMaxAndStepsByItsLastDecimal()
        {
            UserControlAnalinkSelect picker = new UserControlAnalinkSelect();
            picker.Decimal = 0;
            picker.valore = 12;
            picker.MinValue = 10;
            picker.MaxValue = 1000;
            // With no decimals the step is 1, so five steps down from 12 stop at the minimum 10.
            Ui.Press(picker, "buttonDown", 5);
            Assert.Equal(10, picker.valore);
            // One decimal makes the step 0.1, so three presses give 10.3.
            picker.Decimal = 1;
            Ui.Press(picker, "buttonUp", 3);
            Assert.Equal("10.3", Ui.Text(picker, "labelValue"));
            // 999.95 plus 0.1 is 1000.05, which is cut to the maximum 1000.
            picker.valore = 999.95;
            Ui.Press(picker, "buttonUp");
            Assert.Equal(1000, picker.valore);
        }

        [Fact]
        public void TimerPicker_PartsStopAtTheirLimitsWithoutCarryOrBorrow()
        {
            IxtaBex.ControlWindow.UserControlTimerSelect picker = new IxtaBex.ControlWindow.UserControlTimerSelect();
            // Before any value is set, a step starts from zero.
            Ui.Press(picker, "buttonUpMinutes");
            Assert.Equal(60, picker.valore);
            picker.valore = 3600;
            // 3600 is 1:00:00. Minutes and seconds at 0 do not borrow from the hour.
            Ui.Press(picker, "buttonDownMinutes");
            Ui.Press(picker, "buttonDownSeconds");
            Assert.Equal(3600, picker.valore);
            picker.valore = 59;
            // Seconds at 59 do not carry into the minutes.
            Ui.Press(picker, "buttonUpSeconds");
            Assert.Equal(59, picker.valore);
            Ui.Press(picker, "buttonDownHours");
            Assert.Equal(59, picker.valore);
        }

        [Fact]
        public void RealTimePicker_KeepsHoursAndMinutesInRangeAndReportsDays()
        {
            UserControlRealTimeSelect picker = new UserControlRealTimeSelect();
            bool? someChecked = null;
            picker.CheckButtonEvent += args => someChecked = args.SomeCheckBoxChecked;
            // Seconds are dropped, leaving 23:59.
            picker.valore = 23 * 3600 + 59 * 60 + 59;
            Assert.Equal(23 * 3600 + 59 * 60, picker.valore);
            Ui.Press(picker, "buttonUpHours");
            Ui.Press(picker, "buttonUpMinutes");
            Assert.Equal(23 * 3600 + 59 * 60, picker.valore);
            picker.valore = 0;
            Ui.Press(picker, "buttonDownMinutes");
            Assert.Equal(0, picker.valore);

            // Checking only Wednesday with the time at 0 gives 4 × 86400, and the event reports
            // that some box is checked.
            Ui.Find<CheckBox>(picker, "m_CB_Wed").Checked = true;
            Assert.True(someChecked);
            Assert.Equal(4 * 86400, picker.valore);
            Ui.Find<CheckBox>(picker, "m_CB_Wed").Checked = false;
            Assert.False(someChecked);
        }

        [Fact]
        public void Clock_SendsOnlyHoursAndMinutesOfTheDay()
        {
            Ui.ShowDialog(new IxtaBex.TPForm.Clock(), f =>
            {
                NumericUpDown hour = Ui.Find<NumericUpDown>(f, "set_hour"), minutes = Ui.Find<NumericUpDown>(f, "set_min");
                hour.Value = 23;
                minutes.Value = 59;
                // Stepping up at 23 and 59 leaves the values unchanged, as the check below
                // expects.
                hour.UpButton();
                minutes.UpButton();
                Ui.Click(Ui.Find<Button>(f, "buttonOK"));
            });
            // The clock's OK stores the time in the shared controller data, and reading it here
            // also clears the pending flag. Only the first two elements are checked.
            int[] sent = TouchPanel.CommonData.CommonDataInfo.Instance.GetNewDateAndTimeForController();
            Assert.Equal("23:59", sent[0] + ":" + sent[1]);
        }

        [Fact]
        public void CalendarPicker_KeepsTheDayWithinTheMonthAndTheYearWithinRange()
        {
            UserControlCalendarSelect picker = new UserControlCalendarSelect();
            // A new picker starts at 1 January 2000.
            Assert.Equal(20000101, picker.valore);
            picker.valore = 20240131;
            // 31 January stepped up a month becomes 29 February, since 2024 is a leap year.
            Ui.Press(picker, "buttonUpMonth");
            Assert.Equal(20240229, picker.valore);
            // In 2023 February has 28 days, so the day falls to 28.
            Ui.Press(picker, "buttonDownYear");
            Assert.Equal(20230228, picker.valore);
            Ui.Press(picker, "buttonUpDay");
            Assert.Equal(20230228, picker.valore);
            // 2099 stepped up stays, December stepped up stays, and day 1 stepped down stays.
            picker.valore = 20991201;
            Ui.Press(picker, "buttonUpYear");
            Ui.Press(picker, "buttonUpMonth");
            Ui.Press(picker, "buttonDownDay");
            Assert.Equal(20991201, picker.valore);
        }
    }
}
