using System;
using System.Net;
using System.Windows.Forms;

namespace SOLRINIX.NetConfig
{
    static class Program
    {
        /// <summary>
        /// NetConfig.exe DEVICE_IP DEVICE_MAC LOCAL_IP LOCAL_PORT DEVICE_PORT
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("usage: NetConfig.exe DEVICE_IP DEVICE_MAC LOCAL_IP LOCAL_PORT DEVICE_PORT");
                return;
            }
            BctParam bctParam = new BctParam();
            bctParam.IP = args[0];
            bctParam.MAC = args[1];
            bctParam.LocalIPE = new IPEndPoint(IPAddress.Parse(args[2]), int.Parse(args[3]));
            bctParam.RemoteIPE = new IPEndPoint(IPAddress.Parse(args[0]), int.Parse(args[4]));
            Application.EnableVisualStyles();
            Application.Run(new HostForm(new NetControlU(bctParam)));
        }
    }

    /// <summary>
    /// The window that holds the control: its title is the control's Text, its keys go to the
    /// control, and closing it closes the control.
    /// </summary>
    public class HostForm : Form
    {
        public HostForm(NetControlU control)
        {
            ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            Text = control.Text;
            control.TextChanged += (sender, e) => Text = control.Text;
            KeyPreview = true;
            KeyDown += control.PassOnKeys;
            FormClosed += (sender, e) => control.Close();
        }
    }
}
