/*
 * Drives the main form over a serial line built from the Sensor values. Each test fills the shared
 * settings, starts the form and presses Open through OpenOn, then clicks the program's buttons and
 * checks status labels, monitor fields and config fields. ConfigTab must run before Config
 * controls are used. MonitorRead is the common step that fires one monitor read and requires three
 * more received groups.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

using MiscLib.DataValue;
using Xunit;

namespace MRconfig1.Tests
{
    /// <summary>
    /// The jobs that talk to the sensor, from the program's own buttons, against the stand-in
    /// started with these values.
    /// </summary>
    public class SensorJobTests
    {
        /// <summary>
        /// The tests read these in this order: device address, device type, serial number, primary
        /// value and secondary value.
        /// </summary>
        private static readonly string[] Sensor = { "7", "MR-200", "SN-4711-ABCDEFGH", "98.5", "21.25" };

        /// <summary>
        /// Points the settings at the line's port with 9600 baud, 8 data bits, no parity and one
        /// stop bit, burst count 2, burst delay 20 and address 7 to match Sensor. It then starts
        /// the form and clicks Open; the caller owns the returned form.
        /// </summary>
        private static MainForm OpenOn(SensorLine Line)
        {
            var S = Properties.Settings.Default;
            S.PortName = Line.AppPort;
            S.PortBaudRate = 9600;
            S.PortDataBits = 8;
            S.PortParity = Parity.None;
            S.PortStopBits = StopBits.One;
            S.BurstCount = 2;
            S.BurstDelay = 20;
            S.CommAddr = 7;
            var F = Ui.Start();
            Ui.Get<ToolStripButton>(F, "Tsb_ConnOpen").PerformClick();
            return F;
        }

        private static Control ConfigTab(MainForm F)
        {
            // Index 1 is the Config tab. DoEvents lets the window messages queued by the switch
            // run before the page's controls are used.
            Ui.Get<TabControl>(F, "Tab_Main").SelectedIndex = 1;
            Application.DoEvents();
            return Ui.Get<Control>(F, "MRconfig");
        }

        private static void MonitorRead(MainForm F)
        {
            var Device = Ui.Get<Classes.MRdevice>(F, "CydarenSensor");
            int Before = Device.Data.GroupRcvCount;
            Ui.Get<ToolStripButton>(Ui.Get<Control>(F, "MRmonitor"), "Tsb_MonitorRead").PerformClick();
            // One monitor read is three request and reply exchanges (see the traffic test), so it
            // is complete only once exactly three more groups have arrived. DoEvents then lets
            // queued UI updates run before callers read the controls.
            Ui.WaitFor(() => Device.Data.GroupRcvCount == Before + 3);
            Application.DoEvents();
        }

        [Fact]
        public void PortOpen_ShowsOpenedAndPort_EnablesDeviceButtons()
        {
            using (var Line = new SensorLine(Sensor))
            using (var F = OpenOn(Line))
            {
                Assert.Equal("Opened", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ConnStatus").Text);
                // The text is built from the settings OpenOn wrote: the port, the baud rate, then
                // data bits, parity letter N and stop bits, which gives 8N1.
                Assert.Equal("SerialPort " + Line.AppPort + "@9600,8N1", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ConnType").Text);
                Assert.True(Ui.Get<ToolStripButton>(Ui.Get<Control>(F, "MRmonitor"), "Tsb_MonitorRead").Enabled);
                Assert.True(Ui.Get<Button>(Ui.Get<Control>(F, "MRconfig"), "Btn_Addr10Write").Enabled);
                Assert.False(Ui.Get<ToolStripButton>(F, "Tsb_ConnOpen").Enabled);
                F.Close();
            }
        }

        [Fact]
        public void PortOpen_PortMissing_ShowsTheBox()
        {
            // No port exists at this path, so Open is expected to fail and show a message box
            // instead of opening.
            Properties.Settings.Default.PortName = "/tmp/no-such-port";
            using (var F = Ui.Start())
            {
                string Shown = null;
                Ui.Dialog<Form>(Ui.Get<ToolStripButton>(F, "Tsb_ConnOpen"), D =>
                {
                    Shown = D.Text + ": " + Ui.Get<string>(D, "msgbox_text");
                    D.Close();
                });
                Assert.Equal("Error: Neda sa otvorit port /tmp/no-such-port", Shown);
                Assert.NotEqual("Opened", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ConnStatus").Text);
            }
        }

        [Fact]
        public void PortClose_ShowsClosed_DisablesButtons_ExitClosesThePort()
        {
            using (var Line = new SensorLine(Sensor))
            {
                // This is not in a using block because the Exit menu item is expected to dispose
                // the form, as the last assertion checks.
                var F = OpenOn(Line);
                var Device = Ui.Get<Classes.MRdevice>(F, "CydarenSensor");
                Ui.Get<ToolStripButton>(F, "Tsb_ConnClose").PerformClick();
                Assert.Equal("Closed", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ConnStatus").Text);
                Assert.False(Ui.Get<ToolStripButton>(Ui.Get<Control>(F, "MRmonitor"), "Tsb_MonitorRead").Enabled);
                Assert.False(Ui.Get<Button>(Ui.Get<Control>(F, "MRconfig"), "Btn_AddrRead").Enabled);
                Assert.False(Device.LConn.IsOpen);

                // Reopening first ensures that Exit itself, and not the earlier Close, is what
                // closes the port.
                Ui.Get<ToolStripButton>(F, "Tsb_ConnOpen").PerformClick();
                Assert.True(Device.LConn.IsOpen);
                Ui.Get<ToolStripMenuItem>(F, "exitToolStripMenuItem").PerformClick();
                Assert.False(Device.LConn.IsOpen);
                Assert.True(F.IsDisposed);
            }
        }

        [Fact]
        public void TrafficStatus_CountsBytesAndPackets()
        {
            using (var Line = new SensorLine(Sensor))
            using (var F = OpenOn(Line))
            {
                MonitorRead(F);
                // MonitorRead ends only on the group count, so the test separately requires RXP to
                // show 3 before it checks the byte counters.
                Ui.WaitFor(() => Ui.Get<ToolStripStatusLabel>(F, "Tssl_ProtRXP").Text == "RXP=3");
                // Three requests of 2 burst bytes and 4, 8 and 8 frame bytes; replies of 3 + 6 + 2,
                // 3 + 40 + 2 and 3 + 8 + 2 bytes.
                Assert.Equal("TxB=26", Ui.Get<ToolStripStatusLabel>(F, "Tssll_ConnTXB").Text);
                // The sums are 3 × 2 + 4 + 8 + 8 = 26 bytes sent and 11 + 45 + 13 = 69 bytes
                // received. Each reply is Modbus RTU: address, function code and byte count, then
                // the data and a 2-byte CRC.
                Assert.Equal("RxB=69", Ui.Get<ToolStripStatusLabel>(F, "Tssll_ConnRXB").Text);
                Assert.Equal("ModbusRTU", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ProtType").Text);
                Assert.Equal("TXP=3", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ProtTXP").Text);
                Assert.Equal("Perc=100", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ProtPerc").Text);
                F.Close();
            }
        }

        [Fact]
        public void MonitorRead_ShowsTypeSerialValuesAndUnits()
        {
            using (var Line = new SensorLine(Sensor))
            using (var F = OpenOn(Line))
            {
                MonitorRead(F);
                var Monitor = Ui.Get<Control>(F, "MRmonitor");
                var Primary = Ui.Get<DataValueViewControl>(Monitor, "Dvv_Primary");
                var Secondary = Ui.Get<DataValueViewControl>(Monitor, "Dvv_Secondary");
                Assert.Equal("MR-200", Ui.Get<TextBox>(Monitor, "Txb_DeviceType").Text);
                Assert.Equal("SN-4711-ABCDEFGH", Ui.Get<TextBox>(Monitor, "Txb_SN").Text);
                // The arrays compare with Equals, so Value must be a double equal to 98.5 or
                // 21.25; both are exact binary fractions, so parsing adds no rounding. The units
                // are not in Sensor, so they come from the program.
                Assert.Equal(new object[] { 98.5, "kPa", 21.25, "°C" }, new object[] { Primary.Value, Primary.Unit, Secondary.Value, Secondary.Unit });
                F.Close();
            }
        }

        [Fact]
        public void MonitorRead_ShowsTheTimeOfEachReading()
        {
            using (var Line = new SensorLine(Sensor))
            using (var F = OpenOn(Line))
            {
                var Primary = Ui.Get<DataValueViewControl>(Ui.Get<Control>(F, "MRmonitor"), "Dvv_Primary");
                DateTime Start = DateTime.Now;
                MonitorRead(F);
                DateTime First = Primary.DateTime;
                // The stamp must lie between the times taken before and after the read, and the
                // second read must give a strictly later one. So each reading sets its own time
                // instead of keeping the first.
                Assert.InRange(First, Start, DateTime.Now);
                MonitorRead(F);
                Assert.True(Primary.DateTime > First);
                F.Close();
            }
        }

        [Fact]
        public void Automatic_RepeatsMonitorRead_UntilReleased()
        {
            using (var Line = new SensorLine(Sensor))
            using (var F = OpenOn(Line))
            {
                var Device = Ui.Get<Classes.MRdevice>(F, "CydarenSensor");
                var Automatic = Ui.Get<ToolStripButton>(Ui.Get<Control>(F, "MRmonitor"), "Tsb_Automatic");
                Automatic.PerformClick();
                // Six groups means at least two complete automatic reads of three groups each.
                Ui.WaitFor(() => Device.Data.GroupRcvCount >= 6, 7000);
                Automatic.PerformClick();
                // A read may still be running after release; waiting for a multiple of 3 lets it
                // finish, so the count taken below is stable.
                Ui.WaitFor(() => Device.Data.GroupRcvCount % 3 == 0);
                int Count = Device.Data.GroupRcvCount;
                Assert.False(Automatic.Checked);
                var End = DateTime.Now.AddMilliseconds(2500);
                // Keeps the message loop running for 2.5 s with short sleeps, so any read
                // triggered on the UI thread would still happen; the count must not change.
                while (DateTime.Now < End) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.Equal(Count, Device.Data.GroupRcvCount);
                F.Close();
            }
        }

        [Fact]
        public void AddrRead_ShowsDeviceAddress_QuestionMarksWithoutAnswer()
        {
            using (var Line = new SensorLine(Sensor))
            using (var F = OpenOn(Line))
            {
                var Config = ConfigTab(F);
                var Txb = Ui.Get<TextBox>(Config, "Txb_Addr");
                Ui.Get<Button>(Config, "Btn_AddrRead").PerformClick();
                // There is no wait after the click, so the address is expected in the box as soon
                // as PerformClick returns.
                Assert.Equal("7", Txb.Text);

                // At address 9 no device answers, and the box shows the ??? placeholder.
                Ui.Get<ToolStripTextBox>(F, "Tst_Addr").Text = "9";
                Ui.Get<Button>(Config, "Btn_AddrRead").PerformClick();
                Assert.Equal("???", Txb.Text);

                Ui.Get<ToolStripTextBox>(F, "Tst_Addr").Text = "7";
                Ui.Get<ToolStripButton>(Config, "Tsb_AllRead").PerformClick();
                Assert.Equal("7", Txb.Text);
                F.Close();
            }
        }

        [Fact]
        public void AddrWrite_TypedAndPreset_MoveTheDevice()
        {
            using (var Line = new SensorLine(Sensor))
            using (var F = OpenOn(Line))
            {
                var Config = ConfigTab(F);
                var Txb = Ui.Get<TextBox>(Config, "Txb_Addr");
                // The read placeholder and a number above 255 are no address: nothing is written.
                foreach (string Text in new[] { "???", "256" })
                {
                    Txb.Text = Text;
                    Ui.Get<Button>(Config, "Btn_AddrWrite").PerformClick();
                }
                // The label can still read ??? only if neither click sent a frame on this fresh
                // connection.
                Assert.Equal("TXP=???", Ui.Get<ToolStripStatusLabel>(F, "Tssl_ProtTXP").Text);
                Txb.Text = "33";
                Ui.Get<Button>(Config, "Btn_AddrWrite").PerformClick();
                // After the write the device answers only at 33, so the program's address must
                // follow before the read-back.
                Ui.Get<ToolStripTextBox>(F, "Tst_Addr").Text = "33";
                Ui.Get<Button>(Config, "Btn_AddrRead").PerformClick();
                Assert.Equal("33", Txb.Text);

                // The preset is sent while the program still addresses 33, where the device now
                // is; reading at 16 afterwards shows that it moved.
                Ui.Get<Button>(Config, "Btn_Addr16Write").PerformClick();
                Ui.Get<ToolStripTextBox>(F, "Tst_Addr").Text = "16";
                Ui.Get<Button>(Config, "Btn_AddrRead").PerformClick();
                Assert.Equal("16", Txb.Text);
                F.Close();
            }
        }
    }
}
