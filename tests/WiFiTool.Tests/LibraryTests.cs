/*
 * Runs the printer library against a StandIn that each test creates and then disposes. The tests
 * check that a setting written with SendString reads back over an opened connection, and that
 * every port type opens. They also check that a sent file arrives whole with progress reaching
 * 100, that a connection dropped by the far end refuses the file, that a non-loopback address
 * fails once per call, and how reads behave when nothing comes back. Tests that watch dialogs or
 * progress run inside Ui.Run with a Dialogs scope, and the collected messages are copied out
 * before that scope ends.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using EzioDll;
using Xunit;

namespace WiFiTool.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Takes the first name GetUsbPrinter reports, so indexing fails if the list is empty; the
        /// tests call this only inside a StandIn scope, where the list is expected to hold exactly
        /// standIn.Address.
        /// </summary>
        private static GallarexPrinter UsbPrinter()
        {
            GallarexPrinter printer = new GallarexPrinter();
            printer.GlobalPortType = "USB";
            printer.GlobalUsbName = GallarexPrinter.GetUsbPrinter()[0];
            return printer;
        }

        [Fact]
        public void SentSettingIsReadBack()
        {
            using (StandIn standIn = new StandIn())
            {
                GallarexPrinter printer = UsbPrinter();
                Assert.Equal(new[] { standIn.Address }, GallarexPrinter.GetUsbPrinter());
                // SendString is called without Open and must succeed on its own; a separate Open,
                // Send, Read, Close then reads the value back. The last check reads the StandIn's
                // stored SSID, so the setting must have reached it and not just been echoed.
                Assert.True(printer.SendString("^NW,WSETSSID,Office\r\n"));

                Assert.True(printer.Open());
                printer.Command.Send("^NW,WGETSSID");
                Assert.Equal("Office", printer.Command.Read(false));
                printer.Close();
                Assert.Equal("Office", standIn.Get("SSID"));
            }
        }

        [Fact]
        public void EveryPortTypeOpensThePrinter()
        {
            using (StandIn standIn = new StandIn())
            {
                // One printer holds the settings of every port type at once, so the loop only has
                // to switch GlobalPortType; the next assertion checks that the choice is passed on
                // to Command before each Open.
                GallarexPrinter printer = new GallarexPrinter { GlobalUsbName = standIn.Address, GlobalComName = "COM1", GlobalBaudRate = 9600, GlobalNetIP = "127.0.0.1", GlobalNetPort = standIn.Printer.Port };
                foreach (string port in new[] { "USB", "COM", "LPT1", "LPT2", "NET" })
                {
                    printer.GlobalPortType = port;
                    Assert.Equal(port, printer.Command.GlobalPortType);
                    Assert.True(printer.Open(), port);
                    printer.Command.Send("^NW,WGETSTATUS");
                    Assert.Equal("00", printer.Command.Read(true));
                    printer.Close();
                }
                // After the loop GlobalPortType still says "NET", so this overload is checked with
                // an explicit USB type; SetBaudrate is expected to return 1.
                Assert.True(printer.Open(PortType.USB));
                Assert.Equal(1, printer.SetBaudrate(9600));
                printer.Close();
                Assert.StartsWith("EZio stand-in", printer.GetDllVersion());
            }
        }

        [Fact]
        public void SendFileArrivesWholeWithProgressTo100()
        {
            using (StandIn standIn = new StandIn())
            {
                string file = Path.Combine(standIn.Dir, "label.bin");
                // 10240 bytes cycling a to z; two successful sends of it must add up to 20480
                // logged data bytes.
                File.WriteAllBytes(file, Enumerable.Range(0, 10240).Select(i => (byte)('a' + i % 26)).ToArray());
                GallarexPrinter printer = UsbPrinter();
                int highest = 0;
                bool[] sent = null;
                string[] messages = null;
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        // Nobody follows the progress of the first send.
                        bool first = printer.SendFile(file);
                        // The handler is attached between the two sends, so only the second feeds
                        // highest. With integer division a last event at 10239 of 10240 gives 99,
                        // so reaching 100 needs an event with Value equal to Max.
                        printer.ProgBarChangeEvent += e => highest = System.Math.Max(highest, e.Value * 100 / e.Max);
                        bool second = printer.SendFile(file);
                        // A printer that drops the connection takes no file.
                        TcpListener dropping = new TcpListener(IPAddress.Loopback, 0);
                        dropping.Start();
                        // The accepted socket is closed with linger zero, which resets the
                        // connection, so the third SendFile must return false without adding any
                        // dialog message.
                        dropping.BeginAcceptTcpClient(r => { TcpClient c = dropping.EndAcceptTcpClient(r); c.LingerState = new LingerOption(true, 0); c.Close(); }, null);
                        GallarexPrinter lost = new GallarexPrinter { GlobalPortType = "NET", GlobalNetIP = "127.0.0.1", GlobalNetPort = ((IPEndPoint)dropping.LocalEndpoint).Port };
                        sent = new[] { first, second, lost.SendFile(file) };
                        dropping.Stop();
                        messages = dialogs.Messages.ToArray();
                    }
                });

                Assert.Equal(new[] { true, true, false }, sent);
                Assert.Empty(messages);
                // Waits until the "data N" lines in the StandIn log sum to 20480, taking the first
                // number in each line as its byte count.
                Ui.Until(() => standIn.Log.Where(l => l.StartsWith("data ")).Sum(l => int.Parse(Regex.Match(l, @"\d+").Value)) == 20480);
                Assert.Equal(100, highest);
            }
        }

        [Fact]
        public void OpenTowardAnAddressThatIsNotLoopbackFails()
        {
            using (new StandIn())
            {
                string[] messages = null;
                bool progressed = false;
                Ui.Run(() =>
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        // Each of Open, SendString and SendFile must fail here and add one
                        // "openport fail" message, and the failed file send must raise no progress
                        // event.
                        GallarexPrinter printer = new GallarexPrinter { GlobalPortType = "NET", GlobalNetIP = "198.51.100.7", GlobalNetPort = 9100 };
                        printer.ProgBarChangeEvent += e => progressed = true;
                        Assert.False(printer.Open());
                        Assert.False(printer.SendString("~Z"));
                        Assert.False(printer.SendFile(typeof(LibraryTests).Assembly.Location));
                        messages = dialogs.Messages.ToArray();
                    }
                });
                Assert.Equal(new[] { "openport fail", "openport fail", "openport fail" }, messages);
                Assert.False(progressed);
            }
        }

        [Fact]
        public void ReadWhenThePrinterSaysNothingGivesEmptyOnceTriesAreSpent()
        {
            using (new StandIn())
            {
                GallarexPrinter printer = UsbPrinter();
                Assert.True(printer.Open());
                // With one read try and ChangeRetryWhenRead on, both Read overloads return "" when
                // the printer sends nothing; the flag is switched off again before the config
                // request.
                printer.Command.RetryWhenRead = 1;
                printer.Command.ChangeRetryWhenRead = true;
                Assert.Equal("", printer.Command.Read(true));
                Assert.Equal("", printer.Command.Read(false));
                printer.Command.ChangeRetryWhenRead = false;
                printer.Command.Send("^XGET,CONFIG\r\n");
                // Read with a string is expected to return the reply up to and including the whole
                // line that holds "Code Page", ending in its "\r\n".
                string config = printer.Command.Read("Code Page");
                printer.Close();
                Assert.Contains("Card Status: KS511V03", config);
                Assert.EndsWith("Code Page: 850\r\n", config);
            }
        }
    }
}
