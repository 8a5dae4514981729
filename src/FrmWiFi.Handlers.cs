/*
 * Handles the WiFi setup window's events: reading advanced, alias and IP settings from the
 * printer, checking WEP keys and MAC addresses as they are typed, enabling controls by module and
 * section, picking 802.1x files, switching language, and unlocking hidden ribbon tabs by a typed
 * word. Each Get_ method returns at once when its section is unticked, opens the printer, drops
 * read retries to zero for one send and read, then restores the default and closes. An exception
 * sets m_bReadError, does the same cleanup and reports lost data.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace WiFiTool
{
    public partial class FrmWiFi : Office2007RibbonForm
    {
        private delegate void ObjectEnableDelegate(Control control, bool enable);

        /// <summary>
        /// The word that, typed into the window, shows the hidden ribbon tabs; see
        /// FrmWiFi_KeyPress.
        /// </summary>
        private const string AdvanceFuncPwd = "gallarex";

        #region -- Get: Advanced, Alias, IP --
        private void Get_Advanced()
        {
            try
            {
                if (Chk_Advanced.Checked == false) { return; }
                // A printer that will not open counts as a read error but shows no message, unlike
                // an exception below.
                if (Printer.Open() == false) { m_bReadError = true; return; }

                // Zero retries means one read per command, so a printer that has not yet answered
                // gives an empty string rather than repeated polling.
                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;

                Printer.Command.Send("^NW,WGETCYC");
                string buffer = Printer.Command.Read(true);
                SetValue_Combo(Cbo_CountryCode, buffer, Lbl_CountryCode);

                // The default retry count is restored before closing so later reads elsewhere do
                // not stay at a single attempt.
                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
            }
            catch (Exception)
            {
                // Cleanup mirrors the normal path so neither the zero-retry setting nor the open
                // port is left behind after a failed read.
                m_bReadError = true;
                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
                LossDataMessage();
            }
        }

        private void Get_Alias()
        {
            try
            {
                if (Chk_Alias.Checked == false) { return; }
                if (Printer.Open() == false) { m_bReadError = true; return; }

                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;

                Printer.Command.Send("^XGET,ALIAS");
                // The trimmed reply goes straight into the alias box, so an empty reply clears it.
                Txt_Alias.Text = Printer.Command.Read(true);

                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
            }
            catch (Exception)
            {
                m_bReadError = true;
                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
                LossDataMessage();
            }
        }

        private void Get_IP()
        {
            try
            {
                if (Chk_IP.Checked == false) { return; }
                if (Printer.Open() == false) { m_bReadError = true; return; }

                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;

                // The reply has the fields in the order Set_IP writes them:
                // P (static) or D (DHCP), IP, mask, gateway, four empty fields, port.
                Printer.Command.Send("^NS");
                // Example: a reply "P,ip,mask,gateway,,,,,9100" splits into nine fields with the
                // port at index 8; a shorter reply throws IndexOutOfRangeException, which the
                // catch turns into a read error.
                string[] fields = Printer.Command.Read(true).Split(',');
                // Any first field other than P, D included, selects DHCP.
                if (fields[0] == "P") RBtn_StaticIP.Checked = true;
                else RBtn_DHCP.Checked = true;
                ip_IP.Value = fields[1];
                ip_SubMask.Value = fields[2];
                ip_Gateway.Value = fields[3];
                SetValue_Int(Num_PrinterNetPort, fields[8], Lbl_PrinterNetPort.Text.Replace(":", ""));

                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
            }
            catch (Exception)
            {
                m_bReadError = true;
                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
                LossDataMessage();
            }
        }
        #endregion

        #region -- WEP keys and MAC addresses --
        /// <summary>
        /// Picks the key length (0: none, 1: 64-bit, 2: 128-bit) and the input type (0: hex,
        /// 1: typed text) that fit a key read back from the printer.
        /// </summary>
        private void SetWepKeyCboIdx(ComboBoxEx CboLength, ComboBoxEx CboType, string Key)
        {
            int nLen = Key.Length;
            // An empty key selects no length and leaves the input type as it was.
            if (nLen == 0) { CboLength.SelectedIndex = 0; return; }
            // Lengths 5 and 13 are typed text and 10 and 26 are hex (64-bit and 128-bit); any
            // other non-zero length leaves both boxes unchanged.
            if (nLen == 5 || nLen == 10) CboLength.SelectedIndex = 1;
            else if (nLen == 13 || nLen == 26) CboLength.SelectedIndex = 2;
            if (nLen == 5 || nLen == 13) CboType.SelectedIndex = 1;
            else if (nLen == 10 || nLen == 26) CboType.SelectedIndex = 0;
        }

        /// <summary>
        /// The key box takes as many characters as its length and type allow, and is marked while
        /// its key does not fit them.
        /// </summary>
        private void CheckWepKey(ComboBoxEx CboLength, ComboBoxEx CboType, TextBoxX TxtKey)
        {
            bool bText = CboType.SelectedIndex == 1;
            // Example: 128-bit gives 26 for hex and 13 for text; with no length chosen nLen is 0.
            int nLen = CboLength.SelectedIndex == 1 ? (bText ? 5 : 10) : CboLength.SelectedIndex == 2 ? (bText ? 13 : 26) : 0;
            // With no length chosen the box still takes up to 26 characters.
            TxtKey.MaxLength = nLen == 0 ? 26 : nLen;

            string strKey = TxtKey.Text;
            // Empty always passes; otherwise the length must match exactly and hex keys may hold
            // only hex digits, so with nLen 0 any non-empty key is marked.
            bool bValid = strKey.Length == 0 || (strKey.Length == nLen && (bText || Regex.IsMatch(strKey, "^[0-9A-Fa-f]+$")));
            errorProvider1.SetError(TxtKey, bValid ? "" : "Data Length or Format is Invalid");
        }

        /// <summary>
        /// Each change to a key's length, input type or text rechecks that one key.
        /// </summary>
        private void Cbo_WepKey_1_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_1, Cbo_WepInputType1, Txt_WepKey_1); }
        private void Cbo_WepKey_2_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_2, Cbo_WepInputType2, Txt_WepKey_2); }
        private void Cbo_WepKey_3_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_3, Cbo_WepInputType3, Txt_WepKey_3); }
        private void Cbo_WepKey_4_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_4, Cbo_WepInputType4, Txt_WepKey_4); }
        private void Cbo_WepInputType1_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_1, Cbo_WepInputType1, Txt_WepKey_1); }
        private void Cbo_WepInputType2_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_2, Cbo_WepInputType2, Txt_WepKey_2); }
        private void Cbo_WepInputType3_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_3, Cbo_WepInputType3, Txt_WepKey_3); }
        private void Cbo_WepInputType4_SelectedIndexChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_4, Cbo_WepInputType4, Txt_WepKey_4); }
        private void Txt_WepKey_1_TextChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_1, Cbo_WepInputType1, Txt_WepKey_1); }
        private void Txt_WepKey_2_TextChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_2, Cbo_WepInputType2, Txt_WepKey_2); }
        private void Txt_WepKey_3_TextChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_3, Cbo_WepInputType3, Txt_WepKey_3); }
        private void Txt_WepKey_4_TextChanged(object sender, EventArgs e) { CheckWepKey(Cbo_WepKey_4, Cbo_WepInputType4, Txt_WepKey_4); }

        /// <summary>
        /// A MAC address is six hex pairs, with or without ':' or '-' between them.
        /// </summary>
        private void Txt_MacAddr_TextChanged(object sender, EventArgs e)
        {
            TextBoxX txt = (TextBoxX)sender;
            // Each of the five separators is optional and checked on its own, so twelve bare hex
            // digits pass, and so does a mix of ':' and '-'.
            bool bValid = txt.Text == "" || Regex.IsMatch(txt.Text, "^[0-9A-Fa-f]{2}([:-]?[0-9A-Fa-f]{2}){5}$");
            errorProvider1.SetError(txt, bValid ? "" : "MAC Address is Invalid");
        }
        /// <summary>
        /// The five MAC boxes share one check, which finds its box through sender.
        /// </summary>
        private void Txt_MacAddr1_TextChanged(object sender, EventArgs e) { Txt_MacAddr_TextChanged(sender, e); }
        private void Txt_MacAddr2_TextChanged(object sender, EventArgs e) { Txt_MacAddr_TextChanged(sender, e); }
        private void Txt_MacAddr3_TextChanged(object sender, EventArgs e) { Txt_MacAddr_TextChanged(sender, e); }
        private void Txt_MacAddr4_TextChanged(object sender, EventArgs e) { Txt_MacAddr_TextChanged(sender, e); }
        private void Txt_MacAddr5_TextChanged(object sender, EventArgs e) { Txt_MacAddr_TextChanged(sender, e); }
        #endregion

        #region -- Module and section state --
        /// <summary>
        /// The controls whose values the Set_/Get_ methods still send or read for the MX (GainSpan)
        /// module; every other control in a section stays disabled for MX.
        /// </summary>
        private void SetSupportFunc_GainSpan()
        {
            // Cleared first so each call rebuilds the set; keys are control names, so a repeated
            // name would keep only the last control.
            m_WiFiHash_GainSpan.Clear();
            foreach (Control ctrl in new Control[] {
                Lbl_SSID, Txt_SSID, Lbl_Active, Cbo_Active, Lbl_Type, Cbo_Type,
                Lbl_Encryption, Cbo_Encryption, Lbl_Authentication, Cbo_Authentication,
                Lbl_WepDefaultKey, Cbo_WepDefaultKey,
                Lbl_WepKey_1, Cbo_WepKey_1, Cbo_WepInputType1, Txt_WepKey_1,
                Lbl_WepKey_2, Cbo_WepKey_2, Cbo_WepInputType2, Txt_WepKey_2,
                Lbl_WepKey_3, Cbo_WepKey_3, Cbo_WepInputType3, Txt_WepKey_3,
                Lbl_WepKey_4, Cbo_WepKey_4, Cbo_WepInputType4, Txt_WepKey_4,
                Lbl_WPA_PSK, Txt_WPA_PSK,
                Lbl_RoamingThreshold, Num_RoamingThreshold,
                Lbl_CountryCode, Cbo_CountryCode,
                Lbl_Alias, Txt_Alias,
                RBtn_DHCP, RBtn_StaticIP, Pnl_StaticIP, Lbl_PrinterNetPort, Num_PrinterNetPort })
                m_WiFiHash_GainSpan[ctrl.Name] = ctrl;
        }

        private void RBtn_WiFiModule_CheckedChanged(object sender, EventArgs e)
        {
            // Only a module button turning on acts, so each module switch reapplies section states
            // once.
            if (!((CheckBox)sender).Checked) return;
            // Each key of m_GrpHash is passed as the sender, rerunning that section's enable rules
            // for the new module.
            foreach (DictionaryEntry myDE in m_GrpHash)
                Chk_Component_CheckedChanged(myDE.Key, EventArgs.Empty);
            SetValidWPA();
        }

        /// <summary>
        /// The WPA fields are usable only while the encryption section is ticked and a WPA choice
        /// is selected. The PSK mode stays hidden for MX, and for KS modules it follows the choice.
        /// </summary>
        private void SetValidWPA()
        {
            object sel = Cbo_Encryption.SelectedItem;
            bool bWPA = Chk_Encryption.Checked && (sel == CboItm_Sec_WPA || sel == CboItm_Sec_WPA2 || sel == CboItm_Sec_MIX);

            Lbl_WPA_PSK.Enabled = bWPA;
            Txt_WPA_PSK.Enabled = bWPA;
            Lbl_WPA_PSK_Enc.Enabled = bWPA;
            Cbo_WPA_PSK.Enabled = bWPA && !m_WiFiModule.StartsWith("KS");
            // Visibility follows only the section tick and MX, so for other modules the label and
            // box stay visible but disabled while WEP or no security is chosen.
            Lbl_WPA_PSK_Enc.Visible = Chk_Encryption.Checked && !RBtn_MX.Checked;
            Cbo_WPA_PSK.Visible = Chk_Encryption.Checked && !RBtn_MX.Checked;
        }

        private void Cbo_Encryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item lists are rebuilt only while the section is ticked, for modules starting
            // with KS, AXM_Module, esp32 or Qbit; SetValidWPA runs in every case so the WPA fields
            // follow the new choice.
            if (Chk_Encryption.Checked)
            {
                if (m_WiFiModule.StartsWith("KS"))
                    Set_Kcode_Item();
                else if (m_WiFiModule.StartsWith(AXM_Module) || m_WiFiModule.StartsWith("esp32") || m_WiFiModule.StartsWith("Qbit"))
                    Set_AXM_Item();
            }
            SetValidWPA();
        }

        /// <summary>
        /// Takes what was typed into the number boxes, within each box's range.
        /// </summary>
        private void NumericUpDown_Validate_All()
        {
            // Text is read rather than Value, so a number typed but not yet committed by the box
            // is still taken.
            SetValue_Int(Num_NetPort, Num_NetPort.Text, Lbl_NetPort.Text.Replace(":", ""));
            SetValue_Int(Num_RoamingThreshold, Num_RoamingThreshold.Text, Lbl_RoamingThreshold.Text.Replace(":", ""));
            SetValue_Int(Num_EAP_Interval, Num_EAP_Interval.Text, Lbl_EAP_Interval.Text.Replace(":", ""));
            SetValue_Int(Num_PrinterNetPort, Num_PrinterNetPort.Text, Lbl_PrinterNetPort.Text.Replace(":", ""));
        }

        private void RBtn_StaticIP_CheckedChanged(object sender, EventArgs e)
        {
            // The three address boxes are editable only with static IP; under DHCP they keep what
            // was last shown.
            ip_IP.Enabled = RBtn_StaticIP.Checked;
            ip_SubMask.Enabled = RBtn_StaticIP.Checked;
            ip_Gateway.Enabled = RBtn_StaticIP.Checked;
        }
        #endregion

        #region -- 802.1x files --
        private void PickFile(TextBoxX TxtFile, string Filter)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // An all-files choice is added after the given filter, so any file can still be
            // picked.
            openFileDialog1.Filter = Filter + "|All File (*.*)|*.*";
            // Cancelling leaves the text box unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                TxtFile.Text = openFileDialog1.FileName;
        }
        private void Btn_ClientCertificate_Click(object sender, EventArgs e)
        {
            PickFile(Txt_ClientCertificate, "Certificate (*.pem;*.crt;*.cer;*.der)|*.pem;*.crt;*.cer;*.der");
        }
        private void Btn_KeyFile_Click(object sender, EventArgs e)
        {
            PickFile(Txt_KeyFile, "Key File (*.key;*.pem)|*.key;*.pem");
        }
        private void Btn_CaCertificate_Click(object sender, EventArgs e)
        {
            PickFile(Txt_CaCertificate, "Certificate (*.pem;*.crt;*.cer;*.der)|*.pem;*.crt;*.cer;*.der");
        }
        #endregion

        #region -- Language, advanced functions, quick setting --
        /// <summary>
        /// The language chosen is kept. A choice made by the user in the open window brings the
        /// window up again in that language; the constructor's own choice (no language saved yet)
        /// is only kept.
        /// </summary>
        private void Cbo_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iOldIndex = Properties.Settings.Default.LanguageIndex;
            int iNewIndex = Cbo_Language.SelectedIndex;
            // A cleared selection (-1) or a choice equal to the saved one does nothing.
            if (iNewIndex < 0 || iNewIndex == iOldIndex) return;

            Properties.Settings.Default.LanguageIndex = iNewIndex;
            Properties.Settings.Default.Save();
            // -1 is the settings default, so this is the first choice ever saved; it is kept
            // without reopening the window.
            if (iOldIndex == -1) return;

            // The settings on screen are carried over through the setting file.
            SaveFile();
            // The new window opens where this one stands; this one is only hidden, since it may be
            // the form Application.Run waits on, and is disposed when the new window closes.
            FrmWiFi frmNew = new FrmWiFi();
            frmNew.StartPosition = FormStartPosition.Manual;
            frmNew.Location = this.Location;
            frmNew.FormClosed += (s, args) => this.Dispose();
            frmNew.Show();
            this.Hide();
        }

        private void FrmWiFi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the last characters typed are kept, as many as the word has, so the word
            // matches whenever it ends what was typed; each extra key drops the oldest.
            m_AdvanceFuncPwd += e.KeyChar;
            if (m_AdvanceFuncPwd.Length > AdvanceFuncPwd.Length)
                m_AdvanceFuncPwd = m_AdvanceFuncPwd.Substring(m_AdvanceFuncPwd.Length - AdvanceFuncPwd.Length);
            if (m_AdvanceFuncPwd != AdvanceFuncPwd) return;

            // A match only shows the two tabs and enables the start button; nothing in this
            // handler hides them again.
            RibbonTab_Control.Visible = true;
            RibbonTab_Help.Visible = true;
            StartBtn.Enabled = true;
        }

        private void RibbonCtrl_Main_Click(object sender, EventArgs e)
        {
            ShowRibbon(RibbonCtrl_Main.SelectedRibbonTabItem);
        }

        private void RibbonTab_Help_Click(object sender, EventArgs e)
        {
            ShowRibbon(RibbonTab_Help);
        }

        /// <summary>
        /// Once the advanced functions are unlocked, the ribbon gets back the height FrmWiFi_Load
        /// took from it (and the window as much as it took) and shows the tab's panel and, at the
        /// window's foot, the bar that holds ProgBar.
        /// </summary>
        private void ShowRibbon(RibbonTabItem Tab)
        {
            // Before unlocking, or with no tab selected, nothing changes.
            if (!RibbonTab_Control.Visible || Tab == null) return;
            if (RibbonCtrl_Main.Height != m_ToolBarHeight)
            {
                // Example: a ribbon reduced to 60 with m_ToolBarHeight 150 and bar1 25 high grows
                // the window by 150 - 60 + 25 + 8 = 123; after that the heights match, so later
                // calls do not grow it again.
                this.Height += m_ToolBarHeight - RibbonCtrl_Main.Height + bar1.Height + 8;
                RibbonCtrl_Main.Height = m_ToolBarHeight;
            }
            Tab.Panel.Visible = true;
            bar1.Visible = true;
        }

        private void btn_QuickSetting_Click(object sender, EventArgs e)
        {
            // SetGlobalConnectInfo runs before the wizard, which receives this window and is shown
            // modally over it.
            SetGlobalConnectInfo();
            WiFi_Search_Wizard frmWizard = new WiFi_Search_Wizard(this);
            frmWizard.ShowDialog(this);
        }
        #endregion
    }
}
