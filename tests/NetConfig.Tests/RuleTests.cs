/*
 * Tests the parameter fetch's failure paths and the byte-conversion rules, mostly through a
 * Harness that hosts the form against a DeviceStub answering on the network. The UI tests show the
 * form, edit text boxes, click buttons and check the status text that Show and Click return, and
 * Block reads back a parameter block the stub received on save. The BctConvert tests pin byte
 * order for addresses and ports and the rules for parsing hex. NetTranU_Failures drives the
 * transport directly against a stub on its own thread, so its cleanup runs in a finally block.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SOLRINIX.NetConfig.Tests
{
    /// <summary>
    /// The error paths of the fetch and the rules that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void Get_WrongPassword_ShowsErrorAndLeavesButtonsDisabled()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                // With a wrong password the fetch fails, so Save, Default and Set must stay
                // disabled.
                h.Find<TextBox>("txtPassword").Text = "wrong";
                Assert.Equal("Get Public Parameters Error!", h.Click("btnGetInfo"));
                Assert.False(h.Find<Button>("btnSaveInfo").Enabled);
                Assert.False(h.Find<Button>("btnDefInfo").Enabled);
                Assert.False(h.Find<Button>("btnSetInfo").Enabled);
            }
        }

        [Fact]
        public void Get_NoDevice_ShowsError()
        {
            // With no device answering, the error already appears when the form is shown, before
            // any click.
            using (Harness h = new Harness(device: false))
            {
                Assert.Equal("Get Public Parameters Error!", h.Show());
                Assert.False(h.Find<Button>("btnSaveInfo").Enabled);
            }
        }

        [Fact]
        public void OlderDevice_HidesHeartGroup_AndSaveSendsBaseAndDataOnly()
        {
            using (Harness h = new Harness(old: true))
            {
                Assert.Equal("Get All Parameters ok!", h.Show());
                // An older device leaves the heartbeat group hidden and its text box empty.
                Assert.False(h.Find<GroupBox>("grbHeart").Visible);
                Assert.Equal("", h.Find<TextBox>("txtHeartData").Text);
                h.Find<TextBox>("txtIP").Text = "192.168.1.70";
                Assert.StartsWith("Save Parameters ok,", h.Click("btnSaveInfo"));
                // Block 0 is the base block, and the edited address arrives in the order it was
                // typed.
                Assert.Equal(new byte[] { 192, 168, 1, 70 }, h.Block<NetDevParamUBase>(0).LocalIP);
                Assert.True(h.Device.Saved);
            }
        }

        [Fact]
        public void Save_HeartbeatThatIsNotHex_IsSentEmpty()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                // "XY12" is not hex and "123" has an odd length, so both fail to parse, as
                // BctConvert_Hex shows.
                h.Find<TextBox>("txtHeartData").Text = "XY12";
                h.Find<TextBox>("txtRegisterData").Text = "123";
                h.Click("btnSaveInfo");
                NetDevParamUHeart heart = h.Block<NetDevParamUHeart>(2);
                // After a parse failure, the save sends zero lengths and all-zero buffers instead
                // of aborting.
                Assert.Equal(0, heart.heartlen);
                Assert.Equal(0, heart.registerlen);
                Assert.True(heart.heatbeat.All(b => b == 0));
                Assert.True(heart.registers.All(b => b == 0));
            }
        }

        [Fact]
        public void BctConvert_ByteOrders()
        {
            // true keeps the written order and false reverses it, so 20108, which is 0x4E8C,
            // becomes 4E 8C or 8C 4E.
            Assert.Equal(new byte[] { 192, 168, 1, 50 }, BctConvert.IPToBytes("192.168.1.50", true));
            Assert.Equal(new byte[] { 50, 1, 168, 192 }, BctConvert.IPToBytes("192.168.1.50", false));
            Assert.Equal("192.168.1.50", BctConvert.BytesToIP(new byte[] { 0, 192, 168, 1, 50 }, 1, true));
            Assert.Equal("192.168.1.50", BctConvert.BytesToIP(new byte[] { 50, 1, 168, 192 }, 0, false));
            Assert.Equal(new byte[] { 0x4E, 0x8C }, BctConvert.PortToBytes("20108", true));
            Assert.Equal(new byte[] { 0x8C, 0x4E }, BctConvert.PortToBytes("20108", false));
            Assert.Equal(20108, BctConvert.BytesToPort(new byte[] { 0, 0x4E, 0x8C }, 1, true));
            Assert.Equal(20108, BctConvert.BytesToPort(new byte[] { 0x8C, 0x4E }, 0, false));
            // 70000 is above 65535, the largest value two bytes can hold, so it overflows.
            Assert.Throws<OverflowException>(() => BctConvert.PortToBytes("70000", true));
        }

        [Fact]
        public void BctConvert_Hex()
        {
            Assert.Equal(new byte[] { 0xAA, 0x55, 0x01 }, BctConvert.HexStringToByteArray("aA5501"));
            Assert.Equal("5501", BctConvert.ByteArrayToHexString(new byte[] { 0xAA, 0x55, 0x01 }, 1, 2));
            Assert.Empty(BctConvert.HexStringToByteArray(""));
            // An odd length throws FormatException, while a non-hex digit throws some
            // ArgumentException.
            Assert.Throws<FormatException>(() => BctConvert.HexStringToByteArray("123"));
            Assert.ThrowsAny<ArgumentException>(() => BctConvert.HexStringToByteArray("XY"));
        }

        [Fact]
        public void NetTranU_Failures()
        {
            Harness.WriteSettings("en", false);
            DeviceStub device = new DeviceStub(1901, Harness.Mac, false);
            Thread thread = new Thread(device.Run);
            thread.Start();
            NetTranU netTran = new NetTranU();
            netTran.Listen("127.0.0.1", Harness.LocalPort);
            try
            {
                // GetParam returns 1 on success, 0 for a wrong password, and -1 when the wrong MAC
                // gets no reply.
                Assert.Equal(1, netTran.GetParam(Target(Harness.Mac, 1901), "admin", "admin"));
                Assert.Equal(0x41, netTran.ParamUBase.Ver);
                Assert.Equal(0, netTran.GetParam(Target(Harness.Mac, 1901), "admin", "nimda"));
                Assert.Equal(-1, netTran.GetParam(Target("00-11-22-33-44-66", 1901), "admin", "admin"));
                // Nothing answers on port 1903, so the save returns -1 and the stub records no
                // save.
                Assert.Equal(-1, netTran.SaveParam(Target(Harness.Mac, 1903)));
                Assert.False(device.Saved);
            }
            finally
            {
                // Close the transport first, then stop the stub, and join so its thread does not
                // outlive the test.
                netTran.Close();
                device.Stop();
                thread.Join();
            }
        }

        /// <summary>
        /// Builds a target from a MAC and a broadcast endpoint on the given port.
        /// </summary>
        private static BctParam Target(string mac, int port)
        {
            BctParam bctParam = new BctParam();
            bctParam.MAC = mac;
            bctParam.RemoteIPE = new IPEndPoint(IPAddress.Parse("255.255.255.255"), port);
            return bctParam;
        }
    }
}
