/*
 * A request is cmd(1) MAC(6) and then: for a get (1) user(6) password(6) block(1); for a set (2)
 * block(1) and the block's bytes; nothing for save (3) and reset (4). Only the device with that
 * MAC answers: cmd|0x80, MAC(6), status(1: accepted, 0: refused) and, for a get, the block.
 */
using SOLRINIX.Initializer;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// Talks to the device over UDP. Each call returns 1 when the device answered and accepted,
    /// 0 when it refused (a wrong user or password among others) and -1 when no answer came.
    /// </summary>
    public class NetTranU
    {
        public NetDevParamUBase ParamUBase;
        public NetDevParamUData ParamUData;
        public NetDevParamUHeart ParamUHeart;
        public NetDevParamUHttpd ParamUHttpd;
        public NetDevParamUHttphead ParamUHttphead;
        private UdpClient udpClient;

        public void Listen(string ip, int port)
        {
            udpClient = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), port));
            udpClient.EnableBroadcast = true;
            udpClient.Client.ReceiveTimeout = 1000;
        }

        public void Close()
        {
            if (udpClient != null) udpClient.Close();
        }

        /// <summary>
        /// Fetches the base and data blocks.
        /// </summary>
        public int GetParam(BctParam bctParam, string user, string password)
        {
            int ret = Get(bctParam, user, password, 0, ref ParamUBase);
            if (ret != 1) return ret;
            return Get(bctParam, user, password, 1, ref ParamUData);
        }

        /// <summary>
        /// Fetches the heartbeat, httpd url and httpd head blocks.
        /// </summary>
        public int GetParamOther(BctParam bctParam, string user, string password)
        {
            int ret = Get(bctParam, user, password, 2, ref ParamUHeart);
            if (ret != 1) return ret;
            ret = Get(bctParam, user, password, 3, ref ParamUHttpd);
            if (ret != 1) return ret;
            return Get(bctParam, user, password, 4, ref ParamUHttphead);
        }

        /// <summary>
        /// Sends block 0..4: base, data, heartbeat, httpd url, httpd head.
        /// </summary>
        public int SetParam(BctParam bctParam, int block)
        {
            byte[] data;
            switch (block)
            {
                case 0: data = BctConvert.StructToBytes(ParamUBase); break;
                case 1: data = BctConvert.StructToBytes(ParamUData); break;
                case 2: data = BctConvert.StructToBytes(ParamUHeart); break;
                case 3: data = BctConvert.StructToBytes(ParamUHttpd); break;
                case 4: data = BctConvert.StructToBytes(ParamUHttphead); break;
                default: return 0;
            }
            byte[] payload = new byte[1 + data.Length];
            payload[0] = (byte)block;
            data.CopyTo(payload, 1);
            return Status(Request(bctParam, 2, payload));
        }

        public int SaveParam(BctParam bctParam)
        {
            return Status(Request(bctParam, 3, new byte[0]));
        }

        public int ResetParam(BctParam bctParam)
        {
            return Status(Request(bctParam, 4, new byte[0]));
        }

        private int Get<T>(BctParam bctParam, string user, string password, int block, ref T param) where T : struct
        {
            byte[] payload = new byte[13];
            Encoding.Default.GetBytes(user).CopyTo(payload, 0);
            Encoding.Default.GetBytes(password).CopyTo(payload, 6);
            payload[12] = (byte)block;
            byte[] reply = Request(bctParam, 1, payload);
            int ret = Status(reply);
            if (ret != 1) return ret;
            byte[] data = new byte[reply.Length - 8];
            Array.Copy(reply, 8, data, 0, data.Length);
            param = BctConvert.BytesToStruct<T>(data);
            return 1;
        }

        private static int Status(byte[] reply)
        {
            if (reply == null) return -1;
            return (reply[7] == 1) ? 1 : 0;
        }

        /// <summary>
        /// Sends the request to the device's port, at the BROADCASTIP address of the settings where
        /// they hold one, and waits for the device's answer; null on a time-out.
        /// </summary>
        private byte[] Request(BctParam bctParam, byte cmd, byte[] payload)
        {
            byte[] mac = BctConvert.HexStringToByteArray(bctParam.MAC.Replace("-", "").Replace(":", ""));
            byte[] packet = new byte[7 + payload.Length];
            packet[0] = cmd;
            mac.CopyTo(packet, 1);
            payload.CopyTo(packet, 7);
            string address = IniSettings.GetValue("BROADCASTIP");
            IPEndPoint remote = (address == null) ? bctParam.RemoteIPE : new IPEndPoint(IPAddress.Parse(address), bctParam.RemoteIPE.Port);
            udpClient.Send(packet, packet.Length, remote);
            DateTime end = DateTime.Now.AddMilliseconds(udpClient.Client.ReceiveTimeout);
            while (DateTime.Now < end)
            {
                IPEndPoint from = null;
                byte[] reply;
                try
                {
                    reply = udpClient.Receive(ref from);
                }
                catch (SocketException)
                {
                    return null;
                }
                if (reply.Length >= 8 && reply[0] == (cmd | 0x80) && BitConverter.ToString(reply, 1, 6) == BitConverter.ToString(mac)) return reply;
            }
            return null;
        }
    }
}
