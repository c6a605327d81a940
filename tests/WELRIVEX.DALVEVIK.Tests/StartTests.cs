/*
 * Starts the built program under mono and checks that a window with the login caption appears, by
 * polling the X window tree through xwininfo.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace WELRIVEX.DALVEVIK.Tests
{
    public class StartTests
    {
        /// <summary>
        /// mono WELRIVEX.DALVEVIK.exe, as the README starts it: the login window must come up
        /// </summary>
        [Fact]
        public void StartShowsLoginWindow()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WELRIVEX.DALVEVIK.exe");
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            try
            {
                // Polls up to 60 times with 500 ms sleeps, about 30 seconds in all, and fails
                // early if the program exits.
                for (int i = 0; i < 60 && !WindowsList().Contains("\"登录\""); i++)
                {
                    Assert.False(program.HasExited, "the program ended before its login window was up");
                    Thread.Sleep(500);
                }
                // The quotes around the title match how xwininfo prints window names.
                Assert.Contains("\"登录\"", WindowsList());
                Assert.False(program.HasExited);
            }
            finally
            {
                // Kills the program so that it does not outlive the test.
                if (!program.HasExited)
                    program.Kill();
            }
        }

        private static string WindowsList()
        {
            ProcessStartInfo info = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process xwininfo = Process.Start(info))
            {
                // Output is read fully before waiting, so a full pipe cannot block the child
                // process.
                string list = xwininfo.StandardOutput.ReadToEnd();
                xwininfo.WaitForExit();
                return list;
            }
        }
    }
}
