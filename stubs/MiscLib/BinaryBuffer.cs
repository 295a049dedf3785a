// Working replacement of MiscLib's binary buffer and byte-order conversion (MiscLib.BinaryBuffer,
// MiscLib.Conversion), written from their callers in src/ and stubs/.
using System;

namespace MiscLib.Conversion
{
    public class EndianBitConverter
    {
        public static readonly EndianBitConverter Little = new EndianBitConverter();

        private EndianBitConverter()
        {
        }

        public float ToSingle(byte[] Value, int Index)
        {
            byte[] B = new byte[4];
            Array.Copy(Value, Index, B, 0, 4);
            if (!BitConverter.IsLittleEndian) Array.Reverse(B);
            return BitConverter.ToSingle(B, 0);
        }
    }
}

namespace MiscLib.BinaryBuffer
{
    using MiscLib.Conversion;

    public class BinaryBuffer : IDisposable
    {
        private byte[] Data = new byte[0];

        /// <summary>
        /// Setting the size keeps the bytes that still fit and fills the rest with zero.
        /// </summary>
        public int Size
        {
            get { return Data.Length; }
            set { Array.Resize(ref Data, value); }
        }

        public byte GetByte(int Index)
        {
            return Data[Index];
        }

        public void SetByte(int Index, byte Value)
        {
            Data[Index] = Value;
        }

        public char GetChar(int Index)
        {
            return (char)Data[Index];
        }

        public float GetSingle(int Index, EndianBitConverter Converter)
        {
            return Converter.ToSingle(Data, Index);
        }

        /// <summary>
        /// A hex dump: the bytes as two hex digits each, separated by spaces.
        /// </summary>
        public override string ToString()
        {
            return BitConverter.ToString(Data).Replace('-', ' ');
        }

        public void Dispose()
        {
            Data = new byte[0];
        }
    }
}
