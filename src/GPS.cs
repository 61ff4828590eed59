/*
 * Reads NMEA text lines from a serial port on a background thread and keeps the latest $GPGLL
 * position and time in gpsData for other threads to read. Connect opens the port at 4800 baud, 8
 * data bits, no parity and one stop bit, then starts ReadData, which loops for as long as the port
 * stays open. Disconnect closes the port first, which also ends that loop, and then aborts the
 * thread.
 */
using System;
using System.Threading;
using System.IO.Ports;

namespace V1_Connect
{
    class GPS
    {
        Thread backgroundThread;
        SerialPort serialPort = new SerialPort();

        public struct GpsData
        {
            public volatile string latitude;
            public volatile string longitude;
            public volatile string utc;
        }

        public GpsData gpsData = new GpsData();

        public GPS()
        {
        }

        private bool OpenPort(string portName)
        {
            ClosePort();

            try
            {
                serialPort.BaudRate = 4800;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.Handshake = Handshake.None;
                // The 500 ms timeout limits how long ReadTo blocks, so the loop rechecks IsOpen at
                // least that often.
                serialPort.ReadTimeout = 500;

                serialPort.PortName = portName;
                serialPort.Open();
                return true;
            }
            catch(Exception e)
            {
                throw(e);
            }
        }

        private void ClosePort()
        {
            try
            {
                if (serialPort.IsOpen) serialPort.Close();
            }
            catch(Exception)
            {
            }
        }

        public bool Connect(string portName)
        {
            if (OpenPort(portName))
            {
                backgroundThread = new Thread(this.ReadData);
                backgroundThread.Start();

                return true;
            }
            else return false;
        }

        public void Disconnect()
        {
            ClosePort();

            if (backgroundThread != null)
            {
                backgroundThread.Abort();
                backgroundThread = null;
            }
        }

        public bool IsConnected()
        {
            return (serialPort.IsOpen);
        }

        private void ReadData()
        {
            while (serialPort.IsOpen)
            {
                try
                {
                    string sentence = serialPort.ReadTo("\r\n");
                    string[] split = sentence.Split(",".ToCharArray());

                    // For example, $GPGLL,4916.45,N,12311.12,W,225444,A gives latitude 4916.45N,
                    // longitude 12311.12W and utc 225444. The three fields are written one at a
                    // time, so a reader can briefly see values from two different sentences.
                    if (split.Length >= 6 && split[0] == "$GPGLL")
                    {
                        gpsData.latitude = split[1] + split[2];
                        gpsData.longitude = split[3] + split[4];
                        gpsData.utc = split[5];
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    // Any read failure other than a timeout closes the port, which ends the loop.
                    ClosePort();
                }
            }
        }
    }
}
