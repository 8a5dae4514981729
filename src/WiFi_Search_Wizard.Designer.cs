namespace WiFiTool
{
    partial class WiFi_Search_Wizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiFi_Search_Wizard));
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_Search = new System.Windows.Forms.Button();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_ShowPwd = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbo_Index = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.cbo_WEPType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.lbl_Index = new DevComponents.DotNetBar.LabelX();
            this.lbl_WEPType = new DevComponents.DotNetBar.LabelX();
            this.lbl_Password = new DevComponents.DotNetBar.LabelX();
            this.txt_Number = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_no = new DevComponents.DotNetBar.LabelX();
            this.lbl_Security = new DevComponents.DotNetBar.LabelX();
            this.txt_Sercuity = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_SSID = new DevComponents.DotNetBar.LabelX();
            this.txt_SSIDName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.wizard1, "wizard1");
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BackColorGradientAngle = 90;
            this.wizard1.FooterStyle.BorderBottomWidth = 1;
            this.wizard1.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderLeftWidth = 1;
            this.wizard1.FooterStyle.BorderRightWidth = 1;
            this.wizard1.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderTopWidth = 1;
            this.wizard1.FooterStyle.Class = "";
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderImage = global::WiFiTool.Properties.Resources.logo_wifi;
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.Class = "";
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Name = "wizard1";
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2});
            this.wizard1.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_NextButtonClick);
            this.wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_FinishButtonClick);
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_CancelButtonClick);
            // 
            // wizardPage1
            // 
            resources.ApplyResources(this.wizardPage1, "wizardPage1");
            this.wizardPage1.AntiAlias = false;
            this.wizardPage1.BackButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardPage1.Controls.Add(this.listViewEx1);
            this.wizardPage1.Controls.Add(this.progressBarX1);
            this.wizardPage1.Controls.Add(this.btn_Search);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.NextButtonVisible = DevComponents.DotNetBar.eWizardButtonState.Auto;
            this.wizardPage1.Style.Class = "";
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.Class = "";
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.Class = "";
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizardPage1_AfterPageDisplayed);
            // 
            // listViewEx1
            // 
            resources.ApplyResources(this.listViewEx1, "listViewEx1");
            this.listViewEx1.Border.Class = "ListViewBorder";
            this.listViewEx1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            this.listViewEx1.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewEx1_ColumnWidthChanging);
            this.listViewEx1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewEx1_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // progressBarX1
            // 
            resources.ApplyResources(this.progressBarX1, "progressBarX1");
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            // 
            // btn_Search
            // 
            resources.ApplyResources(this.btn_Search, "btn_Search");
            this.btn_Search.Image = global::WiFiTool.Properties.Resources.search;
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // wizardPage2
            // 
            resources.ApplyResources(this.wizardPage2, "wizardPage2");
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.Controls.Add(this.panelEx1);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Style.Class = "";
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.Class = "";
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.Class = "";
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_ShowPwd);
            this.panelEx1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // btn_ShowPwd
            // 
            this.btn_ShowPwd.Image = global::WiFiTool.Properties.Resources.eye;
            resources.ApplyResources(this.btn_ShowPwd, "btn_ShowPwd");
            this.btn_ShowPwd.Name = "btn_ShowPwd";
            this.btn_ShowPwd.UseVisualStyleBackColor = true;
            this.btn_ShowPwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_ShowPwd_MouseDown);
            this.btn_ShowPwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_ShowPwd_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.cbo_Index, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbo_WEPType, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Index, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_WEPType, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Password, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_Number, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_no, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Security, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt_Sercuity, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_SSID, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_SSIDName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_Password, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // cbo_Index
            // 
            resources.ApplyResources(this.cbo_Index, "cbo_Index");
            this.cbo_Index.DisplayMember = "Text";
            this.cbo_Index.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_Index.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Index.FormattingEnabled = true;
            this.cbo_Index.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cbo_Index.Name = "cbo_Index";
            this.cbo_Index.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbo_Index.VisibleChanged += new System.EventHandler(this.cbo_Index_VisibleChanged);
            // 
            // comboItem5
            // 
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // 
            // comboItem6
            // 
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // 
            // comboItem7
            // 
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // 
            // comboItem8
            // 
            resources.ApplyResources(this.comboItem8, "comboItem8");
            // 
            // cbo_WEPType
            // 
            resources.ApplyResources(this.cbo_WEPType, "cbo_WEPType");
            this.cbo_WEPType.DisplayMember = "Text";
            this.cbo_WEPType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_WEPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_WEPType.FormattingEnabled = true;
            this.cbo_WEPType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cbo_WEPType.Name = "cbo_WEPType";
            this.cbo_WEPType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbo_WEPType.VisibleChanged += new System.EventHandler(this.cbo_WEPType_VisibleChanged);
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // lbl_Index
            // 
            resources.ApplyResources(this.lbl_Index, "lbl_Index");
            this.lbl_Index.BackgroundStyle.Class = "";
            this.lbl_Index.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Index.Name = "lbl_Index";
            // 
            // lbl_WEPType
            // 
            resources.ApplyResources(this.lbl_WEPType, "lbl_WEPType");
            this.lbl_WEPType.BackgroundStyle.Class = "";
            this.lbl_WEPType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_WEPType.Name = "lbl_WEPType";
            // 
            // lbl_Password
            // 
            resources.ApplyResources(this.lbl_Password, "lbl_Password");
            this.lbl_Password.BackgroundStyle.Class = "";
            this.lbl_Password.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Password.Name = "lbl_Password";
            // 
            // txt_Number
            // 
            resources.ApplyResources(this.txt_Number, "txt_Number");
            this.txt_Number.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Number.Border.Class = "TextBoxBorder";
            this.txt_Number.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.ReadOnly = true;
            // 
            // lbl_no
            // 
            resources.ApplyResources(this.lbl_no, "lbl_no");
            this.lbl_no.BackgroundStyle.Class = "";
            this.lbl_no.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_no.Name = "lbl_no";
            // 
            // lbl_Security
            // 
            resources.ApplyResources(this.lbl_Security, "lbl_Security");
            this.lbl_Security.BackgroundStyle.Class = "";
            this.lbl_Security.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Security.Name = "lbl_Security";
            // 
            // txt_Sercuity
            // 
            resources.ApplyResources(this.txt_Sercuity, "txt_Sercuity");
            this.txt_Sercuity.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Sercuity.Border.Class = "TextBoxBorder";
            this.txt_Sercuity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Sercuity.Name = "txt_Sercuity";
            this.txt_Sercuity.ReadOnly = true;
            // 
            // lbl_SSID
            // 
            resources.ApplyResources(this.lbl_SSID, "lbl_SSID");
            this.lbl_SSID.BackgroundStyle.Class = "";
            this.lbl_SSID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SSID.Name = "lbl_SSID";
            // 
            // txt_SSIDName
            // 
            resources.ApplyResources(this.txt_SSIDName, "txt_SSIDName");
            this.txt_SSIDName.BackColor = System.Drawing.SystemColors.Info;
            this.txt_SSIDName.Border.Class = "TextBoxBorder";
            this.txt_SSIDName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_SSIDName.Name = "txt_SSIDName";
            this.txt_SSIDName.ReadOnly = true;
            // 
            // txt_Password
            // 
            resources.ApplyResources(this.txt_Password, "txt_Password");
            this.txt_Password.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txt_Password.Border.Class = "TextBoxBorder";
            this.txt_Password.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.TextChanged += new System.EventHandler(this.txt_Password_TextChanged);
            // 
            // WiFi_Search_Wizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.wizard1);
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WiFi_Search_Wizard";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WiFi_Search_Wizard_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private System.Windows.Forms.Button btn_Search;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Number;
        private DevComponents.DotNetBar.LabelX lbl_no;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Sercuity;
        private DevComponents.DotNetBar.LabelX lbl_SSID;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_SSIDName;
        private DevComponents.DotNetBar.LabelX lbl_Password;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Password;
        private DevComponents.DotNetBar.LabelX lbl_Security;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbo_WEPType;
        private DevComponents.DotNetBar.LabelX lbl_WEPType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Button btn_ShowPwd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbo_Index;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.LabelX lbl_Index;
    }
}
