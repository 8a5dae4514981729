/*
 * Builds the main window of a printer Wi-Fi configuration tool, choosing the UI language and
 * printer connection from saved settings and command-line arguments. The constructor sets the
 * thread UI culture before InitializeComponent, records the setup file path, and wires the
 * printer's progress event to the progress bar. Load shrinks the ribbon, lists printers, restores
 * the last setup file, then lets arguments override the port and trims the layout for command-line
 * use. Shown either takes the module type from a -MX flag or, with no arguments, queries a USB
 * printer for its Wi-Fi module and adapts the SSID and type choices to it. Closing saves the setup
 * and the user settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Reflection;
using DevComponents.DotNetBar;
using EzioDll;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Threading;
namespace WiFiTool
{
    public partial class FrmWiFi : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Static, so every form instance shares it. The constructor creates it, and FrmWiFi_Load
        /// reads the roaming group caption from it, so it has to exist before Load runs.
        /// </summary>
        public static ResourceManager rm;

        /// <summary>
        /// Ribbon height captured in FrmWiFi_Load before the ribbon is shrunk to 48 pixels, so the
        /// full height stays known.
        /// </summary>
        private int m_ToolBarHeight;
        /// <summary>
        /// Filled from Environment.GetCommandLineArgs, whose index 0 is the program itself, so a
        /// length above 1 means at least one user argument was passed.
        /// </summary>
        string[] m_Arguments;
        public GallarexPrinter Printer = new GallarexPrinter();
        /// <summary>
        /// Carries the default setup file path that LoadFile() reads; the constructor sets it.
        /// </summary>
        private gInfo gInfo = new gInfo();
        /// <summary>
        /// Pairs each section check box with the group box it heads; the constructor fills it.
        /// </summary>
        private Hashtable m_GrpHash = new Hashtable();
        /// <summary>
        /// The constructor overwrites this with the major and minor file version of the running
        /// assembly, then appends it to the title.
        /// </summary>
        private string m_Version = "V1.13";
        //EAP: Extensible Authentication Protocol
        public Hashtable LangHash = new Hashtable();
        private Hashtable m_WiFiHash_GainSpan = new Hashtable(); //GainSpan WiFi Module
        private bool m_bReadError = false;
        string CustomType = "";
        const string AXM_Module = "AXM";
        const string AP_Mode = "AP Mode";
        const string Ad_Hoc = "Ad-Hoc";
        const string WPA_Auto = "WPA-PSK Auto";
        const string WPA = "WPA-PSK";

        /// <summary>
        /// Module text taken by Check_WiFi_Module from the printer's Card Status line; set back to
        /// empty when that text starts with no recognized prefix.
        /// </summary>
        string m_WiFiModule = string.Empty;
        private string m_AdvanceFuncPwd = "";

        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.RibbonControl RibbonCtrl_Main;
        private DevComponents.DotNetBar.RibbonPanel RibbonPnl_Comtrol;
        private DevComponents.DotNetBar.RibbonBar RibbonBar_Enable;
        private DevComponents.DotNetBar.ButtonItem Btn_EnableAll;
        private DevComponents.DotNetBar.ButtonItem Btn_DisableAll;
        private DevComponents.DotNetBar.ButtonItem Btn_EnableAllInPage;
        private DevComponents.DotNetBar.ButtonItem Btn_DisableAllInPage;
        private DevComponents.DotNetBar.RibbonBar RibbonBar_Config;
        private DevComponents.DotNetBar.ButtonItem Btn_Import;
        private DevComponents.DotNetBar.ButtonItem Btn_Export;
        private DevComponents.DotNetBar.RibbonPanel RibbonPnl_Others;
        private DevComponents.DotNetBar.RibbonBar RibbonBar_Tool;
        private DevComponents.DotNetBar.ButtonItem Btn_SendFile;
        private DevComponents.DotNetBar.ButtonItem Btn_Dump;
        private DevComponents.DotNetBar.ButtonItem Btn_Reset;
        private DevComponents.DotNetBar.ButtonItem Btn_Terminal;
        private DevComponents.DotNetBar.RibbonTabItem RibbonTab_Control;
        private DevComponents.DotNetBar.RibbonTabItem RibbonTab_Help;
        private DevComponents.DotNetBar.Office2007StartButton StartBtn;
        private DevComponents.DotNetBar.ItemContainer StartBtn_Container1;
        private DevComponents.DotNetBar.ItemContainer StartBtn_Container2;
        private DevComponents.DotNetBar.ItemContainer StartBtn_Container3;
        private DevComponents.DotNetBar.ButtonItem StartBtn_Import;
        private DevComponents.DotNetBar.ButtonItem StartBtn_Export;
        private DevComponents.DotNetBar.ButtonItem StartBtn_Close;
        private DevComponents.DotNetBar.ItemContainer StartBtn_Container4;
        private DevComponents.DotNetBar.ButtonItem StartBtn_Exit;
        private DevComponents.DotNetBar.StyleManager StyleMgr_Main;
        private DevComponents.DotNetBar.Bar bar1;
        public DevComponents.DotNetBar.Controls.ProgressBarX ProgBar;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.PanelEx Pnl_WLAN_Security_Main;
        private System.Windows.Forms.CheckBox Chk_EAP;
        private System.Windows.Forms.GroupBox Grp_EAP;
        private DevComponents.DotNetBar.ButtonX Btn_KeyFile;
        private DevComponents.DotNetBar.ButtonX Btn_ClientCertificate;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_ClientCertificate;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_KeyFile;
        private DevComponents.DotNetBar.LabelX Lbl_ClientCertificate;
        private DevComponents.DotNetBar.LabelX Lbl_KeyFile;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_EAP_Method;
        private DevComponents.Editors.ComboItem CboItm_EAP_Disable;
        private DevComponents.DotNetBar.LabelX Lbl_EAP_Method;
        private DevComponents.DotNetBar.ButtonItem Btn_FW;
        private DevComponents.DotNetBar.SideBar SideBar_Left;
        private DevComponents.DotNetBar.SideBarPanelItem SideBarPnl_Basic;
        private DevComponents.DotNetBar.ButtonItem Btn_SetPrinter;
        private DevComponents.DotNetBar.ButtonItem Btn_GetPrinter;
        private DevComponents.DotNetBar.ButtonItem Btn_Exit;
        private DevComponents.DotNetBar.ButtonItem Btn_BootLoader;
        private DevComponents.DotNetBar.ButtonX Btn_CaCertificate;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_CaCertificate;
        private DevComponents.DotNetBar.LabelX Lbl_CaCertificate;
        private DevComponents.DotNetBar.PanelEx Pnl_Main;
        private DevComponents.DotNetBar.TabItem Tab_Security;
        private DevComponents.DotNetBar.TabControl TabCtrl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx Pnl_WLAN_Main;
        private System.Windows.Forms.CheckBox Chk_WLAN_Detail;
        private System.Windows.Forms.GroupBox Grp_WLAN_Detail;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Active;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.DotNetBar.LabelX Lbl_Active;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_SSID;
        private DevComponents.DotNetBar.LabelX Lbl_SSID;
        private DevComponents.DotNetBar.TabItem Tab_Basic;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_EAP_Acc;
        private DevComponents.DotNetBar.LabelX Lbl_EAP_Interval;
        private DevComponents.DotNetBar.LabelX Lbl_EAP_Pwd;
        private DevComponents.DotNetBar.LabelX Lbl_EAP_Acc;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_EAP_Pwd;
        private DevComponents.Editors.ComboItem CboItm_EAP_TLS;
        private DevComponents.Editors.ComboItem CboItm_EAP_Peap;
        private DevComponents.Editors.ComboItem CboItm_EAP_TTLS_MSCHAPv2;
        private DevComponents.Editors.ComboItem CboItm_EAP_TTLS;
        private System.Windows.Forms.NumericUpDown Num_EAP_Interval;
        private System.Windows.Forms.GroupBox Grp_Communication;
        private System.Windows.Forms.NumericUpDown Num_NetPort;
        private System.Windows.Forms.ComboBox Cbo_BaudRate;
        private DevComponents.Editors.IpAddressInput IpAddr;
        private System.Windows.Forms.Button Btn_Connect_Refresh;
        private System.Windows.Forms.ComboBox Cbo_USB;
        private System.Windows.Forms.Label Lbl_NetPort;
        private System.Windows.Forms.Label Lbl_Baud;
        private System.Windows.Forms.ComboBox Cbo_LPT;
        private System.Windows.Forms.RadioButton RBtn_NET;
        private System.Windows.Forms.ComboBox Cbo_COM;
        private System.Windows.Forms.RadioButton RBtn_LPT;
        private System.Windows.Forms.RadioButton RBtn_COM;
        private System.Windows.Forms.RadioButton RBtn_USB;
        private System.Windows.Forms.CheckBox Chk_PriAP;
        private System.Windows.Forms.GroupBox Grp_PriAP;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_MacAddr1;
        private System.Windows.Forms.NumericUpDown Num_RoamingThreshold;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_MacAddr5;
        private DevComponents.DotNetBar.LabelX Lbl_RoamingThreshold;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_MacAddr4;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_MacAddr3;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_MacAddr2;
        private DevComponents.DotNetBar.LabelX Lbl_MacAddr5;
        private DevComponents.DotNetBar.LabelX Lbl_MacAddr4;
        private DevComponents.DotNetBar.LabelX Lbl_MacAddr3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_PropertyAP;
        private DevComponents.Editors.ComboItem comboItem147;
        private DevComponents.Editors.ComboItem comboItem148;
        private DevComponents.Editors.ComboItem comboItem144;
        private DevComponents.DotNetBar.LabelX Lbl_MacAddr2;
        private DevComponents.DotNetBar.LabelX Lbl_MacAddr1;
        private DevComponents.DotNetBar.LabelX Lbl_PropertyAP;
        private System.Windows.Forms.CheckBox Chk_Encryption;
        private System.Windows.Forms.GroupBox Grp_Encryption;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WPA_PSK;
        private DevComponents.Editors.ComboItem CboItm_PSK_TKIP;
        private DevComponents.Editors.ComboItem CboItm_PSK_AES;
        private DevComponents.DotNetBar.LabelX Lbl_WPA_PSK_Enc;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_WPA_PSK;
        private DevComponents.DotNetBar.LabelX Lbl_WPA_PSK;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepInputType4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Encryption;
        private DevComponents.Editors.ComboItem CboItm_Sec_None;
        private DevComponents.Editors.ComboItem CboItm_Sec_WEP;
        private DevComponents.Editors.ComboItem CboItm_Sec_WPA;
        private DevComponents.Editors.ComboItem CboItm_Sec_WPA2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepInputType3;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX Lbl_Encryption;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepInputType2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Authentication;
        private DevComponents.Editors.ComboItem CboItm_NWA_Open;
        private DevComponents.Editors.ComboItem CboItm_NWA_Shared;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_WepKey_1;
        private DevComponents.DotNetBar.LabelX Lbl_Authentication;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_WepKey_4;
        private DevComponents.DotNetBar.LabelX Lbl_WepDefaultKey;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_WepKey_3;
        private DevComponents.DotNetBar.LabelX Lbl_WepKey_3;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_WepKey_2;
        private DevComponents.DotNetBar.LabelX Lbl_WepKey_4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepInputType1;
        private DevComponents.Editors.ComboItem comboItem184;
        private DevComponents.Editors.ComboItem comboItem187;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepDefaultKey;
        private DevComponents.Editors.ComboItem comboItem142;
        private DevComponents.Editors.ComboItem comboItem143;
        private DevComponents.Editors.ComboItem comboItem177;
        private DevComponents.Editors.ComboItem comboItem178;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepKey_2;
        private DevComponents.Editors.ComboItem comboItem174;
        private DevComponents.Editors.ComboItem comboItem180;
        private DevComponents.Editors.ComboItem comboItem181;
        private DevComponents.DotNetBar.LabelX Lbl_WepKey_2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepKey_3;
        private DevComponents.Editors.ComboItem comboItem121;
        private DevComponents.Editors.ComboItem comboItem141;
        private DevComponents.Editors.ComboItem comboItem146;
        private DevComponents.DotNetBar.LabelX Lbl_WepKey_1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepKey_4;
        private DevComponents.Editors.ComboItem comboItem118;
        private DevComponents.Editors.ComboItem comboItem119;
        private DevComponents.Editors.ComboItem comboItem120;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WepKey_1;
        private DevComponents.Editors.ComboItem comboItem175;
        private DevComponents.Editors.ComboItem comboItem176;
        private DevComponents.Editors.ComboItem comboItem179;
        private DevComponents.Editors.ComboItem CboItm_Sec_MIX;
        private System.Windows.Forms.CheckBox Chk_Advanced;
        private System.Windows.Forms.GroupBox Grp_Advanced;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_CountryCode;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.LabelX Lbl_CountryCode;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_Others;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_MX;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.PanelEx Pnl_IP;
        private DevComponents.DotNetBar.TabItem Tab_Other;
        private System.Windows.Forms.CheckBox Chk_Alias;
        private System.Windows.Forms.GroupBox Grp_Alias;
        private System.Windows.Forms.NumericUpDown Num_PrinterNetPort;
        private DevComponents.Editors.IpAddressInput ip_IP;
        private System.Windows.Forms.RadioButton RBtn_StaticIP;
        private System.Windows.Forms.RadioButton RBtn_DHCP;
        private DevComponents.DotNetBar.LabelX Lbl_Alias;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_Alias;
        private System.Windows.Forms.CheckBox Chk_IP;
        private System.Windows.Forms.GroupBox Grp_IP;
        private DevComponents.Editors.IpAddressInput ip_Gateway;
        private DevComponents.Editors.IpAddressInput ip_SubMask;
        private System.Windows.Forms.Panel Pnl_StaticIP;
        private DevComponents.DotNetBar.LabelX Lbl_PrinterNetPort;
        private DevComponents.DotNetBar.LabelX Lbl_Gateway;
        private DevComponents.DotNetBar.LabelX Lbl_SubMask;
        private DevComponents.DotNetBar.LabelX Lbl_IP;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Type;
        private DevComponents.Editors.ComboItem CboItm_Type_Station;
        private DevComponents.Editors.ComboItem CboItm_Type_AdHoc;
        private DevComponents.DotNetBar.LabelX Lbl_Type;
        private DevComponents.Editors.ComboItem CboItm_PSK_Auto;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Language;
        private DevComponents.Editors.ComboItem CboItm_Lng_Chs;
        private DevComponents.Editors.ComboItem CboItm_Lng_Cht;
        private DevComponents.Editors.ComboItem CboItm_Lng_Eng;
        private DevComponents.DotNetBar.ButtonItem btn_QuickSetting;
        private System.Windows.Forms.Label LossData;
        private DevComponents.Editors.ComboItem cboItem_WPAx;
        private DevComponents.Editors.ComboItem cboItem_WPA2x;
        private DevComponents.Editors.ComboItem cboItem_WEPx;
        private DevComponents.DotNetBar.ButtonItem Btn_ResetWiFi;
        private DevComponents.Editors.ComboItem CboItm_Lng_Rus;
        private DevComponents.Editors.ComboItem CboItm_Type_AP;
        private DevComponents.Editors.ComboItem CboItm_NWA_Auto;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        public FrmWiFi()
        {
            // Read first because the language choice below, FrmWiFi_Load and FrmWiFi_Shown all
            // branch on whether arguments were given.
            m_Arguments = Environment.GetCommandLineArgs();

            LangHash.Clear();
            // Maps each LangID to the culture whose resources the form should use; the same table
            // later turns a culture name back into a combo index.
            LangHash.Add(LangID.Default, new CultureInfo(""));
            LangHash.Add(LangID.zh_TW, new CultureInfo("zh-TW"));
            LangHash.Add(LangID.zh_CN, new CultureInfo("zh-CN"));
            LangHash.Add(LangID.ru_RU, new CultureInfo("ru-RU"));

            // The saved index is cast to LangID and looked up. A Hashtable returns null for a
            // missing key, so an index with no entry leaves the thread culture as the system set
            // it.
            CultureInfo culture = (CultureInfo)LangHash[(LangID)Properties.Settings.Default.LanguageIndex];
            if (culture != null) Thread.CurrentThread.CurrentUICulture = culture;

            // The UI culture is set before the controls are built so resources read while building
            // them use the chosen language.
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;

            // The setup file sits beside the executable; LoadFile() reads it during Load.
            gInfo.DefaultSetupFile = Application.StartupPath + "\\WiFiTool.use";

            // FrmWiFi_Load compares the result against the same literal passed here as the
            // fallback, to decide whether the Get Printer tooltip is cleared.
            clsIniFile ini = new clsIniFile(Application.StartupPath + "\\CustomizeUI.ini");
            CustomType = ini.ReadString("Customize", "CustomType", "GallaRex");

            m_Version = "V" + FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileMajorPart.ToString()
                            + "." + FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileMinorPart.ToString();

            rm = new ResourceManager(typeof(FrmWiFi));

            int iLanguageIndex = Properties.Settings.Default.LanguageIndex;

            // -1 marks that no language was saved, so the language is taken from the arguments or
            // the current UI culture instead.
            if (iLanguageIndex == -1)
            {
                int langIndx = (int)LangID.Default;

                // CultureInfo.ToString gives the culture name, so an entry such as zh-TW matches
                // when checkGlobalLang returns the same text. Because langIndx is reset on every
                // non-matching entry and the loop stops at a match, the unordered Hashtable
                // enumeration does not change the outcome.
                foreach (DictionaryEntry de in LangHash)
                {
                    // This compares culture names such as "zh-TW" against the result of
                    // checkGlobalLang; when nothing matches, index 0 (LangID.Default) is used.
                    if (de.Value.ToString() == checkGlobalLang())
                    {
                        langIndx = (int)de.Key;
                        break;
                    }

                    langIndx = (int)LangID.Default;
                }

                // The LangID value is used directly as the combo index, so the order of
                // Cbo_Language items has to follow the LangID numbering.
                Cbo_Language.SelectedIndex = langIndx;
            }
            else Cbo_Language.SelectedIndex = iLanguageIndex;

            #region "Security & EAP"
            // Each section's check box is paired with its group box before SetSupportFunc_GainSpan
            // runs.
            m_GrpHash[Chk_WLAN_Detail] = Grp_WLAN_Detail;
            m_GrpHash[Chk_PriAP] = Grp_PriAP;
            m_GrpHash[Chk_Encryption] = Grp_Encryption;
            m_GrpHash[Chk_EAP] = Grp_EAP;
            m_GrpHash[Chk_Advanced] = Grp_Advanced;
            m_GrpHash[Chk_Alias] = Grp_Alias;
            m_GrpHash[Chk_IP] = Grp_IP;

            SetSupportFunc_GainSpan();
            #endregion

            // From here on, every progress change reported by Printer is copied onto ProgBar.
            Printer.ProgBarChangeEvent += new ProgBarChangeHandler(Printer_ProgBarChangeEvent);

            // Appends the version built above, e.g. " V1.14".
            this.Text += " " + m_Version;

        }

        /// <summary>
        /// With arguments, returns the last one equal to zh-TW or zh-CN and no culture name
        /// otherwise; without arguments, returns the current UI culture's name, which the
        /// constructor may already have set from the saved index.
        /// </summary>
        string checkGlobalLang()
        {
            string sLang = "";

            if (m_Arguments.Length > 1)
            {
                // The scan covers index 0 too and does not stop early, so with both names present
                // the later one wins, e.g. "-USB zh-CN zh-TW" gives zh-TW.
                for (int i = 0; i < m_Arguments.Length; i++)
                    if (m_Arguments[i] == "zh-TW" || m_Arguments[i] == "zh-CN")
                        sLang = m_Arguments[i];
            }
            else
            {
                sLang = Thread.CurrentThread.CurrentUICulture.ToString();
            }

            return sLang;
        }

        #region "事件處理函函式"

        /// <summary>
        /// Handler for Printer's progress event: copies visibility, upper bound and position onto
        /// the status bar's progress bar in that order.
        /// </summary>
        public void Printer_ProgBarChangeEvent(ProgBarChangeEventArgs e)
        {
            ProgBar.Visible = e.Visible;
            ProgBar.Maximum = e.Max;
            ProgBar.Value = e.Value;
        }
        #endregion

        private void FrmWiFi_Load(object sender, EventArgs e)
        {
            #region "Ribbon"
            // The ribbon tabs, start button and status bar are hidden, leaving a compact window.
            bar1.Visible = false;
            StartBtn.Enabled = false;
            this.RibbonTab_Control.Visible = false;
            this.RibbonTab_Help.Visible = false;
            this.RibbonPnl_Comtrol.Visible = false;//預設隱藏RibbonPanel控制項

            //預設縮小ToolBar大小
            int iResizeToolBar = this.RibbonCtrl_Main.Height - 48 + bar1.Height + 8;
            // The form loses the ribbon's excess over 48 pixels, plus the hidden status bar, plus
            // 8 more pixels; e.g. a 150-pixel ribbon and a 25-pixel bar give 150 - 48 + 25 + 8 =
            // 135 pixels off the form height. The full ribbon height is stored before the ribbon
            // is resized.
            m_ToolBarHeight = this.RibbonCtrl_Main.Height;
            this.RibbonCtrl_Main.Height = 48;
            this.Height -= iResizeToolBar;
            #endregion

            // The port lists are filled before LoadFile and before the arguments are matched
            // against Cbo_USB and Cbo_COM items, since both need the entries present.
            FindUsbPrinter();
            FindComPrinter();

            // LPT1 is the default parallel port until an argument picks another.
            Cbo_LPT.SelectedIndex = 0;
            // The click handlers are called directly with null sender and args, so they must not
            // depend on either; enable runs before disable.
            Btn_EnableAll_Click(null, null);
            Btn_DisableAll_Click(null, null);

            // The saved setup is loaded before argument handling so port and address values given
            // on the command line override it.
            LoadFile();
            #region "RibbonTab_Control" 中央頁面 "Basic"
            RibbonCtrl_Main.SelectedRibbonTabItem = RibbonTab_Control;

            TabCtrl_Main.SelectedTab = Tab_Basic;//預設只秀 Tab_Basic
            #endregion

            // Argument layout: args[1] is the port flag, args[2] the USB or COM name or the IP
            // address, args[3] the baud rate or network port; e.g. "-COM COM3 9600" selects COM3
            // at 9600 when both appear in the lists. An unknown flag selects no port but still
            // triggers the layout changes below.
            if (m_Arguments.Length > 1)
            {
                if (m_Arguments[1] == "-USB")
                {
                    this.RBtn_USB.Checked = true;
                    for (int i = 0; i < Cbo_USB.Items.Count; i++)
                    {
                        // If the named USB or COM port is not given or not in the list, the
                        // selection stays where LoadFile left it.
                        if (m_Arguments.Length > 2 && Cbo_USB.Items[i].ToString() == m_Arguments[2])
                        {
                            Cbo_USB.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (m_Arguments[1] == "-COM")
                {
                    this.RBtn_COM.Checked = true;
                    for (int i = 0; i < Cbo_COM.Items.Count; i++)
                    {
                        if (m_Arguments.Length > 2 && Cbo_COM.Items[i].ToString() == m_Arguments[2])
                        {
                            Cbo_COM.SelectedIndex = i;
                            break;
                        }
                    }
                    // Baud is matched by item text, so the argument must match the list's spelling
                    // exactly.
                    for (int i = 0; i < Cbo_BaudRate.Items.Count; i++)
                    {
                        if (m_Arguments.Length > 3 && Cbo_BaudRate.Items[i].ToString() == m_Arguments[3])
                        {
                            Cbo_BaudRate.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (m_Arguments[1] == "-LPT1")
                {
                    this.RBtn_LPT.Checked = true;
                    // -LPT1 and -LPT2 choose items 0 and 1 of Cbo_LPT.
                    Cbo_LPT.SelectedIndex = 0;
                }
                else if (m_Arguments[1] == "-LPT2")
                {
                    this.RBtn_LPT.Checked = true;
                    Cbo_LPT.SelectedIndex = 1;
                }
                else if (m_Arguments[1] == "-NET")
                {
                    this.RBtn_NET.Checked = true;
                    // An address or port that is not given, or a port that is not a number,
                    // leaves the value as it was.
                    int nNetPort;
                    if (m_Arguments.Length > 2) IpAddr.Value = m_Arguments[2];
                    if (m_Arguments.Length > 3 && int.TryParse(m_Arguments[3], out nNetPort)) Num_NetPort.Value = nNetPort;
                }

                //隱藏 "IP Setting" 頁面
                Grp_Communication.Visible = false;

                //搬移 WLAN address 區塊
                int iMoveHeight = Grp_WLAN_Detail.Top - Grp_Communication.Top;

                // iMoveHeight is the gap from the hidden communication group down to the WLAN
                // group, so subtracting it moves the WLAN group into the freed space; e.g. tops of
                // 10 and 130 move it and the encryption group up by 120 while keeping their
                // spacing.
                Grp_WLAN_Detail.Top -= iMoveHeight;
                Chk_WLAN_Detail.Top -= iMoveHeight;

                Grp_Encryption.Top -= iMoveHeight;
                Chk_Encryption.Top -= iMoveHeight;

                //搬移並使用AP Roaming groupBox只顯示'Roaming Threshold'一項
                Point iLocation1 = new Point(10, Grp_Encryption.Location.Y + 250);
                // The check box and group are placed 250 pixels below the encryption group's top,
                // and the Controls.Add calls move them into Pnl_WLAN_Main.
                Chk_PriAP.Location = iLocation1;

                Pnl_WLAN_Main.Controls.Add(Chk_PriAP);

                Point iLocation2 = new Point(Grp_Encryption.Location.X, Grp_Encryption.Location.Y + 250);
                Grp_PriAP.Location = iLocation2;
                // Shrunk to one row because every control in it except the roaming threshold pair
                // is hidden next.
                Grp_PriAP.Height = 53;
                Grp_PriAP.Width = 634;
                Grp_PriAP.Text = rm.GetString("RoamingStr");

                Pnl_WLAN_Main.Controls.Add(Grp_PriAP);

                Lbl_PropertyAP.Visible = false;
                Cbo_PropertyAP.Visible = false;

                Lbl_MacAddr1.Visible = false;
                Txt_MacAddr1.Visible = false;

                Lbl_MacAddr2.Visible = false;
                Txt_MacAddr2.Visible = false;

                Lbl_MacAddr3.Visible = false;
                Txt_MacAddr3.Visible = false;

                Lbl_MacAddr4.Visible = false;
                Txt_MacAddr4.Visible = false;

                Lbl_MacAddr5.Visible = false;
                Txt_MacAddr5.Visible = false;

                // The threshold label and field move up to the group's first row.
                Lbl_RoamingThreshold.Location = new Point(21, 20);
                Num_RoamingThreshold.Location = new Point(196, 20);

                //隱藏 "Certificate Setting" 頁面
                this.Tab_Security.Visible = false;

                //隱藏 Menu 的 "Exit"
                Btn_Exit.Visible = false;

                //打開 gs1000 調整參數, 卻無法關閉   看來是 Save File 的問題
                //然而勾選上Advanced 或 EAP, 再不勾去掉的話, 存檔依然有問題...
                Chk_Advanced.Checked = false;
                Chk_EAP.Checked = false;

            }
            else
            {
                // Without arguments the USB port is the default, which FrmWiFi_Shown needs before
                // it probes the module.
                this.RBtn_USB.Checked = true;
            }

            // Any custom type other than the default literal clears the Get Printer tooltip.
            if (CustomType != "GallaRex") Btn_GetPrinter.Tooltip = "";
        }

        /// <summary>
        /// Runs after Load, once the window is visible, so the arguments and the loaded setup are
        /// already applied.
        /// </summary>
        private void FrmWiFi_Shown(object sender, EventArgs e)
        {
            bool bMX = false;
            if (m_Arguments.Length > 1)
            {
                this.RBtn_MX.Visible = false;
                this.RBtn_Others.Visible = false;

                this.TabCtrl_Main.Dock = DockStyle.Fill;

                // -MX may appear at any position, including after the port arguments.
                for (int i = 0; i < m_Arguments.Length; i++)
                {
                    if (m_Arguments[i] == "-MX")
                    {
                        bMX = true;
                    }
                }
                // With arguments, the MX/Others choice is made here and hidden from the user;
                // otherwise Check_WiFi_Module makes it.
                if (bMX) this.RBtn_MX.Checked = true;
                else this.RBtn_Others.Checked = true;
            }
            else
            {
                // Without arguments every optional section starts unchecked before the module
                // probe.
                Chk_WLAN_Detail.Checked = false;
                Chk_Encryption.Checked = false;
                Chk_PriAP.Checked = false;
                Chk_EAP.Checked = false;
                Chk_Advanced.Checked = false;
                // Get and Set stay disabled when no USB printer reports a recognized Wi-Fi module,
                // which also covers any other port type being selected.
                if (!Check_WiFi_Module_USB())
                {
                    Btn_SetPrinter.Enabled = false;
                    Btn_GetPrinter.Enabled = false;
                }
            }
            // Runs on both paths, after the module type has been decided.
            SetValidWPA();
        }

        /// <summary>
        /// Probes only over USB: returns false for another port type or an empty USB list without
        /// touching the printer.
        /// </summary>
        private bool Check_WiFi_Module_USB()
        {
            if (!RBtn_USB.Checked) return false;
            if (Cbo_USB.Items.Count == 0) return false;
            else
                return Check_WiFi_Module();
        }

        /// <summary>
        /// Opens the printer, asks for its configuration, closes it, then reads the Wi-Fi module
        /// from the reply and adapts the form to it. Returns true only when the Card Status text
        /// starts with a recognized prefix.
        /// </summary>
        private bool Check_WiFi_Module()
        {
            SetGlobalConnectInfo();
            // If the printer cannot be opened, false is returned and m_WiFiModule keeps its previous
            // value.
            if (!Printer.Open()) return false; //連不上印表機

            // The printer is closed right after the read, so the form changes below happen without
            // holding the connection.
            Printer.Command.Send("^XGET,CONFIG\r\n");
            string sResp = Printer.Command.Read("Code Page");
            Printer.Close();

            #region    "判断机型信息"
            bool bChecked = false;
            string[] sSeparator = new string[] { "\r\n", "\r", "\n" };

            // Splitting on CRLF, CR or LF with empty entries removed yields one entry per reply
            // line whichever line ending the printer uses.
            string[] sRespArray = sResp.Split(sSeparator, StringSplitOptions.RemoveEmptyEntries);

            string strModel = "Card Status:";

            // Only the first line starting with "Card Status:" is used because of the break below;
            // a reply with no such line returns false.
            for (int i = 0; i < sRespArray.Length; i++)
            {
                if (sRespArray[i].StartsWith(strModel))
                {
                    //Card Status: TE3-1000I KS511V03
                    m_WiFiModule = sRespArray[i].Substring(strModel.Length).Trim();

                    #region "GetModel"
                    // Prefix tests are case-sensitive. Each recognized prefix sets the MX or
                    // Others option, rebuilds Cbo_Type with only the network types that module
                    // offers, and caps the SSID length, truncating a longer current SSID; e.g. a
                    // 20-character SSID becomes its first 15 characters.
                    if (m_WiFiModule.StartsWith("KS"))
                    {
                        bChecked = true;
                        RBtn_Others.Checked = true;
                        Cbo_Type.Items.Clear();
                        Cbo_Type.Items.Add(CboItm_Type_Station);
                        Cbo_Type.Items.Add(CboItm_Type_AdHoc);
                        Txt_SSID.MaxLength = 15; //BM有給定, 但LP沒有給定
                        if (Txt_SSID.Text.Length > 15) Txt_SSID.Text = Txt_SSID.Text.Substring(0, 15);//BM 給定
                    }
                    else if (m_WiFiModule.StartsWith("GS"))
                    {
                        // The GS branch is the only one that selects RBtn_MX, and it offers the
                        // station type alone.
                        bChecked = true;
                        RBtn_MX.Checked = true;
                        Cbo_Type.Items.Clear();
                        Cbo_Type.Items.Add(CboItm_Type_Station);
                        Txt_SSID.MaxLength = 15;
                        if (Txt_SSID.Text.Length > 15) Txt_SSID.Text = Txt_SSID.Text.Substring(0, 15);//BM 給定
                    }
                    else if (m_WiFiModule.StartsWith(AXM_Module))
                    {
                        // AXM modules allow a 31-character SSID and offer station or AP type.
                        bChecked = true;
                        RBtn_Others.Checked = true;
                        Cbo_Type.Items.Clear();
                        Cbo_Type.Items.Add(CboItm_Type_Station);
                        Cbo_Type.Items.Add(CboItm_Type_AP);
                        Txt_SSID.MaxLength = 31;
                        if (Txt_SSID.Text.Length > 31) Txt_SSID.Text = Txt_SSID.Text.Substring(0, 31);//BM 給定
                    }
                    else if (m_WiFiModule.StartsWith("esp32"))
                    {
                        bChecked = true;
                        RBtn_Others.Checked = true;
                        Cbo_Type.Items.Clear();
                        Cbo_Type.Items.Add(CboItm_Type_Station);
                        Cbo_Type.Items.Add(CboItm_Type_AP);
                        Txt_SSID.MaxLength = 15;
                        if (Txt_SSID.Text.Length > 15) Txt_SSID.Text = Txt_SSID.Text.Substring(0, 15);//BM 給定
                    }
                    else if (m_WiFiModule.StartsWith("Qbit"))
                    {
                        bChecked = true;
                        RBtn_Others.Checked = true;
                        Cbo_Type.Items.Clear();
                        Cbo_Type.Items.Add(CboItm_Type_Station);
                        Cbo_Type.Items.Add(CboItm_Type_AP);
                        Txt_SSID.MaxLength = 15;
                        if (Txt_SSID.Text.Length > 15) Txt_SSID.Text = Txt_SSID.Text.Substring(0, 15);//BM 給定 
                    }
                    else m_WiFiModule = string.Empty;
                    #endregion

                    // An unrecognized prefix clears m_WiFiModule and leaves bChecked false, and
                    // the loop still stops at this first status line.
                    break;
                }

            }

            return bChecked;

            #endregion

        }

        /// <summary>
        /// Every close saves the current setup through SaveFile and then persists the user
        /// settings, such as the language index read in the constructor.
        /// </summary>
        private void FrmWiFi_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveFile();
            Properties.Settings.Default.Save();
        }

        private void LoadFile()
        {
            // Loads the setup file whose path the constructor placed beside the executable.
            LoadFile(gInfo.DefaultSetupFile);
        }

    }
}
