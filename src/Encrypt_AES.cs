/*
 * Converts a string to an uppercase hex string of AES ciphertext and back, using the key and IV
 * held in the instance fields. Encryption encodes the text as UTF-16 and encrypts it with
 * RijndaelManaged's default CBC mode and PKCS7 padding, then hex-encodes the result through
 * BytesToHexStr. Decryption reverses these steps through HexStrToBytes. Both public methods return
 * an empty string on any exception instead of throwing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WiFiTool
{
    class Encrypt_AES
    {
        private byte[] Key = ASCIIEncoding.ASCII.GetBytes("KEY_HERE");
        /// <summary>
        /// The IV is the first 16 ASCII bytes of the string, which matches the 16-byte block size.
        /// The same IV is used on every call.
        /// </summary>
        private byte[] IV = ASCIIEncoding.ASCII.GetBytes("GallaRex Wi-Fi Tool").Take(16).ToArray(); //16

        public string AES_Encrypt(string Ori)
        {
            try
            {
                RijndaelManaged aes = new RijndaelManaged();
                ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

                // UTF-16 doubles the byte count. For example, "AB" becomes 4 bytes, padding fills
                // them out to one 16-byte block, and the hex step turns that block into 32
                // characters.
                byte[] encryptBytes = System.Text.Encoding.Unicode.GetBytes(Ori);
                cryptoStream.Write(encryptBytes, 0, encryptBytes.Length);
                // FlushFinalBlock writes the padded last block. Without it, the final partial
                // block would never reach memoryStream.
                cryptoStream.FlushFinalBlock();
                byte[] encryptdata = memoryStream.ToArray();
                return BytesToHexStr(encryptdata);

            }
            catch (Exception)
            {
                return "";
            }

        }

        public string AES_Decrypt(string Ori)
        {
            try
            {
                RijndaelManaged aes = new RijndaelManaged();
                // An odd-length input yields null here, which makes the MemoryStream constructor
                // throw, so the method returns an empty string.
                byte[] encryptBytes = HexStrToBytes(Ori); 
                ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV);
                MemoryStream memoryStream = new MemoryStream(encryptBytes);
                CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

                // Padding makes the ciphertext at least as long as the plaintext, so this buffer
                // can hold the plaintext. Any unused trailing bytes stay zero.
                byte[] decryptBytes = new byte[encryptBytes.Length];
                cryptoStream.Read(decryptBytes, 0, decryptBytes.Length);
                string keyString = System.Text.Encoding.Unicode.GetString(decryptBytes);

              
                // Strips the NUL characters produced by those zero bytes. This also removes any
                // NUL that was part of the original text.
                keyString = keyString.Replace("\0","");

                return keyString;

            }
            catch (Exception)
            {
                return "";
            }

        }

        /// <summary>    
        ///  16進制轉  byte[]，這樣才能將字符串轉換成二進制字節
        /// </summary>    
        /// <param name="strHex">A hexadecimal string.</param>    
        /// <returns>A byte array.</returns>
        private byte[] HexStrToBytes(string strHex)
        {
            if (strHex == null)
            {
                return null;
            }

            int intLength = strHex.Length;
            // Each byte takes two hex digits, so an odd-length string cannot be converted.
            if (intLength % 2 == 1)
            {
                return null;
            }

            int intBytesLength = intLength / 2;
            byte[] bytes = new byte[intBytesLength];

            try
            {

                for (int i = 0; i != intBytesLength; i++)
                {
                    // Each pair becomes one byte; for example, "0AFF" gives 0x0A, 0xFF. If a pair
                    // is not valid hex, the loop stops and the bytes parsed so far are returned,
                    // with the rest left zero.
                    bytes[i] = (byte)int.Parse(strHex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }


            }
            catch (Exception)
            {


            }
            return bytes;


        }

        //将byte[]转换成字符串
        //两者的方法只要保持一致就能确保不会出错。
        private string BytesToHexStr(byte[] byteData)
        {
            try
            {
                // Writes two uppercase digits per byte, which is the format HexStrToBytes reads
                // back. A null array throws here, so the method returns an empty string.
                StringBuilder oSb = new StringBuilder(byteData.Length * 2);
                foreach (var b in byteData)
                    oSb.AppendFormat("{0:X2}", b);
                return oSb.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
