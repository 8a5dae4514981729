/*
 * Reads and writes typed values in a Windows INI file through the kernel32 ANSI profile-string
 * functions. The file path is set once in the constructor and used by every call. Booleans are
 * stored as "true"/"false" and doubles use the invariant culture. Each reader treats an empty
 * result as missing and returns the caller's default instead.
 */
using System;
using System.Text;
using System.Globalization;
using System.Runtime.InteropServices;

namespace WiFiTool
{
    public class clsIniFile
    {
        private string m_strFileName;

        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, StringBuilder retVal, int size, string filePath);

        public clsIniFile(string strFileName)
        {
            m_strFileName = strFileName;
        }

        public void WriteString(string Section, string Key, string Value)
        {
            // The return value of the API is ignored, so a failed write is not reported.
            WritePrivateProfileString(Section, Key, Value, m_strFileName);
        }

        public void WriteBool(string Section, string Key, bool bValue)
        {
            if (bValue)
                WritePrivateProfileString(Section, Key, "true", m_strFileName);
            else
                WritePrivateProfileString(Section, Key, "false", m_strFileName);
        }

        public void WriteInt(string Section, string Key, int nValue)
        {
            WritePrivateProfileString(Section, Key, nValue.ToString(), m_strFileName);
        }

        public void WriteDbl(string Section, string Key, double fValue)
        {
            // The invariant culture writes "1.5" rather than "1,5" on any machine, which matches
            // how ReadDbl parses the value.
            WritePrivateProfileString(Section, Key, fValue.ToString(CultureInfo.InvariantCulture), m_strFileName);
        }

        public string ReadString(string Section, string Key, string strDefaultValue)
        {
            // The API truncates values longer than the 1024-character buffer.
            StringBuilder strBuilder = new StringBuilder(1024);
            // Passing "" as the API default means a missing key and an empty value both come back
            // as "". Both are then replaced by strDefaultValue, so the two cases cannot be told
            // apart.
            GetPrivateProfileString(Section, Key, "", strBuilder, 1024, m_strFileName);
            string strValue = strBuilder.ToString();
            if (strValue == "")
                return strDefaultValue;
            else
                return strValue;
        }
        public bool ReadBool(string Section, string Key, bool bDefaultValue)
        {
            string strValue = ReadString(Section, Key, "");
            if (strValue == "")
                return bDefaultValue;
            else if (strValue.ToUpper()=="TRUE")
                return true;
            else
                return false;
        }
        public int ReadInt(string Section, string Key, int nDefaultValue)
        {
            string strValue = ReadString(Section, Key, "");
            if (strValue == "")
                return nDefaultValue;
            else
                return int.Parse(strValue);
        }
        public double ReadDbl(string Section, string Key, double fDefaultValue)
        {
            string strValue = ReadString(Section, Key, "");
            if (strValue == "")
                return fDefaultValue;
            else
                return Double.Parse(strValue, CultureInfo.InvariantCulture);
        }
    }
} 
