/*
 * Moves Wi-Fi settings between the form's controls, the shared gInfo object, setting files and a
 * connected printer. LoadFile and SaveFile copy the controls to or from gInfo, which reads or
 * writes the file, while the SetValue helpers clamp or default bad values. Before a printer
 * command, SetGlobalConnectInfo copies the chosen port into the Printer object, and the Set and
 * Get routines open the port, exchange command strings and close it again. Many of them share
 * m_bReadError: a step sets it on failure and the callers check it between steps to stop the
 * chain. Checkboxes mapped in m_GrpHash enable or disable their group boxes.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Threading;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.AdvTree;

using EzioDll;
using EzCodejobs;

namespace WiFiTool
{
    public partial class FrmWiFi : Office2007RibbonForm
    {
        /// <summary>
        /// Loads the file into gInfo first and then pushes each section into the controls. Most
        /// combo indexes go through SetValue_Combo, so an index past the end of a list selects item
        /// 0 instead of failing; a failure anywhere else propagates to the caller.
        /// </summary>
        private void LoadFile(String FileName)
        {
            gInfo.Load(FileName);

            Chk_WLAN_Detail.Checked = gInfo.WlanDetail.Enable;
            SetValue_Combo(Cbo_Active, gInfo.WlanDetail.ModuleActive, Lbl_Active);
            SetValue_Combo(Cbo_CountryCode, gInfo.WlanDetail.CountryCode, Lbl_CountryCode);
            SetValue_Combo(Cbo_Type, gInfo.WlanDetail.Type, Lbl_Type);
            
            Txt_SSID.Text = gInfo.WlanDetail.SSID;

            Chk_PriAP.Checked = gInfo.PriorityAP.Enable;
            SetValue_Combo(Cbo_PropertyAP, gInfo.PriorityAP.Priority, Lbl_PropertyAP);
            Txt_MacAddr1.Text = gInfo.PriorityAP.MAC_1;
            Txt_MacAddr2.Text = gInfo.PriorityAP.MAC_2;
            Txt_MacAddr3.Text = gInfo.PriorityAP.MAC_3;
            Txt_MacAddr4.Text = gInfo.PriorityAP.MAC_4;
            Txt_MacAddr5.Text = gInfo.PriorityAP.MAC_5;
            // The error box title is the label's text with its colons removed.
            SetValue_Int(Num_RoamingThreshold, gInfo.PriorityAP.RoamingThreshold, Lbl_RoamingThreshold.Text.Replace(":", ""));

            Chk_Encryption.Checked = gInfo.Encryption.Enable;
            SetValue_Combo(Cbo_Encryption, gInfo.Encryption.Security, Lbl_Encryption);
            SetValue_Combo(Cbo_Authentication, gInfo.Encryption.Authentication, Lbl_Authentication);

            // The eight WEP length and input-type combos below are set directly rather than
            // through SetValue_Combo, so they get no range check and no fallback to item 0.
            SetValue_Combo(Cbo_WepDefaultKey, gInfo.Encryption.DefaultKey, Lbl_WepDefaultKey);
            Cbo_WepKey_1.SelectedIndex = gInfo.Encryption.WepKey_1.DataLenMode;
            Cbo_WepKey_2.SelectedIndex = gInfo.Encryption.WepKey_2.DataLenMode;
            Cbo_WepKey_3.SelectedIndex = gInfo.Encryption.WepKey_3.DataLenMode;
            Cbo_WepKey_4.SelectedIndex = gInfo.Encryption.WepKey_4.DataLenMode;
            Cbo_WepInputType1.SelectedIndex = gInfo.Encryption.WepKey_1.DataMode;
            Cbo_WepInputType2.SelectedIndex = gInfo.Encryption.WepKey_2.DataMode;
            Cbo_WepInputType3.SelectedIndex = gInfo.Encryption.WepKey_3.DataMode;
            Cbo_WepInputType4.SelectedIndex = gInfo.Encryption.WepKey_4.DataMode;
            Txt_WepKey_1.Text = gInfo.Encryption.WepKey_1.Data;
            Txt_WepKey_2.Text = gInfo.Encryption.WepKey_2.Data;
            Txt_WepKey_3.Text = gInfo.Encryption.WepKey_3.Data;
            Txt_WepKey_4.Text = gInfo.Encryption.WepKey_4.Data;
            SetValue_Combo(Cbo_WPA_PSK, gInfo.Encryption.PreShareKeyEnc, Lbl_WPA_PSK_Enc);
            Txt_WPA_PSK.Text = gInfo.Encryption.PreShareKey;

            Chk_EAP.Checked = gInfo.EAP.Enable;
            SetValue_Combo(Cbo_EAP_Method, gInfo.EAP.Method, Lbl_EAP_Method);
            Txt_EAP_Acc.Text = gInfo.EAP.Account;
            Txt_EAP_Pwd.Text = gInfo.EAP.Password;
            SetValue_Int(Num_EAP_Interval, gInfo.EAP.Interval, Lbl_EAP_Interval.Text.Replace(":", ""));
            Txt_ClientCertificate.Text = gInfo.EAP.ClientCertificate;
            Txt_KeyFile.Text = gInfo.EAP.KeyFile;
            Txt_CaCertificate.Text = gInfo.EAP.CaCertificate;
        }

        /// <summary>
        /// Parses the text and clamps it into the control's Minimum to Maximum range, e.g. "150"
        /// with a range of 0 to 100 sets 100. Text that does not parse shows the exception text
        /// under ErrorTitle and leaves the value unchanged; unlike the combo helpers, it does not
        /// set m_bReadError.
        /// </summary>
        private void SetValue_Int(NumericUpDown mObject, String strData, String ErrorTitle)
        {
            try
            {
                int nData = int.Parse(strData);
                if (nData < mObject.Minimum)
                    mObject.Value = mObject.Minimum;
                else if (nData > mObject.Maximum)
                    mObject.Value = mObject.Maximum;
                else
                    mObject.Value = nData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), ErrorTitle);
                return;
            }
        }
        /// <summary>
        /// Same clamping for a value that is already numeric, e.g. -5 with Minimum 1 sets 1; the
        /// value is assigned only after being brought into range.
        /// </summary>
        private void SetValue_Int(NumericUpDown mObject, int nData, String ErrorTitle)
        {
            try
            {
                if (nData < mObject.Minimum)
                    mObject.Value = mObject.Minimum;
                else if (nData > mObject.Maximum)
                    mObject.Value = mObject.Maximum;
                else
                    mObject.Value = nData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), ErrorTitle);
                return;
            }
        }
        /// <summary>
        /// Selects the parsed index if it is below the item count, otherwise item 0, e.g. "7" with
        /// five items selects 0. A negative number passes the count test: -1 clears the selection,
        /// while a lower value makes the setter throw and lands in the catch. Parse failures and
        /// such throws show a fixed message, select item 0 and set m_bReadError, which the read
        /// chains check so they can stop.
        /// </summary>
        private void SetValue_Combo(ComboBoxEx mObject, String strData, String ErrorTitle)
        {
            try
            {
                int nIdx = int.Parse(strData);
                if (nIdx < mObject.Items.Count)
                    mObject.SelectedIndex = nIdx;
                else
                    mObject.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show("Read Data Error", ErrorTitle);
                mObject.SelectedIndex = 0;
                m_bReadError = true;
                return;
            }
        }
        /// <summary>
        /// Integer variant used by LoadFile, with the same range rule, fallback and error flag; the
        /// message title is the label's text without colons.
        /// </summary>
        private void SetValue_Combo(ComboBoxEx mObject, int nIdx, LabelX mLabel)
        {
            try
            {
                if (nIdx < mObject.Items.Count)
                    mObject.SelectedIndex = nIdx;
                else
                    mObject.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show("Read Data Error", mLabel.Text.Replace(":", ""));
                mObject.SelectedIndex = 0;
                m_bReadError = true;
                return;
            }
        }
        /// <summary>
        /// Variant used for printer replies; the reply is trimmed before parsing. A null reply
        /// throws inside the try, so it also ends as item 0 with m_bReadError set.
        /// </summary>
        private void SetValue_Combo(ComboBoxEx mObject, String strIdx, LabelX mLabel)
        {
            try
            {
                int nIdx = int.Parse(strIdx.Trim());
                if (nIdx < mObject.Items.Count)
                    mObject.SelectedIndex = nIdx;
                else
                    mObject.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show("Read Data Error", mLabel.Text.Replace(":", ""));
                mObject.SelectedIndex = 0;
                m_bReadError = true;
                return;
            }
        }

        /// <summary>
        /// Writes the current controls to gInfo's default setup file.
        /// </summary>
        private void SaveFile()
        {
            SaveFile(gInfo.DefaultSetupFile);
        }
        /// <summary>
        /// Mirror of LoadFile: each control is copied back into gInfo, combos as their selected
        /// index (-1 when nothing is selected) and numeric boxes cast to int. After that, gInfo
        /// writes the whole set to FileName.
        /// </summary>
        private void SaveFile(String FileName)
        {
            gInfo.WlanDetail.Enable = Chk_WLAN_Detail.Checked;
            gInfo.WlanDetail.ModuleActive = Cbo_Active.SelectedIndex;
            gInfo.WlanDetail.CountryCode = Cbo_CountryCode.SelectedIndex;
            gInfo.WlanDetail.SSID = Txt_SSID.Text;
            gInfo.WlanDetail.Type = Cbo_Type.SelectedIndex;

            gInfo.PriorityAP.Enable = Chk_PriAP.Checked;
            gInfo.PriorityAP.Priority = Cbo_PropertyAP.SelectedIndex;
            gInfo.PriorityAP.MAC_1 = Txt_MacAddr1.Text;
            gInfo.PriorityAP.MAC_2 = Txt_MacAddr2.Text;
            gInfo.PriorityAP.MAC_3 = Txt_MacAddr3.Text;
            gInfo.PriorityAP.MAC_4 = Txt_MacAddr4.Text;
            gInfo.PriorityAP.MAC_5 = Txt_MacAddr5.Text;
            gInfo.PriorityAP.RoamingThreshold = (int)Num_RoamingThreshold.Value;

            gInfo.Encryption.Enable = Chk_Encryption.Checked;
            gInfo.Encryption.Security = Cbo_Encryption.SelectedIndex;
            gInfo.Encryption.Authentication = Cbo_Authentication.SelectedIndex;

            gInfo.Encryption.DefaultKey = Cbo_WepDefaultKey.SelectedIndex;
            gInfo.Encryption.WepKey_1.DataLenMode = Cbo_WepKey_1.SelectedIndex;
            gInfo.Encryption.WepKey_2.DataLenMode = Cbo_WepKey_2.SelectedIndex;
            gInfo.Encryption.WepKey_3.DataLenMode = Cbo_WepKey_3.SelectedIndex;
            gInfo.Encryption.WepKey_4.DataLenMode = Cbo_WepKey_4.SelectedIndex;
            gInfo.Encryption.WepKey_1.DataMode = Cbo_WepInputType1.SelectedIndex;
            gInfo.Encryption.WepKey_2.DataMode = Cbo_WepInputType2.SelectedIndex;
            gInfo.Encryption.WepKey_3.DataMode = Cbo_WepInputType3.SelectedIndex;
            gInfo.Encryption.WepKey_4.DataMode = Cbo_WepInputType4.SelectedIndex;
            gInfo.Encryption.WepKey_1.Data = Txt_WepKey_1.Text;
            gInfo.Encryption.WepKey_2.Data = Txt_WepKey_2.Text;
            gInfo.Encryption.WepKey_3.Data = Txt_WepKey_3.Text;
            gInfo.Encryption.WepKey_4.Data = Txt_WepKey_4.Text;
            gInfo.Encryption.PreShareKeyEnc = Cbo_WPA_PSK.SelectedIndex;
            gInfo.Encryption.PreShareKey = Txt_WPA_PSK.Text;

            gInfo.EAP.Enable = Chk_EAP.Checked;
            gInfo.EAP.Method = Cbo_EAP_Method.SelectedIndex;
            gInfo.EAP.Account = Txt_EAP_Acc.Text;
            gInfo.EAP.Password = Txt_EAP_Pwd.Text;
            gInfo.EAP.Interval = (int)Num_EAP_Interval.Value;
            gInfo.EAP.ClientCertificate = Txt_ClientCertificate.Text;
            gInfo.EAP.KeyFile = Txt_KeyFile.Text;
            gInfo.EAP.CaCertificate = Txt_CaCertificate.Text;

            gInfo.Save(FileName);
        }

        #region Print Function
        /// <summary>
        /// Refills the USB list from the printer library's USB enumeration and selects the first
        /// entry. A null result leaves the list empty, which ConnectPrinter takes as a request to
        /// open the generic USB port.
        /// </summary>
        private void FindUsbPrinter()
        {
            Cbo_USB.Items.Clear();
            String[] strPrinters = GallarexPrinter.GetUsbPrinter();
            if (strPrinters != null)
            {
                for (int n = 0; n < strPrinters.Length; n++)
                    Cbo_USB.Items.Add(strPrinters[n]);

                if (Cbo_USB.Items.Count > 0)
                    Cbo_USB.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Lists the serial ports, cutting each name at the first non-digit found from its fourth
        /// character on, so "COM3" stays as it is and "COM12x" becomes "COM12".
        /// </summary>
        private void FindComPrinter()
        {
            Cbo_COM.Items.Clear();
            String[] strPrinters = SerialPort.GetPortNames();
            if (strPrinters != null)
            {
                for (int n = 0; n < strPrinters.Length; n++)
                {
                    String strCom = strPrinters[n];
                    // After a cut the name is only i characters long, so the loop ends at once;
                    // the first three characters are never tested.
                    for (int i = 3; i < strCom.Length; i++)
                    {
                        if (IsNumeric(strCom[i].ToString()) == false)
                        {
                            strCom = strCom.Substring(0, i);
                        }                        
                    }
                    Cbo_COM.Items.Add(strCom);
                }

                if (Cbo_COM.Items.Count > 0)
                    Cbo_COM.SelectedIndex = 0;
            }
            // The second baud rate item is selected whether or not any port was found;
            // ConnectPrinter and SetGlobalConnectInfo parse its text with int.Parse.
            Cbo_BaudRate.SelectedIndex = 1;
        }
        /// <summary>
        /// Accepts digits optionally followed by a dot and more digits, e.g. "12" and "1.5" match
        /// while "." and "a" do not. FindComPrinter passes a single character, so only a digit
        /// passes.
        /// </summary>
        public static bool IsNumeric(string strValue)
        {
            Regex regex = new Regex(@"^\d+(\.)?\d*$");
            return regex.IsMatch(strValue);
        }
        /// <summary>
        /// Opens the port picked by the checked radio button; if none is checked, nothing is
        /// opened.
        /// </summary>
        private void ConnectPrinter()
        {
            if (RBtn_USB.Checked)
            {
                // With USB chosen but no device listed, the generic USB port type is opened
                // instead of a named device.
                if (Cbo_USB.Items.Count == 0)
                    Printer.Open(PortType.USB);
                else
                    Printer.OpenUSB(Cbo_USB.SelectedItem.ToString());
            }
            else if (RBtn_COM.Checked)
            {
                // COM is opened only when a port is selected, and the baud rate is then set from
                // the combo's text.
                if (Cbo_COM.SelectedItem != null)
                {
                    Printer.Open(Cbo_COM.SelectedItem.ToString());
                    Printer.SetBaudrate(int.Parse(Cbo_BaudRate.SelectedItem.ToString()));
                }
            }
            else if (RBtn_LPT.Checked)
            {
                // LPT index 0 means LPT1 and any other index means LPT2.
                if (Cbo_LPT.SelectedIndex == 0)
                    Printer.Open(PortType.LPT1);
                else
                    Printer.Open(PortType.LPT2);
            }
            else if (RBtn_NET.Checked)
            {
                Printer.Open(IpAddr.Value, (int)Num_NetPort.Value);
            }
        }
        private void DisconnectPrinter()
        {
            Printer.Close();
        }
        #endregion

        #region Runtime UI Event
        /// <summary>
        /// Rebuilds both port lists, so any earlier USB or COM choice is replaced by the first
        /// entry.
        /// </summary>
        private void Btn_Connect_Refresh_Click(object sender, EventArgs e)
        {
            FindUsbPrinter();
            FindComPrinter();
        }
        /// <summary>
        /// Loads a chosen .wif file into the form. Cancelling leaves everything as it is, and any
        /// error from reading or applying the file is shown with its full exception text.
        /// </summary>
        private void Btn_Import_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "WiFi Tool Setting (*.wif)|*.wif";
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                LoadFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }
        /// <summary>
        /// Saves the form into a chosen .wif file through SaveFile. Cancelling writes nothing, and
        /// errors are shown with their full exception text.
        /// </summary>
        private void Btn_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "WiFi Tool Setting (*.wif)|*.wif";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                SaveFile(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Each key in m_GrpHash is cast to CheckBox. Setting Checked raises CheckedChanged only
        /// when the state actually changes, so boxes already checked are left untouched.
        /// </summary>
        private void Btn_EnableAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DictionaryEntry myDE in m_GrpHash)
                    ((CheckBox)myDE.Key).Checked = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }
        private void Btn_DisableAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DictionaryEntry myDE in m_GrpHash)
                    ((CheckBox)myDE.Key).Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Changes only the group checkboxes of the current tab, chosen by a substring match on the
        /// checkbox name: "WLAN_Detail" and "PriAP" on the basic tab, "Encryption" and "EAP" on the
        /// security tab. Any key whose name merely contains one of these strings is included, e.g.
        /// Chk_EAP matches "EAP". On any other tab nothing changes.
        /// </summary>
        private void SetPageCheckStatus(bool bEnable)
        {
            try
            {
                if (TabCtrl_Main.SelectedTab == Tab_Basic)
                {
                    String tmpEName;
                    tmpEName = "WLAN_Detail";
                    foreach (DictionaryEntry myDE in m_GrpHash)
                    {
                        if (((CheckBox)myDE.Key).Name.Contains(tmpEName))
                            ((CheckBox)myDE.Key).Checked = bEnable;
                    }

                    tmpEName = "PriAP";
                    foreach (DictionaryEntry myDE in m_GrpHash)
                    {
                        if (((CheckBox)myDE.Key).Name.Contains(tmpEName))
                            ((CheckBox)myDE.Key).Checked = bEnable;
                    }
                }
                else if (TabCtrl_Main.SelectedTab == Tab_Security)
                {
                    String tmpEName;
                    tmpEName = "Encryption";
                    foreach (DictionaryEntry myDE in m_GrpHash)
                    {
                        if (((CheckBox)myDE.Key).Name.Contains(tmpEName))
                            ((CheckBox)myDE.Key).Checked = bEnable;
                    }

                    tmpEName = "EAP";
                    foreach (DictionaryEntry myDE in m_GrpHash)
                    {
                        if (((CheckBox)myDE.Key).Name.Contains(tmpEName))
                            ((CheckBox)myDE.Key).Checked = bEnable;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }
        private void Btn_EnableAllInPage_Click(object sender, EventArgs e)
        {
            SetPageCheckStatus(true);
        }
        private void Btn_DisableAllInPage_Click(object sender, EventArgs e)
        {
            SetPageCheckStatus(false);
        }

        /// <summary>
        /// Handles a group checkbox. For boxes mapped in m_GrpHash, each control in the group
        /// follows the box's state, and the WPA PSK encryption label and combo are also shown or
        /// hidden with it. With RBtn_MX checked, only controls whose names are keys in
        /// m_WiFiHash_GainSpan follow the box; the rest are disabled and those two PSK controls
        /// hidden, whatever the box's state.
        /// </summary>
        private void Chk_Component_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((CheckBox)sender).Name == "Chk_Encryption")
                {
                    Chk_EAP.Checked = Chk_Encryption.Checked;
                }

                // The encryption check above runs before this lookup, so the EAP box is synced
                // even when the sender has no group.
                if (!m_GrpHash.ContainsKey(sender)) return;

                bool bEnable = ((CheckBox)sender).Checked;
                GroupBox grp = (GroupBox)m_GrpHash[sender];
                for (int i = 0; i < grp.Controls.Count; i++)
                {
                    if (RBtn_MX.Checked)
                    {
                        if (m_WiFiHash_GainSpan.ContainsKey(grp.Controls[i].Name))
                        {
                            grp.Controls[i].Enabled = bEnable; 
                            if(grp.Controls[i].Name == "Lbl_WPA_PSK_Enc" || grp.Controls[i].Name == "Cbo_WPA_PSK")
                                grp.Controls[i].Visible = bEnable;                            
                        }
                        else
                        {
                            grp.Controls[i].Enabled = false;
                            if (grp.Controls[i].Name == "Lbl_WPA_PSK_Enc" || grp.Controls[i].Name == "Cbo_WPA_PSK")
                                grp.Controls[i].Visible = false;      
                        }
                    }
                    else
                    {
                        grp.Controls[i].Enabled = bEnable; 
                        if(grp.Controls[i].Name == "Lbl_WPA_PSK_Enc" || grp.Controls[i].Name == "Cbo_WPA_PSK")
                            grp.Controls[i].Visible = bEnable;            
                    }
                }

                // SetValidWPA runs only for the encryption group, after its controls have been
                // updated.
                if (grp.Name == "Grp_Encryption")
                    SetValidWPA();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }
        #endregion

        #region WiFi Control
        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Lets the user pick any file, starting in the folder of the last sent file when that file
        /// still exists. The choice is kept in gInfo.SendFileName and the file is sent over the
        /// port stored by SetGlobalConnectInfo.
        /// </summary>
        private void Btn_SendFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "All File (*.*)|*.*";
                if (File.Exists(gInfo.SendFileName))
                {
                    FileInfo fInfo = new FileInfo(gInfo.SendFileName);
                    openFileDialog1.InitialDirectory = fInfo.DirectoryName;
                    openFileDialog1.FileName = gInfo.SendFileName;
                }
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                gInfo.SendFileName = openFileDialog1.FileName;

                SetGlobalConnectInfo();
                Printer.SendFile(gInfo.SendFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }
        /// <summary>
        /// Copies the current port choice into Printer's global fields without opening a port; the
        /// Send calls that follow rely on these values. For LPT only the port type is set. If no
        /// radio button is checked, nothing changes.
        /// </summary>
        public void SetGlobalConnectInfo()
        {
            if (RBtn_USB.Checked)
            {
                Printer.GlobalPortType = "USB";
                if (Cbo_USB.SelectedItem == null)
                    Printer.GlobalUsbName = "";
                else
                    Printer.GlobalUsbName = Cbo_USB.SelectedItem.ToString();
            }
            else if (RBtn_COM.Checked)
            {
                Printer.GlobalPortType = "COM";
                // With no COM port listed the name is left empty.
                if (Cbo_COM.SelectedItem == null)
                    Printer.GlobalComName = "";
                else
                    Printer.GlobalComName = Cbo_COM.SelectedItem.ToString();
                // The baud rate combo must have a selection, since its text is parsed with
                // int.Parse.
                Printer.GlobalBaudRate = int.Parse(Cbo_BaudRate.SelectedItem.ToString());
            }
            else if (RBtn_LPT.Checked)
            {
                if (Cbo_LPT.SelectedIndex == 0)
                    Printer.GlobalPortType = "LPT1";
                else
                    Printer.GlobalPortType = "LPT2";
            }
            else if (RBtn_NET.Checked)
            {
                Printer.GlobalPortType = "NET";
                Printer.GlobalNetIP = IpAddr.Value;
                Printer.GlobalNetPort = (int)Num_NetPort.Value;
            }
        }
        /// <summary>
        /// Stores the connection and sends a fixed command string; failures are shown to the user
        /// and not rethrown.
        /// </summary>
        private void Btn_Dump_Click(object sender, EventArgs e)
        {
            try
            {
                SetGlobalConnectInfo();
                Printer.SendString("~S,DUMP");
            }
            catch (Exception ex)
            {

                MessageBox.Show(this, ex.ToString());
                return;
            }
        }
        private void Btn_Reset_Click(object sender, EventArgs e)
        {
            try
            {
                SetGlobalConnectInfo();
                Printer.SendString("~Z");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
                return;
            }
        }
        /// <summary>
        /// The terminal form gets this form's Printer object, so it uses the connection just
        /// stored, and it is shown modally.
        /// </summary>
        private void Btn_Terminal_Click(object sender, EventArgs e)
        {
            SetGlobalConnectInfo();
            Frm_Terminal frmTerm = new Frm_Terminal();
            frmTerm.Printer = Printer;
            frmTerm.ShowDialog(); 
        }

        /// <summary>
        /// Writes the form to the printer in a fixed order. After validation and storing the port,
        /// the status check must pass; a setup command is then sent, and if that send fails nothing
        /// else happens. Each Set step that sets m_bReadError stops the steps after it. When all
        /// steps pass, two closing commands are sent and a completion message is shown, without
        /// checking their send results.
        /// </summary>
        private void Btn_SetPrinter_Click(object sender, EventArgs e)
        {
            NumericUpDown_Validate_All();
            SetGlobalConnectInfo();
            m_bReadError = false;
            Get_WiFiStatus();
            if (m_bReadError) return;

            if (!Printer.SendString("^NW,WREBOOTB4SETTING\r\n")) return;

            Set_WlanDetail();
            if (m_bReadError) return;
            Set_Encryption();
            if (m_bReadError) return;
            Set_PriorityAP();
            if (m_bReadError) return;
            Set_EAP();
            if (m_bReadError) return;
            Set_Advanced();
            if (m_bReadError) return;
            Set_Alias();
            if (m_bReadError) return;
            Set_IP();
            if (m_bReadError) return;

            Printer.SendString("^NW,WPARSESUSPEND,2000\r\n");
            Printer.SendString("~Z\r\n");
            MessageBox.Show("Parameter setting is complete.");
        }
        /// <summary>
        /// Reads the printer's settings into the form; errorProvider1 is cleared first so old
        /// validation marks do not remain.
        /// </summary>
        private void Btn_GetPrinter_Click(object sender, EventArgs e)
        {
            NumericUpDown_Validate_All();
            errorProvider1.Clear();

            m_bReadError = false;
            SetGlobalConnectInfo();
            Get_WiFiStatus();
            if (m_bReadError == false)
            {
                // A worker thread disables the panels, has the reads run on the UI thread, since
                // they fill its controls, and enables the panels again. The panels are toggled
                // through ObjectEnable because it marshals back to the UI thread.
                // Get_WiFiStatus above runs on the UI thread first, so a device that is not ready
                // stops the process before any thread starts.
                Thread thread = new Thread(() =>
                {
                    // bar1 is shown while the panels are disabled, marking the read as running.
                    ObjectEnable(Pnl_Main, false);
                    ObjectEnable(SideBar_Left, false);
                    ObjectEnable(bar1, true);

                    // Invoke blocks the worker until the whole chain has finished on the UI
                    // thread, so the panels are re-enabled only afterwards. Each Get step runs
                    // only if every earlier one left m_bReadError false.
                    Invoke(new MethodInvoker(delegate
                    {
                        Get_WlanDetail();
                        if (m_bReadError == false)
                        {
                            Get_Encryption();
                            if (m_bReadError == false)
                            {
                                Get_PriorityAP();
                                if (m_bReadError == false)
                                {
                                    Get_EAP();
                                    if (m_bReadError == false)
                                    {
                                        Get_Advanced();
                                        if (m_bReadError == false)
                                        {
                                            Get_Alias();
                                            if (m_bReadError == false)
                                            {
                                                Get_IP();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }));

                    ObjectEnable(Pnl_Main, true); 
                    ObjectEnable(SideBar_Left, true);
                    ObjectEnable(bar1, false);
                });
                thread.Start();
            }
        }

        /// <summary>
        /// Calls back into itself through Invoke when reached from another thread, so the control
        /// is always changed on the UI thread. Only a control whose type is exactly Bar is shown or
        /// hidden, with the progress bar set to marquee while shown and standard when hidden; any
        /// other control is enabled or disabled.
        /// </summary>
        private void ObjectEnable(Control control, bool enable)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new ObjectEnableDelegate(ObjectEnable), control, enable);
            }
            else
            {
                if (control.GetType() == typeof(Bar))
                {
                    control.Visible = enable;
                    ProgBar.ProgressType = enable ? DevComponents.DotNetBar.eProgressItemType.Marquee : DevComponents.DotNetBar.eProgressItemType.Standard;
                }
                else
                {
                    control.Enabled = enable; 
                }
            }
        }
        #endregion

        #region Controls Functions
        /// <summary>
        /// Each non-radio control in the communication group, except the refresh button, is enabled
        /// only when its Tag equals the sender's name, e.g. a combo tagged "RBtn_COM" is enabled
        /// for the COM button. A control with no Tag is disabled. The port choice is then stored
        /// again.
        /// </summary>
        private void Communication_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            foreach (Control ctrl in Grp_Communication.Controls)
            {
                if (ctrl.GetType() != typeof(RadioButton) && ctrl.Name != "Btn_Connect_Refresh")
                {
                    ctrl.Enabled = (string)ctrl.Tag == rb.Name;
                }
            }
            SetGlobalConnectInfo();
        }

        private void LossDataMessage()
        {
            // Asks the question held in the LossData label's text, using the form's title as the
            // caption.
            DialogResult result = MessageBox.Show(LossData.Text, this.Text, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Answering Yes triggers a complete re-read from the printer, the same as pressing
                // Get, once the read that failed has stopped.
                BeginInvoke(new EventHandler(Btn_GetPrinter_Click), Btn_GetPrinter, new EventArgs());
            }
        }
        #endregion

        #region Printer CMD
        /// <summary>
        /// Skipped when its group is unchecked. The commands are built into one string of lines,
        /// each ended by CR LF, and sent in a single call. A port that fails to open sets
        /// m_bReadError, so Btn_SetPrinter_Click stops.
        /// </summary>
        private void Set_WlanDetail()
        {
            if (Chk_WLAN_Detail.Checked == false) return;

            if (!Printer.Open())
            {
                m_bReadError = true;
                return;
            }

            String strSend="";

            // The first command line is added only while Lbl_Active is visible.
            if (Lbl_Active.Visible)
                strSend = strSend + "^NW,WSETMAE," + Cbo_Active.SelectedIndex.ToString() + "\r\n";

            strSend = strSend + "^NW,WSETSSID," + Txt_SSID.Text  + "\r\n";
            // A type line with 0, 1 or 2 is added only while Cbo_Type is enabled and one of the
            // three type items is selected; otherwise no type command is sent.
            if (Cbo_Type.Enabled)
            {
                if (Cbo_Type.SelectedItem == CboItm_Type_Station)
                {
                    strSend += "^NW,WSETTYPE,0\r\n";
                }
                else if (Cbo_Type.SelectedItem == CboItm_Type_AdHoc)
                {
                    strSend += "^NW,WSETTYPE,1\r\n";
                }
                else if (Cbo_Type.SelectedItem == CboItm_Type_AP)
                {
                    strSend += "^NW,WSETTYPE,2\r\n";
                }
            }
            Printer.Command.Send(strSend);

            Printer.Close();
        }
        /// <summary>
        /// Asks the printer for its status with RetryWhenRead zeroed and ChangeRetryWhenRead turned
        /// on for the read. ChangeRetryWhenRead is reset to false on each normal exit after it is
        /// set. A not-ready reply throws and lands in the catch, which sets m_bReadError, closes
        /// the port and shows the message.
        /// </summary>
        private void Get_WiFiStatus()
        {
            try
            {
                if (!Printer.Open())
                {
                    m_bReadError = true;
                    Printer.Close();
                    return;
                }

                String strResult="";
                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;
                Printer.Command.Send("^NW,WGETSTATUS");
                strResult = Printer.Command.Read(true);
                if (m_bReadError)
                {
                    Printer.Command.ChangeRetryWhenRead = false;
                    Printer.Close();
                    return;
                }
                Printer.Command.ChangeRetryWhenRead = false;

                Printer.Close();
                // A reply with any non-digit character, or an empty reply, is ignored and treated
                // as ready. Only a numeric reply other than "00" raises the not-ready error; the
                // line end a reply may carry is not part of it.
                strResult = strResult.Trim();
                if (isNumber(strResult) == false)
                    return;

                //if Not ready.
                if (strResult != "00" && strResult != "")
                {
                    throw new Exception("Wi-Fi is not ready.");
                }
            }
            catch (Exception ex)
            {
                m_bReadError = true;
                Printer.Close();
                MessageBox.Show(ex.Message);
                return;
            }
        }
        /// <summary>
        /// True only for a non-empty string made entirely of characters Char.IsNumber accepts, e.g.
        /// "00" is true while "" and "0A" are false. n becomes -1 at the first other character, and
        /// the loop stops.
        /// </summary>
        private bool isNumber(string s)
        {
            int n = 0;
            char[] strChar = s.ToCharArray();
            for (int i = 0; i < strChar.Length; i++)
            {
                if (Char.IsNumber(strChar[i]))
                {
                    n += 1;
                }
                else
                {
                    n = -1;
                    break;
                }
            }
            
            if (n > 0 )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads three values in order, each followed by an m_bReadError check that restores
        /// ChangeRetryWhenRead, closes the port and stops. A reply that SetValue_Combo cannot parse
        /// sets the flag, so a bad first reply skips the SSID and type reads.
        /// </summary>
        private void Get_WlanDetail()
        {
            try
            {
                if (Chk_WLAN_Detail.Checked == false) return;
                if (!Printer.Open())
                {
                    m_bReadError = true;
                    Printer.Close();
                    return;
                }

                String strResult = "";
                Printer.Command.RetryWhenRead = 0;
                Printer.Command.ChangeRetryWhenRead = true;
                Printer.Command.Send("^NW,WGETMAE");
                strResult = Printer.Command.Read(true);
                SetValue_Combo(Cbo_Active, strResult, Lbl_Active);
                if (m_bReadError)
                {
                    Printer.Command.ChangeRetryWhenRead = false;
                    Printer.Close();
                    return;
                }
                Printer.Command.Send("^NW,WGETSSID");
                strResult = Printer.Command.Read(false);
                // The SSID reply goes into the text box as it was returned, without trimming.
                Txt_SSID.Text = strResult;
                if (m_bReadError)
                {
                    Printer.Command.ChangeRetryWhenRead = false;
                    Printer.Close();
                    return;
                }

                Printer.Command.Send("^NW,WGETTYPE");
                strResult = Printer.Command.Read(true);
                // A non-numeric type reply is mapped by name: exactly "Ad-hoc" becomes index 1,
                // and any other text, including an empty reply, becomes index 0.
                if(isNumber(strResult)==false)
                {
                    if (strResult == "Ad-hoc")
                        strResult = "1";
                    else
                        strResult = "0";
                }
                SetValue_Combo(Cbo_Type, strResult, Lbl_Type);
                if (m_bReadError)
                {
                    Printer.Command.ChangeRetryWhenRead = false;
                    Printer.Close();
                    return;
                }
                Printer.Command.ChangeRetryWhenRead = false;

                Printer.Close();
            }
            catch (Exception)
            {
                // Any exception while reading stops the read and brings up the data-loss prompt,
                // which can start a new full read.
                m_bReadError = true;
                // The retry setting is restored and the port closed before the prompt, so a new
                // read started from it begins from the same state.
                Printer.Command.ChangeRetryWhenRead = false;
                Printer.Close();
                LossDataMessage();
                return;
            }
        }
        #endregion
    }
}
