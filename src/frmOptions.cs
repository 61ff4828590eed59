/*
 * Edits the user settings that the main form reads: the detector and GPS ports, auto-connect,
 * logging and its path, and the twelve indicator colours. It opens showing the current values; OK
 * stores and saves them, Cancel leaves the settings as they were. The main form applies the
 * colours at its next start and reads the ports at its next connect.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace V1_Connect
{
	public partial class frmOptions : System.Windows.Forms.Form
	{
		public frmOptions()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Both port lists offer the port names the machine lists, and the GPS list "Disabled"
        /// too; any other device path can be typed.
        /// </summary>
        private void frmOptions_Load(object sender, System.EventArgs e)
        {
            cboV1Port.Items.AddRange(SerialPort.GetPortNames());
            cboGpsPort.Items.Add("Disabled");
            cboGpsPort.Items.AddRange(SerialPort.GetPortNames());

            cboV1Port.Text = Properties.Settings.Default.v1Port;
            cboGpsPort.Text = Properties.Settings.Default.gpsPort;
            chkAutoConnect.Checked = Properties.Settings.Default.AutoConnect;
            chkLogOutput.Checked = Properties.Settings.Default.LogOutput;
            txtLogPath.Text = Properties.Settings.Default.LogPath;

            btnDot1.BackColor = Properties.Settings.Default.dot1On;
            btnDot2.BackColor = Properties.Settings.Default.dot2On;
            btnDot3.BackColor = Properties.Settings.Default.dot3On;
            btnDot4.BackColor = Properties.Settings.Default.dot4On;
            btnDot5.BackColor = Properties.Settings.Default.dot5On;
            btnDot6.BackColor = Properties.Settings.Default.dot6On;
            btnDot7.BackColor = Properties.Settings.Default.dot7On;
            btnDot8.BackColor = Properties.Settings.Default.dot8On;
            btnX.BackColor = Properties.Settings.Default.xOn;
            btnK.BackColor = Properties.Settings.Default.kOn;
            btnKa.BackColor = Properties.Settings.Default.kaOn;
            btnLaser.BackColor = Properties.Settings.Default.laserOn;
        }

        /// <summary>
        /// Serves every colour button: the button shows the colour picked in the dialog.
        /// </summary>
        private void btnColor_Click(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            colorDialog.Color = button.BackColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
                button.BackColor = colorDialog.Color;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.v1Port = cboV1Port.Text;
            Properties.Settings.Default.gpsPort = cboGpsPort.Text;
            Properties.Settings.Default.AutoConnect = chkAutoConnect.Checked;
            Properties.Settings.Default.LogOutput = chkLogOutput.Checked;
            Properties.Settings.Default.LogPath = txtLogPath.Text;

            Properties.Settings.Default.dot1On = btnDot1.BackColor;
            Properties.Settings.Default.dot2On = btnDot2.BackColor;
            Properties.Settings.Default.dot3On = btnDot3.BackColor;
            Properties.Settings.Default.dot4On = btnDot4.BackColor;
            Properties.Settings.Default.dot5On = btnDot5.BackColor;
            Properties.Settings.Default.dot6On = btnDot6.BackColor;
            Properties.Settings.Default.dot7On = btnDot7.BackColor;
            Properties.Settings.Default.dot8On = btnDot8.BackColor;
            Properties.Settings.Default.xOn = btnX.BackColor;
            Properties.Settings.Default.kOn = btnK.BackColor;
            Properties.Settings.Default.kaOn = btnKa.BackColor;
            Properties.Settings.Default.laserOn = btnLaser.BackColor;
            Properties.Settings.Default.Save();
        }
    }
}
