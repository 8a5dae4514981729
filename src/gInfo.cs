/*
 * Holds one setup's values in four groups and reads or writes them as an INI file through
 * clsIniFile, one section per group plus General for SendFileName. Load and Save use the same
 * section and key names, and each read passes a default equal to the field's initial value. WEP
 * key data, the pre-shared key and the EAP password go through Encrypt_AES on the way out and back
 * in; all other values are stored as they are.
 */
namespace WiFiTool
{
    /// <summary>
    /// 設定檔內容 (WiFiTool.use / *.wif)，每個區塊一個 INI section
    /// </summary>
    public class gInfo
    {
        /// <summary>
        /// Neither Load nor Save reads or writes this field.
        /// </summary>
        public string DefaultSetupFile = "";
        public string SendFileName = "";
        public clsWlanDetail WlanDetail = new clsWlanDetail();
        public clsPriorityAP PriorityAP = new clsPriorityAP();
        public clsEncryption Encryption = new clsEncryption();
        public clsEAP EAP = new clsEAP();

        public class clsWlanDetail
        {
            public bool Enable;
            public int ModuleActive;
            public int CountryCode;
            public int Type;
            public string SSID = "";
        }

        public class clsPriorityAP
        {
            public bool Enable;
            public int Priority;
            /// <summary>
            /// Five fixed MAC slots, each stored under its own key in the PriorityAP section.
            /// </summary>
            public string MAC_1 = "", MAC_2 = "", MAC_3 = "", MAC_4 = "", MAC_5 = "";
            public int RoamingThreshold;
        }

        /// <summary>
        /// Stored in the Encryption section under keys formed from the key's name, so the four keys
        /// never collide; only Data is encrypted.
        /// </summary>
        public class clsWepKey
        {
            public int DataLenMode;
            public int DataMode;
            public string Data = "";
        }

        public class clsEncryption
        {
            public bool Enable;
            public int Security;
            public int Authentication;
            public int DefaultKey;
            public clsWepKey WepKey_1 = new clsWepKey(), WepKey_2 = new clsWepKey(), WepKey_3 = new clsWepKey(), WepKey_4 = new clsWepKey();
            public int PreShareKeyEnc;
            public string PreShareKey = "";
        }

        public class clsEAP
        {
            public bool Enable;
            public int Method;
            public string Account = "";
            public string Password = "";
            /// <summary>
            /// Starts at 2, and Load falls back to 2 as well, so a file without Interval keeps the
            /// same value as a new object.
            /// </summary>
            public int Interval = 2;
            public string ClientCertificate = "";
            public string KeyFile = "";
            public string CaCertificate = "";
        }

        /// <summary>
        /// 讀取設定檔，沒有的檔案或欄位使用預設值；金鑰與密碼以 AES 解密
        /// </summary>
        public void Load(string FileName)
        {
            // Both helpers are created per call and nothing keeps them afterwards; every value
            // below is looked up by its section and key, so the order of reads does not matter.
            clsIniFile ini = new clsIniFile(FileName);
            Encrypt_AES aes = new Encrypt_AES();

            SendFileName = ini.ReadString("General", "SendFileName", "");

            WlanDetail.Enable = ini.ReadBool("WlanDetail", "Enable", false);
            WlanDetail.ModuleActive = ini.ReadInt("WlanDetail", "ModuleActive", 0);
            WlanDetail.CountryCode = ini.ReadInt("WlanDetail", "CountryCode", 0);
            WlanDetail.Type = ini.ReadInt("WlanDetail", "Type", 0);
            WlanDetail.SSID = ini.ReadString("WlanDetail", "SSID", "");

            PriorityAP.Enable = ini.ReadBool("PriorityAP", "Enable", false);
            PriorityAP.Priority = ini.ReadInt("PriorityAP", "Priority", 0);
            PriorityAP.MAC_1 = ini.ReadString("PriorityAP", "MAC_1", "");
            PriorityAP.MAC_2 = ini.ReadString("PriorityAP", "MAC_2", "");
            PriorityAP.MAC_3 = ini.ReadString("PriorityAP", "MAC_3", "");
            PriorityAP.MAC_4 = ini.ReadString("PriorityAP", "MAC_4", "");
            PriorityAP.MAC_5 = ini.ReadString("PriorityAP", "MAC_5", "");
            PriorityAP.RoamingThreshold = ini.ReadInt("PriorityAP", "RoamingThreshold", 0);

            Encryption.Enable = ini.ReadBool("Encryption", "Enable", false);
            Encryption.Security = ini.ReadInt("Encryption", "Security", 0);
            Encryption.Authentication = ini.ReadInt("Encryption", "Authentication", 0);
            Encryption.DefaultKey = ini.ReadInt("Encryption", "DefaultKey", 0);
            // The four WEP keys share the Encryption section and are told apart by the prefix
            // passed in.
            LoadWepKey(ini, aes, "WepKey_1", Encryption.WepKey_1);
            LoadWepKey(ini, aes, "WepKey_2", Encryption.WepKey_2);
            LoadWepKey(ini, aes, "WepKey_3", Encryption.WepKey_3);
            LoadWepKey(ini, aes, "WepKey_4", Encryption.WepKey_4);
            Encryption.PreShareKeyEnc = ini.ReadInt("Encryption", "PreShareKeyEnc", 0);
            // Only the secrets are decrypted; SSID, account and file paths are read as stored.
            Encryption.PreShareKey = aes.AES_Decrypt(ini.ReadString("Encryption", "PreShareKey", ""));

            EAP.Enable = ini.ReadBool("EAP", "Enable", false);
            EAP.Method = ini.ReadInt("EAP", "Method", 0);
            EAP.Account = ini.ReadString("EAP", "Account", "");
            EAP.Password = aes.AES_Decrypt(ini.ReadString("EAP", "Password", ""));
            EAP.Interval = ini.ReadInt("EAP", "Interval", 2);
            EAP.ClientCertificate = ini.ReadString("EAP", "ClientCertificate", "");
            EAP.KeyFile = ini.ReadString("EAP", "KeyFile", "");
            EAP.CaCertificate = ini.ReadString("EAP", "CaCertificate", "");
        }

        /// <summary>
        /// 寫入設定檔；金鑰與密碼以 AES 加密
        /// </summary>
        public void Save(string FileName)
        {
            // Every field below is written key by key into the named file; this method deletes no
            // key.
            clsIniFile ini = new clsIniFile(FileName);
            Encrypt_AES aes = new Encrypt_AES();

            ini.WriteString("General", "SendFileName", SendFileName);

            ini.WriteBool("WlanDetail", "Enable", WlanDetail.Enable);
            ini.WriteInt("WlanDetail", "ModuleActive", WlanDetail.ModuleActive);
            ini.WriteInt("WlanDetail", "CountryCode", WlanDetail.CountryCode);
            ini.WriteInt("WlanDetail", "Type", WlanDetail.Type);
            ini.WriteString("WlanDetail", "SSID", WlanDetail.SSID);

            ini.WriteBool("PriorityAP", "Enable", PriorityAP.Enable);
            ini.WriteInt("PriorityAP", "Priority", PriorityAP.Priority);
            ini.WriteString("PriorityAP", "MAC_1", PriorityAP.MAC_1);
            ini.WriteString("PriorityAP", "MAC_2", PriorityAP.MAC_2);
            ini.WriteString("PriorityAP", "MAC_3", PriorityAP.MAC_3);
            ini.WriteString("PriorityAP", "MAC_4", PriorityAP.MAC_4);
            ini.WriteString("PriorityAP", "MAC_5", PriorityAP.MAC_5);
            ini.WriteInt("PriorityAP", "RoamingThreshold", PriorityAP.RoamingThreshold);

            ini.WriteBool("Encryption", "Enable", Encryption.Enable);
            ini.WriteInt("Encryption", "Security", Encryption.Security);
            ini.WriteInt("Encryption", "Authentication", Encryption.Authentication);
            ini.WriteInt("Encryption", "DefaultKey", Encryption.DefaultKey);
            // Same prefixes as Load, so a key saved as WepKey_3 is read back into WepKey_3.
            SaveWepKey(ini, aes, "WepKey_1", Encryption.WepKey_1);
            SaveWepKey(ini, aes, "WepKey_2", Encryption.WepKey_2);
            SaveWepKey(ini, aes, "WepKey_3", Encryption.WepKey_3);
            SaveWepKey(ini, aes, "WepKey_4", Encryption.WepKey_4);
            ini.WriteInt("Encryption", "PreShareKeyEnc", Encryption.PreShareKeyEnc);
            // The pre-shared key and EAP password are written encrypted; the encryption mode
            // beside them stays a plain integer.
            ini.WriteString("Encryption", "PreShareKey", aes.AES_Encrypt(Encryption.PreShareKey));

            ini.WriteBool("EAP", "Enable", EAP.Enable);
            ini.WriteInt("EAP", "Method", EAP.Method);
            ini.WriteString("EAP", "Account", EAP.Account);
            ini.WriteString("EAP", "Password", aes.AES_Encrypt(EAP.Password));
            ini.WriteInt("EAP", "Interval", EAP.Interval);
            ini.WriteString("EAP", "ClientCertificate", EAP.ClientCertificate);
            ini.WriteString("EAP", "KeyFile", EAP.KeyFile);
            ini.WriteString("EAP", "CaCertificate", EAP.CaCertificate);
        }

        /// <summary>
        /// Reads one WEP key's three values from the Encryption section; for example the name
        /// WepKey_2 gives the keys WepKey_2_DataLenMode, WepKey_2_DataMode and WepKey_2_Data.
        /// </summary>
        private static void LoadWepKey(clsIniFile ini, Encrypt_AES aes, string Key, clsWepKey WepKey)
        {
            WepKey.DataLenMode = ini.ReadInt("Encryption", Key + "_DataLenMode", 0);
            WepKey.DataMode = ini.ReadInt("Encryption", Key + "_DataMode", 0);
            WepKey.Data = aes.AES_Decrypt(ini.ReadString("Encryption", Key + "_Data", ""));
        }

        /// <summary>
        /// Writes the same three keys LoadWepKey reads, so the key names in both methods must
        /// change together.
        /// </summary>
        private static void SaveWepKey(clsIniFile ini, Encrypt_AES aes, string Key, clsWepKey WepKey)
        {
            ini.WriteInt("Encryption", Key + "_DataLenMode", WepKey.DataLenMode);
            ini.WriteInt("Encryption", Key + "_DataMode", WepKey.DataMode);
            ini.WriteString("Encryption", Key + "_Data", aes.AES_Encrypt(WepKey.Data));
        }
    }
}
