/*
 * What the tests share: reaching the forms' designer fields and handlers, running the UI thread's
 * messages while waiting, and a pseudo-terminal pair on which a test plays the device.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using V1_Connect.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace V1_Connect.Tests
{
    /// <summary>
    /// Each test starts on settings that nothing has saved yet and ends with its windows closed,
    /// as a user closes them.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected ProgramTest()
        {
            Harness.Defaults();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            // Takes the quit message that closing the main window posts, which would otherwise
            // end the next test's dialog at once.
            Application.DoEvents();
        }
    }

    static class Harness
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            typeof(Control).GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the UI thread's messages until the condition holds; false after the time is up.
        /// </summary>
        public static bool Pump(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Gives the program settings that nothing has saved yet, as on a first start: Mono keeps
        /// them under XDG_DATA_HOME, here a folder emptied first, read by a new Settings.Default.
        /// </summary>
        public static void Defaults()
        {
            string folder = Path.Combine(Path.GetTempPath(), "DetectorDisplay.Tests-settings");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            typeof(Settings).GetField("defaultInstance", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, SettingsBase.Synchronized(new Settings()));
        }

        public static frmMain Start()
        {
            frmMain form = new frmMain();
            form.Show();
            Pump(() => form.Visible);
            return form;
        }

        /// <summary>
        /// Starts the main form on the detector port and clicks the connection label, as a user
        /// connects; returns once the detector has read the "p" that the program writes.
        /// </summary>
        public static frmMain Connect(PtyPair detector)
        {
            Settings.Default.v1Port = detector.ProgramEnd;
            frmMain form = Start();
            Call(Get<Label>(form, "lblConnection"), "OnClick", EventArgs.Empty);
            Xunit.Assert.True(detector.Received('p'));
            return form;
        }
    }

    /// <summary>
    /// A pseudo-terminal pair made with socat: the program opens ProgramEnd, and the test plays the
    /// device on the other end.
    /// </summary>
    sealed class PtyPair : IDisposable
    {
        static int count;
        readonly Process socat;
        public readonly string ProgramEnd;
        public readonly SerialPort Device;

        public PtyPair()
        {
            string name = Path.Combine(Path.GetTempPath(), "pty" + Process.GetCurrentProcess().Id + "-" + count++);
            ProgramEnd = name + "a";
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + name + "b") { UseShellExecute = false });
            Harness.Pump(() => File.Exists(ProgramEnd) && File.Exists(name + "b"));
            Device = new SerialPort(name + "b");
            Device.Open();
        }

        public void Send(string text)
        {
            Device.Write(text);
        }

        /// <summary>
        /// Reads what the program has written, while the UI thread runs, until the given character
        /// comes; false if it doesn't come in time.
        /// </summary>
        public bool Received(char command)
        {
            return Harness.Pump(() =>
            {
                while (Device.BytesToRead > 0)
                    if (Device.ReadChar() == command) return true;
                return false;
            });
        }

        public void Dispose()
        {
            Device.Close();
            socat.Kill();
            socat.WaitForExit();
        }
    }
}
