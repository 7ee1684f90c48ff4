/*
 * Handles the mouse-down half of press-and-hold editing for 26 values, indexed 8 through 33, each
 * with its own increase and decrease button. Every handler first applies one step through
 * IncreaseValue or DecreaseValue with the value's index. It then arms timer1 at 500 ms and records
 * the hold in shared fields: AutoInc or AutoDec for the direction, AutoIncStep reset to 0, and
 * continuousAction set to the same index. Each pressed button is also shifted one pixel down and
 * one pixel right. Dispose releases the designer's components container before the base control
 * disposes itself.
 */
using System.Windows.Forms;

namespace ControlWindow
{
    public partial class UserControlCarHeatingSelect : UserControl
    {
        /// <summary>
        /// Increase button for index 8; its decrease partner is button9 below. The button numbers
        /// do not follow the index order, so the argument passed to IncreaseValue, not the control
        /// name, tells which value a handler edits.
        /// </summary>
        private void button10_MouseDown(object sender, MouseEventArgs e)
        {
            // The first step is applied on the press itself, before the timer is armed. A quick
            // click therefore changes the value by one step even if the timer never fires.
            IncreaseValue(8);
            // The interval is set before enabling, so the first tick comes 500 ms after the press,
            // whatever interval was left from an earlier hold.
            timer1.Interval = 500;
            timer1.Enabled = true;
            // Marks the hold as upward; the decrease handlers set AutoDec instead.
            AutoInc = true;
            // Resets the step counter, so a new press starts from zero rather than continuing a
            // previous hold's count.
            AutoIncStep = 0;
            // Records which value is held, using the same index passed to IncreaseValue. Both
            // buttons of a pair write the same number, so only the direction flags tell them
            // apart.
            continuousAction= 8;
            // Moves the control one pixel down and one pixel right to give a pressed look, instead
            // of changing its style.
            button10.Top +=1;
            button10.Left +=1;
        }

        /// <summary>
        /// Decrease partner of button10 for index 8. It runs the same sequence, but with
        /// DecreaseValue and AutoDec.
        /// </summary>
        private void button9_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(8);
            timer1.Interval = 500;
            timer1.Enabled = true;
            // Direction flag for a downward hold.
            AutoDec = true;
            AutoIncStep = 0;
            // Same index as the increase handler above, so continuousAction names the value, not
            // the direction.
            continuousAction = 8;
            button9.Top +=1;
            button9.Left +=1;
        }

        /// <summary>
        /// Increase button for index 9, paired with button7.
        /// </summary>
        private void button8_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(9);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 9;
            button8.Top +=1;
            button8.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 9, paired with button8.
        /// </summary>
        private void button7_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(9);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 9;
            button7.Top +=1;
            button7.Left +=1;
        }

        /// <summary>
        /// Increase button for index 10. From here the increase button has the lower number of its
        /// pair (button19 against button20).
        /// </summary>
        private void button19_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(10);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 10;
            button19.Top +=1;
            button19.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 10, paired with button19.
        /// </summary>
        private void button20_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(10);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 10;
            button20.Top +=1;
            button20.Left +=1;
        }

        /// <summary>
        /// Increase button for index 11, paired with button22.
        /// </summary>
        private void button21_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(11);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 11;
            button21.Top +=1;
            button21.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 11, paired with button21.
        /// </summary>
        private void button22_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(11);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 11;
            button22.Top +=1;
            button22.Left +=1;
        }

        /// <summary>
        /// Increase button for index 12, paired with button16.
        /// </summary>
        private void button15_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(12);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 12;
           button15.Top +=1;
           button15.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 12, paired with button15.
        /// </summary>
        private void button16_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(12);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 12;
            button16.Top +=1;
            button16.Left +=1;
        }

        /// <summary>
        /// Increase button for index 13. Here the numbering flips again: button18 increases and
        /// button17 decreases.
        /// </summary>
        private void button18_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(13);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 13;
            button18.Top +=1;
            button18.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 13, paired with button18.
        /// </summary>
        private void button17_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(13);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 13;
            button17.Top +=1;
            button17.Left +=1;
        }

        /// <summary>
        /// Increase button for index 14, paired with button13.
        /// </summary>
        private void button14_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(14);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 14;
            button14.Top +=1;
            button14.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 14, paired with button14.
        /// </summary>
        private void button13_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(14);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 14;
            button13.Top +=1;
            button13.Left +=1;
        }

        /// <summary>
        /// Increase button for index 15, paired with button11.
        /// </summary>
        private void button12_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(15);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 15;
            button12.Top +=1;
            button12.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 15, paired with button12.
        /// </summary>
        private void button11_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(15);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 15;
            button11.Top +=1;
            button11.Left +=1;
        }

        /// <summary>
        /// Increase button for index 16, paired with button32. The button numbers jump from the
        /// teens to the thirties while the index keeps counting by one.
        /// </summary>
        private void button31_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(16);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 16;
           button31.Top +=1;
           button31.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 16, paired with button31.
        /// </summary>
        private void button32_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(16);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 16;
            button32.Top +=1;
            button32.Left +=1;
        }

        /// <summary>
        /// Increase button for index 17, paired with button34.
        /// </summary>
        private void button33_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(17);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 17;
            button33.Top +=1;
           button33.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 17, paired with button33.
        /// </summary>
        private void button34_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(17);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 17;
            button34.Top +=1;
            button34.Left +=1;
        }

        /// <summary>
        /// Increase button for index 18, paired with button28.
        /// </summary>
        private void button27_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(18);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 18;
           button27.Top +=1;
           button27.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 18, paired with button27.
        /// </summary>
        private void button28_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(18);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 18;
            button28.Top +=1;
            button28.Left +=1;
        }

        /// <summary>
        /// Increase button for index 19, paired with button29.
        /// </summary>
        private void button30_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(19);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 19;
            button30.Top +=1;
            button30.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 19, paired with button30.
        /// </summary>
        private void button29_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(19);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 19;
            button29.Top +=1;
            button29.Left +=1;
        }

        /// <summary>
        /// Increase button for index 20, paired with button25.
        /// </summary>
        private void button26_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(20);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 20;
            button26.Top +=1;
            button26.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 20, paired with button26.
        /// </summary>
        private void button25_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(20);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 20;
            button25.Top +=1;
            button25.Left +=1;
        }

        /// <summary>
        /// Increase button for index 21, paired with button23.
        /// </summary>
        private void button24_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(21);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 21;
            button24.Top +=1;
            button24.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 21, paired with button24.
        /// </summary>
        private void button23_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(21);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 21;
            button23.Top +=1;
            button23.Left +=1;
        }

        /// <summary>
        /// Increase button for index 22, paired with button44. As before, the block of buttons does
        /// not line up with the index sequence.
        /// </summary>
        private void button43_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(22);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 22;
           button43.Top +=1;
           button43.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 22, paired with button43.
        /// </summary>
        private void button44_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(22);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 22;
            button44.Top +=1;
            button44.Left +=1;
        }

        /// <summary>
        /// Increase button for index 23, paired with button46.
        /// </summary>
        private void button45_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(23);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 23;
            button45.Top +=1;
            button45.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 23, paired with button45.
        /// </summary>
        private void button46_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(23);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 23;
            button46.Top +=1;
            button46.Left +=1;
        }

        /// <summary>
        /// Increase button for index 24, paired with button40.
        /// </summary>
        private void button39_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(24);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 24;
            button39.Top +=1;
            button39.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 24, paired with button39.
        /// </summary>
        private void button40_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(24);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 24;
            button40.Top +=1;
            button40.Left +=1;
        }

        /// <summary>
        /// Increase button for index 25, paired with button41.
        /// </summary>
        private void button42_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(25);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 25;
            button42.Top +=1;
           button42.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 25, paired with button42.
        /// </summary>
        private void button41_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(25);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 25;
            button41.Top +=1;
           button41.Left +=1;
        }

        /// <summary>
        /// Increase button for index 26, paired with button37.
        /// </summary>
        private void button38_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(26);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 26;
            button38.Top +=1;
            button38.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 26, paired with button38.
        /// </summary>
        private void button37_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(26);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 26;
            button37.Top +=1;
            button37.Left +=1;
        }

        /// <summary>
        /// Increase button for index 27, paired with button35.
        /// </summary>
        private void button36_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(27);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 27;
            button36.Top +=1;
           button36.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 27, paired with button36.
        /// </summary>
        private void button35_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(27);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 27;
           button35.Top +=1;
          button35.Left +=1;
        }

        /// <summary>
        /// Increase button for index 28, paired with button56.
        /// </summary>
        private void button55_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(28);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 28;
          button55.Top +=1;
           button55.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 28, paired with button55.
        /// </summary>
        private void button56_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(28);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 28;
          button56.Top +=1;
           button56.Left +=1;
        }

        /// <summary>
        /// Increase button for index 29, paired with button58.
        /// </summary>
        private void button57_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(29);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 29;
           button57.Top +=1;
           button57.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 29, paired with button57.
        /// </summary>
        private void button58_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(29);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 29;
            button58.Top +=1;
            button58.Left +=1;
        }

        /// <summary>
        /// Increase button for index 30, paired with button52.
        /// </summary>
        private void button51_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(30);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 30;
            button51.Top +=1;
           button51.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 30, paired with button51.
        /// </summary>
        private void button52_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(30);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 30;
           button52.Top +=1;
           button52.Left +=1;
        }

        /// <summary>
        /// Increase button for index 31, paired with button53.
        /// </summary>
        private void button54_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(31);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 31;
           button54.Top +=1;
          button54.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 31, paired with button54.
        /// </summary>
        private void button53_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(31);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 31;
            button53.Top +=1;
            button53.Left +=1;
        }

        /// <summary>
        /// Increase button for index 32, paired with button49.
        /// </summary>
        private void button50_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(32);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 32;
            button50.Top +=1;
           button50.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 32, paired with button50.
        /// </summary>
        private void button49_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(32);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 32;
            button49.Top +=1;
            button49.Left +=1;
        }

        /// <summary>
        /// Increase button for index 33, the highest index handled here, paired with button47.
        /// </summary>
        private void button48_MouseDown(object sender, MouseEventArgs e)
        {
            IncreaseValue(33);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoInc = true;
            AutoIncStep = 0;
            continuousAction= 33;
            button48.Top +=1;
           button48.Left +=1;
        }

        /// <summary>
        /// Decrease button for index 33. A new pair must follow the same six steps, with one index
        /// shared by both buttons in the value call and in continuousAction.
        /// </summary>
        private void button47_MouseDown(object sender, MouseEventArgs e)
        {
            DecreaseValue(33);
            timer1.Interval = 500;
            timer1.Enabled = true;
            AutoDec = true;
            AutoIncStep = 0;
            continuousAction = 33;
           button47.Top +=1;
           button47.Left +=1;
        }

        #region Auto Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true. On the finalizer
            // path, when disposing is false, it is not touched, and a null container is skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs after the components are released, so the base UserControl tears down its own
            // state last, whichever path was taken.
            base.Dispose(disposing);
        }

        #endregion

    }
}
