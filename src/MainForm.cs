/*
 * Builds the main window around one device object: its connection, its protocol master and the
 * device itself report through events, and each handler marshals onto the UI thread before
 * updating the log or the status strip. The connection state event is what turns the buttons on
 * and off, so opening and closing the port only start the change and the event finishes it. Port,
 * burst, address and terminal-panel choices are kept in application settings, read again on every
 * open and saved when they change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MiscLib.Terminal;
using MiscLib.FileLogs;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols;

namespace MRconfig1
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Log shared with TerminalView and written by every terminal event, so all three sources
		/// end up in one place.
		/// </summary>
		private readonly FileLog FLog;
		/// <summary>
		/// The single device instance handed to both the monitor and config controls; they share
		/// its connection and protocol state.
		/// </summary>
		private readonly Classes.MRdevice CydarenSensor;

		public MainForm()
		{
			InitializeComponent();

			FLog = new FileLog(Application.StartupPath);
			TerminalView.FLog = FLog;

			CydarenSensor = new Classes.MRdevice();

			CydarenSensor.LConn.MessageLevel = LineConnection_TerminalLevel.All;
			CydarenSensor.LConn.Event_Terminal += Handler_Terminal;
			CydarenSensor.LConn.Event_ConnState += Handler_ConnState;
			CydarenSensor.LConn.Event_TxRxCount += Handler_Conn_TxRxCount;
			Tscb_ConnTerm.ComboBox.DataSource = Enum.GetValues(typeof(LineConnection_TerminalLevel));
			// Setting the index fires Tscb_ConnTerm_SelectedIndexChanged, which replaces the All
			// level set above with the fourth enum value.
			Tscb_ConnTerm.ComboBox.SelectedIndex = 3;

			CydarenSensor.MBmaster.TerminalLevel = Protocol_TerminalLevel.All;
			CydarenSensor.MBmaster.Event_Terminal += Handler_Terminal;
			CydarenSensor.MBmaster.Event_ProtStat += Handler_ProtStat;
			Tscb_ProtTerm.ComboBox.DataSource = Enum.GetValues(typeof(Protocol_TerminalLevel));
			// As for the connection, this selection runs the handler and replaces the TerminalLevel
			// set above with the fourth enum value.
			Tscb_ProtTerm.ComboBox.SelectedIndex = 3;

			// Connection, protocol and device all feed the same handler, so their messages
			// interleave in one log.
			CydarenSensor.Event_Terminal += Handler_Terminal;

			MRmonitor.Device = CydarenSensor;
			MRconfig.Device = CydarenSensor;

			// Starts in the disconnected layout; only the connection state event sets it to true.
			Buttons = false;
		}

		/// <summary>
		/// Write-only switch for the connected layout: true enables Close and the child controls,
		/// false enables Open and Setup.
		/// </summary>
		private bool Buttons
		{
			set
			{
				Tsb_ConnOpen.Enabled = !value;
				Tsb_ConnClose.Enabled = value;
				Tsb_ConnSetup.Enabled = !value;
				MRmonitor.Buttons = value;
				MRconfig.Buttons = value;
			}
		}

		#region Handlers
		private void Handler_Terminal(Color CC, string MM)
		{
			// Events can arrive on a non-UI thread; BeginInvoke queues the call on the UI thread
			// without blocking the sender, then the second pass skips this branch.
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_FLog_ColorMessage(Handler_Terminal), new object[] { CC, MM });
				return;
			}

			FLog.RowInsert(CC, MM);
		}

		private void Handler_ConnState(LineConnection_Type ConnType, string ConnStr, System.Data.ConnectionState ConnState)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_Conn_State(Handler_ConnState), new object[] { ConnType, ConnStr, ConnState });
				return;
			}

			switch (ConnState)
			{
				case System.Data.ConnectionState.Open:
					Tssl_ConnStatus.Text = "Opened";
					// Example: port COM3, 9600 baud, 8 data bits, Parity.None and StopBits.One
					// give "COM3@9600,8N1" after the type. Parity is shown by its first letter and
					// stop bits as 1, 1.5 or 2.
					Tssl_ConnType.Text = string.Format("{0} {1}@{2},{3}{4}{5}",
						ConnType,
						CydarenSensor.CommPortName,
						CydarenSensor.CommPortBaud,
						CydarenSensor.CommPortDataBits,
						CydarenSensor.CommPortParity.ToString().Substring(0, 1),
						CydarenSensor.CommPortStopBits == System.IO.Ports.StopBits.OnePointFive ? "1.5" : ((byte)CydarenSensor.CommPortStopBits).ToString());
					Tssl_ConnOpen.Visible = true;
					Tssl_ConnClosed.Visible = false;
					Buttons = true;
					break;
				case System.Data.ConnectionState.Closed:
					Buttons = false;
					Tssl_ConnStatus.Text = "Closed";
					Tssl_ConnOpen.Visible = false;
					Tssl_ConnClosed.Visible = true;
					break;
				// Connecting is ignored; any state other than Open, Closed or Connecting throws on
				// the UI thread.
				case System.Data.ConnectionState.Connecting:
					break;
				default:
					throw new NotImplementedException(ConnState.ToString());
			}
		}

		private void Handler_Conn_TxRxCount(int TxBytes, int RxBytes)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_Conn_TxRxCount(Handler_Conn_TxRxCount), new object[] { TxBytes, RxBytes });
				return;
			}

			Tssll_ConnTXB.Value = TxBytes;
			Tssll_ConnRXB.Value = RxBytes;
		}

		private void Handler_ProtStat(Protocol_Type ProtType, Protocol_Statistic ProtStat)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Delegate_Protocol_Statistic(Handler_ProtStat), new object[] { ProtType, ProtStat });
				return;
			}

			Tssl_ProtType.Text = ProtType.ToString();
			Tssl_ProtTXP.Text = string.Format("TXP={0}", ProtStat.Snd);
			Tssl_ProtRXP.Text = string.Format("RXP={0}", ProtStat.Rcv);
			// The custom format shows no decimals, so a fractional value such as 97.6 shows as
			// Perc=98.
			Tssl_ProtPerc.Text = string.Format("Perc={0:0}", ProtStat.Perc);
		}

		#endregion

		#region Form and Menu Handlers
		private void MainForm_Load(object sender, EventArgs e)
		{
			Text = "MRconfig V" + Application.ProductVersion;

			Tsb_Terminal.Checked = Properties.Settings.Default.TerminalView;
			// Restores the last terminal panel visibility before the form is shown.
			Spc_Main.Panel2Collapsed = !Tsb_Terminal.Checked;

			FLog.RowInsert(Color.Blue, string.Format("MachineName {0}\n", Environment.MachineName));
			FLog.RowInsert(Color.Blue, string.Format("OS Version {0}\n", Environment.OSVersion));
			FLog.RowInsert(Color.Blue, string.Format("Cores {0}\n", Environment.ProcessorCount));
			FLog.RowInsert(Color.Blue, string.Format("StartPath {0}\n", Application.StartupPath));
			FLog.RowInsert(Color.Blue, string.Format("ExePath {0}\n", Application.ExecutablePath));
		}

		private void MainForm_Shown(object sender, EventArgs e)
		{
			Tssl_ConnOpen.Visible = false;
			Tssl_ConnClosed.Visible = true;

			// Assigning the text fires Tst_Addr_TextChanged, which pushes the stored address into
			// the device and saves it again.
			Tst_Addr.Text = Properties.Settings.Default.CommAddr.ToString();
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close path, including the Exit menu item, which calls Close.
			CydarenSensor.ConnectionClose();
		}

		private void MainMenu_File_Exit_Item_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void MainMenu_Help_About_Item_Click(object sender, System.EventArgs e)
		{
			var F = new global::MRconfig.AboutForm();
			F.ShowDialog();
			// A form shown with ShowDialog is not disposed on close, so it is disposed here.
			F.Dispose();
		}
		#endregion

		#region Connection Handlers
		private void Tsb_ConnOpen_Click(object sender, EventArgs e)
		{
			string SPname = Properties.Settings.Default.PortName;
			int SPbaud = Properties.Settings.Default.PortBaudRate;
			int SPdatab = Properties.Settings.Default.PortDataBits;
			System.IO.Ports.Parity SPparity = Properties.Settings.Default.PortParity;
			System.IO.Ports.StopBits SPstopb = Properties.Settings.Default.PortStopBits;

			// Burst and timeout settings are applied before the port opens, so edits from Setup
			// take effect on the next open.
			CydarenSensor.ProtSetup(
				Properties.Settings.Default.BurstCount,
				Properties.Settings.Default.BurstDelay,
				Properties.Settings.Default.BurstByte,
				Properties.Settings.Default.ReadTimeout);

			// A true result is handled as failure: an error box with the port name is shown and
			// nothing else changes. On success the UI updates come from Handler_ConnState.
			if (CydarenSensor.ConnectionOpen(SPname, SPbaud, SPdatab, SPparity, SPstopb))
			{
				MessageBox.Show(
					string.Format("Neda sa otvorit port {0}", SPname),
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}
		}

		private void Tsb_ConnClose_Click(object sender, EventArgs e)
		{
			CydarenSensor.ConnectionClose();
		}

		private void Tsb_ConnSetup_Click(object sender, EventArgs e)
		{
			using (var F = new SerialConnFormOptions
			{
				PortName = Properties.Settings.Default.PortName,
				BaudRate = Properties.Settings.Default.PortBaudRate,
				DataBits = Properties.Settings.Default.PortDataBits,
				PortParity = Properties.Settings.Default.PortParity,
				StopBits = Properties.Settings.Default.PortStopBits,
				BurstDelay = Properties.Settings.Default.BurstDelay,
				BurstCount = Properties.Settings.Default.BurstCount,
				BurstByte = Properties.Settings.Default.BurstByte
			})
			{
				// Cancel leaves the settings untouched; only OK copies the dialog values back and
				// saves them.
				if (F.ShowDialog(this) != DialogResult.OK) return;

				Properties.Settings.Default.PortName = F.PortName;
				Properties.Settings.Default.PortBaudRate = F.BaudRate;
				Properties.Settings.Default.PortDataBits = F.DataBits;
				Properties.Settings.Default.PortParity = F.PortParity;
				Properties.Settings.Default.PortStopBits = F.StopBits;
				Properties.Settings.Default.BurstDelay = F.BurstDelay;
				Properties.Settings.Default.BurstCount = F.BurstCount;
				Properties.Settings.Default.BurstByte = F.BurstByte;

				Properties.Settings.Default.Save();
			}
		}
		#endregion

		#region Tool Strip
		private void Tst_Addr_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Empty or non-numeric text, or a value outside 0 to 255, throws and is handled in
				// the catch.
				byte S = Convert.ToByte(Tst_Addr.Text);

				CydarenSensor.CommAddr = S;
				Properties.Settings.Default.CommAddr = S;
				Properties.Settings.Default.Save();

				// Addresses 0 and 0xFF are still stored and used, but show the warning icon
				// instead of being rejected.
				if (S == 0 || S == 0xFF)
				{
					Tsb_AddrWarning.Visible = true;
					Tsb_AddrError.Visible = false;
				}
				else
				{
					Tsb_AddrWarning.Visible = false;
					Tsb_AddrError.Visible = false;
				}
			}
			catch (Exception E)
			{
				// On failure the device address and saved setting keep their previous values; for
				// example "300" overflows a byte, logs in red and shows the error icon.
				string S = "Addr Error " + E.Message + "\n";
				FLog.RowInsert(Color.Red, S);
				Tsb_AddrWarning.Visible = false;
				Tsb_AddrError.Visible = true;
			}
		}

		private void Tscb_ConnTerm_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue is a boxed enum because the data source is the enum value array, so
			// the cast needs no parsing.
			CydarenSensor.LConn.MessageLevel = (LineConnection_TerminalLevel)Tscb_ConnTerm.ComboBox.SelectedValue;
		}

		private void Tscb_ProtTerm_SelectedIndexChanged(object sender, EventArgs e)
		{
			CydarenSensor.MBmaster.TerminalLevel = (Protocol_TerminalLevel)Tscb_ProtTerm.ComboBox.SelectedValue;
		}

		private void Tsb_Terminal_Click(object sender, EventArgs e)
		{
			// CheckOnClick toggles Checked before Click runs, so this reads the new state.
			Spc_Main.Panel2Collapsed = !Tsb_Terminal.Checked;

			Properties.Settings.Default.TerminalView = Tsb_Terminal.Checked;
			Properties.Settings.Default.Save();
		}
		#endregion
	}
}
