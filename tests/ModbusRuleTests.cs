using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

using CommunicLib.Protocols.Modbus;
using Xunit;

namespace MRconfig1.Tests
{
    /// <summary>
    /// The rules the sensor jobs rest on: a reply counts only with the right CRC, address and
    /// function and within the time-out. The test answers on the line itself.
    /// </summary>
    public class ModbusRuleTests
    {
        private static Classes.MRdevice OpenDevice(SensorLine Line)
        {
            var Device = new Classes.MRdevice { CommAddr = 7 };
            Device.ProtSetup(0, 0, 0xF0, 300);
            Assert.False(Device.ConnectionOpen(Line.AppPort, 9600, 8, Parity.None, StopBits.One));
            return Device;
        }

        /// <summary>
        /// Waits on the line's sensor end for one 8-byte request and answers it with Reply,
        /// whose last two bytes are replaced by its CRC, changed by CrcError.
        /// </summary>
        private static Thread Answer(SensorLine Line, byte[] Reply, int CrcError)
        {
            var Port = new SerialPort(Line.SensorPort) { ReadTimeout = 3000 };
            Port.Open();
            var Peer = new Thread(() =>
            {
                var Request = new byte[8];
                for (int n = 0; n < 8; ) n += Port.Read(Request, n, 8 - n);
                int Crc = ModbusRtuMaster.Crc16(Reply, Reply.Length - 2) ^ CrcError;
                Reply[Reply.Length - 2] = (byte)Crc;
                Reply[Reply.Length - 1] = (byte)(Crc >> 8);
                Port.Write(Reply, 0, Reply.Length);
                Thread.Sleep(100);
                Port.Close();
            });
            Peer.Start();
            return Peer;
        }

        [Theory]
        [InlineData(new byte[] { 7, 4, 2, 7, 0, 0, 0 }, 1)]
        [InlineData(new byte[] { 8, 4, 2, 7, 0, 0, 0 }, 0)]
        [InlineData(new byte[] { 7, 0x84, 2, 0, 0 }, 0)]
        public void AddrRead_BadCrcOtherAddressOrException_Fails(byte[] Reply, int CrcError)
        {
            using (var Line = new SensorLine())
            {
                var Device = OpenDevice(Line);
                int Events = 0;
                Device.Event_Data_ConfigAddr += CA => Events++;
                Thread Peer = Answer(Line, Reply, CrcError);
                Assert.True(Device.AddrRead());
                Assert.Equal(0, Events);
                Peer.Join();
                Device.ConnectionClose();
            }
        }

        [Fact]
        public void AddrRead_NoAnswer_FailsAfterTheTimeout()
        {
            using (var Line = new SensorLine())
            {
                var Device = OpenDevice(Line);
                var Watch = Stopwatch.StartNew();
                Assert.True(Device.AddrRead());
                Assert.InRange(Watch.ElapsedMilliseconds, 280, 2000);
                Device.ConnectionClose();
                Assert.True(Device.AddrRead());
            }
        }
    }
}
