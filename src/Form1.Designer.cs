namespace MivoLia
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PECopy;
        private System.Windows.Forms.ComboBox comboBox_SetQRCode;
        private System.Windows.Forms.ComboBox comboBoxMACAddress;
        private System.Windows.Forms.ComboBox comboBox_FontB;
        private System.Windows.Forms.ComboBox comboBox_USBSerialNUM;
        private System.Windows.Forms.ComboBox comboBox_AutoDisconnect;
        private System.Windows.Forms.ComboBox comboBox_LEDSetting;
        private System.Windows.Forms.ComboBox comboBox_DHCPMode;
        private System.Windows.Forms.ComboBox comboBox_PrintWidth;
        private System.Windows.Forms.ComboBox comboBox_PrintDirection;
        private System.Windows.Forms.ComboBox comboBox__sensor_sensitivity_select;
        private System.Windows.Forms.ComboBox comboBox__prevent_Sticky_paper;
        private System.Windows.Forms.ComboBox comboBox2_usb;
        private System.Windows.Forms.ComboBox comboBox1_demo;
        private System.Windows.Forms.ComboBox comboBox1_demoo;
        private System.Windows.Forms.ComboBox comboBox_reprint;
        private System.Windows.Forms.ComboBox comboBox2_printcount;
        private System.Windows.Forms.ComboBox comboBox1_direction;
        private System.Windows.Forms.ComboBox comboBox_esc;
        private System.Windows.Forms.ComboBox comboBox1_directio;
        private System.Windows.Forms.ComboBox comboBox_modechanged;
        private System.Windows.Forms.ComboBox comboBox_ResetFunction;
        private System.Windows.Forms.ComboBox comboBox_zplDirect;
        private System.Windows.Forms.ComboBox comboBox_TearFunc;
        private System.Windows.Forms.ComboBox comboBox_zplPaperType;
        private System.Windows.Forms.ComboBox comboBox_zplPrintmode;
        private System.Windows.Forms.ComboBox comboBox_gap_detection;
        private System.Windows.Forms.ComboBox comboBox_cutter_buzzes;
        private System.Windows.Forms.ComboBox comboBox_DHCP_setting;
        private System.Windows.Forms.ComboBox comboBox_AutoDisconnect1;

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
