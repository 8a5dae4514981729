/*
 * Drives the main window's tools against a StandIn: the terminal dialog, the quick-setting wizard,
 * the ribbon revealed by a typed password, the send-file progress bar, Wi-Fi reset, and
 * command-line options that fix the connection and module. Dialogs opened by handlers are worked
 * through Dialogs.OnForm. Results are read from control fields, from the StandIn's stored values
 * and from its log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EzCodejobs;
using Xunit;

namespace WiFiTool.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// Opens the main window with a .use file in the StandIn's folder, passing any command-line
        /// arguments on.
        /// </summary>
        private static FrmWiFi Open(StandIn standIn, params string[] args) { return Ui.OpenMain(Path.Combine(standIn.Dir, "WiFiTool.use"), args); }
        private static T F<T>(object form, string name) { return Ui.Field<T>(form, name); }
        /// <summary>
        /// Searches child controls recursively by name and demands exactly one match; it is used
        /// for controls inside dialog forms.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }
        /// <summary>
        /// Feeds each character to the form's protected OnKeyPress through reflection, as if it
        /// were typed while the form has focus.
        /// </summary>
        private static void TypeKeys(Form form, string keys)
        {
            foreach (char c in keys)
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyPressEventArgs(c) });
        }

        [Fact]
        public void TerminalShowsThePrintersAnswer()
        {
            using (StandIn standIn = new StandIn())
            {
                string reply = null;
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        FrmWiFi frm = Open(standIn);
                        // Runs on the dialog the terminal handler opens: it types a command,
                        // clicks Send, takes the reply text and closes the form.
                        dialogs.OnForm = form =>
                        {
                            Find<TextBox>(form, "Txt_Command").Text = "^NW,WGETSSID";
                            Ui.Click(form, "Send");
                            reply = Find<TextBox>(form, "Txt_Reply").Text;
                            form.Close();
                        };
                        Ui.Handler(frm, "Btn_Terminal_Click");
                    }
                });
                // The reply box must echo the command after "> " and then show the answer, each
                // followed by a newline.
                Assert.Equal("> ^NW,WGETSSID" + Environment.NewLine + "Warehouse" + Environment.NewLine, reply);
            }
        }

        [Fact]
        public void QuickSettingJoinsTheChosenNetworkOnceTheKeyFits()
        {
            using (StandIn standIn = new StandIn())
            {
                string[] listed = null;
                bool shortRefused = false, longAllowed = false, shownWhilePressed = false, hiddenOnRelease = false;
                string ssid = null;
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        FrmWiFi frm = Open(standIn);
                        dialogs.OnForm = wizard =>
                        {
                            Ui.Click(wizard, "Search");
                            ListViewEx list = Find<ListViewEx>(wizard, "listViewEx1");
                            // Waits until three networks are listed and the search button is
                            // enabled again, so the search has finished.
                            Ui.Until(() => list.Items.Count == 3 && Find<Button>(wizard, "btn_Search").Enabled);
                            // Flattens each row to its subitem texts joined by "|", such as
                            // "2|Office|WPA2-PSK|…|STA".
                            listed = list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                            // Row 1 is the WPA2-PSK network "Office", so the next page asks for a
                            // key.
                            list.Items[1].Selected = true;
                            Ui.Click(wizard, "Next >");
                            Button finish = Ui.Descendants(wizard).OfType<Button>().Single(b => b.Text == "Finish");
                            TextBoxX key = Find<TextBoxX>(wizard, "txt_Password");
                            // A 7-character key must leave Finish disabled and an 8-character key
                            // must enable it.
                            key.Text = "1234567";
                            shortRefused = !finish.Enabled;
                            key.Text = "12345678";
                            longAllowed = finish.Enabled;
                            Button eye = Find<Button>(wizard, "btn_ShowPwd");
                            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                            // OnMouseDown and OnMouseUp are invoked through reflection on the eye
                            // button: the key must show in clear while pressed and be masked again
                            // on release.
                            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(eye, new object[] { press });
                            shownWhilePressed = !key.UseSystemPasswordChar;
                            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(eye, new object[] { press });
                            hiddenOnRelease = key.UseSystemPasswordChar;
                            finish.PerformClick();
                        };
                        // After the wizard, a Get from the side bar with Chk_WLAN_Detail ticked
                        // must show "Office", and the StandIn's PSKY must hold the 8-character
                        // key.
                        Ui.Click(F<Control>(frm, "SideBar_Left"), "Quick setting");
                        Ui.Tick(frm, "Chk_WLAN_Detail");
                        Ui.SideBar(frm, standIn, "Get", "get TYPE");
                        ssid = F<TextBoxX>(frm, "Txt_SSID").Text;
                    }
                });
                Assert.Equal(new[] { "1|Guest|NONE|00:11:22:33:44:01|STA", "2|Office|WPA2-PSK|00:11:22:33:44:02|STA", "3|Legacy|WEP|00:11:22:33:44:03|STA" }, listed);
                Assert.True(shortRefused);
                Assert.True(longAllowed);
                Assert.True(shownWhilePressed && hiddenOnRelease);
                Assert.Equal("Office", ssid);
                Assert.Equal("12345678", standIn.Get("PSKY"));
            }
        }

        [Fact]
        public void PasswordBringsBackTheRibbonWhoseToolsReachThePrinter()
        {
            using (StandIn standIn = new StandIn())
            {
                string dir = standIn.Dir, file = Path.Combine(dir, "label.prn"), wif = Path.Combine(dir, "a.wif");
                File.WriteAllText(file, new string('x', 9000));
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        FrmWiFi frm = Open(standIn);
                        RibbonControl ribbon = F<RibbonControl>(frm, "RibbonCtrl_Main");
                        int height = frm.Height;
                        // A click raised on the collapsed ribbon must leave it 48 pixels high,
                        // with no visible Help button until the password is typed.
                        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ribbon, new object[] { EventArgs.Empty });
                        Assert.Equal(48, ribbon.Height);
                        Assert.DoesNotContain(ribbon.Controls.OfType<Button>(), b => b.Text == "Help" && b.Visible);

                        // After "xgallarex" is typed, Help must expand the ribbon to
                        // m_ToolBarHeight. The form then grows by the ribbon's rise plus bar1's
                        // height plus 8: with the ribbon going from 48 to R, the new height is the
                        // old height + R − 48 + bar1 + 8.
                        TypeKeys(frm, "xgallarex");
                        Ui.Click(ribbon, "Help");
                        Assert.Equal(F<int>(frm, "m_ToolBarHeight"), ribbon.Height);
                        Assert.Equal(height + ribbon.Height - 48 + F<Control>(frm, "bar1").Height + 8, frm.Height);

                        // Dump and Reset must reach the StandIn as the logged "command ~S,DUMP"
                        // and "command ~Z", and Send file must deliver all 9000 bytes of the
                        // queued file.
                        Ui.Click(ribbon, "Dump");
                        Ui.Click(ribbon, "Reset");
                        dialogs.FileNames.Enqueue(file);
                        Ui.Click(ribbon, "Send file");
                        // Terminal must open a Frm_Terminal; the following assertion expects
                        // OnForm to be cleared once it has run.
                        dialogs.OnForm = form => { Assert.IsType<Frm_Terminal>(form); form.Close(); };
                        Ui.Click(ribbon, "Terminal");
                        Assert.Null(dialogs.OnForm);

                        // Control must show RibbonPnl_Comtrol; Export and then Import through the
                        // ribbon must bring the SSID back from the queued .wif file.
                        Ui.Click(ribbon, "Control");
                        Assert.True(F<Control>(frm, "RibbonPnl_Comtrol").Visible);
                        F<TextBoxX>(frm, "Txt_SSID").Text = "Exported";
                        dialogs.FileNames.Enqueue(wif);
                        Ui.Click(ribbon, "Export");
                        F<TextBoxX>(frm, "Txt_SSID").Text = "";
                        dialogs.FileNames.Enqueue(wif);
                        Ui.Click(ribbon, "Import");
                        Assert.Equal("Exported", F<TextBoxX>(frm, "Txt_SSID").Text);
                    }
                });
                Ui.Until(() => standIn.Log.Where(l => l.StartsWith("data ")).Sum(l => int.Parse(Regex.Match(l, @"\d+").Value)) == 9000);
                Assert.Contains("command ~S,DUMP", standIn.Log);
                Assert.Contains("command ~Z", standIn.Log);
            }
        }

        [Fact]
        public void SendFileShowsItsProgressAtTheWindowsFoot()
        {
            using (StandIn standIn = new StandIn())
            {
                string file = Path.Combine(standIn.Dir, "large.prn");
                // 400 KiB of zeros gives a send long enough for the bar to be sampled part-way.
                File.WriteAllBytes(file, new byte[400 * 1024]);
                List<int> seen = new List<int>();
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        FrmWiFi frm = Open(standIn);
                        TypeKeys(frm, "gallarex");
                        RibbonControl ribbon = F<RibbonControl>(frm, "RibbonCtrl_Main");
                        Ui.Click(ribbon, "Help");
                        Control bar = F<Control>(frm, "bar1");
                        ProgressBarX progress = F<ProgressBarX>(frm, "ProgBar");
                        // Samples ProgBar every 20 ms while it and bar1 are both visible; more
                        // than two samples must fall strictly between 0 and 100, and all samples
                        // are listed if this fails.
                        using (Timer look = new Timer { Interval = 20 })
                        {
                            look.Tick += (s, e) => { if (bar.Visible && progress.Visible) seen.Add(progress.Value); };
                            look.Start();
                            dialogs.FileNames.Enqueue(file);
                            Ui.Click(ribbon, "Send file");
                        }
                    }
                });
                Assert.True(seen.Count(v => v > 0 && v < 100) > 2, string.Join(",", seen));
            }
        }

        [Fact]
        public void ResetWiFiBringsBackThePrintersFirstState()
        {
            using (StandIn standIn = new StandIn())
            {
                Ui.Run(() =>
                {
                    FrmWiFi frm = Open(standIn);
                    // The SSID is changed straight through the printer and awaited in the StandIn
                    // first, so the reset must visibly bring back "Warehouse".
                    frm.Printer.SendString("^NW,WSETSSID,Changed\r\n");
                    Ui.Until(() => standIn.Get("SSID") == "Changed");
                    Ui.Click(F<Control>(frm, "SideBar_Left"), "Reset Wi-Fi");
                });
                Ui.Until(() => standIn.Get("SSID") == "Warehouse");
            }
        }

        [Fact]
        public void CommandLineOpensTheWindowForOneConnectionAndModule()
        {
            using (StandIn standIn = new StandIn())
            {
                string usb = standIn.Address, port = standIn.Printer.Port.ToString();
                Ui.Run(() =>
                {
                    // -USB with a name must select RBtn_USB and hide Grp_Communication; -COM takes
                    // a port and a baud rate, and -LPT2 must select index 1.
                    FrmWiFi frm = Open(standIn, "-USB", usb);
                    Assert.True(F<RadioButton>(frm, "RBtn_USB").Checked);
                    Assert.False(F<Control>(frm, "Grp_Communication").Visible);
                    frm = Open(standIn, "-COM", "COM9", "19200");
                    Assert.True(F<RadioButton>(frm, "RBtn_COM").Checked);
                    Assert.Equal("19200", F<ComboBox>(frm, "Cbo_BaudRate").SelectedItem);
                    frm = Open(standIn, "-LPT2");
                    Assert.Equal(1, F<ComboBox>(frm, "Cbo_LPT").SelectedIndex);

                    // EZIO_PRINTER is cleared in this process before the -NET run; -MX must tick
                    // RBtn_MX and hide it, and a Get over the given port must fill Txt_SSID from
                    // the StandIn.
                    Environment.SetEnvironmentVariable("EZIO_PRINTER", null);
                    frm = Open(standIn, "-NET", "127.0.0.1", port, "-MX");
                    Assert.False(F<Control>(frm, "Grp_Communication").Visible);
                    Assert.True(F<CheckBoxX>(frm, "RBtn_MX").Checked);
                    Assert.False(F<CheckBoxX>(frm, "RBtn_MX").Visible);
                    Ui.Tick(frm, "Chk_WLAN_Detail");
                    Ui.SideBar(frm, standIn, "Get", "get TYPE");
                    Assert.Equal("Warehouse", F<TextBoxX>(frm, "Txt_SSID").Text);
                });
            }
        }
    }
}
