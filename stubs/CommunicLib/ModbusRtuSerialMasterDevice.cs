// Working replacement of CommunicLib's device base (CommunicLib.Devices), written from its callers
// in src/: a Modbus RTU master device on a serial line, and the group data of its readings.
using System;
using System.Drawing;
using System.IO.Ports;

using CommunicLib.Connections;
using CommunicLib.Protocols.Modbus;
using MiscLib.FileLogs;

namespace CommunicLib.Devices
{
    public enum GroupDataState { NoData, DataValid, CommuncationError }

    public class GroupDataDevice
    {
        public int GroupSndCount { get; set; }
        public int GroupRcvCount { get; set; }
        public GroupDataState GroupState { get; set; }
        public DateTime GroupReadDT { get; set; }
    }

    public class ModbusRtuSerialMasterDevice
    {
        public readonly SerialLineConnection LConn;
        public readonly ModbusRtuMaster MBmaster;

        public byte CommAddr { get; set; }

        public Color ColorOK { get; set; } = Color.Green;

        public event Delegate_FLog_ColorMessage Event_Terminal;

        public ModbusRtuSerialMasterDevice()
        {
            LConn = new SerialLineConnection();
            MBmaster = new ModbusRtuMaster(LConn);
        }

        public string CommPortName
        {
            get { return LConn.Port.PortName; }
        }

        public int CommPortBaud
        {
            get { return LConn.Port.BaudRate; }
        }

        public int CommPortDataBits
        {
            get { return LConn.Port.DataBits; }
        }

        public Parity CommPortParity
        {
            get { return LConn.Port.Parity; }
        }

        public StopBits CommPortStopBits
        {
            get { return LConn.Port.StopBits; }
        }

        public void ProtSetup(int BurstCount, int BurstDelay, byte BurstByte, int ReadTimeout)
        {
            MBmaster.BurstCount = BurstCount;
            MBmaster.BurstDelay = BurstDelay;
            MBmaster.BurstByte = BurstByte;
            MBmaster.ReadTimeout = ReadTimeout;
        }

        /// <summary>
        /// Returns true when the port can't be opened.
        /// </summary>
        public bool ConnectionOpen(string Name, int Baud, int DataBits, Parity Parity, StopBits StopBits)
        {
            return LConn.Open(Name, Baud, DataBits, Parity, StopBits);
        }

        public void ConnectionClose()
        {
            LConn.Close();
        }

        // ------------------------------------------------------------
        public void OnTerminal(Color CC, string MM)
        {
            Event_Terminal?.Invoke(CC, MM);
        }

        /// <summary>
        /// The device keeps no level of its own, so a row of any level is written.
        /// </summary>
        public void OnTerminal(FileLog_Levels Level, Color CC, string MM)
        {
            OnTerminal(CC, MM);
        }
    }
}
