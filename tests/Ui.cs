using System;
using System.Reflection;
using System.Windows.Forms;

namespace IxtaBex.Tests
{
    /// <summary>
    /// Drives forms the way an operator's touches do: presses raise the control's own mouse and
    /// click events, and dialogs are shown modal with the touches made once they are up.
    /// </summary>
    public static class Ui
    {
        private static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            if (found.Length == 0)
            {
                FieldInfo field = root.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                return (T)field.GetValue(root);
            }
            return (T)found[0];
        }

        public static void Down(Control control)
        {
            Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        public static void Up(Control control)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        public static void Press(Control control, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                Down(control);
                Up(control);
            }
        }

        public static void DoubleClick(Control control)
        {
            Raise(control, "OnDoubleClick", EventArgs.Empty);
        }

        public static void Click(Control control)
        {
            Press(control);
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Runs the thread's messages, and so its timers and the updates that other threads hand
        /// to it, until the condition holds or the time is up; returns the condition.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            System.Diagnostics.Stopwatch waited = System.Diagnostics.Stopwatch.StartNew();
            while (!condition() && waited.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>
        /// Holds a press on the control for the given time while the thread's messages, and so
        /// its timers, run, then releases it.
        /// </summary>
        public static void Hold(Control control, int milliseconds)
        {
            Down(control);
            WaitFor(() => false, milliseconds);
            Up(control);
        }

        public static void Press(Control root, string name, int times = 1)
        {
            Press(Find<Control>(root, name), times);
        }

        public static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        private static Exception m_failure;

        /// <summary>
        /// Runs the touches on the form's own thread once it is up; a touch that fails closes the
        /// form, and Check then fails the test.
        /// </summary>
        private static void Touch<T>(T form, Action<T> touches) where T : Form
        {
            form.BeginInvoke(new MethodInvoker(delegate
            {
                try { touches(form); }
                catch (Exception e) { m_failure = e; form.Close(); }
            }));
        }

        public static void Check()
        {
            Exception failure = m_failure;
            m_failure = null;
            if (failure != null)
                throw new Exception("Touch failed", failure);
        }

        /// <summary>
        /// Runs the touches on the next form of type T that opens after this call, as when a
        /// control's click opens its dialog.
        /// </summary>
        public static void WhenOpens<T>(Action<T> touches) where T : Form
        {
            System.Collections.Generic.List<Form> before = new System.Collections.Generic.List<Form>();
            foreach (Form open in Application.OpenForms)
            {
                if (open.Visible)
                    before.Add(open);
            }
            EventHandler idle = null;
            idle = delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    T form = open as T;
                    if (form != null && form.Visible && !before.Contains(form))
                    {
                        Application.Idle -= idle;
                        Touch(form, touches);
                        return;
                    }
                }
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Shows the form modal, as the program does, and runs the touches once it is shown.
        /// </summary>
        public static void ShowDialog<T>(T form, Action<T> touches) where T : Form
        {
            form.Shown += delegate { Touch(form, touches); };
            form.ShowDialog();
            Check();
        }
    }
}
