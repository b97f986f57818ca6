/*
 * A one-way WPF value converter that turns a Color or a hex ARGB string into a SolidColorBrush;
 * Parse does the string reading and can be called on its own.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Common.ValueConverter
{
    public class StringToColorConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null gives a fully transparent brush, and any type other than Color or string throws
            // NotSupportedException.
            if (value == null)
                return new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
            else if (value is Color)
                return new SolidColorBrush((Color)value);
            else if (value is string)
                return new SolidColorBrush(Parse((string)value));
            else
                throw new NotSupportedException("ColorToBurshConverter only supports converting from Color and String");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion

        public static Color Parse(string color)
        {
            // Null or empty input falls back to a fixed default string. Exactly eight hex digits
            // are read after an optional '#'. Shorter input throws from Substring, non-hex digits
            // throw FormatException, and any extra characters are ignored.
            if (color == null || color == "")
            {
                color = "#FFFF0000";
            }
            // STEP 1. 문자열 ‘#’으로 시작하는지 판단, 아니면 전체를 사용
            int offset = color.StartsWith("#") ? 1 : 0;
            byte a = byte.Parse(color.Substring(offset, 2), NumberStyles.HexNumber);
            byte r = byte.Parse(color.Substring(2 + offset, 2), NumberStyles.HexNumber);
            byte g = byte.Parse(color.Substring(4 + offset, 2), NumberStyles.HexNumber);
            byte b = byte.Parse(color.Substring(6 + offset, 2), NumberStyles.HexNumber);

            // FromArgb takes alpha, red, green and blue by position. Digits 3-4, 5-6 and 7-8
            // therefore land in red, green and blue.
            return Color.FromArgb(a, r, g, b);
        }
    }
}
