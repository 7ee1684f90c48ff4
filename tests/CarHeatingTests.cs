/*
 * Drives the car heating editor through its named controls and checks the bar-separated text it
 * reads and writes: two run times and two setpoints, then schedules of from-date, to-date, day
 * mask, hour and minute. The tests cover the dialog around the picker, the limits and order of the
 * values, month lengths, the warnings for ranges that end before they start, packing of unused
 * schedules, round trips through the getter and the weekday bits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlWindow;
using Xunit;

namespace IxtaBex.Tests
{
    public class CarHeatingTests
    {
        /// <summary>
        /// A picker loaded through its valore setter; reading valore back gives the text as the
        /// control rebuilds it, not the input.
        /// </summary>
        private static UserControlCarHeatingSelect Picker(string text)
        {
            UserControlCarHeatingSelect picker = new UserControlCarHeatingSelect();
            picker.valore = text;
            return picker;
        }

        /// <summary>
        /// Reads a schedule's dates as day/month-day/month, e.g. "1/11-31/12" for a schedule that
        /// starts 1/11,31/12; the number selects that schedule's labels.
        /// </summary>
        private static string Date(Control root, int timer)
        {
            return Ui.Text(root, "labelFromDay" + timer) + "/" + Ui.Text(root, "labelFromMonth" + timer) + "-"
                + Ui.Text(root, "labelToDay" + timer) + "/" + Ui.Text(root, "labelToMonth" + timer);
        }

        [Fact]
        public void CarHeatingDialog_EditsTheParametersAndHandsBackTheText()
        {
            CarHeatingSelectFormV2 dlg = new CarHeatingSelectFormV2("120|60|-5|2.5|1/11,31/12,31,6,30||||", "Car heating");
            Ui.ShowDialog(dlg, f =>
            {
                Assert.Equal("Car heating", f.Text);
                Assert.Equal("120 60 -5.0 2.5", Ui.Text(f, "labelTime1") + " " + Ui.Text(f, "labelTime2") + " "
                    + Ui.Text(f, "labelSetPoint1") + " " + Ui.Text(f, "labelSetPoint2"));
                Assert.Equal("1/11-31/12", Date(f, 1));
                Assert.Equal("06:30", Ui.Text(f, "labelHours1") + ":" + Ui.Text(f, "labelMinutes1"));
                // Day mask 31 is 1 + 2 + 4 + 8 + 16, Monday to Friday, so Friday is ticked and
                // Saturday is not.
                Assert.True(Ui.Find<CheckBox>(f, "m_CB_Fre1").Checked);
                Assert.False(Ui.Find<CheckBox>(f, "m_CB_Lordag1").Checked);
                // The second schedule is empty in the input and shows as 1/1-1/1.
                Assert.Equal("1/1-1/1", Date(f, 2));
                // Two presses take the first run time from 120 to 122, and one press takes the
                // second setpoint from 2.5 to 3.0, which the text writes as 30 in tenths.
                Ui.Press(f, "buttonUpTime1", 2);
                Ui.Press(f, "buttonUpSetpoint2");
                // The expected text below shows the first schedule's hour at 7 after button10, and
                // the second schedule ending 1/2 at 23:00 after button15 and 23 presses of
                // button14.
                Ui.Press(f, "button10");
                // Sunday adds bit 64, so 31 + 64 = 95; Monday alone gives the second schedule mask
                // 1.
                Ui.Find<CheckBox>(f, "m_CB_Sondag1").Checked = true;
                Ui.Find<CheckBox>(f, "m_CB_Man2").Checked = true;
                Ui.Press(f, "button15");
                Ui.Press(f, "button14", 23);
                Assert.Equal("23", Ui.Text(f, "labelHours2"));
                Ui.Click(Ui.Find<Control>(f, "buttonOK"));
            });
            Assert.True(dlg.toChange);
            // Setpoints go out in tenths, -5.0 as -50 and 3.0 as 30; after OK the dialog sets
            // toChange and hands back the picker's text as newValue.
            Assert.Equal("122|60|-50|30|1/11,31/12,95,7,30|1/1,1/2,1,23,0||||", dlg.newValue);
        }

        [Fact]
        public void EveryPicture_StepsItsValueAndReturnsToItsPlace_AndAHeldOneRepeats()
        {
            // Five identical schedules with values away from their limits, so a step either way
            // changes the text.
            string schedule = "|10/5,20/8,31,12,30";
            UserControlCarHeatingSelect picker = Picker("100|50|-5|0" + schedule + schedule + schedule + schedule + schedule);
            int pictures = 0;
            foreach (TabPage page in Ui.Find<TabControl>(picker, "tabControl1").TabPages)
            {
                foreach (Control picture in page.Controls)
                {
                    // Every PictureBox on every tab is pressed once; each press must change the
                    // text and leave the picture where it was.
                    if (!(picture is PictureBox))
                        continue;
                    Point place = picture.Location;
                    string before = picker.valore;
                    Ui.Press(picture);
                    Assert.True(before != picker.valore, picture.Name + " changed nothing");
                    Assert.True(place == picture.Location, picture.Name + " moved");
                    pictures++;
                }
            }
            // An up and a down picture for each of the 4 values and for 6 fields of each of the 5
            // schedules: 8 + 60 = 38.
            Assert.Equal(4 * 2 + 5 * 6 * 2, pictures);
            // One step from 50 would give 51, so a reading of at least 52 shows that the held
            // arrow repeated.
            Ui.Hold(Ui.Find<Control>(picker, "buttonUpTime2"), 1200);
            Assert.InRange(Convert.ToInt32(Ui.Text(picker, "labelTime2")), 52, 100);
        }

        [Fact]
        public void SetpointsAndRunTimes_StayWithinTheirLimitsAndInOrder()
        {
            // Run times start at 400 and 300, setpoints at 9 and 9.5.
            UserControlCarHeatingSelect picker = Picker("400|300|9|9.5|||||");
            // Setpoint 1 stops at the upper limit 10.0 after two 0.5 steps and pushes setpoint 2
            // up with it, so setpoint 1 never ends above setpoint 2.
            Ui.Press(picker, "buttonUpSetpoint1", 3);
            Assert.Equal("10.0 10.0", Ui.Text(picker, "labelSetPoint1") + " " + Ui.Text(picker, "labelSetPoint2"));
            // Setpoint 2 going down from 10.0 to 8.5 drags setpoint 1 down with it.
            Ui.Press(picker, "buttonDownSetpoint2", 3);
            Assert.Equal("8.5 8.5", Ui.Text(picker, "labelSetPoint1") + " " + Ui.Text(picker, "labelSetPoint2"));
            // Setpoint 1 stops at its lower limit -30.0 and setpoint 2 at its upper limit 10.0.
            Ui.Press(picker, "buttonDownSetpoint1", 80);
            Ui.Press(picker, "buttonUpSetpoint2", 10);
            Assert.Equal("-30.0 10.0", Ui.Text(picker, "labelSetPoint1") + " " + Ui.Text(picker, "labelSetPoint2"));

            // Both run times stop at 480.
            Ui.Press(picker, "buttonUpTime1", 100);
            Ui.Press(picker, "buttonUpTime2", 200);
            Assert.Equal("480 480", Ui.Text(picker, "labelTime1") + " " + Ui.Text(picker, "labelTime2"));
            // Lowering the first run time to 475 pulls the second down with it, while the second
            // can fall on its own to 0.
            Ui.Press(picker, "buttonDownTime1", 5);
            Assert.Equal("475 475", Ui.Text(picker, "labelTime1") + " " + Ui.Text(picker, "labelTime2"));
            Ui.Press(picker, "buttonDownTime2", 500);
            Assert.Equal("475 0", Ui.Text(picker, "labelTime1") + " " + Ui.Text(picker, "labelTime2"));
            // Setpoints are written in tenths: -30.0 as -300 and 10.0 as 100.
            Assert.StartsWith("475|0|-300|100|", picker.valore);
        }

        [Fact]
        public void MonthChange_ResetsTheDayAndTheDayStaysWithinTheMonth()
        {
            // Schedule 1 runs 5/3-20/6 and schedule 4 runs 15/1-25/11; the other schedules are
            // empty.
            UserControlCarHeatingSelect picker = Picker("0|0|0|0|5/3,20/6,31,6,30|||15/1,25/11,1,0,0|");
            Ui.Press(picker, "buttonUpFromDay");
            Assert.Equal("6/3-20/6", Date(picker, 1));
            // A change of month sets the day back to 1, so 6/3 becomes 1/4.
            Ui.Press(picker, "buttonUpFromMonth");
            Assert.Equal("1/4-20/6", Date(picker, 1));
            // Forty presses stop at the month's last day, which is 30 for both April and June.
            Ui.Press(picker, "buttonUpFromDay", 40);
            Ui.Press(picker, "buttonUpToDay", 40);
            Assert.Equal("30/4-30/6", Date(picker, 1));
            // Lowering the to-month from June to May sets its day back to 1.
            Ui.Press(picker, "buttonDownToMonth");
            Assert.Equal("30/4-1/5", Date(picker, 1));

            // On schedule 4, button40 takes the end 25/11 to 1/10, one month earlier with the day
            // reset; button42 and button43 then leave 1/2-31/10.
            Ui.Press(picker, "button40");
            Assert.Equal("15/1-1/10", Date(picker, 4));
            Ui.Press(picker, "button42", 40);
            Ui.Press(picker, "button43");
            Assert.Equal("1/2-31/10", Date(picker, 4));
        }

        [Fact]
        public void DateRangeEndingBeforeItStarts_ShowsTheWarningsAndDisablesOk()
        {
            // Schedule 2 runs 10/5-10/5 and schedule 5 runs 1/3-31/3; schedules 3 and 4 are empty.
            CarHeatingSelectFormV2 dlg = new CarHeatingSelectFormV2("60|30|-10|0|1/11,31/12,31,6,0|10/5,10/5,96,8,0|||1/3,31/3,1,6,0", "Car heating");
            Ui.ShowDialog(dlg, f =>
            {
                Control ok = Ui.Find<Control>(f, "buttonOK");
                TabControl tabs = Ui.Find<TabControl>(f, "tabControl1");
                tabs.SelectedIndex = 2;
                Assert.False(Ui.Find<Label>(f, "labelWarning3").Visible);
                // On the third tab, button17 brings up labelWarning3 and disables OK, and button18
                // clears both.
                Ui.Press(f, "button17");
                Assert.True(Ui.Find<Label>(f, "labelWarning3").Visible);
                Assert.False(ok.Enabled);
                Ui.Press(f, "button18");
                Assert.False(Ui.Find<Label>(f, "labelWarning3").Visible);
                Assert.True(ok.Enabled);

                // button16 moves schedule 2's end from 10/5 to 1/4, before its start, so OK is
                // disabled again and the warning on the first tab shows.
                Ui.Press(f, "button16");
                Assert.Equal("10/5-1/4", Date(f, 2));
                Assert.False(ok.Enabled);
                tabs.SelectedIndex = 0;
                Assert.True(Ui.Find<Label>(f, "labelWarning1").Visible);
                // button15 and nine presses of button18 bring the end back to 10/5; an end on the
                // start day is accepted and OK is enabled again.
                Ui.Press(f, "button15");
                Ui.Press(f, "button18", 9);
                Assert.Equal("10/5-10/5", Date(f, 2));
                Assert.False(Ui.Find<Label>(f, "labelWarning1").Visible);
                Assert.True(ok.Enabled);
                Ui.Click(ok);
            });
            Assert.True(dlg.toChange);
        }

        [Fact]
        public void UnusedSchedules_AreLeftOutAndTheUsedOnesPackedFirst()
        {
            // Schedules 1 and 3 are used and schedule 2 is empty; the text comes back with the
            // used ones first and the empty ones after, and setpoint 2 as 10 tenths.
            UserControlCarHeatingSelect picker = Picker("10|5|0|1|1/1,31/1,1,6,0||1/2,28/2,2,7,15||");
            Assert.Equal("10|5|0|10|1/1,31/1,1,6,0|1/2,28/2,2,7,15||||", picker.valore);
            // With Monday cleared, schedule 1 has no day left, and after three presses of button19
            // it is left out of the text.
            Ui.Find<CheckBox>(picker, "m_CB_Man1").Checked = false;
            Ui.Press(picker, "button19", 3);
            Assert.Equal("10|5|0|10|1/2,28/2,2,7,15|||||", picker.valore);
            // The schedule with 1/2-28/2 keeps the checkboxes of timer 3, its place in the
            // control, though the text lists it first; clearing Tuesday empties it, and no
            // schedule is left.
            Ui.Find<CheckBox>(picker, "m_CB_Tirs3").Checked = false;
            Assert.Equal("10|5|0|10||||||", picker.valore);
        }

        [Fact]
        public void TextFromTheGetter_LoadsBackWithTimesAndSetpoints()
        {
            // Loads the text that the getter gave for an earlier picker, with setpoints in tenths
            // (-50, 25), and expects the same shown values as the decimal input.
            UserControlCarHeatingSelect picker = Picker(Picker("120|60|-5|2.5|1/11,31/12,31,6,30||||").valore);
            Assert.Equal("120 60 -5.0 2.5", Ui.Text(picker, "labelTime1") + " " + Ui.Text(picker, "labelTime2") + " "
                + Ui.Text(picker, "labelSetPoint1") + " " + Ui.Text(picker, "labelSetPoint2"));
            // The second round gives the same text as the first, so writing and reading back are
            // stable.
            Assert.Equal("120|60|-50|25|1/11,31/12,31,6,30|||||", picker.valore);
        }

        [Fact]
        public void DayMasks_MapMondayToSundayOnBitsOneTo64()
        {
            // Masks 1, 2, 4, 8 and 240 for schedules 1 to 5; 240 is 16 + 32 + 64 + 128, and only
            // Friday, Saturday and Sunday of these have checkboxes.
            UserControlCarHeatingSelect picker = Picker("30|20|0|0|1/1,1/1,1,0,0|1/1,1/1,2,0,0|1/1,1/1,4,0,0|1/1,1/1,8,0,0|1/1,1/1,240,0,0");
            string[] days = { "Man", "Tirs", "Ons", "Tors", "Fre", "Lordag", "Sondag" };
            string ticked = "";
            for (int timer = 1; timer <= 5; timer++)
            {
                ticked += "|";
                foreach (string day in days)
                    ticked += Ui.Find<CheckBox>(picker, "m_CB_" + day + timer).Checked ? day : "";
            }
            // One group per schedule: each of the bits 1 to 64 ticks one day, with Monday on bit
            // 1.
            Assert.Equal("|Man|Tirs|Ons|Tors|FreLordagSondag", ticked);
            Ui.Find<CheckBox>(picker, "m_CB_Tors1").Checked = true;
            Ui.Find<CheckBox>(picker, "m_CB_Sondag5").Checked = false;
            // Adding Thursday gives 1 + 8 = 9; removing Sunday gives 16 + 32 = 48, and bit 128 is
            // dropped.
            Assert.Equal("30|20|0|0|1/1,1/1,9,0,0|1/1,1/1,2,0,0|1/1,1/1,4,0,0|1/1,1/1,8,0,0|1/1,1/1,48,0,0|", picker.valore);
        }
    }
}
