using System;

namespace WiFiTool
{
    partial class FrmWiFi
    {
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Btn_ResetWiFi_Click(object sender, EventArgs e)
        {
            // The connection info is applied first, so the reset goes to the connection chosen on
            // screen.
            SetGlobalConnectInfo();
            // Sent directly with its own CR LF; no reply is read.
            Printer.SendString("^NW,WSETDV\r\n");
        }

        private void Txt_Password_ButtonCustomClick(object sender, EventArgs e)
        {
            // Works with Txt_Password_MouseDown. Pressing the button reveals one box, and the
            // click that follows masks all six again, so a key shows only while its button is
            // held.
            Txt_WepKey_1.PasswordChar = '*' ;
            Txt_WepKey_2.PasswordChar = '*' ;
            Txt_WepKey_3.PasswordChar = '*' ;
            Txt_WepKey_4.PasswordChar = '*' ;
            Txt_WPA_PSK.PasswordChar = '*' ;
            Txt_EAP_Pwd.PasswordChar = '*' ;

        }

        private void Txt_Password_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevComponents.DotNetBar.Controls.TextBoxX temp = (DevComponents.DotNetBar.Controls.TextBoxX)sender;

            // Only a press inside the custom button reveals the box; presses in the text area keep
            // the mask.
            if (!temp.ButtonCustom.ItemReference.RenderBounds.Contains(e.Location)) return;
            // Matched by the box name being contained in the sender's name; the first match wins.
            if (temp.Name.Contains("Txt_WepKey_1")) Txt_WepKey_1.PasswordChar = '\0';
            else if (temp.Name.Contains("Txt_WepKey_2")) Txt_WepKey_2.PasswordChar = '\0';
            else if (temp.Name.Contains("Txt_WepKey_3")) Txt_WepKey_3.PasswordChar = '\0';
            else if (temp.Name.Contains("Txt_WepKey_4")) Txt_WepKey_4.PasswordChar = '\0';
            else if (temp.Name.Contains("Txt_WPA_PSK")) Txt_WPA_PSK.PasswordChar = '\0';
            else if (temp.Name.Contains("Txt_EAP_Pwd")) Txt_EAP_Pwd.PasswordChar = '\0';
        }

        private void Txt_WPA_PSK_TextChanged(object sender, EventArgs e)
        {
            // Any edit clears the PSK's mark.
            errorProvider1.SetError(Txt_WPA_PSK, "");
        }

        /// <summary>
        /// 處置 [下拉式清單方塊, Type] 這個類別
        /// </summary>
        private void Cbo_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the type rebuilds every option list for the module.
            CheckSecurity();
        }

        private void CheckSecurity()
        {
            // The module is chosen by prefix, tested in order KS, AXM_Module, esp32, Qbit, GS; the
            // first match wins. An unmatched module keeps every list as it was.
            if (m_WiFiModule.StartsWith("KS"))
            {
                // Encryption is rebuilt only for the types named in each branch. Another type
                // keeps the earlier encryption list, while the other lists are still rebuilt.
                if (Cbo_Type.SelectedItem == CboItm_Type_Station)
                {
                    // The order is a rule: Set_Kcode_Item reads by index 0 none, 1 WEP, 2 WPA, 3
                    // WPA2, and 4 to 6 the x items.
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WEP);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WPA);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WPA2);
                    Cbo_Encryption.Items.Add(cboItem_WPAx);
                    Cbo_Encryption.Items.Add(cboItem_WPA2x);
                    Cbo_Encryption.Items.Add(cboItem_WEPx);
                }
                else if (Cbo_Type.SelectedItem == CboItm_Type_AdHoc)
                {
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WEP);
                }

                Cbo_Authentication.Items.Clear();
                Cbo_Authentication.Items.Add(CboItm_NWA_Open);
                Cbo_Authentication.Items.Add(CboItm_NWA_Shared);

                // Set_Kcode_Item picks 0 for TKIP and 1 for AES by index, so this order must hold.
                Cbo_WPA_PSK.Items.Clear();
                Cbo_WPA_PSK.Items.Add(CboItm_PSK_TKIP);
                Cbo_WPA_PSK.Items.Add(CboItm_PSK_AES);
                Cbo_WPA_PSK.Items.Add(CboItm_PSK_Auto);

                Cbo_EAP_Method.Items.Clear();
                Cbo_EAP_Method.Items.Add(CboItm_EAP_Disable);
                Cbo_EAP_Method.Items.Add(CboItm_EAP_TLS);
                Cbo_EAP_Method.Items.Add(CboItm_EAP_Peap);
                Cbo_EAP_Method.Items.Add(CboItm_EAP_TTLS_MSCHAPv2);
                Cbo_EAP_Method.Items.Add(CboItm_EAP_TTLS);
            }
            else if (m_WiFiModule.StartsWith(AXM_Module))
            {
                if (Cbo_Type.SelectedItem == CboItm_Type_Station)
                {
                    // Set_AXM_Item reads 0 none, 1 WEP, 2 MIX. In the AP list, index 1 is MIX.
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WEP);
                    Cbo_Encryption.Items.Add(CboItm_Sec_MIX);
                }
                else if (Cbo_Type.SelectedItem == CboItm_Type_AP)
                {
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_MIX);
                }

                Cbo_Authentication.Items.Clear();
                Cbo_Authentication.Items.Add(CboItm_NWA_Auto);

                Cbo_WPA_PSK.Items.Clear();
                Cbo_WPA_PSK.Items.Add(CboItm_PSK_Auto);

                Cbo_EAP_Method.Items.Clear();
                Cbo_EAP_Method.Items.Add(CboItm_EAP_Disable);
                Cbo_EAP_Method.Enabled = false;
            }
            else if (m_WiFiModule.StartsWith("esp32"))
            {
                if (Cbo_Type.SelectedItem == CboItm_Type_Station)
                {
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WEP);
                    Cbo_Encryption.Items.Add(CboItm_Sec_MIX);
                }
                else if (Cbo_Type.SelectedItem == CboItm_Type_AP)
                {
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_MIX);
                }

                Cbo_Authentication.Items.Clear();
                Cbo_Authentication.Items.Add(CboItm_NWA_Auto);

                Cbo_WPA_PSK.Items.Clear();
                Cbo_WPA_PSK.Items.Add(CboItm_PSK_Auto);

                Cbo_EAP_Method.Items.Clear();
                Cbo_EAP_Method.Items.Add(CboItm_EAP_Disable);
                Cbo_EAP_Method.Items.Add(CboItm_EAP_TLS);
                Cbo_EAP_Method.Items.Add(CboItm_EAP_Peap);
                Cbo_EAP_Method.Items.Add(CboItm_EAP_TTLS);
            }
            else if (m_WiFiModule.StartsWith("Qbit"))
            {
                if (Cbo_Type.SelectedItem == CboItm_Type_Station)
                {
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WEP);
                    Cbo_Encryption.Items.Add(CboItm_Sec_MIX);
                }
                else if (Cbo_Type.SelectedItem == CboItm_Type_AP)
                {
                    // The AP list stays empty here, and the count check below then selects
                    // nothing.
                    Cbo_Encryption.Items.Clear();
                }

                Cbo_Authentication.Items.Clear();
                Cbo_Authentication.Items.Add(CboItm_NWA_Auto);

                Cbo_WPA_PSK.Items.Clear();
                Cbo_WPA_PSK.Items.Add(CboItm_PSK_Auto);

                Cbo_EAP_Method.Items.Clear();
                Cbo_EAP_Method.Items.Add(CboItm_EAP_Disable);
                Cbo_EAP_Method.Enabled = false;
            }
            else if (m_WiFiModule.StartsWith("GS"))
            {
                if (Cbo_Type.SelectedItem == CboItm_Type_Station)
                {
                    Cbo_Encryption.Items.Clear();
                    Cbo_Encryption.Items.Add(CboItm_Sec_None);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WEP);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WPA);
                    Cbo_Encryption.Items.Add(CboItm_Sec_WPA2);
                    Cbo_Encryption.Items.Add(CboItm_Sec_MIX);
                }

                Cbo_Authentication.Items.Clear();
                Cbo_Authentication.Items.Add(CboItm_NWA_Open);
                Cbo_Authentication.Items.Add(CboItm_NWA_Shared);

                Cbo_WPA_PSK.Items.Clear();
                Cbo_WPA_PSK.Items.Add(CboItm_PSK_Auto);

                Cbo_EAP_Method.Items.Clear();
                Cbo_EAP_Method.Items.Add(CboItm_EAP_Disable);
                Cbo_EAP_Method.Enabled = false;
            }

            // Items.Clear resets the selection to -1, so a rebuilt list gets its first item. That
            // fires SelectedIndexChanged and reapplies the fields. The count check covers an empty
            // list.
            if (Cbo_Encryption.SelectedIndex == -1 && Cbo_Encryption.Items.Count > 0) Cbo_Encryption.SelectedIndex = 0;
            if (Cbo_Authentication.SelectedIndex == -1) Cbo_Authentication.SelectedIndex = 0;
            if (Cbo_WPA_PSK.SelectedIndex == -1) Cbo_WPA_PSK.SelectedIndex = 0;
            if (Cbo_EAP_Method.SelectedIndex == -1) Cbo_EAP_Method.SelectedIndex = 0;

            // Clears the marks on every control, not only those in this section.
            errorProvider1.Clear();
        }

        private void Set_AXM_Item()
        {
            // Type index 1 is taken as the case where index 1 is not WEP, which matches the AP
            // list where index 1 is MIX.
            bool isAdHocMode = Cbo_Type.SelectedIndex == 1;

            // Controls are enabled by name. Contains is case-sensitive, so "Wep" and "WPA" never
            // match each other's controls. Encryption indexes above 2 change nothing.
            for (int i = 0; i < Grp_Encryption.Controls.Count; i++)
            {
                if (Cbo_Encryption.SelectedIndex == 0)
                {
                    if (Grp_Encryption.Controls[i].Name == "Cbo_Encryption" || Grp_Encryption.Controls[i].Name == "Lbl_Encryption")
                        Grp_Encryption.Controls[i].Enabled = true;
                    else
                        Grp_Encryption.Controls[i].Enabled = false;
                }
                else if (Cbo_Encryption.SelectedIndex == 1 || Cbo_Encryption.SelectedIndex == 2)
                {
                    bool isWep = Cbo_Encryption.SelectedIndex == 1;

                    if (!isAdHocMode && isWep)
                    {
                        if (Grp_Encryption.Controls[i].Name == "Cbo_Encryption" ||
                            Grp_Encryption.Controls[i].Name == "Lbl_Encryption" ||
                            Grp_Encryption.Controls[i].Name.Contains("Wep"))
                            Grp_Encryption.Controls[i].Enabled = true;
                        else
                            Grp_Encryption.Controls[i].Enabled = false;
                    }
                    else
                    {
                        if (Grp_Encryption.Controls[i].Name == "Cbo_Encryption" ||
                            Grp_Encryption.Controls[i].Name == "Lbl_Encryption" ||
                            Grp_Encryption.Controls[i].Name.Contains("WPA"))
                            Grp_Encryption.Controls[i].Enabled = true;
                        else
                            Grp_Encryption.Controls[i].Enabled = false;
                    }
                }
            }
        }

        private void Set_Kcode_Item()
        {
            // Any value Convert.ToInt32 rejects, such as one starting with "KS", keeps this true
            // and leaves MaxLength unchanged.
            bool isModuleUseLargerWpaKey = true;
            try
            {
                // Example: "52" gives true and 64, while "51" gives 63. 63 is the longest WPA
                // passphrase; 64 also admits a 64-hex-digit key.
                isModuleUseLargerWpaKey = Convert.ToInt32(m_WiFiModule) > 51;
                Txt_WPA_PSK.MaxLength = isModuleUseLargerWpaKey ? 64 : 63;
            }
            catch
            {

            }

            for (int i = 0; i < Grp_Encryption.Controls.Count; i++)
            {
                // Indexes 0 and 4 to 6 enable only the encryption picker, per the KS list order in
                // CheckSecurity.
                if (Cbo_Encryption.SelectedIndex == 0 ||
                    Cbo_Encryption.SelectedIndex == 4 ||
                    Cbo_Encryption.SelectedIndex == 5 ||
                    Cbo_Encryption.SelectedIndex == 6)
                {
                    if (Grp_Encryption.Controls[i].Name == "Cbo_Encryption" || Grp_Encryption.Controls[i].Name == "Lbl_Encryption")
                        Grp_Encryption.Controls[i].Enabled = true;
                    else
                        Grp_Encryption.Controls[i].Enabled = false;
                }
                else if (Cbo_Encryption.SelectedIndex == 1)
                {
                    if (Grp_Encryption.Controls[i].Name == "Cbo_Encryption" ||
                        Grp_Encryption.Controls[i].Name == "Lbl_Encryption" ||
                        Grp_Encryption.Controls[i].Name.Contains("Wep") ||
                        Grp_Encryption.Controls[i].Name.Contains("Authentication"))
                        Grp_Encryption.Controls[i].Enabled = true;
                    else
                        Grp_Encryption.Controls[i].Enabled = false;
                }
                else if (Cbo_Encryption.SelectedIndex == 2 || Cbo_Encryption.SelectedIndex == 3)
                {
                    if (Grp_Encryption.Controls[i].Name == "Cbo_Encryption" ||
                        Grp_Encryption.Controls[i].Name == "Lbl_Encryption" ||
                        Grp_Encryption.Controls[i].Name.Contains("WPA"))
                        Grp_Encryption.Controls[i].Enabled = true;
                    else
                        Grp_Encryption.Controls[i].Enabled = false;

                    // The loop enables Cbo_WPA_PSK because its name contains "WPA", so it is
                    // turned off again here.
                    Cbo_WPA_PSK.Enabled = false;

                    if (isModuleUseLargerWpaKey)
                    {
                        // Larger-key modules use Auto. Others get TKIP for WPA (2) and AES for
                        // WPA2 (3), by list order.
                        Cbo_WPA_PSK.SelectedIndex = Cbo_WPA_PSK.Items.IndexOf(CboItm_PSK_Auto);
                    }
                    else
                    {
                        if (Cbo_Encryption.SelectedIndex == 2)//WPA_PSK
                            Cbo_WPA_PSK.SelectedIndex = 0; //TKIP
                        else
                            Cbo_WPA_PSK.SelectedIndex = 1; //AES
                    }
                }
            }

        }
    }
}
