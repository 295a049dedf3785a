// Working replacement of CommunicLib's protocols (CommunicLib.Protocols and its Modbus part),
// written from their callers in src/ and stubs/: a Modbus RTU master on a serial line connection,
// with CRC-16, the wake-up burst, a read time-out and packet statistics.
using System;
using System.Drawing;
using System.Threading;

using CommunicLib.Connections;
using MiscLib.FileLogs;

namespace CommunicLib.Protocols
{
    public enum Protocol_Type { ModbusRTU }

    public enum Protocol_TerminalLevel { None, Error, Packet, All }

    public class Protocol_Statistic
    {
        public int Snd { get; set; }
        public int Rcv { get; set; }

        /// <summary>
        /// Packets received per packet sent, in percent.
        /// </summary>
        public double Perc
        {
            get { return Snd == 0 ? 0 : 100.0 * Rcv / Snd; }
        }
    }

    public delegate void Delegate_Protocol_Statistic(Protocol_Type ProtType, Protocol_Statistic ProtStat);
}

namespace CommunicLib.Protocols.Modbus
{
    using MiscLib.BinaryBuffer;

    public enum Modbus_Functions : byte
    {
        RdHoldingRegisters = 0x03,
        RdInputRegisters = 0x04,
        WrSingleRegister = 0x06,
        RdDeviceId = 0x11,
    }

    public class ModbusRtuMaster
    {
        private readonly SerialLineConnection LConn;
        private readonly Protocol_Statistic Stat = new Protocol_Statistic();

        public int BurstCount { get; set; }
        public int BurstDelay { get; set; }
        public byte BurstByte { get; set; }
        public int ReadTimeout { get; set; } = 500;
        public Protocol_TerminalLevel TerminalLevel { get; set; }

        /// <summary>
        /// The last good reply, from its address byte to its CRC.
        /// </summary>
        public BinaryBuffer Read_Data { get; } = new BinaryBuffer();

        public event Delegate_FLog_ColorMessage Event_Terminal;

        public event Delegate_Protocol_Statistic Event_ProtStat;

        public ModbusRtuMaster(SerialLineConnection Conn)
        {
            LConn = Conn;
        }

        // ------------------------------------------------------------
        private void OnTerminal(Protocol_TerminalLevel Level, Color CC, string MM)
        {
            if (Level <= TerminalLevel)
                Event_Terminal?.Invoke(CC, MM);
        }

        public static ushort Crc16(byte[] Data, int Count)
        {
            ushort Crc = 0xFFFF;
            for (int i = 0; i < Count; i++)
            {
                Crc ^= Data[i];
                for (int b = 0; b < 8; b++)
                    Crc = (ushort)((Crc & 1) != 0 ? (Crc >> 1) ^ 0xA001 : Crc >> 1);
            }
            return Crc;
        }

        /// <summary>
        /// Returns false when the device answered, with the reply in Read_Data; true on a
        /// time-out, a bad CRC, another address or function, an exception reply or a closed port.
        /// </summary>
        public bool RegisterRead(byte Addr, Modbus_Functions Func, ushort Register, ushort Count)
        {
            if (Func == Modbus_Functions.RdDeviceId)
                return Request(new byte[] { Addr, (byte)Func });
            return Request(new byte[] { Addr, (byte)Func, (byte)(Register >> 8), (byte)Register, (byte)(Count >> 8), (byte)Count });
        }

        /// <summary>
        /// The payload's bytes fill the registers from the first one's high byte on; the rest
        /// are zero. Returns as RegisterRead does.
        /// </summary>
        public bool RegisterWrite(byte Addr, Modbus_Functions Func, ushort Register, ushort Count, BinaryBuffer Payload)
        {
            byte[] Pdu = new byte[4 + 2 * Count];
            Pdu[0] = Addr;
            Pdu[1] = (byte)Func;
            Pdu[2] = (byte)(Register >> 8);
            Pdu[3] = (byte)Register;
            for (int i = 0; i < Payload.Size && i < 2 * Count; i++)
                Pdu[4 + i] = Payload.GetByte(i);
            return Request(Pdu);
        }

        // ------------------------------------------------------------
        private bool Request(byte[] Pdu)
        {
            lock (this)
            {
                Stat.Snd++;
                string Error = Transfer(Pdu);
                if (Error == null) Stat.Rcv++;
                else OnTerminal(Protocol_TerminalLevel.Error, Color.Red, "ModbusRTU " + Error + "\n");
                Event_ProtStat?.Invoke(Protocol_Type.ModbusRTU, Stat);
                return Error != null;
            }
        }

        /// <summary>
        /// Sends one request and reads its reply; returns null on a good reply, else the fault.
        /// </summary>
        private string Transfer(byte[] Pdu)
        {
            if (!LConn.IsOpen) return "port closed";

            byte[] Frame = new byte[Pdu.Length + 2];
            Array.Copy(Pdu, Frame, Pdu.Length);
            ushort Crc = Crc16(Pdu, Pdu.Length);
            Frame[Pdu.Length] = (byte)Crc;
            Frame[Pdu.Length + 1] = (byte)(Crc >> 8);

            LConn.DiscardInput();
            if (BurstCount > 0)
            {
                byte[] Burst = new byte[BurstCount];
                for (int i = 0; i < BurstCount; i++) Burst[i] = BurstByte;
                LConn.Write(Burst);
                Thread.Sleep(BurstDelay);
            }
            OnTerminal(Protocol_TerminalLevel.All, Color.DarkBlue, "ModbusRTU Tx " + BitConverter.ToString(Frame).Replace('-', ' ') + "\n");
            LConn.Write(Frame);

            byte[] Reply = new byte[260];
            int Have = 0;
            DateTime Deadline = DateTime.Now.AddMilliseconds(ReadTimeout);
            for (int Need = 2; Have < Need; Need = ReplyLength(Reply, Have))
            {
                int Left = (int)(Deadline - DateTime.Now).TotalMilliseconds;
                int N = Left > 0 ? LConn.Read(Reply, Have, Need - Have, Left) : 0;
                if (N == 0) return string.Format("time-out ({0} bytes)", Have);
                Have += N;
            }
            OnTerminal(Protocol_TerminalLevel.All, Color.DarkMagenta, "ModbusRTU Rx " + BitConverter.ToString(Reply, 0, Have).Replace('-', ' ') + "\n");

            if (Crc16(Reply, Have - 2) != (Reply[Have - 2] | Reply[Have - 1] << 8)) return "CRC error";
            if (Reply[0] != Pdu[0]) return string.Format("reply from address {0}", Reply[0]);
            if (Reply[1] == (Pdu[1] | 0x80)) return string.Format("exception {0}", Reply[2]);
            if (Reply[1] != Pdu[1]) return string.Format("reply with function {0}", Reply[1]);

            Read_Data.Size = Have;
            for (int i = 0; i < Have; i++) Read_Data.SetByte(i, Reply[i]);
            OnTerminal(Protocol_TerminalLevel.Packet, Color.Green, string.Format("ModbusRTU Addr={0} Func={1} OK\n", Pdu[0], Pdu[1]));
            return null;
        }

        /// <summary>
        /// The length of a reply whose first Have bytes came, as far as they tell it.
        /// </summary>
        private static int ReplyLength(byte[] Reply, int Have)
        {
            if ((Reply[1] & 0x80) != 0) return 5;
            switch ((Modbus_Functions)Reply[1])
            {
                case Modbus_Functions.WrSingleRegister:
                    return 8;
                case Modbus_Functions.RdHoldingRegisters:
                case Modbus_Functions.RdInputRegisters:
                case Modbus_Functions.RdDeviceId:
                    return Have < 3 ? 3 : 5 + Reply[2];
                default:
                    return Math.Max(Have, 4);
            }
        }
    }
}
