using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using WiFiTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WiFiTool.Tests
{
    /// <summary>The stand-in printer on a free loopback port, with a fresh copy of the sample state.</summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// A new directory for each instance, named by a Guid, keeps each test's state and setup
        /// files apart.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "wifitool-" + Guid.NewGuid().ToString("N"));
        public readonly PrinterStandIn.Printer Printer;

        /// <param name="changes">key=value lines that replace the sample's lines of those keys</param>
        public StandIn(params string[] changes)
        {
            Directory.CreateDirectory(Dir);
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.state"));
            // A key is the text before the first =.
            Func<string, string> key = l => l.Split('=')[0];
            // Trace: a change SSID=Office replaces the sample's SSID line in place. A change whose
            // key is not in the sample, such as CYC=2, is added at the end.
            File.WriteAllLines(StateFile, lines.Select(l => changes.FirstOrDefault(c => key(c) == key(l)) ?? l)
                                               .Concat(changes.Where(c => !lines.Any(l => key(l) == key(c)))));
            Printer = new PrinterStandIn.Printer(StateFile);
            // Port 0 asks for a free port; the port actually chosen is read back through
            // Printer.Port.
            Printer.Start(0);
            // Set only after Start, since the port is not known before then.
            Environment.SetEnvironmentVariable("EZIO_PRINTER", "127.0.0.1:" + Printer.Port);
        }

        public string StateFile { get { return Path.Combine(Dir, "printer.state"); } }
        public string Address { get { return "127.0.0.1:" + Printer.Port; } }
        /// <summary>
        /// Copies under the lock that Printer.Write takes, because the printer's accept thread adds
        /// lines while tests read them.
        /// </summary>
        public string[] Log { get { lock (Printer.Log) return Printer.Log.ToArray(); } }
        public string Get(string key) { return Printer.Get(key); }

        public void Dispose()
        {
            // Stopping the listener makes the blocked accept throw, which ends the printer's
            // background thread through its catch.
            Printer.Stop();
            Environment.SetEnvironmentVariable("EZIO_PRINTER", null);
        }
    }

    public static class Ui
    {
        /// <summary>Runs the body on an STA thread, as the program's own UI thread.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // An exception is caught on the UI thread and rethrown on the test thread below,
                // where xUnit can see it.
                try { body(); }
                catch (Exception e) { error = e; }
                finally { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The UI thread gets three minutes; a hang fails the test instead of blocking the run.
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "UI thread timed out");
            // Capture keeps the exception's original stack trace when it is rethrown.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Until(Func<bool> condition, int timeoutMs = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "condition not met in time");
                // DoEvents lets the form's events, its background completions and the Dialogs
                // timers run while the test waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static T Field<T>(object target, string name)
        {
            // Looks only at instance fields of the object's own runtime type; a name that is not
            // found gives null and fails with a NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>Calls an event handler of the form, as its control would.</summary>
        public static void Handler(object target, string name)
        {
            // The handler gets a null sender and EventArgs.Empty. An exception it throws arrives
            // wrapped in a TargetInvocationException.
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The values of the named controls, as the setting file keeps them.</summary>
        public static string[] Values(Form form, params string[] names)
        {
            return names.Select(n =>
            {
                Control c = Field<Control>(form, n);
                // ComboBox gives SelectedIndex, CheckBox gives Checked, NumericUpDown gives Value
                // and any other control gives Text. For example, a combo box showing its second
                // item yields Name=1.
                object value = c is ComboBox ? ((ComboBox)c).SelectedIndex : c is CheckBox ? ((CheckBox)c).Checked
                             : c is NumericUpDown ? (object)((NumericUpDown)c).Value : c.Text;
                return n + "=" + value;
            }).ToArray();
        }

        public static int LanguageIndex
        {
            get { return (int)SettingsProperty.GetValue(Settings); }
            // Save writes the value to the program's user settings, so it stays for later tests
            // until set back.
            set { SettingsProperty.SetValue(Settings, value); ((System.Configuration.ApplicationSettingsBase)Settings).Save(); }
        }
        private static object Settings
        {
            get { return typeof(FrmWiFi).Assembly.GetType("WiFiTool.Properties.Settings").GetProperty("Default").GetValue(null); }
        }
        private static PropertyInfo SettingsProperty { get { return Settings.GetType().GetProperty("LanguageIndex"); } }

        /// <summary>Clicks the visible button, among the host's descendants, that shows this text.</summary>
        public static void Click(Control host, string text)
        {
            // Takes the first match in depth-first order, and only System.Windows.Forms.Button
            // controls that are visible.
            Button button = Descendants(host).OfType<Button>().FirstOrDefault(b => b.Text == text && b.Visible);
            Assert.True(button != null, "no button '" + text + "'");
            button.PerformClick();
        }

        public static IEnumerable<Control> Descendants(Control host)
        {
            foreach (Control child in host.Controls)
            {
                yield return child;
                foreach (Control inner in Descendants(child)) yield return inner;
            }
        }

        /// <summary>Clicks Get or Set on the side bar and waits until the printer has taken the last section.</summary>
        public static void SideBar(FrmWiFi frm, StandIn standIn, string button, string lastLog)
        {
            // Log lines written before the click are counted and skipped, so an older line with
            // the same start cannot end the wait.
            int seen = standIn.Log.Length;
            Click(Field<Control>(frm, "SideBar_Left"), button);
            Until(() => standIn.Log.Skip(seen).Any(l => l.StartsWith(lastLog)) && Field<Control>(frm, "Pnl_Main").Enabled);
            // Gives the form another 200 ms to finish updating its controls after the last printer
            // reply.
            Pump(200);
        }

        public static void Tick(FrmWiFi frm, params string[] sections)
        {
            foreach (string chk in sections) Field<CheckBox>(frm, chk).Checked = true;
        }

        /// <summary>Creates and shows the main window as a start without arguments would.</summary>
        public static FrmWiFi OpenMain(string setupFile, params string[] args)
        {
            FrmWiFi frm = new FrmWiFi();
            // Only the program name is passed as an argument, as if the program were started with
            // no arguments.
            SetField(frm, "m_Arguments", new[] { "WiFiTool.exe" }.Concat(args).ToArray());
            // Makes the form use the given setup file in place of its default one.
            Field<gInfo>(frm, "gInfo").DefaultSetupFile = setupFile;
            frm.Show();
            // Pumps messages for 300 ms so the form's load and start-up steps run before the test
            // goes on.
            Pump(300);
            return frm;
        }
    }

    /// <summary>Answers the message boxes and file dialogs the program opens, as a user would.</summary>
    public sealed class Dialogs : IDisposable
    {
        // Two timers: a form handled through OnForm may open message boxes, and a timer does not
        // tick again while its own Tick runs.
        private readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Both timers belong to the thread that creates the Dialogs object, so it has to be
        /// created inside Ui.Run.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_FormTimer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Each file dialog that opens takes one name from the queue. A file dialog with an empty
        /// queue is left open.
        /// </summary>
        public readonly Queue<string> FileNames = new Queue<string>();
        /// <summary>What to do with another dialog the program opens (a form of its own).</summary>
        public Action<Form> OnForm;
        /// <summary>
        /// The reply given to every message box; No unless a test changes it.
        /// </summary>
        public DialogResult Answer = DialogResult.No;

        public Dialogs()
        {
            m_Timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read before the box is closed so tests can compare it word
                        // for word.
                        Messages.Add(Ui.Field<string>(form, "msgbox_text"));
                        // Setting DialogResult on a modal form closes it.
                        form.DialogResult = Answer;
                    }
                    else if (form.GetType().Name == "DialogForm" && FileNames.Count > 0)
                    {
                        // The file-name box is the plain ComboBox with DropDown style among the
                        // dialog's own controls.
                        ComboBox name = form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        name.Text = FileNames.Dequeue();
                        form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                }
            };
            m_FormTimer.Tick += (s, e) =>
            {
                // Picks the first modal form whose class is not from System.Windows.Forms, so
                // message boxes and file dialogs are left to the other timer.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Namespace != "System.Windows.Forms");
                if (OnForm == null || form == null) return;
                Action<Form> handle = OnForm;
                // Cleared before the call so each handler runs only once, even if the form it
                // handles stays open.
                OnForm = null;
                handle(form);
            };
            m_Timer.Start();
            m_FormTimer.Start();
        }

        public void Dispose() { m_Timer.Dispose(); m_FormTimer.Dispose(); }
    }
}
