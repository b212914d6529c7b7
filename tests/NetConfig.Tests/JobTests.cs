/*
 * Runs the control end to end: each test builds a Harness, shows the window so that the control
 * fetches all blocks from DeviceStub on load, then changes controls and checks box texts, control
 * values and the bytes the stub now holds. Values read before Show or after Default are the
 * control's own defaults, and values read after Show trace back to the blocks the stub builds in
 * its constructor. Tests on port 1902 expect no Modbus box and a reset where 1901 gives a save.
 * Each using block disposes its Harness, which also stops the stub and rewrites the settings.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLRINIX.NetConfig.Tests
{
    /// <summary>
    /// One test a job of the control, in its host window against the device stand-in.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_ShowsDeviceAndDefaults_ThenFetchesOnLoad()
        {
            using (Harness h = new Harness())
            {
                // Before Show the Load handler has not run, so nothing has been fetched: the
                // fields hold defaults and Set is still disabled.
                Assert.Equal("Current device IP:127.0.0.1   MAC:" + Harness.Mac, h.Find<Label>("lblStatus").Text);
                Assert.Equal("192.168.2.116", h.Find<TextBox>("txtIP").Text);
                Assert.Equal(Harness.Mac, h.Find<TextBox>("txtMac").Text);
                Assert.False(h.Find<Button>("btnSetInfo").Enabled);

                // Show runs Load, which fetches the blocks. The title reaches the window through
                // the control's TextChanged, which HostForm copies into Text.
                Assert.Equal("Get All Parameters ok!", h.Show());
                Assert.Equal("NET SETTINGS(UT Version)", h.Form.Text);
                Assert.True(h.Find<Button>("btnSaveInfo").Enabled);
            }
        }

        [Fact]
        public void Get_ShowsTheDeviceValues()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                Assert.Equal("192.168.1.50", h.Find<TextBox>("txtIP").Text);
                Assert.Equal("255.255.255.0", h.Find<TextBox>("txtNetMask").Text);
                Assert.Equal("7", h.Find<TextBox>("txtDevID").Text);
                Assert.True(h.Find<CheckBox>("chkIDType1").Checked);
                Assert.False(h.Find<CheckBox>("chkIDType2").Checked);
                Assert.Equal("8080", h.Find<TextBox>("txtHttpPort").Text);
                // The Baudrate bytes 00 C2 01 00, read least significant first, give 0x0001C200 =
                // 115200.
                Assert.Equal("115200", h.Find<ComboBox>("cmbBaudRate").Text);
                // DataSize 8 appears as index 3 and Parity 3 as index 2, while WorkMode 1 further
                // down appears as index 1.
                Assert.Equal(3, h.Find<ComboBox>("cmbData").SelectedIndex);
                Assert.Equal(2, h.Find<ComboBox>("cmbParity").SelectedIndex);
                Assert.Equal("20108", h.Find<TextBox>("txtPort").Text);
                Assert.Equal("192.168.1.100", h.Find<TextBox>("txtRemoteIP").Text);
                Assert.Equal(1, h.Find<ComboBox>("cmbServType").SelectedIndex);
                Assert.Equal(1, h.Find<ComboBox>("cmbHttpdMode").SelectedIndex);
                Assert.True(h.Find<GroupBox>("grbHeart").Visible);
                Assert.True(h.Find<CheckBox>("chkIsEnabledHeart").Checked);
                Assert.True(h.Find<CheckBox>("chkIsEnabledRegister").Checked);
                // hearttimes 00 3C is 60. heartlen 2 keeps only AA 55 of the 20 heartbeat bytes,
                // and registerlen 3 keeps only 01 02 03.
                Assert.Equal(60, h.Find<NumericUpDown>("nudHeartInterval").Value);
                Assert.Equal("AA55", h.Find<TextBox>("txtHeartData").Text);
                Assert.Equal("010203", h.Find<TextBox>("txtRegisterData").Text);
                Assert.StartsWith("/data", h.Find<TextBox>("txtHttpdUrl").Text);
                Assert.StartsWith("Content-Type: text/plain", h.Find<TextBox>("txtHttpdHead").Text);
            }
        }

        [Fact]
        public void Set_SendsBaseAndDataBlocks()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                // A copy of the heartbeat block taken before the click, used below to show that
                // Set leaves block 2 alone.
                byte[] heart = h.Device.Blocks[2].ToArray();
                h.Find<TextBox>("txtIP").Text = "192.168.1.60";
                h.Find<TextBox>("txtDevID").Text = "9";
                h.Find<ComboBox>("cmbBaudRate").Text = "9600";
                h.Find<TextBox>("txtRemotePort").Text = "30000";

                // Set sends the base and data blocks only, and afterwards neither a save nor a
                // reset has been requested.
                Assert.Equal("Set All Parameters ok!", h.Click("btnSetInfo"));
                NetDevParamUBase b = h.Block<NetDevParamUBase>(0);
                Assert.Equal(new byte[] { 192, 168, 1, 60 }, b.LocalIP);
                // 9 is stored as two bytes, most significant first.
                Assert.Equal(new byte[] { 0, 9 }, b.DevID);
                // 0x80 stays set because the DHCP box still holds the static mode fetched on load.
                Assert.Equal(0x80, b.Flags);
                NetDevParamUData d = h.Block<NetDevParamUData>(1);
                // 9600 = 0x2580, stored least significant byte first, unlike the ports.
                Assert.Equal(new byte[] { 0x80, 0x25, 0x00, 0x00 }, d.Baudrate);
                // 30000 = 0x7530, stored most significant byte first.
                Assert.Equal(new byte[] { 0x75, 0x30 }, d.TelnetRemotePort);
                Assert.Equal(heart, h.Device.Blocks[2]);
                Assert.False(h.Device.Saved || h.Device.Reset);
            }
        }

        [Fact]
        public void Default_FillsTheFormOnly()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                // Deep copies of all five blocks, compared below, because Default must change only
                // the form and never the device.
                byte[][] before = h.Device.Blocks.Select(b => b.ToArray()).ToArray();
                h.Click("btnDefInfo");
                Assert.Equal("192.168.2.116", h.Find<TextBox>("txtIP").Text);
                Assert.Equal("49152", h.Find<TextBox>("txtPort").Text);
                Assert.Equal(3, h.Find<ComboBox>("cmbServType").SelectedIndex);
                Assert.True(h.Find<CheckBox>("chkIDType5").Checked);
                Assert.False(h.Find<CheckBox>("chkIDType1").Checked);
                Assert.Equal(before, h.Device.Blocks);
            }
        }

        [Theory]
        [InlineData(1901, true)]
        [InlineData(1902, false)]
        public void SaveAndReboot_SendsAllBlocks_ThenSavesOn1901_ElseResets(int port, bool saved)
        {
            // The theory runs once on the stub's default port 1901, where Save ends with a save,
            // and once on 1902, where it ends with a reset.
            using (Harness h = new Harness(port))
            {
                h.Show();
                h.Find<TextBox>("txtGateWay").Text = "192.168.1.254";
                // Index 1 of the stop list is stored as StopBits 2.
                h.Find<ComboBox>("cmbStop").SelectedIndex = 1;
                // 300 = 0x012C, which is stored as 1, 44.
                h.Find<NumericUpDown>("nudHeartInterval").Value = 300;
                // The text 0102 becomes two bytes with heartlen 2, and clearing the heartbeat box
                // turns the stub's Flags 0x11 into 0x10.
                h.Find<TextBox>("txtHeartData").Text = "0102";
                h.Find<CheckBox>("chkIsEnabledHeart").Checked = false;
                h.Find<TextBox>("txtHttpdUrl").Text = "/post";
                h.Find<TextBox>("txtHttpdHead").Text = "Accept: */*";

                // Save sends all five blocks first, which is why every edit above appears in the
                // stub's blocks.
                Assert.StartsWith("Save Parameters ok,", h.Click("btnSaveInfo"));
                Assert.Equal(new byte[] { 192, 168, 1, 254 }, h.Block<NetDevParamUBase>(0).LocalGateWay);
                Assert.Equal(2, h.Block<NetDevParamUData>(1).StopBits);
                NetDevParamUHeart heart = h.Block<NetDevParamUHeart>(2);
                Assert.Equal(new byte[] { 1, 44 }, heart.hearttimes);
                Assert.Equal(2, heart.heartlen);
                Assert.Equal(new byte[] { 1, 2 }, heart.heatbeat.Take(2));
                Assert.Equal(0x10, heart.Flags);
                NetDevParamUHttpd url = h.Block<NetDevParamUHttpd>(3);
                Assert.Equal("/post", System.Text.Encoding.Default.GetString(url.httpd_url, 0, url.url_len));
                NetDevParamUHttphead head = h.Block<NetDevParamUHttphead>(4);
                Assert.Equal("Accept: */*", System.Text.Encoding.Default.GetString(head.httpd_btemp, 0, head.head_len));
                Assert.Equal(saved, h.Device.Saved);
                Assert.Equal(!saved, h.Device.Reset);
                // After Save the window is disposed and the control's socket is closed, so Dispose
                // only has the stub left to stop.
                Assert.True(h.Form.IsDisposed);
                Assert.False(h.Listening());
            }
        }

        [Fact]
        public void Modbus_FollowsFlag0x04On1901_AndHttpdForcesNone()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                // On 1901 the stub's data Flags 0x04 selects index 1, and on 1902 the box is
                // hidden.
                ComboBox modbus = h.Find<ComboBox>("cmbModbus");
                Assert.True(modbus.Visible);
                Assert.Equal(1, modbus.SelectedIndex);

                modbus.SelectedIndex = 0;
                h.Click("btnSetInfo");
                Assert.Equal(0, h.Block<NetDevParamUData>(1).Flags & 0x04);

                modbus.SelectedIndex = 1;
                // Choosing service type index 4 forces Modbus back to index 0 at once, with no
                // click.
                h.Find<ComboBox>("cmbServType").SelectedIndex = 4;
                Assert.Equal(0, modbus.SelectedIndex);
            }
            // The first Harness is disposed by now, which frees local port 49000 and the settings
            // file for this one.
            using (Harness h = new Harness(1902))
            {
                h.Show();
                Assert.False(h.Find<ComboBox>("cmbModbus").Visible);
            }
        }

        [Fact]
        public void DhcpMode_BlanksAddresses_StaticReloadsThem()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                ComboBox dhcp = h.Find<ComboBox>("cmbDhcpMode");
                TextBox ip = h.Find<TextBox>("txtIP");
                // Index 0 blanks and disables the address boxes.
                dhcp.SelectedIndex = 0;
                Assert.Equal("", ip.Text);
                Assert.False(ip.Enabled);

                h.Click("btnSetInfo");
                NetDevParamUBase b = h.Block<NetDevParamUBase>(0);
                Assert.Equal(0, b.Flags);
                Assert.Equal(new byte[] { 192, 168, 1, 50 }, b.LocalIP);

                ip.Text = "10.0.0.1";
                dhcp.SelectedIndex = 1;
                Assert.Equal("192.168.1.50", ip.Text);
                Assert.True(ip.Enabled);
            }
        }

        [Fact]
        public void ServiceType_ServerModesHideTheServerPanel()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                ComboBox type = h.Find<ComboBox>("cmbServType");
                Panel remote = h.Find<Panel>("pnlRemote");
                Assert.True(remote.Visible);
                // Indexes 2 and 3 hide the server panel, and index 4 shows it again, as does index
                // 1 after the fetch.
                type.SelectedIndex = 2;
                Assert.False(remote.Visible);
                type.SelectedIndex = 4;
                Assert.True(remote.Visible);
                type.SelectedIndex = 3;
                Assert.False(remote.Visible);
            }
        }

        [Fact]
        public void ShowCheckBoxes_ShowAndHideTheirPanels()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                // Each array names a show check box followed by the panels it controls;
                // chkIsShowComport controls two panels.
                foreach (string[] pair in new[] { new[] { "chkIsShowComport", "pnlCom", "pnlExp" }, new[] { "chkIsShowOther", "pnlOtherSettings" },
                    new[] { "chkIsShowHeart", "pnlHeartSettings" }, new[] { "chkIsShowHttpd", "pnlHttpdSettings" } })
                {
                    CheckBox show = h.Find<CheckBox>(pair[0]);
                    foreach (bool on in new[] { true, false })
                    {
                        show.Checked = on;
                        // Both states are tried, so a panel that stays visible or stays hidden
                        // fails the test.
                        foreach (string panel in pair.Skip(1)) Assert.Equal(on, h.Find<Panel>(panel).Visible);
                    }
                }
            }
        }

        /// <summary>
        /// tw shares zh's title and status text but has its own button text. In every language the
        /// DHCP list has two items, with static selected after the fetch.
        /// </summary>
        [Theory]
        [InlineData("en", "NET SETTINGS(UT Version)", "Get Settings", "Current device IP:")]
        [InlineData("zh", "网络参数配置(UT版)", "获取参数", "当前设备IP:")]
        [InlineData("tw", "网络参数配置(UT版)", "獲取參數", "当前设备IP:")]
        public void Language_LabelsButtonsAndTitle(string language, string title, string getButton, string status)
        {
            using (Harness h = new Harness(language: language))
            {
                h.Show();
                Assert.Equal(title, h.Form.Text);
                Assert.Equal(getButton, h.Find<Button>("btnGetInfo").Text);
                Assert.StartsWith(status, h.Find<Label>("lblStatus").Text);
                Assert.Equal(2, h.Find<ComboBox>("cmbDhcpMode").Items.Count);
                Assert.Equal(1, h.Find<ComboBox>("cmbDhcpMode").SelectedIndex);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Keys_EnableSerialPanelOnlyWithBaudrate_EscClosesListenerAndWindow(bool baudrate)
        {
            using (Harness h = new Harness(baudrate: baudrate))
            {
                h.Show();
                // A key other than Esc only passes through PassOnKeys. pnlCom is expected to be
                // enabled afterwards only when the settings hold BAUDRATE.
                h.Key(System.Windows.Forms.Keys.A);
                Assert.Equal(baudrate, h.Find<Panel>("pnlCom").Enabled);
                Assert.True(h.Listening());
                // Esc runs Cancel, which closes the window, and FormClosed then closes the control
                // and its socket.
                h.Key(System.Windows.Forms.Keys.Escape);
                Assert.False(h.Listening());
                Assert.True(h.Form.IsDisposed);
            }
        }

        [Fact]
        public void Close_ClosesTheListener()
        {
            using (Harness h = new Harness())
            {
                h.Show();
                // Closing the window without Save closes the listener through FormClosed and sends
                // neither a save nor a reset.
                h.Form.Close();
                Assert.False(h.Listening());
                Assert.False(h.Device.Saved || h.Device.Reset);
            }
        }
    }
}
