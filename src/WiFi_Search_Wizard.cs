/*
 * A two-page wizard that has the printer, reached through the parent form's Printer connection,
 * scan for Wi-Fi networks, lists them, and then sends a join command for the chosen one. The
 * Search button opens the connection and starts a worker thread that sends the scan command, polls
 * replies, parses fixed-width rows and marshals them onto the list view with Invoke. Selecting a
 * row enables Next, which copies the row into read-only fields and shows the password, WEP type
 * and key index inputs that the security text calls for. Finish builds the association command
 * from those fields, sends it over a fresh connection and closes the form. Cancel aborts a running
 * scan and closes the connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Resources;

namespace WiFiTool
{
    public partial class WiFi_Search_Wizard : Office2007RibbonForm
    {
        /// <summary>
        /// Every handler dereferences this without a null check, so the constructor must receive a
        /// form with a usable Printer.
        /// </summary>
        private FrmWiFi _FrmWifi = null;
        /// <summary>
        /// Kept so Cancel can abort a scan that is still polling.
        /// </summary>
        private Thread _runSearchWifi = null;
        private delegate void objectStatus(Control control, bool visible);
        private delegate void updateListViewData(ListViewEx listview, string[] dataArray);

        /// <summary>
        /// Widths used to cut a scan row from its right end. For a 60-character row, type is chars
        /// 57–59, MAC starts at 60-3-18=39, security starts at 39-16=23, the SSID runs from just
        /// after the first space up to 23, and the first 3 characters are the leading column.
        /// </summary>
        private const int RSSI_LENGTH = 3;
        private const int MAC_LENGTH = 18;
        private const int SECURITY_LENGTH = 16;
        private const int TYPE_LENGTH = 3;

        public WiFi_Search_Wizard(FrmWiFi frmWifi)
        {
            InitializeComponent();
            _FrmWifi = frmWifi;            
        }

        private void WiFi_Search_Wizard_Load(object sender, EventArgs e)
        {
            // Next stays disabled until a row is selected. Page two offers only Finish.
            wizardPage1.NextButtonEnabled = eWizardButtonState.False;
            wizardPage2.NextButtonVisible = eWizardButtonState.False;

            // The three read-only fields hide their caret on focus, so they do not look editable.
            txt_Number.GotFocus += new EventHandler(txt_GotFocus);
            txt_SSIDName.GotFocus += new EventHandler(txt_GotFocus);
            txt_Sercuity.GotFocus += new EventHandler(txt_GotFocus);
        }

        private void txt_GotFocus(object sender, EventArgs e)
        {
            WiFi_Search_Wizard.HideCaret(((TextBoxX)sender).Handle);
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "HideCaret")]
        public static extern bool HideCaret(IntPtr hWnd);

        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            // Only a live thread is aborted. The connection is closed even when no scan ran.
            if (_runSearchWifi != null)
                if (_runSearchWifi.IsAlive)
                    _runSearchWifi.Abort();
            _FrmWifi.Printer.Close();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // If the connection cannot be opened, nothing is cleared or started.
            if (!_FrmWifi.Printer.Open()) return;

            // The old selection is dropped because the list is about to be emptied.
            if (_chosenItem != null)
            {
                _chosenItem = null;
                this.wizardPage1.NextButtonEnabled = eWizardButtonState.False;
            }

            // Rows reach the list only through Invoke, which waits for the UI thread. The Clear
            // below, in this same handler, therefore runs before any new row is added.
            _runSearchWifi = new Thread(run_search);
            _runSearchWifi.Start();            

            this.listViewEx1.Items.Clear();
        }

        private void run_search()
        {
            string resp = "";

            StringBuilder scanReply = new StringBuilder();
            
            // Called from the worker thread, so objectStatusChange marshals both updates onto the
            // UI thread.
            objectStatusChange(this.progressBarX1, true);
            objectStatusChange(this.btn_Search, false);
     
                #region JBSS Station SCAN
                try
                {
                    // Any reply already pending is read and discarded before the scan command is
                    // sent.
                    _FrmWifi.Printer.Command.Read(true);
                    _FrmWifi.Printer.Command.Send("^NW,WSETSCAN,1");

                    // -1 means the count line has not been parsed yet.
                    int correctWifiCount = -1;

                    string[] delimiters = { "\r\n", "\r", "\n" };
                    string[] data = null;
                    // The loop polls at most 20 times, one second apart, so a scan waits about 20
                    // seconds at most. Replies are appended and the whole buffer is re-split each
                    // time, since a reply can arrive in pieces.
                    for (int i = 0; i < 20; i++)
                    {
                        resp = _FrmWifi.Printer.Command.Read(true);
                        if (!string.IsNullOrEmpty(resp))
                        {
                            scanReply.Append(resp);
                            data = scanReply.ToString().Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                            if (correctWifiCount == -1)
                            {
                                int parseResult;
                                // Only the first line is treated as the count, and it is parsed
                                // just once.
                                if(int.TryParse(data[0], out parseResult)) correctWifiCount = parseResult;
                            }

                            //資料回應第一筆為 Wifi 數量
                            //EX: 可找到的WiFi數量 = 4, (data.Length -1 ) = 4 
                            if (correctWifiCount != -1 && data.Length > correctWifiCount)
                            {
                                break;
                            }
                        }
                        // The sleep also runs after an empty read.
                        Thread.Sleep(1000);
                    }

                    //資料回應第一行若包含有 error 文字, 表示搜尋 Wifi 失敗, 可以直接結束
                    if (correctWifiCount == -1 || data == null || data[0].ToUpper().Contains("ERROR")) return;

                    for (int scanIndex = 1; scanIndex < data.Length; scanIndex++)
                    {
                        string rowData = data[scanIndex];
                        int rowLength = data[scanIndex].Length;
                        try 
                        {
                            // A row too short for the fixed widths makes Substring throw, and the
                            // empty catch skips just that row.
                            listviewUpdate(listViewEx1, new string[]{
                                        rowData.Substring(0,RSSI_LENGTH).Trim(),
                                        rowData.Substring(rowData.IndexOf(" ")+1,rowLength - MAC_LENGTH  - SECURITY_LENGTH - TYPE_LENGTH - (rowData.IndexOf(" ") + 1)).Trim(),     
                                        rowData.Substring(rowLength - TYPE_LENGTH-MAC_LENGTH-SECURITY_LENGTH,SECURITY_LENGTH).Trim(),
                                        rowData.Substring(rowLength - TYPE_LENGTH-MAC_LENGTH,MAC_LENGTH).Trim(),      
                                        rowData.Substring(rowLength - TYPE_LENGTH,TYPE_LENGTH).Trim()});
                        }
                        //防止意外性資料問題
                        catch (Exception){}
                    }
                }
                catch (Exception ex1)
                {
                    // Shown from the worker thread.
                    MessageBox.Show(ex1.ToString());
                }
                finally
                {
                    try
                    {
                        // Runs on every exit, including the early return, so the connection closes
                        // and the controls are restored.
                        _FrmWifi.Printer.Close();

                        objectStatusChange(progressBarX1, false);
                        objectStatusChange(btn_Search, true);
                    }
                    catch (Exception) { }                   
                }
                #endregion
      }
        
        private void listviewUpdate(ListViewEx listview, string[] dataArray)
        {
            // Arrays with fewer than five fields are ignored.
            if (dataArray.Length < 5)return;
            // When called off the UI thread, the method re-enters itself through the form's
            // Invoke.
            if (this.listViewEx1.InvokeRequired)
                this.Invoke(new updateListViewData(listviewUpdate), listview, dataArray);
            else
            {
                //RSSI, SSID, Security, MAC Address, Station Mode               
                ListViewItem data = new ListViewItem(dataArray[0]);//第0欄位                     
                data.SubItems.Add(dataArray[1]);//第1欄位                        
                data.SubItems.Add(dataArray[2]);//第2欄位                       
                // Only the MAC column is upper-cased.
                data.SubItems.Add(dataArray[3].ToUpper());//第3欄位
                data.SubItems.Add(dataArray[4]);//第4欄位

                listview.Items.Add(data);
            }
        }

        private void objectStatusChange(Control control, bool status)
        {
            if (control.InvokeRequired)
                this.Invoke(new objectStatus(objectStatusChange), control, status);
            else
            {
                // The runtime type name decides: a ProgressBarX is shown or hidden, while any
                // other control is enabled or disabled.
                if (control.GetType().Name.Equals("ProgressBarX"))
                {
                    control.Visible = status;
                }
                else
                {
                    control.Enabled = status;
                }
            }
        }

        private void listViewEx1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
        }

        /// <summary>
        /// The row chosen on page one. It is null when nothing is selected.
        /// </summary>
        ListViewItem _chosenItem = null;
        private void listViewEx1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // ItemSelectionChanged also fires for deselection, which resets the choice and
            // disables Next.
            _chosenItem = e.IsSelected ? e.Item : null;
            wizardPage1.NextButtonEnabled = (_chosenItem != null) ? eWizardButtonState.Auto : eWizardButtonState.False;
        }

        private void wizard1_NextButtonClick(object sender, CancelEventArgs e)        
        {
            // The first column, the first three characters of the scan row, is the value Finish
            // sends as the first field of the join command.
            txt_Number.Text = _chosenItem.SubItems[0].Text;
            txt_SSIDName.Text = _chosenItem.SubItems[1].Text;
            txt_Sercuity.Text = _chosenItem.SubItems[2].Text;

            // Password inputs appear only for WPA or WEP. MaxLength is 64 for WPA and 26
            // otherwise.
            lbl_Password.Visible = txt_Password.Visible = btn_ShowPwd.Visible = (txt_Sercuity.Text.ToUpper().Contains("WPA") || txt_Sercuity.Text.ToUpper().Contains("WEP"));
            txt_Password.Text = "";
            txt_Password.MaxLength = (txt_Sercuity.Text.ToUpper().Contains("WPA")) ? 64 : 26;

            // Making these combos visible fires their VisibleChanged handlers, which select item
            // 0.
            lbl_WEPType.Visible = cbo_WEPType.Visible = txt_Sercuity.Text.ToUpper().Contains("WEP");
            lbl_Index.Visible = cbo_Index.Visible = txt_Sercuity.Text.ToUpper().Contains("WEP");

            // An open network can finish at once. Otherwise txt_Password_TextChanged enables
            // Finish once the length is valid. This line runs after clearing the text, so it
            // overrides what that clear set.
            wizardPage2.FinishButtonEnabled = (txt_Sercuity.Text.ToUpper().Contains("NONE")) ? eWizardButtonState.Auto : eWizardButtonState.False;
        }

        private void wizard1_FinishButtonClick(object sender, CancelEventArgs e)
        {
            #region JBSS Association
            // The three command shapes are: NONE appends the first field; WPA appends the field
            // and the password; WEP also appends a 1-based key index and a 0-based type. For
            // example, the second index item gives 2 and the first type gives 0.
            string cmd = "^NW,WSETJBSS,";

            if (txt_Sercuity.Text.ToUpper().Equals("NONE"))
            {
                cmd += txt_Number.Text.Trim();
            }
            else if (txt_Sercuity.Text.ToUpper().Contains("WPA"))
            {
                cmd += txt_Number.Text + "," + txt_Password.Text;
            }
            else if (txt_Sercuity.Text.ToUpper().Contains("WEP"))
            {
                cmd += txt_Number.Text + "," + txt_Password.Text  + "," + (cbo_Index.SelectedIndex + 1) + "," + cbo_WEPType.SelectedIndex;
            }

            // If the connection fails to open, nothing is sent and no message appears, but the
            // form still closes.
            if (_FrmWifi.Printer.Open())
            {
                _FrmWifi.Printer.Command.Send(cmd);
                _FrmWifi.Printer.Close();
                Thread.Sleep(1000);

                // The message comes from this form's resources under "settingfinish", with English
                // text as the fallback.
                ResourceManager rm = new ResourceManager(typeof(WiFiTool.WiFi_Search_Wizard));
                String message = rm.GetString("settingfinish");
                System.Windows.Forms.MessageBox.Show(string.IsNullOrEmpty(message) ? "Setting Finish, Restart the printer !" : message, this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
            #endregion
            this.Close();
         }

        private void wizardPage1_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
        {
            //由於 SSID 通常很長, 所以自動 focus 到 listview1 讓 listview1 自動排列 
            this.listViewEx1.Focus();
        }

        private void txt_Password_TextChanged(object sender, EventArgs e)
        {
            int txtLength = txt_Password.Text.Length;
            
            // For security that is neither WPA nor WEP, the Finish state set in the Next handler
            // is left unchanged.
            if (txt_Sercuity.Text.ToUpper().Contains("WPA"))
            {
                //WPA 密碼長度介於 8~64之間
                this.wizardPage2.FinishButtonEnabled = (txtLength >= 8 && txtLength <= 64) ? eWizardButtonState.Auto : eWizardButtonState.False;
            }
            else if (txt_Sercuity.Text.ToUpper().Contains("WEP"))
            {
                //WEP 64 has 5 or 10 characters, while WEP 128 has either 13 or 26 
                this.wizardPage2.FinishButtonEnabled = (txtLength == 5 || txtLength == 10 || txtLength == 13 || txtLength == 26) ? eWizardButtonState.Auto : eWizardButtonState.False;
            }
        }

        private void cbo_WEPType_VisibleChanged(object sender, EventArgs e)
        {
            // Selecting item 0 whenever the combo is shown gives the WEP command a type index of
            // at least 0.
            if (cbo_WEPType.Visible) cbo_WEPType.SelectedIndex = 0;
        }

        private void btn_ShowPwd_MouseDown(object sender, MouseEventArgs e)
        {
            // The password shows only while the button is held down. MouseUp masks it again.
            txt_Password.UseSystemPasswordChar = false;
        }

        private void btn_ShowPwd_MouseUp(object sender, MouseEventArgs e)
        {
            txt_Password.UseSystemPasswordChar = true;
        }

        private void cbo_Index_VisibleChanged(object sender, EventArgs e)
        {
            // Selecting item 0 whenever the combo is shown keeps the sent key index at 1 or above.
            if (cbo_Index.Visible) cbo_Index.SelectedIndex = 0;
        }

    }
}
