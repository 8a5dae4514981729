// Stand-in for the label printer itself: answers the printer's command language on 127.0.0.1 and
// keeps its settings in a state file of key=value lines (NETWORK= lines are the scan list), read
// at start and written back on each change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PrinterStandIn
{
    public class Printer
    {
        private static readonly Encoding Bytes = Encoding.GetEncoding("ISO-8859-1");
        private static readonly Regex FileHeader = new Regex(@"^AT\+W(CLIENT|KEY|CA)FILE=(\d*),?");
        private static readonly Dictionary<string, string> SecurityCodes = new Dictionary<string, string>
        {
            { "NONE", "0" }, { "WEP", "1" }, { "WPA-PSK", "3" }, { "WPA2-PSK", "4" }
        };

        private readonly string m_StateFile;
        private readonly List<KeyValuePair<string, string>> m_Initial;
        private List<KeyValuePair<string, string>> m_State;
        private TcpListener m_Listener;
        private string m_FileKind;
        private int m_FileLeft;
        private MemoryStream m_File;

        public readonly List<string> Log = new List<string>();
        public int Port { get; private set; }

        public Printer(string stateFile)
        {
            m_StateFile = stateFile;
            m_State = File.Exists(stateFile)
                ? File.ReadAllLines(stateFile, Bytes).Where(l => l.Contains("="))
                      .Select(l => new KeyValuePair<string, string>(l.Substring(0, l.IndexOf('=')), l.Substring(l.IndexOf('=') + 1))).ToList()
                : new List<KeyValuePair<string, string>>();
            m_Initial = m_State.ToList();
        }

        public static void Main(string[] args)
        {
            Printer printer = new Printer(args.Length > 1 ? args[1] : "printer.state");
            printer.Start(args.Length > 0 ? int.Parse(args[0]) : 9100);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1 at the port given (0: a free one, then in Port).</summary>
        public void Start(int port)
        {
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
            Write("listening on 127.0.0.1:" + Port);
            new Thread(() =>
            {
                try
                {
                    // One connection at a time, in the order they come, as the driver opens them:
                    // a file header and the file itself arrive on connections one after another.
                    while (true) Serve(m_Listener.AcceptTcpClient());
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { m_Listener.Stop(); }

        public string Get(string key)
        {
            lock (this) return m_State.Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[65536];
                int n;
                try
                {
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        string answer;
                        lock (this) answer = Receive(Bytes.GetString(buffer, 0, n));
                        if (answer.Length > 0)
                        {
                            byte[] reply = Bytes.GetBytes(answer);
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>Takes one write: file bytes still owed first, then commands split at CR LF.</summary>
        private string Receive(string text)
        {
            StringBuilder answer = new StringBuilder();
            int pos = 0;
            while (pos < text.Length)
            {
                if (m_FileLeft > 0)
                {
                    int take = Math.Min(m_FileLeft, text.Length - pos);
                    m_File.Write(Bytes.GetBytes(text.Substring(pos, take)), 0, take);
                    m_FileLeft -= take;
                    pos += take;
                    if (m_FileLeft == 0) SaveFile();
                    continue;
                }
                Match header = FileHeader.Match(text.Substring(pos));
                if (header.Success)
                {
                    pos += header.Length;
                    StartFile(header.Groups[1].Value, header.Groups[2].Value);
                    continue;
                }
                int end = text.IndexOf("\r\n", pos, StringComparison.Ordinal);
                if (end < 0) end = text.Length;
                string command = text.Substring(pos, end - pos);
                pos = Math.Min(text.Length, end + 2);
                if (command.Length > 0) answer.Append(Execute(command));
            }
            return answer.ToString();
        }

        private void StartFile(string kind, string length)
        {
            string path = m_StateFile + "." + kind.ToLowerInvariant() + "file";
            if (length == "")
            {
                if (File.Exists(path)) File.Delete(path);
                Write("AT+W" + kind + "FILE cleared");
                return;
            }
            m_FileKind = kind;
            m_FileLeft = int.Parse(length);
            m_File = new MemoryStream();
            if (m_FileLeft == 0) SaveFile();
        }

        private void SaveFile()
        {
            string path = m_StateFile + "." + m_FileKind.ToLowerInvariant() + "file";
            File.WriteAllBytes(path, m_File.ToArray());
            Write("AT+W" + m_FileKind + "FILE " + m_File.Length + " bytes kept in " + path);
        }

        private string Execute(string command)
        {
            Match m;
            if ((m = Regex.Match(command, @"^\^NW,WSET(SCAN|JBSS|DV)(?:,(.*))?$")).Success)
                return Network(m.Groups[1].Value, m.Groups[2].Value);
            if ((m = Regex.Match(command, @"^\^NW,WSET(MACADDR|WEPK),(\d+),(.*)$")).Success)
                return Store(m.Groups[1].Value + m.Groups[2].Value, m.Groups[3].Value);
            if ((m = Regex.Match(command, @"^\^NW,WSET([A-Z0-9]+),(.*)$")).Success)
                return Store(m.Groups[1].Value, m.Groups[2].Value);
            if ((m = Regex.Match(command, @"^\^NW,WGET([A-Z0-9]+)(?:,(\d+))?$")).Success)
                return Answer(m.Groups[1].Value + m.Groups[2].Value);
            if ((m = Regex.Match(command, @"^\^XSET,ALIAS,(.*)$")).Success)
                return Store("ALIAS", m.Groups[1].Value);
            if (command == "^XGET,ALIAS")
                return Answer("ALIAS");
            if ((m = Regex.Match(command, @"^\^NS([PD]),(.*)$")).Success)
                return Store("NS", m.Groups[1].Value + "," + m.Groups[2].Value);
            if (command == "^NS")
                return Answer("NS");
            if (command == "^XGET,CONFIG")
                return Config();
            if (Regex.IsMatch(command, @"^(~Z|~S,DUMP|\^NW,WREBOOTB4SETTING|\^NW,WPARSESUSPEND,\d+|\^YZ2)$"))
            {
                Write("command " + command);
                return "";
            }
            Write("data " + command.Length + " bytes");
            return "";
        }

        private string Store(string key, string value)
        {
            int index = m_State.FindIndex(p => p.Key == key);
            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(key, value);
            if (index < 0) m_State.Add(pair); else m_State[index] = pair;
            Write("set " + key + "=" + value);
            SaveState();
            return "";
        }

        private string Answer(string key)
        {
            string value = m_State.Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();
            Write("get " + key + " -> " + (value ?? "(nothing)"));
            return value ?? "";
        }

        private string Config()
        {
            StringBuilder config = new StringBuilder();
            config.Append("Model: " + (Answer("MODEL") ?? "") + "\r\n");
            config.Append("Firmware: " + Answer("FIRMWARE") + "\r\n");
            config.Append("Card Status: " + Answer("MODULE") + "\r\n");
            foreach (KeyValuePair<string, string> p in m_State.Where(p => !new[] { "MODEL", "FIRMWARE", "MODULE", "NETWORK" }.Contains(p.Key)))
                config.Append(p.Key + ": " + p.Value + "\r\n");
            config.Append("Code Page: 850\r\n");
            return config.ToString();
        }

        private string[][] Networks()
        {
            return m_State.Where(p => p.Key == "NETWORK").Select(p => p.Value.Split(',')).ToArray();
        }

        private string Network(string action, string args)
        {
            if (action == "DV")
            {
                m_State = m_Initial.ToList();
                Write("settings restored");
                SaveState();
                return "";
            }
            string[][] networks = Networks();
            if (action == "SCAN")
            {
                // Row laid out as WiFi_Search_Wizard cuts it: 3 characters up to the first space
                // (the network's number, which the wizard sends back in WSETJBSS), space, SSID,
                // security padded to 16, MAC padded to 18, type padded to 3.
                StringBuilder scan = new StringBuilder(networks.Length + "\r\n");
                for (int i = 0; i < networks.Length; i++)
                    scan.Append((i + 1).ToString().PadRight(3) + " " + networks[i][1] + networks[i][2].PadRight(16)
                                + networks[i][3].PadRight(18) + networks[i][4].PadRight(3) + "\r\n");
                Write("scan " + networks.Length + " networks");
                return scan.ToString();
            }
            // JBSS: network number[,key[,key index,WEP type]]
            string[] parts = args.Split(',');
            int number;
            if (!int.TryParse(parts[0], out number) || number < 1 || number > networks.Length)
            {
                Write("join refused: " + args);
                return "";
            }
            string[] network = networks[number - 1];
            Store("SSID", network[1]);
            Store("SY", SecurityCodes.ContainsKey(network[2]) ? SecurityCodes[network[2]] : "0");
            if (network[2].Contains("WPA") && parts.Length > 1) Store("PSKY", parts[1]);
            if (network[2].Contains("WEP") && parts.Length > 2)
            {
                Store("WEPDK", parts[2]);
                Store("WEPK" + parts[2], parts[1]);
            }
            return "";
        }

        private void SaveState()
        {
            File.WriteAllLines(m_StateFile, m_State.Select(p => p.Key + "=" + p.Value), Bytes);
        }

        private void Write(string line)
        {
            lock (Log) Log.Add(line);
            Console.WriteLine("[printer] " + line);
        }
    }
}
