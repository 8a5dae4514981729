using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace WiFiTool
{
    public partial class FrmWiFi : Office2007RibbonForm
    {

        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWiFi));
            RibbonCtrl_Main = new RibbonControl();
            RibbonPnl_Comtrol = new RibbonPanel();
            RibbonBar_Enable = new RibbonBar();
            Btn_EnableAll = new ButtonItem();
            Btn_DisableAll = new ButtonItem();
            Btn_EnableAllInPage = new ButtonItem();
            Btn_DisableAllInPage = new ButtonItem();
            RibbonBar_Config = new RibbonBar();
            Btn_Import = new ButtonItem();
            Btn_Export = new ButtonItem();
            RibbonPnl_Others = new RibbonPanel();
            RibbonBar_Tool = new RibbonBar();
            Btn_SendFile = new ButtonItem();
            Btn_Dump = new ButtonItem();
            Btn_Reset = new ButtonItem();
            Btn_Terminal = new ButtonItem();
            Btn_FW = new ButtonItem();
            Btn_BootLoader = new ButtonItem();
            RibbonTab_Control = new RibbonTabItem();
            RibbonTab_Help = new RibbonTabItem();
            StartBtn = new Office2007StartButton();
            StartBtn_Container1 = new ItemContainer();
            StartBtn_Container2 = new ItemContainer();
            StartBtn_Container3 = new ItemContainer();
            StartBtn_Import = new ButtonItem();
            StartBtn_Export = new ButtonItem();
            StartBtn_Close = new ButtonItem();
            StartBtn_Container4 = new ItemContainer();
            StartBtn_Exit = new ButtonItem();
            StyleMgr_Main = new StyleManager(components);
            bar1 = new Bar();
            ProgBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            tabControlPanel5 = new TabControlPanel();
            Pnl_WLAN_Security_Main = new PanelEx();
            Chk_EAP = new System.Windows.Forms.CheckBox();
            Chk_Encryption = new System.Windows.Forms.CheckBox();
            Grp_Encryption = new System.Windows.Forms.GroupBox();
            Cbo_WPA_PSK = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            CboItm_PSK_TKIP = new ComboItem();
            CboItm_PSK_AES = new ComboItem();
            CboItm_PSK_Auto = new ComboItem();
            Lbl_WPA_PSK_Enc = new DevComponents.DotNetBar.LabelX();
            Txt_WPA_PSK = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_WPA_PSK = new DevComponents.DotNetBar.LabelX();
            Cbo_WepInputType4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem5 = new ComboItem();
            comboItem6 = new ComboItem();
            Cbo_Encryption = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            CboItm_Sec_None = new ComboItem();
            CboItm_Sec_WEP = new ComboItem();
            CboItm_Sec_WPA = new ComboItem();
            CboItm_Sec_WPA2 = new ComboItem();
            CboItm_Sec_MIX = new ComboItem();
            cboItem_WPAx = new ComboItem();
            cboItem_WPA2x = new ComboItem();
            cboItem_WEPx = new ComboItem();
            Cbo_WepInputType3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem3 = new ComboItem();
            comboItem4 = new ComboItem();
            Lbl_Encryption = new DevComponents.DotNetBar.LabelX();
            Cbo_WepInputType2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem1 = new ComboItem();
            comboItem2 = new ComboItem();
            Cbo_Authentication = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            CboItm_NWA_Open = new ComboItem();
            CboItm_NWA_Shared = new ComboItem();
            CboItm_NWA_Auto = new ComboItem();
            Txt_WepKey_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_Authentication = new DevComponents.DotNetBar.LabelX();
            Txt_WepKey_4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_WepDefaultKey = new DevComponents.DotNetBar.LabelX();
            Txt_WepKey_3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_WepKey_3 = new DevComponents.DotNetBar.LabelX();
            Txt_WepKey_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_WepKey_4 = new DevComponents.DotNetBar.LabelX();
            Cbo_WepInputType1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem184 = new ComboItem();
            comboItem187 = new ComboItem();
            Cbo_WepDefaultKey = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem142 = new ComboItem();
            comboItem143 = new ComboItem();
            comboItem177 = new ComboItem();
            comboItem178 = new ComboItem();
            Cbo_WepKey_2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem174 = new ComboItem();
            comboItem180 = new ComboItem();
            comboItem181 = new ComboItem();
            Lbl_WepKey_2 = new DevComponents.DotNetBar.LabelX();
            Cbo_WepKey_3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem121 = new ComboItem();
            comboItem141 = new ComboItem();
            comboItem146 = new ComboItem();
            Lbl_WepKey_1 = new DevComponents.DotNetBar.LabelX();
            Cbo_WepKey_4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem118 = new ComboItem();
            comboItem119 = new ComboItem();
            comboItem120 = new ComboItem();
            Cbo_WepKey_1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem175 = new ComboItem();
            comboItem176 = new ComboItem();
            comboItem179 = new ComboItem();
            Grp_EAP = new System.Windows.Forms.GroupBox();
            Num_EAP_Interval = new System.Windows.Forms.NumericUpDown();
            Txt_EAP_Pwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            Txt_EAP_Acc = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_EAP_Interval = new DevComponents.DotNetBar.LabelX();
            Lbl_EAP_Pwd = new DevComponents.DotNetBar.LabelX();
            Lbl_EAP_Acc = new DevComponents.DotNetBar.LabelX();
            Cbo_EAP_Method = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            CboItm_EAP_Disable = new ComboItem();
            CboItm_EAP_TLS = new ComboItem();
            CboItm_EAP_Peap = new ComboItem();
            CboItm_EAP_TTLS_MSCHAPv2 = new ComboItem();
            CboItm_EAP_TTLS = new ComboItem();
            Lbl_EAP_Method = new DevComponents.DotNetBar.LabelX();
            Btn_CaCertificate = new DevComponents.DotNetBar.ButtonX();
            Txt_CaCertificate = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_CaCertificate = new DevComponents.DotNetBar.LabelX();
            Btn_KeyFile = new DevComponents.DotNetBar.ButtonX();
            Btn_ClientCertificate = new DevComponents.DotNetBar.ButtonX();
            Txt_ClientCertificate = new DevComponents.DotNetBar.Controls.TextBoxX();
            Txt_KeyFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_ClientCertificate = new DevComponents.DotNetBar.LabelX();
            Lbl_KeyFile = new DevComponents.DotNetBar.LabelX();
            Tab_Security = new TabItem(components);
            Chk_Advanced = new System.Windows.Forms.CheckBox();
            Grp_Advanced = new System.Windows.Forms.GroupBox();
            Cbo_CountryCode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem7 = new ComboItem();
            comboItem8 = new ComboItem();
            comboItem9 = new ComboItem();
            Lbl_CountryCode = new DevComponents.DotNetBar.LabelX();
            Chk_PriAP = new System.Windows.Forms.CheckBox();
            Grp_PriAP = new System.Windows.Forms.GroupBox();
            Txt_MacAddr1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Num_RoamingThreshold = new System.Windows.Forms.NumericUpDown();
            Txt_MacAddr5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_RoamingThreshold = new DevComponents.DotNetBar.LabelX();
            Txt_MacAddr4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Txt_MacAddr3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Txt_MacAddr2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_MacAddr5 = new DevComponents.DotNetBar.LabelX();
            Lbl_MacAddr4 = new DevComponents.DotNetBar.LabelX();
            Lbl_MacAddr3 = new DevComponents.DotNetBar.LabelX();
            Cbo_PropertyAP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem147 = new ComboItem();
            comboItem148 = new ComboItem();
            comboItem144 = new ComboItem();
            Lbl_MacAddr2 = new DevComponents.DotNetBar.LabelX();
            Lbl_MacAddr1 = new DevComponents.DotNetBar.LabelX();
            Lbl_PropertyAP = new DevComponents.DotNetBar.LabelX();
            SideBar_Left = new SideBar();
            SideBarPnl_Basic = new SideBarPanelItem();
            Btn_SetPrinter = new ButtonItem();
            Btn_GetPrinter = new ButtonItem();
            Btn_Exit = new ButtonItem();
            btn_QuickSetting = new ButtonItem();
            Btn_ResetWiFi = new ButtonItem();
            Pnl_Main = new PanelEx();
            Cbo_Language = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            CboItm_Lng_Eng = new ComboItem();
            CboItm_Lng_Cht = new ComboItem();
            CboItm_Lng_Chs = new ComboItem();
            CboItm_Lng_Rus = new ComboItem();
            RBtn_Others = new DevComponents.DotNetBar.Controls.CheckBoxX();
            RBtn_MX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            TabCtrl_Main = new DevComponents.DotNetBar.TabControl();
            tabControlPanel4 = new TabControlPanel();
            Pnl_WLAN_Main = new PanelEx();
            Chk_IP = new System.Windows.Forms.CheckBox();
            Chk_Alias = new System.Windows.Forms.CheckBox();
            Grp_Communication = new System.Windows.Forms.GroupBox();
            Num_NetPort = new System.Windows.Forms.NumericUpDown();
            Cbo_BaudRate = new System.Windows.Forms.ComboBox();
            IpAddr = new IpAddressInput();
            Btn_Connect_Refresh = new System.Windows.Forms.Button();
            Cbo_USB = new System.Windows.Forms.ComboBox();
            Lbl_NetPort = new System.Windows.Forms.Label();
            Lbl_Baud = new System.Windows.Forms.Label();
            Cbo_LPT = new System.Windows.Forms.ComboBox();
            RBtn_NET = new System.Windows.Forms.RadioButton();
            Cbo_COM = new System.Windows.Forms.ComboBox();
            RBtn_LPT = new System.Windows.Forms.RadioButton();
            RBtn_COM = new System.Windows.Forms.RadioButton();
            RBtn_USB = new System.Windows.Forms.RadioButton();
            Grp_IP = new System.Windows.Forms.GroupBox();
            Lbl_PrinterNetPort = new DevComponents.DotNetBar.LabelX();
            Pnl_StaticIP = new System.Windows.Forms.Panel();
            Lbl_Gateway = new DevComponents.DotNetBar.LabelX();
            Lbl_SubMask = new DevComponents.DotNetBar.LabelX();
            Lbl_IP = new DevComponents.DotNetBar.LabelX();
            ip_Gateway = new IpAddressInput();
            ip_SubMask = new IpAddressInput();
            ip_IP = new IpAddressInput();
            RBtn_DHCP = new System.Windows.Forms.RadioButton();
            Num_PrinterNetPort = new System.Windows.Forms.NumericUpDown();
            RBtn_StaticIP = new System.Windows.Forms.RadioButton();
            Chk_WLAN_Detail = new System.Windows.Forms.CheckBox();
            Grp_Alias = new System.Windows.Forms.GroupBox();
            Txt_Alias = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_Alias = new DevComponents.DotNetBar.LabelX();
            Grp_WLAN_Detail = new System.Windows.Forms.GroupBox();
            Cbo_Type = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            CboItm_Type_Station = new ComboItem();
            CboItm_Type_AdHoc = new ComboItem();
            CboItm_Type_AP = new ComboItem();
            Lbl_Type = new DevComponents.DotNetBar.LabelX();
            Cbo_Active = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem11 = new ComboItem();
            comboItem10 = new ComboItem();
            Lbl_Active = new DevComponents.DotNetBar.LabelX();
            Txt_SSID = new DevComponents.DotNetBar.Controls.TextBoxX();
            Lbl_SSID = new DevComponents.DotNetBar.LabelX();
            Tab_Basic = new TabItem(components);
            tabControlPanel1 = new TabControlPanel();
            Pnl_IP = new PanelEx();
            Tab_Other = new TabItem(components);
            LossData = new System.Windows.Forms.Label();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            RibbonCtrl_Main.SuspendLayout();
            RibbonPnl_Comtrol.SuspendLayout();
            RibbonPnl_Others.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bar1)).BeginInit();
            bar1.SuspendLayout();
            tabControlPanel5.SuspendLayout();
            Pnl_WLAN_Security_Main.SuspendLayout();
            Grp_Encryption.SuspendLayout();
            Grp_EAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Num_EAP_Interval)).BeginInit();
            Grp_Advanced.SuspendLayout();
            Grp_PriAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Num_RoamingThreshold)).BeginInit();
            Pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TabCtrl_Main)).BeginInit();
            TabCtrl_Main.SuspendLayout();
            tabControlPanel4.SuspendLayout();
            Pnl_WLAN_Main.SuspendLayout();
            Grp_Communication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Num_NetPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IpAddr)).BeginInit();
            Grp_IP.SuspendLayout();
            Pnl_StaticIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ip_Gateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ip_SubMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ip_IP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Num_PrinterNetPort)).BeginInit();
            Grp_Alias.SuspendLayout();
            Grp_WLAN_Detail.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            Pnl_IP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            this.SuspendLayout();
            // RibbonCtrl_Main
            RibbonCtrl_Main.BackgroundStyle.Class = "";
            RibbonCtrl_Main.BackgroundStyle.CornerType = eCornerType.Square;
            RibbonCtrl_Main.CanCustomize = false;
            RibbonCtrl_Main.CaptionFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            RibbonCtrl_Main.CaptionVisible = true;
            RibbonCtrl_Main.Controls.Add(RibbonPnl_Comtrol);
            RibbonCtrl_Main.Controls.Add(RibbonPnl_Others);
            resources.ApplyResources(RibbonCtrl_Main, "RibbonCtrl_Main");
            RibbonCtrl_Main.Items.AddRange(new BaseItem[] {
            RibbonTab_Control,
            RibbonTab_Help});
            RibbonCtrl_Main.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            RibbonCtrl_Main.Name = "RibbonCtrl_Main";
            RibbonCtrl_Main.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.VistaGlass;
            RibbonCtrl_Main.QuickToolbarItems.AddRange(new BaseItem[] {
            this.StartBtn});
            RibbonCtrl_Main.Style = eDotNetBarStyle.Office2007;
            RibbonCtrl_Main.TabGroupHeight = 14;
            RibbonCtrl_Main.Click += new System.EventHandler(RibbonCtrl_Main_Click);
            // RibbonPnl_Comtrol
            RibbonPnl_Comtrol.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            RibbonPnl_Comtrol.Controls.Add(RibbonBar_Enable);
            RibbonPnl_Comtrol.Controls.Add(RibbonBar_Config);
            resources.ApplyResources(RibbonPnl_Comtrol, "RibbonPnl_Comtrol");
            RibbonPnl_Comtrol.Name = "RibbonPnl_Comtrol";
            RibbonPnl_Comtrol.Style.Class = "";
            RibbonPnl_Comtrol.Style.CornerType = eCornerType.Square;
            RibbonPnl_Comtrol.StyleMouseDown.Class = "";
            RibbonPnl_Comtrol.StyleMouseDown.CornerType = eCornerType.Square;
            RibbonPnl_Comtrol.StyleMouseOver.Class = "";
            RibbonPnl_Comtrol.StyleMouseOver.CornerType = eCornerType.Square;
            // RibbonBar_Enable
            RibbonBar_Enable.AutoOverflowEnabled = false;
            RibbonBar_Enable.BackgroundMouseOverStyle.Class = "";
            RibbonBar_Enable.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            RibbonBar_Enable.BackgroundStyle.Class = "";
            RibbonBar_Enable.BackgroundStyle.CornerType = eCornerType.Square;
            RibbonBar_Enable.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(RibbonBar_Enable, "RibbonBar_Enable");
            RibbonBar_Enable.Items.AddRange(new BaseItem[] {
            Btn_EnableAll,
            Btn_DisableAll,
            Btn_EnableAllInPage,
            Btn_DisableAllInPage});
            RibbonBar_Enable.Name = "RibbonBar_Enable";
            RibbonBar_Enable.Style = eDotNetBarStyle.Office2007;
            RibbonBar_Enable.TitleStyle.Class = "";
            RibbonBar_Enable.TitleStyle.CornerType = eCornerType.Square;
            RibbonBar_Enable.TitleStyleMouseOver.Class = "";
            RibbonBar_Enable.TitleStyleMouseOver.CornerType = eCornerType.Square;
            // Btn_EnableAll
            Btn_EnableAll.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_EnableAll.FixedSize = new System.Drawing.Size(107, 10);
            Btn_EnableAll.Image = WiFiTool.Properties.Resources.Check_48;
            Btn_EnableAll.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_EnableAll.ImagePosition = eImagePosition.Top;
            Btn_EnableAll.Name = "Btn_EnableAll";
            Btn_EnableAll.SubItemsExpandWidth = 0;
            resources.ApplyResources(Btn_EnableAll, "Btn_EnableAll");
            Btn_EnableAll.Click += new System.EventHandler(Btn_EnableAll_Click);
            // Btn_DisableAll
            Btn_DisableAll.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_DisableAll.FixedSize = new System.Drawing.Size(107, 10);
            Btn_DisableAll.Image = WiFiTool.Properties.Resources.Delete_48;
            Btn_DisableAll.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_DisableAll.ImagePosition = eImagePosition.Top;
            Btn_DisableAll.Name = "Btn_DisableAll";
            Btn_DisableAll.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_DisableAll, "Btn_DisableAll");
            Btn_DisableAll.Click += new System.EventHandler(Btn_DisableAll_Click);
            // Btn_EnableAllInPage
            Btn_EnableAllInPage.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_EnableAllInPage.FixedSize = new System.Drawing.Size(108, 50);
            Btn_EnableAllInPage.Image = WiFiTool.Properties.Resources.Check;
            Btn_EnableAllInPage.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_EnableAllInPage.ImagePosition = eImagePosition.Top;
            Btn_EnableAllInPage.Name = "Btn_EnableAllInPage";
            Btn_EnableAllInPage.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_EnableAllInPage, "Btn_EnableAllInPage");
            Btn_EnableAllInPage.Click += new System.EventHandler(Btn_EnableAllInPage_Click);
            // Btn_DisableAllInPage
            Btn_DisableAllInPage.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_DisableAllInPage.FixedSize = new System.Drawing.Size(108, 50);
            Btn_DisableAllInPage.Image = WiFiTool.Properties.Resources.UnCheck;
            Btn_DisableAllInPage.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_DisableAllInPage.ImagePosition = eImagePosition.Top;
            Btn_DisableAllInPage.Name = "Btn_DisableAllInPage";
            Btn_DisableAllInPage.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_DisableAllInPage, "Btn_DisableAllInPage");
            Btn_DisableAllInPage.Click += new System.EventHandler(Btn_DisableAllInPage_Click);
            // RibbonBar_Config
            RibbonBar_Config.AutoOverflowEnabled = false;
            RibbonBar_Config.BackgroundMouseOverStyle.Class = "";
            RibbonBar_Config.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            RibbonBar_Config.BackgroundStyle.Class = "";
            RibbonBar_Config.BackgroundStyle.CornerType = eCornerType.Square;
            RibbonBar_Config.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(RibbonBar_Config, "RibbonBar_Config");
            RibbonBar_Config.Items.AddRange(new BaseItem[] {
            Btn_Import,
            Btn_Export});
            RibbonBar_Config.Name = "RibbonBar_Config";
            RibbonBar_Config.Style = eDotNetBarStyle.Office2007;
            RibbonBar_Config.TitleStyle.Class = "";
            RibbonBar_Config.TitleStyle.CornerType = eCornerType.Square;
            RibbonBar_Config.TitleStyleMouseOver.Class = "";
            RibbonBar_Config.TitleStyleMouseOver.CornerType = eCornerType.Square;
            // Btn_Import
            Btn_Import.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_Import.FixedSize = new System.Drawing.Size(90, 50);
            Btn_Import.Image = WiFiTool.Properties.Resources.Import_48;
            Btn_Import.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_Import.ImagePosition = eImagePosition.Top;
            Btn_Import.Name = "Btn_Import";
            Btn_Import.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_Import, "Btn_Import");
            Btn_Import.Click += new System.EventHandler(Btn_Import_Click);
            // Btn_Export
            Btn_Export.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_Export.FixedSize = new System.Drawing.Size(90, 50);
            Btn_Export.Image = WiFiTool.Properties.Resources.Export_48_Black;
            Btn_Export.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_Export.ImagePosition = eImagePosition.Top;
            Btn_Export.Name = "Btn_Export";
            Btn_Export.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_Export, "Btn_Export");
            Btn_Export.Click += new System.EventHandler(Btn_Export_Click);
            // RibbonPnl_Others
            RibbonPnl_Others.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            RibbonPnl_Others.Controls.Add(RibbonBar_Tool);
            resources.ApplyResources(RibbonPnl_Others, "RibbonPnl_Others");
            RibbonPnl_Others.Name = "RibbonPnl_Others";
            RibbonPnl_Others.Style.Class = "";
            RibbonPnl_Others.Style.CornerType = eCornerType.Square;
            RibbonPnl_Others.StyleMouseDown.Class = "";
            RibbonPnl_Others.StyleMouseDown.CornerType = eCornerType.Square;
            RibbonPnl_Others.StyleMouseOver.Class = "";
            RibbonPnl_Others.StyleMouseOver.CornerType = eCornerType.Square;
            // RibbonBar_Tool
            RibbonBar_Tool.AutoOverflowEnabled = false;
            resources.ApplyResources(RibbonBar_Tool, "RibbonBar_Tool");
            RibbonBar_Tool.BackgroundMouseOverStyle.Class = "";
            RibbonBar_Tool.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            RibbonBar_Tool.BackgroundStyle.Class = "";
            RibbonBar_Tool.BackgroundStyle.CornerType = eCornerType.Square;
            RibbonBar_Tool.ContainerControlProcessDialogKey = true;
            RibbonBar_Tool.Items.AddRange(new BaseItem[] {
            Btn_SendFile,
            Btn_Dump,
            Btn_Reset,
            Btn_Terminal,
            Btn_FW,
            Btn_BootLoader});
            RibbonBar_Tool.Name = "RibbonBar_Tool";
            RibbonBar_Tool.Style = eDotNetBarStyle.Office2007;
            RibbonBar_Tool.TitleStyle.Class = "";
            RibbonBar_Tool.TitleStyle.CornerType = eCornerType.Square;
            RibbonBar_Tool.TitleStyleMouseOver.Class = "";
            RibbonBar_Tool.TitleStyleMouseOver.CornerType = eCornerType.Square;
            // Btn_SendFile
            Btn_SendFile.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_SendFile.FixedSize = new System.Drawing.Size(93, 50);
            Btn_SendFile.Image = WiFiTool.Properties.Resources.PalnePaper;
            Btn_SendFile.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_SendFile.ImagePosition = eImagePosition.Top;
            Btn_SendFile.Name = "Btn_SendFile";
            Btn_SendFile.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_SendFile, "Btn_SendFile");
            Btn_SendFile.Click += new System.EventHandler(Btn_SendFile_Click);
            // Btn_Dump
            Btn_Dump.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_Dump.FixedSize = new System.Drawing.Size(93, 50);
            Btn_Dump.Image = WiFiTool.Properties.Resources.Maintenance;
            Btn_Dump.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_Dump.ImagePosition = eImagePosition.Top;
            Btn_Dump.Name = "Btn_Dump";
            Btn_Dump.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_Dump, "Btn_Dump");
            Btn_Dump.Click += new System.EventHandler(Btn_Dump_Click);
            // Btn_Reset
            Btn_Reset.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_Reset.FixedSize = new System.Drawing.Size(93, 50);
            Btn_Reset.Image = WiFiTool.Properties.Resources.Reset;
            Btn_Reset.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_Reset.ImagePosition = eImagePosition.Top;
            Btn_Reset.Name = "Btn_Reset";
            Btn_Reset.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_Reset, "Btn_Reset");
            Btn_Reset.Click += new System.EventHandler(Btn_Reset_Click);
            // Btn_Terminal
            Btn_Terminal.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_Terminal.FixedSize = new System.Drawing.Size(93, 50);
            Btn_Terminal.Image = WiFiTool.Properties.Resources.Listen;
            Btn_Terminal.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_Terminal.ImagePosition = eImagePosition.Top;
            Btn_Terminal.Name = "Btn_Terminal";
            Btn_Terminal.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_Terminal, "Btn_Terminal");
            Btn_Terminal.Click += new System.EventHandler(Btn_Terminal_Click);
            // Btn_FW
            Btn_FW.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_FW.FixedSize = new System.Drawing.Size(93, 50);
            Btn_FW.Image = WiFiTool.Properties.Resources.Download_2;
            Btn_FW.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_FW.ImagePosition = eImagePosition.Top;
            Btn_FW.Name = "Btn_FW";
            Btn_FW.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_FW, "Btn_FW");
            Btn_FW.Visible = false;
            // Btn_BootLoader
            Btn_BootLoader.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_BootLoader.FixedSize = new System.Drawing.Size(93, 50);
            Btn_BootLoader.Image = WiFiTool.Properties.Resources.Download_3;
            Btn_BootLoader.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_BootLoader.ImagePosition = eImagePosition.Top;
            Btn_BootLoader.Name = "Btn_BootLoader";
            Btn_BootLoader.SubItemsExpandWidth = 14;
            resources.ApplyResources(Btn_BootLoader, "Btn_BootLoader");
            Btn_BootLoader.Visible = false;
            // RibbonTab_Control
            RibbonTab_Control.Checked = true;
            RibbonTab_Control.Name = "RibbonTab_Control";
            RibbonTab_Control.Panel = RibbonPnl_Comtrol;
            resources.ApplyResources(RibbonTab_Control, "RibbonTab_Control");
            // RibbonTab_Help
            RibbonTab_Help.Name = "RibbonTab_Help";
            RibbonTab_Help.Panel = RibbonPnl_Others;
            resources.ApplyResources(RibbonTab_Help, "RibbonTab_Help");
            RibbonTab_Help.Click += new System.EventHandler(RibbonTab_Help_Click);
            // StartBtn
            StartBtn.AutoExpandOnClick = true;
            StartBtn.CanCustomize = false;
            StartBtn.HotTrackingStyle = eHotTrackingStyle.Image;
            StartBtn.ImagePaddingHorizontal = 2;
            StartBtn.ImagePaddingVertical = 2;
            StartBtn.Name = "StartBtn";
            StartBtn.ShowSubItems = false;
            StartBtn.SubItems.AddRange(new BaseItem[] {
            StartBtn_Container1});
            resources.ApplyResources(StartBtn, "StartBtn");
            // StartBtn_Container1
            StartBtn_Container1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            StartBtn_Container1.BackgroundStyle.CornerType = eCornerType.Square;
            StartBtn_Container1.LayoutOrientation = eOrientation.Vertical;
            StartBtn_Container1.Name = "StartBtn_Container1";
            StartBtn_Container1.SubItems.AddRange(new BaseItem[] {
            StartBtn_Container2,
            StartBtn_Container4});
            // StartBtn_Container2
            StartBtn_Container2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            StartBtn_Container2.BackgroundStyle.CornerType = eCornerType.Square;
            StartBtn_Container2.ItemSpacing = 0;
            StartBtn_Container2.Name = "StartBtn_Container2";
            StartBtn_Container2.SubItems.AddRange(new BaseItem[] {
            StartBtn_Container3});
            // StartBtn_Container3
            StartBtn_Container3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            StartBtn_Container3.BackgroundStyle.CornerType = eCornerType.Square;
            StartBtn_Container3.LayoutOrientation = eOrientation.Vertical;
            StartBtn_Container3.MinimumSize = new System.Drawing.Size(120, 0);
            StartBtn_Container3.Name = "StartBtn_Container3";
            StartBtn_Container3.SubItems.AddRange(new BaseItem[] {
            StartBtn_Import,
            StartBtn_Export,
            StartBtn_Close});
            // StartBtn_Import
            StartBtn_Import.ButtonStyle = eButtonStyle.ImageAndText;
            StartBtn_Import.Name = "StartBtn_Import";
            StartBtn_Import.SubItemsExpandWidth = 24;
            resources.ApplyResources(StartBtn_Import, "StartBtn_Import");
            StartBtn_Import.Click += new System.EventHandler(Btn_Import_Click);
            // StartBtn_Export
            StartBtn_Export.ButtonStyle = eButtonStyle.ImageAndText;
            StartBtn_Export.Name = "StartBtn_Export";
            StartBtn_Export.SubItemsExpandWidth = 24;
            resources.ApplyResources(StartBtn_Export, "StartBtn_Export");
            StartBtn_Export.Click += new System.EventHandler(Btn_Export_Click);
            // StartBtn_Close
            StartBtn_Close.BeginGroup = true;
            StartBtn_Close.ButtonStyle = eButtonStyle.ImageAndText;
            StartBtn_Close.Name = "StartBtn_Close";
            StartBtn_Close.SubItemsExpandWidth = 24;
            resources.ApplyResources(StartBtn_Close, "StartBtn_Close");
            StartBtn_Close.Click += new System.EventHandler(Btn_Exit_Click);
            // StartBtn_Container4
            StartBtn_Container4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            StartBtn_Container4.BackgroundStyle.CornerType = eCornerType.Square;
            StartBtn_Container4.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
            StartBtn_Container4.Name = "StartBtn_Container4";
            StartBtn_Container4.SubItems.AddRange(new BaseItem[] {
            StartBtn_Exit});
            // StartBtn_Exit
            StartBtn_Exit.ButtonStyle = eButtonStyle.ImageAndText;
            StartBtn_Exit.ColorTable = eButtonColor.OrangeWithBackground;
            StartBtn_Exit.Name = "StartBtn_Exit";
            StartBtn_Exit.SubItemsExpandWidth = 24;
            resources.ApplyResources(StartBtn_Exit, "StartBtn_Exit");
            StartBtn_Exit.Click += new System.EventHandler(Btn_Exit_Click);
            // StyleMgr_Main
            StyleMgr_Main.ManagerStyle = eStyle.Office2007VistaGlass;
            // bar1
            bar1.AntiAlias = true;
            bar1.Controls.Add(ProgBar);
            resources.ApplyResources(bar1, "bar1");
            bar1.Name = "bar1";
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.Office2007;
            bar1.TabStop = false;
            // ProgBar
            ProgBar.BackgroundStyle.Class = "";
            ProgBar.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(ProgBar, "ProgBar");
            ProgBar.Name = "ProgBar";
            ProgBar.TextVisible = true;
            // tabControlPanel5
            tabControlPanel5.Controls.Add(Pnl_WLAN_Security_Main);
            resources.ApplyResources(tabControlPanel5, "tabControlPanel5");
            tabControlPanel5.Name = "tabControlPanel5";
            tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            tabControlPanel5.Style.Border = eBorderType.SingleLine;
            tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 0, 128);
            tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel5.Style.GradientAngle = 90;
            tabControlPanel5.TabItem = Tab_Security;
            // Pnl_WLAN_Security_Main
            resources.ApplyResources(Pnl_WLAN_Security_Main, "Pnl_WLAN_Security_Main");
            Pnl_WLAN_Security_Main.CanvasColor = System.Drawing.SystemColors.Control;
            Pnl_WLAN_Security_Main.ColorSchemeStyle = eDotNetBarStyle.VS2005;
            Pnl_WLAN_Security_Main.Controls.Add(Chk_EAP);
            Pnl_WLAN_Security_Main.Controls.Add(Chk_Encryption);
            Pnl_WLAN_Security_Main.Controls.Add(Grp_Encryption);
            Pnl_WLAN_Security_Main.Controls.Add(Grp_EAP);
            Pnl_WLAN_Security_Main.Name = "Pnl_WLAN_Security_Main";
            Pnl_WLAN_Security_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            Pnl_WLAN_Security_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            Pnl_WLAN_Security_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            Pnl_WLAN_Security_Main.Style.Border = eBorderType.SingleLine;
            Pnl_WLAN_Security_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            Pnl_WLAN_Security_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            Pnl_WLAN_Security_Main.Style.GradientAngle = 90;
            // Chk_EAP
            resources.ApplyResources(Chk_EAP, "Chk_EAP");
            Chk_EAP.Name = "Chk_EAP";
            Chk_EAP.UseVisualStyleBackColor = true;
            Chk_EAP.CheckedChanged += new System.EventHandler(Chk_Component_CheckedChanged);
            // Chk_Encryption
            resources.ApplyResources(Chk_Encryption, "Chk_Encryption");
            Chk_Encryption.Name = "Chk_Encryption";
            Chk_Encryption.UseVisualStyleBackColor = true;
            Chk_Encryption.CheckedChanged += new System.EventHandler(Chk_Component_CheckedChanged);
            // Grp_Encryption
            resources.ApplyResources(Grp_Encryption, "Grp_Encryption");
            Grp_Encryption.Controls.Add(Cbo_WPA_PSK);
            Grp_Encryption.Controls.Add(Lbl_WPA_PSK_Enc);
            Grp_Encryption.Controls.Add(Txt_WPA_PSK);
            Grp_Encryption.Controls.Add(Lbl_WPA_PSK);
            Grp_Encryption.Controls.Add(Cbo_WepInputType4);
            Grp_Encryption.Controls.Add(Cbo_Encryption);
            Grp_Encryption.Controls.Add(Cbo_WepInputType3);
            Grp_Encryption.Controls.Add(Lbl_Encryption);
            Grp_Encryption.Controls.Add(Cbo_WepInputType2);
            Grp_Encryption.Controls.Add(Cbo_Authentication);
            Grp_Encryption.Controls.Add(Txt_WepKey_1);
            Grp_Encryption.Controls.Add(Lbl_Authentication);
            Grp_Encryption.Controls.Add(Txt_WepKey_4);
            Grp_Encryption.Controls.Add(Lbl_WepDefaultKey);
            Grp_Encryption.Controls.Add(Txt_WepKey_3);
            Grp_Encryption.Controls.Add(Lbl_WepKey_3);
            Grp_Encryption.Controls.Add(Txt_WepKey_2);
            Grp_Encryption.Controls.Add(Lbl_WepKey_4);
            Grp_Encryption.Controls.Add(Cbo_WepInputType1);
            Grp_Encryption.Controls.Add(Cbo_WepDefaultKey);
            Grp_Encryption.Controls.Add(Cbo_WepKey_2);
            Grp_Encryption.Controls.Add(Lbl_WepKey_2);
            Grp_Encryption.Controls.Add(Cbo_WepKey_3);
            Grp_Encryption.Controls.Add(Lbl_WepKey_1);
            Grp_Encryption.Controls.Add(Cbo_WepKey_4);
            Grp_Encryption.Controls.Add(Cbo_WepKey_1);
            Grp_Encryption.ForeColor = System.Drawing.Color.Maroon;
            Grp_Encryption.Name = "Grp_Encryption";
            Grp_Encryption.TabStop = false;
            // Cbo_WPA_PSK
            Cbo_WPA_PSK.DisplayMember = "Text";
            Cbo_WPA_PSK.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WPA_PSK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WPA_PSK.ForeColor = System.Drawing.Color.Black;
            Cbo_WPA_PSK.FormattingEnabled = true;
            resources.ApplyResources(Cbo_WPA_PSK, "Cbo_WPA_PSK");
            Cbo_WPA_PSK.Items.AddRange(new object[] {
            CboItm_PSK_TKIP,
            CboItm_PSK_AES,
            CboItm_PSK_Auto});
            Cbo_WPA_PSK.Name = "Cbo_WPA_PSK";
            Cbo_WPA_PSK.Style = eDotNetBarStyle.Office2007;
            // CboItm_PSK_TKIP
            resources.ApplyResources(CboItm_PSK_TKIP, "CboItm_PSK_TKIP");
            // CboItm_PSK_AES
            resources.ApplyResources(CboItm_PSK_AES, "CboItm_PSK_AES");
            // CboItm_PSK_Auto
            resources.ApplyResources(CboItm_PSK_Auto, "CboItm_PSK_Auto");
            // Lbl_WPA_PSK_Enc
            Lbl_WPA_PSK_Enc.BackgroundStyle.Class = "";
            Lbl_WPA_PSK_Enc.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_WPA_PSK_Enc, "Lbl_WPA_PSK_Enc");
            Lbl_WPA_PSK_Enc.ForeColor = System.Drawing.Color.Black;
            Lbl_WPA_PSK_Enc.Name = "Lbl_WPA_PSK_Enc";
            // Txt_WPA_PSK
            Txt_WPA_PSK.Border.Class = "TextBoxBorder";
            Txt_WPA_PSK.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_WPA_PSK, "Txt_WPA_PSK");
            Txt_WPA_PSK.ButtonCustom.Text = resources.GetString("Txt_WPA_PSK.ButtonCustom.Text");
            Txt_WPA_PSK.ButtonCustom.Visible = true;
            Txt_WPA_PSK.Name = "Txt_WPA_PSK";
            Txt_WPA_PSK.ButtonCustomClick += new System.EventHandler(Txt_Password_ButtonCustomClick);
            Txt_WPA_PSK.TextChanged += new System.EventHandler(Txt_WPA_PSK_TextChanged);
            Txt_WPA_PSK.MouseDown += new System.Windows.Forms.MouseEventHandler(Txt_Password_MouseDown);
            // Lbl_WPA_PSK
            Lbl_WPA_PSK.BackgroundStyle.Class = "";
            Lbl_WPA_PSK.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_WPA_PSK, "Lbl_WPA_PSK");
            Lbl_WPA_PSK.ForeColor = System.Drawing.Color.Black;
            Lbl_WPA_PSK.Name = "Lbl_WPA_PSK";
            // Cbo_WepInputType4
            resources.ApplyResources(Cbo_WepInputType4, "Cbo_WepInputType4");
            Cbo_WepInputType4.DisplayMember = "Text";
            Cbo_WepInputType4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepInputType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepInputType4.ForeColor = System.Drawing.Color.Black;
            Cbo_WepInputType4.FormattingEnabled = true;
            Cbo_WepInputType4.Items.AddRange(new object[] {
            comboItem5,
            comboItem6});
            Cbo_WepInputType4.Name = "Cbo_WepInputType4";
            Cbo_WepInputType4.Style = eDotNetBarStyle.Office2007;
            Cbo_WepInputType4.SelectedIndexChanged += new System.EventHandler(Cbo_WepInputType4_SelectedIndexChanged);
            // comboItem5
            resources.ApplyResources(comboItem5, "comboItem5");
            // comboItem6
            resources.ApplyResources(comboItem6, "comboItem6");
            // Cbo_Encryption
            resources.ApplyResources(Cbo_Encryption, "Cbo_Encryption");
            Cbo_Encryption.DisplayMember = "Text";
            Cbo_Encryption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_Encryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_Encryption.ForeColor = System.Drawing.Color.Black;
            Cbo_Encryption.FormattingEnabled = true;
            Cbo_Encryption.Items.AddRange(new object[] {
            CboItm_Sec_None,
            CboItm_Sec_WEP,
            CboItm_Sec_WPA,
            CboItm_Sec_WPA2,
            CboItm_Sec_MIX,
            cboItem_WPAx,
            cboItem_WPA2x,
            cboItem_WEPx});
            Cbo_Encryption.Name = "Cbo_Encryption";
            Cbo_Encryption.Style = eDotNetBarStyle.Office2007;
            Cbo_Encryption.SelectedIndexChanged += new System.EventHandler(Cbo_Encryption_SelectedIndexChanged);
            // CboItm_Sec_None
            resources.ApplyResources(CboItm_Sec_None, "CboItm_Sec_None");
            // CboItm_Sec_WEP
            resources.ApplyResources(CboItm_Sec_WEP, "CboItm_Sec_WEP");
            // CboItm_Sec_WPA
            resources.ApplyResources(CboItm_Sec_WPA, "CboItm_Sec_WPA");
            // CboItm_Sec_WPA2
            resources.ApplyResources(CboItm_Sec_WPA2, "CboItm_Sec_WPA2");
            // CboItm_Sec_MIX
            resources.ApplyResources(CboItm_Sec_MIX, "CboItm_Sec_MIX");
            // cboItem_WPAx
            resources.ApplyResources(cboItem_WPAx, "cboItem_WPAx");
            // cboItem_WPA2x
            resources.ApplyResources(cboItem_WPA2x, "cboItem_WPA2x");
            // cboItem_WEPx
            resources.ApplyResources(cboItem_WEPx, "cboItem_WEPx");
            // Cbo_WepInputType3
            resources.ApplyResources(Cbo_WepInputType3, "Cbo_WepInputType3");
            Cbo_WepInputType3.DisplayMember = "Text";
            Cbo_WepInputType3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepInputType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepInputType3.ForeColor = System.Drawing.Color.Black;
            Cbo_WepInputType3.FormattingEnabled = true;
            Cbo_WepInputType3.Items.AddRange(new object[] {
            comboItem3,
            comboItem4});
            Cbo_WepInputType3.Name = "Cbo_WepInputType3";
            Cbo_WepInputType3.Style = eDotNetBarStyle.Office2007;
            Cbo_WepInputType3.SelectedIndexChanged += new System.EventHandler(Cbo_WepInputType3_SelectedIndexChanged);
            // comboItem3
            resources.ApplyResources(comboItem3, "comboItem3");
            // comboItem4
            resources.ApplyResources(comboItem4, "comboItem4");
            // Lbl_Encryption
            Lbl_Encryption.BackgroundStyle.Class = "";
            Lbl_Encryption.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_Encryption, "Lbl_Encryption");
            Lbl_Encryption.ForeColor = System.Drawing.Color.Black;
            Lbl_Encryption.Name = "Lbl_Encryption";
            // Cbo_WepInputType2
            resources.ApplyResources(Cbo_WepInputType2, "Cbo_WepInputType2");
            Cbo_WepInputType2.DisplayMember = "Text";
            Cbo_WepInputType2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepInputType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepInputType2.ForeColor = System.Drawing.Color.Black;
            Cbo_WepInputType2.FormattingEnabled = true;
            Cbo_WepInputType2.Items.AddRange(new object[] {
            comboItem1,
            comboItem2});
            Cbo_WepInputType2.Name = "Cbo_WepInputType2";
            Cbo_WepInputType2.Style = eDotNetBarStyle.Office2007;
            Cbo_WepInputType2.SelectedIndexChanged += new System.EventHandler(Cbo_WepInputType2_SelectedIndexChanged);
            // comboItem1
            resources.ApplyResources(comboItem1, "comboItem1");
            // comboItem2
            resources.ApplyResources(comboItem2, "comboItem2");
            // Cbo_Authentication
            resources.ApplyResources(Cbo_Authentication, "Cbo_Authentication");
            Cbo_Authentication.DisplayMember = "Text";
            Cbo_Authentication.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_Authentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_Authentication.ForeColor = System.Drawing.Color.Black;
            Cbo_Authentication.FormattingEnabled = true;
            Cbo_Authentication.Items.AddRange(new object[] {
            CboItm_NWA_Open,
            CboItm_NWA_Shared,
            CboItm_NWA_Auto});
            Cbo_Authentication.Name = "Cbo_Authentication";
            Cbo_Authentication.Style = eDotNetBarStyle.Office2007;
            // CboItm_NWA_Open
            resources.ApplyResources(CboItm_NWA_Open, "CboItm_NWA_Open");
            // CboItm_NWA_Shared
            resources.ApplyResources(CboItm_NWA_Shared, "CboItm_NWA_Shared");
            // CboItm_NWA_Auto
            resources.ApplyResources(CboItm_NWA_Auto, "CboItm_NWA_Auto");
            // Txt_WepKey_1
            Txt_WepKey_1.Border.Class = "TextBoxBorder";
            Txt_WepKey_1.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_WepKey_1, "Txt_WepKey_1");
            Txt_WepKey_1.ButtonCustom.Text = resources.GetString("Txt_WepKey_1.ButtonCustom.Text");
            Txt_WepKey_1.ButtonCustom.Visible = true;
            Txt_WepKey_1.Name = "Txt_WepKey_1";
            Txt_WepKey_1.ButtonCustomClick += new System.EventHandler(Txt_Password_ButtonCustomClick);
            Txt_WepKey_1.TextChanged += new System.EventHandler(Txt_WepKey_1_TextChanged);
            Txt_WepKey_1.MouseDown += new System.Windows.Forms.MouseEventHandler(Txt_Password_MouseDown);
            // Lbl_Authentication
            Lbl_Authentication.BackgroundStyle.Class = "";
            Lbl_Authentication.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_Authentication, "Lbl_Authentication");
            Lbl_Authentication.ForeColor = System.Drawing.Color.Black;
            Lbl_Authentication.Name = "Lbl_Authentication";
            // Txt_WepKey_4
            Txt_WepKey_4.Border.Class = "TextBoxBorder";
            Txt_WepKey_4.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_WepKey_4, "Txt_WepKey_4");
            Txt_WepKey_4.ButtonCustom.Text = resources.GetString("Txt_WepKey_4.ButtonCustom.Text");
            Txt_WepKey_4.ButtonCustom.Visible = true;
            Txt_WepKey_4.Name = "Txt_WepKey_4";
            Txt_WepKey_4.ButtonCustomClick += new System.EventHandler(Txt_Password_ButtonCustomClick);
            Txt_WepKey_4.TextChanged += new System.EventHandler(Txt_WepKey_4_TextChanged);
            Txt_WepKey_4.MouseDown += new System.Windows.Forms.MouseEventHandler(Txt_Password_MouseDown);
            // Lbl_WepDefaultKey
            Lbl_WepDefaultKey.BackgroundStyle.Class = "";
            Lbl_WepDefaultKey.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_WepDefaultKey, "Lbl_WepDefaultKey");
            Lbl_WepDefaultKey.ForeColor = System.Drawing.Color.Black;
            Lbl_WepDefaultKey.Name = "Lbl_WepDefaultKey";
            // Txt_WepKey_3
            Txt_WepKey_3.Border.Class = "TextBoxBorder";
            Txt_WepKey_3.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_WepKey_3, "Txt_WepKey_3");
            Txt_WepKey_3.ButtonCustom.Text = resources.GetString("Txt_WepKey_3.ButtonCustom.Text");
            Txt_WepKey_3.ButtonCustom.Visible = true;
            Txt_WepKey_3.Name = "Txt_WepKey_3";
            Txt_WepKey_3.ButtonCustomClick += new System.EventHandler(Txt_Password_ButtonCustomClick);
            Txt_WepKey_3.TextChanged += new System.EventHandler(Txt_WepKey_3_TextChanged);
            Txt_WepKey_3.MouseDown += new System.Windows.Forms.MouseEventHandler(Txt_Password_MouseDown);
            // Lbl_WepKey_3
            Lbl_WepKey_3.BackgroundStyle.Class = "";
            Lbl_WepKey_3.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_WepKey_3, "Lbl_WepKey_3");
            Lbl_WepKey_3.ForeColor = System.Drawing.Color.Black;
            Lbl_WepKey_3.Name = "Lbl_WepKey_3";
            // Txt_WepKey_2
            Txt_WepKey_2.Border.Class = "TextBoxBorder";
            Txt_WepKey_2.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_WepKey_2, "Txt_WepKey_2");
            Txt_WepKey_2.ButtonCustom.Text = resources.GetString("Txt_WepKey_2.ButtonCustom.Text");
            Txt_WepKey_2.ButtonCustom.Visible = true;
            Txt_WepKey_2.Name = "Txt_WepKey_2";
            Txt_WepKey_2.ButtonCustomClick += new System.EventHandler(Txt_Password_ButtonCustomClick);
            Txt_WepKey_2.TextChanged += new System.EventHandler(Txt_WepKey_2_TextChanged);
            Txt_WepKey_2.MouseDown += new System.Windows.Forms.MouseEventHandler(Txt_Password_MouseDown);
            // Lbl_WepKey_4
            Lbl_WepKey_4.BackgroundStyle.Class = "";
            Lbl_WepKey_4.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_WepKey_4, "Lbl_WepKey_4");
            Lbl_WepKey_4.ForeColor = System.Drawing.Color.Black;
            Lbl_WepKey_4.Name = "Lbl_WepKey_4";
            // Cbo_WepInputType1
            resources.ApplyResources(Cbo_WepInputType1, "Cbo_WepInputType1");
            Cbo_WepInputType1.DisplayMember = "Text";
            Cbo_WepInputType1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepInputType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepInputType1.ForeColor = System.Drawing.Color.Black;
            Cbo_WepInputType1.FormattingEnabled = true;
            Cbo_WepInputType1.Items.AddRange(new object[] {
            comboItem184,
            comboItem187});
            Cbo_WepInputType1.Name = "Cbo_WepInputType1";
            Cbo_WepInputType1.Style = eDotNetBarStyle.Office2007;
            Cbo_WepInputType1.SelectedIndexChanged += new System.EventHandler(Cbo_WepInputType1_SelectedIndexChanged);
            // comboItem184
            resources.ApplyResources(comboItem184, "comboItem184");
            // comboItem187
            resources.ApplyResources(comboItem187, "comboItem187");
            // Cbo_WepDefaultKey
            Cbo_WepDefaultKey.DisplayMember = "Text";
            Cbo_WepDefaultKey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepDefaultKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepDefaultKey.ForeColor = System.Drawing.Color.Black;
            Cbo_WepDefaultKey.FormattingEnabled = true;
            resources.ApplyResources(Cbo_WepDefaultKey, "Cbo_WepDefaultKey");
            Cbo_WepDefaultKey.Items.AddRange(new object[] {
            comboItem142,
            comboItem143,
            comboItem177,
            comboItem178});
            Cbo_WepDefaultKey.Name = "Cbo_WepDefaultKey";
            Cbo_WepDefaultKey.Style = eDotNetBarStyle.Office2007;
            // comboItem142
            resources.ApplyResources(comboItem142, "comboItem142");
            // comboItem143
            resources.ApplyResources(comboItem143, "comboItem143");
            // comboItem177
            resources.ApplyResources(comboItem177, "comboItem177");
            // comboItem178
            resources.ApplyResources(comboItem178, "comboItem178");
            // Cbo_WepKey_2
            Cbo_WepKey_2.DisplayMember = "Text";
            Cbo_WepKey_2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepKey_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepKey_2.ForeColor = System.Drawing.Color.Black;
            Cbo_WepKey_2.FormattingEnabled = true;
            resources.ApplyResources(Cbo_WepKey_2, "Cbo_WepKey_2");
            Cbo_WepKey_2.Items.AddRange(new object[] {
            comboItem174,
            comboItem180,
            comboItem181});
            Cbo_WepKey_2.Name = "Cbo_WepKey_2";
            Cbo_WepKey_2.Style = eDotNetBarStyle.Office2007;
            Cbo_WepKey_2.SelectedIndexChanged += new System.EventHandler(Cbo_WepKey_2_SelectedIndexChanged);
            // comboItem174
            resources.ApplyResources(comboItem174, "comboItem174");
            // comboItem180
            resources.ApplyResources(comboItem180, "comboItem180");
            // comboItem181
            resources.ApplyResources(comboItem181, "comboItem181");
            // Lbl_WepKey_2
            Lbl_WepKey_2.BackgroundStyle.Class = "";
            Lbl_WepKey_2.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_WepKey_2, "Lbl_WepKey_2");
            Lbl_WepKey_2.ForeColor = System.Drawing.Color.Black;
            Lbl_WepKey_2.Name = "Lbl_WepKey_2";
            // Cbo_WepKey_3
            Cbo_WepKey_3.DisplayMember = "Text";
            Cbo_WepKey_3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepKey_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepKey_3.ForeColor = System.Drawing.Color.Black;
            Cbo_WepKey_3.FormattingEnabled = true;
            resources.ApplyResources(Cbo_WepKey_3, "Cbo_WepKey_3");
            Cbo_WepKey_3.Items.AddRange(new object[] {
            comboItem121,
            comboItem141,
            comboItem146});
            Cbo_WepKey_3.Name = "Cbo_WepKey_3";
            Cbo_WepKey_3.Style = eDotNetBarStyle.Office2007;
            Cbo_WepKey_3.SelectedIndexChanged += new System.EventHandler(Cbo_WepKey_3_SelectedIndexChanged);
            // comboItem121
            resources.ApplyResources(comboItem121, "comboItem121");
            // comboItem141
            resources.ApplyResources(comboItem141, "comboItem141");
            // comboItem146
            resources.ApplyResources(comboItem146, "comboItem146");
            // Lbl_WepKey_1
            Lbl_WepKey_1.BackgroundStyle.Class = "";
            Lbl_WepKey_1.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_WepKey_1, "Lbl_WepKey_1");
            Lbl_WepKey_1.ForeColor = System.Drawing.Color.Black;
            Lbl_WepKey_1.Name = "Lbl_WepKey_1";
            // Cbo_WepKey_4
            Cbo_WepKey_4.DisplayMember = "Text";
            Cbo_WepKey_4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepKey_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepKey_4.ForeColor = System.Drawing.Color.Black;
            Cbo_WepKey_4.FormattingEnabled = true;
            resources.ApplyResources(Cbo_WepKey_4, "Cbo_WepKey_4");
            Cbo_WepKey_4.Items.AddRange(new object[] {
            comboItem118,
            comboItem119,
            comboItem120});
            Cbo_WepKey_4.Name = "Cbo_WepKey_4";
            Cbo_WepKey_4.Style = eDotNetBarStyle.Office2007;
            Cbo_WepKey_4.SelectedIndexChanged += new System.EventHandler(Cbo_WepKey_4_SelectedIndexChanged);
            // comboItem118
            resources.ApplyResources(comboItem118, "comboItem118");
            // comboItem119
            resources.ApplyResources(comboItem119, "comboItem119");
            // comboItem120
            resources.ApplyResources(comboItem120, "comboItem120");
            // Cbo_WepKey_1
            Cbo_WepKey_1.DisplayMember = "Text";
            Cbo_WepKey_1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_WepKey_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_WepKey_1.ForeColor = System.Drawing.Color.Black;
            Cbo_WepKey_1.FormattingEnabled = true;
            resources.ApplyResources(Cbo_WepKey_1, "Cbo_WepKey_1");
            Cbo_WepKey_1.Items.AddRange(new object[] {
            comboItem175,
            comboItem176,
            comboItem179});
            Cbo_WepKey_1.Name = "Cbo_WepKey_1";
            Cbo_WepKey_1.Style = eDotNetBarStyle.Office2007;
            Cbo_WepKey_1.SelectedIndexChanged += new System.EventHandler(Cbo_WepKey_1_SelectedIndexChanged);
            // comboItem175
            resources.ApplyResources(comboItem175, "comboItem175");
            // comboItem176
            resources.ApplyResources(comboItem176, "comboItem176");
            // comboItem179
            resources.ApplyResources(comboItem179, "comboItem179");
            // Grp_EAP
            resources.ApplyResources(Grp_EAP, "Grp_EAP");
            Grp_EAP.Controls.Add(Num_EAP_Interval);
            Grp_EAP.Controls.Add(Txt_EAP_Pwd);
            Grp_EAP.Controls.Add(Txt_EAP_Acc);
            Grp_EAP.Controls.Add(Lbl_EAP_Interval);
            Grp_EAP.Controls.Add(Lbl_EAP_Pwd);
            Grp_EAP.Controls.Add(Lbl_EAP_Acc);
            Grp_EAP.Controls.Add(Cbo_EAP_Method);
            Grp_EAP.Controls.Add(Lbl_EAP_Method);
            Grp_EAP.Controls.Add(Btn_CaCertificate);
            Grp_EAP.Controls.Add(Txt_CaCertificate);
            Grp_EAP.Controls.Add(Lbl_CaCertificate);
            Grp_EAP.Controls.Add(Btn_KeyFile);
            Grp_EAP.Controls.Add(Btn_ClientCertificate);
            Grp_EAP.Controls.Add(Txt_ClientCertificate);
            Grp_EAP.Controls.Add(Txt_KeyFile);
            Grp_EAP.Controls.Add(Lbl_ClientCertificate);
            Grp_EAP.Controls.Add(Lbl_KeyFile);
            Grp_EAP.ForeColor = System.Drawing.Color.Maroon;
            Grp_EAP.Name = "Grp_EAP";
            Grp_EAP.TabStop = false;
            // Num_EAP_Interval
            resources.ApplyResources(Num_EAP_Interval, "Num_EAP_Interval");
            Num_EAP_Interval.ForeColor = System.Drawing.Color.Black;
            Num_EAP_Interval.Maximum = new decimal(new int[] {
            4320,
            0,
            0,
            0});
            Num_EAP_Interval.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            Num_EAP_Interval.Name = "Num_EAP_Interval";
            Num_EAP_Interval.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // Txt_EAP_Pwd
            Txt_EAP_Pwd.Border.Class = "TextBoxBorder";
            Txt_EAP_Pwd.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_EAP_Pwd, "Txt_EAP_Pwd");
            Txt_EAP_Pwd.ButtonCustom.Text = resources.GetString("Txt_EAP_Pwd.ButtonCustom.Text");
            Txt_EAP_Pwd.ButtonCustom.Visible = true;
            Txt_EAP_Pwd.Name = "Txt_EAP_Pwd";
            Txt_EAP_Pwd.ButtonCustomClick += new System.EventHandler(Txt_Password_ButtonCustomClick);
            Txt_EAP_Pwd.MouseDown += new System.Windows.Forms.MouseEventHandler(Txt_Password_MouseDown);
            // Txt_EAP_Acc
            Txt_EAP_Acc.Border.Class = "TextBoxBorder";
            Txt_EAP_Acc.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_EAP_Acc, "Txt_EAP_Acc");
            Txt_EAP_Acc.Name = "Txt_EAP_Acc";
            // Lbl_EAP_Interval
            Lbl_EAP_Interval.BackgroundStyle.Class = "";
            Lbl_EAP_Interval.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_EAP_Interval, "Lbl_EAP_Interval");
            Lbl_EAP_Interval.ForeColor = System.Drawing.Color.Black;
            Lbl_EAP_Interval.Name = "Lbl_EAP_Interval";
            // Lbl_EAP_Pwd
            Lbl_EAP_Pwd.BackgroundStyle.Class = "";
            Lbl_EAP_Pwd.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_EAP_Pwd, "Lbl_EAP_Pwd");
            Lbl_EAP_Pwd.ForeColor = System.Drawing.Color.Black;
            Lbl_EAP_Pwd.Name = "Lbl_EAP_Pwd";
            // Lbl_EAP_Acc
            Lbl_EAP_Acc.BackgroundStyle.Class = "";
            Lbl_EAP_Acc.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_EAP_Acc, "Lbl_EAP_Acc");
            Lbl_EAP_Acc.ForeColor = System.Drawing.Color.Black;
            Lbl_EAP_Acc.Name = "Lbl_EAP_Acc";
            // Cbo_EAP_Method
            resources.ApplyResources(Cbo_EAP_Method, "Cbo_EAP_Method");
            Cbo_EAP_Method.DisplayMember = "Text";
            Cbo_EAP_Method.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_EAP_Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_EAP_Method.ForeColor = System.Drawing.Color.Black;
            Cbo_EAP_Method.FormattingEnabled = true;
            Cbo_EAP_Method.Items.AddRange(new object[] {
            CboItm_EAP_Disable,
            CboItm_EAP_TLS,
            CboItm_EAP_Peap,
            CboItm_EAP_TTLS_MSCHAPv2,
            CboItm_EAP_TTLS});
            Cbo_EAP_Method.Name = "Cbo_EAP_Method";
            Cbo_EAP_Method.Style = eDotNetBarStyle.Office2007;
            // CboItm_EAP_Disable
            resources.ApplyResources(CboItm_EAP_Disable, "CboItm_EAP_Disable");
            // CboItm_EAP_TLS
            resources.ApplyResources(CboItm_EAP_TLS, "CboItm_EAP_TLS");
            // CboItm_EAP_Peap
            resources.ApplyResources(CboItm_EAP_Peap, "CboItm_EAP_Peap");
            // CboItm_EAP_TTLS_MSCHAPv2
            resources.ApplyResources(CboItm_EAP_TTLS_MSCHAPv2, "CboItm_EAP_TTLS_MSCHAPv2");
            // CboItm_EAP_TTLS
            resources.ApplyResources(CboItm_EAP_TTLS, "CboItm_EAP_TTLS");
            // Lbl_EAP_Method
            Lbl_EAP_Method.BackgroundStyle.Class = "";
            Lbl_EAP_Method.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_EAP_Method, "Lbl_EAP_Method");
            Lbl_EAP_Method.ForeColor = System.Drawing.Color.Black;
            Lbl_EAP_Method.Name = "Lbl_EAP_Method";
            // Btn_CaCertificate
            Btn_CaCertificate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(Btn_CaCertificate, "Btn_CaCertificate");
            Btn_CaCertificate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            Btn_CaCertificate.Name = "Btn_CaCertificate";
            Btn_CaCertificate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            Btn_CaCertificate.Click += new System.EventHandler(Btn_CaCertificate_Click);
            // Txt_CaCertificate
            Txt_CaCertificate.Border.Class = "TextBoxBorder";
            Txt_CaCertificate.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_CaCertificate, "Txt_CaCertificate");
            Txt_CaCertificate.BackColor = System.Drawing.SystemColors.Info;
            Txt_CaCertificate.Name = "Txt_CaCertificate";
            // Lbl_CaCertificate
            Lbl_CaCertificate.BackgroundStyle.Class = "";
            Lbl_CaCertificate.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_CaCertificate, "Lbl_CaCertificate");
            Lbl_CaCertificate.ForeColor = System.Drawing.Color.Black;
            Lbl_CaCertificate.Name = "Lbl_CaCertificate";
            // Btn_KeyFile
            Btn_KeyFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(Btn_KeyFile, "Btn_KeyFile");
            Btn_KeyFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            Btn_KeyFile.Name = "Btn_KeyFile";
            Btn_KeyFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            Btn_KeyFile.Click += new System.EventHandler(Btn_KeyFile_Click);
            // Btn_ClientCertificate
            Btn_ClientCertificate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(Btn_ClientCertificate, "Btn_ClientCertificate");
            Btn_ClientCertificate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            Btn_ClientCertificate.Name = "Btn_ClientCertificate";
            Btn_ClientCertificate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            Btn_ClientCertificate.Click += new System.EventHandler(Btn_ClientCertificate_Click);
            // Txt_ClientCertificate
            Txt_ClientCertificate.Border.Class = "TextBoxBorder";
            Txt_ClientCertificate.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_ClientCertificate, "Txt_ClientCertificate");
            Txt_ClientCertificate.BackColor = System.Drawing.SystemColors.Info;
            Txt_ClientCertificate.Name = "Txt_ClientCertificate";
            // Txt_KeyFile
            Txt_KeyFile.Border.Class = "TextBoxBorder";
            Txt_KeyFile.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_KeyFile, "Txt_KeyFile");
            Txt_KeyFile.BackColor = System.Drawing.SystemColors.Info;
            Txt_KeyFile.Name = "Txt_KeyFile";
            // Lbl_ClientCertificate
            Lbl_ClientCertificate.BackgroundStyle.Class = "";
            Lbl_ClientCertificate.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_ClientCertificate, "Lbl_ClientCertificate");
            Lbl_ClientCertificate.ForeColor = System.Drawing.Color.Black;
            Lbl_ClientCertificate.Name = "Lbl_ClientCertificate";
            // Lbl_KeyFile
            Lbl_KeyFile.BackgroundStyle.Class = "";
            Lbl_KeyFile.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_KeyFile, "Lbl_KeyFile");
            Lbl_KeyFile.ForeColor = System.Drawing.Color.Black;
            Lbl_KeyFile.Name = "Lbl_KeyFile";
            // Tab_Security
            Tab_Security.AttachedControl = tabControlPanel5;
            Tab_Security.Name = "Tab_Security";
            resources.ApplyResources(Tab_Security, "Tab_Security");
            // Chk_Advanced
            resources.ApplyResources(Chk_Advanced, "Chk_Advanced");
            Chk_Advanced.Name = "Chk_Advanced";
            Chk_Advanced.UseVisualStyleBackColor = true;
            Chk_Advanced.CheckedChanged += new System.EventHandler(Chk_Component_CheckedChanged);
            // Grp_Advanced
            resources.ApplyResources(Grp_Advanced, "Grp_Advanced");
            Grp_Advanced.Controls.Add(Cbo_CountryCode);
            Grp_Advanced.Controls.Add(Lbl_CountryCode);
            Grp_Advanced.ForeColor = System.Drawing.Color.Maroon;
            Grp_Advanced.Name = "Grp_Advanced";
            Grp_Advanced.TabStop = false;
            // Cbo_CountryCode
            resources.ApplyResources(Cbo_CountryCode, "Cbo_CountryCode");
            Cbo_CountryCode.DisplayMember = "Text";
            Cbo_CountryCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_CountryCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_CountryCode.ForeColor = System.Drawing.Color.Black;
            Cbo_CountryCode.FormattingEnabled = true;
            Cbo_CountryCode.Items.AddRange(new object[] {
            comboItem7,
            comboItem8,
            comboItem9});
            Cbo_CountryCode.Name = "Cbo_CountryCode";
            Cbo_CountryCode.Style = eDotNetBarStyle.Office2007;
            // comboItem7
            resources.ApplyResources(comboItem7, "comboItem7");
            // comboItem8
            resources.ApplyResources(comboItem8, "comboItem8");
            // comboItem9
            resources.ApplyResources(comboItem9, "comboItem9");
            // Lbl_CountryCode
            Lbl_CountryCode.BackgroundStyle.Class = "";
            Lbl_CountryCode.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_CountryCode, "Lbl_CountryCode");
            Lbl_CountryCode.ForeColor = System.Drawing.Color.Black;
            Lbl_CountryCode.Name = "Lbl_CountryCode";
            // Chk_PriAP
            resources.ApplyResources(Chk_PriAP, "Chk_PriAP");
            Chk_PriAP.Name = "Chk_PriAP";
            Chk_PriAP.UseVisualStyleBackColor = true;
            Chk_PriAP.CheckedChanged += new System.EventHandler(Chk_Component_CheckedChanged);
            // Grp_PriAP
            resources.ApplyResources(Grp_PriAP, "Grp_PriAP");
            Grp_PriAP.Controls.Add(Txt_MacAddr1);
            Grp_PriAP.Controls.Add(Num_RoamingThreshold);
            Grp_PriAP.Controls.Add(Txt_MacAddr5);
            Grp_PriAP.Controls.Add(Lbl_RoamingThreshold);
            Grp_PriAP.Controls.Add(Txt_MacAddr4);
            Grp_PriAP.Controls.Add(Txt_MacAddr3);
            Grp_PriAP.Controls.Add(Txt_MacAddr2);
            Grp_PriAP.Controls.Add(Lbl_MacAddr5);
            Grp_PriAP.Controls.Add(Lbl_MacAddr4);
            Grp_PriAP.Controls.Add(Lbl_MacAddr3);
            Grp_PriAP.Controls.Add(Cbo_PropertyAP);
            Grp_PriAP.Controls.Add(Lbl_MacAddr2);
            Grp_PriAP.Controls.Add(Lbl_MacAddr1);
            Grp_PriAP.Controls.Add(Lbl_PropertyAP);
            Grp_PriAP.ForeColor = System.Drawing.Color.Maroon;
            Grp_PriAP.Name = "Grp_PriAP";
            Grp_PriAP.TabStop = false;
            // Txt_MacAddr1
            Txt_MacAddr1.Border.Class = "TextBoxBorder";
            Txt_MacAddr1.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_MacAddr1, "Txt_MacAddr1");
            Txt_MacAddr1.Name = "Txt_MacAddr1";
            Txt_MacAddr1.TextChanged += new System.EventHandler(Txt_MacAddr1_TextChanged);
            // Num_RoamingThreshold
            resources.ApplyResources(Num_RoamingThreshold, "Num_RoamingThreshold");
            Num_RoamingThreshold.ForeColor = System.Drawing.Color.Black;
            Num_RoamingThreshold.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            Num_RoamingThreshold.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            Num_RoamingThreshold.Name = "Num_RoamingThreshold";
            // Txt_MacAddr5
            Txt_MacAddr5.Border.Class = "TextBoxBorder";
            Txt_MacAddr5.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_MacAddr5, "Txt_MacAddr5");
            Txt_MacAddr5.Name = "Txt_MacAddr5";
            Txt_MacAddr5.TextChanged += new System.EventHandler(Txt_MacAddr5_TextChanged);
            // Lbl_RoamingThreshold
            Lbl_RoamingThreshold.BackgroundStyle.Class = "";
            Lbl_RoamingThreshold.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_RoamingThreshold, "Lbl_RoamingThreshold");
            Lbl_RoamingThreshold.ForeColor = System.Drawing.Color.Black;
            Lbl_RoamingThreshold.Name = "Lbl_RoamingThreshold";
            // Txt_MacAddr4
            Txt_MacAddr4.Border.Class = "TextBoxBorder";
            Txt_MacAddr4.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_MacAddr4, "Txt_MacAddr4");
            Txt_MacAddr4.Name = "Txt_MacAddr4";
            Txt_MacAddr4.TextChanged += new System.EventHandler(Txt_MacAddr4_TextChanged);
            // Txt_MacAddr3
            Txt_MacAddr3.Border.Class = "TextBoxBorder";
            Txt_MacAddr3.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_MacAddr3, "Txt_MacAddr3");
            Txt_MacAddr3.Name = "Txt_MacAddr3";
            Txt_MacAddr3.TextChanged += new System.EventHandler(Txt_MacAddr3_TextChanged);
            // Txt_MacAddr2
            Txt_MacAddr2.Border.Class = "TextBoxBorder";
            Txt_MacAddr2.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_MacAddr2, "Txt_MacAddr2");
            Txt_MacAddr2.Name = "Txt_MacAddr2";
            Txt_MacAddr2.TextChanged += new System.EventHandler(Txt_MacAddr2_TextChanged);
            // Lbl_MacAddr5
            Lbl_MacAddr5.BackgroundStyle.Class = "";
            Lbl_MacAddr5.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_MacAddr5, "Lbl_MacAddr5");
            Lbl_MacAddr5.ForeColor = System.Drawing.Color.Black;
            Lbl_MacAddr5.Name = "Lbl_MacAddr5";
            // Lbl_MacAddr4
            Lbl_MacAddr4.BackgroundStyle.Class = "";
            Lbl_MacAddr4.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_MacAddr4, "Lbl_MacAddr4");
            Lbl_MacAddr4.ForeColor = System.Drawing.Color.Black;
            Lbl_MacAddr4.Name = "Lbl_MacAddr4";
            // Lbl_MacAddr3
            Lbl_MacAddr3.BackgroundStyle.Class = "";
            Lbl_MacAddr3.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_MacAddr3, "Lbl_MacAddr3");
            Lbl_MacAddr3.ForeColor = System.Drawing.Color.Black;
            Lbl_MacAddr3.Name = "Lbl_MacAddr3";
            // Cbo_PropertyAP
            resources.ApplyResources(Cbo_PropertyAP, "Cbo_PropertyAP");
            Cbo_PropertyAP.DisplayMember = "Text";
            Cbo_PropertyAP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_PropertyAP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_PropertyAP.ForeColor = System.Drawing.Color.Black;
            Cbo_PropertyAP.FormattingEnabled = true;
            Cbo_PropertyAP.Items.AddRange(new object[] {
            comboItem147,
            comboItem148,
            comboItem144});
            Cbo_PropertyAP.Name = "Cbo_PropertyAP";
            Cbo_PropertyAP.Style = eDotNetBarStyle.Office2007;
            // comboItem147
            resources.ApplyResources(comboItem147, "comboItem147");
            // comboItem148
            resources.ApplyResources(comboItem148, "comboItem148");
            // comboItem144
            resources.ApplyResources(comboItem144, "comboItem144");
            // Lbl_MacAddr2
            Lbl_MacAddr2.BackgroundStyle.Class = "";
            Lbl_MacAddr2.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_MacAddr2, "Lbl_MacAddr2");
            Lbl_MacAddr2.ForeColor = System.Drawing.Color.Black;
            Lbl_MacAddr2.Name = "Lbl_MacAddr2";
            // Lbl_MacAddr1
            Lbl_MacAddr1.BackgroundStyle.Class = "";
            Lbl_MacAddr1.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_MacAddr1, "Lbl_MacAddr1");
            Lbl_MacAddr1.ForeColor = System.Drawing.Color.Black;
            Lbl_MacAddr1.Name = "Lbl_MacAddr1";
            // Lbl_PropertyAP
            Lbl_PropertyAP.BackgroundStyle.Class = "";
            Lbl_PropertyAP.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_PropertyAP, "Lbl_PropertyAP");
            Lbl_PropertyAP.ForeColor = System.Drawing.Color.Black;
            Lbl_PropertyAP.Name = "Lbl_PropertyAP";
            // SideBar_Left
            SideBar_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            SideBar_Left.BorderStyle = eBorderType.None;
            resources.ApplyResources(SideBar_Left, "SideBar_Left");
            SideBar_Left.ExpandedPanel = SideBarPnl_Basic;
            SideBar_Left.Name = "SideBar_Left";
            SideBar_Left.Panels.AddRange(new BaseItem[] {
            SideBarPnl_Basic});
            SideBar_Left.Style = eDotNetBarStyle.Office2007;
            // SideBarPnl_Basic
            SideBarPnl_Basic.BackgroundStyle.BackColor1.Color = System.Drawing.Color.LightSlateGray;
            SideBarPnl_Basic.BackgroundStyle.BackColor2.Color = System.Drawing.Color.LightSkyBlue;
            SideBarPnl_Basic.Name = "SideBarPnl_Basic";
            SideBarPnl_Basic.SubItems.AddRange(new BaseItem[] {
            Btn_SetPrinter,
            Btn_GetPrinter,
            Btn_Exit,
            btn_QuickSetting,
            Btn_ResetWiFi});
            resources.ApplyResources(SideBarPnl_Basic, "SideBarPnl_Basic");
            SideBarPnl_Basic.WordWrap = true;
            // Btn_SetPrinter
            Btn_SetPrinter.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_SetPrinter.Image = WiFiTool.Properties.Resources.Write;
            Btn_SetPrinter.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_SetPrinter.ImagePaddingVertical = 24;
            Btn_SetPrinter.ImagePosition = eImagePosition.Top;
            Btn_SetPrinter.Name = "Btn_SetPrinter";
            resources.ApplyResources(Btn_SetPrinter, "Btn_SetPrinter");
            Btn_SetPrinter.Click += new System.EventHandler(Btn_SetPrinter_Click);
            // Btn_GetPrinter
            Btn_GetPrinter.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_GetPrinter.Image = WiFiTool.Properties.Resources.Save;
            Btn_GetPrinter.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_GetPrinter.ImagePaddingVertical = 24;
            Btn_GetPrinter.ImagePosition = eImagePosition.Top;
            Btn_GetPrinter.Name = "Btn_GetPrinter";
            resources.ApplyResources(Btn_GetPrinter, "Btn_GetPrinter");
            Btn_GetPrinter.Click += new System.EventHandler(Btn_GetPrinter_Click);
            // Btn_Exit
            Btn_Exit.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_Exit.Image = WiFiTool.Properties.Resources.Exit;
            Btn_Exit.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_Exit.ImagePaddingVertical = 24;
            Btn_Exit.ImagePosition = eImagePosition.Top;
            Btn_Exit.Name = "Btn_Exit";
            resources.ApplyResources(Btn_Exit, "Btn_Exit");
            Btn_Exit.Click += new System.EventHandler(Btn_Exit_Click);
            // btn_QuickSetting
            btn_QuickSetting.ButtonStyle = eButtonStyle.ImageAndText;
            btn_QuickSetting.Image = WiFiTool.Properties.Resources.wifi;
            btn_QuickSetting.ImagePosition = eImagePosition.Top;
            btn_QuickSetting.Name = "btn_QuickSetting";
            resources.ApplyResources(btn_QuickSetting, "btn_QuickSetting");
            btn_QuickSetting.Click += new System.EventHandler(btn_QuickSetting_Click);
            // Btn_ResetWiFi
            Btn_ResetWiFi.ButtonStyle = eButtonStyle.ImageAndText;
            Btn_ResetWiFi.Image = WiFiTool.Properties.Resources.Reset;
            Btn_ResetWiFi.ImageFixedSize = new System.Drawing.Size(32, 32);
            Btn_ResetWiFi.ImagePaddingVertical = 24;
            Btn_ResetWiFi.ImagePosition = eImagePosition.Top;
            Btn_ResetWiFi.Name = "Btn_ResetWiFi";
            resources.ApplyResources(Btn_ResetWiFi, "Btn_ResetWiFi");
            Btn_ResetWiFi.Click += new System.EventHandler(Btn_ResetWiFi_Click);
            // Pnl_Main
            resources.ApplyResources(Pnl_Main, "Pnl_Main");
            Pnl_Main.CanvasColor = System.Drawing.SystemColors.Control;
            Pnl_Main.ColorSchemeStyle = eDotNetBarStyle.VS2005;
            Pnl_Main.Controls.Add(Cbo_Language);
            Pnl_Main.Controls.Add(RBtn_Others);
            Pnl_Main.Controls.Add(RBtn_MX);
            Pnl_Main.Controls.Add(TabCtrl_Main);
            Pnl_Main.Name = "Pnl_Main";
            Pnl_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            Pnl_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            Pnl_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            Pnl_Main.Style.Border = eBorderType.SingleLine;
            Pnl_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            Pnl_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            Pnl_Main.Style.GradientAngle = 90;
            // Cbo_Language
            resources.ApplyResources(Cbo_Language, "Cbo_Language");
            Cbo_Language.DisplayMember = "Text";
            Cbo_Language.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_Language.FormattingEnabled = true;
            Cbo_Language.Items.AddRange(new object[] {
            CboItm_Lng_Eng,
            CboItm_Lng_Cht,
            CboItm_Lng_Chs,
            CboItm_Lng_Rus});
            Cbo_Language.Name = "Cbo_Language";
            Cbo_Language.Style = eDotNetBarStyle.Office2007;
            Cbo_Language.SelectedIndexChanged += new System.EventHandler(Cbo_Language_SelectedIndexChanged);
            // CboItm_Lng_Eng
            resources.ApplyResources(CboItm_Lng_Eng, "CboItm_Lng_Eng");
            // CboItm_Lng_Cht
            resources.ApplyResources(CboItm_Lng_Cht, "CboItm_Lng_Cht");
            // CboItm_Lng_Chs
            resources.ApplyResources(CboItm_Lng_Chs, "CboItm_Lng_Chs");
            // CboItm_Lng_Rus
            resources.ApplyResources(CboItm_Lng_Rus, "CboItm_Lng_Rus");
            // RBtn_Others
            RBtn_Others.BackgroundStyle.Class = "";
            RBtn_Others.BackgroundStyle.CornerType = eCornerType.Square;
            RBtn_Others.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            resources.ApplyResources(RBtn_Others, "RBtn_Others");
            RBtn_Others.Name = "RBtn_Others";
            RBtn_Others.Style = eDotNetBarStyle.Office2007;
            RBtn_Others.TextColor = System.Drawing.Color.Maroon;
            RBtn_Others.CheckedChanged += new System.EventHandler(RBtn_WiFiModule_CheckedChanged);
            // RBtn_MX
            RBtn_MX.BackgroundStyle.Class = "";
            RBtn_MX.BackgroundStyle.CornerType = eCornerType.Square;
            RBtn_MX.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            resources.ApplyResources(RBtn_MX, "RBtn_MX");
            RBtn_MX.Name = "RBtn_MX";
            RBtn_MX.Style = eDotNetBarStyle.Office2007;
            RBtn_MX.TextColor = System.Drawing.Color.Maroon;
            RBtn_MX.CheckedChanged += new System.EventHandler(RBtn_WiFiModule_CheckedChanged);
            // TabCtrl_Main
            resources.ApplyResources(TabCtrl_Main, "TabCtrl_Main");
            this.TabCtrl_Main.BackColor = System.Drawing.Color.FromArgb(238, 243, 250);
            this.TabCtrl_Main.CanReorderTabs = false;
            this.TabCtrl_Main.Controls.Add(this.tabControlPanel4);
            this.TabCtrl_Main.Controls.Add(this.tabControlPanel5);
            this.TabCtrl_Main.Controls.Add(this.tabControlPanel1);
            this.TabCtrl_Main.Name = "TabCtrl_Main";
            this.TabCtrl_Main.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabCtrl_Main.SelectedTabIndex = 0;
            this.TabCtrl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.OneNote;
            this.TabCtrl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.TabCtrl_Main.Tabs.Add(this.Tab_Basic);
            this.TabCtrl_Main.Tabs.Add(this.Tab_Security);
            this.TabCtrl_Main.Tabs.Add(this.Tab_Other);
            // tabControlPanel4
            this.tabControlPanel4.Controls.Add(this.Pnl_WLAN_Main);
            resources.ApplyResources(tabControlPanel4, "tabControlPanel4");
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 0, 128);
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabItem = this.Tab_Basic;
            // Pnl_WLAN_Main
            resources.ApplyResources(Pnl_WLAN_Main, "Pnl_WLAN_Main");
            Pnl_WLAN_Main.CanvasColor = System.Drawing.SystemColors.Control;
            Pnl_WLAN_Main.ColorSchemeStyle = eDotNetBarStyle.VS2005;
            Pnl_WLAN_Main.Controls.Add(Chk_IP);
            Pnl_WLAN_Main.Controls.Add(Chk_Alias);
            Pnl_WLAN_Main.Controls.Add(Grp_Communication);
            Pnl_WLAN_Main.Controls.Add(Grp_IP);
            Pnl_WLAN_Main.Controls.Add(Chk_WLAN_Detail);
            Pnl_WLAN_Main.Controls.Add(Grp_Alias);
            Pnl_WLAN_Main.Controls.Add(Grp_WLAN_Detail);
            Pnl_WLAN_Main.Name = "Pnl_WLAN_Main";
            Pnl_WLAN_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            Pnl_WLAN_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            Pnl_WLAN_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            Pnl_WLAN_Main.Style.Border = eBorderType.SingleLine;
            Pnl_WLAN_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            Pnl_WLAN_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            Pnl_WLAN_Main.Style.GradientAngle = 90;
            // Chk_IP
            resources.ApplyResources(Chk_IP, "Chk_IP");
            Chk_IP.Name = "Chk_IP";
            Chk_IP.UseVisualStyleBackColor = true;
            Chk_IP.CheckedChanged += new System.EventHandler(Chk_Component_CheckedChanged);
            // Chk_Alias
            resources.ApplyResources(Chk_Alias, "Chk_Alias");
            Chk_Alias.Name = "Chk_Alias";
            Chk_Alias.UseVisualStyleBackColor = true;
            Chk_Alias.CheckedChanged += new System.EventHandler(Chk_Component_CheckedChanged);
            // Grp_Communication
            resources.ApplyResources(Grp_Communication, "Grp_Communication");
            Grp_Communication.Controls.Add(Num_NetPort);
            Grp_Communication.Controls.Add(Cbo_BaudRate);
            Grp_Communication.Controls.Add(IpAddr);
            Grp_Communication.Controls.Add(Btn_Connect_Refresh);
            Grp_Communication.Controls.Add(Cbo_USB);
            Grp_Communication.Controls.Add(Lbl_NetPort);
            Grp_Communication.Controls.Add(Lbl_Baud);
            Grp_Communication.Controls.Add(Cbo_LPT);
            Grp_Communication.Controls.Add(RBtn_NET);
            Grp_Communication.Controls.Add(Cbo_COM);
            Grp_Communication.Controls.Add(RBtn_LPT);
            Grp_Communication.Controls.Add(RBtn_COM);
            Grp_Communication.Controls.Add(RBtn_USB);
            Grp_Communication.ForeColor = System.Drawing.Color.Maroon;
            Grp_Communication.Name = "Grp_Communication";
            Grp_Communication.TabStop = false;
            // Num_NetPort
            resources.ApplyResources(Num_NetPort, "Num_NetPort");
            Num_NetPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            Num_NetPort.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            Num_NetPort.Name = "Num_NetPort";
            Num_NetPort.Tag = "RBtn_NET";
            Num_NetPort.Value = new decimal(new int[] {
            9100,
            0,
            0,
            0});
            // Cbo_BaudRate
            resources.ApplyResources(Cbo_BaudRate, "Cbo_BaudRate");
            Cbo_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_BaudRate.FormattingEnabled = true;
            Cbo_BaudRate.Items.AddRange(new object[] {
            resources.GetString("Cbo_BaudRate.Items"),
            resources.GetString("Cbo_BaudRate.Items1"),
            resources.GetString("Cbo_BaudRate.Items2"),
            resources.GetString("Cbo_BaudRate.Items3"),
            resources.GetString("Cbo_BaudRate.Items4"),
            resources.GetString("Cbo_BaudRate.Items5"),
            resources.GetString("Cbo_BaudRate.Items6"),
            resources.GetString("Cbo_BaudRate.Items7"),
            resources.GetString("Cbo_BaudRate.Items8")});
            Cbo_BaudRate.Name = "Cbo_BaudRate";
            Cbo_BaudRate.Tag = "RBtn_COM";
            // IpAddr
            resources.ApplyResources(IpAddr, "IpAddr");
            IpAddr.AutoOverwrite = true;
            this.IpAddr.BackgroundStyle.Class = "DateTimeInputBackground";
            this.IpAddr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IpAddr.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.IpAddr.ButtonFreeText.Visible = true;
            this.IpAddr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.IpAddr.Name = "IpAddr";
            this.IpAddr.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.IpAddr.Tag = "RBtn_NET";
            this.IpAddr.Value = "192.168.102.1";
            // Btn_Connect_Refresh
            resources.ApplyResources(Btn_Connect_Refresh, "Btn_Connect_Refresh");
            Btn_Connect_Refresh.ForeColor = System.Drawing.SystemColors.WindowText;
            Btn_Connect_Refresh.Name = "Btn_Connect_Refresh";
            Btn_Connect_Refresh.UseVisualStyleBackColor = true;
            Btn_Connect_Refresh.Click += new System.EventHandler(Btn_Connect_Refresh_Click);
            // Cbo_USB
            resources.ApplyResources(Cbo_USB, "Cbo_USB");
            Cbo_USB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_USB.FormattingEnabled = true;
            Cbo_USB.Name = "Cbo_USB";
            Cbo_USB.Tag = "RBtn_USB";
            // Lbl_NetPort
            resources.ApplyResources(Lbl_NetPort, "Lbl_NetPort");
            Lbl_NetPort.ForeColor = System.Drawing.SystemColors.WindowText;
            Lbl_NetPort.Name = "Lbl_NetPort";
            Lbl_NetPort.Tag = "RBtn_NET";
            // Lbl_Baud
            resources.ApplyResources(Lbl_Baud, "Lbl_Baud");
            Lbl_Baud.ForeColor = System.Drawing.SystemColors.WindowText;
            Lbl_Baud.Name = "Lbl_Baud";
            Lbl_Baud.Tag = "RBtn_COM";
            // Cbo_LPT
            resources.ApplyResources(Cbo_LPT, "Cbo_LPT");
            Cbo_LPT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_LPT.FormattingEnabled = true;
            Cbo_LPT.Items.AddRange(new object[] {
            resources.GetString("Cbo_LPT.Items"),
            resources.GetString("Cbo_LPT.Items1")});
            Cbo_LPT.Name = "Cbo_LPT";
            Cbo_LPT.Tag = "RBtn_LPT";
            // RBtn_NET
            resources.ApplyResources(RBtn_NET, "RBtn_NET");
            RBtn_NET.ForeColor = System.Drawing.SystemColors.WindowText;
            RBtn_NET.Name = "RBtn_NET";
            RBtn_NET.UseVisualStyleBackColor = true;
            RBtn_NET.CheckedChanged += new System.EventHandler(Communication_CheckedChanged);
            // Cbo_COM
            resources.ApplyResources(Cbo_COM, "Cbo_COM");
            Cbo_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_COM.FormattingEnabled = true;
            Cbo_COM.Items.AddRange(new object[] {
            resources.GetString("Cbo_COM.Items"),
            resources.GetString("Cbo_COM.Items1"),
            resources.GetString("Cbo_COM.Items2"),
            resources.GetString("Cbo_COM.Items3")});
            Cbo_COM.Name = "Cbo_COM";
            Cbo_COM.Tag = "RBtn_COM";
            // RBtn_LPT
            resources.ApplyResources(RBtn_LPT, "RBtn_LPT");
            RBtn_LPT.ForeColor = System.Drawing.SystemColors.WindowText;
            RBtn_LPT.Name = "RBtn_LPT";
            RBtn_LPT.UseVisualStyleBackColor = true;
            RBtn_LPT.CheckedChanged += new System.EventHandler(Communication_CheckedChanged);
            // RBtn_COM
            resources.ApplyResources(RBtn_COM, "RBtn_COM");
            RBtn_COM.ForeColor = System.Drawing.SystemColors.WindowText;
            RBtn_COM.Name = "RBtn_COM";
            RBtn_COM.UseVisualStyleBackColor = true;
            RBtn_COM.CheckedChanged += new System.EventHandler(Communication_CheckedChanged);
            // RBtn_USB
            resources.ApplyResources(RBtn_USB, "RBtn_USB");
            RBtn_USB.ForeColor = System.Drawing.SystemColors.WindowText;
            RBtn_USB.Name = "RBtn_USB";
            RBtn_USB.UseVisualStyleBackColor = true;
            RBtn_USB.CheckedChanged += new System.EventHandler(Communication_CheckedChanged);
            // Grp_IP
            resources.ApplyResources(Grp_IP, "Grp_IP");
            Grp_IP.Controls.Add(Lbl_PrinterNetPort);
            Grp_IP.Controls.Add(Pnl_StaticIP);
            Grp_IP.Controls.Add(RBtn_DHCP);
            Grp_IP.Controls.Add(Num_PrinterNetPort);
            Grp_IP.Controls.Add(RBtn_StaticIP);
            Grp_IP.ForeColor = System.Drawing.Color.Maroon;
            Grp_IP.Name = "Grp_IP";
            Grp_IP.TabStop = false;
            // Lbl_PrinterNetPort
            Lbl_PrinterNetPort.BackgroundStyle.Class = "";
            Lbl_PrinterNetPort.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_PrinterNetPort, "Lbl_PrinterNetPort");
            Lbl_PrinterNetPort.ForeColor = System.Drawing.SystemColors.WindowText;
            Lbl_PrinterNetPort.Name = "Lbl_PrinterNetPort";
            // Pnl_StaticIP
            Pnl_StaticIP.Controls.Add(Lbl_Gateway);
            Pnl_StaticIP.Controls.Add(Lbl_SubMask);
            Pnl_StaticIP.Controls.Add(Lbl_IP);
            Pnl_StaticIP.Controls.Add(ip_Gateway);
            Pnl_StaticIP.Controls.Add(ip_SubMask);
            Pnl_StaticIP.Controls.Add(ip_IP);
            resources.ApplyResources(Pnl_StaticIP, "Pnl_StaticIP");
            Pnl_StaticIP.Name = "Pnl_StaticIP";
            // Lbl_Gateway
            Lbl_Gateway.BackgroundStyle.Class = "";
            Lbl_Gateway.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_Gateway, "Lbl_Gateway");
            Lbl_Gateway.ForeColor = System.Drawing.SystemColors.WindowText;
            Lbl_Gateway.Name = "Lbl_Gateway";
            // Lbl_SubMask
            Lbl_SubMask.BackgroundStyle.Class = "";
            Lbl_SubMask.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_SubMask, "Lbl_SubMask");
            Lbl_SubMask.ForeColor = System.Drawing.SystemColors.WindowText;
            Lbl_SubMask.Name = "Lbl_SubMask";
            // Lbl_IP
            Lbl_IP.BackgroundStyle.Class = "";
            Lbl_IP.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_IP, "Lbl_IP");
            Lbl_IP.ForeColor = System.Drawing.SystemColors.WindowText;
            Lbl_IP.Name = "Lbl_IP";
            // ip_Gateway
            ip_Gateway.AutoOverwrite = true;
            this.ip_Gateway.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ip_Gateway.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ip_Gateway.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ip_Gateway.ButtonFreeText.Visible = true;
            resources.ApplyResources(ip_Gateway, "ip_Gateway");
            ip_Gateway.ForeColor = System.Drawing.SystemColors.WindowText;
            ip_Gateway.Name = "ip_Gateway";
            ip_Gateway.Style = eDotNetBarStyle.Office2007;
            ip_Gateway.Value = "192.168.102.254";
            // ip_SubMask
            ip_SubMask.AutoOverwrite = true;
            this.ip_SubMask.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ip_SubMask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ip_SubMask.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ip_SubMask.ButtonFreeText.Visible = true;
            resources.ApplyResources(ip_SubMask, "ip_SubMask");
            ip_SubMask.ForeColor = System.Drawing.SystemColors.WindowText;
            ip_SubMask.Name = "ip_SubMask";
            ip_SubMask.Style = eDotNetBarStyle.Office2007;
            ip_SubMask.Value = "255.255.255.0";
            // ip_IP
            ip_IP.AutoOverwrite = true;
            this.ip_IP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ip_IP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ip_IP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ip_IP.ButtonFreeText.Visible = true;
            resources.ApplyResources(ip_IP, "ip_IP");
            ip_IP.ForeColor = System.Drawing.SystemColors.WindowText;
            ip_IP.Name = "ip_IP";
            ip_IP.Style = eDotNetBarStyle.Office2007;
            ip_IP.Value = "192.168.102.1";
            // RBtn_DHCP
            resources.ApplyResources(RBtn_DHCP, "RBtn_DHCP");
            RBtn_DHCP.Checked = true;
            RBtn_DHCP.ForeColor = System.Drawing.SystemColors.WindowText;
            RBtn_DHCP.Name = "RBtn_DHCP";
            RBtn_DHCP.TabStop = true;
            RBtn_DHCP.UseVisualStyleBackColor = true;
            // Num_PrinterNetPort
            resources.ApplyResources(Num_PrinterNetPort, "Num_PrinterNetPort");
            Num_PrinterNetPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            Num_PrinterNetPort.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            Num_PrinterNetPort.Name = "Num_PrinterNetPort";
            Num_PrinterNetPort.Value = new decimal(new int[] {
            9100,
            0,
            0,
            0});
            // RBtn_StaticIP
            resources.ApplyResources(RBtn_StaticIP, "RBtn_StaticIP");
            RBtn_StaticIP.ForeColor = System.Drawing.SystemColors.WindowText;
            RBtn_StaticIP.Name = "RBtn_StaticIP";
            RBtn_StaticIP.UseVisualStyleBackColor = true;
            RBtn_StaticIP.CheckedChanged += new System.EventHandler(RBtn_StaticIP_CheckedChanged);
            // Chk_WLAN_Detail
            resources.ApplyResources(Chk_WLAN_Detail, "Chk_WLAN_Detail");
            Chk_WLAN_Detail.Name = "Chk_WLAN_Detail";
            Chk_WLAN_Detail.UseVisualStyleBackColor = true;
            Chk_WLAN_Detail.CheckedChanged += new System.EventHandler(Chk_Component_CheckedChanged);
            // Grp_Alias
            resources.ApplyResources(Grp_Alias, "Grp_Alias");
            Grp_Alias.Controls.Add(Txt_Alias);
            Grp_Alias.Controls.Add(Lbl_Alias);
            Grp_Alias.ForeColor = System.Drawing.Color.Maroon;
            Grp_Alias.Name = "Grp_Alias";
            Grp_Alias.TabStop = false;
            // Txt_Alias
            Txt_Alias.Border.Class = "TextBoxBorder";
            Txt_Alias.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_Alias, "Txt_Alias");
            Txt_Alias.Name = "Txt_Alias";
            // Lbl_Alias
            Lbl_Alias.BackgroundStyle.Class = "";
            Lbl_Alias.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_Alias, "Lbl_Alias");
            Lbl_Alias.ForeColor = System.Drawing.SystemColors.WindowText;
            Lbl_Alias.Name = "Lbl_Alias";
            // Grp_WLAN_Detail
            resources.ApplyResources(Grp_WLAN_Detail, "Grp_WLAN_Detail");
            Grp_WLAN_Detail.Controls.Add(Cbo_Type);
            Grp_WLAN_Detail.Controls.Add(Lbl_Type);
            Grp_WLAN_Detail.Controls.Add(Cbo_Active);
            Grp_WLAN_Detail.Controls.Add(Lbl_Active);
            Grp_WLAN_Detail.Controls.Add(Txt_SSID);
            Grp_WLAN_Detail.Controls.Add(Lbl_SSID);
            Grp_WLAN_Detail.ForeColor = System.Drawing.Color.Maroon;
            Grp_WLAN_Detail.Name = "Grp_WLAN_Detail";
            Grp_WLAN_Detail.TabStop = false;
            // Cbo_Type
            resources.ApplyResources(Cbo_Type, "Cbo_Type");
            Cbo_Type.DisplayMember = "Text";
            Cbo_Type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_Type.ForeColor = System.Drawing.Color.Black;
            Cbo_Type.FormattingEnabled = true;
            Cbo_Type.Items.AddRange(new object[] {
            CboItm_Type_Station,
            CboItm_Type_AdHoc,
            CboItm_Type_AP});
            Cbo_Type.Name = "Cbo_Type";
            Cbo_Type.Style = eDotNetBarStyle.Office2007;
            Cbo_Type.SelectedIndexChanged += new System.EventHandler(Cbo_Type_SelectedIndexChanged);
            // CboItm_Type_Station
            resources.ApplyResources(CboItm_Type_Station, "CboItm_Type_Station");
            // CboItm_Type_AdHoc
            resources.ApplyResources(CboItm_Type_AdHoc, "CboItm_Type_AdHoc");
            // CboItm_Type_AP
            resources.ApplyResources(CboItm_Type_AP, "CboItm_Type_AP");
            // Lbl_Type
            Lbl_Type.BackgroundStyle.Class = "";
            Lbl_Type.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_Type, "Lbl_Type");
            Lbl_Type.ForeColor = System.Drawing.Color.Black;
            Lbl_Type.Name = "Lbl_Type";
            // Cbo_Active
            resources.ApplyResources(Cbo_Active, "Cbo_Active");
            Cbo_Active.DisplayMember = "Text";
            Cbo_Active.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Cbo_Active.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cbo_Active.ForeColor = System.Drawing.Color.Black;
            Cbo_Active.FormattingEnabled = true;
            Cbo_Active.Items.AddRange(new object[] {
            comboItem11,
            comboItem10});
            Cbo_Active.Name = "Cbo_Active";
            Cbo_Active.Style = eDotNetBarStyle.Office2007;
            // comboItem11
            resources.ApplyResources(comboItem11, "comboItem11");
            // comboItem10
            resources.ApplyResources(comboItem10, "comboItem10");
            // Lbl_Active
            Lbl_Active.BackgroundStyle.Class = "";
            Lbl_Active.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_Active, "Lbl_Active");
            Lbl_Active.ForeColor = System.Drawing.Color.Black;
            Lbl_Active.Name = "Lbl_Active";
            // Txt_SSID
            Txt_SSID.Border.Class = "TextBoxBorder";
            Txt_SSID.Border.CornerType = eCornerType.Square;
            resources.ApplyResources(Txt_SSID, "Txt_SSID");
            Txt_SSID.Name = "Txt_SSID";
            // Lbl_SSID
            Lbl_SSID.BackgroundStyle.Class = "";
            Lbl_SSID.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(Lbl_SSID, "Lbl_SSID");
            Lbl_SSID.ForeColor = System.Drawing.Color.Black;
            Lbl_SSID.Name = "Lbl_SSID";
            // Tab_Basic
            Tab_Basic.AttachedControl = tabControlPanel4;
            Tab_Basic.Name = "Tab_Basic";
            resources.ApplyResources(Tab_Basic, "Tab_Basic");
            // tabControlPanel1
            tabControlPanel1.Controls.Add(Pnl_IP);
            resources.ApplyResources(tabControlPanel1, "tabControlPanel1");
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            tabControlPanel1.Style.Border = eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 0, 128);
            tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabItem = Tab_Other;
            // Pnl_IP
            resources.ApplyResources(Pnl_IP, "Pnl_IP");
            Pnl_IP.CanvasColor = System.Drawing.SystemColors.Control;
            Pnl_IP.ColorSchemeStyle = eDotNetBarStyle.VS2005;
            Pnl_IP.Controls.Add(Chk_Advanced);
            Pnl_IP.Controls.Add(Chk_PriAP);
            Pnl_IP.Controls.Add(Grp_PriAP);
            Pnl_IP.Controls.Add(Grp_Advanced);
            Pnl_IP.Name = "Pnl_IP";
            Pnl_IP.Style.Alignment = System.Drawing.StringAlignment.Center;
            Pnl_IP.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            Pnl_IP.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            Pnl_IP.Style.Border = eBorderType.SingleLine;
            Pnl_IP.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            Pnl_IP.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            Pnl_IP.Style.GradientAngle = 90;
            // Tab_Other
            Tab_Other.AttachedControl = tabControlPanel1;
            Tab_Other.Name = "Tab_Other";
            resources.ApplyResources(Tab_Other, "Tab_Other");
            // LossData
            resources.ApplyResources(LossData, "LossData");
            LossData.Name = "LossData";
            // errorProvider1
            errorProvider1.ContainerControl = this;
            // FrmWiFi
            resources.ApplyResources(this, "$this");
            this.Controls.Add(Pnl_Main);
            this.Controls.Add(SideBar_Left);
            this.Controls.Add(bar1);
            this.Controls.Add(RibbonCtrl_Main);
            this.Controls.Add(LossData);
            this.EnableGlass = false;
            this.KeyPreview = true;
            this.Name = "FrmWiFi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmWiFi_FormClosing);
            this.Load += new System.EventHandler(FrmWiFi_Load);
            this.Shown += new System.EventHandler(FrmWiFi_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(FrmWiFi_KeyPress);
            RibbonCtrl_Main.ResumeLayout(false);
            RibbonCtrl_Main.PerformLayout();
            RibbonPnl_Comtrol.ResumeLayout(false);
            RibbonPnl_Others.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(bar1)).EndInit();
            bar1.ResumeLayout(false);
            tabControlPanel5.ResumeLayout(false);
            Pnl_WLAN_Security_Main.ResumeLayout(false);
            Pnl_WLAN_Security_Main.PerformLayout();
            Grp_Encryption.ResumeLayout(false);
            Grp_Encryption.PerformLayout();
            Grp_EAP.ResumeLayout(false);
            Grp_EAP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Num_EAP_Interval)).EndInit();
            Grp_Advanced.ResumeLayout(false);
            Grp_Advanced.PerformLayout();
            Grp_PriAP.ResumeLayout(false);
            Grp_PriAP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Num_RoamingThreshold)).EndInit();
            Pnl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TabCtrl_Main)).EndInit();
            TabCtrl_Main.ResumeLayout(false);
            tabControlPanel4.ResumeLayout(false);
            Pnl_WLAN_Main.ResumeLayout(false);
            Pnl_WLAN_Main.PerformLayout();
            Grp_Communication.ResumeLayout(false);
            Grp_Communication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Num_NetPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IpAddr)).EndInit();
            Grp_IP.ResumeLayout(false);
            Grp_IP.PerformLayout();
            Pnl_StaticIP.ResumeLayout(false);
            Pnl_StaticIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ip_Gateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ip_SubMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ip_IP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Num_PrinterNetPort)).EndInit();
            Grp_Alias.ResumeLayout(false);
            Grp_Alias.PerformLayout();
            Grp_WLAN_Detail.ResumeLayout(false);
            Grp_WLAN_Detail.PerformLayout();
            tabControlPanel1.ResumeLayout(false);
            Pnl_IP.ResumeLayout(false);
            Pnl_IP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
