/*
 * Builds a short identifier from random bytes followed by the current UTC tick count in
 * hexadecimal.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CommonLib
{
    public static class Guid
    {
        /// <summary>
        ///     ex
        ///     Rwl4FhDLqy17e7608a586  ;;;; guid - "Rwl4FhDLqy"
        ///                                 ticks - 17e7608a586
        /// </summary>
        /// <returns>shortGuid</returns>
        public static string shortGuid()
        {
            System.Guid guid;
            var buffer = new byte[16];
            using (var rand = RandomNumberGenerator.Create()) rand.GetBytes(buffer);
            guid = new System.Guid(buffer);
            // Base64 of 16 bytes is 24 characters; only the first 10 are kept, and removing '/'
            // and '+' can leave fewer than 10.
            var guid62 = Convert.ToBase64String(guid.ToByteArray()).Substring(0, 10).Replace("/", "").Replace("+", "");

            // Lowercase hex of the ticks, for example 11 digits, is appended after the random
            // part.
            var dateCodePart = DateTime.UtcNow.Ticks.ToString("x");
            return guid62 + dateCodePart; //ex - Rwl4FhDLqy - 17e7608a586
        }
    }
}
