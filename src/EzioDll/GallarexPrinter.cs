/*
 * Opens a printer connection of the type chosen by GlobalPortType (USB, COM, LPT1, LPT2 or NET)
 * and sends bytes, strings or whole files through EZioApi. SendFile starts a worker thread,
 * SendFileThread, which opens the port and sends the file in 4096-byte chunks while raising
 * ProgBarChangeEvent. The worker then closes everything and sets m_CmdEndEvent. Meanwhile the
 * calling thread pumps window messages until that event is set and then reads m_bSuccess. The
 * static helpers list USB port names and installed printer names for the caller to choose from.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace EzioDll
{
    /// <summary>
    /// GallaRex 印表機 DLL 程式庫,用來與印表機相關通訊
    /// </summary>
    public class GallarexPrinter
    {
        /// <summary>
        /// SendFile resets this to true, the worker sets it to false on any failure, and SendFile
        /// reads it only after the worker signals m_CmdEndEvent.
        /// </summary>
        bool m_bSuccess = true;     // 過程中是否順利成功

        /// <summary>
        /// Raised from the worker thread inside SendFileThread, not from the thread that called
        /// SendFile.
        /// </summary>
        public event ProgBarChangeHandler ProgBarChangeEvent;
        public clsPrinterCommand Command = new clsPrinterCommand();
        public clsPrinterConfig Config = new clsPrinterConfig();

        private string m_FileName;
        /// <summary>
        /// Size of each read and send. For example, a 10,000-byte file goes out as 4096, 4096 and
        /// 1808 bytes.
        /// </summary>
        private int m_nDivideSize = 4096;
        private long m_TotalLength;
        private long m_TransferSize;
        private string m_GlobalPortType;

        /// <summary>
        /// SendFile resets this before starting the worker. The worker sets it on each of its
        /// return paths and in its catch block, which ends SendFile's wait loop.
        /// </summary>
        private ManualResetEvent m_CmdEndEvent = new ManualResetEvent(false);
        /// <summary>
        /// A single instance is reused and mutated for every progress event, so handlers always
        /// receive the same object.
        /// </summary>
        private ProgBarChangeEventArgs m_ProgBarChangeEventArgs = new ProgBarChangeEventArgs(true, 100, 0);
        /// <summary>
        /// Port Type，要注意：改變此參數也會將Command.GlobalPortType同步
        /// </summary>
        public string GlobalPortType
        {
            get { return this.m_GlobalPortType; }
            set {
                this.m_GlobalPortType = value;
                // Command is created with the class, so this check matters only if the public
                // field has been set to null.
                if (Command != null)
                    Command.GlobalPortType = value;
            }
        }
        /// <summary>
        /// USB Port Name
        /// </summary>
        public string GlobalUsbName { get; set; }
        /// <summary>
        /// COM Port Name
        /// </summary>
        public string GlobalComName { get; set; }
        /// <summary>
        /// Baud Rate
        /// </summary>
        public int GlobalBaudRate { get; set; }
        /// <summary>
        /// Net IP
        /// </summary>
        public string GlobalNetIP { get; set; }
        /// <summary>
        /// Net Port
        /// </summary>
        public int GlobalNetPort { get; set; }

        /// <summary>
        /// 列舉所有USB識別埠，以方便進行列印作業
        /// </summary>
        /// <returns>所有USB識別埠名稱</returns>
        public static string[] GetUsbPrinter()
        {
            // Stays null, rather than becoming an empty array, when no USB port is found.
            string[] arrPortName=null;
            System.Collections.ArrayList ArrayList_PortName = new System.Collections.ArrayList();
            // The same 50-byte buffer is filled by FindFirstUSB and then by each FindNextUSB call.
            // Each name is decoded with Encoding.Default and cut at the first NUL.
            byte[] bytPortName = new byte[50];
            int nDevNum;

            nDevNum = EZioApi.FindFirstUSB(bytPortName);
            // Enumeration goes on only when the first call returns 1, and continues while each
            // following call returns 1.
            if (nDevNum == 1)
            {
                string[] strs = Encoding.Default.GetString(bytPortName).Split('\0');
                // A length above 1 means a NUL was found in the buffer. Only the first name is
                // checked this way; later names are added without this check.
                if (strs.Length > 1)
                    ArrayList_PortName.Add(strs[0]);
                while (1 == EZioApi.FindNextUSB(bytPortName))
                {
                    string[] strs2 = Encoding.Default.GetString(bytPortName).Split('\0');
                    ArrayList_PortName.Add(strs2[0]);                    
                }
            }

            if (ArrayList_PortName.Count > 0)
            {
                arrPortName = new string[ArrayList_PortName.Count];
                for (int i = 0; i < arrPortName.Length; i++)
                    arrPortName[i] = ArrayList_PortName[i].ToString();
            }
            return arrPortName;
        }

        /// <summary>
        /// 列舉所Driver識別埠，以方便進行列印作業
        /// </summary>
        /// <returns>所有Driver名稱</returns>
        public static string[] GetDriverPrinter()
        {
            // Uses the default filter string, so only printers whose names contain it are listed.
            return GetDriverPrinter("GallaRex");
        }

        /// <summary>
        /// 列舉特定Driver識別埠，以方便進行列印作業
        /// </summary>
        /// <param name="FilterName">Driver Name有此字串的才會被列出.不分大小寫</param>
        /// <returns></returns>
        public static string[] GetDriverPrinter(string FilterName)
        {
            string[] arrPortName = null;
            System.Collections.ArrayList ArrayList_DriverName = new System.Collections.ArrayList();
            
            // Matches case-insensitively by upper-casing both sides. For example, the filter "abc"
            // matches "My ABC Printer". If nothing matches, the method returns null.
            foreach (string str in PrinterSettings.InstalledPrinters)
                if (str.ToUpper().Contains(FilterName.ToUpper()))
                    ArrayList_DriverName.Add(str);
            if (ArrayList_DriverName.Count > 0)
            {
                arrPortName = new string[ArrayList_DriverName.Count];
                for (int i = 0; i < arrPortName.Length; i++)
                    arrPortName[i] = ArrayList_DriverName[i].ToString();
            }
            return arrPortName;
            
        }

        /// <summary>
        /// 打開指定連接埠
        /// </summary>
        /// <param name="mPortType">指定開啟連接埠</param>
        /// <returns>true:打開連接埠成功;false:打開連接埠失敗</returns>
        public bool Open(PortType mPortType)
        {
            // Passes the enum's numeric value to openport as decimal text.
            return EZioApi.openport(((int)mPortType).ToString());
        }

        /// <summary>
        /// 打開指定連接埠
        /// </summary>
        /// <param name="PortName">連接埠名稱</param>
        /// <returns>true:打開連接埠成功;false:打開連接埠失敗</returns>
        public bool Open(string PortName)
        {
            // The test is case-sensitive: "COM3" goes to OpenUSB, while "com3" or any other name
            // is treated as a driver name.
            if (PortName.Contains("COM"))
                return (EZioApi.OpenUSB(PortName) == 1);
            else 
                return EZioApi.OpenDriver(PortName);
        }        

        /// <summary>
        /// 打開指定USB Port
        /// </summary>
        /// <param name="PortName">USB OS Port Name</param>
        /// <returns></returns>
        public bool OpenUSB(string PortName) 
        {
            // Success only when the call returns exactly 1.
            return (EZioApi.OpenUSB(PortName) == 1);
        }

        /// <summary>
        /// 打開指定IP來源連接埠
        /// </summary>
        /// <param name="strIP">IP字串</param>
        /// <param name="nPort">Port號碼</param>
        /// <returns>true:打開連接埠成功;false:打開連接埠失敗</returns>
        public bool Open(string strIP, int nPort)
        {
            return EZioApi.OpenNet(strIP, nPort.ToString());
        }

        /// <summary>
        /// 傳送Byte資料至印表機
        /// </summary>
        /// <param name="Command">Byte資料</param>
        /// <param name="nLen">資料長度</param>
        /// <returns>true:正確;false:錯誤</returns>
        public bool Send(Byte[] Command, int nLen)
        {
            // Sends the first nLen bytes of the array, and counts any positive return as success.
            return EZioApi.sendbuf(Command, nLen) > 0;
        }

        /// <summary>
        /// 設定baudrate
        /// </summary>
        /// <param name="nBaud">baud值</param>
        /// <returns></returns>
        public int SetBaudrate(int nBaud)
        {
            return EZioApi.setbaudrate(nBaud);
        }

        /// <summary>
        /// 關閉連接埠
        /// </summary>
        public void Close()
        {
            EZioApi.closeport();
        }
        public string GetDllVersion()
        {
            byte[] ver = new byte[100];
            Array.Clear(ver, 0, ver.Length);
            EZioApi.GetDllVersion(ver);
            // Decodes the whole 100-byte buffer, so the returned string keeps the '\0' characters
            // that follow the version text.
            return Encoding.ASCII.GetString(ver);
        }

        /// <summary>
        /// 傳送某個檔案給印表機
        /// </summary>
        /// <param name="FileName">指定檔名</param>
        /// <returns>傳送是否正確無誤(正確 = true, 錯誤 = false)</returns>
        public bool SendFile(string FileName)
        {
            // 初始化
            m_bSuccess = true;

            // 文字訊息參數設定以及執行
            m_FileName = FileName;

            // 執行 send file 執行緒
            m_CmdEndEvent.Reset();
            // The file transfer runs on its own thread, while this method keeps the caller blocked
            // but responsive.
            Thread SendFileRoutine = new Thread(new ThreadStart(SendFileThread));
            SendFileRoutine.Start();

            // 等待 SendFileThread 完成工作, 同時避免 UI 停擺
            while (m_CmdEndEvent.WaitOne(100) == false)
            {
                // DoEvents lets the UI handle input and repaint during the 100 ms waits; for
                // example, a progress bar bound to ProgBarChangeEvent can redraw.
                Application.DoEvents();
                Thread.Sleep(1);
            }

            // 回傳檔案傳送結果
            return m_bSuccess;
        }

        /// <summary>
        /// 傳送文字訊息給印表機
        /// </summary>
        /// <param name="mData">指定文字</param>
        /// <returns>無法打開港口則失敗(正確 = true, 錯誤 = false)</returns>
        public bool SendString(String mData)
        {
            // 印表機沒有聯線
            if (Open() == false)
                return false;

            // 執行指定之文字 printer command
            Command.Send(mData);

            // 結束欲與印表機通訊, 將此連結作業 close
            Close();

            // 聯線正常並執行指定之文字 printer command 後
            return true;
        }


        /// <summary>
        /// Selects the branch by exact, case-sensitive comparison of GlobalPortType. The COM branch
        /// goes through Open(string), which routes by the "COM" substring, and sets the baud rate
        /// only after the port has opened.
        /// </summary>
        public bool Open()
        {
            bool bRet = false;

            if (GlobalPortType == "USB")
            {
                bRet = OpenUSB(GlobalUsbName);
            }
            else if (GlobalPortType == "COM")
            {
                bRet = Open(GlobalComName);// 開啟 COM Port2 or USB serial ID
                if (bRet)
                    SetBaudrate(GlobalBaudRate); 
            }
            else if (GlobalPortType == "LPT1")
            {
                bRet = Open(PortType.LPT1); // 開啟 LPT1
            }
            else if (GlobalPortType == "LPT2")
            {
                bRet = Open(PortType.LPT2); // 開啟 LPT2
            }
            else if (GlobalPortType == "NET")
            {
                bRet = Open(GlobalNetIP, GlobalNetPort);
            }

            // A null or unrecognised port type also reaches this point with bRet false. The
            // message box then appears on whichever thread called this method, including the
            // SendFile worker.
            if (!bRet)
                System.Windows.Forms.MessageBox.Show("openport fail");

            return bRet;
        }

        /// <summary>
        /// 執行 Send File 工作的內部工作執行緒
        /// </summary>
        private void SendFileThread()
        {
            // Starts as null so the catch block can tell whether the file was opened before
            // closing it.
            FileStream mFileStream = null;
            try
            {
                // 無法開啟連接埠
                if (!Open())
                {
                    m_bSuccess = false;
                    m_CmdEndEvent.Set(); // 告訴 Main Thread 這次 event 已結束
                    return;
                }

                int nReadSize;
                // File.OpenRead throws when the file cannot be opened, and that case is handled by
                // the catch block below.
                mFileStream = File.OpenRead(m_FileName);

                // 無法開啟欲傳輸的檔案
                if (mFileStream == null)
                {
                    m_bSuccess = false;

                    MessageBox.Show("Read File Fail", Application.ProductName);

                    m_CmdEndEvent.Set(); // 告訴 Main Thread 這次 event 已結束
                    return;
                }

                // The file length bounds the loop and is the denominator for the percentage. A
                // zero-length file skips the loop, so no division by zero occurs.
                m_TotalLength = mFileStream.Length;
                byte[] bytBuffer = new byte[m_nDivideSize];
                m_TransferSize = 0;

                // 初始化給進度列使用
                m_ProgBarChangeEventArgs.Visible = true;
                m_ProgBarChangeEventArgs.Max = 100;
                m_ProgBarChangeEventArgs.Value = 0;
                if (ProgBarChangeEvent != null) ProgBarChangeEvent(m_ProgBarChangeEventArgs);

                // The loop ends when every byte has been sent, when Read returns 0, or when a send
                // fails.
                while (m_TransferSize < m_TotalLength)
                {
                    nReadSize = mFileStream.Read(bytBuffer, 0, m_nDivideSize);

                    if (nReadSize > 0)
                    {
                        // 印表機收不到資料則失敗
                        if (!Send(bytBuffer, nReadSize))
                        {
                            m_bSuccess = false;
                            break;
                        }

                        // m_TransferSize is still 0 only after the first chunk, so this 100 ms
                        // pause happens once per file.
                        if (m_TransferSize == 0)
                            Thread.Sleep(100);

                        m_TransferSize += nReadSize;
                        // Multiplies before dividing to keep integer precision. For example, after
                        // 4096 of 10,000 bytes, 409600 / 10000 gives 40.
                        long nPercent = (m_TransferSize * 100 / m_TotalLength);
                        m_ProgBarChangeEventArgs.Value = (int)nPercent;
                        if (ProgBarChangeEvent != null) ProgBarChangeEvent(m_ProgBarChangeEventArgs);
                        Thread.Sleep(10);
                    }
                    else if (nReadSize == 0)
                        break;
                }

                // Reports 100 even when a failed send broke out of the loop early.
                m_ProgBarChangeEventArgs.Value = m_ProgBarChangeEventArgs.Max;
                if (ProgBarChangeEvent != null) ProgBarChangeEvent(m_ProgBarChangeEventArgs);

                // 結束進度列使用
                m_ProgBarChangeEventArgs.Visible = true;
                m_ProgBarChangeEventArgs.Max = 100;
                // A second event resets the bar to 0 so it is ready for the next transfer.
                m_ProgBarChangeEventArgs.Value = 0;
                if (ProgBarChangeEvent != null) ProgBarChangeEvent(m_ProgBarChangeEventArgs);

                mFileStream.Close();
                Close();

                // The file and port are closed before this signal, so SendFile returns only after
                // they are released.
                m_CmdEndEvent.Set();   // 告訴 Main Thread 這次 event 已結束
            }
            catch (Exception e)
            {
                // On any exception the worker shows the error, releases the file and port, records
                // failure, and still signals so SendFile stops waiting.
                MessageBox.Show("Error Occur in SendFileThread(). ErrMsg = " + e.ToString());
                if (mFileStream != null) mFileStream.Close();
                Close();
                m_bSuccess = false;
                m_CmdEndEvent.Set(); // 告訴 Main Thread 這次 event 已結束
            }
        }
    }
}
