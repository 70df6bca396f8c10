/*
 * Plain data holders for a remote unit's GPRS and cloud-connection settings, with no device input
 * or output of their own. GprsDataPack pairs a type byte and a length byte with text content, and
 * CustomProtocol holds the three header values of a report. RegGPRS_COF gathers GPRS, MQTT, APN,
 * domain, TCP channel, certificate and two cloud-login setting groups, along with private register
 * address constants. Its constructor creates the five packet holders, and other reference fields
 * start null. RegGPRS_COFSet resets only part of the local state.
 */
using System;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        /// <summary>
        /// Holds one packet as a type code, a length and text. Nothing ties len to the real length
        /// of content, so whoever fills it must keep the two consistent. Because len is a Byte, it
        /// cannot describe more than 255 units.
        /// </summary>
        public class GprsDataPack
        {
            /// <summary>
            /// new byte() evaluates to 0, so a fresh pack starts with type 0 and len 0, while
            /// content stays null until it is assigned.
            /// </summary>
            private Byte _type = new byte();
            private Byte _len = new byte();
            private String _content;


            public Byte type { get => _type; set => _type = value; }
            public Byte len { get => _len; set => _len = value; }
            public String content { get => _content; set => _content = value; }
        }

        /// <summary>
        /// Report header values: a 16-bit command, a 32-bit device address and a 16-bit count. None
        /// of the setters checks its value, so the caller must compute the count and keep it within
        /// range.
        /// </summary>
        public class CustomProtocol
        {
            ushort _cmd;  //上报命令 0x3101 
            uint _addr;		//上报设备地址
            /// <summary>
            /// Worked example of the formula given here: 3 terminals give 33. Since ushort stops at
            /// 65535, the formula fits only up to 5957 terminals, because 11 × 5958 = 65538.
            /// </summary>
            ushort _len;		//上报数据个数 = 11 * 终端个数

            public ushort cmd
            {
                get { return _cmd; }
                set { _cmd = value; }
            }
            public uint addr
            {
                get { return _addr; }
                set { _addr = value; }
            }
            public ushort len
            {
                get { return _len; }
                set { _len = value; }
            }

        }


        //GPRS配置
        public partial class RegGPRS_COF
        {
            const int TCP1_IP1_address = 0x0217;	//GprsIp1
            const int APN_address = 0x02C0;	//APN连接
            const int APN_set = 0x78;	//APN连接
            const int Heartbeat = 0x0227;	//心跳包
            const int DomainName = 0x06D0;	//域名地址
            const int MaxGprsContent = 60;
            /// <summary>
            /// The Gprs* address constants run 0xA000, 0xA040, 0xA0C0, 0xA100, 0xA140. They are
            /// 0x40 apart except between GprsIp and GprsApn, which are 0x80 apart.
            /// </summary>
            const int GprsInfo_address = 0xA000;
            const int GprsIp_address = 0xA040;
            const int GprsApn_address = 0xA0C0;
            const int GprsUser_address = 0xA100;
            const int GprsPwd_address = 0xA140;
            /// <summary>
            /// The five MQTT address constants are consecutive slots 0x40 apart, from 0xA800 to
            /// 0xA900.
            /// </summary>
            const int MqttClientId_address = 0xA800;
            const int MqttUsename_address = 0xA840;
            const int MqttPassword_address = 0xA880;
            const int MqttInfo_address = 0xA8C0;
            const int Publish_address = 0xA900;
            const int Retransmit_Add = 0x5D;

            /// <summary>
            /// The Ali_ group stores its connection mode as a string, whereas the Hw_ group below
            /// stores its own mode as a byte. Values move between the two groups only by
            /// conversion.
            /// </summary>
            private string _Ali_Connect_Mode;	//连接方式
            private string _Ali_ProductKey;	//产品密钥
            private string _Ali_DeviceName;	//设备名
            private string _Ali_DeviceKey;	//设备密钥

            private byte _Hw_connect_mode;	//连接方式
            private string _Hw_device_id;	//设备ID
            private string _Hw_device_pwd;	//设备连接密码
            private string _Hw_service_id;	//设备服务ID
            private string _Hw_Private_key_pwd;
            private string _Hw_device_cert_dir;
            private string _Hw_device_cert_key_dir;
            /// <summary>
            /// The certificate and key are held as raw byte arrays, which stay null until assigned.
            /// The two update bytes below sit beside them, and this class gives those bytes no
            /// meaning.
            /// </summary>
            private byte[] _Hw_device_cert;
            private byte[] _Hw_device_cert_key;
            private byte _Hw_device_cert_update;
            private byte _Hw_device_cert_key_update;

            /// <summary>
            /// GPRS_Enable is a ushort, while the similar switches CommDate, Protocol and ConnWays
            /// are bytes.
            /// </summary>
            private ushort _GPRS_Enable;	//GPRS使能
            private string _GprsIp1;	//GprsIp1
            private ushort _GprsPort1;	//GprsPort1
            private string _GprsIp2;	//GprsIp2
            private ushort _GprsPort2;	//GprsPort2
            private string _GprsApn;	//APN连接
            private string _GprsUser;	//GPRS用户
            private string _GprsPwd;	//GPRS密码
            private ushort _Retransmit;	//重传（MQTT）专用
            private string _MqttClientId;	//Mqtt客户端的ID
            private string _MqttUsename;	//Mqtt客户端的访问用户名
            private string _MqttPassword;	//Mqtt客户端的访问密码
            private string _MqttInfo;	//Mqtt客户端订阅的Topic
            private string _Publish;	//Mqtt客户端上传的Topic
            private byte _CommDate;        //数据透传使能 = 0:禁止数据透传  1：数据透传
            private byte _Protocol;	//心跳传输协议 = 0:UDP。1:TCP。
            private byte _ConnWays;        //GPRS连接方式 = 0:TCP/UDP, 1:MQTT
            /// <summary>
            /// The ranges written on ResendTime and ReconnTime are not enforced anywhere in this
            /// class. The ResendTime setter takes any byte from 0 to 255, and the ReconnTime setter
            /// takes any value from 0 to 65535, including values below 5 and above 36000.
            /// </summary>
            private byte _ResendTime;      //重发次数， 0-禁止重发, 1~10 次数
            private byte _RegeditMode;     //注册方式 = 0注册包;   1心跳包;  2不允许注册;
            private byte _reserve;
            private ushort _ReconnTime;    //网络重连时间 5~36000S

            private ushort _HeartTime;       //HeartTime S/Time//心跳包周期时间

            /// <summary>
            /// The constructor creates these five packet slots, so their properties are non-null
            /// right after construction. A setter can still replace any of them with null.
            /// </summary>
            GprsDataPack _GprsPackReg;
            GprsDataPack _GprsPackRegResp;
            GprsDataPack _GprsPackDisConn;
            GprsDataPack _GprsPackHeart;
            GprsDataPack _GprsPackHeartResp;
            /// <summary>
            /// GprsDataPack_address equals GprsPackReg_address, 0xA200. The five pack addresses
            /// then step by 0x40: 0xA200, 0xA240, 0xA280, 0xA2C0, 0xA300.
            /// </summary>
            const int GprsDataPack_address = 0xA200;
            const int GprsPackReg_address = 0xA200;    //	设备注册包
            const int GprsPackRegResp_address = 0xA240;    //	设备注册包响应
            const int GprsPackDisConn_address = 0xA280;    //	设备断连包
            const int GprsPackHeart_address = 0xA2C0;    //	设备心跳包
            const int GprsPackHeartResp_address = 0xA300;    //	设备心跳包响应

            private ushort _Domain_Enable;//域名使能
            private string _Domain;//域名
            private ushort _heartbeat;	//心跳包

            private string _APN_Connect;	//APN连接
            private string _APN_ID;	//APN_ID
            private string _APN_Password;	//APN密码

            /// <summary>
            /// The constructor does not allocate TCP1_IP or TCP2_IP, so each stays null until a
            /// caller assigns an array. Their length is fixed only by whoever assigns them.
            /// </summary>
            private ushort[] _TCP1_IP;	//TCP1的IP地址
            private ushort _TCP1_Port;	//TCP1的端口
            private ushort _TCP1_UDP;	//TCP1的TCP/UDP
            private ushort _Heartbeat_Times1;	//Heartbeat_Times1 1-通道1 心跳包发送固定bits数
            private ushort _Reboot_Times1;	//Reboot_Times1 1-通道1 连接重启时间

            private ushort[] _TCP2_IP;	//TCP2的IP地址
            private ushort _TCP2_Port;	//TCP2的端口
            private ushort _TCP2_UDP;	//TCP2的TCP/UDP
            private ushort _Heartbeat_Times2;	//Heartbeat_Times2 1-通道2 心跳包发送固定bits数
            private ushort _Reboot_Times2;	//Reboot_Times2 1-通道2 连接重启时间

            private ushort _APN_SET;



            /// <summary>
            /// Each property in this class reads or writes its backing field directly, with no
            /// validation, range check or change notification.
            /// </summary>
            public string Ali_Connect_Mode
            {
                get { return _Ali_Connect_Mode; }
                set { _Ali_Connect_Mode = value; }
            }
            public string Ali_ProductKey
            {
                get { return _Ali_ProductKey; }
                set { _Ali_ProductKey = value; }
            }
            public string Ali_DeviceName
            {
                get { return _Ali_DeviceName; }
                set { _Ali_DeviceName = value; }
            }
            public string Ali_DeviceKey
            {
                get { return _Ali_DeviceKey; }
                set { _Ali_DeviceKey = value; }
            }

            public byte Hw_connect_mode
            {
                get { return _Hw_connect_mode; }
                set { _Hw_connect_mode = value; }
            }
            public string Hw_device_id
            {
                get { return _Hw_device_id; }
                set { _Hw_device_id = value; }
            }
            public string Hw_device_pwd
            {
                get { return _Hw_device_pwd; }
                set { _Hw_device_pwd = value; }
            }
            public string Hw_service_id
            {
                get { return _Hw_service_id; }
                set { _Hw_service_id = value; }
            }
            public string Hw_Private_key_pwd { get => _Hw_Private_key_pwd; set => _Hw_Private_key_pwd = value; }


            public string Hw_device_cert_dir
            {
                get { return _Hw_device_cert_dir; }
                set { _Hw_device_cert_dir = value; }
            }

            public string Hw_device_cert_key_dir
            {
                get { return _Hw_device_cert_key_dir; }
                set { _Hw_device_cert_key_dir = value; }
            }
            /// <summary>
            /// The getter returns the stored array itself, not a copy. Writing into the returned
            /// array changes this object's certificate bytes, and a later caller sees those
            /// changes.
            /// </summary>
            public byte[] Hw_device_cert
            {
                get { return _Hw_device_cert; }
                set { _Hw_device_cert = value; }
            }
            public byte[] Hw_device_cert_key
            {
                get { return _Hw_device_cert_key; }
                set { _Hw_device_cert_key = value; }
            }

            public byte Hw_device_cert_update
            {
                get { return _Hw_device_cert_update; }
                set { _Hw_device_cert_update = value; }
            }

            public byte Hw_device_cert_key_update
            {
                get { return _Hw_device_cert_key_update; }
                set { _Hw_device_cert_key_update = value; }
            }

            public string GprsIp1
            {
                get { return _GprsIp1; }
                set { _GprsIp1 = value; }
            }
            public ushort GprsPort1
            {
                get { return _GprsPort1; }
                set { _GprsPort1 = value; }
            }
            public string GprsIp2
            {
                get { return _GprsIp2; }
                set { _GprsIp2 = value; }
            }
            public ushort GprsPort2
            {
                get { return _GprsPort2; }
                set { _GprsPort2 = value; }
            }
            public string GprsApn
            {
                get { return _GprsApn; }
                set { _GprsApn = value; }
            }
            public string GprsUser
            {
                get { return _GprsUser; }
                set { _GprsUser = value; }
            }
            public string GprsPwd
            {
                get { return _GprsPwd; }
                set { _GprsPwd = value; }
            }
            public ushort Retransmit
            {
                get { return _Retransmit; }
                set { _Retransmit = value; }
            }
            public string MqttClientId
            {
                get { return _MqttClientId; }
                set { _MqttClientId = value; }
            }
            public string MqttUsename
            {
                get { return _MqttUsename; }
                set { _MqttUsename = value; }
            }
            public string MqttPassword
            {
                get { return _MqttPassword; }
                set { _MqttPassword = value; }
            }
            public string MqttInfo
            {
                get { return _MqttInfo; }
                set { _MqttInfo = value; }
            }
            public string Publish
            {
                get { return _Publish; }
                set { _Publish = value; }
            }
            public byte CommDate
            {
                get { return _CommDate; }
                set { _CommDate = value; }
            }
            public byte Protocol
            {
                get { return _Protocol; }
                set { _Protocol = value; }
            }
            public byte ConnWays
            {
                get { return _ConnWays; }
                set { _ConnWays = value; }
            }
            public byte ResendTime
            {
                get { return _ResendTime; }
                set { _ResendTime = value; }
            }
            public byte RegeditMode
            {
                get { return _RegeditMode; }
                set { _RegeditMode = value; }
            }
            public byte reserve
            {
                get { return _reserve; }
                set { _reserve = value; }
            }
            public ushort ReconnTime
            {
                get { return _ReconnTime; }
                set { _ReconnTime = value; }
            }

            public ushort HeartTime
            {
                get { return _HeartTime; }
                set { _HeartTime = value; }
            }

            public GprsDataPack GprsPackReg
            {
                get { return _GprsPackReg; }
                set { _GprsPackReg = value; }
            }
            public GprsDataPack GprsPackRegResp
            {
                get { return _GprsPackRegResp; }
                set { _GprsPackRegResp = value; }
            }
            public GprsDataPack GprsPackDisConn
            {
                get { return _GprsPackDisConn; }
                set { _GprsPackDisConn = value; }
            }
            public GprsDataPack GprsPackHeart
            {
                get { return _GprsPackHeart; }
                set { _GprsPackHeart = value; }
            }
            public GprsDataPack GprsPackHeartResp
            {
                get { return _GprsPackHeartResp; }
                set { _GprsPackHeartResp = value; }
            }

            public ushort GPRS_Enable
            {
                get { return _GPRS_Enable; }
                set { _GPRS_Enable = value; }
            }

            public ushort Domain_Enable
            {
                get { return _Domain_Enable; }
                set { _Domain_Enable = value; }
            }

            public string Domain
            {
                get { return _Domain; }
                set { _Domain = value; }
            }

            public ushort heartbeat
            {
                get { return _heartbeat; }
                set { _heartbeat = value; }
            }

            public string APN_Connect
            {
                get { return _APN_Connect; }
                set { _APN_Connect = value; }
            }

            public string APN_ID
            {
                get { return _APN_ID; }
                set { _APN_ID = value; }
            }

            public string APN_Password
            {
                get { return _APN_Password; }
                set { _APN_Password = value; }
            }

            public ushort[] TCP1_IP
            {
                get { return _TCP1_IP; }
                set { _TCP1_IP = value; }
            }
            public ushort TCP1_Port
            {
                get { return _TCP1_Port; }
                set { _TCP1_Port = value; }
            }
            public ushort TCP1_UDP
            {
                get { return _TCP1_UDP; }
                set { _TCP1_UDP = value; }
            }
            public ushort Heartbeat_Times1
            {
                get { return _Heartbeat_Times1; }
                set { _Heartbeat_Times1 = value; }
            }
            public ushort Reboot_Times1
            {
                get { return _Reboot_Times1; }
                set { _Reboot_Times1 = value; }
            }

            public ushort[] TCP2_IP
            {
                get { return _TCP2_IP; }
                set { _TCP2_IP = value; }
            }
            public ushort TCP2_Port
            {
                get { return _TCP2_Port; }
                set { _TCP2_Port = value; }
            }
            public ushort TCP2_UDP
            {
                get { return _TCP2_UDP; }
                set { _TCP2_UDP = value; }
            }
            public ushort Heartbeat_Times2
            {
                get { return _Heartbeat_Times2; }
                set { _Heartbeat_Times2 = value; }
            }
            public ushort Reboot_Times2
            {
                get { return _Reboot_Times2; }
                set { _Reboot_Times2 = value; }
            }

            public ushort APN_SET
            {
                get { return _APN_SET; }
                set { _APN_SET = value; }
            }


            /// <summary>
            /// Evaluated for each instance at construction as 513 × FlashDataPage, before the
            /// constructor body runs. A field initializer cannot reach instance members, so
            /// FlashDataPage has to be a static or constant member.
            /// </summary>
            int HW_YUN_CERT_INDEX_address = 513 * FlashDataPage;	//华为证书编号
            /// <summary>
            /// Creates only the five packet holders. Strings, certificate arrays and IP arrays stay
            /// null, and numeric fields stay 0 until they are set.
            /// </summary>
            public RegGPRS_COF()
            {
                _GprsPackDisConn = new GprsDataPack();
                _GprsPackHeart = new GprsDataPack();
                _GprsPackHeartResp = new GprsDataPack();
                _GprsPackReg = new GprsDataPack();
                _GprsPackRegResp = new GprsDataPack();
            }

            /// <summary>
            /// Clears only the local core GPRS fields and sends nothing to the device. The option
            /// bytes, reconnect time, heartbeat period and ports go to 0, and the IP, APN, user and
            /// password strings become empty strings rather than null. The MQTT, Ali_, Hw_, domain,
            /// APN_, TCP channel, Retransmit and GPRS_Enable fields keep their current values.
            /// </summary>
            public void RegGPRS_COFSet(byte _Addr, Modbus mb)
            {
                _CommDate = 0;
                _Protocol = 0;
                _ConnWays = 0;
                _ResendTime = 0;
                _RegeditMode = 0;
                _reserve = 0;
                _ReconnTime = 0;
                _HeartTime = 0;
                _GprsIp1 = "";
                _GprsIp2 = "";
                _GprsPort1 = 0;
                _GprsPort2 = 0;
                _GprsApn = "";
                _GprsUser = "";
                _GprsPwd = "";
            }
        }
    }
}
