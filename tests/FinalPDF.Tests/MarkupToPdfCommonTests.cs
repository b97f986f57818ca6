/*
 * Unit tests for the shared markup helpers: string compression and zlib inflation, point rotation,
 * bounding boxes, JSON deserialisation and conversion, and line-size scaling. Each test builds its
 * input by hand and checks a value worked out in advance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Text;
using System.Windows;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls_PDF;
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using Xunit;

namespace FinalPDF.Tests
{
    public class MarkupToPdfCommonTests
    {
        [Fact]
        public void CompressString_RoundTripsWithOrWithoutMarker()
        {
            // The JSON holds non-ASCII characters, so the round trip also checks that text
            // encoding survives compression.
            string text = "{\"Text\":\"마크업 text\"}";
            string packed = JsonSerializerHelper.CompressString(text);
            Assert.Equal(text, JsonSerializerHelper.UnCompressString(packed));
            // The same packed text must unpack whether or not it carries the marker prefix.
            Assert.Equal(text, JsonSerializerHelper.UnCompressString("|DZ|" + packed));
        }

        [Fact]
        public void UnCompressString_NonPrefix_InflatesZlibData()
        {
            string text = "M 0,0 L 10,10 Z M 5,5 L 20,0 Z";
            byte[] raw = Encoding.UTF8.GetBytes(text);
            var ms = new MemoryStream();
            // The two bytes are the standard zlib header; DeflateStream writes only raw deflate,
            // so the header is added by hand.
            ms.WriteByte(0x78); ms.WriteByte(0x9C);
            // leaveOpen is true so the memory stream stays usable for the checksum trailer written
            // after the deflate block is flushed.
            using (var d = new DeflateStream(ms, CompressionMode.Compress, true)) d.Write(raw, 0, raw.Length);
            // Adler-32 over the uncompressed bytes: a starts at 1, and both sums are taken modulo
            // 65521.
            uint a = 1, b = 0;
            foreach (byte x in raw) { a = (a + x) % 65521; b = (b + a) % 65521; }
            uint adler = (b << 16) | a;
            // zlib stores the checksum big-endian, so the high byte is written first.
            ms.Write(new[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);

            Assert.Equal(text, JsonSerializerHelper.UnCompressString_NonPrefix(Convert.ToBase64String(ms.ToArray())));
        }

        [Fact]
        public void RotateAbout_TurnsClockwiseOnScreenAboutTheCentre()
        {
            // With (10,10) as the centre, the offset of (20,10) is (10,0); a quarter turn
            // clockwise with Y pointing down gives (0,10), so the result is (10,20).
            Point p = MathSet.RotateAbout(new Point(10, 10), new Point(20, 10), 90);
            Assert.Equal(10, p.X, 9);
            Assert.Equal(20, p.Y, 9);
        }

        [Fact]
        public void GetPointsToRectX_BoxesPointsGivenInAnyOrder()
        {
            var r = BaseMethod.GetPointsToRectX(new List<Point> { new Point(40, 5), new Point(10, 20), new Point(25, 30) });
            // For X values 40, 10, 25 and Y values 5, 20, 30, the box is Left 10, Right 40, Bottom
            // 5 (smallest Y) and Top 30 (largest Y).
            Assert.Equal(new[] { 10f, 5f, 40f, 30f }, new[] { r.Left, r.Bottom, r.Right, r.Top });
        }

        [DataContract]
        public class Labelled
        {
            [DataMember] public string Name;
            [DataMember] public Point Where;
        }

        [Fact]
        public void JsonDeserialize_RenamesPointKeysButNotStringValues()
        {
            // The name value starts with "Y", the same letter as a point key, so a rename that
            // reached string values would change it.
            Labelled l = "{\"Name\":\"Yard\",\"Where\":{\"X\":3,\"Y\":4}}".JsonDeserialize<Labelled>();
            Assert.Equal("Yard", l.Name);
            Assert.Equal(new Point(3, 4), l.Where);
        }

        public class Priced
        {
            [JsonConverter(typeof(IntTodoubleJsonConvert))] public decimal Amount;
        }

        [Fact]
        public void IntTodoubleJsonConvert_FillsDecimalTargets()
        {
            // The amount arrives as a JSON string and must still land in a decimal field.
            Assert.Equal(12.5m, JsonConvert.DeserializeObject<Priced>("{\"Amount\":\"12.5\"}").Amount);
        }

        [Fact]
        public void ConverterLineSize_GivesEachSizeItsOwnFactor()
        {
            // Size 1 scales by 0.75 and then 0.5, giving 0.375; size 10 scales by 0.75 and then
            // 0.2, giving 1.5.
            Assert.Equal(1 * 0.75 * 0.5, ConverterLineSize.Convert(1), 9);
            Assert.Equal(10 * 0.75 * 0.2, ConverterLineSize.Convert(10), 9);
        }
    }
}
