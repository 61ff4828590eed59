/*
 * The jobs of the window itself: start, Options, title bar and position.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using V1_Connect.Properties;
using Xunit;
using static V1_Connect.Tests.Harness;

namespace V1_Connect.Tests
{
    /// <summary>
    /// Deriving from ProgramTest gives each test freshly emptied settings and closes its forms
    /// afterwards, and the assembly attribute in the harness keeps these tests from running
    /// alongside the serial tests.
    /// </summary>
    public class FormTests : ProgramTest
    {
        [Fact]
        public void StartShowsTheDisplayAsTheSettingsSay()
        {
            // These values go into Settings.Default before Start, so the checks below show what
            // the main form takes from the settings as it opens.
            Settings.Default.StartupX = 120;
            Settings.Default.StartupY = 80;
            Settings.Default.ShowTitlebar = false;
            Settings.Default.kaOn = Color.Blue;
            frmMain form = Start();
            Assert.Equal(new Point(120, 80), form.Location);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Equal(Color.Blue, Get<Dot>(form, "dotKa").segmentOn);
            // Only kaOn was changed, so dot8 keeps its default Red, which shows that a change to
            // one colour reaches only its own indicator.
            Assert.Equal(Color.Red, Get<Dot>(form, "dot8").segmentOn);
            Assert.Equal(new Size(491, 190), form.BackgroundImage.Size);
            Assert.NotNull(form.Icon);
            Assert.Equal("Not Connected", Get<Label>(form, "lblConnection").Text);
            Assert.Equal(15, form.Controls.Count);
        }

        [Fact]
        public void OptionsOkSavesTheValuesAndCancelKeepsThem()
        {
            frmMain form = Start();
            OnOptions(form, options =>
            {
                // The port paths need not exist, because this test only checks what is saved and
                // never connects.
                Get<ComboBox>(options, "cboV1Port").Text = "/tmp/detector";
                Get<ComboBox>(options, "cboGpsPort").Text = "/tmp/gps";
                Get<CheckBox>(options, "chkLogOutput").Checked = true;
                Get<Button>(options, "btnKa").BackColor = Color.Green;
                // PerformClick on OK runs btnOK_Click, which stores the values and calls Save, and
                // the button's DialogResult then closes the dialog.
                Get<Button>(options, "btnOK").PerformClick();
            });
            // A new Settings reads from the saved store rather than from Settings.Default, so
            // these checks pass only if Save wrote the values.
            Settings saved = new Settings();
            Assert.Equal("/tmp/detector", saved.v1Port);
            Assert.Equal("/tmp/gps", saved.gpsPort);
            Assert.True(saved.LogOutput);
            Assert.Equal(Color.Green, saved.kaOn);

            OnOptions(form, options =>
            {
                // The dialog's Load fills its fields from the settings, so the values saved in the
                // first round show here.
                Assert.Equal("/tmp/detector", Get<ComboBox>(options, "cboV1Port").Text);
                Assert.Equal(Color.Green, Get<Button>(options, "btnKa").BackColor);
                Get<ComboBox>(options, "cboV1Port").Text = "/tmp/other";
                Get<Button>(options, "btnCancel").PerformClick();
            });
            // Cancel never runs btnOK_Click, so the typed path stays in the dialog and the
            // settings keep the saved one.
            Assert.Equal("/tmp/detector", Settings.Default.v1Port);
        }

        /// <summary>
        /// Opens Options from the menu, as a user does, and acts on the dialog while it is shown.
        /// </summary>
        static void OnOptions(frmMain form, System.Action<frmOptions> act)
        {
            // A Windows Forms timer ticks on the UI thread, so the action can run while the menu
            // click below is still showing the dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                frmOptions options = Application.OpenForms.OfType<frmOptions>().FirstOrDefault();
                // Ticks that come before the dialog is visible are skipped; by the time it is
                // visible, Load has run and the fields hold the settings.
                if (options == null || !options.Visible) return;
                // The timer stops before the action runs, so the action runs once even if the
                // dialog stays open for a later tick.
                timer.Stop();
                act(options);
            };
            timer.Start();
            Get<ToolStripMenuItem>(form, "mnuOptions").PerformClick();
            timer.Dispose();
        }

        [Fact]
        public void TitlebarAndPositionAreSavedWithTheDefaults()
        {
            frmMain form = Start();
            ToolStripMenuItem menu = Get<ToolStripMenuItem>(form, "mnuShowTitle");
            menu.PerformClick();
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Equal("Show &Titlebar", menu.Text);
            form.Location = new Point(200, 150);
            // The new position reaches the settings only while messages run, so this waits until
            // StartupY holds it before reading the saved store.
            Pump(() => Settings.Default.StartupY == 150);
            Settings saved = new Settings();
            Assert.False(saved.ShowTitlebar);
            Assert.Equal(new Point(200, 150), new Point(saved.StartupX, saved.StartupY));
            // dot1On, v1Port and gpsPort were never changed, so these checks show that values
            // still at their defaults are written and read back, not as Color.Empty or empty text.
            Assert.Equal(Color.Red, saved.dot1On);
            Assert.Equal("COM5", saved.v1Port);
            Assert.Equal("Disabled", saved.gpsPort);
        }
    }
}
