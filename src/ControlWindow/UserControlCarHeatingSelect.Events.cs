/*
 * Handles the presses and releases of the control's many up and down buttons, and checks the date
 * ranges the control edits. The press handlers in the timer region each change one value once
 * through IncreaseValue or DecreaseValue. Each then starts timer1 at 500 ms, sets AutoInc or
 * AutoDec, zeroes AutoIncStep, stores the value's setpointsAreSelected member in continuousAction
 * and nudges its button one pixel right and down. The matching release handlers stop timer1, clear
 * AutoInc, AutoDec and AutoIncStep, set continuousAction to -1 and move the button back.
 * setButtonOkEvent compares each from-month and from-day with its to-month and to-day, shows or
 * hides six warning labels and reports the result through CheckButtonEvent. setDays5 copies a
 * seven-bit mask into seven checkboxes.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace ControlWindow
{
    public partial class UserControlCarHeatingSelect : System.Windows.Forms.UserControl
    {
       

        /// <summary>
        /// Sets seven checkboxes from the low seven bits of DOW, from bit 0x1 for m_CB_Man5 up to
        /// bit 0x40 for m_CB_Sondag5. A set bit checks its box and a clear bit unchecks it, so
        /// every call overwrites all seven boxes. Example: DOW = 0x15 has bits 0x1, 0x4 and 0x10
        /// set, so m_CB_Man5, m_CB_Ons5 and m_CB_Fre5 end up checked and the other four unchecked.
        /// DOW = 0 clears all seven, and DOW = 0x7F checks all seven.
        /// </summary>
        private void setDays5(byte DOW)
        {
            // The empty catch discards any exception. If one assignment throws, the boxes set
            // before it keep their new state, the later ones keep their old state, and the caller
            // gets no error.
            try
            {
                if ((DOW & 0x1) == 0x1)
                    m_CB_Man5.Checked = true;
                else
                    m_CB_Man5.Checked = false;

                // The masks double at each step, 0x1, 0x2, 0x4 and so on, so a box's place in this
                // chain fixes which bit drives it. Swapping a checkbox name between two blocks
                // without swapping the masks moves that box to a different bit.
                if ((DOW & 0x2) == 0x2)
                    m_CB_Tirs5.Checked = true;
                else
                    m_CB_Tirs5.Checked = false;

                if ((DOW & 0x4) == 0x4)
                    m_CB_Ons5.Checked = true;
                else
                    m_CB_Ons5.Checked = false;

                if ((DOW & 0x8) == 0x8)
                    m_CB_Tors5.Checked = true;
                else
                    m_CB_Tors5.Checked = false;

                if ((DOW & 0x10) == 0x10)
                    m_CB_Fre5.Checked = true;
                else
                    m_CB_Fre5.Checked = false;

                if ((DOW & 0x20) == 0x20)
                    m_CB_Lordag5.Checked = true;
                else
                    m_CB_Lordag5.Checked = false;

                // 0x40 is the highest bit read. Bit 0x80 is never tested, so DOW = 0x80 gives the
                // same result as DOW = 0 and leaves all seven boxes unchecked.
                if ((DOW & 0x40) == 0x40)
                    m_CB_Sondag5.Checked = true;
                else
                    m_CB_Sondag5.Checked = false;
            }
            catch
            {
                
            }
        }

        #region Action events

        private void buttonDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonDown_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonDownToDay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonDownToDay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUpToDay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUpToDay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonDownToMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonDownToMonth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUPToMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUPToMonth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}


        private void buttonDownFromDay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonDownFromDay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUpFromDay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUpFromDay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void SetOKButton(object sender, System.EventArgs e)
        { }

        private void buttonUpFromMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {}

        private void buttonUpFromMonth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {}



        private void MouseUpStopAll(object sender, System.Windows.Forms.MouseEventArgs e)
        { }




        /// <summary>
        /// Release of the first setpoint's up button. It undoes the state that
        /// buttonUpSetpoint1_MouseDown set up. The same five resets appear in every filled-in
        /// release handler below, and they act on fields shared by all the buttons, so releasing
        /// any of them puts the repeat state back to idle, whichever press started it.
        /// </summary>
        private void buttonUpSetpoint1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Disabling timer1 here means the hold that just ended gets no further ticks. The next
            // press sets Interval and Enabled again before anything else uses the timer.
            timer1.Enabled                  = false;
            // The press handlers each set only their own flag and never clear the other one.
            // Clearing both here is what keeps AutoInc and AutoDec from both being true after the
            // next press.
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            // -1 marks that no value is being held. The press handlers store a
            // setpointsAreSelected member cast to byte, which always lies between 0 and 255, so -1
            // can never match a real selection.
            continuousAction                = -1;
            // Moves the button back one pixel up and left, cancelling the +1 on Top and Left made
            // by the press, so the button returns to where it sat. The two offsets cancel only
            // when each release follows its own press.
            this.buttonUpSetpoint1.Top      -= 1;
			this.buttonUpSetpoint1.Left     -= 1;
        }

        /// <summary>
        /// Same release steps for the first setpoint's down button. It pairs with
        /// buttonDownSetpoint1_MouseDown, which set AutoDec rather than AutoInc; both flags are
        /// cleared here either way.
        /// </summary>
        private void buttonDownSetpoint1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonDownSetpoint1.Top    -= 1;
			this.buttonDownSetpoint1.Left   -= 1;
        }

        /// <summary>
        /// Release for the second setpoint's up button. The offset undone here is the one
        /// buttonUpSetpoint2_MouseDown added.
        /// </summary>
        private void buttonUpSetpoint2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonUpSetpoint2.Top      -= 1;
			this.buttonUpSetpoint2.Left     -= 1;
        }

        /// <summary>
        /// Release for the second setpoint's down button. It restores buttonDownSetpoint2 after its
        /// press moved it down and to the right.
        /// </summary>
        private void buttonDownSetpoint2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonDownSetpoint2.Top    -= 1;
			this.buttonDownSetpoint2.Left   -= 1;
        }
       
        /// <summary>
        /// Release for the first time value's up button. continuousAction has held
        /// setpointsAreSelected.time1 since the press and goes back to -1 here.
        /// </summary>
        private void buttonUpTime1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonUpTime1.Top          -= 1;
			this.buttonUpTime1.Left         -= 1;
        }

        /// <summary>
        /// Release for the first time value's down button, pairing with buttonDownTime1_MouseDown.
        /// </summary>
        private void buttonDownTime1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonDownTime1.Top        -= 1;
			this.buttonDownTime1.Left       -= 1;
        }

        /// <summary>
        /// Release for the second time value's up button. AutoIncStep is zeroed here and again on
        /// the next press, so no step count from this hold carries into the next one.
        /// </summary>
        private void buttonUpTime2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonUpTime2.Top          -= 1;
			this.buttonUpTime2.Left         -= 1;
        }

        /// <summary>
        /// Release for the second time value's down button, pairing with buttonDownTime2_MouseDown.
        /// </summary>
        private void buttonDownTime2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonDownTime2.Top        -= 1;
			this.buttonDownTime2.Left       -= 1;
        }

        /// <summary>
        /// Pairs with buttonUpFromMonth_MouseDown_1.
        /// </summary>
        private void buttonUpFromMonth_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same five resets as the setpoint releases. Only the repeat state is reset here; the
            // from-month value itself is not touched, so whatever it holds at release stays.
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            // Undoes the one-pixel shift made by buttonUpFromMonth_MouseDown_1.
            this.buttonUpFromMonth.Top          -= 1;
			this.buttonUpFromMonth.Left         -= 1;
        }

        /// <summary>
        /// Pairs with buttonDownFromMonth_MouseDown.
        /// </summary>
        private void buttonDownFromMonth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {            
            // The release resets do not depend on direction, so this down release clears the same
            // flags as the up release above.
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonDownFromMonth.Top        -= 1;
			this.buttonDownFromMonth.Left       -= 1;
        }

        /// <summary>
        /// Pairs with buttonUpFromDay_MouseDown_1.
        /// </summary>
        private void buttonUpFromDay_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same reset sequence for the from-day up button. continuousAction had held
            // setpointsAreSelected.buttonUpFromDay since the press.
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonUpFromDay.Top        -= 1;
			this.buttonUpFromDay.Left       -= 1;
        }

        /// <summary>
        /// Pairs with buttonDownFromDay_MouseDown_1.
        /// </summary>
        private void buttonDownFromDay_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            // Moves buttonDownFromDay back after buttonDownFromDay_MouseDown_1 shifted it.
            this.buttonDownFromDay.Top      -= 1;
			this.buttonDownFromDay.Left     -= 1;
        }

        /// <summary>
        /// Release for the to-month up button. Releasing does not call setButtonOkEvent, so the
        /// warning labels and CheckButtonEvent change only when that handler runs.
        /// </summary>
        private void buttonUPToMonth_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonUPToMonth.Top        -= 1;
			this.buttonUPToMonth.Left       -= 1;
        }

        /// <summary>
        /// Release for the to-month down button, pairing with buttonDownToMonth_MouseDown_1.
        /// </summary>
        private void buttonDownToMonth_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {            
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonDownToMonth.Top      -= 1;
			this.buttonDownToMonth.Left     -= 1;
        }

        /// <summary>
        /// Release for the to-day up button, whose press passed
        /// setpointsAreSelected.buttonDownToDay.
        /// </summary>
        private void buttonUpToDay_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonUpToDay.Top          -= 1;
			this.buttonUpToDay.Left         -= 1;
        }

        /// <summary>
        /// Release for the to-day down button. With it, the up and down buttons for from-month,
        /// from-day, to-month and to-day all have release handlers with the _1 suffix or, for
        /// from-month down, without it.
        /// </summary>
        private void buttonDownToDay_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.buttonDownToDay.Top        -= 1;
			this.buttonDownToDay.Left       -= 1;
        }
       

        /// <summary>
        /// The numbered buttons from here down use the same five resets and the same one-pixel move
        /// back. Each handler moves only its own button, so each button's position is restored
        /// separately.
        /// </summary>
        private void button10_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button10.Top               -= 1;
			this.button10.Left              -= 1;
        }

        private void button9_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button9.Top                -= 1;
			this.button9.Left               -= 1;
        }

        private void button8_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button8.Top                -= 1;
			this.button8.Left               -= 1;

        }

        /// <summary>
        /// These handlers ignore sender and e. Which button moves is fixed inside each handler, so
        /// each must stay wired to its own button's MouseUp event, or the wrong button is shifted.
        /// </summary>
        private void button7_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button7.Top                -= 1;
			this.button7.Left               -= 1;
        }

        /// <summary>
        /// Release for button19. It sets the shared repeat state to idle exactly as the other
        /// handlers do.
        /// </summary>
        private void button19_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button19.Top               -= 1;
			this.button19.Left              -= 1;
        }

        private void button20_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button20.Top               -= 1;
			this.button20.Left              -= 1;
        }

        private void button21_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button21.Top               -= 1;
			this.button21.Left              -= 1;
        }

        private void button22_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button22.Top               -= 1;
			this.button22.Left              -= 1;
        }

        /// <summary>
        /// Release for button15. Setting Enabled to false on a timer that is already stopped
        /// changes nothing, so a release with no hold in progress only resets the flags and moves
        /// the button.
        /// </summary>
        private void button15_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button15.Top               -= 1;
			this.button15.Left              -= 1;
        }

        private void button16_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button16.Top               -= 1;
			this.button16.Left              -= 1;
        }

        private void button18_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction                = -1;
            this.button18.Top               -= 1;
			this.button18.Left              -= 1;
        }

        private void button17_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec                         = false;
            AutoIncStep                     = 0;
            continuousAction = -1;
            this.button17.Top               -= 1;
			this.button17.Left              -= 1;
        }

        /// <summary>
        /// Release for button14. continuousAction goes to -1 along with the flags, so no record is
        /// kept of which value was held last.
        /// </summary>
        private void button14_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc                         = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction = -1;
            this.button14.Top               -= 1;
			this.button14.Left              -= 1;
        }

        private void button13_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled                  = false;
            AutoInc = false;
            AutoDec = false;
            AutoIncStep = 0;
            continuousAction        = -1;
			this.button13.Top           -= 1;
			this.button13.Left          -= 1;
        }

        private void button12_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button12.Top       -= 1;
			this.button12.Left      -= 1;

        }

        private void button11_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button11.Top       -= 1;
			this.button11.Left      -= 1;
        }

        /// <summary>
        /// Release for button31, the first of the 31 to 34 group, which repeats the same reset and
        /// restore steps.
        /// </summary>
        private void button31_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button31.Top       -= 1;
			this.button31.Left      -= 1;
        }

        private void button32_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button32.Top       -= 1;
			this.button32.Left      -= 1;
        }

        private void button33_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button33.Top       -= 1;
			this.button33.Left      -= 1;
        }

        private void button34_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button34.Top       -= 1;
			this.button34.Left      -= 1;
        }

        /// <summary>
        /// Release for button27. AutoIncStep is set to 0 on release as well as on press, so every
        /// hold starts its count at zero.
        /// </summary>
        private void button27_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button27.Top       -= 1;
			this.button27.Left      -= 1;
        }

        private void button28_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button28.Top       -= 1;
			this.button28.Left      -= 1;
        }

        private void button30_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button30.Top       -= 1;
			this.button30.Left      -= 1;
        }

        private void button29_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button29.Top       -= 1;
			this.button29.Left      -= 1;
            
        }

        /// <summary>
        /// Release for button26. Afterwards timer1 is disabled and AutoInc, AutoDec, AutoIncStep
        /// and continuousAction hold false, false, 0 and -1.
        /// </summary>
        private void button26_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button26.Top       -= 1;
			this.button26.Left      -= 1;
        }

        private void button25_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button25.Top       -= 1;
			this.button25.Left      -= 1;
        }

        private void button24_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button24.Top       -= 1;
			this.button24.Left      -= 1;
        }

        private void button23_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button23.Top       -= 1;
			this.button23.Left      -= 1;
        }

        /// <summary>
        /// Release for button43, the first of another block of buttons handled the same way.
        /// </summary>
        private void button43_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button43.Top       -= 1;
			this.button43.Left      -= 1;
        }

        private void button44_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button44.Top       -= 1;
			this.button44.Left      -= 1;
        }

        private void button45_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button45.Top       -= 1;
			this.button45.Left      -= 1;
        }

        private void button46_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button46.Top       -= 1;
			this.button46.Left      -= 1;
        }

        /// <summary>
        /// Release for button39. The move back applies -= 1 to the button's current Top and Left,
        /// so it works relative to wherever the button is now and not to a stored position.
        /// </summary>
        private void button39_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button39.Top       -= 1;
			this.button39.Left      -= 1;
        }

        private void button40_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button40.Top       -= 1;
			this.button40.Left      -= 1;
        }

        private void button42_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button42.Top       -= 1;
			this.button42.Left      -= 1;
        }

        private void button41_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button41.Top       -= 1;
			this.button41.Left      -= 1;
        }

        /// <summary>
        /// Release for button38. The timer stop and flag resets come before the move back, and
        /// neither step depends on the other's result.
        /// </summary>
        private void button38_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button38.Top       -= 1;
			this.button38.Left      -= 1;
        }

        private void button37_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button37.Top       -= 1;
			this.button37.Left      -= 1;
        }

        private void button36_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button36.Top       -= 1;
			this.button36.Left      -= 1;
        }

        private void button35_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button35.Top       -= 1;
			this.button35.Left      -= 1;
        }

        /// <summary>
        /// Release for button55, the first of the 55 to 58 group.
        /// </summary>
        private void button55_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button55.Top       -= 1;
			this.button55.Left      -= 1;
        }

        private void button56_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button56.Top       -= 1;
			this.button56.Left      -= 1;
        }

        private void button57_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button57.Top       -= 1;
			this.button57.Left      -= 1;
        }

        private void button58_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button58.Top       -= 1;
			this.button58.Left      -= 1;
        }

        /// <summary>
        /// Release for button51. Same timer stop, flag resets and one-pixel move up and left as the
        /// others.
        /// </summary>
        private void button51_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button51.Top       -= 1;
			this.button51.Left      -= 1;
        }

        private void button52_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button52.Top       -= 1;
			this.button52.Left      -= 1;
        }

        private void button54_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button54.Top       -= 1;
			this.button54.Left      -= 1;
        }

        private void button53_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button53.Top       -= 1;
			this.button53.Left      -= 1;
        }

        /// <summary>
        /// Release for button50. Its Top and Left decrease by one each, reversing the press shift.
        /// </summary>
        private void button50_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button50.Top       -= 1;
			this.button50.Left      -= 1;
        }

        private void button49_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button49.Top       -= 1;
			this.button49.Left      -= 1;
        }

        private void button48_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button48.Top       -= 1;
			this.button48.Left      -= 1;
        }

        /// <summary>
        /// Release for button47, the last of the numbered release handlers. Like the rest, it
        /// ignores sender and e.
        /// </summary>
        private void button47_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timer1.Enabled          = false;
            AutoInc                 = false;
            AutoDec                 = false;
            AutoIncStep             = 0;
            continuousAction        = -1;
			this.button47.Top       -= 1;
			this.button47.Left      -= 1;
        }

        private void setButtonOkEvent(object sender, System.EventArgs e)
        {

            // All six warnings start hidden and buttonIsEnable starts true. A check that finds no
            // bad range therefore clears any warnings left by an earlier failed check.
            labelWarning1.Visible   = labelWarning2.Visible = labelWarning3.Visible = labelWarning4.Visible = labelWarning5.Visible = labelWarning6.Visible = false;
            buttonIsEnable          = true;

            // FromMonth.Length sets the loop count. toMonth, FromDay and ToDay are read with the
            // same i, so each needs at least as many entries, or indexing throws
            // IndexOutOfRangeException. An empty FromMonth skips the loop and leaves the result
            // enabled.
            for(int i = 0; i < FromMonth.Length; i++)

            {
                // A range fails when its start month comes after its end month. Months are
                // compared as plain numbers with no wrap past the year end, so FromMonth 11 with
                // toMonth 2 fails.
                if (FromMonth[i] > toMonth[i])
                {
                    // Any failing range shows all six labels at once, so the labels do not tell
                    // which range failed.
                    labelWarning1.Visible = labelWarning2.Visible = labelWarning3.Visible = labelWarning4.Visible = labelWarning5.Visible = labelWarning6.Visible = true;
                    
                    buttonIsEnable                  = false;
                }

                // Days are compared only when the months match. The buttonIsEnable test skips this
                // check once an earlier one has failed, since the result can only stay false.
                // Example: FromMonth 3, toMonth 3, FromDay 20, ToDay 10 fails; FromDay 10, ToDay
                // 20 passes; FromDay 20 with toMonth 4 passes because the months differ.
                if (buttonIsEnable && FromMonth[i] == toMonth[i] && FromDay[i] > ToDay[i])
                {
                    labelWarning1.Visible = labelWarning2.Visible = labelWarning3.Visible = labelWarning4.Visible = labelWarning5.Visible = labelWarning6.Visible = true;

                    buttonIsEnable                  = false;
                }
            }

            // Raised once per call, after the whole loop, with the final buttonIsEnable, whether
            // or not the result changed since the last call.
            RaiseButtonEnableEvent();
        }

        #endregion


        #region Delegate that handles event
        /// <summary>
        /// Subscribers receive m_TestArgs after RaiseButtonEnableEvent copies buttonIsEnable into
        /// its SomeCheckBoxChecked member.
        /// </summary>
        public event DaysCarChangedDelegate CheckButtonEvent;
        /// <summary>
        /// Public, so code outside the control can resend the current buttonIsEnable without
        /// running the date checks again. With no subscribers it does nothing, and m_TestArgs is
        /// left unchanged.
        /// </summary>
        public void RaiseButtonEnableEvent()
        {
            // The null test covers the case where no handler is attached; invoking a null event
            // would throw NullReferenceException.
            if (CheckButtonEvent != null)
            {
                // The flag is written before the call, so handlers read the result of the latest
                // check.
                m_TestArgs.SomeCheckBoxChecked = buttonIsEnable;
                CheckButtonEvent(m_TestArgs);
            }
        }
        #endregion

        #region automatic UP/DOWN timer
        /// <summary>
        /// Press on the first setpoint's up button. IncreaseValue runs once right away, so a short
        /// click still changes the value once even if the timer never ticks before the release.
        /// </summary>
        private void buttonUpSetpoint1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IncreaseValue((byte)setpointsAreSelected.setpoint1);
            // Interval is set before Enabled, so the timer started by this press first ticks 500
            // ms later.
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            // AutoInc is set and AutoDec is left as it is. The release handlers clear both flags.
            AutoInc                                     = true;
            // AutoIncStep restarts at 0 on every press.
            AutoIncStep                                 = 0;
            // Records which value this hold applies to, as the byte value of the
            // setpointsAreSelected member. The release turns it back to -1.
            continuousAction                                    = (byte)setpointsAreSelected.setpoint1;
            // Shifts the button one pixel right and down while it is held;
            // buttonUpSetpoint1_MouseUp undoes this.
            this.buttonUpSetpoint1.Top                  += 1;
			this.buttonUpSetpoint1.Left                 += 1;
        }

        /// <summary>
        /// Mirror of the up press, with DecreaseValue and AutoDec in place of IncreaseValue and
        /// AutoInc. continuousAction gets the same setpoint1 member, so the member names the value
        /// and the flag names the direction.
        /// </summary>
        private void buttonDownSetpoint1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DecreaseValue((byte)setpointsAreSelected.setpoint1);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.setpoint1;
            this.buttonDownSetpoint1.Top                += 1;
			this.buttonDownSetpoint1.Left               += 1;
        }

        /// <summary>
        /// Same press steps for the second setpoint. setpointsAreSelected.setpoint2 is used both
        /// for the immediate change and for continuousAction.
        /// </summary>
        private void buttonUpSetpoint2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IncreaseValue((byte)setpointsAreSelected.setpoint2);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoInc                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.setpoint2;
            this.buttonUpSetpoint2.Top                  += 1;
			this.buttonUpSetpoint2.Left                 += 1;
        }

        /// <summary>
        /// Down press for the second setpoint; buttonDownSetpoint2_MouseUp moves the button back.
        /// </summary>
        private void buttonDownSetpoint2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DecreaseValue((byte)setpointsAreSelected.setpoint2);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.setpoint2;
            this.buttonDownSetpoint2.Top                += 1;
			this.buttonDownSetpoint2.Left               += 1;
        }
       
        /// <summary>
        /// Up press for the first time value, passing setpointsAreSelected.time1 in both places.
        /// </summary>
        private void buttonUpTime1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IncreaseValue((byte)setpointsAreSelected.time1);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoInc                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.time1;
            this.buttonUpTime1.Top                      += 1;
			this.buttonUpTime1.Left                     += 1;
        }

        /// <summary>
        /// Down press for the first time value. It sets AutoDec and leaves AutoInc unchanged.
        /// </summary>
        private void buttonDownTime1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DecreaseValue((byte)setpointsAreSelected.time1);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.time1;
            this.buttonDownTime1.Top                    += 1;
			this.buttonDownTime1.Left                   += 1;
        }

        /// <summary>
        /// Up press for the second time value, with time2 as the member.
        /// </summary>
        private void buttonUpTime2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IncreaseValue((byte)setpointsAreSelected.time2);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoInc                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.time2;
            this.buttonUpTime2.Top                      += 1;
			this.buttonUpTime2.Left                     += 1;
        }

        /// <summary>
        /// Down press for the second time value; buttonDownTime2_MouseUp reverses the one-pixel
        /// shift.
        /// </summary>
        private void buttonDownTime2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DecreaseValue((byte)setpointsAreSelected.time2);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.time2;
            this.buttonDownTime2.Top                    += 1;
			this.buttonDownTime2.Left                   += 1;
        }

        /// <summary>
        /// Press for the from-month up. buttonUpFromMonth_MouseUp_1 undoes it.
        /// </summary>
        private void buttonUpFromMonth_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The same member goes to IncreaseValue and to continuousAction. Changing one without
            // the other would leave continuousAction naming a different value from the one just
            // changed.
            IncreaseValue((byte)setpointsAreSelected.buttonUpFromMonth);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoInc                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.buttonUpFromMonth;
            this.buttonUpFromMonth.Top                      += 1;
			this.buttonUpFromMonth.Left                     += 1;
        }

        /// <summary>
        /// The up and down from-month buttons both pass buttonUpFromMonth. The enum member picks which value
        /// changes, and the Increase or Decrease call picks the direction.
        /// </summary>
        private void buttonDownFromMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DecreaseValue((byte)setpointsAreSelected.buttonUpFromMonth);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            // AutoDec, not AutoInc, is the flag set here; buttonDownFromMonth_MouseUp clears it.
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.buttonUpFromMonth;
            this.buttonDownFromMonth.Top                    += 1;
			this.buttonDownFromMonth.Left                   += 1;
        }

        /// <summary>
        /// Press for the from-day up. buttonUpFromDay_MouseUp_1 undoes it.
        /// </summary>
        private void buttonUpFromDay_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Changes the from-day value once at once, before the timer starts.
            IncreaseValue((byte)setpointsAreSelected.buttonUpFromDay);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoInc                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.buttonUpFromDay;
            this.buttonUpFromDay.Top                    += 1;
			this.buttonUpFromDay.Left                   += 1;
        }

        /// <summary>
        /// Like the from-month ones, both from-day buttons share the buttonUpFromDay member.
        /// </summary>
        private void buttonDownFromDay_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DecreaseValue((byte)setpointsAreSelected.buttonUpFromDay);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            // Sets AutoDec, matching the DecreaseValue call above, while continuousAction still
            // names buttonUpFromDay.
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.buttonUpFromDay;
            this.buttonDownFromDay.Top                  += 1;
			this.buttonDownFromDay.Left                 += 1;
        }

        private void buttonUPToMonth_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // To-month up press. Its down counterpart below passes the same buttonUPToMonth
            // member.
            IncreaseValue((byte)setpointsAreSelected.buttonUPToMonth);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoInc                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.buttonUPToMonth;
            this.buttonUPToMonth.Top                    += 1;
			this.buttonUPToMonth.Left                   += 1;
        }

        private void buttonDownToMonth_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // To-month down press. It differs from the up press only in the decrease call, the
            // AutoDec flag and the button shifted.
            DecreaseValue((byte)setpointsAreSelected.buttonUPToMonth);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.buttonUPToMonth;
            this.buttonDownToMonth.Top                  += 1;
			this.buttonDownToMonth.Left                 += 1;
        }

        private void buttonUpToDay_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both to-day handlers pass setpointsAreSelected.buttonDownToDay, the up press as well
            // as the down. As with the other date fields, the member picks the value and the
            // Increase or Decrease call picks the direction.
            IncreaseValue((byte)setpointsAreSelected.buttonDownToDay);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoInc                                     = true;
            AutoIncStep                                 = 0;
            continuousAction = (byte)setpointsAreSelected.buttonDownToDay;
            this.buttonUpToDay.Top                      += 1;
			this.buttonUpToDay.Left                     += 1;
        }

        private void buttonDownToDay_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Down press for the to-day value, the last of the press handlers; its release is
            // buttonDownToDay_MouseUp_1.
            DecreaseValue((byte)setpointsAreSelected.buttonDownToDay);
            timer1.Interval                             = 500;
            timer1.Enabled                              = true;
            AutoDec                                     = true;
            AutoIncStep                                 = 0;
            continuousAction                                    = (byte)setpointsAreSelected.buttonDownToDay;
            this.buttonDownToDay.Top                    += 1;
			this.buttonDownToDay.Left                   += 1;
        }
        #endregion


    }
}
