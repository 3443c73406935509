/*
 * Tests that a new GetCSideClients collects the titles and handles of windows whose class is
 * "C/SIDE Application". The test opens real xterm windows with chosen classes and titles, and
 * Dispose, which xUnit calls after the test, kills each one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ZoomCompare.Tests
{
    // Stand-in client windows: xterms of the class that GetCSideClients looks for.
    public class GetCSideClientsTest : IDisposable
    {
        private readonly List<Process> windows = new List<Process>();

        // Opens an xterm and waits until its shell runs, which xterm starts once the window is up.
        private void Open(string windowClass, string title)
        {
            string ready = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            windows.Add(Process.Start("xterm", string.Format(
                "-class \"{0}\" -title \"{1}\" -e sh -c \"touch {2}; exec sleep 600\"", windowClass, title, ready)));
            // Polls up to 100 times at 100 ms, about ten seconds, for the marker file the shell
            // touches; the Guid name keeps each window's marker separate.
            for (int i = 0; i < 100 && !File.Exists(ready); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(ready), "xterm did not start");
            File.Delete(ready);
        }

        public void Dispose()
        {
            foreach (Process p in windows)
                p.Kill();
        }

        [Fact]
        public void FindsTitledWindowsOfTheClientClassOnly()
        {
            Open("C/SIDE Application", "Client one");
            Open("C/SIDE Application", "Client two");
            Open("Other Application", "Other");
            // A window of the client class with an empty title must be skipped, so only two of the
            // four windows count.
            Open("C/SIDE Application", "");

            GetCSideClients clients = new GetCSideClients();

            Assert.Equal(2, clients.NoOfClients());
            Assert.Equal(new[] { "Client one", "Client two" }, clients.winTexts.OrderBy(t => t));
            // Distinct handles show that the two titles come from two separate windows.
            Assert.Equal(2, clients.winHandels.Distinct().Count());
        }
    }
}
