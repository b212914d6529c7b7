/*
 * Reads a network device's settings through netTran, shows them for editing, then writes them back
 * and saves or resets the device. The constructor points the remote endpoint of mBctParam at the
 * broadcast address, starts netTran listening on the local endpoint and fills the form with
 * defaults, and loading the control then queues a fetch. Each ShowNDevParam overload unpacks one
 * parameter block held by netTran into controls, and each SetNDevParam overload packs controls
 * back into the matching block passed by ref. A fetch must succeed before the set, default and
 * save buttons are enabled. Saving writes the base and data blocks, writes three more blocks when
 * the device reports Ver 0x41, and then asks the device to save or reset.
 */
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// The parameter blocks inside netTran are shared state: the Show overloads read from them, the
    /// Set overloads write into them, and the buttons send them to the device.
    /// </summary>
    public class NetControlU : BaseControl
    {
        private Panel pnlButton;
        private Button btnSaveInfo;
        private Button btnDefInfo;
        private Button btnSetInfo;
        private Button btnGetInfo;
        private Label lblStatus;
        private Panel pnlRemote;
        private Label lblRemotePort;
        private TextBox txtRemotePort;
        private Label lblRemoteIP;
        private TextBox txtRemoteIP;
        private Panel pnlLocal;
        private Label lblIP;
        private Label lblPort;
        private TextBox txtIP;
        private TextBox txtGateWay;
        private TextBox txtPort;
        private Label lblNetMask;
        private Label lblGateWay;
        private TextBox txtNetMask;
        private Panel pnlBase;
        private Label lblDevName;
        private TextBox txtDevName;
        private Label lblDhcpMode;
        private ComboBox cmbDhcpMode;
        private Label lblMac;
        private TextBox txtMac;
        private Label lblServType;
        private ComboBox cmbServType;
        private ComboBox cmbModbus;
        private Panel pnlBody;
        private GroupBox grbBase;
        private GroupBox grbOther;
        private GroupBox grbComport;
        private Panel pnlOtherSettings;
        private Label lblHttpPort;
        private TextBox txtHttpPort;
        private TextBox txtPassword;
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txtUserName;
        private Panel pnlExp;
        private CheckBox chkIDType8;
        private CheckBox chkIDType6;
        private CheckBox chkIDType7;
        private CheckBox chkIDType5;
        private CheckBox chkIDType4;
        private CheckBox chkIDType3;
        private CheckBox chkIDType2;
        private CheckBox chkIDType1;
        private Label lblDevIDType;
        private Label lblDevID;
        private TextBox txtDevID;
        private Panel pnlCom;
        private ComboBox cmbStop;
        private ComboBox cmbData;
        private ComboBox cmbParity;
        private Label lblComPara;
        private Label lblBaudRate;
        private ComboBox cmbBaudRate;
        private Panel panel1;
        private Label lblComportAttend;
        private CheckBox chkIsShowComport;
        private Panel panel2;
        private Label lblOtherAttend;
        private CheckBox chkIsShowOther;
        private GroupBox grbHeart;
        private Panel pnlHeartSettings;
        private Panel panel4;
        private Label label4;
        private CheckBox chkIsShowHeart;
        private Panel panel3;
        private CheckBox chkIsEnabledHeart;
        private NumericUpDown nudHeartInterval;
        private Panel panel5;
        private CheckBox chkIsEnabledRegister;
        private Label label1;
        private Panel panel7;
        private CheckBox chIsLinkRegister;
        private CheckBox chkIsSendRegister;
        private TextBox txtRegisterData;
        private Label lblRegisterData;
        private Panel panel8;
        private TextBox txtHeartData;
        private Label lblHeartData;
        private Label label5;
        private Label label3;
        private GroupBox grbHttpdSettings;
        private Panel panel9;
        private Label label8;
        private CheckBox chkIsShowHttpd;
        private Panel pnlHttpdSettings;
        private Label lblHttpdUrl;
        private TextBox txtHttpdUrl;
        private Label lblHttpdHead;
        private TextBox txtHttpdHead;
        private ComboBox cmbHttpdMode;
        private Label lblHttpdMode;
        /// <summary>
        /// Describes the target device (IP, MAC) and the local and remote endpoints that every
        /// netTran call in this control is given.
        /// </summary>
        private BctParam mBctParam = new BctParam();
        /// <summary>
        /// Holds the parameter blocks (ParamUBase, ParamUData, ParamUHeart, ParamUHttpd,
        /// ParamUHttphead) read from and written to the device.
        /// </summary>
        private NetTranU netTran = new NetTranU();

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before InitBroadcast
        /// writes to lblStatus and fills them with defaults.
        /// </summary>
        public NetControlU(BctParam bctParam)
        {
            mBctParam = bctParam;
            mBctParam.RemoteIPE = new IPEndPoint(IPAddress.Parse("255.255.255.255"), bctParam.RemoteIPE.Port);
            //界面设计初始化
            InitializeComponent();
            //界面初始化
            InitBroadcast();
            //参数初始化
            InitInfo();

            // cmbModbus is visible only when the remote port is 1901, and that visibility also
            // selects save versus reset in btnSaveInfo_Click and gates the Modbus flag bit.
            if (bctParam.RemoteIPE.Port == 1901) cmbModbus.Visible = true;
        }



        /// <summary>
        /// BeginInvoke queues the fetch on the UI message loop, so it runs after the base load
        /// handler has returned.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            //父类Load
            base.ControlLoad(sender, e);
            //获取参数
            this.BeginInvoke(new MethodInvoker(() => { btnGetInfo_Click(btnGetInfo, e); }));
        }

        /// <summary>
        /// Relabels the controls by consuming one array entry per control, in a fixed order.
        /// </summary>
        public override void ChangeLanguage()
        {
            //定义要翻译的语言
            try
            {
                // The three arrays must stay parallel, with 32 entries each, and in the same order
                // as the assignments below, because shows is read only by position through index.
                string[] enstr = { "Get Settings", "Set Settings", "Default Settings", "Save&&Reboot", "Base Settings", "Serial Settings", "Other Settings", "Server Type" //管理
, "DHCP Mode", "DHCP", "Static IP", "Mac Address", "Dev Name", "Device IP", "Device Port", "Gateway", "Net Mask", "Server IP", "Server Port" //网络参数
, "Show", "**This form parameter is generally default, not need change.", "Baudtate", "Parity/Data/Stop", "Device ID", "Device ID Type", "Send ID when connected", "Send data with ID" //串口参数
, "Show", "**This form parameter is generally default, not need change.", "HTTP Port", "User Name", "Password"}; //其他参数
                string[] zhstr = { "获取参数", "设置参数", "默认参数", "保存&&重启", "基本参数", "COM参数", "其他参数", "服务类型"//管理
 , "DHCP模式", "自动获取", "静态IP", "Mac地址", "设备名称", "设备IP地址", "设备IP端口", "默认网关", "子网掩码", "服务器IP地址", "服务器IP端口"//网络参数
 , "显示", "**此界面参数一般保持默认值.", "串口波特率", "校验/数据/停止", "设备ID", "设备ID类型", "连接后发送ID", "发送数据时携带ID"//串口参数
 , "显示", "**此界面参数一般保持默认值.", "HTTP服务端口", "用户名", "密码" };//其他参数
                string[] twstr = { "獲取參數", "配置參數", "默認參數", "保存&&重啟", "基本參數", "COM參數", "其他參數", "服務類型" //管理
 , "DHCP模式", "自動獲取", "靜態IP", "Mac地址", "設備名稱", "設備IP地址", "設備IP端口", "默認網關", "子網掩碼", "服務器IP地址", "服務器IP端口" //網絡參數
 , "顯示", "**此界面參數一般保持默認值.", "串行速率", "校驗/數據/停止", "設備ID", "設備ID類型", "連線后發送ID", "發送數據時攜帶ID"//串口參數
 , "顯示", "**此界面參數一般保持默認值.", "HTTP服務端口", "用戶名", "密碼" };//其他參數
                //取回显示语言
                string[] shows = IniSettings.LoadLanguage("net/netu", enstr, zhstr, twstr);
                int dhcpIndex = 0, index = 0;

                //窗体
                Text = IniSettings.GetLanguageString("NET SETTINGS(UT Version)", "网络参数配置(UT版)");
                //语言替换开始

                //控件赋值开始
                //button
                btnGetInfo.Text = shows[index++];
                btnSetInfo.Text = shows[index++];
                btnDefInfo.Text = shows[index++];
                btnSaveInfo.Text = shows[index++];
                //groupbox
                grbBase.Text = shows[index++];
                grbComport.Text = shows[index++];
                grbOther.Text = shows[index++];
                //label
                lblServType.Text = shows[index++];
                lblDhcpMode.Text = shows[index++];
                // Items.Clear resets SelectedIndex to -1, so the current choice is saved first and
                // restored once the two translated items are back.
                dhcpIndex = cmbDhcpMode.SelectedIndex;
                cmbDhcpMode.Items.Clear();
                cmbDhcpMode.Items.Add(shows[index++]);
                cmbDhcpMode.Items.Add(shows[index++]);
                // Restoring the index raises cmbDhcpMode_SelectedIndexChanged only if the value
                // differs, which refills the IP fields from netTran.ParamUBase.
                cmbDhcpMode.SelectedIndex = dhcpIndex;
                lblMac.Text = shows[index++];
                lblDevName.Text = shows[index++];
                lblIP.Text = shows[index++];
                lblPort.Text = shows[index++];
                lblGateWay.Text = shows[index++];
                lblNetMask.Text = shows[index++];
                lblRemoteIP.Text = shows[index++];
                lblRemotePort.Text = shows[index++];
                chkIsShowComport.Text = shows[index++];
                lblComportAttend.Text = shows[index++];
                lblBaudRate.Text = shows[index++];
                lblComPara.Text = shows[index++];
                lblDevID.Text = shows[index++];
                lblDevIDType.Text = shows[index++];
                // The "Send ID when connected" and "Send data with ID" entries map to the first
                // two ID type check boxes; the other six keep their designer text.
                chkIDType1.Text = shows[index++];
                chkIDType2.Text = shows[index++];
                chkIsShowOther.Text = shows[index++];
                lblOtherAttend.Text = shows[index++];
                lblHttpPort.Text = shows[index++];
                lblUserName.Text = shows[index++];
                lblPassword.Text = shows[index++];
                //控件赋值结束
            }
            catch { }
        }

        /// <summary>
        /// pnlCom starts disabled in the designer, so the baud rate and parity settings can be
        /// edited only when the settings contain the BAUDRATE key.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            //串口
            if (IniSettings.KeyContains("BAUDRATE"))
            {//否则管理的时候不能设置其他的
                if (!pnlCom.Enabled) pnlCom.Enabled = true;
            }
            //ESC按键
            if (e.KeyCode == Keys.Escape) Close();
            //父类要通过子类转传
            base.PassOnKeys(sender, e);
        }

        /// <summary>
        /// Closes netTran, the object InitBroadcast set listening, and does not call the base
        /// Close.
        /// </summary>
        public override void Close()
        {
            netTran.Close();
        }

        /// <summary>
        /// Shows the device IP and MAC, opens the listener on the local endpoint, then loads
        /// default values so the form is filled before any fetch.
        /// </summary>
        private void InitBroadcast()
        {
            //显示本地IP
            lblStatus.Text = IniSettings.GetLanguageString("Current device IP:", "当前设备IP:") + mBctParam.IP + "   MAC:" + mBctParam.MAC;
            lblStatus.Font = new Font(lblStatus.Font.FontFamily, 10f, FontStyle.Bold);
            //监听上位机端，出错异常要显示
            netTran.Listen(mBctParam.LocalIPE.Address.ToString(), mBctParam.LocalIPE.Port);
            //缺省参数
            DefNDevParam();
        }

        private void InitInfo()
        {
            // Set stays disabled until btnGetInfo_Click completes a successful fetch; in the
            // designer the button is also hidden.
            btnSetInfo.Enabled = false;
        }
        /// <summary>
        /// 获取参数数据
        /// </summary>
        /// <param name="para"></param>
        public void ShowNDevParam(NetDevParamUBase para)
        {
            cmbDhcpMode.Enabled = true;
            // The DHCP mode is the top bit of Flags: 0x80 >> 7 gives 1 (Static IP), and any value
            // below 0x80 gives 0 (DHCP).
            cmbDhcpMode.SelectedIndex = (para.Flags >> 7);
            // The addresses are taken from netTran.ParamUBase rather than from para, and they are
            // shown only in Static IP mode; DHCP blanks them.
            txtIP.Text = (cmbDhcpMode.SelectedIndex == 1) ? BctConvert.BytesToIP(netTran.ParamUBase.LocalIP, 0, true) : "";
            txtGateWay.Text = (cmbDhcpMode.SelectedIndex == 1) ? BctConvert.BytesToIP(netTran.ParamUBase.LocalGateWay, 0, true) : "";
            txtNetMask.Text = (cmbDhcpMode.SelectedIndex == 1) ? BctConvert.BytesToIP(netTran.ParamUBase.LocalNetMask, 0, true) : "";
            // DevID is decoded by the same helper used for ports; the text box allows at most 5
            // characters.
            txtDevID.Text = BctConvert.BytesToPort(para.DevID, 0, true).ToString();
            // Each of the eight ID type check boxes mirrors one bit of DevIDType, from 0x01 for
            // the first to 0x80 for the eighth.
            chkIDType1.Checked = (para.DevIDType & 0x01) > 0;
            chkIDType2.Checked = (para.DevIDType & 0x02) > 0;
            chkIDType3.Checked = (para.DevIDType & 0x04) > 0;
            chkIDType4.Checked = (para.DevIDType & 0x08) > 0;
            chkIDType5.Checked = (para.DevIDType & 0x10) > 0;
            chkIDType6.Checked = (para.DevIDType & 0x20) > 0;
            chkIDType7.Checked = (para.DevIDType & 0x40) > 0;
            chkIDType8.Checked = (para.DevIDType & 0x80) > 0;
            txtDevName.Text = System.Text.Encoding.Default.GetString(para.ModName);
            txtHttpPort.Text = BctConvert.BytesToPort(para.HttpServerPort, 0, true).ToString();
            txtUserName.Text = System.Text.Encoding.Default.GetString(para.Username);
            txtPassword.Text = System.Text.Encoding.Default.GetString(para.Password);
        }

        public void ShowNDevParam(NetDevParamUData para)
        {
            try
            {
                // Baudrate is stored least significant byte first. For example, [0x00, 0xC2, 0x01,
                // 0x00] gives 0x01*65536 + 0xC2*256 + 0 = 115200.
                string baudrate = ((para.Baudrate[3] * 65536 * 256) + (para.Baudrate[2] * 65536) + (para.Baudrate[1] * 256) + para.Baudrate[0]).ToString();
                // The list-style combo shows only its items, so a rate that the list lacks is
                // added to it, and a save sends it back.
                if (!cmbBaudRate.Items.Contains(baudrate)) cmbBaudRate.Items.Add(baudrate);
                cmbBaudRate.Text = baudrate;
                // The stored values are offsets from the list starts: data bits 5..8 map to index
                // 0..3, parity 1..5 to NONE..SPACE, and stop bits 1..2 to index 0..1. A value
                // outside these ranges leaves its list without a selection, and a save then keeps
                // the value read from the device.
                cmbData.SelectedIndex = ListIndex(cmbData, para.DataSize - 5);
                cmbParity.SelectedIndex = ListIndex(cmbParity, para.Parity - 1);
                cmbStop.SelectedIndex = ListIndex(cmbStop, para.StopBits - 1);
                txtPort.Text = BctConvert.BytesToPort(para.TelnetLocalPort, 0, true).ToString();
                txtRemotePort.Text = BctConvert.BytesToPort(para.TelnetRemotePort, 0, true).ToString();
                // TelnetURL is a fixed-length buffer, so its zero padding is removed before the
                // text is shown as the server address.
                txtRemoteIP.Text = System.Text.Encoding.Default.GetString(para.TelnetURL).Replace("\0","");
                // WorkMode is used directly as the index into UDP Client, TCP Client, UDP Server,
                // TCP Server and HTTPD.
                cmbServType.SelectedIndex = ListIndex(cmbServType, para.WorkMode);
                // Bit 0x04 of the data Flags selects "Modbus TCP"; HTTPD mode (index 4) then
                // forces it back to None while the combo is visible.
                cmbModbus.SelectedIndex = ((para.Flags & 0x04) > 0) ? 1 : 0;
                if (cmbModbus.Visible)
                {
                    if (cmbServType.SelectedIndex == 4) cmbModbus.SelectedIndex = 0;
                }
                // Any nonzero first PackLen byte selects 1-POST; zero selects 0-GET.
                cmbHttpdMode.SelectedIndex = (para.PackLen[0] > 0) ? 1 : 0;
            }
            catch { }
        }

        // The index when the list holds it, else -1 for no selection.
        private static int ListIndex(ComboBox cmb, int index)
        {
            return (index >= 0 && index < cmb.Items.Count) ? index : -1;
        }

        public void ShowNDevParam(NetDevParamUHeart para)
        {
            // Bits 0x01, 0x10, 0x20 and 0x40 of Flags map to the heartbeat and register check
            // boxes; the other bits are not shown.
            chkIsEnabledHeart.Checked = ((para.Flags & 0x01) > 0);
            chkIsEnabledRegister.Checked = ((para.Flags & 0x10) > 0);
            chkIsSendRegister.Checked = ((para.Flags & 0x20) > 0);
            chIsLinkRegister.Checked = ((para.Flags & 0x40) > 0);
            // The interval is stored most significant byte first, so [1, 44] gives 256 + 44 = 300.
            // The up-down accepts 5 to 65535, and a stored value outside that range throws from
            // this setter.
            nudHeartInterval.Value = para.hearttimes[0] * 256 + para.hearttimes[1];
            // Only the first heartlen bytes are shown as hex; when the length is zero the text box
            // keeps its previous contents.
            if (para.heartlen > 0) txtHeartData.Text = BctConvert.ByteArrayToHexString(para.heatbeat, 0, para.heartlen);
            if (para.registerlen > 0)  txtRegisterData.Text = BctConvert.ByteArrayToHexString(para.registers, 0, para.registerlen);
        }

        public void ShowNDevParam(NetDevParamUHttpd para)
        {
            // The whole httpd_url array is decoded; url_len is used only to decide whether to show
            // it.
            if (para.url_len > 0) txtHttpdUrl.Text = System.Text.Encoding.Default.GetString(para.httpd_url);
        }

        public void ShowNDevParam(NetDevParamUHttphead para)
        {
            // As with the URL, head_len only gates the display, and the whole httpd_btemp array is
            // decoded.
            if (para.head_len > 0) txtHttpdHead.Text = System.Text.Encoding.Default.GetString(para.httpd_btemp);
        }

        /// <summary>
        /// 设置扩展参数数据
        /// </summary>
        /// <param name="para"></param>
        public void SetNDevParam(ref NetDevParamUHeart para)
        {
            // Each line sets or clears a single bit (0xFE clears 0x01, 0xEF clears 0x10, 0xDF
            // clears 0x20, 0xBF clears 0x40) so that the other Flags bits read from the device are
            // kept.
            if (chkIsEnabledHeart.Checked) para.Flags |= 0x01; else para.Flags &= 0xFE;
            if (chkIsEnabledRegister.Checked) para.Flags |= 0x10; else para.Flags &= 0xEF;
            if (chkIsSendRegister.Checked) para.Flags |= 0x20; else para.Flags &= 0xDF;
            if (chIsLinkRegister.Checked) para.Flags |= 0x40; else para.Flags &= 0xBF;
            // Splits the interval into big-endian bytes, matching ShowNDevParam: 300 becomes [1,
            // 44].
            para.hearttimes[0] = (byte)((int)nudHeartInterval.Value >> 8);
            para.hearttimes[1] = (byte)((int)nudHeartInterval.Value);
            try
            {
                // Any failure, whether in hex parsing or in copying more bytes than heatbeat can
                // hold, lands in the catch, which stores an empty heartbeat.
                byte[] bytedata = BctConvert.HexStringToByteArray(txtHeartData.Text);
                // The byte cast keeps only the low 8 bits of the length; the text box is capped at
                // 40 characters.
                para.heartlen = (byte)bytedata.Length;
                // Clearing before the copy stops bytes from a longer earlier value from trailing
                // after the new one.
                Array.Clear(para.heatbeat, 0, para.heatbeat.Length);
                bytedata.CopyTo(para.heatbeat, 0);
            }
            catch
            {
                para.heartlen = 0;
                Array.Clear(para.heatbeat, 0, para.heatbeat.Length);
            }
            try
            {
                // The register data follows the same parse, clear and copy steps as the heartbeat,
                // with the same empty result on failure.
                byte[] bytedata = BctConvert.HexStringToByteArray(txtRegisterData.Text);
                para.registerlen = (byte)bytedata.Length;
                Array.Clear(para.registers, 0, para.registers.Length);
                bytedata.CopyTo(para.registers, 0);
            }
            catch
            {
                para.registerlen = 0;
                Array.Clear(para.registers, 0, para.registers.Length);
            }
        }

        /// <summary>
        /// Encodes the URL with the system default code page into the fixed httpd_url buffer,
        /// clearing it first; on any failure, including text longer than the buffer, the length is
        /// zeroed.
        /// </summary>
        public void SetNDevParam(ref NetDevParamUHttpd para)
        {
            try
            {
                byte[] bytedata = System.Text.Encoding.Default.GetBytes(txtHttpdUrl.Text);
                para.url_len = (byte)bytedata.Length;
                Array.Clear(para.httpd_url, 0, para.httpd_url.Length);
                bytedata.CopyTo(para.httpd_url, 0);
            }
            catch
            {
                para.url_len = 0;
                Array.Clear(para.httpd_url, 0, para.httpd_url.Length);
            }
        }

        /// <summary>
        /// Same scheme as the URL for the header text, which the text box caps at 128 characters
        /// but may span several lines.
        /// </summary>
        public void SetNDevParam(ref NetDevParamUHttphead para)
        {
            try
            {
                byte[] bytedata = System.Text.Encoding.Default.GetBytes(txtHttpdHead.Text);
                para.head_len = (byte)bytedata.Length;
                Array.Clear(para.httpd_btemp, 0, para.httpd_btemp.Length);
                bytedata.CopyTo(para.httpd_btemp, 0);
            }
            catch
            {
                para.head_len = 0;
                Array.Clear(para.httpd_btemp, 0, para.httpd_btemp.Length);
            }
        }

        /// <summary>
        /// 设置标准参数数据
        /// </summary>
        /// <param name="parambase"></param>
        public void SetNDevParam(ref NetDevParamUBase parambase)
        {
            //参数结构体初始化至少是byte[]类的
            if (parambase.DevID == null)
            {
                // A block that was never filled has null arrays, so it is rebuilt from 67 zero
                // bytes to give each array field a buffer before anything is written.
                parambase = BctConvert.BytesToStruct<NetDevParamUBase>(new byte[67]);
            }

            // This replaces the whole Flags byte, so only the DHCP bit survives: Static IP (index
            // 1) gives 0x80 and DHCP gives 0x00.
            parambase.Flags = (byte)(cmbDhcpMode.SelectedIndex << 7);
            // In DHCP mode the address fields are left as they were, because the text boxes are
            // blank and disabled.
            if (cmbDhcpMode.SelectedIndex == 1)
            {
                parambase.LocalIP = BctConvert.IPToBytes(txtIP.Text.Trim(), true);
                parambase.LocalGateWay = BctConvert.IPToBytes(txtGateWay.Text.Trim(), true);
                parambase.LocalNetMask = BctConvert.IPToBytes(txtNetMask.Text.Trim(), true);
            }
            parambase.DevID = BctConvert.PortToBytes(txtDevID.Text.Trim(), true);
            // DevIDType is rebuilt from zero, so unchecked boxes clear their bits; with only the
            // fifth box checked the result is 0x10.
            parambase.DevIDType = 0;
            if (chkIDType1.Checked) parambase.DevIDType |= 0x01;
            if (chkIDType2.Checked) parambase.DevIDType |= 0x02;
            if (chkIDType3.Checked) parambase.DevIDType |= 0x04;
            if (chkIDType4.Checked) parambase.DevIDType |= 0x08;
            if (chkIDType5.Checked) parambase.DevIDType |= 0x10;
            if (chkIDType6.Checked) parambase.DevIDType |= 0x20;
            if (chkIDType7.Checked) parambase.DevIDType |= 0x40;
            if (chkIDType8.Checked) parambase.DevIDType |= 0x80;
            // The module name is always written as this fixed 5-byte string, whatever txtDevName
            // shows; that text box is read-only.
            byte[] bytedata = System.Text.Encoding.Default.GetBytes("AD-NU");
            // These buffers are allocated at 6 bytes only when missing, and the user name and
            // password boxes are capped at 6 characters to match.
            if (parambase.ModName == null) parambase.ModName = new byte[6];
            Array.Clear(parambase.ModName, 0, parambase.ModName.Length);
            bytedata.CopyTo(parambase.ModName, 0);
            parambase.HttpServerPort = BctConvert.PortToBytes(txtHttpPort.Text.Trim(), true);
            bytedata = System.Text.Encoding.Default.GetBytes(txtUserName.Text);
            if (parambase.Username == null) parambase.Username = new byte[6];
            Array.Clear(parambase.Username, 0, parambase.Username.Length);
            bytedata.CopyTo(parambase.Username, 0);
            bytedata = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            if (parambase.Password == null) parambase.Password = new byte[6];
            Array.Clear(parambase.Password, 0, parambase.Password.Length);
            bytedata.CopyTo(parambase.Password, 0);
        }

        public void SetNDevParam(ref NetDevParamUData paramdata)
        {
            //参数结构体初始化至少是byte[]类的
            if (paramdata.Baudrate == null)
            {
                // Same zero-byte initialisation as the base block, used when no fetch has filled
                // this block.
                paramdata = BctConvert.BytesToStruct<NetDevParamUData>(new byte[67]);
            }

            // Convert.ToInt32 throws if the baud rate text is empty or not a number, and there is
            // no catch in this method.
            int value = Convert.ToInt32(cmbBaudRate.Text);
            if (paramdata.Baudrate == null) paramdata.Baudrate = new byte[4];
            // Writes the rate least significant byte first, the reverse of the decode in
            // ShowNDevParam: 9600 becomes [0x80, 0x25, 0x00, 0x00].
            paramdata.Baudrate[3] = (byte)(value >> 24);
            paramdata.Baudrate[2] = (byte)(value >> 16);
            paramdata.Baudrate[1] = (byte)(value >> 8);
            paramdata.Baudrate[0] = (byte)value;
            // Adds back the list offsets removed on display, so index 3 of the data list is stored
            // as 8 bits.
            // A list without a selection keeps the value read from the device.
            if (cmbData.SelectedIndex >= 0) paramdata.DataSize = (byte)(cmbData.SelectedIndex + 5);
            if (cmbParity.SelectedIndex >= 0) paramdata.Parity = (byte)(cmbParity.SelectedIndex + 1);
            if (cmbStop.SelectedIndex >= 0) paramdata.StopBits = (byte)(cmbStop.SelectedIndex + 1);
            paramdata.TelnetLocalPort = BctConvert.PortToBytes(txtPort.Text.Trim(), true);
            paramdata.TelnetRemotePort = BctConvert.PortToBytes(txtRemotePort.Text.Trim(), true);
            byte[] bytedata = System.Text.Encoding.Default.GetBytes(txtRemoteIP.Text.Trim());
            if (paramdata.TelnetURL == null) paramdata.TelnetURL = new byte[30];
            Array.Clear(paramdata.TelnetURL, 0, paramdata.TelnetURL.Length);
            bytedata.CopyTo(paramdata.TelnetURL, 0);
            if (cmbServType.SelectedIndex >= 0) paramdata.WorkMode = (byte)cmbServType.SelectedIndex;
            // Bit 0x04 is changed only when the Modbus combo is visible and the mode is not HTTPD;
            // otherwise the bit keeps the value read from the device.
            if (cmbModbus.Visible)
            {
                if (cmbServType.SelectedIndex != 4)
                {
                    if(cmbModbus.SelectedIndex > 0) paramdata.Flags |= 0x04;
                    else paramdata.Flags &= 0xFB;
                }
            }
            // Writes the GET/POST index into the first PackLen byte, which ShowNDevParam reads
            // back as zero or nonzero.
            paramdata.PackLen[0] = (byte)cmbHttpdMode.SelectedIndex;
        }

        /// <summary>
        /// Fills the form with factory values only; nothing reaches the device until a save.
        /// </summary>
        public void DefNDevParam()
        {
            {
                // Setting the service type to TCP Server hides the remote panel through its
                // handler.
                cmbServType.SelectedIndex = 3;
                // If this changes the index, the DHCP handler first loads the addresses from
                // netTran.ParamUBase; the assignments below then overwrite them, so the defaults
                // win.
                cmbDhcpMode.SelectedIndex = 1;
                txtIP.Text = "192.168.2.116";
                txtGateWay.Text = "192.168.2.1";
                txtNetMask.Text = "255.255.255.0";
                txtPort.Text = "49152";
                txtRemoteIP.Text = "192.168.2.100";
                txtRemotePort.Text = "49153";
                txtDevID.Text = "1";
                if (cmbModbus.Visible) cmbModbus.SelectedIndex = 1;
                chkIDType1.Checked = false;
                chkIDType2.Checked = false;
                chkIDType3.Checked = false;
                chkIDType4.Checked = false;
                // Only the fifth ID type box is checked, so a later SetNDevParam stores DevIDType
                // 0x10.
                chkIDType5.Checked = true;
                chkIDType6.Checked = false;
                chkIDType7.Checked = false;
                chkIDType8.Checked = false;
                txtDevName.Text = "AD-NU";
                // The MAC comes from mBctParam and is never written back to the device.
                txtMac.Text = mBctParam.MAC;
                txtHttpPort.Text = "80";
                txtUserName.Text = "admin";
                txtPassword.Text = "admin";
            }
        }

        private void btnGetInfo_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // The buttons are disabled first and re-enabled only at the end, so any failed step
            // leaves them disabled until a later fetch succeeds.
            btnSetInfo.Enabled = false;
            btnDefInfo.Enabled = false;
            btnSaveInfo.Enabled = false;
            // A return value of 1 means success. The credentials come from the form, which on the
            // first load still holds the admin defaults.
            ret = netTran.GetParam(mBctParam, txtUserName.Text, txtPassword.Text);

            if (ret != 1)
            {
                MessageBox.Show("Get Public Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The Show calls fill the controls that the Set overloads later read back, so saving
            // without a successful fetch would send defaults.
            ShowNDevParam(netTran.ParamUBase);
            ShowNDevParam(netTran.ParamUData);

            //扩展协议
            if (netTran.ParamUBase.Ver == 0x41)
            {
                // The heartbeat and HTTP blocks are fetched and their group boxes shown only when
                // the base block reports Ver 0x41.
                ret = netTran.GetParamOther(mBctParam, txtUserName.Text, txtPassword.Text);
             
                if (ret != 1)
                {
                    MessageBox.Show("Get Other Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                grbHeart.Visible = true;
                grbHttpdSettings.Visible = true;
                ShowNDevParam(netTran.ParamUHeart);
                ShowNDevParam(netTran.ParamUHttpd);
                ShowNDevParam(netTran.ParamUHttphead);
            }

            // Reached only when every fetch returned 1.
            btnSetInfo.Enabled = true;
            btnDefInfo.Enabled = true;
            btnSaveInfo.Enabled = true;
            MessageBox.Show("Get All Parameters ok!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                
        }

        private void btnSetInfo_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // Packs the form into the base and data blocks, sends them as blocks 0 and 1, and
            // stops at the first one not accepted.
            SetNDevParam(ref netTran.ParamUBase);
            SetNDevParam(ref netTran.ParamUData);
            //base
            ret = netTran.SetParam(mBctParam, 0);
            if (ret != 1)
            {
                MessageBox.Show("Set base Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //data
            ret = netTran.SetParam(mBctParam, 1);
            if (ret != 1)
            {
                MessageBox.Show("Set data Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Sends blocks 0 and 1 without the extended blocks and without saving on the device;
            // only btnSaveInfo_Click does those.
            btnSaveInfo.Enabled = true;
            MessageBox.Show("Set All Parameters ok!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDefInfo_Click(object sender, EventArgs e)
        {
            // Resets only the form; the device is unchanged.
            DefNDevParam();
        }

        private void btnSaveInfo_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // Each block is packed from the form just before it is sent, and any failed send stops
            // the sequence before the save.
            SetNDevParam(ref netTran.ParamUBase);
            SetNDevParam(ref netTran.ParamUData);
            //base
            ret = netTran.SetParam(mBctParam, 0);
            if (ret != 1)
            {
                MessageBox.Show("Set base Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //data
            ret = netTran.SetParam(mBctParam, 1);
            if (ret != 1)
            {
                MessageBox.Show("Set data Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //扩展协议
            if (netTran.ParamUBase.Ver == 0x41)
            {
                // Blocks 2, 3 and 4 (heartbeat, HTTP URL, HTTP header) are sent only when the
                // device reported Ver 0x41.
                SetNDevParam(ref netTran.ParamUHeart);
                ret = netTran.SetParam(mBctParam, 2);
                if (ret != 1)
                {
                    MessageBox.Show("Set heart Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SetNDevParam(ref netTran.ParamUHttpd);
                ret = netTran.SetParam(mBctParam, 3);
                if (ret != 1)
                {
                    MessageBox.Show("Set httpd url Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SetNDevParam(ref netTran.ParamUHttphead);
                ret = netTran.SetParam(mBctParam, 4);
                if (ret != 1)
                {
                    MessageBox.Show("Set httpd head Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }               

            }
            //save
            if(cmbModbus.Visible) ret = netTran.SaveParam(mBctParam);
            else ret = netTran.ResetParam(mBctParam);
            // ret comes from SaveParam when cmbModbus is visible, otherwise from ResetParam.
            if (ret == 1)
            {
                // After a successful save the control closes its connection and cancels, and the
                // message tells the user the device must be broadcast for again.
                MessageBox.Show("Save Parameters ok,\r\nif you want to set paramater, you must broadcast again", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                //关闭窗体
                Close();
                //取消
                Cancel(sender, e);
            }
            else MessageBox.Show("Save Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        
        /// <summary>
        /// 修改服务类型
        /// </summary>
        private void cmbServType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The server address and port apply only to the two client modes and HTTPD; UDP Server
            // (2) and TCP Server (3) hide them.
            pnlRemote.Visible = (cmbServType.SelectedIndex != 2 && cmbServType.SelectedIndex != 3);
            if (cmbModbus.Visible)
            {
                // HTTPD mode forces the Modbus choice to None, matching the rule in both
                // ShowNDevParam and SetNDevParam.
                if (cmbServType.SelectedIndex == 4) cmbModbus.SelectedIndex = 0;
            }
        }

        private void cmbDhcpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The address fields are editable only in Static IP mode.
            txtNetMask.Enabled = txtGateWay.Enabled = txtIP.Enabled = (cmbDhcpMode.SelectedIndex == 1);
            // Switching to Static IP reloads the addresses last fetched into netTran.ParamUBase,
            // discarding any edits, and switching to DHCP blanks them.
            txtIP.Text = (cmbDhcpMode.SelectedIndex == 1) ? BctConvert.BytesToIP(netTran.ParamUBase.LocalIP, 0,true) : "";
            txtNetMask.Text = cmbDhcpMode.SelectedIndex == 1 ? BctConvert.BytesToIP(netTran.ParamUBase.LocalNetMask, 0, true) : "";
            txtGateWay.Text = cmbDhcpMode.SelectedIndex == 1 ? BctConvert.BytesToIP(netTran.ParamUBase.LocalGateWay, 0, true) : "";
        }

        #region IvpcomboxU

        private void chkIsShowComport_CheckedChanged(object sender, EventArgs e)
        {
            // One check box shows or hides both the serial line panel and the device ID panel.
            pnlCom.Visible = pnlExp.Visible = chkIsShowComport.Checked;
        }

        private void chkIsShowOther_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes visibility; the hidden values are still packed and sent on save.
            pnlOtherSettings.Visible = chkIsShowOther.Checked;
        }

        private void chkIsShowHeart_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the heartbeat panel does not stop its values from being sent on save.
            pnlHeartSettings.Visible = chkIsShowHeart.Checked;
        }

        private void chkIsShowHttpd_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility only; the HTTP URL and header are still packed when the device reports
            // Ver 0x41.
            pnlHttpdSettings.Visible = chkIsShowHttpd.Checked;
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then lets the base class release the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSaveInfo = new System.Windows.Forms.Button();
            this.btnDefInfo = new System.Windows.Forms.Button();
            this.btnSetInfo = new System.Windows.Forms.Button();
            this.btnGetInfo = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlRemote = new System.Windows.Forms.Panel();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.txtRemotePort = new System.Windows.Forms.TextBox();
            this.lblRemoteIP = new System.Windows.Forms.Label();
            this.txtRemoteIP = new System.Windows.Forms.TextBox();
            this.pnlLocal = new System.Windows.Forms.Panel();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtGateWay = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblNetMask = new System.Windows.Forms.Label();
            this.lblGateWay = new System.Windows.Forms.Label();
            this.txtNetMask = new System.Windows.Forms.TextBox();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.txtDevName = new System.Windows.Forms.TextBox();
            this.cmbModbus = new System.Windows.Forms.ComboBox();
            this.lblDevName = new System.Windows.Forms.Label();
            this.lblDhcpMode = new System.Windows.Forms.Label();
            this.cmbDhcpMode = new System.Windows.Forms.ComboBox();
            this.lblMac = new System.Windows.Forms.Label();
            this.txtMac = new System.Windows.Forms.TextBox();
            this.lblServType = new System.Windows.Forms.Label();
            this.cmbServType = new System.Windows.Forms.ComboBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.grbHttpdSettings = new System.Windows.Forms.GroupBox();
            this.pnlHttpdSettings = new System.Windows.Forms.Panel();
            this.cmbHttpdMode = new System.Windows.Forms.ComboBox();
            this.lblHttpdMode = new System.Windows.Forms.Label();
            this.lblHttpdUrl = new System.Windows.Forms.Label();
            this.txtHttpdUrl = new System.Windows.Forms.TextBox();
            this.lblHttpdHead = new System.Windows.Forms.Label();
            this.txtHttpdHead = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.chkIsShowHttpd = new System.Windows.Forms.CheckBox();
            this.grbHeart = new System.Windows.Forms.GroupBox();
            this.pnlHeartSettings = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRegisterData = new System.Windows.Forms.TextBox();
            this.lblRegisterData = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chIsLinkRegister = new System.Windows.Forms.CheckBox();
            this.chkIsSendRegister = new System.Windows.Forms.CheckBox();
            this.chkIsEnabledRegister = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHeartData = new System.Windows.Forms.TextBox();
            this.lblHeartData = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkIsEnabledHeart = new System.Windows.Forms.CheckBox();
            this.nudHeartInterval = new System.Windows.Forms.NumericUpDown();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.chkIsShowHeart = new System.Windows.Forms.CheckBox();
            this.grbOther = new System.Windows.Forms.GroupBox();
            this.pnlOtherSettings = new System.Windows.Forms.Panel();
            this.lblHttpPort = new System.Windows.Forms.Label();
            this.txtHttpPort = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOtherAttend = new System.Windows.Forms.Label();
            this.chkIsShowOther = new System.Windows.Forms.CheckBox();
            this.grbComport = new System.Windows.Forms.GroupBox();
            this.pnlExp = new System.Windows.Forms.Panel();
            this.chkIDType8 = new System.Windows.Forms.CheckBox();
            this.chkIDType6 = new System.Windows.Forms.CheckBox();
            this.chkIDType7 = new System.Windows.Forms.CheckBox();
            this.chkIDType5 = new System.Windows.Forms.CheckBox();
            this.chkIDType4 = new System.Windows.Forms.CheckBox();
            this.chkIDType3 = new System.Windows.Forms.CheckBox();
            this.chkIDType2 = new System.Windows.Forms.CheckBox();
            this.chkIDType1 = new System.Windows.Forms.CheckBox();
            this.lblDevIDType = new System.Windows.Forms.Label();
            this.lblDevID = new System.Windows.Forms.Label();
            this.txtDevID = new System.Windows.Forms.TextBox();
            this.pnlCom = new System.Windows.Forms.Panel();
            this.cmbStop = new System.Windows.Forms.ComboBox();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblComPara = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblComportAttend = new System.Windows.Forms.Label();
            this.chkIsShowComport = new System.Windows.Forms.CheckBox();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.pnlButton.SuspendLayout();
            this.pnlRemote.SuspendLayout();
            this.pnlLocal.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.grbHttpdSettings.SuspendLayout();
            this.pnlHttpdSettings.SuspendLayout();
            this.panel9.SuspendLayout();
            this.grbHeart.SuspendLayout();
            this.pnlHeartSettings.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeartInterval)).BeginInit();
            this.panel4.SuspendLayout();
            this.grbOther.SuspendLayout();
            this.pnlOtherSettings.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbComport.SuspendLayout();
            this.pnlExp.SuspendLayout();
            this.pnlCom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlButton
            //
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnSaveInfo);
            this.pnlButton.Controls.Add(this.btnDefInfo);
            this.pnlButton.Controls.Add(this.btnSetInfo);
            this.pnlButton.Controls.Add(this.btnGetInfo);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 819);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(700, 45);
            this.pnlButton.TabIndex = 165;
            //
            // btnSaveInfo
            //
            this.btnSaveInfo.AutoSize = true;
            this.btnSaveInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveInfo.Location = new System.Drawing.Point(595, 3);
            this.btnSaveInfo.Name = "btnSaveInfo";
            this.btnSaveInfo.Size = new System.Drawing.Size(100, 37);
            this.btnSaveInfo.TabIndex = 100;
            this.btnSaveInfo.TabStop = false;
            this.btnSaveInfo.Text = "Save && Reset";
            this.btnSaveInfo.UseVisualStyleBackColor = true;
            this.btnSaveInfo.Click += new System.EventHandler(this.btnSaveInfo_Click);
            //
            // btnDefInfo
            //
            this.btnDefInfo.AutoSize = true;
            this.btnDefInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefInfo.Enabled = false;
            this.btnDefInfo.Location = new System.Drawing.Point(203, 3);
            this.btnDefInfo.Name = "btnDefInfo";
            this.btnDefInfo.Size = new System.Drawing.Size(100, 37);
            this.btnDefInfo.TabIndex = 97;
            this.btnDefInfo.TabStop = false;
            this.btnDefInfo.Text = "默认参数";
            this.btnDefInfo.UseVisualStyleBackColor = true;
            this.btnDefInfo.Click += new System.EventHandler(this.btnDefInfo_Click);
            //
            // btnSetInfo
            //
            this.btnSetInfo.AutoSize = true;
            this.btnSetInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetInfo.Enabled = false;
            this.btnSetInfo.Location = new System.Drawing.Point(103, 3);
            this.btnSetInfo.Name = "btnSetInfo";
            this.btnSetInfo.Size = new System.Drawing.Size(100, 37);
            this.btnSetInfo.TabIndex = 2;
            this.btnSetInfo.TabStop = false;
            this.btnSetInfo.Text = "设置参数";
            this.btnSetInfo.UseVisualStyleBackColor = true;
            this.btnSetInfo.Visible = false;
            this.btnSetInfo.Click += new System.EventHandler(this.btnSetInfo_Click);
            //
            // btnGetInfo
            //
            this.btnGetInfo.AutoSize = true;
            this.btnGetInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetInfo.Location = new System.Drawing.Point(3, 3);
            this.btnGetInfo.Name = "btnGetInfo";
            this.btnGetInfo.Size = new System.Drawing.Size(100, 37);
            this.btnGetInfo.TabIndex = 98;
            this.btnGetInfo.TabStop = false;
            this.btnGetInfo.Text = "获取参数";
            this.btnGetInfo.UseVisualStyleBackColor = true;
            this.btnGetInfo.Click += new System.EventHandler(this.btnGetInfo_Click);
            //
            // lblStatus
            //
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(700, 22);
            this.lblStatus.TabIndex = 166;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlRemote
            //
            this.pnlRemote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemote.Controls.Add(this.lblRemotePort);
            this.pnlRemote.Controls.Add(this.txtRemotePort);
            this.pnlRemote.Controls.Add(this.lblRemoteIP);
            this.pnlRemote.Controls.Add(this.txtRemoteIP);
            this.pnlRemote.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRemote.Location = new System.Drawing.Point(3, 143);
            this.pnlRemote.Name = "pnlRemote";
            this.pnlRemote.Size = new System.Drawing.Size(677, 32);
            this.pnlRemote.TabIndex = 172;
            this.pnlRemote.Visible = false;
            //
            // lblRemotePort
            //
            this.lblRemotePort.AutoSize = true;
            this.lblRemotePort.Location = new System.Drawing.Point(234, 8);
            this.lblRemotePort.Name = "lblRemotePort";
            this.lblRemotePort.Size = new System.Drawing.Size(73, 17);
            this.lblRemotePort.TabIndex = 152;
            this.lblRemotePort.Text = "Server Port";
            //
            // txtRemotePort
            //
            this.txtRemotePort.Location = new System.Drawing.Point(352, 5);
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.Size = new System.Drawing.Size(100, 23);
            this.txtRemotePort.TabIndex = 141;
            this.txtRemotePort.TabStop = false;
            //
            // lblRemoteIP
            //
            this.lblRemoteIP.AutoSize = true;
            this.lblRemoteIP.Location = new System.Drawing.Point(10, 8);
            this.lblRemoteIP.Name = "lblRemoteIP";
            this.lblRemoteIP.Size = new System.Drawing.Size(60, 17);
            this.lblRemoteIP.TabIndex = 151;
            this.lblRemoteIP.Text = "Server IP";
            //
            // txtRemoteIP
            //
            this.txtRemoteIP.Location = new System.Drawing.Point(128, 5);
            this.txtRemoteIP.Name = "txtRemoteIP";
            this.txtRemoteIP.Size = new System.Drawing.Size(100, 23);
            this.txtRemoteIP.TabIndex = 140;
            this.txtRemoteIP.TabStop = false;
            //
            // pnlLocal
            //
            this.pnlLocal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLocal.Controls.Add(this.lblIP);
            this.pnlLocal.Controls.Add(this.lblPort);
            this.pnlLocal.Controls.Add(this.txtIP);
            this.pnlLocal.Controls.Add(this.txtGateWay);
            this.pnlLocal.Controls.Add(this.txtPort);
            this.pnlLocal.Controls.Add(this.lblNetMask);
            this.pnlLocal.Controls.Add(this.lblGateWay);
            this.pnlLocal.Controls.Add(this.txtNetMask);
            this.pnlLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocal.Location = new System.Drawing.Point(3, 81);
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.Size = new System.Drawing.Size(677, 62);
            this.pnlLocal.TabIndex = 171;
            //
            // lblIP
            //
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(10, 8);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(53, 17);
            this.lblIP.TabIndex = 144;
            this.lblIP.Text = "Local IP";
            //
            // lblPort
            //
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(234, 8);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(66, 17);
            this.lblPort.TabIndex = 150;
            this.lblPort.Text = "Local Port";
            //
            // txtIP
            //
            this.txtIP.Location = new System.Drawing.Point(128, 5);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(100, 23);
            this.txtIP.TabIndex = 133;
            this.txtIP.TabStop = false;
            //
            // txtGateWay
            //
            this.txtGateWay.Location = new System.Drawing.Point(352, 35);
            this.txtGateWay.Name = "txtGateWay";
            this.txtGateWay.Size = new System.Drawing.Size(100, 23);
            this.txtGateWay.TabIndex = 134;
            this.txtGateWay.TabStop = false;
            //
            // txtPort
            //
            this.txtPort.Location = new System.Drawing.Point(352, 5);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 23);
            this.txtPort.TabIndex = 139;
            this.txtPort.TabStop = false;
            //
            // lblNetMask
            //
            this.lblNetMask.AutoSize = true;
            this.lblNetMask.Location = new System.Drawing.Point(10, 38);
            this.lblNetMask.Name = "lblNetMask";
            this.lblNetMask.Size = new System.Drawing.Size(65, 17);
            this.lblNetMask.TabIndex = 146;
            this.lblNetMask.Text = "Net Mask";
            //
            // lblGateWay
            //
            this.lblGateWay.AutoSize = true;
            this.lblGateWay.Location = new System.Drawing.Point(234, 38);
            this.lblGateWay.Name = "lblGateWay";
            this.lblGateWay.Size = new System.Drawing.Size(57, 17);
            this.lblGateWay.TabIndex = 145;
            this.lblGateWay.Text = "Gateway";
            //
            // txtNetMask
            //
            this.txtNetMask.Location = new System.Drawing.Point(128, 35);
            this.txtNetMask.Name = "txtNetMask";
            this.txtNetMask.Size = new System.Drawing.Size(100, 23);
            this.txtNetMask.TabIndex = 135;
            this.txtNetMask.TabStop = false;
            //
            // pnlBase
            //
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase.Controls.Add(this.txtDevName);
            this.pnlBase.Controls.Add(this.cmbModbus);
            this.pnlBase.Controls.Add(this.lblDevName);
            this.pnlBase.Controls.Add(this.lblDhcpMode);
            this.pnlBase.Controls.Add(this.cmbDhcpMode);
            this.pnlBase.Controls.Add(this.lblMac);
            this.pnlBase.Controls.Add(this.txtMac);
            this.pnlBase.Controls.Add(this.lblServType);
            this.pnlBase.Controls.Add(this.cmbServType);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase.Location = new System.Drawing.Point(3, 19);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(677, 62);
            this.pnlBase.TabIndex = 170;
            //
            // txtDevName
            //
            this.txtDevName.Location = new System.Drawing.Point(352, 35);
            this.txtDevName.Name = "txtDevName";
            this.txtDevName.ReadOnly = true;
            this.txtDevName.Size = new System.Drawing.Size(100, 23);
            this.txtDevName.TabIndex = 155;
            this.txtDevName.TabStop = false;
            //
            // cmbModbus
            //
            this.cmbModbus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModbus.FormattingEnabled = true;
            this.cmbModbus.Items.AddRange(new object[] {
            "None",
            "Modbus TCP"});
            this.cmbModbus.Location = new System.Drawing.Point(458, 4);
            this.cmbModbus.Name = "cmbModbus";
            this.cmbModbus.Size = new System.Drawing.Size(100, 25);
            this.cmbModbus.TabIndex = 157;
            this.cmbModbus.TabStop = false;
            this.cmbModbus.Visible = false;
            //
            // lblDevName
            //
            this.lblDevName.AutoSize = true;
            this.lblDevName.Location = new System.Drawing.Point(234, 38);
            this.lblDevName.Name = "lblDevName";
            this.lblDevName.Size = new System.Drawing.Size(69, 17);
            this.lblDevName.TabIndex = 156;
            this.lblDevName.Text = "Dev Name";
            //
            // lblDhcpMode
            //
            this.lblDhcpMode.AutoSize = true;
            this.lblDhcpMode.Location = new System.Drawing.Point(234, 8);
            this.lblDhcpMode.Name = "lblDhcpMode";
            this.lblDhcpMode.Size = new System.Drawing.Size(77, 17);
            this.lblDhcpMode.TabIndex = 153;
            this.lblDhcpMode.Text = "Dhcp Mode";
            //
            // cmbDhcpMode
            //
            this.cmbDhcpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDhcpMode.FormattingEnabled = true;
            this.cmbDhcpMode.Items.AddRange(new object[] {
            "DHCP",
            "Static IP"});
            this.cmbDhcpMode.Location = new System.Drawing.Point(352, 4);
            this.cmbDhcpMode.Name = "cmbDhcpMode";
            this.cmbDhcpMode.Size = new System.Drawing.Size(100, 25);
            this.cmbDhcpMode.TabIndex = 152;
            this.cmbDhcpMode.TabStop = false;
            this.cmbDhcpMode.SelectedIndexChanged += new System.EventHandler(this.cmbDhcpMode_SelectedIndexChanged);
            //
            // lblMac
            //
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(10, 38);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(66, 17);
            this.lblMac.TabIndex = 151;
            this.lblMac.Text = "Mac Addr";
            //
            // txtMac
            //
            this.txtMac.Location = new System.Drawing.Point(128, 35);
            this.txtMac.Name = "txtMac";
            this.txtMac.ReadOnly = true;
            this.txtMac.Size = new System.Drawing.Size(100, 23);
            this.txtMac.TabIndex = 150;
            this.txtMac.TabStop = false;
            //
            // lblServType
            //
            this.lblServType.AutoSize = true;
            this.lblServType.Location = new System.Drawing.Point(10, 8);
            this.lblServType.Name = "lblServType";
            this.lblServType.Size = new System.Drawing.Size(77, 17);
            this.lblServType.TabIndex = 127;
            this.lblServType.Text = "Server Type";
            //
            // cmbServType
            //
            this.cmbServType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServType.FormattingEnabled = true;
            this.cmbServType.Items.AddRange(new object[] {
            "UDP Client",
            "TCP Client",
            "UDP Server",
            "TCP Server",
            "HTTPD"});
            this.cmbServType.Location = new System.Drawing.Point(128, 4);
            this.cmbServType.Name = "cmbServType";
            this.cmbServType.Size = new System.Drawing.Size(100, 25);
            this.cmbServType.TabIndex = 125;
            this.cmbServType.TabStop = false;
            this.cmbServType.SelectedIndexChanged += new System.EventHandler(this.cmbServType_SelectedIndexChanged);
            //
            // pnlBody
            //
            this.pnlBody.AutoScroll = true;
            this.pnlBody.Controls.Add(this.grbHttpdSettings);
            this.pnlBody.Controls.Add(this.grbHeart);
            this.pnlBody.Controls.Add(this.grbOther);
            this.pnlBody.Controls.Add(this.grbComport);
            this.pnlBody.Controls.Add(this.grbBase);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 22);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(700, 797);
            this.pnlBody.TabIndex = 177;
            //
            // grbHttpdSettings
            //
            this.grbHttpdSettings.AutoSize = true;
            this.grbHttpdSettings.Controls.Add(this.pnlHttpdSettings);
            this.grbHttpdSettings.Controls.Add(this.panel9);
            this.grbHttpdSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHttpdSettings.Location = new System.Drawing.Point(0, 664);
            this.grbHttpdSettings.Name = "grbHttpdSettings";
            this.grbHttpdSettings.Size = new System.Drawing.Size(683, 204);
            this.grbHttpdSettings.TabIndex = 4;
            this.grbHttpdSettings.TabStop = false;
            this.grbHttpdSettings.Text = "Httpd Settings(Non essential)";
            //
            // pnlHttpdSettings
            //
            this.pnlHttpdSettings.AutoSize = true;
            this.pnlHttpdSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHttpdSettings.Controls.Add(this.cmbHttpdMode);
            this.pnlHttpdSettings.Controls.Add(this.lblHttpdMode);
            this.pnlHttpdSettings.Controls.Add(this.lblHttpdUrl);
            this.pnlHttpdSettings.Controls.Add(this.txtHttpdUrl);
            this.pnlHttpdSettings.Controls.Add(this.lblHttpdHead);
            this.pnlHttpdSettings.Controls.Add(this.txtHttpdHead);
            this.pnlHttpdSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHttpdSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlHttpdSettings.Name = "pnlHttpdSettings";
            this.pnlHttpdSettings.Size = new System.Drawing.Size(677, 154);
            this.pnlHttpdSettings.TabIndex = 181;
            this.pnlHttpdSettings.Visible = false;
            //
            // cmbHttpdMode
            //
            this.cmbHttpdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHttpdMode.FormattingEnabled = true;
            this.cmbHttpdMode.Items.AddRange(new object[] {
            "0-GET",
            "1-POST"});
            this.cmbHttpdMode.Location = new System.Drawing.Point(128, 5);
            this.cmbHttpdMode.Name = "cmbHttpdMode";
            this.cmbHttpdMode.Size = new System.Drawing.Size(100, 25);
            this.cmbHttpdMode.TabIndex = 148;
            this.cmbHttpdMode.TabStop = false;
            //
            // lblHttpdMode
            //
            this.lblHttpdMode.AutoSize = true;
            this.lblHttpdMode.Location = new System.Drawing.Point(10, 8);
            this.lblHttpdMode.Name = "lblHttpdMode";
            this.lblHttpdMode.Size = new System.Drawing.Size(80, 17);
            this.lblHttpdMode.TabIndex = 147;
            this.lblHttpdMode.Text = "Httpd Mode";
            //
            // lblHttpdUrl
            //
            this.lblHttpdUrl.AutoSize = true;
            this.lblHttpdUrl.Location = new System.Drawing.Point(10, 39);
            this.lblHttpdUrl.Name = "lblHttpdUrl";
            this.lblHttpdUrl.Size = new System.Drawing.Size(62, 17);
            this.lblHttpdUrl.TabIndex = 144;
            this.lblHttpdUrl.Text = "Httpd Url";
            //
            // txtHttpdUrl
            //
            this.txtHttpdUrl.Location = new System.Drawing.Point(128, 36);
            this.txtHttpdUrl.MaxLength = 80;
            this.txtHttpdUrl.Name = "txtHttpdUrl";
            this.txtHttpdUrl.Size = new System.Drawing.Size(324, 23);
            this.txtHttpdUrl.TabIndex = 133;
            this.txtHttpdUrl.TabStop = false;
            //
            // lblHttpdHead
            //
            this.lblHttpdHead.AutoSize = true;
            this.lblHttpdHead.Location = new System.Drawing.Point(10, 69);
            this.lblHttpdHead.Name = "lblHttpdHead";
            this.lblHttpdHead.Size = new System.Drawing.Size(76, 17);
            this.lblHttpdHead.TabIndex = 146;
            this.lblHttpdHead.Text = "Httpd Head";
            //
            // txtHttpdHead
            //
            this.txtHttpdHead.Location = new System.Drawing.Point(128, 66);
            this.txtHttpdHead.MaxLength = 128;
            this.txtHttpdHead.Multiline = true;
            this.txtHttpdHead.Name = "txtHttpdHead";
            this.txtHttpdHead.Size = new System.Drawing.Size(324, 83);
            this.txtHttpdHead.TabIndex = 135;
            this.txtHttpdHead.TabStop = false;
            //
            // panel9
            //
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label8);
            this.panel9.Controls.Add(this.chkIsShowHttpd);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 19);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(3);
            this.panel9.Size = new System.Drawing.Size(677, 28);
            this.panel9.TabIndex = 180;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(510, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(162, 17);
            this.label8.TabIndex = 180;
            this.label8.Text = "**此界面参数一般保持默认值";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // chkIsShowHttpd
            //
            this.chkIsShowHttpd.AutoSize = true;
            this.chkIsShowHttpd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowHttpd.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowHttpd.Name = "chkIsShowHttpd";
            this.chkIsShowHttpd.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowHttpd.TabIndex = 179;
            this.chkIsShowHttpd.Text = "Show";
            this.chkIsShowHttpd.UseVisualStyleBackColor = true;
            this.chkIsShowHttpd.CheckedChanged += new System.EventHandler(this.chkIsShowHttpd_CheckedChanged);
            //
            // grbHeart
            //
            this.grbHeart.AutoSize = true;
            this.grbHeart.Controls.Add(this.pnlHeartSettings);
            this.grbHeart.Controls.Add(this.panel4);
            this.grbHeart.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHeart.Location = new System.Drawing.Point(0, 484);
            this.grbHeart.Name = "grbHeart";
            this.grbHeart.Size = new System.Drawing.Size(683, 180);
            this.grbHeart.TabIndex = 3;
            this.grbHeart.TabStop = false;
            this.grbHeart.Text = "Heart Settings(Non essential)";
            this.grbHeart.Visible = false;
            //
            // pnlHeartSettings
            //
            this.pnlHeartSettings.AutoSize = true;
            this.pnlHeartSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeartSettings.Controls.Add(this.panel7);
            this.pnlHeartSettings.Controls.Add(this.panel5);
            this.pnlHeartSettings.Controls.Add(this.panel8);
            this.pnlHeartSettings.Controls.Add(this.panel3);
            this.pnlHeartSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlHeartSettings.Name = "pnlHeartSettings";
            this.pnlHeartSettings.Size = new System.Drawing.Size(677, 130);
            this.pnlHeartSettings.TabIndex = 175;
            this.pnlHeartSettings.Visible = false;
            //
            // panel7
            //
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.txtRegisterData);
            this.panel7.Controls.Add(this.lblRegisterData);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 96);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(675, 32);
            this.panel7.TabIndex = 176;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(457, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 182;
            this.label5.Text = "Max 40 byte";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtRegisterData
            //
            this.txtRegisterData.Location = new System.Drawing.Point(127, 5);
            this.txtRegisterData.MaxLength = 40;
            this.txtRegisterData.Name = "txtRegisterData";
            this.txtRegisterData.Size = new System.Drawing.Size(324, 23);
            this.txtRegisterData.TabIndex = 146;
            this.txtRegisterData.TabStop = false;
            //
            // lblRegisterData
            //
            this.lblRegisterData.AutoSize = true;
            this.lblRegisterData.Location = new System.Drawing.Point(10, 8);
            this.lblRegisterData.Name = "lblRegisterData";
            this.lblRegisterData.Size = new System.Drawing.Size(117, 17);
            this.lblRegisterData.TabIndex = 147;
            this.lblRegisterData.Text = "Register Data(Hex)";
            //
            // panel5
            //
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.chIsLinkRegister);
            this.panel5.Controls.Add(this.chkIsSendRegister);
            this.panel5.Controls.Add(this.chkIsEnabledRegister);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 64);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(675, 32);
            this.panel5.TabIndex = 174;
            //
            // chIsLinkRegister
            //
            this.chIsLinkRegister.AutoSize = true;
            this.chIsLinkRegister.Location = new System.Drawing.Point(351, 6);
            this.chIsLinkRegister.Name = "chIsLinkRegister";
            this.chIsLinkRegister.Size = new System.Drawing.Size(154, 21);
            this.chIsLinkRegister.TabIndex = 176;
            this.chIsLinkRegister.Text = "Send when connected";
            this.chIsLinkRegister.UseVisualStyleBackColor = true;
            //
            // chkIsSendRegister
            //
            this.chkIsSendRegister.AutoSize = true;
            this.chkIsSendRegister.Location = new System.Drawing.Point(148, 6);
            this.chkIsSendRegister.Name = "chkIsSendRegister";
            this.chkIsSendRegister.Size = new System.Drawing.Size(166, 21);
            this.chkIsSendRegister.TabIndex = 175;
            this.chkIsSendRegister.Text = "Send Data with Register";
            this.chkIsSendRegister.UseVisualStyleBackColor = true;
            //
            // chkIsEnabledRegister
            //
            this.chkIsEnabledRegister.AutoSize = true;
            this.chkIsEnabledRegister.Location = new System.Drawing.Point(12, 6);
            this.chkIsEnabledRegister.Name = "chkIsEnabledRegister";
            this.chkIsEnabledRegister.Size = new System.Drawing.Size(101, 21);
            this.chkIsEnabledRegister.TabIndex = 174;
            this.chkIsEnabledRegister.Text = "Use Register";
            this.chkIsEnabledRegister.UseVisualStyleBackColor = true;
            //
            // panel8
            //
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label3);
            this.panel8.Controls.Add(this.txtHeartData);
            this.panel8.Controls.Add(this.lblHeartData);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(675, 32);
            this.panel8.TabIndex = 178;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(457, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 181;
            this.label3.Text = "Max 40 byte";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtHeartData
            //
            this.txtHeartData.Location = new System.Drawing.Point(127, 5);
            this.txtHeartData.MaxLength = 40;
            this.txtHeartData.Name = "txtHeartData";
            this.txtHeartData.Size = new System.Drawing.Size(324, 23);
            this.txtHeartData.TabIndex = 146;
            this.txtHeartData.TabStop = false;
            //
            // lblHeartData
            //
            this.lblHeartData.AutoSize = true;
            this.lblHeartData.Location = new System.Drawing.Point(10, 8);
            this.lblHeartData.Name = "lblHeartData";
            this.lblHeartData.Size = new System.Drawing.Size(101, 17);
            this.lblHeartData.TabIndex = 147;
            this.lblHeartData.Text = "Heart Data(Hex)";
            //
            // panel3
            //
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.chkIsEnabledHeart);
            this.panel3.Controls.Add(this.nudHeartInterval);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(675, 32);
            this.panel3.TabIndex = 173;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(233, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 175;
            this.label1.Text = "Heart Interval";
            //
            // chkIsEnabledHeart
            //
            this.chkIsEnabledHeart.AutoSize = true;
            this.chkIsEnabledHeart.Location = new System.Drawing.Point(12, 6);
            this.chkIsEnabledHeart.Name = "chkIsEnabledHeart";
            this.chkIsEnabledHeart.Size = new System.Drawing.Size(85, 21);
            this.chkIsEnabledHeart.TabIndex = 174;
            this.chkIsEnabledHeart.Text = "Use Heart";
            this.chkIsEnabledHeart.UseVisualStyleBackColor = true;
            //
            // nudHeartInterval
            //
            this.nudHeartInterval.Location = new System.Drawing.Point(351, 4);
            this.nudHeartInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudHeartInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudHeartInterval.Name = "nudHeartInterval";
            this.nudHeartInterval.Size = new System.Drawing.Size(100, 23);
            this.nudHeartInterval.TabIndex = 149;
            this.nudHeartInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            //
            // panel4
            //
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.chkIsShowHeart);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 19);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(677, 28);
            this.panel4.TabIndex = 180;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(510, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(162, 17);
            this.label4.TabIndex = 180;
            this.label4.Text = "**此界面参数一般保持默认值";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // chkIsShowHeart
            //
            this.chkIsShowHeart.AutoSize = true;
            this.chkIsShowHeart.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowHeart.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowHeart.Name = "chkIsShowHeart";
            this.chkIsShowHeart.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowHeart.TabIndex = 179;
            this.chkIsShowHeart.Text = "Show";
            this.chkIsShowHeart.UseVisualStyleBackColor = true;
            this.chkIsShowHeart.CheckedChanged += new System.EventHandler(this.chkIsShowHeart_CheckedChanged);
            //
            // grbOther
            //
            this.grbOther.AutoSize = true;
            this.grbOther.Controls.Add(this.pnlOtherSettings);
            this.grbOther.Controls.Add(this.panel2);
            this.grbOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbOther.Location = new System.Drawing.Point(0, 372);
            this.grbOther.Name = "grbOther";
            this.grbOther.Size = new System.Drawing.Size(683, 112);
            this.grbOther.TabIndex = 2;
            this.grbOther.TabStop = false;
            this.grbOther.Text = "Other Settings(Non essential)";
            //
            // pnlOtherSettings
            //
            this.pnlOtherSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOtherSettings.Controls.Add(this.lblHttpPort);
            this.pnlOtherSettings.Controls.Add(this.txtHttpPort);
            this.pnlOtherSettings.Controls.Add(this.txtPassword);
            this.pnlOtherSettings.Controls.Add(this.lblUserName);
            this.pnlOtherSettings.Controls.Add(this.lblPassword);
            this.pnlOtherSettings.Controls.Add(this.txtUserName);
            this.pnlOtherSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlOtherSettings.Name = "pnlOtherSettings";
            this.pnlOtherSettings.Size = new System.Drawing.Size(677, 62);
            this.pnlOtherSettings.TabIndex = 175;
            this.pnlOtherSettings.Visible = false;
            //
            // lblHttpPort
            //
            this.lblHttpPort.AutoSize = true;
            this.lblHttpPort.Location = new System.Drawing.Point(10, 8);
            this.lblHttpPort.Name = "lblHttpPort";
            this.lblHttpPort.Size = new System.Drawing.Size(66, 17);
            this.lblHttpPort.TabIndex = 144;
            this.lblHttpPort.Text = "HTTP Port";
            //
            // txtHttpPort
            //
            this.txtHttpPort.Location = new System.Drawing.Point(128, 5);
            this.txtHttpPort.Name = "txtHttpPort";
            this.txtHttpPort.Size = new System.Drawing.Size(100, 23);
            this.txtHttpPort.TabIndex = 133;
            this.txtHttpPort.TabStop = false;
            //
            // txtPassword
            //
            this.txtPassword.Location = new System.Drawing.Point(352, 35);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 23);
            this.txtPassword.TabIndex = 134;
            this.txtPassword.TabStop = false;
            //
            // lblUserName
            //
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(10, 38);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(74, 17);
            this.lblUserName.TabIndex = 146;
            this.lblUserName.Text = "User Name";
            //
            // lblPassword
            //
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(234, 38);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 17);
            this.lblPassword.TabIndex = 145;
            this.lblPassword.Text = "Password";
            //
            // txtUserName
            //
            this.txtUserName.Location = new System.Drawing.Point(128, 35);
            this.txtUserName.MaxLength = 6;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 23);
            this.txtUserName.TabIndex = 135;
            this.txtUserName.TabStop = false;
            //
            // panel2
            //
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblOtherAttend);
            this.panel2.Controls.Add(this.chkIsShowOther);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(677, 28);
            this.panel2.TabIndex = 180;
            //
            // lblOtherAttend
            //
            this.lblOtherAttend.AutoSize = true;
            this.lblOtherAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOtherAttend.ForeColor = System.Drawing.Color.Red;
            this.lblOtherAttend.Location = new System.Drawing.Point(510, 3);
            this.lblOtherAttend.Name = "lblOtherAttend";
            this.lblOtherAttend.Size = new System.Drawing.Size(162, 17);
            this.lblOtherAttend.TabIndex = 180;
            this.lblOtherAttend.Text = "**此界面参数一般保持默认值";
            this.lblOtherAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // chkIsShowOther
            //
            this.chkIsShowOther.AutoSize = true;
            this.chkIsShowOther.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowOther.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowOther.Name = "chkIsShowOther";
            this.chkIsShowOther.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowOther.TabIndex = 179;
            this.chkIsShowOther.Text = "Show";
            this.chkIsShowOther.UseVisualStyleBackColor = true;
            this.chkIsShowOther.CheckedChanged += new System.EventHandler(this.chkIsShowOther_CheckedChanged);
            //
            // grbComport
            //
            this.grbComport.AutoSize = true;
            this.grbComport.Controls.Add(this.pnlExp);
            this.grbComport.Controls.Add(this.pnlCom);
            this.grbComport.Controls.Add(this.panel1);
            this.grbComport.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbComport.Location = new System.Drawing.Point(0, 178);
            this.grbComport.Name = "grbComport";
            this.grbComport.Size = new System.Drawing.Size(683, 194);
            this.grbComport.TabIndex = 1;
            this.grbComport.TabStop = false;
            this.grbComport.Text = "COM Settings";
            //
            // pnlExp
            //
            this.pnlExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlExp.Controls.Add(this.chkIDType8);
            this.pnlExp.Controls.Add(this.chkIDType6);
            this.pnlExp.Controls.Add(this.chkIDType7);
            this.pnlExp.Controls.Add(this.chkIDType5);
            this.pnlExp.Controls.Add(this.chkIDType4);
            this.pnlExp.Controls.Add(this.chkIDType3);
            this.pnlExp.Controls.Add(this.chkIDType2);
            this.pnlExp.Controls.Add(this.chkIDType1);
            this.pnlExp.Controls.Add(this.lblDevIDType);
            this.pnlExp.Controls.Add(this.lblDevID);
            this.pnlExp.Controls.Add(this.txtDevID);
            this.pnlExp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExp.Location = new System.Drawing.Point(3, 109);
            this.pnlExp.Name = "pnlExp";
            this.pnlExp.Size = new System.Drawing.Size(677, 82);
            this.pnlExp.TabIndex = 177;
            this.pnlExp.Visible = false;
            //
            // chkIDType8
            //
            this.chkIDType8.AutoSize = true;
            this.chkIDType8.Location = new System.Drawing.Point(300, 58);
            this.chkIDType8.Name = "chkIDType8";
            this.chkIDType8.Size = new System.Drawing.Size(77, 21);
            this.chkIDType8.TabIndex = 178;
            this.chkIDType8.Text = "RFC2217";
            this.chkIDType8.UseVisualStyleBackColor = true;
            this.chkIDType8.Visible = false;
            //
            // chkIDType6
            //
            this.chkIDType6.AutoSize = true;
            this.chkIDType6.Location = new System.Drawing.Point(237, 58);
            this.chkIDType6.Name = "chkIDType6";
            this.chkIDType6.Size = new System.Drawing.Size(50, 21);
            this.chkIDType6.TabIndex = 177;
            this.chkIDType6.Text = "Link";
            this.chkIDType6.UseVisualStyleBackColor = true;
            this.chkIDType6.Visible = false;
            //
            // chkIDType7
            //
            this.chkIDType7.AutoSize = true;
            this.chkIDType7.Location = new System.Drawing.Point(165, 58);
            this.chkIDType7.Name = "chkIDType7";
            this.chkIDType7.Size = new System.Drawing.Size(59, 21);
            this.chkIDType7.TabIndex = 176;
            this.chkIDType7.Text = "Index";
            this.chkIDType7.UseVisualStyleBackColor = true;
            this.chkIDType7.Visible = false;
            //
            // chkIDType5
            //
            this.chkIDType5.AutoSize = true;
            this.chkIDType5.Checked = true;
            this.chkIDType5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIDType5.Location = new System.Drawing.Point(322, 9);
            this.chkIDType5.Name = "chkIDType5";
            this.chkIDType5.Size = new System.Drawing.Size(90, 21);
            this.chkIDType5.TabIndex = 175;
            this.chkIDType5.Text = "Auto Reset";
            this.chkIDType5.UseVisualStyleBackColor = true;
            //
            // chkIDType4
            //
            this.chkIDType4.AutoSize = true;
            this.chkIDType4.Location = new System.Drawing.Point(89, 58);
            this.chkIDType4.Name = "chkIDType4";
            this.chkIDType4.Size = new System.Drawing.Size(63, 21);
            this.chkIDType4.TabIndex = 174;
            this.chkIDType4.Text = "RS422";
            this.chkIDType4.UseVisualStyleBackColor = true;
            this.chkIDType4.Visible = false;
            //
            // chkIDType3
            //
            this.chkIDType3.AutoSize = true;
            this.chkIDType3.Location = new System.Drawing.Point(13, 58);
            this.chkIDType3.Name = "chkIDType3";
            this.chkIDType3.Size = new System.Drawing.Size(63, 21);
            this.chkIDType3.TabIndex = 173;
            this.chkIDType3.Text = "RS485";
            this.chkIDType3.UseVisualStyleBackColor = true;
            this.chkIDType3.Visible = false;
            //
            // chkIDType2
            //
            this.chkIDType2.AutoSize = true;
            this.chkIDType2.Location = new System.Drawing.Point(322, 36);
            this.chkIDType2.Name = "chkIDType2";
            this.chkIDType2.Size = new System.Drawing.Size(130, 21);
            this.chkIDType2.TabIndex = 172;
            this.chkIDType2.Text = "Send data with ID";
            this.chkIDType2.UseVisualStyleBackColor = true;
            //
            // chkIDType1
            //
            this.chkIDType1.AutoSize = true;
            this.chkIDType1.Location = new System.Drawing.Point(128, 36);
            this.chkIDType1.Name = "chkIDType1";
            this.chkIDType1.Size = new System.Drawing.Size(154, 21);
            this.chkIDType1.TabIndex = 171;
            this.chkIDType1.Text = "Send when connected";
            this.chkIDType1.UseVisualStyleBackColor = true;
            //
            // lblDevIDType
            //
            this.lblDevIDType.AutoSize = true;
            this.lblDevIDType.Location = new System.Drawing.Point(10, 38);
            this.lblDevIDType.Name = "lblDevIDType";
            this.lblDevIDType.Size = new System.Drawing.Size(95, 17);
            this.lblDevIDType.TabIndex = 170;
            this.lblDevIDType.Text = "Device ID Type";
            //
            // lblDevID
            //
            this.lblDevID.AutoSize = true;
            this.lblDevID.Location = new System.Drawing.Point(10, 8);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new System.Drawing.Size(63, 17);
            this.lblDevID.TabIndex = 169;
            this.lblDevID.Text = "Device ID";
            //
            // txtDevID
            //
            this.txtDevID.Location = new System.Drawing.Point(128, 5);
            this.txtDevID.MaxLength = 5;
            this.txtDevID.Name = "txtDevID";
            this.txtDevID.Size = new System.Drawing.Size(100, 23);
            this.txtDevID.TabIndex = 168;
            this.txtDevID.TabStop = false;
            //
            // pnlCom
            //
            this.pnlCom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCom.Controls.Add(this.cmbStop);
            this.pnlCom.Controls.Add(this.cmbData);
            this.pnlCom.Controls.Add(this.cmbParity);
            this.pnlCom.Controls.Add(this.lblComPara);
            this.pnlCom.Controls.Add(this.lblBaudRate);
            this.pnlCom.Controls.Add(this.cmbBaudRate);
            this.pnlCom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCom.Enabled = false;
            this.pnlCom.Location = new System.Drawing.Point(3, 47);
            this.pnlCom.Name = "pnlCom";
            this.pnlCom.Size = new System.Drawing.Size(677, 62);
            this.pnlCom.TabIndex = 176;
            this.pnlCom.Visible = false;
            //
            // cmbStop
            //
            this.cmbStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStop.FormattingEnabled = true;
            this.cmbStop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStop.Location = new System.Drawing.Point(280, 34);
            this.cmbStop.Name = "cmbStop";
            this.cmbStop.Size = new System.Drawing.Size(60, 25);
            this.cmbStop.TabIndex = 131;
            this.cmbStop.TabStop = false;
            //
            // cmbData
            //
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cmbData.Location = new System.Drawing.Point(214, 34);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(60, 25);
            this.cmbData.TabIndex = 130;
            this.cmbData.TabStop = false;
            //
            // cmbParity
            //
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParity.Location = new System.Drawing.Point(128, 34);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(80, 25);
            this.cmbParity.TabIndex = 129;
            this.cmbParity.TabStop = false;
            //
            // lblComPara
            //
            this.lblComPara.AutoSize = true;
            this.lblComPara.Location = new System.Drawing.Point(10, 38);
            this.lblComPara.Name = "lblComPara";
            this.lblComPara.Size = new System.Drawing.Size(104, 17);
            this.lblComPara.TabIndex = 128;
            this.lblComPara.Text = "Parity/Data/Stop";
            //
            // lblBaudRate
            //
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(10, 8);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(64, 17);
            this.lblBaudRate.TabIndex = 127;
            this.lblBaudRate.Text = "BaudRate";
            //
            // cmbBaudRate
            //
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.cmbBaudRate.Location = new System.Drawing.Point(128, 4);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(100, 25);
            this.cmbBaudRate.TabIndex = 125;
            this.cmbBaudRate.TabStop = false;
            //
            // panel1
            //
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblComportAttend);
            this.panel1.Controls.Add(this.chkIsShowComport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(677, 28);
            this.panel1.TabIndex = 179;
            //
            // lblComportAttend
            //
            this.lblComportAttend.AutoSize = true;
            this.lblComportAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblComportAttend.ForeColor = System.Drawing.Color.Red;
            this.lblComportAttend.Location = new System.Drawing.Point(510, 3);
            this.lblComportAttend.Name = "lblComportAttend";
            this.lblComportAttend.Size = new System.Drawing.Size(162, 17);
            this.lblComportAttend.TabIndex = 180;
            this.lblComportAttend.Text = "**此界面参数一般保持默认值";
            this.lblComportAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // chkIsShowComport
            //
            this.chkIsShowComport.AutoSize = true;
            this.chkIsShowComport.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowComport.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowComport.Name = "chkIsShowComport";
            this.chkIsShowComport.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowComport.TabIndex = 179;
            this.chkIsShowComport.Text = "Show";
            this.chkIsShowComport.UseVisualStyleBackColor = true;
            this.chkIsShowComport.CheckedChanged += new System.EventHandler(this.chkIsShowComport_CheckedChanged);
            //
            // grbBase
            //
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlRemote);
            this.grbBase.Controls.Add(this.pnlLocal);
            this.grbBase.Controls.Add(this.pnlBase);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(683, 178);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Base Settings";
            //
            // NetControlU
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "NetControlU";
            this.Size = new System.Drawing.Size(700, 864);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.pnlBody, 0);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.pnlRemote.ResumeLayout(false);
            this.pnlRemote.PerformLayout();
            this.pnlLocal.ResumeLayout(false);
            this.pnlLocal.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            this.grbHttpdSettings.ResumeLayout(false);
            this.grbHttpdSettings.PerformLayout();
            this.pnlHttpdSettings.ResumeLayout(false);
            this.pnlHttpdSettings.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.grbHeart.ResumeLayout(false);
            this.grbHeart.PerformLayout();
            this.pnlHeartSettings.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeartInterval)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbOther.ResumeLayout(false);
            this.pnlOtherSettings.ResumeLayout(false);
            this.pnlOtherSettings.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grbComport.ResumeLayout(false);
            this.pnlExp.ResumeLayout(false);
            this.pnlExp.PerformLayout();
            this.pnlCom.ResumeLayout(false);
            this.pnlCom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
