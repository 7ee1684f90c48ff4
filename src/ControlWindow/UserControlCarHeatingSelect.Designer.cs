namespace ControlWindow
{
    /// <summary>
    /// Codes that IncreaseValue and DecreaseValue take for the values the named pictures step: 0
    /// and 1 the setpoints, 2 and 3 the run times, then from month (4), from day (5), to month (6)
    /// and to day (7) of the first timer. The other timers' codes, 4 + 6*k + n, are passed as
    /// numbers.
    /// </summary>
    public enum setpointsAreSelected
    {
        setpoint1 = 0,
        setpoint2 = 1,
        time1 = 2,
        time2 = 3,
        buttonUpFromMonth = 4,
        buttonUpFromDay = 5,
        buttonUPToMonth = 6,
        buttonDownToDay = 7
    }

    public partial class UserControlCarHeatingSelect : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonUpSetpoint1 = new System.Windows.Forms.PictureBox();
            this.buttonDownSetpoint1 = new System.Windows.Forms.PictureBox();
            this.labelSetPoint1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonUpSetpoint2 = new System.Windows.Forms.PictureBox();
            this.buttonDownSetpoint2 = new System.Windows.Forms.PictureBox();
            this.labelSetPoint2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonUpTime1 = new System.Windows.Forms.PictureBox();
            this.buttonDownTime1 = new System.Windows.Forms.PictureBox();
            this.labelTime1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonUpTime2 = new System.Windows.Forms.PictureBox();
            this.buttonDownTime2 = new System.Windows.Forms.PictureBox();
            this.labelTime2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonUpFromMonth = new System.Windows.Forms.PictureBox();
            this.buttonDownFromMonth = new System.Windows.Forms.PictureBox();
            this.labelFromMonth1 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonUpFromDay = new System.Windows.Forms.PictureBox();
            this.buttonDownFromDay = new System.Windows.Forms.PictureBox();
            this.labelFromDay1 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonUPToMonth = new System.Windows.Forms.PictureBox();
            this.buttonDownToMonth = new System.Windows.Forms.PictureBox();
            this.labelToMonth1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonUpToDay = new System.Windows.Forms.PictureBox();
            this.buttonDownToDay = new System.Windows.Forms.PictureBox();
            this.labelToDay1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.PictureBox();
            this.button9 = new System.Windows.Forms.PictureBox();
            this.labelHours1 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.PictureBox();
            this.button7 = new System.Windows.Forms.PictureBox();
            this.labelMinutes1 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.m_CB_Man1 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.m_CB_Tirs1 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.m_CB_Ons1 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.m_CB_Tors1 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.m_CB_Fre1 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.m_CB_Lordag1 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.m_CB_Sondag1 = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.button19 = new System.Windows.Forms.PictureBox();
            this.button20 = new System.Windows.Forms.PictureBox();
            this.labelFromMonth2 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.PictureBox();
            this.button22 = new System.Windows.Forms.PictureBox();
            this.labelFromDay2 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.PictureBox();
            this.button16 = new System.Windows.Forms.PictureBox();
            this.labelToMonth2 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.PictureBox();
            this.button17 = new System.Windows.Forms.PictureBox();
            this.labelToDay2 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.PictureBox();
            this.button13 = new System.Windows.Forms.PictureBox();
            this.labelHours2 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.PictureBox();
            this.button11 = new System.Windows.Forms.PictureBox();
            this.labelMinutes2 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.m_CB_Man2 = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.m_CB_Tirs2 = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.m_CB_Ons2 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.m_CB_Tors2 = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.m_CB_Fre2 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.m_CB_Lordag2 = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.m_CB_Sondag2 = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.PictureBox();
            this.button32 = new System.Windows.Forms.PictureBox();
            this.labelFromMonth3 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.button33 = new System.Windows.Forms.PictureBox();
            this.button34 = new System.Windows.Forms.PictureBox();
            this.labelFromDay3 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.button27 = new System.Windows.Forms.PictureBox();
            this.button28 = new System.Windows.Forms.PictureBox();
            this.labelToMonth3 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.PictureBox();
            this.button29 = new System.Windows.Forms.PictureBox();
            this.labelToDay3 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.button26 = new System.Windows.Forms.PictureBox();
            this.button25 = new System.Windows.Forms.PictureBox();
            this.labelHours3 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.button24 = new System.Windows.Forms.PictureBox();
            this.button23 = new System.Windows.Forms.PictureBox();
            this.labelMinutes3 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.m_CB_Man3 = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.m_CB_Tirs3 = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.m_CB_Ons3 = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.m_CB_Tors3 = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.m_CB_Fre3 = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.m_CB_Lordag3 = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.m_CB_Sondag3 = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.button43 = new System.Windows.Forms.PictureBox();
            this.button44 = new System.Windows.Forms.PictureBox();
            this.labelFromMonth4 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label90 = new System.Windows.Forms.Label();
            this.button45 = new System.Windows.Forms.PictureBox();
            this.button46 = new System.Windows.Forms.PictureBox();
            this.labelFromDay4 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.button39 = new System.Windows.Forms.PictureBox();
            this.button40 = new System.Windows.Forms.PictureBox();
            this.labelToMonth4 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label92 = new System.Windows.Forms.Label();
            this.button42 = new System.Windows.Forms.PictureBox();
            this.button41 = new System.Windows.Forms.PictureBox();
            this.labelToDay4 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.button38 = new System.Windows.Forms.PictureBox();
            this.button37 = new System.Windows.Forms.PictureBox();
            this.labelHours4 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.button36 = new System.Windows.Forms.PictureBox();
            this.button35 = new System.Windows.Forms.PictureBox();
            this.labelMinutes4 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.m_CB_Man4 = new System.Windows.Forms.CheckBox();
            this.label76 = new System.Windows.Forms.Label();
            this.m_CB_Tirs4 = new System.Windows.Forms.CheckBox();
            this.label77 = new System.Windows.Forms.Label();
            this.m_CB_Ons4 = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.m_CB_Tors4 = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.m_CB_Fre4 = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.m_CB_Lordag4 = new System.Windows.Forms.CheckBox();
            this.label81 = new System.Windows.Forms.Label();
            this.m_CB_Sondag4 = new System.Windows.Forms.CheckBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.button55 = new System.Windows.Forms.PictureBox();
            this.button56 = new System.Windows.Forms.PictureBox();
            this.labelFromMonth5 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label114 = new System.Windows.Forms.Label();
            this.button57 = new System.Windows.Forms.PictureBox();
            this.button58 = new System.Windows.Forms.PictureBox();
            this.labelFromDay5 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label115 = new System.Windows.Forms.Label();
            this.button51 = new System.Windows.Forms.PictureBox();
            this.button52 = new System.Windows.Forms.PictureBox();
            this.labelToMonth5 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label116 = new System.Windows.Forms.Label();
            this.button54 = new System.Windows.Forms.PictureBox();
            this.button53 = new System.Windows.Forms.PictureBox();
            this.labelToDay5 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label98 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.button50 = new System.Windows.Forms.PictureBox();
            this.button49 = new System.Windows.Forms.PictureBox();
            this.labelHours5 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label108 = new System.Windows.Forms.Label();
            this.button48 = new System.Windows.Forms.PictureBox();
            this.button47 = new System.Windows.Forms.PictureBox();
            this.labelMinutes5 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label106 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.m_CB_Man5 = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.m_CB_Tirs5 = new System.Windows.Forms.CheckBox();
            this.label101 = new System.Windows.Forms.Label();
            this.m_CB_Ons5 = new System.Windows.Forms.CheckBox();
            this.label102 = new System.Windows.Forms.Label();
            this.m_CB_Tors5 = new System.Windows.Forms.CheckBox();
            this.label103 = new System.Windows.Forms.Label();
            this.m_CB_Fre5 = new System.Windows.Forms.CheckBox();
            this.label104 = new System.Windows.Forms.Label();
            this.m_CB_Lordag5 = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.m_CB_Sondag5 = new System.Windows.Forms.CheckBox();
            this.labelWarning1 = new System.Windows.Forms.Label();
            this.labelWarning2 = new System.Windows.Forms.Label();
            this.labelWarning3 = new System.Windows.Forms.Label();
            this.labelWarning4 = new System.Windows.Forms.Label();
            this.labelWarning5 = new System.Windows.Forms.Label();
            this.labelWarning6 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(477, 338);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.labelWarning1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.buttonUpSetpoint1);
            this.tabPage1.Controls.Add(this.buttonDownSetpoint1);
            this.tabPage1.Controls.Add(this.labelSetPoint1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.buttonUpSetpoint2);
            this.tabPage1.Controls.Add(this.buttonDownSetpoint2);
            this.tabPage1.Controls.Add(this.labelSetPoint2);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.buttonUpTime1);
            this.tabPage1.Controls.Add(this.buttonDownTime1);
            this.tabPage1.Controls.Add(this.labelTime1);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.buttonUpTime2);
            this.tabPage1.Controls.Add(this.buttonDownTime2);
            this.tabPage1.Controls.Add(this.labelTime2);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(469, 312);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Settings";
            this.tabPage1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpStopAll);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.labelWarning2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.buttonUpFromMonth);
            this.tabPage2.Controls.Add(this.buttonDownFromMonth);
            this.tabPage2.Controls.Add(this.labelFromMonth1);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.buttonUpFromDay);
            this.tabPage2.Controls.Add(this.buttonDownFromDay);
            this.tabPage2.Controls.Add(this.labelFromDay1);
            this.tabPage2.Controls.Add(this.panel7);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.buttonUPToMonth);
            this.tabPage2.Controls.Add(this.buttonDownToMonth);
            this.tabPage2.Controls.Add(this.labelToMonth1);
            this.tabPage2.Controls.Add(this.panel6);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.buttonUpToDay);
            this.tabPage2.Controls.Add(this.buttonDownToDay);
            this.tabPage2.Controls.Add(this.labelToDay1);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.button10);
            this.tabPage2.Controls.Add(this.button9);
            this.tabPage2.Controls.Add(this.labelHours1);
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.button8);
            this.tabPage2.Controls.Add(this.button7);
            this.tabPage2.Controls.Add(this.labelMinutes1);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.m_CB_Man1);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.m_CB_Tirs1);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.m_CB_Ons1);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.m_CB_Tors1);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.m_CB_Fre1);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.m_CB_Lordag1);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.m_CB_Sondag1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(469, 312);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Timer 1";
            this.tabPage2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpStopAll);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.labelWarning3);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.button19);
            this.tabPage3.Controls.Add(this.button20);
            this.tabPage3.Controls.Add(this.labelFromMonth2);
            this.tabPage3.Controls.Add(this.panel16);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.button21);
            this.tabPage3.Controls.Add(this.button22);
            this.tabPage3.Controls.Add(this.labelFromDay2);
            this.tabPage3.Controls.Add(this.panel15);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.button15);
            this.tabPage3.Controls.Add(this.button16);
            this.tabPage3.Controls.Add(this.labelToMonth2);
            this.tabPage3.Controls.Add(this.panel14);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.button18);
            this.tabPage3.Controls.Add(this.button17);
            this.tabPage3.Controls.Add(this.labelToDay2);
            this.tabPage3.Controls.Add(this.panel13);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.button14);
            this.tabPage3.Controls.Add(this.button13);
            this.tabPage3.Controls.Add(this.labelHours2);
            this.tabPage3.Controls.Add(this.panel12);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.button12);
            this.tabPage3.Controls.Add(this.button11);
            this.tabPage3.Controls.Add(this.labelMinutes2);
            this.tabPage3.Controls.Add(this.panel11);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.m_CB_Man2);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.m_CB_Tirs2);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.m_CB_Ons2);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.m_CB_Tors2);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.m_CB_Fre2);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.m_CB_Lordag2);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.m_CB_Sondag2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(469, 312);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Timer 2";
            this.tabPage3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpStopAll);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.labelWarning4);
            this.tabPage4.Controls.Add(this.label63);
            this.tabPage4.Controls.Add(this.label64);
            this.tabPage4.Controls.Add(this.label65);
            this.tabPage4.Controls.Add(this.button31);
            this.tabPage4.Controls.Add(this.button32);
            this.tabPage4.Controls.Add(this.labelFromMonth3);
            this.tabPage4.Controls.Add(this.panel22);
            this.tabPage4.Controls.Add(this.label66);
            this.tabPage4.Controls.Add(this.button33);
            this.tabPage4.Controls.Add(this.button34);
            this.tabPage4.Controls.Add(this.labelFromDay3);
            this.tabPage4.Controls.Add(this.panel21);
            this.tabPage4.Controls.Add(this.label67);
            this.tabPage4.Controls.Add(this.button27);
            this.tabPage4.Controls.Add(this.button28);
            this.tabPage4.Controls.Add(this.labelToMonth3);
            this.tabPage4.Controls.Add(this.panel20);
            this.tabPage4.Controls.Add(this.label68);
            this.tabPage4.Controls.Add(this.button30);
            this.tabPage4.Controls.Add(this.button29);
            this.tabPage4.Controls.Add(this.labelToDay3);
            this.tabPage4.Controls.Add(this.panel19);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.label59);
            this.tabPage4.Controls.Add(this.button26);
            this.tabPage4.Controls.Add(this.button25);
            this.tabPage4.Controls.Add(this.labelHours3);
            this.tabPage4.Controls.Add(this.panel18);
            this.tabPage4.Controls.Add(this.label60);
            this.tabPage4.Controls.Add(this.button24);
            this.tabPage4.Controls.Add(this.button23);
            this.tabPage4.Controls.Add(this.labelMinutes3);
            this.tabPage4.Controls.Add(this.panel17);
            this.tabPage4.Controls.Add(this.label58);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.m_CB_Man3);
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.m_CB_Tirs3);
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.m_CB_Ons3);
            this.tabPage4.Controls.Add(this.label54);
            this.tabPage4.Controls.Add(this.m_CB_Tors3);
            this.tabPage4.Controls.Add(this.label55);
            this.tabPage4.Controls.Add(this.m_CB_Fre3);
            this.tabPage4.Controls.Add(this.label56);
            this.tabPage4.Controls.Add(this.m_CB_Lordag3);
            this.tabPage4.Controls.Add(this.label57);
            this.tabPage4.Controls.Add(this.m_CB_Sondag3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(469, 312);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Timer 3";
            this.tabPage4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpStopAll);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.labelWarning5);
            this.tabPage5.Controls.Add(this.label87);
            this.tabPage5.Controls.Add(this.label88);
            this.tabPage5.Controls.Add(this.label89);
            this.tabPage5.Controls.Add(this.button43);
            this.tabPage5.Controls.Add(this.button44);
            this.tabPage5.Controls.Add(this.labelFromMonth4);
            this.tabPage5.Controls.Add(this.panel28);
            this.tabPage5.Controls.Add(this.label90);
            this.tabPage5.Controls.Add(this.button45);
            this.tabPage5.Controls.Add(this.button46);
            this.tabPage5.Controls.Add(this.labelFromDay4);
            this.tabPage5.Controls.Add(this.panel27);
            this.tabPage5.Controls.Add(this.label91);
            this.tabPage5.Controls.Add(this.button39);
            this.tabPage5.Controls.Add(this.button40);
            this.tabPage5.Controls.Add(this.labelToMonth4);
            this.tabPage5.Controls.Add(this.panel26);
            this.tabPage5.Controls.Add(this.label92);
            this.tabPage5.Controls.Add(this.button42);
            this.tabPage5.Controls.Add(this.button41);
            this.tabPage5.Controls.Add(this.labelToDay4);
            this.tabPage5.Controls.Add(this.panel25);
            this.tabPage5.Controls.Add(this.label74);
            this.tabPage5.Controls.Add(this.label83);
            this.tabPage5.Controls.Add(this.button38);
            this.tabPage5.Controls.Add(this.button37);
            this.tabPage5.Controls.Add(this.labelHours4);
            this.tabPage5.Controls.Add(this.panel24);
            this.tabPage5.Controls.Add(this.label84);
            this.tabPage5.Controls.Add(this.button36);
            this.tabPage5.Controls.Add(this.button35);
            this.tabPage5.Controls.Add(this.labelMinutes4);
            this.tabPage5.Controls.Add(this.panel23);
            this.tabPage5.Controls.Add(this.label82);
            this.tabPage5.Controls.Add(this.label75);
            this.tabPage5.Controls.Add(this.m_CB_Man4);
            this.tabPage5.Controls.Add(this.label76);
            this.tabPage5.Controls.Add(this.m_CB_Tirs4);
            this.tabPage5.Controls.Add(this.label77);
            this.tabPage5.Controls.Add(this.m_CB_Ons4);
            this.tabPage5.Controls.Add(this.label78);
            this.tabPage5.Controls.Add(this.m_CB_Tors4);
            this.tabPage5.Controls.Add(this.label79);
            this.tabPage5.Controls.Add(this.m_CB_Fre4);
            this.tabPage5.Controls.Add(this.label80);
            this.tabPage5.Controls.Add(this.m_CB_Lordag4);
            this.tabPage5.Controls.Add(this.label81);
            this.tabPage5.Controls.Add(this.m_CB_Sondag4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(469, 312);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Timer 4";
            this.tabPage5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpStopAll);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.labelWarning6);
            this.tabPage6.Controls.Add(this.label111);
            this.tabPage6.Controls.Add(this.label112);
            this.tabPage6.Controls.Add(this.label113);
            this.tabPage6.Controls.Add(this.button55);
            this.tabPage6.Controls.Add(this.button56);
            this.tabPage6.Controls.Add(this.labelFromMonth5);
            this.tabPage6.Controls.Add(this.panel34);
            this.tabPage6.Controls.Add(this.label114);
            this.tabPage6.Controls.Add(this.button57);
            this.tabPage6.Controls.Add(this.button58);
            this.tabPage6.Controls.Add(this.labelFromDay5);
            this.tabPage6.Controls.Add(this.panel33);
            this.tabPage6.Controls.Add(this.label115);
            this.tabPage6.Controls.Add(this.button51);
            this.tabPage6.Controls.Add(this.button52);
            this.tabPage6.Controls.Add(this.labelToMonth5);
            this.tabPage6.Controls.Add(this.panel32);
            this.tabPage6.Controls.Add(this.label116);
            this.tabPage6.Controls.Add(this.button54);
            this.tabPage6.Controls.Add(this.button53);
            this.tabPage6.Controls.Add(this.labelToDay5);
            this.tabPage6.Controls.Add(this.panel31);
            this.tabPage6.Controls.Add(this.label98);
            this.tabPage6.Controls.Add(this.label107);
            this.tabPage6.Controls.Add(this.button50);
            this.tabPage6.Controls.Add(this.button49);
            this.tabPage6.Controls.Add(this.labelHours5);
            this.tabPage6.Controls.Add(this.panel30);
            this.tabPage6.Controls.Add(this.label108);
            this.tabPage6.Controls.Add(this.button48);
            this.tabPage6.Controls.Add(this.button47);
            this.tabPage6.Controls.Add(this.labelMinutes5);
            this.tabPage6.Controls.Add(this.panel29);
            this.tabPage6.Controls.Add(this.label106);
            this.tabPage6.Controls.Add(this.label99);
            this.tabPage6.Controls.Add(this.m_CB_Man5);
            this.tabPage6.Controls.Add(this.label100);
            this.tabPage6.Controls.Add(this.m_CB_Tirs5);
            this.tabPage6.Controls.Add(this.label101);
            this.tabPage6.Controls.Add(this.m_CB_Ons5);
            this.tabPage6.Controls.Add(this.label102);
            this.tabPage6.Controls.Add(this.m_CB_Tors5);
            this.tabPage6.Controls.Add(this.label103);
            this.tabPage6.Controls.Add(this.m_CB_Fre5);
            this.tabPage6.Controls.Add(this.label104);
            this.tabPage6.Controls.Add(this.m_CB_Lordag5);
            this.tabPage6.Controls.Add(this.label105);
            this.tabPage6.Controls.Add(this.m_CB_Sondag5);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(469, 312);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Timer 5";
            this.tabPage6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpStopAll);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(58, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 20);
            this.label1.Text = "Setpoint 1";
            // 
            // buttonUpSetpoint1
            // 
            this.buttonUpSetpoint1.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpSetpoint1.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUpSetpoint1.Location = new System.Drawing.Point(10, 12);
            this.buttonUpSetpoint1.Name = "buttonUpSetpoint1";
            this.buttonUpSetpoint1.Size = new System.Drawing.Size(40, 37);
            this.buttonUpSetpoint1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpSetpoint1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpSetpoint1_MouseDown);
            this.buttonUpSetpoint1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUp_MouseDown);
            this.buttonUpSetpoint1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpSetpoint1_MouseUp);
            this.buttonUpSetpoint1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUp_MouseUp);
            // 
            // buttonDownSetpoint1
            // 
            this.buttonDownSetpoint1.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownSetpoint1.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownSetpoint1.Location = new System.Drawing.Point(10, 56);
            this.buttonDownSetpoint1.Name = "buttonDownSetpoint1";
            this.buttonDownSetpoint1.Size = new System.Drawing.Size(40, 37);
            this.buttonDownSetpoint1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownSetpoint1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownSetpoint1_MouseDown);
            this.buttonDownSetpoint1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDown_MouseDown);
            this.buttonDownSetpoint1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownSetpoint1_MouseUp);
            this.buttonDownSetpoint1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDown_MouseUp);
            // 
            // labelSetPoint1
            // 
            this.labelSetPoint1.BackColor = System.Drawing.Color.White;
            this.labelSetPoint1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelSetPoint1.Location = new System.Drawing.Point(61, 38);
            this.labelSetPoint1.Name = "labelSetPoint1";
            this.labelSetPoint1.Size = new System.Drawing.Size(68, 28);
            this.labelSetPoint1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Location = new System.Drawing.Point(58, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(75, 35);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(137, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 20);
            this.label8.Text = "\u00B0C";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(288, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 20);
            this.label2.Text = "Setpoint 2";
            // 
            // buttonUpSetpoint2
            // 
            this.buttonUpSetpoint2.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpSetpoint2.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUpSetpoint2.Location = new System.Drawing.Point(240, 12);
            this.buttonUpSetpoint2.Name = "buttonUpSetpoint2";
            this.buttonUpSetpoint2.Size = new System.Drawing.Size(40, 37);
            this.buttonUpSetpoint2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpSetpoint2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpSetpoint2_MouseDown);
            this.buttonUpSetpoint2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpSetpoint2_MouseUp);
            // 
            // buttonDownSetpoint2
            // 
            this.buttonDownSetpoint2.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownSetpoint2.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownSetpoint2.Location = new System.Drawing.Point(240, 56);
            this.buttonDownSetpoint2.Name = "buttonDownSetpoint2";
            this.buttonDownSetpoint2.Size = new System.Drawing.Size(40, 37);
            this.buttonDownSetpoint2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownSetpoint2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownSetpoint2_MouseDown);
            this.buttonDownSetpoint2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownSetpoint2_MouseUp);
            // 
            // labelSetPoint2
            // 
            this.labelSetPoint2.BackColor = System.Drawing.Color.White;
            this.labelSetPoint2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelSetPoint2.Location = new System.Drawing.Point(291, 38);
            this.labelSetPoint2.Name = "labelSetPoint2";
            this.labelSetPoint2.Size = new System.Drawing.Size(68, 28);
            this.labelSetPoint2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Location = new System.Drawing.Point(288, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(75, 35);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(367, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 20);
            this.label9.Text = "\u00B0C";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(58, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 20);
            this.label4.Text = "Run time 1";
            // 
            // buttonUpTime1
            // 
            this.buttonUpTime1.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpTime1.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUpTime1.Location = new System.Drawing.Point(10, 122);
            this.buttonUpTime1.Name = "buttonUpTime1";
            this.buttonUpTime1.Size = new System.Drawing.Size(40, 37);
            this.buttonUpTime1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpTime1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpTime1_MouseDown);
            this.buttonUpTime1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpTime1_MouseUp);
            // 
            // buttonDownTime1
            // 
            this.buttonDownTime1.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownTime1.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownTime1.Location = new System.Drawing.Point(10, 166);
            this.buttonDownTime1.Name = "buttonDownTime1";
            this.buttonDownTime1.Size = new System.Drawing.Size(40, 37);
            this.buttonDownTime1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownTime1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownTime1_MouseDown);
            this.buttonDownTime1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownTime1_MouseUp);
            // 
            // labelTime1
            // 
            this.labelTime1.BackColor = System.Drawing.Color.White;
            this.labelTime1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelTime1.Location = new System.Drawing.Point(61, 148);
            this.labelTime1.Name = "labelTime1";
            this.labelTime1.Size = new System.Drawing.Size(68, 28);
            this.labelTime1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Location = new System.Drawing.Point(58, 144);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(75, 35);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(137, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 20);
            this.label10.Text = "min";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(288, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 20);
            this.label6.Text = "Run time 2";
            // 
            // buttonUpTime2
            // 
            this.buttonUpTime2.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpTime2.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUpTime2.Location = new System.Drawing.Point(240, 122);
            this.buttonUpTime2.Name = "buttonUpTime2";
            this.buttonUpTime2.Size = new System.Drawing.Size(40, 37);
            this.buttonUpTime2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpTime2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpTime2_MouseDown);
            this.buttonUpTime2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpTime2_MouseUp);
            // 
            // buttonDownTime2
            // 
            this.buttonDownTime2.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownTime2.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownTime2.Location = new System.Drawing.Point(240, 166);
            this.buttonDownTime2.Name = "buttonDownTime2";
            this.buttonDownTime2.Size = new System.Drawing.Size(40, 37);
            this.buttonDownTime2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownTime2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownTime2_MouseDown);
            this.buttonDownTime2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownTime2_MouseUp);
            // 
            // labelTime2
            // 
            this.labelTime2.BackColor = System.Drawing.Color.White;
            this.labelTime2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelTime2.Location = new System.Drawing.Point(291, 148);
            this.labelTime2.Name = "labelTime2";
            this.labelTime2.Size = new System.Drawing.Size(68, 28);
            this.labelTime2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Location = new System.Drawing.Point(288, 144);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(75, 35);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(367, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 20);
            this.label11.Text = "min";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(190, 20);
            this.label3.Text = "From";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(240, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(190, 20);
            this.label5.Text = "To";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(158, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 20);
            this.label7.Text = "Month";
            // 
            // buttonUpFromMonth
            // 
            this.buttonUpFromMonth.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpFromMonth.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUpFromMonth.Location = new System.Drawing.Point(110, 24);
            this.buttonUpFromMonth.Name = "buttonUpFromMonth";
            this.buttonUpFromMonth.Size = new System.Drawing.Size(40, 37);
            this.buttonUpFromMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpFromMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromMonth_MouseDown_1);
            this.buttonUpFromMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromMonth_MouseDown);
            this.buttonUpFromMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromMonth_MouseUp_1);
            this.buttonUpFromMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromMonth_MouseUp);
            // 
            // buttonDownFromMonth
            // 
            this.buttonDownFromMonth.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownFromMonth.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownFromMonth.Location = new System.Drawing.Point(110, 68);
            this.buttonDownFromMonth.Name = "buttonDownFromMonth";
            this.buttonDownFromMonth.Size = new System.Drawing.Size(40, 37);
            this.buttonDownFromMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownFromMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownFromMonth_MouseDown);
            this.buttonDownFromMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownFromMonth_MouseUp);
            // 
            // labelFromMonth1
            // 
            this.labelFromMonth1.BackColor = System.Drawing.Color.White;
            this.labelFromMonth1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromMonth1.Location = new System.Drawing.Point(161, 50);
            this.labelFromMonth1.Name = "labelFromMonth1";
            this.labelFromMonth1.Size = new System.Drawing.Size(42, 28);
            this.labelFromMonth1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromMonth1.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel8.Location = new System.Drawing.Point(158, 46);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(49, 35);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(53, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 20);
            this.label12.Text = "Day";
            // 
            // buttonUpFromDay
            // 
            this.buttonUpFromDay.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpFromDay.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUpFromDay.Location = new System.Drawing.Point(5, 24);
            this.buttonUpFromDay.Name = "buttonUpFromDay";
            this.buttonUpFromDay.Size = new System.Drawing.Size(40, 37);
            this.buttonUpFromDay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpFromDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromDay_MouseDown_1);
            this.buttonUpFromDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromDay_MouseDown);
            this.buttonUpFromDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromDay_MouseUp_1);
            this.buttonUpFromDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpFromDay_MouseUp);
            // 
            // buttonDownFromDay
            // 
            this.buttonDownFromDay.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownFromDay.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownFromDay.Location = new System.Drawing.Point(5, 68);
            this.buttonDownFromDay.Name = "buttonDownFromDay";
            this.buttonDownFromDay.Size = new System.Drawing.Size(40, 37);
            this.buttonDownFromDay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownFromDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownFromDay_MouseDown_1);
            this.buttonDownFromDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownFromDay_MouseDown);
            this.buttonDownFromDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownFromDay_MouseUp_1);
            this.buttonDownFromDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownFromDay_MouseUp);
            // 
            // labelFromDay1
            // 
            this.labelFromDay1.BackColor = System.Drawing.Color.White;
            this.labelFromDay1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromDay1.Location = new System.Drawing.Point(56, 50);
            this.labelFromDay1.Name = "labelFromDay1";
            this.labelFromDay1.Size = new System.Drawing.Size(42, 28);
            this.labelFromDay1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromDay1.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel7.Location = new System.Drawing.Point(53, 46);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(49, 35);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(393, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 20);
            this.label13.Text = "Month";
            // 
            // buttonUPToMonth
            // 
            this.buttonUPToMonth.BackColor = System.Drawing.Color.Transparent;
            this.buttonUPToMonth.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUPToMonth.Location = new System.Drawing.Point(345, 24);
            this.buttonUPToMonth.Name = "buttonUPToMonth";
            this.buttonUPToMonth.Size = new System.Drawing.Size(40, 37);
            this.buttonUPToMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUPToMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUPToMonth_MouseDown_1);
            this.buttonUPToMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUPToMonth_MouseDown);
            this.buttonUPToMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUPToMonth_MouseUp_1);
            this.buttonUPToMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUPToMonth_MouseUp);
            // 
            // buttonDownToMonth
            // 
            this.buttonDownToMonth.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownToMonth.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownToMonth.Location = new System.Drawing.Point(345, 68);
            this.buttonDownToMonth.Name = "buttonDownToMonth";
            this.buttonDownToMonth.Size = new System.Drawing.Size(40, 37);
            this.buttonDownToMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownToMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownToMonth_MouseDown_1);
            this.buttonDownToMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownToMonth_MouseDown);
            this.buttonDownToMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownToMonth_MouseUp_1);
            this.buttonDownToMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownToMonth_MouseUp);
            // 
            // labelToMonth1
            // 
            this.labelToMonth1.BackColor = System.Drawing.Color.White;
            this.labelToMonth1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToMonth1.Location = new System.Drawing.Point(396, 50);
            this.labelToMonth1.Name = "labelToMonth1";
            this.labelToMonth1.Size = new System.Drawing.Size(42, 28);
            this.labelToMonth1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToMonth1.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel6.Location = new System.Drawing.Point(393, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(49, 35);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(288, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 20);
            this.label14.Text = "Day";
            // 
            // buttonUpToDay
            // 
            this.buttonUpToDay.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpToDay.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.buttonUpToDay.Location = new System.Drawing.Point(240, 24);
            this.buttonUpToDay.Name = "buttonUpToDay";
            this.buttonUpToDay.Size = new System.Drawing.Size(40, 37);
            this.buttonUpToDay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonUpToDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpToDay_MouseDown_1);
            this.buttonUpToDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpToDay_MouseDown);
            this.buttonUpToDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpToDay_MouseUp_1);
            this.buttonUpToDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUpToDay_MouseUp);
            // 
            // buttonDownToDay
            // 
            this.buttonDownToDay.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownToDay.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.buttonDownToDay.Location = new System.Drawing.Point(240, 68);
            this.buttonDownToDay.Name = "buttonDownToDay";
            this.buttonDownToDay.Size = new System.Drawing.Size(40, 37);
            this.buttonDownToDay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonDownToDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownToDay_MouseDown_1);
            this.buttonDownToDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDownToDay_MouseDown);
            this.buttonDownToDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownToDay_MouseUp_1);
            this.buttonDownToDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDownToDay_MouseUp);
            // 
            // labelToDay1
            // 
            this.labelToDay1.BackColor = System.Drawing.Color.White;
            this.labelToDay1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToDay1.Location = new System.Drawing.Point(291, 50);
            this.labelToDay1.Name = "labelToDay1";
            this.labelToDay1.Size = new System.Drawing.Size(42, 28);
            this.labelToDay1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToDay1.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel5.Location = new System.Drawing.Point(288, 46);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(49, 35);
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(5, 118);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(190, 20);
            this.label25.Text = "Start time";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(53, 140);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 20);
            this.label23.Text = "Hour";
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Transparent;
            this.button10.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button10.Location = new System.Drawing.Point(5, 140);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(40, 37);
            this.button10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button10_MouseDown);
            this.button10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button10_MouseUp);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button9.Location = new System.Drawing.Point(5, 184);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(40, 37);
            this.button9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button9_MouseDown);
            this.button9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button9_MouseUp);
            // 
            // labelHours1
            // 
            this.labelHours1.BackColor = System.Drawing.Color.White;
            this.labelHours1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelHours1.Location = new System.Drawing.Point(56, 166);
            this.labelHours1.Name = "labelHours1";
            this.labelHours1.Size = new System.Drawing.Size(42, 28);
            this.labelHours1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel10.Location = new System.Drawing.Point(53, 162);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(49, 35);
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(158, 140);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 20);
            this.label24.Text = "Min";
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Transparent;
            this.button8.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button8.Location = new System.Drawing.Point(110, 140);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 37);
            this.button8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button8_MouseDown);
            this.button8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button8_MouseUp);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Transparent;
            this.button7.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button7.Location = new System.Drawing.Point(110, 184);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 37);
            this.button7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button7_MouseDown);
            this.button7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button7_MouseUp);
            // 
            // labelMinutes1
            // 
            this.labelMinutes1.BackColor = System.Drawing.Color.White;
            this.labelMinutes1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelMinutes1.Location = new System.Drawing.Point(161, 166);
            this.labelMinutes1.Name = "labelMinutes1";
            this.labelMinutes1.Size = new System.Drawing.Size(42, 28);
            this.labelMinutes1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel9.Location = new System.Drawing.Point(158, 162);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(49, 35);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(220, 118);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(190, 20);
            this.label22.Text = "Days";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(220, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 20);
            this.label15.Text = "Mon";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Man1
            // 
            this.m_CB_Man1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Man1.Location = new System.Drawing.Point(221, 166);
            this.m_CB_Man1.Name = "m_CB_Man1";
            this.m_CB_Man1.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Man1.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Man1.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(254, 142);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 20);
            this.label16.Text = "Tue";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tirs1
            // 
            this.m_CB_Tirs1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tirs1.Location = new System.Drawing.Point(255, 166);
            this.m_CB_Tirs1.Name = "m_CB_Tirs1";
            this.m_CB_Tirs1.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tirs1.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tirs1.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(288, 142);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 20);
            this.label17.Text = "Wed";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Ons1
            // 
            this.m_CB_Ons1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Ons1.Location = new System.Drawing.Point(289, 166);
            this.m_CB_Ons1.Name = "m_CB_Ons1";
            this.m_CB_Ons1.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Ons1.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Ons1.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(322, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 20);
            this.label18.Text = "Thu";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tors1
            // 
            this.m_CB_Tors1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tors1.Location = new System.Drawing.Point(323, 166);
            this.m_CB_Tors1.Name = "m_CB_Tors1";
            this.m_CB_Tors1.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tors1.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tors1.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(356, 142);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 20);
            this.label19.Text = "Fri";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Fre1
            // 
            this.m_CB_Fre1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Fre1.Location = new System.Drawing.Point(357, 166);
            this.m_CB_Fre1.Name = "m_CB_Fre1";
            this.m_CB_Fre1.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Fre1.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Fre1.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(390, 142);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 20);
            this.label20.Text = "Sat";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Lordag1
            // 
            this.m_CB_Lordag1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Lordag1.Location = new System.Drawing.Point(391, 166);
            this.m_CB_Lordag1.Name = "m_CB_Lordag1";
            this.m_CB_Lordag1.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Lordag1.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Lordag1.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(424, 142);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 20);
            this.label21.Text = "Sun";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Sondag1
            // 
            this.m_CB_Sondag1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Sondag1.Location = new System.Drawing.Point(425, 166);
            this.m_CB_Sondag1.Name = "m_CB_Sondag1";
            this.m_CB_Sondag1.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Sondag1.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Sondag1.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label39.Location = new System.Drawing.Point(5, 2);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(190, 20);
            this.label39.Text = "From";
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label40.Location = new System.Drawing.Point(240, 2);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(190, 20);
            this.label40.Text = "To";
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label41.Location = new System.Drawing.Point(158, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 20);
            this.label41.Text = "Month";
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.Transparent;
            this.button19.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button19.Location = new System.Drawing.Point(110, 24);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(40, 37);
            this.button19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button19_MouseDown);
            this.button19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button19_MouseUp);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.Transparent;
            this.button20.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button20.Location = new System.Drawing.Point(110, 68);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(40, 37);
            this.button20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button20_MouseDown);
            this.button20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button20_MouseUp);
            // 
            // labelFromMonth2
            // 
            this.labelFromMonth2.BackColor = System.Drawing.Color.White;
            this.labelFromMonth2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromMonth2.Location = new System.Drawing.Point(161, 50);
            this.labelFromMonth2.Name = "labelFromMonth2";
            this.labelFromMonth2.Size = new System.Drawing.Size(42, 28);
            this.labelFromMonth2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromMonth2.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel16.Location = new System.Drawing.Point(158, 46);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(49, 35);
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label42.Location = new System.Drawing.Point(53, 24);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 20);
            this.label42.Text = "Day";
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.Transparent;
            this.button21.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button21.Location = new System.Drawing.Point(5, 24);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(40, 37);
            this.button21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button21_MouseDown);
            this.button21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button21_MouseUp);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.Transparent;
            this.button22.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button22.Location = new System.Drawing.Point(5, 68);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(40, 37);
            this.button22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button22_MouseDown);
            this.button22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button22_MouseUp);
            // 
            // labelFromDay2
            // 
            this.labelFromDay2.BackColor = System.Drawing.Color.White;
            this.labelFromDay2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromDay2.Location = new System.Drawing.Point(56, 50);
            this.labelFromDay2.Name = "labelFromDay2";
            this.labelFromDay2.Size = new System.Drawing.Size(42, 28);
            this.labelFromDay2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromDay2.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel15.Location = new System.Drawing.Point(53, 46);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(49, 35);
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label43.Location = new System.Drawing.Point(393, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(49, 20);
            this.label43.Text = "Month";
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Transparent;
            this.button15.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button15.Location = new System.Drawing.Point(345, 24);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(40, 37);
            this.button15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button15_MouseDown);
            this.button15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button15_MouseUp);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Transparent;
            this.button16.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button16.Location = new System.Drawing.Point(345, 68);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(40, 37);
            this.button16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button16_MouseDown);
            this.button16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button16_MouseUp);
            // 
            // labelToMonth2
            // 
            this.labelToMonth2.BackColor = System.Drawing.Color.White;
            this.labelToMonth2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToMonth2.Location = new System.Drawing.Point(396, 50);
            this.labelToMonth2.Name = "labelToMonth2";
            this.labelToMonth2.Size = new System.Drawing.Size(42, 28);
            this.labelToMonth2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToMonth2.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel14.Location = new System.Drawing.Point(393, 46);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(49, 35);
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label44.Location = new System.Drawing.Point(288, 24);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(49, 20);
            this.label44.Text = "Day";
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.Transparent;
            this.button18.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button18.Location = new System.Drawing.Point(240, 24);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(40, 37);
            this.button18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button18_MouseDown);
            this.button18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button18_MouseUp);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.Transparent;
            this.button17.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button17.Location = new System.Drawing.Point(240, 68);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(40, 37);
            this.button17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button17_MouseDown);
            this.button17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button17_MouseUp);
            // 
            // labelToDay2
            // 
            this.labelToDay2.BackColor = System.Drawing.Color.White;
            this.labelToDay2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToDay2.Location = new System.Drawing.Point(291, 50);
            this.labelToDay2.Name = "labelToDay2";
            this.labelToDay2.Size = new System.Drawing.Size(42, 28);
            this.labelToDay2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToDay2.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel13.Location = new System.Drawing.Point(288, 46);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(49, 35);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(5, 118);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(190, 20);
            this.label26.Text = "Start time";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(53, 140);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(49, 20);
            this.label35.Text = "Hour";
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Transparent;
            this.button14.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button14.Location = new System.Drawing.Point(5, 140);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(40, 37);
            this.button14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button14_MouseDown);
            this.button14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button14_MouseUp);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Transparent;
            this.button13.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button13.Location = new System.Drawing.Point(5, 184);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(40, 37);
            this.button13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button13_MouseDown);
            this.button13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button13_MouseUp);
            // 
            // labelHours2
            // 
            this.labelHours2.BackColor = System.Drawing.Color.White;
            this.labelHours2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelHours2.Location = new System.Drawing.Point(56, 166);
            this.labelHours2.Name = "labelHours2";
            this.labelHours2.Size = new System.Drawing.Size(42, 28);
            this.labelHours2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel12.Location = new System.Drawing.Point(53, 162);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(49, 35);
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(158, 140);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 20);
            this.label36.Text = "Min";
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Transparent;
            this.button12.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button12.Location = new System.Drawing.Point(110, 140);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(40, 37);
            this.button12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button12_MouseDown);
            this.button12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button12_MouseUp);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Transparent;
            this.button11.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button11.Location = new System.Drawing.Point(110, 184);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(40, 37);
            this.button11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button11_MouseDown);
            this.button11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button11_MouseUp);
            // 
            // labelMinutes2
            // 
            this.labelMinutes2.BackColor = System.Drawing.Color.White;
            this.labelMinutes2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelMinutes2.Location = new System.Drawing.Point(161, 166);
            this.labelMinutes2.Name = "labelMinutes2";
            this.labelMinutes2.Size = new System.Drawing.Size(42, 28);
            this.labelMinutes2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel11.Location = new System.Drawing.Point(158, 162);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(49, 35);
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(220, 118);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(190, 20);
            this.label34.Text = "Days";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(220, 142);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 20);
            this.label27.Text = "Mon";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Man2
            // 
            this.m_CB_Man2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Man2.Location = new System.Drawing.Point(221, 166);
            this.m_CB_Man2.Name = "m_CB_Man2";
            this.m_CB_Man2.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Man2.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Man2.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(254, 142);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(34, 20);
            this.label28.Text = "Tue";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tirs2
            // 
            this.m_CB_Tirs2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tirs2.Location = new System.Drawing.Point(255, 166);
            this.m_CB_Tirs2.Name = "m_CB_Tirs2";
            this.m_CB_Tirs2.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tirs2.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tirs2.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(288, 142);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(34, 20);
            this.label29.Text = "Wed";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Ons2
            // 
            this.m_CB_Ons2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Ons2.Location = new System.Drawing.Point(289, 166);
            this.m_CB_Ons2.Name = "m_CB_Ons2";
            this.m_CB_Ons2.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Ons2.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Ons2.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(322, 142);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(34, 20);
            this.label30.Text = "Thu";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tors2
            // 
            this.m_CB_Tors2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tors2.Location = new System.Drawing.Point(323, 166);
            this.m_CB_Tors2.Name = "m_CB_Tors2";
            this.m_CB_Tors2.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tors2.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tors2.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(356, 142);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(34, 20);
            this.label31.Text = "Fri";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Fre2
            // 
            this.m_CB_Fre2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Fre2.Location = new System.Drawing.Point(357, 166);
            this.m_CB_Fre2.Name = "m_CB_Fre2";
            this.m_CB_Fre2.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Fre2.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Fre2.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label32.Location = new System.Drawing.Point(390, 142);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 20);
            this.label32.Text = "Sat";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Lordag2
            // 
            this.m_CB_Lordag2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Lordag2.Location = new System.Drawing.Point(391, 166);
            this.m_CB_Lordag2.Name = "m_CB_Lordag2";
            this.m_CB_Lordag2.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Lordag2.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Lordag2.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(424, 142);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(34, 20);
            this.label33.Text = "Sun";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Sondag2
            // 
            this.m_CB_Sondag2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Sondag2.Location = new System.Drawing.Point(425, 166);
            this.m_CB_Sondag2.Name = "m_CB_Sondag2";
            this.m_CB_Sondag2.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Sondag2.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Sondag2.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label63
            // 
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(5, 2);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(190, 20);
            this.label63.Text = "From";
            // 
            // label64
            // 
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label64.Location = new System.Drawing.Point(240, 2);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(190, 20);
            this.label64.Text = "To";
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label65.Location = new System.Drawing.Point(158, 24);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(49, 20);
            this.label65.Text = "Month";
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.Transparent;
            this.button31.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button31.Location = new System.Drawing.Point(110, 24);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(40, 37);
            this.button31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button31_MouseDown);
            this.button31.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button31_MouseUp);
            // 
            // button32
            // 
            this.button32.BackColor = System.Drawing.Color.Transparent;
            this.button32.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button32.Location = new System.Drawing.Point(110, 68);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(40, 37);
            this.button32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button32_MouseDown);
            this.button32.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button32_MouseUp);
            // 
            // labelFromMonth3
            // 
            this.labelFromMonth3.BackColor = System.Drawing.Color.White;
            this.labelFromMonth3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromMonth3.Location = new System.Drawing.Point(161, 50);
            this.labelFromMonth3.Name = "labelFromMonth3";
            this.labelFromMonth3.Size = new System.Drawing.Size(42, 28);
            this.labelFromMonth3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromMonth3.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel22.Location = new System.Drawing.Point(158, 46);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(49, 35);
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label66.Location = new System.Drawing.Point(53, 24);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(49, 20);
            this.label66.Text = "Day";
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.Transparent;
            this.button33.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button33.Location = new System.Drawing.Point(5, 24);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(40, 37);
            this.button33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button33_MouseDown);
            this.button33.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button33_MouseUp);
            // 
            // button34
            // 
            this.button34.BackColor = System.Drawing.Color.Transparent;
            this.button34.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button34.Location = new System.Drawing.Point(5, 68);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(40, 37);
            this.button34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button34_MouseDown);
            this.button34.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button34_MouseUp);
            // 
            // labelFromDay3
            // 
            this.labelFromDay3.BackColor = System.Drawing.Color.White;
            this.labelFromDay3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromDay3.Location = new System.Drawing.Point(56, 50);
            this.labelFromDay3.Name = "labelFromDay3";
            this.labelFromDay3.Size = new System.Drawing.Size(42, 28);
            this.labelFromDay3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromDay3.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel21.Location = new System.Drawing.Point(53, 46);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(49, 35);
            // 
            // label67
            // 
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label67.Location = new System.Drawing.Point(393, 24);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(49, 20);
            this.label67.Text = "Month";
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.Transparent;
            this.button27.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button27.Location = new System.Drawing.Point(345, 24);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(40, 37);
            this.button27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button27_MouseDown);
            this.button27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button27_MouseUp);
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.Transparent;
            this.button28.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button28.Location = new System.Drawing.Point(345, 68);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(40, 37);
            this.button28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button28_MouseDown);
            this.button28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button28_MouseUp);
            // 
            // labelToMonth3
            // 
            this.labelToMonth3.BackColor = System.Drawing.Color.White;
            this.labelToMonth3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToMonth3.Location = new System.Drawing.Point(396, 50);
            this.labelToMonth3.Name = "labelToMonth3";
            this.labelToMonth3.Size = new System.Drawing.Size(42, 28);
            this.labelToMonth3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToMonth3.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel20.Location = new System.Drawing.Point(393, 46);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(49, 35);
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label68.Location = new System.Drawing.Point(288, 24);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(49, 20);
            this.label68.Text = "Day";
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.Color.Transparent;
            this.button30.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button30.Location = new System.Drawing.Point(240, 24);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(40, 37);
            this.button30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button30_MouseDown);
            this.button30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button30_MouseUp);
            // 
            // button29
            // 
            this.button29.BackColor = System.Drawing.Color.Transparent;
            this.button29.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button29.Location = new System.Drawing.Point(240, 68);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(40, 37);
            this.button29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button29_MouseDown);
            this.button29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button29_MouseUp);
            // 
            // labelToDay3
            // 
            this.labelToDay3.BackColor = System.Drawing.Color.White;
            this.labelToDay3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToDay3.Location = new System.Drawing.Point(291, 50);
            this.labelToDay3.Name = "labelToDay3";
            this.labelToDay3.Size = new System.Drawing.Size(42, 28);
            this.labelToDay3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToDay3.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel19.Location = new System.Drawing.Point(288, 46);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(49, 35);
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label50.Location = new System.Drawing.Point(5, 118);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(190, 20);
            this.label50.Text = "Start time";
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label59.Location = new System.Drawing.Point(53, 140);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(49, 20);
            this.label59.Text = "Hour";
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.Transparent;
            this.button26.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button26.Location = new System.Drawing.Point(5, 140);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(40, 37);
            this.button26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button26_MouseDown);
            this.button26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button26_MouseUp);
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.Transparent;
            this.button25.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button25.Location = new System.Drawing.Point(5, 184);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(40, 37);
            this.button25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button25_MouseDown);
            this.button25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button25_MouseUp);
            // 
            // labelHours3
            // 
            this.labelHours3.BackColor = System.Drawing.Color.White;
            this.labelHours3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelHours3.Location = new System.Drawing.Point(56, 166);
            this.labelHours3.Name = "labelHours3";
            this.labelHours3.Size = new System.Drawing.Size(42, 28);
            this.labelHours3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel18.Location = new System.Drawing.Point(53, 162);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(49, 35);
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label60.Location = new System.Drawing.Point(158, 140);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(49, 20);
            this.label60.Text = "Min";
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.Transparent;
            this.button24.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button24.Location = new System.Drawing.Point(110, 140);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(40, 37);
            this.button24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button24_MouseDown);
            this.button24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button24_MouseUp);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.Transparent;
            this.button23.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button23.Location = new System.Drawing.Point(110, 184);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(40, 37);
            this.button23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button23_MouseDown);
            this.button23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button23_MouseUp);
            // 
            // labelMinutes3
            // 
            this.labelMinutes3.BackColor = System.Drawing.Color.White;
            this.labelMinutes3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelMinutes3.Location = new System.Drawing.Point(161, 166);
            this.labelMinutes3.Name = "labelMinutes3";
            this.labelMinutes3.Size = new System.Drawing.Size(42, 28);
            this.labelMinutes3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel17.Location = new System.Drawing.Point(158, 162);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(49, 35);
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label58.Location = new System.Drawing.Point(220, 118);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(190, 20);
            this.label58.Text = "Days";
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label51.Location = new System.Drawing.Point(220, 142);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(34, 20);
            this.label51.Text = "Mon";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Man3
            // 
            this.m_CB_Man3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Man3.Location = new System.Drawing.Point(221, 166);
            this.m_CB_Man3.Name = "m_CB_Man3";
            this.m_CB_Man3.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Man3.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Man3.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label52.Location = new System.Drawing.Point(254, 142);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(34, 20);
            this.label52.Text = "Tue";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tirs3
            // 
            this.m_CB_Tirs3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tirs3.Location = new System.Drawing.Point(255, 166);
            this.m_CB_Tirs3.Name = "m_CB_Tirs3";
            this.m_CB_Tirs3.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tirs3.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tirs3.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label53.Location = new System.Drawing.Point(288, 142);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(34, 20);
            this.label53.Text = "Wed";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Ons3
            // 
            this.m_CB_Ons3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Ons3.Location = new System.Drawing.Point(289, 166);
            this.m_CB_Ons3.Name = "m_CB_Ons3";
            this.m_CB_Ons3.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Ons3.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Ons3.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label54.Location = new System.Drawing.Point(322, 142);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(34, 20);
            this.label54.Text = "Thu";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tors3
            // 
            this.m_CB_Tors3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tors3.Location = new System.Drawing.Point(323, 166);
            this.m_CB_Tors3.Name = "m_CB_Tors3";
            this.m_CB_Tors3.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tors3.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tors3.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label55.Location = new System.Drawing.Point(356, 142);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(34, 20);
            this.label55.Text = "Fri";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Fre3
            // 
            this.m_CB_Fre3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Fre3.Location = new System.Drawing.Point(357, 166);
            this.m_CB_Fre3.Name = "m_CB_Fre3";
            this.m_CB_Fre3.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Fre3.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Fre3.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label56.Location = new System.Drawing.Point(390, 142);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(34, 20);
            this.label56.Text = "Sat";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Lordag3
            // 
            this.m_CB_Lordag3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Lordag3.Location = new System.Drawing.Point(391, 166);
            this.m_CB_Lordag3.Name = "m_CB_Lordag3";
            this.m_CB_Lordag3.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Lordag3.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Lordag3.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label57.Location = new System.Drawing.Point(424, 142);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(34, 20);
            this.label57.Text = "Sun";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Sondag3
            // 
            this.m_CB_Sondag3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Sondag3.Location = new System.Drawing.Point(425, 166);
            this.m_CB_Sondag3.Name = "m_CB_Sondag3";
            this.m_CB_Sondag3.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Sondag3.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Sondag3.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label87
            // 
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label87.Location = new System.Drawing.Point(5, 2);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(190, 20);
            this.label87.Text = "From";
            // 
            // label88
            // 
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label88.Location = new System.Drawing.Point(240, 2);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(190, 20);
            this.label88.Text = "To";
            // 
            // label89
            // 
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label89.Location = new System.Drawing.Point(158, 24);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(49, 20);
            this.label89.Text = "Month";
            // 
            // button43
            // 
            this.button43.BackColor = System.Drawing.Color.Transparent;
            this.button43.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button43.Location = new System.Drawing.Point(110, 24);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(40, 37);
            this.button43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button43_MouseDown);
            this.button43.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button43_MouseUp);
            // 
            // button44
            // 
            this.button44.BackColor = System.Drawing.Color.Transparent;
            this.button44.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button44.Location = new System.Drawing.Point(110, 68);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(40, 37);
            this.button44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button44.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button44_MouseDown);
            this.button44.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button44_MouseUp);
            // 
            // labelFromMonth4
            // 
            this.labelFromMonth4.BackColor = System.Drawing.Color.White;
            this.labelFromMonth4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromMonth4.Location = new System.Drawing.Point(161, 50);
            this.labelFromMonth4.Name = "labelFromMonth4";
            this.labelFromMonth4.Size = new System.Drawing.Size(42, 28);
            this.labelFromMonth4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromMonth4.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel28.Location = new System.Drawing.Point(158, 46);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(49, 35);
            // 
            // label90
            // 
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label90.Location = new System.Drawing.Point(53, 24);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(49, 20);
            this.label90.Text = "Day";
            // 
            // button45
            // 
            this.button45.BackColor = System.Drawing.Color.Transparent;
            this.button45.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button45.Location = new System.Drawing.Point(5, 24);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(40, 37);
            this.button45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button45_MouseDown);
            this.button45.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button45_MouseUp);
            // 
            // button46
            // 
            this.button46.BackColor = System.Drawing.Color.Transparent;
            this.button46.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button46.Location = new System.Drawing.Point(5, 68);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(40, 37);
            this.button46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button46.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button46_MouseDown);
            this.button46.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button46_MouseUp);
            // 
            // labelFromDay4
            // 
            this.labelFromDay4.BackColor = System.Drawing.Color.White;
            this.labelFromDay4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromDay4.Location = new System.Drawing.Point(56, 50);
            this.labelFromDay4.Name = "labelFromDay4";
            this.labelFromDay4.Size = new System.Drawing.Size(42, 28);
            this.labelFromDay4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromDay4.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel27.Location = new System.Drawing.Point(53, 46);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(49, 35);
            // 
            // label91
            // 
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label91.Location = new System.Drawing.Point(393, 24);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(49, 20);
            this.label91.Text = "Month";
            // 
            // button39
            // 
            this.button39.BackColor = System.Drawing.Color.Transparent;
            this.button39.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button39.Location = new System.Drawing.Point(345, 24);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(40, 37);
            this.button39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button39_MouseDown);
            this.button39.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button39_MouseUp);
            // 
            // button40
            // 
            this.button40.BackColor = System.Drawing.Color.Transparent;
            this.button40.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button40.Location = new System.Drawing.Point(345, 68);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(40, 37);
            this.button40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button40_MouseDown);
            this.button40.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button40_MouseUp);
            // 
            // labelToMonth4
            // 
            this.labelToMonth4.BackColor = System.Drawing.Color.White;
            this.labelToMonth4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToMonth4.Location = new System.Drawing.Point(396, 50);
            this.labelToMonth4.Name = "labelToMonth4";
            this.labelToMonth4.Size = new System.Drawing.Size(42, 28);
            this.labelToMonth4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToMonth4.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel26.Location = new System.Drawing.Point(393, 46);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(49, 35);
            // 
            // label92
            // 
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label92.Location = new System.Drawing.Point(288, 24);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(49, 20);
            this.label92.Text = "Day";
            // 
            // button42
            // 
            this.button42.BackColor = System.Drawing.Color.Transparent;
            this.button42.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button42.Location = new System.Drawing.Point(240, 24);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(40, 37);
            this.button42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button42_MouseDown);
            this.button42.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button42_MouseUp);
            // 
            // button41
            // 
            this.button41.BackColor = System.Drawing.Color.Transparent;
            this.button41.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button41.Location = new System.Drawing.Point(240, 68);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(40, 37);
            this.button41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button41_MouseDown);
            this.button41.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button41_MouseUp);
            // 
            // labelToDay4
            // 
            this.labelToDay4.BackColor = System.Drawing.Color.White;
            this.labelToDay4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToDay4.Location = new System.Drawing.Point(291, 50);
            this.labelToDay4.Name = "labelToDay4";
            this.labelToDay4.Size = new System.Drawing.Size(42, 28);
            this.labelToDay4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToDay4.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel25.Location = new System.Drawing.Point(288, 46);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(49, 35);
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label74.Location = new System.Drawing.Point(5, 118);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(190, 20);
            this.label74.Text = "Start time";
            // 
            // label83
            // 
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label83.Location = new System.Drawing.Point(53, 140);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(49, 20);
            this.label83.Text = "Hour";
            // 
            // button38
            // 
            this.button38.BackColor = System.Drawing.Color.Transparent;
            this.button38.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button38.Location = new System.Drawing.Point(5, 140);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(40, 37);
            this.button38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button38.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button38_MouseDown);
            this.button38.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button38_MouseUp);
            // 
            // button37
            // 
            this.button37.BackColor = System.Drawing.Color.Transparent;
            this.button37.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button37.Location = new System.Drawing.Point(5, 184);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(40, 37);
            this.button37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button37_MouseDown);
            this.button37.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button37_MouseUp);
            // 
            // labelHours4
            // 
            this.labelHours4.BackColor = System.Drawing.Color.White;
            this.labelHours4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelHours4.Location = new System.Drawing.Point(56, 166);
            this.labelHours4.Name = "labelHours4";
            this.labelHours4.Size = new System.Drawing.Size(42, 28);
            this.labelHours4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel24.Location = new System.Drawing.Point(53, 162);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(49, 35);
            // 
            // label84
            // 
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label84.Location = new System.Drawing.Point(158, 140);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(49, 20);
            this.label84.Text = "Min";
            // 
            // button36
            // 
            this.button36.BackColor = System.Drawing.Color.Transparent;
            this.button36.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button36.Location = new System.Drawing.Point(110, 140);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(40, 37);
            this.button36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button36_MouseDown);
            this.button36.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button36_MouseUp);
            // 
            // button35
            // 
            this.button35.BackColor = System.Drawing.Color.Transparent;
            this.button35.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button35.Location = new System.Drawing.Point(110, 184);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(40, 37);
            this.button35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button35_MouseDown);
            this.button35.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button35_MouseUp);
            // 
            // labelMinutes4
            // 
            this.labelMinutes4.BackColor = System.Drawing.Color.White;
            this.labelMinutes4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelMinutes4.Location = new System.Drawing.Point(161, 166);
            this.labelMinutes4.Name = "labelMinutes4";
            this.labelMinutes4.Size = new System.Drawing.Size(42, 28);
            this.labelMinutes4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel23.Location = new System.Drawing.Point(158, 162);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(49, 35);
            // 
            // label82
            // 
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label82.Location = new System.Drawing.Point(220, 118);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(190, 20);
            this.label82.Text = "Days";
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label75.Location = new System.Drawing.Point(220, 142);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(34, 20);
            this.label75.Text = "Mon";
            this.label75.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Man4
            // 
            this.m_CB_Man4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Man4.Location = new System.Drawing.Point(221, 166);
            this.m_CB_Man4.Name = "m_CB_Man4";
            this.m_CB_Man4.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Man4.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Man4.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label76
            // 
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label76.Location = new System.Drawing.Point(254, 142);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(34, 20);
            this.label76.Text = "Tue";
            this.label76.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tirs4
            // 
            this.m_CB_Tirs4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tirs4.Location = new System.Drawing.Point(255, 166);
            this.m_CB_Tirs4.Name = "m_CB_Tirs4";
            this.m_CB_Tirs4.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tirs4.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tirs4.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label77
            // 
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label77.Location = new System.Drawing.Point(288, 142);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(34, 20);
            this.label77.Text = "Wed";
            this.label77.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Ons4
            // 
            this.m_CB_Ons4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Ons4.Location = new System.Drawing.Point(289, 166);
            this.m_CB_Ons4.Name = "m_CB_Ons4";
            this.m_CB_Ons4.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Ons4.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Ons4.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label78
            // 
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label78.Location = new System.Drawing.Point(322, 142);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(34, 20);
            this.label78.Text = "Thu";
            this.label78.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tors4
            // 
            this.m_CB_Tors4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tors4.Location = new System.Drawing.Point(323, 166);
            this.m_CB_Tors4.Name = "m_CB_Tors4";
            this.m_CB_Tors4.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tors4.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tors4.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label79
            // 
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label79.Location = new System.Drawing.Point(356, 142);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(34, 20);
            this.label79.Text = "Fri";
            this.label79.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Fre4
            // 
            this.m_CB_Fre4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Fre4.Location = new System.Drawing.Point(357, 166);
            this.m_CB_Fre4.Name = "m_CB_Fre4";
            this.m_CB_Fre4.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Fre4.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Fre4.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label80
            // 
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label80.Location = new System.Drawing.Point(390, 142);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(34, 20);
            this.label80.Text = "Sat";
            this.label80.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Lordag4
            // 
            this.m_CB_Lordag4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Lordag4.Location = new System.Drawing.Point(391, 166);
            this.m_CB_Lordag4.Name = "m_CB_Lordag4";
            this.m_CB_Lordag4.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Lordag4.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Lordag4.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label81
            // 
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label81.Location = new System.Drawing.Point(424, 142);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(34, 20);
            this.label81.Text = "Sun";
            this.label81.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Sondag4
            // 
            this.m_CB_Sondag4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Sondag4.Location = new System.Drawing.Point(425, 166);
            this.m_CB_Sondag4.Name = "m_CB_Sondag4";
            this.m_CB_Sondag4.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Sondag4.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Sondag4.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label111
            // 
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label111.Location = new System.Drawing.Point(5, 2);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(190, 20);
            this.label111.Text = "From";
            // 
            // label112
            // 
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label112.Location = new System.Drawing.Point(240, 2);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(190, 20);
            this.label112.Text = "To";
            // 
            // label113
            // 
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label113.Location = new System.Drawing.Point(158, 24);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(49, 20);
            this.label113.Text = "Month";
            // 
            // button55
            // 
            this.button55.BackColor = System.Drawing.Color.Transparent;
            this.button55.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button55.Location = new System.Drawing.Point(110, 24);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(40, 37);
            this.button55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button55.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button55_MouseDown);
            this.button55.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button55_MouseUp);
            // 
            // button56
            // 
            this.button56.BackColor = System.Drawing.Color.Transparent;
            this.button56.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button56.Location = new System.Drawing.Point(110, 68);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(40, 37);
            this.button56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button56.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button56_MouseDown);
            this.button56.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button56_MouseUp);
            // 
            // labelFromMonth5
            // 
            this.labelFromMonth5.BackColor = System.Drawing.Color.White;
            this.labelFromMonth5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromMonth5.Location = new System.Drawing.Point(161, 50);
            this.labelFromMonth5.Name = "labelFromMonth5";
            this.labelFromMonth5.Size = new System.Drawing.Size(42, 28);
            this.labelFromMonth5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromMonth5.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel34.Location = new System.Drawing.Point(158, 46);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(49, 35);
            // 
            // label114
            // 
            this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label114.Location = new System.Drawing.Point(53, 24);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(49, 20);
            this.label114.Text = "Day";
            // 
            // button57
            // 
            this.button57.BackColor = System.Drawing.Color.Transparent;
            this.button57.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button57.Location = new System.Drawing.Point(5, 24);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(40, 37);
            this.button57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button57.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button57_MouseDown);
            this.button57.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button57_MouseUp);
            // 
            // button58
            // 
            this.button58.BackColor = System.Drawing.Color.Transparent;
            this.button58.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button58.Location = new System.Drawing.Point(5, 68);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(40, 37);
            this.button58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button58.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button58_MouseDown);
            this.button58.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button58_MouseUp);
            // 
            // labelFromDay5
            // 
            this.labelFromDay5.BackColor = System.Drawing.Color.White;
            this.labelFromDay5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelFromDay5.Location = new System.Drawing.Point(56, 50);
            this.labelFromDay5.Name = "labelFromDay5";
            this.labelFromDay5.Size = new System.Drawing.Size(42, 28);
            this.labelFromDay5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFromDay5.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel33.Location = new System.Drawing.Point(53, 46);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(49, 35);
            // 
            // label115
            // 
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label115.Location = new System.Drawing.Point(393, 24);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(49, 20);
            this.label115.Text = "Month";
            // 
            // button51
            // 
            this.button51.BackColor = System.Drawing.Color.Transparent;
            this.button51.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button51.Location = new System.Drawing.Point(345, 24);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(40, 37);
            this.button51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button51_MouseDown);
            this.button51.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button51_MouseUp);
            // 
            // button52
            // 
            this.button52.BackColor = System.Drawing.Color.Transparent;
            this.button52.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button52.Location = new System.Drawing.Point(345, 68);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(40, 37);
            this.button52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button52.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button52_MouseDown);
            this.button52.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button52_MouseUp);
            // 
            // labelToMonth5
            // 
            this.labelToMonth5.BackColor = System.Drawing.Color.White;
            this.labelToMonth5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToMonth5.Location = new System.Drawing.Point(396, 50);
            this.labelToMonth5.Name = "labelToMonth5";
            this.labelToMonth5.Size = new System.Drawing.Size(42, 28);
            this.labelToMonth5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToMonth5.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel32.Location = new System.Drawing.Point(393, 46);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(49, 35);
            // 
            // label116
            // 
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label116.Location = new System.Drawing.Point(288, 24);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(49, 20);
            this.label116.Text = "Day";
            // 
            // button54
            // 
            this.button54.BackColor = System.Drawing.Color.Transparent;
            this.button54.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button54.Location = new System.Drawing.Point(240, 24);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(40, 37);
            this.button54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button54.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button54_MouseDown);
            this.button54.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button54_MouseUp);
            // 
            // button53
            // 
            this.button53.BackColor = System.Drawing.Color.Transparent;
            this.button53.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button53.Location = new System.Drawing.Point(240, 68);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(40, 37);
            this.button53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button53.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button53_MouseDown);
            this.button53.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button53_MouseUp);
            // 
            // labelToDay5
            // 
            this.labelToDay5.BackColor = System.Drawing.Color.White;
            this.labelToDay5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelToDay5.Location = new System.Drawing.Point(291, 50);
            this.labelToDay5.Name = "labelToDay5";
            this.labelToDay5.Size = new System.Drawing.Size(42, 28);
            this.labelToDay5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelToDay5.TextChanged += new System.EventHandler(this.setButtonOkEvent);
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel31.Location = new System.Drawing.Point(288, 46);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(49, 35);
            // 
            // label98
            // 
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label98.Location = new System.Drawing.Point(5, 118);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(190, 20);
            this.label98.Text = "Start time";
            // 
            // label107
            // 
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label107.Location = new System.Drawing.Point(53, 140);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(49, 20);
            this.label107.Text = "Hour";
            // 
            // button50
            // 
            this.button50.BackColor = System.Drawing.Color.Transparent;
            this.button50.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button50.Location = new System.Drawing.Point(5, 140);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(40, 37);
            this.button50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button50.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button50_MouseDown);
            this.button50.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button50_MouseUp);
            // 
            // button49
            // 
            this.button49.BackColor = System.Drawing.Color.Transparent;
            this.button49.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button49.Location = new System.Drawing.Point(5, 184);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(40, 37);
            this.button49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button49.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button49_MouseDown);
            this.button49.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button49_MouseUp);
            // 
            // labelHours5
            // 
            this.labelHours5.BackColor = System.Drawing.Color.White;
            this.labelHours5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelHours5.Location = new System.Drawing.Point(56, 166);
            this.labelHours5.Name = "labelHours5";
            this.labelHours5.Size = new System.Drawing.Size(42, 28);
            this.labelHours5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel30.Location = new System.Drawing.Point(53, 162);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(49, 35);
            // 
            // label108
            // 
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label108.Location = new System.Drawing.Point(158, 140);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(49, 20);
            this.label108.Text = "Min";
            // 
            // button48
            // 
            this.button48.BackColor = System.Drawing.Color.Transparent;
            this.button48.Image = IxtaBex.Properties.Resources.ArrowUp96dpi;
            this.button48.Location = new System.Drawing.Point(110, 140);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(40, 37);
            this.button48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button48.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button48_MouseDown);
            this.button48.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button48_MouseUp);
            // 
            // button47
            // 
            this.button47.BackColor = System.Drawing.Color.Transparent;
            this.button47.Image = IxtaBex.Properties.Resources.ArrowDown96dpi;
            this.button47.Location = new System.Drawing.Point(110, 184);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(40, 37);
            this.button47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.button47.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button47_MouseDown);
            this.button47.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button47_MouseUp);
            // 
            // labelMinutes5
            // 
            this.labelMinutes5.BackColor = System.Drawing.Color.White;
            this.labelMinutes5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelMinutes5.Location = new System.Drawing.Point(161, 166);
            this.labelMinutes5.Name = "labelMinutes5";
            this.labelMinutes5.Size = new System.Drawing.Size(42, 28);
            this.labelMinutes5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel29.Location = new System.Drawing.Point(158, 162);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(49, 35);
            // 
            // label106
            // 
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label106.Location = new System.Drawing.Point(220, 118);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(190, 20);
            this.label106.Text = "Days";
            // 
            // label99
            // 
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label99.Location = new System.Drawing.Point(220, 142);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(34, 20);
            this.label99.Text = "Mon";
            this.label99.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Man5
            // 
            this.m_CB_Man5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Man5.Location = new System.Drawing.Point(221, 166);
            this.m_CB_Man5.Name = "m_CB_Man5";
            this.m_CB_Man5.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Man5.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Man5.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label100.Location = new System.Drawing.Point(254, 142);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(34, 20);
            this.label100.Text = "Tue";
            this.label100.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tirs5
            // 
            this.m_CB_Tirs5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tirs5.Location = new System.Drawing.Point(255, 166);
            this.m_CB_Tirs5.Name = "m_CB_Tirs5";
            this.m_CB_Tirs5.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tirs5.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tirs5.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label101.Location = new System.Drawing.Point(288, 142);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(34, 20);
            this.label101.Text = "Wed";
            this.label101.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Ons5
            // 
            this.m_CB_Ons5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Ons5.Location = new System.Drawing.Point(289, 166);
            this.m_CB_Ons5.Name = "m_CB_Ons5";
            this.m_CB_Ons5.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Ons5.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Ons5.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label102
            // 
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label102.Location = new System.Drawing.Point(322, 142);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(34, 20);
            this.label102.Text = "Thu";
            this.label102.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Tors5
            // 
            this.m_CB_Tors5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Tors5.Location = new System.Drawing.Point(323, 166);
            this.m_CB_Tors5.Name = "m_CB_Tors5";
            this.m_CB_Tors5.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Tors5.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Tors5.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label103
            // 
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label103.Location = new System.Drawing.Point(356, 142);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(34, 20);
            this.label103.Text = "Fri";
            this.label103.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Fre5
            // 
            this.m_CB_Fre5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Fre5.Location = new System.Drawing.Point(357, 166);
            this.m_CB_Fre5.Name = "m_CB_Fre5";
            this.m_CB_Fre5.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Fre5.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Fre5.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label104
            // 
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label104.Location = new System.Drawing.Point(390, 142);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(34, 20);
            this.label104.Text = "Sat";
            this.label104.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Lordag5
            // 
            this.m_CB_Lordag5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Lordag5.Location = new System.Drawing.Point(391, 166);
            this.m_CB_Lordag5.Name = "m_CB_Lordag5";
            this.m_CB_Lordag5.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Lordag5.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Lordag5.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // label105
            // 
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label105.Location = new System.Drawing.Point(424, 142);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(34, 20);
            this.label105.Text = "Sun";
            this.label105.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CB_Sondag5
            // 
            this.m_CB_Sondag5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_CB_Sondag5.Location = new System.Drawing.Point(425, 166);
            this.m_CB_Sondag5.Name = "m_CB_Sondag5";
            this.m_CB_Sondag5.Size = new System.Drawing.Size(31, 31);
            this.m_CB_Sondag5.CheckedChanged += new System.EventHandler(this.setButtonOkEvent);
            this.m_CB_Sondag5.CheckedChanged += new System.EventHandler(this.SetOKButton);
            // 
            // labelWarning1
            // 
            this.labelWarning1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelWarning1.ForeColor = System.Drawing.Color.Red;
            this.labelWarning1.Location = new System.Drawing.Point(5, 236);
            this.labelWarning1.Name = "labelWarning1";
            this.labelWarning1.Size = new System.Drawing.Size(455, 40);
            this.labelWarning1.Text = "A date range ends before it starts. Check the from and to dates of the timers.";
            this.labelWarning1.Visible = false;
            // 
            // labelWarning2
            // 
            this.labelWarning2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelWarning2.ForeColor = System.Drawing.Color.Red;
            this.labelWarning2.Location = new System.Drawing.Point(5, 236);
            this.labelWarning2.Name = "labelWarning2";
            this.labelWarning2.Size = new System.Drawing.Size(455, 40);
            this.labelWarning2.Text = "A date range ends before it starts. Check the from and to dates of the timers.";
            this.labelWarning2.Visible = false;
            // 
            // labelWarning3
            // 
            this.labelWarning3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelWarning3.ForeColor = System.Drawing.Color.Red;
            this.labelWarning3.Location = new System.Drawing.Point(5, 236);
            this.labelWarning3.Name = "labelWarning3";
            this.labelWarning3.Size = new System.Drawing.Size(455, 40);
            this.labelWarning3.Text = "A date range ends before it starts. Check the from and to dates of the timers.";
            this.labelWarning3.Visible = false;
            // 
            // labelWarning4
            // 
            this.labelWarning4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelWarning4.ForeColor = System.Drawing.Color.Red;
            this.labelWarning4.Location = new System.Drawing.Point(5, 236);
            this.labelWarning4.Name = "labelWarning4";
            this.labelWarning4.Size = new System.Drawing.Size(455, 40);
            this.labelWarning4.Text = "A date range ends before it starts. Check the from and to dates of the timers.";
            this.labelWarning4.Visible = false;
            // 
            // labelWarning5
            // 
            this.labelWarning5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelWarning5.ForeColor = System.Drawing.Color.Red;
            this.labelWarning5.Location = new System.Drawing.Point(5, 236);
            this.labelWarning5.Name = "labelWarning5";
            this.labelWarning5.Size = new System.Drawing.Size(455, 40);
            this.labelWarning5.Text = "A date range ends before it starts. Check the from and to dates of the timers.";
            this.labelWarning5.Visible = false;
            // 
            // labelWarning6
            // 
            this.labelWarning6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelWarning6.ForeColor = System.Drawing.Color.Red;
            this.labelWarning6.Location = new System.Drawing.Point(5, 236);
            this.labelWarning6.Name = "labelWarning6";
            this.labelWarning6.Size = new System.Drawing.Size(455, 40);
            this.labelWarning6.Text = "A date range ends before it starts. Check the from and to dates of the timers.";
            this.labelWarning6.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UserControlCarHeatingSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Name = "UserControlCarHeatingSelect";
            this.Size = new System.Drawing.Size(477, 338);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
