using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace FinalPDF.Tests
{
    /// <summary>Writes the service's fixed settings file (under Mono /usr/share/IXLANO/FinalService.ini).</summary>
    public static class TestSettings
    {
        /// <summary>Plain connection string for the test database server; {0} is the catalog.</summary>
        public const string Connection = "Data Source=127.0.0.1;Initial Catalog={0};User ID=finalpdf;Password=finalpdf";

        public static string IniPath
        {
            get { return Path.Combine(CommonLib.Common.AppDataFolder, "FinalService.ini"); }
        }

        /// <summary>Replaces the file with the given (section, key, value) entries.</summary>
        public static void WriteIni(params (string Section, string Key, string Value)[] entries)
        {
            var text = new StringBuilder();
            foreach (var section in entries.GroupBy(e => e.Section))
            {
                text.AppendLine("[" + section.Key + "]");
                foreach (var e in section) text.AppendLine(e.Key + "=" + e.Value);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(IniPath));
            File.WriteAllText(IniPath, text.ToString());
        }

        /// <summary>Encrypts as Common.GetConnectionString decrypts: AES-128-CBC, PKCS7, key = IV = first 16 bytes of its key string.</summary>
        public static string Encrypt(string plain)
        {
            byte[] key = Encoding.UTF8.GetBytes("YOUR_DECRYPTION_KEY").Take(16).ToArray();
            using (var aes = Aes.Create())
            using (var enc = aes.CreateEncryptor(key, key))
            {
                byte[] data = Encoding.UTF8.GetBytes(plain);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
