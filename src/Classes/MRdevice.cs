/*
 * Talks to an MR device over Modbus RTU as a serial master. It reads the device's type string,
 * serial number, two measured values and bus address, and writes a new address. Each read method
 * sends one request through MBmaster and increments Data.GroupSndCount. On the reply path it logs
 * a dump, increments GroupRcvCount, decodes the reply bytes into the matching MRdata object and
 * raises the matching event so that listeners can update. Decoded values are kept in the shared
 * Data object, except the type, which is built fresh on each call.
 */
using System;
using CommunicLib.Devices;
using CommunicLib.Protocols.Modbus;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using System.Drawing;

namespace MRconfig1.Classes
{
    // ------------------------------------------------------------
    public delegate void Delegate_Data_Type(MRdata_Type NewData);
    public delegate void Delegate_Data_Sn(MRdata_Sn NewData);
    public delegate void Delegate_Data_ConfigAddr(MRdata_ConfigAddr ConfigAddr);
    public delegate void Delegate_Data_Measure(MRdata_Measure NewData);

    public class MRdevice : ModbusRtuSerialMasterDevice
    {
        /// <summary>
        /// Holds the latest decoded values and the send/receive counters. The same DeviceSN,
        /// ConfigAddr and Measure instances are reused and passed to event handlers on every read,
        /// so a handler holding one sees later updates to it.
        /// </summary>
        public MRdeviceData Data;

        public MRdevice() : base()
        {
            Data = new MRdeviceData();
        }

        // ------------------------------------------------------------
        public event Delegate_Data_Type Event_Data_Type;

        public event Delegate_Data_Sn Event_Data_Sn;

        public event Delegate_Data_ConfigAddr Event_Data_ConfigAddr;

        public event Delegate_Data_Measure Event_Data_Measure;

        /// <summary>
        /// Each On* helper raises its event only when a handler is attached. Handlers run on
        /// whatever thread ran the read method.
        /// </summary>
        private void OnDataType(MRdata_Type DevType)
        {
            if (Event_Data_Type != null)
                Event_Data_Type(DevType);
        }

        private void OnDataSn(MRdata_Sn DevSn)
        {
            if (Event_Data_Sn != null)
                Event_Data_Sn(DevSn);
        }

        private void OnDataConfigAddr(MRdata_ConfigAddr CA)
        {
            if (Event_Data_ConfigAddr != null)
                Event_Data_ConfigAddr(CA);
        }

        private void OnDataMeasure(MRdata_Measure MD)
        {
            if (Event_Data_Measure != null)
                Event_Data_Measure(MD);
        }

        /// <summary>
        /// Asks for the device type with the read-device-id function and a register count of 0. It
        /// always raises Event_Data_Type; when the request path fails, GroupState is
        /// CommuncationError.
        /// </summary>
        internal bool DeviceTypeRead()
        {
            bool Result;
            ushort Address = (ushort)MRdeviceRegisters.DeviceType;
            ushort RegCount = 0;

            Result = MBmaster.RegisterRead(CommAddr, Modbus_Functions.RdDeviceId, Address, RegCount);
            Data.GroupSndCount++;

            MRdata_Type DevType = new MRdata_Type();
            // A false result is the path on which the reply is decoded and counted as received.
            if (Result == false)
            {
                OnTerminal(ColorOK, String.Format("MR DeviceType(R) dump={0}\n", MBmaster.Read_Data));
                Data.GroupRcvCount++;

                string wStr = "";
                // Byte 2 of the reply holds the text length and the characters follow from byte 3.
                // For example, Len 3 reads bytes 3, 4 and 5, because Index is incremented before
                // each GetChar.
                int Index = 2;
                int Len = MBmaster.Read_Data.GetByte(Index);
                // A length of 0, or one not smaller than the reply size, leaves TypeStr unset and
                // GroupState untouched, yet the event is still raised.
                if ((Len > 0) && (Len < MBmaster.Read_Data.Size))
                {
                    while (Len-- > 0)
                    {
                        Index++;
                        wStr += MBmaster.Read_Data.GetChar(Index);
                    }
                    DevType.TypeStr = wStr;
                    DevType.GroupState = GroupDataState.DataValid;
                }

                OnTerminal(ColorOK, "MR DeviceType(R) Type=" + wStr + "\n");
            }
            else
            {
                DevType.GroupState = GroupDataState.CommuncationError;
            }
            OnDataType(DevType);

            return Result;
        }

        /// <summary>
        /// Reads 20 input registers holding the serial number as text. Unlike DeviceTypeRead, it
        /// raises Event_Data_Sn only on the decoded path, so a failed request notifies no listener.
        /// </summary>
        internal bool DeviceSnRead()
        {
            bool Result;
            ushort Address = (ushort)MRdeviceRegisters.Sn;
            ushort RegCount = 20;

            Result = MBmaster.RegisterRead(CommAddr, Modbus_Functions.RdInputRegisters, Address, RegCount);
            Data.GroupSndCount++;

            if (Result == false)
            {
                OnTerminal(ColorOK, String.Format("MR DeviceSn(R) dump={0}\n", MBmaster.Read_Data));
                Data.GroupRcvCount++;

                string wStr = "";
                int Index = 2;
                int Len = MBmaster.Read_Data.GetByte(Index);
                // The characters start at byte 3, right after the byte count.
                Index = 3;
                // A zero or too large length leaves DeviceSN with whatever an earlier read stored,
                // and that old value is what the event then carries.
                if ((Len > 0) && (Len < MBmaster.Read_Data.Size))
                {
                    while (Len-- > 0)
                    {
                        char wChr = MBmaster.Read_Data.GetChar(Index);
                        // The text ends at the first NUL, which is not part of SnStr.
                        if (wChr == (char)0) break;
                        wStr += wChr;
                        Index++;
                    }
                    Data.DeviceSN.SnStr = wStr;
                    Data.DeviceSN.Readed = true;
                }

                OnTerminal(ColorOK, "MR DeviceSn(R) SN=" + wStr + "\n");

                OnDataSn(Data.DeviceSN);
            }

            return Result;
        }

        /// <summary>
        /// Reads 4 holding registers starting at PrimaryValue, which is 8 bytes carrying two 4-byte
        /// floats. It always raises Event_Data_Measure; on failure Readed is false while the two
        /// values keep what they held before.
        /// </summary>
        internal bool MeasureRead()
        {
            bool result = false;
            ushort address = (ushort)MRdeviceRegisters.PrimaryValue;
            ushort regCount = 4;
            double Value = double.NaN;

            OnTerminal(ColorOK, "MR Measure(R) ...\n");
            result = MBmaster.RegisterRead(CommAddr, Modbus_Functions.RdHoldingRegisters, address, regCount);
            Data.GroupSndCount++;

            if (result == false)
            {
                OnTerminal(ColorOK, String.Format("MR Measure(R) dump={0}\n", MBmaster.Read_Data));
                Data.GroupRcvCount++;
                // GroupReadDT is set only on a decoded reply, so it marks the time of the last
                // good measurement.
                Data.Measure.GroupReadDT = DateTime.Now;

                // The primary float is bytes 3 to 6 and the secondary is bytes 7 to 10, both
                // decoded little-endian.
                int Index = 3;
                Value = MBmaster.Read_Data.GetSingle(Index, EndianBitConverter.Little);
                Data.Measure.PrimaryValue = Value;

                Index += 4;
                Value = MBmaster.Read_Data.GetSingle(Index, EndianBitConverter.Little);
                Data.Measure.SecondaryValue = Value;

                Data.Measure.Readed = true;

                OnTerminal(ColorOK, String.Format("MR Measure(R) Data PriVal={0} SecVal={1}\n", Data.Measure.PrimaryValue, Data.Measure.SecondaryValue));
            }
            else
            {
                Data.Measure.Readed = false;
            }
            OnDataMeasure(Data.Measure);

            return result;
        }

        /// <summary>
        /// Reads one input register at the CommAddr register and keeps only its first data byte,
        /// byte 3, as the address. The event fires only on the decoded path.
        /// </summary>
        internal bool AddrRead()
        {
            bool result;
            ushort address = (ushort)MRdeviceRegisters.CommAddr;
            ushort regCount = 1;

            OnTerminal(ColorOK, "MR Config.Addr(R) ...\n");
            result = MBmaster.RegisterRead(CommAddr, Modbus_Functions.RdInputRegisters, address, regCount);
            Data.GroupSndCount++;

            if (result == false)
            {
                OnTerminal(ColorOK, String.Format("MR Config.Addr(R) dump={0}\n", MBmaster.Read_Data));
                Data.GroupRcvCount++;

                int Index = 3;
                byte Value_b = MBmaster.Read_Data.GetByte(Index);
                Data.ConfigAddr.Addr = Value_b;
                OnTerminal(ColorOK, String.Format("MR Config.Addr(R) Data Addr={0}\n", Data.ConfigAddr.Addr));

                OnDataConfigAddr(Data.ConfigAddr);
            }

            return result;
        }

        /// <summary>
        /// Writes NewAddr with the write-single-register function from a one-byte payload that is
        /// disposed right after the call. No event is raised and Data is not updated, so AddrRead
        /// is needed to see the new value in Data.ConfigAddr.
        /// </summary>
        internal bool AddrWrite(byte NewAddr)
        {
            bool result;
            ushort Address = (ushort)MRdeviceRegisters.CommAddr;
            ushort RegCount = 1;

            BinaryBuffer Payload = new BinaryBuffer() { Size = 1 };
            Payload.SetByte(0, NewAddr);
            result = MBmaster.RegisterWrite(CommAddr, Modbus_Functions.WrSingleRegister, Address, RegCount, Payload);
            Payload.Dispose();

            return result;
        }
    }

    // MR device process data
    public class MRdeviceData : GroupDataDevice
    {
        public MRdata_Sn DeviceSN = new MRdata_Sn();
        public MRdata_ConfigAddr ConfigAddr = new MRdata_ConfigAddr();
        public MRdata_Measure Measure = new MRdata_Measure();

        public MRdeviceData() : base()
        {
        }
    }

    public enum MRdata_TypeMedia { Pressure = 0 }

    public class MRdata_Type : GroupDataDevice
    {
        // ID
        public string TypeStr { get; set; }

        // 1st process variable
        public MRdata_TypeMedia PrimaryMedia
        {
            get
            {
                return MRdata_TypeMedia.Pressure;
            }
        }

        /// <summary>
        /// Returns kPa only when GroupState is DataValid, which DeviceTypeRead sets after decoding
        /// a type string with a usable length; otherwise it returns Unknown.
        /// </summary>
        public string PrimaryUnit
        {
            get
            {
                string WRes = "Unknown";
                if (GroupState == GroupDataState.DataValid)
                {
                    if (PrimaryMedia == MRdata_TypeMedia.Pressure)
                    {
                        WRes = "kPa";
                    }
                }

                return WRes;
            }
        }

        // 2nd process variable
        public string SecondaryUnit
        {
            // A fixed unit that, unlike PrimaryUnit, does not depend on GroupState.
            get
            {
                return "°C";
            }
        }

        public MRdata_Type() : base()
        {
        }
    }

    public class MRdata_Sn : GroupDataDevice
    {
        public string SnStr { get; set; }

        public bool Readed { get; set; }


        public MRdata_Sn() : base()
        {
        }

    }

    public class MRdata_ConfigAddr : GroupDataDevice
    {
        public byte Addr { get; set; }

        public bool Readed { get; set; }


        public MRdata_ConfigAddr() : base()
        {
        }
    }

    public class MRdata_Measure : GroupDataDevice
    {
        public double PrimaryValue { get; set; }

        public double SecondaryValue { get; set; }

        public bool Readed { get; set; }

        /// <summary>
        /// Starting at NaN keeps the values distinct from a real zero until MeasureRead stores a
        /// decoded pair.
        /// </summary>
        public MRdata_Measure() : base()
        {
            this.PrimaryValue = double.NaN;
            this.SecondaryValue = double.NaN;
        }
    }

    /// <summary>
    /// Register addresses used by the read and write methods. PrimaryValue and SecondaryValue are
    /// two apart because each 4-byte float spans two 16-bit registers, and MeasureRead covers both
    /// with one 4-register read from 0x0009.
    /// </summary>
    public enum MRdeviceRegisters : ushort
    {
        DeviceType = 0x0000,
        CommAddr = 0x0008,
        PrimaryValue = 0x0009,
        SecondaryValue = 0x000B,
        Sn = 0x0010,
    }
}
