/*
 * The jobs that talk to the devices, each on a pseudo-terminal pair: connect, mirror the display,
 * log with GPS fields, button commands and exit.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using V1_Connect.Properties;
using Xunit;
using static V1_Connect.Tests.Harness;

namespace V1_Connect.Tests
{
    /// <summary>
    /// Each test makes its PtyPair in a using block, so socat is stopped and the device end closed
    /// even when an assertion fails.
    /// </summary>
    public class SerialTests : ProgramTest
    {
        [Fact]
        public void ConnectOpensThePortAt9600AndBlanksTheLabel()
        {
            using (PtyPair detector = new PtyPair())
            {
                frmMain form = Connect(detector);
                SerialPort port = Get<SerialPort>(form, "v1SerialPort");
                // The five port properties are joined into one string, so a single check covers
                // them all: 9600 baud, 8 data bits, no parity, one stop bit and no handshake.
                Assert.Equal("9600 8 None One None", string.Join(" ", port.BaudRate, port.DataBits, port.Parity, port.StopBits, port.Handshake));
                Assert.True(Pump(() => Get<Label>(form, "lblConnection").Text == ""));
            }
        }

        [Fact]
        public void APortThatCannotOpenGivesTheErrorAndNotConnected()
        {
            // The folder does not exist, so opening this port fails.
            Settings.Default.v1Port = "/nonexistent/port";
            frmMain form = Start();
            Call(Get<Label>(form, "lblConnection"), "OnClick", EventArgs.Empty);
            Form message = null;
            // The error message is found among the open forms by its title "Error".
            Assert.True(Pump(() => (message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Error")) != null));
            // Invoke runs Close on the thread that owns the message form's handle.
            message.Invoke(new Action(message.Close));
            Assert.True(Pump(() => Get<Label>(form, "lblConnection").Text == "Not Connected"));
        }

        /// <summary>
        /// The display in the order of a frame's characters 1 to 16: bars, X, K, Ka, laser,
        /// segments A to G, decimal point, front, side and back arrows.
        /// </summary>
        static string Display(frmMain form)
        {
            // The bars become a count of lit dots 1 to 8, so the display string is 16 characters;
            // for example, the frame "05011010110110110" lights five bars and reads back as
            // "5011010110110110".
            int bars = Enumerable.Range(1, 8).Count(i => Get<Dot>(form, "dot" + i).on);
            SevenSeg digit = Get<SevenSeg>(form, "sevenSeg");
            Arrows arrows = Get<Arrows>(form, "arrows");
            bool[] flags = { Get<Dot>(form, "dotX").on, Get<Dot>(form, "dotK").on, Get<Dot>(form, "dotKa").on, Get<Dot>(form, "dotLaser").on,
                digit.A, digit.B, digit.C, digit.D, digit.E, digit.F, digit.G, digit.dp, arrows.FRONT, arrows.SIDES, arrows.BACK };
            return bars + string.Concat(flags.Select(flag => flag ? "1" : "0"));
        }

        [Fact]
        public void FramesSetTheDisplayOthersAreSkippedAndQuietBlanksIt()
        {
            using (PtyPair detector = new PtyPair())
            {
                frmMain form = Connect(detector);
                // Bars 5; K and Ka; segments A, C, D, F, G (a "5"); front and side arrows.
                detector.Send("05011010110110110 ");
                // The result of Pump is ignored here, so that when time runs out, the Assert below
                // reports the display that was actually shown.
                Pump(() => Display(form) == "5011010110110110");
                Assert.Equal("5011010110110110", Display(form));

                // A 16-character frame with a letter for the bars would end the reading if it
                // were read, and the next frame would not show.
                detector.Send("0x00000000000000 03000000000000001 ");
                Pump(() => Display(form) == "3000000000000001");
                Assert.Equal("3000000000000001", Display(form));

                // Earlier output is discarded, so the next 'p' that is awaited is one written
                // after these frames, and the display is expected to be blank by then.
                detector.Device.ReadExisting();
                Assert.True(detector.Received('p'));
                Assert.Equal("0000000000000000", Display(form));

                // A 17-character frame with a letter for the bars ends the reading, and the port
                // closes, so the label tells the user.
                detector.Send("0x000000000000000 ");
                Assert.True(Pump(() => Get<Label>(form, "lblConnection").Text == "Not Connected"));
                Assert.False(Get<SerialPort>(form, "v1SerialPort").IsOpen);
            }
        }

        [Fact]
        public void EachFrameIsLoggedWithTheGpsFields()
        {
            // GetTempFileName creates an empty file, so a length above zero at the Pump below
            // means a line has been written.
            string log = Path.GetTempFileName();
            Settings.Default.LogOutput = true;
            Settings.Default.LogPath = log;
            using (PtyPair gps = new PtyPair())
            using (PtyPair detector = new PtyPair())
            {
                // The GPS port is set before Connect, because Connect starts the main form.
                Settings.Default.gpsPort = gps.ProgramEnd;
                frmMain form = Connect(detector);
                gps.Send("$GPGLL,4916.45,N,12311.12,W,225444,A*31\r\n");
                // This waits until the GPS sentence has been parsed, so that the frame logged next
                // carries its fields.
                Assert.True(Pump(() => Get<GPS>(form, "gps").gpsData.utc != null));
                detector.Send("05011010110110110 ");
                Assert.True(Pump(() => new FileInfo(log).Length > 0));
                form.Close();
            }
            // Single requires exactly one logged line, and the fields in it are tab-separated.
            string[] fields = File.ReadAllLines(log).Single().Split('\t');
            File.Delete(log);
            // The first two fields are the date and the time; parsed together, they must lie
            // within a minute of now.
            Assert.True(DateTime.Now - DateTime.Parse(fields[0] + " " + fields[1]) < TimeSpan.FromMinutes(1));
            // The frame is logged as it came, with two bar digits, and each hemisphere letter is
            // joined to its value, so "4916.45,N" is logged as "4916.45N".
            Assert.Equal(new[] { "05011010110110110", "4916.45N", "12311.12W", "225444" }, fields.Skip(2));
        }

        static void Press(frmMain form, int milliseconds)
        {
            // The press is one left click at (100, 120), and Call invokes Control's protected
            // mouse handlers directly.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 100, 120, 0);
            Call(form, "OnMouseDown", e);
            // The condition is never true, so Pump runs messages for the whole time given; this is
            // how long the button is held.
            Pump(() => false, milliseconds);
            Call(form, "OnMouseUp", e);
        }

        [Fact]
        public void PressesWriteMuteAndCityAndAFiveSecondHoldCloses()
        {
            using (PtyPair detector = new PtyPair())
            {
                frmMain form = Connect(detector);
                Press(form, 200);
                Assert.True(detector.Received('m'));
                Press(form, 1700);
                Assert.True(detector.Received('c'));

                Press(form, 5300);
                Assert.True(detector.Received('o'));
                Assert.False(Get<SerialPort>(form, "v1SerialPort").IsOpen);
                Assert.Equal("Not Connected", Get<Label>(form, "lblConnection").Text);
            }
        }

        [Fact]
        public void ExitWritesOAndSavesTheSettings()
        {
            using (PtyPair detector = new PtyPair())
            {
                frmMain form = Connect(detector);
                // AutoConnect is changed only in memory after Connect, so reading true from a new
                // Settings shows that Exit saved it.
                Settings.Default.AutoConnect = true;
                Get<ToolStripMenuItem>(form, "mnuExit").PerformClick();
                Assert.True(detector.Received('o'));
                Assert.False(Get<SerialPort>(form, "v1SerialPort").IsOpen);
                Assert.True(new Settings().AutoConnect);
            }
        }
    }
}
