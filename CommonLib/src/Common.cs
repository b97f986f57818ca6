/*
 * Reads settings from FinalService.ini in an IXLANO folder under the machine-wide application data
 * folder, using the Win32 profile-string API, and decrypts the stored connection string.
 * GetConfigString and GetConnectionString both rebuild the file path from AppDataFolder on each
 * call. GetConnectionString passes the raw INI value to Decrypt, which expects Base64 text of
 * AES-128 CBC ciphertext.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;


namespace CommonLib
{
    public class Common
    {
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        public static string AppDataFolder
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IXLANO"); }
        }
        public static string GetConfigString(string section, string key, string def)
        {
            // The API copies at most 511 characters plus a terminator into this buffer, so longer
            // values come back truncated; a missing key or file yields def.
            StringBuilder temp = new StringBuilder(512);
            GetPrivateProfileString(section, key, def, temp, 512, System.IO.Path.Combine(AppDataFolder, "FinalService.ini"));
            return temp.ToString();
        }

        public static string GetConnectionString()
        {
            StringBuilder temp = new StringBuilder(512);
            GetPrivateProfileString("ConnectionString", "STRING", "", temp, 512, System.IO.Path.Combine(AppDataFolder, "FinalService.ini"));
            // The INI value must be valid Base64, or Convert.FromBase64String in Decrypt throws
            // FormatException.
            return Decrypt(temp.ToString(), "YOUR_DECRYPTION_KEY");
        }

        private static string Decrypt(string textToDecrypt, string key)
        {
            var rijndaelCipher = new System.Security.Cryptography.RijndaelManaged();
            rijndaelCipher.Mode = System.Security.Cryptography.CipherMode.CBC;
            rijndaelCipher.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            rijndaelCipher.KeySize = 0x80;
            rijndaelCipher.BlockSize = 0x80;
            byte[] encryptedData = Convert.FromBase64String(textToDecrypt);
            byte[] pwdBytes = Encoding.UTF8.GetBytes(key);
            // The key's UTF-8 bytes fill a 16-byte array: a 5-byte key fills bytes 0–4 and leaves
            // the rest zero, while a 20-byte key is cut to its first 16 bytes.
            byte[] keyBytes = new byte[0x10];
            int len = pwdBytes.Length;
            if (len > keyBytes.Length)
            {
                len = keyBytes.Length;
            }
            Array.Copy(pwdBytes, keyBytes, len);
            rijndaelCipher.Key = keyBytes;
            // The same 16 bytes also serve as the IV, so only ciphertext made with that IV
            // decrypts correctly.
            rijndaelCipher.IV = keyBytes;
            // A wrong key or damaged data usually fails the PKCS7 padding check and throws
            // CryptographicException.
            byte[] plainText = rijndaelCipher.CreateDecryptor().TransformFinalBlock(encryptedData, 0, encryptedData.Length);
            return Encoding.UTF8.GetString(plainText);
        }
    }
}
