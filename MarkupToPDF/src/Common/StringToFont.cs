/*
 * Converts font style and weight names stored as strings into WPF FontStyle and FontWeight values.
 */
using System.Windows;

namespace MarkupToPDF.Common
{
    public static class StringToFont
    {
        /// <summary>
        /// 폰트 이탤릭 변환
        /// </summary>
        public static FontStyle ConFontStyle(string fontStyle)
        {
            FontStyle _FontStyle;
            switch (fontStyle)
            {
                // Matching is exact and case-sensitive: "italic", "Oblique" or null all fall to
                // Normal.
                case "Italic":
                    _FontStyle = FontStyles.Italic;
                    break;
                default:
                    _FontStyle = FontStyles.Normal;
                    break;
            }
            return _FontStyle;
        }

        /// <summary>
        /// 폰트 두껍게
        /// </summary>
        public static FontWeight ConFontWeight(string fontWeight)
        {
            FontWeight _FontWeight;
            switch (fontWeight)
            {
                // Only "Bold" and "ExtraBold" map to heavier weights; "SemiBold", "bold" or null
                // give Normal.
                case "Bold":
                    _FontWeight = FontWeights.Bold;
                    break;
                case "ExtraBold":
                    _FontWeight = FontWeights.ExtraBold;
                    break;
                default:
                    _FontWeight = FontWeights.Normal;
                    break;
            }
            return _FontWeight;
        }
    }
}
