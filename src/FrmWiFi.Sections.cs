/*
 * Moves Wi-Fi settings between this form and the printer, one section at a time: priority AP,
 * encryption, EAP, advanced, alias, IP, and the 802.1x certificate and key files. Each Set_ method
 * returns at once if its section checkbox is unchecked. Otherwise it opens the printer, adds one
 * CRLF-ended command per enabled control, sends them all in one Send and closes the port. Each
 * Get_ method sends one query at a time and writes each reply into its control. After most replies
 * it checks m_bReadError, and it turns ChangeRetryWhenRead off again on every path that closes the
 * port. The shared m_bReadError flag is set when the port will not open, when a field fails
 * validation or when a read throws, and it is never cleared here.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace WiFiTool
{
    public partial class FrmWiFi : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region -- Priority AP --
        /// <summary>
        /// Writes the priority AP settings. The WSETPA and MAC lines are added only when their
        /// controls are enabled. The roaming threshold line is always added, so a send from this
        /// section is never empty.
        /// </summary>
        private void Set_PriorityAP()
        {
            if (Chk_PriAP.Checked == false) { return; }
            if (Printer.Open() == false) { m_bReadError = true; return; }
            string cmd = "";

            // The combo's zero-based SelectedIndex is sent as the argument, so the item order in
            // the combo must match the values the printer expects.
            if (Cbo_PropertyAP.Enabled) { cmd += "^NW,WSETPA," + Cbo_PropertyAP.SelectedIndex.ToString() + "\r\n"; }
            // Only Txt_MacAddr1.Enabled is checked, but all five slots are sent together, even
            // when a box is empty.
            if (Txt_MacAddr1.Enabled)
            {
                cmd += "^NW,WSETMACADDR,1," + Txt_MacAddr1.Text + "\r\n";
                cmd += "^NW,WSETMACADDR,2," + Txt_MacAddr2.Text + "\r\n";
                cmd += "^NW,WSETMACADDR,3," + Txt_MacAddr3.Text + "\r\n";
                cmd += "^NW,WSETMACADDR,4," + Txt_MacAddr4.Text + "\r\n";
                cmd += "^NW,WSETMACADDR,5," + Txt_MacAddr5.Text + "\r\n";
            }
            cmd += "^NW,WSETRT," + ((int)Num_RoamingThreshold.Value).ToString() + "\r\n";


            // There is no try block, so an exception from Open, Send or Close goes to the caller.
            Printer.Command.Send(cmd);
            Printer.Close();

        }

        /// <summary>
        /// Reads the priority AP settings back. For the MX model it skips the AP index and MAC
        /// reads and reads only the roaming threshold.
        /// </summary>
        private void Get_PriorityAP()
        {
            try
            {

                if (Chk_PriAP.Checked == false) { return; }
                if (Printer.Open() == false) { m_bReadError = true; return; }
                string buffer = "";

                // These two flags are set before any read and switched back before every Close, so
                // the retry setting made here does not carry over to other sections.
                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;

                if (RBtn_MX.Checked == false)
                {
                    Printer.Command.Send("^NW,WGETPA");
                    buffer = Printer.Command.Read(true);
                    // An empty reply becomes "-1", so SetValue_Combo gets an index string instead
                    // of "".
                    if (buffer.Trim() == "") { buffer = "-1"; }
                    SetValue_Combo(Cbo_PropertyAP, buffer, Lbl_PropertyAP);
                    // If m_bReadError is set, the rest of the section is skipped, so a fault stops
                    // all further queries.
                    if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                    Printer.Command.Send("^NW,WGETMACADDR,1");
                    buffer = Printer.Command.Read(true);
                    Txt_MacAddr1.Text = buffer;
                    if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                    Printer.Command.Send("^NW,WGETMACADDR,2");
                    buffer = Printer.Command.Read(true);
                    Txt_MacAddr2.Text = buffer;
                    if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                    Printer.Command.Send("^NW,WGETMACADDR,3");
                    buffer = Printer.Command.Read(true);
                    Txt_MacAddr3.Text = buffer;
                    if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                    Printer.Command.Send("^NW,WGETMACADDR,4");
                    buffer = Printer.Command.Read(true);
                    Txt_MacAddr4.Text = buffer;
                    if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                    Printer.Command.Send("^NW,WGETMACADDR,5");
                    buffer = Printer.Command.Read(true);
                    Txt_MacAddr5.Text = buffer;
                    if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }
                }
                Printer.Command.Send("^NW,WGETRT");
                buffer = Printer.Command.Read(true);
                // The label text, without its colon, is passed as the name of the field. For a
                // label "Threshold:" the name is "Threshold".
                SetValue_Int(Num_RoamingThreshold, buffer, Lbl_RoamingThreshold.Text.Replace(":", ""));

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

        #region -- Encryption --

        /// <summary>
        /// Writes the encryption settings. Every check that fails returns before the single Send at
        /// the end, so nothing in this section reaches the printer unless the whole section passes.
        /// </summary>
        private void Set_Encryption()
        {
            try
            {
                // Clears earlier error markers so that only this run's failures are shown.
                errorProvider1.Clear();
                if (Chk_Encryption.Checked == false) { return; }
                if (Printer.Open() == false)
                { m_bReadError = true; return; }

                string cmd = "";
                if (Cbo_Encryption.Enabled == true)
                {
                    int ArgInt = 0;
                    // The remaining items map to 5, 6 and 7. CboItm_Sec_MIX also sends 4, the same
                    // as WPA2, and Get_Encryption maps 4 back to MIX only for ESP and AXM modules.
                    // If nothing matches, 0 is sent.
                    if (Cbo_Encryption.SelectedItem == CboItm_Sec_None) { ArgInt = 0; } // 0:None, 1:WEP, 3:WPA-PSK, 4:WPA2-PSK
                    else if (Cbo_Encryption.SelectedItem == CboItm_Sec_WEP) { ArgInt = 1; }
                    else if (Cbo_Encryption.SelectedItem == CboItm_Sec_WPA) { ArgInt = 3; }
                    else if (Cbo_Encryption.SelectedItem == CboItm_Sec_WPA2) { ArgInt = 4; }
                    else if (Cbo_Encryption.SelectedItem == cboItem_WPAx) { ArgInt = 5; }
                    else if (Cbo_Encryption.SelectedItem == cboItem_WPA2x) { ArgInt = 6; }
                    else if (Cbo_Encryption.SelectedItem == cboItem_WEPx) { ArgInt = 7; }
                    else if (Cbo_Encryption.SelectedItem == CboItm_Sec_MIX) { ArgInt = 4; } // 4:WPA2_PSK

                    cmd += "^NW,WSETSY," + ArgInt.ToString() + "\r\n";
                }
                if (Cbo_Authentication.Enabled == true)
                {
                    int ArgInt = 0;															// 0:OPEN, 1:SHARED, 2:AUTO
                    if (Cbo_Authentication.SelectedItem == CboItm_NWA_Open) { ArgInt = 0; }
                    else if (Cbo_Authentication.SelectedItem == CboItm_NWA_Shared) { ArgInt = 1; }
                    else if (Cbo_Authentication.SelectedItem == CboItm_NWA_Auto) { ArgInt = 2; }

                    cmd += "^NW,WSETWEPAUTH," + ArgInt.ToString() + "\r\n";
                }
                // The combo is zero-based and the printer's key number is one-based: index 0 sends
                // 1, and index 3 sends 4.
                if (Cbo_WepDefaultKey.Enabled == true) { cmd += "^NW,WSETWEPDK," + (Cbo_WepDefaultKey.SelectedIndex + 1).ToString() + "\r\n"; }


                if (Txt_WepKey_1.Enabled == true)
                {
                    // Only lengths 0, 5, 10, 13 and 26 pass. On any other length the method
                    // closes the port and returns before Send. The lines already added to cmd for
                    // this section are then dropped, and m_bReadError is set so the caller can stop.
                    if (Txt_WepKey_1.Text.Length != 0 &&
                        Txt_WepKey_1.Text.Length != 5 &&
                        Txt_WepKey_1.Text.Length != 10 &&
                        Txt_WepKey_1.Text.Length != 13 &&
                        Txt_WepKey_1.Text.Length != 26) { MessageBox.Show("[" + Lbl_WepKey_1.Text + "] Data Length is Invalid. \r\n(Acceptable data length are 0, 5, 10, 13, 26)"); m_bReadError = true; errorProvider1.SetError(Txt_WepKey_1, "Data Length is Invalid"); Printer.Close(); return; }

                    // On MX with input type index 1, each character is sent as two uppercase hex
                    // digits. For example "abcde" becomes "6162636465", twice as long as the text.
                    if (RBtn_MX.Checked == true && Cbo_WepInputType1.SelectedIndex == 1)
                    {
                        string tmp = "";
                        foreach (char ch in Txt_WepKey_1.Text) { tmp = tmp + ((int)ch).ToString("X2"); }
                        cmd += "^NW,WSETWEPK,1," + tmp + "\r\n";
                    }
                    else { cmd += "^NW,WSETWEPK,1," + Txt_WepKey_1.Text + "\r\n"; }
                }
                // Key 2 uses the same length check and abort path as key 1.
                if (Txt_WepKey_2.Enabled == true)
                {
                    if (Txt_WepKey_2.Text.Length != 0 &&
                       Txt_WepKey_2.Text.Length != 5 &&
                       Txt_WepKey_2.Text.Length != 10 &&
                       Txt_WepKey_2.Text.Length != 13 &&
                       Txt_WepKey_2.Text.Length != 26) { MessageBox.Show("[" + Lbl_WepKey_2.Text + "] Data Length is Invalid. \r\n(Acceptable data length are 0, 5, 10, 13, 26)"); m_bReadError = true; errorProvider1.SetError(Txt_WepKey_2, "Data Length is Invalid"); Printer.Close(); return; }

                    if (RBtn_MX.Checked == true && Cbo_WepInputType2.SelectedIndex == 1)
                    {
                        string tmp = "";
                        foreach (char ch in Txt_WepKey_2.Text) { tmp = tmp + ((int)ch).ToString("X2"); }
                        cmd += "^NW,WSETWEPK,2," + tmp + "\r\n";
                    }
                    else { cmd += "^NW,WSETWEPK,2," + Txt_WepKey_2.Text + "\r\n"; }
                }
                // Key 3 is checked and encoded the same way as keys 1 and 2.
                if (Txt_WepKey_3.Enabled == true)
                {
                    if (Txt_WepKey_3.Text.Length != 0 &&
                       Txt_WepKey_3.Text.Length != 5 &&
                       Txt_WepKey_3.Text.Length != 10 &&
                       Txt_WepKey_3.Text.Length != 13 &&
                       Txt_WepKey_3.Text.Length != 26) { MessageBox.Show("[" + Lbl_WepKey_3.Text + "] Data Length is Invalid. \r\n(Acceptable data length are 0, 5, 10, 13, 26)"); m_bReadError = true; errorProvider1.SetError(Txt_WepKey_3, "Data Length is Invalid"); Printer.Close(); return; }

                    if (RBtn_MX.Checked == true && Cbo_WepInputType3.SelectedIndex == 1)
                    {
                        string tmp = "";
                        foreach (char ch in Txt_WepKey_3.Text) { tmp = tmp + ((int)ch).ToString("X2"); }
                        cmd += "^NW,WSETWEPK,3," + tmp + "\r\n";
                    }
                    else { cmd += "^NW,WSETWEPK,3," + Txt_WepKey_3.Text + "\r\n"; }
                }
                // Key 4 is checked and encoded the same way as keys 1 to 3.
                if (Txt_WepKey_4.Enabled == true)
                {
                    if (Txt_WepKey_4.Text.Length != 0 &&
                       Txt_WepKey_4.Text.Length != 5 &&
                       Txt_WepKey_4.Text.Length != 10 &&
                       Txt_WepKey_4.Text.Length != 13 &&
                       Txt_WepKey_4.Text.Length != 26) { MessageBox.Show("[" + Lbl_WepKey_4.Text + "] Data Length is Invalid. \r\n(Acceptable data length are 0, 5, 10, 13, 26)"); m_bReadError = true; errorProvider1.SetError(Txt_WepKey_4, "Data Length is Invalid"); Printer.Close(); return; }

                    if (RBtn_MX.Checked == true && Cbo_WepInputType4.SelectedIndex == 1)
                    {
                        string tmp = "";
                        foreach (char ch in Txt_WepKey_4.Text) { tmp = tmp + ((int)ch).ToString("X2"); }
                        cmd += "^NW,WSETWEPK,4," + tmp + "\r\n";
                    }
                    else { cmd += "^NW,WSETWEPK,4," + Txt_WepKey_4.Text + "\r\n"; }
                }

                // MX, or Others with encryption index 0 or 1, sends no PSK encryption mode line.
                // All other cases go to the else branch.
                if (RBtn_MX.Checked == true || (RBtn_Others.Checked == true && (Cbo_Encryption.SelectedIndex == 0 || Cbo_Encryption.SelectedIndex == 1)))
                {

                }
                else
                {
                    // Chk_Encryption is always checked here because of the early return above, so
                    // for Others this test reduces to RBtn_Others.Checked.
                    if (Cbo_WPA_PSK.Enabled == true || ((RBtn_Others.Checked == true) && (Chk_Encryption.Checked == true)))
                    {
                        int ArgInt = 0;
                        // If no item matches, 0 is sent, the same value as TKIP.
                        if (Cbo_WPA_PSK.SelectedItem == CboItm_PSK_TKIP) { ArgInt = 0; }
                        else if (Cbo_WPA_PSK.SelectedItem == CboItm_PSK_AES) { ArgInt = 1; }
                        else if (Cbo_WPA_PSK.SelectedItem == CboItm_PSK_Auto) { ArgInt = 2; }

                        cmd += "^NW,WSETPSKEM," + ArgInt.ToString() + "\r\n";
                    }
                }
                if (Txt_WPA_PSK.Enabled == true)
                {
                    // A key shorter than 8 characters stops the whole section the same way as a
                    // bad WEP key length: a message, the error flag, an error marker, Close, and
                    // no Send.
                    if (Txt_WPA_PSK.Text.Length < 8) { MessageBox.Show("[" + Lbl_WPA_PSK.Text + "] Data Length is Invalid. \r\n(Acceptable data length range is 8 ~ 63"); m_bReadError = true; errorProvider1.SetError(Txt_WPA_PSK, "Data Length is Invalid"); Printer.Close(); return; }
                    cmd += "^NW,WSETPSKY," + Txt_WPA_PSK.Text + "\r\n";
                }

                Printer.Command.Send(cmd);
                Printer.Close();
            }
            catch (System.Exception ex) { MessageBox.Show(ex.ToString()); Printer.Close(); }
        }

        /// <summary>
        /// Reads the encryption settings back, query by query, into the encryption, authentication,
        /// default key, WEP key and PSK controls.
        /// </summary>
        private void Get_Encryption()
        {
            try
            {
                if (Chk_Encryption.Checked == false) { return; }
                if (Printer.Open() == false) { m_bReadError = true; return; }
                string buffer = "";

                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;

                // 0:None, 1:WEP, 3:WPA-PSK, 4:WPA2-PSK
                Printer.Command.Send("^NW,WGETSY");
                buffer = Printer.Command.Read(true);
                int intSY;
                // If the reply is not a number, TryParse leaves intSY at 0, and the combo falls
                // back to None.
                int.TryParse(buffer, out intSY);

                //ESP,AXM
                if (m_WiFiModule.ToUpper().StartsWith("ESP") || (m_WiFiModule.ToUpper().StartsWith(AXM_Module)))
                {
                    // For these modules a reply of 4 becomes 8, so the MIX item is shown instead
                    // of WPA2. This mirrors Set_Encryption, which sends MIX as 4.
                    if (intSY == 4) { intSY = 8; } // ESP-WPA2mix
                }

                // Any value outside 0, 1 and 3 to 8 (for example 2) also selects None.
                if (intSY == 0) { Cbo_Encryption.SelectedItem = CboItm_Sec_None; }
                else if (intSY == 1) { Cbo_Encryption.SelectedItem = CboItm_Sec_WEP; }
                else if (intSY == 3) { Cbo_Encryption.SelectedItem = CboItm_Sec_WPA; }
                else if (intSY == 4) { Cbo_Encryption.SelectedItem = CboItm_Sec_WPA2; }
                else if (intSY == 5) { Cbo_Encryption.SelectedItem = cboItem_WPAx; }
                else if (intSY == 6) { Cbo_Encryption.SelectedItem = cboItem_WPA2x; }
                else if (intSY == 7) { Cbo_Encryption.SelectedItem = cboItem_WEPx; }
                else if (intSY == 8) { Cbo_Encryption.SelectedItem = CboItm_Sec_MIX; }
                else { Cbo_Encryption.SelectedItem = CboItm_Sec_None; }
                if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                // 0:OPEN, 1:SHARED, 2:AUTO
                Printer.Command.Send("^NW,WGETWEPAUTH");
                buffer = Printer.Command.Read(true);
                SetValue_Combo(Cbo_Authentication, buffer, Lbl_Authentication);
                if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                Printer.Command.Send("^NW,WGETWEPDK");
                buffer = Printer.Command.Read(true);
                // Converts the printer's one-based key number to the combo's zero-based index: "3"
                // becomes "2". A reply that does not parse becomes "-1".
                try { buffer = (int.Parse(buffer) - 1).ToString(); }
                catch (System.Exception) { buffer = "-1"; }
				SetValue_Combo(Cbo_WepDefaultKey, buffer, Lbl_WepDefaultKey);
				if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

				Printer.Command.Send("^NW,WGETWEPK,1");
				// Key and PSK replies are read with false, while the numeric replies use true.
				buffer = Printer.Command.Read(false);
				// The key combo and input type are set from the raw reply before the reply goes
				// into the masked text box.
				SetWepKeyCboIdx(Cbo_WepKey_1, Cbo_WepInputType1, buffer);
				Txt_WepKey_1.Text = buffer;
				Txt_WepKey_1.PasswordChar = '*';
				if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

				Printer.Command.Send("^NW,WGETWEPK,2");
				buffer = Printer.Command.Read(false);
				SetWepKeyCboIdx(Cbo_WepKey_2, Cbo_WepInputType2, buffer);
				Txt_WepKey_2.Text = buffer;
				Txt_WepKey_2.PasswordChar = '*';
				if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

				Printer.Command.Send("^NW,WGETWEPK,3");
				buffer = Printer.Command.Read(false);
				SetWepKeyCboIdx(Cbo_WepKey_3, Cbo_WepInputType3, buffer);
				Txt_WepKey_3.Text = buffer;
				Txt_WepKey_3.PasswordChar = '*';
				if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

				Printer.Command.Send("^NW,WGETWEPK,4");
				buffer = Printer.Command.Read(false);
				SetWepKeyCboIdx(Cbo_WepKey_4, Cbo_WepInputType4, buffer);
				Txt_WepKey_4.Text = buffer;
				Txt_WepKey_4.PasswordChar = '*';
				if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

				Printer.Command.Send("^NW,WGETPSKEM");
                buffer = Printer.Command.Read(true);
                if (buffer.Trim() == "") { buffer = "-1"; }
                // Uses the same enable test as Set_Encryption, so the PSK mode combo is filled
                // only in the cases where that method would send it.
                if ((Cbo_WPA_PSK.Enabled == true) || ((RBtn_Others.Checked == true) && (Chk_Encryption.Checked == true)))
                { SetValue_Combo(Cbo_WPA_PSK, buffer, Lbl_WPA_PSK_Enc); }
                if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                Printer.Command.Send("^NW,WGETPSKY");
                // The PSK reply goes straight into the box with no empty check, so an empty reply
                // clears the field.
                buffer = Printer.Command.Read(false);

                Txt_WPA_PSK.Text = buffer;
                Txt_WPA_PSK.PasswordChar = '*';

                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
            }
            catch (Exception)
            {
                // Any exception marks the read as failed, resets the retry flag, closes the port
                // and calls LossDataMessage.
                m_bReadError = true;
                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
                LossDataMessage();
            }
        }
        #endregion

        #region -- EAP --
        /// <summary>
        /// Writes the EAP settings in one command batch. After closing the port, it may send a
        /// trailing "^YZ2" line and then uploads the client certificate, key file and CA
        /// certificate.
        /// </summary>
        private void Set_EAP()
        {
            try
            {
                if (Chk_EAP.Checked == false) { return; }
                if (Printer.Open() == false) { m_bReadError = true; return; }
                string cmd = "";

                int EAPMethod = 0;
                // If no item matches, EAPMethod stays 0, the same as Disable.
                if (Cbo_EAP_Method.SelectedItem == CboItm_EAP_Disable) { EAPMethod = 0; }
                else if (Cbo_EAP_Method.SelectedItem == CboItm_EAP_TLS) { EAPMethod = 1; }
                else if (Cbo_EAP_Method.SelectedItem == CboItm_EAP_Peap) { EAPMethod = 2; }
                else if (Cbo_EAP_Method.SelectedItem == CboItm_EAP_TTLS_MSCHAPv2) { EAPMethod = 3; }
                else if (Cbo_EAP_Method.SelectedItem == CboItm_EAP_TTLS) { EAPMethod = 4; }

                // When the method combo is disabled, the method is still sent for None, WEP, WPA,
                // WPA2 and MIX encryption, but not for the three extended items.
                if (Cbo_EAP_Method.Enabled)
                {
                    cmd += "^NW,WSETEAPM," + EAPMethod.ToString() + "\r\n";
                }
                else
                {
                    if (Cbo_Encryption.SelectedItem == CboItm_Sec_None ||
                        Cbo_Encryption.SelectedItem == CboItm_Sec_WEP ||
                        Cbo_Encryption.SelectedItem == CboItm_Sec_WPA ||
                        Cbo_Encryption.SelectedItem == CboItm_Sec_WPA2 ||
                        Cbo_Encryption.SelectedItem == CboItm_Sec_MIX)
                    {
                        cmd += "^NW,WSETEAPM," + EAPMethod.ToString() + "\r\n";
                    }
                }

                if (Txt_EAP_Acc.Enabled)
                {
                    // The account line is sent only when both user and password are filled in, as
                    // "user,password". If either is empty, a message is shown and the rest of the
                    // batch is still sent.
                    if ((Txt_EAP_Acc.Text.Length != 0) && (Txt_EAP_Pwd.Text.Length != 0)) { cmd += "^NW,WSETACCOUNT," + Txt_EAP_Acc.Text + "," + Txt_EAP_Pwd.Text + "\r\n"; }
                    else { MessageBox.Show("[" + Lbl_EAP_Acc.Text.Replace(":", "").Trim() + "] or [" + Lbl_EAP_Pwd.Text.Replace(":", "").Trim() + "] is Empty."); }
                }

                if (Num_EAP_Interval.Enabled) { cmd += "^NW,WSETRI," + ((int)Num_EAP_Interval.Value).ToString() + "\r\n"; }

                Printer.Command.Send(cmd);
                Printer.Close();
                // Sent only when the method combo is enabled, through SendString after the port is
                // closed.
                if (Cbo_EAP_Method.Enabled) { Printer.SendString("^YZ2\r\n"); }
                // The three uploads run in this order, and each one opens and closes the printer
                // itself.
                SendClientCertificate();
                SendKeyFile();
                SendCaCertificate();
            }
            catch (System.Exception ex)
            { MessageBox.Show(ex.ToString()); Printer.Close(); }
        }
        #endregion

        #region -- Advanced --
        /// <summary>
        /// Sends the country code as the combo's zero-based index, and only when that combo is
        /// enabled. The port is opened and closed even when nothing is sent.
        /// </summary>
        private void Set_Advanced()
        {
            if (Chk_Advanced.Checked == false) { return; }
            if (Printer.Open() == false) { m_bReadError = true; return; }
            string cmd = "";

            if (Cbo_CountryCode.Enabled) { cmd += "^NW,WSETCYC," + Cbo_CountryCode.SelectedIndex.ToString() + "\r\n"; Printer.Command.Send(cmd); }

            Printer.Close();
        }

        /// <summary>
        /// Sends the alias text as given, after the port is opened, when the alias box is enabled.
        /// </summary>
        private void Set_Alias()
        {
            if (Chk_Alias.Checked == false) { return; }
            string cmd = "";
            if (Printer.Open() == false) { m_bReadError = true; return; }
            if (Txt_Alias.Enabled)
            {
                cmd += "^XSET,ALIAS," + Txt_Alias.Text + "\r\n";
                Printer.Command.Send(cmd);
            }
            Printer.Close();
        }

        /// <summary>
        /// Sends one "^NS" line with the address mode, IP, subnet mask, gateway, five commas and
        /// the port number. It is sent only when the port number control is enabled.
        /// </summary>
        private void Set_IP()
        {
            if (Chk_IP.Checked == false) { return; }
            string cmd = "";
            if (Printer.Open() == false) { m_bReadError = true; return; }
            if (Num_PrinterNetPort.Enabled)
            {
                cmd += "^NS";
                if (!RBtn_DHCP.Checked) cmd += "P,";
                else cmd += "D,";

                cmd += ip_IP.Value;
                cmd += ",";

                cmd += ip_SubMask.Value;
                cmd += ",";

                cmd += ip_Gateway.Value;
                cmd += ",,,,,";
                cmd += Num_PrinterNetPort.Value.ToString();
                cmd += "\r\n";
                Printer.Command.Send(cmd);
            }
            Printer.Close();
        }

        #endregion
        #region -- 802.1x Download Files --

        /// <summary>
        /// Uploads the client certificate. The command is "AT+WCLIENTFILE=" with the file length
        /// and a comma, followed by the raw file and a final CRLF.
        /// </summary>
        private void SendClientCertificate()
        {
            if (Btn_ClientCertificate.Enabled == false) { return; }

            // A path that does not exist sends nothing. A non-empty path is also marked pink.
            if (System.IO.File.Exists(Txt_ClientCertificate.Text) == false)
            {
                if (Txt_ClientCertificate.Text == "") { Txt_ClientCertificate.BackColor = SystemColors.Info; } //當空白時讓背景色為白色
                else Txt_ClientCertificate.BackColor = Color.LightPink;
            }
            else
            {
                Txt_ClientCertificate.BackColor = SystemColors.Info;
                FileInfo Fi = new FileInfo(Txt_ClientCertificate.Text);
                // A 1234-byte file gives the header "AT+WCLIENTFILE=1234,". The file length must
                // match the bytes SendFile sends next.
                string header = "AT+WCLIENTFILE=" + Fi.Length.ToString() + ",";
                byte[] bytes = System.Text.Encoding.Default.GetBytes(header);

                if (Printer.Open() == false) { m_bReadError = true; }
                else
                {
                    // The header goes out on the opened port, which is closed before SendFile and
                    // SendString are called.
                    Printer.Send(bytes, bytes.Length);
                    Printer.Close();
                    Printer.SendFile(Txt_ClientCertificate.Text);
                    Printer.SendString("\r\n");
                }
            }
        }
        /// <summary>
        /// Uploads the private key file with the same flow as SendClientCertificate, but with the
        /// "AT+WKEYFILE=" header.
        /// </summary>
        private void SendKeyFile()
        {
            if (Btn_KeyFile.Enabled == false) { return; }

            // A path that does not exist sends nothing. An empty path keeps the normal color, and
            // any other path is marked pink.
            if (System.IO.File.Exists(Txt_KeyFile.Text) == false)
            {
                if (Txt_KeyFile.Text == "") { Txt_KeyFile.BackColor = SystemColors.Info; }
                else Txt_KeyFile.BackColor = Color.LightPink;
            }
            else
            {
                Txt_KeyFile.BackColor = SystemColors.Info;
                FileInfo Fi = new FileInfo(Txt_KeyFile.Text);
                string header = "AT+WKEYFILE=" + Fi.Length.ToString() + ",";
                byte[] bytes = System.Text.Encoding.Default.GetBytes(header);

                if (Printer.Open() == false) { m_bReadError = true; }
                else
                {
                    Printer.Send(bytes, bytes.Length);
                    Printer.Close();
                    Printer.SendFile(Txt_KeyFile.Text);
                    Printer.SendString("\r\n");
                }
            }
        }
        /// <summary>
        /// Uploads the CA certificate with the "AT+WCAFILE=" header. Unlike the other two uploads,
        /// an empty path sends the header with no length and no file.
        /// </summary>
        private void SendCaCertificate()
        {
            if (Btn_CaCertificate.Enabled == false) { return; }

            if (System.IO.File.Exists(Txt_CaCertificate.Text) == false)
            {
                if (Txt_CaCertificate.Text == "")
                {
                    Txt_CaCertificate.BackColor = SystemColors.Info;
                    // This header with no length, followed by CRLF, is what gets sent when the
                    // path box is empty.
                    string clearval = "AT+WCAFILE=";
                    byte[] clearbytes = System.Text.Encoding.Default.GetBytes(clearval);

                    // The result of Open is not checked on this path, and m_bReadError is not set
                    // here.
                    Printer.Open();
                    Printer.Send(clearbytes, clearbytes.Length);
                    Printer.Close();
                    Printer.SendString("\r\n");
                }
                else Txt_CaCertificate.BackColor = Color.LightPink;
            }
            else
            {
                Txt_CaCertificate.BackColor = SystemColors.Info;
                FileInfo Fi = new FileInfo(Txt_CaCertificate.Text);
                string header = "AT+WCAFILE=" + Fi.Length.ToString() + ",";
                byte[] bytes = System.Text.Encoding.Default.GetBytes(header);

                if (Printer.Open() == false) { m_bReadError = true; }
                else
                {
                    Printer.Send(bytes, bytes.Length);
                    Printer.Close();
                    Printer.SendFile(Txt_CaCertificate.Text);
                    Printer.SendString("\r\n");
                }
            }
        }

        #endregion
        #region -- EAP --
        /// <summary>
        /// Reads the EAP method, account and reauthentication interval back. For MX it returns
        /// before sending any query.
        /// </summary>
        private void Get_EAP()
        {
            try
            {
                if (Chk_EAP.Checked == false) { return; }
                if (Printer.Open() == false) { m_bReadError = true; return; }
                string buffer = "";

                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;

                if (RBtn_MX.Checked == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }	//MX Doesn't Support

                    Printer.Command.Send("^NW,WGETEAPM");
                buffer = Printer.Command.Read(true);
                // An empty reply becomes "-1" before it goes to the combo, as in the other Get_
                // methods.
                if (buffer.Trim() == "") { buffer = "-1"; }
                SetValue_Combo(Cbo_EAP_Method, buffer, Lbl_EAP_Method);
                if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                Printer.Command.Send("^NW,WGETACCOUNT");
                buffer = Printer.Command.Read(false);
                // A reply such as "user,pass\r\n" fills the account with "user" and the password
                // with "pass". Line breaks are removed only from the second part, and any parts
                // after it are ignored.
                string[] tmp = buffer.Split(',');
                if (tmp.Length != 0) { Txt_EAP_Acc.Text = tmp[0]; }
                else { Txt_EAP_Acc.Text = ""; }
                if (tmp.Length > 1)
                {
                    tmp[1] = tmp[1].Replace("\r", "");
                    tmp[1] = tmp[1].Replace("\n", "");
                    Txt_EAP_Pwd.Text = tmp[1];
                    Txt_EAP_Pwd.PasswordChar = '*';
                }
                else { Txt_EAP_Pwd.Text = ""; }
                if (m_bReadError == true) { Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); return; }

                Printer.Command.Send("^NW,WGETRI");
                buffer = Printer.Command.Read(true);
                // An empty interval reply is shown as 2.
                if (buffer.Trim() == "") { buffer = "2"; }
                SetValue_Int(Num_EAP_Interval, buffer, Lbl_EAP_Interval.Text.Replace(":", ""));

                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
            }
            catch { m_bReadError = true; Printer.Command.ChangeRetryWhenRead = false; Printer.Close(); LossDataMessage(); }
        }
        #endregion
    }
}
