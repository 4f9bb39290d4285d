/*
 * Sets up the main window: its controls, its state and a native lookup of USB printers. The
 * constructor runs the designer setup, creates a USB and parallel port object that receives
 * GetUSBDevicePaths as a delegate, and caches whether language files exist. OnLoad then applies
 * the interface language and fills the driver-port combo box with the installed printers.
 * GetUSBDevicePaths makes two Windows configuration-manager calls through P/Invoke, one for the
 * list size and one for the list of present USB printer interfaces, and stores the split paths in
 * the public DevicePathList. The many fields hold connection and test flags, reply buffers,
 * interface text and designer controls, which the rest of the partial class shares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.DirectoryServices;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using GP80SettingTool;
using ICSharpCode.SharpZipLib.Zip;
using IPAddressControlLib;
using ManagedNativeWifi;
using SplitContainerEx;
using Form = System.Windows.Forms.Form;
using Timer = System.Windows.Forms.Timer;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Order matters here: designer setup comes first, then the port object, then the language
        /// flag. Filling combo boxes is left to OnLoad.
        /// </summary>
        public Form1()
        {
            // Runs first so that any control field read afterwards has already been through the
            // designer setup.
            InitializeComponent();
            // GetUSBDevicePaths is passed as a method group, not called, so the port object
            // receives a delegate. Each time that delegate is invoked, it clears and refills
            // DevicePathList with the USB printer interfaces present at that moment.
            NewUsb = new libUsbContorl.UsbPrinterPort(GetUSBDevicePaths);
            // Evaluated once and cached in g_has_languages. Language files added or removed while
            // the form is open are not reflected by this flag.
            g_has_languages = MultiLanguage.ML.HasLanguageFiles();
        }

        /// <summary>
        /// 启动：按保存的或系统的界面语言设置语言标志，填充下拉列表，显示对应的功能区
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Calling the base first raises the Load event, so any Load handlers run before the
            // language is applied and the printer list is filled.
            base.OnLoad(e);
            // The boolean returned by IsChineseSetting picks the language. This happens during
            // load, before the window is first shown, and before the driver list is filled.
            SetLanguage(IsChineseSetting());
            //驱动端口：列出已安装的打印机
            comboBox_DriverList.Items.AddRange(SendToDriver.InstalledPrinters());
            // With no installed printers the combo keeps SelectedIndex at -1 and shows no
            // selection. Otherwise the first printer is selected, and moving from -1 to 0 raises
            // SelectedIndexChanged for any attached handler.
            if (comboBox_DriverList.Items.Count > 0)
                comboBox_DriverList.SelectedIndex = 0;
        }

        /// <summary>
        /// Public, so code outside Form1 can read or replace the socket directly. It is null until
        /// something assigns it, so every use needs a null or connection check.
        /// </summary>
        public Socket m_socket;
        /// <summary>
        /// A ManualResetEvent stays signaled after Set until Reset is called. While it is signaled,
        /// any wait on it returns immediately. The field is null until an instance is assigned.
        /// </summary>
        private ManualResetEvent timeoutObject;
        /// <summary>
        /// Plain bool flags like this one start false with the form. Code that reads one from
        /// another thread sees whatever value was last written, with no locking here.
        /// </summary>
        private bool isConn;
        private bool Is_ContinueTest;//连续打印测试进行中
        private bool Is_Count;//计数中
        private bool CountingStaus;
        private int countNUM;
        private bool Is_RecData;//发送后读取回复
        private bool WaitForReply;//正在等待回复
        /// <summary>
        /// Starts false, so no long connection is assumed when the form opens.
        /// </summary>
        private bool IS_LongConnect;//长连接已建立
        private GP80SettingTool.SocketClientManager _scm;
        /// <summary>
        /// Defaults to false, meaning same network segment, until something sets it.
        /// </summary>
        private bool gb_not_same_gateway;//不在同一网段
        private bool IsSerialBusy;
        /// <summary>
        /// Holds a port name as text. It is null until assigned, so string operations on it need a
        /// null check.
        /// </summary>
        private string selectedport;
        /// <summary>
        /// Defaults to false, so nothing counts as a selected model until it is set.
        /// </summary>
        private bool model_is_selected;
        /// <summary>
        /// Null until a reply is stored. A read after a send that got no reply must check for null
        /// before using Length or indexing.
        /// </summary>
        private byte[] received;//打印机回复
        /// <summary>
        /// Kept separate from received, so storing one kind of reply does not overwrite the other.
        /// </summary>
        private byte[] receiveData;//DIP读取回复
        /// <summary>
        /// 54936 is the Windows code page identifier for GB18030, which Encoding.GetEncoding
        /// accepts. Changing this number changes how sent text is turned into bytes.
        /// </summary>
        private int sendCodePage = 54936;//发送文本的代码页
        /// <summary>
        /// Starts at 0, so no repeats are pending when the form is created.
        /// </summary>
        private int repeatSendCount;//定时重复发送的剩余次数
        /// <summary>
        /// A compile-time constant. Its value is copied into each expression that uses it and
        /// cannot be changed at run time.
        /// </summary>
        private const int SendData_Count = 1024;
        private string openedFilePath = "";
        /// <summary>
        /// Assigned in the constructor after InitializeComponent. It therefore exists before OnLoad
        /// and before any control event handler can run.
        /// </summary>
        private libUsbContorl.UsbPrinterPort NewUsb;//USB和并口
        private bool Is_handshake;
        /// <summary>
        /// A Task field only holds a reference to work that may still be running. Assigning a new
        /// task here does not stop or wait for the previous one.
        /// </summary>
        private Task readtask;
        private bool ActivateL300;
        private bool ActivateL250;
        /// <summary>
        /// Interface text fields. Each starts null and holds one piece of text once assigned, so
        /// reading one before assignment yields null.
        /// </summary>
        string selectFiles;
        string successSet;
        string successSettitle;
        string bmpTitle;
        string bmpContent;
        string label86Tooltip;
        string label101Tooltip;
        string delFontTitle;
        string delFontLable;
        string okbutton;
        bool g_has_languages;//语言文件是否存在
        string outRange;
        string outRangeTitle;
        /// <summary>
        /// Typed as object, so reaching any member of the language class from here needs a cast or
        /// reflection.
        /// </summary>
        object g_languageobject;//语言类
        string g_languagename;//语言名
        private ToolStripMenuItem menuStrip_fm1_language;
        private string comTip;
        private int sentByteCount;
        private string selectPort;

        /// <summary>
        /// Another set of interface text fields, null until assigned.
        /// </summary>
        private string title;
        private string changeip;
        private string iptitle;
        private string iperror1;
        private string iperror2;
        private string iperror3;
        private string sendSuccess;
        private string warn;
        private string warnT;

        /// <summary>
        /// A Byte constant, so the limit lies in the same 0 to 255 range as enc_key_inc, which is
        /// also a byte, and the two compare without widening surprises.
        /// </summary>
        const Byte KEY_INC_MAX = 200;
        /// <summary>
        /// Being a byte, arithmetic stored back into it wraps from 255 to 0 in an unchecked context
        /// instead of growing. It starts at 0.
        /// </summary>
        private byte enc_key_inc;
        /// <summary>
        /// Allocated with the form at a fixed 64 bytes. This array's length cannot change, although
        /// the field could be pointed at a different array.
        /// </summary>
        private byte[] enc_key = new byte[64];
        //CRC-32半字节查找表（多项式0xEDB88320）
        private uint[] CRCtbl = new uint[16] { 0x00000000, 0x1DB71064, 0x3B6E20C8, 0x26D930AC, 0x76DC4190, 0x6B6B51F4, 0x4DB26158, 0x5005713C,
                                               0xEDB88320, 0xF00F9344, 0xD6D6A3E8, 0xCB61B38C, 0x9B64C2B0, 0x86D3D2D4, 0xA00AE278, 0xBDBDF21C };

        private bool SelectBinFile;
        /// <summary>
        /// A finished Thread cannot be started again. Each new run of the background work needs a
        /// new Thread object assigned here.
        /// </summary>
        private Thread thdContinueTest;
        /// <summary>
        /// GetUSBDevicePaths returns this same list object rather than a copy. Anyone holding the
        /// returned reference sees it cleared and refilled on the next enumeration, so iterating it
        /// while another enumeration runs would fail.
        /// </summary>
        public List<string> DevicePathList = new List<string>();//USB设备路径列表

        /// <summary>
        /// A reference to a Form2_SearchIP instance, null until one is assigned.
        /// </summary>
        private Form2_SearchIP fm2;

        /// <summary>
        /// Two independent flags, both false at start. Setting one does not affect the other.
        /// </summary>
        private bool ReadCRCFile;
        private bool CreatedCRCFile;

        /// <summary>
        /// Public string fields, so code outside Form1 can write results straight into them. They
        /// stay null until written, so readers should check before use.
        /// </summary>
        public string searched_ip;
        public string searched_mac;
        public string searched_netmask;
        public string searched_gateway;

        /// <summary>
        /// Set explicitly to false, which is the same value a bool field gets by default.
        /// </summary>
        private bool Connected = false;
        /// <summary>
        /// Also false by default, so no search is considered running when the form opens.
        /// </summary>
        private bool Is_searching = false;
        private string udpStatus;
        private string ipStatus;
        /// <summary>
        /// Public and null until assigned, like the searched_ fields above.
        /// </summary>
        public string selected_ip_info;

        /// <summary>
        /// Holds network fields whose names differ only by case. C# is case-sensitive, so IP and
        /// ip, NETMASK and netmask, and GATEWAY and gateway are six separate fields. Writing one
        /// leaves its twin unchanged.
        /// </summary>
        class fm1_lan_parameters
        {
            /// <summary>
            /// Uppercase IP is a different field from lowercase ip. Code that fills one and reads
            /// the other gets null.
            /// </summary>
            public String IP;
            public String NETMASK;
            public String GATEWAY;
            /// <summary>
            /// The MAC address is the only value without an uppercase twin.
            /// </summary>
            public string mac;
            public string ip;
            public string netmask;
            public string gateway;
        }
        /// <summary>
        /// Created with the form, so laninfo itself is never null. Its fields stay null until
        /// something writes them, so readers need a null check.
        /// </summary>
        fm1_lan_parameters laninfo = new fm1_lan_parameters();
        /// <summary>
        /// More interface text fields, each null until assigned.
        /// </summary>
        private string checkIP;
        private string prefix;
        private string online;
        private string idle;
        private string ipSetfail;
        private string updateErrornet;
        private string updateLatest;
        private string isUpdate;
        private string hint;
        private string statusDownloading;
        private string downloadDone;
        private string isOpen;
        private string errorDownload;
        /// <summary>
        /// Public, so other code can fill or read the image bytes directly. It is null until
        /// assigned, so Length checks need a null test first.
        /// </summary>
        public Byte[] SendBmpData;
        private string tooBig;
        private string notSupport;
        /// <summary>
        /// Holds a file path as text and starts null. File APIs throw when given null, so a path
        /// must be assigned before use.
        /// </summary>
        string strReadFilePath;
        /// <summary>
        /// Public byte buffer, null until assigned. Being public, any code holding the form can
        /// replace it at any time.
        /// </summary>
        public Byte[] Data;

        private string invaildWarn;
        private string invaildVID;
        private string invaildPID;
        /// <summary>
        /// A second Task reference. Like readtask, replacing it neither cancels nor awaits the task
        /// it held.
        /// </summary>
        private Task readIn;
        /// <summary>
        /// Static, so this one flag is shared by every Form1 instance rather than kept per window.
        /// A change made through one form is visible to all of them.
        /// </summary>
        static bool ture = false;
        private string contentNull;
        private string contentInvaild;
        private string tipTitle;
        private string tip;
        /// <summary>
        /// Last of the interface text fields in this group, null until assigned.
        /// </summary>
        private string statusLabel;

        /// <summary>
        /// BackgroundWorker raises ProgressChanged and RunWorkerCompleted through the
        /// synchronization context that was current when RunWorkerAsync was called. When started
        /// from a WinForms event handler, that is the UI thread.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// SerialPort raises DataReceived on a thread-pool thread. Any handler that updates
        /// controls has to marshal back to the UI thread with Invoke or BeginInvoke.
        /// </summary>
        private SerialPort serialPort1;
        /// <summary>
        /// Designer control fields follow. As fields they hold null until assigned, so no code
        /// should read them before InitializeComponent has run.
        /// </summary>
        private GroupBox groupBox_portselect;
        private Label label2;
        private Label label1;
        private ComboBox comboBox_baudrate;
        private ComboBox comboBox_COM;
        private RadioButton radioButton_COM;
        private RadioButton radioButton_USB;
        private RadioButton radioButton_LAN;
        private ComboBox cbb_USBList;
        private Label label3;
        private Button button3;
        private TextBox textBox1;
        private Label label5;
        private Button button_set_ip;
        private IPAddressControl ipAddressControl2;
        private Label label4;
        private Button btnreboot;
        private Button button4;
        private Button button5;
        private Button button7;
        private Button button_PECopy;
        private ComboBox comboBox_PECopy;
        private ComboBox comboBox_speed;
        private Button button_Speed;
        private Button button12;
        private Button button11;
        private ComboBox comboBox_SetCodepage;
        private Button button10;
        private ComboBox comboBox_SetLanguage;
        private ToolTip toolTip1;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private TextBox textBox5;
        private TextBox textBox4;
        private TextBox textBox3;
        private TextBox textBox_BMLength;
        private Button button24;
        private Button button23;
        private Button button_BMtoPrBK;
        private Button button_BMtoPrFW;
        private Button button_BMMaxWidth;
        private Button button_BMMaxLength;
        private OpenFileDialog openFileDialog1;
        private GroupBox groupBox1;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private Label label12;
        private Label label11;
        private Button button_basic_function;
        private ComboBox comboBox16;
        private ComboBox comboBox15;
        private ComboBox comboBox14;
        private Button button29;
        /// <summary>
        /// Because of the Timer alias, this is a System.Windows.Forms.Timer. Its Tick fires on the
        /// UI thread and only while the message loop runs, so a slow Tick handler freezes the
        /// window.
        /// </summary>
        private Timer timer_SendDatas;
        private GroupBox groupBox2;
        private Button button9;
        private GroupBox groupBox_function_select;
        private TabControl tabControl1;
        private Label label13;
        private Button button33;
        private Button button32;
        private GroupBox groupBox9;
        private Label label14;
        private Button button13;
        private Button button16;
        private Button button_LANSpeed;
        private Button button_Usbport;
        private Button button_USBmode;
        private Button button_Autodisconnect;
        private Button button_LANConnection;
        private Button button_Density;
        private Button button_LED;
        private Button button40;
        private ComboBox comboBox_SetQRCode;
        private ComboBox comboBoxMACAddress;
        private ComboBox comboBox_FontB;
        private ComboBox comboBox_USBSerialNUM;
        private ComboBox comboBox_USBMode;
        private ComboBox comboBox_LANSpeed;
        private ComboBox comboBox_Connection;
        private ComboBox comboBox_AutoDisconnect;
        private ComboBox comboBox_LEDSetting;
        private ComboBox comboBox_density;
        private Button button_QRcodeFUNC;
        private Button button_MACformat;
        private Button button_fontB;
        private ComboBox comboBox_DHCPMode;
        private Button button_DHCPmode;
        private Button btnclearsendtext;
        private Button btnsenddata;
        private TabPage tabPage_sf;
        private TabPage tabPage_nvlogo;
        private GroupBox groupBox10;
        private PictureBox pictureBox_NVLogo;
        private Button button_CleanNVLogo;
        private Button button_DownLoadNVLogo;
        private Button button_PrintNVLogo;
        private Button btnprint;
        private CheckBox chkBoxSendOntime;
        private Button button48;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private TextBox textBox_PrintLogos;
        private Label label22;
        private Label label21;
        private ComboBox comboBox_PrintWidth;
        private ComboBox comboBox_PrintDirection;
        private Button button_motorDIR;
        private ComboBox comboBox_GernalSetting;
        private Button button_GernalSetting;
        private Label label_ms;
        private TextBox txtTime;
        private TabPage tabPage_ct;
        /// <summary>
        /// Public, so code outside Form1 can read the checkbox. Reads and writes must still happen
        /// on the UI thread that created it.
        /// </summary>
        public CheckBox checkBoxHex;
        private Button button_openCMD;
        private Label label25;
        private Button button_openfile;
        private TextBox txtboxcountbegin;
        private TextBox txtboxcountend;
        private Button btntocount;
        private Label label30;
        private Label label27;
        private Label label28;
        private Label label26;
        private Button btnendtocount;
        private CheckBox checkBoxtimestamp;
        private RadioButton radioButton_PAR;
        private ComboBox comboBox_Parallel;
        private TabPage tabPage_bm;
        private CheckBox GCComTestchkbox;
        private CheckBox PageModechkbox;
        private CheckBox QRCodeTestchkbox;
        private TextBox textBox_PortNum;
        private Label label_PortNum;
        private Button button_BMtoCutBK;
        private Button button_BMtoCutFW;
        private TextBox textBox_BMtoCutFW;
        private TextBox textBox_BMtoCutBK;
        private Label label31;
        private Label label29;
        private Button button_BMTestTicket;
        private Label label_sent;
        private CheckBox checkBox_SendFile;
        private Button button_SearchUSB;
        private CheckBox checkBox_FlowCtrl;
        private Button button_searchCOM;
        private BackgroundWorker backgroundWorker2;
        private Button button_Exit;
        private Button button_Minimized;
        private Label label_Clock;
        /// <summary>
        /// Another WinForms timer. Interval is in milliseconds, and nothing fires until Enabled is
        /// set to true or Start is called.
        /// </summary>
        private Timer timer_Display;
        private Button button_CleanCOM;
        private TextBox txtbox_timescutpaper;
        private TextBox txtbox_RecData;
        private CheckBox Checkbox_OpenRecData;
        /// <summary>
        /// Like the other WinForms timers, its Tick handler shares the UI thread with every control
        /// event, so ticks queue behind other work.
        /// </summary>
        private Timer timer_Thread;
        private Button btn_CleanRec;
        /// <summary>
        /// Public label, so other code can set its text directly, provided it runs on the UI
        /// thread.
        /// </summary>
        public Label label_PCIP;
        private Button btn_UDPSearch;
        public IPAddressControl ipAddressControl1;
        public TextBox txtSend;
        private Button button_CombineHexFile;
        private Button button_callCAL;
        private CheckBox checkBox_TopMost;
        private RadioButton radioButton_DRV;
        private ComboBox comboBox_DriverList;
        private Label label_filepath;
        private CheckBox checkBox_Hex2Bin;
        private Button button_hex2bin;
        private Button button_unzip;
        private Button button_ReadCRCFile;
        private Label label_CRC32Value;
        private Label label_DataLength;
        private TabPage tabPage_Pro;
        private GroupBox groupBox_CRC;
        private CheckBox checkBox_SendCRCFile;
        private CheckBox checkBox_CreateFile;
        private Button button_SendCRCFile;
        private Button button_CreateCRCFile;
        private Label label_CRCBinPath;
        private Label label_CreatedPath;
        private Button button_UpgradeFontLibrary;
        private SplitContainerE splitContainerE1;
        private TextBox textBox_CMD;
        private Button button_CommandsList;
        private Button button_BurnVoice;
        private Button button_CheckFontLibrary;
        private ProgressBar progressBar_SendData;
        private Label label_portselect;
        private Button button_checkport;
        private Button button_settingentry;
        private Button button_testingentry;
        private Label label_mainstatus;
        private GroupBox groupBox_printertype;
        private TreeView treeView_printertype;
        private TextBox testbox;
        private Button button_cleantestbox;
        private Button button_searchprinterip;
        /// <summary>
        /// Public list box, reachable from outside Form1. Adding items from a worker thread needs
        /// marshalling to the UI thread.
        /// </summary>
        public ListBox listBox_searchprinterip_fm1;
        private Button button_searchprinter_fm1;
        private Button button_test_udp;
        private Button button_openFm2;
        /// <summary>
        /// Public combo box. Changing SelectedIndex from outside still raises its
        /// SelectedIndexChanged handlers.
        /// </summary>
        public ComboBox comboBox_ips_fm1;
        private Button button_language;
        private ToolStripMenuItem ToolStripMenuItem_languageswitch;
        private ToolStripMenuItem toolStripMenuItem_cn;
        private ToolStripMenuItem toolStripMenuItem_en;
        private Button button_ip_setting;
        private Button button1;
        private GroupBox groupBox_basicfunction;
        private TabPage tabPage5;
        private GroupBox groupBox_testingarea;
        private GroupBox groupBox6;
        private Label label10;
        private Button button14;
        private GroupBox groupBox5;
        private Button button8;
        private GroupBox groupBox3;
        private Button button6;
        private GroupBox groupBox_settingarea;
        private GroupBox groupBox_esc_ip_setting;
        private Button button17;
        private IPAddressControl ipAddressControl_udp_setting_ip_fm1;
        private Label label24;
        private Button button_gateway_fm2;
        public IPAddressControl ipAddressControl_udp_setting_gateway_fm1;
        private Label label_laninfo_gateway;
        private Button button_netmask_fm2;
        public IPAddressControl ipAddressControl_udp_setting_netmask_fm1;
        private Label label_laninfo_netmask_r_fm4;
        private ListBox listBox_searchip_fm1;
        private Button button_ping_ip;
        private CheckBox checkBox_enable_dhcp;
        private Button button2;
        private Label label_ping_result;
        private Button button_ping_test;
        private TextBox textBox_dhcp_timeout;
        private Label label_timeout_area;
        private TabPage tabPage6;
        private GroupBox groupBox_esc_pro_function;
        /// <summary>
        /// Menu items whose identifiers are Chinese text. C# allows Unicode letters in identifiers,
        /// so these names compile exactly as written.
        /// </summary>
        private ToolStripMenuItem 资料下载ToolStripMenuItem;
        private ToolStripMenuItem 驱动下载ToolStripMenuItem;
        private ToolStripMenuItem 工具下载ToolStripMenuItem;
        private ToolStripMenuItem 用户手册ToolStripMenuItem;
        private ToolStripMenuItem 视频指南ToolStripMenuItem;
        private Button button_test;
        private CheckBox checkBox_LongConnect;
        private Label label_sentdatalength;
        private ComboBox comboBox_encoding;
        private Label label_countNUM;
        private CheckBox checkBoxQRMode;
        private CheckBox DrvTestDatachkbox;
        private CheckBox onekeytestchkbox;
        private Button button_speedtest;
        private Label label_txtsendnumber;
        private ListBox listbox_databuff2;
        private CheckBox chkbox_UseListbox;
        private ListBox listbox_databuff1;
        private Button buttonClearBuffer2;
        private Button buttonClearBuffer1;
        private CheckBox chkbox_AppendText;
        private Button buttonCopy6;
        private Button buttonCopy5;
        private Button buttonCopy4;
        private Button buttonCopy3;
        private TextBox txtBoxBuffer2;
        private Button button_Copy2;
        private Button button_Copy1;
        private TextBox txtBoxBuffer1;
        private Label label_QRCodeSize;
        private TextBox txtboxQRCodeWidth;
        private CheckBox chkbox_HexRec;
        private TabPage tabPage_dip;
        private CheckBox checkBox_DIP8;
        private Button button_SetDIP;
        private CheckBox checkBox_DIP5;
        private CheckBox checkBox_DIP6;
        private CheckBox checkBox_DIP7;
        private CheckBox checkBox_DIP3;
        private CheckBox checkBox_DIP1;
        private CheckBox checkBox_DIP4;
        private CheckBox checkBox_DIP2;
        private Button button_blackmark_dn;
        private Button button_Blackmark_en;
        private ComboBox comboBox_PrintCodepage;
        private Button button_dip_en;
        private Button button_dip_dn;
        private TabPage tabPage_barcode;
        private TabPage tabPage_wireless;
        private ComboBox comboBox_beep_times;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private Label label23;
        private ToolStripMenuItem 查看帮助ToolStripMenuItem;
        private ToolStripMenuItem 检查更新ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private Label label_test;
        private TextBox textBox_post_test;
        private Label label_lasterversion;
        /// <summary>
        /// The form's menu strip. Its items are the ToolStripMenuItem fields around it.
        /// </summary>
        private MenuStrip menuStrip_fm1;
        private ToolStripMenuItem ToolStripMenuItem_File_Download;
        private ToolStripMenuItem ToolStripMenuItem_drvdl;
        private ToolStripMenuItem ToolStripMenuItem_tooldl;
        private ToolStripMenuItem ToolStripMenuItem_usermanualdl;
        private ToolStripMenuItem ToolStripMenuItem_videodl;
        private ToolStripMenuItem ToolStripMenuItem_Help;
        private ToolStripMenuItem ToolStripMenuItem_ForHelp;
        private ToolStripMenuItem ToolStripMenuItem_checkupdate;
        private ToolStripMenuItem ToolStripMenuItem_about;
        private ProgressBar progressBar_appdownload;
        private GroupBox tspl_basic_set;
        private Button button_selftest;
        private Button button_Cashbox_test;
        private Button button_beer_test;
        private GroupBox groupBox15;
        private RadioButton radioButton_continuity;
        private RadioButton radioButton_GAP;
        private RadioButton radioButton_BLINE;
        private CheckBox checkBox_Ribbon;
        private Button button_Test_area_set;
        private ComboBox comboBox_speed_select;
        private Button button_test_density;
        private ComboBox comboBox_density_select;
        private Button button_test_speed;
        private Button button_First_test;
        private Button button_Wristband_sensitivity;
        private ComboBox comboBox__Wristband_sensitivity;
        private Button button_sensor_sensitivity;
        private ComboBox comboBox__First_test;
        private ComboBox comboBox__sensor_sensitivity_select;
        private Button button_line_fade;
        private ComboBox comboBox__prevent_Sticky_paper;
        private ComboBox comboBox__line_fade;
        private Button button_prevent_Sticky_paper;
        private ComboBox comboBox_lock_density;
        private GroupBox groupBox11;
        private RadioButton radioButton_300dot;
        private RadioButton radioButton_200dot;
        private ComboBox comboBox__first_detection;
        private Button button_lock_density;
        private Button button_tear_size;
        private ComboBox comboBox_tear_size;
        private Button button22_first_detection;
        private ComboBox comboBox_liukonsize_select;
        private Label label34;
        private Button button_cut_size;
        private Label label33;
        private ComboBox comboBox_cut_size_select;
        private Label label32;
        private TabControl tabControl2;
        private Label label36;
        private TextBox textBox_output;
        public TextBox textBox_input;
        private TabPage tabPage2;
        private TabPage tabPage4;
        private TabPage tabPage7;
        private GroupBox tspl_senior_set;
        private Label label37;
        private Label label42;
        private Label label43;
        private TextBox text_time;
        private TextBox textBox_countbegin;
        private Button button_begin_count;
        private TextBox textBox_countend;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Button button_end_count;
        private CheckBox checkBox_times_tamp;
        private Label label45;
        public CheckBox checkBox_receviebox_hex;
        private Button button_open_file;
        private Button button_send_file;
        public CheckBox check_sendbox_hex;
        private Label label46;
        private CheckBox ck_power_on_correct;
        private CheckBox ck_cut;
        private Button button_dip_set;
        private CheckBox ck_miandan;
        private CheckBox ck_sensor;
        private CheckBox ck_ribbon_;
        private CheckBox ck_beer;
        private Button button_gap_value;
        private RichTextBox richTextBox1;
        private Label label48;
        private RadioButton radioButton_backward;
        private RadioButton radioButton_forward;
        private Button button_clear_box;
        private CheckBox checkBox1;
        private Label filename;
        private RadioButton radioButton_115200;
        private RadioButton radioButton_19200;
        private RadioButton radioButton_38400;
        private RadioButton radioButton_9600;
        private GroupBox groupBox17;
        private GroupBox groupBox7;
        private TextBox textBox_gateway;
        private Label label_gateway;
        private TextBox textBox_dns;
        private Label label_dns;
        private TextBox textBox_mask;
        private Label label_mask;
        private TextBox textBox_distribut_ip;
        private Label label_distribut_ip;
        private TextBox textBox_wifipassword;
        private Label label_wifipassword;
        private TextBox textBox_wifiname;
        private Label label_wifiname;
        private TextBox textBox_at_gateway;
        private Label label50;
        private TextBox textBox_ip;
        private Label label49;
        private TextBox textBox_password;
        private Label label47;
        private TextBox textBox_printname;
        private Label label44;
        private Button button15;
        private RadioButton radioButton_at_sta;
        private RadioButton radioButton_at;
        private Label label_DHCP;
        private ComboBox comboBox_DHCP;
        private GroupBox groupBox20;
        private GroupBox groupBox19;
        private Label label20;
        private ComboBox comboBox1_dhcp;
        private TextBox textBox2;
        private Label label51;
        private TextBox textBox6;
        private Label label52;
        private TextBox textBox7;
        private Label label53;
        private TextBox textBox8;
        private Label label54;
        private TextBox textBox9;
        private Label label55;
        private TextBox textBox10;
        private Label label56;
        private TextBox textBox11;
        private Label label57;
        private TextBox textBox12;
        private Label label58;
        private TextBox textBox13;
        private Label label59;
        private TextBox textBox14;
        private Label label60;
        private Button button18;
        private RadioButton radioButton_sta;
        private RadioButton radioButton8_at;
        private Button button19;
        private Label label64;
        private Label label63;
        private Label label62;
        private Label label61;
        private Button button21;
        private TextBox textBox19;
        private TextBox textBox20;
        private TextBox textBox21;
        private TextBox textBox22;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Button button20;
        private TextBox textBox18;
        private TextBox textBox17;
        private TextBox textBox16;
        private TextBox textBox15;
        private Button button25;
        private Button button26;
        private GroupBox groupBox18;
        private PictureBox tspl_pictureBox;
        private Button button22;
        private Label label69;
        private TextBox textBox_width;
        private Label label71;
        private Label label72;
        private TextBox textBox_high;
        private Label label70;
        private GroupBox groupBox13;
        private CheckBox checkBox_300di;
        private TabPage tabpage_tsplDebug;
        public TextBox textBox_sendtxt;
        private Button button27;
        private TextBox textBox_dinshi;
        private TextBox textBox_count1;
        /// <summary>
        /// One more WinForms timer. Several of these fields are independent, and stopping one does
        /// not stop the others.
        /// </summary>
        private Timer timer1;
        private Label label73;
        private Label label78;
        private Label label77;
        private Label label76;
        private Label label75;
        private CheckBox checkBox_hex;
        private Button button28;
        private Button button_openfile1;
        private TabPage tabPage1;
        private TabPage tabPage_wifi;
        private TabPage tabPage3;
        private GroupBox groupBox16;
        private GroupBox groupBox14;
        private GroupBox groupBox12;
        private ComboBox comboBox_bline_py;
        private Button button30;
        private Label label80;
        private Label label79;
        private Label label81;
        private Label label74;
        private ComboBox comboBox_gap_pianyi;
        private GroupBox groupBox21;
        private GroupBox groupBox23;
        private Label label82;
        private Label label83;
        private TextBox textBox23;
        private ComboBox comboBox8;
        private Label label84;
        private Button button31;
        private Button button34;
        private ComboBox comboBox7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private Label label35;
        private Button button_mode_tspl_esc;
        private Button button36;
        private ComboBox comboBox_heibiao;
        private CheckBox checkBox_Cashbox;
        private CheckBox checkBox_beer;
        private Button button39;
        private ComboBox comboBox4;
        private GroupBox groupBox8;
        private Label label89;
        private Label label88;
        private TextBox textBox25_VID;
        private TextBox textBox_PID;
        private Button button45;
        private Button button46;
        private ComboBox comboBox2_usb;
        private Label label90;
        private TabPage tabPage10;
        private Button button35;
        private TextBox textBox_namee;
        private Label label91;
        private Button button47;
        private TextBox textBox26_pin;
        private Label label92;
        private Label label93;
        private ComboBox comboBox1_demo;
        private Label label86_demo;
        private ComboBox comboBox1_demoo;
        private Button button50;
        private Button button51_printer_state;
        public Label label94_printer_state;
        private ComboBox comboBox_reprint;
        private Button button_2270tset;
        private GroupBox groupBox22;
        private Label label96;
        private Label label95;
        private ComboBox comboBox2_printcount;
        private Button button51_derectionset;
        private ComboBox comboBox1_direction;
        private Label label98_printderection;
        private Label label99_reprint;
        private TabPage tabPage11;
        private TextBox textBox25_2;
        private Button button53;
        private TextBox textBox24_1;
        private Button button52;
        private TextBox textBox24_3;
        private Button button54;
        private Button button56;
        private Button button55;
        private Button button51;
        private GroupBox groupBox24_fanhui;
        private ComboBox comboBox_esc;
        private ComboBox comboBox1_directio;
        private Label label94;
        private ComboBox comboBox_Arabic;
        private Button button_SetAlaph;
        private ComboBox comboBox_modechanged;
        private Label label105;
        private Label label104;
        private Label label103;
        private Label label102;
        private Label label101;
        private Label label100;
        private Label label99;
        private Label label86;
        private ToolTip toolTip2;
        private Button button_ResetFunction;
        private ComboBox comboBox_ResetFunction;
        private Label label117;
        private Label label116;
        private Label label115;
        private Label label114;
        private Label label113;
        private Label label112;
        private Label label111;
        private Label label110;
        private Label label109;
        private Label label108;
        private Label label107;
        private Label label106;
        private Label label123;
        private Label label122;
        private Label label121;
        private Label label120;
        private Label label119;
        private Label label118;
        private TextBox textBox_debugfPath;
        private Label label124;
        private TabPage tabPage12;
        private Button button_PinSet;
        private Label label127;
        private TextBox textBox25;
        private TextBox textBox_BTname;
        private Button button_btName;
        private Label label126;
        private Label label125;
        private Label label_tearoff;
        private Button button_tsplCleanbmp;
        private GroupBox groupBox_zplAdvanceSet;
        private TabControl tabControl3;
        private TabPage tabPage13;
        private Button button_zplfileOpen;
        private CheckBox checkBox_zplhex;
        private Button button41;
        private Label label130;
        private Label label131;
        private Label label132;
        private Label label133;
        private Label label134;
        private TextBox textBox_zplCopies;
        public TextBox textBox_zplsend;
        private Button button42;
        private TextBox textBox_zplInterval;
        private TabPage tabPage14;
        private Button button_deletcharacter;
        private Button button_printfontlist;
        private Button button_selectDownloadFont;
        private GroupBox groupBox_zpl;
        private GroupBox groupBox_OneClickSet;
        private GroupBox groupBox27;
        private Button button_zplDumpmode;
        private Button button_zplSelfprint;
        private Button button_FactoryDefault;
        private GroupBox groupBox_ParameterSet;
        private GroupBox groupBox_selectUnit;
        private GroupBox groupBox_selectDpi;
        private Button button_zplOneSet;
        private Label label_zplTearshift;
        private Label label_zplDirect;
        private Label label_zplWidth;
        private Label label_TearFunc;
        private Label label_zplPaperType;
        private Label label_zplDensity;
        private Label label_zplHeight;
        private Label label_zplSpeed;
        private Label label_zplPrintmode;
        private RadioButton radioButton_zpl300dpi;
        private RadioButton radioButton_zpl203dpi;
        private RadioButton radioButton_zplCM;
        private RadioButton radioButton_zplMM;
        private RadioButton radioButton_zplINCH;
        private Button button_zplPrintTest;
        private TextBox textBox_zplPrintTest;
        private Label label_zplPrintTest;
        private Button button_zplTearshift;
        private Button button_zplWidth;
        private Button button_zplDirect;
        private Button button_zplPaperType;
        private Button button_TearFunc;
        private Button button_zplHeight;
        private Button button_zplDensity;
        private Button button_zplSpeed;
        private Button button_zplPrintmode;
        private TextBox textBox_zplWidth;
        private TextBox textBox_zplHeight;
        private ComboBox comboBox_zplDirect;
        private ComboBox comboBox_TearFunc;
        private ComboBox comboBox_zplPaperType;
        private ComboBox comboBox_zplDensity;
        private ComboBox comboBox_zplSpeed;
        private ComboBox comboBox_zplPrintmode;
        private TextBox textBox_filename1;
        private TextBox textBox_tsplPrintPICs;
        private Label label_tsplPrintPICs;
        private Label label_tsplDensity;
        private Label label_tsplSpeed;
        private RadioButton radioButton_tsplPeel;
        private RadioButton radioButton_tsplCutter;
        private RadioButton radioButton_tsplTear;
        private GroupBox groupBox25;
        private Label label138;
        private Label label137;
        private Label label136;
        private Label label135;
        private Label label_tsplPrintDIRECT;
        private TextBox textBox_zplFilepath;
        private TabPage tabPage15;
        private RichTextBox richTextBox_zplThreshold;
        private Button button_zplSetThreshold;
        private ComboBox comboBox_dipBAUD;
        private Label label128;
        private Label label144;
        private Label label143;
        private Label label142;
        private Label label141;
        private Label label140;
        private Label label139;
        private Label label129;
        private Label label87;
        private Label label85;
        /// <summary>
        /// Also a WinForms timer. Disposing the form disposes it only if it was added to the form's
        /// components container.
        /// </summary>
        private Timer timer2;
        private ProgressBar progressBar;
        private TextBox textBox_zplTearshift;
        private Label label_Zplfontstate;
        private ToolStripMenuItem ToolStripMenuItem_Language_Switch;
        private Button button_gap_detection;
        private ComboBox comboBox_gap_detection;
        private Label label97;
        /// <summary>
        /// DirectorySearcher from System.DirectoryServices queries Active Directory. Constructing
        /// one does not contact a directory until FindOne or FindAll is called.
        /// </summary>
        private DirectorySearcher directorySearcher1;
        private Button button_cutter_buzzes;
        private ComboBox comboBox_cutter_buzzes;
        private Label label98;
        private Button button_ESC_restart_printer;
        private Button button_TSPL_restart_printer;
        private Button button_ZPL_retart_printer;
        private Button button_star_instruction;
        private ComboBox comboBox_star_instruction;
        private Label label145;
        private Button button_DHCP_setting;
        private ComboBox comboBox_DHCP_setting;
        private Label label146;
        private Label label147;
        private TabControl tabControl4;
        private TabPage tabPage16;
        private TabPage tabPage17;
        private IPAddressControl ipAddressControl_same_segment_subnet_mask;
        private Label label149;
        private IPAddressControl ipAddressControl_same_segment_gateway;
        private Button button__same_segment_gateway;
        private Label label148;
        private Button button__same_segment_subnet_mask;
        private TabPage tabPage18;
        private TabPage tabPage19;
        private Label label_hit_selectip_MAC;
        private Button button_pincode;
        private TextBox textBox_pincode;
        private Label label152;
        private TextBox textBox_bleBluetooth_name;
        private Label label151;
        private TextBox textBox_sppBluetooth_name;
        private Label label150;
        private Button button_Bluetooth_name;
        private Label label153;
        /// <summary>
        /// Some IP controls here are public while their neighbours are private. Only the public
        /// ones can be read or set from outside Form1.
        /// </summary>
        public IPAddressControl ipAddressControl_STAwifiDNS;
        private Label label165;
        public IPAddressControl ipAddressControl_STAwifigateway;
        private Label label164;
        public IPAddressControl ipAddressControl_STAwifimask;
        private IPAddressControl ipAddressControl_STAwifiIP;
        private Label label162;
        private Label label163;
        private CheckBox checkBox_enable_wifidhcp;
        private TextBox textBox_STAwifipassword;
        private Label label160;
        private TextBox textBox_STAwifiname;
        private Label label161;
        private Label label159;
        public IPAddressControl ipAddressControl_APwifimask;
        private IPAddressControl ipAddressControl_APwifiIP;
        private Label label158;
        private Label label157;
        private Label label156;
        private TextBox textBox_APwifipassword;
        private Label label155;
        private Button button_settingwifi;
        private TextBox textBox_APwifiname;
        private Label label154;
        private Button button_one_click_setup_ALLIP;
        private Button button_sendfile1;
        private Button button_zplfileSend;
        private TabPage tabPage20;
        private ComboBox cb_set_baud;
        private ComboBox cb_set_verify;
        private ComboBox cb_set_stop_bit;
        private ComboBox cb_set_data_bit;
        private Label label172;
        private Label label173;
        private Label label174;
        private Label label175;
        private Button SetCom;
        private Label label166;
        private Button button_Autodisconnect1;
        private ComboBox comboBox_AutoDisconnect1;
        private TabPage tabPage21;
        private GroupBox groupBox24;
        private Button APSeting;
        private IPAddressControl APIP;
        private Label label168;
        private TextBox APPassword;
        private Label label169;
        private ComboBox Encryption;
        private TextBox APName;
        private Label label170;
        private Label label171;
        private GroupBox groupBox26;
        private IPAddressControl APIPP;
        private Label label176;
        private TextBox APPasswordP;
        private Label label177;
        private ComboBox EncryptionP;
        private TextBox APNameP;
        private Label label178;
        private Label label179;
        private Label label180;
        private Label label181;
        private Button APSTAseting;
        private TextBox STAPSDP;
        private Label label182;
        private TextBox STANameP;
        private Label label183;
        private GroupBox groupBox28;
        private Button STASetting;
        private TextBox STAPSD;
        private Label label184;
        private TextBox STAName;
        private Label label185;
        private ComboBox comboBox1;
        private Label label167;
        private TabPage tabPage22;
        private Button button37;
        private Button bt_setting3;
        private GroupBox groupBox4;
        private CheckBox checkBox2;
        private Button bt_setting2;
        private TextBox textBox24;
        private Label label186;
        private ComboBox comboBox2;
        private TextBox textBox26;
        private Label label187;
        private Label label188;
        private GroupBox groupBox29;
        private Button bt_gateway;
        private Button bt_mask;
        private Button bt_wifi;
        private IPAddressControl ip_mask;
        private IPAddressControl ip_wifi;
        private Button bt_setting1;
        private IPAddressControl ip_gateway;
        private Label label189;
        private Label label190;
        private Label label191;
        private Button button_WIFI1;
        private Button button_WIFI2;
        private Button button_WIFI3;
        private Label label_Note;
        private RadioButton rdoDhcpClose;
        private RadioButton rdoDhcpOpen;
        public IPAddressControl txtGateway;
        private Label label194;
        public IPAddressControl txtMask;
        private Label label195;
        private IPAddressControl txtIP;
        private Label label193;
        private Label label192;
        private CheckBox cB_enable_dhcp;
        public IPAddressControl txtGateway1;
        private Label label196;
        public IPAddressControl txtMask1;
        private Label label197;
        private IPAddressControl txtIP1;
        private Label label198;
        private Label label199;
        private RadioButton rdoDhcpClose1;
        /// <summary>
        /// Last designer control field. The native helpers that follow read and write no control.
        /// </summary>
        private RadioButton rdoDhcpOpen1;


        /// <summary>
        /// 列出USB打印机设备接口路径（GUID_DEVINTERFACE_USBPRINT），存入DevicePathList
        /// </summary>
        private List<string> GetUSBDevicePaths()
        {
            // This interface class GUID is passed by reference to both native calls. It is a new
            // local on each call, so nothing outside this method can change it between the two
            // calls.
            Guid usbPrint = new Guid("28d78fad-5a12-11d1-ae5b-0000f803a8c2");
            // Receives the list length in characters, not bytes. The count includes the extra null
            // character that ends the whole list.
            UInt32 size;
            // Cleared before Windows is asked. Paths from an earlier call disappear even when this
            // enumeration fails or finds nothing.
            DevicePathList.Clear();
            // Zero is the configuration manager's success code, and flags 0 asks only for
            // interfaces currently present. An empty list comes back as one null character, size
            // 1, so size > 1 means at least one path. For example, two paths A and B give a size
            // of 5 for the buffer A\0B\0\0.
            if (CM_Get_Device_Interface_List_Size(out size, ref usbPrint, null, 0) == 0 && size > 1)
            {
                // Sized from the first call, so the second call can write the whole list if
                // nothing changed in between.
                char[] buffer = new char[size];
                // Any non-zero result, such as when the list grew between the two calls and no
                // longer fits, leaves DevicePathList empty. On success the buffer is split on null
                // characters, and RemoveEmptyEntries drops the empty pieces left by the
                // terminators, so A\0B\0\0 yields exactly A and B.
                if (CM_Get_Device_Interface_List(ref usbPrint, null, buffer, size, 0) == 0)
                    DevicePathList.AddRange(new string(buffer).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries));
            }
            // Returns the field itself, so with no printers, size 1 or a failed call the caller
            // gets an empty list.
            return DevicePathList;
        }

        /// <summary>
        /// CharSet.Unicode makes the marshaller bind the wide-character entry point and pass the
        /// char[] as UTF-16 text. That is why bufferLength is a count of characters.
        /// </summary>
        [DllImport("CfgMgr32.dll", CharSet = CharSet.Unicode)]
        static extern UInt32 CM_Get_Device_Interface_List(
     ref Guid interfaceClassGuid,
     string deviceID,
     char[] buffer,
     UInt32 bufferLength,
     UInt32 flags);

        /// <summary>
        /// Reports the needed length through the out parameter. A null deviceID asks for interfaces
        /// of all devices in the class rather than one device.
        /// </summary>
        [DllImport("CfgMgr32.dll", CharSet = CharSet.Unicode)]
        static extern UInt32 CM_Get_Device_Interface_List_Size(
            out UInt32 size,
            ref Guid interfaceClassGuid,
            string deviceID,
            UInt32 flags);

    }
}
