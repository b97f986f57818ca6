/*
 * Maps requested font family names, such as "Arial" or "Calibri (Body)", onto a small fixed set of
 * fonts embedded in this assembly, and builds WPF FontFamily objects that load them through pack
 * URIs. FontDictionary holds the table of entries, FontHelper turns a name into a family under the
 * assembly's Resources folder or into a manifest resource stream, and IxlanoFont describes one
 * entry. Each lookup rebuilds the table, so there is no shared state and no call order to keep.
 * Unmatched names fall back to the NanumGothic entry, the only one marked default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.IO;
using System.Reflection;

namespace Ixlano.Fonts
{
    public static class FontDictionary
    {
        public const string FONT_ARIAL = "NanumGothic.ttf";
        public const string FONT_CALIBRI_BODY = "NanumSquareRoundR.ttf";
        public const string FONT_TIMES_NEW_ROMAN = "NanumMyeongjo-Regular.ttf";
        public const string FONT_VERDANA = "Verdana.ttf";

        /// <summary>
        /// Returns a new list on each call, so a caller that changes it does not affect later
        /// lookups.
        /// </summary>
        public static List<IxlanoFont> GetIxlanoFonts()
        {
            List<IxlanoFont> fonts = new List<IxlanoFont>()
            {
                new IxlanoFont
                {
                    ResourceName = FONT_ARIAL, FontFamilyName="NanumGothic",
                    FamilyNames = new string[] {"Arial","NanumGothic","나눔고딕" }, IsDefault=true
                },
                new IxlanoFont
                {
                    ResourceName = FONT_CALIBRI_BODY, FontFamilyName="NanumSquareRoundR",
                    FamilyNames = new string[] {"Calibri (Body)","나눔스퀘어라운드 Regular","NanumSquareRound","NanumSquareRound Regular","NanumSquareRoundR" }
                },
                new IxlanoFont
                {
                    ResourceName = FONT_VERDANA, FontFamilyName="Verdana",
                    FamilyNames = new string[] {"Verdana", "Tahoma"}
                },
                new IxlanoFont
                {
                    ResourceName = FONT_TIMES_NEW_ROMAN, FontFamilyName="NanumMyeongjo",
                    FamilyNames = new string[] {"Times New Roman", "NanumMyeongjo" }
                }

            };
            return fonts;
        }

        public static IxlanoFont GetIxlanoFont(FontFamily fontFamily)
        {
            // The fallback has no FontFamilyName, so its FontFamily getter resolves null, which
            // matches no alias and yields the default NanumGothic family.
            IxlanoFont font = new IxlanoFont
            {
                ResourceName = FONT_ARIAL,
                FamilyNames = new string[] { "Arial" }
            };

            foreach (var ixlanoFont in GetIxlanoFonts())
            {
                // Compares only the text after the last '#', exactly and case-sensitively. For
                // example, "Resources/#NanumSquareRoundR" gives "NanumSquareRoundR", which matches
                // the Calibri entry. A source without '#' is compared whole.
                bool result = ixlanoFont.FamilyNames.Contains(fontFamily.Source.Split('#').LastOrDefault());
                if(result == true)
                {
                    font = ixlanoFont;
                    break;
                }
            }
            return font;
        }

    }


    public static class FontHelper
    {
        public static FontFamily GetFontFamily(string name) 
        {
            var defaultFont = FontDictionary.GetIxlanoFonts().Find(x => x.IsDefault);  // default font name
            // Alias matching is exact and case-sensitive. "Calibri (Body)" picks the
            // NanumSquareRoundR entry, while "calibri (body)" or null keeps the default.
            var newFonts = from f in FontDictionary.GetIxlanoFonts() where f.FamilyNames.Contains(name) select f;
            if(newFonts.Count()>0)
            {
                defaultFont = newFonts.First();
            }
            string asmName = Assembly.GetAssembly(typeof(FontHelper)).GetName().Name;
            // The base URI points at this assembly's own resources, so the family loads from its
            // embedded font files whichever assembly makes the call.
            string prefix = @"pack://application:,,,/" + asmName + @";component/";

            // The family name is relative to the base. For example, "Resources/#NanumSquareRoundR"
            // names that family inside the fonts of the Resources folder.
            var fontFamily= new FontFamily(new Uri(prefix), string.Format("Resources/#{0}", defaultFont.FontFamilyName));
            return fontFamily;
        }
        public static Stream GetFontStream(string fileName)
        {
            // The manifest name is the namespace plus folder plus file, e.g.
            // "Ixlano.Fonts.Resources.NanumGothic.ttf". It returns null when no such resource
            // exists.
            return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixlano.Fonts.Resources." + fileName);
        }

        public static string FontName(this FontFamily fontFamily)  
        {
            string name = fontFamily.ToString();
            try
            {
                string fs = fontFamily.ToString();
                // The index must be above zero, so a string starting with '#' is returned
                // unchanged. "Resources/#NanumGothic" gives "NanumGothic".
                if (fs.IndexOf('#') > 0)
                {
                    name = fs.Substring(fs.IndexOf('#') + 1);
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception whose message carries the original
                // exception's text.
                throw new Exception("FontName Error" + e.ToString());
            }

            return name;
        }
    }

    public class IxlanoFont
    {
        public string ResourceName { get; set; }
        public string[] FamilyNames { get; set; }
        public string FontFamilyName { get; set; }
        public bool IsDefault { get; set; }
        public FontFamily FontFamily
        {
            // Rebuilt on each read. Every table entry's FontFamilyName is among its own
            // FamilyNames, so each entry resolves to its own embedded family. Assigned values are
            // discarded.
            get { return FontHelper.GetFontFamily(FontFamilyName); }
            private set { }
        }
    }
}
