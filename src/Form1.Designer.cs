namespace MivoLia
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("58mm 票据打印机");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("80mm 票据打印机");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("票据打印机", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("2寸 条码打印机");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("3寸 条码打印机");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("4寸 条码打印机");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("条码打印机", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("打印机型号", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode7});
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer_SendDatas = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer_Display = new System.Windows.Forms.Timer(this.components);
            this.timer_Thread = new System.Windows.Forms.Timer(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip_fm1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_File_Download = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_drvdl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_tooldl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_usermanualdl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_videodl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_languageswitch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_cn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_en = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Language_Switch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ForHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_checkupdate = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_about = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_portselect = new System.Windows.Forms.GroupBox();
            this.radioButton_COM = new System.Windows.Forms.RadioButton();
            this.comboBox_COM = new System.Windows.Forms.ComboBox();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.button_searchCOM = new System.Windows.Forms.Button();
            this.button_CleanCOM = new System.Windows.Forms.Button();
            this.radioButton_USB = new System.Windows.Forms.RadioButton();
            this.cbb_USBList = new System.Windows.Forms.ComboBox();
            this.button_SearchUSB = new System.Windows.Forms.Button();
            this.radioButton_LAN = new System.Windows.Forms.RadioButton();
            this.comboBox_ips_fm1 = new System.Windows.Forms.ComboBox();
            this.button_searchprinterip = new System.Windows.Forms.Button();
            this.btn_UDPSearch = new System.Windows.Forms.Button();
            this.radioButton_PAR = new System.Windows.Forms.RadioButton();
            this.comboBox_Parallel = new System.Windows.Forms.ComboBox();
            this.checkBox_LongConnect = new System.Windows.Forms.CheckBox();
            this.ipAddressControl1 = new IPAddressControlLib.IPAddressControl();
            this.radioButton_DRV = new System.Windows.Forms.RadioButton();
            this.comboBox_DriverList = new System.Windows.Forms.ComboBox();
            this.button_checkport = new System.Windows.Forms.Button();
            this.groupBox_printertype = new System.Windows.Forms.GroupBox();
            this.treeView_printertype = new System.Windows.Forms.TreeView();
            this.button_settingentry = new System.Windows.Forms.Button();
            this.button_testingentry = new System.Windows.Forms.Button();
            this.testbox = new System.Windows.Forms.TextBox();
            this.button_cleantestbox = new System.Windows.Forms.Button();
            this.groupBox24_fanhui = new System.Windows.Forms.GroupBox();
            this.comboBox_esc = new System.Windows.Forms.ComboBox();
            this.button51_printer_state = new System.Windows.Forms.Button();
            this.label94_printer_state = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox_modechanged = new System.Windows.Forms.ComboBox();
            this.checkBox_TopMost = new System.Windows.Forms.CheckBox();
            this.button_Minimized = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.groupBox_function_select = new System.Windows.Forms.GroupBox();
            this.button_basic_function = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_ip_setting = new System.Windows.Forms.Button();
            this.progressBar_appdownload = new System.Windows.Forms.ProgressBar();
            this.label_mainstatus = new System.Windows.Forms.Label();
            this.label_portselect = new System.Windows.Forms.Label();
            this.label_test = new System.Windows.Forms.Label();
            this.label_Clock = new System.Windows.Forms.Label();
            this.groupBox_basicfunction = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btnreboot = new System.Windows.Forms.Button();
            this.button_ESC_restart_printer = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.GCComTestchkbox = new System.Windows.Forms.CheckBox();
            this.QRCodeTestchkbox = new System.Windows.Forms.CheckBox();
            this.PageModechkbox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbox_timescutpaper = new System.Windows.Forms.TextBox();
            this.button29 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_SetLanguage = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_speed = new System.Windows.Forms.ComboBox();
            this.button_Speed = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_density = new System.Windows.Forms.ComboBox();
            this.button_Density = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_PECopy = new System.Windows.Forms.ComboBox();
            this.button_PECopy = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_SetCodepage = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_AutoDisconnect = new System.Windows.Forms.ComboBox();
            this.button_Autodisconnect = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_PrintDirection = new System.Windows.Forms.ComboBox();
            this.button_motorDIR = new System.Windows.Forms.Button();
            this.groupBox_testingarea = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button_BMTestTicket = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_beep_times = new System.Windows.Forms.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_LEDSetting = new System.Windows.Forms.ComboBox();
            this.button_LED = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox_Connection = new System.Windows.Forms.ComboBox();
            this.button_LANConnection = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_LANSpeed = new System.Windows.Forms.ComboBox();
            this.button_LANSpeed = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_USBMode = new System.Windows.Forms.ComboBox();
            this.button_USBmode = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_USBSerialNUM = new System.Windows.Forms.ComboBox();
            this.button_Usbport = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_FontB = new System.Windows.Forms.ComboBox();
            this.button_fontB = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxMACAddress = new System.Windows.Forms.ComboBox();
            this.button_MACformat = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox_SetQRCode = new System.Windows.Forms.ComboBox();
            this.button_QRcodeFUNC = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox_DHCPMode = new System.Windows.Forms.ComboBox();
            this.button_DHCPmode = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_PrintWidth = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.groupBox_esc_pro_function = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_sf = new System.Windows.Forms.TabPage();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.btnsenddata = new System.Windows.Forms.Button();
            this.btnclearsendtext = new System.Windows.Forms.Button();
            this.checkBoxHex = new System.Windows.Forms.CheckBox();
            this.comboBox_encoding = new System.Windows.Forms.ComboBox();
            this.checkBoxQRMode = new System.Windows.Forms.CheckBox();
            this.label_QRCodeSize = new System.Windows.Forms.Label();
            this.txtboxQRCodeWidth = new System.Windows.Forms.TextBox();
            this.label_txtsendnumber = new System.Windows.Forms.Label();
            this.chkBoxSendOntime = new System.Windows.Forms.CheckBox();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.label_ms = new System.Windows.Forms.Label();
            this.button_speedtest = new System.Windows.Forms.Button();
            this.button_openfile = new System.Windows.Forms.Button();
            this.textBox_debugfPath = new System.Windows.Forms.TextBox();
            this.btnprint = new System.Windows.Forms.Button();
            this.checkBox_SendFile = new System.Windows.Forms.CheckBox();
            this.label_filepath = new System.Windows.Forms.Label();
            this.Checkbox_OpenRecData = new System.Windows.Forms.CheckBox();
            this.chkbox_HexRec = new System.Windows.Forms.CheckBox();
            this.btn_CleanRec = new System.Windows.Forms.Button();
            this.txtbox_RecData = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_CMD = new System.Windows.Forms.TextBox();
            this.button_CommandsList = new System.Windows.Forms.Button();
            this.comboBox_GernalSetting = new System.Windows.Forms.ComboBox();
            this.button_GernalSetting = new System.Windows.Forms.Button();
            this.tabPage_ct = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.txtboxcountbegin = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtboxcountend = new System.Windows.Forms.TextBox();
            this.btntocount = new System.Windows.Forms.Button();
            this.btnendtocount = new System.Windows.Forms.Button();
            this.label_PortNum = new System.Windows.Forms.Label();
            this.label_countNUM = new System.Windows.Forms.Label();
            this.checkBoxtimestamp = new System.Windows.Forms.CheckBox();
            this.onekeytestchkbox = new System.Windows.Forms.CheckBox();
            this.DrvTestDatachkbox = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tabPage_bm = new System.Windows.Forms.TabPage();
            this.button_Blackmark_en = new System.Windows.Forms.Button();
            this.button_blackmark_dn = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_BMLength = new System.Windows.Forms.TextBox();
            this.button_BMMaxLength = new System.Windows.Forms.Button();
            this.label_sent = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button_BMMaxWidth = new System.Windows.Forms.Button();
            this.label_PCIP = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button_BMtoPrFW = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button_BMtoPrBK = new System.Windows.Forms.Button();
            this.label_sentdatalength = new System.Windows.Forms.Label();
            this.textBox_BMtoCutFW = new System.Windows.Forms.TextBox();
            this.button_BMtoCutFW = new System.Windows.Forms.Button();
            this.label_lasterversion = new System.Windows.Forms.Label();
            this.textBox_BMtoCutBK = new System.Windows.Forms.TextBox();
            this.button_BMtoCutBK = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox_heibiao = new System.Windows.Forms.ComboBox();
            this.button36 = new System.Windows.Forms.Button();
            this.tabPage_nvlogo = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox_PrintLogos = new System.Windows.Forms.TextBox();
            this.button_DownLoadNVLogo = new System.Windows.Forms.Button();
            this.button_PrintNVLogo = new System.Windows.Forms.Button();
            this.button_CleanNVLogo = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.pictureBox_NVLogo = new System.Windows.Forms.PictureBox();
            this.tabPage_dip = new System.Windows.Forms.TabPage();
            this.checkBox_DIP1 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP2 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP3 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP4 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP5 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP6 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP7 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP8 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_dipBAUD = new System.Windows.Forms.ComboBox();
            this.button33 = new System.Windows.Forms.Button();
            this.button_SetDIP = new System.Windows.Forms.Button();
            this.button_dip_en = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.comboBox_PrintCodepage = new System.Windows.Forms.ComboBox();
            this.tabPage_barcode = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_namee = new System.Windows.Forms.TextBox();
            this.button35 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox25_VID = new System.Windows.Forms.TextBox();
            this.textBox_PID = new System.Windows.Forms.TextBox();
            this.button45 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox26_pin = new System.Windows.Forms.TextBox();
            this.button47 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBox2_usb = new System.Windows.Forms.ComboBox();
            this.button46 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.button34 = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button31 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.button39 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBox_AutoDisconnect1 = new System.Windows.Forms.ComboBox();
            this.button_Autodisconnect1 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBox_ResetFunction = new System.Windows.Forms.ComboBox();
            this.button_ResetFunction = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBox1_demo = new System.Windows.Forms.ComboBox();
            this.button_mode_tspl_esc = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBox1_demoo = new System.Windows.Forms.ComboBox();
            this.button50 = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.comboBox_reprint = new System.Windows.Forms.ComboBox();
            this.comboBox2_printcount = new System.Windows.Forms.ComboBox();
            this.button_2270tset = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox1_direction = new System.Windows.Forms.ComboBox();
            this.button51_derectionset = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox_Arabic = new System.Windows.Forms.ComboBox();
            this.button_SetAlaph = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_star_instruction = new System.Windows.Forms.ComboBox();
            this.button_star_instruction = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBox_gap_detection = new System.Windows.Forms.ComboBox();
            this.button_gap_detection = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBox_cutter_buzzes = new System.Windows.Forms.ComboBox();
            this.button_cutter_buzzes = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBox_DHCP_setting = new System.Windows.Forms.ComboBox();
            this.button_DHCP_setting = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox_BTname = new System.Windows.Forms.TextBox();
            this.button_btName = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.button_PinSet = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.chkbox_UseListbox = new System.Windows.Forms.CheckBox();
            this.chkbox_AppendText = new System.Windows.Forms.CheckBox();
            this.txtBoxBuffer1 = new System.Windows.Forms.TextBox();
            this.txtBoxBuffer2 = new System.Windows.Forms.TextBox();
            this.listbox_databuff1 = new System.Windows.Forms.ListBox();
            this.listbox_databuff2 = new System.Windows.Forms.ListBox();
            this.button_Copy1 = new System.Windows.Forms.Button();
            this.button_Copy2 = new System.Windows.Forms.Button();
            this.buttonCopy4 = new System.Windows.Forms.Button();
            this.buttonCopy3 = new System.Windows.Forms.Button();
            this.buttonCopy6 = new System.Windows.Forms.Button();
            this.buttonCopy5 = new System.Windows.Forms.Button();
            this.buttonClearBuffer1 = new System.Windows.Forms.Button();
            this.buttonClearBuffer2 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.button_UpgradeFontLibrary = new System.Windows.Forms.Button();
            this.button_BurnVoice = new System.Windows.Forms.Button();
            this.button_CheckFontLibrary = new System.Windows.Forms.Button();
            this.progressBar_SendData = new System.Windows.Forms.ProgressBar();
            this.button_CombineHexFile = new System.Windows.Forms.Button();
            this.checkBox_Hex2Bin = new System.Windows.Forms.CheckBox();
            this.button_hex2bin = new System.Windows.Forms.Button();
            this.button_unzip = new System.Windows.Forms.Button();
            this.button_callCAL = new System.Windows.Forms.Button();
            this.button_test = new System.Windows.Forms.Button();
            this.tabPage_Pro = new System.Windows.Forms.TabPage();
            this.groupBox_CRC = new System.Windows.Forms.GroupBox();
            this.button_ReadCRCFile = new System.Windows.Forms.Button();
            this.label_CRCBinPath = new System.Windows.Forms.Label();
            this.label_DataLength = new System.Windows.Forms.Label();
            this.label_CRC32Value = new System.Windows.Forms.Label();
            this.checkBox_CreateFile = new System.Windows.Forms.CheckBox();
            this.button_CreateCRCFile = new System.Windows.Forms.Button();
            this.label_CreatedPath = new System.Windows.Forms.Label();
            this.checkBox_SendCRCFile = new System.Windows.Forms.CheckBox();
            this.button_SendCRCFile = new System.Windows.Forms.Button();
            this.tspl_basic_set = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton_continuity = new System.Windows.Forms.RadioButton();
            this.radioButton_GAP = new System.Windows.Forms.RadioButton();
            this.radioButton_BLINE = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.radioButton_tsplTear = new System.Windows.Forms.RadioButton();
            this.radioButton_tsplCutter = new System.Windows.Forms.RadioButton();
            this.radioButton_tsplPeel = new System.Windows.Forms.RadioButton();
            this.checkBox_Ribbon = new System.Windows.Forms.CheckBox();
            this.button_Test_area_set = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox_speed_select = new System.Windows.Forms.ComboBox();
            this.button_test_speed = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.comboBox_density_select = new System.Windows.Forms.ComboBox();
            this.button_test_density = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button_selftest = new System.Windows.Forms.Button();
            this.button_beer_test = new System.Windows.Forms.Button();
            this.button_Cashbox_test = new System.Windows.Forms.Button();
            this.button_TSPL_restart_printer = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox_width = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox_high = new System.Windows.Forms.TextBox();
            this.checkBox_300di = new System.Windows.Forms.CheckBox();
            this.label_tsplPrintPICs = new System.Windows.Forms.Label();
            this.textBox_tsplPrintPICs = new System.Windows.Forms.TextBox();
            this.label_tsplPrintDIRECT = new System.Windows.Forms.Label();
            this.comboBox1_directio = new System.Windows.Forms.ComboBox();
            this.checkBox_Cashbox = new System.Windows.Forms.CheckBox();
            this.checkBox_beer = new System.Windows.Forms.CheckBox();
            this.label_tsplSpeed = new System.Windows.Forms.Label();
            this.label_tsplDensity = new System.Windows.Forms.Label();
            this.button22 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton_200dot = new System.Windows.Forms.RadioButton();
            this.radioButton_300dot = new System.Windows.Forms.RadioButton();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox_tear_size = new System.Windows.Forms.ComboBox();
            this.button_tear_size = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_forward = new System.Windows.Forms.RadioButton();
            this.radioButton_backward = new System.Windows.Forms.RadioButton();
            this.label64 = new System.Windows.Forms.Label();
            this.comboBox_cut_size_select = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.comboBox_liukonsize_select = new System.Windows.Forms.ComboBox();
            this.button_cut_size = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBox_gap_pianyi = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.comboBox_bline_py = new System.Windows.Forms.ComboBox();
            this.button30 = new System.Windows.Forms.Button();
            this.tspl_senior_set = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label65 = new System.Windows.Forms.Label();
            this.comboBox_lock_density = new System.Windows.Forms.ComboBox();
            this.button_lock_density = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.comboBox__first_detection = new System.Windows.Forms.ComboBox();
            this.button22_first_detection = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.comboBox__sensor_sensitivity_select = new System.Windows.Forms.ComboBox();
            this.button_sensor_sensitivity = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.comboBox__line_fade = new System.Windows.Forms.ComboBox();
            this.button_line_fade = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.comboBox__Wristband_sensitivity = new System.Windows.Forms.ComboBox();
            this.button_Wristband_sensitivity = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.comboBox__First_test = new System.Windows.Forms.ComboBox();
            this.button_First_test = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.comboBox__prevent_Sticky_paper = new System.Windows.Forms.ComboBox();
            this.button_prevent_Sticky_paper = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.ck_beer = new System.Windows.Forms.CheckBox();
            this.ck_cut = new System.Windows.Forms.CheckBox();
            this.ck_ribbon_ = new System.Windows.Forms.CheckBox();
            this.ck_sensor = new System.Windows.Forms.CheckBox();
            this.ck_power_on_correct = new System.Windows.Forms.CheckBox();
            this.ck_miandan = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.radioButton_9600 = new System.Windows.Forms.RadioButton();
            this.radioButton_19200 = new System.Windows.Forms.RadioButton();
            this.radioButton_38400 = new System.Windows.Forms.RadioButton();
            this.radioButton_115200 = new System.Windows.Forms.RadioButton();
            this.button_dip_set = new System.Windows.Forms.Button();
            this.tabpage_tsplDebug = new System.Windows.Forms.TabPage();
            this.textBox_sendtxt = new System.Windows.Forms.TextBox();
            this.checkBox_hex = new System.Windows.Forms.CheckBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox_dinshi = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox_count1 = new System.Windows.Forms.TextBox();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button_openfile1 = new System.Windows.Forms.Button();
            this.button_sendfile1 = new System.Windows.Forms.Button();
            this.textBox_filename1 = new System.Windows.Forms.TextBox();
            this.button_begin_count = new System.Windows.Forms.Button();
            this.button_end_count = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.button_open_file = new System.Windows.Forms.Button();
            this.button_send_file = new System.Windows.Forms.Button();
            this.check_sendbox_hex = new System.Windows.Forms.CheckBox();
            this.button_clear_box = new System.Windows.Forms.Button();
            this.filename = new System.Windows.Forms.Label();
            this.textBox_input = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button_tsplCleanbmp = new System.Windows.Forms.Button();
            this.tspl_pictureBox = new System.Windows.Forms.PictureBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.textBox24_1 = new System.Windows.Forms.TextBox();
            this.button52 = new System.Windows.Forms.Button();
            this.textBox25_2 = new System.Windows.Forms.TextBox();
            this.button53 = new System.Windows.Forms.Button();
            this.textBox24_3 = new System.Windows.Forms.TextBox();
            this.button54 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.label175 = new System.Windows.Forms.Label();
            this.cb_set_baud = new System.Windows.Forms.ComboBox();
            this.label174 = new System.Windows.Forms.Label();
            this.cb_set_verify = new System.Windows.Forms.ComboBox();
            this.label173 = new System.Windows.Forms.Label();
            this.cb_set_data_bit = new System.Windows.Forms.ComboBox();
            this.label172 = new System.Windows.Forms.Label();
            this.cb_set_stop_bit = new System.Windows.Forms.ComboBox();
            this.SetCom = new System.Windows.Forms.Button();
            this.tabPage_wifi = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton_at = new System.Windows.Forms.RadioButton();
            this.radioButton_at_sta = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label_wifiname = new System.Windows.Forms.Label();
            this.textBox_wifiname = new System.Windows.Forms.TextBox();
            this.label_wifipassword = new System.Windows.Forms.Label();
            this.textBox_wifipassword = new System.Windows.Forms.TextBox();
            this.label_DHCP = new System.Windows.Forms.Label();
            this.comboBox_DHCP = new System.Windows.Forms.ComboBox();
            this.label_distribut_ip = new System.Windows.Forms.Label();
            this.textBox_distribut_ip = new System.Windows.Forms.TextBox();
            this.label_mask = new System.Windows.Forms.Label();
            this.textBox_mask = new System.Windows.Forms.TextBox();
            this.label_gateway = new System.Windows.Forms.Label();
            this.textBox_gateway = new System.Windows.Forms.TextBox();
            this.label_dns = new System.Windows.Forms.Label();
            this.textBox_dns = new System.Windows.Forms.TextBox();
            this.groupBox_zpl = new System.Windows.Forms.GroupBox();
            this.groupBox_ParameterSet = new System.Windows.Forms.GroupBox();
            this.label_zplPrintmode = new System.Windows.Forms.Label();
            this.comboBox_zplPrintmode = new System.Windows.Forms.ComboBox();
            this.button_zplPrintmode = new System.Windows.Forms.Button();
            this.label_zplSpeed = new System.Windows.Forms.Label();
            this.comboBox_zplSpeed = new System.Windows.Forms.ComboBox();
            this.button_zplSpeed = new System.Windows.Forms.Button();
            this.label_zplDensity = new System.Windows.Forms.Label();
            this.comboBox_zplDensity = new System.Windows.Forms.ComboBox();
            this.button_zplDensity = new System.Windows.Forms.Button();
            this.label_zplDirect = new System.Windows.Forms.Label();
            this.comboBox_zplDirect = new System.Windows.Forms.ComboBox();
            this.button_zplDirect = new System.Windows.Forms.Button();
            this.label_zplPaperType = new System.Windows.Forms.Label();
            this.comboBox_zplPaperType = new System.Windows.Forms.ComboBox();
            this.button_zplPaperType = new System.Windows.Forms.Button();
            this.label_TearFunc = new System.Windows.Forms.Label();
            this.comboBox_TearFunc = new System.Windows.Forms.ComboBox();
            this.button_TearFunc = new System.Windows.Forms.Button();
            this.label_zplTearshift = new System.Windows.Forms.Label();
            this.textBox_zplTearshift = new System.Windows.Forms.TextBox();
            this.button_zplTearshift = new System.Windows.Forms.Button();
            this.label_zplWidth = new System.Windows.Forms.Label();
            this.textBox_zplWidth = new System.Windows.Forms.TextBox();
            this.button_zplWidth = new System.Windows.Forms.Button();
            this.label_zplHeight = new System.Windows.Forms.Label();
            this.textBox_zplHeight = new System.Windows.Forms.TextBox();
            this.button_zplHeight = new System.Windows.Forms.Button();
            this.groupBox_selectUnit = new System.Windows.Forms.GroupBox();
            this.radioButton_zplMM = new System.Windows.Forms.RadioButton();
            this.radioButton_zplCM = new System.Windows.Forms.RadioButton();
            this.radioButton_zplINCH = new System.Windows.Forms.RadioButton();
            this.groupBox_selectDpi = new System.Windows.Forms.GroupBox();
            this.radioButton_zpl203dpi = new System.Windows.Forms.RadioButton();
            this.radioButton_zpl300dpi = new System.Windows.Forms.RadioButton();
            this.groupBox_OneClickSet = new System.Windows.Forms.GroupBox();
            this.button_zplOneSet = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.button_FactoryDefault = new System.Windows.Forms.Button();
            this.button_zplSelfprint = new System.Windows.Forms.Button();
            this.button_zplDumpmode = new System.Windows.Forms.Button();
            this.label_zplPrintTest = new System.Windows.Forms.Label();
            this.textBox_zplPrintTest = new System.Windows.Forms.TextBox();
            this.button_zplPrintTest = new System.Windows.Forms.Button();
            this.groupBox_zplAdvanceSet = new System.Windows.Forms.GroupBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.textBox_zplsend = new System.Windows.Forms.TextBox();
            this.checkBox_zplhex = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBox_zplCopies = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox_zplInterval = new System.Windows.Forms.TextBox();
            this.button42 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button_zplfileOpen = new System.Windows.Forms.Button();
            this.button_zplfileSend = new System.Windows.Forms.Button();
            this.textBox_zplFilepath = new System.Windows.Forms.TextBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.button_deletcharacter = new System.Windows.Forms.Button();
            this.button_printfontlist = new System.Windows.Forms.Button();
            this.button_selectDownloadFont = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label_Zplfontstate = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.richTextBox_zplThreshold = new System.Windows.Forms.RichTextBox();
            this.button_zplSetThreshold = new System.Windows.Forms.Button();
            this.groupBox_esc_ip_setting = new System.Windows.Forms.GroupBox();
            this.button_searchprinter_fm1 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button_openFm2 = new System.Windows.Forms.Button();
            this.listBox_searchip_fm1 = new System.Windows.Forms.ListBox();
            this.listBox_searchprinterip_fm1 = new System.Windows.Forms.ListBox();
            this.label_hit_selectip_MAC = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ipAddressControl_udp_setting_ip_fm1 = new IPAddressControlLib.IPAddressControl();
            this.button17 = new System.Windows.Forms.Button();
            this.label_laninfo_netmask_r_fm4 = new System.Windows.Forms.Label();
            this.ipAddressControl_udp_setting_netmask_fm1 = new IPAddressControlLib.IPAddressControl();
            this.button_netmask_fm2 = new System.Windows.Forms.Button();
            this.label_laninfo_gateway = new System.Windows.Forms.Label();
            this.ipAddressControl_udp_setting_gateway_fm1 = new IPAddressControlLib.IPAddressControl();
            this.button_gateway_fm2 = new System.Windows.Forms.Button();
            this.checkBox_enable_dhcp = new System.Windows.Forms.CheckBox();
            this.label_timeout_area = new System.Windows.Forms.Label();
            this.textBox_dhcp_timeout = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button_ping_test = new System.Windows.Forms.Button();
            this.label_ping_result = new System.Windows.Forms.Label();
            this.button_ping_ip = new System.Windows.Forms.Button();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox_sppBluetooth_name = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox_bleBluetooth_name = new System.Windows.Forms.TextBox();
            this.button_Bluetooth_name = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.textBox_pincode = new System.Windows.Forms.TextBox();
            this.button_pincode = new System.Windows.Forms.Button();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label149 = new System.Windows.Forms.Label();
            this.ipAddressControl_same_segment_subnet_mask = new IPAddressControlLib.IPAddressControl();
            this.button__same_segment_subnet_mask = new System.Windows.Forms.Button();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.label148 = new System.Windows.Forms.Label();
            this.ipAddressControl_same_segment_gateway = new IPAddressControlLib.IPAddressControl();
            this.button__same_segment_gateway = new System.Windows.Forms.Button();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.ipAddressControl2 = new IPAddressControlLib.IPAddressControl();
            this.button_set_ip = new System.Windows.Forms.Button();
            this.cB_enable_dhcp = new System.Windows.Forms.CheckBox();
            this.button_one_click_setup_ALLIP = new System.Windows.Forms.Button();
            this.label_Note = new System.Windows.Forms.Label();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.label167 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label168 = new System.Windows.Forms.Label();
            this.APName = new System.Windows.Forms.TextBox();
            this.label169 = new System.Windows.Forms.Label();
            this.Encryption = new System.Windows.Forms.ComboBox();
            this.label170 = new System.Windows.Forms.Label();
            this.APPassword = new System.Windows.Forms.TextBox();
            this.label171 = new System.Windows.Forms.Label();
            this.APIP = new IPAddressControlLib.IPAddressControl();
            this.APSeting = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label184 = new System.Windows.Forms.Label();
            this.STAName = new System.Windows.Forms.TextBox();
            this.button_WIFI3 = new System.Windows.Forms.Button();
            this.label185 = new System.Windows.Forms.Label();
            this.STAPSD = new System.Windows.Forms.TextBox();
            this.rdoDhcpOpen = new System.Windows.Forms.RadioButton();
            this.rdoDhcpClose = new System.Windows.Forms.RadioButton();
            this.label192 = new System.Windows.Forms.Label();
            this.txtIP = new IPAddressControlLib.IPAddressControl();
            this.label193 = new System.Windows.Forms.Label();
            this.txtMask = new IPAddressControlLib.IPAddressControl();
            this.label194 = new System.Windows.Forms.Label();
            this.txtGateway = new IPAddressControlLib.IPAddressControl();
            this.STASetting = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label176 = new System.Windows.Forms.Label();
            this.APNameP = new System.Windows.Forms.TextBox();
            this.label177 = new System.Windows.Forms.Label();
            this.EncryptionP = new System.Windows.Forms.ComboBox();
            this.label178 = new System.Windows.Forms.Label();
            this.APPasswordP = new System.Windows.Forms.TextBox();
            this.label179 = new System.Windows.Forms.Label();
            this.APIPP = new IPAddressControlLib.IPAddressControl();
            this.label180 = new System.Windows.Forms.Label();
            this.STANameP = new System.Windows.Forms.TextBox();
            this.button_WIFI2 = new System.Windows.Forms.Button();
            this.label181 = new System.Windows.Forms.Label();
            this.STAPSDP = new System.Windows.Forms.TextBox();
            this.rdoDhcpOpen1 = new System.Windows.Forms.RadioButton();
            this.rdoDhcpClose1 = new System.Windows.Forms.RadioButton();
            this.label196 = new System.Windows.Forms.Label();
            this.txtIP1 = new IPAddressControlLib.IPAddressControl();
            this.label197 = new System.Windows.Forms.Label();
            this.txtMask1 = new IPAddressControlLib.IPAddressControl();
            this.label198 = new System.Windows.Forms.Label();
            this.txtGateway1 = new IPAddressControlLib.IPAddressControl();
            this.APSTAseting = new System.Windows.Forms.Button();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label189 = new System.Windows.Forms.Label();
            this.ip_wifi = new IPAddressControlLib.IPAddressControl();
            this.bt_wifi = new System.Windows.Forms.Button();
            this.label190 = new System.Windows.Forms.Label();
            this.ip_mask = new IPAddressControlLib.IPAddressControl();
            this.bt_mask = new System.Windows.Forms.Button();
            this.label191 = new System.Windows.Forms.Label();
            this.ip_gateway = new IPAddressControlLib.IPAddressControl();
            this.bt_gateway = new System.Windows.Forms.Button();
            this.bt_setting1 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label186 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.button_WIFI1 = new System.Windows.Forms.Button();
            this.label187 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label188 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bt_setting2 = new System.Windows.Forms.Button();
            this.bt_setting3 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.menuStrip_fm1.SuspendLayout();
            this.groupBox_portselect.SuspendLayout();
            this.groupBox_printertype.SuspendLayout();
            this.groupBox24_fanhui.SuspendLayout();
            this.groupBox_function_select.SuspendLayout();
            this.groupBox_basicfunction.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_testingarea.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox_esc_pro_function.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_sf.SuspendLayout();
            this.tabPage_ct.SuspendLayout();
            this.tabPage_bm.SuspendLayout();
            this.tabPage_nvlogo.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage_dip.SuspendLayout();
            this.tabPage_barcode.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage_Pro.SuspendLayout();
            this.groupBox_CRC.SuspendLayout();
            this.tspl_basic_set.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tspl_senior_set.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabpage_tsplDebug.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage_wifi.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox_zpl.SuspendLayout();
            this.groupBox_ParameterSet.SuspendLayout();
            this.groupBox_selectUnit.SuspendLayout();
            this.groupBox_selectDpi.SuspendLayout();
            this.groupBox_OneClickSet.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox_zplAdvanceSet.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox_esc_ip_setting.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer_SendDatas
            // 
            this.timer_SendDatas.Interval = 1000;
            this.timer_SendDatas.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // timer_Display
            // 
            this.timer_Display.Enabled = true;
            this.timer_Display.Interval = 500;
            this.timer_Display.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer_Thread
            // 
            this.timer_Thread.Enabled = true;
            this.timer_Thread.Interval = 1000;
            this.timer_Thread.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // toolTip2
            // 
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // menuStrip_fm1
            // 
            this.menuStrip_fm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File_Download,
            this.ToolStripMenuItem_languageswitch,
            this.ToolStripMenuItem_Help});
            this.menuStrip_fm1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_fm1.Name = "menuStrip_fm1";
            this.menuStrip_fm1.Size = new System.Drawing.Size(1100, 25);
            this.menuStrip_fm1.TabIndex = 0;
            this.menuStrip_fm1.Text = "menuStrip_fm1";
            // 
            // ToolStripMenuItem_File_Download
            // 
            this.ToolStripMenuItem_File_Download.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_drvdl,
            this.ToolStripMenuItem_tooldl,
            this.ToolStripMenuItem_usermanualdl,
            this.ToolStripMenuItem_videodl});
            this.ToolStripMenuItem_File_Download.Name = "ToolStripMenuItem_File_Download";
            this.ToolStripMenuItem_File_Download.Size = new System.Drawing.Size(68, 22);
            this.ToolStripMenuItem_File_Download.Text = "资料下载";
            // 
            // ToolStripMenuItem_drvdl
            // 
            this.ToolStripMenuItem_drvdl.Name = "ToolStripMenuItem_drvdl";
            this.ToolStripMenuItem_drvdl.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_drvdl.Text = "驱动下载";
            this.ToolStripMenuItem_drvdl.Click += new System.EventHandler(this.ToolStripMenuItem_drvdl_Click);
            // 
            // ToolStripMenuItem_tooldl
            // 
            this.ToolStripMenuItem_tooldl.Name = "ToolStripMenuItem_tooldl";
            this.ToolStripMenuItem_tooldl.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_tooldl.Text = "工具下载";
            this.ToolStripMenuItem_tooldl.Click += new System.EventHandler(this.ToolStripMenuItem_tooldl_Click);
            // 
            // ToolStripMenuItem_usermanualdl
            // 
            this.ToolStripMenuItem_usermanualdl.Name = "ToolStripMenuItem_usermanualdl";
            this.ToolStripMenuItem_usermanualdl.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_usermanualdl.Text = "用户手册";
            this.ToolStripMenuItem_usermanualdl.Click += new System.EventHandler(this.ToolStripMenuItem_usermanualdl_Click);
            // 
            // ToolStripMenuItem_videodl
            // 
            this.ToolStripMenuItem_videodl.Name = "ToolStripMenuItem_videodl";
            this.ToolStripMenuItem_videodl.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_videodl.Text = "视频指南";
            this.ToolStripMenuItem_videodl.Click += new System.EventHandler(this.ToolStripMenuItem_videodl_Click);
            // 
            // ToolStripMenuItem_languageswitch
            // 
            this.ToolStripMenuItem_languageswitch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_cn,
            this.toolStripMenuItem_en,
            this.ToolStripMenuItem_Language_Switch});
            this.ToolStripMenuItem_languageswitch.Name = "ToolStripMenuItem_languageswitch";
            this.ToolStripMenuItem_languageswitch.Size = new System.Drawing.Size(68, 22);
            this.ToolStripMenuItem_languageswitch.Text = "语言";
            // 
            // toolStripMenuItem_cn
            // 
            this.toolStripMenuItem_cn.Name = "toolStripMenuItem_cn";
            this.toolStripMenuItem_cn.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_cn.Text = "中文";
            this.toolStripMenuItem_cn.Click += new System.EventHandler(this.toolStripMenuItem_cn_Click);
            // 
            // toolStripMenuItem_en
            // 
            this.toolStripMenuItem_en.Name = "toolStripMenuItem_en";
            this.toolStripMenuItem_en.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_en.Text = "English";
            this.toolStripMenuItem_en.Click += new System.EventHandler(this.toolStripMenuItem_en_Click);
            // 
            // ToolStripMenuItem_Language_Switch
            // 
            this.ToolStripMenuItem_Language_Switch.Name = "ToolStripMenuItem_Language_Switch";
            this.ToolStripMenuItem_Language_Switch.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_Language_Switch.Text = "下载语言文件";
            this.ToolStripMenuItem_Language_Switch.Click += new System.EventHandler(this.ToolStripMenuItem_Language_Switch_Click);
            // 
            // ToolStripMenuItem_Help
            // 
            this.ToolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_ForHelp,
            this.ToolStripMenuItem_checkupdate,
            this.ToolStripMenuItem_about});
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(68, 22);
            this.ToolStripMenuItem_Help.Text = "帮助";
            // 
            // ToolStripMenuItem_ForHelp
            // 
            this.ToolStripMenuItem_ForHelp.Name = "ToolStripMenuItem_ForHelp";
            this.ToolStripMenuItem_ForHelp.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_ForHelp.Text = "查看帮助";
            this.ToolStripMenuItem_ForHelp.Click += new System.EventHandler(this.ToolStripMenuItem_ForHelp_Click);
            // 
            // ToolStripMenuItem_checkupdate
            // 
            this.ToolStripMenuItem_checkupdate.Name = "ToolStripMenuItem_checkupdate";
            this.ToolStripMenuItem_checkupdate.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_checkupdate.Text = "检查更新";
            this.ToolStripMenuItem_checkupdate.Click += new System.EventHandler(this.ToolStripMenuItem_checkupdate_Click);
            // 
            // ToolStripMenuItem_about
            // 
            this.ToolStripMenuItem_about.Name = "ToolStripMenuItem_about";
            this.ToolStripMenuItem_about.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_about.Text = "关于";
            this.ToolStripMenuItem_about.Click += new System.EventHandler(this.ToolStripMenuItem_about_Click);
            // 
            // groupBox_portselect
            // 
            this.groupBox_portselect.Controls.Add(this.radioButton_COM);
            this.groupBox_portselect.Controls.Add(this.comboBox_COM);
            this.groupBox_portselect.Controls.Add(this.comboBox_baudrate);
            this.groupBox_portselect.Controls.Add(this.button_searchCOM);
            this.groupBox_portselect.Controls.Add(this.button_CleanCOM);
            this.groupBox_portselect.Controls.Add(this.radioButton_USB);
            this.groupBox_portselect.Controls.Add(this.cbb_USBList);
            this.groupBox_portselect.Controls.Add(this.button_SearchUSB);
            this.groupBox_portselect.Controls.Add(this.radioButton_LAN);
            this.groupBox_portselect.Controls.Add(this.comboBox_ips_fm1);
            this.groupBox_portselect.Controls.Add(this.button_searchprinterip);
            this.groupBox_portselect.Controls.Add(this.btn_UDPSearch);
            this.groupBox_portselect.Controls.Add(this.radioButton_PAR);
            this.groupBox_portselect.Controls.Add(this.comboBox_Parallel);
            this.groupBox_portselect.Controls.Add(this.checkBox_LongConnect);
            this.groupBox_portselect.Controls.Add(this.ipAddressControl1);
            this.groupBox_portselect.Controls.Add(this.radioButton_DRV);
            this.groupBox_portselect.Controls.Add(this.comboBox_DriverList);
            this.groupBox_portselect.Controls.Add(this.button_checkport);
            this.groupBox_portselect.Location = new System.Drawing.Point(12, 28);
            this.groupBox_portselect.Name = "groupBox_portselect";
            this.groupBox_portselect.Size = new System.Drawing.Size(560, 166);
            this.groupBox_portselect.TabIndex = 0;
            this.groupBox_portselect.TabStop = false;
            this.groupBox_portselect.Text = "端口选择";
            // 
            // radioButton_COM
            // 
            this.radioButton_COM.Location = new System.Drawing.Point(10, 22);
            this.radioButton_COM.Name = "radioButton_COM";
            this.radioButton_COM.Size = new System.Drawing.Size(62, 19);
            this.radioButton_COM.TabIndex = 0;
            this.radioButton_COM.Text = "串口";
            this.radioButton_COM.UseVisualStyleBackColor = true;
            this.radioButton_COM.CheckedChanged += new System.EventHandler(this.radioButton_COM_CheckedChanged);
            // 
            // comboBox_COM
            // 
            this.comboBox_COM.Location = new System.Drawing.Point(78, 20);
            this.comboBox_COM.Name = "comboBox_COM";
            this.comboBox_COM.Size = new System.Drawing.Size(90, 21);
            this.comboBox_COM.TabIndex = 1;
            this.comboBox_COM.Text = "COM1";
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.FormattingEnabled = true;
            this.comboBox_baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_baudrate.Location = new System.Drawing.Point(174, 20);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(76, 21);
            this.comboBox_baudrate.TabIndex = 2;
            this.comboBox_baudrate.Text = "9600";
            // 
            // button_searchCOM
            // 
            this.button_searchCOM.Location = new System.Drawing.Point(256, 18);
            this.button_searchCOM.Name = "button_searchCOM";
            this.button_searchCOM.Size = new System.Drawing.Size(84, 26);
            this.button_searchCOM.TabIndex = 3;
            this.button_searchCOM.Text = "搜索串口";
            this.button_searchCOM.UseVisualStyleBackColor = true;
            this.button_searchCOM.Click += new System.EventHandler(this.button_searchCOM_Click);
            // 
            // button_CleanCOM
            // 
            this.button_CleanCOM.Location = new System.Drawing.Point(254, 18);
            this.button_CleanCOM.Name = "button_CleanCOM";
            this.button_CleanCOM.Size = new System.Drawing.Size(84, 26);
            this.button_CleanCOM.TabIndex = 4;
            this.button_CleanCOM.Text = "重置串口";
            this.button_CleanCOM.UseVisualStyleBackColor = true;
            this.button_CleanCOM.Visible = false;
            this.button_CleanCOM.Click += new System.EventHandler(this.button_CleanCOM_Click);
            // 
            // radioButton_USB
            // 
            this.radioButton_USB.Location = new System.Drawing.Point(10, 50);
            this.radioButton_USB.Name = "radioButton_USB";
            this.radioButton_USB.Size = new System.Drawing.Size(62, 19);
            this.radioButton_USB.TabIndex = 5;
            this.radioButton_USB.Text = "USB";
            this.radioButton_USB.UseVisualStyleBackColor = true;
            this.radioButton_USB.Enabled = false;
            this.radioButton_USB.CheckedChanged += new System.EventHandler(this.radioButton_USB_CheckedChanged);
            // 
            // cbb_USBList
            // 
            this.cbb_USBList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_USBList.Location = new System.Drawing.Point(78, 48);
            this.cbb_USBList.Name = "cbb_USBList";
            this.cbb_USBList.Size = new System.Drawing.Size(172, 21);
            this.cbb_USBList.TabIndex = 6;
            // 
            // button_SearchUSB
            // 
            this.button_SearchUSB.Location = new System.Drawing.Point(256, 46);
            this.button_SearchUSB.Name = "button_SearchUSB";
            this.button_SearchUSB.Size = new System.Drawing.Size(84, 26);
            this.button_SearchUSB.TabIndex = 7;
            this.button_SearchUSB.Text = "搜索USB";
            this.button_SearchUSB.UseVisualStyleBackColor = true;
            this.button_SearchUSB.Click += new System.EventHandler(this.button_SearchUSB_Click);
            // 
            // radioButton_LAN
            // 
            this.radioButton_LAN.Location = new System.Drawing.Point(10, 78);
            this.radioButton_LAN.Name = "radioButton_LAN";
            this.radioButton_LAN.Size = new System.Drawing.Size(62, 19);
            this.radioButton_LAN.TabIndex = 8;
            this.radioButton_LAN.Checked = true;
            this.radioButton_LAN.Text = "网口";
            this.radioButton_LAN.UseVisualStyleBackColor = true;
            this.radioButton_LAN.CheckedChanged += new System.EventHandler(this.radioButton_LAN_CheckedChanged);
            // 
            // comboBox_ips_fm1
            // 
            this.comboBox_ips_fm1.FormattingEnabled = true;
            this.comboBox_ips_fm1.Items.AddRange(new object[] {
            "127.0.0.1"});
            this.comboBox_ips_fm1.Location = new System.Drawing.Point(78, 76);
            this.comboBox_ips_fm1.Name = "comboBox_ips_fm1";
            this.comboBox_ips_fm1.Size = new System.Drawing.Size(172, 21);
            this.comboBox_ips_fm1.TabIndex = 9;
            this.comboBox_ips_fm1.TextChanged += new System.EventHandler(this.comboBox_ips_fm1_TextChanged);
            this.comboBox_ips_fm1.SelectedIndexChanged += new System.EventHandler(this.comboBox_ips_fm1_SelectedIndexChanged);
            // 
            // button_searchprinterip
            // 
            this.button_searchprinterip.Location = new System.Drawing.Point(256, 74);
            this.button_searchprinterip.Name = "button_searchprinterip";
            this.button_searchprinterip.Size = new System.Drawing.Size(84, 26);
            this.button_searchprinterip.TabIndex = 10;
            this.button_searchprinterip.Text = "搜索网口";
            this.button_searchprinterip.UseVisualStyleBackColor = true;
            this.button_searchprinterip.Click += new System.EventHandler(this.button_searchprinterip_Click);
            // 
            // btn_UDPSearch
            // 
            this.btn_UDPSearch.Location = new System.Drawing.Point(346, 74);
            this.btn_UDPSearch.Name = "btn_UDPSearch";
            this.btn_UDPSearch.Size = new System.Drawing.Size(100, 26);
            this.btn_UDPSearch.TabIndex = 11;
            this.btn_UDPSearch.Text = "IP搜索设置";
            this.btn_UDPSearch.UseVisualStyleBackColor = true;
            this.btn_UDPSearch.Click += new System.EventHandler(this.btn_UDPSearch_Click);
            // 
            // radioButton_PAR
            // 
            this.radioButton_PAR.Location = new System.Drawing.Point(10, 106);
            this.radioButton_PAR.Name = "radioButton_PAR";
            this.radioButton_PAR.Size = new System.Drawing.Size(62, 19);
            this.radioButton_PAR.TabIndex = 12;
            this.radioButton_PAR.Text = "并口";
            this.radioButton_PAR.UseVisualStyleBackColor = true;
            this.radioButton_PAR.CheckedChanged += new System.EventHandler(this.radioButton_PAR_CheckedChanged);
            // 
            // comboBox_Parallel
            // 
            this.comboBox_Parallel.FormattingEnabled = true;
            this.comboBox_Parallel.Items.AddRange(new object[] {
            "LPT1",
            "LPT2",
            "LPT3"});
            this.comboBox_Parallel.Location = new System.Drawing.Point(78, 104);
            this.comboBox_Parallel.Name = "comboBox_Parallel";
            this.comboBox_Parallel.Size = new System.Drawing.Size(172, 21);
            this.comboBox_Parallel.TabIndex = 13;
            this.comboBox_Parallel.Text = "LPT1";
            // 
            // checkBox_LongConnect
            // 
            this.checkBox_LongConnect.Location = new System.Drawing.Point(256, 106);
            this.checkBox_LongConnect.Name = "checkBox_LongConnect";
            this.checkBox_LongConnect.Size = new System.Drawing.Size(84, 19);
            this.checkBox_LongConnect.TabIndex = 14;
            this.checkBox_LongConnect.Text = "长连接";
            this.checkBox_LongConnect.UseVisualStyleBackColor = true;
            this.checkBox_LongConnect.CheckedChanged += new System.EventHandler(this.checkBox_LongConnect_CheckedChanged);
            // 
            // ipAddressControl1
            // 
            this.ipAddressControl1.Location = new System.Drawing.Point(346, 104);
            this.ipAddressControl1.Name = "ipAddressControl1";
            this.ipAddressControl1.Size = new System.Drawing.Size(130, 21);
            this.ipAddressControl1.TabIndex = 15;
            this.ipAddressControl1.Text = "127.0.0.1";
            // 
            // radioButton_DRV
            // 
            this.radioButton_DRV.Location = new System.Drawing.Point(10, 134);
            this.radioButton_DRV.Name = "radioButton_DRV";
            this.radioButton_DRV.Size = new System.Drawing.Size(62, 19);
            this.radioButton_DRV.TabIndex = 16;
            this.radioButton_DRV.Text = "驱动";
            this.radioButton_DRV.UseVisualStyleBackColor = true;
            this.radioButton_DRV.CheckedChanged += new System.EventHandler(this.radioButton_DRV_CheckedChanged);
            // 
            // comboBox_DriverList
            // 
            this.comboBox_DriverList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DriverList.Location = new System.Drawing.Point(78, 132);
            this.comboBox_DriverList.Name = "comboBox_DriverList";
            this.comboBox_DriverList.Size = new System.Drawing.Size(172, 21);
            this.comboBox_DriverList.TabIndex = 17;
            // 
            // button_checkport
            // 
            this.button_checkport.Location = new System.Drawing.Point(256, 130);
            this.button_checkport.Name = "button_checkport";
            this.button_checkport.Size = new System.Drawing.Size(100, 26);
            this.button_checkport.TabIndex = 18;
            this.button_checkport.Text = "检查端口";
            this.button_checkport.UseVisualStyleBackColor = true;
            this.button_checkport.Click += new System.EventHandler(this.button_checkport_Click);
            // 
            // groupBox_printertype
            // 
            this.groupBox_printertype.Controls.Add(this.treeView_printertype);
            this.groupBox_printertype.Controls.Add(this.button_settingentry);
            this.groupBox_printertype.Controls.Add(this.button_testingentry);
            this.groupBox_printertype.Controls.Add(this.testbox);
            this.groupBox_printertype.Controls.Add(this.button_cleantestbox);
            this.groupBox_printertype.Location = new System.Drawing.Point(578, 28);
            this.groupBox_printertype.Name = "groupBox_printertype";
            this.groupBox_printertype.Size = new System.Drawing.Size(300, 166);
            this.groupBox_printertype.TabIndex = 1;
            this.groupBox_printertype.TabStop = false;
            this.groupBox_printertype.Text = "打印机类型";
            // 
            // treeView_printertype
            // 
            this.treeView_printertype.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8});
            this.treeView_printertype.Location = new System.Drawing.Point(8, 18);
            this.treeView_printertype.Name = "treeView_printertype";
            this.treeView_printertype.Size = new System.Drawing.Size(150, 140);
            this.treeView_printertype.TabIndex = 0;
            this.treeView_printertype.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_printertype_AfterSelect);
            // 
            // button_settingentry
            // 
            this.button_settingentry.Location = new System.Drawing.Point(166, 18);
            this.button_settingentry.Name = "button_settingentry";
            this.button_settingentry.Size = new System.Drawing.Size(126, 30);
            this.button_settingentry.TabIndex = 1;
            this.button_settingentry.Text = "进入参数设置";
            this.button_settingentry.UseVisualStyleBackColor = true;
            this.button_settingentry.Enabled = false;
            this.button_settingentry.Click += new System.EventHandler(this.button_settingentry_Click);
            // 
            // button_testingentry
            // 
            this.button_testingentry.Location = new System.Drawing.Point(166, 52);
            this.button_testingentry.Name = "button_testingentry";
            this.button_testingentry.Size = new System.Drawing.Size(126, 30);
            this.button_testingentry.TabIndex = 2;
            this.button_testingentry.Text = "进入打印测试";
            this.button_testingentry.UseVisualStyleBackColor = true;
            this.button_testingentry.Enabled = false;
            this.button_testingentry.Click += new System.EventHandler(this.button_testingentry_Click);
            // 
            // testbox
            // 
            this.testbox.Location = new System.Drawing.Point(166, 86);
            this.testbox.Multiline = true;
            this.testbox.Name = "testbox";
            this.testbox.ReadOnly = true;
            this.testbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.testbox.Size = new System.Drawing.Size(126, 46);
            this.testbox.TabIndex = 3;
            // 
            // button_cleantestbox
            // 
            this.button_cleantestbox.Location = new System.Drawing.Point(166, 134);
            this.button_cleantestbox.Name = "button_cleantestbox";
            this.button_cleantestbox.Size = new System.Drawing.Size(126, 24);
            this.button_cleantestbox.TabIndex = 4;
            this.button_cleantestbox.Text = "清空";
            this.button_cleantestbox.UseVisualStyleBackColor = true;
            this.button_cleantestbox.Click += new System.EventHandler(this.button_cleantestbox_Click);
            // 
            // groupBox24_fanhui
            // 
            this.groupBox24_fanhui.Controls.Add(this.comboBox_esc);
            this.groupBox24_fanhui.Controls.Add(this.button51_printer_state);
            this.groupBox24_fanhui.Controls.Add(this.label94_printer_state);
            this.groupBox24_fanhui.Location = new System.Drawing.Point(884, 28);
            this.groupBox24_fanhui.Name = "groupBox24_fanhui";
            this.groupBox24_fanhui.Size = new System.Drawing.Size(204, 96);
            this.groupBox24_fanhui.TabIndex = 2;
            this.groupBox24_fanhui.TabStop = false;
            this.groupBox24_fanhui.Text = "打印机状态";
            // 
            // comboBox_esc
            // 
            this.comboBox_esc.Location = new System.Drawing.Point(8, 20);
            this.comboBox_esc.Name = "comboBox_esc";
            this.comboBox_esc.Size = new System.Drawing.Size(188, 21);
            this.comboBox_esc.TabIndex = 0;
            // 
            // button51_printer_state
            // 
            this.button51_printer_state.Location = new System.Drawing.Point(8, 50);
            this.button51_printer_state.Name = "button51_printer_state";
            this.button51_printer_state.Size = new System.Drawing.Size(80, 28);
            this.button51_printer_state.TabIndex = 1;
            this.button51_printer_state.Text = "查询";
            this.button51_printer_state.UseVisualStyleBackColor = true;
            this.button51_printer_state.Click += new System.EventHandler(this.button51_printer_state_Click);
            // 
            // label94_printer_state
            // 
            this.label94_printer_state.Location = new System.Drawing.Point(96, 57);
            this.label94_printer_state.Name = "label94_printer_state";
            this.label94_printer_state.Size = new System.Drawing.Size(100, 15);
            this.label94_printer_state.TabIndex = 2;
            this.label94_printer_state.AutoSize = true;
            this.label94_printer_state.Text = "未知";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(884, 136);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 15);
            this.label23.TabIndex = 3;
            this.label23.AutoSize = true;
            this.label23.Text = "指令集:";
            // 
            // comboBox_modechanged
            // 
            this.comboBox_modechanged.Location = new System.Drawing.Point(950, 132);
            this.comboBox_modechanged.Name = "comboBox_modechanged";
            this.comboBox_modechanged.Size = new System.Drawing.Size(138, 21);
            this.comboBox_modechanged.TabIndex = 4;
            this.comboBox_modechanged.SelectedIndexChanged += new System.EventHandler(this.comboBox_modechanged_SelectedIndexChanged);
            // 
            // checkBox_TopMost
            // 
            this.checkBox_TopMost.Location = new System.Drawing.Point(884, 164);
            this.checkBox_TopMost.Name = "checkBox_TopMost";
            this.checkBox_TopMost.Size = new System.Drawing.Size(56, 19);
            this.checkBox_TopMost.TabIndex = 5;
            this.checkBox_TopMost.Text = "置顶";
            this.checkBox_TopMost.UseVisualStyleBackColor = true;
            this.checkBox_TopMost.CheckedChanged += new System.EventHandler(this.checkBox_TopMost_CheckedChanged);
            // 
            // button_Minimized
            // 
            this.button_Minimized.Location = new System.Drawing.Point(946, 160);
            this.button_Minimized.Name = "button_Minimized";
            this.button_Minimized.Size = new System.Drawing.Size(64, 26);
            this.button_Minimized.TabIndex = 6;
            this.button_Minimized.Text = "最小化";
            this.button_Minimized.UseVisualStyleBackColor = true;
            this.button_Minimized.Click += new System.EventHandler(this.button_Minimized_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.Location = new System.Drawing.Point(1016, 160);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(64, 26);
            this.button_Exit.TabIndex = 7;
            this.button_Exit.Text = "退出";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // groupBox_function_select
            // 
            this.groupBox_function_select.Controls.Add(this.button_basic_function);
            this.groupBox_function_select.Controls.Add(this.button1);
            this.groupBox_function_select.Controls.Add(this.button_ip_setting);
            this.groupBox_function_select.Location = new System.Drawing.Point(18, 199);
            this.groupBox_function_select.Name = "groupBox_function_select";
            this.groupBox_function_select.Size = new System.Drawing.Size(95, 200);
            this.groupBox_function_select.TabIndex = 8;
            this.groupBox_function_select.TabStop = false;
            this.groupBox_function_select.Text = "功能";
            // 
            // button_basic_function
            // 
            this.button_basic_function.Location = new System.Drawing.Point(8, 22);
            this.button_basic_function.Name = "button_basic_function";
            this.button_basic_function.Size = new System.Drawing.Size(79, 34);
            this.button_basic_function.TabIndex = 0;
            this.button_basic_function.Text = "基本设置";
            this.button_basic_function.UseVisualStyleBackColor = true;
            this.button_basic_function.Click += new System.EventHandler(this.button30_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 34);
            this.button1.TabIndex = 1;
            this.button1.Text = "高级设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button_ip_setting
            // 
            this.button_ip_setting.Location = new System.Drawing.Point(8, 102);
            this.button_ip_setting.Name = "button_ip_setting";
            this.button_ip_setting.Size = new System.Drawing.Size(79, 34);
            this.button_ip_setting.TabIndex = 2;
            this.button_ip_setting.Text = "网络设置";
            this.button_ip_setting.UseVisualStyleBackColor = true;
            this.button_ip_setting.Click += new System.EventHandler(this.button_ip_setting_Click);
            // 
            // progressBar_appdownload
            // 
            this.progressBar_appdownload.Location = new System.Drawing.Point(18, 410);
            this.progressBar_appdownload.Name = "progressBar_appdownload";
            this.progressBar_appdownload.Size = new System.Drawing.Size(95, 18);
            this.progressBar_appdownload.TabIndex = 9;
            this.progressBar_appdownload.Visible = false;
            // 
            // label_mainstatus
            // 
            this.label_mainstatus.Location = new System.Drawing.Point(12, 738);
            this.label_mainstatus.Name = "label_mainstatus";
            this.label_mainstatus.Size = new System.Drawing.Size(520, 15);
            this.label_mainstatus.TabIndex = 10;
            this.label_mainstatus.AutoSize = true;
            this.label_mainstatus.Text = "连接状态: 请选择机型!";
            // 
            // label_portselect
            // 
            this.label_portselect.Location = new System.Drawing.Point(540, 738);
            this.label_portselect.Name = "label_portselect";
            this.label_portselect.Size = new System.Drawing.Size(200, 15);
            this.label_portselect.TabIndex = 11;
            this.label_portselect.AutoSize = true;
            this.label_portselect.Text = "当前端口：网口";
            // 
            // label_test
            // 
            this.label_test.Location = new System.Drawing.Point(750, 738);
            this.label_test.Name = "label_test";
            this.label_test.Size = new System.Drawing.Size(150, 15);
            this.label_test.TabIndex = 12;
            this.label_test.AutoSize = true;
            this.label_test.Text = "DPI=";
            // 
            // label_Clock
            // 
            this.label_Clock.Location = new System.Drawing.Point(910, 738);
            this.label_Clock.Name = "label_Clock";
            this.label_Clock.Size = new System.Drawing.Size(170, 15);
            this.label_Clock.TabIndex = 13;
            this.label_Clock.AutoSize = true;
            this.label_Clock.Text = "";
            // 
            // groupBox_basicfunction
            // 
            this.groupBox_basicfunction.Controls.Add(this.groupBox1);
            this.groupBox_basicfunction.Controls.Add(this.groupBox2);
            this.groupBox_basicfunction.Controls.Add(this.groupBox_testingarea);
            this.groupBox_basicfunction.Controls.Add(this.groupBox9);
            this.groupBox_basicfunction.Location = new System.Drawing.Point(119, 199);
            this.groupBox_basicfunction.Name = "groupBox_basicfunction";
            this.groupBox_basicfunction.Size = new System.Drawing.Size(970, 530);
            this.groupBox_basicfunction.TabIndex = 14;
            this.groupBox_basicfunction.TabStop = false;
            this.groupBox_basicfunction.Text = "ESC 基本设置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.btnreboot);
            this.groupBox1.Controls.Add(this.button_ESC_restart_printer);
            this.groupBox1.Controls.Add(this.button40);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.GCComTestchkbox);
            this.groupBox1.Controls.Add(this.QRCodeTestchkbox);
            this.groupBox1.Controls.Add(this.PageModechkbox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtbox_timescutpaper);
            this.groupBox1.Controls.Add(this.button29);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.comboBox14);
            this.groupBox1.Controls.Add(this.comboBox15);
            this.groupBox1.Controls.Add(this.comboBox16);
            this.groupBox1.Location = new System.Drawing.Point(10, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 500);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "常用功能";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 24);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 30);
            this.button4.TabIndex = 0;
            this.button4.Text = "打印自检页";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(132, 24);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 30);
            this.button7.TabIndex = 1;
            this.button7.Text = "打开钱箱";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // btnreboot
            // 
            this.btnreboot.Location = new System.Drawing.Point(12, 60);
            this.btnreboot.Name = "btnreboot";
            this.btnreboot.Size = new System.Drawing.Size(110, 30);
            this.btnreboot.TabIndex = 2;
            this.btnreboot.Text = "重启打印机";
            this.btnreboot.UseVisualStyleBackColor = true;
            this.btnreboot.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_ESC_restart_printer
            // 
            this.button_ESC_restart_printer.Location = new System.Drawing.Point(132, 60);
            this.button_ESC_restart_printer.Name = "button_ESC_restart_printer";
            this.button_ESC_restart_printer.Size = new System.Drawing.Size(110, 30);
            this.button_ESC_restart_printer.TabIndex = 3;
            this.button_ESC_restart_printer.Text = "重启(网络)";
            this.button_ESC_restart_printer.UseVisualStyleBackColor = true;
            this.button_ESC_restart_printer.Click += new System.EventHandler(this.button_ESC_restart_printer_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(12, 96);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(110, 30);
            this.button40.TabIndex = 4;
            this.button40.Text = "打印黑条";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(12, 136);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(110, 30);
            this.button5.TabIndex = 5;
            this.button5.Text = "打印测试数据";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // GCComTestchkbox
            // 
            this.GCComTestchkbox.Location = new System.Drawing.Point(132, 132);
            this.GCComTestchkbox.Name = "GCComTestchkbox";
            this.GCComTestchkbox.Size = new System.Drawing.Size(110, 19);
            this.GCComTestchkbox.TabIndex = 6;
            this.GCComTestchkbox.Text = "通用指令";
            this.GCComTestchkbox.UseVisualStyleBackColor = true;
            // 
            // QRCodeTestchkbox
            // 
            this.QRCodeTestchkbox.Location = new System.Drawing.Point(132, 152);
            this.QRCodeTestchkbox.Name = "QRCodeTestchkbox";
            this.QRCodeTestchkbox.Size = new System.Drawing.Size(110, 19);
            this.QRCodeTestchkbox.TabIndex = 7;
            this.QRCodeTestchkbox.Text = "二维码";
            this.QRCodeTestchkbox.UseVisualStyleBackColor = true;
            // 
            // PageModechkbox
            // 
            this.PageModechkbox.Location = new System.Drawing.Point(132, 172);
            this.PageModechkbox.Name = "PageModechkbox";
            this.PageModechkbox.Size = new System.Drawing.Size(110, 19);
            this.PageModechkbox.TabIndex = 8;
            this.PageModechkbox.Text = "页模式";
            this.PageModechkbox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 214);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 15);
            this.label2.TabIndex = 9;
            this.label2.AutoSize = true;
            this.label2.Text = "切纸次数:";
            // 
            // txtbox_timescutpaper
            // 
            this.txtbox_timescutpaper.Location = new System.Drawing.Point(86, 208);
            this.txtbox_timescutpaper.Name = "txtbox_timescutpaper";
            this.txtbox_timescutpaper.Size = new System.Drawing.Size(36, 21);
            this.txtbox_timescutpaper.TabIndex = 10;
            this.txtbox_timescutpaper.Text = "1";
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(132, 206);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(110, 30);
            this.button29.TabIndex = 11;
            this.button29.Text = "切纸";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 12;
            this.label1.AutoSize = true;
            this.label1.Text = "模块ID:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 274);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(230, 21);
            this.textBox1.TabIndex = 13;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(132, 244);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 30);
            this.button3.TabIndex = 14;
            this.button3.Text = "写入随机ID";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // comboBox14
            // 
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Items.AddRange(new object[] {
            "1"});
            this.comboBox14.Location = new System.Drawing.Point(12, 320);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(60, 21);
            this.comboBox14.TabIndex = 15;
            this.comboBox14.Visible = false;
            // 
            // comboBox15
            // 
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {
            "1"});
            this.comboBox15.Location = new System.Drawing.Point(80, 320);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(60, 21);
            this.comboBox15.TabIndex = 16;
            this.comboBox15.Visible = false;
            // 
            // comboBox16
            // 
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {
            "1"});
            this.comboBox16.Location = new System.Drawing.Point(148, 320);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(60, 21);
            this.comboBox16.TabIndex = 17;
            this.comboBox16.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBox_SetLanguage);
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBox_speed);
            this.groupBox2.Controls.Add(this.button_Speed);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.comboBox_density);
            this.groupBox2.Controls.Add(this.button_Density);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBox_PECopy);
            this.groupBox2.Controls.Add(this.button_PECopy);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.comboBox_SetCodepage);
            this.groupBox2.Controls.Add(this.button11);
            this.groupBox2.Controls.Add(this.button12);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.comboBox_AutoDisconnect);
            this.groupBox2.Controls.Add(this.button_Autodisconnect);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.comboBox_PrintDirection);
            this.groupBox2.Controls.Add(this.button_motorDIR);
            this.groupBox2.Location = new System.Drawing.Point(280, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 280);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "打印参数";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.TabIndex = 0;
            this.label3.AutoSize = true;
            this.label3.Text = "打印机语言:";
            // 
            // comboBox_SetLanguage
            // 
            this.comboBox_SetLanguage.FormattingEnabled = true;
            this.comboBox_SetLanguage.Items.AddRange(new object[] {
            "中文",
            "英文",
            "日文",
            "韩文",
            "繁体中文",
            "Z模式"});
            this.comboBox_SetLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SetLanguage.Location = new System.Drawing.Point(114, 24);
            this.comboBox_SetLanguage.Name = "comboBox_SetLanguage";
            this.comboBox_SetLanguage.Size = new System.Drawing.Size(130, 21);
            this.comboBox_SetLanguage.TabIndex = 1;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(250, 22);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(70, 26);
            this.button10.TabIndex = 2;
            this.button10.Text = "设置";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 15);
            this.label4.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Text = "打印速度:";
            // 
            // comboBox_speed
            // 
            this.comboBox_speed.FormattingEnabled = true;
            this.comboBox_speed.Items.AddRange(new object[] {
            "4.5",
            "6.5",
            "1.5",
            "2.5",
            "3.5",
            "2",
            "3",
            "4",
            "5",
            "7",
            "9"});
            this.comboBox_speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_speed.Location = new System.Drawing.Point(114, 56);
            this.comboBox_speed.Name = "comboBox_speed";
            this.comboBox_speed.Size = new System.Drawing.Size(130, 21);
            this.comboBox_speed.TabIndex = 4;
            // 
            // button_Speed
            // 
            this.button_Speed.Location = new System.Drawing.Point(250, 54);
            this.button_Speed.Name = "button_Speed";
            this.button_Speed.Size = new System.Drawing.Size(70, 26);
            this.button_Speed.TabIndex = 5;
            this.button_Speed.Text = "设置";
            this.button_Speed.UseVisualStyleBackColor = true;
            this.button_Speed.Click += new System.EventHandler(this.button14_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 15);
            this.label9.TabIndex = 6;
            this.label9.AutoSize = true;
            this.label9.Text = "打印浓度:";
            // 
            // comboBox_density
            // 
            this.comboBox_density.FormattingEnabled = true;
            this.comboBox_density.Items.AddRange(new object[] {
            "70",
            "85",
            "100",
            "120",
            "140",
            "160",
            "180",
            "200",
            "220",
            "250"});
            this.comboBox_density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_density.Location = new System.Drawing.Point(114, 88);
            this.comboBox_density.Name = "comboBox_density";
            this.comboBox_density.Size = new System.Drawing.Size(130, 21);
            this.comboBox_density.TabIndex = 7;
            // 
            // button_Density
            // 
            this.button_Density.Location = new System.Drawing.Point(250, 86);
            this.button_Density.Name = "button_Density";
            this.button_Density.Size = new System.Drawing.Size(70, 26);
            this.button_Density.TabIndex = 8;
            this.button_Density.Text = "设置";
            this.button_Density.UseVisualStyleBackColor = true;
            this.button_Density.Click += new System.EventHandler(this.button28_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 15);
            this.label8.TabIndex = 9;
            this.label8.AutoSize = true;
            this.label8.Text = "缺纸续打:";
            // 
            // comboBox_PECopy
            // 
            this.comboBox_PECopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PECopy.Location = new System.Drawing.Point(114, 120);
            this.comboBox_PECopy.Name = "comboBox_PECopy";
            this.comboBox_PECopy.Size = new System.Drawing.Size(130, 21);
            this.comboBox_PECopy.TabIndex = 10;
            // 
            // button_PECopy
            // 
            this.button_PECopy.Location = new System.Drawing.Point(250, 118);
            this.button_PECopy.Name = "button_PECopy";
            this.button_PECopy.Size = new System.Drawing.Size(70, 26);
            this.button_PECopy.TabIndex = 11;
            this.button_PECopy.Text = "设置";
            this.button_PECopy.UseVisualStyleBackColor = true;
            this.button_PECopy.Click += new System.EventHandler(this.button15_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 15);
            this.label7.TabIndex = 12;
            this.label7.AutoSize = true;
            this.label7.Text = "代码页:";
            // 
            // comboBox_SetCodepage
            // 
            this.comboBox_SetCodepage.FormattingEnabled = true;
            this.comboBox_SetCodepage.Items.AddRange(new object[] {
            "0:PC437",
            "1:Katakana",
            "2:PC850",
            "3:PC860",
            "4:PC863",
            "5:PC865",
            "16:WPC1252",
            "17:PC866",
            "18:PC852",
            "19:PC858",
            "21:Thai",
            "255:Space"});
            this.comboBox_SetCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SetCodepage.Location = new System.Drawing.Point(114, 152);
            this.comboBox_SetCodepage.Name = "comboBox_SetCodepage";
            this.comboBox_SetCodepage.Size = new System.Drawing.Size(130, 21);
            this.comboBox_SetCodepage.TabIndex = 13;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(250, 150);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(70, 26);
            this.button11.TabIndex = 14;
            this.button11.Text = "设置";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(244, 184);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(70, 26);
            this.button12.TabIndex = 15;
            this.button12.Text = "打印代码页";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 15);
            this.label6.TabIndex = 16;
            this.label6.AutoSize = true;
            this.label6.Text = "自动断开:";
            // 
            // comboBox_AutoDisconnect
            // 
            this.comboBox_AutoDisconnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AutoDisconnect.Location = new System.Drawing.Point(114, 216);
            this.comboBox_AutoDisconnect.Name = "comboBox_AutoDisconnect";
            this.comboBox_AutoDisconnect.Size = new System.Drawing.Size(130, 21);
            this.comboBox_AutoDisconnect.TabIndex = 17;
            // 
            // button_Autodisconnect
            // 
            this.button_Autodisconnect.Location = new System.Drawing.Point(250, 214);
            this.button_Autodisconnect.Name = "button_Autodisconnect";
            this.button_Autodisconnect.Size = new System.Drawing.Size(70, 26);
            this.button_Autodisconnect.TabIndex = 18;
            this.button_Autodisconnect.Text = "设置";
            this.button_Autodisconnect.UseVisualStyleBackColor = true;
            this.button_Autodisconnect.Click += new System.EventHandler(this.button36_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 252);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 15);
            this.label12.TabIndex = 19;
            this.label12.AutoSize = true;
            this.label12.Text = "打印方向:";
            // 
            // comboBox_PrintDirection
            // 
            this.comboBox_PrintDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrintDirection.Location = new System.Drawing.Point(114, 248);
            this.comboBox_PrintDirection.Name = "comboBox_PrintDirection";
            this.comboBox_PrintDirection.Size = new System.Drawing.Size(130, 21);
            this.comboBox_PrintDirection.TabIndex = 20;
            // 
            // button_motorDIR
            // 
            this.button_motorDIR.Location = new System.Drawing.Point(250, 246);
            this.button_motorDIR.Name = "button_motorDIR";
            this.button_motorDIR.Size = new System.Drawing.Size(70, 26);
            this.button_motorDIR.TabIndex = 21;
            this.button_motorDIR.Text = "设置";
            this.button_motorDIR.UseVisualStyleBackColor = true;
            this.button_motorDIR.Click += new System.EventHandler(this.button49_Click);
            // 
            // groupBox_testingarea
            // 
            this.groupBox_testingarea.Controls.Add(this.button8);
            this.groupBox_testingarea.Controls.Add(this.button6);
            this.groupBox_testingarea.Controls.Add(this.button_BMTestTicket);
            this.groupBox_testingarea.Controls.Add(this.button23);
            this.groupBox_testingarea.Controls.Add(this.button24);
            this.groupBox_testingarea.Controls.Add(this.label11);
            this.groupBox_testingarea.Controls.Add(this.comboBox_beep_times);
            this.groupBox_testingarea.Controls.Add(this.button14);
            this.groupBox_testingarea.Location = new System.Drawing.Point(280, 310);
            this.groupBox_testingarea.Name = "groupBox_testingarea";
            this.groupBox_testingarea.Size = new System.Drawing.Size(330, 210);
            this.groupBox_testingarea.TabIndex = 2;
            this.groupBox_testingarea.TabStop = false;
            this.groupBox_testingarea.Text = "打印测试";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(12, 24);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(140, 30);
            this.button8.TabIndex = 0;
            this.button8.Text = "打印自检页";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(170, 24);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(140, 30);
            this.button6.TabIndex = 1;
            this.button6.Text = "钱箱测试";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button_BMTestTicket
            // 
            this.button_BMTestTicket.Location = new System.Drawing.Point(12, 60);
            this.button_BMTestTicket.Name = "button_BMTestTicket";
            this.button_BMTestTicket.Size = new System.Drawing.Size(140, 30);
            this.button_BMTestTicket.TabIndex = 2;
            this.button_BMTestTicket.Text = "黑标测试票";
            this.button_BMTestTicket.UseVisualStyleBackColor = true;
            this.button_BMTestTicket.Click += new System.EventHandler(this.button_BMTestTicket_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(12, 96);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(140, 30);
            this.button23.TabIndex = 3;
            this.button23.Text = "找黑标打印";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(170, 96);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(140, 30);
            this.button24.TabIndex = 4;
            this.button24.Text = "找黑标切纸";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 15);
            this.label11.TabIndex = 5;
            this.label11.AutoSize = true;
            this.label11.Text = "蜂鸣次数:";
            // 
            // comboBox_beep_times
            // 
            this.comboBox_beep_times.FormattingEnabled = true;
            this.comboBox_beep_times.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_beep_times.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_beep_times.Location = new System.Drawing.Point(88, 140);
            this.comboBox_beep_times.Name = "comboBox_beep_times";
            this.comboBox_beep_times.Size = new System.Drawing.Size(64, 21);
            this.comboBox_beep_times.TabIndex = 6;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(170, 136);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(140, 30);
            this.button14.TabIndex = 7;
            this.button14.Text = "蜂鸣器测试";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.comboBox_LEDSetting);
            this.groupBox9.Controls.Add(this.button_LED);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.comboBox_Connection);
            this.groupBox9.Controls.Add(this.button_LANConnection);
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.comboBox_LANSpeed);
            this.groupBox9.Controls.Add(this.button_LANSpeed);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.comboBox_USBMode);
            this.groupBox9.Controls.Add(this.button_USBmode);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.comboBox_USBSerialNUM);
            this.groupBox9.Controls.Add(this.button_Usbport);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.comboBox_FontB);
            this.groupBox9.Controls.Add(this.button_fontB);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.comboBoxMACAddress);
            this.groupBox9.Controls.Add(this.button_MACformat);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.comboBox_SetQRCode);
            this.groupBox9.Controls.Add(this.button_QRcodeFUNC);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.comboBox_DHCPMode);
            this.groupBox9.Controls.Add(this.button_DHCPmode);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.comboBox_PrintWidth);
            this.groupBox9.Controls.Add(this.button13);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.button16);
            this.groupBox9.Location = new System.Drawing.Point(620, 20);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(340, 500);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "其他参数";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 15);
            this.label13.TabIndex = 0;
            this.label13.AutoSize = true;
            this.label13.Text = "LED设置:";
            // 
            // comboBox_LEDSetting
            // 
            this.comboBox_LEDSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LEDSetting.Location = new System.Drawing.Point(114, 24);
            this.comboBox_LEDSetting.Name = "comboBox_LEDSetting";
            this.comboBox_LEDSetting.Size = new System.Drawing.Size(130, 21);
            this.comboBox_LEDSetting.TabIndex = 1;
            // 
            // button_LED
            // 
            this.button_LED.Location = new System.Drawing.Point(250, 22);
            this.button_LED.Name = "button_LED";
            this.button_LED.Size = new System.Drawing.Size(70, 26);
            this.button_LED.TabIndex = 2;
            this.button_LED.Text = "设置";
            this.button_LED.UseVisualStyleBackColor = true;
            this.button_LED.Click += new System.EventHandler(this.button17_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 15);
            this.label14.TabIndex = 3;
            this.label14.AutoSize = true;
            this.label14.Text = "网口连接:";
            // 
            // comboBox_Connection
            // 
            this.comboBox_Connection.FormattingEnabled = true;
            this.comboBox_Connection.Items.AddRange(new object[] {
            "动态IP",
            "静态IP"});
            this.comboBox_Connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Connection.Location = new System.Drawing.Point(114, 56);
            this.comboBox_Connection.Name = "comboBox_Connection";
            this.comboBox_Connection.Size = new System.Drawing.Size(130, 21);
            this.comboBox_Connection.TabIndex = 4;
            // 
            // button_LANConnection
            // 
            this.button_LANConnection.Location = new System.Drawing.Point(250, 54);
            this.button_LANConnection.Name = "button_LANConnection";
            this.button_LANConnection.Size = new System.Drawing.Size(70, 26);
            this.button_LANConnection.TabIndex = 5;
            this.button_LANConnection.Text = "设置";
            this.button_LANConnection.UseVisualStyleBackColor = true;
            this.button_LANConnection.Click += new System.EventHandler(this.button35_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 15);
            this.label19.TabIndex = 6;
            this.label19.AutoSize = true;
            this.label19.Text = "网口速率:";
            // 
            // comboBox_LANSpeed
            // 
            this.comboBox_LANSpeed.FormattingEnabled = true;
            this.comboBox_LANSpeed.Items.AddRange(new object[] {
            "10M",
            "自适应"});
            this.comboBox_LANSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LANSpeed.Location = new System.Drawing.Point(114, 88);
            this.comboBox_LANSpeed.Name = "comboBox_LANSpeed";
            this.comboBox_LANSpeed.Size = new System.Drawing.Size(130, 21);
            this.comboBox_LANSpeed.TabIndex = 7;
            // 
            // button_LANSpeed
            // 
            this.button_LANSpeed.Location = new System.Drawing.Point(250, 86);
            this.button_LANSpeed.Name = "button_LANSpeed";
            this.button_LANSpeed.Size = new System.Drawing.Size(70, 26);
            this.button_LANSpeed.TabIndex = 8;
            this.button_LANSpeed.Text = "设置";
            this.button_LANSpeed.UseVisualStyleBackColor = true;
            this.button_LANSpeed.Click += new System.EventHandler(this.button39_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 124);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 15);
            this.label18.TabIndex = 9;
            this.label18.AutoSize = true;
            this.label18.Text = "USB模式:";
            // 
            // comboBox_USBMode
            // 
            this.comboBox_USBMode.FormattingEnabled = true;
            this.comboBox_USBMode.Items.AddRange(new object[] {
            "主机",
            "从机"});
            this.comboBox_USBMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_USBMode.Location = new System.Drawing.Point(114, 120);
            this.comboBox_USBMode.Name = "comboBox_USBMode";
            this.comboBox_USBMode.Size = new System.Drawing.Size(130, 21);
            this.comboBox_USBMode.TabIndex = 10;
            // 
            // button_USBmode
            // 
            this.button_USBmode.Location = new System.Drawing.Point(250, 118);
            this.button_USBmode.Name = "button_USBmode";
            this.button_USBmode.Size = new System.Drawing.Size(70, 26);
            this.button_USBmode.TabIndex = 11;
            this.button_USBmode.Text = "设置";
            this.button_USBmode.UseVisualStyleBackColor = true;
            this.button_USBmode.Click += new System.EventHandler(this.button37_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 156);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 15);
            this.label17.TabIndex = 12;
            this.label17.AutoSize = true;
            this.label17.Text = "USB序列号:";
            // 
            // comboBox_USBSerialNUM
            // 
            this.comboBox_USBSerialNUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_USBSerialNUM.Location = new System.Drawing.Point(114, 152);
            this.comboBox_USBSerialNUM.Name = "comboBox_USBSerialNUM";
            this.comboBox_USBSerialNUM.Size = new System.Drawing.Size(130, 21);
            this.comboBox_USBSerialNUM.TabIndex = 13;
            // 
            // button_Usbport
            // 
            this.button_Usbport.Location = new System.Drawing.Point(250, 150);
            this.button_Usbport.Name = "button_Usbport";
            this.button_Usbport.Size = new System.Drawing.Size(70, 26);
            this.button_Usbport.TabIndex = 14;
            this.button_Usbport.Text = "设置";
            this.button_Usbport.UseVisualStyleBackColor = true;
            this.button_Usbport.Click += new System.EventHandler(this.button38_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 188);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 15);
            this.label16.TabIndex = 15;
            this.label16.AutoSize = true;
            this.label16.Text = "B字体:";
            // 
            // comboBox_FontB
            // 
            this.comboBox_FontB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FontB.Location = new System.Drawing.Point(114, 184);
            this.comboBox_FontB.Name = "comboBox_FontB";
            this.comboBox_FontB.Size = new System.Drawing.Size(130, 21);
            this.comboBox_FontB.TabIndex = 16;
            // 
            // button_fontB
            // 
            this.button_fontB.Location = new System.Drawing.Point(250, 182);
            this.button_fontB.Name = "button_fontB";
            this.button_fontB.Size = new System.Drawing.Size(70, 26);
            this.button_fontB.TabIndex = 17;
            this.button_fontB.Text = "设置";
            this.button_fontB.UseVisualStyleBackColor = true;
            this.button_fontB.Click += new System.EventHandler(this.button41_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 220);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 15);
            this.label15.TabIndex = 18;
            this.label15.AutoSize = true;
            this.label15.Text = "MAC格式:";
            // 
            // comboBoxMACAddress
            // 
            this.comboBoxMACAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMACAddress.Location = new System.Drawing.Point(114, 216);
            this.comboBoxMACAddress.Name = "comboBoxMACAddress";
            this.comboBoxMACAddress.Size = new System.Drawing.Size(130, 21);
            this.comboBoxMACAddress.TabIndex = 19;
            // 
            // button_MACformat
            // 
            this.button_MACformat.Location = new System.Drawing.Point(250, 214);
            this.button_MACformat.Name = "button_MACformat";
            this.button_MACformat.Size = new System.Drawing.Size(70, 26);
            this.button_MACformat.TabIndex = 20;
            this.button_MACformat.Text = "设置";
            this.button_MACformat.UseVisualStyleBackColor = true;
            this.button_MACformat.Click += new System.EventHandler(this.button42_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 252);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 15);
            this.label22.TabIndex = 21;
            this.label22.AutoSize = true;
            this.label22.Text = "二维码:";
            // 
            // comboBox_SetQRCode
            // 
            this.comboBox_SetQRCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SetQRCode.Location = new System.Drawing.Point(114, 248);
            this.comboBox_SetQRCode.Name = "comboBox_SetQRCode";
            this.comboBox_SetQRCode.Size = new System.Drawing.Size(130, 21);
            this.comboBox_SetQRCode.TabIndex = 22;
            // 
            // button_QRcodeFUNC
            // 
            this.button_QRcodeFUNC.Location = new System.Drawing.Point(250, 246);
            this.button_QRcodeFUNC.Name = "button_QRcodeFUNC";
            this.button_QRcodeFUNC.Size = new System.Drawing.Size(70, 26);
            this.button_QRcodeFUNC.TabIndex = 23;
            this.button_QRcodeFUNC.Text = "设置";
            this.button_QRcodeFUNC.UseVisualStyleBackColor = true;
            this.button_QRcodeFUNC.Click += new System.EventHandler(this.button43_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 284);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 15);
            this.label21.TabIndex = 24;
            this.label21.AutoSize = true;
            this.label21.Text = "DHCP模式:";
            // 
            // comboBox_DHCPMode
            // 
            this.comboBox_DHCPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DHCPMode.Location = new System.Drawing.Point(114, 280);
            this.comboBox_DHCPMode.Name = "comboBox_DHCPMode";
            this.comboBox_DHCPMode.Size = new System.Drawing.Size(130, 21);
            this.comboBox_DHCPMode.TabIndex = 25;
            // 
            // button_DHCPmode
            // 
            this.button_DHCPmode.Location = new System.Drawing.Point(250, 278);
            this.button_DHCPmode.Name = "button_DHCPmode";
            this.button_DHCPmode.Size = new System.Drawing.Size(70, 26);
            this.button_DHCPmode.TabIndex = 26;
            this.button_DHCPmode.Text = "设置";
            this.button_DHCPmode.UseVisualStyleBackColor = true;
            this.button_DHCPmode.Click += new System.EventHandler(this.button44_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 316);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 15);
            this.label25.TabIndex = 27;
            this.label25.AutoSize = true;
            this.label25.Text = "打印宽度:";
            // 
            // comboBox_PrintWidth
            // 
            this.comboBox_PrintWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrintWidth.Location = new System.Drawing.Point(114, 312);
            this.comboBox_PrintWidth.Name = "comboBox_PrintWidth";
            this.comboBox_PrintWidth.Size = new System.Drawing.Size(130, 21);
            this.comboBox_PrintWidth.TabIndex = 28;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(250, 310);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(70, 26);
            this.button13.TabIndex = 29;
            this.button13.Text = "设置";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 350);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 15);
            this.label30.TabIndex = 30;
            this.label30.AutoSize = true;
            this.label30.Text = "阈值:";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(244, 342);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(70, 26);
            this.button16.TabIndex = 31;
            this.button16.Text = "设置";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button56_Click);
            // 
            // groupBox_esc_pro_function
            // 
            this.groupBox_esc_pro_function.Controls.Add(this.tabControl1);
            this.groupBox_esc_pro_function.Location = new System.Drawing.Point(119, 199);
            this.groupBox_esc_pro_function.Name = "groupBox_esc_pro_function";
            this.groupBox_esc_pro_function.Size = new System.Drawing.Size(970, 530);
            this.groupBox_esc_pro_function.TabIndex = 15;
            this.groupBox_esc_pro_function.TabStop = false;
            this.groupBox_esc_pro_function.Text = "ESC 高级设置";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_sf);
            this.tabControl1.Controls.Add(this.tabPage_ct);
            this.tabControl1.Controls.Add(this.tabPage_bm);
            this.tabControl1.Controls.Add(this.tabPage_nvlogo);
            this.tabControl1.Controls.Add(this.tabPage_dip);
            this.tabControl1.Controls.Add(this.tabPage_barcode);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage_Pro);
            this.tabControl1.Location = new System.Drawing.Point(8, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(954, 504);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_sf
            // 
            this.tabPage_sf.Controls.Add(this.txtSend);
            this.tabPage_sf.Controls.Add(this.btnsenddata);
            this.tabPage_sf.Controls.Add(this.btnclearsendtext);
            this.tabPage_sf.Controls.Add(this.checkBoxHex);
            this.tabPage_sf.Controls.Add(this.comboBox_encoding);
            this.tabPage_sf.Controls.Add(this.checkBoxQRMode);
            this.tabPage_sf.Controls.Add(this.label_QRCodeSize);
            this.tabPage_sf.Controls.Add(this.txtboxQRCodeWidth);
            this.tabPage_sf.Controls.Add(this.label_txtsendnumber);
            this.tabPage_sf.Controls.Add(this.chkBoxSendOntime);
            this.tabPage_sf.Controls.Add(this.txtTime);
            this.tabPage_sf.Controls.Add(this.label_ms);
            this.tabPage_sf.Controls.Add(this.button_speedtest);
            this.tabPage_sf.Controls.Add(this.button_openfile);
            this.tabPage_sf.Controls.Add(this.textBox_debugfPath);
            this.tabPage_sf.Controls.Add(this.btnprint);
            this.tabPage_sf.Controls.Add(this.checkBox_SendFile);
            this.tabPage_sf.Controls.Add(this.label_filepath);
            this.tabPage_sf.Controls.Add(this.Checkbox_OpenRecData);
            this.tabPage_sf.Controls.Add(this.chkbox_HexRec);
            this.tabPage_sf.Controls.Add(this.btn_CleanRec);
            this.tabPage_sf.Controls.Add(this.txtbox_RecData);
            this.tabPage_sf.Controls.Add(this.label27);
            this.tabPage_sf.Controls.Add(this.textBox_CMD);
            this.tabPage_sf.Controls.Add(this.button_CommandsList);
            this.tabPage_sf.Controls.Add(this.comboBox_GernalSetting);
            this.tabPage_sf.Controls.Add(this.button_GernalSetting);
            this.tabPage_sf.Location = new System.Drawing.Point(4, 22);
            this.tabPage_sf.Name = "tabPage_sf";
            this.tabPage_sf.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_sf.Size = new System.Drawing.Size(946, 478);
            this.tabPage_sf.TabIndex = 0;
            this.tabPage_sf.Text = "发送数据";
            this.tabPage_sf.UseVisualStyleBackColor = true;
            // 
            // txtSend
            // 
            this.txtSend.Location = new System.Drawing.Point(10, 10);
            this.txtSend.Multiline = true;
            this.txtSend.Name = "txtSend";
            this.txtSend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSend.Size = new System.Drawing.Size(600, 180);
            this.txtSend.TabIndex = 0;
            this.txtSend.AllowDrop = true;
            this.txtSend.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtsend_DragEnter);
            this.txtSend.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
            // 
            // btnsenddata
            // 
            this.btnsenddata.Location = new System.Drawing.Point(620, 10);
            this.btnsenddata.Name = "btnsenddata";
            this.btnsenddata.Size = new System.Drawing.Size(120, 40);
            this.btnsenddata.TabIndex = 1;
            this.btnsenddata.Text = "发送(&S)";
            this.btnsenddata.UseVisualStyleBackColor = true;
            this.btnsenddata.Click += new System.EventHandler(this.btnsenddata_Click);
            // 
            // btnclearsendtext
            // 
            this.btnclearsendtext.Location = new System.Drawing.Point(620, 56);
            this.btnclearsendtext.Name = "btnclearsendtext";
            this.btnclearsendtext.Size = new System.Drawing.Size(120, 30);
            this.btnclearsendtext.TabIndex = 2;
            this.btnclearsendtext.Text = "清空";
            this.btnclearsendtext.UseVisualStyleBackColor = true;
            this.btnclearsendtext.Click += new System.EventHandler(this.button46_Click);
            // 
            // checkBoxHex
            // 
            this.checkBoxHex.Location = new System.Drawing.Point(620, 92);
            this.checkBoxHex.Name = "checkBoxHex";
            this.checkBoxHex.Size = new System.Drawing.Size(120, 19);
            this.checkBoxHex.TabIndex = 3;
            this.checkBoxHex.Text = "十六进制";
            this.checkBoxHex.UseVisualStyleBackColor = true;
            this.checkBoxHex.CheckedChanged += new System.EventHandler(this.checkBoxHex_CheckedChanged);
            // 
            // comboBox_encoding
            // 
            this.comboBox_encoding.FormattingEnabled = true;
            this.comboBox_encoding.Items.AddRange(new object[] {
            "GB18030",
            "泰文(874)",
            "繁体(Big5)",
            "越南文(1258)"});
            this.comboBox_encoding.Location = new System.Drawing.Point(620, 116);
            this.comboBox_encoding.Name = "comboBox_encoding";
            this.comboBox_encoding.Size = new System.Drawing.Size(120, 21);
            this.comboBox_encoding.TabIndex = 4;
            this.comboBox_encoding.SelectedIndexChanged += new System.EventHandler(this.comboBox_encoding_SelectedIndexChanged);
            // 
            // checkBoxQRMode
            // 
            this.checkBoxQRMode.Location = new System.Drawing.Point(620, 144);
            this.checkBoxQRMode.Name = "checkBoxQRMode";
            this.checkBoxQRMode.Size = new System.Drawing.Size(120, 19);
            this.checkBoxQRMode.TabIndex = 5;
            this.checkBoxQRMode.Text = "二维码模式";
            this.checkBoxQRMode.UseVisualStyleBackColor = true;
            // 
            // label_QRCodeSize
            // 
            this.label_QRCodeSize.Location = new System.Drawing.Point(620, 170);
            this.label_QRCodeSize.Name = "label_QRCodeSize";
            this.label_QRCodeSize.Size = new System.Drawing.Size(60, 15);
            this.label_QRCodeSize.TabIndex = 6;
            this.label_QRCodeSize.AutoSize = true;
            this.label_QRCodeSize.Text = "QR大小:";
            // 
            // txtboxQRCodeWidth
            // 
            this.txtboxQRCodeWidth.Location = new System.Drawing.Point(690, 166);
            this.txtboxQRCodeWidth.Name = "txtboxQRCodeWidth";
            this.txtboxQRCodeWidth.Size = new System.Drawing.Size(50, 21);
            this.txtboxQRCodeWidth.TabIndex = 7;
            this.txtboxQRCodeWidth.Text = "6";
            // 
            // label_txtsendnumber
            // 
            this.label_txtsendnumber.Location = new System.Drawing.Point(750, 14);
            this.label_txtsendnumber.Name = "label_txtsendnumber";
            this.label_txtsendnumber.Size = new System.Drawing.Size(150, 15);
            this.label_txtsendnumber.TabIndex = 8;
            this.label_txtsendnumber.AutoSize = true;
            this.label_txtsendnumber.Text = "字符个数：0";
            // 
            // chkBoxSendOntime
            // 
            this.chkBoxSendOntime.Location = new System.Drawing.Point(10, 202);
            this.chkBoxSendOntime.Name = "chkBoxSendOntime";
            this.chkBoxSendOntime.Size = new System.Drawing.Size(90, 19);
            this.chkBoxSendOntime.TabIndex = 9;
            this.chkBoxSendOntime.Text = "定时发送";
            this.chkBoxSendOntime.UseVisualStyleBackColor = true;
            this.chkBoxSendOntime.CheckedChanged += new System.EventHandler(this.chkBoxSendOntime_CheckedChanged);
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(104, 200);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(60, 21);
            this.txtTime.TabIndex = 10;
            this.txtTime.Text = "1000";
            // 
            // label_ms
            // 
            this.label_ms.Location = new System.Drawing.Point(168, 204);
            this.label_ms.Name = "label_ms";
            this.label_ms.Size = new System.Drawing.Size(30, 15);
            this.label_ms.TabIndex = 11;
            this.label_ms.AutoSize = true;
            this.label_ms.Text = "ms";
            // 
            // button_speedtest
            // 
            this.button_speedtest.Location = new System.Drawing.Point(220, 197);
            this.button_speedtest.Name = "button_speedtest";
            this.button_speedtest.Size = new System.Drawing.Size(120, 28);
            this.button_speedtest.TabIndex = 12;
            this.button_speedtest.Text = "测速";
            this.button_speedtest.UseVisualStyleBackColor = true;
            this.button_speedtest.Visible = false;
            this.button_speedtest.Click += new System.EventHandler(this.button_speedtest_Click);
            // 
            // button_openfile
            // 
            this.button_openfile.Location = new System.Drawing.Point(10, 230);
            this.button_openfile.Name = "button_openfile";
            this.button_openfile.Size = new System.Drawing.Size(90, 28);
            this.button_openfile.TabIndex = 13;
            this.button_openfile.Text = "打开文件";
            this.button_openfile.UseVisualStyleBackColor = true;
            this.button_openfile.Click += new System.EventHandler(this.buttonopenfile_Click);
            // 
            // textBox_debugfPath
            // 
            this.textBox_debugfPath.Location = new System.Drawing.Point(106, 233);
            this.textBox_debugfPath.Name = "textBox_debugfPath";
            this.textBox_debugfPath.ReadOnly = true;
            this.textBox_debugfPath.Size = new System.Drawing.Size(400, 21);
            this.textBox_debugfPath.TabIndex = 14;
            // 
            // btnprint
            // 
            this.btnprint.Location = new System.Drawing.Point(512, 230);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(98, 28);
            this.btnprint.TabIndex = 15;
            this.btnprint.Text = "发送文件";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.button47_Click);
            // 
            // checkBox_SendFile
            // 
            this.checkBox_SendFile.Location = new System.Drawing.Point(10, 264);
            this.checkBox_SendFile.Name = "checkBox_SendFile";
            this.checkBox_SendFile.Size = new System.Drawing.Size(120, 19);
            this.checkBox_SendFile.TabIndex = 16;
            this.checkBox_SendFile.Text = "计数时发送文件";
            this.checkBox_SendFile.UseVisualStyleBackColor = true;
            // 
            // label_filepath
            // 
            this.label_filepath.Location = new System.Drawing.Point(136, 266);
            this.label_filepath.Name = "label_filepath";
            this.label_filepath.Size = new System.Drawing.Size(470, 15);
            this.label_filepath.TabIndex = 17;
            this.label_filepath.AutoSize = true;
            this.label_filepath.Text = "文件路径:";
            // 
            // Checkbox_OpenRecData
            // 
            this.Checkbox_OpenRecData.Location = new System.Drawing.Point(10, 292);
            this.Checkbox_OpenRecData.Name = "Checkbox_OpenRecData";
            this.Checkbox_OpenRecData.Size = new System.Drawing.Size(100, 19);
            this.Checkbox_OpenRecData.TabIndex = 18;
            this.Checkbox_OpenRecData.Text = "接收数据";
            this.Checkbox_OpenRecData.UseVisualStyleBackColor = true;
            this.Checkbox_OpenRecData.CheckedChanged += new System.EventHandler(this.chkbox_OpenRecData_CheckedChanged);
            // 
            // chkbox_HexRec
            // 
            this.chkbox_HexRec.Location = new System.Drawing.Point(116, 292);
            this.chkbox_HexRec.Name = "chkbox_HexRec";
            this.chkbox_HexRec.Size = new System.Drawing.Size(100, 19);
            this.chkbox_HexRec.TabIndex = 19;
            this.chkbox_HexRec.Text = "十六进制显示";
            this.chkbox_HexRec.UseVisualStyleBackColor = true;
            this.chkbox_HexRec.Visible = false;
            this.chkbox_HexRec.CheckedChanged += new System.EventHandler(this.chkbox_HexRec_CheckedChanged);
            // 
            // btn_CleanRec
            // 
            this.btn_CleanRec.Location = new System.Drawing.Point(222, 288);
            this.btn_CleanRec.Name = "btn_CleanRec";
            this.btn_CleanRec.Size = new System.Drawing.Size(80, 26);
            this.btn_CleanRec.TabIndex = 20;
            this.btn_CleanRec.Text = "清空接收";
            this.btn_CleanRec.UseVisualStyleBackColor = true;
            this.btn_CleanRec.Click += new System.EventHandler(this.btn_CleanRec_Click);
            // 
            // txtbox_RecData
            // 
            this.txtbox_RecData.Location = new System.Drawing.Point(10, 318);
            this.txtbox_RecData.Multiline = true;
            this.txtbox_RecData.Name = "txtbox_RecData";
            this.txtbox_RecData.ReadOnly = true;
            this.txtbox_RecData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbox_RecData.Size = new System.Drawing.Size(600, 150);
            this.txtbox_RecData.TabIndex = 21;
            this.txtbox_RecData.Enabled = false;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(620, 324);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 15);
            this.label27.TabIndex = 22;
            this.label27.AutoSize = true;
            this.label27.Text = "命令:";
            // 
            // textBox_CMD
            // 
            this.textBox_CMD.Location = new System.Drawing.Point(684, 318);
            this.textBox_CMD.Name = "textBox_CMD";
            this.textBox_CMD.Size = new System.Drawing.Size(120, 21);
            this.textBox_CMD.TabIndex = 23;
            // 
            // button_CommandsList
            // 
            this.button_CommandsList.Location = new System.Drawing.Point(620, 346);
            this.button_CommandsList.Name = "button_CommandsList";
            this.button_CommandsList.Size = new System.Drawing.Size(120, 28);
            this.button_CommandsList.TabIndex = 24;
            this.button_CommandsList.Text = "指令列表";
            this.button_CommandsList.UseVisualStyleBackColor = true;
            this.button_CommandsList.Visible = false;
            this.button_CommandsList.Click += new System.EventHandler(this.button_CommandsList_Click);
            // 
            // comboBox_GernalSetting
            // 
            this.comboBox_GernalSetting.FormattingEnabled = true;
            this.comboBox_GernalSetting.Items.AddRange(new object[] {
            "二维码区域-中国",
            "二维码区域-英文",
            "二维码区域-四川",
            "二维码区域-台湾",
            "二维码区域-香港",
            "激活",
            "激活190",
            "激活160",
            "再次激活",
            "再次激活2",
            "字库-国际",
            "字库-韩文",
            "字库-日文",
            "字库-8M",
            "字库-VISCLL 2019-11-04",
            "字库-VISCLL 2019-12-13"});
            this.comboBox_GernalSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_GernalSetting.Location = new System.Drawing.Point(620, 382);
            this.comboBox_GernalSetting.Name = "comboBox_GernalSetting";
            this.comboBox_GernalSetting.Size = new System.Drawing.Size(190, 21);
            this.comboBox_GernalSetting.TabIndex = 25;
            this.comboBox_GernalSetting.Visible = false;
            // 
            // button_GernalSetting
            // 
            this.button_GernalSetting.Location = new System.Drawing.Point(820, 379);
            this.button_GernalSetting.Name = "button_GernalSetting";
            this.button_GernalSetting.Size = new System.Drawing.Size(100, 28);
            this.button_GernalSetting.TabIndex = 26;
            this.button_GernalSetting.Text = "通用设置";
            this.button_GernalSetting.UseVisualStyleBackColor = true;
            this.button_GernalSetting.Visible = false;
            this.button_GernalSetting.Click += new System.EventHandler(this.button50_Click);
            // 
            // tabPage_ct
            // 
            this.tabPage_ct.Controls.Add(this.label28);
            this.tabPage_ct.Controls.Add(this.txtboxcountbegin);
            this.tabPage_ct.Controls.Add(this.label26);
            this.tabPage_ct.Controls.Add(this.txtboxcountend);
            this.tabPage_ct.Controls.Add(this.btntocount);
            this.tabPage_ct.Controls.Add(this.btnendtocount);
            this.tabPage_ct.Controls.Add(this.label_PortNum);
            this.tabPage_ct.Controls.Add(this.label_countNUM);
            this.tabPage_ct.Controls.Add(this.checkBoxtimestamp);
            this.tabPage_ct.Controls.Add(this.onekeytestchkbox);
            this.tabPage_ct.Controls.Add(this.DrvTestDatachkbox);
            this.tabPage_ct.Controls.Add(this.label31);
            this.tabPage_ct.Controls.Add(this.button_begin_count);
            this.tabPage_ct.Controls.Add(this.button_end_count);
            this.tabPage_ct.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ct.Name = "tabPage_ct";
            this.tabPage_ct.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ct.Size = new System.Drawing.Size(946, 478);
            this.tabPage_ct.TabIndex = 1;
            this.tabPage_ct.Text = "计数测试";
            this.tabPage_ct.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 15);
            this.label28.TabIndex = 0;
            this.label28.AutoSize = true;
            this.label28.Text = "起始:";
            // 
            // txtboxcountbegin
            // 
            this.txtboxcountbegin.Location = new System.Drawing.Point(74, 12);
            this.txtboxcountbegin.Name = "txtboxcountbegin";
            this.txtboxcountbegin.Size = new System.Drawing.Size(80, 21);
            this.txtboxcountbegin.TabIndex = 1;
            this.txtboxcountbegin.Text = "1";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(170, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 15);
            this.label26.TabIndex = 2;
            this.label26.AutoSize = true;
            this.label26.Text = "结束:";
            // 
            // txtboxcountend
            // 
            this.txtboxcountend.Location = new System.Drawing.Point(234, 12);
            this.txtboxcountend.Name = "txtboxcountend";
            this.txtboxcountend.Size = new System.Drawing.Size(80, 21);
            this.txtboxcountend.TabIndex = 3;
            this.txtboxcountend.Text = "10";
            // 
            // btntocount
            // 
            this.btntocount.Location = new System.Drawing.Point(10, 44);
            this.btntocount.Name = "btntocount";
            this.btntocount.Size = new System.Drawing.Size(140, 32);
            this.btntocount.TabIndex = 4;
            this.btntocount.Text = "开始计数(&B)";
            this.btntocount.UseVisualStyleBackColor = true;
            this.btntocount.Click += new System.EventHandler(this.btntocount_Click);
            // 
            // btnendtocount
            // 
            this.btnendtocount.Location = new System.Drawing.Point(160, 44);
            this.btnendtocount.Name = "btnendtocount";
            this.btnendtocount.Size = new System.Drawing.Size(140, 32);
            this.btnendtocount.TabIndex = 5;
            this.btnendtocount.Text = "结束计数(&E)";
            this.btnendtocount.UseVisualStyleBackColor = true;
            this.btnendtocount.Click += new System.EventHandler(this.buttonendtocount_Click_1);
            // 
            // label_PortNum
            // 
            this.label_PortNum.Location = new System.Drawing.Point(10, 94);
            this.label_PortNum.Name = "label_PortNum";
            this.label_PortNum.Size = new System.Drawing.Size(60, 15);
            this.label_PortNum.TabIndex = 6;
            this.label_PortNum.AutoSize = true;
            this.label_PortNum.Text = "已打印:";
            // 
            // label_countNUM
            // 
            this.label_countNUM.Location = new System.Drawing.Point(74, 90);
            this.label_countNUM.Name = "label_countNUM";
            this.label_countNUM.Size = new System.Drawing.Size(80, 15);
            this.label_countNUM.TabIndex = 7;
            this.label_countNUM.AutoSize = true;
            this.label_countNUM.Text = "0";
            this.label_countNUM.Enabled = false;
            // 
            // checkBoxtimestamp
            // 
            this.checkBoxtimestamp.Location = new System.Drawing.Point(10, 118);
            this.checkBoxtimestamp.Name = "checkBoxtimestamp";
            this.checkBoxtimestamp.Size = new System.Drawing.Size(150, 19);
            this.checkBoxtimestamp.TabIndex = 8;
            this.checkBoxtimestamp.Text = "打印时间戳";
            this.checkBoxtimestamp.UseVisualStyleBackColor = true;
            this.checkBoxtimestamp.CheckedChanged += new System.EventHandler(this.checkBoxtimestamp_CheckedChanged);
            // 
            // onekeytestchkbox
            // 
            this.onekeytestchkbox.Location = new System.Drawing.Point(10, 142);
            this.onekeytestchkbox.Name = "onekeytestchkbox";
            this.onekeytestchkbox.Size = new System.Drawing.Size(150, 19);
            this.onekeytestchkbox.TabIndex = 9;
            this.onekeytestchkbox.Text = "一键测试数据";
            this.onekeytestchkbox.UseVisualStyleBackColor = true;
            this.onekeytestchkbox.CheckedChanged += new System.EventHandler(this.onekeytestchkbox_CheckedChanged);
            // 
            // DrvTestDatachkbox
            // 
            this.DrvTestDatachkbox.Location = new System.Drawing.Point(170, 142);
            this.DrvTestDatachkbox.Name = "DrvTestDatachkbox";
            this.DrvTestDatachkbox.Size = new System.Drawing.Size(150, 19);
            this.DrvTestDatachkbox.TabIndex = 10;
            this.DrvTestDatachkbox.Text = "驱动测试页";
            this.DrvTestDatachkbox.UseVisualStyleBackColor = true;
            this.DrvTestDatachkbox.Enabled = false;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 176);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(600, 15);
            this.label31.TabIndex = 11;
            this.label31.AutoSize = true;
            this.label31.Text = "发送内容取自“发送数据”页，间隔取自定时发送时间(ms)。";
            // 
            // tabPage_bm
            // 
            this.tabPage_bm.Controls.Add(this.button_Blackmark_en);
            this.tabPage_bm.Controls.Add(this.button_blackmark_dn);
            this.tabPage_bm.Controls.Add(this.label29);
            this.tabPage_bm.Controls.Add(this.textBox_BMLength);
            this.tabPage_bm.Controls.Add(this.button_BMMaxLength);
            this.tabPage_bm.Controls.Add(this.label_sent);
            this.tabPage_bm.Controls.Add(this.textBox3);
            this.tabPage_bm.Controls.Add(this.button_BMMaxWidth);
            this.tabPage_bm.Controls.Add(this.label_PCIP);
            this.tabPage_bm.Controls.Add(this.textBox4);
            this.tabPage_bm.Controls.Add(this.button_BMtoPrFW);
            this.tabPage_bm.Controls.Add(this.label10);
            this.tabPage_bm.Controls.Add(this.textBox5);
            this.tabPage_bm.Controls.Add(this.button_BMtoPrBK);
            this.tabPage_bm.Controls.Add(this.label_sentdatalength);
            this.tabPage_bm.Controls.Add(this.textBox_BMtoCutFW);
            this.tabPage_bm.Controls.Add(this.button_BMtoCutFW);
            this.tabPage_bm.Controls.Add(this.label_lasterversion);
            this.tabPage_bm.Controls.Add(this.textBox_BMtoCutBK);
            this.tabPage_bm.Controls.Add(this.button_BMtoCutBK);
            this.tabPage_bm.Controls.Add(this.label34);
            this.tabPage_bm.Controls.Add(this.comboBox_heibiao);
            this.tabPage_bm.Controls.Add(this.button36);
            this.tabPage_bm.Location = new System.Drawing.Point(4, 22);
            this.tabPage_bm.Name = "tabPage_bm";
            this.tabPage_bm.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_bm.Size = new System.Drawing.Size(946, 478);
            this.tabPage_bm.TabIndex = 2;
            this.tabPage_bm.Text = "黑标设置";
            this.tabPage_bm.UseVisualStyleBackColor = true;
            // 
            // button_Blackmark_en
            // 
            this.button_Blackmark_en.Location = new System.Drawing.Point(10, 10);
            this.button_Blackmark_en.Name = "button_Blackmark_en";
            this.button_Blackmark_en.Size = new System.Drawing.Size(120, 30);
            this.button_Blackmark_en.TabIndex = 0;
            this.button_Blackmark_en.Text = "开启黑标";
            this.button_Blackmark_en.UseVisualStyleBackColor = true;
            this.button_Blackmark_en.Click += new System.EventHandler(this.button_Blackmark_en_Click);
            // 
            // button_blackmark_dn
            // 
            this.button_blackmark_dn.Location = new System.Drawing.Point(140, 10);
            this.button_blackmark_dn.Name = "button_blackmark_dn";
            this.button_blackmark_dn.Size = new System.Drawing.Size(120, 30);
            this.button_blackmark_dn.TabIndex = 1;
            this.button_blackmark_dn.Text = "关闭黑标";
            this.button_blackmark_dn.UseVisualStyleBackColor = true;
            this.button_blackmark_dn.Click += new System.EventHandler(this.button_blackmark_dn_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 54);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(200, 15);
            this.label29.TabIndex = 2;
            this.label29.AutoSize = true;
            this.label29.Text = "黑标长度(mm)-关:";
            // 
            // textBox_BMLength
            // 
            this.textBox_BMLength.Location = new System.Drawing.Point(214, 50);
            this.textBox_BMLength.Name = "textBox_BMLength";
            this.textBox_BMLength.Size = new System.Drawing.Size(80, 21);
            this.textBox_BMLength.TabIndex = 3;
            this.textBox_BMLength.Text = "0";
            // 
            // button_BMMaxLength
            // 
            this.button_BMMaxLength.Location = new System.Drawing.Point(300, 47);
            this.button_BMMaxLength.Name = "button_BMMaxLength";
            this.button_BMMaxLength.Size = new System.Drawing.Size(80, 26);
            this.button_BMMaxLength.TabIndex = 4;
            this.button_BMMaxLength.Text = "设置";
            this.button_BMMaxLength.UseVisualStyleBackColor = true;
            this.button_BMMaxLength.Click += new System.EventHandler(this.button19_Click);
            // 
            // label_sent
            // 
            this.label_sent.Location = new System.Drawing.Point(10, 86);
            this.label_sent.Name = "label_sent";
            this.label_sent.Size = new System.Drawing.Size(200, 15);
            this.label_sent.TabIndex = 5;
            this.label_sent.AutoSize = true;
            this.label_sent.Text = "黑标长度(mm)-开:";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(214, 82);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(80, 21);
            this.textBox3.TabIndex = 6;
            this.textBox3.Text = "0";
            // 
            // button_BMMaxWidth
            // 
            this.button_BMMaxWidth.Location = new System.Drawing.Point(300, 79);
            this.button_BMMaxWidth.Name = "button_BMMaxWidth";
            this.button_BMMaxWidth.Size = new System.Drawing.Size(80, 26);
            this.button_BMMaxWidth.TabIndex = 7;
            this.button_BMMaxWidth.Text = "设置";
            this.button_BMMaxWidth.UseVisualStyleBackColor = true;
            this.button_BMMaxWidth.Click += new System.EventHandler(this.button20_Click);
            // 
            // label_PCIP
            // 
            this.label_PCIP.Location = new System.Drawing.Point(10, 118);
            this.label_PCIP.Name = "label_PCIP";
            this.label_PCIP.Size = new System.Drawing.Size(200, 15);
            this.label_PCIP.TabIndex = 8;
            this.label_PCIP.AutoSize = true;
            this.label_PCIP.Text = "黑标到撕纸位置(mm):";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(214, 114);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(80, 21);
            this.textBox4.TabIndex = 9;
            this.textBox4.Text = "0";
            // 
            // button_BMtoPrFW
            // 
            this.button_BMtoPrFW.Location = new System.Drawing.Point(300, 111);
            this.button_BMtoPrFW.Name = "button_BMtoPrFW";
            this.button_BMtoPrFW.Size = new System.Drawing.Size(80, 26);
            this.button_BMtoPrFW.TabIndex = 10;
            this.button_BMtoPrFW.Text = "设置";
            this.button_BMtoPrFW.UseVisualStyleBackColor = true;
            this.button_BMtoPrFW.Click += new System.EventHandler(this.button21_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(200, 15);
            this.label10.TabIndex = 11;
            this.label10.AutoSize = true;
            this.label10.Text = "黑标到撕纸位置(mm,反向):";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(214, 146);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(80, 21);
            this.textBox5.TabIndex = 12;
            this.textBox5.Text = "0";
            // 
            // button_BMtoPrBK
            // 
            this.button_BMtoPrBK.Location = new System.Drawing.Point(300, 143);
            this.button_BMtoPrBK.Name = "button_BMtoPrBK";
            this.button_BMtoPrBK.Size = new System.Drawing.Size(80, 26);
            this.button_BMtoPrBK.TabIndex = 13;
            this.button_BMtoPrBK.Text = "设置";
            this.button_BMtoPrBK.UseVisualStyleBackColor = true;
            this.button_BMtoPrBK.Click += new System.EventHandler(this.button22_Click);
            // 
            // label_sentdatalength
            // 
            this.label_sentdatalength.Location = new System.Drawing.Point(10, 182);
            this.label_sentdatalength.Name = "label_sentdatalength";
            this.label_sentdatalength.Size = new System.Drawing.Size(200, 15);
            this.label_sentdatalength.TabIndex = 14;
            this.label_sentdatalength.AutoSize = true;
            this.label_sentdatalength.Text = "黑标到切纸位置(mm):";
            // 
            // textBox_BMtoCutFW
            // 
            this.textBox_BMtoCutFW.Location = new System.Drawing.Point(214, 178);
            this.textBox_BMtoCutFW.Name = "textBox_BMtoCutFW";
            this.textBox_BMtoCutFW.Size = new System.Drawing.Size(80, 21);
            this.textBox_BMtoCutFW.TabIndex = 15;
            this.textBox_BMtoCutFW.Text = "0";
            // 
            // button_BMtoCutFW
            // 
            this.button_BMtoCutFW.Location = new System.Drawing.Point(300, 175);
            this.button_BMtoCutFW.Name = "button_BMtoCutFW";
            this.button_BMtoCutFW.Size = new System.Drawing.Size(80, 26);
            this.button_BMtoCutFW.TabIndex = 16;
            this.button_BMtoCutFW.Text = "设置";
            this.button_BMtoCutFW.UseVisualStyleBackColor = true;
            this.button_BMtoCutFW.Click += new System.EventHandler(this.button_BMtoCutFW_Click);
            // 
            // label_lasterversion
            // 
            this.label_lasterversion.Location = new System.Drawing.Point(10, 214);
            this.label_lasterversion.Name = "label_lasterversion";
            this.label_lasterversion.Size = new System.Drawing.Size(200, 15);
            this.label_lasterversion.TabIndex = 17;
            this.label_lasterversion.AutoSize = true;
            this.label_lasterversion.Text = "黑标到切纸位置(mm,反向):";
            // 
            // textBox_BMtoCutBK
            // 
            this.textBox_BMtoCutBK.Location = new System.Drawing.Point(214, 210);
            this.textBox_BMtoCutBK.Name = "textBox_BMtoCutBK";
            this.textBox_BMtoCutBK.Size = new System.Drawing.Size(80, 21);
            this.textBox_BMtoCutBK.TabIndex = 18;
            this.textBox_BMtoCutBK.Text = "0";
            // 
            // button_BMtoCutBK
            // 
            this.button_BMtoCutBK.Location = new System.Drawing.Point(300, 207);
            this.button_BMtoCutBK.Name = "button_BMtoCutBK";
            this.button_BMtoCutBK.Size = new System.Drawing.Size(80, 26);
            this.button_BMtoCutBK.TabIndex = 19;
            this.button_BMtoCutBK.Text = "设置";
            this.button_BMtoCutBK.UseVisualStyleBackColor = true;
            this.button_BMtoCutBK.Click += new System.EventHandler(this.button_BMtoCutBK_Click);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 250);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(200, 15);
            this.label34.TabIndex = 20;
            this.label34.AutoSize = true;
            this.label34.Text = "黑标模式:";
            // 
            // comboBox_heibiao
            // 
            this.comboBox_heibiao.FormattingEnabled = true;
            this.comboBox_heibiao.Items.AddRange(new object[] {
            "模式0",
            "模式1",
            "模式2",
            "模式3",
            "模式4",
            "模式5",
            "模式6",
            "模式7"});
            this.comboBox_heibiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_heibiao.Location = new System.Drawing.Point(214, 246);
            this.comboBox_heibiao.Name = "comboBox_heibiao";
            this.comboBox_heibiao.Size = new System.Drawing.Size(80, 21);
            this.comboBox_heibiao.TabIndex = 21;
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(300, 244);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(70, 26);
            this.button36.TabIndex = 22;
            this.button36.Text = "设置";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click_1);
            // 
            // tabPage_nvlogo
            // 
            this.tabPage_nvlogo.Controls.Add(this.label33);
            this.tabPage_nvlogo.Controls.Add(this.textBox_PrintLogos);
            this.tabPage_nvlogo.Controls.Add(this.button_DownLoadNVLogo);
            this.tabPage_nvlogo.Controls.Add(this.button_PrintNVLogo);
            this.tabPage_nvlogo.Controls.Add(this.button_CleanNVLogo);
            this.tabPage_nvlogo.Controls.Add(this.groupBox10);
            this.tabPage_nvlogo.Controls.Add(this.pictureBox_NVLogo);
            this.tabPage_nvlogo.Location = new System.Drawing.Point(4, 22);
            this.tabPage_nvlogo.Name = "tabPage_nvlogo";
            this.tabPage_nvlogo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_nvlogo.Size = new System.Drawing.Size(946, 478);
            this.tabPage_nvlogo.TabIndex = 3;
            this.tabPage_nvlogo.Text = "NV图片";
            this.tabPage_nvlogo.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 18);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 15);
            this.label33.TabIndex = 0;
            this.label33.AutoSize = true;
            this.label33.Text = "图片编号:";
            // 
            // textBox_PrintLogos
            // 
            this.textBox_PrintLogos.Location = new System.Drawing.Point(94, 12);
            this.textBox_PrintLogos.Name = "textBox_PrintLogos";
            this.textBox_PrintLogos.Size = new System.Drawing.Size(60, 21);
            this.textBox_PrintLogos.TabIndex = 1;
            this.textBox_PrintLogos.Text = "1";
            // 
            // button_DownLoadNVLogo
            // 
            this.button_DownLoadNVLogo.Location = new System.Drawing.Point(10, 44);
            this.button_DownLoadNVLogo.Name = "button_DownLoadNVLogo";
            this.button_DownLoadNVLogo.Size = new System.Drawing.Size(120, 30);
            this.button_DownLoadNVLogo.TabIndex = 2;
            this.button_DownLoadNVLogo.Text = "下载NV图片";
            this.button_DownLoadNVLogo.UseVisualStyleBackColor = true;
            this.button_DownLoadNVLogo.Click += new System.EventHandler(this.button25_Click);
            // 
            // button_PrintNVLogo
            // 
            this.button_PrintNVLogo.Location = new System.Drawing.Point(10, 80);
            this.button_PrintNVLogo.Name = "button_PrintNVLogo";
            this.button_PrintNVLogo.Size = new System.Drawing.Size(120, 30);
            this.button_PrintNVLogo.TabIndex = 3;
            this.button_PrintNVLogo.Text = "打印NV图片";
            this.button_PrintNVLogo.UseVisualStyleBackColor = true;
            this.button_PrintNVLogo.Click += new System.EventHandler(this.button26_Click);
            // 
            // button_CleanNVLogo
            // 
            this.button_CleanNVLogo.Location = new System.Drawing.Point(10, 116);
            this.button_CleanNVLogo.Name = "button_CleanNVLogo";
            this.button_CleanNVLogo.Size = new System.Drawing.Size(120, 30);
            this.button_CleanNVLogo.TabIndex = 4;
            this.button_CleanNVLogo.Text = "删除NV图片";
            this.button_CleanNVLogo.UseVisualStyleBackColor = true;
            this.button_CleanNVLogo.Click += new System.EventHandler(this.button27_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButton4);
            this.groupBox10.Controls.Add(this.radioButton5);
            this.groupBox10.Controls.Add(this.radioButton6);
            this.groupBox10.Controls.Add(this.radioButton7);
            this.groupBox10.Location = new System.Drawing.Point(10, 156);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(140, 130);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "打印模式";
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(10, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(120, 19);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.Checked = true;
            this.radioButton4.Text = "正常";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(10, 46);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(120, 19);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "倍宽";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(10, 72);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(120, 19);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.Text = "倍高";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(10, 98);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(120, 19);
            this.radioButton7.TabIndex = 3;
            this.radioButton7.Text = "倍宽倍高";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // pictureBox_NVLogo
            // 
            this.pictureBox_NVLogo.Location = new System.Drawing.Point(170, 12);
            this.pictureBox_NVLogo.Name = "pictureBox_NVLogo";
            this.pictureBox_NVLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_NVLogo.Size = new System.Drawing.Size(400, 300);
            this.pictureBox_NVLogo.TabIndex = 6;
            // 
            // tabPage_dip
            // 
            this.tabPage_dip.Controls.Add(this.checkBox_DIP1);
            this.tabPage_dip.Controls.Add(this.checkBox_DIP2);
            this.tabPage_dip.Controls.Add(this.checkBox_DIP3);
            this.tabPage_dip.Controls.Add(this.checkBox_DIP4);
            this.tabPage_dip.Controls.Add(this.checkBox_DIP5);
            this.tabPage_dip.Controls.Add(this.checkBox_DIP6);
            this.tabPage_dip.Controls.Add(this.checkBox_DIP7);
            this.tabPage_dip.Controls.Add(this.checkBox_DIP8);
            this.tabPage_dip.Controls.Add(this.label32);
            this.tabPage_dip.Controls.Add(this.comboBox_dipBAUD);
            this.tabPage_dip.Controls.Add(this.button33);
            this.tabPage_dip.Controls.Add(this.button_SetDIP);
            this.tabPage_dip.Controls.Add(this.button_dip_en);
            this.tabPage_dip.Controls.Add(this.button9);
            this.tabPage_dip.Controls.Add(this.label101);
            this.tabPage_dip.Controls.Add(this.comboBox_PrintCodepage);
            this.tabPage_dip.Location = new System.Drawing.Point(4, 22);
            this.tabPage_dip.Name = "tabPage_dip";
            this.tabPage_dip.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_dip.Size = new System.Drawing.Size(946, 478);
            this.tabPage_dip.TabIndex = 4;
            this.tabPage_dip.Text = "DIP/十六进制";
            this.tabPage_dip.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIP1
            // 
            this.checkBox_DIP1.Location = new System.Drawing.Point(10, 12);
            this.checkBox_DIP1.Name = "checkBox_DIP1";
            this.checkBox_DIP1.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP1.TabIndex = 0;
            this.checkBox_DIP1.Text = "1.";
            this.checkBox_DIP1.UseVisualStyleBackColor = true;
            this.checkBox_DIP1.CheckedChanged += new System.EventHandler(this.checkBox_DIP1_CheckedChanged);
            // 
            // checkBox_DIP2
            // 
            this.checkBox_DIP2.Location = new System.Drawing.Point(10, 40);
            this.checkBox_DIP2.Name = "checkBox_DIP2";
            this.checkBox_DIP2.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP2.TabIndex = 1;
            this.checkBox_DIP2.Text = "2.";
            this.checkBox_DIP2.UseVisualStyleBackColor = true;
            this.checkBox_DIP2.CheckedChanged += new System.EventHandler(this.checkBox_DIP2_CheckedChanged);
            // 
            // checkBox_DIP3
            // 
            this.checkBox_DIP3.Location = new System.Drawing.Point(10, 68);
            this.checkBox_DIP3.Name = "checkBox_DIP3";
            this.checkBox_DIP3.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP3.TabIndex = 2;
            this.checkBox_DIP3.Text = "3.";
            this.checkBox_DIP3.UseVisualStyleBackColor = true;
            this.checkBox_DIP3.CheckedChanged += new System.EventHandler(this.checkBox_DIP3_CheckedChanged);
            // 
            // checkBox_DIP4
            // 
            this.checkBox_DIP4.Location = new System.Drawing.Point(10, 96);
            this.checkBox_DIP4.Name = "checkBox_DIP4";
            this.checkBox_DIP4.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP4.TabIndex = 3;
            this.checkBox_DIP4.Text = "4.";
            this.checkBox_DIP4.UseVisualStyleBackColor = true;
            this.checkBox_DIP4.CheckedChanged += new System.EventHandler(this.checkBox_DIP4_CheckedChanged);
            // 
            // checkBox_DIP5
            // 
            this.checkBox_DIP5.Location = new System.Drawing.Point(310, 12);
            this.checkBox_DIP5.Name = "checkBox_DIP5";
            this.checkBox_DIP5.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP5.TabIndex = 4;
            this.checkBox_DIP5.Text = "5.";
            this.checkBox_DIP5.UseVisualStyleBackColor = true;
            this.checkBox_DIP5.CheckedChanged += new System.EventHandler(this.checkBox_DIP5_CheckedChanged);
            // 
            // checkBox_DIP6
            // 
            this.checkBox_DIP6.Location = new System.Drawing.Point(310, 40);
            this.checkBox_DIP6.Name = "checkBox_DIP6";
            this.checkBox_DIP6.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP6.TabIndex = 5;
            this.checkBox_DIP6.Text = "6.";
            this.checkBox_DIP6.UseVisualStyleBackColor = true;
            this.checkBox_DIP6.CheckedChanged += new System.EventHandler(this.checkBox_DIP6_CheckedChanged);
            // 
            // checkBox_DIP7
            // 
            this.checkBox_DIP7.Location = new System.Drawing.Point(310, 68);
            this.checkBox_DIP7.Name = "checkBox_DIP7";
            this.checkBox_DIP7.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP7.TabIndex = 6;
            this.checkBox_DIP7.Text = "7.";
            this.checkBox_DIP7.UseVisualStyleBackColor = true;
            this.checkBox_DIP7.CheckedChanged += new System.EventHandler(this.comboBox_dipBAUDIndexChanged);
            // 
            // checkBox_DIP8
            // 
            this.checkBox_DIP8.Location = new System.Drawing.Point(310, 96);
            this.checkBox_DIP8.Name = "checkBox_DIP8";
            this.checkBox_DIP8.Size = new System.Drawing.Size(290, 19);
            this.checkBox_DIP8.TabIndex = 7;
            this.checkBox_DIP8.Text = "8.";
            this.checkBox_DIP8.UseVisualStyleBackColor = true;
            this.checkBox_DIP8.CheckedChanged += new System.EventHandler(this.comboBox_dipBAUDIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 132);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 15);
            this.label32.TabIndex = 8;
            this.label32.AutoSize = true;
            this.label32.Text = "波特率(DIP7/8):";
            // 
            // comboBox_dipBAUD
            // 
            this.comboBox_dipBAUD.FormattingEnabled = true;
            this.comboBox_dipBAUD.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "115200"});
            this.comboBox_dipBAUD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dipBAUD.Location = new System.Drawing.Point(124, 126);
            this.comboBox_dipBAUD.Name = "comboBox_dipBAUD";
            this.comboBox_dipBAUD.Size = new System.Drawing.Size(100, 21);
            this.comboBox_dipBAUD.TabIndex = 9;
            this.comboBox_dipBAUD.SelectedIndexChanged += new System.EventHandler(this.comboBox_dipBAUD_SelectedIndexChanged);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(10, 160);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(110, 30);
            this.button33.TabIndex = 10;
            this.button33.Text = "读取DIP";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button_SetDIP
            // 
            this.button_SetDIP.Location = new System.Drawing.Point(130, 160);
            this.button_SetDIP.Name = "button_SetDIP";
            this.button_SetDIP.Size = new System.Drawing.Size(110, 30);
            this.button_SetDIP.TabIndex = 11;
            this.button_SetDIP.Text = "写入DIP";
            this.button_SetDIP.UseVisualStyleBackColor = true;
            this.button_SetDIP.Click += new System.EventHandler(this.button_SetDIP_Click);
            // 
            // button_dip_en
            // 
            this.button_dip_en.Location = new System.Drawing.Point(250, 160);
            this.button_dip_en.Name = "button_dip_en";
            this.button_dip_en.Size = new System.Drawing.Size(110, 30);
            this.button_dip_en.TabIndex = 12;
            this.button_dip_en.Text = "软件DIP开";
            this.button_dip_en.UseVisualStyleBackColor = true;
            this.button_dip_en.Click += new System.EventHandler(this.button_dip_en_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(10, 200);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(110, 30);
            this.button9.TabIndex = 13;
            this.button9.Text = "十六进制模式";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(10, 244);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(110, 15);
            this.label101.TabIndex = 14;
            this.label101.AutoSize = true;
            this.label101.Text = "默认代码页(?)";
            this.label101.MouseHover += new System.EventHandler(this.label101_MouseHover);
            // 
            // comboBox_PrintCodepage
            // 
            this.comboBox_PrintCodepage.FormattingEnabled = true;
            this.comboBox_PrintCodepage.Items.AddRange(new object[] {
            "PC437",
            "PC850",
            "PC860",
            "PC863",
            "PC865"});
            this.comboBox_PrintCodepage.Location = new System.Drawing.Point(124, 240);
            this.comboBox_PrintCodepage.Name = "comboBox_PrintCodepage";
            this.comboBox_PrintCodepage.Size = new System.Drawing.Size(100, 21);
            this.comboBox_PrintCodepage.TabIndex = 15;
            // 
            // tabPage_barcode
            // 
            this.tabPage_barcode.Controls.Add(this.label37);
            this.tabPage_barcode.Controls.Add(this.textBox_namee);
            this.tabPage_barcode.Controls.Add(this.button35);
            this.tabPage_barcode.Controls.Add(this.label42);
            this.tabPage_barcode.Controls.Add(this.textBox25_VID);
            this.tabPage_barcode.Controls.Add(this.textBox_PID);
            this.tabPage_barcode.Controls.Add(this.button45);
            this.tabPage_barcode.Controls.Add(this.label43);
            this.tabPage_barcode.Controls.Add(this.textBox26_pin);
            this.tabPage_barcode.Controls.Add(this.button47);
            this.tabPage_barcode.Controls.Add(this.label38);
            this.tabPage_barcode.Controls.Add(this.comboBox2_usb);
            this.tabPage_barcode.Controls.Add(this.button46);
            this.tabPage_barcode.Controls.Add(this.label39);
            this.tabPage_barcode.Controls.Add(this.comboBox7);
            this.tabPage_barcode.Controls.Add(this.button34);
            this.tabPage_barcode.Controls.Add(this.label40);
            this.tabPage_barcode.Controls.Add(this.comboBox8);
            this.tabPage_barcode.Controls.Add(this.textBox23);
            this.tabPage_barcode.Controls.Add(this.button31);
            this.tabPage_barcode.Controls.Add(this.label41);
            this.tabPage_barcode.Controls.Add(this.comboBox4);
            this.tabPage_barcode.Controls.Add(this.button39);
            this.tabPage_barcode.Controls.Add(this.label45);
            this.tabPage_barcode.Controls.Add(this.comboBox_AutoDisconnect1);
            this.tabPage_barcode.Controls.Add(this.button_Autodisconnect1);
            this.tabPage_barcode.Controls.Add(this.label46);
            this.tabPage_barcode.Controls.Add(this.comboBox_ResetFunction);
            this.tabPage_barcode.Controls.Add(this.button_ResetFunction);
            this.tabPage_barcode.Controls.Add(this.label48);
            this.tabPage_barcode.Controls.Add(this.comboBox1_demo);
            this.tabPage_barcode.Controls.Add(this.button_mode_tspl_esc);
            this.tabPage_barcode.Controls.Add(this.label86);
            this.tabPage_barcode.Controls.Add(this.label50);
            this.tabPage_barcode.Controls.Add(this.comboBox1_demoo);
            this.tabPage_barcode.Controls.Add(this.button50);
            this.tabPage_barcode.Controls.Add(this.label49);
            this.tabPage_barcode.Controls.Add(this.comboBox_reprint);
            this.tabPage_barcode.Controls.Add(this.comboBox2_printcount);
            this.tabPage_barcode.Controls.Add(this.button_2270tset);
            this.tabPage_barcode.Controls.Add(this.label47);
            this.tabPage_barcode.Controls.Add(this.comboBox1_direction);
            this.tabPage_barcode.Controls.Add(this.button51_derectionset);
            this.tabPage_barcode.Controls.Add(this.label44);
            this.tabPage_barcode.Controls.Add(this.comboBox_Arabic);
            this.tabPage_barcode.Controls.Add(this.button_SetAlaph);
            this.tabPage_barcode.Controls.Add(this.label20);
            this.tabPage_barcode.Controls.Add(this.comboBox_star_instruction);
            this.tabPage_barcode.Controls.Add(this.button_star_instruction);
            this.tabPage_barcode.Controls.Add(this.label51);
            this.tabPage_barcode.Controls.Add(this.comboBox_gap_detection);
            this.tabPage_barcode.Controls.Add(this.button_gap_detection);
            this.tabPage_barcode.Controls.Add(this.label52);
            this.tabPage_barcode.Controls.Add(this.comboBox_cutter_buzzes);
            this.tabPage_barcode.Controls.Add(this.button_cutter_buzzes);
            this.tabPage_barcode.Controls.Add(this.label53);
            this.tabPage_barcode.Controls.Add(this.comboBox_DHCP_setting);
            this.tabPage_barcode.Controls.Add(this.button_DHCP_setting);
            this.tabPage_barcode.Location = new System.Drawing.Point(4, 22);
            this.tabPage_barcode.Name = "tabPage_barcode";
            this.tabPage_barcode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_barcode.Size = new System.Drawing.Size(946, 478);
            this.tabPage_barcode.TabIndex = 5;
            this.tabPage_barcode.Text = "高级参数";
            this.tabPage_barcode.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 14);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 15);
            this.label37.TabIndex = 0;
            this.label37.AutoSize = true;
            this.label37.Text = "共享名称:";
            // 
            // textBox_namee
            // 
            this.textBox_namee.Location = new System.Drawing.Point(114, 10);
            this.textBox_namee.Name = "textBox_namee";
            this.textBox_namee.Size = new System.Drawing.Size(130, 21);
            this.textBox_namee.TabIndex = 1;
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(254, 8);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(70, 26);
            this.button35.TabIndex = 2;
            this.button35.Text = "设置";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click_3);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 46);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(100, 15);
            this.label42.TabIndex = 3;
            this.label42.AutoSize = true;
            this.label42.Text = "VID/PID:";
            // 
            // textBox25_VID
            // 
            this.textBox25_VID.Location = new System.Drawing.Point(114, 42);
            this.textBox25_VID.Name = "textBox25_VID";
            this.textBox25_VID.Size = new System.Drawing.Size(62, 21);
            this.textBox25_VID.TabIndex = 4;
            this.textBox25_VID.Text = "0483";
            // 
            // textBox_PID
            // 
            this.textBox_PID.Location = new System.Drawing.Point(182, 42);
            this.textBox_PID.Name = "textBox_PID";
            this.textBox_PID.Size = new System.Drawing.Size(62, 21);
            this.textBox_PID.TabIndex = 5;
            this.textBox_PID.Text = "5720";
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(254, 40);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(70, 26);
            this.button45.TabIndex = 6;
            this.button45.Text = "设置";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 78);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(100, 15);
            this.label43.TabIndex = 7;
            this.label43.AutoSize = true;
            this.label43.Text = "蓝牙PIN:";
            // 
            // textBox26_pin
            // 
            this.textBox26_pin.Location = new System.Drawing.Point(114, 74);
            this.textBox26_pin.Name = "textBox26_pin";
            this.textBox26_pin.Size = new System.Drawing.Size(130, 21);
            this.textBox26_pin.TabIndex = 8;
            this.textBox26_pin.Text = "1234";
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(254, 72);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(70, 26);
            this.button47.TabIndex = 9;
            this.button47.Text = "设置";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click_1);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 110);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 15);
            this.label38.TabIndex = 10;
            this.label38.AutoSize = true;
            this.label38.Text = "蜂鸣模式:";
            // 
            // comboBox2_usb
            // 
            this.comboBox2_usb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2_usb.Location = new System.Drawing.Point(114, 106);
            this.comboBox2_usb.Name = "comboBox2_usb";
            this.comboBox2_usb.Size = new System.Drawing.Size(130, 21);
            this.comboBox2_usb.TabIndex = 11;
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(250, 104);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(70, 26);
            this.button46.TabIndex = 12;
            this.button46.Text = "设置";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click_1);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 142);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 15);
            this.label39.TabIndex = 13;
            this.label39.AutoSize = true;
            this.label39.Text = "蜂鸣器:";
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Location = new System.Drawing.Point(114, 138);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(130, 21);
            this.comboBox7.TabIndex = 14;
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(250, 136);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(70, 26);
            this.button34.TabIndex = 15;
            this.button34.Text = "设置";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click_2);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 174);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 15);
            this.label40.TabIndex = 16;
            this.label40.AutoSize = true;
            this.label40.Text = "打印机类型:";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.Location = new System.Drawing.Point(114, 170);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(80, 21);
            this.comboBox8.TabIndex = 17;
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(200, 170);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(44, 21);
            this.textBox23.TabIndex = 18;
            this.textBox23.Text = "1";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(254, 168);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(70, 26);
            this.button31.TabIndex = 19;
            this.button31.Text = "设置";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 206);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(100, 15);
            this.label41.TabIndex = 20;
            this.label41.AutoSize = true;
            this.label41.Text = "USB序列号:";
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "固定",
            "不固定"});
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Location = new System.Drawing.Point(114, 202);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(130, 21);
            this.comboBox4.TabIndex = 21;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(250, 200);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(70, 26);
            this.button39.TabIndex = 22;
            this.button39.Text = "设置";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click_1);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 238);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(100, 15);
            this.label45.TabIndex = 23;
            this.label45.AutoSize = true;
            this.label45.Text = "自动断开:";
            // 
            // comboBox_AutoDisconnect1
            // 
            this.comboBox_AutoDisconnect1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AutoDisconnect1.Location = new System.Drawing.Point(114, 234);
            this.comboBox_AutoDisconnect1.Name = "comboBox_AutoDisconnect1";
            this.comboBox_AutoDisconnect1.Size = new System.Drawing.Size(130, 21);
            this.comboBox_AutoDisconnect1.TabIndex = 24;
            // 
            // button_Autodisconnect1
            // 
            this.button_Autodisconnect1.Location = new System.Drawing.Point(250, 232);
            this.button_Autodisconnect1.Name = "button_Autodisconnect1";
            this.button_Autodisconnect1.Size = new System.Drawing.Size(70, 26);
            this.button_Autodisconnect1.TabIndex = 25;
            this.button_Autodisconnect1.Text = "设置";
            this.button_Autodisconnect1.UseVisualStyleBackColor = true;
            this.button_Autodisconnect1.Click += new System.EventHandler(this.button_Autodisconnect1_Click);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 270);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(100, 15);
            this.label46.TabIndex = 26;
            this.label46.AutoSize = true;
            this.label46.Text = "状态反馈:";
            // 
            // comboBox_ResetFunction
            // 
            this.comboBox_ResetFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ResetFunction.Location = new System.Drawing.Point(114, 266);
            this.comboBox_ResetFunction.Name = "comboBox_ResetFunction";
            this.comboBox_ResetFunction.Size = new System.Drawing.Size(130, 21);
            this.comboBox_ResetFunction.TabIndex = 27;
            // 
            // button_ResetFunction
            // 
            this.button_ResetFunction.Location = new System.Drawing.Point(250, 264);
            this.button_ResetFunction.Name = "button_ResetFunction";
            this.button_ResetFunction.Size = new System.Drawing.Size(70, 26);
            this.button_ResetFunction.TabIndex = 28;
            this.button_ResetFunction.Text = "设置";
            this.button_ResetFunction.UseVisualStyleBackColor = true;
            this.button_ResetFunction.Click += new System.EventHandler(this.button_ResetFunction_Click);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(470, 14);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(100, 15);
            this.label48.TabIndex = 29;
            this.label48.AutoSize = true;
            this.label48.Text = "票据/标签切换:";
            // 
            // comboBox1_demo
            // 
            this.comboBox1_demo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_demo.Location = new System.Drawing.Point(574, 10);
            this.comboBox1_demo.Name = "comboBox1_demo";
            this.comboBox1_demo.Size = new System.Drawing.Size(130, 21);
            this.comboBox1_demo.TabIndex = 30;
            // 
            // button_mode_tspl_esc
            // 
            this.button_mode_tspl_esc.Location = new System.Drawing.Point(710, 8);
            this.button_mode_tspl_esc.Name = "button_mode_tspl_esc";
            this.button_mode_tspl_esc.Size = new System.Drawing.Size(70, 26);
            this.button_mode_tspl_esc.TabIndex = 31;
            this.button_mode_tspl_esc.Text = "设置";
            this.button_mode_tspl_esc.UseVisualStyleBackColor = true;
            this.button_mode_tspl_esc.Click += new System.EventHandler(this.button_mode_tspl_esc_Click);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(820, 14);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(40, 15);
            this.label86.TabIndex = 32;
            this.label86.AutoSize = true;
            this.label86.Text = "(?)";
            this.label86.MouseHover += new System.EventHandler(this.label86_MouseHover);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(470, 46);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(100, 15);
            this.label50.TabIndex = 33;
            this.label50.AutoSize = true;
            this.label50.Text = "票据/标签切换:";
            // 
            // comboBox1_demoo
            // 
            this.comboBox1_demoo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_demoo.Location = new System.Drawing.Point(574, 42);
            this.comboBox1_demoo.Name = "comboBox1_demoo";
            this.comboBox1_demoo.Size = new System.Drawing.Size(130, 21);
            this.comboBox1_demoo.TabIndex = 34;
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(710, 40);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(70, 26);
            this.button50.TabIndex = 35;
            this.button50.Text = "设置";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click_1);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(470, 78);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 15);
            this.label49.TabIndex = 36;
            this.label49.AutoSize = true;
            this.label49.Text = "离线重打:";
            // 
            // comboBox_reprint
            // 
            this.comboBox_reprint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_reprint.Location = new System.Drawing.Point(574, 74);
            this.comboBox_reprint.Name = "comboBox_reprint";
            this.comboBox_reprint.Size = new System.Drawing.Size(90, 21);
            this.comboBox_reprint.TabIndex = 37;
            // 
            // comboBox2_printcount
            // 
            this.comboBox2_printcount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2_printcount.Location = new System.Drawing.Point(670, 74);
            this.comboBox2_printcount.Name = "comboBox2_printcount";
            this.comboBox2_printcount.Size = new System.Drawing.Size(84, 21);
            this.comboBox2_printcount.TabIndex = 38;
            // 
            // button_2270tset
            // 
            this.button_2270tset.Location = new System.Drawing.Point(760, 72);
            this.button_2270tset.Name = "button_2270tset";
            this.button_2270tset.Size = new System.Drawing.Size(70, 26);
            this.button_2270tset.TabIndex = 39;
            this.button_2270tset.Text = "设置";
            this.button_2270tset.UseVisualStyleBackColor = true;
            this.button_2270tset.Click += new System.EventHandler(this.button51_Click);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(470, 110);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 15);
            this.label47.TabIndex = 40;
            this.label47.AutoSize = true;
            this.label47.Text = "打印方向:";
            // 
            // comboBox1_direction
            // 
            this.comboBox1_direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_direction.Location = new System.Drawing.Point(574, 106);
            this.comboBox1_direction.Name = "comboBox1_direction";
            this.comboBox1_direction.Size = new System.Drawing.Size(130, 21);
            this.comboBox1_direction.TabIndex = 41;
            // 
            // button51_derectionset
            // 
            this.button51_derectionset.Location = new System.Drawing.Point(710, 104);
            this.button51_derectionset.Name = "button51_derectionset";
            this.button51_derectionset.Size = new System.Drawing.Size(70, 26);
            this.button51_derectionset.TabIndex = 42;
            this.button51_derectionset.Text = "设置";
            this.button51_derectionset.UseVisualStyleBackColor = true;
            this.button51_derectionset.Click += new System.EventHandler(this.button51_Click_1);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(470, 142);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(100, 15);
            this.label44.TabIndex = 43;
            this.label44.AutoSize = true;
            this.label44.Text = "阿拉伯语:";
            // 
            // comboBox_Arabic
            // 
            this.comboBox_Arabic.FormattingEnabled = true;
            this.comboBox_Arabic.Items.AddRange(new object[] {
            "不转换",
            "转换"});
            this.comboBox_Arabic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Arabic.Location = new System.Drawing.Point(574, 138);
            this.comboBox_Arabic.Name = "comboBox_Arabic";
            this.comboBox_Arabic.Size = new System.Drawing.Size(130, 21);
            this.comboBox_Arabic.TabIndex = 44;
            // 
            // button_SetAlaph
            // 
            this.button_SetAlaph.Location = new System.Drawing.Point(710, 136);
            this.button_SetAlaph.Name = "button_SetAlaph";
            this.button_SetAlaph.Size = new System.Drawing.Size(70, 26);
            this.button_SetAlaph.TabIndex = 45;
            this.button_SetAlaph.Text = "设置";
            this.button_SetAlaph.UseVisualStyleBackColor = true;
            this.button_SetAlaph.Click += new System.EventHandler(this.button57_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(470, 174);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 15);
            this.label20.TabIndex = 46;
            this.label20.AutoSize = true;
            this.label20.Text = "Star指令:";
            // 
            // comboBox_star_instruction
            // 
            this.comboBox_star_instruction.FormattingEnabled = true;
            this.comboBox_star_instruction.Items.AddRange(new object[] {
            "普通模式",
            "Star指令"});
            this.comboBox_star_instruction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_star_instruction.Location = new System.Drawing.Point(574, 170);
            this.comboBox_star_instruction.Name = "comboBox_star_instruction";
            this.comboBox_star_instruction.Size = new System.Drawing.Size(130, 21);
            this.comboBox_star_instruction.TabIndex = 47;
            // 
            // button_star_instruction
            // 
            this.button_star_instruction.Location = new System.Drawing.Point(710, 168);
            this.button_star_instruction.Name = "button_star_instruction";
            this.button_star_instruction.Size = new System.Drawing.Size(70, 26);
            this.button_star_instruction.TabIndex = 48;
            this.button_star_instruction.Text = "设置";
            this.button_star_instruction.UseVisualStyleBackColor = true;
            this.button_star_instruction.Click += new System.EventHandler(this.button_star_instruction_Click);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(470, 206);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(100, 15);
            this.label51.TabIndex = 49;
            this.label51.AutoSize = true;
            this.label51.Text = "间隙检测:";
            // 
            // comboBox_gap_detection
            // 
            this.comboBox_gap_detection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_gap_detection.Location = new System.Drawing.Point(574, 202);
            this.comboBox_gap_detection.Name = "comboBox_gap_detection";
            this.comboBox_gap_detection.Size = new System.Drawing.Size(130, 21);
            this.comboBox_gap_detection.TabIndex = 50;
            // 
            // button_gap_detection
            // 
            this.button_gap_detection.Location = new System.Drawing.Point(710, 200);
            this.button_gap_detection.Name = "button_gap_detection";
            this.button_gap_detection.Size = new System.Drawing.Size(70, 26);
            this.button_gap_detection.TabIndex = 51;
            this.button_gap_detection.Text = "设置";
            this.button_gap_detection.UseVisualStyleBackColor = true;
            this.button_gap_detection.Click += new System.EventHandler(this.button_gap_detection_Click);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(470, 238);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(100, 15);
            this.label52.TabIndex = 52;
            this.label52.AutoSize = true;
            this.label52.Text = "切刀蜂鸣:";
            // 
            // comboBox_cutter_buzzes
            // 
            this.comboBox_cutter_buzzes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cutter_buzzes.Location = new System.Drawing.Point(574, 234);
            this.comboBox_cutter_buzzes.Name = "comboBox_cutter_buzzes";
            this.comboBox_cutter_buzzes.Size = new System.Drawing.Size(130, 21);
            this.comboBox_cutter_buzzes.TabIndex = 53;
            // 
            // button_cutter_buzzes
            // 
            this.button_cutter_buzzes.Location = new System.Drawing.Point(710, 232);
            this.button_cutter_buzzes.Name = "button_cutter_buzzes";
            this.button_cutter_buzzes.Size = new System.Drawing.Size(70, 26);
            this.button_cutter_buzzes.TabIndex = 54;
            this.button_cutter_buzzes.Text = "设置";
            this.button_cutter_buzzes.UseVisualStyleBackColor = true;
            this.button_cutter_buzzes.Click += new System.EventHandler(this.button_cutter_buzzes_Click);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(470, 270);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(100, 15);
            this.label53.TabIndex = 55;
            this.label53.AutoSize = true;
            this.label53.Text = "DHCP:";
            // 
            // comboBox_DHCP_setting
            // 
            this.comboBox_DHCP_setting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DHCP_setting.Location = new System.Drawing.Point(574, 266);
            this.comboBox_DHCP_setting.Name = "comboBox_DHCP_setting";
            this.comboBox_DHCP_setting.Size = new System.Drawing.Size(130, 21);
            this.comboBox_DHCP_setting.TabIndex = 56;
            // 
            // button_DHCP_setting
            // 
            this.button_DHCP_setting.Location = new System.Drawing.Point(710, 264);
            this.button_DHCP_setting.Name = "button_DHCP_setting";
            this.button_DHCP_setting.Size = new System.Drawing.Size(70, 26);
            this.button_DHCP_setting.TabIndex = 57;
            this.button_DHCP_setting.Text = "设置";
            this.button_DHCP_setting.UseVisualStyleBackColor = true;
            this.button_DHCP_setting.Click += new System.EventHandler(this.button_DHCP_setting_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label54);
            this.tabPage12.Controls.Add(this.textBox_BTname);
            this.tabPage12.Controls.Add(this.button_btName);
            this.tabPage12.Controls.Add(this.label55);
            this.tabPage12.Controls.Add(this.textBox25);
            this.tabPage12.Controls.Add(this.button_PinSet);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(946, 478);
            this.tabPage12.TabIndex = 6;
            this.tabPage12.Text = "蓝牙";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(10, 18);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(100, 15);
            this.label54.TabIndex = 0;
            this.label54.AutoSize = true;
            this.label54.Text = "蓝牙名称:";
            // 
            // textBox_BTname
            // 
            this.textBox_BTname.Location = new System.Drawing.Point(114, 12);
            this.textBox_BTname.Name = "textBox_BTname";
            this.textBox_BTname.Size = new System.Drawing.Size(160, 21);
            this.textBox_BTname.TabIndex = 1;
            // 
            // button_btName
            // 
            this.button_btName.Location = new System.Drawing.Point(284, 10);
            this.button_btName.Name = "button_btName";
            this.button_btName.Size = new System.Drawing.Size(70, 26);
            this.button_btName.TabIndex = 2;
            this.button_btName.Text = "设置";
            this.button_btName.UseVisualStyleBackColor = true;
            this.button_btName.Click += new System.EventHandler(this.button_btName_Click);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(10, 50);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(100, 15);
            this.label55.TabIndex = 3;
            this.label55.AutoSize = true;
            this.label55.Text = "蓝牙PIN:";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(114, 44);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(160, 21);
            this.textBox25.TabIndex = 4;
            this.textBox25.Text = "1234";
            // 
            // button_PinSet
            // 
            this.button_PinSet.Location = new System.Drawing.Point(284, 42);
            this.button_PinSet.Name = "button_PinSet";
            this.button_PinSet.Size = new System.Drawing.Size(70, 26);
            this.button_PinSet.TabIndex = 5;
            this.button_PinSet.Text = "设置";
            this.button_PinSet.UseVisualStyleBackColor = true;
            this.button_PinSet.Click += new System.EventHandler(this.button_PinSet_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.chkbox_UseListbox);
            this.tabPage5.Controls.Add(this.chkbox_AppendText);
            this.tabPage5.Controls.Add(this.txtBoxBuffer1);
            this.tabPage5.Controls.Add(this.txtBoxBuffer2);
            this.tabPage5.Controls.Add(this.listbox_databuff1);
            this.tabPage5.Controls.Add(this.listbox_databuff2);
            this.tabPage5.Controls.Add(this.button_Copy1);
            this.tabPage5.Controls.Add(this.button_Copy2);
            this.tabPage5.Controls.Add(this.buttonCopy4);
            this.tabPage5.Controls.Add(this.buttonCopy3);
            this.tabPage5.Controls.Add(this.buttonCopy6);
            this.tabPage5.Controls.Add(this.buttonCopy5);
            this.tabPage5.Controls.Add(this.buttonClearBuffer1);
            this.tabPage5.Controls.Add(this.buttonClearBuffer2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(946, 478);
            this.tabPage5.TabIndex = 7;
            this.tabPage5.Text = "数据缓存";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // chkbox_UseListbox
            // 
            this.chkbox_UseListbox.Location = new System.Drawing.Point(10, 10);
            this.chkbox_UseListbox.Name = "chkbox_UseListbox";
            this.chkbox_UseListbox.Size = new System.Drawing.Size(120, 19);
            this.chkbox_UseListbox.TabIndex = 0;
            this.chkbox_UseListbox.Text = "列表模式";
            this.chkbox_UseListbox.UseVisualStyleBackColor = true;
            this.chkbox_UseListbox.CheckedChanged += new System.EventHandler(this.chkbox_UseListbox_CheckedChanged);
            // 
            // chkbox_AppendText
            // 
            this.chkbox_AppendText.Location = new System.Drawing.Point(140, 10);
            this.chkbox_AppendText.Name = "chkbox_AppendText";
            this.chkbox_AppendText.Size = new System.Drawing.Size(160, 19);
            this.chkbox_AppendText.TabIndex = 1;
            this.chkbox_AppendText.Text = "追加(带时间)";
            this.chkbox_AppendText.UseVisualStyleBackColor = true;
            // 
            // txtBoxBuffer1
            // 
            this.txtBoxBuffer1.Location = new System.Drawing.Point(10, 36);
            this.txtBoxBuffer1.Multiline = true;
            this.txtBoxBuffer1.Name = "txtBoxBuffer1";
            this.txtBoxBuffer1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxBuffer1.Size = new System.Drawing.Size(360, 300);
            this.txtBoxBuffer1.TabIndex = 2;
            // 
            // txtBoxBuffer2
            // 
            this.txtBoxBuffer2.Location = new System.Drawing.Point(520, 36);
            this.txtBoxBuffer2.Multiline = true;
            this.txtBoxBuffer2.Name = "txtBoxBuffer2";
            this.txtBoxBuffer2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxBuffer2.Size = new System.Drawing.Size(360, 300);
            this.txtBoxBuffer2.TabIndex = 3;
            // 
            // listbox_databuff1
            // 
            this.listbox_databuff1.FormattingEnabled = true;
            this.listbox_databuff1.ItemHeight = 12;
            this.listbox_databuff1.Location = new System.Drawing.Point(10, 36);
            this.listbox_databuff1.Name = "listbox_databuff1";
            this.listbox_databuff1.Size = new System.Drawing.Size(360, 300);
            this.listbox_databuff1.TabIndex = 4;
            this.listbox_databuff1.Visible = false;
            this.listbox_databuff1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lt_log_MouseClick);
            // 
            // listbox_databuff2
            // 
            this.listbox_databuff2.FormattingEnabled = true;
            this.listbox_databuff2.ItemHeight = 12;
            this.listbox_databuff2.Location = new System.Drawing.Point(520, 36);
            this.listbox_databuff2.Name = "listbox_databuff2";
            this.listbox_databuff2.Size = new System.Drawing.Size(360, 300);
            this.listbox_databuff2.TabIndex = 5;
            this.listbox_databuff2.Visible = false;
            // 
            // button_Copy1
            // 
            this.button_Copy1.Location = new System.Drawing.Point(380, 36);
            this.button_Copy1.Name = "button_Copy1";
            this.button_Copy1.Size = new System.Drawing.Size(130, 30);
            this.button_Copy1.TabIndex = 6;
            this.button_Copy1.Text = "发送框→缓存1";
            this.button_Copy1.UseVisualStyleBackColor = true;
            this.button_Copy1.Click += new System.EventHandler(this.button_Copy1_Click);
            // 
            // button_Copy2
            // 
            this.button_Copy2.Location = new System.Drawing.Point(380, 72);
            this.button_Copy2.Name = "button_Copy2";
            this.button_Copy2.Size = new System.Drawing.Size(130, 30);
            this.button_Copy2.TabIndex = 7;
            this.button_Copy2.Text = "缓存1→发送框";
            this.button_Copy2.UseVisualStyleBackColor = true;
            this.button_Copy2.Click += new System.EventHandler(this.button_Copy2_Click);
            // 
            // buttonCopy4
            // 
            this.buttonCopy4.Location = new System.Drawing.Point(380, 108);
            this.buttonCopy4.Name = "buttonCopy4";
            this.buttonCopy4.Size = new System.Drawing.Size(130, 30);
            this.buttonCopy4.TabIndex = 8;
            this.buttonCopy4.Text = "发送框→缓存2";
            this.buttonCopy4.UseVisualStyleBackColor = true;
            this.buttonCopy4.Click += new System.EventHandler(this.buttonCopy4_Click);
            // 
            // buttonCopy3
            // 
            this.buttonCopy3.Location = new System.Drawing.Point(380, 144);
            this.buttonCopy3.Name = "buttonCopy3";
            this.buttonCopy3.Size = new System.Drawing.Size(130, 30);
            this.buttonCopy3.TabIndex = 9;
            this.buttonCopy3.Text = "缓存2→发送框";
            this.buttonCopy3.UseVisualStyleBackColor = true;
            this.buttonCopy3.Click += new System.EventHandler(this.buttonCopy3_Click);
            // 
            // buttonCopy6
            // 
            this.buttonCopy6.Location = new System.Drawing.Point(380, 180);
            this.buttonCopy6.Name = "buttonCopy6";
            this.buttonCopy6.Size = new System.Drawing.Size(130, 30);
            this.buttonCopy6.TabIndex = 10;
            this.buttonCopy6.Text = "缓存1→缓存2";
            this.buttonCopy6.UseVisualStyleBackColor = true;
            this.buttonCopy6.Click += new System.EventHandler(this.buttonCopy6_Click);
            // 
            // buttonCopy5
            // 
            this.buttonCopy5.Location = new System.Drawing.Point(380, 216);
            this.buttonCopy5.Name = "buttonCopy5";
            this.buttonCopy5.Size = new System.Drawing.Size(130, 30);
            this.buttonCopy5.TabIndex = 11;
            this.buttonCopy5.Text = "缓存2→缓存1";
            this.buttonCopy5.UseVisualStyleBackColor = true;
            this.buttonCopy5.Click += new System.EventHandler(this.buttonCopy5_Click);
            // 
            // buttonClearBuffer1
            // 
            this.buttonClearBuffer1.Location = new System.Drawing.Point(10, 342);
            this.buttonClearBuffer1.Name = "buttonClearBuffer1";
            this.buttonClearBuffer1.Size = new System.Drawing.Size(120, 28);
            this.buttonClearBuffer1.TabIndex = 12;
            this.buttonClearBuffer1.Text = "清空缓存1";
            this.buttonClearBuffer1.UseVisualStyleBackColor = true;
            this.buttonClearBuffer1.Click += new System.EventHandler(this.buttonClearBuffer1_Click);
            // 
            // buttonClearBuffer2
            // 
            this.buttonClearBuffer2.Location = new System.Drawing.Point(520, 342);
            this.buttonClearBuffer2.Name = "buttonClearBuffer2";
            this.buttonClearBuffer2.Size = new System.Drawing.Size(120, 28);
            this.buttonClearBuffer2.TabIndex = 13;
            this.buttonClearBuffer2.Text = "清空缓存2";
            this.buttonClearBuffer2.UseVisualStyleBackColor = true;
            this.buttonClearBuffer2.Click += new System.EventHandler(this.buttonClearBuffer2_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.button_UpgradeFontLibrary);
            this.tabPage6.Controls.Add(this.button_BurnVoice);
            this.tabPage6.Controls.Add(this.button_CheckFontLibrary);
            this.tabPage6.Controls.Add(this.progressBar_SendData);
            this.tabPage6.Controls.Add(this.button_CombineHexFile);
            this.tabPage6.Controls.Add(this.checkBox_Hex2Bin);
            this.tabPage6.Controls.Add(this.button_hex2bin);
            this.tabPage6.Controls.Add(this.button_unzip);
            this.tabPage6.Controls.Add(this.button_callCAL);
            this.tabPage6.Controls.Add(this.button_test);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(946, 478);
            this.tabPage6.TabIndex = 8;
            this.tabPage6.Text = "工具";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // button_UpgradeFontLibrary
            // 
            this.button_UpgradeFontLibrary.Location = new System.Drawing.Point(10, 10);
            this.button_UpgradeFontLibrary.Name = "button_UpgradeFontLibrary";
            this.button_UpgradeFontLibrary.Size = new System.Drawing.Size(150, 30);
            this.button_UpgradeFontLibrary.TabIndex = 0;
            this.button_UpgradeFontLibrary.Text = "升级字库";
            this.button_UpgradeFontLibrary.UseVisualStyleBackColor = true;
            this.button_UpgradeFontLibrary.Click += new System.EventHandler(this.button_UpgradeFontLibrary_Click);
            // 
            // button_BurnVoice
            // 
            this.button_BurnVoice.Location = new System.Drawing.Point(170, 10);
            this.button_BurnVoice.Name = "button_BurnVoice";
            this.button_BurnVoice.Size = new System.Drawing.Size(150, 30);
            this.button_BurnVoice.TabIndex = 1;
            this.button_BurnVoice.Text = "烧录语音";
            this.button_BurnVoice.UseVisualStyleBackColor = true;
            this.button_BurnVoice.Click += new System.EventHandler(this.button_BurnVoice_Click);
            // 
            // button_CheckFontLibrary
            // 
            this.button_CheckFontLibrary.Location = new System.Drawing.Point(330, 10);
            this.button_CheckFontLibrary.Name = "button_CheckFontLibrary";
            this.button_CheckFontLibrary.Size = new System.Drawing.Size(150, 30);
            this.button_CheckFontLibrary.TabIndex = 2;
            this.button_CheckFontLibrary.Text = "KS字库检查";
            this.button_CheckFontLibrary.UseVisualStyleBackColor = true;
            this.button_CheckFontLibrary.Click += new System.EventHandler(this.button_CheckFontLibrary_Click);
            // 
            // progressBar_SendData
            // 
            this.progressBar_SendData.Location = new System.Drawing.Point(10, 48);
            this.progressBar_SendData.Name = "progressBar_SendData";
            this.progressBar_SendData.Size = new System.Drawing.Size(470, 18);
            this.progressBar_SendData.TabIndex = 3;
            // 
            // button_CombineHexFile
            // 
            this.button_CombineHexFile.Location = new System.Drawing.Point(10, 76);
            this.button_CombineHexFile.Name = "button_CombineHexFile";
            this.button_CombineHexFile.Size = new System.Drawing.Size(150, 30);
            this.button_CombineHexFile.TabIndex = 4;
            this.button_CombineHexFile.Text = "合并HEX文件";
            this.button_CombineHexFile.UseVisualStyleBackColor = true;
            this.button_CombineHexFile.Visible = false;
            this.button_CombineHexFile.Click += new System.EventHandler(this.button_CombineHexFile_Click);
            // 
            // checkBox_Hex2Bin
            // 
            this.checkBox_Hex2Bin.Location = new System.Drawing.Point(170, 82);
            this.checkBox_Hex2Bin.Name = "checkBox_Hex2Bin";
            this.checkBox_Hex2Bin.Size = new System.Drawing.Size(150, 19);
            this.checkBox_Hex2Bin.TabIndex = 5;
            this.checkBox_Hex2Bin.Text = "合并后转BIN";
            this.checkBox_Hex2Bin.UseVisualStyleBackColor = true;
            this.checkBox_Hex2Bin.Visible = false;
            // 
            // button_hex2bin
            // 
            this.button_hex2bin.Location = new System.Drawing.Point(330, 76);
            this.button_hex2bin.Name = "button_hex2bin";
            this.button_hex2bin.Size = new System.Drawing.Size(150, 30);
            this.button_hex2bin.TabIndex = 6;
            this.button_hex2bin.Text = "HEX转BIN";
            this.button_hex2bin.UseVisualStyleBackColor = true;
            this.button_hex2bin.Visible = false;
            this.button_hex2bin.Click += new System.EventHandler(this.button_hex2bin_Click);
            // 
            // button_unzip
            // 
            this.button_unzip.Location = new System.Drawing.Point(10, 112);
            this.button_unzip.Name = "button_unzip";
            this.button_unzip.Size = new System.Drawing.Size(150, 30);
            this.button_unzip.TabIndex = 7;
            this.button_unzip.Text = "解压缩";
            this.button_unzip.UseVisualStyleBackColor = true;
            this.button_unzip.Click += new System.EventHandler(this.button_unzip_Click);
            // 
            // button_callCAL
            // 
            this.button_callCAL.Location = new System.Drawing.Point(170, 112);
            this.button_callCAL.Name = "button_callCAL";
            this.button_callCAL.Size = new System.Drawing.Size(150, 30);
            this.button_callCAL.TabIndex = 8;
            this.button_callCAL.Text = "计算器";
            this.button_callCAL.UseVisualStyleBackColor = true;
            this.button_callCAL.Click += new System.EventHandler(this.button_callCAL_Click);
            // 
            // button_test
            // 
            this.button_test.Location = new System.Drawing.Point(330, 112);
            this.button_test.Name = "button_test";
            this.button_test.Size = new System.Drawing.Size(150, 30);
            this.button_test.TabIndex = 9;
            this.button_test.Text = "下载测试";
            this.button_test.UseVisualStyleBackColor = true;
            this.button_test.Click += new System.EventHandler(this.button_test_Click);
            // 
            // tabPage_Pro
            // 
            this.tabPage_Pro.Controls.Add(this.groupBox_CRC);
            this.tabPage_Pro.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Pro.Name = "tabPage_Pro";
            this.tabPage_Pro.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Pro.Size = new System.Drawing.Size(946, 478);
            this.tabPage_Pro.TabIndex = 9;
            this.tabPage_Pro.Text = "CRC升级包";
            this.tabPage_Pro.UseVisualStyleBackColor = true;
            // 
            // groupBox_CRC
            // 
            this.groupBox_CRC.Controls.Add(this.button_ReadCRCFile);
            this.groupBox_CRC.Controls.Add(this.label_CRCBinPath);
            this.groupBox_CRC.Controls.Add(this.label_DataLength);
            this.groupBox_CRC.Controls.Add(this.label_CRC32Value);
            this.groupBox_CRC.Controls.Add(this.checkBox_CreateFile);
            this.groupBox_CRC.Controls.Add(this.button_CreateCRCFile);
            this.groupBox_CRC.Controls.Add(this.label_CreatedPath);
            this.groupBox_CRC.Controls.Add(this.checkBox_SendCRCFile);
            this.groupBox_CRC.Controls.Add(this.button_SendCRCFile);
            this.groupBox_CRC.Location = new System.Drawing.Point(10, 10);
            this.groupBox_CRC.Name = "groupBox_CRC";
            this.groupBox_CRC.Size = new System.Drawing.Size(600, 230);
            this.groupBox_CRC.TabIndex = 0;
            this.groupBox_CRC.TabStop = false;
            this.groupBox_CRC.Text = "CRC";
            // 
            // button_ReadCRCFile
            // 
            this.button_ReadCRCFile.Location = new System.Drawing.Point(10, 22);
            this.button_ReadCRCFile.Name = "button_ReadCRCFile";
            this.button_ReadCRCFile.Size = new System.Drawing.Size(120, 30);
            this.button_ReadCRCFile.TabIndex = 0;
            this.button_ReadCRCFile.Text = "读取BIN";
            this.button_ReadCRCFile.UseVisualStyleBackColor = true;
            this.button_ReadCRCFile.Click += new System.EventHandler(this.button_CRCSend_Click);
            // 
            // label_CRCBinPath
            // 
            this.label_CRCBinPath.Location = new System.Drawing.Point(140, 30);
            this.label_CRCBinPath.Name = "label_CRCBinPath";
            this.label_CRCBinPath.Size = new System.Drawing.Size(450, 15);
            this.label_CRCBinPath.TabIndex = 1;
            this.label_CRCBinPath.AutoSize = true;
            this.label_CRCBinPath.Text = "File Path:";
            // 
            // label_DataLength
            // 
            this.label_DataLength.Location = new System.Drawing.Point(140, 52);
            this.label_DataLength.Name = "label_DataLength";
            this.label_DataLength.Size = new System.Drawing.Size(200, 15);
            this.label_DataLength.TabIndex = 2;
            this.label_DataLength.AutoSize = true;
            this.label_DataLength.Text = "Data Length:";
            // 
            // label_CRC32Value
            // 
            this.label_CRC32Value.Location = new System.Drawing.Point(350, 52);
            this.label_CRC32Value.Name = "label_CRC32Value";
            this.label_CRC32Value.Size = new System.Drawing.Size(200, 15);
            this.label_CRC32Value.TabIndex = 3;
            this.label_CRC32Value.AutoSize = true;
            this.label_CRC32Value.Text = "CRC Value:";
            // 
            // checkBox_CreateFile
            // 
            this.checkBox_CreateFile.Location = new System.Drawing.Point(10, 90);
            this.checkBox_CreateFile.Name = "checkBox_CreateFile";
            this.checkBox_CreateFile.Size = new System.Drawing.Size(120, 19);
            this.checkBox_CreateFile.TabIndex = 4;
            this.checkBox_CreateFile.Checked = true;
            this.checkBox_CreateFile.Text = "生成文件";
            this.checkBox_CreateFile.UseVisualStyleBackColor = true;
            // 
            // button_CreateCRCFile
            // 
            this.button_CreateCRCFile.Location = new System.Drawing.Point(140, 84);
            this.button_CreateCRCFile.Name = "button_CreateCRCFile";
            this.button_CreateCRCFile.Size = new System.Drawing.Size(120, 30);
            this.button_CreateCRCFile.TabIndex = 5;
            this.button_CreateCRCFile.Text = "生成升级包";
            this.button_CreateCRCFile.UseVisualStyleBackColor = true;
            this.button_CreateCRCFile.Enabled = false;
            this.button_CreateCRCFile.Click += new System.EventHandler(this.button_CreateCRCFile_Click);
            // 
            // label_CreatedPath
            // 
            this.label_CreatedPath.Location = new System.Drawing.Point(270, 92);
            this.label_CreatedPath.Name = "label_CreatedPath";
            this.label_CreatedPath.Size = new System.Drawing.Size(320, 15);
            this.label_CreatedPath.TabIndex = 6;
            this.label_CreatedPath.AutoSize = true;
            this.label_CreatedPath.Text = "";
            // 
            // checkBox_SendCRCFile
            // 
            this.checkBox_SendCRCFile.Location = new System.Drawing.Point(10, 130);
            this.checkBox_SendCRCFile.Name = "checkBox_SendCRCFile";
            this.checkBox_SendCRCFile.Size = new System.Drawing.Size(120, 19);
            this.checkBox_SendCRCFile.TabIndex = 7;
            this.checkBox_SendCRCFile.Checked = true;
            this.checkBox_SendCRCFile.Text = "发送文件";
            this.checkBox_SendCRCFile.UseVisualStyleBackColor = true;
            // 
            // button_SendCRCFile
            // 
            this.button_SendCRCFile.Location = new System.Drawing.Point(140, 124);
            this.button_SendCRCFile.Name = "button_SendCRCFile";
            this.button_SendCRCFile.Size = new System.Drawing.Size(120, 30);
            this.button_SendCRCFile.TabIndex = 8;
            this.button_SendCRCFile.Text = "发送升级包";
            this.button_SendCRCFile.UseVisualStyleBackColor = true;
            this.button_SendCRCFile.Enabled = false;
            this.button_SendCRCFile.Click += new System.EventHandler(this.button_SendCRCFile_Click);
            // 
            // tspl_basic_set
            // 
            this.tspl_basic_set.Controls.Add(this.groupBox15);
            this.tspl_basic_set.Controls.Add(this.groupBox12);
            this.tspl_basic_set.Controls.Add(this.groupBox13);
            this.tspl_basic_set.Controls.Add(this.groupBox11);
            this.tspl_basic_set.Location = new System.Drawing.Point(119, 199);
            this.tspl_basic_set.Name = "tspl_basic_set";
            this.tspl_basic_set.Size = new System.Drawing.Size(970, 530);
            this.tspl_basic_set.TabIndex = 16;
            this.tspl_basic_set.TabStop = false;
            this.tspl_basic_set.Text = "TSPL 基本设置";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.radioButton_continuity);
            this.groupBox15.Controls.Add(this.radioButton_GAP);
            this.groupBox15.Controls.Add(this.radioButton_BLINE);
            this.groupBox15.Controls.Add(this.groupBox25);
            this.groupBox15.Controls.Add(this.checkBox_Ribbon);
            this.groupBox15.Controls.Add(this.button_Test_area_set);
            this.groupBox15.Controls.Add(this.label56);
            this.groupBox15.Controls.Add(this.comboBox_speed_select);
            this.groupBox15.Controls.Add(this.button_test_speed);
            this.groupBox15.Controls.Add(this.label57);
            this.groupBox15.Controls.Add(this.comboBox_density_select);
            this.groupBox15.Controls.Add(this.button_test_density);
            this.groupBox15.Location = new System.Drawing.Point(10, 20);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(300, 250);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "纸张与模式";
            // 
            // radioButton_continuity
            // 
            this.radioButton_continuity.Location = new System.Drawing.Point(12, 22);
            this.radioButton_continuity.Name = "radioButton_continuity";
            this.radioButton_continuity.Size = new System.Drawing.Size(80, 19);
            this.radioButton_continuity.TabIndex = 0;
            this.radioButton_continuity.Checked = true;
            this.radioButton_continuity.Text = "连续纸";
            this.radioButton_continuity.UseVisualStyleBackColor = true;
            // 
            // radioButton_GAP
            // 
            this.radioButton_GAP.Location = new System.Drawing.Point(100, 22);
            this.radioButton_GAP.Name = "radioButton_GAP";
            this.radioButton_GAP.Size = new System.Drawing.Size(80, 19);
            this.radioButton_GAP.TabIndex = 1;
            this.radioButton_GAP.Text = "间隙纸";
            this.radioButton_GAP.UseVisualStyleBackColor = true;
            // 
            // radioButton_BLINE
            // 
            this.radioButton_BLINE.Location = new System.Drawing.Point(188, 22);
            this.radioButton_BLINE.Name = "radioButton_BLINE";
            this.radioButton_BLINE.Size = new System.Drawing.Size(90, 19);
            this.radioButton_BLINE.TabIndex = 2;
            this.radioButton_BLINE.Text = "黑标纸";
            this.radioButton_BLINE.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.radioButton_tsplTear);
            this.groupBox25.Controls.Add(this.radioButton_tsplCutter);
            this.groupBox25.Controls.Add(this.radioButton_tsplPeel);
            this.groupBox25.Location = new System.Drawing.Point(10, 48);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(280, 56);
            this.groupBox25.TabIndex = 3;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "打印模式";
            // 
            // radioButton_tsplTear
            // 
            this.radioButton_tsplTear.Location = new System.Drawing.Point(10, 22);
            this.radioButton_tsplTear.Name = "radioButton_tsplTear";
            this.radioButton_tsplTear.Size = new System.Drawing.Size(80, 19);
            this.radioButton_tsplTear.TabIndex = 0;
            this.radioButton_tsplTear.Checked = true;
            this.radioButton_tsplTear.Text = "撕纸";
            this.radioButton_tsplTear.UseVisualStyleBackColor = true;
            // 
            // radioButton_tsplCutter
            // 
            this.radioButton_tsplCutter.Location = new System.Drawing.Point(96, 22);
            this.radioButton_tsplCutter.Name = "radioButton_tsplCutter";
            this.radioButton_tsplCutter.Size = new System.Drawing.Size(80, 19);
            this.radioButton_tsplCutter.TabIndex = 1;
            this.radioButton_tsplCutter.Text = "切刀";
            this.radioButton_tsplCutter.UseVisualStyleBackColor = true;
            // 
            // radioButton_tsplPeel
            // 
            this.radioButton_tsplPeel.Location = new System.Drawing.Point(182, 22);
            this.radioButton_tsplPeel.Name = "radioButton_tsplPeel";
            this.radioButton_tsplPeel.Size = new System.Drawing.Size(80, 19);
            this.radioButton_tsplPeel.TabIndex = 2;
            this.radioButton_tsplPeel.Text = "剥离";
            this.radioButton_tsplPeel.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ribbon
            // 
            this.checkBox_Ribbon.Location = new System.Drawing.Point(12, 112);
            this.checkBox_Ribbon.Name = "checkBox_Ribbon";
            this.checkBox_Ribbon.Size = new System.Drawing.Size(120, 19);
            this.checkBox_Ribbon.TabIndex = 4;
            this.checkBox_Ribbon.Text = "碳带";
            this.checkBox_Ribbon.UseVisualStyleBackColor = true;
            // 
            // button_Test_area_set
            // 
            this.button_Test_area_set.Location = new System.Drawing.Point(150, 108);
            this.button_Test_area_set.Name = "button_Test_area_set";
            this.button_Test_area_set.Size = new System.Drawing.Size(130, 30);
            this.button_Test_area_set.TabIndex = 5;
            this.button_Test_area_set.Text = "设置纸张模式";
            this.button_Test_area_set.UseVisualStyleBackColor = true;
            this.button_Test_area_set.Click += new System.EventHandler(this.button_Test_area_set_Click);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(10, 152);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(60, 15);
            this.label56.TabIndex = 6;
            this.label56.AutoSize = true;
            this.label56.Text = "速度:";
            // 
            // comboBox_speed_select
            // 
            this.comboBox_speed_select.FormattingEnabled = true;
            this.comboBox_speed_select.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_speed_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_speed_select.Location = new System.Drawing.Point(74, 148);
            this.comboBox_speed_select.Name = "comboBox_speed_select";
            this.comboBox_speed_select.Size = new System.Drawing.Size(80, 21);
            this.comboBox_speed_select.TabIndex = 7;
            // 
            // button_test_speed
            // 
            this.button_test_speed.Location = new System.Drawing.Point(160, 146);
            this.button_test_speed.Name = "button_test_speed";
            this.button_test_speed.Size = new System.Drawing.Size(80, 26);
            this.button_test_speed.TabIndex = 8;
            this.button_test_speed.Text = "设置";
            this.button_test_speed.UseVisualStyleBackColor = true;
            this.button_test_speed.Click += new System.EventHandler(this.button_test_speed_Click);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(10, 184);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(60, 15);
            this.label57.TabIndex = 9;
            this.label57.AutoSize = true;
            this.label57.Text = "浓度:";
            // 
            // comboBox_density_select
            // 
            this.comboBox_density_select.FormattingEnabled = true;
            this.comboBox_density_select.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_density_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_density_select.Location = new System.Drawing.Point(74, 180);
            this.comboBox_density_select.Name = "comboBox_density_select";
            this.comboBox_density_select.Size = new System.Drawing.Size(80, 21);
            this.comboBox_density_select.TabIndex = 10;
            this.comboBox_density_select.SelectedIndexChanged += new System.EventHandler(this.comboBox_density_select_SelectedIndexChanged);
            // 
            // button_test_density
            // 
            this.button_test_density.Location = new System.Drawing.Point(160, 178);
            this.button_test_density.Name = "button_test_density";
            this.button_test_density.Size = new System.Drawing.Size(80, 26);
            this.button_test_density.TabIndex = 11;
            this.button_test_density.Text = "设置";
            this.button_test_density.UseVisualStyleBackColor = true;
            this.button_test_density.Click += new System.EventHandler(this.button_test_density_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button_selftest);
            this.groupBox12.Controls.Add(this.button_beer_test);
            this.groupBox12.Controls.Add(this.button_Cashbox_test);
            this.groupBox12.Controls.Add(this.button_TSPL_restart_printer);
            this.groupBox12.Location = new System.Drawing.Point(10, 280);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(300, 240);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "测试";
            // 
            // button_selftest
            // 
            this.button_selftest.Location = new System.Drawing.Point(12, 24);
            this.button_selftest.Name = "button_selftest";
            this.button_selftest.Size = new System.Drawing.Size(130, 30);
            this.button_selftest.TabIndex = 0;
            this.button_selftest.Text = "自检页";
            this.button_selftest.UseVisualStyleBackColor = true;
            this.button_selftest.Click += new System.EventHandler(this.button_selftest_Click);
            // 
            // button_beer_test
            // 
            this.button_beer_test.Location = new System.Drawing.Point(152, 24);
            this.button_beer_test.Name = "button_beer_test";
            this.button_beer_test.Size = new System.Drawing.Size(130, 30);
            this.button_beer_test.TabIndex = 1;
            this.button_beer_test.Text = "蜂鸣测试";
            this.button_beer_test.UseVisualStyleBackColor = true;
            this.button_beer_test.Click += new System.EventHandler(this.button_beer_test_Click);
            // 
            // button_Cashbox_test
            // 
            this.button_Cashbox_test.Location = new System.Drawing.Point(12, 60);
            this.button_Cashbox_test.Name = "button_Cashbox_test";
            this.button_Cashbox_test.Size = new System.Drawing.Size(130, 30);
            this.button_Cashbox_test.TabIndex = 2;
            this.button_Cashbox_test.Text = "钱箱测试";
            this.button_Cashbox_test.UseVisualStyleBackColor = true;
            this.button_Cashbox_test.Click += new System.EventHandler(this.button_Cashbox_test_Click);
            // 
            // button_TSPL_restart_printer
            // 
            this.button_TSPL_restart_printer.Location = new System.Drawing.Point(152, 60);
            this.button_TSPL_restart_printer.Name = "button_TSPL_restart_printer";
            this.button_TSPL_restart_printer.Size = new System.Drawing.Size(130, 30);
            this.button_TSPL_restart_printer.TabIndex = 3;
            this.button_TSPL_restart_printer.Text = "重启打印机";
            this.button_TSPL_restart_printer.UseVisualStyleBackColor = true;
            this.button_TSPL_restart_printer.Click += new System.EventHandler(this.button_TSPL_restart_printer_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label58);
            this.groupBox13.Controls.Add(this.textBox_width);
            this.groupBox13.Controls.Add(this.label59);
            this.groupBox13.Controls.Add(this.textBox_high);
            this.groupBox13.Controls.Add(this.checkBox_300di);
            this.groupBox13.Controls.Add(this.label_tsplPrintPICs);
            this.groupBox13.Controls.Add(this.textBox_tsplPrintPICs);
            this.groupBox13.Controls.Add(this.label_tsplPrintDIRECT);
            this.groupBox13.Controls.Add(this.comboBox1_directio);
            this.groupBox13.Controls.Add(this.checkBox_Cashbox);
            this.groupBox13.Controls.Add(this.checkBox_beer);
            this.groupBox13.Controls.Add(this.label_tsplSpeed);
            this.groupBox13.Controls.Add(this.label_tsplDensity);
            this.groupBox13.Controls.Add(this.button22);
            this.groupBox13.Location = new System.Drawing.Point(320, 20);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(330, 300);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "测试标签";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(10, 28);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(80, 15);
            this.label58.TabIndex = 0;
            this.label58.AutoSize = true;
            this.label58.Text = "宽度(mm):";
            // 
            // textBox_width
            // 
            this.textBox_width.Location = new System.Drawing.Point(94, 22);
            this.textBox_width.Name = "textBox_width";
            this.textBox_width.Size = new System.Drawing.Size(60, 21);
            this.textBox_width.TabIndex = 1;
            this.textBox_width.Text = "40";
            this.textBox_width.TextChanged += new System.EventHandler(this.textBox_width_TextChanged);
            this.textBox_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_width_KeyPress);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(164, 28);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(80, 15);
            this.label59.TabIndex = 2;
            this.label59.AutoSize = true;
            this.label59.Text = "高度(mm):";
            // 
            // textBox_high
            // 
            this.textBox_high.Location = new System.Drawing.Point(248, 22);
            this.textBox_high.Name = "textBox_high";
            this.textBox_high.Size = new System.Drawing.Size(60, 21);
            this.textBox_high.TabIndex = 3;
            this.textBox_high.Text = "30";
            this.textBox_high.TextChanged += new System.EventHandler(this.textBox_high_TextChanged);
            this.textBox_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_high_KeyPress);
            // 
            // checkBox_300di
            // 
            this.checkBox_300di.Location = new System.Drawing.Point(10, 54);
            this.checkBox_300di.Name = "checkBox_300di";
            this.checkBox_300di.Size = new System.Drawing.Size(100, 19);
            this.checkBox_300di.TabIndex = 4;
            this.checkBox_300di.Text = "300dpi";
            this.checkBox_300di.UseVisualStyleBackColor = true;
            // 
            // label_tsplPrintPICs
            // 
            this.label_tsplPrintPICs.Location = new System.Drawing.Point(164, 56);
            this.label_tsplPrintPICs.Name = "label_tsplPrintPICs";
            this.label_tsplPrintPICs.Size = new System.Drawing.Size(80, 15);
            this.label_tsplPrintPICs.TabIndex = 5;
            this.label_tsplPrintPICs.AutoSize = true;
            this.label_tsplPrintPICs.Text = "打印份数:";
            // 
            // textBox_tsplPrintPICs
            // 
            this.textBox_tsplPrintPICs.Location = new System.Drawing.Point(248, 52);
            this.textBox_tsplPrintPICs.Name = "textBox_tsplPrintPICs";
            this.textBox_tsplPrintPICs.Size = new System.Drawing.Size(60, 21);
            this.textBox_tsplPrintPICs.TabIndex = 6;
            this.textBox_tsplPrintPICs.Text = "1";
            // 
            // label_tsplPrintDIRECT
            // 
            this.label_tsplPrintDIRECT.Location = new System.Drawing.Point(10, 88);
            this.label_tsplPrintDIRECT.Name = "label_tsplPrintDIRECT";
            this.label_tsplPrintDIRECT.Size = new System.Drawing.Size(80, 15);
            this.label_tsplPrintDIRECT.TabIndex = 7;
            this.label_tsplPrintDIRECT.AutoSize = true;
            this.label_tsplPrintDIRECT.Text = "打印方向:";
            // 
            // comboBox1_directio
            // 
            this.comboBox1_directio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_directio.Location = new System.Drawing.Point(94, 84);
            this.comboBox1_directio.Name = "comboBox1_directio";
            this.comboBox1_directio.Size = new System.Drawing.Size(130, 21);
            this.comboBox1_directio.TabIndex = 8;
            // 
            // checkBox_Cashbox
            // 
            this.checkBox_Cashbox.Location = new System.Drawing.Point(10, 116);
            this.checkBox_Cashbox.Name = "checkBox_Cashbox";
            this.checkBox_Cashbox.Size = new System.Drawing.Size(120, 19);
            this.checkBox_Cashbox.TabIndex = 9;
            this.checkBox_Cashbox.Text = "开钱箱";
            this.checkBox_Cashbox.UseVisualStyleBackColor = true;
            // 
            // checkBox_beer
            // 
            this.checkBox_beer.Location = new System.Drawing.Point(164, 116);
            this.checkBox_beer.Name = "checkBox_beer";
            this.checkBox_beer.Size = new System.Drawing.Size(120, 19);
            this.checkBox_beer.TabIndex = 10;
            this.checkBox_beer.Text = "蜂鸣";
            this.checkBox_beer.UseVisualStyleBackColor = true;
            // 
            // label_tsplSpeed
            // 
            this.label_tsplSpeed.Location = new System.Drawing.Point(10, 146);
            this.label_tsplSpeed.Name = "label_tsplSpeed";
            this.label_tsplSpeed.Size = new System.Drawing.Size(300, 15);
            this.label_tsplSpeed.TabIndex = 11;
            this.label_tsplSpeed.AutoSize = true;
            this.label_tsplSpeed.Text = "速度、浓度、纸张与模式取左侧设置";
            // 
            // label_tsplDensity
            // 
            this.label_tsplDensity.Location = new System.Drawing.Point(10, 166);
            this.label_tsplDensity.Name = "label_tsplDensity";
            this.label_tsplDensity.Size = new System.Drawing.Size(300, 15);
            this.label_tsplDensity.TabIndex = 12;
            this.label_tsplDensity.AutoSize = true;
            this.label_tsplDensity.Text = "";
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(10, 190);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(150, 34);
            this.button22.TabIndex = 13;
            this.button22.Text = "打印测试标签";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click_4);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton_200dot);
            this.groupBox11.Controls.Add(this.radioButton_300dot);
            this.groupBox11.Controls.Add(this.label60);
            this.groupBox11.Controls.Add(this.comboBox_tear_size);
            this.groupBox11.Controls.Add(this.button_tear_size);
            this.groupBox11.Controls.Add(this.groupBox7);
            this.groupBox11.Controls.Add(this.label64);
            this.groupBox11.Controls.Add(this.comboBox_cut_size_select);
            this.groupBox11.Controls.Add(this.label63);
            this.groupBox11.Controls.Add(this.comboBox_liukonsize_select);
            this.groupBox11.Controls.Add(this.button_cut_size);
            this.groupBox11.Controls.Add(this.label62);
            this.groupBox11.Controls.Add(this.comboBox_gap_pianyi);
            this.groupBox11.Controls.Add(this.label61);
            this.groupBox11.Controls.Add(this.comboBox_bline_py);
            this.groupBox11.Controls.Add(this.button30);
            this.groupBox11.Location = new System.Drawing.Point(660, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(300, 300);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "偏移设置";
            // 
            // radioButton_200dot
            // 
            this.radioButton_200dot.Location = new System.Drawing.Point(12, 22);
            this.radioButton_200dot.Name = "radioButton_200dot";
            this.radioButton_200dot.Size = new System.Drawing.Size(90, 19);
            this.radioButton_200dot.TabIndex = 0;
            this.radioButton_200dot.Checked = true;
            this.radioButton_200dot.Text = "203dpi";
            this.radioButton_200dot.UseVisualStyleBackColor = true;
            // 
            // radioButton_300dot
            // 
            this.radioButton_300dot.Location = new System.Drawing.Point(110, 22);
            this.radioButton_300dot.Name = "radioButton_300dot";
            this.radioButton_300dot.Size = new System.Drawing.Size(90, 19);
            this.radioButton_300dot.TabIndex = 1;
            this.radioButton_300dot.Text = "300dpi";
            this.radioButton_300dot.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(10, 56);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(100, 15);
            this.label60.TabIndex = 2;
            this.label60.AutoSize = true;
            this.label60.Text = "撕纸偏移(mm):";
            // 
            // comboBox_tear_size
            // 
            this.comboBox_tear_size.FormattingEnabled = true;
            this.comboBox_tear_size.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25"});
            this.comboBox_tear_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tear_size.Location = new System.Drawing.Point(114, 52);
            this.comboBox_tear_size.Name = "comboBox_tear_size";
            this.comboBox_tear_size.Size = new System.Drawing.Size(80, 21);
            this.comboBox_tear_size.TabIndex = 3;
            // 
            // button_tear_size
            // 
            this.button_tear_size.Location = new System.Drawing.Point(200, 50);
            this.button_tear_size.Name = "button_tear_size";
            this.button_tear_size.Size = new System.Drawing.Size(70, 26);
            this.button_tear_size.TabIndex = 4;
            this.button_tear_size.Text = "设置";
            this.button_tear_size.UseVisualStyleBackColor = true;
            this.button_tear_size.Click += new System.EventHandler(this.button15_Click_2);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton_forward);
            this.groupBox7.Controls.Add(this.radioButton_backward);
            this.groupBox7.Location = new System.Drawing.Point(10, 82);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(280, 50);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "切纸方向";
            // 
            // radioButton_forward
            // 
            this.radioButton_forward.Location = new System.Drawing.Point(10, 20);
            this.radioButton_forward.Name = "radioButton_forward";
            this.radioButton_forward.Size = new System.Drawing.Size(100, 19);
            this.radioButton_forward.TabIndex = 0;
            this.radioButton_forward.Checked = true;
            this.radioButton_forward.Text = "向前";
            this.radioButton_forward.UseVisualStyleBackColor = true;
            // 
            // radioButton_backward
            // 
            this.radioButton_backward.Location = new System.Drawing.Point(120, 20);
            this.radioButton_backward.Name = "radioButton_backward";
            this.radioButton_backward.Size = new System.Drawing.Size(100, 19);
            this.radioButton_backward.TabIndex = 1;
            this.radioButton_backward.Text = "向后";
            this.radioButton_backward.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(10, 146);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(100, 15);
            this.label64.TabIndex = 6;
            this.label64.AutoSize = true;
            this.label64.Text = "切纸偏移(mm):";
            // 
            // comboBox_cut_size_select
            // 
            this.comboBox_cut_size_select.FormattingEnabled = true;
            this.comboBox_cut_size_select.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.comboBox_cut_size_select.Location = new System.Drawing.Point(114, 140);
            this.comboBox_cut_size_select.Name = "comboBox_cut_size_select";
            this.comboBox_cut_size_select.Size = new System.Drawing.Size(80, 21);
            this.comboBox_cut_size_select.TabIndex = 7;
            this.comboBox_cut_size_select.Text = "0";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(10, 176);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(100, 15);
            this.label63.TabIndex = 8;
            this.label63.AutoSize = true;
            this.label63.Text = "留空(mm):";
            // 
            // comboBox_liukonsize_select
            // 
            this.comboBox_liukonsize_select.FormattingEnabled = true;
            this.comboBox_liukonsize_select.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.comboBox_liukonsize_select.Location = new System.Drawing.Point(114, 170);
            this.comboBox_liukonsize_select.Name = "comboBox_liukonsize_select";
            this.comboBox_liukonsize_select.Size = new System.Drawing.Size(80, 21);
            this.comboBox_liukonsize_select.TabIndex = 9;
            this.comboBox_liukonsize_select.Text = "0";
            // 
            // button_cut_size
            // 
            this.button_cut_size.Location = new System.Drawing.Point(204, 168);
            this.button_cut_size.Name = "button_cut_size";
            this.button_cut_size.Size = new System.Drawing.Size(70, 26);
            this.button_cut_size.TabIndex = 10;
            this.button_cut_size.Text = "设置";
            this.button_cut_size.UseVisualStyleBackColor = true;
            this.button_cut_size.Click += new System.EventHandler(this.button_cut_size_Click);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(10, 214);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(100, 15);
            this.label62.TabIndex = 11;
            this.label62.AutoSize = true;
            this.label62.Text = "间隙偏移(mm):";
            // 
            // comboBox_gap_pianyi
            // 
            this.comboBox_gap_pianyi.FormattingEnabled = true;
            this.comboBox_gap_pianyi.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_gap_pianyi.Location = new System.Drawing.Point(114, 208);
            this.comboBox_gap_pianyi.Name = "comboBox_gap_pianyi";
            this.comboBox_gap_pianyi.Size = new System.Drawing.Size(80, 21);
            this.comboBox_gap_pianyi.TabIndex = 12;
            this.comboBox_gap_pianyi.Text = "0";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(10, 244);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(100, 15);
            this.label61.TabIndex = 13;
            this.label61.AutoSize = true;
            this.label61.Text = "黑标偏移(mm):";
            // 
            // comboBox_bline_py
            // 
            this.comboBox_bline_py.FormattingEnabled = true;
            this.comboBox_bline_py.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_bline_py.Location = new System.Drawing.Point(114, 238);
            this.comboBox_bline_py.Name = "comboBox_bline_py";
            this.comboBox_bline_py.Size = new System.Drawing.Size(80, 21);
            this.comboBox_bline_py.TabIndex = 14;
            this.comboBox_bline_py.Text = "0";
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(204, 236);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(70, 26);
            this.button30.TabIndex = 15;
            this.button30.Text = "设置";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click_2);
            // 
            // tspl_senior_set
            // 
            this.tspl_senior_set.Controls.Add(this.tabControl2);
            this.tspl_senior_set.Location = new System.Drawing.Point(119, 199);
            this.tspl_senior_set.Name = "tspl_senior_set";
            this.tspl_senior_set.Size = new System.Drawing.Size(970, 530);
            this.tspl_senior_set.TabIndex = 17;
            this.tspl_senior_set.TabStop = false;
            this.tspl_senior_set.Text = "TSPL 高级设置";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabpage_tsplDebug);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Controls.Add(this.tabPage20);
            this.tabControl2.Controls.Add(this.tabPage_wifi);
            this.tabControl2.Location = new System.Drawing.Point(8, 18);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(954, 504);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.comboBox_lock_density);
            this.tabPage2.Controls.Add(this.button_lock_density);
            this.tabPage2.Controls.Add(this.label66);
            this.tabPage2.Controls.Add(this.comboBox__first_detection);
            this.tabPage2.Controls.Add(this.button22_first_detection);
            this.tabPage2.Controls.Add(this.label67);
            this.tabPage2.Controls.Add(this.comboBox__sensor_sensitivity_select);
            this.tabPage2.Controls.Add(this.button_sensor_sensitivity);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.comboBox__line_fade);
            this.tabPage2.Controls.Add(this.button_line_fade);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.comboBox__Wristband_sensitivity);
            this.tabPage2.Controls.Add(this.button_Wristband_sensitivity);
            this.tabPage2.Controls.Add(this.label71);
            this.tabPage2.Controls.Add(this.comboBox__First_test);
            this.tabPage2.Controls.Add(this.button_First_test);
            this.tabPage2.Controls.Add(this.label72);
            this.tabPage2.Controls.Add(this.comboBox__prevent_Sticky_paper);
            this.tabPage2.Controls.Add(this.button_prevent_Sticky_paper);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.groupBox16);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(946, 478);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "高级参数";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(10, 14);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(120, 15);
            this.label65.TabIndex = 0;
            this.label65.AutoSize = true;
            this.label65.Text = "锁定浓度:";
            // 
            // comboBox_lock_density
            // 
            this.comboBox_lock_density.FormattingEnabled = true;
            this.comboBox_lock_density.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox_lock_density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_lock_density.Location = new System.Drawing.Point(134, 10);
            this.comboBox_lock_density.Name = "comboBox_lock_density";
            this.comboBox_lock_density.Size = new System.Drawing.Size(130, 21);
            this.comboBox_lock_density.TabIndex = 1;
            // 
            // button_lock_density
            // 
            this.button_lock_density.Location = new System.Drawing.Point(270, 8);
            this.button_lock_density.Name = "button_lock_density";
            this.button_lock_density.Size = new System.Drawing.Size(70, 26);
            this.button_lock_density.TabIndex = 2;
            this.button_lock_density.Text = "设置";
            this.button_lock_density.UseVisualStyleBackColor = true;
            this.button_lock_density.Click += new System.EventHandler(this.button35_Click_1);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(10, 46);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(120, 15);
            this.label66.TabIndex = 3;
            this.label66.AutoSize = true;
            this.label66.Text = "首张检测:";
            // 
            // comboBox__first_detection
            // 
            this.comboBox__first_detection.FormattingEnabled = true;
            this.comboBox__first_detection.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox__first_detection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox__first_detection.Location = new System.Drawing.Point(134, 42);
            this.comboBox__first_detection.Name = "comboBox__first_detection";
            this.comboBox__first_detection.Size = new System.Drawing.Size(130, 21);
            this.comboBox__first_detection.TabIndex = 4;
            // 
            // button22_first_detection
            // 
            this.button22_first_detection.Location = new System.Drawing.Point(270, 40);
            this.button22_first_detection.Name = "button22_first_detection";
            this.button22_first_detection.Size = new System.Drawing.Size(70, 26);
            this.button22_first_detection.TabIndex = 5;
            this.button22_first_detection.Text = "设置";
            this.button22_first_detection.UseVisualStyleBackColor = true;
            this.button22_first_detection.Click += new System.EventHandler(this.button22_first_detection_Click);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(10, 78);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(120, 15);
            this.label67.TabIndex = 6;
            this.label67.AutoSize = true;
            this.label67.Text = "传感器灵敏度:";
            // 
            // comboBox__sensor_sensitivity_select
            // 
            this.comboBox__sensor_sensitivity_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox__sensor_sensitivity_select.Location = new System.Drawing.Point(134, 74);
            this.comboBox__sensor_sensitivity_select.Name = "comboBox__sensor_sensitivity_select";
            this.comboBox__sensor_sensitivity_select.Size = new System.Drawing.Size(130, 21);
            this.comboBox__sensor_sensitivity_select.TabIndex = 7;
            this.comboBox__sensor_sensitivity_select.SelectedIndexChanged += new System.EventHandler(this.comboBox__sensor_sensitivity_select_SelectedIndexChanged);
            // 
            // button_sensor_sensitivity
            // 
            this.button_sensor_sensitivity.Location = new System.Drawing.Point(270, 72);
            this.button_sensor_sensitivity.Name = "button_sensor_sensitivity";
            this.button_sensor_sensitivity.Size = new System.Drawing.Size(70, 26);
            this.button_sensor_sensitivity.TabIndex = 8;
            this.button_sensor_sensitivity.Text = "设置";
            this.button_sensor_sensitivity.UseVisualStyleBackColor = true;
            this.button_sensor_sensitivity.Click += new System.EventHandler(this.button_sensor_sensitive_Click);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(10, 110);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(120, 15);
            this.label68.TabIndex = 9;
            this.label68.AutoSize = true;
            this.label68.Text = "断线淡化:";
            // 
            // comboBox__line_fade
            // 
            this.comboBox__line_fade.FormattingEnabled = true;
            this.comboBox__line_fade.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox__line_fade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox__line_fade.Location = new System.Drawing.Point(134, 106);
            this.comboBox__line_fade.Name = "comboBox__line_fade";
            this.comboBox__line_fade.Size = new System.Drawing.Size(130, 21);
            this.comboBox__line_fade.TabIndex = 10;
            // 
            // button_line_fade
            // 
            this.button_line_fade.Location = new System.Drawing.Point(270, 104);
            this.button_line_fade.Name = "button_line_fade";
            this.button_line_fade.Size = new System.Drawing.Size(70, 26);
            this.button_line_fade.TabIndex = 11;
            this.button_line_fade.Text = "设置";
            this.button_line_fade.UseVisualStyleBackColor = true;
            this.button_line_fade.Click += new System.EventHandler(this.button_line_fade_Click);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(10, 142);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(120, 15);
            this.label69.TabIndex = 12;
            this.label69.AutoSize = true;
            this.label69.Text = "腕带灵敏度:";
            // 
            // comboBox__Wristband_sensitivity
            // 
            this.comboBox__Wristband_sensitivity.FormattingEnabled = true;
            this.comboBox__Wristband_sensitivity.Items.AddRange(new object[] {
            "高",
            "中",
            "低"});
            this.comboBox__Wristband_sensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox__Wristband_sensitivity.Location = new System.Drawing.Point(134, 138);
            this.comboBox__Wristband_sensitivity.Name = "comboBox__Wristband_sensitivity";
            this.comboBox__Wristband_sensitivity.Size = new System.Drawing.Size(130, 21);
            this.comboBox__Wristband_sensitivity.TabIndex = 13;
            // 
            // button_Wristband_sensitivity
            // 
            this.button_Wristband_sensitivity.Location = new System.Drawing.Point(270, 136);
            this.button_Wristband_sensitivity.Name = "button_Wristband_sensitivity";
            this.button_Wristband_sensitivity.Size = new System.Drawing.Size(70, 26);
            this.button_Wristband_sensitivity.TabIndex = 14;
            this.button_Wristband_sensitivity.Text = "设置";
            this.button_Wristband_sensitivity.UseVisualStyleBackColor = true;
            this.button_Wristband_sensitivity.Click += new System.EventHandler(this.button_Wristband_sensitivity_Click);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 174);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(120, 15);
            this.label71.TabIndex = 15;
            this.label71.AutoSize = true;
            this.label71.Text = "首张测试:";
            // 
            // comboBox__First_test
            // 
            this.comboBox__First_test.FormattingEnabled = true;
            this.comboBox__First_test.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox__First_test.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox__First_test.Location = new System.Drawing.Point(134, 170);
            this.comboBox__First_test.Name = "comboBox__First_test";
            this.comboBox__First_test.Size = new System.Drawing.Size(130, 21);
            this.comboBox__First_test.TabIndex = 16;
            // 
            // button_First_test
            // 
            this.button_First_test.Location = new System.Drawing.Point(270, 168);
            this.button_First_test.Name = "button_First_test";
            this.button_First_test.Size = new System.Drawing.Size(70, 26);
            this.button_First_test.TabIndex = 17;
            this.button_First_test.Text = "设置";
            this.button_First_test.UseVisualStyleBackColor = true;
            this.button_First_test.Click += new System.EventHandler(this.button_First_test_Click);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 206);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(120, 15);
            this.label72.TabIndex = 18;
            this.label72.AutoSize = true;
            this.label72.Text = "防粘纸:";
            // 
            // comboBox__prevent_Sticky_paper
            // 
            this.comboBox__prevent_Sticky_paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox__prevent_Sticky_paper.Location = new System.Drawing.Point(134, 202);
            this.comboBox__prevent_Sticky_paper.Name = "comboBox__prevent_Sticky_paper";
            this.comboBox__prevent_Sticky_paper.Size = new System.Drawing.Size(130, 21);
            this.comboBox__prevent_Sticky_paper.TabIndex = 19;
            this.comboBox__prevent_Sticky_paper.SelectedIndexChanged += new System.EventHandler(this.comboBox__prevent_Sticky_paper_SelectedIndexChanged);
            // 
            // button_prevent_Sticky_paper
            // 
            this.button_prevent_Sticky_paper.Location = new System.Drawing.Point(270, 200);
            this.button_prevent_Sticky_paper.Name = "button_prevent_Sticky_paper";
            this.button_prevent_Sticky_paper.Size = new System.Drawing.Size(70, 26);
            this.button_prevent_Sticky_paper.TabIndex = 20;
            this.button_prevent_Sticky_paper.Text = "设置";
            this.button_prevent_Sticky_paper.UseVisualStyleBackColor = true;
            this.button_prevent_Sticky_paper.Click += new System.EventHandler(this.button_prevent_Sticky_paper_Click);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 240);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(200, 15);
            this.label36.TabIndex = 21;
            this.label36.AutoSize = true;
            this.label36.Text = "设置阈值(点击)";
            this.label36.Click += new System.EventHandler(this.label36_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.ck_beer);
            this.groupBox16.Controls.Add(this.ck_cut);
            this.groupBox16.Controls.Add(this.ck_ribbon_);
            this.groupBox16.Controls.Add(this.ck_sensor);
            this.groupBox16.Controls.Add(this.ck_power_on_correct);
            this.groupBox16.Controls.Add(this.ck_miandan);
            this.groupBox16.Controls.Add(this.groupBox17);
            this.groupBox16.Controls.Add(this.button_dip_set);
            this.groupBox16.Location = new System.Drawing.Point(470, 10);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(460, 230);
            this.groupBox16.TabIndex = 22;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "DIP设置";
            // 
            // ck_beer
            // 
            this.ck_beer.Location = new System.Drawing.Point(12, 22);
            this.ck_beer.Name = "ck_beer";
            this.ck_beer.Size = new System.Drawing.Size(210, 19);
            this.ck_beer.TabIndex = 0;
            this.ck_beer.Text = "蜂鸣器";
            this.ck_beer.UseVisualStyleBackColor = true;
            // 
            // ck_cut
            // 
            this.ck_cut.Location = new System.Drawing.Point(232, 22);
            this.ck_cut.Name = "ck_cut";
            this.ck_cut.Size = new System.Drawing.Size(210, 19);
            this.ck_cut.TabIndex = 1;
            this.ck_cut.Text = "切刀";
            this.ck_cut.UseVisualStyleBackColor = true;
            // 
            // ck_ribbon_
            // 
            this.ck_ribbon_.Location = new System.Drawing.Point(12, 48);
            this.ck_ribbon_.Name = "ck_ribbon_";
            this.ck_ribbon_.Size = new System.Drawing.Size(210, 19);
            this.ck_ribbon_.TabIndex = 2;
            this.ck_ribbon_.Text = "碳带";
            this.ck_ribbon_.UseVisualStyleBackColor = true;
            // 
            // ck_sensor
            // 
            this.ck_sensor.Location = new System.Drawing.Point(232, 48);
            this.ck_sensor.Name = "ck_sensor";
            this.ck_sensor.Size = new System.Drawing.Size(210, 19);
            this.ck_sensor.TabIndex = 3;
            this.ck_sensor.Text = "传感器";
            this.ck_sensor.UseVisualStyleBackColor = true;
            // 
            // ck_power_on_correct
            // 
            this.ck_power_on_correct.Location = new System.Drawing.Point(12, 74);
            this.ck_power_on_correct.Name = "ck_power_on_correct";
            this.ck_power_on_correct.Size = new System.Drawing.Size(210, 19);
            this.ck_power_on_correct.TabIndex = 4;
            this.ck_power_on_correct.Text = "开机校正";
            this.ck_power_on_correct.UseVisualStyleBackColor = true;
            // 
            // ck_miandan
            // 
            this.ck_miandan.Location = new System.Drawing.Point(232, 74);
            this.ck_miandan.Name = "ck_miandan";
            this.ck_miandan.Size = new System.Drawing.Size(210, 19);
            this.ck_miandan.TabIndex = 5;
            this.ck_miandan.Text = "面单";
            this.ck_miandan.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.radioButton_9600);
            this.groupBox17.Controls.Add(this.radioButton_19200);
            this.groupBox17.Controls.Add(this.radioButton_38400);
            this.groupBox17.Controls.Add(this.radioButton_115200);
            this.groupBox17.Location = new System.Drawing.Point(10, 104);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(440, 52);
            this.groupBox17.TabIndex = 6;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "波特率";
            // 
            // radioButton_9600
            // 
            this.radioButton_9600.Location = new System.Drawing.Point(10, 22);
            this.radioButton_9600.Name = "radioButton_9600";
            this.radioButton_9600.Size = new System.Drawing.Size(100, 19);
            this.radioButton_9600.TabIndex = 0;
            this.radioButton_9600.Checked = true;
            this.radioButton_9600.Text = "9600";
            this.radioButton_9600.UseVisualStyleBackColor = true;
            // 
            // radioButton_19200
            // 
            this.radioButton_19200.Location = new System.Drawing.Point(115, 22);
            this.radioButton_19200.Name = "radioButton_19200";
            this.radioButton_19200.Size = new System.Drawing.Size(100, 19);
            this.radioButton_19200.TabIndex = 1;
            this.radioButton_19200.Text = "19200";
            this.radioButton_19200.UseVisualStyleBackColor = true;
            // 
            // radioButton_38400
            // 
            this.radioButton_38400.Location = new System.Drawing.Point(220, 22);
            this.radioButton_38400.Name = "radioButton_38400";
            this.radioButton_38400.Size = new System.Drawing.Size(100, 19);
            this.radioButton_38400.TabIndex = 2;
            this.radioButton_38400.Text = "38400";
            this.radioButton_38400.UseVisualStyleBackColor = true;
            // 
            // radioButton_115200
            // 
            this.radioButton_115200.Location = new System.Drawing.Point(325, 22);
            this.radioButton_115200.Name = "radioButton_115200";
            this.radioButton_115200.Size = new System.Drawing.Size(100, 19);
            this.radioButton_115200.TabIndex = 3;
            this.radioButton_115200.Text = "115200";
            this.radioButton_115200.UseVisualStyleBackColor = true;
            // 
            // button_dip_set
            // 
            this.button_dip_set.Location = new System.Drawing.Point(12, 166);
            this.button_dip_set.Name = "button_dip_set";
            this.button_dip_set.Size = new System.Drawing.Size(120, 30);
            this.button_dip_set.TabIndex = 7;
            this.button_dip_set.Text = "设置DIP";
            this.button_dip_set.UseVisualStyleBackColor = true;
            this.button_dip_set.Click += new System.EventHandler(this.button_dip_set_Click);
            // 
            // tabpage_tsplDebug
            // 
            this.tabpage_tsplDebug.Controls.Add(this.textBox_sendtxt);
            this.tabpage_tsplDebug.Controls.Add(this.checkBox_hex);
            this.tabpage_tsplDebug.Controls.Add(this.label70);
            this.tabpage_tsplDebug.Controls.Add(this.textBox_dinshi);
            this.tabpage_tsplDebug.Controls.Add(this.label73);
            this.tabpage_tsplDebug.Controls.Add(this.textBox_count1);
            this.tabpage_tsplDebug.Controls.Add(this.button27);
            this.tabpage_tsplDebug.Controls.Add(this.button28);
            this.tabpage_tsplDebug.Controls.Add(this.button_openfile1);
            this.tabpage_tsplDebug.Controls.Add(this.button_sendfile1);
            this.tabpage_tsplDebug.Controls.Add(this.textBox_filename1);
            this.tabpage_tsplDebug.Location = new System.Drawing.Point(4, 22);
            this.tabpage_tsplDebug.Name = "tabpage_tsplDebug";
            this.tabpage_tsplDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tabpage_tsplDebug.Size = new System.Drawing.Size(946, 478);
            this.tabpage_tsplDebug.TabIndex = 1;
            this.tabpage_tsplDebug.Text = "调试";
            this.tabpage_tsplDebug.UseVisualStyleBackColor = true;
            // 
            // textBox_sendtxt
            // 
            this.textBox_sendtxt.Location = new System.Drawing.Point(10, 10);
            this.textBox_sendtxt.Multiline = true;
            this.textBox_sendtxt.Name = "textBox_sendtxt";
            this.textBox_sendtxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_sendtxt.Size = new System.Drawing.Size(600, 300);
            this.textBox_sendtxt.TabIndex = 0;
            // 
            // checkBox_hex
            // 
            this.checkBox_hex.Location = new System.Drawing.Point(620, 12);
            this.checkBox_hex.Name = "checkBox_hex";
            this.checkBox_hex.Size = new System.Drawing.Size(100, 19);
            this.checkBox_hex.TabIndex = 1;
            this.checkBox_hex.Text = "十六进制";
            this.checkBox_hex.UseVisualStyleBackColor = true;
            this.checkBox_hex.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged_2);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(620, 44);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(90, 15);
            this.label70.TabIndex = 2;
            this.label70.AutoSize = true;
            this.label70.Text = "间隔(ms):";
            // 
            // textBox_dinshi
            // 
            this.textBox_dinshi.Location = new System.Drawing.Point(714, 38);
            this.textBox_dinshi.Name = "textBox_dinshi";
            this.textBox_dinshi.Size = new System.Drawing.Size(70, 21);
            this.textBox_dinshi.TabIndex = 3;
            this.textBox_dinshi.Text = "1000";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(620, 72);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(90, 15);
            this.label73.TabIndex = 4;
            this.label73.AutoSize = true;
            this.label73.Text = "次数:";
            // 
            // textBox_count1
            // 
            this.textBox_count1.Location = new System.Drawing.Point(714, 66);
            this.textBox_count1.Name = "textBox_count1";
            this.textBox_count1.Size = new System.Drawing.Size(70, 21);
            this.textBox_count1.TabIndex = 5;
            this.textBox_count1.Text = "1";
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(620, 96);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(164, 34);
            this.button27.TabIndex = 6;
            this.button27.Text = "发送";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click_1);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(620, 136);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(164, 28);
            this.button28.TabIndex = 7;
            this.button28.Text = "清空";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click_1);
            // 
            // button_openfile1
            // 
            this.button_openfile1.Location = new System.Drawing.Point(620, 170);
            this.button_openfile1.Name = "button_openfile1";
            this.button_openfile1.Size = new System.Drawing.Size(164, 28);
            this.button_openfile1.TabIndex = 8;
            this.button_openfile1.Text = "打开文件";
            this.button_openfile1.UseVisualStyleBackColor = true;
            this.button_openfile1.Click += new System.EventHandler(this.button34_Click_1);
            // 
            // button_sendfile1
            // 
            this.button_sendfile1.Location = new System.Drawing.Point(620, 204);
            this.button_sendfile1.Name = "button_sendfile1";
            this.button_sendfile1.Size = new System.Drawing.Size(164, 28);
            this.button_sendfile1.TabIndex = 9;
            this.button_sendfile1.Text = "发送文件";
            this.button_sendfile1.UseVisualStyleBackColor = true;
            this.button_sendfile1.Click += new System.EventHandler(this.button_sendfile1_Click);
            // 
            // textBox_filename1
            // 
            this.textBox_filename1.Location = new System.Drawing.Point(10, 318);
            this.textBox_filename1.Multiline = true;
            this.textBox_filename1.Name = "textBox_filename1";
            this.textBox_filename1.ReadOnly = true;
            this.textBox_filename1.Size = new System.Drawing.Size(600, 40);
            this.textBox_filename1.TabIndex = 10;
            // 
            // button_begin_count
            // 
            this.button_begin_count.Location = new System.Drawing.Point(320, 46);
            this.button_begin_count.Name = "button_begin_count";
            this.button_begin_count.Size = new System.Drawing.Size(80, 28);
            this.button_begin_count.TabIndex = 11;
            this.button_begin_count.Text = "开始计数";
            this.button_begin_count.UseVisualStyleBackColor = true;
            this.button_begin_count.Click += new System.EventHandler(this.button_begin_count_Click);
            // 
            // button_end_count
            // 
            this.button_end_count.Location = new System.Drawing.Point(404, 46);
            this.button_end_count.Name = "button_end_count";
            this.button_end_count.Size = new System.Drawing.Size(80, 28);
            this.button_end_count.TabIndex = 12;
            this.button_end_count.Text = "结束计数";
            this.button_end_count.UseVisualStyleBackColor = true;
            this.button_end_count.Click += new System.EventHandler(this.button_end_count_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.button_open_file);
            this.tabPage7.Controls.Add(this.button_send_file);
            this.tabPage7.Controls.Add(this.check_sendbox_hex);
            this.tabPage7.Controls.Add(this.button_clear_box);
            this.tabPage7.Controls.Add(this.filename);
            this.tabPage7.Controls.Add(this.textBox_input);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(946, 478);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "文件发送";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // button_open_file
            // 
            this.button_open_file.Location = new System.Drawing.Point(10, 10);
            this.button_open_file.Name = "button_open_file";
            this.button_open_file.Size = new System.Drawing.Size(110, 28);
            this.button_open_file.TabIndex = 0;
            this.button_open_file.Text = "打开文件";
            this.button_open_file.UseVisualStyleBackColor = true;
            this.button_open_file.Click += new System.EventHandler(this.button_open_file_Click);
            // 
            // button_send_file
            // 
            this.button_send_file.Location = new System.Drawing.Point(130, 10);
            this.button_send_file.Name = "button_send_file";
            this.button_send_file.Size = new System.Drawing.Size(110, 28);
            this.button_send_file.TabIndex = 1;
            this.button_send_file.Text = "发送文件";
            this.button_send_file.UseVisualStyleBackColor = true;
            this.button_send_file.Click += new System.EventHandler(this.button_send_file_Click);
            // 
            // check_sendbox_hex
            // 
            this.check_sendbox_hex.Location = new System.Drawing.Point(250, 14);
            this.check_sendbox_hex.Name = "check_sendbox_hex";
            this.check_sendbox_hex.Size = new System.Drawing.Size(100, 19);
            this.check_sendbox_hex.TabIndex = 2;
            this.check_sendbox_hex.Text = "十六进制";
            this.check_sendbox_hex.UseVisualStyleBackColor = true;
            this.check_sendbox_hex.CheckedChanged += new System.EventHandler(this.check_sendbox_hex_CheckedChanged);
            // 
            // button_clear_box
            // 
            this.button_clear_box.Location = new System.Drawing.Point(360, 10);
            this.button_clear_box.Name = "button_clear_box";
            this.button_clear_box.Size = new System.Drawing.Size(90, 28);
            this.button_clear_box.TabIndex = 3;
            this.button_clear_box.Text = "清空";
            this.button_clear_box.UseVisualStyleBackColor = true;
            this.button_clear_box.Click += new System.EventHandler(this.button15_Click_3);
            // 
            // filename
            // 
            this.filename.Location = new System.Drawing.Point(460, 16);
            this.filename.Name = "filename";
            this.filename.Size = new System.Drawing.Size(400, 15);
            this.filename.TabIndex = 4;
            this.filename.AutoSize = true;
            this.filename.Text = "文件名：";
            // 
            // textBox_input
            // 
            this.textBox_input.Location = new System.Drawing.Point(10, 44);
            this.textBox_input.Multiline = true;
            this.textBox_input.Name = "textBox_input";
            this.textBox_input.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_input.Size = new System.Drawing.Size(900, 400);
            this.textBox_input.TabIndex = 5;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(946, 478);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "位图标签";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button25);
            this.groupBox18.Controls.Add(this.button26);
            this.groupBox18.Controls.Add(this.button_tsplCleanbmp);
            this.groupBox18.Controls.Add(this.tspl_pictureBox);
            this.groupBox18.Location = new System.Drawing.Point(10, 10);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(920, 460);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "位图";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(10, 22);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(110, 30);
            this.button25.TabIndex = 0;
            this.button25.Text = "加载图片";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click_1);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(130, 22);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(110, 30);
            this.button26.TabIndex = 1;
            this.button26.Text = "打印图片";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click_1);
            // 
            // button_tsplCleanbmp
            // 
            this.button_tsplCleanbmp.Location = new System.Drawing.Point(250, 22);
            this.button_tsplCleanbmp.Name = "button_tsplCleanbmp";
            this.button_tsplCleanbmp.Size = new System.Drawing.Size(110, 30);
            this.button_tsplCleanbmp.TabIndex = 2;
            this.button_tsplCleanbmp.Text = "清除图片";
            this.button_tsplCleanbmp.UseVisualStyleBackColor = true;
            this.button_tsplCleanbmp.Click += new System.EventHandler(this.button_tsplCleanbmp_Click);
            // 
            // tspl_pictureBox
            // 
            this.tspl_pictureBox.Location = new System.Drawing.Point(10, 60);
            this.tspl_pictureBox.Name = "tspl_pictureBox";
            this.tspl_pictureBox.Size = new System.Drawing.Size(400, 300);
            this.tspl_pictureBox.TabIndex = 3;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.textBox24_1);
            this.tabPage11.Controls.Add(this.button52);
            this.tabPage11.Controls.Add(this.textBox25_2);
            this.tabPage11.Controls.Add(this.button53);
            this.tabPage11.Controls.Add(this.textBox24_3);
            this.tabPage11.Controls.Add(this.button54);
            this.tabPage11.Controls.Add(this.button51);
            this.tabPage11.Controls.Add(this.button55);
            this.tabPage11.Controls.Add(this.button56);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(946, 478);
            this.tabPage11.TabIndex = 4;
            this.tabPage11.Text = "标签计数";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // textBox24_1
            // 
            this.textBox24_1.Location = new System.Drawing.Point(10, 12);
            this.textBox24_1.Name = "textBox24_1";
            this.textBox24_1.Size = new System.Drawing.Size(80, 21);
            this.textBox24_1.TabIndex = 0;
            this.textBox24_1.Text = "2";
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(100, 10);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(110, 28);
            this.button52.TabIndex = 1;
            this.button52.Text = "打印系列1";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // textBox25_2
            // 
            this.textBox25_2.Location = new System.Drawing.Point(10, 46);
            this.textBox25_2.Name = "textBox25_2";
            this.textBox25_2.Size = new System.Drawing.Size(80, 21);
            this.textBox25_2.TabIndex = 2;
            this.textBox25_2.Text = "4";
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(100, 44);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(110, 28);
            this.button53.TabIndex = 3;
            this.button53.Text = "打印系列2";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // textBox24_3
            // 
            this.textBox24_3.Location = new System.Drawing.Point(10, 80);
            this.textBox24_3.Name = "textBox24_3";
            this.textBox24_3.Size = new System.Drawing.Size(80, 21);
            this.textBox24_3.TabIndex = 4;
            this.textBox24_3.Text = "6";
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(100, 78);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(110, 28);
            this.button54.TabIndex = 5;
            this.button54.Text = "打印系列3";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click_1);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(230, 10);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(110, 28);
            this.button51.TabIndex = 6;
            this.button51.Text = "预设 2/6/8";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click_3);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(230, 44);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(110, 28);
            this.button55.TabIndex = 7;
            this.button55.Text = "预设 3/5/7";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button56
            // 
            this.button56.Location = new System.Drawing.Point(230, 78);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(110, 28);
            this.button56.TabIndex = 8;
            this.button56.Text = "预设 4/5/5";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new System.EventHandler(this.button56_Click_1);
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.label175);
            this.tabPage20.Controls.Add(this.cb_set_baud);
            this.tabPage20.Controls.Add(this.label174);
            this.tabPage20.Controls.Add(this.cb_set_verify);
            this.tabPage20.Controls.Add(this.label173);
            this.tabPage20.Controls.Add(this.cb_set_data_bit);
            this.tabPage20.Controls.Add(this.label172);
            this.tabPage20.Controls.Add(this.cb_set_stop_bit);
            this.tabPage20.Controls.Add(this.SetCom);
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(946, 478);
            this.tabPage20.TabIndex = 5;
            this.tabPage20.Text = "串口设置工具";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(15, 24);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(80, 15);
            this.label175.TabIndex = 0;
            this.label175.AutoSize = true;
            this.label175.Text = "波特率:";
            // 
            // cb_set_baud
            // 
            this.cb_set_baud.FormattingEnabled = true;
            this.cb_set_baud.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cb_set_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_set_baud.Location = new System.Drawing.Point(100, 20);
            this.cb_set_baud.Name = "cb_set_baud";
            this.cb_set_baud.Size = new System.Drawing.Size(100, 21);
            this.cb_set_baud.TabIndex = 1;
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(15, 59);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(80, 15);
            this.label174.TabIndex = 2;
            this.label174.AutoSize = true;
            this.label174.Text = "校验位:";
            // 
            // cb_set_verify
            // 
            this.cb_set_verify.FormattingEnabled = true;
            this.cb_set_verify.Items.AddRange(new object[] {
            "N",
            "E",
            "O"});
            this.cb_set_verify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_set_verify.Location = new System.Drawing.Point(100, 55);
            this.cb_set_verify.Name = "cb_set_verify";
            this.cb_set_verify.Size = new System.Drawing.Size(100, 21);
            this.cb_set_verify.TabIndex = 3;
            // 
            // label173
            // 
            this.label173.Location = new System.Drawing.Point(15, 94);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(80, 15);
            this.label173.TabIndex = 4;
            this.label173.AutoSize = true;
            this.label173.Text = "数据位:";
            // 
            // cb_set_data_bit
            // 
            this.cb_set_data_bit.FormattingEnabled = true;
            this.cb_set_data_bit.Items.AddRange(new object[] {
            "8",
            "7"});
            this.cb_set_data_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_set_data_bit.Location = new System.Drawing.Point(100, 90);
            this.cb_set_data_bit.Name = "cb_set_data_bit";
            this.cb_set_data_bit.Size = new System.Drawing.Size(100, 21);
            this.cb_set_data_bit.TabIndex = 5;
            // 
            // label172
            // 
            this.label172.Location = new System.Drawing.Point(15, 128);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(80, 15);
            this.label172.TabIndex = 6;
            this.label172.AutoSize = true;
            this.label172.Text = "停止位:";
            // 
            // cb_set_stop_bit
            // 
            this.cb_set_stop_bit.FormattingEnabled = true;
            this.cb_set_stop_bit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cb_set_stop_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_set_stop_bit.Location = new System.Drawing.Point(100, 124);
            this.cb_set_stop_bit.Name = "cb_set_stop_bit";
            this.cb_set_stop_bit.Size = new System.Drawing.Size(100, 21);
            this.cb_set_stop_bit.TabIndex = 7;
            // 
            // SetCom
            // 
            this.SetCom.Location = new System.Drawing.Point(100, 160);
            this.SetCom.Name = "SetCom";
            this.SetCom.Size = new System.Drawing.Size(100, 30);
            this.SetCom.TabIndex = 8;
            this.SetCom.Text = "设置";
            this.SetCom.UseVisualStyleBackColor = true;
            this.SetCom.Click += new System.EventHandler(this.SetCom_Click);
            // 
            // tabPage_wifi
            // 
            this.tabPage_wifi.Controls.Add(this.groupBox19);
            this.tabPage_wifi.Controls.Add(this.groupBox20);
            this.tabPage_wifi.Location = new System.Drawing.Point(4, 22);
            this.tabPage_wifi.Name = "tabPage_wifi";
            this.tabPage_wifi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_wifi.Size = new System.Drawing.Size(946, 478);
            this.tabPage_wifi.TabIndex = 6;
            this.tabPage_wifi.Text = "WiFi模块";
            this.tabPage_wifi.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.radioButton_at);
            this.groupBox19.Controls.Add(this.radioButton_at_sta);
            this.groupBox19.Location = new System.Drawing.Point(10, 10);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(420, 50);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "模式";
            // 
            // radioButton_at
            // 
            this.radioButton_at.Location = new System.Drawing.Point(10, 20);
            this.radioButton_at.Name = "radioButton_at";
            this.radioButton_at.Size = new System.Drawing.Size(120, 19);
            this.radioButton_at.TabIndex = 0;
            this.radioButton_at.Checked = true;
            this.radioButton_at.Text = "AP";
            this.radioButton_at.UseVisualStyleBackColor = true;
            this.radioButton_at.CheckedChanged += new System.EventHandler(this.radioButton_at_CheckedChanged);
            // 
            // radioButton_at_sta
            // 
            this.radioButton_at_sta.Location = new System.Drawing.Point(140, 20);
            this.radioButton_at_sta.Name = "radioButton_at_sta";
            this.radioButton_at_sta.Size = new System.Drawing.Size(120, 19);
            this.radioButton_at_sta.TabIndex = 1;
            this.radioButton_at_sta.Text = "STA";
            this.radioButton_at_sta.UseVisualStyleBackColor = true;
            this.radioButton_at_sta.CheckedChanged += new System.EventHandler(this.radioButton_at_sta_CheckedChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label_wifiname);
            this.groupBox20.Controls.Add(this.textBox_wifiname);
            this.groupBox20.Controls.Add(this.label_wifipassword);
            this.groupBox20.Controls.Add(this.textBox_wifipassword);
            this.groupBox20.Controls.Add(this.label_DHCP);
            this.groupBox20.Controls.Add(this.comboBox_DHCP);
            this.groupBox20.Controls.Add(this.label_distribut_ip);
            this.groupBox20.Controls.Add(this.textBox_distribut_ip);
            this.groupBox20.Controls.Add(this.label_mask);
            this.groupBox20.Controls.Add(this.textBox_mask);
            this.groupBox20.Controls.Add(this.label_gateway);
            this.groupBox20.Controls.Add(this.textBox_gateway);
            this.groupBox20.Controls.Add(this.label_dns);
            this.groupBox20.Controls.Add(this.textBox_dns);
            this.groupBox20.Location = new System.Drawing.Point(10, 66);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(420, 260);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "STA参数";
            // 
            // label_wifiname
            // 
            this.label_wifiname.Location = new System.Drawing.Point(10, 28);
            this.label_wifiname.Name = "label_wifiname";
            this.label_wifiname.Size = new System.Drawing.Size(100, 15);
            this.label_wifiname.TabIndex = 0;
            this.label_wifiname.AutoSize = true;
            this.label_wifiname.Text = "WiFi名称:";
            this.label_wifiname.Enabled = false;
            // 
            // textBox_wifiname
            // 
            this.textBox_wifiname.Location = new System.Drawing.Point(120, 24);
            this.textBox_wifiname.Name = "textBox_wifiname";
            this.textBox_wifiname.Size = new System.Drawing.Size(180, 21);
            this.textBox_wifiname.TabIndex = 1;
            this.textBox_wifiname.Enabled = false;
            // 
            // label_wifipassword
            // 
            this.label_wifipassword.Location = new System.Drawing.Point(10, 58);
            this.label_wifipassword.Name = "label_wifipassword";
            this.label_wifipassword.Size = new System.Drawing.Size(100, 15);
            this.label_wifipassword.TabIndex = 2;
            this.label_wifipassword.AutoSize = true;
            this.label_wifipassword.Text = "WiFi密码:";
            this.label_wifipassword.Enabled = false;
            // 
            // textBox_wifipassword
            // 
            this.textBox_wifipassword.Location = new System.Drawing.Point(120, 54);
            this.textBox_wifipassword.Name = "textBox_wifipassword";
            this.textBox_wifipassword.Size = new System.Drawing.Size(180, 21);
            this.textBox_wifipassword.TabIndex = 3;
            this.textBox_wifipassword.Enabled = false;
            // 
            // label_DHCP
            // 
            this.label_DHCP.Location = new System.Drawing.Point(10, 88);
            this.label_DHCP.Name = "label_DHCP";
            this.label_DHCP.Size = new System.Drawing.Size(100, 15);
            this.label_DHCP.TabIndex = 4;
            this.label_DHCP.AutoSize = true;
            this.label_DHCP.Text = "获取方式:";
            this.label_DHCP.Enabled = false;
            // 
            // comboBox_DHCP
            // 
            this.comboBox_DHCP.FormattingEnabled = true;
            this.comboBox_DHCP.Items.AddRange(new object[] {
            "DHCP",
            "静态IP"});
            this.comboBox_DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DHCP.Location = new System.Drawing.Point(120, 84);
            this.comboBox_DHCP.Name = "comboBox_DHCP";
            this.comboBox_DHCP.Size = new System.Drawing.Size(180, 21);
            this.comboBox_DHCP.TabIndex = 5;
            this.comboBox_DHCP.Enabled = false;
            this.comboBox_DHCP.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_1);
            // 
            // label_distribut_ip
            // 
            this.label_distribut_ip.Location = new System.Drawing.Point(10, 118);
            this.label_distribut_ip.Name = "label_distribut_ip";
            this.label_distribut_ip.Size = new System.Drawing.Size(100, 15);
            this.label_distribut_ip.TabIndex = 6;
            this.label_distribut_ip.AutoSize = true;
            this.label_distribut_ip.Text = "IP地址:";
            this.label_distribut_ip.Enabled = false;
            // 
            // textBox_distribut_ip
            // 
            this.textBox_distribut_ip.Location = new System.Drawing.Point(120, 114);
            this.textBox_distribut_ip.Name = "textBox_distribut_ip";
            this.textBox_distribut_ip.Size = new System.Drawing.Size(180, 21);
            this.textBox_distribut_ip.TabIndex = 7;
            this.textBox_distribut_ip.Enabled = false;
            // 
            // label_mask
            // 
            this.label_mask.Location = new System.Drawing.Point(10, 148);
            this.label_mask.Name = "label_mask";
            this.label_mask.Size = new System.Drawing.Size(100, 15);
            this.label_mask.TabIndex = 8;
            this.label_mask.AutoSize = true;
            this.label_mask.Text = "子网掩码:";
            this.label_mask.Enabled = false;
            // 
            // textBox_mask
            // 
            this.textBox_mask.Location = new System.Drawing.Point(120, 144);
            this.textBox_mask.Name = "textBox_mask";
            this.textBox_mask.Size = new System.Drawing.Size(180, 21);
            this.textBox_mask.TabIndex = 9;
            this.textBox_mask.Enabled = false;
            // 
            // label_gateway
            // 
            this.label_gateway.Location = new System.Drawing.Point(10, 178);
            this.label_gateway.Name = "label_gateway";
            this.label_gateway.Size = new System.Drawing.Size(100, 15);
            this.label_gateway.TabIndex = 10;
            this.label_gateway.AutoSize = true;
            this.label_gateway.Text = "网关:";
            this.label_gateway.Enabled = false;
            // 
            // textBox_gateway
            // 
            this.textBox_gateway.Location = new System.Drawing.Point(120, 174);
            this.textBox_gateway.Name = "textBox_gateway";
            this.textBox_gateway.Size = new System.Drawing.Size(180, 21);
            this.textBox_gateway.TabIndex = 11;
            this.textBox_gateway.Enabled = false;
            // 
            // label_dns
            // 
            this.label_dns.Location = new System.Drawing.Point(10, 208);
            this.label_dns.Name = "label_dns";
            this.label_dns.Size = new System.Drawing.Size(100, 15);
            this.label_dns.TabIndex = 12;
            this.label_dns.AutoSize = true;
            this.label_dns.Text = "DNS:";
            this.label_dns.Enabled = false;
            // 
            // textBox_dns
            // 
            this.textBox_dns.Location = new System.Drawing.Point(120, 204);
            this.textBox_dns.Name = "textBox_dns";
            this.textBox_dns.Size = new System.Drawing.Size(180, 21);
            this.textBox_dns.TabIndex = 13;
            this.textBox_dns.Enabled = false;
            // 
            // groupBox_zpl
            // 
            this.groupBox_zpl.Controls.Add(this.groupBox_ParameterSet);
            this.groupBox_zpl.Controls.Add(this.groupBox_selectUnit);
            this.groupBox_zpl.Controls.Add(this.groupBox_selectDpi);
            this.groupBox_zpl.Controls.Add(this.groupBox_OneClickSet);
            this.groupBox_zpl.Controls.Add(this.groupBox27);
            this.groupBox_zpl.Controls.Add(this.label_zplPrintTest);
            this.groupBox_zpl.Controls.Add(this.textBox_zplPrintTest);
            this.groupBox_zpl.Controls.Add(this.button_zplPrintTest);
            this.groupBox_zpl.Location = new System.Drawing.Point(119, 199);
            this.groupBox_zpl.Name = "groupBox_zpl";
            this.groupBox_zpl.Size = new System.Drawing.Size(970, 530);
            this.groupBox_zpl.TabIndex = 18;
            this.groupBox_zpl.TabStop = false;
            this.groupBox_zpl.Text = "ZPL 基本设置";
            // 
            // groupBox_ParameterSet
            // 
            this.groupBox_ParameterSet.Controls.Add(this.label_zplPrintmode);
            this.groupBox_ParameterSet.Controls.Add(this.comboBox_zplPrintmode);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplPrintmode);
            this.groupBox_ParameterSet.Controls.Add(this.label_zplSpeed);
            this.groupBox_ParameterSet.Controls.Add(this.comboBox_zplSpeed);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplSpeed);
            this.groupBox_ParameterSet.Controls.Add(this.label_zplDensity);
            this.groupBox_ParameterSet.Controls.Add(this.comboBox_zplDensity);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplDensity);
            this.groupBox_ParameterSet.Controls.Add(this.label_zplDirect);
            this.groupBox_ParameterSet.Controls.Add(this.comboBox_zplDirect);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplDirect);
            this.groupBox_ParameterSet.Controls.Add(this.label_zplPaperType);
            this.groupBox_ParameterSet.Controls.Add(this.comboBox_zplPaperType);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplPaperType);
            this.groupBox_ParameterSet.Controls.Add(this.label_TearFunc);
            this.groupBox_ParameterSet.Controls.Add(this.comboBox_TearFunc);
            this.groupBox_ParameterSet.Controls.Add(this.button_TearFunc);
            this.groupBox_ParameterSet.Controls.Add(this.label_zplTearshift);
            this.groupBox_ParameterSet.Controls.Add(this.textBox_zplTearshift);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplTearshift);
            this.groupBox_ParameterSet.Controls.Add(this.label_zplWidth);
            this.groupBox_ParameterSet.Controls.Add(this.textBox_zplWidth);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplWidth);
            this.groupBox_ParameterSet.Controls.Add(this.label_zplHeight);
            this.groupBox_ParameterSet.Controls.Add(this.textBox_zplHeight);
            this.groupBox_ParameterSet.Controls.Add(this.button_zplHeight);
            this.groupBox_ParameterSet.Location = new System.Drawing.Point(10, 20);
            this.groupBox_ParameterSet.Name = "groupBox_ParameterSet";
            this.groupBox_ParameterSet.Size = new System.Drawing.Size(290, 340);
            this.groupBox_ParameterSet.TabIndex = 0;
            this.groupBox_ParameterSet.TabStop = false;
            this.groupBox_ParameterSet.Text = "参数设置";
            // 
            // label_zplPrintmode
            // 
            this.label_zplPrintmode.Location = new System.Drawing.Point(10, 26);
            this.label_zplPrintmode.Name = "label_zplPrintmode";
            this.label_zplPrintmode.Size = new System.Drawing.Size(100, 15);
            this.label_zplPrintmode.TabIndex = 0;
            this.label_zplPrintmode.AutoSize = true;
            this.label_zplPrintmode.Text = "打印模式:";
            // 
            // comboBox_zplPrintmode
            // 
            this.comboBox_zplPrintmode.Location = new System.Drawing.Point(113, 22);
            this.comboBox_zplPrintmode.Name = "comboBox_zplPrintmode";
            this.comboBox_zplPrintmode.Size = new System.Drawing.Size(72, 21);
            this.comboBox_zplPrintmode.TabIndex = 1;
            // 
            // button_zplPrintmode
            // 
            this.button_zplPrintmode.Location = new System.Drawing.Point(195, 20);
            this.button_zplPrintmode.Name = "button_zplPrintmode";
            this.button_zplPrintmode.Size = new System.Drawing.Size(80, 26);
            this.button_zplPrintmode.TabIndex = 2;
            this.button_zplPrintmode.Text = "设置";
            this.button_zplPrintmode.UseVisualStyleBackColor = true;
            this.button_zplPrintmode.Click += new System.EventHandler(this.button_zplPrintmode_Click);
            // 
            // label_zplSpeed
            // 
            this.label_zplSpeed.Location = new System.Drawing.Point(10, 60);
            this.label_zplSpeed.Name = "label_zplSpeed";
            this.label_zplSpeed.Size = new System.Drawing.Size(100, 15);
            this.label_zplSpeed.TabIndex = 3;
            this.label_zplSpeed.AutoSize = true;
            this.label_zplSpeed.Text = "打印速度:";
            // 
            // comboBox_zplSpeed
            // 
            this.comboBox_zplSpeed.FormattingEnabled = true;
            this.comboBox_zplSpeed.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "8",
            "10",
            "12",
            "14"});
            this.comboBox_zplSpeed.Location = new System.Drawing.Point(113, 56);
            this.comboBox_zplSpeed.Name = "comboBox_zplSpeed";
            this.comboBox_zplSpeed.Size = new System.Drawing.Size(72, 21);
            this.comboBox_zplSpeed.TabIndex = 4;
            // 
            // button_zplSpeed
            // 
            this.button_zplSpeed.Location = new System.Drawing.Point(195, 54);
            this.button_zplSpeed.Name = "button_zplSpeed";
            this.button_zplSpeed.Size = new System.Drawing.Size(80, 26);
            this.button_zplSpeed.TabIndex = 5;
            this.button_zplSpeed.Text = "设置";
            this.button_zplSpeed.UseVisualStyleBackColor = true;
            this.button_zplSpeed.Click += new System.EventHandler(this.button_zplSpeed_Click);
            // 
            // label_zplDensity
            // 
            this.label_zplDensity.Location = new System.Drawing.Point(10, 94);
            this.label_zplDensity.Name = "label_zplDensity";
            this.label_zplDensity.Size = new System.Drawing.Size(100, 15);
            this.label_zplDensity.TabIndex = 6;
            this.label_zplDensity.AutoSize = true;
            this.label_zplDensity.Text = "打印浓度:";
            // 
            // comboBox_zplDensity
            // 
            this.comboBox_zplDensity.FormattingEnabled = true;
            this.comboBox_zplDensity.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_zplDensity.Location = new System.Drawing.Point(113, 90);
            this.comboBox_zplDensity.Name = "comboBox_zplDensity";
            this.comboBox_zplDensity.Size = new System.Drawing.Size(72, 21);
            this.comboBox_zplDensity.TabIndex = 7;
            // 
            // button_zplDensity
            // 
            this.button_zplDensity.Location = new System.Drawing.Point(195, 88);
            this.button_zplDensity.Name = "button_zplDensity";
            this.button_zplDensity.Size = new System.Drawing.Size(80, 26);
            this.button_zplDensity.TabIndex = 8;
            this.button_zplDensity.Text = "设置";
            this.button_zplDensity.UseVisualStyleBackColor = true;
            this.button_zplDensity.Click += new System.EventHandler(this.button_zplDensity_Click);
            // 
            // label_zplDirect
            // 
            this.label_zplDirect.Location = new System.Drawing.Point(10, 128);
            this.label_zplDirect.Name = "label_zplDirect";
            this.label_zplDirect.Size = new System.Drawing.Size(100, 15);
            this.label_zplDirect.TabIndex = 9;
            this.label_zplDirect.AutoSize = true;
            this.label_zplDirect.Text = "打印方向:";
            // 
            // comboBox_zplDirect
            // 
            this.comboBox_zplDirect.Location = new System.Drawing.Point(113, 124);
            this.comboBox_zplDirect.Name = "comboBox_zplDirect";
            this.comboBox_zplDirect.Size = new System.Drawing.Size(72, 21);
            this.comboBox_zplDirect.TabIndex = 10;
            // 
            // button_zplDirect
            // 
            this.button_zplDirect.Location = new System.Drawing.Point(195, 122);
            this.button_zplDirect.Name = "button_zplDirect";
            this.button_zplDirect.Size = new System.Drawing.Size(80, 26);
            this.button_zplDirect.TabIndex = 11;
            this.button_zplDirect.Text = "设置";
            this.button_zplDirect.UseVisualStyleBackColor = true;
            this.button_zplDirect.Click += new System.EventHandler(this.button_zplDirect_Click);
            // 
            // label_zplPaperType
            // 
            this.label_zplPaperType.Location = new System.Drawing.Point(10, 162);
            this.label_zplPaperType.Name = "label_zplPaperType";
            this.label_zplPaperType.Size = new System.Drawing.Size(100, 15);
            this.label_zplPaperType.TabIndex = 12;
            this.label_zplPaperType.AutoSize = true;
            this.label_zplPaperType.Text = "纸张类型:";
            // 
            // comboBox_zplPaperType
            // 
            this.comboBox_zplPaperType.Location = new System.Drawing.Point(113, 158);
            this.comboBox_zplPaperType.Name = "comboBox_zplPaperType";
            this.comboBox_zplPaperType.Size = new System.Drawing.Size(72, 21);
            this.comboBox_zplPaperType.TabIndex = 13;
            // 
            // button_zplPaperType
            // 
            this.button_zplPaperType.Location = new System.Drawing.Point(195, 156);
            this.button_zplPaperType.Name = "button_zplPaperType";
            this.button_zplPaperType.Size = new System.Drawing.Size(80, 26);
            this.button_zplPaperType.TabIndex = 14;
            this.button_zplPaperType.Text = "设置";
            this.button_zplPaperType.UseVisualStyleBackColor = true;
            this.button_zplPaperType.Click += new System.EventHandler(this.button_zplPaperType_Click);
            // 
            // label_TearFunc
            // 
            this.label_TearFunc.Location = new System.Drawing.Point(10, 196);
            this.label_TearFunc.Name = "label_TearFunc";
            this.label_TearFunc.Size = new System.Drawing.Size(100, 15);
            this.label_TearFunc.TabIndex = 15;
            this.label_TearFunc.AutoSize = true;
            this.label_TearFunc.Text = "撕纸方式:";
            // 
            // comboBox_TearFunc
            // 
            this.comboBox_TearFunc.Location = new System.Drawing.Point(113, 192);
            this.comboBox_TearFunc.Name = "comboBox_TearFunc";
            this.comboBox_TearFunc.Size = new System.Drawing.Size(72, 21);
            this.comboBox_TearFunc.TabIndex = 16;
            // 
            // button_TearFunc
            // 
            this.button_TearFunc.Location = new System.Drawing.Point(195, 190);
            this.button_TearFunc.Name = "button_TearFunc";
            this.button_TearFunc.Size = new System.Drawing.Size(80, 26);
            this.button_TearFunc.TabIndex = 17;
            this.button_TearFunc.Text = "设置";
            this.button_TearFunc.UseVisualStyleBackColor = true;
            this.button_TearFunc.Click += new System.EventHandler(this.button_TearFunc_Click);
            // 
            // label_zplTearshift
            // 
            this.label_zplTearshift.Location = new System.Drawing.Point(10, 230);
            this.label_zplTearshift.Name = "label_zplTearshift";
            this.label_zplTearshift.Size = new System.Drawing.Size(100, 15);
            this.label_zplTearshift.TabIndex = 18;
            this.label_zplTearshift.AutoSize = true;
            this.label_zplTearshift.Text = "撕纸偏移:";
            // 
            // textBox_zplTearshift
            // 
            this.textBox_zplTearshift.Location = new System.Drawing.Point(113, 226);
            this.textBox_zplTearshift.Name = "textBox_zplTearshift";
            this.textBox_zplTearshift.Size = new System.Drawing.Size(72, 21);
            this.textBox_zplTearshift.TabIndex = 19;
            this.textBox_zplTearshift.Text = "000";
            // 
            // button_zplTearshift
            // 
            this.button_zplTearshift.Location = new System.Drawing.Point(195, 224);
            this.button_zplTearshift.Name = "button_zplTearshift";
            this.button_zplTearshift.Size = new System.Drawing.Size(80, 26);
            this.button_zplTearshift.TabIndex = 20;
            this.button_zplTearshift.Text = "设置";
            this.button_zplTearshift.UseVisualStyleBackColor = true;
            this.button_zplTearshift.Click += new System.EventHandler(this.button_zplTearshift_Click);
            // 
            // label_zplWidth
            // 
            this.label_zplWidth.Location = new System.Drawing.Point(10, 264);
            this.label_zplWidth.Name = "label_zplWidth";
            this.label_zplWidth.Size = new System.Drawing.Size(100, 15);
            this.label_zplWidth.TabIndex = 21;
            this.label_zplWidth.AutoSize = true;
            this.label_zplWidth.Text = "标签宽度（mm）:";
            // 
            // textBox_zplWidth
            // 
            this.textBox_zplWidth.Location = new System.Drawing.Point(113, 260);
            this.textBox_zplWidth.Name = "textBox_zplWidth";
            this.textBox_zplWidth.Size = new System.Drawing.Size(72, 21);
            this.textBox_zplWidth.TabIndex = 22;
            this.textBox_zplWidth.Text = "40";
            // 
            // button_zplWidth
            // 
            this.button_zplWidth.Location = new System.Drawing.Point(195, 258);
            this.button_zplWidth.Name = "button_zplWidth";
            this.button_zplWidth.Size = new System.Drawing.Size(80, 26);
            this.button_zplWidth.TabIndex = 23;
            this.button_zplWidth.Text = "设置";
            this.button_zplWidth.UseVisualStyleBackColor = true;
            this.button_zplWidth.Click += new System.EventHandler(this.button_zplWidth_Click);
            // 
            // label_zplHeight
            // 
            this.label_zplHeight.Location = new System.Drawing.Point(10, 298);
            this.label_zplHeight.Name = "label_zplHeight";
            this.label_zplHeight.Size = new System.Drawing.Size(100, 15);
            this.label_zplHeight.TabIndex = 24;
            this.label_zplHeight.AutoSize = true;
            this.label_zplHeight.Text = "标签高度（mm）:";
            // 
            // textBox_zplHeight
            // 
            this.textBox_zplHeight.Location = new System.Drawing.Point(113, 294);
            this.textBox_zplHeight.Name = "textBox_zplHeight";
            this.textBox_zplHeight.Size = new System.Drawing.Size(72, 21);
            this.textBox_zplHeight.TabIndex = 25;
            this.textBox_zplHeight.Text = "30";
            // 
            // button_zplHeight
            // 
            this.button_zplHeight.Location = new System.Drawing.Point(195, 292);
            this.button_zplHeight.Name = "button_zplHeight";
            this.button_zplHeight.Size = new System.Drawing.Size(80, 26);
            this.button_zplHeight.TabIndex = 26;
            this.button_zplHeight.Text = "设置";
            this.button_zplHeight.UseVisualStyleBackColor = true;
            this.button_zplHeight.Click += new System.EventHandler(this.button_zplHeight_Click);
            // 
            // groupBox_selectUnit
            // 
            this.groupBox_selectUnit.Controls.Add(this.radioButton_zplMM);
            this.groupBox_selectUnit.Controls.Add(this.radioButton_zplCM);
            this.groupBox_selectUnit.Controls.Add(this.radioButton_zplINCH);
            this.groupBox_selectUnit.Location = new System.Drawing.Point(310, 20);
            this.groupBox_selectUnit.Name = "groupBox_selectUnit";
            this.groupBox_selectUnit.Size = new System.Drawing.Size(260, 56);
            this.groupBox_selectUnit.TabIndex = 1;
            this.groupBox_selectUnit.TabStop = false;
            this.groupBox_selectUnit.Text = "单位";
            // 
            // radioButton_zplMM
            // 
            this.radioButton_zplMM.Location = new System.Drawing.Point(10, 22);
            this.radioButton_zplMM.Name = "radioButton_zplMM";
            this.radioButton_zplMM.Size = new System.Drawing.Size(76, 19);
            this.radioButton_zplMM.TabIndex = 0;
            this.radioButton_zplMM.Checked = true;
            this.radioButton_zplMM.Text = "mm";
            this.radioButton_zplMM.UseVisualStyleBackColor = true;
            this.radioButton_zplMM.CheckedChanged += new System.EventHandler(this.selectUnit);
            // 
            // radioButton_zplCM
            // 
            this.radioButton_zplCM.Location = new System.Drawing.Point(90, 22);
            this.radioButton_zplCM.Name = "radioButton_zplCM";
            this.radioButton_zplCM.Size = new System.Drawing.Size(76, 19);
            this.radioButton_zplCM.TabIndex = 1;
            this.radioButton_zplCM.Text = "cm";
            this.radioButton_zplCM.UseVisualStyleBackColor = true;
            this.radioButton_zplCM.CheckedChanged += new System.EventHandler(this.selectUnit);
            // 
            // radioButton_zplINCH
            // 
            this.radioButton_zplINCH.Location = new System.Drawing.Point(170, 22);
            this.radioButton_zplINCH.Name = "radioButton_zplINCH";
            this.radioButton_zplINCH.Size = new System.Drawing.Size(76, 19);
            this.radioButton_zplINCH.TabIndex = 2;
            this.radioButton_zplINCH.Text = "inch";
            this.radioButton_zplINCH.UseVisualStyleBackColor = true;
            this.radioButton_zplINCH.CheckedChanged += new System.EventHandler(this.selectUnit);
            // 
            // groupBox_selectDpi
            // 
            this.groupBox_selectDpi.Controls.Add(this.radioButton_zpl203dpi);
            this.groupBox_selectDpi.Controls.Add(this.radioButton_zpl300dpi);
            this.groupBox_selectDpi.Location = new System.Drawing.Point(310, 84);
            this.groupBox_selectDpi.Name = "groupBox_selectDpi";
            this.groupBox_selectDpi.Size = new System.Drawing.Size(260, 56);
            this.groupBox_selectDpi.TabIndex = 2;
            this.groupBox_selectDpi.TabStop = false;
            this.groupBox_selectDpi.Text = "分辨率";
            // 
            // radioButton_zpl203dpi
            // 
            this.radioButton_zpl203dpi.Location = new System.Drawing.Point(10, 22);
            this.radioButton_zpl203dpi.Name = "radioButton_zpl203dpi";
            this.radioButton_zpl203dpi.Size = new System.Drawing.Size(100, 19);
            this.radioButton_zpl203dpi.TabIndex = 0;
            this.radioButton_zpl203dpi.Checked = true;
            this.radioButton_zpl203dpi.Text = "203dpi";
            this.radioButton_zpl203dpi.UseVisualStyleBackColor = true;
            // 
            // radioButton_zpl300dpi
            // 
            this.radioButton_zpl300dpi.Location = new System.Drawing.Point(120, 22);
            this.radioButton_zpl300dpi.Name = "radioButton_zpl300dpi";
            this.radioButton_zpl300dpi.Size = new System.Drawing.Size(100, 19);
            this.radioButton_zpl300dpi.TabIndex = 1;
            this.radioButton_zpl300dpi.Text = "300dpi";
            this.radioButton_zpl300dpi.UseVisualStyleBackColor = true;
            // 
            // groupBox_OneClickSet
            // 
            this.groupBox_OneClickSet.Controls.Add(this.button_zplOneSet);
            this.groupBox_OneClickSet.Location = new System.Drawing.Point(310, 148);
            this.groupBox_OneClickSet.Name = "groupBox_OneClickSet";
            this.groupBox_OneClickSet.Size = new System.Drawing.Size(260, 64);
            this.groupBox_OneClickSet.TabIndex = 3;
            this.groupBox_OneClickSet.TabStop = false;
            this.groupBox_OneClickSet.Text = "一键设置";
            // 
            // button_zplOneSet
            // 
            this.button_zplOneSet.Location = new System.Drawing.Point(10, 22);
            this.button_zplOneSet.Name = "button_zplOneSet";
            this.button_zplOneSet.Size = new System.Drawing.Size(240, 32);
            this.button_zplOneSet.TabIndex = 0;
            this.button_zplOneSet.Text = "一键设置全部参数";
            this.button_zplOneSet.UseVisualStyleBackColor = true;
            this.button_zplOneSet.Click += new System.EventHandler(this.button_zplOneSet_Click);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.button_FactoryDefault);
            this.groupBox27.Controls.Add(this.button_zplSelfprint);
            this.groupBox27.Controls.Add(this.button_zplDumpmode);
            this.groupBox27.Location = new System.Drawing.Point(310, 220);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(260, 76);
            this.groupBox27.TabIndex = 4;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "其他";
            // 
            // button_FactoryDefault
            // 
            this.button_FactoryDefault.Location = new System.Drawing.Point(10, 22);
            this.button_FactoryDefault.Name = "button_FactoryDefault";
            this.button_FactoryDefault.Size = new System.Drawing.Size(116, 28);
            this.button_FactoryDefault.TabIndex = 0;
            this.button_FactoryDefault.Text = "恢复出厂";
            this.button_FactoryDefault.UseVisualStyleBackColor = true;
            this.button_FactoryDefault.Click += new System.EventHandler(this.button_FactoryDefault_Click);
            // 
            // button_zplSelfprint
            // 
            this.button_zplSelfprint.Location = new System.Drawing.Point(134, 22);
            this.button_zplSelfprint.Name = "button_zplSelfprint";
            this.button_zplSelfprint.Size = new System.Drawing.Size(116, 28);
            this.button_zplSelfprint.TabIndex = 1;
            this.button_zplSelfprint.Text = "自检页";
            this.button_zplSelfprint.UseVisualStyleBackColor = true;
            this.button_zplSelfprint.Click += new System.EventHandler(this.button_zplSelfprint_Click);
            // 
            // button_zplDumpmode
            // 
            this.button_zplDumpmode.Location = new System.Drawing.Point(10, 50);
            this.button_zplDumpmode.Name = "button_zplDumpmode";
            this.button_zplDumpmode.Size = new System.Drawing.Size(116, 22);
            this.button_zplDumpmode.TabIndex = 2;
            this.button_zplDumpmode.Text = "十六进制模式";
            this.button_zplDumpmode.UseVisualStyleBackColor = true;
            this.button_zplDumpmode.Click += new System.EventHandler(this.button_zplDumpmode_Click);
            // 
            // label_zplPrintTest
            // 
            this.label_zplPrintTest.Location = new System.Drawing.Point(310, 309);
            this.label_zplPrintTest.Name = "label_zplPrintTest";
            this.label_zplPrintTest.Size = new System.Drawing.Size(70, 15);
            this.label_zplPrintTest.TabIndex = 5;
            this.label_zplPrintTest.AutoSize = true;
            this.label_zplPrintTest.Text = "打印份数:";
            // 
            // textBox_zplPrintTest
            // 
            this.textBox_zplPrintTest.Location = new System.Drawing.Point(390, 305);
            this.textBox_zplPrintTest.Name = "textBox_zplPrintTest";
            this.textBox_zplPrintTest.Size = new System.Drawing.Size(60, 21);
            this.textBox_zplPrintTest.TabIndex = 6;
            this.textBox_zplPrintTest.Text = "1";
            // 
            // button_zplPrintTest
            // 
            this.button_zplPrintTest.Location = new System.Drawing.Point(460, 301);
            this.button_zplPrintTest.Name = "button_zplPrintTest";
            this.button_zplPrintTest.Size = new System.Drawing.Size(110, 30);
            this.button_zplPrintTest.TabIndex = 7;
            this.button_zplPrintTest.Text = "打印测试";
            this.button_zplPrintTest.UseVisualStyleBackColor = true;
            this.button_zplPrintTest.Click += new System.EventHandler(this.button_zplPrintTest_Click);
            // 
            // groupBox_zplAdvanceSet
            // 
            this.groupBox_zplAdvanceSet.Controls.Add(this.tabControl3);
            this.groupBox_zplAdvanceSet.Location = new System.Drawing.Point(119, 199);
            this.groupBox_zplAdvanceSet.Name = "groupBox_zplAdvanceSet";
            this.groupBox_zplAdvanceSet.Size = new System.Drawing.Size(970, 530);
            this.groupBox_zplAdvanceSet.TabIndex = 19;
            this.groupBox_zplAdvanceSet.TabStop = false;
            this.groupBox_zplAdvanceSet.Text = "ZPL 高级设置";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabControl3.Controls.Add(this.tabPage14);
            this.tabControl3.Controls.Add(this.tabPage15);
            this.tabControl3.Location = new System.Drawing.Point(8, 18);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Size = new System.Drawing.Size(954, 504);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.textBox_zplsend);
            this.tabPage13.Controls.Add(this.checkBox_zplhex);
            this.tabPage13.Controls.Add(this.label78);
            this.tabPage13.Controls.Add(this.textBox_zplCopies);
            this.tabPage13.Controls.Add(this.label77);
            this.tabPage13.Controls.Add(this.textBox_zplInterval);
            this.tabPage13.Controls.Add(this.button42);
            this.tabPage13.Controls.Add(this.button41);
            this.tabPage13.Controls.Add(this.button_zplfileOpen);
            this.tabPage13.Controls.Add(this.button_zplfileSend);
            this.tabPage13.Controls.Add(this.textBox_zplFilepath);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(946, 478);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Text = "发送";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // textBox_zplsend
            // 
            this.textBox_zplsend.Location = new System.Drawing.Point(10, 10);
            this.textBox_zplsend.Multiline = true;
            this.textBox_zplsend.Name = "textBox_zplsend";
            this.textBox_zplsend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_zplsend.Size = new System.Drawing.Size(600, 380);
            this.textBox_zplsend.TabIndex = 0;
            // 
            // checkBox_zplhex
            // 
            this.checkBox_zplhex.Location = new System.Drawing.Point(620, 12);
            this.checkBox_zplhex.Name = "checkBox_zplhex";
            this.checkBox_zplhex.Size = new System.Drawing.Size(100, 19);
            this.checkBox_zplhex.TabIndex = 1;
            this.checkBox_zplhex.Text = "十六进制";
            this.checkBox_zplhex.UseVisualStyleBackColor = true;
            this.checkBox_zplhex.CheckedChanged += new System.EventHandler(this.checkBox_zplhex_CheckedChanged);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(620, 44);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(90, 15);
            this.label78.TabIndex = 2;
            this.label78.AutoSize = true;
            this.label78.Text = "份数:";
            // 
            // textBox_zplCopies
            // 
            this.textBox_zplCopies.Location = new System.Drawing.Point(714, 38);
            this.textBox_zplCopies.Name = "textBox_zplCopies";
            this.textBox_zplCopies.Size = new System.Drawing.Size(70, 21);
            this.textBox_zplCopies.TabIndex = 3;
            this.textBox_zplCopies.Text = "1";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(620, 72);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(90, 15);
            this.label77.TabIndex = 4;
            this.label77.AutoSize = true;
            this.label77.Text = "间隔(ms):";
            // 
            // textBox_zplInterval
            // 
            this.textBox_zplInterval.Location = new System.Drawing.Point(714, 66);
            this.textBox_zplInterval.Name = "textBox_zplInterval";
            this.textBox_zplInterval.Size = new System.Drawing.Size(70, 21);
            this.textBox_zplInterval.TabIndex = 5;
            this.textBox_zplInterval.Text = "1000";
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(620, 96);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(164, 34);
            this.button42.TabIndex = 6;
            this.button42.Text = "发送";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click_1);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(620, 136);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(164, 28);
            this.button41.TabIndex = 7;
            this.button41.Text = "清空";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click_1);
            // 
            // button_zplfileOpen
            // 
            this.button_zplfileOpen.Location = new System.Drawing.Point(620, 170);
            this.button_zplfileOpen.Name = "button_zplfileOpen";
            this.button_zplfileOpen.Size = new System.Drawing.Size(164, 28);
            this.button_zplfileOpen.TabIndex = 8;
            this.button_zplfileOpen.Text = "打开文件";
            this.button_zplfileOpen.UseVisualStyleBackColor = true;
            this.button_zplfileOpen.Click += new System.EventHandler(this.button_zplfileOpen_Click);
            // 
            // button_zplfileSend
            // 
            this.button_zplfileSend.Location = new System.Drawing.Point(620, 204);
            this.button_zplfileSend.Name = "button_zplfileSend";
            this.button_zplfileSend.Size = new System.Drawing.Size(164, 28);
            this.button_zplfileSend.TabIndex = 9;
            this.button_zplfileSend.Text = "发送文件";
            this.button_zplfileSend.UseVisualStyleBackColor = true;
            this.button_zplfileSend.Click += new System.EventHandler(this.button_zplfileSend_Click);
            // 
            // textBox_zplFilepath
            // 
            this.textBox_zplFilepath.Location = new System.Drawing.Point(10, 398);
            this.textBox_zplFilepath.Multiline = true;
            this.textBox_zplFilepath.Name = "textBox_zplFilepath";
            this.textBox_zplFilepath.ReadOnly = true;
            this.textBox_zplFilepath.Size = new System.Drawing.Size(600, 40);
            this.textBox_zplFilepath.TabIndex = 10;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.button_deletcharacter);
            this.tabPage14.Controls.Add(this.button_printfontlist);
            this.tabPage14.Controls.Add(this.button_selectDownloadFont);
            this.tabPage14.Controls.Add(this.progressBar);
            this.tabPage14.Controls.Add(this.label_Zplfontstate);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(946, 478);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Text = "字体";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // button_deletcharacter
            // 
            this.button_deletcharacter.Location = new System.Drawing.Point(10, 10);
            this.button_deletcharacter.Name = "button_deletcharacter";
            this.button_deletcharacter.Size = new System.Drawing.Size(140, 30);
            this.button_deletcharacter.TabIndex = 0;
            this.button_deletcharacter.Text = "删除字体";
            this.button_deletcharacter.UseVisualStyleBackColor = true;
            this.button_deletcharacter.Click += new System.EventHandler(this.button_deletcharacter_Click);
            // 
            // button_printfontlist
            // 
            this.button_printfontlist.Location = new System.Drawing.Point(160, 10);
            this.button_printfontlist.Name = "button_printfontlist";
            this.button_printfontlist.Size = new System.Drawing.Size(140, 30);
            this.button_printfontlist.TabIndex = 1;
            this.button_printfontlist.Text = "打印字体列表";
            this.button_printfontlist.UseVisualStyleBackColor = true;
            this.button_printfontlist.Click += new System.EventHandler(this.button_printfontlist_Click);
            // 
            // button_selectDownloadFont
            // 
            this.button_selectDownloadFont.Location = new System.Drawing.Point(310, 10);
            this.button_selectDownloadFont.Name = "button_selectDownloadFont";
            this.button_selectDownloadFont.Size = new System.Drawing.Size(140, 30);
            this.button_selectDownloadFont.TabIndex = 2;
            this.button_selectDownloadFont.Text = "下载字体";
            this.button_selectDownloadFont.UseVisualStyleBackColor = true;
            this.button_selectDownloadFont.Click += new System.EventHandler(this.button_selectDownloadFont_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(10, 50);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(440, 18);
            this.progressBar.TabIndex = 3;
            // 
            // label_Zplfontstate
            // 
            this.label_Zplfontstate.Location = new System.Drawing.Point(10, 76);
            this.label_Zplfontstate.Name = "label_Zplfontstate";
            this.label_Zplfontstate.Size = new System.Drawing.Size(300, 15);
            this.label_Zplfontstate.TabIndex = 4;
            this.label_Zplfontstate.AutoSize = true;
            this.label_Zplfontstate.Text = "正在下载字体...";
            this.label_Zplfontstate.Visible = false;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.richTextBox_zplThreshold);
            this.tabPage15.Controls.Add(this.button_zplSetThreshold);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(946, 478);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "阈值";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // richTextBox_zplThreshold
            // 
            this.richTextBox_zplThreshold.Location = new System.Drawing.Point(10, 10);
            this.richTextBox_zplThreshold.Name = "richTextBox_zplThreshold";
            this.richTextBox_zplThreshold.Size = new System.Drawing.Size(400, 100);
            this.richTextBox_zplThreshold.TabIndex = 0;
            // 
            // button_zplSetThreshold
            // 
            this.button_zplSetThreshold.Location = new System.Drawing.Point(420, 10);
            this.button_zplSetThreshold.Name = "button_zplSetThreshold";
            this.button_zplSetThreshold.Size = new System.Drawing.Size(120, 30);
            this.button_zplSetThreshold.TabIndex = 1;
            this.button_zplSetThreshold.Text = "设置阈值";
            this.button_zplSetThreshold.UseVisualStyleBackColor = true;
            this.button_zplSetThreshold.Click += new System.EventHandler(this.button_zplSetThreshold_Click);
            // 
            // groupBox_esc_ip_setting
            // 
            this.groupBox_esc_ip_setting.Controls.Add(this.button_searchprinter_fm1);
            this.groupBox_esc_ip_setting.Controls.Add(this.button19);
            this.groupBox_esc_ip_setting.Controls.Add(this.button_openFm2);
            this.groupBox_esc_ip_setting.Controls.Add(this.listBox_searchip_fm1);
            this.groupBox_esc_ip_setting.Controls.Add(this.listBox_searchprinterip_fm1);
            this.groupBox_esc_ip_setting.Controls.Add(this.label_hit_selectip_MAC);
            this.groupBox_esc_ip_setting.Controls.Add(this.label24);
            this.groupBox_esc_ip_setting.Controls.Add(this.ipAddressControl_udp_setting_ip_fm1);
            this.groupBox_esc_ip_setting.Controls.Add(this.button17);
            this.groupBox_esc_ip_setting.Controls.Add(this.label_laninfo_netmask_r_fm4);
            this.groupBox_esc_ip_setting.Controls.Add(this.ipAddressControl_udp_setting_netmask_fm1);
            this.groupBox_esc_ip_setting.Controls.Add(this.button_netmask_fm2);
            this.groupBox_esc_ip_setting.Controls.Add(this.label_laninfo_gateway);
            this.groupBox_esc_ip_setting.Controls.Add(this.ipAddressControl_udp_setting_gateway_fm1);
            this.groupBox_esc_ip_setting.Controls.Add(this.button_gateway_fm2);
            this.groupBox_esc_ip_setting.Controls.Add(this.checkBox_enable_dhcp);
            this.groupBox_esc_ip_setting.Controls.Add(this.label_timeout_area);
            this.groupBox_esc_ip_setting.Controls.Add(this.textBox_dhcp_timeout);
            this.groupBox_esc_ip_setting.Controls.Add(this.button2);
            this.groupBox_esc_ip_setting.Controls.Add(this.button_ping_test);
            this.groupBox_esc_ip_setting.Controls.Add(this.label_ping_result);
            this.groupBox_esc_ip_setting.Controls.Add(this.button_ping_ip);
            this.groupBox_esc_ip_setting.Controls.Add(this.tabControl4);
            this.groupBox_esc_ip_setting.Location = new System.Drawing.Point(119, 199);
            this.groupBox_esc_ip_setting.Name = "groupBox_esc_ip_setting";
            this.groupBox_esc_ip_setting.Size = new System.Drawing.Size(970, 530);
            this.groupBox_esc_ip_setting.TabIndex = 20;
            this.groupBox_esc_ip_setting.TabStop = false;
            this.groupBox_esc_ip_setting.Text = "网络设置";
            // 
            // button_searchprinter_fm1
            // 
            this.button_searchprinter_fm1.Location = new System.Drawing.Point(10, 20);
            this.button_searchprinter_fm1.Name = "button_searchprinter_fm1";
            this.button_searchprinter_fm1.Size = new System.Drawing.Size(120, 30);
            this.button_searchprinter_fm1.TabIndex = 0;
            this.button_searchprinter_fm1.Text = "搜索打印机";
            this.button_searchprinter_fm1.UseVisualStyleBackColor = true;
            this.button_searchprinter_fm1.Click += new System.EventHandler(this.button_searchprinter_fm1_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(140, 20);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(120, 30);
            this.button19.TabIndex = 1;
            this.button19.Text = "搜索WiFi模块";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click_1);
            // 
            // button_openFm2
            // 
            this.button_openFm2.Location = new System.Drawing.Point(270, 20);
            this.button_openFm2.Name = "button_openFm2";
            this.button_openFm2.Size = new System.Drawing.Size(120, 30);
            this.button_openFm2.TabIndex = 2;
            this.button_openFm2.Text = "IP搜索窗口";
            this.button_openFm2.UseVisualStyleBackColor = true;
            this.button_openFm2.Click += new System.EventHandler(this.button_openFm2_Click);
            // 
            // listBox_searchip_fm1
            // 
            this.listBox_searchip_fm1.FormattingEnabled = true;
            this.listBox_searchip_fm1.ItemHeight = 12;
            this.listBox_searchip_fm1.Location = new System.Drawing.Point(10, 56);
            this.listBox_searchip_fm1.Name = "listBox_searchip_fm1";
            this.listBox_searchip_fm1.Size = new System.Drawing.Size(200, 160);
            this.listBox_searchip_fm1.TabIndex = 3;
            this.listBox_searchip_fm1.SelectedIndexChanged += new System.EventHandler(this.listBox_searchip_fm1_SelectedIndexChanged);
            // 
            // listBox_searchprinterip_fm1
            // 
            this.listBox_searchprinterip_fm1.FormattingEnabled = true;
            this.listBox_searchprinterip_fm1.ItemHeight = 12;
            this.listBox_searchprinterip_fm1.Location = new System.Drawing.Point(220, 56);
            this.listBox_searchprinterip_fm1.Name = "listBox_searchprinterip_fm1";
            this.listBox_searchprinterip_fm1.Size = new System.Drawing.Size(230, 160);
            this.listBox_searchprinterip_fm1.TabIndex = 4;
            // 
            // label_hit_selectip_MAC
            // 
            this.label_hit_selectip_MAC.Location = new System.Drawing.Point(10, 224);
            this.label_hit_selectip_MAC.Name = "label_hit_selectip_MAC";
            this.label_hit_selectip_MAC.Size = new System.Drawing.Size(440, 15);
            this.label_hit_selectip_MAC.TabIndex = 5;
            this.label_hit_selectip_MAC.AutoSize = true;
            this.label_hit_selectip_MAC.Text = "当前选择IP的MAC地址: ";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 254);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 15);
            this.label24.TabIndex = 6;
            this.label24.AutoSize = true;
            this.label24.Text = "IP地址:";
            // 
            // ipAddressControl_udp_setting_ip_fm1
            // 
            this.ipAddressControl_udp_setting_ip_fm1.Location = new System.Drawing.Point(94, 250);
            this.ipAddressControl_udp_setting_ip_fm1.Name = "ipAddressControl_udp_setting_ip_fm1";
            this.ipAddressControl_udp_setting_ip_fm1.Size = new System.Drawing.Size(150, 21);
            this.ipAddressControl_udp_setting_ip_fm1.TabIndex = 7;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(254, 248);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(90, 26);
            this.button17.TabIndex = 8;
            this.button17.Text = "设置";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click_1);
            // 
            // label_laninfo_netmask_r_fm4
            // 
            this.label_laninfo_netmask_r_fm4.Location = new System.Drawing.Point(10, 286);
            this.label_laninfo_netmask_r_fm4.Name = "label_laninfo_netmask_r_fm4";
            this.label_laninfo_netmask_r_fm4.Size = new System.Drawing.Size(80, 15);
            this.label_laninfo_netmask_r_fm4.TabIndex = 9;
            this.label_laninfo_netmask_r_fm4.AutoSize = true;
            this.label_laninfo_netmask_r_fm4.Text = "子网掩码:";
            // 
            // ipAddressControl_udp_setting_netmask_fm1
            // 
            this.ipAddressControl_udp_setting_netmask_fm1.Location = new System.Drawing.Point(94, 282);
            this.ipAddressControl_udp_setting_netmask_fm1.Name = "ipAddressControl_udp_setting_netmask_fm1";
            this.ipAddressControl_udp_setting_netmask_fm1.Size = new System.Drawing.Size(150, 21);
            this.ipAddressControl_udp_setting_netmask_fm1.TabIndex = 10;
            // 
            // button_netmask_fm2
            // 
            this.button_netmask_fm2.Location = new System.Drawing.Point(254, 280);
            this.button_netmask_fm2.Name = "button_netmask_fm2";
            this.button_netmask_fm2.Size = new System.Drawing.Size(90, 26);
            this.button_netmask_fm2.TabIndex = 11;
            this.button_netmask_fm2.Text = "设置";
            this.button_netmask_fm2.UseVisualStyleBackColor = true;
            this.button_netmask_fm2.Click += new System.EventHandler(this.button_netmask_fm2_Click);
            // 
            // label_laninfo_gateway
            // 
            this.label_laninfo_gateway.Location = new System.Drawing.Point(10, 318);
            this.label_laninfo_gateway.Name = "label_laninfo_gateway";
            this.label_laninfo_gateway.Size = new System.Drawing.Size(80, 15);
            this.label_laninfo_gateway.TabIndex = 12;
            this.label_laninfo_gateway.AutoSize = true;
            this.label_laninfo_gateway.Text = "网关:";
            // 
            // ipAddressControl_udp_setting_gateway_fm1
            // 
            this.ipAddressControl_udp_setting_gateway_fm1.Location = new System.Drawing.Point(94, 314);
            this.ipAddressControl_udp_setting_gateway_fm1.Name = "ipAddressControl_udp_setting_gateway_fm1";
            this.ipAddressControl_udp_setting_gateway_fm1.Size = new System.Drawing.Size(150, 21);
            this.ipAddressControl_udp_setting_gateway_fm1.TabIndex = 13;
            // 
            // button_gateway_fm2
            // 
            this.button_gateway_fm2.Location = new System.Drawing.Point(254, 312);
            this.button_gateway_fm2.Name = "button_gateway_fm2";
            this.button_gateway_fm2.Size = new System.Drawing.Size(90, 26);
            this.button_gateway_fm2.TabIndex = 14;
            this.button_gateway_fm2.Text = "设置";
            this.button_gateway_fm2.UseVisualStyleBackColor = true;
            this.button_gateway_fm2.Click += new System.EventHandler(this.button_gateway_fm2_Click);
            // 
            // checkBox_enable_dhcp
            // 
            this.checkBox_enable_dhcp.Location = new System.Drawing.Point(10, 350);
            this.checkBox_enable_dhcp.Name = "checkBox_enable_dhcp";
            this.checkBox_enable_dhcp.Size = new System.Drawing.Size(90, 19);
            this.checkBox_enable_dhcp.TabIndex = 15;
            this.checkBox_enable_dhcp.Text = "启用DHCP";
            this.checkBox_enable_dhcp.UseVisualStyleBackColor = true;
            this.checkBox_enable_dhcp.CheckedChanged += new System.EventHandler(this.checkBox_enable_dhcp_CheckedChanged);
            // 
            // label_timeout_area
            // 
            this.label_timeout_area.Location = new System.Drawing.Point(110, 352);
            this.label_timeout_area.Name = "label_timeout_area";
            this.label_timeout_area.Size = new System.Drawing.Size(90, 15);
            this.label_timeout_area.TabIndex = 16;
            this.label_timeout_area.AutoSize = true;
            this.label_timeout_area.Text = "DHCP超时:";
            // 
            // textBox_dhcp_timeout
            // 
            this.textBox_dhcp_timeout.Location = new System.Drawing.Point(204, 348);
            this.textBox_dhcp_timeout.Name = "textBox_dhcp_timeout";
            this.textBox_dhcp_timeout.Size = new System.Drawing.Size(40, 21);
            this.textBox_dhcp_timeout.TabIndex = 17;
            this.textBox_dhcp_timeout.Text = "10";
            this.textBox_dhcp_timeout.Enabled = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(254, 344);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(190, 30);
            this.button2.TabIndex = 18;
            this.button2.Text = "全部设置并重启";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button_ping_test
            // 
            this.button_ping_test.Location = new System.Drawing.Point(10, 386);
            this.button_ping_test.Name = "button_ping_test";
            this.button_ping_test.Size = new System.Drawing.Size(150, 30);
            this.button_ping_test.TabIndex = 19;
            this.button_ping_test.Text = "检查IP是否被占用";
            this.button_ping_test.UseVisualStyleBackColor = true;
            this.button_ping_test.Click += new System.EventHandler(this.button_ping_test_Click);
            // 
            // label_ping_result
            // 
            this.label_ping_result.Location = new System.Drawing.Point(170, 394);
            this.label_ping_result.Name = "label_ping_result";
            this.label_ping_result.Size = new System.Drawing.Size(200, 15);
            this.label_ping_result.TabIndex = 20;
            this.label_ping_result.AutoSize = true;
            this.label_ping_result.Text = "";
            // 
            // button_ping_ip
            // 
            this.button_ping_ip.Location = new System.Drawing.Point(10, 422);
            this.button_ping_ip.Name = "button_ping_ip";
            this.button_ping_ip.Size = new System.Drawing.Size(150, 30);
            this.button_ping_ip.TabIndex = 21;
            this.button_ping_ip.Text = "Ping";
            this.button_ping_ip.UseVisualStyleBackColor = true;
            this.button_ping_ip.Click += new System.EventHandler(this.button_ping_ip_Click);
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage19);
            this.tabControl4.Controls.Add(this.tabPage16);
            this.tabControl4.Controls.Add(this.tabPage17);
            this.tabControl4.Controls.Add(this.tabPage18);
            this.tabControl4.Controls.Add(this.tabPage21);
            this.tabControl4.Controls.Add(this.tabPage22);
            this.tabControl4.Location = new System.Drawing.Point(460, 18);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.Size = new System.Drawing.Size(500, 504);
            this.tabControl4.TabIndex = 22;
            this.tabControl4.Click += new System.EventHandler(this.tabControl4_Click);
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.label76);
            this.tabPage19.Controls.Add(this.textBox_sppBluetooth_name);
            this.tabPage19.Controls.Add(this.label75);
            this.tabPage19.Controls.Add(this.textBox_bleBluetooth_name);
            this.tabPage19.Controls.Add(this.button_Bluetooth_name);
            this.tabPage19.Controls.Add(this.label80);
            this.tabPage19.Controls.Add(this.textBox_pincode);
            this.tabPage19.Controls.Add(this.button_pincode);
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(492, 478);
            this.tabPage19.TabIndex = 0;
            this.tabPage19.Text = "蓝牙";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(10, 18);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(90, 15);
            this.label76.TabIndex = 0;
            this.label76.AutoSize = true;
            this.label76.Text = "SPP名称:";
            // 
            // textBox_sppBluetooth_name
            // 
            this.textBox_sppBluetooth_name.Location = new System.Drawing.Point(104, 12);
            this.textBox_sppBluetooth_name.Name = "textBox_sppBluetooth_name";
            this.textBox_sppBluetooth_name.Size = new System.Drawing.Size(180, 21);
            this.textBox_sppBluetooth_name.TabIndex = 1;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(10, 48);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(90, 15);
            this.label75.TabIndex = 2;
            this.label75.AutoSize = true;
            this.label75.Text = "BLE名称:";
            // 
            // textBox_bleBluetooth_name
            // 
            this.textBox_bleBluetooth_name.Location = new System.Drawing.Point(104, 42);
            this.textBox_bleBluetooth_name.Name = "textBox_bleBluetooth_name";
            this.textBox_bleBluetooth_name.Size = new System.Drawing.Size(180, 21);
            this.textBox_bleBluetooth_name.TabIndex = 3;
            // 
            // button_Bluetooth_name
            // 
            this.button_Bluetooth_name.Location = new System.Drawing.Point(294, 40);
            this.button_Bluetooth_name.Name = "button_Bluetooth_name";
            this.button_Bluetooth_name.Size = new System.Drawing.Size(90, 26);
            this.button_Bluetooth_name.TabIndex = 4;
            this.button_Bluetooth_name.Text = "设置名称";
            this.button_Bluetooth_name.UseVisualStyleBackColor = true;
            this.button_Bluetooth_name.Click += new System.EventHandler(this.button_Bluetooth_name_Click);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(10, 84);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 15);
            this.label80.TabIndex = 5;
            this.label80.AutoSize = true;
            this.label80.Text = "PIN码:";
            // 
            // textBox_pincode
            // 
            this.textBox_pincode.Location = new System.Drawing.Point(104, 78);
            this.textBox_pincode.Name = "textBox_pincode";
            this.textBox_pincode.Size = new System.Drawing.Size(180, 21);
            this.textBox_pincode.TabIndex = 6;
            this.textBox_pincode.Text = "1234";
            // 
            // button_pincode
            // 
            this.button_pincode.Location = new System.Drawing.Point(294, 76);
            this.button_pincode.Name = "button_pincode";
            this.button_pincode.Size = new System.Drawing.Size(90, 26);
            this.button_pincode.TabIndex = 7;
            this.button_pincode.Text = "设置PIN";
            this.button_pincode.UseVisualStyleBackColor = true;
            this.button_pincode.Click += new System.EventHandler(this.button_pincode_Click);
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label149);
            this.tabPage16.Controls.Add(this.ipAddressControl_same_segment_subnet_mask);
            this.tabPage16.Controls.Add(this.button__same_segment_subnet_mask);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(492, 478);
            this.tabPage16.TabIndex = 1;
            this.tabPage16.Text = "子网掩码";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(10, 18);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(90, 15);
            this.label149.TabIndex = 0;
            this.label149.AutoSize = true;
            this.label149.Text = "子网掩码:";
            // 
            // ipAddressControl_same_segment_subnet_mask
            // 
            this.ipAddressControl_same_segment_subnet_mask.Location = new System.Drawing.Point(104, 14);
            this.ipAddressControl_same_segment_subnet_mask.Name = "ipAddressControl_same_segment_subnet_mask";
            this.ipAddressControl_same_segment_subnet_mask.Size = new System.Drawing.Size(150, 21);
            this.ipAddressControl_same_segment_subnet_mask.TabIndex = 1;
            this.ipAddressControl_same_segment_subnet_mask.Text = "255.255.255.0";
            // 
            // button__same_segment_subnet_mask
            // 
            this.button__same_segment_subnet_mask.Location = new System.Drawing.Point(264, 12);
            this.button__same_segment_subnet_mask.Name = "button__same_segment_subnet_mask";
            this.button__same_segment_subnet_mask.Size = new System.Drawing.Size(90, 26);
            this.button__same_segment_subnet_mask.TabIndex = 2;
            this.button__same_segment_subnet_mask.Text = "设置";
            this.button__same_segment_subnet_mask.UseVisualStyleBackColor = true;
            this.button__same_segment_subnet_mask.Click += new System.EventHandler(this.button__same_segment_subnet_mask_Click);
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.label148);
            this.tabPage17.Controls.Add(this.ipAddressControl_same_segment_gateway);
            this.tabPage17.Controls.Add(this.button__same_segment_gateway);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(492, 478);
            this.tabPage17.TabIndex = 2;
            this.tabPage17.Text = "网关";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(10, 18);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(90, 15);
            this.label148.TabIndex = 0;
            this.label148.AutoSize = true;
            this.label148.Text = "网关:";
            // 
            // ipAddressControl_same_segment_gateway
            // 
            this.ipAddressControl_same_segment_gateway.Location = new System.Drawing.Point(104, 14);
            this.ipAddressControl_same_segment_gateway.Name = "ipAddressControl_same_segment_gateway";
            this.ipAddressControl_same_segment_gateway.Size = new System.Drawing.Size(150, 21);
            this.ipAddressControl_same_segment_gateway.TabIndex = 1;
            // 
            // button__same_segment_gateway
            // 
            this.button__same_segment_gateway.Location = new System.Drawing.Point(264, 12);
            this.button__same_segment_gateway.Name = "button__same_segment_gateway";
            this.button__same_segment_gateway.Size = new System.Drawing.Size(90, 26);
            this.button__same_segment_gateway.TabIndex = 2;
            this.button__same_segment_gateway.Text = "设置";
            this.button__same_segment_gateway.UseVisualStyleBackColor = true;
            this.button__same_segment_gateway.Click += new System.EventHandler(this.button__same_segment_gateway_Click);
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.label5);
            this.tabPage18.Controls.Add(this.ipAddressControl2);
            this.tabPage18.Controls.Add(this.button_set_ip);
            this.tabPage18.Controls.Add(this.cB_enable_dhcp);
            this.tabPage18.Controls.Add(this.button_one_click_setup_ALLIP);
            this.tabPage18.Controls.Add(this.label_Note);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(492, 478);
            this.tabPage18.TabIndex = 3;
            this.tabPage18.Text = "IP设置";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 15);
            this.label5.TabIndex = 0;
            this.label5.AutoSize = true;
            this.label5.Text = "IP地址:";
            // 
            // ipAddressControl2
            // 
            this.ipAddressControl2.Location = new System.Drawing.Point(104, 14);
            this.ipAddressControl2.Name = "ipAddressControl2";
            this.ipAddressControl2.Size = new System.Drawing.Size(150, 21);
            this.ipAddressControl2.TabIndex = 1;
            // 
            // button_set_ip
            // 
            this.button_set_ip.Location = new System.Drawing.Point(264, 12);
            this.button_set_ip.Name = "button_set_ip";
            this.button_set_ip.Size = new System.Drawing.Size(90, 26);
            this.button_set_ip.TabIndex = 2;
            this.button_set_ip.Text = "设置IP";
            this.button_set_ip.UseVisualStyleBackColor = true;
            this.button_set_ip.Click += new System.EventHandler(this.button2_Click);
            // 
            // cB_enable_dhcp
            // 
            this.cB_enable_dhcp.Location = new System.Drawing.Point(10, 50);
            this.cB_enable_dhcp.Name = "cB_enable_dhcp";
            this.cB_enable_dhcp.Size = new System.Drawing.Size(200, 19);
            this.cB_enable_dhcp.TabIndex = 3;
            this.cB_enable_dhcp.Text = "DHCP(自动获取)";
            this.cB_enable_dhcp.UseVisualStyleBackColor = true;
            this.cB_enable_dhcp.CheckedChanged += new System.EventHandler(this.cB_enable_dhcp_CheckedChanged);
            // 
            // button_one_click_setup_ALLIP
            // 
            this.button_one_click_setup_ALLIP.Location = new System.Drawing.Point(10, 78);
            this.button_one_click_setup_ALLIP.Name = "button_one_click_setup_ALLIP";
            this.button_one_click_setup_ALLIP.Size = new System.Drawing.Size(344, 30);
            this.button_one_click_setup_ALLIP.TabIndex = 4;
            this.button_one_click_setup_ALLIP.Text = "一键设置IP、子网掩码、网关";
            this.button_one_click_setup_ALLIP.UseVisualStyleBackColor = true;
            this.button_one_click_setup_ALLIP.Click += new System.EventHandler(this.button_one_click_setup_ALLIP_Click);
            // 
            // label_Note
            // 
            this.label_Note.Location = new System.Drawing.Point(10, 116);
            this.label_Note.Name = "label_Note";
            this.label_Note.Size = new System.Drawing.Size(470, 15);
            this.label_Note.TabIndex = 5;
            this.label_Note.AutoSize = true;
            this.label_Note.Text = "子网掩码和网关取自“子网掩码”和“网关”页";
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.label167);
            this.tabPage21.Controls.Add(this.comboBox1);
            this.tabPage21.Controls.Add(this.groupBox24);
            this.tabPage21.Controls.Add(this.groupBox28);
            this.tabPage21.Controls.Add(this.groupBox26);
            this.tabPage21.Location = new System.Drawing.Point(4, 22);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage21.Size = new System.Drawing.Size(492, 478);
            this.tabPage21.TabIndex = 4;
            this.tabPage21.Text = "WiFi(票据)";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(10, 16);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(60, 15);
            this.label167.TabIndex = 0;
            this.label167.AutoSize = true;
            this.label167.Text = "模式:";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "AP",
            "STA",
            "AP+STA"});
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(74, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_3);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label168);
            this.groupBox24.Controls.Add(this.APName);
            this.groupBox24.Controls.Add(this.label169);
            this.groupBox24.Controls.Add(this.Encryption);
            this.groupBox24.Controls.Add(this.label170);
            this.groupBox24.Controls.Add(this.APPassword);
            this.groupBox24.Controls.Add(this.label171);
            this.groupBox24.Controls.Add(this.APIP);
            this.groupBox24.Controls.Add(this.APSeting);
            this.groupBox24.Location = new System.Drawing.Point(10, 42);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(470, 240);
            this.groupBox24.TabIndex = 2;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "AP模式";
            // 
            // label168
            // 
            this.label168.Location = new System.Drawing.Point(10, 26);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(90, 15);
            this.label168.TabIndex = 0;
            this.label168.AutoSize = true;
            this.label168.Text = "AP名称:";
            // 
            // APName
            // 
            this.APName.Location = new System.Drawing.Point(104, 22);
            this.APName.Name = "APName";
            this.APName.Size = new System.Drawing.Size(180, 21);
            this.APName.TabIndex = 1;
            // 
            // label169
            // 
            this.label169.Location = new System.Drawing.Point(10, 56);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(90, 15);
            this.label169.TabIndex = 2;
            this.label169.AutoSize = true;
            this.label169.Text = "加密方式:";
            // 
            // Encryption
            // 
            this.Encryption.FormattingEnabled = true;
            this.Encryption.Items.AddRange(new object[] {
            "0: 开放无加密",
            "1: 开放WEP-H",
            "2: 开放WEP-A",
            "3: 共享WEP-H",
            "4: 共享WEP-A",
            "5: WPAPSK TKIP",
            "6: WPAPSK AES",
            "7: WPA2PSK TKIP",
            "8: WPA2PSK AES"});
            this.Encryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Encryption.Location = new System.Drawing.Point(104, 52);
            this.Encryption.Name = "Encryption";
            this.Encryption.Size = new System.Drawing.Size(180, 21);
            this.Encryption.TabIndex = 3;
            this.Encryption.SelectedIndexChanged += new System.EventHandler(this.Encryption_SelectedIndexChanged);
            // 
            // label170
            // 
            this.label170.Location = new System.Drawing.Point(10, 86);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(90, 15);
            this.label170.TabIndex = 4;
            this.label170.AutoSize = true;
            this.label170.Text = "AP密码:";
            // 
            // APPassword
            // 
            this.APPassword.Location = new System.Drawing.Point(104, 82);
            this.APPassword.Name = "APPassword";
            this.APPassword.Size = new System.Drawing.Size(180, 21);
            this.APPassword.TabIndex = 5;
            // 
            // label171
            // 
            this.label171.Location = new System.Drawing.Point(10, 116);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(90, 15);
            this.label171.TabIndex = 6;
            this.label171.AutoSize = true;
            this.label171.Text = "AP IP:";
            // 
            // APIP
            // 
            this.APIP.Location = new System.Drawing.Point(104, 112);
            this.APIP.Name = "APIP";
            this.APIP.Size = new System.Drawing.Size(180, 21);
            this.APIP.TabIndex = 7;
            this.APIP.Text = "192.168.4.1";
            // 
            // APSeting
            // 
            this.APSeting.Location = new System.Drawing.Point(104, 146);
            this.APSeting.Name = "APSeting";
            this.APSeting.Size = new System.Drawing.Size(120, 30);
            this.APSeting.TabIndex = 8;
            this.APSeting.Text = "设置AP";
            this.APSeting.UseVisualStyleBackColor = true;
            this.APSeting.Click += new System.EventHandler(this.APSeting_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label184);
            this.groupBox28.Controls.Add(this.STAName);
            this.groupBox28.Controls.Add(this.button_WIFI3);
            this.groupBox28.Controls.Add(this.label185);
            this.groupBox28.Controls.Add(this.STAPSD);
            this.groupBox28.Controls.Add(this.rdoDhcpOpen);
            this.groupBox28.Controls.Add(this.rdoDhcpClose);
            this.groupBox28.Controls.Add(this.label192);
            this.groupBox28.Controls.Add(this.txtIP);
            this.groupBox28.Controls.Add(this.label193);
            this.groupBox28.Controls.Add(this.txtMask);
            this.groupBox28.Controls.Add(this.label194);
            this.groupBox28.Controls.Add(this.txtGateway);
            this.groupBox28.Controls.Add(this.STASetting);
            this.groupBox28.Location = new System.Drawing.Point(10, 42);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(470, 260);
            this.groupBox28.TabIndex = 3;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "STA模式";
            this.groupBox28.Visible = false;
            // 
            // label184
            // 
            this.label184.Location = new System.Drawing.Point(10, 26);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(90, 15);
            this.label184.TabIndex = 0;
            this.label184.AutoSize = true;
            this.label184.Text = "WiFi名称:";
            // 
            // STAName
            // 
            this.STAName.Location = new System.Drawing.Point(104, 22);
            this.STAName.Name = "STAName";
            this.STAName.Size = new System.Drawing.Size(180, 21);
            this.STAName.TabIndex = 1;
            // 
            // button_WIFI3
            // 
            this.button_WIFI3.Location = new System.Drawing.Point(294, 20);
            this.button_WIFI3.Name = "button_WIFI3";
            this.button_WIFI3.Size = new System.Drawing.Size(90, 26);
            this.button_WIFI3.TabIndex = 2;
            this.button_WIFI3.Text = "扫描";
            this.button_WIFI3.UseVisualStyleBackColor = true;
            this.button_WIFI3.Click += new System.EventHandler(this.button_WIFI3_Click);
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(10, 56);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(90, 15);
            this.label185.TabIndex = 3;
            this.label185.AutoSize = true;
            this.label185.Text = "WiFi密码:";
            // 
            // STAPSD
            // 
            this.STAPSD.Location = new System.Drawing.Point(104, 52);
            this.STAPSD.Name = "STAPSD";
            this.STAPSD.Size = new System.Drawing.Size(180, 21);
            this.STAPSD.TabIndex = 4;
            // 
            // rdoDhcpOpen
            // 
            this.rdoDhcpOpen.Location = new System.Drawing.Point(104, 82);
            this.rdoDhcpOpen.Name = "rdoDhcpOpen";
            this.rdoDhcpOpen.Size = new System.Drawing.Size(90, 19);
            this.rdoDhcpOpen.TabIndex = 5;
            this.rdoDhcpOpen.Checked = true;
            this.rdoDhcpOpen.Text = "DHCP";
            this.rdoDhcpOpen.UseVisualStyleBackColor = true;
            this.rdoDhcpOpen.CheckedChanged += new System.EventHandler(this.DhcpRadio_CheckedChanged);
            // 
            // rdoDhcpClose
            // 
            this.rdoDhcpClose.Location = new System.Drawing.Point(200, 82);
            this.rdoDhcpClose.Name = "rdoDhcpClose";
            this.rdoDhcpClose.Size = new System.Drawing.Size(90, 19);
            this.rdoDhcpClose.TabIndex = 6;
            this.rdoDhcpClose.Text = "静态IP";
            this.rdoDhcpClose.UseVisualStyleBackColor = true;
            this.rdoDhcpClose.CheckedChanged += new System.EventHandler(this.DhcpRadio_CheckedChanged);
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(10, 114);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(90, 15);
            this.label192.TabIndex = 7;
            this.label192.AutoSize = true;
            this.label192.Text = "IP地址:";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(104, 110);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(180, 21);
            this.txtIP.TabIndex = 8;
            this.txtIP.Enabled = false;
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(10, 144);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(90, 15);
            this.label193.TabIndex = 9;
            this.label193.AutoSize = true;
            this.label193.Text = "子网掩码:";
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(104, 140);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(180, 21);
            this.txtMask.TabIndex = 10;
            this.txtMask.Enabled = false;
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(10, 174);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(90, 15);
            this.label194.TabIndex = 11;
            this.label194.AutoSize = true;
            this.label194.Text = "网关:";
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(104, 170);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(180, 21);
            this.txtGateway.TabIndex = 12;
            this.txtGateway.Enabled = false;
            // 
            // STASetting
            // 
            this.STASetting.Location = new System.Drawing.Point(104, 204);
            this.STASetting.Name = "STASetting";
            this.STASetting.Size = new System.Drawing.Size(120, 30);
            this.STASetting.TabIndex = 13;
            this.STASetting.Text = "设置STA";
            this.STASetting.UseVisualStyleBackColor = true;
            this.STASetting.Click += new System.EventHandler(this.STASetting_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label176);
            this.groupBox26.Controls.Add(this.APNameP);
            this.groupBox26.Controls.Add(this.label177);
            this.groupBox26.Controls.Add(this.EncryptionP);
            this.groupBox26.Controls.Add(this.label178);
            this.groupBox26.Controls.Add(this.APPasswordP);
            this.groupBox26.Controls.Add(this.label179);
            this.groupBox26.Controls.Add(this.APIPP);
            this.groupBox26.Controls.Add(this.label180);
            this.groupBox26.Controls.Add(this.STANameP);
            this.groupBox26.Controls.Add(this.button_WIFI2);
            this.groupBox26.Controls.Add(this.label181);
            this.groupBox26.Controls.Add(this.STAPSDP);
            this.groupBox26.Controls.Add(this.rdoDhcpOpen1);
            this.groupBox26.Controls.Add(this.rdoDhcpClose1);
            this.groupBox26.Controls.Add(this.label196);
            this.groupBox26.Controls.Add(this.txtIP1);
            this.groupBox26.Controls.Add(this.label197);
            this.groupBox26.Controls.Add(this.txtMask1);
            this.groupBox26.Controls.Add(this.label198);
            this.groupBox26.Controls.Add(this.txtGateway1);
            this.groupBox26.Controls.Add(this.APSTAseting);
            this.groupBox26.Location = new System.Drawing.Point(10, 42);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(470, 420);
            this.groupBox26.TabIndex = 4;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "AP+STA模式";
            this.groupBox26.Visible = false;
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(10, 26);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(90, 15);
            this.label176.TabIndex = 0;
            this.label176.AutoSize = true;
            this.label176.Text = "AP名称:";
            // 
            // APNameP
            // 
            this.APNameP.Location = new System.Drawing.Point(104, 22);
            this.APNameP.Name = "APNameP";
            this.APNameP.Size = new System.Drawing.Size(180, 21);
            this.APNameP.TabIndex = 1;
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(10, 56);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(90, 15);
            this.label177.TabIndex = 2;
            this.label177.AutoSize = true;
            this.label177.Text = "加密方式:";
            // 
            // EncryptionP
            // 
            this.EncryptionP.FormattingEnabled = true;
            this.EncryptionP.Items.AddRange(new object[] {
            "0: 开放无加密",
            "1: 开放WEP-H",
            "2: 开放WEP-A",
            "3: 共享WEP-H",
            "4: 共享WEP-A",
            "5: WPAPSK TKIP",
            "6: WPAPSK AES",
            "7: WPA2PSK TKIP",
            "8: WPA2PSK AES"});
            this.EncryptionP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EncryptionP.Location = new System.Drawing.Point(104, 52);
            this.EncryptionP.Name = "EncryptionP";
            this.EncryptionP.Size = new System.Drawing.Size(180, 21);
            this.EncryptionP.TabIndex = 3;
            this.EncryptionP.SelectedIndexChanged += new System.EventHandler(this.EncryptionP_SelectedIndexChanged);
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(10, 86);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(90, 15);
            this.label178.TabIndex = 4;
            this.label178.AutoSize = true;
            this.label178.Text = "AP密码:";
            // 
            // APPasswordP
            // 
            this.APPasswordP.Location = new System.Drawing.Point(104, 82);
            this.APPasswordP.Name = "APPasswordP";
            this.APPasswordP.Size = new System.Drawing.Size(180, 21);
            this.APPasswordP.TabIndex = 5;
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(10, 116);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(90, 15);
            this.label179.TabIndex = 6;
            this.label179.AutoSize = true;
            this.label179.Text = "AP IP:";
            // 
            // APIPP
            // 
            this.APIPP.Location = new System.Drawing.Point(104, 112);
            this.APIPP.Name = "APIPP";
            this.APIPP.Size = new System.Drawing.Size(180, 21);
            this.APIPP.TabIndex = 7;
            this.APIPP.Text = "192.168.4.1";
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(10, 154);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(90, 15);
            this.label180.TabIndex = 8;
            this.label180.AutoSize = true;
            this.label180.Text = "WiFi名称:";
            // 
            // STANameP
            // 
            this.STANameP.Location = new System.Drawing.Point(104, 150);
            this.STANameP.Name = "STANameP";
            this.STANameP.Size = new System.Drawing.Size(180, 21);
            this.STANameP.TabIndex = 9;
            // 
            // button_WIFI2
            // 
            this.button_WIFI2.Location = new System.Drawing.Point(294, 148);
            this.button_WIFI2.Name = "button_WIFI2";
            this.button_WIFI2.Size = new System.Drawing.Size(90, 26);
            this.button_WIFI2.TabIndex = 10;
            this.button_WIFI2.Text = "扫描";
            this.button_WIFI2.UseVisualStyleBackColor = true;
            this.button_WIFI2.Click += new System.EventHandler(this.button_WIFI2_Click);
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(10, 184);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(90, 15);
            this.label181.TabIndex = 11;
            this.label181.AutoSize = true;
            this.label181.Text = "WiFi密码:";
            // 
            // STAPSDP
            // 
            this.STAPSDP.Location = new System.Drawing.Point(104, 180);
            this.STAPSDP.Name = "STAPSDP";
            this.STAPSDP.Size = new System.Drawing.Size(180, 21);
            this.STAPSDP.TabIndex = 12;
            // 
            // rdoDhcpOpen1
            // 
            this.rdoDhcpOpen1.Location = new System.Drawing.Point(104, 210);
            this.rdoDhcpOpen1.Name = "rdoDhcpOpen1";
            this.rdoDhcpOpen1.Size = new System.Drawing.Size(90, 19);
            this.rdoDhcpOpen1.TabIndex = 13;
            this.rdoDhcpOpen1.Checked = true;
            this.rdoDhcpOpen1.Text = "DHCP";
            this.rdoDhcpOpen1.UseVisualStyleBackColor = true;
            this.rdoDhcpOpen1.CheckedChanged += new System.EventHandler(this.DhcpRadio_CheckedChanged1);
            // 
            // rdoDhcpClose1
            // 
            this.rdoDhcpClose1.Location = new System.Drawing.Point(200, 210);
            this.rdoDhcpClose1.Name = "rdoDhcpClose1";
            this.rdoDhcpClose1.Size = new System.Drawing.Size(90, 19);
            this.rdoDhcpClose1.TabIndex = 14;
            this.rdoDhcpClose1.Text = "静态IP";
            this.rdoDhcpClose1.UseVisualStyleBackColor = true;
            this.rdoDhcpClose1.CheckedChanged += new System.EventHandler(this.DhcpRadio_CheckedChanged1);
            // 
            // label196
            // 
            this.label196.Location = new System.Drawing.Point(10, 242);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(90, 15);
            this.label196.TabIndex = 15;
            this.label196.AutoSize = true;
            this.label196.Text = "IP地址:";
            // 
            // txtIP1
            // 
            this.txtIP1.Location = new System.Drawing.Point(104, 238);
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.Size = new System.Drawing.Size(180, 21);
            this.txtIP1.TabIndex = 16;
            this.txtIP1.Enabled = false;
            // 
            // label197
            // 
            this.label197.Location = new System.Drawing.Point(10, 272);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(90, 15);
            this.label197.TabIndex = 17;
            this.label197.AutoSize = true;
            this.label197.Text = "子网掩码:";
            // 
            // txtMask1
            // 
            this.txtMask1.Location = new System.Drawing.Point(104, 268);
            this.txtMask1.Name = "txtMask1";
            this.txtMask1.Size = new System.Drawing.Size(180, 21);
            this.txtMask1.TabIndex = 18;
            this.txtMask1.Enabled = false;
            // 
            // label198
            // 
            this.label198.Location = new System.Drawing.Point(10, 302);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(90, 15);
            this.label198.TabIndex = 19;
            this.label198.AutoSize = true;
            this.label198.Text = "网关:";
            // 
            // txtGateway1
            // 
            this.txtGateway1.Location = new System.Drawing.Point(104, 298);
            this.txtGateway1.Name = "txtGateway1";
            this.txtGateway1.Size = new System.Drawing.Size(180, 21);
            this.txtGateway1.TabIndex = 20;
            this.txtGateway1.Enabled = false;
            // 
            // APSTAseting
            // 
            this.APSTAseting.Location = new System.Drawing.Point(104, 334);
            this.APSTAseting.Name = "APSTAseting";
            this.APSTAseting.Size = new System.Drawing.Size(120, 30);
            this.APSTAseting.TabIndex = 21;
            this.APSTAseting.Text = "设置AP+STA";
            this.APSTAseting.UseVisualStyleBackColor = true;
            this.APSTAseting.Click += new System.EventHandler(this.APSTAseting_Click);
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.groupBox29);
            this.tabPage22.Controls.Add(this.groupBox4);
            this.tabPage22.Controls.Add(this.button37);
            this.tabPage22.Location = new System.Drawing.Point(4, 22);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(492, 478);
            this.tabPage22.TabIndex = 5;
            this.tabPage22.Text = "WiFi(标签)";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label189);
            this.groupBox29.Controls.Add(this.ip_wifi);
            this.groupBox29.Controls.Add(this.bt_wifi);
            this.groupBox29.Controls.Add(this.label190);
            this.groupBox29.Controls.Add(this.ip_mask);
            this.groupBox29.Controls.Add(this.bt_mask);
            this.groupBox29.Controls.Add(this.label191);
            this.groupBox29.Controls.Add(this.ip_gateway);
            this.groupBox29.Controls.Add(this.bt_gateway);
            this.groupBox29.Controls.Add(this.bt_setting1);
            this.groupBox29.Location = new System.Drawing.Point(10, 10);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(470, 160);
            this.groupBox29.TabIndex = 0;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "IP设置";
            // 
            // label189
            // 
            this.label189.Location = new System.Drawing.Point(10, 26);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(90, 15);
            this.label189.TabIndex = 0;
            this.label189.AutoSize = true;
            this.label189.Text = "IP地址:";
            // 
            // ip_wifi
            // 
            this.ip_wifi.Location = new System.Drawing.Point(104, 22);
            this.ip_wifi.Name = "ip_wifi";
            this.ip_wifi.Size = new System.Drawing.Size(150, 21);
            this.ip_wifi.TabIndex = 1;
            // 
            // bt_wifi
            // 
            this.bt_wifi.Location = new System.Drawing.Point(264, 20);
            this.bt_wifi.Name = "bt_wifi";
            this.bt_wifi.Size = new System.Drawing.Size(90, 26);
            this.bt_wifi.TabIndex = 2;
            this.bt_wifi.Text = "设置";
            this.bt_wifi.UseVisualStyleBackColor = true;
            this.bt_wifi.Click += new System.EventHandler(this.bt_wifi_Click);
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(10, 58);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(90, 15);
            this.label190.TabIndex = 3;
            this.label190.AutoSize = true;
            this.label190.Text = "子网掩码:";
            // 
            // ip_mask
            // 
            this.ip_mask.Location = new System.Drawing.Point(104, 54);
            this.ip_mask.Name = "ip_mask";
            this.ip_mask.Size = new System.Drawing.Size(150, 21);
            this.ip_mask.TabIndex = 4;
            // 
            // bt_mask
            // 
            this.bt_mask.Location = new System.Drawing.Point(264, 52);
            this.bt_mask.Name = "bt_mask";
            this.bt_mask.Size = new System.Drawing.Size(90, 26);
            this.bt_mask.TabIndex = 5;
            this.bt_mask.Text = "设置";
            this.bt_mask.UseVisualStyleBackColor = true;
            this.bt_mask.Click += new System.EventHandler(this.bt_mask_Click);
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(10, 90);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(90, 15);
            this.label191.TabIndex = 6;
            this.label191.AutoSize = true;
            this.label191.Text = "网关:";
            // 
            // ip_gateway
            // 
            this.ip_gateway.Location = new System.Drawing.Point(104, 86);
            this.ip_gateway.Name = "ip_gateway";
            this.ip_gateway.Size = new System.Drawing.Size(150, 21);
            this.ip_gateway.TabIndex = 7;
            // 
            // bt_gateway
            // 
            this.bt_gateway.Location = new System.Drawing.Point(264, 84);
            this.bt_gateway.Name = "bt_gateway";
            this.bt_gateway.Size = new System.Drawing.Size(90, 26);
            this.bt_gateway.TabIndex = 8;
            this.bt_gateway.Text = "设置";
            this.bt_gateway.UseVisualStyleBackColor = true;
            this.bt_gateway.Click += new System.EventHandler(this.bt_gateway_Click);
            // 
            // bt_setting1
            // 
            this.bt_setting1.Location = new System.Drawing.Point(104, 120);
            this.bt_setting1.Name = "bt_setting1";
            this.bt_setting1.Size = new System.Drawing.Size(150, 30);
            this.bt_setting1.TabIndex = 9;
            this.bt_setting1.Text = "全部设置";
            this.bt_setting1.UseVisualStyleBackColor = true;
            this.bt_setting1.Click += new System.EventHandler(this.bt_setting1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label186);
            this.groupBox4.Controls.Add(this.textBox26);
            this.groupBox4.Controls.Add(this.button_WIFI1);
            this.groupBox4.Controls.Add(this.label187);
            this.groupBox4.Controls.Add(this.comboBox2);
            this.groupBox4.Controls.Add(this.label188);
            this.groupBox4.Controls.Add(this.textBox24);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Controls.Add(this.bt_setting2);
            this.groupBox4.Controls.Add(this.bt_setting3);
            this.groupBox4.Location = new System.Drawing.Point(10, 178);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 200);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "WiFi设置";
            // 
            // label186
            // 
            this.label186.Location = new System.Drawing.Point(10, 26);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(90, 15);
            this.label186.TabIndex = 0;
            this.label186.AutoSize = true;
            this.label186.Text = "WiFi名称:";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(104, 22);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(180, 21);
            this.textBox26.TabIndex = 1;
            // 
            // button_WIFI1
            // 
            this.button_WIFI1.Location = new System.Drawing.Point(294, 20);
            this.button_WIFI1.Name = "button_WIFI1";
            this.button_WIFI1.Size = new System.Drawing.Size(90, 26);
            this.button_WIFI1.TabIndex = 2;
            this.button_WIFI1.Text = "扫描";
            this.button_WIFI1.UseVisualStyleBackColor = true;
            this.button_WIFI1.Click += new System.EventHandler(this.button_WIFI1_Click);
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(10, 56);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(90, 15);
            this.label187.TabIndex = 3;
            this.label187.AutoSize = true;
            this.label187.Text = "加密方式:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(104, 52);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(180, 21);
            this.comboBox2.TabIndex = 4;
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(10, 86);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(90, 15);
            this.label188.TabIndex = 5;
            this.label188.AutoSize = true;
            this.label188.Text = "WiFi密码:";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(104, 82);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(180, 21);
            this.textBox24.TabIndex = 6;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(104, 110);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(250, 19);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "名称用GB18030编码";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // bt_setting2
            // 
            this.bt_setting2.Location = new System.Drawing.Point(10, 140);
            this.bt_setting2.Name = "bt_setting2";
            this.bt_setting2.Size = new System.Drawing.Size(130, 30);
            this.bt_setting2.TabIndex = 8;
            this.bt_setting2.Text = "设置WiFi";
            this.bt_setting2.UseVisualStyleBackColor = true;
            this.bt_setting2.Click += new System.EventHandler(this.bt_setting2_Click);
            // 
            // bt_setting3
            // 
            this.bt_setting3.Location = new System.Drawing.Point(150, 140);
            this.bt_setting3.Name = "bt_setting3";
            this.bt_setting3.Size = new System.Drawing.Size(130, 30);
            this.bt_setting3.TabIndex = 9;
            this.bt_setting3.Text = "设置WiFi和IP";
            this.bt_setting3.UseVisualStyleBackColor = true;
            this.bt_setting3.Click += new System.EventHandler(this.bt_setting3_Click);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(10, 390);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(200, 30);
            this.button37.TabIndex = 2;
            this.button37.Text = "打印自检页(查看网络)";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click_1);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Controls.Add(this.menuStrip_fm1);
            this.Controls.Add(this.groupBox_portselect);
            this.Controls.Add(this.groupBox_printertype);
            this.Controls.Add(this.groupBox24_fanhui);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.comboBox_modechanged);
            this.Controls.Add(this.checkBox_TopMost);
            this.Controls.Add(this.button_Minimized);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.groupBox_function_select);
            this.Controls.Add(this.progressBar_appdownload);
            this.Controls.Add(this.label_mainstatus);
            this.Controls.Add(this.label_portselect);
            this.Controls.Add(this.label_test);
            this.Controls.Add(this.label_Clock);
            this.Controls.Add(this.groupBox_basicfunction);
            this.Controls.Add(this.groupBox_esc_pro_function);
            this.Controls.Add(this.tspl_basic_set);
            this.Controls.Add(this.tspl_senior_set);
            this.Controls.Add(this.groupBox_zpl);
            this.Controls.Add(this.groupBox_zplAdvanceSet);
            this.Controls.Add(this.groupBox_esc_ip_setting);
            this.MainMenuStrip = this.menuStrip_fm1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印机设置工具";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.tabPage22.ResumeLayout(false);
            this.tabPage22.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabPage21.ResumeLayout(false);
            this.tabPage21.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.groupBox_esc_ip_setting.ResumeLayout(false);
            this.groupBox_esc_ip_setting.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.groupBox_zplAdvanceSet.ResumeLayout(false);
            this.groupBox_zplAdvanceSet.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox_OneClickSet.ResumeLayout(false);
            this.groupBox_OneClickSet.PerformLayout();
            this.groupBox_selectDpi.ResumeLayout(false);
            this.groupBox_selectDpi.PerformLayout();
            this.groupBox_selectUnit.ResumeLayout(false);
            this.groupBox_selectUnit.PerformLayout();
            this.groupBox_ParameterSet.ResumeLayout(false);
            this.groupBox_ParameterSet.PerformLayout();
            this.groupBox_zpl.ResumeLayout(false);
            this.groupBox_zpl.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage_wifi.ResumeLayout(false);
            this.tabPage_wifi.PerformLayout();
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabpage_tsplDebug.ResumeLayout(false);
            this.tabpage_tsplDebug.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tspl_senior_set.ResumeLayout(false);
            this.tspl_senior_set.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tspl_basic_set.ResumeLayout(false);
            this.tspl_basic_set.PerformLayout();
            this.groupBox_CRC.ResumeLayout(false);
            this.groupBox_CRC.PerformLayout();
            this.tabPage_Pro.ResumeLayout(false);
            this.tabPage_Pro.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage_barcode.ResumeLayout(false);
            this.tabPage_barcode.PerformLayout();
            this.tabPage_dip.ResumeLayout(false);
            this.tabPage_dip.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage_nvlogo.ResumeLayout(false);
            this.tabPage_nvlogo.PerformLayout();
            this.tabPage_bm.ResumeLayout(false);
            this.tabPage_bm.PerformLayout();
            this.tabPage_ct.ResumeLayout(false);
            this.tabPage_ct.PerformLayout();
            this.tabPage_sf.ResumeLayout(false);
            this.tabPage_sf.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.groupBox_esc_pro_function.ResumeLayout(false);
            this.groupBox_esc_pro_function.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox_testingarea.ResumeLayout(false);
            this.groupBox_testingarea.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_basicfunction.ResumeLayout(false);
            this.groupBox_basicfunction.PerformLayout();
            this.groupBox_function_select.ResumeLayout(false);
            this.groupBox_function_select.PerformLayout();
            this.groupBox24_fanhui.ResumeLayout(false);
            this.groupBox24_fanhui.PerformLayout();
            this.groupBox_printertype.ResumeLayout(false);
            this.groupBox_printertype.PerformLayout();
            this.groupBox_portselect.ResumeLayout(false);
            this.groupBox_portselect.PerformLayout();
            this.menuStrip_fm1.ResumeLayout(false);
            this.menuStrip_fm1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 清空所有ComboBox
        /// </summary>
        private void cleancombobox()
        {
            comboBox_LEDSetting.Items.Clear();
            comboBox_PECopy.Items.Clear();
            comboBox_PrintDirection.Items.Clear();
            comboBox_cutter_buzzes.Items.Clear();
            comboBox_AutoDisconnect.Items.Clear();
            comboBox_AutoDisconnect1.Items.Clear();
            comboBox_FontB.Items.Clear();
            comboBoxMACAddress.Items.Clear();
            comboBox_SetQRCode.Items.Clear();
            comboBox_DHCPMode.Items.Clear();
            comboBox_USBSerialNUM.Items.Clear();
            comboBox_modechanged.Items.Clear();
            comboBox1_demoo.Items.Clear();
            comboBox1_demo.Items.Clear();
            comboBox__sensor_sensitivity_select.Items.Clear();
            comboBox__prevent_Sticky_paper.Items.Clear();
            comboBox1_directio.Items.Clear();
            comboBox1_direction.Items.Clear();
            comboBox_esc.Items.Clear();
            comboBox_reprint.Items.Clear();
            comboBox2_printcount.Items.Clear();
            comboBox2_usb.Items.Clear();
            comboBox1_directio.Items.Clear();
            comboBox_zplPrintmode.Items.Clear();
            comboBox_zplPaperType.Items.Clear();
            comboBox_zplDirect.Items.Clear();
            comboBox_TearFunc.Items.Clear();
            comboBox_ResetFunction.Items.Clear();
            comboBox_PrintWidth.Items.Clear();
            comboBox_gap_detection.Items.Clear();
            comboBox_DHCP_setting.Items.Clear();
            comboBox_DHCP_setting.Items.Clear();
        }

    }
}
