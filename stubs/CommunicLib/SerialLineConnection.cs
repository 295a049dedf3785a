// Working replacement of CommunicLib's line connection (CommunicLib.Connections), written from its
// callers in src/ and stubs/: a System.IO.Ports serial port that reports its state, its byte
// counts and, as far as MessageLevel lets it, its errors, states and bytes to the terminal.
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;

using MiscLib.FileLogs;

namespace CommunicLib.Connections
{
    public enum LineConnection_Type { SerialPort }

    public enum LineConnection_TerminalLevel { None, Error, State, All }

    public delegate void Delegate_Conn_State(LineConnection_Type ConnType, string ConnStr, ConnectionState ConnState);

    public delegate void Delegate_Conn_TxRxCount(int TxBytes, int RxBytes);

    public class SerialLineConnection
    {
        public readonly SerialPort Port = new SerialPort();
        public LineConnection_TerminalLevel MessageLevel { get; set; }
        private int TxCount;
        private int RxCount;

        public event Delegate_FLog_ColorMessage Event_Terminal;

        public event Delegate_Conn_State Event_ConnState;

        public event Delegate_Conn_TxRxCount Event_TxRxCount;

        public bool IsOpen
        {
            get { return Port.IsOpen; }
        }

        // ------------------------------------------------------------
        private void OnTerminal(LineConnection_TerminalLevel Level, Color CC, string MM)
        {
            if (Level <= MessageLevel)
                Event_Terminal?.Invoke(CC, MM);
        }

        private void OnTxRxCount()
        {
            Event_TxRxCount?.Invoke(TxCount, RxCount);
        }

        /// <summary>
        /// Returns true when the port can't be opened.
        /// </summary>
        public bool Open(string Name, int Baud, int DataBits, Parity Parity, StopBits StopBits)
        {
            try
            {
                Port.PortName = Name;
                Port.BaudRate = Baud;
                Port.DataBits = DataBits;
                Port.Parity = Parity;
                Port.StopBits = StopBits;
                Port.Open();
            }
            catch (Exception E)
            {
                OnTerminal(LineConnection_TerminalLevel.Error, Color.Red, string.Format("Port {0} open error: {1}\n", Name, E.Message));
                return true;
            }
            OnTerminal(LineConnection_TerminalLevel.State, Color.Green, string.Format("Port {0} opened\n", Name));
            Event_ConnState?.Invoke(LineConnection_Type.SerialPort, Name, ConnectionState.Open);
            return false;
        }

        public void Close()
        {
            if (!Port.IsOpen) return;
            Port.Close();
            OnTerminal(LineConnection_TerminalLevel.State, Color.Green, string.Format("Port {0} closed\n", Port.PortName));
            Event_ConnState?.Invoke(LineConnection_Type.SerialPort, Port.PortName, ConnectionState.Closed);
        }

        public void Write(byte[] Data)
        {
            Port.Write(Data, 0, Data.Length);
            TxCount += Data.Length;
            OnTerminal(LineConnection_TerminalLevel.All, Color.DarkBlue, "Tx " + BitConverter.ToString(Data).Replace('-', ' ') + "\n");
            OnTxRxCount();
        }

        /// <summary>
        /// Reads up to Count bytes into Data at Index, waiting at most Timeout ms for the first;
        /// returns how many came, 0 on a time-out.
        /// </summary>
        public int Read(byte[] Data, int Index, int Count, int Timeout)
        {
            int N;
            Port.ReadTimeout = Math.Max(Timeout, 1);
            try
            {
                N = Port.Read(Data, Index, Count);
            }
            catch (TimeoutException)
            {
                return 0;
            }
            RxCount += N;
            OnTerminal(LineConnection_TerminalLevel.All, Color.DarkMagenta, "Rx " + BitConverter.ToString(Data, Index, N).Replace('-', ' ') + "\n");
            OnTxRxCount();
            return N;
        }

        public void DiscardInput()
        {
            Port.DiscardInBuffer();
        }
    }
}
