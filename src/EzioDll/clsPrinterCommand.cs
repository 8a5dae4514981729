/*
 * Sends text to the printer and reads replies through EZioApi, converting with the system's
 * default code page both ways. Both Read overloads poll ReadOnce and take their retry count from
 * Retries, so callers set RetryWhenRead and ChangeRetryWhenRead before reading and clear the flag
 * afterwards.
 */
using System.Text;

namespace EzioDll
{
    /// <summary>
    /// 傳送文字命令給印表機並讀取回應
    /// </summary>
    public class clsPrinterCommand
    {
        private const int DefaultRetryWhenRead = 5;

        /// <summary>
        /// Port Type，與 GallarexPrinter.GlobalPortType 同步
        /// </summary>
        public string GlobalPortType { get; set; }

        /// <summary>
        /// ChangeRetryWhenRead 開啟時，讀不到資料要再試的次數
        /// </summary>
        public int RetryWhenRead { get; set; }

        /// <summary>
        /// true: 使用 RetryWhenRead; false: 使用預設次數
        /// </summary>
        public bool ChangeRetryWhenRead { get; set; }

        /// <summary>
        /// 傳送文字命令
        /// </summary>
        public bool Send(string command)
        {
            byte[] bytes = Encoding.Default.GetBytes(command);
            return EZioApi.sendbuf(bytes, bytes.Length) > 0;
        }

        /// <summary>
        /// 讀取回應，沒有資料時依設定次數重試
        /// </summary>
        /// <param name="bTrim">true: 去除前後空白與換行</param>
        public string Read(bool bTrim)
        {
            string reply = "";
            // Reads until a non-empty reply arrives: with Retries at 0 there is exactly one
            // attempt, and with the default 5 there are up to six; a negative count makes no
            // attempt and returns "".
            for (int nTry = 0; nTry <= Retries && reply == ""; nTry++)
                reply = ReadOnce();
            return bTrim ? reply.Trim() : reply;
        }

        /// <summary>
        /// 持續讀取直到回應包含指定文字或重試次數用完，回傳全部讀到的內容
        /// </summary>
        public string Read(string strUntil)
        {
            StringBuilder reply = new StringBuilder();
            int nTry = 0;
            while (nTry <= Retries && !reply.ToString().Contains(strUntil))
            {
                string strPart = ReadOnce();
                // Only empty reads use up a try, so while data keeps arriving reading goes on
                // until strUntil appears.
                if (strPart == "") nTry++;
                reply.Append(strPart);
            }
            return reply.ToString();
        }

        private int Retries
        {
            get { return ChangeRetryWhenRead ? RetryWhenRead : DefaultRetryWhenRead; }
        }

        private string ReadOnce()
        {
            byte[] buffer = new byte[8192];
            int nSize = EZioApi.RcvBuf(buffer, buffer.Length);
            // A count of zero or less is taken as no data; each call returns at most 8192 bytes,
            // and Read(bool) stops after the first non-empty chunk.
            return nSize > 0 ? Encoding.Default.GetString(buffer, 0, nSize) : "";
        }
    }
}
