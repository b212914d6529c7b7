/*
 * A stand-in for the network serial device, which is not here. It listens on 127.0.0.1 on the
 * device port, answers NetTranU's requests (see NetTranU.cs) for its own MAC as the device would,
 * holds the five parameter blocks in memory and prints each request and the values it then holds.
 * Usage: DeviceStub.exe PORT MAC [--old]   (--old: an older device, Ver 0x40, with blocks 0 and 1 only)
 */
using SOLRINIX.NetConfig;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

public class DeviceStub
{
    public byte[][] Blocks = new byte[5][];
    public bool Saved;
    public bool Reset;
    private readonly string mac;
    private readonly int count;
    private readonly UdpClient udpClient;

    public DeviceStub(int port, string mac, bool old)
    {
        this.mac = mac.Replace(":", "-").ToUpper();
        count = old ? 2 : 5;
        udpClient = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));

        NetDevParamUBase b = BctConvert.BytesToStruct<NetDevParamUBase>(new byte[0]);
        b.Ver = (byte)(old ? 0x40 : 0x41);
        b.Flags = 0x80;
        b.LocalIP = BctConvert.IPToBytes("192.168.1.50", true);
        b.LocalGateWay = BctConvert.IPToBytes("192.168.1.1", true);
        b.LocalNetMask = BctConvert.IPToBytes("255.255.255.0", true);
        b.DevID = BctConvert.PortToBytes("7", true);
        b.DevIDType = 0x11;
        Encoding.Default.GetBytes("AD-NU").CopyTo(b.ModName, 0);
        b.HttpServerPort = BctConvert.PortToBytes("8080", true);
        Encoding.Default.GetBytes("admin").CopyTo(b.Username, 0);
        Encoding.Default.GetBytes("admin").CopyTo(b.Password, 0);
        Blocks[0] = BctConvert.StructToBytes(b);

        NetDevParamUData d = BctConvert.BytesToStruct<NetDevParamUData>(new byte[0]);
        d.Baudrate = new byte[] { 0x00, 0xC2, 0x01, 0x00 };
        d.DataSize = 8;
        d.Parity = 3;
        d.StopBits = 1;
        d.TelnetLocalPort = BctConvert.PortToBytes("20108", true);
        d.TelnetRemotePort = BctConvert.PortToBytes("20109", true);
        Encoding.Default.GetBytes("192.168.1.100").CopyTo(d.TelnetURL, 0);
        d.WorkMode = 1;
        d.Flags = 0x04;
        d.PackLen[0] = 1;
        Blocks[1] = BctConvert.StructToBytes(d);

        NetDevParamUHeart h = BctConvert.BytesToStruct<NetDevParamUHeart>(new byte[0]);
        h.Flags = 0x11;
        h.hearttimes = new byte[] { 0, 60 };
        h.heartlen = 2;
        h.heatbeat[0] = 0xAA;
        h.heatbeat[1] = 0x55;
        h.registerlen = 3;
        h.registers[0] = 0x01;
        h.registers[1] = 0x02;
        h.registers[2] = 0x03;
        Blocks[2] = BctConvert.StructToBytes(h);

        NetDevParamUHttpd u = BctConvert.BytesToStruct<NetDevParamUHttpd>(new byte[0]);
        u.url_len = (byte)Encoding.Default.GetBytes("/data").Length;
        Encoding.Default.GetBytes("/data").CopyTo(u.httpd_url, 0);
        Blocks[3] = BctConvert.StructToBytes(u);

        NetDevParamUHttphead t = BctConvert.BytesToStruct<NetDevParamUHttphead>(new byte[0]);
        t.head_len = (byte)Encoding.Default.GetBytes("Content-Type: text/plain").Length;
        Encoding.Default.GetBytes("Content-Type: text/plain").CopyTo(t.httpd_btemp, 0);
        Blocks[4] = BctConvert.StructToBytes(t);
    }

    static void Main(string[] args)
    {
        DeviceStub stub = new DeviceStub(int.Parse(args[0]), args[1], args.Length > 2 && args[2] == "--old");
        Console.WriteLine("device stand-in " + stub.mac + " on 127.0.0.1:" + args[0]);
        stub.Print();
        stub.Run();
    }

    /// <summary>
    /// Answers requests until Stop closes the socket.
    /// </summary>
    public void Run()
    {
        while (true)
        {
            IPEndPoint from = null;
            byte[] packet;
            try
            {
                packet = udpClient.Receive(ref from);
            }
            catch (SocketException) { return; }
            catch (ObjectDisposedException) { return; }
            byte[] reply = Answer(packet);
            if (reply != null) udpClient.Send(reply, reply.Length, from);
        }
    }

    public void Stop()
    {
        udpClient.Close();
    }

    private byte[] Answer(byte[] packet)
    {
        if (packet.Length < 7 || BitConverter.ToString(packet, 1, 6) != mac) return null;
        byte status = 0;
        byte[] data = new byte[0];
        int block;
        switch (packet[0])
        {
            case 1:
                NetDevParamUBase b = BctConvert.BytesToStruct<NetDevParamUBase>(Blocks[0]);
                bool login = packet.Length == 20 && Same(packet, 7, b.Username) && Same(packet, 13, b.Password);
                block = (packet.Length == 20) ? packet[19] : -1;
                if (login && block < count) { status = 1; data = Blocks[block]; }
                Console.WriteLine("get block " + block + (login ? "" : ": wrong user or password") + (status == 1 ? ": sent" : ": refused"));
                break;
            case 2:
                block = (packet.Length > 7) ? packet[7] : -1;
                if (block >= 0 && block < count && packet.Length - 8 == Blocks[block].Length)
                {
                    status = 1;
                    Array.Copy(packet, 8, Blocks[block], 0, Blocks[block].Length);
                }
                Console.WriteLine("set block " + block + (status == 1 ? ": stored" : ": refused"));
                if (status == 1) Print();
                break;
            case 3:
                Saved = true;
                status = 1;
                Console.WriteLine("save: saved");
                Print();
                break;
            case 4:
                Reset = true;
                status = 1;
                Console.WriteLine("reset: rebooted");
                Print();
                break;
            default:
                return null;
        }
        byte[] reply = new byte[8 + data.Length];
        Array.Copy(packet, reply, 7);
        reply[0] |= 0x80;
        reply[7] = status;
        data.CopyTo(reply, 8);
        return reply;
    }

    private static bool Same(byte[] packet, int start, byte[] value)
    {
        for (int i = 0; i < value.Length; i++) if (packet[start + i] != value[i]) return false;
        return true;
    }

    private static string Text(byte[] bytes, int len)
    {
        return Encoding.Default.GetString(bytes, 0, Math.Min(len, bytes.Length)).TrimEnd('\0');
    }

    public void Print()
    {
        NetDevParamUBase b = BctConvert.BytesToStruct<NetDevParamUBase>(Blocks[0]);
        Console.WriteLine("  base: Ver " + b.Ver.ToString("X2") + ", Flags " + b.Flags.ToString("X2") + ", IP " + BctConvert.BytesToIP(b.LocalIP, 0, true)
            + ", gateway " + BctConvert.BytesToIP(b.LocalGateWay, 0, true) + ", mask " + BctConvert.BytesToIP(b.LocalNetMask, 0, true)
            + ", ID " + BctConvert.BytesToPort(b.DevID, 0, true) + ", ID type " + b.DevIDType.ToString("X2") + ", name " + Text(b.ModName, 6)
            + ", HTTP port " + BctConvert.BytesToPort(b.HttpServerPort, 0, true) + ", user " + Text(b.Username, 6) + ", password " + Text(b.Password, 6));
        NetDevParamUData d = BctConvert.BytesToStruct<NetDevParamUData>(Blocks[1]);
        Console.WriteLine("  data: baud rate " + BitConverter.ToInt32(d.Baudrate, 0) + ", data bits " + d.DataSize + ", parity " + d.Parity + ", stop bits " + d.StopBits
            + ", local port " + BctConvert.BytesToPort(d.TelnetLocalPort, 0, true) + ", server " + Text(d.TelnetURL, 30) + ":" + BctConvert.BytesToPort(d.TelnetRemotePort, 0, true)
            + ", work mode " + d.WorkMode + ", Flags " + d.Flags.ToString("X2") + ", PackLen[0] " + d.PackLen[0]);
        if (count < 5) return;
        NetDevParamUHeart h = BctConvert.BytesToStruct<NetDevParamUHeart>(Blocks[2]);
        Console.WriteLine("  heart: Flags " + h.Flags.ToString("X2") + ", interval " + BctConvert.BytesToPort(h.hearttimes, 0, true)
            + ", heartbeat " + BctConvert.ByteArrayToHexString(h.heatbeat, 0, h.heartlen) + ", register " + BctConvert.ByteArrayToHexString(h.registers, 0, h.registerlen));
        NetDevParamUHttpd u = BctConvert.BytesToStruct<NetDevParamUHttpd>(Blocks[3]);
        NetDevParamUHttphead t = BctConvert.BytesToStruct<NetDevParamUHttphead>(Blocks[4]);
        Console.WriteLine("  httpd: url " + Text(u.httpd_url, u.url_len) + ", head " + Text(t.httpd_btemp, t.head_len));
    }
}
