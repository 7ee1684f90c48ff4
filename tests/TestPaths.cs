using System;
using System.IO;
using System.Threading;
using Xunit;

// The program's paths, settings and debug flag are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxtaBex.Tests
{
    /// <summary>
    /// Points the program's folders at a fresh temporary folder once per test run.
    /// </summary>
    public static class TestPaths
    {
        private static readonly object m_lock = new object();
        private static string m_root;

        public static string Init()
        {
            lock (m_lock)
            {
                if (m_root == null)
                {
                    m_root = Path.Combine(Path.GetTempPath(), "ixtabex-tests-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(m_root);
                    Util.Directories.Initialize(m_root, m_root);
                    // The discovery datagram goes to the controller stand-in that tests/run.sh
                    // started.
                    File.WriteAllText(Conf("TouchPanel.ConnectionSettings.xml"), "<settings><setting name=\"DiscoveryAddress\" value=\""
                        + Environment.GetEnvironmentVariable("IXTABEX_CONTROLLER_ADDRESS") + "\" /></settings>");
                }
                return m_root;
            }
        }

        public static string Conf(string file)
        {
            return Path.Combine(Init(), "conf", file);
        }

        /// <summary>
        /// The text of today's log file, waiting up to the given time for it to contain the text.
        /// </summary>
        public static string WaitForLog(string contains, int milliseconds)
        {
            string path = Path.Combine(Init(), "log", Util.Log.LogName + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            string text = string.Empty;
            for (int waited = 0; waited <= milliseconds; waited += 50)
            {
                text = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
                if (contains != null && text.Contains(contains))
                    break;
                Thread.Sleep(50);
            }
            return text;
        }
    }
}
