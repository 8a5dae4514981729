/*
 * Covers how settings are kept: exporting to a .wif file and importing it into a fresh window,
 * defaults when the .use file is missing, saving on close and on the menu's exit, and a picked
 * language that survives both a rebuilt window and a new process. Controls are reached by field
 * name through Ui.Field. Values are compared as the strings Ui.Values returns for the names in
 * Kept. The last test starts the program under mono with its own HOME and polls visible window
 * titles with xdotool until the expected one shows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace WiFiTool.Tests
{
    public class SettingFileTests
    {
        /// <summary>
        /// Control names whose values must round-trip; Ui.Values is asked for them in this order,
        /// so the typed and imported arrays line up entry by entry.
        /// </summary>
        private static readonly string[] Kept = {
            "Chk_WLAN_Detail", "Cbo_Active", "Cbo_CountryCode", "Cbo_Type", "Txt_SSID",
            "Chk_PriAP", "Cbo_PropertyAP", "Txt_MacAddr1", "Txt_MacAddr5", "Num_RoamingThreshold",
            "Chk_Encryption", "Cbo_Encryption", "Cbo_Authentication", "Cbo_WepDefaultKey", "Cbo_WepKey_1", "Cbo_WepInputType1",
            "Txt_WepKey_1", "Cbo_WepKey_4", "Txt_WepKey_4", "Cbo_WPA_PSK", "Txt_WPA_PSK",
            "Chk_EAP", "Cbo_EAP_Method", "Txt_EAP_Acc", "Txt_EAP_Pwd", "Num_EAP_Interval", "Txt_ClientCertificate", "Txt_KeyFile", "Txt_CaCertificate" };

        /// <summary>
        /// Makes a new folder per call under the temp path, so tests never share .use or .wif
        /// files; nothing here deletes it.
        /// </summary>
        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wifitool-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Fetches the named control field with Ui.Field and applies the setter to it, which keeps
        /// each setting on one line.
        /// </summary>
        private static void Set<T>(Form form, string name, Action<T> set) where T : Control { set(Ui.Field<T>(form, name)); }

        [Fact]
        public void ExportedSettingsSurviveARestartAndImportWithKeysHidden()
        {
            string dir = TempDir(), wif = Path.Combine(dir, "office.wif");
            string[] typed = null, imported = null;
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    FrmWiFi frm = Ui.OpenMain(Path.Combine(dir, "WiFiTool.use"));
                    // The check boxes are ticked before their dependent fields are filled;
                    // Chk_Advanced is ticked but is not among the compared names.
                    foreach (string chk in new[] { "Chk_WLAN_Detail", "Chk_PriAP", "Chk_Encryption", "Chk_EAP", "Chk_Advanced" })
                        Set<CheckBox>(frm, chk, c => c.Checked = true);
                    Set<TextBoxX>(frm, "Txt_SSID", c => c.Text = "Office");
                    Set<ComboBoxEx>(frm, "Cbo_Active", c => c.SelectedIndex = 1);
                    Set<ComboBoxEx>(frm, "Cbo_CountryCode", c => c.SelectedIndex = 2);
                    Set<ComboBoxEx>(frm, "Cbo_Type", c => c.SelectedIndex = 1);
                    Set<ComboBoxEx>(frm, "Cbo_PropertyAP", c => c.SelectedIndex = 2);
                    Set<TextBoxX>(frm, "Txt_MacAddr1", c => c.Text = "00:11:22:33:44:55");
                    Set<TextBoxX>(frm, "Txt_MacAddr5", c => c.Text = "66:77:88:99:AA:BB");
                    Set<NumericUpDown>(frm, "Num_RoamingThreshold", c => c.Value = -65);
                    Set<ComboBoxEx>(frm, "Cbo_Encryption", c => c.SelectedIndex = 3);
                    Set<ComboBoxEx>(frm, "Cbo_Authentication", c => c.SelectedIndex = 1);
                    Set<ComboBoxEx>(frm, "Cbo_WepDefaultKey", c => c.SelectedIndex = 3);
                    Set<ComboBoxEx>(frm, "Cbo_WepKey_1", c => c.SelectedIndex = 1);
                    Set<ComboBoxEx>(frm, "Cbo_WepInputType1", c => c.SelectedIndex = 1);
                    Set<TextBoxX>(frm, "Txt_WepKey_1", c => c.Text = "abcde");
                    Set<ComboBoxEx>(frm, "Cbo_WepKey_4", c => c.SelectedIndex = 2);
                    Set<TextBoxX>(frm, "Txt_WepKey_4", c => c.Text = "0123456789ABCDEF0123456789");
                    Set<ComboBoxEx>(frm, "Cbo_WPA_PSK", c => c.SelectedIndex = 1);
                    Set<TextBoxX>(frm, "Txt_WPA_PSK", c => c.Text = "wpa-secret-42");
                    Set<ComboBoxEx>(frm, "Cbo_EAP_Method", c => c.SelectedIndex = 2);
                    Set<TextBoxX>(frm, "Txt_EAP_Acc", c => c.Text = "alice");
                    Set<TextBoxX>(frm, "Txt_EAP_Pwd", c => c.Text = "eap-pass-7");
                    Set<NumericUpDown>(frm, "Num_EAP_Interval", c => c.Value = 30);
                    Set<TextBoxX>(frm, "Txt_ClientCertificate", c => c.Text = "/certs/client.pem");
                    Set<TextBoxX>(frm, "Txt_KeyFile", c => c.Text = "/certs/client.key");
                    Set<TextBoxX>(frm, "Txt_CaCertificate", c => c.Text = "/certs/ca.pem");
                    // Captured before export, so the comparison later is against exactly what was
                    // entered, not against whatever the window shows after saving.
                    typed = Ui.Values(frm, Kept);

                    // Dialogs.FileNames supplies the path a file dialog would return; one entry is
                    // queued for the export and another for the import.
                    dialogs.FileNames.Enqueue(wif);
                    Ui.Handler(frm, "Btn_Export_Click");
                    frm.Dispose();

                    // The second window uses a different .use file, so the imported values can
                    // only come from the .wif file.
                    frm = Ui.OpenMain(Path.Combine(dir, "other.use"));
                    dialogs.FileNames.Enqueue(wif);
                    Ui.Handler(frm, "Btn_Import_Click");
                    imported = Ui.Values(frm, Kept);
                    Assert.Empty(dialogs.Messages);
                }
            });
            Assert.Equal(typed, imported);
            string file = File.ReadAllText(wif);
            Assert.Contains("SSID=Office", file);
            // None of the typed key or password values may appear in the exported text, even
            // though the equality check above expects the import to restore them.
            foreach (string secret in new[] { "abcde", "0123456789ABCDEF0123456789", "wpa-secret-42", "eap-pass-7" })
                Assert.DoesNotContain(secret, file);
        }

        [Fact]
        public void MissingUseFileGivesDefaultsAndCloseSavesIt()
        {
            string dir = TempDir(), use = Path.Combine(dir, "WiFiTool.use");
            string[] first = null, again = null;
            Ui.Run(() =>
            {
                FrmWiFi frm = Ui.OpenMain(use);
                first = Ui.Values(frm, Kept);
                Set<TextBoxX>(frm, "Txt_SSID", c => c.Text = "Kept");
                // Closing writes the .use file; reopening with the same path must bring back only
                // the changed SSID when asked for it.
                frm.Close();
                again = Ui.Values(Ui.OpenMain(use), "Txt_SSID");
            });
            // Each default must end in "=False", "=0" or a bare "=", as in "Txt_SSID=", except
            // Num_EAP_Interval, which must be exactly "Num_EAP_Interval=2".
            Assert.All(first, v => Assert.Matches("=(False|0|)$|^Num_EAP_Interval=2$", v));
            Assert.Equal(new[] { "Txt_SSID=Kept" }, again);
        }

        [Fact]
        public void MenuExitEndsTheProgramAndSavesTheSettingFile()
        {
            string use = Path.Combine(TempDir(), "WiFiTool.use");
            int open = -1;
            Ui.Run(() =>
            {
                FrmWiFi frm = Ui.OpenMain(use);
                Set<TextBoxX>(frm, "Txt_SSID", c => c.Text = "SavedOnExit");
                // The menu's entry for an item raises the item's click.
                typeof(BaseItem).GetMethod("RaiseItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Field<ButtonItem>(frm, "StartBtn_Exit"), null);
                open = Application.OpenForms.Count;
            });
            Assert.Equal(0, open);
            Assert.Contains("SSID=SavedOnExit", File.ReadAllLines(use));
        }

        [Fact]
        public void PickedLanguageBringsTheWindowUpInItAndIsKept()
        {
            string basic = null, title = null, nextStart = null;
            int[] lists = null;
            bool oldHidden = false;
            try
            {
                // The language index starts at 0 for a known state; the finally block sets it back
                // to -1 whether or not the test passes.
                Ui.LanguageIndex = 0;
                Ui.Run(() =>
                {
                    FrmWiFi frm = Ui.OpenMain(Path.Combine(TempDir(), "WiFiTool.use"));
                    // Picking index 3 and pumping for 300 ms must leave a second FrmWiFi visible
                    // and the first hidden. A FrmWiFi constructed after that must also start in
                    // the new language, and both language lists must show 3.
                    Ui.Field<ComboBoxEx>(frm, "Cbo_Language").SelectedIndex = 3;
                    Ui.Pump(300);
                    FrmWiFi again = Application.OpenForms.OfType<FrmWiFi>().Single(f => f != frm);
                    oldHidden = !frm.Visible && again.Visible;
                    basic = Ui.Field<TabItem>(again, "Tab_Basic").Text;
                    title = again.Text;
                    FrmWiFi next = new FrmWiFi();
                    nextStart = Ui.Field<TabItem>(next, "Tab_Basic").Text;
                    lists = new[] { again, next }.Select(f => Ui.Field<ComboBoxEx>(f, "Cbo_Language").SelectedIndex).ToArray();
                });
                Assert.Equal(3, Ui.LanguageIndex);
            }
            finally { Ui.LanguageIndex = -1; }
            Assert.True(oldHidden);
            Assert.Equal("Основные", basic);
            Assert.Equal("Настройка Wi-Fi V1.13", title);
            Assert.Equal("Основные", nextStart);
            Assert.Equal(new[] { 3, 3 }, lists);
        }

        [Fact]
        public void ChineseOnTheCommandLineIsKeptForTheNextStart()
        {
            string home = TempDir();
            // The first run passes zh-TW and waits for this title; then the user.config under the
            // new HOME must record LanguageIndex 1, and a second run without arguments must show
            // the other title.
            Assert.Equal(0, RunUntilWindow(home, "Wi-Fi Tool V1.13", "zh-TW"));
            string config = Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).Single();
            // Matches the LanguageIndex setting element followed, before any other tag, by a value
            // element holding 1.
            Assert.Matches("LanguageIndex\"[^<]*>\\s*<value>1</value>", File.ReadAllText(config));
            Assert.Equal(0, RunUntilWindow(home, "Wi-Fi 設定工具 V1.13"));
        }

        /// <summary>Starts the program with its own home folder; 0 once a window with that title shows.</summary>
        private static int RunUntilWindow(string home, string title, params string[] args)
        {
            // Runs WiFiTool.exe under mono from the test's base folder, with the arguments joined
            // by spaces.
            ProcessStartInfo start = new ProcessStartInfo("mono", "WiFiTool.exe " + string.Join(" ", args))
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false
            };
            // HOME is set so the child's user.config lands in the given folder; EZIO_PRINTER is
            // removed from the child's environment only.
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables.Remove("EZIO_PRINTER");
            using (Process program = Process.Start(start))
            {
                try
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    // Polls for up to 30 seconds. Each round lists the names of visible windows
                    // matching "V1" one per line and returns 0 as soon as one equals the title
                    // exactly; otherwise it sleeps 300 ms, and it returns 1 once time runs out.
                    while (watch.Elapsed.TotalSeconds < 30)
                    {
                        ProcessStartInfo search = new ProcessStartInfo("xdotool", "search --onlyvisible --name V1 getwindowname %@")
                        {
                            UseShellExecute = false,
                            RedirectStandardOutput = true,
                            StandardOutputEncoding = System.Text.Encoding.UTF8
                        };
                        using (Process names = Process.Start(search))
                        {
                            // Standard output is read to its end before WaitForExit, so xdotool
                            // cannot stall on a full pipe.
                            if (names.StandardOutput.ReadToEnd().Split('\n').Contains(title)) return 0;
                            names.WaitForExit();
                        }
                        System.Threading.Thread.Sleep(300);
                    }
                    return 1;
                }
                finally { program.Kill(); program.WaitForExit(); }
            }
        }
    }
}
