/*
 * Shows and edits a car-heating configuration made of two times, two setpoints and five weekly
 * schedule slots, where each slot has a date range, an hour and minute, and a set of weekdays
 * chosen with check boxes. The valore property is where the configuration goes in and out as
 * pipe-separated text. Assigning it parses the times and setpoints into fields and labels, then
 * passes every split field to setRTCData. Reading it rebuilds the text from those fields, the
 * five-element per-slot arrays and the check boxes. getDays0 to getDays4 each turn one slot's
 * seven check boxes into a weekday bit mask written in decimal, and the builder treats a mask of
 * "0" as an unused slot. Setpoints are kept in degrees in memory but written out in tenths.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Resources;

namespace ControlWindow
{
    public partial class UserControlCarHeatingSelect : UserControl
    {
        public int continuousAction = -1;
        private bool buttonIsEnable = true;
        public double m_value;
        public double m_minVal;
        public int m_Decimal;

        /// <summary>
        /// Holds the last text assigned to valore; the getter never returns it and rebuilds its
        /// text from the fields and controls instead.
        /// </summary>
        private string m_AllFormSettingsForCarHeating = "";
        private bool AutoInc;
        private bool AutoDec;
        private int AutoIncStep;
        /// <summary>
        /// time1, time2, setpoint1 and setpoint2 are shared by the valore setter, which fills them,
        /// and getStringOfAllData, which writes them out; the setpoints are held in degrees, so
        /// 21.5 means 21.5 and not 215.
        /// </summary>
        private double time1;
        private double time2;
        private double setpoint1;
        private double setpoint2;
        private DaysCarChangedDelegate daysCarChanged;
        /// <summary>
        /// Per-slot schedule values, indexed 0 to 4; index 0 goes with getDays0 and the check boxes
        /// ending in 1, index 4 with getDays4 and those ending in 5, and getStringOfAllData reads
        /// all six arrays.
        /// </summary>
        double [] minute = new Double[5];
        double[] hours = new Double[5];
        double[] FromDay = new Double[5];
        double[] FromMonth = new Double[5];
        double[] ToDay = new Double[5];
        double[] toMonth = new Double[5];

        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label4;
        private Label label6;
        private Label label2;
        private Label label1;
        private Label labelTime2;
        private Panel panel4;
        private Label labelTime1;
        private Panel panel3;
        private Label labelSetPoint2;
        private Panel panel2;
        private Label labelSetPoint1;
        private Panel panel1;
        private Label labelWarning1;
        private Label labelWarning2;
        private Label label3;
        private Label label5;
        private Label label7;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label labelToDay1;
        private Panel panel5;
        private Label labelToMonth1;
        private Panel panel6;
        private Label labelFromDay1;
        private Panel panel7;
        private Label labelFromMonth1;
        private Panel panel8;
        private Label label25;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private CheckBox m_CB_Sondag1;
        private CheckBox m_CB_Lordag1;
        private CheckBox m_CB_Fre1;
        private CheckBox m_CB_Tors1;
        private CheckBox m_CB_Ons1;
        private CheckBox m_CB_Tirs1;
        private CheckBox m_CB_Man1;
        private Label label23;
        private Label label24;
        private Label labelMinutes1;
        private Panel panel9;
        private Label labelHours1;
        private Panel panel10;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private CheckBox m_CB_Sondag2;
        private CheckBox m_CB_Lordag2;
        private CheckBox m_CB_Fre2;
        private CheckBox m_CB_Tors2;
        private CheckBox m_CB_Ons2;
        private CheckBox m_CB_Tirs2;
        private CheckBox m_CB_Man2;
        private Label label35;
        private Label label36;
        private Label labelMinutes2;
        private Panel panel11;
        private Label labelHours2;
        private Panel panel12;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label labelToDay2;
        private Panel panel13;
        private Label labelToMonth2;
        private Panel panel14;
        private Label labelFromDay2;
        private Panel panel15;
        private Label labelFromMonth2;
        private Panel panel16;
        private Label labelWarning3;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private CheckBox m_CB_Sondag3;
        private CheckBox m_CB_Lordag3;
        private CheckBox m_CB_Fre3;
        private CheckBox m_CB_Tors3;
        private CheckBox m_CB_Ons3;
        private CheckBox m_CB_Tirs3;
        private CheckBox m_CB_Man3;
        private Label label59;
        private Label label60;
        private Label labelMinutes3;
        private Panel panel17;
        private Label labelHours3;
        private Panel panel18;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label labelToDay3;
        private Panel panel19;
        private Label labelToMonth3;
        private Panel panel20;
        private Label labelFromDay3;
        private Panel panel21;
        private Label labelFromMonth3;
        private Panel panel22;
        private Label labelWarning4;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private CheckBox m_CB_Sondag4;
        private CheckBox m_CB_Lordag4;
        private CheckBox m_CB_Fre4;
        private CheckBox m_CB_Tors4;
        private CheckBox m_CB_Ons4;
        private CheckBox m_CB_Tirs4;
        private CheckBox m_CB_Man4;
        private Label label83;
        private Label label84;
        private Label labelMinutes4;
        private Panel panel23;
        private Label labelHours4;
        private Panel panel24;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label label92;
        private Label labelToDay4;
        private Panel panel25;
        private Label labelToMonth4;
        private Panel panel26;
        private Label labelFromDay4;
        private Panel panel27;
        private Label labelFromMonth4;
        private Panel panel28;
        private Label labelWarning5;
        private Label label98;
        private Label label99;
        private Label label100;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private Label label105;
        private Label label106;
        private CheckBox m_CB_Sondag5;
        private CheckBox m_CB_Lordag5;
        private CheckBox m_CB_Fre5;
        private CheckBox m_CB_Tors5;
        private CheckBox m_CB_Ons5;
        private CheckBox m_CB_Tirs5;
        private CheckBox m_CB_Man5;
        private Label label107;
        private Label label108;
        private Label labelMinutes5;
        private Panel panel29;
        private Label labelHours5;
        private Panel panel30;
        private Label label111;
        private Label label112;
        private Label label113;
        private Label label114;
        private Label label115;
        private Label label116;
        private Label labelToDay5;
        private Panel panel31;
        private Label labelToMonth5;
        private Panel panel32;
        private Label labelFromDay5;
        private Panel panel33;
        private Label labelFromMonth5;
        private Panel panel34;
        private Label labelWarning6;
        private Timer timer1;
        private PictureBox buttonUpSetpoint1;
        private PictureBox buttonDownSetpoint1;
        private PictureBox buttonDownSetpoint2;
        private PictureBox buttonUpSetpoint2;
        private PictureBox buttonDownTime1;
        private PictureBox buttonUpTime1;
        private PictureBox buttonDownTime2;
        private PictureBox buttonUpTime2;
        private PictureBox buttonDownFromDay;
        private PictureBox buttonUpFromDay;
        private PictureBox buttonDownFromMonth;
        private PictureBox buttonUpFromMonth;
        private PictureBox button7;
        private PictureBox button8;
        private PictureBox button9;
        private PictureBox button10;
        private PictureBox buttonDownToDay;
        private PictureBox buttonUpToDay;
        private PictureBox buttonDownToMonth;
        private PictureBox buttonUPToMonth;
        private PictureBox button22;
        private PictureBox button21;
        private PictureBox button20;
        private PictureBox button19;
        private PictureBox button11;
        private PictureBox button12;
        private PictureBox button13;
        private PictureBox button14;
        private PictureBox button17;
        private PictureBox button18;
        private PictureBox button16;
        private PictureBox button15;
        private PictureBox button28;
        private PictureBox button27;
        private PictureBox button34;
        private PictureBox button33;
        private PictureBox button23;
        private PictureBox button24;
        private PictureBox button32;
        private PictureBox button31;
        private PictureBox button25;
        private PictureBox button26;
        private PictureBox button29;
        private PictureBox button30;
        private PictureBox button44;
        private PictureBox button43;
        private PictureBox button41;
        private PictureBox button42;
        private PictureBox button37;
        private PictureBox button38;
        private PictureBox button40;
        private PictureBox button39;
        private PictureBox button46;
        private PictureBox button45;
        private PictureBox button35;
        private PictureBox button36;
        private PictureBox button47;
        private PictureBox button48;
        private PictureBox button56;
        private PictureBox button55;
        private PictureBox button58;
        private PictureBox button57;
        private PictureBox button52;
        private PictureBox button51;
        private PictureBox button49;
        private PictureBox button50;
        private PictureBox button53;
        private PictureBox button54;

        public string valore
        {
            // Each read builds a new text from the current state, so reading straight after
            // assigning a nine-field text gives the ten-field form with the setpoints in tenths.
            get
            {
                return getStringOfAllData();
            }
            // A null or empty value is only stored; the times, setpoints and labels keep their
            // values and setRTCData is not called.
            set 
            {
                m_AllFormSettingsForCarHeating = value;
                if (!String.IsNullOrEmpty(m_AllFormSettingsForCarHeating))
                {
                    // Splitting keeps empty fields, so the trailing separators written by
                    // getStringOfAllData show up as empty strings and count toward the length
                    // checked below.
                    string[] settingFields = m_AllFormSettingsForCarHeating.Split('|');
                    // The controller's text has nine fields with the setpoints in degrees; the
                    // getter's own text has one more, empty, field and the setpoints in tenths.
                    // With any other count the times and setpoints keep their previous values, but
                    // setRTCData still receives the split fields.
                    if (settingFields.Length == 9 || settingFields.Length == 10)
                    {
                        // Example: the field "215" in a ten-field text gives 21.5 degrees, while
                        // "21" in a nine-field text gives 21.0 degrees.
                        double setpointScale = settingFields.Length == 10 ? 10.0 : 1.0;
                        time1 = Convert.ToDouble(settingFields[0]);
                        time2 = Convert.ToDouble(settingFields[1]);
                        
                        setpoint1 = Convert.ToDouble(settingFields[2]) / setpointScale;
                        setpoint2 = Convert.ToDouble(settingFields[3]) / setpointScale;
                        // The labels show each setpoint with one decimal, so 21.5 is shown as 21.5
                        // and 18 as 18.0.
                        labelSetPoint1.Text = setpoint1.ToString("0.0");
                        labelSetPoint2.Text = setpoint2.ToString("0.0");
                        // The times are shown as whole numbers; the "0." format rounds away any
                        // fraction.
                        labelTime1.Text = time1.ToString("0.");
                        labelTime2.Text = time2.ToString("0.");
                    }

                    // Runs after the times and setpoints are stored, and receives the whole array
                    // with the four leading time and setpoint fields included.
                    setRTCData(settingFields);
                }
            }
        }
     
        /// <summary>
        /// Builds the ten-field text returned by valore: four fields for the times and setpoints,
        /// then five schedule fields with the used slots packed to the front in slot order, then
        /// one empty field after the last separator.
        /// </summary>
        private string getStringOfAllData()
        {
            string retVal_AllFormSettingsForCarHeating = "";
            string retVal_ExtraFunctionParam = "";
            string retVal_RTC1Setting = "";
            string retVal_RTC2Setting = "";
            string retVal_RTC3Setting = "";
            string retVal_RTC4Setting = "";
            string retVal_RTC5Setting = "";
            // Counts the slots whose weekday mask is "0"; each such slot becomes an empty field at
            // the end of the text instead of staying at its own position.
            int unusedScheduleCount = 0;

            // Example: time1 30, time2 60, setpoint1 21.5 and setpoint2 18 give "30|60|215|180";
            // multiplying by ten before formatting keeps one decimal of each setpoint in a whole
            // number.
            retVal_ExtraFunctionParam = time1.ToString("0.") + "|" + time2.ToString("0.") + "|" + (setpoint1*10).ToString("0.") + "|" + (setpoint2*10).ToString("0.");

            // A slot counts as used only when at least one weekday is checked; its dates, hour and
            // minute are ignored otherwise.
            if (getDays0() != "0")
            {
                // Example: from 1/10 to 31/3, Monday to Friday (mask 31), at 6:30 gives
                // "1/10,31/3,31,6,30"; the doubles are converted with the current culture, so
                // whole values carry no decimals.
                retVal_RTC1Setting = FromDay[0] + "/" + FromMonth[0] + "," + ToDay[0] + "/" + toMonth[0] + "," + getDays0() + "," + hours[0]  + "," + minute[0];
            }
            else
            {
                // The empty string marks the slot as unused for the assembly step below.
                retVal_RTC1Setting = "";
                unusedScheduleCount++;
            }

            if (getDays1() != "0")
            {
                retVal_RTC2Setting = FromDay[1] + "/" + FromMonth[1] + "," + ToDay[1] + "/" + toMonth[1] + "," + getDays1() + "," + hours[1]  + "," + minute[1];
            }
            else
            {
                retVal_RTC2Setting = "";
                unusedScheduleCount++;
            }

            if (getDays2() != "0")
            {
                retVal_RTC3Setting = FromDay[2] + "/" + FromMonth[2] + "," + ToDay[2] + "/" + toMonth[2] + "," + getDays2() + "," + hours[2]  + "," + minute[2];
            }
            else
            {
                retVal_RTC3Setting = "";
                unusedScheduleCount++;
            }

            if (getDays3() != "0")
            {
                retVal_RTC4Setting = FromDay[3] + "/" + FromMonth[3] + "," + ToDay[3] + "/" + toMonth[3] + "," + getDays3() + "," + hours[3] + "," + minute[3];
            }
            else
            {
                retVal_RTC4Setting = "";
                unusedScheduleCount++;
            }

            if (getDays4() != "0")
            {
                retVal_RTC5Setting = FromDay[4] + "/" + FromMonth[4] + "," + ToDay[4] + "/" + toMonth[4] + "," + getDays4() + "," + hours[4] + "," + minute[4];
            }
            else
            {
                retVal_RTC5Setting = "";
                unusedScheduleCount++;
            }

            // The trailing separator lets the first used slot start a new field right after the
            // second setpoint.
            retVal_AllFormSettingsForCarHeating = retVal_ExtraFunctionParam + "|";

            // Only used slots are appended, each followed by its own separator, so with slot 1
            // unused the first schedule field holds slot 2.
            if (retVal_RTC1Setting != "")
            {
                retVal_AllFormSettingsForCarHeating = retVal_AllFormSettingsForCarHeating + retVal_RTC1Setting + "|";
            }
            
            if (retVal_RTC2Setting != "")
            {
                retVal_AllFormSettingsForCarHeating = retVal_AllFormSettingsForCarHeating + retVal_RTC2Setting + "|";
            }
            
            if (retVal_RTC3Setting != "")
            {
                retVal_AllFormSettingsForCarHeating = retVal_AllFormSettingsForCarHeating + retVal_RTC3Setting + "|";
            }

            if (retVal_RTC4Setting != "")
            {
                retVal_AllFormSettingsForCarHeating = retVal_AllFormSettingsForCarHeating + retVal_RTC4Setting + "|";
            }
            
            if (retVal_RTC5Setting != "")
            {
                retVal_AllFormSettingsForCarHeating = retVal_AllFormSettingsForCarHeating + retVal_RTC5Setting + "|";
            }

            // Pads with one separator per unused slot so the text always has nine separators and
            // ten fields. Example: with slots 2 and 4 unused the result is
            // "30|60|215|180|s1|s3|s5|||", which splits into 4 value fields, 3 schedule fields, 2
            // empty schedule fields and the final empty field.
            for (int i = 0; i < unusedScheduleCount; i++)
            {
                retVal_AllFormSettingsForCarHeating += "|";
            }

            // The ten-field count makes the valore setter divide the setpoints by ten, so writing
            // this text back restores the same degrees.
            return retVal_AllFormSettingsForCarHeating;
        }

        public DaysCarStatusChangedArgs m_TestArgs = new DaysCarStatusChangedArgs();
        /// <summary>
        /// Builds the control; the labels and check boxes read by valore and the getDays methods
        /// are null references until InitializeComponent has assigned them.
        /// </summary>
        public UserControlCarHeatingSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Encodes the first slot's weekday check boxes, those ending in 1; getStringOfAllData
        /// compares the result with "0" and also writes it as the days field of schedule index 0.
        /// </summary>
        public string getDays0()
        {
            //Function takes the RTC weeks and make code out of it day1..7
            //													 day7..1
            string str = "";

            //111 1111 = 127
            //MSB not used. in position 7  
            //Corresponds to day7  Sunday     6... 
            //Corresponds to day6  Saturday   5...
            //Corresponds to day5  Friday     4...
            //Corresponds to day4  Thursday   3...
            //Corresponds to day3  Wednesday  2...
            //Corresponds to day2  Tuesday    1...
            //Corresponds to day1  Monday     0...

            //      SUN SAT FRI THU WED TUE MON
            int i = 0;

            // Each box adds a distinct bit, so the sum equals a bitwise OR and peaks at 0x7F
            // (127), well inside a byte.
            byte ByteValueTemp = 0x00;
            // The boxes are tested one by one and their order does not change the result, because
            // each adds its own bit once.
            if (m_CB_Man1.Checked)
                ByteValueTemp += 0x01;
            if (m_CB_Tirs1.Checked)
                ByteValueTemp += 0x02;
            if (m_CB_Ons1.Checked)
                ByteValueTemp += 0x04;
            if (m_CB_Tors1.Checked)
                ByteValueTemp += 0x08;
            if (m_CB_Fre1.Checked)
                ByteValueTemp += 0x10;
            if (m_CB_Lordag1.Checked)
                ByteValueTemp += 0x20;
            if (m_CB_Sondag1.Checked)
                ByteValueTemp += 0x40;

            // Example: Monday, Wednesday and Sunday give 0x01 + 0x04 + 0x40 = 69 and return "69";
            // with no box checked the result is "0", which marks the slot as unused.
            i = ByteValueTemp;
            str = i.ToString();

            return str;

        }
        /// <summary>
        /// Same encoding for the second slot, from the check boxes ending in 2; the result goes
        /// with array index 1 in getStringOfAllData.
        /// </summary>
        public string getDays1()
        {
            //Function takes the RTC weeks and make code out of it day1..7
            //													 day7..1
            string str = "";

            //111 1111 = 127
            //MSB not used. in position 7  
            //Corresponds to day7  Sunday     6... 
            //Corresponds to day6  Saturday   5...
            //Corresponds to day5  Friday     4...
            //Corresponds to day4  Thursday   3...
            //Corresponds to day3  Wednesday  2...
            //Corresponds to day2  Tuesday    1...
            //Corresponds to day1  Monday     0...

            //      SUN SAT FRI THU WED TUE MON
            int i = 0;

            // Monday to Friday checked here gives 1 + 2 + 4 + 8 + 16 = 31.
            byte ByteValueTemp = 0x00;
            if (m_CB_Man2.Checked)
                ByteValueTemp += 0x01;
            if (m_CB_Tirs2.Checked)
                ByteValueTemp += 0x02;
            if (m_CB_Ons2.Checked)
                ByteValueTemp += 0x04;
            if (m_CB_Tors2.Checked)
                ByteValueTemp += 0x08;
            if (m_CB_Fre2.Checked)
                ByteValueTemp += 0x10;
            if (m_CB_Lordag2.Checked)
                ByteValueTemp += 0x20;
            if (m_CB_Sondag2.Checked)
                ByteValueTemp += 0x40;

            i = ByteValueTemp;
            str = i.ToString();

            return str;

        }
        /// <summary>
        /// Same encoding for the third slot, from the check boxes ending in 3, paired with array
        /// index 2.
        /// </summary>
        public string getDays2()
        {
            //Function takes the RTC weeks and make code out of it day1..7
            //													 day7..1
            string str = "";

            //111 1111 = 127
            //MSB not used. in position 7  
            //Corresponds to day7  Sunday     6... 
            //Corresponds to day6  Saturday   5...
            //Corresponds to day5  Friday     4...
            //Corresponds to day4  Thursday   3...
            //Corresponds to day3  Wednesday  2...
            //Corresponds to day2  Tuesday    1...
            //Corresponds to day1  Monday     0...

            //      SUN SAT FRI THU WED TUE MON
            int i = 0;

            // Only Saturday and Sunday checked gives 0x20 + 0x40 = 96.
            byte ByteValueTemp = 0x00;
            if (m_CB_Man3.Checked)
                ByteValueTemp += 0x01;
            if (m_CB_Tirs3.Checked)
                ByteValueTemp += 0x02;
            if (m_CB_Ons3.Checked)
                ByteValueTemp += 0x04;
            if (m_CB_Tors3.Checked)
                ByteValueTemp += 0x08;
            if (m_CB_Fre3.Checked)
                ByteValueTemp += 0x10;
            if (m_CB_Lordag3.Checked)
                ByteValueTemp += 0x20;
            if (m_CB_Sondag3.Checked)
                ByteValueTemp += 0x40;

            i = ByteValueTemp;
            str = i.ToString();

            return str;

        }
        /// <summary>
        /// Same encoding for the fourth slot, from the check boxes ending in 4, paired with array
        /// index 3.
        /// </summary>
        public string getDays3()
        {
            //Function takes the RTC weeks and make code out of it day1..7
            //													 day7..1
            string str = "";

            //111 1111 = 127
            //MSB not used. in position 7  
            //Corresponds to day7  Sunday     6... 
            //Corresponds to day6  Saturday   5...
            //Corresponds to day5  Friday     4...
            //Corresponds to day4  Thursday   3...
            //Corresponds to day3  Wednesday  2...
            //Corresponds to day2  Tuesday    1...
            //Corresponds to day1  Monday     0...

            //      SUN SAT FRI THU WED TUE MON
            int i = 0;

            // All seven boxes checked gives 127, the largest value any slot can produce.
            byte ByteValueTemp = 0x00;
            if (m_CB_Man4.Checked)
                ByteValueTemp += 0x01;
            if (m_CB_Tirs4.Checked)
                ByteValueTemp += 0x02;
            if (m_CB_Ons4.Checked)
                ByteValueTemp += 0x04;
            if (m_CB_Tors4.Checked)
                ByteValueTemp += 0x08;
            if (m_CB_Fre4.Checked)
                ByteValueTemp += 0x10;
            if (m_CB_Lordag4.Checked)
                ByteValueTemp += 0x20;
            if (m_CB_Sondag4.Checked)
                ByteValueTemp += 0x40;

            i = ByteValueTemp;
            str = i.ToString();

            return str;

        }
        /// <summary>
        /// Same encoding for the fifth slot, from the check boxes ending in 5, paired with array
        /// index 4.
        /// </summary>
        public string getDays4()
        {
            //Function takes the RTC weeks and make code out of it day1..7
            //													 day7..1
            string str = "";

            //111 1111 = 127
            //MSB not used. in position 7  
            //Corresponds to day7  Sunday     6... 
            //Corresponds to day6  Saturday   5...
            //Corresponds to day5  Friday     4...
            //Corresponds to day4  Thursday   3...
            //Corresponds to day3  Wednesday  2...
            //Corresponds to day2  Tuesday    1...
            //Corresponds to day1  Monday     0...

            //      SUN SAT FRI THU WED TUE MON
            int i = 0;

            // The bit for each day matches the other four methods, so one mask value means the
            // same weekdays in every slot.
            byte ByteValueTemp = 0x00;
            if (m_CB_Man5.Checked)
                ByteValueTemp += 0x01;
            if (m_CB_Tirs5.Checked)
                ByteValueTemp += 0x02;
            if (m_CB_Ons5.Checked)
                ByteValueTemp += 0x04;
            if (m_CB_Tors5.Checked)
                ByteValueTemp += 0x08;
            if (m_CB_Fre5.Checked)
                ByteValueTemp += 0x10;
            if (m_CB_Lordag5.Checked)
                ByteValueTemp += 0x20;
            if (m_CB_Sondag5.Checked)
                ByteValueTemp += 0x40;

            // The byte is widened to int before formatting, so the text is a decimal number from
            // "0" to "127" and not a hexadecimal or binary one.
            i = ByteValueTemp;
            str = i.ToString();

            return str;

        }
      
    }
}
