using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Xunit;

namespace WiFiTool.Tests
{
    public class GetSetTests
    {
        /// <summary>
        /// Names of the section checkboxes; ticking all of them makes Get and Set cover every
        /// section the form offers.
        /// </summary>
        private static readonly string[] AllSections = { "Chk_WLAN_Detail", "Chk_PriAP", "Chk_Encryption", "Chk_EAP", "Chk_Advanced", "Chk_Alias", "Chk_IP" };

        private static FrmWiFi Open(StandIn standIn) { return Ui.OpenMain(Path.Combine(standIn.Dir, "WiFiTool.use")); }
        /// <summary>
        /// Short form of Ui.Field: a name that matches no field of the form makes the reflection
        /// lookup fail with an exception instead of returning a default.
        /// </summary>
        private static T F<T>(FrmWiFi frm, string name) { return Ui.Field<T>(frm, name); }
        /// <summary>
        /// ErrorProvider.GetError gives an empty string when no error is set on the control, so
        /// tests compare against "" to mean the box is not marked.
        /// </summary>
        private static string Error(FrmWiFi frm, string name) { return F<ErrorProvider>(frm, "errorProvider1").GetError(F<Control>(frm, name)); }

        [Fact]
        public void StartFindsTheModuleOverUsbAndEnablesGetAndSet()
        {
            foreach (string module in new[] { "KS511V03", "GS1011M", "Qbit100", "" })
                using (StandIn standIn = new StandIn("MODULE=" + module))
                {
                    // The StandIn constructor has just set the variable; clearing it makes
                    // FindNextUSB report no printer and makes every open through it fail, so the
                    // form starts without a printer.
                    if (module == "") Environment.SetEnvironmentVariable("EZIO_PRINTER", null);
                    Ui.Run(() =>
                    {
                        using (Dialogs dialogs = new Dialogs())
                        {
                            FrmWiFi frm = Open(standIn);
                            // Expected outcome: Get and Set are enabled for each of the three
                            // modules and disabled only in the no-printer run.
                            Assert.Equal(module != "", F<ButtonItem>(frm, "Btn_GetPrinter").Enabled && F<ButtonItem>(frm, "Btn_SetPrinter").Enabled);
                            // KS and Qbit modules are expected to tick Others and GS to tick MX;
                            // in the no-printer run neither box is ticked.
                            Assert.Equal(module.StartsWith("KS") || module.StartsWith("Qbit"), F<CheckBoxX>(frm, "RBtn_Others").Checked);
                            Assert.Equal(module.StartsWith("GS"), F<CheckBoxX>(frm, "RBtn_MX").Checked);
                            if (module.StartsWith("Qbit"))
                            {
                                // A Qbit module offers no encryption in AP mode.
                                F<ComboBoxEx>(frm, "Cbo_Type").SelectedItem = F<ComboItem>(frm, "CboItm_Type_AP");
                                Assert.Empty(F<ComboBoxEx>(frm, "Cbo_Encryption").Items);
                            }
                            if (module == "")
                            {
                                // With no serial port listed, COM can be picked and the port just fails to open.
                                F<ComboBox>(frm, "Cbo_COM").Items.Clear();
                                F<RadioButton>(frm, "RBtn_COM").Checked = true;
                                // Handler calls the click method directly with a null sender, so
                                // the Set button does not need to be enabled, which it is not in
                                // this run.
                                Ui.Handler(frm, "Btn_SetPrinter_Click");
                                // With EZIO_PRINTER cleared, openport finds no address, and the
                                // test expects exactly this one message box.
                                Assert.Equal(new[] { "openport fail" }, dialogs.Messages);
                            }
                        }
                    });
                }
        }

        [Fact]
        public void GetFillsEveryTickedSectionFromThePrinter()
        {
            using (StandIn standIn = new StandIn("CYC=2", "PA=1", "MACADDR1=00:11:22:33:44:55", "RI=15", "ACCOUNT=alice,pw",
                                                 "WEPK1=abcde", "WEPK2=0123456789ABCDEF0123456789", "NS=P,192.0.2.10,255.255.0.0,192.0.2.1,,,,,9101"))
                Ui.Run(() =>
                {
                    FrmWiFi frm = Open(standIn);
                    Ui.Tick(frm, AllSections);
                    bool filledOffTheUiThread = false;
                    // InvokeRequired is true only on a thread other than the form's, so the flag
                    // is set if any step of Get writes the SSID box from a worker thread.
                    F<TextBoxX>(frm, "Txt_SSID").TextChanged += (s, e) => filledOffTheUiThread |= frm.InvokeRequired;
                    Ui.SideBar(frm, standIn, "Get", "get NS");

                    Assert.False(filledOffTheUiThread);
                    Assert.Equal("Warehouse", F<TextBoxX>(frm, "Txt_SSID").Text);
                    Assert.Same(F<ComboItem>(frm, "CboItm_Sec_WPA"), F<ComboBoxEx>(frm, "Cbo_Encryption").SelectedItem);
                    Assert.Equal("oldpassword", F<TextBoxX>(frm, "Txt_WPA_PSK").Text);
                    // WEPK1 has 5 characters and is expected to give length 1 with type 1, the
                    // pair that allows 5 characters in KeysAndMacAddressesAreMarkedAsTyped. WEPK2
                    // has 26 hex digits and is expected to give length 2 with type 0.
                    Assert.Equal(new[] { 1, 1, 2, 0 }, new[] { "Cbo_WepKey_1", "Cbo_WepInputType1", "Cbo_WepKey_2", "Cbo_WepInputType2" }.Select(n => F<ComboBoxEx>(frm, n).SelectedIndex));
                    Assert.Equal(-70, F<NumericUpDown>(frm, "Num_RoamingThreshold").Value);
                    Assert.Equal(1, F<ComboBoxEx>(frm, "Cbo_PropertyAP").SelectedIndex);
                    Assert.Equal("00:11:22:33:44:55", F<TextBoxX>(frm, "Txt_MacAddr1").Text);
                    // ACCOUNT=alice,pw: only the part before the comma is expected in the account
                    // box.
                    Assert.Equal("alice", F<TextBoxX>(frm, "Txt_EAP_Acc").Text);
                    Assert.Equal(15, F<NumericUpDown>(frm, "Num_EAP_Interval").Value);
                    // CYC=2 from the overrides is expected to select index 2, and PA=1 above to
                    // select index 1, with each number used directly as the list position.
                    Assert.Equal(2, F<ComboBoxEx>(frm, "Cbo_CountryCode").SelectedIndex);
                    Assert.Equal("Printer1", F<TextBoxX>(frm, "Txt_Alias").Text);
                    Assert.True(F<RadioButton>(frm, "RBtn_StaticIP").Checked);
                    Assert.Equal(new[] { "192.0.2.10", "255.255.0.0", "192.0.2.1" }, new[] { "ip_IP", "ip_SubMask", "ip_Gateway" }.Select(n => F<IpAddressInput>(frm, n).Value));
                    Assert.Equal(9101, F<NumericUpDown>(frm, "Num_PrinterNetPort").Value);
                });
        }

        [Fact]
        public void SetWritesTheChangesAndASecondGetReadsThemBack()
        {
            using (StandIn standIn = new StandIn())
            {
                string[] messages = null;
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        FrmWiFi frm = Open(standIn);
                        Ui.Tick(frm, AllSections);
                        // A first Get fills every field from the printer, so the Set below also
                        // sends the values the test does not touch.
                        Ui.SideBar(frm, standIn, "Get", "get NS");
                        F<TextBoxX>(frm, "Txt_SSID").Text = "Office";
                        F<ComboBoxEx>(frm, "Cbo_Encryption").SelectedItem = F<ComboItem>(frm, "CboItm_Sec_WPA2");
                        F<TextBoxX>(frm, "Txt_WPA_PSK").Text = "newpassword8";
                        F<NumericUpDown>(frm, "Num_RoamingThreshold").Value = -60;
                        F<TextBoxX>(frm, "Txt_Alias").Text = "Shelf";
                        F<RadioButton>(frm, "RBtn_StaticIP").Checked = true;
                        F<IpAddressInput>(frm, "ip_IP").Value = "192.0.2.20";
                        F<NumericUpDown>(frm, "Num_PrinterNetPort").Text = "9200";
                        Ui.SideBar(frm, standIn, "Set", "command ~Z");
                        // Copied while the Dialogs object is still alive; the list is read after
                        // Ui.Run returns.
                        messages = dialogs.Messages.ToArray();

                        // The boxes are emptied and DHCP is chosen so the second Get has to bring
                        // back every value from the printer instead of leaving the typed ones.
                        foreach (string box in new[] { "Txt_SSID", "Txt_WPA_PSK", "Txt_Alias" }) F<TextBoxX>(frm, box).Text = "";
                        F<RadioButton>(frm, "RBtn_DHCP").Checked = true;
                        Ui.SideBar(frm, standIn, "Get", "get NS");
                        Assert.Equal("Office", F<TextBoxX>(frm, "Txt_SSID").Text);
                        Assert.Same(F<ComboItem>(frm, "CboItm_Sec_WPA2"), F<ComboBoxEx>(frm, "Cbo_Encryption").SelectedItem);
                        Assert.Equal("newpassword8", F<TextBoxX>(frm, "Txt_WPA_PSK").Text);
                        Assert.Equal(-60, F<NumericUpDown>(frm, "Num_RoamingThreshold").Value);
                        Assert.Equal("Shelf", F<TextBoxX>(frm, "Txt_Alias").Text);
                        Assert.True(F<RadioButton>(frm, "RBtn_StaticIP").Checked);
                        Assert.Equal("192.0.2.20", F<IpAddressInput>(frm, "ip_IP").Value);
                    }
                });
                // Only the IP address and port were changed. The mask and gateway are the ones the
                // first Get read, and the port was typed as text, 9200.
                Assert.Equal("P,192.0.2.20,255.255.255.0,192.0.2.254,,,,,9200", standIn.Get("NS"));
                Assert.Equal(new[] { "4", "newpassword8", "-60" }, new[] { "SY", "PSKY", "RT" }.Select(standIn.Get));
                Assert.Contains("Parameter setting is complete.", messages);
            }
        }

        [Fact]
        public void ShortWpaKeyStopsSetAndMarksTheBox()
        {
            using (StandIn standIn = new StandIn())
            {
                string[] messages = null;
                string error = null;
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        FrmWiFi frm = Open(standIn);
                        // Only the sections needed for the WPA key are ticked.
                        Ui.Tick(frm, "Chk_WLAN_Detail", "Chk_Encryption");
                        F<ComboBoxEx>(frm, "Cbo_Encryption").SelectedItem = F<ComboItem>(frm, "CboItm_Sec_WPA2");
                        // 5 characters is below the 8 the message asks for.
                        F<TextBoxX>(frm, "Txt_WPA_PSK").Text = "abcde";
                        Ui.SideBar(frm, standIn, "Set", "set SSID");
                        messages = dialogs.Messages.ToArray();
                        error = Error(frm, "Txt_WPA_PSK");
                    }
                });
                Assert.Equal(new[] { "[WPA key:] Data Length is Invalid. \r\n(Acceptable data length range is 8 ~ 63" }, messages);
                Assert.Equal("Data Length is Invalid", error);
                Assert.Equal("oldpassword", standIn.Get("PSKY"));
            }
        }

        [Fact]
        public void KeysAndMacAddressesAreMarkedAsTyped()
        {
            Ui.Run(() =>
            {
                // No StandIn is used here, since only checks made while typing are tested and
                // nothing is sent.
                FrmWiFi frm = Ui.OpenMain(Path.Combine(Path.GetTempPath(), "none.use"));
                ComboBoxEx length = F<ComboBoxEx>(frm, "Cbo_WepKey_3"), type = F<ComboBoxEx>(frm, "Cbo_WepInputType3");
                TextBoxX key = F<TextBoxX>(frm, "Txt_WepKey_3");
                // Length 1 with type 0 is expected to allow 10 characters.
                length.SelectedIndex = 1;
                type.SelectedIndex = 0;
                Assert.Equal(10, key.MaxLength);
                foreach (string typed in new[] { "12345", "012345678Z", "0123456789", "" })
                {
                    key.Text = typed;
                    // Trace: 12345 is too short, 012345678Z has 10 characters but Z is not a hex
                    // digit, and 0123456789 passes. An empty box is never marked.
                    Assert.Equal(typed.Length == 10 && typed != "012345678Z" || typed == "", Error(frm, "Txt_WepKey_3") == "");
                }
                key.Text = "hello";
                Assert.NotEqual("", Error(frm, "Txt_WepKey_3"));
                // Type 1 allows 5 characters, and hello then fits, so the mark set above is
                // expected to clear.
                type.SelectedIndex = 1;
                Assert.Equal(5, key.MaxLength);
                Assert.Equal("", Error(frm, "Txt_WepKey_3"));
                // Length 2 raises the limit to 13, so the 5-character hello is marked again.
                length.SelectedIndex = 2;
                Assert.Equal(13, key.MaxLength);
                Assert.NotEqual("", Error(frm, "Txt_WepKey_3"));

                TextBoxX mac = F<TextBoxX>(frm, "Txt_MacAddr2");
                foreach (string typed in new[] { "00:11:22", "00-11-22-33-44-5G", "00-11-22-33-44-55", "001122334455", "" })
                {
                    mac.Text = typed;
                    // 00:11:22 is too short and 5G has a non-hex digit. The dashed form and the 12
                    // plain digits are both accepted, and an empty box is not marked.
                    Assert.Equal(typed == "" || typed.EndsWith("55"), Error(frm, "Txt_MacAddr2") == "");
                }
            });
        }

        [Fact]
        public void WpaFieldsStaticIpAndMxFollowTheChoices()
        {
            using (StandIn standIn = new StandIn())
                Ui.Run(() =>
                {
                    FrmWiFi frm = Open(standIn);
                    Ui.Tick(frm, AllSections);
                    ComboBoxEx security = F<ComboBoxEx>(frm, "Cbo_Encryption");
                    TextBoxX psk = F<TextBoxX>(frm, "Txt_WPA_PSK");
                    security.SelectedItem = F<ComboItem>(frm, "CboItm_Sec_WPA2");
                    Assert.True(psk.Enabled);
                    security.SelectedItem = F<ComboItem>(frm, "CboItm_Sec_WEP");
                    // WEP turns the WPA key box off and the first WEP key box on.
                    Assert.False(psk.Enabled);
                    Assert.True(F<TextBoxX>(frm, "Txt_WepKey_1").Enabled);
                    security.SelectedItem = F<ComboItem>(frm, "CboItm_Sec_WPA");
                    // Unticking the encryption section disables the WPA key box even with WPA
                    // selected; ticking it again restores it.
                    F<CheckBox>(frm, "Chk_Encryption").Checked = false;
                    Assert.False(psk.Enabled);
                    F<CheckBox>(frm, "Chk_Encryption").Checked = true;
                    Assert.True(psk.Enabled);

                    F<RadioButton>(frm, "RBtn_StaticIP").Checked = true;
                    Assert.True(F<IpAddressInput>(frm, "ip_Gateway").Enabled);
                    F<RadioButton>(frm, "RBtn_DHCP").Checked = true;
                    Assert.False(F<IpAddressInput>(frm, "ip_Gateway").Enabled);

                    // MX and Others behave as a pair: ticking MX clears Others. MX is expected to
                    // keep the WPA key box on, hide Cbo_WPA_PSK, disable the access point property
                    // and client certificate button, and enable the roaming threshold.
                    F<CheckBoxX>(frm, "RBtn_MX").Checked = true;
                    Assert.False(F<CheckBoxX>(frm, "RBtn_Others").Checked);
                    Assert.True(psk.Enabled);
                    Assert.False(F<ComboBoxEx>(frm, "Cbo_WPA_PSK").Visible);
                    Assert.False(F<ComboBoxEx>(frm, "Cbo_PropertyAP").Enabled);
                    Assert.True(F<NumericUpDown>(frm, "Num_RoamingThreshold").Enabled);
                    Assert.False(F<ButtonX>(frm, "Btn_ClientCertificate").Enabled);
                });
        }

        [Fact]
        public void PickedCertificateArrivesAtThePrinterWithItsLengthHeader()
        {
            using (StandIn standIn = new StandIn())
            {
                string cert = Path.Combine(standIn.Dir, "client.pem");
                File.WriteAllText(cert, "-----BEGIN CERTIFICATE-----\nMIIBszCCAV2gAwIBAgIJAO\n-----END CERTIFICATE-----\n");
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        FrmWiFi frm = Open(standIn);
                        Ui.Tick(frm, "Chk_Encryption");
                        // The queued name is typed into the next file dialog by the Dialogs timer,
                        // which then presses Open or Save.
                        dialogs.FileNames.Enqueue(cert);
                        // Ui.Click searches the tab control's descendants for a visible button
                        // labelled Security.
                        Ui.Click(F<Control>(frm, "TabCtrl_Main"), "Security");
                        F<ButtonX>(frm, "Btn_ClientCertificate").PerformClick();
                        Assert.Equal(cert, F<TextBoxX>(frm, "Txt_ClientCertificate").Text);
                        Ui.SideBar(frm, standIn, "Set", "command ~Z");
                    }
                });
                Assert.Equal(File.ReadAllBytes(cert), File.ReadAllBytes(standIn.StateFile + ".clientfile"));
                Assert.Contains("AT+WCAFILE cleared", standIn.Log);
            }
        }
    }
}
