/*
 * Mirrors the detector's display on a form and sends it commands over a serial port. ReadData runs
 * on a background thread: it opens the port, writes "p", then reads space-terminated frames. Each
 * 17-character frame sets the flags of the bar, band, digit and arrow controls, may be appended to
 * a log with GPS fields, and triggers a repaint marshalled to the UI thread. On the UI thread, a
 * mouse press is timed to pick a command: a short press writes "m", a longer one "c", and a
 * five-second hold closes the port. Window position and the title bar choice are kept in the
 * application settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace V1_Connect
{
	public partial class frmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Dim color for unlit indicators, applied to every display control in Load.
        /// </summary>
        private Color OFF = Color.FromArgb(40,40,40);
        /// <summary>
        /// The background reader reads this when logging, and it is connected or disconnected
        /// together with the detector port.
        /// </summary>
        private volatile GPS gps = new GPS();
      
		public frmMain()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Restores the title bar, position and per-indicator colors from settings. The reader
        /// thread starts here only when AutoConnect is set; otherwise the user starts it by
        /// clicking the connection label.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            if (Properties.Settings.Default.ShowTitlebar == true) ShowTitlebar(); else HideTitlebar();
            // Both at once: a move saves the position, so setting Left alone would overwrite StartupY.
            this.Location = new Point(Properties.Settings.Default.StartupX, Properties.Settings.Default.StartupY);

            dot1.segmentOn = Properties.Settings.Default.dot1On;
            dot2.segmentOn = Properties.Settings.Default.dot2On;
            dot3.segmentOn = Properties.Settings.Default.dot3On;
            dot4.segmentOn = Properties.Settings.Default.dot4On;
            dot5.segmentOn = Properties.Settings.Default.dot5On;
            dot6.segmentOn = Properties.Settings.Default.dot6On;
            dot7.segmentOn = Properties.Settings.Default.dot7On;
            dot8.segmentOn = Properties.Settings.Default.dot8On;
            dotX.segmentOn = Properties.Settings.Default.xOn;
            dotK.segmentOn = Properties.Settings.Default.kOn;
            dotKa.segmentOn = Properties.Settings.Default.kaOn;
            dotLaser.segmentOn = Properties.Settings.Default.laserOn;
            sevenSeg.segmentOn = Color.Red;

            dot1.segmentOff = OFF;
            dot2.segmentOff = OFF;
            dot3.segmentOff = OFF;
            dot4.segmentOff = OFF;
            dot5.segmentOff = OFF;
            dot6.segmentOff = OFF;
            dot7.segmentOff = OFF;
            dot8.segmentOff = OFF;
            dotLaser.segmentOff = OFF;
            dotKa.segmentOff = OFF;
            dotK.segmentOff = OFF;
            dotX.segmentOff = OFF;
            sevenSeg.segmentOff = OFF;
            arrows.segmentOff = OFF;
            
            sevenSeg.BackColor = Color.Black;
            dotX.BackColor = Color.Black;
            dotK.BackColor = Color.Black;
            dotKa.BackColor = Color.Black;
            dotLaser.BackColor = Color.Black;
            dot1.BackColor = Color.Black;
            dot2.BackColor = Color.Black;
            dot3.BackColor = Color.Black;
            dot4.BackColor = Color.Black;
            dot5.BackColor = Color.Black;
            dot6.BackColor = Color.Black;
            dot7.BackColor = Color.Black;
            dot8.BackColor = Color.Black;
            arrows.BackColor = Color.FromArgb(57, 57, 57);

            if (Properties.Settings.Default.AutoConnect)
            {
                backgroundThread = new System.Threading.Thread(new ThreadStart(ReadData));
                backgroundThread.Start();
            }
        }

        /// <summary>
        /// Closes any earlier session first, then opens the port at 9600 baud, 8 data bits, no
        /// parity, one stop bit and no handshake. The 250 ms ReadTimeout is what makes ReadTo in
        /// ReadData throw TimeoutException when the line goes quiet. On failure it closes the port,
        /// shows a message box from the calling thread and returns false, with the label set to Not
        /// Connected.
        /// </summary>
        private bool OpenPort(string portName)
        {
            ClosePort();
            UpdateLabel("Connecting...");
            try
            {
                v1SerialPort.BaudRate = 9600;
                v1SerialPort.DataBits = 8;
                v1SerialPort.Parity = System.IO.Ports.Parity.None;
                v1SerialPort.StopBits = System.IO.Ports.StopBits.One;
                v1SerialPort.Handshake = System.IO.Ports.Handshake.None;
                v1SerialPort.ReadTimeout = 250;
                v1SerialPort.PortName = portName;
                v1SerialPort.Open();
                UpdateLabel("");
                // GPS is connected only when a port is configured and not set to Disabled; any
                // exception thrown here is caught below like a port failure.
                if (Properties.Settings.Default.gpsPort.Trim() != "" && Properties.Settings.Default.gpsPort != "Disabled")
                    gps.Connect(Properties.Settings.Default.gpsPort);

                return true;
            }
            catch (Exception e)
            {
                ClosePort();
                System.Windows.Forms.MessageBox.Show("Error opening port: \n" + e.Message, "Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }
            UpdateLabel("Not Connected");
            return false;
        }

        /// <summary>
        /// Stops the press timer and blanks every indicator so nothing stale stays lit, then writes
        /// "o" while the port is still open. Errors from the write or close are ignored, and the
        /// label always ends as Not Connected.
        /// </summary>
        private void ClosePort()
        {
            timer.Stop();
            ChangeDisplay(false);
            gps.Disconnect();
            try
            {
                if (v1SerialPort.IsOpen)
                {
                    v1SerialPort.Write("o");
                    v1SerialPort.Close();
                }
            }
            catch (Exception) { }
            finally
            {
                UpdateLabel("Not Connected");
            }
        }

        /// <summary>
        /// Body of the background thread. It runs until the port closes or an exception other than
        /// a timeout ends the loop.
        /// </summary>
        private void ReadData()
        {
            if (OpenPort(Properties.Settings.Default.v1Port))
            {
                try
                {
                    ChangeDisplay(false);
                    // Sent once after opening and again after every read timeout.
                    v1SerialPort.Write("p");
                    while (v1SerialPort.IsOpen)
                    {
                        try
                        {
                            // ReadTo returns the text before the next space and drops the space
                            // itself. It throws TimeoutException if no space arrives within 250
                            // ms.
                            char[] data = v1SerialPort.ReadTo(" ").ToCharArray();
                            // Only frames of exactly 17 characters are used; others are skipped
                            // without clearing the display.
                            if (data.Length == 17)
                            {
                                if (Properties.Settings.Default.LogOutput)
                                {
                                    try
                                    {
                                        // The log file is opened in append mode and closed again
                                        // for each frame. Each frame adds one tab-separated line:
                                        // date, time and the 17 raw characters, then latitude,
                                        // longitude and UTC when GPS is connected. Any failure is
                                        // swallowed so the display still updates.
                                        TextWriter writer = new StreamWriter(new FileStream(Properties.Settings.Default.LogPath, FileMode.Append, FileAccess.Write));
                                        writer.Write(DateTime.Now.ToShortDateString());
                                        writer.Write("\t");
                                        writer.Write(DateTime.Now.ToLongTimeString());
                                        writer.Write("\t");
                                        writer.Write(data);
                                        if (gps.IsConnected())
                                        {
                                            writer.Write("\t");
                                            writer.Write(gps.gpsData.latitude);
                                            writer.Write("\t");
                                            writer.Write(gps.gpsData.longitude);
                                            writer.Write("\t");
                                            writer.Write(gps.gpsData.utc);
                                        }
                                        writer.WriteLine();
                                        writer.Flush();
                                        writer.Close();
                                    }
                                    catch (Exception)
                                    {
                                        // logging failed
                                    }
                                }
                                // Character 1 is the bar count, and character 0 is not read. For
                                // "5", dot1 to dot5 light and dot6 to dot8 clear. A non-digit
                                // throws FormatException, which is not a timeout, so it reaches
                                // the outer catch, which closes the port and ends the reading
                                // loop.
                                int bars = int.Parse("" + data[1]);
                                dot1.on = bars >= 1;
                                dot2.on = bars >= 2;
                                dot3.on = bars >= 3;
                                dot4.on = bars >= 4;
                                dot5.on = bars >= 5;
                                dot6.on = bars >= 6;
                                dot7.on = bars >= 7;
                                dot8.on = bars >= 8;

                                // Each remaining character maps to one flag, with '1' meaning lit
                                // and anything else unlit: characters 2 to 5 are the band lights,
                                // 6 to 12 segments A to G, 13 the decimal point, and 14 to 16 the
                                // front, side and back arrows.
                                dotX.on = (data[2] == '1');
                                dotK.on = (data[3] == '1');
                                dotKa.on = (data[4] == '1');
                                dotLaser.on = (data[5] == '1');
                                sevenSeg.A = (data[6] == '1');
                                sevenSeg.B = (data[7] == '1');
                                sevenSeg.C = (data[8] == '1');
                                sevenSeg.D = (data[9] == '1');
                                sevenSeg.E = (data[10] == '1');
                                sevenSeg.F = (data[11] == '1');
                                sevenSeg.G = (data[12] == '1');
                                sevenSeg.dp = (data[13] == '1');

                                arrows.FRONT = (data[14] == '1');
                                arrows.SIDES = (data[15] == '1');
                                arrows.BACK = (data[16] == '1');                                

                                // The new flags are drawn only when the UI thread repaints, which
                                // this requests.
                                RefreshForm();
                            }
                        }
                        catch (System.TimeoutException)
                        {
                            // A quiet line blanks the display and resends "p"; the loop goes on as
                            // long as the port stays open.
                            ChangeDisplay(false);
                            v1SerialPort.Write("p");
                        }
                    }
                }
                catch (Exception) { ClosePort(); }
            }
            // Reached when the port fails to open or the loop ends. It aborts the thread stored in
            // backgroundThread, which is the thread running this method when it was started from
            // Load or from the label click.
            backgroundThread.Abort();
        }

        delegate void UpdateLabelCallback(string labelText);

        /// <summary>
        /// When called off the UI thread, it queues itself through BeginInvoke and returns at once,
        /// so the reader never waits on the UI; the text is set later on the UI thread.
        /// </summary>
        private void UpdateLabel(string labelText)
        {
            if(lblConnection.InvokeRequired)
            {
                UpdateLabelCallback d = new UpdateLabelCallback(UpdateLabel);
                this.BeginInvoke(d, new object[]{labelText});
            }
            else
                lblConnection.Text = labelText;
        }

        delegate void RefreshFormCallback();
        /// <summary>
        /// Same pattern as UpdateLabel: the reader queues the call, and Refresh on the UI thread
        /// redraws the form and its child controls at once.
        /// </summary>
        private void RefreshForm()
        {
            if (this.InvokeRequired)
            {
                RefreshFormCallback d = new RefreshFormCallback(RefreshForm);
                this.BeginInvoke(d, new object[] { });
            }
            else
                this.Refresh();
        }

        private void lblConnection_Click(object sender, System.EventArgs e)
        {
            // A reader starts only when none is alive, so two threads never read the same port.
            if(backgroundThread == null || !backgroundThread.IsAlive)
            {
                backgroundThread = new System.Threading.Thread(new ThreadStart(ReadData));
                backgroundThread.Start();
            }   
        }
        
        private void frmMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseDown = DateTime.Now;
            // Setting mouseUp one millisecond before mouseDown marks the button as held:
            // timer_Tick sees a negative difference until MouseUp records the release time.
            mouseUp = mouseDown.AddMilliseconds(-1);
            timer.Start();
        }

        private void frmMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseUp = DateTime.Now;
        }

        /// <summary>
        /// Runs every 50 ms while the timer is on; nothing happens on a tick while the port is
        /// closed.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            if (v1SerialPort.IsOpen)
            {
                double total;
                total = mouseUp.Subtract(mouseDown).TotalMilliseconds;
                // A negative total means the button is still held; a hold of 5000 ms closes the
                // port, which also stops this timer.
                if (total < 0)
                {
                    total = DateTime.Now.Subtract(mouseDown).TotalMilliseconds;
                    if (total >= 5000)
                    {
                        ClosePort();
                        return;
                    }
                }
                else
                {
                    // On release, polling stops and both times are reset so the same press cannot
                    // be counted twice.
                    timer.Stop();
                    // reset
                    mouseDown = DateTime.Now;
                    mouseUp = mouseDown.AddMilliseconds(-1);

                    try
                    {
                        // A press of up to 1500 ms writes "m" and a longer one writes "c"; a total
                        // of exactly 0 writes nothing. Write errors are ignored.
                        if (total > 0 & total <= 1500)
                        {
                            // mute
                            v1SerialPort.Write("m");
                        }
                        else
                            if (total > 1500)
                        {
                            // city
                            v1SerialPort.Write("c");
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Saves the position on every move event, so Load restores it on the next start.
        /// </summary>
        private void frmMain_Move(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.StartupX = Location.X;
            Properties.Settings.Default.StartupY = Location.Y;
            Properties.Settings.Default.Save();
        }

        private void mnuOptions_Click(object sender, System.EventArgs e)
        {
            frmOptions frm = new frmOptions();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The toggle is chosen from the current border style. Both title bar methods update the
        /// setting, and the Save below persists it.
        /// </summary>
        private void mnuShowTitle_Click(object sender, System.EventArgs e)
        {
            if (FormBorderStyle == FormBorderStyle.FixedSingle)
                HideTitlebar();
            else
                ShowTitlebar();

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Load also calls this, and there the setting is recorded but not saved.
        /// </summary>
        private void HideTitlebar()
        {
            FormBorderStyle = FormBorderStyle.None;
            mnuShowTitle.Text = "Show &Titlebar";
            Properties.Settings.Default.ShowTitlebar = false;
        }

        private void ShowTitlebar()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle; 
            mnuShowTitle.Text = "Hide &Titlebar";
            Properties.Settings.Default.ShowTitlebar = true;
        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            ExitApp();
        }

        private void frmMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ExitApp();
        }

        /// <summary>
        /// Runs for both menu Exit and FormClosed. Nulling backgroundThread after the abort makes a
        /// repeated call skip the abort, and settings are saved before the application exits.
        /// </summary>
        private void ExitApp()
        {
            ClosePort();
            gps.Disconnect();
            if(backgroundThread!=null)
            {
                backgroundThread.Abort();
                backgroundThread = null;
            }
            Properties.Settings.Default.Save();
            Application.Exit();
        }

        /// <summary>
        /// Sets every bar, band, segment and arrow flag to one value and repaints. It is called
        /// with false to blank the display on connect, on timeout and on close.
        /// </summary>
        private void ChangeDisplay(bool on)
        {
            dot1.on = on;
            dot2.on = on;
            dot3.on = on;
            dot4.on = on;
            dot5.on = on;
            dot6.on = on;
            dot7.on = on;
            dot8.on = on;

            dotX.on = on;
            dotK.on = on;
            dotKa.on = on;
            dotLaser.on = on;
            sevenSeg.A = on;
            sevenSeg.B = on;
            sevenSeg.C = on;
            sevenSeg.D = on;
            sevenSeg.E = on;
            sevenSeg.F = on;
            sevenSeg.G = on;
            sevenSeg.dp = on;
            arrows.FRONT = on;
            arrows.SIDES = on;
            arrows.BACK = on;
            
            RefreshForm();
        }
    }
}
