using System;
using System.Net;
using System.Runtime.InteropServices;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// Conversions between the form's text and the device's bytes. Where bigEndian is true the first
    /// byte is the most significant (an IP's first octet comes first); false reverses the bytes.
    /// </summary>
    public static class BctConvert
    {
        /// <summary>
        /// A block that was never fetched has no bytes; it gives an empty address.
        /// </summary>
        public static string BytesToIP(byte[] bytes, int start, bool bigEndian)
        {
            if (bytes == null) return "";
            byte[] ip = new byte[4];
            Array.Copy(bytes, start, ip, 0, 4);
            if (!bigEndian) Array.Reverse(ip);
            return new IPAddress(ip).ToString();
        }

        public static byte[] IPToBytes(string ip, bool bigEndian)
        {
            byte[] bytes = IPAddress.Parse(ip).GetAddressBytes();
            if (!bigEndian) Array.Reverse(bytes);
            return bytes;
        }

        public static int BytesToPort(byte[] bytes, int start, bool bigEndian)
        {
            return bigEndian ? bytes[start] * 256 + bytes[start + 1] : bytes[start + 1] * 256 + bytes[start];
        }

        /// <summary>
        /// Throws on text that is not a number from 0 to 65535.
        /// </summary>
        public static byte[] PortToBytes(string port, bool bigEndian)
        {
            ushort value = Convert.ToUInt16(port);
            byte[] bytes = { (byte)(value >> 8), (byte)value };
            if (!bigEndian) Array.Reverse(bytes);
            return bytes;
        }

        public static string ByteArrayToHexString(byte[] bytes, int start, int len)
        {
            return BitConverter.ToString(bytes, start, len).Replace("-", "");
        }

        /// <summary>
        /// Two hex digits a byte, without separators; throws on an odd length or a character that is
        /// not a hex digit.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            if (hex.Length % 2 != 0) throw new FormatException("Odd number of hex digits");
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)(Uri.FromHex(hex[i * 2]) * 16 + Uri.FromHex(hex[i * 2 + 1]));
            return bytes;
        }

        /// <summary>
        /// Lays the bytes over the block; missing bytes at the end count as zero.
        /// </summary>
        public static T BytesToStruct<T>(byte[] bytes) where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));
            if (bytes.Length < size) Array.Resize(ref bytes, size);
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }

        public static byte[] StructToBytes<T>(T value) where T : struct
        {
            byte[] bytes = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(value, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            return bytes;
        }
    }
}
