/*
 * Holds the value-editing logic of a heating selection control: two temperature setpoints, two
 * times in minutes, and five timers, each with a from date, a to date, an hour, a minute and
 * weekday boxes. IncreaseValue and DecreaseValue take a numeric code that picks one field, step it
 * within fixed bounds, and refresh that field's labels. timer1_Tick calls them with
 * continuousAction for as long as AutoInc or AutoDec is set. It also shortens the timer interval
 * as the hold goes on. setRTCData fills the same fields and labels from a settings array, and
 * DaysInMonth caps day values.
 */
using System;


namespace ControlWindow {
	public partial class UserControlCarHeatingSelect : System.Windows.Forms.UserControl {
		/// <summary>
		/// Steps one field up, chosen by code. Codes 0 to 3 are setpoint1, setpoint2, time1 and
		/// time2. For timer k (0 to 4), the codes are 4+6k for from month, 5+6k for from day, 6+6k
		/// for to month, 7+6k for to day, 8+6k for hour and 9+6k for minute. For example, code 21
		/// is the minute of the third timer. At the upper bound a call changes nothing, and an
		/// unknown code is ignored.
		/// </summary>
		private void IncreaseValue(int type) {
			switch (type) {
				case 0:
					// Setpoints move in 0.5 steps with a ceiling of 10.0. Raising setpoint1 past
					// setpoint2 drags setpoint2 up with it, which keeps setpoint1 <= setpoint2, so
					// both labels are refreshed.
					if (setpoint1 + 0.5 <= 10.0) setpoint1 = setpoint1 + 0.5;
					if (setpoint1 > setpoint2) setpoint2 = setpoint1;
					labelSetPoint1.Text = setpoint1.ToString("0.0");
					labelSetPoint2.Text = setpoint2.ToString("0.0");
					break;
				case 1:
					// Raising setpoint2 cannot break setpoint1 <= setpoint2, so only its own label
					// changes.
					if (setpoint2 + 0.5 <= 10.0) setpoint2 = setpoint2 + 0.5;
					labelSetPoint2.Text = setpoint2.ToString("0.0");
					break;
				case 2:
					// Times move in steps of 1 with a ceiling of 480, and the labels show them as
					// whole numbers.
					if (time1 + 1.0 <= 480.0) time1 = time1 + 1;
					labelTime1.Text = time1.ToString("0.");
					labelTime2.Text = time2.ToString("0.");
					break;
				case 3:
					if (time2 + 1.0 <= 480.0) time2 = time2 + 1;
					// time2 may not exceed time1, so an increment at equality is undone. With
					// time1 = 30 and time2 = 30, time2 becomes 31 and is then clamped back to 30.
					if (time2 > time1) time2 = time1;
					labelTime1.Text = time1.ToString("0.");
					labelTime2.Text = time2.ToString("0.");
					break;
				case 4:
					// Changing a month resets its day to 1, so the day is always valid for the new
					// month, including February.
					if (FromMonth[0] + 1.0 <= 12.0) {
						FromMonth[0] = FromMonth[0] + 1.0;
						FromDay[0] = 1;
						labelFromMonth1.Text = FromMonth[0].ToString(".");
						labelFromDay1.Text = FromDay[0].ToString(".");
						// This leaves the method at once, which ends the same way as the break
						// used by the other month cases.
						return;
					}
					break;
				case 10:
					if (FromMonth[1] + 1.0 <= 12.0) {
						FromMonth[1] = FromMonth[1] + 1.0;
						FromDay[1] = 1;
						labelFromMonth2.Text = FromMonth[1].ToString(".");
						labelFromDay2.Text = FromDay[1].ToString(".");
					}
					break;
				case 16:
					if (FromMonth[2] + 1.0 <= 12.0) {
						FromMonth[2] = FromMonth[2] + 1.0;
						FromDay[2] = 1;
						labelFromMonth3.Text = FromMonth[2].ToString(".");
						labelFromDay3.Text = FromDay[2].ToString(".");
					}
					break;
				case 22:
					if (FromMonth[3] + 1.0 <= 12.0) {
						FromMonth[3] = FromMonth[3] + 1.0;
						FromDay[3] = 1;
						labelFromMonth4.Text = FromMonth[3].ToString(".");
						labelFromDay4.Text = FromDay[3].ToString(".");
					}
					break;
				case 28:
					if (FromMonth[4] + 1.0 <= 12.0) {
						FromMonth[4] = FromMonth[4] + 1.0;
						FromDay[4] = 1;
						labelFromMonth5.Text = FromMonth[4].ToString(".");
						labelFromDay5.Text = FromDay[4].ToString(".");
					}
					break;
				case 5:
					// The day ceiling comes from DaysInMonth of the matching from month. For
					// example, with month 4 the cap is 30, so day 30 stays 30.
					int fromMonthDays1 = DaysInMonth((int)FromMonth[0]);
					if (FromDay[0] + 1.0 <= fromMonthDays1) {
						FromDay[0] = FromDay[0] + 1.0;
						labelFromDay1.Text = FromDay[0].ToString(".");
					}
					break;
				case 11:
					int fromMonthDays2 = DaysInMonth((int)FromMonth[1]);
					if (FromDay[1] + 1.0 <= fromMonthDays2) {
						FromDay[1] = FromDay[1] + 1.0;
						labelFromDay2.Text = FromDay[1].ToString(".");
					}
					break;
				case 17:
					int fromMonthDays3 = DaysInMonth((int)FromMonth[2]);
					if (FromDay[2] + 1.0 <= fromMonthDays3) {
						FromDay[2] = FromDay[2] + 1.0;
						labelFromDay3.Text = FromDay[2].ToString(".");
					}
					break;
				case 23:
					int fromMonthDays4 = DaysInMonth((int)FromMonth[3]);
					if (FromDay[3] + 1.0 <= fromMonthDays4) {
						FromDay[3] = FromDay[3] + 1.0;
						labelFromDay4.Text = FromDay[3].ToString(".");
					}
					break;
				case 29:
					int fromMonthDays5 = DaysInMonth((int)FromMonth[4]);
					if (FromDay[4] + 1.0 <= fromMonthDays5) {
						FromDay[4] = FromDay[4] + 1.0;
						labelFromDay5.Text = FromDay[4].ToString(".");
					}
					break;
				case 6:
					// To months follow the same rules as from months: a ceiling of 12 and a day
					// reset to 1. The from and to dates are not checked against each other.
					if (toMonth[0] + 1.0 <= 12.0) {
						toMonth[0] = toMonth[0] + 1.0;
						ToDay[0] = 1;
						labelToMonth1.Text = toMonth[0].ToString(".");
						labelToDay1.Text = ToDay[0].ToString(".");
					}
					break;
				case 12:
					if (toMonth[1] + 1.0 <= 12.0) {
						toMonth[1] = toMonth[1] + 1.0;
						ToDay[1] = 1;
						labelToMonth2.Text = toMonth[1].ToString(".");
						labelToDay2.Text = ToDay[1].ToString(".");
					}
					break;
				case 18:
					if (toMonth[2] + 1.0 <= 12.0) {
						toMonth[2] = toMonth[2] + 1.0;
						ToDay[2] = 1;
						labelToMonth3.Text = toMonth[2].ToString(".");
						labelToDay3.Text = ToDay[2].ToString(".");
					}
					break;
				case 24:
					if (toMonth[3] + 1.0 <= 12.0) {
						toMonth[3] = toMonth[3] + 1.0;
						ToDay[3] = 1;
						labelToMonth4.Text = toMonth[3].ToString(".");
						labelToDay4.Text = ToDay[3].ToString(".");
					}
					break;
				case 30:
					if (toMonth[4] + 1.0 <= 12.0) {
						toMonth[4] = toMonth[4] + 1.0;
						ToDay[4] = 1;
						labelToMonth5.Text = toMonth[4].ToString(".");
						labelToDay5.Text = ToDay[4].ToString(".");
					}
					break;
				case 7:
					// To days are capped by DaysInMonth of the matching to month, as the from days
					// are.
					int toMonthDays1 = DaysInMonth((int)toMonth[0]);
					if (ToDay[0] + 1.0 <= toMonthDays1) {
						ToDay[0] = ToDay[0] + 1.0;
						labelToDay1.Text = ToDay[0].ToString(".");
					}
					break;
				case 13:
					int toMonthDays2 = DaysInMonth((int)toMonth[1]);
					if (ToDay[1] + 1.0 <= toMonthDays2) {
						ToDay[1] = ToDay[1] + 1.0;
						labelToDay2.Text = ToDay[1].ToString(".");
					}
					break;
				case 19:
					int toMonthDays3 = DaysInMonth((int)toMonth[2]);
					if (ToDay[2] + 1.0 <= toMonthDays3) {
						ToDay[2] = ToDay[2] + 1.0;
						labelToDay3.Text = ToDay[2].ToString(".");
					}
					break;
				case 25:
					int toMonthDays4 = DaysInMonth((int)toMonth[3]);
					if (ToDay[3] + 1.0 <= toMonthDays4) {
						ToDay[3] = ToDay[3] + 1.0;
						labelToDay4.Text = ToDay[3].ToString(".");
					}
					break;
				case 31:
					int toMonthDays5 = DaysInMonth((int)toMonth[4]);
					if (ToDay[4] + 1.0 <= toMonthDays5) {
						ToDay[4] = ToDay[4] + 1.0;
						labelToDay5.Text = ToDay[4].ToString(".");
					}
					break;
				case 8:
					// Hours run 0 to 23 with no wrap. PadLeft gives a one-character label a
					// leading '0'.
					if (hours[0] + 1.0 <= 23.0) {
						hours[0] = hours[0] + 1.0;
						labelHours1.Text = hours[0].ToString(".").PadLeft(2, '0');
					}
					break;
				case 14:
					if (hours[1] + 1.0 <= 23.0) {
						hours[1] = hours[1] + 1.0;
						labelHours2.Text = hours[1].ToString(".").PadLeft(2, '0');
					}
					break;
				case 20:
					if (hours[2] + 1.0 <= 23.0) {
						hours[2] = hours[2] + 1.0;
						labelHours3.Text = hours[2].ToString(".").PadLeft(2, '0');
					}
					break;
				case 26:
					if (hours[3] + 1.0 <= 23.0) {
						hours[3] = hours[3] + 1.0;
						labelHours4.Text = hours[3].ToString(".").PadLeft(2, '0');
					}
					break;
				case 32:
					if (hours[4] + 1.0 <= 23.0) {
						hours[4] = hours[4] + 1.0;
						labelHours5.Text = hours[4].ToString(".").PadLeft(2, '0');
					}
					break;
				case 9:
					// Minutes run 0 to 59 with no wrap, and their labels are padded like the
					// hours.
					if (minute[0] + 1.0 <= 59.0) {
						minute[0] = minute[0] + 1.0;
						labelMinutes1.Text = minute[0].ToString(".").PadLeft(2, '0');
					}
					break;
				case 15:
					if (minute[1] + 1.0 <= 59.0) {
						minute[1] = minute[1] + 1.0;
						labelMinutes2.Text = minute[1].ToString(".").PadLeft(2, '0');
					}
					break;
				case 21:
					if (minute[2] + 1.0 <= 59.0) {
						minute[2] = minute[2] + 1.0;
						labelMinutes3.Text = minute[2].ToString(".").PadLeft(2, '0');
					}
					break;
				case 27:
					if (minute[3] + 1.0 <= 59.0) {
						minute[3] = minute[3] + 1.0;
						labelMinutes4.Text = minute[3].ToString(".").PadLeft(2, '0');
					}
					break;
				case 33:
					if (minute[4] + 1.0 <= 59.0) {
						minute[4] = minute[4] + 1.0;
						labelMinutes5.Text = minute[4].ToString(".").PadLeft(2, '0');
					}
					break;
			}
		}

		/// <summary>
		/// The mirror of IncreaseValue, using the same code numbers. Setpoints have a floor of
		/// -30.0, times and hours and minutes a floor of 0, and months and days a floor of 1.
		/// </summary>
		private void DecreaseValue(int type) {
			switch (type) {
				case 0:
					// Lowering setpoint1 cannot break setpoint1 <= setpoint2, so nothing else is
					// adjusted.
					if (setpoint1 - 0.5 >= -30.0) setpoint1 = setpoint1 - 0.5;
					labelSetPoint1.Text = setpoint1.ToString("0.0");
					labelSetPoint2.Text = setpoint2.ToString("0.0");
					break;
				case 1:
					if (setpoint2 - 0.5 >= -30.0) setpoint2 = setpoint2 - 0.5;
					// Lowering setpoint2 below setpoint1 drags setpoint1 down with it, which keeps
					// the same ordering as the increase path.
					if (setpoint2 < setpoint1) setpoint1 = setpoint2;
					labelSetPoint1.Text = setpoint1.ToString("0.0");
					labelSetPoint2.Text = setpoint2.ToString("0.0");
					break;
				case 2:
					// Lowering time1 below time2 drags time2 down, which keeps time2 <= time1.
					// With time1 = 10 and time2 = 10, both become 9.
					if (time1 - 1.0 >= 0.0) time1 = time1 - 1;
					if (time1 < time2) time2 = time1;
					labelTime1.Text = time1.ToString("0.");
					labelTime2.Text = time2.ToString("0.");
					break;
				case 3:
					// Lowering time2 cannot break time2 <= time1, so only the value changes,
					// although both labels are still rewritten.
					if (time2 - 1.0 >= 0.0) time2 = time2 - 1;
					labelTime1.Text = time1.ToString("0.");
					labelTime2.Text = time2.ToString("0.");
					break;
				case 4:
					// A month decrement stops at 1 and, as on the way up, resets the day to 1.
					if (FromMonth[0] - 1.0 >= 1.0) {
						FromMonth[0] = FromMonth[0] - 1.0;
						FromDay[0] = 1;
						labelFromMonth1.Text = FromMonth[0].ToString(".");
						labelFromDay1.Text = FromDay[0].ToString(".");
						return;
					}
					break;
				case 10:
					if (FromMonth[1] - 1.0 >= 1.0) {
						FromMonth[1] = FromMonth[1] - 1.0;
						FromDay[1] = 1;
						labelFromMonth2.Text = FromMonth[1].ToString(".");
						labelFromDay2.Text = FromDay[1].ToString(".");
					}
					break;
				case 16:
					if (FromMonth[2] - 1.0 >= 1.0) {
						FromMonth[2] = FromMonth[2] - 1.0;
						FromDay[2] = 1;
						labelFromMonth3.Text = FromMonth[2].ToString(".");
						labelFromDay3.Text = FromDay[2].ToString(".");
					}
					break;
				case 22:
					if (FromMonth[3] - 1.0 >= 1.0) {
						FromMonth[3] = FromMonth[3] - 1.0;
						FromDay[3] = 1;
						labelFromMonth4.Text = FromMonth[3].ToString(".");
						labelFromDay4.Text = FromDay[3].ToString(".");
					}
					break;
				case 28:
					if (FromMonth[4] - 1.0 >= 1.0) {
						FromMonth[4] = FromMonth[4] - 1.0;
						FromDay[4] = 1;
						labelFromMonth5.Text = FromMonth[4].ToString(".");
						labelFromDay5.Text = FromDay[4].ToString(".");
					}
					break;
				case 5:
					// Days only need the floor of 1 here, so no DaysInMonth lookup is made on the
					// way down.
					if (FromDay[0] - 1.0 >= 1.0) {
						FromDay[0] = FromDay[0] - 1.0;
						labelFromDay1.Text = FromDay[0].ToString(".");
					}
					break;
				case 11:
					if (FromDay[1] - 1.0 >= 1.0) {
						FromDay[1] = FromDay[1] - 1.0;
						labelFromDay2.Text = FromDay[1].ToString(".");
					}
					break;
				case 17:
					if (FromDay[2] - 1.0 >= 1.0) {
						FromDay[2] = FromDay[2] - 1.0;
						labelFromDay3.Text = FromDay[2].ToString(".");
					}
					break;
				case 23:
					if (FromDay[3] - 1.0 >= 1.0) {
						FromDay[3] = FromDay[3] - 1.0;
						labelFromDay4.Text = FromDay[3].ToString(".");
					}
					break;
				case 29:
					if (FromDay[4] - 1.0 >= 1.0) {
						FromDay[4] = FromDay[4] - 1.0;
						labelFromDay5.Text = FromDay[4].ToString(".");
					}
					break;
				case 6:
					// To months have a floor of 1 and reset the to day to 1, matching the from
					// month cases.
					if (toMonth[0] - 1.0 >= 1.0) {
						toMonth[0] = toMonth[0] - 1.0;
						ToDay[0] = 1;
						labelToMonth1.Text = toMonth[0].ToString(".");
						labelToDay1.Text = ToDay[0].ToString(".");
					}
					break;
				case 12:
					if (toMonth[1] - 1.0 >= 1.0) {
						toMonth[1] = toMonth[1] - 1.0;
						ToDay[1] = 1;
						labelToMonth2.Text = toMonth[1].ToString(".");
						labelToDay2.Text = ToDay[1].ToString(".");
					}
					break;
				case 18:
					if (toMonth[2] - 1.0 >= 1.0) {
						toMonth[2] = toMonth[2] - 1.0;
						ToDay[2] = 1;
						labelToMonth3.Text = toMonth[2].ToString(".");
						labelToDay3.Text = ToDay[2].ToString(".");
					}
					break;
				case 24:
					if (toMonth[3] - 1.0 >= 1.0) {
						toMonth[3] = toMonth[3] - 1.0;
						ToDay[3] = 1;
						labelToMonth4.Text = toMonth[3].ToString(".");
						labelToDay4.Text = ToDay[3].ToString(".");
					}
					break;
				case 30:
					if (toMonth[4] - 1.0 >= 1.0) {
						toMonth[4] = toMonth[4] - 1.0;
						ToDay[4] = 1;
						labelToMonth5.Text = toMonth[4].ToString(".");
						labelToDay5.Text = ToDay[4].ToString(".");
					}
					break;
				case 7:
					if (ToDay[0] - 1.0 >= 1.0) {
						ToDay[0] = ToDay[0] - 1.0;
						labelToDay1.Text = ToDay[0].ToString(".");
					}
					break;
				case 13:
					if (ToDay[1] - 1.0 >= 1.0) {
						ToDay[1] = ToDay[1] - 1.0;
						labelToDay2.Text = ToDay[1].ToString(".");
					}
					break;
				case 19:
					if (ToDay[2] - 1.0 >= 1.0) {
						ToDay[2] = ToDay[2] - 1.0;
						labelToDay3.Text = ToDay[2].ToString(".");
					}
					break;
				case 25:
					if (ToDay[3] - 1.0 >= 1.0) {
						ToDay[3] = ToDay[3] - 1.0;
						labelToDay4.Text = ToDay[3].ToString(".");
					}
					break;
				case 31:
					if (ToDay[4] - 1.0 >= 1.0) {
						ToDay[4] = ToDay[4] - 1.0;
						labelToDay5.Text = ToDay[4].ToString(".");
					}
					break;
				case 8:
					// Hours stop at 0 rather than wrapping to 23.
					if (hours[0] - 1.0 >= 0.0) {
						hours[0] = hours[0] - 1.0;
						labelHours1.Text = hours[0].ToString(".").PadLeft(2, '0');
					}
					break;
				case 14:
					if (hours[1] - 1.0 >= 0.0) {
						hours[1] = hours[1] - 1.0;
						labelHours2.Text = hours[1].ToString(".").PadLeft(2, '0');
					}
					break;
				case 20:
					if (hours[2] - 1.0 >= 0.0) {
						hours[2] = hours[2] - 1.0;
						labelHours3.Text = hours[2].ToString(".").PadLeft(2, '0');
					}
					break;
				case 26:
					if (hours[3] - 1.0 >= 0.0) {
						hours[3] = hours[3] - 1.0;
						labelHours4.Text = hours[3].ToString(".").PadLeft(2, '0');
					}
					break;
				case 32:
					if (hours[4] - 1.0 >= 0.0) {
						hours[4] = hours[4] - 1.0;
						labelHours5.Text = hours[4].ToString(".").PadLeft(2, '0');
					}
					break;
				case 9:
					// Minutes stop at 0 rather than wrapping to 59.
					if (minute[0] - 1.0 >= 0.0) {
						minute[0] = minute[0] - 1.0;
						labelMinutes1.Text = minute[0].ToString(".").PadLeft(2, '0');
					}
					break;
				case 15:
					if (minute[1] - 1.0 >= 0.0) {
						minute[1] = minute[1] - 1.0;
						labelMinutes2.Text = minute[1].ToString(".").PadLeft(2, '0');
					}
					break;
				case 21:
					if (minute[2] - 1.0 >= 0.0) {
						minute[2] = minute[2] - 1.0;
						labelMinutes3.Text = minute[2].ToString(".").PadLeft(2, '0');
					}
					break;
				case 27:
					if (minute[3] - 1.0 >= 0.0) {
						minute[3] = minute[3] - 1.0;
						labelMinutes4.Text = minute[3].ToString(".").PadLeft(2, '0');
					}
					break;
				case 33:
					if (minute[4] - 1.0 >= 0.0) {
						minute[4] = minute[4] - 1.0;
						labelMinutes5.Text = minute[4].ToString(".").PadLeft(2, '0');
					}
					break;
			}
		}

		/// <summary>
		/// Returns the number of days in a month from 1 to 12. Any value outside the listed cases,
		/// such as 0 or 13, falls to the default of 30.
		/// </summary>
		private int DaysInMonth(int Month) {
			int result = 0;
			switch (Month) {
				case 1:
				case 3:
				case 5:
				case 7:
				case 8:
				case 10:
				case 12:
					result = 31;
					break;
				case 2:
					result = 28;
					// February is judged by the next February still to come. In January or
					// February the current year's leap status is used. From March on, the
					// following year's status is used, because the current February has already
					// passed.
					DateTime now = DateTime.Now;
					int Year = now.Year;
					int currentMonth = now.Month;
					if (currentMonth <= 2) {
						if (DateTime.IsLeapYear(Year)) result = 29;
					} else if (DateTime.IsLeapYear(Year + 1)) result = 29;
					break;
				default:
					result = 30;
					break;
			}
			return result;
		}

		/// <summary>
		/// Loads the five timers from fields 4 to 8 of settingFields. Each non-empty field is
		/// comma-separated: [0] is the from date as day/month, [1] the to date as day/month, [2]
		/// the weekday bits, [3] the hour and [4] the minute. For example, "5/11,20/3,31,6,30"
		/// gives day 5 of month 11 to day 20 of month 3, weekday bits 31, at 06:30.
		/// </summary>
		private void setRTCData(string[] settingFields) {
			// An empty field means the timer is unset. Any other value must hold at least five
			// comma-separated parts, with day/month in the first two. Otherwise the indexing below
			// throws.
			if (settingFields[4] != "") {
				string[] scheduleFields = settingFields[4].Split(',');
				hours[0] = Convert.ToDouble(scheduleFields[3]);
				minute[0] = Convert.ToDouble(scheduleFields[4]);
				// The labels take the raw text, padded to two characters, rather than reformatting
				// the parsed numbers, so they show exactly what the field held.
				labelHours1.Text = scheduleFields[3].PadLeft(2, '0');
				labelMinutes1.Text = scheduleFields[4].PadLeft(2, '0');
				// Dates are day first, so index 1 feeds the month label and field and index 0 the
				// day.
				string[] fromDate = scheduleFields[0].Split('/');
				string[] toDate = scheduleFields[1].Split('/');
				labelFromMonth1.Text = fromDate[1];
				labelFromDay1.Text = fromDate[0];
				FromDay[0] = Convert.ToDouble(fromDate[0]);
				FromMonth[0] = Convert.ToDouble(fromDate[1]);
				labelToDay1.Text = toDate[0];
				labelToMonth1.Text = toDate[1];
				ToDay[0] = Convert.ToDouble(toDate[0]);
				toMonth[0] = Convert.ToDouble(toDate[1]);
				// The weekday bits go through setDays1, which maps each bit to one check box.
				setDays1((byte)Convert.ToInt32(scheduleFields[2]));
			} else {
				// An unset timer shows 1/1 to 1/1 at 00:00. The weekday boxes are not touched on
				// this path, so they keep whatever state they had before.
				labelToMonth1.Text = (labelToDay1.Text = (labelFromMonth1.Text = (labelFromDay1.Text = "1")));
				toMonth[0] = (ToDay[0] = (FromDay[0] = (FromMonth[0] = 1.0)));
				minute[0] = (hours[0] = 0.0);
				labelMinutes1.Text = (labelHours1.Text = "00");
			}
			// The second timer is read from field 5 by the same steps, into index 1 and the labels
			// ending in 2.
			if (settingFields[5] != "") {
				string[] scheduleFields = settingFields[5].Split(',');
				hours[1] = Convert.ToDouble(scheduleFields[3]);
				minute[1] = Convert.ToDouble(scheduleFields[4]);
				labelHours2.Text = scheduleFields[3].PadLeft(2, '0');
				labelMinutes2.Text = scheduleFields[4].PadLeft(2, '0');
				string[] fromDate = scheduleFields[0].Split('/');
				string[] toDate = scheduleFields[1].Split('/');
				labelFromMonth2.Text = fromDate[1];
				labelFromDay2.Text = fromDate[0];
				FromDay[1] = Convert.ToDouble(fromDate[0]);
				FromMonth[1] = Convert.ToDouble(fromDate[1]);
				labelToDay2.Text = toDate[0];
				labelToMonth2.Text = toDate[1];
				ToDay[1] = Convert.ToDouble(toDate[0]);
				toMonth[1] = Convert.ToDouble(toDate[1]);
				setDays2((byte)Convert.ToInt32(scheduleFields[2]));
			} else {
				labelToMonth2.Text = (labelToDay2.Text = (labelFromMonth2.Text = (labelFromDay2.Text = "1")));
				toMonth[1] = (ToDay[1] = (FromDay[1] = (FromMonth[1] = 1.0)));
				minute[1] = (hours[1] = 0.0);
				labelMinutes2.Text = (labelHours2.Text = "00");
			}
			// The third timer is read from field 6 into index 2.
			if (settingFields[6] != "") {
				string[] scheduleFields = settingFields[6].Split(',');
				hours[2] = Convert.ToDouble(scheduleFields[3]);
				minute[2] = Convert.ToDouble(scheduleFields[4]);
				labelHours3.Text = scheduleFields[3].PadLeft(2, '0');
				labelMinutes3.Text = scheduleFields[4].PadLeft(2, '0');
				string[] fromDate = scheduleFields[0].Split('/');
				string[] toDate = scheduleFields[1].Split('/');
				labelFromMonth3.Text = fromDate[1];
				labelFromDay3.Text = fromDate[0];
				FromDay[2] = Convert.ToDouble(fromDate[0]);
				FromMonth[2] = Convert.ToDouble(fromDate[1]);
				labelToDay3.Text = toDate[0];
				labelToMonth3.Text = toDate[1];
				ToDay[2] = Convert.ToDouble(toDate[0]);
				toMonth[2] = Convert.ToDouble(toDate[1]);
				setDays3((byte)Convert.ToInt32(scheduleFields[2]));
			} else {
				labelToMonth3.Text = (labelToDay3.Text = (labelFromMonth3.Text = (labelFromDay3.Text = "1")));
				toMonth[2] = (ToDay[2] = (FromDay[2] = (FromMonth[2] = 1.0)));
				minute[2] = (hours[2] = 0.0);
				labelMinutes3.Text = (labelHours3.Text = "00");
			}
			// The fourth timer is read from field 7 into index 3.
			if (settingFields[7] != "") {
				string[] scheduleFields = settingFields[7].Split(',');
				hours[3] = Convert.ToDouble(scheduleFields[3]);
				minute[3] = Convert.ToDouble(scheduleFields[4]);
				labelHours4.Text = scheduleFields[3].PadLeft(2, '0');
				labelMinutes4.Text = scheduleFields[4].PadLeft(2, '0');
				string[] fromDate = scheduleFields[0].Split('/');
				string[] toDate = scheduleFields[1].Split('/');
				labelFromMonth4.Text = fromDate[1];
				labelFromDay4.Text = fromDate[0];
				FromDay[3] = Convert.ToDouble(fromDate[0]);
				FromMonth[3] = Convert.ToDouble(fromDate[1]);
				labelToDay4.Text = toDate[0];
				labelToMonth4.Text = toDate[1];
				ToDay[3] = Convert.ToDouble(toDate[0]);
				toMonth[3] = Convert.ToDouble(toDate[1]);
				setDays4((byte)Convert.ToInt32(scheduleFields[2]));
			} else {
				labelToMonth4.Text = (labelToDay4.Text = (labelFromMonth4.Text = (labelFromDay4.Text = "1")));
				toMonth[3] = (ToDay[3] = (FromDay[3] = (FromMonth[3] = 1.0)));
				minute[3] = (hours[3] = 0.0);
				labelMinutes4.Text = (labelHours4.Text = "00");
			}
			// The fifth timer is read from field 8 into index 4, and its weekday bits go to
			// setDays5.
			if (settingFields[8] != "") {
				string[] scheduleFields = settingFields[8].Split(',');
				hours[4] = Convert.ToDouble(scheduleFields[3]);
				minute[4] = Convert.ToDouble(scheduleFields[4]);
				labelHours5.Text = scheduleFields[3].PadLeft(2, '0');
				labelMinutes5.Text = scheduleFields[4].PadLeft(2, '0');
				string[] fromDate = scheduleFields[0].Split('/');
				string[] toDate = scheduleFields[1].Split('/');
				labelFromMonth5.Text = fromDate[1];
				labelFromDay5.Text = fromDate[0];
				FromDay[4] = Convert.ToDouble(fromDate[0]);
				FromMonth[4] = Convert.ToDouble(fromDate[1]);
				labelToDay5.Text = toDate[0];
				labelToMonth5.Text = toDate[1];
				ToDay[4] = Convert.ToDouble(toDate[0]);
				toMonth[4] = Convert.ToDouble(toDate[1]);
				setDays5((byte)Convert.ToInt32(scheduleFields[2]));
			} else {
				labelToMonth5.Text = (labelToDay5.Text = (labelFromMonth5.Text = (labelFromDay5.Text = "1")));
				toMonth[4] = (ToDay[4] = (FromDay[4] = (FromMonth[4] = 1.0)));
				minute[4] = (hours[4] = 0.0);
				labelMinutes5.Text = (labelHours5.Text = "00");
			}
		}

		/// <summary>
		/// Repeats a step while a button is held, and speeds up over time. The intervals are in
		/// milliseconds. AutoIncStep counts ticks: the interval drops to 200 at tick 3, to 70 at
		/// tick 10, and to 30 at tick 20.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			AutoIncStep++;
			switch (AutoIncStep) {
				case 3:
					timer1.Interval = 200;
					break;
				case 10:
					timer1.Interval = 70;
					break;
				case 20:
					// Setting the count back to 19 makes the next tick land on 20 again, so the
					// count stays bounded and the rate holds at 30 from then on.
					AutoIncStep = 19;
					timer1.Interval = 30;
					break;
			}
			// The two flags are checked on their own, so if both were set, one tick would step the
			// field up and then back down.
			if (AutoInc) {
				IncreaseValue(continuousAction);
			}
			if (AutoDec) {
				DecreaseValue(continuousAction);
			}
		}

		/// <summary>
		/// Sets the seven weekday boxes of the first timer from bits 1, 2, 4, 8, 16, 32 and 64.
		/// These go to m_CB_Man1, m_CB_Tirs1, m_CB_Ons1, m_CB_Tors1, m_CB_Fre1, m_CB_Lordag1 and
		/// m_CB_Sondag1 in that order, and bit 128 is ignored. For example, 31 checks the first
		/// five and clears the last two. An exception thrown while setting a box is caught and
		/// ignored, so the boxes after it keep their earlier state.
		/// </summary>
		private void setDays1(byte DOW) {
			try {
				if ((DOW & 1) == 1) {
					m_CB_Man1.Checked = true;
				} else {
					m_CB_Man1.Checked = false;
				}
				if ((DOW & 2) == 2) {
					m_CB_Tirs1.Checked = true;
				} else {
					m_CB_Tirs1.Checked = false;
				}
				if ((DOW & 4) == 4) {
					m_CB_Ons1.Checked = true;
				} else {
					m_CB_Ons1.Checked = false;
				}
				if ((DOW & 8) == 8) {
					m_CB_Tors1.Checked = true;
				} else {
					m_CB_Tors1.Checked = false;
				}
				if ((DOW & 16) == 16) {
					m_CB_Fre1.Checked = true;
				} else {
					m_CB_Fre1.Checked = false;
				}
				if ((DOW & 32) == 32) {
					m_CB_Lordag1.Checked = true;
				} else {
					m_CB_Lordag1.Checked = false;
				}
				if ((DOW & 64) == 64) {
					m_CB_Sondag1.Checked = true;
				} else {
					m_CB_Sondag1.Checked = false;
				}
			}
			catch {}
		}

		/// <summary>
		/// The same bit mapping as setDays1, applied to the second timer's boxes ending in 2.
		/// </summary>
		private void setDays2(byte DOW) {
			try {
				if ((DOW & 1) == 1) {
					m_CB_Man2.Checked = true;
				} else {
					m_CB_Man2.Checked = false;
				}
				if ((DOW & 2) == 2) {
					m_CB_Tirs2.Checked = true;
				} else {
					m_CB_Tirs2.Checked = false;
				}
				if ((DOW & 4) == 4) {
					m_CB_Ons2.Checked = true;
				} else {
					m_CB_Ons2.Checked = false;
				}
				if ((DOW & 8) == 8) {
					m_CB_Tors2.Checked = true;
				} else {
					m_CB_Tors2.Checked = false;
				}
				if ((DOW & 16) == 16) {
					m_CB_Fre2.Checked = true;
				} else {
					m_CB_Fre2.Checked = false;
				}
				if ((DOW & 32) == 32) {
					m_CB_Lordag2.Checked = true;
				} else {
					m_CB_Lordag2.Checked = false;
				}
				if ((DOW & 64) == 64) {
					m_CB_Sondag2.Checked = true;
				} else {
					m_CB_Sondag2.Checked = false;
				}
			}
			catch {}
		}

		/// <summary>
		/// The same bit mapping as setDays1, applied to the third timer's boxes ending in 3.
		/// </summary>
		private void setDays3(byte DOW) {
			try {
				if ((DOW & 1) == 1) {
					m_CB_Man3.Checked = true;
				} else {
					m_CB_Man3.Checked = false;
				}
				if ((DOW & 2) == 2) {
					m_CB_Tirs3.Checked = true;
				} else {
					m_CB_Tirs3.Checked = false;
				}
				if ((DOW & 4) == 4) {
					m_CB_Ons3.Checked = true;
				} else {
					m_CB_Ons3.Checked = false;
				}
				if ((DOW & 8) == 8) {
					m_CB_Tors3.Checked = true;
				} else {
					m_CB_Tors3.Checked = false;
				}
				if ((DOW & 16) == 16) {
					m_CB_Fre3.Checked = true;
				} else {
					m_CB_Fre3.Checked = false;
				}
				if ((DOW & 32) == 32) {
					m_CB_Lordag3.Checked = true;
				} else {
					m_CB_Lordag3.Checked = false;
				}
				if ((DOW & 64) == 64) {
					m_CB_Sondag3.Checked = true;
				} else {
					m_CB_Sondag3.Checked = false;
				}
			}
			catch {}
		}

		/// <summary>
		/// The same bit mapping as setDays1, applied to the fourth timer's boxes ending in 4.
		/// </summary>
		private void setDays4(byte DOW) {
			try {
				if ((DOW & 1) == 1) {
					m_CB_Man4.Checked = true;
				} else {
					m_CB_Man4.Checked = false;
				}
				if ((DOW & 2) == 2) {
					m_CB_Tirs4.Checked = true;
				} else {
					m_CB_Tirs4.Checked = false;
				}
				if ((DOW & 4) == 4) {
					m_CB_Ons4.Checked = true;
				} else {
					m_CB_Ons4.Checked = false;
				}
				if ((DOW & 8) == 8) {
					m_CB_Tors4.Checked = true;
				} else {
					m_CB_Tors4.Checked = false;
				}
				if ((DOW & 16) == 16) {
					m_CB_Fre4.Checked = true;
				} else {
					m_CB_Fre4.Checked = false;
				}
				if ((DOW & 32) == 32) {
					m_CB_Lordag4.Checked = true;
				} else {
					m_CB_Lordag4.Checked = false;
				}
				if ((DOW & 64) == 64) {
					m_CB_Sondag4.Checked = true;
				} else {
					m_CB_Sondag4.Checked = false;
				}
			}
			catch {}
		}
	}
}
