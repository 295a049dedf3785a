/*
 * Checks the parts of the main form that need no sensor: the title, the tabs and start-up rows,
 * the terminal toggle, the port setup dialog, the address box, the terminal level lists and the
 * about box. Every test uses the one shared Properties.Settings.Default and calls Reload where it
 * must tell a saved value from one only set in memory.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols;
using Xunit;

namespace MRconfig1.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Shared by every test in the process: a value one test leaves behind is what the next
        /// test's form starts with, unless that test sets or reloads it.
        /// </summary>
        private static Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }

        [Fact]
        public void Start_ShowsTitleTabsAndMachineRows_InTerminalAndLogFile()
        {
            using (var F = Ui.Start())
            {
                Assert.StartsWith("MRconfig V", F.Text);
                Assert.Equal(new[] { "Monitor", "Config" }, Ui.Get<TabControl>(F, "Tab_Main").TabPages.Cast<TabPage>().Select(p => p.Text));
                string Rows = Ui.Get<Control>(F, "TerminalView").Controls[0].Text;
                // Reads the FileLog_*.log in the startup folder whose name is greatest by string
                // comparison; with no such file, Max yields null and the read throws.
                string Log = File.ReadAllText(Directory.GetFiles(Application.StartupPath, "FileLog_*.log").Max());
                foreach (var Row in new[] { "MachineName ", "OS Version ", "Cores ", "StartPath ", "ExePath " })
                {
                    Assert.Contains(Row, Rows);
                    Assert.Contains(Row, Log);
                }
            }
        }

        [Fact]
        public void Terminal_HidesAndShowsPanel_AndKeepsChoiceForNextStart()
        {
            Settings.TerminalView = true;
            using (var F = Ui.Start())
            {
                Assert.False(Ui.Get<SplitContainer>(F, "Spc_Main").Panel2Collapsed);
                Ui.Get<ToolStripButton>(F, "Tsb_Terminal").PerformClick();
                Assert.True(Ui.Get<SplitContainer>(F, "Spc_Main").Panel2Collapsed);
            }
            // Reload drops the in-memory values and reads the stored ones, so the second start
            // sees the terminal choice only if the form saved it after the click.
            Settings.Reload();
            using (var F = Ui.Start())
            {
                Assert.True(Ui.Get<SplitContainer>(F, "Spc_Main").Panel2Collapsed);
                Ui.Get<ToolStripButton>(F, "Tsb_Terminal").PerformClick();
                Assert.False(Ui.Get<SplitContainer>(F, "Spc_Main").Panel2Collapsed);
            }
        }

        [Fact]
        public void PortSetup_OkSavesEverySetting_CancelKeepsThem()
        {
            Settings.PortName = "/dev/ttyS0";
            using (var F = Ui.Start())
            {
                var Tsb = Ui.Get<ToolStripButton>(F, "Tsb_ConnSetup");
                Ui.Dialog<SerialConnFormOptions>(Tsb, D =>
                {
                    // The dialog is expected to open filled from the in-memory settings, because
                    // the port name was set without saving.
                    Assert.Equal("/dev/ttyS0", D.PortName);
                    D.PortName = "/tmp/line";
                    D.BaudRate = 19200;
                    D.DataBits = 7;
                    D.PortParity = Parity.Even;
                    D.StopBits = StopBits.Two;
                    D.BurstDelay = 50;
                    D.BurstCount = 3;
                    D.BurstByte = 0x55;
                    ((Button)D.AcceptButton).PerformClick();
                });
                Settings.Reload();
                // Assert.Equal compares object arrays element by element with Equals, so the boxed
                // types must match too: 0x55 is cast to byte because a boxed int would not equal a
                // byte setting.
                Assert.Equal(new object[] { "/tmp/line", 19200, 7, Parity.Even, StopBits.Two, 50, 3, (byte)0x55 },
                    new object[] { Settings.PortName, Settings.PortBaudRate, Settings.PortDataBits, Settings.PortParity, Settings.PortStopBits, Settings.BurstDelay, Settings.BurstCount, Settings.BurstByte });

                Ui.Dialog<SerialConnFormOptions>(Tsb, D =>
                {
                    D.PortName = "/tmp/other";
                    D.BaudRate = 4800;
                    ((Button)D.CancelButton).PerformClick();
                });
                // There is no Reload here, so the in-memory values are checked: the test fails if
                // Cancel still copies dialog values into Settings, even without a save.
                Assert.Equal("/tmp/line", Settings.PortName);
                Assert.Equal(19200, Settings.PortBaudRate);
            }
        }

        [Fact]
        public void Addr_SetsAndSavesDeviceAddress_WarnsAtZero_FlagsText()
        {
            using (var F = Ui.Start())
            {
                var Tst = Ui.Get<ToolStripTextBox>(F, "Tst_Addr");
                var Warning = Ui.Get<ToolStripButton>(F, "Tsb_AddrWarning");
                var Error = Ui.Get<ToolStripButton>(F, "Tsb_AddrError");
                var Device = Ui.Get<Classes.MRdevice>(F, "CydarenSensor");

                Tst.Text = "12";
                Assert.Equal(12, Device.CommAddr);
                Settings.Reload();
                Assert.Equal(12, Settings.CommAddr);
                Assert.False(Warning.Visible || Error.Visible);

                Tst.Text = "0";
                Assert.Equal(0, Device.CommAddr);
                Assert.True(Warning.Visible);
                Assert.False(Error.Visible);

                // Text that is not a number shows the error and hides the warning. It leaves the
                // device at its last good address, 0, and writes an Addr Error row to the
                // terminal.
                Tst.Text = "abc";
                Assert.True(Error.Visible);
                Assert.False(Warning.Visible);
                Assert.Equal(0, Device.CommAddr);
                Assert.Contains("Addr Error ", Ui.Get<Control>(F, "TerminalView").Controls[0].Text);
            }
        }

        [Fact]
        public void TerminalLevels_ListsFill_ConnAndProtLevelsApply()
        {
            using (var F = Ui.Start())
            {
                var Device = Ui.Get<Classes.MRdevice>(F, "CydarenSensor");
                var Conn = Ui.Get<ToolStripComboBox>(F, "Tscb_ConnTerm");
                // Enum.GetValues lists values by their underlying number, so the list must hold
                // every connection level in that order; index 1 below must then be Error.
                Assert.Equal(Enum.GetValues(typeof(LineConnection_TerminalLevel)).Cast<object>(), Conn.Items.Cast<object>());
                Assert.Equal(4, Ui.Get<ToolStripComboBox>(F, "Tscb_ProtTerm").Items.Count);
                Assert.Equal(LineConnection_TerminalLevel.All, Device.LConn.MessageLevel);

                Conn.SelectedIndex = 1;
                Assert.Equal(LineConnection_TerminalLevel.Error, Device.LConn.MessageLevel);

                // The protocol level goes to MBmaster. The connection level stays at Error, which
                // shows that the two lists do not affect each other.
                Ui.Get<ToolStripComboBox>(F, "Tscb_ProtTerm").SelectedIndex = 1;
                Assert.Equal(Protocol_TerminalLevel.Error, Device.MBmaster.TerminalLevel);
                Assert.Equal(LineConnection_TerminalLevel.Error, Device.LConn.MessageLevel);
            }
        }

        [Fact]
        public void HelpAbout_ShowsAboutBox()
        {
            using (var F = Ui.Start())
            {
                string Shown = null;
                // global:: resolves the name from the root namespace, which reaches the AboutForm
                // in namespace MRconfig from inside MRconfig1.Tests.
                Ui.Dialog<global::MRconfig.AboutForm>(Ui.Get<ToolStripMenuItem>(F, "aboutToolStripMenuItem"), D =>
                {
                    // Joins the texts of the dialog's top-level controls, where the label carries
                    // the Version text. Clicking the accept button then closes the dialog through
                    // its OK result.
                    Shown = string.Join("\n", D.Controls.Cast<Control>().Select(c => c.Text));
                    ((Button)D.AcceptButton).PerformClick();
                });
                Assert.Contains("Version", Shown);
            }
        }
    }
}
