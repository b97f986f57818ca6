/*
 * Builds iTextSharp fonts from font data and sizes a font so text fits a rectangle. The FontFamily
 * overload maps the family to a resource name. The name overload gets that font's stream from
 * FontHelper. ReadFully copies the stream into the byte array that BaseFont.CreateFont parses.
 * CreateFont chains these: it loads an embedded Identity-H base font, picks the largest size at
 * which every line fits the rectangle's width, and then adds italic, bold and underline flags.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Common
{
    public static class CommonFont
    {
        public static BaseFont CreateBaseFont(String name, String encoding,
            bool embedded, bool cached, Stream fontStream, byte[] pfb)
        {
            // ReadFully rewinds the stream first, so fontStream must be seekable; pfb is passed
            // through unchanged.
            byte[] fontBytes = ReadFully(fontStream);
            return BaseFont.CreateFont(name, encoding, embedded, cached, fontBytes, pfb);
        }

        public static BaseFont CreateBaseFont(FontFamily fontFamily, String encoding,
            bool embedded, bool cached)
        {
            // The family is mapped to a resource name, which the name overload below turns into
            // font bytes.
            string fontResourceName = Ixlano.Fonts.FontDictionary.GetIxlanoFont(fontFamily).ResourceName;
            return CreateBaseFont(fontResourceName, encoding, embedded, cached);
        }

        public static BaseFont CreateBaseFont(String Name, String encoding,
            bool embedded, bool cached)
        {
            try
            {
                Stream s = Ixlano.Fonts.FontHelper.GetFontStream(Name);

                byte[] fontBytes = CommonFont.ReadFully(s);
                return BaseFont.CreateFont(Name, encoding, embedded, cached, fontBytes, null);
            }
            catch (Exception)
            {
                // Any failure, whether in fetching the stream or in parsing the font, surfaces as
                // this one exception naming the font. The original exception is not attached.
                throw new Exception("CreateBaseFont Font " + Name + " Error");
            }
        }

        public static Font CreateFont(FontFamily fontFamily, System.Windows.FontStyle fontstyle, System.Windows.FontWeight fontweight, System.Windows.TextDecorationCollection isUnderline, Rectangle rect,
            String text)
        {
            // If the text has no non-empty lines, the rectangle height is used.
            double fontSize = double.MaxValue;

            // Identity-H with embedding lets any glyph in the font be written, and the cached flag
            // lets repeated calls reuse the parsed font.
            var bfHori = CreateBaseFont(fontFamily, BaseFont.IDENTITY_H, true, true);

            // Splitting on both '\r' and '\n' and dropping empty entries keeps a Windows line
            // break from producing a blank line.
            string[] textLines = text.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            foreach (var str in textLines)
            {
                // Get Width
                float hTextWidth = bfHori.GetWidthPoint(str, rect.Height);

                // Get fit font size
                double hRatio = rect.Width / hTextWidth;

                // fitSizeH
                double fitSizeH = rect.Height * hRatio;

                fontSize = (fitSizeH < fontSize) ? fitSizeH : fontSize;
            }
            var f = new Font(bfHori, (float)(textLines.Length > 0 ? fontSize : rect.Height));

            // Styles start from NORMAL and are OR-ed in, so any mix of italic, bold and underline
            // can be set.
            f.SetStyle(Font.NORMAL);

            if (fontstyle == FontStyles.Italic)
            {
                f.SetStyle(f.Style | Font.ITALIC);
            }

            if (fontweight == FontWeights.Bold)
            {
                f.SetStyle(f.Style | Font.BOLD);
            }

            if (isUnderline == System.Windows.TextDecorations.Underline)
            {
                f.SetStyle(f.Style | Font.UNDERLINE);
            }

            return f;
        }
        public static byte[] ReadFully(this Stream input)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                input.Position = 0;
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
