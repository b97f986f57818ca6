/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, and packs strings into
 * Base64 text and back. JsonDeserialize rewrites keys that begin with X or Y before reading, while
 * JsonSerialize writes an object's contract and returns the text. CompressString gzips UTF-8 bytes
 * and Base64-encodes them, and UnCompressString reverses that after stripping the |DZ| marker.
 * UnCompressString_NonPrefix decodes Base64 but reads the bytes through a Telerik zip stream
 * instead of gzip. None of the helpers keep state, so they can be called in any order.
 */
using System;
using System.Runtime.Serialization.Json;
using System.IO.Compression;
using System.IO;
using System.Text.RegularExpressions;
namespace MarkupToPDF.Serialize.Core
{
    public static class JsonSerializerHelper
    {
        public static TObj JsonDeserialize<TObj>(this string json)
        {
            string str = json;
            // Every key starting with X or Y is renamed to start with _x or _y before reading, to
            // match the member names the point types use. Only keys (a string followed by a
            // colon) are renamed; string values stay as they are. Ink JSON is left as it stands.
            if (!json.Contains("InkPresenter"))
            {
                // Example: {"X":1,"Name":"X1"} becomes {"_x":1,"Name":"X1"}. The value "X1" is
                // left alone because a closing brace follows it, not a colon.
                str = Regex.Replace(str, "\"X([^\"]*\"\\s*:)", "\"_x$1");
                str = Regex.Replace(str, "\"Y([^\"]*\"\\s*:)", "\"_y$1");

            }
            // Encoding.Unicode gives UTF-16 bytes, and the serializer's JSON reader detects that
            // encoding from the bytes themselves, so no encoding is passed to it.
            using (MemoryStream mStream = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(str)))
            {
                //創建系列化的屬性
                DataContractJsonSerializer serialization = new DataContractJsonSerializer(typeof(TObj));
                object myObject = serialization.ReadObject(mStream);
                mStream.Close();
                return (TObj)myObject;
            }
        }

        /// <summary>
        /// JSON系列化
        /// </summary>
        /// <param name="obj">要系列化的物件</param>
        /// <exception cref="System.Exception" />
        /// <returns>Json格式的對象排列</returns>
        public static string JsonSerialize(this object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                DataContractJsonSerializer ser = new DataContractJsonSerializer(obj.GetType());
                ser.WriteObject(stream, obj);
                // Rewinding is required because WriteObject leaves the position at the end, and
                // ReadToEnd would otherwise return an empty string. The StreamReader's default
                // UTF-8 matches what WriteObject writes.
                stream.Position = 0;

                using (StreamReader sr = new StreamReader(stream))
                {
                    return (sr.ReadToEnd());
                }
            }
        }
        #region 字符串压缩:CompressString

        public static string CompressString(string str)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(ms, CompressionMode.Compress))
                {
                    using (var input = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(str)))
                    {
                        input.CopyTo(gzip);
                    }
                }
                // ToArray runs only after the gzip stream is disposed, which flushes the final
                // block and closes ms. MemoryStream.ToArray still returns the bytes of a closed
                // stream.
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        #endregion
        #region 字符解压缩:UnCompressString
        public static string UnCompressString(string str)
        {
            // Every |DZ| is removed wherever it occurs, not just at the start. Input that is then
            // not valid Base64, or not gzip data, throws.
            str = str.Replace("|DZ|", "");

            byte[] bytes = Convert.FromBase64String(str);


                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    using (GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress))
                    {
                        using (var output = new MemoryStream())
                        {
                            gzip.CopyTo(output);
                            return System.Text.Encoding.UTF8.GetString(output.ToArray());
                        }
                    }
                }

     

        }

        public static string UnCompressString_NonPrefix(string str)
        {
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(str));


            var comp = new Telerik.Windows.Zip.ZipInputStream(ms);
            StreamReader sr = new StreamReader(comp);

            return sr.ReadToEnd();
        }
        #endregion
    }
}
