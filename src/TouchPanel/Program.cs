using System;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using Util;
using Microsoft.Win32;

namespace TouchPanel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Assembly assm = Assembly.GetExecutingAssembly();
            // Off the device the CodeBase is a file URI, whose path follows "file://".
            string CodeBase = assm.GetName().CodeBase.Replace("file://", "");
            // The application directory is taken from the assembly's CodeBase, up to the last
            // backslash, or slash off the device.
            Directories.Initialize(CodeBase.Substring(0, CodeBase.LastIndexOfAny(new char[] { '\\', '/' })), Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            RegistryKey hkml;
            try
            {
                // Values under HKLM\init start the program at boot on Windows CE. If the write
                // fails, it is only logged, and startup continues.
                hkml = Registry.LocalMachine.OpenSubKey("init", true);
                hkml.SetValue("Launch201", Directories.AppPath + "\\IxtaBex.exe", RegistryValueKind.String);
                hkml.SetValue("Depend201", new byte[] { 0x32, 0x00 }, RegistryValueKind.Binary);
                hkml.Flush();
                hkml.Close();
            }
            catch (Exception e)
            {
                LogManager.GetLogger("TouchPanel.Program").Error("Main", "Failed to write to registry!", e);
            }

            try
            {
                if (CoreDLL.Get_DEBUG_ENABLED() == true)
                    Console.WriteLine("Application start! Version 25/05/2010 -LOM-");
                CoreDLL.ShowTaskBar();
                Application.Run(new Form_Close());
            }
            catch
            {
                if (CoreDLL.Get_DEBUG_ENABLED() == true) Console.WriteLine("Restart application needed!!!");
                // The new instance is started before this process is killed, so the panel comes
                // back after any exception escapes Application.Run.
                Process.Start(Directories.AppPath + "\\IxtaBex.exe", string.Empty);
                Process proc = Process.GetCurrentProcess();
                proc.Kill();
                CoreDLL.ShowTaskBar();

                Application.Exit();
                return;
            }
            CoreDLL.ShowTaskBar();
        }
    }
}
