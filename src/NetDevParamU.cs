/*
 * The device's five parameter blocks, laid out byte for byte as the device sends them. Ports and
 * IDs are two bytes, most significant first; IP addresses are four bytes, first octet first.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// With Pack = 1 the fields follow each other without padding, so this block is 37 bytes.
    /// StructToBytes and BytesToStruct use that size, and a shorter reply is zero-filled at its
    /// end.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NetDevParamUBase
    {
        public byte Ver;
        /// <summary>
        /// The tests tie bit 0x80 to the DHCP mode box: index 1 keeps the bit set, and after index
        /// 0 a set sends 0.
        /// </summary>
        public byte Flags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] LocalIP;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] LocalGateWay;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] LocalNetMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] DevID;
        public byte DevIDType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public byte[] ModName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] HttpServerPort;
        /// <summary>
        /// Six-byte slots, which a get request repeats at offsets 0 and 6 of its payload.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public byte[] Username;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public byte[] Password;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NetDevParamUData
    {
        /// <summary>
        /// The tests expect 9600 as 80 25 00 00, least significant byte first, unlike the two-byte
        /// fields.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Baudrate;
        public byte DataSize;
        public byte Parity;
        public byte StopBits;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] TelnetLocalPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] TelnetRemotePort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)] public byte[] TelnetURL;
        public byte WorkMode;
        public byte Flags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] PackLen;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NetDevParamUHeart
    {
        /// <summary>
        /// When the heartbeat box is cleared, the tests expect 0x11 to become 0x10, so bit 0x01
        /// follows that box.
        /// </summary>
        public byte Flags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] hearttimes;
        /// <summary>
        /// heartlen and registerlen count the used bytes of the 20-byte arrays that follow them,
        /// and readers take only that many.
        /// </summary>
        public byte heartlen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public byte[] heatbeat;
        public byte registerlen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public byte[] registers;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NetDevParamUHttpd
    {
        /// <summary>
        /// As with heartlen, url_len counts the used bytes of httpd_url, and head_len does the same
        /// for httpd_btemp.
        /// </summary>
        public byte url_len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)] public byte[] httpd_url;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NetDevParamUHttphead
    {
        public byte head_len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)] public byte[] httpd_btemp;
    }
}
