/*
 * Wraps a string's UTF-8 bytes in a new readable MemoryStream that the caller owns.
 */
using System.IO;
using System.Text;

namespace MarkupToPDF.Common
{
    public static class StreamHelper
    {
        public static Stream GenerateStreamFromString(string s)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(s));
        }
    }
}
