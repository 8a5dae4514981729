/*
 * Starts the program through its assembly entry point and checks the main window's title,
 * visibility and selected tab. Also checks that a CustomizeUI.ini beside the program decides
 * whether Btn_GetPrinter keeps its tooltip.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace WiFiTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramShowsTheWindowWithVersionAndBasicTab()
        {
            string title = null;
            bool basic = false, shown = false;
            Ui.Run(() =>
            {
                // The timer is started before the entry point is invoked and polls every 200 ms
                // for a FrmWiFi. Once one exists it stops, pumps for 300 ms, records the window's
                // state and disposes the window.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    FrmWiFi frm = Application.OpenForms.OfType<FrmWiFi>().FirstOrDefault();
                    if (frm == null) return;
                    timer.Stop();
                    Ui.Pump(300);
                    shown = frm.Visible;
                    title = frm.Text;
                    TabControl tabs = Ui.Field<TabControl>(frm, "TabCtrl_Main");
                    // The Basic tab must be both the selected tab and have its attached panel
                    // visible.
                    basic = tabs.SelectedTab == Ui.Field<TabItem>(frm, "Tab_Basic") && tabs.SelectedTab.AttachedControl.Visible;
                    frm.Dispose();
                };
                timer.Start();
                typeof(FrmWiFi).Assembly.EntryPoint.Invoke(null, null);
            });
            Assert.True(shown);
            Assert.Equal("Wi-Fi Tool V1.13", title);
            Assert.True(basic);
        }

        [Fact]
        public void CustomizeFileBesideTheProgramClearsTheGetTooltip()
        {
            string ini = Path.Combine(Application.StartupPath, "CustomizeUI.ini");
            string[] tooltips = new string[2];
            try
            {
                Ui.Run(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // A CustomType of "GallaRex" must keep the tooltip text and "Other" must
                        // leave it empty; the ini file is deleted in finally even if a step fails.
                        File.WriteAllText(ini, "[Customize]\nCustomType=" + (i == 0 ? "GallaRex" : "Other") + "\n");
                        FrmWiFi frm = Ui.OpenMain(Path.Combine(Path.GetTempPath(), "none.use"));
                        tooltips[i] = Ui.Field<ButtonItem>(frm, "Btn_GetPrinter").Tooltip;
                        frm.Dispose();
                    }
                });
            }
            finally { File.Delete(ini); }
            Assert.Equal("Read the ticked settings from the printer", tooltips[0]);
            Assert.Equal("", tooltips[1]);
        }
    }
}
