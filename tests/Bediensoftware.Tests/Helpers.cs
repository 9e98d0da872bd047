using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The windows share one message loop and the stand-ins share their addresses: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bediensoftware.Tests
{
    /// <summary>
    /// A stand-in device process (stubs/DeviceStandIn), ended on Dispose.
    /// </summary>
    sealed class Device : IDisposable
    {
        private readonly Process process;

        public Device(string address, string desc, string serial, string option = "")
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {address} {desc} {serial} {option}") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("ready", process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    static class UI
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up.
        /// </summary>
        public static void RunUntil(Func<bool> condition, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
        }
    }
}
