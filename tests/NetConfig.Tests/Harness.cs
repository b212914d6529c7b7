/*
 * Drives NetControlU inside a HostForm against a DeviceStub that runs on its own thread,
 * everything on loopback. A test builds a Harness, calls Show to let the control fetch on load,
 * then changes controls and calls Click or Key, reading results from Messages and from the stub's
 * Blocks. Boxes are closed by a Windows Forms timer, which fires only while messages are pumped,
 * by Pump, DoEvents or a box's own loop. The fixed local port and the one settings file are shared
 * by every test, which is why the assembly attribute makes them run one at a time.
 */
using SOLRINIX.NetConfig;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLRINIX.NetConfig.Tests
{
    /// <summary>
    /// The program's window against the device stand-in on 127.0.0.1: writes the settings file,
    /// starts the stand-in, builds the control in its host window and closes each message box it
    /// shows, keeping the box's text in Messages.
    /// </summary>
    public class Harness : IDisposable
    {
        /// <summary>
        /// The stub turns its MAC into upper case with hyphens and compares it with
        /// BitConverter.ToString of the request bytes, so this form matches as written.
        /// </summary>
        public const string Mac = "00-11-22-33-44-55";
        public const int LocalPort = 49000;
        public DeviceStub Device;
        public HostForm Form;
        public NetControlU Control;
        public List<string> Messages = new List<string>();
        private readonly Thread deviceThread;
        private readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer();

        /// <summary>
        /// port is both the stub's port and the device port the control sends to. With device false
        /// no stub is started and every request times out.
        /// </summary>
        public Harness(int port = 1901, bool old = false, string language = "en", bool baudrate = false, bool device = true)
        {
            // The settings are written before anything is built, and IniSettings reads the file on
            // each call, so every later read sees them.
            WriteSettings(language, baudrate);
            if (device)
            {
                Device = new DeviceStub(port, Mac, old);
                // Run blocks in Receive, so it gets its own thread, and Stop in Dispose ends it.
                deviceThread = new Thread(Device.Run);
                deviceThread.Start();
            }
            BctParam bctParam = new BctParam();
            bctParam.IP = "127.0.0.1";
            bctParam.MAC = Mac;
            bctParam.LocalIPE = new IPEndPoint(IPAddress.Loopback, LocalPort);
            bctParam.RemoteIPE = new IPEndPoint(IPAddress.Loopback, port);
            Control = new NetControlU(bctParam);
            Form = new HostForm(Control);
            // Every 50 ms, while messages are pumped, CloseBoxes records the text of any open box
            // and closes it.
            boxCloser.Interval = 50;
            boxCloser.Tick += CloseBoxes;
            boxCloser.Start();
        }

        public static void WriteSettings(string language, bool baudrate)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetConfig.ini"),
                "LANGUAGE=" + language + "\r\nBROADCASTIP=127.0.0.1\r\n" + (baudrate ? "BAUDRATE=115200\r\n" : ""));
        }

        /// <summary>
        /// Shows the window and pumps its messages until the fetch on load has shown its box.
        /// </summary>
        public string Show()
        {
            Form.Show();
            return Pump();
        }

        private string Pump()
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            // Waits until a box text appears or 10 seconds pass; with no box, LastOrDefault gives
            // null.
            while (Messages.Count == 0 && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Messages.LastOrDefault();
        }

        public T Find<T>(string name) where T : System.Windows.Forms.Control
        {
            // Single throws unless exactly one control of that name is found at any depth.
            return (T)Control.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the button; the hidden Set button is run through its handler. Returns the last box's text.
        /// </summary>
        public string Click(string button)
        {
            Messages.Clear();
            Button b = Find<Button>(button);
            // PerformClick raises no click on a hidden button, so the handler named button +
            // "_Click" is invoked by reflection instead.
            if (b.Visible) b.PerformClick();
            else typeof(NetControlU).GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control, new object[] { b, EventArgs.Empty });
            // Messages was cleared above, so the result is the last box from this click alone, or
            // null when the click showed none.
            Application.DoEvents();
            return Messages.LastOrDefault();
        }

        /// <summary>
        /// A key press in the window, as the window raises it.
        /// </summary>
        public void Key(Keys key)
        {
            // Invoking the protected OnKeyDown raises the form's KeyDown, which HostForm wires to
            // PassOnKeys.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { new KeyEventArgs(key) });
        }

        public T Block<T>(int block) where T : struct
        {
            return BctConvert.BytesToStruct<T>(Device.Blocks[block]);
        }

        /// <summary>
        /// Whether the control's listener is still open.
        /// </summary>
        public bool Listening()
        {
            // Reads the private fields netTran and udpClient by name, so renaming either one
            // breaks this check.
            object netTran = typeof(NetControlU).GetField("netTran", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Control);
            UdpClient udpClient = (UdpClient)typeof(NetTranU).GetField("udpClient", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(netTran);
            // A UdpClient that has been closed no longer has a Client socket, and that is what
            // this reads.
            return udpClient.Client != null;
        }

        private void CloseBoxes(object sender, EventArgs e)
        {
            // ToArray takes a copy first, because closing a form changes Application.OpenForms
            // while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Only forms with a private msgbox_text field count as boxes, and all others, the
                // host window among them, are skipped.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null) continue;
                Messages.Add((string)text.GetValue(f));
                f.Close();
            }
        }

        public void Dispose()
        {
            boxCloser.Stop();
            boxCloser.Dispose();
            // Esc or Save may already have closed and disposed the window, so Close is called only
            // on a live one.
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
            Control.Close();
            Application.DoEvents();
            if (Device != null)
            {
                Device.Stop();
                // Stop closes the socket, Receive then throws and Run returns, so Join does not
                // hang.
                deviceThread.Join();
            }
            // Leaves the settings in English without BAUDRATE for whatever runs next.
            WriteSettings("en", false);
        }
    }
}
