// Working replacement of CommunicLib's port setup dialog (CommunicLib.Connections.SerialPortConnection),
// written from its caller in src/: the serial port and wake-up burst settings, OK or Cancel.
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CommunicLib.Connections.SerialPortConnection
{
    public class SerialConnFormOptions : Form
    {
        private readonly ComboBox Cmb_PortName = new ComboBox();
        private readonly ComboBox Cmb_BaudRate = new ComboBox();
        private readonly NumericUpDown Nud_DataBits = new NumericUpDown { Minimum = 5, Maximum = 8 };
        private readonly ComboBox Cmb_Parity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox Cmb_StopBits = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown Nud_BurstDelay = new NumericUpDown { Maximum = 10000 };
        private readonly NumericUpDown Nud_BurstCount = new NumericUpDown { Maximum = 255 };
        private readonly NumericUpDown Nud_BurstByte = new NumericUpDown { Maximum = 255 };
        private readonly Button Btn_OK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button Btn_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public SerialConnFormOptions()
        {
            Text = "Port Setup";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 300);
            AcceptButton = Btn_OK;
            CancelButton = Btn_Cancel;

            Cmb_PortName.Items.AddRange(SerialPort.GetPortNames());
            Cmb_BaudRate.Items.AddRange(new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            Cmb_Parity.Items.AddRange(new object[] { Parity.None, Parity.Odd, Parity.Even, Parity.Mark, Parity.Space });
            Cmb_StopBits.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });

            var Tlp_Options = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            AddRow(Tlp_Options, "Port name", Cmb_PortName);
            AddRow(Tlp_Options, "Baud rate", Cmb_BaudRate);
            AddRow(Tlp_Options, "Data bits", Nud_DataBits);
            AddRow(Tlp_Options, "Parity", Cmb_Parity);
            AddRow(Tlp_Options, "Stop bits", Cmb_StopBits);
            AddRow(Tlp_Options, "Burst delay [ms]", Nud_BurstDelay);
            AddRow(Tlp_Options, "Burst count", Nud_BurstCount);
            AddRow(Tlp_Options, "Burst byte", Nud_BurstByte);
            Tlp_Options.Controls.Add(Btn_OK);
            Tlp_Options.Controls.Add(Btn_Cancel);
            Controls.Add(Tlp_Options);
        }

        private static void AddRow(TableLayoutPanel Tlp, string Caption, Control Ctl)
        {
            Ctl.Dock = DockStyle.Fill;
            Tlp.Controls.Add(new Label { Text = Caption, AutoSize = true, Anchor = AnchorStyles.Left });
            Tlp.Controls.Add(Ctl);
        }

        public string PortName
        {
            get { return Cmb_PortName.Text; }
            set { Cmb_PortName.Text = value; }
        }

        public int BaudRate
        {
            get { return Convert.ToInt32(Cmb_BaudRate.Text); }
            set { Cmb_BaudRate.Text = value.ToString(); }
        }

        public int DataBits
        {
            get { return (int)Nud_DataBits.Value; }
            set { Nud_DataBits.Value = value; }
        }

        public Parity PortParity
        {
            get { return (Parity)Cmb_Parity.SelectedItem; }
            set { Cmb_Parity.SelectedItem = value; }
        }

        public StopBits StopBits
        {
            get { return (StopBits)Cmb_StopBits.SelectedItem; }
            set { Cmb_StopBits.SelectedItem = value; }
        }

        public int BurstDelay
        {
            get { return (int)Nud_BurstDelay.Value; }
            set { Nud_BurstDelay.Value = value; }
        }

        public int BurstCount
        {
            get { return (int)Nud_BurstCount.Value; }
            set { Nud_BurstCount.Value = value; }
        }

        public byte BurstByte
        {
            get { return (byte)Nud_BurstByte.Value; }
            set { Nud_BurstByte.Value = value; }
        }
    }
}
