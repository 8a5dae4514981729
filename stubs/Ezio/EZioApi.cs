// Stand-in for the printer driver DLL behind EzioDll.EZioApi (a native Windows DLL that cannot run
// here). Every port goes over TCP: OpenNet to the address given, OpenUSB, openport and OpenDriver to
// the address in EZIO_PRINTER (host:port), which is also the one USB printer reported. Only loopback
// addresses are opened, since no other host is reachable here.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace EzioDll
{
    public static class EZioApi
    {
        private const int ReadWaitMs = 200;
        private static TcpClient s_Client;
        private static bool s_Listed;

        private static string PrinterAddress { get { return Environment.GetEnvironmentVariable("EZIO_PRINTER"); } }

        public static int FindFirstUSB(byte[] name)
        {
            s_Listed = false;
            return FindNextUSB(name);
        }

        public static int FindNextUSB(byte[] name)
        {
            if (s_Listed || string.IsNullOrEmpty(PrinterAddress)) return 0;
            s_Listed = true;
            Array.Clear(name, 0, name.Length);
            byte[] text = Encoding.ASCII.GetBytes(PrinterAddress);
            Array.Copy(text, name, Math.Min(text.Length, name.Length - 1));
            return 1;
        }

        public static bool openport(string port) { return OpenPrinterAddress(); }
        public static int OpenUSB(string name) { return OpenPrinterAddress() ? 1 : 0; }
        public static bool OpenDriver(string name) { return OpenPrinterAddress(); }

        public static bool OpenNet(string ip, string port)
        {
            int nPort;
            return int.TryParse(port, out nPort) && Connect(ip, nPort);
        }

        private static bool OpenPrinterAddress()
        {
            string address = PrinterAddress;
            int colon = address == null ? -1 : address.LastIndexOf(':');
            int port;
            return colon > 0 && int.TryParse(address.Substring(colon + 1), out port) && Connect(address.Substring(0, colon), port);
        }

        private static bool Connect(string host, int port)
        {
            closeport();
            try
            {
                IPAddress[] addresses = host == "localhost" ? new[] { IPAddress.Loopback } : new[] { IPAddress.Parse(host) };
                if (!addresses.All(IPAddress.IsLoopback)) return false;
                TcpClient client = new TcpClient(addresses[0].AddressFamily);
                client.NoDelay = true;
                client.Connect(addresses[0], port);
                s_Client = client;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int sendbuf(byte[] data, int length)
        {
            if (s_Client == null) return 0;
            try
            {
                s_Client.GetStream().Write(data, 0, length);
                return length;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>Waits briefly for data and returns how many bytes arrived (0 when nothing).</summary>
        public static int RcvBuf(byte[] buffer, int size)
        {
            if (s_Client == null) return 0;
            try
            {
                if (!s_Client.Client.Poll(ReadWaitMs * 1000, SelectMode.SelectRead)) return 0;
                return s_Client.GetStream().Read(buffer, 0, Math.Min(size, buffer.Length));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static int setbaudrate(int baud) { return s_Client == null ? 0 : 1; }

        public static void closeport()
        {
            if (s_Client == null) return;
            s_Client.Close();
            s_Client = null;
        }

        public static int GetDllVersion(byte[] version)
        {
            byte[] text = Encoding.ASCII.GetBytes("EZio stand-in 1.0");
            Array.Copy(text, version, Math.Min(text.Length, version.Length));
            return text.Length;
        }
    }
}
