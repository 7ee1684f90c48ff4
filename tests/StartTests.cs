using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace IxtaBex.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The program as an operator starts it, from a folder of its own: it finds that folder,
        /// makes its conf and log folders there and stays up on the connection dialog; its
        /// registry write fails only into the log.
        /// </summary>
        [Fact]
        public void Program_ComesUpInItsOwnFolder()
        {
            string app = Path.Combine(TestPaths.Init(), "app");
            Directory.CreateDirectory(app);
            string built = Path.GetDirectoryName(typeof(TouchPanel.TcpConnection).Assembly.Location);
            foreach (string file in Directory.GetFiles(built, "*.dll"))
                File.Copy(file, Path.Combine(app, Path.GetFileName(file)), true);
            File.Copy(Path.Combine(built, "IxtaBex.exe"), Path.Combine(app, "IxtaBex.exe"), true);
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(app, "IxtaBex.exe") + "\"") { UseShellExecute = false });
            try
            {
                for (int waited = 0; waited < 10000 && !Directory.Exists(Path.Combine(app, "log")); waited += 100)
                    Thread.Sleep(100);
                Assert.True(Directory.Exists(Path.Combine(app, "conf")));
                Assert.True(Directory.Exists(Path.Combine(app, "log")));
                Assert.False(program.WaitForExit(3000));
            }
            finally
            {
                if (!program.HasExited)
                    program.Kill();
            }
        }
    }
}
