using System.Net;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// The target device: its IP and MAC, the local endpoint to listen on and the device's endpoint.
    /// </summary>
    public class BctParam
    {
        public string IP { get; set; }
        public string MAC { get; set; }
        public IPEndPoint LocalIPE { get; set; }
        public IPEndPoint RemoteIPE { get; set; }
    }
}
